/*
 * Reads, saves and deletes records through three stored procedures. Each method builds its
 * parameter array, runs the command on the connection from NorvaVel.EZConnection with
 * NorvaVel.LocalCommandTimeout, and hands that connection to NorvaVel.CloseConnection in a finally
 * block, whether the call succeeds or fails. Any exception inside the try, including a failed cast
 * of an output value, is rethrown as a NotSupportedException with the original as its inner
 * exception. Save writes the ID returned by the procedure back into the caller's DataRow, and
 * Delete takes an ID value as its key.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace NorvaVel
{
    public class CTTNKhacDataAccess
    {
        public CTTNKhacDataAccess()
		{
		}

        /// <summary>
        /// Returns the rows the procedure yields for one subsidiary value. The adapter fills a new
        /// DataTable, so an empty result gives an empty table, not null.
        /// </summary>
        public DataTable GetDataTable(string ps_Subsidiary)
        {
            SqlParameter[] sqlParams = new SqlParameter[1];
            sqlParams[0] = new SqlParameter("@Subsidiary", ps_Subsidiary);
            SqlConnection sqlConn = NorvaVel.EZConnection;
            DataTable dtbl = new DataTable();
            SqlDataAdapter sqlAdap = new SqlDataAdapter();
            SqlCommand sqlComm = new SqlCommand();
            try
            {
                sqlComm.CommandText = "spCertificate_Other_GetByConditions";
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.Connection = sqlConn;
                sqlComm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComm.Parameters.AddRange(sqlParams);
                sqlAdap.SelectCommand = sqlComm;
                sqlAdap.Fill(dtbl);
                return dtbl;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Lỗi xảy ra khi thực thi câu truy vấn tới CSDL", e);
            }
            finally
            {
                NorvaVel.CloseConnection(sqlConn);
            }
        }
      
        /// <summary>
        /// The column reads happen before the try. A row that lacks any of the ten named columns
        /// therefore throws the DataRow's own ArgumentException, which is not wrapped, and the
        /// procedure never runs.
        /// </summary>
        public int Save(bool pb_NewChecked, DataRow row)
        {
            SqlParameter[] sqlParams = new SqlParameter[12];
            sqlParams[0] = new SqlParameter("@NewChecked", pb_NewChecked);
            sqlParams[1] = new SqlParameter("@ID", row["ID"]);
            sqlParams[2] = new SqlParameter("@Subsidiary", row["Subsidiary"]);
            sqlParams[3] = new SqlParameter("@KeyCode", row["EventOtherCertificateKeyCode"]);
            sqlParams[4] = new SqlParameter("@DocumentDate", row["DocumentDate"]);
            sqlParams[5] = new SqlParameter("@DocumentCode", row["DocumentCode"]);
            sqlParams[6] = new SqlParameter("@DocumentName", row["DocumentName"]);
            sqlParams[7] = new SqlParameter("@DocumentContent", row["DocumentContent"]);
            sqlParams[8] = new SqlParameter("@OriginalSender", row["OriginalSender"]);
            sqlParams[9] = new SqlParameter("@TheNumberOfPage", row["TheNumberOfPage"]);
            sqlParams[10] = new SqlParameter("@Note", row["Note"]);
            sqlParams[11] = new SqlParameter("@Result", null);

            // ID goes in as the row's current value and comes back from the procedure as a BigInt,
            // which is then stored into the row. After a successful call the row holds whatever ID
            // the procedure returned.
            sqlParams[1].Direction = ParameterDirection.InputOutput;
            sqlParams[1].SqlDbType = SqlDbType.BigInt;
            sqlParams[11].Direction = ParameterDirection.Output;
            sqlParams[11].SqlDbType = SqlDbType.Int;
            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlComm = new SqlCommand();
            try
            {
                sqlComm.CommandText = "spCertificate_Other_Save";
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.Connection = sqlConn;
                sqlComm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComm.Parameters.AddRange(sqlParams);
                sqlComm.ExecuteNonQuery();
                row["ID"] = sqlParams[1].Value;
                // The procedure must set @Result. If it leaves it NULL, the unboxing cast fails
                // and surfaces as the wrapped NotSupportedException, even though row["ID"] has
                // already been overwritten.
                return (int)sqlParams[11].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Lỗi xảy ra khi thực thi câu truy vấn tới CSDL", e);
            }
            finally
            {
                NorvaVel.CloseConnection(sqlConn);
            }
        }
        
        public bool Delete(object po_KeyCode)
        {
            SqlParameter[] sqlParams = new SqlParameter[2];
            sqlParams[0] = new SqlParameter("@ID", po_KeyCode);
            sqlParams[1] = new SqlParameter("@Result", SqlDbType.BigInt);
            sqlParams[1].Direction = ParameterDirection.Output;
            sqlParams[1].SqlDbType = SqlDbType.Int;
            SqlConnection sqlConn = NorvaVel.EZConnection;
            SqlCommand sqlComm = new SqlCommand();
            try
            {
                sqlComm.CommandText = "spCertificate_Other_Delete";
                sqlComm.CommandType = CommandType.StoredProcedure;
                sqlComm.Connection = sqlConn;
                sqlComm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComm.Parameters.AddRange(sqlParams);
                sqlComm.ExecuteNonQuery();
                // Only an output of exactly 1 counts as a successful delete, so 0 or any other
                // integer returns false. A NULL output fails the cast and is rethrown wrapped.
                return (int)sqlParams[1].Value == 1 ? true : false;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Lỗi xảy ra khi thực thi câu truy vấn tới CSDL", e);
            }
            finally
            {
                NorvaVel.CloseConnection(sqlConn);
            }
        }
    }
}
