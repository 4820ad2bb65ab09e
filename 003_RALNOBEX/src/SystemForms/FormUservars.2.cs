/*
 * A fixed-size settings dialog that mirrors the static properties of EZInstance: the constructor
 * copies each stored value into its check box, numeric box or text box, and SaveSettings copies
 * them all back. Saving happens only through the OK button or the Ctrl+Enter shortcut, and both
 * close the form afterwards; the Close button and Escape close it without writing anything. The
 * barcode settings button is enabled only while the barcode reader box is checked, and it opens a
 * separate modal form for the connection settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    public class FormUservars : FormControl
    {
        // Fields
        private IContainer components;
        private BtnControl btnOk;
        private BtnControl btnClose;
        private ChkControl chkItemFilter;
        private ChkControl chkBarcodeReader;
        private ChkControl chkFilterByUser;
        private ChkControl chkObjectFilter;
        private LabelControl lblTools;
        private LabelControl lblToolsLine;
        private TextNumeric txtRatioFormat;
        private LabelControl lblRatioFormat;
        private TextNumeric txtQuantityDecimals;
        private LabelControl lblQuantityDecimals;
        private TextNumeric txtNormQuantity;
        private LabelControl lblNormQuantity;
        private LabelControl lblNumberFormat;
        private LabelControl lblNumberFormatLine;
        private TextControl txtDefaultCode3;
        private TextControl txtDefaultCode2;
        private TextControl txtDefaultCode1;
        private LabelControl lblDefaultCodes;
        private TextSearch txtProcessCode;
        private LabelControl lblProcessCode;
        private TextControl txtPaymentMethod;
        private LabelControl lblPaymentMethod;
        private TextNumeric txtDaysFilter;
        private LabelControl lblDaysFilter;
        private TextControl txtDefaultSubsidiary;
        private LabelControl lblDefaultSubsidiary;
        private LabelControl lblDefaults;
        private LabelControl lblDefaultsLine;
        private BtnControl btnBarcodeSettings;
        private LabelControl lblBottomLine;
        private TextSearch txtDefaultWarehouse;
        private LabelControl lblDefaultWarehouse;
        private ChkControl chkAskWhenEscape;
        private TextNumeric txtCalculatorDecimals;
        private LabelControl lblCalculatorDecimals;
        private ChkControl chkWindowState;
        private ChkControl chkCompanyNameDisplayed;
        private TextNumeric txtTimesNotification;
        private LabelControl lblTimesNotification;

        // Methods
        public FormUservars()
        {
            // InitializeComponent has to run first because it creates every control used below.
            // The EZInstance values then replace the designer defaults it loaded from the resource
            // file.
            this.InitializeComponent();
            this.chkFilterByUser.Checked = EZInstance.FilterByUser;
            this.chkObjectFilter.Checked = EZInstance.ObjectFilter;
            this.chkItemFilter.Checked = EZInstance.ItemFilter;
            this.chkBarcodeReader.Checked = EZInstance.BarcodeReader;
            this.chkAskWhenEscape.Checked = EZInstance.AskWhenEscape;
            this.chkWindowState.Checked = EZInstance.ZalnoDorWindowState;
            this.chkCompanyNameDisplayed.Checked = EZInstance.CompanyNameDisplayed;
            this.txtQuantityDecimals.Value = EZInstance.QuantityDecimals;
            this.txtNormQuantity.Value = EZInstance.NormQuantity;
            this.txtRatioFormat.Value = EZInstance.RatioFormat;
            this.txtCalculatorDecimals.Value = EZInstance.CalculatorDecimals;
            this.txtDefaultSubsidiary.Text = EZInstance.DefaultSubsidiary;
            this.txtDaysFilter.Value = EZInstance.DaysFilter;
            this.txtTimesNotification.Value = EZInstance.TimesNotification;
            this.txtPaymentMethod.Text = EZInstance.PaymentMethod;
            this.txtProcessCode.Text = EZInstance.ProcessCode;
            this.txtDefaultCode1.Text = EZInstance.DefaultCode1;
            this.txtDefaultCode2.Text = EZInstance.DefaultCode2;
            this.txtDefaultCode3.Text = EZInstance.DefaultCode3;
            this.txtDefaultWarehouse.Text = EZInstance.DefaultWarehouse;
            // The button state is set directly so it matches the stored flag even when the
            // assignment to Checked above raised no CheckedChanged event because the value did not
            // change.
            this.btnBarcodeSettings.Enabled = EZInstance.BarcodeReader;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization, and only when it exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormUservars));
            this.btnOk = new BtnControl();
            this.btnClose = new BtnControl();
            this.chkItemFilter = new ChkControl();
            this.chkBarcodeReader = new ChkControl();
            this.chkFilterByUser = new ChkControl();
            this.chkObjectFilter = new ChkControl();
            this.lblTools = new LabelControl();
            this.lblToolsLine = new LabelControl();
            this.txtRatioFormat = new TextNumeric();
            this.lblRatioFormat = new LabelControl();
            this.txtQuantityDecimals = new TextNumeric();
            this.lblQuantityDecimals = new LabelControl();
            this.txtNormQuantity = new TextNumeric();
            this.lblNormQuantity = new LabelControl();
            this.lblNumberFormat = new LabelControl();
            this.lblNumberFormatLine = new LabelControl();
            this.txtDefaultCode3 = new TextControl();
            this.txtDefaultCode2 = new TextControl();
            this.txtDefaultCode1 = new TextControl();
            this.lblDefaultCodes = new LabelControl();
            this.txtProcessCode = new TextSearch();
            this.lblProcessCode = new LabelControl();
            this.txtPaymentMethod = new TextControl();
            this.lblPaymentMethod = new LabelControl();
            this.txtDaysFilter = new TextNumeric();
            this.lblDaysFilter = new LabelControl();
            this.txtDefaultSubsidiary = new TextControl();
            this.lblDefaultSubsidiary = new LabelControl();
            this.lblDefaults = new LabelControl();
            this.lblDefaultsLine = new LabelControl();
            this.btnBarcodeSettings = new BtnControl();
            this.lblBottomLine = new LabelControl();
            this.txtDefaultWarehouse = new TextSearch();
            this.lblDefaultWarehouse = new LabelControl();
            this.chkAskWhenEscape = new ChkControl();
            this.txtCalculatorDecimals = new TextNumeric();
            this.lblCalculatorDecimals = new LabelControl();
            this.chkWindowState = new ChkControl();
            this.chkCompanyNameDisplayed = new ChkControl();
            this.txtTimesNotification = new TextNumeric();
            this.lblTimesNotification = new LabelControl();
            base.SuspendLayout();
            base.TextValidateLastControl.Font = new Font("Verdana", 8.25f);
            this.btnOk.Font = new Font("Verdana", 8.25f);
            this.btnOk.Location = new Point(0x1d0, 0x214);
            this.btnOk.Name = "wdh";
            this.btnOk.Size = new Size(120, 0x17);
            this.btnOk.TabIndex = 0x27;
            this.btnOk.Text = "Ok";
            this.btnOk.TextStringID = 0x113;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.BtnOkClick);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("Verdana", 8.25f);
            this.btnClose.Location = new Point(590, 0x214);
            this.btnClose.Name = "wdi";
            this.btnClose.Size = new Size(120, 0x17);
            this.btnClose.TabIndex = 40;
            this.btnClose.Text = "Kapat";
            this.btnClose.TextStringID = 0x112;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.BtnCloseClick);
            this.chkItemFilter.Font = new Font("Verdana", 8.25f);
            this.chkItemFilter.Location = new Point(0x17b, 60);
            this.chkItemFilter.Name = "wdj";
            this.chkItemFilter.Size = new Size(0x144, 0x20);
            this.chkItemFilter.TabIndex = 5;
            this.chkItemFilter.Text = "Ürünler ile çalışılırken ürünleri      gruplara göre süz";
            this.chkItemFilter.TextDoubleRows = true;
            this.chkItemFilter.TextStringID = 0x379;
            this.chkItemFilter.UseVisualStyleBackColor = true;
            this.chkBarcodeReader.Font = new Font("Verdana", 8.25f);
            this.chkBarcodeReader.Location = new Point(0x1a, 60);
            this.chkBarcodeReader.Name = "wdk";
            this.chkBarcodeReader.Size = new Size(0x144, 0x20);
            this.chkBarcodeReader.TabIndex = 4;
            this.chkBarcodeReader.Text = "El terminalinden okuma yap";
            this.chkBarcodeReader.TextDoubleRows = true;
            this.chkBarcodeReader.TextStringID = 0x37f;
            this.chkBarcodeReader.UseVisualStyleBackColor = true;
            this.chkBarcodeReader.CheckedChanged += new EventHandler(this.ChkBarcodeReaderCheckedChanged);
            this.chkFilterByUser.Font = new Font("Verdana", 8.25f);
            this.chkFilterByUser.Location = new Point(0x1a, 0x1c);
            this.chkFilterByUser.Name = "wdl";
            this.chkFilterByUser.Size = new Size(0x144, 0x20);
            this.chkFilterByUser.TabIndex = 2;
            this.chkFilterByUser.Text = "Tüm listeleri aktif kullanıcının şube/bölge/departman filtresine göre süz";
            this.chkFilterByUser.TextDoubleRows = true;
            this.chkFilterByUser.TextStringID = 0x372;
            this.chkFilterByUser.UseVisualStyleBackColor = true;
            this.chkObjectFilter.Font = new Font("Verdana", 8.25f);
            this.chkObjectFilter.Location = new Point(0x17b, 0x1c);
            this.chkObjectFilter.Name = "wdm";
            this.chkObjectFilter.Size = new Size(0x144, 0x20);
            this.chkObjectFilter.TabIndex = 3;
            this.chkObjectFilter.Text = "Tüm cari seçimlerinde kullanıcının şube/bölge/bağımlı filtresine göre süz";
            this.chkObjectFilter.TextDoubleRows = true;
            this.chkObjectFilter.TextStringID = 0x378;
            this.chkObjectFilter.UseVisualStyleBackColor = true;
            this.lblTools.AutoSize = true;
            this.lblTools.Font = new Font("Verdana", 8.25f);
            this.lblTools.ForeColor = Color.Blue;
            this.lblTools.Location = new Point(12, 9);
            this.lblTools.Name = "wdn";
            this.lblTools.Size = new Size(0x51, 14);
            this.lblTools.TabIndex = 0;
            this.lblTools.Text = "ARAÇLAR";
            this.lblTools.TextDoubleRows = false;
            this.lblTools.TextStringID = 0x371;
            this.lblToolsLine.BorderStyle = BorderStyle.Fixed3D;
            this.lblToolsLine.Font = new Font("Verdana", 8.25f);
            this.lblToolsLine.Location = new Point(0x1a, 0x11);
            this.lblToolsLine.Name = "wdo";
            this.lblToolsLine.Size = new Size(0x2b9, 2);
            this.lblToolsLine.TabIndex = 1;
            this.txtRatioFormat.AllowNegative = false;
            this.txtRatioFormat.BackColor = Color.White;
            this.txtRatioFormat.Font = new Font("Verdana", 8.25f);
            this.txtRatioFormat.Location = new Point(300, 0xde);
            this.txtRatioFormat.Name = "wdp";
            this.txtRatioFormat.NumericPrecision = 2;
            this.txtRatioFormat.NumericScaleOnFocus = 0;
            this.txtRatioFormat.NumericScaleOnLostFocus = 0;
            TextNumeric ratioFormat = this.txtRatioFormat;
            int[] bits = new int[4];
            ratioFormat.NumericValue = new decimal(bits);
            this.txtRatioFormat.OldValue = null;
            this.txtRatioFormat.Size = new Size(0x1f, 20);
            this.txtRatioFormat.TabIndex = 0x10;
            this.txtRatioFormat.Text = "0";
            this.txtRatioFormat.TextAlign = HorizontalAlignment.Right;
            this.txtRatioFormat.Value = manager.GetObject("wdp.Value");
            this.txtRatioFormat.ZeroIsShown = true;
            this.lblRatioFormat.Font = new Font("Verdana", 8.25f);
            this.lblRatioFormat.Location = new Point(0x17, 0xda);
            this.lblRatioFormat.Name = "wdq";
            this.lblRatioFormat.Size = new Size(0xf4, 0x1c);
            this.lblRatioFormat.TabIndex = 15;
            this.lblRatioFormat.Text = "Borç/Alacak dengesi hesapları görüntüle";
            this.lblRatioFormat.TextAlign = ContentAlignment.MiddleLeft;
            this.lblRatioFormat.TextStringID = 0x392;
            this.txtQuantityDecimals.AllowNegative = false;
            this.txtQuantityDecimals.BackColor = Color.White;
            this.txtQuantityDecimals.Font = new Font("Verdana", 8.25f);
            this.txtQuantityDecimals.Location = new Point(300, 0xbc);
            this.txtQuantityDecimals.Name = "wdr";
            this.txtQuantityDecimals.NumericPrecision = 2;
            this.txtQuantityDecimals.NumericScaleOnFocus = 0;
            this.txtQuantityDecimals.NumericScaleOnLostFocus = 0;
            TextNumeric quantityDecimals = this.txtQuantityDecimals;
            int[] numArray2 = new int[4];
            quantityDecimals.NumericValue = new decimal(numArray2);
            this.txtQuantityDecimals.OldValue = null;
            this.txtQuantityDecimals.Size = new Size(0x1f, 20);
            this.txtQuantityDecimals.TabIndex = 12;
            this.txtQuantityDecimals.Text = "0";
            this.txtQuantityDecimals.TextAlign = HorizontalAlignment.Right;
            this.txtQuantityDecimals.Value = manager.GetObject("wdr.Value");
            this.txtQuantityDecimals.ZeroIsShown = true;
            this.lblQuantityDecimals.Font = new Font("Verdana", 8.25f);
            this.lblQuantityDecimals.Location = new Point(0x17, 0xb8);
            this.lblQuantityDecimals.Name = "wds";
            this.lblQuantityDecimals.Size = new Size(0xf4, 0x1c);
            this.lblQuantityDecimals.TabIndex = 11;
            this.lblQuantityDecimals.Text = "Fiyatlarda ondalık kısmı";
            this.lblQuantityDecimals.TextAlign = ContentAlignment.MiddleLeft;
            this.lblQuantityDecimals.TextStringID = 0x14f;
            this.txtNormQuantity.AllowNegative = false;
            this.txtNormQuantity.BackColor = Color.White;
            this.txtNormQuantity.Font = new Font("Verdana", 8.25f);
            this.txtNormQuantity.Location = new Point(0x28d, 0xbc);
            this.txtNormQuantity.Name = "wdt";
            this.txtNormQuantity.NumericPrecision = 2;
            this.txtNormQuantity.NumericScaleOnFocus = 0;
            this.txtNormQuantity.NumericScaleOnLostFocus = 0;
            TextNumeric normQuantity = this.txtNormQuantity;
            int[] numArray3 = new int[4];
            normQuantity.NumericValue = new decimal(numArray3);
            this.txtNormQuantity.OldValue = null;
            this.txtNormQuantity.Size = new Size(0x1f, 20);
            this.txtNormQuantity.TabIndex = 14;
            this.txtNormQuantity.Text = "0";
            this.txtNormQuantity.TextAlign = HorizontalAlignment.Right;
            this.txtNormQuantity.Value = manager.GetObject("wdt.Value");
            this.txtNormQuantity.ZeroIsShown = true;
            this.lblNormQuantity.Font = new Font("Verdana", 8.25f);
            this.lblNormQuantity.Location = new Point(0x178, 0xb8);
            this.lblNormQuantity.Name = "wdu";
            this.lblNormQuantity.Size = new Size(0xf4, 0x1c);
            this.lblNormQuantity.TabIndex = 13;
            this.lblNormQuantity.Text = "Ürün kart miktar tanım biriminden normalleştirme";
            this.lblNormQuantity.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNormQuantity.TextStringID = 0x391;
            this.lblNumberFormat.AutoSize = true;
            this.lblNumberFormat.Font = new Font("Verdana", 8.25f);
            this.lblNumberFormat.ForeColor = Color.Blue;
            this.lblNumberFormat.Location = new Point(12, 0xa5);
            this.lblNumberFormat.Name = "wdv";
            this.lblNumberFormat.Size = new Size(0xa4, 14);
            this.lblNumberFormat.TabIndex = 9;
            this.lblNumberFormat.Text = "SAYI FORMATLAMA";
            this.lblNumberFormat.TextDoubleRows = false;
            this.lblNumberFormat.TextStringID = 0x390;
            this.lblNumberFormatLine.BorderStyle = BorderStyle.Fixed3D;
            this.lblNumberFormatLine.Font = new Font("Verdana", 8.25f);
            this.lblNumberFormatLine.Location = new Point(0x1a, 0xad);
            this.lblNumberFormatLine.Name = "wdw";
            this.lblNumberFormatLine.Size = new Size(0x2b9, 2);
            this.lblNumberFormatLine.TabIndex = 10;
            this.txtDefaultCode3.CharacterCasing = CharacterCasing.Upper;
            this.txtDefaultCode3.CheckTextSearched = false;
            this.txtDefaultCode3.DisabledForeColor = Color.Empty;
            this.txtDefaultCode3.Font = new Font("Verdana", 8.25f);
            this.txtDefaultCode3.Location = new Point(0x260, 0x1be);
            this.txtDefaultCode3.Name = "wdx";
            this.txtDefaultCode3.OldValue = null;
            this.txtDefaultCode3.Size = new Size(0x4c, 20);
            this.txtDefaultCode3.TabIndex = 0x22;
            this.txtDefaultCode3.Value = manager.GetObject("wdx.Value");
            this.txtDefaultCode2.CharacterCasing = CharacterCasing.Upper;
            this.txtDefaultCode2.CheckTextSearched = false;
            this.txtDefaultCode2.DisabledForeColor = Color.Empty;
            this.txtDefaultCode2.Font = new Font("Verdana", 8.25f);
            this.txtDefaultCode2.Location = new Point(0x20e, 0x1be);
            this.txtDefaultCode2.Name = "wdy";
            this.txtDefaultCode2.OldValue = null;
            this.txtDefaultCode2.Size = new Size(0x4c, 20);
            this.txtDefaultCode2.TabIndex = 0x21;
            this.txtDefaultCode2.Value = manager.GetObject("wdy.Value");
            this.txtDefaultCode1.CharacterCasing = CharacterCasing.Upper;
            this.txtDefaultCode1.CheckTextSearched = false;
            this.txtDefaultCode1.DisabledForeColor = Color.Empty;
            this.txtDefaultCode1.Font = new Font("Verdana", 8.25f);
            this.txtDefaultCode1.Location = new Point(0x1bc, 0x1be);
            this.txtDefaultCode1.Name = "wdz";
            this.txtDefaultCode1.OldValue = null;
            this.txtDefaultCode1.Size = new Size(0x4c, 20);
            this.txtDefaultCode1.TabIndex = 0x20;
            this.txtDefaultCode1.Value = manager.GetObject("wdz.Value");
            this.lblDefaultCodes.Font = new Font("Verdana", 8.25f);
            this.lblDefaultCodes.Location = new Point(0x17, 442);
            this.lblDefaultCodes.Name = "wea";
            this.lblDefaultCodes.Size = new Size(0x19f, 0x1c);
            this.lblDefaultCodes.TabIndex = 0x1f;
            this.lblDefaultCodes.Text = "Malzeme/Hizmet hareketi kayıt anında oluşacak fişler için bağlı çalışılacak bölge/departman";
            this.lblDefaultCodes.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDefaultCodes.TextStringID = 0x3a2;
            this.txtProcessCode.CharacterCasing = CharacterCasing.Upper;
            this.txtProcessCode.CheckTextSearched = false;
            this.txtProcessCode.DisabledForeColor = Color.Empty;
            this.txtProcessCode.EmptyIsValid = true;
            this.txtProcessCode.FieldName = "";
            this.txtProcessCode.FirstFilter = "SYS_NAME Like 'ETGT%'";
            this.txtProcessCode.Font = new Font("Verdana", 8.25f);
            this.txtProcessCode.FoundIsValid = true;
            this.txtProcessCode.Location = new Point(0x260, 0x19c);
            this.txtProcessCode.Name = "web";
            this.txtProcessCode.OldValue = null;
            this.txtProcessCode.Size = new Size(0x4c, 20);
            this.txtProcessCode.TabIndex = 0x1e;
            this.txtProcessCode.TableName = "OLAIRCODES";
            this.txtProcessCode.Value = manager.GetObject("web.Value");
            this.lblProcessCode.Font = new Font("Verdana", 8.25f);
            this.lblProcessCode.Location = new Point(0x17, 0x198);
            this.lblProcessCode.Name = "wec";
            this.lblProcessCode.Size = new Size(579, 0x1c);
            this.lblProcessCode.TabIndex = 0x1d;
            this.lblProcessCode.Text = "Giriş kayıtları için etiket kodu";
            this.lblProcessCode.TextAlign = ContentAlignment.MiddleLeft;
            this.lblProcessCode.TextStringID = 0x3a1;
            this.txtPaymentMethod.CheckTextSearched = false;
            this.txtPaymentMethod.DisabledForeColor = Color.Empty;
            this.txtPaymentMethod.Font = new Font("Verdana", 8.25f);
            this.txtPaymentMethod.Location = new Point(0x1bc, 378);
            this.txtPaymentMethod.Name = "wed";
            this.txtPaymentMethod.OldValue = null;
            this.txtPaymentMethod.Size = new Size(240, 20);
            this.txtPaymentMethod.TabIndex = 0x1c;
            this.txtPaymentMethod.Value = manager.GetObject("wed.Value");
            this.lblPaymentMethod.Font = new Font("Verdana", 8.25f);
            this.lblPaymentMethod.Location = new Point(0x17, 374);
            this.lblPaymentMethod.Name = "wee";
            this.lblPaymentMethod.Size = new Size(0x19f, 0x1c);
            this.lblPaymentMethod.TabIndex = 0x1b;
            this.lblPaymentMethod.Text = "Ödeme planı için ödeme metodu";
            this.lblPaymentMethod.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPaymentMethod.TextStringID = 0x3a0;
            this.txtDaysFilter.AllowNegative = false;
            this.txtDaysFilter.BackColor = Color.White;
            this.txtDaysFilter.Font = new Font("Verdana", 8.25f);
            this.txtDaysFilter.Location = new Point(0x1bc, 0x138);
            this.txtDaysFilter.Name = "wef";
            this.txtDaysFilter.NumericScaleOnFocus = 0;
            this.txtDaysFilter.NumericScaleOnLostFocus = 0;
            TextNumeric daysFilter = this.txtDaysFilter;
            int[] numArray4 = new int[4];
            daysFilter.NumericValue = new decimal(numArray4);
            this.txtDaysFilter.OldValue = null;
            this.txtDaysFilter.Size = new Size(0x4c, 20);
            this.txtDaysFilter.TabIndex = 0x18;
            this.txtDaysFilter.Text = "0";
            this.txtDaysFilter.TextAlign = HorizontalAlignment.Right;
            this.txtDaysFilter.Value = manager.GetObject("wef.Value");
            this.txtDaysFilter.ZeroIsShown = true;
            this.lblDaysFilter.Font = new Font("Verdana", 8.25f);
            this.lblDaysFilter.Location = new Point(0x17, 0x134);
            this.lblDaysFilter.Name = "weg";
            this.lblDaysFilter.Size = new Size(0x19f, 0x1c);
            this.lblDaysFilter.TabIndex = 0x17;
            this.lblDaysFilter.Text = "En son faturalandırılan uyarısı kaç kayıttan sonra gösterilsin";
            this.lblDaysFilter.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDaysFilter.TextStringID = 0x39e;
            this.txtDefaultSubsidiary.CharacterCasing = CharacterCasing.Upper;
            this.txtDefaultSubsidiary.CheckTextSearched = false;
            this.txtDefaultSubsidiary.DisabledForeColor = Color.Empty;
            this.txtDefaultSubsidiary.Font = new Font("Verdana", 8.25f);
            this.txtDefaultSubsidiary.Location = new Point(0x1bc, 0x116);
            this.txtDefaultSubsidiary.MaxLength = 4;
            this.txtDefaultSubsidiary.Name = "weh";
            this.txtDefaultSubsidiary.OldValue = null;
            this.txtDefaultSubsidiary.Size = new Size(0x4c, 20);
            this.txtDefaultSubsidiary.TabIndex = 0x16;
            this.txtDefaultSubsidiary.UserTextLength = EZInstance.TextControlLength.InvoiceCode;
            this.txtDefaultSubsidiary.Value = manager.GetObject("weh.Value");
            this.lblDefaultSubsidiary.Font = new Font("Verdana", 8.25f);
            this.lblDefaultSubsidiary.Location = new Point(0x17, 274);
            this.lblDefaultSubsidiary.Name = "wei";
            this.lblDefaultSubsidiary.Size = new Size(0x19f, 0x1c);
            this.lblDefaultSubsidiary.TabIndex = 0x15;
            this.lblDefaultSubsidiary.Text = "Şirket/Bölgesel şube kısaltması , fon listesi kayıtlarını başlıca filtreler";
            this.lblDefaultSubsidiary.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDefaultSubsidiary.TextStringID = 0x39d;
            this.lblDefaults.AutoSize = true;
            this.lblDefaults.Font = new Font("Verdana", 8.25f);
            this.lblDefaults.ForeColor = Color.Blue;
            this.lblDefaults.Location = new Point(12, 0xfe);
            this.lblDefaults.Name = "wej";
            this.lblDefaults.Size = new Size(0x5d, 14);
            this.lblDefaults.TabIndex = 0x13;
            this.lblDefaults.Text = "VARSAYILANLAR";
            this.lblDefaults.TextDoubleRows = false;
            this.lblDefaults.TextStringID = 0x39c;
            this.lblDefaultsLine.BorderStyle = BorderStyle.Fixed3D;
            this.lblDefaultsLine.Font = new Font("Verdana", 8.25f);
            this.lblDefaultsLine.Location = new Point(0x1a, 0x107);
            this.lblDefaultsLine.Name = "wek";
            this.lblDefaultsLine.Size = new Size(0x2b9, 2);
            this.lblDefaultsLine.TabIndex = 20;
            this.btnBarcodeSettings.Font = new Font("Verdana", 8.25f);
            this.btnBarcodeSettings.Location = new Point(13, 0x20b);
            this.btnBarcodeSettings.Name = "wel";
            this.btnBarcodeSettings.Size = new Size(0xb7, 0x29);
            this.btnBarcodeSettings.TabIndex = 0x26;
            this.btnBarcodeSettings.TabStop = false;
            this.btnBarcodeSettings.Text = "El terminali bağlantı ayarları";
            this.btnBarcodeSettings.TextDoubleRows = true;
            this.btnBarcodeSettings.TextStringID = 0x370;
            this.btnBarcodeSettings.UseVisualStyleBackColor = true;
            this.btnBarcodeSettings.Click += new EventHandler(this.BtnBarcodeSettingsClick);
            this.lblBottomLine.BorderStyle = BorderStyle.Fixed3D;
            this.lblBottomLine.Font = new Font("Verdana", 8.25f);
            this.lblBottomLine.Location = new Point(13, 0x201);
            this.lblBottomLine.Name = "wem";
            this.lblBottomLine.Size = new Size(0x2b9, 2);
            this.lblBottomLine.TabIndex = 0x25;
            this.txtDefaultWarehouse.CharacterCasing = CharacterCasing.Upper;
            this.txtDefaultWarehouse.CheckTextSearched = false;
            this.txtDefaultWarehouse.DisabledForeColor = Color.Empty;
            this.txtDefaultWarehouse.EmptyIsValid = true;
            this.txtDefaultWarehouse.FieldName = "";
            this.txtDefaultWarehouse.Font = new Font("Verdana", 8.25f);
            this.txtDefaultWarehouse.FoundIsValid = true;
            this.txtDefaultWarehouse.Location = new Point(0x1bc, 0x1e0);
            this.txtDefaultWarehouse.MaxLength = 0x20;
            this.txtDefaultWarehouse.Name = "wen";
            this.txtDefaultWarehouse.OldValue = null;
            this.txtDefaultWarehouse.Size = new Size(0x9e, 20);
            this.txtDefaultWarehouse.TabIndex = 0x24;
            this.txtDefaultWarehouse.TableName = "LDGHOUSE";
            this.txtDefaultWarehouse.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDefaultWarehouse.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDefaultWarehouse.Value = manager.GetObject("wen.Value");
            this.lblDefaultWarehouse.Font = new Font("Verdana", 8.25f);
            this.lblDefaultWarehouse.Location = new Point(0x17, 0x1dc);
            this.lblDefaultWarehouse.Name = "weo";
            this.lblDefaultWarehouse.Size = new Size(0x19f, 0x1c);
            this.lblDefaultWarehouse.TabIndex = 0x23;
            this.lblDefaultWarehouse.Text = "Varsayılan depo";
            this.lblDefaultWarehouse.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDefaultWarehouse.TextStringID = 1589;
            this.chkAskWhenEscape.Font = new Font("Verdana", 8.25f);
            this.chkAskWhenEscape.Location = new Point(0x1a, 0x5c);
            this.chkAskWhenEscape.Name = "wep";
            this.chkAskWhenEscape.Size = new Size(0x144, 0x20);
            this.chkAskWhenEscape.TabIndex = 6;
            this.chkAskWhenEscape.Text = "Geçersiz bir giriş yapmaya çalışıldığında programın nasıl davranması gerektiğini kullanıcıya bildir";
            this.chkAskWhenEscape.TextDoubleRows = true;
            this.chkAskWhenEscape.TextStringID = 1772;
            this.chkAskWhenEscape.UseVisualStyleBackColor = true;
            this.txtCalculatorDecimals.AllowNegative = false;
            this.txtCalculatorDecimals.BackColor = Color.White;
            this.txtCalculatorDecimals.Font = new Font("Verdana", 8.25f);
            this.txtCalculatorDecimals.Location = new Point(0x28d, 0xde);
            this.txtCalculatorDecimals.Name = "weq";
            this.txtCalculatorDecimals.NumericPrecision = 2;
            this.txtCalculatorDecimals.NumericScaleOnFocus = 0;
            this.txtCalculatorDecimals.NumericScaleOnLostFocus = 0;
            TextNumeric calculatorDecimals = this.txtCalculatorDecimals;
            int[] numArray5 = new int[4];
            calculatorDecimals.NumericValue = new decimal(numArray5);
            this.txtCalculatorDecimals.OldValue = null;
            this.txtCalculatorDecimals.Size = new Size(0x1f, 20);
            this.txtCalculatorDecimals.TabIndex = 0x12;
            this.txtCalculatorDecimals.Text = "0";
            this.txtCalculatorDecimals.TextAlign = HorizontalAlignment.Right;
            this.txtCalculatorDecimals.Value = manager.GetObject("weq.Value");
            this.txtCalculatorDecimals.ZeroIsShown = true;
            this.lblCalculatorDecimals.Font = new Font("Verdana", 8.25f);
            this.lblCalculatorDecimals.Location = new Point(0x178, 0xda);
            this.lblCalculatorDecimals.Name = "wer";
            this.lblCalculatorDecimals.Size = new Size(0xf4, 0x1c);
            this.lblCalculatorDecimals.TabIndex = 0x11;
            this.lblCalculatorDecimals.Text = "Hesap makinesi ondalık kısım gösterimi";
            this.lblCalculatorDecimals.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCalculatorDecimals.TextStringID = 1887;
            this.chkWindowState.Font = new Font("Verdana", 8.25f);
            this.chkWindowState.Location = new Point(0x17b, 0x5c);
            this.chkWindowState.Name = "wes";
            this.chkWindowState.Size = new Size(0x144, 0x20);
            this.chkWindowState.TabIndex = 7;
            this.chkWindowState.Text = "Kullanılan ekran çözünürlüğünden bağımsız olarak ZalnoDor penceresini tam ekranda göster";
            this.chkWindowState.TextDoubleRows = true;
            this.chkWindowState.TextStringID = 1888;
            this.chkWindowState.UseVisualStyleBackColor = true;
            this.chkCompanyNameDisplayed.Font = new Font("Verdana", 8.25f);
            this.chkCompanyNameDisplayed.Location = new Point(0x1a, 0x7c);
            this.chkCompanyNameDisplayed.Name = "wet";
            this.chkCompanyNameDisplayed.Size = new Size(0x144, 0x20);
            this.chkCompanyNameDisplayed.TabIndex = 8;
            this.chkCompanyNameDisplayed.Text = "Cari unvan bilgisini program üst satırında sürekli göster";
            this.chkCompanyNameDisplayed.TextDoubleRows = true;
            this.chkCompanyNameDisplayed.TextStringID = 1889;
            this.chkCompanyNameDisplayed.UseVisualStyleBackColor = true;
            this.txtTimesNotification.AllowNegative = false;
            this.txtTimesNotification.BackColor = Color.White;
            this.txtTimesNotification.Font = new Font("Verdana", 8.25f);
            this.txtTimesNotification.Location = new Point(0x1bc, 0x158);
            this.txtTimesNotification.Name = "weu";
            this.txtTimesNotification.NumericScaleOnFocus = 0;
            this.txtTimesNotification.NumericScaleOnLostFocus = 0;
            TextNumeric timesNotification = this.txtTimesNotification;
            int[] numArray6 = new int[4];
            timesNotification.NumericValue = new decimal(numArray6);
            this.txtTimesNotification.OldValue = null;
            this.txtTimesNotification.Size = new Size(0x4c, 20);
            this.txtTimesNotification.TabIndex = 0x1a;
            this.txtTimesNotification.TextAlign = HorizontalAlignment.Right;
            this.txtTimesNotification.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.txtTimesNotification.Value = manager.GetObject("weu.Value");
            this.txtTimesNotification.ZeroIsShown = true;
            this.lblTimesNotification.Font = new Font("Verdana", 8.25f);
            this.lblTimesNotification.Location = new Point(0x17, 0x154);
            this.lblTimesNotification.Name = "wev";
            this.lblTimesNotification.Size = new Size(0x19f, 0x1c);
            this.lblTimesNotification.TabIndex = 0x19;
            this.lblTimesNotification.Text = "En son geri dönüşüm bilgisi kullanıcıya kaç kez gösterilsin";
            this.lblTimesNotification.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTimesNotification.TextStringID = 2042;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(0x2d2, 570);
            base.Controls.Add(this.txtTimesNotification);
            base.Controls.Add(this.lblTimesNotification);
            base.Controls.Add(this.chkCompanyNameDisplayed);
            base.Controls.Add(this.chkWindowState);
            base.Controls.Add(this.txtCalculatorDecimals);
            base.Controls.Add(this.lblCalculatorDecimals);
            base.Controls.Add(this.txtDefaultWarehouse);
            base.Controls.Add(this.lblDefaultWarehouse);
            base.Controls.Add(this.lblBottomLine);
            base.Controls.Add(this.btnBarcodeSettings);
            base.Controls.Add(this.txtDefaultCode3);
            base.Controls.Add(this.txtDefaultCode2);
            base.Controls.Add(this.txtDefaultCode1);
            base.Controls.Add(this.lblDefaultCodes);
            base.Controls.Add(this.txtProcessCode);
            base.Controls.Add(this.lblProcessCode);
            base.Controls.Add(this.txtPaymentMethod);
            base.Controls.Add(this.lblPaymentMethod);
            base.Controls.Add(this.txtDaysFilter);
            base.Controls.Add(this.lblDaysFilter);
            base.Controls.Add(this.txtDefaultSubsidiary);
            base.Controls.Add(this.lblDefaultSubsidiary);
            base.Controls.Add(this.lblDefaults);
            base.Controls.Add(this.lblDefaultsLine);
            base.Controls.Add(this.txtRatioFormat);
            base.Controls.Add(this.lblRatioFormat);
            base.Controls.Add(this.txtQuantityDecimals);
            base.Controls.Add(this.lblQuantityDecimals);
            base.Controls.Add(this.txtNormQuantity);
            base.Controls.Add(this.lblNormQuantity);
            base.Controls.Add(this.lblNumberFormat);
            base.Controls.Add(this.lblNumberFormatLine);
            base.Controls.Add(this.lblTools);
            base.Controls.Add(this.lblToolsLine);
            base.Controls.Add(this.chkItemFilter);
            base.Controls.Add(this.chkBarcodeReader);
            base.Controls.Add(this.chkFilterByUser);
            base.Controls.Add(this.chkAskWhenEscape);
            base.Controls.Add(this.chkObjectFilter);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnOk);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "FormUservars";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            this.Text = "Sabit tanımlar";
            base.TextStringID = 1594;
            base.Controls.SetChildIndex(base.TextValidateLastControl, 0);
            base.Controls.SetChildIndex(this.btnOk, 0);
            base.Controls.SetChildIndex(this.btnClose, 0);
            base.Controls.SetChildIndex(this.chkObjectFilter, 0);
            base.Controls.SetChildIndex(this.chkAskWhenEscape, 0);
            base.Controls.SetChildIndex(this.chkFilterByUser, 0);
            base.Controls.SetChildIndex(this.chkBarcodeReader, 0);
            base.Controls.SetChildIndex(this.chkItemFilter, 0);
            base.Controls.SetChildIndex(this.lblToolsLine, 0);
            base.Controls.SetChildIndex(this.lblTools, 0);
            base.Controls.SetChildIndex(this.lblNumberFormatLine, 0);
            base.Controls.SetChildIndex(this.lblNumberFormat, 0);
            base.Controls.SetChildIndex(this.lblNormQuantity, 0);
            base.Controls.SetChildIndex(this.txtNormQuantity, 0);
            base.Controls.SetChildIndex(this.lblQuantityDecimals, 0);
            base.Controls.SetChildIndex(this.txtQuantityDecimals, 0);
            base.Controls.SetChildIndex(this.lblRatioFormat, 0);
            base.Controls.SetChildIndex(this.txtRatioFormat, 0);
            base.Controls.SetChildIndex(this.lblDefaultsLine, 0);
            base.Controls.SetChildIndex(this.lblDefaults, 0);
            base.Controls.SetChildIndex(this.lblDefaultSubsidiary, 0);
            base.Controls.SetChildIndex(this.txtDefaultSubsidiary, 0);
            base.Controls.SetChildIndex(this.lblDaysFilter, 0);
            base.Controls.SetChildIndex(this.txtDaysFilter, 0);
            base.Controls.SetChildIndex(this.lblPaymentMethod, 0);
            base.Controls.SetChildIndex(this.txtPaymentMethod, 0);
            base.Controls.SetChildIndex(this.lblProcessCode, 0);
            base.Controls.SetChildIndex(this.txtProcessCode, 0);
            base.Controls.SetChildIndex(this.lblDefaultCodes, 0);
            base.Controls.SetChildIndex(this.txtDefaultCode1, 0);
            base.Controls.SetChildIndex(this.txtDefaultCode2, 0);
            base.Controls.SetChildIndex(this.txtDefaultCode3, 0);
            base.Controls.SetChildIndex(this.btnBarcodeSettings, 0);
            base.Controls.SetChildIndex(this.lblBottomLine, 0);
            base.Controls.SetChildIndex(this.lblDefaultWarehouse, 0);
            base.Controls.SetChildIndex(this.txtDefaultWarehouse, 0);
            base.Controls.SetChildIndex(this.lblCalculatorDecimals, 0);
            base.Controls.SetChildIndex(this.txtCalculatorDecimals, 0);
            base.Controls.SetChildIndex(this.chkWindowState, 0);
            base.Controls.SetChildIndex(this.chkCompanyNameDisplayed, 0);
            base.Controls.SetChildIndex(this.lblTimesNotification, 0);
            base.Controls.SetChildIndex(this.txtTimesNotification, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Only closes the form, so all edits are dropped and EZInstance keeps its earlier values.
        /// As the form's CancelButton, this button also handles the Escape key.
        /// </summary>
        private void BtnCloseClick(object sender, EventArgs e)
        {
            base.Close();
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            // Settings are written before Close so the stored values are updated while the
            // controls still hold the user's input.
            this.SaveSettings();
            base.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter takes the same path as OK. Returning true marks the key as handled, so
            // the control that has focus never receives it.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.SaveSettings();
                base.Close();
                return true;
            }
            // Any other key goes through the normal command-key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Copies every control back into its EZInstance property in a single pass, with no
        /// validation or confirmation step.
        /// </summary>
        private void SaveSettings()
        {
            EZInstance.FilterByUser = this.chkFilterByUser.Checked;
            EZInstance.ObjectFilter = this.chkObjectFilter.Checked;
            EZInstance.ItemFilter = this.chkItemFilter.Checked;
            EZInstance.BarcodeReader = this.chkBarcodeReader.Checked;
            EZInstance.AskWhenEscape = this.chkAskWhenEscape.Checked;
            EZInstance.ZalnoDorWindowState = this.chkWindowState.Checked;
            EZInstance.CompanyNameDisplayed = this.chkCompanyNameDisplayed.Checked;
            // An empty numeric box reports DBNull, which is stored as 0. Any other value is
            // unboxed as a decimal and cast to int, which drops the fraction toward zero, so 2.7
            // becomes 2.
            EZInstance.QuantityDecimals = (this.txtQuantityDecimals.Value == DBNull.Value) ? 0 : ((int)(decimal)this.txtQuantityDecimals.Value);
            EZInstance.NormQuantity = (this.txtNormQuantity.Value == DBNull.Value) ? 0 : ((int)(decimal)this.txtNormQuantity.Value);
            EZInstance.RatioFormat = (this.txtRatioFormat.Value == DBNull.Value) ? 0 : ((int)(decimal)this.txtRatioFormat.Value);
            EZInstance.CalculatorDecimals = (this.txtCalculatorDecimals.Value == DBNull.Value) ? 0 : ((int)(decimal)this.txtCalculatorDecimals.Value);
            // Text boxes are saved exactly as they read now, so an empty box stores an empty
            // string. Boxes set to upper casing convert letters as they are typed.
            EZInstance.DefaultSubsidiary = this.txtDefaultSubsidiary.Text;
            EZInstance.DaysFilter = (this.txtDaysFilter.Value == DBNull.Value) ? 0 : ((int)(decimal)this.txtDaysFilter.Value);
            EZInstance.TimesNotification = (this.txtTimesNotification.Value == DBNull.Value) ? 0 : ((int)(decimal)this.txtTimesNotification.Value);
            EZInstance.PaymentMethod = this.txtPaymentMethod.Text;
            EZInstance.ProcessCode = this.txtProcessCode.Text;
            EZInstance.DefaultCode1 = this.txtDefaultCode1.Text;
            EZInstance.DefaultCode2 = this.txtDefaultCode2.Text;
            EZInstance.DefaultCode3 = this.txtDefaultCode3.Text;
            EZInstance.DefaultWarehouse = this.txtDefaultWarehouse.Text;
        }

        private void ChkBarcodeReaderCheckedChanged(object sender, EventArgs e)
        {
            // This handler is wired only to the barcode reader check box, so the cast to
            // ChkControl matches its sender. It keeps the settings button in step with the box
            // whenever the box changes.
            this.btnBarcodeSettings.Enabled = ((ChkControl)sender).Checked;
        }

        private void BtnBarcodeSettingsClick(object sender, EventArgs e)
        {
            // A new settings form is created on each click. ShowDialog blocks this dialog until
            // that form closes, and its result is not used.
            FormBarcodeMemvars memvars = new FormBarcodeMemvars();
            memvars.ShowDialog();
        }
    }
}
