using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using NorvaVel;

using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public class FormCTYCMF4Editor : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.GridControl gridMaster;
        private RALNOBEX.Controls.GridControl gridDetail;
        private RALNOBEX.Controls.BtnControl btnTakeAll;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.BtnControl btnOk;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherCodeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitAccountIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditAccountIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productIDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn productNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Check;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn rowNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn deptCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherDate;
        private Controls.ChildGridControls.NumericColumn quantity;
        private Controls.ChildGridControls.NumericColumn unitPrice;
        private Controls.ChildGridControls.NumericColumn priceExcVAT;
        private Controls.ChildGridControls.NumericColumn amountExcVAT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sel;
        private RALNOBEX.Controls.ChildGridControls.HeaderCheck m_HeaderCheck;
        private EZInvoiceLib m_InvoiceLib;
        private System.Data.DataTable m_MasterTable;
        private System.Data.DataTable m_DetailTable;
        private System.Data.DataTable m_ResultTable;
        private object m_ParentKey;
        private object m_ParentDate;
        private object m_MasterKey;
        private NorvaVel.CTDHDataAccess m_CTDHLib = new NorvaVel.CTDHDataAccess();
        private bool m_FirstLoad = true;

        public FormCTYCMF4Editor(object ps_ParentKey, object pd_ParentDate, System.Data.DataTable po_SelectedTable)
        {
            InitializeComponent();
            SetMultilanguageHeaders();
            SetInvoiceCode("INVOICE_CODE");
            SetParentKey(ps_ParentKey);
            SetParentDate(pd_ParentDate);
            SetResultTable(po_SelectedTable);
            gridMaster.AutoGenerateColumns = false;
            gridDetail.AutoGenerateColumns = false;
            m_HeaderCheck = new RALNOBEX.Controls.ChildGridControls.HeaderCheck();
            sel.HeaderCell = m_HeaderCheck;
            sel.HeaderText = string.Empty;
            m_HeaderCheck.OnCheckBoxClicked += new RALNOBEX.Controls.ChildGridControls.CheckBoxClickedHandler(hader_OnCheckBoxClicked);
            SetDisplay();
            InitData();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridMaster = new RALNOBEX.Controls.GridControl();
            this.voucherCodeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.voucherNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitAccountIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditAccountIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gridDetail = new RALNOBEX.Controls.GridControl();
            this.voucherCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rowNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.voucherNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deptCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.voucherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.unitPrice = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.priceExcVAT = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.amountExcVAT = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.sel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnTakeAll = new RALNOBEX.Controls.BtnControl();
            this.btnOk = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 45);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridMaster);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridDetail);
            this.splitContainer1.Size = new System.Drawing.Size(794, 487);
            this.splitContainer1.SplitterDistance = 227;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // gridMaster
            // 
            this.gridMaster.AllowUserToAddRows = false;
            this.gridMaster.AllowUserToDeleteRows = false;
            this.gridMaster.CheckAutoSize = true;
            this.gridMaster.CheckColor = false;
            this.gridMaster.ColumnHeadersHeight = 46;
            this.gridMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.voucherCodeDataGridViewTextBoxColumn1,
            this.voucherNoDataGridViewTextBoxColumn,
            this.debitAccountIDDataGridViewTextBoxColumn,
            this.creditAccountIDDataGridViewTextBoxColumn,
            this.productIDDataGridViewTextBoxColumn1,
            this.productNameDataGridViewTextBoxColumn,
            this.Check});
            this.gridMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridMaster.IsParentBrowser = false;
            this.gridMaster.Location = new System.Drawing.Point(0, 0);
            this.gridMaster.Name = "gridMaster";
            this.gridMaster.Size = new System.Drawing.Size(794, 227);
            this.gridMaster.TabIndex = 0;
            this.gridMaster.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMaster_CellEnter);
            this.gridMaster.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMaster_CellContentClick);
            // 
            // voucherCodeDataGridViewTextBoxColumn1
            // 
            this.voucherCodeDataGridViewTextBoxColumn1.DataPropertyName = "VoucherCode";
            this.voucherCodeDataGridViewTextBoxColumn1.HeaderText = "VCCODE";
            this.voucherCodeDataGridViewTextBoxColumn1.Name = "voucherCodeDataGridViewTextBoxColumn1";
            this.voucherCodeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.voucherCodeDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.voucherCodeDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.voucherCodeDataGridViewTextBoxColumn1.Width = 62;
            // 
            // voucherNoDataGridViewTextBoxColumn
            // 
            this.voucherNoDataGridViewTextBoxColumn.DataPropertyName = "VoucherNo";
            this.voucherNoDataGridViewTextBoxColumn.HeaderText = "SOCT";
            this.voucherNoDataGridViewTextBoxColumn.Name = "voucherNoDataGridViewTextBoxColumn";
            this.voucherNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.voucherNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.voucherNoDataGridViewTextBoxColumn.Width = 68;
            // 
            // debitAccountIDDataGridViewTextBoxColumn
            // 
            this.debitAccountIDDataGridViewTextBoxColumn.DataPropertyName = "DebitAccountID";
            this.debitAccountIDDataGridViewTextBoxColumn.HeaderText = "TKNO";
            this.debitAccountIDDataGridViewTextBoxColumn.Name = "debitAccountIDDataGridViewTextBoxColumn";
            this.debitAccountIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.debitAccountIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.debitAccountIDDataGridViewTextBoxColumn.Width = 171;
            // 
            // creditAccountIDDataGridViewTextBoxColumn
            // 
            this.creditAccountIDDataGridViewTextBoxColumn.DataPropertyName = "CreditAccountID";
            this.creditAccountIDDataGridViewTextBoxColumn.HeaderText = "TKCO";
            this.creditAccountIDDataGridViewTextBoxColumn.Name = "creditAccountIDDataGridViewTextBoxColumn";
            this.creditAccountIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.creditAccountIDDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.creditAccountIDDataGridViewTextBoxColumn.Width = 170;
            // 
            // productIDDataGridViewTextBoxColumn1
            // 
            this.productIDDataGridViewTextBoxColumn1.DataPropertyName = "ProductID";
            this.productIDDataGridViewTextBoxColumn1.HeaderText = "MAVT";
            this.productIDDataGridViewTextBoxColumn1.Name = "productIDDataGridViewTextBoxColumn1";
            this.productIDDataGridViewTextBoxColumn1.ReadOnly = true;
            this.productIDDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.productIDDataGridViewTextBoxColumn1.Width = 130;
            // 
            // productNameDataGridViewTextBoxColumn
            // 
            this.productNameDataGridViewTextBoxColumn.DataPropertyName = "ProductName";
            this.productNameDataGridViewTextBoxColumn.HeaderText = "TENVT";
            this.productNameDataGridViewTextBoxColumn.Name = "productNameDataGridViewTextBoxColumn";
            this.productNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.productNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.productNameDataGridViewTextBoxColumn.Width = 130;
            // 
            // Check
            // 
            this.Check.DataPropertyName = "Sel";
            this.Check.HeaderText = "";
            this.Check.Name = "Check";
            this.Check.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Check.Width = 20;
            // 
            // gridDetail
            // 
            this.gridDetail.AllowUserToAddRows = false;
            this.gridDetail.AllowUserToDeleteRows = false;
            this.gridDetail.CheckAutoSize = true;
            this.gridDetail.CheckColor = false;
            this.gridDetail.ColumnHeadersHeight = 57;
            this.gridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.voucherCode,
            this.rowNum,
            this.voucherNo,
            this.deptCode,
            this.contractCode,
            this.voucherDate,
            this.quantity,
            this.unitPrice,
            this.priceExcVAT,
            this.amountExcVAT,
            this.sel});
            this.gridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridDetail.IsParentBrowser = false;
            this.gridDetail.Location = new System.Drawing.Point(0, 0);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.Size = new System.Drawing.Size(794, 259);
            this.gridDetail.TabIndex = 1;
            this.gridDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDetail_CellContentClick);
            // 
            // voucherCode
            // 
            this.voucherCode.DataPropertyName = "VoucherCode";
            this.voucherCode.HeaderText = "VC CODE";
            this.voucherCode.Name = "voucherCode";
            this.voucherCode.ReadOnly = true;
            this.voucherCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.voucherCode.Width = 61;
            // 
            // rowNum
            // 
            this.rowNum.DataPropertyName = "RowNum";
            this.rowNum.HeaderText = "TT";
            this.rowNum.Name = "rowNum";
            this.rowNum.ReadOnly = true;
            this.rowNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.rowNum.Width = 152;
            // 
            // voucherNo
            // 
            this.voucherNo.DataPropertyName = "VoucherNo";
            this.voucherNo.HeaderText = "No";
            this.voucherNo.Name = "voucherNo";
            this.voucherNo.ReadOnly = true;
            this.voucherNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.voucherNo.Width = 30;
            // 
            // deptCode
            // 
            this.deptCode.DataPropertyName = "DeptCode";
            this.deptCode.HeaderText = "MST";
            this.deptCode.Name = "deptCode";
            this.deptCode.ReadOnly = true;
            this.deptCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.deptCode.Width = 61;
            // 
            // contractCode
            // 
            this.contractCode.DataPropertyName = "ContractCode";
            this.contractCode.HeaderText = "MHD";
            this.contractCode.Name = "contractCode";
            this.contractCode.ReadOnly = true;
            this.contractCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.contractCode.Width = 61;
            // 
            // voucherDate
            // 
            this.voucherDate.DataPropertyName = "VoucherDate";
            this.voucherDate.HeaderText = "NGAY";
            this.voucherDate.Name = "voucherDate";
            this.voucherDate.ReadOnly = true;
            this.voucherDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.voucherDate.Width = 138;
            // 
            // quantity
            // 
            this.quantity.DataPropertyName = "QuantityUserEntered";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.quantity.HeaderText = "SL xuáº¥t (trÆ°á»›c QC)";
            this.quantity.Name = "quantity";
            this.quantity.ReadOnly = true;
            this.quantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.quantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.quantity.Width = 57;
            // 
            // unitPrice
            // 
            this.unitPrice.DataPropertyName = "UnitPrice";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.unitPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.unitPrice.HeaderText = "ÄÆ¡n giÃ¡";
            this.unitPrice.Name = "unitPrice";
            this.unitPrice.ReadOnly = true;
            this.unitPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.unitPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.unitPrice.Width = 57;
            // 
            // priceExcVAT
            // 
            this.priceExcVAT.DataPropertyName = "PriceExcVAT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.priceExcVAT.DefaultCellStyle = dataGridViewCellStyle5;
            this.priceExcVAT.HeaderText = "ÄÆ¡n giÃ¡ chÆ°a thuáº¿";
            this.priceExcVAT.Name = "priceExcVAT";
            this.priceExcVAT.ReadOnly = true;
            this.priceExcVAT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.priceExcVAT.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.priceExcVAT.Width = 57;
            // 
            // amountExcVAT
            // 
            this.amountExcVAT.AllowNegative = false;
            this.amountExcVAT.DataPropertyName = "AmountExcVAT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amountExcVAT.DefaultCellStyle = dataGridViewCellStyle6;
            this.amountExcVAT.HeaderText = "ThÃ nh tiá»n chÆ°a thuáº¿";
            this.amountExcVAT.Name = "amountExcVAT";
            this.amountExcVAT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.amountExcVAT.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.amountExcVAT.Width = 57;
            this.amountExcVAT.ZeroIsValid = true;
            // 
            // sel
            // 
            this.sel.DataPropertyName = "Sel";
            this.sel.HeaderText = "";
            this.sel.Name = "sel";
            this.sel.Width = 20;
            // 
            // btnTakeAll
            // 
            this.btnTakeAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTakeAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTakeAll.Location = new System.Drawing.Point(470, 12);
            this.btnTakeAll.Name = "btnTakeAll";
            this.btnTakeAll.Size = new System.Drawing.Size(100, 23);
            this.btnTakeAll.TabIndex = 1;
            this.btnTakeAll.Text = "Äá»“ng Ã½(F10)";
            this.btnTakeAll.TextStringID = 339;
            this.btnTakeAll.UseVisualStyleBackColor = true;
            this.btnTakeAll.Click += new System.EventHandler(this.btnTakeAll_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(576, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Äá»“ng Ã½ háº¿t";
            this.btnOk.TextStringID = 275;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(682, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Há»§y";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormCTYCMF4Editor
            // 
            this.ClientSize = new System.Drawing.Size(794, 532);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnTakeAll);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(802, 566);
            this.Name = "FormCTYCMF4Editor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.btnTakeAll, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void SetMultilanguageHeaders()
        {
            voucherCodeDataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(495) + "##" + EZInstance.GetTextString(284, true);
            voucherNoDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(495) + "##" + EZInstance.GetTextString(270, true);
            debitAccountIDDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(345) + "##" + EZInstance.GetTextString(622, true);
            creditAccountIDDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(345) + "##" + EZInstance.GetTextString(623, true);
            productIDDataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(508, true);
            productNameDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(509, true);
            //gridDetail
            voucherNo.HeaderText = EZInstance.GetTextString(340) + "##" + EZInstance.GetTextString(644, true);
            deptCode.HeaderText = EZInstance.GetTextString(340) + "##" + EZInstance.GetTextString(1184, true);
            contractCode.HeaderText = EZInstance.GetTextString(340) + "##" + EZInstance.GetTextString(334, true);
            deptCode.HeaderText = EZInstance.GetTextString(323, true);
            contractCode.HeaderText = EZInstance.GetTextString(324, true);
            voucherDate.HeaderText = EZInstance.GetTextString(330, true);
            quantity.HeaderText = EZInstance.GetTextString(335) + "##" + EZInstance.GetTextString(428, true);
            unitPrice.HeaderText = EZInstance.GetTextString(335) + "##" + EZInstance.GetTextString(413, true);
            priceExcVAT.HeaderText = EZInstance.GetTextString(335) + "##" + EZInstance.GetTextString(414, true);
            amountExcVAT.HeaderText = EZInstance.GetTextString(335) + "##" + EZInstance.GetTextString(438, true);
        }
        private EZInvoiceLib InvoiceLib()
        {
            if (m_InvoiceLib == null)
            {
                SetInvoiceLib(new EZInvoiceLib());
            }
            return m_InvoiceLib;
        }
        private void SetInvoiceLib(EZInvoiceLib p_InvoiceLib)
        {
            m_InvoiceLib = p_InvoiceLib;
        }
        private string InvoiceCode()
        {
            if (InvoiceLib() == null) { return string.Empty; }
            return InvoiceLib().InvoiceCode;
        }
        private void SetInvoiceCode(string p_InvoiceCode)
        {
            if (InvoiceLib() != null)
            {
                InvoiceLib().InvoiceCode = p_InvoiceCode;
                if (!string.IsNullOrEmpty(InvoiceLib().InvoiceCode))
                {
                    this.Text = InvoiceLib().InvoiceName;
                }
            }
        }
        private RALNOBEX.Controls.GridControl MasterGrid()
        {
            return gridMaster;
        }
        private RALNOBEX.Controls.GridControl DetailGrid()
        {
            return gridDetail;
        }
        private System.Data.DataTable MasterTable()
        {
            return m_MasterTable;
        }
        private void SetMasterTable(System.Data.DataTable p_Masters)
        {
            m_MasterTable = p_Masters;
            MasterGrid().DataSource = new BindingSource(m_MasterTable, m_MasterTable.TableName);
        }
        private System.Data.DataTable DetailTable()
        {
            return m_DetailTable;
        }
        private void SetDetailTable(System.Data.DataTable p_DetailTable)
        {
            m_DetailTable = p_DetailTable;
            m_DetailTable.Columns.Add(new DataColumn("AmountExcVAT", typeof(decimal)));
            DetailGrid().DataSource = new BindingSource(m_DetailTable, m_DetailTable.TableName);
        }
        private System.Data.DataTable ResultTable()
        {
            return m_ResultTable;
        }
        private void SetResultTable(System.Data.DataTable p_Results)
        {
            m_ResultTable = p_Results;
        }
        private object ParentKey()
        {
            return m_ParentKey;
        }
        private void SetParentKey(object p_ParentKey)
        {
            m_ParentKey = p_ParentKey;
        }
        private object ParentDate()
        {
            return m_ParentDate;
        }
        private void SetParentDate(object p_ParentDate)
        {
            m_ParentDate = p_ParentDate;
        }
        private object MasterKey()
        {
            return m_MasterKey;
        }
        private void SetMasterKey(object p_MasterKey)
        {
            if (m_MasterKey != p_MasterKey)
            {
                m_MasterKey = p_MasterKey;
                LoadChildGrid();
            }
        }
        private bool m_CheckAccepted = false;
        public bool CheckAccepted
        {
            get
            {
                return m_CheckAccepted;
            }
            set
            {
                m_CheckAccepted = value;
            }
        }
        private void SetDisplay()
        {
            //Cáº¥u hÃ¬nh chÆ°a dÃ¹ng hai ngÃ´n ngá»¯
            if (!InvoiceLib().BilingualUsed)
            {
                gridMaster.Columns[3].Visible = false;
            }
            if (InvoiceLib().AllowDepartmentControl != 2)
            {
                gridDetail.Columns[3].Visible = false;
            }
            if (InvoiceLib().AllowContractControl != 2)
            {
                gridDetail.Columns[4].Visible = false;
            }
        }
        private void InitData()
        {
            SetMasterTable(m_CTDHLib.GetMasterRequire(m_FirstLoad, EZInstance.Subsidiary, ParentKey(), ParentDate()));
        }
        private void AddResults()
        {
            if (DetailTable() != null && DetailTable().Rows.Count != 0)
            {
                DataRow R;
                foreach (DataRow DR in DetailTable().Rows)
                {
                    if (DR.RowState != DataRowState.Deleted)
                    {
                        R = ResultTable().Rows.Find(DR["VoucherNoInside"]);
                        if (R == null)
                        {
                            R = ResultTable().NewRow();
                        }
                        R["VoucherNoInside"] = DR["VoucherNoInside"];
                        R["DeptCode"] = DR["DeptCode"];
                        R["ContractCode"] = DR["ContractCode"];
                        R["VoucherCode"] = DR["VoucherCode"];
                        R["RowNum"] = DR["RowNum"];
                        R["VoucherNo"] = DR["VoucherNo"];
                        R["ProgramInvestorObjectCode"] = DR["ProgramInvestorObjectCode"];
                        R["VoucherDate"] = DR["VoucherDate"];
                        R["AmountExcVAT"] = DR["AmountExcVAT"];
                        if (R.RowState == DataRowState.Detached)
                        {
                            ResultTable().Rows.Add(R);
                        }
                    }
                }
            }
        }
        private void LoadChildGrid()
        {
            AddResults();
            SetDetailTable(m_CTDHLib.GetDetailRequire(MasterKey(), ParentKey()));
            DataRow R;
            foreach (DataRow DR in DetailTable().Rows)
            {
                if (DR.RowState != DataRowState.Deleted)
                {
                    R = ResultTable().Rows.Find(DR["VoucherNoInside"]);
                    if (R != null)
                    {
                        DR["AmountExcVAT"] = R["AmountExcVAT"];
                        DR["Sel"] = DR["PriceExcVAT"].Equals(DR["AmountExcVAT"]);
                    }
                }
            }
        }
        private void Select(bool p_FlagCheckAll)
        {
            if (DetailTable() != null && DetailTable().Rows.Count != 0)
            {
                foreach (DataRow DR in DetailTable().Rows)
                {
                    if (DR.RowState != DataRowState.Deleted)
                    {
                        Select(DR, p_FlagCheckAll);
                    }
                }
            }
        }
        private void Select(DataRow DR, bool p_FlagCheckAll)
        {
            if (DR == null)
            {
                return;
            }
            else if (!p_FlagCheckAll)
            {
                DR["AmountExcVAT"] = DR["PriceExcVAT"];
                DR["Sel"] = true;
            }
            else
            {
                DR["AmountExcVAT"] = 0;
                DR["Sel"] = false;
            }
        }
        private void gridMaster_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (gridMaster.CurrentRow == null || gridMaster.CurrentRow.DataBoundItem == null)
            {
                return;
            }
            DataRow Master = ((DataRowView)gridMaster.CurrentRow.DataBoundItem).Row;
            SetMasterKey(Master["VoucherNoInside"].ToString());
        }
        private void hader_OnCheckBoxClicked(bool p_FlagCheckAll)
        {
            Select(!p_FlagCheckAll);
        }
        private void gridMaster_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 6)
            {
                DataRow Master = ((DataRowView)gridMaster.CurrentRow.DataBoundItem).Row;
                Master["Sel"] = !(bool)Master["Sel"];
                Select(!(bool)Master["Sel"]);
            }
        }
        private void gridDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 10 && e.RowIndex >= 0)
            {
                DataRow DR = ((DataRowView)gridDetail.CurrentRow.DataBoundItem).Row;
                Select(DR, (bool)DR["Sel"]);
            }
        }
        private void btnTakeAll_Click(object sender, EventArgs e)
        {
            m_FirstLoad = false;
            InitData();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            AddResults();
            CheckAccepted = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if ((keyData == (System.Windows.Forms.Keys.Enter | System.Windows.Forms.Keys.Control)))
            {
                AddResults();
                CheckAccepted = true;
                this.Close();
            }
            else if ((keyData == System.Windows.Forms.Keys.Escape))
            {
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
