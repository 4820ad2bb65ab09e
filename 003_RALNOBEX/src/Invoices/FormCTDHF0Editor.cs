/*
 * Shows the item balances for one master key in a grid and lets the user mark each line as
 * accepted. The constructor stores the key and master row, sets localized column captions, then
 * loads rows through CTDHDataAccess.GetItemBalance; the SubTable setter binds them to the grid.
 * Ticking the header check box or a row's IsAccepted cell goes through SetItemCheckAccept, which
 * flips IsAccepted and sets CPQuantity to either IBQuantity or zero. The Accept and Update buttons
 * open other editors with the master row and the item table, and Ctrl+Enter closes the form with
 * CheckAccepted set to true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public class FormCTDHF0Editor : FormControl
    {
        /// <summary>
        /// Custom header cell installed on IsAcceptedColumn; its OnCheckBoxClicked event drives the
        /// toggle applied to every row.
        /// </summary>
        private HeaderCheck headerCheck;

        private CTDHDataAccess ctdhDA = new CTDHDataAccess();
        private DataRow masterRow;
        private DataTable subTable;
        object masterKey;
        /// <summary>
        /// Only ProcessCmdKey in this form sets it, to true on Ctrl+Enter; closing by Escape or
        /// Quit leaves it false.
        /// </summary>
        private bool checkAccepted = false;

        private IContainer components;
        private BtnControl btnAccept;
        private BtnControl btnAdd;
        private BtnControl btnQuit;
        private GridControl grdItems;
        private DataGridViewTextBoxColumn ItemCodeColumn;
        private DataGridViewTextBoxColumn ItemNameColumn;
        private DataGridViewTextBoxColumn UnitColumn;
        private NumericColumn IBQuantityColumn;
        private NumericColumn IBAmountColumn;
        private NumericColumn QuantityColumn;
        private NumericColumn AmountColumn;
        private NumericColumn CPQuantityColumn;
        private NumericColumn CPAmountColumn;
        private NumericColumn CRQuantityColumn;
        private NumericColumn CRAmountColumn;
        private NumericColumn BalanceQuantityColumn;
        private NumericColumn AcceptQuantityColumn;
        private DataGridViewCheckBoxColumn IsAcceptedColumn;

        public FormCTDHF0Editor(object ps_MasterKey, DataRow po_MasterRow)
        {
            // Designer setup must run first, because SetGridText and the header cell code below
            // use the columns it creates.
            InitializeComponent();

            this.MasterKey = ps_MasterKey;
            this.MasterRow = po_MasterRow;

            SetGridText();

            // Keeps the grid to the fourteen designer columns, whose order the cell click handler
            // relies on.
            grdItems.AutoGenerateColumns = false;

            headerCheck = new HeaderCheck();
            IsAcceptedColumn.HeaderCell = headerCheck;
            IsAcceptedColumn.HeaderText = string.Empty;
            headerCheck.OnCheckBoxClicked += HeaderCheck_CheckBoxClicked;
            // Runs last, after MasterKey is set, because the query uses that key and the SubTable
            // setter binds the result to the grid.
            GetItemBalance();
        }

        #region Get Info Functions

        /// <summary>
        /// Replaces the designer captions with text from EZInstance.GetTextString, joining a group
        /// caption and a field caption with "-".
        /// </summary>
        private void SetGridText()
        {
            ItemCodeColumn.HeaderText = EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(644, true);
            ItemNameColumn.HeaderText = EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(1184, true);
            UnitColumn.HeaderText = EZInstance.GetTextString(340, false) + "-" + EZInstance.GetTextString(334, true);

            IBQuantityColumn.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(438, true);
            IBAmountColumn.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(413, true);
            QuantityColumn.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(443, true);
            AmountColumn.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(301, true);
            CPQuantityColumn.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(444, true);
            CPAmountColumn.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(428, false) + "-" + EZInstance.GetTextString(412, true);
            CRQuantityColumn.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(428, false) + "-" + EZInstance.GetTextString(1901, true);
            CRAmountColumn.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(447, true);
            BalanceQuantityColumn.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(414, true);
            AcceptQuantityColumn.HeaderText = EZInstance.GetTextString(335, false) + "-" + EZInstance.GetTextString(448, true);
        }

        private GridControl GrdEXDHSource
        {
            get { return grdItems; }
        }

        private DataRow MasterRow
        {
            get { return masterRow; }
            set
            {
                masterRow = value;
            }
        }

        private DataTable SubTable
        {
            get { return subTable; }
            set
            {
                subTable = value;

                // Rebinds the grid on every assignment; a null value throws here because TableName
                // is read.
                GrdEXDHSource.DataSource = new BindingSource(subTable, subTable.TableName);
            }
        }

        private object MasterKey
        {
            get
            {
                return masterKey;
            }
            set
            {
                if (masterKey != value)
                {
                    masterKey = value;
                }
            }
        }

        public bool CheckAccepted
        {
            get
            {
                return checkAccepted;
            }
            set
            {
                checkAccepted = value;
            }
        }

        #endregion

        #region Control Events

        private void GetItemBalance()
        {
            SubTable = ctdhDA.GetItemBalance(MasterKey);
        }

        /// <summary>
        /// Applies the same toggle to each row; a null or empty table leaves everything unchanged.
        /// </summary>
        private void SetItemCheckAccept(bool isAccepted)
        {
            if (SubTable != null && SubTable.Rows.Count > 0)
            {
                foreach (DataRow row in SubTable.Rows)
                {
                    // Deleted rows are skipped, since reading or writing their fields throws
                    // DeletedRowInaccessibleException.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        SetItemCheckAccept(row, isAccepted);
                    }
                }
            }
        }

        /// <summary>
        /// isAccepted is the row's current state, and the method flips it. False sets IsAccepted to
        /// true and copies IBQuantity into CPQuantity, so IBQuantity 12 gives CPQuantity 12. True
        /// resets CPQuantity to 0 and IsAccepted to false.
        /// </summary>
        private void SetItemCheckAccept(DataRow itemRow, bool isAccepted)
        {
            if (itemRow == null)
            {
                return;
            }

            if (!isAccepted)
            {
                itemRow["CPQuantity"] = itemRow["IBQuantity"];
                itemRow["IsAccepted"] = true;
            }
            else
            {
                itemRow["CPQuantity"] = 0;
                itemRow["IsAccepted"] = false;
            }
        }

        /// <summary>
        /// The header state is negated before the call. A checked header (true) passes false, which
        /// marks every row accepted with its full IBQuantity; an unchecked header clears every row.
        /// </summary>
        private void HeaderCheck_CheckBoxClicked(bool isAccepted)
        {
            SetItemCheckAccept(!isAccepted);
        }

        private void GrdDetailSource_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // 13 is the position of IsAcceptedColumn in the designer's column list, so reordering
            // the columns changes which column this test matches. Header clicks have RowIndex -1
            // and are ignored.
            if (e.ColumnIndex == 13 && e.RowIndex >= 0)
            {
                // Acts on the grid's current row and passes the IsAccepted value stored in the
                // DataRow, which SetItemCheckAccept then flips; the cast expects a bool in that
                // field.
                DataRow row = ((DataRowView)GrdEXDHSource.CurrentRow.DataBoundItem).Row;
                SetItemCheckAccept(row, (bool)row["IsAccepted"]);
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Passes 2, the master row and the item table, and opens the editor without blocking,
            // so this form stays open.
            FormCTYCMEditor frmExdhOrders = new FormCTYCMEditor(2, MasterRow, SubTable);

            frmExdhOrders.Show();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Same arguments as the Accept button, but opens FormCTSXEditor, also without
            // blocking.
            FormCTSXEditor frmEXDHUpdateByExportCode = new FormCTSXEditor(2, MasterRow, SubTable);

            frmEXDHUpdateByExportCode.Show();
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Extended Control Functions

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                // Set before Close, so the flag is already true while the form closes.
                CheckAccepted = true;
                Close();
            }
            else if (keyData == Keys.Escape)
            {
                Close();
            }
            // The base handler still runs for every key, including the two handled above.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnAccept = new RALNOBEX.Controls.BtnControl();
            this.btnAdd = new RALNOBEX.Controls.BtnControl();
            this.btnQuit = new RALNOBEX.Controls.BtnControl();
            this.grdItems = new RALNOBEX.Controls.GridControl();
            this.ItemCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IBQuantityColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.IBAmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.QuantityColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.AmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.CPQuantityColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.CPAmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.CRQuantityColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.CRAmountColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.BalanceQuantityColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.AcceptQuantityColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.IsAcceptedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)this.grdItems).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(562, 12);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(140, 41);
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Text = "&Accept";
            this.btnAccept.TextDoubleRows = true;
            this.btnAccept.TextStringID = 439;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAdd.Location = new System.Drawing.Point(708, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(140, 41);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "&Update";
            this.btnAdd.TextDoubleRows = true;
            this.btnAdd.TextStringID = 440;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnQuit.Location = new System.Drawing.Point(854, 12);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(140, 41);
            this.btnQuit.TabIndex = 2;
            this.btnQuit.Text = "&Quit";
            this.btnQuit.TextDoubleRows = true;
            this.btnQuit.TextStringID = 441;
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // grdItems
            // 
            this.grdItems.AllowUserToAddRows = false;
            this.grdItems.AllowUserToDeleteRows = false;
            this.grdItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdItems.CheckAutoSize = true;
            this.grdItems.CheckColor = false;
            this.grdItems.ColumnHeadersHeight = 69;
            this.grdItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemCodeColumn,
            this.ItemNameColumn,
            this.UnitColumn,
            this.IBQuantityColumn,
            this.IBAmountColumn,
            this.QuantityColumn,
            this.AmountColumn,
            this.CPQuantityColumn,
            this.CPAmountColumn,
            this.CRQuantityColumn,
            this.CRAmountColumn,
            this.BalanceQuantityColumn,
            this.AcceptQuantityColumn,
            this.IsAcceptedColumn});
            this.grdItems.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdItems.IsParentBrowser = false;
            this.grdItems.Location = new System.Drawing.Point(0, 59);
            this.grdItems.Name = "grdItems";
            this.grdItems.Size = new System.Drawing.Size(1006, 633);
            this.grdItems.TabIndex = 3;
            this.grdItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdDetailSource_CellContentClick);
            // 
            // ItemCodeColumn
            // 
            this.ItemCodeColumn.DataPropertyName = "ItemCode";
            this.ItemCodeColumn.HeaderText = "Mã Hàng";
            this.ItemCodeColumn.Name = "ItemCodeColumn";
            this.ItemCodeColumn.ReadOnly = true;
            this.ItemCodeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ItemCodeColumn.Width = 68;
            // 
            // ItemNameColumn
            // 
            this.ItemNameColumn.DataPropertyName = "ItemName";
            this.ItemNameColumn.HeaderText = "Tên Hàng";
            this.ItemNameColumn.Name = "ItemNameColumn";
            this.ItemNameColumn.ReadOnly = true;
            this.ItemNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ItemNameColumn.Width = 159;
            // 
            // UnitColumn
            // 
            this.UnitColumn.DataPropertyName = "Unit";
            this.UnitColumn.HeaderText = "ĐVT";
            this.UnitColumn.Name = "UnitColumn";
            this.UnitColumn.ReadOnly = true;
            this.UnitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.UnitColumn.Width = 36;
            // 
            // IBQuantityColumn
            // 
            this.IBQuantityColumn.DataPropertyName = "IBQuantity";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.IBQuantityColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.IBQuantityColumn.HeaderText = "DDDN - Số Lượng";
            this.IBQuantityColumn.Name = "IBQuantityColumn";
            this.IBQuantityColumn.ReadOnly = true;
            this.IBQuantityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.IBQuantityColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.IBQuantityColumn.Width = 68;
            // 
            // IBAmountColumn
            // 
            this.IBAmountColumn.DataPropertyName = "IBAmount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.IBAmountColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.IBAmountColumn.HeaderText = "DDDN - Thành Tiền";
            this.IBAmountColumn.Name = "IBAmountColumn";
            this.IBAmountColumn.ReadOnly = true;
            this.IBAmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.IBAmountColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.IBAmountColumn.Width = 68;
            // 
            // QuantityColumn
            // 
            this.QuantityColumn.DataPropertyName = "Quantity";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.QuantityColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.QuantityColumn.HeaderText = "ĐĐH - Số Lượng";
            this.QuantityColumn.Name = "QuantityColumn";
            this.QuantityColumn.ReadOnly = true;
            this.QuantityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.QuantityColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.QuantityColumn.Width = 68;
            // 
            // AmountColumn
            // 
            this.AmountColumn.DataPropertyName = "Amount";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AmountColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.AmountColumn.HeaderText = "ĐĐH - Thành Tiền";
            this.AmountColumn.Name = "AmountColumn";
            this.AmountColumn.ReadOnly = true;
            this.AmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.AmountColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.AmountColumn.Width = 68;
            // 
            // CPQuantityColumn
            // 
            this.CPQuantityColumn.DataPropertyName = "CPQuantity";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CPQuantityColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.CPQuantityColumn.HeaderText = "TBO - Số Lượng";
            this.CPQuantityColumn.Name = "CPQuantityColumn";
            this.CPQuantityColumn.ReadOnly = true;
            this.CPQuantityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CPQuantityColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.CPQuantityColumn.Width = 68;
            // 
            // CPAmountColumn
            // 
            this.CPAmountColumn.DataPropertyName = "CPAmount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CPAmountColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.CPAmountColumn.HeaderText = "TBO - Thành Tiền";
            this.CPAmountColumn.Name = "CPAmountColumn";
            this.CPAmountColumn.ReadOnly = true;
            this.CPAmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CPAmountColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.CPAmountColumn.Width = 68;
            // 
            // CRQuantityColumn
            // 
            this.CRQuantityColumn.DataPropertyName = "CRQuantity";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CRQuantityColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.CRQuantityColumn.HeaderText = "Số Tồn Sa Vào Trả Lại - Số Lượng";
            this.CRQuantityColumn.Name = "CRQuantityColumn";
            this.CRQuantityColumn.ReadOnly = true;
            this.CRQuantityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CRQuantityColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.CRQuantityColumn.Width = 68;
            // 
            // CRAmountColumn
            // 
            this.CRAmountColumn.DataPropertyName = "CRAmount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CRAmountColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.CRAmountColumn.HeaderText = "Số Tồn Sa Vào Trả Lại - Thành Tiền";
            this.CRAmountColumn.Name = "CRAmountColumn";
            this.CRAmountColumn.ReadOnly = true;
            this.CRAmountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CRAmountColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.CRAmountColumn.Width = 68;
            // 
            // BalanceQuantityColumn
            // 
            this.BalanceQuantityColumn.DataPropertyName = "IBQuantity";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.BalanceQuantityColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.BalanceQuantityColumn.HeaderText = "Còn Lại - Số Lượng";
            this.BalanceQuantityColumn.Name = "BalanceQuantityColumn";
            this.BalanceQuantityColumn.ReadOnly = true;
            this.BalanceQuantityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.BalanceQuantityColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.BalanceQuantityColumn.Width = 68;
            // 
            // AcceptQuantityColumn
            // 
            this.AcceptQuantityColumn.AllowNegative = false;
            this.AcceptQuantityColumn.DataPropertyName = "CPQuantity";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AcceptQuantityColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.AcceptQuantityColumn.HeaderText = "TBO - Chấp Nhận";
            this.AcceptQuantityColumn.Name = "AcceptQuantityColumn";
            this.AcceptQuantityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.AcceptQuantityColumn.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.AcceptQuantityColumn.Width = 68;
            this.AcceptQuantityColumn.ZeroIsValid = true;
            // 
            // IsAcceptedColumn
            // 
            this.IsAcceptedColumn.DataPropertyName = "IsAccepted";
            this.IsAcceptedColumn.HeaderText = string.Empty;
            this.IsAcceptedColumn.Name = "IsAcceptedColumn";
            this.IsAcceptedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IsAcceptedColumn.Width = 20;
            // 
            // FormCTDHF0Editor
            // 
            this.CancelButton = this.btnQuit;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.grdItems);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnAdd);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCTDHF0Editor";
            this.Text = "Cam Kết Giao Hàng - Chấp Nhận Các Mặt Hàng Trong Đơn Đặt Hàng Chưa Đáp Ứng";
            this.TextStringID = 442;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnQuit, 0);
            this.Controls.SetChildIndex(this.grdItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
