/*
 * Lists the rows of EZTABLE_DM_KM ordered by Ma_KM, reloading them from DmKmDataAccess on each
 * refresh and showing the Ma_KM and Dien_Giai columns. Add and edit both open a fresh
 * FormDmKmEditor, assigned to LocalFormEditor before the base class handles the action.
 */
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Lists {
    public class FormDmKmLister : RALNOBEX.Controls.FormListLister {
        private System.ComponentModel.IContainer components = null;
        public FormDmKmLister() {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // FormDmKmLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_KM";
            this.LocalTableName = "EZTABLE_DM_KM";
            this.Name = "FormDmKmLister";
            this.OrderFieldNames = "Ma_KM";
            this.Text = "Danh sách Khoản mục";
            this.TextStringID = 1091;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        public override bool OnAdd() {
            // A new editor is created on each call, so no field values carry over from an earlier
            // add or edit.
            this.LocalFormEditor = new FormDmKmEditor();
            return base.OnAdd();
        }
        public override bool OnEdit() {
            this.LocalFormEditor = new FormDmKmEditor();
            return base.OnEdit();
        }
        /// <summary>
        /// List Column Infomation
        /// </summary>
        public override void OnFillData() {
            // Each entry holds a column name, a header built from two localized strings joined by
            // "|nd125,bk", the string "25", and null.
            this.ColNames = new object[][] 
            {
				new object[] { "Ma_KM", EZInstance.GetTextString(363, false) + "|nd125,bk" + EZInstance.GetTextString(644, true), "25", null }
				, new object[] { "Dien_Giai", EZInstance.GetTextString(363, false) + "|nd125,bk" + EZInstance.GetTextString(1184, true), "25", null }  
            };
            base.OnFillData();
        }
        public override void OnRefresh() {
            DmKmDataAccess dmKhDataAccess = new DmKmDataAccess();
            // LocalDataSet is replaced before base.OnRefresh, so the base class works on the
            // freshly loaded data.
            this.LocalDataSet = dmKhDataAccess.GetDataSet();
            base.OnRefresh();
        }
    }
}
