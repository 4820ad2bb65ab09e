/*
 * Edits one row of an opening voucher table for a serial and an item. OnShow copies
 * LocalCurrentRow into the controls, OnReset clears them for a new row, and OnSave checks them,
 * writes them into a DataRow and saves it through CDVTDataAccess. The Validated handlers all route
 * through txtUnitPrice_Validated, which by its mode number reruns the unit conversion in
 * NShare_Calculation and keeps quantity, per-unit price and total in step. The shared NShare
 * factor turns the entered quantity into the second quantity shown in txtUnitPrice.
 * EZInstance.DoubleQuantityColumns decides which of So_Luong and So_Luong_QD each quantity box
 * maps to.
 */
using System;
using System.Windows.Forms;
using System.Data;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Opening
{
    public class FormCDVTEditor : FormOpenningEditor
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only display that the txtItemCode lookup fills with Ten_Vat_Tu, because the
        /// designer sets it as that lookup's TextDisplay.
        /// </summary>
        private TextControl txtItemCodeName;
        /// <summary>
        /// Read-only display that the txtSerial lookup fills with Ten_Kien; despite its name, it
        /// shows the serial's name rather than the item's.
        /// </summary>
        private TextControl txtItemName;
        private TextSearch txtItemCode;
        private LabelControl label5;
        private TextSearch txtSerial;
        private LabelControl label9;
        private LabelControl label10;
        private TextNumeric txtQuantity;
        private LabelControl label14;
        /// <summary>
        /// Holds the converted quantity, not a price: it is saved to So_Luong or So_Luong_QD and is
        /// derived from txtQuantity and NShare.
        /// </summary>
        private TextNumeric txtUnitPrice;
        private LabelControl label11;
        /// <summary>
        /// Per-unit price in LocalPrice format; the stored total is txtAmount0 and this value is
        /// derived from it when a row loads.
        /// </summary>
        private TextNumeric txtAmount;
        private LabelControl label12;
        /// <summary>
        /// Total amount, stored in the row's Gia column; kept equal to txtQuantity times txtAmount,
        /// rounded to LCAmountDecimals.
        /// </summary>
        private TextNumeric txtAmount0;
        private LabelControl label13;
        private TextDate txtVoucherDate;
        private LabelControl label25;
        private LabelControl label26;
        private LabelControl label27;
        private TextNumeric txtQuality;
        private TextNumeric txtDamp;
        private TextNumeric txtAlcohol;
        private TextOption txtUnit;
        private TextControl txtLotNumber;
        private LabelControl    label34;
        private TextDate txtDeadline;
        private LabelControl label35;
        /// <summary>
        /// Shows the item's second unit, DVT_QD in double-column mode and otherwise DVT; it is
        /// saved to DVT_QD.
        /// </summary>
        private TextControl txtUnit_Standard;
        /// <summary>
        /// Conversion factor saved as So_Luong_Chia. A positive value multiplies the quantity and a
        /// negative one divides by its magnitude, so 1 means the quantities are equal.
        /// </summary>
        private decimal        NShare = 1;

        public FormCDVTEditor()
        {
            InitializeComponent();

            // These localized titles replace the English titles set in InitializeComponent, so
            // they must run after it.
            AddTitleText = EZInstance.GetTextString(971);
            EditTitleText = EZInstance.GetTextString(972);
            // Each optional attribute's label and box are hidden together when the enterprise
            // setting turns it off; the values are still loaded and saved.
            if (!EZInstance.LotNumberCtrl)
            {
                label35.Visible = false;
                txtLotNumber.Visible = false;
            }
            if (!EZInstance.DeadLineCtrl)
            {
                label34.Visible = false;
                txtDeadline.Visible = false;
            }
            if (!EZInstance.QualityCtrl)
            {
                label25.Visible = false;
                txtQuality.Visible = false;
            }
            if (!EZInstance.DampCtrl)
            {
                label26.Visible = false;
                txtDamp.Visible = false;
            }
            if (!EZInstance.AlcoholCtrl)
            {
                label27.Visible = false;
                txtAlcohol.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and wires their Enter and Validated events to the handlers below.
        /// Tab order runs serial, item, unit, quantity, converted quantity, price, total, date,
        /// lot, deadline, then the three percent fields.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDVTEditor));
            this.txtItemCodeName = new RALNOBEX.Controls.TextControl();
            this.txtItemName = new RALNOBEX.Controls.TextControl();
            this.txtItemCode = new RALNOBEX.Controls.TextSearch();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.txtSerial = new RALNOBEX.Controls.TextSearch();
            this.label9 = new RALNOBEX.Controls.LabelControl();
            this.label10 = new RALNOBEX.Controls.LabelControl();
            this.txtQuantity = new RALNOBEX.Controls.TextNumeric();
            this.label14 = new RALNOBEX.Controls.LabelControl();
            this.txtUnitPrice = new RALNOBEX.Controls.TextNumeric();
            this.label11 = new RALNOBEX.Controls.LabelControl();
            this.txtAmount = new RALNOBEX.Controls.TextNumeric();
            this.label12 = new RALNOBEX.Controls.LabelControl();
            this.txtAmount0 = new RALNOBEX.Controls.TextNumeric();
            this.label13 = new RALNOBEX.Controls.LabelControl();
            this.txtVoucherDate = new RALNOBEX.Controls.TextDate();
            this.label25 = new RALNOBEX.Controls.LabelControl();
            this.label26 = new RALNOBEX.Controls.LabelControl();
            this.label27 = new RALNOBEX.Controls.LabelControl();
            this.txtQuality = new RALNOBEX.Controls.TextNumeric();
            this.txtDamp = new RALNOBEX.Controls.TextNumeric();
            this.txtAlcohol = new RALNOBEX.Controls.TextNumeric();
            this.txtUnit = new RALNOBEX.Controls.TextOption();
            this.txtLotNumber = new RALNOBEX.Controls.TextControl();
            this.label34 = new RALNOBEX.Controls.LabelControl();
            this.txtDeadline = new RALNOBEX.Controls.TextDate();
            this.label35 = new RALNOBEX.Controls.LabelControl();
            this.txtUnit_Standard = new RALNOBEX.Controls.TextControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
            // 
            // txtItemCodeName
            // 
            this.txtItemCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemCodeName.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemCodeName.CheckTextSearched = false;
            this.txtItemCodeName.Enabled = false;
            this.txtItemCodeName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtItemCodeName.ForeColor = System.Drawing.Color.Blue;
            this.txtItemCodeName.Location = new System.Drawing.Point(301, 71);
            this.txtItemCodeName.Name = "txtItemCodeName";
            this.txtItemCodeName.OldValue = null;
            this.txtItemCodeName.Size = new System.Drawing.Size(318, 13);
            this.txtItemCodeName.TabIndex = 79;
            this.txtItemCodeName.Value = ((object)(resources.GetObject("txtItemCodeName.Value")));
            // 
            // txtItemName
            // 
            this.txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName.CheckTextSearched = false;
            this.txtItemName.Enabled = false;
            this.txtItemName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtItemName.ForeColor = System.Drawing.Color.Blue;
            this.txtItemName.Location = new System.Drawing.Point(301, 39);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.OldValue = null;
            this.txtItemName.Size = new System.Drawing.Size(318, 13);
            this.txtItemName.TabIndex = 80;
            this.txtItemName.Value = ((object)(resources.GetObject("txtItemName.Value")));
            // 
            // txtItemCode
            // 
            this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode.CheckTextSearched = false;
            this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemCode.FieldDisplay = "Ten_Vat_Tu";
            this.txtItemCode.FieldName = "";
            this.txtItemCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtItemCode.Location = new System.Drawing.Point(133, 67);
            this.txtItemCode.MaxLength = 32;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.OldValue = null;
            this.txtItemCode.Size = new System.Drawing.Size(162, 20);
            this.txtItemCode.TabIndex = 1;
            this.txtItemCode.TableName = "DM_VAT_TU";
            this.txtItemCode.TextDisplay = this.txtItemCodeName;
            this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemCode.Value = ((object)(resources.GetObject("txtItemCode.Value")));
            this.txtItemCode.Validated += new EventHandler(this.txtItemCode_Validated);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 28);
            this.label5.TabIndex = 77;
            this.label5.Text = "Item code";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 344;
            // 
            // txtSerial
            // 
            this.txtSerial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerial.CheckTextSearched = false;
            this.txtSerial.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSerial.FieldDisplay = "Ten_Kien";
            this.txtSerial.FieldName = "";
            this.txtSerial.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSerial.Location = new System.Drawing.Point(133, 35);
            this.txtSerial.MaxLength = 32;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.OldValue = null;
            this.txtSerial.Size = new System.Drawing.Size(162, 20);
            this.txtSerial.TabIndex = 0;
            this.txtSerial.TableName = "DM_KIEN";
            this.txtSerial.TextDisplay = this.txtItemName;
            this.txtSerial.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSerial.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSerial.Value = ((object)(resources.GetObject("txtSerial.Value")));
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label9.Location = new System.Drawing.Point(12, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 28);
            this.label9.TabIndex = 78;
            this.label9.Text = "Serial";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.TextStringID = 425;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label10.Location = new System.Drawing.Point(12, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 28);
            this.label10.TabIndex = 86;
            this.label10.Text = "Unit";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.TextStringID = 422;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtQuantity.Location = new System.Drawing.Point(184, 99);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQuantity.OldValue = null;
            this.txtQuantity.Size = new System.Drawing.Size(111, 20);
            this.txtQuantity.TabIndex = 3;
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantity.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.txtQuantity.Value = ((object)(resources.GetObject("txtQuantity.Value")));
            this.txtQuantity.Validated += new EventHandler(this.txtQuantity_Validated);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label14.Location = new System.Drawing.Point(12, 127);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(115, 28);
            this.label14.TabIndex = 86;
            this.label14.Text = "Quantity";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.TextStringID = 335;
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtUnitPrice.Location = new System.Drawing.Point(133, 131);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtUnitPrice.OldValue = null;
            this.txtUnitPrice.ReadOnly = true;
            this.txtUnitPrice.Size = new System.Drawing.Size(162, 20);
            this.txtUnitPrice.TabIndex = 4;
            this.txtUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnitPrice.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.txtUnitPrice.Value = ((object)(resources.GetObject("txtUnitPrice.Value")));
            this.txtUnitPrice.Enter += new EventHandler(this.txtUnitPrice_Enter);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label11.Location = new System.Drawing.Point(12, 159);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(115, 28);
            this.label11.TabIndex = 86;
            this.label11.Text = "Unit price";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.TextStringID = 336;
            // 
            // txtAmount
            // 
            this.txtAmount.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtAmount.Location = new System.Drawing.Point(133, 163);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmount.OldValue = null;
            this.txtAmount.Size = new System.Drawing.Size(162, 20);
            this.txtAmount.TabIndex = 5;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalPrice;
            this.txtAmount.Value = ((object)(resources.GetObject("txtAmount.Value")));
            this.txtAmount.Validated += new EventHandler(this.txtAmount_Validated);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label12.Location = new System.Drawing.Point(12, 191);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(115, 28);
            this.label12.TabIndex = 86;
            this.label12.Text = "Amount";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.TextStringID = 337;
            // 
            // txtAmount0
            // 
            this.txtAmount0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtAmount0.Location = new System.Drawing.Point(133, 195);
            this.txtAmount0.Name = "txtAmount0";
            this.txtAmount0.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmount0.OldValue = null;
            this.txtAmount0.Size = new System.Drawing.Size(162, 20);
            this.txtAmount0.TabIndex = 6;
            this.txtAmount0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount0.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.txtAmount0.Value = ((object)(resources.GetObject("txtAmount0.Value")));
            this.txtAmount0.Validated += new EventHandler(this.txtAmount0_Validated);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label13.Location = new System.Drawing.Point(12, 223);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 28);
            this.label13.TabIndex = 1;
            this.label13.Text = "Date";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.TextStringID = 284;
            // 
            // txtVoucherDate
            // 
            this.txtVoucherDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtVoucherDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtVoucherDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtVoucherDate.Location = new System.Drawing.Point(133, 227);
            this.txtVoucherDate.Mask = "99/99/9999";
            this.txtVoucherDate.Name = "txtVoucherDate";
            this.txtVoucherDate.OldValue = null;
            this.txtVoucherDate.Size = new System.Drawing.Size(162, 20);
            this.txtVoucherDate.TabIndex = 7;
            this.txtVoucherDate.Value = ((object)(resources.GetObject("txtVoucherDate.Value")));
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label25.Location = new System.Drawing.Point(358, 223);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(115, 28);
            this.label25.TabIndex = 86;
            this.label25.Text = "Quality";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label25.TextStringID = 366;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label26.Location = new System.Drawing.Point(358, 255);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(115, 28);
            this.label26.TabIndex = 86;
            this.label26.Text = "Damp";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label26.TextStringID = 367;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label27.Location = new System.Drawing.Point(358, 287);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(115, 28);
            this.label27.TabIndex = 86;
            this.label27.Text = "Alcohol";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label27.TextStringID = 368;
            // 
            // txtQuality
            // 
            this.txtQuality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuality.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtQuality.Location = new System.Drawing.Point(479, 227);
            this.txtQuality.Name = "txtQuality";
            this.txtQuality.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQuality.OldValue = null;
            this.txtQuality.Size = new System.Drawing.Size(140, 20);
            this.txtQuality.TabIndex = 10;
            this.txtQuality.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuality.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.txtQuality.Value = ((object)(resources.GetObject("txtQuality.Value")));
            // 
            // txtDamp
            // 
            this.txtDamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDamp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDamp.Location = new System.Drawing.Point(479, 259);
            this.txtDamp.Name = "txtDamp";
            this.txtDamp.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDamp.OldValue = null;
            this.txtDamp.Size = new System.Drawing.Size(140, 20);
            this.txtDamp.TabIndex = 11;
            this.txtDamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDamp.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.txtDamp.Value = ((object)(resources.GetObject("txtDamp.Value")));
            // 
            // txtAlcohol
            // 
            this.txtAlcohol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAlcohol.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtAlcohol.Location = new System.Drawing.Point(479, 291);
            this.txtAlcohol.Name = "txtAlcohol";
            this.txtAlcohol.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAlcohol.OldValue = null;
            this.txtAlcohol.Size = new System.Drawing.Size(140, 20);
            this.txtAlcohol.TabIndex = 12;
            this.txtAlcohol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAlcohol.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.txtAlcohol.Value = ((object)(resources.GetObject("txtAlcohol.Value")));
            // 
            // txtUnit
            // 
            this.txtUnit.CheckTextSearched = false;
            this.txtUnit.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtUnit.InputMask = "";
            this.txtUnit.Location = new System.Drawing.Point(133, 99);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.OldValue = null;
            this.txtUnit.Size = new System.Drawing.Size(50, 20);
            this.txtUnit.TabIndex = 2;
            this.txtUnit.Value = ((object)(resources.GetObject("txtUnit.Value")));
            this.txtUnit.Validated += new EventHandler(this.txtUnit_Validated);
            this.txtUnit.Enter += new EventHandler(this.txtUnit_Enter);
            // 
            // txtLotNumber
            // 
            this.txtLotNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLotNumber.CheckTextSearched = false;
            this.txtLotNumber.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtLotNumber.Location = new System.Drawing.Point(133, 259);
            this.txtLotNumber.Name = "txtLotNumber";
            this.txtLotNumber.OldValue = null;
            this.txtLotNumber.Size = new System.Drawing.Size(162, 20);
            this.txtLotNumber.TabIndex = 8;
            this.txtLotNumber.Value = ((object)(resources.GetObject("txtLotNumber.Value")));
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label34.Location = new System.Drawing.Point(12, 287);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(115, 28);
            this.label34.TabIndex = 1;
            this.label34.Text = "Deadline";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.TextStringID = 360;
            // 
            // txtDeadline
            // 
            this.txtDeadline.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtDeadline.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDeadline.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDeadline.Location = new System.Drawing.Point(133, 291);
            this.txtDeadline.Mask = "99/99/9999";
            this.txtDeadline.Name = "txtDeadline";
            this.txtDeadline.OldValue = null;
            this.txtDeadline.Size = new System.Drawing.Size(162, 20);
            this.txtDeadline.TabIndex = 9;
            this.txtDeadline.Value = ((object)(resources.GetObject("txtDeadline.Value")));
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label35.Location = new System.Drawing.Point(12, 255);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(115, 28);
            this.label35.TabIndex = 1;
            this.label35.Text = "Lot Number";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.TextStringID = 359;
            // 
            // txtUnit_Standard
            // 
            this.txtUnit_Standard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnit_Standard.BackColor = System.Drawing.SystemColors.Control;
            this.txtUnit_Standard.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUnit_Standard.CheckTextSearched = false;
            this.txtUnit_Standard.Enabled = false;
            this.txtUnit_Standard.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtUnit_Standard.ForeColor = System.Drawing.Color.Blue;
            this.txtUnit_Standard.Location = new System.Drawing.Point(301, 135);
            this.txtUnit_Standard.Name = "txtUnit_Standard";
            this.txtUnit_Standard.OldValue = null;
            this.txtUnit_Standard.Size = new System.Drawing.Size(142, 13);
            this.txtUnit_Standard.TabIndex = 92;
            this.txtUnit_Standard.Value = ((object)(resources.GetObject("txtUnit_Standard.Value")));
            // 
            // FormCDVTEditor
            // 
            this.AddTitleText = "Add Opening Voucher (P)";
            this.ClientSize = new System.Drawing.Size(631, 324);
            this.Controls.Add(this.txtUnit_Standard);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.txtAmount0);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtLotNumber);
            this.Controls.Add(this.txtUnitPrice);
            this.Controls.Add(this.txtAlcohol);
            this.Controls.Add(this.txtDamp);
            this.Controls.Add(this.txtQuality);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.txtItemCodeName);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtVoucherDate);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtDeadline);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label35);
            this.EditTitleText = "Edit Opening Voucher (P)";
            this.Name = "FormCDVTEditor";
            this.Text = "Add Opening Voucher (P)";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.label35, 0);
            this.Controls.SetChildIndex(this.label34, 0);
            this.Controls.SetChildIndex(this.txtDeadline, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.txtVoucherDate, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtItemCode, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.txtItemName, 0);
            this.Controls.SetChildIndex(this.label25, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label27, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.txtItemCodeName, 0);
            this.Controls.SetChildIndex(this.txtSerial, 0);
            this.Controls.SetChildIndex(this.txtQuantity, 0);
            this.Controls.SetChildIndex(this.txtQuality, 0);
            this.Controls.SetChildIndex(this.txtDamp, 0);
            this.Controls.SetChildIndex(this.txtAlcohol, 0);
            this.Controls.SetChildIndex(this.txtUnitPrice, 0);
            this.Controls.SetChildIndex(this.txtLotNumber, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.txtAmount0, 0);
            this.Controls.SetChildIndex(this.txtUnit, 0);
            this.Controls.SetChildIndex(this.txtUnit_Standard, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Runs only when the item actually changed. It rebuilds the unit choices first and then
        /// forces the unit back to the item's base DVT. Because of that, NShare_Calculation sees
        /// the base unit and yields NShare 1 in single-column mode; the total is not recomputed
        /// here.
        /// </summary>
        private void txtItemCode_Validated(object sender, EventArgs e)
        {
            if (!txtItemCode.ValueChanged) return;
            txtUnit_Standard_Text();
            txtUnit.Value           = txtItemCode.GetFieldData("DVT");
            txtUnit_Standard.Value  = EZInstance.DoubleQuantityColumns ? txtItemCode.GetFieldData("DVT_QD") : txtItemCode.GetFieldData("DVT");
            NShare_Calculation();
        }

        /// <summary>
        /// A new unit changes NShare and the converted quantity, so mode 1 reruns the conversion
        /// before the total.
        /// </summary>
        private void txtUnit_Validated(object sender, EventArgs e)
        {
            if (!txtUnit.ValueChanged) return;
            txtUnitPrice_Validated(1, new EventArgs());
        }

        private void txtQuantity_Validated(object sender, EventArgs e)
        {
            if (!txtQuantity.ValueChanged) return;
            txtUnitPrice_Validated(1, new EventArgs());
        }

        /// <summary>
        /// Editing the price recomputes the total (mode 2); the conversion is unaffected.
        /// </summary>
        private void txtAmount_Validated(object sender, EventArgs e)
        {
            if (!txtAmount.ValueChanged) return;
            txtUnitPrice_Validated(2, new EventArgs());
        }

        /// <summary>
        /// Editing the total derives the price back from it (mode 3).
        /// </summary>
        private void txtAmount0_Validated(object sender, EventArgs e)
        {
            if (!txtAmount0.ValueChanged) return;
            txtUnitPrice_Validated(3, new EventArgs());
        }

        /// <summary>
        /// In double-column mode the two quantity columns swap places: So_Luong_QD goes to
        /// txtQuantity and So_Luong to txtUnitPrice. OnSave reverses this exactly, so a
        /// load-then-save round trip keeps the columns.
        /// </summary>
        public override void OnShow()
        {
            txtVoucherDate.Value        = LocalCurrentRow["Ngay_CT"];
            txtSerial.Value             = LocalCurrentRow["Ma_Kien"];
            txtItemName.Value           = LocalCurrentRow["Ten_Kien"];
            txtItemCode.Value           = LocalCurrentRow["Ma_Vat_Tu"];
            txtItemCodeName.Value       = LocalCurrentRow["Ten_Vat_Tu"];
            txtUnit.Value               = LocalCurrentRow["DVT"];
            // In double-column mode the second unit is read from the current item lookup rather
            // than from the stored row.
            txtUnit_Standard.Value      = EZInstance.DoubleQuantityColumns ? txtItemCode.GetFieldData("DVT_QD") : LocalCurrentRow["DVT_QD"];
            NShare                      = (decimal)LocalCurrentRow["So_Luong_Chia"];
            txtQuantity.Value           = EZInstance.DoubleQuantityColumns ? LocalCurrentRow["So_Luong_QD"] : LocalCurrentRow["So_Luong"];
            txtUnitPrice.Value          = EZInstance.DoubleQuantityColumns ? LocalCurrentRow["So_Luong"] : LocalCurrentRow["So_Luong_QD"];
            txtAmount0.Value            = LocalCurrentRow["Gia"];
            txtLotNumber.Value          = LocalCurrentRow["So_LO"];
            txtDeadline.Value           = LocalCurrentRow["HSD"];
            txtQuality.Value            = LocalCurrentRow["Muc_TP_1"];
            txtDamp.Value               = LocalCurrentRow["Muc_TP_2"];
            txtAlcohol.Value            = LocalCurrentRow["Muc_TP_3"];
            // Only Gia is stored, so the per-unit price is rebuilt as Gia divided by quantity;
            // with zero quantity the price box keeps its previous value.
            txtUnitPrice_Validated(3, new EventArgs());
            txtUnit_Standard_Calculation();
        }

        protected override void OnReset()
        {
            // Edits keep the loaded values, and only a new row is cleared.
            if (NewChecked)
            {
                // One day before the opening date, so the default passes OnSave's rule that the
                // voucher date must fall strictly before that date.
                txtVoucherDate.Value    = EZInstance.OpeningDateOfEnterprise.AddDays(-1);
                txtItemCode.Value       = string.Empty;
                txtItemCodeName.Value   = string.Empty;
                txtUnit.ResetValue();
                // The unit stays locked until an item is chosen and txtUnit_Standard_Text unlocks
                // it.
                txtUnit.ReadOnly        = true;
                txtUnit_Standard.Value  = string.Empty;
                NShare                  = 1;
                txtQuantity.Value       = 0;
                txtUnitPrice.Value      = 0;
                txtAmount.Value         = 0;
                txtAmount0.Value        = 0;
                txtLotNumber.Value      = DBNull.Value;
                txtDeadline.Value       = DBNull.Value;
                txtQuality.Value        = 0;
                txtDamp.Value           = 0;
                txtAlcohol.Value        = 0;
            }
        }

        public override bool OnSave()
        {
            // Saving is refused once the ending date has reached the opening date.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (txtVoucherDate.Value.Equals(DBNull.Value) || (DateTime)txtVoucherDate.Value >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(161) + " " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtSerial.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(101), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtItemCode.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(157), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A row needs a nonzero quantity or a nonzero total; one of the two alone is accepted.
            if (txtQuantity.NumericValue == 0 && txtAmount0.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(162), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            DataRow dataRow;
            if (NewChecked)
            {
                // A new row gets the subsidiary and a Cong_So_TT from NorvaVel.Cong_So_Tt. An
                // edited row keeps its existing Cong_So_TT, which is reported through
                // SavedMasterOrder either way.
                dataRow = LocalTable.NewRow();
                dataRow["Ma_DTNB"] = EZInstance.Subsidiary;
                dataRow["Cong_So_TT"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            }
            else
            {
                dataRow = LocalCurrentRow;
            }
            SavedMasterOrder = dataRow["Cong_So_TT"];

            dataRow["Ngay_CT"] = txtVoucherDate.Value;
            dataRow["Ma_Kien"] = txtSerial.Value;
            dataRow["Ten_Kien"] = txtItemName.Value;
            dataRow["Ma_Vat_Tu"] = txtItemCode.Value;
            dataRow["Ten_Vat_Tu"] = txtItemCodeName.Value;
            dataRow["DVT"] = txtUnit.Value;
            dataRow["DVT_QD"] = txtUnit_Standard.Value;
            dataRow["So_Luong_Chia"] = NShare;
            dataRow["So_Luong"] = (EZInstance.DoubleQuantityColumns ? txtUnitPrice.Value : txtQuantity.Value);
            dataRow["So_Luong_QD"] = (EZInstance.DoubleQuantityColumns ? txtQuantity.Value : txtUnitPrice.Value);
            dataRow["Gia"] = txtAmount0.Value;
            dataRow["So_LO"] = txtLotNumber.Value;
            dataRow["HSD"] = txtDeadline.Value;
            dataRow["Muc_TP_1"] = txtQuality.Value;
            dataRow["Muc_TP_2"] = txtDamp.Value;
            dataRow["Muc_TP_3"] = txtAlcohol.Value;
            CDVTDataAccess cDVTDataAccess = new CDVTDataAccess();
            // Persisted before the row is added to LocalTable, so if Save throws, the new row
            // never enters the table.
            cDVTDataAccess.Save(EZInstance.UserName, NewChecked, dataRow);
            if (NewChecked)
            {
                LocalTable.Rows.Add(dataRow);
            }
            LocalCurrentRow = dataRow;
            // Marks every row in LocalTable unchanged, so the table's pending changes no longer
            // show this save.
            LocalTable.AcceptChanges();
            txtSerial.Focus();
            return base.OnSave();
        }

        /// <summary>
        /// Resets NShare to 1, then picks the factor belonging to the unit in use. In single-column
        /// mode the units are checked in the order DVT, DVT_QD, DVT2, DVT3, DVT_Gia_Nho_Nhat, and
        /// the first match wins; no match leaves 1. For example, quantity 10 with factor 12 gives
        /// 120, and with factor -4 gives 2.5, each rounded to QuantityDecimals.
        /// </summary>
        private void NShare_Calculation()
        {
            NShare = 1;
            if (!EZInstance.DoubleQuantityColumns)
            {
                if (txtUnit.Value.Equals(txtItemCode.GetFieldData("DVT")))
                {
                    NShare = 1;
                }
                else if (txtUnit.Value.Equals(txtItemCode.GetFieldData("DVT_QD")))
                {
                    NShare = (decimal)txtItemCode.GetFieldData("HS_QD");
                }
                else if (txtUnit.Value.Equals(txtItemCode.GetFieldData("DVT2")))
                {
                    NShare = (decimal)txtItemCode.GetFieldData("Chia_LA_2");
                }
                else if (txtUnit.Value.Equals(txtItemCode.GetFieldData("DVT3")))
                {
                    NShare = (decimal)txtItemCode.GetFieldData("Chia_LA_3");
                }
                else if (txtUnit.Value.Equals(txtItemCode.GetFieldData("DVT_Gia_Nho_Nhat")))
                {
                    NShare = (decimal)txtItemCode.GetFieldData("Chia_LA_Gia");
                }
                txtUnitPrice.Value = decimal.Round((NShare > 0) ? (txtQuantity.NumericValue * NShare) : (txtQuantity.NumericValue / Math.Abs(NShare)), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            else if (!string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT_QD").ToString()))
            {
                NShare = (decimal)txtItemCode.GetFieldData("HS_QD");
                txtUnitPrice.Value = decimal.Round((NShare > 0) ? (txtQuantity.NumericValue / NShare) : (txtQuantity.NumericValue * Math.Abs(NShare)), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            txtUnit_Standard_Calculation();
        }

        /// <summary>
        /// n selects the step. 1 reruns the conversion and then sets total = quantity × price. 2
        /// only sets the total. Any other value sets price = total ÷ quantity, but only when
        /// quantity is nonzero. For example, a total of 1000 at quantity 8 gives a price of 125.
        /// </summary>
        private void txtUnitPrice_Validated(int n, EventArgs e)
        {
            if (n == 1)
            {
                NShare_Calculation();
                txtAmount0.Value = decimal.Round((txtQuantity.NumericValue * txtAmount.NumericValue), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else if (n == 2)
            {
                txtAmount0.Value = decimal.Round((txtQuantity.NumericValue * txtAmount.NumericValue), EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else if (txtQuantity.NumericValue != 0)
            {
                txtAmount.Value = decimal.Round(txtAmount0.NumericValue / txtQuantity.NumericValue, EZInstance.LCPriceDecimals, MidpointRounding.AwayFromZero);
            }
        }

        private void txtUnit_Enter(object sender, EventArgs e)
        {
            txtUnit_Standard_Text();
        }

        /// <summary>
        /// If no item is chosen, the unit is simply locked. When only one unit applies
        /// (double-column mode, or no DVT_QD), the unit is fixed to DVT. Otherwise the non-empty
        /// units are joined with '|' as the allowed input, e.g. DVT and DVT2 only gives "DVT|DVT2",
        /// and the box is unlocked.
        /// </summary>
        private void txtUnit_Standard_Text()
        {
            if (string.IsNullOrEmpty(txtItemCode.Text))
            {
                txtUnit.ReadOnly = true;
                return;
            }
            if (EZInstance.DoubleQuantityColumns || string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT_QD").ToString()))
            {
                txtUnit.InputMask = txtItemCode.GetFieldData("DVT").ToString();
                txtUnit.Value = txtItemCode.GetFieldData("DVT");
                txtUnit.ReadOnly = true;
            }
            else
            {
                string text = (string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT").ToString()) ? string.Empty : txtItemCode.GetFieldData("DVT").ToString()) + (string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT_QD").ToString()) ? string.Empty : ("|" + txtItemCode.GetFieldData("DVT_QD"))) + (string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT2").ToString()) ? string.Empty : ("|" + txtItemCode.GetFieldData("DVT2"))) + (string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT3").ToString()) ? string.Empty : ("|" + txtItemCode.GetFieldData("DVT3"))) + (string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT_Gia_Nho_Nhat").ToString()) ? string.Empty : ("|" + txtItemCode.GetFieldData("DVT_Gia_Nho_Nhat")));
                txtUnit.InputMask = text;
                txtUnit.ReadOnly = false;
            }
        }

        /// <summary>
        /// The converted quantity can be typed only in double-column mode for an item that has
        /// DVT_QD. Such an item without DVT_QD has it forced to 0 and locked, and in single-column
        /// mode it is always computed, so it stays locked.
        /// </summary>
        private void txtUnit_Standard_Calculation()
        {
            if (EZInstance.DoubleQuantityColumns)
            {
                if (string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT_QD").ToString()))
                {
                    txtUnitPrice.Value = 0;
                    txtUnitPrice.ReadOnly = true;
                }
                else
                {
                    txtUnitPrice.ReadOnly = false;
                }
            }
            else
            {
                txtUnitPrice.ReadOnly = true;
            }
        }

        /// <summary>
        /// Rechecks the lock on entry, because the item may have changed since the last conversion.
        /// </summary>
        private void txtUnitPrice_Enter(object sender, EventArgs e)
        {
            txtUnit_Standard_Calculation();
        }
    }
}
