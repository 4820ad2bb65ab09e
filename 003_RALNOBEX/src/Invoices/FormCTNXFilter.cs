/*
 * A filter dialog for a list of receipt and issue vouchers. It collects a date range, a
 * document-number range, debit and credit accounts, an amount range, a currency, several lookup
 * codes, a description, a note, three category codes and three option groups. Callers set the
 * values through the public properties, show the form, and read them back afterwards.
 * CheckAccepted tells them whether the user confirmed with OK or Ctrl+Enter, or left through
 * Cancel or by closing the window. Reading Ngay_Ct1 or Ngay_Ct2 also writes the chosen date into
 * the shared working dates on EZInstance.
 */
namespace RALNOBEX.Invoices {
    public class FormCTNXFilter : RALNOBEX.Controls.FormControl {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.LabelControl lblNgay_Ct1;
        private RALNOBEX.Controls.TextDate txtNgay_Ct1;
        private RALNOBEX.Controls.LabelControl lblNgay_Ct2;
        private RALNOBEX.Controls.TextDate txtNgay_Ct2;
        private RALNOBEX.Controls.TextControl txtSo_Ct1;
        private RALNOBEX.Controls.TextControl txtSo_Ct2;
        private RALNOBEX.Controls.LabelControl lblSo_Ct1;
        private RALNOBEX.Controls.LabelControl lblSo_Ct2;
        private RALNOBEX.Controls.TextControl txtTen_Tk;
        private RALNOBEX.Controls.TextSearch txtTk;
        private RALNOBEX.Controls.LabelControl lblTk;
        private RALNOBEX.Controls.GBoxControl grpFilterByUser;
        private RALNOBEX.Controls.RdioControl rdbFilterAll;
        private RALNOBEX.Controls.RdioControl rdbFilterSelf;
        private RALNOBEX.Controls.LabelControl lblTk_Du;
        private RALNOBEX.Controls.TextSearch txtTk_Du;
        private RALNOBEX.Controls.TextNumeric txtTien1;
        private RALNOBEX.Controls.LabelControl lblTien1;
        private RALNOBEX.Controls.TextNumeric txtTien2;
        private RALNOBEX.Controls.LabelControl lblTien2;
        private RALNOBEX.Controls.TextControl txtTen_Tk_Du;
        private RALNOBEX.Controls.GBoxControl grpLocked;
        private RALNOBEX.Controls.RdioControl rdbLockedAll;
        private RALNOBEX.Controls.RdioControl rdbLocked;
        private RALNOBEX.Controls.RdioControl rdbNotLocked;
        private RALNOBEX.Controls.GBoxControl grpPosted;
        private RALNOBEX.Controls.RdioControl rdbPostedNone;
        private RALNOBEX.Controls.RdioControl rdbPosted;
        private RALNOBEX.Controls.RdioControl rdbUnposted;
        private RALNOBEX.Controls.RdioControl rdbPostedNotLocked;
        private RALNOBEX.Controls.LabelControl lblMa_Tte;
        private RALNOBEX.Controls.TextOption txtMa_Tte;
        private RALNOBEX.Controls.LabelControl lblMa_Km;
        private RALNOBEX.Controls.TextSearch txtMa_Km;
        private RALNOBEX.Controls.TextControl txtTen_Km;
        private RALNOBEX.Controls.LabelControl lblMa_Bp;
        private RALNOBEX.Controls.TextSearch txtMa_Bp;
        private RALNOBEX.Controls.TextControl txtTen_Bp;
        private RALNOBEX.Controls.LabelControl lblMa_Hd;
        private RALNOBEX.Controls.TextSearch txtMa_Hd;
        private RALNOBEX.Controls.TextControl txtTen_Hd;
        private RALNOBEX.Controls.LabelControl lblMa_Dt;
        private RALNOBEX.Controls.TextSearch txtMa_Dt;
        private RALNOBEX.Controls.TextControl txtTen_Dt;
        private RALNOBEX.Controls.LabelControl lblMa_Sp;
        private RALNOBEX.Controls.TextSearch txtMa_Sp;
        private RALNOBEX.Controls.TextControl txtTen_Sp;
        private RALNOBEX.Controls.LabelControl lblDien_Giai;
        private RALNOBEX.Controls.TextControl txtDien_Giai;
        private RALNOBEX.Controls.LabelControl lblGhi_Chu;
        private RALNOBEX.Controls.TextControl txtGhi_Chu;
        private RALNOBEX.Controls.LabelControl lblMa_Loai;
        private RALNOBEX.Controls.TextSearch txtMa_Loai1;
        private RALNOBEX.Controls.TextSearch txtMa_Loai2;
        private RALNOBEX.Controls.TextSearch txtMa_Loai3;
        private RALNOBEX.Controls.BtnControl btnOk;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.TextControl txtTen_Nx;
        private RALNOBEX.Controls.TextSearch txtMa_Nx;
        private RALNOBEX.Controls.LabelControl lblMa_Nx;
        private RALNOBEX.Controls.TextControl txtTen_Kho;
        private RALNOBEX.Controls.TextSearch txtMa_Kho;
        private RALNOBEX.Controls.LabelControl lblMa_Kho;
        private RALNOBEX.Controls.TextControl txtTen_Vt;
        private RALNOBEX.Controls.TextSearch txtMa_Vt;
        private RALNOBEX.Controls.LabelControl lblMa_Vt;
        /// <summary>
        /// Only AcceptFilter sets this to true, and nothing in this form resets it to false, so a
        /// reused instance keeps a previous acceptance.
        /// </summary>
        private bool checkAccepted;

        public FormCTNXFilter() {
            InitializeComponent();
            // This runs after InitializeComponent because the designer sets InputMask to the bare
            // "######". Running it earlier would let that assignment overwrite the appended
            // EZInstance.Currencies.
            txtMa_Tte.InputMask = "######" + EZInstance.Currencies;
        }

        /// <summary>
        /// The null check matters because the shown InitializeComponent never assigns components.
        /// The base Dispose still runs either way.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each TextSearch lookup has its own TextDisplay: a disabled, borderless, blue box filled
        /// from the FieldDisplay column of TableName. The three Loai boxes all search LOAINX and
        /// differ only in FirstFilter, with Loai '1', '2' or '3'. btnCancel is both CancelButton
        /// and DialogResult.Cancel, so Escape closes the form without accepting.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTNXFilter));
            this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.lblSo_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.lblSo_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Tk = new RALNOBEX.Controls.TextControl();
            this.txtTk = new RALNOBEX.Controls.TextSearch();
            this.lblTk = new RALNOBEX.Controls.LabelControl();
            this.grpFilterByUser = new RALNOBEX.Controls.GBoxControl();
            this.rdbFilterAll = new RALNOBEX.Controls.RdioControl();
            this.rdbFilterSelf = new RALNOBEX.Controls.RdioControl();
            this.lblTk_Du = new RALNOBEX.Controls.LabelControl();
            this.txtTk_Du = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Tk_Du = new RALNOBEX.Controls.TextControl();
            this.txtTien1 = new RALNOBEX.Controls.TextNumeric();
            this.lblTien1 = new RALNOBEX.Controls.LabelControl();
            this.txtTien2 = new RALNOBEX.Controls.TextNumeric();
            this.lblTien2 = new RALNOBEX.Controls.LabelControl();
            this.grpLocked = new RALNOBEX.Controls.GBoxControl();
            this.rdbLockedAll = new RALNOBEX.Controls.RdioControl();
            this.rdbLocked = new RALNOBEX.Controls.RdioControl();
            this.rdbNotLocked = new RALNOBEX.Controls.RdioControl();
            this.grpPosted = new RALNOBEX.Controls.GBoxControl();
            this.rdbPostedNone = new RALNOBEX.Controls.RdioControl();
            this.rdbPosted = new RALNOBEX.Controls.RdioControl();
            this.rdbUnposted = new RALNOBEX.Controls.RdioControl();
            this.rdbPostedNotLocked = new RALNOBEX.Controls.RdioControl();
            this.lblMa_Tte = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Tte = new RALNOBEX.Controls.TextOption();
            this.lblMa_Km = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Km = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Km = new RALNOBEX.Controls.TextControl();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
            this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
            this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Dt = new RALNOBEX.Controls.TextControl();
            this.lblMa_Sp = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Sp = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Sp = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.lblGhi_Chu = new RALNOBEX.Controls.LabelControl();
            this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
            this.lblMa_Loai = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai1 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Loai2 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Loai3 = new RALNOBEX.Controls.TextSearch();
            this.btnOk = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.txtTen_Nx = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nx = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Nx = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kho = new RALNOBEX.Controls.TextControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Vt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.grpFilterByUser.SuspendLayout();
            this.grpLocked.SuspendLayout();
            this.grpPosted.SuspendLayout();
            this.SuspendLayout();

            // TextValidateLastControl
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25f);

            // lblNgay_Ct1
            this.lblNgay_Ct1.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 15);
            this.lblNgay_Ct1.Name = "lblNgay_Ct1";
            this.lblNgay_Ct1.Size = new System.Drawing.Size(92, 28);
            this.lblNgay_Ct1.TabIndex = 0;
            this.lblNgay_Ct1.Text = "Ngày Ct1";
            this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = 273;

            // txtNgay_Ct1
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(108, 19);
            this.txtNgay_Ct1.Mask = "Short Date";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 0;
            this.txtNgay_Ct1.Value = resources.GetObject("txtNgay_Ct1.Value");

            // lblNgay_Ct2
            this.lblNgay_Ct2.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblNgay_Ct2.Location = new System.Drawing.Point(256, 15);
            this.lblNgay_Ct2.Name = "lblNgay_Ct2";
            this.lblNgay_Ct2.Size = new System.Drawing.Size(92, 28);
            this.lblNgay_Ct2.TabIndex = 0;
            this.lblNgay_Ct2.Text = "Ngày Ct2";
            this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct2.TextStringID = 272;

            // txtNgay_Ct2
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(316, 19);
            this.txtNgay_Ct2.Mask = "Short Date";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 1;
            this.txtNgay_Ct2.Value = resources.GetObject("txtNgay_Ct2.Value");

            // txtSo_Ct1
            this.txtSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct1.CheckTextSearched = false;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtSo_Ct1.Location = new System.Drawing.Point(108, 51);
            this.txtSo_Ct1.MaxLength = 20;
            this.txtSo_Ct1.Name = "txtSo_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct1.TabIndex = 2;
            this.txtSo_Ct1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtSo_Ct1.Value = resources.GetObject("txtSo_Ct1.Value");

            // txtSo_Ct2
            this.txtSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct2.CheckTextSearched = false;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtSo_Ct2.Location = new System.Drawing.Point(316, 51);
            this.txtSo_Ct2.MaxLength = 20;
            this.txtSo_Ct2.Name = "txtSo_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct2.TabIndex = 3;
            this.txtSo_Ct2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtSo_Ct2.Value = resources.GetObject("txtSo_Ct2.Value");

            // lblSo_Ct1
            this.lblSo_Ct1.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblSo_Ct1.Location = new System.Drawing.Point(12, 47);
            this.lblSo_Ct1.Name = "lblSo_Ct1";
            this.lblSo_Ct1.Size = new System.Drawing.Size(92, 28);
            this.lblSo_Ct1.TabIndex = 0;
            this.lblSo_Ct1.Text = "Số Ct1";
            this.lblSo_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Ct1.TextStringID = 341;

            // lblSo_Ct2
            this.lblSo_Ct2.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblSo_Ct2.Location = new System.Drawing.Point(268, 47);
            this.lblSo_Ct2.Name = "lblSo_Ct2";
            this.lblSo_Ct2.Size = new System.Drawing.Size(92, 28);
            this.lblSo_Ct2.TabIndex = 0;
            this.lblSo_Ct2.Text = "Số Ct2";
            this.lblSo_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Ct2.TextStringID = 342;

            // txtTen_Tk
            this.txtTen_Tk.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
            this.txtTen_Tk.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk.CheckTextSearched = false;
            this.txtTen_Tk.Enabled = false;
            this.txtTen_Tk.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTen_Tk.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk.Location = new System.Drawing.Point(214, 86);
            this.txtTen_Tk.Name = "txtTen_Tk";
            this.txtTen_Tk.OldValue = null;
            this.txtTen_Tk.Size = new System.Drawing.Size(751, 13);
            this.txtTen_Tk.TabIndex = 79;
            this.txtTen_Tk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Tk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Tk.Value = resources.GetObject("txtTen_Tk.Value");

            // txtTk
            this.txtTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk.CheckTextSearched = false;
            this.txtTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk.EmptyIsValid = true;
            this.txtTk.FieldDisplay = "Ten_Tk";
            this.txtTk.FieldName = "";
            this.txtTk.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTk.FoundIsValid = true;
            this.txtTk.Location = new System.Drawing.Point(108, 83);
            this.txtTk.MaxLength = 32;
            this.txtTk.Name = "txtTk";
            this.txtTk.OldValue = null;
            this.txtTk.Size = new System.Drawing.Size(100, 20);
            this.txtTk.TabIndex = 4;
            this.txtTk.TableName = "Taikhoan";
            this.txtTk.TextDisplay = this.txtTen_Tk;
            this.txtTk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTk.Value = resources.GetObject("txtTk.Value");

            // lblTk
            this.lblTk.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblTk.Location = new System.Drawing.Point(12, 79);
            this.lblTk.Name = "lblTk";
            this.lblTk.Size = new System.Drawing.Size(92, 28);
            this.lblTk.TabIndex = 78;
            this.lblTk.Text = "TK Nợ";
            this.lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk.TextStringID = 416;

            // grpFilterByUser
            this.grpFilterByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpFilterByUser.Controls.Add(this.rdbFilterAll);
            this.grpFilterByUser.Controls.Add(this.rdbFilterSelf);
            this.grpFilterByUser.Font = new System.Drawing.Font("Arial", 8.25f);
            this.grpFilterByUser.Location = new System.Drawing.Point(15, 533);
            this.grpFilterByUser.Name = "grpFilterByUser";
            this.grpFilterByUser.OptionBox = true;
            this.grpFilterByUser.Size = new System.Drawing.Size(295, 67);
            this.grpFilterByUser.TabIndex = 23;
            this.grpFilterByUser.TabStop = false;
            this.grpFilterByUser.Text = "Filter By User";
            this.grpFilterByUser.TextStringID = 346;

            // rdbFilterAll
            this.rdbFilterAll.AutoSize = true;
            this.rdbFilterAll.Font = new System.Drawing.Font("Arial", 8.25f);
            this.rdbFilterAll.Location = new System.Drawing.Point(151, 19);
            this.rdbFilterAll.Name = "rdbFilterAll";
            this.rdbFilterAll.Size = new System.Drawing.Size(38, 18);
            this.rdbFilterAll.TabIndex = 1;
            this.rdbFilterAll.TabStop = true;
            this.rdbFilterAll.Text = "All";
            this.rdbFilterAll.TextStringID = 347;
            this.rdbFilterAll.UseVisualStyleBackColor = true;

            // rdbFilterSelf
            this.rdbFilterSelf.AutoSize = true;
            this.rdbFilterSelf.Font = new System.Drawing.Font("Arial", 8.25f);
            this.rdbFilterSelf.Location = new System.Drawing.Point(12, 19);
            this.rdbFilterSelf.Name = "rdbFilterSelf";
            this.rdbFilterSelf.Size = new System.Drawing.Size(56, 18);
            this.rdbFilterSelf.TabIndex = 0;
            this.rdbFilterSelf.TabStop = true;
            this.rdbFilterSelf.Text = "Self";
            this.rdbFilterSelf.TextStringID = 348;
            this.rdbFilterSelf.UseVisualStyleBackColor = true;

            // lblTk_Du
            this.lblTk_Du.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblTk_Du.Location = new System.Drawing.Point(12, 111);
            this.lblTk_Du.Name = "lblTk_Du";
            this.lblTk_Du.Size = new System.Drawing.Size(92, 28);
            this.lblTk_Du.TabIndex = 78;
            this.lblTk_Du.Text = "TK Có";
            this.lblTk_Du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_Du.TextStringID = 417;

            // txtTk_Du
            this.txtTk_Du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_Du.CheckTextSearched = false;
            this.txtTk_Du.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_Du.EmptyIsValid = true;
            this.txtTk_Du.FieldDisplay = "Ten_Tk";
            this.txtTk_Du.FieldName = "";
            this.txtTk_Du.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTk_Du.FoundIsValid = true;
            this.txtTk_Du.Location = new System.Drawing.Point(108, 115);
            this.txtTk_Du.MaxLength = 32;
            this.txtTk_Du.Name = "txtTk_Du";
            this.txtTk_Du.OldValue = null;
            this.txtTk_Du.Size = new System.Drawing.Size(100, 20);
            this.txtTk_Du.TabIndex = 5;
            this.txtTk_Du.TableName = "Taikhoan";
            this.txtTk_Du.TextDisplay = this.txtTen_Tk_Du;
            this.txtTk_Du.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTk_Du.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTk_Du.Value = resources.GetObject("txtTk_Du.Value");

            // txtTen_Tk_Du
            this.txtTen_Tk_Du.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Tk_Du.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Tk_Du.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk_Du.CheckTextSearched = false;
            this.txtTen_Tk_Du.Enabled = false;
            this.txtTen_Tk_Du.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTen_Tk_Du.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk_Du.Location = new System.Drawing.Point(214, 119);
            this.txtTen_Tk_Du.Name = "txtTen_Tk_Du";
            this.txtTen_Tk_Du.OldValue = null;
            this.txtTen_Tk_Du.Size = new System.Drawing.Size(751, 13);
            this.txtTen_Tk_Du.TabIndex = 79;
            this.txtTen_Tk_Du.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Tk_Du.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Tk_Du.Value = resources.GetObject("txtTen_Tk_Du.Value");

            // txtTien1
            this.txtTien1.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTien1.Location = new System.Drawing.Point(316, 147);
            this.txtTien1.Name = "txtTien1";
            this.txtTien1.NumericValue = new decimal(new int[] {
                                                              0,
                                                              0,
                                                              0,
                                                              0});
            this.txtTien1.OldValue = null;
            this.txtTien1.Size = new System.Drawing.Size(100, 20);
            this.txtTien1.TabIndex = 7;
            this.txtTien1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien1.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien1.Value = resources.GetObject("txtTien1.Value");

            // lblTien1
            this.lblTien1.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblTien1.Location = new System.Drawing.Point(242, 143);
            this.lblTien1.Name = "lblTien1";
            this.lblTien1.Size = new System.Drawing.Size(92, 28);
            this.lblTien1.TabIndex = 78;
            this.lblTien1.Text = "Tiền Từ";
            this.lblTien1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTien1.TextStringID = 418;

            // txtTien2
            this.txtTien2.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTien2.Location = new System.Drawing.Point(572, 147);
            this.txtTien2.Name = "txtTien2";
            this.txtTien2.NumericValue = new decimal(new int[] {
                                                              0,
                                                              0,
                                                              0,
                                                              0});
            this.txtTien2.OldValue = null;
            this.txtTien2.Size = new System.Drawing.Size(100, 20);
            this.txtTien2.TabIndex = 8;
            this.txtTien2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien2.Value = resources.GetObject("txtTien2.Value");

            // lblTien2
            this.lblTien2.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblTien2.Location = new System.Drawing.Point(524, 143);
            this.lblTien2.Name = "lblTien2";
            this.lblTien2.Size = new System.Drawing.Size(92, 28);
            this.lblTien2.TabIndex = 0;
            this.lblTien2.Text = "Số Ct2";
            this.lblTien2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTien2.TextStringID = 342;

            // grpLocked
            this.grpLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLocked.Controls.Add(this.rdbLockedAll);
            this.grpLocked.Controls.Add(this.rdbLocked);
            this.grpLocked.Controls.Add(this.rdbNotLocked);
            this.grpLocked.Font = new System.Drawing.Font("Arial", 8.25f);
            this.grpLocked.Location = new System.Drawing.Point(670, 533);
            this.grpLocked.Name = "grpLocked";
            this.grpLocked.OptionBox = true;
            this.grpLocked.Size = new System.Drawing.Size(295, 67);
            this.grpLocked.TabIndex = 25;
            this.grpLocked.TabStop = false;
            this.grpLocked.Text = "Locked";
            this.grpLocked.TextStringID = 263;

            // rdbLockedAll
            this.rdbLockedAll.AutoSize = true;
            this.rdbLockedAll.Font = new System.Drawing.Font("Arial", 8.25f);
            this.rdbLockedAll.Location = new System.Drawing.Point(12, 19);
            this.rdbLockedAll.Name = "rdbLockedAll";
            this.rdbLockedAll.Size = new System.Drawing.Size(40, 18);
            this.rdbLockedAll.TabIndex = 0;
            this.rdbLockedAll.TabStop = true;
            this.rdbLockedAll.Text = "All";
            this.rdbLockedAll.TextStringID = 264;
            this.rdbLockedAll.UseVisualStyleBackColor = true;

            // rdbLocked
            this.rdbLocked.AutoSize = true;
            this.rdbLocked.Font = new System.Drawing.Font("Arial", 8.25f);
            this.rdbLocked.Location = new System.Drawing.Point(12, 43);
            this.rdbLocked.Name = "rdbLocked";
            this.rdbLocked.Size = new System.Drawing.Size(50, 18);
            this.rdbLocked.TabIndex = 1;
            this.rdbLocked.TabStop = true;
            this.rdbLocked.Text = "Locked";
            this.rdbLocked.TextStringID = 263;
            this.rdbLocked.UseVisualStyleBackColor = true;

            // rdbNotLocked
            this.rdbNotLocked.AutoSize = true;
            this.rdbNotLocked.Font = new System.Drawing.Font("Arial", 8.25f);
            this.rdbNotLocked.Location = new System.Drawing.Point(151, 43);
            this.rdbNotLocked.Name = "rdbNotLocked";
            this.rdbNotLocked.Size = new System.Drawing.Size(55, 18);
            this.rdbNotLocked.TabIndex = 2;
            this.rdbNotLocked.TabStop = true;
            this.rdbNotLocked.Text = "Not Lock";
            this.rdbNotLocked.TextStringID = 350;
            this.rdbNotLocked.UseVisualStyleBackColor = true;

            // grpPosted
            this.grpPosted.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.grpPosted.Controls.Add(this.rdbPostedNone);
            this.grpPosted.Controls.Add(this.rdbPosted);
            this.grpPosted.Controls.Add(this.rdbUnposted);
            this.grpPosted.Controls.Add(this.rdbPostedNotLocked);
            this.grpPosted.Font = new System.Drawing.Font("Arial", 8.25f);
            this.grpPosted.Location = new System.Drawing.Point(341, 533);
            this.grpPosted.Name = "grpPosted";
            this.grpPosted.OptionBox = true;
            this.grpPosted.Size = new System.Drawing.Size(295, 67);
            this.grpPosted.TabIndex = 24;
            this.grpPosted.TabStop = false;
            this.grpPosted.Text = "Posted";
            this.grpPosted.TextStringID = 349;

            // rdbPostedNone
            this.rdbPostedNone.AutoSize = true;
            this.rdbPostedNone.Font = new System.Drawing.Font("Arial", 8.25f);
            this.rdbPostedNone.Location = new System.Drawing.Point(12, 19);
            this.rdbPostedNone.Name = "rdbPostedNone";
            this.rdbPostedNone.Size = new System.Drawing.Size(44, 18);
            this.rdbPostedNone.TabIndex = 0;
            this.rdbPostedNone.TabStop = true;
            this.rdbPostedNone.Text = "None";
            this.rdbPostedNone.TextStringID = 265;
            this.rdbPostedNone.UseVisualStyleBackColor = true;

            // rdbPosted
            this.rdbPosted.AutoSize = true;
            this.rdbPosted.Font = new System.Drawing.Font("Arial", 8.25f);
            this.rdbPosted.Location = new System.Drawing.Point(151, 19);
            this.rdbPosted.Name = "rdbPosted";
            this.rdbPosted.Size = new System.Drawing.Size(53, 18);
            this.rdbPosted.TabIndex = 2;
            this.rdbPosted.TabStop = true;
            this.rdbPosted.Text = "Posted";
            this.rdbPosted.TextStringID = 267;
            this.rdbPosted.UseVisualStyleBackColor = true;

            // rdbUnposted
            this.rdbUnposted.AutoSize = true;
            this.rdbUnposted.Font = new System.Drawing.Font("Arial", 8.25f);
            this.rdbUnposted.Location = new System.Drawing.Point(12, 43);
            this.rdbUnposted.Name = "rdbUnposted";
            this.rdbUnposted.Size = new System.Drawing.Size(55, 18);
            this.rdbUnposted.TabIndex = 1;
            this.rdbUnposted.TabStop = true;
            this.rdbUnposted.Text = "Unpost";
            this.rdbUnposted.TextStringID = 266;
            this.rdbUnposted.UseVisualStyleBackColor = true;

            // rdbPostedNotLocked
            this.rdbPostedNotLocked.AutoSize = true;
            this.rdbPostedNotLocked.Font = new System.Drawing.Font("Arial", 8.25f);
            this.rdbPostedNotLocked.Location = new System.Drawing.Point(151, 43);
            this.rdbPostedNotLocked.Name = "rdbPostedNotLocked";
            this.rdbPostedNotLocked.Size = new System.Drawing.Size(55, 18);
            this.rdbPostedNotLocked.TabIndex = 3;
            this.rdbPostedNotLocked.TabStop = true;
            this.rdbPostedNotLocked.Text = "Not Lock";
            this.rdbPostedNotLocked.TextStringID = 350;
            this.rdbPostedNotLocked.UseVisualStyleBackColor = true;

            // lblMa_Tte
            this.lblMa_Tte.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblMa_Tte.Location = new System.Drawing.Point(12, 143);
            this.lblMa_Tte.Name = "lblMa_Tte";
            this.lblMa_Tte.Size = new System.Drawing.Size(92, 28);
            this.lblMa_Tte.TabIndex = 78;
            this.lblMa_Tte.Text = "Ma_Tte";
            this.lblMa_Tte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Tte.TextStringID = 343;

            // txtMa_Tte
            this.txtMa_Tte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Tte.CheckTextSearched = false;
            this.txtMa_Tte.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtMa_Tte.InputMask = "######";
            this.txtMa_Tte.Location = new System.Drawing.Point(108, 147);
            this.txtMa_Tte.Name = "txtMa_Tte";
            this.txtMa_Tte.OldValue = null;
            this.txtMa_Tte.Size = new System.Drawing.Size(30, 20);
            this.txtMa_Tte.TabIndex = 6;
            this.txtMa_Tte.Text = "Null";
            this.txtMa_Tte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_Tte.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtMa_Tte.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtMa_Tte.Value = "Null";

            // lblMa_Km
            this.lblMa_Km.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblMa_Km.Location = new System.Drawing.Point(12, 175);
            this.lblMa_Km.Name = "lblMa_Km";
            this.lblMa_Km.Size = new System.Drawing.Size(92, 28);
            this.lblMa_Km.TabIndex = 78;
            this.lblMa_Km.Text = "Ma_Km";
            this.lblMa_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Km.TextStringID = 363;

            // txtMa_Km
            this.txtMa_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Km.CheckTextSearched = false;
            this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Km.EmptyIsValid = true;
            this.txtMa_Km.FieldDisplay = "Ten_Km";
            this.txtMa_Km.FieldName = "";
            this.txtMa_Km.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtMa_Km.FoundIsValid = true;
            this.txtMa_Km.Location = new System.Drawing.Point(108, 179);
            this.txtMa_Km.MaxLength = 32;
            this.txtMa_Km.Name = "txtMa_Km";
            this.txtMa_Km.OldValue = null;
            this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Km.TabIndex = 9;
            this.txtMa_Km.TableName = "Kmhook";
            this.txtMa_Km.TextDisplay = this.txtTen_Km;
            this.txtMa_Km.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Km.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Km.Value = resources.GetObject("txtMa_Km.Value");

            // txtTen_Km
            this.txtTen_Km.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Km.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Km.CheckTextSearched = false;
            this.txtTen_Km.Enabled = false;
            this.txtTen_Km.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTen_Km.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Km.Location = new System.Drawing.Point(214, 183);
            this.txtTen_Km.Name = "txtTen_Km";
            this.txtTen_Km.OldValue = null;
            this.txtTen_Km.Size = new System.Drawing.Size(751, 13);
            this.txtTen_Km.TabIndex = 79;
            this.txtTen_Km.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Km.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Km.Value = resources.GetObject("txtTen_Km.Value");

            // lblMa_Bp
            this.lblMa_Bp.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 207);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(92, 28);
            this.lblMa_Bp.TabIndex = 78;
            this.lblMa_Bp.Text = "Ma_Bp";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 323;

            // txtMa_Bp
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Ten_Bp";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(108, 211);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 10;
            this.txtMa_Bp.TableName = "Bophan";
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");

            // txtTen_Bp
            this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(214, 215);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(751, 13);
            this.txtTen_Bp.TabIndex = 79;
            this.txtTen_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");

            // lblMa_Hd
            this.lblMa_Hd.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 239);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(92, 28);
            this.lblMa_Hd.TabIndex = 78;
            this.lblMa_Hd.Text = "Ma_Hd";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 324;

            // txtMa_Hd
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "Ten_Hd";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new System.Drawing.Point(108, 243);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 11;
            this.txtMa_Hd.TableName = "Hdong";
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");

            // txtTen_Hd
            this.txtTen_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hd.CheckTextSearched = false;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(214, 247);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(751, 13);
            this.txtTen_Hd.TabIndex = 79;
            this.txtTen_Hd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Hd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");

            // lblMa_Dt
            this.lblMa_Dt.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblMa_Dt.Location = new System.Drawing.Point(12, 271);
            this.lblMa_Dt.Name = "lblMa_Dt";
            this.lblMa_Dt.Size = new System.Drawing.Size(92, 28);
            this.lblMa_Dt.TabIndex = 78;
            this.lblMa_Dt.Text = "Ma_Dt";
            this.lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Dt.TextStringID = 325;

            // txtMa_Dt
            this.txtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dt.CheckTextSearched = false;
            this.txtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dt.EmptyIsValid = true;
            this.txtMa_Dt.FieldDisplay = "Ten_Dt";
            this.txtMa_Dt.FieldName = "";
            this.txtMa_Dt.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtMa_Dt.FoundIsValid = true;
            this.txtMa_Dt.Location = new System.Drawing.Point(108, 275);
            this.txtMa_Dt.MaxLength = 32;
            this.txtMa_Dt.Name = "txtMa_Dt";
            this.txtMa_Dt.OldValue = null;
            this.txtMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Dt.TabIndex = 12;
            this.txtMa_Dt.TableName = "Dmdt";
            this.txtMa_Dt.TextDisplay = this.txtTen_Dt;
            this.txtMa_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt.Value = resources.GetObject("txtMa_Dt.Value");

            // txtTen_Dt
            this.txtTen_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Dt.CheckTextSearched = false;
            this.txtTen_Dt.Enabled = false;
            this.txtTen_Dt.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTen_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dt.Location = new System.Drawing.Point(214, 279);
            this.txtTen_Dt.Name = "txtTen_Dt";
            this.txtTen_Dt.OldValue = null;
            this.txtTen_Dt.Size = new System.Drawing.Size(751, 13);
            this.txtTen_Dt.TabIndex = 79;
            this.txtTen_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Dt.Value = resources.GetObject("txtTen_Dt.Value");

            // lblMa_Sp
            this.lblMa_Sp.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblMa_Sp.Location = new System.Drawing.Point(12, 303);
            this.lblMa_Sp.Name = "lblMa_Sp";
            this.lblMa_Sp.Size = new System.Drawing.Size(92, 28);
            this.lblMa_Sp.TabIndex = 78;
            this.lblMa_Sp.Text = "Ma_Sp";
            this.lblMa_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Sp.TextStringID = 463;

            // txtMa_Sp
            this.txtMa_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Sp.CheckTextSearched = false;
            this.txtMa_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Sp.EmptyIsValid = true;
            this.txtMa_Sp.FieldDisplay = "Ten_Sp";
            this.txtMa_Sp.FieldName = "";
            this.txtMa_Sp.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtMa_Sp.FoundIsValid = true;
            this.txtMa_Sp.Location = new System.Drawing.Point(108, 307);
            this.txtMa_Sp.MaxLength = 32;
            this.txtMa_Sp.Name = "txtMa_Sp";
            this.txtMa_Sp.OldValue = null;
            this.txtMa_Sp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Sp.TabIndex = 13;
            this.txtMa_Sp.TableName = "Sp_Sx";
            this.txtMa_Sp.TextDisplay = this.txtTen_Sp;
            this.txtMa_Sp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Sp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Sp.Value = resources.GetObject("txtMa_Sp.Value");

            // txtTen_Sp
            this.txtTen_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Sp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Sp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Sp.CheckTextSearched = false;
            this.txtTen_Sp.Enabled = false;
            this.txtTen_Sp.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTen_Sp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Sp.Location = new System.Drawing.Point(214, 311);
            this.txtTen_Sp.Name = "txtTen_Sp";
            this.txtTen_Sp.OldValue = null;
            this.txtTen_Sp.Size = new System.Drawing.Size(751, 13);
            this.txtTen_Sp.TabIndex = 79;
            this.txtTen_Sp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Sp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Sp.Value = resources.GetObject("txtTen_Sp.Value");

            // lblDien_Giai
            this.lblDien_Giai.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 431);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(92, 28);
            this.lblDien_Giai.TabIndex = 0;
            this.lblDien_Giai.Text = "Dien Giai";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 345;

            // txtDien_Giai
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtDien_Giai.Location = new System.Drawing.Point(108, 435);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(857, 20);
            this.txtDien_Giai.TabIndex = 17;
            this.txtDien_Giai.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");

            // lblGhi_Chu
            this.lblGhi_Chu.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblGhi_Chu.Location = new System.Drawing.Point(12, 463);
            this.lblGhi_Chu.Name = "lblGhi_Chu";
            this.lblGhi_Chu.Size = new System.Drawing.Size(92, 28);
            this.lblGhi_Chu.TabIndex = 0;
            this.lblGhi_Chu.Text = "Ghi Chu";
            this.lblGhi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGhi_Chu.TextStringID = 330;

            // txtGhi_Chu
            this.txtGhi_Chu.CheckTextSearched = false;
            this.txtGhi_Chu.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtGhi_Chu.Location = new System.Drawing.Point(108, 467);
            this.txtGhi_Chu.MaxLength = 254;
            this.txtGhi_Chu.Name = "txtGhi_Chu";
            this.txtGhi_Chu.OldValue = null;
            this.txtGhi_Chu.Size = new System.Drawing.Size(857, 20);
            this.txtGhi_Chu.TabIndex = 19;
            this.txtGhi_Chu.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtGhi_Chu.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtGhi_Chu.Value = resources.GetObject("txtGhi_Chu.Value");

            // lblMa_Loai
            this.lblMa_Loai.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblMa_Loai.Location = new System.Drawing.Point(12, 495);
            this.lblMa_Loai.Name = "lblMa_Loai";
            this.lblMa_Loai.Size = new System.Drawing.Size(92, 28);
            this.lblMa_Loai.TabIndex = 78;
            this.lblMa_Loai.Text = "Ma_Loai1";
            this.lblMa_Loai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Loai.TextStringID = 271;

            // txtMa_Loai1
            this.txtMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai1.CheckTextSearched = false;
            this.txtMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai1.EmptyIsValid = true;
            this.txtMa_Loai1.FieldName = "";
            this.txtMa_Loai1.FirstFilter = "Loai = \'1\'";
            this.txtMa_Loai1.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtMa_Loai1.FoundIsValid = true;
            this.txtMa_Loai1.Location = new System.Drawing.Point(108, 499);
            this.txtMa_Loai1.MaxLength = 32;
            this.txtMa_Loai1.Name = "txtMa_Loai1";
            this.txtMa_Loai1.OldValue = null;
            this.txtMa_Loai1.Size = new System.Drawing.Size(284, 20);
            this.txtMa_Loai1.TabIndex = 20;
            this.txtMa_Loai1.TableName = "LOAINX";
            this.txtMa_Loai1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai1.Value = resources.GetObject("txtMa_Loai1.Value");

            // txtMa_Loai2
            this.txtMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai2.CheckTextSearched = false;
            this.txtMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai2.EmptyIsValid = true;
            this.txtMa_Loai2.FieldName = "";
            this.txtMa_Loai2.FirstFilter = "Loai = \'2\'";
            this.txtMa_Loai2.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtMa_Loai2.FoundIsValid = true;
            this.txtMa_Loai2.Location = new System.Drawing.Point(394, 499);
            this.txtMa_Loai2.MaxLength = 32;
            this.txtMa_Loai2.Name = "txtMa_Loai2";
            this.txtMa_Loai2.OldValue = null;
            this.txtMa_Loai2.Size = new System.Drawing.Size(285, 20);
            this.txtMa_Loai2.TabIndex = 21;
            this.txtMa_Loai2.TableName = "LOAINX";
            this.txtMa_Loai2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai2.Value = resources.GetObject("txtMa_Loai2.Value");

            // txtMa_Loai3
            this.txtMa_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai3.CheckTextSearched = false;
            this.txtMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai3.EmptyIsValid = true;
            this.txtMa_Loai3.FieldName = "";
            this.txtMa_Loai3.FirstFilter = "Loai = \'3\'";
            this.txtMa_Loai3.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtMa_Loai3.FoundIsValid = true;
            this.txtMa_Loai3.Location = new System.Drawing.Point(681, 499);
            this.txtMa_Loai3.MaxLength = 32;
            this.txtMa_Loai3.Name = "txtMa_Loai3";
            this.txtMa_Loai3.OldValue = null;
            this.txtMa_Loai3.Size = new System.Drawing.Size(284, 20);
            this.txtMa_Loai3.TabIndex = 22;
            this.txtMa_Loai3.TableName = "LOAINX";
            this.txtMa_Loai3.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai3.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai3.Value = resources.GetObject("txtMa_Loai3.Value");

            // btnOk
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Arial", 8.25f);
            this.btnOk.Location = new System.Drawing.Point(719, 615);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 23);
            this.btnOk.TabIndex = 26;
            this.btnOk.Text = "OK";
            this.btnOk.TextStringID = 275;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

            // btnCancel
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25f);
            this.btnCancel.Location = new System.Drawing.Point(845, 615);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            // txtTen_Nx
            this.txtTen_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nx.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nx.CheckTextSearched = false;
            this.txtTen_Nx.Enabled = false;
            this.txtTen_Nx.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTen_Nx.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nx.Location = new System.Drawing.Point(214, 343);
            this.txtTen_Nx.Name = "txtTen_Nx";
            this.txtTen_Nx.OldValue = null;
            this.txtTen_Nx.Size = new System.Drawing.Size(751, 13);
            this.txtTen_Nx.TabIndex = 86;
            this.txtTen_Nx.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Nx.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nx.Value = resources.GetObject("txtTen_Nx.Value");

            // txtMa_Nx
            this.txtMa_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nx.CheckTextSearched = false;
            this.txtMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nx.EmptyIsValid = true;
            this.txtMa_Nx.FieldDisplay = "Ten_Nx";
            this.txtMa_Nx.FieldName = "";
            this.txtMa_Nx.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtMa_Nx.FoundIsValid = true;
            this.txtMa_Nx.Location = new System.Drawing.Point(108, 339);
            this.txtMa_Nx.MaxLength = 32;
            this.txtMa_Nx.Name = "txtMa_Nx";
            this.txtMa_Nx.OldValue = null;
            this.txtMa_Nx.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nx.TabIndex = 14;
            this.txtMa_Nx.TableName = "Nhxuat";
            this.txtMa_Nx.TextDisplay = this.txtTen_Nx;
            this.txtMa_Nx.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nx.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Nx.Value = resources.GetObject("txtMa_Nx.Value");

            // lblMa_Nx
            this.lblMa_Nx.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblMa_Nx.Location = new System.Drawing.Point(12, 335);
            this.lblMa_Nx.Name = "lblMa_Nx";
            this.lblMa_Nx.Size = new System.Drawing.Size(92, 28);
            this.lblMa_Nx.TabIndex = 85;
            this.lblMa_Nx.Text = "Ma_Nx";
            this.lblMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nx.TextStringID = 364;

            // txtTen_Kho
            this.txtTen_Kho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Kho.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Kho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Kho.CheckTextSearched = false;
            this.txtTen_Kho.Enabled = false;
            this.txtTen_Kho.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTen_Kho.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kho.Location = new System.Drawing.Point(214, 375);
            this.txtTen_Kho.Name = "txtTen_Kho";
            this.txtTen_Kho.OldValue = null;
            this.txtTen_Kho.Size = new System.Drawing.Size(751, 13);
            this.txtTen_Kho.TabIndex = 89;
            this.txtTen_Kho.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Kho.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Kho.Value = resources.GetObject("txtTen_Kho.Value");

            // txtMa_Kho
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.CheckTextSearched = false;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.EmptyIsValid = true;
            this.txtMa_Kho.FieldDisplay = "Ten_Kho";
            this.txtMa_Kho.FieldName = "";
            this.txtMa_Kho.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtMa_Kho.FoundIsValid = true;
            this.txtMa_Kho.Location = new System.Drawing.Point(108, 371);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Kho.TabIndex = 15;
            this.txtMa_Kho.TableName = "Kho";
            this.txtMa_Kho.TextDisplay = this.txtTen_Kho;
            this.txtMa_Kho.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");

            // lblMa_Kho
            this.lblMa_Kho.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblMa_Kho.Location = new System.Drawing.Point(12, 367);
            this.lblMa_Kho.Name = "lblMa_Kho";
            this.lblMa_Kho.Size = new System.Drawing.Size(92, 28);
            this.lblMa_Kho.TabIndex = 88;
            this.lblMa_Kho.Text = "Ma_Kho";
            this.lblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kho.TextStringID = 419;

            // txtTen_Vt
            this.txtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Vt.CheckTextSearched = false;
            this.txtTen_Vt.Enabled = false;
            this.txtTen_Vt.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtTen_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Vt.Location = new System.Drawing.Point(214, 407);
            this.txtTen_Vt.Name = "txtTen_Vt";
            this.txtTen_Vt.OldValue = null;
            this.txtTen_Vt.Size = new System.Drawing.Size(751, 13);
            this.txtTen_Vt.TabIndex = 92;
            this.txtTen_Vt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Vt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Vt.Value = resources.GetObject("txtTen_Vt.Value");

            // txtMa_Vt
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.CheckTextSearched = false;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = "Ten_Vt";
            this.txtMa_Vt.FieldName = "";
            this.txtMa_Vt.Font = new System.Drawing.Font("Arial", 8.25f);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new System.Drawing.Point(108, 403);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Vt.TabIndex = 16;
            this.txtMa_Vt.TableName = "Vt_Hh";
            this.txtMa_Vt.TextDisplay = this.txtTen_Vt;
            this.txtMa_Vt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = resources.GetObject("txtMa_Vt.Value");

            // lblMa_Vt
            this.lblMa_Vt.Font = new System.Drawing.Font("Arial", 8.25f);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 399);
            this.lblMa_Vt.Name = "lblMa_Vt";
            this.lblMa_Vt.Size = new System.Drawing.Size(92, 28);
            this.lblMa_Vt.TabIndex = 91;
            this.lblMa_Vt.Text = "Ma_Vt";
            this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 344;

            // FormCTNXFilter
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(977, 650);
            this.Controls.Add(this.lblMa_Vt);
            this.Controls.Add(this.txtTen_Vt);
            this.Controls.Add(this.txtMa_Vt);
            this.Controls.Add(this.lblMa_Kho);
            this.Controls.Add(this.txtTen_Kho);
            this.Controls.Add(this.txtMa_Kho);
            this.Controls.Add(this.txtTen_Nx);
            this.Controls.Add(this.txtMa_Nx);
            this.Controls.Add(this.lblMa_Nx);
            this.Controls.Add(this.txtMa_Tte);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtTien2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtTien1);
            this.Controls.Add(this.txtTen_Sp);
            this.Controls.Add(this.txtTen_Dt);
            this.Controls.Add(this.txtTen_Hd);
            this.Controls.Add(this.txtTen_Bp);
            this.Controls.Add(this.txtTen_Km);
            this.Controls.Add(this.txtTen_Tk_Du);
            this.Controls.Add(this.txtTen_Tk);
            this.Controls.Add(this.txtMa_Sp);
            this.Controls.Add(this.txtMa_Dt);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.lblMa_Sp);
            this.Controls.Add(this.txtMa_Km);
            this.Controls.Add(this.lblMa_Dt);
            this.Controls.Add(this.txtMa_Loai3);
            this.Controls.Add(this.txtMa_Loai2);
            this.Controls.Add(this.txtMa_Loai1);
            this.Controls.Add(this.txtTk_Du);
            this.Controls.Add(this.lblMa_Hd);
            this.Controls.Add(this.txtTk);
            this.Controls.Add(this.lblMa_Bp);
            this.Controls.Add(this.lblTien1);
            this.Controls.Add(this.lblMa_Km);
            this.Controls.Add(this.lblMa_Loai);
            this.Controls.Add(this.lblMa_Tte);
            this.Controls.Add(this.lblTk_Du);
            this.Controls.Add(this.lblTk);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.txtGhi_Chu);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.txtNgay_Ct2);
            this.Controls.Add(this.lblTien2);
            this.Controls.Add(this.lblGhi_Chu);
            this.Controls.Add(this.lblSo_Ct2);
            this.Controls.Add(this.lblNgay_Ct2);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.txtNgay_Ct1);
            this.Controls.Add(this.lblSo_Ct1);
            this.Controls.Add(this.lblNgay_Ct1);
            this.Controls.Add(this.grpFilterByUser);
            this.Controls.Add(this.grpPosted);
            this.Controls.Add(this.grpLocked);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTNXFilter";
            this.Text = "Phiếu nhập xuất";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grpLocked, 0);
            this.Controls.SetChildIndex(this.grpPosted, 0);
            this.Controls.SetChildIndex(this.grpFilterByUser, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct1, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct2, 0);
            this.Controls.SetChildIndex(this.lblGhi_Chu, 0);
            this.Controls.SetChildIndex(this.lblTien2, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.lblTk, 0);
            this.Controls.SetChildIndex(this.lblTk_Du, 0);
            this.Controls.SetChildIndex(this.lblMa_Tte, 0);
            this.Controls.SetChildIndex(this.lblMa_Loai, 0);
            this.Controls.SetChildIndex(this.lblMa_Km, 0);
            this.Controls.SetChildIndex(this.lblTien1, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtTk, 0);
            this.Controls.SetChildIndex(this.lblMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtTk_Du, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_Dt, 0);
            this.Controls.SetChildIndex(this.txtMa_Km, 0);
            this.Controls.SetChildIndex(this.lblMa_Sp, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_Dt, 0);
            this.Controls.SetChildIndex(this.txtMa_Sp, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk_Du, 0);
            this.Controls.SetChildIndex(this.txtTen_Km, 0);
            this.Controls.SetChildIndex(this.txtTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_Dt, 0);
            this.Controls.SetChildIndex(this.txtTen_Sp, 0);
            this.Controls.SetChildIndex(this.txtTien1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.txtTien2, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.txtMa_Tte, 0);
            this.Controls.SetChildIndex(this.lblMa_Nx, 0);
            this.Controls.SetChildIndex(this.txtMa_Nx, 0);
            this.Controls.SetChildIndex(this.txtTen_Nx, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtTen_Kho, 0);
            this.Controls.SetChildIndex(this.lblMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtTen_Vt, 0);
            this.Controls.SetChildIndex(this.lblMa_Vt, 0);
            this.grpFilterByUser.ResumeLayout(false);
            this.grpFilterByUser.PerformLayout();
            this.grpLocked.ResumeLayout(false);
            this.grpLocked.PerformLayout();
            this.grpPosted.ResumeLayout(false);
            this.grpPosted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Callers read this after the form closes to decide whether to apply the filter. It is the
        /// only acceptance signal, because AcceptFilter never sets DialogResult.
        /// </summary>
        public bool CheckAccepted {
            get {
                return this.checkAccepted;
            }
            set {
                this.checkAccepted = value;
            }
        }

        /// <summary>
        /// When the box holds a date, the getter casts it to DateTime and stores it in
        /// EZInstance.StartWorkingDate before returning it. Any non-DBNull value must therefore be
        /// a DateTime. When the box is DBNull, the getter returns DBNull and leaves the shared date
        /// unchanged. The setter replaces null or DBNull with the current StartWorkingDate, so this
        /// property never empties the box. For example, assigning DBNull when StartWorkingDate is
        /// the first of the month puts that date in the box.
        /// </summary>
        public object Ngay_Ct1 {
            get {
                if (this.txtNgay_Ct1.Value != System.DBNull.Value) {
                    RALNOBEX.EZInstance.StartWorkingDate = ((System.DateTime)(this.txtNgay_Ct1.Value));
                    return RALNOBEX.EZInstance.StartWorkingDate;
                }
                return System.DBNull.Value;
            }
            set {
                if (((value == System.DBNull.Value) || (value == null))) {
                    value = RALNOBEX.EZInstance.StartWorkingDate;
                }
                this.txtNgay_Ct1.Value = value;
            }
        }

        /// <summary>
        /// This mirrors Ngay_Ct1 but reads and writes EZInstance.EndWorkingDate. The two dates are
        /// handled independently, and neither is checked against the other.
        /// </summary>
        public object Ngay_Ct2 {
            get {
                if (this.txtNgay_Ct2.Value != System.DBNull.Value) {
                    RALNOBEX.EZInstance.EndWorkingDate = ((System.DateTime)(this.txtNgay_Ct2.Value));
                    return RALNOBEX.EZInstance.EndWorkingDate;
                }
                return System.DBNull.Value;
            }
            set {
                if (((value == System.DBNull.Value) || (value == null))) {
                    value = RALNOBEX.EZInstance.EndWorkingDate;
                }
                this.txtNgay_Ct2.Value = value;
            }
        }

        /// <summary>
        /// This property and the ones that follow pass the control's raw Value through unchanged.
        /// Any trimming or casing comes from the control settings, such as upper case with right
        /// trimming here.
        /// </summary>
        public object So_Ct1 {
            get {
                return this.txtSo_Ct1.Value;
            }
            set {
                this.txtSo_Ct1.Value = value;
            }
        }

        public object So_Ct2 {
            get {
                return this.txtSo_Ct2.Value;
            }
            set {
                this.txtSo_Ct2.Value = value;
            }
        }

        /// <summary>
        /// The debit account is a lookup in Taikhoan with EmptyIsValid set. Callers may therefore
        /// get an empty value here and must treat it as no restriction.
        /// </summary>
        public object Tk {
            get {
                return this.txtTk.Value;
            }
            set {
                this.txtTk.Value = value;
            }
        }

        public object Tk_Du {
            get {
                return this.txtTk_Du.Value;
            }
            set {
                this.txtTk_Du.Value = value;
            }
        }

        /// <summary>
        /// This returns the control's Value, not its NumericValue, which the designer initialises
        /// to zero. The type the caller receives depends on TextNumeric.
        /// </summary>
        public object Tien1 {
            get {
                return this.txtTien1.Value;
            }
            set {
                this.txtTien1.Value = value;
            }
        }

        public object Tien2 {
            get {
                return this.txtTien2.Value;
            }
            set {
                this.txtTien2.Value = value;
            }
        }

        /// <summary>
        /// The designer starts this box with the text and Value "Null". A caller that never sets
        /// Ma_Tte reads that string back.
        /// </summary>
        public object Ma_Tte {
            get {
                return this.txtMa_Tte.Value;
            }
            set {
                this.txtMa_Tte.Value = value;
            }
        }

        public object Ma_Km {
            get {
                return this.txtMa_Km.Value;
            }
            set {
                this.txtMa_Km.Value = value;
            }
        }

        public object Ma_Bp {
            get {
                return this.txtMa_Bp.Value;
            }
            set {
                this.txtMa_Bp.Value = value;
            }
        }

        public object Ma_Hd {
            get {
                return this.txtMa_Hd.Value;
            }
            set {
                this.txtMa_Hd.Value = value;
            }
        }

        public object Ma_Dt {
            get {
                return this.txtMa_Dt.Value;
            }
            set {
                this.txtMa_Dt.Value = value;
            }
        }

        public object Ma_Sp {
            get {
                return this.txtMa_Sp.Value;
            }
            set {
                this.txtMa_Sp.Value = value;
            }
        }

        public object Ma_Nx {
            get {
                return this.txtMa_Nx.Value;
            }
            set {
                this.txtMa_Nx.Value = value;
            }
        }

        public object Ma_Kho {
            get {
                return this.txtMa_Kho.Value;
            }
            set {
                this.txtMa_Kho.Value = value;
            }
        }

        public object Ma_Vt {
            get {
                return this.txtMa_Vt.Value;
            }
            set {
                this.txtMa_Vt.Value = value;
            }
        }

        public object Dien_Giai {
            get {
                return this.txtDien_Giai.Value;
            }
            set {
                this.txtDien_Giai.Value = value;
            }
        }

        public object Ghi_Chu {
            get {
                return this.txtGhi_Chu.Value;
            }
            set {
                this.txtGhi_Chu.Value = value;
            }
        }

        /// <summary>
        /// Lookups in this box are limited to LOAINX rows with Loai = '1'. Ma_Loai2 and Ma_Loai3
        /// use '2' and '3' in the same way.
        /// </summary>
        public object Ma_Loai1 {
            get {
                return this.txtMa_Loai1.Value;
            }
            set {
                this.txtMa_Loai1.Value = value;
            }
        }

        public object Ma_Loai2 {
            get {
                return this.txtMa_Loai2.Value;
            }
            set {
                this.txtMa_Loai2.Value = value;
            }
        }

        public object Ma_Loai3 {
            get {
                return this.txtMa_Loai3.Value;
            }
            set {
                this.txtMa_Loai3.Value = value;
            }
        }

        /// <summary>
        /// This is the integer the option group reports for its checked button. How the buttons map
        /// to numbers is decided inside GBoxControl, not here. Posted and Locked work the same way.
        /// </summary>
        public int FilterByUser {
            get {
                return this.grpFilterByUser.Value;
            }
            set {
                this.grpFilterByUser.Value = value;
            }
        }

        public int Posted {
            get {
                return this.grpPosted.Value;
            }
            set {
                this.grpPosted.Value = value;
            }
        }

        public int Locked {
            get {
                return this.grpLocked.Value;
            }
            set {
                this.grpLocked.Value = value;
            }
        }

        /// <summary>
        /// Ctrl+Enter accepts the filter from whichever control has focus. Returning true marks the
        /// key as handled, so it is not passed on to the base handler. All other keys fall through
        /// to it.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
            if ((keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter))) {
                this.AcceptFilter();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The flag is set before Close so that it already reads true during closing and after
        /// ShowDialog returns.
        /// </summary>
        private void AcceptFilter() {
            this.CheckAccepted = true;
            this.Close();
        }

        /// <summary>
        /// OK and Ctrl+Enter share AcceptFilter, so both accept the filter in the same way.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e) {
            this.AcceptFilter();
        }

        /// <summary>
        /// This closes without touching CheckAccepted, which keeps whatever value it already had.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e) {
            this.Close();
        }
    }
}
