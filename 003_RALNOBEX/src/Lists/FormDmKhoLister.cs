/*
 * Lists DmKho rows ordered by category_code. OnRefresh fetches the data set from DmKhoDataAccess,
 * and OnFillData sets up the two grid columns. OnAdd and OnEdit each place a fresh FormDmKhoEditor
 * in LocalFormEditor before deferring to the base method.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EZInstance = RALNOBEX.EZInstance;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmKhoLister : FormListLister
    {
        private IContainer components = null;

        public FormDmKhoLister()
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
            // FormDmKhoLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "category_code";
            this.LocalTableName = "DmKho";
            this.Name = "FormDmKhoLister";
            this.OrderFieldNames = "category_code";
            this.Text = "Danh Mục Kho Hàng";
            this.TextStringID = 1086;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override bool OnAdd()
        {
            // Each add or edit gets its own editor instance, so no earlier dialog is reused.
            this.LocalFormEditor = new FormDmKhoEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            this.LocalFormEditor = new FormDmKhoEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry gives a field name, a header made from two text-table strings joined by a
            // colon, the alignment "LEFT" and a null.
            this.ColNames = new object[2][] {
                new object[]{"category_code", EZInstance.GetTextString(419, false)+":"+EZInstance.GetTextString(644, true),"LEFT", null},
                new object[]{"category_name", EZInstance.GetTextString(419, false)+":"+EZInstance.GetTextString(1184, true),"LEFT", null}
            }
            ;
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            NorvaVel.DmKhoDataAccess d = new NorvaVel.DmKhoDataAccess();
            this.LocalDataSet = d.GetDataSet();
            base.OnRefresh();
        }

    }
}
