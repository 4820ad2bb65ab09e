/*
 * Wraps the module's SQL Server calls: exchange-rate lookups, currency-difference rows, invoice
 * and history reads, restores and status codes, payment rows, stock and amount warning lookups,
 * bank-account fields, invoice header info and attached documents. Each public method builds a
 * fresh SqlParameter array and runs one stored procedure or caller-supplied SQL text on
 * NorvaVel.EZConnection with NorvaVel.LocalCommandTimeout. It copies output or return values into
 * its result or ref arguments, then passes the connection to NorvaVel.CloseConnection. The
 * multi-step saves (SoCaiCL_Save, Save, CTDocuments_Save) begin one transaction and hand that
 * connection and transaction to row-level helpers, so every row commits or rolls back together.
 * The ps_Ma_Nvu codes declared first pick which history, restore, status or cost procedure runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    public partial class EZInvoiceLibDataAccess
    {
        // Transaction-type codes (ps_Ma_Nvu) that pick the procedure in the history, restore,
        // status and cost switches below.
        public const string AM_VouchersCode = "AM";
        /// <summary>
        /// AM_IS is matched in every switch here. AM_VouchersCode appears only in InvoiceStatus and
        /// the cost switch in Save, and both send it to the same GNOPA procedure that AM_IS uses.
        /// </summary>
        public const string AM_IS_VouchersCode = "AM_IS";
        public const string AM_CA_VouchersCode = "AM_CA";
        public const string AM_CN_VouchersCode = "AM_CN";
        public const string SA_VouchersCode = "SA";
        public const string AR_VouchersCode = "AR";
        public const string AR_IS_VouchersCode = "AR_IS";
        /// <summary>
        /// PO has cases in GetMasterHistoryDataRow, GetDetailHistoryTable and Restore, but not in
        /// GetMasterHistoryTable, InvoiceStatus or the cost switch. In those three, PO leaves the
        /// procedure name empty and the call fails.
        /// </summary>
        public const string PO_VouchersCode = "PO";
        public const string HU_CashInCode = "HU_CashIn";
        public const string HU_CashOutCode = "HU_CashOut";
        public const string HU_BankInCode = "HU_BankIn";
        public const string HU_BankOutCode = "HU_BankOut";
        public const string HU_InHoldCode = "HU_InHold";
        /// <summary>
        /// The two cancel codes route to HoTro-named history, detail and restore procedures.
        /// SA_CNCancel also has its own status procedure in InvoiceStatus, and SA_Cancel does not.
        /// </summary>
        public const string SA_CancelCode = "SA_Cancel";
        public const string SA_CNCancelCode = "SA_CNCancel";

        /// <summary>
        /// Every method opens its own command on NorvaVel.EZConnection, except those given a
        /// connection and transaction. ExecuteNonQuery and BeginTransaction are called with no
        /// Open, so that property must hand back an open connection. Failures are rethrown as
        /// NotSupportedException, with a code as the message and the original as InnerException.
        /// This method queries a table-valued function through a text SELECT, with arguments bound
        /// by name.
        /// </summary>
        public DataTable ExchangeRate(string ps_Subsidiary, object pd_Ngay_Cd, object ps_Ma_Tte, object ps_MasterKey, object ps_Tk)
        {
            // The arguments are typed object, so SqlClient infers each parameter's SQL type from
            // the runtime value. DBNull.Value is sent as SQL NULL. A C# null leaves the parameter
            // unsent, and the text SELECT below then fails because it references a parameter that
            // was never supplied.
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@pd_Ngay_Cd", pd_Ngay_Cd),
                 new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte),
                 new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@ps_Tk", ps_Tk)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                // The function is called positionally inside the SQL text, so the @ names only
                // bind values. Swapping two placeholders in this string changes which value the
                // function receives in each slot, even though the parameter array stays the same.
                sqlCmd.CommandText = "SELECT ubo.* FROM ubo_ExChangeRate(@ps_Subsidiary, @pd_Ngay_Cd, @ps_Ma_Tte, @ps_MasterKey, @ps_Tk) ubo";
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // AddRange attaches these exact SqlParameter objects to this command. A
                // SqlParameter can sit in only one parameter collection at a time, which is why
                // each method builds its own array and never shares one between commands.
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                // The connection is already open, so Fill runs the query, copies every returned
                // row into dataTable and leaves the connection open. The explicit CloseConnection
                // that follows is therefore needed.
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                // The literal message codes here fall into two groups. Most readers and writers
                // use 1A1012. Restore, CheckInvoicePrinted, CheckInvoiceIssued,
                // SaveInvoicePrinted, GetInvoiceStatus, the eight-argument SaveInvoiceStatus,
                // MInvoice_Save, CancelRedInvoice and both CTDocuments_Delete overloads use
                // 1A1082. A caller that matches on the message can tell which group failed.
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        public decimal ExchangeRate(object ps_Ma_Tte)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte),
                 new SqlParameter("@ps_ExchangeType", null),
                 new SqlParameter("@pn_ExchangeRate", null)};
            // An output parameter needs a type, and a string output also needs a size, before
            // execution. NChar with Size 1 holds a single-character code.
            sqlPas[1].Direction = ParameterDirection.Output;
            sqlPas[1].SqlDbType = SqlDbType.NChar;
            sqlPas[1].Size = 1;
            sqlPas[2].Direction = ParameterDirection.Output;
            sqlPas[2].SqlDbType = SqlDbType.Decimal;
            // The rate output is typed Decimal with Scale 9. Its Value comes back as a boxed
            // decimal, which the return statement unboxes.
            sqlPas[2].Scale = 9;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();

            try
            {
                sqlCmd.CommandText = "ubsp_CheckMonetaryAndExchangeRate";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                // ExecuteNonQuery runs the procedure and fills the output parameters when it
                // finishes. Their Values are read only after this call returns.
                sqlCmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(sqlConn);

                // Unboxing needs an actual decimal. If the procedure leaves the rate NULL, Value
                // is DBNull, the cast throws InvalidCastException, and the catch rewraps it as
                // NotSupportedException 1A1012.
                return (decimal)sqlPas[2].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        public decimal ExchangeRate(object ps_Ma_Tte, ref bool pb_ExchangeType, object pd_Ngay_Ct)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                 new SqlParameter("@ps_ExchangeType", null),
                 new SqlParameter("@pn_ExchangeRate", null)};
            sqlPas[2].Direction = ParameterDirection.Output;
            sqlPas[2].SqlDbType = SqlDbType.NChar;
            sqlPas[2].Size = 1;
            sqlPas[3].Direction = ParameterDirection.Output;
            sqlPas[3].SqlDbType = SqlDbType.Decimal;
            sqlPas[3].Scale = 9;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();

            try
            {
                sqlCmd.CommandText = "ubsp_CheckMonetaryAndExchangeRate";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(sqlConn);

                // The flag is true only for the exact string "M". A returned "m" or "D" gives
                // false. If the output is NULL, the string cast throws before the flag is written,
                // so the caller's flag keeps its old value.
                pb_ExchangeType = ((string)sqlPas[2].Value == "M");

                // The flag has already been written to the caller's variable by this point. If the
                // type code is valid but the rate comes back NULL, this unboxing throws and the
                // caller ends up with an updated flag and an exception.
                return (decimal)sqlPas[3].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        public DataTable SoCaiCL_Get(string ps_Subsidiary, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Tte, object pi_Ty_Gia, object pi_Ty_Gia_Ht, object pb_Calculated)
        {
            // The caller's pi_Ty_Gia is bound as @pn_ExchangeRate, and pi_Ty_Gia_Ht as
            // @pn_Ty_Gia_Ht. For a stored procedure SqlClient matches parameters by name, so
            // putting @pb_Calculated first in the array has no effect on binding.
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@pb_Calculated", pb_Calculated),
                 new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                 new SqlParameter("@ps_Tk", ps_Tk),
                 new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte),
                 new SqlParameter("@pn_ExchangeRate", pi_Ty_Gia),
                 new SqlParameter("@pn_Ty_Gia_Ht", pi_Ty_Gia_Ht)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_CurrencyDifferenceList";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        public void SoCaiCL_Save(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_Subsidiary, object pd_Ngay_Ct, DataRow row)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", row["ps_MasterKey"]),
                 new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                 new SqlParameter("@ps_Ma_Bp", row["ps_Ma_Bp"]),
                 new SqlParameter("@ps_Ma_Hd", row["ps_Ma_Hd"]),
                 new SqlParameter("@ps_Ma_Dt", row["ps_Ma_Dt"]),
                 new SqlParameter("@ps_Ma_Tte", row["ps_Ma_Tte"]),
                 new SqlParameter("@pd_Ngay_Nt", row["pd_Ngay_Nt"]),
                 new SqlParameter("@pn_Ty_Gia_Nt", row["pn_Ty_Gia_Nt"]),
                 new SqlParameter("@pn_Ty_Gia_Htoan", row["pn_Ty_Gia_Htoan"]),
                 new SqlParameter("@ps_So_Hd", row["ps_So_Hd"]),
                 new SqlParameter("@ps_No_Co", row["ps_No_Co"]),
                 new SqlParameter("@ps_Tk", row["ps_Tk"]),
                 new SqlParameter("@pi_Tien_Nt", row["pi_Tien_Nt"]),
                 new SqlParameter("@pi_Tien_Goc", row["pn_Chenh_Lech"]),
                 new SqlParameter("@pd_Han_Tt", row["pd_Han_Tt"])};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();

            try
            {
                sqlCmd.CommandText = "ubsp_CurrencyDifference_Save";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                // The command runs on po_Connection and po_Transaction, not on EZConnection.
                // SqlClient refuses to run a command on a connection with a pending local
                // transaction unless the command's Transaction is set to that same transaction.
                sqlCmd.Connection = po_Connection;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Transaction = po_Transaction;
                sqlCmd.Parameters.AddRange(sqlPas);

                // Nothing is committed or closed here. The caller that began the transaction
                // decides the outcome and closes the connection.
                sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        /// <summary>
        /// Replaces all currency-difference rows for one subsidiary, date, account and ps_Ma_Tte.
        /// It deletes the stored set, then inserts each live row of po_DetailDataTable whose
        /// pn_Chenh_Lech is non-zero, all in one transaction. The method returns true after a
        /// commit and false after any exception, so the caller never sees the cause.
        /// </summary>
        public bool SoCaiCL_Save(string ps_Subsidiary, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Tte, DataTable po_DetailDataTable)
        {
            SqlConnection pco_Connection = NorvaVel.EZConnection;
            SqlTransaction poTransaction = pco_Connection.BeginTransaction();

            bool b;
            try
            {
                // The delete runs first and on the same transaction. If any insert that follows
                // fails, the rollback also restores the deleted rows, leaving the stored set
                // exactly as it was before the call.
                SoCaiCL_Delete(pco_Connection, poTransaction, ps_Subsidiary, pd_Ngay_Ct, ps_Tk, ps_Ma_Tte);

                foreach (DataRow row in po_DetailDataTable.Rows)
                {
                    // EndEdit finishes any edit still pending on the row, for example from a bound
                    // grid. This makes the current values and RowState final before they are
                    // tested and read.
                    row.EndEdit();
                    // RowState is tested first because reading a column of a Deleted row throws.
                    // pn_Chenh_Lech must be a non-null decimal. For example, rows with differences
                    // 120.5, 0 and -3 produce two inserts, and the zero row is skipped.
                    if (row.RowState != DataRowState.Deleted && ((decimal)row["pn_Chenh_Lech"] != 0))
                        SoCaiCL_Save(pco_Connection, poTransaction, ps_Subsidiary, pd_Ngay_Ct, row);
                }
                poTransaction.Commit();
                NorvaVel.CloseConnection(pco_Connection);
                b = true;
            }
            catch
            {
                // The bare catch takes every exception, including the NotSupportedException from
                // the helpers and an InvalidCastException from a DBNull difference. All of them
                // turn into a false return after the rollback. AcceptChanges is never called here,
                // so the table's RowState values stay as they were, whatever the outcome.
                poTransaction.Rollback();
                NorvaVel.CloseConnection(pco_Connection);
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Deletes the stored rows for this subsidiary, date, account and ps_Ma_Tte on the caller's
        /// transaction. On its own it commits nothing, and a rollback by the caller restores the
        /// rows.
        /// </summary>
        public void SoCaiCL_Delete(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_Subsidiary, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Tte)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                 new SqlParameter("@ps_Tk", ps_Tk),
                 new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte)};

            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();

            try
            {
                sqlCmd.CommandText = "ubsp_CurrencyDifference_Delete";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = po_Connection;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Transaction = po_Transaction;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        /// <summary>
        /// Returns every row that ubsp_Inv_Invoice_Get yields for ps_InvoiceCode. An empty result
        /// comes back as an empty table, not as an error.
        /// </summary>
        public DataTable GetInvoices(string ps_InvoiceCode)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Invoice_Get";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        /// <summary>
        /// Runs the same procedure as GetInvoices but keeps only the first row. Rows[0] is read
        /// inside the try, so an empty result surfaces as NotSupportedException 1A1012 with an
        /// IndexOutOfRangeException inside. The returned row still belongs to the local DataTable,
        /// so its Table and columns remain usable.
        /// </summary>
        public DataRow GetInvoiceRow(string ps_InvoiceCode)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Invoice_Get";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);

                return dataTable.Rows[0];
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        public DataTable GetHistoryTable(object ps_InvoiceOrder)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", ps_InvoiceOrder)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_History_Get1";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        /// <summary>
        /// pd_Ngay_Ct1 and pd_Ngay_Ct2 are sent unchanged. Nothing here checks that the first
        /// precedes the second or that either is a date at all.
        /// </summary>
        public DataTable GetHistoryTable(string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct1, object pd_Ngay_Ct2)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode),
                new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_History_Get2";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        public DataTable GetMasterHistoryTable(string ps_Ma_Nvu, object ps_InvoiceOrder)
        {
            string storeName = string.Empty;
            // A switch on a string compares ordinally and is case-sensitive. "am_is", or a code
            // with a trailing space, matches no case.
            switch (ps_Ma_Nvu)
            {
                case AM_IS_VouchersCode:
                    storeName = "ubsp_Inv_GNOPAHistory";
                    break;

                case AM_CA_VouchersCode:
                    storeName = "ubsp_Inv_CashHistory";
                    break;

                case AM_CN_VouchersCode:
                    storeName = "ubsp_Inv_BankHistory";
                    break;

                case SA_VouchersCode:
                    storeName = "ubsp_Inv_SAHistory";
                    break;

                case AR_IS_VouchersCode:
                    storeName = "ubsp_Inv_GNOPEHistory";
                    break;

                case AR_VouchersCode:
                    storeName = "ubsp_Inv_ARHistory";
                    break;

                case HU_CashInCode:
                    storeName = "ubsp_Inv_HU_CashInHistory";
                    break;

                case HU_CashOutCode:
                    storeName = "ubsp_Inv_HU_CashOutHistory";
                    break;

                case HU_BankInCode:
                    storeName = "ubsp_Inv_HU_BankInHistory";
                    break;

                case HU_BankOutCode:
                    storeName = "ubsp_Inv_HU_BankOutHistory";
                    break;

                case HU_InHoldCode:
                    storeName = "ubsp_Inv_HU_InholdHistory";
                    break;

                case SA_CancelCode:
                    storeName = "ubsp_Inv_HoTroSACancelHistory";
                    break;

                case SA_CNCancelCode:
                    storeName = "ubsp_Inv_HoTroSACNCancelHistory";
                    break;
            }

            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", ps_InvoiceOrder)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = storeName;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        public DataRow GetMasterHistoryDataRow(string ps_Ma_Nvu, object pi_HistoryID)
        {
            string storeName = string.Empty;
            switch (ps_Ma_Nvu)
            {
                case AM_IS_VouchersCode:
                    storeName = "ubsp_Inv_GNOPAHistory_Get";
                    break;

                case AM_CA_VouchersCode:
                    storeName = "ubsp_Inv_CashInHistory_Get";
                    break;

                case AM_CN_VouchersCode:
                    storeName = "ubsp_Inv_BankInHistory_Get";
                    break;

                case SA_VouchersCode:
                    storeName = "ubsp_Inv_SAHistory_Get";
                    break;

                case AR_IS_VouchersCode:
                    storeName = "ubsp_Inv_GNOPEHistory_Get";
                    break;

                case AR_VouchersCode:
                    storeName = "ubsp_Inv_ARHistory_Get";
                    break;

                case PO_VouchersCode:
                    storeName = "ubsp_Inv_POHistory_Get";
                    break;

                case HU_CashInCode:
                    storeName = "ubsp_Inv_HU_CashInHistory_Get";
                    break;

                case HU_CashOutCode:
                    storeName = "ubsp_Inv_HU_CashOutHistory_Get";
                    break;

                case HU_BankInCode:
                    storeName = "ubsp_Inv_HU_BankInHistory_Get";
                    break;

                case HU_BankOutCode:
                    storeName = "ubsp_Inv_HU_BankOutHistory_Get";
                    break;

                case HU_InHoldCode:
                    storeName = "ubsp_Inv_HU_InholdHistory_Get";
                    break;

                case SA_CancelCode:
                    storeName = "ubsp_Inv_HoTroSACancelHistory_Get";
                    break;

                case SA_CNCancelCode:
                    storeName = "ubsp_Inv_HoTroSACNCancelHistory_Get";
                    break;
            }

            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@pi_HistoryID", pi_HistoryID)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = storeName;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable.Rows[0];
        }

        /// <summary>
        /// Returns the detail lines for the same pi_HistoryID and the same set of codes as
        /// GetMasterHistoryDataRow. Each procedure name is that method's name with _GetDetail in
        /// place of _Get. An unlisted code fails the same way, with NotSupportedException 1A1012.
        /// </summary>
        public DataTable GetDetailHistoryTable(string ps_Ma_Nvu, object pi_HistoryID)
        {
            string storeName = string.Empty;
            switch (ps_Ma_Nvu)
            {
                case AM_IS_VouchersCode:
                    storeName = "ubsp_Inv_GNOPAHistory_GetDetail";
                    break;

                case AM_CA_VouchersCode:
                    storeName = "ubsp_Inv_CashInHistory_GetDetail";
                    break;

                case AM_CN_VouchersCode:
                    storeName = "ubsp_Inv_BankInHistory_GetDetail";
                    break;

                case SA_VouchersCode:
                    storeName = "ubsp_Inv_SAHistory_GetDetail";
                    break;

                case AR_IS_VouchersCode:
                    storeName = "ubsp_Inv_GNOPEHistory_GetDetail";
                    break;

                case AR_VouchersCode:
                    storeName = "ubsp_Inv_ARHistory_GetDetail";
                    break;

                case PO_VouchersCode:
                    storeName = "ubsp_Inv_POHistory_GetDetail";
                    break;

                case HU_CashInCode:
                    storeName = "ubsp_Inv_HU_CashInHistory_GetDetail";
                    break;

                case HU_CashOutCode:
                    storeName = "ubsp_Inv_HU_CashOutHistory_GetDetail";
                    break;

                case HU_BankInCode:
                    storeName = "ubsp_Inv_HU_BankInHistory_GetDetail";
                    break;

                case HU_BankOutCode:
                    storeName = "ubsp_Inv_HU_BankOutHistory_GetDetail";
                    break;

                case HU_InHoldCode:
                    storeName = "ubsp_Inv_HU_InholdHistory_GetDetail";
                    break;

                case SA_CancelCode:
                    storeName = "ubsp_Inv_HoTroSACancelHistory_GetDetail";
                    break;

                case SA_CNCancelCode:
                    storeName = "ubsp_Inv_HoTroSACNCancelHistory_GetDetail";
                    break;
            }

            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@pi_HistoryID", pi_HistoryID)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = storeName;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        /// <summary>
        /// Calls the _Restore procedure for the codes accepted by GetMasterHistoryDataRow, passing
        /// the user, the chosen history id and the invoice key. No transaction is opened in this
        /// method. An unmatched code leaves the procedure name empty, and ExecuteNonQuery throws
        /// before anything reaches the server.
        /// </summary>
        public void Restore(string ps_Ma_Nvu, string ps_UserName, object ps_InvoiceOrder, object pi_HistoryID)
        {
            string storeName = string.Empty;
            switch (ps_Ma_Nvu)
            {
                case AM_IS_VouchersCode:
                    storeName = "ubsp_Inv_GNOPAHistory_Restore";
                    break;

                case AM_CA_VouchersCode:
                    storeName = "ubsp_Inv_CashInHistory_Restore";
                    break;

                case AM_CN_VouchersCode:
                    storeName = "ubsp_Inv_BankInHistory_Restore";
                    break;

                case SA_VouchersCode:
                    storeName = "ubsp_Inv_SAHistory_Restore";
                    break;

                case AR_IS_VouchersCode:
                    storeName = "ubsp_Inv_GNOPEHistory_Restore";
                    break;

                case AR_VouchersCode:
                    storeName = "ubsp_Inv_ARHistory_Restore";
                    break;

                case PO_VouchersCode:
                    storeName = "ubsp_Inv_POHistory_Restore";
                    break;

                case HU_CashInCode:
                    storeName = "ubsp_Inv_HU_CashInHistory_Restore";
                    break;

                case HU_CashOutCode:
                    storeName = "ubsp_Inv_HU_CashOutHistory_Restore";
                    break;

                case HU_BankInCode:
                    storeName = "ubsp_Inv_HU_BankInHistory_Restore";
                    break;

                case HU_BankOutCode:
                    storeName = "ubsp_Inv_HU_BankOutHistory_Restore";
                    break;

                case HU_InHoldCode:
                    storeName = "ubsp_Inv_HU_InholdHistory_Restore";
                    break;

                case SA_CancelCode:
                    storeName = "ubsp_Inv_HoTroSACancelHistory_Restore";
                    break;

                case SA_CNCancelCode:
                    storeName = "ubsp_Inv_HoTroSACNCancelHistory_Restore";
                    break;
            }

            // Here the invoice key goes out as @ps_InvoiceOrder, while the history readers send
            // the same kind of key as @ps_MasterKey. Each name has to match the parameter declared
            // by the procedure being called.
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_UserName", ps_UserName),
                    new SqlParameter("@pi_HistoryID", pi_HistoryID),
                    new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd;

            sqlCmd = new SqlCommand();

            try
            {
                sqlCmd.CommandText = storeName;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1082", ex);
            }
        }

        public int InvoiceStatus(string ps_Subsidiary, string ps_Ma_Nvu, string ps_UserName, object ps_InvoiceOrder)
        {
            string storeName = string.Empty;
            switch (ps_Ma_Nvu)
            {
                case AM_IS_VouchersCode:
                    storeName = "ubsp_Inv_GetStatus_GNOPA";
                    break;

                case AM_CN_VouchersCode:
                    storeName = "ubsp_Inv_GetStatus_BankIn";
                    break;

                case AM_CA_VouchersCode:
                    storeName = "ubsp_Inv_GetStatus_CashIn";

                    break;

                case AM_VouchersCode:
                    storeName = "ubsp_Inv_GetStatus_GNOPA";
                    break;

                case SA_CNCancelCode:
                    storeName = "ubsp_Inv_GetStatus_SA_CNCancel";
                    break;
            }
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@ps_UserName", ps_UserName),
                 new SqlParameter("@ps_MasterKey", ps_InvoiceOrder),
                 new SqlParameter("@pi_Status", null)};
            // The status arrives through an output parameter. It is typed Int so that the later
            // unboxing to int matches the boxed value.
            sqlPas[3].Direction = ParameterDirection.Output;
            sqlPas[3].SqlDbType = SqlDbType.Int;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = storeName;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                // Any rows the procedure returns end up in dataTable and go no further; the caller
                // gets only the output value. SqlClient fills output parameters once the result
                // reader closes, and Fill closes its reader before it returns, so the Value read
                // next is set.
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);

                // A NULL status makes this unboxing throw, and the caller sees
                // NotSupportedException 1A1012.
                return (int)sqlPas[3].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        public DataTable GetPaymentMasterTable(object ps_InvoiceOrder)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", ps_InvoiceOrder)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_GaranteeDepositMaster_Get";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        public DataTable GetPaymentDetailTable(string ps_Subsidiary, object ps_InvoiceOrder, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt, object ps_No_Co, object ps_Tk, object ps_Ma_Tte, object pd_Han_Tt, object pd_Ngay_Ct)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@ps_MasterKey", ps_InvoiceOrder),
                 new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp),
                 new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd),
                 new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt),
                 new SqlParameter("@ps_No_Co", ps_No_Co),
                 new SqlParameter("@ps_Tk", ps_Tk),
                 new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte),
                 new SqlParameter("@pd_Han_Tt", pd_Han_Tt),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_GaranteeDepositDetail_Get";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        /// <summary>
        /// Deletes the stored payment rows matching the key, the three dimension codes, ps_No_Co,
        /// the account, ps_Ma_Tte and pd_Han_Tt, inside the caller's transaction. The bool result
        /// is true whenever the method returns; every failure leaves by exception instead.
        /// </summary>
        public bool DeletePayment(SqlConnection po_Connection, SqlTransaction po_Transaction, object ps_InvoiceOrder, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt, object ps_No_Co, object ps_Tk, object ps_Ma_Tte, object pd_Han_Tt)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", ps_InvoiceOrder),
                 new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp),
                 new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd),
                 new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt),
                 new SqlParameter("@ps_No_Co", ps_No_Co),
                 new SqlParameter("@ps_Tk", ps_Tk),
                 new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte),
                 new SqlParameter("@pd_Han_Tt", pd_Han_Tt)};
            SqlCommand sqlCmd = new SqlCommand();

            try
            {
                sqlCmd.CommandText = "ubsp_Inv_GaranteeDeposit_Delete";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = po_Connection;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Transaction = po_Transaction;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        /// <summary>
        /// Inserts one payment line on the caller's transaction and, like DeletePayment, returns
        /// true or throws, never false. Arguments meant as SQL NULL must be DBNull.Value, because a
        /// null Value leaves the parameter out of the call entirely.
        /// </summary>
        public bool SavePayment(SqlConnection po_Connection, SqlTransaction po_Transaction, object ps_InvoiceOrder, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt, object ps_No_Co, object ps_Tk, object ps_Ma_Tte, object pi_Tien_Nt, object pd_Han_Tt0, object pd_Han_Tt1, object ps_DOrder)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder),
                 new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp),
                 new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd),
                 new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt),
                 new SqlParameter("@ps_No_Co", ps_No_Co),
                 new SqlParameter("@ps_Tk", ps_Tk),
                 new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte),
                 new SqlParameter("@pi_Tien_Nt", pi_Tien_Nt),
                 new SqlParameter("@pd_Han_Tt0", pd_Han_Tt0),
                 new SqlParameter("@pd_Han_Tt1", pd_Han_Tt1),
                 new SqlParameter("@ps_DOrder", ps_DOrder)};
            SqlCommand sqlCmd = new SqlCommand();

            try
            {
                sqlCmd.CommandText = "ubsp_Inv_GaranteeDeposit_Save";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = po_Connection;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Transaction = po_Transaction;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        /// <summary>
        /// Rewrites the payment rows for every master row and, when pi_ExchangeRate is 2, runs a
        /// cost-of-goods procedure for ps_Stt, all in one transaction. Any failure rolls back and
        /// rethrows, so unlike SoCaiCL_Save this method either returns true or throws. Both tables
        /// are only read here, and their RowState is left as it was.
        /// </summary>
        public bool Save(int pi_ExchangeRate, string ps_Ma_Nvu, object ps_Stt, DataTable po_MasterDataTable, DataTable po_DetailTable)
        {
            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlTransaction sqlTrans = sqlConn.BeginTransaction();

            try
            {
            // Each master's stored rows are deleted before its details are saved again. A master
            // whose details are all zero or deleted therefore ends up with no stored rows at all.
            foreach (DataRow drTableRow in po_MasterDataTable.Rows)
            {
                // Example: masters A (MasterInvoiceOrder 1) and B (2), and details d1 (1,
                // PaidAmount 100), d2 (1, 0) and d3 (2, 40). The pass for A deletes A's rows and
                // saves d1. The pass for B deletes B's rows and saves d3. d2 is skipped for its
                // zero amount, giving two deletes and two inserts.
                DeletePayment(sqlConn,
                    sqlTrans,
                    drTableRow["ps_MasterKey"],
                    drTableRow["ps_Ma_Bp"],
                    drTableRow["ps_Ma_Hd"],
                    drTableRow["ps_Ma_Dt"],
                    drTableRow["ps_No_Co"],
                    drTableRow["ps_Tk"],
                    drTableRow["ps_Ma_Tte"],
                    drTableRow["pd_Han_Tt"]);

                // The detail table is scanned once per master row, so the work is masters ×
                // details. A detail row is matched to its master only through MasterInvoiceOrder
                // (FormPaymentDetail stamps each detail row with its master's).
                foreach (DataRow dr in po_DetailTable.Rows)
                {
                    // EndEdit flushes any pending edit so that RowState and PaidAmount are final.
                    // The call repeats on every master pass, and after the first pass it has
                    // nothing left to finish.
                    dr.EndEdit();

                    // RowState is tested first because a Deleted row's columns cannot be read.
                    // Both MasterInvoiceOrder values are unboxed to int, so the column must be Int32 in
                    // both tables and not DBNull. PaidAmount must be decimal, and a zero amount is
                    // skipped. In the call, the account and dimension fields come from the master
                    // row. @ps_InvoiceOrder takes the detail row's ps_MasterKey, while @ps_DOrder
                    // takes the master's. The detail due date goes to pd_Han_Tt0 and the master's
                    // to pd_Han_Tt1.
                    if ((dr.RowState != DataRowState.Deleted) &&
                        ((int)drTableRow["MasterInvoiceOrder"] == (int)dr["MasterInvoiceOrder"]) &&
                        ((decimal)dr["PaidAmount"] != 0))
                        SavePayment(sqlConn,
                            sqlTrans,
                            dr["ps_MasterKey"],
                            drTableRow["ps_Ma_Bp"],
                            drTableRow["ps_Ma_Hd"],
                            drTableRow["ps_Ma_Dt"],
                            drTableRow["ps_No_Co"],
                            drTableRow["ps_Tk"],
                            drTableRow["ps_Ma_Tte"],
                            dr["PaidAmount"],
                            dr["pd_Han_Tt"],
                            drTableRow["pd_Han_Tt"],
                            drTableRow["ps_MasterKey"]);
                }
            }

            // Only the exact value 2 triggers the recalculation. Any other value, 0, 1 or 3 alike,
            // skips it and commits only the payment rows.
            if (pi_ExchangeRate == 2)
            {
                // @pb_Added is sent as false, and @ps_MasterKey carries ps_Stt rather than any
                // master-row key. @result is built with the SqlParameter(string, SqlDbType)
                // constructor, so it is a BigInt input parameter with no Value assigned.
                SqlParameter[] pSqlParams = new SqlParameter[]
                    {new SqlParameter("@pb_Added", false),
                     new SqlParameter("@ps_MasterKey", ps_Stt),
                     new SqlParameter("@result", SqlDbType.BigInt)};

                // Only the four AM codes have a cost procedure, and AM and AM_IS share the GNOPA
                // one. Any other ps_Ma_Nvu combined with pi_ExchangeRate 2 leaves storeName empty,
                // so the command throws and the whole save, payment rows included, is rolled back.
                string storeName = string.Empty;
                switch (ps_Ma_Nvu)
                {
                    case AM_IS_VouchersCode:
                        storeName = "ubsp_Inv_GNOPACalculateCostOfGoodSold";
                        break;

                    case AM_VouchersCode:
                        storeName = "ubsp_Inv_GNOPACalculateCostOfGoodSold";
                        break;

                    case AM_CN_VouchersCode:
                        storeName = "ubsp_Inv_BankInCalculateCostOfGoodSold";
                        break;

                    case AM_CA_VouchersCode:
                        storeName = "ubsp_Inv_CashInCalculateCostOfGoodSold";
                        break;
                };

                SqlCommand sqlCmd = new SqlCommand();

                try
                {
                    sqlCmd.CommandText = storeName;
                    sqlCmd.CommandType = CommandType.StoredProcedure;
                    sqlCmd.Connection = sqlConn;
                    sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                    sqlCmd.Transaction = sqlTrans;
                    sqlCmd.Parameters.AddRange(pSqlParams);

                    // The cost procedure runs on sqlTrans, so it sees the payment rows written
                    // earlier in this call even though they are not yet committed.
                    sqlCmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // This rewrapped exception still reaches the outer catch, which rolls back and
                    // rethrows it.
                    throw new NotSupportedException("1A1012", ex);
                }
            }
            sqlTrans.Commit();
            }
            catch
            {
                // Rollback undoes the deletes, the inserts and the cost run together. The bare
                // throw keeps the original exception and its stack. That is the helper's
                // NotSupportedException, or a raw exception from the loop itself, such as an
                // InvalidCastException when MasterInvoiceOrder or PaidAmount is DBNull.
                sqlTrans.Rollback();
                NorvaVel.CloseConnection(sqlConn);
                throw;
            }
            // The close sits outside the try, so a failure while closing here can never send an
            // already committed transaction into Rollback.
            NorvaVel.CloseConnection(sqlConn);
            return true;
        }

        public string CtVAT_So_Ct0_List(object ps_MasterKey)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@ps_List_So_Ct0", null)};

            sqlPas[1].Direction = ParameterDirection.Output;
            sqlPas[1].SqlDbType = SqlDbType.NVarChar;
            sqlPas[1].Size = 254;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();

            try
            {
                sqlCmd.CommandText = "ubsp_Inv_CtVAT_So_Ct0_List";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(sqlConn);

                return (string)sqlPas[1].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        public object GetTruePrice(string ps_Subsidiary, object ps_InvoiceType, object ps_InvoiceCode, object pd_Ngay_Ct, object ps_Ma_Dt, object ps_Ma_Vt, object ps_Dvt, ref object ps_DetailKey)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@ps_InvoiceType", ps_InvoiceType),
                 new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                 new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt),
                 new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt),
                 new SqlParameter("@ps_Dvt", ps_Dvt),
                 new SqlParameter("@ps_KeyCode", null),
                 new SqlParameter("@pn_Price", null)};

            sqlPas[7].Direction = ParameterDirection.Output;
            sqlPas[7].SqlDbType = SqlDbType.NVarChar;
            sqlPas[7].Size = 20;
            sqlPas[8].Direction = ParameterDirection.Output;
            sqlPas[8].SqlDbType = SqlDbType.Decimal;
            // The price output uses Scale 6, while the exchange-rate outputs use 9. Size 20 caps
            // the returned key string at 20 characters.
            sqlPas[8].Scale = 6;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_InvoicePrice";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                // ExecuteNonQuery is enough here because only the output parameters are needed.
                // Any rows the procedure selects are discarded.
                sqlCmd.ExecuteNonQuery();

                ps_DetailKey = sqlPas[7].Value;
                NorvaVel.CloseConnection(sqlConn);

                return sqlPas[8].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        public void MakeAmountWarningMessage(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Tk, ref string ps_Ten_Tk, ref string ps_Ten_Tk_E, object ps_Ma_Dt, ref string ps_No_Co, ref string ps_Ten_Dt, ref string ps_Ten_Dt_E, string ps_SQLCmd, ref decimal pi_Du_No, ref decimal pi_Du_Co, ref decimal pi_Tien_Lmt)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                 new SqlParameter("@ps_Tk", ps_Tk),
                 new SqlParameter("@ps_Ten_Tk", null),
                 new SqlParameter("@ps_Ten_Tk_E", null),
                 new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt),
                 new SqlParameter("@ps_No_Co", null),
                 new SqlParameter("@ps_Ten_Dt", null),
                 new SqlParameter("@ps_Ten_Dt_E", null),
                 new SqlParameter("@pn_Du_No", null),
                 new SqlParameter("@pn_Du_Co", null),
                 new SqlParameter("@pn_Tien_Lmt", null)};

            // Indexes 4, 5, 7, 8 and 9 are string outputs, and 10 to 12 are decimal outputs; 0 to
            // 3 and 6 stay inputs. The ref arguments are copied back by these indexes, so
            // inserting a parameter into the array shifts every later index.
            sqlPas[4].Direction = ParameterDirection.Output;
            sqlPas[4].Size = 128;
            sqlPas[4].SqlDbType = SqlDbType.NVarChar;
            sqlPas[5].Direction = ParameterDirection.Output;
            sqlPas[5].Size = 128;
            sqlPas[5].SqlDbType = SqlDbType.NVarChar;
            sqlPas[7].Direction = ParameterDirection.Output;
            // @ps_No_Co comes back limited to one character.
            sqlPas[7].Size = 1;
            sqlPas[7].SqlDbType = SqlDbType.NVarChar;
            sqlPas[8].Direction = ParameterDirection.Output;
            sqlPas[8].Size = 128;
            sqlPas[8].SqlDbType = SqlDbType.NVarChar;
            sqlPas[9].Direction = ParameterDirection.Output;
            sqlPas[9].Size = 128;
            sqlPas[9].SqlDbType = SqlDbType.NVarChar;
            sqlPas[10].Direction = ParameterDirection.Output;
            sqlPas[10].SqlDbType = SqlDbType.Decimal;
            sqlPas[10].Scale = 4;
            sqlPas[11].Direction = ParameterDirection.Output;
            sqlPas[11].SqlDbType = SqlDbType.Decimal;
            sqlPas[11].Scale = 4;
            sqlPas[12].Direction = ParameterDirection.Output;
            sqlPas[12].SqlDbType = SqlDbType.Decimal;
            sqlPas[12].Scale = 4;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = ps_SQLCmd;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                // ExecuteNonQuery runs the whole text batch. The output values become readable
                // only once it returns.
                sqlCmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(sqlConn);

                // The ref arguments are written one at a time after the batch succeeds. If
                // pi_Du_No is NULL, its cast throws after the five strings were already written,
                // so the caller may see partly updated arguments together with the exception.
                ps_Ten_Tk = (string)sqlPas[4].Value;
                ps_Ten_Tk_E = (string)sqlPas[5].Value;
                ps_No_Co = (string)sqlPas[7].Value;
                ps_Ten_Dt = (string)sqlPas[8].Value;
                ps_Ten_Dt_E = (string)sqlPas[9].Value;
                pi_Du_No = (decimal)sqlPas[10].Value;
                pi_Du_Co = (decimal)sqlPas[11].Value;
                pi_Tien_Lmt = (decimal)sqlPas[12].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        /// <summary>
        /// Same pattern as MakeAmountWarningMessage, with nineteen parameters. The array order
        /// differs from the argument order: ps_Ma_Hd and its four outputs sit at the end, at
        /// indexes 14 to 18. The outputs are 4, 5, 7 to 13 and 15 to 18; the inputs are 0 to 3, 6
        /// and 14.
        /// </summary>
        public void MakeQtyWarningMessage(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Hd, ref string ps_Ten_Hd, ref object pd_Ngay_Hd1, ref object pd_Ngay_Hd2, ref decimal pi_Ton_Kho_Hd, object ps_Ma_Kho, ref string ps_Ten_Kho, ref string ps_Ten_Kho_E, object ps_Ma_Vt, ref string ps_Ten_Vt, ref string ps_Ten_Vt_E, ref string ps_Dvt, ref string ps_Dvt_E, string ps_SQLCmd, ref decimal pi_Ton_Kho, ref decimal pi_SL_Ton_Min, ref decimal pi_SL_Ton_Max)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                 new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho),
                 new SqlParameter("@ps_Ten_Kho", null),
                 new SqlParameter("@ps_Ten_Kho_E", null),
                 new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt),
                 new SqlParameter("@ps_Ten_Vt", null),
                 new SqlParameter("@ps_Ten_Vt_E", null),
                 new SqlParameter("@ps_Dvt", null),
                 new SqlParameter("@ps_Dvt_E", null),
                 new SqlParameter("@pn_Ton_Kho", null),
                 new SqlParameter("@pn_SL_Ton_Min", null),
                 new SqlParameter("@pn_SL_Ton_Max", null),
                 new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd),
                 new SqlParameter("@ps_Ten_Hd", null),
                 new SqlParameter("@pd_Ngay_Hd1", null),
                 new SqlParameter("@pd_Ngay_Hd2", null),
                 new SqlParameter("@pn_Ton_Kho_Hd", null)};

            sqlPas[4].Direction = ParameterDirection.Output;
            sqlPas[4].Size = 128;
            sqlPas[4].SqlDbType = SqlDbType.NVarChar;
            sqlPas[5].Direction = ParameterDirection.Output;
            sqlPas[5].Size = 128;
            sqlPas[5].SqlDbType = SqlDbType.NVarChar;
            sqlPas[7].Direction = ParameterDirection.Output;
            sqlPas[7].Size = 128;
            sqlPas[7].SqlDbType = SqlDbType.NVarChar;
            sqlPas[8].Direction = ParameterDirection.Output;
            sqlPas[8].Size = 128;
            sqlPas[8].SqlDbType = SqlDbType.NVarChar;
            sqlPas[9].Direction = ParameterDirection.Output;
            sqlPas[9].Size = 20;
            sqlPas[9].SqlDbType = SqlDbType.NVarChar;
            sqlPas[10].Direction = ParameterDirection.Output;
            sqlPas[10].Size = 20;
            sqlPas[10].SqlDbType = SqlDbType.NVarChar;
            sqlPas[11].Direction = ParameterDirection.Output;
            sqlPas[11].SqlDbType = SqlDbType.Decimal;
            sqlPas[11].Scale = 6;
            sqlPas[12].Direction = ParameterDirection.Output;
            sqlPas[12].SqlDbType = SqlDbType.Decimal;
            sqlPas[12].Scale = 6;
            sqlPas[13].Direction = ParameterDirection.Output;
            sqlPas[13].SqlDbType = SqlDbType.Decimal;
            sqlPas[13].Scale = 6;
            sqlPas[15].Direction = ParameterDirection.Output;
            sqlPas[15].Size = 128;
            sqlPas[15].SqlDbType = SqlDbType.NVarChar;
            sqlPas[16].Direction = ParameterDirection.Output;
            // The two date outputs are typed DateTime and handed back as object, so a NULL date
            // reaches the caller as DBNull.Value instead of throwing.
            sqlPas[16].SqlDbType = SqlDbType.DateTime;
            sqlPas[17].Direction = ParameterDirection.Output;
            sqlPas[17].SqlDbType = SqlDbType.DateTime;
            sqlPas[18].Direction = ParameterDirection.Output;
            sqlPas[18].SqlDbType = SqlDbType.Decimal;
            sqlPas[18].Scale = 6;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = ps_SQLCmd;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(sqlConn);

                // Assignments follow the array order, not the signature. pi_Ton_Kho_Hd comes last,
                // so a NULL there throws only after every other ref argument has been written.
                ps_Ten_Kho = (string)sqlPas[4].Value;
                ps_Ten_Kho_E = (string)sqlPas[5].Value;
                ps_Ten_Vt = (string)sqlPas[7].Value;
                ps_Ten_Vt_E = (string)sqlPas[8].Value;
                ps_Dvt = (string)sqlPas[9].Value;
                ps_Dvt_E = (string)sqlPas[10].Value;
                pi_Ton_Kho = (decimal)sqlPas[11].Value;
                pi_SL_Ton_Min = (decimal)sqlPas[12].Value;
                pi_SL_Ton_Max = (decimal)sqlPas[13].Value;
                ps_Ten_Hd = (string)sqlPas[15].Value;
                pd_Ngay_Hd1 = sqlPas[16].Value;
                pd_Ngay_Hd2 = sqlPas[17].Value;
                pi_Ton_Kho_Hd = (decimal)sqlPas[18].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        public void MakeLotQtyWarningMessage(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, ref string ps_Ten_Kho, ref string ps_Ten_Kho_E, object ps_Ma_Vt, ref string ps_Ten_Vt, ref string ps_Ten_Vt_E, ref string ps_Dvt, ref string ps_Dvt_E, object ps_Lo_Hang, string ps_SQLCmd, ref decimal pi_Ton_Kho)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                 new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho),
                 new SqlParameter("@ps_Ten_Kho", null),
                 new SqlParameter("@ps_Ten_Kho_E", null),
                 new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt),
                 new SqlParameter("@ps_Ten_Vt", null),
                 new SqlParameter("@ps_Ten_Vt_E", null),
                 new SqlParameter("@ps_Dvt", null),
                 new SqlParameter("@ps_Dvt_E", null),
                 new SqlParameter("@ps_Lo_Hang", ps_Lo_Hang),
                 new SqlParameter("@pn_Ton_Kho", null)};

            sqlPas[4].Direction = ParameterDirection.Output;
            sqlPas[4].Size = 128;
            sqlPas[4].SqlDbType = SqlDbType.NVarChar;
            sqlPas[5].Direction = ParameterDirection.Output;
            sqlPas[5].Size = 128;
            sqlPas[5].SqlDbType = SqlDbType.NVarChar;
            sqlPas[7].Direction = ParameterDirection.Output;
            sqlPas[7].Size = 128;
            sqlPas[7].SqlDbType = SqlDbType.NVarChar;
            sqlPas[8].Direction = ParameterDirection.Output;
            sqlPas[8].Size = 128;
            sqlPas[8].SqlDbType = SqlDbType.NVarChar;
            sqlPas[9].Direction = ParameterDirection.Output;
            sqlPas[9].Size = 20;
            sqlPas[9].SqlDbType = SqlDbType.NVarChar;
            sqlPas[10].Direction = ParameterDirection.Output;
            sqlPas[10].Size = 20;
            sqlPas[10].SqlDbType = SqlDbType.NVarChar;
            sqlPas[12].Direction = ParameterDirection.Output;
            sqlPas[12].SqlDbType = SqlDbType.Decimal;
            sqlPas[12].Scale = 6;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = ps_SQLCmd;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(sqlConn);

                ps_Ten_Kho = (string)sqlPas[4].Value;
                ps_Ten_Kho_E = (string)sqlPas[5].Value;
                ps_Ten_Vt = (string)sqlPas[7].Value;
                ps_Ten_Vt_E = (string)sqlPas[8].Value;
                ps_Dvt = (string)sqlPas[9].Value;
                ps_Dvt_E = (string)sqlPas[10].Value;
                pi_Ton_Kho = (decimal)sqlPas[12].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        public DataTable MakeLotQuantity(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Lo_Hang, string ps_SQLCmd, int pi_Max_Rows)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                 new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho),
                 new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt),
                 new SqlParameter("@ps_Lo_Hang", ps_Lo_Hang),
                 new SqlParameter("@pi_NumRows", pi_Max_Rows)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = ps_SQLCmd;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        /// <summary>
        /// Same parameter set and execution as MakeLotQuantity; only the SQL text the caller passes
        /// differs.
        /// </summary>
        public DataTable MakeOutLotQuantity(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Lo_Hang, string ps_SQLCmd, int pi_Max_Rows)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                 new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho),
                 new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt),
                 new SqlParameter("@ps_Lo_Hang", ps_Lo_Hang),
                 new SqlParameter("@pi_NumRows", pi_Max_Rows)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = ps_SQLCmd;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        public DataTable MakeStockLotQuantity(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Ke, object ps_Ma_Vt, object ps_Lo_Hang, string ps_SQLCmd, int pi_Max_Rows)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                 new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho),
                 new SqlParameter("@ps_Ma_Ke", ps_Ma_Ke),
                 new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt),
                 new SqlParameter("@ps_Lo_Hang", ps_Lo_Hang),
                 new SqlParameter("@pi_NumRows", pi_Max_Rows)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = ps_SQLCmd;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        public DataTable MakeStockLotQuantity(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Vt, string ps_SQLCmd)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                 new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho),
                 new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = ps_SQLCmd;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        public void StockMakeQtyWarningMessage(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, ref string ps_Ten_Kho, ref string ps_Ten_Kho_E, object ps_Ma_Ke, ref string ps_Ten_Ke, ref string ps_Ten_Ke_E, object ps_Lo_Hang, object ps_Ma_Vt, ref string ps_Ten_Vt, ref string ps_Ten_Vt_E, ref string ps_Dvt, ref string ps_Dvt_E, string ps_SQLCmd, ref decimal pi_Ton_Kho, ref decimal pi_SL_Ton_Min, ref decimal pi_SL_Ton_Max)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct),
                 new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho),
                 new SqlParameter("@ps_Ten_Kho", null),
                 new SqlParameter("@ps_Ten_Kho_E", null),
                 new SqlParameter("@ps_Ma_Ke", ps_Ma_Ke),
                 new SqlParameter("@ps_Ten_Ke", null),
                 new SqlParameter("@ps_Ten_Ke_E", null),
                 new SqlParameter("@ps_Lo_Hang", ps_Lo_Hang),
                 new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt),
                 new SqlParameter("@ps_Ten_Vt", null),
                 new SqlParameter("@ps_Ten_Vt_E", null),
                 new SqlParameter("@ps_Dvt", null),
                 new SqlParameter("@ps_Dvt_E", null),
                 new SqlParameter("@pn_Ton_Kho", null),
                 new SqlParameter("@pn_SL_Ton_Min", null),
                 new SqlParameter("@pn_SL_Ton_Max", null)};

            sqlPas[4].Direction = ParameterDirection.Output;
            sqlPas[4].Size = 128;
            sqlPas[4].SqlDbType = SqlDbType.NVarChar;
            sqlPas[5].Direction = ParameterDirection.Output;
            sqlPas[5].Size = 128;
            sqlPas[5].SqlDbType = SqlDbType.NVarChar;
            sqlPas[7].Direction = ParameterDirection.Output;
            sqlPas[7].Size = 128;
            sqlPas[7].SqlDbType = SqlDbType.NVarChar;
            sqlPas[8].Direction = ParameterDirection.Output;
            sqlPas[8].Size = 128;
            sqlPas[8].SqlDbType = SqlDbType.NVarChar;
            sqlPas[11].Direction = ParameterDirection.Output;
            sqlPas[11].Size = 128;
            sqlPas[11].SqlDbType = SqlDbType.NVarChar;
            sqlPas[12].Direction = ParameterDirection.Output;
            sqlPas[12].Size = 128;
            sqlPas[12].SqlDbType = SqlDbType.NVarChar;
            sqlPas[13].Direction = ParameterDirection.Output;
            sqlPas[13].Size = 20;
            sqlPas[13].SqlDbType = SqlDbType.NVarChar;
            sqlPas[14].Direction = ParameterDirection.Output;
            sqlPas[14].Size = 20;
            sqlPas[14].SqlDbType = SqlDbType.NVarChar;
            sqlPas[15].Direction = ParameterDirection.Output;
            sqlPas[15].SqlDbType = SqlDbType.Decimal;
            sqlPas[15].Scale = 6;
            sqlPas[16].Direction = ParameterDirection.Output;
            sqlPas[16].SqlDbType = SqlDbType.Decimal;
            sqlPas[16].Scale = 6;
            sqlPas[17].Direction = ParameterDirection.Output;
            sqlPas[17].SqlDbType = SqlDbType.Decimal;
            sqlPas[17].Scale = 6;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = ps_SQLCmd;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(sqlConn);

                // The eight strings are copied first, then the three decimals. A NULL in any one
                // of them throws at that point and leaves the later ref arguments unchanged.
                ps_Ten_Kho = (string)sqlPas[4].Value;
                ps_Ten_Kho_E = (string)sqlPas[5].Value;
                ps_Ten_Ke = (string)sqlPas[7].Value;
                ps_Ten_Ke_E = (string)sqlPas[8].Value;
                ps_Ten_Vt = (string)sqlPas[11].Value;
                ps_Ten_Vt_E = (string)sqlPas[12].Value;
                ps_Dvt = (string)sqlPas[13].Value;
                ps_Dvt_E = (string)sqlPas[14].Value;
                pi_Ton_Kho = (decimal)sqlPas[15].Value;
                pi_SL_Ton_Min = (decimal)sqlPas[16].Value;
                pi_SL_Ton_Max = (decimal)sqlPas[17].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        /// <summary>
        /// Fetches sixteen values for one master key through output parameters and returns each one
        /// as object. NULLs reach the caller as DBNull.Value, and because nothing is cast, this
        /// method does not fail on NULL outputs the way the warning methods do.
        /// </summary>
        public void GetBankAccount(object ps_MasterKey, ref object ps_Ten_Dvi_A, ref object ps_Dia_Chi_A, ref object ps_Tk_NH_A, ref object ps_Ten_NH_A, ref object ps_Chi_Nhanh_A, ref object ps_Ten_TP_A, ref object ps_Ten_Dvi_B, ref object ps_Dia_Chi_B, ref object ps_Tk_NH_B, ref object ps_Ten_NH_B, ref object ps_Chi_Nhanh_B, ref object ps_Ten_TP_B, ref object ps_So_CMND_B, ref object pd_Ngay_Cap_B, ref object ps_Noi_Cap_B, ref object ps_Dien_Thoai_B)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@ps_Ten_Dvi_A", null),
                 new SqlParameter("@ps_Dia_Chi_A", null),
                 new SqlParameter("@ps_Tk_NH_A", null),
                 new SqlParameter("@ps_Ten_NH_A", null),
                 new SqlParameter("@ps_Chi_Nhanh_A", null),
                 new SqlParameter("@ps_Ten_TP_A", null),
                 new SqlParameter("@ps_Ten_Dvi_B", null),
                 new SqlParameter("@ps_Dia_Chi_B", null),
                 new SqlParameter("@ps_Tk_NH_B", null),
                 new SqlParameter("@ps_Ten_NH_B", null),
                 new SqlParameter("@ps_Chi_Nhanh_B", null),
                 new SqlParameter("@ps_Ten_TP_B", null),
                 new SqlParameter("@ps_So_CMND_B", null),
                 new SqlParameter("@pd_Ngay_Cap_B", null),
                 new SqlParameter("@ps_Noi_Cap_B", null),
                 new SqlParameter("@ps_Dien_Thoai_B", null)};

            // Indexes 3, 9, 13 and 16 take up to 32 characters, index 14 is DateTime, and the
            // other strings take up to 128.
            sqlPas[1].Direction = ParameterDirection.Output;
            sqlPas[1].SqlDbType = SqlDbType.NVarChar;
            sqlPas[1].Size = 128;
            sqlPas[2].Direction = ParameterDirection.Output;
            sqlPas[2].SqlDbType = SqlDbType.NVarChar;
            sqlPas[2].Size = 128;
            sqlPas[3].Direction = ParameterDirection.Output;
            sqlPas[3].SqlDbType = SqlDbType.NVarChar;
            sqlPas[3].Size = 32;
            sqlPas[4].Direction = ParameterDirection.Output;
            sqlPas[4].SqlDbType = SqlDbType.NVarChar;
            sqlPas[4].Size = 128;
            sqlPas[5].Direction = ParameterDirection.Output;
            sqlPas[5].SqlDbType = SqlDbType.NVarChar;
            sqlPas[5].Size = 128;
            sqlPas[6].Direction = ParameterDirection.Output;
            sqlPas[6].SqlDbType = SqlDbType.NVarChar;
            sqlPas[6].Size = 128;
            sqlPas[7].Direction = ParameterDirection.Output;
            sqlPas[7].SqlDbType = SqlDbType.NVarChar;
            sqlPas[7].Size = 128;
            sqlPas[8].Direction = ParameterDirection.Output;
            sqlPas[8].SqlDbType = SqlDbType.NVarChar;
            sqlPas[8].Size = 128;
            sqlPas[9].Direction = ParameterDirection.Output;
            sqlPas[9].SqlDbType = SqlDbType.NVarChar;
            sqlPas[9].Size = 32;
            sqlPas[10].Direction = ParameterDirection.Output;
            sqlPas[10].SqlDbType = SqlDbType.NVarChar;
            sqlPas[10].Size = 128;
            sqlPas[11].Direction = ParameterDirection.Output;
            sqlPas[11].SqlDbType = SqlDbType.NVarChar;
            sqlPas[11].Size = 128;
            sqlPas[12].Direction = ParameterDirection.Output;
            sqlPas[12].SqlDbType = SqlDbType.NVarChar;
            sqlPas[12].Size = 128;
            sqlPas[13].Direction = ParameterDirection.Output;
            sqlPas[13].SqlDbType = SqlDbType.NVarChar;
            sqlPas[13].Size = 32;
            sqlPas[14].Direction = ParameterDirection.Output;
            sqlPas[14].SqlDbType = SqlDbType.DateTime;
            sqlPas[15].Direction = ParameterDirection.Output;
            sqlPas[15].SqlDbType = SqlDbType.NVarChar;
            sqlPas[15].Size = 128;
            sqlPas[16].Direction = ParameterDirection.Output;
            sqlPas[16].SqlDbType = SqlDbType.NVarChar;
            sqlPas[16].Size = 32;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Bank_Account_Get";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);

                ps_Ten_Dvi_A = sqlPas[1].Value;
                ps_Dia_Chi_A = sqlPas[2].Value;
                ps_Tk_NH_A = sqlPas[3].Value;
                ps_Ten_NH_A = sqlPas[4].Value;
                ps_Chi_Nhanh_A = sqlPas[5].Value;
                ps_Ten_TP_A = sqlPas[6].Value;
                ps_Ten_Dvi_B = sqlPas[7].Value;
                ps_Dia_Chi_B = sqlPas[8].Value;
                ps_Tk_NH_B = sqlPas[9].Value;
                ps_Ten_NH_B = sqlPas[10].Value;
                ps_Chi_Nhanh_B = sqlPas[11].Value;
                ps_Ten_TP_B = sqlPas[12].Value;
                ps_So_CMND_B = sqlPas[13].Value;
                pd_Ngay_Cap_B = sqlPas[14].Value;
                ps_Noi_Cap_B = sqlPas[15].Value;
                ps_Dien_Thoai_B = sqlPas[16].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        /// <summary>
        /// Writes the same sixteen fields that GetBankAccount reads, keyed by ps_MasterKey, in one
        /// call without a transaction. Pass DBNull.Value, not null, for a field that should be
        /// stored as NULL.
        /// </summary>
        public void SaveBankAccount(object ps_MasterKey, object ps_Ten_Dvi_A, object ps_Dia_Chi_A, object ps_Tk_NH_A, object ps_Ten_NH_A, object ps_Chi_Nhanh_A, object ps_Ten_TP_A, object ps_Ten_Dvi_B, object ps_Dia_Chi_B, object ps_Tk_NH_B, object ps_Ten_NH_B, object ps_Chi_Nhanh_B, object ps_Ten_TP_B, object ps_So_CMND_B, object pd_Ngay_Cap_B, object ps_Noi_Cap_B, object ps_Dien_Thoai_B)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@ps_Ten_Dvi_A", ps_Ten_Dvi_A),
                 new SqlParameter("@ps_Dia_Chi_A", ps_Dia_Chi_A),
                 new SqlParameter("@ps_Tk_NH_A", ps_Tk_NH_A),
                 new SqlParameter("@ps_Ten_NH_A", ps_Ten_NH_A),
                 new SqlParameter("@ps_Chi_Nhanh_A", ps_Chi_Nhanh_A),
                 new SqlParameter("@ps_Ten_TP_A", ps_Ten_TP_A),
                 new SqlParameter("@ps_Ten_Dvi_B", ps_Ten_Dvi_B),
                 new SqlParameter("@ps_Dia_Chi_B", ps_Dia_Chi_B),
                 new SqlParameter("@ps_Tk_NH_B", ps_Tk_NH_B),
                 new SqlParameter("@ps_Ten_NH_B", ps_Ten_NH_B),
                 new SqlParameter("@ps_Chi_Nhanh_B", ps_Chi_Nhanh_B),
                 new SqlParameter("@ps_Ten_TP_B", ps_Ten_TP_B),
                 new SqlParameter("@ps_So_CMND_B", ps_So_CMND_B),
                 new SqlParameter("@pd_Ngay_Cap_B", pd_Ngay_Cap_B),
                 new SqlParameter("@ps_Noi_Cap_B", ps_Noi_Cap_B),
                 new SqlParameter("@ps_Dien_Thoai_B", ps_Dien_Thoai_B)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Bank_Account_Save";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        public void DeleteBankAccount(object ps_Tk_A_B, object ps_Tk_NH)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Tk_A_B", ps_Tk_A_B),
                 new SqlParameter("@ps_Tk_NH", ps_Tk_NH)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Bank_Account_Delete";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        public void GetInvoiceInfo(object ps_MasterKey, object ps_Transaction, object ps_UserName, ref object ps_CompanyName, ref object ps_CompanyContact, ref object ps_CompanyAddress, ref object ps_PhoneNumber, ref object ps_FaxNumber, ref object ps_Email_Add, ref object ps_TaxCode, ref object ps_CC_C_Dan, ref object ps_Ma_Nsach, ref object ps_Ho_Chieu, ref object ps_PaymentMethod, ref object ps_BankAccount, ref object ps_BankName, ref object ps_ContractNumber, ref object ps_ContractDate, ref object ps_DeliveryBy, ref object ps_PortOfLoading, ref object ps_FinalDestination, ref object ps_BillOfLadingNumber, ref object ps_ContainerNumber, ref object ps_TransportCompany, ref object ps_DeliveryContent, ref object ps_DiscountContent, ref object ps_InvoiceNotice, ref object ps_CertifiedId, ref object ps_OriginalCertifiedId, ref object ps_OriginalKey, ref object pd_OriginalDate, ref object ps_OriginalNumber, ref object ps_OriginalForm, ref object ps_OriginalSeries, ref object ps_AdjustmentType, ref object pd_AdditionalReferenceDate, ref object ps_AdditionalReferenceDesc, ref object ps_AdditionalReferenceNote, ref object ps_AdditionalReferenceFile, ref object pi_DeletedInvoicePosted, ref object pi_RedInvoicePosted, ref object ps_RedIssueCode, ref object ps_RedInvoiceCode, ref object ps_RedInvoiceName, ref object ps_RedInvoiceForm, ref object ps_TaxOfficeCode, ref object ps_TaxOfficeName, ref object ps_TVANCode, ref object ps_ReportFile, ref int pi_PrintedTimes)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@ps_Transaction", ps_Transaction),
                 new SqlParameter("@ps_UserName", ps_UserName),
                 new SqlParameter("@ps_Ten_Dt", null),
                 new SqlParameter("@ps_CompanyContact", null),
                 new SqlParameter("@ps_CompanyAddress", null),
                 new SqlParameter("@ps_PhoneNumber", null),
                 new SqlParameter("@ps_FaxNumber", null),
                 new SqlParameter("@ps_Email_Add", null),
                 new SqlParameter("@ps_TaxCode", null),
                 new SqlParameter("@ps_CC_C_Dan", null),
                 new SqlParameter("@ps_Ma_Nsach", null),
                 new SqlParameter("@ps_Ho_Chieu", null),
                 new SqlParameter("@ps_PaymentMethod", null),
                 new SqlParameter("@ps_BankAccount", null),
                 new SqlParameter("@ps_BankName", null),
                 new SqlParameter("@ps_ContractNumber", null),
                 new SqlParameter("@ps_ContractDate", null),
                 new SqlParameter("@ps_DeliveryBy", null),
                 new SqlParameter("@ps_PortOfLoading", null),
                 new SqlParameter("@ps_FinalDestination", null),
                 new SqlParameter("@ps_BillOfLadingNumber", null),
                 new SqlParameter("@ps_ContainerNumber", null),
                 new SqlParameter("@ps_TransportCompany", null),
                 new SqlParameter("@ps_DeliveryContent", null),
                 new SqlParameter("@ps_DiscountContent", null),
                 new SqlParameter("@ps_InvoiceNotice", null),
                 new SqlParameter("@ps_CertifiedId", null),
                 new SqlParameter("@ps_OriginalCertifiedId", null),
                 new SqlParameter("@ps_OriginalKey", null),
                 new SqlParameter("@pd_OriginalDate", null),
                 new SqlParameter("@ps_OriginalNumber", null),
                 new SqlParameter("@ps_OriginalForm", null),
                 new SqlParameter("@ps_OriginalSeries", null),
                 new SqlParameter("@ps_AdjustmentType", null),
                 new SqlParameter("@pd_AdditionalReferenceDate", null),
                 new SqlParameter("@ps_AdditionalReferenceDesc", null),
                 new SqlParameter("@ps_AdditionalReferenceNote", null),
                 new SqlParameter("@ps_AdditionalReferenceFile", null),
                 new SqlParameter("@pi_Posted", null),
                 new SqlParameter("@pi_RedInvoicePosted", null),
                 new SqlParameter("@ps_RedIssueCode", null),
                 new SqlParameter("@ps_RedInvoiceCode", null),
                 new SqlParameter("@ps_RedInvoiceName", null),
                 new SqlParameter("@ps_RedInvoiceForm", null),
                 new SqlParameter("@ps_TaxOfficeCode", null),
                 new SqlParameter("@ps_TaxOfficeName", null),
                 new SqlParameter("@ps_TVANCode", null),
                 new SqlParameter("@ps_ReportFile", null),
                 new SqlParameter("@pi_PrintedTimes", null)};

            // Every index from 3 up is an output. Index n feeds the (n-2)th ref argument in
            // signature order, so index 3 goes to ps_CompanyName. Strings are NVarChar with sizes
            // of 1, 20, 32, 128 or 254. Indexes 17, 30 and 35 are DateTime, and 39, 40 and 49 are
            // Int.
            sqlPas[3].Direction = ParameterDirection.Output;
            sqlPas[3].SqlDbType = SqlDbType.NVarChar;
            sqlPas[3].Size = 254;
            sqlPas[4].Direction = ParameterDirection.Output;
            sqlPas[4].SqlDbType = SqlDbType.NVarChar;
            sqlPas[4].Size = 254;
            sqlPas[5].Direction = ParameterDirection.Output;
            sqlPas[5].SqlDbType = SqlDbType.NVarChar;
            sqlPas[5].Size = 254;
            sqlPas[6].Direction = ParameterDirection.Output;
            sqlPas[6].SqlDbType = SqlDbType.NVarChar;
            sqlPas[6].Size = 128;
            sqlPas[7].Direction = ParameterDirection.Output;
            sqlPas[7].SqlDbType = SqlDbType.NVarChar;
            sqlPas[7].Size = 128;
            sqlPas[8].Direction = ParameterDirection.Output;
            sqlPas[8].SqlDbType = SqlDbType.NVarChar;
            sqlPas[8].Size = 128;
            sqlPas[9].Direction = ParameterDirection.Output;
            sqlPas[9].SqlDbType = SqlDbType.NVarChar;
            sqlPas[9].Size = 20;
            sqlPas[10].Direction = ParameterDirection.Output;
            sqlPas[10].SqlDbType = SqlDbType.NVarChar;
            sqlPas[10].Size = 32;
            sqlPas[11].Direction = ParameterDirection.Output;
            sqlPas[11].SqlDbType = SqlDbType.NVarChar;
            sqlPas[11].Size = 32;
            sqlPas[12].Direction = ParameterDirection.Output;
            sqlPas[12].SqlDbType = SqlDbType.NVarChar;
            sqlPas[12].Size = 32;
            sqlPas[13].Direction = ParameterDirection.Output;
            sqlPas[13].SqlDbType = SqlDbType.NVarChar;
            sqlPas[13].Size = 128;
            sqlPas[14].Direction = ParameterDirection.Output;
            sqlPas[14].SqlDbType = SqlDbType.NVarChar;
            sqlPas[14].Size = 32;
            sqlPas[15].Direction = ParameterDirection.Output;
            sqlPas[15].SqlDbType = SqlDbType.NVarChar;
            sqlPas[15].Size = 128;
            sqlPas[16].Direction = ParameterDirection.Output;
            sqlPas[16].SqlDbType = SqlDbType.NVarChar;
            sqlPas[16].Size = 128;
            sqlPas[17].Direction = ParameterDirection.Output;
            sqlPas[17].SqlDbType = SqlDbType.DateTime;
            sqlPas[18].Direction = ParameterDirection.Output;
            sqlPas[18].SqlDbType = SqlDbType.NVarChar;
            sqlPas[18].Size = 128;
            sqlPas[19].Direction = ParameterDirection.Output;
            sqlPas[19].SqlDbType = SqlDbType.NVarChar;
            sqlPas[19].Size = 128;
            sqlPas[20].Direction = ParameterDirection.Output;
            sqlPas[20].SqlDbType = SqlDbType.NVarChar;
            sqlPas[20].Size = 128;
            sqlPas[21].Direction = ParameterDirection.Output;
            sqlPas[21].SqlDbType = SqlDbType.NVarChar;
            sqlPas[21].Size = 128;
            sqlPas[22].Direction = ParameterDirection.Output;
            sqlPas[22].SqlDbType = SqlDbType.NVarChar;
            sqlPas[22].Size = 128;
            sqlPas[23].Direction = ParameterDirection.Output;
            sqlPas[23].SqlDbType = SqlDbType.NVarChar;
            sqlPas[23].Size = 128;
            sqlPas[24].Direction = ParameterDirection.Output;
            sqlPas[24].SqlDbType = SqlDbType.NVarChar;
            sqlPas[24].Size = 128;
            sqlPas[25].Direction = ParameterDirection.Output;
            sqlPas[25].SqlDbType = SqlDbType.NVarChar;
            sqlPas[25].Size = 128;
            sqlPas[26].Direction = ParameterDirection.Output;
            sqlPas[26].SqlDbType = SqlDbType.NVarChar;
            sqlPas[26].Size = 254;
            sqlPas[27].Direction = ParameterDirection.Output;
            sqlPas[27].SqlDbType = SqlDbType.NVarChar;
            sqlPas[27].Size = 128;
            sqlPas[28].Direction = ParameterDirection.Output;
            sqlPas[28].SqlDbType = SqlDbType.NVarChar;
            sqlPas[28].Size = 128;
            sqlPas[29].Direction = ParameterDirection.Output;
            sqlPas[29].SqlDbType = SqlDbType.NVarChar;
            sqlPas[29].Size = 20;
            sqlPas[30].Direction = ParameterDirection.Output;
            sqlPas[30].SqlDbType = SqlDbType.DateTime;
            sqlPas[31].Direction = ParameterDirection.Output;
            sqlPas[31].SqlDbType = SqlDbType.NVarChar;
            sqlPas[31].Size = 20;
            sqlPas[32].Direction = ParameterDirection.Output;
            sqlPas[32].SqlDbType = SqlDbType.NVarChar;
            sqlPas[32].Size = 32;
            sqlPas[33].Direction = ParameterDirection.Output;
            sqlPas[33].SqlDbType = SqlDbType.NVarChar;
            sqlPas[33].Size = 20;
            sqlPas[34].Direction = ParameterDirection.Output;
            sqlPas[34].SqlDbType = SqlDbType.NVarChar;
            // @ps_AdjustmentType comes back limited to a single character.
            sqlPas[34].Size = 1;
            sqlPas[35].Direction = ParameterDirection.Output;
            sqlPas[35].SqlDbType = SqlDbType.DateTime;
            sqlPas[36].Direction = ParameterDirection.Output;
            sqlPas[36].SqlDbType = SqlDbType.NVarChar;
            sqlPas[36].Size = 128;
            sqlPas[37].Direction = ParameterDirection.Output;
            sqlPas[37].SqlDbType = SqlDbType.NVarChar;
            sqlPas[37].Size = 254;
            sqlPas[38].Direction = ParameterDirection.Output;
            sqlPas[38].SqlDbType = SqlDbType.NVarChar;
            sqlPas[38].Size = 254;
            sqlPas[39].Direction = ParameterDirection.Output;
            sqlPas[39].SqlDbType = SqlDbType.Int;
            sqlPas[40].Direction = ParameterDirection.Output;
            sqlPas[40].SqlDbType = SqlDbType.Int;
            sqlPas[41].Direction = ParameterDirection.Output;
            sqlPas[41].SqlDbType = SqlDbType.NVarChar;
            sqlPas[41].Size = 32;
            sqlPas[42].Direction = ParameterDirection.Output;
            sqlPas[42].SqlDbType = SqlDbType.NVarChar;
            sqlPas[42].Size = 20;
            sqlPas[43].Direction = ParameterDirection.Output;
            sqlPas[43].SqlDbType = SqlDbType.NVarChar;
            sqlPas[43].Size = 128;
            sqlPas[44].Direction = ParameterDirection.Output;
            sqlPas[44].SqlDbType = SqlDbType.NVarChar;
            sqlPas[44].Size = 32;
            sqlPas[45].Direction = ParameterDirection.Output;
            sqlPas[45].SqlDbType = SqlDbType.NVarChar;
            sqlPas[45].Size = 20;
            sqlPas[46].Direction = ParameterDirection.Output;
            sqlPas[46].SqlDbType = SqlDbType.NVarChar;
            sqlPas[46].Size = 128;
            sqlPas[47].Direction = ParameterDirection.Output;
            sqlPas[47].SqlDbType = SqlDbType.NVarChar;
            sqlPas[47].Size = 20;
            sqlPas[48].Direction = ParameterDirection.Output;
            sqlPas[48].SqlDbType = SqlDbType.NVarChar;
            sqlPas[48].Size = 32;
            sqlPas[49].Direction = ParameterDirection.Output;
            sqlPas[49].SqlDbType = SqlDbType.Int;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Invoice_Info_Get";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);

                ps_CompanyName = sqlPas[3].Value;
                ps_CompanyContact = sqlPas[4].Value;
                ps_CompanyAddress = sqlPas[5].Value;
                ps_PhoneNumber = sqlPas[6].Value;
                ps_FaxNumber = sqlPas[7].Value;
                ps_Email_Add = sqlPas[8].Value;
                ps_TaxCode = sqlPas[9].Value;
                ps_CC_C_Dan = sqlPas[10].Value;
                ps_Ma_Nsach = sqlPas[11].Value;
                ps_Ho_Chieu = sqlPas[12].Value;
                ps_PaymentMethod = sqlPas[13].Value;
                ps_BankAccount = sqlPas[14].Value;
                ps_BankName = sqlPas[15].Value;
                ps_ContractNumber = sqlPas[16].Value;
                ps_ContractDate = sqlPas[17].Value;
                ps_DeliveryBy = sqlPas[18].Value;
                ps_PortOfLoading = sqlPas[19].Value;
                ps_FinalDestination = sqlPas[20].Value;
                ps_BillOfLadingNumber = sqlPas[21].Value;
                ps_ContainerNumber = sqlPas[22].Value;
                ps_TransportCompany = sqlPas[23].Value;
                ps_DeliveryContent = sqlPas[24].Value;
                ps_DiscountContent = sqlPas[25].Value;
                ps_InvoiceNotice = sqlPas[26].Value;
                ps_CertifiedId = sqlPas[27].Value;
                ps_OriginalCertifiedId = sqlPas[28].Value;
                ps_OriginalKey = sqlPas[29].Value;
                pd_OriginalDate = sqlPas[30].Value;
                ps_OriginalNumber = sqlPas[31].Value;
                ps_OriginalForm = sqlPas[32].Value;
                ps_OriginalSeries = sqlPas[33].Value;
                ps_AdjustmentType = sqlPas[34].Value;
                pd_AdditionalReferenceDate = sqlPas[35].Value;
                ps_AdditionalReferenceDesc = sqlPas[36].Value;
                ps_AdditionalReferenceNote = sqlPas[37].Value;
                ps_AdditionalReferenceFile = sqlPas[38].Value;
                pi_DeletedInvoicePosted = sqlPas[39].Value;
                pi_RedInvoicePosted = sqlPas[40].Value;
                ps_RedIssueCode = sqlPas[41].Value;
                ps_RedInvoiceCode = sqlPas[42].Value;
                ps_RedInvoiceName = sqlPas[43].Value;
                ps_RedInvoiceForm = sqlPas[44].Value;
                ps_TaxOfficeCode = sqlPas[45].Value;
                ps_TaxOfficeName = sqlPas[46].Value;
                ps_TVANCode = sqlPas[47].Value;
                ps_ReportFile = sqlPas[48].Value;
                // This is the only unboxing cast in the method. A NULL print count throws here
                // after the other forty-six arguments have been written.
                pi_PrintedTimes = (int)sqlPas[49].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        public void SaveInvoiceInfo(object ps_MasterKey, object ps_Transaction, object ps_CompanyName, object ps_CompanyContact, object ps_CompanyAddress, object ps_PhoneNumber, object ps_FaxNumber, object ps_Email_Add, object ps_TaxCode, object ps_CC_C_Dan, object ps_Ma_Nsach, object ps_Ho_Chieu, object ps_PaymentMethod, object ps_BankAccount, object ps_BankName, object ps_ContractNumber, object ps_ContractDate, object ps_DeliveryBy, object ps_PortOfLoading, object ps_FinalDestination, object ps_BillOfLadingNumber, object ps_ContainerNumber, object ps_TransportCompany, object ps_DeliveryContent, object ps_DiscountContent, object ps_InvoiceNotice, object ps_OriginalKey, object pd_AdditionalReferenceDate, object ps_AdditionalReferenceDesc, object ps_AdditionalReferenceNote, object ps_AdditionalReferenceFile, object ps_UserName)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@ps_Transaction", ps_Transaction),
                 new SqlParameter("@ps_Ten_Dt", ps_CompanyName),
                 new SqlParameter("@ps_CompanyContact", ps_CompanyContact),
                 new SqlParameter("@ps_CompanyAddress", ps_CompanyAddress),
                 new SqlParameter("@ps_PhoneNumber", ps_PhoneNumber),
                 new SqlParameter("@ps_FaxNumber", ps_FaxNumber),
                 new SqlParameter("@ps_Email_Add", ps_Email_Add),
                 new SqlParameter("@ps_TaxCode", ps_TaxCode),
                 new SqlParameter("@ps_CC_C_Dan", ps_CC_C_Dan),
                 new SqlParameter("@ps_Ma_Nsach", ps_Ma_Nsach),
                 new SqlParameter("@ps_Ho_Chieu", ps_Ho_Chieu),
                 new SqlParameter("@ps_PaymentMethod", ps_PaymentMethod),
                 new SqlParameter("@ps_BankAccount", ps_BankAccount),
                 new SqlParameter("@ps_BankName", ps_BankName),
                 new SqlParameter("@ps_ContractNumber", ps_ContractNumber),
                 new SqlParameter("@ps_ContractDate", ps_ContractDate),
                 new SqlParameter("@ps_DeliveryBy", ps_DeliveryBy),
                 new SqlParameter("@ps_PortOfLoading", ps_PortOfLoading),
                 new SqlParameter("@ps_FinalDestination", ps_FinalDestination),
                 new SqlParameter("@ps_BillOfLadingNumber", ps_BillOfLadingNumber),
                 new SqlParameter("@ps_ContainerNumber", ps_ContainerNumber),
                 new SqlParameter("@ps_TransportCompany", ps_TransportCompany),
                 new SqlParameter("@ps_DeliveryContent", ps_DeliveryContent),
                 new SqlParameter("@ps_DiscountContent", ps_DiscountContent),
                 new SqlParameter("@ps_InvoiceNotice", ps_InvoiceNotice),
                 new SqlParameter("@ps_OriginalKey", ps_OriginalKey),
                 new SqlParameter("@pd_AdditionalReferenceDate", pd_AdditionalReferenceDate),
                 new SqlParameter("@ps_AdditionalReferenceDesc", ps_AdditionalReferenceDesc),
                 new SqlParameter("@ps_AdditionalReferenceNote", ps_AdditionalReferenceNote),
                 new SqlParameter("@ps_AdditionalReferenceFile", ps_AdditionalReferenceFile),
                 new SqlParameter("@ps_UserName", ps_UserName)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Invoice_Info_Save";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        public int CheckInvoicePrinted(object ps_MasterKey)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@pi_Printed", null)};

            sqlPas[1].Direction = ParameterDirection.Output;
            sqlPas[1].SqlDbType = SqlDbType.Int;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Invoice_Info_Check";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);

                return (int)sqlPas[1].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1082", ex);
            }
        }

        public bool CheckInvoiceIssued(object ps_MasterKey)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@pi_Issued", null)};

            sqlPas[1].Direction = ParameterDirection.Output;
            sqlPas[1].SqlDbType = SqlDbType.Int;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Invoice_Info_CheckIssued";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);

                return ((int)sqlPas[1].Value == 0 ? false : true);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1082", ex);
            }
        }

        /// <summary>
        /// Takes the transaction code first and the key second, the reverse of SaveInvoiceInfo and
        /// GetInvoiceInfo. Positional callers must keep this order.
        /// </summary>
        public void SaveInvoicePrinted(object ps_Transaction, object ps_MasterKey)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Transaction", ps_Transaction),
                 new SqlParameter("@ps_MasterKey", ps_MasterKey)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Invoice_Info_Print";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1082", ex);
            }
        }

        /// <summary>
        /// Overload that drops the posted value. The -1 seed is replaced by the procedure's output
        /// inside the other overload and then discarded.
        /// </summary>
        public int GetInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_MasterKey)
        {
            int pi_Posted = -1;
            return GetInvoiceStatus(ps_Subsidiary, ps_UserName, ps_MasterKey, ref pi_Posted);
        }

        public int GetInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_MasterKey, ref int pi_Posted)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                 new SqlParameter("@ps_UserName", ps_UserName),
                 new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@pi_Posted", pi_Posted),
                 new SqlParameter("@pi_Status", null)};

            sqlPas[3].Direction = ParameterDirection.Output;
            sqlPas[3].SqlDbType = SqlDbType.Int;
            sqlPas[4].Direction = ParameterDirection.Output;
            sqlPas[4].SqlDbType = SqlDbType.Int;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Invoice_Info_Check_Status_MInvoice";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);

                // pi_Posted is written before the status is unboxed. A NULL status therefore
                // throws after the caller's posted value has already changed.
                pi_Posted = (int)sqlPas[3].Value;
                return (int)sqlPas[4].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1082", ex);
            }
        }

        public void SaveInvoiceStatus(object ps_Ma_Nvu, string ps_UserName, object ps_MasterKey, int pi_Posted, object additionalDate, object additionalDesc, object additionalNote, object additionalFile)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Transaction", ps_Ma_Nvu),
                 new SqlParameter("@ps_UserName", ps_UserName),
                 new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@pi_Posted", pi_Posted),
                 new SqlParameter("@pd_AdditionalReferenceDate", additionalDate),
                 new SqlParameter("@ps_AdditionalReferenceDesc", additionalDesc),
                 new SqlParameter("@ps_AdditionalReferenceNote", additionalNote),
                 new SqlParameter("@ps_AdditionalReferenceFile", additionalFile)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Invoice_Save_MInvoice";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1082", ex);
            }
        }

        /// <summary>
        /// Six-argument overload without the note and file values. Its parameter names, procedure
        /// name and exception message are fetched from StringTable.Get by integer key instead of
        /// being written inline. It follows the same build, execute and close shape as the
        /// eight-argument overload, but its target procedure is decided by those table entries.
        /// </summary>
        public void SaveInvoiceStatus(object ps_Ma_Nvu, string ps_UserName, object ps_MasterKey, int pi_Posted, object additionalDate, object additionalDesc)
        {
            SqlParameter[] array = new SqlParameter[]
            {
                new SqlParameter(StringTable.Get(-1827137186), ps_Ma_Nvu),
                new SqlParameter(StringTable.Get(-1827127986), ps_UserName),
                new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
                new SqlParameter(StringTable.Get(-1827131652), pi_Posted),
                new SqlParameter(StringTable.Get(-1827104317), additionalDate),
                new SqlParameter(StringTable.Get(-1827104292), additionalDesc)
            };
            SqlConnection ezconnection = NorvaVel.EZConnection;
            try
            {
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandText = StringTable.Get(-1827136864);
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = ezconnection;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(array);
                sqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(ezconnection);
            }
            catch (Exception inner)
            {
                throw new NotSupportedException(StringTable.Get(-1827128056), inner);
            }
        }

        /// <summary>
        /// Fills a table from ubsp_Inv_Invoice_Info_Get1 for the subsidiaries value and user. Both
        /// arguments are passed through unchanged, with their SQL types inferred from the runtime
        /// values.
        /// </summary>
        public DataTable GetInvoiceInfos(object subsidiaries, object userName)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@subsidiaries", subsidiaries),
                 new SqlParameter("@ps_UserName", userName)};

            SqlConnection sqlConn = NorvaVel.EZConnection;

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();

            DataTable dataTable = new DataTable();

            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Invoice_Info_Get1";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);

                return dataTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }
        /// <summary>
        /// LANDABEX path: sends the invoice number and no XML or certified id.
        /// </summary>
        public bool LANDABEX_Save(string ma_Nvu, string userName, object invoiceOrder, int invoicePosted, string so_Ct0)
        {
            return MInvoice_Save(ma_Nvu, userName, invoiceOrder, invoicePosted, so_Ct0, null, null);
        }
        public bool Xml_Save(string ma_Nvu, string userName, object invoiceOrder, int invoicePosted, System.Xml.XmlNode xmlDocument, string certifiedId)
        {
            return MInvoice_Save(ma_Nvu, userName, invoiceOrder, invoicePosted, null, xmlDocument, certifiedId);
        }
        /// <summary>
        /// Shared body of LANDABEX_Save and Xml_Save. Each caller passes null for the argument that
        /// does not apply to it. A C# null Value leaves that parameter unsent, so the procedure's
        /// default applies. The XML slot is the exception: it gets DBNull explicitly.
        /// </summary>
        public bool MInvoice_Save(string ma_Nvu, string userName, object invoiceOrder, int invoicePosted,
            string so_Ct0, System.Xml.XmlNode xmlDocument, string certifiedId)
        {
            // @pb_HUIssue is built with the SqlParameter(string, SqlDbType) constructor, so Xml is
            // its type, not its value; the value is filled in next. The eighth, unnamed parameter
            // becomes the return-value slot.
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Transaction", ma_Nvu),
                 new SqlParameter("@ps_MasterKey", invoiceOrder),
                 new SqlParameter("@pi_RedInvoicePosted", invoicePosted),
                 new SqlParameter("@ps_So_Ct0", so_Ct0),
                 new SqlParameter("@ps_UserName", userName),
                 new SqlParameter("@pb_HUIssue", System.Data.SqlDbType.Xml),
                 new SqlParameter("@ps_CertifiedId", certifiedId),
                 new SqlParameter()};
            if (xmlDocument != null)
            {
                // XmlTextReader parses OuterXml as an element fragment with no parser context, and
                // SqlXml passes the result to the server as xml. OuterXml includes the node's own
                // tag, so the node itself is sent, not only its children.
                sqlPas[5].Value = new System.Data.SqlTypes.SqlXml(
                    new System.Xml.XmlTextReader(
                        xmlDocument.OuterXml,
                        System.Xml.XmlNodeType.Element,
                        null));
            }
            else
            {
                // The LANDABEX path reaches this branch and sends SQL NULL as the document.
                sqlPas[5].Value = DBNull.Value;
            }
            // ReturnValue picks up the integer from the procedure's RETURN statement. No parameter
            // name is needed for that direction.
            sqlPas[7].Direction = ParameterDirection.ReturnValue;
            sqlPas[7].SqlDbType = SqlDbType.Int;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Invoice_Save_ForMInvoice";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);

                // Only a return code of exactly 1 counts as success. 0, 2 or -1 all give false
                // without any exception.
                return (int)sqlPas[7].Value == 1;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1082", ex);
            }
        }
        /// <summary>
        /// Runs ubsp_Inv_Invoice_CancelRedInvoice in a transaction of its own and returns true
        /// after the commit. On failure it rolls back, closes the connection and throws 1A1082, so
        /// false is never returned.
        /// </summary>
        public bool CancelRedInvoice(string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_UserName", ps_UserName),
                 new SqlParameter("@ps_MasterKey", ps_InvoiceOrder),
                 new SqlParameter("@pi_Posted", pi_Posted)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            // SqlClient allows one local transaction per connection, so no other transaction may
            // be pending on the connection EZConnection returns.
            SqlTransaction sqlTrans = sqlConn.BeginTransaction();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Invoice_CancelRedInvoice";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Transaction = sqlTrans;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                // The commit happens before CloseConnection, so the connection is closed only
                // after a committed transaction.
                sqlTrans.Commit();
                NorvaVel.CloseConnection(sqlConn);
                return true;
            }
            catch (Exception ex)
            {
                // SqlTransaction.Connection becomes null once the transaction has completed, for
                // example after a successful Commit or a rollback by the server. Calling Rollback
                // at that point would itself throw and hide the real error, so it runs only while
                // the transaction is still live.
                if (sqlTrans.Connection != null)
                    sqlTrans.Rollback();
                NorvaVel.CloseConnection(sqlConn);
                throw new NotSupportedException("1A1082", ex);
            }
        }
        public int CtVAT_Status_Get(object ps_Ma_Nvu, object ps_MasterKey)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Ma_Nvu", ps_Ma_Nvu),
                 new SqlParameter("@ps_MasterKey", ps_MasterKey),
                 new SqlParameter("@pi_BKK_Ghi_Tang", null)};

            sqlPas[2].Direction = ParameterDirection.Output;
            sqlPas[2].SqlDbType = SqlDbType.Int;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_VAT_ExcludingInvoice_InvoiceStatus";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);

                return (int)sqlPas[2].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }
        /// <summary>
        /// Fills a table from ubsp_Inv_Invoice_RefTable_Get for one master key.
        /// </summary>
        public DataTable RefTable_Get(object ps_MasterKey)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", ps_MasterKey)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();

            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = "ubsp_Inv_Invoice_RefTable_Get";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        /// <summary>
        /// The procedure name comes from the caller, so several procedures can share this call as
        /// long as each one accepts these six parameter names. A procedure that lacks any of them
        /// rejects the call, and the caller sees 1A1012.
        /// </summary>
        public void ResetInvoiceNumber(string ps_StoredProcedure, string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct0, object pi_So_Ct1)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_Subsidiary", ps_Subsidiary),
                    new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode),
                    new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                    new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                    new SqlParameter("@ps_So_Ct0", ps_So_Ct0),
                    new SqlParameter("@pi_So_Ct1", pi_So_Ct1)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();
            try
            {
                sqlCmd.CommandText = ps_StoredProcedure;
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        public DataTable CTDocuments_Get(object stt)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_MasterKey", stt)};

            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDa = new SqlDataAdapter();
            SqlCommand sqlCmd = new SqlCommand();

            try
            {
                sqlCmd.CommandText = "ubsp_CTDocuments_Get";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlDa.SelectCommand = sqlCmd;
                sqlDa.Fill(dataTable);

                NorvaVel.CloseConnection(sqlConn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }

            return dataTable;
        }

        private int CTDocuments_Save(SqlConnection connection, SqlTransaction transaction, object stt, DataRow row)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@pb_Added", row.RowState == DataRowState.Added),
                new SqlParameter("@ps_MasterKey", stt),
                new SqlParameter("@ps_KeyCode", row["VACIKY"]),
                new SqlParameter("@ps_FileName", row["DocumentFileName"]),
                new SqlParameter("@ps_UserName", row["UploadedBy"]),
                new SqlParameter("@ps_Id", SqlDbType.BigInt)};
            // @ps_Id is first created typed BigInt by the type-only constructor, then retyped here
            // as an Int output, so the returned Value unboxes as int.
            sqlPas[5].Direction = ParameterDirection.Output;
            sqlPas[5].SqlDbType = SqlDbType.Int;

            SqlCommand sqlCmd = new SqlCommand();

            try
            {
                sqlCmd.CommandText = "ubsp_CTDocuments_Save";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = connection;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Transaction = transaction;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();

                return (int)sqlPas[5].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1012", ex);
            }
        }

        /// <summary>
        /// Deletes one document by key on EZConnection, without a transaction. It returns true only
        /// when the procedure's RETURN value is 1.
        /// </summary>
        public bool CTDocuments_Delete(object keyCode)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_KeyCode", keyCode),
                 new SqlParameter()};
            sqlPas[1].Direction = ParameterDirection.ReturnValue;
            sqlPas[1].SqlDbType = SqlDbType.Int;

            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlCmd = new SqlCommand();

            try
            {
                sqlCmd.CommandText = "ubsp_CTDocuments_Delete";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();

                return ((int)sqlPas[1].Value == 1);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1082", ex);
            }
        }

        /// <summary>
        /// Same delete, run on the caller's transaction. CTDocuments_Save ignores its bool result,
        /// so a return code other than 1 does not stop that save.
        /// </summary>
        public bool CTDocuments_Delete(SqlConnection connection, SqlTransaction transaction, object keyCode)
        {
            SqlParameter[] sqlPas = new SqlParameter[]
                {new SqlParameter("@ps_KeyCode", keyCode),
                 new SqlParameter()};
            sqlPas[1].Direction = ParameterDirection.ReturnValue;
            sqlPas[1].SqlDbType = SqlDbType.Int;

            SqlCommand sqlCmd = new SqlCommand();

            try
            {
                sqlCmd.CommandText = "ubsp_CTDocuments_Delete";
                sqlCmd.CommandType = CommandType.StoredProcedure;
                sqlCmd.Connection = connection;
                sqlCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCmd.Transaction = transaction;
                sqlCmd.Parameters.AddRange(sqlPas);

                sqlCmd.ExecuteNonQuery();

                return ((int)sqlPas[1].Value == 1);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("1A1082", ex);
            }
        }

        /// <summary>
        /// Syncs a document table to the database in one transaction. New or modified rows with a
        /// non-empty VACIJP are saved and then passed to NorvaVel.SetFileToDB. Deleted rows are
        /// removed by their original VACIKY. Rows whose VACIJP is empty or DBNull are removed by
        /// their current VACIKY. Unchanged rows that have a VACIJP are left alone.
        /// </summary>
        public bool CTDocuments_Save(object masterKey, DataTable detailDataTable)
        {
            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlTransaction sqlTrans = sqlConn.BeginTransaction();

            bool blReturn = true;
            // blContinued records whether at least one row was saved, and the method returns it
            // after a commit. A pass that only deletes or skips rows still commits, yet returns
            // false.
            bool blContinued = false;

            try
            {
            // Example: R1 is Added with VACIJP set, R2 is Unchanged with VACIJP set, and R3 is
            // Deleted. R1 is saved and passed to SetFileToDB, R2 is skipped, and R3 is deleted by
            // its original key. The commit follows and true is returned. With R3 alone, the same
            // commit happens, but false comes back.
            foreach (DataRow dr in detailDataTable.Rows)
            {
                dr.EndEdit();

                // ToString turns DBNull into an empty string. A row with no VACIJP therefore goes
                // to the final delete branch, even if it was just added in the grid.
                if (dr.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(dr["VACIJP"].ToString()))
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        int id = CTDocuments_Save(sqlConn, sqlTrans, masterKey, dr);
                        // Any id other than 1 ends the loop at once. blReturn is then false, which
                        // leads to the rollback after the try.
                        if (id != 1)
                        {
                            blReturn = false;
                            break;
                        }
                        // SetFileToDB receives the same connection and transaction along with the
                        // literal names and this row's VACIKY and VACIJP values. A false result
                        // ends the loop and rolls back the save just as a bad id does.
                        if (!NorvaVel.SetFileToDB(
                            sqlConn,
                            sqlTrans,
                            "VACIDC",
                            "VACIKY",
                            dr["VACIKY"],
                            "DocumentFileName",
                            "VACIIG",
                            dr["VACIJP"].ToString()))
                        {
                            blReturn = false;
                            break;
                        }

                        blContinued = true;
                    }
                }
                else if (dr.RowState == DataRowState.Deleted)
                {
                    // The current values of a Deleted row cannot be read, so the key comes from
                    // its Original version.
                    CTDocuments_Delete(sqlConn, sqlTrans, dr["VACIKY", DataRowVersion.Original]);
                }
                else
                {
                    // Reached only for a row that is not deleted and whose VACIJP is empty.
                    CTDocuments_Delete(sqlConn, sqlTrans, dr["VACIKY"]);
                }
            }
            }
            catch
            {
                // An exception from any helper rolls back and propagates unchanged. A false result
                // from the loop is handled after the try instead.
                sqlTrans.Rollback();
                NorvaVel.CloseConnection(sqlConn);
                throw;
            }

            if (blReturn)
            {
                // The commit happens only while blReturn is still true, which also covers a table
                // where no row needed saving.
                sqlTrans.Commit();
                NorvaVel.CloseConnection(sqlConn);
                return blContinued;
            }
            else
            {
                // This rollback runs when a save returned an id other than 1 or SetFileToDB
                // returned false. It undoes the work of every earlier row in this pass, including
                // deletes.
                sqlTrans.Rollback();
                NorvaVel.CloseConnection(sqlConn);
                return false;
            }
        }
    }
}
