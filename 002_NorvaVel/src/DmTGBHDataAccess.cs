/*
 * Reads, saves and deletes DmTGBH records through three stored procedures. Each method builds its
 * own SqlCommand on the connection from NorvaVel.EZConnection, using the shared
 * NorvaVel.LocalCommandTimeout, and runs it. After a successful call it hands the connection to
 * NorvaVel.CloseConnection. Any failure is wrapped in a NotSupportedException that keeps the
 * original as its inner exception. Save copies the key the procedure assigns back into the
 * caller's row, so no reload is needed to see the stored ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    public class DmTGBHDataAccess
    {
        public DmTGBHDataAccess()
        {
        }

        /// <summary>
        /// Returns the rows StoreFindDmTGBH yields for the given subsidiary code, filled into a new
        /// DataTable whose columns come from the result set.
        /// </summary>
        public DataTable GetDataTable(string ps_Subsidiary)
        {
            var sqlParameters = new[] { new SqlParameter("@Ma_dvcs", ps_Subsidiary) };

            var con = NorvaVel.EZConnection;
            var table = new DataTable();
            var da = new SqlDataAdapter();
            var cmd = new SqlCommand
            {
                CommandText = "StoreFindDmTGBH",
                CommandType = CommandType.StoredProcedure,
                Connection = con,
                CommandTimeout = NorvaVel.LocalCommandTimeout
            };
            cmd.Parameters.AddRange(sqlParameters);
            da.SelectCommand = cmd;
            try
            {
                da.Fill(table);
                NorvaVel.CloseConnection(con);
                return table;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
            }
        }

        public int Save(bool pb_NewChecked, DataRow row)
        {
            // Output values are read back by position, so @ID must stay at index 1 and @RET_VALUE
            // at index 12. Inserting a parameter ahead of them shifts both reads.
            var sqlParameters = new[]
			                    	{
			                    		new SqlParameter("@NewChecked", pb_NewChecked),
			                    		new SqlParameter("@ID", row["ID"]){Direction = ParameterDirection.InputOutput, SqlDbType = SqlDbType.BigInt},
			                    		new SqlParameter("@BranchID", row["BranchID"]),
			                    		new SqlParameter("@Rate", row["Rate"]),
			                    		new SqlParameter("@Date", row["Date"]),
			                    		new SqlParameter("@nCode", row["nCode"]),
			                    		new SqlParameter("@Name", row["Name"]),
			                    		new SqlParameter("@Amount", row["Amount"]),
			                    		new SqlParameter("@HourS", row["HourS"]),
			                    		new SqlParameter("@MinuteS", row["MinuteS"]),
			                    		new SqlParameter("@HourE", row["HourE"]),
			                    		new SqlParameter("@MinuteE", row["MinuteE"]),
			                    		new SqlParameter("@RET_VALUE", null) {Direction = ParameterDirection.Output, SqlDbType = SqlDbType.Int},
			                    		new SqlParameter("@mComments", row["mComments"])
			                    	};

            var con = NorvaVel.EZConnection;
            var cmd = new SqlCommand
            {
                CommandText = "StoreSaveDmTGBH",
                CommandType = CommandType.StoredProcedure,
                Connection = con,
                CommandTimeout = NorvaVel.LocalCommandTimeout
            };
            cmd.Parameters.AddRange(sqlParameters);
            try
            {
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(con);
                // The value left in the InputOutput @ID parameter is copied into the caller's row,
                // so a newly inserted row ends up holding its stored key.
                row["ID"] = sqlParameters[1].Value;
                return Convert.ToInt32(sqlParameters[12].Value);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
            }
        }

        public bool Delete(object po_KeyCode)
        {
            // The initializer's SqlDbType.Int replaces the BigInt passed to the constructor, so
            // the output is cast as an int below.
            var sqlParameters = new[] { new SqlParameter("@ID", po_KeyCode), 
			                            new SqlParameter("@RET_VALUE", SqlDbType.BigInt){Direction = ParameterDirection.Output, SqlDbType = SqlDbType.Int}};

            var con = NorvaVel.EZConnection;
            var cmd = new SqlCommand
            {
                CommandText = "StoreDeleteDmTGBH",
                CommandType = CommandType.StoredProcedure,
                Connection = con,
                CommandTimeout = NorvaVel.LocalCommandTimeout
            };
            cmd.Parameters.AddRange(sqlParameters);
            try
            {
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(con);
                return ((int)(sqlParameters[1].Value) == 1);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
            }
        }
    }
}
