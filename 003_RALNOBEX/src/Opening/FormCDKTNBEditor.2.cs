/*
 * Supplies the add/edit form for an opening-balance record: a header with date, reference,
 * currency and rate, customer, description, account and project, local and foreign quantity and
 * amount columns, and a stock block with unit, conversion and lot attributes. OnShow copies
 * LocalCurrentRow into the controls, OnReset fills defaults for a new record, and OnSave validates
 * the input and writes the controls back into a row that CDKTNBDataAccess persists. Validated and
 * Enter handlers keep the dependent controls in step. The unit lookup supplies unit names and
 * conversion rates, CalculateStockQuantity turns the entered unit quantity into a stock quantity,
 * and EZInstance.DoubleQuantityColumns decides which of the two quantity columns holds which
 * value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
    /// <summary>
    /// Editor form built on FormOpenningEditor; it relies on inherited members such as
    /// LocalCurrentRow, LocalTable, NewChecked, TranCurrencyCode and ExchangeRateOfBook, which it
    /// reads and assigns but does not define.
    /// </summary>
    public class FormCDKTNBEditor : FormOpenningEditor
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LabelControl labelDate;
        private TextDate textDate;
        private LabelControl labelReference;
        private TextControl textReference;
        private TextOption textCurrency;
        private TextNumeric textExchangeRate;
        private LabelControl labelCurrency;
        private TextControl textCustomerTaxCode;
        private TextControl textCustomerName;
        /// <summary>
        /// Despite its name, this is a lookup on NBListObjects whose display field CustomerTaxCode
        /// is shown in textCustomerTaxCode.
        /// </summary>
        private TextSearch textCustomerAddress;
        private LabelControl labelCustomerAddress;
        private TextSearch textCustomerID;
        private LabelControl labelCustomer;
        private TextControl textDescriptionForeign;
        private TextControl textDescription;
        private LabelControl labelDescriptionForeign;
        private LabelControl labelDescription;
        private TextControl textAccountName;
        private TextSearch textAccountID;
        private LabelControl labelAccount;
        private TextControl textProjectName;
        private TextSearch textProjectID;
        private LabelControl labelProject;
        private LabelControl labelQuantityTitle;
        private LabelControl labelQuantity;
        private TextNumeric textQuantity;
        private LabelControl labelQuantityForeign1;
        private TextNumeric textQuantityForeign1;
        private LabelControl labelQuantityForeign2;
        private TextNumeric textQuantityForeign2;
        private LabelControl labelQuantityForeign3;
        private TextNumeric textQuantityForeign3;
        private LabelControl labelAmount;
        private LabelControl labelAmountForeign1;
        private LabelControl labelAmountForeign2;
        private LabelControl labelAmountForeign3;
        private LabelControl labelAmountTitle;
        private TextNumeric textAmount;
        private TextNumeric textAmountForeign1;
        private TextNumeric textAmountForeign2;
        private TextNumeric textAmountForeign3;
        private LabelControl labelNote;
        private GBoxControl groupBoxLine1;
        /// <summary>
        /// Read-only display of the common unit, filled from the unit lookup or the stored row
        /// depending on DoubleQuantityColumns.
        /// </summary>
        private TextControl textCommonUnit;
        /// <summary>
        /// Option box for the unit the quantity is entered in; its InputMask is rebuilt from the
        /// selected unit's row by SetupMarkUnitMask.
        /// </summary>
        private TextOption textMarkUnit;
        private TextControl textLotNo;
        /// <summary>
        /// Derived stock quantity; CalculateStockQuantity writes it and UpdateStockQuantityState
        /// decides whether the user may edit it.
        /// </summary>
        private TextNumeric textStockQuantity;
        private TextNumeric textAlcohol;
        private TextNumeric textHumidity;
        private TextNumeric textQuality;
        private TextNumeric textUnitQuantity;
        private TextSearch textStockCode;
        private TextControl textStockName;
        private TextControl textQuantityUnitName;
        private LabelControl labelAlcohol;
        private LabelControl labelUnitQuantity;
        private LabelControl labelHumidity;
        private LabelControl labelQuality;
        private LabelControl labelStockQuantity;
        /// <summary>
        /// Unit lookup on NBListUnits; its GetFieldData calls supply the unit names and parent
        /// rates used for conversion.
        /// </summary>
        private TextSearch textQuantityUnitCode;
        private LabelControl labelQuantityUnit;
        private LabelControl labelStock;
        private TextDate textDeadline;
        private LabelControl labelDeadline;
        private LabelControl labelLotNo;
        private LabelControl labelStockTitle;
        private GBoxControl groupBoxLine2;

        /// <summary>
        /// Conversion factor between the chosen unit and the stock quantity, saved with the row;
        /// when DoubleQuantityColumns is off, a positive value multiplies and a negative value
        /// divides by its absolute value, and the rule is reversed when it is on.
        /// </summary>
        private decimal unitExchangeRate = 1;

        public FormCDKTNBEditor()
        {
            // Must run first, because every control field is null until InitializeComponent
            // creates it.
            InitializeComponent();

            #region ************ Add form title and overide the base title ************
            // Localized titles replace the fixed "Opening balance" titles that the designer code
            // assigns.
            AddTitleText = EZInstance.GetTextString(949);
            EditTitleText = EZInstance.GetTextString(950); 
            #endregion

            #region ************ Set up value ************
            // The currency box only offers the codes listed in EZInstance.Currencies.
            this.textCurrency.InputMask = EZInstance.Currencies; 
            #endregion

            #region ************ Visibility control ************
            // Each optional stock attribute hides its label and box together when its feature
            // switch is off; the hidden box still takes part in OnShow, OnReset and OnSave.
            if (!EZInstance.LotNumberCtrl)
            {
                labelLotNo.Visible = false; //Lot No.
                textLotNo.Visible = false; 
            }

            if (!EZInstance.DeadLineCtrl)
            {
                labelDeadline.Visible = false; //Dead Line
                textDeadline.Visible = false; 
            }

            if (!EZInstance.QualityCtrl)
            {
                labelQuality.Visible = false; //Quality
                textQuality.Visible = false; 
            }

            if (!EZInstance.DampCtrl)
            {
                labelHumidity.Visible = false; //Humidity
                textHumidity.Visible = false; 
            }

            if (!EZInstance.AlcoholCtrl)
            {
                labelAlcohol.Visible = false; //Alcohol
                textAlcohol.Visible = false; 
            } 
            #endregion
        }

        /// <summary>
        /// Standard disposal: the components container is released on an explicit dispose, then the
        /// base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout. TextSearch boxes are linked to a lookup table and to a
        /// TextDisplay box that shows the FieldDisplay column of the matched row; the two
        /// description boxes name each other as translator targets; the Validated and Enter
        /// handlers below are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelDate = new LabelControl();
            this.textDate = new TextDate();
            this.labelReference = new LabelControl();
            this.textReference = new TextControl();
            this.textCurrency = new TextOption();
            this.textExchangeRate = new TextNumeric();
            this.labelCurrency = new LabelControl();
            this.textCustomerTaxCode = new TextControl();
            this.textCustomerName = new TextControl();
            this.textCustomerAddress = new TextSearch();
            this.labelCustomerAddress = new LabelControl();
            this.textCustomerID = new TextSearch();
            this.labelCustomer = new LabelControl();
            this.textDescriptionForeign = new TextControl();
            this.textDescription = new TextControl();
            this.labelDescriptionForeign = new LabelControl();
            this.labelDescription = new LabelControl();
            this.textAccountName = new TextControl();
            this.textAccountID = new TextSearch();
            this.labelAccount = new LabelControl();
            this.textProjectName = new TextControl();
            this.textProjectID = new TextSearch();
            this.labelProject = new LabelControl();
            this.labelQuantityTitle = new LabelControl();
            this.labelQuantity = new LabelControl();
            this.textQuantity = new TextNumeric();
            this.labelQuantityForeign1 = new LabelControl();
            this.textQuantityForeign1 = new TextNumeric();
            this.labelQuantityForeign2 = new LabelControl();
            this.textQuantityForeign2 = new TextNumeric();
            this.labelQuantityForeign3 = new LabelControl();
            this.textQuantityForeign3 = new TextNumeric();
            this.labelAmount = new LabelControl();
            this.labelAmountForeign1 = new LabelControl();
            this.labelAmountForeign2 = new LabelControl();
            this.labelAmountForeign3 = new LabelControl();
            this.labelAmountTitle = new LabelControl();
            this.textAmount = new TextNumeric();
            this.textAmountForeign1 = new TextNumeric();
            this.textAmountForeign2 = new TextNumeric();
            this.textAmountForeign3 = new TextNumeric();
            this.labelNote = new LabelControl();
            this.groupBoxLine1 = new GBoxControl();
            this.textCommonUnit = new TextControl();
            this.textMarkUnit = new TextOption();
            this.textLotNo = new TextControl();
            this.textStockQuantity = new TextNumeric();
            this.textAlcohol = new TextNumeric();
            this.textHumidity = new TextNumeric();
            this.textQuality = new TextNumeric();
            this.textUnitQuantity = new TextNumeric();
            this.textStockCode = new TextSearch();
            this.textStockName = new TextControl();
            this.textQuantityUnitName = new TextControl();
            this.labelAlcohol = new LabelControl();
            this.labelUnitQuantity = new LabelControl();
            this.labelHumidity = new LabelControl();
            this.labelQuality = new LabelControl();
            this.labelStockQuantity = new LabelControl();
            this.textQuantityUnitCode = new TextSearch();
            this.labelQuantityUnit = new LabelControl();
            this.labelStock = new LabelControl();
            this.textDeadline = new TextDate();
            this.labelDeadline = new LabelControl();
            this.labelLotNo = new LabelControl();
            this.labelStockTitle = new LabelControl();
            this.groupBoxLine2 = new GBoxControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // labelDate
            // 
            this.labelDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDate.Location = new System.Drawing.Point(12, 31);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(117, 28);
            this.labelDate.TabIndex = 1;
            this.labelDate.Text = "Date";
            this.labelDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDate.TextStringID = 269;
            // 
            // textDate
            // 
            this.textDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate.Location = new System.Drawing.Point(133, 35);
            this.textDate.Mask = "00/00/0000";
            this.textDate.Name = "textDate";
            this.textDate.OldValue = null;
            this.textDate.Size = new System.Drawing.Size(79, 20);
            this.textDate.TabIndex = 0;
            // 
            // labelReference
            // 
            this.labelReference.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelReference.Location = new System.Drawing.Point(218, 31);
            this.labelReference.Name = "labelReference";
            this.labelReference.Size = new System.Drawing.Size(65, 28);
            this.labelReference.TabIndex = 1;
            this.labelReference.Text = "Reference";
            this.labelReference.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelReference.TextStringID = 270;
            // 
            // textReference
            // 
            this.textReference.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textReference.Location = new System.Drawing.Point(289, 35);
            this.textReference.Name = "textReference";
            this.textReference.OldValue = null;
            this.textReference.Size = new System.Drawing.Size(90, 20);
            this.textReference.TabIndex = 1;
            this.textReference.TargetTranslatorTextBox = null;
            // 
            // textCurrency
            // 
            this.textCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCurrency.InputMask = string.Empty;
            this.textCurrency.Location = new System.Drawing.Point(919, 35);
            this.textCurrency.Name = "textCurrency";
            this.textCurrency.OldValue = null;
            this.textCurrency.Size = new System.Drawing.Size(28, 20);
            this.textCurrency.TabIndex = 2;
            this.textCurrency.TargetTranslatorTextBox = null;
            this.textCurrency.Text = string.Empty;
            this.textCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textCurrency.Value = string.Empty;
            this.textCurrency.Validated += new System.EventHandler(this.textCurrency_Validated);
            // 
            // textExchangeRate
            // 
            this.textExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textExchangeRate.BackColor = System.Drawing.Color.White;
            this.textExchangeRate.DisabledBackColor = System.Drawing.Color.Empty;
            this.textExchangeRate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textExchangeRate.ForeColor = System.Drawing.Color.Black;
            this.textExchangeRate.Location = new System.Drawing.Point(946, 35);
            this.textExchangeRate.Name = "textExchangeRate";
            this.textExchangeRate.NumericValue = 0m;
            this.textExchangeRate.OldValue = null;
            this.textExchangeRate.Size = new System.Drawing.Size(58, 20);
            this.textExchangeRate.TabIndex = 3;
            this.textExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textExchangeRate.Validated += new System.EventHandler(this.textExchangeRate_Validated);
            // 
            // labelCurrency
            // 
            this.labelCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelCurrency.Location = new System.Drawing.Point(853, 31);
            this.labelCurrency.Name = "labelCurrency";
            this.labelCurrency.Size = new System.Drawing.Size(60, 28);
            this.labelCurrency.TabIndex = 64;
            this.labelCurrency.Text = "Currency";
            this.labelCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCurrency.TextStringID = 375;
            // 
            // textCustomerTaxCode
            // 
            this.textCustomerTaxCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textCustomerTaxCode.BackColor = System.Drawing.SystemColors.Control;
            this.textCustomerTaxCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCustomerTaxCode.Enabled = false;
            this.textCustomerTaxCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCustomerTaxCode.ForeColor = System.Drawing.Color.Blue;
            this.textCustomerTaxCode.Location = new System.Drawing.Point(257, 103);
            this.textCustomerTaxCode.Name = "textCustomerTaxCode";
            this.textCustomerTaxCode.OldValue = null;
            this.textCustomerTaxCode.Size = new System.Drawing.Size(747, 13);
            this.textCustomerTaxCode.TabIndex = 79;
            this.textCustomerTaxCode.TargetTranslatorTextBox = null;
            // 
            // textCustomerName
            // 
            this.textCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.textCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCustomerName.Enabled = false;
            this.textCustomerName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.textCustomerName.Location = new System.Drawing.Point(257, 71);
            this.textCustomerName.Name = "textCustomerName";
            this.textCustomerName.OldValue = null;
            this.textCustomerName.Size = new System.Drawing.Size(747, 13);
            this.textCustomerName.TabIndex = 80;
            this.textCustomerName.TargetTranslatorTextBox = null;
            // 
            // textCustomerAddress
            // 
            this.textCustomerAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textCustomerAddress.DisabledForeColor = System.Drawing.Color.Empty;
            this.textCustomerAddress.EmptyIsValid = true;
            this.textCustomerAddress.FieldDisplay = "CustomerTaxCode";
            this.textCustomerAddress.FieldName = string.Empty;
            this.textCustomerAddress.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCustomerAddress.FoundIsValid = true;
            this.textCustomerAddress.Location = new System.Drawing.Point(133, 99);
            this.textCustomerAddress.MaxLength = 32;
            this.textCustomerAddress.Name = "textCustomerAddress";
            this.textCustomerAddress.OldValue = null;
            this.textCustomerAddress.Size = new System.Drawing.Size(118, 20);
            this.textCustomerAddress.TabIndex = 5;
            this.textCustomerAddress.TableName = "NBListObjects";
            this.textCustomerAddress.TargetTranslatorTextBox = null;
            this.textCustomerAddress.TextDisplay = this.textCustomerTaxCode;
            this.textCustomerAddress.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textCustomerAddress.UserTrimMode = EZInstance.TextControlTrimMode.All;
            // 
            // labelCustomerAddress
            // 
            this.labelCustomerAddress.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelCustomerAddress.Location = new System.Drawing.Point(12, 95);
            this.labelCustomerAddress.Name = "labelCustomerAddress";
            this.labelCustomerAddress.Size = new System.Drawing.Size(117, 28);
            this.labelCustomerAddress.TabIndex = 77;
            this.labelCustomerAddress.Text = "Address";
            this.labelCustomerAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCustomerAddress.TextStringID = 324;
            // 
            // textCustomerID
            // 
            this.textCustomerID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textCustomerID.DisabledForeColor = System.Drawing.Color.Empty;
            this.textCustomerID.EmptyIsValid = true;
            this.textCustomerID.FieldDisplay = "CustomerName";
            this.textCustomerID.FieldName = string.Empty;
            this.textCustomerID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCustomerID.FoundIsValid = true;
            this.textCustomerID.Location = new System.Drawing.Point(133, 67);
            this.textCustomerID.MaxLength = 32;
            this.textCustomerID.Name = "textCustomerID";
            this.textCustomerID.OldValue = null;
            this.textCustomerID.Size = new System.Drawing.Size(118, 20);
            this.textCustomerID.TabIndex = 4;
            this.textCustomerID.TableName = "NBListCustomers";
            this.textCustomerID.TargetTranslatorTextBox = null;
            this.textCustomerID.TextDisplay = this.textCustomerName;
            this.textCustomerID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textCustomerID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            // 
            // labelCustomer
            // 
            this.labelCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelCustomer.Location = new System.Drawing.Point(12, 63);
            this.labelCustomer.Name = "labelCustomer";
            this.labelCustomer.Size = new System.Drawing.Size(117, 28);
            this.labelCustomer.TabIndex = 78;
            this.labelCustomer.Text = "Customer";
            this.labelCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCustomer.TextStringID = 323;
            // 
            // textDescriptionForeign
            // 
            this.textDescriptionForeign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textDescriptionForeign.ButtonTranslatorIsShowed = true;
            this.textDescriptionForeign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDescriptionForeign.Location = new System.Drawing.Point(133, 163);
            this.textDescriptionForeign.Name = "textDescriptionForeign";
            this.textDescriptionForeign.OldValue = null;
            this.textDescriptionForeign.Size = new System.Drawing.Size(871, 20);
            this.textDescriptionForeign.TabIndex = 7;
            this.textDescriptionForeign.TargetTranslatorTextBox = this.textDescription;
            this.textDescriptionForeign.TranslatorReversed = true;
            // 
            // textDescription
            // 
            this.textDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textDescription.ButtonTranslatorIsShowed = true;
            this.textDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDescription.Location = new System.Drawing.Point(133, 131);
            this.textDescription.Name = "textDescription";
            this.textDescription.OldValue = null;
            this.textDescription.Size = new System.Drawing.Size(871, 20);
            this.textDescription.TabIndex = 6;
            this.textDescription.TargetTranslatorTextBox = this.textDescriptionForeign;
            // 
            // labelDescriptionForeign
            // 
            this.labelDescriptionForeign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDescriptionForeign.Location = new System.Drawing.Point(12, 159);
            this.labelDescriptionForeign.Name = "labelDescriptionForeign";
            this.labelDescriptionForeign.Size = new System.Drawing.Size(117, 28);
            this.labelDescriptionForeign.TabIndex = 83;
            this.labelDescriptionForeign.Text = "Description (foreign)";
            this.labelDescriptionForeign.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDescriptionForeign.TextStringID = 286;
            // 
            // labelDescription
            // 
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDescription.Location = new System.Drawing.Point(12, 127);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(117, 28);
            this.labelDescription.TabIndex = 84;
            this.labelDescription.Text = "Description";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDescription.TextStringID = 285;
            // 
            // textAccountName
            // 
            this.textAccountName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textAccountName.BackColor = System.Drawing.SystemColors.Control;
            this.textAccountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textAccountName.Enabled = false;
            this.textAccountName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textAccountName.ForeColor = System.Drawing.Color.Blue;
            this.textAccountName.Location = new System.Drawing.Point(257, 199);
            this.textAccountName.Name = "textAccountName";
            this.textAccountName.OldValue = null;
            this.textAccountName.Size = new System.Drawing.Size(747, 13);
            this.textAccountName.TabIndex = 87;
            this.textAccountName.TargetTranslatorTextBox = null;
            // 
            // textAccountID
            // 
            this.textAccountID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textAccountID.DisabledForeColor = System.Drawing.Color.Empty;
            this.textAccountID.FieldDisplay = "AccountName";
            this.textAccountID.FieldName = string.Empty;
            this.textAccountID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textAccountID.Location = new System.Drawing.Point(133, 195);
            this.textAccountID.MaxLength = 32;
            this.textAccountID.Name = "textAccountID";
            this.textAccountID.OldValue = null;
            this.textAccountID.Size = new System.Drawing.Size(118, 20);
            this.textAccountID.TabIndex = 8;
            this.textAccountID.TableName = "NBListAccounts";
            this.textAccountID.TargetTranslatorTextBox = null;
            this.textAccountID.TextDisplay = this.textAccountName;
            this.textAccountID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textAccountID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            // 
            // labelAccount
            // 
            this.labelAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelAccount.Location = new System.Drawing.Point(12, 191);
            this.labelAccount.Name = "labelAccount";
            this.labelAccount.Size = new System.Drawing.Size(117, 28);
            this.labelAccount.TabIndex = 86;
            this.labelAccount.Text = "Account";
            this.labelAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAccount.TextStringID = 416;
            // 
            // textProjectName
            // 
            this.textProjectName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textProjectName.BackColor = System.Drawing.SystemColors.Control;
            this.textProjectName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textProjectName.Enabled = false;
            this.textProjectName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textProjectName.ForeColor = System.Drawing.Color.Blue;
            this.textProjectName.Location = new System.Drawing.Point(257, 231);
            this.textProjectName.Name = "textProjectName";
            this.textProjectName.OldValue = null;
            this.textProjectName.Size = new System.Drawing.Size(747, 13);
            this.textProjectName.TabIndex = 90;
            this.textProjectName.TargetTranslatorTextBox = null;
            // 
            // textProjectID
            // 
            this.textProjectID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textProjectID.DisabledForeColor = System.Drawing.Color.Empty;
            this.textProjectID.EmptyIsValid = true;
            this.textProjectID.FieldDisplay = "ProjectName";
            this.textProjectID.FieldName = string.Empty;
            this.textProjectID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textProjectID.FoundIsValid = true;
            this.textProjectID.Location = new System.Drawing.Point(133, 227);
            this.textProjectID.MaxLength = 32;
            this.textProjectID.Name = "textProjectID";
            this.textProjectID.OldValue = null;
            this.textProjectID.Size = new System.Drawing.Size(118, 20);
            this.textProjectID.TabIndex = 9;
            this.textProjectID.TableName = "NBListProjects";
            this.textProjectID.TargetTranslatorTextBox = null;
            this.textProjectID.TextDisplay = this.textProjectName;
            this.textProjectID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textProjectID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textProjectID.Enter += new System.EventHandler(this.textProjectID_Enter);
            // 
            // labelProject
            // 
            this.labelProject.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelProject.Location = new System.Drawing.Point(12, 223);
            this.labelProject.Name = "labelProject";
            this.labelProject.Size = new System.Drawing.Size(117, 28);
            this.labelProject.TabIndex = 89;
            this.labelProject.Text = "Project";
            this.labelProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelProject.TextStringID = 945;
            // 
            // labelQuantityTitle
            // 
            this.labelQuantityTitle.AutoSize = true;
            this.labelQuantityTitle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelQuantityTitle.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.labelQuantityTitle.Location = new System.Drawing.Point(10, 268);
            this.labelQuantityTitle.Name = "labelQuantityTitle";
            this.labelQuantityTitle.Size = new System.Drawing.Size(90, 14);
            this.labelQuantityTitle.TabIndex = 89;
            this.labelQuantityTitle.Text = "Quantity";
            this.labelQuantityTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQuantityTitle.TextDoubleRows = false;
            this.labelQuantityTitle.TextStringID = 946;
            // 
            // labelQuantity
            // 
            this.labelQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelQuantity.Location = new System.Drawing.Point(22, 295);
            this.labelQuantity.Name = "labelQuantity";
            this.labelQuantity.Size = new System.Drawing.Size(105, 28);
            this.labelQuantity.TabIndex = 86;
            this.labelQuantity.Text = "Local";
            this.labelQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQuantity.TextStringID = 936;
            // 
            // textQuantity
            // 
            this.textQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textQuantity.Location = new System.Drawing.Point(133, 299);
            this.textQuantity.Name = "textQuantity";
            this.textQuantity.NumericValue = 0m;
            this.textQuantity.OldValue = null;
            this.textQuantity.Size = new System.Drawing.Size(140, 20);
            this.textQuantity.TabIndex = 10;
            this.textQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            // 
            // labelQuantityForeign1
            // 
            this.labelQuantityForeign1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelQuantityForeign1.Location = new System.Drawing.Point(22, 327);
            this.labelQuantityForeign1.Name = "labelQuantityForeign1";
            this.labelQuantityForeign1.Size = new System.Drawing.Size(105, 28);
            this.labelQuantityForeign1.TabIndex = 86;
            this.labelQuantityForeign1.Text = "Foreign 1";
            this.labelQuantityForeign1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQuantityForeign1.TextStringID = 937;
            // 
            // textQuantityForeign1
            // 
            this.textQuantityForeign1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textQuantityForeign1.Location = new System.Drawing.Point(133, 331);
            this.textQuantityForeign1.Name = "textQuantityForeign1";
            this.textQuantityForeign1.NumericValue = 0m;
            this.textQuantityForeign1.OldValue = null;
            this.textQuantityForeign1.Size = new System.Drawing.Size(140, 20);
            this.textQuantityForeign1.TabIndex = 11;
            this.textQuantityForeign1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textQuantityForeign1.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            // 
            // labelQuantityForeign2
            // 
            this.labelQuantityForeign2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelQuantityForeign2.Location = new System.Drawing.Point(22, 359);
            this.labelQuantityForeign2.Name = "labelQuantityForeign2";
            this.labelQuantityForeign2.Size = new System.Drawing.Size(105, 28);
            this.labelQuantityForeign2.TabIndex = 86;
            this.labelQuantityForeign2.Text = "Foreign 2";
            this.labelQuantityForeign2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQuantityForeign2.TextStringID = 938;
            // 
            // textQuantityForeign2
            // 
            this.textQuantityForeign2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textQuantityForeign2.Location = new System.Drawing.Point(133, 363);
            this.textQuantityForeign2.Name = "textQuantityForeign2";
            this.textQuantityForeign2.NumericValue = 0m;
            this.textQuantityForeign2.OldValue = null;
            this.textQuantityForeign2.Size = new System.Drawing.Size(140, 20);
            this.textQuantityForeign2.TabIndex = 12;
            this.textQuantityForeign2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textQuantityForeign2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            // 
            // labelQuantityForeign3
            // 
            this.labelQuantityForeign3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelQuantityForeign3.Location = new System.Drawing.Point(22, 391);
            this.labelQuantityForeign3.Name = "labelQuantityForeign3";
            this.labelQuantityForeign3.Size = new System.Drawing.Size(105, 28);
            this.labelQuantityForeign3.TabIndex = 86;
            this.labelQuantityForeign3.Text = "Foreign 3";
            this.labelQuantityForeign3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQuantityForeign3.TextStringID = 939;
            // 
            // textQuantityForeign3
            // 
            this.textQuantityForeign3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textQuantityForeign3.Location = new System.Drawing.Point(133, 395);
            this.textQuantityForeign3.Name = "textQuantityForeign3";
            this.textQuantityForeign3.NumericValue = 0m;
            this.textQuantityForeign3.OldValue = null;
            this.textQuantityForeign3.Size = new System.Drawing.Size(140, 20);
            this.textQuantityForeign3.TabIndex = 13;
            this.textQuantityForeign3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textQuantityForeign3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            // 
            // labelAmount
            // 
            this.labelAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAmount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelAmount.Location = new System.Drawing.Point(753, 295);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(105, 28);
            this.labelAmount.TabIndex = 86;
            this.labelAmount.Text = "Local";
            this.labelAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAmount.TextStringID = 936;
            // 
            // labelAmountForeign1
            // 
            this.labelAmountForeign1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAmountForeign1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelAmountForeign1.Location = new System.Drawing.Point(753, 327);
            this.labelAmountForeign1.Name = "labelAmountForeign1";
            this.labelAmountForeign1.Size = new System.Drawing.Size(105, 28);
            this.labelAmountForeign1.TabIndex = 86;
            this.labelAmountForeign1.Text = "Foreign 1";
            this.labelAmountForeign1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAmountForeign1.TextStringID = 937;
            // 
            // labelAmountForeign2
            // 
            this.labelAmountForeign2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAmountForeign2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelAmountForeign2.Location = new System.Drawing.Point(753, 359);
            this.labelAmountForeign2.Name = "labelAmountForeign2";
            this.labelAmountForeign2.Size = new System.Drawing.Size(105, 28);
            this.labelAmountForeign2.TabIndex = 86;
            this.labelAmountForeign2.Text = "Foreign 2";
            this.labelAmountForeign2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAmountForeign2.TextStringID = 938;
            // 
            // labelAmountForeign3
            // 
            this.labelAmountForeign3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAmountForeign3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelAmountForeign3.Location = new System.Drawing.Point(753, 391);
            this.labelAmountForeign3.Name = "labelAmountForeign3";
            this.labelAmountForeign3.Size = new System.Drawing.Size(105, 28);
            this.labelAmountForeign3.TabIndex = 86;
            this.labelAmountForeign3.Text = "Foreign 3";
            this.labelAmountForeign3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAmountForeign3.TextStringID = 939;
            // 
            // labelAmountTitle
            // 
            this.labelAmountTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAmountTitle.AutoSize = true;
            this.labelAmountTitle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelAmountTitle.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.labelAmountTitle.Location = new System.Drawing.Point(741, 268);
            this.labelAmountTitle.Name = "labelAmountTitle";
            this.labelAmountTitle.Size = new System.Drawing.Size(83, 14);
            this.labelAmountTitle.TabIndex = 89;
            this.labelAmountTitle.Text = "Amount";
            this.labelAmountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAmountTitle.TextDoubleRows = false;
            this.labelAmountTitle.TextStringID = 947;
            // 
            // textAmount
            // 
            this.textAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textAmount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textAmount.Location = new System.Drawing.Point(864, 299);
            this.textAmount.Name = "textAmount";
            this.textAmount.NumericValue = 0m;
            this.textAmount.OldValue = null;
            this.textAmount.Size = new System.Drawing.Size(140, 20);
            this.textAmount.TabIndex = 14;
            this.textAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            // 
            // textAmountForeign1
            // 
            this.textAmountForeign1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textAmountForeign1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textAmountForeign1.Location = new System.Drawing.Point(864, 331);
            this.textAmountForeign1.Name = "textAmountForeign1";
            this.textAmountForeign1.NumericValue = 0m;
            this.textAmountForeign1.OldValue = null;
            this.textAmountForeign1.Size = new System.Drawing.Size(140, 20);
            this.textAmountForeign1.TabIndex = 15;
            this.textAmountForeign1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textAmountForeign1.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            // 
            // textAmountForeign2
            // 
            this.textAmountForeign2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textAmountForeign2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textAmountForeign2.Location = new System.Drawing.Point(864, 363);
            this.textAmountForeign2.Name = "textAmountForeign2";
            this.textAmountForeign2.NumericValue = 0m;
            this.textAmountForeign2.OldValue = null;
            this.textAmountForeign2.Size = new System.Drawing.Size(140, 20);
            this.textAmountForeign2.TabIndex = 16;
            this.textAmountForeign2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textAmountForeign2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            // 
            // textAmountForeign3
            // 
            this.textAmountForeign3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textAmountForeign3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textAmountForeign3.Location = new System.Drawing.Point(864, 395);
            this.textAmountForeign3.Name = "textAmountForeign3";
            this.textAmountForeign3.NumericValue = 0m;
            this.textAmountForeign3.OldValue = null;
            this.textAmountForeign3.Size = new System.Drawing.Size(140, 20);
            this.textAmountForeign3.TabIndex = 17;
            this.textAmountForeign3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textAmountForeign3.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            // 
            // labelNote
            // 
            this.labelNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNote.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelNote.ForeColor = System.Drawing.Color.Blue;
            this.labelNote.Location = new System.Drawing.Point(301, 662);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(703, 28);
            this.labelNote.TabIndex = 89;
            this.labelNote.Text = "Note";
            this.labelNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelNote.TextStringID = 944;
            // 
            // groupBoxLine1
            // 
            this.groupBoxLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLine1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupBoxLine1.Location = new System.Drawing.Point(-1, 277);
            this.groupBoxLine1.Name = "groupBoxLine1";
            this.groupBoxLine1.Size = new System.Drawing.Size(1019, 7);
            this.groupBoxLine1.TabIndex = 91;
            this.groupBoxLine1.TabStop = false;
            // 
            // textCommonUnit
            // 
            this.textCommonUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textCommonUnit.BackColor = System.Drawing.SystemColors.Control;
            this.textCommonUnit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCommonUnit.Enabled = false;
            this.textCommonUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCommonUnit.ForeColor = System.Drawing.Color.Blue;
            this.textCommonUnit.Location = new System.Drawing.Point(301, 559);
            this.textCommonUnit.Name = "textCommonUnit";
            this.textCommonUnit.OldValue = null;
            this.textCommonUnit.Size = new System.Drawing.Size(473, 13);
            this.textCommonUnit.TabIndex = 114;
            this.textCommonUnit.TargetTranslatorTextBox = null;
            // 
            // textMarkUnit
            // 
            this.textMarkUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textMarkUnit.InputMask = string.Empty;
            this.textMarkUnit.Location = new System.Drawing.Point(133, 531);
            this.textMarkUnit.Name = "textMarkUnit";
            this.textMarkUnit.OldValue = null;
            this.textMarkUnit.Size = new System.Drawing.Size(50, 20);
            this.textMarkUnit.TabIndex = 20;
            this.textMarkUnit.TargetTranslatorTextBox = null;
            this.textMarkUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textMarkUnit.Validated += new System.EventHandler(this.textMarkUnit_Validated);
            this.textMarkUnit.Enter += new System.EventHandler(this.textMarkUnit_Enter);
            // 
            // textLotNo
            // 
            this.textLotNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textLotNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textLotNo.Location = new System.Drawing.Point(133, 595);
            this.textLotNo.Name = "textLotNo";
            this.textLotNo.OldValue = null;
            this.textLotNo.Size = new System.Drawing.Size(162, 20);
            this.textLotNo.TabIndex = 23;
            this.textLotNo.TargetTranslatorTextBox = null;
            // 
            // textStockQuantity
            // 
            this.textStockQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textStockQuantity.Location = new System.Drawing.Point(133, 563);
            this.textStockQuantity.Name = "textStockQuantity";
            this.textStockQuantity.NumericValue = 0m;
            this.textStockQuantity.OldValue = null;
            this.textStockQuantity.ReadOnly = true;
            this.textStockQuantity.Size = new System.Drawing.Size(162, 20);
            this.textStockQuantity.TabIndex = 22;
            this.textStockQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textStockQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.textStockQuantity.Enter += new System.EventHandler(this.textStockQuantity_Enter);
            // 
            // textAlcohol
            // 
            this.textAlcohol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textAlcohol.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textAlcohol.Location = new System.Drawing.Point(864, 627);
            this.textAlcohol.Name = "textAlcohol";
            this.textAlcohol.NumericValue = 0m;
            this.textAlcohol.OldValue = null;
            this.textAlcohol.Size = new System.Drawing.Size(140, 20);
            this.textAlcohol.TabIndex = 27;
            this.textAlcohol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textAlcohol.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            // 
            // textHumidity
            // 
            this.textHumidity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textHumidity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textHumidity.Location = new System.Drawing.Point(864, 595);
            this.textHumidity.Name = "textHumidity";
            this.textHumidity.NumericValue = 0m;
            this.textHumidity.OldValue = null;
            this.textHumidity.Size = new System.Drawing.Size(140, 20);
            this.textHumidity.TabIndex = 26;
            this.textHumidity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textHumidity.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            // 
            // textQuality
            // 
            this.textQuality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textQuality.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textQuality.Location = new System.Drawing.Point(864, 563);
            this.textQuality.Name = "textQuality";
            this.textQuality.NumericValue = 0m;
            this.textQuality.OldValue = null;
            this.textQuality.Size = new System.Drawing.Size(140, 20);
            this.textQuality.TabIndex = 25;
            this.textQuality.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textQuality.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            // 
            // textUnitQuantity
            // 
            this.textUnitQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textUnitQuantity.Location = new System.Drawing.Point(184, 531);
            this.textUnitQuantity.Name = "textUnitQuantity";
            this.textUnitQuantity.NumericValue = 0m;
            this.textUnitQuantity.OldValue = null;
            this.textUnitQuantity.Size = new System.Drawing.Size(111, 20);
            this.textUnitQuantity.TabIndex = 21;
            this.textUnitQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textUnitQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.textUnitQuantity.Validated += new System.EventHandler(this.textUnitQuantity_Validated);
            // 
            // textStockCode
            // 
            this.textStockCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textStockCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textStockCode.EmptyIsValid = true;
            this.textStockCode.FieldDisplay = "StockName";
            this.textStockCode.FieldName = string.Empty;
            this.textStockCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textStockCode.FoundIsValid = true;
            this.textStockCode.Location = new System.Drawing.Point(133, 467);
            this.textStockCode.MaxLength = 32;
            this.textStockCode.Name = "textStockCode";
            this.textStockCode.OldValue = null;
            this.textStockCode.Size = new System.Drawing.Size(162, 20);
            this.textStockCode.TabIndex = 18;
            this.textStockCode.TableName = "NBListStocks";
            this.textStockCode.TargetTranslatorTextBox = null;
            this.textStockCode.TextDisplay = this.textStockName;
            this.textStockCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textStockCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            // 
            // textStockName
            // 
            this.textStockName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textStockName.BackColor = System.Drawing.SystemColors.Control;
            this.textStockName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textStockName.Enabled = false;
            this.textStockName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textStockName.ForeColor = System.Drawing.Color.Blue;
            this.textStockName.Location = new System.Drawing.Point(301, 471);
            this.textStockName.Name = "textStockName";
            this.textStockName.OldValue = null;
            this.textStockName.Size = new System.Drawing.Size(703, 13);
            this.textStockName.TabIndex = 108;
            this.textStockName.TargetTranslatorTextBox = null;
            // 
            // textQuantityUnitName
            // 
            this.textQuantityUnitName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textQuantityUnitName.BackColor = System.Drawing.SystemColors.Control;
            this.textQuantityUnitName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textQuantityUnitName.Enabled = false;
            this.textQuantityUnitName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textQuantityUnitName.ForeColor = System.Drawing.Color.Blue;
            this.textQuantityUnitName.Location = new System.Drawing.Point(301, 503);
            this.textQuantityUnitName.Name = "textQuantityUnitName";
            this.textQuantityUnitName.OldValue = null;
            this.textQuantityUnitName.Size = new System.Drawing.Size(703, 13);
            this.textQuantityUnitName.TabIndex = 107;
            this.textQuantityUnitName.TargetTranslatorTextBox = null;
            // 
            // labelAlcohol
            // 
            this.labelAlcohol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAlcohol.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelAlcohol.Location = new System.Drawing.Point(753, 623);
            this.labelAlcohol.Name = "labelAlcohol";
            this.labelAlcohol.Size = new System.Drawing.Size(105, 28);
            this.labelAlcohol.TabIndex = 110;
            this.labelAlcohol.Text = "Alcohol";
            this.labelAlcohol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelAlcohol.TextStringID = 368;
            // 
            // labelUnitQuantity
            // 
            this.labelUnitQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelUnitQuantity.Location = new System.Drawing.Point(12, 527);
            this.labelUnitQuantity.Name = "labelUnitQuantity";
            this.labelUnitQuantity.Size = new System.Drawing.Size(115, 28);
            this.labelUnitQuantity.TabIndex = 109;
            this.labelUnitQuantity.Text = "Quantity";
            this.labelUnitQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelUnitQuantity.TextStringID = 422;
            // 
            // labelHumidity
            // 
            this.labelHumidity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHumidity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelHumidity.Location = new System.Drawing.Point(753, 591);
            this.labelHumidity.Name = "labelHumidity";
            this.labelHumidity.Size = new System.Drawing.Size(105, 28);
            this.labelHumidity.TabIndex = 111;
            this.labelHumidity.Text = "Humidity";
            this.labelHumidity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHumidity.TextStringID = 367;
            // 
            // labelQuality
            // 
            this.labelQuality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuality.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelQuality.Location = new System.Drawing.Point(753, 559);
            this.labelQuality.Name = "labelQuality";
            this.labelQuality.Size = new System.Drawing.Size(105, 28);
            this.labelQuality.TabIndex = 113;
            this.labelQuality.Text = "Quality";
            this.labelQuality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQuality.TextStringID = 366;
            // 
            // labelStockQuantity
            // 
            this.labelStockQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelStockQuantity.Location = new System.Drawing.Point(12, 559);
            this.labelStockQuantity.Name = "labelStockQuantity";
            this.labelStockQuantity.Size = new System.Drawing.Size(115, 28);
            this.labelStockQuantity.TabIndex = 112;
            this.labelStockQuantity.Text = "Stock quantity";
            this.labelStockQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStockQuantity.TextStringID = 335;
            // 
            // textQuantityUnitCode
            // 
            this.textQuantityUnitCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textQuantityUnitCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textQuantityUnitCode.EmptyIsValid = true;
            this.textQuantityUnitCode.FieldDisplay = QuantityUnitNameFieldCommon;
            this.textQuantityUnitCode.FieldName = string.Empty;
            this.textQuantityUnitCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textQuantityUnitCode.FoundIsValid = true;
            this.textQuantityUnitCode.Location = new System.Drawing.Point(133, 499);
            this.textQuantityUnitCode.MaxLength = 32;
            this.textQuantityUnitCode.Name = "textQuantityUnitCode";
            this.textQuantityUnitCode.OldValue = null;
            this.textQuantityUnitCode.Size = new System.Drawing.Size(162, 20);
            this.textQuantityUnitCode.TabIndex = 19;
            this.textQuantityUnitCode.TableName = "NBListUnits";
            this.textQuantityUnitCode.TargetTranslatorTextBox = null;
            this.textQuantityUnitCode.TextDisplay = this.textQuantityUnitName;
            this.textQuantityUnitCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textQuantityUnitCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textQuantityUnitCode.Validated += new System.EventHandler(this.textQuantityUnitCode_Validated);
            // 
            // labelQuantityUnit
            // 
            this.labelQuantityUnit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelQuantityUnit.Location = new System.Drawing.Point(12, 495);
            this.labelQuantityUnit.Name = "labelQuantityUnit";
            this.labelQuantityUnit.Size = new System.Drawing.Size(115, 28);
            this.labelQuantityUnit.TabIndex = 105;
            this.labelQuantityUnit.Text = "Unit";
            this.labelQuantityUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQuantityUnit.TextStringID = 344;
            // 
            // labelStock
            // 
            this.labelStock.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelStock.Location = new System.Drawing.Point(12, 463);
            this.labelStock.Name = "labelStock";
            this.labelStock.Size = new System.Drawing.Size(115, 28);
            this.labelStock.TabIndex = 106;
            this.labelStock.Text = "Stock";
            this.labelStock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStock.TextStringID = 425;
            // 
            // textDeadline
            // 
            this.textDeadline.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textDeadline.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDeadline.Location = new System.Drawing.Point(133, 627);
            this.textDeadline.Mask = "00/00/0000";
            this.textDeadline.Name = "textDeadline";
            this.textDeadline.OldValue = null;
            this.textDeadline.Size = new System.Drawing.Size(162, 20);
            this.textDeadline.TabIndex = 24;
            // 
            // labelDeadline
            // 
            this.labelDeadline.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelDeadline.Location = new System.Drawing.Point(12, 623);
            this.labelDeadline.Name = "labelDeadline";
            this.labelDeadline.Size = new System.Drawing.Size(115, 28);
            this.labelDeadline.TabIndex = 95;
            this.labelDeadline.Text = "Deadline";
            this.labelDeadline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDeadline.TextStringID = 360;
            // 
            // labelLotNo
            // 
            this.labelLotNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelLotNo.Location = new System.Drawing.Point(12, 591);
            this.labelLotNo.Name = "labelLotNo";
            this.labelLotNo.Size = new System.Drawing.Size(115, 28);
            this.labelLotNo.TabIndex = 96;
            this.labelLotNo.Text = "Lot No.";
            this.labelLotNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLotNo.TextStringID = 359;
            // 
            // labelStockTitle
            // 
            this.labelStockTitle.AutoSize = true;
            this.labelStockTitle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelStockTitle.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.labelStockTitle.Location = new System.Drawing.Point(10, 435);
            this.labelStockTitle.Name = "labelStockTitle";
            this.labelStockTitle.Size = new System.Drawing.Size(90, 14);
            this.labelStockTitle.TabIndex = 115;
            this.labelStockTitle.Text = "Stock";
            this.labelStockTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStockTitle.TextDoubleRows = false;
            this.labelStockTitle.TextStringID = 951;
            // 
            // groupBoxLine2
            // 
            this.groupBoxLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLine2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupBoxLine2.Location = new System.Drawing.Point(-1, 444);
            this.groupBoxLine2.Name = "groupBoxLine2";
            this.groupBoxLine2.Size = new System.Drawing.Size(1019, 7);
            this.groupBoxLine2.TabIndex = 117;
            this.groupBoxLine2.TabStop = false;
            // 
            // FormCDKTNBEditor
            // 
            this.AddTitleText = "Opening balance";
            this.ClientSize = new System.Drawing.Size(1016, 698);
            this.Controls.Add(this.labelStockTitle);
            this.Controls.Add(this.groupBoxLine2);
            this.Controls.Add(this.textMarkUnit);
            this.Controls.Add(this.textLotNo);
            this.Controls.Add(this.textStockQuantity);
            this.Controls.Add(this.textAlcohol);
            this.Controls.Add(this.textHumidity);
            this.Controls.Add(this.textQuality);
            this.Controls.Add(this.textUnitQuantity);
            this.Controls.Add(this.textStockCode);
            this.Controls.Add(this.textQuantityUnitName);
            this.Controls.Add(this.labelAlcohol);
            this.Controls.Add(this.labelUnitQuantity);
            this.Controls.Add(this.labelHumidity);
            this.Controls.Add(this.labelQuality);
            this.Controls.Add(this.textStockName);
            this.Controls.Add(this.labelStockQuantity);
            this.Controls.Add(this.textQuantityUnitCode);
            this.Controls.Add(this.labelQuantityUnit);
            this.Controls.Add(this.labelStock);
            this.Controls.Add(this.textDeadline);
            this.Controls.Add(this.labelDeadline);
            this.Controls.Add(this.labelLotNo);
            this.Controls.Add(this.textAmountForeign3);
            this.Controls.Add(this.textQuantityForeign3);
            this.Controls.Add(this.textAmountForeign2);
            this.Controls.Add(this.textQuantityForeign2);
            this.Controls.Add(this.textAmountForeign1);
            this.Controls.Add(this.textQuantityForeign1);
            this.Controls.Add(this.textAmount);
            this.Controls.Add(this.textQuantity);
            this.Controls.Add(this.textProjectName);
            this.Controls.Add(this.textProjectID);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.labelAmountTitle);
            this.Controls.Add(this.labelAmountForeign3);
            this.Controls.Add(this.labelQuantityTitle);
            this.Controls.Add(this.labelQuantityForeign3);
            this.Controls.Add(this.labelAmountForeign2);
            this.Controls.Add(this.labelProject);
            this.Controls.Add(this.labelQuantityForeign2);
            this.Controls.Add(this.labelAmountForeign1);
            this.Controls.Add(this.textAccountName);
            this.Controls.Add(this.labelQuantityForeign1);
            this.Controls.Add(this.labelAmount);
            this.Controls.Add(this.textAccountID);
            this.Controls.Add(this.labelQuantity);
            this.Controls.Add(this.labelAccount);
            this.Controls.Add(this.textDescriptionForeign);
            this.Controls.Add(this.textDescription);
            this.Controls.Add(this.labelDescriptionForeign);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.textCustomerTaxCode);
            this.Controls.Add(this.textCustomerName);
            this.Controls.Add(this.textCustomerAddress);
            this.Controls.Add(this.labelCustomerAddress);
            this.Controls.Add(this.textCustomerID);
            this.Controls.Add(this.labelCustomer);
            this.Controls.Add(this.textCurrency);
            this.Controls.Add(this.textExchangeRate);
            this.Controls.Add(this.labelCurrency);
            this.Controls.Add(this.textReference);
            this.Controls.Add(this.textDate);
            this.Controls.Add(this.labelReference);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.groupBoxLine1);
            this.Controls.Add(this.textCommonUnit);
            this.EditTitleText = "Opening balance";
            this.Name = "FormCDKTNBEditor";
            this.Text = "Opening balance";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.textCommonUnit, 0);
            this.Controls.SetChildIndex(this.groupBoxLine1, 0);
            this.Controls.SetChildIndex(this.labelDate, 0);
            this.Controls.SetChildIndex(this.labelReference, 0);
            this.Controls.SetChildIndex(this.textDate, 0);
            this.Controls.SetChildIndex(this.textReference, 0);
            this.Controls.SetChildIndex(this.labelCurrency, 0);
            this.Controls.SetChildIndex(this.textExchangeRate, 0);
            this.Controls.SetChildIndex(this.textCurrency, 0);
            this.Controls.SetChildIndex(this.labelCustomer, 0);
            this.Controls.SetChildIndex(this.textCustomerID, 0);
            this.Controls.SetChildIndex(this.labelCustomerAddress, 0);
            this.Controls.SetChildIndex(this.textCustomerAddress, 0);
            this.Controls.SetChildIndex(this.textCustomerName, 0);
            this.Controls.SetChildIndex(this.textCustomerTaxCode, 0);
            this.Controls.SetChildIndex(this.labelDescription, 0);
            this.Controls.SetChildIndex(this.labelDescriptionForeign, 0);
            this.Controls.SetChildIndex(this.textDescription, 0);
            this.Controls.SetChildIndex(this.textDescriptionForeign, 0);
            this.Controls.SetChildIndex(this.labelAccount, 0);
            this.Controls.SetChildIndex(this.labelQuantity, 0);
            this.Controls.SetChildIndex(this.textAccountID, 0);
            this.Controls.SetChildIndex(this.labelAmount, 0);
            this.Controls.SetChildIndex(this.labelQuantityForeign1, 0);
            this.Controls.SetChildIndex(this.textAccountName, 0);
            this.Controls.SetChildIndex(this.labelAmountForeign1, 0);
            this.Controls.SetChildIndex(this.labelQuantityForeign2, 0);
            this.Controls.SetChildIndex(this.labelProject, 0);
            this.Controls.SetChildIndex(this.labelAmountForeign2, 0);
            this.Controls.SetChildIndex(this.labelQuantityForeign3, 0);
            this.Controls.SetChildIndex(this.labelQuantityTitle, 0);
            this.Controls.SetChildIndex(this.labelAmountForeign3, 0);
            this.Controls.SetChildIndex(this.labelAmountTitle, 0);
            this.Controls.SetChildIndex(this.labelNote, 0);
            this.Controls.SetChildIndex(this.textProjectID, 0);
            this.Controls.SetChildIndex(this.textProjectName, 0);
            this.Controls.SetChildIndex(this.textQuantity, 0);
            this.Controls.SetChildIndex(this.textAmount, 0);
            this.Controls.SetChildIndex(this.textQuantityForeign1, 0);
            this.Controls.SetChildIndex(this.textAmountForeign1, 0);
            this.Controls.SetChildIndex(this.textQuantityForeign2, 0);
            this.Controls.SetChildIndex(this.textAmountForeign2, 0);
            this.Controls.SetChildIndex(this.textQuantityForeign3, 0);
            this.Controls.SetChildIndex(this.textAmountForeign3, 0);
            this.Controls.SetChildIndex(this.labelLotNo, 0);
            this.Controls.SetChildIndex(this.labelDeadline, 0);
            this.Controls.SetChildIndex(this.textDeadline, 0);
            this.Controls.SetChildIndex(this.labelStock, 0);
            this.Controls.SetChildIndex(this.labelQuantityUnit, 0);
            this.Controls.SetChildIndex(this.textQuantityUnitCode, 0);
            this.Controls.SetChildIndex(this.labelStockQuantity, 0);
            this.Controls.SetChildIndex(this.textStockName, 0);
            this.Controls.SetChildIndex(this.labelQuality, 0);
            this.Controls.SetChildIndex(this.labelHumidity, 0);
            this.Controls.SetChildIndex(this.labelUnitQuantity, 0);
            this.Controls.SetChildIndex(this.labelAlcohol, 0);
            this.Controls.SetChildIndex(this.textQuantityUnitName, 0);
            this.Controls.SetChildIndex(this.textStockCode, 0);
            this.Controls.SetChildIndex(this.textUnitQuantity, 0);
            this.Controls.SetChildIndex(this.textQuality, 0);
            this.Controls.SetChildIndex(this.textHumidity, 0);
            this.Controls.SetChildIndex(this.textAlcohol, 0);
            this.Controls.SetChildIndex(this.textStockQuantity, 0);
            this.Controls.SetChildIndex(this.textLotNo, 0);
            this.Controls.SetChildIndex(this.textMarkUnit, 0);
            this.Controls.SetChildIndex(this.groupBoxLine2, 0);
            this.Controls.SetChildIndex(this.labelStockTitle, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs when the currency box loses focus after validation.
        /// </summary>
        void textCurrency_Validated(object sender, System.EventArgs e)
        {
            // An unchanged value returns early, so leaving the box without editing does not
            // overwrite a rate the user typed.
            if (!textCurrency.ValueChanged)
                return;

            // The new code is assigned before ExchangeRateOfBook is read on the next line.
            TranCurrencyCode = textCurrency.Text;

            textExchangeRate.Value = ExchangeRateOfBook;
        }

        /// <summary>
        /// Pushes a rate the user typed into the inherited ExchangeRateOfBook, only when the value
        /// changed.
        /// </summary>
        void textExchangeRate_Validated(object sender, System.EventArgs e)
        {
            if (!textExchangeRate.ValueChanged)
                return;

            ExchangeRateOfBook = (decimal) textExchangeRate.Value;
        }

        /// <summary>
        /// Entering the project box first needs an account: an empty account sends focus back to
        /// the account box.
        /// </summary>
        void textProjectID_Enter(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(textAccountID.Text))
            {
                textAccountID.Focus();

                return;
            }

            // Reads the account's row from NBListAccounts to check its IsDetail flag.
            DataRow CurrentListAccountRow = NorvaVel.NorvaVel.SelectDataRow(false, "NBListAccounts", "AccountID", textAccountID.Text);

            // Any IsDetail value other than "1" clears the project and locks the box; OnSave
            // requires a project only when the flag is "1", so the two checks match.
            if (CurrentListAccountRow["IsDetail"].ToString() != "1")
            {
                textProjectID.Value = System.DBNull.Value;
                textProjectName.Value = System.DBNull.Value;

                textProjectID.ReadOnly = true;

                return;
            }

            // Unlocks the box again, because an earlier visit may have locked it for a different
            // account.
            textProjectID.ReadOnly = false;
        }

        /// <summary>
        /// A new unit code rebuilds the allowed units, resets the entered unit to the unit row's
        /// mark unit and recomputes the stock quantity.
        /// </summary>
        void textQuantityUnitCode_Validated(object sender, System.EventArgs e)
        {
            if (!textQuantityUnitCode.ValueChanged)
                return;

            // The mask must be rebuilt before the mark unit value is assigned, so that the value
            // is among the offered options.
            SetupMarkUnitMask();

            textMarkUnit.Value = textQuantityUnitCode.GetFieldData(MarkUnitCommon.FieldName);
            // With DoubleQuantityColumns on, the common unit comes from the unit's
            // QuantityUnitCommon field; otherwise it shows the mark unit.
            textCommonUnit.Value = EZInstance.DoubleQuantityColumns ? textQuantityUnitCode.GetFieldData(QuantityUnitCommon.FieldName) : textQuantityUnitCode.GetFieldData(MarkUnitCommon.FieldName);

            CalculateStockQuantity();
        }

        /// <summary>
        /// Changing the entered unit changes the conversion factor, so the stock quantity is
        /// recomputed.
        /// </summary>
        void textMarkUnit_Validated(object sender, System.EventArgs e)
        {
            if (!textMarkUnit.ValueChanged)
                return;

            CalculateStockQuantity();
        }

        /// <summary>
        /// Changing the entered quantity recomputes the stock quantity with the current factor.
        /// </summary>
        void textUnitQuantity_Validated(object sender, System.EventArgs e)
        {
            if (!textUnitQuantity.ValueChanged)
                return;

            CalculateStockQuantity();
        }

        /// <summary>
        /// Loads the current row into every control, then syncs the inherited currency state and
        /// the stock quantity lock.
        /// </summary>
        public override void OnShow()
        {
            textDate.Value = LocalCurrentRow[this.MasterDateField];
            textReference.Value = LocalCurrentRow[this.MasterReferenceCode];
            textCurrency.Value = LocalCurrentRow["CurrencyCode"];
            textExchangeRate.Value = LocalCurrentRow["ExchangeRate"];
            textCustomerID.Value = LocalCurrentRow["CustomerID"];
            textCustomerName.Value = LocalCurrentRow["CustomerName"];
            textCustomerAddress.Value = LocalCurrentRow["CustomerAddress"];
            textCustomerTaxCode.Value = LocalCurrentRow["CustomerTaxCode"];
            textDescription.Value = LocalCurrentRow["Description"];
            textDescriptionForeign.Value = LocalCurrentRow["DescriptionForeign"];
            textAccountID.Value = LocalCurrentRow["AccountID"];
            textAccountName.Value = LocalCurrentRow["AccountName"];
            textProjectID.Value = LocalCurrentRow["ProjectID"];
            textProjectName.Value = LocalCurrentRow["ProjectName"];
            textQuantity.Value =LocalCurrentRow["NBQuantity"];
            textQuantityForeign1.Value =LocalCurrentRow["NBQuantityForeign1"];
            textQuantityForeign2.Value =LocalCurrentRow["NBQuantityForeign2"];
            textQuantityForeign3.Value =LocalCurrentRow["NBQuantityForeign3"];
            textAmount.Value =LocalCurrentRow["NBAmount"];
            textAmountForeign1.Value =LocalCurrentRow["NBAmountForeign1"];
            textAmountForeign2.Value =LocalCurrentRow["NBAmountForeign2"];
            textAmountForeign3.Value =LocalCurrentRow["NBAmountForeign3"];
            textStockCode.Value = LocalCurrentRow["StockCode"];
            textStockName.Value = LocalCurrentRow["StockName"];
            textQuantityUnitCode.Value = LocalCurrentRow[QuantityUnitCodeFieldCommon];
            textQuantityUnitName.Value = LocalCurrentRow[QuantityUnitNameFieldCommon];
            textMarkUnit.Value = LocalCurrentRow[MarkUnitCommon.FieldName];
            // With DoubleQuantityColumns on, the common unit is looked up again from the unit row
            // rather than taken from the stored value.
            textCommonUnit.Value = EZInstance.DoubleQuantityColumns ? textQuantityUnitCode.GetFieldData(QuantityUnitCommon.FieldName) : LocalCurrentRow[QuantityUnitCommon.FieldName];
            // The cast assumes the stored factor column holds a decimal.
            unitExchangeRate = (decimal) LocalCurrentRow[QuantityUnitCommon.ExchangeRateFieldName];
            // The two quantity columns swap roles with DoubleQuantityColumns; OnSave writes them
            // back with the same swap, so a load and a save round-trip.
            textUnitQuantity.Value = EZInstance.DoubleQuantityColumns ? LocalCurrentRow["NBStockQuantity"] : LocalCurrentRow["NBQuantityNote"];
            textStockQuantity.Value = EZInstance.DoubleQuantityColumns ? LocalCurrentRow["NBQuantityNote"] : LocalCurrentRow["NBStockQuantity"];
            textLotNo.Value = LocalCurrentRow["LotNo"];
            textDeadline.Value = LocalCurrentRow["DeadlineDate"];
            textQuality.Value = LocalCurrentRow["Quality"];
            textHumidity.Value = LocalCurrentRow["Humidity"];
            textAlcohol.Value = LocalCurrentRow["Alcohol"];

            #region ************ Init Controls ************
            // Runs after the controls are filled, so the inherited currency and rate match what
            // was loaded.
            TranCurrencyCode = textCurrency.Text;

            ExchangeRateOfBook = textExchangeRate.NumericValue;

            this.UpdateStockQuantityState();
            #endregion
        }

        /// <summary>
        /// Defaults apply only to a new record; for an edit, OnShow has already filled the
        /// controls.
        /// </summary>
        protected override void OnReset()
        {
            if (NewChecked)
            {
                // One day before the enterprise opening date, which satisfies OnSave's requirement
                // that the date be earlier than the opening date.
                textDate.Value = EZInstance.OpeningDateOfEnterprise.AddDays(-1);
                textReference.Value = System.DBNull.Value;
                textCurrency.Value = EZInstance.DefaultCurrency;
                textExchangeRate.Value = 1;
                textQuantity.Value = 0;
                textQuantityForeign1.Value = 0;
                textQuantityForeign2.Value = 0;
                textQuantityForeign3.Value = 0;
                textAmount.Value = 0;
                textAmountForeign1.Value = 0;
                textAmountForeign2.Value = 0;
                textAmountForeign3.Value = 0;
                textStockCode.Value = string.Empty;
                textStockName.Value = string.Empty;
                textQuantityUnitCode.Value = string.Empty;
                textQuantityUnitName.Value = string.Empty;
                // The mark unit starts locked until a unit code is chosen and SetupMarkUnitMask
                // unlocks it.
                textMarkUnit.ResetValue();
                textMarkUnit.ReadOnly = true;
                textCommonUnit.Value = string.Empty;
                unitExchangeRate = 1;
                textUnitQuantity.Value = 0;
                textStockQuantity.Value = 0;
                textLotNo.Value = System.DBNull.Value;
                textDeadline.Value = System.DBNull.Value;
                textQuality.Value = 0;
                textHumidity.Value = 0;
                textAlcohol.Value = 0;

                #region ************ Init Controls ************
                TranCurrencyCode = EZInstance.DefaultCurrency;
                #endregion
            }
        }

        /// <summary>
        /// Validates, copies the controls into a new or existing row, persists it, and returns
        /// false after a message at the first failed rule.
        /// </summary>
        public override bool OnSave()
        {
            #region ************ Business validate ************
            // Saving is refused whenever the ending date is on or after the opening date.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            // An empty date, or one on or after the opening date, is rejected; the message appends
            // the opening date.
            if (textDate.Value.Equals(System.DBNull.Value) || (DateTime) textDate.Value >= EZInstance.OpeningDateOfEnterprise)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(161) + "!\nCần nhỏ hơn " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            // An account is required before the project rule can be checked.
            if (string.IsNullOrEmpty(textAccountID.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            DataRow CurrentListAccountRow = NorvaVel.NorvaVel.SelectDataRow(false, "NBListAccounts", "AccountID", textAccountID.Text);

            // Mirrors textProjectID_Enter: an IsDetail value of "1" makes the project mandatory.
            if (CurrentListAccountRow["IsDetail"].ToString() == "1" && string.IsNullOrEmpty(textProjectID.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }

            // Rejected only when all five of local quantity, foreign quantity 1, local amount,
            // foreign amount 1 and unit quantity are zero; columns 2 and 3 are not checked.
            if (textQuantity.NumericValue == 0 && textQuantityForeign1.NumericValue == 0 && textAmount.NumericValue == 0 && textAmountForeign1.NumericValue == 0 && textUnitQuantity.NumericValue == 0)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            } 
            #endregion

            DataRow CurrentRow;

            if (NewChecked)
            {
                // A new row gets the subsidiary as company reference and an order value from
                // NorvaVel.Cong_So_Tt before its fields are filled.
                CurrentRow = LocalTable.NewRow();

                CurrentRow[this.CorrCompanyRef] = EZInstance.Subsidiary;
                CurrentRow[this.MasterOrder] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            }
            else
            {
                // When editing, the displayed row is changed in place.
                CurrentRow = LocalCurrentRow;
            }

            // Recorded before the field writes; those writes do not touch MasterOrder.
            SavedMasterOrder = CurrentRow[this.MasterOrder];

            CurrentRow[this.MasterDateField] = textDate.Value;
            CurrentRow[this.MasterReferenceCode] = textReference.Value;
            CurrentRow["CurrencyCode"] = textCurrency.Value;
            CurrentRow["ExchangeRate"] = textExchangeRate.Value;
            // Written from the inherited ExchangeRate, not from any control on this form.
            CurrentRow["ExchangeRateOfArise"] = ExchangeRate;
            CurrentRow["CustomerID"] = textCustomerID.Value;
            CurrentRow["CustomerName"] = textCustomerName.Value;
            CurrentRow["CustomerAddress"] = textCustomerAddress.Value;
            CurrentRow["CustomerTaxCode"] = textCustomerTaxCode.Value;
            CurrentRow["Description"] = textDescription.Value;
            CurrentRow["DescriptionForeign"] = textDescriptionForeign.Value;
            CurrentRow["AccountID"] = textAccountID.Value;
            CurrentRow["AccountName"] = textAccountName.Value;
            CurrentRow["ProjectID"] = textProjectID.Value;
            CurrentRow["ProjectName"] = textProjectName.Value;
            CurrentRow["NBQuantity"] = textQuantity.Value;
            CurrentRow["NBQuantityForeign1"] = textQuantityForeign1.Value;
            CurrentRow["NBQuantityForeign2"] = textQuantityForeign2.Value;
            CurrentRow["NBQuantityForeign3"] = textQuantityForeign3.Value;
            CurrentRow["NBAmount"] = textAmount.Value;
            CurrentRow["NBAmountForeign1"] = textAmountForeign1.Value;
            CurrentRow["NBAmountForeign2"] = textAmountForeign2.Value;
            CurrentRow["NBAmountForeign3"] = textAmountForeign3.Value;
            CurrentRow["StockCode"] = textStockCode.Value;
            CurrentRow["StockName"] = textStockName.Value;
            CurrentRow[QuantityUnitCodeFieldCommon] = textQuantityUnitCode.Value;
            CurrentRow[QuantityUnitNameFieldCommon] = textQuantityUnitName.Value;
            CurrentRow[MarkUnitCommon.FieldName] = textMarkUnit.Value;
            CurrentRow[QuantityUnitCommon.FieldName] = textCommonUnit.Value;
            CurrentRow[QuantityUnitCommon.ExchangeRateFieldName] = unitExchangeRate;
            // Reverse of the swap in OnShow, keeping the column roles consistent with
            // DoubleQuantityColumns.
            CurrentRow["NBQuantityNote"] = EZInstance.DoubleQuantityColumns ? textStockQuantity.Value : textUnitQuantity.Value;
            CurrentRow["NBStockQuantity"] = EZInstance.DoubleQuantityColumns ? textUnitQuantity.Value : textStockQuantity.Value;
            CurrentRow["LotNo"] = textLotNo.Value;
            CurrentRow["DeadlineDate"] = textDeadline.Value;
            CurrentRow["Quality"] = textQuality.Value;
            CurrentRow["Humidity"] = textHumidity.Value;
            CurrentRow["Alcohol"] = textAlcohol.Value;

            var Access = new CDKTNBDataAccess();

            // Persisted first; the row is added to LocalTable only after Save returns, so an
            // exception leaves a new row out of the table.
            Access.Save(EZInstance.UserName, NewChecked, CurrentRow);

            // Only new rows are added, because an edited row is already in the table.
            if (NewChecked)
                LocalTable.Rows.Add(CurrentRow);

            LocalCurrentRow = CurrentRow;
            // Marks the local rows unchanged once the data access layer has saved them.
            LocalTable.AcceptChanges();

            textDate.Focus();

            return base.OnSave();
        }

        /// <summary>
        /// Derives the stock quantity from the unit quantity and the factor of the chosen unit,
        /// rounded away from zero to EZInstance.QuantityDecimals.
        /// </summary>
        void CalculateStockQuantity()
        {
            // Resets to 1, so a mark unit that matches none of the branches converts one to one.
            unitExchangeRate = 1;

            if (!EZInstance.DoubleQuantityColumns)
            {
                // The mark unit is matched in turn against the unit row's mark, common, second,
                // third and max unit names, and the matching parent rate is taken.
                if (textMarkUnit.Value.Equals(textQuantityUnitCode.GetFieldData(MarkUnitCommon.FieldName)))
                    unitExchangeRate = 1;
                else if (textMarkUnit.Value.Equals(textQuantityUnitCode.GetFieldData(QuantityUnitCommon.FieldName)))
                    unitExchangeRate = (decimal) textQuantityUnitCode.GetFieldData(QuantityUnitCommon.ParentRateFieldName);
                else if (textMarkUnit.Value.Equals(textQuantityUnitCode.GetFieldData(QuantityUnitCommon2.FieldName)))
                    unitExchangeRate = (decimal) textQuantityUnitCode.GetFieldData(QuantityUnitCommon2.ParentRateFieldName);
                else if (textMarkUnit.Value.Equals(textQuantityUnitCode.GetFieldData(QuantityUnitCommon3.FieldName)))
                    unitExchangeRate = (decimal) textQuantityUnitCode.GetFieldData(QuantityUnitCommon3.ParentRateFieldName);
                else if (textMarkUnit.Value.Equals(textQuantityUnitCode.GetFieldData(QuantityUnitMax.FieldName)))
                    unitExchangeRate = (decimal) textQuantityUnitCode.GetFieldData(QuantityUnitMax.ParentRateFieldName);

                // Example: 5 units at a factor of 12 give 60; at a factor of -4 they give 5 / 4 =
                // 1.25.
                textStockQuantity.Value = decimal.Round(unitExchangeRate > 0 ? textUnitQuantity.NumericValue*unitExchangeRate : textUnitQuantity.NumericValue/Math.Abs(unitExchangeRate), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            else if (!string.IsNullOrEmpty(textQuantityUnitCode.GetFieldData(QuantityUnitCommon.FieldName).ToString()))
            {
                // In double-column mode the factor always comes from the common unit, and only
                // when the unit row names one.
                unitExchangeRate = (decimal) textQuantityUnitCode.GetFieldData(QuantityUnitCommon.ParentRateFieldName);

                // Opposite direction: 5 units at a factor of 12 give 5 / 12, rounded to
                // QuantityDecimals; at -4 they give 20.
                textStockQuantity.Value = decimal.Round(unitExchangeRate > 0 ? textUnitQuantity.NumericValue/unitExchangeRate : textUnitQuantity.NumericValue*Math.Abs(unitExchangeRate), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
            }

            // Re-applies the lock, because the common unit may have changed along with the unit
            // code.
            UpdateStockQuantityState();
        }

        /// <summary>
        /// Sets which units the mark unit box offers and whether the user may change it.
        /// </summary>
        void SetupMarkUnitMask()
        {
            if (string.IsNullOrEmpty(textQuantityUnitCode.Text))
            {
                textMarkUnit.ReadOnly = true;

                return;
            }

            // In double-column mode, or when the unit has no common unit, only the mark unit is
            // offered and the box is locked to it.
            if (EZInstance.DoubleQuantityColumns || string.IsNullOrEmpty(textQuantityUnitCode.GetFieldData(QuantityUnitCommon.FieldName).ToString()))
            {
                textMarkUnit.InputMask = textQuantityUnitCode.GetFieldData(MarkUnitCommon.FieldName).ToString();
                textMarkUnit.Value = textQuantityUnitCode.GetFieldData(MarkUnitCommon.FieldName);

                textMarkUnit.ReadOnly = true;

                return;
            }

            // Joins the non-empty unit names with ";", for example a mark unit BOX and a common
            // unit PCS with no others give "BOX;PCS".
            string MaskValue = (string.IsNullOrEmpty(textQuantityUnitCode.GetFieldData(MarkUnitCommon.FieldName).ToString()) ? string.Empty : textQuantityUnitCode.GetFieldData(MarkUnitCommon.FieldName).ToString()) + (string.IsNullOrEmpty(textQuantityUnitCode.GetFieldData(QuantityUnitCommon.FieldName).ToString()) ? string.Empty : ";" + textQuantityUnitCode.GetFieldData(QuantityUnitCommon.FieldName).ToString()) + (string.IsNullOrEmpty(textQuantityUnitCode.GetFieldData(QuantityUnitCommon2.FieldName).ToString()) ? string.Empty : ";" + textQuantityUnitCode.GetFieldData(QuantityUnitCommon2.FieldName).ToString()) + (string.IsNullOrEmpty(textQuantityUnitCode.GetFieldData(QuantityUnitCommon3.FieldName).ToString()) ? string.Empty : ";" + textQuantityUnitCode.GetFieldData(QuantityUnitCommon3.FieldName).ToString()) + (string.IsNullOrEmpty(textQuantityUnitCode.GetFieldData(QuantityUnitMax.FieldName).ToString()) ? string.Empty : ";" + textQuantityUnitCode.GetFieldData(QuantityUnitMax.FieldName).ToString());

            textMarkUnit.InputMask = MaskValue;

            textMarkUnit.ReadOnly = false;
        }

        /// <summary>
        /// Rebuilds the options on entry, so they follow the unit code currently loaded.
        /// </summary>
        void textMarkUnit_Enter(object sender, System.EventArgs e)
        {
            SetupMarkUnitMask();
        }

        /// <summary>
        /// In double-column mode the stock quantity is editable only when the unit names a common
        /// unit, and is zeroed otherwise; in single mode it is always computed and read-only.
        /// </summary>
        void UpdateStockQuantityState()
        {
            if (EZInstance.DoubleQuantityColumns)
            {
                if (string.IsNullOrEmpty(textQuantityUnitCode.GetFieldData(QuantityUnitCommon.FieldName).ToString()))
                {
                    textStockQuantity.Value = 0;
                    textStockQuantity.ReadOnly = true;
                }
                else
                {
                    textStockQuantity.ReadOnly = false;
                }
            }
            else
            {
                textStockQuantity.ReadOnly = true;
            }
        }

        /// <summary>
        /// Re-checks the lock on entry, because the unit code may have been loaded without passing
        /// through its Validated handler.
        /// </summary>
        void textStockQuantity_Enter(object sender, System.EventArgs e)
        {
            UpdateStockQuantityState();
        }
    }
}
