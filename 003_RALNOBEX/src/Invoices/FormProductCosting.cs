/*
 * Defines a Windows Forms screen that loads costing data through DmPBSPDataAccess into two linked
 * grids and lets the user re-allocate amounts or run server-side costing actions. Loading fills
 * the upper grid, and entering one of its rows loads a detail table for that row's item code into
 * the lower grid. Editing the one editable detail column moves the difference between amount
 * columns in both grids and sends the new value to ReAllocation. The field _currentRowIndex is
 * shared by these steps, and the two edit-amount fields tie each cell's begin and end events
 * together.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PublicClass;
using EZInstance = PublicClass.Assignment;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public class FormProductCosting : FormControl 
    {
        /// <summary>
        /// Set at CellBeginEdit and read at CellEndEdit, so a detail edit's before and after values
        /// are compared only within one edit.
        /// </summary>
        decimal _amountBeforeEdit, _amountAfterEdit;
        object _userDefined1, _userDefined2, _userDefined3, _userDefined4;
        /// <summary>
        /// The only data access object, shared by every load, update and delete call in the form.
        /// </summary>
        DmPBSPDataAccess _dataAccess = new DmPBSPDataAccess();
        IContainer components;
        TextSearch ItemCode;
        TextControl ItemDescription;
        LabelControl label1;
        BtnControl btnLoad;
        BtnControl btnUpdate;
        BtnControl btnReversal;
        LabelControl label2;
        SplitContainer splitContainer1;
        GridControl GridTable;
        GridControl GridDetail;
        DataGridViewTextBoxColumn colItemCode;
        DataGridViewTextBoxColumn colItemDescription;
        NumericColumn colPurchaseCost;
        NumericColumn colOtherCost;
        NumericColumn colQuantity;
        NumericColumn colUnitPrice;
        NumericColumn colAmount;
        NumericColumn colConversionQuantity;
        NumericColumn colMultiplier;
        NumericColumn colChildCost;
        DataGridViewTextBoxColumn colSemifinished;
        NumericColumn colDetailPurchaseCost;
        NumericColumn colDetailOtherCost;
        NumericColumn colDetailUnitPrice;
        NumericColumn colDetailAmount;
        NumericColumn colDetailChildCost;

        /// <summary>
        /// Holds the upper-grid row whose detail is shown, where -1 means none, so the next
        /// ShowDetail call always reloads.
        /// </summary>
        int _currentRowIndex = -1;
        /// <summary>
        /// Unlike the other constructor, this leaves AutoGenerateColumns and the UserDefined values
        /// at their defaults.
        /// </summary>
        public FormProductCosting() 
        {
            InitializeComponent();
            SetColumnHeaders();
        }

        /// <summary>
        /// UserDefined1 and UserDefined2 reach every data call, and UserDefined2 must hold a boxed
        /// DateTime, because the update and delete handlers cast it. Turning off
        /// AutoGenerateColumns keeps the grids to the columns built in InitializeComponent.
        /// </summary>
        public FormProductCosting(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4) 
        {
            InitializeComponent();
            SetColumnHeaders();
            GridTable.AutoGenerateColumns = false;
            GridDetail.AutoGenerateColumns = false;
            UserDefined1 = poUserDefined1;
            UserDefined2 = poUserDefined2;
            UserDefined3 = poUserDefined3;
            UserDefined4 = poUserDefined4;
        }

        /// <summary>
        /// Must run after InitializeComponent, since it writes to the columns that method creates,
        /// and it overwrites their designer headers with localized text looked up by ID, some
        /// joined by a separator string.
        /// </summary>
        void SetColumnHeaders() 
        {
            colItemCode.HeaderText = EZInstance.GetTextString(463, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true);
            colItemDescription.HeaderText = EZInstance.GetTextString(463, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, true);
            colPurchaseCost.HeaderText = EZInstance.GetTextString(546, true);
            colOtherCost.HeaderText = EZInstance.GetTextString(547, true);
            colQuantity.HeaderText = EZInstance.GetTextString(548, true);
            colUnitPrice.HeaderText = EZInstance.GetTextString(336, true);
            colAmount.HeaderText = EZInstance.GetTextString(549, true);
            colConversionQuantity.HeaderText = EZInstance.GetTextString(551, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(335, true);
            colMultiplier.HeaderText = EZInstance.GetTextString(551, false) + StringDecryptor.Get(-1796224018);
            colChildCost.HeaderText = EZInstance.GetTextString(551, false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(968, true);
            colSemifinished.HeaderText = EZInstance.GetTextString(504, true);
            colDetailPurchaseCost.HeaderText = EZInstance.GetTextString(552, true);
            colDetailOtherCost.HeaderText = EZInstance.GetTextString(464, true);
            colDetailUnitPrice.HeaderText = EZInstance.GetTextString(336, true);
            colDetailAmount.HeaderText = EZInstance.GetTextString(553, true);
            colDetailChildCost.HeaderText = EZInstance.GetTextString(554, true);
        }

        public object UserDefined1 
        {
            get { return _userDefined1; }
            set { _userDefined1 = value; }
        }

        public object UserDefined2 
        {
            get { return _userDefined2; }
            set { _userDefined2 = value; }
        }

        public object UserDefined3 
        {
            get { return _userDefined3; }
            set { _userDefined3 = value; }
        }

        public object UserDefined4 
        {
            get { return _userDefined4; }
            set { _userDefined4 = value; }
        }

        int GetCurrentRowIndex() 
        {
            return _currentRowIndex;
        }

        /// <summary>
        /// Reloads only when the row changes, so repeated RowEnter events for the same row skip the
        /// database. An item code stored as DBNull converts to an empty string, and that case
        /// clears the detail grid instead of querying.
        /// </summary>
        void ShowDetail(int rowIndex) 
        {
            if (_currentRowIndex != rowIndex) 
            {
                _currentRowIndex = rowIndex;
                // Reads the item code from the column colItemCode is bound to.
                object itemCode = ((DataRowView)GridTable.Rows[_currentRowIndex].DataBoundItem).Row[StringDecryptor.Get(-1796216060)];
                if (!string.IsNullOrEmpty(itemCode.ToString()))
                {
                    DataTable dtD = _dataAccess.GetDetailTable(EZInstance.Subsidiary, UserDefined1, UserDefined2, itemCode);
                    GridDetail.DataSource = new BindingSource(dtD, dtD.TableName);
                }
                else GridDetail.DataSource = null;
            }
        }

        /// <summary>
        /// Escape closes the form, but the key is still passed to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) 
        {
            if (keyData == Keys.Escape) 
            {
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Raised by btnReversal's click. It resets _currentRowIndex before rebinding, so the
        /// RowEnter raised by the new data reloads the detail even when it lands on index 0 again.
        /// </summary>
        void LoadData_Click(object sender, EventArgs e) 
        {
            DataTable dtD = _dataAccess.GetMasterTable(EZInstance.Subsidiaries, UserDefined1, UserDefined2, UserDefined3, ItemCode.Value);
            _currentRowIndex = -1;
            GridTable.DataSource = new BindingSource(dtD, dtD.TableName);
        }

        /// <summary>
        /// Sorting moves rows under the same indexes, so the cached index is cleared and the detail
        /// is reloaded for whichever row is now current.
        /// </summary>
        private void GridTable_Sorted(object sender, EventArgs e)
        {
            _currentRowIndex = -1;
            if (GridTable.CurrentRow != null) ShowDetail(GridTable.CurrentRow.Index);
        }

        /// <summary>
        /// Raised by btnLoad's click. The date in UserDefined2 is refused with a stop message when
        /// it falls before the opening date or on or before the ending date, and only a later date
        /// runs UpdateProductCosting.
        /// </summary>
        void UpdateCosting_Click(object sender, EventArgs e) 
        {
            if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise) 
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                _dataAccess.UpdateProductCosting(EZInstance.Subsidiary, UserDefined1, UserDefined2, ItemCode.Value, UserDefined3);
                MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Raised by btnUpdate's click. It applies the same date rule, then asks for confirmation
        /// before calling PhanBo_Delete_All for the entered item code.
        /// </summary>
        void btnReversal_Click(object sender, EventArgs e) 
        {
            if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else 
            {
                if (MessageBox.Show(EZInstance.GetTextString(76), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    _dataAccess.PhanBo_Delete_All(EZInstance.Subsidiary, UserDefined1, UserDefined2, ItemCode.Value);
                }
            }
        }

        void GridTable_RowEnter(object sender, DataGridViewCellEventArgs e) 
        {
            ShowDetail(e.RowIndex);
        }

        void GridDetail_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) 
        {
            // Captures the value of the column colDetailChildCost is bound to, before the edit.
            // The cast to decimal throws if that value is DBNull.
            _amountBeforeEdit = (decimal)((DataRowView)GridDetail.Rows[e.RowIndex].DataBoundItem).Row[StringDecryptor.Get(-1796235091)];
        }

        void GridDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e) 
        {
            _amountAfterEdit = (decimal)((DataRowView)GridDetail.Rows[e.RowIndex].DataBoundItem).Row[StringDecryptor.Get(-1796235091)];
            // Index 5 is colDetailChildCost, the only detail column not marked ReadOnly. An edit
            // that leaves the value unchanged does nothing.
            if (e.ColumnIndex == 5 && _amountBeforeEdit != _amountAfterEdit) 
            {
                // Example with 100 before and 80 after: the master and detail amount columns each
                // gain 20, and the master child-cost column loses 20. The new value 80 is then
                // sent to ReAllocation with the current master row's item code. Answering No
                // writes 100 back into the detail cell. GridTable must have a current row here.
                if (MessageBox.Show(EZInstance.GetTextString(77), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) 
                {
                    ((DataRowView)GridTable.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-1796234913)] = (decimal)((DataRowView)GridTable.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-1796234913)] + _amountBeforeEdit - _amountAfterEdit;
                    ((DataRowView)GridTable.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-1796235091)] = (decimal)((DataRowView)GridTable.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-1796235091)] - _amountBeforeEdit + _amountAfterEdit;
                    ((DataRowView)GridDetail.Rows[e.RowIndex].DataBoundItem).Row[StringDecryptor.Get(-1796234913)] = (decimal)((DataRowView)GridDetail.Rows[e.RowIndex].DataBoundItem).Row[StringDecryptor.Get(-1796234913)] + _amountBeforeEdit - _amountAfterEdit;
                    _dataAccess.ReAllocation(EZInstance.Subsidiary, UserDefined1, UserDefined2, ((DataRowView)GridTable.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-1796216060)], ((DataRowView)GridDetail.Rows[e.RowIndex].DataBoundItem).Row[StringDecryptor.Get(-1796241224)], _amountAfterEdit);
                }
                else ((DataRowView)GridDetail.Rows[e.RowIndex].DataBoundItem).Row[StringDecryptor.Get(-1796235091)] = _amountBeforeEdit;
            }
        }

        // Dispose resources.
        protected override void Dispose(bool disposing) 
        {
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            // Called whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed horizontal split: the read-only master grid takes the top 394 pixels
        /// and the detail grid fills the rest. RowEnter and Sorted drive the detail loading, and
        /// CellBeginEdit and CellEndEdit drive re-allocation.
        /// </summary>
        private void InitializeComponent() 
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormProductCosting));
            DynamicFontColorClass dynamicFontColor1 = new DynamicFontColorClass();
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle13 = new DataGridViewCellStyle();

            ItemCode = new TextSearch();
            ItemDescription = new TextControl();
            label1 = new LabelControl();
            btnLoad = new BtnControl();
            btnUpdate = new BtnControl();
            btnReversal = new BtnControl();
            label2 = new LabelControl();
            splitContainer1 = new SplitContainer();
            GridTable = new GridControl();
            colItemCode = new DataGridViewTextBoxColumn();
            colItemDescription = new DataGridViewTextBoxColumn();
            colPurchaseCost = new NumericColumn();
            colOtherCost = new NumericColumn();
            colQuantity = new NumericColumn();
            colUnitPrice = new NumericColumn();
            colAmount = new NumericColumn();
            colConversionQuantity = new NumericColumn();
            colMultiplier = new NumericColumn();
            colChildCost = new NumericColumn();
            GridDetail = new GridControl();
            colSemifinished = new DataGridViewTextBoxColumn();
            colDetailPurchaseCost = new NumericColumn();
            colDetailOtherCost = new NumericColumn();
            colDetailUnitPrice = new NumericColumn();
            colDetailAmount = new NumericColumn();
            colDetailChildCost = new NumericColumn();

            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();         
                        
            ((ISupportInitialize)(this.GridTable)).BeginInit();
            ((ISupportInitialize)(this.GridDetail)).BeginInit();
            this.SuspendLayout();

            // this.TextValidateLastControl.
            this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);

            // ItemCode.
            this.ItemCode.CharacterCasing = CharacterCasing.Upper;
            this.ItemCode.CheckTextSearched = false;
            this.ItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.ItemCode.EmptyIsValid = true;
            this.ItemCode.FieldDisplay = StringDecryptor.Get(-1796216008);
            this.ItemCode.FieldName = string.Empty;
            this.ItemCode.FirstFilter = StringDecryptor.Get(-1796234925);
            this.ItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ItemCode.FoundIsValid = true;
            this.ItemCode.Location = new System.Drawing.Point(94, 20);
            this.ItemCode.MaxLength = 32;
            this.ItemCode.Name = StringDecryptor.Get(-1796213193);
            this.ItemCode.OldValue = null;
            this.ItemCode.Size = new System.Drawing.Size(111, 20);
            this.ItemCode.TabIndex = 87;
            this.ItemCode.TableName = StringDecryptor.Get(-1796298620);
            this.ItemCode.TextDisplay = this.ItemDescription;
            this.ItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ItemCode.Value = resources.GetObject(StringDecryptor.Get(-1796213210));

            // ItemDescription.
            this.ItemDescription.BackColor = System.Drawing.SystemColors.Control;
            this.ItemDescription.BorderStyle = BorderStyle.None;
            this.ItemDescription.CheckTextSearched = false;
            this.ItemDescription.Enabled = false;
            this.ItemDescription.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ItemDescription.ForeColor = System.Drawing.Color.Blue;
            this.ItemDescription.Location = new System.Drawing.Point(211, 23);
            this.ItemDescription.Name = StringDecryptor.Get(-1796213037);
            this.ItemDescription.OldValue = null;
            this.ItemDescription.Size = new System.Drawing.Size(313, 13);
            this.ItemDescription.TabIndex = 89;
            this.ItemDescription.UserTextLength = EZInstance.TextControlLength.None;
            this.ItemDescription.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.ItemDescription.Value = resources.GetObject(StringDecryptor.Get(-1796213053));              

            // label1.
            this.label1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = StringDecryptor.Get(-1796213244);
            this.label1.Size = new System.Drawing.Size(76, 28);
            this.label1.TabIndex = 88;
            this.label1.Text = StringDecryptor.Get(-1796234897);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;            
            this.label1.TextStringID = 540;

            // btnLoad. The buttons are wired by their texts, as the plain copy FormProductCosting.2.cs
            // shows them: 543 the average costing, 542 the allocations' delete, 541 the load.
            this.btnLoad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnLoad.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.btnLoad.Location = new System.Drawing.Point(864, 19);
            this.btnLoad.Name = StringDecryptor.Get(-1796234988);
            this.btnLoad.Size = new System.Drawing.Size(140, 23);
            this.btnLoad.TabIndex = 90;
            this.btnLoad.Text = StringDecryptor.Get(-1796235006);
            this.btnLoad.TextStringID = 543;
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.UpdateCosting_Click);
            
            // btnUpdate.
            this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnUpdate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.btnUpdate.Location = new System.Drawing.Point(718, 19);
            this.btnUpdate.Name = StringDecryptor.Get(-1796234971);
            this.btnUpdate.Size = new System.Drawing.Size(140, 23);
            this.btnUpdate.TabIndex = 90;
            this.btnUpdate.Text = StringDecryptor.Get(-1796234797);
            this.btnUpdate.TextStringID = 542;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnReversal_Click);

            // btnReversal.
            this.btnReversal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnReversal.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.btnReversal.Location = new System.Drawing.Point(572, 19);
            this.btnReversal.Name = StringDecryptor.Get(-1796234768);
            this.btnReversal.Size = new System.Drawing.Size(140, 23);
            this.btnReversal.TabIndex = 90;
            this.btnReversal.Text = StringDecryptor.Get(-1796234850);
            this.btnReversal.TextStringID = 541;
            this.btnReversal.UseVisualStyleBackColor = true;
            this.btnReversal.Click += new System.EventHandler(this.LoadData_Click);

            // label2.
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label2.Location = new System.Drawing.Point(-2, 55);
            this.label2.Name = StringDecryptor.Get(-1796234872);
            this.label2.Size = new System.Drawing.Size(1019, 2);
            this.label2.TabIndex = 91;
            this.label2.Text = StringDecryptor.Get(-1796234897);

            // splitContainer1.
            this.splitContainer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 57);
            this.splitContainer1.Name = StringDecryptor.Get(-1796234828);
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.GridTable);
            this.splitContainer1.Panel2.Controls.Add(this.GridDetail);
            this.splitContainer1.Size = new System.Drawing.Size(1016, 641);
            this.splitContainer1.SplitterDistance = 394;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 92;

            // GridTable.
            this.GridTable.AllowUserToAddRows = false;
            this.GridTable.AllowUserToDeleteRows = false;
            this.GridTable.CheckAutoSize = true;
            this.GridTable.CheckColor = false;
            this.GridTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridTable.Columns.AddRange(new DataGridViewColumn[]
            {
                this.colItemCode,
                this.colItemDescription,
                this.colPurchaseCost,
                this.colOtherCost,
                this.colQuantity,
                this.colUnitPrice,
                this.colAmount,
                this.colConversionQuantity,
                this.colMultiplier,
                this.colChildCost,
                
            });
            this.GridTable.Dock = DockStyle.Fill;
            dynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor1.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            dynamicFontColor1.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
            this.GridTable.DynamicFontColors.Add(dynamicFontColor1);
            this.GridTable.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.GridTable.FullRowSelect = true;
            this.GridTable.IsParentBrowser = false;
            this.GridTable.Location = new System.Drawing.Point(0, 0);
            this.GridTable.Name = StringDecryptor.Get(-1796282242);
            this.GridTable.ReadOnly = true;
            this.GridTable.Size = new System.Drawing.Size(1016, 394);
            this.GridTable.TabIndex = 0;
            this.GridTable.RowEnter += new DataGridViewCellEventHandler(this.GridTable_RowEnter);
            this.GridTable.Sorted += new System.EventHandler(this.GridTable_Sorted);
            
            // colItemCode.
            this.colItemCode.DataPropertyName = StringDecryptor.Get(-1796216060);
            this.colItemCode.HeaderText = StringDecryptor.Get(-1796231586);
            this.colItemCode.Name = StringDecryptor.Get(-1796282267);
            this.colItemCode.ReadOnly = true;
            this.colItemCode.Width = 77;

            // colItemDescription.
            this.colItemDescription.DataPropertyName = StringDecryptor.Get(-1796216008);
            this.colItemDescription.HeaderText = StringDecryptor.Get(-1796231613);
            this.colItemDescription.Name = StringDecryptor.Get(-1796282345);
            this.colItemDescription.ReadOnly = true;
            this.colItemDescription.Width = 195;

            // colPurchaseCost.
            this.colPurchaseCost.DataPropertyName = StringDecryptor.Get(-1796231582);
            cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPurchaseCost.DefaultCellStyle = cellStyle1;
            this.colPurchaseCost.HeaderText = StringDecryptor.Get(-1796231657);
            this.colPurchaseCost.Name = StringDecryptor.Get(-1796282156);
            this.colPurchaseCost.ReadOnly = true;
            this.colPurchaseCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPurchaseCost.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colPurchaseCost.Width = 103;

            // colOtherCost.
            this.colOtherCost.DataPropertyName = StringDecryptor.Get(-1796231630);
            cellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colOtherCost.DefaultCellStyle = cellStyle2;
            this.colOtherCost.HeaderText = StringDecryptor.Get(-1796231642);
            this.colOtherCost.Name = StringDecryptor.Get(-1796282217);
            this.colOtherCost.ReadOnly = true;
            this.colOtherCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOtherCost.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colOtherCost.Width = 103;

            // colQuantity.
            this.colQuantity.DataPropertyName = StringDecryptor.Get(-1796231427);
            cellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.DefaultCellStyle = cellStyle3;
            this.colQuantity.HeaderText = StringDecryptor.Get(-1796231446);
            this.colQuantity.Name = StringDecryptor.Get(-1796282208);
            this.colQuantity.ReadOnly = true;
            this.colQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colQuantity.Width = 77;

            // colUnitPrice.
            this.colUnitPrice.DataPropertyName = StringDecryptor.Get(-1796331148);
            cellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colUnitPrice.DefaultCellStyle = cellStyle4;
            this.colUnitPrice.HeaderText = StringDecryptor.Get(-1796328714);
            this.colUnitPrice.Name = StringDecryptor.Get(-1796282011);
            this.colUnitPrice.ReadOnly = true;
            this.colUnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colUnitPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.colUnitPrice.Width = 103;

            // colAmount.
            this.colAmount.DataPropertyName = StringDecryptor.Get(-1796234913);
            cellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colAmount.DefaultCellStyle = cellStyle5;
            this.colAmount.HeaderText = StringDecryptor.Get(-1796231489);
            this.colAmount.Name = StringDecryptor.Get(-1796282066);
            this.colAmount.ReadOnly = true;
            this.colAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colAmount.Width = 103;

            // colConversionQuantity.
            this.colConversionQuantity.DataPropertyName = StringDecryptor.Get(-1796231334);
            cellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colConversionQuantity.DefaultCellStyle = cellStyle6;
            this.colConversionQuantity.HeaderText = StringDecryptor.Get(-1796231349);
            this.colConversionQuantity.Name = StringDecryptor.Get(-1796281869);
            this.colConversionQuantity.ReadOnly = true;
            this.colConversionQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colConversionQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.colConversionQuantity.Width = 77;

            // colMultiplier.
            this.colMultiplier.DataPropertyName = StringDecryptor.Get(-1796231326);
            cellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colMultiplier.DefaultCellStyle = cellStyle7;
            this.colMultiplier.HeaderText = StringDecryptor.Get(-1796231403);
            this.colMultiplier.Name = StringDecryptor.Get(-1796281963);
            this.colMultiplier.ReadOnly = true;
            this.colMultiplier.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMultiplier.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colMultiplier.Width = 32;

            // colChildCost.
            this.colChildCost.DataPropertyName = StringDecryptor.Get(-1796235091);
            cellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colChildCost.DefaultCellStyle = cellStyle8;
            this.colChildCost.HeaderText = StringDecryptor.Get(-1796231411);
            this.colChildCost.Name = StringDecryptor.Get(-1796281977);
            this.colChildCost.ReadOnly = true;
            this.colChildCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colChildCost.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colChildCost.Width = 103;

            // GridDetail.
            this.GridDetail.AllowUserToAddRows = false;
            this.GridDetail.AllowUserToDeleteRows = false;
            this.GridDetail.CheckAutoSize = true;
            this.GridDetail.CheckColor = false;
            this.GridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridDetail.Columns.AddRange(new DataGridViewColumn[]
            {
                this.colSemifinished,
                this.colDetailPurchaseCost,
                this.colDetailOtherCost,
                this.colDetailUnitPrice,
                this.colDetailAmount,
                this.colDetailChildCost
            });
            this.GridDetail.Dock = DockStyle.Fill;
            this.GridDetail.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.GridDetail.IsParentBrowser = false;
            this.GridDetail.Location = new System.Drawing.Point(0, 0);
            this.GridDetail.Name = StringDecryptor.Get(-1796281883);
            this.GridDetail.Size = new System.Drawing.Size(1016, 246);
            this.GridDetail.TabIndex = 0;
            this.GridDetail.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.GridDetail_CellBeginEdit);
            this.GridDetail.CellEndEdit += new DataGridViewCellEventHandler(this.GridDetail_CellEndEdit);

            // colSemifinished.
            this.colSemifinished.DataPropertyName = StringDecryptor.Get(-1796241236);
            this.colSemifinished.HeaderText = StringDecryptor.Get(-1796241247);
            this.colSemifinished.Name = StringDecryptor.Get(-1796281930);
            this.colSemifinished.ReadOnly = true;
            this.colSemifinished.Width = 263;

            // colDetailPurchaseCost.
            this.colDetailPurchaseCost.DataPropertyName = StringDecryptor.Get(-1796231582);
            cellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDetailPurchaseCost.DefaultCellStyle = cellStyle9;
            this.colDetailPurchaseCost.HeaderText = StringDecryptor.Get(-1796231386);
            this.colDetailPurchaseCost.Name = StringDecryptor.Get(-1796281943);
            this.colDetailPurchaseCost.ReadOnly = true;
            this.colDetailPurchaseCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDetailPurchaseCost.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colDetailPurchaseCost.Width = 142;
            this.colDetailPurchaseCost.ZeroIsValid = true;

            // colDetailOtherCost.
            this.colDetailOtherCost.DataPropertyName = StringDecryptor.Get(-1796231630);
            cellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDetailOtherCost.DefaultCellStyle = cellStyle10;
            this.colDetailOtherCost.HeaderText = StringDecryptor.Get(-1796216414);
            this.colDetailOtherCost.Name = StringDecryptor.Get(-1796278672);
            this.colDetailOtherCost.ReadOnly = true;
            this.colDetailOtherCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDetailOtherCost.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colDetailOtherCost.Width = 142;
            this.colDetailOtherCost.ZeroIsValid = true;

            // colDetailUnitPrice.
            this.colDetailUnitPrice.DataPropertyName = StringDecryptor.Get(-1796331148);
            cellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDetailUnitPrice.DefaultCellStyle = cellStyle11;
            this.colDetailUnitPrice.HeaderText = StringDecryptor.Get(-1796328714);
            this.colDetailUnitPrice.Name = StringDecryptor.Get(-1796278726);
            this.colDetailUnitPrice.ReadOnly = true;
            this.colDetailUnitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDetailUnitPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.colDetailUnitPrice.Width = 142;
            this.colDetailUnitPrice.ZeroIsValid = true;

            // colDetailAmount.
            this.colDetailAmount.DataPropertyName = StringDecryptor.Get(-1796234913);
            cellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDetailAmount.DefaultCellStyle = cellStyle12;
            this.colDetailAmount.HeaderText = StringDecryptor.Get(-1796231211);
            this.colDetailAmount.Name = StringDecryptor.Get(-1796278532);
            this.colDetailAmount.ReadOnly = true;
            this.colDetailAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDetailAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colDetailAmount.Width = 142;
            this.colDetailAmount.ZeroIsValid = true;

            // colDetailChildCost.
            this.colDetailChildCost.DataPropertyName = StringDecryptor.Get(-1796235091);
            cellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDetailChildCost.DefaultCellStyle = cellStyle13;
            this.colDetailChildCost.HeaderText = StringDecryptor.Get(-1796231227);
            this.colDetailChildCost.Name = StringDecryptor.Get(-1796328733);
            this.colDetailChildCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDetailChildCost.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colDetailChildCost.Width = 142;
            this.colDetailChildCost.ZeroIsValid = true;
            
            // FormProductCosting.
            this.ClientSize = new System.Drawing.Size(1016, 698);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnReversal);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.ItemCode);
            this.Controls.Add(this.ItemDescription);
            this.Controls.Add(this.label1);

            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = StringDecryptor.Get(-1796231186);
            this.Text = StringDecryptor.Get(-1796231273);
            this.TextStringID = 539;

            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.ItemDescription, 0);
            this.Controls.SetChildIndex(this.ItemCode, 0);
            this.Controls.SetChildIndex(this.btnLoad, 0);
            this.Controls.SetChildIndex(this.btnUpdate, 0);
            this.Controls.SetChildIndex(this.btnReversal, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);

            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);            
            
            ((ISupportInitialize)(this.GridTable)).EndInit();
            ((ISupportInitialize)(this.GridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
