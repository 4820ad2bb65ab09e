/*
 * Lists DmBp rows keyed by Ma_Bp and sorted by Ten_Bp. OnRefresh loads the data set from
 * DmBpDataAccess. OnAdd and OnEdit give the base a fresh FormDmBpEditor on each call.
 */
using System.Windows.Forms;
using System.Drawing;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmBpLister : FormListLister
    {
        private System.ComponentModel.IContainer components;
        public FormDmBpLister()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Rows where Nha_Cung_Cap='C' are drawn in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass dynamicFontColor1 = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // FormDmBpLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            dynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor1.DynamicFontColorCondition = "Nha_Cung_Cap='C'";
            dynamicFontColor1.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor1);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_Bp";
            this.LocalTableName = "DmBp";
            this.Name = "FormDmBpLister";
            this.OrderFieldNames = "Ten_Bp";
            this.RefreshAfterChanged = true;
            this.Text = "Đối tác";
            this.TextStringID = 1003;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override  bool OnAdd()
        {
            // A new editor is built on every call, so nothing left from an earlier dialog carries
            // over.
            LocalFormEditor = new FormDmBpEditor();
            return base.OnAdd(); 
        }

        public override  bool OnEdit()
        {
            LocalFormEditor = new FormDmBpEditor();
            return base.OnEdit(); 
        }

        public override void OnFillData()
        {
            // Each entry holds a column name, its header, a colour name or an empty string, and a
            // numeric format or null. The first three headers join two strings with a space.
            ColNames = new object[][]
            {
                new object[] { "Ma_Bp", EZInstance.GetTextString(323, false)+" "+EZInstance.GetTextString(644, true), "", null}, 
                new object[] { "Ten_Bp", EZInstance.GetTextString(323, false)+" "+EZInstance.GetTextString(1184, true), "White", null}, 
                new object[] { "Ma_So_Thue", EZInstance.GetTextString(323, false)+" "+EZInstance.GetTextString(1905, true), "", null}, 
                new object[] { "Dia_Chi", EZInstance.GetTextString(1004, true), "White", EZInstance.TextNumericFormat.None}, 
                new object[] { "Nha_Cung_Cap", EZInstance.GetTextString(1000, true), "", null}
            }; 
            base.OnFillData();
        }
        public override  void OnRefresh()
        {
            NorvaVel.DmBpDataAccess Da = new NorvaVel.DmBpDataAccess();
            // The data set is replaced before the base refresh runs, so that step works on freshly
            // loaded rows.
            LocalDataSet= Da.GetDataSet();
            base.OnRefresh();
        }
      
    }
}
