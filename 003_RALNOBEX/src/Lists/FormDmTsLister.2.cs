/*
 * A fixed-asset list screen built on FormListLister. It defines sixteen grid columns and loads
 * rows either for the whole subsidiary or, as a child list, for the parent's current row. On add
 * and edit it picks one of several editor forms from two flags: CheckEdited, and _ShowPosting,
 * which Ctrl+F3 sets just before it calls OnEdit. When CheckEdited is true, the add, delete and
 * merge buttons are hidden, and Ctrl+F6 opens FormDmTsGEditor for the current row.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public partial class FormDmTsLister : FormListLister
    {
        /// <summary>
        /// Local field.
        /// </summary>
        private bool _ShowPosting;
        /// <summary>
        /// Backing field for CheckEdited; it is read directly only through that property.
        /// </summary>
        private bool _CheckEdited;

        public FormDmTsLister()
        {
            InitializeComponent();
        }

        public FormDmTsLister(FormListLister po_ParentForm)
            : base(po_ParentForm)
        {
            InitializeComponent();
        }

        #region Implement abstract methods

        /// <summary>
        /// Implement abstract method.
        /// </summary>
        public override bool OnAdd()
        {
            // When CheckEdited is true, no new editor is assigned here, so base.OnAdd runs with
            // whatever LocalFormEditor already holds after the add button is hidden.
            if (!CheckEdited)
            {
                LocalFormEditor = new FormDmTsEditor();
                ((FormDmTsEditor)LocalFormEditor).FixedAssetType = this.FixedAssetType;
            }
            else
            {
                this.ShowAddButton = false;
            }
            return base.OnAdd();
        }

        /// <summary>
        /// Implement abstract method.
        /// </summary>
        public override bool OnEdit()
        {
            // With the edit button hidden, edit is reported as done without opening anything.
            if (!ShowEditButton)
                return true;

            // A missing or empty table returns false before any editor is created.
            if (LocalTable == null || LocalTable.Rows.Count == 0)
                return false;

            // The editor is chosen from two flags. Not CheckEdited with posting gives
            // FormDmTs3Editor. Not CheckEdited without posting gives FormDmTsEditor with
            // FixedAssetType. CheckEdited with posting gives FormDmTsBpEditor. CheckEdited without
            // posting gives FormDmTs0Editor.
            if (!CheckEdited)
            {
                if (_ShowPosting)
                {
                    LocalFormEditor = new FormDmTs3Editor();
                    // Only this branch clears the flag. In the FormDmTsBpEditor branch it stays
                    // set until ProcessCmdKey next handles a key other than Ctrl+F3.
                    _ShowPosting = false;
                }
                else
                {
                    LocalFormEditor = new FormDmTsEditor();
                    ((FormDmTsEditor)LocalFormEditor).FixedAssetType = this.FixedAssetType;
                }
            }
            else
            {
                if (_ShowPosting)
                {
                    LocalFormEditor = new FormDmTsBpEditor();
                }
                else
                {
                    LocalFormEditor = new FormDmTs0Editor();
                }
            }
            return base.OnEdit();
        }

        /// <summary>
        /// Implement abstract method.
        /// </summary>
        public override void OnFillData()
        {
            // Each of the sixteen entries is an object[4]: field name, header text, data type or
            // "", and a numeric format that is filled only for typed columns and otherwise left
            // null.
            object[][] mpo_ColNames = new object[16][];
            mpo_ColNames[0] = new object[4];
            mpo_ColNames[0][0] = "MANHOMTAISAN";
            // Some headers join two text strings with "/", for example the text for ids 1397 and
            // 644 here.
            mpo_ColNames[0][1] = EZInstance.GetTextString(1397, false) + "/" + EZInstance.GetTextString(644, true);
            mpo_ColNames[0][2] = "";
            mpo_ColNames[1] = new object[4];
            mpo_ColNames[1][0] = "MATAISAN";
            mpo_ColNames[1][1] = EZInstance.GetTextString(1397, false) + "/" + EZInstance.GetTextString(1184, true);
            mpo_ColNames[1][2] = "";
            mpo_ColNames[2] = new object[4];
            mpo_ColNames[2][0] = "TENTAISAN";
            mpo_ColNames[2][1] = EZInstance.GetTextString(1397, false) + "/" + EZInstance.GetTextString(334, true);
            mpo_ColNames[2][2] = "";
            mpo_ColNames[3] = new object[4];
            mpo_ColNames[3][0] = "NGAYHIEULUC";
            mpo_ColNames[3][1] = EZInstance.GetTextString(968, false) + "/" + EZInstance.GetTextString(1249, true);
            // The three date columns (indexes 3 to 5) also carry LocalAmount in the format slot,
            // alongside their DateTime type.
            mpo_ColNames[3][2] = EZInstance.TextDataType.DateTime;
            mpo_ColNames[3][3] = EZInstance.TextNumericFormat.LocalAmount;
            mpo_ColNames[4] = new object[4];
            mpo_ColNames[4][0] = "NGAYHETHIEULUC";
            mpo_ColNames[4][1] = EZInstance.GetTextString(968, false) + "/" + EZInstance.GetTextString(1255, true);
            mpo_ColNames[4][2] = EZInstance.TextDataType.DateTime;
            mpo_ColNames[4][3] = EZInstance.TextNumericFormat.LocalAmount;
            mpo_ColNames[5] = new object[4];
            mpo_ColNames[5][0] = "NGAYHACHTOAN";
            mpo_ColNames[5][1] = EZInstance.GetTextString(968, false) + "/" + EZInstance.GetTextString(414, true);
            mpo_ColNames[5][2] = EZInstance.TextDataType.DateTime;
            mpo_ColNames[5][3] = EZInstance.TextNumericFormat.LocalAmount;
            mpo_ColNames[6] = new object[4];
            mpo_ColNames[6][0] = "DONVITINH";
            mpo_ColNames[6][1] = EZInstance.GetTextString(1235, true);
            mpo_ColNames[6][2] = "";
            mpo_ColNames[7] = new object[4];
            mpo_ColNames[7][0] = "QUYCACH";
            mpo_ColNames[7][1] = EZInstance.GetTextString(1236, true);
            mpo_ColNames[7][2] = "";
            mpo_ColNames[8] = new object[4];
            mpo_ColNames[8][0] = "CUCTHUETINH";

            mpo_ColNames[8][1] = EZInstance.GetTextString(1237, true);
            mpo_ColNames[8][2] = "";
            mpo_ColNames[9] = new object[4];
            mpo_ColNames[9][0] = "SOLUONG";
            mpo_ColNames[9][1] = EZInstance.GetTextString(335, true);
            mpo_ColNames[9][2] = EZInstance.TextDataType.Number;
            mpo_ColNames[9][3] = EZInstance.TextNumericFormat.Quantity;
            mpo_ColNames[10] = new object[4];
            mpo_ColNames[10][0] = "MUANGOAI";
            mpo_ColNames[10][1] = EZInstance.GetTextString(1757, false) + "/" + EZInstance.GetTextString(1918, true);
            mpo_ColNames[10][2] = "";
            mpo_ColNames[11] = new object[4];
            mpo_ColNames[11][0] = "GIAMUAPHATANG";
            mpo_ColNames[11][1] = EZInstance.GetTextString(1757, false) + "/" + EZInstance.GetTextString(968, true);
            mpo_ColNames[11][2] = EZInstance.TextDataType.Number;
            mpo_ColNames[11][3] = EZInstance.TextNumericFormat.LocalAmount;
            mpo_ColNames[12] = new object[4];
            mpo_ColNames[12][0] = "THANHTIEN";
            mpo_ColNames[12][1] = EZInstance.GetTextString(1757, false) + "/" + EZInstance.GetTextString(1362, true);
            mpo_ColNames[12][2] = EZInstance.TextDataType.Number;
            mpo_ColNames[12][3] = EZInstance.TextNumericFormat.LocalAmount;
            mpo_ColNames[13] = new object[4];
            mpo_ColNames[13][0] = "MABOPHAN";
            mpo_ColNames[13][1] = EZInstance.GetTextString(1256, true);
            mpo_ColNames[13][2] = "";
            mpo_ColNames[14] = new object[4];
            mpo_ColNames[14][0] = "MAKH";
            mpo_ColNames[14][1] = EZInstance.GetTextString(673, true);
            mpo_ColNames[14][2] = "";
            mpo_ColNames[15] = new object[4];
            mpo_ColNames[15][0] = "MABUTTOAN";
            mpo_ColNames[15][1] = EZInstance.GetTextString(416, true);
            mpo_ColNames[15][2] = "";
            // ColNames is assigned before base.OnFillData so that the base call sees the full
            // column set.
            ColNames = mpo_ColNames;
            base.OnFillData();
        }

        /// <summary>
        /// Implement abstract method.
        /// </summary>
        public override void OnRefresh()
        {
            // A new data-access object is created for each refresh.
            NorvaVel.DmTsDataAccess mpo_DataAccess = new NorvaVel.DmTsDataAccess();

            // A child list loads only the rows matching the parent's current row value in
            // ParentFieldName.
            if (IsChildForm)
            {
                if (ParentFormLister != null)
                {
                    // With a parent lister set, the type comes from it. The cast means the parent
                    // must be a FormDmNhTsLister, or an InvalidCastException is thrown.
                    LocalDataSet = mpo_DataAccess.GetDataSetByParent(EZInstance.Subsidiary, ((FormDmNhTsLister)ParentFormLister).FixedAssetType, ParentCurrentRow[ParentFieldName].ToString());
                }
                else
                {
                    // Without a parent lister, this form's own FixedAssetType is used.
                    LocalDataSet = mpo_DataAccess.GetDataSetByParent(EZInstance.Subsidiary, FixedAssetType, ParentCurrentRow[ParentFieldName].ToString());
                }
            }
            else
            {
                // A top-level list loads every record for the current subsidiary.
                LocalDataSet = mpo_DataAccess.GetDataSet(EZInstance.Subsidiary);
            }
            // LocalDataSet must be assigned before the base refresh runs.
            base.OnRefresh();
        }

        #endregion

        #region Accessors

        /// <summary>
        /// Defaults to "%". It is passed to FormDmTsEditor and to GetDataSetByParent when there is
        /// no parent lister.
        /// </summary>
        private string _FixedAssetType = "%";
        public string FixedAssetType
        {
            get { return _FixedAssetType; }
            set { _FixedAssetType = value; }
        }

        /// <summary>
        /// Setting true hides the add, delete and merge buttons. Setting false afterwards does not
        /// show them again.
        /// </summary>
        public bool CheckEdited
        {
            get { return _CheckEdited; }
            set
            {
                _CheckEdited = value;
                if (_CheckEdited == true)
                {
                    this.ShowAddButton = false;
                    this.ShowDeleteButton = false;
                    this.ShowMergeButton = false;
                }
            }
        }

        #endregion

        #region Implement virtual methods

        /// <summary>
        /// Implement virtual method.
        /// </summary>
        public override void OnDocumentsAttached()
        {
            // A fresh documents form is assigned on every call, before the base method runs.
            LocalFormDocuments = new FormDmTs5Editor();
            base.OnDocumentsAttached();
        }

        #endregion

        #region Events

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.F3))
            {
                _ShowPosting = true;
                OnEdit();
                return true;
            }
            // Ctrl+F6 acts only when CheckEdited is true and a row is selected. It opens a
            // modeless FormDmTsGEditor keyed by the row's MASTERKEY_FIELDNAME column and then
            // still falls through to the base handler.
            if (CheckEdited && keyData == (Keys.Control | Keys.F6) && LocalCurrentRow != null)
            {
                FormDmTsGEditor mpo_Form = new FormDmTsGEditor();
                mpo_Form.MasterKey = LocalCurrentRow[RALNOBEX.Lists.FormDmTsEditor.MASTERKEY_FIELDNAME];
                mpo_Form.Show();
            }
            // Clearing the flag on every other key means a later edit started by other routes gets
            // the non-posting editor.
            _ShowPosting = false;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
