namespace RALNOBEX.Invoices
{
    public partial class FormCTKTEditor : RALNOBEX.Controls.FormEditor
    {
        private void InitializeControls()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTKTEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.CreditTotal = new RALNOBEX.Controls.TextNumeric();
            this.DebitTotal = new RALNOBEX.Controls.TextNumeric();
            this.CreditTotalLocal = new RALNOBEX.Controls.TextNumeric();
            this.DebitTotalLocal = new RALNOBEX.Controls.TextNumeric();
            this.ExchangeRateNote = new RALNOBEX.Controls.TextNumeric();
            this.RateNoteAmount = new RALNOBEX.Controls.TextNumeric();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.AccountTypeColumn = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.AccountSearchColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.CostTypeColumn = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.QuantityColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.UnitPriceColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.AmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DebitAccountColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.CreditAccountColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.ContraAccountColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.DueDateColumn = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.ProjectColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.DepartmentColumn = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.LocalAmountTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ForeignAmountTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescriptionText = new RALNOBEX.Controls.TextControl();
            this.ForeignDescription = new RALNOBEX.Controls.TextControl();
            this.RightNote = new RALNOBEX.Controls.TextControl();
            this.LeftNote = new RALNOBEX.Controls.TextControl();
            this.ContractNumberText = new RALNOBEX.Controls.TextControl();
            this.ContractCodeText = new RALNOBEX.Controls.TextControl();
            this.DepartmentCodeText = new RALNOBEX.Controls.TextControl();
            this.ExchangeRateLabel = new RALNOBEX.Controls.LabelControl();
            this.ForeignDescriptionLabel = new RALNOBEX.Controls.LabelControl();
            this.RateNoteLabel = new RALNOBEX.Controls.LabelControl();
            this.TotalLabel = new RALNOBEX.Controls.LabelControl();
            this.ContractSearch = new RALNOBEX.Controls.TextSearch();
            this.ExchangeRateCaption = new RALNOBEX.Controls.LabelControl();
            this.LeftNoteLabel = new RALNOBEX.Controls.LabelControl();
            this.RightNoteLabel = new RALNOBEX.Controls.LabelControl();
            this.ContractNumberLabel = new RALNOBEX.Controls.LabelControl();
            this.ContractLabel = new RALNOBEX.Controls.LabelControl();
            this.ContractSearchCode = new RALNOBEX.Controls.TextSearch();
            this.ContractCodeLabel = new RALNOBEX.Controls.LabelControl();
            this.DepartmentSearch = new RALNOBEX.Controls.TextSearch();
            this.DepartmentLabel = new RALNOBEX.Controls.LabelControl();
            this.AmountNumeric = new RALNOBEX.Controls.TextNumeric();
            this.quantityLabel = new RALNOBEX.Controls.LabelControl();
            this.CurrencyOption = new RALNOBEX.Controls.TextOption();
            this.FreeFieldLabel = new RALNOBEX.Controls.LabelControl();
            this.FreeFieldText = new RALNOBEX.Controls.TextControl();
            this.FreeFieldCaption = new RALNOBEX.Controls.LabelControl();
            this.SubDetailGrid = new RALNOBEX.Controls.GridControl();
            this.codeTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxAmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.discountAmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.netAmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubDetailGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.TabIndex = 41;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 42;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 43;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 44;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 4;
            // 
            // CreditTotal
            // 
            this.CreditTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CreditTotal.BackColor = System.Drawing.Color.White;
            this.CreditTotal.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.CreditTotal.ForeColor = System.Drawing.Color.Black;
            this.CreditTotal.Location = new System.Drawing.Point(813, 605);
            this.CreditTotal.Name = StringDecryptor.Get(-1796215398);
            this.CreditTotal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CreditTotal.OldValue = null;
            this.CreditTotal.ReadOnly = true;
            this.CreditTotal.Size = new System.Drawing.Size(90, 20);
            this.CreditTotal.TabIndex = 39;
            this.CreditTotal.TabStop = false;
            this.CreditTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CreditTotal.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.CreditTotal.Value = resources.GetObject(StringDecryptor.Get(-1796215416));
            // 
            // DebitTotal
            // 
            this.DebitTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DebitTotal.BackColor = System.Drawing.Color.White;
            this.DebitTotal.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.DebitTotal.ForeColor = System.Drawing.Color.Black;
            this.DebitTotal.Location = new System.Drawing.Point(813, 573);
            this.DebitTotal.Name = StringDecryptor.Get(-1796215376);
            this.DebitTotal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DebitTotal.OldValue = null;
            this.DebitTotal.ReadOnly = true;
            this.DebitTotal.Size = new System.Drawing.Size(90, 20);
            this.DebitTotal.TabIndex = 36;
            this.DebitTotal.TabStop = false;
            this.DebitTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DebitTotal.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.DebitTotal.Value = resources.GetObject(StringDecryptor.Get(-1796216226));
            // 
            // CreditTotalLocal
            // 
            this.CreditTotalLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CreditTotalLocal.BackColor = System.Drawing.Color.White;
            this.CreditTotalLocal.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.CreditTotalLocal.ForeColor = System.Drawing.Color.Black;
            this.CreditTotalLocal.Location = new System.Drawing.Point(904, 605);
            this.CreditTotalLocal.Name = StringDecryptor.Get(-1796216250);
            this.CreditTotalLocal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CreditTotalLocal.OldValue = null;
            this.CreditTotalLocal.ReadOnly = true;
            this.CreditTotalLocal.Size = new System.Drawing.Size(90, 20);
            this.CreditTotalLocal.TabIndex = 40;
            this.CreditTotalLocal.TabStop = false;
            this.CreditTotalLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CreditTotalLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.CreditTotalLocal.Value = resources.GetObject(StringDecryptor.Get(-1796216199));
            // 
            // DebitTotalLocal
            // 
            this.DebitTotalLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DebitTotalLocal.BackColor = System.Drawing.Color.White;
            this.DebitTotalLocal.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.DebitTotalLocal.ForeColor = System.Drawing.Color.Black;
            this.DebitTotalLocal.Location = new System.Drawing.Point(904, 573);
            this.DebitTotalLocal.Name = StringDecryptor.Get(-1796216222);
            this.DebitTotalLocal.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DebitTotalLocal.OldValue = null;
            this.DebitTotalLocal.ReadOnly = true;
            this.DebitTotalLocal.Size = new System.Drawing.Size(90, 20);
            this.DebitTotalLocal.TabIndex = 37;
            this.DebitTotalLocal.TabStop = false;
            this.DebitTotalLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DebitTotalLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.DebitTotalLocal.Value = resources.GetObject(StringDecryptor.Get(-1796216299));
            // 
            // ExchangeRateNote
            // 
            this.ExchangeRateNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ExchangeRateNote.BackColor = System.Drawing.Color.White;
            this.ExchangeRateNote.DisabledBackColor = System.Drawing.Color.Empty;
            this.ExchangeRateNote.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ExchangeRateNote.ForeColor = System.Drawing.Color.Black;
            this.ExchangeRateNote.Location = new System.Drawing.Point(157, 605);
            this.ExchangeRateNote.Name = StringDecryptor.Get(-1796216258);
            this.ExchangeRateNote.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ExchangeRateNote.OldValue = null;
            this.ExchangeRateNote.Size = new System.Drawing.Size(90, 20);
            this.ExchangeRateNote.TabIndex = 31;
            this.ExchangeRateNote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ExchangeRateNote.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.ExchangeRateNote.Value = resources.GetObject(StringDecryptor.Get(-1796216276));
            // 
            // RateNoteAmount
            // 
            this.RateNoteAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RateNoteAmount.BackColor = System.Drawing.Color.White;
            this.RateNoteAmount.DisabledBackColor = System.Drawing.Color.Empty;
            this.RateNoteAmount.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.RateNoteAmount.ForeColor = System.Drawing.Color.Black;
            this.RateNoteAmount.Location = new System.Drawing.Point(157, 573);
            this.RateNoteAmount.Name = StringDecryptor.Get(-1796216108);
            this.RateNoteAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RateNoteAmount.OldValue = null;
            this.RateNoteAmount.Size = new System.Drawing.Size(90, 20);
            this.RateNoteAmount.TabIndex = 29;
            this.RateNoteAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RateNoteAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.RateNoteAmount.Value = resources.GetObject(StringDecryptor.Get(-1796216126));
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeight = 46;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccountTypeColumn,
            this.AccountSearchColumn,
            this.CostTypeColumn,
            this.QuantityColumn,
            this.UnitPriceColumn,
            this.AmountColumn,
            this.DebitAccountColumn,
            this.CreditAccountColumn,
            this.ContraAccountColumn,
            this.DueDateColumn,
            this.ProjectColumn,
            this.DepartmentColumn,
            this.LocalAmountTextColumn,
            this.ForeignAmountTextColumn});
            this.grdDetail.FirstColumnIndex = 1;
            this.grdDetail.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 261);
            this.grdDetail.Name = StringDecryptor.Get(-1796281883);
            this.grdDetail.Size = new System.Drawing.Size(1006, 305);
            this.grdDetail.TabIndex = 27;
            this.grdDetail.CellRightLeaved += new System.EventHandler(this.ChooseNextCell);
            this.grdDetail.InsertDataRow += new System.EventHandler(this.InsertRowAfterCurrent);
            this.grdDetail.CellBottomLeftLeaved += new System.EventHandler(this.PrepareNextCell);
            // 
            // AccountTypeColumn
            // 
            this.AccountTypeColumn.DataPropertyName = StringDecryptor.Get(-1796315767);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AccountTypeColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.AccountTypeColumn.DisabledForeColor = System.Drawing.Color.Blue;
            this.AccountTypeColumn.HeaderText = StringDecryptor.Get(-1796216086);
            this.AccountTypeColumn.InputMask = StringDecryptor.Get(-1796216093);
            this.AccountTypeColumn.Name = StringDecryptor.Get(-1796282267);
            this.AccountTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.AccountTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.AccountTypeColumn.UserTextLength = EZInstance.TextControlLength.None;
            this.AccountTypeColumn.Width = 32;
            // 
            // AccountSearchColumn
            // 
            this.AccountSearchColumn.DataPropertyName = StringDecryptor.Get(-1796315715);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.AccountSearchColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.AccountSearchColumn.DestinationFields = StringDecryptor.Get(-1796216167);
            this.AccountSearchColumn.DisabledForeColor = System.Drawing.Color.Blue;
            this.AccountSearchColumn.EmptyIsValid = true;
            this.AccountSearchColumn.FirstFilter = StringDecryptor.Get(-1796226812);
            this.AccountSearchColumn.HeaderText = StringDecryptor.Get(-1796222209);
            this.AccountSearchColumn.Name = StringDecryptor.Get(-1796282345);
            this.AccountSearchColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.AccountSearchColumn.SourceFields = StringDecryptor.Get(-1796216167);
            this.AccountSearchColumn.TableName = StringDecryptor.Get(-1796298596);
            this.AccountSearchColumn.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.AccountSearchColumn.Width = 51;
            // 
            // CostTypeColumn
            // 
            this.CostTypeColumn.DataPropertyName = StringDecryptor.Get(-1796290592);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CostTypeColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.CostTypeColumn.DisabledForeColor = System.Drawing.Color.Blue;
            this.CostTypeColumn.HeaderText = StringDecryptor.Get(-1796215976);
            this.CostTypeColumn.Name = StringDecryptor.Get(-1796282156);
            this.CostTypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CostTypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CostTypeColumn.UserTextLength = EZInstance.TextControlLength.None;
            this.CostTypeColumn.Width = 30;
            // 
            // QuantityColumn
            // 
            this.QuantityColumn.DataPropertyName = StringDecryptor.Get(-1796315293);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.QuantityColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.QuantityColumn.HeaderText = StringDecryptor.Get(-1796215987);
            this.QuantityColumn.Name = StringDecryptor.Get(-1796282217);
            this.QuantityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.QuantityColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.QuantityColumn.Width = 93;
            this.QuantityColumn.ZeroIsShown = true;
            this.QuantityColumn.ZeroIsValid = true;
            // 
            // UnitPriceColumn
            // 
            this.UnitPriceColumn.AllowNegative = false;
            this.UnitPriceColumn.DataPropertyName = StringDecryptor.Get(-1796290667);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnitPriceColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.UnitPriceColumn.HeaderText = StringDecryptor.Get(-1796215950);
            this.UnitPriceColumn.Name = StringDecryptor.Get(-1796282208);
            this.UnitPriceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.UnitPriceColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.UnitPriceColumn.Width = 66;
            this.UnitPriceColumn.ZeroIsShown = true;
            // 
            // AmountColumn
            // 
            this.AmountColumn.DataPropertyName = StringDecryptor.Get(-1796316391);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AmountColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.AmountColumn.HeaderText = StringDecryptor.Get(-1796328814);
            this.AmountColumn.Name = StringDecryptor.Get(-1796282011);
            this.AmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.AmountColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.AmountColumn.Width = 93;
            this.AmountColumn.ZeroIsShown = true;
            this.AmountColumn.ZeroIsValid = true;
            // 
            // DebitAccountColumn
            // 
            this.DebitAccountColumn.DataPropertyName = StringDecryptor.Get(-1796331174);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DebitAccountColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.DebitAccountColumn.DestinationFields = StringDecryptor.Get(-1796331121);
            this.DebitAccountColumn.DisabledForeColor = System.Drawing.Color.Blue;
            this.DebitAccountColumn.EmptyIsValid = true;
            this.DebitAccountColumn.HeaderText = StringDecryptor.Get(-1796327470);
            this.DebitAccountColumn.Name = StringDecryptor.Get(-1796282066);
            this.DebitAccountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DebitAccountColumn.SourceFields = StringDecryptor.Get(-1796331121);
            this.DebitAccountColumn.TableName = StringDecryptor.Get(-1796298380);
            this.DebitAccountColumn.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.DebitAccountColumn.Width = 51;
            // 
            // CreditAccountColumn
            // 
            this.CreditAccountColumn.DataPropertyName = StringDecryptor.Get(-1796309179);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CreditAccountColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.CreditAccountColumn.DestinationFields = StringDecryptor.Get(-1796331136);
            this.CreditAccountColumn.DisabledForeColor = System.Drawing.Color.Blue;
            this.CreditAccountColumn.EmptyIsValid = true;
            this.CreditAccountColumn.HeaderText = StringDecryptor.Get(-1796327652);
            this.CreditAccountColumn.Name = StringDecryptor.Get(-1796281869);
            this.CreditAccountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CreditAccountColumn.SourceFields = StringDecryptor.Get(-1796331136);
            this.CreditAccountColumn.TableName = StringDecryptor.Get(-1796298565);
            this.CreditAccountColumn.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.CreditAccountColumn.Width = 51;
            // 
            // ContraAccountColumn
            // 
            this.ContraAccountColumn.DataPropertyName = StringDecryptor.Get(-1796289932);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ContraAccountColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.ContraAccountColumn.DestinationFields = StringDecryptor.Get(-1796308065);
            this.ContraAccountColumn.DisabledForeColor = System.Drawing.Color.Blue;
            this.ContraAccountColumn.FirstFilter = StringDecryptor.Get(-1796328216);
            this.ContraAccountColumn.HeaderText = StringDecryptor.Get(-1796328108);
            this.ContraAccountColumn.Name = StringDecryptor.Get(-1796281963);
            this.ContraAccountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ContraAccountColumn.SourceFields = StringDecryptor.Get(-1796308065);
            this.ContraAccountColumn.TableName = StringDecryptor.Get(-1796308008);
            this.ContraAccountColumn.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ContraAccountColumn.Width = 51;
            // 
            // DueDateColumn
            // 
            this.DueDateColumn.DataPropertyName = StringDecryptor.Get(-1796315332);
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DueDateColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.DueDateColumn.HeaderText = StringDecryptor.Get(-1796215967);
            this.DueDateColumn.Name = StringDecryptor.Get(-1796281977);
            this.DueDateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DueDateColumn.Width = 62;
            // 
            // ProjectColumn
            // 
            this.ProjectColumn.DataPropertyName = StringDecryptor.Get(-1796327200);
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ProjectColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.ProjectColumn.DestinationFields = StringDecryptor.Get(-1796225528);
            this.ProjectColumn.DisabledForeColor = System.Drawing.Color.Blue;
            this.ProjectColumn.EmptyIsValid = true;
            this.ProjectColumn.HeaderText = StringDecryptor.Get(-1796225437);
            this.ProjectColumn.Name = StringDecryptor.Get(-1796281930);
            this.ProjectColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ProjectColumn.SourceFields = StringDecryptor.Get(-1796225528);
            this.ProjectColumn.TableName = StringDecryptor.Get(-1796298578);
            this.ProjectColumn.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ProjectColumn.Width = 51;
            // 
            // DepartmentColumn
            // 
            this.DepartmentColumn.DataPropertyName = StringDecryptor.Get(-1796216060);
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DepartmentColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.DepartmentColumn.DestinationFields = StringDecryptor.Get(-1796216008);
            this.DepartmentColumn.DisabledForeColor = System.Drawing.Color.Blue;
            this.DepartmentColumn.EmptyIsValid = true;
            this.DepartmentColumn.HeaderText = StringDecryptor.Get(-1796216019);
            this.DepartmentColumn.Name = StringDecryptor.Get(-1796281943);
            this.DepartmentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DepartmentColumn.SourceFields = StringDecryptor.Get(-1796216008);
            this.DepartmentColumn.TableName = StringDecryptor.Get(-1796298620);
            this.DepartmentColumn.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.DepartmentColumn.Width = 51;
            // 
            // LocalAmountTextColumn
            // 
            this.LocalAmountTextColumn.DataPropertyName = StringDecryptor.Get(-1796282359);
            this.LocalAmountTextColumn.FillWeight = 90F;
            this.LocalAmountTextColumn.HeaderText = StringDecryptor.Get(-1796282311);
            this.LocalAmountTextColumn.Name = StringDecryptor.Get(-1796278672);
            this.LocalAmountTextColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LocalAmountTextColumn.Width = 143;
            // 
            // ForeignAmountTextColumn
            // 
            this.ForeignAmountTextColumn.DataPropertyName = StringDecryptor.Get(-1796282170);
            this.ForeignAmountTextColumn.FillWeight = 90F;
            this.ForeignAmountTextColumn.HeaderText = StringDecryptor.Get(-1796282120);
            this.ForeignAmountTextColumn.Name = StringDecryptor.Get(-1796278726);
            this.ForeignAmountTextColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ForeignAmountTextColumn.Width = 138;
            // 
            // DescriptionText
            // 
            this.DescriptionText.ButtonTranslatorIsShowed = true;
            this.DescriptionText.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.DescriptionText.Location = new System.Drawing.Point(99, 234);
            this.DescriptionText.MaxLength = 254;
            this.DescriptionText.Name = StringDecryptor.Get(-1796327891);
            this.DescriptionText.OldValue = null;
            this.DescriptionText.Size = new System.Drawing.Size(400, 20);
            this.DescriptionText.TabIndex = 24;
            this.DescriptionText.TargetTranslatorTextBox = this.ForeignDescription;
            this.DescriptionText.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.DescriptionText.Value = resources.GetObject(StringDecryptor.Get(-1796327720));
            this.DescriptionText.Validated += new System.EventHandler(this.OnLineReferenceChanged);
            // 
            // ForeignDescription
            // 
            this.ForeignDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ForeignDescription.ButtonTranslatorIsShowed = true;
            this.ForeignDescription.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ForeignDescription.Location = new System.Drawing.Point(594, 234);
            this.ForeignDescription.MaxLength = 254;
            this.ForeignDescription.Name = StringDecryptor.Get(-1796327915);
            this.ForeignDescription.OldValue = null;
            this.ForeignDescription.Size = new System.Drawing.Size(400, 20);
            this.ForeignDescription.TabIndex = 26;
            this.ForeignDescription.TargetTranslatorTextBox = this.DescriptionText;
            this.ForeignDescription.TranslatorReversed = true;
            this.ForeignDescription.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.ForeignDescription.Value = resources.GetObject(StringDecryptor.Get(-1796327934));
            this.ForeignDescription.Validated += new System.EventHandler(this.OnLineDescriptionChanged);
            // 
            // RightNote
            // 
            this.RightNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RightNote.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.RightNote.Location = new System.Drawing.Point(594, 202);
            this.RightNote.MaxLength = 128;
            this.RightNote.Name = StringDecryptor.Get(-1796279778);
            this.RightNote.OldValue = null;
            this.RightNote.Size = new System.Drawing.Size(400, 20);
            this.RightNote.TabIndex = 22;
            this.RightNote.TargetTranslatorTextBox = null;
            this.RightNote.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.RightNote.Value = resources.GetObject(StringDecryptor.Get(-1796279793));
            // 
            // LeftNote
            // 
            this.LeftNote.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LeftNote.Location = new System.Drawing.Point(99, 202);
            this.LeftNote.MaxLength = 128;
            this.LeftNote.Name = StringDecryptor.Get(-1796278851);
            this.LeftNote.OldValue = null;
            this.LeftNote.Size = new System.Drawing.Size(400, 20);
            this.LeftNote.TabIndex = 20;
            this.LeftNote.TargetTranslatorTextBox = null;
            this.LeftNote.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.LeftNote.Value = resources.GetObject(StringDecryptor.Get(-1796278867));
            // 
            // ContractNumberText
            // 
            this.ContractNumberText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractNumberText.BackColor = System.Drawing.SystemColors.Control;
            this.ContractNumberText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ContractNumberText.Enabled = false;
            this.ContractNumberText.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ContractNumberText.ForeColor = System.Drawing.Color.Blue;
            this.ContractNumberText.Location = new System.Drawing.Point(223, 174);
            this.ContractNumberText.Name = StringDecryptor.Get(-1796279499);
            this.ContractNumberText.OldValue = null;
            this.ContractNumberText.Size = new System.Drawing.Size(771, 13);
            this.ContractNumberText.TabIndex = 18;
            this.ContractNumberText.TargetTranslatorTextBox = null;
            this.ContractNumberText.Value = resources.GetObject(StringDecryptor.Get(-1796279515));
            // 
            // ContractCodeText
            // 
            this.ContractCodeText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ContractCodeText.BackColor = System.Drawing.SystemColors.Control;
            this.ContractCodeText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ContractCodeText.Enabled = false;
            this.ContractCodeText.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ContractCodeText.ForeColor = System.Drawing.Color.Blue;
            this.ContractCodeText.Location = new System.Drawing.Point(223, 142);
            this.ContractCodeText.Name = StringDecryptor.Get(-1796327743);
            this.ContractCodeText.OldValue = null;
            this.ContractCodeText.Size = new System.Drawing.Size(771, 13);
            this.ContractCodeText.TabIndex = 15;
            this.ContractCodeText.TargetTranslatorTextBox = null;
            this.ContractCodeText.Value = resources.GetObject(StringDecryptor.Get(-1796327695));
            // 
            // DepartmentCodeText
            // 
            this.DepartmentCodeText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DepartmentCodeText.BackColor = System.Drawing.SystemColors.Control;
            this.DepartmentCodeText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DepartmentCodeText.Enabled = false;
            this.DepartmentCodeText.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.DepartmentCodeText.ForeColor = System.Drawing.Color.Blue;
            this.DepartmentCodeText.Location = new System.Drawing.Point(223, 110);
            this.DepartmentCodeText.Name = StringDecryptor.Get(-1796327781);
            this.DepartmentCodeText.OldValue = null;
            this.DepartmentCodeText.Size = new System.Drawing.Size(771, 13);
            this.DepartmentCodeText.TabIndex = 12;
            this.DepartmentCodeText.TargetTranslatorTextBox = null;
            this.DepartmentCodeText.Value = resources.GetObject(StringDecryptor.Get(-1796327797));
            // 
            // ExchangeRateLabel
            // 
            this.ExchangeRateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExchangeRateLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ExchangeRateLabel.Location = new System.Drawing.Point(718, 601);
            this.ExchangeRateLabel.Name = StringDecryptor.Get(-1796215852);
            this.ExchangeRateLabel.Size = new System.Drawing.Size(89, 28);
            this.ExchangeRateLabel.TabIndex = 38;
            this.ExchangeRateLabel.Text = StringDecryptor.Get(-1796215870);
            this.ExchangeRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ExchangeRateLabel.TextStringID = 457;
            // 
            // ForeignDescriptionLabel
            // 
            this.ForeignDescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ForeignDescriptionLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ForeignDescriptionLabel.Location = new System.Drawing.Point(508, 230);
            this.ForeignDescriptionLabel.Name = StringDecryptor.Get(-1796327755);
            this.ForeignDescriptionLabel.Size = new System.Drawing.Size(80, 28);
            this.ForeignDescriptionLabel.TabIndex = 25;
            this.ForeignDescriptionLabel.Text = StringDecryptor.Get(-1796282120);
            this.ForeignDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ForeignDescriptionLabel.TextStringID = 286;
            // 
            // RateNoteLabel
            // 
            this.RateNoteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RateNoteLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.RateNoteLabel.Location = new System.Drawing.Point(12, 601);
            this.RateNoteLabel.Name = StringDecryptor.Get(-1796215823);
            this.RateNoteLabel.Size = new System.Drawing.Size(135, 28);
            this.RateNoteLabel.TabIndex = 30;
            this.RateNoteLabel.Text = StringDecryptor.Get(-1796215905);
            this.RateNoteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RateNoteLabel.TextStringID = 453;
            // 
            // TotalLabel
            // 
            this.TotalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TotalLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TotalLabel.Location = new System.Drawing.Point(718, 569);
            this.TotalLabel.Name = StringDecryptor.Get(-1796215898);
            this.TotalLabel.Size = new System.Drawing.Size(89, 28);
            this.TotalLabel.TabIndex = 35;
            this.TotalLabel.Text = StringDecryptor.Get(-1796216748);
            this.TotalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TotalLabel.TextStringID = 456;
            // 
            // ContractSearch
            // 
            this.ContractSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ContractSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.ContractSearch.EmptyIsValid = true;
            this.ContractSearch.FieldDisplay = StringDecryptor.Get(-1796308065);
            this.ContractSearch.FieldName = "";
            this.ContractSearch.FirstFilter = StringDecryptor.Get(-1796328216);
            this.ContractSearch.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ContractSearch.Location = new System.Drawing.Point(99, 170);
            this.ContractSearch.MaxLength = 32;
            this.ContractSearch.Name = StringDecryptor.Get(-1796328300);
            this.ContractSearch.OldValue = null;
            this.ContractSearch.Size = new System.Drawing.Size(118, 20);
            this.ContractSearch.TabIndex = 17;
            this.ContractSearch.TableName = StringDecryptor.Get(-1796308008);
            this.ContractSearch.TargetTranslatorTextBox = null;
            this.ContractSearch.TextDisplay = this.ContractNumberText;
            this.ContractSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ContractSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ContractSearch.Value = resources.GetObject(StringDecryptor.Get(-1796328313));
            this.ContractSearch.Validated += new System.EventHandler(this.OnItemSearchChanged);
            // 
            // ExchangeRateCaption
            // 
            this.ExchangeRateCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ExchangeRateCaption.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ExchangeRateCaption.Location = new System.Drawing.Point(12, 569);
            this.ExchangeRateCaption.Name = StringDecryptor.Get(-1796216713);
            this.ExchangeRateCaption.Size = new System.Drawing.Size(135, 28);
            this.ExchangeRateCaption.TabIndex = 28;
            this.ExchangeRateCaption.Text = StringDecryptor.Get(-1796216731);
            this.ExchangeRateCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExchangeRateCaption.TextStringID = 452;
            // 
            // LeftNoteLabel
            // 
            this.LeftNoteLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LeftNoteLabel.Location = new System.Drawing.Point(12, 230);
            this.LeftNoteLabel.Name = StringDecryptor.Get(-1796327774);
            this.LeftNoteLabel.Size = new System.Drawing.Size(80, 28);
            this.LeftNoteLabel.TabIndex = 23;
            this.LeftNoteLabel.Text = StringDecryptor.Get(-1796282311);
            this.LeftNoteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LeftNoteLabel.TextStringID = 285;
            // 
            // RightNoteLabel
            // 
            this.RightNoteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RightNoteLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.RightNoteLabel.Location = new System.Drawing.Point(508, 198);
            this.RightNoteLabel.Name = StringDecryptor.Get(-1796279754);
            this.RightNoteLabel.Size = new System.Drawing.Size(80, 28);
            this.RightNoteLabel.TabIndex = 21;
            this.RightNoteLabel.Text = StringDecryptor.Get(-1796279769);
            this.RightNoteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RightNoteLabel.TextStringID = 327;
            // 
            // ContractNumberLabel
            // 
            this.ContractNumberLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ContractNumberLabel.Location = new System.Drawing.Point(12, 198);
            this.ContractNumberLabel.Name = StringDecryptor.Get(-1796279721);
            this.ContractNumberLabel.Size = new System.Drawing.Size(80, 28);
            this.ContractNumberLabel.TabIndex = 19;
            this.ContractNumberLabel.Text = StringDecryptor.Get(-1796328272);
            this.ContractNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ContractNumberLabel.TextStringID = 326;
            // 
            // ContractLabel
            // 
            this.ContractLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ContractLabel.Location = new System.Drawing.Point(12, 166);
            this.ContractLabel.Name = StringDecryptor.Get(-1796328283);
            this.ContractLabel.Size = new System.Drawing.Size(80, 28);
            this.ContractLabel.TabIndex = 16;
            this.ContractLabel.Text = StringDecryptor.Get(-1796328108);
            this.ContractLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ContractLabel.TextStringID = 325;
            // 
            // ContractSearchCode
            // 
            this.ContractSearchCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ContractSearchCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.ContractSearchCode.EmptyIsValid = true;
            this.ContractSearchCode.FieldDisplay = StringDecryptor.Get(-1796331136);
            this.ContractSearchCode.FieldName = "";
            this.ContractSearchCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ContractSearchCode.FoundIsValid = true;
            this.ContractSearchCode.Location = new System.Drawing.Point(99, 138);
            this.ContractSearchCode.MaxLength = 32;
            this.ContractSearchCode.Name = StringDecryptor.Get(-1796327599);
            this.ContractSearchCode.OldValue = null;
            this.ContractSearchCode.Size = new System.Drawing.Size(118, 20);
            this.ContractSearchCode.TabIndex = 14;
            this.ContractSearchCode.TableName = StringDecryptor.Get(-1796298565);
            this.ContractSearchCode.TargetTranslatorTextBox = null;
            this.ContractSearchCode.TextDisplay = this.ContractCodeText;
            this.ContractSearchCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ContractSearchCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ContractSearchCode.Value = resources.GetObject(StringDecryptor.Get(-1796327616));
            this.ContractSearchCode.Validated += new System.EventHandler(this.OnAccountChanged);
            // 
            // ContractCodeLabel
            // 
            this.ContractCodeLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.ContractCodeLabel.Location = new System.Drawing.Point(12, 134);
            this.ContractCodeLabel.Name = StringDecryptor.Get(-1796327571);
            this.ContractCodeLabel.Size = new System.Drawing.Size(80, 28);
            this.ContractCodeLabel.TabIndex = 13;
            this.ContractCodeLabel.Text = StringDecryptor.Get(-1796327652);
            this.ContractCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ContractCodeLabel.TextStringID = 324;
            // 
            // DepartmentSearch
            // 
            this.DepartmentSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DepartmentSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.DepartmentSearch.EmptyIsValid = true;
            this.DepartmentSearch.FieldDisplay = StringDecryptor.Get(-1796331121);
            this.DepartmentSearch.FieldName = "";
            this.DepartmentSearch.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.DepartmentSearch.FoundIsValid = true;
            this.DepartmentSearch.Location = new System.Drawing.Point(99, 106);
            this.DepartmentSearch.MaxLength = 32;
            this.DepartmentSearch.Name = StringDecryptor.Get(-1796327673);
            this.DepartmentSearch.OldValue = null;
            this.DepartmentSearch.Size = new System.Drawing.Size(118, 20);
            this.DepartmentSearch.TabIndex = 11;
            this.DepartmentSearch.TableName = StringDecryptor.Get(-1796298380);
            this.DepartmentSearch.TargetTranslatorTextBox = null;
            this.DepartmentSearch.TextDisplay = this.DepartmentCodeText;
            this.DepartmentSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.DepartmentSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.DepartmentSearch.Value = resources.GetObject(StringDecryptor.Get(-1796327626));
            this.DepartmentSearch.Validated += new System.EventHandler(this.OnVatAccountChanged);
            // 
            // DepartmentLabel
            // 
            this.DepartmentLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.DepartmentLabel.Location = new System.Drawing.Point(12, 102);
            this.DepartmentLabel.Name = StringDecryptor.Get(-1796327645);
            this.DepartmentLabel.Size = new System.Drawing.Size(80, 28);
            this.DepartmentLabel.TabIndex = 10;
            this.DepartmentLabel.Text = StringDecryptor.Get(-1796327470);
            this.DepartmentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DepartmentLabel.TextStringID = 323;
            // 
            // AmountNumeric
            // 
            this.AmountNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AmountNumeric.BackColor = System.Drawing.Color.White;
            this.AmountNumeric.DisabledBackColor = System.Drawing.Color.Empty;
            this.AmountNumeric.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.AmountNumeric.ForeColor = System.Drawing.Color.Black;
            this.AmountNumeric.Location = new System.Drawing.Point(936, 74);
            this.AmountNumeric.Name = StringDecryptor.Get(-1796328395);
            this.AmountNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AmountNumeric.OldValue = null;
            this.AmountNumeric.Size = new System.Drawing.Size(58, 20);
            this.AmountNumeric.TabIndex = 8;
            this.AmountNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AmountNumeric.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.AmountNumeric.Value = resources.GetObject(StringDecryptor.Get(-1796328411));
            this.AmountNumeric.Validated += new System.EventHandler(this.OnExchangeRateChanged);
            // 
            // quantityLabel
            // 
            this.quantityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.quantityLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.quantityLabel.Location = new System.Drawing.Point(843, 70);
            this.quantityLabel.Name = StringDecryptor.Get(-1796328241);
            this.quantityLabel.Size = new System.Drawing.Size(60, 28);
            this.quantityLabel.TabIndex = 5;
            this.quantityLabel.Text = StringDecryptor.Get(-1796328193);
            this.quantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.quantityLabel.TextStringID = 375;
            // 
            // CurrencyOption
            // 
            this.CurrencyOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CurrencyOption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CurrencyOption.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.CurrencyOption.InputMask = StringDecryptor.Get(-1796328419);
            this.CurrencyOption.Location = new System.Drawing.Point(909, 74);
            this.CurrencyOption.Name = StringDecryptor.Get(-1796328433);
            this.CurrencyOption.OldValue = null;
            this.CurrencyOption.Size = new System.Drawing.Size(28, 20);
            this.CurrencyOption.TabIndex = 6;
            this.CurrencyOption.TargetTranslatorTextBox = null;
            this.CurrencyOption.Text = StringDecryptor.Get(-1796328385);
            this.CurrencyOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CurrencyOption.Value = StringDecryptor.Get(-1796328385);
            // 
            // FreeFieldLabel
            // 
            this.FreeFieldLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.FreeFieldLabel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.FreeFieldLabel.Location = new System.Drawing.Point(384, 589);
            this.FreeFieldLabel.Name = StringDecryptor.Get(-1796216780);
            this.FreeFieldLabel.Size = new System.Drawing.Size(76, 28);
            this.FreeFieldLabel.TabIndex = 32;
            this.FreeFieldLabel.Text = StringDecryptor.Get(-1796216797);
            this.FreeFieldLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FreeFieldLabel.TextStringID = 454;
            // 
            // FreeFieldText
            // 
            this.FreeFieldText.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.FreeFieldText.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.FreeFieldText.Location = new System.Drawing.Point(466, 593);
            this.FreeFieldText.Name = StringDecryptor.Get(-1796216622);
            this.FreeFieldText.OldValue = null;
            this.FreeFieldText.Size = new System.Drawing.Size(41, 20);
            this.FreeFieldText.TabIndex = 33;
            this.FreeFieldText.TargetTranslatorTextBox = null;
            this.FreeFieldText.Value = resources.GetObject(StringDecryptor.Get(-1796216639));
            // 
            // FreeFieldCaption
            // 
            this.FreeFieldCaption.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.FreeFieldCaption.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.FreeFieldCaption.Location = new System.Drawing.Point(513, 589);
            this.FreeFieldCaption.Name = StringDecryptor.Get(-1796216602);
            this.FreeFieldCaption.Size = new System.Drawing.Size(96, 28);
            this.FreeFieldCaption.TabIndex = 34;
            this.FreeFieldCaption.Text = StringDecryptor.Get(-1796216686);
            this.FreeFieldCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FreeFieldCaption.TextStringID = 455;
            // 
            // SubDetailGrid
            // 
            this.SubDetailGrid.AllowUserToAddRows = false;
            this.SubDetailGrid.AllowUserToDeleteRows = false;
            this.SubDetailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SubDetailGrid.CheckAutoSize = true;
            this.SubDetailGrid.CheckColor = false;
            this.SubDetailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.SubDetailGrid.ColumnHeadersVisible = false;
            this.SubDetailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeTextColumn,
            this.nameTextColumn,
            this.taxAmountColumn,
            this.discountAmountColumn,
            this.netAmountColumn});
            this.SubDetailGrid.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.SubDetailGrid.FullRowSelect = true;
            this.SubDetailGrid.IsParentBrowser = false;
            this.SubDetailGrid.Location = new System.Drawing.Point(669, 95);
            this.SubDetailGrid.Name = StringDecryptor.Get(-1796216653);
            this.SubDetailGrid.RowHeadersVisible = false;
            this.SubDetailGrid.Size = new System.Drawing.Size(325, 25);
            this.SubDetailGrid.TabIndex = 9;
            this.SubDetailGrid.TabStop = false;
            this.SubDetailGrid.Visible = false;
            // 
            // codeTextColumn
            // 
            this.codeTextColumn.DataPropertyName = StringDecryptor.Get(-1796315715);
            this.codeTextColumn.HeaderText = StringDecryptor.Get(-1796315715);
            this.codeTextColumn.Name = StringDecryptor.Get(-1796278532);
            this.codeTextColumn.ReadOnly = true;
            this.codeTextColumn.Width = 52;
            // 
            // nameTextColumn
            // 
            this.nameTextColumn.DataPropertyName = StringDecryptor.Get(-1796290592);
            this.nameTextColumn.HeaderText = StringDecryptor.Get(-1796215976);
            this.nameTextColumn.Name = StringDecryptor.Get(-1796328733);
            this.nameTextColumn.ReadOnly = true;
            this.nameTextColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.nameTextColumn.Width = 30;
            // 
            // taxAmountColumn
            // 
            this.taxAmountColumn.DataPropertyName = StringDecryptor.Get(-1796290667);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.taxAmountColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.taxAmountColumn.HeaderText = StringDecryptor.Get(-1796215950);
            this.taxAmountColumn.Name = StringDecryptor.Get(-1796328775);
            this.taxAmountColumn.ReadOnly = true;
            this.taxAmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.taxAmountColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.taxAmountColumn.Width = 60;
            this.taxAmountColumn.ZeroIsValid = true;
            // 
            // discountAmountColumn
            // 
            this.discountAmountColumn.DataPropertyName = StringDecryptor.Get(-1796315293);
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.discountAmountColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.discountAmountColumn.HeaderText = StringDecryptor.Get(-1796215987);
            this.discountAmountColumn.Name = StringDecryptor.Get(-1796328614);
            this.discountAmountColumn.ReadOnly = true;
            this.discountAmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.discountAmountColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.discountAmountColumn.Width = 90;
            this.discountAmountColumn.ZeroIsValid = true;
            // 
            // netAmountColumn
            // 
            this.netAmountColumn.DataPropertyName = StringDecryptor.Get(-1796316391);
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.netAmountColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.netAmountColumn.HeaderText = StringDecryptor.Get(-1796328814);
            this.netAmountColumn.Name = StringDecryptor.Get(-1796328583);
            this.netAmountColumn.ReadOnly = true;
            this.netAmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.netAmountColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.netAmountColumn.Width = 90;
            this.netAmountColumn.ZeroIsValid = true;
            // 
            // FormCTKTEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.SubDetailGrid);
            this.Controls.Add(this.CurrencyOption);
            this.Controls.Add(this.CreditTotal);
            this.Controls.Add(this.DebitTotal);
            this.Controls.Add(this.CreditTotalLocal);
            this.Controls.Add(this.AmountNumeric);
            this.Controls.Add(this.DebitTotalLocal);
            this.Controls.Add(this.ExchangeRateNote);
            this.Controls.Add(this.RateNoteAmount);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.FreeFieldText);
            this.Controls.Add(this.ForeignDescription);
            this.Controls.Add(this.DescriptionText);
            this.Controls.Add(this.RightNote);
            this.Controls.Add(this.LeftNote);
            this.Controls.Add(this.ContractNumberText);
            this.Controls.Add(this.ContractCodeText);
            this.Controls.Add(this.DepartmentCodeText);
            this.Controls.Add(this.FreeFieldCaption);
            this.Controls.Add(this.FreeFieldLabel);
            this.Controls.Add(this.ExchangeRateLabel);
            this.Controls.Add(this.ForeignDescriptionLabel);
            this.Controls.Add(this.RateNoteLabel);
            this.Controls.Add(this.quantityLabel);
            this.Controls.Add(this.TotalLabel);
            this.Controls.Add(this.ContractSearch);
            this.Controls.Add(this.ExchangeRateCaption);
            this.Controls.Add(this.LeftNoteLabel);
            this.Controls.Add(this.RightNoteLabel);
            this.Controls.Add(this.ContractNumberLabel);
            this.Controls.Add(this.ContractLabel);
            this.Controls.Add(this.ContractSearchCode);
            this.Controls.Add(this.ContractCodeLabel);
            this.Controls.Add(this.DepartmentSearch);
            this.Controls.Add(this.DepartmentLabel);
            this.Name = StringDecryptor.Get(-1796216482);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.DepartmentLabel, 0);
            this.Controls.SetChildIndex(this.DepartmentSearch, 0);
            this.Controls.SetChildIndex(this.ContractCodeLabel, 0);
            this.Controls.SetChildIndex(this.ContractSearchCode, 0);
            this.Controls.SetChildIndex(this.ContractLabel, 0);
            this.Controls.SetChildIndex(this.ContractNumberLabel, 0);
            this.Controls.SetChildIndex(this.RightNoteLabel, 0);
            this.Controls.SetChildIndex(this.LeftNoteLabel, 0);
            this.Controls.SetChildIndex(this.ExchangeRateCaption, 0);
            this.Controls.SetChildIndex(this.ContractSearch, 0);
            this.Controls.SetChildIndex(this.TotalLabel, 0);
            this.Controls.SetChildIndex(this.quantityLabel, 0);
            this.Controls.SetChildIndex(this.RateNoteLabel, 0);
            this.Controls.SetChildIndex(this.ForeignDescriptionLabel, 0);
            this.Controls.SetChildIndex(this.ExchangeRateLabel, 0);
            this.Controls.SetChildIndex(this.FreeFieldLabel, 0);
            this.Controls.SetChildIndex(this.FreeFieldCaption, 0);
            this.Controls.SetChildIndex(this.DepartmentCodeText, 0);
            this.Controls.SetChildIndex(this.ContractCodeText, 0);
            this.Controls.SetChildIndex(this.ContractNumberText, 0);
            this.Controls.SetChildIndex(this.LeftNote, 0);
            this.Controls.SetChildIndex(this.RightNote, 0);
            this.Controls.SetChildIndex(this.DescriptionText, 0);
            this.Controls.SetChildIndex(this.ForeignDescription, 0);
            this.Controls.SetChildIndex(this.FreeFieldText, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.RateNoteAmount, 0);
            this.Controls.SetChildIndex(this.ExchangeRateNote, 0);
            this.Controls.SetChildIndex(this.DebitTotalLocal, 0);
            this.Controls.SetChildIndex(this.AmountNumeric, 0);
            this.Controls.SetChildIndex(this.CreditTotalLocal, 0);
            this.Controls.SetChildIndex(this.DebitTotal, 0);
            this.Controls.SetChildIndex(this.CreditTotal, 0);
            this.Controls.SetChildIndex(this.CurrencyOption, 0);
            this.Controls.SetChildIndex(this.SubDetailGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubDetailGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
