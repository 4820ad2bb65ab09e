/*
 * A read-only viewer that shows one invoice history record. The caller sets InvoiceLogOrder, and
 * optionally TransactionType or EZInvoiceParameters, then calls BindMasterRow. BindMasterRow asks
 * EZInvoiceParameters.EZInvoiceMethod for the history row matching HistoryType and that order, and
 * copies its columns into the designer's controls. BindStateFields then fills two status boxes
 * from the same row. Each data control is set read-only or disabled in the designer, and Escape
 * closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;

using EZManager;
using EZInstance;
using NorvaVel;
using RALNOBEX.Controls;
using EZInstance.Base;
using EZInstance.Security;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Summary description for FormVATViewer.
    /// </summary>
    public class FormVATViewer : FormControl
    {
        private IContainer components;
        public TextDate txtNgay_Ct;
        public TextDate txtNgay_Ps;
        private LabelControl label20;
        private LabelControl label19;
        private LabelControl label15;
        private TextControl txtSo_Ps;
        public TextControl txtSo_Ct;
        private TextControl txtDien_thoai0;
        private GBoxControl gBoxControl1;
        private TextOption txtIkey;
        private LabelControl label26;
        private LabelControl label33;
        private LabelControl label39;
        private TextNumeric txtTien_Ck0;
        private TextNumeric txtTien_Hang;
        private LabelControl label41;
        private TextNumeric txtTien_Msp;
        private LabelControl label53;
        private TextOption txtTstamp0;
        private TextOption txtFlags;
        private TextOption txtImagefiletype;
        private TextOption txtPrinted;
        private TextOption txtNewmode;
        private TextOption txtPrintsettings;
        private TextOption txtInvoicesettingkey0;
        private TextControl txtZinvoicesettingkey0;
        private TextControl txtImagefilename;
        private TextControl txtLog_Date;
        private TextControl txtUserName0;
        private LabelControl label66;
        private LabelControl label68;
        private TextSearch txtKey_Tktkth0;
        private TextSearch txtInvoiceregularkey;
        private LabelControl label96;
        private LabelControl label97;
        private LabelControl label98;
        private LabelControl label108;
        private TextSearch txtKey_Tktkkh0;
        private LabelControl label114;
        private LabelControl label119;
        private LabelControl label120;
        private TextSearch txtUserkey0;
        private LabelControl label121;
        private LabelControl label122;
        private LabelControl label124;
        private LabelControl label128;
        private LabelControl label130;
        private LabelControl label134;
        public TextControl txtSo_Seri0;
        public TextControl txtGhi_Chu;
        public TextControl txtDien_Giai;
        public TextControl txtMa_DtGTGT;
        public TextControl txtTen_DtGTGT;
        private LabelControl label115;
        private TextOption txtProcess;
        private LabelControl label9;
        private TextSearchCustomControl txtOldKey;
        private LabelControl label20053;
        private TextSearchCustomControl txtZersion;
        private LabelControl label20054;
        /// <summary>
        /// Backing field for EZInvoiceParameters; it is created on first read if nothing was
        /// assigned.
        /// </summary>
        private EZInvoiceLib fParameters;
        /// <summary>
        /// Row loaded by BindMasterRow. It is null until then, and BindStateFields reads it, so it
        /// must run after the row is set.
        /// </summary>
        private DataRow fHistoryRow;
        /// <summary>
        /// An empty value makes TransactionType fall back to the parameters object's
        /// TransactionType.
        /// </summary>
        private string fInvoiceRf = string.Empty;
        /// <summary>
        /// Key of the history record to show. It starts as DBNull and is passed unchanged to
        /// GetMasterHistoryDataRow.
        /// </summary>
        private object fInvoiceLogOrder = DBNull.Value;		

        /// <summary>
        /// The constructor.
        /// </summary>
        public FormVATViewer()
        {
            //
            // Required for Windows Form Designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Disposes any allocated resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the component container is released only on an explicit
            // Dispose, not during finalization.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVATViewer));
            this.txtNgay_Ct = new RALNOBEX.Controls.TextDate();
            this.txtNgay_Ps = new RALNOBEX.Controls.TextDate();
            this.label20 = new RALNOBEX.Controls.LabelControl();
            this.label19 = new RALNOBEX.Controls.LabelControl();
            this.label15 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ps = new RALNOBEX.Controls.TextControl();
            this.txtSo_Ct = new RALNOBEX.Controls.TextControl();
            this.txtDien_thoai0 = new RALNOBEX.Controls.TextControl();
            this.gBoxControl1 = new RALNOBEX.Controls.GBoxControl();
            this.txtIkey = new RALNOBEX.Controls.TextOption();
            this.label26 = new RALNOBEX.Controls.LabelControl();
            this.label33 = new RALNOBEX.Controls.LabelControl();
            this.label39 = new RALNOBEX.Controls.LabelControl();
            this.txtTien_Ck0 = new RALNOBEX.Controls.TextNumeric();
            this.txtTien_Hang = new RALNOBEX.Controls.TextNumeric();
            this.label41 = new RALNOBEX.Controls.LabelControl();
            this.txtTien_Msp = new RALNOBEX.Controls.TextNumeric();
            this.label53 = new RALNOBEX.Controls.LabelControl();
            this.txtTstamp0 = new RALNOBEX.Controls.TextOption();
            this.txtFlags = new RALNOBEX.Controls.TextOption();
            this.txtImagefiletype = new RALNOBEX.Controls.TextOption();
            this.txtPrinted = new RALNOBEX.Controls.TextOption();
            this.txtNewmode = new RALNOBEX.Controls.TextOption();
            this.txtPrintsettings = new RALNOBEX.Controls.TextOption();
            this.txtInvoicesettingkey0 = new RALNOBEX.Controls.TextOption();
            this.txtZinvoicesettingkey0 = new RALNOBEX.Controls.TextControl();
            this.txtImagefilename = new RALNOBEX.Controls.TextControl();
            this.txtLog_Date = new RALNOBEX.Controls.TextControl();
            this.txtUserName0 = new RALNOBEX.Controls.TextControl();
            this.label66 = new RALNOBEX.Controls.LabelControl();
            this.label68 = new RALNOBEX.Controls.LabelControl();
            this.txtKey_Tktkth0 = new RALNOBEX.Controls.TextSearch();
            this.txtInvoiceregularkey = new RALNOBEX.Controls.TextSearch();
            this.label96 = new RALNOBEX.Controls.LabelControl();
            this.label97 = new RALNOBEX.Controls.LabelControl();
            this.label98 = new RALNOBEX.Controls.LabelControl();
            this.label108 = new RALNOBEX.Controls.LabelControl();
            this.txtKey_Tktkkh0 = new RALNOBEX.Controls.TextSearch();
            this.label114 = new RALNOBEX.Controls.LabelControl();
            this.label119 = new RALNOBEX.Controls.LabelControl();
            this.label120 = new RALNOBEX.Controls.LabelControl();
            this.txtUserkey0 = new RALNOBEX.Controls.TextSearch();
            this.label121 = new RALNOBEX.Controls.LabelControl();
            this.label122 = new RALNOBEX.Controls.LabelControl();
            this.label124 = new RALNOBEX.Controls.LabelControl();
            this.label128 = new RALNOBEX.Controls.LabelControl();
            this.label130 = new RALNOBEX.Controls.LabelControl();
            this.label134 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Seri0 = new RALNOBEX.Controls.TextControl();
            this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtMa_DtGTGT = new RALNOBEX.Controls.TextControl();
            this.txtTen_DtGTGT = new RALNOBEX.Controls.TextControl();
            this.label115 = new RALNOBEX.Controls.LabelControl();
            this.txtProcess = new RALNOBEX.Controls.TextOption();
            this.label9 = new RALNOBEX.Controls.LabelControl();
            this.txtOldKey = new RALNOBEX.Controls.TextSearchCustomControl();
            this.label20053 = new RALNOBEX.Controls.LabelControl();
            this.txtZersion = new RALNOBEX.Controls.TextSearchCustomControl();
            this.label20054 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct.Enabled = false;
            this.txtNgay_Ct.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtNgay_Ct.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct.Location = new System.Drawing.Point(99, 52);
            this.txtNgay_Ct.Mask = StringDecryptor.Get(-1796285778);
            this.txtNgay_Ct.Name = StringDecryptor.Get(-1796283406);
            this.txtNgay_Ct.OldValue = null;
            this.txtNgay_Ct.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ct.TabIndex = 5;
            this.txtNgay_Ct.Value = resources.GetObject(StringDecryptor.Get(-1796283421));
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ps.Enabled = false;
            this.txtNgay_Ps.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtNgay_Ps.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ps.Location = new System.Drawing.Point(99, 10);
            this.txtNgay_Ps.Mask = StringDecryptor.Get(-1796285778);
            this.txtNgay_Ps.Name = StringDecryptor.Get(-1796283636);
            this.txtNgay_Ps.OldValue = null;
            this.txtNgay_Ps.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ps.TabIndex = 1;
            this.txtNgay_Ps.Value = resources.GetObject(StringDecryptor.Get(-1796283587));
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label20.Location = new System.Drawing.Point(184, 48);
            this.label20.Name = StringDecryptor.Get(-1796283510);
            this.label20.Size = new System.Drawing.Size(83, 28);
            this.label20.TabIndex = 6;
            this.label20.Text = StringDecryptor.Get(-1796283459);
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20.TextStringID = 270;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label19.Location = new System.Drawing.Point(12, 48);
            this.label19.Name = StringDecryptor.Get(-1796283612);
            this.label19.Size = new System.Drawing.Size(83, 28);
            this.label19.TabIndex = 4;
            this.label19.Text = StringDecryptor.Get(-1796225718);
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.TextStringID = 385;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label15.Location = new System.Drawing.Point(12, 6);
            this.label15.Name = StringDecryptor.Get(-1796283584);
            this.label15.Size = new System.Drawing.Size(83, 28);
            this.label15.TabIndex = 0;
            this.label15.Text = StringDecryptor.Get(-1796231061);
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.TextStringID = 564;
            // 
            // txtSo_Ps
            // 
            this.txtSo_Ps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtSo_Ps.BackColor = System.Drawing.Color.Aquamarine;
            this.txtSo_Ps.CheckTextSearched = false;
            this.txtSo_Ps.Enabled = false;
            this.txtSo_Ps.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtSo_Ps.Location = new System.Drawing.Point(845, 10);
            this.txtSo_Ps.Name = StringDecryptor.Get(-1796283775);
            this.txtSo_Ps.OldValue = null;
            this.txtSo_Ps.Size = new System.Drawing.Size(80, 20);
            this.txtSo_Ps.TabIndex = 2;
            this.txtSo_Ps.Text = StringDecryptor.Get(-1796283727);
            this.txtSo_Ps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSo_Ps.UserTextLength = EZInstance.TextControlLength.None;
            this.txtSo_Ps.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtSo_Ps.Value = StringDecryptor.Get(-1796283727);
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.CheckTextSearched = false;
            this.txtSo_Ct.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtSo_Ct.Location = new System.Drawing.Point(273, 52);
            this.txtSo_Ct.Name = StringDecryptor.Get(-1796283740);
            this.txtSo_Ct.OldValue = null;
            this.txtSo_Ct.ReadOnly = true;
            this.txtSo_Ct.Size = new System.Drawing.Size(90, 20);
            this.txtSo_Ct.TabIndex = 7;
            this.txtSo_Ct.UserTextLength = EZInstance.TextControlLength.None;
            this.txtSo_Ct.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtSo_Ct.Value = resources.GetObject(StringDecryptor.Get(-1796283561));
            // 
            // txtDien_thoai0
            // 
            this.txtDien_thoai0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.txtDien_thoai0.BackColor = System.Drawing.Color.Aquamarine;
            this.txtDien_thoai0.CheckTextSearched = false;
            this.txtDien_thoai0.Enabled = false;
            this.txtDien_thoai0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDien_thoai0.Location = new System.Drawing.Point(924, 10);
            this.txtDien_thoai0.Name = StringDecryptor.Get(-1796283712);
            this.txtDien_thoai0.OldValue = null;
            this.txtDien_thoai0.Size = new System.Drawing.Size(80, 20);
            this.txtDien_thoai0.TabIndex = 3;
            this.txtDien_thoai0.Text = StringDecryptor.Get(-1796283666);
            this.txtDien_thoai0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDien_thoai0.UserTextLength = EZInstance.TextControlLength.None;
            this.txtDien_thoai0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDien_thoai0.Value = StringDecryptor.Get(-1796283666);
            // 
            // gBoxControl1
            // 
            this.gBoxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.gBoxControl1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gBoxControl1.Location = new System.Drawing.Point(-5, 35);
            this.gBoxControl1.Name = StringDecryptor.Get(-1796284293);
            this.gBoxControl1.Size = new System.Drawing.Size(1026, 7);
            this.gBoxControl1.TabIndex = 23;
            this.gBoxControl1.TabStop = false;
            this.gBoxControl1.TextStringID = -1;
            // 
            // txtIkey
            // 
            this.txtIkey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIkey.CheckTextSearched = false;
            this.txtIkey.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtIkey.InputMask = StringDecryptor.Get(-1796227335);
            this.txtIkey.Location = new System.Drawing.Point(99, 532);
            this.txtIkey.Name = StringDecryptor.Get(-1796229301);
            this.txtIkey.OldValue = null;
            this.txtIkey.ReadOnly = true;
            this.txtIkey.Size = new System.Drawing.Size(18, 20);
            this.txtIkey.TabIndex = 48;
            this.txtIkey.Text = StringDecryptor.Get(-1796291065);
            this.txtIkey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIkey.UserTextLength = EZInstance.TextControlLength.None;
            this.txtIkey.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtIkey.Value = StringDecryptor.Get(-1796291065);
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label26.ForeColor = System.Drawing.Color.Blue;
            this.label26.Location = new System.Drawing.Point(126, 586);
            this.label26.Name = StringDecryptor.Get(-1796229123);
            this.label26.Size = new System.Drawing.Size(157, 28);
            this.label26.TabIndex = 52;
            this.label26.Text = StringDecryptor.Get(-1796229146);
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.TextStringID = 577;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label33.ForeColor = System.Drawing.Color.Blue;
            this.label33.Location = new System.Drawing.Point(122, 535);
            this.label33.Name = StringDecryptor.Get(-1796229201);
            this.label33.Size = new System.Drawing.Size(151, 42);
            this.label33.TabIndex = 49;
            this.label33.Text = StringDecryptor.Get(-1796227349);
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label39.Location = new System.Drawing.Point(12, 528);
            this.label39.Name = StringDecryptor.Get(-1796229941);
            this.label39.Size = new System.Drawing.Size(83, 28);
            this.label39.TabIndex = 47;
            this.label39.Text = StringDecryptor.Get(-1796227297);
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.TextStringID = 575;
            // 
            // txtTien_Ck0
            // 
            this.txtTien_Ck0.AllowNegative = false;
            this.txtTien_Ck0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTien_Ck0.Location = new System.Drawing.Point(116, 340);
            this.txtTien_Ck0.Name = StringDecryptor.Get(-1796225866);
            this.txtTien_Ck0.NumericValue = new decimal(new int[] {
                                                                      0,
                                                                      0,
                                                                      0,
                                                                      0});
            this.txtTien_Ck0.OldValue = null;
            this.txtTien_Ck0.ReadOnly = true;
            this.txtTien_Ck0.Size = new System.Drawing.Size(73, 20);
            this.txtTien_Ck0.TabIndex = 36;
            this.txtTien_Ck0.Text = StringDecryptor.Get(-1796285801);
            this.txtTien_Ck0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_Ck0.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtTien_Ck0.Value = resources.GetObject(StringDecryptor.Get(-1796225883));
            this.txtTien_Ck0.ZeroIsShown = true;
            // 
            // txtTien_Hang
            // 
            this.txtTien_Hang.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTien_Hang.Location = new System.Drawing.Point(99, 372);
            this.txtTien_Hang.Name = StringDecryptor.Get(-1796229885);
            this.txtTien_Hang.NumericValue = new decimal(new int[] {
                                                                       0,
                                                                       0,
                                                                       0,
                                                                       0});
            this.txtTien_Hang.OldValue = null;
            this.txtTien_Hang.ReadOnly = true;
            this.txtTien_Hang.Size = new System.Drawing.Size(90, 20);
            this.txtTien_Hang.TabIndex = 38;
            this.txtTien_Hang.Text = StringDecryptor.Get(-1796285801);
            this.txtTien_Hang.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_Hang.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtTien_Hang.Value = resources.GetObject(StringDecryptor.Get(-1796229838));
            this.txtTien_Hang.ZeroIsShown = true;
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label41.Location = new System.Drawing.Point(12, 368);
            this.label41.Name = StringDecryptor.Get(-1796229665);
            this.label41.Size = new System.Drawing.Size(83, 28);
            this.label41.TabIndex = 37;
            this.label41.Text = StringDecryptor.Get(-1796229682);
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label41.TextStringID = 570;
            // 
            // txtTien_Msp
            // 
            this.txtTien_Msp.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTien_Msp.Location = new System.Drawing.Point(99, 308);
            this.txtTien_Msp.Name = StringDecryptor.Get(-1796214332);
            this.txtTien_Msp.NumericValue = new decimal(new int[] {
                                                                      0,
                                                                      0,
                                                                      0,
                                                                      0});
            this.txtTien_Msp.OldValue = null;
            this.txtTien_Msp.ReadOnly = true;
            this.txtTien_Msp.Size = new System.Drawing.Size(90, 20);
            this.txtTien_Msp.TabIndex = 33;
            this.txtTien_Msp.Text = StringDecryptor.Get(-1796285801);
            this.txtTien_Msp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_Msp.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtTien_Msp.Value = resources.GetObject(StringDecryptor.Get(-1796214282));
            this.txtTien_Msp.ZeroIsShown = true;
            // 
            // label53
            // 
            this.label53.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label53.Location = new System.Drawing.Point(12, 304);
            this.label53.Name = StringDecryptor.Get(-1796214440);
            this.label53.Size = new System.Drawing.Size(83, 28);
            this.label53.TabIndex = 32;
            this.label53.Text = StringDecryptor.Get(-1796326511);
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label53.TextStringID = 353;
            // 
            // txtTstamp0
            // 
            this.txtTstamp0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTstamp0.CheckTextSearched = false;
            this.txtTstamp0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTstamp0.InputMask = StringDecryptor.Get(-1796328637);
            this.txtTstamp0.Location = new System.Drawing.Point(99, 500);
            this.txtTstamp0.Name = StringDecryptor.Get(-1796229641);
            this.txtTstamp0.OldValue = null;
            this.txtTstamp0.ReadOnly = true;
            this.txtTstamp0.Size = new System.Drawing.Size(18, 20);
            this.txtTstamp0.TabIndex = 46;
            this.txtTstamp0.Text = StringDecryptor.Get(-1796289685);
            this.txtTstamp0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTstamp0.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTstamp0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTstamp0.Value = StringDecryptor.Get(-1796289685);
            // 
            // txtFlags
            // 
            this.txtFlags.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFlags.CheckTextSearched = false;
            this.txtFlags.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtFlags.InputMask = StringDecryptor.Get(-1796328637);
            this.txtFlags.Location = new System.Drawing.Point(99, 590);
            this.txtFlags.Name = StringDecryptor.Get(-1796229742);
            this.txtFlags.OldValue = null;
            this.txtFlags.ReadOnly = true;
            this.txtFlags.Size = new System.Drawing.Size(18, 20);
            this.txtFlags.TabIndex = 51;
            this.txtFlags.Text = StringDecryptor.Get(-1796289685);
            this.txtFlags.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFlags.UserTextLength = EZInstance.TextControlLength.None;
            this.txtFlags.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtFlags.Value = StringDecryptor.Get(-1796289685);
            // 
            // txtImagefiletype
            // 
            this.txtImagefiletype.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtImagefiletype.CheckTextSearched = false;
            this.txtImagefiletype.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtImagefiletype.InputMask = StringDecryptor.Get(-1796328637);
            this.txtImagefiletype.Location = new System.Drawing.Point(99, 468);
            this.txtImagefiletype.Name = StringDecryptor.Get(-1796229698);
            this.txtImagefiletype.OldValue = null;
            this.txtImagefiletype.ReadOnly = true;
            this.txtImagefiletype.Size = new System.Drawing.Size(18, 20);
            this.txtImagefiletype.TabIndex = 44;
            this.txtImagefiletype.Text = StringDecryptor.Get(-1796289685);
            this.txtImagefiletype.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtImagefiletype.UserTextLength = EZInstance.TextControlLength.None;
            this.txtImagefiletype.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtImagefiletype.Value = StringDecryptor.Get(-1796289685);
            // 
            // txtPrinted
            // 
            this.txtPrinted.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrinted.CheckTextSearched = false;
            this.txtPrinted.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtPrinted.InputMask = StringDecryptor.Get(-1796328637);
            this.txtPrinted.Location = new System.Drawing.Point(99, 436);
            this.txtPrinted.Name = StringDecryptor.Get(-1796229713);
            this.txtPrinted.OldValue = null;
            this.txtPrinted.ReadOnly = true;
            this.txtPrinted.Size = new System.Drawing.Size(18, 20);
            this.txtPrinted.TabIndex = 42;
            this.txtPrinted.Text = StringDecryptor.Get(-1796289685);
            this.txtPrinted.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrinted.UserTextLength = EZInstance.TextControlLength.None;
            this.txtPrinted.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtPrinted.Value = StringDecryptor.Get(-1796289685);
            // 
            // txtNewmode
            // 
            this.txtNewmode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNewmode.CheckTextSearched = false;
            this.txtNewmode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtNewmode.InputMask = StringDecryptor.Get(-1796328637);
            this.txtNewmode.Location = new System.Drawing.Point(99, 404);
            this.txtNewmode.Name = StringDecryptor.Get(-1796230566);
            this.txtNewmode.OldValue = null;
            this.txtNewmode.ReadOnly = true;
            this.txtNewmode.Size = new System.Drawing.Size(18, 20);
            this.txtNewmode.TabIndex = 40;
            this.txtNewmode.Text = StringDecryptor.Get(-1796289685);
            this.txtNewmode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNewmode.UserTextLength = EZInstance.TextControlLength.None;
            this.txtNewmode.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtNewmode.Value = StringDecryptor.Get(-1796289685);
            // 
            // txtPrintsettings
            // 
            this.txtPrintsettings.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrintsettings.CheckTextSearched = false;
            this.txtPrintsettings.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtPrintsettings.InputMask = StringDecryptor.Get(-1796328637);
            this.txtPrintsettings.Location = new System.Drawing.Point(99, 340);
            this.txtPrintsettings.Name = StringDecryptor.Get(-1796223782);
            this.txtPrintsettings.OldValue = null;
            this.txtPrintsettings.ReadOnly = true;
            this.txtPrintsettings.Size = new System.Drawing.Size(18, 20);
            this.txtPrintsettings.TabIndex = 35;
            this.txtPrintsettings.Text = StringDecryptor.Get(-1796289685);
            this.txtPrintsettings.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrintsettings.UserTextLength = EZInstance.TextControlLength.None;
            this.txtPrintsettings.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtPrintsettings.Value = StringDecryptor.Get(-1796289685);
            // 
            // txtInvoicesettingkey0
            // 
            this.txtInvoicesettingkey0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvoicesettingkey0.CheckTextSearched = false;
            this.txtInvoicesettingkey0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtInvoicesettingkey0.InputMask = StringDecryptor.Get(-1796216093);
            this.txtInvoicesettingkey0.Location = new System.Drawing.Point(99, 84);
            this.txtInvoicesettingkey0.Name = StringDecryptor.Get(-1796213166);
            this.txtInvoicesettingkey0.OldValue = null;
            this.txtInvoicesettingkey0.ReadOnly = true;
            this.txtInvoicesettingkey0.Size = new System.Drawing.Size(18, 20);
            this.txtInvoicesettingkey0.TabIndex = 15;
            this.txtInvoicesettingkey0.Text = StringDecryptor.Get(-1796284839);
            this.txtInvoicesettingkey0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInvoicesettingkey0.UserTextLength = EZInstance.TextControlLength.None;
            this.txtInvoicesettingkey0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtInvoicesettingkey0.Value = StringDecryptor.Get(-1796284839);
            // 
            // txtZinvoicesettingkey0
            // 
            this.txtZinvoicesettingkey0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.txtZinvoicesettingkey0.BackColor = System.Drawing.SystemColors.Control;
            this.txtZinvoicesettingkey0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtZinvoicesettingkey0.CheckTextSearched = false;
            this.txtZinvoicesettingkey0.Enabled = false;
            this.txtZinvoicesettingkey0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtZinvoicesettingkey0.ForeColor = System.Drawing.Color.Blue;
            this.txtZinvoicesettingkey0.Location = new System.Drawing.Point(195, 657);
            this.txtZinvoicesettingkey0.Name = StringDecryptor.Get(-1796213037);
            this.txtZinvoicesettingkey0.OldValue = null;
            this.txtZinvoicesettingkey0.Size = new System.Drawing.Size(809, 13);
            this.txtZinvoicesettingkey0.TabIndex = 58;
            this.txtZinvoicesettingkey0.UserTextLength = EZInstance.TextControlLength.None;
            this.txtZinvoicesettingkey0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtZinvoicesettingkey0.Value = resources.GetObject(StringDecryptor.Get(-1796213053));
            // 
            // txtImagefilename
            // 
            this.txtImagefilename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.txtImagefilename.BackColor = System.Drawing.SystemColors.Control;
            this.txtImagefilename.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtImagefilename.CheckTextSearched = false;
            this.txtImagefilename.Enabled = false;
            this.txtImagefilename.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtImagefilename.ForeColor = System.Drawing.Color.Blue;
            this.txtImagefilename.Location = new System.Drawing.Point(195, 151);
            this.txtImagefilename.Name = StringDecryptor.Get(-1796279499);
            this.txtImagefilename.OldValue = null;
            this.txtImagefilename.Size = new System.Drawing.Size(809, 13);
            this.txtImagefilename.TabIndex = 23;
            this.txtImagefilename.UserTextLength = EZInstance.TextControlLength.None;
            this.txtImagefilename.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtImagefilename.Value = resources.GetObject(StringDecryptor.Get(-1796279515));
            // 
            // txtLog_Date
            // 
            this.txtLog_Date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.txtLog_Date.BackColor = System.Drawing.SystemColors.Control;
            this.txtLog_Date.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLog_Date.CheckTextSearched = false;
            this.txtLog_Date.Enabled = false;
            this.txtLog_Date.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtLog_Date.ForeColor = System.Drawing.Color.Blue;
            this.txtLog_Date.Location = new System.Drawing.Point(195, 119);
            this.txtLog_Date.Name = StringDecryptor.Get(-1796222136);
            this.txtLog_Date.OldValue = null;
            this.txtLog_Date.Size = new System.Drawing.Size(809, 13);
            this.txtLog_Date.TabIndex = 20;
            this.txtLog_Date.UserTextLength = EZInstance.TextControlLength.None;
            this.txtLog_Date.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtLog_Date.Value = resources.GetObject(StringDecryptor.Get(-1796222089));
            // 
            // txtUserName0
            // 
            this.txtUserName0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.txtUserName0.BackColor = System.Drawing.SystemColors.Control;
            this.txtUserName0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserName0.CheckTextSearched = false;
            this.txtUserName0.Enabled = false;
            this.txtUserName0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtUserName0.ForeColor = System.Drawing.Color.Blue;
            this.txtUserName0.Location = new System.Drawing.Point(195, 87);
            this.txtUserName0.Name = StringDecryptor.Get(-1796222449);
            this.txtUserName0.OldValue = null;
            this.txtUserName0.Size = new System.Drawing.Size(809, 13);
            this.txtUserName0.TabIndex = 17;
            this.txtUserName0.UserTextLength = EZInstance.TextControlLength.None;
            this.txtUserName0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtUserName0.Value = resources.GetObject(StringDecryptor.Get(-1796222401));
            // 
            // label66
            // 
            this.label66.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label66.Location = new System.Drawing.Point(12, 496);
            this.label66.Name = StringDecryptor.Get(-1796230637);
            this.label66.Size = new System.Drawing.Size(83, 28);
            this.label66.TabIndex = 45;
            this.label66.Text = StringDecryptor.Get(-1796230656);
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label66.TextStringID = 574;
            // 
            // label68
            // 
            this.label68.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label68.Location = new System.Drawing.Point(12, 586);
            this.label68.Name = StringDecryptor.Get(-1796230611);
            this.label68.Size = new System.Drawing.Size(83, 28);
            this.label68.TabIndex = 50;
            this.label68.Text = StringDecryptor.Get(-1796230439);
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label68.TextStringID = 576;
            // 
            // txtKey_Tktkth0
            // 
            this.txtKey_Tktkth0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey_Tktkth0.CheckTextSearched = false;
            this.txtKey_Tktkth0.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKey_Tktkth0.EmptyIsValid = true;
            this.txtKey_Tktkth0.FieldDisplay = StringDecryptor.Get(-1796216008);
            this.txtKey_Tktkth0.FieldName = string.Empty;
            this.txtKey_Tktkth0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtKey_Tktkth0.FoundIsValid = true;
            this.txtKey_Tktkth0.Location = new System.Drawing.Point(99, 654);
            this.txtKey_Tktkth0.MaxLength = 32;
            this.txtKey_Tktkth0.Name = StringDecryptor.Get(-1796213193);
            this.txtKey_Tktkth0.OldValue = null;
            this.txtKey_Tktkth0.ReadOnly = true;
            this.txtKey_Tktkth0.Size = new System.Drawing.Size(90, 20);
            this.txtKey_Tktkth0.TabIndex = 57;
            this.txtKey_Tktkth0.TableName = StringDecryptor.Get(-1796298620);
            this.txtKey_Tktkth0.TextDisplay = this.txtZinvoicesettingkey0;
            this.txtKey_Tktkth0.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtKey_Tktkth0.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtKey_Tktkth0.Value = resources.GetObject(StringDecryptor.Get(-1796213210));
            // 
            // txtInvoiceregularkey
            // 
            this.txtInvoiceregularkey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvoiceregularkey.CheckTextSearched = false;
            this.txtInvoiceregularkey.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtInvoiceregularkey.EmptyIsValid = true;
            this.txtInvoiceregularkey.FieldDisplay = StringDecryptor.Get(-1796308065);
            this.txtInvoiceregularkey.FieldName = string.Empty;
            this.txtInvoiceregularkey.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtInvoiceregularkey.FoundIsValid = true;
            this.txtInvoiceregularkey.Location = new System.Drawing.Point(99, 148);
            this.txtInvoiceregularkey.MaxLength = 32;
            this.txtInvoiceregularkey.Name = StringDecryptor.Get(-1796328300);
            this.txtInvoiceregularkey.OldValue = null;
            this.txtInvoiceregularkey.ReadOnly = true;
            this.txtInvoiceregularkey.Size = new System.Drawing.Size(90, 20);
            this.txtInvoiceregularkey.TabIndex = 22;
            this.txtInvoiceregularkey.TableName = StringDecryptor.Get(-1796308008);
            this.txtInvoiceregularkey.TextDisplay = this.txtImagefilename;
            this.txtInvoiceregularkey.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtInvoiceregularkey.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtInvoiceregularkey.Value = resources.GetObject(StringDecryptor.Get(-1796328313));
            // 
            // label96
            // 
            this.label96.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label96.Location = new System.Drawing.Point(12, 650);
            this.label96.Name = StringDecryptor.Get(-1796213244);
            this.label96.Size = new System.Drawing.Size(83, 28);
            this.label96.TabIndex = 56;
            this.label96.Text = StringDecryptor.Get(-1796230404);
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label96.TextStringID = 578;
            // 
            // label97
            // 
            this.label97.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label97.Location = new System.Drawing.Point(12, 464);
            this.label97.Name = StringDecryptor.Get(-1796230419);
            this.label97.Size = new System.Drawing.Size(83, 28);
            this.label97.TabIndex = 43;
            this.label97.Text = StringDecryptor.Get(-1796230502);
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label97.TextStringID = 573;
            // 
            // label98
            // 
            this.label98.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label98.Location = new System.Drawing.Point(12, 144);
            this.label98.Name = StringDecryptor.Get(-1796328283);
            this.label98.Size = new System.Drawing.Size(83, 28);
            this.label98.TabIndex = 21;
            this.label98.Text = StringDecryptor.Get(-1796220308);
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label98.TextStringID = 427;
            // 
            // label108
            // 
            this.label108.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label108.Location = new System.Drawing.Point(12, 432);
            this.label108.Name = StringDecryptor.Get(-1796230473);
            this.label108.Size = new System.Drawing.Size(83, 28);
            this.label108.TabIndex = 41;
            this.label108.Text = StringDecryptor.Get(-1796230494);
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label108.TextStringID = 572;
            // 
            // txtKey_Tktkkh0
            // 
            this.txtKey_Tktkkh0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtKey_Tktkkh0.CheckTextSearched = false;
            this.txtKey_Tktkkh0.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtKey_Tktkkh0.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtKey_Tktkkh0.FieldName = string.Empty;
            this.txtKey_Tktkkh0.FirstFilter = StringDecryptor.Get(-1796226812);
            this.txtKey_Tktkkh0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtKey_Tktkkh0.FoundIsValid = true;
            this.txtKey_Tktkkh0.Location = new System.Drawing.Point(99, 116);
            this.txtKey_Tktkkh0.MaxLength = 32;
            this.txtKey_Tktkkh0.Name = StringDecryptor.Get(-1796222292);
            this.txtKey_Tktkkh0.OldValue = null;
            this.txtKey_Tktkkh0.ReadOnly = true;
            this.txtKey_Tktkkh0.Size = new System.Drawing.Size(90, 20);
            this.txtKey_Tktkkh0.TabIndex = 19;
            this.txtKey_Tktkkh0.TableName = StringDecryptor.Get(-1796298596);
            this.txtKey_Tktkkh0.TextDisplay = this.txtLog_Date;
            this.txtKey_Tktkkh0.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtKey_Tktkkh0.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtKey_Tktkkh0.Value = resources.GetObject(StringDecryptor.Get(-1796222113));
            // 
            // label114
            // 
            this.label114.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label114.Location = new System.Drawing.Point(12, 400);
            this.label114.Name = StringDecryptor.Get(-1796230333);
            this.label114.Size = new System.Drawing.Size(83, 28);
            this.label114.TabIndex = 39;
            this.label114.Text = StringDecryptor.Get(-1796230287);
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label114.TextStringID = 571;
            // 
            // label119
            // 
            this.label119.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label119.Location = new System.Drawing.Point(12, 112);
            this.label119.Name = StringDecryptor.Get(-1796222236);
            this.label119.Size = new System.Drawing.Size(83, 28);
            this.label119.TabIndex = 18;
            this.label119.Text = StringDecryptor.Get(-1796230304);
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label119.TextStringID = 565;
            // 
            // label120
            // 
            this.label120.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label120.Location = new System.Drawing.Point(12, 336);
            this.label120.Name = StringDecryptor.Get(-1796225814);
            this.label120.Size = new System.Drawing.Size(83, 28);
            this.label120.TabIndex = 34;
            this.label120.Text = StringDecryptor.Get(-1796230339);
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label120.TextStringID = 569;
            // 
            // txtUserkey0
            // 
            this.txtUserkey0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserkey0.CheckTextSearched = false;
            this.txtUserkey0.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtUserkey0.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.txtUserkey0.FieldName = string.Empty;
            this.txtUserkey0.FirstFilter = StringDecryptor.Get(-1796226812);
            this.txtUserkey0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtUserkey0.FoundIsValid = true;
            this.txtUserkey0.Location = new System.Drawing.Point(116, 84);
            this.txtUserkey0.MaxLength = 32;
            this.txtUserkey0.Name = StringDecryptor.Get(-1796222423);
            this.txtUserkey0.OldValue = null;
            this.txtUserkey0.ReadOnly = true;
            this.txtUserkey0.Size = new System.Drawing.Size(73, 20);
            this.txtUserkey0.TabIndex = 16;
            this.txtUserkey0.TableName = StringDecryptor.Get(-1796298596);
            this.txtUserkey0.TextDisplay = this.txtUserName0;
            this.txtUserkey0.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtUserkey0.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtUserkey0.Value = resources.GetObject(StringDecryptor.Get(-1796222243));
            // 
            // label121
            // 
            this.label121.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label121.Location = new System.Drawing.Point(12, 80);
            this.label121.Name = StringDecryptor.Get(-1796222261);
            this.label121.Size = new System.Drawing.Size(83, 28);
            this.label121.TabIndex = 14;
            this.label121.Text = StringDecryptor.Get(-1796222209);
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label121.TextStringID = 416;
            // 
            // label122
            // 
            this.label122.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label122.Location = new System.Drawing.Point(377, 48);
            this.label122.Name = StringDecryptor.Get(-1796307738);
            this.label122.Size = new System.Drawing.Size(83, 28);
            this.label122.TabIndex = 8;
            this.label122.Text = StringDecryptor.Get(-1796307820);
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label122.TextStringID = 562;
            // 
            // label124
            // 
            this.label124.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label124.Location = new System.Drawing.Point(12, 272);
            this.label124.Name = StringDecryptor.Get(-1796328364);
            this.label124.Size = new System.Drawing.Size(83, 28);
            this.label124.TabIndex = 30;
            this.label124.Text = StringDecryptor.Get(-1796307948);
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label124.TextStringID = 330;
            // 
            // label128
            // 
            this.label128.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label128.Location = new System.Drawing.Point(12, 240);
            this.label128.Name = StringDecryptor.Get(-1796327774);
            this.label128.Size = new System.Drawing.Size(83, 28);
            this.label128.TabIndex = 28;
            this.label128.Text = StringDecryptor.Get(-1796230366);
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label128.TextStringID = 568;
            // 
            // label130
            // 
            this.label130.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label130.Location = new System.Drawing.Point(12, 208);
            this.label130.Name = StringDecryptor.Get(-1796230195);
            this.label130.Size = new System.Drawing.Size(83, 28);
            this.label130.TabIndex = 26;
            this.label130.Text = StringDecryptor.Get(-1796280315);
            this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label130.TextStringID = 567;
            // 
            // label134
            // 
            this.label134.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label134.Location = new System.Drawing.Point(12, 176);
            this.label134.Name = StringDecryptor.Get(-1796230152);
            this.label134.Size = new System.Drawing.Size(83, 28);
            this.label134.TabIndex = 24;
            this.label134.Text = StringDecryptor.Get(-1796230172);
            this.label134.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label134.TextStringID = 566;
            // 
            // txtSo_Seri0
            // 
            this.txtSo_Seri0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Seri0.CheckTextSearched = false;
            this.txtSo_Seri0.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtSo_Seri0.Location = new System.Drawing.Point(466, 52);
            this.txtSo_Seri0.MaxLength = 20;
            this.txtSo_Seri0.Name = StringDecryptor.Get(-1796277465);
            this.txtSo_Seri0.OldValue = null;
            this.txtSo_Seri0.ReadOnly = true;
            this.txtSo_Seri0.Size = new System.Drawing.Size(90, 20);
            this.txtSo_Seri0.TabIndex = 9;
            this.txtSo_Seri0.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Seri0.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtSo_Seri0.Value = resources.GetObject(StringDecryptor.Get(-1796277291));
            // 
            // txtGhi_Chu
            // 
            this.txtGhi_Chu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.txtGhi_Chu.CheckTextSearched = false;
            this.txtGhi_Chu.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtGhi_Chu.Location = new System.Drawing.Point(99, 276);
            this.txtGhi_Chu.MaxLength = 254;
            this.txtGhi_Chu.Name = StringDecryptor.Get(-1796328379);
            this.txtGhi_Chu.OldValue = null;
            this.txtGhi_Chu.ReadOnly = true;
            this.txtGhi_Chu.Size = new System.Drawing.Size(905, 20);
            this.txtGhi_Chu.TabIndex = 31;
            this.txtGhi_Chu.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtGhi_Chu.Value = resources.GetObject(StringDecryptor.Get(-1796328334));
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(99, 244);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = StringDecryptor.Get(-1796327891);
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.ReadOnly = true;
            this.txtDien_Giai.Size = new System.Drawing.Size(905, 20);
            this.txtDien_Giai.TabIndex = 29;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDien_Giai.Value = resources.GetObject(StringDecryptor.Get(-1796327720));
            // 
            // txtMa_DtGTGT
            // 
            this.txtMa_DtGTGT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.txtMa_DtGTGT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_DtGTGT.CheckTextSearched = false;
            this.txtMa_DtGTGT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_DtGTGT.Location = new System.Drawing.Point(99, 212);
            this.txtMa_DtGTGT.MaxLength = 20;
            this.txtMa_DtGTGT.Name = StringDecryptor.Get(-1796230267);
            this.txtMa_DtGTGT.OldValue = null;
            this.txtMa_DtGTGT.ReadOnly = true;
            this.txtMa_DtGTGT.Size = new System.Drawing.Size(905, 20);
            this.txtMa_DtGTGT.TabIndex = 27;
            this.txtMa_DtGTGT.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtMa_DtGTGT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_DtGTGT.Value = resources.GetObject(StringDecryptor.Get(-1796230224));
            // 
            // txtTen_DtGTGT
            // 
            this.txtTen_DtGTGT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_DtGTGT.CheckTextSearched = false;
            this.txtTen_DtGTGT.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTen_DtGTGT.Location = new System.Drawing.Point(99, 180);
            this.txtTen_DtGTGT.MaxLength = 128;
            this.txtTen_DtGTGT.Name = StringDecryptor.Get(-1796231079);
            this.txtTen_DtGTGT.OldValue = null;
            this.txtTen_DtGTGT.ReadOnly = true;
            this.txtTen_DtGTGT.Size = new System.Drawing.Size(905, 20);
            this.txtTen_DtGTGT.TabIndex = 25;
            this.txtTen_DtGTGT.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_DtGTGT.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_DtGTGT.Value = resources.GetObject(StringDecryptor.Get(-1796231099));
            // 
            // label115
            // 
            this.label115.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label115.ForeColor = System.Drawing.Color.Blue;
            this.label115.Location = new System.Drawing.Point(126, 618);
            this.label115.Name = StringDecryptor.Get(-1796229255);
            this.label115.Size = new System.Drawing.Size(329, 28);
            this.label115.TabIndex = 55;
            this.label115.Text = StringDecryptor.Get(-1796229276);
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label115.TextStringID = 1695;
            // 
            // txtProcess
            // 
            this.txtProcess.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProcess.CheckTextSearched = false;
            this.txtProcess.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtProcess.InputMask = StringDecryptor.Get(-1796328637);
            this.txtProcess.Location = new System.Drawing.Point(99, 622);
            this.txtProcess.Name = StringDecryptor.Get(-1796229660);
            this.txtProcess.OldValue = null;
            this.txtProcess.ReadOnly = true;
            this.txtProcess.Size = new System.Drawing.Size(18, 20);
            this.txtProcess.TabIndex = 54;
            this.txtProcess.Text = StringDecryptor.Get(-1796289685);
            this.txtProcess.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProcess.UserTextLength = EZInstance.TextControlLength.None;
            this.txtProcess.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtProcess.Value = StringDecryptor.Get(-1796289685);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label9.Location = new System.Drawing.Point(12, 618);
            this.label9.Name = StringDecryptor.Get(-1796230584);
            this.label9.Size = new System.Drawing.Size(83, 28);
            this.label9.TabIndex = 53;
            this.label9.Text = StringDecryptor.Get(-1796230538);
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.TextStringID = 1694;
            // 
            // txtOldKey
            // 
            this.txtOldKey.CheckTextSearched = false;
            this.txtOldKey.FieldName = StringDecryptor.Get(-1796230989);
            this.txtOldKey.FieldOrders = StringDecryptor.Get(-1796230989);
            this.txtOldKey.FilterFieldList = StringDecryptor.Get(-1796230989);
            this.txtOldKey.FirstFilter = StringDecryptor.Get(-1796231003);
            this.txtOldKey.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtOldKey.Location = new System.Drawing.Point(663, 52);
            this.txtOldKey.MaxLength = 20;
            this.txtOldKey.Name = StringDecryptor.Get(-1796230843);
            this.txtOldKey.OldValue = null;
            this.txtOldKey.ReadOnly = true;
            this.txtOldKey.Size = new System.Drawing.Size(90, 20);
            this.txtOldKey.SQLSelectCommand = StringDecryptor.Get(-1796230798);
            this.txtOldKey.TabIndex = 11;
            this.txtOldKey.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOldKey.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtOldKey.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtOldKey.Value = resources.GetObject(StringDecryptor.Get(-1796230901));
            // 
            // label20053
            // 
            this.label20053.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label20053.Location = new System.Drawing.Point(570, 48);
            this.label20053.Name = StringDecryptor.Get(-1796230862);
            this.label20053.Size = new System.Drawing.Size(87, 28);
            this.label20053.TabIndex = 10;
            this.label20053.Text = StringDecryptor.Get(-1796231713);
            this.label20053.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20053.TextStringID = 561;
            // 
            // txtZersion
            // 
            this.txtZersion.CheckTextSearched = false;
            this.txtZersion.FieldName = StringDecryptor.Get(-1796231146);
            this.txtZersion.FieldOrders = StringDecryptor.Get(-1796231146);
            this.txtZersion.FilterFieldList = StringDecryptor.Get(-1796231146);
            this.txtZersion.FirstFilter = StringDecryptor.Get(-1796231157);
            this.txtZersion.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtZersion.Location = new System.Drawing.Point(914, 52);
            this.txtZersion.MaxLength = 20;
            this.txtZersion.Name = StringDecryptor.Get(-1796231126);
            this.txtZersion.OldValue = null;
            this.txtZersion.ReadOnly = true;
            this.txtZersion.Size = new System.Drawing.Size(90, 20);
            this.txtZersion.SQLSelectCommand = StringDecryptor.Get(-1796230950);
            this.txtZersion.TabIndex = 13;
            this.txtZersion.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtZersion.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtZersion.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtZersion.Value = resources.GetObject(StringDecryptor.Get(-1796230926));
            // 
            // label20054
            // 
            this.label20054.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.label20054.Location = new System.Drawing.Point(827, 48);
            this.label20054.Name = StringDecryptor.Get(-1796231012);
            this.label20054.Size = new System.Drawing.Size(83, 28);
            this.label20054.TabIndex = 12;
            this.label20054.Text = StringDecryptor.Get(-1796231028);
            this.label20054.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20054.TextStringID = 1433;
            // 
            // FormVATViewer
            // 
            this.ClientSize = new System.Drawing.Size(1016, 712);
            this.Controls.Add(this.txtOldKey);
            this.Controls.Add(this.label20053);
            this.Controls.Add(this.txtZersion);
            this.Controls.Add(this.label20054);
            this.Controls.Add(this.label115);
            this.Controls.Add(this.txtProcess);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtIkey);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.txtTien_Ck0);
            this.Controls.Add(this.txtTien_Hang);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.txtTien_Msp);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.txtTstamp0);
            this.Controls.Add(this.txtFlags);
            this.Controls.Add(this.txtImagefiletype);
            this.Controls.Add(this.txtPrinted);
            this.Controls.Add(this.txtNewmode);
            this.Controls.Add(this.txtPrintsettings);
            this.Controls.Add(this.txtInvoicesettingkey0);
            this.Controls.Add(this.txtZinvoicesettingkey0);
            this.Controls.Add(this.txtImagefilename);
            this.Controls.Add(this.txtLog_Date);
            this.Controls.Add(this.txtUserName0);
            this.Controls.Add(this.label66);
            this.Controls.Add(this.label68);
            this.Controls.Add(this.txtKey_Tktkth0);
            this.Controls.Add(this.txtInvoiceregularkey);
            this.Controls.Add(this.label96);
            this.Controls.Add(this.label97);
            this.Controls.Add(this.label98);
            this.Controls.Add(this.label108);
            this.Controls.Add(this.txtKey_Tktkkh0);
            this.Controls.Add(this.label114);
            this.Controls.Add(this.label119);
            this.Controls.Add(this.label120);
            this.Controls.Add(this.txtUserkey0);
            this.Controls.Add(this.label121);
            this.Controls.Add(this.label122);
            this.Controls.Add(this.label124);
            this.Controls.Add(this.label128);
            this.Controls.Add(this.label130);
            this.Controls.Add(this.label134);
            this.Controls.Add(this.txtSo_Seri0);
            this.Controls.Add(this.txtGhi_Chu);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtMa_DtGTGT);
            this.Controls.Add(this.txtTen_DtGTGT);
            this.Controls.Add(this.txtNgay_Ct);
            this.Controls.Add(this.txtNgay_Ps);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtSo_Ps);
            this.Controls.Add(this.txtSo_Ct);
            this.Controls.Add(this.txtDien_thoai0);
            this.Controls.Add(this.gBoxControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1022, 737);
            this.Name = StringDecryptor.Get(-1796227326);
            this.Text = StringDecryptor.Get(-1796230656);
            this.TextStringID = 574;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.gBoxControl1, 0);
            this.Controls.SetChildIndex(this.txtDien_thoai0, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtSo_Ps, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtTen_DtGTGT, 0);
            this.Controls.SetChildIndex(this.txtMa_DtGTGT, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtSo_Seri0, 0);
            this.Controls.SetChildIndex(this.label134, 0);
            this.Controls.SetChildIndex(this.label130, 0);
            this.Controls.SetChildIndex(this.label128, 0);
            this.Controls.SetChildIndex(this.label124, 0);
            this.Controls.SetChildIndex(this.label122, 0);
            this.Controls.SetChildIndex(this.label121, 0);
            this.Controls.SetChildIndex(this.txtUserkey0, 0);
            this.Controls.SetChildIndex(this.label120, 0);
            this.Controls.SetChildIndex(this.label119, 0);
            this.Controls.SetChildIndex(this.label114, 0);
            this.Controls.SetChildIndex(this.txtKey_Tktkkh0, 0);
            this.Controls.SetChildIndex(this.label108, 0);
            this.Controls.SetChildIndex(this.label98, 0);
            this.Controls.SetChildIndex(this.label97, 0);
            this.Controls.SetChildIndex(this.label96, 0);
            this.Controls.SetChildIndex(this.txtInvoiceregularkey, 0);
            this.Controls.SetChildIndex(this.txtKey_Tktkth0, 0);
            this.Controls.SetChildIndex(this.label68, 0);
            this.Controls.SetChildIndex(this.label66, 0);
            this.Controls.SetChildIndex(this.txtUserName0, 0);
            this.Controls.SetChildIndex(this.txtLog_Date, 0);
            this.Controls.SetChildIndex(this.txtImagefilename, 0);
            this.Controls.SetChildIndex(this.txtZinvoicesettingkey0, 0);
            this.Controls.SetChildIndex(this.txtInvoicesettingkey0, 0);
            this.Controls.SetChildIndex(this.txtPrintsettings, 0);
            this.Controls.SetChildIndex(this.txtNewmode, 0);
            this.Controls.SetChildIndex(this.txtPrinted, 0);
            this.Controls.SetChildIndex(this.txtImagefiletype, 0);
            this.Controls.SetChildIndex(this.txtFlags, 0);
            this.Controls.SetChildIndex(this.txtTstamp0, 0);
            this.Controls.SetChildIndex(this.label53, 0);
            this.Controls.SetChildIndex(this.txtTien_Msp, 0);
            this.Controls.SetChildIndex(this.label41, 0);
            this.Controls.SetChildIndex(this.txtTien_Hang, 0);
            this.Controls.SetChildIndex(this.txtTien_Ck0, 0);
            this.Controls.SetChildIndex(this.label39, 0);
            this.Controls.SetChildIndex(this.label33, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.txtIkey, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.txtProcess, 0);
            this.Controls.SetChildIndex(this.label115, 0);
            this.Controls.SetChildIndex(this.label20054, 0);
            this.Controls.SetChildIndex(this.txtZersion, 0);
            this.Controls.SetChildIndex(this.label20053, 0);
            this.Controls.SetChildIndex(this.txtOldKey, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Invoice Parameters
        /// <summary>
        /// The transaction of billing log.
        /// </summary>
        [DefaultValue((string) null)]
        [Browsable(false)]
        [Description("The transaction type.")]
        [Category("History viewer properties")]
        public string TransactionType
        {
            get 
            {
                // An unset or empty local value defers to the shared parameters, so this getter
                // can create EZInvoiceParameters as a side effect.
                if (string.IsNullOrEmpty(fInvoiceRf))
                    return EZInvoiceParameters.TransactionType;
                return fInvoiceRf;
            }
            set 
            {
                // Assigning null or an empty string restores the fallback on the next read.
                if (fInvoiceRf != value)
                    fInvoiceRf = value;
            }
        }

        /// <summary>
        /// Typed as object so it can carry a raw database key or DBNull straight into the history
        /// query.
        /// </summary>
        [DefaultValue((string) null)]
        [Browsable(false)]
        [Description("The history invoice order.")]
        [Category("History viewer properties")]
        public object InvoiceLogOrder
        {
            get {return fInvoiceLogOrder;}
            set {fInvoiceLogOrder = value;}
        }

        [DefaultValue((string) null)]
        [Browsable(false)]
        [Description("The parameters that declare by system, user, invoice code.")]
        [Category("History viewer properties")]
        public EZInvoiceLib EZInvoiceParameters
        {
            get 
            {
                // Assignment goes through the setter, so the getter never returns null. Even after
                // null is assigned, the next read builds a fresh EZInvoiceLib.
                if (fParameters == null)
                    EZInvoiceParameters = new EZInvoiceLib();
                return fParameters;
            }
            set
            {
                fParameters = value;
            }
        }

        /// <summary>
        /// The row currently shown; BindMasterRow sets it, and callers may read it afterwards.
        /// </summary>
        [DefaultValue((string) null)]
        [Browsable(false)]
        [Description("The master row.")]
        [Category("History viewer properties")]
        public DataRow LocalMasterRow
        {
            get {return fHistoryRow;}
            set {fHistoryRow = value;}
        }

        /// <summary>
        /// Loads the row first, then copies its columns into the controls, then calls
        /// BindStateFields. Every column here is read by name without a Contains check, so the row
        /// must carry all of them, or DataRow's indexer throws ArgumentException. Values are copied
        /// as raw objects, so DBNull reaches the controls as is.
        /// </summary>
        internal virtual void BindMasterRow()
        {
            LocalMasterRow 
                = EZInvoiceParameters.EZInvoiceMethod.GetMasterHistoryDataRow(
                    EZInvoiceParameters.HistoryType, InvoiceLogOrder);

            // This column and the next are the same names set as FieldName on txtZersion and
            // txtOldKey.
            txtZersion.Value = LocalMasterRow[StringDecryptor.Get(-1796231146)];
            txtOldKey.Value = LocalMasterRow[StringDecryptor.Get(-1796230989)];
            txtNgay_Ps.Value = LocalMasterRow[StringDecryptor.Get(-1796290870)];
            txtNgay_Ct.Value = LocalMasterRow[StringDecryptor.Get(-1796286994)];
            txtSo_Ct.Value = LocalMasterRow[StringDecryptor.Get(-1796307839)];
            txtSo_Seri0.Value = LocalMasterRow[StringDecryptor.Get(-1796290682)];
            txtInvoicesettingkey0.Value = LocalMasterRow[StringDecryptor.Get(-1796315767)];
            txtUserkey0.Value = LocalMasterRow[StringDecryptor.Get(-1796315715)];
            // Same column that txtUserkey0 names as its FieldDisplay; txtUserName0 is that
            // control's TextDisplay box, so the name is filled straight from the row.
            txtUserName0.Value = LocalMasterRow[StringDecryptor.Get(-1796316299)];
            txtKey_Tktkkh0.Value = LocalMasterRow[StringDecryptor.Get(-1796230777)];
            txtLog_Date.Value = LocalMasterRow[StringDecryptor.Get(-1796230725)];
            txtInvoiceregularkey.Value = LocalMasterRow[StringDecryptor.Get(-1796289932)];
            // Same column named by txtInvoiceregularkey.FieldDisplay, whose TextDisplay box is
            // txtImagefilename.
            txtImagefilename.Value = LocalMasterRow[StringDecryptor.Get(-1796308065)];
            txtTen_DtGTGT.Value = LocalMasterRow[StringDecryptor.Get(-1796230741)];
            txtMa_DtGTGT.Value = LocalMasterRow[StringDecryptor.Get(-1796286978)];
            txtDien_Giai.Value = LocalMasterRow[StringDecryptor.Get(-1796282359)];
            txtGhi_Chu.Value = LocalMasterRow[StringDecryptor.Get(-1796296194)];
            txtTien_Msp.Value = LocalMasterRow[StringDecryptor.Get(-1796316391)];
            txtPrintsettings.Value = LocalMasterRow[StringDecryptor.Get(-1796290930)];
            txtTien_Ck0.Value = LocalMasterRow[StringDecryptor.Get(-1796292408)];
            txtTien_Hang.Value = LocalMasterRow[StringDecryptor.Get(-1796317070)];
            txtNewmode.Value = LocalMasterRow[StringDecryptor.Get(-1796227496)];
            txtPrinted.Value = LocalMasterRow[StringDecryptor.Get(-1796227509)];
            txtImagefiletype.Value = LocalMasterRow[StringDecryptor.Get(-1796227461)];
            txtTstamp0.Value = LocalMasterRow[StringDecryptor.Get(-1796227475)];
            txtIkey.Value = LocalMasterRow[StringDecryptor.Get(-1796227553)];
            txtFlags.Value = LocalMasterRow[StringDecryptor.Get(-1796227570)];
            txtProcess.Value = LocalMasterRow[StringDecryptor.Get(-1796227521)];
            txtKey_Tktkth0.Value = LocalMasterRow[StringDecryptor.Get(-1796216060)];
            // Same column named by txtKey_Tktkth0.FieldDisplay, whose TextDisplay box is
            // txtZinvoicesettingkey0.
            txtZinvoicesettingkey0.Value = LocalMasterRow[StringDecryptor.Get(-1796216008)];
            BindStateFields();
        }

        private void BindStateFields()
        {
            // This status column is optional. When it is present, true shows text string 263 and
            // false shows 264. When it is absent, txtSo_Ps keeps its designer text. The cast needs
            // a real boolean, so a DBNull value would throw InvalidCastException.
            if (LocalMasterRow.Table.Columns.Contains(StringDecryptor.Get(-1796284213)))
                txtSo_Ps.Value = (bool) LocalMasterRow[StringDecryptor.Get(-1796284213)] 
                    ? EZInstance.GetTextString(263) : EZInstance.GetTextString(264);
            // Unlike the column above, this one is read without a Contains check, so the row must
            // have it.
            txtDien_thoai0.Value = LocalMasterRow[StringDecryptor.Get(-1796284164)];
        }
        #endregion

        /// <summary>
        /// Overridden so Escape closes the viewer regardless of which control has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys key = keyData;
            if (key == Keys.Escape)							// Exit
            {
                this.Close();
                // Returning true marks the key as handled, so it is not passed on to the base form
                // or the focused control.
                return true;
            }

            // Every other key gets the base form's normal command-key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
