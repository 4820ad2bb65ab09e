/*
 * Calls SQL Server stored procedures to check, load, save, delete and lock VAT invoice rows, and
 * returns their results as output values, DataTables or a single DataRow. Each public method
 * follows the same path: build a SqlParameter array, take a connection from NorvaVel.EZConnection,
 * run one procedure with NorvaVel.LocalCommandTimeout, call NorvaVel.CloseConnection, then read
 * output parameters or the filled table. Every exception is rethrown as NotSupportedException with
 * the original kept as InnerException. The class holds no state. Save is the only method that uses
 * a transaction, and it passes that transaction to the private history helper so both writes
 * commit or roll back together.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel {
    /// <summary>
    /// Hạch toán đối chiếu (VAT) hóa đơn
    /// </summary>
    public class CTVATDataAccess  {
        /// <summary>
        /// The class has no fields, so one instance can serve any number of calls, and each method
        /// takes its connection from NorvaVel.EZConnection when it runs.
        /// </summary>
        public CTVATDataAccess() {
        }

        /// <summary>
        /// Asks aspk_CTVAT_Exist whether an invoice matching the subsidiary, number, serial, form,
        /// VAT object, account and tax rate already exists, and returns the Bit output Existed as a
        /// bool. The object-typed arguments go into SqlParameter as they are, so DBNull.Value is
        /// sent as SQL NULL.
        /// </summary>
        public bool NumberExisted(string ps_Subsidiary, bool pb_CheckNewRow, 
            string ps_InvoiceOrder, object ps_No_Co, object ps_Ma_DtGTGT, object ps_So_Ct0, object ps_So_Seri0, object ps_Mau_So0, object pi_Thue_GTGT) {
            SqlParameter[] lk_parameters = new SqlParameter[10] {
                new SqlParameter("Subsidiary", ps_Subsidiary),
                new SqlParameter("CheckNewRow", pb_CheckNewRow),
                new SqlParameter("InvoiceOrder", ps_InvoiceOrder),
                new SqlParameter("No_Co", ps_No_Co),
                new SqlParameter("Ma_DtGTGT", ps_Ma_DtGTGT),
                new SqlParameter("So_Ct0", ps_So_Ct0),
                new SqlParameter("So_Seri0", ps_So_Seri0),
                new SqlParameter("Mau_So0", ps_Mau_So0),
                new SqlParameter("Thue_GTGT", pi_Thue_GTGT),
                new SqlParameter("Existed", null)
            };
            // Index 9 is Existed only because of its position in the initializer above, so adding
            // or reordering parameters means updating these indexes. It starts with a null value
            // and becomes an Output Bit here so the procedure can fill it.
            lk_parameters[9].Direction = ParameterDirection.Output;
            lk_parameters[9].SqlDbType = SqlDbType.Bit;

            SqlConnection lk_connection = NorvaVel.EZConnection;
            SqlCommand command = new SqlCommand();
            try {
                command.CommandText = "aspk_CTVAT_Exist";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = lk_connection;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(lk_parameters);
                command.ExecuteNonQuery();
                NorvaVel.CloseConnection(lk_connection);
                // Output parameters are filled only once ExecuteNonQuery completes, so the value
                // is read after the call. If the procedure leaves Existed NULL, the cast to bool
                // throws and the caller receives NotSupportedException.
                return (bool)lk_parameters[9].Value;
            }
            catch (Exception exc) {
                // Any failure is wrapped with the message "Error: ", and SQL Server error numbers
                // and text stay in InnerException.
                throw new System.NotSupportedException("Error: ", exc);
            }
        }

        /// <summary>
        /// Looks up the serial, form number and template for an invoice code, date and master
        /// invoice through aspk_Invoice_So_Seri, and hands them back through the three ref
        /// arguments. Those arguments are overwritten only after the procedure succeeds; on an
        /// exception they keep what the caller passed.
        /// </summary>
        public void So_Seri_Get(string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct,
            string ps_InvoiceOrder, ref object ps_So_Seri0, ref object ps_Mau_So0, ref object ps_Ma_Hd0) {
            SqlParameter[] lk_parameters = new SqlParameter[7] {
                new SqlParameter("Subsidiary", ps_Subsidiary),
                new SqlParameter("InvoiceCode", ps_InvoiceCode),
                new SqlParameter("Ngay_Ct", pd_Ngay_Ct),
                new SqlParameter("MasterInvoiceOrder", ps_InvoiceOrder),
                new SqlParameter("So_Seri0", ps_So_Seri0),
                new SqlParameter("Mau_So0", ps_Mau_So0),
                new SqlParameter("Ma_Hd0", ps_Ma_Hd0)
            };
            // Variable-length output parameters need a Size. Here it is 20 characters for
            // So_Seri0, 32 for Mau_So0 and 20 for Ma_Hd0, and longer strings set by the procedure
            // come back cut to those lengths.
            lk_parameters[4].Direction = ParameterDirection.Output;
            lk_parameters[4].SqlDbType = SqlDbType.NVarChar;
            lk_parameters[4].Size = 20;
            lk_parameters[5].Direction = ParameterDirection.Output;
            lk_parameters[5].SqlDbType = SqlDbType.NVarChar;
            lk_parameters[5].Size = 32;
            lk_parameters[6].Direction = ParameterDirection.Output;
            lk_parameters[6].SqlDbType = SqlDbType.NVarChar;
            lk_parameters[6].Size = 20;

            SqlConnection lk_connection = NorvaVel.EZConnection;
            SqlCommand command = new SqlCommand();
            try {
                command.CommandText = "aspk_Invoice_So_Seri";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = lk_connection;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(lk_parameters);
                command.ExecuteNonQuery();
                NorvaVel.CloseConnection(lk_connection);
                // Each value may be DBNull.Value when the procedure finds nothing, so callers
                // should test before casting to string.
                ps_So_Seri0 = lk_parameters[4].Value;
                ps_Mau_So0 = lk_parameters[5].Value;
                ps_Ma_Hd0 = lk_parameters[6].Value;
            }
            catch (Exception exc) {
                throw new System.NotSupportedException("Error: ", exc);
            }      
        }

        /// <summary>
        /// Lấy up table theo mã số hóa đơn
        /// </summary>
        public DataTable GetTableByMaster(string ps_MasterInvoiceOrder) {
            // Loads every row aspk_CTVAT_LoadData returns for one master invoice into a new
            // DataTable. Fill builds the columns from the result set, so an invoice with no VAT
            // rows gives a table with columns and zero rows rather than null.
            SqlParameter[] lk_parameters = new SqlParameter[1] {
                new SqlParameter("MasterInvoiceOrder", ps_MasterInvoiceOrder)
            };

            SqlConnection lk_connection = NorvaVel.EZConnection;
            DataTable lk_table = new DataTable();
            SqlDataAdapter lk_adapter = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();
            try {
                command.CommandText = "aspk_CTVAT_LoadData";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = lk_connection;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(lk_parameters);
                lk_adapter.SelectCommand = command;
                lk_adapter.Fill(lk_table);
                NorvaVel.CloseConnection(lk_connection);
                return lk_table;
            }
            catch (Exception exc) {
                throw new System.NotSupportedException("Error: ", exc);
            }
        }

        /// <summary>
        /// Lấy up table có chứa loại Hóa đơn (Chiều bán, mua)
        /// </summary>
        public DataTable GetTableByType(string ps_Subsidiary, string ps_ActiveTransaction) {
            // Loads the rows aspk_CTVAT_LoadData2 returns for a subsidiary and ActiveTransaction
            // value into a new DataTable. As with GetTableByMaster, no matches yields an empty
            // table rather than null.
            SqlParameter[] lk_parameters = new SqlParameter[2] {
                new SqlParameter("Subsidiary", ps_Subsidiary),
                new SqlParameter("ActiveTransaction", ps_ActiveTransaction)
            };

            SqlConnection lk_connection = NorvaVel.EZConnection;
            DataTable lk_table = new DataTable();
            SqlDataAdapter lk_adapter = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();
            try {
                command.CommandText = "aspk_CTVAT_LoadData2";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = lk_connection;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(lk_parameters);
                lk_adapter.SelectCommand = command;
                lk_adapter.Fill(lk_table);
                NorvaVel.CloseConnection(lk_connection);
                return lk_table;
            }
            catch (Exception exc) {
                throw new System.NotSupportedException("Error: ", exc);
            }
        }

        /// <summary>
        /// Trả về DataRow of DataTable
        /// </summary>
        public DataRow GetDataRow(string ps_InvoiceOrder) {
            // Fetches one invoice through aspk_CTVAT_Info and returns its first row, which gives
            // callers a row to bind to whether or not the invoice exists.
            SqlParameter[] lk_parameters = new SqlParameter[1] {
                new SqlParameter("InvoiceOrder", ps_InvoiceOrder)
            };

            SqlConnection lk_connection = NorvaVel.EZConnection;
            DataTable lk_table = new DataTable();
            SqlDataAdapter lk_adapter = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();
            try {
                command.CommandText = "aspk_CTVAT_Info";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = lk_connection;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(lk_parameters);
                lk_adapter.SelectCommand = command;
                lk_adapter.Fill(lk_table);
                NorvaVel.CloseConnection(lk_connection);
                // When nothing matches, a blank row is appended so the indexer below cannot throw.
                // Its columns hold DBNull, and AcceptChanges marks it Unchanged, so it does not
                // appear as an added row if the table's changes are checked later.
                if (lk_table.Rows.Count == 0) {
                    lk_table.Rows.Add(lk_table.NewRow());
                    lk_table.AcceptChanges();
                }
                // If the procedure returns several rows, only the first is used and the rest are
                // discarded.
                return (DataRow)lk_table.Rows[0];
            }
            catch (Exception exc) {
                throw new System.NotSupportedException("Error: ", exc);
            }
        }

        /// <summary>
        /// Ghi/Sửa
        /// </summary>
        public bool Save(bool pb_InvoiceHistory, bool pb_NewChecked, string ps_Subsidiary, string ps_UserName,
            string ps_MasterInvoiceOrder, string ps_Loai_Ps, DataRow po_Row) {

            // Maps the DataRow onto the 38 parameters of aspk_CTVAT_Save, where several names
            // differ between row and procedure: Number feeds So_Ct0, Serial feeds So_Seri0,
            // FullName2 feeds No_Co, TaxRate feeds Thue_GTGT and Posted feeds Lock. Every listed
            // column must exist in po_Row, or the indexer throws before any transaction is
            // started.
            SqlParameter[] lk_parameters = new SqlParameter[38] {
                new SqlParameter("InvoiceOrder", po_Row["InvoiceOrder"]),
                new SqlParameter("Subsidiary", ps_Subsidiary),
                new SqlParameter("MasterInvoiceOrder", ps_MasterInvoiceOrder),
                new SqlParameter("InvoiceCode", po_Row["InvoiceCode"]),
                new SqlParameter("Ngay_Ct", po_Row["InvoiceDate"]),
                new SqlParameter("DueDate", po_Row["DueDate"]),
                new SqlParameter("JournalPages", po_Row["JournalPages"]),
                new SqlParameter("So_Ct0", po_Row["Number"]),
                new SqlParameter("So_Seri0", po_Row["Serial"]),
                new SqlParameter("Mau_So0", po_Row["FormNumber"]),
                new SqlParameter("Ma_Hd0", po_Row["InvoiceTemplate"]),
                new SqlParameter("ObjectID1", po_Row["ObjectID1"]),
                new SqlParameter("FullName1", po_Row["FullName1"]),
                new SqlParameter("DetailCode", po_Row["DetailCode"]),
                new SqlParameter("Ma_DtGTGT", po_Row["VATObjectName"]),
                new SqlParameter("VATAnaKey1", po_Row["VATAnaKey1"]),
                new SqlParameter("VATAnaKey2", po_Row["VATAnaKey2"]),
                new SqlParameter("Thue_GTGT", po_Row["TaxRate"]),
                new SqlParameter("ObjectID2", po_Row["ObjectID2"]),
                new SqlParameter("No_Co", po_Row["FullName2"]),
                new SqlParameter("AnaKey3", po_Row["AnaKey3"]),
                new SqlParameter("AnaKey4", po_Row["AnaKey4"]),
                new SqlParameter("TaxPaidExpSetup", po_Row["TaxPaidExpSetup"]),
                new SqlParameter("VATTaxLedger", po_Row["VATTaxLedger"]),
                new SqlParameter("TaxParidLedger", po_Row["TaxParidLedger"]),
                new SqlParameter("TaxDebitLedger", po_Row["TaxDebitLedger"]),
                new SqlParameter("TaxDebitExpLedger", po_Row["TaxDebitExpLedger"]),
                new SqlParameter("InvoiceType", po_Row["InvoiceType"]),
                new SqlParameter("TransactionTypeID", po_Row["TransactionTypeID"]),
                new SqlParameter("CreditLedgerID", po_Row["CreditLedgerID"]),
                new SqlParameter("CreditLedgerID2", po_Row["CreditLedgerID2"]),
                new SqlParameter("DebitLedgerID", po_Row["DebitLedgerID"]),
                new SqlParameter("CreditLedgerID3", po_Row["CreditLedgerID3"]),
                new SqlParameter("ActiveTransaction", ps_Loai_Ps),
                new SqlParameter("UserName", po_Row["BatchType"]),
                new SqlParameter("BatchID", po_Row["BatchID"]),
                new SqlParameter("Lock", po_Row["Posted"]),
                new SqlParameter("TaxPaidExp", SqlDbType.BigInt)
            };
            // BatchID (35) and Lock (36) are InputOutput, so the row's current values go in and
            // the procedure's values come back. TaxPaidExp (37) was built as BigInt and is
            // switched to Int here, matching the int cast that decides the return value.
            lk_parameters[35].Direction = ParameterDirection.InputOutput;
            lk_parameters[35].SqlDbType = SqlDbType.Int;
            lk_parameters[36].Direction = ParameterDirection.InputOutput;
            lk_parameters[36].SqlDbType = SqlDbType.Bit;
            lk_parameters[37].Direction = ParameterDirection.Output;
            lk_parameters[37].SqlDbType = SqlDbType.Int;

            SqlConnection lk_connection = NorvaVel.EZConnection;
            SqlCommand command = new SqlCommand();
            // SqlConnection.BeginTransaction requires an open connection, so EZConnection must
            // return one already open for Save to work.
            SqlTransaction lk_Transaction = lk_connection.BeginTransaction();
            try {
                // History is written only when an existing row is edited (pb_NewChecked false) and
                // history is enabled. It runs before the save inside the same transaction, so a
                // failed save also discards the history entry.
                if (!pb_NewChecked) {
                    if (pb_InvoiceHistory) {
                        /////// InvoiceHistory
                        this.InvoiceHistorySave(lk_connection, lk_Transaction, ps_UserName, po_Row["InvoiceOrder"]);
                    }
                }

                command.CommandText = "aspk_CTVAT_Save";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = lk_connection;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Transaction = lk_Transaction;
                command.Parameters.AddRange(lk_parameters);
                command.ExecuteNonQuery();
                // Commit comes before the outputs are copied into po_Row, so the caller's row
                // changes only after a committed save.
                lk_Transaction.Commit();
                NorvaVel.CloseConnection(lk_connection);
                // Copies back the batch number and posted flag the procedure returned, so the
                // caller's row matches what was stored even when the procedure assigned a new
                // batch.
                po_Row["BatchID"] = lk_parameters[35].Value;
                po_Row["Posted"] = lk_parameters[36].Value;
                // An output value of 1 returns true; 0 or any other number returns false.
                return ((int)lk_parameters[37].Value == 1);
            }
            catch (Exception exc) {
                // Rollback undoes both the history entry and the save. The connection is closed on
                // this path too before the exception is wrapped.
                lk_Transaction.Rollback();
                NorvaVel.CloseConnection(lk_connection);
                throw new System.NotSupportedException("Error: ", exc);
            }

        }

        /// <summary>
        /// Runs aspk_InvoiceHistory_Save with TransactionTypeID fixed at 1, using the caller's
        /// connection and transaction; it neither commits nor closes anything, which is left to
        /// Save. Its wrapped exception is caught and wrapped again by Save, so the SQL error sits
        /// two InnerException levels down.
        /// </summary>
        private void InvoiceHistorySave(SqlConnection po_connection, SqlTransaction po_transaction, string ps_UserName,
            object ps_InvoiceOrder) {
            SqlParameter[] lk_parameters = new SqlParameter[3] {
                new SqlParameter("TransactionTypeID", 1),                
                new SqlParameter("UserName", ps_UserName),
                new SqlParameter("InvoiceOrder", ps_InvoiceOrder)                
            };
            SqlCommand command = new SqlCommand();

            try {                
                command.CommandText = "aspk_InvoiceHistory_Save";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = po_connection;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Transaction = po_transaction;
                command.Parameters.AddRange(lk_parameters);
                command.ExecuteNonQuery();
            }
            catch (Exception exc) {                
                throw new System.NotSupportedException("Error: ", exc);
            }

        }

        /// <summary>
        /// Xóa
        /// </summary>
        public bool Delete(string ps_UserName, object po_KeyCode) {
            // Deletes an invoice through aspk_CTVAT_Delete, passing the user name along with the
            // key, and reports success from the procedure's RETURN value.
            SqlParameter[] lk_parameters = new SqlParameter[3] {
                new SqlParameter("InvoiceOrder", po_KeyCode),
                new SqlParameter("UserName", ps_UserName),
                new SqlParameter()
            };

            // The third parameter is given no name and no value because a ReturnValue parameter
            // only receives the integer the procedure passes to RETURN. The delete counts as done
            // only when that integer is 1.
            lk_parameters[2].Direction = ParameterDirection.ReturnValue;
            lk_parameters[2].SqlDbType = SqlDbType.Int;

            SqlConnection lk_connection = NorvaVel.EZConnection;
            SqlCommand command = new SqlCommand();
            try {
                command.CommandText = "aspk_CTVAT_Delete";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = lk_connection;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(lk_parameters);
                command.ExecuteNonQuery();
                NorvaVel.CloseConnection(lk_connection);
                return (int)lk_parameters[2].Value == 1;
            }
            catch (Exception exc) {
                throw new System.NotSupportedException("Error: ", exc); 
            }
        }

        /// <summary>
        /// Kiểm tra trạng thái hóa đơn
        /// </summary>
        public int CheckInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder) {
            // Asks aspk_CTVAT_Status for an integer status of the given invoice, sent as
            // MasterInvoiceOrder, for this subsidiary and user. The code is returned unchanged for
            // the caller to interpret.
            SqlParameter[] lk_parameters = new SqlParameter[4] {
                new SqlParameter("Subsidiary", ps_Subsidiary),
                new SqlParameter("UserName", ps_UserName),
                new SqlParameter("MasterInvoiceOrder", ps_InvoiceOrder),
                new SqlParameter("Existed", null)
            };
            lk_parameters[3].Direction = ParameterDirection.Output;
            lk_parameters[3].SqlDbType = SqlDbType.Int;

            SqlConnection lk_connection = NorvaVel.EZConnection;
            SqlCommand command = new SqlCommand();
            try {
                command.CommandText = "aspk_CTVAT_Status";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = lk_connection;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(lk_parameters);
                command.ExecuteNonQuery();
                NorvaVel.CloseConnection(lk_connection);
                // A NULL Existed from the procedure makes this int cast throw, which surfaces as
                // NotSupportedException.
                return (int)lk_parameters[3].Value;
            }
            catch (Exception exc) {
                throw new System.NotSupportedException("Error: ", exc);
            }
        }

        /// <summary>
        /// Kiểm tra khóa hóa đơn
        /// </summary>
        public int CheckInvoiceLock(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder) {
            // Same call shape as CheckInvoiceStatus, but against aspk_Invoice_Lock. The integer
            // output Existed is returned as it stands, and a NULL output throws at the cast.
            SqlParameter[] lk_parameters = new SqlParameter[4] {
                new SqlParameter("Subsidiary", ps_Subsidiary),
                new SqlParameter("UserName", ps_UserName),
                new SqlParameter("MasterInvoiceOrder", ps_InvoiceOrder),
                new SqlParameter("Existed", null)
            };
            lk_parameters[3].Direction = ParameterDirection.Output;
            lk_parameters[3].SqlDbType = SqlDbType.Int;

            SqlConnection lk_connection = NorvaVel.EZConnection;
            SqlCommand command = new SqlCommand();
            try {
                command.CommandText = "aspk_Invoice_Lock";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = lk_connection;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(lk_parameters);
                command.ExecuteNonQuery();
                NorvaVel.CloseConnection(lk_connection);
                return (int)lk_parameters[3].Value;
            }
            catch (Exception exc) {
                throw new System.NotSupportedException("Error: ", exc);
            }
        }

        /// <summary>
        /// Sets or clears the lock flag of an invoice, sent as MasterInvoiceOrder, through
        /// aspk_CTVAT_Lock. Nothing is returned, so the only sign of failure is the wrapped
        /// exception.
        /// </summary>
        public void Lock(string ps_UserName, object ps_InvoiceOrder, bool pb_Locked) {
            SqlParameter[] lk_parameters = new SqlParameter[3] {
                new SqlParameter("UserName", ps_UserName),
                new SqlParameter("MasterInvoiceOrder", ps_InvoiceOrder),
                new SqlParameter("Lock", pb_Locked)
            };

            SqlConnection lk_connection = NorvaVel.EZConnection;
            SqlCommand command = new SqlCommand();
            try {
                command.CommandText = "aspk_CTVAT_Lock";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = lk_connection;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(lk_parameters);
                command.ExecuteNonQuery();
                NorvaVel.CloseConnection(lk_connection);
            }
            catch (Exception exc) {
                throw new System.NotSupportedException("Error: ", exc);
            }
        }

        /// <summary>
        /// Returns whatever rows aspk_CTVAT_CheckMST yields for a tax code and invoice date. An
        /// empty table means the procedure returned no rows for that pair.
        /// </summary>
        public DataTable GetInvalidTaxCodeTable(object ps_TaxCode, object pd_InvoiceDate) {
            SqlParameter[] lk_parameters = new SqlParameter[2] {
                new SqlParameter("TaxCode", ps_TaxCode),
                new SqlParameter("InvoiceDate", pd_InvoiceDate)
            };

            SqlConnection lk_connection = NorvaVel.EZConnection;
            DataTable lk_table = new DataTable();
            SqlDataAdapter lk_adapter = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();
            try {
                command.CommandText = "aspk_CTVAT_CheckMST";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = lk_connection;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(lk_parameters);
                lk_adapter.SelectCommand = command;
                lk_adapter.Fill(lk_table);
                NorvaVel.CloseConnection(lk_connection);
                return lk_table;
            }
            catch (Exception exc) {
                throw new System.NotSupportedException("Error: ", exc);
            }
        }

        /// <summary>
        /// Returns the rows aspk_CTVAT_CheckInvalidInvoice yields for an invoice number, sent as
        /// So_Ct0 as in NumberExisted and Save, and an invoice date. An empty table means no rows
        /// matched.
        /// </summary>
        public DataTable GetInvalidNumberTable(object ps_Number, object pd_InvoiceDate) {
            SqlParameter[] lk_parameters = new SqlParameter[2] {
                new SqlParameter("So_Ct0", ps_Number),
                new SqlParameter("InvoiceDate", pd_InvoiceDate)
            };

            SqlConnection lk_connection = NorvaVel.EZConnection;
            DataTable lk_table = new DataTable();
            SqlDataAdapter lk_adapter = new SqlDataAdapter();
            SqlCommand command = new SqlCommand();
            try {
                command.CommandText = "aspk_CTVAT_CheckInvalidInvoice";
                command.CommandType = CommandType.StoredProcedure;
                command.Connection = lk_connection;
                command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command.Parameters.AddRange(lk_parameters);
                lk_adapter.SelectCommand = command;
                lk_adapter.Fill(lk_table);
                NorvaVel.CloseConnection(lk_connection);
                return lk_table;
            }
            catch (Exception exc) {
                throw new System.NotSupportedException("Error: ", exc);
            }
        }
    }
}
