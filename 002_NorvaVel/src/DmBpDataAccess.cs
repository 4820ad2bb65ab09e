/*
 * Wraps spmr_DMBP and spmr_DMBP_U on the shared NorvaVel.EZConnection. GetDataSet sends no
 * parameters and fills a DataSet, where each result set the procedure returns becomes its own
 * table. SaveRow sends one DataRow, copies the key the procedure returns into row["Id"] and
 * returns its Int status. Failures are rethrown as NotSupportedException around the original
 * exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmBpDataAccess
	{
		public DmBpDataAccess()
		{
			
		}
		public DataSet GetDataSet()
		{
			SqlConnection connection = NorvaVel.EZConnection;
			DataSet ds = new DataSet();
			SqlDataAdapter adap = new SqlDataAdapter();
			SqlCommand cmd = new SqlCommand();
			try
			{
				cmd.CommandText = "spmr_DMBP";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = connection;
				//--
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				//--
				adap.SelectCommand = cmd;
				adap.Fill(ds);

				NorvaVel.CloseConnection(connection);
				return ds;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Lỗi khi đọc bảng BHXH", ex);
			}
		}
		public int SaveRow(bool pb_NewChecked, DataRow row)
		{
			SqlParameter[] arrSqlParams = new SqlParameter[]
			                              	{
			                              		new SqlParameter("@pb_NewChecked", pb_NewChecked),
			                              		new SqlParameter("@ps_Id", row["Id"]),
			                              		new SqlParameter("@ps_Ma_So", row["Ma_Bp"]),
			                              		new SqlParameter("@ps_Status", row["Status"]),
			                              		new SqlParameter("@ps_DienThoai", row["DienThoai"]),
			                              		new SqlParameter("@ps_DiaChi", row["Dia_Chi"]),
			                              		new SqlParameter("@ps_Ten_Bp", row["Ten_bp"]),
			                              		new SqlParameter("@ps_Ma_Loai1", row["Ma_Loai1"]),
			                              		new SqlParameter("@ps_Ma_Loai2", row["Ma_Loai2"]),
			                              		new SqlParameter("@ps_Ma_Loai3", row["Ma_Loai3"]),
			                              		new SqlParameter("@pi_Value", SqlDbType.BigInt),
			                              		new SqlParameter("@ps_Ma_So_Thue", row["Ma_So_Thue"]),
			                              		new SqlParameter("@ps_Nha_Cung_Cap", row["Nha_Cung_Cap"]),
			                              		new SqlParameter("@ps_SO_TAI_KHOAN", row["SO_TAI_KHOAN"])
			                              	};
			// Index 1 (@ps_Id) is input-output BigInt and index 10 (@pi_Value) is an Int output.
			// @pi_Value was built through the SqlDbType overload and is retyped here. Reordering
			// the array requires updating these indexes and the reads after execution.
			arrSqlParams[1].Direction = ParameterDirection.InputOutput;
			arrSqlParams[1].SqlDbType = SqlDbType.BigInt;
			arrSqlParams[10].Direction = ParameterDirection.Output;
			arrSqlParams[10].SqlDbType = SqlDbType.Int;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand cmd = new SqlCommand();
			try
			{
				cmd.CommandText = "spmr_DMBP_U";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = connection;
				//--
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				//--
				cmd.Parameters.AddRange(arrSqlParams);
				cmd.ExecuteNonQuery();

				NorvaVel.CloseConnection(connection);
				row["Id"] = arrSqlParams[1].Value;
				// The (int) cast assumes the procedure sets @pi_Value. A DBNull makes it throw,
				// and the catch rewraps that as NotSupportedException.
				return (int)arrSqlParams[10].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Lỗi khi đọc bảng BHXH", ex);
			}
		}
	}
}
