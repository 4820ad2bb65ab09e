/*
 * Reads and saves yearly records through stored procedures. Both GetDataSet overloads call one
 * select procedure and differ only in whether a code is sent with the year. SaveRow writes one
 * DataRow and returns an Int output value. Copy sends source and target year and key values to a
 * copy procedure. Each method borrows the connection from NorvaVel, runs one command and passes
 * the connection to NorvaVel.CloseConnection. No state is kept between calls, so they can be made
 * in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Data access for yearly coded items. Every call runs a stored procedure on the connection
    /// from NorvaVel, and any failure comes back as a NotSupportedException that wraps the
    /// original error.
    /// </summary>
    public class DmDmSpDataAccess
    {
        public DmDmSpDataAccess()
        {

        }
        /// <summary>
        /// Each result set the procedure produces becomes its own table in a new DataSet.
        /// SqlDataAdapter.Fill opens the connection itself if it is closed and closes it again
        /// afterwards, and it leaves an already open connection open.
        /// </summary>
        public DataSet GetDataSet(int pi_WorkingYear)
        {
            SqlParameter[] parms = new SqlParameter[]
			{
				new SqlParameter("DmDmSp_WorkingYear", pi_WorkingYear)
			};
            // With CommandType.StoredProcedure this text is a procedure name, not SQL. Both
            // overloads use the same name, so the procedure has to accept being called with or
            // without the code parameter.
            string ls_SQLString = "DmDmSpDataAccess_SQLString";

            SqlConnection conn = NorvaVel.EZConnection;
            DataSet ds = new DataSet();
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
                da.Fill(ds);
                // The connection is closed only on success. When Fill throws, the catch rethrows
                // without reaching this line, so closing on failure is left to whatever
                // NorvaVel does.
                NorvaVel.CloseConnection(conn);
                return ds;
            }
            catch (Exception e)
            {
                // Every method uses this same fixed message, so callers must read InnerException
                // to tell a SqlException, a timeout or a cast failure apart.
                throw new System.NotSupportedException("DataAccess_ErrorMessage", e);
            }
        }
        /// <summary>
        /// A null ps_Code leaves the parameter's Value null, which SqlClient does not send at all,
        /// whereas DBNull.Value would send SQL NULL.
        /// </summary>
        public DataSet GetDataSet(int pi_WorkingYear, string ps_Code)
        {
            SqlParameter[] parms = new SqlParameter[]
			{
				new SqlParameter("DmDmSp_WorkingYear", pi_WorkingYear),
                new SqlParameter("DmDm_Code", ps_Code)
			};
            string ls_SQLString = "DmDmSpDataAccess_SQLString";

            SqlConnection conn = NorvaVel.EZConnection;
            DataSet ds = new DataSet();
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
                da.Fill(ds);
                NorvaVel.CloseConnection(conn);
                return ds;
            }
            catch (Exception e)
            {
                throw new System.NotSupportedException("DataAccess_ErrorMessage", e);
            }
        }
        public int SaveRow(bool pb_NewChecked, DataRow row)
        {
            // The row is read outside the try block, so a missing column throws the DataRow
            // ArgumentException unwrapped. DBNull values in the row are sent as SQL NULL. Index 1
            // is the RID and index 28 is the last entry.
            SqlParameter[] parms = new SqlParameter[]
			{
				new SqlParameter("DmOthersPM_bNewChecked", pb_NewChecked),
				new SqlParameter("DmDmSp_RID", row["DmDmSp_RID"]),
				new SqlParameter("DmDmSp_WorkingYear", row["DmDmSp_WorkingYear"]),
				new SqlParameter("DmDmSp_Ma_Sp_Me", row["DmDmSp_Ma_Sp_Me"]),
				new SqlParameter("DmDm_Code", row["DmDm_Code"]),
				new SqlParameter("DmDmSp_Ma_Sp", row["DmDmSp_Ma_Sp"]),
				new SqlParameter("DmDmSp_Desr", row["DmDmSp_Desr"]),
				new SqlParameter("DmGzTdSb_GZLBM", row["DmGzTdSb_GZLBM"]),
				new SqlParameter("SYSUser_USERBM", row["SYSUser_USERBM"]),
				new SqlParameter("DmDmSp_DateTime_Modify", row["DmDmSp_DateTime_Modify"]),
				new SqlParameter("DmDmSp_Zy", row["DmDmSp_Zy"]),
				new SqlParameter("DmDmSp_Ma_Zy", row["DmDmSp_Ma_Zy"]),
				new SqlParameter("DmDm_Sr", row["DmDm_Sr"]),
				new SqlParameter("DmDmSp_Sl", row["DmDmSp_Sl"]),
				new SqlParameter("DmDmSp_MC1", row["DmDmSp_MC1"]),
				new SqlParameter("DmDmSp_MC2", row["DmDmSp_MC2"]),
				new SqlParameter("DmDmSp_MC3", row["DmDmSp_MC3"]),
				new SqlParameter("DmDmSp_MA1", row["DmDmSp_MA1"]),
				new SqlParameter("DmDmSp_MA2", row["DmDmSp_MA2"]),
				new SqlParameter("DmDmSp_MA3", row["DmDmSp_MA3"]),
				new SqlParameter("DmDmSp_KY1", row["DmDmSp_KY1"]),
				new SqlParameter("DmDmSp_KY2", row["DmDmSp_KY2"]),
				new SqlParameter("DmDmSp_KY3", row["DmDmSp_KY3"]),
				new SqlParameter("DmDmSp_KYZT", row["DmDmSp_KYZT"]),
				new SqlParameter("DmDmSp_KYDW", row["DmDmSp_KYDW"]),
				new SqlParameter("DmDmSp_QYBM", row["DmDmSp_QYBM"]),
				new SqlParameter("DmDmSp_QYRQ", row["DmDmSp_QYRQ"]),
				new SqlParameter("DmDmSp_SYBM", row["DmDmSp_SYBM"]),
                new SqlParameter("DmDmSp_ID", SqlDbType.BigInt),
			};
            // InputOutput lets the procedure replace the RID sent from the row. BigInt fixes the
            // type instead of inferring it from a value that may be DBNull.
            parms[1].Direction = ParameterDirection.InputOutput;
            parms[1].SqlDbType = SqlDbType.BigInt;
            // The parameter was created as BigInt and is retyped to Int so that it matches the
            // (int) cast after execution. Inserting a parameter ahead of it shifts this index.
            parms[28].Direction = ParameterDirection.Output;
            parms[28].SqlDbType = SqlDbType.Int;

            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            string ls_SQLString = "DmDmSpDataAccess_SaveRow";
            try
            {
                cmd.CommandText = ls_SQLString;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parms);
                // Unlike Fill, ExecuteNonQuery does not open the connection, so this relies on
                // EZConnection returning an open one. Otherwise the InvalidOperationException is
                // wrapped like any other error.
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
                // The row's RID is overwritten before the cast. If the procedure leaves the output
                // unset, its Value is DBNull and the cast throws InvalidCastException, which gets
                // wrapped even though the row has already changed.
                row["DmDmSp_RID"] = parms[1].Value;
                return (int)parms[28].Value;
            }
            catch (Exception e)
            {
                throw new System.NotSupportedException("DataAccess_ErrorMessage", e);
            }
        }
        /// <summary>
        /// Apart from pi_Method, every value is typed object, so callers can pass DBNull.Value for
        /// SQL NULL. The array lists ToYear third, but SqlClient binds stored procedure parameters
        /// by name, so their order is irrelevant. The row count is discarded.
        /// </summary>
        public void Copy(int pi_Method, object pi_FromYear, object ps_Ma_Sp_Me1, object ps_Ma_Sp1, object pi_ToYear, object ps_Ma_Sp_Me2, object ps_Ma_Sp2)
        {
            SqlParameter[] parms = new SqlParameter[]
			{
                new SqlParameter("DmDmSp_Method", pi_Method),
				new SqlParameter("DmDmSp_FromYear", pi_FromYear),
				new SqlParameter("DmDmSp_ToYear", pi_ToYear),
				new SqlParameter("DmDmSp_Ma_Sp_Me1", ps_Ma_Sp_Me1),
				new SqlParameter("DmDmSp_Ma_Sp1", ps_Ma_Sp1),
				new SqlParameter("DmDmSp_Ma_Sp_Me2", ps_Ma_Sp_Me2),
				new SqlParameter("DmDmSp_Ma_Sp2", ps_Ma_Sp2)
			};

            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            string ls_SQLString = "DmDmSpDataAccess_Copy";
            try
            {
                cmd.CommandText = ls_SQLString;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parms);
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);
            }
            catch (Exception e)
            {
                throw new System.NotSupportedException("DataAccess_ErrorMessage", e);
            }
        }
    }
}
