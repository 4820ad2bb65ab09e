/*
 * Lists the DmNhVt groups, keyed by Ma_Nhom and sorted by Tinh_Trang then Ma_Nhom, with rows whose
 * Tinh_Trang is '0' drawn in bold. OnRefresh loads the data through DmNhVtDataAccess and
 * OnFillData names the columns, while OnAdd and OnEdit hand the base class a FormDmNhVtEditor.
 * From a group in use the user can open a FormDmVtLister child list, and leaving that child other
 * than with Escape closes this list too.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmNhVtLister : Controls.FormListLister
    {
        private System.ComponentModel.IContainer components;

        #region Constructors

        public FormDmNhVtLister()
        {
            InitializeComponent();
        }

        #endregion

        #region Windows Forms Control
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass dynamicFontColor1 = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // FormDmNhVtLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            dynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor1.DynamicFontColorCondition = "Tinh_Trang=\'0\'";
            dynamicFontColor1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor1);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_Nhom";
            this.LocalTableName = "DmNhVt";
            this.Name = "FormDmNhVtLister";
            this.OrderFieldNames = "Tinh_Trang,Ma_Nhom";
            this.RefreshAfterChanged = true;
            this.SortByColumn = false;
            this.Text = "Nhóm vật tư";
            this.TextStringID = 1122;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Overrided methods

        public override bool OnAdd()
        {
            // A new editor each time, so no control state from an earlier add or edit carries
            // over.
            LocalFormEditor = new FormDmNhVtEditor();
            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmNhVtEditor();
            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry is field, header text, alignment and, for the parent column only, a
            // numeric format of None; the first three headers join string 1912 and a
            // column-specific string with ListChar1.
            ColNames = new object[][] {
                                        new object[] { ListField.Ma_Nhom, (EZInstance.GetTextString(1912, false) + ListChar1 + EZInstance.GetTextString(644, true)), ListAlign.Left},
                                        new object[] { ListField.Ten_Nhom, (EZInstance.GetTextString(1912, false) + ListChar1 + EZInstance.GetTextString(1184, true)), ListAlign.Left},
                                        new object[] { ListField.Ten_Nhom2, (EZInstance.GetTextString(1912, false) + ListChar1 + EZInstance.GetTextString(1905, true)), ListAlign.Left},
                                        new object[] { ListField.Ma_Nhom_Cha_Cua, EZInstance.GetTextString(1004, true), ListAlign.Center, EZInstance.TextNumericFormat.None},
                                        new object[] { ListField.Tinh_Trang, EZInstance.GetTextString(1111, true), ListAlign.Left }
                                      };
            base.OnFillData();
        }

        public override void OnRefresh()
        {
            NorvaVel.DmNhVtDataAccess ldac_Access = new NorvaVel.DmNhVtDataAccess();
            // The whole dataset is replaced before base.OnRefresh runs, so the base works on
            // freshly fetched data.
            LocalDataSet = ldac_Access.GetDataSet();
            base.OnRefresh();
        }

        protected override bool IsContainChilds
        {
            get
            {
                // Only groups in use open their child list.
                if (LocalCurrentRow != null && LocalCurrentRow[ListField.Tinh_Trang].ToString().Equals("0")) return true;
                // No current row, or any status other than "0", means no child list.
                return false;
            }
        }

        protected override void OnShowChildForm()
        {
            // Guards only this parameterless path; the overload taking a code does not check
            // status.
            if (!IsContainChilds) return;
            
            FormDmVtLister lfrm_Form = new FormDmVtLister(this);
            lfrm_Form.CurrentCode = ChildItemCode;
            ChildFormLister = lfrm_Form;
            lfrm_Form.FirstFilter = ChildFirstFilter;
            // ShowDialog blocks until the child closes; the child is built with this lister passed
            // in and starts at ChildItemCode under ChildFirstFilter.
            lfrm_Form.ShowDialog();
            // If the child was left without the Escape key, this lister closes as well.
            if (!lfrm_Form.EscapeKeyHook)
            {
                Close();
            }
        }

        protected override void OnShowChildForm(string ps_ChildItemCode)
        {
            FormDmVtLister lfrm_Form = new FormDmVtLister(this);
            lfrm_Form.CurrentCode = ps_ChildItemCode;
            // The child is shown only if setting CurrentCode left it with a current row; unlike
            // the parameterless version, this one never closes this lister afterwards.
            if (lfrm_Form.LocalCurrentRow != null)
            {
                ChildFormLister = lfrm_Form;
                lfrm_Form.FirstFilter = ChildFirstFilter;
                lfrm_Form.ShowDialog();

            }
        }

        #endregion
    }
}
