/*
 * Edits one opening-balance stock row: warehouse, item, unit, a base quantity and a converted
 * quantity, price, amount, posting date, and optional lot, expiry and percentage fields. OnShow
 * copies LocalCurrentRow into the controls, and OnReset clears them for a new entry. OnSave
 * validates the input, writes it into a DataRow, persists it through CDVTDataAccess and then
 * updates LocalTable. Validated handlers keep the numbers consistent: a unit or quantity edit
 * recomputes the conversion factor and the amount, a price edit recomputes the amount, and an
 * amount edit recomputes the price. ValueQuantityByUnit is the conversion factor that these paths
 * share, and EZInstance.DoubleQuantityColumns decides which textbox maps to which quantity column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Opening
{
    public class FormCDVTEditor : FormOpenningEditor
    {
        private IContainer components = null;

        private TextControl txtSubsidiary;
        private TextControl txtWarehouse;
        private TextSearch txtItemCode;
        private LabelControl lblItemCode;
        private TextSearch txtWarehouseCode;
        private LabelControl lblWarehouse;
        private LabelControl lblQuantity;
        private TextNumeric txtQuantity;
        private LabelControl lblQuantity2;
        private TextNumeric txtQuantity2;
        private LabelControl lblPrice;
        private TextNumeric txtPrice;
        private LabelControl lblAmount;
        private TextNumeric txtAmount;
        private LabelControl lblVAT;
        private TextDate txtVATDate;
        private LabelControl lblQuality;
        private LabelControl lblDamp;
        private LabelControl lblAlcohol;
        private TextNumeric txtQuality;
        private TextNumeric txtDamp;
        private TextNumeric txtAlcohol;
        private TextOption txtUnit;
        private TextControl txtLotNumber;
        private LabelControl lblDeadline;
        private TextDate txtDeadline;
        private LabelControl lblUnit2;
        private TextControl txtUnit2;
        /// <summary>
        /// Conversion factor between txtQuantity and txtQuantity2. CheckMultipleUnits, OnShow and
        /// OnReset set it, and OnSave stores it in TMM_QUY_DOI. In single-column mode a positive
        /// factor multiplies and a negative one divides by its absolute value; double-column mode
        /// reverses this.
        /// </summary>
        private  decimal ValueQuantityByUnit = 1;

        public FormCDVTEditor()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            AddTitleText = EZInstance.GetTextString(971);
            EditTitleText = EZInstance.GetTextString(972);

            // Patch control
            if (EZInstance.LotNumberCtrl == false) { lblUnit2.Visible = false; txtLotNumber.Visible = false; }
            if (EZInstance.DeadLineCtrl == false) { lblDeadline.Visible = false; txtDeadline.Visible = false; }
            if (EZInstance.QualityCtrl == false) { lblQuality.Visible = false; txtQuality.Visible = false; }
            if (EZInstance.DampCtrl == false) { lblDamp.Visible = false; txtDamp.Visible = false; }
            if (EZInstance.AlcoholCtrl == false) { lblAlcohol.Visible = false; txtAlcohol.Visible = false; }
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
        /// Designer layout. txtItemCode and txtWarehouseCode show the looked-up name in
        /// txtSubsidiary and txtWarehouse. The quantity, price, amount and unit boxes are wired to
        /// the Validated handlers below, and txtQuantity2 starts read-only.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCDVTEditor));
            this.txtSubsidiary = new RALNOBEX.Controls.TextControl();
            this.txtWarehouse = new RALNOBEX.Controls.TextControl();
            this.txtItemCode = new RALNOBEX.Controls.TextSearch();
            this.lblItemCode = new RALNOBEX.Controls.LabelControl();
            this.txtWarehouseCode = new RALNOBEX.Controls.TextSearch();
            this.lblWarehouse = new RALNOBEX.Controls.LabelControl();
            this.lblQuantity = new RALNOBEX.Controls.LabelControl();
            this.txtQuantity = new RALNOBEX.Controls.TextNumeric();
            this.lblQuantity2 = new RALNOBEX.Controls.LabelControl();
            this.txtQuantity2 = new RALNOBEX.Controls.TextNumeric();
            this.lblPrice = new RALNOBEX.Controls.LabelControl();
            this.txtPrice = new RALNOBEX.Controls.TextNumeric();
            this.lblAmount = new RALNOBEX.Controls.LabelControl();
            this.txtAmount = new RALNOBEX.Controls.TextNumeric();
            this.lblVAT = new RALNOBEX.Controls.LabelControl();
            this.txtVATDate = new RALNOBEX.Controls.TextDate();
            this.lblQuality = new RALNOBEX.Controls.LabelControl();
            this.lblDamp = new RALNOBEX.Controls.LabelControl();
            this.lblAlcohol = new RALNOBEX.Controls.LabelControl();
            this.txtQuality = new RALNOBEX.Controls.TextNumeric();
            this.txtDamp = new RALNOBEX.Controls.TextNumeric();
            this.txtAlcohol = new RALNOBEX.Controls.TextNumeric();
            this.txtUnit = new RALNOBEX.Controls.TextOption();
            this.txtLotNumber = new RALNOBEX.Controls.TextControl();
            this.lblDeadline = new RALNOBEX.Controls.LabelControl();
            this.txtDeadline = new RALNOBEX.Controls.TextDate();
            this.lblUnit2 = new RALNOBEX.Controls.LabelControl();
            this.txtUnit2 = new RALNOBEX.Controls.TextControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtSubsidiary
            // 
            this.txtSubsidiary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubsidiary.BackColor = System.Drawing.SystemColors.Control;
            this.txtSubsidiary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSubsidiary.CheckTextSearched = false;
            this.txtSubsidiary.Enabled = false;
            this.txtSubsidiary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSubsidiary.ForeColor = System.Drawing.Color.Blue;
            this.txtSubsidiary.Location = new System.Drawing.Point(301, 71);
            this.txtSubsidiary.Name = "txtSubsidiary";
            this.txtSubsidiary.OldValue = null;
            this.txtSubsidiary.Size = new System.Drawing.Size(318, 13);
            this.txtSubsidiary.TabIndex = 79;
            this.txtSubsidiary.Value = ((object)(resources.GetObject("txtSubsidiary.Value")));
            // 
            // txtWarehouse
            // 
            this.txtWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWarehouse.BackColor = System.Drawing.SystemColors.Control;
            this.txtWarehouse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWarehouse.CheckTextSearched = false;
            this.txtWarehouse.Enabled = false;
            this.txtWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtWarehouse.ForeColor = System.Drawing.Color.Blue;
            this.txtWarehouse.Location = new System.Drawing.Point(301, 39);
            this.txtWarehouse.Name = "txtWarehouse";
            this.txtWarehouse.OldValue = null;
            this.txtWarehouse.Size = new System.Drawing.Size(318, 13);
            this.txtWarehouse.TabIndex = 80;
            this.txtWarehouse.Value = ((object)(resources.GetObject("txtWarehouse.Value")));
            // 
            // txtItemCode
            // 
            this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode.CheckTextSearched = false;
            this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemCode.FieldDisplay = "Ten_VT";
            this.txtItemCode.FieldName = "";
            this.txtItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemCode.Location = new System.Drawing.Point(133, 67);
            this.txtItemCode.MaxLength = 32;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.OldValue = null;
            this.txtItemCode.Size = new System.Drawing.Size(162, 20);
            this.txtItemCode.TabIndex = 1;
            this.txtItemCode.TableName = "VatTu";
            this.txtItemCode.TextDisplay = this.txtSubsidiary;
            this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemCode.Value = ((object)(resources.GetObject("txtItemCode.Value")));
            this.txtItemCode.Validated += new System.EventHandler(this.txtItemCode_Validated);
            // 
            // lblItemCode
            // 
            this.lblItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblItemCode.Location = new System.Drawing.Point(12, 63);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(115, 28);
            this.lblItemCode.TabIndex = 77;
            this.lblItemCode.Text = "VatTu:";
            this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemCode.TextStringID = 344;
            // 
            // txtWarehouseCode
            // 
            this.txtWarehouseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarehouseCode.CheckTextSearched = false;
            this.txtWarehouseCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtWarehouseCode.FieldDisplay = "Ten_Kho";
            this.txtWarehouseCode.FieldName = "";
            this.txtWarehouseCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtWarehouseCode.Location = new System.Drawing.Point(133, 35);
            this.txtWarehouseCode.MaxLength = 32;
            this.txtWarehouseCode.Name = "txtWarehouseCode";
            this.txtWarehouseCode.OldValue = null;
            this.txtWarehouseCode.Size = new System.Drawing.Size(162, 20);
            this.txtWarehouseCode.TabIndex = 0;
            this.txtWarehouseCode.TableName = "Kho";
            this.txtWarehouseCode.TextDisplay = this.txtWarehouse;
            this.txtWarehouseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtWarehouseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtWarehouseCode.Value = ((object)(resources.GetObject("txtWarehouseCode.Value")));
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblWarehouse.Location = new System.Drawing.Point(12, 31);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(115, 28);
            this.lblWarehouse.TabIndex = 78;
            this.lblWarehouse.Text = "Kho:";
            this.lblWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWarehouse.TextStringID = 425;
            // 
            // lblQuantity
            // 
            this.lblQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblQuantity.Location = new System.Drawing.Point(12, 95);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(115, 28);
            this.lblQuantity.TabIndex = 86;
            this.lblQuantity.Text = "Số lượng:";
            this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQuantity.TextStringID = 422;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.txtQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.txtQuantity.Value = ((object)(resources.GetObject("txtQuantity.Value")));
            this.txtQuantity.Validated += new System.EventHandler(this.txtQuantity_Validated);
            // 
            // lblQuantity2
            // 
            this.lblQuantity2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblQuantity2.Location = new System.Drawing.Point(12, 127);
            this.lblQuantity2.Name = "lblQuantity2";
            this.lblQuantity2.Size = new System.Drawing.Size(115, 28);
            this.lblQuantity2.TabIndex = 86;
            this.lblQuantity2.Text = "SL Quy đổi:";
            this.lblQuantity2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQuantity2.TextStringID = 335;
            // 
            // txtQuantity2
            // 
            this.txtQuantity2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtQuantity2.Location = new System.Drawing.Point(133, 131);
            this.txtQuantity2.Name = "txtQuantity2";
            this.txtQuantity2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtQuantity2.OldValue = null;
            this.txtQuantity2.ReadOnly = true;
            this.txtQuantity2.Size = new System.Drawing.Size(162, 20);
            this.txtQuantity2.TabIndex = 4;
            this.txtQuantity2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantity2.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.txtQuantity2.Value = ((object)(resources.GetObject("txtQuantity2.Value")));
            this.txtQuantity2.Enter += new System.EventHandler(this.txtQuantity2_Enter);
            // 
            // lblPrice
            // 
            this.lblPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPrice.Location = new System.Drawing.Point(12, 159);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(115, 28);
            this.lblPrice.TabIndex = 86;
            this.lblPrice.Text = "Đơn giá:";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrice.TextStringID = 336;
            // 
            // txtPrice
            // 
            this.txtPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPrice.Location = new System.Drawing.Point(133, 163);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrice.OldValue = null;
            this.txtPrice.Size = new System.Drawing.Size(162, 20);
            this.txtPrice.TabIndex = 5;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.txtPrice.Value = ((object)(resources.GetObject("txtPrice.Value")));
            this.txtPrice.Validated += new System.EventHandler(this.txtPrice_Validated);
            // 
            // lblAmount
            // 
            this.lblAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAmount.Location = new System.Drawing.Point(12, 191);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(115, 28);
            this.lblAmount.TabIndex = 86;
            this.lblAmount.Text = "T.Tiền:";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAmount.TextStringID = 337;
            // 
            // txtAmount
            // 
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAmount.Location = new System.Drawing.Point(133, 195);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmount.OldValue = null;
            this.txtAmount.Size = new System.Drawing.Size(162, 20);
            this.txtAmount.TabIndex = 6;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtAmount.Value = ((object)(resources.GetObject("txtAmount.Value")));
            this.txtAmount.Validated += new System.EventHandler(this.txtAmount_Validated);
            // 
            // lblVAT
            // 
            this.lblVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblVAT.Location = new System.Drawing.Point(12, 223);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(115, 28);
            this.lblVAT.TabIndex = 1;
            this.lblVAT.Text = "Ngày Hạch Toán:";
            this.lblVAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVAT.TextStringID = 284;
            // 
            // txtVATDate
            // 
            this.txtVATDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtVATDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtVATDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtVATDate.Location = new System.Drawing.Point(133, 227);
            this.txtVATDate.Mask = "00/00/0000";
            this.txtVATDate.Name = "txtVATDate";
            this.txtVATDate.OldValue = null;
            this.txtVATDate.Size = new System.Drawing.Size(162, 20);
            this.txtVATDate.TabIndex = 7;
            this.txtVATDate.Value = ((object)(resources.GetObject("txtVATDate.Value")));
            // 
            // lblQuality
            // 
            this.lblQuality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQuality.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblQuality.Location = new System.Drawing.Point(358, 223);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(115, 28);
            this.lblQuality.TabIndex = 86;
            this.lblQuality.Text = "Nang. Suất:";
            this.lblQuality.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblQuality.TextStringID = 366;
            // 
            // lblDamp
            // 
            this.lblDamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDamp.Location = new System.Drawing.Point(358, 255);
            this.lblDamp.Name = "lblDamp";
            this.lblDamp.Size = new System.Drawing.Size(115, 28);
            this.lblDamp.TabIndex = 86;
            this.lblDamp.Text = "%ẨMÁL27:";
            this.lblDamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDamp.TextStringID = 367;
            // 
            // lblAlcohol
            // 
            this.lblAlcohol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlcohol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAlcohol.Location = new System.Drawing.Point(358, 287);
            this.lblAlcohol.Name = "lblAlcohol";
            this.lblAlcohol.Size = new System.Drawing.Size(115, 28);
            this.lblAlcohol.TabIndex = 86;
            this.lblAlcohol.Text = "To.Nguyên:";
            this.lblAlcohol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAlcohol.TextStringID = 368;
            // 
            // txtQuality
            // 
            this.txtQuality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuality.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.txtQuality.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtQuality.Value = ((object)(resources.GetObject("txtQuality.Value")));
            // 
            // txtDamp
            // 
            this.txtDamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.txtDamp.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtDamp.Value = ((object)(resources.GetObject("txtDamp.Value")));
            // 
            // txtAlcohol
            // 
            this.txtAlcohol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAlcohol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.txtAlcohol.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtAlcohol.Value = ((object)(resources.GetObject("txtAlcohol.Value")));
            // 
            // txtUnit
            // 
            this.txtUnit.CheckTextSearched = false;
            this.txtUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtUnit.InputMask = "";
            this.txtUnit.Location = new System.Drawing.Point(133, 99);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.OldValue = null;
            this.txtUnit.Size = new System.Drawing.Size(50, 20);
            this.txtUnit.TabIndex = 2;
            this.txtUnit.Value = ((object)(resources.GetObject("txtUnit.Value")));
            this.txtUnit.Validated += new System.EventHandler(this.txtUnit_Validated);
            this.txtUnit.Enter += new System.EventHandler(this.txtUnit_Enter);
            // 
            // txtLotNumber
            // 
            this.txtLotNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLotNumber.CheckTextSearched = false;
            this.txtLotNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtLotNumber.Location = new System.Drawing.Point(133, 259);
            this.txtLotNumber.Name = "txtLotNumber";
            this.txtLotNumber.OldValue = null;
            this.txtLotNumber.Size = new System.Drawing.Size(162, 20);
            this.txtLotNumber.TabIndex = 8;
            this.txtLotNumber.Value = ((object)(resources.GetObject("txtLotNumber.Value")));
            // 
            // lblDeadline
            // 
            this.lblDeadline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDeadline.Location = new System.Drawing.Point(12, 287);
            this.lblDeadline.Name = "lblDeadline";
            this.lblDeadline.Size = new System.Drawing.Size(115, 28);
            this.lblDeadline.TabIndex = 1;
            this.lblDeadline.Text = "Hạn sử dụng:";
            this.lblDeadline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDeadline.TextStringID = 360;
            // 
            // txtDeadline
            // 
            this.txtDeadline.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtDeadline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDeadline.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDeadline.Location = new System.Drawing.Point(133, 291);
            this.txtDeadline.Mask = "00/00/0000";
            this.txtDeadline.Name = "txtDeadline";
            this.txtDeadline.OldValue = null;
            this.txtDeadline.Size = new System.Drawing.Size(162, 20);
            this.txtDeadline.TabIndex = 9;
            this.txtDeadline.Value = ((object)(resources.GetObject("txtDeadline.Value")));
            // 
            // lblUnit2
            // 
            this.lblUnit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblUnit2.Location = new System.Drawing.Point(12, 255);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(115, 28);
            this.lblUnit2.TabIndex = 1;
            this.lblUnit2.Text = "Số lô:";
            this.lblUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnit2.TextStringID = 359;
            // 
            // txtUnit2
            // 
            this.txtUnit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnit2.BackColor = System.Drawing.SystemColors.Control;
            this.txtUnit2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUnit2.CheckTextSearched = false;
            this.txtUnit2.Enabled = false;
            this.txtUnit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtUnit2.ForeColor = System.Drawing.Color.Blue;
            this.txtUnit2.Location = new System.Drawing.Point(301, 135);
            this.txtUnit2.Name = "txtUnit";
            this.txtUnit2.OldValue = null;
            this.txtUnit2.Size = new System.Drawing.Size(142, 13);
            this.txtUnit2.TabIndex = 92;
            this.txtUnit2.Value = ((object)(resources.GetObject("txtUnit.Value")));
            // 
            // FormCDVTEditor
            // 
            this.AddTitleText = "Chứng từ mua hàng";
            this.ClientSize = new System.Drawing.Size(631, 324);
            this.Controls.Add(this.txtUnit2);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.txtLotNumber);
            this.Controls.Add(this.txtQuantity2);
            this.Controls.Add(this.txtAlcohol);
            this.Controls.Add(this.txtDamp);
            this.Controls.Add(this.txtQuality);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.txtWarehouseCode);
            this.Controls.Add(this.txtSubsidiary);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblAlcohol);
            this.Controls.Add(this.lblQuantity);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblDamp);
            this.Controls.Add(this.lblQuality);
            this.Controls.Add(this.txtWarehouse);
            this.Controls.Add(this.lblQuantity2);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.lblItemCode);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.txtVATDate);
            this.Controls.Add(this.lblVAT);
            this.Controls.Add(this.txtDeadline);
            this.Controls.Add(this.lblDeadline);
            this.Controls.Add(this.lblUnit2);
            this.EditTitleText = "Sửa chứng từ mua hàng";
            this.Name = "FormCDVTEditor";
            this.Text = "Chứng từ mua hàng";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblUnit2, 0);
            this.Controls.SetChildIndex(this.lblDeadline, 0);
            this.Controls.SetChildIndex(this.txtDeadline, 0);
            this.Controls.SetChildIndex(this.lblVAT, 0);
            this.Controls.SetChildIndex(this.txtVATDate, 0);
            this.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.Controls.SetChildIndex(this.lblItemCode, 0);
            this.Controls.SetChildIndex(this.txtItemCode, 0);
            this.Controls.SetChildIndex(this.lblQuantity2, 0);
            this.Controls.SetChildIndex(this.txtWarehouse, 0);
            this.Controls.SetChildIndex(this.lblQuality, 0);
            this.Controls.SetChildIndex(this.lblDamp, 0);
            this.Controls.SetChildIndex(this.lblPrice, 0);
            this.Controls.SetChildIndex(this.lblQuantity, 0);
            this.Controls.SetChildIndex(this.lblAlcohol, 0);
            this.Controls.SetChildIndex(this.lblAmount, 0);
            this.Controls.SetChildIndex(this.txtSubsidiary, 0);
            this.Controls.SetChildIndex(this.txtWarehouseCode, 0);
            this.Controls.SetChildIndex(this.txtQuantity, 0);
            this.Controls.SetChildIndex(this.txtQuality, 0);
            this.Controls.SetChildIndex(this.txtDamp, 0);
            this.Controls.SetChildIndex(this.txtAlcohol, 0);
            this.Controls.SetChildIndex(this.txtQuantity2, 0);
            this.Controls.SetChildIndex(this.txtLotNumber, 0);
            this.Controls.SetChildIndex(this.txtPrice, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.txtUnit, 0);
            this.Controls.SetChildIndex(this.txtUnit2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        //---------------------------------
        #region "Event-delegate"

        private void txtItemCode_Validated(object sender, EventArgs e)
        {
            // Leaving the item box without changing it keeps the chosen unit and quantities as
            // they are.
            if (txtItemCode.ValueChanged == false) return;

            // Rebuilds the unit choices and the read-only state for the new item before the unit
            // is set back to its base unit DVT.
            txtUnit_Validated();
            txtUnit.Value = txtItemCode.GetFieldData("DVT");
            // In double-column mode the side label shows the item's second unit; otherwise it
            // repeats the base unit.
            txtUnit2.Value = EZInstance.DoubleQuantityColumns ? txtItemCode.GetFieldData("DVT2") : txtItemCode.GetFieldData("DVT");
            CheckMultipleUnits();
        }

        private void txtUnit_Validated(object sender, EventArgs e)
        {
            if (txtUnit.ValueChanged == false) return;

            // A unit change follows the same path as a quantity change: recompute the factor, then
            // the amount.
            txtQuantity_Validated(1);
        }

        private void txtQuantity_Validated(object sender, EventArgs e)
        {
            if (txtQuantity.ValueChanged == false) return;

            txtQuantity_Validated(1);
        }

        private void txtPrice_Validated(object sender, EventArgs e)
        {
            if (txtPrice.ValueChanged == false) return;

            // A price change recomputes only the amount; the quantities and the factor stay as
            // they are.
            txtQuantity_Validated(2);
        }

        private void txtAmount_Validated(object sender, EventArgs e)
        {
            if (txtAmount.ValueChanged == false) return;

            // An amount change derives the price back from amount divided by quantity.
            txtQuantity_Validated(3);
        }

        #endregion "Event-delegate"

        //---------------------------------
        #region "Base Methods"

        public override void OnShow()
        {
            txtVATDate.Value = LocalCurrentRow[EZ.TMM_NGAY_HT1];
            txtWarehouseCode.Value = LocalCurrentRow[EZ.TMM_KHO_KH1];
            txtWarehouse.Value = LocalCurrentRow[EZ.TMM_TEN_KHO];
            txtItemCode.Value = LocalCurrentRow[EZ.TMM_VAT_TU_KH1];
            txtSubsidiary.Value = LocalCurrentRow[EZ.TMM_TEN_VT];
            txtUnit.Value = LocalCurrentRow[EZ.TMM_DVT];
            // In double-column mode the second unit is taken from the item lookup and not from the
            // stored row.
            txtUnit2.Value = EZInstance.DoubleQuantityColumns ? txtItemCode.GetFieldData("DVT2") : LocalCurrentRow[EZ.TMM_DVT2];
            ValueQuantityByUnit = (decimal)LocalCurrentRow[EZ.TMM_QUY_DOI];
            // The two quantity columns swap between the textboxes by mode; OnSave uses the same
            // swap so that values round-trip.
            txtQuantity.Value = EZInstance.DoubleQuantityColumns ? LocalCurrentRow[EZ.TMM_SO_CO] : LocalCurrentRow[EZ.TMM_SO_LUONG];
            txtQuantity2.Value = EZInstance.DoubleQuantityColumns ? LocalCurrentRow[EZ.TMM_SO_LUONG] : LocalCurrentRow[EZ.TMM_SO_CO];
            // Only the amount is loaded. Price is derived below by path 3: for example, amount
            // 1,000,000 and quantity 4 gives price 250,000.
            txtAmount.Value = LocalCurrentRow[EZ.TMM_DON_GIA_NT2];
            txtLotNumber.Value = LocalCurrentRow[EZ.TMM_so_lo];
            txtDeadline.Value = LocalCurrentRow[EZ.TMM_Han_Sd];
            txtQuality.Value = LocalCurrentRow[EZ.TMM_Nang_Suat];
            txtDamp.Value = LocalCurrentRow[EZ.TMM_Am_ALUMINIUM_OXIDE];
            txtAlcohol.Value = LocalCurrentRow[EZ.TMM_To_Nguyen];

            txtQuantity_Validated(3);
            // Sets whether txtQuantity2 is editable for the loaded item.
            txtQuantity2_Enter();
        }

        protected override void OnReset()
        {
            // Runs only for new entries; editing keeps the loaded values.
            if (NewChecked)
            {
                // Defaults to the day before the opening date, which passes the date check in
                // OnSave.
                txtVATDate.Value = EZInstance.OpeningDateOfEnterprise.AddDays(-1);
                txtItemCode.Value = string.Empty;
                txtSubsidiary.Value = string.Empty;
                txtUnit.ResetValue();
                // The unit stays read-only until an item is chosen.
                txtUnit.ReadOnly = true;
                txtUnit2.Value = string.Empty;
                ValueQuantityByUnit = 1;
                txtQuantity.Value = 0;
                txtQuantity2.Value = 0;
                txtPrice.Value = 0;
                txtAmount.Value = 0;
                txtLotNumber.Value = DBNull.Value;
                txtDeadline.Value = DBNull.Value;
                txtQuality.Value = 0;
                txtDamp.Value = 0;
                txtAlcohol.Value = 0;
            }
        }

        public override bool OnSave()
        {
            //-----
            // Check valid

            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The posting date must be present and strictly earlier than the enterprise opening
            // date.
            if (txtVATDate.Value.Equals(DBNull.Value) || (DateTime)txtVATDate.Value >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(161) + " " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtWarehouseCode.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(101), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtItemCode.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(157), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A row with both quantity and amount at zero is refused; either one alone is enough.
            if (txtQuantity.NumericValue == 0 && txtAmount.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(162), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //-----------
            // Get local data
            DataRow data;
            // A new row gets the subsidiary and a sequence number from NorvaVel.Cong_So_Tt; an
            // edit changes the current row in place.
            if (NewChecked)
            {
                data = LocalTable.NewRow();
                data[EZ.TMM_Cong_Ty] = EZInstance.Subsidiary;
                data[EZ.TMM_So_TT] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            }
            else
            {
                data = LocalCurrentRow;
            }
            // SavedMasterOrder records the row's sequence number.
            SavedMasterOrder = data[EZ.TMM_So_TT];

            data[EZ.TMM_NGAY_HT1] = txtVATDate.Value;
            data[EZ.TMM_KHO_KH1] = txtWarehouseCode.Value;
            data[EZ.TMM_TEN_KHO] = txtWarehouse.Value;
            data[EZ.TMM_VAT_TU_KH1] = txtItemCode.Value;
            data[EZ.TMM_TEN_VT] = txtSubsidiary.Value;
            data[EZ.TMM_DVT] = txtUnit.Value;
             data[EZ.TMM_DVT2] =txtUnit2.Value;
            data[EZ.TMM_QUY_DOI] = ValueQuantityByUnit;
            data[EZ.TMM_SO_LUONG] = EZInstance.DoubleQuantityColumns ? txtQuantity2.Value : txtQuantity.Value;
            data[EZ.TMM_SO_CO] = EZInstance.DoubleQuantityColumns ? txtQuantity.Value : txtQuantity2.Value;
            data[EZ.TMM_DON_GIA_NT2] = txtAmount.Value;
            data[EZ.TMM_so_lo] = txtLotNumber.Value;
            data[EZ.TMM_Han_Sd] = txtDeadline.Value;
            data[EZ.TMM_Nang_Suat] = txtQuality.Value;
            data[EZ.TMM_Am_ALUMINIUM_OXIDE] = txtDamp.Value;
            data[EZ.TMM_To_Nguyen] = txtAlcohol.Value;

            //---------
            // Actual  save
            CDVTDataAccess action = new CDVTDataAccess();
            // Persists the row before LocalTable is touched, so if Save throws, the new row is
            // never added.
            action.Save(EZInstance.UserName, NewChecked, data);

            //---------
            // Update data source if necessary
            if (NewChecked)
            {
                // Only new rows are added. AcceptChanges then marks every row in LocalTable as
                // unchanged.
                LocalTable.Rows.Add(data);
            }
            LocalCurrentRow = data;
            LocalTable.AcceptChanges();

            // Returns focus to the first field, ready for the next entry.
            txtWarehouseCode.Focus();
            return base.OnSave();
        }

        #endregion "Base Methods"

        //---------------------------------
        #region "Method"

        private void CheckMultipleUnits()
        {
            // Starts from 1, so a unit that matches none of DVT to DVT5 keeps a factor of 1.
            ValueQuantityByUnit = 1;
            if (!EZInstance.DoubleQuantityColumns)
            {
                // Finds which of the item's units is selected and takes the matching He_so_QD_DVTn
                // factor.
                if (txtUnit.Value.Equals(txtItemCode.GetFieldData("DVT"))) ValueQuantityByUnit = 1;
                else if (txtUnit.Value.Equals(txtItemCode.GetFieldData("DVT2"))) ValueQuantityByUnit = (decimal)txtItemCode.GetFieldData("He_so_QD_DVT2");
                else if (txtUnit.Value.Equals(txtItemCode.GetFieldData("DVT3"))) ValueQuantityByUnit = (decimal)txtItemCode.GetFieldData("He_so_QD_DVT3");
                else if (txtUnit.Value.Equals(txtItemCode.GetFieldData("DVT4"))) ValueQuantityByUnit = (decimal)txtItemCode.GetFieldData("He_so_QD_DVT4");
                else if (txtUnit.Value.Equals(txtItemCode.GetFieldData("DVT5"))) ValueQuantityByUnit = (decimal)txtItemCode.GetFieldData("He_so_QD_DVT5");
                // For example, quantity 3 with factor 12 gives 36, and quantity 3 with factor -4
                // gives 0.75. The result is rounded away from zero to QuantityDecimals.
                txtQuantity2.Value = Math.Round(ValueQuantityByUnit > 0 ? txtQuantity.NumericValue * ValueQuantityByUnit :
                    txtQuantity.NumericValue / Math.Abs(ValueQuantityByUnit), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            else if (string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT2").ToString()) == false)
            {
                // Double-column mode applies only when the item has a DVT2. The quantity is
                // divided by a positive factor, so quantity 36 with factor 12 gives 3; otherwise
                // it is multiplied by the factor's absolute value.
                ValueQuantityByUnit = (decimal)txtItemCode.GetFieldData("He_so_QD_DVT2");
                txtQuantity2.Value = Math.Round(ValueQuantityByUnit > 0 ? txtQuantity.NumericValue / ValueQuantityByUnit :
                    txtQuantity.NumericValue * Math.Abs(ValueQuantityByUnit), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            // Refreshes whether the converted quantity may be edited after the recompute.
            txtQuantity2_Enter();
        }

        /// <summary>
        /// Code 1 means a unit or quantity change, 2 a price change, and any other value an amount
        /// change. For example, quantity 5 and price 20,000 give amount 100,000, rounded to
        /// LCAmountDecimals.
        /// </summary>
        private void txtQuantity_Validated(int valuechanged)
        {
            if (valuechanged == 1)
            {
                CheckMultipleUnits();
                txtAmount.Value = Math.Round(txtQuantity.NumericValue * txtPrice.NumericValue, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else if (valuechanged == 2)
            {
                txtAmount.Value = Math.Round(txtQuantity.NumericValue * txtPrice.NumericValue, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
            }
            else
            {
                // With a zero quantity the price is left unchanged, which avoids dividing by zero.
                if (txtQuantity.NumericValue != 0)
                {
                    txtPrice.Value = Math.Round(txtAmount.NumericValue / txtQuantity.NumericValue, EZInstance.LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
            }
        }

        private void txtUnit_Enter(object sender, EventArgs e)
        {
            // Entering the unit box rebuilds the allowed units from the current item.
            txtUnit_Validated();
        }

        private void txtUnit_Validated()
        {
            // Without an item there are no units to offer, so the box is locked.
            if (string.IsNullOrEmpty(txtItemCode.Text))
            {
                txtUnit.ReadOnly = true;
                return;
            }

            // In double-column mode, or when the item has no second unit, the box is fixed to the
            // base unit DVT.
            if (EZInstance.DoubleQuantityColumns == true || string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT2").ToString()))
            {
                txtUnit.InputMask = txtItemCode.GetFieldData("DVT").ToString();
                txtUnit.Value = txtItemCode.GetFieldData("DVT");
                txtUnit.ReadOnly = true;
            }
            else
            {
                string mask = string.Empty;
                // Builds a pipe-joined option list from DVT to DVT5, skipping empty ones; for
                // example, base unit KG and second unit BAO give "KG|BAO".
                mask = (string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT").ToString()) ? ""
                    : txtItemCode.GetFieldData("DVT").ToString())
                    + (string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT2").ToString()) ? ""
                    : "|" + txtItemCode.GetFieldData("DVT2").ToString())
                    + (string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT3").ToString()) ? ""
                    : "|" + txtItemCode.GetFieldData("DVT3").ToString())
                    + (string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT4").ToString()) ? ""
                    : "|" + txtItemCode.GetFieldData("DVT4").ToString())
                    + (string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT5").ToString()) ? ""
                    : "|" + txtItemCode.GetFieldData("DVT5").ToString());
                txtUnit.InputMask = mask;
                txtUnit.ReadOnly = false;
            }
        }

        private void txtQuantity2_Enter()
        {
            // The converted quantity is editable only in double-column mode for an item with a
            // DVT2. In that mode an item without DVT2 also has the value zeroed.
            if (EZInstance.DoubleQuantityColumns)
            {
                if (string.IsNullOrEmpty(txtItemCode.GetFieldData("DVT2").ToString()))
                {
                    txtQuantity2.Value = 0;
                    txtQuantity2.ReadOnly = true;
                }
                else
                {
                    txtQuantity2.ReadOnly = false;
                }
            }
            else
            {
                txtQuantity2.ReadOnly = true;
            }
        }

        private void txtQuantity2_Enter(object sender, EventArgs e)
        {
            // The Enter event of txtQuantity2 applies the same editability rule on entry.
            txtQuantity2_Enter();
        }

        #endregion "Method"

    }
}
