/*
 * Reads and saves rows through the stored procedures spd_NH_DmrlNH05 and spd_NH_SaveDmrlNH05. One
 * GetDataSet overload fills a DataSet from a call with no parameters. The other sends a single
 * string to the same procedure. SaveRow copies ten DataRow columns into parameters, runs the save
 * procedure with no timeout and writes the returned key back into the row. Every method uses the
 * connection from NorvaVel.EZConnection and closes it only after a successful call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmNhDtDataAccess
	{
		public DmNhDtDataAccess()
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
                lo_SqlCommand.CommandText = "spd_NH_DmrlNH05";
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
                // The original exception, for example a SqlException or a timeout, is kept as
                // InnerException.
                throw new System.NotSupportedException("SaveRow error!", ex);
            }
        }
        public DataSet GetDataSet(string ps_Code)
        {
            SqlParameter[] lo_SqlParameterArray = new SqlParameter[1];
            // The string goes out as-is, so its SQL type is inferred as nvarchar; a null ps_Code
            // would fail here, before the try.
            lo_SqlParameterArray[0] = new SqlParameter("pn_Product01id", ps_Code);

            SqlConnection lo_SqlConnection = NorvaVel.EZConnection;
            DataSet lo_DataSet = new DataSet();
            SqlDataAdapter lo_SqlDataAdapter = new SqlDataAdapter();
            SqlCommand lo_SqlCommand = new SqlCommand();
            try
            {
                lo_SqlCommand.CommandText = "spd_NH_DmrlNH05";
                lo_SqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                lo_SqlCommand.Connection = lo_SqlConnection;
                lo_SqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lo_SqlCommand.Parameters.AddRange(lo_SqlParameterArray);
                lo_SqlDataAdapter.SelectCommand = lo_SqlCommand;
                // This is the same procedure as the overload above, with one added parameter.
                lo_SqlDataAdapter.Fill(lo_DataSet);
                NorvaVel.CloseConnection(lo_SqlConnection);

                return lo_DataSet;
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("SaveRow error!", ex);
            }
        }
        public Int32 SaveRow(bool pb_NewChecked, DataRow row)
        {
            // Every row lookup happens before the try, so a missing column throws
            // ArgumentException unwrapped.
            SqlParameter[] lo_SqlParameterArray = new SqlParameter[11];
            lo_SqlParameterArray[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            lo_SqlParameterArray[1] = new SqlParameter("@pn_Product01id", row["DmrlNH01"]);

            // Index 2 carries the row's DMRLNH99 value and index 3 carries DMRLNH88, both as plain
            // inputs.
            lo_SqlParameterArray[2] = new SqlParameter("pn_Product01id", row["DMRLNH99"]);
            lo_SqlParameterArray[3] = new SqlParameter("@pn_NH02ID", row["DMRLNH88"]);
            lo_SqlParameterArray[4] = new SqlParameter("@ps_CODE", row["MaDmrlNH"]);
            lo_SqlParameterArray[5] = new SqlParameter("@ps_Name", row["TenDmrlNH"]);
            lo_SqlParameterArray[6] = new SqlParameter("@pm_Description", row["MoTaDmrlNH"]);

            lo_SqlParameterArray[7] = new SqlParameter("@pn_CreatedBy", row["CreatedBy"]);
            lo_SqlParameterArray[8] = new SqlParameter("@pn_UpdatedBy", row["UpdatedBy"]);
            lo_SqlParameterArray[9] = new SqlParameter("@pn_DeStatus", row["DeStatus"]);

            lo_SqlParameterArray[10] = new SqlParameter("@Err", System.Data.SqlDbType.BigInt);
            // Only index 1 is read back as well as sent. Forcing BigInt overrides the type
            // inferred from the row value.
            lo_SqlParameterArray[1].Direction = ParameterDirection.InputOutput;
            lo_SqlParameterArray[1].SqlDbType = SqlDbType.BigInt;
            lo_SqlParameterArray[10].Direction = ParameterDirection.Output;
            // This replaces the BigInt passed to the constructor, so @Err is read as int to match
            // the cast below.
            lo_SqlParameterArray[10].SqlDbType = System.Data.SqlDbType.Int;


            SqlConnection lo_SqlConnection = NorvaVel.EZConnection;

            SqlCommand lo_SqlCommand = new SqlCommand();
            try
            {
                lo_SqlCommand.CommandText = "spd_NH_SaveDmrlNH05";
                lo_SqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                lo_SqlCommand.Connection = lo_SqlConnection;
                lo_SqlCommand.Parameters.AddRange(lo_SqlParameterArray);
                // A timeout of 0 lets the save run with no time limit, unlike the reads, which use
                // LocalCommandTimeout.
                lo_SqlCommand.CommandTimeout = 0;
                lo_SqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(lo_SqlConnection);


                // Output values are ready as soon as ExecuteNonQuery returns, so copying after the
                // connection is closed still sees the key the procedure set.
                row["DmrlNH01"] = lo_SqlParameterArray[1].Value;

                // A DBNull @Err makes this cast throw, and the throw is wrapped by the catch
                // below.
                return (Int32)lo_SqlParameterArray[10].Value;
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("SaveRow error!", ex);
            }
        }
	}
}
