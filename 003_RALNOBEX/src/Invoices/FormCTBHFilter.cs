/*
 * Dialog that collects filter criteria for sales documents: date and number ranges, accounts,
 * amounts, currency, coded lookups, free text and three option groups. A caller sets the public
 * properties to preset values, shows the form, then checks CheckAccepted and reads the same
 * properties back. The Select button and Ctrl+Enter both run the parameterless
 * tInvoicePosted_Leave, which sets the accepted flag and closes the form. The Close button, and
 * Escape through CancelButton, close without setting the flag. Most properties read or write one
 * control's Value directly; the two date properties also update the shared EZInstance working
 * dates.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public class FormCTBHFilter : FormControl
    {
        #region Controls
        private System.ComponentModel.IContainer components;
        private LabelControl lbNgay_Ct1;
        private TextDate tNgay_Ct1;
        private LabelControl lbNgay_Ct2;
        private TextDate tNgay_Ct2;
        private TextControl tSo_Ct1;
        private TextControl tSo_Ct2;
        private LabelControl lbSo_Ct1;
        private LabelControl lbSo_Ct2;
        /// <summary>
        /// Disabled, borderless blue box that galbeTia fills with the account name (Ten_Tk) it
        /// finds for the typed code.
        /// </summary>
        private TextControl galbeTia_DT;
        private TextSearch galbeTia;
        private LabelControl lbTk;
        private GBoxControl rFilterByUser;
        private RdioControl rAllUser;
        private RdioControl rMyOkUser;
        private LabelControl lbTk_Du;
        /// <summary>
        /// Looks up the same account source as galbeTia, but shows the name it finds in tMa_Kh_Dc.
        /// </summary>
        private TextSearch galbeTia_Du;
        private TextNumeric tTien1;
        private LabelControl lbTien1;
        private TextNumeric tTien2;
        private LabelControl lbTien2;
        private TextControl tMa_Kh_Dc;
        private GBoxControl rPosted;
        private RdioControl rPostedAll;
        private RdioControl rPostedNo;
        private RdioControl rPostedYes;
        private RdioControl rLockedNo;
        private RdioControl rLockedYes;
        private RdioControl rLockedPart;
        private RdioControl rLockedAll;
        private GBoxControl rLocked;
        private LabelControl lbMa_Tte;
        private TextOption tMa_Tte;
        private LabelControl lbMa_Km;
        private TextSearch tMa_Km;
        private TextControl tMa_Km_Dc;
        private LabelControl lbMa_Bp;
        private TextSearch tMa_Bp;
        private TextControl tMa_Bp_Dc;
        private LabelControl lbMa_Nvbh;
        private TextSearch tMa_Nvbh;
        private TextControl tMa_Nvbh_Dc;
        private LabelControl lbMa_Nvvc;
        private TextSearch tMa_Nvvc;
        private TextControl tMa_Nvvc_Dc;
        private LabelControl lbMa_Nx;
        private TextSearch tMa_Nx;
        private TextControl tMa_Nx_Dc;
        private LabelControl lbMa_Kho;
        private TextSearch tMa_Kho;
        private TextControl tMa_Kho_Dc;
        private LabelControl lbMa_Vt;
        private TextSearch tMa_Vt;
        private TextControl tMa_Vt_Dc;
        private LabelControl lbDien_Giai;
        private TextControl tDien_Giai;
        private LabelControl lbGhi_Chu;
        private TextControl tGhi_Chu;
        private LabelControl lbMa_Loai;
        private TextSearch tMa_Loai1;
        private TextSearch tMa_Loai2;
        private TextSearch tMa_Loai3;
        private BtnControl btnSelect;
        private BtnControl btnClose;
        private TextControl tMa_NVBH_Dc;
        private TextSearch tMa_NVBH;
        private LabelControl lbMa_NVBH;
        private TextControl tMa_NVGH_Dc;
        private TextSearch tMa_NVGH;
        private LabelControl lbMa_NVGH;
        private TextControl tInvoicePostedHint;
        private LabelControl lbInvoicePosted;
        /// <summary>
        /// Hidden, with the value "1", until IsEInvoice shows it. Its hint box tInvoicePostedHint
        /// is visible only while this field has focus.
        /// </summary>
        private TextOption tInvoicePosted;
        /// <summary>
        /// Stays false unless the user accepts through Select or Ctrl+Enter, so a caller can tell
        /// accepting from closing.
        /// </summary>
        private bool blCheckAccepted = false;
        #endregion Controls

        #region Constructor

        public FormCTBHFilter()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which sets the mask to "AAA"; this replaces it
            // with "AAA" followed by EZInstance.Currencies.
            tMa_Tte.InputMask = "AAA" + EZInstance.Currencies;
        }

        /// <summary>
        /// Xử lý Resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Xây dựng, khởi tạo các thông số - thuộc tính cho các Control trên Form
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBHFilter));
            lbNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            tNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            lbNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            tNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            tSo_Ct1 = new RALNOBEX.Controls.TextControl();
            tSo_Ct2 = new RALNOBEX.Controls.TextControl();
            lbSo_Ct1 = new RALNOBEX.Controls.LabelControl();
            lbSo_Ct2 = new RALNOBEX.Controls.LabelControl();
            galbeTia_DT = new RALNOBEX.Controls.TextControl();
            galbeTia = new RALNOBEX.Controls.TextSearch();
            lbTk = new RALNOBEX.Controls.LabelControl();
            rFilterByUser = new RALNOBEX.Controls.GBoxControl();
            rAllUser = new RALNOBEX.Controls.RdioControl();
            rMyOkUser = new RALNOBEX.Controls.RdioControl();
            lbTk_Du = new RALNOBEX.Controls.LabelControl();
            galbeTia_Du = new RALNOBEX.Controls.TextSearch();
            tMa_Kh_Dc = new RALNOBEX.Controls.TextControl();
            tTien1 = new RALNOBEX.Controls.TextNumeric();
            lbTien1 = new RALNOBEX.Controls.LabelControl();
            tTien2 = new RALNOBEX.Controls.TextNumeric();
            lbTien2 = new RALNOBEX.Controls.LabelControl();
            rPosted = new RALNOBEX.Controls.GBoxControl();
            rPostedYes = new RALNOBEX.Controls.RdioControl();
            rPostedNo = new RALNOBEX.Controls.RdioControl();
            rPostedAll = new RALNOBEX.Controls.RdioControl();
            rLocked = new RALNOBEX.Controls.GBoxControl();
            rLockedNo = new RALNOBEX.Controls.RdioControl();
            rLockedYes = new RALNOBEX.Controls.RdioControl();
            rLockedPart = new RALNOBEX.Controls.RdioControl();
            rLockedAll = new RALNOBEX.Controls.RdioControl();
            lbMa_Tte = new RALNOBEX.Controls.LabelControl();
            tMa_Tte = new RALNOBEX.Controls.TextOption();
            lbMa_Km = new RALNOBEX.Controls.LabelControl();
            tMa_Km = new RALNOBEX.Controls.TextSearch();
            tMa_Km_Dc = new RALNOBEX.Controls.TextControl();
            lbMa_Bp = new RALNOBEX.Controls.LabelControl();
            tMa_Bp = new RALNOBEX.Controls.TextSearch();
            tMa_Bp_Dc = new RALNOBEX.Controls.TextControl();
            lbMa_Nvbh = new RALNOBEX.Controls.LabelControl();
            tMa_Nvbh = new RALNOBEX.Controls.TextSearch();
            tMa_Nvbh_Dc = new RALNOBEX.Controls.TextControl();
            lbMa_Vt = new RALNOBEX.Controls.LabelControl();
            tMa_Vt = new RALNOBEX.Controls.TextSearch();
            tMa_Vt_Dc = new RALNOBEX.Controls.TextControl();
            lbDien_Giai = new RALNOBEX.Controls.LabelControl();
            tDien_Giai = new RALNOBEX.Controls.TextControl();
            lbGhi_Chu = new RALNOBEX.Controls.LabelControl();
            tGhi_Chu = new RALNOBEX.Controls.TextControl();
            lbMa_Loai = new RALNOBEX.Controls.LabelControl();
            tMa_Loai1 = new RALNOBEX.Controls.TextSearch();
            tMa_Loai2 = new RALNOBEX.Controls.TextSearch();
            tMa_Loai3 = new RALNOBEX.Controls.TextSearch();
            btnSelect = new RALNOBEX.Controls.BtnControl();
            btnClose = new RALNOBEX.Controls.BtnControl();
            tMa_Nx_Dc = new RALNOBEX.Controls.TextControl();
            tMa_Nx = new RALNOBEX.Controls.TextSearch();
            lbMa_Nx = new RALNOBEX.Controls.LabelControl();
            tMa_Kho_Dc = new RALNOBEX.Controls.TextControl();
            tMa_Kho = new RALNOBEX.Controls.TextSearch();
            lbMa_Kho = new RALNOBEX.Controls.LabelControl();
            tMa_Nvvc_Dc = new RALNOBEX.Controls.TextControl();
            tMa_Nvvc = new RALNOBEX.Controls.TextSearch();
            lbMa_Nvvc = new RALNOBEX.Controls.LabelControl();
            tMa_NVBH_Dc = new RALNOBEX.Controls.TextControl();
            tMa_NVGH_Dc = new RALNOBEX.Controls.TextControl();
            tMa_NVBH = new RALNOBEX.Controls.TextSearch();
            lbMa_NVBH = new RALNOBEX.Controls.LabelControl();
            tMa_NVGH = new RALNOBEX.Controls.TextSearch();
            lbMa_NVGH = new RALNOBEX.Controls.LabelControl();
            tInvoicePostedHint = new RALNOBEX.Controls.TextControl();
            lbInvoicePosted = new RALNOBEX.Controls.LabelControl();
            tInvoicePosted = new RALNOBEX.Controls.TextOption();
            rFilterByUser.SuspendLayout();
            rPosted.SuspendLayout();
            rLocked.SuspendLayout();
            SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // lbNgay_Ct1
            // 
            lbNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbNgay_Ct1.Location = new System.Drawing.Point(12, 8);
            lbNgay_Ct1.Name = "lbNgay_Ct1";
            lbNgay_Ct1.Size = new System.Drawing.Size(92, 28);
            lbNgay_Ct1.TabIndex = 0;
            lbNgay_Ct1.Text = "Ngày CT1";
            lbNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbNgay_Ct1.TextStringID = 273;
            // 
            // tNgay_Ct1
            // 
            tNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            tNgay_Ct1.Location = new System.Drawing.Point(108, 12);
            tNgay_Ct1.Mask = "##/##/####";
            tNgay_Ct1.Name = "tNgay_Ct1";
            tNgay_Ct1.OldValue = null;
            tNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            tNgay_Ct1.TabIndex = 1;
            tNgay_Ct1.Value = ((object)(resources.GetObject("tNgay_Ct1.Value")));
            // 
            // lbNgay_Ct2
            // 
            lbNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbNgay_Ct2.Location = new System.Drawing.Point(219, 8);
            lbNgay_Ct2.Name = "lbNgay_Ct2";
            lbNgay_Ct2.Size = new System.Drawing.Size(92, 28);
            lbNgay_Ct2.TabIndex = 2;
            lbNgay_Ct2.Text = "Ngày CT2";
            lbNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lbNgay_Ct2.TextStringID = 272;
            // 
            // tNgay_Ct2
            // 
            tNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            tNgay_Ct2.Location = new System.Drawing.Point(316, 12);
            tNgay_Ct2.Mask = "##/##/####";
            tNgay_Ct2.Name = "tNgay_Ct2";
            tNgay_Ct2.OldValue = null;
            tNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            tNgay_Ct2.TabIndex = 3;
            tNgay_Ct2.Value = ((object)(resources.GetObject("tNgay_Ct2.Value")));
            // 
            // tSo_Ct1
            // 
            tSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tSo_Ct1.Location = new System.Drawing.Point(108, 44);
            tSo_Ct1.MaxLength = 20;
            tSo_Ct1.Name = "tSo_Ct1";
            tSo_Ct1.OldValue = null;
            tSo_Ct1.Size = new System.Drawing.Size(100, 20);
            tSo_Ct1.TabIndex = 6;
            tSo_Ct1.TargetTranslatorTextBox = null;
            tSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            tSo_Ct1.Value = ((object)(resources.GetObject("tSo_Ct1.Value")));
            // 
            // tSo_Ct2
            // 
            tSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tSo_Ct2.Location = new System.Drawing.Point(316, 44);
            tSo_Ct2.MaxLength = 20;
            tSo_Ct2.Name = "tSo_Ct2";
            tSo_Ct2.OldValue = null;
            tSo_Ct2.Size = new System.Drawing.Size(100, 20);
            tSo_Ct2.TabIndex = 7;
            tSo_Ct2.TargetTranslatorTextBox = null;
            tSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            tSo_Ct2.Value = ((object)(resources.GetObject("tSo_Ct2.Value")));
            // 
            // lbSo_Ct1
            // 
            lbSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbSo_Ct1.Location = new System.Drawing.Point(12, 40);
            lbSo_Ct1.Name = "lbSo_Ct1";
            lbSo_Ct1.Size = new System.Drawing.Size(92, 28);
            lbSo_Ct1.TabIndex = 4;
            lbSo_Ct1.Text = "Số CT1";
            lbSo_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbSo_Ct1.TextStringID = 341;
            // 
            // lbSo_Ct2
            // 
            lbSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbSo_Ct2.Location = new System.Drawing.Point(219, 40);
            lbSo_Ct2.Name = "lbSo_Ct2";
            lbSo_Ct2.Size = new System.Drawing.Size(92, 28);
            lbSo_Ct2.TabIndex = 6;
            lbSo_Ct2.Text = "Số CT2";
            lbSo_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lbSo_Ct2.TextStringID = 342;
            // 
            // galbeTia_DT
            // 
            galbeTia_DT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            galbeTia_DT.BackColor = System.Drawing.SystemColors.Control;
            galbeTia_DT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            galbeTia_DT.Enabled = false;
            galbeTia_DT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            galbeTia_DT.ForeColor = System.Drawing.Color.Blue;
            galbeTia_DT.Location = new System.Drawing.Point(214, 79);
            galbeTia_DT.Name = "galbeTia_DT";
            galbeTia_DT.OldValue = null;
            galbeTia_DT.Size = new System.Drawing.Size(685, 13);
            galbeTia_DT.TabIndex = 10;
            galbeTia_DT.TargetTranslatorTextBox = null;
            galbeTia_DT.Value = ((object)(resources.GetObject("galbeTia_DT.Value")));
            // 
            // galbeTia
            // 
            galbeTia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            galbeTia.DisabledForeColor = System.Drawing.Color.Empty;
            galbeTia.EmptyIsValid = true;
            galbeTia.FieldDisplay = "Ten_Tk";
            galbeTia.FieldName = "";
            galbeTia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            galbeTia.FoundIsValid = true;
            galbeTia.Location = new System.Drawing.Point(108, 76);
            galbeTia.MaxLength = 32;
            galbeTia.Name = "galbeTia";
            galbeTia.OldValue = null;
            galbeTia.Size = new System.Drawing.Size(100, 20);
            galbeTia.TabIndex = 8;
            galbeTia.TableName = "vpInvoiceA81-Tk";
            galbeTia.TargetTranslatorTextBox = null;
            galbeTia.TextDisplay = galbeTia_DT;
            galbeTia.UserTextLength = EZInstance.TextControlLength.ItemCode;
            galbeTia.UserTrimMode = EZInstance.TextControlTrimMode.All;
            galbeTia.Value = ((object)(resources.GetObject("galbeTia.Value")));
            // 
            // lbTk
            // 
            lbTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbTk.Location = new System.Drawing.Point(12, 72);
            lbTk.Name = "lbTk";
            lbTk.Size = new System.Drawing.Size(92, 28);
            lbTk.TabIndex = 8;
            lbTk.Text = "Tài khoản";
            lbTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbTk.TextStringID = 416;
            // 
            // rFilterByUser
            // 
            rFilterByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            rFilterByUser.Controls.Add(rAllUser);
            rFilterByUser.Controls.Add(rMyOkUser);
            rFilterByUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rFilterByUser.Location = new System.Drawing.Point(15, 494);
            rFilterByUser.Name = "rFilterByUser";
            rFilterByUser.OptionBox = true;
            rFilterByUser.Size = new System.Drawing.Size(261, 67);
            rFilterByUser.TabIndex = 49;
            rFilterByUser.TabStop = false;
            rFilterByUser.Text = "Lọc";
            rFilterByUser.TextStringID = 346;
            // 
            // rAllUser
            // 
            rAllUser.AutoSize = true;
            rAllUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rAllUser.Location = new System.Drawing.Point(133, 19);
            rAllUser.Name = "rAllUser";
            rAllUser.Size = new System.Drawing.Size(38, 18);
            rAllUser.TabIndex = 1;
            rAllUser.TabStop = true;
            rAllUser.Text = "Tất cả ";
            rAllUser.TextStringID = 347;
            rAllUser.UseVisualStyleBackColor = true;
            // 
            // rMyOkUser
            // 
            rMyOkUser.AutoSize = true;
            rMyOkUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rMyOkUser.Location = new System.Drawing.Point(6, 19);
            rMyOkUser.Name = "rMyOkUser";
            rMyOkUser.Size = new System.Drawing.Size(56, 18);
            rMyOkUser.TabIndex = 0;
            rMyOkUser.TabStop = true;
            rMyOkUser.Text = "Của tôi";
            rMyOkUser.TextStringID = 348;
            rMyOkUser.UseVisualStyleBackColor = true;
            // 
            // lbTk_Du
            // 
            lbTk_Du.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbTk_Du.Location = new System.Drawing.Point(12, 104);
            lbTk_Du.Name = "lbTk_Du";
            lbTk_Du.Size = new System.Drawing.Size(92, 28);
            lbTk_Du.TabIndex = 11;
            lbTk_Du.Text = "Tài khoản Có";
            lbTk_Du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbTk_Du.TextStringID = 417;
            // 
            // galbeTia_Du
            // 
            galbeTia_Du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            galbeTia_Du.DisabledForeColor = System.Drawing.Color.Empty;
            galbeTia_Du.EmptyIsValid = true;
            galbeTia_Du.FieldDisplay = "Ten_Tk";
            galbeTia_Du.FieldName = "";
            galbeTia_Du.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            galbeTia_Du.FoundIsValid = true;
            galbeTia_Du.Location = new System.Drawing.Point(108, 108);
            galbeTia_Du.MaxLength = 32;
            galbeTia_Du.Name = "galbeTia_Du";
            galbeTia_Du.OldValue = null;
            galbeTia_Du.Size = new System.Drawing.Size(100, 20);
            galbeTia_Du.TabIndex = 12;
            galbeTia_Du.TableName = "vpInvoiceA81-Tk";
            galbeTia_Du.TargetTranslatorTextBox = null;
            galbeTia_Du.TextDisplay = tMa_Kh_Dc;
            galbeTia_Du.UserTextLength = EZInstance.TextControlLength.ItemCode;
            galbeTia_Du.UserTrimMode = EZInstance.TextControlTrimMode.All;
            galbeTia_Du.Value = ((object)(resources.GetObject("galbeTia_Du.Value")));
            // 
            // tMa_Kh_Dc
            // 
            tMa_Kh_Dc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tMa_Kh_Dc.BackColor = System.Drawing.SystemColors.Control;
            tMa_Kh_Dc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tMa_Kh_Dc.Enabled = false;
            tMa_Kh_Dc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Kh_Dc.ForeColor = System.Drawing.Color.Blue;
            tMa_Kh_Dc.Location = new System.Drawing.Point(214, 112);
            tMa_Kh_Dc.Name = "tMa_Kh_Dc";
            tMa_Kh_Dc.OldValue = null;
            tMa_Kh_Dc.Size = new System.Drawing.Size(685, 13);
            tMa_Kh_Dc.TabIndex = 13;
            tMa_Kh_Dc.TargetTranslatorTextBox = null;
            tMa_Kh_Dc.Value = ((object)(resources.GetObject("tMa_Kh_Dc.Value")));
            // 
            // tTien1
            // 
            tTien1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tTien1.Location = new System.Drawing.Point(316, 140);
            tTien1.Name = "tTien1";
            tTien1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            tTien1.OldValue = null;
            tTien1.Size = new System.Drawing.Size(100, 20);
            tTien1.TabIndex = 17;
            tTien1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tTien1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            tTien1.Value = ((object)(resources.GetObject("tTien1.Value")));
            // 
            // lbTien1
            // 
            lbTien1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbTien1.Location = new System.Drawing.Point(219, 136);
            lbTien1.Name = "lbTien1";
            lbTien1.Size = new System.Drawing.Size(92, 28);
            lbTien1.TabIndex = 16;
            lbTien1.Text = "Từ số tiền";
            lbTien1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lbTien1.TextStringID = 418;
            // 
            // tTien2
            // 
            tTien2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tTien2.Location = new System.Drawing.Point(572, 140);
            tTien2.Name = "tTien2";
            tTien2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            tTien2.OldValue = null;
            tTien2.Size = new System.Drawing.Size(100, 20);
            tTien2.TabIndex = 19;
            tTien2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tTien2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            tTien2.Value = ((object)(resources.GetObject("tTien2.Value")));
            // 
            // lbTien2
            // 
            lbTien2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbTien2.Location = new System.Drawing.Point(474, 136);
            lbTien2.Name = "lbTien2";
            lbTien2.Size = new System.Drawing.Size(92, 28);
            lbTien2.TabIndex = 18;
            lbTien2.Text = "Đến số tiền";
            lbTien2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lbTien2.TextStringID = 342;
            // 
            // rPosted
            // 
            rPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            rPosted.Controls.Add(rPostedYes);
            rPosted.Controls.Add(rPostedNo);
            rPosted.Controls.Add(rPostedAll);
            rPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rPosted.Location = new System.Drawing.Point(638, 494);
            rPosted.Name = "rPosted";
            rPosted.OptionBox = true;
            rPosted.Size = new System.Drawing.Size(261, 67);
            rPosted.TabIndex = 51;
            rPosted.TabStop = false;
            rPosted.Text = "Trạng thái";
            rPosted.TextStringID = 263;
            // 
            // rPostedYes
            // 
            rPostedYes.AutoSize = true;
            rPostedYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rPostedYes.Location = new System.Drawing.Point(6, 19);
            rPostedYes.Name = "rPostedYes";
            rPostedYes.Size = new System.Drawing.Size(40, 18);
            rPostedYes.TabIndex = 0;
            rPostedYes.TabStop = true;
            rPostedYes.Text = "Đã ";
            rPostedYes.TextStringID = 264;
            rPostedYes.UseVisualStyleBackColor = true;
            // 
            // rPostedNo
            // 
            rPostedNo.AutoSize = true;
            rPostedNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rPostedNo.Location = new System.Drawing.Point(6, 43);
            rPostedNo.Name = "rPostedNo";
            rPostedNo.Size = new System.Drawing.Size(50, 18);
            rPostedNo.TabIndex = 1;
            rPostedNo.TabStop = true;
            rPostedNo.Text = "Chưa ";
            rPostedNo.TextStringID = 263;
            rPostedNo.UseVisualStyleBackColor = true;
            // 
            // rPostedAll
            // 
            rPostedAll.AutoSize = true;
            rPostedAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rPostedAll.Location = new System.Drawing.Point(132, 43);
            rPostedAll.Name = "rPostedAll";
            rPostedAll.Size = new System.Drawing.Size(55, 18);
            rPostedAll.TabIndex = 2;
            rPostedAll.TabStop = true;
            rPostedAll.Text = "Tất cả";
            rPostedAll.TextStringID = 350;
            rPostedAll.UseVisualStyleBackColor = true;
            // 
            // rLocked
            // 
            rLocked.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            rLocked.Controls.Add(rLockedNo);
            rLocked.Controls.Add(rLockedYes);
            rLocked.Controls.Add(rLockedPart);
            rLocked.Controls.Add(rLockedAll);
            rLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rLocked.Location = new System.Drawing.Point(325, 494);
            rLocked.Name = "rLocked";
            rLocked.OptionBox = true;
            rLocked.Size = new System.Drawing.Size(261, 67);
            rLocked.TabIndex = 50;
            rLocked.TabStop = false;
            rLocked.Text = "Phát sinh";
            rLocked.TextStringID = 349;
            // 
            // rLockedNo
            // 
            rLockedNo.AutoSize = true;
            rLockedNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rLockedNo.Location = new System.Drawing.Point(6, 19);
            rLockedNo.Name = "rLockedNo";
            rLockedNo.Size = new System.Drawing.Size(44, 18);
            rLockedNo.TabIndex = 0;
            rLockedNo.TabStop = true;
            rLockedNo.Text = "Chưa";
            rLockedNo.TextStringID = 265;
            rLockedNo.UseVisualStyleBackColor = true;
            // 
            // rLockedYes
            // 
            rLockedYes.AutoSize = true;
            rLockedYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rLockedYes.Location = new System.Drawing.Point(132, 19);
            rLockedYes.Name = "rLockedYes";
            rLockedYes.Size = new System.Drawing.Size(53, 18);
            rLockedYes.TabIndex = 2;
            rLockedYes.TabStop = true;
            rLockedYes.Text = "Đã có";
            rLockedYes.TextStringID = 267;
            rLockedYes.UseVisualStyleBackColor = true;
            // 
            // rLockedPart
            // 
            rLockedPart.AutoSize = true;
            rLockedPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rLockedPart.Location = new System.Drawing.Point(6, 43);
            rLockedPart.Name = "rLockedPart";
            rLockedPart.Size = new System.Drawing.Size(55, 18);
            rLockedPart.TabIndex = 1;
            rLockedPart.TabStop = true;
            rLockedPart.Text = "rLockedPart";
            rLockedPart.TextStringID = 266;
            rLockedPart.UseVisualStyleBackColor = true;
            // 
            // rLockedAll
            // 
            rLockedAll.AutoSize = true;
            rLockedAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            rLockedAll.Location = new System.Drawing.Point(132, 43);
            rLockedAll.Name = "rLockedAll";
            rLockedAll.Size = new System.Drawing.Size(55, 18);
            rLockedAll.TabIndex = 3;
            rLockedAll.TabStop = true;
            rLockedAll.Text = "Tất cả";
            rLockedAll.TextStringID = 350;
            rLockedAll.UseVisualStyleBackColor = true;
            // 
            // lbMa_Tte
            // 
            lbMa_Tte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbMa_Tte.Location = new System.Drawing.Point(12, 136);
            lbMa_Tte.Name = "lbMa_Tte";
            lbMa_Tte.Size = new System.Drawing.Size(92, 28);
            lbMa_Tte.TabIndex = 14;
            lbMa_Tte.Text = "Mã tiền tệ";
            lbMa_Tte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbMa_Tte.TextStringID = 343;
            // 
            // tMa_Tte
            // 
            tMa_Tte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tMa_Tte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Tte.InputMask = "AAA";
            tMa_Tte.Location = new System.Drawing.Point(108, 140);
            tMa_Tte.Name = "tMa_Tte";
            tMa_Tte.OldValue = null;
            tMa_Tte.Size = new System.Drawing.Size(30, 20);
            tMa_Tte.TabIndex = 15;
            tMa_Tte.TargetTranslatorTextBox = null;
            tMa_Tte.Text = "VND";
            tMa_Tte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            tMa_Tte.Value = "VND";
            // 
            // lbMa_Km
            // 
            lbMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbMa_Km.Location = new System.Drawing.Point(12, 168);
            lbMa_Km.Name = "lbMa_Km";
            lbMa_Km.Size = new System.Drawing.Size(92, 28);
            lbMa_Km.TabIndex = 20;
            lbMa_Km.Text = "Mã khoản mục";
            lbMa_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbMa_Km.TextStringID = 363;
            // 
            // tMa_Km
            // 
            tMa_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
            tMa_Km.EmptyIsValid = true;
            tMa_Km.FieldDisplay = "Ten_Km";
            tMa_Km.FieldName = "";
            tMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Km.FoundIsValid = true;
            tMa_Km.Location = new System.Drawing.Point(108, 172);
            tMa_Km.MaxLength = 32;
            tMa_Km.Name = "tMa_Km";
            tMa_Km.OldValue = null;
            tMa_Km.Size = new System.Drawing.Size(100, 20);
            tMa_Km.TabIndex = 21;
            tMa_Km.TableName = "DmKMFilter";
            tMa_Km.TargetTranslatorTextBox = null;
            tMa_Km.TextDisplay = tMa_Km_Dc;
            tMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tMa_Km.Value = ((object)(resources.GetObject("tMa_Km.Value")));
            // 
            // tMa_Km_Dc
            // 
            tMa_Km_Dc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tMa_Km_Dc.BackColor = System.Drawing.SystemColors.Control;
            tMa_Km_Dc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tMa_Km_Dc.Enabled = false;
            tMa_Km_Dc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Km_Dc.ForeColor = System.Drawing.Color.Blue;
            tMa_Km_Dc.Location = new System.Drawing.Point(214, 176);
            tMa_Km_Dc.Name = "tMa_Km_Dc";
            tMa_Km_Dc.OldValue = null;
            tMa_Km_Dc.Size = new System.Drawing.Size(202, 13);
            tMa_Km_Dc.TabIndex = 22;
            tMa_Km_Dc.TargetTranslatorTextBox = null;
            tMa_Km_Dc.Value = ((object)(resources.GetObject("tMa_Km_Dc.Value")));
            // 
            // lbMa_Bp
            // 
            lbMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbMa_Bp.Location = new System.Drawing.Point(12, 200);
            lbMa_Bp.Name = "lbMa_Bp";
            lbMa_Bp.Size = new System.Drawing.Size(92, 28);
            lbMa_Bp.TabIndex = 23;
            lbMa_Bp.Text = "Mã bộ phận";
            lbMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbMa_Bp.TextStringID = 323;
            // 
            // tMa_Bp
            // 
            tMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            tMa_Bp.EmptyIsValid = true;
            tMa_Bp.FieldDisplay = "Ten_Bp";
            tMa_Bp.FieldName = "";
            tMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Bp.FoundIsValid = true;
            tMa_Bp.Location = new System.Drawing.Point(108, 204);
            tMa_Bp.MaxLength = 32;
            tMa_Bp.Name = "tMa_Bp";
            tMa_Bp.OldValue = null;
            tMa_Bp.Size = new System.Drawing.Size(100, 20);
            tMa_Bp.TabIndex = 24;
            tMa_Bp.TableName = "BoPhanFilter";
            tMa_Bp.TargetTranslatorTextBox = null;
            tMa_Bp.TextDisplay = tMa_Bp_Dc;
            tMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tMa_Bp.Value = ((object)(resources.GetObject("tMa_Bp.Value")));
            // 
            // tMa_Bp_Dc
            // 
            tMa_Bp_Dc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tMa_Bp_Dc.BackColor = System.Drawing.SystemColors.Control;
            tMa_Bp_Dc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tMa_Bp_Dc.Enabled = false;
            tMa_Bp_Dc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Bp_Dc.ForeColor = System.Drawing.Color.Blue;
            tMa_Bp_Dc.Location = new System.Drawing.Point(214, 208);
            tMa_Bp_Dc.Name = "tMa_Bp_Dc";
            tMa_Bp_Dc.OldValue = null;
            tMa_Bp_Dc.Size = new System.Drawing.Size(202, 13);
            tMa_Bp_Dc.TabIndex = 25;
            tMa_Bp_Dc.TargetTranslatorTextBox = null;
            tMa_Bp_Dc.Value = ((object)(resources.GetObject("tMa_Bp_Dc.Value")));
            // 
            // lbMa_Nvbh
            // 
            lbMa_Nvbh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbMa_Nvbh.Location = new System.Drawing.Point(12, 232);
            lbMa_Nvbh.Name = "lbMa_Nvbh";
            lbMa_Nvbh.Size = new System.Drawing.Size(92, 28);
            lbMa_Nvbh.TabIndex = 26;
            lbMa_Nvbh.Text = "Mã nhân viên";
            lbMa_Nvbh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbMa_Nvbh.TextStringID = 324;
            // 
            // tMa_Nvbh
            // 
            tMa_Nvbh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tMa_Nvbh.DisabledForeColor = System.Drawing.Color.Empty;
            tMa_Nvbh.EmptyIsValid = true;
            tMa_Nvbh.FieldDisplay = "Ten_Nv";
            tMa_Nvbh.FieldName = "";
            tMa_Nvbh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Nvbh.FoundIsValid = true;
            tMa_Nvbh.Location = new System.Drawing.Point(108, 236);
            tMa_Nvbh.MaxLength = 32;
            tMa_Nvbh.Name = "tMa_Nvbh";
            tMa_Nvbh.OldValue = null;
            tMa_Nvbh.Size = new System.Drawing.Size(100, 20);
            tMa_Nvbh.TabIndex = 27;
            tMa_Nvbh.TableName = "vpInvoiceA81-NvBh";
            tMa_Nvbh.TargetTranslatorTextBox = null;
            tMa_Nvbh.TextDisplay = tMa_Nvbh_Dc;
            tMa_Nvbh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tMa_Nvbh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tMa_Nvbh.Value = ((object)(resources.GetObject("tMa_Nvbh.Value")));
            // 
            // tMa_Nvbh_Dc
            // 
            tMa_Nvbh_Dc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tMa_Nvbh_Dc.BackColor = System.Drawing.SystemColors.Control;
            tMa_Nvbh_Dc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tMa_Nvbh_Dc.Enabled = false;
            tMa_Nvbh_Dc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Nvbh_Dc.ForeColor = System.Drawing.Color.Blue;
            tMa_Nvbh_Dc.Location = new System.Drawing.Point(214, 240);
            tMa_Nvbh_Dc.Name = "tMa_Nvbh_Dc";
            tMa_Nvbh_Dc.OldValue = null;
            tMa_Nvbh_Dc.Size = new System.Drawing.Size(685, 13);
            tMa_Nvbh_Dc.TabIndex = 28;
            tMa_Nvbh_Dc.TargetTranslatorTextBox = null;
            tMa_Nvbh_Dc.Value = ((object)(resources.GetObject("tMa_Nvbh_Dc.Value")));
            // 
            // lbMa_Nvvc
            // 
            lbMa_Nvvc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbMa_Nvvc.Location = new System.Drawing.Point(12, 360);
            lbMa_Nvvc.Name = "lbMa_Nvvc";
            lbMa_Nvvc.Size = new System.Drawing.Size(92, 28);
            lbMa_Nvvc.TabIndex = 38;
            lbMa_Nvvc.Text = "NV Giao hàng";
            lbMa_Nvvc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbMa_Nvvc.TextStringID = 344;
            // 
            // tMa_Nvvc
            // 
            tMa_Nvvc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tMa_Nvvc.DisabledForeColor = System.Drawing.Color.Empty;
            tMa_Nvvc.EmptyIsValid = true;
            tMa_Nvvc.FieldDisplay = "Ten_Nv";
            tMa_Nvvc.FieldName = "";
            tMa_Nvvc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Nvvc.FoundIsValid = true;
            tMa_Nvvc.Location = new System.Drawing.Point(108, 364);
            tMa_Nvvc.MaxLength = 32;
            tMa_Nvvc.Name = "tMa_Nvvc";
            tMa_Nvvc.OldValue = null;
            tMa_Nvvc.Size = new System.Drawing.Size(100, 20);
            tMa_Nvvc.TabIndex = 39;
            tMa_Nvvc.TableName = "vpInvoiceA81-NvVc";
            tMa_Nvvc.TargetTranslatorTextBox = null;
            tMa_Nvvc.TextDisplay = tMa_Nvvc_Dc;
            tMa_Nvvc.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tMa_Nvvc.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tMa_Nvvc.Value = ((object)(resources.GetObject("tMa_Nvvc.Value")));
            // 
            // tMa_Nvvc_Dc
            // 
            tMa_Nvvc_Dc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tMa_Nvvc_Dc.BackColor = System.Drawing.SystemColors.Control;
            tMa_Nvvc_Dc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tMa_Nvvc_Dc.Enabled = false;
            tMa_Nvvc_Dc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Nvvc_Dc.ForeColor = System.Drawing.Color.Blue;
            tMa_Nvvc_Dc.Location = new System.Drawing.Point(214, 368);
            tMa_Nvvc_Dc.Name = "tMa_Nvvc_Dc";
            tMa_Nvvc_Dc.OldValue = null;
            tMa_Nvvc_Dc.Size = new System.Drawing.Size(685, 13);
            tMa_Nvvc_Dc.TabIndex = 40;
            tMa_Nvvc_Dc.TargetTranslatorTextBox = null;
            tMa_Nvvc_Dc.Value = ((object)(resources.GetObject("tMa_Nvvc_Dc.Value")));
            // 
            // lbMa_Nx
            // 
            lbMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbMa_Nx.Location = new System.Drawing.Point(12, 296);
            lbMa_Nx.Name = "lbMa_Nx";
            lbMa_Nx.Size = new System.Drawing.Size(92, 28);
            lbMa_Nx.TabIndex = 32;
            lbMa_Nx.Text = "Mã nghiệp vụ";
            lbMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbMa_Nx.TextStringID = 364;
            // 
            // tMa_Nx
            // 
            tMa_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            tMa_Nx.EmptyIsValid = true;
            tMa_Nx.FieldDisplay = "Ten_Nx";
            tMa_Nx.FieldName = "";
            tMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Nx.FoundIsValid = true;
            tMa_Nx.Location = new System.Drawing.Point(108, 300);
            tMa_Nx.MaxLength = 32;
            tMa_Nx.Name = "tMa_Nx";
            tMa_Nx.OldValue = null;
            tMa_Nx.Size = new System.Drawing.Size(100, 20);
            tMa_Nx.TabIndex = 33;
            tMa_Nx.TableName = "DmMaNghiepVuFilter";
            tMa_Nx.TargetTranslatorTextBox = null;
            tMa_Nx.TextDisplay = tMa_Nx_Dc;
            tMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tMa_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tMa_Nx.Value = ((object)(resources.GetObject("tMa_Nx.Value")));
            // 
            // tMa_Nx_Dc
            // 
            tMa_Nx_Dc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tMa_Nx_Dc.BackColor = System.Drawing.SystemColors.Control;
            tMa_Nx_Dc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tMa_Nx_Dc.Enabled = false;
            tMa_Nx_Dc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Nx_Dc.ForeColor = System.Drawing.Color.Blue;
            tMa_Nx_Dc.Location = new System.Drawing.Point(214, 304);
            tMa_Nx_Dc.Name = "tMa_Nx_Dc";
            tMa_Nx_Dc.OldValue = null;
            tMa_Nx_Dc.Size = new System.Drawing.Size(685, 13);
            tMa_Nx_Dc.TabIndex = 34;
            tMa_Nx_Dc.TargetTranslatorTextBox = null;
            tMa_Nx_Dc.Value = ((object)(resources.GetObject("tMa_Nx_Dc.Value")));
            // 
            // lbMa_Kho
            // 
            lbMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbMa_Kho.Location = new System.Drawing.Point(12, 328);
            lbMa_Kho.Name = "lbMa_Kho";
            lbMa_Kho.Size = new System.Drawing.Size(92, 28);
            lbMa_Kho.TabIndex = 35;
            lbMa_Kho.Text = "Mã kho";
            lbMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbMa_Kho.TextStringID = 419;
            // 
            // tMa_Kho
            // 
            tMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            tMa_Kho.EmptyIsValid = true;
            tMa_Kho.FieldDisplay = "Ten_Kho";
            tMa_Kho.FieldName = "";
            tMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Kho.FoundIsValid = true;
            tMa_Kho.Location = new System.Drawing.Point(108, 332);
            tMa_Kho.MaxLength = 32;
            tMa_Kho.Name = "tMa_Kho";
            tMa_Kho.OldValue = null;
            tMa_Kho.Size = new System.Drawing.Size(100, 20);
            tMa_Kho.TabIndex = 36;
            tMa_Kho.TableName = "KhoFilter";
            tMa_Kho.TargetTranslatorTextBox = null;
            tMa_Kho.TextDisplay = tMa_Kho_Dc;
            tMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tMa_Kho.Value = ((object)(resources.GetObject("tMa_Kho.Value")));
            // 
            // tMa_Kho_Dc
            // 
            tMa_Kho_Dc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tMa_Kho_Dc.BackColor = System.Drawing.SystemColors.Control;
            tMa_Kho_Dc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tMa_Kho_Dc.Enabled = false;
            tMa_Kho_Dc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Kho_Dc.ForeColor = System.Drawing.Color.Blue;
            tMa_Kho_Dc.Location = new System.Drawing.Point(214, 336);
            tMa_Kho_Dc.Name = "tMa_Kho_Dc";
            tMa_Kho_Dc.OldValue = null;
            tMa_Kho_Dc.Size = new System.Drawing.Size(685, 13);
            tMa_Kho_Dc.TabIndex = 37;
            tMa_Kho_Dc.TargetTranslatorTextBox = null;
            tMa_Kho_Dc.Value = ((object)(resources.GetObject("tMa_Kho_Dc.Value")));
            // 
            // lbMa_Vt
            // 
            lbMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbMa_Vt.Location = new System.Drawing.Point(12, 264);
            lbMa_Vt.Name = "lbMa_Vt";
            lbMa_Vt.Size = new System.Drawing.Size(92, 28);
            lbMa_Vt.TabIndex = 29;
            lbMa_Vt.Text = "Mã vật tư";
            lbMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbMa_Vt.TextStringID = 325;
            // 
            // tMa_Vt
            // 
            tMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            tMa_Vt.EmptyIsValid = true;
            tMa_Vt.FieldDisplay = "Ten_Vt";
            tMa_Vt.FieldName = "";
            tMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Vt.FoundIsValid = true;
            tMa_Vt.Location = new System.Drawing.Point(108, 268);
            tMa_Vt.MaxLength = 32;
            tMa_Vt.Name = "tMa_Vt";
            tMa_Vt.OldValue = null;
            tMa_Vt.Size = new System.Drawing.Size(100, 20);
            tMa_Vt.TabIndex = 30;
            tMa_Vt.TableName = "vpInvoiceA81-Vt";
            tMa_Vt.TargetTranslatorTextBox = null;
            tMa_Vt.TextDisplay = tMa_Vt_Dc;
            tMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tMa_Vt.Value = ((object)(resources.GetObject("tMa_Vt.Value")));
            // 
            // tMa_Vt_Dc
            // 
            tMa_Vt_Dc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tMa_Vt_Dc.BackColor = System.Drawing.SystemColors.Control;
            tMa_Vt_Dc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tMa_Vt_Dc.Enabled = false;
            tMa_Vt_Dc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Vt_Dc.ForeColor = System.Drawing.Color.Blue;
            tMa_Vt_Dc.Location = new System.Drawing.Point(214, 272);
            tMa_Vt_Dc.Name = "tMa_Vt_Dc";
            tMa_Vt_Dc.OldValue = null;
            tMa_Vt_Dc.Size = new System.Drawing.Size(685, 13);
            tMa_Vt_Dc.TabIndex = 31;
            tMa_Vt_Dc.TargetTranslatorTextBox = null;
            tMa_Vt_Dc.Value = ((object)(resources.GetObject("tMa_Vt_Dc.Value")));
            // 
            // lbDien_Giai
            // 
            lbDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbDien_Giai.Location = new System.Drawing.Point(12, 392);
            lbDien_Giai.Name = "lbDien_Giai";
            lbDien_Giai.Size = new System.Drawing.Size(92, 28);
            lbDien_Giai.TabIndex = 41;
            lbDien_Giai.Text = "Diễn giải";
            lbDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbDien_Giai.TextStringID = 345;
            // 
            // tDien_Giai
            // 
            tDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tDien_Giai.Location = new System.Drawing.Point(108, 396);
            tDien_Giai.MaxLength = 254;
            tDien_Giai.Name = "tDien_Giai";
            tDien_Giai.OldValue = null;
            tDien_Giai.Size = new System.Drawing.Size(791, 20);
            tDien_Giai.TabIndex = 42;
            tDien_Giai.TargetTranslatorTextBox = null;
            tDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            tDien_Giai.Value = ((object)(resources.GetObject("tDien_Giai.Value")));
            // 
            // lbGhi_Chu
            // 
            lbGhi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbGhi_Chu.Location = new System.Drawing.Point(12, 424);
            lbGhi_Chu.Name = "lbGhi_Chu";
            lbGhi_Chu.Size = new System.Drawing.Size(92, 28);
            lbGhi_Chu.TabIndex = 43;
            lbGhi_Chu.Text = "Ghi chú";
            lbGhi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbGhi_Chu.TextStringID = 330;
            // 
            // tGhi_Chu
            // 
            tGhi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tGhi_Chu.Location = new System.Drawing.Point(108, 428);
            tGhi_Chu.MaxLength = 254;
            tGhi_Chu.Name = "tGhi_Chu";
            tGhi_Chu.OldValue = null;
            tGhi_Chu.Size = new System.Drawing.Size(791, 20);
            tGhi_Chu.TabIndex = 44;
            tGhi_Chu.TargetTranslatorTextBox = null;
            tGhi_Chu.Value = ((object)(resources.GetObject("tGhi_Chu.Value")));
            // 
            // lbMa_Loai
            // 
            lbMa_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbMa_Loai.Location = new System.Drawing.Point(12, 456);
            lbMa_Loai.Name = "lbMa_Loai";
            lbMa_Loai.Size = new System.Drawing.Size(92, 28);
            lbMa_Loai.TabIndex = 45;
            lbMa_Loai.Text = "Mã loại";
            lbMa_Loai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbMa_Loai.TextStringID = 271;
            // 
            // tMa_Loai1
            // 
            tMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            tMa_Loai1.EmptyIsValid = true;
            tMa_Loai1.FieldName = "";
            tMa_Loai1.FirstFilter = "1=1";
            tMa_Loai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Loai1.FoundIsValid = true;
            tMa_Loai1.Location = new System.Drawing.Point(108, 460);
            tMa_Loai1.MaxLength = 32;
            tMa_Loai1.Name = "tMa_Loai1";
            tMa_Loai1.OldValue = null;
            tMa_Loai1.Size = new System.Drawing.Size(262, 20);
            tMa_Loai1.TabIndex = 46;
            tMa_Loai1.TableName = "Ma_FilterLoaiKXuat";
            tMa_Loai1.TargetTranslatorTextBox = null;
            tMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tMa_Loai1.Value = ((object)(resources.GetObject("tMa_Loai1.Value")));
            // 
            // tMa_Loai2
            // 
            tMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
            tMa_Loai2.EmptyIsValid = true;
            tMa_Loai2.FieldName = "";
            tMa_Loai2.FirstFilter = "2=2";
            tMa_Loai2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Loai2.FoundIsValid = true;
            tMa_Loai2.Location = new System.Drawing.Point(372, 460);
            tMa_Loai2.MaxLength = 32;
            tMa_Loai2.Name = "tMa_Loai2";
            tMa_Loai2.OldValue = null;
            tMa_Loai2.Size = new System.Drawing.Size(264, 20);
            tMa_Loai2.TabIndex = 47;
            tMa_Loai2.TableName = "Ma_FilterLoaiKXuat";
            tMa_Loai2.TargetTranslatorTextBox = null;
            tMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tMa_Loai2.Value = ((object)(resources.GetObject("tMa_Loai2.Value")));
            // 
            // tMa_Loai3
            // 
            tMa_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
            tMa_Loai3.EmptyIsValid = true;
            tMa_Loai3.FieldName = "";
            tMa_Loai3.FirstFilter = "3=3";
            tMa_Loai3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_Loai3.FoundIsValid = true;
            tMa_Loai3.Location = new System.Drawing.Point(638, 460);
            tMa_Loai3.MaxLength = 32;
            tMa_Loai3.Name = "tMa_Loai3";
            tMa_Loai3.OldValue = null;
            tMa_Loai3.Size = new System.Drawing.Size(262, 20);
            tMa_Loai3.TabIndex = 48;
            tMa_Loai3.TableName = "Ma_FilterLoaiKXuat";
            tMa_Loai3.TargetTranslatorTextBox = null;
            tMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tMa_Loai3.Value = ((object)(resources.GetObject("tMa_Loai3.Value")));
            // 
            // btnSelect
            // 
            btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnSelect.Location = new System.Drawing.Point(653, 571);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new System.Drawing.Size(120, 23);
            btnSelect.TabIndex = 58;
            btnSelect.Text = "Chọn";
            btnSelect.TextStringID = 275;
            btnSelect.UseVisualStyleBackColor = true;
            btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnClose.Location = new System.Drawing.Point(779, 571);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(120, 23);
            btnClose.TabIndex = 59;
            btnClose.Text = "Thoát";
            btnClose.TextStringID = 274;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tMa_NVBH_Dc
            // 
            tMa_NVBH_Dc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tMa_NVBH_Dc.BackColor = System.Drawing.SystemColors.Control;
            tMa_NVBH_Dc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tMa_NVBH_Dc.Enabled = false;
            tMa_NVBH_Dc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_NVBH_Dc.ForeColor = System.Drawing.Color.Blue;
            tMa_NVBH_Dc.Location = new System.Drawing.Point(678, 176);
            tMa_NVBH_Dc.Name = "tMa_NVBH_Dc";
            tMa_NVBH_Dc.OldValue = null;
            tMa_NVBH_Dc.Size = new System.Drawing.Size(221, 13);
            tMa_NVBH_Dc.TabIndex = 54;
            tMa_NVBH_Dc.TargetTranslatorTextBox = null;
            tMa_NVBH_Dc.Value = ((object)(resources.GetObject("tMa_NVBH_Dc.Value")));
            // 
            // tMa_NVGH_Dc
            // 
            tMa_NVGH_Dc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tMa_NVGH_Dc.BackColor = System.Drawing.SystemColors.Control;
            tMa_NVGH_Dc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tMa_NVGH_Dc.Enabled = false;
            tMa_NVGH_Dc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_NVGH_Dc.ForeColor = System.Drawing.Color.Blue;
            tMa_NVGH_Dc.Location = new System.Drawing.Point(678, 208);
            tMa_NVGH_Dc.Name = "tMa_NVGH_Dc";
            tMa_NVGH_Dc.OldValue = null;
            tMa_NVGH_Dc.Size = new System.Drawing.Size(221, 13);
            tMa_NVGH_Dc.TabIndex = 57;
            tMa_NVGH_Dc.TargetTranslatorTextBox = null;
            tMa_NVGH_Dc.Value = ((object)(resources.GetObject("tMa_NVGH_Dc.Value")));
            // 
            // tMa_NVBH
            // 
            tMa_NVBH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tMa_NVBH.DisabledForeColor = System.Drawing.Color.Empty;
            tMa_NVBH.EmptyIsValid = true;
            tMa_NVBH.FieldDisplay = "Ten_Nv";
            tMa_NVBH.FieldName = "";
            tMa_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_NVBH.FoundIsValid = true;
            tMa_NVBH.Location = new System.Drawing.Point(572, 172);
            tMa_NVBH.MaxLength = 32;
            tMa_NVBH.Name = "tMa_NVBH";
            tMa_NVBH.OldValue = null;
            tMa_NVBH.Size = new System.Drawing.Size(100, 20);
            tMa_NVBH.TabIndex = 53;
            tMa_NVBH.TableName = "vpInvoiceA81-NvBh";
            tMa_NVBH.TargetTranslatorTextBox = null;
            tMa_NVBH.TextDisplay = tMa_NVBH_Dc;
            tMa_NVBH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tMa_NVBH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tMa_NVBH.Value = ((object)(resources.GetObject("tMa_NVBH.Value")));
            // 
            // lbMa_NVBH
            // 
            lbMa_NVBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbMa_NVBH.Location = new System.Drawing.Point(476, 168);
            lbMa_NVBH.Name = "lbMa_NVBH";
            lbMa_NVBH.Size = new System.Drawing.Size(92, 28);
            lbMa_NVBH.TabIndex = 52;
            lbMa_NVBH.Text = "Nhân viên BH";
            lbMa_NVBH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lbMa_NVBH.TextStringID = 2079;
            // 
            // tMa_NVGH
            // 
            tMa_NVGH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tMa_NVGH.DisabledForeColor = System.Drawing.Color.Empty;
            tMa_NVGH.EmptyIsValid = true;
            tMa_NVGH.FieldDisplay = "Ten_Nv";
            tMa_NVGH.FieldName = "";
            tMa_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tMa_NVGH.FoundIsValid = true;
            tMa_NVGH.Location = new System.Drawing.Point(572, 204);
            tMa_NVGH.MaxLength = 32;
            tMa_NVGH.Name = "tMa_NVGH";
            tMa_NVGH.OldValue = null;
            tMa_NVGH.Size = new System.Drawing.Size(100, 20);
            tMa_NVGH.TabIndex = 56;
            tMa_NVGH.TableName = "vpInvoiceA81-NvVc";
            tMa_NVGH.TargetTranslatorTextBox = null;
            tMa_NVGH.TextDisplay = tMa_NVGH_Dc;
            tMa_NVGH.UserTextLength = EZInstance.TextControlLength.ItemCode;
            tMa_NVGH.UserTrimMode = EZInstance.TextControlTrimMode.All;
            tMa_NVGH.Value = ((object)(resources.GetObject("tMa_NVGH.Value")));
            // 
            // lbMa_NVGH
            // 
            lbMa_NVGH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbMa_NVGH.Location = new System.Drawing.Point(476, 200);
            lbMa_NVGH.Name = "lbMa_NVGH";
            lbMa_NVGH.Size = new System.Drawing.Size(92, 28);
            lbMa_NVGH.TabIndex = 55;
            lbMa_NVGH.Text = "NV Sửa";
            lbMa_NVGH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lbMa_NVGH.TextStringID = 2080;
            // 
            // tInvoicePostedHint
            // 
            tInvoicePostedHint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tInvoicePostedHint.Location = new System.Drawing.Point(572, 33);
            tInvoicePostedHint.MaxLength = 128;
            tInvoicePostedHint.Multiline = true;
            tInvoicePostedHint.Name = "tInvoicePostedHint";
            tInvoicePostedHint.OldValue = null;
            tInvoicePostedHint.ReadOnly = true;
            tInvoicePostedHint.Size = new System.Drawing.Size(100, 76);
            tInvoicePostedHint.TabIndex = 6;
            tInvoicePostedHint.TabStop = false;
            tInvoicePostedHint.TargetTranslatorTextBox = null;
            tInvoicePostedHint.Text = "InvoicePostedHint";
            tInvoicePostedHint.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            tInvoicePostedHint.Value = "InvoicePostedHint";
            tInvoicePostedHint.Visible = false;
            // 
            // lbInvoicePosted
            // 
            lbInvoicePosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lbInvoicePosted.Location = new System.Drawing.Point(476, 8);
            lbInvoicePosted.Name = "lbInvoicePosted";
            lbInvoicePosted.Size = new System.Drawing.Size(92, 28);
            lbInvoicePosted.TabIndex = 4;
            lbInvoicePosted.Text = "InvoicePosted";
            lbInvoicePosted.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lbInvoicePosted.TextStringID = 2134;
            lbInvoicePosted.Visible = false;
            // 
            // tInvoicePosted
            // 
            tInvoicePosted.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            tInvoicePosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            tInvoicePosted.InputMask = "0";
            tInvoicePosted.Location = new System.Drawing.Point(572, 12);
            tInvoicePosted.Name = "tInvoicePosted";
            tInvoicePosted.OldValue = null;
            tInvoicePosted.Size = new System.Drawing.Size(23, 20);
            tInvoicePosted.TabIndex = 5;
            tInvoicePosted.TargetTranslatorTextBox = null;
            tInvoicePosted.Text = "1";
            tInvoicePosted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            tInvoicePosted.Value = "1";
            tInvoicePosted.Visible = false;
            tInvoicePosted.Leave += new System.EventHandler(this.tInvoicePosted_Leave);
            tInvoicePosted.Enter += new System.EventHandler(this.tInvoicePosted_Enter);
            // 
            // FormCTBHFilter
            // 
            this.CancelButton = btnClose;
            this.ClientSize = new System.Drawing.Size(911, 606);
            this.Controls.Add(tInvoicePostedHint);
            this.Controls.Add(lbInvoicePosted);
            this.Controls.Add(tInvoicePosted);
            this.Controls.Add(tMa_NVBH_Dc);
            this.Controls.Add(tMa_NVGH_Dc);
            this.Controls.Add(tMa_NVBH);
            this.Controls.Add(lbMa_NVBH);
            this.Controls.Add(tMa_NVGH);
            this.Controls.Add(lbMa_NVGH);
            this.Controls.Add(tMa_Nvvc_Dc);
            this.Controls.Add(tMa_Nvvc);
            this.Controls.Add(lbMa_Nvvc);
            this.Controls.Add(tMa_Kho_Dc);
            this.Controls.Add(tMa_Kho);
            this.Controls.Add(lbMa_Kho);
            this.Controls.Add(tMa_Nx_Dc);
            this.Controls.Add(tMa_Nx);
            this.Controls.Add(lbMa_Nx);
            this.Controls.Add(btnClose);
            this.Controls.Add(btnSelect);
            this.Controls.Add(tMa_Tte);
            this.Controls.Add(tTien2);
            this.Controls.Add(tTien1);
            this.Controls.Add(tMa_Vt_Dc);
            this.Controls.Add(tMa_Nvbh_Dc);
            this.Controls.Add(tMa_Bp_Dc);
            this.Controls.Add(tMa_Km_Dc);
            this.Controls.Add(tMa_Kh_Dc);
            this.Controls.Add(galbeTia_DT);
            this.Controls.Add(tMa_Vt);
            this.Controls.Add(tMa_Nvbh);
            this.Controls.Add(tMa_Bp);
            this.Controls.Add(tMa_Km);
            this.Controls.Add(lbMa_Vt);
            this.Controls.Add(tMa_Loai3);
            this.Controls.Add(tMa_Loai2);
            this.Controls.Add(tMa_Loai1);
            this.Controls.Add(galbeTia_Du);
            this.Controls.Add(lbMa_Nvbh);
            this.Controls.Add(galbeTia);
            this.Controls.Add(lbMa_Bp);
            this.Controls.Add(lbTien1);
            this.Controls.Add(lbMa_Km);
            this.Controls.Add(lbMa_Loai);
            this.Controls.Add(lbMa_Tte);
            this.Controls.Add(lbTk_Du);
            this.Controls.Add(lbTk);
            this.Controls.Add(tSo_Ct2);
            this.Controls.Add(tGhi_Chu);
            this.Controls.Add(tDien_Giai);
            this.Controls.Add(tSo_Ct1);
            this.Controls.Add(tNgay_Ct2);
            this.Controls.Add(lbTien2);
            this.Controls.Add(lbGhi_Chu);
            this.Controls.Add(lbSo_Ct2);
            this.Controls.Add(lbNgay_Ct2);
            this.Controls.Add(lbDien_Giai);
            this.Controls.Add(tNgay_Ct1);
            this.Controls.Add(lbSo_Ct1);
            this.Controls.Add(lbNgay_Ct1);
            this.Controls.Add(rPosted);
            this.Controls.Add(rLocked);
            this.Controls.Add(rFilterByUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTBHFilter";
            this.Text = "Lọc chứng từ bán hàng";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.rFilterByUser, 0);
            this.Controls.SetChildIndex(this.rLocked, 0);
            this.Controls.SetChildIndex(this.rPosted, 0);
            this.Controls.SetChildIndex(this.lbNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lbSo_Ct1, 0);
            this.Controls.SetChildIndex(this.tNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lbDien_Giai, 0);
            this.Controls.SetChildIndex(this.lbNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.lbSo_Ct2, 0);
            this.Controls.SetChildIndex(this.lbGhi_Chu, 0);
            this.Controls.SetChildIndex(this.lbTien2, 0);
            this.Controls.SetChildIndex(this.tNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.tSo_Ct1, 0);
            this.Controls.SetChildIndex(this.tDien_Giai, 0);
            this.Controls.SetChildIndex(this.tGhi_Chu, 0);
            this.Controls.SetChildIndex(this.tSo_Ct2, 0);
            this.Controls.SetChildIndex(this.lbTk, 0);
            this.Controls.SetChildIndex(this.lbTk_Du, 0);
            this.Controls.SetChildIndex(this.lbMa_Tte, 0);
            this.Controls.SetChildIndex(this.lbMa_Loai, 0);
            this.Controls.SetChildIndex(this.lbMa_Km, 0);
            this.Controls.SetChildIndex(this.lbTien1, 0);
            this.Controls.SetChildIndex(this.lbMa_Bp, 0);
            this.Controls.SetChildIndex(this.galbeTia, 0);
            this.Controls.SetChildIndex(this.lbMa_Nvbh, 0);
            this.Controls.SetChildIndex(this.galbeTia_Du, 0);
            this.Controls.SetChildIndex(this.tMa_Loai1, 0);
            this.Controls.SetChildIndex(this.tMa_Loai2, 0);
            this.Controls.SetChildIndex(this.tMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lbMa_Vt, 0);
            this.Controls.SetChildIndex(this.tMa_Km, 0);
            this.Controls.SetChildIndex(this.tMa_Bp, 0);
            this.Controls.SetChildIndex(this.tMa_Nvbh, 0);
            this.Controls.SetChildIndex(this.tMa_Vt, 0);
            this.Controls.SetChildIndex(this.galbeTia_DT, 0);
            this.Controls.SetChildIndex(this.tMa_Kh_Dc, 0);
            this.Controls.SetChildIndex(this.tMa_Km_Dc, 0);
            this.Controls.SetChildIndex(this.tMa_Bp_Dc, 0);
            this.Controls.SetChildIndex(this.tMa_Nvbh_Dc, 0);
            this.Controls.SetChildIndex(this.tMa_Vt_Dc, 0);
            this.Controls.SetChildIndex(this.tTien1, 0);
            this.Controls.SetChildIndex(this.tTien2, 0);
            this.Controls.SetChildIndex(this.tMa_Tte, 0);
            this.Controls.SetChildIndex(this.btnSelect, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.lbMa_Nx, 0);
            this.Controls.SetChildIndex(this.tMa_Nx, 0);
            this.Controls.SetChildIndex(this.tMa_Nx_Dc, 0);
            this.Controls.SetChildIndex(this.lbMa_Kho, 0);
            this.Controls.SetChildIndex(this.tMa_Kho, 0);
            this.Controls.SetChildIndex(this.tMa_Kho_Dc, 0);
            this.Controls.SetChildIndex(this.lbMa_Nvvc, 0);
            this.Controls.SetChildIndex(this.tMa_Nvvc, 0);
            this.Controls.SetChildIndex(this.tMa_Nvvc_Dc, 0);
            this.Controls.SetChildIndex(this.lbMa_NVGH, 0);
            this.Controls.SetChildIndex(this.tMa_NVGH, 0);
            this.Controls.SetChildIndex(this.lbMa_NVBH, 0);
            this.Controls.SetChildIndex(this.tMa_NVBH, 0);
            this.Controls.SetChildIndex(this.tMa_NVGH_Dc, 0);
            this.Controls.SetChildIndex(this.tMa_NVBH_Dc, 0);
            this.Controls.SetChildIndex(this.tInvoicePosted, 0);
            this.Controls.SetChildIndex(this.lbInvoicePosted, 0);
            this.Controls.SetChildIndex(this.tInvoicePostedHint, 0);
            rFilterByUser.ResumeLayout(false);
            rFilterByUser.PerformLayout();
            rPosted.ResumeLayout(false);
            rPosted.PerformLayout();
            rLocked.ResumeLayout(false);
            rLocked.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Has a setter, so a caller that reuses the form can clear the flag before showing it
        /// again.
        /// </summary>
        public bool CheckAccepted
        {
            get { return blCheckAccepted; }
            set { blCheckAccepted = value; }
        }
        /// <summary>
        /// Write-only. It shows or hides the InvoicePosted label and field together and does not
        /// change the hint box.
        /// </summary>
        public bool IsEInvoice
        {
            set { lbInvoicePosted.Visible = value;
                tInvoicePosted.Visible = value; }
        }
        public object Ngay_Ct1
        {
            // Returns DBNull for an empty date. Otherwise it casts the value to DateTime and
            // stores it in EZInstance.StartWorkingDate, so just reading this property changes the
            // shared date that the setter falls back to.
            get { if (tNgay_Ct1.Value != System.DBNull.Value) 
                {
                    EZInstance.StartWorkingDate = (DateTime)tNgay_Ct1.Value;
                    return EZInstance.StartWorkingDate; 
                }
                else return System.DBNull.Value;
            }
            set
            {
                // Null or DBNull is replaced by the shared start date, so this setter never passes
                // an empty value to the date box.
                if (value == System.DBNull.Value || value == null)
                    value = EZInstance.StartWorkingDate;
                tNgay_Ct1.Value = value;
            }
        }
        public object Ngay_Ct2
        {
            get
            {
                // Like Ngay_Ct1, reading a non-empty value also writes it to
                // EZInstance.EndWorkingDate.
                if (tNgay_Ct2.Value != System.DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)tNgay_Ct2.Value;
                    return EZInstance.EndWorkingDate;
                }
                else return System.DBNull.Value;
            }
            set
            {
                // Null or DBNull falls back to the shared end date, which the last non-empty read
                // of this property set.
                if (value == System.DBNull.Value || value == null)
                    value = EZInstance.EndWorkingDate;
                tNgay_Ct2.Value = value;
            }
        }
        public object So_Ct1
        {
            get { return tSo_Ct1.Value; }
            set { tSo_Ct1.Value = value; }
        }
        public object So_Ct2
        {
            get { return tSo_Ct2.Value; }
            set { tSo_Ct2.Value = value; }
        }
        public object Tk
        {
            get { return galbeTia.Value; }
            set { galbeTia.Value = value; }
        }
        public object Tk_Du
        {
            get { return galbeTia_Du.Value; }
            set { galbeTia_Du.Value = value; }
        }
        public object Tien1
        {
            get { return tTien1.Value; }
            set { tTien1.Value = value; }
        }
        public object Tien2
        {
            get { return tTien2.Value; }
            set { tTien2.Value = value; }
        }
        public object Ma_Tte
        {
            get { return tMa_Tte.Value; }
            set { tMa_Tte.Value = value; }
        }
        public object Ma_Km
        {
            get { return tMa_Km.Value; }
            set { tMa_Km.Value = value; }
        }
        public object Ma_Bp
        {
            get { return tMa_Bp.Value; }
            set { tMa_Bp.Value = value; }
        }
        /// <summary>
        /// tMa_NVBH is a second lookup on the vpInvoiceA81-NvBh source, separate from tMa_Nvbh,
        /// which Ma_Hd exposes.
        /// </summary>
        public object Ma_NVBH
        {
            get { return tMa_NVBH.Value; }
            set { tMa_NVBH.Value = value; }
        }
        /// <summary>
        /// tMa_NVGH uses the vpInvoiceA81-NvVc source, the same source as tMa_Nvvc behind Ma_Vt.
        /// </summary>
        public object Ma_NVGH
        {
            get { return tMa_NVGH.Value; }
            set { tMa_NVGH.Value = value; }
        }
        /// <summary>
        /// Backed by tMa_Nvbh, the employee lookup on the vpInvoiceA81-NvBh source.
        /// </summary>
        public object Ma_Hd
        {
            get { return tMa_Nvbh.Value; }
            set { tMa_Nvbh.Value = value; }
        }
        /// <summary>
        /// Backed by tMa_Vt, the lookup on the vpInvoiceA81-Vt source.
        /// </summary>
        public object Ma_Dt
        {
            get { return tMa_Vt.Value; }
            set { tMa_Vt.Value = value; }
        }
        public object Ma_Nx
        {
            get { return tMa_Nx.Value; }
            set { tMa_Nx.Value = value; }
        }
        public object Ma_Kho
        {
            get { return tMa_Kho.Value; }
            set { tMa_Kho.Value = value; }
        }
        /// <summary>
        /// Backed by tMa_Nvvc on the vpInvoiceA81-NvVc source; tMa_Vt is reached through Ma_Dt
        /// instead.
        /// </summary>
        public object Ma_Vt
        {
            get { return tMa_Nvvc.Value; }
            set { tMa_Nvvc.Value = value; }
        }
        public object Dien_Giai
        {
            get { return tDien_Giai.Value; }
            set { tDien_Giai.Value = value; }
        }
        public object Ghi_Chu
        {
            get { return tGhi_Chu.Value; }
            set { tGhi_Chu.Value = value; }
        }
        public object Ma_Loai1
        {
            get { return tMa_Loai1.Value; }
            set { tMa_Loai1.Value = value; }
        }
        public object Ma_Loai2
        {
            get { return tMa_Loai2.Value; }
            set { tMa_Loai2.Value = value; }
        }
        public object Ma_Loai3
        {
            get { return tMa_Loai3.Value; }
            set { tMa_Loai3.Value = value; }
        }
        /// <summary>
        /// Passes the option group's integer Value through unchanged in both directions.
        /// </summary>
        public int FilterByUser
        {
            get { return rFilterByUser.Value; }
            set { rFilterByUser.Value = value; }
        }

        public int InvoicePosted
        {
            // Parses the field text as a short and widens it to int, so the default "1" gives 1.
            // Text that is not a number makes short.Parse throw a FormatException.
            get {return  short.Parse(tInvoicePosted.Value.ToString()); }
            // Stores the number as its decimal string, so setting 0 puts "0" in the field.
            set { tInvoicePosted.Value = value.ToString(); }
        }
        public int Posted
        {
            // Posted reads the rLocked group, whose options are Chưa, Đã có, rLockedPart and Tất
            // cả.
            get { return rLocked.Value; }
            set { rLocked.Value = value; }
        }
        public int Locked
        {
            // Locked reads the rPosted group, whose options are Đã, Chưa and Tất cả.
            get { return rPosted.Value; }
            set { rPosted.Value = value; }
        }

        #endregion Properties

        #region Events

        // Ctrl + Enter
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter runs the accept path from any field. Returning true consumes the key, so
            // the focused control and the base form never handle it.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                tInvoicePosted_Leave();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void tInvoicePosted_Enter(object sender, EventArgs e)
        {
            // Shows the hint only while the InvoicePosted field has focus.
            tInvoicePostedHint.Visible = true;
        }

        private void tInvoicePosted_Leave(object sender, EventArgs e)
        {
            // Hides the hint again once focus moves away.
            tInvoicePostedHint.Visible = false;
        }

        /// <summary>
        /// Not wired to the Leave event; the two-argument overload above handles that. The flag is
        /// set before Close, so it is already true when the caller's ShowDialog or Show returns
        /// control.
        /// </summary>
        private void tInvoicePosted_Leave()
        {

            blCheckAccepted = true;
            this.Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Same result as Ctrl+Enter: mark the filter as accepted and close.
            tInvoicePosted_Leave();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Leaves CheckAccepted unchanged. Because btnClose also carries DialogResult.Cancel, a
            // modal caller gets Cancel back.
            this.Close();
        }
        #endregion Events  
    }
}
