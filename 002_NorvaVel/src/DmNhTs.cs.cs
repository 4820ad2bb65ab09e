/*
 * Reads and saves rows through spd_NH_DmrlNH03 and spd_NH_SaveDmrlNH03. Two GetDataSet overloads
 * call the same read procedure, one with no parameters and one with a single string. SaveRow turns
 * a DataRow into eleven parameters, runs the save with no timeout and copies the returned key back
 * into that row. The methods share no state besides the connection they take from
 * NorvaVel.EZConnection, which each closes after a successful call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmNhTsDataAccess
	{
		public DmNhTsDataAccess()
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
                lo_SqlCommand.CommandText = "spd_NH_DmrlNH03";
                lo_SqlCommand.CommandType = CommandType.StoredProcedure;
                lo_SqlCommand.Connection = lo_SqlConnection;
                lo_SqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lo_SqlDataAdapter.SelectCommand = lo_SqlCommand;
                // Fill opens a closed connection on its own and adds a table for each result set,
                // named Table, Table1 and so on.
                lo_SqlDataAdapter.Fill(lo_DataSet);
                NorvaVel.CloseConnection(lo_SqlConnection);

                return lo_DataSet;
            }
            catch (Exception ex)
            {
                // Callers get NotSupportedException for every failure, and the SQL error is kept
                // as its InnerException.
                throw new System.NotSupportedException("SaveRow error!", ex);
            }
        }
        public DataSet GetDataSet(string ps_Code)
        {
            SqlParameter[] lo_SqlParameterArray = new SqlParameter[1];
            // ps_Code is sent as a string, so it becomes an nvarchar parameter; a null value
            // throws here, outside the try.
            lo_SqlParameterArray[0] = new SqlParameter("pn_Product02id", ps_Code);

            SqlConnection lo_SqlConnection = NorvaVel.EZConnection;
            DataSet lo_DataSet = new DataSet();
            SqlDataAdapter lo_SqlDataAdapter = new SqlDataAdapter();
            SqlCommand lo_SqlCommand = new SqlCommand();
            try
            {
                lo_SqlCommand.CommandText = "spd_NH_DmrlNH03";
                lo_SqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                lo_SqlCommand.Connection = lo_SqlConnection;
                lo_SqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lo_SqlCommand.Parameters.AddRange(lo_SqlParameterArray);
                lo_SqlDataAdapter.SelectCommand = lo_SqlCommand;
                // The same procedure as the overload with no parameters, now filtered by the one
                // added value.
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
            // The row lookups below run before the try, so a missing column throws
            // ArgumentException rather than the wrapped exception.
            SqlParameter[] lo_SqlParameterArray = new SqlParameter[11];
            lo_SqlParameterArray[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            lo_SqlParameterArray[1] = new SqlParameter("@pn_Product01id", row["DmrlNH01"]);

            // DMRLNH99 and DMRLNH88 go out as plain inputs. Only index 1 is read back later.
            lo_SqlParameterArray[2] = new SqlParameter("pn_Product02id", row["DMRLNH99"]);
            lo_SqlParameterArray[3] = new SqlParameter("@pn_NH02ID", row["DMRLNH88"]);

            lo_SqlParameterArray[4] = new SqlParameter("@ps_CODE", row["MaDmrlNH"]);
            lo_SqlParameterArray[5] = new SqlParameter("@ps_Name", row["TenDmrlNH"]);
            lo_SqlParameterArray[6] = new SqlParameter("@pm_Description", row["MoTaDmrlNH"]);

            lo_SqlParameterArray[7] = new SqlParameter("@pn_CreatedBy", row["CreatedBy"]);
            lo_SqlParameterArray[8] = new SqlParameter("@pn_UpdatedBy", row["UpdatedBy"]);

            lo_SqlParameterArray[9] = new SqlParameter("@pn_DeStatus", row["DeStatus"]);

            lo_SqlParameterArray[10] = new SqlParameter("@Err", System.Data.SqlDbType.BigInt);
            // Index 1 sends the current DmrlNH01 and receives the procedure's value. BigInt
            // overrides the inferred type, so DBNull goes out as a NULL bigint.
            lo_SqlParameterArray[1].Direction = ParameterDirection.InputOutput;
            lo_SqlParameterArray[1].SqlDbType = SqlDbType.BigInt;
            lo_SqlParameterArray[10].Direction = ParameterDirection.Output;
            // Int replaces the constructor's BigInt, so @Err is read as int to match the Int32
            // cast.
            lo_SqlParameterArray[10].SqlDbType = System.Data.SqlDbType.Int;


            SqlConnection lo_SqlConnection = NorvaVel.EZConnection;

            SqlCommand lo_SqlCommand = new SqlCommand();
            try
            {
                lo_SqlCommand.CommandText = "spd_NH_SaveDmrlNH03";
                lo_SqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                lo_SqlCommand.Connection = lo_SqlConnection;
                lo_SqlCommand.Parameters.AddRange(lo_SqlParameterArray);
                // A timeout of 0 means no limit for the save, while both reads use
                // LocalCommandTimeout.
                lo_SqlCommand.CommandTimeout = 0;
                lo_SqlCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(lo_SqlConnection);


                // Output parameters are filled when ExecuteNonQuery returns, so reading them after
                // the close still works. The row now holds whatever DmrlNH01 the procedure left.
                row["DmrlNH01"] = lo_SqlParameterArray[1].Value;

                // If the procedure never sets @Err, Value is DBNull and this cast throws, which
                // the catch wraps.
                return (Int32)lo_SqlParameterArray[10].Value;
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("SaveRow error!", ex);
            }
        }
	}
}
