/*
 * Lists DM_NHDT rows ordered by Ma_Nhom, reloads them from DmNhDtDataAccess on each refresh, and
 * opens a new FormDmNhDtEditor for each add or edit. OnFillData defines the grid columns. A row
 * whose Group_Cha is "N" can open a FormDmDtLister as a modal child list, built from this lister
 * and the base's ChildItemCode and ChildFirstFilter.
 */
using System.ComponentModel;
using System.Drawing;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmNhDtLister : Controls.FormListLister
    {
        private IContainer components = null;

        public FormDmNhDtLister()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // FormDmNhDtLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "1=0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", ((float)(8.25F)), System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_Nhom";
            this.LocalTableName = "DM_NHDT";
            this.Name = "FormDmNhDtLister";
            this.OrderFieldNames = "Ma_Nhom";
            this.RefreshAfterChanged = true;
            this.SortByColumn = false;
            this.Text = "Danh M???c Nh??m D???ch Thu???t";
            this.TextStringID = 1114;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #region "Current Code"
        public override bool OnAdd()
        {
            // A fresh editor is assigned before each base call, so no control state carries over
            // between dialogs.
            LocalFormEditor = new FormDmNhDtEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmNhDtEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry gives the field name, the header text, the column width as a string, and
            // a format, or null when no format is given.
            object[][] ColumnNames = {
				new object []{"Ma_Nhom", EZInstance.GetTextString(1040,false) + "#'" + EZInstance.GetTextString(644,true),"200",null},
				new object []{"Dien_Giai", EZInstance.GetTextString(1040,false) + "#'" + EZInstance.GetTextString(1184,true),"350",null},
				new object []{"Dien_Giai_EN", EZInstance.GetTextString(1040,false) + "#'" + EZInstance.GetTextString(1905,true),"200",null},
				new object []{"Phan_Loai", EZInstance.GetTextString(1004,true),"120",EZInstance.TextNumericFormat.None},
				new object []{"Group_Cha", EZInstance.GetTextString(1111,true),"200",null} };
            this.ColNames = ColumnNames;
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            DmNhDtDataAccess oDataAccess = new DmNhDtDataAccess();
            LocalDataSet = oDataAccess.GetDataSet();
            base.OnRefresh();
        }

        protected override bool IsContainChilds
        {
            get
            {
                // True only when a row is selected and its Group_Cha text is exactly "N"; with no
                // row it returns false.
                if (LocalCurrentRow != null && LocalCurrentRow["Group_Cha"].ToString().Equals("N")) return true;
                return false;
            }
        }

        protected override void OnShowChildForm()
        {
            if (!IsContainChilds) return;
            FormDmDtLister oFormLister = new FormDmDtLister(this);
            oFormLister.CurrentCode = ChildItemCode;
            ChildFormLister = oFormLister;
            oFormLister.FirstFilter = ChildFirstFilter;
            oFormLister.ShowDialog();
            // If the child closed without EscapeKeyHook set, this lister closes too; leaving the
            // child by Escape returns to this list.
            if (!oFormLister.EscapeKeyHook) Close();
        }

        protected override void OnShowChildForm(string ps_ChildItemCode)
        {
            FormDmDtLister oFormLister = new FormDmDtLister(this);
            oFormLister.CurrentCode = ps_ChildItemCode;
            // CurrentCode is set before the check so the child can look up that code. The dialog
            // opens only if a row was found, and this overload does not test IsContainChilds.
            if (oFormLister.LocalCurrentRow != null)
            {
                ChildFormLister = oFormLister;
                oFormLister.FirstFilter = ChildFirstFilter;
                oFormLister.ShowDialog();
            }
        }
        #endregion
    }
}
