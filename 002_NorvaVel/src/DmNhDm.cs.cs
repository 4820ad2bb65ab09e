/*
 * Reads and saves rows through two stored procedures over the connection from
 * NorvaVel.EZConnection. GetDataSet fills a new DataSet from a call with no parameters. SaveRow
 * maps a DataRow's columns onto eleven parameters, runs the save procedure and writes the returned
 * key back into the same row. Each call builds its own command and closes the connection once the
 * call succeeds.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmNhDmDataAccess
	{
		public DmNhDmDataAccess()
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
                lo_SqlCommand.CommandText = "spd_NH_DmrlNH99";
                lo_SqlCommand.CommandType = CommandType.StoredProcedure;
                lo_SqlCommand.Connection = lo_SqlConnection;
                lo_SqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lo_SqlDataAdapter.SelectCommand = lo_SqlCommand;
                // Fill opens the connection itself if it is closed and adds one DataTable per
                // result set, named Table, Table1 and so on.
                lo_SqlDataAdapter.Fill(lo_DataSet);
                NorvaVel.CloseConnection(lo_SqlConnection);

                return lo_DataSet;
            }
            catch (Exception ex)
            {
                // Any failure, including a timeout, is rethrown as NotSupportedException, and the
                // SQL error is kept as its InnerException.
                throw new System.NotSupportedException("SaveRow error!", ex);
            }
        }

        public Int32 SaveRow(bool pb_NewChecked, DataRow row)
        {
            // The column lookups run before the try, so a row missing one of these columns throws
            // ArgumentException directly instead of the wrapped exception.
            SqlParameter[] lo_SqlParameterArray = new SqlParameter[11];
            lo_SqlParameterArray[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            lo_SqlParameterArray[1] = new SqlParameter("@pn_Product01id", row["DmrlNH01"]);
            
            lo_SqlParameterArray[2] = new SqlParameter("@ps_Code", row["MaDmrlNH"]);
            lo_SqlParameterArray[3] = new SqlParameter("@ps_Name", row["TenDmrlNH"]);
            lo_SqlParameterArray[4] = new SqlParameter("@ps_Description", row["MoTaDmrlNH"]);

            lo_SqlParameterArray[5] = new SqlParameter("@ps_User", row["Useracc"]);
            lo_SqlParameterArray[6] = new SqlParameter("@ps_Status", row["Status"]);
            lo_SqlParameterArray[7] = new SqlParameter("@pn_CreatedBy", row["CreatedBy"]);
            lo_SqlParameterArray[8] = new SqlParameter("@pn_UpdatedBy", row["UpdatedBy"]);
            lo_SqlParameterArray[9] = new SqlParameter("@pn_DeStatus", row["DeStatus"]);

            lo_SqlParameterArray[10] = new SqlParameter("@Err", System.Data.SqlDbType.BigInt);
            // Index 1 is sent and read back. Setting BigInt here overrides the type inferred from
            // the row value, so a DBNull in DmrlNH01 goes out as a NULL bigint.
            lo_SqlParameterArray[1].Direction = ParameterDirection.InputOutput;
            lo_SqlParameterArray[1].SqlDbType = SqlDbType.BigInt;
            lo_SqlParameterArray[10].Direction = ParameterDirection.Output;
            // Int replaces the BigInt given to the constructor, which matches the Int32 cast
            // below.
            lo_SqlParameterArray[10].SqlDbType = System.Data.SqlDbType.Int;

            
            SqlConnection lo_SqlConnection = NorvaVel.EZConnection;

            SqlCommand lo_SqlCommand = new SqlCommand();
            try
            {
                lo_SqlCommand.CommandText = "spd_NH_SaveDmrlNH99";
                lo_SqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                lo_SqlCommand.Connection = lo_SqlConnection;
                lo_SqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lo_SqlCommand.Parameters.AddRange(lo_SqlParameterArray);
                // ExecuteNonQuery needs an open connection, so this relies on EZConnection
                // returning one already open.
                lo_SqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(lo_SqlConnection);


                // The value the procedure leaves in the InputOutput parameter replaces the row's
                // DmrlNH01, so the caller sees the key without reading the row again.
                row["DmrlNH01"] = lo_SqlParameterArray[1].Value;

                // If the procedure leaves @Err unset, Value is DBNull and this cast throws, which
                // reaches the caller wrapped like any other failure.
                return (Int32)lo_SqlParameterArray[10].Value;
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("SaveRow error!", ex);
            }
        }
	}
}
