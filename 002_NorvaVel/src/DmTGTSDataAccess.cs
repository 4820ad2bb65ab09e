/*
 * Loads and saves DmTGTS records through two stored procedures. Each call creates one command on
 * NorvaVel.EZConnection and hands the connection to NorvaVel.CloseConnection after success.
 * Failures are rethrown as NotSupportedException with the cause kept inside.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    public class DmTGTSDataAccess
    {
        public DmTGTSDataAccess()
        {
        }

        /// <summary>
        /// Returns a DataSet rather than a single table, so the adapter puts each result set of
        /// StoreFindDmTGTS in its own table, named Table, Table1 and so on. No filter is sent to
        /// the procedure.
        /// </summary>
        public DataSet GetDataSet()
        {
            var con = NorvaVel.EZConnection;
            var table = new DataSet();
            var da = new SqlDataAdapter();
            var cmd = new SqlCommand
            {
                CommandText = "StoreFindDmTGTS",
                CommandType = CommandType.StoredProcedure,
                Connection = con,
                CommandTimeout = NorvaVel.LocalCommandTimeout
            };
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

        public int SaveRow(bool pb_NewChecked, DataRow row)
        {
            // @ID at index 1 and @RET_VALUE at index 8 are read back by position after execution,
            // so the order of this array matters.
            var sqlParameters = new[]
			                    	{
			                    		new SqlParameter("@NewChecked", pb_NewChecked),
			                    		new SqlParameter("@ID", row["ID"]){Direction = ParameterDirection.InputOutput, SqlDbType = SqlDbType.BigInt},
			                    		new SqlParameter("@Ma_Loai_TS", row["Ma_Loai_TS"]),
			                    		new SqlParameter("@Ten_Loai_TS", row["Ten_Loai_TS"]),
			                    		new SqlParameter("@Ten_Loai_TSE", row["Ten_Loai_TSE"]),
			                    		new SqlParameter("@Thu_Tu", row["Thu_Tu"]),
			                    		new SqlParameter("@Ma_Loai1", row["Ma_Loai1"]),
			                    		new SqlParameter("@Ma_Loai2", row["Ma_Loai2"]),
			                    		new SqlParameter("@RET_VALUE", SqlDbType.BigInt){Direction = ParameterDirection.Output, SqlDbType = SqlDbType.Int}
			                    	};

            var con = NorvaVel.EZConnection;
            var cmd = new SqlCommand
            {
                CommandText = "StoreSaveDmTGTS",
                CommandType = CommandType.StoredProcedure,
                Connection = con,
                CommandTimeout = NorvaVel.LocalCommandTimeout
            };
            cmd.Parameters.AddRange(sqlParameters);
            try
            {
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(con);
                row["ID"] = sqlParameters[1].Value;
                return Convert.ToInt32(sqlParameters[8].Value);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
            }
        }
    }
}
