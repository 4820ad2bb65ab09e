/*
 * Reads and saves rows through spd_NH_DmrlNH02 and spd_NH_SaveDmrlNH02. GetDataSet fills a DataSet
 * either with no parameters or filtered by one string. SaveRow maps a DataRow onto eleven
 * parameters, runs the save with no timeout and writes the returned key back into the row. Each
 * method takes its connection from NorvaVel.EZConnection and closes it through
 * NorvaVel.CloseConnection, both after a successful call and in the catch.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmNhVtDataAccess
	{
		public DmNhVtDataAccess()
		{
		}
        public DataSet GetDataSet()
        {
            SqlConnection lo_SqlConnection = NorvaVel.EZConnection;
            DataSet lo_DataSet = new DataSet();
            SqlDataAdapter lo_SqlDataAdapter = new SqlDataAdapter();
            SqlCommand lo_SqlCommand = new SqlCommand();

            try
            {
                lo_SqlCommand.CommandText = "spd_NH_DmrlNH02";
                lo_SqlCommand.CommandType = CommandType.StoredProcedure;
                lo_SqlCommand.Connection = lo_SqlConnection;
                lo_SqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lo_SqlDataAdapter.SelectCommand = lo_SqlCommand;
                // Fill opens a closed connection itself and adds one table per result set, named
                // Table, Table1 and so on.
                lo_SqlDataAdapter.Fill(lo_DataSet);
                NorvaVel.CloseConnection(lo_SqlConnection);

                return lo_DataSet;
            }
            catch (Exception ex)
            {
                // The connection is closed before rethrowing, so a failed read releases it just as
                // a successful one does.
                NorvaVel.CloseConnection(lo_SqlConnection);
                // The original error stays reachable as InnerException of the
                // NotSupportedException.
                throw new System.NotSupportedException("SaveRow error!", ex);
            }
        }
        public DataSet GetDataSet(string ps_Code)
        {
            SqlParameter[] lo_SqlParameterArray = new SqlParameter[1];
            // The string is bound as nvarchar by inference; a null ps_Code throws here, before the
            // try, so no connection has been taken yet.
            lo_SqlParameterArray[0] = new SqlParameter("pn_Product03id", ps_Code);

            SqlConnection lo_SqlConnection = NorvaVel.EZConnection;
            DataSet lo_DataSet = new DataSet();
            SqlDataAdapter lo_SqlDataAdapter = new SqlDataAdapter();
            SqlCommand lo_SqlCommand = new SqlCommand();
            try
            {
                lo_SqlCommand.CommandText = "spd_NH_DmrlNH02";
                lo_SqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                lo_SqlCommand.Connection = lo_SqlConnection;
                lo_SqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lo_SqlCommand.Parameters.AddRange(lo_SqlParameterArray);
                lo_SqlDataAdapter.SelectCommand = lo_SqlCommand;
                // This is the same procedure as the overload without parameters, now given the one
                // filter value.
                lo_SqlDataAdapter.Fill(lo_DataSet);
                NorvaVel.CloseConnection(lo_SqlConnection);

                return lo_DataSet;
            }
            catch (Exception ex)
            {
                // As in the other overload, the connection is closed on failure before the
                // exception is wrapped.
                NorvaVel.CloseConnection(lo_SqlConnection);
                throw new System.NotSupportedException("SaveRow error!", ex);
            }
        }

        public Int32 SaveRow(bool pb_NewChecked, DataRow row)
        {
            // The row lookups below happen before the connection is taken, so a missing column
            // throws ArgumentException with nothing to close.
            SqlParameter[] lo_SqlParameterArray = new SqlParameter[11];
            lo_SqlParameterArray[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            lo_SqlParameterArray[1] = new SqlParameter("@pn_Product01id", row["DmrlNH01"]);

            // DMRLNH99 and DMRLNH88 are plain inputs. Only index 1 comes back.
            lo_SqlParameterArray[2] = new SqlParameter("pn_Product03id", row["DMRLNH99"]);
            lo_SqlParameterArray[3] = new SqlParameter("@pn_NH02ID", row["DMRLNH88"]);


            lo_SqlParameterArray[4] = new SqlParameter("@ps_CODE", row["MaDmrlNH"]);
            lo_SqlParameterArray[5] = new SqlParameter("@ps_Name", row["TenDmrlNH"]);
            lo_SqlParameterArray[6] = new SqlParameter("@pm_Description", row["MoTaDmrlNH"]);

            lo_SqlParameterArray[7] = new SqlParameter("@pn_CreatedBy", row["CreatedBy"]);
            lo_SqlParameterArray[8] = new SqlParameter("@pn_UpdatedBy", row["UpdatedBy"]);
            lo_SqlParameterArray[9] = new SqlParameter("@pn_DeStatus", row["DeStatus"]);

            lo_SqlParameterArray[10] = new SqlParameter("@Err", System.Data.SqlDbType.BigInt);
            // Index 1 carries the current DmrlNH01 in and the procedure's value out. BigInt
            // overrides the inferred type, so DBNull goes out as a NULL bigint.
            lo_SqlParameterArray[1].Direction = ParameterDirection.InputOutput;
            lo_SqlParameterArray[1].SqlDbType = SqlDbType.BigInt;
            lo_SqlParameterArray[10].Direction = ParameterDirection.Output;
            // Int replaces the BigInt from the constructor, matching the Int32 cast below.
            lo_SqlParameterArray[10].SqlDbType = System.Data.SqlDbType.Int;


            SqlConnection lo_SqlConnection = NorvaVel.EZConnection;

            SqlCommand lo_SqlCommand = new SqlCommand();
            try
            {
                lo_SqlCommand.CommandText = "spd_NH_SaveDmrlNH02";
                lo_SqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                lo_SqlCommand.Connection = lo_SqlConnection;
                lo_SqlCommand.Parameters.AddRange(lo_SqlParameterArray);
                // A timeout of 0 removes the time limit for the save only; the reads keep
                // LocalCommandTimeout.
                lo_SqlCommand.CommandTimeout = 0;
                lo_SqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(lo_SqlConnection);


                // Output values are set when ExecuteNonQuery returns, so this copy after the close
                // still sees the procedure's key.
                row["DmrlNH01"] = lo_SqlParameterArray[1].Value;

                // A DBNull @Err makes this cast throw, and the catch then closes the connection
                // again and wraps the error.
                return (Int32)lo_SqlParameterArray[10].Value;
            }
            catch (Exception ex)
            {
                // This closes the connection on any failure in the try, including the cast above,
                // before the error goes up.
                NorvaVel.CloseConnection(lo_SqlConnection);
                throw new System.NotSupportedException("SaveRow error!", ex);
            }
        }
	}
}
