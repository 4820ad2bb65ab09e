/*
 * Shows a list window over DM_LOAINV, ordered by Ma_LoaiNv. A refresh loads the data set through
 * DmNvonDataAccess, the grid shows two columns, and both add and edit place a new FormDmNvonEditor
 * in LocalFormEditor before the base handler runs.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmNvonLister : Controls.FormListLister
    {
        #region " Code danh dau cuoi cua ham "
        private System.ComponentModel.IContainer components;

        public FormDmNvonLister()
        {
            InitializeComponent();
        }
        #endregion

        #region " Cac khai bao bien vao khoi tao mac dinh cua form "
        #endregion

        #region " Khoi tao lop cua form "
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region " Khoi tao mau giao dien form "
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDmNvonLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_LoaiNv";
            this.LocalTableName = "DM_LOAINV";
            this.Name = "FormDmNvonLister";
            this.OrderFieldNames = "Ma_LoaiNv";
            this.Text = "FormDmNvEditor";
            this.TextStringID = 1130;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        #region " Cac ham thu tuc giao tiep voi form cha "
        public override bool OnAdd()
        {
            // Add and edit hand over the same editor type, whose OnSave branches on NewChecked
            // between a new row and the current one.
            LocalFormEditor = new FormDmNvonEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmNvonEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Two columns: the code is 120 wide and the name 200. Both captions share the 1131
            // lookup as their first part, joined to the second by a tab.
            ColNames = new[]
                {
                    new object[] { "Ma_LoaiNv", EZInstance.GetTextString(1131, false) + "\t" + EZInstance.GetTextString(644, true), "120", null },
                    new object[] { "TenLoaiNv", EZInstance.GetTextString(1131, false) + "\t" + EZInstance.GetTextString(1184, true), "200", null }
                };

            base.OnFillData();
        }

        public override void OnRefresh()
        {
            // The whole data set is fetched again on every refresh and assigned before
            // base.OnRefresh runs.
            NorvaVel.DmNvonDataAccess _DmNvonDataAccess = new NorvaVel.DmNvonDataAccess();
            LocalDataSet = _DmNvonDataAccess.GetDataSet();

            base.OnRefresh();
        }
        #endregion
    }
}
