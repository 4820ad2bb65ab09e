/*
 * Fills Stimulsoft .mrt templates from EZInstance.UserReportPath with company settings, voucher
 * rows and amounts spelled out in words, then prints them, previews them or exports them as PDF
 * bytes. A caller first runs SetReportParameters, SetRedInvoiceParameters or OnDesign. Their
 * dialogs write the chosen template file, serial and titles, and for some codes customer or bank
 * details, into the EZInvoiceLib passed in. The On...Print and On...Export methods then read those
 * fields, call LoadStiReport, set their own variables, register DataTables under the names their
 * templates use, and finish in DoPrint or GetFileData. All of them share the one StiReport in
 * m_StiReport, so variables are set after LoadStiReport and before the final print or export.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

using System.IO;
using System.Web;
using System.Windows.Forms;

using System.Drawing.Printing;
using Excel = Microsoft.Office.Interop.Excel;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;


namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Each load replaces the template held in m_StiReport, so overlapping calls on one instance
    /// would write into the same report object.
    /// </summary>
    public class EZPrintInvoiceLib
    {
        // Stimulsoft Variable
        private StiReport m_StiReport;

        // Constructor
        public EZPrintInvoiceLib()
        {
        }

        #region Stimulsoft Routines

        /// <summary>
        /// Lazy accessor. It creates the StiReport on the first call and returns that same instance
        /// afterwards, so it never returns null and every caller in this class works on one report.
        /// </summary>
        private StiReport GetStiReport()
        {
            if (m_StiReport == null)
                m_StiReport = new StiReport();

            return m_StiReport;
        }

        /// <summary>
        /// Replaces the shared report only when a different object is passed; passing the current
        /// instance leaves it as it is.
        /// </summary>
        private void SetStiReport(StiReport value)
        {
            if (m_StiReport != value)
                m_StiReport = value;
        }

        /// <summary>
        /// Loads fileName + ".mrt" into the shared report, repairs and compiles it, then writes the
        /// company-wide variables: title, enterprise names, number formats, signer positions and
        /// names, contact and bank details, and footer rows. Callers run it after their
        /// file-existence check and before writing their own variables, because loading replaces
        /// the previous template. reportTitle must not be null, since it is upper-cased.
        /// </summary>
        private void LoadStiReport(string fileName, string reportTitle, string reportSerial)
        {
            // GetStiReport never returns null, so this block runs on every call.
            if (GetStiReport() != null)
            {
                // There is no existence check here; the On... callers test File.Exists on this
                // same path first.
                GetStiReport().Load(EZInstance.UserReportPath + fileName + ".mrt");

                // The repaired report becomes the shared instance. Compile and every variable
                // write below then act on whatever ReportRepairer returned.
                SetStiReport(PublicClass.ReportRepairer(GetStiReport()));
                // Compiling comes before the variable writes; each value is assigned to the
                // compiled report through its indexer.
                GetStiReport().Compile();

                GetStiReport()["pv_Demo"] = EZInstance.DEMOString;
                // Only settings 1 and 3 show the date and time; for example, 0 or 2 give false.
                GetStiReport()["pv_ShowDateTime"] = (EZInstance.ShowDateTime == 1 || EZInstance.ShowDateTime == 3);
                // Stored upper-cased. GetFileData later reuses this value as the PDF file name.
                GetStiReport()["pv_Report_Title"] = reportTitle.ToUpper();
                // The names are compared case-insensitively through ToUpper. With parent "ABC
                // GROUP" and enterprise "ABC Hanoi", the parent fills the enterprise line, the
                // enterprise becomes the department and its address goes to
                // pv_AddressOfDepartment. With parent "abc" and enterprise "ABC", or with an empty
                // parent, the else branch runs.
                if (!string.IsNullOrEmpty(EZInstance.NameOfParentEnterprise) && EZInstance.NameOfEnterprise.ToUpper() != EZInstance.NameOfParentEnterprise.ToUpper())
                {
                    GetStiReport()["pv_NameOfEnterprise"] = EZInstance.NameOfParentEnterprise;
                    GetStiReport()["pv_NameOfDepartment"] = EZInstance.NameOfEnterprise;
                    GetStiReport()["pv_AddressOfDepartment"] = EZInstance.AddressOfEnterprise;
                }
                else
                {
                    // Without a distinct parent, the department slot carries the enterprise
                    // address and pv_AddressOfDepartment is not written at all.
                    GetStiReport()["pv_NameOfEnterprise"] = EZInstance.NameOfEnterprise;
                    GetStiReport()["pv_NameOfDepartment"] = EZInstance.AddressOfEnterprise;
                }
                // Separators and the negative-number pattern are read from the current culture at
                // load time, so a culture change between loads changes how the templates format
                // numbers.
                GetStiReport()["pv_DecimalSymbol"] = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                GetStiReport()["pv_DigitGroupSymbol"] = NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
                GetStiReport()["pv_QtyDecimals"] = EZInstance.QuantityDecimals;
                GetStiReport()["pv_NormQuantity"] = EZInstance.NormQuantity; // Định mức sử dụng theo số lượng như cũ
                GetStiReport()["pv_RatioFormat"] = EZInstance.RatioFormat; // Format cách hiển thị tỷ lệ
                GetStiReport()["pv_NumeberNegativePattern"] = NumberFormatInfo.CurrentInfo.NumberNegativePattern; // Format cách hiển thị số âm
                GetStiReport()["pv_LCPriceDecimals"] = EZInstance.LCPriceDecimals;
                GetStiReport()["pv_FCPriceDecimals"] = EZInstance.FCPriceDecimals;
                GetStiReport()["pv_ExchangeFormat"] = EZInstance.ExchangeFormat;
                GetStiReport()["pv_LCAmountDecimals"] = EZInstance.LCAmountDecimals;
                GetStiReport()["pv_FCAmountDecimals"] = EZInstance.FCAmountDecimals;
                GetStiReport()["pv_Director_Position"] = EZInstance.Director_Position;
                GetStiReport()["pv_Chief_Accountant_Position"] = EZInstance.Chief_Accountant_Position;
                GetStiReport()["pv_Cashier_Position"] = EZInstance.Cashier_Position;
                GetStiReport()["pv_Stock_Keeper_Position"] = EZInstance.Stock_Keeper_Position;
                GetStiReport()["pv_CreatorPosition"] = EZInstance.Creator_Position_Invoice;
                GetStiReport()["pv_Name_Signature"] = EZInstance.Name_Signature;
                GetStiReport()["pv_Name_Signature_Stemp"] = EZInstance.Name_Signature_Stemp;
                GetStiReport()["pv_DateTime"] = EZInstance.DateTime_String; // Thời gian hành nghề
                // From here on, each variable is written only when the template's dictionary
                // declares it, so templates without these fields still load. The writes above have
                // no such guard.
                if (GetStiReport().Dictionary.Variables.Contains("pv_PercentDecimals"))
                    GetStiReport()["pv_PercentDecimals"] = EZInstance.PercentDecimals;
                if (GetStiReport().Dictionary.Variables.Contains("pv_ShowSignatures"))
                    GetStiReport()["pv_ShowSignatures"] = EZInstance.ShowSignatures;
                if (GetStiReport().Dictionary.Variables.Contains("pv_Director"))
                    GetStiReport()["pv_Director"] = EZInstance.Director_Name;
                if (GetStiReport().Dictionary.Variables.Contains("pv_Chief_Accountant"))
                    GetStiReport()["pv_Chief_Accountant"] = EZInstance.Chief_Accountant;
                if (GetStiReport().Dictionary.Variables.Contains("pv_Cashier"))
                    GetStiReport()["pv_Cashier"] = EZInstance.Cashier_Name;
                if (GetStiReport().Dictionary.Variables.Contains("pv_Stock_Keeper"))
                    GetStiReport()["pv_Stock_Keeper"] = EZInstance.Stock_Keeper;
                if (GetStiReport().Dictionary.Variables.Contains("pv_FullName"))
                    GetStiReport()["pv_FullName"] = EZInstance.FullName; // Tên đầy đủ của người dùng: Họ Và Tên
                // The logo is also skipped when EZInstance holds no image, which leaves whatever
                // the template itself defines.
                if (GetStiReport().Dictionary.Variables.Contains("pv_LogoFile") && EZInstance.LogoOfEnterpriese != null)
                {
                    GetStiReport()["pv_LogoFile"] = EZInstance.LogoOfEnterpriese; // Logo Ảnh
                }

                if (GetStiReport().Dictionary.Variables.Contains("pv_TaxCode"))
                    GetStiReport()["pv_TaxCode"] = EZInstance.TaxCodeOfEnterprise; // Tax code of enterprise
                if (GetStiReport().Dictionary.Variables.Contains("pv_PhoneNumbers"))
                    GetStiReport()["pv_PhoneNumbers"] = EZInstance.PhoneNumbers; // Phone of enterprise
                if (GetStiReport().Dictionary.Variables.Contains("pv_FaxNumbers"))
                    GetStiReport()["pv_FaxNumbers"] = EZInstance.FaxNumbers; // Fax of enterprise
                if (GetStiReport().Dictionary.Variables.Contains("pv_WebsiteAddress"))
                    GetStiReport()["pv_WebsiteAddress"] = EZInstance.WebsiteAddress; // Website of enterprise
                if (GetStiReport().Dictionary.Variables.Contains("pv_EmailAddress"))
                    GetStiReport()["pv_EmailAddress"] = EZInstance.EmailAddress; // EmailAddress of enterprise
                if (GetStiReport().Dictionary.Variables.Contains("pv_BankAccount"))
                    GetStiReport()["pv_BankAccount"] = EZInstance.BankAccount;
                if (GetStiReport().Dictionary.Variables.Contains("pv_BankName"))
                    GetStiReport()["pv_BankName"] = EZInstance.BankName;
                if (GetStiReport().Dictionary.Variables.Contains("pv_BankCapital"))
                    GetStiReport()["pv_BankCapital"] = EZInstance.BankCapital; // Bank Capital of Enterprise

                // Joins the machine identifier and the user name with " - ", for example "ID123 -
                // admin".
                if (GetStiReport().Dictionary.Variables.Contains("pv_CPU_ID"))
                    GetStiReport()["pv_CPU_ID"] = (EZInstance.GetCPUIDByWMI() + " - " + EZInstance.UserName).ToString();

                // Re-arrange footer if reportSerial is not empty
                if (!string.IsNullOrEmpty(reportSerial))
                {
                    // The serial is prefixed with report string 561 and a space. Whether the
                    // footer rows are written depends on the serial's first four characters.
                    GetStiReport()["pv_ReportSerial"] = (EZInstance.GetReportString(561) + " " + reportSerial);

                    // Footer rows are written only for serials of four or more characters that do
                    // not start with "NO.T" once trimmed and upper-cased. "AB/12" sets them;
                    // "no.t45" and the two-character "AB" do not. With an empty serial, neither
                    // pv_ReportSerial nor the rows are set.
                    if (reportSerial.Length >= 4 && reportSerial.Trim().ToUpper().Substring(0, 4) != "NO.T")
                    {
                        GetStiReport()["pv_FirstRowReport"] = EZInstance.FirstRowReport;
                        GetStiReport()["pv_SecondRowReport"] = EZInstance.SecondRowReport;
                        GetStiReport()["pv_ThirdRowReport"] = EZInstance.ThirdRowReport;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the Stimulsoft designer on the invoice's template. When the collection offers
        /// several templates, the user picks one first, and that choice is written back into
        /// m_InvoiceLib so later print calls use it. It returns silently in the trial version, on
        /// cancel, when viewing is not allowed, or when the .mrt file is missing.
        /// </summary>
        public void OnDesign(EZInvoiceLib m_InvoiceLib)
        {
            if (EZInstance.CheckTrialVersion) return;

            // With one row or none, the template already stored in ReportFileName is used without
            // asking.
            if (m_InvoiceLib.ReportCollection.Rows.Count > 1)
            {
                RALNOBEX.Controls.FormReportCollection oFormInfo = new RALNOBEX.Controls.FormReportCollection(m_InvoiceLib.ReportCollection);
                oFormInfo.ShowDialog();

                // Cancelling leaves m_InvoiceLib unchanged.
                if (!oFormInfo.CheckAccepted) return;

                // File name, serial and both titles are stored together, so later LoadStiReport
                // calls use a matching template, serial and title.
                m_InvoiceLib.ReportFileName = oFormInfo.ReportFile;
                m_InvoiceLib.InvoiceSerial = oFormInfo.ReportSerial;
                m_InvoiceLib.InvoiceTitle = oFormInfo.ReportTitle;
                m_InvoiceLib.EnglishInvoiceTitle = oFormInfo.ReportTitle_E;
            }

            // The path is built the same way as in LoadStiReport, so the file checked here is the
            // one loaded below.
            if (string.IsNullOrEmpty(m_InvoiceLib.ReportFileName) || !m_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + m_InvoiceLib.ReportFileName + ".mrt")) return;

            if (!m_InvoiceLib.AllowViewInvoice) return;

            // Only the raw template is loaded, with no repair, compile or variable values, so the
            // designer shows the file as it is stored.
            GetStiReport().Load(EZInstance.UserReportPath + m_InvoiceLib.ReportFileName + ".mrt");
            GetStiReport().Design();
        }

        /// <summary>
        /// Prepares a red invoice. It reads the stored invoice data for m_MasterKey, lets the user
        /// edit it in FormInvoiceECollection, copies the result into m_InvoiceLib, saves it through
        /// SaveInvoiceInfo and flags the master row. It returns false and changes nothing if the
        /// dialog is cancelled. On acceptance, both the stored data and m_MasterRow are updated
        /// before it returns true.
        /// </summary>
        public bool SetRedInvoiceParameters(EZInvoiceLib m_InvoiceLib, DataRow m_MasterRow, object m_MasterKey)
        {
            // Each local starts as null and is filled by reference in GetInvoiceInfo. Their order
            // must match that method's parameters exactly: they are all object, so a misplaced
            // argument would still compile.
            object pv_Customer_Name = null, pv_Customer_Contact = null, pv_Customer_Address = null,
            pv_Customer_Phone = null, pv_Customer_Fax = null, pv_Customer_Email = null, pv_Customer_Taxcode = null,
            pv_CustomerCC_C_Dan = null, pv_CustomerMa_Nsach = null, pv_CustomerHo_Chieu = null,
            pv_Customer_Payment_Method = null, pv_Customer_Account_Number = null, pv_Customer_Bank_Name = null,
            pv_Contract_Number = null, pv_Contract_Date = null, pv_Delivery_By = null, pv_Port_Of_Loading = null,
            pv_Final_Destination = null, pv_Bill_Of_Lading_Number = null, pv_Container_Number = null, pv_Transport_Company = null,
            pv_Delivery_Content = null, pv_Discount_Content = null, pv_Invoice_Notice = null, pv_InvoiceCeritfiedId = null,
            pv_OriginalInvoiceCertifyId = null, pv_OriginalInvoiceKey = null, pv_OriginalInvoiceDate = null,
            pv_OriginalInvoiceNumber = null, pv_OriginalInvoiceForm = null, pv_OriginalInvoiceSeries = null,
            pv_InvoiceAdjustmentType = null, pv_Additional_Reference_Date = null, pv_Additional_Reference_Desc = null,
            pv_Additional_Reference_Note = null, pv_Additional_Reference_Fine = null;
            // These start at 0 instead of null. pv_XmlVoucher is unboxed to int below, which
            // succeeds only if it still holds a boxed int after GetInvoiceInfo.
            object pv_MasterInvoicePosted = 0;

            object pv_XmlVoucher = 0;
            object pv_RedIssueCode = null, pv_RedInvoiceCode = null, pv_RedInvoiceName = null, pv_RedInvoiceForm = null,
            pv_TaxOfficeCode = null, pv_TaxOfficeName = null, pv_TVANCode = null, pv_ReportFileName = null;
            int pv_ResultCode = 0;

            // Reads the stored header data by master key, transaction type and current user into
            // the locals above.
            m_InvoiceLib.EZInvoiceMethod.GetInvoiceInfo(m_MasterKey, m_InvoiceLib.TransactionType, EZInstance.UserName,
            ref pv_Customer_Name, ref pv_Customer_Contact, ref pv_Customer_Address, ref pv_Customer_Phone,
            ref pv_Customer_Fax, ref pv_Customer_Email, ref pv_Customer_Taxcode,
            ref pv_CustomerCC_C_Dan, ref pv_CustomerMa_Nsach, ref pv_CustomerHo_Chieu,
            ref pv_Customer_Payment_Method, ref pv_Customer_Account_Number, ref pv_Customer_Bank_Name,
            ref pv_Contract_Number, ref pv_Contract_Date, ref pv_Delivery_By, ref pv_Port_Of_Loading,
            ref pv_Final_Destination, ref pv_Bill_Of_Lading_Number, ref pv_Container_Number, ref pv_Transport_Company,
            ref pv_Delivery_Content, ref pv_Discount_Content, ref pv_Invoice_Notice, ref pv_InvoiceCeritfiedId,
            ref pv_OriginalInvoiceCertifyId, ref pv_OriginalInvoiceKey, ref pv_OriginalInvoiceDate,
            ref pv_OriginalInvoiceNumber, ref pv_OriginalInvoiceForm, ref pv_OriginalInvoiceSeries, ref pv_InvoiceAdjustmentType,
            ref pv_Additional_Reference_Date, ref pv_Additional_Reference_Desc, ref pv_Additional_Reference_Note,
            ref pv_Additional_Reference_Fine, ref pv_MasterInvoicePosted, ref pv_XmlVoucher,
            ref pv_RedIssueCode, ref pv_RedInvoiceCode, ref pv_RedInvoiceName, ref pv_RedInvoiceForm,
            ref pv_TaxOfficeCode, ref pv_TaxOfficeName, ref pv_TVANCode, ref pv_ReportFileName, ref pv_ResultCode);

            // pv_TrialVersion is true unless the stored voucher value is 6 or 7; for example, the
            // initial 0 gives true. The form receives this flag as its last argument.
            bool pv_TrialVersion = ((int)pv_XmlVoucher != 6) && ((int)pv_XmlVoucher != 7);

            // The form is pre-filled with the fetched values. The adjustment type goes in as text
            // via ToString, so it must not be null here.
            RALNOBEX.Controls.FormInvoiceECollection oFormInfo = new RALNOBEX.Controls.FormInvoiceECollection(pv_Customer_Name, pv_Customer_Contact,
                pv_Customer_Address, pv_Customer_Phone, pv_Customer_Fax, pv_Customer_Email, pv_Customer_Taxcode,
                pv_CustomerCC_C_Dan, pv_CustomerMa_Nsach, pv_CustomerHo_Chieu,
                pv_Customer_Payment_Method, pv_Customer_Account_Number, pv_Customer_Bank_Name,
                pv_Contract_Number, pv_Contract_Date, pv_Delivery_By, pv_Port_Of_Loading,
                pv_Final_Destination, pv_Bill_Of_Lading_Number, pv_Container_Number, pv_Transport_Company,
                pv_Delivery_Content, pv_Discount_Content, pv_Invoice_Notice,
                pv_OriginalInvoiceCertifyId, pv_OriginalInvoiceKey, pv_OriginalInvoiceDate,
                pv_OriginalInvoiceNumber, pv_OriginalInvoiceForm, pv_OriginalInvoiceSeries,
                pv_Additional_Reference_Date, pv_Additional_Reference_Desc, pv_Additional_Reference_Note,
                pv_Additional_Reference_Fine, pv_InvoiceAdjustmentType.ToString(), pv_TrialVersion);
            oFormInfo.ShowDialog();

            // On cancel, nothing is copied, saved or flagged.
            if (!oFormInfo.CheckAccepted)
                return false;

            // The template name, the red-invoice codes and the tax office details are taken from
            // the stored data rather than from the form. ToString on the file name requires a
            // non-null stored value.
            m_InvoiceLib.ReportFileName = pv_ReportFileName.ToString();

            m_InvoiceLib.RedIssueCode = pv_RedIssueCode;
            m_InvoiceLib.RedInvoiceCode = pv_RedInvoiceCode;
            m_InvoiceLib.RedInvoiceName = pv_RedInvoiceName;
            m_InvoiceLib.RedInvoiceForm = pv_RedInvoiceForm;
            m_InvoiceLib.TaxOfficeCode = pv_TaxOfficeCode;
            m_InvoiceLib.TaxOfficeName = pv_TaxOfficeName;
            m_InvoiceLib.TVANCode = pv_TVANCode;
            // The adjustment type and posted state also keep their stored values, even though the
            // form showed the adjustment type as text.
            m_InvoiceLib.InvoiceAdjustmentType = pv_InvoiceAdjustmentType;
            m_InvoiceLib.MasterInvoicePosted = pv_MasterInvoicePosted;

            // Customer, contract and shipping fields come from the form, so the user's edits
            // replace what GetInvoiceInfo returned.
            m_InvoiceLib.CustomerCompanyName = oFormInfo.CustomerCompanyName;
            m_InvoiceLib.CustomerContactName = oFormInfo.CustomerContactName;
            m_InvoiceLib.CustomerCompanyAddress = oFormInfo.CustomerCompanyAddress;
            m_InvoiceLib.CustomerPhoneNumber = oFormInfo.CustomerPhoneNumber;
            m_InvoiceLib.CustomerFaxNumber = oFormInfo.CustomerFaxNumber;
            m_InvoiceLib.CustomerEmailAddress = oFormInfo.CustomerEmailAddress;
            m_InvoiceLib.CustomerTaxcode = oFormInfo.CustomerTaxCode;
            m_InvoiceLib.CustomerCC_C_Dan = oFormInfo.CustomerCC_C_Dan;
            m_InvoiceLib.CustomerMa_Nsach = oFormInfo.CustomerMa_Nsach;
            m_InvoiceLib.CustomerHo_Chieu = oFormInfo.CustomerHo_Chieu;
            m_InvoiceLib.CustomerPaymentMethod = oFormInfo.CustomerPaymentMethod;
            m_InvoiceLib.CustomerBankAccount = oFormInfo.CustomerBankAccount;
            m_InvoiceLib.CustomerBankName = oFormInfo.CustomerBankName;
            m_InvoiceLib.CustomerContractNumber = oFormInfo.ContractNumber;
            m_InvoiceLib.CustomerContractDate = oFormInfo.ContractDate;

            m_InvoiceLib.CustomerDeliveryBy = oFormInfo.DeliveryBy;
            m_InvoiceLib.CustomerPortOfLoading = oFormInfo.PortOfLoading;
            m_InvoiceLib.CustomerFinalDestination = oFormInfo.FinalDestination;
            m_InvoiceLib.CustomerBillOfLadingNumber = oFormInfo.BillOfLadingNumber;
            m_InvoiceLib.CustomerContainerNumber = oFormInfo.ContainerNumber;
            m_InvoiceLib.CustomerTransportCompany = oFormInfo.TransportCompany;
            m_InvoiceLib.CustomerDeliveryContent = oFormInfo.DeliveryContent;
            m_InvoiceLib.CustomerDiscountContent = oFormInfo.DiscountContent;
            m_InvoiceLib.CustomerInvoiceNotice = oFormInfo.InvoiceNotice;

            // The certified id is the stored value, while the original-invoice and
            // additional-reference fields take the form's edited values.
            m_InvoiceLib.InvoiceCertifiedId = pv_InvoiceCeritfiedId;
            m_InvoiceLib.OriginalInvoiceKey = oFormInfo.OriginalInvoiceKey;
            m_InvoiceLib.OriginalCertifiedId = oFormInfo.OriginalCertifieldId;
            m_InvoiceLib.OriginalInvoiceDate = oFormInfo.OriginalInvoiceDate;
            m_InvoiceLib.OriginalInvoiceNumber = oFormInfo.OriginalInvoiceNumber;
            m_InvoiceLib.OriginalInvoiceForm = oFormInfo.OriginalInvoiceForm;
            m_InvoiceLib.OriginalInvoiceSeries = oFormInfo.OriginalInvoiceSeries;
            m_InvoiceLib.AdditionalReferenceDate = oFormInfo.AdditionalReferenceDate;
            m_InvoiceLib.AdditionalReferenceDesc = oFormInfo.AdditionalReferenceDesc;
            m_InvoiceLib.AdditionalReferenceNote = oFormInfo.AdditionalReferenceNote;
            m_InvoiceLib.AdditionalReferenceFile = oFormInfo.AdditionalReferenceFile;

            // Saves the form's values, not the m_InvoiceLib copies, keyed by master key and
            // transaction type, and records the current user. The IsRedInvoice flag on the master
            // row is set only after this save.
            m_InvoiceLib.EZInvoiceMethod.SaveInvoiceInfo(m_MasterKey, m_InvoiceLib.TransactionType, oFormInfo.CustomerCompanyName, oFormInfo.CustomerContactName,
            oFormInfo.CustomerCompanyAddress, oFormInfo.CustomerPhoneNumber, oFormInfo.CustomerFaxNumber, oFormInfo.CustomerEmailAddress,
            oFormInfo.CustomerTaxCode, oFormInfo.CustomerCC_C_Dan, oFormInfo.CustomerMa_Nsach, oFormInfo.CustomerHo_Chieu,
            oFormInfo.CustomerPaymentMethod, oFormInfo.CustomerBankAccount, oFormInfo.CustomerBankName,
            oFormInfo.ContractNumber, oFormInfo.ContractDate, oFormInfo.DeliveryBy, oFormInfo.PortOfLoading,
            oFormInfo.FinalDestination, oFormInfo.BillOfLadingNumber, oFormInfo.ContainerNumber, oFormInfo.TransportCompany,
            oFormInfo.DeliveryContent, oFormInfo.DiscountContent, oFormInfo.InvoiceNotice, oFormInfo.OriginalInvoiceKey,
            oFormInfo.AdditionalReferenceDate, oFormInfo.AdditionalReferenceDesc, oFormInfo.AdditionalReferenceNote, oFormInfo.AdditionalReferenceFile, EZInstance.UserName);

            // Flag
            m_MasterRow["IsRedInvoice"] = 6; // Red Invoice

            // m_MasterRow["IsRedInvoice"] now holds 6. The write goes to the caller's row itself,
            // so the caller's table sees the change.
            return true;
        }

        public void SetEmailParameters(object masterKey, object customerKey)
        {
        }

        #endregion

        /// <summary>
        /// Shortcut that treats the red invoice as not yet prepared, which selects the
        /// template-picker path in the non-zero InvoiceTypePrinted case.
        /// </summary>
        public bool SetReportParameters(EZInvoiceLib m_InvoiceLib, object m_MasterKey)
        {
            return SetReportParameters(m_InvoiceLib, m_MasterKey, false);
        }

        /// <summary>
        /// Decides which dialog, if any, fills in the template, serial, titles and party details in
        /// m_InvoiceLib before printing. Branches are tested in order: single-template shortcut,
        /// "BH" with "HD" or code "25.HD.VV.DHI", other "BH" vouchers, "19.BK", then the generic
        /// template picker. It returns false only when the user cancels a dialog; every other path
        /// returns true.
        /// </summary>
        public bool SetReportParameters(EZInvoiceLib m_InvoiceLib, object m_MasterKey, bool m_RedInvoicePrinted)
        {
            // Example: exactly one template, invoice code "X" and transaction type "NX" return
            // true at once, with no dialog and m_InvoiceLib left as it is. Transaction type "BH"
            // or either listed code always goes on to the branches below, even with a single
            // template.
            if (m_InvoiceLib.ReportCollection.Rows.Count == 1 && m_InvoiceLib.InvoiceCode != "19.BK" && m_InvoiceLib.InvoiceCode != "25.HD.VV.DHI" && m_InvoiceLib.TransactionType != "BH")
                return true;

            // HSD
            if ((m_InvoiceLib.TransactionType == "BH" && m_InvoiceLib.InvoiceType == "HD") || m_InvoiceLib.InvoiceCode == "25.HD.VV.DHI")
            {
                // These are the same by-reference locals as in SetRedInvoiceParameters, filled by
                // the same GetInvoiceInfo call, in the same order.
                object pv_Customer_Name = null, pv_Customer_Contact = null, pv_Customer_Address = null,
                pv_Customer_Phone = null, pv_Customer_Fax = null, pv_Customer_Email = null, pv_Customer_Taxcode = null,
                pv_CustomerCC_C_Dan = null, pv_CustomerMa_Nsach = null, pv_CustomerHo_Chieu = null,
                pv_Customer_Payment_Method = null, pv_Customer_Account_Number = null, pv_Customer_Bank_Name = null,
                pv_Contract_Number = null, pv_Contract_Date = null, pv_Delivery_By = null, pv_Port_Of_Loading = null,
                pv_Final_Destination = null, pv_Bill_Of_Lading_Number = null, pv_Container_Number = null, pv_Transport_Company = null,
                pv_Delivery_Content = null, pv_Discount_Content = null, pv_Invoice_Notice = null, pv_InvoiceCeritfiedId = null,
                pv_OriginalInvoiceCertifyId = null, pv_OriginalInvoiceKey = null, pv_OriginalInvoiceDate = null,
                pv_OriginalInvoiceNumber = null, pv_OriginalInvoiceForm = null, pv_OriginalInvoiceSeries = null,
                pv_InvoiceAdjustmentType = null,
                pv_Additional_Reference_Date = null, pv_Additional_Reference_Desc = null, pv_Additional_Reference_Note = null, pv_Additional_Reference_Fine = null;
                object pv_MasterInvoicePosted = 0;

                object pv_XmlVoucher = 0;
                object pv_RedIssueCode = null, pv_RedInvoiceCode = null, pv_RedInvoiceName = null, pv_RedInvoiceForm = null,
                pv_TaxOfficeCode = null, pv_TaxOfficeName = null, pv_TVANCode = null, pv_ReportFileName = null;
                int pv_ResultCode = 0;

                // The fetched values are used in every sub-branch: as dialog defaults, as direct
                // copies, or as fields passed to SaveInvoiceInfo.
                m_InvoiceLib.EZInvoiceMethod.GetInvoiceInfo(m_MasterKey, m_InvoiceLib.TransactionType, EZInstance.UserName,
                ref pv_Customer_Name, ref pv_Customer_Contact, ref pv_Customer_Address, ref pv_Customer_Phone,
                ref pv_Customer_Fax, ref pv_Customer_Email, ref pv_Customer_Taxcode,
                ref pv_CustomerCC_C_Dan, ref pv_CustomerMa_Nsach, ref pv_CustomerHo_Chieu,
                ref pv_Customer_Payment_Method, ref pv_Customer_Account_Number, ref pv_Customer_Bank_Name,
                ref pv_Contract_Number, ref pv_Contract_Date, ref pv_Delivery_By, ref pv_Port_Of_Loading,
                ref pv_Final_Destination, ref pv_Bill_Of_Lading_Number, ref pv_Container_Number, ref pv_Transport_Company,
                ref pv_Delivery_Content, ref pv_Discount_Content, ref pv_Invoice_Notice, ref pv_InvoiceCeritfiedId,
                ref pv_OriginalInvoiceCertifyId, ref pv_OriginalInvoiceKey, ref pv_OriginalInvoiceDate,
                ref pv_OriginalInvoiceNumber, ref pv_OriginalInvoiceForm, ref pv_OriginalInvoiceSeries, ref pv_InvoiceAdjustmentType,
                ref pv_Additional_Reference_Date, ref pv_Additional_Reference_Desc, ref pv_Additional_Reference_Note,
                ref pv_Additional_Reference_Fine, ref pv_MasterInvoicePosted, ref pv_XmlVoucher,
                ref pv_RedIssueCode, ref pv_RedInvoiceCode, ref pv_RedInvoiceName, ref pv_RedInvoiceForm,
                ref pv_TaxOfficeCode, ref pv_TaxOfficeName, ref pv_TVANCode, ref pv_ReportFileName, ref pv_ResultCode);

                // InvoiceTypePrinted 0 path. For invoice type "HD", the user confirms the template
                // and customer details. SaveInvoiceInfo then runs in either case, so for
                // "25.HD.VV.DHI" with another invoice type it saves whatever customer fields
                // m_InvoiceLib already held.
                if (EZInstance.InvoiceTypePrinted == 0)
                {
                    if (m_InvoiceLib.InvoiceType == "HD")
                    {
                        // This form receives only a subset of the fetched fields. Fax, e-mail and
                        // delivery-by are not passed to it, so they are copied straight from the
                        // fetched values below.
                        RALNOBEX.Controls.FormInvoiceCollection oFormInfo = new RALNOBEX.Controls.FormInvoiceCollection(m_InvoiceLib.ReportCollection, pv_Customer_Name, pv_Customer_Contact,
                        pv_Customer_Address, pv_Customer_Phone, pv_Customer_Taxcode,
                        pv_Customer_Payment_Method, pv_Customer_Account_Number, pv_Customer_Bank_Name,
                        pv_Contract_Number, pv_Contract_Date, pv_Port_Of_Loading,
                        pv_Final_Destination, pv_Bill_Of_Lading_Number, pv_Container_Number, pv_Transport_Company);
                        oFormInfo.ShowDialog();

                        if (!oFormInfo.CheckAccepted)
                            return false;

                        // PrintedPrice is later passed to JournalEntry, and in OnCTBHPrint and
                        // OnCTBHExport it decides which local amount is spelled out.
                        m_InvoiceLib.PrintedPrice = oFormInfo.PrintedPrice;

                        m_InvoiceLib.ReportFileName = oFormInfo.ReportFile;
                        m_InvoiceLib.InvoiceSerial = oFormInfo.ReportSerial;
                        m_InvoiceLib.InvoiceTitle = oFormInfo.ReportTitle;
                        m_InvoiceLib.EnglishInvoiceTitle = oFormInfo.ReportTitle_E;

                        // CustomerCC_C_Dan, CustomerMa_Nsach and CustomerHo_Chieu are not set in
                        // this path, so the save below writes whatever m_InvoiceLib held for them
                        // before.
                        m_InvoiceLib.CustomerCompanyName = oFormInfo.CustomerCompanyName;
                        m_InvoiceLib.CustomerContactName = oFormInfo.CustomerContactName;
                        m_InvoiceLib.CustomerCompanyAddress = oFormInfo.CustomerCompanyAddress;
                        m_InvoiceLib.CustomerPhoneNumber = oFormInfo.CustomerPhoneNumber;
                        m_InvoiceLib.CustomerFaxNumber = pv_Customer_Fax;
                        m_InvoiceLib.CustomerEmailAddress = pv_Customer_Email;
                        m_InvoiceLib.CustomerTaxcode = oFormInfo.CustomerTaxCode;
                        m_InvoiceLib.CustomerPaymentMethod = oFormInfo.CustomerPaymentMethod;
                        m_InvoiceLib.CustomerBankAccount = oFormInfo.CustomerBankAccount;
                        m_InvoiceLib.CustomerBankName = oFormInfo.CustomerBankName;
                        m_InvoiceLib.CustomerContractNumber = oFormInfo.ContractNumber;
                        m_InvoiceLib.CustomerContractDate = oFormInfo.ContractDate;

                        m_InvoiceLib.CustomerDeliveryBy = pv_Delivery_By;
                        m_InvoiceLib.CustomerPortOfLoading = oFormInfo.PortOfLoading;
                        m_InvoiceLib.CustomerFinalDestination = oFormInfo.FinalDestination;
                        m_InvoiceLib.CustomerBillOfLadingNumber = oFormInfo.BillOfLadingNumber;
                        m_InvoiceLib.CustomerContainerNumber = oFormInfo.ContainerNumber;
                        m_InvoiceLib.CustomerTransportCompany = oFormInfo.TransportCompany;
                    }

                    // save for document
                    m_InvoiceLib.EZInvoiceMethod.SaveInvoiceInfo(m_MasterKey, m_InvoiceLib.TransactionType, m_InvoiceLib.CustomerCompanyName, m_InvoiceLib.CustomerContactName,
                    m_InvoiceLib.CustomerCompanyAddress, m_InvoiceLib.CustomerPhoneNumber, m_InvoiceLib.CustomerFaxNumber, m_InvoiceLib.CustomerEmailAddress,
                    m_InvoiceLib.CustomerTaxcode, m_InvoiceLib.CustomerCC_C_Dan, m_InvoiceLib.CustomerMa_Nsach, m_InvoiceLib.CustomerHo_Chieu,
                    m_InvoiceLib.CustomerPaymentMethod, m_InvoiceLib.CustomerBankAccount, m_InvoiceLib.CustomerBankName,
                    m_InvoiceLib.CustomerContractNumber, m_InvoiceLib.CustomerContractDate, m_InvoiceLib.CustomerDeliveryBy, m_InvoiceLib.CustomerPortOfLoading,
                    m_InvoiceLib.CustomerFinalDestination, m_InvoiceLib.CustomerBillOfLadingNumber, m_InvoiceLib.CustomerContainerNumber, m_InvoiceLib.CustomerTransportCompany,
                    pv_Delivery_Content, pv_Discount_Content, pv_Invoice_Notice, pv_OriginalInvoiceKey,
                    pv_Additional_Reference_Date, pv_Additional_Reference_Desc, pv_Additional_Reference_Note, pv_Additional_Reference_Fine, EZInstance.UserName);
                }
                else
                {
                    // Non-zero InvoiceTypePrinted. If the red invoice has already been prepared,
                    // everything is copied from the stored data without a dialog; otherwise the
                    // user only picks a template.
                    if (m_RedInvoicePrinted)
                    {
                        // OnCTBHPrint and OnCTBHExport test this flag before they write the
                        // security characters and record the invoice as printed.
                        m_InvoiceLib.CheckRedInvoiceSelected = true;

                        m_InvoiceLib.ReportFileName = pv_ReportFileName.ToString();
                        m_InvoiceLib.RedIssueCode = pv_RedIssueCode;
                        m_InvoiceLib.RedInvoiceCode = pv_RedInvoiceCode;
                        m_InvoiceLib.RedInvoiceName = pv_RedInvoiceName;
                        m_InvoiceLib.RedInvoiceForm = pv_RedInvoiceForm;
                        m_InvoiceLib.TaxOfficeCode = pv_TaxOfficeCode;
                        m_InvoiceLib.TaxOfficeName = pv_TaxOfficeName;
                        m_InvoiceLib.TVANCode = pv_TVANCode;

                        // Unlike the dialog path, every customer, shipping and original-invoice
                        // field is taken as stored, including CustomerCC_C_Dan, CustomerMa_Nsach
                        // and CustomerHo_Chieu. Nothing is saved back.
                        m_InvoiceLib.CustomerCompanyName = pv_Customer_Name;
                        m_InvoiceLib.CustomerContactName = pv_Customer_Contact;
                        m_InvoiceLib.CustomerCompanyAddress = pv_Customer_Address;
                        m_InvoiceLib.CustomerPhoneNumber = pv_Customer_Phone;
                        m_InvoiceLib.CustomerFaxNumber = pv_Customer_Fax;
                        m_InvoiceLib.CustomerEmailAddress = pv_Customer_Email;
                        m_InvoiceLib.CustomerTaxcode = pv_Customer_Taxcode;
                        m_InvoiceLib.CustomerCC_C_Dan = pv_CustomerCC_C_Dan;
                        m_InvoiceLib.CustomerMa_Nsach = pv_CustomerMa_Nsach;
                        m_InvoiceLib.CustomerHo_Chieu = pv_CustomerHo_Chieu;
                        m_InvoiceLib.CustomerPaymentMethod = pv_Customer_Payment_Method;
                        m_InvoiceLib.CustomerBankAccount = pv_Customer_Account_Number;
                        m_InvoiceLib.CustomerBankName = pv_Customer_Bank_Name;
                        m_InvoiceLib.CustomerContractNumber = pv_Contract_Number;
                        m_InvoiceLib.CustomerContractDate = pv_Contract_Date;

                        m_InvoiceLib.CustomerDeliveryBy = pv_Delivery_By;
                        m_InvoiceLib.CustomerPortOfLoading = pv_Port_Of_Loading;
                        m_InvoiceLib.CustomerFinalDestination = pv_Final_Destination;
                        m_InvoiceLib.CustomerBillOfLadingNumber = pv_Bill_Of_Lading_Number;
                        m_InvoiceLib.CustomerContainerNumber = pv_Container_Number;
                        m_InvoiceLib.CustomerTransportCompany = pv_Transport_Company;
                        m_InvoiceLib.CustomerDeliveryContent = pv_Delivery_Content;
                        m_InvoiceLib.CustomerDiscountContent = pv_Discount_Content;
                        m_InvoiceLib.CustomerInvoiceNotice = pv_Invoice_Notice;

                        // Bill Notice
                        m_InvoiceLib.MasterInvoicePosted = pv_MasterInvoicePosted;
                        m_InvoiceLib.InvoiceCertifiedId = pv_InvoiceCeritfiedId;
                        m_InvoiceLib.OriginalInvoiceKey = pv_OriginalInvoiceKey;
                        m_InvoiceLib.OriginalCertifiedId = pv_OriginalInvoiceCertifyId;
                        m_InvoiceLib.OriginalInvoiceDate = pv_OriginalInvoiceDate; // DateTime
                        m_InvoiceLib.OriginalInvoiceNumber = pv_OriginalInvoiceNumber;
                        m_InvoiceLib.OriginalInvoiceForm = pv_OriginalInvoiceForm;
                        m_InvoiceLib.OriginalInvoiceSeries = pv_OriginalInvoiceSeries;
                        m_InvoiceLib.InvoiceAdjustmentType = pv_InvoiceAdjustmentType;
                        m_InvoiceLib.AdditionalReferenceDate = pv_Additional_Reference_Date; // DateTime
                        m_InvoiceLib.AdditionalReferenceDesc = pv_Additional_Reference_Desc;
                        m_InvoiceLib.AdditionalReferenceNote = pv_Additional_Reference_Note;
                        m_InvoiceLib.AdditionalReferenceFile = pv_Additional_Reference_Fine;
                    }
                    else
                    {
                        // Template choice only. Customer data in m_InvoiceLib is left as it was
                        // and nothing is saved.
                        RALNOBEX.Controls.FormInvoicePCollection oFormInfo = new RALNOBEX.Controls.FormInvoicePCollection(m_InvoiceLib.ReportCollection);
                        oFormInfo.ShowDialog();

                        if (!oFormInfo.CheckAccepted)
                            return false;

                        m_InvoiceLib.PrintedPrice = oFormInfo.PrintedPrice;

                        m_InvoiceLib.ReportFileName = oFormInfo.ReportFile;
                        m_InvoiceLib.InvoiceSerial = oFormInfo.ReportSerial;
                        m_InvoiceLib.InvoiceTitle = oFormInfo.ReportTitle;
                        m_InvoiceLib.EnglishInvoiceTitle = oFormInfo.ReportTitle_E;
                    }
                }
                // Reached after a confirmed dialog, after a copy of the stored red-invoice data,
                // or after the save in the first sub-branch.
                return true;
            }

            // The branch above already took "BH" with "HD", so this one handles every other "BH"
            // voucher and only chooses the template.
            if (m_InvoiceLib.TransactionType == "BH" && m_InvoiceLib.InvoiceType != "HD")
            {
                RALNOBEX.Controls.FormInvoicePCollection oFormInfo = new RALNOBEX.Controls.FormInvoicePCollection(m_InvoiceLib.ReportCollection);
                oFormInfo.ShowDialog();

                if (!oFormInfo.CheckAccepted)
                    return false;

                // Only PrintedPrice and the template fields change; customer details stay as they
                // were.
                m_InvoiceLib.PrintedPrice = oFormInfo.PrintedPrice;

                m_InvoiceLib.ReportFileName = oFormInfo.ReportFile;
                m_InvoiceLib.InvoiceSerial = oFormInfo.ReportSerial;
                m_InvoiceLib.InvoiceTitle = oFormInfo.ReportTitle;
                m_InvoiceLib.EnglishInvoiceTitle = oFormInfo.ReportTitle_E;
                return true;
            }

            // Toa do
            if (m_InvoiceLib.InvoiceCode == "19.BK")
            {
                // Code "19.BK" is reached here only when the transaction type is not "BH", since
                // both "BH" branches above return first.
                object pv_Ten_Dia_Chi_Dvi_A = null, pv_Dia_Chi_Dvi_A = null, pv_SK1 = null, pv_SK2 = null, pv_SK3 = null, pv_SK4 = null,
                pv_Ten_Dvi_B = null, pv_Dia_Chi_Dvi_B = null, pv_SK5 = null, pv_SK6 = null, pv_SK7 = null, pv_SK8 = null,
                pv_So_CMND_B = null, pv_Ngay_Cap_B = null, pv_Noi_Cap_B = null, pv_Dien_Thoai_B = null;

                // Fetches the stored details of both parties for this master key, filling the
                // locals by reference.
                m_InvoiceLib.EZInvoiceMethod.GetBankAccount(m_MasterKey, ref pv_Ten_Dia_Chi_Dvi_A, ref pv_Dia_Chi_Dvi_A, ref pv_SK1, ref pv_SK2, ref pv_SK3, ref pv_SK4,
                    ref pv_Ten_Dvi_B, ref pv_Dia_Chi_Dvi_B, ref pv_SK5, ref pv_SK6, ref pv_SK7, ref pv_SK8,
                    ref pv_So_CMND_B, ref pv_Ngay_Cap_B, ref pv_Noi_Cap_B, ref pv_Dien_Thoai_B);

                // Shows those details for editing alongside the template list.
                RALNOBEX.Controls.FormPaymentCollection oFormInfo = new RALNOBEX.Controls.FormPaymentCollection(m_InvoiceLib.ReportCollection,
                    pv_Ten_Dia_Chi_Dvi_A, pv_Dia_Chi_Dvi_A, pv_SK1, pv_SK2, pv_SK3, pv_SK4,
                    pv_Ten_Dvi_B, pv_Dia_Chi_Dvi_B, pv_SK5, pv_SK6, pv_SK7, pv_SK8,
                    pv_So_CMND_B, pv_Ngay_Cap_B, pv_Noi_Cap_B, pv_Dien_Thoai_B);
                oFormInfo.ShowDialog();
                if (!oFormInfo.CheckAccepted)
                    return false;

                // Template fields are written only after acceptance, like in the other branches.
                m_InvoiceLib.ReportFileName = oFormInfo.ReportFile;
                m_InvoiceLib.InvoiceSerial = oFormInfo.ReportSerial;
                m_InvoiceLib.InvoiceTitle = oFormInfo.ReportTitle;
                m_InvoiceLib.EnglishInvoiceTitle = oFormInfo.ReportTitle_E;

                // Store information for next session
                m_InvoiceLib.MyOwnerCompanyName = oFormInfo.Ten_Dvi_A;
                // These m_InvoiceLib fields keep the edited values for OnCTKTPrint and its
                // variants. For code "19.BK", those methods put them into the pv_MyOwner... and
                // pv_Customer... variables.
                m_InvoiceLib.MyOwnerCompanyAddress = oFormInfo.Dia_Chi_A;
                m_InvoiceLib.MyOwnerBankAccount = oFormInfo.Tk_NH_A;
                m_InvoiceLib.MyOwnerBankName = oFormInfo.Ten_NH_A;
                m_InvoiceLib.MyOwnerBranchOfBank = oFormInfo.Chi_Nhanh_A;
                m_InvoiceLib.MyOwnerProvinceOrCity = oFormInfo.Ten_TP_A;

                // Party B's values go into the Customer... properties and replace any customer
                // details set earlier on this object.
                m_InvoiceLib.CustomerCompanyName = oFormInfo.Ten_Dvi_B;
                m_InvoiceLib.CustomerCompanyAddress = oFormInfo.Dia_Chi_B;
                m_InvoiceLib.CustomerBankAccount = oFormInfo.Tk_NH_B;
                m_InvoiceLib.CustomerBankName = oFormInfo.Ten_NH_B;
                m_InvoiceLib.CustomerBranchOfBank = oFormInfo.Chi_Nhanh_B;
                m_InvoiceLib.CustomerProvinceOrCity = oFormInfo.Ten_TP_B;
                m_InvoiceLib.CustomerIdentityNumber = oFormInfo.So_CMND_B;
                m_InvoiceLib.CustomerDateOfIssue = oFormInfo.Ngay_Cap_B;
                m_InvoiceLib.CustomerPlaceOfIssue = oFormInfo.Noi_Cap_B;
                m_InvoiceLib.CustomerPhoneNumber = oFormInfo.Dien_Thoai_B;

                // save for document
                pv_Ten_Dia_Chi_Dvi_A = oFormInfo.Ten_Dvi_A;
                // The locals are reused to pass the edited values to SaveBankAccount. The SK
                // locals carry account, bank name, branch and city, in that order: party A in SK1
                // to SK4, party B in SK5 to SK8.
                pv_Dia_Chi_Dvi_A = oFormInfo.Dia_Chi_A;
                pv_SK1 = oFormInfo.Tk_NH_A;
                pv_SK2 = oFormInfo.Ten_NH_A;
                pv_SK3 = oFormInfo.Chi_Nhanh_A;
                pv_SK4 = oFormInfo.Ten_TP_A;
                pv_Ten_Dvi_B = oFormInfo.Ten_Dvi_B;
                pv_Dia_Chi_Dvi_B = oFormInfo.Dia_Chi_B;
                pv_SK5 = oFormInfo.Tk_NH_B;
                pv_SK6 = oFormInfo.Ten_NH_B;
                pv_SK7 = oFormInfo.Chi_Nhanh_B;
                pv_SK8 = oFormInfo.Ten_TP_B;
                pv_So_CMND_B = oFormInfo.So_CMND_B;
                pv_Ngay_Cap_B = oFormInfo.Ngay_Cap_B;
                pv_Noi_Cap_B = oFormInfo.Noi_Cap_B;
                pv_Dien_Thoai_B = oFormInfo.Dien_Thoai_B;

                // Written back under the same master key used for reading them.
                m_InvoiceLib.EZInvoiceMethod.SaveBankAccount(m_MasterKey, pv_Ten_Dia_Chi_Dvi_A, pv_Dia_Chi_Dvi_A, pv_SK1, pv_SK2, pv_SK3, pv_SK4,
                    pv_Ten_Dvi_B, pv_Dia_Chi_Dvi_B, pv_SK5, pv_SK6, pv_SK7, pv_SK8,
                    pv_So_CMND_B, pv_Ngay_Cap_B, pv_Noi_Cap_B, pv_Dien_Thoai_B);

                return true;
            }

            // Fallback for every other voucher whose template count is not one. Only template,
            // serial and titles change.
            RALNOBEX.Controls.FormReportCollection oFormReportCollection = new RALNOBEX.Controls.FormReportCollection(m_InvoiceLib.ReportCollection);
            oFormReportCollection.ShowDialog();

            if (!oFormReportCollection.CheckAccepted)
                return false;

            m_InvoiceLib.ReportFileName = oFormReportCollection.ReportFile;
            m_InvoiceLib.InvoiceSerial = oFormReportCollection.ReportSerial;
            m_InvoiceLib.InvoiceTitle = oFormReportCollection.ReportTitle;
            m_InvoiceLib.EnglishInvoiceTitle = oFormReportCollection.ReportTitle_E;
            return true;
        }

        /// <summary>
        /// Final step of every print method: it prints when pb_Printed is true and otherwise opens
        /// the preview. The report uses the variables and data registered just before the call.
        /// </summary>
        private void DoPrint(bool pb_Printed, PrinterSettings po_Printer)
        {
            // Lets pending window messages, such as repaints after a closed dialog, be handled
            // before printing starts.
            Application.DoEvents();

            if (pb_Printed)
            {
                // With no printer settings, the parameterless Print is used. Given settings,
                // Print(false, po_Printer) sends the job to that printer.
                if (po_Printer == null)
                    GetStiReport().Print();
                else
                    GetStiReport().Print(false, po_Printer);
            }
            else
            {
                // Preview only. OnCTBHPrint depends on this split: it records a red invoice as
                // printed only when pb_Printed is true.
                GetStiReport().Show();
            }
        }

        /// <summary>
        /// Renders the loaded template and exports it to PDF in memory, returning the bytes with a
        /// file name. Every On...Export method calls it after loading the template and registering
        /// its data.
        /// </summary>
        private AttachedFile GetFileData()
        {
            // PDF Export Settings
            StiPdfExportSettings pdfSettings = new StiPdfExportSettings();

            // The PDF is kept in memory and copied out with ToArray; no file is written.
            MemoryStream stream = new MemoryStream();

            // Render comes before the export so the document reflects the variables and data the
            // caller set.
            GetStiReport().Render();
            GetStiReport().ExportDocument(StiExportFormat.Pdf, stream, pdfSettings);

            AttachedFile oFile = new AttachedFile();
            // File-name priority: the pv_Report_Title value set by LoadStiReport, then the
            // report's ReportName, then "CTKT.pdf". A title "INVOICE" gives "INVOICE.pdf"; an
            // empty title with ReportName "Sales" gives "Sales.pdf".
            if (GetStiReport().Dictionary.Variables.Contains("pv_Report_Title") && !string.IsNullOrEmpty(((object)GetStiReport()["pv_Report_Title"]).ToString()))
                oFile.FileName = ((object)GetStiReport()["pv_Report_Title"]).ToString() + ".pdf";
            else if (!string.IsNullOrEmpty(GetStiReport().ReportName))
                oFile.FileName = GetStiReport().ReportName + ".pdf";
            else
                oFile.FileName = "CTKT.pdf";
            oFile.FileData = stream.ToArray();

            return oFile;
        }

        #region Phieu Tra TPHH
        /// <summary>
        /// Prints or previews a voucher whose detail rows are first regrouped by BasicZooming. It
        /// works on copies of the master and detail tables, so the caller's rows keep their values
        /// while LCAmount, FCAmount2 and FCAmount3 are recalculated for the report.
        /// </summary>
        public void OnCTKTPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib,
                                DataRow po_MasterRow, DataTable po_DetailTable)
        {
            // Same guard as every On... method. With no template name, no viewing permission or no
            // .mrt file, nothing is printed and no error is raised.
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            // Loaded before any variable below is set, because loading replaces the previous
            // template.
            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            // The copies keep BasicZooming's regrouping and recalculated totals out of the
            // caller's data.
            DataTable pv_MasterTable = po_MasterRow.Table.Copy();
            DataTable pv_DetailTable = po_DetailTable.Copy();
            // Row 0 of the copy stands for the master row, so the master row is expected to be the
            // first row of its table.
            DataRow pv_MasterRow = pv_MasterTable.Rows[0];

            // Regroups only when DefaultAccountCode is set; otherwise the copies pass through
            // unchanged.
            this.BasicZooming(po_InvoiceLib, ref pv_MasterRow, ref pv_DetailTable);

            // Journal lines are built from the regrouped detail rows, with PrintedPrice and the
            // fixed code "DL". MakeTransList turns them into the debit, credit and amount strings.
            DataTable pv_JournalTable = po_InvoiceLib.JournalEntry(pv_DetailTable, po_InvoiceLib.PrintedPrice, "DL");

            string aDebitAcc = string.Empty;
            string aCreditAcc = string.Empty;
            string aAmounts = string.Empty;
            po_InvoiceLib.MakeTransList(ref aDebitAcc, ref aCreditAcc, ref aAmounts, pv_JournalTable);

            GetStiReport()["pv_DebitAcc"] = aDebitAcc; // Debit Account
            GetStiReport()["pv_CreditAcc"] = aCreditAcc; // Credit Account
            GetStiReport()["pv_Amounts"] = aAmounts; // Amounts
            // This write is unconditional. The amount is the LCAmount that BasicZooming may just
            // have replaced.
            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN(pv_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                EZInstance.NumToWordEN(pv_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh
            // Keyed by the copy's TransactionID, which equals the original's because Copy keeps
            // values.
            GetStiReport()["pv_CtVATList"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(pv_MasterRow["TransactionID"]);

            // FCAmount3 and FCAmount2 here are the sums computed by BasicZooming: CreditVND of
            // rows debited to "611", and CreditVND of all other rows.
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                       EZInstance.NumToWordVN(pv_MasterRow["FCAmount3"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                       EZInstance.NumToWordEN(pv_MasterRow["FCAmount3"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWordVN"))
                GetStiReport()["pv_FCAmountOfWordVN"] = EZInstance.MergeReportString(true,
                                                        EZInstance.NumToWordVN(pv_MasterRow["FCAmount2"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                        EZInstance.NumToWordEN(pv_MasterRow["FCAmount2"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            // Use custom region of this document are number styles Viet Nam or Eng(US)
            if (GetStiReport().Dictionary.Variables.Contains("pv_AmountOfWord"))
                GetStiReport()["pv_AmountOfWord"] = EZInstance.NumToWordEN(pv_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            // When the template declares pv_AmountOfWord, the rewrite just above replaces the
            // combined text set earlier with NumToWordEN output only. The plain FC variables are
            // English too: FCAmount3 here, FCAmount2 in pv_FCAmountOfWord2.
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(pv_MasterRow["FCAmount3"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord2"))
                GetStiReport()["pv_FCAmountOfWord2"] = EZInstance.NumToWordEN(pv_MasterRow["FCAmount2"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            // Party details gathered for "19.BK" in SetReportParameters are passed on here. Each
            // one is written only if the template declares it.
            if (po_InvoiceLib.InvoiceCode == "19.BK")
            {
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerCompanyName"))
                    GetStiReport()["pv_MyOwnerCompanyName"] = po_InvoiceLib.MyOwnerCompanyName;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerCompanyAddress"))
                    GetStiReport()["pv_MyOwnerCompanyAddress"] = po_InvoiceLib.MyOwnerCompanyAddress;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerBankAccount"))
                    GetStiReport()["pv_MyOwnerBankAccount"] = po_InvoiceLib.MyOwnerBankAccount;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerBankName"))
                    GetStiReport()["pv_MyOwnerBankName"] = po_InvoiceLib.MyOwnerBankName;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerBranchOfBank"))
                    GetStiReport()["pv_MyOwnerBranchOfBank"] = po_InvoiceLib.MyOwnerBranchOfBank;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerProvinceOrCity"))
                    GetStiReport()["pv_MyOwnerProvinceOrCity"] = po_InvoiceLib.MyOwnerProvinceOrCity;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerCompanyName"))
                    GetStiReport()["pv_CustomerCompanyName"] = po_InvoiceLib.CustomerCompanyName;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerCompanyAddress"))
                    GetStiReport()["pv_CustomerCompanyAddress"] = po_InvoiceLib.CustomerCompanyAddress;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerBankAccount"))
                    GetStiReport()["pv_CustomerBankAccount"] = po_InvoiceLib.CustomerBankAccount;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerBankName"))
                    GetStiReport()["pv_CustomerBankName"] = po_InvoiceLib.CustomerBankName;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerBranchOfBank"))
                    GetStiReport()["pv_CustomerBranchOfBank"] = po_InvoiceLib.CustomerBranchOfBank;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerProvinceOrCity"))
                    GetStiReport()["pv_CustomerProvinceOrCity"] = po_InvoiceLib.CustomerProvinceOrCity;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerIdentityNumber"))
                    GetStiReport()["pv_CustomerIdentityNumber"] = po_InvoiceLib.CustomerIdentityNumber;
                // A DBNull issue date is passed as null rather than as DBNull.
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerDateOfIssue"))
                    GetStiReport()["pv_CustomerDateOfIssue"] = po_InvoiceLib.CustomerDateOfIssue != DBNull.Value ? po_InvoiceLib.CustomerDateOfIssue : null;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerPlaceOfIssue"))
                    GetStiReport()["pv_CustomerPlaceOfIssue"] = po_InvoiceLib.CustomerPlaceOfIssue;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerPhoneNumber"))
                    GetStiReport()["pv_CustomerPhoneNumber"] = po_InvoiceLib.CustomerPhoneNumber;
            }

            // Data source names must match the template: the master copy is "mayin" and the
            // regrouped details are "mahangGhiSo".
            GetStiReport().RegData("mayin", pv_MasterTable);
            GetStiReport().RegData("mahangGhiSo", pv_DetailTable);

            this.DoPrint(pb_Printed, po_Printer);
        }

        /// <summary>
        /// Export counterpart of OnCTKTPrint, with the same regrouping and variables. It returns
        /// the PDF from GetFileData, or null when the guard fails, so callers must handle null.
        /// </summary>
        public AttachedFile OnCTKTExport(EZInvoiceLib po_InvoiceLib,
                                DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return null;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            DataTable pv_MasterTable = po_MasterRow.Table.Copy();
            DataTable pv_DetailTable = po_DetailTable.Copy();
            DataRow pv_MasterRow = pv_MasterTable.Rows[0];

            // Regroups the copies exactly as OnCTKTPrint does, so printed and exported documents
            // show the same totals.
            this.BasicZooming(po_InvoiceLib, ref pv_MasterRow, ref pv_DetailTable);

            DataTable pv_JournalTable = po_InvoiceLib.JournalEntry(pv_DetailTable, po_InvoiceLib.PrintedPrice, "DL");

            string aDebitAcc = string.Empty;
            string aCreditAcc = string.Empty;
            string aAmounts = string.Empty;
            po_InvoiceLib.MakeTransList(ref aDebitAcc, ref aCreditAcc, ref aAmounts, pv_JournalTable);

            GetStiReport()["pv_DebitAcc"] = aDebitAcc; // Debit Account
            GetStiReport()["pv_CreditAcc"] = aCreditAcc; // Credit Account
            GetStiReport()["pv_Amounts"] = aAmounts; // Amounts
            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN(pv_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                EZInstance.NumToWordEN(pv_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh
            GetStiReport()["pv_CtVATList"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(pv_MasterRow["TransactionID"]);

            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                       EZInstance.NumToWordVN(pv_MasterRow["FCAmount3"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                       EZInstance.NumToWordEN(pv_MasterRow["FCAmount3"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWordVN"))
                GetStiReport()["pv_FCAmountOfWordVN"] = EZInstance.MergeReportString(true,
                                                        EZInstance.NumToWordVN(pv_MasterRow["FCAmount2"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                        EZInstance.NumToWordEN(pv_MasterRow["FCAmount2"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            // Use custom region of this document are number styles Viet Nam or Eng(US)
            if (GetStiReport().Dictionary.Variables.Contains("pv_AmountOfWord"))
                GetStiReport()["pv_AmountOfWord"] = EZInstance.NumToWordEN(pv_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(pv_MasterRow["FCAmount3"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord2"))
                GetStiReport()["pv_FCAmountOfWord2"] = EZInstance.NumToWordEN(pv_MasterRow["FCAmount2"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            if (po_InvoiceLib.InvoiceCode == "19.BK")
            {
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerCompanyName"))
                    GetStiReport()["pv_MyOwnerCompanyName"] = po_InvoiceLib.MyOwnerCompanyName;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerCompanyAddress"))
                    GetStiReport()["pv_MyOwnerCompanyAddress"] = po_InvoiceLib.MyOwnerCompanyAddress;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerBankAccount"))
                    GetStiReport()["pv_MyOwnerBankAccount"] = po_InvoiceLib.MyOwnerBankAccount;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerBankName"))
                    GetStiReport()["pv_MyOwnerBankName"] = po_InvoiceLib.MyOwnerBankName;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerBranchOfBank"))
                    GetStiReport()["pv_MyOwnerBranchOfBank"] = po_InvoiceLib.MyOwnerBranchOfBank;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerProvinceOrCity"))
                    GetStiReport()["pv_MyOwnerProvinceOrCity"] = po_InvoiceLib.MyOwnerProvinceOrCity;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerCompanyName"))
                    GetStiReport()["pv_CustomerCompanyName"] = po_InvoiceLib.CustomerCompanyName;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerCompanyAddress"))
                    GetStiReport()["pv_CustomerCompanyAddress"] = po_InvoiceLib.CustomerCompanyAddress;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerBankAccount"))
                    GetStiReport()["pv_CustomerBankAccount"] = po_InvoiceLib.CustomerBankAccount;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerBankName"))
                    GetStiReport()["pv_CustomerBankName"] = po_InvoiceLib.CustomerBankName;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerBranchOfBank"))
                    GetStiReport()["pv_CustomerBranchOfBank"] = po_InvoiceLib.CustomerBranchOfBank;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerProvinceOrCity"))
                    GetStiReport()["pv_CustomerProvinceOrCity"] = po_InvoiceLib.CustomerProvinceOrCity;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerIdentityNumber"))
                    GetStiReport()["pv_CustomerIdentityNumber"] = po_InvoiceLib.CustomerIdentityNumber;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerDateOfIssue"))
                    GetStiReport()["pv_CustomerDateOfIssue"] = po_InvoiceLib.CustomerDateOfIssue != DBNull.Value ? po_InvoiceLib.CustomerDateOfIssue : null;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerPlaceOfIssue"))
                    GetStiReport()["pv_CustomerPlaceOfIssue"] = po_InvoiceLib.CustomerPlaceOfIssue;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerPhoneNumber"))
                    GetStiReport()["pv_CustomerPhoneNumber"] = po_InvoiceLib.CustomerPhoneNumber;
            }

            // Registered last, right before GetFileData renders, so the export sees every variable
            // set above.
            GetStiReport().RegData("mayin", pv_MasterTable);
            GetStiReport().RegData("mahangGhiSo", pv_DetailTable);

            return this.GetFileData();
        }

        /// <summary>
        /// Variant that places two vouchers in one template. The first is registered as "mayin" and
        /// "mahangGhiSo", the second as "mayin2" and "mahangGhiSo2". Both are copied and regrouped
        /// the same way, but the second writes differently named variables, so the two sets of
        /// values stay apart.
        /// </summary>
        public void OnCTKTPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib,
                                        DataRow po_MasterRow, DataTable po_DetailTable, DataRow po_MasterRow2, DataTable po_DetailTable2)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            DataTable pv_MasterTable = po_MasterRow.Table.Copy();
            DataTable pv_DetailTable = po_DetailTable.Copy();
            DataRow pv_MasterRow = pv_MasterTable.Rows[0];

            // BasicZooming rewrites the first copy's totals before they are spelled out below.
            this.BasicZooming(po_InvoiceLib, ref pv_MasterRow, ref pv_DetailTable);

            DataTable pv_JournalTable = po_InvoiceLib.JournalEntry(pv_DetailTable, po_InvoiceLib.PrintedPrice, "DL");

            string aDebitAcc = string.Empty;
            string aCreditAcc = string.Empty;
            string aAmounts = string.Empty;
            po_InvoiceLib.MakeTransList(ref aDebitAcc, ref aCreditAcc, ref aAmounts, pv_JournalTable);

            GetStiReport()["pv_DebitAcc"] = aDebitAcc; // Debit Account
            GetStiReport()["pv_CreditAcc"] = aCreditAcc; // Credit Account
            GetStiReport()["pv_Amounts"] = aAmounts; // Amounts
            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN(pv_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                EZInstance.NumToWordEN(pv_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh
            GetStiReport()["pv_CtVATList"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(pv_MasterRow["TransactionID"]);

            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                       EZInstance.NumToWordVN(pv_MasterRow["FCAmount3"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                       EZInstance.NumToWordEN(pv_MasterRow["FCAmount3"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWordVN"))
                GetStiReport()["pv_FCAmountOfWordVN"] = EZInstance.MergeReportString(true,
                                                        EZInstance.NumToWordVN(pv_MasterRow["FCAmount2"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                        EZInstance.NumToWordEN(pv_MasterRow["FCAmount2"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            // Use custom region of this document are number styles Viet Nam or Eng(US)
            if (GetStiReport().Dictionary.Variables.Contains("pv_AmountOfWord"))
                GetStiReport()["pv_AmountOfWord"] = EZInstance.NumToWordEN(pv_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(pv_MasterRow["FCAmount3"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord2"))
                GetStiReport()["pv_FCAmountOfWord2"] = EZInstance.NumToWordEN(pv_MasterRow["FCAmount2"], pv_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            GetStiReport().RegData("mayin", pv_MasterTable);
            GetStiReport().RegData("mahangGhiSo", pv_DetailTable);

            // TẠO PHIẾU THU HOẶC PHIẾU CHI
            DataTable pv_MasterTable2 = po_MasterRow2.Table.Copy();
            // The second voucher gets its own copies, so regrouping it cannot alter the first
            // voucher's tables, which are already registered.
            DataTable pv_DetailTable2 = po_DetailTable2.Copy();
            // As with the first voucher, row 0 of the copied table stands for po_MasterRow2.
            DataRow pv_MasterRow2 = pv_MasterTable2.Rows[0];

            // Uses the same DefaultAccountCode and DefaultActivate from po_InvoiceLib as the first
            // voucher.
            this.BasicZooming(po_InvoiceLib, ref pv_MasterRow2, ref pv_DetailTable2);

            // pv_JournalTable is reused for the second voucher. That is safe because the first
            // voucher's account strings are already stored in report variables.
            pv_JournalTable = po_InvoiceLib.JournalEntry(pv_DetailTable2, po_InvoiceLib.PrintedPrice, "DL");
            string debitAccount = string.Empty;
            string creditAccount = string.Empty;
            string amounts = string.Empty;
            po_InvoiceLib.MakeTransList(ref debitAccount, ref creditAccount, ref amounts, pv_JournalTable);
            // The second voucher's names differ from the first's (pv_DebitAccount vs pv_DebitAcc,
            // pv_Amount vs pv_Amounts, pv_CtVAT vs pv_CtVATList), so the template sees both sets.
            GetStiReport()["pv_DebitAccount"] = debitAccount; // Debit Account
            GetStiReport()["pv_CreditAccount"] = creditAccount; // Credit Account
            GetStiReport()["pv_Amount"] = amounts; // Amounts
            // Written unconditionally; if the template declares pv_AmountOfWord2, it is replaced
            // below by English words only.
            GetStiReport()["pv_AmountOfWord2"] = EZInstance.MergeReportString(true,
                                                 EZInstance.NumToWordVN(pv_MasterRow2["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                 EZInstance.NumToWordEN(pv_MasterRow2["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh
            GetStiReport()["pv_CtVAT"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(pv_MasterRow2["TransactionID"]);

            // The ...OficeORShop... variables mirror the first voucher's FC variables but take the
            // second voucher's FCAmount3 and FCAmount2.
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOficeORShopWord3"))
                GetStiReport()["pv_FCAmountOficeORShopWord3"] = EZInstance.MergeReportString(true,
                                                                EZInstance.NumToWordVN(pv_MasterRow2["FCAmount3"], pv_MasterRow2["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                                EZInstance.NumToWordEN(pv_MasterRow2["FCAmount3"], pv_MasterRow2["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOficeORShopWordVN"))
                GetStiReport()["pv_FCAmountOficeORShopWordVN"] = EZInstance.MergeReportString(true,
                                                                 EZInstance.NumToWordVN(pv_MasterRow2["FCAmount2"], pv_MasterRow2["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                                 EZInstance.NumToWordEN(pv_MasterRow2["FCAmount2"], pv_MasterRow2["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            // Use custom region of this document are number styles Viet Nam or Eng(US)
            if (GetStiReport().Dictionary.Variables.Contains("pv_AmountOfWord2"))
                GetStiReport()["pv_AmountOfWord2"] = EZInstance.NumToWordEN(pv_MasterRow2["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien Anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOficeORShopWord"))
                GetStiReport()["pv_FCAmountOficeORShopWord"] = EZInstance.NumToWordEN(pv_MasterRow2["FCAmount3"], pv_MasterRow2["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOficeORShopWord2"))
                GetStiReport()["pv_FCAmountOficeORShopWord2"] = EZInstance.NumToWordEN(pv_MasterRow2["FCAmount2"], pv_MasterRow2["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            GetStiReport().RegData("mayin2", pv_MasterTable2);
            GetStiReport().RegData("mahangGhiSo2", pv_DetailTable2);

            // Here the party block comes after RegData. The order does not matter, because nothing
            // renders until DoPrint.
            if (po_InvoiceLib.InvoiceCode == "19.BK")
            {
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerCompanyName"))
                    GetStiReport()["pv_MyOwnerCompanyName"] = po_InvoiceLib.MyOwnerCompanyName;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerCompanyAddress"))
                    GetStiReport()["pv_MyOwnerCompanyAddress"] = po_InvoiceLib.MyOwnerCompanyAddress;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerBankAccount"))
                    GetStiReport()["pv_MyOwnerBankAccount"] = po_InvoiceLib.MyOwnerBankAccount;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerBankName"))
                    GetStiReport()["pv_MyOwnerBankName"] = po_InvoiceLib.MyOwnerBankName;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerBranchOfBank"))
                    GetStiReport()["pv_MyOwnerBranchOfBank"] = po_InvoiceLib.MyOwnerBranchOfBank;
                if (GetStiReport().Dictionary.Variables.Contains("pv_MyOwnerProvinceOrCity"))
                    GetStiReport()["pv_MyOwnerProvinceOrCity"] = po_InvoiceLib.MyOwnerProvinceOrCity;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerCompanyName"))
                    GetStiReport()["pv_CustomerCompanyName"] = po_InvoiceLib.CustomerCompanyName;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerCompanyAddress"))
                    GetStiReport()["pv_CustomerCompanyAddress"] = po_InvoiceLib.CustomerCompanyAddress;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerBankAccount"))
                    GetStiReport()["pv_CustomerBankAccount"] = po_InvoiceLib.CustomerBankAccount;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerBankName"))
                    GetStiReport()["pv_CustomerBankName"] = po_InvoiceLib.CustomerBankName;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerBranchOfBank"))
                    GetStiReport()["pv_CustomerBranchOfBank"] = po_InvoiceLib.CustomerBranchOfBank;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerProvinceOrCity"))
                    GetStiReport()["pv_CustomerProvinceOrCity"] = po_InvoiceLib.CustomerProvinceOrCity;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerIdentityNumber"))
                    GetStiReport()["pv_CustomerIdentityNumber"] = po_InvoiceLib.CustomerIdentityNumber;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerDateOfIssue"))
                    GetStiReport()["pv_CustomerDateOfIssue"] = po_InvoiceLib.CustomerDateOfIssue != DBNull.Value ? po_InvoiceLib.CustomerDateOfIssue : null;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerPlaceOfIssue"))
                    GetStiReport()["pv_CustomerPlaceOfIssue"] = po_InvoiceLib.CustomerPlaceOfIssue;
                if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerPhoneNumber"))
                    GetStiReport()["pv_CustomerPhoneNumber"] = po_InvoiceLib.CustomerPhoneNumber;
            }

            this.DoPrint(pb_Printed, po_Printer);
        }

        /// <summary>
        /// Regroups detail rows when po_InvoiceLib.DefaultAccountCode is set, in three passes. Pass
        /// one merges rows with the same debit and credit accounts. Pass two rebuilds the table by
        /// pairing each DefaultActivate row with the other rows its credit covers. Pass three
        /// totals the result into the master row. Both arguments are the callers' copies, and the
        /// detail table is emptied and refilled in place. AccountDebit, AccountCredit, Credit and
        /// CreditVND must exist, with decimal amounts.
        /// </summary>
        private void BasicZooming(EZInvoiceLib po_InvoiceLib,
                                                 ref DataRow po_MasterRow, ref DataTable po_DetailTable)
        {
            // Without a default account code, the rows and master totals are left exactly as
            // given.
            if (!string.IsNullOrEmpty(po_InvoiceLib.DefaultAccountCode))
            {
                // aOutOf holds the amount still to allocate in pass two and the "611" credit total
                // in pass three.
                decimal aOutOf = new decimal(0);

                // Clone copies only the schema; merged rows are added to it below.
                DataTable pv_ClonedTable = po_DetailTable.Clone();
                // The sort is set before rows are added, so DefaultView stays ordered by
                // AccountCredit as the clone fills. Pass two walks the view, not Rows. It is a
                // string sort, so "152" comes before "331".
                pv_ClonedTable.DefaultView.Sort = "AccountCredit ASC ";
                int i, a_CloneRow;
                // Pass one (merging): each surviving row is copied, then following rows with the
                // same debit and credit accounts are added into the copy and deleted from the
                // source.
                for (i = 0; i < po_DetailTable.Rows.Count; i++)
                {
                    // RowState is tested first because reading a column of a deleted row throws.
                    // Rows with zero Credit never reach the clone, so they disappear from the
                    // result.
                    if (po_DetailTable.Rows[i].RowState == DataRowState.Deleted || (decimal)po_DetailTable.Rows[i]["Credit"] == 0) continue;

                    DataRow a_NewRow = pv_ClonedTable.NewRow();
                    // ItemArray copies every column value, including Credit and CreditVND, which
                    // the merge below increases.
                    a_NewRow.ItemArray = po_DetailTable.Rows[i].ItemArray;
                    pv_ClonedTable.Rows.Add(a_NewRow);

                    // Only the run of rows that follows with the same AccountDebit is searched;
                    // deleted and zero-credit rows are skipped without ending the run.
                    for (a_CloneRow = i + 1; a_CloneRow < po_DetailTable.Rows.Count; a_CloneRow++)
                    {
                        if (po_DetailTable.Rows[a_CloneRow].RowState == DataRowState.Deleted || (decimal)po_DetailTable.Rows[a_CloneRow]["Credit"] == 0) continue;
                        // The first non-skipped row with a different debit ends the run, so equal
                        // account pairs separated by another debit stay apart. Example:
                        // (611,331,100), (611,331,50), (611,152,30), (632,331,20) become
                        // (611,331,150), (611,152,30), (632,331,20).
                        if (!po_DetailTable.Rows[a_CloneRow]["AccountDebit"].Equals(a_NewRow["AccountDebit"])) break;
                        if (po_DetailTable.Rows[a_CloneRow]["AccountCredit"].Equals(a_NewRow["AccountCredit"]))
                        {
                            // Credit and CreditVND are summed together, so each merged row keeps
                            // both amounts consistent.
                            a_NewRow["Credit"] = (decimal)a_NewRow["Credit"] + (decimal)po_DetailTable.Rows[a_CloneRow]["Credit"];
                            a_NewRow["CreditVND"] = (decimal)a_NewRow["CreditVND"] + (decimal)po_DetailTable.Rows[a_CloneRow]["CreditVND"];

                            // Deleting the absorbed row stops the outer loop from copying it
                            // again.
                            po_DetailTable.Rows[a_CloneRow].Delete();
                        }
                    }
                }

                // Pass two rebuilds the source table from the sorted clone. A clone row that
                // neither starts an allocation nor falls inside one is not copied back.
                po_DetailTable.Rows.Clear();
                // a_Begin is the DefaultActivate row whose credit is being allocated. a_Continue
                // and a_End bound the block of other rows that credit is spread over.
                int a_Count = pv_ClonedTable.Rows.Count;
                int a_Begin = 0;
                int a_Continue = 0;
                int a_End = 0;
                decimal a_AmountFCCheck = new decimal(0);
                decimal a_AmountFCCheck2 = new decimal(0);
                // Each qualifying row, taken in view order, starts one allocation.
                for (i = 0; i < a_Count; i++)
                {
                    // A row starts an allocation only if its credit account shares its first three
                    // characters with DefaultAccountCode, its debit equals DefaultActivate, and
                    // its Credit is non-zero. Both account codes need at least three characters,
                    // or Substring throws.
                    if (pv_ClonedTable.DefaultView[i].Row.RowState == DataRowState.Deleted ||
                        pv_ClonedTable.DefaultView[i].Row["AccountCredit"].ToString().Substring(0, 3) != po_InvoiceLib.DefaultAccountCode.Substring(0, 3) ||
                        pv_ClonedTable.DefaultView[i].Row["AccountDebit"].ToString() != po_InvoiceLib.DefaultActivate ||
                        (decimal)pv_ClonedTable.DefaultView[i].Row["Credit"] == 0) continue;

                    a_Begin = i;

                    // With DefaultActivate "611", the rows allocated come after the starting row
                    // in view order. For any other DefaultActivate, they are searched before it.
                    if (po_InvoiceLib.DefaultActivate == "611")
                    {
                        // a_Continue defaults to a_Count, so if no later row has another debit
                        // account, the allocation loop below does nothing.
                        a_Continue = a_Count;
                        // Finds the first row at or after a_Begin whose debit is not
                        // DefaultActivate.
                        for (int ib = a_Begin; ib < a_Count; ib++)
                        {
                            if (pv_ClonedTable.DefaultView[ib].Row.RowState == DataRowState.Deleted || pv_ClonedTable.DefaultView[ib].Row["AccountDebit"].ToString() == po_InvoiceLib.DefaultActivate || (decimal)pv_ClonedTable.DefaultView[ib].Row["Credit"] == 0) continue;
                            a_Continue = ib;
                            break;
                        }

                        // a_End is the next DefaultActivate row after that block, or a_Count. It
                        // keeps this allocation from using the rows that follow the next
                        // DefaultActivate row.
                        a_End = a_Count;
                        for (int ic = a_Continue; ic < a_Count; ic++)
                        {
                            if (pv_ClonedTable.DefaultView[ic].Row.RowState == DataRowState.Deleted || pv_ClonedTable.DefaultView[ic].Row["AccountDebit"].ToString() != po_InvoiceLib.DefaultActivate || (decimal)pv_ClonedTable.DefaultView[ic].Row["Credit"] == 0) continue;
                            a_End = ic;
                            break;
                        }

                        // In this branch the DefaultActivate row is added first, followed by the
                        // rows its credit covers.
                        po_DetailTable.Rows.Add(pv_ClonedTable.DefaultView[a_Begin].Row.ItemArray);

                        // The starting row's Credit is the budget to spread.
                        aOutOf = (decimal)pv_ClonedTable.DefaultView[a_Begin].Row["Credit"];
                        for (int id = a_Continue; id < a_End; id++)
                        {
                            if (pv_ClonedTable.DefaultView[id].Row.RowState == DataRowState.Deleted || pv_ClonedTable.DefaultView[id].Row["AccountDebit"].ToString() == po_InvoiceLib.DefaultActivate || (decimal)pv_ClonedTable.DefaultView[id].Row["Credit"] == 0) continue;

                            // A row larger than the remaining budget is cut down to it. Example:
                            // budget 100, then rows with Credit 40 and Credit 80 (CreditVND 160).
                            // The first is added whole, leaving 60; the second becomes Credit 60
                            // with CreditVND 60 × 160 / 80 = 120, and the budget is used up.
                            if ((decimal)pv_ClonedTable.DefaultView[id].Row["Credit"] > aOutOf)
                            {
                                // a_Clone is the cloned-table row itself, so the cut Credit and
                                // CreditVND are written into it. Any later allocation reaching
                                // this row sees the reduced values.
                                DataRow a_Clone = pv_ClonedTable.DefaultView[id].Row;
                                a_Clone["CreditVND"] = aOutOf * ((decimal)a_Clone["CreditVND"] / (decimal)a_Clone["Credit"]);
                                // Rounded to FCAmountDecimals with halves away from zero: with 0
                                // decimals, 120.5 becomes 121.
                                a_Clone["CreditVND"] = decimal.Round((decimal)a_Clone["CreditVND"], EZInstance.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                a_Clone["Credit"] = aOutOf;

                                po_DetailTable.Rows.Add(a_Clone.ItemArray);
                                aOutOf = 0;
                            }
                            else
                            {
                                // Rows that fit are added unchanged, and their Credit is taken
                                // from the budget.
                                po_DetailTable.Rows.Add(pv_ClonedTable.DefaultView[id].Row.ItemArray);
                                aOutOf -= (decimal)pv_ClonedTable.DefaultView[id].Row["Credit"];
                            }

                            // Stops once the budget is exactly zero; otherwise every qualifying
                            // row up to a_End is added.
                            if (aOutOf == 0) break;
                        }
                    }
                    else
                    {
                        // Dao vong de kiem Account 611
                        a_Continue = 0;
                        // Searches backwards from the row before a_Begin for the nearest row whose
                        // debit is not DefaultActivate. a_Continue stays 0 if there is none.
                        for (int ia = a_Begin - 1; ia >= 0; ia--)
                        {
                            if (pv_ClonedTable.DefaultView[ia].Row.RowState == DataRowState.Deleted || pv_ClonedTable.DefaultView[ia].Row["AccountDebit"].ToString() == po_InvoiceLib.DefaultActivate || (decimal)pv_ClonedTable.DefaultView[ia].Row["Credit"] == 0) continue;
                            a_Continue = ia;
                            break;
                        }

                        // Dao vong de kiem Account 611
                        a_End = -1;
                        // From just before a_Continue, searches backwards for the nearest
                        // DefaultActivate row. a_End becomes one less than its index, or stays -1
                        // when there is none.
                        for (int ib = a_Continue - 1; ib >= 0; ib--)
                        {
                            if (pv_ClonedTable.DefaultView[ib].Row.RowState == DataRowState.Deleted || pv_ClonedTable.DefaultView[ib].Row["AccountDebit"].ToString() != po_InvoiceLib.DefaultActivate || (decimal)pv_ClonedTable.DefaultView[ib].Row["Credit"] == 0) continue;
                            a_End = ib - 1;
                            break;
                        }

                        // Example: with a_Begin 5, row 3 the nearest non-DefaultActivate row and
                        // row 1 the nearest DefaultActivate row before it, a_Continue is 3 and
                        // a_End is 0. The loop visits rows 1 to 3 and skips row 1 because its
                        // debit is DefaultActivate.
                        aOutOf = (decimal)pv_ClonedTable.DefaultView[a_Begin].Row["Credit"];
                        // The budgeting rules match the "611" branch, including the in-place cut
                        // of a_Clone.
                        for (int id = a_End + 1; id <= a_Continue; id++)
                        {
                            if (pv_ClonedTable.DefaultView[id].Row.RowState == DataRowState.Deleted || pv_ClonedTable.DefaultView[id].Row["AccountDebit"].ToString() == po_InvoiceLib.DefaultActivate || (decimal)pv_ClonedTable.DefaultView[id].Row["Credit"] == 0) continue;

                            if ((decimal)pv_ClonedTable.DefaultView[id].Row["Credit"] > aOutOf)
                            {
                                DataRow a_Clone = pv_ClonedTable.DefaultView[id].Row;
                                a_Clone["CreditVND"] = aOutOf * ((decimal)a_Clone["CreditVND"] / (decimal)a_Clone["Credit"]);
                                a_Clone["CreditVND"] = decimal.Round((decimal)a_Clone["CreditVND"], EZInstance.FCAmountDecimals, MidpointRounding.AwayFromZero);
                                a_Clone["Credit"] = aOutOf;

                                po_DetailTable.Rows.Add(a_Clone.ItemArray);
                                aOutOf = 0;
                            }
                            else
                            {
                                po_DetailTable.Rows.Add(pv_ClonedTable.DefaultView[id].Row.ItemArray);
                                aOutOf -= (decimal)pv_ClonedTable.DefaultView[id].Row["Credit"];
                            }

                            if (aOutOf == 0) break;
                        }
                        // Here the starting DefaultActivate row is added after the rows it covers,
                        // the reverse of the "611" order.
                        po_DetailTable.Rows.Add(pv_ClonedTable.DefaultView[a_Begin].Row.ItemArray);
                    }
                }

                // Pass three totals the rebuilt rows. The test uses the literal "611", not
                // DefaultActivate.
                aOutOf = new decimal(0);
                foreach (DataRow dr in po_DetailTable.Rows)
                {
                    // Rows debited to "611" add Credit to aOutOf and CreditVND to a_AmountFCCheck;
                    // all other rows add CreditVND to a_AmountFCCheck2. Example: "611" rows 100
                    // (CreditVND 200) and 60 (120), plus one other row with CreditVND 90, give
                    // 160, 320 and 90.
                    if (dr["AccountDebit"].ToString() == "611")
                    {
                        aOutOf += (decimal)dr["Credit"];
                        a_AmountFCCheck += (decimal)dr["CreditVND"];
                    }
                    else
                        a_AmountFCCheck2 += (decimal)dr["CreditVND"];
                }

                // The three totals overwrite the master row's LCAmount, FCAmount3 and FCAmount2,
                // which the callers then spell out in words.
                po_MasterRow["LCAmount"] = aOutOf;
                po_MasterRow["FCAmount3"] = a_AmountFCCheck;
                po_MasterRow["FCAmount2"] = a_AmountFCCheck2;
            }
        }

        /// <summary>
        /// Prints or previews a voucher from the master and detail tables as given, with no journal
        /// lines and no regrouping. LCAmount and FCAmount3 are spelled out.
        /// </summary>
        public void OnCTBGPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib,
                                        DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            // Combined NumToWordVN and NumToWordEN text. It is replaced by English only if the
            // template declares pv_AmountOfWord.
            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh

            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                       EZInstance.NumToWordVN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                       EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            // Use custom region of this document are number styles Viet Nam or Eng(US)
            if (GetStiReport().Dictionary.Variables.Contains("pv_AmountOfWord"))
                GetStiReport()["pv_AmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            // This method and its siblings register the master table as "mahang2" and the details
            // as "mahang", unlike the "mayin" names in OnCTKTPrint and OnCTNBPrint. Copies are
            // registered, so the caller's tables are not passed to the report.
            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());

            this.DoPrint(pb_Printed, po_Printer);
        }

        /// <summary>
        /// Export form of OnCTBGPrint, with identical variables and data. It returns the PDF, or
        /// null when the guard fails.
        /// </summary>
        public AttachedFile OnCTBGExport(EZInvoiceLib po_InvoiceLib,
                                DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return null;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh

            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                       EZInstance.NumToWordVN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                       EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            // Use custom region of this document are number styles Viet Nam or Eng(US)
            if (GetStiReport().Dictionary.Variables.Contains("pv_AmountOfWord"))
                GetStiReport()["pv_AmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());

            return this.GetFileData();
        }

        /// <summary>
        /// Same variables and data layout as OnCTBGPrint: LCAmount and FCAmount3 in words, master
        /// as "mahang2", details as "mahang".
        /// </summary>
        public void OnCTDHPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib,
                                       DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh

            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                       EZInstance.NumToWordVN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                       EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            // Use custom region of this document are number styles Viet Nam or Eng(US)
            if (GetStiReport().Dictionary.Variables.Contains("pv_AmountOfWord"))
                GetStiReport()["pv_AmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());

            this.DoPrint(pb_Printed, po_Printer);
        }

        /// <summary>
        /// Export form of OnCTDHPrint; it returns null when no usable template is available.
        /// </summary>
        public AttachedFile OnCTDHExport(EZInvoiceLib po_InvoiceLib,
                                      DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return null;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh

            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                       EZInstance.NumToWordVN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                       EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            // Use custom region of this document are number styles Viet Nam or Eng(US)
            if (GetStiReport().Dictionary.Variables.Contains("pv_AmountOfWord"))
                GetStiReport()["pv_AmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());

            return this.GetFileData();
        }

        /// <summary>
        /// Only the company-wide variables from LoadStiReport are set; the template receives just
        /// the two tables.
        /// </summary>
        public void OnCTYCMPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib,
                                        DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());

            this.DoPrint(pb_Printed, po_Printer);
        }

        /// <summary>
        /// Export form of OnCTYCMPrint, with the same minimal setup.
        /// </summary>
        public AttachedFile OnCTYCMExport(EZInvoiceLib po_InvoiceLib,
                               DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return null;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());

            return this.GetFileData();
        }

        /// <summary>
        /// Prints a voucher whose amounts in words include discounts, a service amount and costs.
        /// MakeCurrentAmount runs before the template is loaded and returns the discount totals
        /// used by the pv_PrintDiscountTable variables.
        /// </summary>
        public void OnCTMHPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib,
                                        DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            // totalDiscountFC is later unboxed as decimal, so it must come back from
            // MakeCurrentAmount holding a boxed decimal. totalDiscount goes to the template as
            // returned.
            object totalDiscountFC = 0;
            object totalDiscount = 0;

            // Takes DBNull for two arguments plus the master row's date, id, currency and exchange
            // rate. It receives the caller's own detail table, not a copy.
            po_InvoiceLib.MakeCurrentAmount(true, po_MasterRow["TransactionDate"], po_MasterRow["TransactionID"], DBNull.Value, po_MasterRow["CurrencyID"], DBNull.Value, po_MasterRow["ExchangeRate"], po_DetailTable, ref totalDiscountFC, ref totalDiscount);

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            // The journal is built after MakeCurrentAmount, from the same detail table.
            DataTable journalTable = po_InvoiceLib.JournalEntry(po_DetailTable, po_InvoiceLib.PrintedPrice, "DL");
            string aDebitAcc = string.Empty;
            string aCreditAcc = string.Empty;
            string aAmounts = string.Empty;
            po_InvoiceLib.MakeTransList(ref aDebitAcc, ref aCreditAcc, ref aAmounts, journalTable);

            GetStiReport()["pv_DebitAcc"] = aDebitAcc; // Debit Account
            GetStiReport()["pv_CreditAcc"] = aCreditAcc; // Credit Account
            GetStiReport()["pv_Amounts"] = aAmounts; // Amounts
            // Local total in words: LCAmount − DiscountLCAmount + InvoicePrintLCServiceAmount +
            // LCCostAmount − DiscountLCCostAmount. Example: 1000 − 100 + 50 + 30 − 10 = 970. Each
            // column must hold a decimal, not DBNull, for the casts to succeed.
            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN((decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"] + (decimal)po_MasterRow["InvoicePrintLCServiceAmount"] + (decimal)po_MasterRow["LCCostAmount"] - (decimal)po_MasterRow["DiscountLCCostAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals),
                                                EZInstance.NumToWordEN((decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"] + (decimal)po_MasterRow["InvoicePrintLCServiceAmount"] + (decimal)po_MasterRow["LCCostAmount"] - (decimal)po_MasterRow["DiscountLCCostAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
            GetStiReport()["pv_CtVATList"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["TransactionID"]);

            // Foreign total: FCAmount3 − DiscountFCAmount + InvoicePrintFCServiceAmount +
            // FCCostAmount, with no cost-discount term. Example: 100 − 10 + 5 + 3 = 98.
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                       EZInstance.NumToWordVN((decimal)po_MasterRow["FCAmount3"] - (decimal)po_MasterRow["DiscountFCAmount"] + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"] + (decimal)po_MasterRow["FCCostAmount"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                       EZInstance.NumToWordEN((decimal)po_MasterRow["FCAmount3"] - (decimal)po_MasterRow["DiscountFCAmount"] + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"] + (decimal)po_MasterRow["FCCostAmount"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            // Here pv_FCAmountOfWord receives the local total in English, while pv_FCAmountOfWord2
            // receives the foreign total.
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN((decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"] + (decimal)po_MasterRow["InvoicePrintLCServiceAmount"] + (decimal)po_MasterRow["LCCostAmount"] - (decimal)po_MasterRow["DiscountLCCostAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord2"))
                GetStiReport()["pv_FCAmountOfWord2"] = EZInstance.NumToWordEN((decimal)po_MasterRow["FCAmount3"] - (decimal)po_MasterRow["DiscountFCAmount"] + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"] + (decimal)po_MasterRow["FCCostAmount"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            // FCAmountOfWordVN
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWordVN"))
                GetStiReport()["pv_FCAmountOfWordVN"] = EZInstance.NumToWordVN(
                                                        (decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"] + (decimal)po_MasterRow["InvoicePrintLCServiceAmount"] + (decimal)po_MasterRow["LCCostAmount"] - (decimal)po_MasterRow["DiscountLCCostAmount"],
                                                        EZInstance.DefaultCurrency,
                                                        EZInstance.FCAmountDecimals
                                                        );
            // pv_FCAmountOfWordVN above spells the local total with DefaultCurrency and
            // FCAmountDecimals. pv_FCAmountOfWordVN2 spells the foreign total in the voucher's
            // CurrencyID.
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWordVN2"))
                GetStiReport()["pv_FCAmountOfWordVN2"] = EZInstance.NumToWordVN(
                                                        (decimal)po_MasterRow["FCAmount3"] - (decimal)po_MasterRow["DiscountFCAmount"] + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"] + (decimal)po_MasterRow["FCCostAmount"],
                                                        po_MasterRow["CurrencyID"],
                                                        EZInstance.FCAmountDecimals
                                                        );

            // Use custom region of this document are number styles Viet Nam or Eng(US)
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWordEN"))
                GetStiReport()["pv_FCAmountOfWordEN"] = EZInstance.NumToWordEN(
                                                        (decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"] + (decimal)po_MasterRow["InvoicePrintLCServiceAmount"] + (decimal)po_MasterRow["LCCostAmount"] - (decimal)po_MasterRow["DiscountLCCostAmount"],
                                                        EZInstance.DefaultCurrency,
                                                        EZInstance.LCAmountDecimals
                                                        );
            // The EN pair mirrors the VN pair: local total with LCAmountDecimals, foreign total
            // with FCAmountDecimals.
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWordEN2"))
                GetStiReport()["pv_FCAmountOfWordEN2"] = EZInstance.NumToWordEN(
                                                        (decimal)po_MasterRow["FCAmount3"] - (decimal)po_MasterRow["DiscountFCAmount"] + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"] + (decimal)po_MasterRow["FCCostAmount"],
                                                        po_MasterRow["CurrencyID"],
                                                        EZInstance.FCAmountDecimals
                                                        );

            // pv_PrintDiscountTable
            if (GetStiReport().Dictionary.Variables.Contains("pv_PrintDiscountTable"))
                GetStiReport()["pv_PrintDiscountTable"] = -(decimal)totalDiscountFC;
            // The discount is negated here. totalDiscountFC 25 and InvoicePrintFCServiceAmount 5
            // give pv_PrintDiscountTable −25 and pv_PrintDiscountTable2 −20; OnCTBHPrint uses the
            // positive sign.
            if (GetStiReport().Dictionary.Variables.Contains("pv_PrintDiscountTable2"))
                GetStiReport()["pv_PrintDiscountTable2"] = -(decimal)totalDiscountFC + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"];
            if (GetStiReport().Dictionary.Variables.Contains("pv_PrintDiscountTable3"))
                GetStiReport()["pv_PrintDiscountTable3"] = totalDiscount;

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());
            // The journal table itself, not a copy, is registered as "mahangGhiSo" alongside the
            // two copied tables.
            GetStiReport().RegData("mahangGhiSo", journalTable);

            this.DoPrint(pb_Printed, po_Printer);
        }

        /// <summary>
        /// Export form of OnCTMHPrint, with the same discount, cost and service arithmetic and the
        /// same call order.
        /// </summary>
        public AttachedFile OnCTMHExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return null;

            object totalDiscountFC = 0;
            object totalDiscount = 0;

            po_InvoiceLib.MakeCurrentAmount(true, po_MasterRow["TransactionDate"], po_MasterRow["TransactionID"], DBNull.Value, po_MasterRow["CurrencyID"], DBNull.Value, po_MasterRow["ExchangeRate"], po_DetailTable, ref totalDiscountFC, ref totalDiscount);

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            DataTable journalTable = po_InvoiceLib.JournalEntry(po_DetailTable, po_InvoiceLib.PrintedPrice, "DL");
            string aDebitAcc = string.Empty;
            string aCreditAcc = string.Empty;
            string aAmounts = string.Empty;
            po_InvoiceLib.MakeTransList(ref aDebitAcc, ref aCreditAcc, ref aAmounts, journalTable);

            GetStiReport()["pv_DebitAcc"] = aDebitAcc; // Debit Account
            GetStiReport()["pv_CreditAcc"] = aCreditAcc; // Credit Account
            GetStiReport()["pv_Amounts"] = aAmounts; // Amounts
            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN((decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"] + (decimal)po_MasterRow["InvoicePrintLCServiceAmount"] + (decimal)po_MasterRow["LCCostAmount"] - (decimal)po_MasterRow["DiscountLCCostAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals),
                                                EZInstance.NumToWordEN((decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"] + (decimal)po_MasterRow["InvoicePrintLCServiceAmount"] + (decimal)po_MasterRow["LCCostAmount"] - (decimal)po_MasterRow["DiscountLCCostAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));
            GetStiReport()["pv_CtVATList"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["TransactionID"]);

            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                       EZInstance.NumToWordVN((decimal)po_MasterRow["FCAmount3"] - (decimal)po_MasterRow["DiscountFCAmount"] + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"] + (decimal)po_MasterRow["FCCostAmount"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                       EZInstance.NumToWordEN((decimal)po_MasterRow["FCAmount3"] - (decimal)po_MasterRow["DiscountFCAmount"] + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"] + (decimal)po_MasterRow["FCCostAmount"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN((decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"] + (decimal)po_MasterRow["InvoicePrintLCServiceAmount"] + (decimal)po_MasterRow["LCCostAmount"] - (decimal)po_MasterRow["DiscountLCCostAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord2"))
                GetStiReport()["pv_FCAmountOfWord2"] = EZInstance.NumToWordEN((decimal)po_MasterRow["FCAmount3"] - (decimal)po_MasterRow["DiscountFCAmount"] + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"] + (decimal)po_MasterRow["FCCostAmount"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            // FCAmountOfWordVN
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWordVN"))
                GetStiReport()["pv_FCAmountOfWordVN"] = EZInstance.NumToWordVN(
                                                        (decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"] + (decimal)po_MasterRow["InvoicePrintLCServiceAmount"] + (decimal)po_MasterRow["LCCostAmount"] - (decimal)po_MasterRow["DiscountLCCostAmount"],
                                                        EZInstance.DefaultCurrency,
                                                        EZInstance.FCAmountDecimals
                                                        );
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWordVN2"))
                GetStiReport()["pv_FCAmountOfWordVN2"] = EZInstance.NumToWordVN(
                                                        (decimal)po_MasterRow["FCAmount3"] - (decimal)po_MasterRow["DiscountFCAmount"] + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"] + (decimal)po_MasterRow["FCCostAmount"],
                                                        po_MasterRow["CurrencyID"],
                                                        EZInstance.FCAmountDecimals
                                                        );

            // Use custom region of this document are number styles Viet Nam or Eng(US)
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWordEN"))
                GetStiReport()["pv_FCAmountOfWordEN"] = EZInstance.NumToWordEN(
                                                        (decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"] + (decimal)po_MasterRow["InvoicePrintLCServiceAmount"] + (decimal)po_MasterRow["LCCostAmount"] - (decimal)po_MasterRow["DiscountLCCostAmount"],
                                                        EZInstance.DefaultCurrency,
                                                        EZInstance.LCAmountDecimals
                                                        );
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWordEN2"))
                GetStiReport()["pv_FCAmountOfWordEN2"] = EZInstance.NumToWordEN(
                                                        (decimal)po_MasterRow["FCAmount3"] - (decimal)po_MasterRow["DiscountFCAmount"] + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"] + (decimal)po_MasterRow["FCCostAmount"],
                                                        po_MasterRow["CurrencyID"],
                                                        EZInstance.FCAmountDecimals
                                                        );

            // pv_PrintDiscountTable
            if (GetStiReport().Dictionary.Variables.Contains("pv_PrintDiscountTable"))
                GetStiReport()["pv_PrintDiscountTable"] = -(decimal)totalDiscountFC;
            if (GetStiReport().Dictionary.Variables.Contains("pv_PrintDiscountTable2"))
                GetStiReport()["pv_PrintDiscountTable2"] = -(decimal)totalDiscountFC + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"];
            if (GetStiReport().Dictionary.Variables.Contains("pv_PrintDiscountTable3"))
                GetStiReport()["pv_PrintDiscountTable3"] = totalDiscount;

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());
            GetStiReport().RegData("mahangGhiSo", journalTable);

            return this.GetFileData();
        }

        /// <summary>
        /// Prints a barcode document through DoPrint(true, null), so it always uses the
        /// parameterless Print and never previews. Only the service amounts are spelled out. With
        /// lot-number control on, detail rows are merged before registration.
        /// </summary>
        public void OnBarcodeInvoicePrint(EZInvoiceLib po_InvoiceLib,
                                       DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            // The local amount in words comes from InvoicePrintLCServiceAmount, not LCAmount, and
            // uses NumToWordVN only. pv_FCAmountOfWord3 likewise spells
            // InvoicePrintFCServiceAmount.
            GetStiReport()["pv_AmountOfWord"] = EZInstance.NumToWordVN(po_MasterRow["InvoicePrintLCServiceAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // tien viet

            GetStiReport()["pv_CtVATList"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["TransactionID"]);

            // CAU TRA VỀ VIỆT NAM THEO SỐ (Tieng Viet)
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.NumToWordVN(po_MasterRow["InvoicePrintFCServiceAmount"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // tien ngoai te viet
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["InvoicePrintLCServiceAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord2"))
                GetStiReport()["pv_FCAmountOfWord2"] = EZInstance.NumToWordEN(po_MasterRow["InvoicePrintFCServiceAmount"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh


            // With LotNumberCtrl off, the detail copy is used as is. Otherwise rows are merged by
            // ZoomDetailTableWithMergedLotNumber, whose table has only eight columns.
            if (!EZInstance.LotNumberCtrl)
            {
                GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
                GetStiReport().RegData("mahang", po_DetailTable.Copy());
            }
            else
            {
                GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
                GetStiReport().RegData("mahang", this.ZoomDetailTableWithMergedLotNumber(po_DetailTable));
            }

            this.DoPrint(true, null);
        }

        /// <summary>
        /// Builds a new table that merges detail rows with the same SenderName and PackageQuantity,
        /// summing Amount and Coefficient; the text columns come from each group's first row.
        /// Example: (S1, 10, Amount 3, Coefficient 1), (S1, 10, 2, 0.5) and (S1, 20, 4, 1) give
        /// (S1, 10, 5, 1.5) and (S1, 20, 4, 1). Groups keep the order in which they first appear.
        /// </summary>
        private DataTable ZoomDetailTableWithMergedLotNumber(DataTable po_DetailTable)
        {
            DataTable pv_NewTable = new DataTable();
            pv_NewTable.Columns.Add(new DataColumn("SenderName", typeof(string)));
            pv_NewTable.Columns.Add(new DataColumn("PieceCode2", typeof(string)));
            pv_NewTable.Columns.Add(new DataColumn("InventoryName2", typeof(string)));
            pv_NewTable.Columns.Add(new DataColumn("Amount", typeof(decimal)));
            pv_NewTable.Columns.Add(new DataColumn("PackageQuantity", typeof(decimal)));
            pv_NewTable.Columns.Add(new DataColumn("Coefficient", typeof(decimal)));
            pv_NewTable.Columns.Add(new DataColumn("CreatDate", typeof(string)));
            pv_NewTable.Columns.Add(new DataColumn("CreatBy", typeof(string)));

            // The two-column key lets Rows.Find locate a group. Key columns reject DBNull, so
            // every detail row needs both values, and PackageQuantity must fit a decimal column.
            pv_NewTable.PrimaryKey = new DataColumn[] { pv_NewTable.Columns["SenderName"], pv_NewTable.Columns["PackageQuantity"] };

            DataRow pv_Master;
            object[] pv_Keys;
            foreach (DataRow pv_DetailRow in po_DetailTable.Rows)
            {
                pv_Keys = new object[2];
                pv_Keys[0] = pv_DetailRow["SenderName"];
                pv_Keys[1] = pv_DetailRow["PackageQuantity"];

                pv_Master = pv_NewTable.Rows.Find(pv_Keys);
                if (pv_Master == null)
                {
                    pv_Master = pv_NewTable.NewRow();

                    pv_Master["SenderName"] = pv_DetailRow["SenderName"];
                    pv_Master["PieceCode2"] = pv_DetailRow["PieceCode2"];
                    pv_Master["InventoryName2"] = pv_DetailRow["InventoryName2"];
                    pv_Master["CreatDate"] = pv_DetailRow["CreatDate"];
                    pv_Master["CreatBy"] = pv_DetailRow["CreatBy"];
                    pv_Master["PackageQuantity"] = pv_DetailRow["PackageQuantity"];

                    // New groups start at zero, so the addition below is the same for first and
                    // later rows.
                    pv_Master["Amount"] = 0;
                    pv_Master["Coefficient"] = 0;
                }

                // The casts need decimal Amount and Coefficient values in every detail row.
                pv_Master["Amount"] = (decimal)pv_Master["Amount"] + (decimal)pv_DetailRow["Amount"];
                pv_Master["Coefficient"] = (decimal)pv_Master["Coefficient"] + (decimal)pv_DetailRow["Coefficient"];

                // A new row is still detached after summing and is added once. Rows returned by
                // Find are already in the table.
                if (pv_Master.RowState == DataRowState.Detached)
                    pv_NewTable.Rows.Add(pv_Master);
            }

            return pv_NewTable;
        }

        /// <summary>
        /// Prints a voucher whose local total is LCAmount less DiscountLCAmount, with journal lines
        /// from the detail table. Foreign amounts use FCAmount3 with no discount.
        /// </summary>
        public void OnCTNXPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib,
                                        DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            DataTable pv_JournalTable = po_InvoiceLib.JournalEntry(po_DetailTable, po_InvoiceLib.PrintedPrice, "DL");
            string aDebitAcc = string.Empty;
            string aCreditAcc = string.Empty;
            string aAmounts = string.Empty;
            po_InvoiceLib.MakeTransList(ref aDebitAcc, ref aCreditAcc, ref aAmounts, pv_JournalTable);

            GetStiReport()["pv_DebitAcc"] = aDebitAcc; // Debit Account
            GetStiReport()["pv_CreditAcc"] = aCreditAcc; // Credit Account
            GetStiReport()["pv_Amounts"] = aAmounts; // Amounts
            // Example: LCAmount 500 and DiscountLCAmount 50 are spelled as 450. Both columns must
            // hold decimals.
            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN((decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals),
                                                EZInstance.NumToWordEN((decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));

            GetStiReport()["pv_CtVATList"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["TransactionID"]);

            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                       EZInstance.NumToWordVN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                       EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN((decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord2"))
                GetStiReport()["pv_FCAmountOfWord2"] = EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());
            GetStiReport().RegData("mahangGhiSo", pv_JournalTable);
            this.DoPrint(pb_Printed, po_Printer);
        }

        /// <summary>
        /// Export form of OnCTNXPrint, with identical variables and data sources.
        /// </summary>
        public AttachedFile OnCTNXExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return null;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            DataTable pv_JournalTable = po_InvoiceLib.JournalEntry(po_DetailTable, po_InvoiceLib.PrintedPrice, "DL");
            string aDebitAcc = string.Empty;
            string aCreditAcc = string.Empty;
            string aAmounts = string.Empty;
            po_InvoiceLib.MakeTransList(ref aDebitAcc, ref aCreditAcc, ref aAmounts, pv_JournalTable);

            GetStiReport()["pv_DebitAcc"] = aDebitAcc; // Debit Account
            GetStiReport()["pv_CreditAcc"] = aCreditAcc; // Credit Account
            GetStiReport()["pv_Amounts"] = aAmounts; // Amounts
            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN((decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals),
                                                EZInstance.NumToWordEN((decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));

            GetStiReport()["pv_CtVATList"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["TransactionID"]);

            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                       EZInstance.NumToWordVN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                       EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN((decimal)po_MasterRow["LCAmount"] - (decimal)po_MasterRow["DiscountLCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord2"))
                GetStiReport()["pv_FCAmountOfWord2"] = EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());
            GetStiReport().RegData("mahangGhiSo", pv_JournalTable);
            return this.GetFileData();
        }

        /// <summary>
        /// Prints or previews a voucher together with red-invoice details. Amounts, journal lines
        /// and discount totals depend on the master row's ClassCode and on PrintedPrice. With a red
        /// invoice selected, the print is recorded only on a real print. Certification, QR, signer
        /// and original-invoice fields are read with ToString unconditionally, so they must not be
        /// null.
        /// </summary>
        public void OnCTBHPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib,
                                        DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            object totalDiscountFC = 0;
            object totalDiscount = 0;

            // This MakeCurrentAmount overload also takes ClassCode, and it runs before the
            // template is loaded.
            po_InvoiceLib.MakeCurrentAmount(true, po_MasterRow["TransactionDate"], po_MasterRow["TransactionID"], DBNull.Value, po_MasterRow["CurrencyID"], DBNull.Value, po_MasterRow["ExchangeRate"], po_MasterRow["ClassCode"].ToString(), po_DetailTable, ref totalDiscountFC, ref totalDiscount);

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            // Unlike the other vouchers, the journal uses the master row's ClassCode instead of
            // "DL".
            DataTable journalTable = po_InvoiceLib.JournalEntry(po_DetailTable, po_InvoiceLib.PrintedPrice, po_MasterRow["ClassCode"].ToString());
            string aDebitAcc = string.Empty;
            string aCreditAcc = string.Empty;
            string aAmounts = string.Empty;
            po_InvoiceLib.MakeTransList(ref aDebitAcc, ref aCreditAcc, ref aAmounts, journalTable);

            GetStiReport()["pv_DebitAcc"] = aDebitAcc; // Debit Account
            GetStiReport()["pv_CreditAcc"] = aCreditAcc; // Credit Account
            GetStiReport()["pv_Amounts"] = aAmounts; // Amounts
            GetStiReport()["pv_CtVATList"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["TransactionID"]);

            // Positive sign here: totalDiscountFC 25 and InvoicePrintFCServiceAmount 5 give 25 and
            // 30.
            if (GetStiReport().Dictionary.Variables.Contains("pv_PrintDiscountTable"))
                GetStiReport()["pv_PrintDiscountTable"] = (decimal)totalDiscountFC;
            if (GetStiReport().Dictionary.Variables.Contains("pv_PrintDiscountTable2"))
                GetStiReport()["pv_PrintDiscountTable2"] = (decimal)totalDiscountFC + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"];
            if (GetStiReport().Dictionary.Variables.Contains("pv_PrintDiscountTable3"))
                GetStiReport()["pv_PrintDiscountTable3"] = totalDiscount;

            // PrintedPrice decides whether the local total is shown net of discount.
            if (po_InvoiceLib.PrintedPrice)
            {
                // A missing DiscountLCAmount column counts as 0. LCAmount 800 gives 800, or 800 −
                // 80 = 720 when the column exists and holds 80.
                GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                    EZInstance.NumToWordVN((decimal)po_MasterRow["LCAmount"] - (po_MasterRow.Table.Columns.Contains("DiscountLCAmount") ? (decimal)po_MasterRow["DiscountLCAmount"] : 0), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals),
                                                    EZInstance.NumToWordEN((decimal)po_MasterRow["LCAmount"] - (po_MasterRow.Table.Columns.Contains("DiscountLCAmount") ? (decimal)po_MasterRow["DiscountLCAmount"] : 0), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));

                if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                    GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                           EZInstance.NumToWordVN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                           EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
                if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                    GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN((decimal)po_MasterRow["LCAmount"] - (po_MasterRow.Table.Columns.Contains("DiscountLCAmount") ? (decimal)po_MasterRow["DiscountLCAmount"] : 0), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
                if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord2"))
                    GetStiReport()["pv_FCAmountOfWord2"] = EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh
            }
            else
            {

                // Without PrintedPrice, the plain LCAmount is spelled out, and a declared
                // pv_AmountOfWord is then replaced by English only.
                GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                    EZInstance.NumToWordVN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                    EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh
                if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                    GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                           EZInstance.NumToWordVN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                           EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
                // Use custom region of this document are number styles Viet Nam or Eng(US)
                if (GetStiReport().Dictionary.Variables.Contains("pv_AmountOfWord"))
                    GetStiReport()["pv_AmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
                if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                    GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh
            }

            // The currency written here is DefaultCurrency, not the voucher's CurrencyID.
            if (GetStiReport().Dictionary.Variables.Contains("pv_CurrencyID"))
                GetStiReport()["pv_CurrencyID"] = EZInstance.DefaultCurrency;

            // InvoiceTypePrinted 1 with a red invoice selected, on an actual print only: mark a
            // reprint if needed, compute the security characters and record the print.
            if (EZInstance.InvoiceTypePrinted == 1 && po_InvoiceLib.CheckRedInvoiceSelected && pb_Printed)
            {
                // The check runs before SaveInvoicePrinted below, so it reflects the state before
                // this print is recorded. A reprint appends report string 1019 when pv_Demo is
                // empty, and 1020 otherwise.
                if (GetStiReport().Dictionary.Variables.Contains("pv_DuplicateInvoice") && po_InvoiceLib.EZInvoiceMethod.CheckInvoicePrinted(po_MasterRow["TransactionID"]) != 0)
                    GetStiReport()["pv_Demo"] = string.Concat(GetStiReport()["pv_Demo"], (string.IsNullOrEmpty(((object)GetStiReport()["pv_Demo"]).ToString()) ? EZInstance.GetReportString(1019) : EZInstance.GetReportString(1020)));

                // Computed from payment method, date, id, object, customer tax code, LCAmount and
                // a copy of the details.
                if (GetStiReport().Dictionary.Variables.Contains("pv_SecurityCharacters"))
                    GetStiReport()["pv_SecurityCharacters"] = PublicClass.GetSecurityPrintedChars(po_MasterRow["PaymentMethodID"], po_MasterRow["TransactionDate"],
                    po_MasterRow["TransactionID"], po_MasterRow["ObjectID"], po_InvoiceLib.CustomerTaxcode, po_MasterRow["LCAmount"], po_DetailTable.Copy()); // Bill Notice

                // Recorded after the variables above are set and before DoPrint runs.
                po_InvoiceLib.EZInvoiceMethod.SaveInvoicePrinted(po_InvoiceLib.TransactionType, po_MasterRow["TransactionID"]);
            }
            else if (EZInstance.InvoiceTypePrinted == 2 && po_InvoiceLib.CheckRedInvoiceSelected)
            {
                // InvoiceTypePrinted 2 uses the security characters already held in po_InvoiceLib.
                if (GetStiReport().Dictionary.Variables.Contains("pv_SecurityCharacters"))
                    GetStiReport()["pv_SecurityCharacters"] = po_InvoiceLib.InvoiceSecurityCharacters.ToString();

                // A preview does not count as printed.
                if (pb_Printed)
                    po_InvoiceLib.EZInvoiceMethod.SaveInvoicePrinted(po_InvoiceLib.TransactionType, po_MasterRow["TransactionID"]);
            }

            // Bill Notice
            GetStiReport()["pv_InvoiceCertification"] = po_InvoiceLib.InvoiceCertifiedId.ToString();
            GetStiReport()["pv_InvoiceQRCodeData"] = po_InvoiceLib.InvoiceQRCodeData.ToString();
            GetStiReport()["pv_SignedPerson"] = po_InvoiceLib.SignedPersonName.ToString();
            GetStiReport()["pv_OriginalInvoiceCertification"] = po_InvoiceLib.OriginalCertifiedId.ToString();
            GetStiReport()["pv_OriginalInvoiceCertification2"] = po_InvoiceLib.OriginalCertifiedIdDescription.ToString();
            // Only a non-DBNull signed date is parsed. DateTime.Parse reads the ToString text with
            // the current culture.
            if (po_InvoiceLib.InvoiceSignedDate != DBNull.Value)
                GetStiReport()["pv_SignedDate"] = DateTime.Parse(po_InvoiceLib.InvoiceSignedDate.ToString());
            // RedInvoiceForm is stored in SetRedInvoiceParameters or SetReportParameters and must
            // not be null when the template declares this variable.
            if (GetStiReport().Dictionary.Variables.Contains("pv_SecurityCharactersCode"))
                GetStiReport()["pv_SecurityCharactersCode"] = po_InvoiceLib.RedInvoiceForm.ToString();
            // Each ..._Red variable is written only if declared, and its property must not be null
            // in that case.
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerName_Red"))
                GetStiReport()["pv_CustomerName_Red"] = po_InvoiceLib.CustomerCompanyName.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerContact_Red"))
                GetStiReport()["pv_CustomerContact_Red"] = po_InvoiceLib.CustomerContactName.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerAddress_Red"))
                GetStiReport()["pv_CustomerAddress_Red"] = po_InvoiceLib.CustomerCompanyAddress.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerPhone_Red"))
                GetStiReport()["pv_CustomerPhone_Red"] = po_InvoiceLib.CustomerPhoneNumber.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerFax_Red"))
                GetStiReport()["pv_CustomerFax_Red"] = po_InvoiceLib.CustomerFaxNumber.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerEmail_Red"))
                GetStiReport()["pv_CustomerEmail_Red"] = po_InvoiceLib.CustomerEmailAddress.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerTaxCode_Red"))
                GetStiReport()["pv_CustomerTaxCode_Red"] = po_InvoiceLib.CustomerTaxcode.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerPaymentMethod_Red"))
                GetStiReport()["pv_CustomerPaymentMethod_Red"] = po_InvoiceLib.CustomerPaymentMethod.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerBank_Account_Red"))
                GetStiReport()["pv_CustomerBank_Account_Red"] = po_InvoiceLib.CustomerBankAccount.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerBank_Name_Red"))
                GetStiReport()["pv_CustomerBank_Name_Red"] = po_InvoiceLib.CustomerBankName.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Contract_Number_Red"))
                GetStiReport()["pv_Contract_Number_Red"] = po_InvoiceLib.CustomerContractNumber.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Contract_Date_Red"))
            {
                // Dates are skipped when DBNull and otherwise passed as stored, without ToString.
                if (po_InvoiceLib.CustomerContractDate != DBNull.Value)
                    GetStiReport()["pv_Contract_Date_Red"] = po_InvoiceLib.CustomerContractDate;
            }
            if (GetStiReport().Dictionary.Variables.Contains("pv_Delivery_By_Red"))
                GetStiReport()["pv_Delivery_By_Red"] = po_InvoiceLib.CustomerDeliveryBy.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Port_Of_Loading_Red"))
                GetStiReport()["pv_Port_Of_Loading_Red"] = po_InvoiceLib.CustomerPortOfLoading.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Final_Destination_Red"))
                GetStiReport()["pv_Final_Destination_Red"] = po_InvoiceLib.CustomerFinalDestination.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Bill_Of_Lading_Number_Red"))
                GetStiReport()["pv_Bill_Of_Lading_Number_Red"] = po_InvoiceLib.CustomerBillOfLadingNumber.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Container_Number_Red"))
                GetStiReport()["pv_Container_Number_Red"] = po_InvoiceLib.CustomerContainerNumber.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Transport_Company_Red"))
                GetStiReport()["pv_Transport_Company_Red"] = po_InvoiceLib.CustomerTransportCompany.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Delivery_Content_Red"))
                GetStiReport()["pv_Delivery_Content_Red"] = po_InvoiceLib.CustomerDeliveryContent.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Discount_Content_Red"))
                GetStiReport()["pv_Discount_Content_Red"] = po_InvoiceLib.CustomerDiscountContent.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Invoice_Notice_Red"))
                GetStiReport()["pv_Invoice_Notice_Red"] = po_InvoiceLib.CustomerInvoiceNotice.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Additional_Reference_Date_Red"))
            {
                if (po_InvoiceLib.AdditionalReferenceDate != DBNull.Value)
                    GetStiReport()["pv_Additional_Reference_Date_Red"] = po_InvoiceLib.AdditionalReferenceDate;
            }
            if (GetStiReport().Dictionary.Variables.Contains("pv_Additional_Reference_Desc_Red"))
                GetStiReport()["pv_Additional_Reference_Desc_Red"] = po_InvoiceLib.AdditionalReferenceDesc.ToString();

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());
            GetStiReport().RegData("mahangGhiSo", journalTable);

            this.DoPrint(pb_Printed, po_Printer);
        }

        /// <summary>
        /// Export form of OnCTBHPrint. It differs in the red-invoice block: there is no pb_Printed
        /// flag, so exporting with a selected red invoice also records the invoice as printed.
        /// </summary>
        public AttachedFile OnCTBHExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return null;

            object totalDiscountFC = 0;
            object totalDiscount = 0;

            po_InvoiceLib.MakeCurrentAmount(true, po_MasterRow["TransactionDate"], po_MasterRow["TransactionID"], DBNull.Value, po_MasterRow["CurrencyID"], DBNull.Value, po_MasterRow["ExchangeRate"], po_MasterRow["ClassCode"].ToString(), po_DetailTable, ref totalDiscountFC, ref totalDiscount);

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            DataTable journalTable = po_InvoiceLib.JournalEntry(po_DetailTable, po_InvoiceLib.PrintedPrice, po_MasterRow["ClassCode"].ToString());
            string aDebitAcc = string.Empty;
            string aCreditAcc = string.Empty;
            string aAmounts = string.Empty;
            po_InvoiceLib.MakeTransList(ref aDebitAcc, ref aCreditAcc, ref aAmounts, journalTable);

            GetStiReport()["pv_DebitAcc"] = aDebitAcc; // Debit Account
            GetStiReport()["pv_CreditAcc"] = aCreditAcc; // Credit Account
            GetStiReport()["pv_Amounts"] = aAmounts; // Amounts
            GetStiReport()["pv_CtVATList"] = po_InvoiceLib.EZInvoiceMethod.CtVAT_So_Ct0_List(po_MasterRow["TransactionID"]);

            if (GetStiReport().Dictionary.Variables.Contains("pv_PrintDiscountTable"))
                GetStiReport()["pv_PrintDiscountTable"] = (decimal)totalDiscountFC;
            if (GetStiReport().Dictionary.Variables.Contains("pv_PrintDiscountTable2"))
                GetStiReport()["pv_PrintDiscountTable2"] = (decimal)totalDiscountFC + (decimal)po_MasterRow["InvoicePrintFCServiceAmount"];
            if (GetStiReport().Dictionary.Variables.Contains("pv_PrintDiscountTable3"))
                GetStiReport()["pv_PrintDiscountTable3"] = totalDiscount;

            if (po_InvoiceLib.PrintedPrice)
            {
                GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                    EZInstance.NumToWordVN((decimal)po_MasterRow["LCAmount"] - (po_MasterRow.Table.Columns.Contains("DiscountLCAmount") ? (decimal)po_MasterRow["DiscountLCAmount"] : 0), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals),
                                                    EZInstance.NumToWordEN((decimal)po_MasterRow["LCAmount"] - (po_MasterRow.Table.Columns.Contains("DiscountLCAmount") ? (decimal)po_MasterRow["DiscountLCAmount"] : 0), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals));

                if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                    GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                           EZInstance.NumToWordVN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                           EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
                if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                    GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN((decimal)po_MasterRow["LCAmount"] - (po_MasterRow.Table.Columns.Contains("DiscountLCAmount") ? (decimal)po_MasterRow["DiscountLCAmount"] : 0), EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
                if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord2"))
                    GetStiReport()["pv_FCAmountOfWord2"] = EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh
            }
            else
            {

                GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                    EZInstance.NumToWordVN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                    EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh

                if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                    GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                           EZInstance.NumToWordVN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                           EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
                // Use custom region of this document are number styles Viet Nam or Eng(US)
                if (GetStiReport().Dictionary.Variables.Contains("pv_AmountOfWord"))
                    GetStiReport()["pv_AmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
                if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                    GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh
            }

            if (GetStiReport().Dictionary.Variables.Contains("pv_CurrencyID"))
                GetStiReport()["pv_CurrencyID"] = EZInstance.DefaultCurrency;

            // The duplicate check, the security characters and SaveInvoicePrinted run on every
            // export with a selected red invoice and InvoiceTypePrinted 1.
            if (EZInstance.InvoiceTypePrinted == 1 && po_InvoiceLib.CheckRedInvoiceSelected)
            {
                if (GetStiReport().Dictionary.Variables.Contains("pv_DuplicateInvoice") && po_InvoiceLib.EZInvoiceMethod.CheckInvoicePrinted(po_MasterRow["TransactionID"]) != 0)
                    GetStiReport()["pv_Demo"] = string.Concat(GetStiReport()["pv_Demo"], (string.IsNullOrEmpty(((object)GetStiReport()["pv_Demo"]).ToString()) ? EZInstance.GetReportString(1019) : EZInstance.GetReportString(1020)));

                if (GetStiReport().Dictionary.Variables.Contains("pv_SecurityCharacters"))
                    GetStiReport()["pv_SecurityCharacters"] = PublicClass.GetSecurityPrintedChars(po_MasterRow["PaymentMethodID"], po_MasterRow["TransactionDate"],
                    po_MasterRow["TransactionID"], po_MasterRow["ObjectID"], po_InvoiceLib.CustomerTaxcode, po_MasterRow["LCAmount"], po_DetailTable.Copy()); // Bill Notice

                po_InvoiceLib.EZInvoiceMethod.SaveInvoicePrinted(po_InvoiceLib.TransactionType, po_MasterRow["TransactionID"]);
            }
            else if (EZInstance.InvoiceTypePrinted == 2 && po_InvoiceLib.CheckRedInvoiceSelected)
            {
                if (GetStiReport().Dictionary.Variables.Contains("pv_SecurityCharacters"))
                    GetStiReport()["pv_SecurityCharacters"] = po_InvoiceLib.InvoiceSecurityCharacters.ToString();

                // Unlike the print path, type 2 records the invoice as printed unconditionally
                // here.
                po_InvoiceLib.EZInvoiceMethod.SaveInvoicePrinted(po_InvoiceLib.TransactionType, po_MasterRow["TransactionID"]);
            }

            // Bill Notice
            GetStiReport()["pv_InvoiceCertification"] = po_InvoiceLib.InvoiceCertifiedId.ToString();
            GetStiReport()["pv_InvoiceQRCodeData"] = po_InvoiceLib.InvoiceQRCodeData.ToString();
            GetStiReport()["pv_SignedPerson"] = po_InvoiceLib.SignedPersonName.ToString();
            GetStiReport()["pv_OriginalInvoiceCertification"] = po_InvoiceLib.OriginalCertifiedId.ToString();
            GetStiReport()["pv_OriginalInvoiceCertification2"] = po_InvoiceLib.OriginalCertifiedIdDescription.ToString();
            if (po_InvoiceLib.InvoiceSignedDate != DBNull.Value)
                GetStiReport()["pv_SignedDate"] = DateTime.Parse(po_InvoiceLib.InvoiceSignedDate.ToString());
            if (GetStiReport().Dictionary.Variables.Contains("pv_SecurityCharactersCode"))
                GetStiReport()["pv_SecurityCharactersCode"] = po_InvoiceLib.RedInvoiceForm.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerName_Red"))
                GetStiReport()["pv_CustomerName_Red"] = po_InvoiceLib.CustomerCompanyName.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerContact_Red"))
                GetStiReport()["pv_CustomerContact_Red"] = po_InvoiceLib.CustomerContactName.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerAddress_Red"))
                GetStiReport()["pv_CustomerAddress_Red"] = po_InvoiceLib.CustomerCompanyAddress.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerPhone_Red"))
                GetStiReport()["pv_CustomerPhone_Red"] = po_InvoiceLib.CustomerPhoneNumber.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerFax_Red"))
                GetStiReport()["pv_CustomerFax_Red"] = po_InvoiceLib.CustomerFaxNumber.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerEmail_Red"))
                GetStiReport()["pv_CustomerEmail_Red"] = po_InvoiceLib.CustomerEmailAddress.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerTaxCode_Red"))
                GetStiReport()["pv_CustomerTaxCode_Red"] = po_InvoiceLib.CustomerTaxcode.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerPaymentMethod_Red"))
                GetStiReport()["pv_CustomerPaymentMethod_Red"] = po_InvoiceLib.CustomerPaymentMethod.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerBank_Account_Red"))
                GetStiReport()["pv_CustomerBank_Account_Red"] = po_InvoiceLib.CustomerBankAccount.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_CustomerBank_Name_Red"))
                GetStiReport()["pv_CustomerBank_Name_Red"] = po_InvoiceLib.CustomerBankName.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Contract_Number_Red"))
                GetStiReport()["pv_Contract_Number_Red"] = po_InvoiceLib.CustomerContractNumber.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Contract_Date_Red"))
            {
                if (po_InvoiceLib.CustomerContractDate != DBNull.Value)
                    GetStiReport()["pv_Contract_Date_Red"] = po_InvoiceLib.CustomerContractDate;
            }
            if (GetStiReport().Dictionary.Variables.Contains("pv_Delivery_By_Red"))
                GetStiReport()["pv_Delivery_By_Red"] = po_InvoiceLib.CustomerDeliveryBy.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Port_Of_Loading_Red"))
                GetStiReport()["pv_Port_Of_Loading_Red"] = po_InvoiceLib.CustomerPortOfLoading.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Final_Destination_Red"))
                GetStiReport()["pv_Final_Destination_Red"] = po_InvoiceLib.CustomerFinalDestination.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Bill_Of_Lading_Number_Red"))
                GetStiReport()["pv_Bill_Of_Lading_Number_Red"] = po_InvoiceLib.CustomerBillOfLadingNumber.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Container_Number_Red"))
                GetStiReport()["pv_Container_Number_Red"] = po_InvoiceLib.CustomerContainerNumber.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Transport_Company_Red"))
                GetStiReport()["pv_Transport_Company_Red"] = po_InvoiceLib.CustomerTransportCompany.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Delivery_Content_Red"))
                GetStiReport()["pv_Delivery_Content_Red"] = po_InvoiceLib.CustomerDeliveryContent.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Discount_Content_Red"))
                GetStiReport()["pv_Discount_Content_Red"] = po_InvoiceLib.CustomerDiscountContent.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Invoice_Notice_Red"))
                GetStiReport()["pv_Invoice_Notice_Red"] = po_InvoiceLib.CustomerInvoiceNotice.ToString();
            if (GetStiReport().Dictionary.Variables.Contains("pv_Additional_Reference_Date_Red"))
            {
                if (po_InvoiceLib.AdditionalReferenceDate != DBNull.Value)
                    GetStiReport()["pv_Additional_Reference_Date_Red"] = po_InvoiceLib.AdditionalReferenceDate;
            }
            if (GetStiReport().Dictionary.Variables.Contains("pv_Additional_Reference_Desc_Red"))
                GetStiReport()["pv_Additional_Reference_Desc_Red"] = po_InvoiceLib.AdditionalReferenceDesc.ToString();

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());
            GetStiReport().RegData("mahangGhiSo", journalTable);

            return this.GetFileData();
        }

        /// <summary>
        /// Only company variables and the two tables; no amounts are spelled out.
        /// </summary>
        public void OnCTSXPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib,
                                        DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());

            this.DoPrint(pb_Printed, po_Printer);
        }

        public AttachedFile OnCTSXExport(EZInvoiceLib po_InvoiceLib,
                               DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return null;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());

            return this.GetFileData();
        }

        /// <summary>
        /// Spells only LCAmount: in combined form, and in English in pv_FCAmountOfWord when that is
        /// declared.
        /// </summary>
        public void OnCTTPPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib,
                                        DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());

            this.DoPrint(pb_Printed, po_Printer);
        }

        /// <summary>
        /// Export form of OnCTTPPrint, with the same LCAmount-only words.
        /// </summary>
        public AttachedFile OnCTTPExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return null;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());

            return this.GetFileData();
        }

        /// <summary>
        /// Template and tables only, as in OnCTSXPrint.
        /// </summary>
        public void OnCTKHOPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib,
                                        DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());

            this.DoPrint(pb_Printed, po_Printer);
        }

        public AttachedFile OnCTKHOExport(EZInvoiceLib po_InvoiceLib,
                               DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return null;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahang", po_DetailTable.Copy());

            return this.GetFileData();
        }

        /// <summary>
        /// Same flow as OnBarcodeInvoicePrint but without any amounts in words. It always prints
        /// and never previews. With LotNumberCtrl on, detail rows are merged by sender, lot number
        /// and package quantity.
        /// </summary>
        public void OnBarcodeOutInventoryPrint(EZInvoiceLib po_InvoiceLib,
                                       DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;
            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            if (!EZInstance.LotNumberCtrl)
            {
                GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
                GetStiReport().RegData("mahang", po_DetailTable.Copy());
            }
            else
            {
                GetStiReport().RegData("mahang2", po_MasterRow.Table.Copy());
                GetStiReport().RegData("mahang", this.ZoomDetailTableWithMergedLotNumberOutInventory(po_DetailTable));
            }

            this.DoPrint(true, null);
        }

        /// <summary>
        /// Like ZoomDetailTableWithMergedLotNumber, but grouped also by Lotnumber and summing only
        /// Amount; there is no Coefficient column. Example: (S1, L1, 10, Amount 3), (S1, L1, 10, 2)
        /// and (S1, L2, 10, 4) give (S1, L1, 10, 5) and (S1, L2, 10, 4).
        /// </summary>
        private DataTable ZoomDetailTableWithMergedLotNumberOutInventory(DataTable po_DetailTable)
        {
            DataTable pv_NewTable = new DataTable();
            pv_NewTable.Columns.Add(new DataColumn("SenderName", typeof(string)));
            pv_NewTable.Columns.Add(new DataColumn("PieceCode2", typeof(string)));
            pv_NewTable.Columns.Add(new DataColumn("InventoryName2", typeof(string)));
            pv_NewTable.Columns.Add(new DataColumn("Amount", typeof(decimal)));
            pv_NewTable.Columns.Add(new DataColumn("PackageQuantity", typeof(decimal)));
            pv_NewTable.Columns.Add(new DataColumn("CreatDate", typeof(string)));
            pv_NewTable.Columns.Add(new DataColumn("CreatBy", typeof(string)));
            pv_NewTable.Columns.Add(new DataColumn("Lotnumber", typeof(string)));

            // Three-column key. Key columns reject DBNull, so each detail row needs all three
            // values.
            pv_NewTable.PrimaryKey = new DataColumn[] { pv_NewTable.Columns["SenderName"], pv_NewTable.Columns["Lotnumber"], pv_NewTable.Columns["PackageQuantity"] };

            DataRow pv_Master;
            object[] pv_Keys;
            foreach (DataRow pv_DetailRow in po_DetailTable.Rows)
            {
                pv_Keys = new object[3];
                pv_Keys[0] = pv_DetailRow["SenderName"];
                pv_Keys[1] = pv_DetailRow["Lotnumber"];
                pv_Keys[2] = pv_DetailRow["PackageQuantity"];

                pv_Master = pv_NewTable.Rows.Find(pv_Keys);
                if (pv_Master == null)
                {
                    pv_Master = pv_NewTable.NewRow();

                    pv_Master["SenderName"] = pv_DetailRow["SenderName"];
                    pv_Master["PieceCode2"] = pv_DetailRow["PieceCode2"];
                    pv_Master["InventoryName2"] = pv_DetailRow["InventoryName2"];
                    pv_Master["CreatDate"] = pv_DetailRow["CreatDate"];
                    pv_Master["CreatBy"] = pv_DetailRow["CreatBy"];
                    pv_Master["Lotnumber"] = pv_DetailRow["Lotnumber"];
                    pv_Master["PackageQuantity"] = pv_DetailRow["PackageQuantity"];

                    pv_Master["Amount"] = 0;
                }

                // Amount must be a decimal in every detail row for this cast.
                pv_Master["Amount"] = (decimal)pv_Master["Amount"] + (decimal)pv_DetailRow["Amount"];

                if (pv_Master.RowState == DataRowState.Detached)
                    pv_NewTable.Rows.Add(pv_Master);
            }

            return pv_NewTable;
        }

        /// <summary>
        /// Prints from the master table alone. The amount in words is TotalTaxCurAmount plus
        /// TotalTaxCur; for example, 1000 + 100 gives 1100.
        /// </summary>
        public void OnCTVATPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib,
                                        DataRow po_MasterRow)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN((decimal)po_MasterRow["TotalTaxCurAmount"] + (decimal)po_MasterRow["TotalTaxCur"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                EZInstance.NumToWordEN((decimal)po_MasterRow["TotalTaxCurAmount"] + (decimal)po_MasterRow["TotalTaxCur"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN((decimal)po_MasterRow["TotalTaxCurAmount"] + (decimal)po_MasterRow["TotalTaxCur"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh

            // The master table is registered directly, without a copy and with no explicit name,
            // unlike the other methods.
            GetStiReport().RegData(po_MasterRow.Table);
            this.DoPrint(pb_Printed, po_Printer);
        }

        /// <summary>
        /// Journal strings are built before LoadStiReport, with PrintedPrice passed as false. The
        /// journal table only feeds those three strings.
        /// </summary>
        public void OnCTNBPrint(bool pb_Printed, PrinterSettings po_Printer, EZInvoiceLib po_InvoiceLib,
                                        DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return;

            DataTable pv_JournalTable = po_InvoiceLib.JournalEntry(po_DetailTable, false, "DL");
            string aDebitAcc = string.Empty;
            string aCreditAcc = string.Empty;
            string aAmounts = string.Empty;
            po_InvoiceLib.MakeTransList(ref aDebitAcc, ref aCreditAcc, ref aAmounts, pv_JournalTable);

            // The strings computed above survive the load because they are held in locals and
            // written afterwards.
            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh

            GetStiReport()["pv_DebitAcc"] = aDebitAcc; // Debit Account
            GetStiReport()["pv_CreditAcc"] = aCreditAcc; // Credit Account
            GetStiReport()["pv_Amounts"] = aAmounts; // Amounts

            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                       EZInstance.NumToWordVN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                       EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord2"))
                GetStiReport()["pv_FCAmountOfWord2"] = EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            // The template reads the master copy as "mayin" and the unchanged detail copy as
            // "mahangGhiSo".
            GetStiReport().RegData("mayin", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahangGhiSo", po_DetailTable.Copy());

            this.DoPrint(pb_Printed, po_Printer);
        }

        /// <summary>
        /// Export form of OnCTNBPrint, with the same journal and data layout.
        /// </summary>
        public AttachedFile OnCTNBExport(EZInvoiceLib po_InvoiceLib, DataRow po_MasterRow, DataTable po_DetailTable)
        {
            if (string.IsNullOrEmpty(po_InvoiceLib.ReportFileName) || !po_InvoiceLib.AllowViewInvoice || !System.IO.File.Exists(EZInstance.UserReportPath + po_InvoiceLib.ReportFileName + ".mrt"))
                return null;

            DataTable pv_JournalTable = po_InvoiceLib.JournalEntry(po_DetailTable, false, "DL");
            string aDebitAcc = string.Empty;
            string aCreditAcc = string.Empty;
            string aAmounts = string.Empty;
            po_InvoiceLib.MakeTransList(ref aDebitAcc, ref aCreditAcc, ref aAmounts, pv_JournalTable);

            LoadStiReport(po_InvoiceLib.ReportFileName, EZInstance.MergeReportString(po_InvoiceLib.InvoiceTitle, po_InvoiceLib.EnglishInvoiceTitle), po_InvoiceLib.InvoiceSerial);

            GetStiReport()["pv_AmountOfWord"] = EZInstance.MergeReportString(true,
                                                EZInstance.NumToWordVN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals), // tien viet
                                                EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals)); // tien anh

            GetStiReport()["pv_DebitAcc"] = aDebitAcc; // Debit Account
            GetStiReport()["pv_CreditAcc"] = aCreditAcc; // Credit Account
            GetStiReport()["pv_Amounts"] = aAmounts; // Amounts

            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord3"))
                GetStiReport()["pv_FCAmountOfWord3"] = EZInstance.MergeReportString(true,
                                                       EZInstance.NumToWordVN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals), // ngoai te viet   
                                                       EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals)); // ngoai te anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord"))
                GetStiReport()["pv_FCAmountOfWord"] = EZInstance.NumToWordEN(po_MasterRow["LCAmount"], EZInstance.DefaultCurrency, EZInstance.LCAmountDecimals); // Tien anh
            if (GetStiReport().Dictionary.Variables.Contains("pv_FCAmountOfWord2"))
                GetStiReport()["pv_FCAmountOfWord2"] = EZInstance.NumToWordEN(po_MasterRow["FCAmount3"], po_MasterRow["CurrencyID"], EZInstance.FCAmountDecimals); // NT Anh

            GetStiReport().RegData("mayin", po_MasterRow.Table.Copy());
            GetStiReport().RegData("mahangGhiSo", po_DetailTable.Copy());

            return this.GetFileData();
        }
        #endregion
    }
}
