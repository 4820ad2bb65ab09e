/*
 * Reads and writes a master list record and three kinds of detail rows through SQL Server stored
 * procedures. Reads run a stored procedure through a SqlDataAdapter and return the filled DataSet
 * or DataTable. Single-row writes bind DataRow columns to named parameters and read back an output
 * or return value. Each SaveDetailTable method opens one transaction on the connection from
 * NorvaVel.EZConnection and walks the table's rows by RowState. It passes that connection and
 * transaction to the matching save or delete method, then commits, or rolls back when a save
 * reports a value other than 1. Each try block rethrows any exception as a NotSupportedException
 * that wraps the original, with a message constant from EZConstantDataAccess.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Has no fields. Read methods and the SaveDetailTable methods take their connection from
    /// NorvaVel.EZConnection, while the per-row detail writes and deletes use the connection and
    /// transaction the caller passes in.
    /// </summary>
    public class DmHdDataAccess
    {
        public DmHdDataAccess()
        {
        }

        /// <summary>
        /// Runs DM_ListSELECT with no parameters. Fill adds one table to the DataSet for each
        /// result set the procedure returns.
        /// </summary>
        public DataSet GetDataSet()
        {
            // Fill opens a closed connection itself and returns it to its earlier state, so this
            // works whether or not EZConnection hands back an open connection.
            SqlConnection cnn = NorvaVel.EZConnection;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DM_ListSELECT";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                da.SelectCommand = cmd;
                da.Fill(ds);
                NorvaVel.CloseConnection(cnn);
                return ds;
            }
            catch (Exception e)
            {
                // The original exception is kept as InnerException, so the real SQL error is still
                // reachable even though callers only see NotSupportedException.
                throw new NotSupportedException(EZConstantDataAccess.ERR_MESS, e);
            }
        }

        public DataSet GetDataSet(string ps_Code)
        {
            SqlParameter[] parSQL = new SqlParameter[1];
            parSQL[0] = new SqlParameter("@Code", ps_Code);
            SqlConnection cnn = NorvaVel.EZConnection;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DM_ListSELECT";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parSQL);
                da.SelectCommand = cmd;
                da.Fill(ds);
                NorvaVel.CloseConnection(cnn);
                return ds;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZConstantDataAccess.ERR_MESS, e);
            }
        }

        // — SaveRow
        public int SaveRow(bool pb_NewChecked, DataRow row)
        {
            // pb_NewChecked is passed through as @pb_AddNew, so the single DM_ListINS call learns
            // whether the row is new. The array order need not match the procedure's parameter
            // order, because SqlClient sends stored procedure parameters by name; only index 20
            // matters, because the result is read back from it.
            SqlParameter[] parSQL = new SqlParameter[23];
            parSQL[0] = new SqlParameter("@pb_AddNew", pb_NewChecked);
            // Each row indexer throws ArgumentException if the row's table lacks that column, so
            // the row must carry all 21 named columns. DBNull values in the row are sent as SQL
            // NULL.
            parSQL[1] = new SqlParameter("@Stt_Rec", row["Stt_Rec"]);
            parSQL[2] = new SqlParameter("@Ma_Hd_NT", row["Ma_Hd_NT"]);
            parSQL[3] = new SqlParameter("@Ten_Hd", row["Ten_Hd"]);
            parSQL[4] = new SqlParameter("@Ten_Hd2", row["Ten_Hd2"]);
            parSQL[5] = new SqlParameter("@Hinh_Thuc_Dieu_Dong", row["Hinh_Thuc_Dieu_Dong"]);
            parSQL[6] = new SqlParameter("@Ma_Dt", row["Ma_Dt"]);
            parSQL[7] = new SqlParameter("@Ten_Dt", row["Ten_Dt"]);
            parSQL[8] = new SqlParameter("@Ma_Nv", row["Ma_Nv"]);
            parSQL[9] = new SqlParameter("@Ten_Nv", row["Ten_Nv"]);
            parSQL[10] = new SqlParameter("@Ngay_Hd", row["Ngay_Hd"]);
            parSQL[11] = new SqlParameter("@SL_Ds_Dk", row["SL_Ds_Dk"]);
            parSQL[12] = new SqlParameter("@SL_Hd", row["SL_Hd"]);
            parSQL[13] = new SqlParameter("@SL_Ds_Tb", row["SL_Ds_Tb"]);
            parSQL[14] = new SqlParameter("@SL_Tb", row["SL_Tb"]);
            parSQL[15] = new SqlParameter("@SL_Ds", row["SL_Ds"]);
            parSQL[16] = new SqlParameter("@SL_Sua", row["SL_Sua"]);
            parSQL[17] = new SqlParameter("@Ngay_Bg_Ds", row["Ngay_Bg_Ds"]);
            parSQL[18] = new SqlParameter("@Ngay_Hh", row["Ngay_Hh"]);
            parSQL[19] = new SqlParameter("@Ma_Loai1", row["Ma_Loai1"]);
            // The output parameter is created without a value, and its type is then changed to
            // Int, so the value read back is an Int32 and the (int) unbox below matches it. If the
            // procedure leaves it unset, the value is DBNull and the unbox throws, which the catch
            // wraps.
            parSQL[20] = new SqlParameter("@KeyDetailCode", SqlDbType.BigInt);
            parSQL[20].Direction = ParameterDirection.Output;
            parSQL[20].SqlDbType = SqlDbType.Int;
            // These two input parameters come after the output parameter in the array; that is
            // harmless because binding is by name.
            parSQL[21] = new SqlParameter("@Ma_Loai2", row["Ma_Loai2"]);
            parSQL[22] = new SqlParameter("@Ma_Loai3", row["Ma_Loai3"]);
            SqlConnection cnn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DM_ListINS";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parSQL);
                // Output parameter values are filled in only after ExecuteNonQuery returns, so the
                // read on the next line must follow it.
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(cnn);
                return (int)parSQL[20].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZConstantDataAccess.ERR_MESS, e);
            }

        }

        // Detail
        public DataTable GetDetailTable(string ps_Stt)
        {
            // Fills a single DataTable rather than a DataSet from the schema-qualified procedure
            // Fes.DMListDetailSelect, keyed by the master's @Stt. Fill(DataTable) loads only the
            // first result set.
            SqlParameter[] parSQL = new SqlParameter[1];
            parSQL[0] = new SqlParameter("@Stt", ps_Stt);
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable ds = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Fes.DMListDetailSelect";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parSQL);
                da.SelectCommand = cmd;
                da.Fill(ds);
                NorvaVel.CloseConnection(cnn);
                return ds;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZConstantDataAccess.ERR_MESS, e);
            }
        }

        public int SaveRowDetail(SqlConnection po_Connection, SqlTransaction po_Transaction, Object po_MasterKey, DataRow row)
        {
            SqlParameter[] parSQL = new SqlParameter[9];
            parSQL[0] = new SqlParameter("@STT_REC0", row["STT_REC0"]);
            parSQL[1] = new SqlParameter("@Stt", po_MasterKey);
            parSQL[2] = new SqlParameter("@MA_VT", row["MA_VT"]);
            parSQL[3] = new SqlParameter("@TEN_VT", row["TEN_VT"]);
            parSQL[4] = new SqlParameter("@DVT_VT", row["DVT_VT"]);
            parSQL[5] = new SqlParameter("@SO_LUONG", row["SO_LUONG"]);
            parSQL[6] = new SqlParameter("@KeyDetailCode", SqlDbType.BigInt);
            parSQL[6].Direction = ParameterDirection.Output;
            parSQL[6].SqlDbType = SqlDbType.Int;
            parSQL[7] = new SqlParameter("@GIA_NT2", row["GIA_NT2"]);
            parSQL[8] = new SqlParameter("@TT_NT2", row["TT_NT2"]);
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DM_DetailINS2017";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(parSQL);
                cmd.ExecuteNonQuery();
                return (int)parSQL[6].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZConstantDataAccess.ERR_MESS, e);
            }
        }

        /// <summary>
        /// Reads the procedure's RETURN value through a ReturnValue parameter and yields true only
        /// when it equals 1; a return of 0, for example, gives false. Failures are wrapped with
        /// ERR_MESS2 rather than ERR_MESS, so delete errors carry a different message from save
        /// errors.
        /// </summary>
        public bool DeleteRowDetail(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
        {
            SqlParameter[] parSQL = new SqlParameter[2];
            parSQL[0] = new SqlParameter("@KeyCode", po_KeyCode);
            parSQL[1] = new SqlParameter();
            parSQL[1].Direction = ParameterDirection.ReturnValue;
            parSQL[1].SqlDbType = SqlDbType.Int;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DM_DetailDEL";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(parSQL);
                cmd.ExecuteNonQuery();
                return (int)parSQL[1].Value == 1;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZConstantDataAccess.ERR_MESS2, e);
            }
        }

        public bool SaveDetailTable(object ps_KeyCode, DataTable po_DetailDataTable)
        {
            SqlConnection cnn = NorvaVel.EZConnection;
            // BeginTransaction needs an open connection, so this requires EZConnection to return
            // one already open. Every per-row save and delete in the loop runs inside this one
            // transaction.
            SqlTransaction tran = cnn.BeginTransaction();
            bool mb_Result = true;
            foreach (DataRow row in po_DetailDataTable.Rows)
            {
                // EndEdit commits any pending edit before RowState is checked. A row that is still
                // mid-edit keeps its old state until then, so without this call its changes would
                // be missed.
                row.EndEdit();

                if (row.RowState != DataRowState.Deleted)
                {
                    // Both columns must hold boxed decimals; DBNull or another numeric type makes
                    // the unboxing cast throw InvalidCastException. A row with SO_LUONG 0 and
                    // TT_NT2 0 counts as empty and falls to the else branch, where it is deleted
                    // on the server by its current STT_REC0, even if it was just added.
                    if (((decimal)row["SO_LUONG"] != 0) || ((decimal)row["TT_NT2"] != 0))
                    {
                        // Unchanged rows with a nonzero quantity or amount are skipped. A save
                        // that returns anything other than 1 (for example 0) sets the failure flag
                        // and stops the loop, so later rows are never sent.
                        if ((row.RowState == DataRowState.Added) || (row.RowState == DataRowState.Modified))
                            if (SaveRowDetail(cnn, tran, ps_KeyCode, row) != 1)
                            {
                                mb_Result = false;
                                break;
                            }
                    }
                    else
                        if (row.RowState == DataRowState.Deleted)
                    {
                        DeleteRowDetail(cnn, tran, row["STT_REC0", DataRowVersion.Original]);
                    }
                    else
                        DeleteRowDetail(cnn, tran, row["STT_REC0"]);
                }
                else
                {
                    // A deleted row exposes only its Original version; reading the current
                    // STT_REC0 would throw DeletedRowInaccessibleException.
                    DeleteRowDetail(cnn, tran, row["STT_REC0", DataRowVersion.Original]);
                }
            }
            // Only save results feed mb_Result; the bool returned by the delete calls is not
            // checked. Row states in the DataTable are left unchanged either way, so AcceptChanges
            // is up to the caller.
            if (mb_Result)
            {
                tran.Commit();
                NorvaVel.CloseConnection(cnn);
                return true;
            }
            else
            {
                // Rolling back undoes every insert and delete already run in this pass. For
                // example, if rows 1 and 2 save and row 3 returns 0, the server ends up as it was
                // before the call and the method returns false.
                tran.Rollback();
                NorvaVel.CloseConnection(cnn);
                return false;
            }
        }

        // Detail3
        public DataTable GetDetailTable3(string ps_Stt)
        {
            // Same flow as GetDetailTable, reading the first result set of Fes.DMListDetail3Select
            // for the given @Stt.
            SqlParameter[] parSQL = new SqlParameter[1];
            parSQL[0] = new SqlParameter("@Stt", ps_Stt);
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable ds = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Fes.DMListDetail3Select";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parSQL);
                da.SelectCommand = cmd;
                da.Fill(ds);
                NorvaVel.CloseConnection(cnn);
                return ds;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZConstantDataAccess.ERR_MESS, e);
            }
        }

        public int SaveRowDetail3(SqlConnection po_Connection, SqlTransaction po_Transaction, Object po_MasterKey, DataRow row)
        {
            SqlParameter[] parSQL = new SqlParameter[6];
            parSQL[0] = new SqlParameter("@KeyCode", row["STT_REC0"]);
            parSQL[1] = new SqlParameter("@Stt", po_MasterKey);
            parSQL[2] = new SqlParameter("@NG", row["NG"]);
            parSQL[3] = new SqlParameter("@TL_CK", row["TL_CK"]);
            parSQL[4] = new SqlParameter("@TL_CK_TK", row["TL_CK_TK"]);
            parSQL[5] = new SqlParameter("@KeyDetailCode", SqlDbType.BigInt);
            parSQL[5].Direction = ParameterDirection.Output;
            parSQL[5].SqlDbType = SqlDbType.Int;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DM_Detail3INS";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(parSQL);
                cmd.ExecuteNonQuery();
                return (int)parSQL[5].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZConstantDataAccess.ERR_MESS, e);
            }
        }

        /// <summary>
        /// Same as DeleteRowDetail, against DM_Detail3DEL: true only when the procedure returns 1,
        /// and failures are wrapped with ERR_MESS2.
        /// </summary>
        public bool DeleteRowDetail3(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
        {
            SqlParameter[] parSQL = new SqlParameter[2];
            parSQL[0] = new SqlParameter("@KeyCode", po_KeyCode);
            parSQL[1] = new SqlParameter();
            parSQL[1].Direction = ParameterDirection.ReturnValue;
            parSQL[1].SqlDbType = SqlDbType.Int;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DM_Detail3DEL";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(parSQL);
                cmd.ExecuteNonQuery();
                return (int)parSQL[1].Value == 1;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZConstantDataAccess.ERR_MESS2, e);
            }
        }

        /// <summary>
        /// Follows the same pass as SaveDetailTable, with its own transaction, EndEdit step, skip
        /// rules and rollback on the first save that does not return 1. Here a row counts as empty
        /// when TL_CK and TL_CK_TK are both 0, and the work goes to the Detail3 procedures.
        /// </summary>
        public bool SaveDetailTable3(object ps_KeyCode, DataTable po_DetailDataTable)
        {
            SqlConnection cnn = NorvaVel.EZConnection;
            SqlTransaction tran = cnn.BeginTransaction();
            bool mb_Result = true;
            foreach (DataRow row in po_DetailDataTable.Rows)
            {
                row.EndEdit();

                if (row.RowState != DataRowState.Deleted)
                {
                    // TL_CK and TL_CK_TK must both hold non-null decimals for these casts. A row
                    // with both at 0 is removed on the server by its current STT_REC0.
                    if (((decimal)row["TL_CK"] != 0) || ((decimal)row["TL_CK_TK"] != 0))
                    {
                        if ((row.RowState == DataRowState.Added) || (row.RowState == DataRowState.Modified))
                            if (SaveRowDetail3(cnn, tran, ps_KeyCode, row) != 1)
                            {
                                mb_Result = false;
                                break;
                            }
                    }
                    else
                        if (row.RowState == DataRowState.Deleted)
                    {
                        DeleteRowDetail3(cnn, tran, row["STT_REC0", DataRowVersion.Original]);
                    }
                    else
                        DeleteRowDetail3(cnn, tran, row["STT_REC0"]);
                }
                else
                {
                    // Deleted rows are keyed by the Original STT_REC0, because the current version
                    // cannot be read once a row is deleted.
                    DeleteRowDetail3(cnn, tran, row["STT_REC0", DataRowVersion.Original]);
                }
            }
            if (mb_Result)
            {
                tran.Commit();
                NorvaVel.CloseConnection(cnn);
                return true;
            }
            else
            {
                tran.Rollback();
                NorvaVel.CloseConnection(cnn);
                return false;
            }
        }

        // Detail2
        public DataTable GetDetailTable2(string ps_Stt)
        {
            // Same flow as GetDetailTable, reading the first result set of Fes.DMListDetail2Select
            // for the given @Stt.
            SqlParameter[] parSQL = new SqlParameter[1];
            parSQL[0] = new SqlParameter("@Stt", ps_Stt);
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable ds = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Fes.DMListDetail2Select";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parSQL);
                da.SelectCommand = cmd;
                da.Fill(ds);
                NorvaVel.CloseConnection(cnn);
                return ds;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZConstantDataAccess.ERR_MESS, e);
            }
        }
        public int SaveRowDetail2(SqlConnection po_Connection, SqlTransaction po_Transaction, Object po_MasterKey, DataRow row)
        {
            SqlParameter[] parSQL = new SqlParameter[4];
            parSQL[0] = new SqlParameter("@KeyCode", row["Stt"]);
            parSQL[1] = new SqlParameter("@Stt", po_MasterKey);
            parSQL[2] = new SqlParameter("@filename", row["filename"]);
            parSQL[3] = new SqlParameter("@KeyDetailCode", SqlDbType.BigInt);
            parSQL[3].Direction = ParameterDirection.Output;
            parSQL[3].SqlDbType = SqlDbType.Int;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DM_Detail2INS";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(parSQL);
                cmd.ExecuteNonQuery();
                return (int)parSQL[3].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZConstantDataAccess.ERR_MESS, e);
            }
        }

        /// <summary>
        /// Same as DeleteRowDetail, against DM_Detail2DEL and keyed by the row's Stt value passed
        /// in as po_KeyCode.
        /// </summary>
        public bool DeleteRowDetail2(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
        {
            SqlParameter[] parSQL = new SqlParameter[2];
            parSQL[0] = new SqlParameter("@KeyCode", po_KeyCode);
            parSQL[1] = new SqlParameter();
            parSQL[1].Direction = ParameterDirection.ReturnValue;
            parSQL[1].SqlDbType = SqlDbType.Int;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DM_Detail2DEL";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(parSQL);
                cmd.ExecuteNonQuery();
                return (int)parSQL[1].Value == 1;
            }
            catch (Exception e)
            {
                throw new NotSupportedException(EZConstantDataAccess.ERR_MESS2, e);
            }
        }

        /// <summary>
        /// Unlike the other two passes, a row counts as empty when its filename is null, DBNull or
        /// empty, and saving a row takes two steps in the same transaction: the row through
        /// SaveRowDetail2, then its file through SetFileToDB. The first save that does not return 1
        /// stops the pass and rolls back both steps for every row done so far.
        /// </summary>
        public bool SaveDetailTable2(object ps_KeyCode, DataTable po_DetailDataTable)
        {
            SqlConnection cnn = NorvaVel.EZConnection;
            SqlTransaction tran = cnn.BeginTransaction();
            bool mb_Result = true;
            foreach (DataRow row in po_DetailDataTable.Rows)
            {
                row.EndEdit();

                // DBNull.ToString() returns an empty string, so a DBNull filename is treated like
                // "". A non-deleted row with an empty filename goes to the final else and is
                // deleted on the server by its current Stt. An Unchanged row that has a filename
                // is neither saved nor deleted.
                if (row.RowState != DataRowState.Deleted && !String.IsNullOrEmpty(row["filename"].ToString()))
                {
                    if ((row.RowState == DataRowState.Added) || (row.RowState == DataRowState.Modified))
                    {
                        // The detail row is written before the file so the file record can be
                        // matched by the row's Stt.
                        if (SaveRowDetail2(cnn, tran, ps_KeyCode, row) != 1)
                        {
                            mb_Result = false;
                            break;
                        }
                        // Stores the file at document_stream into DmHdFile on the same connection
                        // and transaction, so a later rollback removes it along with the row.
                        NorvaVel.SetFileToDB(cnn, tran, "DmHdFile", "Stt", row["Stt"], "filename", "document_stream", row["document_stream"].ToString());
                    }

                }
                else
                    if (row.RowState == DataRowState.Deleted)
                {
                    // A deleted row can only be read through its Original version, so its Stt key
                    // is taken from there.
                    DeleteRowDetail2(cnn, tran, row["Stt", DataRowVersion.Original]);
                }
                else
                    DeleteRowDetail2(cnn, tran, row["Stt"]);
            }
            // As in the other passes, only save results decide between commit and rollback, and
            // the DataTable's row states are left for the caller to accept.
            if (mb_Result)
            {
                tran.Commit();
                NorvaVel.CloseConnection(cnn);
                return true;
            }
            else
            {
                tran.Rollback();
                NorvaVel.CloseConnection(cnn);
                return false;
            }
        }
    }
}
