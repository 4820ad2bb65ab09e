/*
 * Editor form for one record of an opening-stock voucher. OnShow copies the record's columns from
 * LocalCurrentRow into the controls. OnReset clears the controls for a new entry, and OnSave
 * validates the input and writes it back through CDKTNBDataAccess. Choosing a record in
 * cbpartiesAndSubsidiaries drives three steps in turn: CalculationQty builds the unit list in
 * cbQty, a unit is chosen, and CalculationSumAmmount derives CalculationRate and cbUnitRate from
 * cbUnitCost. EZInstance.DoubleQuantityColumns decides which of the UNIT_RATE and UNIT_COST
 * columns feeds which control, and other EZInstance flags hide optional fields.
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
    /// Inherits the add/edit workflow from FormOpenningEditor and fills in its OnShow, OnReset and
    /// OnSave hooks. LocalCurrentRow, LocalTable, NewChecked, TranCurrencyCode, ExchangeRateOfBook
    /// and ExchangeRate all come from the base class.
    /// </summary>
    public class FormCDKTNBEditor : FormOpenningEditor
    {
        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        // Windows Form Designer support methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; child controls are released by
            // base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private LabelControl labelControl1;
        private TextDate voucherDate;
        private LabelControl labelControl2;
        private TextControl voucherNo;
        private TextOption tranCurrencyCode;
        private TextNumeric exchangeRateOfBook;
        private LabelControl labelControl3;
        /// <summary>
        /// Read-only text that the item_number lookup fills with ITEM_DESCRIPTION through its
        /// TextDisplay link, not the cbitem_number lookup.
        /// </summary>
        private TextControl cbitemDescription;
        /// <summary>
        /// Filled by the dbitem_number lookup; OnShow and OnSave pair it with the
        /// DBITEM_DESCRIPTION column.
        /// </summary>
        private TextControl itemDescription;
        private TextSearch item_number;
        private LabelControl labelControl4;
        private TextSearch dbitem_number;
        private LabelControl labelControl5;
        private TextControl approach;
        private TextControl description;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        /// <summary>
        /// Despite the db prefix, this is the TextDisplay of cbitem_number and maps to the
        /// CBITEM_DESCRIPTION column.
        /// </summary>
        private TextControl dbitemDescription;
        private TextSearch cbitem_number;
        private LabelControl labelControl9;
        private TextControl cbcounterDescription;
        private TextSearch cbcounter_number;
        private LabelControl labelControl10;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private TextNumeric dbTranOamount;
        private LabelControl labelControl14;
        private TextNumeric dbLocalAmount;
        private LabelControl labelControl15;
        private TextNumeric dbQtyAmount;
        private LabelControl labelControl16;
        private TextNumeric dbTranNamount;
        private LabelControl labelControl17;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private TextNumeric cbTranOamount;
        private TextNumeric cbLocalAmount;
        private TextNumeric cbQtyAmount;
        private TextNumeric cbTranNamount;
        private LabelControl totalCreditAmount;
        private GBoxControl spaceDashLine;
        /// <summary>
        /// A disabled text box that holds the second unit name (the UNIT_RATE02 column), not a
        /// debit total.
        /// </summary>
        private TextControl totalDebitAmount;
        /// <summary>
        /// Option box whose choices are the record's unit names; CalculationQty sets its InputMask
        /// and whether it is editable.
        /// </summary>
        private TextOption cbQty;
        private TextControl cbUnitDescription;
        /// <summary>
        /// Derived per-unit value; in single-column mode it is always read-only and recomputed from
        /// cbUnitCost.
        /// </summary>
        private TextNumeric cbUnitRate;
        private TextNumeric cbChietKhau;
        private TextNumeric cbThueVAT;
        private TextNumeric cbVATamount;
        private TextNumeric cbUnitCost;
        private TextSearch cbfile_number;
        private TextControl cbpartiesAndSubsidiariesDescription;
        /// <summary>
        /// Read-only text showing the ITEM_NAME that the cbfile_number lookup finds; it is stored
        /// as FILE_DESCRIPTION.
        /// </summary>
        private TextControl cbUnitDescription2;
        private LabelControl labelControl6;
        private LabelControl labelControl18;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private TextSearch cbpartiesAndSubsidiaries;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private TextDate cbDeadline;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private GBoxControl spaceSlash;
        /// <summary>
        /// Conversion factor between the chosen unit and the base unit. It stays 1 for the base
        /// unit; a negative value means divide by its absolute value instead of multiply. It is
        /// saved as CALCULATION_RATE.
        /// </summary>
        decimal CalculationRate = 1;

        #endregion
        public FormCDKTNBEditor()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Titles from the text table replace the designer's fixed title strings at runtime.
            AddTitleText = EZInstance.GetTextString(949);
            EditTitleText = EZInstance.GetTextString(950);
            // Restricts the currency option box to the configured currency list.
            tranCurrencyCode.InputMask = EZInstance.Currencies;
            // Each feature flag hides one label and its field. Hidden fields are still loaded in
            // OnShow and written in OnSave, so their stored values survive editing.
            if (!EZInstance.LotNumberCtrl)
            {
                labelControl29.Visible = false;
                cbUnitDescription.Visible = false;
            }
            if (!EZInstance.DeadLineCtrl)
            {
                labelControl28.Visible = false;
                cbDeadline.Visible = false;
            }
            if (!EZInstance.QualityCtrl)
            {
                labelControl24.Visible = false;
                cbVATamount.Visible = false;
            }
            if (!EZInstance.DampCtrl)
            {
                labelControl23.Visible = false;
                cbThueVAT.Visible = false;
            }
            if (!EZInstance.AlcoholCtrl)
            {
                labelControl6.Visible = false;
                cbChietKhau.Visible = false;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDKTNBEditor));
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.voucherDate = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.voucherNo = new RALNOBEX.Controls.TextControl();
            this.tranCurrencyCode = new RALNOBEX.Controls.TextOption();
            this.exchangeRateOfBook = new RALNOBEX.Controls.TextNumeric();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.cbitemDescription = new RALNOBEX.Controls.TextControl();
            this.itemDescription = new RALNOBEX.Controls.TextControl();
            this.item_number = new RALNOBEX.Controls.TextSearch();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.dbitem_number = new RALNOBEX.Controls.TextSearch();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.approach = new RALNOBEX.Controls.TextControl();
            this.description = new RALNOBEX.Controls.TextControl();
            this.labelControl7 = new RALNOBEX.Controls.LabelControl();
            this.labelControl8 = new RALNOBEX.Controls.LabelControl();
            this.dbitemDescription = new RALNOBEX.Controls.TextControl();
            this.cbitem_number = new RALNOBEX.Controls.TextSearch();
            this.labelControl9 = new RALNOBEX.Controls.LabelControl();
            this.cbcounterDescription = new RALNOBEX.Controls.TextControl();
            this.cbcounter_number = new RALNOBEX.Controls.TextSearch();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.dbTranOamount = new RALNOBEX.Controls.TextNumeric();
            this.labelControl14 = new RALNOBEX.Controls.LabelControl();
            this.dbLocalAmount = new RALNOBEX.Controls.TextNumeric();
            this.labelControl15 = new RALNOBEX.Controls.LabelControl();
            this.dbQtyAmount = new RALNOBEX.Controls.TextNumeric();
            this.labelControl16 = new RALNOBEX.Controls.LabelControl();
            this.dbTranNamount = new RALNOBEX.Controls.TextNumeric();
            this.labelControl17 = new RALNOBEX.Controls.LabelControl();
            this.labelControl19 = new RALNOBEX.Controls.LabelControl();
            this.labelControl20 = new RALNOBEX.Controls.LabelControl();
            this.labelControl21 = new RALNOBEX.Controls.LabelControl();
            this.labelControl22 = new RALNOBEX.Controls.LabelControl();
            this.cbTranOamount = new RALNOBEX.Controls.TextNumeric();
            this.cbLocalAmount = new RALNOBEX.Controls.TextNumeric();
            this.cbQtyAmount = new RALNOBEX.Controls.TextNumeric();
            this.cbTranNamount = new RALNOBEX.Controls.TextNumeric();
            this.totalCreditAmount = new RALNOBEX.Controls.LabelControl();
            this.spaceDashLine = new RALNOBEX.Controls.GBoxControl();
            this.totalDebitAmount = new RALNOBEX.Controls.TextControl();
            this.cbQty = new RALNOBEX.Controls.TextOption();
            this.cbUnitDescription = new RALNOBEX.Controls.TextControl();
            this.cbUnitRate = new RALNOBEX.Controls.TextNumeric();
            this.cbChietKhau = new RALNOBEX.Controls.TextNumeric();
            this.cbThueVAT = new RALNOBEX.Controls.TextNumeric();
            this.cbVATamount = new RALNOBEX.Controls.TextNumeric();
            this.cbUnitCost = new RALNOBEX.Controls.TextNumeric();
            this.cbfile_number = new RALNOBEX.Controls.TextSearch();
            this.cbpartiesAndSubsidiariesDescription = new RALNOBEX.Controls.TextControl();
            this.cbUnitDescription2 = new RALNOBEX.Controls.TextControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.labelControl18 = new RALNOBEX.Controls.LabelControl();
            this.labelControl23 = new RALNOBEX.Controls.LabelControl();
            this.labelControl24 = new RALNOBEX.Controls.LabelControl();
            this.labelControl25 = new RALNOBEX.Controls.LabelControl();
            this.cbpartiesAndSubsidiaries = new RALNOBEX.Controls.TextSearch();
            this.labelControl26 = new RALNOBEX.Controls.LabelControl();
            this.labelControl27 = new RALNOBEX.Controls.LabelControl();
            this.cbDeadline = new RALNOBEX.Controls.TextDate();
            this.labelControl28 = new RALNOBEX.Controls.LabelControl();
            this.labelControl29 = new RALNOBEX.Controls.LabelControl();
            this.labelControl30 = new RALNOBEX.Controls.LabelControl();
            this.spaceSlash = new RALNOBEX.Controls.GBoxControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(117, 28);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Voucher Date";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 269;
            // 
            // voucherDate
            // 
            this.voucherDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.voucherDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.voucherDate.Location = new System.Drawing.Point(133, 35);
            this.voucherDate.Mask = "##/##/####";
            this.voucherDate.Name = "voucherDate";
            this.voucherDate.OldValue = null;
            this.voucherDate.Size = new System.Drawing.Size(79, 20);
            this.voucherDate.TabIndex = 0;
            this.voucherDate.Value = ((object)(resources.GetObject("voucherDate.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(218, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 28);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Voucher No.";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 270;
            // 
            // voucherNo
            // 
            this.voucherNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.voucherNo.Location = new System.Drawing.Point(289, 35);
            this.voucherNo.Name = "voucherNo";
            this.voucherNo.OldValue = null;
            this.voucherNo.Size = new System.Drawing.Size(90, 20);
            this.voucherNo.TabIndex = 1;
            this.voucherNo.TargetTranslatorTextBox = null;
            this.voucherNo.Value = ((object)(resources.GetObject("voucherNo.Value")));
            // 
            // tranCurrencyCode
            // 
            this.tranCurrencyCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tranCurrencyCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tranCurrencyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tranCurrencyCode.InputMask = "";
            this.tranCurrencyCode.Location = new System.Drawing.Point(919, 35);
            this.tranCurrencyCode.Name = "tranCurrencyCode";
            this.tranCurrencyCode.OldValue = null;
            this.tranCurrencyCode.Size = new System.Drawing.Size(28, 20);
            this.tranCurrencyCode.TabIndex = 2;
            this.tranCurrencyCode.TargetTranslatorTextBox = null;
            this.tranCurrencyCode.Text = "VND";
            this.tranCurrencyCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tranCurrencyCode.Value = "VND";
            this.tranCurrencyCode.Validated += new System.EventHandler(this.TranCurrencyCode_Validated);
            // 
            // exchangeRateOfBook
            // 
            this.exchangeRateOfBook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exchangeRateOfBook.BackColor = System.Drawing.Color.White;
            this.exchangeRateOfBook.DisabledBackColor = System.Drawing.Color.Empty;
            this.exchangeRateOfBook.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.exchangeRateOfBook.ForeColor = System.Drawing.Color.Black;
            this.exchangeRateOfBook.Location = new System.Drawing.Point(946, 35);
            this.exchangeRateOfBook.Name = "exchangeRateOfBook";
            this.exchangeRateOfBook.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.exchangeRateOfBook.OldValue = null;
            this.exchangeRateOfBook.Size = new System.Drawing.Size(58, 20);
            this.exchangeRateOfBook.TabIndex = 3;
            this.exchangeRateOfBook.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.exchangeRateOfBook.Value = ((object)(resources.GetObject("exchangeRateOfBook.Value")));
            this.exchangeRateOfBook.Validated += new System.EventHandler(this.ExchangeRateOfBook_Validated);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(853, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 28);
            this.labelControl3.TabIndex = 64;
            this.labelControl3.Text = "Exc.Rate";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl3.TextStringID = 375;
            // 
            // cbitemDescription
            // 
            this.cbitemDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbitemDescription.BackColor = System.Drawing.SystemColors.Control;
            this.cbitemDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbitemDescription.Enabled = false;
            this.cbitemDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbitemDescription.ForeColor = System.Drawing.Color.Blue;
            this.cbitemDescription.Location = new System.Drawing.Point(257, 103);
            this.cbitemDescription.Name = "cbitemDescription";
            this.cbitemDescription.OldValue = null;
            this.cbitemDescription.Size = new System.Drawing.Size(747, 13);
            this.cbitemDescription.TabIndex = 79;
            this.cbitemDescription.TargetTranslatorTextBox = null;
            this.cbitemDescription.Value = ((object)(resources.GetObject("cbitemDescription.Value")));
            // 
            // itemDescription
            // 
            this.itemDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemDescription.BackColor = System.Drawing.SystemColors.Control;
            this.itemDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.itemDescription.Enabled = false;
            this.itemDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.itemDescription.ForeColor = System.Drawing.Color.Blue;
            this.itemDescription.Location = new System.Drawing.Point(257, 71);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.OldValue = null;
            this.itemDescription.Size = new System.Drawing.Size(747, 13);
            this.itemDescription.TabIndex = 80;
            this.itemDescription.TargetTranslatorTextBox = null;
            this.itemDescription.Value = ((object)(resources.GetObject("itemDescription.Value")));
            // 
            // item_number
            // 
            this.item_number.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.item_number.DisabledForeColor = System.Drawing.Color.Empty;
            this.item_number.EmptyIsValid = true;
            this.item_number.FieldDisplay = "ITEM_DESCRIPTION";
            this.item_number.FieldName = "";
            this.item_number.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.item_number.FoundIsValid = true;
            this.item_number.Location = new System.Drawing.Point(133, 99);
            this.item_number.MaxLength = 32;
            this.item_number.Name = "item_number";
            this.item_number.OldValue = null;
            this.item_number.Size = new System.Drawing.Size(118, 20);
            this.item_number.TabIndex = 5;
            this.item_number.TableName = "ITEM_ACCOUNT";
            this.item_number.TargetTranslatorTextBox = null;
            this.item_number.TextDisplay = this.cbitemDescription;
            this.item_number.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.item_number.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.item_number.Value = ((object)(resources.GetObject("item_number.Value")));
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 95);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(117, 28);
            this.labelControl4.TabIndex = 77;
            this.labelControl4.Text = "Debit Acc.";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 324;
            // 
            // dbitem_number
            // 
            this.dbitem_number.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dbitem_number.DisabledForeColor = System.Drawing.Color.Empty;
            this.dbitem_number.EmptyIsValid = true;
            this.dbitem_number.FieldDisplay = "ITEM_DESCRIPTION";
            this.dbitem_number.FieldName = "";
            this.dbitem_number.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbitem_number.FoundIsValid = true;
            this.dbitem_number.Location = new System.Drawing.Point(133, 67);
            this.dbitem_number.MaxLength = 32;
            this.dbitem_number.Name = "dbitem_number";
            this.dbitem_number.OldValue = null;
            this.dbitem_number.Size = new System.Drawing.Size(118, 20);
            this.dbitem_number.TabIndex = 4;
            this.dbitem_number.TableName = "ITEM_ACCOUNT";
            this.dbitem_number.TargetTranslatorTextBox = null;
            this.dbitem_number.TextDisplay = this.itemDescription;
            this.dbitem_number.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.dbitem_number.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.dbitem_number.Value = ((object)(resources.GetObject("dbitem_number.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 63);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(117, 28);
            this.labelControl5.TabIndex = 78;
            this.labelControl5.Text = "Loan ID";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 323;
            // 
            // approach
            // 
            this.approach.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.approach.ButtonTranslatorIsShowed = true;
            this.approach.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.approach.Location = new System.Drawing.Point(133, 163);
            this.approach.Name = "approach";
            this.approach.OldValue = null;
            this.approach.Size = new System.Drawing.Size(871, 20);
            this.approach.TabIndex = 7;
            this.approach.TargetTranslatorTextBox = this.description;
            this.approach.TranslatorReversed = true;
            this.approach.Value = ((object)(resources.GetObject("approach.Value")));
            // 
            // description
            // 
            this.description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.description.ButtonTranslatorIsShowed = true;
            this.description.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.description.Location = new System.Drawing.Point(133, 131);
            this.description.Name = "description";
            this.description.OldValue = null;
            this.description.Size = new System.Drawing.Size(871, 20);
            this.description.TabIndex = 6;
            this.description.TargetTranslatorTextBox = this.approach;
            this.description.Value = ((object)(resources.GetObject("description.Value")));
            // 
            // labelControl7
            // 
            this.labelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl7.Location = new System.Drawing.Point(12, 159);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(117, 28);
            this.labelControl7.TabIndex = 83;
            this.labelControl7.Text = "Approach";
            this.labelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.TextStringID = 286;
            // 
            // labelControl8
            // 
            this.labelControl8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl8.Location = new System.Drawing.Point(12, 127);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(117, 28);
            this.labelControl8.TabIndex = 84;
            this.labelControl8.Text = "Description";
            this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.TextStringID = 285;
            // 
            // dbitemDescription
            // 
            this.dbitemDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbitemDescription.BackColor = System.Drawing.SystemColors.Control;
            this.dbitemDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dbitemDescription.Enabled = false;
            this.dbitemDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbitemDescription.ForeColor = System.Drawing.Color.Blue;
            this.dbitemDescription.Location = new System.Drawing.Point(257, 199);
            this.dbitemDescription.Name = "dbitemDescription";
            this.dbitemDescription.OldValue = null;
            this.dbitemDescription.Size = new System.Drawing.Size(747, 13);
            this.dbitemDescription.TabIndex = 87;
            this.dbitemDescription.TargetTranslatorTextBox = null;
            this.dbitemDescription.Value = ((object)(resources.GetObject("dbitemDescription.Value")));
            // 
            // cbitem_number
            // 
            this.cbitem_number.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbitem_number.DisabledForeColor = System.Drawing.Color.Empty;
            this.cbitem_number.FieldDisplay = "ITEM_DESCRIPTION";
            this.cbitem_number.FieldName = "";
            this.cbitem_number.FirstFilter = "LAST_LEVEL = TRUE";
            this.cbitem_number.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbitem_number.Location = new System.Drawing.Point(133, 195);
            this.cbitem_number.MaxLength = 32;
            this.cbitem_number.Name = "cbitem_number";
            this.cbitem_number.OldValue = null;
            this.cbitem_number.Size = new System.Drawing.Size(118, 20);
            this.cbitem_number.TabIndex = 8;
            this.cbitem_number.TableName = "ITEM_ACCOUNT";
            this.cbitem_number.TargetTranslatorTextBox = null;
            this.cbitem_number.TextDisplay = this.dbitemDescription;
            this.cbitem_number.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.cbitem_number.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.cbitem_number.Value = ((object)(resources.GetObject("cbitem_number.Value")));
            // 
            // labelControl9
            // 
            this.labelControl9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl9.Location = new System.Drawing.Point(12, 191);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(117, 28);
            this.labelControl9.TabIndex = 86;
            this.labelControl9.Text = "Credit Acc.";
            this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.TextStringID = 416;
            // 
            // cbcounterDescription
            // 
            this.cbcounterDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbcounterDescription.BackColor = System.Drawing.SystemColors.Control;
            this.cbcounterDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbcounterDescription.Enabled = false;
            this.cbcounterDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbcounterDescription.ForeColor = System.Drawing.Color.Blue;
            this.cbcounterDescription.Location = new System.Drawing.Point(257, 231);
            this.cbcounterDescription.Name = "cbcounterDescription";
            this.cbcounterDescription.OldValue = null;
            this.cbcounterDescription.Size = new System.Drawing.Size(747, 13);
            this.cbcounterDescription.TabIndex = 90;
            this.cbcounterDescription.TargetTranslatorTextBox = null;
            this.cbcounterDescription.Value = ((object)(resources.GetObject("cbcounterDescription.Value")));
            // 
            // cbcounter_number
            // 
            this.cbcounter_number.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbcounter_number.DisabledForeColor = System.Drawing.Color.Empty;
            this.cbcounter_number.EmptyIsValid = true;
            this.cbcounter_number.FieldDisplay = "PARTY_COUNTER_DESCRIPTION";
            this.cbcounter_number.FieldName = "";
            this.cbcounter_number.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbcounter_number.FoundIsValid = true;
            this.cbcounter_number.Location = new System.Drawing.Point(133, 227);
            this.cbcounter_number.MaxLength = 32;
            this.cbcounter_number.Name = "cbcounter_number";
            this.cbcounter_number.OldValue = null;
            this.cbcounter_number.Size = new System.Drawing.Size(118, 20);
            this.cbcounter_number.TabIndex = 9;
            this.cbcounter_number.TableName = "PARTY_COUNTER";
            this.cbcounter_number.TargetTranslatorTextBox = null;
            this.cbcounter_number.TextDisplay = this.cbcounterDescription;
            this.cbcounter_number.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.cbcounter_number.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.cbcounter_number.Value = ((object)(resources.GetObject("cbcounter_number.Value")));
            this.cbcounter_number.Enter += new System.EventHandler(this.CBcounter_number_Enter);
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(12, 223);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(117, 28);
            this.labelControl10.TabIndex = 89;
            this.labelControl10.Text = "Party Counter";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 945;
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSize = true;
            this.labelControl12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl12.Location = new System.Drawing.Point(10, 268);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(90, 14);
            this.labelControl12.TabIndex = 89;
            this.labelControl12.Text = "DEBIT AMOUNT";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.TextDoubleRows = false;
            this.labelControl12.TextStringID = 946;
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(22, 295);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(105, 28);
            this.labelControl13.TabIndex = 86;
            this.labelControl13.Text = "Trans. Value";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 936;
            // 
            // dbTranOamount
            // 
            this.dbTranOamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbTranOamount.Location = new System.Drawing.Point(133, 299);
            this.dbTranOamount.Name = "dbTranOamount";
            this.dbTranOamount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dbTranOamount.OldValue = null;
            this.dbTranOamount.Size = new System.Drawing.Size(140, 20);
            this.dbTranOamount.TabIndex = 10;
            this.dbTranOamount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dbTranOamount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.dbTranOamount.Value = ((object)(resources.GetObject("dbTranOamount.Value")));
            // 
            // labelControl14
            // 
            this.labelControl14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl14.Location = new System.Drawing.Point(22, 327);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(105, 28);
            this.labelControl14.TabIndex = 86;
            this.labelControl14.Text = "Book Value";
            this.labelControl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl14.TextStringID = 937;
            // 
            // dbLocalAmount
            // 
            this.dbLocalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbLocalAmount.Location = new System.Drawing.Point(133, 331);
            this.dbLocalAmount.Name = "dbLocalAmount";
            this.dbLocalAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dbLocalAmount.OldValue = null;
            this.dbLocalAmount.Size = new System.Drawing.Size(140, 20);
            this.dbLocalAmount.TabIndex = 11;
            this.dbLocalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dbLocalAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.dbLocalAmount.Value = ((object)(resources.GetObject("dbLocalAmount.Value")));
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl15.Location = new System.Drawing.Point(22, 359);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(105, 28);
            this.labelControl15.TabIndex = 86;
            this.labelControl15.Text = "Qty. Value";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl15.TextStringID = 938;
            // 
            // dbQtyAmount
            // 
            this.dbQtyAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbQtyAmount.Location = new System.Drawing.Point(133, 363);
            this.dbQtyAmount.Name = "dbQtyAmount";
            this.dbQtyAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dbQtyAmount.OldValue = null;
            this.dbQtyAmount.Size = new System.Drawing.Size(140, 20);
            this.dbQtyAmount.TabIndex = 12;
            this.dbQtyAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dbQtyAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.dbQtyAmount.Value = ((object)(resources.GetObject("dbQtyAmount.Value")));
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(22, 391);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(105, 28);
            this.labelControl16.TabIndex = 86;
            this.labelControl16.Text = "Book Qty";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.TextStringID = 939;
            // 
            // dbTranNamount
            // 
            this.dbTranNamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dbTranNamount.Location = new System.Drawing.Point(133, 395);
            this.dbTranNamount.Name = "dbTranNamount";
            this.dbTranNamount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dbTranNamount.OldValue = null;
            this.dbTranNamount.Size = new System.Drawing.Size(140, 20);
            this.dbTranNamount.TabIndex = 13;
            this.dbTranNamount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dbTranNamount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.dbTranNamount.Value = ((object)(resources.GetObject("dbTranNamount.Value")));
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl17.Location = new System.Drawing.Point(753, 295);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(105, 28);
            this.labelControl17.TabIndex = 86;
            this.labelControl17.Text = "Trans. Value";
            this.labelControl17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl17.TextStringID = 936;
            // 
            // labelControl19
            // 
            this.labelControl19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl19.Location = new System.Drawing.Point(753, 327);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(105, 28);
            this.labelControl19.TabIndex = 86;
            this.labelControl19.Text = "Book Value";
            this.labelControl19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl19.TextStringID = 937;
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl20.Location = new System.Drawing.Point(753, 359);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(105, 28);
            this.labelControl20.TabIndex = 86;
            this.labelControl20.Text = "Qty. Value";
            this.labelControl20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl20.TextStringID = 938;
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl21.Location = new System.Drawing.Point(753, 391);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(105, 28);
            this.labelControl21.TabIndex = 86;
            this.labelControl21.Text = "Book Qty";
            this.labelControl21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl21.TextStringID = 939;
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl22.AutoSize = true;
            this.labelControl22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl22.Location = new System.Drawing.Point(741, 268);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(83, 14);
            this.labelControl22.TabIndex = 89;
            this.labelControl22.Text = "CREDIT AMOUNT";
            this.labelControl22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl22.TextDoubleRows = false;
            this.labelControl22.TextStringID = 947;
            // 
            // cbTranOamount
            // 
            this.cbTranOamount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTranOamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbTranOamount.Location = new System.Drawing.Point(864, 299);
            this.cbTranOamount.Name = "cbTranOamount";
            this.cbTranOamount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbTranOamount.OldValue = null;
            this.cbTranOamount.Size = new System.Drawing.Size(140, 20);
            this.cbTranOamount.TabIndex = 14;
            this.cbTranOamount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cbTranOamount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.cbTranOamount.Value = ((object)(resources.GetObject("cbTranOamount.Value")));
            // 
            // cbLocalAmount
            // 
            this.cbLocalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLocalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbLocalAmount.Location = new System.Drawing.Point(864, 331);
            this.cbLocalAmount.Name = "cbLocalAmount";
            this.cbLocalAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbLocalAmount.OldValue = null;
            this.cbLocalAmount.Size = new System.Drawing.Size(140, 20);
            this.cbLocalAmount.TabIndex = 15;
            this.cbLocalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cbLocalAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.cbLocalAmount.Value = ((object)(resources.GetObject("cbLocalAmount.Value")));
            // 
            // cbQtyAmount
            // 
            this.cbQtyAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbQtyAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbQtyAmount.Location = new System.Drawing.Point(864, 363);
            this.cbQtyAmount.Name = "cbQtyAmount";
            this.cbQtyAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbQtyAmount.OldValue = null;
            this.cbQtyAmount.Size = new System.Drawing.Size(140, 20);
            this.cbQtyAmount.TabIndex = 16;
            this.cbQtyAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cbQtyAmount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.cbQtyAmount.Value = ((object)(resources.GetObject("cbQtyAmount.Value")));
            // 
            // cbTranNamount
            // 
            this.cbTranNamount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTranNamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbTranNamount.Location = new System.Drawing.Point(864, 395);
            this.cbTranNamount.Name = "cbTranNamount";
            this.cbTranNamount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbTranNamount.OldValue = null;
            this.cbTranNamount.Size = new System.Drawing.Size(140, 20);
            this.cbTranNamount.TabIndex = 17;
            this.cbTranNamount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cbTranNamount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.cbTranNamount.Value = ((object)(resources.GetObject("cbTranNamount.Value")));
            // 
            // totalCreditAmount
            // 
            this.totalCreditAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totalCreditAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.totalCreditAmount.ForeColor = System.Drawing.Color.Blue;
            this.totalCreditAmount.Location = new System.Drawing.Point(301, 662);
            this.totalCreditAmount.Name = "totalCreditAmount";
            this.totalCreditAmount.Size = new System.Drawing.Size(703, 28);
            this.totalCreditAmount.TabIndex = 89;
            this.totalCreditAmount.Text = "VND 150.000 x 1256,53";
            this.totalCreditAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.totalCreditAmount.TextStringID = 944;
            // 
            // spaceDashLine
            // 
            this.spaceDashLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spaceDashLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.spaceDashLine.Location = new System.Drawing.Point(-1, 277);
            this.spaceDashLine.Name = "spaceDashLine";
            this.spaceDashLine.Size = new System.Drawing.Size(1019, 7);
            this.spaceDashLine.TabIndex = 91;
            this.spaceDashLine.TabStop = false;
            // 
            // totalDebitAmount
            // 
            this.totalDebitAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.totalDebitAmount.BackColor = System.Drawing.SystemColors.Control;
            this.totalDebitAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.totalDebitAmount.Enabled = false;
            this.totalDebitAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.totalDebitAmount.ForeColor = System.Drawing.Color.Blue;
            this.totalDebitAmount.Location = new System.Drawing.Point(301, 559);
            this.totalDebitAmount.Name = "totalDebitAmount";
            this.totalDebitAmount.OldValue = null;
            this.totalDebitAmount.Size = new System.Drawing.Size(473, 13);
            this.totalDebitAmount.TabIndex = 114;
            this.totalDebitAmount.TargetTranslatorTextBox = null;
            this.totalDebitAmount.Value = ((object)(resources.GetObject("totalDebitAmount.Value")));
            // 
            // cbQty
            // 
            this.cbQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbQty.InputMask = "";
            this.cbQty.Location = new System.Drawing.Point(133, 531);
            this.cbQty.Name = "cbQty";
            this.cbQty.OldValue = null;
            this.cbQty.Size = new System.Drawing.Size(50, 20);
            this.cbQty.TabIndex = 20;
            this.cbQty.TargetTranslatorTextBox = null;
            this.cbQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cbQty.Value = ((object)(resources.GetObject("cbQty.Value")));
            this.cbQty.Validated += new System.EventHandler(this.CbQty_Validated);
            this.cbQty.Enter += new System.EventHandler(this.CbQty_Enter);
            // 
            // cbUnitDescription
            // 
            this.cbUnitDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbUnitDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbUnitDescription.Location = new System.Drawing.Point(133, 595);
            this.cbUnitDescription.Name = "cbUnitDescription";
            this.cbUnitDescription.OldValue = null;
            this.cbUnitDescription.Size = new System.Drawing.Size(162, 20);
            this.cbUnitDescription.TabIndex = 23;
            this.cbUnitDescription.TargetTranslatorTextBox = null;
            this.cbUnitDescription.Value = ((object)(resources.GetObject("cbUnitDescription.Value")));
            // 
            // cbUnitRate
            // 
            this.cbUnitRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbUnitRate.Location = new System.Drawing.Point(133, 563);
            this.cbUnitRate.Name = "cbUnitRate";
            this.cbUnitRate.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUnitRate.OldValue = null;
            this.cbUnitRate.ReadOnly = true;
            this.cbUnitRate.Size = new System.Drawing.Size(162, 20);
            this.cbUnitRate.TabIndex = 22;
            this.cbUnitRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cbUnitRate.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.cbUnitRate.Value = ((object)(resources.GetObject("cbUnitRate.Value")));
            this.cbUnitRate.Enter += new System.EventHandler(this.CbUnitRate_Enter);
            // 
            // cbChietKhau
            // 
            this.cbChietKhau.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbChietKhau.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbChietKhau.Location = new System.Drawing.Point(864, 627);
            this.cbChietKhau.Name = "cbChietKhau";
            this.cbChietKhau.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbChietKhau.OldValue = null;
            this.cbChietKhau.Size = new System.Drawing.Size(140, 20);
            this.cbChietKhau.TabIndex = 27;
            this.cbChietKhau.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cbChietKhau.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.cbChietKhau.Value = ((object)(resources.GetObject("cbChietKhau.Value")));
            // 
            // cbThueVAT
            // 
            this.cbThueVAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbThueVAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbThueVAT.Location = new System.Drawing.Point(864, 595);
            this.cbThueVAT.Name = "cbThueVAT";
            this.cbThueVAT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbThueVAT.OldValue = null;
            this.cbThueVAT.Size = new System.Drawing.Size(140, 20);
            this.cbThueVAT.TabIndex = 26;
            this.cbThueVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cbThueVAT.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.cbThueVAT.Value = ((object)(resources.GetObject("cbThueVAT.Value")));
            // 
            // cbVATamount
            // 
            this.cbVATamount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVATamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbVATamount.Location = new System.Drawing.Point(864, 563);
            this.cbVATamount.Name = "cbVATamount";
            this.cbVATamount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbVATamount.OldValue = null;
            this.cbVATamount.Size = new System.Drawing.Size(140, 20);
            this.cbVATamount.TabIndex = 25;
            this.cbVATamount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cbVATamount.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.cbVATamount.Value = ((object)(resources.GetObject("cbVATamount.Value")));
            // 
            // cbUnitCost
            // 
            this.cbUnitCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbUnitCost.Location = new System.Drawing.Point(184, 531);
            this.cbUnitCost.Name = "cbUnitCost";
            this.cbUnitCost.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUnitCost.OldValue = null;
            this.cbUnitCost.Size = new System.Drawing.Size(111, 20);
            this.cbUnitCost.TabIndex = 21;
            this.cbUnitCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cbUnitCost.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.cbUnitCost.Value = ((object)(resources.GetObject("cbUnitCost.Value")));
            this.cbUnitCost.Validated += new System.EventHandler(this.CbUnitCost_Validated);
            // 
            // cbfile_number
            // 
            this.cbfile_number.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbfile_number.DisabledForeColor = System.Drawing.Color.Empty;
            this.cbfile_number.EmptyIsValid = true;
            this.cbfile_number.FieldDisplay = "ITEM_NAME";
            this.cbfile_number.FieldName = "";
            this.cbfile_number.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbfile_number.FoundIsValid = true;
            this.cbfile_number.Location = new System.Drawing.Point(133, 467);
            this.cbfile_number.MaxLength = 32;
            this.cbfile_number.Name = "cbfile_number";
            this.cbfile_number.OldValue = null;
            this.cbfile_number.Size = new System.Drawing.Size(162, 20);
            this.cbfile_number.TabIndex = 18;
            this.cbfile_number.TableName = "ITEMS";
            this.cbfile_number.TargetTranslatorTextBox = null;
            this.cbfile_number.TextDisplay = this.cbUnitDescription2;
            this.cbfile_number.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.cbfile_number.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.cbfile_number.Value = ((object)(resources.GetObject("cbfile_number.Value")));
            // 
            // cbpartiesAndSubsidiariesDescription
            // 
            this.cbpartiesAndSubsidiariesDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbpartiesAndSubsidiariesDescription.BackColor = System.Drawing.SystemColors.Control;
            this.cbpartiesAndSubsidiariesDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbpartiesAndSubsidiariesDescription.Enabled = false;
            this.cbpartiesAndSubsidiariesDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbpartiesAndSubsidiariesDescription.ForeColor = System.Drawing.Color.Blue;
            this.cbpartiesAndSubsidiariesDescription.Location = new System.Drawing.Point(301, 503);
            this.cbpartiesAndSubsidiariesDescription.Name = "cbpartiesAndSubsidiariesDescription";
            this.cbpartiesAndSubsidiariesDescription.OldValue = null;
            this.cbpartiesAndSubsidiariesDescription.Size = new System.Drawing.Size(703, 13);
            this.cbpartiesAndSubsidiariesDescription.TabIndex = 107;
            this.cbpartiesAndSubsidiariesDescription.TargetTranslatorTextBox = null;
            this.cbpartiesAndSubsidiariesDescription.Value = ((object)(resources.GetObject("cbpartiesAndSubsidiariesDescription.Value")));
            // 
            // cbUnitDescription2
            // 
            this.cbUnitDescription2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbUnitDescription2.BackColor = System.Drawing.SystemColors.Control;
            this.cbUnitDescription2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbUnitDescription2.Enabled = false;
            this.cbUnitDescription2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbUnitDescription2.ForeColor = System.Drawing.Color.Blue;
            this.cbUnitDescription2.Location = new System.Drawing.Point(301, 471);
            this.cbUnitDescription2.Name = "cbUnitDescription2";
            this.cbUnitDescription2.OldValue = null;
            this.cbUnitDescription2.Size = new System.Drawing.Size(703, 13);
            this.cbUnitDescription2.TabIndex = 108;
            this.cbUnitDescription2.TargetTranslatorTextBox = null;
            this.cbUnitDescription2.Value = ((object)(resources.GetObject("cbUnitDescription2.Value")));
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(753, 623);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(105, 28);
            this.labelControl6.TabIndex = 110;
            this.labelControl6.Text = "Discount";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 368;
            // 
            // labelControl18
            // 
            this.labelControl18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl18.Location = new System.Drawing.Point(12, 527);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(115, 28);
            this.labelControl18.TabIndex = 109;
            this.labelControl18.Text = "Qty.";
            this.labelControl18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl18.TextStringID = 422;
            // 
            // labelControl23
            // 
            this.labelControl23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl23.Location = new System.Drawing.Point(753, 591);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(105, 28);
            this.labelControl23.TabIndex = 111;
            this.labelControl23.Text = "Damp";
            this.labelControl23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl23.TextStringID = 367;
            // 
            // labelControl24
            // 
            this.labelControl24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl24.Location = new System.Drawing.Point(753, 559);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(105, 28);
            this.labelControl24.TabIndex = 113;
            this.labelControl24.Text = "Alco";
            this.labelControl24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl24.TextStringID = 366;
            // 
            // labelControl25
            // 
            this.labelControl25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl25.Location = new System.Drawing.Point(12, 559);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(115, 28);
            this.labelControl25.TabIndex = 112;
            this.labelControl25.Text = "Unit Price";
            this.labelControl25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl25.TextStringID = 335;
            // 
            // cbpartiesAndSubsidiaries
            // 
            this.cbpartiesAndSubsidiaries.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbpartiesAndSubsidiaries.DisabledForeColor = System.Drawing.Color.Empty;
            this.cbpartiesAndSubsidiaries.EmptyIsValid = true;
            this.cbpartiesAndSubsidiaries.FieldDisplay = "NAME";
            this.cbpartiesAndSubsidiaries.FieldName = "";
            this.cbpartiesAndSubsidiaries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbpartiesAndSubsidiaries.FoundIsValid = true;
            this.cbpartiesAndSubsidiaries.Location = new System.Drawing.Point(133, 499);
            this.cbpartiesAndSubsidiaries.MaxLength = 32;
            this.cbpartiesAndSubsidiaries.Name = "cbpartiesAndSubsidiaries";
            this.cbpartiesAndSubsidiaries.OldValue = null;
            this.cbpartiesAndSubsidiaries.Size = new System.Drawing.Size(162, 20);
            this.cbpartiesAndSubsidiaries.TabIndex = 19;
            this.cbpartiesAndSubsidiaries.TableName = "PARTIES_AND_SUBSIDIARIES";
            this.cbpartiesAndSubsidiaries.TargetTranslatorTextBox = null;
            this.cbpartiesAndSubsidiaries.TextDisplay = this.cbpartiesAndSubsidiariesDescription;
            this.cbpartiesAndSubsidiaries.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.cbpartiesAndSubsidiaries.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.cbpartiesAndSubsidiaries.Value = ((object)(resources.GetObject("cbpartiesAndSubsidiaries.Value")));
            this.cbpartiesAndSubsidiaries.Validated += new System.EventHandler(this.CbpartiesAndSubsidiaries_Validated);
            // 
            // labelControl26
            // 
            this.labelControl26.AutoSize = true;
            this.labelControl26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl26.Location = new System.Drawing.Point(10, 435);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(90, 14);
            this.labelControl26.TabIndex = 115;
            this.labelControl26.Text = "FILE INFORMATION";
            this.labelControl26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl26.TextDoubleRows = false;
            this.labelControl26.TextStringID = 951;
            // 
            // labelControl27
            // 
            this.labelControl27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl27.Location = new System.Drawing.Point(12, 463);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(115, 28);
            this.labelControl27.TabIndex = 106;
            this.labelControl27.Text = "Name of the Counterparty";
            this.labelControl27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl27.TextStringID = 425;
            // 
            // cbDeadline
            // 
            this.cbDeadline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbDeadline.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.cbDeadline.Location = new System.Drawing.Point(133, 627);
            this.cbDeadline.Mask = "##/##/####";
            this.cbDeadline.Name = "cbDeadline";
            this.cbDeadline.OldValue = null;
            this.cbDeadline.Size = new System.Drawing.Size(162, 20);
            this.cbDeadline.TabIndex = 24;
            this.cbDeadline.Value = ((object)(resources.GetObject("cbDeadline.Value")));
            // 
            // labelControl28
            // 
            this.labelControl28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl28.Location = new System.Drawing.Point(12, 623);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(115, 28);
            this.labelControl28.TabIndex = 95;
            this.labelControl28.Text = "Payment Deadline";
            this.labelControl28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl28.TextStringID = 360;
            // 
            // labelControl29
            // 
            this.labelControl29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl29.Location = new System.Drawing.Point(12, 591);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(115, 28);
            this.labelControl29.TabIndex = 96;
            this.labelControl29.Text = "Unit Name";
            this.labelControl29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl29.TextStringID = 359;
            // 
            // labelControl30
            // 
            this.labelControl30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl30.Location = new System.Drawing.Point(12, 495);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(115, 28);
            this.labelControl30.TabIndex = 105;
            this.labelControl30.Text = "Item Code";
            this.labelControl30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl30.TextStringID = 344;
            // 
            // spaceSlash
            // 
            this.spaceSlash.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spaceSlash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.spaceSlash.Location = new System.Drawing.Point(-1, 444);
            this.spaceSlash.Name = "spaceSlash";
            this.spaceSlash.Size = new System.Drawing.Size(1019, 7);
            this.spaceSlash.TabIndex = 117;
            this.spaceSlash.TabStop = false;
            // 
            // FormCDKTNBEditor
            // 
            this.AddTitleText = "ADDITIONAL OPENING STOCK";
            this.ClientSize = new System.Drawing.Size(1016, 698);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.spaceSlash);
            this.Controls.Add(this.cbQty);
            this.Controls.Add(this.cbUnitDescription);
            this.Controls.Add(this.cbUnitRate);
            this.Controls.Add(this.cbChietKhau);
            this.Controls.Add(this.cbThueVAT);
            this.Controls.Add(this.cbVATamount);
            this.Controls.Add(this.cbUnitCost);
            this.Controls.Add(this.cbfile_number);
            this.Controls.Add(this.cbpartiesAndSubsidiariesDescription);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.cbUnitDescription2);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.cbpartiesAndSubsidiaries);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.cbDeadline);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.cbTranNamount);
            this.Controls.Add(this.dbTranNamount);
            this.Controls.Add(this.cbQtyAmount);
            this.Controls.Add(this.dbQtyAmount);
            this.Controls.Add(this.cbLocalAmount);
            this.Controls.Add(this.dbLocalAmount);
            this.Controls.Add(this.cbTranOamount);
            this.Controls.Add(this.dbTranOamount);
            this.Controls.Add(this.cbcounterDescription);
            this.Controls.Add(this.cbcounter_number);
            this.Controls.Add(this.totalCreditAmount);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.dbitemDescription);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.cbitem_number);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.approach);
            this.Controls.Add(this.description);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.cbitemDescription);
            this.Controls.Add(this.itemDescription);
            this.Controls.Add(this.item_number);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.dbitem_number);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.tranCurrencyCode);
            this.Controls.Add(this.exchangeRateOfBook);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.voucherNo);
            this.Controls.Add(this.voucherDate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.spaceDashLine);
            this.Controls.Add(this.totalDebitAmount);
            this.EditTitleText = "ADDITIONAL OPENING STOCK";
            this.Name = "FormCDKTNBEditor";
            this.Text = "ADDITIONAL OPENING STOCK";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.totalDebitAmount, 0);
            this.Controls.SetChildIndex(this.spaceDashLine, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.voucherDate, 0);
            this.Controls.SetChildIndex(this.voucherNo, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.exchangeRateOfBook, 0);
            this.Controls.SetChildIndex(this.tranCurrencyCode, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.dbitem_number, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.item_number, 0);
            this.Controls.SetChildIndex(this.itemDescription, 0);
            this.Controls.SetChildIndex(this.cbitemDescription, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.description, 0);
            this.Controls.SetChildIndex(this.approach, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.cbitem_number, 0);
            this.Controls.SetChildIndex(this.labelControl17, 0);
            this.Controls.SetChildIndex(this.labelControl14, 0);
            this.Controls.SetChildIndex(this.dbitemDescription, 0);
            this.Controls.SetChildIndex(this.labelControl19, 0);
            this.Controls.SetChildIndex(this.labelControl15, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.labelControl20, 0);
            this.Controls.SetChildIndex(this.labelControl16, 0);
            this.Controls.SetChildIndex(this.labelControl12, 0);
            this.Controls.SetChildIndex(this.labelControl21, 0);
            this.Controls.SetChildIndex(this.labelControl22, 0);
            this.Controls.SetChildIndex(this.totalCreditAmount, 0);
            this.Controls.SetChildIndex(this.cbcounter_number, 0);
            this.Controls.SetChildIndex(this.cbcounterDescription, 0);
            this.Controls.SetChildIndex(this.dbTranOamount, 0);
            this.Controls.SetChildIndex(this.cbTranOamount, 0);
            this.Controls.SetChildIndex(this.dbLocalAmount, 0);
            this.Controls.SetChildIndex(this.cbLocalAmount, 0);
            this.Controls.SetChildIndex(this.dbQtyAmount, 0);
            this.Controls.SetChildIndex(this.cbQtyAmount, 0);
            this.Controls.SetChildIndex(this.dbTranNamount, 0);
            this.Controls.SetChildIndex(this.cbTranNamount, 0);
            this.Controls.SetChildIndex(this.labelControl29, 0);
            this.Controls.SetChildIndex(this.labelControl28, 0);
            this.Controls.SetChildIndex(this.cbDeadline, 0);
            this.Controls.SetChildIndex(this.labelControl27, 0);
            this.Controls.SetChildIndex(this.labelControl30, 0);
            this.Controls.SetChildIndex(this.cbpartiesAndSubsidiaries, 0);
            this.Controls.SetChildIndex(this.labelControl25, 0);
            this.Controls.SetChildIndex(this.cbUnitDescription2, 0);
            this.Controls.SetChildIndex(this.labelControl24, 0);
            this.Controls.SetChildIndex(this.labelControl23, 0);
            this.Controls.SetChildIndex(this.labelControl18, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.cbpartiesAndSubsidiariesDescription, 0);
            this.Controls.SetChildIndex(this.cbfile_number, 0);
            this.Controls.SetChildIndex(this.cbUnitCost, 0);
            this.Controls.SetChildIndex(this.cbVATamount, 0);
            this.Controls.SetChildIndex(this.cbThueVAT, 0);
            this.Controls.SetChildIndex(this.cbChietKhau, 0);
            this.Controls.SetChildIndex(this.cbUnitRate, 0);
            this.Controls.SetChildIndex(this.cbUnitDescription, 0);
            this.Controls.SetChildIndex(this.cbQty, 0);
            this.Controls.SetChildIndex(this.spaceSlash, 0);
            this.Controls.SetChildIndex(this.labelControl26, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The ValueChanged guard skips the update when focus merely passes through. The base-class
        /// currency is updated first, and then the rate box is refreshed from the base-class
        /// ExchangeRateOfBook, so both show the state the base class now holds.
        /// </summary>
        private void TranCurrencyCode_Validated(object sender, EventArgs e)
        {
            if (!tranCurrencyCode.ValueChanged) return;
            TranCurrencyCode = tranCurrencyCode.Text;
            exchangeRateOfBook.Value = ExchangeRateOfBook;
        }
        /// <summary>
        /// Copies a rate the user typed into the base-class property, which OnSave later reads
        /// through ExchangeRate. It is skipped when the value is unchanged.
        /// </summary>
        private void ExchangeRateOfBook_Validated(object sender, EventArgs e)
        {
            if (!exchangeRateOfBook.ValueChanged) return;
            ExchangeRateOfBook = (decimal)exchangeRateOfBook.Value;
        }
        /// <summary>
        /// The counter code is only meaningful once a credit account is chosen. With no account,
        /// focus is sent back to cbitem_number before this field can be used.
        /// </summary>
        private void CBcounter_number_Enter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cbitem_number.Text))
            {
                cbitem_number.Focus();
                return;
            }
            // Looks up the credit account row so its LAST_LEVEL flag can be tested; the flag is
            // compared as text "1".
            DataRow dr = NorvaVel.NorvaVel.SelectDataRow(false, "ITEM_ACCOUNT", "ITEM_NUMBER", cbitem_number.Text, null);
            // For any account whose LAST_LEVEL is not "1", the code and its description are
            // cleared and the field is locked. This keeps a stale counter from being saved, and
            // OnSave only requires a counter when LAST_LEVEL is "1".
            if (dr["LAST_LEVEL"].ToString() != "1")
            {
                cbcounter_number.Value = DBNull.Value;
                cbcounterDescription.Value = DBNull.Value;
                cbcounter_number.ReadOnly = true;
                return;
            }
            cbcounter_number.ReadOnly = false;
        }
        /// <summary>
        /// The order matters. CalculationQty first rebuilds the unit list for the new record. cbQty
        /// is then set to the base unit, and only after that does CalculationSumAmmount run,
        /// because it matches cbQty.Value against the UNIT_RATE fields.
        /// </summary>
        private void CbpartiesAndSubsidiaries_Validated(object sender, EventArgs e)
        {
            if (!cbpartiesAndSubsidiaries.ValueChanged) return;
            CalculationQty();
            cbQty.Value = cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE");
            // In double-column mode the second unit name is shown; otherwise the base unit name is
            // repeated.
            totalDebitAmount.Value = EZInstance.DoubleQuantityColumns ? cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE02") : cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE");
            CalculationSumAmmount();
        }
        
        /// <summary>
        /// Changing the unit changes which RATE0n field applies, so the derived unit rate is
        /// recomputed.
        /// </summary>
        private void CbQty_Validated(object sender, EventArgs e)
        {
            if (!cbQty.ValueChanged) return;
            CalculationSumAmmount();
        }
        /// <summary>
        /// A new cost changes cbUnitRate, which is cost times or divided by CalculationRate.
        /// </summary>
        private void CbUnitCost_Validated(object sender, EventArgs e)
        {
            if (!cbUnitCost.ValueChanged) return;
            CalculationSumAmmount();
        }

        /// <summary>
        /// Loads every control from LocalCurrentRow. Assigning Value here does not raise the
        /// Validated handlers, so the dependent values are copied from the row instead of
        /// recomputed.
        /// </summary>
        public override void OnShow()
        {
            voucherDate.Value = LocalCurrentRow["VOUCHER_DATE"];
            voucherNo.Value = LocalCurrentRow["VOUCHER_NUMBER"];
            tranCurrencyCode.Value = LocalCurrentRow["TRAN_CURRENCY_CODE"];
            exchangeRateOfBook.Value = LocalCurrentRow["EXCHANGE_RATE_OF_BOOK"];
            dbitem_number.Value = LocalCurrentRow["DBITEM_NUMBER"];
            itemDescription.Value = LocalCurrentRow["DBITEM_DESCRIPTION"];
            // The DEBIT_ACCOUNT column feeds item_number, and ITEM_DESCRIPTION feeds
            // cbitemDescription; OnSave writes the same pairs back.
            item_number.Value = LocalCurrentRow["DEBIT_ACCOUNT"];
            cbitemDescription.Value = LocalCurrentRow["ITEM_DESCRIPTION"];
            description.Value = LocalCurrentRow["DESCRIPTION"];
            approach.Value = LocalCurrentRow["APPROACH"];
            cbitem_number.Value = LocalCurrentRow["CBITEM_NUMBER"];
            dbitemDescription.Value = LocalCurrentRow["CBITEM_DESCRIPTION"];
            cbcounter_number.Value = LocalCurrentRow["CBCOUNTER_NUMBER"];
            cbcounterDescription.Value = LocalCurrentRow["CBCOUNTER_DESCRIPTION"];
            dbTranOamount.Value = LocalCurrentRow["DB_TRAN_OAMOUNT"];
            dbLocalAmount.Value = LocalCurrentRow["DB_LOCAL_AMOUNT"];
            dbQtyAmount.Value = LocalCurrentRow["DB_QTY_AMOUNT"];
            dbTranNamount.Value = LocalCurrentRow["DB_TRAN_NAMOUNT"];
            cbTranOamount.Value = LocalCurrentRow["CB_TRAN_OAMOUNT"];
            cbLocalAmount.Value = LocalCurrentRow["CB_LOCAL_AMOUNT"];
            cbQtyAmount.Value = LocalCurrentRow["CB_QTY_AMOUNT"];
            cbTranNamount.Value = LocalCurrentRow["CB_TRAN_NAMOUNT"];
            cbfile_number.Value = LocalCurrentRow["FILE_NUMBER"];
            cbUnitDescription2.Value = LocalCurrentRow["FILE_DESCRIPTION"];
            cbpartiesAndSubsidiaries.Value = LocalCurrentRow["PARTIES_AND_SUBSIDIARIES_ID"];
            cbpartiesAndSubsidiariesDescription.Value = LocalCurrentRow["NAME"];
            cbQty.Value = LocalCurrentRow["QTY"];
            // In double-column mode the second unit name is taken from the current lookup record
            // rather than from the stored row.
            totalDebitAmount.Value = EZInstance.DoubleQuantityColumns ? cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE02") : LocalCurrentRow["UNIT_RATE02"];
            // Needs CALCULATION_RATE to hold a decimal; a DBNull there would make this cast throw.
            CalculationRate = (decimal)LocalCurrentRow["CALCULATION_RATE"];
            // The UNIT_COST and UNIT_RATE columns swap controls depending on
            // DoubleQuantityColumns. This exactly mirrors the mapping in OnSave, so a value
            // round-trips to the same column.
            cbUnitCost.Value = EZInstance.DoubleQuantityColumns ? LocalCurrentRow["UNIT_COST"] : LocalCurrentRow["UNIT_RATE"];
            cbUnitRate.Value = EZInstance.DoubleQuantityColumns ? LocalCurrentRow["UNIT_RATE"] : LocalCurrentRow["UNIT_COST"];
            cbUnitDescription.Value = LocalCurrentRow["UNIT_DESCRIPTION"];
            cbDeadline.Value = LocalCurrentRow["PAYMENT_DEADLINE"];
            cbVATamount.Value = LocalCurrentRow["VAT_AMOUNT"];
            cbThueVAT.Value = LocalCurrentRow["VAT_RATE"];
            cbChietKhau.Value = LocalCurrentRow["OTHER_DISCOUNT"];
            // Syncs the base-class currency and rate with the loaded values, because the Validated
            // handlers that normally do this did not fire.
            TranCurrencyCode = tranCurrencyCode.Text;
            ExchangeRateOfBook = exchangeRateOfBook.NumericValue;
            // Re-applies the read-only rule for cbUnitRate that fits the loaded record and mode.
            CbUnitRate_Validated();
        }
        protected override void OnReset()
        {
            // Only a new entry is cleared; in edit mode the values loaded by OnShow are kept.
            if (NewChecked)
            {
                // The default date is the day before the opening date, which passes OnSave's rule
                // that the voucher date be strictly earlier than OpeningDateOfEnterprise.
                voucherDate.Value = EZInstance.OpeningDateOfEnterprise.AddDays(-1);
                voucherNo.Value = DBNull.Value;
                tranCurrencyCode.Value = EZInstance.DefaultCurrency;
                exchangeRateOfBook.Value = 1;
                dbTranOamount.Value = 0;
                dbLocalAmount.Value = 0;
                dbQtyAmount.Value = 0;
                dbTranNamount.Value = 0;
                cbTranOamount.Value = 0;
                cbLocalAmount.Value = 0;
                cbQtyAmount.Value = 0;
                cbTranNamount.Value = 0;
                cbfile_number.Value = string.Empty;
                cbUnitDescription2.Value = string.Empty;
                cbpartiesAndSubsidiaries.Value = string.Empty;
                cbpartiesAndSubsidiariesDescription.Value = string.Empty;
                // The unit box stays locked until a record is chosen and CalculationQty unlocks
                // it.
                cbQty.ResetValue();
                cbQty.ReadOnly = true;
                totalDebitAmount.Value = string.Empty;
                // Back to the base-unit factor, matching the empty unit selection.
                CalculationRate = 1;
                cbUnitCost.Value = 0;
                cbUnitRate.Value = 0;
                cbUnitDescription.Value = DBNull.Value;
                cbDeadline.Value = DBNull.Value;
                cbVATamount.Value = 0;
                cbThueVAT.Value = 0;
                cbChietKhau.Value =0;
                // The base-class currency is reset too, so later rate lookups start from the
                // default currency.
                TranCurrencyCode = EZInstance.DefaultCurrency;
            }
        }
        public override bool OnSave()
        {
            // Saving is refused while the ending date is on or after the opening date.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The DBNull test comes first so that, through short-circuit evaluation, the DateTime
            // cast is never reached on an empty date. A date equal to the opening date is also
            // rejected.
            if ((voucherDate.Value.Equals(DBNull.Value)) || ((DateTime)voucherDate.Value >= EZInstance.OpeningDateOfEnterprise))
            {
                MessageBox.Show(EZInstance.GetTextString(161) + " " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #region GENERAL
            if (string.IsNullOrEmpty(cbitem_number.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Repeats the lookup from CBcounter_number_Enter so that a leaf account (LAST_LEVEL
            // "1") cannot be saved without a counter.
            var dr = NorvaVel.NorvaVel.SelectDataRow(false, "ITEM_ACCOUNT", "ITEM_NUMBER", cbitem_number.Text, null);
            if (dr["LAST_LEVEL"].ToString() == "1" && string.IsNullOrEmpty(cbcounter_number.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Rejected only when all five amounts are zero; a single nonzero value lets the save
            // continue.
            if (dbTranOamount.NumericValue == 0 && dbLocalAmount.NumericValue == 0 && cbTranOamount.NumericValue == 0 && cbLocalAmount.NumericValue == 0 && cbUnitCost.NumericValue == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(163), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #endregion
            // A new entry gets a fresh row, while an edit writes straight into LocalCurrentRow.
            DataRow row = NewChecked ? LocalTable.NewRow() : LocalCurrentRow;
            if (NewChecked)
            {
                // Enterprise and master order are set only once, on creation; an existing row
                // keeps its MASTER_ORDER.
                row["ENTERPRISE_ID"] = EZInstance.Subsidiary;
                row["MASTER_ORDER"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
            }
            // Records which voucher was saved, for use by the base class.
            SavedMasterOrder = row["MASTER_ORDER"];
            row["VOUCHER_DATE"] = voucherDate.Value;
            row["VOUCHER_NUMBER"] = voucherNo.Value;
            row["TRAN_CURRENCY_CODE"] = tranCurrencyCode.Value;
            row["EXCHANGE_RATE_OF_BOOK"] = exchangeRateOfBook.Value;
            // Stored from the base-class ExchangeRate, not from the rate box.
            row["EXCHANGE_RATE"] = ExchangeRate;
            row["DBITEM_NUMBER"] = dbitem_number.Value;
            row["DBITEM_DESCRIPTION"] = itemDescription.Value;
            row["DEBIT_ACCOUNT"] = item_number.Value;
            row["ITEM_DESCRIPTION"] = cbitemDescription.Value;
            row["DESCRIPTION"] = description.Value;
            row["APPROACH"] = approach.Value;
            row["CBITEM_NUMBER"] = cbitem_number.Value;
            row["CBITEM_DESCRIPTION"] = dbitemDescription.Value;
            row["CBCOUNTER_NUMBER"] = cbcounter_number.Value;
            row["CBCOUNTER_DESCRIPTION"] = cbcounterDescription.Value;
            row["DB_TRAN_OAMOUNT"] = dbTranOamount.Value;
            row["DB_LOCAL_AMOUNT"] = dbLocalAmount.Value;
            row["DB_QTY_AMOUNT"] = dbQtyAmount.Value;
            row["DB_TRAN_NAMOUNT"] = dbTranNamount.Value;
            row["CB_TRAN_OAMOUNT"] = cbTranOamount.Value;
            row["CB_LOCAL_AMOUNT"] = cbLocalAmount.Value;
            row["CB_QTY_AMOUNT"] = cbQtyAmount.Value;
            row["CB_TRAN_NAMOUNT"] = cbTranNamount.Value;
            row["FILE_NUMBER"] = cbfile_number.Value;
            row["FILE_DESCRIPTION"] = cbUnitDescription2.Value;
            row["PARTIES_AND_SUBSIDIARIES_ID"] = cbpartiesAndSubsidiaries.Value;
            row["NAME"] = cbpartiesAndSubsidiariesDescription.Value;
            row["QTY"] = cbQty.Value;
            row["UNIT_RATE02"] = totalDebitAmount.Value;
            row["CALCULATION_RATE"] = CalculationRate;
            // Inverse of the swap in OnShow; keep the two in step when changing either.
            row["UNIT_RATE"] = EZInstance.DoubleQuantityColumns ? cbUnitRate.Value : cbUnitCost.Value;
            row["UNIT_COST"] = EZInstance.DoubleQuantityColumns ? cbUnitCost.Value : cbUnitRate.Value;
            row["UNIT_DESCRIPTION"] = cbUnitDescription.Value;
            row["PAYMENT_DEADLINE"] = cbDeadline.Value;
            row["VAT_AMOUNT"] = cbVATamount.Value;
            row["VAT_RATE"] = cbThueVAT.Value;
            row["OTHER_DISCOUNT"] = cbChietKhau.Value;
            // The row is persisted before it is added to LocalTable. If Save throws, the row is
            // not added and the local table is left unchanged.
            NorvaVel.CDKTNBDataAccess save = new CDKTNBDataAccess();
            save.Save(EZInstance.UserName, NewChecked, row);
            if (NewChecked)
            {
                LocalTable.Rows.Add(row);
            }
            LocalCurrentRow = row;
            // Marks the local table as unchanged, so an edited LocalCurrentRow is not treated as
            // having pending changes.
            LocalTable.AcceptChanges();
            voucherDate.Focus();
            return base.OnSave();
        }
        /// <summary>
        /// Derives CalculationRate from the chosen unit and converts cbUnitCost into cbUnitRate,
        /// rounding to QuantityDecimals with midpoints away from zero.
        /// </summary>
        private void CalculationSumAmmount()
        {
            // Starts at 1 so that a unit matching none of the fields, or a double-column record
            // without a second unit, leaves the factor at 1.
            CalculationRate = 1;
            if (!EZInstance.DoubleQuantityColumns)
            {
                // Units are tested in order UNIT_RATE to UNIT_RATE05 and the first match wins. The
                // base unit keeps factor 1; the others take the matching RATE0n.
                if (cbQty.Value.Equals(cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE")))
                {
                    CalculationRate = 1;
                }
                else if (cbQty.Value.Equals(cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE02")))
                {
                    CalculationRate = (decimal)cbpartiesAndSubsidiaries.GetFieldData("RATE02");
                }
                else if (cbQty.Value.Equals(cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE03")))
                {
                    CalculationRate = (decimal)cbpartiesAndSubsidiaries.GetFieldData("RATE03");
                }
                else if (cbQty.Value.Equals(cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE04")))
                {
                    CalculationRate = (decimal)cbpartiesAndSubsidiaries.GetFieldData("RATE04");
                }
                else if (cbQty.Value.Equals(cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE05")))
                {
                    CalculationRate = (decimal)cbpartiesAndSubsidiaries.GetFieldData("RATE05");
                }
                // A positive rate multiplies and a negative one divides by its absolute value. For
                // example, a cost of 12 with RATE03 = 6 gives 72, and with a rate of -4 gives 3.
                cbUnitRate.Value = decimal.Round(CalculationRate > 0 ? cbUnitCost.NumericValue * CalculationRate : cbUnitCost.NumericValue / Math.Abs(CalculationRate), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            else if (!string.IsNullOrEmpty(cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE02").ToString()))
            {
                CalculationRate = (decimal)cbpartiesAndSubsidiaries.GetFieldData("RATE02");
                cbUnitRate.Value = decimal.Round(CalculationRate > 0 ? cbUnitCost.NumericValue / CalculationRate : cbUnitCost.NumericValue * Math.Abs(CalculationRate), EZInstance.QuantityDecimals, MidpointRounding.AwayFromZero);
            }
            // Re-applies the read-only rule after each recomputation.
            CbUnitRate_Validated();
        }
        private void CbQty_Enter(object sender, EventArgs e)
        {
            // The unit list is rebuilt every time the box is entered, so it follows the current
            // record.
            CalculationQty();
        }
        private void CalculationQty()
        {
            // With no record there are no units to choose, so the box is locked.
            if (string.IsNullOrEmpty(cbpartiesAndSubsidiaries.Text))
            {
                cbQty.ReadOnly = true;
                return;
            }
            // When only one unit applies, it is filled in and locked. This happens in
            // double-column mode, or when there is no second unit.
            if (EZInstance.DoubleQuantityColumns || string.IsNullOrEmpty(cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE02").ToString()))
            {
                cbQty.InputMask = cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE").ToString();
                cbQty.Value = cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE");
                cbQty.ReadOnly = true;
                return;
            }
            string inputMask;
            // Builds a pipe-separated choice list from up to five unit names and skips empty ones.
            // For example, base KG, second BOX and third CARTON give "KG|BOX|CARTON".
            inputMask = (string.IsNullOrEmpty(cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE").ToString()) ? string.Empty : cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE").ToString());
            inputMask += (string.IsNullOrEmpty(cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE02").ToString()) ? string.Empty : "|" + cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE02").ToString());
            inputMask += (string.IsNullOrEmpty(cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE03").ToString()) ? string.Empty : "|" + cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE03").ToString());
            inputMask += (string.IsNullOrEmpty(cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE04").ToString()) ? string.Empty : "|" + cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE04").ToString());
            inputMask += (string.IsNullOrEmpty(cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE05").ToString()) ? string.Empty : "|" + cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE05").ToString());
            cbQty.InputMask = inputMask;
            cbQty.ReadOnly = false;
        }

        private void CbUnitRate_Enter(object sender, EventArgs e)
        {
            // Entering the field re-checks whether it may be edited.
            CbUnitRate_Validated();
        }

        private void CbUnitRate_Validated()
        {
            // In double-column mode the field is editable only when the record has a second unit;
            // otherwise it is zeroed and locked. In single-column mode it is always locked,
            // because CalculationSumAmmount computes it.
            if (EZInstance.DoubleQuantityColumns)
            {
                if (string.IsNullOrEmpty(cbpartiesAndSubsidiaries.GetFieldData("UNIT_RATE02").ToString()))
                {
                    cbUnitRate.Value = 0;
                    cbUnitRate.ReadOnly = true;
                }
                else
                {
                    cbUnitRate.ReadOnly = false;
                }
            }
            else
            {
                cbUnitRate.ReadOnly = true;
            }
        }

    }
}
