/*
 * Lists DmKe rows ordered by category_code. OnRefresh loads the data set from DmKeDataAccess, and
 * OnFillData defines the two grid columns. OnAdd and OnEdit each set a new FormDmKeEditor as
 * LocalFormEditor before calling the base method.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EZInstance = RALNOBEX.EZInstance;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmKeLister : FormListLister
    {
        private IContainer components = null;

        public FormDmKeLister()
        {
            InitializeComponent();
        }

        public override bool OnAdd()
        {
            // A new editor instance per call, so nothing from an earlier add or edit is reused.
            this.LocalFormEditor = new FormDmKeEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            this.LocalFormEditor = new FormDmKeEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry holds a field name, a header built from two text-table strings joined by
            // a colon, an alignment and a trailing null.
            this.ColNames = new object[2][] {
                new object[]{"category_code", EZInstance.GetTextString(449, false)+":"+EZInstance.GetTextString(644, true),"LEFT", null},
                new object[]{"category_name", EZInstance.GetTextString(449, false)+":"+EZInstance.GetTextString(1083, true),"LEFT", null}
            }
            ;
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            NorvaVel.DmKeDataAccess d = new NorvaVel.DmKeDataAccess();
            this.LocalDataSet = d.GetDataSet();
            base.OnRefresh();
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
            // FormDmKeLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "category_code";
            this.LocalTableName = "DmKe";
            this.Name = "FormDmKeLister";
            this.OrderFieldNames = "category_code";
            this.Text = "Danh Mục Kệ Đựng Hàng";
            this.TextStringID = 1081;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
