using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Data access for the list of response-time limits.
    /// </summary>
    public class DmTGTSDataAccess
    {
        public DmTGTSDataAccess()
        {
        }

        /// <summary>
        /// Fills a DataSet so that every result set the procedure returns becomes a table.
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

        /// <summary>
        /// Inserts or updates one response-time row, then writes the returned ID back into the row.
        /// Returns RET_VALUE, taken from index 9 of the array.
        /// </summary>
        public int SaveRow(bool pb_NewChecked, DataRow row)
        {
            var sqlParameters = new[]
			                    	{
			                    		new SqlParameter("@NewChecked", pb_NewChecked),
			                    		new SqlParameter("@ID", row["ID"]){Direction = ParameterDirection.InputOutput, SqlDbType = SqlDbType.BigInt},
			                    		new SqlParameter("@tg_baoche", row["tg_baoche"]),
			                    		new SqlParameter("@tg_baodo", row["tg_baodo"]),
			                    		new SqlParameter("@tg_chapnhan", row["tg_chapnhan"]),
			                    		new SqlParameter("@tg_hoanthanh", row["tg_hoanthanh"]),
			                    		new SqlParameter("@ten_gt", row["ten_gt"]),
			                    		new SqlParameter("@ma_tssc", row["ma_tssc"]),
			                    		new SqlParameter("@ngay_ht", row["ngay_ht"]),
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
                return Convert.ToInt32(sqlParameters[9].Value);
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
            }
        }
    }
}
