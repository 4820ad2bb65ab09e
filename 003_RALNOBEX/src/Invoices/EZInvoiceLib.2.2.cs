/*
 * Part of the invoice component: it holds customer, original-invoice, red-invoice, tax-office and
 * signing values, the user's permission flags, and mail and SMS settings, and it builds a
 * journal-entry summary table. GetRightOfUser fills the eight permission flags from the current
 * user and InvoiceCode. JournalEntry creates an empty six-column table keyed on its first two
 * columns and picks one of three helpers by the source's columns and the outputPrice flag. The
 * helper fills that table, and JournalEntry then copies two text columns from a lookup row for
 * each key. JournalEntry1 is the helper that sums amounts per key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using EZUtil = NorvaVel.EZUtil;
using EZControl = NorvaVel.EZControl;
using EZInstance = NorvaVel.EZInstance;
using EZSms = NorvaVel.EZSmsHandler;
using EZMail = NorvaVel.EZMailHandler;
using EZBlockUI = NorvaVel.EZBlockUI;
using EZPublish = NorvaVel.EZPublishManager;
using EZDateTimePicker = NorvaVel.EZDateTimePicker;
using EZStimulsoft = NorvaVel.EZStimulsoft;
using EZLanguageHandle = NorvaVel.EZLanguageHandle;
using EZLanguageControl = NorvaVel.EZLanguageControl;
using EZLanguageGrid = NorvaVel.EZLanguageGrid;
using EZLanguageToolStrip = NorvaVel.EZLanguageToolStrip;
using EZLanguageObj = NorvaVel.EZLanguageObj;


namespace RALNOBEX.Invoices
{
    public partial class EZInvoiceLib
    {
        /// <summary>
        /// The customer values are typed object, so a database cell value, DBNull.Value included,
        /// can be stored and read back without conversion. Browsable(false) keeps each of these
        /// properties out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public object CustomerBankName { get => bue; set => bue = value; }

        [Browsable(false)]
        public object CustomerBranchOfBank { get => buf; set => buf = value; }

        [Browsable(false)]
        public object CustomerProvinceOrCity { get => bug; set => bug = value; }

        [Browsable(false)]
        public object CustomerIdentityNumber { get => buh; set => buh = value; }

        [Browsable(false)]
        public object CustomerDateOfIssue { get => bui; set => bui = value; }

        [Browsable(false)]
        public object CustomerPlaceOfIssue { get => buj; set => buj = value; }

        [Browsable(false)]
        public object CustomerContactName { get => buk; set => buk = value; }

        [Browsable(false)]
        public object CustomerCompanyAddress { get => bul; set => bul = value; }

        [Browsable(false)]
        public object CustomerPhoneNumber { get => bum; set => bum = value; }

        [Browsable(false)]
        public object CustomerFaxNumber { get => bun; set => bun = value; }

        [Browsable(false)]
        public object CustomerEmailAddress { get => buo; set => buo = value; }

        [Browsable(false)]
        public object CustomerTaxcode { get => bup; set => bup = value; }

        [Browsable(false)]
        public object CustomerPaymentMethod { get => buq; set => buq = value; }

        [Browsable(false)]
        public object CustomerContractNumber { get => bur; set => bur = value; }

        [Browsable(false)]
        public object CustomerContractDate { get => bus; set => bus = value; }

        [Browsable(false)]
        public object CustomerDeliveryBy { get => but; set => but = value; }

        [Browsable(false)]
        public object CustomerPortOfLoading { get => buu; set => buu = value; }

        [Browsable(false)]
        public object CustomerFinalDestination { get => buv; set => buv = value; }

        [Browsable(false)]
        public object CustomerBillOfLadingNumber { get => buw; set => buw = value; }

        [Browsable(false)]
        public object CustomerContainerNumber { get => bux; set => bux = value; }

        [Browsable(false)]
        public object CustomerTransportCompany { get => buy; set => buy = value; }

        [Browsable(false)]
        public object CustomerDeliveryContent { get => buz; set => buz = value; }

        [Browsable(false)]
        public object CustomerDiscountContent { get => bva; set => bva = value; }

        [Browsable(false)]
        public object CustomerInvoiceNotice { get => bvb; set => bvb = value; }

        /// <summary>
        /// The Original* values follow the same object-typed, non-browsable pattern as the customer
        /// values above.
        /// </summary>
        [Browsable(false)]
        public object OriginalCertifiedIdDescription { get => bvc; set => bvc = value; }

        [Browsable(false)]
        public object OriginalCertifiedId { get => bvd; set => bvd = value; }

        [Browsable(false)]
        public object OriginalInvoiceKey { get => bve; set => bve = value; }

        [Browsable(false)]
        public object OriginalInvoiceDate { get => bvf; set => bvf = value; }

        [Browsable(false)]
        public object OriginalInvoiceNumber { get => bvg; set => bvg = value; }

        [Browsable(false)]
        public object OriginalInvoiceForm { get => bvh; set => bvh = value; }

        [Browsable(false)]
        public object OriginalInvoiceSeries { get => bvi; set => bvi = value; }

        /// <summary>
        /// MasterInvoicePosted is typed object rather than bool, so it can also hold DBNull.Value
        /// or any other cell value.
        /// </summary>
        [Browsable(false)]
        public object MasterInvoicePosted { get => bvj; set => bvj = value; }

        [Browsable(false)]
        public object InvoiceAdjustmentType { get => bvk; set => bvk = value; }

        [Browsable(false)]
        public object AdditionalReferenceDate { get => bvl; set => bvl = value; }

        [Browsable(false)]
        public object AdditionalReferenceDesc { get => bvm; set => bvm = value; }

        /// <summary>
        /// Kiểm tra chọn hóa đơn đỏ.
        /// </summary>
        [Browsable(false)]
        public bool CheckRedInvoiceSelected { get => bvn; set => bvn = value; }

        /// <summary>
        /// The red-invoice codes, name and form are object-typed like the others. Only the
        /// selection flag above is a bool.
        /// </summary>
        [Browsable(false)]
        public object RedIssueCode { get => bvo; set => bvo = value; }

        [Browsable(false)]
        public object RedInvoiceCode { get => bvp; set => bvp = value; }

        [Browsable(false)]
        public object RedInvoiceName { get => bvq; set => bvq = value; }

        [Browsable(false)]
        public object RedInvoiceForm { get => bvr; set => bvr = value; }

        /// <summary>
        /// The tax office, TVAN code and signing values, including the QR code data and security
        /// characters, are plain object slots. No logic runs in their getters or setters.
        /// </summary>
        [Browsable(false)]
        public object TaxOfficeCode { get => bvs; set => bvs = value; }

        [Browsable(false)]
        public object TaxOfficeName { get => bvt; set => bvt = value; }

        [Browsable(false)]
        public object TVANCode { get => bvu; set => bvu = value; }

        [Browsable(false)]
        public object SignedPersonName { get => bvv; set => bvv = value; }

        [Browsable(false)]
        public object InvoiceSignedDate { get => bvw; set => bvw = value; }

        [Browsable(false)]
        public object InvoiceCertifiedId { get => bvx; set => bvx = value; }

        [Browsable(false)]
        public object InvoiceQRCodeData { get => bvy; set => bvy = value; }

        [Browsable(false)]
        public object InvoiceSecurityCharacters { get => bvz; set => bvz = value; }







        /// <summary>
        /// DefaultValue(false) only tells the designer and serializer what the default is; it does
        /// not initialize anything. The backing bool starts as false by language default until
        /// GetRightOfUser assigns it.
        /// </summary>
        [DefaultValue(false), Category(@"User's defined properties")]
        [Description("Allow this user add new invoice.")]
        public bool AllowAddInvoice { get => bwa; set => bwa = value; }

        [DefaultValue(false), Category(@"User's defined properties")]
        [Description("Allow this user edit current invoice.")]
        public bool AllowEditInvoice { get => bwb; set => bwb = value; }

        [DefaultValue(false), Category(@"User's defined properties")]
        [Description("Allow this user delete current invoice.")]
        public bool AllowDeleteInvoice { get => bwc; set => bwc = value; }

        [DefaultValue(false), Category(@"User's defined properties")]
        [Description("Allow this user view current invoice.")]
        public bool AllowViewInvoice { get => bwd; set => bwd = value; }


        [DefaultValue(false), Category(@"User's defined properties")]
        [Description("Allow this user post selected invoices.")]
        public bool AllowPostInvoice { get => bwe; set => bwe = value; }

        [DefaultValue(false), Category(@"User's defined properties")]
        [Description("Allow this user lock current invoices.")]
        public bool AllowLockInvoice { get => bwf; set => bwf = value; }

        [DefaultValue(false), Category(@"User's defined properties")]
        [Description("Allow this user views the price.")]
        public bool AllowViewPrice { get => bwg; set => bwg = value; }

        [DefaultValue(false), Category(@"User's defined properties")]
        [Description("Allow this user edits the price.")]
        public bool AllowEditPrice { get => bwh; set => bwh = value; }




        /// <summary>
        /// Computes all eight permission flags from the current user. The result depends on
        /// InvoiceCode at the time of the call, and the flags are not recomputed if InvoiceCode
        /// later changes, so call this again after changing it.
        /// </summary>
        internal void GetRightOfUser()
        {
            // Because || short-circuits, any UserType other than 0 gets true without calling
            // CheckUserRights. Only UserType 0 is checked right by right. For example, UserType 1
            // gives all eight flags true, while UserType 0 makes AllowAddInvoice the result of
            // CheckUserRights with right number 1.
            AllowAddInvoice = EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-2038266395), InvoiceCode, 1);
            AllowEditInvoice = EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-2038266395), InvoiceCode, 2);
            AllowDeleteInvoice = EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-2038266395), InvoiceCode, 3);
            AllowViewInvoice = EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-2038266395), InvoiceCode, 4);

            // Rights 5 to 8 map, in order, to post, lock, view price and edit price. Each call
            // passes the same user name, the same decrypted argument and InvoiceCode.
            AllowPostInvoice = EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-2038266395), InvoiceCode, 5);
            AllowLockInvoice = EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-2038266395), InvoiceCode, 6);
            AllowViewPrice = EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-2038266395), InvoiceCode, 7);
            AllowEditPrice = EZInstance.UserType != 0 || NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, StringDecryptor.Get(-2038266395), InvoiceCode, 8);
        }


        /// <summary>
        /// List of mail attached files.
        /// </summary>
        public List<AttachedFile> EZMailAttachedFiles { get => bwi; set => bwi = value; }

        /// <summary>
        /// String of email subject.
        /// </summary>
        public string EZMailSubject { get => bwj; set => bwj = value; }

        /// <summary>
        /// String of email body.
        /// </summary>
        public string EZMailBody { get => bwk; set => bwk = value; }

        /// <summary>
        /// String of email listing.
        /// </summary>
        public string EZMailAddresses { get => bwl; set => bwl = value; }

        /// <summary>
        /// Flag of using signature email function while sending email.
        /// </summary>
        public bool EZMailWithSignature { get => bwm; set => bwm = value; }

        /// <summary>
        /// Flag of sending SMS or not?
        /// </summary>
        public bool EZSendSms { get => bwn; set => bwn = value; }

        /// <summary>
        /// List of mobile numbers.
        /// </summary>
        public string EZSmsMobiles { get => bwo; set => bwo = value; }




        /// <summary>
        /// Builds a new summary table from po_Table. outputPrice and the source's columns choose
        /// the filling helper, and ps_Loai_Ck is passed only to JournalEntry2. po_Table itself is
        /// not modified here.
        /// </summary>
        public DataTable JournalEntry(DataTable po_Table, bool outputPrice, string ps_Loai_Ck)
        {
            DataColumn v_Column;
            DataTable v_Table = new DataTable();
            // The schema has an int column and a string column, which together form the key, then
            // two string columns filled from the lookup, then two decimal columns.
            v_Column = new DataColumn(StringDecryptor.Get(-2038261079), typeof(int)); v_Table.Columns.Add(v_Column);
            v_Column = new DataColumn(StringDecryptor.Get(-2038261083), typeof(string)); v_Table.Columns.Add(v_Column);
            v_Column = new DataColumn(StringDecryptor.Get(-2038266403), typeof(string)); v_Table.Columns.Add(v_Column);
            v_Column = new DataColumn(StringDecryptor.Get(-2038266422), typeof(string)); v_Table.Columns.Add(v_Column);
            v_Column = new DataColumn(StringDecryptor.Get(-2038266823), typeof(decimal)); v_Table.Columns.Add(v_Column);
            v_Column = new DataColumn(StringDecryptor.Get(-2038266828), typeof(decimal)); v_Table.Columns.Add(v_Column);
            // The two-column primary key is what lets the helpers locate rows with Rows.Find on an
            // {int, string} pair. Adding a second row with the same pair throws
            // ConstraintException.
            v_Table.PrimaryKey = new DataColumn[] { v_Table.Columns[StringDecryptor.Get(-2038261079)], v_Table.Columns[StringDecryptor.Get(-2038261083)] };
            // If the source already has a column with the same name as the key's string column,
            // JournalEntry1 aggregates it directly. It fills the table passed in and returns that
            // same instance.
            if (po_Table.Columns.Contains(StringDecryptor.Get(-2038261083)))
            {

                v_Table = JournalEntry1(po_Table, v_Table);

            }
            else
            {
                // Otherwise JournalEntry2 is used when outputPrice is true or the source has one
                // particular column. If neither holds, JournalEntry3 is used.
                if (outputPrice || po_Table.Columns.Contains(StringDecryptor.Get(-2038266846)))
                    v_Table = JournalEntry2(po_Table, v_Table, ps_Loai_Ck);
                else
                    v_Table = JournalEntry3(po_Table, v_Table);
            }
            DataRow v_Row;
            // Runs for every result row, whichever helper filled it. It looks up a single row by
            // the key's string value and copies two columns from it.
            foreach (DataRow row in v_Table.Rows)
            {
                v_Row = NorvaVel.NorvaVel.SelectDataRow(false, StringDecryptor.Get(-2038272382), StringDecryptor.Get(-2038261083), row[StringDecryptor.Get(-2038261083)].ToString(), null);
                // When no matching row is found, the two text columns stay DBNull in the result.
                if (v_Row != null)
                {
                    row[StringDecryptor.Get(-2038266403)] = v_Row[StringDecryptor.Get(-2038266403)];
                    row[StringDecryptor.Get(-2038266422)] = v_Row[StringDecryptor.Get(-2038266422)];
                }
            }
            // Sorting applies only to DefaultView. Iterating v_Table.Rows still yields rows in
            // insertion order, so callers that need sorted output must read the view.
            v_Table.DefaultView.Sort = StringDecryptor.Get(-2038266863);
            return v_Table;
        }

        /// <summary>
        /// Groups the source rows by the source's string key column and sums the first decimal
        /// column into po_Table2. Rows go to group 1 or group 2 of the int key column, and the
        /// second decimal column is left unset.
        /// </summary>
        private DataTable JournalEntry1(DataTable po_Table, DataTable po_Table2)
        {
            DataRow v_rRow;
            // These are aliases, not copies: v_Table2 is po_Table2, and rows are added straight
            // into the caller's table.
            DataTable v_Table = po_Table;
            DataTable v_Table2 = po_Table2;
            foreach (DataRow row in v_Table.Rows)
            {
                // Deleted rows are skipped because reading their current values throws
                // DeletedRowInaccessibleException.
                if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                {
                    // A source row goes to group 1 only when its first column's text equals the
                    // fixed decrypted string. Every other value, including DBNull, goes to group
                    // 2.
                    if (row[StringDecryptor.Get(-2038261079)].ToString() == StringDecryptor.Get(-2038287639))
                    {
                        // Rows.Find uses the primary key set in JournalEntry, so the key values
                        // must be given in {int, string} order.
                        v_rRow = v_Table2.Rows.Find(new object[] { 1, row[StringDecryptor.Get(-2038261083)] });
                        if (v_rRow == null)
                        {
                            v_rRow = v_Table2.NewRow();
                            // A new row starts its amount at 0 so the addition below always has a
                            // decimal to add to. It stays Detached until it is added below.
                            v_rRow[StringDecryptor.Get(-2038261079)] = 1; v_rRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038261083)]; v_rRow[StringDecryptor.Get(-2038266823)] = 0;
                        }
                        // The (decimal) casts throw InvalidCastException if the source amount is
                        // DBNull or not a boxed decimal. For example, two group-1 source rows with
                        // key "A" and amounts 100 and 50 leave one result row (1, "A", 150).
                        v_rRow[StringDecryptor.Get(-2038266823)] = (decimal)v_rRow[StringDecryptor.Get(-2038266823)] + (decimal)row[StringDecryptor.Get(-2038266823)];
                        // Only a newly created row is Detached. A row returned by Find is already
                        // in the table, so it is never added twice.
                        if (v_rRow.RowState == DataRowState.Detached)
                            v_Table2.Rows.Add(v_rRow);
                    }
                    else
                    {
                        // This mirrors the group-1 branch with int key 2, so the same string key
                        // can appear once in each group.
                        v_rRow = v_Table2.Rows.Find(new object[] { 2, row[StringDecryptor.Get(-2038261083)] });
                        if (v_rRow == null)
                        {
                            v_rRow = v_Table2.NewRow();
                            v_rRow[StringDecryptor.Get(-2038261079)] = 2; v_rRow[StringDecryptor.Get(-2038261083)] = row[StringDecryptor.Get(-2038261083)]; v_rRow[StringDecryptor.Get(-2038266823)] = 0;
                        }
                        v_rRow[StringDecryptor.Get(-2038266823)] = (decimal)v_rRow[StringDecryptor.Get(-2038266823)] + (decimal)row[StringDecryptor.Get(-2038266823)];
                        if (v_rRow.RowState == DataRowState.Detached)
                            v_Table2.Rows.Add(v_rRow);
                    }
                }
            }
            // This returns the same instance that was passed in as po_Table2, now holding one row
            // per group and key pair.
            return v_Table2;
        }


    }
}
