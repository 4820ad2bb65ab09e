/*
 * Fills Stimulsoft report templates stored as .mrz files with company settings, invoice data and
 * spelled-out amounts, then previews, prints, exports to PDF or opens them in the designer. The
 * selection methods run first: SetReportParameters and SetRedInvoiceParameters show dialogs, store
 * the chosen template file, serial, titles and customer or bank details on an EZInvoiceLib, and
 * save edited details through its EZInvoiceMethod. Each OnXxxPrint or OnXxxExport method then
 * checks the template, calls LoadAndInitializeReport, sets its own variables, registers data with
 * RegData and ends in ShowReportViewer or EmailCurrentDesignReport. All of them share one lazily
 * created StiReport.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Stimulsoft.Report.Export;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
	/// <summary>
	/// Holds one report instance and exposes print methods, most paired with an export method that
	/// fills the same variables. A print method returns nothing and stops silently when its
	/// template check fails. An export method returns null in that case, and otherwise a PDF
	/// attachment built from the same variables. Every print and export method loads its template
	/// again before filling it, so the shared instance carries nothing from one document to the
	/// next that the new load does not replace.
	/// </summary>
	public class EZPrintInvoiceLib
	{
		/// <summary>
		/// Backing field for Report; it stays null until the getter is first read.
		/// </summary>
		private Stimulsoft.Report.StiReport rpt;

		/// <summary>
		/// Creates the StiReport on the first read, so callers of the getter never get null back.
		/// LoadAndInitializeReport uses the setter to swap in the report returned by
		/// PublicClass.ReportRepairer. Every later call then keeps working on that replacement
		/// until another load replaces it.
		/// </summary>
		private Stimulsoft.Report.StiReport Report
		{
			get
			{
				if (rpt == null) {
					rpt = new Stimulsoft.Report.StiReport();
				}
				return rpt;
			}
			set
			{
				// This is a reference comparison, so assigning the same object does nothing.
				// Assigning null clears the field, and the next read of the getter then creates a
				// fresh StiReport.
				if (rpt != value) {
					rpt = value;
				}
			}
		}

		/// <summary>
		/// Needs no setup, because the report is created on first use of Report.
		/// </summary>
		public EZPrintInvoiceLib()
		{
		}

		/// <summary>
		/// Loads the named template, lets PublicClass.ReportRepairer return the report to use and
		/// compiles it. It then writes the variables every document shares: seller identity, number
		/// formatting, decimals, signatures, optional contact and bank data, and the serial line.
		/// Every print and export method calls it after its own template check and before setting
		/// its document variables. The path is built by plain concatenation, so
		/// EZInstance.UserReportPath must already end with a directory separator. For the name HD01
		/// the file read is UserReportPath followed by HD01.mrz.
		/// </summary>
		private void LoadAndInitializeReport(string _ReportFileName, string _ListOfReportTitle, string _ListOfReportSerial)
		{
			if (Report != null) {
				Report.Load(EZInstance.UserReportPath + _ReportFileName + ".mrz");
				// The setter stores the returned report in the shared field. Compile and every
				// variable write below therefore act on ReportRepairer's result, not on the report
				// that was just loaded.
				Report = PublicClass.ReportRepairer(Report);
				// Compile runs before any variable is assigned, so every Report[...] write below
				// targets the compiled report. That compiled report is the one later rendered,
				// shown, printed or exported.
				Report.Compile();
				//variables in common
				Report["DEMOSTRING"] = EZInstance.DEMOString;
				// The result is true for the settings 1 and 3 and false for any other value, for
				// example 0 or 2. The non-short-circuit | here only combines the two comparisons.
				Report["ShowDateTime"] = (EZInstance.ShowDateTime == 1 | EZInstance.ShowDateTime == 3);
				Report["InvoiceTitle"] = _ListOfReportTitle.ToUpper();
				// This branch needs a parent enterprise name that differs from the enterprise name
				// ignoring case. Then the parent name goes to ParentNameOfSeller, the enterprise
				// name to NameOfSeller and its address to AddressOfSeller. Otherwise the
				// enterprise name moves up to ParentNameOfSeller and the address to NameOfSeller,
				// and AddressOfSeller keeps whatever the template holds. Example: a parent "Group"
				// and a name "GROUP" are equal after ToUpper, so the second layout is used.
				if (!string.IsNullOrEmpty(EZInstance.NameOfParentEnterprise) && EZInstance.NameOfEnterprise.ToUpper() != EZInstance.NameOfParentEnterprise.ToUpper()) {
					Report["ParentNameOfSeller"] = EZInstance.NameOfParentEnterprise;
					Report["NameOfSeller"] = EZInstance.NameOfEnterprise;
					Report["AddressOfSeller"] = EZInstance.AddressOfEnterprise;
				} else {
					Report["ParentNameOfSeller"] = EZInstance.NameOfEnterprise;
					Report["NameOfSeller"] = EZInstance.AddressOfEnterprise;
				}
				// Both separators come from the current thread's culture, not from EZInstance.
				// Templates that format numbers with these variables therefore follow the culture
				// of the process that prints.
				Report["DecimalSymbol"] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
				Report["GroupSymbol"] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
				Report["QuantityDecimals"] = EZInstance.QuantityDecimals;
				Report["NormQuantity"] = EZInstance.NormQuantity;
				Report["RatioFormat"] = EZInstance.RatioFormat;
				// NumberNegativePattern is the integer code for the placement of the minus sign,
				// for example 1 for a leading "-n". It is passed to the template as a number, not
				// as a symbol.
				Report["NegativeSign"] = System.Globalization.NumberFormatInfo.CurrentInfo.NumberNegativePattern;
				Report["LCPriceDecimals"] = EZInstance.LCPriceDecimals;
				Report["FCPriceDecimals"] = EZInstance.FCPriceDecimals;
				Report["ExchangeFormat"] = EZInstance.ExchangeFormat;
				Report["LCAmountDecimals"] = EZInstance.LCAmountDecimals;
				Report["FCAmountDecimals"] = EZInstance.FCAmountDecimals;
				Report["Director_Position"] = EZInstance.Director_Position;
				Report["Chief_Accountant_Position"] = EZInstance.Chief_Accountant_Position;
				Report["Cashier_Position"] = EZInstance.Cashier_Position;
				Report["Stock_Keeper_Position"] = EZInstance.Stock_Keeper_Position;
				Report["Creator_Position_Invoice"] = EZInstance.Creator_Position_Invoice;
				Report["NameSignature"] = EZInstance.Name_Signature;
				Report["NameSignatureStemp"] = EZInstance.Name_Signature_Stemp;
				Report["DateString"] = EZInstance.DateTime_String;
				// From here on, each variable is written only when the template's dictionary
				// declares it, so templates that lack these fields still load and run. The block
				// above writes its variables without that check.
				if (Report.Dictionary.Variables.Contains("PercentDecimals")) {
					Report["PercentDecimals"] = EZInstance.PercentDecimals;
				}
				if (Report.Dictionary.Variables.Contains("ShowSignatures")) {
					Report["ShowSignatures"] = EZInstance.ShowSignatures;
				}
				if (Report.Dictionary.Variables.Contains("Director_Name")) {
					Report["Director_Name"] = EZInstance.Director_Name;
				}
				if (Report.Dictionary.Variables.Contains("Chief_Accountant")) {
					Report["Chief_Accountant"] = EZInstance.Chief_Accountant;
				}
				if (Report.Dictionary.Variables.Contains("Cashier_Name")) {
					Report["Cashier_Name"] = EZInstance.Cashier_Name;
				}
				if (Report.Dictionary.Variables.Contains("Stock_Keeper")) {
					Report["Stock_Keeper"] = EZInstance.Stock_Keeper;
				}
				if (Report.Dictionary.Variables.Contains("FullName")) {
					Report["FullName"] = EZInstance.FullName;
				}
				// The logo is also skipped when EZInstance holds no image, which leaves the
				// template's own logo value in place.
				if (Report.Dictionary.Variables.Contains("LogoOfEnterprise") && EZInstance.LogoOfEnterpriese != null) {
					Report["LogoOfEnterprise"] = EZInstance.LogoOfEnterpriese;
				}
				if (Report.Dictionary.Variables.Contains("TaxCodeOfEnterprise")) {
					Report["TaxCodeOfEnterprise"] = EZInstance.TaxCodeOfEnterprise;
				}
				if (Report.Dictionary.Variables.Contains("PhoneNumber")) {
					Report["PhoneNumber"] = EZInstance.PhoneNumbers;
				}
				if (Report.Dictionary.Variables.Contains("FaxNumber")) {
					Report["FaxNumber"] = EZInstance.FaxNumbers;
				}
				if (Report.Dictionary.Variables.Contains("WebsiteAddress")) {
					Report["WebsiteAddress"] = EZInstance.WebsiteAddress;
				}
				if (Report.Dictionary.Variables.Contains("EmailAddress")) {
					Report["EmailAddress"] = EZInstance.EmailAddress;
				}
				if (Report.Dictionary.Variables.Contains("BankAccount")) {
					Report["BankAccount"] = EZInstance.BankAccount;
				}
				if (Report.Dictionary.Variables.Contains("BankName")) {
					Report["BankName"] = EZInstance.BankName;
				}
				if (Report.Dictionary.Variables.Contains("BankCapital")) {
					Report["BankCapital"] = EZInstance.BankCapital;
				}
				if (Report.Dictionary.Variables.Contains("Others")) {
					// Others joins the value from EZInstance.GetCPUIDByWMI and the user name with
					// a slash between them, for example "ABC123/admin".
					Report["Others"] = EZInstance.GetCPUIDByWMI() + "/" + EZInstance.UserName;
				}
				// A null or empty serial leaves ListOfReportSerial and the three row variables
				// unwritten. Otherwise the serial is prefixed with the text that
				// EZInstance.GetReportString returns for 561, followed by ": ".
				if (!string.IsNullOrEmpty(_ListOfReportSerial)) {
					Report["ListOfReportSerial"] = EZInstance.GetReportString(561) + ": " + _ListOfReportSerial;
					// The three row variables are written only for a serial of at least four
					// characters whose trimmed, upper-cased first four characters are not "&KH&".
					// Example: "ab/12" gives "AB/1", so the rows are written. "&kh&05" gives
					// "&KH&", so they are not. "AB1" is too short, so they are not written either.
					if (_ListOfReportSerial.Length >= 4 && _ListOfReportSerial.Trim().ToUpper().Substring(0, 4) != "&KH&") {
						Report["FirstRowReport"] = EZInstance.FirstRowReport;
						Report["SecondRowReport"] = EZInstance.SecondRowReport;
						Report["ThirdRowReport"] = EZInstance.ThirdRowReport;
					}
				}
			}
		}

		/// <summary>
		/// Opens the Stimulsoft designer on a template, and does nothing in trial mode. When
		/// ReportCollection has more than one template, the user picks one first. The file, serial
		/// and both titles of that choice are stored on m_InvoiceLib, so a later print uses the
		/// same template. Cancelling the picker leaves m_InvoiceLib untouched. With one template or
		/// none, the stored ReportFileName is used as it is. Only Load runs before Design, so none
		/// of the shared variables from LoadAndInitializeReport are filled in the designer.
		/// </summary>
		public void OnDesign(EZInvoiceLib m_InvoiceLib)
		{
			if (EZInstance.CheckTrialVersion)
				return;
			if (m_InvoiceLib.ReportCollection.Rows.Count > 1) {
				RALNOBEX.Controls.FormReportCollection __FormReportCollection = new FormReportCollection(m_InvoiceLib.ReportCollection);
				__FormReportCollection.ShowDialog();
				if (__FormReportCollection.CheckAccepted == false)
					return;
				m_InvoiceLib.ReportFileName = __FormReportCollection.ReportFile;
				m_InvoiceLib.InvoiceSerial = __FormReportCollection.ReportSerial;
				m_InvoiceLib.InvoiceTitle = __FormReportCollection.ReportTitle;
				m_InvoiceLib.EnglishInvoiceTitle = __FormReportCollection.ReportTitle_E;
			}
			// This is the same template check the print methods use: a non-empty name, permission
			// to view and an existing .mrz file. If any part fails, the method returns without
			// opening anything.
			if (string.IsNullOrEmpty(m_InvoiceLib.ReportFileName) || !m_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + m_InvoiceLib.ReportFileName + ".mrz"))
				return;
			if (!m_InvoiceLib.AllowViewInvoice)
				return;
			Report.Load(EZInstance.UserReportPath + m_InvoiceLib.ReportFileName + ".mrz");
			Report.Design();
		}

		/// <summary>
		/// Reads the invoice details stored for m_MasterKey and lets the user confirm or edit them
		/// in FormInvoiceECollection. It then copies the result onto m_InvoiceLib, saves it with
		/// SaveInvoiceInfo, and sets the caller's master row column InvoicePrinted to 6. It returns
		/// false when the dialog is cancelled, leaving m_InvoiceLib and the stored data untouched,
		/// and true after saving. The template file, Red* codes, tax office and TVAN codes,
		/// adjustment type, MasterInvoicePosted and InvoiceCertifiedId keep their stored values.
		/// The customer, delivery, original-invoice and additional-reference fields come from the
		/// dialog.
		/// </summary>
		public bool SetRedInvoiceParameters(EZInvoiceLib m_InvoiceLib, DataRow m_MasterRow, object m_MasterKey)
		{
			//get current invoice's information
			object CustomerCompanyName = null, CustomerContactName = null, CustomerCompanyAddress = null, CustomerPhoneNumber = null, CustomerFaxNumber = null, CustomerEmailAddress = null, CustomerTaxcode = null, CustomerPaymentMethod = null, CustomerBankAccount = null, CustomerBankName = null, ContractNumber = null, ContractDate = null, DeliveryBy = null, PortOfLoading = null, FinalDestination = null, BillOfLadingNumber = null, ContainerNumber = null, TransportCompany = null, DeliveryContent = null, DiscountContent = null, InvoiceNotice = null, InvoiceCertifiedId = null, OriginalCertifiedId = null, OriginalInvoiceKey = null, OriginalInvoiceDate = null, OriginalInvoiceNumber = null, OriginalInvoiceForm = null, OriginalInvoiceSeries = null, InvoiceAdjustmentType = null, AdditionalReferenceDate = null, AdditionalReferenceDesc = null, MasterInvoicePosted = 0, RedInvoiceTypeCode = 0;
			object RedIssueCode = null, RedInvoiceCode = null, RedInvoiceName = null, RedInvoiceForm = null, TaxOfficeCode = null, TaxOfficeName = null, TVANCode = null, RedReportFileName = null;
			int MasterInvoicePostedId = 0;

			// Every output starts as null, and MasterInvoicePosted and RedInvoiceTypeCode start as
			// a boxed int 0. Each keeps that value when GetInvoiceInfo leaves it unset.
			// RedReportFileName and InvoiceAdjustmentType are later turned into text with
			// ToString, so this call has to give them non-null values.
			m_InvoiceLib.EZInvoiceMethod.GetInvoiceInfo(m_MasterKey, m_InvoiceLib.TransactionType, EZInstance.UserName, ref CustomerCompanyName, ref CustomerContactName, ref CustomerCompanyAddress, ref CustomerPhoneNumber, ref CustomerFaxNumber, ref CustomerEmailAddress, ref CustomerTaxcode, ref CustomerPaymentMethod, ref CustomerBankAccount, ref CustomerBankName, ref ContractNumber, ref ContractDate, ref DeliveryBy, ref PortOfLoading, ref FinalDestination, ref BillOfLadingNumber, ref ContainerNumber, ref TransportCompany, ref DeliveryContent, ref DiscountContent, ref InvoiceNotice, ref InvoiceCertifiedId, ref OriginalCertifiedId, ref OriginalInvoiceKey, ref OriginalInvoiceDate, ref OriginalInvoiceNumber, ref OriginalInvoiceForm, ref OriginalInvoiceSeries, ref InvoiceAdjustmentType, ref AdditionalReferenceDate, ref AdditionalReferenceDesc, ref MasterInvoicePosted, ref RedInvoiceTypeCode, ref RedIssueCode, ref RedInvoiceCode, ref RedInvoiceName, ref RedInvoiceForm, ref TaxOfficeCode, ref TaxOfficeName, ref TVANCode, ref RedReportFileName, ref MasterInvoicePostedId);

			// The flag is false only for the type codes 6 and 7 and true for every other code,
			// including the default 0. The cast unboxes the value, so GetInvoiceInfo must leave an
			// int in RedInvoiceTypeCode.
			bool IsCTGTGT = ((int)RedInvoiceTypeCode != 6 && (int)RedInvoiceTypeCode != 7);

			FormInvoiceECollection _FormInvoiceECollection = new FormInvoiceECollection(CustomerCompanyName, CustomerContactName, CustomerCompanyAddress, CustomerPhoneNumber, CustomerFaxNumber, CustomerEmailAddress, CustomerTaxcode, CustomerPaymentMethod, CustomerBankAccount, CustomerBankName, ContractNumber, ContractDate, DeliveryBy, PortOfLoading, FinalDestination, BillOfLadingNumber, ContainerNumber, TransportCompany, DeliveryContent, DiscountContent, InvoiceNotice, OriginalCertifiedId, OriginalInvoiceKey, OriginalInvoiceDate, OriginalInvoiceNumber, OriginalInvoiceForm, OriginalInvoiceSeries, AdditionalReferenceDate, AdditionalReferenceDesc, InvoiceAdjustmentType.ToString(), IsCTGTGT);
			_FormInvoiceECollection.ShowDialog();
			// Cancelling returns before any assignment, so a cancelled confirmation neither
			// changes m_InvoiceLib nor reaches SaveInvoiceInfo.
			if (_FormInvoiceECollection.CheckAccepted == false)
				return false;

			// The template and issue codes are not passed to the dialog's constructor, so they
			// come from the stored record read above. The customer and reference fields that
			// follow come from the dialog instead.
			m_InvoiceLib.ReportFileName = RedReportFileName.ToString();
			m_InvoiceLib.RedIssueCode = RedIssueCode;
			m_InvoiceLib.RedInvoiceCode = RedInvoiceCode;
			m_InvoiceLib.RedInvoiceName = RedInvoiceName;
			m_InvoiceLib.RedInvoiceForm = RedInvoiceForm;
			m_InvoiceLib.TaxOfficeCode = TaxOfficeCode;
			m_InvoiceLib.TaxOfficeName = TaxOfficeName;
			m_InvoiceLib.TVANCode = TVANCode;
			m_InvoiceLib.InvoiceAdjustmentType = InvoiceAdjustmentType;
			m_InvoiceLib.MasterInvoicePosted = MasterInvoicePosted;
			m_InvoiceLib.CustomerCompanyName = _FormInvoiceECollection.CustomerCompanyName;
			m_InvoiceLib.CustomerContactName = _FormInvoiceECollection.CustomerContactName;
			m_InvoiceLib.CustomerCompanyAddress = _FormInvoiceECollection.CustomerCompanyAddress;
			m_InvoiceLib.CustomerPhoneNumber = _FormInvoiceECollection.CustomerPhoneNumber;
			m_InvoiceLib.CustomerFaxNumber = _FormInvoiceECollection.CustomerFaxNumber;
			m_InvoiceLib.CustomerEmailAddress = _FormInvoiceECollection.CustomerEmailAddress;
			m_InvoiceLib.CustomerTaxcode = _FormInvoiceECollection.CustomerTaxCode;
			m_InvoiceLib.CustomerPaymentMethod = _FormInvoiceECollection.CustomerPaymentMethod;
			m_InvoiceLib.CustomerBankAccount = _FormInvoiceECollection.CustomerBankAccount;
			m_InvoiceLib.CustomerBankName = _FormInvoiceECollection.CustomerBankName;
			m_InvoiceLib.CustomerContractNumber = _FormInvoiceECollection.ContractNumber;
			m_InvoiceLib.CustomerContractDate = _FormInvoiceECollection.ContractDate;
			m_InvoiceLib.CustomerDeliveryBy = _FormInvoiceECollection.DeliveryBy;
			m_InvoiceLib.CustomerPortOfLoading = _FormInvoiceECollection.PortOfLoading;
			m_InvoiceLib.CustomerFinalDestination = _FormInvoiceECollection.FinalDestination;
			m_InvoiceLib.CustomerBillOfLadingNumber = _FormInvoiceECollection.BillOfLadingNumber;
			m_InvoiceLib.CustomerContainerNumber = _FormInvoiceECollection.ContainerNumber;
			m_InvoiceLib.CustomerTransportCompany = _FormInvoiceECollection.TransportCompany;
			m_InvoiceLib.CustomerDeliveryContent = _FormInvoiceECollection.DeliveryContent;
			m_InvoiceLib.CustomerDiscountContent = _FormInvoiceECollection.DiscountContent;
			m_InvoiceLib.CustomerInvoiceNotice = _FormInvoiceECollection.InvoiceNotice;
			// InvoiceCertifiedId is taken from storage, while OriginalCertifiedId just below comes
			// from the dialog's OriginalCertifieldId property.
			m_InvoiceLib.InvoiceCertifiedId = InvoiceCertifiedId;
			m_InvoiceLib.OriginalInvoiceKey = _FormInvoiceECollection.OriginalInvoiceKey;
			m_InvoiceLib.OriginalCertifiedId = _FormInvoiceECollection.OriginalCertifieldId;
			m_InvoiceLib.OriginalInvoiceDate = _FormInvoiceECollection.OriginalInvoiceDate;
			m_InvoiceLib.OriginalInvoiceNumber = _FormInvoiceECollection.OriginalInvoiceNumber;
			m_InvoiceLib.OriginalInvoiceForm = _FormInvoiceECollection.OriginalInvoiceForm;
			m_InvoiceLib.OriginalInvoiceSeries = _FormInvoiceECollection.OriginalInvoiceSeries;
			m_InvoiceLib.AdditionalReferenceDate = _FormInvoiceECollection.AdditionalReferenceDate;
			m_InvoiceLib.AdditionalReferenceDesc = _FormInvoiceECollection.AdditionalReferenceDesc;

			//save new invoice's information
			m_InvoiceLib.EZInvoiceMethod.SaveInvoiceInfo(m_MasterKey, m_InvoiceLib.TransactionType, _FormInvoiceECollection.CustomerCompanyName, _FormInvoiceECollection.CustomerContactName, _FormInvoiceECollection.CustomerCompanyAddress, _FormInvoiceECollection.CustomerPhoneNumber, _FormInvoiceECollection.CustomerFaxNumber, _FormInvoiceECollection.CustomerEmailAddress, _FormInvoiceECollection.CustomerTaxCode, _FormInvoiceECollection.CustomerPaymentMethod, _FormInvoiceECollection.CustomerBankAccount, _FormInvoiceECollection.CustomerBankName, _FormInvoiceECollection.ContractNumber, _FormInvoiceECollection.ContractDate, _FormInvoiceECollection.DeliveryBy, _FormInvoiceECollection.PortOfLoading, _FormInvoiceECollection.FinalDestination, _FormInvoiceECollection.BillOfLadingNumber, _FormInvoiceECollection.ContainerNumber, _FormInvoiceECollection.TransportCompany, _FormInvoiceECollection.DeliveryContent, _FormInvoiceECollection.DiscountContent, _FormInvoiceECollection.InvoiceNotice, _FormInvoiceECollection.OriginalInvoiceKey, _FormInvoiceECollection.AdditionalReferenceDate, _FormInvoiceECollection.AdditionalReferenceDesc, EZInstance.UserName);

			//cập nhật trang thái chosen của PGHD/HDDDT lên Action
			m_MasterRow["InvoicePrinted"] = 6;
			// Just before this return, InvoicePrinted was written on the caller's own DataRow, not
			// on a copy, so the change shows in the caller's table.
			return true;
		}

		public void SetEmailParameters(object masterKey, object customerKey)
		{
		}

		/// <summary>
		/// A shortcut that always passes false for m_RedInvoicePrinted. It therefore never takes
		/// the branch that copies the stored electronic-invoice details without a dialog.
		/// </summary>
		public bool SetReportParameters(EZInvoiceLib m_InvoiceLib, object m_MasterKey)
		{
			return SetReportParameters(m_InvoiceLib, m_MasterKey, false);
		}

		/// <summary>
		/// Decides which template, and which party details, the next print or export uses, mostly
		/// by showing a dialog. It returns false only when the user cancels a dialog. The branches
		/// are tested in this order: stored-detail documents (PGH with CTNBAN, or CTMAUHD), other
		/// PGH documents, payment documents (CTTHANHTOAN), and a plain template choice for
		/// everything else. Each accepted dialog writes the chosen file, serial and both titles
		/// onto m_InvoiceLib, and the print and export methods read those fields back.
		/// </summary>
		public bool SetReportParameters(EZInvoiceLib m_InvoiceLib, object m_MasterKey, bool m_RedInvoicePrinted)
		{
			//nếu chỉ có 1 mẫu
			if (m_InvoiceLib.ReportCollection.Rows.Count == 1 && m_InvoiceLib.InvoiceCode != "CTTHANHTOAN" && m_InvoiceLib.InvoiceCode != "CTMAUHD" && m_InvoiceLib.TransactionType != "PGH")
				return true;

			//get current invoice's information
			object CustomerCompanyName = null, CustomerContactName = null, CustomerCompanyAddress = null, CustomerPhoneNumber = null, CustomerFaxNumber = null, CustomerEmailAddress = null, CustomerTaxcode = null, CustomerPaymentMethod = null, CustomerBankAccount = null, CustomerBankName = null, ContractNumber = null, ContractDate = null, DeliveryBy = null, PortOfLoading = null, FinalDestination = null, BillOfLadingNumber = null, ContainerNumber = null, TransportCompany = null, DeliveryContent = null, DiscountContent = null, InvoiceNotice = null, InvoiceCertifiedId = null, OriginalCertifiedId = null, OriginalInvoiceKey = null, OriginalInvoiceDate = null, OriginalInvoiceNumber = null, OriginalInvoiceForm = null, OriginalInvoiceSeries = null, InvoiceAdjustmentType = null, AdditionalReferenceDate = null, AdditionalReferenceDesc = null, MasterInvoicePosted = 0, RedInvoiceTypeCode = 0;
			object RedIssueCode = null, RedInvoiceCode = null, RedInvoiceName = null, RedInvoiceForm = null, TaxOfficeCode = null, TaxOfficeName = null, TVANCode = null, RedReportFileName = null;
			int MasterInvoicePostedId = 0;

			// && binds tighter than ||, so this reads as (PGH and CTNBAN) or CTMAUHD. A CTMAUHD
			// document therefore enters this branch whatever its transaction type.
			if (m_InvoiceLib.TransactionType == "PGH" && m_InvoiceLib.InvoiceType == "CTNBAN" || m_InvoiceLib.InvoiceCode == "CTMAUHD") {
				//lấy thông tin đã lưu cho PGHD/HDDDT trong các product sell
				m_InvoiceLib.EZInvoiceMethod.GetInvoiceInfo(m_MasterKey, m_InvoiceLib.TransactionType, EZInstance.UserName, ref CustomerCompanyName, ref CustomerContactName, ref CustomerCompanyAddress, ref CustomerPhoneNumber, ref CustomerFaxNumber, ref CustomerEmailAddress, ref CustomerTaxcode, ref CustomerPaymentMethod, ref CustomerBankAccount, ref CustomerBankName, ref ContractNumber, ref ContractDate, ref DeliveryBy, ref PortOfLoading, ref FinalDestination, ref BillOfLadingNumber, ref ContainerNumber, ref TransportCompany, ref DeliveryContent, ref DiscountContent, ref InvoiceNotice, ref InvoiceCertifiedId, ref OriginalCertifiedId, ref OriginalInvoiceKey, ref OriginalInvoiceDate, ref OriginalInvoiceNumber, ref OriginalInvoiceForm, ref OriginalInvoiceSeries, ref InvoiceAdjustmentType, ref AdditionalReferenceDate, ref AdditionalReferenceDesc, ref MasterInvoicePosted, ref RedInvoiceTypeCode, ref RedIssueCode, ref RedInvoiceCode, ref RedInvoiceName, ref RedInvoiceForm, ref TaxOfficeCode, ref TaxOfficeName, ref TVANCode, ref RedReportFileName, ref MasterInvoicePostedId);

				//nếu mẫu số cho chọn khi in HD/PGH
				if (EZInstance.InvoiceTypePrinted == 0) {
					// Within this setting, only CTNBAN documents see FormInvoiceCollection. A
					// CTMAUHD document of another invoice type skips the dialog and goes straight
					// to SaveInvoiceInfo with the values m_InvoiceLib already holds.
					if (m_InvoiceLib.InvoiceType == "CTNBAN") {
						FormInvoiceCollection _FormInvoiceCollection = new FormInvoiceCollection(m_InvoiceLib.ReportCollection, CustomerCompanyName, CustomerContactName, CustomerCompanyAddress, CustomerPhoneNumber, CustomerTaxcode, CustomerPaymentMethod, CustomerBankAccount, CustomerBankName, ContractNumber, ContractDate, PortOfLoading, FinalDestination, BillOfLadingNumber, ContainerNumber, TransportCompany);
						_FormInvoiceCollection.ShowDialog();
						if (_FormInvoiceCollection.CheckAccepted == false)
							return false;

						m_InvoiceLib.PrintedPrice = _FormInvoiceCollection.PrintedPrice;
						m_InvoiceLib.ReportFileName = _FormInvoiceCollection.ReportFile;
						m_InvoiceLib.InvoiceSerial = _FormInvoiceCollection.ReportSerial;
						m_InvoiceLib.InvoiceTitle = _FormInvoiceCollection.ReportTitle;
						m_InvoiceLib.EnglishInvoiceTitle = _FormInvoiceCollection.ReportTitle_E;
						m_InvoiceLib.CustomerCompanyName = _FormInvoiceCollection.CustomerCompanyName;
						m_InvoiceLib.CustomerContactName = _FormInvoiceCollection.CustomerContactName;
						m_InvoiceLib.CustomerCompanyAddress = _FormInvoiceCollection.CustomerCompanyAddress;
						m_InvoiceLib.CustomerPhoneNumber = _FormInvoiceCollection.CustomerPhoneNumber;
						// Fax, e-mail and delivery-by are not shown on this dialog, so the stored
						// values read by GetInvoiceInfo are carried over unchanged.
						m_InvoiceLib.CustomerFaxNumber = CustomerFaxNumber;
						m_InvoiceLib.CustomerEmailAddress = CustomerEmailAddress;
						m_InvoiceLib.CustomerTaxcode = _FormInvoiceCollection.CustomerTaxCode;
						m_InvoiceLib.CustomerPaymentMethod = _FormInvoiceCollection.CustomerPaymentMethod;
						m_InvoiceLib.CustomerBankAccount = _FormInvoiceCollection.CustomerBankAccount;
						m_InvoiceLib.CustomerBankName = _FormInvoiceCollection.CustomerBankName;
						m_InvoiceLib.CustomerContractNumber = _FormInvoiceCollection.ContractNumber;
						m_InvoiceLib.CustomerContractDate = _FormInvoiceCollection.ContractDate;
						m_InvoiceLib.CustomerDeliveryBy = DeliveryBy;
						m_InvoiceLib.CustomerPortOfLoading = _FormInvoiceCollection.PortOfLoading;
						m_InvoiceLib.CustomerFinalDestination = _FormInvoiceCollection.FinalDestination;
						m_InvoiceLib.CustomerBillOfLadingNumber = _FormInvoiceCollection.BillOfLadingNumber;
						m_InvoiceLib.CustomerContainerNumber = _FormInvoiceCollection.ContainerNumber;
						m_InvoiceLib.CustomerTransportCompany = _FormInvoiceCollection.TransportCompany;
					}

					//save new invoice's information
					m_InvoiceLib.EZInvoiceMethod.SaveInvoiceInfo(m_MasterKey, m_InvoiceLib.TransactionType, m_InvoiceLib.CustomerCompanyName, m_InvoiceLib.CustomerContactName, m_InvoiceLib.CustomerCompanyAddress, m_InvoiceLib.CustomerPhoneNumber, m_InvoiceLib.CustomerFaxNumber, m_InvoiceLib.CustomerEmailAddress, m_InvoiceLib.CustomerTaxcode, m_InvoiceLib.CustomerPaymentMethod, m_InvoiceLib.CustomerBankAccount, m_InvoiceLib.CustomerBankName, m_InvoiceLib.CustomerContractNumber, m_InvoiceLib.CustomerContractDate, m_InvoiceLib.CustomerDeliveryBy, m_InvoiceLib.CustomerPortOfLoading, m_InvoiceLib.CustomerFinalDestination, m_InvoiceLib.CustomerBillOfLadingNumber, m_InvoiceLib.CustomerContainerNumber, m_InvoiceLib.CustomerTransportCompany, DeliveryContent, DiscountContent, InvoiceNotice, OriginalInvoiceKey, AdditionalReferenceDate, AdditionalReferenceDesc, EZInstance.UserName);
				} else if (m_RedInvoicePrinted == true) {
					// This branch is reached when InvoiceTypePrinted is not 0 and the caller asked
					// for the stored details. No dialog is shown and nothing is saved. Every
					// stored value, including the template file name, is copied onto m_InvoiceLib.
					// CheckRedInvoiceSelected is also set, and OnCTBHPrint and OnCTBHExport test
					// that flag before they write security characters and record the invoice as
					// printed.
					m_InvoiceLib.CheckRedInvoiceSelected = true;

					m_InvoiceLib.ReportFileName = RedReportFileName.ToString();
					m_InvoiceLib.RedIssueCode = RedIssueCode;
					m_InvoiceLib.RedInvoiceCode = RedInvoiceCode;
					m_InvoiceLib.RedInvoiceName = RedInvoiceName;
					m_InvoiceLib.RedInvoiceForm = RedInvoiceForm;
					m_InvoiceLib.TaxOfficeCode = TaxOfficeCode;
					m_InvoiceLib.TaxOfficeName = TaxOfficeName;
					m_InvoiceLib.TVANCode = TVANCode;
					m_InvoiceLib.CustomerCompanyName = CustomerCompanyName;
					m_InvoiceLib.CustomerContactName = CustomerContactName;
					m_InvoiceLib.CustomerCompanyAddress = CustomerCompanyAddress;
					m_InvoiceLib.CustomerPhoneNumber = CustomerPhoneNumber;
					m_InvoiceLib.CustomerFaxNumber = CustomerFaxNumber;
					m_InvoiceLib.CustomerEmailAddress = CustomerEmailAddress;
					m_InvoiceLib.CustomerTaxcode = CustomerTaxcode;
					m_InvoiceLib.CustomerPaymentMethod = CustomerPaymentMethod;
					m_InvoiceLib.CustomerBankAccount = CustomerBankAccount;
					m_InvoiceLib.CustomerBankName = CustomerBankName;
					m_InvoiceLib.CustomerContractNumber = ContractNumber;
					m_InvoiceLib.CustomerContractDate = ContractDate;
					m_InvoiceLib.CustomerDeliveryBy = DeliveryBy;
					m_InvoiceLib.CustomerPortOfLoading = PortOfLoading;
					m_InvoiceLib.CustomerFinalDestination = FinalDestination;
					m_InvoiceLib.CustomerBillOfLadingNumber = BillOfLadingNumber;
					m_InvoiceLib.CustomerContainerNumber = ContainerNumber;
					m_InvoiceLib.CustomerTransportCompany = TransportCompany;
					m_InvoiceLib.CustomerDeliveryContent = DeliveryContent;
					m_InvoiceLib.CustomerDiscountContent = DiscountContent;
					m_InvoiceLib.CustomerInvoiceNotice = InvoiceNotice;
					m_InvoiceLib.MasterInvoicePosted = MasterInvoicePosted;
					m_InvoiceLib.InvoiceCertifiedId = InvoiceCertifiedId;
					m_InvoiceLib.OriginalCertifiedId = OriginalCertifiedId;
					m_InvoiceLib.OriginalInvoiceDate = OriginalInvoiceDate;
					m_InvoiceLib.OriginalInvoiceNumber = OriginalInvoiceNumber;
					m_InvoiceLib.OriginalInvoiceForm = OriginalInvoiceForm;
					m_InvoiceLib.OriginalInvoiceSeries = OriginalInvoiceSeries;
					m_InvoiceLib.InvoiceAdjustmentType = InvoiceAdjustmentType;
					m_InvoiceLib.AdditionalReferenceDate = AdditionalReferenceDate;
					m_InvoiceLib.AdditionalReferenceDesc = AdditionalReferenceDesc;
				} else {
					// For any other setting, when no stored details were requested, only the
					// template is chosen. The customer fields on m_InvoiceLib stay as they were,
					// and nothing is saved.
					FormInvoicePCollection _FormInvoicePCollection = new FormInvoicePCollection(m_InvoiceLib.ReportCollection);
					_FormInvoicePCollection.ShowDialog();
					if (_FormInvoicePCollection.CheckAccepted == false)
						return false;

					m_InvoiceLib.PrintedPrice = _FormInvoicePCollection.PrintedPrice;
					m_InvoiceLib.ReportFileName = _FormInvoicePCollection.ReportFile;
					m_InvoiceLib.InvoiceSerial = _FormInvoicePCollection.ReportSerial;
					m_InvoiceLib.InvoiceTitle = _FormInvoicePCollection.ReportTitle;
					m_InvoiceLib.EnglishInvoiceTitle = _FormInvoicePCollection.ReportTitle_E;
				}
				// Every path inside the stored-detail branch that is not cancelled ends here with
				// true.
				return true;
			} else if (m_InvoiceLib.TransactionType == "PGH" && m_InvoiceLib.InvoiceType != "CTNBAN") {
				FormInvoicePCollection _FormInvoicePCollection = new FormInvoicePCollection(m_InvoiceLib.ReportCollection);
				_FormInvoicePCollection.ShowDialog();
				if (_FormInvoicePCollection.CheckAccepted == false)
					return false;

				m_InvoiceLib.PrintedPrice = _FormInvoicePCollection.PrintedPrice;
				m_InvoiceLib.ReportFileName = _FormInvoicePCollection.ReportFile;
				m_InvoiceLib.InvoiceSerial = _FormInvoicePCollection.ReportSerial;
				m_InvoiceLib.InvoiceTitle = _FormInvoicePCollection.ReportTitle;
				m_InvoiceLib.EnglishInvoiceTitle = _FormInvoicePCollection.ReportTitle_E;
				return true;
			} else if (m_InvoiceLib.InvoiceCode == "CTTHANHTOAN") {
				//lấy thông tin A cũ của chứng từ này
				object Ten_Dvi_A = null;
				object Dia_Chi_A = null;
				object Tk_NH_A = null;
				object Ten_NH_A = null;
				object Chi_Nhanh_A = null;
				object Ten_TP_A = null;
				object Ten_Dvi_B = null;
				object Dia_Chi_B = null;
				object Tk_NH_B = null;
				object Ten_NH_B = null;
				object Chi_Nhanh_B = null;
				object Ten_TP_B = null;
				object So_CMND_B = null;
				object Ngay_Cap_B = null;
				object Noi_Cap_B = null;
				object Dien_Thoai_B = null;

				// GetBankAccount fills the A side and the B side by reference. Any value it leaves
				// unset stays null and reaches the dialog as null.
				m_InvoiceLib.EZInvoiceMethod.GetBankAccount(m_MasterKey, ref Ten_Dvi_A, ref Dia_Chi_A, ref Tk_NH_A, ref Ten_NH_A, ref Chi_Nhanh_A, ref Ten_TP_A, ref Ten_Dvi_B, ref Dia_Chi_B, ref Tk_NH_B, ref Ten_NH_B, ref Chi_Nhanh_B, ref Ten_TP_B, ref So_CMND_B, ref Ngay_Cap_B, ref Noi_Cap_B, ref Dien_Thoai_B);

				FormPaymentCollection _FormPaymentCollection = new FormPaymentCollection(m_InvoiceLib.ReportCollection, Ten_Dvi_A, Dia_Chi_A, Tk_NH_A, Ten_NH_A, Chi_Nhanh_A, Ten_TP_A, Ten_Dvi_B, Dia_Chi_B, Tk_NH_B, Ten_NH_B, Chi_Nhanh_B, Ten_TP_B, So_CMND_B, Ngay_Cap_B, Noi_Cap_B, Dien_Thoai_B);
				_FormPaymentCollection.ShowDialog();
				// Cancelling returns before m_InvoiceLib changes and before SaveBankAccount runs.
				if (_FormPaymentCollection.CheckAccepted == false)
					return false;

				// A-side values go to the MyOwner* fields and B-side values to the Customer*
				// fields. The CTTHANHTOAN blocks of both OnCTKTPrint overloads and of OnCTKTExport
				// write them back into the Ten_Dvi_A to Dien_Thoai_B variables.
				m_InvoiceLib.ReportFileName = _FormPaymentCollection.ReportFile;
				m_InvoiceLib.InvoiceSerial = _FormPaymentCollection.ReportSerial;
				m_InvoiceLib.InvoiceTitle = _FormPaymentCollection.ReportTitle;
				m_InvoiceLib.EnglishInvoiceTitle = _FormPaymentCollection.ReportTitle_E;
				m_InvoiceLib.MyOwnerCompanyName = _FormPaymentCollection.Ten_Dvi_A;
				m_InvoiceLib.MyOwnerCompanyAddress = _FormPaymentCollection.Dia_Chi_A;
				m_InvoiceLib.MyOwnerBankAccount = _FormPaymentCollection.Tk_NH_A;
				m_InvoiceLib.MyOwnerBankName = _FormPaymentCollection.Ten_NH_A;
				m_InvoiceLib.MyOwnerBranchOfBank = _FormPaymentCollection.Chi_Nhanh_A;
				m_InvoiceLib.MyOwnerProvinceOrCity = _FormPaymentCollection.Ten_TP_A;
				m_InvoiceLib.CustomerCompanyName = _FormPaymentCollection.Ten_Dvi_B;
				m_InvoiceLib.CustomerCompanyAddress = _FormPaymentCollection.Dia_Chi_B;
				m_InvoiceLib.CustomerBankAccount = _FormPaymentCollection.Tk_NH_B;
				m_InvoiceLib.CustomerBankName = _FormPaymentCollection.Ten_NH_B;
				m_InvoiceLib.CustomerBranchOfBank = _FormPaymentCollection.Chi_Nhanh_B;
				m_InvoiceLib.CustomerProvinceOrCity = _FormPaymentCollection.Ten_TP_B;
				m_InvoiceLib.CustomerIdentityNumber = _FormPaymentCollection.So_CMND_B;
				m_InvoiceLib.CustomerDateOfIssue = _FormPaymentCollection.Ngay_Cap_B;
				m_InvoiceLib.CustomerPlaceOfIssue = _FormPaymentCollection.Noi_Cap_B;
				m_InvoiceLib.CustomerPhoneNumber = _FormPaymentCollection.Dien_Thoai_B;

				//lưu thông tin mới cho Chứng từ thanh toán
				Ten_Dvi_A = _FormPaymentCollection.Ten_Dvi_A;
				Dia_Chi_A = _FormPaymentCollection.Dia_Chi_A;
				Tk_NH_A = _FormPaymentCollection.Tk_NH_A;
				Ten_NH_A = _FormPaymentCollection.Ten_NH_A;
				Chi_Nhanh_A = _FormPaymentCollection.Chi_Nhanh_A;
				Ten_TP_A = _FormPaymentCollection.Ten_TP_A;
				Ten_Dvi_B = _FormPaymentCollection.Ten_Dvi_B;
				Dia_Chi_B = _FormPaymentCollection.Dia_Chi_B;
				Tk_NH_B = _FormPaymentCollection.Tk_NH_B;
				Ten_NH_B = _FormPaymentCollection.Ten_NH_B;
				Chi_Nhanh_B = _FormPaymentCollection.Chi_Nhanh_B;
				Ten_TP_B = _FormPaymentCollection.Ten_TP_B;
				So_CMND_B = _FormPaymentCollection.So_CMND_B;
				Ngay_Cap_B = _FormPaymentCollection.Ngay_Cap_B;
				Noi_Cap_B = _FormPaymentCollection.Noi_Cap_B;
				Dien_Thoai_B = _FormPaymentCollection.Dien_Thoai_B;

				// The locals were just overwritten with the dialog's values, so SaveBankAccount
				// stores the same data that was copied onto m_InvoiceLib.
				m_InvoiceLib.EZInvoiceMethod.SaveBankAccount(m_MasterKey, Ten_Dvi_A, Dia_Chi_A, Tk_NH_A, Ten_NH_A, Chi_Nhanh_A, Ten_TP_A, Ten_Dvi_B, Dia_Chi_B, Tk_NH_B, Ten_NH_B, Chi_Nhanh_B, Ten_TP_B, So_CMND_B, Ngay_Cap_B, Noi_Cap_B, Dien_Thoai_B);
				return true;
			} else {
				// Every other document type gets a plain template choice through
				// FormReportCollection. No party data is read or saved.
				FormReportCollection _FormReportCollection = new FormReportCollection(m_InvoiceLib.ReportCollection);
				_FormReportCollection.ShowDialog();
				if (_FormReportCollection.CheckAccepted == false)
					return false;

				m_InvoiceLib.ReportFileName = _FormReportCollection.ReportFile;
				m_InvoiceLib.InvoiceSerial = _FormReportCollection.ReportSerial;
				m_InvoiceLib.InvoiceTitle = _FormReportCollection.ReportTitle;
				m_InvoiceLib.EnglishInvoiceTitle = _FormReportCollection.ReportTitle_E;
				return true;
			}
		}

		/// <summary>
		/// This is the final step of every print method: it prints when pb_Printed is true and
		/// otherwise opens the Stimulsoft preview. Without PrinterSettings the parameterless Print
		/// is used. With settings, Print(false, ...) sends the report to them without showing a
		/// print dialog. Application.DoEvents first handles the window messages already queued on
		/// the UI thread, before the report call takes that thread over.
		/// </summary>
		private void ShowReportViewer(bool pb_Printed, PrinterSettings po_Printer)
		{
			Application.DoEvents();
			if (pb_Printed == true) {
				if (po_Printer == null) {
					Report.Print();
				} else {
					Report.Print(false, po_Printer);
				}
			} else {
				// The preview works on the report in whatever state the calling print method left
				// it, with its variables set and its data registered.
				Report.Show();
			}
		}

		/// <summary>
		/// Renders the loaded and filled report and returns it as a PDF attachment held in memory.
		/// Every export method calls it last, after RegData, because Render has to see the
		/// registered data. The file name comes from the InvoiceTitle variable if it is declared
		/// and not empty, then from the report's ReportName, and otherwise is "Report.pdf".
		/// LoadAndInitializeReport stores the title upper-cased, so a title "Invoice" gives
		/// "INVOICE.pdf".
		/// </summary>
		private AttachedFile EmailCurrentDesignReport()
		{
			StiPdfExportSettings pdfOptions = new StiPdfExportSettings();
			MemoryStream output = new MemoryStream();
			Report.Render();
			Report.ExportDocument(Stimulsoft.Report.StiExportFormat.Pdf, output, pdfOptions);
			AttachedFile _AttachedFile = new AttachedFile();
			if (Report.Dictionary.Variables.Contains("InvoiceTitle") && !string.IsNullOrEmpty(Report["InvoiceTitle"].ToString())) {
				_AttachedFile.FileName = Report["InvoiceTitle"].ToString() + ".pdf";
			} else if (!string.IsNullOrEmpty(Report.ReportName)) {
				_AttachedFile.FileName = Report.ReportName + ".pdf";
			} else {
				_AttachedFile.FileName = "Report.pdf";
			}
			// ToArray copies the whole buffer, whatever stream position the export left behind.
			_AttachedFile.FileData = output.ToArray();

			return _AttachedFile;
		}

		/// <summary>
		/// Prints or previews a voucher from copies of the master table and the detail table.
		/// WriteCommonParamterToReport may rebuild the copied detail rows and master amounts. The
		/// journal, the account lists and every spelled-out amount are then computed from these
		/// copies, never from the caller's tables. For CTTHANHTOAN documents the own-company and
		/// customer bank fields that SetReportParameters stored are also written.
		/// </summary>
		public void OnCTKTPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			// The report title passed in is MergeReportString applied to the local and English
			// titles. LoadAndInitializeReport then upper-cases it.
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			// The row used for the amounts is row 0 of the copied table. It matches po_MasterRow
			// only when the caller's row is the first row of its table.
			DataTable MasterTable = po_MasterRow.Table.Copy();
			DataTable DetailTable = po_DetailTable.Copy();
			DataRow _Row = MasterTable.Rows[0];
			// This runs before JournalEntry, so the journal and the texts below see the rebuilt
			// detail rows and master totals when DefaultAccountCode is set. When
			// DefaultAccountCode is empty, both copies pass through unchanged.
			WriteCommonParamterToReport(po_InvoiceLib, ref _Row, ref DetailTable);

			// JournalEntry builds journal lines from the detail copy. MakeTransList then fills the
			// three strings by reference from that journal, and they go to the report exactly as
			// returned.
			DataTable _JournalEntry = po_InvoiceLib.JournalEntry(DetailTable, po_InvoiceLib.PrintedPrice, "");
			string _DetailAccounts = string.Empty;
			string _CorrespondingAccounts = string.Empty;
			string _CurrencyCodes = string.Empty;
			po_InvoiceLib.MakeTransList(ref _DetailAccounts, ref _CorrespondingAccounts, ref _CurrencyCodes, _JournalEntry);
			Report["DetailAccounts"] = _DetailAccounts;
			Report["CorrespondingAccounts"] = _CorrespondingAccounts;
			Report["CurrencyCodes"] = _CurrencyCodes;
			// TextAmountOC is MergeReportString applied to the Vietnamese and English wordings of
			// OriginalAmount, in EZInstance.DefaultCurrency with LCAmountDecimals. The foreign
			// texts below use the row's own CurrencyCode with FCAmountDecimals.
			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(_Row["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(_Row["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			// The variable name is matched literally, dots and percent sign included. Its value is
			// what CtVAT_So_Ct0_List returns for the invoice number.
			Report["ListOf13.0listof13.0%"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(_Row["InvoiceNumber"]);
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				// After a rebuild in WriteCommonParamterToReport, ConvertedAmount holds the summed
				// tax of the Entry rows and TaxConvertedAmount the summed tax of the other rows.
				// These texts then spell those sums.
				Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(_Row["ConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(_Row["ConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("TextAmountVATFC")) {
				Report["TextAmountVATFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(_Row["TaxConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(_Row["TaxConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(_Row["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(_Row["ConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseTaxConvertedAmount")) {
				Report["EnglishVietnameseTaxConvertedAmount"] = EZInstance.NumToWordEN(_Row["TaxConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			// The payment fields are written only for CTTHANHTOAN documents, and each one only
			// when the template declares it. Their values come from the MyOwner* and Customer*
			// fields set in SetReportParameters.
			if (po_InvoiceLib.InvoiceCode == "CTTHANHTOAN") {
				if (Report.Dictionary.Variables.Contains("Ten_Dvi_A")) {
					Report["Ten_Dvi_A"] = po_InvoiceLib.MyOwnerCompanyName;
				}
				if (Report.Dictionary.Variables.Contains("Dia_Chi_A")) {
					Report["Dia_Chi_A"] = po_InvoiceLib.MyOwnerCompanyAddress;
				}
				if (Report.Dictionary.Variables.Contains("Tk_NH_A")) {
					Report["Tk_NH_A"] = po_InvoiceLib.MyOwnerBankAccount;
				}
				if (Report.Dictionary.Variables.Contains("Ten_NH_A")) {
					Report["Ten_NH_A"] = po_InvoiceLib.MyOwnerBankName;
				}
				if (Report.Dictionary.Variables.Contains("Chi_Nhanh_A")) {
					Report["Chi_Nhanh_A"] = po_InvoiceLib.MyOwnerBranchOfBank;
				}
				if (Report.Dictionary.Variables.Contains("Ten_TP_A")) {
					Report["Ten_TP_A"] = po_InvoiceLib.MyOwnerProvinceOrCity;
				}
				if (Report.Dictionary.Variables.Contains("Ten_Dvi_B")) {
					Report["Ten_Dvi_B"] = po_InvoiceLib.CustomerCompanyName;
				}
				if (Report.Dictionary.Variables.Contains("Dia_Chi_B")) {
					Report["Dia_Chi_B"] = po_InvoiceLib.CustomerCompanyAddress;
				}
				if (Report.Dictionary.Variables.Contains("Tk_NH_B")) {
					Report["Tk_NH_B"] = po_InvoiceLib.CustomerBankAccount;
				}
				if (Report.Dictionary.Variables.Contains("Ten_NH_B")) {
					Report["Ten_NH_B"] = po_InvoiceLib.CustomerBankName;
				}
				if (Report.Dictionary.Variables.Contains("Chi_Nhanh_B")) {
					Report["Chi_Nhanh_B"] = po_InvoiceLib.CustomerBranchOfBank;
				}
				if (Report.Dictionary.Variables.Contains("Ten_TP_B")) {
					Report["Ten_TP_B"] = po_InvoiceLib.CustomerProvinceOrCity;
				}
				if (Report.Dictionary.Variables.Contains("So_CMND_B")) {
					Report["So_CMND_B"] = po_InvoiceLib.CustomerIdentityNumber;
				}
				if (Report.Dictionary.Variables.Contains("Ngay_Cap_B")) {
					// A DBNull issue date is passed as null, so the variable never receives a
					// DBNull object.
					Report["Ngay_Cap_B"] = po_InvoiceLib.CustomerDateOfIssue != DBNull.Value ? po_InvoiceLib.CustomerDateOfIssue : null;
				}
				if (Report.Dictionary.Variables.Contains("Noi_Cap_B")) {
					Report["Noi_Cap_B"] = po_InvoiceLib.CustomerPlaceOfIssue;
				}
				if (Report.Dictionary.Variables.Contains("Dien_Thoai_B")) {
					Report["Dien_Thoai_B"] = po_InvoiceLib.CustomerPhoneNumber;
				}
			}

			// Data is registered after all variables are set, and always from the copies. Item
			// gets the whole copied master table, and ProDetail gets the detail copy, possibly
			// rebuilt.
			Report.RegData("Item", MasterTable);
			Report.RegData("ProDetail", DetailTable);
			ShowReportViewer(pb_Printed, po_Printer);
		}

		/// <summary>
		/// The export counterpart of the single-set OnCTKTPrint. It runs the same template check,
		/// copies, rebuild, journal and variables, but returns the rendered PDF from
		/// EmailCurrentDesignReport, or null when the template check fails.
		/// </summary>
		public AttachedFile OnCTKTExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return null;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			DataTable MasterTable = po_MasterRow.Table.Copy();
			DataTable DetailTable = po_DetailTable.Copy();
			DataRow _Row = MasterTable.Rows[0];
			WriteCommonParamterToReport(po_InvoiceLib, ref _Row, ref DetailTable);

			DataTable _JournalEntry = po_InvoiceLib.JournalEntry(DetailTable, po_InvoiceLib.PrintedPrice, "");
			string _DetailAccounts = string.Empty;
			string _CorrespondingAccounts = string.Empty;
			string _CurrencyCodes = string.Empty;
			po_InvoiceLib.MakeTransList(ref _DetailAccounts, ref _CorrespondingAccounts, ref _CurrencyCodes, _JournalEntry);
			Report["DetailAccounts"] = _DetailAccounts;
			Report["CorrespondingAccounts"] = _CorrespondingAccounts;
			Report["CurrencyCodes"] = _CurrencyCodes;
			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(_Row["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(_Row["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			Report["ListOf13.0listof13.0%"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(_Row["InvoiceNumber"]);
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(_Row["ConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(_Row["ConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("TextAmountVATFC")) {
				Report["TextAmountVATFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(_Row["TaxConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(_Row["TaxConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(_Row["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(_Row["ConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseTaxConvertedAmount")) {
				Report["EnglishVietnameseTaxConvertedAmount"] = EZInstance.NumToWordEN(_Row["TaxConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			if (po_InvoiceLib.InvoiceCode == "CTTHANHTOAN") {
				if (Report.Dictionary.Variables.Contains("Ten_Dvi_A")) {
					Report["Ten_Dvi_A"] = po_InvoiceLib.MyOwnerCompanyName;
				}
				if (Report.Dictionary.Variables.Contains("Dia_Chi_A")) {
					Report["Dia_Chi_A"] = po_InvoiceLib.MyOwnerCompanyAddress;
				}
				if (Report.Dictionary.Variables.Contains("Tk_NH_A")) {
					Report["Tk_NH_A"] = po_InvoiceLib.MyOwnerBankAccount;
				}
				if (Report.Dictionary.Variables.Contains("Ten_NH_A")) {
					Report["Ten_NH_A"] = po_InvoiceLib.MyOwnerBankName;
				}
				if (Report.Dictionary.Variables.Contains("Chi_Nhanh_A")) {
					Report["Chi_Nhanh_A"] = po_InvoiceLib.MyOwnerBranchOfBank;
				}
				if (Report.Dictionary.Variables.Contains("Ten_TP_A")) {
					Report["Ten_TP_A"] = po_InvoiceLib.MyOwnerProvinceOrCity;
				}
				if (Report.Dictionary.Variables.Contains("Ten_Dvi_B")) {
					Report["Ten_Dvi_B"] = po_InvoiceLib.CustomerCompanyName;
				}
				if (Report.Dictionary.Variables.Contains("Dia_Chi_B")) {
					Report["Dia_Chi_B"] = po_InvoiceLib.CustomerCompanyAddress;
				}
				if (Report.Dictionary.Variables.Contains("Tk_NH_B")) {
					Report["Tk_NH_B"] = po_InvoiceLib.CustomerBankAccount;
				}
				if (Report.Dictionary.Variables.Contains("Ten_NH_B")) {
					Report["Ten_NH_B"] = po_InvoiceLib.CustomerBankName;
				}
				if (Report.Dictionary.Variables.Contains("Chi_Nhanh_B")) {
					Report["Chi_Nhanh_B"] = po_InvoiceLib.CustomerBranchOfBank;
				}
				if (Report.Dictionary.Variables.Contains("Ten_TP_B")) {
					Report["Ten_TP_B"] = po_InvoiceLib.CustomerProvinceOrCity;
				}
				if (Report.Dictionary.Variables.Contains("So_CMND_B")) {
					Report["So_CMND_B"] = po_InvoiceLib.CustomerIdentityNumber;
				}
				if (Report.Dictionary.Variables.Contains("Ngay_Cap_B")) {
					Report["Ngay_Cap_B"] = po_InvoiceLib.CustomerDateOfIssue != DBNull.Value ? po_InvoiceLib.CustomerDateOfIssue : null;
				}
				if (Report.Dictionary.Variables.Contains("Noi_Cap_B")) {
					Report["Noi_Cap_B"] = po_InvoiceLib.CustomerPlaceOfIssue;
				}
				if (Report.Dictionary.Variables.Contains("Dien_Thoai_B")) {
					Report["Dien_Thoai_B"] = po_InvoiceLib.CustomerPhoneNumber;
				}
			}

			Report.RegData("Item", MasterTable);
			Report.RegData("ProDetail", DetailTable);
			// Rendering happens inside EmailCurrentDesignReport, after both sources are
			// registered.
			return EmailCurrentDesignReport();
		}

		/// <summary>
		/// Fills one template from two vouchers. The first set is handled exactly like the
		/// single-set overload and registered as Item and ProDetail. The second set gets the same
		/// treatment on its own copies, with every variable name ending in 2 and the sources Item2
		/// and ProDetail2. WriteCommonParamterToReport and JournalEntry run separately for each
		/// set, with the same DefaultAccountCode and PrintedPrice. The CTTHANHTOAN party fields are
		/// written once and serve both sets.
		/// </summary>
		public void OnCTKTPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable, DataRow po_MasterRow2, DataTable po_DetailTable2)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			DataTable MasterTable = po_MasterRow.Table.Copy();
			DataTable DetailTable = po_DetailTable.Copy();
			DataRow _Row = MasterTable.Rows[0];
			WriteCommonParamterToReport(po_InvoiceLib, ref _Row, ref DetailTable);

			DataTable _JournalEntry = po_InvoiceLib.JournalEntry(DetailTable, po_InvoiceLib.PrintedPrice, "");
			string _DetailAccounts = string.Empty;
			string _CorrespondingAccounts = string.Empty;
			string _CurrencyCodes = string.Empty;
			po_InvoiceLib.MakeTransList(ref _DetailAccounts, ref _CorrespondingAccounts, ref _CurrencyCodes, _JournalEntry);
			Report["DetailAccounts"] = _DetailAccounts;
			Report["CorrespondingAccounts"] = _CorrespondingAccounts;
			Report["CurrencyCodes"] = _CurrencyCodes;
			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(_Row["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(_Row["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			Report["ListOf13.0listof13.0%"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(_Row["InvoiceNumber"]);
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(_Row["ConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(_Row["ConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("TextAmountVATFC")) {
				Report["TextAmountVATFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(_Row["TaxConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(_Row["TaxConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(_Row["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(_Row["ConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseTaxConvertedAmount")) {
				Report["EnglishVietnameseTaxConvertedAmount"] = EZInstance.NumToWordEN(_Row["TaxConvertedAmount"], _Row["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			Report.RegData("Item", MasterTable);
			Report.RegData("ProDetail", DetailTable);

			// The second set is copied separately, so rebuilding it cannot touch the first set's
			// rows that were already registered.
			DataTable MasterTable2 = po_MasterRow2.Table.Copy();
			DataTable DetailTable2 = po_DetailTable2.Copy();
			DataRow _Row2 = MasterTable2.Rows[0];
			WriteCommonParamterToReport(po_InvoiceLib, ref _Row2, ref DetailTable2);

			DataTable _JournalEntry2 = po_InvoiceLib.JournalEntry(DetailTable2, po_InvoiceLib.PrintedPrice, "");
			string _DetailAccounts2 = string.Empty;
			string _CorrespondingAccounts2 = string.Empty;
			string _CurrencyCodes2 = string.Empty;
			po_InvoiceLib.MakeTransList(ref _DetailAccounts2, ref _CorrespondingAccounts2, ref _CurrencyCodes2, _JournalEntry2);
			Report["DetailAccounts2"] = _DetailAccounts2;
			Report["CorrespondingAccounts2"] = _CorrespondingAccounts2;
			Report["CurrencyCodes2"] = _CurrencyCodes2;
			Report["TextAmountOC2"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(_Row2["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(_Row2["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			// This is the second-set counterpart of the literal "ListOf13.0listof13.0%" variable,
			// and its name is also matched exactly as written.
			Report["ListOf13.0listof13.02"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(_Row2["InvoiceNumber"]);
			if (Report.Dictionary.Variables.Contains("TextAmountFC2")) {
				Report["TextAmountFC2"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(_Row2["ConvertedAmount"], _Row2["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(_Row2["ConvertedAmount"], _Row2["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("TextAmountVATFC2")) {
				Report["TextAmountVATFC2"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(_Row2["TaxConvertedAmount"], _Row2["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(_Row2["TaxConvertedAmount"], _Row2["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount2")) {
				Report["EnglishVietnameseOriginalAmount2"] = EZInstance.NumToWordEN(_Row2["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount2")) {
				Report["EnglishVietnameseConvertedAmount2"] = EZInstance.NumToWordEN(_Row2["ConvertedAmount"], _Row2["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseTaxConvertedAmount2")) {
				Report["EnglishVietnameseTaxConvertedAmount2"] = EZInstance.NumToWordEN(_Row2["TaxConvertedAmount"], _Row2["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			// The second set's sources are registered under their own names, so the template can
			// bind different bands to Item2 and ProDetail2.
			Report.RegData("Item2", MasterTable2);
			Report.RegData("ProDetail2", DetailTable2);

			// These are plain variables taken from m_InvoiceLib, not from either row. They only
			// have to be set before ShowReportViewer renders the report.
			if (po_InvoiceLib.InvoiceCode == "CTTHANHTOAN") {
				if (Report.Dictionary.Variables.Contains("Ten_Dvi_A")) {
					Report["Ten_Dvi_A"] = po_InvoiceLib.MyOwnerCompanyName;
				}
				if (Report.Dictionary.Variables.Contains("Dia_Chi_A")) {
					Report["Dia_Chi_A"] = po_InvoiceLib.MyOwnerCompanyAddress;
				}
				if (Report.Dictionary.Variables.Contains("Tk_NH_A")) {
					Report["Tk_NH_A"] = po_InvoiceLib.MyOwnerBankAccount;
				}
				if (Report.Dictionary.Variables.Contains("Ten_NH_A")) {
					Report["Ten_NH_A"] = po_InvoiceLib.MyOwnerBankName;
				}
				if (Report.Dictionary.Variables.Contains("Chi_Nhanh_A")) {
					Report["Chi_Nhanh_A"] = po_InvoiceLib.MyOwnerBranchOfBank;
				}
				if (Report.Dictionary.Variables.Contains("Ten_TP_A")) {
					Report["Ten_TP_A"] = po_InvoiceLib.MyOwnerProvinceOrCity;
				}
				if (Report.Dictionary.Variables.Contains("Ten_Dvi_B")) {
					Report["Ten_Dvi_B"] = po_InvoiceLib.CustomerCompanyName;
				}
				if (Report.Dictionary.Variables.Contains("Dia_Chi_B")) {
					Report["Dia_Chi_B"] = po_InvoiceLib.CustomerCompanyAddress;
				}
				if (Report.Dictionary.Variables.Contains("Tk_NH_B")) {
					Report["Tk_NH_B"] = po_InvoiceLib.CustomerBankAccount;
				}
				if (Report.Dictionary.Variables.Contains("Ten_NH_B")) {
					Report["Ten_NH_B"] = po_InvoiceLib.CustomerBankName;
				}
				if (Report.Dictionary.Variables.Contains("Chi_Nhanh_B")) {
					Report["Chi_Nhanh_B"] = po_InvoiceLib.CustomerBranchOfBank;
				}
				if (Report.Dictionary.Variables.Contains("Ten_TP_B")) {
					Report["Ten_TP_B"] = po_InvoiceLib.CustomerProvinceOrCity;
				}
				if (Report.Dictionary.Variables.Contains("So_CMND_B")) {
					Report["So_CMND_B"] = po_InvoiceLib.CustomerIdentityNumber;
				}
				if (Report.Dictionary.Variables.Contains("Ngay_Cap_B")) {
					Report["Ngay_Cap_B"] = po_InvoiceLib.CustomerDateOfIssue != DBNull.Value ? po_InvoiceLib.CustomerDateOfIssue : null;
				}
				if (Report.Dictionary.Variables.Contains("Noi_Cap_B")) {
					Report["Noi_Cap_B"] = po_InvoiceLib.CustomerPlaceOfIssue;
				}
				if (Report.Dictionary.Variables.Contains("Dien_Thoai_B")) {
					Report["Dien_Thoai_B"] = po_InvoiceLib.CustomerPhoneNumber;
				}
			}
			ShowReportViewer(pb_Printed, po_Printer);
		}

		/// <summary>
		/// When DefaultAccountCode is set, this rebuilds the detail rows into blocks and rewrites
		/// three master totals. With an empty code it changes nothing. Step one merges rows into
		/// _DetailTableBK. Step two walks those rows in InvoiceRank, DetailRank order. For each row
		/// of the DefaultActivate type whose account shares its first three characters with
		/// DefaultAccountCode, it emits that row along with nearby rows of other types until their
		/// amounts cover it. Step three sums the emitted rows into the master row. The callers pass
		/// copies, so their source tables stay as they were.
		/// </summary>
		private void WriteCommonParamterToReport(EZInvoiceLib po_InvoiceLib, ref DataRow po_MasterRow, ref DataTable po_DetailTable)
		{
			//lập lại bảng kê CK nếu có yêu cầu lập lại
			if (!string.IsNullOrEmpty(po_InvoiceLib.DefaultAccountCode)) {
				// Clone copies the columns only, so _DetailTableBK starts empty. Its DefaultView
				// sort applies to every later DefaultView[i] lookup, while Rows keeps insertion
				// order.
				DataTable _DetailTableBK = po_DetailTable.Clone();
				_DetailTableBK.DefaultView.Sort = "InvoiceRank, DetailRank";
				//first of all, accumulate the amounts of consecutive rows with the same type and account
				for (int i = 0; i <= po_DetailTable.Rows.Count - 1; i++) {
					// Deleted and zero-amount rows are skipped, both as anchors and as merge
					// candidates. Each anchor is copied into _DetailTableBK and absorbs later rows
					// with the same account while the commodity type stays the same. The first row
					// of a different type ends the scan. Absorbed rows are deleted from
					// po_DetailTable, so later passes do not pick them up. Example: Entry/A 100,
					// Entry/B 20, Entry/A 50, Goods/C 70 give the anchors Entry/A 150, Entry/B 20
					// and Goods/C 70.
					if (po_DetailTable.Rows[i].RowState != DataRowState.Deleted && (decimal)po_DetailTable.Rows[i]["ConvertedAmount"] != 0) {
						DataRow _row = _DetailTableBK.NewRow();
						_row.ItemArray = po_DetailTable.Rows[i].ItemArray;
						_DetailTableBK.Rows.Add(_row);
						for (int j = i + 1; j <= po_DetailTable.Rows.Count - 1; j++) {
							if (po_DetailTable.Rows[j].RowState != DataRowState.Deleted && (decimal)po_DetailTable.Rows[j]["ConvertedAmount"] != 0) {
								if (!po_DetailTable.Rows[j]["CommodityType"].Equals(_row["CommodityType"]))
									break;
								if (po_DetailTable.Rows[j]["InventoryAccountID"].Equals(_row["InventoryAccountID"])) {
									// The tax is added alongside the amount, so the merged row
									// carries the combined tax of every row it absorbed.
									_row["ConvertedAmount"] = (decimal)_row["ConvertedAmount"] + (decimal)po_DetailTable.Rows[j]["ConvertedAmount"];
									_row["TaxConvertedAmount"] = (decimal)_row["TaxConvertedAmount"] + (decimal)po_DetailTable.Rows[j]["TaxConvertedAmount"];
									po_DetailTable.Rows[j].Delete();
								}
							}
						}
					}
				}
				// The detail table is emptied here and refilled only with the rows emitted below.
				// Any row of _DetailTableBK that does not land in a block is left out of the
				// printout.
				po_DetailTable.Rows.Clear();
				int _CountOfRows = _DetailTableBK.Rows.Count;
				int _StartingIndex = 0;
				int _FirstEmptyIndex = 0;
				int _FirstNotEmptyIndex = 0;
				decimal ConvertedAmount = 0;
				decimal TaxConvertedAmount = 0;
				decimal OtherTaxConvertedAmount = 0;
				for (int i = 0; i <= _CountOfRows - 1; i++) {
					//a net entry whose account must match the default clearing account
					if (_DetailTableBK.DefaultView[i].Row.RowState != DataRowState.Deleted && !(_DetailTableBK.DefaultView[i].Row["InventoryAccountID"].ToString().Substring(0, 3) != po_InvoiceLib.DefaultAccountCode.Substring(0, 3)) && !(_DetailTableBK.DefaultView[i].Row["CommodityType"].ToString() != po_InvoiceLib.DefaultActivate) && !((decimal)_DetailTableBK.DefaultView[i].Row["ConvertedAmount"] == 0)) {
						_StartingIndex = i;
						// When DefaultActivate is "Entry", the covering rows are looked for after
						// the matched row, and the matched row is emitted before them. For any
						// other value they are looked for above it, and the matched row is emitted
						// after them.
						if (po_InvoiceLib.DefaultActivate == "Entry") {
							//found the block that needs to be closed
							_FirstEmptyIndex = _CountOfRows;
							// _FirstEmptyIndex becomes the first later row of another type. When
							// there is none it stays at the row count, the block is empty, and
							// only the matched row is emitted.
							for (int j = _StartingIndex; j <= _CountOfRows - 1; j++) {
								if (_DetailTableBK.DefaultView[j].Row.RowState != DataRowState.Deleted && !(_DetailTableBK.DefaultView[j].Row["CommodityType"].ToString() == po_InvoiceLib.DefaultActivate) && !((decimal)_DetailTableBK.DefaultView[j].Row["ConvertedAmount"] == 0)) {
									_FirstEmptyIndex = j;
									break;
								}
							}

							//starting from the block to be closed, find the next non-zero entry
							_FirstNotEmptyIndex = _CountOfRows;
							// _FirstNotEmptyIndex is the next row of the DefaultActivate type from
							// that point on, or the row count if there is none. The candidate
							// block is therefore [_FirstEmptyIndex, _FirstNotEmptyIndex).
							for (int j = _FirstEmptyIndex; j <= _CountOfRows - 1; j++) {
								if (_DetailTableBK.DefaultView[j].Row.RowState != DataRowState.Deleted && !(_DetailTableBK.DefaultView[j].Row["CommodityType"].ToString() != po_InvoiceLib.DefaultActivate) && !((decimal)_DetailTableBK.DefaultView[j].Row["ConvertedAmount"] == 0)) {
									_FirstNotEmptyIndex = j;
									break;
								}
							}

							//register items in the accounts block need to be closed
							po_DetailTable.Rows.Add(_DetailTableBK.DefaultView[_StartingIndex].Row.ItemArray);
							//save the original amount before closing
							ConvertedAmount = (decimal)_DetailTableBK.DefaultView[_StartingIndex].Row["ConvertedAmount"];
							//enumerating products in the closed entries block
							for (int j = _FirstEmptyIndex; j < _FirstNotEmptyIndex; j++) {
								// ConvertedAmount holds the part of the matched amount that is
								// still uncovered. Each non-zero row of another type in the block
								// is emitted whole while it fits. The first row larger than the
								// remainder is cut down to it and ends the walk. Example: a
								// remainder of 150 and rows of 100 and 80, the second with tax 8.
								// The first row is emitted whole, leaving 50; the second becomes
								// 50 with tax 5, and the walk stops.
								if (_DetailTableBK.DefaultView[j].Row.RowState != DataRowState.Deleted && !(_DetailTableBK.DefaultView[j].Row["CommodityType"].ToString() == po_InvoiceLib.DefaultActivate) && !((decimal)_DetailTableBK.DefaultView[j].Row["ConvertedAmount"] == 0)) {
									// The test is strictly greater, so a row equal to the
									// remainder takes the else path. It is emitted unchanged and
									// brings the remainder to exactly 0.
									if ((decimal)_DetailTableBK.DefaultView[j].Row["ConvertedAmount"] > ConvertedAmount) {
										// _DR is the row inside _DetailTableBK itself, so the
										// reduced amount and tax stay there. A later matched row
										// whose block reaches this row sees the reduced values.
										DataRow _DR = _DetailTableBK.DefaultView[j].Row;
										// The tax is scaled before the new ConvertedAmount is
										// stored, so the ratio reads the row's old tax over its
										// old amount. The new tax is rounded to FCAmountDecimals
										// with halves away from zero.
										_DR["TaxConvertedAmount"] = decimal.Round(ConvertedAmount * ((decimal)_DR["TaxConvertedAmount"] / (decimal)_DR["ConvertedAmount"]), EZInstance.FCAmountDecimals, MidpointRounding.AwayFromZero);
										_DR["ConvertedAmount"] = ConvertedAmount;
										//save the clamped amount
										po_DetailTable.Rows.Add(_DR.ItemArray);
										ConvertedAmount = 0;
									} else {
										po_DetailTable.Rows.Add(_DetailTableBK.DefaultView[j].Row.ItemArray);
										ConvertedAmount = ConvertedAmount - (decimal)_DetailTableBK.DefaultView[j].Row["ConvertedAmount"];
									}
									// The walk also stops once a whole row brings the remainder to
									// zero. If the block runs out first, the emitted rows add up
									// to less than the matched amount.
									if (ConvertedAmount == 0)
										break;
								}
							}
						} else {
							// netting in reverse, need to find a product that is not close to zero in the block before the entry to be closed
							//first find the block above the block with the netted accounts to be closed
							_FirstEmptyIndex = 0;
							// In the backward case, _FirstEmptyIndex is the nearest row of another
							// type above the matched row, or 0 when there is none.
							for (int j = _StartingIndex - 1; j >= 0; j = j - 1) {
								if (_DetailTableBK.DefaultView[j].Row.RowState != DataRowState.Deleted && !(_DetailTableBK.DefaultView[j].Row["CommodityType"].ToString() == po_InvoiceLib.DefaultActivate) && !((decimal)_DetailTableBK.DefaultView[j].Row["ConvertedAmount"] == 0)) {
									_FirstEmptyIndex = j;
									break;
								}
							}
							//find the nearest non-zero entry
							_FirstNotEmptyIndex = -1;
							// The scan goes on upward to the nearest row of the DefaultActivate
							// type. Storing j - 1 makes the loop below start at j, a row its own
							// filter skips, so the block is the run of other-type rows from there
							// down to _FirstEmptyIndex. When no such row is found, the value stays
							// -1 and the block starts at row 0.
							for (int j = _FirstEmptyIndex - 1; j >= 0; j = j - 1) {
								if (_DetailTableBK.DefaultView[j].Row.RowState != DataRowState.Deleted && !(_DetailTableBK.DefaultView[j].Row["CommodityType"].ToString() != po_InvoiceLib.DefaultActivate) && !((decimal)_DetailTableBK.DefaultView[j].Row["ConvertedAmount"] == 0)) {
									_FirstNotEmptyIndex = j - 1;
									break;
								}
							}

							//save the original amount before closing
							ConvertedAmount = (decimal)_DetailTableBK.DefaultView[_StartingIndex].Row["ConvertedAmount"];
							//enumerating products in the closed entries block
							for (int j = _FirstNotEmptyIndex + 1; j <= _FirstEmptyIndex; j++) {
								// This uses the same covering rule as the forward case, but walks
								// the block from the top down. The upper rows are used first, and
								// the last row needed is cut to the remainder, again inside
								// _DetailTableBK itself.
								if (_DetailTableBK.DefaultView[j].Row.RowState != DataRowState.Deleted && !(_DetailTableBK.DefaultView[j].Row["CommodityType"].ToString() == po_InvoiceLib.DefaultActivate) && !((decimal)_DetailTableBK.DefaultView[j].Row["ConvertedAmount"] == 0)) {
									if ((decimal)_DetailTableBK.DefaultView[j].Row["ConvertedAmount"] > ConvertedAmount) {
										DataRow _DR = _DetailTableBK.DefaultView[j].Row;
										_DR["TaxConvertedAmount"] = decimal.Round(ConvertedAmount * ((decimal)_DR["TaxConvertedAmount"] / (decimal)_DR["ConvertedAmount"]), EZInstance.FCAmountDecimals, MidpointRounding.AwayFromZero);
										_DR["ConvertedAmount"] = ConvertedAmount;
										//save the clamped amount
										po_DetailTable.Rows.Add(_DR.ItemArray);
										ConvertedAmount = 0;
									} else {
										po_DetailTable.Rows.Add(_DetailTableBK.DefaultView[j].Row.ItemArray);
										ConvertedAmount = ConvertedAmount - (decimal)_DetailTableBK.DefaultView[j].Row["ConvertedAmount"];
									}
									if (ConvertedAmount == 0)
										break;
								}
							}

							// register items in the accounts block need to be closed
							po_DetailTable.Rows.Add(_DetailTableBK.DefaultView[_StartingIndex].Row.ItemArray);

						}
					}
				}
				// The totals are rebuilt from the emitted rows only. Entry rows add both their
				// amount and their tax, while rows of any other type add only their tax. Example:
				// Entry 150 with tax 0, plus products of 100 with tax 10 and 50 with tax 5, gives
				// 150, 0 and 15.
				ConvertedAmount = 0;
				foreach (DataRow _Row in po_DetailTable.Rows) {
					if (_Row["CommodityType"].ToString() == "Entry") {
						ConvertedAmount = ConvertedAmount + (decimal)_Row["ConvertedAmount"];
						TaxConvertedAmount = TaxConvertedAmount + (decimal)_Row["TaxConvertedAmount"];
					} else {
						OtherTaxConvertedAmount = OtherTaxConvertedAmount + (decimal)_Row["TaxConvertedAmount"];
					}
				}
				// The three sums go into columns named for other things. OriginalAmount takes the
				// Entry amount, ConvertedAmount the Entry tax, and TaxConvertedAmount the other
				// rows' tax. The callers' spelled-out texts read these columns afterwards.
				po_MasterRow["OriginalAmount"] = ConvertedAmount;
				po_MasterRow["ConvertedAmount"] = TaxConvertedAmount;
				po_MasterRow["TaxConvertedAmount"] = OtherTaxConvertedAmount;
			}
		}

		/// <summary>
		/// Prints or previews a document whose spelled-out amounts come straight from the master
		/// row. OriginalAmount is spelled in the default currency and, when the template declares
		/// it, ConvertedAmount in the row's currency. No journal or account lists are built.
		/// </summary>
		public void OnCTBGPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			// The amounts come from the caller's row itself, since no copy is made before the
			// texts are built.
			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}

			// Each table is copied at registration, so the report keeps its own snapshot of the
			// caller's rows.
			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			ShowReportViewer(pb_Printed, po_Printer);
		}

		/// <summary>
		/// The export counterpart of OnCTBGPrint, with the same variables. It returns the PDF, or
		/// null when the template check fails.
		/// </summary>
		public AttachedFile OnCTBGExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return null;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			return EmailCurrentDesignReport();
		}

		/// <summary>
		/// Uses the same variables and data registration as OnCTBGPrint, for another document kind
		/// with its own template.
		/// </summary>
		public void OnCTDHPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			ShowReportViewer(pb_Printed, po_Printer);
		}

		/// <summary>
		/// The export counterpart of OnCTDHPrint. It returns null when the template check fails.
		/// </summary>
		public AttachedFile OnCTDHExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return null;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			return EmailCurrentDesignReport();
		}

		/// <summary>
		/// Sets only the shared variables from LoadAndInitializeReport. The template gets no
		/// spelled-out amounts, just copies of the master table and the detail table.
		/// </summary>
		public void OnCTYCMPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			ShowReportViewer(pb_Printed, po_Printer);
		}

		/// <summary>
		/// The export counterpart of OnCTYCMPrint. It returns null when the template check fails.
		/// </summary>
		public AttachedFile OnCTYCMExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return null;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			return EmailCurrentDesignReport();
		}

		/// <summary>
		/// Prints or previews a document whose spelled-out totals are built from several master
		/// columns. MakeCurrentAmount runs first, on the caller's detail table rather than a copy,
		/// and returns two totals by reference. The journal and its account lists come next, and
		/// the journal is also registered as the ProDetails source. Every amount column read here
		/// is cast to decimal, so each must hold a decimal value; DBNull raises an
		/// InvalidCastException.
		/// </summary>
		public void OnCTMHPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			// Both totals start as a boxed int 0 and are later unboxed as decimal.
			// MakeCurrentAmount must therefore replace them with decimal values before the casts
			// below.
			object _totalMarkedAmount = 0;
			object _totalForeignAmount = 0;
			po_InvoiceLib.MakeCurrentAmount(true, po_MasterRow["CurrencyCode"], po_MasterRow["ConvertedAmount"], DBNull.Value, po_MasterRow["DiscountAmount"], DBNull.Value, po_MasterRow["CashDiscAmount"], po_DetailTable, ref _totalMarkedAmount, ref _totalForeignAmount);
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			// The journal is built from the same detail table that MakeCurrentAmount has just
			// processed.
			DataTable _JournalEntry = po_InvoiceLib.JournalEntry(po_DetailTable, po_InvoiceLib.PrintedPrice, "");
			string _DetailAccounts = string.Empty;
			string _CorrespondingAccounts = string.Empty;
			string _CurrencyCodes = string.Empty;
			po_InvoiceLib.MakeTransList(ref _DetailAccounts, ref _CorrespondingAccounts, ref _CurrencyCodes, _JournalEntry);
			Report["DetailAccounts"] = _DetailAccounts;
			Report["CorrespondingAccounts"] = _CorrespondingAccounts;
			Report["CurrencyCodes"] = _CurrencyCodes;
			// The local total is OriginalAmount − DiscountAmt + VATAmt + PTVATAmt − TTDFAmt, for
			// example 1000 − 50 + 95 + 0 − 5 = 1040. It is spelled in EZInstance.DefaultCurrency
			// with LCAmountDecimals.
			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(((decimal)po_MasterRow["OriginalAmount"] - (decimal)po_MasterRow["DiscountAmt"] + (decimal)po_MasterRow["VATAmt"] + (decimal)po_MasterRow["PTVATAmt"] - (decimal)po_MasterRow["TTDFAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(((decimal)po_MasterRow["OriginalAmount"] - (decimal)po_MasterRow["DiscountAmt"] + (decimal)po_MasterRow["VATAmt"] + (decimal)po_MasterRow["PTVATAmt"] - (decimal)po_MasterRow["TTDFAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			Report["ListOf13.0listof13.0%"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["InvoiceNumber"]);
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				// The foreign total is ConvertedAmount − CashDiscAmount + TaxConvertedAmount +
				// PTTaxConvertedAmount in the row's CurrencyCode, for example 500 − 10 + 49 + 0 =
				// 539.
				Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(((decimal)po_MasterRow["ConvertedAmount"] - (decimal)po_MasterRow["CashDiscAmount"] + (decimal)po_MasterRow["TaxConvertedAmount"] + (decimal)po_MasterRow["PTTaxConvertedAmount"]), po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(((decimal)po_MasterRow["ConvertedAmount"] - (decimal)po_MasterRow["CashDiscAmount"] + (decimal)po_MasterRow["TaxConvertedAmount"] + (decimal)po_MasterRow["PTTaxConvertedAmount"]), po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(((decimal)po_MasterRow["OriginalAmount"] - (decimal)po_MasterRow["DiscountAmt"] + (decimal)po_MasterRow["VATAmt"] + (decimal)po_MasterRow["PTVATAmt"] - (decimal)po_MasterRow["TTDFAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(((decimal)po_MasterRow["ConvertedAmount"] - (decimal)po_MasterRow["CashDiscAmount"] + (decimal)po_MasterRow["TaxConvertedAmount"] + (decimal)po_MasterRow["PTTaxConvertedAmount"]), po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount3")) {
				// The names ending in 3 add Adjustment to the local sum, or the column
				// "CashDiscAmount RV" (its name includes a space) to the foreign sum, and are
				// worded in Vietnamese only. The names ending in 33 hold the English wording of
				// the same sums. OriginalAmount3 is spelled with FCAmountDecimals and
				// OriginalAmount33 with LCAmountDecimals.
				Report["EnglishVietnameseOriginalAmount3"] = EZInstance.NumToWordVN(((decimal)po_MasterRow["OriginalAmount"] + (decimal)po_MasterRow["Adjustment"] - (decimal)po_MasterRow["DiscountAmt"] + (decimal)po_MasterRow["VATAmt"] + (decimal)po_MasterRow["PTVATAmt"] - (decimal)po_MasterRow["TTDFAmt"]), EZInstance.DefaultCurrency, EZInstance.FCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount3")) {
				Report["EnglishVietnameseConvertedAmount3"] = EZInstance.NumToWordVN(((decimal)po_MasterRow["ConvertedAmount"] + (decimal)po_MasterRow["CashDiscAmount RV"] - (decimal)po_MasterRow["CashDiscAmount"] + (decimal)po_MasterRow["TaxConvertedAmount"] + (decimal)po_MasterRow["PTTaxConvertedAmount"]), po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount33")) {
				Report["EnglishVietnameseOriginalAmount33"] = EZInstance.NumToWordEN(((decimal)po_MasterRow["OriginalAmount"] + (decimal)po_MasterRow["Adjustment"] - (decimal)po_MasterRow["DiscountAmt"] + (decimal)po_MasterRow["VATAmt"] + (decimal)po_MasterRow["PTVATAmt"] - (decimal)po_MasterRow["TTDFAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount33")) {
				Report["EnglishVietnameseConvertedAmount33"] = EZInstance.NumToWordEN(((decimal)po_MasterRow["ConvertedAmount"] + (decimal)po_MasterRow["CashDiscAmount RV"] - (decimal)po_MasterRow["CashDiscAmount"] + (decimal)po_MasterRow["TaxConvertedAmount"] + (decimal)po_MasterRow["PTTaxConvertedAmount"]), po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("TotalTotalMarkedAmount")) {
				// The marked total is shown negated and is also subtracted from OriginalAmount.
				// With a marked total of 200 and an OriginalAmount of 1000, TotalTotalMarkedAmount
				// is −200 and TotalTotalAmount is 800. The foreign total goes to
				// TotalTotalMarkedAmount33 unchanged.
				Report["TotalTotalMarkedAmount"] = -(decimal)_totalMarkedAmount;
			}
			if (Report.Dictionary.Variables.Contains("TotalTotalAmount")) {
				Report["TotalTotalAmount"] = -(decimal)_totalMarkedAmount + (decimal)po_MasterRow["OriginalAmount"];
			}
			if (Report.Dictionary.Variables.Contains("TotalTotalMarkedAmount33")) {
				Report["TotalTotalMarkedAmount33"] = _totalForeignAmount;
			}
			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			// ProDetails gets the journal table itself, not a copy, next to the copied master and
			// detail tables.
			Report.RegData("ProDetails", _JournalEntry);
			ShowReportViewer(pb_Printed, po_Printer);
		}

		/// <summary>
		/// The export counterpart of OnCTMHPrint. It has the same order of MakeCurrentAmount, load,
		/// journal, variables and registration, and returns null when the template check fails.
		/// </summary>
		public AttachedFile OnCTMHExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return null;
			object _totalMarkedAmount = 0;
			object _totalForeignAmount = 0;
			po_InvoiceLib.MakeCurrentAmount(true, po_MasterRow["CurrencyCode"], po_MasterRow["ConvertedAmount"], DBNull.Value, po_MasterRow["DiscountAmount"], DBNull.Value, po_MasterRow["CashDiscAmount"], po_DetailTable, ref _totalMarkedAmount, ref _totalForeignAmount);
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			DataTable _JournalEntry = po_InvoiceLib.JournalEntry(po_DetailTable, po_InvoiceLib.PrintedPrice, "");
			string _DetailAccounts = string.Empty;
			string _CorrespondingAccounts = string.Empty;
			string _CurrencyCodes = string.Empty;
			po_InvoiceLib.MakeTransList(ref _DetailAccounts, ref _CorrespondingAccounts, ref _CurrencyCodes, _JournalEntry);
			Report["DetailAccounts"] = _DetailAccounts;
			Report["CorrespondingAccounts"] = _CorrespondingAccounts;
			Report["CurrencyCodes"] = _CurrencyCodes;
			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(((decimal)po_MasterRow["OriginalAmount"] - (decimal)po_MasterRow["DiscountAmt"] + (decimal)po_MasterRow["VATAmt"] + (decimal)po_MasterRow["PTVATAmt"] - (decimal)po_MasterRow["TTDFAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(((decimal)po_MasterRow["OriginalAmount"] - (decimal)po_MasterRow["DiscountAmt"] + (decimal)po_MasterRow["VATAmt"] + (decimal)po_MasterRow["PTVATAmt"] - (decimal)po_MasterRow["TTDFAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			Report["ListOf13.0listof13.0%"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["InvoiceNumber"]);
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(((decimal)po_MasterRow["ConvertedAmount"] - (decimal)po_MasterRow["CashDiscAmount"] + (decimal)po_MasterRow["TaxConvertedAmount"] + (decimal)po_MasterRow["PTTaxConvertedAmount"]), po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(((decimal)po_MasterRow["ConvertedAmount"] - (decimal)po_MasterRow["CashDiscAmount"] + (decimal)po_MasterRow["TaxConvertedAmount"] + (decimal)po_MasterRow["PTTaxConvertedAmount"]), po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(((decimal)po_MasterRow["OriginalAmount"] - (decimal)po_MasterRow["DiscountAmt"] + (decimal)po_MasterRow["VATAmt"] + (decimal)po_MasterRow["PTVATAmt"] - (decimal)po_MasterRow["TTDFAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(((decimal)po_MasterRow["ConvertedAmount"] - (decimal)po_MasterRow["CashDiscAmount"] + (decimal)po_MasterRow["TaxConvertedAmount"] + (decimal)po_MasterRow["PTTaxConvertedAmount"]), po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount3")) {
				Report["EnglishVietnameseOriginalAmount3"] = EZInstance.NumToWordVN(((decimal)po_MasterRow["OriginalAmount"] + (decimal)po_MasterRow["Adjustment"] - (decimal)po_MasterRow["DiscountAmt"] + (decimal)po_MasterRow["VATAmt"] + (decimal)po_MasterRow["PTVATAmt"] - (decimal)po_MasterRow["TTDFAmt"]), EZInstance.DefaultCurrency, EZInstance.FCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount3")) {
				Report["EnglishVietnameseConvertedAmount3"] = EZInstance.NumToWordVN(((decimal)po_MasterRow["ConvertedAmount"] + (decimal)po_MasterRow["CashDiscAmount RV"] - (decimal)po_MasterRow["CashDiscAmount"] + (decimal)po_MasterRow["TaxConvertedAmount"] + (decimal)po_MasterRow["PTTaxConvertedAmount"]), po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount33")) {
				Report["EnglishVietnameseOriginalAmount33"] = EZInstance.NumToWordEN(((decimal)po_MasterRow["OriginalAmount"] + (decimal)po_MasterRow["Adjustment"] - (decimal)po_MasterRow["DiscountAmt"] + (decimal)po_MasterRow["VATAmt"] + (decimal)po_MasterRow["PTVATAmt"] - (decimal)po_MasterRow["TTDFAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount33")) {
				Report["EnglishVietnameseConvertedAmount33"] = EZInstance.NumToWordEN(((decimal)po_MasterRow["ConvertedAmount"] + (decimal)po_MasterRow["CashDiscAmount RV"] - (decimal)po_MasterRow["CashDiscAmount"] + (decimal)po_MasterRow["TaxConvertedAmount"] + (decimal)po_MasterRow["PTTaxConvertedAmount"]), po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("TotalTotalMarkedAmount")) {
				Report["TotalTotalMarkedAmount"] = -(decimal)_totalMarkedAmount;
			}
			if (Report.Dictionary.Variables.Contains("TotalTotalAmount")) {
				Report["TotalTotalAmount"] = -(decimal)_totalMarkedAmount + (decimal)po_MasterRow["OriginalAmount"];
			}
			if (Report.Dictionary.Variables.Contains("TotalTotalMarkedAmount33")) {
				Report["TotalTotalMarkedAmount33"] = _totalForeignAmount;
			}
			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			Report.RegData("ProDetails", _JournalEntry);
			return EmailCurrentDesignReport();
		}

		/// <summary>
		/// Always prints through ShowReportViewer(true, null), which calls the parameterless Print.
		/// TextAmountOC and TextAmountFC hold only the Vietnamese wording, and the foreign text
		/// reads TaxConvertedAmount. The English wording goes to the separate EnglishVietnamese*
		/// variables.
		/// </summary>
		public void OnBarcodeInvoicePrint(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			// Unlike most print methods, this text is not passed through MergeReportString, so
			// only one language reaches TextAmountOC.
			Report["TextAmountOC"] = EZInstance.NumToWordVN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			Report["ListOf13.0listof13.0%"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["InvoiceNumber"]);
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				Report["TextAmountFC"] = EZInstance.NumToWordVN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			// Both branches register the master copy, and only the detail source differs. With lot
			// control, rows with the same name and price are merged into one line.
			if (EZInstance.LotNumberCtrl) {
				Report.RegData("Item", po_MasterRow.Table.Copy());
				Report.RegData("ProDetail", ChangeTableCtPNForm(po_DetailTable));
			} else {
				Report.RegData("Item", po_MasterRow.Table.Copy());
				Report.RegData("ProDetail", po_DetailTable.Copy());
			}
			ShowReportViewer(true, null);
		}

		//transferto the table to PNhập form
		private DataTable ChangeTableCtPNForm(DataTable po_DetailTable)
		{
			// Collapses detail rows that share Name and ConvertedPrice into one row, summing
			// Quantity and Amount. Desc1, Barcode, UnitName and LDesc2 are taken from the first
			// row of each group. Example: two "Pen" rows at 5, with quantities 2 and 3 and amounts
			// 10 and 15, become one row with 5 and 25. Groups appear in the order they are first
			// met.
			DataTable _dt = new DataTable();
			DataColumn _DataColumn = new DataColumn("Name", typeof(string));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("Desc1", typeof(string));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("Barcode", typeof(string));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("Quantity", typeof(decimal));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("ConvertedPrice", typeof(decimal));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("Amount", typeof(decimal));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("UnitName", typeof(string));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("LDesc2", typeof(string));
			_dt.Columns.Add(_DataColumn);
			// The two-column primary key lets Rows.Find look up an existing group. Key columns
			// reject nulls, so every source row needs Name and ConvertedPrice set.
			_dt.PrimaryKey = new DataColumn[] {
				_dt.Columns["Name"],
				_dt.Columns["ConvertedPrice"]
			};
			DataRow row = null;
			foreach (DataRow _Row in po_DetailTable.Rows) {
				object[] values = {
					_Row["Name"],
					_Row["ConvertedPrice"]
				};
				// Find matches on both key values together, so the same name at two prices gives
				// two separate rows.
				row = _dt.Rows.Find(values);
				if (row == null) {
					row = _dt.NewRow();
					row["Name"] = _Row["Name"];
					row["Desc1"] = _Row["Desc1"];
					row["Barcode"] = _Row["Barcode"];
					row["UnitName"] = _Row["UnitName"];
					row["LDesc2"] = _Row["LDesc2"];
					row["ConvertedPrice"] = _Row["ConvertedPrice"];
					// Both counters start at 0, so the additions below work for new groups and
					// existing ones alike. The source's Quantity and Amount must be decimals for
					// the casts.
					row["Quantity"] = 0;
					row["Amount"] = 0;
				}
				row["Quantity"] = (decimal)row["Quantity"] + (decimal)_Row["Quantity"];
				row["Amount"] = (decimal)row["Amount"] + (decimal)_Row["Amount"];
				// A new row stays detached until it is added, so each group is added only once. A
				// group found by Find is already attached and is only updated.
				if (row.RowState == DataRowState.Detached)
					_dt.Rows.Add(row);
			}
			return _dt;
		}

		/// <summary>
		/// Works like the other journal-based prints, but the local text spells OriginalAmount −
		/// DiscountAmt, for example 1000 − 100 = 900. The foreign text spells TaxConvertedAmount in
		/// the row's currency. The journal is built with PrintedPrice and an empty invoice type and
		/// is registered as ProDetails.
		/// </summary>
		public void OnCTNXPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			DataTable _JournalEntry = po_InvoiceLib.JournalEntry(po_DetailTable, po_InvoiceLib.PrintedPrice, "");
			string _DetailAccounts = string.Empty;
			string _CorrespondingAccounts = string.Empty;
			string _CurrencyCodes = string.Empty;
			po_InvoiceLib.MakeTransList(ref _DetailAccounts, ref _CorrespondingAccounts, ref _CurrencyCodes, _JournalEntry);
			Report["DetailAccounts"] = _DetailAccounts;
			Report["CorrespondingAccounts"] = _CorrespondingAccounts;
			Report["CurrencyCodes"] = _CurrencyCodes;
			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(((decimal)po_MasterRow["OriginalAmount"] - (decimal)po_MasterRow["DiscountAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(((decimal)po_MasterRow["OriginalAmount"] - (decimal)po_MasterRow["DiscountAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			Report["ListOf13.0listof13.0%"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["InvoiceNumber"]);
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(((decimal)po_MasterRow["OriginalAmount"] - (decimal)po_MasterRow["DiscountAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			Report.RegData("ProDetails", _JournalEntry);
			ShowReportViewer(pb_Printed, po_Printer);
		}

		/// <summary>
		/// The export counterpart of OnCTNXPrint, with the same amounts and sources. It returns
		/// null when the template check fails.
		/// </summary>
		public AttachedFile OnCTNXExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return null;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			DataTable _JournalEntry = po_InvoiceLib.JournalEntry(po_DetailTable, po_InvoiceLib.PrintedPrice, "");
			string _DetailAccounts = string.Empty;
			string _CorrespondingAccounts = string.Empty;
			string _CurrencyCodes = string.Empty;
			po_InvoiceLib.MakeTransList(ref _DetailAccounts, ref _CorrespondingAccounts, ref _CurrencyCodes, _JournalEntry);
			Report["DetailAccounts"] = _DetailAccounts;
			Report["CorrespondingAccounts"] = _CorrespondingAccounts;
			Report["CurrencyCodes"] = _CurrencyCodes;
			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(((decimal)po_MasterRow["OriginalAmount"] - (decimal)po_MasterRow["DiscountAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(((decimal)po_MasterRow["OriginalAmount"] - (decimal)po_MasterRow["DiscountAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			Report["ListOf13.0listof13.0%"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["InvoiceNumber"]);
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(((decimal)po_MasterRow["OriginalAmount"] - (decimal)po_MasterRow["DiscountAmt"]), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}
			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			Report.RegData("ProDetails", _JournalEntry);
			return EmailCurrentDesignReport();
		}

		//Sub for form that prints the product
		public void OnCTBHPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			// Prints or previews a sales invoice. Its variables include the marked totals from
			// MakeCurrentAmount, the journal, spelled-out amounts chosen by PrintedPrice,
			// electronic-invoice identifiers, security characters, and the customer fields set by
			// SetReportParameters or SetRedInvoiceParameters. When the invoice was chosen for a
			// red invoice, an actual print is also recorded through SaveInvoicePrinted.
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			//lập lại bảng kê CK nếu có yêu cầu lập lại
			object _totalMarkedAmount = 0;
			object _totalForeignAmount = 0;
			// This overload of MakeCurrentAmount also receives the master row's InvoiceType, which
			// is passed on to JournalEntry as well. Both totals must come back as decimals for the
			// casts below.
			po_InvoiceLib.MakeCurrentAmount(true, po_MasterRow["CurrencyCode"], po_MasterRow["ConvertedAmount"], DBNull.Value, po_MasterRow["DiscountAmount"], DBNull.Value, po_MasterRow["CashDiscAmount"], po_MasterRow["InvoiceType"].ToString(), po_DetailTable, ref _totalMarkedAmount, ref _totalForeignAmount);
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			DataTable _JournalEntry = po_InvoiceLib.JournalEntry(po_DetailTable, po_InvoiceLib.PrintedPrice, po_MasterRow["InvoiceType"].ToString());
			string _DetailAccounts = string.Empty;
			string _CorrespondingAccounts = string.Empty;
			string _CurrencyCodes = string.Empty;
			po_InvoiceLib.MakeTransList(ref _DetailAccounts, ref _CorrespondingAccounts, ref _CurrencyCodes, _JournalEntry);
			Report["DetailAccounts"] = _DetailAccounts;
			Report["CorrespondingAccounts"] = _CorrespondingAccounts;
			Report["CurrencyCodes"] = _CurrencyCodes;
			// Here the ListOf13.0listof13.0% variable is written unconditionally, just as in the
			// other journal-based prints.
			Report["ListOf13.0listof13.0%"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["InvoiceNumber"]);
			if (Report.Dictionary.Variables.Contains("TotalTotalMarkedAmount")) {
				// Unlike OnCTMHPrint, the marked total is not negated, and TotalTotalAmount adds
				// DiscountAmt. A marked total of 200 and a DiscountAmt of 800 give 200 and 1000.
				Report["TotalTotalMarkedAmount"] = (decimal)_totalMarkedAmount;
			}
			if (Report.Dictionary.Variables.Contains("TotalTotalAmount")) {
				Report["TotalTotalAmount"] = (decimal)_totalMarkedAmount + (decimal)po_MasterRow["DiscountAmt"];
			}
			if (Report.Dictionary.Variables.Contains("TotalTotalMarkedAmount33")) {
				Report["TotalTotalMarkedAmount33"] = _totalForeignAmount;
			}
			// With PrintedPrice, the local text spells DiscountAmt minus CashDiscAmount, using 0
			// when the master table has no CashDiscAmount column; for example 1100 − 100 = 1000.
			// The foreign text then reads TaxConvertedAmount. Without PrintedPrice, both texts
			// read OriginalAmount and ConvertedAmount directly.
			if (po_InvoiceLib.PrintedPrice) {
				Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(((decimal)po_MasterRow["DiscountAmt"] - (po_MasterRow.Table.Columns.Contains("CashDiscAmount") ? (decimal)po_MasterRow["CashDiscAmount"] : 0m)), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(((decimal)po_MasterRow["DiscountAmt"] - (po_MasterRow.Table.Columns.Contains("CashDiscAmount") ? (decimal)po_MasterRow["CashDiscAmount"] : 0m)), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
				if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
					Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
				}
				if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
					Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(((decimal)po_MasterRow["DiscountAmt"] - (po_MasterRow.Table.Columns.Contains("CashDiscAmount") ? (decimal)po_MasterRow["CashDiscAmount"] : 0m)), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
				}
				if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
					Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
				}
			} else {
				Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
				if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
					Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
				}
				if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
					Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
				}
				if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
					Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
				}
			}
			// FCCurrencyID receives EZInstance.DefaultCurrency, not the row's CurrencyCode.
			if (Report.Dictionary.Variables.Contains("FCCurrencyID")) {
				Report["FCCurrencyID"] = EZInstance.DefaultCurrency;
			}

			// Setting 1 applies only to an actual print of an invoice selected in
			// SetReportParameters. CheckInvoicePrinted is asked before SaveInvoicePrinted records
			// this print, so the current print never counts itself. The security characters are
			// built from the invoice code, number, date, UUID, customer tax code, amount and a
			// copy of the detail rows.
			if (pb_Printed && EZInstance.InvoiceTypePrinted == 1 && po_InvoiceLib.CheckRedInvoiceSelected) {
				// Only templates that declare GuaranteeNumber get this change. A non-empty
				// DEMOSTRING gains a trailing semicolon, so "DEMO" becomes "DEMO;", while an empty
				// one stays empty.
				if (Report.Dictionary.Variables.Contains("GuaranteeNumber") && !(po_InvoiceLib.EZInvoiceMethod.CheckInvoicePrinted(po_MasterRow["InvoiceNumber"]) == 0)) {
					//mark a reprint of an invoice that has already been printed
					Report["DEMOSTRING"] = Report["DEMOSTRING"] + (!string.IsNullOrEmpty(Report["DEMOSTRING"].ToString()) ? ";" : "");
				}
				if (Report.Dictionary.Variables.Contains("InvoiceSecurityCharacters")) {
					Report["InvoiceSecurityCharacters"] = PublicClass.GetSecurityPrintedChars(po_MasterRow["InvoiceCode"], po_MasterRow["InvoiceNumber"], po_MasterRow["InvoiceDate"], po_MasterRow["InvoiceUuId"], po_InvoiceLib.CustomerTaxcode, po_MasterRow["ConvertedAmount"], po_DetailTable.Copy());
				}
				po_InvoiceLib.EZInvoiceMethod.SaveInvoicePrinted(po_InvoiceLib.TransactionType, po_MasterRow["InvoiceNumber"]);
			} else if (EZInstance.InvoiceTypePrinted == 2 && po_InvoiceLib.CheckRedInvoiceSelected) {
				// Setting 2 applies to previews as well as prints. The security characters come
				// ready-made from m_InvoiceLib, and only an actual print is recorded.
				if (Report.Dictionary.Variables.Contains("InvoiceSecurityCharacters")) {
					Report["InvoiceSecurityCharacters"] = po_InvoiceLib.InvoiceSecurityCharacters.ToString();
				}
				if (pb_Printed) {
					po_InvoiceLib.EZInvoiceMethod.SaveInvoicePrinted(po_InvoiceLib.TransactionType, po_MasterRow["InvoiceNumber"]);
				}
			}
			// These five variables are written without a declaration check, and each value goes
			// through ToString. A null field would throw, while DBNull becomes an empty string.
			Report["InvoiceUUID"] = po_InvoiceLib.InvoiceCertifiedId.ToString();
			Report["InvoiceQRCodeData"] = po_InvoiceLib.InvoiceQRCodeData.ToString();
			Report["SignedPersonName"] = po_InvoiceLib.SignedPersonName.ToString();
			Report["OriginalCertifiedId"] = po_InvoiceLib.OriginalCertifiedId.ToString();
			Report["OriginalCertifiedIdDescription"] = po_InvoiceLib.OriginalCertifiedIdDescription.ToString();
			// The signing date is parsed back from its text with DateTime.Parse under the current
			// culture, so its string form must be readable in that culture.
			if (po_InvoiceLib.InvoiceSignedDate != DBNull.Value) {
				Report["InvoiceSignedDate"] = DateTime.Parse(po_InvoiceLib.InvoiceSignedDate.ToString());
			}
			if (Report.Dictionary.Variables.Contains("RedInvoiceForm")) {
				Report["RedInvoiceForm"] = po_InvoiceLib.RedInvoiceForm.ToString();
			}
			// Customer fields are written only when the template declares them, and always as
			// text. The two date fields below keep their own type and are skipped when DBNull,
			// leaving the template's default.
			if (Report.Dictionary.Variables.Contains("CustomerCompanyName")) {
				Report["CustomerCompanyName"] = po_InvoiceLib.CustomerCompanyName.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerContactName")) {
				Report["CustomerContactName"] = po_InvoiceLib.CustomerContactName.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerCompanyAddress")) {
				Report["CustomerCompanyAddress"] = po_InvoiceLib.CustomerCompanyAddress.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerPhoneNumber")) {
				Report["CustomerPhoneNumber"] = po_InvoiceLib.CustomerPhoneNumber.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerFaxNumber")) {
				Report["CustomerFaxNumber"] = po_InvoiceLib.CustomerFaxNumber.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerEmailAddress")) {
				Report["CustomerEmailAddress"] = po_InvoiceLib.CustomerEmailAddress.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerTaxcode")) {
				Report["CustomerTaxcode"] = po_InvoiceLib.CustomerTaxcode.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerPaymentMethod")) {
				Report["CustomerPaymentMethod"] = po_InvoiceLib.CustomerPaymentMethod.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerBankAccount")) {
				Report["CustomerBankAccount"] = po_InvoiceLib.CustomerBankAccount.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerBankName")) {
				Report["CustomerBankName"] = po_InvoiceLib.CustomerBankName.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerContractNumber")) {
				Report["CustomerContractNumber"] = po_InvoiceLib.CustomerContractNumber.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerContractDate") && po_InvoiceLib.CustomerContractDate != DBNull.Value) {
				Report["CustomerContractDate"] = po_InvoiceLib.CustomerContractDate;
			}
			if (Report.Dictionary.Variables.Contains("CustomerDeliveryBy")) {
				Report["CustomerDeliveryBy"] = po_InvoiceLib.CustomerDeliveryBy.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerPortOfLoading")) {
				Report["CustomerPortOfLoading"] = po_InvoiceLib.CustomerPortOfLoading.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerFinalDestination")) {
				Report["CustomerFinalDestination"] = po_InvoiceLib.CustomerFinalDestination.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerBillOfLadingNumber")) {
				Report["CustomerBillOfLadingNumber"] = po_InvoiceLib.CustomerBillOfLadingNumber.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerContainerNumber")) {
				Report["CustomerContainerNumber"] = po_InvoiceLib.CustomerContainerNumber.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerTransportCompany")) {
				Report["CustomerTransportCompany"] = po_InvoiceLib.CustomerTransportCompany.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerDeliveryContent")) {
				Report["CustomerDeliveryContent"] = po_InvoiceLib.CustomerDeliveryContent.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerDiscountContent")) {
				Report["CustomerDiscountContent"] = po_InvoiceLib.CustomerDiscountContent.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerInvoiceNotice")) {
				Report["CustomerInvoiceNotice"] = po_InvoiceLib.CustomerInvoiceNotice.ToString();
			}
			if (Report.Dictionary.Variables.Contains("AdditionalReferenceDate") && po_InvoiceLib.AdditionalReferenceDate != DBNull.Value) {
				Report["AdditionalReferenceDate"] = po_InvoiceLib.AdditionalReferenceDate;
			}
			if (Report.Dictionary.Variables.Contains("AdditionalReferenceDesc")) {
				Report["AdditionalReferenceDesc"] = po_InvoiceLib.AdditionalReferenceDesc.ToString();
			}

			// Registers copies of both tables, plus the journal itself as ProDetails, before
			// printing or previewing.
			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			Report.RegData("ProDetails", _JournalEntry);
			ShowReportViewer(pb_Printed, po_Printer);
		}

		//Sub For exporting emails form products
		public AttachedFile OnCTBHExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			// The export counterpart of OnCTBHPrint. There is no pb_Printed, so with setting 1 or
			// 2 and a selected red invoice, every export calls SaveInvoicePrinted. The DEMOSTRING
			// check for setting 1 also runs on export.
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return null;
			//lập lại bảng kê CK nếu có yêu cầu lập lại
			object _totalMarkedAmount = 0;
			object _totalForeignAmount = 0;
			po_InvoiceLib.MakeCurrentAmount(true, po_MasterRow["CurrencyCode"], po_MasterRow["ConvertedAmount"], DBNull.Value, po_MasterRow["DiscountAmount"], DBNull.Value, po_MasterRow["CashDiscAmount"], po_MasterRow["InvoiceType"].ToString(), po_DetailTable, ref _totalMarkedAmount, ref _totalForeignAmount);
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			DataTable _JournalEntry = po_InvoiceLib.JournalEntry(po_DetailTable, po_InvoiceLib.PrintedPrice, po_MasterRow["InvoiceType"].ToString());
			string _DetailAccounts = string.Empty;
			string _CorrespondingAccounts = string.Empty;
			string _CurrencyCodes = string.Empty;
			po_InvoiceLib.MakeTransList(ref _DetailAccounts, ref _CorrespondingAccounts, ref _CurrencyCodes, _JournalEntry);
			Report["DetailAccounts"] = _DetailAccounts;
			Report["CorrespondingAccounts"] = _CorrespondingAccounts;
			Report["CurrencyCodes"] = _CurrencyCodes;
			Report["ListOf13.0listof13.0%"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["InvoiceNumber"]);
			if (Report.Dictionary.Variables.Contains("TotalTotalMarkedAmount")) {
				Report["TotalTotalMarkedAmount"] = (decimal)_totalMarkedAmount;
			}
			if (Report.Dictionary.Variables.Contains("TotalTotalAmount")) {
				Report["TotalTotalAmount"] = (decimal)_totalMarkedAmount + (decimal)po_MasterRow["DiscountAmt"];
			}
			if (Report.Dictionary.Variables.Contains("TotalTotalMarkedAmount33")) {
				Report["TotalTotalMarkedAmount33"] = _totalForeignAmount;
			}
			if (po_InvoiceLib.PrintedPrice) {
				Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(((decimal)po_MasterRow["DiscountAmt"] - (po_MasterRow.Table.Columns.Contains("CashDiscAmount") ? (decimal)po_MasterRow["CashDiscAmount"] : 0m)), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(((decimal)po_MasterRow["DiscountAmt"] - (po_MasterRow.Table.Columns.Contains("CashDiscAmount") ? (decimal)po_MasterRow["CashDiscAmount"] : 0m)), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
				if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
					Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
				}
				if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
					Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(((decimal)po_MasterRow["DiscountAmt"] - (po_MasterRow.Table.Columns.Contains("CashDiscAmount") ? (decimal)po_MasterRow["CashDiscAmount"] : 0m)), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
				}
				if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
					Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(po_MasterRow["TaxConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
				}
			} else {
				Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
				if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
					Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
				}
				if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
					Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
				}
				if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
					Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
				}
			}
			if (Report.Dictionary.Variables.Contains("FCCurrencyID")) {
				Report["FCCurrencyID"] = EZInstance.DefaultCurrency;
			}

			// This is the same condition as in the print path, without the pb_Printed test.
			if (EZInstance.InvoiceTypePrinted == 1 && po_InvoiceLib.CheckRedInvoiceSelected) {
				if (Report.Dictionary.Variables.Contains("GuaranteeNumber") && !(po_InvoiceLib.EZInvoiceMethod.CheckInvoicePrinted(po_MasterRow["InvoiceNumber"]) == 0)) {
					//mark a reprint of an invoice that has already been printed
					Report["DEMOSTRING"] = Report["DEMOSTRING"] + (!string.IsNullOrEmpty(Report["DEMOSTRING"].ToString()) ? ";" : "");
				}
				if (Report.Dictionary.Variables.Contains("InvoiceSecurityCharacters")) {
					Report["InvoiceSecurityCharacters"] = PublicClass.GetSecurityPrintedChars(po_MasterRow["InvoiceCode"], po_MasterRow["InvoiceNumber"], po_MasterRow["InvoiceDate"], po_MasterRow["InvoiceUuId"], po_InvoiceLib.CustomerTaxcode, po_MasterRow["ConvertedAmount"], po_DetailTable.Copy());
				}
				po_InvoiceLib.EZInvoiceMethod.SaveInvoicePrinted(po_InvoiceLib.TransactionType, po_MasterRow["InvoiceNumber"]);
			} else if (EZInstance.InvoiceTypePrinted == 2 && po_InvoiceLib.CheckRedInvoiceSelected) {
				if (Report.Dictionary.Variables.Contains("InvoiceSecurityCharacters")) {
					Report["InvoiceSecurityCharacters"] = po_InvoiceLib.InvoiceSecurityCharacters.ToString();
				}
				// With setting 2 the export is always recorded, whereas the print path records
				// only an actual print.
				po_InvoiceLib.EZInvoiceMethod.SaveInvoicePrinted(po_InvoiceLib.TransactionType, po_MasterRow["InvoiceNumber"]);
			}
			Report["InvoiceUUID"] = po_InvoiceLib.InvoiceCertifiedId.ToString();
			Report["InvoiceQRCodeData"] = po_InvoiceLib.InvoiceQRCodeData.ToString();
			Report["SignedPersonName"] = po_InvoiceLib.SignedPersonName.ToString();
			Report["OriginalCertifiedId"] = po_InvoiceLib.OriginalCertifiedId.ToString();
			Report["OriginalCertifiedIdDescription"] = po_InvoiceLib.OriginalCertifiedIdDescription.ToString();
			if (po_InvoiceLib.InvoiceSignedDate != DBNull.Value) {
				Report["InvoiceSignedDate"] = DateTime.Parse(po_InvoiceLib.InvoiceSignedDate.ToString());
			}
			if (Report.Dictionary.Variables.Contains("RedInvoiceForm")) {
				Report["RedInvoiceForm"] = po_InvoiceLib.RedInvoiceForm.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerCompanyName")) {
				Report["CustomerCompanyName"] = po_InvoiceLib.CustomerCompanyName.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerContactName")) {
				Report["CustomerContactName"] = po_InvoiceLib.CustomerContactName.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerCompanyAddress")) {
				Report["CustomerCompanyAddress"] = po_InvoiceLib.CustomerCompanyAddress.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerPhoneNumber")) {
				Report["CustomerPhoneNumber"] = po_InvoiceLib.CustomerPhoneNumber.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerFaxNumber")) {
				Report["CustomerFaxNumber"] = po_InvoiceLib.CustomerFaxNumber.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerEmailAddress")) {
				Report["CustomerEmailAddress"] = po_InvoiceLib.CustomerEmailAddress.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerTaxcode")) {
				Report["CustomerTaxcode"] = po_InvoiceLib.CustomerTaxcode.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerPaymentMethod")) {
				Report["CustomerPaymentMethod"] = po_InvoiceLib.CustomerPaymentMethod.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerBankAccount")) {
				Report["CustomerBankAccount"] = po_InvoiceLib.CustomerBankAccount.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerBankName")) {
				Report["CustomerBankName"] = po_InvoiceLib.CustomerBankName.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerContractNumber")) {
				Report["CustomerContractNumber"] = po_InvoiceLib.CustomerContractNumber.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerContractDate") && po_InvoiceLib.CustomerContractDate != DBNull.Value) {
				Report["CustomerContractDate"] = po_InvoiceLib.CustomerContractDate;
			}
			if (Report.Dictionary.Variables.Contains("CustomerDeliveryBy")) {
				Report["CustomerDeliveryBy"] = po_InvoiceLib.CustomerDeliveryBy.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerPortOfLoading")) {
				Report["CustomerPortOfLoading"] = po_InvoiceLib.CustomerPortOfLoading.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerFinalDestination")) {
				Report["CustomerFinalDestination"] = po_InvoiceLib.CustomerFinalDestination.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerBillOfLadingNumber")) {
				Report["CustomerBillOfLadingNumber"] = po_InvoiceLib.CustomerBillOfLadingNumber.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerContainerNumber")) {
				Report["CustomerContainerNumber"] = po_InvoiceLib.CustomerContainerNumber.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerTransportCompany")) {
				Report["CustomerTransportCompany"] = po_InvoiceLib.CustomerTransportCompany.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerDeliveryContent")) {
				Report["CustomerDeliveryContent"] = po_InvoiceLib.CustomerDeliveryContent.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerDiscountContent")) {
				Report["CustomerDiscountContent"] = po_InvoiceLib.CustomerDiscountContent.ToString();
			}
			if (Report.Dictionary.Variables.Contains("CustomerInvoiceNotice")) {
				Report["CustomerInvoiceNotice"] = po_InvoiceLib.CustomerInvoiceNotice.ToString();
			}
			if (Report.Dictionary.Variables.Contains("AdditionalReferenceDate") && po_InvoiceLib.AdditionalReferenceDate != DBNull.Value) {
				Report["AdditionalReferenceDate"] = po_InvoiceLib.AdditionalReferenceDate;
			}
			if (Report.Dictionary.Variables.Contains("AdditionalReferenceDesc")) {
				Report["AdditionalReferenceDesc"] = po_InvoiceLib.AdditionalReferenceDesc.ToString();
			}

			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			Report.RegData("ProDetails", _JournalEntry);
			return EmailCurrentDesignReport();
		}

		/// <summary>
		/// Sets only the shared variables and registers copies of both tables; no amounts are
		/// spelled out.
		/// </summary>
		public void OnCTSXPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			ShowReportViewer(pb_Printed, po_Printer);
		}

		/// <summary>
		/// The export counterpart of OnCTSXPrint. It returns null when the template check fails.
		/// </summary>
		public AttachedFile OnCTSXExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return null;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			return EmailCurrentDesignReport();
		}

		//Sub For the form to print the payment document
		public void OnCTTPPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			// Only OriginalAmount is spelled out: merged in TextAmountOC, and in English alone
			// when the template declares the variable. There is no foreign-currency text.
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}

			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			ShowReportViewer(pb_Printed, po_Printer);
		}

		/// <summary>
		/// The export counterpart of OnCTTPPrint, with the same two variables. It returns null when
		/// the template check fails.
		/// </summary>
		public AttachedFile OnCTTPExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return null;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}

			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			return EmailCurrentDesignReport();
		}

		public void OnCTKHOPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			// Has the same minimal shape as OnCTSXPrint: shared variables and copied tables only.
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			ShowReportViewer(pb_Printed, po_Printer);
		}

		/// <summary>
		/// The export counterpart of OnCTKHOPrint. It returns null when the template check fails.
		/// </summary>
		public AttachedFile OnCTKHOExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return null;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			return EmailCurrentDesignReport();
		}

		public void OnBarcodeOutInventoryPrint(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			// Always prints, like OnBarcodeInvoicePrint, but sets no amount variables. With
			// LotNumberCtrl the detail rows are merged by ChangeTableCtPXForm, which also keeps
			// rows apart by LDesc3.
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			if (EZInstance.LotNumberCtrl) {
				Report.RegData("Item", po_MasterRow.Table.Copy());
				Report.RegData("ProDetail", ChangeTableCtPXForm(po_DetailTable));
			} else {
				Report.RegData("Item", po_MasterRow.Table.Copy());
				Report.RegData("ProDetail", po_DetailTable.Copy());
			}
			ShowReportViewer(true, null);
		}

		//transferto the table to PXform
		private DataTable ChangeTableCtPXForm(DataTable po_DetailTable)
		{
			// Groups detail rows by Name, LDesc3 and ConvertedPrice and sums only Quantity, since
			// there is no Amount column. Rows that differ only in LDesc3 stay separate. Pen/L1/5
			// with quantity 2 and Pen/L2/5 with quantity 3 give two rows, while two Pen/L1/5 rows
			// of 2 and 3 give one row of 5.
			DataTable _dt = new DataTable();
			DataColumn _DataColumn = new DataColumn("Name", typeof(string));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("Desc1", typeof(string));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("Barcode", typeof(string));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("Quantity", typeof(decimal));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("ConvertedPrice", typeof(decimal));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("UnitName", typeof(string));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("LDesc2", typeof(string));
			_dt.Columns.Add(_DataColumn);
			_DataColumn = new DataColumn("LDesc3", typeof(string));
			_dt.Columns.Add(_DataColumn);
			// All three key columns reject nulls, so every source row needs LDesc3 filled as well.
			_dt.PrimaryKey = new DataColumn[] {
				_dt.Columns["Name"],
				_dt.Columns["LDesc3"],
				_dt.Columns["ConvertedPrice"]
			};
			DataRow row = null;
			foreach (DataRow _Row in po_DetailTable.Rows) {
				object[] values = {
					_Row["Name"],
					_Row["LDesc3"],
					_Row["ConvertedPrice"]
				};
				row = _dt.Rows.Find(values);
				if (row == null) {
					row = _dt.NewRow();
					row["Name"] = _Row["Name"];
					row["Desc1"] = _Row["Desc1"];
					row["Barcode"] = _Row["Barcode"];
					row["UnitName"] = _Row["UnitName"];
					row["LDesc2"] = _Row["LDesc2"];
					row["LDesc3"] = _Row["LDesc3"];
					row["ConvertedPrice"] = _Row["ConvertedPrice"];
					row["Quantity"] = 0;
				}
				row["Quantity"] = (decimal)row["Quantity"] + (decimal)_Row["Quantity"];
				// A newly created group is added once here, while a group found earlier is already
				// attached and only has its quantity updated.
				if (row.RowState == DataRowState.Detached)
					_dt.Rows.Add(row);
			}
			return _dt;
		}

		public void OnCTVATPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow)
		{
			// Prints a document from the master row alone. TextAmountOC spells OriginalAmount +
			// VATAmountOC, for example 1000 + 100 = 1100. The two columns must hold decimals for
			// the casts.
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);
			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN((decimal)po_MasterRow["OriginalAmount"] + (decimal)po_MasterRow["VATAmountOC"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN((decimal)po_MasterRow["OriginalAmount"] + (decimal)po_MasterRow["VATAmountOC"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN((decimal)po_MasterRow["OriginalAmount"] + (decimal)po_MasterRow["VATAmountOC"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}

			// The caller's table itself is registered here, not a copy, and no detail source goes
			// with it.
			Report.RegData(po_MasterRow.Table);
			ShowReportViewer(pb_Printed, po_Printer);
		}

		//Sub For the form that prints the enterprise amount adjustment certificate
		public void OnCTNBPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			// The journal is built with PrintedPrice forced to false and an empty invoice type,
			// before the template is loaded. It only feeds the three account strings. Unlike in
			// OnCTMHPrint, OnCTNXPrint and OnCTBHPrint, it is not registered as a data source.
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return;
			DataTable _JournalEntry = po_InvoiceLib.JournalEntry(po_DetailTable, false, "");
			string _DetailAccounts = string.Empty;
			string _CorrespondingAccounts = string.Empty;
			string _CurrencyCodes = string.Empty;
			po_InvoiceLib.MakeTransList(ref _DetailAccounts, ref _CorrespondingAccounts, ref _CurrencyCodes, _JournalEntry);
			// The journal strings computed above are kept in locals, so loading the template
			// afterwards does not affect them.
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			Report["DetailAccounts"] = _DetailAccounts;
			Report["CorrespondingAccounts"] = _CorrespondingAccounts;
			Report["CurrencyCodes"] = _CurrencyCodes;
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}

			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			ShowReportViewer(pb_Printed, po_Printer);
		}

		public AttachedFile OnCTNBExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
		{
			// The export counterpart of OnCTNBPrint, with the same journal strings and amount
			// texts. It returns null when the template check fails.
			if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrz"))
				return null;
			DataTable _JournalEntry = po_InvoiceLib.JournalEntry(po_DetailTable, false, "");
			string _DetailAccounts = string.Empty;
			string _CorrespondingAccounts = string.Empty;
			string _CurrencyCodes = string.Empty;
			po_InvoiceLib.MakeTransList(ref _DetailAccounts, ref _CorrespondingAccounts, ref _CurrencyCodes, _JournalEntry);
			LoadAndInitializeReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

			Report["TextAmountOC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
			Report["DetailAccounts"] = _DetailAccounts;
			Report["CorrespondingAccounts"] = _CorrespondingAccounts;
			Report["CurrencyCodes"] = _CurrencyCodes;
			if (Report.Dictionary.Variables.Contains("TextAmountFC")) {
				Report["TextAmountFC"] = EZInstance.MergeReportString(true, EZInstance.NumToWordVN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals), EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals));
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseOriginalAmount")) {
				Report["EnglishVietnameseOriginalAmount"] = EZInstance.NumToWordEN(po_MasterRow["OriginalAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals);
			}
			if (Report.Dictionary.Variables.Contains("EnglishVietnameseConvertedAmount")) {
				Report["EnglishVietnameseConvertedAmount"] = EZInstance.NumToWordEN(po_MasterRow["ConvertedAmount"], po_MasterRow["CurrencyCode"], EZInstance.FCAmountDecimals);
			}

			Report.RegData("Item", po_MasterRow.Table.Copy());
			Report.RegData("ProDetail", po_DetailTable.Copy());
			return EmailCurrentDesignReport();
		}
	}
}
