/*
 * Lists the DmKe table, ordered by Ma_Ke, through FormListLister. OnRefresh reloads LocalDataSet
 * from DmKeDataAccess, OnFillData sets the two displayed columns, and OnAdd and OnEdit give the
 * base class a new FormDmKeEditor before delegating.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormDmKeLister : FormListLister
    {
        private System.ComponentModel.IContainer components;

        public FormDmKeLister()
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
            // FormDmStoreLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_Ke";
            this.LocalTableName = "DmKe";
            this.Name = "FormDmStoreLister";
            this.OrderFieldNames = "Ma_Ke";
            this.Text = "Dữ liệu kệ";
            this.TextStringID = 1081;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public override bool OnAdd()
        {
            // A new editor on each call keeps no controls or row from an earlier add or edit.
            LocalFormEditor = new FormDmKeEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmKeEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry gives a column name, a header built from text 449 plus " (ENGLISH:" and a
            // second text, then "-1" and null.
            ColNames = new object[][] {new object[] {
                "Ma_Ke", EZInstance.GetTextString(449, false) + " (ENGLISH:" + EZInstance.GetTextString(644, true) + ")", "-1", null
            },new object[] {
                "Ten_Ke", EZInstance.GetTextString(449, false) + " (ENGLISH:" + EZInstance.GetTextString(1083, true) + ")", "-1", null
            } };
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            NorvaVel.DmKeDataAccess tmpDataAccess = new NorvaVel.DmKeDataAccess();
            LocalDataSet = tmpDataAccess.GetDataSet();
            base.OnRefresh();
        }
    }
}
