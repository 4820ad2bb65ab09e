/*
 * List screen over table DM_YT_SX, sorted by ID_MA_YT. OnRefresh reloads LocalDataSet through
 * DmYtDataAccess and OnFillData defines the grid columns. OnAdd and OnEdit each build a fresh
 * FormDmYtEditor before calling the base class.
 */
using static RALNOBEX.EZInstance;
using NorvaVel;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmYtLister : RALNOBEX.Controls.FormListLister
    {
        private System.ComponentModel.IContainer components = null;

        public FormDmYtLister()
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
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormDmYtLister
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "ID_MA_YT";
            this.LocalTableName = "DM_YT_SX";
            this.Name = "FormDmYtLister";
            this.OrderFieldNames = "ID_MA_YT";
            this.Text = "Danh sách Địa điểm khai báo đầu vào sản xuất";
            this.TextStringID = 1295;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Events

        /// <summary>
        /// A new editor is created on each call, so no control values from an earlier add or edit
        /// carry over.
        /// </summary>
        public override bool OnAdd()
        {
            //Khai báo LocalFormEditor
            LocalFormEditor = new FormDmYtEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmYtEditor();
            return base.OnEdit();
        }
        public override void OnFillData()
        {
            // There are five columns, each given as field, caption, justification and null. Each
            // caption joins two localized strings with "|". The first three columns share string
            // 1909 as their first part and the last two share string 416.
            ColNames = new object[5][] { new object[] {  D_YT.C_ID, 
                EZInstance.GetTextString(1909, false) + "|" + EZInstance.GetTextString(644, true), 
                JustifyField.JF_LEFT, null}, 
                new object[] { D_YT.C_NAME, 
                    EZInstance.GetTextString(1909, false) + "|" + EZInstance.GetTextString(1184, true), 
                    JustifyField.JF_LEFT, null}, 
                new object[] { D_YT.C_USERCOLUMN4, 
                    EZInstance.GetTextString(1909, false) + "|" + EZInstance.GetTextString(1059, true), 
                    JustifyField.JF_LEFT, null}, 
                new object[] { D_YT.C_USERCOLUMN2, 
                    EZInstance.GetTextString(416, false) + "|" + EZInstance.GetTextString(338, true), 
                    JustifyField.JF_LEFT, null},
                new object[] {D_YT.C_USERCOLUMN3, 
                    EZInstance.GetTextString(416, false) + "|" + EZInstance.GetTextString(504, true), 
                    JustifyField.JF_LEFT, null}
        };
            
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmYtDataAccess m_SD = new DmYtDataAccess();
            // The dataset is replaced before base OnRefresh runs, so the base works on the newly
            // loaded data.
            LocalDataSet = m_SD.GetDataSet();
            base.OnRefresh();
        }
        #endregion
    }
}
