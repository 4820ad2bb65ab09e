/*
 * Runs a modal settings dialog over the shared EZInstance values. The constructor copies every
 * stored value into a control on four tab pages. SaveSettings writes all of them back, either from
 * the OK button or from Ctrl+Enter, and the dialog closes only when that save succeeds. Cancel and
 * Escape close the dialog without writing anything. Two small handlers keep dependent controls in
 * step while the user edits: the default-currency mask follows the currency list, and the barcode
 * settings button follows the barcode checkbox.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
	/// <summary>
	/// A FormControl subclass whose fields are the designer-built controls. Every editable control
	/// is paired with one EZInstance property, read once in the constructor and written once in
	/// SaveSettings.
	/// </summary>
	public class FormMemvars : FormControl
	{
		#region Constructor and Designer code

		/// <summary>
		/// Builds the controls and then fills them from EZInstance. Every assignment here must have
		/// a matching line in SaveSettings, or an edit to that setting would be shown but never
		/// stored.
		/// </summary>
		public FormMemvars()
		{
			// Must run first, because it creates every control referenced below. The resource
			// Values it assigns are only initial contents and are overwritten by the EZInstance
			// reads that follow.
			InitializeComponent();
			LoadTabTexts();

			// Option groups are assigned through Value here and read back through the same Value
			// in SaveSettings, so the mapping to a radio choice lives entirely in the group
			// control.
			bilingualGroup.Value = EZInstance.Bilingual;
			costingMethodGroup.Value = EZInstance.CostingMethod;
			exchangeRateGroup.Value = EZInstance.ExchangeRate;
			stockWarningGroup.Value = EZInstance.StockWarning;
			debitWarningGroup.Value = EZInstance.DebitWarning;
			discountTypeGroup.Value = EZInstance.DiscountType;
			showDateTimeGroup.Value = EZInstance.ShowDateTime;
			autoPaymentGroup.Value = EZInstance.AutoPayment;
			invoiceTypePrintedGroup.Value = EZInstance.InvoiceTypePrinted;
			filterByUserCheck.Checked = EZInstance.FilterByUser;
			postDefaultCheck.Checked = EZInstance.PostDefault;
			lockDefaultCheck.Checked = EZInstance.LockDefault;
			costingInvoiceCheck.Checked = EZInstance.CostingInvoice;
			changedInvoiceCheck.Checked = EZInstance.ChangedInvoice;
			lockAfterPrintCheck.Checked = EZInstance.LockAfterPrint;
			objectFilterCheck.Checked = EZInstance.ObjectFilter;
			itemFilterCheck.Checked = EZInstance.ItemFilter;
			historyCtrlCheck.Checked = EZInstance.HistoryCtrl;
			locationCtrlCheck.Checked = EZInstance.LocationCtrl;
			lotNumberCtrlCheck.Checked = EZInstance.LotNumberCtrl;
			deadLineCtrlCheck.Checked = EZInstance.DeadLineCtrl;
			vatInPriceCheck.Checked = EZInstance.VATInPrice;
			usedTwoSalePriceCheck.Checked = EZInstance.UsedTwoSalePrice;
			allowEmptyWarehouseCheck.Checked = EZInstance.AllowEmptyWarehouse;
			barcodeReaderCheck.Checked = EZInstance.BarcodeReader;
			changedPriceCheck.Checked = EZInstance.ChangedPrice;
			showSignaturesCheck.Checked = EZInstance.ShowSignatures;
			autoDeleteJournalDocumentCheck.Checked = EZInstance.AutoDeleteJournalDocument;
			setCurrentDateOnNewInvoiceCheck.Checked = EZInstance.SetCurrentDateOnNewInvoice;
			changeItemNameCheck.Checked = EZInstance.Change_Item_Name;
			taxcodeDuplicatedCheck.Checked = EZInstance.TaxcodeDuplicated;
			doubleQuantityColumnsCheck.Checked = EZInstance.DoubleQuantityColumns;
			controlContractPerformanceCheck.Checked = EZInstance.ControlContractPerformance;
			inventoryByWarehouseCheck.Checked = EZInstance.InventoryByWarehouse;
			inventoryByLotNumberCheck.Checked = EZInstance.InventoryByLotNumber;
			editFromListerCheck.Checked = EZInstance.EditFromLister;
			replaceCreatorByEditorCheck.Checked = EZInstance.ReplaceCreatorByEditor;
			taxcodeIsValidatedCheck.Checked = EZInstance.TaxcodeIsValidated;
			currenciesText.Text = EZInstance.Currencies;
			account5156Search.Text = EZInstance.Account5156;
			account6356Search.Text = EZInstance.Account6356;
			account1331Search.Text = EZInstance.Account1331;
			account33311Search.Text = EZInstance.Account33311;
			account33332Search.Text = EZInstance.Account33332;
			account33331Search.Text = EZInstance.Account33331;
			account3332Search.Text = EZInstance.Account3332;
			account413Search.Text = EZInstance.Account413;
			defLanguageGroup.Value = EZInstance.DefLanguage;
			fontNameText.Text = EZInstance.FontName;
			fontSizeNumeric.Value = EZInstance.FontSize;
			numberDigitsNumeric.Value = EZInstance.NumberDigits;
			quantityDecimalsNumeric.Value = EZInstance.QuantityDecimals;
			normQuantityNumeric.Value = EZInstance.NormQuantity;
			ratioFormatNumeric.Value = EZInstance.RatioFormat;
			exchangeFormatNumeric.Value = EZInstance.ExchangeFormat;
			fcPriceDecimalsNumeric.Value = EZInstance.FCPriceDecimals;
			lcPriceDecimalsNumeric.Value = EZInstance.LCPriceDecimals;
			fcAmountDecimalsNumeric.Value = EZInstance.FCAmountDecimals;
			lcAmountDecimalsNumeric.Value = EZInstance.LCAmountDecimals;
			percentDecimalsNumeric.Value = EZInstance.PercentDecimals;
			amountRangeNumeric.Value = EZInstance.AmountRange;
			vatRangeNumeric.Value = EZInstance.VATRange;
			discountRangeNumeric.Value = EZInstance.DiscountRange;
			defaultSubsidiaryText.Text = EZInstance.DefaultSubsidiary;
			daysFilterNumeric.Value = EZInstance.DaysFilter;
			daysBackupNumeric.Value = EZInstance.DaysBackup;
			maxRowsInvoiceNumeric.Value = EZInstance.MaxRowsInvoice;
			paymentMethodText.Text = EZInstance.PaymentMethod;
			processCodeSearch.Text = EZInstance.ProcessCode;
			defaultCode1Text.Text = EZInstance.DefaultCode1;
			defaultCode2Text.Text = EZInstance.DefaultCode2;
			defaultCode3Text.Text = EZInstance.DefaultCode3;
			defaultWarehouseSearch.Text = EZInstance.DefaultWarehouse;
			tvanCodeText.Text = EZInstance.TVANCode;
			// The checkbox is ticked only when the stored value is exactly 32. Any other stored
			// number, such as 50, shows unticked, and a later save then stores 78.
			uat32Check.Checked = EZInstance.Invoice_UAT_32_78 == 32;
			// The mask comes from the same stored Currencies string shown in currenciesText, so
			// the two start in step; currenciesText_Validated keeps them in step after edits.
			defaultCurrencyText.InputMask = EZInstance.Currencies;
			defaultCurrencyText.Text = EZInstance.DefaultCurrency;
			// Sets the button's starting state from the stored flag; after that,
			// barcodeReaderCheck_CheckedChanged keeps it matched to the checkbox.
			barcodeSettingsButton.Enabled = EZInstance.BarcodeReader;
		}

		/// <summary>
		/// Only the tab pages are labelled here, each by a numeric text ID. The other controls
		/// carry their own TextStringID values in InitializeComponent.
		/// </summary>
		void LoadTabTexts()
		{
			optionsTabPage.Text = EZInstance.GetTextString(855);
			controlsTabPage.Text = EZInstance.GetTextString(856);
			formatTabPage.Text = EZInstance.GetTextString(857);
			defaultsTabPage.Text = EZInstance.GetTextString(858);
		}

		/// <summary>
		/// Closes without calling SaveSettings, so every edit made in the dialog is discarded. The
		/// designer also sets this button as the form's CancelButton, so Escape routes through it
		/// too.
		/// </summary>
		void cancelButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Closing depends on the save result: when SaveSettings returns false, the form stays open
		/// with its edits intact.
		/// </summary>
		void okButton_Click(object sender, EventArgs e)
		{
			if (SaveSettings())
			{
				Close();
			}
		}

		/// <summary>
		/// Runs only after currenciesText passes validation, not on each keystroke. The edited
		/// currency list then becomes the default-currency field's InputMask before anything is
		/// saved.
		/// </summary>
		void currenciesText_Validated(object sender, EventArgs e)
		{
			defaultCurrencyText.InputMask = currenciesText.Text;
		}

		/// <summary>
		/// Ctrl+Enter behaves like OK. It returns true whether or not the save succeeded, so the
		/// key is consumed and never reaches the focused control; every other key goes to the base
		/// handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.Control | Keys.Enter))
			{
				if (SaveSettings())
				{
					Close();
				}
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Writes every control back to EZInstance in one pass; false when nothing was written.
		/// </summary>
		bool SaveSettings()
		{
			// An empty currency list rejects the whole save. Only a message is shown, no other
			// setting is written either, and the dialog stays open with the user's edits.
			if (string.IsNullOrEmpty(currenciesText.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(207), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			else
			{
				EZInstance.Bilingual = bilingualGroup.Value;
				EZInstance.CostingMethod = costingMethodGroup.Value;
				EZInstance.ExchangeRate = exchangeRateGroup.Value;
				EZInstance.StockWarning = stockWarningGroup.Value;
				EZInstance.DebitWarning = debitWarningGroup.Value;
				EZInstance.DiscountType = discountTypeGroup.Value;
				EZInstance.ShowDateTime = showDateTimeGroup.Value;
				EZInstance.AutoPayment = autoPaymentGroup.Value;
				EZInstance.InvoiceTypePrinted = invoiceTypePrintedGroup.Value;
				EZInstance.FilterByUser = filterByUserCheck.Checked;
				EZInstance.PostDefault = postDefaultCheck.Checked;
				EZInstance.LockDefault = lockDefaultCheck.Checked;
				EZInstance.CostingInvoice = costingInvoiceCheck.Checked;
				EZInstance.ChangedInvoice = changedInvoiceCheck.Checked;
				EZInstance.LockAfterPrint = lockAfterPrintCheck.Checked;
				EZInstance.ObjectFilter = objectFilterCheck.Checked;
				EZInstance.ItemFilter = itemFilterCheck.Checked;
				EZInstance.HistoryCtrl = historyCtrlCheck.Checked;
				EZInstance.LocationCtrl = locationCtrlCheck.Checked;
				EZInstance.LotNumberCtrl = lotNumberCtrlCheck.Checked;
				EZInstance.DeadLineCtrl = deadLineCtrlCheck.Checked;
				EZInstance.VATInPrice = vatInPriceCheck.Checked;
				EZInstance.AllowEmptyWarehouse = allowEmptyWarehouseCheck.Checked;
				EZInstance.UsedTwoSalePrice = usedTwoSalePriceCheck.Checked;
				EZInstance.BarcodeReader = barcodeReaderCheck.Checked;
				EZInstance.ChangedPrice = changedPriceCheck.Checked;
				EZInstance.ShowSignatures = showSignaturesCheck.Checked;
				EZInstance.AutoDeleteJournalDocument = autoDeleteJournalDocumentCheck.Checked;
				EZInstance.SetCurrentDateOnNewInvoice = setCurrentDateOnNewInvoiceCheck.Checked;
				EZInstance.Change_Item_Name = changeItemNameCheck.Checked;
				EZInstance.TaxcodeDuplicated = taxcodeDuplicatedCheck.Checked;
				EZInstance.DoubleQuantityColumns = doubleQuantityColumnsCheck.Checked;
				EZInstance.ControlContractPerformance = controlContractPerformanceCheck.Checked;
				EZInstance.InventoryByWarehouse = inventoryByWarehouseCheck.Checked;
				EZInstance.InventoryByLotNumber = inventoryByLotNumberCheck.Checked;
				EZInstance.EditFromLister = editFromListerCheck.Checked;
				EZInstance.ReplaceCreatorByEditor = replaceCreatorByEditorCheck.Checked;
				EZInstance.TaxcodeIsValidated = taxcodeIsValidatedCheck.Checked;
				EZInstance.Currencies = currenciesText.Text;
				EZInstance.DefaultCurrency = defaultCurrencyText.Text;
				EZInstance.Account5156 = account5156Search.Text;
				EZInstance.Account6356 = account6356Search.Text;
				EZInstance.Account1331 = account1331Search.Text;
				EZInstance.Account33311 = account33311Search.Text;
				EZInstance.Account33332 = account33332Search.Text;
				EZInstance.Account33331 = account33331Search.Text;
				EZInstance.Account3332 = account3332Search.Text;
				EZInstance.Account413 = account413Search.Text;
				EZInstance.DefLanguage = defLanguageGroup.Value;
				EZInstance.FontName = fontNameText.Text;
				// TextNumeric.Value is DBNull when the field is empty, so 0m is substituted. The
				// inner (decimal) cast unboxes, which requires Value to hold a boxed decimal. The
				// result is then converted to float; for example, 9.75m is stored as 9.75f.
				EZInstance.FontSize = (float)(decimal)(fontSizeNumeric.Value == DBNull.Value ? (object)0m : fontSizeNumeric.Value);
				// The (int) conversion from decimal truncates toward zero, so 2.9m is stored as 2.
				// An empty field is stored as 0.
				EZInstance.NumberDigits = (int)(decimal)(numberDigitsNumeric.Value == DBNull.Value ? (object)0m : numberDigitsNumeric.Value);
				EZInstance.QuantityDecimals = (int)(decimal)(quantityDecimalsNumeric.Value == DBNull.Value ? (object)0m : quantityDecimalsNumeric.Value);
				EZInstance.NormQuantity = (int)(decimal)(normQuantityNumeric.Value == DBNull.Value ? (object)0m : normQuantityNumeric.Value);
				EZInstance.RatioFormat = (int)(decimal)(ratioFormatNumeric.Value == DBNull.Value ? (object)0m : ratioFormatNumeric.Value);
				EZInstance.ExchangeFormat = (int)(decimal)(exchangeFormatNumeric.Value == DBNull.Value ? (object)0m : exchangeFormatNumeric.Value);
				EZInstance.FCPriceDecimals = (int)(decimal)(fcPriceDecimalsNumeric.Value == DBNull.Value ? (object)0m : fcPriceDecimalsNumeric.Value);
				EZInstance.LCPriceDecimals = (int)(decimal)(lcPriceDecimalsNumeric.Value == DBNull.Value ? (object)0m : lcPriceDecimalsNumeric.Value);
				EZInstance.FCAmountDecimals = (int)(decimal)(fcAmountDecimalsNumeric.Value == DBNull.Value ? (object)0m : fcAmountDecimalsNumeric.Value);
				EZInstance.LCAmountDecimals = (int)(decimal)(lcAmountDecimalsNumeric.Value == DBNull.Value ? (object)0m : lcAmountDecimalsNumeric.Value);
				EZInstance.PercentDecimals = (int)(decimal)(percentDecimalsNumeric.Value == DBNull.Value ? (object)0m : percentDecimalsNumeric.Value);
				// The three range values keep full decimal precision, with no truncation; an empty
				// field becomes 0m.
				EZInstance.AmountRange = (decimal)(amountRangeNumeric.Value == DBNull.Value ? (object)0m : amountRangeNumeric.Value);
				EZInstance.VATRange = (decimal)(vatRangeNumeric.Value == DBNull.Value ? (object)0m : vatRangeNumeric.Value);
				EZInstance.DiscountRange = (decimal)(discountRangeNumeric.Value == DBNull.Value ? (object)0m : discountRangeNumeric.Value);
				EZInstance.DefaultSubsidiary = defaultSubsidiaryText.Text;
				EZInstance.DaysFilter = (int)(decimal)(daysFilterNumeric.Value == DBNull.Value ? (object)0m : daysFilterNumeric.Value);
				EZInstance.DaysBackup = (int)(decimal)(daysBackupNumeric.Value == DBNull.Value ? (object)0m : daysBackupNumeric.Value);
				EZInstance.MaxRowsInvoice = (int)(decimal)(maxRowsInvoiceNumeric.Value == DBNull.Value ? (object)0m : maxRowsInvoiceNumeric.Value);
				EZInstance.PaymentMethod = paymentMethodText.Text;
				EZInstance.ProcessCode = processCodeSearch.Text;
				EZInstance.DefaultCode1 = defaultCode1Text.Text;
				EZInstance.DefaultCode2 = defaultCode2Text.Text;
				EZInstance.DefaultCode3 = defaultCode3Text.Text;
				EZInstance.DefaultWarehouse = defaultWarehouseSearch.Text;
				EZInstance.TVANCode = tvanCodeText.Text;
				// Only 32 or 78 is ever written, chosen by the single checkbox.
				EZInstance.Invoice_UAT_32_78 = uat32Check.Checked ? 32 : 78;
			}
			// Reached only after every assignment above has run; the sole false path is the
			// empty-currency check.
			return true;
		}

		/// <summary>
		/// Casts sender to ChkControl, which works because InitializeComponent wires this handler
		/// only to barcodeReaderCheck. The button state tracks the unsaved checkbox, not
		/// EZInstance.
		/// </summary>
		void barcodeReaderCheck_CheckedChanged(object sender, EventArgs e)
		{
			barcodeSettingsButton.Enabled = ((ChkControl)sender).Checked;
		}

		/// <summary>
		/// Opens a separate modal dialog and ignores its result. Nothing on this form is saved by
		/// opening it, and cancelling this form afterwards does not undo whatever that dialog did.
		/// </summary>
		void barcodeSettingsButton_Click(object sender, EventArgs e)
		{
			FormBarcodeMemvars form = new FormBarcodeMemvars();
			form.ShowDialog();
		}

		/// <summary>
		/// components is disposed only on an explicit dispose and only when it was created. The
		/// base call then releases the form and its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and positions every control and groups them onto the options, controls, format
		/// and defaults pages. It also wires the five event handlers used above. Layout is
		/// suspended while properties are set and resumed at the end, so the pages are laid out
		/// once rather than after each change.
		/// </summary>
		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMemvars));
			this.controlsTabPage = new System.Windows.Forms.TabPage();
			this.controlContractPerformanceCheck = new RALNOBEX.Controls.ChkControl();
			this.allowEmptyWarehouseCheck = new RALNOBEX.Controls.ChkControl();
			this.usedTwoSalePriceCheck = new RALNOBEX.Controls.ChkControl();
			this.itemFilterCheck = new RALNOBEX.Controls.ChkControl();
			this.setCurrentDateOnNewInvoiceCheck = new RALNOBEX.Controls.ChkControl();
			this.showSignaturesCheck = new RALNOBEX.Controls.ChkControl();
			this.changedPriceCheck = new RALNOBEX.Controls.ChkControl();
			this.barcodeReaderCheck = new RALNOBEX.Controls.ChkControl();
			this.filterByUserCheck = new RALNOBEX.Controls.ChkControl();
			this.objectFilterCheck = new RALNOBEX.Controls.ChkControl();
			this.account413Search = new RALNOBEX.Controls.TextSearch();
			this.account3332Search = new RALNOBEX.Controls.TextSearch();
			this.account33331Search = new RALNOBEX.Controls.TextSearch();
			this.account33332Search = new RALNOBEX.Controls.TextSearch();
			this.account33311Search = new RALNOBEX.Controls.TextSearch();
			this.account1331Search = new RALNOBEX.Controls.TextSearch();
			this.account6356Search = new RALNOBEX.Controls.TextSearch();
			this.account5156Search = new RALNOBEX.Controls.TextSearch();
			this.accountsHeaderLabel = new RALNOBEX.Controls.LabelControl();
			this.account413Label = new RALNOBEX.Controls.LabelControl();
			this.account3332Label = new RALNOBEX.Controls.LabelControl();
			this.currenciesText = new RALNOBEX.Controls.TextControl();
			this.account33331Label = new RALNOBEX.Controls.LabelControl();
			this.account33332Label = new RALNOBEX.Controls.LabelControl();
			this.defaultCurrencyText = new RALNOBEX.Controls.TextOption();
			this.account33311Label = new RALNOBEX.Controls.LabelControl();
			this.account1331Label = new RALNOBEX.Controls.LabelControl();
			this.defaultCurrencyLabel = new RALNOBEX.Controls.LabelControl();
			this.account6356Label = new RALNOBEX.Controls.LabelControl();
			this.account5156Label = new RALNOBEX.Controls.LabelControl();
			this.currenciesLabel = new RALNOBEX.Controls.LabelControl();
			this.currencyHeaderLabel = new RALNOBEX.Controls.LabelControl();
			this.controlsHeaderLabel = new RALNOBEX.Controls.LabelControl();
			this.autoDeleteJournalDocumentCheck = new RALNOBEX.Controls.ChkControl();
			this.changedInvoiceCheck = new RALNOBEX.Controls.ChkControl();
			this.costingInvoiceCheck = new RALNOBEX.Controls.ChkControl();
			this.lockDefaultCheck = new RALNOBEX.Controls.ChkControl();
			this.postDefaultCheck = new RALNOBEX.Controls.ChkControl();
			this.vatInPriceCheck = new RALNOBEX.Controls.ChkControl();
			this.deadLineCtrlCheck = new RALNOBEX.Controls.ChkControl();
			this.locationCtrlCheck = new RALNOBEX.Controls.ChkControl();
			this.lotNumberCtrlCheck = new RALNOBEX.Controls.ChkControl();
			this.historyCtrlCheck = new RALNOBEX.Controls.ChkControl();
			this.lockAfterPrintCheck = new RALNOBEX.Controls.ChkControl();
			this.controlsSeparator1 = new RALNOBEX.Controls.LabelControl();
			this.controlsSeparator2 = new RALNOBEX.Controls.LabelControl();
			this.controlsSeparator3 = new RALNOBEX.Controls.LabelControl();
			this.optionsTabPage = new System.Windows.Forms.TabPage();
			this.autoPaymentGroup = new RALNOBEX.Controls.GBoxControl();
			this.autoPaymentOption2Radio = new RALNOBEX.Controls.RdioControl();
			this.autoPaymentOption1Radio = new RALNOBEX.Controls.RdioControl();
			this.invoiceTypePrintedGroup = new RALNOBEX.Controls.GBoxControl();
			this.uat32Check = new System.Windows.Forms.CheckBox();
			this.tvanCodeText = new RALNOBEX.Controls.TextOption();
			this.invoiceTypeOption4Radio = new RALNOBEX.Controls.RdioControl();
			this.invoiceTypeOption3Radio = new RALNOBEX.Controls.RdioControl();
			this.invoiceTypeOption2Radio = new RALNOBEX.Controls.RdioControl();
			this.invoiceTypeOption1Radio = new RALNOBEX.Controls.RdioControl();
			this.debitWarningGroup = new RALNOBEX.Controls.GBoxControl();
			this.debitWarningOption3Radio = new RALNOBEX.Controls.RdioControl();
			this.debitWarningOption2Radio = new RALNOBEX.Controls.RdioControl();
			this.debitWarningOption1Radio = new RALNOBEX.Controls.RdioControl();
			this.costingMethodGroup = new RALNOBEX.Controls.GBoxControl();
			this.inventoryByWarehouseCheck = new RALNOBEX.Controls.ChkControl();
			this.inventoryByLotNumberCheck = new RALNOBEX.Controls.ChkControl();
			this.costingMethodOption3Radio = new RALNOBEX.Controls.RdioControl();
			this.costingMethodOption2Radio = new RALNOBEX.Controls.RdioControl();
			this.costingMethodOption1Radio = new RALNOBEX.Controls.RdioControl();
			this.exchangeRateGroup = new RALNOBEX.Controls.GBoxControl();
			this.exchangeRateOption3Radio = new RALNOBEX.Controls.RdioControl();
			this.exchangeRateOption2Radio = new RALNOBEX.Controls.RdioControl();
			this.exchangeRateOption1Radio = new RALNOBEX.Controls.RdioControl();
			this.discountTypeGroup = new RALNOBEX.Controls.GBoxControl();
			this.discountTypeOption2Radio = new RALNOBEX.Controls.RdioControl();
			this.discountTypeOption1Radio = new RALNOBEX.Controls.RdioControl();
			this.bilingualGroup = new RALNOBEX.Controls.GBoxControl();
			this.bilingualOption2Radio = new RALNOBEX.Controls.RdioControl();
			this.bilingualOption1Radio = new RALNOBEX.Controls.RdioControl();
			this.stockWarningGroup = new RALNOBEX.Controls.GBoxControl();
			this.stockWarningOption3Radio = new RALNOBEX.Controls.RdioControl();
			this.stockWarningOption2Radio = new RALNOBEX.Controls.RdioControl();
			this.stockWarningOption1Radio = new RALNOBEX.Controls.RdioControl();
			this.showDateTimeGroup = new RALNOBEX.Controls.GBoxControl();
			this.showDateTimeOption4Radio = new RALNOBEX.Controls.RdioControl();
			this.showDateTimeOption3Radio = new RALNOBEX.Controls.RdioControl();
			this.showDateTimeOption2Radio = new RALNOBEX.Controls.RdioControl();
			this.showDateTimeOption1Radio = new RALNOBEX.Controls.RdioControl();
			this.tabControl = new RALNOBEX.Controls.TabCtrl();
			this.formatTabPage = new System.Windows.Forms.TabPage();
			this.taxcodeIsValidatedCheck = new RALNOBEX.Controls.ChkControl();
			this.editFromListerCheck = new RALNOBEX.Controls.ChkControl();
			this.replaceCreatorByEditorCheck = new RALNOBEX.Controls.ChkControl();
			this.doubleQuantityColumnsCheck = new RALNOBEX.Controls.ChkControl();
			this.taxcodeDuplicatedCheck = new RALNOBEX.Controls.ChkControl();
			this.changeItemNameCheck = new RALNOBEX.Controls.ChkControl();
			this.otherHeaderLabel = new RALNOBEX.Controls.LabelControl();
			this.formatSeparator3 = new RALNOBEX.Controls.LabelControl();
			this.ratioFormatNumeric = new RALNOBEX.Controls.TextNumeric();
			this.ratioFormatLabel = new RALNOBEX.Controls.LabelControl();
			this.quantityDecimalsNumeric = new RALNOBEX.Controls.TextNumeric();
			this.quantityDecimalsLabel = new RALNOBEX.Controls.LabelControl();
			this.normQuantityNumeric = new RALNOBEX.Controls.TextNumeric();
			this.normQuantityLabel = new RALNOBEX.Controls.LabelControl();
			this.percentDecimalsLabel = new RALNOBEX.Controls.LabelControl();
			this.defLanguageGroup = new RALNOBEX.Controls.GBoxControl();
			this.fontSizeNumeric = new RALNOBEX.Controls.TextNumeric();
			this.fontNameText = new RALNOBEX.Controls.TextControl();
			this.fontSizeLabel = new RALNOBEX.Controls.LabelControl();
			this.fontNameLabel = new RALNOBEX.Controls.LabelControl();
			this.defLanguageOption2Radio = new RALNOBEX.Controls.RdioControl();
			this.defLanguageOption1Radio = new RALNOBEX.Controls.RdioControl();
			this.numberDigitsNumeric = new RALNOBEX.Controls.TextNumeric();
			this.numberDigitsLabel = new RALNOBEX.Controls.LabelControl();
			this.percentDecimalsNumeric = new RALNOBEX.Controls.TextNumeric();
			this.lcPriceDecimalsNumeric = new RALNOBEX.Controls.TextNumeric();
			this.lcPriceDecimalsLabel = new RALNOBEX.Controls.LabelControl();
			this.lcAmountDecimalsNumeric = new RALNOBEX.Controls.TextNumeric();
			this.exchangeFormatNumeric = new RALNOBEX.Controls.TextNumeric();
			this.fcPriceDecimalsNumeric = new RALNOBEX.Controls.TextNumeric();
			this.lcAmountDecimalsLabel = new RALNOBEX.Controls.LabelControl();
			this.exchangeFormatLabel = new RALNOBEX.Controls.LabelControl();
			this.fcPriceDecimalsLabel = new RALNOBEX.Controls.LabelControl();
			this.fcAmountDecimalsNumeric = new RALNOBEX.Controls.TextNumeric();
			this.fcAmountDecimalsLabel = new RALNOBEX.Controls.LabelControl();
			this.decimalsHeaderLabel = new RALNOBEX.Controls.LabelControl();
			this.formatSeparator1 = new RALNOBEX.Controls.LabelControl();
			this.formatSeparator2 = new RALNOBEX.Controls.LabelControl();
			this.defaultsTabPage = new System.Windows.Forms.TabPage();
			this.defaultWarehouseSearch = new RALNOBEX.Controls.TextSearch();
			this.defaultWarehouseLabel = new RALNOBEX.Controls.LabelControl();
			this.maxRowsInvoiceNumeric = new RALNOBEX.Controls.TextNumeric();
			this.maxRowsInvoiceLabel = new RALNOBEX.Controls.LabelControl();
			this.daysBackupNumeric = new RALNOBEX.Controls.TextNumeric();
			this.daysBackupLabel = new RALNOBEX.Controls.LabelControl();
			this.defaultCode3Text = new RALNOBEX.Controls.TextControl();
			this.defaultCode2Text = new RALNOBEX.Controls.TextControl();
			this.defaultCode1Text = new RALNOBEX.Controls.TextControl();
			this.defaultCodesLabel = new RALNOBEX.Controls.LabelControl();
			this.processCodeSearch = new RALNOBEX.Controls.TextSearch();
			this.processCodeLabel = new RALNOBEX.Controls.LabelControl();
			this.paymentMethodText = new RALNOBEX.Controls.TextControl();
			this.paymentMethodLabel = new RALNOBEX.Controls.LabelControl();
			this.daysFilterNumeric = new RALNOBEX.Controls.TextNumeric();
			this.daysFilterLabel = new RALNOBEX.Controls.LabelControl();
			this.defaultSubsidiaryText = new RALNOBEX.Controls.TextControl();
			this.defaultSubsidiaryLabel = new RALNOBEX.Controls.LabelControl();
			this.defaultsHeaderLabel = new RALNOBEX.Controls.LabelControl();
			this.rangesHeaderLabel = new RALNOBEX.Controls.LabelControl();
			this.discountRangeNumeric = new RALNOBEX.Controls.TextNumeric();
			this.discountRangeLabel = new RALNOBEX.Controls.LabelControl();
			this.vatRangeNumeric = new RALNOBEX.Controls.TextNumeric();
			this.vatRangeLabel = new RALNOBEX.Controls.LabelControl();
			this.amountRangeNumeric = new RALNOBEX.Controls.TextNumeric();
			this.amountRangeLabel = new RALNOBEX.Controls.LabelControl();
			this.defaultsSeparator1 = new RALNOBEX.Controls.LabelControl();
			this.defaultsSeparator2 = new RALNOBEX.Controls.LabelControl();
			this.okButton = new RALNOBEX.Controls.BtnControl();
			this.cancelButton = new RALNOBEX.Controls.BtnControl();
			this.barcodeSettingsButton = new RALNOBEX.Controls.BtnControl();
			this.controlsTabPage.SuspendLayout();
			this.optionsTabPage.SuspendLayout();
			this.autoPaymentGroup.SuspendLayout();
			this.invoiceTypePrintedGroup.SuspendLayout();
			this.debitWarningGroup.SuspendLayout();
			this.costingMethodGroup.SuspendLayout();
			this.exchangeRateGroup.SuspendLayout();
			this.discountTypeGroup.SuspendLayout();
			this.bilingualGroup.SuspendLayout();
			this.stockWarningGroup.SuspendLayout();
			this.showDateTimeGroup.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.formatTabPage.SuspendLayout();
			this.defLanguageGroup.SuspendLayout();
			this.defaultsTabPage.SuspendLayout();
			this.SuspendLayout();
			// TextValidateLastControl
			this.TextValidateLastControl.Font = new System.Drawing.Font("Courier New", 8.25F);
			// controlsTabPage
			this.controlsTabPage.Controls.Add(this.controlContractPerformanceCheck);
			this.controlsTabPage.Controls.Add(this.allowEmptyWarehouseCheck);
			this.controlsTabPage.Controls.Add(this.usedTwoSalePriceCheck);
			this.controlsTabPage.Controls.Add(this.itemFilterCheck);
			this.controlsTabPage.Controls.Add(this.setCurrentDateOnNewInvoiceCheck);
			this.controlsTabPage.Controls.Add(this.showSignaturesCheck);
			this.controlsTabPage.Controls.Add(this.changedPriceCheck);
			this.controlsTabPage.Controls.Add(this.barcodeReaderCheck);
			this.controlsTabPage.Controls.Add(this.filterByUserCheck);
			this.controlsTabPage.Controls.Add(this.objectFilterCheck);
			this.controlsTabPage.Controls.Add(this.account413Search);
			this.controlsTabPage.Controls.Add(this.account3332Search);
			this.controlsTabPage.Controls.Add(this.account33331Search);
			this.controlsTabPage.Controls.Add(this.account33332Search);
			this.controlsTabPage.Controls.Add(this.account33311Search);
			this.controlsTabPage.Controls.Add(this.account1331Search);
			this.controlsTabPage.Controls.Add(this.account6356Search);
			this.controlsTabPage.Controls.Add(this.account5156Search);
			this.controlsTabPage.Controls.Add(this.accountsHeaderLabel);
			this.controlsTabPage.Controls.Add(this.account413Label);
			this.controlsTabPage.Controls.Add(this.account3332Label);
			this.controlsTabPage.Controls.Add(this.currenciesText);
			this.controlsTabPage.Controls.Add(this.account33331Label);
			this.controlsTabPage.Controls.Add(this.account33332Label);
			this.controlsTabPage.Controls.Add(this.defaultCurrencyText);
			this.controlsTabPage.Controls.Add(this.account33311Label);
			this.controlsTabPage.Controls.Add(this.account1331Label);
			this.controlsTabPage.Controls.Add(this.defaultCurrencyLabel);
			this.controlsTabPage.Controls.Add(this.account6356Label);
			this.controlsTabPage.Controls.Add(this.account5156Label);
			this.controlsTabPage.Controls.Add(this.currenciesLabel);
			this.controlsTabPage.Controls.Add(this.currencyHeaderLabel);
			this.controlsTabPage.Controls.Add(this.controlsHeaderLabel);
			this.controlsTabPage.Controls.Add(this.autoDeleteJournalDocumentCheck);
			this.controlsTabPage.Controls.Add(this.changedInvoiceCheck);
			this.controlsTabPage.Controls.Add(this.costingInvoiceCheck);
			this.controlsTabPage.Controls.Add(this.lockDefaultCheck);
			this.controlsTabPage.Controls.Add(this.postDefaultCheck);
			this.controlsTabPage.Controls.Add(this.vatInPriceCheck);
			this.controlsTabPage.Controls.Add(this.deadLineCtrlCheck);
			this.controlsTabPage.Controls.Add(this.locationCtrlCheck);
			this.controlsTabPage.Controls.Add(this.lotNumberCtrlCheck);
			this.controlsTabPage.Controls.Add(this.historyCtrlCheck);
			this.controlsTabPage.Controls.Add(this.lockAfterPrintCheck);
			this.controlsTabPage.Controls.Add(this.controlsSeparator1);
			this.controlsTabPage.Controls.Add(this.controlsSeparator2);
			this.controlsTabPage.Controls.Add(this.controlsSeparator3);
			this.controlsTabPage.Location = new System.Drawing.Point(4, 23);
			this.controlsTabPage.Name = "controlsTabPage";
			this.controlsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.controlsTabPage.Size = new System.Drawing.Size(847, 573);
			this.controlsTabPage.TabIndex = 1;
			this.controlsTabPage.Text = "controlsTabPage";
			this.controlsTabPage.UseVisualStyleBackColor = true;
			// controlContractPerformanceCheck
			this.controlContractPerformanceCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.controlContractPerformanceCheck.Location = new System.Drawing.Point(18, 282);
			this.controlContractPerformanceCheck.Name = "controlContractPerformanceCheck";
			this.controlContractPerformanceCheck.Size = new System.Drawing.Size(386, 32);
			this.controlContractPerformanceCheck.TabIndex = 8;
			this.controlContractPerformanceCheck.Text = "controlContractPerformanceCheck";
			this.controlContractPerformanceCheck.TextDoubleRows = true;
			this.controlContractPerformanceCheck.TextStringID = 2348;
			this.controlContractPerformanceCheck.UseVisualStyleBackColor = true;
			// allowEmptyWarehouseCheck
			this.allowEmptyWarehouseCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.allowEmptyWarehouseCheck.Location = new System.Drawing.Point(450, 186);
			this.allowEmptyWarehouseCheck.Name = "allowEmptyWarehouseCheck";
			this.allowEmptyWarehouseCheck.Size = new System.Drawing.Size(386, 32);
			this.allowEmptyWarehouseCheck.TabIndex = 15;
			this.allowEmptyWarehouseCheck.Text = "allowEmptyWarehouseCheck";
			this.allowEmptyWarehouseCheck.TextDoubleRows = true;
			this.allowEmptyWarehouseCheck.TextStringID = 1593;
			this.allowEmptyWarehouseCheck.UseVisualStyleBackColor = true;
			// usedTwoSalePriceCheck
			this.usedTwoSalePriceCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.usedTwoSalePriceCheck.Location = new System.Drawing.Point(450, 122);
			this.usedTwoSalePriceCheck.Name = "usedTwoSalePriceCheck";
			this.usedTwoSalePriceCheck.Size = new System.Drawing.Size(386, 32);
			this.usedTwoSalePriceCheck.TabIndex = 13;
			this.usedTwoSalePriceCheck.Text = "usedTwoSalePriceCheck";
			this.usedTwoSalePriceCheck.TextDoubleRows = true;
			this.usedTwoSalePriceCheck.TextStringID = 1592;
			this.usedTwoSalePriceCheck.UseVisualStyleBackColor = true;
			// itemFilterCheck
			this.itemFilterCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.itemFilterCheck.Location = new System.Drawing.Point(18, 250);
			this.itemFilterCheck.Name = "itemFilterCheck";
			this.itemFilterCheck.Size = new System.Drawing.Size(386, 32);
			this.itemFilterCheck.TabIndex = 7;
			this.itemFilterCheck.Text = "itemFilterCheck";
			this.itemFilterCheck.TextDoubleRows = true;
			this.itemFilterCheck.TextStringID = 889;
			this.itemFilterCheck.UseVisualStyleBackColor = true;
			// setCurrentDateOnNewInvoiceCheck
			this.setCurrentDateOnNewInvoiceCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.setCurrentDateOnNewInvoiceCheck.Location = new System.Drawing.Point(450, 314);
			this.setCurrentDateOnNewInvoiceCheck.Name = "setCurrentDateOnNewInvoiceCheck";
			this.setCurrentDateOnNewInvoiceCheck.Size = new System.Drawing.Size(386, 32);
			this.setCurrentDateOnNewInvoiceCheck.TabIndex = 18;
			this.setCurrentDateOnNewInvoiceCheck.Text = "setCurrentDateOnNewInvoiceCheck";
			this.setCurrentDateOnNewInvoiceCheck.TextDoubleRows = true;
			this.setCurrentDateOnNewInvoiceCheck.TextStringID = 1716;
			this.setCurrentDateOnNewInvoiceCheck.UseVisualStyleBackColor = true;
			// showSignaturesCheck
			this.showSignaturesCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.showSignaturesCheck.Location = new System.Drawing.Point(450, 282);
			this.showSignaturesCheck.Name = "showSignaturesCheck";
			this.showSignaturesCheck.Size = new System.Drawing.Size(386, 32);
			this.showSignaturesCheck.TabIndex = 18;
			this.showSignaturesCheck.Text = "showSignaturesCheck";
			this.showSignaturesCheck.TextDoubleRows = true;
			this.showSignaturesCheck.TextStringID = 1517;
			this.showSignaturesCheck.UseVisualStyleBackColor = true;
			// changedPriceCheck
			this.changedPriceCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.changedPriceCheck.Location = new System.Drawing.Point(450, 250);
			this.changedPriceCheck.Name = "changedPriceCheck";
			this.changedPriceCheck.Size = new System.Drawing.Size(386, 32);
			this.changedPriceCheck.TabIndex = 17;
			this.changedPriceCheck.Text = "changedPriceCheck";
			this.changedPriceCheck.TextDoubleRows = true;
			this.changedPriceCheck.TextStringID = 896;
			this.changedPriceCheck.UseVisualStyleBackColor = true;
			// barcodeReaderCheck
			this.barcodeReaderCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.barcodeReaderCheck.Location = new System.Drawing.Point(450, 218);
			this.barcodeReaderCheck.Name = "barcodeReaderCheck";
			this.barcodeReaderCheck.Size = new System.Drawing.Size(386, 32);
			this.barcodeReaderCheck.TabIndex = 16;
			this.barcodeReaderCheck.Text = "barcodeReaderCheck";
			this.barcodeReaderCheck.TextDoubleRows = true;
			this.barcodeReaderCheck.TextStringID = 895;
			this.barcodeReaderCheck.UseVisualStyleBackColor = true;
			this.barcodeReaderCheck.CheckedChanged += new System.EventHandler(this.barcodeReaderCheck_CheckedChanged);
			// filterByUserCheck
			this.filterByUserCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.filterByUserCheck.Location = new System.Drawing.Point(18, 26);
			this.filterByUserCheck.Name = "filterByUserCheck";
			this.filterByUserCheck.Size = new System.Drawing.Size(386, 32);
			this.filterByUserCheck.TabIndex = 0;
			this.filterByUserCheck.Text = "filterByUserCheck";
			this.filterByUserCheck.TextDoubleRows = true;
			this.filterByUserCheck.TextStringID = 882;
			this.filterByUserCheck.UseVisualStyleBackColor = true;
			this.filterByUserCheck.Visible = false;
			// objectFilterCheck
			this.objectFilterCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.objectFilterCheck.Location = new System.Drawing.Point(18, 218);
			this.objectFilterCheck.Name = "objectFilterCheck";
			this.objectFilterCheck.Size = new System.Drawing.Size(386, 32);
			this.objectFilterCheck.TabIndex = 6;
			this.objectFilterCheck.Text = "objectFilterCheck";
			this.objectFilterCheck.TextDoubleRows = true;
			this.objectFilterCheck.TextStringID = 888;
			this.objectFilterCheck.UseVisualStyleBackColor = true;
			// account413Search
			this.account413Search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.account413Search.DisabledForeColor = System.Drawing.Color.Empty;
			this.account413Search.FieldName = string.Empty;
			this.account413Search.FirstFilter = EZInstance.AccountSecondarySearchExpression;
			this.account413Search.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account413Search.Location = new System.Drawing.Point(736, 542);
			this.account413Search.Name = "account413Search";
			this.account413Search.OldValue = null;
			this.account413Search.Size = new System.Drawing.Size(100, 20);
			this.account413Search.TabIndex = 28;
			this.account413Search.TableName = EZInstance.DataServerAccount;
			this.account413Search.TargetTranslatorTextBox = null;
			this.account413Search.Value = resources.GetObject("Account413");
			// account3332Search
			this.account3332Search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.account3332Search.DisabledForeColor = System.Drawing.Color.Empty;
			this.account3332Search.FieldName = string.Empty;
			this.account3332Search.FirstFilter = EZInstance.AccountSecondarySearchExpression;
			this.account3332Search.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account3332Search.Location = new System.Drawing.Point(304, 542);
			this.account3332Search.Name = "account3332Search";
			this.account3332Search.OldValue = null;
			this.account3332Search.Size = new System.Drawing.Size(100, 20);
			this.account3332Search.TabIndex = 27;
			this.account3332Search.TableName = EZInstance.DataServerAccount;
			this.account3332Search.TargetTranslatorTextBox = null;
			this.account3332Search.Value = resources.GetObject("Account3332");
			// account33331Search
			this.account33331Search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.account33331Search.DisabledForeColor = System.Drawing.Color.Empty;
			this.account33331Search.FieldName = string.Empty;
			this.account33331Search.FirstFilter = EZInstance.AccountSecondarySearchExpression;
			this.account33331Search.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account33331Search.Location = new System.Drawing.Point(736, 510);
			this.account33331Search.Name = "account33331Search";
			this.account33331Search.OldValue = null;
			this.account33331Search.Size = new System.Drawing.Size(100, 20);
			this.account33331Search.TabIndex = 26;
			this.account33331Search.TableName = EZInstance.DataServerAccount;
			this.account33331Search.TargetTranslatorTextBox = null;
			this.account33331Search.Value = resources.GetObject("Account33331");
			// account33332Search
			this.account33332Search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.account33332Search.DisabledForeColor = System.Drawing.Color.Empty;
			this.account33332Search.FieldName = string.Empty;
			this.account33332Search.FirstFilter = EZInstance.AccountSecondarySearchExpression;
			this.account33332Search.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account33332Search.Location = new System.Drawing.Point(304, 510);
			this.account33332Search.Name = "account33332Search";
			this.account33332Search.OldValue = null;
			this.account33332Search.Size = new System.Drawing.Size(100, 20);
			this.account33332Search.TabIndex = 25;
			this.account33332Search.TableName = EZInstance.DataServerAccount;
			this.account33332Search.TargetTranslatorTextBox = null;
			this.account33332Search.Value = resources.GetObject("Account33332");
			// account33311Search
			this.account33311Search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.account33311Search.DisabledForeColor = System.Drawing.Color.Empty;
			this.account33311Search.FieldName = string.Empty;
			this.account33311Search.FirstFilter = EZInstance.AccountSecondarySearchExpression;
			this.account33311Search.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account33311Search.Location = new System.Drawing.Point(736, 478);
			this.account33311Search.Name = "account33311Search";
			this.account33311Search.OldValue = null;
			this.account33311Search.Size = new System.Drawing.Size(100, 20);
			this.account33311Search.TabIndex = 24;
			this.account33311Search.TableName = EZInstance.DataServerAccount;
			this.account33311Search.TargetTranslatorTextBox = null;
			this.account33311Search.Value = resources.GetObject("Account33311");
			// account1331Search
			this.account1331Search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.account1331Search.DisabledForeColor = System.Drawing.Color.Empty;
			this.account1331Search.FieldName = string.Empty;
			this.account1331Search.FirstFilter = EZInstance.AccountSecondarySearchExpression;
			this.account1331Search.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account1331Search.Location = new System.Drawing.Point(304, 478);
			this.account1331Search.Name = "account1331Search";
			this.account1331Search.OldValue = null;
			this.account1331Search.Size = new System.Drawing.Size(100, 20);
			this.account1331Search.TabIndex = 23;
			this.account1331Search.TableName = EZInstance.DataServerAccount;
			this.account1331Search.TargetTranslatorTextBox = null;
			this.account1331Search.Value = resources.GetObject("Account1331");
			// account6356Search
			this.account6356Search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.account6356Search.DisabledForeColor = System.Drawing.Color.Empty;
			this.account6356Search.FieldName = string.Empty;
			this.account6356Search.FirstFilter = EZInstance.AccountSecondarySearchExpression;
			this.account6356Search.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account6356Search.Location = new System.Drawing.Point(736, 446);
			this.account6356Search.Name = "account6356Search";
			this.account6356Search.OldValue = null;
			this.account6356Search.Size = new System.Drawing.Size(100, 20);
			this.account6356Search.TabIndex = 22;
			this.account6356Search.TableName = EZInstance.DataServerAccount;
			this.account6356Search.TargetTranslatorTextBox = null;
			this.account6356Search.Value = resources.GetObject("Account6356");
			// account5156Search
			this.account5156Search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.account5156Search.DisabledForeColor = System.Drawing.Color.Empty;
			this.account5156Search.FieldName = string.Empty;
			this.account5156Search.FirstFilter = EZInstance.AccountSecondarySearchExpression;
			this.account5156Search.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account5156Search.Location = new System.Drawing.Point(304, 446);
			this.account5156Search.Name = "account5156Search";
			this.account5156Search.OldValue = null;
			this.account5156Search.Size = new System.Drawing.Size(100, 20);
			this.account5156Search.TabIndex = 21;
			this.account5156Search.TableName = EZInstance.DataServerAccount;
			this.account5156Search.TargetTranslatorTextBox = null;
			this.account5156Search.Value = resources.GetObject("Account5156");
			// accountsHeaderLabel
			this.accountsHeaderLabel.AutoSize = true;
			this.accountsHeaderLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.accountsHeaderLabel.ForeColor = System.Drawing.Color.Blue;
			this.accountsHeaderLabel.Location = new System.Drawing.Point(5, 418);
			this.accountsHeaderLabel.Name = "accountsHeaderLabel";
			this.accountsHeaderLabel.Size = new System.Drawing.Size(99, 14);
			this.accountsHeaderLabel.TabIndex = 22;
			this.accountsHeaderLabel.Text = "accountsHeaderLabel";
			this.accountsHeaderLabel.TextDoubleRows = false;
			this.accountsHeaderLabel.TextStringID = 899;
			// account413Label
			this.account413Label.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account413Label.Location = new System.Drawing.Point(447, 538);
			this.account413Label.Name = "account413Label";
			this.account413Label.Size = new System.Drawing.Size(283, 28);
			this.account413Label.TabIndex = 17;
			this.account413Label.Text = "account413Label";
			this.account413Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.account413Label.TextStringID = 2340;
			// account3332Label
			this.account3332Label.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account3332Label.Location = new System.Drawing.Point(15, 538);
			this.account3332Label.Name = "account3332Label";
			this.account3332Label.Size = new System.Drawing.Size(283, 28);
			this.account3332Label.TabIndex = 17;
			this.account3332Label.Text = "account3332Label";
			this.account3332Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.account3332Label.TextStringID = 906;
			// currenciesText
			this.currenciesText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.currenciesText.DisabledForeColor = System.Drawing.Color.Empty;
			this.currenciesText.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.currenciesText.Location = new System.Drawing.Point(201, 383);
			this.currenciesText.Name = "currenciesText";
			this.currenciesText.OldValue = null;
			this.currenciesText.Size = new System.Drawing.Size(203, 20);
			this.currenciesText.TabIndex = 19;
			this.currenciesText.TargetTranslatorTextBox = null;
			this.currenciesText.Value = resources.GetObject("Currencies");
			this.currenciesText.Validated += new System.EventHandler(this.currenciesText_Validated);
			// account33331Label
			this.account33331Label.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account33331Label.Location = new System.Drawing.Point(448, 506);
			this.account33331Label.Name = "account33331Label";
			this.account33331Label.Size = new System.Drawing.Size(283, 28);
			this.account33331Label.TabIndex = 17;
			this.account33331Label.Text = "account33331Label";
			this.account33331Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.account33331Label.TextStringID = 905;
			// account33332Label
			this.account33332Label.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account33332Label.Location = new System.Drawing.Point(15, 506);
			this.account33332Label.Name = "account33332Label";
			this.account33332Label.Size = new System.Drawing.Size(283, 28);
			this.account33332Label.TabIndex = 17;
			this.account33332Label.Text = "account33332Label";
			this.account33332Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.account33332Label.TextStringID = 904;
			// defaultCurrencyText
			this.defaultCurrencyText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.defaultCurrencyText.DisabledForeColor = System.Drawing.Color.Empty;
			this.defaultCurrencyText.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defaultCurrencyText.InputMask = "";
			this.defaultCurrencyText.Location = new System.Drawing.Point(806, 383);
			this.defaultCurrencyText.Name = "defaultCurrencyText";
			this.defaultCurrencyText.OldValue = null;
			this.defaultCurrencyText.Size = new System.Drawing.Size(30, 20);
			this.defaultCurrencyText.TabIndex = 20;
			this.defaultCurrencyText.TargetTranslatorTextBox = null;
			this.defaultCurrencyText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.defaultCurrencyText.Value = resources.GetObject("DefaultCurrency");
			// account33311Label
			this.account33311Label.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account33311Label.Location = new System.Drawing.Point(448, 474);
			this.account33311Label.Name = "account33311Label";
			this.account33311Label.Size = new System.Drawing.Size(283, 28);
			this.account33311Label.TabIndex = 17;
			this.account33311Label.Text = "account33311Label";
			this.account33311Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.account33311Label.TextStringID = 903;
			// account1331Label
			this.account1331Label.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account1331Label.Location = new System.Drawing.Point(15, 474);
			this.account1331Label.Name = "account1331Label";
			this.account1331Label.Size = new System.Drawing.Size(283, 28);
			this.account1331Label.TabIndex = 17;
			this.account1331Label.Text = "account1331Label";
			this.account1331Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.account1331Label.TextStringID = 902;
			// defaultCurrencyLabel
			this.defaultCurrencyLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defaultCurrencyLabel.Location = new System.Drawing.Point(447, 379);
			this.defaultCurrencyLabel.Name = "defaultCurrencyLabel";
			this.defaultCurrencyLabel.Size = new System.Drawing.Size(353, 28);
			this.defaultCurrencyLabel.TabIndex = 17;
			this.defaultCurrencyLabel.Text = "defaultCurrencyLabel";
			this.defaultCurrencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.defaultCurrencyLabel.TextStringID = 898;
			// account6356Label
			this.account6356Label.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account6356Label.Location = new System.Drawing.Point(447, 442);
			this.account6356Label.Name = "account6356Label";
			this.account6356Label.Size = new System.Drawing.Size(283, 28);
			this.account6356Label.TabIndex = 17;
			this.account6356Label.Text = "account6356Label";
			this.account6356Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.account6356Label.TextStringID = 901;
			// account5156Label
			this.account5156Label.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.account5156Label.Location = new System.Drawing.Point(15, 442);
			this.account5156Label.Name = "account5156Label";
			this.account5156Label.Size = new System.Drawing.Size(283, 28);
			this.account5156Label.TabIndex = 17;
			this.account5156Label.Text = "account5156Label";
			this.account5156Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.account5156Label.TextStringID = 900;
			// currenciesLabel
			this.currenciesLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.currenciesLabel.Location = new System.Drawing.Point(15, 379);
			this.currenciesLabel.Name = "currenciesLabel";
			this.currenciesLabel.Size = new System.Drawing.Size(180, 28);
			this.currenciesLabel.TabIndex = 10;
			this.currenciesLabel.Text = "currenciesLabel";
			this.currenciesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.currenciesLabel.TextStringID = 897;
			// currencyHeaderLabel
			this.currencyHeaderLabel.AutoSize = true;
			this.currencyHeaderLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.currencyHeaderLabel.ForeColor = System.Drawing.Color.Blue;
			this.currencyHeaderLabel.Location = new System.Drawing.Point(5, 357);
			this.currencyHeaderLabel.Name = "currencyHeaderLabel";
			this.currencyHeaderLabel.Size = new System.Drawing.Size(39, 14);
			this.currencyHeaderLabel.TabIndex = 16;
			this.currencyHeaderLabel.Text = "currencyHeaderLabel";
			this.currencyHeaderLabel.TextDoubleRows = false;
			this.currencyHeaderLabel.TextStringID = 375;
			// controlsHeaderLabel
			this.controlsHeaderLabel.AutoSize = true;
			this.controlsHeaderLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.controlsHeaderLabel.ForeColor = System.Drawing.Color.Blue;
			this.controlsHeaderLabel.Location = new System.Drawing.Point(5, 9);
			this.controlsHeaderLabel.Name = "controlsHeaderLabel";
			this.controlsHeaderLabel.Size = new System.Drawing.Size(81, 14);
			this.controlsHeaderLabel.TabIndex = 0;
			this.controlsHeaderLabel.Text = "controlsHeaderLabel";
			this.controlsHeaderLabel.TextDoubleRows = false;
			this.controlsHeaderLabel.TextStringID = 881;
			// autoDeleteJournalDocumentCheck
			this.autoDeleteJournalDocumentCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.autoDeleteJournalDocumentCheck.Location = new System.Drawing.Point(18, 154);
			this.autoDeleteJournalDocumentCheck.Name = "autoDeleteJournalDocumentCheck";
			this.autoDeleteJournalDocumentCheck.Size = new System.Drawing.Size(386, 32);
			this.autoDeleteJournalDocumentCheck.TabIndex = 4;
			this.autoDeleteJournalDocumentCheck.Text = "autoDeleteJournalDocumentCheck";
			this.autoDeleteJournalDocumentCheck.TextDoubleRows = true;
			this.autoDeleteJournalDocumentCheck.TextStringID = 1686;
			this.autoDeleteJournalDocumentCheck.UseVisualStyleBackColor = true;
			// changedInvoiceCheck
			this.changedInvoiceCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.changedInvoiceCheck.Location = new System.Drawing.Point(18, 122);
			this.changedInvoiceCheck.Name = "changedInvoiceCheck";
			this.changedInvoiceCheck.Size = new System.Drawing.Size(386, 32);
			this.changedInvoiceCheck.TabIndex = 3;
			this.changedInvoiceCheck.Text = "changedInvoiceCheck";
			this.changedInvoiceCheck.TextDoubleRows = true;
			this.changedInvoiceCheck.TextStringID = 886;
			this.changedInvoiceCheck.UseVisualStyleBackColor = true;
			// costingInvoiceCheck
			this.costingInvoiceCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.costingInvoiceCheck.Location = new System.Drawing.Point(18, 90);
			this.costingInvoiceCheck.Name = "costingInvoiceCheck";
			this.costingInvoiceCheck.Size = new System.Drawing.Size(386, 32);
			this.costingInvoiceCheck.TabIndex = 2;
			this.costingInvoiceCheck.Text = "costingInvoiceCheck";
			this.costingInvoiceCheck.TextDoubleRows = true;
			this.costingInvoiceCheck.TextStringID = 885;
			this.costingInvoiceCheck.UseVisualStyleBackColor = true;
			// lockDefaultCheck
			this.lockDefaultCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.lockDefaultCheck.Location = new System.Drawing.Point(18, 58);
			this.lockDefaultCheck.Name = "lockDefaultCheck";
			this.lockDefaultCheck.Size = new System.Drawing.Size(386, 32);
			this.lockDefaultCheck.TabIndex = 1;
			this.lockDefaultCheck.Text = "lockDefaultCheck";
			this.lockDefaultCheck.TextDoubleRows = true;
			this.lockDefaultCheck.TextStringID = 884;
			this.lockDefaultCheck.UseVisualStyleBackColor = true;
			// postDefaultCheck
			this.postDefaultCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.postDefaultCheck.Location = new System.Drawing.Point(18, 26);
			this.postDefaultCheck.Name = "postDefaultCheck";
			this.postDefaultCheck.Size = new System.Drawing.Size(386, 32);
			this.postDefaultCheck.TabIndex = 1;
			this.postDefaultCheck.Text = "postDefaultCheck";
			this.postDefaultCheck.TextDoubleRows = true;
			this.postDefaultCheck.TextStringID = 883;
			this.postDefaultCheck.UseVisualStyleBackColor = true;
			// vatInPriceCheck
			this.vatInPriceCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.vatInPriceCheck.Location = new System.Drawing.Point(450, 154);
			this.vatInPriceCheck.Name = "vatInPriceCheck";
			this.vatInPriceCheck.Size = new System.Drawing.Size(386, 32);
			this.vatInPriceCheck.TabIndex = 14;
			this.vatInPriceCheck.Text = "vatInPriceCheck";
			this.vatInPriceCheck.TextDoubleRows = true;
			this.vatInPriceCheck.TextStringID = 894;
			this.vatInPriceCheck.UseVisualStyleBackColor = true;
			// deadLineCtrlCheck
			this.deadLineCtrlCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.deadLineCtrlCheck.Location = new System.Drawing.Point(450, 90);
			this.deadLineCtrlCheck.Name = "deadLineCtrlCheck";
			this.deadLineCtrlCheck.Size = new System.Drawing.Size(386, 32);
			this.deadLineCtrlCheck.TabIndex = 12;
			this.deadLineCtrlCheck.Text = "deadLineCtrlCheck";
			this.deadLineCtrlCheck.TextDoubleRows = true;
			this.deadLineCtrlCheck.TextStringID = 893;
			this.deadLineCtrlCheck.UseVisualStyleBackColor = true;
			// locationCtrlCheck
			this.locationCtrlCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.locationCtrlCheck.Location = new System.Drawing.Point(450, 26);
			this.locationCtrlCheck.Name = "locationCtrlCheck";
			this.locationCtrlCheck.Size = new System.Drawing.Size(386, 32);
			this.locationCtrlCheck.TabIndex = 10;
			this.locationCtrlCheck.Text = "locationCtrlCheck";
			this.locationCtrlCheck.TextDoubleRows = true;
			this.locationCtrlCheck.TextStringID = 891;
			this.locationCtrlCheck.UseVisualStyleBackColor = true;
			// lotNumberCtrlCheck
			this.lotNumberCtrlCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.lotNumberCtrlCheck.Location = new System.Drawing.Point(450, 58);
			this.lotNumberCtrlCheck.Name = "lotNumberCtrlCheck";
			this.lotNumberCtrlCheck.Size = new System.Drawing.Size(386, 32);
			this.lotNumberCtrlCheck.TabIndex = 11;
			this.lotNumberCtrlCheck.Text = "lotNumberCtrlCheck";
			this.lotNumberCtrlCheck.TextDoubleRows = true;
			this.lotNumberCtrlCheck.TextStringID = 892;
			this.lotNumberCtrlCheck.UseVisualStyleBackColor = true;
			// historyCtrlCheck
			this.historyCtrlCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.historyCtrlCheck.Location = new System.Drawing.Point(18, 314);
			this.historyCtrlCheck.Name = "historyCtrlCheck";
			this.historyCtrlCheck.Size = new System.Drawing.Size(386, 32);
			this.historyCtrlCheck.TabIndex = 9;
			this.historyCtrlCheck.Text = "historyCtrlCheck";
			this.historyCtrlCheck.TextDoubleRows = true;
			this.historyCtrlCheck.TextStringID = 890;
			this.historyCtrlCheck.UseVisualStyleBackColor = true;
			// lockAfterPrintCheck
			this.lockAfterPrintCheck.Enabled = false;
			this.lockAfterPrintCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.lockAfterPrintCheck.Location = new System.Drawing.Point(18, 186);
			this.lockAfterPrintCheck.Name = "lockAfterPrintCheck";
			this.lockAfterPrintCheck.Size = new System.Drawing.Size(386, 32);
			this.lockAfterPrintCheck.TabIndex = 5;
			this.lockAfterPrintCheck.Text = "lockAfterPrintCheck";
			this.lockAfterPrintCheck.TextDoubleRows = true;
			this.lockAfterPrintCheck.TextStringID = 887;
			this.lockAfterPrintCheck.UseVisualStyleBackColor = true;
			// controlsSeparator1
			this.controlsSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.controlsSeparator1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.controlsSeparator1.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.controlsSeparator1.Location = new System.Drawing.Point(22, 17);
			this.controlsSeparator1.Name = "controlsSeparator1";
			this.controlsSeparator1.Size = new System.Drawing.Size(814, 2);
			this.controlsSeparator1.TabIndex = 17;
			// controlsSeparator2
			this.controlsSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.controlsSeparator2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.controlsSeparator2.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.controlsSeparator2.Location = new System.Drawing.Point(22, 364);
			this.controlsSeparator2.Name = "controlsSeparator2";
			this.controlsSeparator2.Size = new System.Drawing.Size(814, 2);
			this.controlsSeparator2.TabIndex = 24;
			// controlsSeparator3
			this.controlsSeparator3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.controlsSeparator3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.controlsSeparator3.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.controlsSeparator3.Location = new System.Drawing.Point(22, 425);
			this.controlsSeparator3.Name = "controlsSeparator3";
			this.controlsSeparator3.Size = new System.Drawing.Size(814, 2);
			this.controlsSeparator3.TabIndex = 25;
			// optionsTabPage
			this.optionsTabPage.Controls.Add(this.autoPaymentGroup);
			this.optionsTabPage.Controls.Add(this.invoiceTypePrintedGroup);
			this.optionsTabPage.Controls.Add(this.debitWarningGroup);
			this.optionsTabPage.Controls.Add(this.costingMethodGroup);
			this.optionsTabPage.Controls.Add(this.exchangeRateGroup);
			this.optionsTabPage.Controls.Add(this.discountTypeGroup);
			this.optionsTabPage.Controls.Add(this.bilingualGroup);
			this.optionsTabPage.Controls.Add(this.stockWarningGroup);
			this.optionsTabPage.Controls.Add(this.showDateTimeGroup);
			this.optionsTabPage.Location = new System.Drawing.Point(4, 23);
			this.optionsTabPage.Name = "optionsTabPage";
			this.optionsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.optionsTabPage.Size = new System.Drawing.Size(847, 573);
			this.optionsTabPage.TabIndex = 0;
			this.optionsTabPage.Text = "optionsTabPage";
			this.optionsTabPage.UseVisualStyleBackColor = true;
			// autoPaymentGroup
			this.autoPaymentGroup.Controls.Add(this.autoPaymentOption2Radio);
			this.autoPaymentGroup.Controls.Add(this.autoPaymentOption1Radio);
			this.autoPaymentGroup.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.autoPaymentGroup.Location = new System.Drawing.Point(8, 471);
			this.autoPaymentGroup.Name = "autoPaymentGroup";
			this.autoPaymentGroup.OptionBox = true;
			this.autoPaymentGroup.Size = new System.Drawing.Size(402, 82);
			this.autoPaymentGroup.TabIndex = 4;
			this.autoPaymentGroup.TabStop = false;
			this.autoPaymentGroup.Text = "autoPaymentGroup";
			this.autoPaymentGroup.TextStringID = 879;
			// autoPaymentOption2Radio
			this.autoPaymentOption2Radio.AutoSize = true;
			this.autoPaymentOption2Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.autoPaymentOption2Radio.Location = new System.Drawing.Point(17, 53);
			this.autoPaymentOption2Radio.Name = "autoPaymentOption2Radio";
			this.autoPaymentOption2Radio.Size = new System.Drawing.Size(56, 18);
			this.autoPaymentOption2Radio.TabIndex = 1;
			this.autoPaymentOption2Radio.Text = "autoPaymentOption2Radio";
			this.autoPaymentOption2Radio.TextStringID = 348;
			this.autoPaymentOption2Radio.UseVisualStyleBackColor = true;
			// autoPaymentOption1Radio
			this.autoPaymentOption1Radio.AutoSize = true;
			this.autoPaymentOption1Radio.Checked = true;
			this.autoPaymentOption1Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.autoPaymentOption1Radio.Location = new System.Drawing.Point(17, 21);
			this.autoPaymentOption1Radio.Name = "autoPaymentOption1Radio";
			this.autoPaymentOption1Radio.Size = new System.Drawing.Size(38, 18);
			this.autoPaymentOption1Radio.TabIndex = 0;
			this.autoPaymentOption1Radio.TabStop = true;
			this.autoPaymentOption1Radio.Text = "autoPaymentOption1Radio";
			this.autoPaymentOption1Radio.TextStringID = 347;
			this.autoPaymentOption1Radio.UseVisualStyleBackColor = true;
			// invoiceTypePrintedGroup
			this.invoiceTypePrintedGroup.Controls.Add(this.uat32Check);
			this.invoiceTypePrintedGroup.Controls.Add(this.tvanCodeText);
			this.invoiceTypePrintedGroup.Controls.Add(this.invoiceTypeOption4Radio);
			this.invoiceTypePrintedGroup.Controls.Add(this.invoiceTypeOption3Radio);
			this.invoiceTypePrintedGroup.Controls.Add(this.invoiceTypeOption2Radio);
			this.invoiceTypePrintedGroup.Controls.Add(this.invoiceTypeOption1Radio);
			this.invoiceTypePrintedGroup.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.invoiceTypePrintedGroup.Location = new System.Drawing.Point(439, 429);
			this.invoiceTypePrintedGroup.Name = "invoiceTypePrintedGroup";
			this.invoiceTypePrintedGroup.OptionBox = true;
			this.invoiceTypePrintedGroup.Size = new System.Drawing.Size(402, 124);
			this.invoiceTypePrintedGroup.TabIndex = 8;
			this.invoiceTypePrintedGroup.TabStop = false;
			this.invoiceTypePrintedGroup.Text = "invoiceTypePrintedGroup";
			this.invoiceTypePrintedGroup.TextStringID = 2071;
			// uat32Check
			this.uat32Check.AutoSize = true;
			this.uat32Check.Location = new System.Drawing.Point(306, 71);
			this.uat32Check.Name = "uat32Check";
			this.uat32Check.Size = new System.Drawing.Size(38, 18);
			this.uat32Check.TabIndex = 73;
			this.uat32Check.TabStop = false;
			this.uat32Check.Text = "UAT32";
			this.uat32Check.UseVisualStyleBackColor = true;
			// tvanCodeText
			this.tvanCodeText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.tvanCodeText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tvanCodeText.DisabledForeColor = System.Drawing.Color.Empty;
			this.tvanCodeText.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.tvanCodeText.InputMask = "X";
			this.tvanCodeText.Location = new System.Drawing.Point(306, 95);
			this.tvanCodeText.Name = "tvanCodeText";
			this.tvanCodeText.OldValue = null;
			this.tvanCodeText.Size = new System.Drawing.Size(90, 20);
			this.tvanCodeText.TabIndex = 6;
			this.tvanCodeText.TargetTranslatorTextBox = null;
			this.tvanCodeText.Text = "0";
			this.tvanCodeText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tvanCodeText.Value = "0";
			// invoiceTypeOption4Radio
			this.invoiceTypeOption4Radio.AutoSize = true;
			this.invoiceTypeOption4Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.invoiceTypeOption4Radio.Location = new System.Drawing.Point(17, 96);
			this.invoiceTypeOption4Radio.Name = "invoiceTypeOption4Radio";
			this.invoiceTypeOption4Radio.Size = new System.Drawing.Size(102, 18);
			this.invoiceTypeOption4Radio.TabIndex = 5;
			this.invoiceTypeOption4Radio.Text = "invoiceTypeOption4Radio";
			this.invoiceTypeOption4Radio.TextStringID = 2074;
			this.invoiceTypeOption4Radio.UseVisualStyleBackColor = true;
			// invoiceTypeOption3Radio
			this.invoiceTypeOption3Radio.AutoSize = true;
			this.invoiceTypeOption3Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.invoiceTypeOption3Radio.Location = new System.Drawing.Point(17, 71);
			this.invoiceTypeOption3Radio.Name = "invoiceTypeOption3Radio";
			this.invoiceTypeOption3Radio.Size = new System.Drawing.Size(102, 18);
			this.invoiceTypeOption3Radio.TabIndex = 2;
			this.invoiceTypeOption3Radio.Text = "invoiceTypeOption3Radio";
			this.invoiceTypeOption3Radio.TextStringID = 2341;
			this.invoiceTypeOption3Radio.UseVisualStyleBackColor = true;
			// invoiceTypeOption2Radio
			this.invoiceTypeOption2Radio.AutoSize = true;
			this.invoiceTypeOption2Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.invoiceTypeOption2Radio.Location = new System.Drawing.Point(17, 46);
			this.invoiceTypeOption2Radio.Name = "invoiceTypeOption2Radio";
			this.invoiceTypeOption2Radio.Size = new System.Drawing.Size(90, 18);
			this.invoiceTypeOption2Radio.TabIndex = 1;
			this.invoiceTypeOption2Radio.Text = "invoiceTypeOption2Radio";
			this.invoiceTypeOption2Radio.TextStringID = 2073;
			this.invoiceTypeOption2Radio.UseVisualStyleBackColor = true;
			// invoiceTypeOption1Radio
			this.invoiceTypeOption1Radio.AutoSize = true;
			this.invoiceTypeOption1Radio.Checked = true;
			this.invoiceTypeOption1Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.invoiceTypeOption1Radio.Location = new System.Drawing.Point(17, 21);
			this.invoiceTypeOption1Radio.Name = "invoiceTypeOption1Radio";
			this.invoiceTypeOption1Radio.Size = new System.Drawing.Size(95, 18);
			this.invoiceTypeOption1Radio.TabIndex = 0;
			this.invoiceTypeOption1Radio.TabStop = true;
			this.invoiceTypeOption1Radio.Text = "invoiceTypeOption1Radio";
			this.invoiceTypeOption1Radio.TextStringID = 2072;
			this.invoiceTypeOption1Radio.UseVisualStyleBackColor = true;
			// debitWarningGroup
			this.debitWarningGroup.Controls.Add(this.debitWarningOption3Radio);
			this.debitWarningGroup.Controls.Add(this.debitWarningOption2Radio);
			this.debitWarningGroup.Controls.Add(this.debitWarningOption1Radio);
			this.debitWarningGroup.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.debitWarningGroup.Location = new System.Drawing.Point(439, 21);
			this.debitWarningGroup.Name = "debitWarningGroup";
			this.debitWarningGroup.OptionBox = true;
			this.debitWarningGroup.Size = new System.Drawing.Size(402, 113);
			this.debitWarningGroup.TabIndex = 5;
			this.debitWarningGroup.TabStop = false;
			this.debitWarningGroup.Text = "debitWarningGroup";
			this.debitWarningGroup.TextStringID = 861;
			// debitWarningOption3Radio
			this.debitWarningOption3Radio.AutoSize = true;
			this.debitWarningOption3Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.debitWarningOption3Radio.Location = new System.Drawing.Point(17, 85);
			this.debitWarningOption3Radio.Name = "debitWarningOption3Radio";
			this.debitWarningOption3Radio.Size = new System.Drawing.Size(114, 18);
			this.debitWarningOption3Radio.TabIndex = 2;
			this.debitWarningOption3Radio.Text = "debitWarningOption3Radio";
			this.debitWarningOption3Radio.TextStringID = 862;
			this.debitWarningOption3Radio.UseVisualStyleBackColor = true;
			// debitWarningOption2Radio
			this.debitWarningOption2Radio.AutoSize = true;
			this.debitWarningOption2Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.debitWarningOption2Radio.Location = new System.Drawing.Point(17, 53);
			this.debitWarningOption2Radio.Name = "debitWarningOption2Radio";
			this.debitWarningOption2Radio.Size = new System.Drawing.Size(38, 18);
			this.debitWarningOption2Radio.TabIndex = 1;
			this.debitWarningOption2Radio.Text = "debitWarningOption2Radio";
			this.debitWarningOption2Radio.TextStringID = 347;
			this.debitWarningOption2Radio.UseVisualStyleBackColor = true;
			// debitWarningOption1Radio
			this.debitWarningOption1Radio.AutoSize = true;
			this.debitWarningOption1Radio.Checked = true;
			this.debitWarningOption1Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.debitWarningOption1Radio.Location = new System.Drawing.Point(17, 21);
			this.debitWarningOption1Radio.Name = "debitWarningOption1Radio";
			this.debitWarningOption1Radio.Size = new System.Drawing.Size(56, 18);
			this.debitWarningOption1Radio.TabIndex = 0;
			this.debitWarningOption1Radio.TabStop = true;
			this.debitWarningOption1Radio.Text = "debitWarningOption1Radio";
			this.debitWarningOption1Radio.TextStringID = 348;
			this.debitWarningOption1Radio.UseVisualStyleBackColor = true;
			// costingMethodGroup
			this.costingMethodGroup.Controls.Add(this.inventoryByWarehouseCheck);
			this.costingMethodGroup.Controls.Add(this.inventoryByLotNumberCheck);
			this.costingMethodGroup.Controls.Add(this.costingMethodOption3Radio);
			this.costingMethodGroup.Controls.Add(this.costingMethodOption2Radio);
			this.costingMethodGroup.Controls.Add(this.costingMethodOption1Radio);
			this.costingMethodGroup.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.costingMethodGroup.Location = new System.Drawing.Point(8, 115);
			this.costingMethodGroup.Name = "costingMethodGroup";
			this.costingMethodGroup.OptionBox = true;
			this.costingMethodGroup.Size = new System.Drawing.Size(402, 113);
			this.costingMethodGroup.TabIndex = 1;
			this.costingMethodGroup.TabStop = false;
			this.costingMethodGroup.Text = "costingMethodGroup";
			this.costingMethodGroup.TextStringID = 863;
			// inventoryByWarehouseCheck
			this.inventoryByWarehouseCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.inventoryByWarehouseCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.inventoryByWarehouseCheck.Location = new System.Drawing.Point(284, 15);
			this.inventoryByWarehouseCheck.Name = "inventoryByWarehouseCheck";
			this.inventoryByWarehouseCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.inventoryByWarehouseCheck.Size = new System.Drawing.Size(112, 32);
			this.inventoryByWarehouseCheck.TabIndex = 3;
			this.inventoryByWarehouseCheck.Text = "inventoryByWarehouseCheck";
			this.inventoryByWarehouseCheck.TextDoubleRows = true;
			this.inventoryByWarehouseCheck.TextStringID = 2349;
			this.inventoryByWarehouseCheck.UseVisualStyleBackColor = true;
			// inventoryByLotNumberCheck
			this.inventoryByLotNumberCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.inventoryByLotNumberCheck.Location = new System.Drawing.Point(284, 47);
			this.inventoryByLotNumberCheck.Name = "inventoryByLotNumberCheck";
			this.inventoryByLotNumberCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.inventoryByLotNumberCheck.Size = new System.Drawing.Size(112, 32);
			this.inventoryByLotNumberCheck.TabIndex = 4;
			this.inventoryByLotNumberCheck.Text = "inventoryByLotNumberCheck";
			this.inventoryByLotNumberCheck.TextDoubleRows = true;
			this.inventoryByLotNumberCheck.TextStringID = 1787;
			this.inventoryByLotNumberCheck.UseVisualStyleBackColor = true;
			// costingMethodOption3Radio
			this.costingMethodOption3Radio.AutoSize = true;
			this.costingMethodOption3Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.costingMethodOption3Radio.Location = new System.Drawing.Point(17, 85);
			this.costingMethodOption3Radio.Name = "costingMethodOption3Radio";
			this.costingMethodOption3Radio.Size = new System.Drawing.Size(134, 18);
			this.costingMethodOption3Radio.TabIndex = 2;
			this.costingMethodOption3Radio.Text = "costingMethodOption3Radio";
			this.costingMethodOption3Radio.TextStringID = 866;
			this.costingMethodOption3Radio.UseVisualStyleBackColor = true;
			// costingMethodOption2Radio
			this.costingMethodOption2Radio.AutoSize = true;
			this.costingMethodOption2Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.costingMethodOption2Radio.Location = new System.Drawing.Point(17, 53);
			this.costingMethodOption2Radio.Name = "costingMethodOption2Radio";
			this.costingMethodOption2Radio.Size = new System.Drawing.Size(106, 18);
			this.costingMethodOption2Radio.TabIndex = 1;
			this.costingMethodOption2Radio.Text = "costingMethodOption2Radio";
			this.costingMethodOption2Radio.TextStringID = 865;
			this.costingMethodOption2Radio.UseVisualStyleBackColor = true;
			// costingMethodOption1Radio
			this.costingMethodOption1Radio.AutoSize = true;
			this.costingMethodOption1Radio.Checked = true;
			this.costingMethodOption1Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.costingMethodOption1Radio.Location = new System.Drawing.Point(17, 21);
			this.costingMethodOption1Radio.Name = "costingMethodOption1Radio";
			this.costingMethodOption1Radio.Size = new System.Drawing.Size(114, 18);
			this.costingMethodOption1Radio.TabIndex = 0;
			this.costingMethodOption1Radio.TabStop = true;
			this.costingMethodOption1Radio.Text = "costingMethodOption1Radio";
			this.costingMethodOption1Radio.TextStringID = 864;
			this.costingMethodOption1Radio.UseVisualStyleBackColor = true;
			// exchangeRateGroup
			this.exchangeRateGroup.Controls.Add(this.exchangeRateOption3Radio);
			this.exchangeRateGroup.Controls.Add(this.exchangeRateOption2Radio);
			this.exchangeRateGroup.Controls.Add(this.exchangeRateOption1Radio);
			this.exchangeRateGroup.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.exchangeRateGroup.Location = new System.Drawing.Point(8, 244);
			this.exchangeRateGroup.Name = "exchangeRateGroup";
			this.exchangeRateGroup.OptionBox = true;
			this.exchangeRateGroup.Size = new System.Drawing.Size(402, 113);
			this.exchangeRateGroup.TabIndex = 2;
			this.exchangeRateGroup.TabStop = false;
			this.exchangeRateGroup.Text = "exchangeRateGroup";
			this.exchangeRateGroup.TextStringID = 870;
			// exchangeRateOption3Radio
			this.exchangeRateOption3Radio.AutoSize = true;
			this.exchangeRateOption3Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.exchangeRateOption3Radio.Location = new System.Drawing.Point(17, 85);
			this.exchangeRateOption3Radio.Name = "exchangeRateOption3Radio";
			this.exchangeRateOption3Radio.Size = new System.Drawing.Size(112, 18);
			this.exchangeRateOption3Radio.TabIndex = 2;
			this.exchangeRateOption3Radio.Text = "exchangeRateOption3Radio";
			this.exchangeRateOption3Radio.TextStringID = 872;
			this.exchangeRateOption3Radio.UseVisualStyleBackColor = true;
			// exchangeRateOption2Radio
			this.exchangeRateOption2Radio.AutoSize = true;
			this.exchangeRateOption2Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.exchangeRateOption2Radio.Location = new System.Drawing.Point(17, 53);
			this.exchangeRateOption2Radio.Name = "exchangeRateOption2Radio";
			this.exchangeRateOption2Radio.Size = new System.Drawing.Size(114, 18);
			this.exchangeRateOption2Radio.TabIndex = 1;
			this.exchangeRateOption2Radio.Text = "exchangeRateOption2Radio";
			this.exchangeRateOption2Radio.TextStringID = 864;
			this.exchangeRateOption2Radio.UseVisualStyleBackColor = true;
			// exchangeRateOption1Radio
			this.exchangeRateOption1Radio.AutoSize = true;
			this.exchangeRateOption1Radio.Checked = true;
			this.exchangeRateOption1Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.exchangeRateOption1Radio.Location = new System.Drawing.Point(17, 21);
			this.exchangeRateOption1Radio.Name = "exchangeRateOption1Radio";
			this.exchangeRateOption1Radio.Size = new System.Drawing.Size(56, 18);
			this.exchangeRateOption1Radio.TabIndex = 0;
			this.exchangeRateOption1Radio.TabStop = true;
			this.exchangeRateOption1Radio.Text = "exchangeRateOption1Radio";
			this.exchangeRateOption1Radio.TextStringID = 348;
			this.exchangeRateOption1Radio.UseVisualStyleBackColor = true;
			// discountTypeGroup
			this.discountTypeGroup.Controls.Add(this.discountTypeOption2Radio);
			this.discountTypeGroup.Controls.Add(this.discountTypeOption1Radio);
			this.discountTypeGroup.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.discountTypeGroup.Location = new System.Drawing.Point(8, 373);
			this.discountTypeGroup.Name = "discountTypeGroup";
			this.discountTypeGroup.OptionBox = true;
			this.discountTypeGroup.Size = new System.Drawing.Size(402, 82);
			this.discountTypeGroup.TabIndex = 3;
			this.discountTypeGroup.TabStop = false;
			this.discountTypeGroup.Text = "discountTypeGroup";
			this.discountTypeGroup.TextStringID = 867;
			// discountTypeOption2Radio
			this.discountTypeOption2Radio.AutoSize = true;
			this.discountTypeOption2Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.discountTypeOption2Radio.Location = new System.Drawing.Point(17, 53);
			this.discountTypeOption2Radio.Name = "discountTypeOption2Radio";
			this.discountTypeOption2Radio.Size = new System.Drawing.Size(189, 18);
			this.discountTypeOption2Radio.TabIndex = 1;
			this.discountTypeOption2Radio.Text = "discountTypeOption2Radio";
			this.discountTypeOption2Radio.TextStringID = 869;
			this.discountTypeOption2Radio.UseVisualStyleBackColor = true;
			// discountTypeOption1Radio
			this.discountTypeOption1Radio.AutoSize = true;
			this.discountTypeOption1Radio.Checked = true;
			this.discountTypeOption1Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.discountTypeOption1Radio.Location = new System.Drawing.Point(17, 21);
			this.discountTypeOption1Radio.Name = "discountTypeOption1Radio";
			this.discountTypeOption1Radio.Size = new System.Drawing.Size(157, 18);
			this.discountTypeOption1Radio.TabIndex = 0;
			this.discountTypeOption1Radio.TabStop = true;
			this.discountTypeOption1Radio.Text = "discountTypeOption1Radio";
			this.discountTypeOption1Radio.TextStringID = 868;
			this.discountTypeOption1Radio.UseVisualStyleBackColor = true;
			// bilingualGroup
			this.bilingualGroup.Controls.Add(this.bilingualOption2Radio);
			this.bilingualGroup.Controls.Add(this.bilingualOption1Radio);
			this.bilingualGroup.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.bilingualGroup.Location = new System.Drawing.Point(8, 18);
			this.bilingualGroup.Name = "bilingualGroup";
			this.bilingualGroup.OptionBox = true;
			this.bilingualGroup.Size = new System.Drawing.Size(402, 81);
			this.bilingualGroup.TabIndex = 0;
			this.bilingualGroup.TabStop = false;
			this.bilingualGroup.Text = "bilingualGroup";
			this.bilingualGroup.TextStringID = 859;
			// bilingualOption2Radio
			this.bilingualOption2Radio.AutoSize = true;
			this.bilingualOption2Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.bilingualOption2Radio.Location = new System.Drawing.Point(17, 53);
			this.bilingualOption2Radio.Name = "bilingualOption2Radio";
			this.bilingualOption2Radio.Size = new System.Drawing.Size(126, 18);
			this.bilingualOption2Radio.TabIndex = 1;
			this.bilingualOption2Radio.Text = "bilingualOption2Radio";
			this.bilingualOption2Radio.TextStringID = 860;
			this.bilingualOption2Radio.UseVisualStyleBackColor = true;
			// bilingualOption1Radio
			this.bilingualOption1Radio.AutoSize = true;
			this.bilingualOption1Radio.Checked = true;
			this.bilingualOption1Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.bilingualOption1Radio.Location = new System.Drawing.Point(17, 21);
			this.bilingualOption1Radio.Name = "bilingualOption1Radio";
			this.bilingualOption1Radio.Size = new System.Drawing.Size(73, 18);
			this.bilingualOption1Radio.TabIndex = 0;
			this.bilingualOption1Radio.TabStop = true;
			this.bilingualOption1Radio.Text = "bilingualOption1Radio";
			this.bilingualOption1Radio.TextStringID = 622;
			this.bilingualOption1Radio.UseVisualStyleBackColor = true;
			// stockWarningGroup
			this.stockWarningGroup.Controls.Add(this.stockWarningOption3Radio);
			this.stockWarningGroup.Controls.Add(this.stockWarningOption2Radio);
			this.stockWarningGroup.Controls.Add(this.stockWarningOption1Radio);
			this.stockWarningGroup.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.stockWarningGroup.Location = new System.Drawing.Point(439, 153);
			this.stockWarningGroup.Name = "stockWarningGroup";
			this.stockWarningGroup.OptionBox = true;
			this.stockWarningGroup.Size = new System.Drawing.Size(402, 113);
			this.stockWarningGroup.TabIndex = 6;
			this.stockWarningGroup.TabStop = false;
			this.stockWarningGroup.Text = "stockWarningGroup";
			this.stockWarningGroup.TextStringID = 877;
			// stockWarningOption3Radio
			this.stockWarningOption3Radio.AutoSize = true;
			this.stockWarningOption3Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.stockWarningOption3Radio.Location = new System.Drawing.Point(17, 85);
			this.stockWarningOption3Radio.Name = "stockWarningOption3Radio";
			this.stockWarningOption3Radio.Size = new System.Drawing.Size(138, 18);
			this.stockWarningOption3Radio.TabIndex = 2;
			this.stockWarningOption3Radio.Text = "stockWarningOption3Radio";
			this.stockWarningOption3Radio.TextStringID = 878;
			this.stockWarningOption3Radio.UseVisualStyleBackColor = true;
			// stockWarningOption2Radio
			this.stockWarningOption2Radio.AutoSize = true;
			this.stockWarningOption2Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.stockWarningOption2Radio.Location = new System.Drawing.Point(17, 53);
			this.stockWarningOption2Radio.Name = "stockWarningOption2Radio";
			this.stockWarningOption2Radio.Size = new System.Drawing.Size(38, 18);
			this.stockWarningOption2Radio.TabIndex = 1;
			this.stockWarningOption2Radio.Text = "stockWarningOption2Radio";
			this.stockWarningOption2Radio.TextStringID = 347;
			this.stockWarningOption2Radio.UseVisualStyleBackColor = true;
			// stockWarningOption1Radio
			this.stockWarningOption1Radio.AutoSize = true;
			this.stockWarningOption1Radio.Checked = true;
			this.stockWarningOption1Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.stockWarningOption1Radio.Location = new System.Drawing.Point(17, 21);
			this.stockWarningOption1Radio.Name = "stockWarningOption1Radio";
			this.stockWarningOption1Radio.Size = new System.Drawing.Size(56, 18);
			this.stockWarningOption1Radio.TabIndex = 0;
			this.stockWarningOption1Radio.TabStop = true;
			this.stockWarningOption1Radio.Text = "stockWarningOption1Radio";
			this.stockWarningOption1Radio.TextStringID = 348;
			this.stockWarningOption1Radio.UseVisualStyleBackColor = true;
			// showDateTimeGroup
			this.showDateTimeGroup.Controls.Add(this.showDateTimeOption4Radio);
			this.showDateTimeGroup.Controls.Add(this.showDateTimeOption3Radio);
			this.showDateTimeGroup.Controls.Add(this.showDateTimeOption2Radio);
			this.showDateTimeGroup.Controls.Add(this.showDateTimeOption1Radio);
			this.showDateTimeGroup.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.showDateTimeGroup.Location = new System.Drawing.Point(439, 285);
			this.showDateTimeGroup.Name = "showDateTimeGroup";
			this.showDateTimeGroup.OptionBox = true;
			this.showDateTimeGroup.Size = new System.Drawing.Size(402, 124);
			this.showDateTimeGroup.TabIndex = 7;
			this.showDateTimeGroup.TabStop = false;
			this.showDateTimeGroup.Text = "showDateTimeGroup";
			this.showDateTimeGroup.TextStringID = 873;
			// showDateTimeOption4Radio
			this.showDateTimeOption4Radio.AutoSize = true;
			this.showDateTimeOption4Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.showDateTimeOption4Radio.Location = new System.Drawing.Point(17, 96);
			this.showDateTimeOption4Radio.Name = "showDateTimeOption4Radio";
			this.showDateTimeOption4Radio.Size = new System.Drawing.Size(142, 18);
			this.showDateTimeOption4Radio.TabIndex = 3;
			this.showDateTimeOption4Radio.Text = "showDateTimeOption4Radio";
			this.showDateTimeOption4Radio.TextStringID = 876;
			this.showDateTimeOption4Radio.UseVisualStyleBackColor = true;
			// showDateTimeOption3Radio
			this.showDateTimeOption3Radio.AutoSize = true;
			this.showDateTimeOption3Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.showDateTimeOption3Radio.Location = new System.Drawing.Point(17, 71);
			this.showDateTimeOption3Radio.Name = "showDateTimeOption3Radio";
			this.showDateTimeOption3Radio.Size = new System.Drawing.Size(110, 18);
			this.showDateTimeOption3Radio.TabIndex = 2;
			this.showDateTimeOption3Radio.Text = "showDateTimeOption3Radio";
			this.showDateTimeOption3Radio.TextStringID = 875;
			this.showDateTimeOption3Radio.UseVisualStyleBackColor = true;
			// showDateTimeOption2Radio
			this.showDateTimeOption2Radio.AutoSize = true;
			this.showDateTimeOption2Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.showDateTimeOption2Radio.Location = new System.Drawing.Point(17, 46);
			this.showDateTimeOption2Radio.Name = "showDateTimeOption2Radio";
			this.showDateTimeOption2Radio.Size = new System.Drawing.Size(115, 18);
			this.showDateTimeOption2Radio.TabIndex = 1;
			this.showDateTimeOption2Radio.Text = "showDateTimeOption2Radio";
			this.showDateTimeOption2Radio.TextStringID = 874;
			this.showDateTimeOption2Radio.UseVisualStyleBackColor = true;
			// showDateTimeOption1Radio
			this.showDateTimeOption1Radio.AutoSize = true;
			this.showDateTimeOption1Radio.Checked = true;
			this.showDateTimeOption1Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.showDateTimeOption1Radio.Location = new System.Drawing.Point(17, 21);
			this.showDateTimeOption1Radio.Name = "showDateTimeOption1Radio";
			this.showDateTimeOption1Radio.Size = new System.Drawing.Size(56, 18);
			this.showDateTimeOption1Radio.TabIndex = 0;
			this.showDateTimeOption1Radio.TabStop = true;
			this.showDateTimeOption1Radio.Text = "showDateTimeOption1Radio";
			this.showDateTimeOption1Radio.TextStringID = 348;
			this.showDateTimeOption1Radio.UseVisualStyleBackColor = true;
			// tabControl
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.optionsTabPage);
			this.tabControl.Controls.Add(this.controlsTabPage);
			this.tabControl.Controls.Add(this.formatTabPage);
			this.tabControl.Controls.Add(this.defaultsTabPage);
			this.tabControl.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.tabControl.Location = new System.Drawing.Point(6, 6);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(855, 600);
			this.tabControl.TabIndex = 0;
			// formatTabPage
			this.formatTabPage.Controls.Add(this.taxcodeIsValidatedCheck);
			this.formatTabPage.Controls.Add(this.editFromListerCheck);
			this.formatTabPage.Controls.Add(this.replaceCreatorByEditorCheck);
			this.formatTabPage.Controls.Add(this.doubleQuantityColumnsCheck);
			this.formatTabPage.Controls.Add(this.taxcodeDuplicatedCheck);
			this.formatTabPage.Controls.Add(this.changeItemNameCheck);
			this.formatTabPage.Controls.Add(this.otherHeaderLabel);
			this.formatTabPage.Controls.Add(this.formatSeparator3);
			this.formatTabPage.Controls.Add(this.ratioFormatNumeric);
			this.formatTabPage.Controls.Add(this.ratioFormatLabel);
			this.formatTabPage.Controls.Add(this.quantityDecimalsNumeric);
			this.formatTabPage.Controls.Add(this.quantityDecimalsLabel);
			this.formatTabPage.Controls.Add(this.normQuantityNumeric);
			this.formatTabPage.Controls.Add(this.normQuantityLabel);
			this.formatTabPage.Controls.Add(this.percentDecimalsLabel);
			this.formatTabPage.Controls.Add(this.defLanguageGroup);
			this.formatTabPage.Controls.Add(this.numberDigitsNumeric);
			this.formatTabPage.Controls.Add(this.numberDigitsLabel);
			this.formatTabPage.Controls.Add(this.percentDecimalsNumeric);
			this.formatTabPage.Controls.Add(this.lcPriceDecimalsNumeric);
			this.formatTabPage.Controls.Add(this.lcPriceDecimalsLabel);
			this.formatTabPage.Controls.Add(this.lcAmountDecimalsNumeric);
			this.formatTabPage.Controls.Add(this.exchangeFormatNumeric);
			this.formatTabPage.Controls.Add(this.fcPriceDecimalsNumeric);
			this.formatTabPage.Controls.Add(this.lcAmountDecimalsLabel);
			this.formatTabPage.Controls.Add(this.exchangeFormatLabel);
			this.formatTabPage.Controls.Add(this.fcPriceDecimalsLabel);
			this.formatTabPage.Controls.Add(this.fcAmountDecimalsNumeric);
			this.formatTabPage.Controls.Add(this.fcAmountDecimalsLabel);
			this.formatTabPage.Controls.Add(this.decimalsHeaderLabel);
			this.formatTabPage.Controls.Add(this.formatSeparator1);
			this.formatTabPage.Controls.Add(this.formatSeparator2);
			this.formatTabPage.Location = new System.Drawing.Point(4, 23);
			this.formatTabPage.Name = "formatTabPage";
			this.formatTabPage.Size = new System.Drawing.Size(847, 573);
			this.formatTabPage.TabIndex = 2;
			this.formatTabPage.Text = "formatTabPage";
			this.formatTabPage.UseVisualStyleBackColor = true;
			// taxcodeIsValidatedCheck
			this.taxcodeIsValidatedCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.taxcodeIsValidatedCheck.Location = new System.Drawing.Point(448, 430);
			this.taxcodeIsValidatedCheck.Name = "taxcodeIsValidatedCheck";
			this.taxcodeIsValidatedCheck.Size = new System.Drawing.Size(386, 32);
			this.taxcodeIsValidatedCheck.TabIndex = 16;
			this.taxcodeIsValidatedCheck.Text = "taxcodeIsValidatedCheck";
			this.taxcodeIsValidatedCheck.TextDoubleRows = true;
			this.taxcodeIsValidatedCheck.TextStringID = 0;
			this.taxcodeIsValidatedCheck.UseVisualStyleBackColor = true;
			// editFromListerCheck
			this.editFromListerCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.editFromListerCheck.Location = new System.Drawing.Point(448, 398);
			this.editFromListerCheck.Name = "editFromListerCheck";
			this.editFromListerCheck.Size = new System.Drawing.Size(386, 32);
			this.editFromListerCheck.TabIndex = 15;
			this.editFromListerCheck.Text = "editFromListerCheck";
			this.editFromListerCheck.TextDoubleRows = true;
			this.editFromListerCheck.TextStringID = 1862;
			this.editFromListerCheck.UseVisualStyleBackColor = true;
			// replaceCreatorByEditorCheck
			this.replaceCreatorByEditorCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.replaceCreatorByEditorCheck.Location = new System.Drawing.Point(18, 494);
			this.replaceCreatorByEditorCheck.Name = "replaceCreatorByEditorCheck";
			this.replaceCreatorByEditorCheck.Size = new System.Drawing.Size(386, 32);
			this.replaceCreatorByEditorCheck.TabIndex = 14;
			this.replaceCreatorByEditorCheck.Text = "replaceCreatorByEditorCheck";
			this.replaceCreatorByEditorCheck.TextDoubleRows = true;
			this.replaceCreatorByEditorCheck.TextStringID = 1890;
			this.replaceCreatorByEditorCheck.UseVisualStyleBackColor = true;
			// doubleQuantityColumnsCheck
			this.doubleQuantityColumnsCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.doubleQuantityColumnsCheck.Location = new System.Drawing.Point(18, 462);
			this.doubleQuantityColumnsCheck.Name = "doubleQuantityColumnsCheck";
			this.doubleQuantityColumnsCheck.Size = new System.Drawing.Size(386, 32);
			this.doubleQuantityColumnsCheck.TabIndex = 13;
			this.doubleQuantityColumnsCheck.Text = "doubleQuantityColumnsCheck";
			this.doubleQuantityColumnsCheck.TextDoubleRows = true;
			this.doubleQuantityColumnsCheck.TextStringID = 1789;
			this.doubleQuantityColumnsCheck.UseVisualStyleBackColor = true;
			// taxcodeDuplicatedCheck
			this.taxcodeDuplicatedCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.taxcodeDuplicatedCheck.Location = new System.Drawing.Point(18, 430);
			this.taxcodeDuplicatedCheck.Name = "taxcodeDuplicatedCheck";
			this.taxcodeDuplicatedCheck.Size = new System.Drawing.Size(386, 32);
			this.taxcodeDuplicatedCheck.TabIndex = 12;
			this.taxcodeDuplicatedCheck.Text = "taxcodeDuplicatedCheck";
			this.taxcodeDuplicatedCheck.TextDoubleRows = true;
			this.taxcodeDuplicatedCheck.TextStringID = 1788;
			this.taxcodeDuplicatedCheck.UseVisualStyleBackColor = true;
			// changeItemNameCheck
			this.changeItemNameCheck.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.changeItemNameCheck.Location = new System.Drawing.Point(18, 398);
			this.changeItemNameCheck.Name = "changeItemNameCheck";
			this.changeItemNameCheck.Size = new System.Drawing.Size(386, 32);
			this.changeItemNameCheck.TabIndex = 11;
			this.changeItemNameCheck.Text = "changeItemNameCheck";
			this.changeItemNameCheck.TextDoubleRows = true;
			this.changeItemNameCheck.TextStringID = 1717;
			this.changeItemNameCheck.UseVisualStyleBackColor = true;
			// otherHeaderLabel
			this.otherHeaderLabel.AutoSize = true;
			this.otherHeaderLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.otherHeaderLabel.ForeColor = System.Drawing.Color.Blue;
			this.otherHeaderLabel.Location = new System.Drawing.Point(5, 372);
			this.otherHeaderLabel.Name = "otherHeaderLabel";
			this.otherHeaderLabel.Size = new System.Drawing.Size(93, 14);
			this.otherHeaderLabel.TabIndex = 76;
			this.otherHeaderLabel.Text = "otherHeaderLabel";
			this.otherHeaderLabel.TextDoubleRows = false;
			this.otherHeaderLabel.TextStringID = 924;
			// formatSeparator3
			this.formatSeparator3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.formatSeparator3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.formatSeparator3.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.formatSeparator3.Location = new System.Drawing.Point(19, 381);
			this.formatSeparator3.Name = "formatSeparator3";
			this.formatSeparator3.Size = new System.Drawing.Size(818, 2);
			this.formatSeparator3.TabIndex = 77;
			// ratioFormatNumeric
			this.ratioFormatNumeric.AllowNegative = false;
			this.ratioFormatNumeric.BackColor = System.Drawing.Color.White;
			this.ratioFormatNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.ratioFormatNumeric.Location = new System.Drawing.Point(268, 237);
			this.ratioFormatNumeric.Name = "ratioFormatNumeric";
			this.ratioFormatNumeric.NumericPrecision = ((byte)(2));
			this.ratioFormatNumeric.NumericScaleOnFocus = ((byte)(0));
			this.ratioFormatNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.ratioFormatNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ratioFormatNumeric.OldValue = null;
			this.ratioFormatNumeric.Size = new System.Drawing.Size(91, 20);
			this.ratioFormatNumeric.TabIndex = 3;
			this.ratioFormatNumeric.Text = "0.000";
			this.ratioFormatNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ratioFormatNumeric.Value = resources.GetObject("RatioFormat");
			this.ratioFormatNumeric.ZeroIsShown = true;
			// ratioFormatLabel
			this.ratioFormatLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.ratioFormatLabel.Location = new System.Drawing.Point(18, 233);
			this.ratioFormatLabel.Name = "ratioFormatLabel";
			this.ratioFormatLabel.Size = new System.Drawing.Size(244, 28);
			this.ratioFormatLabel.TabIndex = 37;
			this.ratioFormatLabel.Text = "ratioFormatLabel";
			this.ratioFormatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ratioFormatLabel.TextStringID = 914;
			// quantityDecimalsNumeric
			this.quantityDecimalsNumeric.AllowNegative = false;
			this.quantityDecimalsNumeric.BackColor = System.Drawing.Color.White;
			this.quantityDecimalsNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.quantityDecimalsNumeric.Location = new System.Drawing.Point(268, 203);
			this.quantityDecimalsNumeric.Name = "quantityDecimalsNumeric";
			this.quantityDecimalsNumeric.NumericPrecision = ((byte)(2));
			this.quantityDecimalsNumeric.NumericScaleOnFocus = ((byte)(0));
			this.quantityDecimalsNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.quantityDecimalsNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.quantityDecimalsNumeric.OldValue = null;
			this.quantityDecimalsNumeric.Size = new System.Drawing.Size(91, 20);
			this.quantityDecimalsNumeric.TabIndex = 2;
			this.quantityDecimalsNumeric.Text = "0.000";
			this.quantityDecimalsNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.quantityDecimalsNumeric.Value = resources.GetObject("QuantityDecimals");
			this.quantityDecimalsNumeric.ZeroIsShown = true;
			// quantityDecimalsLabel
			this.quantityDecimalsLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.quantityDecimalsLabel.Location = new System.Drawing.Point(18, 199);
			this.quantityDecimalsLabel.Name = "quantityDecimalsLabel";
			this.quantityDecimalsLabel.Size = new System.Drawing.Size(244, 28);
			this.quantityDecimalsLabel.TabIndex = 35;
			this.quantityDecimalsLabel.Text = "quantityDecimalsLabel";
			this.quantityDecimalsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.quantityDecimalsLabel.TextStringID = 335;
			// normQuantityNumeric
			this.normQuantityNumeric.AllowNegative = false;
			this.normQuantityNumeric.BackColor = System.Drawing.Color.White;
			this.normQuantityNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.normQuantityNumeric.Location = new System.Drawing.Point(741, 203);
			this.normQuantityNumeric.Name = "normQuantityNumeric";
			this.normQuantityNumeric.NumericPrecision = ((byte)(2));
			this.normQuantityNumeric.NumericScaleOnFocus = ((byte)(0));
			this.normQuantityNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.normQuantityNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.normQuantityNumeric.OldValue = null;
			this.normQuantityNumeric.Size = new System.Drawing.Size(91, 20);
			this.normQuantityNumeric.TabIndex = 7;
			this.normQuantityNumeric.Text = "0.000";
			this.normQuantityNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.normQuantityNumeric.Value = resources.GetObject("NormQuantity");
			this.normQuantityNumeric.ZeroIsShown = true;
			// normQuantityLabel
			this.normQuantityLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.normQuantityLabel.Location = new System.Drawing.Point(462, 199);
			this.normQuantityLabel.Name = "normQuantityLabel";
			this.normQuantityLabel.Size = new System.Drawing.Size(244, 28);
			this.normQuantityLabel.TabIndex = 34;
			this.normQuantityLabel.Text = "normQuantityLabel";
			this.normQuantityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.normQuantityLabel.TextStringID = 913;
			// percentDecimalsLabel
			this.percentDecimalsLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.percentDecimalsLabel.Location = new System.Drawing.Point(18, 335);
			this.percentDecimalsLabel.Name = "percentDecimalsLabel";
			this.percentDecimalsLabel.Size = new System.Drawing.Size(244, 28);
			this.percentDecimalsLabel.TabIndex = 31;
			this.percentDecimalsLabel.Text = "percentDecimalsLabel";
			this.percentDecimalsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.percentDecimalsLabel.TextStringID = 919;
			// defLanguageGroup
			this.defLanguageGroup.Controls.Add(this.fontSizeNumeric);
			this.defLanguageGroup.Controls.Add(this.fontNameText);
			this.defLanguageGroup.Controls.Add(this.fontSizeLabel);
			this.defLanguageGroup.Controls.Add(this.fontNameLabel);
			this.defLanguageGroup.Controls.Add(this.defLanguageOption2Radio);
			this.defLanguageGroup.Controls.Add(this.defLanguageOption1Radio);
			this.defLanguageGroup.Enabled = false;
			this.defLanguageGroup.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defLanguageGroup.Location = new System.Drawing.Point(8, 14);
			this.defLanguageGroup.Name = "defLanguageGroup";
			this.defLanguageGroup.OptionBox = true;
			this.defLanguageGroup.Size = new System.Drawing.Size(831, 92);
			this.defLanguageGroup.TabIndex = 0;
			this.defLanguageGroup.TabStop = false;
			this.defLanguageGroup.Text = "defLanguageGroup";
			this.defLanguageGroup.TextStringID = 908;
			// fontSizeNumeric
			this.fontSizeNumeric.AllowNegative = false;
			this.fontSizeNumeric.BackColor = System.Drawing.Color.White;
			this.fontSizeNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.fontSizeNumeric.Location = new System.Drawing.Point(734, 56);
			this.fontSizeNumeric.Name = "fontSizeNumeric";
			this.fontSizeNumeric.NumericPrecision = ((byte)(3));
			this.fontSizeNumeric.NumericScaleOnFocus = ((byte)(0));
			this.fontSizeNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.fontSizeNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.fontSizeNumeric.OldValue = null;
			this.fontSizeNumeric.Size = new System.Drawing.Size(91, 20);
			this.fontSizeNumeric.TabIndex = 3;
			this.fontSizeNumeric.Text = "0.000";
			this.fontSizeNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fontSizeNumeric.Value = resources.GetObject("FontSize");
			this.fontSizeNumeric.ZeroIsShown = true;
			this.fontSizeNumeric.ZeroIsValid = false;
			// fontNameText
			this.fontNameText.DisabledForeColor = System.Drawing.Color.Empty;
			this.fontNameText.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.fontNameText.Location = new System.Drawing.Point(682, 24);
			this.fontNameText.Name = "fontNameText";
			this.fontNameText.OldValue = null;
			this.fontNameText.Size = new System.Drawing.Size(143, 20);
			this.fontNameText.TabIndex = 2;
			this.fontNameText.TargetTranslatorTextBox = null;
			this.fontNameText.Value = resources.GetObject("FontName");
			// fontSizeLabel
			this.fontSizeLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.fontSizeLabel.Location = new System.Drawing.Point(583, 52);
			this.fontSizeLabel.Name = "fontSizeLabel";
			this.fontSizeLabel.Size = new System.Drawing.Size(145, 28);
			this.fontSizeLabel.TabIndex = 32;
			this.fontSizeLabel.Text = "fontSizeLabel";
			this.fontSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.fontSizeLabel.TextStringID = 910;
			// fontNameLabel
			this.fontNameLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.fontNameLabel.Location = new System.Drawing.Point(583, 20);
			this.fontNameLabel.Name = "fontNameLabel";
			this.fontNameLabel.Size = new System.Drawing.Size(93, 28);
			this.fontNameLabel.TabIndex = 31;
			this.fontNameLabel.Text = "fontNameLabel";
			this.fontNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.fontNameLabel.TextStringID = 909;
			// defLanguageOption2Radio
			this.defLanguageOption2Radio.AutoSize = true;
			this.defLanguageOption2Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defLanguageOption2Radio.Location = new System.Drawing.Point(17, 57);
			this.defLanguageOption2Radio.Name = "defLanguageOption2Radio";
			this.defLanguageOption2Radio.Size = new System.Drawing.Size(73, 18);
			this.defLanguageOption2Radio.TabIndex = 1;
			this.defLanguageOption2Radio.Text = "defLanguageOption2Radio";
			this.defLanguageOption2Radio.TextStringID = 623;
			this.defLanguageOption2Radio.UseVisualStyleBackColor = true;
			// defLanguageOption1Radio
			this.defLanguageOption1Radio.AutoSize = true;
			this.defLanguageOption1Radio.Checked = true;
			this.defLanguageOption1Radio.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defLanguageOption1Radio.Location = new System.Drawing.Point(17, 25);
			this.defLanguageOption1Radio.Name = "defLanguageOption1Radio";
			this.defLanguageOption1Radio.Size = new System.Drawing.Size(73, 18);
			this.defLanguageOption1Radio.TabIndex = 0;
			this.defLanguageOption1Radio.TabStop = true;
			this.defLanguageOption1Radio.Text = "defLanguageOption1Radio";
			this.defLanguageOption1Radio.TextStringID = 622;
			this.defLanguageOption1Radio.UseVisualStyleBackColor = true;
			// numberDigitsNumeric
			this.numberDigitsNumeric.AllowNegative = false;
			this.numberDigitsNumeric.BackColor = System.Drawing.Color.White;
			this.numberDigitsNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.numberDigitsNumeric.Location = new System.Drawing.Point(741, 128);
			this.numberDigitsNumeric.Name = "numberDigitsNumeric";
			this.numberDigitsNumeric.NumericPrecision = ((byte)(2));
			this.numberDigitsNumeric.NumericScaleOnFocus = ((byte)(0));
			this.numberDigitsNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.numberDigitsNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.numberDigitsNumeric.OldValue = resources.GetObject("NumberDigits");
			this.numberDigitsNumeric.Size = new System.Drawing.Size(91, 20);
			this.numberDigitsNumeric.TabIndex = 1;
			this.numberDigitsNumeric.Text = "0.000";
			this.numberDigitsNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numberDigitsNumeric.Value = resources.GetObject("NumberDigits");
			this.numberDigitsNumeric.ZeroIsShown = true;
			this.numberDigitsNumeric.ZeroIsValid = false;
			// numberDigitsLabel
			this.numberDigitsLabel.AutoSize = true;
			this.numberDigitsLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.numberDigitsLabel.ForeColor = System.Drawing.Color.Blue;
			this.numberDigitsLabel.Location = new System.Drawing.Point(5, 131);
			this.numberDigitsLabel.Name = "numberDigitsLabel";
			this.numberDigitsLabel.Size = new System.Drawing.Size(124, 14);
			this.numberDigitsLabel.TabIndex = 22;
			this.numberDigitsLabel.Text = "numberDigitsLabel";
			this.numberDigitsLabel.TextDoubleRows = false;
			this.numberDigitsLabel.TextStringID = 911;
			// percentDecimalsNumeric
			this.percentDecimalsNumeric.AllowNegative = false;
			this.percentDecimalsNumeric.BackColor = System.Drawing.Color.White;
			this.percentDecimalsNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.percentDecimalsNumeric.Location = new System.Drawing.Point(268, 339);
			this.percentDecimalsNumeric.Name = "percentDecimalsNumeric";
			this.percentDecimalsNumeric.NumericPrecision = ((byte)(2));
			this.percentDecimalsNumeric.NumericScaleOnFocus = ((byte)(0));
			this.percentDecimalsNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.percentDecimalsNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.percentDecimalsNumeric.OldValue = null;
			this.percentDecimalsNumeric.Size = new System.Drawing.Size(91, 20);
			this.percentDecimalsNumeric.TabIndex = 6;
			this.percentDecimalsNumeric.Text = "0.000";
			this.percentDecimalsNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.percentDecimalsNumeric.Value = resources.GetObject("PercentDecimals");
			this.percentDecimalsNumeric.ZeroIsShown = true;
			// lcPriceDecimalsNumeric
			this.lcPriceDecimalsNumeric.AllowNegative = false;
			this.lcPriceDecimalsNumeric.BackColor = System.Drawing.Color.White;
			this.lcPriceDecimalsNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.lcPriceDecimalsNumeric.Location = new System.Drawing.Point(268, 305);
			this.lcPriceDecimalsNumeric.Name = "lcPriceDecimalsNumeric";
			this.lcPriceDecimalsNumeric.NumericPrecision = ((byte)(2));
			this.lcPriceDecimalsNumeric.NumericScaleOnFocus = ((byte)(0));
			this.lcPriceDecimalsNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.lcPriceDecimalsNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.lcPriceDecimalsNumeric.OldValue = null;
			this.lcPriceDecimalsNumeric.Size = new System.Drawing.Size(91, 20);
			this.lcPriceDecimalsNumeric.TabIndex = 5;
			this.lcPriceDecimalsNumeric.Text = "0.000";
			this.lcPriceDecimalsNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lcPriceDecimalsNumeric.Value = resources.GetObject("LCPriceDecimals");
			this.lcPriceDecimalsNumeric.ZeroIsShown = true;
			// lcPriceDecimalsLabel
			this.lcPriceDecimalsLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.lcPriceDecimalsLabel.Location = new System.Drawing.Point(18, 301);
			this.lcPriceDecimalsLabel.Name = "lcPriceDecimalsLabel";
			this.lcPriceDecimalsLabel.Size = new System.Drawing.Size(244, 28);
			this.lcPriceDecimalsLabel.TabIndex = 18;
			this.lcPriceDecimalsLabel.Text = "lcPriceDecimalsLabel";
			this.lcPriceDecimalsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lcPriceDecimalsLabel.TextStringID = 917;
			// lcAmountDecimalsNumeric
			this.lcAmountDecimalsNumeric.AllowNegative = false;
			this.lcAmountDecimalsNumeric.BackColor = System.Drawing.Color.White;
			this.lcAmountDecimalsNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.lcAmountDecimalsNumeric.Location = new System.Drawing.Point(741, 305);
			this.lcAmountDecimalsNumeric.Name = "lcAmountDecimalsNumeric";
			this.lcAmountDecimalsNumeric.NumericPrecision = ((byte)(2));
			this.lcAmountDecimalsNumeric.NumericScaleOnFocus = ((byte)(0));
			this.lcAmountDecimalsNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.lcAmountDecimalsNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.lcAmountDecimalsNumeric.OldValue = null;
			this.lcAmountDecimalsNumeric.Size = new System.Drawing.Size(91, 20);
			this.lcAmountDecimalsNumeric.TabIndex = 10;
			this.lcAmountDecimalsNumeric.Text = "0.000";
			this.lcAmountDecimalsNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lcAmountDecimalsNumeric.Value = resources.GetObject("LCAmountDecimals");
			this.lcAmountDecimalsNumeric.ZeroIsShown = true;
			// exchangeFormatNumeric
			this.exchangeFormatNumeric.AllowNegative = false;
			this.exchangeFormatNumeric.BackColor = System.Drawing.Color.White;
			this.exchangeFormatNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.exchangeFormatNumeric.Location = new System.Drawing.Point(741, 237);
			this.exchangeFormatNumeric.Name = "exchangeFormatNumeric";
			this.exchangeFormatNumeric.NumericPrecision = ((byte)(2));
			this.exchangeFormatNumeric.NumericScaleOnFocus = ((byte)(0));
			this.exchangeFormatNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.exchangeFormatNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.exchangeFormatNumeric.OldValue = null;
			this.exchangeFormatNumeric.Size = new System.Drawing.Size(91, 20);
			this.exchangeFormatNumeric.TabIndex = 8;
			this.exchangeFormatNumeric.Text = "0.000";
			this.exchangeFormatNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.exchangeFormatNumeric.Value = resources.GetObject("FCPriceDecimals");
			this.exchangeFormatNumeric.ZeroIsShown = true;
			// fcPriceDecimalsNumeric
			this.fcPriceDecimalsNumeric.AllowNegative = false;
			this.fcPriceDecimalsNumeric.BackColor = System.Drawing.Color.White;
			this.fcPriceDecimalsNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.fcPriceDecimalsNumeric.Location = new System.Drawing.Point(268, 271);
			this.fcPriceDecimalsNumeric.Name = "fcPriceDecimalsNumeric";
			this.fcPriceDecimalsNumeric.NumericPrecision = ((byte)(2));
			this.fcPriceDecimalsNumeric.NumericScaleOnFocus = ((byte)(0));
			this.fcPriceDecimalsNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.fcPriceDecimalsNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.fcPriceDecimalsNumeric.OldValue = null;
			this.fcPriceDecimalsNumeric.Size = new System.Drawing.Size(91, 20);
			this.fcPriceDecimalsNumeric.TabIndex = 4;
			this.fcPriceDecimalsNumeric.Text = "0.000";
			this.fcPriceDecimalsNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcPriceDecimalsNumeric.Value = resources.GetObject("FCPriceDecimals");
			this.fcPriceDecimalsNumeric.ZeroIsShown = true;
			// lcAmountDecimalsLabel
			this.lcAmountDecimalsLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.lcAmountDecimalsLabel.Location = new System.Drawing.Point(462, 301);
			this.lcAmountDecimalsLabel.Name = "lcAmountDecimalsLabel";
			this.lcAmountDecimalsLabel.Size = new System.Drawing.Size(244, 28);
			this.lcAmountDecimalsLabel.TabIndex = 18;
			this.lcAmountDecimalsLabel.Text = "lcAmountDecimalsLabel";
			this.lcAmountDecimalsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lcAmountDecimalsLabel.TextStringID = 918;
			// exchangeFormatLabel
			this.exchangeFormatLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.exchangeFormatLabel.Location = new System.Drawing.Point(462, 233);
			this.exchangeFormatLabel.Name = "exchangeFormatLabel";
			this.exchangeFormatLabel.Size = new System.Drawing.Size(244, 28);
			this.exchangeFormatLabel.TabIndex = 18;
			this.exchangeFormatLabel.Text = "exchangeFormatLabel";
			this.exchangeFormatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.exchangeFormatLabel.TextStringID = 461;
			// fcPriceDecimalsLabel
			this.fcPriceDecimalsLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.fcPriceDecimalsLabel.Location = new System.Drawing.Point(18, 267);
			this.fcPriceDecimalsLabel.Name = "fcPriceDecimalsLabel";
			this.fcPriceDecimalsLabel.Size = new System.Drawing.Size(244, 28);
			this.fcPriceDecimalsLabel.TabIndex = 18;
			this.fcPriceDecimalsLabel.Text = "fcPriceDecimalsLabel";
			this.fcPriceDecimalsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.fcPriceDecimalsLabel.TextStringID = 915;
			// fcAmountDecimalsNumeric
			this.fcAmountDecimalsNumeric.AllowNegative = false;
			this.fcAmountDecimalsNumeric.BackColor = System.Drawing.Color.White;
			this.fcAmountDecimalsNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.fcAmountDecimalsNumeric.Location = new System.Drawing.Point(741, 271);
			this.fcAmountDecimalsNumeric.Name = "fcAmountDecimalsNumeric";
			this.fcAmountDecimalsNumeric.NumericPrecision = ((byte)(2));
			this.fcAmountDecimalsNumeric.NumericScaleOnFocus = ((byte)(0));
			this.fcAmountDecimalsNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.fcAmountDecimalsNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.fcAmountDecimalsNumeric.OldValue = null;
			this.fcAmountDecimalsNumeric.Size = new System.Drawing.Size(91, 20);
			this.fcAmountDecimalsNumeric.TabIndex = 9;
			this.fcAmountDecimalsNumeric.Text = "0.000";
			this.fcAmountDecimalsNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.fcAmountDecimalsNumeric.Value = resources.GetObject("FCAmountDecimals");
			this.fcAmountDecimalsNumeric.ZeroIsShown = true;
			// fcAmountDecimalsLabel
			this.fcAmountDecimalsLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.fcAmountDecimalsLabel.Location = new System.Drawing.Point(462, 267);
			this.fcAmountDecimalsLabel.Name = "fcAmountDecimalsLabel";
			this.fcAmountDecimalsLabel.Size = new System.Drawing.Size(244, 28);
			this.fcAmountDecimalsLabel.TabIndex = 18;
			this.fcAmountDecimalsLabel.Text = "fcAmountDecimalsLabel";
			this.fcAmountDecimalsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.fcAmountDecimalsLabel.TextStringID = 916;
			// decimalsHeaderLabel
			this.decimalsHeaderLabel.AutoSize = true;
			this.decimalsHeaderLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.decimalsHeaderLabel.ForeColor = System.Drawing.Color.Blue;
			this.decimalsHeaderLabel.Location = new System.Drawing.Point(5, 169);
			this.decimalsHeaderLabel.Name = "decimalsHeaderLabel";
			this.decimalsHeaderLabel.Size = new System.Drawing.Size(164, 14);
			this.decimalsHeaderLabel.TabIndex = 16;
			this.decimalsHeaderLabel.Text = "decimalsHeaderLabel";
			this.decimalsHeaderLabel.TextDoubleRows = false;
			this.decimalsHeaderLabel.TextStringID = 912;
			// formatSeparator1
			this.formatSeparator1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.formatSeparator1.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.formatSeparator1.Location = new System.Drawing.Point(19, 140);
			this.formatSeparator1.Name = "formatSeparator1";
			this.formatSeparator1.Size = new System.Drawing.Size(800, 2);
			this.formatSeparator1.TabIndex = 38;
			// formatSeparator2
			this.formatSeparator2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.formatSeparator2.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.formatSeparator2.Location = new System.Drawing.Point(19, 177);
			this.formatSeparator2.Name = "formatSeparator2";
			this.formatSeparator2.Size = new System.Drawing.Size(814, 2);
			this.formatSeparator2.TabIndex = 39;
			// defaultsTabPage
			this.defaultsTabPage.Controls.Add(this.defaultWarehouseSearch);
			this.defaultsTabPage.Controls.Add(this.defaultWarehouseLabel);
			this.defaultsTabPage.Controls.Add(this.maxRowsInvoiceNumeric);
			this.defaultsTabPage.Controls.Add(this.maxRowsInvoiceLabel);
			this.defaultsTabPage.Controls.Add(this.daysBackupNumeric);
			this.defaultsTabPage.Controls.Add(this.daysBackupLabel);
			this.defaultsTabPage.Controls.Add(this.defaultCode3Text);
			this.defaultsTabPage.Controls.Add(this.defaultCode2Text);
			this.defaultsTabPage.Controls.Add(this.defaultCode1Text);
			this.defaultsTabPage.Controls.Add(this.defaultCodesLabel);
			this.defaultsTabPage.Controls.Add(this.processCodeSearch);
			this.defaultsTabPage.Controls.Add(this.processCodeLabel);
			this.defaultsTabPage.Controls.Add(this.paymentMethodText);
			this.defaultsTabPage.Controls.Add(this.paymentMethodLabel);
			this.defaultsTabPage.Controls.Add(this.daysFilterNumeric);
			this.defaultsTabPage.Controls.Add(this.daysFilterLabel);
			this.defaultsTabPage.Controls.Add(this.defaultSubsidiaryText);
			this.defaultsTabPage.Controls.Add(this.defaultSubsidiaryLabel);
			this.defaultsTabPage.Controls.Add(this.defaultsHeaderLabel);
			this.defaultsTabPage.Controls.Add(this.rangesHeaderLabel);
			this.defaultsTabPage.Controls.Add(this.discountRangeNumeric);
			this.defaultsTabPage.Controls.Add(this.discountRangeLabel);
			this.defaultsTabPage.Controls.Add(this.vatRangeNumeric);
			this.defaultsTabPage.Controls.Add(this.vatRangeLabel);
			this.defaultsTabPage.Controls.Add(this.amountRangeNumeric);
			this.defaultsTabPage.Controls.Add(this.amountRangeLabel);
			this.defaultsTabPage.Controls.Add(this.defaultsSeparator1);
			this.defaultsTabPage.Controls.Add(this.defaultsSeparator2);
			this.defaultsTabPage.Location = new System.Drawing.Point(4, 23);
			this.defaultsTabPage.Name = "defaultsTabPage";
			this.defaultsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.defaultsTabPage.Size = new System.Drawing.Size(847, 573);
			this.defaultsTabPage.TabIndex = 3;
			this.defaultsTabPage.Text = "defaultsTabPage";
			this.defaultsTabPage.UseVisualStyleBackColor = true;
			// defaultWarehouseSearch
			this.defaultWarehouseSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.defaultWarehouseSearch.DisabledForeColor = System.Drawing.Color.Empty;
			this.defaultWarehouseSearch.EmptyIsValid = true;
			this.defaultWarehouseSearch.FieldName = string.Empty;
			this.defaultWarehouseSearch.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defaultWarehouseSearch.FoundIsValid = true;
			this.defaultWarehouseSearch.Location = new System.Drawing.Point(473, 415);
			this.defaultWarehouseSearch.MaxLength = 32;
			this.defaultWarehouseSearch.Name = "defaultWarehouseSearch";
			this.defaultWarehouseSearch.OldValue = null;
			this.defaultWarehouseSearch.Size = new System.Drawing.Size(120, 20);
			this.defaultWarehouseSearch.TabIndex = 12;
			this.defaultWarehouseSearch.TableName = "ALMACENES"; // the warehouse list, as FormUservars searches it (not the accounts)
			this.defaultWarehouseSearch.TargetTranslatorTextBox = null;
			this.defaultWarehouseSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.defaultWarehouseSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.defaultWarehouseSearch.Value = resources.GetObject("DefaultWarehouse");
			// defaultWarehouseLabel
			this.defaultWarehouseLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defaultWarehouseLabel.Location = new System.Drawing.Point(18, 411);
			this.defaultWarehouseLabel.Name = "defaultWarehouseLabel";
			this.defaultWarehouseLabel.Size = new System.Drawing.Size(449, 28);
			this.defaultWarehouseLabel.TabIndex = 79;
			this.defaultWarehouseLabel.Text = "defaultWarehouseLabel";
			this.defaultWarehouseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.defaultWarehouseLabel.TextStringID = 1589;
			// maxRowsInvoiceNumeric
			this.maxRowsInvoiceNumeric.AllowNegative = false;
			this.maxRowsInvoiceNumeric.BackColor = System.Drawing.Color.White;
			this.maxRowsInvoiceNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.maxRowsInvoiceNumeric.Location = new System.Drawing.Point(473, 279);
			this.maxRowsInvoiceNumeric.Name = "maxRowsInvoiceNumeric";
			this.maxRowsInvoiceNumeric.NumericScaleOnFocus = ((byte)(0));
			this.maxRowsInvoiceNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.maxRowsInvoiceNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.maxRowsInvoiceNumeric.OldValue = null;
			this.maxRowsInvoiceNumeric.Size = new System.Drawing.Size(120, 20);
			this.maxRowsInvoiceNumeric.TabIndex = 6;
			this.maxRowsInvoiceNumeric.Text = "0.000";
			this.maxRowsInvoiceNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.maxRowsInvoiceNumeric.Value = resources.GetObject("MaxRowsInvoice");
			this.maxRowsInvoiceNumeric.ZeroIsShown = true;
			// maxRowsInvoiceLabel
			this.maxRowsInvoiceLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.maxRowsInvoiceLabel.Location = new System.Drawing.Point(18, 275);
			this.maxRowsInvoiceLabel.Name = "maxRowsInvoiceLabel";
			this.maxRowsInvoiceLabel.Size = new System.Drawing.Size(449, 28);
			this.maxRowsInvoiceLabel.TabIndex = 77;
			this.maxRowsInvoiceLabel.Text = "maxRowsInvoiceLabel";
			this.maxRowsInvoiceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.maxRowsInvoiceLabel.TextStringID = 1588;
			// daysBackupNumeric
			this.daysBackupNumeric.AllowNegative = false;
			this.daysBackupNumeric.BackColor = System.Drawing.Color.White;
			this.daysBackupNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.daysBackupNumeric.Location = new System.Drawing.Point(473, 245);
			this.daysBackupNumeric.Name = "daysBackupNumeric";
			this.daysBackupNumeric.NumericScaleOnFocus = ((byte)(0));
			this.daysBackupNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.daysBackupNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.daysBackupNumeric.OldValue = null;
			this.daysBackupNumeric.Size = new System.Drawing.Size(120, 20);
			this.daysBackupNumeric.TabIndex = 5;
			this.daysBackupNumeric.Text = "0.000";
			this.daysBackupNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.daysBackupNumeric.Value = resources.GetObject("DaysBackup");
			this.daysBackupNumeric.ZeroIsShown = true;
			this.daysBackupNumeric.ZeroIsValid = false;
			// daysBackupLabel
			this.daysBackupLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.daysBackupLabel.Location = new System.Drawing.Point(18, 241);
			this.daysBackupLabel.Name = "daysBackupLabel";
			this.daysBackupLabel.Size = new System.Drawing.Size(449, 28);
			this.daysBackupLabel.TabIndex = 73;
			this.daysBackupLabel.Text = "daysBackupLabel";
			this.daysBackupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.daysBackupLabel.TextStringID = 927;
			// defaultCode3Text
			this.defaultCode3Text.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.defaultCode3Text.DisabledForeColor = System.Drawing.Color.Empty;
			this.defaultCode3Text.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defaultCode3Text.Location = new System.Drawing.Point(717, 381);
			this.defaultCode3Text.Name = "defaultCode3Text";
			this.defaultCode3Text.OldValue = null;
			this.defaultCode3Text.Size = new System.Drawing.Size(120, 20);
			this.defaultCode3Text.TabIndex = 11;
			this.defaultCode3Text.TargetTranslatorTextBox = null;
			this.defaultCode3Text.Value = resources.GetObject("DefaultCode3");
			// defaultCode2Text
			this.defaultCode2Text.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.defaultCode2Text.DisabledForeColor = System.Drawing.Color.Empty;
			this.defaultCode2Text.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defaultCode2Text.Location = new System.Drawing.Point(595, 381);
			this.defaultCode2Text.Name = "defaultCode2Text";
			this.defaultCode2Text.OldValue = null;
			this.defaultCode2Text.Size = new System.Drawing.Size(120, 20);
			this.defaultCode2Text.TabIndex = 10;
			this.defaultCode2Text.TargetTranslatorTextBox = null;
			this.defaultCode2Text.Value = resources.GetObject("DefaultCode2");
			// defaultCode1Text
			this.defaultCode1Text.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.defaultCode1Text.DisabledForeColor = System.Drawing.Color.Empty;
			this.defaultCode1Text.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defaultCode1Text.Location = new System.Drawing.Point(473, 381);
			this.defaultCode1Text.Name = "defaultCode1Text";
			this.defaultCode1Text.OldValue = null;
			this.defaultCode1Text.Size = new System.Drawing.Size(120, 20);
			this.defaultCode1Text.TabIndex = 9;
			this.defaultCode1Text.TargetTranslatorTextBox = null;
			this.defaultCode1Text.Value = resources.GetObject("DefaultCode1");
			// defaultCodesLabel
			this.defaultCodesLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defaultCodesLabel.Location = new System.Drawing.Point(18, 377);
			this.defaultCodesLabel.Name = "defaultCodesLabel";
			this.defaultCodesLabel.Size = new System.Drawing.Size(449, 28);
			this.defaultCodesLabel.TabIndex = 68;
			this.defaultCodesLabel.Text = "defaultCodesLabel";
			this.defaultCodesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.defaultCodesLabel.TextStringID = 930;
			// processCodeSearch
			this.processCodeSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.processCodeSearch.DisabledForeColor = System.Drawing.Color.Empty;
			this.processCodeSearch.EmptyIsValid = true;
			this.processCodeSearch.FieldName = string.Empty;
			this.processCodeSearch.FirstFilter = EZInstance.ProcessCodeSearchExpression;
			this.processCodeSearch.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.processCodeSearch.FoundIsValid = true;
			this.processCodeSearch.Location = new System.Drawing.Point(717, 347);
			this.processCodeSearch.Name = "processCodeSearch";
			this.processCodeSearch.OldValue = null;
			this.processCodeSearch.Size = new System.Drawing.Size(120, 20);
			this.processCodeSearch.TabIndex = 8;
			this.processCodeSearch.TableName = EZInstance.DataServerProcess;
			this.processCodeSearch.TargetTranslatorTextBox = null;
			this.processCodeSearch.Value = resources.GetObject("ProcessCode");
			// processCodeLabel
			this.processCodeLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.processCodeLabel.Location = new System.Drawing.Point(18, 343);
			this.processCodeLabel.Name = "processCodeLabel";
			this.processCodeLabel.Size = new System.Drawing.Size(512, 28);
			this.processCodeLabel.TabIndex = 66;
			this.processCodeLabel.Text = "processCodeLabel";
			this.processCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.processCodeLabel.TextStringID = 929;
			// paymentMethodText
			this.paymentMethodText.DisabledForeColor = System.Drawing.Color.Empty;
			this.paymentMethodText.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.paymentMethodText.Location = new System.Drawing.Point(473, 313);
			this.paymentMethodText.Name = "paymentMethodText";
			this.paymentMethodText.OldValue = null;
			this.paymentMethodText.Size = new System.Drawing.Size(364, 20);
			this.paymentMethodText.TabIndex = 7;
			this.paymentMethodText.TargetTranslatorTextBox = null;
			this.paymentMethodText.Value = resources.GetObject("PaymentMethod");
			// paymentMethodLabel
			this.paymentMethodLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.paymentMethodLabel.Location = new System.Drawing.Point(18, 309);
			this.paymentMethodLabel.Name = "paymentMethodLabel";
			this.paymentMethodLabel.Size = new System.Drawing.Size(449, 28);
			this.paymentMethodLabel.TabIndex = 64;
			this.paymentMethodLabel.Text = "paymentMethodLabel";
			this.paymentMethodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.paymentMethodLabel.TextStringID = 928;
			// daysFilterNumeric
			this.daysFilterNumeric.AllowNegative = false;
			this.daysFilterNumeric.BackColor = System.Drawing.Color.White;
			this.daysFilterNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.daysFilterNumeric.Location = new System.Drawing.Point(473, 211);
			this.daysFilterNumeric.Name = "daysFilterNumeric";
			this.daysFilterNumeric.NumericScaleOnFocus = ((byte)(0));
			this.daysFilterNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.daysFilterNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.daysFilterNumeric.OldValue = null;
			this.daysFilterNumeric.Size = new System.Drawing.Size(120, 20);
			this.daysFilterNumeric.TabIndex = 4;
			this.daysFilterNumeric.Text = "0.000";
			this.daysFilterNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.daysFilterNumeric.Value = resources.GetObject("DaysFilter");
			this.daysFilterNumeric.ZeroIsShown = true;
			// daysFilterLabel
			this.daysFilterLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.daysFilterLabel.Location = new System.Drawing.Point(18, 207);
			this.daysFilterLabel.Name = "daysFilterLabel";
			this.daysFilterLabel.Size = new System.Drawing.Size(449, 28);
			this.daysFilterLabel.TabIndex = 63;
			this.daysFilterLabel.Text = "daysFilterLabel";
			this.daysFilterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.daysFilterLabel.TextStringID = 926;
			// defaultSubsidiaryText
			this.defaultSubsidiaryText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.defaultSubsidiaryText.DisabledForeColor = System.Drawing.Color.Empty;
			this.defaultSubsidiaryText.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defaultSubsidiaryText.Location = new System.Drawing.Point(473, 177);
			this.defaultSubsidiaryText.MaxLength = 4;
			this.defaultSubsidiaryText.Name = "defaultSubsidiaryText";
			this.defaultSubsidiaryText.OldValue = null;
			this.defaultSubsidiaryText.Size = new System.Drawing.Size(120, 20);
			this.defaultSubsidiaryText.TabIndex = 3;
			this.defaultSubsidiaryText.TargetTranslatorTextBox = null;
			this.defaultSubsidiaryText.UserTextLength = EZInstance.TextControlLength.InvoiceCode;
			this.defaultSubsidiaryText.Value = resources.GetObject("DefaultSubsidiary");
			// defaultSubsidiaryLabel
			this.defaultSubsidiaryLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defaultSubsidiaryLabel.Location = new System.Drawing.Point(18, 173);
			this.defaultSubsidiaryLabel.Name = "defaultSubsidiaryLabel";
			this.defaultSubsidiaryLabel.Size = new System.Drawing.Size(449, 28);
			this.defaultSubsidiaryLabel.TabIndex = 60;
			this.defaultSubsidiaryLabel.Text = "defaultSubsidiaryLabel";
			this.defaultSubsidiaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.defaultSubsidiaryLabel.TextStringID = 925;
			// defaultsHeaderLabel
			this.defaultsHeaderLabel.AutoSize = true;
			this.defaultsHeaderLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defaultsHeaderLabel.ForeColor = System.Drawing.Color.Blue;
			this.defaultsHeaderLabel.Location = new System.Drawing.Point(5, 143);
			this.defaultsHeaderLabel.Name = "defaultsHeaderLabel";
			this.defaultsHeaderLabel.Size = new System.Drawing.Size(93, 14);
			this.defaultsHeaderLabel.TabIndex = 58;
			this.defaultsHeaderLabel.Text = "defaultsHeaderLabel";
			this.defaultsHeaderLabel.TextDoubleRows = false;
			this.defaultsHeaderLabel.TextStringID = 924;
			// rangesHeaderLabel
			this.rangesHeaderLabel.AutoSize = true;
			this.rangesHeaderLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.rangesHeaderLabel.ForeColor = System.Drawing.Color.Blue;
			this.rangesHeaderLabel.Location = new System.Drawing.Point(5, 9);
			this.rangesHeaderLabel.Name = "rangesHeaderLabel";
			this.rangesHeaderLabel.Size = new System.Drawing.Size(64, 14);
			this.rangesHeaderLabel.TabIndex = 40;
			this.rangesHeaderLabel.Text = "rangesHeaderLabel";
			this.rangesHeaderLabel.TextDoubleRows = false;
			this.rangesHeaderLabel.TextStringID = 920;
			// discountRangeNumeric
			this.discountRangeNumeric.BackColor = System.Drawing.Color.White;
			this.discountRangeNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.discountRangeNumeric.Location = new System.Drawing.Point(473, 103);
			this.discountRangeNumeric.Name = "discountRangeNumeric";
			this.discountRangeNumeric.NumericScaleOnFocus = ((byte)(0));
			this.discountRangeNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.discountRangeNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.discountRangeNumeric.OldValue = null;
			this.discountRangeNumeric.Size = new System.Drawing.Size(120, 20);
			this.discountRangeNumeric.TabIndex = 2;
			this.discountRangeNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.discountRangeNumeric.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.discountRangeNumeric.Value = resources.GetObject("DiscountRange");
			// discountRangeLabel
			this.discountRangeLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.discountRangeLabel.Location = new System.Drawing.Point(18, 99);
			this.discountRangeLabel.Name = "discountRangeLabel";
			this.discountRangeLabel.Size = new System.Drawing.Size(449, 28);
			this.discountRangeLabel.TabIndex = 38;
			this.discountRangeLabel.Text = "discountRangeLabel";
			this.discountRangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.discountRangeLabel.TextStringID = 923;
			// vatRangeNumeric
			this.vatRangeNumeric.BackColor = System.Drawing.Color.White;
			this.vatRangeNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.vatRangeNumeric.Location = new System.Drawing.Point(473, 69);
			this.vatRangeNumeric.Name = "vatRangeNumeric";
			this.vatRangeNumeric.NumericScaleOnFocus = ((byte)(0));
			this.vatRangeNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.vatRangeNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.vatRangeNumeric.OldValue = null;
			this.vatRangeNumeric.Size = new System.Drawing.Size(120, 20);
			this.vatRangeNumeric.TabIndex = 1;
			this.vatRangeNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.vatRangeNumeric.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.vatRangeNumeric.Value = resources.GetObject("VATRange");
			// vatRangeLabel
			this.vatRangeLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.vatRangeLabel.Location = new System.Drawing.Point(18, 65);
			this.vatRangeLabel.Name = "vatRangeLabel";
			this.vatRangeLabel.Size = new System.Drawing.Size(449, 28);
			this.vatRangeLabel.TabIndex = 37;
			this.vatRangeLabel.Text = "vatRangeLabel";
			this.vatRangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.vatRangeLabel.TextStringID = 922;
			// amountRangeNumeric
			this.amountRangeNumeric.BackColor = System.Drawing.Color.White;
			this.amountRangeNumeric.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.amountRangeNumeric.Location = new System.Drawing.Point(473, 35);
			this.amountRangeNumeric.Name = "amountRangeNumeric";
			this.amountRangeNumeric.NumericScaleOnFocus = ((byte)(0));
			this.amountRangeNumeric.NumericScaleOnLostFocus = ((byte)(0));
			this.amountRangeNumeric.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.amountRangeNumeric.OldValue = resources.GetObject("AmountRange");
			this.amountRangeNumeric.Size = new System.Drawing.Size(120, 20);
			this.amountRangeNumeric.TabIndex = 0;
			this.amountRangeNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.amountRangeNumeric.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
			this.amountRangeNumeric.Value = resources.GetObject("AmountRange");
			// amountRangeLabel
			this.amountRangeLabel.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.amountRangeLabel.Location = new System.Drawing.Point(18, 31);
			this.amountRangeLabel.Name = "amountRangeLabel";
			this.amountRangeLabel.Size = new System.Drawing.Size(449, 28);
			this.amountRangeLabel.TabIndex = 36;
			this.amountRangeLabel.Text = "amountRangeLabel";
			this.amountRangeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.amountRangeLabel.TextStringID = 921;
			// defaultsSeparator1
			this.defaultsSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.defaultsSeparator1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.defaultsSeparator1.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defaultsSeparator1.Location = new System.Drawing.Point(19, 18);
			this.defaultsSeparator1.Name = "defaultsSeparator1";
			this.defaultsSeparator1.Size = new System.Drawing.Size(818, 2);
			this.defaultsSeparator1.TabIndex = 74;
			// defaultsSeparator2
			this.defaultsSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.defaultsSeparator2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.defaultsSeparator2.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.defaultsSeparator2.Location = new System.Drawing.Point(19, 152);
			this.defaultsSeparator2.Name = "defaultsSeparator2";
			this.defaultsSeparator2.Size = new System.Drawing.Size(818, 2);
			this.defaultsSeparator2.TabIndex = 75;
			// okButton
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.okButton.Location = new System.Drawing.Point(611, 621);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(120, 23);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "okButton";
			this.okButton.TextStringID = 275;
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// cancelButton
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.cancelButton.Location = new System.Drawing.Point(737, 621);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(120, 23);
			this.cancelButton.TabIndex = 3;
			this.cancelButton.Text = "cancelButton";
			this.cancelButton.TextStringID = 274;
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// barcodeSettingsButton
			this.barcodeSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.barcodeSettingsButton.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.barcodeSettingsButton.Location = new System.Drawing.Point(6, 612);
			this.barcodeSettingsButton.Name = "barcodeSettingsButton";
			this.barcodeSettingsButton.Size = new System.Drawing.Size(183, 41);
			this.barcodeSettingsButton.TabIndex = 1;
			this.barcodeSettingsButton.TabStop = false;
			this.barcodeSettingsButton.Text = "barcodeSettingsButton";
			this.barcodeSettingsButton.TextDoubleRows = true;
			this.barcodeSettingsButton.TextStringID = 880;
			this.barcodeSettingsButton.UseVisualStyleBackColor = true;
			this.barcodeSettingsButton.Click += new System.EventHandler(this.barcodeSettingsButton_Click);
			// FormMemvars
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(866, 660);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.barcodeSettingsButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.tabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(237, 0);
			this.Name = "FormMemvars";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "ZALNODOR";
			this.TextStringID = 854;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.tabControl, 0);
			this.Controls.SetChildIndex(this.okButton, 0);
			this.Controls.SetChildIndex(this.barcodeSettingsButton, 0);
			this.Controls.SetChildIndex(this.cancelButton, 0);
			this.controlsTabPage.ResumeLayout(false);
			this.controlsTabPage.PerformLayout();
			this.optionsTabPage.ResumeLayout(false);
			this.autoPaymentGroup.ResumeLayout(false);
			this.autoPaymentGroup.PerformLayout();
			this.invoiceTypePrintedGroup.ResumeLayout(false);
			this.invoiceTypePrintedGroup.PerformLayout();
			this.debitWarningGroup.ResumeLayout(false);
			this.debitWarningGroup.PerformLayout();
			this.costingMethodGroup.ResumeLayout(false);
			this.costingMethodGroup.PerformLayout();
			this.exchangeRateGroup.ResumeLayout(false);
			this.exchangeRateGroup.PerformLayout();
			this.discountTypeGroup.ResumeLayout(false);
			this.discountTypeGroup.PerformLayout();
			this.bilingualGroup.ResumeLayout(false);
			this.bilingualGroup.PerformLayout();
			this.stockWarningGroup.ResumeLayout(false);
			this.stockWarningGroup.PerformLayout();
			this.showDateTimeGroup.ResumeLayout(false);
			this.showDateTimeGroup.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.formatTabPage.ResumeLayout(false);
			this.formatTabPage.PerformLayout();
			this.defLanguageGroup.ResumeLayout(false);
			this.defLanguageGroup.PerformLayout();
			this.defaultsTabPage.ResumeLayout(false);
			this.defaultsTabPage.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Checked for null in Dispose before being released.
		/// </summary>
		System.ComponentModel.IContainer components;
		TabPage controlsTabPage;
		ChkControl changedInvoiceCheck;
		ChkControl lockAfterPrintCheck;
		TabPage optionsTabPage;
		GBoxControl debitWarningGroup;
		RdioControl debitWarningOption3Radio;
		RdioControl debitWarningOption2Radio;
		RdioControl debitWarningOption1Radio;
		GBoxControl stockWarningGroup;
		RdioControl stockWarningOption3Radio;
		RdioControl stockWarningOption2Radio;
		RdioControl stockWarningOption1Radio;
		GBoxControl costingMethodGroup;
		RdioControl costingMethodOption3Radio;
		RdioControl costingMethodOption2Radio;
		RdioControl costingMethodOption1Radio;
		GBoxControl exchangeRateGroup;
		RdioControl exchangeRateOption3Radio;
		RdioControl exchangeRateOption2Radio;
		RdioControl exchangeRateOption1Radio;
		GBoxControl showDateTimeGroup;
		RdioControl showDateTimeOption4Radio;
		RdioControl showDateTimeOption3Radio;
		RdioControl showDateTimeOption2Radio;
		RdioControl showDateTimeOption1Radio;
		GBoxControl discountTypeGroup;
		RdioControl discountTypeOption2Radio;
		RdioControl discountTypeOption1Radio;
		GBoxControl bilingualGroup;
		RdioControl bilingualOption2Radio;
		RdioControl bilingualOption1Radio;
		/// <summary>
		/// Holds the four pages in this order: options, controls, format, defaults. LoadTabTexts
		/// relabels each page.
		/// </summary>
		TabCtrl tabControl;
		BtnControl okButton;
		BtnControl cancelButton;
		ChkControl costingInvoiceCheck;
		ChkControl lockDefaultCheck;
		ChkControl postDefaultCheck;
		LabelControl controlsHeaderLabel;
		ChkControl vatInPriceCheck;
		ChkControl deadLineCtrlCheck;
		ChkControl lotNumberCtrlCheck;
		ChkControl historyCtrlCheck;
		LabelControl currencyHeaderLabel;
		TextSearch account413Search;
		TextSearch account3332Search;
		TextSearch account33331Search;
		TextSearch account33332Search;
		TextSearch account33311Search;
		TextSearch account1331Search;
		TextSearch account6356Search;
		TextSearch account5156Search;
		LabelControl accountsHeaderLabel;
		LabelControl account413Label;
		LabelControl account3332Label;
		/// <summary>
		/// An empty value here blocks the whole save. Its text is also copied into
		/// defaultCurrencyText.InputMask when it validates.
		/// </summary>
		TextControl currenciesText;
		LabelControl account33331Label;
		LabelControl account33332Label;
		/// <summary>
		/// Its InputMask is always taken from the currency list: in the constructor from
		/// EZInstance.Currencies, and after edits from currenciesText.
		/// </summary>
		TextOption defaultCurrencyText;
		LabelControl account33311Label;
		LabelControl account1331Label;
		LabelControl defaultCurrencyLabel;
		LabelControl account6356Label;
		LabelControl account5156Label;
		LabelControl currenciesLabel;
		TabPage formatTabPage;
		LabelControl decimalsHeaderLabel;
		TextNumeric percentDecimalsNumeric;
		TextNumeric lcPriceDecimalsNumeric;
		LabelControl lcPriceDecimalsLabel;
		TextNumeric lcAmountDecimalsNumeric;
		TextNumeric fcPriceDecimalsNumeric;
		LabelControl lcAmountDecimalsLabel;
		LabelControl fcPriceDecimalsLabel;
		TextNumeric fcAmountDecimalsNumeric;
		LabelControl fcAmountDecimalsLabel;
		TextNumeric numberDigitsNumeric;
		LabelControl numberDigitsLabel;
		TextNumeric exchangeFormatNumeric;
		LabelControl exchangeFormatLabel;
		ChkControl itemFilterCheck;
		/// <summary>
		/// Its CheckedChanged event enables or disables barcodeSettingsButton.
		/// </summary>
		ChkControl barcodeReaderCheck;
		ChkControl filterByUserCheck;
		ChkControl objectFilterCheck;
		TextControl fontNameText;
		LabelControl fontNameLabel;
		GBoxControl defLanguageGroup;
		RdioControl defLanguageOption2Radio;
		RdioControl defLanguageOption1Radio;
		TextNumeric fontSizeNumeric;
		LabelControl fontSizeLabel;
		LabelControl percentDecimalsLabel;
		TextNumeric ratioFormatNumeric;
		LabelControl ratioFormatLabel;
		TextNumeric quantityDecimalsNumeric;
		LabelControl quantityDecimalsLabel;
		TextNumeric normQuantityNumeric;
		LabelControl normQuantityLabel;
		TabPage defaultsTabPage;
		LabelControl rangesHeaderLabel;
		TextNumeric discountRangeNumeric;
		LabelControl discountRangeLabel;
		TextNumeric vatRangeNumeric;
		LabelControl vatRangeLabel;
		TextNumeric amountRangeNumeric;
		LabelControl amountRangeLabel;
		TextControl defaultCode3Text;
		TextControl defaultCode2Text;
		TextControl defaultCode1Text;
		LabelControl defaultCodesLabel;
		TextSearch processCodeSearch;
		LabelControl processCodeLabel;
		TextControl paymentMethodText;
		LabelControl paymentMethodLabel;
		TextNumeric daysFilterNumeric;
		LabelControl daysFilterLabel;
		TextControl defaultSubsidiaryText;
		LabelControl defaultSubsidiaryLabel;
		LabelControl defaultsHeaderLabel;
		TextNumeric daysBackupNumeric;
		LabelControl daysBackupLabel;
		ChkControl locationCtrlCheck;
		/// <summary>
		/// Enabled only while barcodeReaderCheck is ticked. It opens FormBarcodeMemvars modally.
		/// </summary>
		BtnControl barcodeSettingsButton;
		GBoxControl autoPaymentGroup;
		RdioControl autoPaymentOption2Radio;
		RdioControl autoPaymentOption1Radio;
		LabelControl controlsSeparator1;
		LabelControl controlsSeparator2;
		LabelControl controlsSeparator3;
		LabelControl formatSeparator1;
		LabelControl formatSeparator2;
		LabelControl defaultsSeparator1;
		LabelControl defaultsSeparator2;
		ChkControl changedPriceCheck;
		ChkControl showSignaturesCheck;
		ChkControl allowEmptyWarehouseCheck;
		ChkControl usedTwoSalePriceCheck;
		TextNumeric maxRowsInvoiceNumeric;
		LabelControl maxRowsInvoiceLabel;
		TextSearch defaultWarehouseSearch;
		LabelControl defaultWarehouseLabel;
		ChkControl autoDeleteJournalDocumentCheck;
		ChkControl setCurrentDateOnNewInvoiceCheck;
		ChkControl inventoryByLotNumberCheck;
		ChkControl editFromListerCheck;
		ChkControl doubleQuantityColumnsCheck;
		ChkControl taxcodeDuplicatedCheck;
		ChkControl changeItemNameCheck;
		LabelControl otherHeaderLabel;
		LabelControl formatSeparator3;
		ChkControl replaceCreatorByEditorCheck;
		ChkControl taxcodeIsValidatedCheck;
		GBoxControl invoiceTypePrintedGroup;
		RdioControl invoiceTypeOption3Radio;
		RdioControl invoiceTypeOption2Radio;
		RdioControl invoiceTypeOption1Radio;
		TextOption tvanCodeText;
		RdioControl invoiceTypeOption4Radio;
		ChkControl controlContractPerformanceCheck;
		ChkControl inventoryByWarehouseCheck;
		/// <summary>
		/// A plain WinForms CheckBox, unlike the ChkControl checkboxes. It encodes
		/// Invoice_UAT_32_78 as ticked for 32 and unticked for 78.
		/// </summary>
		CheckBox uat32Check;
	}
}
