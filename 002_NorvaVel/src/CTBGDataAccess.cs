/*
 * Calls a set of spFAD620 stored procedures to number, check, list, read, lock, post, delete and
 * save invoices. Each invoice is one master row plus a table of detail rows. Most methods take
 * NorvaVel.EZConnection, run a single procedure, read an output or return parameter, close the
 * connection through NorvaVel.CloseConnection, and wrap failures in NotSupportedException. Save
 * first checks the detail rows. It then opens a transaction on that connection and passes it to
 * InvoiceLock, SaveDetailDataRow, DeleteDetailDataRow and SaveMasterDataRow, none of which open or
 * close anything. Finally it commits or rolls back and reports the outcome as a bool.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Holds no state, so one instance can be shared; each call builds its own parameters and
    /// command from scratch.
    /// </summary>
    public class CTBGDataAccess
    {
        public CTBGDataAccess()
        {

        }

        public object Cong_So_Ct(string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
        {
            SqlParameter[] parameter = new SqlParameter[4];
            parameter[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            parameter[1] = new SqlParameter("@InvoiceCode", ps_InvoiceCode);
            parameter[2] = new SqlParameter("@Ngay_Ct", pd_Ngay_Ct);
            parameter[3] = new SqlParameter("@So_Ct", ps_So_Ct);
            // InputOutput rather than Output, so the caller's value reaches the procedure and the
            // procedure's value is read back; Size 20 limits the text in both directions to 20
            // characters.
            parameter[3].Direction = ParameterDirection.InputOutput;
            parameter[3].SqlDbType = SqlDbType.NVarChar;
            parameter[3].Size = 20;
            // No code here calls Open, yet ExecuteNonQuery (and BeginTransaction in Save) need an
            // open connection, so EZConnection must hand back one that is already open.
            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"dbo.spFAD620_Cong_So_Ct";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                // Every command in this class uses the same NorvaVel.LocalCommandTimeout, which
                // SqlCommand reads as seconds.
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(parameter);
                sqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                // Output values are filled in only after the command completes, so this read has
                // to come after ExecuteNonQuery.
                return parameter[3].Value;
            }
            catch (Exception ex)
            {
                // The original exception stays available as InnerException, so the procedure's own
                // SQL error can still be read by the caller.
                throw new NotSupportedException("eZzyReceive.DataAccess.SaveMasterDataRow() ERROR", ex);
            }
        }

        public bool NumberExisted(string ps_Subsidiary, bool pb_CheckNewRow, string ps_InvoiceOrder, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
        {
            SqlParameter[] parameter = new SqlParameter[7];
            parameter[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            parameter[1] = new SqlParameter("@NewChecked", pb_CheckNewRow);
            parameter[2] = new SqlParameter("@InvoiceOrder", ps_InvoiceOrder);
            parameter[3] = new SqlParameter("@InvoiceCode", ps_InvoiceCode);
            parameter[4] = new SqlParameter("@Ngay_Ct", pd_Ngay_Ct);
            parameter[5] = new SqlParameter("@So_Ct", ps_So_Ct);
            // Passing null selects the SqlParameter(string, object) overload, because null cannot
            // convert to SqlDbType; the next lines make it an Output bit.
            parameter[6] = new SqlParameter("@InvoiceStatus", null);
            parameter[6].Direction = ParameterDirection.Output;
            parameter[6].SqlDbType = SqlDbType.Bit;
            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"spFAD620_CheckNumberedSame";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(parameter);
                sqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                // The unboxing cast needs the procedure to assign @InvoiceStatus; if it stays NULL
                // the value is DBNull, the cast throws, and the catch below wraps that.
                return (bool)parameter[6].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.SaveMasterDataRow() ERROR", ex);
            }
        }

        /// <summary>
        /// Gets the master table.
        /// </summary>
        /// <param name="ps_Subsidiary">The ps_ subsidiary.</param>
        /// <param name="pi_DaysFilter">The pi_ days filter.</param>
        /// <param name="pd_Ngay_Ct1">The pd_ ngay_ C t1.</param>
        /// <param name="pd_Ngay_Ct2">The pd_ ngay_ C t2.</param>
        /// <param name="ps_So_Ct1">The ps_  C t1.</param>
        /// <param name="ps_So_Ct2">The ps_  C t2.</param>
        /// <param name="ps_Ma_Ct">The ps_ ma_ ct.</param>
        /// <param name="ps_Ma_Tte">The ps_ ma_ TTE.</param>
        /// <param name="ps_Ma_Nv">The ps_ ma_ nv.</param>
        /// <param name="ps_Ma_Bp">The ps_ ma_ bp.</param>
        /// <param name="ps_Ma_Hd">The ps_ ma_ hd.</param>
        /// <param name="ps_Ma_Dt">The ps_ ma_ dt.</param>
        /// <param name="ps_Ma_Vt">The ps_ ma_ vt.</param>
        /// <param name="ps_Dien_Giai">The ps_ Dien_ Giai.</param>
        /// <param name="ps_Ma_Loai1">The ps_ Ma_ Loai1.</param>
        /// <param name="ps_Ma_Loai2">The ps_ Ma_ Loai2.</param>
        /// <param name="ps_Ma_Loai3">The ps_ Ma_ Loai3.</param>
        /// <param name="ii_FilterByUser">The ii_ filter by user.</param>
        /// <param name="ps_UserName">Name of the ps_ user.</param>
        /// <param name="ps_Notes">The ps_ notes.</param>
        /// <param name="pi_Posted">The pi_ posted.</param>
        /// <param name="pi_Locked">The pi_ locked.</param>
        /// <returns>DataTable.</returns>
        public System.Data.DataTable GetMasterTable(string ps_Subsidiary, int pi_DaysFilter, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Ct, object ps_Ma_Tte, object ps_Ma_Nv, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt, object ps_Ma_Vt, object ps_Dien_Giai, object ps_Ma_Loai1, object ps_Ma_Loai2, object ps_Ma_Loai3, int ii_FilterByUser, string ps_UserName, object ps_Notes, int pi_Posted, int pi_Locked)
        {
            // Each argument maps one to one onto a procedure parameter, with ps_Ma_Ct travelling
            // as @InvoiceCode. For the object arguments, a C# null leaves a parameter with no
            // value, so the procedure's default applies (or the call fails if it has none), while
            // DBNull.Value sends an explicit SQL NULL.
            SqlParameter[] parameter = new SqlParameter[22];
            parameter[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            parameter[1] = new SqlParameter("@DaysFilter", pi_DaysFilter);
            parameter[2] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            parameter[3] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            parameter[4] = new SqlParameter("@So_Ct1", ps_So_Ct1);
            parameter[5] = new SqlParameter("@So_Ct2", ps_So_Ct2);
            parameter[6] = new SqlParameter("@InvoiceCode", ps_Ma_Ct);
            parameter[7] = new SqlParameter("@Ma_Tte", ps_Ma_Tte);
            parameter[8] = new SqlParameter("@Ma_Nv", ps_Ma_Nv);
            parameter[9] = new SqlParameter("@Ma_Bp", ps_Ma_Bp);
            parameter[10] = new SqlParameter("@Ma_Hd", ps_Ma_Hd);
            parameter[11] = new SqlParameter("@Ma_Dt", ps_Ma_Dt);
            parameter[12] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            parameter[13] = new SqlParameter("@Dien_Giai", ps_Dien_Giai);
            parameter[14] = new SqlParameter("@Ma_Loai1", ps_Ma_Loai1);
            parameter[15] = new SqlParameter("@Ma_Loai2", ps_Ma_Loai2);
            parameter[16] = new SqlParameter("@Ma_Loai3", ps_Ma_Loai3);
            parameter[17] = new SqlParameter("@FilterByUser", ii_FilterByUser);
            parameter[18] = new SqlParameter("@UserName", ps_UserName);
            parameter[19] = new SqlParameter("@Notes", ps_Notes);
            parameter[20] = new SqlParameter("@Posted", pi_Posted);
            parameter[21] = new SqlParameter("@Locked", pi_Locked);
            SqlConnection conn = NorvaVel.EZConnection;
            System.Data.DataTable dataTable = new System.Data.DataTable();
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"spFAD620_GetDataTable";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(parameter);
                dataAdapter.SelectCommand = sqlCommand;
                // Fill builds the columns from the result set's schema and adds one row per result
                // row; an empty result gives a table with columns but no rows.
                dataAdapter.Fill(dataTable);
                NorvaVel.CloseConnection(conn);
                return dataTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.GetMasterTable() ERROR", ex);
            }
        }

        public DataRow GetMasterDataRow(string ps_InvoiceOrder)
        {
            SqlParameter[] parameter = new SqlParameter[1];
            parameter[0] = new SqlParameter("@InvoiceOrder", ps_InvoiceOrder);
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"spFAD620_GetDataRowMaster";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(parameter);
                dataAdapter.SelectCommand = sqlCommand;
                dataAdapter.Fill(dataTable);
                NorvaVel.CloseConnection(conn);
                // When the order is not found, a blank row is appended so callers still get a
                // DataRow with the table's columns, its fields holding DBNull.Value.
                if (dataTable.Rows.Count == 0)
                {
                    dataTable.Rows.Add(dataTable.NewRow());
                    // AcceptChanges moves the blank row from Added to Unchanged, so the table no
                    // longer reports it as a pending change.
                    dataTable.AcceptChanges();
                }
                // If the procedure returns several rows, only the first is handed back.
                return dataTable.Rows[0];
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.GetDataRowMaster() ERROR", ex);
            }
        }

        public int SaveMasterDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked, string ps_Subsidiary, DataRow row)
        {
            SqlParameter[] parameter = new SqlParameter[34];
            parameter[0] = new SqlParameter("@NewChecked", pb_NewChecked);
            // Values are read by column name before the try block, so a missing column throws
            // ArgumentException unwrapped, before the procedure is called.
            parameter[1] = new SqlParameter("@InvoiceOrder", row["InvoiceOrder"]);
            parameter[2] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            parameter[3] = new SqlParameter("@InvoiceCode", row["InvoiceCode"]);
            parameter[4] = new SqlParameter("@InvoiceDate", row["InvoiceDate"]);
            parameter[5] = new SqlParameter("@Ngay_Ct", row["Ngay_Ct"]);
            parameter[6] = new SqlParameter("@So_Ct", row["So_Ct"]);
            parameter[7] = new SqlParameter("@Ma_Tte", row["Ma_Tte"]);
            parameter[8] = new SqlParameter("@TyGia", row["TyGia"]);
            parameter[9] = new SqlParameter("@Ma_Nt", row["Ma_Nt"]);
            parameter[10] = new SqlParameter("@Ma_Nv", row["Ma_Nv"]);
            parameter[11] = new SqlParameter("@Ma_Bp", row["Ma_Bp"]);
            parameter[12] = new SqlParameter("@Ma_Hd", row["Ma_Hd"]);
            parameter[13] = new SqlParameter("@Ma_Dt", row["Ma_Dt"]);
            parameter[14] = new SqlParameter("@DueDate", row["DueDate"]);
            parameter[15] = new SqlParameter("@ReferenceCode", row["ReferenceCode"]);
            parameter[16] = new SqlParameter("@ReferenceDate", row["ReferenceDate"]);
            parameter[17] = new SqlParameter("@Ma_Loai4", row["Ma_Loai4"]);
            parameter[18] = new SqlParameter("@Dien_Giai", row["Dien_Giai"]);
            parameter[19] = new SqlParameter("@Extend01", row["Extend01"]);
            parameter[20] = new SqlParameter("@Loai01", row["Loai01"]);
            parameter[21] = new SqlParameter("@Loai02", row["Loai02"]);
            parameter[22] = new SqlParameter("@Loai03", row["Loai03"]);
            parameter[23] = new SqlParameter("@Loai04", row["Loai04"]);
            parameter[24] = new SqlParameter("@Loai05", row["Loai05"]);
            parameter[25] = new SqlParameter("@Extend02", row["Extend02"]);
            parameter[26] = new SqlParameter("@Extend03", row["Extend03"]);
            parameter[27] = new SqlParameter("@Ma_Loai1", row["Ma_Loai1"]);
            parameter[28] = new SqlParameter("@Ma_Loai2", row["Ma_Loai2"]);
            parameter[29] = new SqlParameter("@Ma_Loai3", row["Ma_Loai3"]);
            parameter[30] = new SqlParameter("@UserName", row["UserName"]);
            parameter[31] = new SqlParameter("@Posted", row["Posted"]);
            parameter[32] = new SqlParameter("@Locked", row["Locked"]);
            // This uses the SqlParameter(string, SqlDbType) overload, so no value is set; the
            // lines below turn it into an Output Int, replacing BigInt.
            parameter[33] = new SqlParameter("@DataRowState", System.Data.SqlDbType.BigInt);

            // Posted and Locked go in from the row and come back as the procedure leaves them.
            // @Posted is read back as Int and @Locked as Bit.
            parameter[31].Direction = ParameterDirection.InputOutput;
            parameter[31].SqlDbType = SqlDbType.Int;
            parameter[32].Direction = ParameterDirection.InputOutput;
            parameter[32].SqlDbType = SqlDbType.Bit;
            parameter[33].Direction = ParameterDirection.Output;
            parameter[33].SqlDbType = SqlDbType.Int;
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"dbo.spFAD620_SaveDataRowMaster";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = po_Connection;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // Enlisting is required: SqlClient rejects a command on a connection with a
                // pending local transaction unless the command carries that transaction.
                sqlCommand.Transaction = po_Transaction;
                sqlCommand.Parameters.AddRange(parameter);
                sqlCommand.ExecuteNonQuery();
                // Writing back marks row Modified, and this happens before the commit; if Save
                // later rolls back, row keeps these returned values.
                row["Posted"] = parameter[31].Value;
                row["Locked"] = parameter[32].Value;
                // A NULL in @DataRowState makes this cast throw; the exception is wrapped here,
                // and Save's own catch then rolls back.
                return (int)parameter[33].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.SaveMasterDataRow() ERROR", ex);
            }
        }

        /// <summary>
        /// Deletes the master record by key on its own connection, outside any transaction. It
        /// reports true only when the procedure's RETURN value is 1.
        /// </summary>
        public bool Delete(string ps_UserName, object po_KeyCode)
        {
            SqlParameter[] parameter = new SqlParameter[3];
            parameter[0] = new SqlParameter("@InvoiceOrder", po_KeyCode);
            parameter[1] = new SqlParameter("@UserName", ps_UserName);
            // A ReturnValue parameter receives the procedure's RETURN status whatever its position
            // or name in the collection.
            parameter[2] = new SqlParameter();
            parameter[2].Direction = ParameterDirection.ReturnValue;
            parameter[2].SqlDbType = SqlDbType.Int;
            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"dbo.spFAD620_DeleteRow";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(parameter);
                sqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                // A procedure that ends without an explicit RETURN yields 0, which gives false
                // here.
                return (int)parameter[2].Value == 1;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.Delete() ERROR", ex);
            }
        }

        public DataSet GetDetailDataSet(string ps_InvoiceOrder)
        {
            SqlParameter[] parameter = new SqlParameter[1];
            parameter[0] = new SqlParameter("@InvoiceOrder", ps_InvoiceOrder);
            SqlConnection conn = NorvaVel.EZConnection;
            DataSet dataSet = new DataSet();
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"spFAD620_GetDataTableDetail";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(parameter);
                dataAdapter.SelectCommand = sqlCommand;
                // Filling a DataSet creates one table per result set, named Table, Table1 and so
                // on, so callers reach them by index or by those default names.
                dataAdapter.Fill(dataSet);
                NorvaVel.CloseConnection(conn);
                return dataSet;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.GetDetailDataSet() ERROR", ex);
            }
        }

        /// <summary>
        /// Like SaveMasterDataRow, this runs on the caller's connection and transaction. The master
        /// key and user name come from the arguments rather than from row, so the detail is always
        /// filed under the key Save passes in.
        /// </summary>
        public int SaveDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_UserName, bool pb_NewChecked, object po_MasterKey, DataRow row)
        {
            SqlParameter[] parameter = new SqlParameter[23];
            parameter[0] = new SqlParameter("@NewChecked", pb_NewChecked);
            // Reads the current version of each column; for a row in the Deleted state these reads
            // would throw, and Save calls this only for Added or Modified rows.
            parameter[1] = new SqlParameter("@DetailKey", row["DetailKey"]);
            parameter[2] = new SqlParameter("@InvoiceOrder", po_MasterKey);
            parameter[3] = new SqlParameter("@Ngay_Ct", row["Ngay_Ct"]);
            parameter[4] = new SqlParameter("@Ma_Vt", row["Ma_Vt"]);
            parameter[5] = new SqlParameter("@Ma_Bp", row["Ma_Bp"]);
            parameter[6] = new SqlParameter("@Ma_Hd", row["Ma_Hd"]);
            parameter[7] = new SqlParameter("@TyGia", row["TyGia"]);
            parameter[8] = new SqlParameter("@TyGia_Nt", row["TyGia_Nt"]);
            parameter[9] = new SqlParameter("@Ma_Tte", row["Ma_Tte"]);
            parameter[10] = new SqlParameter("@Dien_Giai", row["Dien_Giai"]);
            parameter[11] = new SqlParameter("@Tien_H_Nt", row["Tien_H_Nt"]);
            parameter[12] = new SqlParameter("@Tien_H", row["Tien_H"]);
            parameter[13] = new SqlParameter("@Gia_Nt2", row["Gia_Nt2"]);
            parameter[14] = new SqlParameter("@Ma_Phi", row["Ma_Phi"]);
            parameter[15] = new SqlParameter("@VAT_Percent", row["VAT_Percent"]);
            parameter[16] = new SqlParameter("@VATToNumber", row["VATToNumber"]);
            parameter[17] = new SqlParameter("@VATToString", row["VATToString"]);
            parameter[18] = new SqlParameter("@Status_Cancel", row["Status_Cancel"]);
            parameter[19] = new SqlParameter("@Status_Cancel_Before", row["Status_Cancel_Before"]);
            parameter[20] = new SqlParameter("@Status_Cancel_Nt", row["Status_Cancel_Nt"]);
            parameter[21] = new SqlParameter("@UserName", ps_UserName);
            parameter[22] = new SqlParameter("@DataRowState", System.Data.SqlDbType.BigInt);

            parameter[22].Direction = ParameterDirection.Output;
            parameter[22].SqlDbType = SqlDbType.Int;
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"dbo.spFAD620_SaveRowDetail";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = po_Connection;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Transaction = po_Transaction;
                sqlCommand.Parameters.AddRange(parameter);
                sqlCommand.ExecuteNonQuery();
                // Save treats 1 as success; any other value ends its detail loop and leads to a
                // rollback of the whole save.
                return (int)parameter[22].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.SaveDetailDataRow() ERROR", ex);
            }
        }

        /// <summary>
        /// Removes one detail by key inside the caller's transaction and returns true only when the
        /// procedure's RETURN value is 1. Save ignores this result, so a detail that was not
        /// removed does not stop the save.
        /// </summary>
        public bool DeleteDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
        {
            SqlParameter[] parameter = new SqlParameter[2];
            parameter[0] = new SqlParameter("@DetailKey", po_KeyCode);
            parameter[1] = new SqlParameter();
            parameter[1].Direction = ParameterDirection.ReturnValue;
            parameter[1].SqlDbType = SqlDbType.Int;
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"spFAD620_DeleteRowDetail";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = po_Connection;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Transaction = po_Transaction;
                sqlCommand.Parameters.AddRange(parameter);
                sqlCommand.ExecuteNonQuery();
                return (int)parameter[1].Value == 1;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.Delete() ERROR", ex);
            }
        }

        /// <summary>
        /// Invoices the lock.
        /// </summary>
        /// <param name="po_Connection">The po_ connection.</param>
        /// <param name="po_Transaction">The po_ transaction.</param>
        /// <param name="ps_UserName">Name of the ps_ user.</param>
        /// <param name="ps_InvoiceOrder">The ps_ invoice order.</param>
        private void InvoiceLock(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_UserName, object ps_InvoiceOrder)
        {
            // Always sends @Locked = 1 through the same procedure that Lock uses, but on Save's
            // transaction, so the lock is committed or undone along with the rest of the save.
            SqlParameter[] parameter = new SqlParameter[3];
            parameter[0] = new SqlParameter("@Locked", 1);
            parameter[1] = new SqlParameter("@UserName", ps_UserName);
            parameter[2] = new SqlParameter("@InvoiceOrder", ps_InvoiceOrder);
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"spFAD620_MasterLock";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = po_Connection;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Transaction = po_Transaction;
                sqlCommand.Parameters.AddRange(parameter);
                sqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.InvoiceLock() ERROR", ex);
            }
        }


        /// <summary>
        /// Saves a master row and its detail table as one transaction. It returns true only when
        /// every detail save and the master save report 1 and the commit runs. A detail qualifies
        /// when it is not Deleted, has a non-empty Ma_Vt, and has a non-zero Tien_H_Nt, Tien_H or
        /// Status_Cancel. Exceptions inside the transaction are rolled back and turned into false.
        /// </summary>
        public bool Save(bool pb_InvoiceHistory, bool pb_NewChecked, string ps_Subsidiary, string ps_UserName, DataRow po_MasterDataRow, DataTable po_DetailTable)
        {
            //Kiem tra rang bat buoc phai co mot dong du lieu trong Table Details
            bool LenhDend = false;
            // The first pass stops at the first qualifying detail. Example: Ma_Vt "A" with
            // Tien_H_Nt 0, Tien_H 0 and Status_Cancel 2 qualifies; an empty Ma_Vt with Tien_H 500
            // does not.
            foreach (DataRow row in po_DetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // DBNull.ToString() is an empty string, so a null Ma_Vt counts as empty. The
                    // decimal casts that follow need those three columns to hold decimals, and
                    // this pass runs outside any try.
                    if (!string.IsNullOrEmpty(row["Ma_Vt"].ToString()))
                    {
                        if ((decimal)row["Tien_H_Nt"] != 0 || (decimal)row["Tien_H"] != 0 || (decimal)row["Status_Cancel"] != 0)
                        {
                            LenhDend = true;
                            break;
                        }
                    }
                }
            }
            // With no qualifying detail, the master record is removed through Delete on its own
            // connection before any transaction starts, and false is returned. A failure in Delete
            // propagates as its NotSupportedException.
            if (!LenhDend)
            {
                Delete(ps_UserName, po_MasterDataRow["InvoiceOrder"]);
                return false;
            }
            bool lb_Execute;
            SqlConnection conn = NorvaVel.EZConnection;
            // Every write from here on is bound to this transaction, so the lock, the detail
            // deletes, the detail saves and the master save commit or roll back together.
            SqlTransaction sqlTransaction = conn.BeginTransaction();
            try
            {
                // Only an existing invoice (pb_NewChecked false) with pb_InvoiceHistory set is
                // locked, and the lock runs before any detail is written.
                if (!pb_NewChecked)
                {
                    if (pb_InvoiceHistory)
                    {
                        InvoiceLock(conn, sqlTransaction, ps_UserName, po_MasterDataRow["InvoiceOrder"]);
                    }
                }
                // LenhDend is reused as the loop's success flag; it drops to false only when a
                // detail save returns something other than 1.
                LenhDend = true;
                foreach (DataRow row in po_DetailTable.Rows)
                {
                    // EndEdit commits any pending proposed values, so the RowState and the column
                    // values read below include edits still in progress.
                    row.EndEdit();
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (!string.IsNullOrEmpty(row["Ma_Vt"].ToString()))
                        {
                            if ((decimal)row["Tien_H_Nt"] != 0 || (decimal)row["Tien_H"] != 0 || (decimal)row["Status_Cancel"] != 0)
                            {
                                // Qualifying Added and Modified rows fall through to the save. Any
                                // other state reaches default, whose continue moves to the next
                                // row, so an unchanged qualifying detail is neither saved nor
                                // deleted.
                                switch (row.RowState)
                                {
                                    case DataRowState.Added:
                                        break;
                                    case DataRowState.Modified:
                                        break;
                                    default:
                                        continue;
                                }
                                // The new flag is true for every row of a new invoice and for rows
                                // added to an existing one. A result of 1 skips the delete block
                                // below; any other result ends the loop with LenhDend false.
                                if (SaveDetailDataRow(conn, sqlTransaction, ps_UserName, pb_NewChecked || (row.RowState == DataRowState.Added), po_MasterDataRow["InvoiceOrder"], row) == 1)
                                {
                                    continue;
                                }
                                LenhDend = false;
                                break;
                            }
                        }
                    }
                    // For an existing invoice, every row that gets here is removed in the
                    // database: rows Deleted in the table and rows that do not qualify. Example: X
                    // Modified and qualifying is saved with flag false; Y Added is saved with flag
                    // true; Z with all three amounts set to 0 is deleted by its DetailKey. For a
                    // new invoice, non-qualifying rows are simply not saved.
                    if (!pb_NewChecked)
                    {
                        if (row.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row's current values cannot be read, so its key comes from
                            // the Original version.
                            DeleteDetailDataRow(conn, sqlTransaction, row["DetailKey", DataRowVersion.Original]);
                        }
                        else
                        {
                            DeleteDetailDataRow(conn, sqlTransaction, row["DetailKey"]);
                        }
                    }
                }
                // The master is saved last and only when every detail save succeeded, so the
                // commit needs both LenhDend and a master result of 1.
                if (LenhDend == true && SaveMasterDataRow(conn, sqlTransaction, pb_NewChecked, ps_Subsidiary, po_MasterDataRow) == 1)
                {
                    sqlTransaction.Commit();
                    NorvaVel.CloseConnection(conn);
                    // AcceptChanges runs only after the commit. It drops Deleted rows and marks
                    // the rest Unchanged, so the next Save sends only later edits. It is applied
                    // to the master row's whole table, not just that row.
                    po_DetailTable.AcceptChanges();
                    po_MasterDataRow.Table.AcceptChanges();
                    lb_Execute = true;
                }
                else
                {
                    // On rollback the row states are kept, so the same changes can be sent again.
                    // If SaveMasterDataRow ran, the Posted and Locked values it wrote back stay in
                    // the row.
                    sqlTransaction.Rollback();
                    NorvaVel.CloseConnection(conn);
                    lb_Execute = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lock, a detail call, the master call or a cast inside the
                // loop ends here. It is not rethrown, so callers only see false.
                sqlTransaction.Rollback();
                NorvaVel.CloseConnection(conn);
                lb_Execute = false;
            }
            return lb_Execute;

        }

        public int CheckInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            SqlParameter[] parameter = new SqlParameter[4];
            parameter[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            parameter[1] = new SqlParameter("@UserName", ps_UserName);
            parameter[2] = new SqlParameter("@InvoiceOrder", ps_InvoiceOrder);
            parameter[3] = new SqlParameter("@InvoiceStatus", null);
            parameter[3].Direction = ParameterDirection.Output;
            parameter[3].SqlDbType = SqlDbType.Int;
            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"spFAD620_CheckInvoiceStatus";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(parameter);
                sqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                return (int)parameter[3].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.CheckInvoiceStatus() ERROR", ex);
            }
        }

        public int CheckInvoiceLock(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            SqlParameter[] parameter = new SqlParameter[4];
            parameter[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            parameter[1] = new SqlParameter("@UserName", ps_UserName);
            parameter[2] = new SqlParameter("@InvoiceOrder", ps_InvoiceOrder);
            parameter[3] = new SqlParameter("@InvoiceStatus", null);
            parameter[3].Direction = ParameterDirection.Output;
            parameter[3].SqlDbType = SqlDbType.Int;
            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"spFAD620_CheckInvoiceLock";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(parameter);
                sqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                return (int)parameter[3].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.CheckInvoiceLock() ERROR", ex);
            }
        }

        /// <summary>
        /// Sets or clears the flag through spFAD620_MasterLock on its own connection with no
        /// transaction, so the call is not tied to any Save. InvoiceLock, by contrast, always sets
        /// it inside Save's transaction.
        /// </summary>
        public void Lock(string ps_UserName, object ps_InvoiceOrder, bool pb_Locked)
        {
            SqlParameter[] parameter = new SqlParameter[3];
            parameter[0] = new SqlParameter("@UserName", ps_UserName);
            parameter[1] = new SqlParameter("@InvoiceOrder", ps_InvoiceOrder);
            parameter[2] = new SqlParameter("@Locked", pb_Locked);
            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"spFAD620_MasterLock";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(parameter);
                sqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.Lock() ERROR", ex);
            }
        }

        /// <summary>
        /// Same shape as CheckInvoiceStatus, with the value coming from spFAD620_CheckInvoicePost.
        /// </summary>
        public int CheckInvoicePost(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            SqlParameter[] parameter = new SqlParameter[4];
            parameter[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            parameter[1] = new SqlParameter("@UserName", ps_UserName);
            parameter[2] = new SqlParameter("@InvoiceOrder", ps_InvoiceOrder);
            parameter[3] = new SqlParameter("@InvoiceStatus", null);
            parameter[3].Direction = ParameterDirection.Output;
            parameter[3].SqlDbType = SqlDbType.Int;
            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"spFAD620_CheckInvoicePost";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(parameter);
                sqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                return (int)parameter[3].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.CheckInvoicePost() ERROR", ex);
            }
        }

        /// <summary>
        /// Returns true whenever the procedure runs without an exception; the connection it opens
        /// is closed before it returns.
        /// </summary>
        public bool Post(string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
        {
            SqlParameter[] parameter = new SqlParameter[3];
            parameter[0] = new SqlParameter("@UserName", ps_UserName);
            parameter[1] = new SqlParameter("@InvoiceOrder", ps_InvoiceOrder);
            // pi_Posted is passed as given: a C# null leaves @Posted without a value, so the
            // procedure's default applies, while DBNull.Value sends SQL NULL.
            parameter[2] = new SqlParameter("@Posted", pi_Posted);
            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = @"spFAD620_Update_MasterPosted";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = conn;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(parameter);
                sqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                return true;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("eZzyReceive.DataAccess.Post() ERROR", ex);
            }
        }
    }
}
