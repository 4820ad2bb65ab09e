/*
 * Lists dictionary-name detail records from table SBPDMX, ordered by G_PDMXH; OnRefresh loads the
 * data set, OnFillData defines the columns, and OnAdd and OnEdit attach a fresh FormDmNxEditor
 * before deferring to the base lister.
 */
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// 字典名详纵格式列表器纵格式化
    /// </summary>
    public partial class FormDmNxLister : FormListLister
    {
        private System.ComponentModel.IContainer components;

        public FormDmNxLister()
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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDmNxLister
            // 
            this.ClientSize = new Size(794, 532);
            PublicClass.DynamicFontColorClass item = new PublicClass.DynamicFontColorClass();
            item.DynamicBackColor = Color.White;
            item.DynamicFontColor = Color.Black;
            item.DynamicFontColorCondition = "G_GCKSSJ < #" + System.DateTime.Today.AddDays(1).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
            item.DynamicFontStyle = new Font("宋体", 8.25f, FontStyle.Bold);
            this.DynamicFontColors.Add(item);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "G_PDMXH";
            this.LocalTableName = "SBPDMX";
            this.Name = "FormDmNxLister";
            this.OrderFieldNames = "G_PDMXH";
            this.Text = "字典名详纵格式";
            this.TextStringID = 1145;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override bool OnAdd()
        {
            this.LocalFormEditor = new FormDmNxEditor();
            return base.OnAdd();

        }
        public override bool OnEdit()
        {
            this.LocalFormEditor = new FormDmNxEditor();
            return base.OnEdit();
        }
        public override void OnFillData()
        {
            // Each entry holds a field name, a caption joined from text-string IDs, the type
            // "CHAR" and null; the first field is LocalFieldName (G_PDMXH).
            this.ColNames = new object[][]
{

new object[]
{
this.LocalFieldName,
EZInstance.GetTextString(1978, false) + " " +EZInstance.GetTextString(644, true),
"CHAR",
null
},

new object[]
{
"G_PDMMC",
EZInstance.GetTextString(1978, false) + " " +EZInstance.GetTextString(1184, true),
"CHAR",
null
},


new object[]
{
"G_DMSX",
EZInstance.GetTextString(495, true),
"CHAR",
null
},

new object[]
{
"G_PDMZT",
EZInstance.GetTextString(1136, true),
"CHAR",
null
},

new object[]
{
"G_FZR",
EZInstance.GetTextString(416, true),
"CHAR",
null
}
                     
};
            base.OnFillData();
        }
        public override void OnRefresh()
        {

           
            // A new data-access object supplies a fresh data set on every refresh.
            NorvaVel.DmNxDataAccess da = new NorvaVel.DmNxDataAccess();


            this.LocalDataSet = da.GetDataSet();
            base.OnRefresh();
           
        }
    }
}
