/*
 * Holds the invoice document's header values, the current user's invoice permissions, the e-mail
 * and SMS send settings, and builds journal-entry tables from invoice line data. Most header
 * values are untyped objects that start as DBNull and are hidden from the designer, so callers set
 * and read them in code. ApplyUserRights fills the eight permission flags from the current user
 * and InvoiceCode, so it must run after InvoiceCode is known. JournalEntry creates a six-column
 * table keyed on two columns and hands it to one of three aggregators. It then fills two
 * descriptive columns from a lookup and returns the table with a sorted default view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using System.ComponentModel;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using RALNOBEX.Invoices;
using RALNOBEX;
using Stimulsoft.Report;
using System.Linq;
using Stimulsoft.Report.Dialogs;

namespace RALNOBEX.Invoices
{
    public partial class EZInvoiceLib
    {
        // Backing fields of the properties below; the object-typed values start as DBNull.
        private object myOwnerProvinceOrCity = DBNull.Value, customerCompanyName = DBNull.Value, customerBankAccount = DBNull.Value, customerBankName = DBNull.Value, customerBranchOfBank = DBNull.Value, customerProvinceOrCity = DBNull.Value, customerIdentityNumber = DBNull.Value, customerDateOfIssue = DBNull.Value, customerPlaceOfIssue = DBNull.Value, customerContactName = DBNull.Value, customerCompanyAddress = DBNull.Value, customerPhoneNumber = DBNull.Value, customerFaxNumber = DBNull.Value, customerEmailAddress = DBNull.Value, customerTaxcode = DBNull.Value, customerCitizenId = DBNull.Value, customerMaNsach = DBNull.Value, customerHoChieu = DBNull.Value, customerPaymentMethod = DBNull.Value, customerContractNumber = DBNull.Value, customerContractDate = DBNull.Value, customerDeliveryBy = DBNull.Value, customerPortOfLoading = DBNull.Value, customerFinalDestination = DBNull.Value, customerBillOfLadingNumber = DBNull.Value, customerContainerNumber = DBNull.Value, customerTransportCompany = DBNull.Value, customerDeliveryContent = DBNull.Value, customerDiscountContent = DBNull.Value, customerInvoiceNotice = DBNull.Value, originalCertifiedIdDescription = DBNull.Value, originalCertifiedId = DBNull.Value, originalInvoiceKey = DBNull.Value, originalInvoiceDate = DBNull.Value, originalInvoiceNumber = DBNull.Value, originalInvoiceForm = DBNull.Value, originalInvoiceSeries = DBNull.Value, masterInvoicePosted = DBNull.Value, can = DBNull.Value, additionalReferenceDate = DBNull.Value, cap = DBNull.Value, additionalReferenceNote = DBNull.Value, additionalReferenceFile = DBNull.Value, redIssueCode = DBNull.Value, redInvoiceCode = DBNull.Value, redInvoiceName = DBNull.Value, redInvoiceForm = DBNull.Value, taxOfficeCode = DBNull.Value, taxOfficeName = DBNull.Value, tvanCode = DBNull.Value, signedPersonName = DBNull.Value, invoiceSignedDate = DBNull.Value, invoiceCertifiedId = DBNull.Value, invoiceQRCodeData = DBNull.Value, invoiceSecurityCharacters = DBNull.Value;
        /// <summary>
        /// Plain bools start false, so every permission below stays denied until ApplyUserRights
        /// assigns them. CheckRedInvoiceSelected and the two EZ flags also start false.
        /// </summary>
        private bool checkRedInvoiceSelected, allowAddInvoice, allowEditInvoice, allowDeleteInvoice, allowViewInvoice, allowPostInvoice, allowLockInvoice, allowViewPrice, allowEditPrice, ezMailWithSignature, ezSendSms;
        /// <summary>
        /// Null until a caller assigns a list; readers of EZMailAttachedFiles must allow for null.
        /// </summary>
        private List<AttachedFile> ezMailAttachedFiles;
        /// <summary>
        /// These strings start null, not empty, until assigned.
        /// </summary>
        private string ezMailSubject, ezMailBody, ezMailAddresses, ezSmsMobiles;
        #region Start Provider
        /// <summary>
        /// BrowsableAttribute(false) hides the property from a designer property grid; it can still
        /// be read and set in code.
        /// </summary>
        [BrowsableAttribute(false)]
        public object MyOwnerProvinceOrCity { get { return myOwnerProvinceOrCity; } set { myOwnerProvinceOrCity = value; } }
        #endregion
        //Hien thi thong tin khach hang duoc nhap tu tronh 
        #region Start Buyer
        [BrowsableAttribute(false)]
        public object CustomerCompanyName { get { return customerCompanyName; } set { customerCompanyName = value; } }
        [BrowsableAttribute(false)]
        public object CustomerBankAccount { get { return customerBankAccount; } set { customerBankAccount = value; } }
        [BrowsableAttribute(false)]
        public object CustomerBankName { get { return customerBankName; } set { customerBankName = value; } }
        [BrowsableAttribute(false)]
        public object CustomerBranchOfBank { get { return customerBranchOfBank; } set { customerBranchOfBank = value; } }
        [BrowsableAttribute(false)]
        public object CustomerProvinceOrCity { get { return customerProvinceOrCity; } set { customerProvinceOrCity = value; } }
        [BrowsableAttribute(false)]
        public object CustomerIdentityNumber { get { return customerIdentityNumber; } set { customerIdentityNumber = value; } }
        [BrowsableAttribute(false)]
        public object CustomerDateOfIssue { get { return customerDateOfIssue; } set { customerDateOfIssue = value; } }
        [BrowsableAttribute(false)]
        public object CustomerPlaceOfIssue { get { return customerPlaceOfIssue; } set { customerPlaceOfIssue = value; } }
        [BrowsableAttribute(false)]
        public object CustomerContactName { get { return customerContactName; } set { customerContactName = value; } }
        [BrowsableAttribute(false)]
        public object CustomerCompanyAddress { get { return customerCompanyAddress; } set { customerCompanyAddress = value; } }
        [BrowsableAttribute(false)]
        public object CustomerPhoneNumber { get { return customerPhoneNumber; } set { customerPhoneNumber = value; } }
        [BrowsableAttribute(false)]
        public object CustomerFaxNumber { get { return customerFaxNumber; } set { customerFaxNumber = value; } }
        [BrowsableAttribute(false)]
        public object CustomerEmailAddress { get { return customerEmailAddress; } set { customerEmailAddress = value; } }
        [BrowsableAttribute(false)]
        public object CustomerTaxcode { get { return customerTaxcode; } set { customerTaxcode = value; } }
        /// <summary>
        /// Unlike its neighbours, this property name does not match its backing field
        /// customerCitizenId, so a search by one name will not find the other.
        /// </summary>
        [BrowsableAttribute(false)]
        public object CustomerCC_C_Dan { get { return customerCitizenId; } set { customerCitizenId = value; } }
        [BrowsableAttribute(false)]
        public object CustomerMa_Nsach { get { return customerMaNsach; } set { customerMaNsach = value; } }
        [BrowsableAttribute(false)]
        public object CustomerHo_Chieu { get { return customerHoChieu; } set { customerHoChieu = value; } }
        #endregion
        //Hien thi thong tin khach hang duoc cap nhat theo hoa don
        #region Start Invoice
        [BrowsableAttribute(false)]
        public object CustomerPaymentMethod { get { return customerPaymentMethod; } set { customerPaymentMethod = value; } }
        [BrowsableAttribute(false)]
        public object CustomerContractNumber { get { return customerContractNumber; } set { customerContractNumber = value; } }
        [BrowsableAttribute(false)]
        public object CustomerContractDate { get { return customerContractDate; } set { customerContractDate = value; } }
        [BrowsableAttribute(false)]
        public object CustomerDeliveryBy { get { return customerDeliveryBy; } set { customerDeliveryBy = value; } }
        [BrowsableAttribute(false)]
        public object CustomerPortOfLoading { get { return customerPortOfLoading; } set { customerPortOfLoading = value; } }
        [BrowsableAttribute(false)]
        public object CustomerFinalDestination { get { return customerFinalDestination; } set { customerFinalDestination = value; } }
        [BrowsableAttribute(false)]
        public object CustomerBillOfLadingNumber { get { return customerBillOfLadingNumber; } set { customerBillOfLadingNumber = value; } }
        [BrowsableAttribute(false)]
        public object CustomerContainerNumber { get { return customerContainerNumber; } set { customerContainerNumber = value; } }
        [BrowsableAttribute(false)]
        public object CustomerTransportCompany { get { return customerTransportCompany; } set { customerTransportCompany = value; } }
        [BrowsableAttribute(false)]
        public object CustomerDeliveryContent { get { return customerDeliveryContent; } set { customerDeliveryContent = value; } }
        [BrowsableAttribute(false)]
        public object CustomerDiscountContent { get { return customerDiscountContent; } set { customerDiscountContent = value; } }
        [BrowsableAttribute(false)]
        public object CustomerInvoiceNotice { get { return customerInvoiceNotice; } set { customerInvoiceNotice = value; } }
        #endregion
        [BrowsableAttribute(false)]
        public object OriginalCertifiedIdDescription { get { return originalCertifiedIdDescription; } set { originalCertifiedIdDescription = value; } }
        [BrowsableAttribute(false)]
        public object OriginalCertifiedId { get { return originalCertifiedId; } set { originalCertifiedId = value; } }
        [BrowsableAttribute(false)]
        public object OriginalInvoiceKey { get { return originalInvoiceKey; } set { originalInvoiceKey = value; } }
        [BrowsableAttribute(false)]
        public object OriginalInvoiceDate { get { return originalInvoiceDate; } set { originalInvoiceDate = value; } }
        [BrowsableAttribute(false)]
        public object OriginalInvoiceNumber { get { return originalInvoiceNumber; } set { originalInvoiceNumber = value; } }
        [BrowsableAttribute(false)]
        public object OriginalInvoiceForm { get { return originalInvoiceForm; } set { originalInvoiceForm = value; } }
        [BrowsableAttribute(false)]
        public object OriginalInvoiceSeries { get { return originalInvoiceSeries; } set { originalInvoiceSeries = value; } }
        [BrowsableAttribute(false)]
        public object MasterInvoicePosted { get { return masterInvoicePosted; } set { masterInvoicePosted = value; } }
        //Dien hoa don dieu chinh va giai thich
        [BrowsableAttribute(false)]
        public object InvoiceAdjustmentType { get { return can; } set { can = value; } }
        [BrowsableAttribute(false)]
        public object AdditionalReferenceDate { get { return additionalReferenceDate; } set { additionalReferenceDate = value; } }
        /// <summary>
        /// AdditionalReferenceDesc stores its value in the field cap, and InvoiceAdjustmentType
        /// just above uses the field can; neither field name follows the property.
        /// </summary>
        [BrowsableAttribute(false)]
        public object AdditionalReferenceDesc { get { return cap; } set { cap = value; } }
        [BrowsableAttribute(false)]
        public object AdditionalReferenceNote { get { return additionalReferenceNote; } set { additionalReferenceNote = value; } }
        [BrowsableAttribute(false)]
        public object AdditionalReferenceFile { get { return additionalReferenceFile; } set { additionalReferenceFile = value; } }
        #region Start Red Invoice
        /// <summary>
        /// This flag is a plain bool that defaults to false, unlike the DBNull-initialised red
        /// invoice values that follow.
        /// </summary>
        [BrowsableAttribute(false)]
        public bool CheckRedInvoiceSelected { get { return checkRedInvoiceSelected; } set { checkRedInvoiceSelected = value; } }

        [BrowsableAttribute(false)]
        public object RedIssueCode { get { return redIssueCode; } set { redIssueCode = value; } }
        [BrowsableAttribute(false)]
        public object RedInvoiceCode { get { return redInvoiceCode; } set { redInvoiceCode = value; } }
        [BrowsableAttribute(false)]
        public object RedInvoiceName { get { return redInvoiceName; } set { redInvoiceName = value; } }
        [BrowsableAttribute(false)]
        public object RedInvoiceForm { get { return redInvoiceForm; } set { redInvoiceForm = value; } }
        [BrowsableAttribute(false)]
        public object TaxOfficeCode { get { return taxOfficeCode; } set { taxOfficeCode = value; } }
        [BrowsableAttribute(false)]
        public object TaxOfficeName { get { return taxOfficeName; } set { taxOfficeName = value; } }
        [BrowsableAttribute(false)]
        public object TVANCode { get { return tvanCode; } set { tvanCode = value; } }
        [BrowsableAttribute(false)]
        public object SignedPersonName { get { return signedPersonName; } set { signedPersonName = value; } }
        [BrowsableAttribute(false)]
        public object InvoiceSignedDate { get { return invoiceSignedDate; } set { invoiceSignedDate = value; } }
        [BrowsableAttribute(false)]
        public object InvoiceCertifiedId { get { return invoiceCertifiedId; } set { invoiceCertifiedId = value; } }
        [BrowsableAttribute(false)]
        public object InvoiceQRCodeData { get { return invoiceQRCodeData; } set { invoiceQRCodeData = value; } }
        [BrowsableAttribute(false)]
        public object InvoiceSecurityCharacters { get { return invoiceSecurityCharacters; } set { invoiceSecurityCharacters = value; } }
        #endregion
        /// <summary>
        /// DefaultValueAttribute(false) only tells the designer which value counts as default for
        /// reset and serialization; the field is false because a C# bool defaults to false.
        /// </summary>
        [CategoryAttribute("User's defined properties")]
        [Description("Allow this user add new invoice.")]
        [DefaultValueAttribute(false)]
        public bool AllowAddInvoice { get { return allowAddInvoice; } set { allowAddInvoice = value; } }
        [CategoryAttribute("User's defined properties")]
        [Description("Allow this user edit current invoice.")]
        [DefaultValueAttribute(false)]
        public bool AllowEditInvoice { get { return allowEditInvoice; } set { allowEditInvoice = value; } }
        [CategoryAttribute("User's defined properties")]
        [Description("Allow this user delete current invoice.")]
        [DefaultValueAttribute(false)]
        public bool AllowDeleteInvoice { get { return allowDeleteInvoice; } set { allowDeleteInvoice = value; } }
        [CategoryAttribute("User's defined properties")]
        [Description("Allow this user view current invoice.")]
        [DefaultValueAttribute(false)]
        public bool AllowViewInvoice { get { return allowViewInvoice; } set { allowViewInvoice = value; } }
        [CategoryAttribute("User's defined properties")]
        [Description("Allow this user post selected invoices.")]
        [DefaultValueAttribute(false)]
        public bool AllowPostInvoice { get { return allowPostInvoice; } set { allowPostInvoice = value; } }
        [CategoryAttribute("User's defined properties")]
        [Description("Allow this user lock current invoices.")]
        [DefaultValueAttribute(false)]
        public bool AllowLockInvoice { get { return allowLockInvoice; } set { allowLockInvoice = value; } }
        [CategoryAttribute("User's defined properties")]
        [Description("Allow this user views the price.")]
        [DefaultValueAttribute(false)]
        public bool AllowViewPrice { get { return allowViewPrice; } set { allowViewPrice = value; } }
        [CategoryAttribute("User's defined properties")]
        [Description("Allow this user edits the price.")]
        [DefaultValueAttribute(false)]
        public bool AllowEditPrice { get { return allowEditPrice; } set { allowEditPrice = value; } }
        /// <summary>
        /// Sets the eight Allow flags together, using permission numbers 1 to 8 in the order add,
        /// edit, delete, view, post, lock, view price and edit price. Reads InvoiceCode, so the
        /// code must be set before this runs.
        /// </summary>
        internal void ApplyUserRights()
        {
            // Any UserType other than 0 grants the right outright. For UserType 0, CheckUserRights
            // is called with the user name, a fixed key string, InvoiceCode and the permission
            // number, so a restricted user costs eight separate checks.
            AllowAddInvoice = (EZInstance.UserType != 0 ? true : NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-1796316291).ToString(), InvoiceCode, 1));
            AllowEditInvoice = (EZInstance.UserType != 0 ? true : NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-1796316291).ToString(), InvoiceCode, 2));
            AllowDeleteInvoice = (EZInstance.UserType != 0 ? true : NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-1796316291).ToString(), InvoiceCode, 3));
            AllowViewInvoice = (EZInstance.UserType != 0 ? true : NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-1796316291).ToString(), InvoiceCode, 4));
            AllowPostInvoice = (EZInstance.UserType != 0 ? true : NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-1796316291).ToString(), InvoiceCode, 5));
            AllowLockInvoice = (EZInstance.UserType != 0 ? true : NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-1796316291).ToString(), InvoiceCode, 6));
            AllowViewPrice = (EZInstance.UserType != 0 ? true : NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-1796316291).ToString(), InvoiceCode, 7));
            // Permission 8 governs price editing and is checked independently of permission 7, so
            // the result can allow editing prices without allowing viewing them.
            AllowEditPrice = (EZInstance.UserType != 0 ? true : NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-1796316291).ToString(), InvoiceCode, 8));
        }

        #region Start Invoice properties for email and sms

        public List<AttachedFile> EZMailAttachedFiles { get { return ezMailAttachedFiles; } set { ezMailAttachedFiles = value; } }
        public string EZMailSubject { get { return ezMailSubject; } set { ezMailSubject = value; } }
        public string EZMailBody { get { return ezMailBody; } set { ezMailBody = value; } }
        public string EZMailAddresses { get { return ezMailAddresses; } set { ezMailAddresses = value; } }
        public bool EZMailWithSignature { get { return ezMailWithSignature; } set { ezMailWithSignature = value; } }

        public bool EZSendSms { get { return ezSendSms; } set { ezSendSms = value; } }
        public string EZSmsMobiles { get { return ezSmsMobiles; } set { ezSmsMobiles = value; } }

        #endregion Start Invoice properties for email and sms

        //Thuc thi nhat ky 
        public System.Data.DataTable JournalEntry(System.Data.DataTable po_Table, bool outputPrice, string ps_Loai_Ck)
        {
            // Builds the result schema first and passes it, still empty, to whichever aggregator
            // matches the shape of po_Table. The returned table is then enriched row by row.
            DataColumn col;
            DataTable dtbJournalEntry = new DataTable();
            // The Int32 first column holds the entry type; SummarizeRowsByType writes 1 or 2 into
            // it.
            col = new DataColumn(StringDecryptor.Get(-1796315767).ToString(), typeof(Int32));
            dtbJournalEntry.Columns.Add(col);
            // This string column holds the key of each entry, copied from the matching source
            // column, and is used as the lookup value later.
            col = new DataColumn(StringDecryptor.Get(-1796315715).ToString(), typeof(string));
            dtbJournalEntry.Columns.Add(col);
            // This column and the next stay DBNull unless the later lookup finds a row for the
            // entry's key.
            col = new DataColumn(StringDecryptor.Get(-1796316299).ToString(), typeof(string));
            dtbJournalEntry.Columns.Add(col);
            col = new DataColumn(StringDecryptor.Get(-1796316314).ToString(), typeof(string));
            dtbJournalEntry.Columns.Add(col);
            // Amount column that the aggregators add into; SummarizeRowsByType starts each new
            // entry at 0 before adding.
            col = new DataColumn(StringDecryptor.Get(-1796316391).ToString(), typeof(decimal));
            dtbJournalEntry.Columns.Add(col);
            // SummarizeRowsByType never writes this second decimal column, so on that path it
            // stays DBNull.
            col = new DataColumn(StringDecryptor.Get(-1796315293).ToString(), typeof(decimal));
            dtbJournalEntry.Columns.Add(col);
            // The composite key of type plus key column lets the aggregators call Rows.Find to
            // merge into an existing entry; Find on a table without a primary key throws
            // MissingPrimaryKeyException.
            dtbJournalEntry.PrimaryKey = new DataColumn[2] { dtbJournalEntry.Columns[StringDecryptor.Get(-1796315767)], dtbJournalEntry.Columns[StringDecryptor.Get(-1796315715)] };
            // A source that already has the key column is summarized directly. Otherwise
            // outputPrice or the presence of another column selects BuildAccountTotals, which also
            // receives ps_Loai_Ck, and all remaining cases use BuildSimpleAccountTotals.
            if (po_Table.Columns.Contains(StringDecryptor.Get(-1796315715)))
            {
                dtbJournalEntry = SummarizeRowsByType(po_Table, dtbJournalEntry);
            }
            else if (outputPrice || po_Table.Columns.Contains(StringDecryptor.Get(-1796316404)))
            {
                dtbJournalEntry = BuildAccountTotals(po_Table, dtbJournalEntry, ps_Loai_Ck);
            }
            else
            {
                dtbJournalEntry = BuildSimpleAccountTotals(po_Table, dtbJournalEntry);
            }
            // The loop only assigns values in existing rows and adds none, so enumerating Rows
            // while editing is allowed here.
            foreach (DataRow rowJournalEntry in dtbJournalEntry.Rows)
            {
                // Looks up a row by the entry's key value in another table, passing false and null
                // as the first and last arguments. The key is converted with ToString, so a DBNull
                // key searches for an empty string.
                DataRow rowAccountObjects = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-1796298596), StringDecryptor.Get(-1796315715), rowJournalEntry[StringDecryptor.Get(-1796315715)].ToString(), (string)null);
                // When no row matches, the two descriptive columns keep whatever the aggregator
                // left, normally DBNull.
                if (rowAccountObjects != null)
                {
                    rowJournalEntry[StringDecryptor.Get(-1796316299)] = rowAccountObjects[StringDecryptor.Get(-1796316299)];
                    rowJournalEntry[StringDecryptor.Get(-1796316314)] = rowAccountObjects[StringDecryptor.Get(-1796316314)];
                }
            }
            // Sorting applies only to DefaultView; the Rows collection keeps insertion order, so
            // callers that want the sorted order must read the view.
            dtbJournalEntry.DefaultView.Sort = StringDecryptor.Get(-1796316353);
            return dtbJournalEntry;
        }
        /// <summary>
        /// Merges source rows into at most one entry per type and key, summing the amount column.
        /// For example, two type-1 rows for the same key with amounts 100 and 250 become one entry
        /// (1, key, 350). The journal table must already carry the composite primary key. Every
        /// amount in a source row must be a decimal, since the casts below do not accept DBNull or
        /// other numeric types.
        /// </summary>
        private System.Data.DataTable SummarizeRowsByType(System.Data.DataTable pdtbList, System.Data.DataTable pdtbJournalEntry)
        {
            DataRow rowJournalEntry;
            foreach (DataRow row in pdtbList.Rows)
            {
                // Reading current values of a Deleted row throws DeletedRowInaccessibleException,
                // so such rows, and detached ones, are skipped and do not count toward any total.
                if ((row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached))
                {
                    // The type test compares the source value as text against one fixed string. A
                    // match becomes type 1; any other value, including DBNull, falls into type 2.
                    if (row[StringDecryptor.Get(-1796315767)].ToString() == StringDecryptor.Get(-1796284839))
                    {
                        // The boxed int 1 matches the Int32 type column, so Find can locate an
                        // entry created earlier in this loop.
                        rowJournalEntry = pdtbJournalEntry.Rows.Find(new Object[] { 1, row[StringDecryptor.Get(-1796315715)] });
                        if ((rowJournalEntry == null))
                        {
                            // NewRow returns a detached row that is not yet in the table. Setting
                            // the amount to 0 first lets the addition below cast it to decimal
                            // instead of failing on DBNull.
                            rowJournalEntry = pdtbJournalEntry.NewRow();
                            rowJournalEntry[StringDecryptor.Get(-1796315767)] = 1;
                            rowJournalEntry[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796315715)];
                            rowJournalEntry[StringDecryptor.Get(-1796316391)] = 0;
                        }
                        // Running total for this type and key: an existing entry at 100 plus a
                        // source amount of 250 gives 350.
                        rowJournalEntry[StringDecryptor.Get(-1796316391)] = (decimal)rowJournalEntry[StringDecryptor.Get(-1796316391)] + (decimal)row[StringDecryptor.Get(-1796316391)];
                        // Only a row just created by NewRow is still detached, so each entry is
                        // added once and later matches update it in place.
                        if (rowJournalEntry.RowState == DataRowState.Detached) { pdtbJournalEntry.Rows.Add(rowJournalEntry); }
                    }
                    else
                    {
                        // Same merge as the type-1 branch, keyed on type 2 for every row that did
                        // not match the fixed string.
                        rowJournalEntry = pdtbJournalEntry.Rows.Find(new Object[] { 2, row[StringDecryptor.Get(-1796315715)] });
                        if ((rowJournalEntry == null))
                        {
                            rowJournalEntry = pdtbJournalEntry.NewRow();
                            rowJournalEntry[StringDecryptor.Get(-1796315767)] = 2;
                            rowJournalEntry[StringDecryptor.Get(-1796315715)] = row[StringDecryptor.Get(-1796315715)];
                            rowJournalEntry[StringDecryptor.Get(-1796316391)] = 0;
                        }
                        rowJournalEntry[StringDecryptor.Get(-1796316391)] = (decimal)rowJournalEntry[StringDecryptor.Get(-1796316391)] + (decimal)row[StringDecryptor.Get(-1796316391)];
                        // Adds the type-2 entry only on first creation, since a found row is
                        // already attached to the table.
                        if (rowJournalEntry.RowState == DataRowState.Detached)
                        {
                            pdtbJournalEntry.Rows.Add(rowJournalEntry);
                        }
                    }
                }
            }
            // Returns the same table instance it was given, now filled, so the caller's
            // reassignment keeps the schema and primary key.
            return pdtbJournalEntry;
        }
    }
}
