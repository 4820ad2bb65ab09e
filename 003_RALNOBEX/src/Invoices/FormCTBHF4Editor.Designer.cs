namespace RALNOBEX.Invoices
{
    partial class FormCTBHF4Editor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBHF4Editor));
            this._splitContainer = new System.Windows.Forms.SplitContainer();
            this._masterGridControl = new RALNOBEX.Controls.GridControl();
            this._invoiceDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._invoiceNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._departmentIDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._departmentNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._amount2Column = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this._checkColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._detailGridControl = new RALNOBEX.Controls.GridControl();
            this._inventoryIDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._inventoryNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._unitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._unitPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._amountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._quantity1Column = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this._quantity2Column = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this._quantity3Column = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this._quantity4Column = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this._sttRecColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._btnFilter = new RALNOBEX.Controls.BtnControl();
            this._btnAccepted = new RALNOBEX.Controls.BtnControl();
            this._btnCancelled = new RALNOBEX.Controls.BtnControl();
            this._dateControlFrom = new RALNOBEX.Controls.TextDate();
            this._lblFromDate = new RALNOBEX.Controls.LabelControl();
            this._dateControlTo = new RALNOBEX.Controls.TextDate();
            this._lblToDate = new RALNOBEX.Controls.LabelControl();
            this._splitContainer.Panel1.SuspendLayout();
            this._splitContainer.Panel2.SuspendLayout();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._masterGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._detailGridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            // 
            // _splitContainer
            // 
            this._splitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._splitContainer.Location = new System.Drawing.Point(0, 45);
            this._splitContainer.Name = StringDecryptor.Get(-1796328509);
            this._splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // _splitContainer.Panel1
            // 
            this._splitContainer.Panel1.Controls.Add(this._masterGridControl);
            // 
            // _splitContainer.Panel2
            // 
            this._splitContainer.Panel2.Controls.Add(this._detailGridControl);
            this._splitContainer.Size = new System.Drawing.Size(1006, 643);
            this._splitContainer.SplitterDistance = 299;
            this._splitContainer.SplitterWidth = 1;
            this._splitContainer.TabIndex = 5;
            // 
            // _masterGridControl
            // 
            this._masterGridControl.AllowUserToAddRows = false;
            this._masterGridControl.AllowUserToDeleteRows = false;
            this._masterGridControl.CheckAutoSize = true;
            this._masterGridControl.CheckColor = false;
            this._masterGridControl.ColumnHeadersHeight = 46;
            this._masterGridControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this._masterGridControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._invoiceDateColumn,
            this._invoiceNoColumn,
            this._departmentIDColumn,
            this._departmentNameColumn,
            this._descriptionColumn,
            this._amount2Column,
            this._checkColumn});
            this._masterGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._masterGridControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this._masterGridControl.IsParentBrowser = false;
            this._masterGridControl.Location = new System.Drawing.Point(0, 0);
            this._masterGridControl.Name = StringDecryptor.Get(-1796282242);
            this._masterGridControl.Size = new System.Drawing.Size(1006, 299);
            this._masterGridControl.TabIndex = 0;
            this._masterGridControl.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._masterGridControl1_CellEnter);
            this._masterGridControl.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._masterGridControl1_CellContentClick);
            // 
            // _invoiceDateColumn
            // 
            this._invoiceDateColumn.DataPropertyName = StringDecryptor.Get(-1796290870);
            this._invoiceDateColumn.HeaderText = StringDecryptor.Get(-1796329410);
            this._invoiceDateColumn.Name = StringDecryptor.Get(-1796282267);
            this._invoiceDateColumn.ReadOnly = true;
            this._invoiceDateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._invoiceDateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._invoiceDateColumn.Width = 62;
            // 
            // _invoiceNoColumn
            // 
            this._invoiceNoColumn.DataPropertyName = StringDecryptor.Get(-1796290841);
            this._invoiceNoColumn.HeaderText = StringDecryptor.Get(-1796329249);
            this._invoiceNoColumn.Name = StringDecryptor.Get(-1796282345);
            this._invoiceNoColumn.ReadOnly = true;
            this._invoiceNoColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._invoiceNoColumn.Width = 89;
            // 
            // _departmentIDColumn
            // 
            this._departmentIDColumn.DataPropertyName = StringDecryptor.Get(-1796282359);
            this._departmentIDColumn.HeaderText = StringDecryptor.Get(-1796282311);
            this._departmentIDColumn.Name = StringDecryptor.Get(-1796282156);
            this._departmentIDColumn.ReadOnly = true;
            this._departmentIDColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._departmentIDColumn.Width = 225;
            // 
            // _departmentNameColumn
            // 
            this._departmentNameColumn.DataPropertyName = StringDecryptor.Get(-1796282170);
            this._departmentNameColumn.HeaderText = StringDecryptor.Get(-1796282120);
            this._departmentNameColumn.Name = StringDecryptor.Get(-1796328614);
            this._departmentNameColumn.ReadOnly = true;
            this._departmentNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._departmentNameColumn.Width = 223;
            // 
            // _descriptionColumn
            // 
            this._descriptionColumn.DataPropertyName = StringDecryptor.Get(-1796308065);
            this._descriptionColumn.HeaderText = StringDecryptor.Get(-1796328108);
            this._descriptionColumn.Name = StringDecryptor.Get(-1796282217);
            this._descriptionColumn.ReadOnly = true;
            this._descriptionColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._descriptionColumn.Width = 239;
            // 
            // _amount2Column
            // 
            this._amount2Column.DataPropertyName = StringDecryptor.Get(-1796286898);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._amount2Column.DefaultCellStyle = dataGridViewCellStyle1;
            this._amount2Column.HeaderText = StringDecryptor.Get(-1796278709);
            this._amount2Column.Name = StringDecryptor.Get(-1796282208);
            this._amount2Column.ReadOnly = true;
            this._amount2Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._amount2Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._amount2Column.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this._amount2Column.Width = 105;
            // 
            // _checkColumn
            // 
            this._checkColumn.DataPropertyName = "CheckboxColumn";
            this._checkColumn.HeaderText = string.Empty;
            this._checkColumn.Name = StringDecryptor.Get(-1796282011);
            this._checkColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this._checkColumn.Width = 20;
            // 
            // _detailGridControl
            // 
            this._detailGridControl.AllowUserToAddRows = false;
            this._detailGridControl.AllowUserToDeleteRows = false;
            this._detailGridControl.CheckAutoSize = true;
            this._detailGridControl.CheckColor = false;
            this._detailGridControl.ColumnHeadersHeight = 46;
            this._detailGridControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this._detailGridControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._inventoryIDColumn,
            this._inventoryNameColumn,
            this._unitColumn,
            this._unitPriceColumn,
            this._amountColumn,
            this._quantity1Column,
            this._quantity2Column,
            this._quantity3Column,
            this._quantity4Column,
            this._sttRecColumn});
            this._detailGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._detailGridControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this._detailGridControl.IsParentBrowser = false;
            this._detailGridControl.Location = new System.Drawing.Point(0, 0);
            this._detailGridControl.Name = StringDecryptor.Get(-1796281883);
            this._detailGridControl.Size = new System.Drawing.Size(1006, 343);
            this._detailGridControl.TabIndex = 0;
            this._detailGridControl.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._detailGridControl1_CellContentClick);
            // 
            // _inventoryIDColumn
            // 
            this._inventoryIDColumn.DataPropertyName = StringDecryptor.Get(-1796292487);
            this._inventoryIDColumn.HeaderText = StringDecryptor.Get(-1796329382);
            this._inventoryIDColumn.Name = StringDecryptor.Get(-1796282066);
            this._inventoryIDColumn.ReadOnly = true;
            this._inventoryIDColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._inventoryIDColumn.Width = 89;
            // 
            // _inventoryNameColumn
            // 
            this._inventoryNameColumn.DataPropertyName = StringDecryptor.Get(-1796292499);
            this._inventoryNameColumn.HeaderText = StringDecryptor.Get(-1796329405);
            this._inventoryNameColumn.Name = StringDecryptor.Get(-1796281869);
            this._inventoryNameColumn.ReadOnly = true;
            this._inventoryNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._inventoryNameColumn.Width = 277;
            // 
            // _unitColumn
            // 
            this._unitColumn.DataPropertyName = StringDecryptor.Get(-1796292607);
            this._unitColumn.HeaderText = StringDecryptor.Get(-1796329370);
            this._unitColumn.Name = StringDecryptor.Get(-1796281963);
            this._unitColumn.ReadOnly = true;
            this._unitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._unitColumn.Width = 38;
            // 
            // _unitPriceColumn
            // 
            this._unitPriceColumn.DataPropertyName = StringDecryptor.Get(-1796331174);
            this._unitPriceColumn.HeaderText = StringDecryptor.Get(-1796327470);
            this._unitPriceColumn.Name = StringDecryptor.Get(-1796281977);
            this._unitPriceColumn.ReadOnly = true;
            this._unitPriceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._unitPriceColumn.Width = 89;
            // 
            // _amountColumn
            // 
            this._amountColumn.DataPropertyName = StringDecryptor.Get(-1796309179);
            this._amountColumn.HeaderText = StringDecryptor.Get(-1796327652);
            this._amountColumn.Name = StringDecryptor.Get(-1796281930);
            this._amountColumn.ReadOnly = true;
            this._amountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._amountColumn.Width = 89;
            // 
            // _quantity1Column
            // 
            this._quantity1Column.DataPropertyName = StringDecryptor.Get(-1796224773);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._quantity1Column.DefaultCellStyle = dataGridViewCellStyle2;
            this._quantity1Column.HeaderText = StringDecryptor.Get(-1796221639);
            this._quantity1Column.Name = StringDecryptor.Get(-1796278672);
            this._quantity1Column.ReadOnly = true;
            this._quantity1Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._quantity1Column.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this._quantity1Column.Width = 89;
            // 
            // _quantity2Column
            // 
            this._quantity2Column.DataPropertyName = StringDecryptor.Get(-1796221482);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._quantity2Column.DefaultCellStyle = dataGridViewCellStyle3;
            this._quantity2Column.HeaderText = StringDecryptor.Get(-1796221498);
            this._quantity2Column.Name = StringDecryptor.Get(-1796278726);
            this._quantity2Column.ReadOnly = true;
            this._quantity2Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._quantity2Column.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this._quantity2Column.Width = 89;
            // 
            // _quantity3Column
            // 
            this._quantity3Column.DataPropertyName = "quantity_remainder";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._quantity3Column.DefaultCellStyle = dataGridViewCellStyle4;
            this._quantity3Column.HeaderText = StringDecryptor.Get(-1796221539);
            this._quantity3Column.Name = StringDecryptor.Get(-1796278532);
            this._quantity3Column.ReadOnly = true;
            this._quantity3Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._quantity3Column.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this._quantity3Column.Width = 89;
            // 
            // _quantity4Column
            // 
            this._quantity4Column.AllowNegative = false;
            this._quantity4Column.DataPropertyName = "pd_quantity";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this._quantity4Column.DefaultCellStyle = dataGridViewCellStyle5;
            this._quantity4Column.HeaderText = StringDecryptor.Get(-1796221516);
            this._quantity4Column.Name = StringDecryptor.Get(-1796328733);
            this._quantity4Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this._quantity4Column.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this._quantity4Column.Width = 89;
            this._quantity4Column.ZeroIsValid = true;
            // 
            // _sttRecColumn
            // 
            this._sttRecColumn.DataPropertyName = "CheckboxColumn";
            this._sttRecColumn.HeaderText = string.Empty;
            this._sttRecColumn.Name = StringDecryptor.Get(-1796328775);
            this._sttRecColumn.Width = 25;
            // 
            // _btnFilter
            // 
            this._btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnFilter.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this._btnFilter.Location = new System.Drawing.Point(562, 12);
            this._btnFilter.Name = StringDecryptor.Get(-1796328466);
            this._btnFilter.Size = new System.Drawing.Size(140, 23);
            this._btnFilter.TabIndex = 2;
            this._btnFilter.Text = StringDecryptor.Get(-1796328545);
            this._btnFilter.TextStringID = 339;
            this._btnFilter.UseVisualStyleBackColor = true;
            this._btnFilter.Click += new System.EventHandler(this._btnFilter_Click);
            // 
            // _btnAccepted
            // 
            this._btnAccepted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnAccepted.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this._btnAccepted.Location = new System.Drawing.Point(708, 12);
            this._btnAccepted.Name = StringDecryptor.Get(-1796285526);
            this._btnAccepted.Size = new System.Drawing.Size(140, 23);
            this._btnAccepted.TabIndex = 3;
            this._btnAccepted.Text = StringDecryptor.Get(-1796328570);
            this._btnAccepted.TextStringID = 275;
            this._btnAccepted.UseVisualStyleBackColor = true;
            this._btnAccepted.Click += new System.EventHandler(this._btnAccepted_Click);
            // 
            // _btnCancelled
            // 
            this._btnCancelled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnCancelled.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this._btnCancelled.Location = new System.Drawing.Point(854, 12);
            this._btnCancelled.Name = StringDecryptor.Get(-1796285551);
            this._btnCancelled.Size = new System.Drawing.Size(140, 23);
            this._btnCancelled.TabIndex = 4;
            this._btnCancelled.Text = StringDecryptor.Get(-1796328529);
            this._btnCancelled.TextStringID = 274;
            this._btnCancelled.UseVisualStyleBackColor = true;
            this._btnCancelled.Click += new System.EventHandler(this._btnCancelled_Click);
            // 
            // _dateControlFrom
            // 
            this._dateControlFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this._dateControlFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._dateControlFrom.Location = new System.Drawing.Point(118, 13);
            this._dateControlFrom.Mask = StringDecryptor.Get(-1796285778);
            this._dateControlFrom.Name = StringDecryptor.Get(-1796281644);
            this._dateControlFrom.OldValue = null;
            this._dateControlFrom.Size = new System.Drawing.Size(80, 20);
            this._dateControlFrom.TabIndex = 0;
            this._dateControlFrom.Value = resources.GetObject(StringDecryptor.Get(-1796281662));
            // 
            // _lblFromDate
            // 
            this._lblFromDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this._lblFromDate.Location = new System.Drawing.Point(12, 9);
            this._lblFromDate.Name = StringDecryptor.Get(-1796281622);
            this._lblFromDate.Size = new System.Drawing.Size(100, 28);
            this._lblFromDate.TabIndex = 3;
            this._lblFromDate.Text = StringDecryptor.Get(-1796222389);
            this._lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._lblFromDate.TextStringID = 411;
            // 
            // _dateControlTo
            // 
            this._dateControlTo.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this._dateControlTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._dateControlTo.Location = new System.Drawing.Point(290, 13);
            this._dateControlTo.Mask = StringDecryptor.Get(-1796285778);
            this._dateControlTo.Name = StringDecryptor.Get(-1796281751);
            this._dateControlTo.OldValue = null;
            this._dateControlTo.Size = new System.Drawing.Size(80, 20);
            this._dateControlTo.TabIndex = 1;
            this._dateControlTo.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
            // 
            // _lblToDate
            // 
            this._lblToDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this._lblToDate.Location = new System.Drawing.Point(204, 9);
            this._lblToDate.Name = StringDecryptor.Get(-1796281793);
            this._lblToDate.Size = new System.Drawing.Size(80, 28);
            this._lblToDate.TabIndex = 3;
            this._lblToDate.Text = StringDecryptor.Get(-1796281811);
            this._lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._lblToDate.TextStringID = 272;
            // 
            // FormCTBHF4Editor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this._lblToDate);
            this.Controls.Add(this._lblFromDate);
            this.Controls.Add(this._dateControlTo);
            this.Controls.Add(this._dateControlFrom);
            this.Controls.Add(this._btnCancelled);
            this.Controls.Add(this._btnAccepted);
            this.Controls.Add(this._btnFilter);
            this.Controls.Add(this._splitContainer);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = StringDecryptor.Get(-1796222364);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this._splitContainer, 0);
            this.Controls.SetChildIndex(this._btnFilter, 0);
            this.Controls.SetChildIndex(this._btnAccepted, 0);
            this.Controls.SetChildIndex(this._btnCancelled, 0);
            this.Controls.SetChildIndex(this._dateControlFrom, 0);
            this.Controls.SetChildIndex(this._dateControlTo, 0);
            this.Controls.SetChildIndex(this._lblFromDate, 0);
            this.Controls.SetChildIndex(this._lblToDate, 0);
            this._splitContainer.Panel1.ResumeLayout(false);
            this._splitContainer.Panel2.ResumeLayout(false);
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._masterGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._detailGridControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer _splitContainer;
        private RALNOBEX.Controls.GridControl _masterGridControl;
        private RALNOBEX.Controls.GridControl _detailGridControl;
        private RALNOBEX.Controls.BtnControl _btnFilter;
        private RALNOBEX.Controls.BtnControl _btnAccepted;
        private RALNOBEX.Controls.BtnControl _btnCancelled;
        private RALNOBEX.Controls.TextDate _dateControlFrom;
        private RALNOBEX.Controls.LabelControl _lblFromDate;
        private RALNOBEX.Controls.TextDate _dateControlTo;
        private RALNOBEX.Controls.LabelControl _lblToDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn _invoiceDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _invoiceNoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _departmentIDColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _departmentNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _descriptionColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn _amount2Column;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _checkColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _inventoryIDColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _inventoryNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _unitColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _unitPriceColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _amountColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn _quantity1Column;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn _quantity2Column;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn _quantity3Column;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn _quantity4Column;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _sttRecColumn;
    }
}
