/*
 * Runs an editor window whose toolbar buttons and shortcut keys drive a record editor linked to a
 * FormListLister, which supplies the table, key field, sort order and grid. Clicks and the F2, F3,
 * F8, Escape and Ctrl+Enter keys are routed to the virtual hooks OnAdd, OnEdit, OnDelete, OnCancel
 * and OnSave, which derived editors can override. With ShowEditButton on, the form toggles between
 * a browse state and an editing state through OnResetStatus; with it off, Save writes and closes
 * and Add saves and then starts a new record. After a save, the base OnSave refreshes the lister,
 * reapplies its grid sort and moves it to the current row's key. Setting LocalCurrentRow calls
 * OnShow for unchanged rows and then OnReset.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/**********************************************
 * Class:
 *      FormListEditor
 * 
 * Function:
 *      A form editor.
 *      
 * Table:
 *      (none)
 *  
 * Parameters:
 *      (none)
 * 
 * Updates:
 *      (none)
 *      
 * Deletes:
 *      (none)
 * 
 * Prints:
 *      (none)
 * 
 * Create date:
 *      28/06/2006 14:06:15
 **********************************************/

namespace RALNOBEX.Controls
{
    /// <summary>
    /// A form editor.
    /// </summary>
    public partial class FormListEditor : FormControl
    {
        #region Instance variables
        /// <summary>
        /// The defaults of these flags match the designer's initial visibility (Add shown, Edit and
        /// Delete hidden). The setters only touch the controls when the value changes, so the two
        /// must stay in step.
        /// </summary>
        private bool mbAllowAdd = true;
        private bool mbAllowEdit;
        private bool mbAllowDelete;
        private bool mbShowSaveButton = true;
        private bool mbShowFreeFields = true;
        private string msEditTitleText;
        private string msAddTitleText;
        /// <summary>
        /// Picks the caption through FormTitle: true gives AddTitleText and false gives
        /// EditTitleText.
        /// </summary>
        private bool mbNewChecked = false;
        //
        private FormListLister moLocalFormLister;
        //
        private DataTable moLocalTable;
        /// <summary>
        /// The row being edited. The base OnSave reads its LocalFieldName column to reposition the
        /// lister, so it must be set before a save when a lister is attached.
        /// </summary>
        private DataRow moLocalCurrentRow;
        //
        private string msFirstFreeCode;
        private string msSecondFreeCode;
        private string msThirdFreeCode;
        //
        private object mos_User1;
        private object mos_User2;
        private object mos_User3;
        private object mos_User4;
        #endregion

        #region Control properties
        /// <summary>
        /// Whether allow adding new records or not.
        /// </summary>
        [Browsable(false), System.ComponentModel.Category("Editor properties"), Description("Allow this user add new item."), DefaultValue(false)]
        public bool AllowAddItem
        {
            // False when no lister is attached. Otherwise it forwards the lister's flag, which the
            // Add button and F2 use to choose between starting a new record and showing error text
            // 7.
            get { return moLocalFormLister != null && this.moLocalFormLister.AllowAddItem; }
        }
        /// <summary>
        /// Whether show the add button or hide.
        /// </summary>
        [System.ComponentModel.Category("Editor properties"), Description("Whether show the add button or hide."), DefaultValue(true)]
        public bool ShowAddButton
        {
            get { return mbAllowAdd; }
            set
            {
                // Controls change only when the value changes. The separator before Save stays
                // visible while any of Add, Edit or Delete is shown; for example, hiding Add while
                // Edit and Delete are hidden also hides the separator.
                if (mbAllowAdd != value)
                {
                    mbAllowAdd = value;
                    this.cmdAdd.Visible = this.ShowAddButton;
                    this.dToolStripSeparator1UIASSetting.Visible = this.ShowAddButton || this.ShowEditButton || this.ShowDeleteButton;
                }
            }
        }
        /// <summary>
        /// Whether show the edit button or hide.
        /// </summary>
        [System.ComponentModel.Category("Editor properties"), Description("Whether show the edit button or hide."), DefaultValue(false)]
        public bool ShowEditButton
        {
            get { return mbAllowEdit; }
            set
            {
                if (mbAllowEdit != value)
                {
                    mbAllowEdit = value;
                    this.cmdEdit.Visible = this.ShowEditButton;
                    this.dToolStripSeparator1UIASSetting.Visible = this.ShowAddButton || this.ShowEditButton || this.ShowDeleteButton;
                    //
                    this.cmdCancel.Visible = this.ShowEditButton;
                    // This separator sits between Cancel and Close, so it is shown only together
                    // with Cancel in edit mode.
                    this.dToolStripSeparator1.Visible = this.ShowEditButton;
                }
                // Runs even when the value did not change. In edit mode it puts the toolbar into
                // the browse state; otherwise Save is simply enabled so the form can save
                // directly.
                if (this.ShowEditButton)
                    OnResetStatus(this.ShowEditButton);
                else
                    this.cmdSave.Enabled = true;
            }
        }
        /// <summary>
        /// Whether show the delete button or hide.
        /// </summary>
        [System.ComponentModel.Category("Editor properties"), Description("Whether show the delete button or hide."), DefaultValue(false)]
        public bool ShowDeleteButton
        {
            get { return mbAllowDelete; }
            set
            {
                if (mbAllowDelete != value)
                {
                    mbAllowDelete = value;
                    this.cmdDelete.Visible = this.ShowDeleteButton;
                    this.dToolStripSeparator1UIASSetting.Visible = this.ShowAddButton || this.ShowEditButton || this.ShowDeleteButton;
                }
            }
        }
        /// <summary>
        /// Whether show the save button or hide.
        /// </summary>
        [System.ComponentModel.Category("Editor properties"), Description("Whether show the save button or hide."), DefaultValue(true)]
        public bool ShowSaveButton
        {
            get { return mbShowSaveButton; }
            set
            {
                if (mbShowSaveButton != value)
                {
                    mbShowSaveButton = value;
                    this.cmdSave.Visible = this.ShowSaveButton;
                    this.dToolStripSeparator2.Visible = this.ShowSaveButton;
                }
            }
        }
        /// <summary>
        /// Whether show the free fields or hide.
        /// </summary>
        [System.ComponentModel.Category("Editor properties"), Description("Whether show the free fields or hide."), DefaultValue(true)]
        public bool ShowFreeFields
        {
            // When a lister is attached, its ShowFreeFields wins and the local flag is ignored.
            // The setter still compares against the local flag.
            get { return (moLocalFormLister != null && moLocalFormLister != null) ? moLocalFormLister.ShowFreeFields : this.mbShowFreeFields; }
            set
            {
                if (mbShowFreeFields != value)
                {
                    mbShowFreeFields = value;
                    // Reads the getter, so with a lister attached, visibility follows the lister's
                    // flag rather than the value just assigned.
                    this.lblPhan_Loai.Visible = this.ShowFreeFields;
                    this.txtMa_Loai1.Visible = this.ShowFreeFields;
                    this.txtMa_Loai2.Visible = this.ShowFreeFields;
                    this.txtMa_Loai3.Visible = this.ShowFreeFields;
                }
            }
        }
        /// <summary>
        /// The title text when editing.
        /// </summary>
        [System.ComponentModel.Category("Editor properties"), Description("The title text when editing."), DefaultValue("")]
        public string EditTitleText
        {
            get { return msEditTitleText; }
            set { msEditTitleText = value; }
        }
        /// <summary>
        /// The title text when adding.
        /// </summary>
        [System.ComponentModel.Category("Editor properties"), Description("The title text when adding."), DefaultValue("")]
        public string AddTitleText
        {
            get { return msAddTitleText; }
            set
            {
                msAddTitleText = value;
                // Also sets the window caption at once. EditTitleText takes effect only through
                // NewChecked.
                this.Text = value;
            }
        }
        /// <summary>
        /// Whether add more new record or not (just use for control soft).
        /// </summary>
        [Browsable(false)]
        public bool NewChecked
        {
            get { return mbNewChecked; }
            set
            {
                mbNewChecked = value;
                // The caption is recomputed on every set, even when the value is unchanged.
                this.Text = this.FormTitle;
            }
        }
        /// <summary>
        /// Get or set the local form lister.
        /// </summary>
        [Browsable(false)]
        public FormListLister LocalFormLister
        {
            get { return moLocalFormLister; }
            set
            {
                moLocalFormLister = value;
                // Re-lays out the free fields from the new lister's LocalFieldCount, so assign it
                // after the lister is configured. A null lister counts as zero fields, which hides
                // the lookup row.
                this.OnResizeLocalForm();
            }
        }
        /// <summary>
        /// Get the local field name from the lister control.
        /// </summary>
        [Browsable(false)]
        protected string LocalFieldName
        {
            // Empty string when no lister is attached, which also empties the key used by OnSave.
            get { return (this.LocalFormLister != null) ? this.LocalFormLister.LocalFieldName : string.Empty; }
        }
        /// <summary>
        /// Get the local field count from the lister control.
        /// </summary>
        /// <returns>Local field count.</returns>
        private int GetLocalFieldCount()
        {
            return (this.LocalFormLister != null) ? this.LocalFormLister.LocalFieldCount : 0;
        }
        /// <summary>
        /// Get the order field name from the lister control.
        /// </summary>
        /// <returns>Order field names.</returns>
        private string GetOrderFieldNames()
        {
            return (this.LocalFormLister != null) ? this.LocalFormLister.OrderFieldNames : string.Empty;
        }
        /// <summary>
        /// Get or set the local table that saved data.
        /// </summary>
        [Browsable(false)]
        public DataTable LocalTable
        {
            get 
            {
                // An explicitly set table takes priority, then the lister's table, then null.
                if (moLocalTable != null) return moLocalTable;
                else if (this.LocalFormLister != null && this.LocalFormLister.LocalTable != null) return this.LocalFormLister.LocalTable;
                return null;
            }
            set { moLocalTable = value; }
        }
        /// <summary>
        /// Get or set current row in local table.
        /// </summary>
        [Browsable(false)]
        public DataRow LocalCurrentRow
        {
            get { return moLocalCurrentRow; }
            set
            {
                this.moLocalCurrentRow = value;
                // OnShow runs only for rows in the Unchanged state, so Added or Modified rows
                // carrying pending values are not redisplayed. OnReset runs in every case,
                // including null.
                if (this.moLocalCurrentRow != null && this.moLocalCurrentRow.RowState == DataRowState.Unchanged) 
                    this.OnShow();
                OnReset();
            }
        }
        /// <summary>
        /// Get the lister's grid browser.
        /// </summary>
        private DataGridView GetLocalGridBrowser
        {
            get
            {
                if (this.LocalFormLister != null) return this.LocalFormLister.LocalGridBrowser;
                return null;
            }
        }
        /// <summary>
        /// Whether refresh or not the lister control after edited(save).
        /// </summary>
        /// <returns>True or false.</returns>
        private bool GetRefreshAfterChanged()
        {
            return (this.LocalFormLister != null) ? this.LocalFormLister.RefreshAfterChanged : false;
        }
        /// <summary>
        /// Get or set the first free code.
        /// </summary>
        [System.ComponentModel.Category("Editor properties"), Description("Get or set the first free code.")]
        public string FirstFreeCode
        {
            get { return this.msFirstFreeCode; }
            set
            {
                this.msFirstFreeCode = value;
                // Single quotes are doubled for the filter expression: code O'K becomes
                // LOAI='O''K', and null becomes LOAI=''.
                this.txtMa_Loai1.FirstFilter = "LOAI='" + (this.msFirstFreeCode ?? string.Empty).Replace("'", "''") + "'";
            }
        }
        /// <summary>
        /// Get or set the second free code.
        /// </summary>
        [System.ComponentModel.Category("Editor properties"), Description("Get or set the second free code.")]
        public string SecondFreeCode
        {
            get { return this.msSecondFreeCode; }
            set
            {
                this.msSecondFreeCode = value;
                this.txtMa_Loai2.FirstFilter = "LOAI='" + (this.msSecondFreeCode ?? string.Empty).Replace("'", "''") + "'";
            }
        }
        /// <summary>
        /// Get or set the third free code.
        /// </summary>
        [System.ComponentModel.Category("Editor properties"), Description("Get or set the third free code.")]
        public string ThirdFreeCode
        {
            get { return this.msThirdFreeCode; }
            set
            {
                this.msThirdFreeCode = value;
                this.txtMa_Loai3.FirstFilter = "LOAI='" + (this.msThirdFreeCode ?? string.Empty).Replace("'", "''") + "'";
            }
        }
        /// <summary>
        /// Get or set userdefined1.
        /// </summary>
        public object UserDefined1
        {
            get { return this.mos_User1; }
            set { this.mos_User1 = value; }
        }
        /// <summary>
        /// Get or set userdefined2.
        /// </summary>
        public object UserDefined2
        {
            get { return this.mos_User2; }
            set { this.mos_User2 = value; }
        }
        /// <summary>
        /// Get or set userdefined3.
        /// </summary>
        public object UserDefined3
        {
            get { return this.mos_User3; }
            set { this.mos_User3 = value; }
        }
        /// <summary>
        /// Get or set userdefined4.
        /// </summary>
        public object UserDefined4
        {
            get { return this.mos_User4; }
            set { this.mos_User4 = value; }
        }
        #endregion

        #region Virtual methods
        /// <summary>
        /// Call when show form control.
        /// </summary>
        public virtual void OnShow()
        {
        }
        /// <summary>
        /// Call after adding new or editing item(s).
        /// </summary>
        protected virtual void OnReset()
        {
        }
        /// <summary>
        /// Call when clicking the new button.
        /// </summary>
        protected virtual void OnAdd()
        {
            // Setting NewChecked switches the caption to AddTitleText before the toolbar enters
            // the editing state.
            this.NewChecked = true;
            this.OnResetStatus(false);
        }
        /// <summary>
        /// Call when clicking the edit button.
        /// </summary>
        protected virtual void OnEdit()
        {
            // Ignored when edit mode is off or when there is no table or no rows, including when
            // no lister supplies one.
            if (!this.ShowEditButton) return;
            if (this.LocalTable == null || this.LocalTable.Rows.Count == 0) return;
            this.OnResetStatus(false);
        }
        /// <summary>
        /// Call when clicking the cancel button.
        /// </summary>
        protected virtual void OnCancel()
        {
            this.OnResetStatus(true);
        }
        /// <summary>
        /// Call when reseting status.
        /// </summary>
        /// <param name="pb_Status">The status.</param>
        protected virtual void OnResetStatus(bool pb_Status)
        {
            // True is the browse state, with Add, Edit and Delete on and Save and Cancel off.
            // False is the editing state, the exact reverse.
            this.cmdAdd.Enabled = pb_Status;
            this.cmdEdit.Enabled = pb_Status;
            this.cmdDelete.Enabled = pb_Status;
            this.cmdSave.Enabled = !pb_Status;
            this.cmdCancel.Enabled = !pb_Status;
        }
        /// <summary>
        /// Call when clicking the delete button.
        /// </summary>
        protected virtual void OnDelete()
        {
        }
        /// <summary>
        /// Call when clicking the save button.
        /// </summary>
        /// <returns>True or false.</returns>
        public virtual bool OnSave()
        {
            // With the Save button hidden, the base save reports success and skips refreshing and
            // repositioning.
            if (!this.ShowSaveButton) return true;
            // In edit mode the toolbar returns to the browse state before the lister is touched.
            if (this.ShowEditButton) OnResetStatus(true);
            // GetRefreshAfterChanged is false without a lister, which guards the LocalFormLister
            // dereference here.
            if (this.GetRefreshAfterChanged()) this.LocalFormLister.OnRefresh();
            // Non-empty sort names come only from a lister, whose grid must then exist with a
            // BindingSource as its DataSource for this cast to work.
            if (!this.GetOrderFieldNames().Equals(string.Empty)) ((BindingSource)this.GetLocalGridBrowser.DataSource).Sort = this.GetOrderFieldNames();
            // Moves the lister onto the row whose key column matches the current row.
            // LocalCurrentRow must be non-null and must contain LocalFieldName.
            if (this.LocalFormLister != null) this.LocalFormLister.OnSetPosition(this.LocalFieldName, this.LocalCurrentRow[this.LocalFieldName]);
            return true;
        }
        #endregion

        /// <summary>
        /// Show the message from a result.
        /// </summary>
        /// <param name="row">Current data row.</param>
        /// <param name="pi_Result">The result.</param>
        /// <returns>True of false.</returns>
        public bool ShowMessage(DataRow row, int pi_Result)
        {
            // Codes -1 to -4 each roll back the row's pending changes, show their own error text
            // and return true. For example, -2 rejects the changes, shows text 1883 and returns
            // true. Any other code, including 0 or a positive number, returns false and leaves the
            // row untouched.
            switch (pi_Result)
            {
                case -1:
                    row.RejectChanges();
                    MessageBox.Show(EZInstance.GetTextString(5), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                case -2:
                    row.RejectChanges();
                    MessageBox.Show(EZInstance.GetTextString(1883), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                case -3:
                    row.RejectChanges();
                    MessageBox.Show(EZInstance.GetTextString(6), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                case -4:
                    row.RejectChanges();
                    MessageBox.Show(EZInstance.GetTextString(1530), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Get title based on status.
        /// </summary>
        /// <returns>Title text.</returns>
        private string FormTitle
        {
            // NewChecked true selects AddTitleText and false selects EditTitleText.
            get { return !this.NewChecked ? this.EditTitleText : this.AddTitleText; }
        }

        /// <summary>
        /// Restructure local form design.
        /// </summary>
        private void OnResizeLocalForm()
        {
            // With free fields enabled but zero lister fields (or no lister), the lookup row is
            // hidden and the form shrinks by one box height plus 3 pixels; for example, a height
            // of 220 becomes 197. MinimumSize is lowered first when needed, because WinForms
            // clamps Height to MinimumSize.
            if (this.ShowFreeFields && this.GetLocalFieldCount() < 1)
            {
                this.lblPhan_Loai.Visible = false;
                this.txtMa_Loai1.Visible = false;
                this.txtMa_Loai2.Visible = false;
                this.txtMa_Loai3.Visible = false;
                //
                Size sizeMinimum = this.MinimumSize;
                if (sizeMinimum.Height > this.Height - this.txtMa_Loai1.Height - 3)
                    this.MinimumSize = new Size(this.MinimumSize.Width, this.Height - this.txtMa_Loai1.Height - 3);
                this.Height = this.Height - this.txtMa_Loai1.Height - 3;
            }
            else if (this.ShowFreeFields && this.GetLocalFieldCount() > 0)
            {
                // Boxes beyond the field count are made read-only and removed from the tab order.
                // With a count of 2, box 2 is editable and box 3 is not; box 1 is always editable
                // here.
                this.txtMa_Loai2.ReadOnly = this.GetLocalFieldCount() < 2;
                this.txtMa_Loai2.TabStop = this.GetLocalFieldCount() > 1;
                this.txtMa_Loai3.ReadOnly = this.GetLocalFieldCount() < 3;
                this.txtMa_Loai3.TabStop = this.GetLocalFieldCount() > 2;
            }
        }

        /// <summary>
        /// In edit mode, saving needs the button enabled and the last control valid, and the form
        /// stays open. Otherwise the grid edit is committed, the record validated and saved, and
        /// the form closes only when OnSave returns true.
        /// </summary>
        private void cmdSaveClick(object sender, EventArgs e)
        {
            if (ShowEditButton && cmdSave.Enabled && ValidateLastControl())
            {
                // A DataGridView editing control sits in an editing panel whose parent is the
                // grid, so the two-level Parent walk reaches the grid. EndEdit then pushes the
                // typed cell value to the data before saving.
                if (this.ActiveControl is IDataGridViewEditingControl && this.ActiveControl.Parent != null && this.ActiveControl.Parent.Parent != null && this.ActiveControl.Parent.Parent is DataGridView) (this.ActiveControl.Parent.Parent as DataGridView).EndEdit();
                OnSave();
            }
            else if (!ShowEditButton)
            {
                if (this.ActiveControl is IDataGridViewEditingControl && this.ActiveControl.Parent != null && this.ActiveControl.Parent.Parent != null && this.ActiveControl.Parent.Parent is DataGridView) (this.ActiveControl.Parent.Parent as DataGridView).EndEdit();
                if (ValidateLastControl() && OnSave()) Close();
            }
        }

        /// <summary>
        /// The current record is validated and saved first, and nothing else happens if either step
        /// fails. In edit mode, OnSave sets the browse state and OnAdd then switches back to
        /// editing. Otherwise a new record starts only when the lister allows adding.
        /// </summary>
        private void cmdAddOnClick(object sender, EventArgs e)
        {
            if (ValidateLastControl() && OnSave())
            {
                if (!ShowEditButton)
                {
                    if (this.AllowAddItem)
                    {
                        this.NewChecked = true;
                        OnReset();
                    }
                    else
                    {
                        this.NewChecked = false;
                        // Refusal keeps the edit caption by clearing NewChecked before showing
                        // text 7.
                        MessageBox.Show(EZInstance.GetTextString(7), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                    OnAdd();
            }
        }

        private void cmdEditClick(object sender, EventArgs e)
        {
            OnEdit();
        }

        private void cmdDeleteClick(object sender, EventArgs e)
        {
            OnDelete();
        }

        private void cmdCancelClick(object sender, EventArgs e)
        {
            OnCancel();
        }

        private void cmdCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        #region Keyboard Processing
        /// <summary>
        /// Xu ly su kien shortcut cho form
        /// </summary>
        /// <param name="msg">message</param>
        /// <param name="keyData">key code</param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Every key listed here returns true, even when its action was skipped, so these keys
            // never reach the base handler or the focused control.
            switch (keyData)
            {
                case Keys.F2:
                    // Same flow as the Add button, but it also requires the Add button to be
                    // visible and enabled.
                    if (ShowAddButton && cmdAdd.Enabled && ValidateLastControl() && OnSave())
                        if (!ShowEditButton)
                        {
                            if (this.AllowAddItem)
                            {
                                this.NewChecked = true;
                                this.OnReset();
                            }
                            else
                            {
                                this.NewChecked = false;
                                MessageBox.Show(EZInstance.GetTextString(7), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                            OnAdd();
                    return true;
                case Keys.F3:
                    // The else binds to the inner if. In the browse state F3 starts editing; in
                    // the editing state it saves like the Save button. With edit mode off it does
                    // nothing.
                    if (ShowEditButton)
                        if (cmdEdit.Enabled) OnEdit();
                        else if (cmdSave.Enabled && ValidateLastControl())
                        {
                            if (this.ActiveControl is IDataGridViewEditingControl && this.ActiveControl.Parent != null && this.ActiveControl.Parent.Parent != null && this.ActiveControl.Parent.Parent is DataGridView) (this.ActiveControl.Parent.Parent as DataGridView).EndEdit();
                            OnSave();
                        }
                    return true;
                case Keys.Escape:
                    // Cancels only while editing with Cancel enabled. In the browse state or
                    // direct mode, Escape closes the form.
                    if (ShowEditButton && cmdCancel.Enabled) OnCancel();
                    else Close();
                    return true;
                case Keys.F8:
                    // Works only when Delete is both visible and enabled.
                    if (ShowDeleteButton && cmdDelete.Enabled) OnDelete();
                    return true;
                case Keys.Control | Keys.Enter:
                    // Always commits a pending grid cell edit. Saving and closing happen only in
                    // direct mode, so in edit mode Ctrl+Enter just commits the cell.
                    if (this.ActiveControl is IDataGridViewEditingControl && this.ActiveControl.Parent != null && this.ActiveControl.Parent.Parent != null && this.ActiveControl.Parent.Parent is DataGridView) (this.ActiveControl.Parent.Parent as DataGridView).EndEdit();
                    if (cmdSave.Enabled && !ShowEditButton && ValidateLastControl() && OnSave()) Close();
                    return true;
            }
            // Unlisted keys fall through to the base form's normal shortcut processing.
            return base.ProcessCmdKey(ref msg, keyData);    // Mac dinh
        }
        #endregion
    }
}
