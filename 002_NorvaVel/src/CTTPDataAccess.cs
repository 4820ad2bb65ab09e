/*
 * Wraps the stored procedures for one kind of invoice. Each public method builds a SqlParameter
 * array, runs one procedure and returns a table, a row, a flag or an output value. Most methods
 * take a connection from NorvaVel.EZConnection and hand it to NorvaVel.CloseConnection after
 * success. SaveDetailDataRow, SaveMasterDataRow, DeleteDetailDataRow and the private helpers
 * instead run on a connection and transaction supplied by the caller. Save ties these together in
 * one transaction: it checks the detail lines, optionally copies history, writes the changed
 * lines, writes the master row and, for posted invoices, runs the retail update before committing.
 */
namespace NorvaVel
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Holds no fields, so every call stands alone and one instance can serve any number of
    /// invoices; connection handling is left to NorvaVel.
    /// </summary>
    public class CTTPDataAccess
    {
        public object Cong_So_Ct(string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
        {
            SqlParameter[] parameterArray1 = new SqlParameter[] { 
                new SqlParameter("@Subsidiary", ps_Subsidiary), new SqlParameter("@Invoice_Code", ps_InvoiceCode), new SqlParameter("@Ngay_Ct", pd_Ngay_Ct), new SqlParameter("@So_Ct", ps_So_Ct)
             };
            // @So_Ct is InputOutput, so the procedure receives the caller's number and may replace
            // it; if the procedure never assigns it, the passed value comes back unchanged. Size
            // 20 caps the string at 20 characters in both directions.
            parameterArray1[3].Direction = ParameterDirection.InputOutput;
            parameterArray1[3].SqlDbType = SqlDbType.NVarChar;
            parameterArray1[3].Size = 20;
            SqlConnection oConnection = NorvaVel.EZConnection;
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_Cong_So_Ct";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = oConnection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Parameters.AddRange(parameterArray1);
                command1.ExecuteNonQuery();
                NorvaVel.CloseConnection(oConnection);
                // Returned as object because the value may be DBNull.Value when the procedure sets
                // @So_Ct to NULL.
                return parameterArray1[3].Value;
            }
            catch (Exception exception1)
            {
                // Any failure while the command runs is rethrown as NotSupportedException with a
                // fixed message. The SqlException or other cause is kept only in InnerException,
                // so callers must look there for the real error.
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public bool Delete(string ps_UserName, object po_KeyCode)
        {
            // The unnamed third parameter receives the procedure's RETURN value rather than a
            // column; a ReturnValue parameter is matched by its direction, so it needs no name.
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@Order_Id", po_KeyCode), new SqlParameter("@Modified_UserId", ps_UserName), new SqlParameter() };
            parameterArray1[2].Direction = ParameterDirection.ReturnValue;
            parameterArray1[2].SqlDbType = SqlDbType.Int;
            SqlConnection oConnection = NorvaVel.EZConnection;
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_Delete";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = oConnection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Parameters.AddRange(parameterArray1);
                command1.ExecuteNonQuery();
                NorvaVel.CloseConnection(oConnection);
                // Only a RETURN of exactly 1 counts as success. For example, a RETURN of 0 yields
                // false without any exception.
                return (((int) parameterArray1[2].Value) == 1);
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public DataTable GetDetailCommand(object ps_MasterKey, object ps_ParentKey)
        {
            // ps_MasterKey is sent as @Order_Id and ps_ParentKey as @Parent_Key.
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@Order_Id", ps_MasterKey), new SqlParameter("@Parent_Key", ps_ParentKey) };
            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable table1 = new DataTable();
            SqlDataAdapter adapter1 = new SqlDataAdapter();
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_GetDetailCommand";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = oConnection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Parameters.AddRange(parameterArray1);
                adapter1.SelectCommand = command1;
                // Fill opens the connection itself if it is closed and restores that state
                // afterwards. Only the first result set shapes and fills the table.
                adapter1.Fill(table1);
                NorvaVel.CloseConnection(oConnection);
                return table1;
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public DataSet GetDetailDataSet(string ps_InvoiceOrder)
        {
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@Order_Id", ps_InvoiceOrder) };
            SqlConnection oConnection = NorvaVel.EZConnection;
            DataSet set1 = new DataSet();
            SqlDataAdapter adapter1 = new SqlDataAdapter();
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_SelectDetail";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = oConnection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Parameters.AddRange(parameterArray1);
                adapter1.SelectCommand = command1;
                // Fill adds one table per result set, named Table, Table1 and so on, so callers
                // find the tables by position or by those default names.
                adapter1.Fill(set1);
                NorvaVel.CloseConnection(oConnection);
                return set1;
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public DataRow GetMasterDataRow(string ps_InvoiceOrder)
        {
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@Order_Id", ps_InvoiceOrder) };
            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable table1 = new DataTable();
            SqlDataAdapter adapter1 = new SqlDataAdapter();
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_GetMasterDataRow";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = oConnection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Parameters.AddRange(parameterArray1);
                adapter1.SelectCommand = command1;
                adapter1.Fill(table1);
                NorvaVel.CloseConnection(oConnection);
                // When no invoice matches, a blank row is added and accepted so the caller still
                // gets a row. Its cells are DBNull and its RowState is Unchanged, so by state
                // alone it looks like a loaded row.
                if (table1.Rows.Count == 0)
                {
                    table1.Rows.Add(table1.NewRow());
                    table1.AcceptChanges();
                }
                // If the procedure returns several rows, only the first is handed back.
                return table1.Rows[0];
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public DataTable GetMasterTable(string ps_Subsidiary, int pi_DaysFilter, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Ct, object ps_Ma_YC, object ps_Ma_NN, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Sp, object ps_Ma_Yt, object ps_Ma_Vt, object ps_Dien_Giai, object ps_Ma_Loai1, object ps_Ma_Loai2, object ps_Ma_Loai3, int ii_FilterByUser, string ps_UserName, object ps_Notes, int pi_Posted, int pi_Locked)
        {
            // Argument and parameter names differ: ps_Ma_Ct goes to @Invoice_Code, ps_Ma_NN to
            // @Ma_Nx and ps_Ma_Loai1 to 3 to @Ma_Fil1 to 3. Procedure parameters are sent by name,
            // so the order in the array does not matter. A filter passed as C# null is left out of
            // the call and the procedure's default applies, whereas DBNull.Value sends SQL NULL.
            SqlParameter[] parameterArray1 = new SqlParameter[] { 
                new SqlParameter("@Subsidiary", ps_Subsidiary), new SqlParameter("@DaysFilter", pi_DaysFilter), new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), new SqlParameter("@So_Ct1", ps_So_Ct1), new SqlParameter("@So_Ct2", ps_So_Ct2), new SqlParameter("@Invoice_Code", ps_Ma_Ct), new SqlParameter("@Ma_Yc", ps_Ma_YC), new SqlParameter("@Ma_Nx", ps_Ma_NN), new SqlParameter("@Ma_Bp", ps_Ma_Bp), 
                new SqlParameter("@Ma_Hd", ps_Ma_Hd), new SqlParameter("@Ma_Sp", ps_Ma_Sp), new SqlParameter("@Ma_Yt", ps_Ma_Yt), new SqlParameter("@Ma_Vt", ps_Ma_Vt), new SqlParameter("@Dien_Giai", ps_Dien_Giai), new SqlParameter("@Ma_Fil1", ps_Ma_Loai1), new SqlParameter("@Ma_Fil2", ps_Ma_Loai2), new SqlParameter("@Ma_Fil3", ps_Ma_Loai3), new SqlParameter("@FilterByUser", ii_FilterByUser), new SqlParameter("@Modified_UserId", ps_UserName), 
                new SqlParameter("@Notes", ps_Notes), new SqlParameter("@Posted", pi_Posted), new SqlParameter("@Locked", pi_Locked)
             };
            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable table1 = new DataTable();
            SqlDataAdapter adapter1 = new SqlDataAdapter();
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_SelectHeader";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = oConnection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Parameters.AddRange(parameterArray1);
                adapter1.SelectCommand = command1;
                adapter1.Fill(table1);
                NorvaVel.CloseConnection(oConnection);
                return table1;
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public bool NumberExisted(string ps_Subsidiary, bool pb_CheckNewRow, string ps_InvoiceOrder, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
        {
            // pb_CheckNewRow is sent as @New_Checked, which lets the procedure treat a new invoice
            // differently from an existing one with the same Order_Id.
            SqlParameter[] parameterArray1 = new SqlParameter[] { 
                new SqlParameter("@Subsidiary", ps_Subsidiary), new SqlParameter("@New_Checked", pb_CheckNewRow), new SqlParameter("@Order_Id", ps_InvoiceOrder), new SqlParameter("@Invoice_Code", ps_InvoiceCode), new SqlParameter("@Ngay_Ct", pd_Ngay_Ct), new SqlParameter("@So_Ct", ps_So_Ct), new SqlParameter("@ReturnValue", SqlDbType.Bit)
             };
            // @ReturnValue here is an ordinary OUTPUT parameter with that name, not the RETURN
            // value. It is typed Bit so that it comes back as a bool.
            parameterArray1[6].Direction = ParameterDirection.Output;
            SqlConnection oConnection = NorvaVel.EZConnection;
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_NumberExisted";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = oConnection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Parameters.AddRange(parameterArray1);
                command1.ExecuteNonQuery();
                NorvaVel.CloseConnection(oConnection);
                // If the procedure leaves @ReturnValue NULL, the value is DBNull and the cast
                // throws, which the catch turns into NotSupportedException.
                return (bool) parameterArray1[6].Value;
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        /// <summary>
        /// Always returns true when no exception occurs, whatever the procedure did. The
        /// connection is passed to CloseConnection after the procedure runs.
        /// </summary>
        public bool Post(string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
        {
            // @Posted is sent as given, so its SQL type is inferred from the runtime type of the
            // object the caller passes.
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@Modified_UserId", ps_UserName), new SqlParameter("@Order_Id", ps_InvoiceOrder), new SqlParameter("@Posted", pi_Posted) };
            SqlConnection oConnection = NorvaVel.EZConnection;
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_Post";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = oConnection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Parameters.AddRange(parameterArray1);
                command1.ExecuteNonQuery();
                NorvaVel.CloseConnection(oConnection);
                return true;
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        /// <summary>
        /// Returns true only after the commit. Every false return inside the transaction rolls back
        /// its own writes. The early false return first calls Delete for the invoice's Order_Id on
        /// a separate connection. pb_CheckOverFlow is only ever set to false, so the caller must
        /// set it beforehand.
        /// </summary>
        public bool Save(bool pb_InvoiceHistory, bool pb_NewChecked, string ps_Subsidiary, string ps_UserName, DataRow po_MasterDataRow, DataTable po_DetailTable, ref bool pb_CheckOverFlow)
        {
            // First pass, before any transaction exists. It only asks whether at least one live
            // line holds a Ma_Hang and a non-zero So_Luong, Gia_Nt2 or Tien_Hang2. The second
            // pass applies the same test again, so the two conditions must stay identical.
            bool flag2 = false;
            foreach (DataRow row1 in po_DetailTable.Rows)
            {
                // RowState is tested first because reading the current value of a deleted row
                // throws; the && stops before Ma_Hang is read.
                if ((row1.RowState != DataRowState.Deleted) && !string.IsNullOrEmpty(row1["Ma_Hang"].ToString()))
                {
                    // The casts need decimal cells. A DBNull amount throws InvalidCastException
                    // here, outside any try, so that exception reaches the caller unwrapped.
                    if (((((decimal) row1["So_Luong"]) != 0M) || (((decimal) row1["Gia_Nt2"]) != 0M)) || (((decimal) row1["Tien_Hang2"]) != 0M))
                    {
                        flag2 = true;
                        break;
                    }
                }
            }
            if (!flag2)
            {
                // Delete runs on its own connection, outside any transaction, and its result is
                // ignored; Save then reports false.
                this.Delete(ps_UserName, po_MasterDataRow["Order_Id"]);
                return false;
            }
            SqlConnection connection1 = NorvaVel.EZConnection;
            // BeginTransaction needs an open connection, so the connection from EZConnection must
            // already be open. Every helper below receives this transaction and enlists its
            // command in it.
            SqlTransaction transaction1 = connection1.BeginTransaction();
            try
            {
                // History is copied only for an existing invoice with history enabled. It runs
                // before any detail or master write, inside the same transaction.
                if (!pb_NewChecked && pb_InvoiceHistory)
                {
                    this.CopyHistory(connection1, transaction1, ps_UserName, po_MasterDataRow["Order_Id"]);
                }
                // flag2 is reused from here on as the success flag for the detail writes.
                flag2 = true;
                foreach (DataRow row2 in po_DetailTable.Rows)
                {
                    // EndEdit commits any pending edit, so the RowState and values read below
                    // include it.
                    row2.EndEdit();
                    if ((row2.RowState != DataRowState.Deleted) && !string.IsNullOrEmpty(row2["Ma_Hang"].ToString()))
                    {
                        if (((((decimal) row2["So_Luong"]) != 0M) || (((decimal) row2["Gia_Nt2"]) != 0M)) || (((decimal) row2["Tien_Hang2"]) != 0M))
                        {
                            // Qualifying lines that are Unchanged are skipped; only Added or
                            // Modified ones are written.
                            if ((row2.RowState == DataRowState.Added) || (row2.RowState == DataRowState.Modified))
                            {
                                // A line is sent as new when the whole invoice is new or the line
                                // itself was added. For example, when editing an existing invoice
                                // an added line goes with New_Checked true and a modified line
                                // with false. Any result other than 1 ends the loop and leads to a
                                // rollback.
                                if (this.SaveDetailDataRow(connection1, transaction1, ps_UserName, pb_NewChecked || (row2.RowState == DataRowState.Added), po_MasterDataRow["Order_Id"], row2) != 1)
                                {
                                    flag2 = false;
                                    break;
                                }
                            }
                            continue;
                        }
                    }
                    // Rows that reach this point either are deleted or no longer qualify, for
                    // example a cleared Ma_Hang or all three amounts at zero. On an existing
                    // invoice their stored counterparts are removed. On a new invoice nothing is
                    // stored yet, so there is nothing to delete.
                    if (!pb_NewChecked)
                    {
                        if (row2.RowState == DataRowState.Deleted)
                        {
                            // A deleted row's current values cannot be read, so its key comes from
                            // the Original version. The delete result is not checked.
                            this.DeleteDetailDataRow(connection1, transaction1, row2["Detail_Key", DataRowVersion.Original]);
                        }
                        else
                        {
                            this.DeleteDetailDataRow(connection1, transaction1, row2["Detail_Key"]);
                        }
                    }
                }
                // The master row is written only after every line succeeded, and it too must
                // return 1. Because of the short-circuit, SaveMasterDataRow does not run when a
                // line failed.
                if (!flag2 || (this.SaveMasterDataRow(connection1, transaction1, pb_NewChecked, ps_Subsidiary, po_MasterDataRow) != 1))
                {
                    transaction1.Rollback();
                    NorvaVel.CloseConnection(connection1);
                    return false;
                }
                // Posted is read after SaveMasterDataRow has copied the procedure's output into
                // the row. The retail update is always called with New_Checked true, and only its
                // failure clears pb_CheckOverFlow.
                if ((((int) po_MasterDataRow["Posted"]) != 0) && !this.UpdateRetailInvoice(connection1, transaction1, true, po_MasterDataRow["Order_Id"], po_MasterDataRow["Posted"]))
                {
                    pb_CheckOverFlow = false;
                    transaction1.Rollback();
                    NorvaVel.CloseConnection(connection1);
                    return false;
                }
                transaction1.Commit();
                NorvaVel.CloseConnection(connection1);
                // Changes are accepted only after the commit. On any false return the rows keep
                // their Added, Modified and Deleted states, so a retry sends them again. Here
                // deleted lines leave the table and the rest become Unchanged.
                po_DetailTable.AcceptChanges();
                po_MasterDataRow.Table.AcceptChanges();
                return true;
            }
            catch
            {
                // Any exception, including the NotSupportedException from the helpers, is
                // swallowed after rollback, so Save reports failure only by returning false.
                transaction1.Rollback();
                NorvaVel.CloseConnection(connection1);
                return false;
            }
        }

        private void CopyHistory(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_UserName, object po_OrderId)
        {
            // @PrePost is always 1. The command runs on the caller's connection and transaction
            // and leaves the connection open.
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@PrePost", 1), new SqlParameter("@Modified_UserId", ps_UserName), new SqlParameter("@Order_Id", po_OrderId) };
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_Copy_History";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = po_Connection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Transaction = po_Transaction;
                command1.Parameters.AddRange(parameterArray1);
                command1.ExecuteNonQuery();
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public int SaveDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_UserName, bool pb_NewChecked, object po_MasterKey, DataRow row)
        {
            // Row columns map to differently named parameters: Ma_Kho_I to @Warehouse_Id, Ma_Hang
            // to @Ma_Vt, Ma_Cp1 and Ma_Cp2 to @Ma_Bp and @Ma_Hd, Ma_Lo to @Serial_number,
            // Ngay_Het_Hsd to @Duedate, So_Luong to @Quantity, Gia_Nt2 to @Unit_Price and
            // Tien_Hang2 to @Cost. Every listed column must exist; a missing one throws
            // ArgumentException while the array is built, before the try.
            SqlParameter[] parameterArray1 = new SqlParameter[] { 
                new SqlParameter("@New_Checked", pb_NewChecked), new SqlParameter("@Detail_Key", row["Detail_Key"]), new SqlParameter("@Order_Id", po_MasterKey), new SqlParameter("@Warehouse_Id", row["Ma_Kho_I"]), new SqlParameter("@Ma_Vt", row["Ma_Hang"]), new SqlParameter("@Ma_Bp", row["Ma_Cp1"]), new SqlParameter("@Ma_Hd", row["Ma_Cp2"]), new SqlParameter("@Ma_Sp", row["Ma_Sp"]), new SqlParameter("@Ma_Yt", row["Ma_Yt"]), new SqlParameter("@Serial_number", row["Ma_Lo"]), 
                new SqlParameter("@Duedate", row["Ngay_Het_Hsd"]), new SqlParameter("@Quantity", row["So_Luong"]), new SqlParameter("@Unit_Price", row["Gia_Nt2"]), new SqlParameter("@Cost", row["Tien_Hang2"]), new SqlParameter("@Debit_Account", row["Debit_Account"]), new SqlParameter("@Credit_Account", row["Credit_Account"]), new SqlParameter("@Projectid", row["Projectid"]), new SqlParameter("@Projectid_Sp", row["Projectid_Sp"]), new SqlParameter("@Transactionid", row["Transactionid"]), new SqlParameter("@Modified_UserId", ps_UserName), 
                new SqlParameter("@ReturnValue", SqlDbType.BigInt),
                new SqlParameter("@Ma_Dong", row["Ma_Dong"]), new SqlParameter("@Tg_Nx", row["Tg_Nx"]), new SqlParameter("@So_Luong1", row["So_Luong1"]), new SqlParameter("@Gia_Nt", row["Gia_Nt"]), new SqlParameter("@Thue_Suat", row["Thue_Suat"]), new SqlParameter("@Ts_Ck", row["Ts_Ck"]), new SqlParameter("@TS_Cp", row["TS_Cp"])
             };
            // Index 20 is @ReturnValue, an OUTPUT parameter created as BigInt and retyped to Int
            // before the call, so it matches the int cast on return. Save counts only 1 as
            // success.
            parameterArray1[20].Direction = ParameterDirection.Output;
            parameterArray1[20].SqlDbType = SqlDbType.Int;
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_SaveDetailDataRow";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = po_Connection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Transaction = po_Transaction;
                command1.Parameters.AddRange(parameterArray1);
                command1.ExecuteNonQuery();
                // The connection is not closed here because it belongs to the caller's
                // transaction.
                return (int) parameterArray1[20].Value;
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public int SaveMasterDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked, string ps_Subsidiary, DataRow row)
        {
            // Row columns map as follows: Ngay_Ps to @Ngay_Ct, Ma_Cp1 and Ma_Cp2 to @Ma_Bp and
            // @Ma_Hd, LHD_Mua_Ban to @Dien_Giai, U_M_I_1 to 3 to @Ma_Fil1 to 3, and MaKH to
            // @Modified_UserId. Index 18 is @Posted, 19 is @Locked and 20 is @ReturnValue.
            SqlParameter[] parameterArray1 = new SqlParameter[] { 
                new SqlParameter("@New_Checked", pb_NewChecked), new SqlParameter("@Order_Id", row["Order_Id"]), new SqlParameter("@Subsidiary", ps_Subsidiary), new SqlParameter("@Invoice_Code", row["Invoice_Code"]), new SqlParameter("@Invoice_Type", row["Invoice_Type"]), new SqlParameter("@Ngay_Ct", row["Ngay_Ps"]), new SqlParameter("@So_Ct", row["So_Ct"]), new SqlParameter("@Ma_Yc", row["Ma_Yc"]), new SqlParameter("@Ma_Nx", row["Ma_Nx"]), new SqlParameter("@Ma_Bp", row["Ma_Cp1"]), 
                new SqlParameter("@Ma_Hd", row["Ma_Cp2"]), new SqlParameter("@Dien_Giai", row["LHD_Mua_Ban"]), new SqlParameter("@Ma_Ct", row["Ma_Ct"]), new SqlParameter("@Ma_Yt", row["Ma_Yt"]), new SqlParameter("@Ma_Fil1", row["U_M_I_1"]), new SqlParameter("@Ma_Fil2", row["U_M_I_2"]), new SqlParameter("@Ma_Fil3", row["U_M_I_3"]), new SqlParameter("@Modified_UserId", row["MaKH"]), new SqlParameter("@Posted", row["Posted"]), new SqlParameter("@Locked", row["Locked"]), 
                new SqlParameter("@ReturnValue", SqlDbType.BigInt),
                new SqlParameter("@Lhd_Mua_Ban1", row["Lhd_Mua_Ban1"]), new SqlParameter("@Ten_Nk", row["Ten_Nk"]), new SqlParameter("@O_cp4", row["O_cp4"]), new SqlParameter("@Ten_Bk", row["Ten_Bk"]), new SqlParameter("@O_Cp2", row["O_Cp2"]), new SqlParameter("@L_tho", row["L_tho"]), new SqlParameter("@Tien_Ck", row["Tien_Ck"])
             };
            // @Posted and @Locked are InputOutput, so the row's values go in and the procedure's
            // values come back. @ReturnValue is OUTPUT only.
            parameterArray1[18].Direction = ParameterDirection.InputOutput;
            parameterArray1[18].SqlDbType = SqlDbType.Int;
            parameterArray1[19].Direction = ParameterDirection.InputOutput;
            parameterArray1[19].SqlDbType = SqlDbType.Bit;
            parameterArray1[20].Direction = ParameterDirection.Output;
            parameterArray1[20].SqlDbType = SqlDbType.Int;
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_SaveMasterDataRow";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = po_Connection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Transaction = po_Transaction;
                command1.Parameters.AddRange(parameterArray1);
                command1.ExecuteNonQuery();
                // Posted and Locked are written back before the result is returned, so the row
                // carries them whatever the result. Save's Posted test depends on this write.
                row["Posted"] = parameterArray1[18].Value;
                row["Locked"] = parameterArray1[19].Value;
                return (int) parameterArray1[20].Value;
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        private bool UpdateRetailInvoice(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_New_Checked, object po_Order_Id, object po_Posted)
        {
            // @ReturnValue is an OUTPUT Bit read back as bool; if the procedure leaves it NULL,
            // the cast throws and the error is wrapped.
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@New_Checked", pb_New_Checked), new SqlParameter("@Order_Id", po_Order_Id), new SqlParameter("@Posted", po_Posted), new SqlParameter("@ReturnValue", SqlDbType.Bit) };
            parameterArray1[3].Direction = ParameterDirection.Output;
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_Update_RetailInvoice";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = po_Connection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Transaction = po_Transaction;
                command1.Parameters.AddRange(parameterArray1);
                command1.ExecuteNonQuery();
                return (bool) parameterArray1[3].Value;
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public bool DeleteDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
        {
            // The unnamed parameter receives the procedure's RETURN value, and only 1 gives true.
            // The command runs inside the caller's transaction.
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@Detail_Key", po_KeyCode), new SqlParameter() };
            parameterArray1[1].Direction = ParameterDirection.ReturnValue;
            parameterArray1[1].SqlDbType = SqlDbType.Int;
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_DeleteDetailDataRow";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = po_Connection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Transaction = po_Transaction;
                command1.Parameters.AddRange(parameterArray1);
                command1.ExecuteNonQuery();
                return (((int) parameterArray1[1].Value) == 1);
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public int CheckInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            // Returns the raw integer that the procedure writes to @ReturnValue. The meaning of
            // each code is decided by the procedure; a NULL output makes the cast throw.
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@Subsidiary", ps_Subsidiary), new SqlParameter("@Modified_UserId", ps_UserName), new SqlParameter("@Order_Id", ps_InvoiceOrder), new SqlParameter("@ReturnValue", SqlDbType.Int) };
            parameterArray1[3].Direction = ParameterDirection.Output;
            SqlConnection oConnection = NorvaVel.EZConnection;
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_CheckStatus";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = oConnection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Parameters.AddRange(parameterArray1);
                command1.ExecuteNonQuery();
                NorvaVel.CloseConnection(oConnection);
                return (int) parameterArray1[3].Value;
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public int CheckInvoiceLock(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            // Same shape as CheckInvoiceStatus but calls spd_FAInvoice_CheckLock, returning its
            // integer code as is.
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@Subsidiary", ps_Subsidiary), new SqlParameter("@Modified_UserId", ps_UserName), new SqlParameter("@Order_Id", ps_InvoiceOrder), new SqlParameter("@ReturnValue", SqlDbType.Int) };
            parameterArray1[3].Direction = ParameterDirection.Output;
            SqlConnection oConnection = NorvaVel.EZConnection;
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_CheckLock";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = oConnection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Parameters.AddRange(parameterArray1);
                command1.ExecuteNonQuery();
                NorvaVel.CloseConnection(oConnection);
                return (int) parameterArray1[3].Value;
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public void Lock(string ps_UserName, object ps_InvoiceOrder, bool pb_Locked)
        {
            // pb_Locked is sent as a bit. Nothing is read back, so success shows only as the
            // absence of an exception.
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@Modified_UserId", ps_UserName), new SqlParameter("@Order_Id", ps_InvoiceOrder), new SqlParameter("@Locked", pb_Locked) };
            SqlConnection oConnection = NorvaVel.EZConnection;
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_Lock";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = oConnection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Parameters.AddRange(parameterArray1);
                command1.ExecuteNonQuery();
                NorvaVel.CloseConnection(oConnection);
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public int CheckInvoicePost(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            // Same shape as CheckInvoiceStatus but calls spd_FAInvoice_CheckPost, returning its
            // integer code as is.
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@Subsidiary", ps_Subsidiary), new SqlParameter("@Modified_UserId", ps_UserName), new SqlParameter("@Order_Id", ps_InvoiceOrder), new SqlParameter("@ReturnValue", SqlDbType.Int) };
            parameterArray1[3].Direction = ParameterDirection.Output;
            SqlConnection oConnection = NorvaVel.EZConnection;
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_CheckPost";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = oConnection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Parameters.AddRange(parameterArray1);
                command1.ExecuteNonQuery();
                NorvaVel.CloseConnection(oConnection);
                return (int) parameterArray1[3].Value;
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }

        public DataTable GetMasterCommand(bool pb_FirstTime, string ps_Subsidiary, object ps_ParentKey, object pd_Ngay_Ct)
        {
            // ps_ParentKey is sent as @Order_Id. pb_FirstTime and the date are passed unchanged
            // for the procedure to interpret.
            SqlParameter[] parameterArray1 = new SqlParameter[] { new SqlParameter("@FirstTime", pb_FirstTime), new SqlParameter("@Subsidiary", ps_Subsidiary), new SqlParameter("@Order_Id", ps_ParentKey), new SqlParameter("@Ngay_Ct", pd_Ngay_Ct) };
            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable table1 = new DataTable();
            SqlDataAdapter adapter1 = new SqlDataAdapter();
            SqlCommand command1 = new SqlCommand();
            try
            {
                command1.CommandText = "dbo.spd_FAInvoice_GetMasterCommand";
                command1.CommandType = CommandType.StoredProcedure;
                command1.Connection = oConnection;
                command1.CommandTimeout = NorvaVel.LocalCommandTimeout;
                command1.Parameters.AddRange(parameterArray1);
                adapter1.SelectCommand = command1;
                adapter1.Fill(table1);
                NorvaVel.CloseConnection(oConnection);
                return table1;
            }
            catch (Exception exception1)
            {
                throw new NotSupportedException("Unexpected Error occurred. Please contact System Administrator.", exception1);
            }
        }
    }
}
