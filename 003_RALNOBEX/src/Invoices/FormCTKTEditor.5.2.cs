/*
 * Builds a contract invoice in the editor's LocalMasterRow and LocalDetailTable, either from a
 * source order's header and detail rows or from a few loose values. The first overload loads the
 * document for an order code and copies the order's header fields. It then expands each source
 * detail row into STAND and FREE lines, choosing the case by which item code pairs match and which
 * of DT_AMOUNT and VAT_AMOUNT are nonzero. The second overload builds a new header with the
 * default currency and exactly two lines. In both, the header is filled before any line is made,
 * and every line passes through NewDetailRow, then insertDetailRow, then Rows.Add.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class FormCTKTEditor : FormEditor
    {
        /// <summary>
        /// Loads the contract of the given order code and rebuilds its detail lines as STAND and FREE lines from the order detail
        /// </summary>
        /// <param name="ReOrderCode"></param>
        /// <param name="ROMasterRow"></param>
        /// <param name="RODetailTable"></param>
        void addContract(string ReOrderCode, DataRow ROMasterRow, DataTable RODetailTable)
        {
            // Both the master row and the detail data set are replaced by those loaded for
            // ReOrderCode. Whatever LocalMasterRow and LocalDetailDataSet held before is dropped
            // before the contract is built.
            LocalMasterRow = eqq.GetMasterDataRow(ReOrderCode);
            LocalDetailDataSet = eqq.GetDetailDataSet(ReOrderCode);

            // An empty loaded detail table takes the new-document path: a master row is inserted
            // and its times and dates come from the source header. A non-empty table keeps its
            // loaded TR_TIME, INV_DATE and DUE_DATE, and only its existing lines are removed
            // before the new ones are written.
            if (LocalDetailTable.Rows.Count == 0)
            {
                // Create New Invoice Document Code if Current Invoice is empty
                insertMasterRow();
                LocalMasterRow["TR_TIME"] = ROMasterRow["TR_TIME"];
                LocalMasterRow["INV_DATE"] = ROMasterRow["INV_DATE"];
                // DUE_DATE is derived by eqq.Cong_So_Ct from the subsidiary, InvoiceCode and the
                // INV_DATE set just above. INV_DATE must therefore be assigned first, or the call
                // would get the previous value.
                LocalMasterRow["DUE_DATE"] = eqq.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, DBNull.Value, LocalMasterRow["INV_DATE"], DBNull.Value);
                LocalDetailTable.Rows.Clear();
            }
            else
            {
                NorvaVel.NorvaVel.DataTableDeleteAllRows(LocalDetailTable);
            }

            // One assignment gives SO_CONT on the header and the SavedMasterOrder field the same
            // order code, which keeps the two in step.
            LocalMasterRow["SO_CONT"] = SavedMasterOrder = ReOrderCode;
            // This header copy has to run before the loop. Every generated line reads
            // CURRENCY_CODE, EXCHANGE_RATE, LOCAL_EXCH, SUPV_CODE and VAT_RATE from
            // LocalMasterRow. If this block ran after the loop, the lines would carry the loaded
            // or blank header values instead of the source order's.
            LocalMasterRow["CURRENCY_CODE"] = ROMasterRow["CURRENCY_CODE"];
            LocalMasterRow["EXCHANGE_RATE"] = ROMasterRow["EXCHANGE_RATE"];
            LocalMasterRow["LOCAL_EXCH"] = ROMasterRow["LOCAL_EXCH"];
            LocalMasterRow["FT_STATUS"] = ROMasterRow["FT_STATUS"];
            LocalMasterRow["P_STATUS"] = ROMasterRow["P_STATUS"];
            LocalMasterRow["B_STATUS"] = ROMasterRow["B_STATUS"];
            LocalMasterRow["T_STATUS"] = ROMasterRow["T_STATUS"];
            LocalMasterRow["CUSTOMER_CODE"] = ROMasterRow["CUSTOMER_CODE"];
            LocalMasterRow["MAIL_TO"] = ROMasterRow["MAIL_TO"];
            LocalMasterRow["SALE_EMP_CODE"] = ROMasterRow["SALE_EMP_CODE"];
            LocalMasterRow["SALE_TEAM_CODE"] = ROMasterRow["SALE_TEAM_CODE"];
            LocalMasterRow["SUPV_CODE"] = ROMasterRow["SUPV_CODE"];
            LocalMasterRow["VAT_RATE"] = ROMasterRow["VAT_RATE"];
            LocalMasterRow["SV_AMOUNT"] = ROMasterRow["SV_AMOUNT"];
            LocalMasterRow["DESCRIPTION"] = ROMasterRow["DESCRIPTION"];
            LocalMasterRow["REF_NO"] = ROMasterRow["REF_NO"];

            // Lines are generated from the table returned by DetailTableToBeAdded, not from
            // RODetailTable directly.
            DataTable eDT = DetailTableToBeAdded(RODetailTable);

            // lTotalAmount sums DT_AMOUNT plus VAT_AMOUNT over every non-deleted source row. Rows
            // whose two amounts are both zero produce no line and add nothing.
            decimal lTotalAmount = 0;
            decimal lTotalQty = 0;
            decimal amt = 0;
            int n = 0;

            foreach (DataRow eDR in eDT.Rows)
            {
                // Deleted rows are skipped because ADO.NET throws when reading field values of a
                // row in the Deleted state. The decimal casts below throw InvalidCastException on
                // DBNull, so amounts and quantities must be filled in every other row.
                if (eDR.RowState == DataRowState.Deleted)
                    continue;

                // Example: DT_AMOUNT 100 and VAT_AMOUNT 20 add 120 to lTotalAmount.
                lTotalAmount += (decimal)eDR["DT_AMOUNT"] + (decimal)eDR["VAT_AMOUNT"];
                lTotalQty += (decimal)eDR["ITEM_DT11_QTY"] + (decimal)eDR["ITEM_DT12_QTY"];
                amt += (decimal)eDR["VAT_AMOUNT"];

                // When both amounts are nonzero, the case is chosen by two code comparisons. Codes
                // DT11 and DT12 go with ITEM_DT11_QTY and DT_AMOUNT, while codes DT01 and DT02 go
                // with ITEM_DT12_QTY and VAT_AMOUNT. A matching pair merges its two parts into one
                // line with summed quantity and amount; otherwise each part gets its own line. In
                // every case, the STAND amounts and the FREE amounts each total DT_AMOUNT plus
                // VAT_AMOUNT. Equals treats two DBNull codes as a match.
                if ((decimal)eDR["DT_AMOUNT"] != 0 && (decimal)eDR["VAT_AMOUNT"] != 0)
                {
                    // Both pairs match, so two lines are made. Example: quantities 5 and 1 with
                    // amounts 100 and 20 give a STAND line for DT11 with quantity 6 and amount
                    // 120, and a FREE line for DT12 with the same figures.
                    if (eDR["ITEM_CODE_DT11"].Equals(eDR["ITEM_CODE_DT01"]) && eDR["ITEM_CODE_DT12"].Equals(eDR["ITEM_CODE_DT02"]))
                    {
                        //--Item Stand
                        n = n + 1;
                        DataRow DTR = NewDetailRow();
                        DTR["ORDER_NO"] = n;
                        DTR["LINE_TYPE"] = "STAND";
                        DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT11"];
                        DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                        DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                        DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                        DTR["ITEM_DT11_QTY"] = (decimal)eDR["ITEM_DT11_QTY"] + (decimal)eDR["ITEM_DT12_QTY"];
                        DTR["DT_AMOUNT"] = (decimal)eDR["DT_AMOUNT"] + (decimal)eDR["VAT_AMOUNT"];
                        DTR["FT_STATUS"] = eDR["FT_STATUS"];
                        DTR["B_STATUS"] = eDR["B_STATUS"];
                        DTR["REMARK"] = eDR["REMARK"];
                        DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                        DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                        DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                        // Each new line goes through insertDetailRow before it is added to
                        // LocalDetailTable. Every branch keeps this order, and new line kinds
                        // should keep it too.
                        insertDetailRow(DTR, true);
                        LocalDetailTable.Rows.Add(DTR);
                        //--Item Free
                        n = n + 1;
                        DTR = NewDetailRow();
                        DTR["ORDER_NO"] = n;
                        DTR["LINE_TYPE"] = "FREE";
                        DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT12"];
                        DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                        DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                        DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                        DTR["ITEM_DT11_QTY"] = (decimal)eDR["ITEM_DT11_QTY"] + (decimal)eDR["ITEM_DT12_QTY"];
                        DTR["DT_AMOUNT"] = (decimal)eDR["DT_AMOUNT"] + (decimal)eDR["VAT_AMOUNT"];
                        DTR["FT_STATUS"] = eDR["FT_STATUS"];
                        DTR["B_STATUS"] = eDR["B_STATUS"];
                        DTR["REMARK"] = eDR["REMARK"];
                        DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                        DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                        DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                        insertDetailRow(DTR, true);
                        LocalDetailTable.Rows.Add(DTR);
                    } 
                    else if (eDR["ITEM_CODE_DT11"].Equals(eDR["ITEM_CODE_DT01"]) && !eDR["ITEM_CODE_DT12"].Equals(eDR["ITEM_CODE_DT02"]))
                    {
                        //--Item Stand
                        n = n + 1;
                        DataRow DTR = NewDetailRow();
                        DTR["ORDER_NO"] = n;
                        DTR["LINE_TYPE"] = "STAND";
                        DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT11"];
                        DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                        DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                        DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                        DTR["ITEM_DT11_QTY"] = (decimal)eDR["ITEM_DT11_QTY"] + (decimal)eDR["ITEM_DT12_QTY"];
                        DTR["DT_AMOUNT"] = (decimal)eDR["DT_AMOUNT"] + (decimal)eDR["VAT_AMOUNT"];
                        DTR["FT_STATUS"] = eDR["FT_STATUS"];
                        DTR["B_STATUS"] = eDR["B_STATUS"];
                        DTR["REMARK"] = eDR["REMARK"];
                        DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                        DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                        DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                        insertDetailRow(DTR, true);
                        LocalDetailTable.Rows.Add(DTR);

                        //--Item Free
                        n = n + 1;
                        DTR = NewDetailRow();
                        DTR["ORDER_NO"] = n;
                        DTR["LINE_TYPE"] = "FREE";
                        DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT12"];
                        DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                        DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                        DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                        DTR["ITEM_DT11_QTY"] = eDR["ITEM_DT11_QTY"];
                        DTR["DT_AMOUNT"] = eDR["DT_AMOUNT"];
                        DTR["FT_STATUS"] = eDR["FT_STATUS"];
                        DTR["B_STATUS"] = eDR["B_STATUS"];
                        DTR["REMARK"] = eDR["REMARK"];
                        DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                        DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                        DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                        insertDetailRow(DTR, true);
                        LocalDetailTable.Rows.Add(DTR);

                        //--Item Free
                        n = n + 1;
                        DTR = NewDetailRow();
                        DTR["ORDER_NO"] = n;
                        DTR["LINE_TYPE"] = "FREE";
                        DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT02"];
                        DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                        DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                        DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                        DTR["ITEM_DT11_QTY"] = eDR["ITEM_DT12_QTY"];
                        DTR["DT_AMOUNT"] = eDR["VAT_AMOUNT"];
                        DTR["FT_STATUS"] = eDR["FT_STATUS"];
                        DTR["B_STATUS"] = eDR["B_STATUS"];
                        DTR["REMARK"] = eDR["REMARK"];
                        DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                        DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                        DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                        insertDetailRow(DTR, true);
                        LocalDetailTable.Rows.Add(DTR);
                    }
                    else if (!eDR["ITEM_CODE_DT11"].Equals(eDR["ITEM_CODE_DT01"]) && eDR["ITEM_CODE_DT12"].Equals(eDR["ITEM_CODE_DT02"]))
                    {
                        //--Item Stand
                        n = n + 1;
                        DataRow DTR = NewDetailRow();
                        DTR["ORDER_NO"] = n;
                        DTR["LINE_TYPE"] = "STAND";
                        DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT11"];
                        DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                        DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                        DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                        DTR["ITEM_DT11_QTY"] = eDR["ITEM_DT11_QTY"];
                        DTR["DT_AMOUNT"] = eDR["DT_AMOUNT"];
                        DTR["FT_STATUS"] = eDR["FT_STATUS"];
                        DTR["B_STATUS"] = eDR["B_STATUS"];
                        DTR["REMARK"] = eDR["REMARK"];
                        DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                        DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                        DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                        insertDetailRow(DTR, true);
                        LocalDetailTable.Rows.Add(DTR);

                        //--Item Stand
                        n = n + 1;
                        DTR = NewDetailRow();
                        DTR["ORDER_NO"] = n;
                        DTR["LINE_TYPE"] = "STAND";
                        DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT01"];
                        DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                        DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                        DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                        DTR["ITEM_DT11_QTY"] = eDR["ITEM_DT12_QTY"];
                        DTR["DT_AMOUNT"] = eDR["VAT_AMOUNT"];
                        DTR["FT_STATUS"] = eDR["FT_STATUS"];
                        DTR["B_STATUS"] = eDR["B_STATUS"];
                        DTR["REMARK"] = eDR["REMARK"];
                        DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                        DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                        DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                        insertDetailRow(DTR, true);
                        LocalDetailTable.Rows.Add(DTR);

                        //--Item Free
                        n = n + 1;
                        DTR = NewDetailRow();
                        DTR["ORDER_NO"] = n;
                        DTR["LINE_TYPE"] = "FREE";
                        DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT12"];
                        DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                        DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                        DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                        DTR["ITEM_DT11_QTY"] = (decimal)eDR["ITEM_DT11_QTY"] + (decimal)eDR["ITEM_DT12_QTY"];
                        DTR["DT_AMOUNT"] = (decimal)eDR["DT_AMOUNT"] + (decimal)eDR["VAT_AMOUNT"];
                        DTR["FT_STATUS"] = eDR["FT_STATUS"];
                        DTR["B_STATUS"] = eDR["B_STATUS"];
                        DTR["REMARK"] = eDR["REMARK"];
                        DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                        DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                        DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                        insertDetailRow(DTR, true);
                        LocalDetailTable.Rows.Add(DTR);
                    }
                    else
                    {
                        //--Item Stand
                        n = n + 1;
                        DataRow DTR = NewDetailRow();
                        DTR["ORDER_NO"] = n;
                        DTR["LINE_TYPE"] = "STAND";
                        DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT11"];
                        DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                        DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                        DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                        DTR["ITEM_DT11_QTY"] = eDR["ITEM_DT11_QTY"];
                        DTR["DT_AMOUNT"] = eDR["DT_AMOUNT"];
                        DTR["FT_STATUS"] = eDR["FT_STATUS"];
                        DTR["B_STATUS"] = eDR["B_STATUS"];
                        DTR["REMARK"] = eDR["REMARK"];
                        DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                        DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                        DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                        insertDetailRow(DTR, true);
                        LocalDetailTable.Rows.Add(DTR);

                        //--Item Free
                        n = n + 1;
                        DTR = NewDetailRow();
                        DTR["ORDER_NO"] = n;
                        DTR["LINE_TYPE"] = "FREE";
                        DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT12"];
                        DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                        DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                        DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                        DTR["ITEM_DT11_QTY"] = eDR["ITEM_DT11_QTY"];
                        DTR["DT_AMOUNT"] = eDR["DT_AMOUNT"];
                        DTR["FT_STATUS"] = eDR["FT_STATUS"];
                        DTR["B_STATUS"] = eDR["B_STATUS"];
                        DTR["REMARK"] = eDR["REMARK"];
                        DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                        DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                        DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                        insertDetailRow(DTR, true);
                        LocalDetailTable.Rows.Add(DTR);

                        //--Item Stand
                        n = n + 1;
                        DTR = NewDetailRow();
                        DTR["ORDER_NO"] = n;
                        DTR["LINE_TYPE"] = "STAND";
                        DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT01"];
                        DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                        DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                        DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                        DTR["ITEM_DT11_QTY"] = eDR["ITEM_DT12_QTY"];
                        DTR["DT_AMOUNT"] = eDR["VAT_AMOUNT"];
                        DTR["FT_STATUS"] = eDR["FT_STATUS"];
                        DTR["B_STATUS"] = eDR["B_STATUS"];
                        DTR["REMARK"] = eDR["REMARK"];
                        DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                        DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                        DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                        insertDetailRow(DTR, true);
                        LocalDetailTable.Rows.Add(DTR);

                        //--Item Free
                        n = n + 1;
                        DTR = NewDetailRow();
                        DTR["ORDER_NO"] = n;
                        DTR["LINE_TYPE"] = "FREE";
                        DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT02"];
                        DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                        DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                        DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                        DTR["ITEM_DT11_QTY"] = eDR["ITEM_DT12_QTY"];
                        DTR["DT_AMOUNT"] = eDR["VAT_AMOUNT"];
                        DTR["FT_STATUS"] = eDR["FT_STATUS"];
                        DTR["B_STATUS"] = eDR["B_STATUS"];
                        DTR["REMARK"] = eDR["REMARK"];
                        DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                        DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                        DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                        insertDetailRow(DTR, true);
                        LocalDetailTable.Rows.Add(DTR);
                    }
                }
                else if ((decimal)eDR["DT_AMOUNT"] != 0)
                {
                    //--Item Stand
                    n = n + 1;
                    DataRow DTR = NewDetailRow();
                    DTR["ORDER_NO"] = n;
                    DTR["LINE_TYPE"] = "STAND";
                    DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT11"];
                    DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                    DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                    DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                    DTR["ITEM_DT11_QTY"] = eDR["ITEM_DT11_QTY"];
                    DTR["DT_AMOUNT"] = eDR["DT_AMOUNT"];
                    DTR["FT_STATUS"] = eDR["FT_STATUS"];
                    DTR["B_STATUS"] = eDR["B_STATUS"];
                    DTR["REMARK"] = eDR["REMARK"];
                    DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                    DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                    DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                    insertDetailRow(DTR, true);
                    LocalDetailTable.Rows.Add(DTR);

                    //--Item Free
                    n = n + 1;
                    DTR = NewDetailRow();
                    DTR["ORDER_NO"] = n;
                    DTR["LINE_TYPE"] = "FREE";
                    DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT12"];
                    DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                    DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                    DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                    DTR["ITEM_DT11_QTY"] = eDR["ITEM_DT11_QTY"];
                    DTR["DT_AMOUNT"] = eDR["DT_AMOUNT"];
                    DTR["FT_STATUS"] = eDR["FT_STATUS"];
                    DTR["B_STATUS"] = eDR["B_STATUS"];
                    DTR["REMARK"] = eDR["REMARK"];
                    DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                    DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                    DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                    insertDetailRow(DTR, true);
                    LocalDetailTable.Rows.Add(DTR);
                }
                else if ((decimal)eDR["VAT_AMOUNT"] != 0)
                {
                    //--Item Stand
                    n = n + 1;
                    DataRow DTR = NewDetailRow();
                    DTR["ORDER_NO"] = n;
                    DTR["LINE_TYPE"] = "STAND";
                    DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT01"];
                    DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                    DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                    DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                    DTR["ITEM_DT11_QTY"] = eDR["ITEM_DT12_QTY"];
                    DTR["DT_AMOUNT"] = eDR["VAT_AMOUNT"];
                    DTR["FT_STATUS"] = eDR["FT_STATUS"];
                    DTR["B_STATUS"] = eDR["B_STATUS"];
                    DTR["REMARK"] = eDR["REMARK"];
                    DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                    DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                    DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                    insertDetailRow(DTR, true);
                    LocalDetailTable.Rows.Add(DTR);

                    //--Item Free
                    n = n + 1;
                    DTR = NewDetailRow();
                    DTR["ORDER_NO"] = n;
                    DTR["LINE_TYPE"] = "FREE";
                    DTR["ITEM_CODE"] = eDR["ITEM_CODE_DT02"];
                    DTR["CURRENCY_CODE"] = LocalMasterRow["CURRENCY_CODE"];
                    DTR["EXCHANGE_RATE"] = LocalMasterRow["EXCHANGE_RATE"];
                    DTR["LOCAL_EXCH"] = LocalMasterRow["LOCAL_EXCH"];
                    DTR["ITEM_DT11_QTY"] = eDR["ITEM_DT12_QTY"];
                    DTR["DT_AMOUNT"] = eDR["VAT_AMOUNT"];
                    DTR["FT_STATUS"] = eDR["FT_STATUS"];
                    DTR["B_STATUS"] = eDR["B_STATUS"];
                    DTR["REMARK"] = eDR["REMARK"];
                    DTR["ISSUE_NO"] = eDR["ISSUE_NO"];
                    DTR["SUPV_CODE"] = LocalMasterRow["SUPV_CODE"];
                    DTR["VAT_RATE"] = LocalMasterRow["VAT_RATE"];
                    insertDetailRow(DTR, true);
                    LocalDetailTable.Rows.Add(DTR);
                }
            }

            // The three header amounts take lTotalAmount. This equals the sum of the STAND lines'
            // DT_AMOUNT and also of the FREE lines' DT_AMOUNT, so any change to how a branch
            // splits amounts must keep both sums matching this total.
            LocalMasterRow["T_AMOUNT"] = lTotalAmount;
            LocalMasterRow["ORG_AMOUNT"] = lTotalAmount;
            LocalMasterRow["DOC_AMOUNT"] = lTotalAmount;
            LocalMasterRow["TOTAL_QTY"] = amt;
        }

        /// <summary>
        /// This function is used to add a new contract with a STAND and a FREE line by setting Customer Code, Sale Employee, Sale Team, Supervisor, Item Codes and Amount
        /// </summary>
        /// <param name="invDate"></param>
        /// <param name="customerCode"></param>
        /// <param name="saleEmpCode"></param>
        /// <param name="saleTeamCode"></param>
        /// <param name="supvCode"></param>
        /// <param name="standItemCode"></param>
        /// <param name="freeItemCode"></param>
        /// <param name="amount"></param>
        void addContract(object invDate, object customerCode, object saleEmpCode, object saleTeamCode, object supvCode, object standItemCode, object freeItemCode, object amount)
        {
            // The document is loaded through the same eqq calls with the fixed code "-999".
            // insertMasterRow always runs here, unlike the first overload, which checks the loaded
            // detail rows first.
            LocalMasterRow = eqq.GetMasterDataRow("-999");
            LocalDetailDataSet = eqq.GetDetailDataSet("-999");
            insertMasterRow();
            // TR_TIME and INV_DATE both take invDate. DUE_DATE is then derived from that INV_DATE
            // in the same way as the first overload, so the order of these lines matters.
            LocalMasterRow["TR_TIME"] = invDate;
            LocalMasterRow["INV_DATE"] = invDate;
            LocalMasterRow["DUE_DATE"] = eqq.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, DBNull.Value, LocalMasterRow["INV_DATE"], DBNull.Value);
            LocalDetailTable.Rows.Clear();
            // The currency is the instance default with both rates set to 1. The lines below write
            // the same values directly rather than reading them from the header.
            LocalMasterRow["CURRENCY_CODE"] = EZInstance.DefaultCurrency;
            LocalMasterRow["EXCHANGE_RATE"] = 1;
            LocalMasterRow["LOCAL_EXCH"] = 1;
            // The parameters are typed object and stored as given. A value the column cannot
            // convert is rejected only when DataRow assignment throws.
            LocalMasterRow["CUSTOMER_CODE"] = customerCode;
            LocalMasterRow["MAIL_TO"] = saleEmpCode;
            LocalMasterRow["SALE_EMP_CODE"] = saleEmpCode;
            LocalMasterRow["SALE_TEAM_CODE"] = saleTeamCode;
            LocalMasterRow["SUPV_CODE"] = supvCode;

            // Line numbers are fixed at 1 and 2. Both lines take amount as their quantity and as
            // their amount, so amount 50 gives STAND 50 and FREE 50 with header totals of 50.
            // FT_STATUS, B_STATUS, REMARK, ISSUE_NO and VAT_RATE are not set on these lines.
            DataRow DTR = NewDetailRow();
            DTR["ORDER_NO"] = 1;
            DTR["LINE_TYPE"] = "STAND";
            DTR["ITEM_CODE"] = standItemCode;
            DTR["CURRENCY_CODE"] = EZInstance.DefaultCurrency;
            DTR["EXCHANGE_RATE"] = 1;
            DTR["LOCAL_EXCH"] = 1;
            DTR["ITEM_DT11_QTY"] = amount;
            DTR["DT_AMOUNT"] = amount;
            DTR["SUPV_CODE"] = supvCode;
            insertDetailRow(DTR, true);
            LocalDetailTable.Rows.Add(DTR);

            // The FREE line repeats the STAND line's figures under freeItemCode, so STAND and FREE
            // totals stay equal as in the first overload.
            DTR = NewDetailRow();
            DTR["ORDER_NO"] = 2;
            DTR["LINE_TYPE"] = "FREE";
            DTR["ITEM_CODE"] = freeItemCode;
            DTR["CURRENCY_CODE"] = EZInstance.DefaultCurrency;
            DTR["EXCHANGE_RATE"] = 1;
            DTR["LOCAL_EXCH"] = 1;
            DTR["ITEM_DT11_QTY"] = amount;
            DTR["DT_AMOUNT"] = amount;
            DTR["SUPV_CODE"] = supvCode;
            insertDetailRow(DTR, true);
            LocalDetailTable.Rows.Add(DTR);

            // The header amounts equal amount, which is also each line's DT_AMOUNT. SO_CONT is not
            // written, so no order code is linked to this header.
            LocalMasterRow["T_AMOUNT"] = amount;
            LocalMasterRow["ORG_AMOUNT"] = amount;
            LocalMasterRow["DOC_AMOUNT"] = amount;
        }
    }
}
