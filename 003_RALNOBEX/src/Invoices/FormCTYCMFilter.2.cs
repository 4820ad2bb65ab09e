/*
 * Invoice search filter dialog. InitializeComponent builds the form's controls: a date range, a
 * number range, several lookup code boxes with read-only description boxes, two free-text boxes
 * and three radio groups. The public properties pass each control's value to and from the caller.
 * The caller sets the properties, shows the form, and reads CheckAccepted after it closes. The
 * accept button or Ctrl+Enter sets that flag before closing, while cancel closes without touching
 * it. The two date properties also read and write the shared EZInstance working dates.
 */
namespace RALNOBEX.Invoices
{
    using RALNOBEX.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormCTYCMFilter : FormControl
    {
        /// <summary>
        /// Holds the designer components disposed in Dispose; nothing in InitializeComponent
        /// assigns it, so it may stay null.
        /// </summary>
        private IContainer components;
        private LabelControl lbl_01;
        private TextDate mskCtu1Ngay;
        private LabelControl lbl_02;
        private TextDate mskCtu2Ngay;
        private TextControl txtCt_So1;
        private TextControl txtCt_So2;
        private LabelControl lbl_03;
        private LabelControl lbl_04;
        /// <summary>
        /// The three GBoxControl fields are option groups whose integer Value is exposed by
        /// FilterByUser, Posted and Locked.
        /// </summary>
        private GBoxControl gbxSearchOwner;
        private RdioControl rdbRef1All;
        private RdioControl rdbRef1Current;
        private GBoxControl gbxTostatus;
        private RdioControl rdbLock0;
        private RdioControl rdbLock1;
        private RdioControl rdbLock2;
        private GBoxControl gbxIspost;
        private RdioControl rdbIspost0;
        private RdioControl rdbIspost1;
        private RdioControl rdbIspost2;
        private RdioControl rdbIspost3;
        private LabelControl lblMa_Bp;
        private TextSearch txtMa_Bp;
        private TextControl txtMa_Bp_text;
        private LabelControl lblMa_Hd;
        private TextSearch txtMa_Hd;
        private TextControl txtMa_Hd_text;
        private TextControl txtMa_NN_text;
        private TextSearch txtMa_NN;
        private LabelControl lblz06;
        private TextControl txtMa_YC_text;
        private TextSearch txtMa_YC;
        private LabelControl lblMa_YC;
        private TextControl txtMa_Vt_text;
        private TextSearch txtMa_Vt;
        private LabelControl lblMa_Vt;
        private TextControl txtDien_Giai;
        private LabelControl lblDien_Giai;
        private LabelControl lblGhi_Chu;
        private TextControl txtGhi_Chu;
        private LabelControl lblMa_Loai1;
        private TextSearch txtMa_Loai3;
        private TextSearch txtMa_Loai2;
        private TextSearch txtMa_Loai1;
        private BtnControl btnAccepted;
        private BtnControl btnCancel;
        /// <summary>
        /// Result flag for the caller; it starts false and only the accept path sets it to true.
        /// </summary>
        private bool m_CheckAccepted;

        public FormCTYCMFilter()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, not during finalization,
        /// then lets the base class release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the three group boxes and the form while controls are created and
        /// placed, then resumed and laid out at the end. Each TextSearch is linked through
        /// TextDisplay to a disabled, borderless blue TextControl to its right. Every SetChildIndex
        /// call moves a control to index 0, so the last control moved ends up at the front of the
        /// z-order.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormCTYCMFilter));
            this.lbl_01 = new LabelControl();
            this.mskCtu1Ngay = new TextDate();
            this.lbl_02 = new LabelControl();
            this.mskCtu2Ngay = new TextDate();
            this.txtCt_So1 = new TextControl();
            this.txtCt_So2 = new TextControl();
            this.lbl_03 = new LabelControl();
            this.lbl_04 = new LabelControl();
            this.gbxSearchOwner = new GBoxControl();
            this.rdbRef1All = new RdioControl();
            this.rdbRef1Current = new RdioControl();
            this.gbxTostatus = new GBoxControl();
            this.rdbLock0 = new RdioControl();
            this.rdbLock1 = new RdioControl();
            this.rdbLock2 = new RdioControl();
            this.gbxIspost = new GBoxControl();
            this.rdbIspost0 = new RdioControl();
            this.rdbIspost1 = new RdioControl();
            this.rdbIspost2 = new RdioControl();
            this.rdbIspost3 = new RdioControl();
            this.lblMa_Bp = new LabelControl();
            this.txtMa_Bp = new TextSearch();
            this.txtMa_Bp_text = new TextControl();
            this.lblMa_Hd = new LabelControl();
            this.txtMa_Hd = new TextSearch();
            this.txtMa_Hd_text = new TextControl();
            this.txtMa_NN_text = new TextControl();
            this.txtMa_NN = new TextSearch();
            this.lblz06 = new LabelControl();
            this.txtMa_YC_text = new TextControl();
            this.txtMa_YC = new TextSearch();
            this.lblMa_YC = new LabelControl();
            this.txtMa_Vt_text = new TextControl();
            this.txtMa_Vt = new TextSearch();
            this.lblMa_Vt = new LabelControl();
            this.txtDien_Giai = new TextControl();
            this.lblDien_Giai = new LabelControl();
            this.lblGhi_Chu = new LabelControl();
            this.txtGhi_Chu = new TextControl();
            this.lblMa_Loai1 = new LabelControl();
            this.txtMa_Loai3 = new TextSearch();
            this.txtMa_Loai2 = new TextSearch();
            this.txtMa_Loai1 = new TextSearch();
            this.btnAccepted = new BtnControl();
            this.btnCancel = new BtnControl();
            this.gbxSearchOwner.SuspendLayout();
            this.gbxTostatus.SuspendLayout();
            this.gbxIspost.SuspendLayout();
            base.SuspendLayout();
            base.TextValidateLastControl.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lbl_01.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lbl_01.Location = new Point(12, 15);
            this.lbl_01.Name = StringDecryptor.Get(-2038289934);
            this.lbl_01.Size = new Size(0x58, 0x1c);
            this.lbl_01.TabIndex = 0;
            this.lbl_01.Text = StringDecryptor.Get(-2038289948);
            this.lbl_01.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_01.TextStringID = 0x111;
            this.mskCtu1Ngay.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.mskCtu1Ngay.InsertKeyMode = InsertKeyMode.Overwrite;
            this.mskCtu1Ngay.Location = new Point(108, 0x13);
            this.mskCtu1Ngay.Mask = StringDecryptor.Get(-2038285314);
            this.mskCtu1Ngay.Name = StringDecryptor.Get(-2038290024);
            this.mskCtu1Ngay.OldValue = null;
            this.mskCtu1Ngay.Size = new Size(100, 20);
            this.mskCtu1Ngay.TabIndex = 0;
            this.mskCtu1Ngay.Value = manager.GetObject(StringDecryptor.Get(-2038290038));
            this.lbl_02.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lbl_02.Location = new Point(0xde, 15);
            this.lbl_02.Name = StringDecryptor.Get(-2038290097);
            this.lbl_02.Size = new Size(0x58, 0x1c);
            this.lbl_02.TabIndex = 0;
            this.lbl_02.Text = StringDecryptor.Get(-2038289999);
            this.lbl_02.TextAlign = ContentAlignment.MiddleRight;
            this.lbl_02.TextStringID = 0x110;
            this.mskCtu2Ngay.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.mskCtu2Ngay.InsertKeyMode = InsertKeyMode.Overwrite;
            this.mskCtu2Ngay.Location = new Point(0x13c, 0x13);
            this.mskCtu2Ngay.Mask = StringDecryptor.Get(-2038285314);
            this.mskCtu2Ngay.Name = StringDecryptor.Get(-2038290059);
            this.mskCtu2Ngay.OldValue = null;
            this.mskCtu2Ngay.Size = new Size(100, 20);
            this.mskCtu2Ngay.TabIndex = 1;
            this.mskCtu2Ngay.Value = manager.GetObject(StringDecryptor.Get(-2038290073));
            this.txtCt_So1.CharacterCasing = CharacterCasing.Upper;
            this.txtCt_So1.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtCt_So1.Location = new Point(0x6c, 0x33);
            this.txtCt_So1.MaxLength = 20;
            this.txtCt_So1.Name = StringDecryptor.Get(-2038220840);
            this.txtCt_So1.OldValue = null;
            this.txtCt_So1.Size = new Size(100, 20);
            this.txtCt_So1.TabIndex = 2;
            this.txtCt_So1.TargetTranslatorTextBox = null;
            this.txtCt_So1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtCt_So1.Value = manager.GetObject(StringDecryptor.Get(-2038220856));
            this.txtCt_So2.CharacterCasing = CharacterCasing.Upper;
            this.txtCt_So2.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtCt_So2.Location = new Point(0x13c, 0x33);
            this.txtCt_So2.MaxLength = 20;
            this.txtCt_So2.Name = StringDecryptor.Get(-2038221250);
            this.txtCt_So2.OldValue = null;
            this.txtCt_So2.Size = new Size(100, 20);
            this.txtCt_So2.TabIndex = 3;
            this.txtCt_So2.TargetTranslatorTextBox = null;
            this.txtCt_So2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtCt_So2.Value = manager.GetObject(StringDecryptor.Get(-2038221266));
            this.lbl_03.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lbl_03.Location = new Point(12, 0x2f);
            this.lbl_03.Name = StringDecryptor.Get(-2038221292);
            this.lbl_03.Size = new Size(0x58, 0x1c);
            this.lbl_03.TabIndex = 0;
            this.lbl_03.Text = StringDecryptor.Get(-2038221308);
            this.lbl_03.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_03.TextStringID = 0x155;
            this.lbl_04.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lbl_04.Location = new Point(0xde, 0x2f);
            this.lbl_04.Name = StringDecryptor.Get(-2038221209);
            this.lbl_04.Size = new Size(0x58, 0x1c);
            this.lbl_04.TabIndex = 0;
            this.lbl_04.Text = StringDecryptor.Get(-2038221225);
            this.lbl_04.TextAlign = ContentAlignment.MiddleRight;
            this.lbl_04.TextStringID = 0x156;
            this.gbxSearchOwner.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.gbxSearchOwner.Controls.Add(this.rdbRef1All);
            this.gbxSearchOwner.Controls.Add(this.rdbRef1Current);
            this.gbxSearchOwner.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.gbxSearchOwner.Location = new Point(15, 0x15a);
            this.gbxSearchOwner.Name = StringDecryptor.Get(-2038221126);
            this.gbxSearchOwner.OptionBox = true;
            this.gbxSearchOwner.Size = new Size(210, 0x43);
            this.gbxSearchOwner.TabIndex = 14;
            this.gbxSearchOwner.TabStop = false;
            this.gbxSearchOwner.Text = StringDecryptor.Get(-2038221151);
            this.gbxSearchOwner.TextStringID = 0x15a;
            this.rdbRef1All.AutoSize = true;
            this.rdbRef1All.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.rdbRef1All.Location = new Point(0x6a, 0x13);
            this.rdbRef1All.Name = StringDecryptor.Get(-2038221068);
            this.rdbRef1All.Size = new Size(0x26, 0x12);
            this.rdbRef1All.TabIndex = 1;
            this.rdbRef1All.TabStop = true;
            this.rdbRef1All.Text = StringDecryptor.Get(-2038221081);
            this.rdbRef1All.TextStringID = 0x15b;
            this.rdbRef1All.UseVisualStyleBackColor = true;
            this.rdbRef1Current.AutoSize = true;
            this.rdbRef1Current.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.rdbRef1Current.Location = new Point(6, 0x13);
            this.rdbRef1Current.Name = StringDecryptor.Get(-2038221104);
            this.rdbRef1Current.Size = new Size(0x38, 0x12);
            this.rdbRef1Current.TabIndex = 0;
            this.rdbRef1Current.TabStop = true;
            this.rdbRef1Current.Text = StringDecryptor.Get(-2038291140);
            this.rdbRef1Current.TextStringID = 0x15c;
            this.rdbRef1Current.UseVisualStyleBackColor = true;
            this.gbxTostatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.gbxTostatus.Controls.Add(this.rdbLock0);
            this.gbxTostatus.Controls.Add(this.rdbLock1);
            this.gbxTostatus.Controls.Add(this.rdbLock2);
            this.gbxTostatus.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.gbxTostatus.Location = new Point(0x1cf, 0x15a);
            this.gbxTostatus.Name = StringDecryptor.Get(-2038221117);
            this.gbxTostatus.OptionBox = true;
            this.gbxTostatus.Size = new Size(0xd1, 0x43);
            this.gbxTostatus.TabIndex = 0x10;
            this.gbxTostatus.TabStop = false;
            this.gbxTostatus.Text = StringDecryptor.Get(-2038291973);
            this.gbxTostatus.TextStringID = 0x107;
            this.rdbLock0.AutoSize = true;
            this.rdbLock0.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.rdbLock0.Location = new Point(6, 0x13);
            this.rdbLock0.Name = StringDecryptor.Get(-2038222540);
            this.rdbLock0.Size = new Size(40, 0x12);
            this.rdbLock0.TabIndex = 0;
            this.rdbLock0.TabStop = true;
            this.rdbLock0.Text = StringDecryptor.Get(-2038222553);
            this.rdbLock0.TextStringID = 0x108;
            this.rdbLock0.UseVisualStyleBackColor = true;
            this.rdbLock1.AutoSize = true;
            this.rdbLock1.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.rdbLock1.Location = new Point(6, 0x2b);
            this.rdbLock1.Name = StringDecryptor.Get(-2038222574);
            this.rdbLock1.Size = new Size(50, 0x12);
            this.rdbLock1.TabIndex = 1;
            this.rdbLock1.TabStop = true;
            this.rdbLock1.Text = StringDecryptor.Get(-2038291973);
            this.rdbLock1.TextStringID = 0x107;
            this.rdbLock1.UseVisualStyleBackColor = true;
            this.rdbLock2.AutoSize = true;
            this.rdbLock2.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.rdbLock2.Location = new Point(0x6a, 0x2b);
            this.rdbLock2.Name = StringDecryptor.Get(-2038222587);
            this.rdbLock2.Size = new Size(0x37, 0x12);
            this.rdbLock2.TabIndex = 2;
            this.rdbLock2.TabStop = true;
            this.rdbLock2.Text = StringDecryptor.Get(-2038222488);
            this.rdbLock2.TextStringID = 0x15e;
            this.rdbLock2.UseVisualStyleBackColor = true;
            this.gbxIspost.Anchor = AnchorStyles.Bottom;
            this.gbxIspost.Controls.Add(this.rdbIspost0);
            this.gbxIspost.Controls.Add(this.rdbIspost1);
            this.gbxIspost.Controls.Add(this.rdbIspost2);
            this.gbxIspost.Controls.Add(this.rdbIspost3);
            this.gbxIspost.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.gbxIspost.Location = new Point(0xef, 0x15a);
            this.gbxIspost.Name = StringDecryptor.Get(-2038222501);
            this.gbxIspost.OptionBox = true;
            this.gbxIspost.Size = new Size(210, 0x43);
            this.gbxIspost.TabIndex = 15;
            this.gbxIspost.TabStop = false;
            this.gbxIspost.Text = StringDecryptor.Get(-2038222516);
            this.gbxIspost.TextStringID = 0x15d;
            this.rdbIspost0.AutoSize = true;
            this.rdbIspost0.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.rdbIspost0.Location = new Point(6, 0x13);
            this.rdbIspost0.Name = StringDecryptor.Get(-2038222413);
            this.rdbIspost0.Size = new Size(0x2c, 0x12);
            this.rdbIspost0.TabIndex = 0;
            this.rdbIspost0.TabStop = true;
            this.rdbIspost0.Text = StringDecryptor.Get(-2038298216);
            this.rdbIspost0.TextStringID = 0x109;
            this.rdbIspost0.UseVisualStyleBackColor = true;
            this.rdbIspost1.AutoSize = true;
            this.rdbIspost1.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.rdbIspost1.Location = new Point(0x6a, 0x13);
            this.rdbIspost1.Name = StringDecryptor.Get(-2038222425);
            this.rdbIspost1.Size = new Size(0x35, 0x12);
            this.rdbIspost1.TabIndex = 2;
            this.rdbIspost1.TabStop = true;
            this.rdbIspost1.Text = StringDecryptor.Get(-2038298185);
            this.rdbIspost1.TextStringID = 0x10b;
            this.rdbIspost1.UseVisualStyleBackColor = true;
            this.rdbIspost2.AutoSize = true;
            this.rdbIspost2.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.rdbIspost2.Location = new Point(6, 0x2b);
            this.rdbIspost2.Name = StringDecryptor.Get(-2038222454);
            this.rdbIspost2.Size = new Size(0x37, 0x12);
            this.rdbIspost2.TabIndex = 1;
            this.rdbIspost2.TabStop = true;
            this.rdbIspost2.Text = StringDecryptor.Get(-2038292072);
            this.rdbIspost2.TextStringID = 0x10a;
            this.rdbIspost2.UseVisualStyleBackColor = true;
            this.rdbIspost3.AutoSize = true;
            this.rdbIspost3.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.rdbIspost3.Location = new Point(0x6a, 0x2b);
            this.rdbIspost3.Name = StringDecryptor.Get(-2038222339);
            this.rdbIspost3.Size = new Size(0x37, 0x12);
            this.rdbIspost3.TabIndex = 3;
            this.rdbIspost3.TabStop = true;
            this.rdbIspost3.Text = StringDecryptor.Get(-2038222488);
            this.rdbIspost3.TextStringID = 0x15e;
            this.rdbIspost3.UseVisualStyleBackColor = true;
            this.lblMa_Bp.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblMa_Bp.Location = new Point(12, 0x8f);
            this.lblMa_Bp.Name = StringDecryptor.Get(-2038249123);
            this.lblMa_Bp.Size = new Size(0x58, 0x1c);
            this.lblMa_Bp.TabIndex = 0x4e;
            this.lblMa_Bp.Text = StringDecryptor.Get(-2038249140);
            this.lblMa_Bp.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 0x143;
            this.txtMa_Bp.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Bp.DisabledForeColor = Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = StringDecryptor.Get(-2038249204);
            this.txtMa_Bp.FieldName = string.Empty;
            this.txtMa_Bp.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new Point(0x6c, 0x93);
            this.txtMa_Bp.MaxLength = 0x20;
            this.txtMa_Bp.Name = StringDecryptor.Get(-2038249095);
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new Size(100, 20);
            this.txtMa_Bp.TabIndex = 6;
            this.txtMa_Bp.TableName = StringDecryptor.Get(-2038273766);
            this.txtMa_Bp.TargetTranslatorTextBox = null;
            this.txtMa_Bp.TextDisplay = this.txtMa_Bp_text;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = manager.GetObject(StringDecryptor.Get(-2038249112));
            this.txtMa_Bp_text.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMa_Bp_text.BackColor = SystemColors.Control;
            this.txtMa_Bp_text.BorderStyle = BorderStyle.None;
            this.txtMa_Bp_text.Enabled = false;
            this.txtMa_Bp_text.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtMa_Bp_text.ForeColor = Color.Blue;
            this.txtMa_Bp_text.Location = new Point(0xd6, 0x97);
            this.txtMa_Bp_text.Name = StringDecryptor.Get(-2038247765);
            this.txtMa_Bp_text.OldValue = null;
            this.txtMa_Bp_text.Size = new Size(0x1ca, 13);
            this.txtMa_Bp_text.TabIndex = 0x4f;
            this.txtMa_Bp_text.TargetTranslatorTextBox = null;
            this.txtMa_Bp_text.Value = manager.GetObject(StringDecryptor.Get(-2038247781));
            this.lblMa_Hd.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblMa_Hd.Location = new Point(12, 0xaf);
            this.lblMa_Hd.Name = StringDecryptor.Get(-2038249162);
            this.lblMa_Hd.Size = new Size(0x58, 0x1c);
            this.lblMa_Hd.TabIndex = 0x4e;
            this.lblMa_Hd.Text = StringDecryptor.Get(-2038249179);
            this.lblMa_Hd.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 0x144;
            this.txtMa_Hd.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Hd.DisabledForeColor = Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = StringDecryptor.Get(-2038247707);
            this.txtMa_Hd.FieldName = string.Empty;
            this.txtMa_Hd.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new Point(0x6c, 0xb3);
            this.txtMa_Hd.MaxLength = 0x20;
            this.txtMa_Hd.Name = StringDecryptor.Get(-2038247726);
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new Size(100, 20);
            this.txtMa_Hd.TabIndex = 7;
            this.txtMa_Hd.TableName = StringDecryptor.Get(-2038272283);
            this.txtMa_Hd.TargetTranslatorTextBox = null;
            this.txtMa_Hd.TextDisplay = this.txtMa_Hd_text;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = manager.GetObject(StringDecryptor.Get(-2038247743));
            this.txtMa_Hd_text.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMa_Hd_text.BackColor = SystemColors.Control;
            this.txtMa_Hd_text.BorderStyle = BorderStyle.None;
            this.txtMa_Hd_text.Enabled = false;
            this.txtMa_Hd_text.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtMa_Hd_text.ForeColor = Color.Blue;
            this.txtMa_Hd_text.Location = new Point(0xd6, 0xb7);
            this.txtMa_Hd_text.Name = StringDecryptor.Get(-2038247851);
            this.txtMa_Hd_text.OldValue = null;
            this.txtMa_Hd_text.Size = new Size(0x1ca, 13);
            this.txtMa_Hd_text.TabIndex = 0x4f;
            this.txtMa_Hd_text.TargetTranslatorTextBox = null;
            this.txtMa_Hd_text.Value = manager.GetObject(StringDecryptor.Get(-2038247867));
            this.txtMa_NN_text.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMa_NN_text.BackColor = SystemColors.Control;
            this.txtMa_NN_text.BorderStyle = BorderStyle.None;
            this.txtMa_NN_text.Enabled = false;
            this.txtMa_NN_text.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtMa_NN_text.ForeColor = Color.Blue;
            this.txtMa_NN_text.Location = new Point(0xd6, 0x57);
            this.txtMa_NN_text.Name = StringDecryptor.Get(-2038212711);
            this.txtMa_NN_text.OldValue = null;
            this.txtMa_NN_text.Size = new Size(0x1ca, 13);
            this.txtMa_NN_text.TabIndex = 0x4f;
            this.txtMa_NN_text.TargetTranslatorTextBox = null;
            this.txtMa_NN_text.Value = manager.GetObject(StringDecryptor.Get(-2038212727));
            this.txtMa_NN.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_NN.DisabledForeColor = Color.Empty;
            this.txtMa_NN.EmptyIsValid = true;
            this.txtMa_NN.FieldDisplay = StringDecryptor.Get(-2038249072);
            this.txtMa_NN.FieldName = string.Empty;
            this.txtMa_NN.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtMa_NN.FoundIsValid = true;
            this.txtMa_NN.Location = new Point(0x6c, 0x53);
            this.txtMa_NN.MaxLength = 0x20;
            this.txtMa_NN.Name = StringDecryptor.Get(-2038212653);
            this.txtMa_NN.OldValue = null;
            this.txtMa_NN.Size = new Size(100, 20);
            this.txtMa_NN.TabIndex = 4;
            this.txtMa_NN.TableName = StringDecryptor.Get(-2038273624);
            this.txtMa_NN.TargetTranslatorTextBox = null;
            this.txtMa_NN.TextDisplay = this.txtMa_NN_text;
            this.txtMa_NN.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NN.Value = manager.GetObject(StringDecryptor.Get(-2038212670));
            this.lblz06.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblz06.Location = new Point(12, 0x4f);
            this.lblz06.Name = StringDecryptor.Get(-2038213082);
            this.lblz06.Size = new Size(0x58, 0x1c);
            this.lblz06.TabIndex = 0x4e;
            this.lblz06.Text = StringDecryptor.Get(-2038207601);
            this.lblz06.TextAlign = ContentAlignment.MiddleLeft;
            this.lblz06.TextStringID = 0x1fc;
            this.txtMa_YC_text.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMa_YC_text.BackColor = SystemColors.Control;
            this.txtMa_YC_text.BorderStyle = BorderStyle.None;
            this.txtMa_YC_text.Enabled = false;
            this.txtMa_YC_text.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtMa_YC_text.ForeColor = Color.Blue;
            this.txtMa_YC_text.Location = new Point(0xd6, 0x77);
            this.txtMa_YC_text.Name = StringDecryptor.Get(-2038212797);
            this.txtMa_YC_text.OldValue = null;
            this.txtMa_YC_text.Size = new Size(0x1ca, 13);
            this.txtMa_YC_text.TabIndex = 0x4f;
            this.txtMa_YC_text.TargetTranslatorTextBox = null;
            this.txtMa_YC_text.Value = manager.GetObject(StringDecryptor.Get(-2038212685));
            this.txtMa_YC.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_YC.DisabledForeColor = Color.Empty;
            this.txtMa_YC.EmptyIsValid = true;
            this.txtMa_YC.FieldDisplay = StringDecryptor.Get(-2038249072);
            this.txtMa_YC.FieldName = string.Empty;
            this.txtMa_YC.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtMa_YC.FoundIsValid = true;
            this.txtMa_YC.Location = new Point(0x6c, 0x73);
            this.txtMa_YC.MaxLength = 0x20;
            this.txtMa_YC.Name = StringDecryptor.Get(-2038212609);
            this.txtMa_YC.OldValue = null;
            this.txtMa_YC.Size = new Size(100, 20);
            this.txtMa_YC.TabIndex = 5;
            this.txtMa_YC.TableName = StringDecryptor.Get(-2038273624);
            this.txtMa_YC.TargetTranslatorTextBox = null;
            this.txtMa_YC.TextDisplay = this.txtMa_YC_text;
            this.txtMa_YC.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_YC.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_YC.Value = manager.GetObject(StringDecryptor.Get(-2038212626));
            this.lblMa_YC.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblMa_YC.Location = new Point(12, 0x6f);
            this.lblMa_YC.Name = StringDecryptor.Get(-2038213065);
            this.lblMa_YC.Size = new Size(0x58, 0x1c);
            this.lblMa_YC.TabIndex = 0x4e;
            this.lblMa_YC.Text = StringDecryptor.Get(-2038207520);
            this.lblMa_YC.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_YC.TextStringID = 0x1fd;
            this.txtMa_Vt_text.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMa_Vt_text.BackColor = SystemColors.Control;
            this.txtMa_Vt_text.BorderStyle = BorderStyle.None;
            this.txtMa_Vt_text.Enabled = false;
            this.txtMa_Vt_text.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtMa_Vt_text.ForeColor = Color.Blue;
            this.txtMa_Vt_text.Location = new Point(0xd6, 0xd7);
            this.txtMa_Vt_text.Name = StringDecryptor.Get(-2038222820);
            this.txtMa_Vt_text.OldValue = null;
            this.txtMa_Vt_text.Size = new Size(0x1ca, 13);
            this.txtMa_Vt_text.TabIndex = 0x5c;
            this.txtMa_Vt_text.TargetTranslatorTextBox = null;
            this.txtMa_Vt_text.Value = manager.GetObject(StringDecryptor.Get(-2038222836));
            this.txtMa_Vt.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Vt.DisabledForeColor = Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = StringDecryptor.Get(-2038260912);
            this.txtMa_Vt.FieldName = string.Empty;
            this.txtMa_Vt.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new Point(0x6c, 0xd3);
            this.txtMa_Vt.MaxLength = 0x20;
            this.txtMa_Vt.Name = StringDecryptor.Get(-2038222734);
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new Size(100, 20);
            this.txtMa_Vt.TabIndex = 8;
            this.txtMa_Vt.TableName = StringDecryptor.Get(-2038273745);
            this.txtMa_Vt.TargetTranslatorTextBox = null;
            this.txtMa_Vt.TextDisplay = this.txtMa_Vt_text;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = manager.GetObject(StringDecryptor.Get(-2038222751));
            this.lblMa_Vt.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblMa_Vt.Location = new Point(12, 0xcf);
            this.lblMa_Vt.Name = StringDecryptor.Get(-2038222762);
            this.lblMa_Vt.Size = new Size(0x58, 0x1c);
            this.lblMa_Vt.TabIndex = 0x5b;
            this.lblMa_Vt.Text = StringDecryptor.Get(-2038222779);
            this.lblMa_Vt.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 0x158;
            this.txtDien_Giai.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtDien_Giai.Location = new Point(0x6c, 0xf3);
            this.txtDien_Giai.MaxLength = 0xfe;
            this.txtDien_Giai.Name = StringDecryptor.Get(-2038247815);
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new Size(0x234, 20);
            this.txtDien_Giai.TabIndex = 9;
            this.txtDien_Giai.TargetTranslatorTextBox = null;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.Value = manager.GetObject(StringDecryptor.Get(-2038247828));
            this.lblDien_Giai.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblDien_Giai.Location = new Point(12, 0xef);
            this.lblDien_Giai.Name = StringDecryptor.Get(-2038247694);
            this.lblDien_Giai.Size = new Size(0x58, 0x1c);
            this.lblDien_Giai.TabIndex = 0;
            this.lblDien_Giai.Text = StringDecryptor.Get(-2038222368);
            this.lblDien_Giai.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 0x159;
            this.lblGhi_Chu.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblGhi_Chu.Location = new Point(12, 0x10f);
            this.lblGhi_Chu.Name = StringDecryptor.Get(-2038222391);
            this.lblGhi_Chu.Size = new Size(0x58, 0x1c);
            this.lblGhi_Chu.TabIndex = 0;
            this.lblGhi_Chu.Text = StringDecryptor.Get(-2038299185);
            this.lblGhi_Chu.TextAlign = ContentAlignment.MiddleLeft;
            this.lblGhi_Chu.TextStringID = 0x14a;
            this.txtGhi_Chu.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtGhi_Chu.Location = new Point(0x6c, 0x113);
            this.txtGhi_Chu.MaxLength = 0xfe;
            this.txtGhi_Chu.Name = StringDecryptor.Get(-2038222792);
            this.txtGhi_Chu.OldValue = null;
            this.txtGhi_Chu.Size = new Size(0x234, 20);
            this.txtGhi_Chu.TabIndex = 10;
            this.txtGhi_Chu.TargetTranslatorTextBox = null;
            this.txtGhi_Chu.Value = manager.GetObject(StringDecryptor.Get(-2038222793));
            this.lblMa_Loai1.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblMa_Loai1.Location = new Point(12, 0x12f);
            this.lblMa_Loai1.Name = StringDecryptor.Get(-2038291445);
            this.lblMa_Loai1.Size = new Size(0x58, 0x1c);
            this.lblMa_Loai1.TabIndex = 0x4e;
            this.lblMa_Loai1.Text = StringDecryptor.Get(-2038291330);
            this.lblMa_Loai1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Loai1.TextStringID = 0x10f;
            this.txtMa_Loai3.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai3.DisabledForeColor = Color.Empty;
            this.txtMa_Loai3.EmptyIsValid = true;
            this.txtMa_Loai3.FieldName = string.Empty;
            this.txtMa_Loai3.FirstFilter = StringDecryptor.Get(-2038291353);
            this.txtMa_Loai3.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtMa_Loai3.FoundIsValid = true;
            this.txtMa_Loai3.Location = new Point(0x6c, 0x133);
            this.txtMa_Loai3.MaxLength = 0x20;
            this.txtMa_Loai3.Name = StringDecryptor.Get(-2038291382);
            this.txtMa_Loai3.OldValue = null;
            this.txtMa_Loai3.Size = new Size(0xbb, 20);
            this.txtMa_Loai3.TabIndex = 11;
            this.txtMa_Loai3.TableName = StringDecryptor.Get(-2038291268);
            this.txtMa_Loai3.TargetTranslatorTextBox = null;
            this.txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai3.Value = manager.GetObject(StringDecryptor.Get(-2038291287));
            this.txtMa_Loai2.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai2.DisabledForeColor = Color.Empty;
            this.txtMa_Loai2.EmptyIsValid = true;
            this.txtMa_Loai2.FieldName = string.Empty;
            this.txtMa_Loai2.FirstFilter = StringDecryptor.Get(-2038291311);
            this.txtMa_Loai2.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtMa_Loai2.FoundIsValid = true;
            this.txtMa_Loai2.Location = new Point(0x128, 0x133);
            this.txtMa_Loai2.MaxLength = 0x20;
            this.txtMa_Loai2.Name = StringDecryptor.Get(-2038291324);
            this.txtMa_Loai2.OldValue = null;
            this.txtMa_Loai2.Size = new Size(0xbc, 20);
            this.txtMa_Loai2.TabIndex = 12;
            this.txtMa_Loai2.TableName = StringDecryptor.Get(-2038291268);
            this.txtMa_Loai2.TargetTranslatorTextBox = null;
            this.txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai2.Value = manager.GetObject(StringDecryptor.Get(-2038291210));
            this.txtMa_Loai1.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai1.DisabledForeColor = Color.Empty;
            this.txtMa_Loai1.EmptyIsValid = true;
            this.txtMa_Loai1.FieldName = string.Empty;
            this.txtMa_Loai1.FirstFilter = StringDecryptor.Get(-2038291234);
            this.txtMa_Loai1.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtMa_Loai1.FoundIsValid = true;
            this.txtMa_Loai1.Location = new Point(0x1e5, 0x133);
            this.txtMa_Loai1.MaxLength = 0x20;
            this.txtMa_Loai1.Name = StringDecryptor.Get(-2038291263);
            this.txtMa_Loai1.OldValue = null;
            this.txtMa_Loai1.Size = new Size(0xbb, 20);
            this.txtMa_Loai1.TabIndex = 13;
            this.txtMa_Loai1.TableName = StringDecryptor.Get(-2038291268);
            this.txtMa_Loai1.TargetTranslatorTextBox = null;
            this.txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai1.Value = manager.GetObject(StringDecryptor.Get(-2038290637));
            this.btnAccepted.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAccepted.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.btnAccepted.Location = new Point(0x1de, 0x1a7);
            this.btnAccepted.Name = StringDecryptor.Get(-2038285582);
            this.btnAccepted.Size = new Size(0x5e, 0x17);
            this.btnAccepted.TabIndex = 0x11;
            this.btnAccepted.Text = StringDecryptor.Get(-2038285586);
            this.btnAccepted.TextStringID = 0x113;
            this.btnAccepted.UseVisualStyleBackColor = true;
            this.btnAccepted.Click += new EventHandler(this.btnAccepted_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.btnCancel.Location = new Point(0x242, 0x1a7);
            this.btnCancel.Name = StringDecryptor.Get(-2038285667);
            this.btnCancel.Size = new Size(0x5e, 0x17);
            this.btnCancel.TabIndex = 0x12;
            this.btnCancel.Text = StringDecryptor.Get(-2038285683);
            this.btnCancel.TextStringID = 0x112;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x2ac, 0x1ca);
            base.Controls.Add(this.txtMa_Vt_text);
            base.Controls.Add(this.txtMa_Vt);
            base.Controls.Add(this.lblMa_Vt);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnAccepted);
            base.Controls.Add(this.txtMa_YC_text);
            base.Controls.Add(this.txtMa_NN_text);
            base.Controls.Add(this.txtMa_Hd_text);
            base.Controls.Add(this.txtMa_Bp_text);
            base.Controls.Add(this.txtMa_YC);
            base.Controls.Add(this.txtMa_NN);
            base.Controls.Add(this.txtMa_Hd);
            base.Controls.Add(this.txtMa_Bp);
            base.Controls.Add(this.lblMa_YC);
            base.Controls.Add(this.lblz06);
            base.Controls.Add(this.txtMa_Loai1);
            base.Controls.Add(this.txtMa_Loai2);
            base.Controls.Add(this.txtMa_Loai3);
            base.Controls.Add(this.lblMa_Hd);
            base.Controls.Add(this.lblMa_Bp);
            base.Controls.Add(this.lblMa_Loai1);
            base.Controls.Add(this.txtCt_So2);
            base.Controls.Add(this.txtGhi_Chu);
            base.Controls.Add(this.txtDien_Giai);
            base.Controls.Add(this.txtCt_So1);
            base.Controls.Add(this.mskCtu2Ngay);
            base.Controls.Add(this.lblGhi_Chu);
            base.Controls.Add(this.lbl_04);
            base.Controls.Add(this.lbl_02);
            base.Controls.Add(this.lblDien_Giai);
            base.Controls.Add(this.mskCtu1Ngay);
            base.Controls.Add(this.lbl_03);
            base.Controls.Add(this.lbl_01);
            base.Controls.Add(this.gbxTostatus);
            base.Controls.Add(this.gbxIspost);
            base.Controls.Add(this.gbxSearchOwner);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringDecryptor.Get(-2038214429);
            this.Text = StringDecryptor.Get(-2038290328);
            base.TextStringID = 0x114;
            base.Controls.SetChildIndex(base.TextValidateLastControl, 0);
            base.Controls.SetChildIndex(this.gbxSearchOwner, 0);
            base.Controls.SetChildIndex(this.gbxIspost, 0);
            base.Controls.SetChildIndex(this.gbxTostatus, 0);
            base.Controls.SetChildIndex(this.lbl_01, 0);
            base.Controls.SetChildIndex(this.lbl_03, 0);
            base.Controls.SetChildIndex(this.mskCtu1Ngay, 0);
            base.Controls.SetChildIndex(this.lblDien_Giai, 0);
            base.Controls.SetChildIndex(this.lbl_02, 0);
            base.Controls.SetChildIndex(this.lbl_04, 0);
            base.Controls.SetChildIndex(this.lblGhi_Chu, 0);
            base.Controls.SetChildIndex(this.mskCtu2Ngay, 0);
            base.Controls.SetChildIndex(this.txtCt_So1, 0);
            base.Controls.SetChildIndex(this.txtDien_Giai, 0);
            base.Controls.SetChildIndex(this.txtGhi_Chu, 0);
            base.Controls.SetChildIndex(this.txtCt_So2, 0);
            base.Controls.SetChildIndex(this.lblMa_Loai1, 0);
            base.Controls.SetChildIndex(this.lblMa_Bp, 0);
            base.Controls.SetChildIndex(this.lblMa_Hd, 0);
            base.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            base.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            base.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            base.Controls.SetChildIndex(this.lblz06, 0);
            base.Controls.SetChildIndex(this.lblMa_YC, 0);
            base.Controls.SetChildIndex(this.txtMa_Bp, 0);
            base.Controls.SetChildIndex(this.txtMa_Hd, 0);
            base.Controls.SetChildIndex(this.txtMa_NN, 0);
            base.Controls.SetChildIndex(this.txtMa_YC, 0);
            base.Controls.SetChildIndex(this.txtMa_Bp_text, 0);
            base.Controls.SetChildIndex(this.txtMa_Hd_text, 0);
            base.Controls.SetChildIndex(this.txtMa_NN_text, 0);
            base.Controls.SetChildIndex(this.txtMa_YC_text, 0);
            base.Controls.SetChildIndex(this.btnAccepted, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.lblMa_Vt, 0);
            base.Controls.SetChildIndex(this.txtMa_Vt, 0);
            base.Controls.SetChildIndex(this.txtMa_Vt_text, 0);
            this.gbxSearchOwner.ResumeLayout(false);
            this.gbxSearchOwner.PerformLayout();
            this.gbxTostatus.ResumeLayout(false);
            this.gbxTostatus.PerformLayout();
            this.gbxIspost.ResumeLayout(false);
            this.gbxIspost.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Read after the dialog closes to tell accept from cancel; the caller may also reset it
        /// before reusing the form.
        /// </summary>
        public bool CheckAccepted
        {
            get
            {
                return this.m_CheckAccepted;
            }
            set
            {
                this.m_CheckAccepted = value;
            }
        }

        /// <summary>
        /// Getting a non-DBNull date copies it into EZInstance.StartWorkingDate as a side effect,
        /// so later forms see the last date read here. A value other than DBNull must be a
        /// DateTime, or the cast throws.
        /// </summary>
        public object Ngay_Ct1
        {
            get
            {
                if (this.mskCtu1Ngay.Value != DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime)this.mskCtu1Ngay.Value;
                    return EZInstance.StartWorkingDate;
                }
                return DBNull.Value;
            }
            // Null or DBNull is replaced with the stored StartWorkingDate, so the box is never
            // left empty by this setter.
            set
            {
                if ((value == DBNull.Value) || (value == null))
                {
                    value = EZInstance.StartWorkingDate;
                }
                this.mskCtu1Ngay.Value = value;
            }
        }

        /// <summary>
        /// Mirrors Ngay_Ct1 for the end date: reading stores the value in
        /// EZInstance.EndWorkingDate, and null or DBNull on set falls back to that stored date.
        /// </summary>
        public object Ngay_Ct2
        {
            get
            {
                if (this.mskCtu2Ngay.Value != DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)this.mskCtu2Ngay.Value;
                    return EZInstance.EndWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                if ((value == DBNull.Value) || (value == null))
                {
                    value = EZInstance.EndWorkingDate;
                }
                this.mskCtu2Ngay.Value = value;
            }
        }

        /// <summary>
        /// So_Ct1 and So_Ct2 bound the number range; the boxes upper-case input and hold at most 20
        /// characters.
        /// </summary>
        public object So_Ct1
        {
            get
            {
                return this.txtCt_So1.Value;
            }
            set
            {
                this.txtCt_So1.Value = value;
            }
        }

        public object So_Ct2
        {
            get
            {
                return this.txtCt_So2.Value;
            }
            set
            {
                this.txtCt_So2.Value = value;
            }
        }

        public object Ma_Bp
        {
            get
            {
                return this.txtMa_Bp.Value;
            }
            set
            {
                this.txtMa_Bp.Value = value;
            }
        }

        public object Ma_Hd
        {
            get
            {
                return this.txtMa_Hd.Value;
            }
            set
            {
                this.txtMa_Hd.Value = value;
            }
        }

        public object Ma_YC
        {
            get
            {
                return this.txtMa_NN.Value;
            }
            set
            {
                this.txtMa_NN.Value = value;
            }
        }

        public object Ma_NN
        {
            get
            {
                return this.txtMa_YC.Value;
            }
            set
            {
                this.txtMa_YC.Value = value;
            }
        }

        public object Ma_Vt
        {
            get
            {
                return this.txtMa_Vt.Value;
            }
            set
            {
                this.txtMa_Vt.Value = value;
            }
        }

        public object Dien_Giai
        {
            get
            {
                return this.txtDien_Giai.Value;
            }
            set
            {
                this.txtDien_Giai.Value = value;
            }
        }

        public object Ghi_Chu
        {
            get
            {
                return this.txtGhi_Chu.Value;
            }
            set
            {
                this.txtGhi_Chu.Value = value;
            }
        }

        /// <summary>
        /// Reads the leftmost of the three type boxes on the same row, which is the field named
        /// txtMa_Loai3; Ma_Loai3 likewise maps to the rightmost box, txtMa_Loai1.
        /// </summary>
        public object Ma_Loai1
        {
            get
            {
                return this.txtMa_Loai3.Value;
            }
            set
            {
                this.txtMa_Loai3.Value = value;
            }
        }

        public object Ma_Loai2
        {
            get
            {
                return this.txtMa_Loai2.Value;
            }
            set
            {
                this.txtMa_Loai2.Value = value;
            }
        }

        public object Ma_Loai3
        {
            get
            {
                return this.txtMa_Loai1.Value;
            }
            set
            {
                this.txtMa_Loai1.Value = value;
            }
        }

        /// <summary>
        /// The integer comes straight from the GBoxControl holding the two owner radio buttons, so
        /// its meaning is defined by that control.
        /// </summary>
        public int FilterByUser
        {
            get
            {
                return this.gbxSearchOwner.Value;
            }
            set
            {
                this.gbxSearchOwner.Value = value;
            }
        }

        public int Posted
        {
            get
            {
                return this.gbxIspost.Value;
            }
            set
            {
                this.gbxIspost.Value = value;
            }
        }

        public int Locked
        {
            get
            {
                return this.gbxTostatus.Value;
            }
            set
            {
                this.gbxTostatus.Value = value;
            }
        }

        /// <summary>
        /// Ctrl+Enter accepts from whichever control has focus; returning true stops the key from
        /// reaching that control. Every other key goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.btnAccepted_Click();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Shared accept path for the button and the shortcut; the flag is set before Close so it
        /// is already true when the caller resumes.
        /// </summary>
        private void btnAccepted_Click()
        {
            this.CheckAccepted = true;
            base.Close();
        }

        private void btnAccepted_Click(object sender, EventArgs e)
        {
            this.btnAccepted_Click();
        }

        /// <summary>
        /// Closes without setting CheckAccepted. Because the button also has DialogResult.Cancel
        /// and is the form's CancelButton, Esc takes the same path.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
