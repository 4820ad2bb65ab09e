/*
 * Reads and saves code records through stored procedures. Three readers call one select procedure
 * and differ only in the filter they send: none, a code, or a parent code. SaveRow writes one
 * DataRow and returns an Int output value, and it copies the procedure's RID back into the row.
 * Each call takes the connection from NorvaVel, runs one command and hands the connection to
 * NorvaVel.CloseConnection. No state is kept between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    public class DmDtDataAccess
    {
        public DmDtDataAccess()
        {

        }
        /// <summary>
        /// No parameters are added, so the procedure runs with only its own defaults for the
        /// filters that the other readers send.
        /// </summary>
        public DataSet GetDataSet()
        {
            string ls_SQLString = "DmDt_SQLString_1";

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
                da.SelectCommand = cmd;
                da.Fill(ds);
                NorvaVel.CloseConnection(conn);
                return ds;
            }
            catch (Exception e)
            {
                // The catch rethrows without calling CloseConnection. On failure the connection
                // stays as Fill or the caller left it: Fill closes a connection it opened itself.
                throw new System.NotSupportedException("DataAccess_ErrorMessage", e);
            }
        }
        public DataSet GetDataSet(string ps_Code)
        {
            SqlParameter[] parms = new SqlParameter[]
			{
				new SqlParameter("DmDm_Code", ps_Code)
			};
            string ls_SQLString = "DmDt_SQLString_1";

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
        /// <summary>
        /// This reader filters by parent code instead of code but calls the same procedure name.
        /// That procedure therefore has to accept either filter alone.
        /// </summary>
        public DataSet GetDataSetByParent(string ps_ParentCode)
        {
            SqlParameter[] parms = new SqlParameter[]
			{
				new SqlParameter("DmDm_ParentCode", ps_ParentCode)
			};
            string ls_SQLString = "DmDt_SQLString_1";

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
            // Some parameter names differ from their source column. The code is read from
            // DmDt_Code but sent as DmDm_Code, and the last three inputs come from DmDmSp_
            // columns. The row's table must contain every one of these columns, or the indexer
            // throws an unwrapped ArgumentException before the try block.
            SqlParameter[] parms = new SqlParameter[]
			{
				new SqlParameter("DmOthersPM_bNewChecked", pb_NewChecked),
				new SqlParameter("DmDm_RID", row["DmDm_RID"]),
				new SqlParameter("DmDm_Code", row["DmDt_Code"]),
				new SqlParameter("DmDt_OwnerCode", row["DmDt_OwnerCode"]),
				new SqlParameter("DmDt_OwnerDesc", row["DmDt_OwnerDesc"]),
				new SqlParameter("DmDt_OwnerDescE", row["DmDt_OwnerDescE"]),
				new SqlParameter("DmDt_Sdm", row["DmDt_Sdm"]),
				new SqlParameter("DmDm_ParentCode", row["DmDm_ParentCode"]),
				new SqlParameter("DmDm_Desc", row["DmDm_Desc"]),
				new SqlParameter("DmDm_DescE", row["DmDm_DescE"]),
				new SqlParameter("DmDt_Phone", row["DmDt_Phone"]),
				new SqlParameter("DmDt_Mobile", row["DmDt_Mobile"]),
				new SqlParameter("DmDt_Email", row["DmDt_Email"]),
				new SqlParameter("DmDt_Fax", row["DmDt_Fax"]),
				new SqlParameter("DmDt_Post", row["DmDt_Post"]),
				new SqlParameter("DmDt_Add", row["DmDt_Add"]),
				new SqlParameter("DmDt_Bank", row["DmDt_Bank"]),
				new SqlParameter("DmDt_BankCode", row["DmDt_BankCode"]),
				new SqlParameter("DmDt_BankId", row["DmDt_BankId"]),
				new SqlParameter("DmDt_REMARK", row["DmDt_REMARK"]),
				new SqlParameter("DmDm_ValidTag", row["DmDm_ValidTag"]),
				new SqlParameter("DmDm_CreatedBy", row["DmDm_CreatedBy"]),
				new SqlParameter("DmDm_CreatedDate", row["DmDm_CreatedDate"]),
				new SqlParameter("DmDm_LastUpdatedBy", row["DmDm_LastUpdatedBy"]),
				new SqlParameter("DmDm_LastUpdatedDate", row["DmDm_LastUpdatedDate"]),
				new SqlParameter("DmDt_Column25", row["DmDt_Column25"]),
				new SqlParameter("DmDmSp_QYBM", row["DmDmSp_QYBM"]),
				new SqlParameter("DmDmSp_QYRQ", row["DmDmSp_QYRQ"]),
				new SqlParameter("DmDmSp_SYBM", row["DmDmSp_SYBM"]),
                new SqlParameter("DmDm_ID", SqlDbType.BigInt)
			};
            // Index 1 is the RID. It is sent from the row and read back, and it is typed BigInt
            // instead of being inferred from a value that may be DBNull.
            parms[1].Direction = ParameterDirection.InputOutput;
            parms[1].SqlDbType = SqlDbType.BigInt;
            // Index 29 is the last of thirty entries, DmDm_ID. It is retyped from BigInt to Int to
            // match the cast below. A DBNull output would make that cast throw after the row has
            // been updated.
            parms[29].Direction = ParameterDirection.Output;
            parms[29].SqlDbType = SqlDbType.Int;

            SqlConnection conn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();
            string ls_SQLString = "DmDt_SaveRowSQL_3";
            try
            {
                cmd.CommandText = ls_SQLString;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parms);
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(conn);

                // Copying the returned RID back means a second SaveRow with the same row sends the
                // RID the procedure just produced.
                row["DmDm_RID"] = parms[1].Value;
                return (int)parms[29].Value;
            }
            catch (Exception e)
            {
                throw new System.NotSupportedException("DataAccess_ErrorMessage", e);
            }
        }
    }
}
