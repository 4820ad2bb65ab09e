/*
 * Loads rows into a single DataTable, either unfiltered or filtered by order and type, and saves
 * one DataRow at a time, returning the procedure's Int output value. Every method uses the shared
 * connection from NorvaVel and also calls NorvaVel.CloseConnection in its catch block, so the
 * connection is handed back after both success and failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    public class DmFileDataAccess
    {
        public DmFileDataAccess()
        {

        }
        /// <summary>
        /// Filling a DataTable instead of a DataSet keeps only the first result set the procedure
        /// returns.
        /// </summary>
        public DataTable GetTable()
        {
            string ls_SQLString = "DmFile_SQLString_2";

            SqlConnection conn = NorvaVel.EZConnection;

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = ls_SQLString;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                // On the failure path this is the only close. If the output cast fails, it runs
                // after the success-path close has already run.
                NorvaVel.CloseConnection(conn);
                throw new System.NotSupportedException("DataAccess_ErrorMessage", e);
            }
        }
        /// <summary>
        /// pi_Order is typed object so a caller can send DBNull.Value, while pi_Type is always sent
        /// as an int.
        /// </summary>
        public DataTable GetTable(object pi_Order, int pi_Type)
        {
            SqlParameter[] parms = new SqlParameter[]
			{
				new SqlParameter("DmFile_Order", pi_Order),
				new SqlParameter("DmFile_Type", pi_Type)
			};
            string ls_SQLString = "DmFile_SQLString_1";

            SqlConnection conn = NorvaVel.EZConnection;

            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = ls_SQLString;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parms);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception e)
            {
                NorvaVel.CloseConnection(conn);
                throw new System.NotSupportedException("DataAccess_ErrorMessage", e);
            }
        }
        /// <summary>
        /// No flag is sent and the RID is a plain input, so nothing is written back into the row.
        /// Only the Int output at index 11, the last of twelve parameters, is returned.
        /// </summary>
        public int SaveRow(DataRow row)
        {
            SqlParameter[] parms = new SqlParameter[]
			{
				new SqlParameter("DmFile_RID", row["DmFile_RID"]),
				new SqlParameter("DmFile_Type", row["DmFile_Type"]),
				new SqlParameter("DmFile_Desc", row["DmFile_Desc"]),
				new SqlParameter("DmFile_Des", row["DmFile_Des"]),
				new SqlParameter("DmFile_Order", row["DmFile_Order"]),
				new SqlParameter("DmFile_Class", row["DmFile_Class"]),
				new SqlParameter("DmFile_DirtyTag", row["DmFile_DirtyTag"]),
				new SqlParameter("DmFile_Interval", row["DmFile_Interval"]),
				new SqlParameter("DmFile_Column8", row["DmFile_Column8"]),
				new SqlParameter("DmFile_Column9", row["DmFile_Column9"]),
				new SqlParameter("DmFile_Column10", row["DmFile_Column10"]),
				new SqlParameter("DmFile_ID", SqlDbType.BigInt),
			};
            // The output was created as BigInt and is retyped to Int to match the (int) cast. If
            // that value is DBNull, the cast throws and the catch wraps the exception.
            parms[11].Direction = ParameterDirection.Output;
            parms[11].SqlDbType = SqlDbType.Int;

            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            string ls_SQLString = "DmFile_SaveRowSQL_2";
            try
            {
                cmd.CommandText = ls_SQLString;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parms);
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                return (int)parms[11].Value;
            }
            catch (Exception e)
            {
                NorvaVel.CloseConnection(conn);
                throw new System.NotSupportedException("DataAccess_ErrorMessage", e);
            }
        }
    }
}
