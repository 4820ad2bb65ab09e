/*
 * A modal filter dialog for invoice lists. InitializeComponent builds the inputs, and public
 * properties read and write each control's Value, so a caller can seed the filter before showing
 * the form and read it back after it closes. The caller tells accept from cancel by CheckAccepted,
 * which only the accept path sets to true. Cancel, Escape (through CancelButton) and closing the
 * window all leave it unchanged. Reading Ngay_Ct1 or Ngay_Ct2 also copies a non-DBNull date into
 * the shared EZInstance working dates, and the setters fall back to those same dates when given
 * null or DBNull.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public class FormCTMHFilter : FormControl
    {
        private IContainer components;

        private LabelControl labelControl1;

        private TextDate txtPhieuDate1;

        private LabelControl labelControl2;

        private TextDate txtPhieuDate2;

        private TextControl txtPhieuNumber1;

        private TextControl txtPhieuNumber2;

        private LabelControl labelControl3;

        private LabelControl labelControl4;

        private TextControl txtSeri;

        private TextSearch txtTk;

        private LabelControl labelControl5;

        private GBoxControl grbFilterByUser;

        private RdioControl rdioFilterByUserOff;

        private RdioControl rdioFilterByUserOn;

        private LabelControl labelControl8;

        private TextSearch txtTk_Du;

        private TextNumeric txtMoney1;

        private LabelControl labelControl9;

        private TextNumeric txtMoney2;

        private LabelControl labelControl11;

        private TextControl txtMa_Tte;

        private GBoxControl grbLocked;

        private RdioControl rdioLockedOn;

        private RdioControl rdioLockedOff;

        private RdioControl rdioLockedBoth;

        private GBoxControl grbPosted;

        private RdioControl rdioPostedOff;

        private RdioControl rdioPostedOn;

        private RdioControl rdioPostedBoth;

        private RdioControl rdioDebitAmountPosted;

        private LabelControl labelControl10;

        private TextOption txtLoaiCt;

        private LabelControl labelControl12;

        private TextSearch txtMa_Km;

        private TextControl txtMa_Km_Name;

        private LabelControl labelControl13;

        private TextSearch txtMa_Bp;

        private TextControl txtMa_Bp_Name;

        private LabelControl labelControl14;

        private TextSearch txtMa_Hd;

        private TextControl txtMa_Hd_Name;

        private LabelControl labelControl15;

        private TextSearch txtMa_Dt;

        private TextControl txtMa_Dt_Name;

        private LabelControl labelControl16;

        private TextSearch txtMa_Sp;

        private TextControl txtMa_Sp_Name;

        private LabelControl labelControl17;

        private TextControl txtDien_Giai;

        private LabelControl labelControl18;

        private TextControl txtGhi_Chu;

        private LabelControl labelControl19;

        private TextSearch txtMa_Loai1;

        private TextSearch txtMa_Loai2;

        private TextSearch txtMa_Loai3;

        private BtnControl btnAccept;

        private BtnControl btnCancel;

        private TextControl txtMa_Nx_Name;

        private TextSearch txtMa_Nx;

        private LabelControl labelControl20;

        private TextControl txtMa_Kho_Name;

        private TextSearch txtMa_Kho;

        private LabelControl labelControl21;

        private TextControl txtMa_Vt_Name;

        private TextSearch txtMa_Vt;

        private LabelControl labelControl22;

        /// <summary>
        /// Starts false and is set only by the accept path. Nothing here resets it, so a reused
        /// instance keeps reporting true after a later cancel.
        /// </summary>
        private bool blnCheckAccepted = false;

        public FormCTMHFilter()
        {
            InitializeComponent();
            // Replaces the InputMask set in InitializeComponent with one built from
            // EZInstance.Currencies. It must run after InitializeComponent, or the designer value
            // would overwrite it.
            txtLoaiCt.InputMask = "[email protected]" + EZInstance.Currencies;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and configures it, then adds it to the form. Each TextSearch looks
        /// up its typed code in TableName and writes the FieldDisplay column into the disabled box
        /// given as TextDisplay. For example, txtTk fills txtSeri and txtTk_Du fills txtMa_Tte. The
        /// three txtMa_Loai boxes have no TextDisplay and carry a FirstFilter with @#-delimited
        /// placeholders. Each SetChildIndex(…, 0) call moves that control to the front, so the last
        /// one called ends up on top. Layout is suspended on the form and the three group boxes
        /// until all children are placed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTMHFilter));
            this.labelControl1 = new LabelControl();
            this.txtPhieuDate1 = new TextDate();
            this.labelControl2 = new LabelControl();
            this.txtPhieuDate2 = new TextDate();
            this.txtPhieuNumber1 = new TextControl();
            this.txtPhieuNumber2 = new TextControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.txtSeri = new TextControl();
            this.txtTk = new TextSearch();
            this.labelControl5 = new LabelControl();
            this.grbFilterByUser = new GBoxControl();
            this.rdioFilterByUserOff = new RdioControl();
            this.rdioFilterByUserOn = new RdioControl();
            this.labelControl8 = new LabelControl();
            this.txtTk_Du = new TextSearch();
            this.txtMa_Tte = new TextControl();
            this.txtMoney1 = new TextNumeric();
            this.labelControl9 = new LabelControl();
            this.txtMoney2 = new TextNumeric();
            this.labelControl11 = new LabelControl();
            this.grbLocked = new GBoxControl();
            this.rdioLockedOn = new RdioControl();
            this.rdioLockedOff = new RdioControl();
            this.rdioLockedBoth = new RdioControl();
            this.grbPosted = new GBoxControl();
            this.rdioPostedOff = new RdioControl();
            this.rdioPostedOn = new RdioControl();
            this.rdioPostedBoth = new RdioControl();
            this.rdioDebitAmountPosted = new RdioControl();
            this.labelControl10 = new LabelControl();
            this.txtLoaiCt = new TextOption();
            this.labelControl12 = new LabelControl();
            this.txtMa_Km = new TextSearch();
            this.txtMa_Km_Name = new TextControl();
            this.labelControl13 = new LabelControl();
            this.txtMa_Bp = new TextSearch();
            this.txtMa_Bp_Name = new TextControl();
            this.labelControl14 = new LabelControl();
            this.txtMa_Hd = new TextSearch();
            this.txtMa_Hd_Name = new TextControl();
            this.labelControl15 = new LabelControl();
            this.txtMa_Dt = new TextSearch();
            this.txtMa_Dt_Name = new TextControl();
            this.labelControl16 = new LabelControl();
            this.txtMa_Sp = new TextSearch();
            this.txtMa_Sp_Name = new TextControl();
            this.labelControl17 = new LabelControl();
            this.txtDien_Giai = new TextControl();
            this.labelControl18 = new LabelControl();
            this.txtGhi_Chu = new TextControl();
            this.labelControl19 = new LabelControl();
            this.txtMa_Loai1 = new TextSearch();
            this.txtMa_Loai2 = new TextSearch();
            this.txtMa_Loai3 = new TextSearch();
            this.btnAccept = new BtnControl();
            this.btnCancel = new BtnControl();
            this.txtMa_Nx_Name = new TextControl();
            this.txtMa_Nx = new TextSearch();
            this.labelControl20 = new LabelControl();
            this.txtMa_Kho_Name = new TextControl();
            this.txtMa_Kho = new TextSearch();
            this.labelControl21 = new LabelControl();
            this.txtMa_Vt_Name = new TextControl();
            this.txtMa_Vt = new TextSearch();
            this.labelControl22 = new LabelControl();
            this.grbFilterByUser.SuspendLayout();
            this.grbLocked.SuspendLayout();
            this.grbPosted.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 28);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Ngày ct tu:";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 273;
            // 
            // txtPhieuDate1
            // 
            this.txtPhieuDate1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtPhieuDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPhieuDate1.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtPhieuDate1.Location = new System.Drawing.Point(108, 19);
            this.txtPhieuDate1.Mask = "00/00/0000";
            this.txtPhieuDate1.Name = "txtNgay_Ct1";
            this.txtPhieuDate1.OldValue = null;
            this.txtPhieuDate1.Size = new System.Drawing.Size(100, 20);
            this.txtPhieuDate1.TabIndex = 0;
            this.txtPhieuDate1.Value = resources.GetObject("txtPhieuDate1.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(218, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Ngày ct den:";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 272;
            // 
            // txtPhieuDate2
            // 
            this.txtPhieuDate2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtPhieuDate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPhieuDate2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtPhieuDate2.Location = new System.Drawing.Point(316, 19);
            this.txtPhieuDate2.Mask = "00/00/0000";
            this.txtPhieuDate2.Name = "txtNgay_Ct2";
            this.txtPhieuDate2.OldValue = null;
            this.txtPhieuDate2.Size = new System.Drawing.Size(100, 20);
            this.txtPhieuDate2.TabIndex = 1;
            this.txtPhieuDate2.Value = resources.GetObject("txtPhieuDate2.Value");
            // 
            // txtPhieuNumber1
            // 
            this.txtPhieuNumber1.CharacterCasing = CharacterCasing.Upper;
            this.txtPhieuNumber1.CheckTextSearched = false;
            this.txtPhieuNumber1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPhieuNumber1.Location = new System.Drawing.Point(108, 51);
            this.txtPhieuNumber1.MaxLength = 20;
            this.txtPhieuNumber1.Name = "txtSo_Ct1";
            this.txtPhieuNumber1.OldValue = null;
            this.txtPhieuNumber1.Size = new System.Drawing.Size(100, 20);
            this.txtPhieuNumber1.TabIndex = 2;
            this.txtPhieuNumber1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtPhieuNumber1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtPhieuNumber1.Value = resources.GetObject("txtPhieuNumber1.Value");
            // 
            // txtPhieuNumber2
            // 
            this.txtPhieuNumber2.CharacterCasing = CharacterCasing.Upper;
            this.txtPhieuNumber2.CheckTextSearched = false;
            this.txtPhieuNumber2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPhieuNumber2.Location = new System.Drawing.Point(316, 51);
            this.txtPhieuNumber2.MaxLength = 20;
            this.txtPhieuNumber2.Name = "txtSo_Ct2";
            this.txtPhieuNumber2.OldValue = null;
            this.txtPhieuNumber2.Size = new System.Drawing.Size(100, 20);
            this.txtPhieuNumber2.TabIndex = 3;
            this.txtPhieuNumber2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtPhieuNumber2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtPhieuNumber2.Value = resources.GetObject("txtPhieuNumber2.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(92, 28);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "So ct tu:";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 341;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(218, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(92, 28);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "den:";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl4.TextStringID = 342;
            // 
            // txtSeri
            // 
            this.txtSeri.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtSeri.BackColor = System.Drawing.SystemColors.Control;
            this.txtSeri.BorderStyle = BorderStyle.None;
            this.txtSeri.CheckTextSearched = false;
            this.txtSeri.Enabled = false;
            this.txtSeri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSeri.ForeColor = System.Drawing.Color.Blue;
            this.txtSeri.Location = new System.Drawing.Point(214, 86);
            this.txtSeri.Name = "txtSeri";
            this.txtSeri.OldValue = null;
            this.txtSeri.Size = new System.Drawing.Size(750, 13);
            this.txtSeri.TabIndex = 79;
            this.txtSeri.UserTextLength = EZInstance.TextControlLength.None;
            this.txtSeri.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtSeri.Value = resources.GetObject("txtSeri.Value");
            // 
            // txtTk
            // 
            this.txtTk.CharacterCasing = CharacterCasing.Upper;
            this.txtTk.CheckTextSearched = false;
            this.txtTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk.EmptyIsValid = true;
            this.txtTk.FieldDisplay = "Ten_Tk";
            this.txtTk.FieldName = string.Empty;
            this.txtTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk.FoundIsValid = true;
            this.txtTk.Location = new System.Drawing.Point(108, 83);
            this.txtTk.MaxLength = 32;
            this.txtTk.Name = "txtTk";
            this.txtTk.OldValue = null;
            this.txtTk.Size = new System.Drawing.Size(100, 20);
            this.txtTk.TabIndex = 4;
            this.txtTk.TableName = "WChartOfAccount";
            this.txtTk.TextDisplay = this.txtSeri;
            this.txtTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk.Value = resources.GetObject("txtTk.Value");
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 79);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(92, 28);
            this.labelControl5.TabIndex = 78;
            this.labelControl5.Text = "Seri:";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 416;
            // 
            // grbFilterByUser
            // 
            this.grbFilterByUser.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.grbFilterByUser.Controls.Add(this.rdioFilterByUserOff);
            this.grbFilterByUser.Controls.Add(this.rdioFilterByUserOn);
            this.grbFilterByUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbFilterByUser.Location = new System.Drawing.Point(15, 533);
            this.grbFilterByUser.Name = "grbFilterByUser";
            this.grbFilterByUser.OptionBox = true;
            this.grbFilterByUser.Size = new System.Drawing.Size(301, 67);
            this.grbFilterByUser.TabIndex = 23;
            this.grbFilterByUser.TabStop = false;
            this.grbFilterByUser.Text = "User:";
            this.grbFilterByUser.TextStringID = 346;
            // 
            // rdioFilterByUserOff
            // 
            this.rdioFilterByUserOff.AutoSize = true;
            this.rdioFilterByUserOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdioFilterByUserOff.Location = new System.Drawing.Point(138, 19);
            this.rdioFilterByUserOff.Name = "rdioFilterByUserOff";
            this.rdioFilterByUserOff.Size = new System.Drawing.Size(38, 18);
            this.rdioFilterByUserOff.TabIndex = 1;
            this.rdioFilterByUserOff.TabStop = true;
            this.rdioFilterByUserOff.Text = "Off";
            this.rdioFilterByUserOff.TextStringID = 347;
            this.rdioFilterByUserOff.UseVisualStyleBackColor = true;
            // 
            // rdioFilterByUserOn
            // 
            this.rdioFilterByUserOn.AutoSize = true;
            this.rdioFilterByUserOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdioFilterByUserOn.Location = new System.Drawing.Point(6, 19);
            this.rdioFilterByUserOn.Name = "rdioFilterByUserOn";
            this.rdioFilterByUserOn.Size = new System.Drawing.Size(56, 18);
            this.rdioFilterByUserOn.TabIndex = 0;
            this.rdioFilterByUserOn.TabStop = true;
            this.rdioFilterByUserOn.Text = "Filter";
            this.rdioFilterByUserOn.TextStringID = 348;
            this.rdioFilterByUserOn.UseVisualStyleBackColor = true;
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(12, 111);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(92, 28);
            this.labelControl8.TabIndex = 78;
            this.labelControl8.Text = "Tk Doi Ung:";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 417;
            // 
            // txtTk_Du
            // 
            this.txtTk_Du.CharacterCasing = CharacterCasing.Upper;
            this.txtTk_Du.CheckTextSearched = false;
            this.txtTk_Du.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTk_Du.EmptyIsValid = true;
            this.txtTk_Du.FieldDisplay = "Ten_Tk";
            this.txtTk_Du.FieldName = string.Empty;
            this.txtTk_Du.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_Du.FoundIsValid = true;
            this.txtTk_Du.Location = new System.Drawing.Point(108, 115);
            this.txtTk_Du.MaxLength = 32;
            this.txtTk_Du.Name = "txtTk_Du";
            this.txtTk_Du.OldValue = null;
            this.txtTk_Du.Size = new System.Drawing.Size(100, 20);
            this.txtTk_Du.TabIndex = 5;
            this.txtTk_Du.TableName = "WChartOfAccount";
            this.txtTk_Du.TextDisplay = this.txtMa_Tte;
            this.txtTk_Du.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTk_Du.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTk_Du.Value = resources.GetObject("txtTk_Du.Value");
            // 
            // txtMa_Tte
            // 
            this.txtMa_Tte.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtMa_Tte.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Tte.BorderStyle = BorderStyle.None;
            this.txtMa_Tte.CheckTextSearched = false;
            this.txtMa_Tte.Enabled = false;
            this.txtMa_Tte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Tte.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Tte.Location = new System.Drawing.Point(214, 119);
            this.txtMa_Tte.Name = "txtMa_Tte";
            this.txtMa_Tte.OldValue = null;
            this.txtMa_Tte.Size = new System.Drawing.Size(750, 13);
            this.txtMa_Tte.TabIndex = 79;
            this.txtMa_Tte.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Tte.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Tte.Value = resources.GetObject("txtMa_Tte.Value");
            // 
            // txtMoney1
            // 
            this.txtMoney1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMoney1.Location = new System.Drawing.Point(316, 147);
            this.txtMoney1.Name = "txtTien1";
            this.txtMoney1.NumericValue = new Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMoney1.OldValue = null;
            this.txtMoney1.Size = new System.Drawing.Size(100, 20);
            this.txtMoney1.TabIndex = 7;
            this.txtMoney1.TextAlign = HorizontalAlignment.Right;
            this.txtMoney1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtMoney1.Value = resources.GetObject("txtMoney1.Value");
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(218, 143);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(92, 28);
            this.labelControl9.TabIndex = 78;
            this.labelControl9.Text = "Tien tu:";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl9.TextStringID = 418;
            // 
            // txtMoney2
            // 
            this.txtMoney2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMoney2.Location = new System.Drawing.Point(572, 147);
            this.txtMoney2.Name = "txtTien2";
            this.txtMoney2.NumericValue = new Decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMoney2.OldValue = null;
            this.txtMoney2.Size = new System.Drawing.Size(100, 20);
            this.txtMoney2.TabIndex = 8;
            this.txtMoney2.TextAlign = HorizontalAlignment.Right;
            this.txtMoney2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtMoney2.Value = resources.GetObject("txtMoney2.Value");
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(474, 143);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(92, 28);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "den:";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl11.TextStringID = 342;
            // 
            // grbLocked
            // 
            this.grbLocked.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.grbLocked.Controls.Add(this.rdioLockedOn);
            this.grbLocked.Controls.Add(this.rdioLockedOff);
            this.grbLocked.Controls.Add(this.rdioLockedBoth);
            this.grbLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbLocked.Location = new System.Drawing.Point(663, 533);
            this.grbLocked.Name = "grbLocked";
            this.grbLocked.OptionBox = true;
            this.grbLocked.Size = new System.Drawing.Size(301, 67);
            this.grbLocked.TabIndex = 25;
            this.grbLocked.TabStop = false;
            this.grbLocked.Text = "Locked:";
            this.grbLocked.TextStringID = 263;
            // 
            // rdioLockedOn
            // 
            this.rdioLockedOn.AutoSize = true;
            this.rdioLockedOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdioLockedOn.Location = new System.Drawing.Point(6, 19);
            this.rdioLockedOn.Name = "rdioLockedOn";
            this.rdioLockedOn.Size = new System.Drawing.Size(40, 18);
            this.rdioLockedOn.TabIndex = 0;
            this.rdioLockedOn.TabStop = true;
            this.rdioLockedOn.Text = "On";
            this.rdioLockedOn.TextStringID = 264;
            this.rdioLockedOn.UseVisualStyleBackColor = true;
            // 
            // rdioLockedOff
            // 
            this.rdioLockedOff.AutoSize = true;
            this.rdioLockedOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdioLockedOff.Location = new System.Drawing.Point(6, 43);
            this.rdioLockedOff.Name = "rdioLockedOff";
            this.rdioLockedOff.Size = new System.Drawing.Size(50, 18);
            this.rdioLockedOff.TabIndex = 1;
            this.rdioLockedOff.TabStop = true;
            this.rdioLockedOff.Text = "Locked:";
            this.rdioLockedOff.TextStringID = 263;
            this.rdioLockedOff.UseVisualStyleBackColor = true;
            // 
            // rdioLockedBoth
            // 
            this.rdioLockedBoth.AutoSize = true;
            this.rdioLockedBoth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdioLockedBoth.Location = new System.Drawing.Point(131, 43);
            this.rdioLockedBoth.Name = "rdioLockedBoth";
            this.rdioLockedBoth.Size = new System.Drawing.Size(55, 18);
            this.rdioLockedBoth.TabIndex = 2;
            this.rdioLockedBoth.TabStop = true;
            this.rdioLockedBoth.Text = "Both";
            this.rdioLockedBoth.TextStringID = 350;
            this.rdioLockedBoth.UseVisualStyleBackColor = true;
            // 
            // grbPosted
            // 
            this.grbPosted.Anchor = AnchorStyles.Bottom;
            this.grbPosted.Controls.Add(this.rdioPostedOff);
            this.grbPosted.Controls.Add(this.rdioPostedOn);
            this.grbPosted.Controls.Add(this.rdioPostedBoth);
            this.grbPosted.Controls.Add(this.rdioDebitAmountPosted);
            this.grbPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grbPosted.Location = new System.Drawing.Point(338, 533);
            this.grbPosted.Name = "grbPosted";
            this.grbPosted.OptionBox = true;
            this.grbPosted.Size = new System.Drawing.Size(301, 67);
            this.grbPosted.TabIndex = 24;
            this.grbPosted.TabStop = false;
            this.grbPosted.Text = "Posted:";
            this.grbPosted.TextStringID = 349;
            // 
            // rdioPostedOff
            // 
            this.rdioPostedOff.AutoSize = true;
            this.rdioPostedOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdioPostedOff.Location = new System.Drawing.Point(6, 19);
            this.rdioPostedOff.Name = "rdioPostedOff";
            this.rdioPostedOff.Size = new System.Drawing.Size(44, 18);
            this.rdioPostedOff.TabIndex = 0;
            this.rdioPostedOff.TabStop = true;
            this.rdioPostedOff.Text = "Chua";
            this.rdioPostedOff.TextStringID = 265;
            this.rdioPostedOff.UseVisualStyleBackColor = true;
            // 
            // rdioPostedOn
            // 
            this.rdioPostedOn.AutoSize = true;
            this.rdioPostedOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdioPostedOn.Location = new System.Drawing.Point(128, 19);
            this.rdioPostedOn.Name = "rdioPostedOn";
            this.rdioPostedOn.Size = new System.Drawing.Size(53, 18);
            this.rdioPostedOn.TabIndex = 2;
            this.rdioPostedOn.TabStop = true;
            this.rdioPostedOn.Text = "CL_td";
            this.rdioPostedOn.TextStringID = 267;
            this.rdioPostedOn.UseVisualStyleBackColor = true;
            // 
            // rdioPostedBoth
            // 
            this.rdioPostedBoth.AutoSize = true;
            this.rdioPostedBoth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdioPostedBoth.Location = new System.Drawing.Point(6, 43);
            this.rdioPostedBoth.Name = "rdioPostedBoth";
            this.rdioPostedBoth.Size = new System.Drawing.Size(55, 18);
            this.rdioPostedBoth.TabIndex = 1;
            this.rdioPostedBoth.TabStop = true;
            this.rdioPostedBoth.Text = "Da_td";
            this.rdioPostedBoth.TextStringID = 266;
            this.rdioPostedBoth.UseVisualStyleBackColor = true;
            // 
            // rdioDebitAmountPosted
            // 
            this.rdioDebitAmountPosted.AutoSize = true;
            this.rdioDebitAmountPosted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rdioDebitAmountPosted.Location = new System.Drawing.Point(128, 43);
            this.rdioDebitAmountPosted.Name = "rdioDebitAmountPosted";
            this.rdioDebitAmountPosted.Size = new System.Drawing.Size(55, 18);
            this.rdioDebitAmountPosted.TabIndex = 3;
            this.rdioDebitAmountPosted.TabStop = true;
            this.rdioDebitAmountPosted.Text = "Both";
            this.rdioDebitAmountPosted.TextStringID = 350;
            this.rdioDebitAmountPosted.UseVisualStyleBackColor = true;
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(12, 143);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(92, 28);
            this.labelControl10.TabIndex = 78;
            this.labelControl10.Text = "Loai ct:";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 343;
            // 
            // txtLoaiCt
            // 
            this.txtLoaiCt.CharacterCasing = CharacterCasing.Upper;
            this.txtLoaiCt.CheckTextSearched = false;
            this.txtLoaiCt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtLoaiCt.InputMask = "I;[email protected]";
            this.txtLoaiCt.Location = new System.Drawing.Point(108, 147);
            this.txtLoaiCt.Name = "txtMa_Tte";
            this.txtLoaiCt.OldValue = null;
            this.txtLoaiCt.Size = new System.Drawing.Size(30, 20);
            this.txtLoaiCt.TabIndex = 6;
            this.txtLoaiCt.Text = "1";
            this.txtLoaiCt.TextAlign = HorizontalAlignment.Center;
            this.txtLoaiCt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtLoaiCt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtLoaiCt.Value = "1";
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(12, 175);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(92, 28);
            this.labelControl12.TabIndex = 78;
            this.labelControl12.Text = "Ma kmai:";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextStringID = 363;
            // 
            // txtMa_Km
            // 
            this.txtMa_Km.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Km.CheckTextSearched = false;
            this.txtMa_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Km.EmptyIsValid = true;
            this.txtMa_Km.FieldDisplay = "Ten_Phi";
            this.txtMa_Km.FieldName = string.Empty;
            this.txtMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Km.FoundIsValid = true;
            this.txtMa_Km.Location = new System.Drawing.Point(108, 179);
            this.txtMa_Km.MaxLength = 32;
            this.txtMa_Km.Name = "txtMa_Km";
            this.txtMa_Km.OldValue = null;
            this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Km.TabIndex = 9;
            this.txtMa_Km.TableName = "WPhi";
            this.txtMa_Km.TextDisplay = this.txtMa_Km_Name;
            this.txtMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Km.Value = resources.GetObject("txtMa_Km.Value");
            // 
            // txtMa_Km_Name
            // 
            this.txtMa_Km_Name.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtMa_Km_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Km_Name.BorderStyle = BorderStyle.None;
            this.txtMa_Km_Name.CheckTextSearched = false;
            this.txtMa_Km_Name.Enabled = false;
            this.txtMa_Km_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Km_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Km_Name.Location = new System.Drawing.Point(214, 183);
            this.txtMa_Km_Name.Name = "txtMa_Km_Name";
            this.txtMa_Km_Name.OldValue = null;
            this.txtMa_Km_Name.Size = new System.Drawing.Size(750, 13);
            this.txtMa_Km_Name.TabIndex = 79;
            this.txtMa_Km_Name.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Km_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Km_Name.Value = resources.GetObject("txtMa_Km_Name.Value");
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(12, 207);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(92, 28);
            this.labelControl13.TabIndex = 78;
            this.labelControl13.Text = "Ma bphan:";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 323;
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Ten_Bp";
            this.txtMa_Bp.FieldName = string.Empty;
            this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(108, 211);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 10;
            this.txtMa_Bp.TableName = "WBudget";
            this.txtMa_Bp.TextDisplay = this.txtMa_Bp_Name;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
            // 
            // txtMa_Bp_Name
            // 
            this.txtMa_Bp_Name.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtMa_Bp_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Bp_Name.BorderStyle = BorderStyle.None;
            this.txtMa_Bp_Name.CheckTextSearched = false;
            this.txtMa_Bp_Name.Enabled = false;
            this.txtMa_Bp_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Bp_Name.Location = new System.Drawing.Point(214, 215);
            this.txtMa_Bp_Name.Name = "txtMa_Bp_Name";
            this.txtMa_Bp_Name.OldValue = null;
            this.txtMa_Bp_Name.Size = new System.Drawing.Size(750, 13);
            this.txtMa_Bp_Name.TabIndex = 79;
            this.txtMa_Bp_Name.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Bp_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Bp_Name.Value = resources.GetObject("txtMa_Bp_Name.Value");
            // 
            // labelControl14
            // 
            this.labelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(12, 239);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(92, 28);
            this.labelControl14.TabIndex = 78;
            this.labelControl14.Text = "Ma vvu:";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl14.TextStringID = 324;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "Ten";
            this.txtMa_Hd.FieldName = string.Empty;
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new System.Drawing.Point(108, 243);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 11;
            this.txtMa_Hd.TableName = "WConstruction";
            this.txtMa_Hd.TextDisplay = this.txtMa_Hd_Name;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
            // 
            // txtMa_Hd_Name
            // 
            this.txtMa_Hd_Name.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtMa_Hd_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Hd_Name.BorderStyle = BorderStyle.None;
            this.txtMa_Hd_Name.CheckTextSearched = false;
            this.txtMa_Hd_Name.Enabled = false;
            this.txtMa_Hd_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Hd_Name.Location = new System.Drawing.Point(214, 247);
            this.txtMa_Hd_Name.Name = "txtMa_Hd_Name";
            this.txtMa_Hd_Name.OldValue = null;
            this.txtMa_Hd_Name.Size = new System.Drawing.Size(750, 13);
            this.txtMa_Hd_Name.TabIndex = 79;
            this.txtMa_Hd_Name.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Hd_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Hd_Name.Value = resources.GetObject("txtMa_Hd_Name.Value");
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl15.Location = new System.Drawing.Point(12, 271);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(92, 28);
            this.labelControl15.TabIndex = 78;
            this.labelControl15.Text = "Ma quoi:";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl15.TextStringID = 325;
            // 
            // txtMa_Dt
            // 
            this.txtMa_Dt.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Dt.CheckTextSearched = false;
            this.txtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dt.EmptyIsValid = true;
            this.txtMa_Dt.FieldDisplay = "Ten";
            this.txtMa_Dt.FieldName = string.Empty;
            this.txtMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Dt.FoundIsValid = true;
            this.txtMa_Dt.Location = new System.Drawing.Point(108, 275);
            this.txtMa_Dt.MaxLength = 32;
            this.txtMa_Dt.Name = "txtMa_Dt";
            this.txtMa_Dt.OldValue = null;
            this.txtMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Dt.TabIndex = 12;
            this.txtMa_Dt.TableName = "WJob";
            this.txtMa_Dt.TextDisplay = this.txtMa_Dt_Name;
            this.txtMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt.Value = resources.GetObject("txtMa_Dt.Value");
            // 
            // txtMa_Dt_Name
            // 
            this.txtMa_Dt_Name.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtMa_Dt_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Dt_Name.BorderStyle = BorderStyle.None;
            this.txtMa_Dt_Name.CheckTextSearched = false;
            this.txtMa_Dt_Name.Enabled = false;
            this.txtMa_Dt_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Dt_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Dt_Name.Location = new System.Drawing.Point(214, 279);
            this.txtMa_Dt_Name.Name = "txtMa_Dt_Name";
            this.txtMa_Dt_Name.OldValue = null;
            this.txtMa_Dt_Name.Size = new System.Drawing.Size(750, 13);
            this.txtMa_Dt_Name.TabIndex = 79;
            this.txtMa_Dt_Name.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Dt_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Dt_Name.Value = resources.GetObject("txtMa_Dt_Name.Value");
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(12, 303);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(92, 28);
            this.labelControl16.TabIndex = 78;
            this.labelControl16.Text = "Ma SPham:";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.TextStringID = 463;
            // 
            // txtMa_Sp
            // 
            this.txtMa_Sp.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Sp.CheckTextSearched = false;
            this.txtMa_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Sp.EmptyIsValid = true;
            this.txtMa_Sp.FieldDisplay = "Ten";
            this.txtMa_Sp.FieldName = string.Empty;
            this.txtMa_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Sp.FoundIsValid = true;
            this.txtMa_Sp.Location = new System.Drawing.Point(108, 307);
            this.txtMa_Sp.MaxLength = 32;
            this.txtMa_Sp.Name = "txtMa_Sp";
            this.txtMa_Sp.OldValue = null;
            this.txtMa_Sp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Sp.TabIndex = 13;
            this.txtMa_Sp.TableName = "WMProduct";
            this.txtMa_Sp.TextDisplay = this.txtMa_Sp_Name;
            this.txtMa_Sp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Sp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Sp.Value = resources.GetObject("txtMa_Sp.Value");
            // 
            // txtMa_Sp_Name
            // 
            this.txtMa_Sp_Name.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtMa_Sp_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Sp_Name.BorderStyle = BorderStyle.None;
            this.txtMa_Sp_Name.CheckTextSearched = false;
            this.txtMa_Sp_Name.Enabled = false;
            this.txtMa_Sp_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Sp_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Sp_Name.Location = new System.Drawing.Point(214, 311);
            this.txtMa_Sp_Name.Name = "txtMa_Sp_Name";
            this.txtMa_Sp_Name.OldValue = null;
            this.txtMa_Sp_Name.Size = new System.Drawing.Size(750, 13);
            this.txtMa_Sp_Name.TabIndex = 79;
            this.txtMa_Sp_Name.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Sp_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Sp_Name.Value = resources.GetObject("txtMa_Sp_Name.Value");
            // 
            // labelControl17
            // 
            this.labelControl17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl17.Location = new System.Drawing.Point(12, 431);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(92, 28);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Dien giai:";
            this.labelControl17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl17.TextStringID = 345;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(108, 435);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(856, 20);
            this.txtDien_Giai.TabIndex = 17;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            // 
            // labelControl18
            // 
            this.labelControl18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl18.Location = new System.Drawing.Point(12, 463);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(92, 28);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Ghi chu:";
            this.labelControl18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl18.TextStringID = 330;
            // 
            // txtGhi_Chu
            // 
            this.txtGhi_Chu.CheckTextSearched = false;
            this.txtGhi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtGhi_Chu.Location = new System.Drawing.Point(108, 467);
            this.txtGhi_Chu.MaxLength = 254;
            this.txtGhi_Chu.Name = "txtGhi_Chu";
            this.txtGhi_Chu.OldValue = null;
            this.txtGhi_Chu.Size = new System.Drawing.Size(856, 20);
            this.txtGhi_Chu.TabIndex = 19;
            this.txtGhi_Chu.UserTextLength = EZInstance.TextControlLength.None;
            this.txtGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtGhi_Chu.Value = resources.GetObject("txtGhi_Chu.Value");
            // 
            // labelControl19
            // 
            this.labelControl19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl19.Location = new System.Drawing.Point(12, 495);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(92, 28);
            this.labelControl19.TabIndex = 78;
            this.labelControl19.Text = "Ma Loai1:";
            this.labelControl19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl19.TextStringID = 271;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai1.CheckTextSearched = false;
            this.txtMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai1.EmptyIsValid = true;
            this.txtMa_Loai1.FieldName = string.Empty;
            this.txtMa_Loai1.FirstFilter = "Ngay_ks <= @#Ngay_Ct@# and @#Dien_Giai@#";
            this.txtMa_Loai1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai1.FoundIsValid = true;
            this.txtMa_Loai1.Location = new System.Drawing.Point(108, 499);
            this.txtMa_Loai1.MaxLength = 32;
            this.txtMa_Loai1.Name = "txtMa_Loai1";
            this.txtMa_Loai1.OldValue = null;
            this.txtMa_Loai1.Size = new System.Drawing.Size(284, 20);
            this.txtMa_Loai1.TabIndex = 20;
            this.txtMa_Loai1.TableName = "WStatisticsCategory10";
            this.txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai1.Value = resources.GetObject("txtMa_Loai1.Value");
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai2.CheckTextSearched = false;
            this.txtMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai2.EmptyIsValid = true;
            this.txtMa_Loai2.FieldName = string.Empty;
            this.txtMa_Loai2.FirstFilter = "Ngay_ks <= @#Ngay_Ct@# and @#Dien_Giai@#";
            this.txtMa_Loai2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai2.FoundIsValid = true;
            this.txtMa_Loai2.Location = new System.Drawing.Point(393, 499);
            this.txtMa_Loai2.MaxLength = 32;
            this.txtMa_Loai2.Name = "txtMa_Loai2";
            this.txtMa_Loai2.OldValue = null;
            this.txtMa_Loai2.Size = new System.Drawing.Size(285, 20);
            this.txtMa_Loai2.TabIndex = 21;
            this.txtMa_Loai2.TableName = "WStatisticsCategory10";
            this.txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai2.Value = resources.GetObject("txtMa_Loai2.Value");
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai3.CheckTextSearched = false;
            this.txtMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai3.EmptyIsValid = true;
            this.txtMa_Loai3.FieldName = string.Empty;
            this.txtMa_Loai3.FirstFilter = "Ngay_ks <= @#Ngay_Ct@# and @#Dien_Giai@#";
            this.txtMa_Loai3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai3.FoundIsValid = true;
            this.txtMa_Loai3.Location = new System.Drawing.Point(679, 499);
            this.txtMa_Loai3.MaxLength = 32;
            this.txtMa_Loai3.Name = "txtMa_Loai3";
            this.txtMa_Loai3.OldValue = null;
            this.txtMa_Loai3.Size = new System.Drawing.Size(285, 20);
            this.txtMa_Loai3.TabIndex = 22;
            this.txtMa_Loai3.TableName = "WStatisticsCategory10";
            this.txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai3.Value = resources.GetObject("txtMa_Loai3.Value");
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(718, 610);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(120, 23);
            this.btnAccept.TabIndex = 26;
            this.btnAccept.Text = "Accept";
            this.btnAccept.TextStringID = 275;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(844, 610);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // txtMa_Nx_Name
            // 
            this.txtMa_Nx_Name.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtMa_Nx_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Nx_Name.BorderStyle = BorderStyle.None;
            this.txtMa_Nx_Name.CheckTextSearched = false;
            this.txtMa_Nx_Name.Enabled = false;
            this.txtMa_Nx_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nx_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Nx_Name.Location = new System.Drawing.Point(214, 343);
            this.txtMa_Nx_Name.Name = "txtMa_Nx_Name";
            this.txtMa_Nx_Name.OldValue = null;
            this.txtMa_Nx_Name.Size = new System.Drawing.Size(750, 13);
            this.txtMa_Nx_Name.TabIndex = 86;
            this.txtMa_Nx_Name.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Nx_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Nx_Name.Value = resources.GetObject("txtMa_Nx_Name.Value");
            // 
            // txtMa_Nx
            // 
            this.txtMa_Nx.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Nx.CheckTextSearched = false;
            this.txtMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nx.EmptyIsValid = true;
            this.txtMa_Nx.FieldDisplay = "Ten";
            this.txtMa_Nx.FieldName = string.Empty;
            this.txtMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nx.FoundIsValid = true;
            this.txtMa_Nx.Location = new System.Drawing.Point(108, 339);
            this.txtMa_Nx.MaxLength = 32;
            this.txtMa_Nx.Name = "txtMa_Nx";
            this.txtMa_Nx.OldValue = null;
            this.txtMa_Nx.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nx.TabIndex = 14;
            this.txtMa_Nx.TableName = "WChartOfArea";
            this.txtMa_Nx.TextDisplay = this.txtMa_Nx_Name;
            this.txtMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nx.Value = resources.GetObject("txtMa_Nx.Value");
            // 
            // labelControl20
            // 
            this.labelControl20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl20.Location = new System.Drawing.Point(12, 335);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(92, 28);
            this.labelControl20.TabIndex = 85;
            this.labelControl20.Text = "Ma nx:";
            this.labelControl20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl20.TextStringID = 364;
            // 
            // txtMa_Kho_Name
            // 
            this.txtMa_Kho_Name.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtMa_Kho_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Kho_Name.BorderStyle = BorderStyle.None;
            this.txtMa_Kho_Name.CheckTextSearched = false;
            this.txtMa_Kho_Name.Enabled = false;
            this.txtMa_Kho_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kho_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Kho_Name.Location = new System.Drawing.Point(214, 375);
            this.txtMa_Kho_Name.Name = "txtMa_Kho_Name";
            this.txtMa_Kho_Name.OldValue = null;
            this.txtMa_Kho_Name.Size = new System.Drawing.Size(750, 13);
            this.txtMa_Kho_Name.TabIndex = 89;
            this.txtMa_Kho_Name.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Kho_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Kho_Name.Value = resources.GetObject("txtMa_Kho_Name.Value");
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Kho.CheckTextSearched = false;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.EmptyIsValid = true;
            this.txtMa_Kho.FieldDisplay = "Ten";
            this.txtMa_Kho.FieldName = string.Empty;
            this.txtMa_Kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Kho.FoundIsValid = true;
            this.txtMa_Kho.Location = new System.Drawing.Point(108, 371);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Kho.TabIndex = 15;
            this.txtMa_Kho.TableName = "WStore";
            this.txtMa_Kho.TextDisplay = this.txtMa_Kho_Name;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");
            // 
            // labelControl21
            // 
            this.labelControl21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl21.Location = new System.Drawing.Point(12, 367);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(92, 28);
            this.labelControl21.TabIndex = 88;
            this.labelControl21.Text = "Ma kho:";
            this.labelControl21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl21.TextStringID = 419;
            // 
            // txtMa_Vt_Name
            // 
            this.txtMa_Vt_Name.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtMa_Vt_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Vt_Name.BorderStyle = BorderStyle.None;
            this.txtMa_Vt_Name.CheckTextSearched = false;
            this.txtMa_Vt_Name.Enabled = false;
            this.txtMa_Vt_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Vt_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Vt_Name.Location = new System.Drawing.Point(214, 407);
            this.txtMa_Vt_Name.Name = "txtMa_Vt_Name";
            this.txtMa_Vt_Name.OldValue = null;
            this.txtMa_Vt_Name.Size = new System.Drawing.Size(750, 13);
            this.txtMa_Vt_Name.TabIndex = 92;
            this.txtMa_Vt_Name.UserTextLength = EZInstance.TextControlLength.None;
            this.txtMa_Vt_Name.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtMa_Vt_Name.Value = resources.GetObject("txtMa_Vt_Name.Value");
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Vt.CheckTextSearched = false;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = "Ten";
            this.txtMa_Vt.FieldName = string.Empty;
            this.txtMa_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new System.Drawing.Point(108, 403);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Vt.TabIndex = 16;
            this.txtMa_Vt.TableName = "WInventoryItem";
            this.txtMa_Vt.TextDisplay = this.txtMa_Vt_Name;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = resources.GetObject("txtMa_Vt.Value");
            // 
            // labelControl22
            // 
            this.labelControl22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl22.Location = new System.Drawing.Point(12, 399);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(92, 28);
            this.labelControl22.TabIndex = 91;
            this.labelControl22.Text = "Vat tu:";
            this.labelControl22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl22.TextStringID = 344;
            // 
            // FormCTMHFilter
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(976, 645);
            this.Controls.Add(this.txtMa_Vt_Name);
            this.Controls.Add(this.txtMa_Vt);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.txtMa_Kho_Name);
            this.Controls.Add(this.txtMa_Kho);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.txtMa_Nx_Name);
            this.Controls.Add(this.txtMa_Nx);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.txtLoaiCt);
            this.Controls.Add(this.txtMoney2);
            this.Controls.Add(this.txtMoney1);
            this.Controls.Add(this.txtMa_Sp_Name);
            this.Controls.Add(this.txtMa_Dt_Name);
            this.Controls.Add(this.txtMa_Hd_Name);
            this.Controls.Add(this.txtMa_Bp_Name);
            this.Controls.Add(this.txtMa_Km_Name);
            this.Controls.Add(this.txtMa_Tte);
            this.Controls.Add(this.txtSeri);
            this.Controls.Add(this.txtMa_Sp);
            this.Controls.Add(this.txtMa_Dt);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.txtMa_Km);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.txtMa_Loai3);
            this.Controls.Add(this.txtMa_Loai2);
            this.Controls.Add(this.txtMa_Loai1);
            this.Controls.Add(this.txtTk_Du);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.txtTk);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtPhieuNumber2);
            this.Controls.Add(this.txtGhi_Chu);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtPhieuNumber1);
            this.Controls.Add(this.txtPhieuDate2);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.txtPhieuDate1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.grbPosted);
            this.Controls.Add(this.grbLocked);
            this.Controls.Add(this.grbFilterByUser);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTMHFilter";
            this.Text = "Invoice Filter";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grbFilterByUser, 0);
            this.Controls.SetChildIndex(this.grbLocked, 0);
            this.Controls.SetChildIndex(this.grbPosted, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.txtPhieuDate1, 0);
            this.Controls.SetChildIndex(this.labelControl17, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.labelControl18, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.txtPhieuDate2, 0);
            this.Controls.SetChildIndex(this.txtPhieuNumber1, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtPhieuNumber2, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.labelControl19, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.txtTk, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.txtTk_Du, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.txtMa_Km, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_Dt, 0);
            this.Controls.SetChildIndex(this.txtMa_Sp, 0);
            this.Controls.SetChildIndex(this.txtSeri, 0);
            this.Controls.SetChildIndex(this.txtMa_Tte, 0);
            this.Controls.SetChildIndex(this.txtMa_Km_Name, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp_Name, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd_Name, 0);
            this.Controls.SetChildIndex(this.txtMa_Dt_Name, 0);
            this.Controls.SetChildIndex(this.txtMa_Sp_Name, 0);
            this.Controls.SetChildIndex(this.txtMoney1, 0);
            this.Controls.SetChildIndex(this.txtMoney2, 0);
            this.Controls.SetChildIndex(this.txtLoaiCt, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.labelControl20, 0);
            this.Controls.SetChildIndex(this.txtMa_Nx, 0);
            this.Controls.SetChildIndex(this.txtMa_Nx_Name, 0);
            this.Controls.SetChildIndex(this.labelControl21, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho_Name, 0);
            this.Controls.SetChildIndex(this.labelControl22, 0);
            this.Controls.SetChildIndex(this.txtMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtMa_Vt_Name, 0);
            this.grbFilterByUser.ResumeLayout(false);
            this.grbFilterByUser.PerformLayout();
            this.grbLocked.ResumeLayout(false);
            this.grbLocked.PerformLayout();
            this.grbPosted.ResumeLayout(false);
            this.grbPosted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// True only after the dialog was closed through btnAccept_Click, by the button or by
        /// Ctrl+Enter.
        /// </summary>
        public bool CheckAccepted
        {
            get { return this.blnCheckAccepted; }
            set { this.blnCheckAccepted = value; }
        }

        public object Ngay_Ct1
        {
            get
            {
                // The DBNull check guards the cast, because unboxing DBNull to DateTime would
                // throw InvalidCastException.
                if (this.txtPhieuDate1.Value != DBNull.Value)
                {
                    // A side effect of reading: the chosen start date becomes the shared
                    // EZInstance.StartWorkingDate, which other code sees, and the property returns
                    // that stored value.
                    EZInstance.StartWorkingDate = (DateTime)this.txtPhieuDate1.Value;
                    return EZInstance.StartWorkingDate;
                }
                else
                    return DBNull.Value;
            }
            set
            {
                // A null or DBNull value is replaced by the shared start date, so this setter
                // never clears the box. Only the control's own initial value can leave it empty.
                if (value == DBNull.Value || value == null)
                    value = EZInstance.StartWorkingDate;
                this.txtPhieuDate1.Value = value;
            }
        }

        public object Ngay_Ct2
        {
            get
            {
                if (this.txtPhieuDate2.Value != DBNull.Value)
                {
                    // Like Ngay_Ct1, reading stores the end date in the shared
                    // EZInstance.EndWorkingDate before returning it.
                    EZInstance.EndWorkingDate = (DateTime)this.txtPhieuDate2.Value;
                    return EZInstance.EndWorkingDate;
                }
                else
                    return DBNull.Value;
            }
            set
            {
                // A null or DBNull value falls back to EZInstance.EndWorkingDate, which mirrors
                // the Ngay_Ct1 setter.
                if (value == DBNull.Value || value == null)
                    value = EZInstance.EndWorkingDate;
                this.txtPhieuDate2.Value = value;
            }
        }

        public object So_Ct1
        {
            get { return this.txtPhieuNumber1.Value; }
            set { this.txtPhieuNumber1.Value = value; }
        }

        public object So_Ct2
        {
            get { return this.txtPhieuNumber2.Value; }
            set { this.txtPhieuNumber2.Value = value; }
        }

        public object Tk
        {
            get { return this.txtTk.Value; }
            set { this.txtTk.Value = value; }
        }

        public object Tk_Du
        {
            get { return this.txtTk_Du.Value; }
            set { this.txtTk_Du.Value = value; }
        }

        public object Tien1
        {
            get { return this.txtMoney1.Value; }
            set { this.txtMoney1.Value = value; }
        }

        public object Tien2
        {
            get { return this.txtMoney2.Value; }
            set { this.txtMoney2.Value = value; }
        }

        /// <summary>
        /// This property is backed by txtLoaiCt, the option box whose mask the constructor extends
        /// with the currency list. It is not backed by the txtMa_Tte field, which only displays the
        /// name looked up by txtTk_Du.
        /// </summary>
        public object Ma_Tte
        {
            get { return this.txtLoaiCt.Value; }
            set { this.txtLoaiCt.Value = value; }
        }

        public object Ma_Km
        {
            get { return this.txtMa_Km.Value; }
            set { this.txtMa_Km.Value = value; }
        }

        public object Ma_Bp
        {
            get { return this.txtMa_Bp.Value; }
            set { this.txtMa_Bp.Value = value; }
        }

        public object Ma_Hd
        {
            get { return this.txtMa_Hd.Value; }
            set { this.txtMa_Hd.Value = value; }
        }

        public object Ma_Dt
        {
            get { return this.txtMa_Dt.Value; }
            set { this.txtMa_Dt.Value = value; }
        }

        public object Ma_Sp
        {
            get { return this.txtMa_Sp.Value; }
            set { this.txtMa_Sp.Value = value; }
        }

        public object Ma_Nx
        {
            get { return this.txtMa_Nx.Value; }
            set { this.txtMa_Nx.Value = value; }
        }

        public object Ma_Kho
        {
            get { return this.txtMa_Kho.Value; }
            set { this.txtMa_Kho.Value = value; }
        }

        public object Ma_Vt
        {
            get { return this.txtMa_Vt.Value; }
            set { this.txtMa_Vt.Value = value; }
        }

        public object Dien_Giai
        {
            get { return this.txtDien_Giai.Value; }
            set { this.txtDien_Giai.Value = value; }
        }

        public object Ghi_Chu
        {
            get { return this.txtGhi_Chu.Value; }
            set { this.txtGhi_Chu.Value = value; }
        }

        public object Ma_Loai1
        {
            get { return this.txtMa_Loai1.Value; }
            set { this.txtMa_Loai1.Value = value; }
        }

        public object Ma_Loai2
        {
            get { return this.txtMa_Loai2.Value; }
            set { this.txtMa_Loai2.Value = value; }
        }

        public object Ma_Loai3
        {
            get { return this.txtMa_Loai3.Value; }
            set { this.txtMa_Loai3.Value = value; }
        }

        /// <summary>
        /// Returns the group box's integer Value for the filter-by-user option box. Posted and
        /// Locked work the same way on their own boxes, with three and four radio buttons.
        /// </summary>
        public int FilterByUser
        {
            get { return this.grbFilterByUser.Value; }
            set { this.grbFilterByUser.Value = value; }
        }

        public int Posted
        {
            get { return this.grbPosted.Value; }
            set { this.grbPosted.Value = value; }
        }

        public int Locked
        {
            get { return this.grbLocked.Value; }
            set { this.grbLocked.Value = value; }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter accepts from any focused control. Returning true marks the key as
            // handled, so the focused control does not also process it.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                btnAccept_Click();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// This shared accept path is used by both the button handler and the Ctrl+Enter shortcut.
        /// The flag is set before Close so that it is already true when the caller regains control.
        /// </summary>
        private void btnAccept_Click()
        {
            this.CheckAccepted = true;
            this.Close();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            btnAccept_Click();
        }

        /// <summary>
        /// Closes without touching CheckAccepted. The designer also gives this button
        /// DialogResult.Cancel and makes it the form's CancelButton, so Escape reaches the same
        /// handler.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
