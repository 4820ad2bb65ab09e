/*
 * Sets up, renumbers and shows an invoice in FormCTBHEditor, working on the shared LocalMasterRow
 * and LocalDetailTable and reading settings from EZInstance and EZInvoiceParameters.
 * InitializeNewInvoice replaces the master row with a fresh one from NewMasterRow and fills its
 * defaults. It asks DataAccess.Cong_So_Ct for the next document number and, for one invoice type,
 * calls GenerateInvoiceNumber for a printed number and serial, then fills the first detail row.
 * RefreshInvoiceNumber runs the base refresh first, repeats the status and numbering steps on the
 * existing row and copies the results into the number text boxes. LoadMasterValues copies master
 * columns into the form's controls after the base load, and UpdateQtyWarning builds a quantity
 * warning for the grid's current detail row.
 */
using NorvaVel;
using System;
using System.Data;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTBHEditor : FormEditor
    {
        /// <summary>
        /// Fills defaults for a new invoice and calls the base implementation only at the end, so
        /// the base runs on a master row and first detail row that already hold their values.
        /// </summary>
        internal override void InitializeNewInvoice()
        {
            // The old document number is read before LocalMasterRow is replaced, because
            // Cong_So_Ct below receives it as its last argument. Reading it after NewMasterRow
            // would pass the new row's value instead.
            object obj = LocalMasterRow[StringDecryptor.Get(-1796290841)];
            LocalMasterRow = NewMasterRow();
            // This is the same test as in RefreshInvoiceNumber. Change both together so a new
            // invoice and a copied one get the same status. The value is boxed as a short, not an
            // int.
            if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796289148) && !EZInstance.InvoicePostedBeforePublished)
            {
                LocalMasterRow[StringDecryptor.Get(-1796284202)] = (short)2;
            }
            LocalMasterRow[StringDecryptor.Get(-1796315663)] = EZInvoiceParameters.InvoiceType;
            // Cong_So_Ct computes the number from the subsidiary, InvoiceCode, a column of the new
            // row and the previous number saved in obj.
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = DataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], obj);
            LocalMasterRow[StringDecryptor.Get(-1796290592)] = EZInstance.DefaultCurrency;
            LocalMasterRow[StringDecryptor.Get(-1796290667)] = 1m;
            LocalMasterRow[StringDecryptor.Get(-1796331105)] = 1m;
            LocalMasterRow[StringDecryptor.Get(-1796286898)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796330018)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796278696)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796329817)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796290130)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796327138)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796292408)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796327149)] = StringDecryptor.Get(-1796291065);
            LocalMasterRow[StringDecryptor.Get(-1796290930)] = StringDecryptor.Get(-1796289685);
            LocalMasterRow[StringDecryptor.Get(-1796315371)] = EZInstance.VATInPrice ? StringDecryptor.Get(-1796289685) : StringDecryptor.Get(-1796292400);
            // This column and the one set to 0m a few lines below are cast straight to decimal and
            // subtracted in LoadMasterValues. A DBNull in either would make that cast throw
            // InvalidCastException.
            LocalMasterRow[StringDecryptor.Get(-1796286882)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796330171)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796330327)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796330348)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796327163)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796327115)] = 0m;
            // A DiscountType of 0 picks one string. Any other DiscountType picks the same string
            // that was written a few lines above for the invoice-type column.
            LocalMasterRow[StringDecryptor.Get(-1796330081)] = EZInstance.DiscountType == 0 ? StringDecryptor.Get(-1796290526) : StringDecryptor.Get(-1796291065);
            LocalMasterRow[StringDecryptor.Get(-1796290941)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796330258)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796290502)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796327130)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796330311)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796330269)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796326949)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796326968)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796326919)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796326935)] = 0m;
            // RefreshInvoiceNumber writes the same 7m into this column, so a new invoice and a
            // refreshed one agree on it.
            LocalMasterRow[StringDecryptor.Get(-1796329940)] = 7m;
            // A printed invoice number and serial are taken only for this invoice type. Other
            // types leave those columns as NewMasterRow made them.
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796289148))
            {
                object obj2 = DBNull.Value;
                object obj3 = DBNull.Value;
                // The number comes back in obj2 and the serial in obj3 through the ref arguments.
                // With printed type 3 the number arrives as DBNull while the serial is still
                // filled.
                GenerateInvoiceNumber(LocalMasterRow[StringDecryptor.Get(-1796330984)], ref obj2, ref obj3);
                // The value of the column passed to Cong_So_Ct is copied into a second column,
                // which LoadMasterValues later shows in txtNgay_Ct0.
                LocalMasterRow[StringDecryptor.Get(-1796286994)] = LocalMasterRow[StringDecryptor.Get(-1796290870)];
                LocalMasterRow[StringDecryptor.Get(-1796307839)] = obj2;
                LocalMasterRow[StringDecryptor.Get(-1796290682)] = obj3;
            }
            // NewDetailTable must come before the Rows[0] writes below, since they need at least
            // one row. On an empty table, Rows[0] throws IndexOutOfRangeException.
            NewDetailTable();
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796296464)] = 1m;
            // Without a default warehouse, the value NewDetailTable put there is written
            // back unchanged.
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796309127)] = string.IsNullOrEmpty(EZInstance.DefaultWarehouse) ? LocalDetailTable.Rows[0][StringDecryptor.Get(-1796309127)] : EZInstance.DefaultWarehouse;
            // The same string that selects the printed-number invoice type above is written into
            // this detail column.
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796287784)] = StringDecryptor.Get(-1796289148);
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796290930)] = StringDecryptor.Get(-1796289685);
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331186)] = 1m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796292578)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796292553)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796330046)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796292567)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796329991)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796292594)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796327276)] = StringDecryptor.Get(-1796289685);
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331197)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331148)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796315293)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796316391)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796327292)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796327242)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796287748)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796316238)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796292408)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796292360)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796317070)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796226328)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796317132)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796317184)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796327251)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796316953)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796316941)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796292454)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796292469)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796316181)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796292373)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796317082)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796316274)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796316169)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796339031)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796338853)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796338870)] = 0m;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796287798)] = 0m;
            // Department, contract and category follow one pattern. Any setting other than 1
            // clears the two master columns. A setting of 1 copies the master pair into the first
            // detail row, 0 clears the detail pair, and any other value leaves the detail pair as
            // set above.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                LocalMasterRow[StringDecryptor.Get(-1796331174)] = DBNull.Value;
                LocalMasterRow[StringDecryptor.Get(-1796331121)] = DBNull.Value;
            }
            // Example: AllowDepartmentControl = 2 clears the master pair in the step above but
            // matches neither branch here, so the detail pair keeps the values NewDetailTable gave
            // it.
            if (EZInvoiceParameters.AllowDepartmentControl == 1)
            {
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331174)] = LocalMasterRow[StringDecryptor.Get(-1796331174)];
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331121)] = LocalMasterRow[StringDecryptor.Get(-1796331121)];
            }
            else if (EZInvoiceParameters.AllowDepartmentControl == 0)
            {
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331174)] = DBNull.Value;
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331121)] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                LocalMasterRow[StringDecryptor.Get(-1796309179)] = DBNull.Value;
                LocalMasterRow[StringDecryptor.Get(-1796331136)] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowContractControl == 1)
            {
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796309179)] = LocalMasterRow[StringDecryptor.Get(-1796309179)];
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331136)] = LocalMasterRow[StringDecryptor.Get(-1796331136)];
            }
            else if (EZInvoiceParameters.AllowContractControl == 0)
            {
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796309179)] = DBNull.Value;
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331136)] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                LocalMasterRow[StringDecryptor.Get(-1796327200)] = DBNull.Value;
                LocalMasterRow[StringDecryptor.Get(-1796225528)] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowCategoryControl == 1)
            {
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796327200)] = LocalMasterRow[StringDecryptor.Get(-1796327200)];
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796225528)] = LocalMasterRow[StringDecryptor.Get(-1796225528)];
            }
            else if (EZInvoiceParameters.AllowCategoryControl == 0)
            {
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796327200)] = DBNull.Value;
                LocalDetailTable.Rows[0][StringDecryptor.Get(-1796225528)] = DBNull.Value;
            }
            base.InitializeNewInvoice();
        }

        /// <summary>
        /// Gets a printed number and serial from DataAccess.Cong_So_Ct0 and sets the detail row
        /// limit. It returns the printed type, which the longer overload may change through its ref
        /// argument.
        /// </summary>
        private int GenerateInvoiceNumber(object ref_So_Ct, ref object SoCt, ref object SoSeri)
        {
            object SoCt2 = DBNull.Value;
            object SoSeri2 = DBNull.Value;
            int detRefID = 0;
            int invoiceTypePrinted = EZInstance.InvoiceTypePrinted;
            // Only a nonzero printed type uses the overload that takes ref_So_Ct and can fill
            // detRefID and invoiceTypePrinted. With type 0, detRefID stays 0 and the method
            // returns 0.
            if (EZInstance.InvoiceTypePrinted != 0)
            {
                DataAccess.Cong_So_Ct0(EZInstance.Subsidiary, InvoiceCode, ref_So_Ct, ref SoCt2, ref SoSeri2, ref detRefID, ref invoiceTypePrinted);
            }
            else
            {
                DataAccess.Cong_So_Ct0(EZInstance.Subsidiary, InvoiceCode, ref SoCt2, ref SoSeri2);
            }
            // The test reads EZInstance.InvoiceTypePrinted, not the local copy the call may have
            // changed. Example: with type 3 the caller gets DBNull for the number but still gets
            // the serial.
            SoCt = (EZInstance.InvoiceTypePrinted != 3) ? SoCt2 : DBNull.Value;
            SoSeri = SoSeri2;
            // SetMaxInvoiceRows receives 0 whenever the short overload ran, because detRefID is
            // passed only to the long one.
            SetMaxInvoiceRows(detRefID);
            return invoiceTypePrinted;
        }
        /// <summary>
        /// Unlike InitializeNewInvoice, this override calls its base first and then rewrites the
        /// status, document number and printed number on the current master row.
        /// </summary>
        internal override void RefreshInvoiceNumber()
        {
            base.RefreshInvoiceNumber();

            if (EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796289148) && !EZInstance.InvoicePostedBeforePublished)
            {
                LocalMasterRow[StringDecryptor.Get(-1796284202)] = (short)2;
            }
            // The current number is read before it is overwritten and passed to Cong_So_Ct as the
            // previous number, as in InitializeNewInvoice.
            object obj = LocalMasterRow[StringDecryptor.Get(-1796290841)];
            LocalMasterRow[StringDecryptor.Get(-1796290841)] = DataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-1796290870)], obj);
            LocalMasterRow[StringDecryptor.Get(-1796327149)] = StringDecryptor.Get(-1796291065);

            // These two columns get the same values InitializeNewInvoice gives them. The third is
            // cleared to DBNull here, while a new invoice keeps whatever NewMasterRow put there.
            LocalMasterRow[StringDecryptor.Get(-1796326935)] = 0m;
            LocalMasterRow[StringDecryptor.Get(-1796329940)] = 7m;
            LocalMasterRow[StringDecryptor.Get(-1796224938)] = DBNull.Value;
            // This is the same numbering step as in InitializeNewInvoice. Keep the two in step.
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-1796289148))
            {
                object obj2 = DBNull.Value;
                object obj3 = DBNull.Value;
                GenerateInvoiceNumber(LocalMasterRow[StringDecryptor.Get(-1796330984)], ref obj2, ref obj3);
                LocalMasterRow[StringDecryptor.Get(-1796286994)] = LocalMasterRow[StringDecryptor.Get(-1796290870)];
                LocalMasterRow[StringDecryptor.Get(-1796307839)] = obj2;
                LocalMasterRow[StringDecryptor.Get(-1796290682)] = obj3;
            }

            // The text boxes are set only after numbering, so they show the new values.
            // txtNgay_Ct0 reads the column passed to Cong_So_Ct, whose value was copied into the
            // column LoadMasterValues uses for it only for the printed-number type.
            txtSo_Ct.Value = LocalMasterRow[StringDecryptor.Get(-1796290841)];
            txtNgay_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-1796290870)];
            txtSo_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-1796307839)];
            txtSo_Seri0.Value = LocalMasterRow[StringDecryptor.Get(-1796290682)];
        }
        /// <summary>
        /// Runs the base load first, then copies each master column into its control. A new row and
        /// a saved row take the same path, apart from the exchange-rate step at the end.
        /// </summary>
        internal override void LoadMasterValues()
        {
            base.LoadMasterValues();

            txtSo_Seri.Value = LocalMasterRow[StringDecryptor.Get(-1796224951)];
            CurrencyOption.Value = LocalMasterRow[StringDecryptor.Get(-1796290592)];
            ExchangeRateNumeric.Value = LocalMasterRow[StringDecryptor.Get(-1796290667)];
            InvoiceSearch.Value = LocalMasterRow[StringDecryptor.Get(-1796330984)];
            InvoiceTypeOption.Value = LocalMasterRow[StringDecryptor.Get(-1796327149)];
            DepartmentSearch.Value = LocalMasterRow[StringDecryptor.Get(-1796331174)];
            DepartmentCodeText.Value = LocalMasterRow[StringDecryptor.Get(-1796331121)];
            CodeSearch.Value = LocalMasterRow[StringDecryptor.Get(-1796224901)];
            SaleStaffText.Value = LocalMasterRow[StringDecryptor.Get(-1796224915)];
            DeliveryStaffSearch.Value = LocalMasterRow[StringDecryptor.Get(-1796224996)];
            CodeText.Value = LocalMasterRow[StringDecryptor.Get(-1796225010)];
            ContractSearch.Value = LocalMasterRow[StringDecryptor.Get(-1796309179)];
            ContractCodeText.Value = LocalMasterRow[StringDecryptor.Get(-1796331136)];
            ItemSearch.Value = LocalMasterRow[StringDecryptor.Get(-1796289932)];
            ObjectNameText.Value = LocalMasterRow[StringDecryptor.Get(-1796308065)];
            AddressLeftText.Value = LocalMasterRow[StringDecryptor.Get(-1796327846)];
            AddressRightText.Value = LocalMasterRow[StringDecryptor.Get(-1796327857)];
            BilingualTextLeft.Value = LocalMasterRow[StringDecryptor.Get(-1796282359)];
            BilingualTextRight.Value = LocalMasterRow[StringDecryptor.Get(-1796282170)];
            CategorySearch.Value = LocalMasterRow[StringDecryptor.Get(-1796327200)];
            CategoryCodeText.Value = LocalMasterRow[StringDecryptor.Get(-1796225528)];
            ItemCodeSearch.Value = LocalMasterRow[StringDecryptor.Get(-1796327226)];
            ItemNameText.Value = LocalMasterRow[StringDecryptor.Get(-1796225403)];
            QuantityNumeric.Value = LocalMasterRow[StringDecryptor.Get(-1796326919)];
            PriceNumeric2.Value = LocalMasterRow[StringDecryptor.Get(-1796290130)];
            PriceNumeric.Value = LocalMasterRow[StringDecryptor.Get(-1796330311)];
            txtHan_Tt.Value = LocalMasterRow[StringDecryptor.Get(-1796315332)];
            BalanceNumeric.Value = LocalMasterRow[StringDecryptor.Get(-1796330327)];
            AmountNumeric2.Value = LocalMasterRow[StringDecryptor.Get(-1796327163)];
            PriceOption.Value = LocalMasterRow[StringDecryptor.Get(-1796290930)];
            ItemCountNumeric.Value = LocalMasterRow[StringDecryptor.Get(-1796292408)];
            DocumentTypeOption.Value = LocalMasterRow[StringDecryptor.Get(-1796315371)];
            // PaidNumeric shows one decimal column minus another. Example: 500 and 120 show 380.
            // Both casts throw if a column holds DBNull, which InitializeNewInvoice avoids by
            // setting both to 0m.
            PaidNumeric.Value = (decimal)LocalMasterRow[StringDecryptor.Get(-1796286882)] - (decimal)LocalMasterRow[StringDecryptor.Get(-1796290502)];
            CommissionOption.Value = LocalMasterRow[StringDecryptor.Get(-1796330081)];
            DiscountAmountNumeric.Value = LocalMasterRow[StringDecryptor.Get(-1796290941)];
            txtNgay_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-1796286994)];
            txtSo_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-1796307839)];
            txtSo_Seri0.Value = LocalMasterRow[StringDecryptor.Get(-1796290682)];
            AmountNumeric.Value = LocalMasterRow[StringDecryptor.Get(-1796286898)];
            // TranCurrencyCode is read from the control's Text after its Value was set above, so
            // this line must stay after that assignment.
            TranCurrencyCode = CurrencyOption.Text;
            // ExchangeRateOfBook is taken from the control only for an existing row. For a new row
            // it keeps its current value. The cast requires the control's Value to hold a decimal.
            if (!CheckNewRow)
            {
                ExchangeRateOfBook = (decimal)ExchangeRateNumeric.Value;
            }
        }
        internal override void UpdateQtyWarning()
        {
            // Needs a grid row bound through a DataRowView. With no current row, CurrentRow is
            // null and this line throws NullReferenceException.
            DataRow existingRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            string warningMessages = string.Empty;

            // The message is built from the master status column, the saved master and detail
            // orders, the document date, the invoice type, three columns of the current detail row
            // and one DBNull argument. The text comes back through warningMessages.
            EZInvoiceParameters.MakeQtyWarningMessage(true, LocalMasterRow[StringDecryptor.Get(-1796284202)], SavedMasterOrder, SavedDetailOrder, txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType, existingRow[StringDecryptor.Get(-1796309179)], existingRow[StringDecryptor.Get(-1796309127)], existingRow[StringDecryptor.Get(-1796292487)], DBNull.Value, LocalDetailTable, ref warningMessages);

            // WarningMessage is set before the base call, so the base implementation works with
            // the new text.
            WarningMessage = warningMessages;
            base.UpdateQtyWarning();
        }
    }
}
