/*
 * Wraps the stored procedures behind one employee record: the master row, four detail lists, and
 * the start and stop dates. Standalone calls take a connection from NorvaVel.EZConnection, run one
 * procedure with NorvaVel.LocalCommandTimeout, then call NorvaVel.CloseConnection. Loaders return
 * a filled DataSet or DataTable. SaveRow and the tab 1 methods copy output parameters back onto
 * the DataRow they were given. The SaveDetailTable methods own a connection and transaction and
 * pass both to the per-row SaveRowDetail and DeleteRowDetail methods, which never open or close
 * anything themselves. A failure inside any try block surfaces as NotSupportedException with the
 * original exception as InnerException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls. Every method either gets its
    /// own connection or uses the one passed in.
    /// </summary>
    public class DmNvDataAccess
    {
        /// <summary>
        /// Nothing to set up, because all state lives in the per-call parameters, connections and
        /// rows.
        /// </summary>
        public DmNvDataAccess()
        {
            
        }

        /// <summary>
        /// Runs DmNv_Select with no parameters and returns everything it produces. Fill adds one
        /// table per result set, named Table, Table1 and so on, so callers pick the master list by
        /// index or by that default name.
        /// </summary>
        public DataSet GetDataSet()
        {
            // Fill opens a closed connection and restores its state afterwards, so this loader
            // does not depend on whether EZConnection hands back an open connection.
            SqlConnection loCon = NorvaVel.EZConnection;

            DataSet loDataSet = new DataSet();
            SqlDataAdapter loSQLDataAdapter = new SqlDataAdapter();

            SqlCommand loSQLCommand = new SqlCommand();

            try
            {
                loSQLCommand.CommandText = "DmNv_Select";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;

                loSQLDataAdapter.SelectCommand = loSQLCommand;
                // If the procedure returns no result set at all, the DataSet comes back with no
                // tables. A result set with zero rows gives a table that has columns but no rows.
                loSQLDataAdapter.Fill(loDataSet);

                NorvaVel.CloseConnection(loCon);

                return loDataSet;
            }
            catch (Exception ex)
            {
                // Every exception, including a SqlException raised when CommandTimeout runs out,
                // is rethrown as NotSupportedException. Callers must look at InnerException to see
                // the real cause.
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        public Int32 SaveRow(bool pb_NewChecked, DataRow row)
        {
            // Indexes 0 to 46 carry column values and index 47 carries the result. Every slot is
            // filled before AddRange.
            SqlParameter[] loParameters = new SqlParameter[48];

            // The bool is inferred as a bit parameter.
            loParameters[0] = new SqlParameter("@NewChecked",pb_NewChecked);
            loParameters[1] = new SqlParameter("@Ma_Nv", row["Ma_Nv"]);
            loParameters[2] = new SqlParameter("@Ten_Nv", row["Ten_Nv"]);
            loParameters[3] = new SqlParameter("@So_Hd", row["So_Hd"]);
            loParameters[4] = new SqlParameter("@Dia_chi_ndd", row["Dia_chi_ndd"]);
            loParameters[5] = new SqlParameter("@Nguoi_Bc", row["Nguoi_Bc"]);
            // An output parameter starts with the row's value. After ExecuteNonQuery its Value
            // holds whatever the procedure assigned, and that value is copied back to the same
            // column further down.
            loParameters[5].Direction = ParameterDirection.Output;
            loParameters[5].SqlDbType = SqlDbType.NVarChar;
            // Output NVarChar parameters need an explicit Size. It caps how many characters come
            // back, here 128.
            loParameters[5].Size = 128;
            loParameters[6] = new SqlParameter("@Nguoi_Duoc_Bc", row["Nguoi_Duoc_Bc"]);
            loParameters[6].Direction = ParameterDirection.Output;
            loParameters[6].SqlDbType = SqlDbType.NVarChar;
            loParameters[6].Size = 128;
            loParameters[7] = new SqlParameter("@Ma_Kn", row["Ma_Kn"]);
            loParameters[8] = new SqlParameter("@Chuc_Vu", row["Chuc_Vu"]);
            loParameters[9] = new SqlParameter("@Ma_Dt_S", row["Ma_Dt_S"]);
            loParameters[10] = new SqlParameter("@Ten_Hd", row["Ten_Hd"]);
            loParameters[11] = new SqlParameter("@Ma_Nh", row["Ma_Nh"]);
            loParameters[12] = new SqlParameter("@Stk_Nh", row["Stk_Nh"]);
            loParameters[13] = new SqlParameter("@Ho_Chieu", row["Ho_Chieu"]);
            loParameters[14] = new SqlParameter("@Ngay_Sinh", row["Ngay_Sinh"]);
            loParameters[15] = new SqlParameter("@Gioi_Tinh", row["Gioi_Tinh"]);
            loParameters[16] = new SqlParameter("@So_Cc", row["So_Cc"]);
            loParameters[16].Direction = ParameterDirection.Output;
            loParameters[16].SqlDbType = SqlDbType.NVarChar;
            // So_Cc gets a smaller buffer of 20 characters, matching the size used for it in the
            // tab 1 methods.
            loParameters[16].Size = 20;
            loParameters[17] = new SqlParameter("@Ngay_Hl", row["Ngay_Hl"]);
            loParameters[17].Direction = ParameterDirection.Output;
            // A DateTime output needs no Size, since the type fixes its length.
            loParameters[17].SqlDbType = SqlDbType.DateTime;
            loParameters[18] = new SqlParameter("@Ky_Hieu_Ho_So", row["Ky_Hieu_Ho_So"]);
            loParameters[18].Direction = ParameterDirection.Output;
            loParameters[18].SqlDbType = SqlDbType.NVarChar;
            // Ky_Hieu_Ho_So and, further down, Ngay_Bd_Uq use 32-character buffers.
            loParameters[18].Size = 32;
            loParameters[19] = new SqlParameter("@Kh_Tu", row["Kh_Tu"]);
            loParameters[20] = new SqlParameter("@Ma_Dt", row["Ma_Dt"]);
            loParameters[21] = new SqlParameter("@Ly_Ly_Lich_Tu_Phap", row["Ly_Ly_Lich_Tu_Phap"]);
            loParameters[22] = new SqlParameter("@Ma_Tnc", row["Ma_Tnc"]);
            loParameters[23] = new SqlParameter("@Nien_Khoa_Xl", row["Nien_Khoa_Xl"]);
            loParameters[24] = new SqlParameter("@Ngay_Nhap_Ngu", row["Ngay_Nhap_Ngu"]);
            loParameters[25] = new SqlParameter("@Ngay_Xuat_Ngu", row["Ngay_Xuat_Ngu"]);
            loParameters[26] = new SqlParameter("@Ngay_Xuat_Ngu_U", row["Ngay_Xuat_Ngu_U"]);
            loParameters[27] = new SqlParameter("@Email_Nguoi_Bc", row["Email_Nguoi_Bc"]);
            loParameters[27].Direction = ParameterDirection.Output;
            loParameters[27].SqlDbType = SqlDbType.NVarChar;
            loParameters[27].Size = 128;
            loParameters[28] = new SqlParameter("@Email_Nguoi_Dbc", row["Email_Nguoi_Dbc"]);
            loParameters[28].Direction = ParameterDirection.Output;
            loParameters[28].SqlDbType = SqlDbType.NVarChar;
            loParameters[28].Size = 128;
            loParameters[29] = new SqlParameter("@Noicap_Cc", row["Noicap_Cc"]);
            loParameters[29].Direction = ParameterDirection.Output;
            loParameters[29].SqlDbType = SqlDbType.NVarChar;
            loParameters[29].Size = 128;
            loParameters[30] = new SqlParameter("@Ngay_Bd_Uq", row["Ngay_Bd_Uq"]);
            loParameters[30].Direction = ParameterDirection.Output;
            loParameters[30].SqlDbType = SqlDbType.NVarChar;
            loParameters[30].Size = 32;
            loParameters[31] = new SqlParameter("@Ma_Nv_Uq", row["Ma_Nv_Uq"]);
            loParameters[31].Direction = ParameterDirection.Output;
            loParameters[31].SqlDbType = SqlDbType.NVarChar;
            loParameters[31].Size = 128;
            loParameters[32] = new SqlParameter("@Ma_Nv_Qhuy", row["Ma_Nv_Qhuy"]);
            loParameters[32].Direction = ParameterDirection.Output;
            loParameters[32].SqlDbType = SqlDbType.NVarChar;
            loParameters[32].Size = 128;
            loParameters[33] = new SqlParameter("@Nguoi_duoc_uy_quyen", row["Nguoi_duoc_uy_quyen"]);
            loParameters[34] = new SqlParameter("@NoiCap_HS", row["NoiCap_HS"]);
            loParameters[35] = new SqlParameter("@NoiCap_SS", row["NoiCap_SS"]);
            loParameters[36] = new SqlParameter("@Pl_Dong_Phuc", row["Pl_Dong_Phuc"]);
            loParameters[37] = new SqlParameter("@Pl_Do_Bao_Ho", row["Pl_Do_Bao_Ho"]);
            loParameters[38] = new SqlParameter("@Ct_Thoi_Han", row["Ct_Thoi_Han"]);
            loParameters[39] = new SqlParameter("@Ct_Ngay_Bd", row["Ct_Ngay_Bd"]);
            loParameters[40] = new SqlParameter("@Ct_Ngay_Kt", row["Ct_Ngay_Kt"]);
            loParameters[41] = new SqlParameter("@Ct_Ly_Do_Kt", row["Ct_Ly_Do_Kt"]);
            loParameters[42] = new SqlParameter("@Ct_So", row["Ct_So"]);
            loParameters[43] = new SqlParameter("@Ct_Ngay", row["Ct_Ngay"]);
            loParameters[44] = new SqlParameter("@Ctn_Cty_Thue_Lao_Dong", row["Ctn_Cty_Thue_Lao_Dong"]);
            loParameters[45] = new SqlParameter("@Ctn_So_Hopdong", row["Ctn_So_Hopdong"]);
            loParameters[46] = new SqlParameter("@Ctn_So_Thoi_han", row["Ctn_So_Thoi_han"]);
            // This uses the (string, SqlDbType) overload, so no value is attached. The type is
            // then set to Int, and the last assignment wins, so Value comes back as a boxed Int32
            // that the cast at the end can unbox.
            loParameters[47] = new SqlParameter("@ReturnValue", SqlDbType.BigInt);
            loParameters[47].Direction = ParameterDirection.Output;
            loParameters[47].SqlDbType = SqlDbType.Int;

            // ExecuteNonQuery, unlike Fill, does not open the connection. EZConnection must
            // therefore return one that is already open.
            SqlConnection loCon = NorvaVel.EZConnection;

            SqlCommand loSQLCommand = new SqlCommand();
            try
            {
                loSQLCommand.CommandText = "DmNv_Save";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // For a stored procedure the parameters bind by name. The array order only decides
                // which index is read back afterwards.
                loSQLCommand.Parameters.AddRange(loParameters);

                // The procedure's row count is discarded. The outcome comes only from
                // @ReturnValue.
                loSQLCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(loCon);

                // The copy-back runs after CloseConnection. Output values stay on the parameter
                // objects once the connection is closed. Each assignment changes the column's
                // current value, so row stays Modified if it was not already.
                row["Nguoi_Bc"] = loParameters[5].Value;
                row["Nguoi_Duoc_Bc"] = loParameters[6].Value;
                row["So_Cc"] = loParameters[16].Value;
                row["Ngay_Hl"] = loParameters[17].Value;
                row["Ky_Hieu_Ho_So"] = loParameters[18].Value;
                row["Email_Nguoi_Bc"] = loParameters[27].Value;
                row["Email_Nguoi_Dbc"] = loParameters[28].Value;
                row["Noicap_Cc"] = loParameters[29].Value;
                row["Ngay_Bd_Uq"] = loParameters[30].Value;
                row["Ma_Nv_Uq"] = loParameters[31].Value;
                row["Ma_Nv_Qhuy"] = loParameters[32].Value;

                // If the procedure leaves @ReturnValue NULL, Value is DBNull and this cast throws
                // InvalidCastException, which the catch turns into NotSupportedException. If the
                // procedure sets it to 1, the method returns 1.
                return (int)loParameters[47].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        public DataTable GetDetailTable2(string ps_Stt)
        {
            SqlParameter[] loParameters = new SqlParameter[1];

            // A null ps_Stt leaves the parameter Value null, and SqlClient treats that as not
            // supplied rather than as SQL NULL.
            loParameters[0] = new SqlParameter("@Ma_Nv", ps_Stt);

            SqlConnection loCon = NorvaVel.EZConnection;

            DataTable loDataTable = new DataTable();
            SqlDataAdapter loSQLDataAdapter = new SqlDataAdapter();

            SqlCommand loSQLCommand = new SqlCommand();

            try
            {
                loSQLCommand.CommandText = "NhanVien_Bhxh_Select";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Parameters.AddRange(loParameters);

                loSQLDataAdapter.SelectCommand = loSQLCommand;
                // When the employee has no files, Fill adds no rows, but the table still gets the
                // result set's columns, so a grid can bind to it and new rows can be added.
                loSQLDataAdapter.Fill(loDataTable);

                NorvaVel.CloseConnection(loCon);

                return loDataTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        public Int32 SaveRowDetail2(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_MasterKey, DataRow row)
        {
            SqlParameter[] loParameters = new SqlParameter[4];

            loParameters[0] = new SqlParameter("@Cong_So_Tt", row["Cong_So_Tt"]);
            loParameters[1] = new SqlParameter("@Ma_Nv", po_MasterKey);
            loParameters[2] = new SqlParameter("@File_Name", row["File_Name"]);
            loParameters[3] = new SqlParameter("@ReturnValue", SqlDbType.BigInt);
            loParameters[3].Direction = ParameterDirection.Output;
            // Changing the type to Int makes the value an Int32, which matches the (int) cast
            // below.
            loParameters[3].SqlDbType = SqlDbType.Int;

            SqlCommand loSQLCommand = new SqlCommand();

            try
            {
                loSQLCommand.CommandText = "NhanVien_BHXH_Save";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = po_Connection;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // This assignment is required. A command on a connection with a pending local
                // transaction throws InvalidOperationException unless its Transaction is that
                // transaction.
                loSQLCommand.Transaction = po_Transaction;
                loSQLCommand.Parameters.AddRange(loParameters);
                loSQLCommand.ExecuteNonQuery();

                // A NULL @ReturnValue makes this cast throw, so the caller's loop is left by an
                // exception rather than by a false result.
                return (int)loParameters[3].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        /// <summary>
        /// Deletes one file row by its Cong_So_Tt (sent as @Stt) within the caller's transaction. It returns true
        /// only when the procedure's RETURN status is exactly 1.
        /// </summary>
        public bool DeleteRowDetail2(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
        {
            SqlParameter[] loParameters = new SqlParameter[2];

            loParameters[0] = new SqlParameter("@Stt", po_KeyCode);
            // A ReturnValue parameter receives the integer from the procedure's RETURN statement.
            // Its name plays no part in the binding.
            loParameters[1] = new SqlParameter();
            loParameters[1].Direction = ParameterDirection.ReturnValue;
            loParameters[1].SqlDbType = SqlDbType.Int;

            SqlCommand loSQLCommand = new SqlCommand();
            try
            {
                loSQLCommand.CommandText = "NhanVien_BHXH_Delete";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = po_Connection;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Transaction = po_Transaction;
                loSQLCommand.Parameters.AddRange(loParameters);
                loSQLCommand.ExecuteNonQuery();

                // RETURN 0 and RETURN 2 both give false. A procedure that ends without RETURN
                // yields 0, so it also gives false.
                return (int)loParameters[1].Value == 1;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        /// <summary>
        /// Saves the whole attached-file list for one employee in a single transaction. It
        /// returns true when committed and false when a row save did not return 1. Rows that are
        /// Unchanged are skipped.
        /// </summary>
        public bool SaveDetailTable2(object ps_KeyCode, DataTable po_DetailDataTable)
        {
            // BeginTransaction needs an open connection, so EZConnection must return one already
            // open. Every save, delete and file upload below runs in this one transaction.
            SqlConnection loCon = NorvaVel.EZConnection;
            SqlTransaction loTrans = loCon.BeginTransaction();

            // lb_Error starts true and means commit. Only a save that returns something other than
            // 1 turns it false.
            bool lb_Error = true;

            // A detail row falls into one of three cases: it is saved, it is deleted, or it is
            // skipped because it is Unchanged. A row that is not deleted but has an empty File_Name
            // is deleted rather than saved, so clearing the file name removes the entry.
            foreach (DataRow row in po_DetailDataTable.Rows)
            {
                // Until EndEdit runs, values from an open edit sit in the row's Proposed version
                // and RowState can still read Unchanged. Closing the edit first lets the state
                // checks below see the user's last change.
                row.EndEdit();

                // ToString on DBNull gives an empty string, so a NULL File_Name counts as empty
                // here and takes the delete branch.
                if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row["File_Name"].ToString()))
                {
                    // An Unchanged row with a file name makes no call at all. An Unchanged row
                    // whose File_Name is blank still takes the delete branch, because the blank
                    // test comes before any state check.
                    if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                    {
                        // A result other than 1 stops the loop at once. Later rows are not
                        // visited, and the rollback below also undoes every earlier save, delete
                        // and upload.
                        if (SaveRowDetail2(loCon, loTrans, ps_KeyCode, row) != 1)
                        {
                            lb_Error = false;

                            break;
                        }

                        // The file upload runs after the row save, inside the same transaction,
                        // and keys on row["Cong_So_Tt"]. It must follow the save so the row exists for
                        // that key. If the transaction rolls back, the file goes with it.
                        NorvaVel.SetFileToDB(loCon, loTrans, "DmNv2", "Cong_So_Tt", row["Cong_So_Tt"], "File_Name", "File_Data", row["File_Data"].ToString());
                    }
                }
                else
                {
                    // A Deleted row's current values throw DeletedRowInaccessibleException, so its
                    // key must be read from the Original version. A row that is only blank still
                    // has a current Cong_So_Tt.
                    if (row.RowState == DataRowState.Deleted)
                        DeleteRowDetail2(loCon, loTrans, row["Cong_So_Tt", DataRowVersion.Original]);
                    else
                        DeleteRowDetail2(loCon, loTrans, row["Cong_So_Tt"]);
                }
            }

            // Only save results decide the outcome. The bool from DeleteRowDetail2 is not read, so
            // a delete returning false still ends in a commit.
            if (lb_Error)
            {
                // The table's row states are left as they are, because no AcceptChanges is called
                // here. A caller that wants the table marked saved must do that after a true
                // result.
                loTrans.Commit();
                NorvaVel.CloseConnection(loCon);

                return true;
            }

            // Rolling back also removes any file data SetFileToDB wrote for earlier rows in this
            // batch.
            loTrans.Rollback();
            NorvaVel.CloseConnection(loCon);

            return false;
        }

        public object DmNv_StartDate_Get(object po_KeyCode)
        {
            SqlParameter[] loParameters = new SqlParameter[2];

            loParameters[0] = new SqlParameter("@Ma_Nv", po_KeyCode);
            loParameters[1] = new SqlParameter("@StartDate", DBNull.Value);
            loParameters[1].SqlDbType = SqlDbType.DateTime;
            // The DateTime type is set explicitly, because a DBNull starting value alone would not
            // give the output parameter a useful type.
            loParameters[1].Direction = ParameterDirection.Output;

            SqlConnection loCon = NorvaVel.EZConnection;

            SqlCommand loSQLCommand = new SqlCommand();

            try
            {
                loSQLCommand.CommandText = "DmNv_StartDate_Get";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Parameters.AddRange(loParameters);

                loSQLCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(loCon);

                // The value is read after CloseConnection, and it stays available on the
                // parameter.
                return loParameters[1].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        /// <summary>
        /// Writes pd_StartDate for po_KeyCode through DmNv_StartDate_Save and returns nothing, so
        /// success is only the absence of an exception. The parameter type is inferred from
        /// pd_StartDate's runtime type. Pass DBNull.Value rather than null to store NULL, since a
        /// null Value counts as not supplied.
        /// </summary>
        public void DmNv_StartDate_Save(object po_KeyCode, object pd_StartDate)
        {
            SqlParameter[] loParameters = new SqlParameter[2];

            loParameters[0] = new SqlParameter("@Ma_Nv", po_KeyCode);
            loParameters[1] = new SqlParameter("@StartDate", pd_StartDate);

            SqlConnection loCon = NorvaVel.EZConnection;

            SqlCommand loSQLCommand = new SqlCommand();
            try
            {
                loSQLCommand.CommandText = "DmNv_StartDate_Save";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Parameters.AddRange(loParameters);

                loSQLCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(loCon);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        /// <summary>
        /// Removes the start date for po_KeyCode. The count from ExecuteNonQuery is discarded, so
        /// the caller cannot tell whether anything was removed.
        /// </summary>
        public void DmNv_StartDate_Delete(object po_KeyCode)
        {
            SqlParameter[] loParameters = new SqlParameter[1];

            loParameters[0] = new SqlParameter("@Ma_Nv", po_KeyCode);

            SqlConnection loCon = NorvaVel.EZConnection;

            SqlCommand loSQLCommand = new SqlCommand();

            try
            {
                loSQLCommand.CommandText = "DmNv_StartDate_Delete";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Parameters.AddRange(loParameters);

                loSQLCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(loCon);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        /// <summary>
        /// Makes one DmNv_StopDate_Get call that yields two outputs: the stop date as the return
        /// value, and the reason through ps_Ly_Do_Kt. Either may be DBNull.Value.
        /// </summary>
        public object DmNv_StopDate_Get(object po_KeyCode, ref object ps_Ly_Do_Kt)
        {
            SqlParameter[] loParameters = new SqlParameter[3];

            loParameters[0] = new SqlParameter("@Ma_Nv", po_KeyCode);
            loParameters[1] = new SqlParameter("@StopDate", DBNull.Value);
            loParameters[1].Direction = ParameterDirection.Output;
            loParameters[1].SqlDbType = SqlDbType.DateTime;
            loParameters[2] = new SqlParameter("@Ly_do_Kt", DBNull.Value);
            loParameters[2].Direction = ParameterDirection.Output;
            loParameters[2].SqlDbType = SqlDbType.NVarChar;
            // The reason buffer holds up to 128 characters.
            loParameters[2].Size = 128;

            SqlConnection loCon = NorvaVel.EZConnection;

            SqlCommand loSQLCommand = new SqlCommand();

            try
            {
                loSQLCommand.CommandText = "DmNv_StopDate_Get";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Parameters.AddRange(loParameters);

                loSQLCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(loCon);

                // ps_Ly_Do_Kt is assigned only after a successful call. If the call throws, the
                // caller's variable keeps its old value.
                ps_Ly_Do_Kt = loParameters[2].Value;

                return loParameters[1].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        /// <summary>
        /// Stores the stop date and reason together in one call. Both are plain inputs whose types
        /// are inferred from the values, so use DBNull.Value, not null, for a missing date or
        /// reason.
        /// </summary>
        public void DmNv_StopDate_Save(object po_KeyCode, object pd_StopDate, object ps_Ly_Do_Kt)
        {
            SqlParameter[] loParameters = new SqlParameter[3];

            loParameters[0] = new SqlParameter("@Ma_Nv", po_KeyCode);
            loParameters[1] = new SqlParameter("@StopDate", pd_StopDate);
            loParameters[2] = new SqlParameter("@Ly_do_Kt", ps_Ly_Do_Kt);

            SqlConnection loCon = NorvaVel.EZConnection;

            SqlCommand loSQLCommand = new SqlCommand();

            try
            {
                loSQLCommand.CommandText = "DmNv_StopDate_Save";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Parameters.AddRange(loParameters);

                loSQLCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(loCon);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        /// <summary>
        /// Removes the stop data for po_KeyCode. As with the start date, no count or status comes
        /// back.
        /// </summary>
        public void DmNv_StopDate_Delete(object po_KeyCode)
        {
            SqlParameter[] loParameters = new SqlParameter[1];

            loParameters[0] = new SqlParameter("@Ma_Nv", po_KeyCode);

            SqlConnection loCon = NorvaVel.EZConnection;

            SqlCommand loSQLCommand = new SqlCommand();

            try
            {
                loSQLCommand.CommandText = "DmNv_StopDate_Delete";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Parameters.AddRange(loParameters);

                loSQLCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(loCon);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        /// <summary>
        /// Loads the contract list for one employee from NhanVien_HopDong_Select. SaveDetailTable0
        /// later reads Stt and Ma_Cn1 from these rows, so the result set must supply them.
        /// </summary>
        public DataTable GetDetailTable0(string ps_Stt)
        {
            SqlParameter[] loParameters = new SqlParameter[1];

            loParameters[0] = new SqlParameter("@Ma_Nv", ps_Stt);

            SqlConnection loCon = NorvaVel.EZConnection;

            DataTable loDataTable = new DataTable();
            SqlDataAdapter loSQLDataAdapter = new SqlDataAdapter();

            SqlCommand loSQLCommand = new SqlCommand();

            try
            {
                loSQLCommand.CommandText = "NhanVien_HopDong_Select";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Parameters.AddRange(loParameters);

                loSQLDataAdapter.SelectCommand = loSQLCommand;
                loSQLDataAdapter.Fill(loDataTable);

                NorvaVel.CloseConnection(loCon);

                return loDataTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        public Int32 SaveRowDetail0(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_MasterKey, DataRow row)
        {
            SqlParameter[] loParameters = new SqlParameter[10];

            loParameters[0] = new SqlParameter("@Stt", row["Stt"]);
            loParameters[1] = new SqlParameter("@Ma_Nv", po_MasterKey);
            loParameters[2] = new SqlParameter("@Ma_Cn1", row["Ma_Cn1"]);
            loParameters[3] = new SqlParameter("@Ngay_Gr", row["Ngay_Gr"]);
            loParameters[4] = new SqlParameter("@Thang_Vt", row["Thang_Vt"]);
            loParameters[5] = new SqlParameter("@Tinh_Trang", row["Tinh_Trang"]);
            loParameters[6] = new SqlParameter("@Ghi_Chu", row["Ghi_Chu"]);
            loParameters[7] = new SqlParameter("@Ngay_Vt", row["Ngay_Vt"]);
            loParameters[8] = new SqlParameter("@Ngay_Cr", row["Ngay_Cr"]);
            loParameters[9] = new SqlParameter("@ReturnValue", SqlDbType.BigInt);
            loParameters[9].Direction = ParameterDirection.Output;
            // Int after the override, so the (int) cast below unboxes cleanly. A NULL result still
            // makes that cast throw.
            loParameters[9].SqlDbType = SqlDbType.Int;

            SqlCommand loSQLCommand = new SqlCommand();

            try
            {
                loSQLCommand.CommandText = "NhanVien_HopDong_Save";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = po_Connection;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // The command must join the caller's transaction, or SqlClient refuses to run it
                // on that connection.
                loSQLCommand.Transaction = po_Transaction;
                loSQLCommand.Parameters.AddRange(loParameters);
                loSQLCommand.ExecuteNonQuery();

                return (int)loParameters[9].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        /// <summary>
        /// Deletes one contract line by Stt in the caller's transaction. It returns true only when
        /// the procedure's RETURN status is exactly 1.
        /// </summary>
        public bool DeleteRowDetail0(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
        {
            SqlParameter[] loParameters = new SqlParameter[2];

            loParameters[0] = new SqlParameter("@Stt", po_KeyCode);
            loParameters[1] = new SqlParameter();
            loParameters[1].Direction = ParameterDirection.ReturnValue;
            loParameters[1].SqlDbType = SqlDbType.Int;

            SqlCommand loSQLCommand = new SqlCommand();
            try
            {
                loSQLCommand.CommandText = "NhanVien_HopDong_Delete";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = po_Connection;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Transaction = po_Transaction;
                loSQLCommand.Parameters.AddRange(loParameters);
                loSQLCommand.ExecuteNonQuery();

                // Any other status, including the 0 of a procedure without RETURN, gives false.
                return (int)loParameters[1].Value == 1;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        /// <summary>
        /// Saves the contract list for one employee in one transaction, using the same rules as the
        /// attached-file list but without file uploads.
        /// </summary>
        public bool SaveDetailTable0(object ps_KeyCode, DataTable po_DetailDataTable)
        {
            // As in SaveDetailTable2, the connection must already be open for BeginTransaction,
            // and every row call below shares this transaction.
            SqlConnection loCon = NorvaVel.EZConnection;
            SqlTransaction loTrans = loCon.BeginTransaction();

            // lb_Error stays true, leading to a commit, unless a save returns something other than
            // 1.
            bool lb_Error = true;

            foreach (DataRow row in po_DetailDataTable.Rows)
            {
                // EndEdit closes any open edit so RowState reflects the user's last change.
                row.EndEdit();

                // In this list the Ma_Cn1 column decides the case. A row with an empty or NULL
                // Ma_Cn1 is deleted by its Stt rather than saved, so blanking it removes the line.
                if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row["Ma_Cn1"].ToString()))
                {
                    // For example, a Modified row with a filled Ma_Cn1 is saved. A Modified row
                    // whose Ma_Cn1 was cleared goes to DeleteRowDetail0 with its current Stt. An
                    // Added row left blank also goes there, with whatever Stt it holds.
                    if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                    {
                        // The first failed save ends the loop, and the rollback below undoes the
                        // rows already written.
                        if (SaveRowDetail0(loCon, loTrans, ps_KeyCode, row) != 1)
                        {
                            lb_Error = false;

                            break;
                        }
                    }
                }
                else
                {
                    // A Deleted row's current values cannot be read, so its Stt comes from the
                    // Original version.
                    if (row.RowState == DataRowState.Deleted)
                        DeleteRowDetail0(loCon, loTrans, row["Stt", DataRowVersion.Original]);
                    else
                        DeleteRowDetail0(loCon, loTrans, row["Stt"]);
                }
            }

            // The bool from DeleteRowDetail0 is not read, so only a failed save leads to a
            // rollback. Row states are not reset here after a commit.
            if (lb_Error)
            {
                loTrans.Commit();
                NorvaVel.CloseConnection(loCon);

                return true;
            }

            loTrans.Rollback();
            NorvaVel.CloseConnection(loCon);

            return false;
        }

        public DataTable GetDetailTable3(string ps_Stt)
        {
            SqlParameter[] loParameters = new SqlParameter[1];

            loParameters[0] = new SqlParameter("@Ma_Nv", ps_Stt);

            SqlConnection loCon = NorvaVel.EZConnection;

            DataTable loDataTable = new DataTable();
            SqlDataAdapter loSQLDataAdapter = new SqlDataAdapter();

            SqlCommand loSQLCommand = new SqlCommand();

            try
            {
                loSQLCommand.CommandText = "NhanVien_SYLL_Select";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Parameters.AddRange(loParameters);

                loSQLDataAdapter.SelectCommand = loSQLCommand;
                loSQLDataAdapter.Fill(loDataTable);

                NorvaVel.CloseConnection(loCon);

                return loDataTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        public Int32 SaveRowDetail3(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_MasterKey, DataRow row)
        {
            SqlParameter[] loParameters = new SqlParameter[4];

            loParameters[0] = new SqlParameter("@Cong_So_Tt", row["Cong_So_Tt"]);
            loParameters[1] = new SqlParameter("@Ma_Nv", po_MasterKey);
            loParameters[2] = new SqlParameter("@NNghi", row["NNghi"]);
            loParameters[3] = new SqlParameter("@ReturnValue", SqlDbType.BigInt);
            loParameters[3].Direction = ParameterDirection.Output;
            loParameters[3].SqlDbType = SqlDbType.Int;

            SqlCommand loSQLCommand = new SqlCommand();

            try
            {
                loSQLCommand.CommandText = "NhanVien_SYLL_Save";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = po_Connection;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Transaction = po_Transaction;
                loSQLCommand.Parameters.AddRange(loParameters);
                loSQLCommand.ExecuteNonQuery();

                // The value is an Int32 after the override. A NULL from the procedure makes this
                // cast throw.
                return (int)loParameters[3].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        /// <summary>
        /// Deletes one résumé entry by Cong_So_Tt in the caller's transaction; true only when RETURN is 1.
        /// </summary>
        public bool DeleteRowDetail3(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
        {
            SqlParameter[] loParameters = new SqlParameter[2];

            // Unlike the other detail deletes, this one sends its key as @Cong_So_Tt rather than
            // @Stt.
            loParameters[0] = new SqlParameter("@Cong_So_Tt", po_KeyCode);
            loParameters[1] = new SqlParameter();
            loParameters[1].Direction = ParameterDirection.ReturnValue;
            loParameters[1].SqlDbType = SqlDbType.Int;

            SqlCommand loSQLCommand = new SqlCommand();
            try
            {
                loSQLCommand.CommandText = "NhanVien_SYLL_Delete";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = po_Connection;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Transaction = po_Transaction;
                loSQLCommand.Parameters.AddRange(loParameters);
                loSQLCommand.ExecuteNonQuery();

                return (int)loParameters[1].Value == 1;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        /// <summary>
        /// Saves the résumé list for one employee in one transaction, with the same save, delete
        /// and skip rules as the other lists but keyed on NNghi. It returns true after a commit and
        /// false after a rollback.
        /// </summary>
        public bool SaveDetailTable3(object ps_KeyCode, DataTable po_DetailDataTable)
        {
            SqlConnection loCon = NorvaVel.EZConnection;
            // The connection must be open for BeginTransaction, and every row call below joins
            // this transaction.
            SqlTransaction loTrans = loCon.BeginTransaction();

            bool lb_Error = true;

            foreach (DataRow row in po_DetailDataTable.Rows)
            {
                // EndEdit closes any open edit so the state checks see the latest values.
                row.EndEdit();

                // This list keys its save-or-delete choice on NNghi. A blank NNghi makes the
                // row a delete, even if other columns are filled.
                if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row["NNghi"].ToString()))
                {
                    // An Unchanged row with NNghi filled makes no call. An Unchanged row with
                    // NNghi blank is still deleted, because the blank test comes first.
                    if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                    {
                        // The first save that does not return 1 ends the loop. Later rows are not
                        // visited, and earlier ones are rolled back.
                        if (SaveRowDetail3(loCon, loTrans, ps_KeyCode, row) != 1)
                        {
                            lb_Error = false;

                            break;
                        }
                    }
                }
                else
                {
                    // The Original version is required for Deleted rows; for blank rows the
                    // current Cong_So_Tt is used.
                    if (row.RowState == DataRowState.Deleted)
                        DeleteRowDetail3(loCon, loTrans, row["Cong_So_Tt", DataRowVersion.Original]);
                    else
                        DeleteRowDetail3(loCon, loTrans, row["Cong_So_Tt"]);
                }
            }

            // The bool from DeleteRowDetail3 is not read, so only a failed save causes a rollback.
            // No AcceptChanges is called on the table.
            if (lb_Error)
            {
                loTrans.Commit();
                NorvaVel.CloseConnection(loCon);

                return true;
            }

            loTrans.Rollback();
            NorvaVel.CloseConnection(loCon);

            return false;
        }

        /// <summary>
        /// Loads the tab 1 lines for one employee.
        /// </summary>
        public DataTable GetDetailTable1(object ps_KeyCode)
        {
            SqlParameter[] loParameters = new SqlParameter[1];

            // This loader takes the key as object rather than string, so a caller can pass
            // DBNull.Value or a typed key directly.
            loParameters[0] = new SqlParameter("@Ma_Nv", ps_KeyCode);

            SqlConnection loCon = NorvaVel.EZConnection;

            DataTable loDataTable = new DataTable();
            SqlDataAdapter loSQLDataAdapter = new SqlDataAdapter();

            SqlCommand loSQLCommand = new SqlCommand();

            try
            {
                loSQLCommand.CommandText = "NhanVien_NdtUq_Select";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Parameters.AddRange(loParameters);

                loSQLDataAdapter.SelectCommand = loSQLCommand;
                // With no lines for the employee, the table has columns but no rows.
                loSQLDataAdapter.Fill(loDataTable);

                NorvaVel.CloseConnection(loCon);

                return loDataTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        public bool SaveRowDetail1(bool pb_NewChecked, object ps_KeyCode, DataRow row, DataRow parentRow)
        {
            // All 25 slots are filled, though not in index order: 0 to 3 first, then 16 to 24,
            // then 4 to 15. Only the index matters for reading values back.
            SqlParameter[] loParameters = new SqlParameter[25];

            // pb_NewChecked is passed through unchanged as a bit.
            loParameters[0] = new SqlParameter("@NewChecked",pb_NewChecked);
            loParameters[1] = new SqlParameter("@Ma_Nv", ps_KeyCode);
            loParameters[2] = new SqlParameter("@So_Tt", row["So_Tt"]);
            loParameters[3] = new SqlParameter("@Ngay", row["Ngay"]);
            loParameters[16] = new SqlParameter("@Ma_nt", row["Ma_nt"]);
            loParameters[17] = new SqlParameter("@MaDV", row["MaDV"]);
            loParameters[18] = new SqlParameter("@Dien_Giai", row["Dien_Giai"]);
            loParameters[19] = new SqlParameter("@SoCT", row["SoCT"]);
            loParameters[20] = new SqlParameter("@TienThue", row["TienThue"]);
            loParameters[21] = new SqlParameter("@Ma_Gd", row["Ma_Gd"]);
            loParameters[22] = new SqlParameter("@Tkno_tt", row["Tkno_tt"]);
            loParameters[23] = new SqlParameter("@Tkco_tt", row["Tkco_tt"]);
            loParameters[24] = new SqlParameter("@Ltc_KHTsCd", row["Ltc_KHTsCd"]);
            // Indexes 4 to 14 read from parentRow, not row. parentRow must therefore carry all
            // eleven summary columns, or the indexer throws ArgumentException.
            loParameters[4] = new SqlParameter("@Ngay_Bd_Uq", parentRow["Ngay_Bd_Uq"]);
            // These parameters are InputOutput, unlike the same fields in SaveRow. The employee
            // row's values are sent in, and the stored ones come back out for it.
            loParameters[4].Direction = ParameterDirection.InputOutput;
            loParameters[4].SqlDbType = SqlDbType.NVarChar;
            loParameters[4].Size = 32;
            loParameters[5] = new SqlParameter("@Ma_Nv_Uq", parentRow["Ma_Nv_Uq"]);
            loParameters[5].Direction = ParameterDirection.InputOutput;
            loParameters[5].SqlDbType = SqlDbType.NVarChar;
            loParameters[5].Size = 128;
            loParameters[6] = new SqlParameter("@Ma_Nv_Qhuy", parentRow["Ma_Nv_Qhuy"]);
            loParameters[6].Direction = ParameterDirection.InputOutput;
            loParameters[6].SqlDbType = SqlDbType.NVarChar;
            loParameters[6].Size = 128;
            loParameters[7] = new SqlParameter("@So_Cc", parentRow["So_Cc"]);
            loParameters[7].Direction = ParameterDirection.InputOutput;
            loParameters[7].SqlDbType = SqlDbType.NVarChar;
            loParameters[7].Size = 20;
            loParameters[8] = new SqlParameter("@Ngay_Hl", parentRow["Ngay_Hl"]);
            loParameters[8].Direction = ParameterDirection.InputOutput;
            loParameters[8].SqlDbType = SqlDbType.DateTime;
            loParameters[9] = new SqlParameter("@Ky_Hieu_Ho_So", parentRow["Ky_Hieu_Ho_So"]);
            loParameters[9].Direction = ParameterDirection.InputOutput;
            loParameters[9].SqlDbType = SqlDbType.NVarChar;
            loParameters[9].Size = 32;
            loParameters[10] = new SqlParameter("@Noicap_Cc", parentRow["Noicap_Cc"]);
            loParameters[10].Direction = ParameterDirection.InputOutput;
            loParameters[10].SqlDbType = SqlDbType.NVarChar;
            loParameters[10].Size = 128;
            loParameters[11] = new SqlParameter("@Nguoi_Bc", parentRow["Nguoi_Bc"]);
            loParameters[11].Direction = ParameterDirection.InputOutput;
            loParameters[11].SqlDbType = SqlDbType.NVarChar;
            loParameters[11].Size = 128;
            loParameters[12] = new SqlParameter("@Nguoi_Duoc_Bc", parentRow["Nguoi_Duoc_Bc"]);
            loParameters[12].Direction = ParameterDirection.InputOutput;
            loParameters[12].SqlDbType = SqlDbType.NVarChar;
            loParameters[12].Size = 128;
            loParameters[13] = new SqlParameter("@Email_Nguoi_Bc", parentRow["Email_Nguoi_Bc"]);
            loParameters[13].Direction = ParameterDirection.InputOutput;
            loParameters[13].SqlDbType = SqlDbType.NVarChar;
            loParameters[13].Size = 128;
            loParameters[14] = new SqlParameter("@Email_Nguoi_Dbc", parentRow["Email_Nguoi_Dbc"]);
            loParameters[14].Direction = ParameterDirection.InputOutput;
            loParameters[14].SqlDbType = SqlDbType.NVarChar;
            loParameters[14].Size = 128;
            // The last type set is Int, so the value comes back as an Int32.
            loParameters[15] = new SqlParameter("@ReturnValue", SqlDbType.BigInt);
            loParameters[15].Direction = ParameterDirection.Output;
            loParameters[15].SqlDbType = SqlDbType.Int;

            SqlConnection loCon = NorvaVel.EZConnection;

            SqlCommand loSQLCommand = new SqlCommand();
            try
            {
                loSQLCommand.CommandText = "NhanVien_NdtUq_Save";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Parameters.AddRange(loParameters);
                // ExecuteNonQuery needs an open connection, so EZConnection must return one
                // already open.
                loSQLCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(loCon);

                // Each assignment targets a different column, so their order does not matter.
                // Outputs the procedure left NULL arrive as DBNull and are stored that way.
                parentRow["Ngay_Hl"] = loParameters[8].Value;
                parentRow["So_Cc"] = loParameters[7].Value;
                parentRow["Noicap_Cc"] = loParameters[10].Value;
                parentRow["Ngay_Bd_Uq"] = loParameters[4].Value;
                parentRow["Ma_Nv_Uq"] = loParameters[5].Value;
                parentRow["Ma_Nv_Qhuy"] = loParameters[6].Value;
                parentRow["Ky_Hieu_Ho_So"] = loParameters[9].Value;
                parentRow["Email_Nguoi_Dbc"] = loParameters[14].Value;
                parentRow["Email_Nguoi_Bc"] = loParameters[13].Value;
                parentRow["Nguoi_Bc"] = loParameters[11].Value;
                parentRow["Nguoi_Duoc_Bc"] = loParameters[12].Value;

                // AcceptChanges marks the whole parentRow Unchanged, including edits to columns
                // this method never touched. A later save that checks parentRow's RowState will
                // not see those edits.
                parentRow.AcceptChanges();

                // A NULL @ReturnValue makes the cast throw, which surfaces as
                // NotSupportedException. Any integer other than 1 gives false.
                return (int)loParameters[15].Value == 1;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }

        /// <summary>
        /// Deletes one tab 1 line, again on its own connection and outside a
        /// transaction. The employee key comes from parentRow["Ma_Nv"]. Here the summary fields are
        /// pure outputs: the procedure gives back the stored ones, and they are copied back
        /// onto parentRow.
        /// </summary>
        public bool DeleteRowDetail1(object ps_Stt, DataRow parentRow)
        {
            // The 14 slots hold the two keys, eleven summary outputs, and a ReturnValue slot for
            // the RETURN status.
            SqlParameter[] loParameters = new SqlParameter[14];

            // The employee key is read from parentRow itself, so parentRow must be the master row
            // the line belongs to.
            loParameters[0] = new SqlParameter("@Ma_Nv", parentRow["Ma_Nv"]);
            // ps_Stt identifies the tab 1 line within that employee.
            loParameters[1] = new SqlParameter("@Stt", ps_Stt);
            loParameters[2] = new SqlParameter("@Ngay_Bd_Uq", parentRow["Ngay_Bd_Uq"]);
            loParameters[2].Direction = ParameterDirection.Output;
            loParameters[2].SqlDbType = SqlDbType.NVarChar;
            loParameters[2].Size = 32;
            loParameters[3] = new SqlParameter("@Ma_Nv_Uq", parentRow["Ma_Nv_Uq"]);
            loParameters[3].Direction = ParameterDirection.Output;
            loParameters[3].SqlDbType = SqlDbType.NVarChar;
            loParameters[3].Size = 128;
            loParameters[4] = new SqlParameter("@Ma_Nv_Qhuy", parentRow["Ma_Nv_Qhuy"]);
            loParameters[4].Direction = ParameterDirection.Output;
            loParameters[4].SqlDbType = SqlDbType.NVarChar;
            loParameters[4].Size = 128;
            loParameters[5] = new SqlParameter("@So_Cc", parentRow["So_Cc"]);
            loParameters[5].Direction = ParameterDirection.Output;
            loParameters[5].SqlDbType = SqlDbType.NVarChar;
            loParameters[5].Size = 20;
            loParameters[6] = new SqlParameter("@Ngay_Hl", parentRow["Ngay_Hl"]);
            loParameters[6].Direction = ParameterDirection.Output;
            loParameters[6].SqlDbType = SqlDbType.DateTime;
            loParameters[7] = new SqlParameter("@Ky_Hieu_Ho_So", parentRow["Ky_Hieu_Ho_So"]);
            loParameters[7].Direction = ParameterDirection.Output;
            loParameters[7].SqlDbType = SqlDbType.NVarChar;
            loParameters[7].Size = 32;
            loParameters[8] = new SqlParameter("@Noicap_Cc", parentRow["Noicap_Cc"]);
            loParameters[8].Direction = ParameterDirection.Output;
            loParameters[8].SqlDbType = SqlDbType.NVarChar;
            loParameters[8].Size = 128;
            loParameters[9] = new SqlParameter("@Nguoi_Bc", parentRow["Nguoi_Bc"]);
            loParameters[9].Direction = ParameterDirection.Output;
            loParameters[9].SqlDbType = SqlDbType.NVarChar;
            loParameters[9].Size = 128;
            loParameters[10] = new SqlParameter("@Nguoi_Duoc_Bc", parentRow["Nguoi_Duoc_Bc"]);
            loParameters[10].Direction = ParameterDirection.Output;
            loParameters[10].SqlDbType = SqlDbType.NVarChar;
            loParameters[10].Size = 128;
            loParameters[11] = new SqlParameter("@Email_Nguoi_Bc", parentRow["Email_Nguoi_Bc"]);
            loParameters[11].Direction = ParameterDirection.Output;
            loParameters[11].SqlDbType = SqlDbType.NVarChar;
            loParameters[11].Size = 128;
            loParameters[12] = new SqlParameter("@Email_Nguoi_Dbc", parentRow["Email_Nguoi_Dbc"]);
            loParameters[12].Direction = ParameterDirection.Output;
            loParameters[12].SqlDbType = SqlDbType.NVarChar;
            loParameters[12].Size = 128;
            // This result comes from RETURN, not from an @ReturnValue output as in SaveRowDetail1.
            loParameters[13] = new SqlParameter();
            loParameters[13].Direction = ParameterDirection.ReturnValue;
            loParameters[13].SqlDbType = SqlDbType.Int;

            SqlConnection loCon = NorvaVel.EZConnection;

            SqlCommand loSQLCommand = new SqlCommand();
            try
            {
                loSQLCommand.CommandText = "NhanVien_NdtUq_Delete";
                loSQLCommand.CommandType = CommandType.StoredProcedure;
                loSQLCommand.Connection = loCon;
                loSQLCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSQLCommand.Parameters.AddRange(loParameters);
                // The connection must already be open, just as for the other ExecuteNonQuery
                // calls.
                loSQLCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(loCon);

                // The copy-back runs after CloseConnection. The parameters still hold their
                // values, and each writes a separate column.
                parentRow["Ngay_Hl"] = loParameters[6].Value;
                parentRow["So_Cc"] = loParameters[5].Value;
                parentRow["Noicap_Cc"] = loParameters[8].Value;
                parentRow["Ngay_Bd_Uq"] = loParameters[2].Value;
                parentRow["Ma_Nv_Uq"] = loParameters[3].Value;
                parentRow["Ma_Nv_Qhuy"] = loParameters[4].Value;
                parentRow["Ky_Hieu_Ho_So"] = loParameters[7].Value;
                parentRow["Email_Nguoi_Dbc"] = loParameters[12].Value;
                parentRow["Email_Nguoi_Bc"] = loParameters[11].Value;
                parentRow["Nguoi_Bc"] = loParameters[9].Value;
                parentRow["Nguoi_Duoc_Bc"] = loParameters[10].Value;

                // As in SaveRowDetail1, this leaves parentRow Unchanged, so pending edits to its
                // other columns are treated as already saved.
                parentRow.AcceptChanges();

                // RETURN 1 gives true. Any other status, including 0 from a procedure without
                // RETURN, gives false.
                return (int)loParameters[13].Value == 1;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Error executing SQL", ex);
            }
        }
    }
}
