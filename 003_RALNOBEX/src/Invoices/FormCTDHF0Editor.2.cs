/*
 * Shows the item balances of one master record in a grid and lets the user choose a new quantity
 * for each row before opening a follow-up editor. The constructor loads the rows through
 * CTDHDataAccess.GetItemBalance with the master key and binds them through the Data property. The
 * header checkbox and each row checkbox both go through SetCheck, which keeps CHK and
 * CTDHF0_NEW_QTY in step. The two create buttons pass the master row and the bound table to other
 * editors. Ctrl+Enter sets CheckAccepted and closes, while Escape or the close button only closes.
 */
namespace RALNOBEX.Invoices
{
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
    
    
    public class FormCTDHF0Editor : RALNOBEX.Controls.FormControl
    {
        
        private System.ComponentModel.IContainer components;
        
        private RALNOBEX.Controls.BtnControl btnCreate;
        
        private RALNOBEX.Controls.BtnControl btnCreateProd;
        
        private RALNOBEX.Controls.BtnControl CloseButton;
        
        private RALNOBEX.Controls.GridControl dgv;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn CTDHF0_SH_ID;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn CTDHF0_NOIDUNG;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn CTDHF0_DVT;
        
        private RALNOBEX.Controls.ChildGridControls.NumericColumn CTDHF0_SOLUONG;
        
        private RALNOBEX.Controls.ChildGridControls.NumericColumn HDV0MD_OLD_QTY;
        
        private RALNOBEX.Controls.ChildGridControls.NumericColumn CTDHF0_BALANCE;
        
        private RALNOBEX.Controls.ChildGridControls.NumericColumn HDV0MD_UC_QTY;
        
        private RALNOBEX.Controls.ChildGridControls.NumericColumn HDV0MD_UNC_QTY;
        
        private RALNOBEX.Controls.ChildGridControls.NumericColumn HDV0MD_BILLNQTY;
        
        private RALNOBEX.Controls.ChildGridControls.NumericColumn CTDHF0_BILLUNITPRICE;
        
        private RALNOBEX.Controls.ChildGridControls.NumericColumn CTDHF0_TIENTHUE;
        
        private RALNOBEX.Controls.ChildGridControls.NumericColumn HDV0MD_REMAIN_QTY;
        
        private RALNOBEX.Controls.ChildGridControls.NumericColumn CTDHF0_NEW_QTY;
        
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        
        private RALNOBEX.Controls.ChildGridControls.HeaderCheck headercheck;
        
        private DataTable dtb_Data;
        
        private DataRow drw_MasterRow;
        
        private object pkey_MasterKey;
        
        private bool blnCheckAccepted;
        
        /// <summary>
        /// Data access used once, by GetCTDHF0, to load the balance table.
        /// </summary>
        private CTDHDataAccess CTDHF0_DA = new CTDHDataAccess();
        
        public FormCTDHF0Editor(object ps_MasterKey, DataRow po_MasterRow)
        {
            // InitializeComponent must run first because SetRTB and the header-check wiring use
            // the columns it creates, and GetCTDHF0 must run last because it reads pkey_Master.
            this.InitializeComponent();
            this.pkey_Master = ps_MasterKey;
            this.drw_Master = po_MasterRow;
            this.SetRTB();
            // Without this, binding would add a column for every other field of the returned table
            // next to the designed columns.
            this.dgv.AutoGenerateColumns = false;
            this.headercheck = new RALNOBEX.Controls.ChildGridControls.HeaderCheck();
            // The custom header cell puts a select-all checkbox in the header of the chk column,
            // and its click event drives SetCheckAll.
            this.chk.HeaderCell = this.headercheck;
            this.chk.HeaderText = string.Empty;
            this.headercheck.OnCheckBoxClicked += new CheckBoxClickedHandler(this.headercheck_OnCheckBoxClicked);
            this.GetCTDHF0();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Only CTDHF0_NEW_QTY and chk are editable. The new quantity rejects negatives but accepts
        /// zero. HDV0MD_REMAIN_QTY binds to the same CTDHF0_BALANCE field as the balance column, so
        /// both show one value. The chk column sits at index 13 of the AddRange list, which
        /// dgv_CellContentClick depends on, so reordering that list breaks the row toggle.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle_10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCreate = new RALNOBEX.Controls.BtnControl();
            this.btnCreateProd = new RALNOBEX.Controls.BtnControl();
            this.CloseButton = new RALNOBEX.Controls.BtnControl();
            this.dgv = new RALNOBEX.Controls.GridControl();
            this.CTDHF0_SH_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTDHF0_NOIDUNG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTDHF0_DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTDHF0_SOLUONG = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.HDV0MD_OLD_QTY = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.CTDHF0_BALANCE = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.HDV0MD_UC_QTY = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.HDV0MD_UNC_QTY = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.HDV0MD_BILLNQTY = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.CTDHF0_BILLUNITPRICE = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.CTDHF0_TIENTHUE = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.HDV0MD_REMAIN_QTY = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.CTDHF0_NEW_QTY = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // btnCreate
            // 
            this.btnCreate.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreate.Location = new System.Drawing.Point(562, 12);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(140, 41);
            this.btnCreate.TabIndex = 0;
            this.btnCreate.Text = "Tạo điều chỉnh tăng";
            this.btnCreate.TextDoubleRows = true;
            this.btnCreate.TextStringID = 439;
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnCreateProd
            // 
            this.btnCreateProd.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.btnCreateProd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateProd.Location = new System.Drawing.Point(708, 12);
            this.btnCreateProd.Name = "btnCreateProd";
            this.btnCreateProd.Size = new System.Drawing.Size(140, 41);
            this.btnCreateProd.TabIndex = 1;
            this.btnCreateProd.Text = "Tạo hóa đơn thay thế";
            this.btnCreateProd.TextDoubleRows = true;
            this.btnCreateProd.TextStringID = 440;
            this.btnCreateProd.UseVisualStyleBackColor = true;
            this.btnCreateProd.Click += new System.EventHandler(this.btnCreateProd_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CloseButton.Location = new System.Drawing.Point(854, 12);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(140, 41);
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Text = "Đồng ý";
            this.CloseButton.TextDoubleRows = true;
            this.CloseButton.TextStringID = 441;
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right);
            this.dgv.CheckAutoSize = true;
            this.dgv.CheckColor = false;
            this.dgv.ColumnHeadersHeight = 69;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                    this.CTDHF0_SH_ID,
                    this.CTDHF0_NOIDUNG,
                    this.CTDHF0_DVT,
                    this.CTDHF0_SOLUONG,
                    this.HDV0MD_OLD_QTY,
                    this.CTDHF0_BALANCE,
                    this.HDV0MD_UC_QTY,
                    this.HDV0MD_UNC_QTY,
                    this.HDV0MD_BILLNQTY,
                    this.CTDHF0_BILLUNITPRICE,
                    this.CTDHF0_TIENTHUE,
                    this.HDV0MD_REMAIN_QTY,
                    this.CTDHF0_NEW_QTY,
                    this.chk});
            this.dgv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv.IsParentBrowser = false;
            this.dgv.Location = new System.Drawing.Point(0, 59);
            this.dgv.Name = "dgv";
            this.dgv.Size = new System.Drawing.Size(1006, 633);
            this.dgv.TabIndex = 3;
            this.dgv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellContentClick);
            // 
            // CTDHF0_SH_ID
            // 
            this.CTDHF0_SH_ID.DataPropertyName = "CTDHF0_SH_ID";
            this.CTDHF0_SH_ID.HeaderText = "CTDHF0_SH_ID";
            this.CTDHF0_SH_ID.Name = "CTDHF0_SH_ID";
            this.CTDHF0_SH_ID.ReadOnly = true;
            this.CTDHF0_SH_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CTDHF0_SH_ID.Width = 68;
            // 
            // CTDHF0_NOIDUNG
            // 
            this.CTDHF0_NOIDUNG.DataPropertyName = "CTDHF0_NOIDUNG";
            this.CTDHF0_NOIDUNG.HeaderText = "CTDHF0_NOIDUNG";
            this.CTDHF0_NOIDUNG.Name = "CTDHF0_NOIDUNG";
            this.CTDHF0_NOIDUNG.ReadOnly = true;
            this.CTDHF0_NOIDUNG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CTDHF0_NOIDUNG.Width = 159;
            // 
            // CTDHF0_DVT
            // 
            this.CTDHF0_DVT.DataPropertyName = "CTDHF0_DVT";
            this.CTDHF0_DVT.HeaderText = "CTDHF0_DVT";
            this.CTDHF0_DVT.Name = "CTDHF0_DVT";
            this.CTDHF0_DVT.ReadOnly = true;
            this.CTDHF0_DVT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CTDHF0_DVT.Width = 36;
            // 
            // CTDHF0_SOLUONG
            // 
            this.CTDHF0_SOLUONG.DataPropertyName = "CTDHF0_SOLUONG";
            dataGridViewCellStyle_1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CTDHF0_SOLUONG.DefaultCellStyle = dataGridViewCellStyle_1;
            this.CTDHF0_SOLUONG.HeaderText = "CTDHF0_SOLUONG";
            this.CTDHF0_SOLUONG.Name = "CTDHF0_SOLUONG";
            this.CTDHF0_SOLUONG.ReadOnly = true;
            this.CTDHF0_SOLUONG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CTDHF0_SOLUONG.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.CTDHF0_SOLUONG.Width = 68;
            // 
            // HDV0MD_OLD_QTY
            // 
            this.HDV0MD_OLD_QTY.DataPropertyName = "HDV0MD_OLD_QTY";
            dataGridViewCellStyle_2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.HDV0MD_OLD_QTY.DefaultCellStyle = dataGridViewCellStyle_2;
            this.HDV0MD_OLD_QTY.HeaderText = "HDV0MD_OLD_QTY";
            this.HDV0MD_OLD_QTY.Name = "HDV0MD_OLD_QTY";
            this.HDV0MD_OLD_QTY.ReadOnly = true;
            this.HDV0MD_OLD_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.HDV0MD_OLD_QTY.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.HDV0MD_OLD_QTY.Width = 68;
            // 
            // CTDHF0_BALANCE
            // 
            this.CTDHF0_BALANCE.DataPropertyName = "CTDHF0_BALANCE";
            dataGridViewCellStyle_3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CTDHF0_BALANCE.DefaultCellStyle = dataGridViewCellStyle_3;
            this.CTDHF0_BALANCE.HeaderText = "CTDHF0_BALANCE";
            this.CTDHF0_BALANCE.Name = "CTDHF0_BALANCE";
            this.CTDHF0_BALANCE.ReadOnly = true;
            this.CTDHF0_BALANCE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CTDHF0_BALANCE.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.CTDHF0_BALANCE.Width = 68;
            // 
            // HDV0MD_UC_QTY
            // 
            this.HDV0MD_UC_QTY.DataPropertyName = "HDV0MD_UC_QTY";
            dataGridViewCellStyle_4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.HDV0MD_UC_QTY.DefaultCellStyle = dataGridViewCellStyle_4;
            this.HDV0MD_UC_QTY.HeaderText = "HDV0MD_UC_QTY";
            this.HDV0MD_UC_QTY.Name = "HDV0MD_UC_QTY";
            this.HDV0MD_UC_QTY.ReadOnly = true;
            this.HDV0MD_UC_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.HDV0MD_UC_QTY.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.HDV0MD_UC_QTY.Width = 68;
            // 
            // HDV0MD_UNC_QTY
            // 
            this.HDV0MD_UNC_QTY.DataPropertyName = "HDV0MD_UNC_QTY";
            dataGridViewCellStyle_5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.HDV0MD_UNC_QTY.DefaultCellStyle = dataGridViewCellStyle_5;
            this.HDV0MD_UNC_QTY.HeaderText = "HDV0MD_UNC_QTY";
            this.HDV0MD_UNC_QTY.Name = "HDV0MD_UNC_QTY";
            this.HDV0MD_UNC_QTY.ReadOnly = true;
            this.HDV0MD_UNC_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.HDV0MD_UNC_QTY.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.HDV0MD_UNC_QTY.Width = 68;
            // 
            // HDV0MD_BILLNQTY
            // 
            this.HDV0MD_BILLNQTY.DataPropertyName = "HDV0MD_BILLNQTY";
            dataGridViewCellStyle_6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.HDV0MD_BILLNQTY.DefaultCellStyle = dataGridViewCellStyle_6;
            this.HDV0MD_BILLNQTY.HeaderText = "HDV0MD_BILLNQTY";
            this.HDV0MD_BILLNQTY.Name = "HDV0MD_BILLNQTY";
            this.HDV0MD_BILLNQTY.ReadOnly = true;
            this.HDV0MD_BILLNQTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.HDV0MD_BILLNQTY.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.HDV0MD_BILLNQTY.Width = 68;
            // 
            // CTDHF0_BILLUNITPRICE
            // 
            this.CTDHF0_BILLUNITPRICE.DataPropertyName = "CTDHF0_BILLUNITPRICE";
            dataGridViewCellStyle_7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CTDHF0_BILLUNITPRICE.DefaultCellStyle = dataGridViewCellStyle_7;
            this.CTDHF0_BILLUNITPRICE.HeaderText = "CTDHF0_BILLUNITPRICE";
            this.CTDHF0_BILLUNITPRICE.Name = "CTDHF0_BILLUNITPRICE";
            this.CTDHF0_BILLUNITPRICE.ReadOnly = true;
            this.CTDHF0_BILLUNITPRICE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CTDHF0_BILLUNITPRICE.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.CTDHF0_BILLUNITPRICE.Width = 68;
            // 
            // CTDHF0_TIENTHUE
            // 
            this.CTDHF0_TIENTHUE.DataPropertyName = "CTDHF0_TIENTHUE";
            dataGridViewCellStyle_8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CTDHF0_TIENTHUE.DefaultCellStyle = dataGridViewCellStyle_8;
            this.CTDHF0_TIENTHUE.HeaderText = "CTDHF0_TIENTHUE";
            this.CTDHF0_TIENTHUE.Name = "CTDHF0_TIENTHUE";
            this.CTDHF0_TIENTHUE.ReadOnly = true;
            this.CTDHF0_TIENTHUE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CTDHF0_TIENTHUE.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.CTDHF0_TIENTHUE.Width = 68;
            // 
            // HDV0MD_REMAIN_QTY
            // 
            this.HDV0MD_REMAIN_QTY.DataPropertyName = "CTDHF0_BALANCE";
            dataGridViewCellStyle_9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.HDV0MD_REMAIN_QTY.DefaultCellStyle = dataGridViewCellStyle_9;
            this.HDV0MD_REMAIN_QTY.HeaderText = "HDV0MD_REMAIN_QTY";
            this.HDV0MD_REMAIN_QTY.Name = "HDV0MD_REMAIN_QTY";
            this.HDV0MD_REMAIN_QTY.ReadOnly = true;
            this.HDV0MD_REMAIN_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.HDV0MD_REMAIN_QTY.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.HDV0MD_REMAIN_QTY.Width = 68;
            // 
            // CTDHF0_NEW_QTY
            // 
            this.CTDHF0_NEW_QTY.AllowNegative = false;
            this.CTDHF0_NEW_QTY.DataPropertyName = "CTDHF0_NEW_QTY";
            dataGridViewCellStyle_10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CTDHF0_NEW_QTY.DefaultCellStyle = dataGridViewCellStyle_10;
            this.CTDHF0_NEW_QTY.HeaderText = "CTDHF0_NEW_QTY";
            this.CTDHF0_NEW_QTY.Name = "CTDHF0_NEW_QTY";
            this.CTDHF0_NEW_QTY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CTDHF0_NEW_QTY.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.CTDHF0_NEW_QTY.Width = 68;
            this.CTDHF0_NEW_QTY.ZeroIsValid = true;
            // 
            // chk
            // 
            this.chk.DataPropertyName = "CHK";
            this.chk.HeaderText = "";
            this.chk.Name = "chk";
            this.chk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.chk.Width = 20;
            // 
            // FormCTDHF0Editor
            // 
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.btnCreateProd);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCTDHF0Editor";
            this.Text = "Điều chỉnh tăng giảm - Nhanh";
            this.TextStringID = 442;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.btnCreateProd, 0);
            this.Controls.SetChildIndex(this.btnCreate, 0);
            this.Controls.SetChildIndex(this.CloseButton, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        /// <summary>
        /// Replaces the designer header texts with localized ones, each built by joining a group
        /// label and a column label with four spaces. Because it overwrites the designer values, it
        /// must run after InitializeComponent.
        /// </summary>
        private void SetRTB()
        {
            this.CTDHF0_SH_ID.HeaderText = EZInstance.GetTextString(340, false) + "    " + EZInstance.GetTextString(644, true);
            this.CTDHF0_NOIDUNG.HeaderText = EZInstance.GetTextString(340, false) + "    " + EZInstance.GetTextString(1184, true);
            this.CTDHF0_DVT.HeaderText = EZInstance.GetTextString(340, false) + "    " + EZInstance.GetTextString(334, true);
            this.CTDHF0_SOLUONG.HeaderText = EZInstance.GetTextString(335, false) + "    " + EZInstance.GetTextString(438, true);
            this.HDV0MD_OLD_QTY.HeaderText = EZInstance.GetTextString(335, false) + "    " + EZInstance.GetTextString(413, true);
            this.CTDHF0_BALANCE.HeaderText = EZInstance.GetTextString(335, false) + "    " + EZInstance.GetTextString(443, true);
            this.HDV0MD_UC_QTY.HeaderText = EZInstance.GetTextString(335, false) + "    " + EZInstance.GetTextString(301, true);
            this.HDV0MD_UNC_QTY.HeaderText = EZInstance.GetTextString(335, false) + "    " + EZInstance.GetTextString(444, true);
            this.HDV0MD_BILLNQTY.HeaderText = EZInstance.GetTextString(335, false) + "    " + EZInstance.GetTextString(428, false) + "    " + EZInstance.GetTextString(412, true);
            this.CTDHF0_BILLUNITPRICE.HeaderText = EZInstance.GetTextString(335, false) + "    " + EZInstance.GetTextString(428, false) + "    " + EZInstance.GetTextString(1901, true);
            this.CTDHF0_TIENTHUE.HeaderText = EZInstance.GetTextString(335, false) + "    " + EZInstance.GetTextString(447, true);
            this.HDV0MD_REMAIN_QTY.HeaderText = EZInstance.GetTextString(335, false) + "    " + EZInstance.GetTextString(414, true);
            this.CTDHF0_NEW_QTY.HeaderText = EZInstance.GetTextString(335, false) + "    " + EZInstance.GetTextString(448, true);
        }
        
        private RALNOBEX.Controls.GridControl DataGrid()
        {
            return this.dgv;
        }
        
        private DataRow drw_Master
        {
            get
            {
                return this.drw_MasterRow;
            }
            set
            {
                this.drw_MasterRow = value;
            }
        }
        
        private DataTable Data
        {
            get
            {
                return this.dtb_Data;
            }
            set
            {
                this.dtb_Data = value;
                // The binding uses the table's own name as the data member. The table must
                // therefore not be null, or reading TableName throws before the grid is bound.
                this.DataGrid().DataSource = new System.Windows.Forms.BindingSource(this.dtb_Data, this.dtb_Data.TableName);
            }
        }
        
        private object pkey_Master
        {
            get
            {
                return this.pkey_MasterKey;
            }
            set
            {
                // Compares by reference, so boxed keys that are equal but distinct objects are
                // still assigned.
                if ((this.pkey_MasterKey != value))
                {
                    this.pkey_MasterKey = value;
                }
            }
        }
        
        /// <summary>
        /// Stays false unless the user closes with Ctrl+Enter, so a caller can tell an accepted
        /// close from a cancel.
        /// </summary>
        public bool CheckAccepted
        {
            get
            {
                return this.blnCheckAccepted;
            }
            set
            {
                this.blnCheckAccepted = value;
            }
        }
        
        private void GetCTDHF0()
        {
            // Assigning through Data rather than the field is what rebinds the grid.
            this.Data = this.CTDHF0_DA.GetItemBalance(this.pkey_Master);
        }
        
        private void SetCheckAll(bool pbln_Check)
        {
            if (((this.Data != null) 
                        && (this.Data.Rows.Count > 0)))
            {
                foreach (DataRow drw_row in this.Data.Rows)
                {
                    // Reading fields of a deleted row throws, so deleted rows are skipped. A null
                    // or empty table leaves everything unchanged.
                    if ((drw_row.RowState != DataRowState.Deleted))
                    {
                        this.SetCheck(drw_row, pbln_Check);
                    }
                }
            }
        }
        
        private void SetCheck(DataRow pdrw_row, bool pbln_check)
        {
            if ((pdrw_row == null))
            {
                return;
            }
            // The flag is the row's state before the click, so each call flips the row. For
            // example, an unchecked row with balance 5 becomes CHK true with new quantity 5, and a
            // second call resets it to CHK false with new quantity 0.
            if ((pbln_check == false))
            {
                pdrw_row["CTDHF0_NEW_QTY"] = pdrw_row["CTDHF0_BALANCE"];
                pdrw_row["CHK"] = true;
            }
            else
            {
                pdrw_row["CTDHF0_NEW_QTY"] = 0;
                pdrw_row["CHK"] = false;
            }
        }
        
        private void headercheck_OnCheckBoxClicked(bool chk)
        {
            // The header passes its new state; SetCheck takes the before-click state, so it is
            // negated and every row takes the header's state.
            this.SetCheckAll(!chk);
        }
        
        private void dgv_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Column 13 is chk. A RowIndex of -1 means a header click, which the header checkbox
            // handles instead.
            if ((e.ColumnIndex == 13) && (e.RowIndex >= 0))
            {
                // The stored CHK value has not changed yet when CellContentClick fires, so passing
                // it to SetCheck flips the row.
                System.Data.DataRow drw_item = ((System.Data.DataRowView)(this.DataGrid().CurrentRow.DataBoundItem)).Row;
                this.SetCheck(drw_item, ((bool)(drw_item["CHK"])));
            }
        }
        
        private void btnCreate_Click(object sender, System.EventArgs e)
        {
            // The editor is opened modeless with the live bound table, so the quantities chosen
            // here go with it while this form stays open.
            FormCTYCMEditor frm = new FormCTYCMEditor(2, this.drw_Master, this.Data);
            frm.Show();
        }
        
        private void btnCreateProd_Click(object sender, System.EventArgs e)
        {
            FormCTSXEditor frm = new FormCTSXEditor(2, this.drw_Master, this.Data);
            frm.Show();
        }
        
        private void CloseButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // LButton, MButton and Back together make Keys.Enter, so this branch matches
            // Ctrl+Enter.
            if ((keyData
                        == (System.Windows.Forms.Keys.LButton 
                        | (System.Windows.Forms.Keys.MButton 
                        | (System.Windows.Forms.Keys.Back 
                        | System.Windows.Forms.Keys.Control)))))
            {
                this.CheckAccepted = true;
                this.Close();
            }
            else
            {
                if ((keyData == System.Windows.Forms.Keys.Escape))
                {
                    this.Close();
                }
            }
            // The base handler still runs after Close, so other shortcuts keep working.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
