using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{

    /// <summary>
    /// Lớp Data truy xuất đến SqlServer
    /// </summary>
    public class DmSpDataAccess
    {
        public DmSpDataAccess() { }

        #region Doi tuong dung chung

        /// <summary>
        /// Lay dataset tu table cau hinh Data
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet()
        {
            //open
            SqlConnection conn = NorvaVel.EZConnection;
            // Fill adds one DataTable to the DataSet for each result set the procedure returns.
            DataSet rt = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            //execute
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DmSp_GetDataSet";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                da.SelectCommand = cmd;
                da.Fill(rt);
                //close
                NorvaVel.CloseConnection(conn);
                return rt;
            }
            catch (Exception ex)
            {
                // Every failure reaches callers as NotSupportedException, with the real error kept
                // in InnerException.
                throw new NotSupportedException("DmSpDataAccess.GetDataSet", ex);

            }
        }

        /// <summary>
        /// Get dataset. Nếu có truyền Code tham số vào thì trả về đối tượng Code được truyền vào
        /// </summary>
        /// <param name="ps_Code">mã</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataSet(string ps_Code)
        {
            //Tao parameter
            SqlParameter[] paramArrayDetail = new SqlParameter[1];
            // This is the same procedure as the parameterless overload; passing pc_Code narrows
            // the result to that code.
            paramArrayDetail[0] = new SqlParameter("pc_Code", ps_Code);
            //open
            SqlConnection conn = NorvaVel.EZConnection;
            DataSet rt = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            //execute
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DmSp_GetDataSet";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(paramArrayDetail);
                da.SelectCommand = cmd;
                da.Fill(rt);
                //close
                NorvaVel.CloseConnection(conn);
                return rt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("DmSpDataAccess.GetDataSet(ps_Code)", ex);

            }
        }

        /// <summary>
        /// Get dataset. Nếu có truyền Code tham số vào thì trả về đối tượng Code được truyền vào
        /// </summary>
        /// <param name="ps_Type">type tham số cần lọc</param>
        /// <param name="ps_Detail">Detail tham số cần lọc</param>
        /// <returns>DataSet</returns>
        public DataSet GetDataSetByType(string ps_Type, string ps_Detail)
        {
            //Tao parameter
            SqlParameter[] paramArrayDetail = new SqlParameter[2];
            // This is still DmSp_GetDataSet, filtered by type and detail instead of code.
            paramArrayDetail[0] = new SqlParameter("pc_Type", ps_Type);
            paramArrayDetail[1] = new SqlParameter("pc_Detail", ps_Detail);
            //open
            SqlConnection conn = NorvaVel.EZConnection;
            DataSet rt = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            //execute
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DmSp_GetDataSet";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(paramArrayDetail);
                da.SelectCommand = cmd;
                da.Fill(rt);
                //close
                NorvaVel.CloseConnection(conn);
                return rt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("DmSpDataAccess.GetDataSet(ps_Code)", ex);

            }
        }

        /// <summary>
        /// Save 1 dòng trong tạp dữ liệu table
        /// </summary>
        /// <param name="pb_NewChecked">Kiểm tra mới</param>
        /// <param name="row">DataRow để SAve</param>
        /// <returns>1 nếu cập nhật thành công, output là pk_STT nếu là 1 summary table, nếu không trả về 0</returns>
        public int SaveRow(bool pb_NewChecked, DataRow row)
        {
            SqlParameter[] paramArrayDetail = new SqlParameter[16];
            paramArrayDetail[0] = new SqlParameter("pb_NewChecked", pb_NewChecked);
            paramArrayDetail[1] = new SqlParameter("pk_STT", row["pk_STT"]);
            paramArrayDetail[2] = new SqlParameter("pc_Code", row["MA_SP"]);
            paramArrayDetail[3] = new SqlParameter("pc_Caption", row["TEN_SP"]);
            paramArrayDetail[4] = new SqlParameter("pc_Description", row["pc_Description"]);
            paramArrayDetail[5] = new SqlParameter("pc_DataType", row["pc_DataType"]); 
            paramArrayDetail[6] = new SqlParameter("pc_Share", row["pc_Share"]);
            paramArrayDetail[7] = new SqlParameter("pc_Type", row["pc_Type"]);
            paramArrayDetail[8] = new SqlParameter("pc_Detail", row["pc_Detail"]);
            paramArrayDetail[9] = new SqlParameter("pc_CodeOld", row["pc_CodeOld"]);
            paramArrayDetail[10] = new SqlParameter("pc_CaptionOld", row["pc_CaptionOld"]);
            paramArrayDetail[11] = new SqlParameter("pc_DescriptionOld", row["pc_DescriptionOld"]);
            paramArrayDetail[12] = new SqlParameter("pc_DataTypeOld", row["pc_DataTypeOld"]);
            paramArrayDetail[13] = new SqlParameter("pc_ShareOld", row["pc_ShareOld"]);
            // The value is read from the row's pc_UserName column but sent as the pc_UserID
            // parameter.
            paramArrayDetail[14] = new SqlParameter("pc_UserID", row["pc_UserName"]);
            paramArrayDetail[15] = new SqlParameter("OutPut", SqlDbType.BigInt);
            // pk_STT is sent in and read back, so the procedure can replace it, for example with
            // the key of a newly inserted row. Line 168 copies it back into the row.
            paramArrayDetail[1].Direction = ParameterDirection.InputOutput;
            paramArrayDetail[1].SqlDbType = SqlDbType.BigInt;
            paramArrayDetail[15].Direction = ParameterDirection.Output;
            // This overrides the BigInt given in the constructor. The value is read with an (int)
            // unbox, so it must stay Int; a null output would fail that cast and be wrapped below.
            paramArrayDetail[15].SqlDbType = SqlDbType.Int;
            //open
            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DmSp_SaveTable";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(paramArrayDetail);
                cmd.ExecuteNonQuery();
                //close
                NorvaVel.CloseConnection(conn);
                // The key is copied back only after a successful execute, so a failed save leaves
                // the row's pk_STT unchanged.
                row["pk_STT"] = paramArrayDetail[1].Value;
                return (int)paramArrayDetail[15].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("DmSpDataAccess.SaveRow", ex);
            }

        }

        #endregion
        #region Detail2

        /// <summary>
        /// Lay dataset chi tiet tu cau hinh detail2 tu 1 stt master
        /// </summary>
        /// <param name="ps_Stt">stt master</param>
        /// <returns>DataTable</returns>
        public DataTable GetDetailTable2(object ps_Stt)
        {
            SqlParameter[] paramArrayDetail = new SqlParameter[1];
            // The master key is passed as an object, so its SQL type is inferred from the runtime
            // value.
            paramArrayDetail[0] = new SqlParameter("pk_STT", ps_Stt);
            //open
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable rt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            //execute
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DmSp_GetDetail2Table";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(paramArrayDetail);
                da.SelectCommand = cmd;
                // Filling a DataTable keeps only the first result set the procedure returns.
                da.Fill(rt);
                //close
                NorvaVel.CloseConnection(conn);
                return rt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("DmSpDataAccess.GetDetailTable2", ex);

            }
        }

        /// <summary>
        /// Save detail 1 dòng table
        /// </summary>
        /// <param name="po_Connection">kết nối sql tryền vào</param>
        /// <param name="po_Transaction">transaction truyền vào</param>
        /// <param name="po_MasterKey">pk of master table</param>
        /// <param name="row">DataRow save</param>
        /// <returns>1 if save OK, Output is pk_STT, if is not a sumary table, return 0</returns>
        public int SaveRowDetail2(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_MasterKey, DataRow row)
        {
            SqlParameter[] paramArrayDetail = new SqlParameter[4];
            paramArrayDetail[0] = new SqlParameter("pdk_STT", row["pdk_STT"]);
            // The master key comes from the caller rather than the row, so every detail row is
            // saved under the same master.
            paramArrayDetail[1] = new SqlParameter("pk_STT", po_MasterKey);
            paramArrayDetail[2] = new SqlParameter("Ten_TaiLieu", row["Ten_TaiLieu"]);
            paramArrayDetail[3] = new SqlParameter("OutPut", SqlDbType.BigInt);
            // pdk_STT is both input and output, so an added row receives its generated key here,
            // which is written back at line 246.
            paramArrayDetail[0].Direction = ParameterDirection.InputOutput;
            paramArrayDetail[0].SqlDbType = SqlDbType.BigInt;
            paramArrayDetail[3].Direction = ParameterDirection.Output;
            paramArrayDetail[3].SqlDbType = SqlDbType.Int;
            //execute
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DmSp_SaveDetail2";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // The command must be enlisted in the caller's transaction. SqlClient rejects a
                // command on a connection with an open transaction unless it is enlisted.
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(paramArrayDetail);
                cmd.ExecuteNonQuery();
                row["pdk_STT"] = paramArrayDetail[0].Value;
                // The procedure reports success through OutPut. The return value is 1 when the
                // save succeeded.
                return (int)paramArrayDetail[3].Value;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("DmSpDataAccess.SaveRowDetail2", ex);
            }

        }

        /// <summary>
        /// DeleteFile 1 rowdetail2
        /// </summary>
        /// <param name="po_Connection">Connection</param>
        /// <param name="po_Transaction">Transaction</param>
        /// <param name="po_KeyCode">Pk file cần delete</param>
        /// <returns>true nếu delete thành công</returns>
        public bool DeleteRowDetail2(SqlConnection po_Connection, SqlTransaction po_Transaction, Object po_KeyCode)
        {
            SqlParameter[] paramArrayDetail = new SqlParameter[2];
            paramArrayDetail[0] = new SqlParameter("pdk_STT", po_KeyCode);
            paramArrayDetail[1] = new SqlParameter();
            // This reads the procedure's RETURN value, not an OUTPUT parameter. Only a return of
            // exactly 1 counts as a successful delete.
            paramArrayDetail[1].Direction = ParameterDirection.ReturnValue;
            paramArrayDetail[1].SqlDbType = SqlDbType.Int;

            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "DmSp_DeleteDetail2";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout =  NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(paramArrayDetail);
                cmd.ExecuteNonQuery();
                // A null return value would make this unbox throw, and the error is wrapped below.
                return ((int)paramArrayDetail[1].Value == 1);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("DmSpDataAccess.DeleteRowDetail2", ex);
            }
        }

        /// <summary>
        /// Save cả 1 DataTable detail2
        /// </summary>
        /// <param name="ps_KeyCode">Pk của master table</param>
        /// <param name="po_DetailDataTable">DataTable save</param>
        /// <returns>true if all data save OK</returns>
        public bool SaveDetailTable2(object ps_KeyCode, DataTable po_DetailDataTable)
        {
            SqlConnection conn = NorvaVel.EZConnection;
            // BeginTransaction needs an open connection. All detail saves, file writes and deletes
            // below share this one transaction, so they commit or roll back together.
            SqlTransaction sqlTranSaction = conn.BeginTransaction();
            bool flag = true;
            try
            {
            foreach (DataRow row in po_DetailDataTable.Rows)
            {
                // EndEdit commits any pending edit first, so RowState reflects it before the
                // checks below read it.
                row.EndEdit();
                // Rows that are not deleted and have a file name are saved. Deleted rows are removed
                // by their original key. Rows that are not deleted but have an empty name fall
                // to the last branch and are removed from the database by their current pdk_STT.
                // Unchanged rows that have a name are left alone.
                if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row["Ten_TaiLieu"].ToString()))
                {
                    if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                    {
                        // Any result other than 1 stops the loop and leads to a rollback. An
                        // exception thrown inside SaveRowDetail2 also leads to a rollback and is
                        // rethrown.
                        if (this.SaveRowDetail2(conn, sqlTranSaction, ps_KeyCode, row) != 1)
                        {
                            flag = false;
                            break;
                        }
                        // This runs after SaveRowDetail2 so that row["pdk_STT"] already holds the
                        // key returned by the procedure, including a newly assigned one for an
                        // added row.
                        NorvaVel.SetFileToDB(conn, sqlTranSaction, "DmSpFile"
                            , "pdk_STT", row["pdk_STT"]
                            , "Ten_TaiLieu", NorvaVel.NAME_FILENAME_OF_DATATABLE
                            , row["File_TaiLieu"].ToString());
                    }
                }
                else if (row.RowState == DataRowState.Deleted)
                {
                    //Phải xoá File nếu DataRow có tồn tại FileID
                    this.DeleteRowDetail2(conn, sqlTranSaction, row["pdk_STT", DataRowVersion.Original]); ;
                }
                else
                {
                    //ngược lại chỉ cần xoá Rowdetail2, vì Row detail 2 ko có dữ liệu
                    this.DeleteRowDetail2(conn, sqlTranSaction, row["pdk_STT"]);

                }
            }
            }
            catch
            {
                try
                {
                    sqlTranSaction.Rollback();
                }
                finally
                {
                    NorvaVel.CloseConnection(conn);
                }
                throw;
            }

            // The commit happens only when every saved row returned 1. The results of
            // DeleteRowDetail2 are ignored and never clear the flag.
            if (flag)
            {
                sqlTranSaction.Commit();
                NorvaVel.CloseConnection(conn);
                return true;
            }
            else
            {
                sqlTranSaction.Rollback();
                NorvaVel.CloseConnection(conn);
                return false;
            }

        }

        #endregion
    }
}
