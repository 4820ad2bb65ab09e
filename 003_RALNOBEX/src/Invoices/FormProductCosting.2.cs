/*
 * Shows a master grid of items and, below it, a detail grid of vouchers for the selected item, and
 * lets the user recompute costing, clear allocations or edit one voucher's allocated cost. Loading
 * fills the master grid, and entering a master row loads that item's detail rows. Editing the
 * detail Costing cell, once confirmed, moves the difference between the master and detail rows and
 * sends the new value to the data layer. The four UserDefined values from the constructor feed
 * every data call, and UserDefined2 is read as a date that gates the update and delete actions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
namespace RALNOBEX.Invoices
{
    public class FormProductCosting : Controls.FormControl
    {
        /// <summary>
        /// Costing of the detail row when an edit starts. CellBeginEdit sets it and CellEndEdit
        /// compares it with NewValue, so the two handlers must run as a pair.
        /// </summary>
        private decimal OldValue;
        private decimal NewValue;
        private object _UserDefined1;
        private object _UserDefined2;
        private object _UserDefined3;
        private object _UserDefined4;
        /// <summary>
        /// Data layer behind every load, update, delete and reallocation call on this form.
        /// </summary>
        private DmPBSPDataAccess DmPBSP = new DmPBSPDataAccess();
        /// <summary>
        /// Index of the master row whose details are shown. -1 means none, so the next row change
        /// always reloads the details.
        /// </summary>
        private int _RowIndex = -1;
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextSearch TextItem;
        private RALNOBEX.Controls.TextControl TextItemName;
        private RALNOBEX.Controls.LabelControl LabelItem;
        private RALNOBEX.Controls.BtnControl BtnCostingAverage;
        private RALNOBEX.Controls.BtnControl BtnAllocation;
        private RALNOBEX.Controls.BtnControl BtnCostingLastPrice;
        private RALNOBEX.Controls.LabelControl LabelLine;
        private System.Windows.Forms.SplitContainer LayoutGrid;
        private RALNOBEX.Controls.GridControl GridMaster;
        private RALNOBEX.Controls.GridControl GridDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemTypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemTypeCaption;
        private Controls.ChildGridControls.NumericColumn MasterPriceLocal;
        private Controls.ChildGridControls.NumericColumn MasterCosting;
        private Controls.ChildGridControls.NumericColumn MasterQuantity;
        private Controls.ChildGridControls.NumericColumn MasterAmountOriginal;
        private Controls.ChildGridControls.NumericColumn MasterAmountLocal;
        private Controls.ChildGridControls.NumericColumn MasterAmountDiscount;
        private Controls.ChildGridControls.NumericColumn MasterAmountAfterDiscount;
        private Controls.ChildGridControls.NumericColumn MasterVatRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DetailItemCode;
        private Controls.ChildGridControls.NumericColumn DetailPriceLocal;
        private Controls.ChildGridControls.NumericColumn DetailCosting;
        private Controls.ChildGridControls.NumericColumn DetailQuantity;
        private Controls.ChildGridControls.NumericColumn DetailAmountOriginal;
        private Controls.ChildGridControls.NumericColumn DetailAmountLocal;
        public FormProductCosting()
        {
            InitializeComponent();
            ChangeDisplayLanguage();
        }
        /// <summary>
        /// Sets AutoGenerateColumns to false so each grid shows only its designer columns, bound by
        /// DataPropertyName. The parameterless constructor above leaves the grids at their defaults
        /// and the UserDefined values unset.
        /// </summary>
        public FormProductCosting(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4)
        {
            InitializeComponent();
            ChangeDisplayLanguage();
            GridMaster.AutoGenerateColumns = false;
            GridDetail.AutoGenerateColumns = false;
            UserDefined1 = poUserDefined1;
            UserDefined2 = poUserDefined2;
            UserDefined3 = poUserDefined3;
            UserDefined4 = poUserDefined4;
        }
        /// <summary>
        /// Builds column headers from text resource IDs, with some headers made of two texts joined
        /// by "-". The columns must already exist, so both constructors call this after
        /// InitializeComponent.
        /// </summary>
        private void ChangeDisplayLanguage()
        {
            ItemTypeCode.HeaderText = EZInstance.GetTextString(463, false) + "-" + EZInstance.GetTextString(644, true);
            ItemTypeCaption.HeaderText = EZInstance.GetTextString(463, false) + "-" + EZInstance.GetTextString(1184, true);
            MasterPriceLocal.HeaderText = EZInstance.GetTextString(546, true);
            MasterCosting.HeaderText = EZInstance.GetTextString(547, true);
            MasterQuantity.HeaderText = EZInstance.GetTextString(548, true);
            MasterAmountOriginal.HeaderText = EZInstance.GetTextString(336, true);
            MasterAmountLocal.HeaderText = EZInstance.GetTextString(549, true);
            MasterAmountDiscount.HeaderText = EZInstance.GetTextString(551, false) + "-" + EZInstance.GetTextString(335, true);
            MasterAmountAfterDiscount.HeaderText = EZInstance.GetTextString(551, false) + " %";
            MasterVatRate.HeaderText = EZInstance.GetTextString(551, false) + "-" + EZInstance.GetTextString(968, true);
            DetailItemCode.HeaderText = EZInstance.GetTextString(504, true);
            DetailPriceLocal.HeaderText = EZInstance.GetTextString(552, true);
            DetailCosting.HeaderText = EZInstance.GetTextString(464, true);
            DetailQuantity.HeaderText = EZInstance.GetTextString(336, true);
            DetailAmountOriginal.HeaderText = EZInstance.GetTextString(553, true);
            DetailAmountLocal.HeaderText = EZInstance.GetTextString(554, true);
        }
        public object UserDefined1
        {
            get { return _UserDefined1; }
            set { _UserDefined1 = value; }
        }
        public object UserDefined2
        {
            get { return _UserDefined2; }
            set { _UserDefined2 = value; }
        }
        public object UserDefined3
        {
            get { return _UserDefined3; }
            set { _UserDefined3 = value; }
        }
        public object UserDefined4
        {
            get { return _UserDefined4; }
            set { _UserDefined4 = value; }
        }
        private int RowIndex()
        {
            return _RowIndex;
        }
        /// <summary>
        /// Setter overload of RowIndex. It does nothing when the index is unchanged, so repeated
        /// RowEnter events on the same row don't query the data layer again.
        /// </summary>
        private void RowIndex(int e)
        {
            if (_RowIndex != e)
            {
                _RowIndex = e;
                object oItem = ((DataRowView)GridMaster.Rows[_RowIndex].DataBoundItem).Row["Item"];
                // A DBNull Item gives an empty string from ToString, so rows without an item clear
                // the detail grid instead of querying it.
                if (!string.IsNullOrEmpty(oItem.ToString()))
                {
                    DataTable oDtb = DmPBSP.GetDetailTable(EZInstance.Subsidiary, UserDefined1, UserDefined2, oItem);
                    GridDetail.DataSource = new BindingSource(oDtb, oDtb.TableName);
                }
                else GridDetail.DataSource = null;
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form, and the key is still passed to the base handler.
            if (keyData == Keys.Escape) Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The designer wires this handler to BtnCostingLastPrice. _RowIndex is reset before
        /// binding so the RowEnter raised by the new data reloads the details even if it lands on
        /// the same index as before.
        /// </summary>
        private void BtnLoad_Click(object sender, EventArgs e)
        {
            DataTable oDtb = DmPBSP.GetMasterTable(EZInstance.Subsidiaries, UserDefined1, UserDefined2, UserDefined3, TextItem.Value);
            _RowIndex = -1;
            GridMaster.DataSource = new BindingSource(oDtb, oDtb.TableName);
        }

        private void BtnCostingAverage_Click(object sender, EventArgs e)
        {
            // The update runs only when UserDefined2 is after EndingDateOfEnterprise and not
            // before OpeningDateOfEnterprise. Otherwise message 26 is shown and nothing changes.
            if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DmPBSP.UpdateProductCosting(EZInstance.Subsidiary, UserDefined1, UserDefined2, TextItem.Value, UserDefined3);
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void BtnAllocation_Click(object sender, EventArgs e)
        {
            if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Uses the same date check as the costing button, then deletes only after the user
            // answers Yes to message 76.
            if (MessageBox.Show(EZInstance.GetTextString(76), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                DmPBSP.PhanBo_Delete_All(EZInstance.Subsidiary, UserDefined1, UserDefined2, TextItem.Value);
        }

        private void GridMaster_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            RowIndex(e.RowIndex);
        }

        private void GridMaster_Sorted(object sender, EventArgs e)
        {
            // After sorting, the same index can point at a different item, so the guard in
            // RowIndex is cleared to force the current row's details to reload.
            _RowIndex = -1;
            if (GridMaster.CurrentRow != null) RowIndex(GridMaster.CurrentRow.Index);
        }

        private void GridDetail_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Reads the bound Costing value for whichever cell starts editing. CellEndEdit acts
            // only on column 5.
            OldValue = (decimal)((DataRowView)GridDetail.Rows[e.RowIndex].DataBoundItem).Row["Costing"];
        }

        private void GridDetail_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            NewValue = (decimal)((DataRowView)GridDetail.Rows[e.RowIndex].DataBoundItem).Row["Costing"];
            // Column 5 is DetailAmountLocal, bound to "Costing" and the only detail column that
            // isn't read-only. Editing any other column, or leaving the value unchanged, does
            // nothing.
            if (e.ColumnIndex == 5 && OldValue != NewValue)
            {
                // On Yes, the difference moves between rows. For example, with old 100 and new
                // 150, master AmountLocal goes from 1000 to 950, master Costing from 200 to 250
                // and detail AmountLocal from 400 to 350. The master Item, the detail PrnVoucher
                // and the new value then go to ReAllocation.
                if (MessageBox.Show(EZInstance.GetTextString(77), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ((DataRowView)GridMaster.CurrentRow.DataBoundItem).Row["AmountLocal"] = (decimal)((DataRowView)GridMaster.CurrentRow.DataBoundItem).Row["AmountLocal"] + OldValue - NewValue;
                    ((DataRowView)GridMaster.CurrentRow.DataBoundItem).Row["Costing"] = (decimal)((DataRowView)GridMaster.CurrentRow.DataBoundItem).Row["Costing"] - OldValue + NewValue;
                    ((DataRowView)GridDetail.Rows[e.RowIndex].DataBoundItem).Row["AmountLocal"] = (decimal)((DataRowView)GridDetail.Rows[e.RowIndex].DataBoundItem).Row["AmountLocal"] + OldValue - NewValue;
                    DmPBSP.ReAllocation(EZInstance.Subsidiary, UserDefined1, UserDefined2, ((DataRowView)GridMaster.CurrentRow.DataBoundItem).Row["Item"], ((DataRowView)GridDetail.Rows[e.RowIndex].DataBoundItem).Row["PrnVoucher"], NewValue);
                }

                else
                    ((DataRowView)GridDetail.Rows[e.RowIndex].DataBoundItem).Row["Costing"] = OldValue;
            }
        }
        /// <summary>
        /// Disposes the designer's components container, if any, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProductCosting));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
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
            this.TextItem = new RALNOBEX.Controls.TextSearch();
            this.TextItemName = new RALNOBEX.Controls.TextControl();
            this.LabelItem = new RALNOBEX.Controls.LabelControl();
            this.BtnCostingAverage = new RALNOBEX.Controls.BtnControl();
            this.BtnAllocation = new RALNOBEX.Controls.BtnControl();
            this.BtnCostingLastPrice = new RALNOBEX.Controls.BtnControl();
            this.LabelLine = new RALNOBEX.Controls.LabelControl();
            this.LayoutGrid = new System.Windows.Forms.SplitContainer();
            this.GridMaster = new RALNOBEX.Controls.GridControl();
            this.ItemTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemTypeCaption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasterPriceLocal = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterCosting = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterAmountOriginal = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterAmountLocal = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterAmountDiscount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterAmountAfterDiscount = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.MasterVatRate = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.GridDetail = new RALNOBEX.Controls.GridControl();
            this.DetailItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DetailPriceLocal = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DetailCosting = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DetailQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DetailAmountOriginal = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.DetailAmountLocal = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.LayoutGrid.Panel1.SuspendLayout();
            this.LayoutGrid.Panel2.SuspendLayout();
            this.LayoutGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // TextItem
            // 
            this.TextItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextItem.CheckTextSearched = false;
            this.TextItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextItem.EmptyIsValid = true;
            this.TextItem.FieldDisplay = "ItemName";
            this.TextItem.FieldName = "";
            this.TextItem.FirstFilter = "ItemType=\'T\'";
            this.TextItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextItem.FoundIsValid = true;
            this.TextItem.Location = new System.Drawing.Point(94, 20);
            this.TextItem.MaxLength = 32;
            this.TextItem.Name = "TextItem";
            this.TextItem.OldValue = null;
            this.TextItem.Size = new System.Drawing.Size(111, 20);
            this.TextItem.TabIndex = 87;
            this.TextItem.TableName = "spGetProduct";
            this.TextItem.TextDisplay = this.TextItemName;
            this.TextItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextItem.Value = resources.GetObject("TextItem.Value");
            // 
            // TextItemName
            // 
            this.TextItemName.BackColor = System.Drawing.SystemColors.Control;
            this.TextItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextItemName.CheckTextSearched = false;
            this.TextItemName.Enabled = false;
            this.TextItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextItemName.ForeColor = System.Drawing.Color.Blue;
            this.TextItemName.Location = new System.Drawing.Point(211, 23);
            this.TextItemName.Name = "TextItemName";
            this.TextItemName.OldValue = null;
            this.TextItemName.Size = new System.Drawing.Size(313, 13);
            this.TextItemName.TabIndex = 89;
            this.TextItemName.UserTextLength = EZInstance.TextControlLength.None;
            this.TextItemName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.TextItemName.Value = resources.GetObject("TextItemName.Value");
            // 
            // LabelItem
            // 
            this.LabelItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelItem.Location = new System.Drawing.Point(12, 16);
            this.LabelItem.Name = "LabelItem";
            this.LabelItem.Size = new System.Drawing.Size(76, 28);
            this.LabelItem.TabIndex = 88;
            this.LabelItem.Text = "Mã H.Hóa";
            this.LabelItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelItem.TextStringID = 540;
            // 
            // BtnCostingAverage
            // 
            this.BtnCostingAverage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCostingAverage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BtnCostingAverage.Location = new System.Drawing.Point(864, 19);
            this.BtnCostingAverage.Name = "BtnCostingAverage";
            this.BtnCostingAverage.Size = new System.Drawing.Size(140, 23);
            this.BtnCostingAverage.TabIndex = 90;
            this.BtnCostingAverage.Text = "Tính giá xuât BQ";
            this.BtnCostingAverage.TextStringID = 543;
            this.BtnCostingAverage.UseVisualStyleBackColor = true;
            this.BtnCostingAverage.Click += new System.EventHandler(this.BtnCostingAverage_Click);
            // 
            // BtnAllocation
            // 
            this.BtnAllocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAllocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BtnAllocation.Location = new System.Drawing.Point(718, 19);
            this.BtnAllocation.Name = "BtnAllocation";
            this.BtnAllocation.Size = new System.Drawing.Size(140, 23);
            this.BtnAllocation.TabIndex = 90;
            this.BtnAllocation.Text = "Xoá phân bổ";
            this.BtnAllocation.TextStringID = 542;
            this.BtnAllocation.UseVisualStyleBackColor = true;
            this.BtnAllocation.Click += new System.EventHandler(this.BtnAllocation_Click);
            // 
            // BtnCostingLastPrice
            // 
            this.BtnCostingLastPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCostingLastPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BtnCostingLastPrice.Location = new System.Drawing.Point(572, 19);
            this.BtnCostingLastPrice.Name = "BtnCostingLastPrice";
            this.BtnCostingLastPrice.Size = new System.Drawing.Size(140, 23);
            this.BtnCostingLastPrice.TabIndex = 90;
            this.BtnCostingLastPrice.Text = "Tính giá nhập cuối";
            this.BtnCostingLastPrice.TextStringID = 541;
            this.BtnCostingLastPrice.UseVisualStyleBackColor = true;
            this.BtnCostingLastPrice.Click += new System.EventHandler(this.BtnLoad_Click);
            // 
            // LabelLine
            // 
            this.LabelLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelLine.Location = new System.Drawing.Point(-2, 55);
            this.LabelLine.Name = "LabelLine";
            this.LabelLine.Size = new System.Drawing.Size(1019, 2);
            this.LabelLine.TabIndex = 91;
            this.LabelLine.Text = "Mã H.Hóa";
            // 
            // LayoutGrid
            // 
            this.LayoutGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LayoutGrid.IsSplitterFixed = true;
            this.LayoutGrid.Location = new System.Drawing.Point(0, 57);
            this.LayoutGrid.Name = "LayoutGrid";
            this.LayoutGrid.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // LayoutGrid.Panel1
            // 
            this.LayoutGrid.Panel1.Controls.Add(this.GridMaster);
            // 
            // LayoutGrid.Panel2
            // 
            this.LayoutGrid.Panel2.Controls.Add(this.GridDetail);
            this.LayoutGrid.Size = new System.Drawing.Size(1016, 641);
            this.LayoutGrid.SplitterDistance = 394;
            this.LayoutGrid.SplitterWidth = 1;
            this.LayoutGrid.TabIndex = 92;
            // 
            // GridMaster
            // 
            this.GridMaster.AllowUserToAddRows = false;
            this.GridMaster.AllowUserToDeleteRows = false;
            this.GridMaster.CheckAutoSize = true;
            this.GridMaster.CheckColor = false;
            this.GridMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemTypeCode,
            this.ItemTypeCaption,
            this.MasterPriceLocal,
            this.MasterCosting,
            this.MasterQuantity,
            this.MasterAmountOriginal,
            this.MasterAmountLocal,
            this.MasterAmountDiscount,
            this.MasterAmountAfterDiscount,
            this.MasterVatRate});
            this.GridMaster.Dock = DockStyle.Fill;
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "AmountOriginal<0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.GridMaster.DynamicFontColors.Add(dynamicFontColorClass1);
            this.GridMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GridMaster.FullRowSelect = true;
            this.GridMaster.IsParentBrowser = false;
            this.GridMaster.Location = new System.Drawing.Point(0, 0);
            this.GridMaster.Name = "GridMaster";
            this.GridMaster.ReadOnly = true;
            this.GridMaster.Size = new System.Drawing.Size(1016, 394);
            this.GridMaster.TabIndex = 0;
            this.GridMaster.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridMaster_RowEnter);
            this.GridMaster.Sorted += new System.EventHandler(this.GridMaster_Sorted);
            // 
            // ItemTypeCode
            // 
            this.ItemTypeCode.DataPropertyName = "Item";
            this.ItemTypeCode.HeaderText = "Mã";
            this.ItemTypeCode.Name = "ItemTypeCode";
            this.ItemTypeCode.ReadOnly = true;
            this.ItemTypeCode.Width = 77;
            // 
            // ItemTypeCaption
            // 
            this.ItemTypeCaption.DataPropertyName = "ItemName";
            this.ItemTypeCaption.HeaderText = "Tên";
            this.ItemTypeCaption.Name = "ItemTypeCaption";
            this.ItemTypeCaption.ReadOnly = true;
            this.ItemTypeCaption.Width = 195;
            // 
            // MasterPriceLocal
            // 
            this.MasterPriceLocal.DataPropertyName = "PriceLocal";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterPriceLocal.DefaultCellStyle = dataGridViewCellStyle1;
            this.MasterPriceLocal.HeaderText = "Giá B.Quân";
            this.MasterPriceLocal.Name = "MasterPriceLocal";
            this.MasterPriceLocal.ReadOnly = true;
            this.MasterPriceLocal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MasterPriceLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.MasterPriceLocal.Width = 103;
            // 
            // MasterCosting
            // 
            this.MasterCosting.DataPropertyName = "LocalCosting";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterCosting.DefaultCellStyle = dataGridViewCellStyle2;
            this.MasterCosting.HeaderText = "Đơn Giá Vốn";
            this.MasterCosting.Name = "MasterCosting";
            this.MasterCosting.ReadOnly = true;
            this.MasterCosting.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MasterCosting.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.MasterCosting.Width = 103;
            // 
            // MasterQuantity
            // 
            this.MasterQuantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.MasterQuantity.HeaderText = "Số Lượng";
            this.MasterQuantity.Name = "MasterQuantity";
            this.MasterQuantity.ReadOnly = true;
            this.MasterQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MasterQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.MasterQuantity.Width = 77;
            // 
            // MasterAmountOriginal
            // 
            this.MasterAmountOriginal.DataPropertyName = "SumAmountLocal";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterAmountOriginal.DefaultCellStyle = dataGridViewCellStyle4;
            this.MasterAmountOriginal.HeaderText = "Thành Tiền";
            this.MasterAmountOriginal.Name = "MasterAmountOriginal";
            this.MasterAmountOriginal.ReadOnly = true;
            this.MasterAmountOriginal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MasterAmountOriginal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.MasterAmountOriginal.Width = 103;
            // 
            // MasterAmountLocal
            // 
            this.MasterAmountLocal.DataPropertyName = "AmountLocal";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterAmountLocal.DefaultCellStyle = dataGridViewCellStyle5;
            this.MasterAmountLocal.HeaderText = "Còn Lại";
            this.MasterAmountLocal.Name = "MasterAmountLocal";
            this.MasterAmountLocal.ReadOnly = true;
            this.MasterAmountLocal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MasterAmountLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.MasterAmountLocal.Width = 103;
            // 
            // MasterAmountDiscount
            // 
            this.MasterAmountDiscount.DataPropertyName = "SalesQuantity";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterAmountDiscount.DefaultCellStyle = dataGridViewCellStyle6;
            this.MasterAmountDiscount.HeaderText = "SL Bán";
            this.MasterAmountDiscount.Name = "MasterAmountDiscount";
            this.MasterAmountDiscount.ReadOnly = true;
            this.MasterAmountDiscount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MasterAmountDiscount.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.MasterAmountDiscount.Width = 77;
            // 
            // MasterAmountAfterDiscount
            // 
            this.MasterAmountAfterDiscount.DataPropertyName = "AmountDiscount";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterAmountAfterDiscount.DefaultCellStyle = dataGridViewCellStyle7;
            this.MasterAmountAfterDiscount.HeaderText = "Lãi Gộp %";
            this.MasterAmountAfterDiscount.Name = "MasterAmountAfterDiscount";
            this.MasterAmountAfterDiscount.ReadOnly = true;
            this.MasterAmountAfterDiscount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MasterAmountAfterDiscount.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.MasterAmountAfterDiscount.Width = 32;
            // 
            // MasterVatRate
            // 
            this.MasterVatRate.DataPropertyName = "Costing";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MasterVatRate.DefaultCellStyle = dataGridViewCellStyle8;
            this.MasterVatRate.HeaderText = "Lãi Gộp";
            this.MasterVatRate.Name = "MasterVatRate";
            this.MasterVatRate.ReadOnly = true;
            this.MasterVatRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MasterVatRate.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.MasterVatRate.Width = 103;
            // 
            // GridDetail
            // 
            this.GridDetail.AllowUserToAddRows = false;
            this.GridDetail.AllowUserToDeleteRows = false;
            this.GridDetail.CheckAutoSize = true;
            this.GridDetail.CheckColor = false;
            this.GridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DetailItemCode,
            this.DetailPriceLocal,
            this.DetailCosting,
            this.DetailQuantity,
            this.DetailAmountOriginal,
            this.DetailAmountLocal});
            this.GridDetail.Dock = DockStyle.Fill;
            this.GridDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GridDetail.IsParentBrowser = false;
            this.GridDetail.Location = new System.Drawing.Point(0, 0);
            this.GridDetail.Name = "GridDetail";
            this.GridDetail.Size = new System.Drawing.Size(1016, 246);
            this.GridDetail.TabIndex = 0;
            this.GridDetail.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GridDetail_CellBeginEdit);
            this.GridDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridDetail_CellEndEdit);
            // 
            // DetailItemCode
            // 
            this.DetailItemCode.DataPropertyName = "Voucher";
            this.DetailItemCode.HeaderText = "Mã Phiếu";
            this.DetailItemCode.Name = "DetailItemCode";
            this.DetailItemCode.ReadOnly = true;
            this.DetailItemCode.Width = 263;
            // 
            // DetailPriceLocal
            // 
            this.DetailPriceLocal.DataPropertyName = "PriceLocal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DetailPriceLocal.DefaultCellStyle = dataGridViewCellStyle9;
            this.DetailPriceLocal.HeaderText = "Giá Nhập";
            this.DetailPriceLocal.Name = "DetailPriceLocal";
            this.DetailPriceLocal.ReadOnly = true;
            this.DetailPriceLocal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DetailPriceLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.DetailPriceLocal.Width = 142;
            this.DetailPriceLocal.ZeroIsValid = true;
            // 
            // DetailCosting
            // 
            this.DetailCosting.DataPropertyName = "LocalCosting";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DetailCosting.DefaultCellStyle = dataGridViewCellStyle10;
            this.DetailCosting.HeaderText = "Đơn Giá Vốn";
            this.DetailCosting.Name = "DetailCosting";
            this.DetailCosting.ReadOnly = true;
            this.DetailCosting.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DetailCosting.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.DetailCosting.Width = 142;
            this.DetailCosting.ZeroIsValid = true;
            // 
            // DetailQuantity
            // 
            this.DetailQuantity.DataPropertyName = "SumAmountLocal";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DetailQuantity.DefaultCellStyle = dataGridViewCellStyle11;
            this.DetailQuantity.HeaderText = "Thành Tiền";
            this.DetailQuantity.Name = "DetailQuantity";
            this.DetailQuantity.ReadOnly = true;
            this.DetailQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DetailQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.DetailQuantity.Width = 142;
            this.DetailQuantity.ZeroIsValid = true;
            // 
            // DetailAmountOriginal
            // 
            this.DetailAmountOriginal.DataPropertyName = "AmountLocal";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DetailAmountOriginal.DefaultCellStyle = dataGridViewCellStyle12;
            this.DetailAmountOriginal.HeaderText = "Còn Lại";
            this.DetailAmountOriginal.Name = "DetailAmountOriginal";
            this.DetailAmountOriginal.ReadOnly = true;
            this.DetailAmountOriginal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DetailAmountOriginal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.DetailAmountOriginal.Width = 142;
            this.DetailAmountOriginal.ZeroIsValid = true;
            // 
            // DetailAmountLocal
            // 
            this.DetailAmountLocal.DataPropertyName = "Costing";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DetailAmountLocal.DefaultCellStyle = dataGridViewCellStyle13;
            this.DetailAmountLocal.HeaderText = "Phân Bổ";
            this.DetailAmountLocal.Name = "DetailAmountLocal";
            this.DetailAmountLocal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.DetailAmountLocal.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.DetailAmountLocal.Width = 142;
            this.DetailAmountLocal.ZeroIsValid = true;
            // 
            // FormProductCosting
            // 
            this.ClientSize = new System.Drawing.Size(1016, 698);
            this.Controls.Add(this.LayoutGrid);
            this.Controls.Add(this.LabelLine);
            this.Controls.Add(this.BtnCostingLastPrice);
            this.Controls.Add(this.BtnAllocation);
            this.Controls.Add(this.BtnCostingAverage);
            this.Controls.Add(this.TextItem);
            this.Controls.Add(this.TextItemName);
            this.Controls.Add(this.LabelItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormProductCosting";
            this.Text = "Tính giá vốn hàng xuất kho";
            this.TextStringID = 539;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.LabelItem, 0);
            this.Controls.SetChildIndex(this.TextItemName, 0);
            this.Controls.SetChildIndex(this.TextItem, 0);
            this.Controls.SetChildIndex(this.BtnCostingAverage, 0);
            this.Controls.SetChildIndex(this.BtnAllocation, 0);
            this.Controls.SetChildIndex(this.BtnCostingLastPrice, 0);
            this.Controls.SetChildIndex(this.LabelLine, 0);
            this.Controls.SetChildIndex(this.LayoutGrid, 0);
            this.LayoutGrid.Panel1.ResumeLayout(false);
            this.LayoutGrid.Panel2.ResumeLayout(false);
            this.LayoutGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
} //End Namespace
