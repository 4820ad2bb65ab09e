/*
 * Edits one cost-structure row from the "#CDS" lookup table. OnShow copies the current row's
 * columns into the controls and derives both exchange rates from the stored balances. The
 * Validated handlers keep quantity, the two rates and the local and foreign amounts consistent
 * through Recalculate. OnSave checks the enterprise dates and that a balance exists, writes the
 * controls into a new or the current DataRow, and passes it to CDSDataAccess. Only after a
 * successful save is the row added to LocalTable and its changes accepted.
 */
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
    public class FormCDSEditor : FormOpenningEditor
    {
        private System.ComponentModel.IContainer components;
        private TextControl textControlName;
        private TextSearch textSearchCode;
        private LabelControl labelCode;
        private LabelControl labelLocalSaldo;
        private TextNumeric textNLCAmount;
        private TextNumeric textNQuantity;
        private LabelControl labelQuantity;
        private LabelControl labelParentCompanyName;
        private TextControl textControlBalanceBaseName;
        private TextSearch textSearchBalanceBaseCode;
        private LabelControl labelReport;
        private TextControl textControlReportYouBelong;
        private TextSearch textSearchReportYouBelong;
        private LabelControl labelSaldosDe;
        private TextControl textControlSaldoA;
        private TextSearch textSearchSaldoA;
        private LabelControl labelCodeList;
        private TextOption textOptionClassification;
        private LabelControl labelCodeClassification;
        private LabelControl labelDataBase;
        private TextControl textControlDataBaseName;
        private TextSearch textSearchDataBase;
        /// <summary>
        /// The two rate boxes are never read from or written to the row. OnShow rebuilds them from
        /// the balances through Recalculate(3) and Recalculate(5).
        /// </summary>
        private TextNumeric textExchangeRate;
        private LabelControl labelExchangeRate;
        private TextNumeric textNFCAmount;
        private TextNumeric textForeignExchangeRate;
        private LabelControl labelForeignSaldo;
        private LabelControl labelCBExchangeRate;
        private LabelControl labelParentCompany;
        private TextOption textOptionParentCompany;
        private LabelControl labelCodeParentCompany;
        public FormCDSEditor()
        {
            InitializeComponent();

            // These run after InitializeComponent, so they replace the literal titles the designer
            // code assigns.
            AddTitleText = EZInstance.GetTextString(952);
            EditTitleText = EZInstance.GetTextString(953);
        }
        public override void OnShow(){

            textSearchCode.Value = LocalCurrentRow["CODE"]; // Código
            textControlName.Value = LocalCurrentRow["NAME"]; // Nombre
            textSearchBalanceBaseCode.Value = LocalCurrentRow["BASE_CODE"]; // Base que asigna los Saldos
            // Must follow the code assignment above, because GetFieldData reads the column of the
            // record just looked up.
            textControlBalanceBaseName.Value = textSearchBalanceBaseCode.GetFieldData("NAME"); // Nombre de la Base que asigna los Saldos
            textOptionParentCompany.Value = LocalCurrentRow["REPORT_CODE"]; // Código de Reportes
            textSearchReportYouBelong.Value = LocalCurrentRow["CDS_PARENT"]; // Estructura sobre la que reporta
            textControlReportYouBelong.Value = textSearchReportYouBelong.GetFieldData("NAME"); // Nombre de la Estructura sobre la que reporta
            textSearchSaldoA.Value = LocalCurrentRow["CB_TAKEN_FROM"]; // Tomar saldos de
            // This search box uses the "#CB" table and displays its PARENT_CODE column, not NAME.
            textControlSaldoA.Value = textSearchSaldoA.GetFieldData("PARENT_CODE"); // Padre del Tomar saldos de
            textOptionClassification.Value = LocalCurrentRow["DEFAULT_CLASSIFICATION"]; // Clasifica Por Defecto
            textSearchDataBase.Value = LocalCurrentRow["CODE_NAME"]; // Clave Fiscal
            textControlDataBaseName.Value = textSearchDataBase.GetFieldData("NAME"); // Nombre de la Clave Fiscal
            textNQuantity.Value = LocalCurrentRow["BALANCE"]; // Saldo
            textNLCAmount.Value = LocalCurrentRow["LC_BALANCE"]; // Saldo en Moneda Local
            textNFCAmount.Value = LocalCurrentRow["FC_BALANCE"]; // Saldo en Moneda Extranjera
            // Derives rates from the loaded balances. For example, BALANCE 100 and LC_BALANCE 2050
            // give a local rate of 20.5, rounded to LCPriceDecimals. When BALANCE is 0, both rates
            // keep their previous values.
            Recalculate(3);
            Recalculate(5);

        }

        protected override void OnReset() {
            // Only in new mode are the fiscal key and all numeric fields cleared. Code, name,
            // base, report and classification fields keep whatever they held.
            if(NewChecked) {
                textSearchDataBase.Value = string.Empty; // CODE_NAME
                textControlDataBaseName.Value = string.Empty; // NAME
                textNQuantity.Value = 0; // BALANCE
                textExchangeRate.Value = 0; // EXCHANGE_RATE
                textNLCAmount.Value = 0; // LC_BALANCE
                textForeignExchangeRate.Value = 0; // FOREIGN_EXCHANGE_RATE
                textNFCAmount.Value = 0; // FC_BALANCE
            }
        }

        public override bool OnSave(){
            // Returns false before any row is touched.
            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise) { // La Empresa está dada de baja
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            // Blocks only when both are zero. A zero quantity with a nonzero local amount passes,
            // and the foreign amount is not checked.
            if (textNQuantity.NumericValue == 0 && textNLCAmount.NumericValue == 0) { // Falta el Saldo que Guardar
                MessageBox.Show(EZInstance.GetTextString(165), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            System.Data.DataRow dataRow;

            // A new row is detached and gets SBSD_CLIENT only here. An edited row is the live
            // LocalCurrentRow, so the assignments below change it in place even if Save then
            // fails.
            if (NewChecked) {
                dataRow = LocalTable.NewRow();
                dataRow["SBSD_CLIENT"] = EZInstance.Subsidiary;
            }
            else { dataRow = LocalCurrentRow; }

            dataRow["CODE"] = textSearchCode.Value;
            dataRow["NAME"] = textControlName.Value;
            dataRow["BASE_CODE"] = textSearchBalanceBaseCode.Value;
            dataRow["REPORT_CODE"] = textOptionParentCompany.Value;
            dataRow["CDS_PARENT"] = textSearchReportYouBelong.Value;
            dataRow["CB_TAKEN_FROM"] = textSearchSaldoA.Value;
            dataRow["DEFAULT_CLASSIFICATION"] = textOptionClassification.Value;
            dataRow["CODE_NAME"] = textSearchDataBase.Value;
            dataRow["BALANCE"] = textNQuantity.Value;
            dataRow["LC_BALANCE"] = textNLCAmount.Value;
            dataRow["FC_BALANCE"] =  textNFCAmount.Value;

            //save to database
            CDSDataAccess bpda = new CDSDataAccess();
            //save
            if (bpda.Save(NewChecked,  dataRow) == -1) {
                // On failure a new row is never added to LocalTable, and nothing is accepted.
                MessageBox.Show(EZInstance.GetTextString(166), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop); // No se puede guardar este registro
                return false;
            }
            // Read after Save returns, so it holds whatever value the row carries once saved.
            SavedMasterOrder = dataRow["CB_AUTO_NUMBER"];


            //update local table
            if (NewChecked) {
                LocalTable.Rows.Add(dataRow);
            }
            LocalCurrentRow = dataRow;

            // Marks every row in the table unchanged, including the one just added.
            LocalTable.AcceptChanges();
            textSearchCode.Focus();
            return base.OnSave();
        }

        /// <summary>
        /// Modes 1, 2 and 4 multiply quantity by a rate to get an amount. Modes 3 and 5 divide an
        /// amount by quantity to get a rate. Mode 1 updates both amounts, 2 only local, 4 only
        /// foreign. Any other value does nothing. With AwayFromZero, quantity 10 and rate 0.2345
        /// give 2.345, which becomes 2.35 at 2 decimals.
        /// </summary>
        private void Recalculate(int qty) {
            if (qty == 1) {
                textNLCAmount.Value = System.Decimal.Round(textNQuantity.NumericValue * textExchangeRate.NumericValue, EZInstance.LCAmountDecimals, System.MidpointRounding.AwayFromZero);
                textNFCAmount.Value = System.Decimal.Round(textNQuantity.NumericValue * textForeignExchangeRate.NumericValue,EZInstance.FCAmountDecimals, System.MidpointRounding.AwayFromZero);
                return;
            }
             if (qty == 2) {
                textNLCAmount.Value = System.Decimal.Round(textNQuantity.NumericValue * textExchangeRate.NumericValue,EZInstance.LCAmountDecimals, System.MidpointRounding.AwayFromZero);
                return;
            }
            if (qty == 3) {
                // Decimal division by zero throws, so a zero quantity leaves the rate unchanged.
                if (textNQuantity.NumericValue != 0)
                {
                    textExchangeRate.Value = System.Decimal.Round(textNLCAmount.NumericValue / textNQuantity.NumericValue, EZInstance.LCPriceDecimals, System.MidpointRounding.AwayFromZero);
                }
                return;
            }
             if (qty == 4) {
                textNFCAmount.Value = System.Decimal.Round(textNQuantity.NumericValue * textForeignExchangeRate.NumericValue, EZInstance.FCAmountDecimals, System.MidpointRounding.AwayFromZero);
                return;
            }
             if (qty == 5) {
                if (textNQuantity.NumericValue != 0) { 
                textForeignExchangeRate.Value = System.Decimal.Round(textNFCAmount.NumericValue / textNQuantity.NumericValue, EZInstance.FCPriceDecimals, System.MidpointRounding.AwayFromZero);
                }
                return;
            }
        }

        private void TextNQuantity_Validated(object sender, System.EventArgs e) {
            // Skips recalculation when focus only passes through the box. Otherwise an amount
            // typed by hand would be overwritten.
            if (!textNQuantity.ValueChanged) {
                return;
            }
            Recalculate(1);
        }

        /// <summary>
        /// A new local rate refreshes only the local amount.
        /// </summary>
        private void TextExchangeRate_Validated(object sender, System.EventArgs e) {
            if (!textExchangeRate.ValueChanged) {
                return;
            }
            Recalculate(2);
        }

        /// <summary>
        /// A typed local amount recomputes the local rate instead of the quantity.
        /// </summary>
        private void TextNLCAmount_Validated(object sender, System.EventArgs e) {
            if (!textNLCAmount.ValueChanged) {
                return;
            }
            Recalculate(3);
        }

        private void TextForeignExchangeRate_Validated(object sender, System.EventArgs e) {
            if (!textForeignExchangeRate.ValueChanged) {
                return;
            }
            Recalculate(4);
        }

        /// <summary>
        /// A typed foreign amount recomputes the foreign rate.
        /// </summary>
        private void TextNFCAmount_Validated(object sender, System.EventArgs e) {
            if (!textNFCAmount.ValueChanged) {
                return;
            }
            Recalculate(5);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the controls. Each numeric box gets its Validated handler here.
        /// Each search box gets its lookup table and the read-only box that shows its FieldDisplay
        /// column. Both option boxes start at "C" and "N".
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDSEditor));
            this.textControlName = new RALNOBEX.Controls.TextControl();
            this.textSearchCode = new RALNOBEX.Controls.TextSearch();
            this.labelCode = new RALNOBEX.Controls.LabelControl();
            this.labelLocalSaldo = new RALNOBEX.Controls.LabelControl();
            this.textNLCAmount = new RALNOBEX.Controls.TextNumeric();
            this.textNQuantity = new RALNOBEX.Controls.TextNumeric();
            this.labelQuantity = new RALNOBEX.Controls.LabelControl();
            this.labelParentCompanyName = new RALNOBEX.Controls.LabelControl();
            this.textControlBalanceBaseName = new RALNOBEX.Controls.TextControl();
            this.textSearchBalanceBaseCode = new RALNOBEX.Controls.TextSearch();
            this.labelReport = new RALNOBEX.Controls.LabelControl();
            this.textControlReportYouBelong = new RALNOBEX.Controls.TextControl();
            this.textSearchReportYouBelong = new RALNOBEX.Controls.TextSearch();
            this.labelSaldosDe = new RALNOBEX.Controls.LabelControl();
            this.textControlSaldoA = new RALNOBEX.Controls.TextControl();
            this.textSearchSaldoA = new RALNOBEX.Controls.TextSearch();
            this.labelCodeList = new RALNOBEX.Controls.LabelControl();
            this.textOptionClassification = new RALNOBEX.Controls.TextOption();
            this.labelCodeClassification = new RALNOBEX.Controls.LabelControl();
            this.labelDataBase = new RALNOBEX.Controls.LabelControl();
            this.textControlDataBaseName = new RALNOBEX.Controls.TextControl();
            this.textSearchDataBase = new RALNOBEX.Controls.TextSearch();
            this.textExchangeRate = new RALNOBEX.Controls.TextNumeric();
            this.labelExchangeRate = new RALNOBEX.Controls.LabelControl();
            this.textNFCAmount = new RALNOBEX.Controls.TextNumeric();
            this.textForeignExchangeRate = new RALNOBEX.Controls.TextNumeric();
            this.labelForeignSaldo = new RALNOBEX.Controls.LabelControl();
            this.labelCBExchangeRate = new RALNOBEX.Controls.LabelControl();
            this.labelParentCompany = new RALNOBEX.Controls.LabelControl();
            this.textOptionParentCompany = new RALNOBEX.Controls.TextOption();
            this.labelCodeParentCompany = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            this.textControlName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textControlName.BackColor = System.Drawing.SystemColors.Control;
            this.textControlName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlName.CheckTextSearched = false;
            this.textControlName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlName.Enabled = false;
            this.textControlName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControlName.ForeColor = System.Drawing.Color.Blue;
            this.textControlName.Location = new System.Drawing.Point(210, 39);
            this.textControlName.Name = "TextControlName";
            this.textControlName.OldValue = null;
            this.textControlName.Size = new System.Drawing.Size(377, 13);
            this.textControlName.TabIndex = 80;
            this.textControlName.Value = resources.GetObject("TextControlName.Value");
            this.textSearchCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchCode.CheckTextSearched = false;
            this.textSearchCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchCode.FieldDisplay = "NAME";
            this.textSearchCode.FieldName = "";
            this.textSearchCode.FirstFilter = "BSD_CLIENT = EZ_SBSD_CLIENT and TYPE = 1";
            this.textSearchCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearchCode.Location = new System.Drawing.Point(93, 35);
            this.textSearchCode.MaxLength = 32;
            this.textSearchCode.Name = "TextSearchCode";
            this.textSearchCode.OldValue = null;
            this.textSearchCode.Size = new System.Drawing.Size(111, 20);
            this.textSearchCode.TabIndex = 0;
            this.textSearchCode.TableName = "#CDS";
            this.textSearchCode.TextDisplay = this.textControlName;
            this.textSearchCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchCode.Value = resources.GetObject("TextSearchCode.Value");       
            this.labelCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelCode.Location = new System.Drawing.Point(12, 31);
            this.labelCode.Name = "LabelCode";
            this.labelCode.Size = new System.Drawing.Size(75, 28);
            this.labelCode.TabIndex = 78;
            this.labelCode.Text = "Código";
            this.labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCode.TextStringID = 954;
            this.labelLocalSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelLocalSaldo.Location = new System.Drawing.Point(12, 319);
            this.labelLocalSaldo.Name = "LabelLocalSaldo";
            this.labelLocalSaldo.Size = new System.Drawing.Size(75, 28);
            this.labelLocalSaldo.TabIndex = 86;
            this.labelLocalSaldo.Text = "Saldo Local";
            this.labelLocalSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLocalSaldo.TextStringID = 337;
            this.textNLCAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNLCAmount.Location = new System.Drawing.Point(93, 323);
            this.textNLCAmount.Name = "TextNLCAmount";
            this.textNLCAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNLCAmount.OldValue = null;
            this.textNLCAmount.Size = new System.Drawing.Size(162, 20);
            this.textNLCAmount.TabIndex = 9;
            this.textNLCAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNLCAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNLCAmount.Value = resources.GetObject("TextNLCAmount.Value");
            this.textNLCAmount.Validated += new System.EventHandler(this.TextNLCAmount_Validated);
            this.textNQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNQuantity.Location = new System.Drawing.Point(93, 259);
            this.textNQuantity.Name = "TextNQuantity";
            this.textNQuantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNQuantity.OldValue = null;
            this.textNQuantity.Size = new System.Drawing.Size(162, 20);
            this.textNQuantity.TabIndex = 7;
            this.textNQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.textNQuantity.Value = resources.GetObject("TextNQuantity.Value");
            this.textNQuantity.Validated += new System.EventHandler(this.TextNQuantity_Validated);
            this.labelQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelQuantity.Location = new System.Drawing.Point(12, 255);
            this.labelQuantity.Name = "LabelQuantity";
            this.labelQuantity.Size = new System.Drawing.Size(75, 28);
            this.labelQuantity.TabIndex = 86;
            this.labelQuantity.Text = "Saldo";
            this.labelQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelQuantity.TextStringID = 335;
            this.labelParentCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelParentCompanyName.Location = new System.Drawing.Point(12, 63);
            this.labelParentCompanyName.Name = "LabelParentCompanyName";
            this.labelParentCompanyName.Size = new System.Drawing.Size(75, 28);
            this.labelParentCompanyName.TabIndex = 78;
            this.labelParentCompanyName.Text = "Nombre";
            this.labelParentCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelParentCompanyName.TextStringID = 416;
            this.textControlBalanceBaseName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textControlBalanceBaseName.BackColor = System.Drawing.SystemColors.Control;
            this.textControlBalanceBaseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlBalanceBaseName.CheckTextSearched = false;
            this.textControlBalanceBaseName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlBalanceBaseName.Enabled = false;
            this.textControlBalanceBaseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControlBalanceBaseName.ForeColor = System.Drawing.Color.Blue;
            this.textControlBalanceBaseName.Location = new System.Drawing.Point(210, 71);
            this.textControlBalanceBaseName.Name = "TextControlBalanceBaseName";
            this.textControlBalanceBaseName.OldValue = null;
            this.textControlBalanceBaseName.Size = new System.Drawing.Size(377, 13);
            this.textControlBalanceBaseName.TabIndex = 80;
            this.textControlBalanceBaseName.Value = resources.GetObject("TextControlBalanceBaseName.Value");
            this.textSearchBalanceBaseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchBalanceBaseCode.CheckTextSearched = false;
            this.textSearchBalanceBaseCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchBalanceBaseCode.FieldDisplay = "NAME";
            this.textSearchBalanceBaseCode.FieldName = "";
            this.textSearchBalanceBaseCode.FirstFilter = "BSD_CLIENT = EZ_SBSD_CLIENT and TYPE = 1";
            this.textSearchBalanceBaseCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearchBalanceBaseCode.Location = new System.Drawing.Point(93, 67);
            this.textSearchBalanceBaseCode.MaxLength = 32;
            this.textSearchBalanceBaseCode.Name = "TextSearchBalanceBaseCode";
            this.textSearchBalanceBaseCode.OldValue = null;
            this.textSearchBalanceBaseCode.Size = new System.Drawing.Size(111, 20);
            this.textSearchBalanceBaseCode.TabIndex = 1;
            this.textSearchBalanceBaseCode.TableName = "#CDS";
            this.textSearchBalanceBaseCode.TextDisplay = this.textControlBalanceBaseName;
            this.textSearchBalanceBaseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchBalanceBaseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchBalanceBaseCode.Value = resources.GetObject("TextSearchBalanceBaseCode.Value");
            this.labelReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelReport.Location = new System.Drawing.Point(12, 127);
            this.labelReport.Name = "LabelReport";
            this.labelReport.Size = new System.Drawing.Size(75, 28);
            this.labelReport.TabIndex = 78;
            this.labelReport.Text = "Clave de Reportes";
            this.labelReport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelReport.TextStringID = 957;
            this.textControlReportYouBelong.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textControlReportYouBelong.BackColor = System.Drawing.SystemColors.Control;
            this.textControlReportYouBelong.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlReportYouBelong.CheckTextSearched = false;
            this.textControlReportYouBelong.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlReportYouBelong.Enabled = false;
            this.textControlReportYouBelong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControlReportYouBelong.ForeColor = System.Drawing.Color.Blue;
            this.textControlReportYouBelong.Location = new System.Drawing.Point(210, 135);
            this.textControlReportYouBelong.Name = "TextControlReportYouBelong";
            this.textControlReportYouBelong.OldValue = null;
            this.textControlReportYouBelong.Size = new System.Drawing.Size(377, 13);
            this.textControlReportYouBelong.TabIndex = 80;
            this.textControlReportYouBelong.Value = resources.GetObject("TextControlReportYouBelong.Value");
            this.textSearchReportYouBelong.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchReportYouBelong.CheckTextSearched = false;
            this.textSearchReportYouBelong.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchReportYouBelong.EmptyIsValid = true;
            this.textSearchReportYouBelong.FieldDisplay = "NAME";
            this.textSearchReportYouBelong.FieldName = "";
            this.textSearchReportYouBelong.FirstFilter = "BSD_CLIENT = EZ_SBSD_CLIENT and TYPE = 1";
            this.textSearchReportYouBelong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearchReportYouBelong.Location = new System.Drawing.Point(93, 131);
            this.textSearchReportYouBelong.MaxLength = 32;
            this.textSearchReportYouBelong.Name = "TextSearchReportYouBelong";
            this.textSearchReportYouBelong.OldValue = null;
            this.textSearchReportYouBelong.Size = new System.Drawing.Size(111, 20);
            this.textSearchReportYouBelong.TabIndex = 3;
            this.textSearchReportYouBelong.TableName = "#CDS";
            this.textSearchReportYouBelong.TextDisplay = this.textControlReportYouBelong;
            this.textSearchReportYouBelong.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchReportYouBelong.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchReportYouBelong.Value = resources.GetObject("TextSearchReportYouBelong.Value");
            this.labelSaldosDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelSaldosDe.Location = new System.Drawing.Point(12, 159);
            this.labelSaldosDe.Name = "LabelSaldosDe";
            this.labelSaldosDe.Size = new System.Drawing.Size(75, 28);
            this.labelSaldosDe.TabIndex = 78;
            this.labelSaldosDe.Text = "Tomar saldos de";
            this.labelSaldosDe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSaldosDe.TextStringID = 325;
            this.textControlSaldoA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textControlSaldoA.BackColor = System.Drawing.SystemColors.Control;
            this.textControlSaldoA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlSaldoA.CheckTextSearched = false;
            this.textControlSaldoA.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlSaldoA.Enabled = false;
            this.textControlSaldoA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControlSaldoA.ForeColor = System.Drawing.Color.Blue;
            this.textControlSaldoA.Location = new System.Drawing.Point(210, 167);
            this.textControlSaldoA.Name = "TextControlSaldoA";
            this.textControlSaldoA.OldValue = null;
            this.textControlSaldoA.Size = new System.Drawing.Size(377, 13);
            this.textControlSaldoA.TabIndex = 80;
            this.textControlSaldoA.Value = resources.GetObject("TextControlSaldoA.Value");
            this.textSearchSaldoA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchSaldoA.CheckTextSearched = false;
            this.textSearchSaldoA.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchSaldoA.EmptyIsValid = true;
            this.textSearchSaldoA.FieldDisplay = "PARENT_CODE";
            this.textSearchSaldoA.FieldName = "";
            this.textSearchSaldoA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearchSaldoA.FoundIsValid = true;
            this.textSearchSaldoA.Location = new System.Drawing.Point(93, 163);
            this.textSearchSaldoA.MaxLength = 32;
            this.textSearchSaldoA.Name = "TextSearchSaldoA";
            this.textSearchSaldoA.OldValue = null;
            this.textSearchSaldoA.Size = new System.Drawing.Size(111, 20);
            this.textSearchSaldoA.TabIndex = 4;
            this.textSearchSaldoA.TableName = "#CB";
            this.textSearchSaldoA.TextDisplay = this.textControlSaldoA;
            this.textSearchSaldoA.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchSaldoA.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchSaldoA.Value = resources.GetObject("TextSearchSaldoA.Value");     
            this.labelCodeList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelCodeList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelCodeList.ForeColor = System.Drawing.Color.Blue;
            this.labelCodeList.Location = new System.Drawing.Point(122, 191);
            this.labelCodeList.Name = "LabelCodeList";
            this.labelCodeList.Size = new System.Drawing.Size(465, 28);
            this.labelCodeList.TabIndex = 92;
            this.labelCodeList.Text = "C = Cargos | A = Abonos | T = Totales";
            this.labelCodeList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCodeList.TextStringID = 959;
            this.textOptionClassification.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOptionClassification.CheckTextSearched = false;
            this.textOptionClassification.DisabledForeColor = System.Drawing.Color.Empty;
            this.textOptionClassification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textOptionClassification.InputMask = "U";
            this.textOptionClassification.Location = new System.Drawing.Point(93, 195);
            this.textOptionClassification.Name = "TextOptionClassification";
            this.textOptionClassification.OldValue = null;
            this.textOptionClassification.Size = new System.Drawing.Size(23, 20);
            this.textOptionClassification.TabIndex = 5;
            this.textOptionClassification.Text = "C";
            this.textOptionClassification.Value = "C";
            this.labelCodeClassification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelCodeClassification.Location = new System.Drawing.Point(12, 191);
            this.labelCodeClassification.Name = "LabelCodeClassification";
            this.labelCodeClassification.Size = new System.Drawing.Size(75, 28);
            this.labelCodeClassification.TabIndex = 91;
            this.labelCodeClassification.Text = "Clasificar en";
            this.labelCodeClassification.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCodeClassification.TextStringID = 958;
            this.labelDataBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelDataBase.Location = new System.Drawing.Point(12, 223);
            this.labelDataBase.Name = "LabelDataBase";
            this.labelDataBase.Size = new System.Drawing.Size(75, 28);
            this.labelDataBase.TabIndex = 78;
            this.labelDataBase.Text = "Clave Fiscal";
            this.labelDataBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelDataBase.TextStringID = 340;
            this.textControlDataBaseName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textControlDataBaseName.BackColor = System.Drawing.SystemColors.Control;
            this.textControlDataBaseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControlDataBaseName.CheckTextSearched = false;
            this.textControlDataBaseName.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControlDataBaseName.Enabled = false;
            this.textControlDataBaseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textControlDataBaseName.ForeColor = System.Drawing.Color.Blue;
            this.textControlDataBaseName.Location = new System.Drawing.Point(210, 231);
            this.textControlDataBaseName.Name = "TextControlDataBaseName";
            this.textControlDataBaseName.OldValue = null;
            this.textControlDataBaseName.Size = new System.Drawing.Size(377, 13);
            this.textControlDataBaseName.TabIndex = 80;
            this.textControlDataBaseName.Value = resources.GetObject("TextControlDataBaseName.Value");
            this.textSearchDataBase.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearchDataBase.CheckTextSearched = false;
            this.textSearchDataBase.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearchDataBase.EmptyIsValid = true;
            this.textSearchDataBase.FieldDisplay = "NAME";
            this.textSearchDataBase.FieldName = "";
            this.textSearchDataBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSearchDataBase.FoundIsValid = true;
            this.textSearchDataBase.Location = new System.Drawing.Point(93, 227);
            this.textSearchDataBase.MaxLength = 32;
            this.textSearchDataBase.Name = "TextSearchDataBase";
            this.textSearchDataBase.OldValue = null;
            this.textSearchDataBase.Size = new System.Drawing.Size(111, 20);
            this.textSearchDataBase.TabIndex = 6;
            this.textSearchDataBase.TableName = "#CODE_NAME";
            this.textSearchDataBase.TextDisplay = this.textControlDataBaseName;
            this.textSearchDataBase.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearchDataBase.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearchDataBase.Value = resources.GetObject("TextSearchDataBase.Value");
            this.textExchangeRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textExchangeRate.Location = new System.Drawing.Point(93, 291);
            this.textExchangeRate.Name = "TextExchangeRate";
            this.textExchangeRate.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textExchangeRate.OldValue = null;
            this.textExchangeRate.Size = new System.Drawing.Size(162, 20);
            this.textExchangeRate.TabIndex = 8;
            this.textExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textExchangeRate.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalPrice;
            this.textExchangeRate.Value = resources.GetObject("TextExchangeRate.Value");
            this.textExchangeRate.Validated += new System.EventHandler(this.TextExchangeRate_Validated);
            this.labelExchangeRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelExchangeRate.Location = new System.Drawing.Point(12, 287);
            this.labelExchangeRate.Name = "LabelExchangeRate";
            this.labelExchangeRate.Size = new System.Drawing.Size(75, 28);
            this.labelExchangeRate.TabIndex = 86;
            this.labelExchangeRate.Text = "Tipo de Cambio";
            this.labelExchangeRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelExchangeRate.TextStringID = 336;
            this.textNFCAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textNFCAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textNFCAmount.Location = new System.Drawing.Point(437, 323);
            this.textNFCAmount.Name = "TextNFCAmount";
            this.textNFCAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textNFCAmount.OldValue = null;
            this.textNFCAmount.Size = new System.Drawing.Size(150, 20);
            this.textNFCAmount.TabIndex = 11;
            this.textNFCAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textNFCAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.textNFCAmount.Value = resources.GetObject("TextNFCAmount.Value");
            this.textNFCAmount.Validated += new System.EventHandler(this.TextNFCAmount_Validated);
            this.textForeignExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textForeignExchangeRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textForeignExchangeRate.Location = new System.Drawing.Point(437, 291);
            this.textForeignExchangeRate.Name = "TextForeignExchangeRate";
            this.textForeignExchangeRate.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textForeignExchangeRate.OldValue = null;
            this.textForeignExchangeRate.Size = new System.Drawing.Size(150, 20);
            this.textForeignExchangeRate.TabIndex = 10;
            this.textForeignExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textForeignExchangeRate.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.textForeignExchangeRate.Value = resources.GetObject("TextForeignExchangeRate.Value");
            this.textForeignExchangeRate.Validated += new System.EventHandler(this.TextForeignExchangeRate_Validated);
            this.labelForeignSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelForeignSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelForeignSaldo.Location = new System.Drawing.Point(323, 319);
            this.labelForeignSaldo.Name = "LabelForeignSaldo";
            this.labelForeignSaldo.Size = new System.Drawing.Size(108, 28);
            this.labelForeignSaldo.TabIndex = 86;
            this.labelForeignSaldo.Text = "Saldo Extranjero";
            this.labelForeignSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelForeignSaldo.TextStringID = 961;
            this.labelCBExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCBExchangeRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelCBExchangeRate.Location = new System.Drawing.Point(323, 287);
            this.labelCBExchangeRate.Name = "LabelCBExchangeRate";
            this.labelCBExchangeRate.Size = new System.Drawing.Size(108, 28);
            this.labelCBExchangeRate.TabIndex = 86;
            this.labelCBExchangeRate.Text = "Tipo de Cambio";
            this.labelCBExchangeRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCBExchangeRate.TextStringID = 960;
            this.labelParentCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelParentCompany.Location = new System.Drawing.Point(12, 95);
            this.labelParentCompany.Name = "LabelParentCompany";
            this.labelParentCompany.Size = new System.Drawing.Size(75, 28);
            this.labelParentCompany.TabIndex = 91;
            this.labelParentCompany.Text = "Código Reportes";
            this.labelParentCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelParentCompany.TextStringID = 955;
            this.textOptionParentCompany.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOptionParentCompany.CheckTextSearched = false;
            this.textOptionParentCompany.DisabledForeColor = System.Drawing.Color.Empty;
            this.textOptionParentCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textOptionParentCompany.InputMask = "U";
            this.textOptionParentCompany.Location = new System.Drawing.Point(93, 99);
            this.textOptionParentCompany.Name = "TextOptionParentCompany";
            this.textOptionParentCompany.OldValue = null;
            this.textOptionParentCompany.Size = new System.Drawing.Size(23, 20);
            this.textOptionParentCompany.TabIndex = 2;
            this.textOptionParentCompany.Text = "N";
            this.textOptionParentCompany.Value = "N";
            this.labelCodeParentCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCodeParentCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelCodeParentCompany.ForeColor = System.Drawing.Color.Blue;
            this.labelCodeParentCompany.Location = new System.Drawing.Point(122, 95);
            this.labelCodeParentCompany.Name = "LabelCodeParentCompany";
            this.labelCodeParentCompany.Size = new System.Drawing.Size(465, 28);
            this.labelCodeParentCompany.TabIndex = 92;
            this.labelCodeParentCompany.Text = "N = Ninguno | P = Por Palabra | D = Diccionario";
            this.labelCodeParentCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCodeParentCompany.TextStringID = 956;
            this.AddTitleText = "Alta de Centro de Costo";
            this.ClientSize = new System.Drawing.Size(599, 355);
            this.Controls.Add(this.labelCodeParentCompany);
            this.Controls.Add(this.labelCodeList);
            this.Controls.Add(this.textOptionParentCompany);
            this.Controls.Add(this.labelParentCompany);
            this.Controls.Add(this.textOptionClassification);
            this.Controls.Add(this.labelCodeClassification);
            this.Controls.Add(this.textSearchDataBase);
            this.Controls.Add(this.textSearchSaldoA);
            this.Controls.Add(this.textSearchReportYouBelong);
            this.Controls.Add(this.textSearchBalanceBaseCode);
            this.Controls.Add(this.textSearchCode);
            this.Controls.Add(this.labelQuantity);
            this.Controls.Add(this.textControlDataBaseName);
            this.Controls.Add(this.labelCBExchangeRate);
            this.Controls.Add(this.labelExchangeRate);
            this.Controls.Add(this.labelForeignSaldo);
            this.Controls.Add(this.labelLocalSaldo);
            this.Controls.Add(this.textControlSaldoA);
            this.Controls.Add(this.textNQuantity);
            this.Controls.Add(this.textControlReportYouBelong);
            this.Controls.Add(this.labelDataBase);
            this.Controls.Add(this.textForeignExchangeRate);
            this.Controls.Add(this.textNFCAmount);
            this.Controls.Add(this.textExchangeRate);
            this.Controls.Add(this.textNLCAmount);
            this.Controls.Add(this.labelSaldosDe);
            this.Controls.Add(this.textControlBalanceBaseName);
            this.Controls.Add(this.labelReport);
            this.Controls.Add(this.textControlName);
            this.Controls.Add(this.labelParentCompanyName);
            this.Controls.Add(this.labelCode);
            this.EditTitleText = "Editar Centro de Costo";
            this.Name = "FormCDSEditor";
            this.Text = "Alta de Centro de Costo";
            this.Controls.SetChildIndex(this.labelCode, 0);
            this.Controls.SetChildIndex(this.labelParentCompanyName, 0);
            this.Controls.SetChildIndex(this.textControlName, 0);
            this.Controls.SetChildIndex(this.labelReport, 0);
            this.Controls.SetChildIndex(this.textControlBalanceBaseName, 0);
            this.Controls.SetChildIndex(this.labelSaldosDe, 0);
            this.Controls.SetChildIndex(this.textNLCAmount, 0);
            this.Controls.SetChildIndex(this.textExchangeRate, 0);
            this.Controls.SetChildIndex(this.textNFCAmount, 0);
            this.Controls.SetChildIndex(this.textForeignExchangeRate, 0);
            this.Controls.SetChildIndex(this.labelDataBase, 0);
            this.Controls.SetChildIndex(this.textControlReportYouBelong, 0);
            this.Controls.SetChildIndex(this.textNQuantity, 0);
            this.Controls.SetChildIndex(this.textControlSaldoA, 0);
            this.Controls.SetChildIndex(this.labelLocalSaldo, 0);
            this.Controls.SetChildIndex(this.labelForeignSaldo, 0);
            this.Controls.SetChildIndex(this.labelExchangeRate, 0);
            this.Controls.SetChildIndex(this.labelCBExchangeRate, 0);
            this.Controls.SetChildIndex(this.textControlDataBaseName, 0);
            this.Controls.SetChildIndex(this.labelQuantity, 0);
            this.Controls.SetChildIndex(this.textSearchCode, 0);
            this.Controls.SetChildIndex(this.textSearchBalanceBaseCode, 0);
            this.Controls.SetChildIndex(this.textSearchReportYouBelong, 0);
            this.Controls.SetChildIndex(this.textSearchSaldoA, 0);
            this.Controls.SetChildIndex(this.textSearchDataBase, 0);
            this.Controls.SetChildIndex(this.labelCodeClassification, 0);
            this.Controls.SetChildIndex(this.textOptionClassification, 0);
            this.Controls.SetChildIndex(this.labelParentCompany, 0);
            this.Controls.SetChildIndex(this.textOptionParentCompany, 0);
            this.Controls.SetChildIndex(this.labelCodeList, 0);
            this.Controls.SetChildIndex(this.labelCodeParentCompany, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
