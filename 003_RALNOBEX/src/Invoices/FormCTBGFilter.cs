/*
 * Shows a dialog for entering voucher filter criteria: a date range, a document-number range, a
 * currency, lookup codes for department, job, employee, customer and item, description and note
 * text, three type codes, and three option groups. Callers set the public properties before
 * showing the form and read CheckAccepted and the same properties after it closes. The OK button
 * and Ctrl+Enter both go through one handler that sets the accepted flag and then closes. Cancel
 * and Esc close without setting it. Reading either date property also writes that date back to the
 * shared working dates on EZInstance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Summary description for FormCTBGFilter.
    /// </summary>
    public class FormCTBGFilter : RALNOBEX.Controls.FormControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.LabelControl lblNgay_Ct1;
        private RALNOBEX.Controls.TextDate txtNgay_Ct1;
        private RALNOBEX.Controls.LabelControl lblNgay_Ct2;
        private RALNOBEX.Controls.TextDate txtNgay_Ct2;
        private RALNOBEX.Controls.TextControl txtSo_Ct1;
        private RALNOBEX.Controls.TextControl txtSo_Ct2;
        private RALNOBEX.Controls.LabelControl lblSo_Ct1;
        private RALNOBEX.Controls.LabelControl lblSo_Ct2;
        private RALNOBEX.Controls.GBoxControl gbxFilterByUser;
        private RALNOBEX.Controls.RdioControl rdoFilterByUserAll;
        private RALNOBEX.Controls.RdioControl rdoFilterByUserU;
        private RALNOBEX.Controls.GBoxControl gbxLocked;
        private RALNOBEX.Controls.RdioControl rdoLockedAll;
        private RALNOBEX.Controls.RdioControl rdoLocked0;
        private RALNOBEX.Controls.RdioControl rdoLocked2;
        private RALNOBEX.Controls.GBoxControl gbxCONVOUCHER;
        private RALNOBEX.Controls.RdioControl rdoCONVOUCHERAll;
        private RALNOBEX.Controls.RdioControl rdoCONVOUCHER0;
        private RALNOBEX.Controls.RdioControl rdoCONVOUCHER1;
        private RALNOBEX.Controls.RdioControl rdoCONVOUCHER2;
        private RALNOBEX.Controls.LabelControl lblMa_Bp;
        private RALNOBEX.Controls.TextSearch txtMa_Bp;
        private RALNOBEX.Controls.TextControl txtTen_Bp;
        private RALNOBEX.Controls.LabelControl lblMa_Hd;
        private RALNOBEX.Controls.TextSearch txtMa_Hd;
        private RALNOBEX.Controls.TextControl txtTen_Hd;
        private RALNOBEX.Controls.LabelControl lblMa_Nv;
        private RALNOBEX.Controls.TextSearch txtMa_Nv;
        private RALNOBEX.Controls.TextControl txtTen_Nv;
        private RALNOBEX.Controls.LabelControl lblOng_Ba;
        private RALNOBEX.Controls.TextControl txtMa_Dvcs;
        private RALNOBEX.Controls.LabelControl lblMan_Gd;
        private RALNOBEX.Controls.TextControl txtTen_Dvcs;
        private RALNOBEX.Controls.LabelControl lblMa_Loai;
        private RALNOBEX.Controls.TextSearch txtMa_Loai1;
        private RALNOBEX.Controls.TextSearch txtMa_Loai2;
        private RALNOBEX.Controls.TextSearch txtMa_Loai3;
        private RALNOBEX.Controls.BtnControl btnOk;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.TextControl txtTen_Vt;
        private RALNOBEX.Controls.TextSearch txtMa_Vt;
        private RALNOBEX.Controls.LabelControl lblMa_Vt;
        private RALNOBEX.Controls.TextOption txtMa_Tte;
        private RALNOBEX.Controls.LabelControl lblMa_Tte;
        private RALNOBEX.Controls.TextControl txtTen_Kh;
        private RALNOBEX.Controls.TextSearch txtMa_Kh;
        private RALNOBEX.Controls.LabelControl lblMa_Kh;
        /// <summary>
        /// Backing field for CheckAccepted. In this class only the OK path sets it true, and
        /// nothing here resets it, so a reused instance keeps an earlier true unless the caller
        /// clears it.
        /// </summary>
        private bool _blnAccepted;
        public FormCTBGFilter()
        {
            InitializeComponent();

            // Replaces the designer's "AAA;AAA" mask with "AAA" followed by EZInstance.Currencies.
            // It must run after InitializeComponent, or the designer assignment would overwrite
            // it.
            txtMa_Tte.InputMask = "AAA" + EZInstance.Currencies;
        }
        /// <summary> 
        /// Clean up any resources being used.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBGFilter));
            this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.lblSo_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.lblSo_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.gbxFilterByUser = new RALNOBEX.Controls.GBoxControl();
            this.rdoFilterByUserAll = new RALNOBEX.Controls.RdioControl();
            this.rdoFilterByUserU = new RALNOBEX.Controls.RdioControl();
            this.gbxLocked = new RALNOBEX.Controls.GBoxControl();
            this.rdoLockedAll = new RALNOBEX.Controls.RdioControl();
            this.rdoLocked0 = new RALNOBEX.Controls.RdioControl();
            this.rdoLocked2 = new RALNOBEX.Controls.RdioControl();
            this.gbxCONVOUCHER = new RALNOBEX.Controls.GBoxControl();
            this.rdoCONVOUCHERAll = new RALNOBEX.Controls.RdioControl();
            this.rdoCONVOUCHER0 = new RALNOBEX.Controls.RdioControl();
            this.rdoCONVOUCHER1 = new RALNOBEX.Controls.RdioControl();
            this.rdoCONVOUCHER2 = new RALNOBEX.Controls.RdioControl();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
            this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
            this.lblMa_Nv = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nv = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Nv = new RALNOBEX.Controls.TextControl();
            this.lblOng_Ba = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Dvcs = new RALNOBEX.Controls.TextControl();
            this.lblMan_Gd = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Dvcs = new RALNOBEX.Controls.TextControl();
            this.lblMa_Loai = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai1 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Loai2 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Loai3 = new RALNOBEX.Controls.TextSearch();
            this.btnOk = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.txtTen_Vt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Tte = new RALNOBEX.Controls.TextOption();
            this.lblMa_Tte = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kh = new RALNOBEX.Controls.TextControl();
            this.txtMa_Kh = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Kh = new RALNOBEX.Controls.LabelControl();
            this.gbxFilterByUser.SuspendLayout();
            this.gbxLocked.SuspendLayout();
            this.gbxCONVOUCHER.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNgay_Ct1
            // 
            this.lblNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 15);
            this.lblNgay_Ct1.Name = "lblNgay_Ct1";
            this.lblNgay_Ct1.Size = new System.Drawing.Size(88, 28);
            this.lblNgay_Ct1.TabIndex = 0;
            this.lblNgay_Ct1.Text = "Từ ngày:";
            this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = 273;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(108, 19);
            this.txtNgay_Ct1.Mask = "99/99/9999";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 0;
            this.txtNgay_Ct1.Value = ((object)(resources.GetObject("txtNgay_Ct1.Value")));
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct2.Location = new System.Drawing.Point(230, 15);
            this.lblNgay_Ct2.Name = "lblNgay_Ct2";
            this.lblNgay_Ct2.Size = new System.Drawing.Size(88, 28);
            this.lblNgay_Ct2.TabIndex = 0;
            this.lblNgay_Ct2.Text = "Đến ngày:";
            this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct2.TextStringID = 272;
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(324, 19);
            this.txtNgay_Ct2.Mask = "99/99/9999";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 1;
            this.txtNgay_Ct2.Value = ((object)(resources.GetObject("txtNgay_Ct2.Value")));
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.CheckTextSearched = false;
            this.txtSo_Ct1.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct1.Location = new System.Drawing.Point(108, 51);
            this.txtSo_Ct1.MaxLength = 20;
            this.txtSo_Ct1.Name = "txtSo_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct1.TabIndex = 2;
            this.txtSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct1.Value = ((object)(resources.GetObject("txtSo_Ct1.Value")));
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.CheckTextSearched = false;
            this.txtSo_Ct2.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct2.Location = new System.Drawing.Point(324, 51);
            this.txtSo_Ct2.MaxLength = 20;
            this.txtSo_Ct2.Name = "txtSo_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct2.TabIndex = 3;
            this.txtSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct2.Value = ((object)(resources.GetObject("txtSo_Ct2.Value")));
            // 
            // lblSo_Ct1
            // 
            this.lblSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Ct1.Location = new System.Drawing.Point(12, 47);
            this.lblSo_Ct1.Name = "lblSo_Ct1";
            this.lblSo_Ct1.Size = new System.Drawing.Size(88, 28);
            this.lblSo_Ct1.TabIndex = 0;
            this.lblSo_Ct1.Text = "Số PC từ:";
            this.lblSo_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Ct1.TextStringID = 341;
            // 
            // lblSo_Ct2
            // 
            this.lblSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Ct2.Location = new System.Drawing.Point(230, 47);
            this.lblSo_Ct2.Name = "lblSo_Ct2";
            this.lblSo_Ct2.Size = new System.Drawing.Size(88, 28);
            this.lblSo_Ct2.TabIndex = 0;
            this.lblSo_Ct2.Text = "Số PC đến:";
            this.lblSo_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Ct2.TextStringID = 342;
            // 
            // gbxFilterByUser
            // 
            this.gbxFilterByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxFilterByUser.Controls.Add(this.rdoFilterByUserAll);
            this.gbxFilterByUser.Controls.Add(this.rdoFilterByUserU);
            this.gbxFilterByUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbxFilterByUser.Location = new System.Drawing.Point(15, 373);
            this.gbxFilterByUser.Name = "gbxFilterByUser";
            this.gbxFilterByUser.OptionBox = true;
            this.gbxFilterByUser.Size = new System.Drawing.Size(228, 67);
            this.gbxFilterByUser.TabIndex = 15;
            this.gbxFilterByUser.TabStop = false;
            this.gbxFilterByUser.Text = "Theo người lập Phiếu";
            this.gbxFilterByUser.TextStringID = 346;
            // 
            // rdoFilterByUserAll
            // 
            this.rdoFilterByUserAll.AutoSize = true;
            this.rdoFilterByUserAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoFilterByUserAll.Location = new System.Drawing.Point(130, 19);
            this.rdoFilterByUserAll.Name = "rdoFilterByUserAll";
            this.rdoFilterByUserAll.Size = new System.Drawing.Size(38, 18);
            this.rdoFilterByUserAll.TabIndex = 1;
            this.rdoFilterByUserAll.TabStop = true;
            this.rdoFilterByUserAll.Text = "Tất cả";
            this.rdoFilterByUserAll.TextStringID = 347;
            this.rdoFilterByUserAll.UseVisualStyleBackColor = true;
            // 
            // rdoFilterByUserU
            // 
            this.rdoFilterByUserU.AutoSize = true;
            this.rdoFilterByUserU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoFilterByUserU.Location = new System.Drawing.Point(6, 19);
            this.rdoFilterByUserU.Name = "rdoFilterByUserU";
            this.rdoFilterByUserU.Size = new System.Drawing.Size(56, 18);
            this.rdoFilterByUserU.TabIndex = 0;
            this.rdoFilterByUserU.TabStop = true;
            this.rdoFilterByUserU.Text = "Của tôi";
            this.rdoFilterByUserU.TextStringID = 348;
            this.rdoFilterByUserU.UseVisualStyleBackColor = true;
            // 
            // gbxLocked
            // 
            this.gbxLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxLocked.Controls.Add(this.rdoLockedAll);
            this.gbxLocked.Controls.Add(this.rdoLocked0);
            this.gbxLocked.Controls.Add(this.rdoLocked2);
            this.gbxLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbxLocked.Location = new System.Drawing.Point(508, 373);
            this.gbxLocked.Name = "gbxLocked";
            this.gbxLocked.OptionBox = true;
            this.gbxLocked.Size = new System.Drawing.Size(228, 67);
            this.gbxLocked.TabIndex = 17;
            this.gbxLocked.TabStop = false;
            this.gbxLocked.Text = "Trạng thái";
            this.gbxLocked.TextStringID = 263;
            // 
            // rdoLockedAll
            // 
            this.rdoLockedAll.AutoSize = true;
            this.rdoLockedAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoLockedAll.Location = new System.Drawing.Point(6, 19);
            this.rdoLockedAll.Name = "rdoLockedAll";
            this.rdoLockedAll.Size = new System.Drawing.Size(40, 18);
            this.rdoLockedAll.TabIndex = 0;
            this.rdoLockedAll.TabStop = true;
            this.rdoLockedAll.Text = "Tất cả";
            this.rdoLockedAll.TextStringID = 264;
            this.rdoLockedAll.UseVisualStyleBackColor = true;
            // 
            // rdoLocked0
            // 
            this.rdoLocked0.AutoSize = true;
            this.rdoLocked0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoLocked0.Location = new System.Drawing.Point(6, 43);
            this.rdoLocked0.Name = "rdoLocked0";
            this.rdoLocked0.Size = new System.Drawing.Size(50, 18);
            this.rdoLocked0.TabIndex = 1;
            this.rdoLocked0.TabStop = true;
            this.rdoLocked0.Text = "Trạng thái";
            this.rdoLocked0.TextStringID = 263;
            this.rdoLocked0.UseVisualStyleBackColor = true;
            // 
            // rdoLocked2
            // 
            this.rdoLocked2.AutoSize = true;
            this.rdoLocked2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoLocked2.Location = new System.Drawing.Point(106, 43);
            this.rdoLocked2.Name = "rdoLocked2";
            this.rdoLocked2.Size = new System.Drawing.Size(55, 18);
            this.rdoLocked2.TabIndex = 2;
            this.rdoLocked2.TabStop = true;
            this.rdoLocked2.Text = "Đã ghi sổ";
            this.rdoLocked2.TextStringID = 350;
            this.rdoLocked2.UseVisualStyleBackColor = true;
            // 
            // gbxCONVOUCHER
            // 
            this.gbxCONVOUCHER.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.gbxCONVOUCHER.Controls.Add(this.rdoCONVOUCHERAll);
            this.gbxCONVOUCHER.Controls.Add(this.rdoCONVOUCHER0);
            this.gbxCONVOUCHER.Controls.Add(this.rdoCONVOUCHER1);
            this.gbxCONVOUCHER.Controls.Add(this.rdoCONVOUCHER2);
            this.gbxCONVOUCHER.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gbxCONVOUCHER.Location = new System.Drawing.Point(260, 373);
            this.gbxCONVOUCHER.Name = "gbxCONVOUCHER";
            this.gbxCONVOUCHER.OptionBox = true;
            this.gbxCONVOUCHER.Size = new System.Drawing.Size(228, 67);
            this.gbxCONVOUCHER.TabIndex = 16;
            this.gbxCONVOUCHER.TabStop = false;
            this.gbxCONVOUCHER.Text = "Tình trạng";
            this.gbxCONVOUCHER.TextStringID = 349;
            // 
            // rdoCONVOUCHERAll
            // 
            this.rdoCONVOUCHERAll.AutoSize = true;
            this.rdoCONVOUCHERAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoCONVOUCHERAll.Location = new System.Drawing.Point(6, 19);
            this.rdoCONVOUCHERAll.Name = "rdoCONVOUCHERAll";
            this.rdoCONVOUCHERAll.Size = new System.Drawing.Size(44, 18);
            this.rdoCONVOUCHERAll.TabIndex = 0;
            this.rdoCONVOUCHERAll.TabStop = true;
            this.rdoCONVOUCHERAll.Text = "Hủy bỏ";
            this.rdoCONVOUCHERAll.TextStringID = 265;
            this.rdoCONVOUCHERAll.UseVisualStyleBackColor = true;
            // 
            // rdoCONVOUCHER0
            // 
            this.rdoCONVOUCHER0.AutoSize = true;
            this.rdoCONVOUCHER0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoCONVOUCHER0.Location = new System.Drawing.Point(106, 19);
            this.rdoCONVOUCHER0.Name = "rdoCONVOUCHER0";
            this.rdoCONVOUCHER0.Size = new System.Drawing.Size(53, 18);
            this.rdoCONVOUCHER0.TabIndex = 2;
            this.rdoCONVOUCHER0.TabStop = true;
            this.rdoCONVOUCHER0.Text = "Sửa xóa";
            this.rdoCONVOUCHER0.TextStringID = 267;
            this.rdoCONVOUCHER0.UseVisualStyleBackColor = true;
            // 
            // rdoCONVOUCHER1
            // 
            this.rdoCONVOUCHER1.AutoSize = true;
            this.rdoCONVOUCHER1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoCONVOUCHER1.Location = new System.Drawing.Point(6, 43);
            this.rdoCONVOUCHER1.Name = "rdoCONVOUCHER1";
            this.rdoCONVOUCHER1.Size = new System.Drawing.Size(55, 18);
            this.rdoCONVOUCHER1.TabIndex = 1;
            this.rdoCONVOUCHER1.TabStop = true;
            this.rdoCONVOUCHER1.Text = "Chưa in";
            this.rdoCONVOUCHER1.TextStringID = 266;
            this.rdoCONVOUCHER1.UseVisualStyleBackColor = true;
            // 
            // rdoCONVOUCHER2
            // 
            this.rdoCONVOUCHER2.AutoSize = true;
            this.rdoCONVOUCHER2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdoCONVOUCHER2.Location = new System.Drawing.Point(106, 43);
            this.rdoCONVOUCHER2.Name = "rdoCONVOUCHER2";
            this.rdoCONVOUCHER2.Size = new System.Drawing.Size(55, 18);
            this.rdoCONVOUCHER2.TabIndex = 3;
            this.rdoCONVOUCHER2.TabStop = true;
            this.rdoCONVOUCHER2.Text = "Đã ghi sổ";
            this.rdoCONVOUCHER2.TextStringID = 350;
            this.rdoCONVOUCHER2.UseVisualStyleBackColor = true;
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 143);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Bp.TabIndex = 78;
            this.lblMa_Bp.Text = "Bộ phận:";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 323;
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "[Ten_Bp]";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(108, 147);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 6;
            this.txtMa_Bp.TableName = "SIDEPARTMENTS";
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = ((object)(resources.GetObject("txtMa_Bp.Value")));
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(214, 151);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(522, 13);
            this.txtTen_Bp.TabIndex = 79;
            this.txtTen_Bp.Value = ((object)(resources.GetObject("txtTen_Bp.Value")));
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 175);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Hd.TabIndex = 78;
            this.lblMa_Hd.Text = "Đối tượng:";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 324;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "[Ten_Hd]";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new System.Drawing.Point(108, 179);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 7;
            this.txtMa_Hd.TableName = "JOBS";
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = ((object)(resources.GetObject("txtMa_Hd.Value")));
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hd.CheckTextSearched = false;
            this.txtTen_Hd.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(214, 183);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(522, 13);
            this.txtTen_Hd.TabIndex = 79;
            this.txtTen_Hd.Value = ((object)(resources.GetObject("txtTen_Hd.Value")));
            // 
            // lblMa_Nv
            // 
            this.lblMa_Nv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nv.Location = new System.Drawing.Point(12, 111);
            this.lblMa_Nv.Name = "lblMa_Nv";
            this.lblMa_Nv.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Nv.TabIndex = 78;
            this.lblMa_Nv.Text = "Nhân viên:";
            this.lblMa_Nv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nv.TextStringID = 322;
            // 
            // txtMa_Nv
            // 
            this.txtMa_Nv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nv.CheckTextSearched = false;
            this.txtMa_Nv.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nv.EmptyIsValid = true;
            this.txtMa_Nv.FieldDisplay = "[Ten_Nv]";
            this.txtMa_Nv.FieldName = "";
            this.txtMa_Nv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nv.FoundIsValid = true;
            this.txtMa_Nv.Location = new System.Drawing.Point(108, 115);
            this.txtMa_Nv.MaxLength = 32;
            this.txtMa_Nv.Name = "txtMa_Nv";
            this.txtMa_Nv.OldValue = null;
            this.txtMa_Nv.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nv.TabIndex = 5;
            this.txtMa_Nv.TableName = "SEEMPLOYEES00";
            this.txtMa_Nv.TextDisplay = this.txtTen_Nv;
            this.txtMa_Nv.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nv.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nv.Value = ((object)(resources.GetObject("txtMa_Nv.Value")));
            // 
            // txtTen_Nv
            // 
            this.txtTen_Nv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nv.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nv.CheckTextSearched = false;
            this.txtTen_Nv.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nv.Enabled = false;
            this.txtTen_Nv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nv.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nv.Location = new System.Drawing.Point(214, 118);
            this.txtTen_Nv.Name = "txtTen_Nv";
            this.txtTen_Nv.OldValue = null;
            this.txtTen_Nv.Size = new System.Drawing.Size(522, 13);
            this.txtTen_Nv.TabIndex = 79;
            this.txtTen_Nv.Value = ((object)(resources.GetObject("txtTen_Nv.Value")));
            // 
            // lblOng_Ba
            // 
            this.lblOng_Ba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblOng_Ba.Location = new System.Drawing.Point(12, 271);
            this.lblOng_Ba.Name = "lblOng_Ba";
            this.lblOng_Ba.Size = new System.Drawing.Size(88, 28);
            this.lblOng_Ba.TabIndex = 0;
            this.lblOng_Ba.Text = "Diễn giải:";
            this.lblOng_Ba.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOng_Ba.TextStringID = 345;
            // 
            // txtMa_Dvcs
            // 
            this.txtMa_Dvcs.CheckTextSearched = false;
            this.txtMa_Dvcs.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Dvcs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Dvcs.Location = new System.Drawing.Point(108, 275);
            this.txtMa_Dvcs.MaxLength = 254;
            this.txtMa_Dvcs.Name = "txtMa_Dvcs";
            this.txtMa_Dvcs.OldValue = null;
            this.txtMa_Dvcs.Size = new System.Drawing.Size(628, 20);
            this.txtMa_Dvcs.TabIndex = 10;
            this.txtMa_Dvcs.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtMa_Dvcs.Value = ((object)(resources.GetObject("txtMa_Dvcs.Value")));
            // 
            // lblMan_Gd
            // 
            this.lblMan_Gd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMan_Gd.Location = new System.Drawing.Point(12, 303);
            this.lblMan_Gd.Name = "lblMan_Gd";
            this.lblMan_Gd.Size = new System.Drawing.Size(88, 28);
            this.lblMan_Gd.TabIndex = 0;
            this.lblMan_Gd.Text = "Ghi chú:";
            this.lblMan_Gd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMan_Gd.TextStringID = 330;
            // 
            // txtTen_Dvcs
            // 
            this.txtTen_Dvcs.CheckTextSearched = false;
            this.txtTen_Dvcs.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dvcs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dvcs.Location = new System.Drawing.Point(108, 307);
            this.txtTen_Dvcs.MaxLength = 254;
            this.txtTen_Dvcs.Name = "txtTen_Dvcs";
            this.txtTen_Dvcs.OldValue = null;
            this.txtTen_Dvcs.Size = new System.Drawing.Size(628, 20);
            this.txtTen_Dvcs.TabIndex = 11;
            this.txtTen_Dvcs.Value = ((object)(resources.GetObject("txtTen_Dvcs.Value")));
            // 
            // lblMa_Loai
            // 
            this.lblMa_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Loai.Location = new System.Drawing.Point(12, 335);
            this.lblMa_Loai.Name = "lblMa_Loai";
            this.lblMa_Loai.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Loai.TabIndex = 78;
            this.lblMa_Loai.Text = "Loại 1:";
            this.lblMa_Loai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Loai.TextStringID = 271;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai1.CheckTextSearched = false;
            this.txtMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai1.EmptyIsValid = true;
            this.txtMa_Loai1.FieldName = "";
            this.txtMa_Loai1.FirstFilter = "OT----";
            this.txtMa_Loai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai1.FoundIsValid = true;
            this.txtMa_Loai1.Location = new System.Drawing.Point(108, 339);
            this.txtMa_Loai1.MaxLength = 32;
            this.txtMa_Loai1.Name = "txtMa_Loai1";
            this.txtMa_Loai1.OldValue = null;
            this.txtMa_Loai1.Size = new System.Drawing.Size(208, 20);
            this.txtMa_Loai1.TabIndex = 12;
            this.txtMa_Loai1.TableName = "SETABLES00";
            this.txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai1.Value = ((object)(resources.GetObject("txtMa_Loai1.Value")));
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai2.CheckTextSearched = false;
            this.txtMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai2.EmptyIsValid = true;
            this.txtMa_Loai2.FieldName = "";
            this.txtMa_Loai2.FirstFilter = "OT----";
            this.txtMa_Loai2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai2.FoundIsValid = true;
            this.txtMa_Loai2.Location = new System.Drawing.Point(317, 339);
            this.txtMa_Loai2.MaxLength = 32;
            this.txtMa_Loai2.Name = "txtMa_Loai2";
            this.txtMa_Loai2.OldValue = null;
            this.txtMa_Loai2.Size = new System.Drawing.Size(210, 20);
            this.txtMa_Loai2.TabIndex = 13;
            this.txtMa_Loai2.TableName = "SETABLES00";
            this.txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai2.Value = ((object)(resources.GetObject("txtMa_Loai2.Value")));
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai3.CheckTextSearched = false;
            this.txtMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai3.EmptyIsValid = true;
            this.txtMa_Loai3.FieldName = "";
            this.txtMa_Loai3.FirstFilter = "OT----";
            this.txtMa_Loai3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai3.FoundIsValid = true;
            this.txtMa_Loai3.Location = new System.Drawing.Point(528, 339);
            this.txtMa_Loai3.MaxLength = 32;
            this.txtMa_Loai3.Name = "txtMa_Loai3";
            this.txtMa_Loai3.OldValue = null;
            this.txtMa_Loai3.Size = new System.Drawing.Size(208, 20);
            this.txtMa_Loai3.TabIndex = 14;
            this.txtMa_Loai3.TableName = "SETABLES00";
            this.txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai3.Value = ((object)(resources.GetObject("txtMa_Loai3.Value")));
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(490, 455);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 23);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "OK(Ctrl+Enter)";
            this.btnOk.TextStringID = 275;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(616, 455);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Hủy bỏ";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtTen_Vt
            // 
            this.txtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Vt.CheckTextSearched = false;
            this.txtTen_Vt.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Vt.Enabled = false;
            this.txtTen_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Vt.Location = new System.Drawing.Point(214, 247);
            this.txtTen_Vt.Name = "txtTen_Vt";
            this.txtTen_Vt.OldValue = null;
            this.txtTen_Vt.Size = new System.Drawing.Size(522, 13);
            this.txtTen_Vt.TabIndex = 92;
            this.txtTen_Vt.Value = ((object)(resources.GetObject("txtTen_Vt.Value")));
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.CheckTextSearched = false;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = "[Ten_Vt]";
            this.txtMa_Vt.FieldName = "";
            this.txtMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new System.Drawing.Point(108, 243);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Vt.TabIndex = 9;
            this.txtMa_Vt.TableName = "CIITEMS";
            this.txtMa_Vt.TextDisplay = this.txtTen_Vt;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = ((object)(resources.GetObject("txtMa_Vt.Value")));
            // 
            // lblMa_Vt
            // 
            this.lblMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 239);
            this.lblMa_Vt.Name = "lblMa_Vt";
            this.lblMa_Vt.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Vt.TabIndex = 91;
            this.lblMa_Vt.Text = "Vật tư:";
            this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 344;
            // 
            // txtMa_Tte
            // 
            this.txtMa_Tte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Tte.CheckTextSearched = false;
            this.txtMa_Tte.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Tte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Tte.InputMask = "AAA;AAA";
            this.txtMa_Tte.Location = new System.Drawing.Point(108, 83);
            this.txtMa_Tte.Name = "txtMa_Tte";
            this.txtMa_Tte.OldValue = null;
            this.txtMa_Tte.Size = new System.Drawing.Size(30, 20);
            this.txtMa_Tte.TabIndex = 4;
            this.txtMa_Tte.Text = "VND";
            this.txtMa_Tte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_Tte.Value = "VND";
            // 
            // lblMa_Tte
            // 
            this.lblMa_Tte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Tte.Location = new System.Drawing.Point(12, 79);
            this.lblMa_Tte.Name = "lblMa_Tte";
            this.lblMa_Tte.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Tte.TabIndex = 94;
            this.lblMa_Tte.Text = "Mã tiền tệ:";
            this.lblMa_Tte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Tte.TextStringID = 343;
            // 
            // txtTen_Kh
            // 
            this.txtTen_Kh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Kh.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Kh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Kh.CheckTextSearched = false;
            this.txtTen_Kh.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kh.Enabled = false;
            this.txtTen_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Kh.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kh.Location = new System.Drawing.Point(214, 215);
            this.txtTen_Kh.Name = "txtTen_Kh";
            this.txtTen_Kh.OldValue = null;
            this.txtTen_Kh.Size = new System.Drawing.Size(522, 13);
            this.txtTen_Kh.TabIndex = 97;
            this.txtTen_Kh.Value = ((object)(resources.GetObject("txtTen_Kh.Value")));
            // 
            // txtMa_Kh
            // 
            this.txtMa_Kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kh.CheckTextSearched = false;
            this.txtMa_Kh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kh.EmptyIsValid = true;
            this.txtMa_Kh.FieldDisplay = "[Ten_Kh]";
            this.txtMa_Kh.FieldName = "";
            this.txtMa_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kh.FoundIsValid = true;
            this.txtMa_Kh.Location = new System.Drawing.Point(108, 211);
            this.txtMa_Kh.MaxLength = 32;
            this.txtMa_Kh.Name = "txtMa_Kh";
            this.txtMa_Kh.OldValue = null;
            this.txtMa_Kh.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Kh.TabIndex = 8;
            this.txtMa_Kh.TableName = "CICUSTOMERS";
            this.txtMa_Kh.TextDisplay = this.txtTen_Kh;
            this.txtMa_Kh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kh.Value = ((object)(resources.GetObject("txtMa_Kh.Value")));
            // 
            // lblMa_Kh
            // 
            this.lblMa_Kh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Kh.Location = new System.Drawing.Point(12, 207);
            this.lblMa_Kh.Name = "lblMa_Kh";
            this.lblMa_Kh.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Kh.TabIndex = 96;
            this.lblMa_Kh.Text = "Khách hàng:";
            this.lblMa_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kh.TextStringID = 325;
            // 
            // FormCTBGFilter
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(748, 490);
            this.Controls.Add(this.lblMa_Kh);
            this.Controls.Add(this.txtTen_Kh);
            this.Controls.Add(this.txtMa_Kh);
            this.Controls.Add(this.lblMa_Tte);
            this.Controls.Add(this.txtMa_Tte);
            this.Controls.Add(this.lblMa_Vt);
            this.Controls.Add(this.txtTen_Vt);
            this.Controls.Add(this.txtMa_Vt);
            this.Controls.Add(this.txtTen_Hd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtTen_Nv);
            this.Controls.Add(this.txtTen_Bp);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.txtMa_Nv);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.lblMa_Nv);
            this.Controls.Add(this.lblMa_Hd);
            this.Controls.Add(this.txtMa_Loai2);
            this.Controls.Add(this.txtMa_Loai3);
            this.Controls.Add(this.txtMa_Loai1);
            this.Controls.Add(this.lblMa_Bp);
            this.Controls.Add(this.lblMa_Loai);
            this.Controls.Add(this.txtTen_Dvcs);
            this.Controls.Add(this.txtMa_Dvcs);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.lblMan_Gd);
            this.Controls.Add(this.txtNgay_Ct2);
            this.Controls.Add(this.lblSo_Ct2);
            this.Controls.Add(this.lblNgay_Ct2);
            this.Controls.Add(this.lblOng_Ba);
            this.Controls.Add(this.lblSo_Ct1);
            this.Controls.Add(this.txtNgay_Ct1);
            this.Controls.Add(this.lblNgay_Ct1);
            this.Controls.Add(this.gbxCONVOUCHER);
            this.Controls.Add(this.gbxLocked);
            this.Controls.Add(this.gbxFilterByUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTBGFilter";
            this.Text = "Lọc chứng từ";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.gbxFilterByUser, 0);
            this.Controls.SetChildIndex(this.gbxLocked, 0);
            this.Controls.SetChildIndex(this.gbxCONVOUCHER, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct1, 0);
            this.Controls.SetChildIndex(this.lblOng_Ba, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct2, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.lblMan_Gd, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.txtMa_Dvcs, 0);
            this.Controls.SetChildIndex(this.txtTen_Dvcs, 0);
            this.Controls.SetChildIndex(this.lblMa_Loai, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.lblMa_Hd, 0);
            this.Controls.SetChildIndex(this.lblMa_Nv, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Nv, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.txtTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtTen_Nv, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtTen_Vt, 0);
            this.Controls.SetChildIndex(this.lblMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtMa_Tte, 0);
            this.Controls.SetChildIndex(this.lblMa_Tte, 0);
            this.Controls.SetChildIndex(this.txtMa_Kh, 0);
            this.Controls.SetChildIndex(this.txtTen_Kh, 0);
            this.Controls.SetChildIndex(this.lblMa_Kh, 0);
            this.gbxFilterByUser.ResumeLayout(false);
            this.gbxFilterByUser.PerformLayout();
            this.gbxLocked.ResumeLayout(false);
            this.gbxLocked.PerformLayout();
            this.gbxCONVOUCHER.ResumeLayout(false);
            this.gbxCONVOUCHER.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Callers check this after the dialog closes to tell OK apart from Cancel or Esc.
        /// </summary>
        public bool CheckAccepted
        {
            set { _blnAccepted = value; }
            get { return _blnAccepted; }
        }

        public object Ngay_Ct1
        {
            set
            {
                // A null or DBNull input falls back to the shared start working date, so this
                // setter never leaves the box empty.
                if (value == Convert.DBNull || value == null)
                    value = EZInstance.StartWorkingDate;
                txtNgay_Ct1.Value = value;
            }
            get
            {
                // The getter has a side effect: a non-DBNull value is cast to DateTime and stored
                // in EZInstance.StartWorkingDate before it is returned. Later readers of that
                // shared date therefore see the user's last choice. The cast assumes the control
                // holds a DateTime whenever it is not DBNull.
                if (txtNgay_Ct1.Value != Convert.DBNull)
                {
                    EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
                    return EZInstance.StartWorkingDate;
                }
                return Convert.DBNull;
            }
        }

        public object Ngay_Ct2
        {
            set
            {
                // Mirrors Ngay_Ct1, falling back to the shared end working date.
                if (value == Convert.DBNull || value == null)
                    value = EZInstance.EndWorkingDate;
                txtNgay_Ct2.Value = value;
            }
            get
            {
                // Like the start date, a non-DBNull value is written to EZInstance.EndWorkingDate
                // as a side effect of reading it.
                if (txtNgay_Ct2.Value != Convert.DBNull)
                {
                    EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;
                    return EZInstance.EndWorkingDate;
                }
                return Convert.DBNull;
            }
        }

        public object DocumentNoFrom
        {
            set { txtSo_Ct1.Value = value; }
            get { return txtSo_Ct1.Value; }
        }

        public object DocumentNoTo
        {
            set { txtSo_Ct2.Value = value; }
            get { return txtSo_Ct2.Value; }
        }

        public object CurrencyCode
        {
            set { txtMa_Tte.Value = value; }
            get { return txtMa_Tte.Value; }
        }

        public object DepartmentCode
        {
            set { txtMa_Bp.Value = value; }
            get { return txtMa_Bp.Value; }
        }

        /// <summary>
        /// Despite the name, this reads the box whose lookup table is JOBS.
        /// </summary>
        public object InvoiceCode
        {
            set { txtMa_Hd.Value = value; }
            get { return txtMa_Hd.Value; }
        }

        public object EmployeeCode
        {
            set { txtMa_Nv.Value = value; }
            get { return txtMa_Nv.Value; }
        }

        /// <summary>
        /// Maps to the customer lookup box, txtMa_Kh, which looks up CICUSTOMERS.
        /// </summary>
        public object ObjectCode
        {
            set { txtMa_Kh.Value = value; }
            get { return txtMa_Kh.Value; }
        }

        public object ItemCode
        {
            set { txtMa_Vt.Value = value; }
            get { return txtMa_Vt.Value; }
        }

        /// <summary>
        /// Backed by the full-width description box, which is named txtMa_Dvcs even though it holds
        /// description text.
        /// </summary>
        public object Dien_Giai
        {
            set { txtMa_Dvcs.Value = value; }
            get { return txtMa_Dvcs.Value; }
        }

        /// <summary>
        /// Backed by the note box, txtTen_Dvcs.
        /// </summary>
        public object Note
        {
            set { txtTen_Dvcs.Value = value; }
            get { return txtTen_Dvcs.Value; }
        }

        public object Ma_Loai1
        {
            set { txtMa_Loai1.Value = value; }
            get { return txtMa_Loai1.Value; }
        }

        public object Ma_Loai2
        {
            set { txtMa_Loai2.Value = value; }
            get { return txtMa_Loai2.Value; }
        }

        public object Ma_Loai3
        {
            set { txtMa_Loai3.Value = value; }
            get { return txtMa_Loai3.Value; }
        }

        /// <summary>
        /// The integer is whatever GBoxControl.Value reports for the checked radio button in the
        /// "by creator" group.
        /// </summary>
        public int FilterByUser
        {
            set { gbxFilterByUser.Value = value; }
            get { return gbxFilterByUser.Value; }
        }

        /// <summary>
        /// Reads the gbxCONVOUCHER group, not gbxLocked. Locked below reads gbxLocked.
        /// </summary>
        public int Posted
        {
            set { gbxCONVOUCHER.Value = value; }
            get { return gbxCONVOUCHER.Value; }
        }

        public int Locked
        {
            set { gbxLocked.Value = value; }
            get { return gbxLocked.Value; }
        }
        #endregion

        #region Events
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Catching Ctrl+Enter at form level makes the shortcut work whichever field has focus.
            // Returning true stops the key from reaching that control.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                btnOk_Click();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Both the button click and the shortcut call this overload. The flag is set before Close
        /// so the caller sees it once the dialog returns.
        /// </summary>
        private void btnOk_Click()
        {
            CheckAccepted = true;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            btnOk_Click();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching the accepted flag. Esc reaches this handler because the
            // form's CancelButton is btnCancel.
            Close();
        }
        #endregion
    }
}
