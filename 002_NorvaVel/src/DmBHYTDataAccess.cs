/*
 * Wraps spmr_DMBHYT, spmr_DMBHYT_U and spmr_DMBHYT_D on the shared NorvaVel.EZConnection.
 * GetDataTable filters by subsidiary only. Save maps named DataRow columns to parameters, copies
 * the returned key into row["Id"] and returns the status output. Delete is true only when that
 * status is 1. Every method hands the connection back through NorvaVel.CloseConnection on success
 * and rethrows failures as NotSupportedException that wraps the cause.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmBHYTDataAccess
	{
		public DmBHYTDataAccess()
		{
			
		}
		
		public DataTable GetDataTable(string ps_Subsidiary)
		{
			SqlParameter[] arrSqlParams = new SqlParameter[]
			                              	{new SqlParameter(@"@ps_Subsidiary", ps_Subsidiary)};
			SqlConnection connection = NorvaVel.EZConnection;
			DataTable dt = new DataTable();
			SqlDataAdapter adap = new SqlDataAdapter();
			SqlCommand cmd = new SqlCommand();
			try
			{
				cmd.CommandText = "spmr_DMBHYT";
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
		/// Columns such as TAIKHOAN, NGAYLAP and HSD are read while the parameter array is built,
		/// outside the try. A missing column therefore throws unwrapped before the procedure runs.
		/// </summary>
		public int Save(bool pb_NewChecked, DataRow row)
		{
			SqlParameter[] arrSqlParams = new SqlParameter[]
			                              	{
			                              		new SqlParameter("@pb_NewChecked", pb_NewChecked),
			                              		new SqlParameter("@ps_Id", row["Id"]),
			                              		new SqlParameter("@ps_TAIKHOAN", row["TAIKHOAN"]),
			                              		new SqlParameter("@pd_NGAYLAP", row["NGAYLAP"]),
			                              		new SqlParameter("@ps_SO_HIEU", row["SO_HIEU"]),
			                              		new SqlParameter("@ps_MA_BV", row["MA_BV"]),
			                              		new SqlParameter("@ps_TEN_BV", row["TEN_BV"]),
			                              		new SqlParameter("@ps_DIA_CHI", row["DIA_CHI"]),
			                              		new SqlParameter("@pd_NGAY_CAP", row["NGAY_CAP"]),
			                              		new SqlParameter("@pi_Value", null),
			                              		new SqlParameter("@pd_HSD", row["HSD"]),
			                              		new SqlParameter("@ps_GHICHU", row["GHICHU"])
			                              	};
			// Index 1 is @ps_Id, input-output BigInt, so the row's current Id goes in and the
			// procedure's value comes back. Index 9 is @pi_Value, output Int. Adding a parameter
			// before either one shifts these positions and the reads below.
			arrSqlParams[1].Direction = ParameterDirection.InputOutput;
			arrSqlParams[1].SqlDbType = SqlDbType.BigInt;
			arrSqlParams[9].Direction = ParameterDirection.Output;
			arrSqlParams[9].SqlDbType = SqlDbType.Int;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand cmd = new SqlCommand();
			try
			{
				cmd.CommandText = "spmr_DMBHYT_U";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = connection;
				//--
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				//--
				cmd.Parameters.AddRange(arrSqlParams);
				cmd.ExecuteNonQuery();

				NorvaVel.CloseConnection(connection);
				row["Id"] = arrSqlParams[1].Value;
				// A DBNull status makes this cast throw inside the try, so it surfaces as
				// NotSupportedException. The connection has already been closed at that point.
				return (int)arrSqlParams[9].Value;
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
			// Created with the SqlDbType overload as BigInt, then turned into an Int output.
			// Success is signalled only by a returned 1.
			arrSqlParams[1].Direction = ParameterDirection.Output;
			arrSqlParams[1].SqlDbType = SqlDbType.Int;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand cmd = new SqlCommand();
			try
			{
				cmd.CommandText = "spmr_DMBHYT_D";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = connection;
				//--
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				//--
				cmd.Parameters.AddRange(arrSqlParams);
				cmd.ExecuteNonQuery();

				NorvaVel.CloseConnection(connection);
				return ((int)arrSqlParams[1].Value == 1);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Lỗi khi xóa mã BHXH", ex);
			}
		}
	}
}
