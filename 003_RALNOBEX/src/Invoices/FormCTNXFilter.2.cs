/*
 * Shows a dialog where the user sets search conditions: date and voucher-number ranges, accounts,
 * an amount range, a currency, lookup codes, free text and three option groups.
 * InitializeComponent builds and lays out the controls. Each public property reads or writes the
 * Value of one control, so a caller can pre-fill the form before showing it and read the results
 * after it closes. OK and Ctrl+Enter set CheckAccepted and then close the form. Cancel and Escape
 * close it without touching CheckAccepted, so the caller must check that flag before using the
 * values. The two date properties also read and write the shared working dates on EZInstance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
	public class FormCTNXFilter : FormControl
	{
	    private IContainer components;
		private LabelControl lblNgay_Ct1;
		private TextDate txtNgay_Ct1;
		private LabelControl lblNgay_Ct2;
		private TextDate txtNgay_Ct2;
		private TextControl txtSo_Ct1;
		private TextControl txtSo_Ct2;
		private LabelControl lblSo_Ct1;
        private LabelControl lblSo_Ct2;
        /// <summary>
        /// Read-only blue text that txtMaTk fills through its TextDisplay link. It is disabled, so
        /// the user cannot edit it.
        /// </summary>
        private TextControl txtTk;
		private TextSearch txtMaTk;
		private LabelControl lblTk;
		private GBoxControl optFilterByUser;
		private RdioControl radFilterByMe;
		private RdioControl radFilterByAll;
		private LabelControl lblTkDu;
		private TextSearch txtTkDu;
		private TextNumeric txtTien1;
		private LabelControl lblTien1;
		private TextNumeric txtTien2;
		private LabelControl lblTien2;
		/// <summary>
		/// Name display that txtTkDu fills after a lookup.
		/// </summary>
		private TextControl txtTenTk;
		private GBoxControl optPosted;
		private RdioControl radPostAll;
		private RdioControl radPosted;
		private RdioControl radNotPost;
		private GBoxControl optLocked;
		private RdioControl radNotLock;
		private RdioControl radLocked;
		private RdioControl radLockAll;
		private RdioControl radLockNotPost;
		private LabelControl lblMaTte;
		private TextOption txtMaTte;
		private LabelControl lblMaKm;
		private TextSearch txtMaKm;
		private TextControl txtTenKm;
		private LabelControl lblMaBp;
		private TextSearch txtMaBp;
		private TextControl txtTenBp;
		private LabelControl lblMaHd;
		private TextSearch txtMaHd;
		private TextControl txtTenHd;
		private LabelControl lblMaDt;
		private TextSearch txtMaDt;
		private TextControl txtTenDt;
		private LabelControl lblMaSp;
		private TextSearch txtMaSp;
		private TextControl txtTenSp;
		private LabelControl lblDien_Giai;
		private TextControl txtDien_Giai;
		private LabelControl lblGhi_Chu;
		private TextControl txtGhi_Chu;
		private LabelControl lblMa_Loai1;
		private TextSearch txtMa_Loai1;
		private TextSearch txtMa_Loai2;
        private TextSearch txtMa_Loai3;
        private BtnControl btnOk;
        private BtnControl btnCancel;
	    private TextControl txtTenVt;
	    private TextSearch txtMaVt;
	    private LabelControl lblMaVt;
	    private TextControl txtTenNx;
	    private TextSearch txtMaNx;
	    private LabelControl lblMaNx;
	    private TextControl txtTenKho;
	    private TextSearch txtMaKho;
	    private LabelControl lblMaKho;
	    /// <summary>
	    /// Holds the result of the dialog. Only ExecuteOk sets it to true, and nothing in this
	    /// class resets it, so a reused form keeps an earlier true.
	    /// </summary>
	    private bool mCheckAccepted;

	    public FormCTNXFilter()
	    {
	        // Must run before the mask below, because the designer code sets txtMaTte.InputMask to
	        // "AAA;_" and would otherwise overwrite the runtime value.
	        InitializeComponent();

            // Appends EZInstance.Currencies to the three-letter mask set by the designer.
            txtMaTte.InputMask = "AAA;_" + EZInstance.Currencies;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Each TextSearch here is tied to a TableName and a FieldDisplay, and most push the
		/// looked-up name into a paired read-only TextControl through TextDisplay. The three
		/// Ma_Loai searches instead carry a FirstFilter that differs only in LOAI = 1, 2 or 3.
		/// Every SetChildIndex call moves a control to index 0, so the last control moved ends up
		/// frontmost.
		/// </summary>
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof (FormCTNXFilter));
            lblNgay_Ct1 = new LabelControl();
            txtNgay_Ct1 = new TextDate();
            lblNgay_Ct2 = new LabelControl();
            txtNgay_Ct2 = new TextDate();
            txtSo_Ct1 = new TextControl();
            txtSo_Ct2 = new TextControl();
            lblSo_Ct1 = new LabelControl();
            lblSo_Ct2 = new LabelControl();
            txtTk = new TextControl();
            txtMaTk = new TextSearch();
            lblTk = new LabelControl();
            optFilterByUser = new GBoxControl();
            radFilterByMe = new RdioControl();
            radFilterByAll = new RdioControl();
            lblTkDu = new LabelControl();
            txtTkDu = new TextSearch();
            txtTenTk = new TextControl();
            txtTien1 = new TextNumeric();
            lblTien1 = new LabelControl();
            txtTien2 = new TextNumeric();
            lblTien2 = new LabelControl();
            optPosted = new GBoxControl();
            radPostAll = new RdioControl();
            radPosted = new RdioControl();
            radNotPost = new RdioControl();
            optLocked = new GBoxControl();
            radNotLock = new RdioControl();
            radLocked = new RdioControl();
            radLockAll = new RdioControl();
            radLockNotPost = new RdioControl();
            lblMaTte = new LabelControl();
            txtMaTte = new TextOption();
            lblMaKm = new LabelControl();
            txtMaKm = new TextSearch();
            txtTenKm = new TextControl();
            lblMaBp = new LabelControl();
            txtMaBp = new TextSearch();
            txtTenBp = new TextControl();
            lblMaHd = new LabelControl();
            txtMaHd = new TextSearch();
            txtTenHd = new TextControl();
            lblMaDt = new LabelControl();
            txtMaDt = new TextSearch();
            txtTenDt = new TextControl();
            lblMaSp = new LabelControl();
            txtMaSp = new TextSearch();
            txtTenSp = new TextControl();
            lblDien_Giai = new LabelControl();
            txtDien_Giai = new TextControl();
            lblGhi_Chu = new LabelControl();
            txtGhi_Chu = new TextControl();
            lblMa_Loai1 = new LabelControl();
            txtMa_Loai1 = new TextSearch();
            txtMa_Loai2 = new TextSearch();
            txtMa_Loai3 = new TextSearch();
            btnOk = new BtnControl();
            btnCancel = new BtnControl();
            txtTenVt = new TextControl();
            txtMaVt = new TextSearch();
            lblMaVt = new LabelControl();
            txtTenNx = new TextControl();
            txtMaNx = new TextSearch();
            lblMaNx = new LabelControl();
            txtTenKho = new TextControl();
            txtMaKho = new TextSearch();
            lblMaKho = new LabelControl();
            optFilterByUser.SuspendLayout();
            optPosted.SuspendLayout();
            optLocked.SuspendLayout();
            SuspendLayout();
            // 
            // TxtValidateLastControl
            // 
            TextValidateLastControl.Font = new Font("Microsoft Sans Serif", 8.25F);
            // 
            // lblNgay_Ct1
            // 
            lblNgay_Ct1.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblNgay_Ct1.Location = new System.Drawing.Point(12, 15);
            lblNgay_Ct1.Name = "lblNgay_Ct1";
            lblNgay_Ct1.Size = new System.Drawing.Size(92, 28);
            lblNgay_Ct1.TabIndex = 0;
            lblNgay_Ct1.Text = "Ngày c/từ từ:";
            lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblNgay_Ct1.TextStringID = 273;
            // 
            // txtNgay_Ct1
            // 
            txtNgay_Ct1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            txtNgay_Ct1.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtNgay_Ct1.InsertKeyMode = InsertKeyMode.Overwrite;
            txtNgay_Ct1.Location = new System.Drawing.Point(108, 19);
            txtNgay_Ct1.Mask = "00/00/0000";
            txtNgay_Ct1.Name = "txtNgay_Ct1";
            txtNgay_Ct1.OldValue = null;
            txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            txtNgay_Ct1.TabIndex = 0;
            txtNgay_Ct1.Value = resources.GetObject("txtNgay_Ct1.Value");
            // 
            // lblNgay_Ct2
            // 
            lblNgay_Ct2.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblNgay_Ct2.Location = new System.Drawing.Point(256, 15);
            lblNgay_Ct2.Name = "lblNgay_Ct2";
            lblNgay_Ct2.Size = new System.Drawing.Size(92, 28);
            lblNgay_Ct2.TabIndex = 0;
            lblNgay_Ct2.Text = "đến:";
            lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblNgay_Ct2.TextStringID = 272;
            // 
            // txtNgay_Ct2
            // 
            txtNgay_Ct2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            txtNgay_Ct2.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtNgay_Ct2.InsertKeyMode = InsertKeyMode.Overwrite;
            txtNgay_Ct2.Location = new System.Drawing.Point(316, 19);
            txtNgay_Ct2.Mask = "00/00/0000";
            txtNgay_Ct2.Name = "txtNgay_Ct2";
            txtNgay_Ct2.OldValue = null;
            txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            txtNgay_Ct2.TabIndex = 1;
            txtNgay_Ct2.Value = resources.GetObject("txtNgay_Ct2.Value");
            // 
            // txtSo_Ct1
            // 
            txtSo_Ct1.CharacterCasing = CharacterCasing.Upper;
            txtSo_Ct1.CheckTextSearched = false;
            txtSo_Ct1.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtSo_Ct1.Location = new System.Drawing.Point(108, 51);
            txtSo_Ct1.MaxLength = 20;
            txtSo_Ct1.Name = "txtSo_Ct1";
            txtSo_Ct1.OldValue = null;
            txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
            txtSo_Ct1.TabIndex = 2;
            txtSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            txtSo_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtSo_Ct1.Value = resources.GetObject("txtSo_Ct1.Value");
            // 
            // txtSo_Ct2
            // 
            txtSo_Ct2.CharacterCasing = CharacterCasing.Upper;
            txtSo_Ct2.CheckTextSearched = false;
            txtSo_Ct2.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtSo_Ct2.Location = new System.Drawing.Point(316, 51);
            txtSo_Ct2.MaxLength = 20;
            txtSo_Ct2.Name = "txtSo_Ct2";
            txtSo_Ct2.OldValue = null;
            txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
            txtSo_Ct2.TabIndex = 3;
            txtSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            txtSo_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtSo_Ct2.Value = resources.GetObject("txtSo_Ct2.Value");
            // 
            // lblSo_Ct1
            // 
            lblSo_Ct1.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblSo_Ct1.Location = new System.Drawing.Point(12, 47);
            lblSo_Ct1.Name = "lblSo_Ct1";
            lblSo_Ct1.Size = new System.Drawing.Size(92, 28);
            lblSo_Ct1.TabIndex = 0;
            lblSo_Ct1.Text = "Số c/từ từ:";
            lblSo_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSo_Ct1.TextStringID = 341;
            // 
            // lblSo_Ct2
            // 
            lblSo_Ct2.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblSo_Ct2.Location = new System.Drawing.Point(268, 47);
            lblSo_Ct2.Name = "lblSo_Ct2";
            lblSo_Ct2.Size = new System.Drawing.Size(92, 28);
            lblSo_Ct2.TabIndex = 0;
            lblSo_Ct2.Text = "đến:";
            lblSo_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblSo_Ct2.TextStringID = 342;
            // 
            // txtTk
            // 
            txtTk.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTk.BackColor = System.Drawing.SystemColors.Control;
            txtTk.BorderStyle = BorderStyle.None;
            txtTk.CheckTextSearched = false;
            txtTk.Enabled = false;
            txtTk.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTk.ForeColor = System.Drawing.Color.Blue;
            txtTk.Location = new System.Drawing.Point(214, 86);
            txtTk.Name = "txtTk";
            txtTk.OldValue = null;
            txtTk.Size = new System.Drawing.Size(751, 13);
            txtTk.TabIndex = 79;
            txtTk.UserTextLength = EZInstance.TextControlLength.None;
            txtTk.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtTk.Value = resources.GetObject("txtTk.Value");
            // 
            // txtMaTk
            // 
            txtMaTk.CharacterCasing = CharacterCasing.Upper;
            txtMaTk.CheckTextSearched = false;
            txtMaTk.DisabledForeColor = System.Drawing.Color.Empty;
            txtMaTk.EmptyIsValid = true;
            txtMaTk.FieldDisplay = "tk";
            txtMaTk.FieldName = string.Empty;
            txtMaTk.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMaTk.FoundIsValid = true;
            txtMaTk.Location = new System.Drawing.Point(108, 83);
            txtMaTk.MaxLength = 32;
            txtMaTk.Name = "txtMaTk";
            txtMaTk.OldValue = null;
            txtMaTk.Size = new System.Drawing.Size(100, 20);
            txtMaTk.TabIndex = 4;
            txtMaTk.TableName = "KT_DMTK";
            txtMaTk.TextDisplay = txtTk;
            txtMaTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMaTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMaTk.Value = resources.GetObject("txtMaTk.Value");
            // 
            // lblTk
            // 
            lblTk.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblTk.Location = new System.Drawing.Point(12, 79);
            lblTk.Name = "lblTk";
            lblTk.Size = new System.Drawing.Size(92, 28);
            lblTk.TabIndex = 78;
            lblTk.Text = "Tài khoản:";
            lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTk.TextStringID = 416;
            // 
            // optFilterByUser
            // 
            optFilterByUser.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            optFilterByUser.Controls.Add(radFilterByMe);
            optFilterByUser.Controls.Add(radFilterByAll);
            optFilterByUser.Font = new Font("Microsoft Sans Serif", 8.25F);
            optFilterByUser.Location = new System.Drawing.Point(15, 533);
            optFilterByUser.Name = "optFilterByUser";
            optFilterByUser.OptionBox = true;
            optFilterByUser.Size = new System.Drawing.Size(295, 67);
            optFilterByUser.TabIndex = 23;
            optFilterByUser.TabStop = false;
            optFilterByUser.Text = "Lọc theo user";
            optFilterByUser.TextStringID = 346;
            // 
            // radFilterByMe
            // 
            radFilterByMe.AutoSize = true;
            radFilterByMe.Font = new Font("Microsoft Sans Serif", 8.25F);
            radFilterByMe.Location = new System.Drawing.Point(151, 19);
            radFilterByMe.Name = "radFilterByMe";
            radFilterByMe.Size = new System.Drawing.Size(38, 18);
            radFilterByMe.TabIndex = 1;
            radFilterByMe.TabStop = true;
            radFilterByMe.Text = "Tôi";
            radFilterByMe.TextStringID = 347;
            radFilterByMe.UseVisualStyleBackColor = true;
            // 
            // radFilterByAll
            // 
            radFilterByAll.AutoSize = true;
            radFilterByAll.Font = new Font("Microsoft Sans Serif", 8.25F);
            radFilterByAll.Location = new System.Drawing.Point(12, 19);
            radFilterByAll.Name = "radFilterByAll";
            radFilterByAll.Size = new System.Drawing.Size(56, 18);
            radFilterByAll.TabIndex = 0;
            radFilterByAll.TabStop = true;
            radFilterByAll.Text = "Tất cả";
            radFilterByAll.TextStringID = 348;
            radFilterByAll.UseVisualStyleBackColor = true;
            // 
            // lblTkDu
            // 
            lblTkDu.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblTkDu.Location = new System.Drawing.Point(12, 111);
            lblTkDu.Name = "lblTkDu";
            lblTkDu.Size = new System.Drawing.Size(92, 28);
            lblTkDu.TabIndex = 78;
            lblTkDu.Text = "TK đối ứng:";
            lblTkDu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTkDu.TextStringID = 417;
            // 
            // txtTkDu
            // 
            txtTkDu.CharacterCasing = CharacterCasing.Upper;
            txtTkDu.CheckTextSearched = false;
            txtTkDu.DisabledForeColor = System.Drawing.Color.Empty;
            txtTkDu.EmptyIsValid = true;
            txtTkDu.FieldDisplay = "tk";
            txtTkDu.FieldName = string.Empty;
            txtTkDu.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTkDu.FoundIsValid = true;
            txtTkDu.Location = new System.Drawing.Point(108, 115);
            txtTkDu.MaxLength = 32;
            txtTkDu.Name = "txtTkDu";
            txtTkDu.OldValue = null;
            txtTkDu.Size = new System.Drawing.Size(100, 20);
            txtTkDu.TabIndex = 5;
            txtTkDu.TableName = "KT_DMTK";
            txtTkDu.TextDisplay = txtTenTk;
            txtTkDu.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtTkDu.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTkDu.Value = resources.GetObject("txtTkDu.Value");
            // 
            // txtTenTk
            // 
            txtTenTk.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTenTk.BackColor = System.Drawing.SystemColors.Control;
            txtTenTk.BorderStyle = BorderStyle.None;
            txtTenTk.CheckTextSearched = false;
            txtTenTk.Enabled = false;
            txtTenTk.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTenTk.ForeColor = System.Drawing.Color.Blue;
            txtTenTk.Location = new System.Drawing.Point(214, 119);
            txtTenTk.Name = "txtTenTk";
            txtTenTk.OldValue = null;
            txtTenTk.Size = new System.Drawing.Size(751, 13);
            txtTenTk.TabIndex = 79;
            txtTenTk.UserTextLength = EZInstance.TextControlLength.None;
            txtTenTk.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtTenTk.Value = resources.GetObject("txtTenTk.Value");
            // 
            // txtTien1
            // 
            txtTien1.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTien1.Location = new System.Drawing.Point(316, 147);
            txtTien1.Name = "txtTien1";
            txtTien1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtTien1.OldValue = null;
            txtTien1.Size = new System.Drawing.Size(100, 20);
            txtTien1.TabIndex = 7;
            txtTien1.TextAlign = HorizontalAlignment.Right;
            txtTien1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtTien1.Value = resources.GetObject("txtTien1.Value");
            // 
            // lblTien1
            // 
            lblTien1.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblTien1.Location = new System.Drawing.Point(242, 143);
            lblTien1.Name = "lblTien1";
            lblTien1.Size = new System.Drawing.Size(92, 28);
            lblTien1.TabIndex = 78;
            lblTien1.Text = "Thành tiền từ:";
            lblTien1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTien1.TextStringID = 418;
            // 
            // txtTien2
            // 
            txtTien2.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTien2.Location = new System.Drawing.Point(572, 147);
            txtTien2.Name = "txtTien2";
            txtTien2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtTien2.OldValue = null;
            txtTien2.Size = new System.Drawing.Size(100, 20);
            txtTien2.TabIndex = 8;
            txtTien2.TextAlign = HorizontalAlignment.Right;
            txtTien2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            txtTien2.Value = resources.GetObject("txtTien2.Value");
            // 
            // lblTien2
            // 
            lblTien2.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblTien2.Location = new System.Drawing.Point(524, 143);
            lblTien2.Name = "lblTien2";
            lblTien2.Size = new System.Drawing.Size(92, 28);
            lblTien2.TabIndex = 0;
            lblTien2.Text = "đến:";
            lblTien2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTien2.TextStringID = 342;
            // 
            // optPosted
            // 
            optPosted.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            optPosted.Controls.Add(radPostAll);
            optPosted.Controls.Add(radPosted);
            optPosted.Controls.Add(radNotPost);
            optPosted.Font = new Font("Microsoft Sans Serif", 8.25F);
            optPosted.Location = new System.Drawing.Point(670, 533);
            optPosted.Name = "optPosted";
            optPosted.OptionBox = true;
            optPosted.Size = new System.Drawing.Size(295, 67);
            optPosted.TabIndex = 25;
            optPosted.TabStop = false;
            optPosted.Text = "Ghi sổ";
            optPosted.TextStringID = 263;
            // 
            // radPostAll
            // 
            radPostAll.AutoSize = true;
            radPostAll.Font = new Font("Microsoft Sans Serif", 8.25F);
            radPostAll.Location = new System.Drawing.Point(12, 19);
            radPostAll.Name = "radPostAll";
            radPostAll.Size = new System.Drawing.Size(40, 18);
            radPostAll.TabIndex = 0;
            radPostAll.TabStop = true;
            radPostAll.Text = "Cả";
            radPostAll.TextStringID = 264;
            radPostAll.UseVisualStyleBackColor = true;
            // 
            // radPosted
            // 
            radPosted.AutoSize = true;
            radPosted.Font = new Font("Microsoft Sans Serif", 8.25F);
            radPosted.Location = new System.Drawing.Point(12, 43);
            radPosted.Name = "radPosted";
            radPosted.Size = new System.Drawing.Size(50, 18);
            radPosted.TabIndex = 1;
            radPosted.TabStop = true;
            radPosted.Text = "Ghi sổ";
            radPosted.TextStringID = 263;
            radPosted.UseVisualStyleBackColor = true;
            // 
            // radNotPost
            // 
            radNotPost.AutoSize = true;
            radNotPost.Font = new Font("Microsoft Sans Serif", 8.25F);
            radNotPost.Location = new System.Drawing.Point(151, 43);
            radNotPost.Name = "radNotPost";
            radNotPost.Size = new System.Drawing.Size(55, 18);
            radNotPost.TabIndex = 2;
            radNotPost.TabStop = true;
            radNotPost.Text = "Chưa ghi";
            radNotPost.TextStringID = 350;
            radNotPost.UseVisualStyleBackColor = true;
            // 
            // optLocked
            // 
            optLocked.Anchor = AnchorStyles.Bottom;
            optLocked.Controls.Add(radNotLock);
            optLocked.Controls.Add(radLocked);
            optLocked.Controls.Add(radLockAll);
            optLocked.Controls.Add(radLockNotPost);
            optLocked.Font = new Font("Microsoft Sans Serif", 8.25F);
            optLocked.Location = new System.Drawing.Point(341, 533);
            optLocked.Name = "optLocked";
            optLocked.OptionBox = true;
            optLocked.Size = new System.Drawing.Size(295, 67);
            optLocked.TabIndex = 24;
            optLocked.TabStop = false;
            optLocked.Text = "Đã khóa";
            optLocked.TextStringID = 349;
            // 
            // radNotLock
            // 
            radNotLock.AutoSize = true;
            radNotLock.Font = new Font("Microsoft Sans Serif", 8.25F);
            radNotLock.Location = new System.Drawing.Point(12, 19);
            radNotLock.Name = "radNotLock";
            radNotLock.Size = new System.Drawing.Size(44, 18);
            radNotLock.TabIndex = 0;
            radNotLock.TabStop = true;
            radNotLock.Text = "Chưa";
            radNotLock.TextStringID = 265;
            radNotLock.UseVisualStyleBackColor = true;
            // 
            // radLocked
            // 
            radLocked.AutoSize = true;
            radLocked.Font = new Font("Microsoft Sans Serif", 8.25F);
            radLocked.Location = new System.Drawing.Point(151, 19);
            radLocked.Name = "radLocked";
            radLocked.Size = new System.Drawing.Size(53, 18);
            radLocked.TabIndex = 2;
            radLocked.TabStop = true;
            radLocked.Text = "Đã khóa";
            radLocked.TextStringID = 267;
            radLocked.UseVisualStyleBackColor = true;
            // 
            // radLockAll
            // 
            radLockAll.AutoSize = true;
            radLockAll.Font = new Font("Microsoft Sans Serif", 8.25F);
            radLockAll.Location = new System.Drawing.Point(12, 43);
            radLockAll.Name = "radLockAll";
            radLockAll.Size = new System.Drawing.Size(55, 18);
            radLockAll.TabIndex = 1;
            radLockAll.TabStop = true;
            radLockAll.Text = "Tất cả";
            radLockAll.TextStringID = 266;
            radLockAll.UseVisualStyleBackColor = true;
            // 
            // radLockNotPost
            // 
            radLockNotPost.AutoSize = true;
            radLockNotPost.Font = new Font("Microsoft Sans Serif", 8.25F);
            radLockNotPost.Location = new System.Drawing.Point(151, 43);
            radLockNotPost.Name = "radLockNotPost";
            radLockNotPost.Size = new System.Drawing.Size(55, 18);
            radLockNotPost.TabIndex = 3;
            radLockNotPost.TabStop = true;
            radLockNotPost.Text = "Chưa ghi";
            radLockNotPost.TextStringID = 350;
            radLockNotPost.UseVisualStyleBackColor = true;
            // 
            // lblMaTte
            // 
            lblMaTte.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblMaTte.Location = new System.Drawing.Point(12, 143);
            lblMaTte.Name = "lblMaTte";
            lblMaTte.Size = new System.Drawing.Size(92, 28);
            lblMaTte.TabIndex = 78;
            lblMaTte.Text = "Loại tiền:";
            lblMaTte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMaTte.TextStringID = 343;
            // 
            // txtMaTte
            // 
            txtMaTte.CharacterCasing = CharacterCasing.Upper;
            txtMaTte.CheckTextSearched = false;
            txtMaTte.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMaTte.InputMask = "AAA;_";
            txtMaTte.Location = new System.Drawing.Point(108, 147);
            txtMaTte.Name = "txtMaTte";
            txtMaTte.OldValue = null;
            txtMaTte.Size = new System.Drawing.Size(30, 20);
            txtMaTte.TabIndex = 6;
            txtMaTte.Text = "___";
            txtMaTte.TextAlign = HorizontalAlignment.Center;
            txtMaTte.UserTextLength = EZInstance.TextControlLength.None;
            txtMaTte.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtMaTte.Value = "___";
            // 
            // lblMaKm
            // 
            lblMaKm.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblMaKm.Location = new System.Drawing.Point(12, 175);
            lblMaKm.Name = "lblMaKm";
            lblMaKm.Size = new System.Drawing.Size(92, 28);
            lblMaKm.TabIndex = 78;
            lblMaKm.Text = "Khoản mục:";
            lblMaKm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMaKm.TextStringID = 363;
            // 
            // txtMaKm
            // 
            txtMaKm.CharacterCasing = CharacterCasing.Upper;
            txtMaKm.CheckTextSearched = false;
            txtMaKm.DisabledForeColor = System.Drawing.Color.Empty;
            txtMaKm.EmptyIsValid = true;
            txtMaKm.FieldDisplay = "ten_sp";
            txtMaKm.FieldName = string.Empty;
            txtMaKm.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMaKm.FoundIsValid = true;
            txtMaKm.Location = new System.Drawing.Point(108, 179);
            txtMaKm.MaxLength = 32;
            txtMaKm.Name = "txtMaKm";
            txtMaKm.OldValue = null;
            txtMaKm.Size = new System.Drawing.Size(100, 20);
            txtMaKm.TabIndex = 9;
            txtMaKm.TableName = "KT_DMKM";
            txtMaKm.TextDisplay = txtTenKm;
            txtMaKm.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMaKm.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMaKm.Value = resources.GetObject("txtMaKm.Value");
            // 
            // txtTenKm
            // 
            txtTenKm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTenKm.BackColor = System.Drawing.SystemColors.Control;
            txtTenKm.BorderStyle = BorderStyle.None;
            txtTenKm.CheckTextSearched = false;
            txtTenKm.Enabled = false;
            txtTenKm.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTenKm.ForeColor = System.Drawing.Color.Blue;
            txtTenKm.Location = new System.Drawing.Point(214, 183);
            txtTenKm.Name = "txtTenKm";
            txtTenKm.OldValue = null;
            txtTenKm.Size = new System.Drawing.Size(751, 13);
            txtTenKm.TabIndex = 79;
            txtTenKm.UserTextLength = EZInstance.TextControlLength.None;
            txtTenKm.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtTenKm.Value = resources.GetObject("txtTenKm.Value");
            // 
            // lblMaBp
            // 
            lblMaBp.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblMaBp.Location = new System.Drawing.Point(12, 207);
            lblMaBp.Name = "lblMaBp";
            lblMaBp.Size = new System.Drawing.Size(92, 28);
            lblMaBp.TabIndex = 78;
            lblMaBp.Text = "Bộ phận:";
            lblMaBp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMaBp.TextStringID = 323;
            // 
            // txtMaBp
            // 
            txtMaBp.CharacterCasing = CharacterCasing.Upper;
            txtMaBp.CheckTextSearched = false;
            txtMaBp.DisabledForeColor = System.Drawing.Color.Empty;
            txtMaBp.EmptyIsValid = true;
            txtMaBp.FieldDisplay = "ten_bp";
            txtMaBp.FieldName = string.Empty;
            txtMaBp.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMaBp.FoundIsValid = true;
            txtMaBp.Location = new System.Drawing.Point(108, 211);
            txtMaBp.MaxLength = 32;
            txtMaBp.Name = "txtMaBp";
            txtMaBp.OldValue = null;
            txtMaBp.Size = new System.Drawing.Size(100, 20);
            txtMaBp.TabIndex = 10;
            txtMaBp.TableName = "KT_DMBP";
            txtMaBp.TextDisplay = txtTenBp;
            txtMaBp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMaBp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMaBp.Value = resources.GetObject("txtMaBp.Value");
            // 
            // txtTenBp
            // 
            txtTenBp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTenBp.BackColor = System.Drawing.SystemColors.Control;
            txtTenBp.BorderStyle = BorderStyle.None;
            txtTenBp.CheckTextSearched = false;
            txtTenBp.Enabled = false;
            txtTenBp.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTenBp.ForeColor = System.Drawing.Color.Blue;
            txtTenBp.Location = new System.Drawing.Point(214, 215);
            txtTenBp.Name = "txtTenBp";
            txtTenBp.OldValue = null;
            txtTenBp.Size = new System.Drawing.Size(751, 13);
            txtTenBp.TabIndex = 79;
            txtTenBp.UserTextLength = EZInstance.TextControlLength.None;
            txtTenBp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtTenBp.Value = resources.GetObject("txtTenBp.Value");
            // 
            // lblMaHd
            // 
            lblMaHd.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblMaHd.Location = new System.Drawing.Point(12, 239);
            lblMaHd.Name = "lblMaHd";
            lblMaHd.Size = new System.Drawing.Size(92, 28);
            lblMaHd.TabIndex = 78;
            lblMaHd.Text = "Hợp đồng:";
            lblMaHd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMaHd.TextStringID = 324;
            // 
            // txtMaHd
            // 
            txtMaHd.CharacterCasing = CharacterCasing.Upper;
            txtMaHd.CheckTextSearched = false;
            txtMaHd.DisabledForeColor = System.Drawing.Color.Empty;
            txtMaHd.EmptyIsValid = true;
            txtMaHd.FieldDisplay = "ten_hd";
            txtMaHd.FieldName = string.Empty;
            txtMaHd.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMaHd.FoundIsValid = true;
            txtMaHd.Location = new System.Drawing.Point(108, 243);
            txtMaHd.MaxLength = 32;
            txtMaHd.Name = "txtMaHd";
            txtMaHd.OldValue = null;
            txtMaHd.Size = new System.Drawing.Size(100, 20);
            txtMaHd.TabIndex = 11;
            txtMaHd.TableName = "KT_DMHD";
            txtMaHd.TextDisplay = txtTenHd;
            txtMaHd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMaHd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMaHd.Value = resources.GetObject("txtMaHd.Value");
            // 
            // txtTenHd
            // 
            txtTenHd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTenHd.BackColor = System.Drawing.SystemColors.Control;
            txtTenHd.BorderStyle = BorderStyle.None;
            txtTenHd.CheckTextSearched = false;
            txtTenHd.Enabled = false;
            txtTenHd.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTenHd.ForeColor = System.Drawing.Color.Blue;
            txtTenHd.Location = new System.Drawing.Point(214, 247);
            txtTenHd.Name = "txtTenHd";
            txtTenHd.OldValue = null;
            txtTenHd.Size = new System.Drawing.Size(751, 13);
            txtTenHd.TabIndex = 79;
            txtTenHd.UserTextLength = EZInstance.TextControlLength.None;
            txtTenHd.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtTenHd.Value = resources.GetObject("txtTenHd.Value");
            // 
            // lblMaDt
            // 
            lblMaDt.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblMaDt.Location = new System.Drawing.Point(12, 271);
            lblMaDt.Name = "lblMaDt";
            lblMaDt.Size = new System.Drawing.Size(92, 28);
            lblMaDt.TabIndex = 78;
            lblMaDt.Text = "Đối tượng:";
            lblMaDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMaDt.TextStringID = 325;
            // 
            // txtMaDt
            // 
            txtMaDt.CharacterCasing = CharacterCasing.Upper;
            txtMaDt.CheckTextSearched = false;
            txtMaDt.DisabledForeColor = System.Drawing.Color.Empty;
            txtMaDt.EmptyIsValid = true;
            txtMaDt.FieldDisplay = "ten_dt";
            txtMaDt.FieldName = string.Empty;
            txtMaDt.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMaDt.FoundIsValid = true;
            txtMaDt.Location = new System.Drawing.Point(108, 275);
            txtMaDt.MaxLength = 32;
            txtMaDt.Name = "txtMaDt";
            txtMaDt.OldValue = null;
            txtMaDt.Size = new System.Drawing.Size(100, 20);
            txtMaDt.TabIndex = 12;
            txtMaDt.TableName = "KT_DMDT";
            txtMaDt.TextDisplay = txtTenDt;
            txtMaDt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMaDt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMaDt.Value = resources.GetObject("txtMaDt.Value");
            // 
            // txtTenDt
            // 
            txtTenDt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTenDt.BackColor = System.Drawing.SystemColors.Control;
            txtTenDt.BorderStyle = BorderStyle.None;
            txtTenDt.CheckTextSearched = false;
            txtTenDt.Enabled = false;
            txtTenDt.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTenDt.ForeColor = System.Drawing.Color.Blue;
            txtTenDt.Location = new System.Drawing.Point(214, 279);
            txtTenDt.Name = "txtTenDt";
            txtTenDt.OldValue = null;
            txtTenDt.Size = new System.Drawing.Size(751, 13);
            txtTenDt.TabIndex = 79;
            txtTenDt.UserTextLength = EZInstance.TextControlLength.None;
            txtTenDt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtTenDt.Value = resources.GetObject("txtTenDt.Value");
            // 
            // lblMaSp
            // 
            lblMaSp.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblMaSp.Location = new System.Drawing.Point(12, 303);
            lblMaSp.Name = "lblMaSp";
            lblMaSp.Size = new System.Drawing.Size(92, 28);
            lblMaSp.TabIndex = 78;
            lblMaSp.Text = "Sản phẩm:";
            lblMaSp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMaSp.TextStringID = 463;
            // 
            // txtMaSp
            // 
            txtMaSp.CharacterCasing = CharacterCasing.Upper;
            txtMaSp.CheckTextSearched = false;
            txtMaSp.DisabledForeColor = System.Drawing.Color.Empty;
            txtMaSp.EmptyIsValid = true;
            txtMaSp.FieldDisplay = "ten_spct";
            txtMaSp.FieldName = string.Empty;
            txtMaSp.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMaSp.FoundIsValid = true;
            txtMaSp.Location = new System.Drawing.Point(108, 307);
            txtMaSp.MaxLength = 32;
            txtMaSp.Name = "txtMaSp";
            txtMaSp.OldValue = null;
            txtMaSp.Size = new System.Drawing.Size(100, 20);
            txtMaSp.TabIndex = 13;
            txtMaSp.TableName = "KT_DMSPCT";
            txtMaSp.TextDisplay = txtTenSp;
            txtMaSp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMaSp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMaSp.Value = resources.GetObject("txtMaSp.Value");
            // 
            // txtTenSp
            // 
            txtTenSp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTenSp.BackColor = System.Drawing.SystemColors.Control;
            txtTenSp.BorderStyle = BorderStyle.None;
            txtTenSp.CheckTextSearched = false;
            txtTenSp.Enabled = false;
            txtTenSp.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTenSp.ForeColor = System.Drawing.Color.Blue;
            txtTenSp.Location = new System.Drawing.Point(214, 311);
            txtTenSp.Name = "txtTenSp";
            txtTenSp.OldValue = null;
            txtTenSp.Size = new System.Drawing.Size(751, 13);
            txtTenSp.TabIndex = 79;
            txtTenSp.UserTextLength = EZInstance.TextControlLength.None;
            txtTenSp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtTenSp.Value = resources.GetObject("txtTenSp.Value");
            // 
            // lblDien_Giai
            // 
            lblDien_Giai.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblDien_Giai.Location = new System.Drawing.Point(12, 431);
            lblDien_Giai.Name = "lblDien_Giai";
            lblDien_Giai.Size = new System.Drawing.Size(92, 28);
            lblDien_Giai.TabIndex = 0;
            lblDien_Giai.Text = "Diễn giải:";
            lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblDien_Giai.TextStringID = 345;
            // 
            // txtDien_Giai
            // 
            txtDien_Giai.CheckTextSearched = false;
            txtDien_Giai.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtDien_Giai.Location = new System.Drawing.Point(108, 435);
            txtDien_Giai.MaxLength = 254;
            txtDien_Giai.Name = "txtDien_Giai";
            txtDien_Giai.OldValue = null;
            txtDien_Giai.Size = new System.Drawing.Size(857, 20);
            txtDien_Giai.TabIndex = 17;
            txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            // 
            // lblGhi_Chu
            // 
            lblGhi_Chu.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblGhi_Chu.Location = new System.Drawing.Point(12, 463);
            lblGhi_Chu.Name = "lblGhi_Chu";
            lblGhi_Chu.Size = new System.Drawing.Size(92, 28);
            lblGhi_Chu.TabIndex = 0;
            lblGhi_Chu.Text = "Ghi chú:";
            lblGhi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblGhi_Chu.TextStringID = 330;
            // 
            // txtGhi_Chu
            // 
            txtGhi_Chu.CheckTextSearched = false;
            txtGhi_Chu.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtGhi_Chu.Location = new System.Drawing.Point(108, 467);
            txtGhi_Chu.MaxLength = 254;
            txtGhi_Chu.Name = "txtGhi_Chu";
            txtGhi_Chu.OldValue = null;
            txtGhi_Chu.Size = new System.Drawing.Size(857, 20);
            txtGhi_Chu.TabIndex = 19;
            txtGhi_Chu.UserTextLength = EZInstance.TextControlLength.None;
            txtGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtGhi_Chu.Value = resources.GetObject("txtGhi_Chu.Value");
            // 
            // lblMa_Loai1
            // 
            lblMa_Loai1.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblMa_Loai1.Location = new System.Drawing.Point(12, 495);
            lblMa_Loai1.Name = "lblMa_Loai1";
            lblMa_Loai1.Size = new System.Drawing.Size(92, 28);
            lblMa_Loai1.TabIndex = 78;
            lblMa_Loai1.Text = "Mã loại 1:";
            lblMa_Loai1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMa_Loai1.TextStringID = 271;
            // 
            // txtMa_Loai1
            // 
            txtMa_Loai1.CharacterCasing = CharacterCasing.Upper;
            txtMa_Loai1.CheckTextSearched = false;
            txtMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Loai1.EmptyIsValid = true;
            txtMa_Loai1.FieldName = string.Empty;
            txtMa_Loai1.FirstFilter = "MA_LOAI = 'XTC' AND LOAI = 1";
            txtMa_Loai1.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMa_Loai1.FoundIsValid = true;
            txtMa_Loai1.Location = new System.Drawing.Point(108, 499);
            txtMa_Loai1.MaxLength = 32;
            txtMa_Loai1.Name = "txtMa_Loai1";
            txtMa_Loai1.OldValue = null;
            txtMa_Loai1.Size = new System.Drawing.Size(284, 20);
            txtMa_Loai1.TabIndex = 20;
            txtMa_Loai1.TableName = "KT_DMLOAI";
            txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Loai1.Value = resources.GetObject("txtMa_Loai1.Value");
            // 
            // txtMa_Loai2
            // 
            txtMa_Loai2.CharacterCasing = CharacterCasing.Upper;
            txtMa_Loai2.CheckTextSearched = false;
            txtMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Loai2.EmptyIsValid = true;
            txtMa_Loai2.FieldName = string.Empty;
            txtMa_Loai2.FirstFilter = "MA_LOAI = 'XTC' AND LOAI = 2";
            txtMa_Loai2.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMa_Loai2.FoundIsValid = true;
            txtMa_Loai2.Location = new System.Drawing.Point(394, 499);
            txtMa_Loai2.MaxLength = 32;
            txtMa_Loai2.Name = "txtMa_Loai2";
            txtMa_Loai2.OldValue = null;
            txtMa_Loai2.Size = new System.Drawing.Size(285, 20);
            txtMa_Loai2.TabIndex = 21;
            txtMa_Loai2.TableName = "KT_DMLOAI";
            txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Loai2.Value = resources.GetObject("txtMa_Loai2.Value");
            // 
            // txtMa_Loai3
            // 
            txtMa_Loai3.CharacterCasing = CharacterCasing.Upper;
            txtMa_Loai3.CheckTextSearched = false;
            txtMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
            txtMa_Loai3.EmptyIsValid = true;
            txtMa_Loai3.FieldName = string.Empty;
            txtMa_Loai3.FirstFilter = "MA_LOAI = 'XTC' AND LOAI = 3";
            txtMa_Loai3.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMa_Loai3.FoundIsValid = true;
            txtMa_Loai3.Location = new System.Drawing.Point(681, 499);
            txtMa_Loai3.MaxLength = 32;
            txtMa_Loai3.Name = "txtMa_Loai3";
            txtMa_Loai3.OldValue = null;
            txtMa_Loai3.Size = new System.Drawing.Size(284, 20);
            txtMa_Loai3.TabIndex = 22;
            txtMa_Loai3.TableName = "KT_DMLOAI";
            txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Loai3.Value = resources.GetObject("txtMa_Loai3.Value");
            // 
            // btnOk
            // 
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.Font = new Font("Microsoft Sans Serif", 8.25F);
            btnOk.Location = new System.Drawing.Point(719, 615);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(120, 23);
            btnOk.TabIndex = 26;
            btnOk.Text = "Đồng ý";
            btnOk.TextStringID = 275;
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Font = new Font("Microsoft Sans Serif", 8.25F);
            btnCancel.Location = new System.Drawing.Point(845, 615);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(120, 23);
            btnCancel.TabIndex = 27;
            btnCancel.Text = "Đóng";
            btnCancel.TextStringID = 274;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // txtTenVt
            // 
            txtTenVt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTenVt.BackColor = System.Drawing.SystemColors.Control;
            txtTenVt.BorderStyle = BorderStyle.None;
            txtTenVt.CheckTextSearched = false;
            txtTenVt.Enabled = false;
            txtTenVt.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTenVt.ForeColor = System.Drawing.Color.Blue;
            txtTenVt.Location = new System.Drawing.Point(214, 343);
            txtTenVt.Name = "txtTenVt";
            txtTenVt.OldValue = null;
            txtTenVt.Size = new System.Drawing.Size(751, 13);
            txtTenVt.TabIndex = 86;
            txtTenVt.UserTextLength = EZInstance.TextControlLength.None;
            txtTenVt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtTenVt.Value = resources.GetObject("txtTenVt.Value");
            // 
            // txtMaVt
            // 
            txtMaVt.CharacterCasing = CharacterCasing.Upper;
            txtMaVt.CheckTextSearched = false;
            txtMaVt.DisabledForeColor = System.Drawing.Color.Empty;
            txtMaVt.EmptyIsValid = true;
            txtMaVt.FieldDisplay = "ten_vt";
            txtMaVt.FieldName = string.Empty;
            txtMaVt.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMaVt.FoundIsValid = true;
            txtMaVt.Location = new System.Drawing.Point(108, 339);
            txtMaVt.MaxLength = 32;
            txtMaVt.Name = "txtMaVt";
            txtMaVt.OldValue = null;
            txtMaVt.Size = new System.Drawing.Size(100, 20);
            txtMaVt.TabIndex = 14;
            txtMaVt.TableName = "KT_DMVT";
            txtMaVt.TextDisplay = txtTenVt;
            txtMaVt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMaVt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMaVt.Value = resources.GetObject("txtMaVt.Value");
            // 
            // lblMaVt
            // 
            lblMaVt.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblMaVt.Location = new System.Drawing.Point(12, 335);
            lblMaVt.Name = "lblMaVt";
            lblMaVt.Size = new System.Drawing.Size(92, 28);
            lblMaVt.TabIndex = 85;
            lblMaVt.Text = "Vật tư:";
            lblMaVt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMaVt.TextStringID = 364;
            // 
            // txtTenNx
            // 
            txtTenNx.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTenNx.BackColor = System.Drawing.SystemColors.Control;
            txtTenNx.BorderStyle = BorderStyle.None;
            txtTenNx.CheckTextSearched = false;
            txtTenNx.Enabled = false;
            txtTenNx.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTenNx.ForeColor = System.Drawing.Color.Blue;
            txtTenNx.Location = new System.Drawing.Point(214, 375);
            txtTenNx.Name = "txtTenNx";
            txtTenNx.OldValue = null;
            txtTenNx.Size = new System.Drawing.Size(751, 13);
            txtTenNx.TabIndex = 89;
            txtTenNx.UserTextLength = EZInstance.TextControlLength.None;
            txtTenNx.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtTenNx.Value = resources.GetObject("txtTenNx.Value");
            // 
            // txtMaNx
            // 
            txtMaNx.CharacterCasing = CharacterCasing.Upper;
            txtMaNx.CheckTextSearched = false;
            txtMaNx.DisabledForeColor = System.Drawing.Color.Empty;
            txtMaNx.EmptyIsValid = true;
            txtMaNx.FieldDisplay = "ten_nx";
            txtMaNx.FieldName = string.Empty;
            txtMaNx.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMaNx.FoundIsValid = true;
            txtMaNx.Location = new System.Drawing.Point(108, 371);
            txtMaNx.MaxLength = 32;
            txtMaNx.Name = "txtMaNx";
            txtMaNx.OldValue = null;
            txtMaNx.Size = new System.Drawing.Size(100, 20);
            txtMaNx.TabIndex = 15;
            txtMaNx.TableName = "KT_DMNX";
            txtMaNx.TextDisplay = txtTenNx;
            txtMaNx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMaNx.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMaNx.Value = resources.GetObject("txtMaNx.Value");
            // 
            // lblMaNx
            // 
            lblMaNx.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblMaNx.Location = new System.Drawing.Point(12, 367);
            lblMaNx.Name = "lblMaNx";
            lblMaNx.Size = new System.Drawing.Size(92, 28);
            lblMaNx.TabIndex = 88;
            lblMaNx.Text = "Nghiệp vụ:";
            lblMaNx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMaNx.TextStringID = 419;
            // 
            // txtTenKho
            // 
            txtTenKho.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTenKho.BackColor = System.Drawing.SystemColors.Control;
            txtTenKho.BorderStyle = BorderStyle.None;
            txtTenKho.CheckTextSearched = false;
            txtTenKho.Enabled = false;
            txtTenKho.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtTenKho.ForeColor = System.Drawing.Color.Blue;
            txtTenKho.Location = new System.Drawing.Point(214, 407);
            txtTenKho.Name = "txtTenKho";
            txtTenKho.OldValue = null;
            txtTenKho.Size = new System.Drawing.Size(751, 13);
            txtTenKho.TabIndex = 92;
            txtTenKho.UserTextLength = EZInstance.TextControlLength.None;
            txtTenKho.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            txtTenKho.Value = resources.GetObject("txtTenKho.Value");
            // 
            // txtMaKho
            // 
            txtMaKho.CharacterCasing = CharacterCasing.Upper;
            txtMaKho.CheckTextSearched = false;
            txtMaKho.DisabledForeColor = System.Drawing.Color.Empty;
            txtMaKho.EmptyIsValid = true;
            txtMaKho.FieldDisplay = "ten_kho";
            txtMaKho.FieldName = string.Empty;
            txtMaKho.Font = new Font("Microsoft Sans Serif", 8.25F);
            txtMaKho.FoundIsValid = true;
            txtMaKho.Location = new System.Drawing.Point(108, 403);
            txtMaKho.MaxLength = 32;
            txtMaKho.Name = "txtMaKho";
            txtMaKho.OldValue = null;
            txtMaKho.Size = new System.Drawing.Size(100, 20);
            txtMaKho.TabIndex = 16;
            txtMaKho.TableName = "KT_DMKHO";
            txtMaKho.TextDisplay = txtTenKho;
            txtMaKho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMaKho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMaKho.Value = resources.GetObject("txtMaKho.Value");
            // 
            // lblMaKho
            // 
            lblMaKho.Font = new Font("Microsoft Sans Serif", 8.25F);
            lblMaKho.Location = new System.Drawing.Point(12, 399);
            lblMaKho.Name = "lblMaKho";
            lblMaKho.Size = new System.Drawing.Size(92, 28);
            lblMaKho.TabIndex = 91;
            lblMaKho.Text = "Kho:";
            lblMaKho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMaKho.TextStringID = 344;
            // 
            // FormCTNXFilter
            // 
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(977, 650);
            Controls.Add(lblMaKho);
            Controls.Add(txtTenKho);
            Controls.Add(txtMaKho);
            Controls.Add(lblMaNx);
            Controls.Add(txtTenNx);
            Controls.Add(txtMaNx);
            Controls.Add(txtTenVt);
            Controls.Add(txtMaVt);
            Controls.Add(lblMaVt);
            Controls.Add(txtMaTte);
            Controls.Add(btnCancel);
            Controls.Add(txtTien2);
            Controls.Add(btnOk);
            Controls.Add(txtTien1);
            Controls.Add(txtTenSp);
            Controls.Add(txtTenDt);
            Controls.Add(txtTenHd);
            Controls.Add(txtTenBp);
            Controls.Add(txtTenKm);
            Controls.Add(txtTenTk);
            Controls.Add(txtTk);
            Controls.Add(txtMaSp);
            Controls.Add(txtMaDt);
            Controls.Add(txtMaHd);
            Controls.Add(txtMaBp);
            Controls.Add(lblMaSp);
            Controls.Add(txtMaKm);
            Controls.Add(lblMaDt);
            Controls.Add(txtMa_Loai3);
            Controls.Add(txtMa_Loai2);
            Controls.Add(txtMa_Loai1);
            Controls.Add(txtTkDu);
            Controls.Add(lblMaHd);
            Controls.Add(txtMaTk);
            Controls.Add(lblMaBp);
            Controls.Add(lblTien1);
            Controls.Add(lblMaKm);
            Controls.Add(lblMa_Loai1);
            Controls.Add(lblMaTte);
            Controls.Add(lblTkDu);
            Controls.Add(lblTk);
            Controls.Add(txtSo_Ct2);
            Controls.Add(txtGhi_Chu);
            Controls.Add(txtDien_Giai);
            Controls.Add(txtSo_Ct1);
            Controls.Add(txtNgay_Ct2);
            Controls.Add(lblTien2);
            Controls.Add(lblGhi_Chu);
            Controls.Add(lblSo_Ct2);
            Controls.Add(lblNgay_Ct2);
            Controls.Add(lblDien_Giai);
            Controls.Add(txtNgay_Ct1);
            Controls.Add(lblSo_Ct1);
            Controls.Add(lblNgay_Ct1);
            Controls.Add(optFilterByUser);
            Controls.Add(optLocked);
            Controls.Add(optPosted);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCTNXFilter";
            Text = "ĐIỀU KIỆN TÌM KIẾM";
            TextStringID = 276;
            Controls.SetChildIndex(TextValidateLastControl, 0);
            Controls.SetChildIndex(optPosted, 0);
            Controls.SetChildIndex(optLocked, 0);
            Controls.SetChildIndex(optFilterByUser, 0);
            Controls.SetChildIndex(lblNgay_Ct1, 0);
            Controls.SetChildIndex(lblSo_Ct1, 0);
            Controls.SetChildIndex(txtNgay_Ct1, 0);
            Controls.SetChildIndex(lblDien_Giai, 0);
            Controls.SetChildIndex(lblNgay_Ct2, 0);
            Controls.SetChildIndex(lblSo_Ct2, 0);
            Controls.SetChildIndex(lblGhi_Chu, 0);
            Controls.SetChildIndex(lblTien2, 0);
            Controls.SetChildIndex(txtNgay_Ct2, 0);
            Controls.SetChildIndex(txtSo_Ct1, 0);
            Controls.SetChildIndex(txtDien_Giai, 0);
            Controls.SetChildIndex(txtGhi_Chu, 0);
            Controls.SetChildIndex(txtSo_Ct2, 0);
            Controls.SetChildIndex(lblTk, 0);
            Controls.SetChildIndex(lblTkDu, 0);
            Controls.SetChildIndex(lblMaTte, 0);
            Controls.SetChildIndex(lblMa_Loai1, 0);
            Controls.SetChildIndex(lblMaKm, 0);
            Controls.SetChildIndex(lblTien1, 0);
            Controls.SetChildIndex(lblMaBp, 0);
            Controls.SetChildIndex(txtMaTk, 0);
            Controls.SetChildIndex(lblMaHd, 0);
            Controls.SetChildIndex(txtTkDu, 0);
            Controls.SetChildIndex(txtMa_Loai1, 0);
            Controls.SetChildIndex(txtMa_Loai2, 0);
            Controls.SetChildIndex(txtMa_Loai3, 0);
            Controls.SetChildIndex(lblMaDt, 0);
            Controls.SetChildIndex(txtMaKm, 0);
            Controls.SetChildIndex(lblMaSp, 0);
            Controls.SetChildIndex(txtMaBp, 0);
            Controls.SetChildIndex(txtMaHd, 0);
            Controls.SetChildIndex(txtMaDt, 0);
            Controls.SetChildIndex(txtMaSp, 0);
            Controls.SetChildIndex(txtTk, 0);
            Controls.SetChildIndex(txtTenTk, 0);
            Controls.SetChildIndex(txtTenKm, 0);
            Controls.SetChildIndex(txtTenBp, 0);
            Controls.SetChildIndex(txtTenHd, 0);
            Controls.SetChildIndex(txtTenDt, 0);
            Controls.SetChildIndex(txtTenSp, 0);
            Controls.SetChildIndex(txtTien1, 0);
            Controls.SetChildIndex(btnOk, 0);
            Controls.SetChildIndex(txtTien2, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(txtMaTte, 0);
            Controls.SetChildIndex(lblMaVt, 0);
            Controls.SetChildIndex(txtMaVt, 0);
            Controls.SetChildIndex(txtTenVt, 0);
            Controls.SetChildIndex(txtMaNx, 0);
            Controls.SetChildIndex(txtTenNx, 0);
            Controls.SetChildIndex(lblMaNx, 0);
            Controls.SetChildIndex(txtMaKho, 0);
            Controls.SetChildIndex(txtTenKho, 0);
            Controls.SetChildIndex(lblMaKho, 0);
            optFilterByUser.ResumeLayout(false);
            optFilterByUser.PerformLayout();
            optPosted.ResumeLayout(false);
            optPosted.PerformLayout();
            optLocked.ResumeLayout(false);
            optLocked.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        // Tham so dieu kien loc du lieu
        #endregion

        public bool CheckAccepted
        {
            get { return mCheckAccepted; }
            set { mCheckAccepted = value; }
        }

        public object Ngay_Ct1
        {
            get
            {
                // An empty date control yields DBNull.Value. Any other value is cast straight to
                // DateTime.
                if (txtNgay_Ct1.Value != DBNull.Value)
                {
                    // Reading this property has a side effect: it stores the chosen start date in
                    // EZInstance.StartWorkingDate before returning that stored value.
                    EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
                    return EZInstance.StartWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                // A null or DBNull argument is replaced by the shared start date. For example,
                // setting null shows EZInstance.StartWorkingDate rather than an empty field.
                if ((value == DBNull.Value) || (value == null))
                    value = EZInstance.StartWorkingDate;

                txtNgay_Ct1.Value = value;
            }
        }

        public object Ngay_Ct2
        {
            get
            {
                if (txtNgay_Ct2.Value != DBNull.Value)
                {
                    // The same read-with-side-effect rule applies here: the end date is written to
                    // EZInstance.EndWorkingDate and then returned.
                    EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;
                    return EZInstance.EndWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                // A null or DBNull argument falls back to EZInstance.EndWorkingDate.
                if ((value == DBNull.Value) || (value == null))
                    value = EZInstance.EndWorkingDate;

                txtNgay_Ct2.Value = value;
            }
        }

        public object So_Ct1
        {
            get
            {
                // Returns the control's Value as is. The control trims trailing spaces, uppercases
                // input and caps its length at 20 characters.
                return txtSo_Ct1.Value;
            }
            set
            {                
                txtSo_Ct1.Value = value;
            }
        }

        public object So_Ct2
        {
            get
            {
                return txtSo_Ct2.Value;
            }
            set
            {                
                txtSo_Ct2.Value = value;
            }
        }

        public object Tk
        {
            get
            {
                // Tai khoan
                return txtMaTk.Value;
            }
            set
            {
                txtMaTk.Value = value;
            }
        }

        public object Tk_Du
        {
            get
            {
                // Tai khoan du
                return txtTkDu.Value;
            }
            set
            {
                txtTkDu.Value = value;
            }
        }

        public object Tien1
        {
            get
            {
                // Returns the control's Value object rather than its NumericValue, so the caller
                // handles the conversion.
                return txtTien1.Value;
            }
            set
            {
                txtTien1.Value = value;
            }
        }

        public object Tien2
        {
            get
            {
                return txtTien2.Value;
            }
            set
            {
                txtTien2.Value = value;
            }
        }

        public object Ma_Tte
        {
            get
            {
                // The designer starts this value as "___", the mask placeholder, so an unfilled
                // currency does not come back empty.
                return txtMaTte.Value;
            }
            set
            {
                txtMaTte.Value = value;
            }
        }

        public object Ma_Km
        {
            get
            {
                return txtMaKm.Value;
            }
            set
            {
                txtMaKm.Value = value;
            }
        }

        public object Ma_Bp
        {
            get
            {
                return txtMaBp.Value;
            }
            set
            {
                txtMaBp.Value = value;
            }
        }

        public object Ma_Hd
        {
            get
            {
                return txtMaHd.Value;
            }
            set
            {
                txtMaHd.Value = value;
            }
        }

        public object Ma_Dt
        {
            get
            {
                return txtMaDt.Value;
            }
            set
            {
                txtMaDt.Value = value;
            }
        }

        public object Ma_Sp
        {
            get
            {
                return txtMaSp.Value;
            }
            set
            {
                txtMaSp.Value = value;
            }
        }

        public object Ma_Nx
        {
            get
            {
                return txtMaNx.Value;
            }
            set
            {
                txtMaNx.Value = value;
            }
        }

        public object Ma_Kho
        {
            get
            {
                return txtMaKho.Value;
            }
            set
            {
                txtMaKho.Value = value;
            }
        }

        public object Ma_Vt
        {
            get
            {
                return txtMaVt.Value;
            }
            set
            {
                txtMaVt.Value = value;
            }
        }

        public object Dien_Giai
        {
            get
            {
                return txtDien_Giai.Value;
            }
            set
            {
                txtDien_Giai.Value = value;
            }
        }

        public object Ghi_Chu
        {
            get
            {
                return txtGhi_Chu.Value;
            }
            set
            {
                txtGhi_Chu.Value = value;
            }
        }

        public object Ma_Loai1
        {
            get
            {
                return txtMa_Loai1.Value;
            }
            set
            {
                txtMa_Loai1.Value = value;
            }
        }

        public object Ma_Loai2
        {
            get
            {
                return txtMa_Loai2.Value;
            }
            set
            {
                txtMa_Loai2.Value = value;
            }
        }

        public object Ma_Loai3
        {
            get
            {
                return txtMa_Loai3.Value;
            }
            set
            {
                txtMa_Loai3.Value = value;
            }
        }

        public int FilterByUser
        {
            get
            {
                // Passes through the group box's integer option value without mapping it here.
                return optFilterByUser.Value;

            }
            set
            {
                optFilterByUser.Value = value;
            }
        }

        public int Posted
        {
            get
            {
                return optLocked.Value;

            }
            set
            {
                optLocked.Value = value;
            }
        }

        public int Locked
        {
            get
            {
                return optPosted.Value;

            }
            set
            {
                optPosted.Value = value;
            }
        }
	
        // Check key
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter accepts the dialog from any focused control. Returning true stops the key
            // from reaching the control itself.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                ExecuteOk();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ExecuteOk()
        {
            // The flag must be set before Close, because the caller reads it once the form has
            // closed.
            CheckAccepted = true;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ExecuteOk();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves CheckAccepted as it was. Escape reaches this handler too, because btnCancel
            // is the form's CancelButton.
            Close();
        }
	}
}
