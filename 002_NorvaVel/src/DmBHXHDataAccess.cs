/*
 * Wraps three stored procedures, spmr_DMBHXH, spmr_DMBHXH_U and spmr_DMBHXH_D, on the shared
 * NorvaVel.EZConnection. GetDataTable fills a DataTable for a subsidiary and ps_Loai_Ps. Save
 * sends one DataRow's columns, writes the returned key back into the row and returns the
 * procedure's status. Delete reports whether that status is 1. The connection goes back through
 * NorvaVel.CloseConnection after a successful call, and exceptions are rethrown as
 * NotSupportedException with the original as inner exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmBHXHDataAccess
	{
		public DmBHXHDataAccess()
		{
			
		}
		public DataTable GetDataTable(string ps_Subsidiary, string ps_Loai_Ps)
		{
			SqlParameter[] arrSqlParams = new SqlParameter[]
			                              	{
			                              		new SqlParameter("@ps_Subsidiary", ps_Subsidiary), 
												new SqlParameter("@ps_Loai_Ps", ps_Loai_Ps) 
											  };
			SqlConnection connection = NorvaVel.EZConnection;
			DataTable dt = new DataTable();
			SqlDataAdapter adap = new SqlDataAdapter();
			SqlCommand cmd = new SqlCommand();
			try
			{
				cmd.CommandText = "spmr_DMBHXH";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = connection;
				//--
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				//--
				cmd.Parameters.AddRange(arrSqlParams);
				adap.SelectCommand = cmd;
				adap.Fill(dt);

				NorvaVel.CloseConnection(connection);
				return dt;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Lỗi khi đọc bảng BHXH", ex);
			}
		}
		/// <summary>
		/// The row indexer runs while the parameter array is built, outside the try. A missing
		/// column therefore throws an unwrapped exception before any database call.
		/// </summary>
		public int Save(bool pb_NewChecked, DataRow row)
		{
			SqlParameter[] arrSqlParams = new SqlParameter[]
			                              	{
			                              		new SqlParameter("@pb_NewChecked", pb_NewChecked),
			                              		new SqlParameter("@ps_Id", row["Id"]),
			                              		new SqlParameter("@ps_ma_donvi", row["ma_donvi"]),
			                              		new SqlParameter("@ps_table_name", row["table_name"]),
			                              		new SqlParameter("@pd_ngay_hasotailieu_hc", row["ngay_hasotailieu_hc"]),
			                              		new SqlParameter("@ps_ma_hasotailieu_hc", row["ma_hasotailieu_hc"]),
			                              		new SqlParameter("@ps_ma_donvi_hc", row["ma_donvi_hc"]),
			                              		new SqlParameter("@ps_ten_donvi_hc", row["ten_donvi_hc"]),
			                              		new SqlParameter("@pi_Value", null),
			                              		new SqlParameter("@ps_ten_donvi_hc_en", row["ten_donvi_hc_en"]),
			                              		new SqlParameter("@ps_ma_diadanh", row["ma_diadanh"]),
			                              		new SqlParameter("@ps_chu", row["chu"])
			                              	};
			// These fixed indexes must track array positions: index 1 is @ps_Id, sent as the row's
			// current Id and read back as BigInt; index 8 is @pi_Value, output only. Inserting or
			// reordering parameters requires updating these indexes and the reads after the call.
			arrSqlParams[1].Direction = ParameterDirection.InputOutput;
			arrSqlParams[1].SqlDbType = SqlDbType.BigInt;
			arrSqlParams[8].Direction = ParameterDirection.Output;
			arrSqlParams[8].SqlDbType = SqlDbType.Int;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand cmd = new SqlCommand();
			try
			{
				cmd.CommandText = "spmr_DMBHXH_U";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = connection;
				//--
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				//--
				cmd.Parameters.AddRange(arrSqlParams);
				cmd.ExecuteNonQuery();

				NorvaVel.CloseConnection(connection);
				// The row's Id is replaced with whatever the procedure left in @ps_Id. The (int)
				// cast needs @pi_Value to come back as a non-null int; a DBNull makes the cast
				// throw, and the catch rewraps that.
				row["Id"] = arrSqlParams[1].Value;
				return (int)arrSqlParams[8].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Lỗi khi đọc bảng BHXH", ex);
			}
		}
		//
		public bool Delete(object po_KeyCode)
		{
			SqlParameter[] arrSqlParams = new SqlParameter[]
			                              	{
			                              		new SqlParameter("@ps_Id", po_KeyCode),
			                              		new SqlParameter("@pi_Value", SqlDbType.BigInt)
			                              	};
			// @pi_Value is first created through the SqlDbType overload as BigInt, then made
			// output-only and retyped to Int.
			arrSqlParams[1].Direction = ParameterDirection.Output;
			arrSqlParams[1].SqlDbType = SqlDbType.Int;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand cmd = new SqlCommand();
			try
			{
				cmd.CommandText = "spmr_DMBHXH_D";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = connection;
				//--
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				//--
				cmd.Parameters.AddRange(arrSqlParams);
				cmd.ExecuteNonQuery();

				NorvaVel.CloseConnection(connection);
				// Only a returned status of exactly 1 gives true; 0 or any other value gives
				// false.
				return ((int)arrSqlParams[1].Value == 1);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Lỗi khi xóa mã BHXH", ex);
			}
		}
	}
}
