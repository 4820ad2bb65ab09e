/*
 * Lists DmNhVt rows and opens FormDmNhVtEditor for adding or editing them. OnRefresh reloads
 * LocalDataSet from DmNhVtDataAccess.GetDataSet, and OnFillData declares the grid columns. For a
 * current row whose Nh_ngan_dung is "N", the child path opens a FormDmVtLister bound to this form.
 * InitializeComponent binds the list to table DmNhVt keyed and ordered by Ma_nh, and draws rows
 * matching Loai1<>0 in bold.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmNhVtLister : FormListLister
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        /// 
        private IContainer components = null;

        public FormDmNhVtLister()
            : base()
        {
            this.InitializeComponent();
        }
        #region I. Events & Methods : Lister

        public override Boolean OnAdd()
        {
            // Each add or edit gets a fresh editor, so no control state carries over from an
            // earlier one.
            LocalFormEditor = new FormDmNhVtEditor();
            return base.OnAdd();
        }

        public override Boolean OnEdit()
        {
            LocalFormEditor = new FormDmNhVtEditor();
            return base.OnEdit();
        }

        #region OnFillData
        public override void OnFillData()
        {
            // Each entry is field name, header text, width as a string, and a format (null or
            // TextNumericFormat.None). Three headers join two text strings with "||".
            ColNames = new object[][] {
                new object[] {"Ma_nh", EZInstance.GetTextString(1912,false) + @"||" + EZInstance.GetTextString(644,true), "120", null},
                new object[] {"Ten_nh", EZInstance.GetTextString(1912,false) + @"||" + EZInstance.GetTextString(1184,true), "400", null},
                new object[] {"Ma_nh_me", EZInstance.GetTextString(1912,false) + @"||" + EZInstance.GetTextString(1905,true), "120", null},
                new object[] {"Nh_co_ton", EZInstance.GetTextString(1004,true), "100", EZInstance.TextNumericFormat.None},
                new object[] {"Nh_ngan_dung", EZInstance.GetTextString(1111,true), "120", null}
            };

            base.OnFillData();
        }
        #endregion

        #region OnRefresh
        public override void OnRefresh()
        {
            NorvaVel.DmNhVtDataAccess d_ds = new DmNhVtDataAccess();

            // The whole dataset is replaced on each refresh before the base refresh runs.
            this.LocalDataSet = d_ds.GetDataSet();

            base.OnRefresh();
        }
        #endregion
        #endregion
        #region II. Events & Methods : Child Form

        protected override bool IsContainChilds
        {
            get
            {
                if (LocalCurrentRow != null)
                {

                    // The match is exact and case-sensitive. A DBNull value becomes "" and yields
                    // false, and so does "n" or "N " (with a trailing space).
                    if (LocalCurrentRow["Nh_ngan_dung"].ToString().Equals("N"))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        protected override void OnShowChildForm()
        {
            // Without children, no child form is created.
            if (!IsContainChilds) return;

            FormDmVtLister frmChild = new FormDmVtLister(this);
            frmChild.CurrentCode = ChildItemCode;

            ChildFormLister = frmChild;
            frmChild.FirstFilter = ChildFirstFilter;

            // The child is modal. Once it closes, this lister also closes unless the child's
            // EscapeKeyHook is true.
            frmChild.ShowDialog();

            if (!frmChild.EscapeKeyHook)
            {
                this.Close();
            }
        }

        protected override void OnShowChildForm(String ps_ChildItemCode)
        {
            FormDmVtLister frmChild = new FormDmVtLister(this);
            frmChild.CurrentCode = ps_ChildItemCode;

            // This overload skips IsContainChilds and shows the child only if setting CurrentCode
            // left it with a current row.
            if (frmChild.LocalCurrentRow != null)
            {
                ChildFormLister = frmChild;

                frmChild.FirstFilter = ChildFirstFilter;

                frmChild.ShowDialog();
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Form Designer

        private void InitializeComponent()
        {
            PublicClass.DynamicFontColorClass tdynamiccolor = new PublicClass.DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // ListerForm
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            tdynamiccolor.DynamicBackColor = System.Drawing.Color.White;
            tdynamiccolor.DynamicFontColor = System.Drawing.Color.Black;
            tdynamiccolor.DynamicFontColorCondition = "Loai1<>0";
            tdynamiccolor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(tdynamiccolor);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "Ma_nh";
            this.LocalTableName = "DmNhVt";
            this.Name = "ListerForm";
            this.OrderFieldNames = "Ma_nh";
            this.RefreshAfterChanged = true;
            this.SortByColumn = false;
            this.Text = "Quản lý nhóm vật tư hàng hóa";
            this.TextStringID = 1122;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
