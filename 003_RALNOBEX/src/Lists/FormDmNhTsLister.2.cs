/*
 * Lists asset groups and opens a FormDmNhTsEditor for each add or edit. OnRefresh reloads
 * LocalDataSet from DmNhTsDataAccess, and OnFillData defines the visible columns before the base
 * class fills the list. A group whose type is "T" counts as having children. For such a group,
 * either OnShowChildForm overload opens a FormDmTsLister modally and passes it this lister's
 * FixedAssetType and CheckEdited values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EZAPP.Resources;
using RALNOBEX.Controls;
using PublicClass;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Summary description for FormDmNhTsLister.
    /// </summary>
    public partial class FormDmNhTsLister : FormListLister
    {
        // User defined variables
        private string pstrFixedAssetType = "A";
        /// <summary>
        /// Both user fields go unchanged to every child lister opened by either OnShowChildForm
        /// overload. They are set through the FixedAssetType and CheckEdited properties.
        /// </summary>
        private bool pbolCheckEdited = false;

        #region Public design--------------------------
        public FormDmNhTsLister()
            : base()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        #region Disposed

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
        #endregion

        #region Public overrides

        /// <summary>
        /// A fresh editor is assigned to LocalFormEditor before base.OnAdd runs.
        /// </summary>
        public override bool OnAdd()
        {
            // Connect to Editor class
            LocalFormEditor = new FormDmNhTsEditor();
            return base.OnAdd();
        }

        /// <summary>
        /// Edit also gets a new editor instance rather than reusing the one from a previous add.
        /// </summary>
        public override bool OnEdit()
        {
            // Connect to Editor class
            LocalFormEditor = new FormDmNhTsEditor();
            return base.OnEdit();
        }

        /// <summary>
        /// Each entry holds a column name, a header text and a third value that is empty, "650" or
        /// "750". The fourth entry adds a numeric format of None. The first three headers join two
        /// text strings with a newline, giving a two-line header.
        /// </summary>
        public override void OnFillData()
        {
            // First view
            ColNames = new object[][] 
                    {
                        new object[]{DM_NH_TS.MA_NH_TS,EZInstance.GetTextString(1916, false) + "\n" + EZInstance.GetTextString(644, true),string.Empty}, 
                        new object[]{DM_NH_TS.TEN_NH_TS,EZInstance.GetTextString(1916, false) + "\n" + EZInstance.GetTextString(1184, true),"650"},
                        new object[]{DM_NH_TS.TK_TS,EZInstance.GetTextString(1916, false)+ "\n" + EZInstance.GetTextString(1905, true),string.Empty},
                        new object[]{DM_NH_TS.TEN_NH_TS_E,EZInstance.GetTextString(1004, true), "750", EZInstance.TextNumericFormat.None},
                        new object[]{DM_NH_TS.LOAI_TS,EZInstance.GetTextString(1111, true),string.Empty}

                    };
            // Method: Call Inherits function
            base.OnFillData();
        }

        /// <summary>
        /// A new data access object reloads LocalDataSet on every refresh, before the base refresh
        /// runs.
        /// </summary>
        public override void OnRefresh()
        {
            // Connect to Database
            NorvaVel.DmNhTsDataAccess DmNhTsAccess = new NorvaVel.DmNhTsDataAccess();
            LocalDataSet = DmNhTsAccess.GetDataSet();

            // Method: Call Inherits function
            base.OnRefresh();
        }

        protected override bool IsContainChilds
        {
            get
            {
                // Check if the next form is binded with the current form
                if (LocalCurrentRow != null)
                {
                    // The comparison is exact and case-sensitive, so only "T" reports children.
                    // "C", "t" or an empty value return false, and so does a missing current row.
                    if (LocalCurrentRow[DM_NH_TS.LOAI_TS].ToString().Equals("T"))
                        return true;

                }
                return false;
            }
        }

        /// <summary>
        /// The child lister opens modally for the current group's ChildItemCode and filter, and it
        /// is registered as ChildFormLister before it is shown.
        /// </summary>
        protected override void OnShowChildForm()
        {
            // Check If the next form doesn't exist and current data row is empty then return

            if (!IsContainChilds) return;

            //Create a new form with all properties from Parent Class

            FormDmTsLister FormDmCKLister = new FormDmTsLister(this);
            // User define
            FormDmCKLister.FixedAssetType = pstrFixedAssetType;
            FormDmCKLister.CheckEdited = pbolCheckEdited;
            FormDmCKLister.CurrentCode = ChildItemCode;
            ChildFormLister = FormDmCKLister;
            FormDmCKLister.FirstFilter = ChildFirstFilter;
            
            FormDmCKLister.ShowDialog();
            
            // If the child was not left with the escape key, this lister closes as well. Escaping
            // returns the user to this list.
            if (!FormDmCKLister.EscapeKeyHook)
                Close();
                  
        }

        /// <summary>
        /// This overload does not check IsContainChilds. It opens the child only if setting
        /// CurrentCode leaves the child with a current row, and it does not close this lister
        /// afterwards.
        /// </summary>
        protected override void OnShowChildForm(string ps_ChildItemCode)
        {
            // Create a new form as a sub-form of this form
            FormDmTsLister FormDmCKLister = new FormDmTsLister(this);
            
            // User define
            FormDmCKLister.FixedAssetType = pstrFixedAssetType;
            FormDmCKLister.CheckEdited = pbolCheckEdited;

            FormDmCKLister.CurrentCode = ps_ChildItemCode;
            if (FormDmCKLister.LocalCurrentRow != null)
            {
                ChildFormLister = FormDmCKLister;
                FormDmCKLister.FirstFilter = ChildFirstFilter;

                FormDmCKLister.ShowDialog();
                
            }
        }

        // Custome variables
        public string FixedAssetType
        {
            set { pstrFixedAssetType = value; }
            get { return pstrFixedAssetType; }
        }

        public bool CheckEdited
        {
            set { pbolCheckEdited = value; }
            get { return pbolCheckEdited; }
        }

        #endregion
    }
}
