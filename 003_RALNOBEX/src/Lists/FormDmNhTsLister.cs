/*
 * Lists DM_NHTS rows keyed by MA_NH and ordered by TEN_NH then TEN_NH2, drawing in bold the rows
 * whose TEN_NH2 is not null. Add and Edit each create a new FormDmNhTsEditor before the base class
 * handles them, and OnRefresh reloads the data set from DmNhTsDataAccess. A row whose LOAI_NH is
 * "N" counts as having children. The child-form overrides open a modal FormDmTsLister and pass it
 * FixedAssetType, CheckEdited, a child code and ChildFirstFilter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static RALNOBEX.PublicClass;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmNhTsLister : RALNOBEX.Controls.FormListLister
    {
        private IContainer components;
        private bool bCheckEdited;

        /// <summary>
        /// Defaults to "N" and reaches each child lister through FixedAssetType.
        /// </summary>
        private string sLoaiTS = "N";

        public FormDmNhTsLister()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DynamicFontColorClass _Item = new DynamicFontColorClass();
            this.SuspendLayout();
            // 
            // FormDmNhTsLister
            // 
            this.ClientSize = new System.Drawing.Size(786, 528);
            _Item.DynamicBackColor = System.Drawing.Color.White;
            _Item.DynamicFontColor = System.Drawing.Color.Black;
            _Item.DynamicFontColorCondition = "(TEN_NH2 IS NOT NULL)";
            _Item.DynamicFontStyle = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(_Item);
            this.LocalFieldCount = 0;
            this.LocalFieldName = "MA_NH";
            this.LocalTableName = "DM_NHTS";
            this.Name = "FormDmNhTsLister";
            this.OrderFieldNames = "TEN_NH, TEN_NH2";
            this.RefreshAfterChanged = true;
            this.SortByColumn = false;
            this.Text = "Loại ngân hàng";
            this.TextStringID = 1118;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public override bool OnAdd()
        {
            // Each add or edit builds a new editor, so the base class never gets an earlier editor
            // instance.
            LocalFormEditor = new FormDmNhTsEditor();

            return base.OnAdd();
        }

        public override bool OnEdit()
        {
            LocalFormEditor = new FormDmNhTsEditor();

            return base.OnEdit();
        }

        public override void OnFillData()
        {
            // Each entry holds a column name, its header text, a width and a format, which is null
            // where none is given. ColNames is set before base.OnFillData runs.
            ColNames = new object[][]
			{
				new object[]
				{
					"MA_NH", 
                    string.Concat(EZInstance.GetTextString(1916, false), " - ", EZInstance.GetTextString(644, true)),
					100,
					null
				},
                new object[]
				{
					"TEN_NH", 
                    string.Concat(EZInstance.GetTextString(1916, false), " - ", EZInstance.GetTextString(1184, true)), 
					250,
					null
				},
                new object[]
				{
					"TEN_NH2", 
                    string.Concat(EZInstance.GetTextString(1916, false), " - ", EZInstance.GetTextString(1905, true)),
					150,
					null
				},
                new object[]
				{
					"TK_NH", 
                    EZInstance.GetTextString(1004, true),
					130, 
					EZInstance.TextNumericFormat.None
				},
                new object[]
				{
					"LOAI_NH", 
                    EZInstance.GetTextString(1111, true),
					100,
					null
				}
			};

            base.OnFillData();
        }
        public override void OnRefresh()
        {
            DmNhTsDataAccess _Data = new DmNhTsDataAccess();
            this.LocalDataSet = _Data.GetDataSet();

            base.OnRefresh();
        }

        protected override bool IsContainChilds
        {
            get
            {
                if (LocalCurrentRow != null)
                {
                    // The comparison is exact and case-sensitive. A null current row gives false,
                    // and so does a DBNull value, because its ToString is empty.
                    if (LocalCurrentRow[DmNhTsDefinition.LOAI_NH].ToString().Equals("N"))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        protected override void OnShowChildForm()
        {
            // Opens the child lister modally only when the current row has children. If
            // EscapeKeyHook is false once the dialog closes, this lister closes as well.
            if (IsContainChilds)
            {
                FormDmTsLister _Lister = new FormDmTsLister(this);


                _Lister.FixedAssetType = FixedAssetType;
                _Lister.CheckEdited = CheckEdited;
                _Lister.CurrentCode = ChildItemCode;
                ChildFormLister = _Lister;
                _Lister.FirstFilter = ChildFirstFilter;
                _Lister.ShowDialog();
                if (!_Lister.EscapeKeyHook)
                {
                    Close();
                }
            }
        }

        protected override void OnShowChildForm(string ps_ChildItemCode)
        {
            // Unlike the parameterless overload, this one skips IsContainChilds. It shows the
            // child only if setting CurrentCode leaves it with a current row, and it never closes
            // this lister.
            FormDmTsLister _Lister = new FormDmTsLister(this);
            _Lister.FixedAssetType = FixedAssetType;
            _Lister.CheckEdited = CheckEdited;
            _Lister.CurrentCode = ps_ChildItemCode;
            if (_Lister.LocalCurrentRow != null)
            {
                ChildFormLister = _Lister;
                _Lister.FirstFilter = ChildFirstFilter;
                _Lister.ShowDialog();
            }
        }

        public string FixedAssetType
        {
            get { return sLoaiTS; }
            set { sLoaiTS = value; }
        }
        public bool CheckEdited
        {
            get { return bCheckEdited; }
            set { bCheckEdited = value; }
        }
    }
}
