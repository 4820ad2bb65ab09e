/*
 * Lists the DmKho table, ordered by Ma_Kho, through FormListLister. OnRefresh reloads LocalDataSet
 * from DmKhoDataAccess, OnFillData sets the two displayed columns, and OnAdd and OnEdit give the
 * base class a new FormDmKhoEditor before delegating.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmKhoLister : FormListLister
    {
        private System.ComponentModel.IContainer components;

        public FormDmKhoLister()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDmWarehouseLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_Kho";
            this.LocalTableName = "DmKho";
            this.Name = "FormDmWarehouseLister";
            this.OrderFieldNames = "Ma_Kho";
            this.Text = "Dữ liệu kho hàng";
            this.TextStringID = 1086;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public override bool OnAdd()
        {
            // A new editor on each call keeps no controls or row from an earlier add or edit.
            LocalFormEditor = new FormDmKhoEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmKhoEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry gives a column name, a header built from text 419 plus " (ENGLISH:" and a
            // second text, then "-1" and null.
            ColNames = new object[][] {new object[] {
                "Ma_Kho", EZInstance.GetTextString(419, false) + " (ENGLISH:" + EZInstance.GetTextString(644, true) + ")", "-1", null
            },new object[] {
                "Ten_Kho", EZInstance.GetTextString(419, false) + " (ENGLISH:" + EZInstance.GetTextString(1184, true) + ")", "-1", null
            } };
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            NorvaVel.DmKhoDataAccess tmpDataAccess = new NorvaVel.DmKhoDataAccess();
            LocalDataSet = tmpDataAccess.GetDataSet();
            base.OnRefresh();
        }
    }
}
