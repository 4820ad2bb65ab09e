/*
 * Runs SQL Server stored procedures that read, save, lock, post, delete and move documents made of
 * one master row plus a table of detail rows. Most methods take the connection from
 * NorvaVel.EZConnection, run one procedure with NorvaVel.LocalCommandTimeout, read any output or
 * return-value parameter, and close the connection through NorvaVel.CloseConnection. Save is the
 * multi-step path. It opens a transaction and passes that connection and transaction to the
 * history, detail, master and overpay helpers, which never commit or close it themselves. Post
 * shares the overpay helper the same way. Failures inside each try block are rethrown as
 * NotSupportedException with the cause in InnerException, except in Save, which rolls back and
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using NorvaVel;

namespace NorvaVel
{
    /// <summary>
    /// The class has no fields. Every call builds its own SqlCommand and parameter array, so one
    /// instance can serve any number of calls. State shared between calls lives only in NorvaVel's
    /// connection and timeout members.
    /// </summary>
    public class CTNXDataAccess
    {
        public CTNXDataAccess()
        {
        }

        #region General

        public object Cong_So_Ct(string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[4];
            arrSqlParams[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            arrSqlParams[1] = new SqlParameter("@Ma_Ct", ps_InvoiceCode);
            arrSqlParams[2] = new SqlParameter("@Ngay_Ct", pd_Ngay_Ct);
            arrSqlParams[3] = new SqlParameter("@So_Ct", ps_So_Ct);
            // The output can only be read back because the direction is InputOutput and the type
            // is set explicitly. Size fixes the returned buffer at 20 characters, independent of
            // the length of the value passed in.
            arrSqlParams[3].Direction = ParameterDirection.InputOutput;
            arrSqlParams[3].SqlDbType = SqlDbType.NVarChar;
            arrSqlParams[3].Size = 20;
            SqlConnection po_Connection = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCongSoCt";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(po_Connection);

                // This is read after ExecuteNonQuery, once SqlClient has copied the procedure's
                // output into the parameter object.
                return arrSqlParams[3].Value;
            }
            catch (System.Exception exc)
            {
                // Every failure in the try block surfaces as this exception, including one thrown
                // by CloseConnection, with the original exception kept as InnerException. The
                // remaining methods use the same pattern.
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }

        public bool NumberExisted(string ps_Subsidiary, bool pb_CheckNewRow, string ps_InvoiceOrder, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[7];
            arrSqlParams[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            arrSqlParams[1] = new SqlParameter("@NEW_CHECKED", pb_CheckNewRow);
            arrSqlParams[2] = new SqlParameter("@Stt_Rec", ps_InvoiceOrder);
            arrSqlParams[3] = new SqlParameter("@Ma_Ct", ps_InvoiceCode);
            arrSqlParams[4] = new SqlParameter("@Ngay_Ct", pd_Ngay_Ct);
            arrSqlParams[5] = new SqlParameter("@So_Ct", ps_So_Ct);
            // @Result starts as null and is output-only, so the procedure must assign it. If it
            // stays NULL the value is DBNull, and the bool cast in the return throws, which the
            // catch turns into NotSupportedException.
            arrSqlParams[6] = new SqlParameter("@Result", null);
            arrSqlParams[6].Direction = ParameterDirection.Output;
            arrSqlParams[6].SqlDbType = SqlDbType.Bit;
            SqlConnection po_Connection = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPExistedNgayChungtu";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(po_Connection);

                return (bool)arrSqlParams[6].Value;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }
        #endregion
        #region MasterTable
        /// <summary>
        /// Sends all 29 filter values to ERPCtNXGetDs and returns the selected rows in a new
        /// DataTable whose columns come from the result set. The object arguments pass through
        /// untouched. A C# null is not sent as SQL NULL: the procedure falls back to that
        /// parameter's default, or fails if it has none, so DBNull.Value is the way to send NULL.
        /// </summary>
        public DataTable GetMasterTable(string ps_Subsidiary, int pi_DaysFilter,
                                        object pd_Ngay_Ct1, object pd_Ngay_Ct2,
                                        object ps_So_Ct1, object ps_So_Ct2,
                                        object ps_Ma_Ct, object ps_Ma_Tte,
                                        object ps_Tk, object ps_Tk_Du,
                                        object ps_Ma_Dt,
                                        object pi_Tien1, object pi_Tien2,
                                        object ps_Ma_Km, object ps_Ma_Bp,
                                        object ps_Ma_Hd, object ps_Ma_Sp,
                                        object ps_Ma_Nx,
                                        object ps_Ma_Kho, object ps_Ma_Vt,
                                        object ps_Dien_Giai,
                                        object ps_Ma_Loai1, object ps_Ma_Loai2, object ps_Ma_Loai3,
                                        int ii_FilterByUser, string ps_UserName,
                                        object ps_Notes, int pi_Posted, int pi_Locked)
        {
            // Array positions only fix the order of AddRange. SqlClient binds stored-procedure
            // parameters by name, so each name must match the procedure's parameter exactly.
            SqlParameter[] arrSqlParams = new SqlParameter[29];
            arrSqlParams[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            arrSqlParams[1] = new SqlParameter("@DaysFilter", pi_DaysFilter);
            arrSqlParams[2] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrSqlParams[3] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrSqlParams[4] = new SqlParameter("@So_Ct1", ps_So_Ct1);
            arrSqlParams[5] = new SqlParameter("@So_Ct2", ps_So_Ct2);
            arrSqlParams[6] = new SqlParameter("@Ma_Ct", ps_Ma_Ct);
            arrSqlParams[7] = new SqlParameter("@Ma_Tte", ps_Ma_Tte);
            arrSqlParams[8] = new SqlParameter("@Tk", ps_Tk);
            arrSqlParams[9] = new SqlParameter("@Tk_Du", ps_Tk_Du);
            arrSqlParams[10] = new SqlParameter("@Ma_Dt", ps_Ma_Dt);
            arrSqlParams[11] = new SqlParameter("@Tien1", pi_Tien1);
            arrSqlParams[12] = new SqlParameter("@Tien2", pi_Tien2);
            arrSqlParams[13] = new SqlParameter("@Ma_Km", ps_Ma_Km);
            arrSqlParams[14] = new SqlParameter("@Ma_Bp", ps_Ma_Bp);
            arrSqlParams[15] = new SqlParameter("@Ma_Hd", ps_Ma_Hd);
            arrSqlParams[16] = new SqlParameter("@Ma_Sp", ps_Ma_Sp);
            arrSqlParams[17] = new SqlParameter("@Ma_Nx", ps_Ma_Nx);
            arrSqlParams[18] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            arrSqlParams[19] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            arrSqlParams[20] = new SqlParameter("@Dien_Giai", ps_Dien_Giai);
            arrSqlParams[21] = new SqlParameter("@Ma_Loai1", ps_Ma_Loai1);
            arrSqlParams[22] = new SqlParameter("@Ma_Loai2", ps_Ma_Loai2);
            arrSqlParams[23] = new SqlParameter("@Ma_Loai3", ps_Ma_Loai3);
            arrSqlParams[24] = new SqlParameter("@FilterByUser", ii_FilterByUser);
            arrSqlParams[25] = new SqlParameter("@UserName", ps_UserName);
            arrSqlParams[26] = new SqlParameter("@Notes", ps_Notes);
            arrSqlParams[27] = new SqlParameter("@Posted", pi_Posted);
            arrSqlParams[28] = new SqlParameter("@Locked", pi_Locked);

            SqlConnection po_Connection = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXGetDs";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                da.SelectCommand = cmd;
                // Fill opens the connection if it is closed and closes it again afterwards. If it
                // was already open, Fill leaves it open for CloseConnection below.
                da.Fill(dt);

                NorvaVel.CloseConnection(po_Connection);

                return dt;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }
        #endregion

        #region MasterDataRow

        /// <summary>
        /// Loads one record by key through ERPCtNXGet and always returns a row, even when nothing
        /// matches. When several rows match, only the first is returned.
        /// </summary>
        public DataRow GetMasterDataRow(string ps_InvoiceOrder)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[1];
            arrSqlParams[0] = new SqlParameter("@Stt_Rec", ps_InvoiceOrder);
            SqlConnection po_Connection = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXGet";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                da.SelectCommand = cmd;
                da.Fill(dt);

                NorvaVel.CloseConnection(po_Connection);

                // With no match, a blank row is added so callers can still read columns by name;
                // every column holds DBNull. AcceptChanges moves that row from Added to Unchanged,
                // so it does not look like a pending insert. Example: an unknown key gives
                // Rows.Count 0, and the method returns one all-DBNull row in state Unchanged.
                if (dt.Rows.Count == 0)
                {
                    dt.Rows.Add(dt.NewRow());
                    dt.AcceptChanges();
                }

                return dt.Rows[0];
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }

        public int SaveMasterDataRow(
            SqlConnection po_Connection,
            SqlTransaction po_Transaction,
            bool pb_NewChecked, string ps_Subsidiary,
            DataRow row)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[40];
            arrSqlParams[0] = new SqlParameter("@NEW_CHECKED", pb_NewChecked);
            arrSqlParams[1] = new SqlParameter("@Stt_Rec", row["Stt_Rec"]);
            arrSqlParams[2] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            arrSqlParams[3] = new SqlParameter("@Ma_Ct", row["Ma_Ct"]);
            arrSqlParams[4] = new SqlParameter("@Ma_Dvcs", row["Ma_Dvcs"]);
            arrSqlParams[5] = new SqlParameter("@Ngay_Ct", row["Ngay_Ct"]);
            arrSqlParams[6] = new SqlParameter("@So_Ct", row["So_Ct"]);
            arrSqlParams[7] = new SqlParameter("@Ma_Bp", row["Ma_Bp"]);
            arrSqlParams[8] = new SqlParameter("@Ma_Hd", row["Ma_Hd"]);
            arrSqlParams[9] = new SqlParameter("@Ma_Dt", row["Ma_Dt"]);
            arrSqlParams[10] = new SqlParameter("@Ton_Cuoi", row["Ton_Cuoi"]);
            arrSqlParams[11] = new SqlParameter("@Ty_Gia", row["Ty_Gia"]);
            arrSqlParams[12] = new SqlParameter("@Dien_Giai", row["Dien_Giai"]);
            arrSqlParams[13] = new SqlParameter("@Ten_Ong_Ba", row["Ten_Ong_Ba"]);
            arrSqlParams[14] = new SqlParameter("@Ma_Tte", row["Ma_Tte"]);
            arrSqlParams[15] = new SqlParameter("@Ten_Dt", row["Ten_Dt"]);
            arrSqlParams[16] = new SqlParameter("@Dia_Chi", row["Dia_Chi"]);
            arrSqlParams[17] = new SqlParameter("@Ma_Km", row["Ma_Km"]);
            arrSqlParams[18] = new SqlParameter("@Ma_Nx", row["Ma_Nx"]);
            arrSqlParams[19] = new SqlParameter("@A_Stt_Rec", row["A_Stt_Rec"]);
            arrSqlParams[20] = new SqlParameter("@Status", row["Status"]);
            arrSqlParams[21] = new SqlParameter("@Status_Date", row["Status_Date"]);
            arrSqlParams[22] = new SqlParameter("@Status_Id", row["Status_Id"]);
            arrSqlParams[23] = new SqlParameter("@Ngay_Ct0", row["Ngay_Ct0"]);
            arrSqlParams[24] = new SqlParameter("@So_Ct0", row["So_Ct0"]);
            arrSqlParams[25] = new SqlParameter("@Seri0", row["Seri0"]);
            arrSqlParams[26] = new SqlParameter("@Status_Pay_Date", row["Status_Pay_Date"]);
            arrSqlParams[27] = new SqlParameter("@Status_Pay_A_Stt_Rec", row["Status_Pay_A_Stt_Rec"]);
            arrSqlParams[28] = new SqlParameter("@Status_Pay", row["Status_Pay"]);
            arrSqlParams[29] = new SqlParameter("@Status_Pay_Date8", row["Status_Pay_Date8"]);
            arrSqlParams[30] = new SqlParameter("@Status_Pay_A_Stt_Rec8", row["Status_Pay_A_Stt_Rec8"]);
            arrSqlParams[31] = new SqlParameter("@Ma_Nvbh", row["Ma_Nvbh"]);
            arrSqlParams[32] = new SqlParameter("@Ma_Pt", row["Ma_Pt"]);
            // Four columns are renamed on the way in. Ma_Loai_NX1, Ma_Loai_NX2 and Ma_Loai_NX3
            // feed @Ma_Loai1 to @Ma_Loai3, and User_Id feeds @UserName.
            arrSqlParams[33] = new SqlParameter("@Ma_Loai1", row["Ma_Loai_NX1"]);
            arrSqlParams[34] = new SqlParameter("@Ma_Loai2", row["Ma_Loai_NX2"]);
            arrSqlParams[35] = new SqlParameter("@Ma_Loai3", row["Ma_Loai_NX3"]);
            arrSqlParams[36] = new SqlParameter("@UserName", row["User_Id"]);
            // @Posted is seeded from Status_Pay_Id, and @Locked from Status_Pay, which is also
            // sent separately as @Status_Pay. Both are InputOutput, so the values the procedure
            // hands back are copied into those same columns after execution.
            arrSqlParams[37] = new SqlParameter("@Posted", row["Status_Pay_Id"]);
            arrSqlParams[38] = new SqlParameter("@Locked", row["Status_Pay"]);
            // This constructor takes a SqlDbType, not a value. The BigInt is replaced by Int
            // below, so the output arrives as a boxed int that the return cast accepts.
            arrSqlParams[39] = new SqlParameter("@Status_Pay_Id", System.Data.SqlDbType.BigInt);

            arrSqlParams[37].Direction = ParameterDirection.InputOutput;
            arrSqlParams[37].SqlDbType = SqlDbType.Int;
            arrSqlParams[38].Direction = ParameterDirection.InputOutput;
            arrSqlParams[38].SqlDbType = SqlDbType.Bit;
            arrSqlParams[39].Direction = ParameterDirection.Output;
            arrSqlParams[39].SqlDbType = SqlDbType.Int;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXSave";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                // These write-backs change the caller's row even if the transaction is later
                // rolled back. Example: a row sent with Status_Pay_Id 0, for which the procedure
                // returns 2 in @Posted, keeps 2 in that column. Save then reads that value for its
                // overpay check.
                row["Status_Pay_Id"] = arrSqlParams[37].Value;
                row["Status_Pay"] = arrSqlParams[38].Value;

                // If the procedure leaves @Status_Pay_Id NULL, this cast throws and the caller
                // gets NotSupportedException. Save catches that and rolls back.
                return (int)arrSqlParams[39].Value;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }
        #endregion
        #region Delete
        /// <summary>
        /// Runs ERPCtNXDel for one record key on its own connection, outside any transaction. It
        /// returns true only when the procedure's RETURN value is exactly 1; any other value,
        /// including 0, gives false. Save calls it when a document has no qualifying detail lines.
        /// </summary>
        public bool Delete(string ps_UserName, object po_KeyCode)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[3];
            arrSqlParams[0] = new SqlParameter("@Stt_Rec", po_KeyCode);
            arrSqlParams[1] = new SqlParameter("@UserName", ps_UserName);
            // A ReturnValue parameter needs no name. It receives the integer from the procedure's
            // RETURN statement, which SQL Server reports as 0 when the procedure returns no
            // explicit value.
            arrSqlParams[2] = new SqlParameter();
            arrSqlParams[2].Direction = ParameterDirection.ReturnValue;
            arrSqlParams[2].SqlDbType = SqlDbType.Int;
            SqlConnection po_Connection = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXDel";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(po_Connection);

                return (int)arrSqlParams[2].Value == 1;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }
        #endregion

        #region DetailDataSet
        /// <summary>
        /// Filling a DataSet creates one table for each result set that ERPCtNXGetPs produces,
        /// named Table, Table1 and so on. Callers pick tables by index or by those default names.
        /// </summary>
        public DataSet GetDetailDataSet(string ps_InvoiceOrder)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[1];
            arrSqlParams[0] = new SqlParameter("@Stt_Rec", ps_InvoiceOrder);
            SqlConnection po_Connection = NorvaVel.EZConnection;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXGetPs";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                da.SelectCommand = cmd;
                da.Fill(ds);

                NorvaVel.CloseConnection(po_Connection);

                return ds;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }
        #endregion
        #region DetailDataRow
        public int SaveDetailDataRow(
            SqlConnection po_Connection,
            SqlTransaction po_Transaction,
            string ps_UserName,
            bool pb_NewChecked,
            object po_MasterKey,
            DataRow row)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[34];
            arrSqlParams[0] = new SqlParameter("@NEW_CHECKED", pb_NewChecked);
            arrSqlParams[1] = new SqlParameter("@Stt_Rec_PS", row["Stt_Rec_PS"]);
            arrSqlParams[2] = new SqlParameter("@Stt_Rec", po_MasterKey);
            arrSqlParams[3] = new SqlParameter("@Stt_Rec_PX", row["Stt_Rec_PX"]);
            arrSqlParams[4] = new SqlParameter("@Ma_Vt", row["Ma_Vt"]);
            arrSqlParams[5] = new SqlParameter("@Ma_Ntn", row["Ma_Ntn"]);
            arrSqlParams[6] = new SqlParameter("@Ma_Bp", row["Ma_Bp"]);
            arrSqlParams[7] = new SqlParameter("@Ma_Hd", row["Ma_Hd"]);
            arrSqlParams[8] = new SqlParameter("@Ma_Km", row["Ma_Km"]);
            arrSqlParams[9] = new SqlParameter("@Ma_Sp", row["Ma_Sp"]);
            arrSqlParams[10] = new SqlParameter("@Ma_Lsx", row["Ma_Lsx"]);
            arrSqlParams[11] = new SqlParameter("@Ma_Kho", row["Ma_Kho"]);
            arrSqlParams[12] = new SqlParameter("@Ma_Kh", row["Ma_Kh"]);
            arrSqlParams[13] = new SqlParameter("@DVT", row["DVT"]);
            arrSqlParams[14] = new SqlParameter("@So_luong", row["So_luong"]);
            arrSqlParams[15] = new SqlParameter("@Gia_nt", row["Gia_nt"]);
            arrSqlParams[16] = new SqlParameter("@Ty_gia", row["Ty_gia"]);
            arrSqlParams[17] = new SqlParameter("@Tien_nt", row["Tien_nt"]);
            arrSqlParams[18] = new SqlParameter("@Tien", row["Tien"]);
            arrSqlParams[19] = new SqlParameter("@Gia", row["Gia"]);
            arrSqlParams[20] = new SqlParameter("@Tk", row["Tk"]);
            arrSqlParams[21] = new SqlParameter("@Ghi_chu", row["Ghi_chu"]);
            arrSqlParams[22] = new SqlParameter("@Ma_Thue", row["Ma_Thue"]);
            arrSqlParams[23] = new SqlParameter("@Thue_suat", row["Thue_suat"]);
            arrSqlParams[24] = new SqlParameter("@Tien_hang", row["Tien_hang"]);
            arrSqlParams[25] = new SqlParameter("@Tien_nt3", row["Tien_nt3"]);
            arrSqlParams[26] = new SqlParameter("@Tien3", row["Tien3"]);
            arrSqlParams[27] = new SqlParameter("@Tien_thue", row["Tien_thue"]);
            arrSqlParams[28] = new SqlParameter("@TP_Khong_Thue", row["TP_Khong_Thue"]);
            arrSqlParams[29] = new SqlParameter("@TP_Khong_Thue_Nt", row["TP_Khong_Thue_Nt"]);
            arrSqlParams[30] = new SqlParameter("@Tien3_Chiet_Khau", row["Tien3_Chiet_Khau"]);
            arrSqlParams[31] = new SqlParameter("@THanh_Tien3", row["THanh_Tien3"]);
            arrSqlParams[32] = new SqlParameter("@UserName", ps_UserName);
            // As in SaveMasterDataRow, the Int set below replaces the BigInt from the constructor,
            // so the return cast receives an int.
            arrSqlParams[33] = new SqlParameter("@Status_Pay_Id", System.Data.SqlDbType.BigInt);

            arrSqlParams[33].Direction = ParameterDirection.Output;
            arrSqlParams[33].SqlDbType = SqlDbType.Int;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXSavePs";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                return (int)arrSqlParams[33].Value;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }

        public bool DeleteDetailDataRow(
            SqlConnection po_Connection,
            SqlTransaction po_Transaction,
            object po_KeyCode)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[2];
            arrSqlParams[0] = new SqlParameter("@Stt_Rec_PS", po_KeyCode);
            arrSqlParams[1] = new SqlParameter();
            arrSqlParams[1].Direction = ParameterDirection.ReturnValue;
            arrSqlParams[1].SqlDbType = SqlDbType.Int;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXDelPs";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                return (int)arrSqlParams[1].Value == 1;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }
        #endregion

        #region InvoiceHistory
        private void InvoiceHistory(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_UserName, Object po_KeyCode)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[3];

            arrSqlParams[0] = new SqlParameter("@Action", 1);
            arrSqlParams[1] = new SqlParameter("@UserName", ps_UserName);
            arrSqlParams[2] = new SqlParameter("@Stt_Rec", po_KeyCode);

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXHistory";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }
        private void InvoiceHistory(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked, object po_KeyCode, object pi_StampIE)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[3];

            arrSqlParams[0] = new SqlParameter("@NEW_CHECKED", pb_NewChecked);
            arrSqlParams[1] = new SqlParameter("@Stt_Rec", po_KeyCode);
            arrSqlParams[2] = new SqlParameter("@Action", 1);

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXHistory";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }
        #endregion
        #region Save
        /// <summary>
        /// Saves a master row and its detail lines in one transaction, and returns true only after
        /// commit. A line qualifies when it is not deleted, has a non-empty Ma_Vt, and at least one
        /// of So_luong, Tien, Thue_suat or THanh_Tien3 is non-zero. With no qualifying line the
        /// record is deleted instead and false is returned. pb_CheckOverFlow is set to false only
        /// when the overpay check refuses the save, and otherwise stays as passed.
        /// </summary>
        public bool Save(bool pb_InvoiceHistory, bool pb_NewChecked, string ps_Subsidiary, string ps_UserName, DataRow po_MasterDataRow, DataTable po_DetailTable, ref bool pb_CheckOverFlow)
        {
            bool isSaveMasterRow = false;
            // This pre-scan runs outside the try block and before any transaction exists. An
            // InvalidCastException from the casts below therefore escapes to the caller unwrapped.
            // The four amount columns must hold boxed decimals: DBNull or any other numeric type
            // fails the unboxing.
            foreach (DataRow rowDt in po_DetailTable.Rows)
            {
                // RowState is checked first because reading a column of a Deleted row without
                // asking for DataRowVersion.Original throws.
                if (rowDt.RowState != DataRowState.Deleted)
                {
                    // ToString on DBNull yields an empty string, so a null Ma_Vt counts as empty.
                    if (!string.IsNullOrEmpty(rowDt["Ma_Vt"].ToString()))
                    {
                        // Example: a line with Ma_Vt set, So_luong 0, Tien 0, Thue_suat 0 and
                        // THanh_Tien3 150 qualifies. The same line with all four at 0 does not.
                        if ((decimal)rowDt["So_luong"] != 0 ||
                            (decimal)rowDt["Tien"] != 0 ||
                            (decimal)rowDt["Thue_suat"] != 0 ||
                            (decimal)rowDt["THanh_Tien3"] != 0)
                        {
                            isSaveMasterRow = true;
                            break;
                        }
                    }
                }
            }

            if (!isSaveMasterRow)
            {
                // Delete opens its own connection outside any transaction, and its result is
                // ignored, so false is returned whether or not the procedure removed anything.
                Delete(ps_UserName, po_MasterDataRow["Stt_Rec"]);
                return false;
            }

            SqlConnection po_Connection = NorvaVel.EZConnection;
            // BeginTransaction is called directly, so EZConnection must hand back an open
            // connection here. Every command below has to carry this transaction.
            SqlTransaction po_Transaction = po_Connection.BeginTransaction();

            try
            {
                // For an existing document, history is written before any detail change and inside
                // the same transaction, so a rollback undoes it as well.
                if (!pb_NewChecked)
                {
                    if (pb_InvoiceHistory)
                    {
                        InvoiceHistory(po_Connection, po_Transaction, ps_UserName, po_MasterDataRow["Stt_Rec"]);
                    }
                }

                // The variable is reused as the success flag for the rest of the method. A failed
                // detail save clears it, which skips the master save and leads to rollback.
                isSaveMasterRow = true;
                foreach (DataRow rowDt in po_DetailTable.Rows)
                {
                    // EndEdit commits any pending edit so that RowState and the column values
                    // below reflect it. A row still in edit mode keeps its earlier state and could
                    // be skipped as Unchanged.
                    rowDt.EndEdit();

                    if (rowDt.RowState != DataRowState.Deleted)
                    {
                        if (!string.IsNullOrEmpty(rowDt["Ma_Vt"].ToString()))
                        {
                            if ((decimal)rowDt["So_luong"] != 0 ||
                                (decimal)rowDt["Tien"] != 0 ||
                                (decimal)rowDt["Thue_suat"] != 0 ||
                                (decimal)rowDt["THanh_Tien3"] != 0)
                            {
                                // Qualifying lines that are Unchanged need no write. Only Added
                                // and Modified lines reach the procedure.
                                if (rowDt.RowState != DataRowState.Added && rowDt.RowState != DataRowState.Modified) continue;

                                // @NEW_CHECKED is true for every line of a new document. For an
                                // existing document it is true only for lines added since the last
                                // AcceptChanges. Example: when editing a stored document, an Added
                                // line is sent with true and a Modified line with false.
                                if (SaveDetailDataRow(po_Connection, po_Transaction, ps_UserName,
                                    pb_NewChecked || rowDt.RowState == DataRowState.Added,
                                    po_MasterDataRow["Stt_Rec"], rowDt) != 1)
                                {
                                    isSaveMasterRow = false;
                                    break;
                                }
                                // continue skips the delete branch below, which every
                                // non-qualifying row reaches.
                                continue;
                            }
                        }
                    }

                    // This branch is reached by deleted rows and by lines that do not qualify. For
                    // a new document they are skipped. For an existing one, each gets a delete
                    // call, including a line that was added but left blank, and the return value
                    // is ignored.
                    if (!pb_NewChecked)
                    {
                        if (rowDt.RowState == DataRowState.Deleted)
                        {
                            // A Deleted row only exposes its Original version, so the key is read
                            // from there.
                            DeleteDetailDataRow(po_Connection, po_Transaction, rowDt["Stt_Rec_PS", DataRowVersion.Original]);
                        }
                        else
                        {
                            DeleteDetailDataRow(po_Connection, po_Transaction, rowDt["Stt_Rec_PS"]);
                        }
                    }
                }

                // Because && short-circuits, the master row is not saved after a failed detail
                // save. A master result other than 1 also leads to rollback.
                if (isSaveMasterRow && SaveMasterDataRow(po_Connection, po_Transaction, pb_NewChecked, ps_Subsidiary, po_MasterDataRow) == 1)
                {
                    // Status_Pay_Id here holds the value SaveMasterDataRow just copied back from
                    // the procedure's @Posted output.
                    InvoiceHistory(po_Connection, po_Transaction, pb_NewChecked, po_MasterDataRow["Stt_Rec"], po_MasterDataRow["Status_Pay_Id"]);

                    // The (int) cast needs a boxed int: DBNull throws and ends in the catch
                    // block's rollback. A non-zero value runs the overpay check with
                    // @CheckRowStatus true, and a false result cancels the whole save.
                    if ((int)po_MasterDataRow["Status_Pay_Id"] != 0 &&
                        !OverPay(po_Connection, po_Transaction, true, po_MasterDataRow["Stt_Rec"], po_MasterDataRow["Status_Pay_Id"]))
                    {
                        pb_CheckOverFlow = false;
                        po_Transaction.Rollback();
                        NorvaVel.CloseConnection(po_Connection);

                        return false;
                    }

                    // AcceptChanges runs only after Commit. After a rollback the rows keep their
                    // Added, Modified and Deleted states, so a retry sends the same changes. At
                    // this point deleted detail rows are removed from the table for good.
                    po_Transaction.Commit();
                    NorvaVel.CloseConnection(po_Connection);

                    po_DetailTable.AcceptChanges();
                    // AcceptChanges is called on the whole table that holds the master row, not
                    // only on that row.
                    po_MasterDataRow.Table.AcceptChanges();

                    return true;
                }
                else
                {
                    po_Transaction.Rollback();
                    NorvaVel.CloseConnection(po_Connection);

                    return false;
                }
            }
            catch
            {
                // Every exception is swallowed here, including NotSupportedException from the
                // helpers and failed casts, so the caller only ever sees false.
                po_Transaction.Rollback();
                NorvaVel.CloseConnection(po_Connection);

                return false;
            }
        }
        #endregion

        #region Lock - Check - Post
        public int CheckInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[4];

            arrSqlParams[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            arrSqlParams[1] = new SqlParameter("@UserName", ps_UserName);
            arrSqlParams[2] = new SqlParameter("@Stt_Rec", ps_InvoiceOrder);
            arrSqlParams[3] = new SqlParameter("@Result", null);
            arrSqlParams[3].Direction = ParameterDirection.Output;
            arrSqlParams[3].SqlDbType = SqlDbType.Int;

            SqlConnection po_Connection = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXCheckingLock";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(po_Connection);

                return (int)arrSqlParams[3].Value;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }

        /// <summary>
        /// Identical in shape to CheckInvoiceStatus. It differs only in calling
        /// ERPCtNXCheckingLocked.
        /// </summary>
        public int CheckInvoiceLock(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[4];

            arrSqlParams[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            arrSqlParams[1] = new SqlParameter("@UserName", ps_UserName);
            arrSqlParams[2] = new SqlParameter("@Stt_Rec", ps_InvoiceOrder);
            arrSqlParams[3] = new SqlParameter("@Result", null);
            arrSqlParams[3].Direction = ParameterDirection.Output;
            arrSqlParams[3].SqlDbType = SqlDbType.Int;

            SqlConnection po_Connection = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXCheckingLocked";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(po_Connection);

                return (int)arrSqlParams[3].Value;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }

        /// <summary>
        /// Sends the lock flag for one record to ERPCtNXLock and returns nothing. Callers learn of
        /// a failure only through NotSupportedException.
        /// </summary>
        public void Lock(string ps_UserName, Object ps_InvoiceOrder, bool pb_Locked)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[3];
            arrSqlParams[0] = new SqlParameter("@UserName", ps_UserName);
            arrSqlParams[1] = new SqlParameter("@Stt_Rec", ps_InvoiceOrder);
            arrSqlParams[2] = new SqlParameter("@Locked", pb_Locked);

            SqlConnection po_Connection = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXLock";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(po_Connection);
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }

        public int CheckInvoicePost(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[5];

            arrSqlParams[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            arrSqlParams[1] = new SqlParameter("@UserName", ps_UserName);
            arrSqlParams[2] = new SqlParameter("@Stt_Rec", ps_InvoiceOrder);
            arrSqlParams[3] = new SqlParameter("@Posted", pi_Posted);
            arrSqlParams[4] = new SqlParameter("@Result", null);
            arrSqlParams[4].Direction = ParameterDirection.Output;
            arrSqlParams[4].SqlDbType = SqlDbType.Int;

            SqlConnection po_Connection = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXCheckingPost";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(po_Connection);

                return (int)arrSqlParams[4].Value;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }

        /// <summary>
        /// Runs ERPCtNXPosted and then the overpay check in one transaction, so the check sees the
        /// posting before it is committed. The method commits and returns true unless pi_Posted is
        /// non-zero and the check returns false; in that case it rolls back and returns false.
        /// Unlike Save, any other failure rolls back and is rethrown.
        /// </summary>
        public bool Post(string ps_UserName, Object ps_InvoiceOrder, Object pi_Posted)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[3];
            arrSqlParams[0] = new SqlParameter("@UserName", ps_UserName);
            arrSqlParams[1] = new SqlParameter("@Stt_Rec", ps_InvoiceOrder);
            arrSqlParams[2] = new SqlParameter("@Posted", pi_Posted);

            SqlConnection po_Connection = NorvaVel.EZConnection;
            SqlTransaction po_Reader = po_Connection.BeginTransaction();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXPosted";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // SqlClient rejects a command on a connection with a pending local transaction
                // unless the command carries that transaction, so it is attached before execution.
                cmd.Transaction = po_Reader;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                // OverPay runs even when pi_Posted is 0, and its result is then not used.
                // @CheckRowStatus is false here, whereas Save passes true.
                bool result = OverPay(po_Connection, po_Reader, false, ps_InvoiceOrder, pi_Posted);

                // pi_Posted must hold a boxed int. Any other boxed numeric type makes this cast
                // throw, and the catch block then rolls back.
                if ((int)pi_Posted != 0 && !result)
                {
                    po_Reader.Rollback();

                    NorvaVel.CloseConnection(po_Connection);

                    return false;
                }

                // Commit is reached only after both procedures ran and the overpay condition
                // passed.
                po_Reader.Commit();
                NorvaVel.CloseConnection(po_Connection);

                return true;
            }
            catch (System.Exception exc)
            {
                // A SqlTransaction reports a null Connection once it has been committed or rolled
                // back. This guard prevents a second Rollback when the failure happens after
                // Commit, for example inside CloseConnection.
                if (po_Reader.Connection != null)
                {
                    po_Reader.Rollback();
                }
                NorvaVel.CloseConnection(po_Connection);
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }

        private bool OverPay(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_CheckRowStatus, object ps_InvoiceOrder, object pi_Posted)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[4];
            arrSqlParams[0] = new SqlParameter("@CheckRowStatus", pb_CheckRowStatus);
            arrSqlParams[1] = new SqlParameter("@Stt_Rec", ps_InvoiceOrder);
            arrSqlParams[2] = new SqlParameter("@Posted", pi_Posted);
            arrSqlParams[3] = new SqlParameter("@Result", null);
            arrSqlParams[3].Direction = ParameterDirection.Output;
            arrSqlParams[3].SqlDbType = SqlDbType.Bit;

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXOverPay";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                return (bool)arrSqlParams[3].Value;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }
        #endregion

        #region CtNXXKDMTable IM
        /// <summary>
        /// Returns the rows ERPCtNXXKDM selects for the subsidiary, user, date, ps_Ma_Kho, ps_Ma_Vt
        /// and pi_So_Luong. The quantity passes through in whatever type the caller boxed it.
        /// </summary>
        public DataTable GetCtNXXKDMTable(
            string ps_Subsidiary,
            object pd_Ngay_Ct,
            object ps_Ma_Kho, object ps_Ma_Vt,
            object pi_So_Luong,
            string ps_UserName)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[6];
            arrSqlParams[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            arrSqlParams[1] = new SqlParameter("@UserName", ps_UserName);
            arrSqlParams[2] = new SqlParameter("@Ngay_Ct", pd_Ngay_Ct);
            arrSqlParams[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            arrSqlParams[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            arrSqlParams[5] = new SqlParameter("@So_Luong", pi_So_Luong);

            SqlConnection po_Connection = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXXKDM";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                da.SelectCommand = cmd;
                da.Fill(dt);

                NorvaVel.CloseConnection(po_Connection);

                return dt;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }
        #endregion

        #region CtNXList Command

        public DataTable GetMasterCommand(bool pb_FirstTime, string ps_Subsidiary, object ps_ParentKey, object pd_Ngay_Ct)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[4];
            arrSqlParams[0] = new SqlParameter("@FirstTime", pb_FirstTime);
            arrSqlParams[1] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            arrSqlParams[2] = new SqlParameter("@Stt_Rec", ps_ParentKey);
            arrSqlParams[3] = new SqlParameter("@Ngay_Ct", pd_Ngay_Ct);
            SqlConnection po_Connection = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXListCommand";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                da.SelectCommand = cmd;
                da.Fill(dt);

                NorvaVel.CloseConnection(po_Connection);

                return dt;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }

        public DataTable GetDetailCommand(object ps_MasterKey, object ps_ParentKey)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[2];
            arrSqlParams[0] = new SqlParameter("@Stt_Rec", ps_MasterKey);
            arrSqlParams[1] = new SqlParameter("@Ma_Ct", ps_ParentKey);

            SqlConnection po_Connection = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXListCommandPs";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                da.SelectCommand = cmd;
                da.Fill(dt);

                NorvaVel.CloseConnection(po_Connection);

                return dt;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }

        #endregion

        #region CtNXAll Item

        /// <summary>
        /// Takes the same arguments and mapping as GetMasterCommand, sent to ERPCtNXItemCommand
        /// instead.
        /// </summary>
        public DataTable GetMasterCommandItem(bool pb_FirstTime, string ps_Subsidiary, object ps_ParentKey, object pd_Ngay_Ct)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[4];
            arrSqlParams[0] = new SqlParameter("@FirstTime", pb_FirstTime);
            arrSqlParams[1] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            arrSqlParams[2] = new SqlParameter("@Stt_Rec", ps_ParentKey);
            arrSqlParams[3] = new SqlParameter("@Ngay_Ct", pd_Ngay_Ct);
            SqlConnection po_Connection = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXItemCommand";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                da.SelectCommand = cmd;
                da.Fill(dt);

                NorvaVel.CloseConnection(po_Connection);

                return dt;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }

        public DataTable GetDetailCommandItem(object ps_MasterKey, object ps_ParentKey, object pd_Ngay_Ct)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[3];
            arrSqlParams[0] = new SqlParameter("@Stt_Rec", ps_MasterKey);
            arrSqlParams[1] = new SqlParameter("@Ma_Ct", ps_ParentKey);
            arrSqlParams[2] = new SqlParameter("@Ngay_Ct", pd_Ngay_Ct);

            SqlConnection po_Connection = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXItemCommandPs";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                da.SelectCommand = cmd;
                da.Fill(dt);

                NorvaVel.CloseConnection(po_Connection);

                return dt;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }

        public DataTable GetSubDetailCommandItem(object pd_Ngay_Ct, object ps_DetailKey)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[2];
            arrSqlParams[0] = new SqlParameter("@Stt_Rec_PS", ps_DetailKey);
            arrSqlParams[1] = new SqlParameter("@Ngay_Ct", pd_Ngay_Ct);

            SqlConnection po_Connection = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXItemCommandSubPs";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmd.Parameters.AddRange(arrSqlParams);

                da.SelectCommand = cmd;
                da.Fill(dt);

                NorvaVel.CloseConnection(po_Connection);

                return dt;
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }
        #endregion

        #region Move
        public void Move(string ps_Ma_Dvcs1, string ps_Ma_Dvcs2, string ps_Ma_Ct, object pd_Ngay_Ct1, object pd_Ngay_Ct2)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[6];
            arrSqlParams[0] = new SqlParameter("@Ma_Dvcs_Nguon", ps_Ma_Dvcs1);
            arrSqlParams[1] = new SqlParameter("@Ma_Dvcs_Dich", ps_Ma_Dvcs2);
            arrSqlParams[2] = new SqlParameter("@Stt_Rec", System.DBNull.Value);
            arrSqlParams[3] = new SqlParameter("@Ma_Ct", ps_Ma_Ct);
            arrSqlParams[4] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrSqlParams[5] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);

            SqlConnection po_Connection = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXChangeBranch";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                // A CommandTimeout of 0 means no time limit, unlike the LocalCommandTimeout used
                // elsewhere, so this call waits until the procedure finishes.
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(po_Connection);
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }

        /// <summary>
        /// Single-record form: the key is sent and both dates use DBNull.Value. Unlike a C# null,
        /// DBNull.Value reaches the procedure as an explicit SQL NULL.
        /// </summary>
        public void Move(string ps_Ma_Dvcs1, string ps_Ma_Dvcs2, string ps_Ma_Ct, object ps_MasterKey)
        {
            SqlParameter[] arrSqlParams = new SqlParameter[6];
            arrSqlParams[0] = new SqlParameter("@Ma_Dvcs_Nguon", ps_Ma_Dvcs1);
            arrSqlParams[1] = new SqlParameter("@Ma_Dvcs_Dich", ps_Ma_Dvcs2);
            arrSqlParams[2] = new SqlParameter("@Stt_Rec", ps_MasterKey);
            arrSqlParams[3] = new SqlParameter("@Ma_Ct", ps_Ma_Ct);
            arrSqlParams[4] = new SqlParameter("@Ngay_Ct1", System.DBNull.Value);
            arrSqlParams[5] = new SqlParameter("@Ngay_Ct2", System.DBNull.Value);

            SqlConnection po_Connection = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "ERPCtNXChangeBranch";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = 0;

                cmd.Parameters.AddRange(arrSqlParams);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(po_Connection);
            }
            catch (System.Exception exc)
            {
                throw new System.NotSupportedException("Unexpected application error.", exc);
            }
        }
        #endregion
    }
}
