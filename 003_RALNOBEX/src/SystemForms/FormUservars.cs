/*
 * A user-preferences dialog that loads values from static EZInstance properties into its
 * checkboxes, numeric boxes and text and search boxes, and writes them back through SaveValues.
 * SaveValues runs when the Accept button is clicked or Ctrl+Enter is pressed. Cancel and Escape
 * just close the form, so the instance keeps its earlier values. The barcode-reader checkbox
 * decides whether the button that opens FormBarcodeMemvars is enabled, both when the form loads
 * and whenever the box changes. Numeric boxes hold boxed decimals, which are turned into int on
 * save, with DBNull read as 0.
 */
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// <b>Clase para crear un form donde parametrizar algunas variables del soft a gusto del usuario.
    /// </b>
    /// </summary>
    public class FormUservars : RALNOBEX.Controls.FormControl
    {
        #region CONTROLES
        /// <summary>
        /// Controles del form
        /// </summary>
        private RALNOBEX.Controls.BtnControl buttonAccept;
        private RALNOBEX.Controls.BtnControl buttonCancel;
        private RALNOBEX.Controls.ChkControl checkItemFilter;
        private RALNOBEX.Controls.ChkControl checkBarcodeReader;
        private RALNOBEX.Controls.ChkControl checkFilterByUser;
        private ChkControl checkObjectFilter;
        private LabelControl labelBasicTitle;
        private LabelControl labelBasicLine;
        private TextNumeric numericRatioFormat;
        private LabelControl labelRatioFormat;
        private TextNumeric numericQuantityDecimals;
        private LabelControl labelQuantityDecimals;
        private TextNumeric numericNormQuantity;
        private LabelControl labelNormQuantity;
        private LabelControl labelValuesTitle;
        private LabelControl labelValuesLine;
        private TextControl textDefaultCode3;
        private TextControl textDefaultCode2;
        private TextControl textDefaultCode1;
        private LabelControl labelDefaultCodes;
        /// <summary>
        /// Looks up codes in the PROCESOS table, with a first filter that keeps only rows whose
        /// PROCESO is 'FAC'; an empty value is accepted.
        /// </summary>
        private TextSearch searchProcessCode;
        private LabelControl labelProcessCode;
        private TextControl textPaymentMethod;
        private LabelControl labelPaymentMethod;
        private TextNumeric numericDaysFilter;
        private LabelControl labelDaysFilter;
        /// <summary>
        /// Typed text is forced to upper case and limited to 4 characters.
        /// </summary>
        private TextControl textDefaultSubsidiary;
        private LabelControl labelDefaultSubsidiary;
        private LabelControl labelCustomerTitle;
        private LabelControl labelCustomerLine;
        private BtnControl buttonBarcodeMemvars;
        private LabelControl labelButtonsLine;
        /// <summary>
        /// Looks up codes in the ALMACENES table, accepts an empty value, trims input fully and
        /// allows up to 32 characters.
        /// </summary>
        private TextSearch searchDefaultWarehouse;
        private LabelControl labelDefaultWarehouse;
        private ChkControl checkAskWhenEscape;
        private TextNumeric numericCalculatorDecimals;
        private LabelControl labelCalculatorDecimals;
        private ChkControl checkWindowState;
        private ChkControl checkCompanyNameDisplayed;
        /// <summary>
        /// Set to integer format, unlike the other numeric boxes, which take a precision of 2 or
        /// the default.
        /// </summary>
        private TextNumeric numericTimesNotification;
        private LabelControl labelTimesNotification;

        /// <summary>
        /// Necesario para el diseñador de Windows Forms.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region CONSTRUCTOR
        public FormUservars()
        {
            // Must run first because every control field is null until it is built here. The
            // designer's resource values are then overwritten by the instance values below.
            InitializeComponent();
            // Cargo los datos de la instancia en los datos del form
            checkFilterByUser.Checked = EZInstance.FilterByUser;
            checkObjectFilter.Checked = EZInstance.ObjectFilter;
            checkItemFilter.Checked = EZInstance.ItemFilter;
            checkBarcodeReader.Checked = EZInstance.BarcodeReader;
            checkAskWhenEscape.Checked = EZInstance.AskWhenEscape;
            checkWindowState.Checked = EZInstance.ZalnoDorWindowState;
            checkCompanyNameDisplayed.Checked = EZInstance.CompanyNameDisplayed;
            numericQuantityDecimals.Value = EZInstance.QuantityDecimals;
            numericNormQuantity.Value = EZInstance.NormQuantity;
            numericRatioFormat.Value = EZInstance.RatioFormat;
            numericCalculatorDecimals.Value = EZInstance.CalculatorDecimals;
            textDefaultSubsidiary.Text = EZInstance.DefaultSubsidiary;
            numericDaysFilter.Value = EZInstance.DaysFilter;
            numericTimesNotification.Value = EZInstance.TimesNotification;
            textPaymentMethod.Text = EZInstance.PaymentMethod;
            searchProcessCode.Text = EZInstance.ProcessCode;
            textDefaultCode1.Text = EZInstance.DefaultCode1;
            textDefaultCode2.Text = EZInstance.DefaultCode2;
            textDefaultCode3.Text = EZInstance.DefaultCode3;
            searchDefaultWarehouse.Text = EZInstance.DefaultWarehouse;
            // Sets the button state directly at load time instead of relying on the CheckedChanged
            // handler, so it matches the stored setting from the start.
            buttonBarcodeMemvars.Enabled = EZInstance.BarcodeReader;
        }
        #endregion


        #region DISPOSE
        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer creates a container, so the null check
            // keeps disposal from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. 
        /// No se puede modificar el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUservars));
            this.buttonAccept = new RALNOBEX.Controls.BtnControl();
            this.buttonCancel = new RALNOBEX.Controls.BtnControl();
            this.checkItemFilter = new RALNOBEX.Controls.ChkControl();
            this.checkBarcodeReader = new RALNOBEX.Controls.ChkControl();
            this.checkFilterByUser = new RALNOBEX.Controls.ChkControl();
            this.checkObjectFilter = new RALNOBEX.Controls.ChkControl();
            this.labelBasicTitle = new RALNOBEX.Controls.LabelControl();
            this.labelBasicLine = new RALNOBEX.Controls.LabelControl();
            this.numericRatioFormat = new RALNOBEX.Controls.TextNumeric();
            this.labelRatioFormat = new RALNOBEX.Controls.LabelControl();
            this.numericQuantityDecimals = new RALNOBEX.Controls.TextNumeric();
            this.labelQuantityDecimals = new RALNOBEX.Controls.LabelControl();
            this.numericNormQuantity = new RALNOBEX.Controls.TextNumeric();
            this.labelNormQuantity = new RALNOBEX.Controls.LabelControl();
            this.labelValuesTitle = new RALNOBEX.Controls.LabelControl();
            this.labelValuesLine = new RALNOBEX.Controls.LabelControl();
            this.textDefaultCode3 = new RALNOBEX.Controls.TextControl();
            this.textDefaultCode2 = new RALNOBEX.Controls.TextControl();
            this.textDefaultCode1 = new RALNOBEX.Controls.TextControl();
            this.labelDefaultCodes = new RALNOBEX.Controls.LabelControl();
            this.searchProcessCode = new RALNOBEX.Controls.TextSearch();
            this.labelProcessCode = new RALNOBEX.Controls.LabelControl();
            this.textPaymentMethod = new RALNOBEX.Controls.TextControl();
            this.labelPaymentMethod = new RALNOBEX.Controls.LabelControl();
            this.numericDaysFilter = new RALNOBEX.Controls.TextNumeric();
            this.labelDaysFilter = new RALNOBEX.Controls.LabelControl();
            this.textDefaultSubsidiary = new RALNOBEX.Controls.TextControl();
            this.labelDefaultSubsidiary = new RALNOBEX.Controls.LabelControl();
            this.labelCustomerTitle = new RALNOBEX.Controls.LabelControl();
            this.labelCustomerLine = new RALNOBEX.Controls.LabelControl();
            this.buttonBarcodeMemvars = new RALNOBEX.Controls.BtnControl();
            this.labelButtonsLine = new RALNOBEX.Controls.LabelControl();
            this.searchDefaultWarehouse = new RALNOBEX.Controls.TextSearch();
            this.labelDefaultWarehouse = new RALNOBEX.Controls.LabelControl();
            this.checkAskWhenEscape = new RALNOBEX.Controls.ChkControl();
            this.numericCalculatorDecimals = new RALNOBEX.Controls.TextNumeric();
            this.labelCalculatorDecimals = new RALNOBEX.Controls.LabelControl();
            this.checkWindowState = new RALNOBEX.Controls.ChkControl();
            this.checkCompanyNameDisplayed = new RALNOBEX.Controls.ChkControl();
            this.numericTimesNotification = new RALNOBEX.Controls.TextNumeric();
            this.labelTimesNotification = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonAccept.Location = new System.Drawing.Point(464, 532);
            this.buttonAccept.Name = "xkl";
            this.buttonAccept.Size = new System.Drawing.Size(120, 23);
            this.buttonAccept.TabIndex = 39;
            this.buttonAccept.Text = "&Aceptar";
            this.buttonAccept.TextStringID = 275;
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonCancel.Location = new System.Drawing.Point(590, 532);
            this.buttonCancel.Name = "xkm";
            this.buttonCancel.Size = new System.Drawing.Size(120, 23);
            this.buttonCancel.TabIndex = 40;
            this.buttonCancel.Text = "&Cancelar";
            this.buttonCancel.TextStringID = 274;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // checkItemFilter
            // 
            this.checkItemFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkItemFilter.Location = new System.Drawing.Point(379, 60);
            this.checkItemFilter.Name = "xkn";
            this.checkItemFilter.Size = new System.Drawing.Size(324, 32);
            this.checkItemFilter.TabIndex = 5;
            this.checkItemFilter.Text = "Buscador interno de<br>Artículos";
            this.checkItemFilter.TextDoubleRows = true;
            this.checkItemFilter.TextStringID = 889;
            this.checkItemFilter.UseVisualStyleBackColor = true;
            // 
            // checkBarcodeReader
            // 
            this.checkBarcodeReader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkBarcodeReader.Location = new System.Drawing.Point(26, 60);
            this.checkBarcodeReader.Name = "xko";
            this.checkBarcodeReader.Size = new System.Drawing.Size(324, 32);
            this.checkBarcodeReader.TabIndex = 4;
            this.checkBarcodeReader.Text = "Lector de <br>Códigos de barras";
            this.checkBarcodeReader.TextDoubleRows = true;
            this.checkBarcodeReader.TextStringID = 895;
            this.checkBarcodeReader.UseVisualStyleBackColor = true;
            this.checkBarcodeReader.CheckedChanged += new System.EventHandler(this.checkBarcodeReader_CheckedChanged);
            // 
            // checkFilterByUser
            // 
            this.checkFilterByUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkFilterByUser.Location = new System.Drawing.Point(26, 28);
            this.checkFilterByUser.Name = "xkp";
            this.checkFilterByUser.Size = new System.Drawing.Size(324, 32);
            this.checkFilterByUser.TabIndex = 2;
            this.checkFilterByUser.Text = "Filtro por \r\n Usuario del PC";
            this.checkFilterByUser.TextDoubleRows = true;
            this.checkFilterByUser.TextStringID = 882;
            this.checkFilterByUser.UseVisualStyleBackColor = true;
            // 
            // checkObjectFilter
            // 
            this.checkObjectFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkObjectFilter.Location = new System.Drawing.Point(379, 28);
            this.checkObjectFilter.Name = "xkq";
            this.checkObjectFilter.Size = new System.Drawing.Size(324, 32);
            this.checkObjectFilter.TabIndex = 3;
            this.checkObjectFilter.Text = "Buscador interno de <br>Documentos";
            this.checkObjectFilter.TextDoubleRows = true;
            this.checkObjectFilter.TextStringID = 888;
            this.checkObjectFilter.UseVisualStyleBackColor = true;
            // 
            // labelBasicTitle
            // 
            this.labelBasicTitle.AutoSize = true;
            this.labelBasicTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelBasicTitle.ForeColor = System.Drawing.Color.Blue;
            this.labelBasicTitle.Location = new System.Drawing.Point(12, 9);
            this.labelBasicTitle.Name = "xkr";
            this.labelBasicTitle.Size = new System.Drawing.Size(81, 14);
            this.labelBasicTitle.TabIndex = 0;
            this.labelBasicTitle.Text = "Básicas y usuario de la red";
            this.labelBasicTitle.TextDoubleRows = false;
            this.labelBasicTitle.TextStringID = 881;
            // 
            // labelBasicLine
            // 
            this.labelBasicLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelBasicLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelBasicLine.Location = new System.Drawing.Point(26, 17);
            this.labelBasicLine.Name = "xks";
            this.labelBasicLine.Size = new System.Drawing.Size(697, 2);
            this.labelBasicLine.TabIndex = 1;
            // 
            // numericRatioFormat
            // 
            this.numericRatioFormat.AllowNegative = false;
            this.numericRatioFormat.BackColor = System.Drawing.Color.White;
            this.numericRatioFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericRatioFormat.Location = new System.Drawing.Point(300, 222);
            this.numericRatioFormat.Name = "xkt";
            this.numericRatioFormat.NumericPrecision = 2;
            this.numericRatioFormat.NumericScaleOnFocus = 0;
            this.numericRatioFormat.NumericScaleOnLostFocus = 0;
            this.numericRatioFormat.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericRatioFormat.OldValue = null;
            this.numericRatioFormat.Size = new System.Drawing.Size(31, 20);
            this.numericRatioFormat.TabIndex = 16;
            this.numericRatioFormat.Text = "00";
            this.numericRatioFormat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericRatioFormat.Value = resources.GetObject("xkt.Value");
            this.numericRatioFormat.ZeroIsShown = true;
            // 
            // labelRatioFormat
            // 
            this.labelRatioFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelRatioFormat.Location = new System.Drawing.Point(23, 218);
            this.labelRatioFormat.Name = "xku";
            this.labelRatioFormat.Size = new System.Drawing.Size(244, 28);
            this.labelRatioFormat.TabIndex = 15;
            this.labelRatioFormat.Text = "Decimales en \r\nrelaciones";
            this.labelRatioFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRatioFormat.TextStringID = 914;
            // 
            // numericQuantityDecimals
            // 
            this.numericQuantityDecimals.AllowNegative = false;
            this.numericQuantityDecimals.BackColor = System.Drawing.Color.White;
            this.numericQuantityDecimals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericQuantityDecimals.Location = new System.Drawing.Point(300, 188);
            this.numericQuantityDecimals.Name = "xkv";
            this.numericQuantityDecimals.NumericPrecision = 2;
            this.numericQuantityDecimals.NumericScaleOnFocus = 0;
            this.numericQuantityDecimals.NumericScaleOnLostFocus = 0;
            this.numericQuantityDecimals.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericQuantityDecimals.OldValue = null;
            this.numericQuantityDecimals.Size = new System.Drawing.Size(31, 20);
            this.numericQuantityDecimals.TabIndex = 12;
            this.numericQuantityDecimals.Text = "00";
            this.numericQuantityDecimals.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericQuantityDecimals.Value = resources.GetObject("xkv.Value");
            this.numericQuantityDecimals.ZeroIsShown = true;
            // 
            // labelQuantityDecimals
            // 
            this.labelQuantityDecimals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelQuantityDecimals.Location = new System.Drawing.Point(23, 184);
            this.labelQuantityDecimals.Name = "xkw";
            this.labelQuantityDecimals.Size = new System.Drawing.Size(244, 28);
            this.labelQuantityDecimals.TabIndex = 11;
            this.labelQuantityDecimals.Text = "Decimales\r\ncon cantidades";
            this.labelQuantityDecimals.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQuantityDecimals.TextStringID = 335;
            // 
            // numericNormQuantity
            // 
            this.numericNormQuantity.AllowNegative = false;
            this.numericNormQuantity.BackColor = System.Drawing.Color.White;
            this.numericNormQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericNormQuantity.Location = new System.Drawing.Point(653, 188);
            this.numericNormQuantity.Name = "xkx";
            this.numericNormQuantity.NumericPrecision = 2;
            this.numericNormQuantity.NumericScaleOnFocus = 0;
            this.numericNormQuantity.NumericScaleOnLostFocus = 0;
            this.numericNormQuantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericNormQuantity.OldValue = null;
            this.numericNormQuantity.Size = new System.Drawing.Size(31, 20);
            this.numericNormQuantity.TabIndex = 14;
            this.numericNormQuantity.Text = "00";
            this.numericNormQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericNormQuantity.Value = resources.GetObject("xkx.Value");
            this.numericNormQuantity.ZeroIsShown = true;
            // 
            // labelNormQuantity
            // 
            this.labelNormQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelNormQuantity.Location = new System.Drawing.Point(376, 184);
            this.labelNormQuantity.Name = "xky";
            this.labelNormQuantity.Size = new System.Drawing.Size(244, 28);
            this.labelNormQuantity.TabIndex = 13;
            this.labelNormQuantity.Text = "Decimales en\r\nPVP";
            this.labelNormQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNormQuantity.TextStringID = 913;
            // 
            // labelValuesTitle
            // 
            this.labelValuesTitle.AutoSize = true;
            this.labelValuesTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelValuesTitle.ForeColor = System.Drawing.Color.Blue;
            this.labelValuesTitle.Location = new System.Drawing.Point(12, 165);
            this.labelValuesTitle.Name = "xkz";
            this.labelValuesTitle.Size = new System.Drawing.Size(164, 14);
            this.labelValuesTitle.TabIndex = 9;
            this.labelValuesTitle.Text = "Valores en";
            this.labelValuesTitle.TextDoubleRows = false;
            this.labelValuesTitle.TextStringID = 912;
            // 
            // labelValuesLine
            // 
            this.labelValuesLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelValuesLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelValuesLine.Location = new System.Drawing.Point(26, 173);
            this.labelValuesLine.Name = "xla";
            this.labelValuesLine.Size = new System.Drawing.Size(697, 2);
            this.labelValuesLine.TabIndex = 10;
            // 
            // textDefaultCode3
            // 
            this.textDefaultCode3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDefaultCode3.CheckTextSearched = false;
            this.textDefaultCode3.DisabledForeColor = System.Drawing.Color.Empty;
            this.textDefaultCode3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDefaultCode3.Location = new System.Drawing.Point(608, 446);
            this.textDefaultCode3.Name = "xlb";
            this.textDefaultCode3.OldValue = null;
            this.textDefaultCode3.Size = new System.Drawing.Size(76, 20);
            this.textDefaultCode3.TabIndex = 34;
            this.textDefaultCode3.Value = resources.GetObject("xlb.Value");
            // 
            // textDefaultCode2
            // 
            this.textDefaultCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDefaultCode2.CheckTextSearched = false;
            this.textDefaultCode2.DisabledForeColor = System.Drawing.Color.Empty;
            this.textDefaultCode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDefaultCode2.Location = new System.Drawing.Point(526, 446);
            this.textDefaultCode2.Name = "xlc";
            this.textDefaultCode2.OldValue = null;
            this.textDefaultCode2.Size = new System.Drawing.Size(76, 20);
            this.textDefaultCode2.TabIndex = 33;
            this.textDefaultCode2.Value = resources.GetObject("xlc.Value");
            // 
            // textDefaultCode1
            // 
            this.textDefaultCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDefaultCode1.CheckTextSearched = false;
            this.textDefaultCode1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textDefaultCode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDefaultCode1.Location = new System.Drawing.Point(444, 446);
            this.textDefaultCode1.Name = "xld";
            this.textDefaultCode1.OldValue = null;
            this.textDefaultCode1.Size = new System.Drawing.Size(76, 20);
            this.textDefaultCode1.TabIndex = 32;
            this.textDefaultCode1.Value = resources.GetObject("xld.Value");
            // 
            // labelDefaultCodes
            // 
            this.labelDefaultCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelDefaultCodes.Location = new System.Drawing.Point(23, 442);
            this.labelDefaultCodes.Name = "xle";
            this.labelDefaultCodes.Size = new System.Drawing.Size(415, 28);
            this.labelDefaultCodes.TabIndex = 31;
            this.labelDefaultCodes.Text = "Códigos por \r\ndefecto";
            this.labelDefaultCodes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDefaultCodes.TextStringID = 930;
            // 
            // searchProcessCode
            // 
            this.searchProcessCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.searchProcessCode.CheckTextSearched = false;
            this.searchProcessCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.searchProcessCode.EmptyIsValid = true;
            this.searchProcessCode.FieldName = "";
            this.searchProcessCode.FirstFilter = " PROCESOS.PROCESO = \'FAC\' ";
            this.searchProcessCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.searchProcessCode.FoundIsValid = true;
            this.searchProcessCode.Location = new System.Drawing.Point(608, 412);
            this.searchProcessCode.Name = "xlf";
            this.searchProcessCode.OldValue = null;
            this.searchProcessCode.Size = new System.Drawing.Size(76, 20);
            this.searchProcessCode.TabIndex = 30;
            this.searchProcessCode.TableName = "PROCESOS";
            this.searchProcessCode.Value = resources.GetObject("xlf.Value");
            // 
            // labelProcessCode
            // 
            this.labelProcessCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelProcessCode.Location = new System.Drawing.Point(23, 408);
            this.labelProcessCode.Name = "xlg";
            this.labelProcessCode.Size = new System.Drawing.Size(579, 28);
            this.labelProcessCode.TabIndex = 29;
            this.labelProcessCode.Text = "Proceso de trabajo\r\n";
            this.labelProcessCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelProcessCode.TextStringID = 929;
            // 
            // textPaymentMethod
            // 
            this.textPaymentMethod.CheckTextSearched = false;
            this.textPaymentMethod.DisabledForeColor = System.Drawing.Color.Empty;
            this.textPaymentMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textPaymentMethod.Location = new System.Drawing.Point(444, 378);
            this.textPaymentMethod.Name = "xlh";
            this.textPaymentMethod.OldValue = null;
            this.textPaymentMethod.Size = new System.Drawing.Size(240, 20);
            this.textPaymentMethod.TabIndex = 28;
            this.textPaymentMethod.Value = resources.GetObject("xlh.Value");
            // 
            // labelPaymentMethod
            // 
            this.labelPaymentMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelPaymentMethod.Location = new System.Drawing.Point(23, 374);
            this.labelPaymentMethod.Name = "xli";
            this.labelPaymentMethod.Size = new System.Drawing.Size(415, 28);
            this.labelPaymentMethod.TabIndex = 27;
            this.labelPaymentMethod.Text = "Forma de pago";
            this.labelPaymentMethod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelPaymentMethod.TextStringID = 928;
            // 
            // numericDaysFilter
            // 
            this.numericDaysFilter.AllowNegative = false;
            this.numericDaysFilter.BackColor = System.Drawing.Color.White;
            this.numericDaysFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericDaysFilter.Location = new System.Drawing.Point(444, 312);
            this.numericDaysFilter.Name = "xlj";
            this.numericDaysFilter.NumericScaleOnFocus = 0;
            this.numericDaysFilter.NumericScaleOnLostFocus = 0;
            this.numericDaysFilter.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericDaysFilter.OldValue = null;
            this.numericDaysFilter.Size = new System.Drawing.Size(76, 20);
            this.numericDaysFilter.TabIndex = 24;
            this.numericDaysFilter.Text = "00";
            this.numericDaysFilter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericDaysFilter.Value = resources.GetObject("xlj.Value");
            this.numericDaysFilter.ZeroIsShown = true;
            // 
            // labelDaysFilter
            // 
            this.labelDaysFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelDaysFilter.Location = new System.Drawing.Point(23, 308);
            this.labelDaysFilter.Name = "xlk";
            this.labelDaysFilter.Size = new System.Drawing.Size(415, 28);
            this.labelDaysFilter.TabIndex = 23;
            this.labelDaysFilter.Text = "Rango de días\r\npara consultar";
            this.labelDaysFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDaysFilter.TextStringID = 926;
            // 
            // textDefaultSubsidiary
            // 
            this.textDefaultSubsidiary.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDefaultSubsidiary.CheckTextSearched = false;
            this.textDefaultSubsidiary.DisabledForeColor = System.Drawing.Color.Empty;
            this.textDefaultSubsidiary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDefaultSubsidiary.Location = new System.Drawing.Point(444, 278);
            this.textDefaultSubsidiary.MaxLength = 4;
            this.textDefaultSubsidiary.Name = "xll";
            this.textDefaultSubsidiary.OldValue = null;
            this.textDefaultSubsidiary.Size = new System.Drawing.Size(76, 20);
            this.textDefaultSubsidiary.TabIndex = 22;
            this.textDefaultSubsidiary.UserTextLength = EZInstance.TextControlLength.InvoiceCode;
            this.textDefaultSubsidiary.Value = resources.GetObject("xll.Value");
            // 
            // labelDefaultSubsidiary
            // 
            this.labelDefaultSubsidiary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelDefaultSubsidiary.Location = new System.Drawing.Point(23, 274);
            this.labelDefaultSubsidiary.Name = "xlm";
            this.labelDefaultSubsidiary.Size = new System.Drawing.Size(415, 28);
            this.labelDefaultSubsidiary.TabIndex = 21;
            this.labelDefaultSubsidiary.Text = "Sociedad por defecto";
            this.labelDefaultSubsidiary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDefaultSubsidiary.TextStringID = 925;
            // 
            // labelCustomerTitle
            // 
            this.labelCustomerTitle.AutoSize = true;
            this.labelCustomerTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelCustomerTitle.ForeColor = System.Drawing.Color.Blue;
            this.labelCustomerTitle.Location = new System.Drawing.Point(12, 254);
            this.labelCustomerTitle.Name = "xln";
            this.labelCustomerTitle.Size = new System.Drawing.Size(93, 14);
            this.labelCustomerTitle.TabIndex = 19;
            this.labelCustomerTitle.Text = "Particulares del Cliente";
            this.labelCustomerTitle.TextDoubleRows = false;
            this.labelCustomerTitle.TextStringID = 924;
            // 
            // labelCustomerLine
            // 
            this.labelCustomerLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCustomerLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelCustomerLine.Location = new System.Drawing.Point(26, 263);
            this.labelCustomerLine.Name = "xlo";
            this.labelCustomerLine.Size = new System.Drawing.Size(697, 2);
            this.labelCustomerLine.TabIndex = 20;
            // 
            // buttonBarcodeMemvars
            // 
            this.buttonBarcodeMemvars.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonBarcodeMemvars.Location = new System.Drawing.Point(13, 523);
            this.buttonBarcodeMemvars.Name = "xlp";
            this.buttonBarcodeMemvars.Size = new System.Drawing.Size(183, 41);
            this.buttonBarcodeMemvars.TabIndex = 38;
            this.buttonBarcodeMemvars.TabStop = false;
            this.buttonBarcodeMemvars.Text = "Parametrizar <br>códigos de barras";
            this.buttonBarcodeMemvars.TextDoubleRows = true;
            this.buttonBarcodeMemvars.TextStringID = 880;
            this.buttonBarcodeMemvars.UseVisualStyleBackColor = true;
            this.buttonBarcodeMemvars.Click += new System.EventHandler(this.buttonBarcodeMemvars_Click);
            // 
            // labelButtonsLine
            // 
            this.labelButtonsLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelButtonsLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelButtonsLine.Location = new System.Drawing.Point(13, 513);
            this.labelButtonsLine.Name = "xlq";
            this.labelButtonsLine.Size = new System.Drawing.Size(697, 2);
            this.labelButtonsLine.TabIndex = 37;
            // 
            // searchDefaultWarehouse
            // 
            this.searchDefaultWarehouse.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.searchDefaultWarehouse.CheckTextSearched = false;
            this.searchDefaultWarehouse.DisabledForeColor = System.Drawing.Color.Empty;
            this.searchDefaultWarehouse.EmptyIsValid = true;
            this.searchDefaultWarehouse.FieldName = "";
            this.searchDefaultWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.searchDefaultWarehouse.FoundIsValid = true;
            this.searchDefaultWarehouse.Location = new System.Drawing.Point(444, 480);
            this.searchDefaultWarehouse.MaxLength = 32;
            this.searchDefaultWarehouse.Name = "xlr";
            this.searchDefaultWarehouse.OldValue = null;
            this.searchDefaultWarehouse.Size = new System.Drawing.Size(158, 20);
            this.searchDefaultWarehouse.TabIndex = 36;
            this.searchDefaultWarehouse.TableName = "ALMACENES";
            this.searchDefaultWarehouse.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.searchDefaultWarehouse.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.searchDefaultWarehouse.Value = resources.GetObject("xlr.Value");
            // 
            // labelDefaultWarehouse
            // 
            this.labelDefaultWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelDefaultWarehouse.Location = new System.Drawing.Point(23, 476);
            this.labelDefaultWarehouse.Name = "xls";
            this.labelDefaultWarehouse.Size = new System.Drawing.Size(415, 28);
            this.labelDefaultWarehouse.TabIndex = 35;
            this.labelDefaultWarehouse.Text = "Almacén por defecto";
            this.labelDefaultWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDefaultWarehouse.TextStringID = 1589;
            // 
            // checkAskWhenEscape
            // 
            this.checkAskWhenEscape.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkAskWhenEscape.Location = new System.Drawing.Point(26, 92);
            this.checkAskWhenEscape.Name = "xlt";
            this.checkAskWhenEscape.Size = new System.Drawing.Size(324, 32);
            this.checkAskWhenEscape.TabIndex = 6;
            this.checkAskWhenEscape.Text = "Preguntar al salir";
            this.checkAskWhenEscape.TextDoubleRows = true;
            this.checkAskWhenEscape.TextStringID = 1772;
            this.checkAskWhenEscape.UseVisualStyleBackColor = true;
            // 
            // numericCalculatorDecimals
            // 
            this.numericCalculatorDecimals.AllowNegative = false;
            this.numericCalculatorDecimals.BackColor = System.Drawing.Color.White;
            this.numericCalculatorDecimals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericCalculatorDecimals.Location = new System.Drawing.Point(653, 222);
            this.numericCalculatorDecimals.Name = "xlu";
            this.numericCalculatorDecimals.NumericPrecision = 2;
            this.numericCalculatorDecimals.NumericScaleOnFocus = 0;
            this.numericCalculatorDecimals.NumericScaleOnLostFocus = 0;
            this.numericCalculatorDecimals.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericCalculatorDecimals.OldValue = null;
            this.numericCalculatorDecimals.Size = new System.Drawing.Size(31, 20);
            this.numericCalculatorDecimals.TabIndex = 18;
            this.numericCalculatorDecimals.Text = "00";
            this.numericCalculatorDecimals.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericCalculatorDecimals.Value = resources.GetObject("xlu.Value");
            this.numericCalculatorDecimals.ZeroIsShown = true;
            // 
            // labelCalculatorDecimals
            // 
            this.labelCalculatorDecimals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelCalculatorDecimals.Location = new System.Drawing.Point(376, 218);
            this.labelCalculatorDecimals.Name = "xlv";
            this.labelCalculatorDecimals.Size = new System.Drawing.Size(244, 28);
            this.labelCalculatorDecimals.TabIndex = 17;
            this.labelCalculatorDecimals.Text = "Decimales en la \r\nCalculadora";
            this.labelCalculatorDecimals.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCalculatorDecimals.TextStringID = 1887;
            // 
            // checkWindowState
            // 
            this.checkWindowState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkWindowState.Location = new System.Drawing.Point(379, 92);
            this.checkWindowState.Name = "xlw";
            this.checkWindowState.Size = new System.Drawing.Size(324, 32);
            this.checkWindowState.TabIndex = 7;
            this.checkWindowState.Text = "Redimensionar al <br>Área de Trabajo";
            this.checkWindowState.TextDoubleRows = true;
            this.checkWindowState.TextStringID = 1888;
            this.checkWindowState.UseVisualStyleBackColor = true;
            // 
            // checkCompanyNameDisplayed
            // 
            this.checkCompanyNameDisplayed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkCompanyNameDisplayed.Location = new System.Drawing.Point(26, 124);
            this.checkCompanyNameDisplayed.Name = "xlx";
            this.checkCompanyNameDisplayed.Size = new System.Drawing.Size(324, 32);
            this.checkCompanyNameDisplayed.TabIndex = 8;
            this.checkCompanyNameDisplayed.Text = "Nombre de la <br>Sociedad en el form";
            this.checkCompanyNameDisplayed.TextDoubleRows = true;
            this.checkCompanyNameDisplayed.TextStringID = 1889;
            this.checkCompanyNameDisplayed.UseVisualStyleBackColor = true;
            // 
            // numericTimesNotification
            // 
            this.numericTimesNotification.AllowNegative = false;
            this.numericTimesNotification.BackColor = System.Drawing.Color.White;
            this.numericTimesNotification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericTimesNotification.Location = new System.Drawing.Point(444, 344);
            this.numericTimesNotification.Name = "xly";
            this.numericTimesNotification.NumericScaleOnFocus = 0;
            this.numericTimesNotification.NumericScaleOnLostFocus = 0;
            this.numericTimesNotification.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericTimesNotification.OldValue = null;
            this.numericTimesNotification.Size = new System.Drawing.Size(76, 20);
            this.numericTimesNotification.TabIndex = 26;
            this.numericTimesNotification.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericTimesNotification.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.IntNumber;
            this.numericTimesNotification.Value = resources.GetObject("xly.Value");
            this.numericTimesNotification.ZeroIsShown = true;
            // 
            // labelTimesNotification
            // 
            this.labelTimesNotification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelTimesNotification.Location = new System.Drawing.Point(23, 340);
            this.labelTimesNotification.Name = "xlz";
            this.labelTimesNotification.Size = new System.Drawing.Size(415, 28);
            this.labelTimesNotification.TabIndex = 25;
            this.labelTimesNotification.Text = "Repetidos botón guardar\r\npara saltar confirmaciones";
            this.labelTimesNotification.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTimesNotification.TextStringID = 2042;
            // 
            // FormUservars
            // 
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(722, 570);
            this.Controls.Add(this.numericTimesNotification);
            this.Controls.Add(this.labelTimesNotification);
            this.Controls.Add(this.checkCompanyNameDisplayed);
            this.Controls.Add(this.checkWindowState);
            this.Controls.Add(this.numericCalculatorDecimals);
            this.Controls.Add(this.labelCalculatorDecimals);
            this.Controls.Add(this.searchDefaultWarehouse);
            this.Controls.Add(this.labelDefaultWarehouse);
            this.Controls.Add(this.labelButtonsLine);
            this.Controls.Add(this.buttonBarcodeMemvars);
            this.Controls.Add(this.textDefaultCode3);
            this.Controls.Add(this.textDefaultCode2);
            this.Controls.Add(this.textDefaultCode1);
            this.Controls.Add(this.labelDefaultCodes);
            this.Controls.Add(this.searchProcessCode);
            this.Controls.Add(this.labelProcessCode);
            this.Controls.Add(this.textPaymentMethod);
            this.Controls.Add(this.labelPaymentMethod);
            this.Controls.Add(this.numericDaysFilter);
            this.Controls.Add(this.labelDaysFilter);
            this.Controls.Add(this.textDefaultSubsidiary);
            this.Controls.Add(this.labelDefaultSubsidiary);
            this.Controls.Add(this.labelCustomerTitle);
            this.Controls.Add(this.labelCustomerLine);
            this.Controls.Add(this.numericRatioFormat);
            this.Controls.Add(this.labelRatioFormat);
            this.Controls.Add(this.numericQuantityDecimals);
            this.Controls.Add(this.labelQuantityDecimals);
            this.Controls.Add(this.numericNormQuantity);
            this.Controls.Add(this.labelNormQuantity);
            this.Controls.Add(this.labelValuesTitle);
            this.Controls.Add(this.labelValuesLine);
            this.Controls.Add(this.labelBasicTitle);
            this.Controls.Add(this.labelBasicLine);
            this.Controls.Add(this.checkItemFilter);
            this.Controls.Add(this.checkBarcodeReader);
            this.Controls.Add(this.checkFilterByUser);
            this.Controls.Add(this.checkAskWhenEscape);
            this.Controls.Add(this.checkObjectFilter);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAccept);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUservars";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "&Variables de usuario";
            this.TextStringID = 1594;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.buttonAccept, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.checkObjectFilter, 0);
            this.Controls.SetChildIndex(this.checkAskWhenEscape, 0);
            this.Controls.SetChildIndex(this.checkFilterByUser, 0);
            this.Controls.SetChildIndex(this.checkBarcodeReader, 0);
            this.Controls.SetChildIndex(this.checkItemFilter, 0);
            this.Controls.SetChildIndex(this.labelBasicLine, 0);
            this.Controls.SetChildIndex(this.labelBasicTitle, 0);
            this.Controls.SetChildIndex(this.labelValuesLine, 0);
            this.Controls.SetChildIndex(this.labelValuesTitle, 0);
            this.Controls.SetChildIndex(this.labelNormQuantity, 0);
            this.Controls.SetChildIndex(this.numericNormQuantity, 0);
            this.Controls.SetChildIndex(this.labelQuantityDecimals, 0);
            this.Controls.SetChildIndex(this.numericQuantityDecimals, 0);
            this.Controls.SetChildIndex(this.labelRatioFormat, 0);
            this.Controls.SetChildIndex(this.numericRatioFormat, 0);
            this.Controls.SetChildIndex(this.labelCustomerLine, 0);
            this.Controls.SetChildIndex(this.labelCustomerTitle, 0);
            this.Controls.SetChildIndex(this.labelDefaultSubsidiary, 0);
            this.Controls.SetChildIndex(this.textDefaultSubsidiary, 0);
            this.Controls.SetChildIndex(this.labelDaysFilter, 0);
            this.Controls.SetChildIndex(this.numericDaysFilter, 0);
            this.Controls.SetChildIndex(this.labelPaymentMethod, 0);
            this.Controls.SetChildIndex(this.textPaymentMethod, 0);
            this.Controls.SetChildIndex(this.labelProcessCode, 0);
            this.Controls.SetChildIndex(this.searchProcessCode, 0);
            this.Controls.SetChildIndex(this.labelDefaultCodes, 0);
            this.Controls.SetChildIndex(this.textDefaultCode1, 0);
            this.Controls.SetChildIndex(this.textDefaultCode2, 0);
            this.Controls.SetChildIndex(this.textDefaultCode3, 0);
            this.Controls.SetChildIndex(this.buttonBarcodeMemvars, 0);
            this.Controls.SetChildIndex(this.labelButtonsLine, 0);
            this.Controls.SetChildIndex(this.labelDefaultWarehouse, 0);
            this.Controls.SetChildIndex(this.searchDefaultWarehouse, 0);
            this.Controls.SetChildIndex(this.labelCalculatorDecimals, 0);
            this.Controls.SetChildIndex(this.numericCalculatorDecimals, 0);
            this.Controls.SetChildIndex(this.checkWindowState, 0);
            this.Controls.SetChildIndex(this.checkCompanyNameDisplayed, 0);
            this.Controls.SetChildIndex(this.labelTimesNotification, 0);
            this.Controls.SetChildIndex(this.numericTimesNotification, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region ACEPTAR
        private void buttonAccept_Click(object sender, System.EventArgs e)
        {
            // Values are stored before Close, so the instance already holds the edited settings
            // once the dialog is gone.
            SaveValues();
            Close();
        }
        #endregion

        #region Cancelar
        /// <summary>
        /// Escape also lands here, because buttonCancel is the form's CancelButton. Nothing is
        /// saved on this path.
        /// </summary>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        #region Dispatcher
        /// <summary>
        /// Ctrl+Enter works from any focused control as a shortcut for Accept. Every other key goes
        /// to the base form's handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            //----------teclas rapidas del form-------------
            if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Return))
            {
                SaveValues();
                Close();
                // Returning true marks the key as handled, so the focused control does not also
                // receive the Enter.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Each setting is copied back on its own, so the order of these assignments does not
        /// matter. Text and search boxes are saved as their displayed Text, without extra checks
        /// here.
        /// </summary>
        private void SaveValues()
        {
            EZInstance.FilterByUser = checkFilterByUser.Checked;
            EZInstance.ObjectFilter = checkObjectFilter.Checked;
            EZInstance.ItemFilter = checkItemFilter.Checked;
            EZInstance.BarcodeReader = checkBarcodeReader.Checked;
            EZInstance.AskWhenEscape = checkAskWhenEscape.Checked;
            EZInstance.ZalnoDorWindowState = checkWindowState.Checked;
            EZInstance.CompanyNameDisplayed = checkCompanyNameDisplayed.Checked;
            // An empty box yields DBNull and is saved as 0. Otherwise the boxed value is unboxed
            // as decimal and truncated toward zero by the int cast, so 2.7 becomes 2. The unboxing
            // needs a boxed decimal; any other boxed type throws InvalidCastException.
            EZInstance.QuantityDecimals = (int)(decimal)(numericQuantityDecimals.Value == System.DBNull.Value ? 0m : numericQuantityDecimals.Value);
            EZInstance.NormQuantity = (int)(decimal)(numericNormQuantity.Value == System.DBNull.Value ? 0m : numericNormQuantity.Value);
            EZInstance.RatioFormat = (int)(decimal)(numericRatioFormat.Value == System.DBNull.Value ? 0m : numericRatioFormat.Value);
            EZInstance.CalculatorDecimals = (int)(decimal)(numericCalculatorDecimals.Value == System.DBNull.Value ? 0m : numericCalculatorDecimals.Value);
            EZInstance.DefaultSubsidiary = textDefaultSubsidiary.Text;
            EZInstance.DaysFilter = (int)(decimal)(numericDaysFilter.Value == System.DBNull.Value ? 0m : numericDaysFilter.Value);
            EZInstance.TimesNotification = (int)(decimal)(numericTimesNotification.Value == System.DBNull.Value ? 0m : numericTimesNotification.Value);
            EZInstance.PaymentMethod = textPaymentMethod.Text;
            EZInstance.ProcessCode = searchProcessCode.Text;
            EZInstance.DefaultCode1 = textDefaultCode1.Text;
            EZInstance.DefaultCode2 = textDefaultCode2.Text;
            EZInstance.DefaultCode3 = textDefaultCode3.Text;
            EZInstance.DefaultWarehouse = searchDefaultWarehouse.Text;
        }
        #endregion

        #region Eventos de cada control del form
        private void checkBarcodeReader_CheckedChanged(object sender, System.EventArgs e)
        {
            // The cast to ChkControl holds because this handler is wired only to
            // checkBarcodeReader. Unticking the box disables the barcode settings button right
            // away.
            buttonBarcodeMemvars.Enabled = ((ChkControl)sender).Checked;
        }

        private void buttonBarcodeMemvars_Click(object sender, System.EventArgs e)
        {
            FormBarcodeMemvars formBarcodeMemvars = new FormBarcodeMemvars();
            // Opens the barcode settings as a nested modal dialog. This form waits until that
            // dialog is closed.
            formBarcodeMemvars.ShowDialog();
        }
        #endregion
    }
}
