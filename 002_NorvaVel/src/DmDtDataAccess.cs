/*
 * Runs the up_DmDt stored procedures. Three lookup methods call the same up_DmDt_Q01G with no
 * parameter, with @CS_Code, or with @CS_Code1, and return its result sets in a DataSet. SaveRow
 * maps a DataRow's columns, including the update user, computer and time, onto up_DmDt_A01
 * parameters. The connection, timeout and error message all come from the NorvaVel class. Each
 * call builds its own command and closes the connection through NorvaVel.CloseConnection on
 * success. Failures inside the try are rethrown as NotSupportedException, with the original as
 * InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	/// <summary>
	/// Localized wrapper class for database access related to
	/// the "up_DmDt" stored procedures.
	/// </summary>
	public class DmDtDataAccess
	{
		public DmDtDataAccess()
		{
		}

		/// <summary>
		/// Passes no parameters, so every argument of up_DmDt_Q01G takes its default. The other two
		/// lookups rely on that as well, since each sets just one parameter.
		/// </summary>
		public DataSet GetDataSet()
		{
			SqlConnection mConn = NorvaVel.EZConnection;
			DataSet Rtn = new DataSet();
			SqlDataAdapter Adapter = new SqlDataAdapter();
			SqlCommand Comm = new SqlCommand();

			try
			{
				Comm.CommandText = "up_DmDt_Q01G";
				Comm.CommandType = CommandType.StoredProcedure;
				Comm.Connection = mConn;
				Comm.CommandTimeout = NorvaVel.LocalCommandTimeout;

				Adapter.SelectCommand = Comm;
				Adapter.Fill(Rtn);

				NorvaVel.CloseConnection(mConn);
				return Rtn;
			}
			catch(Exception err)
			{
				throw new NotSupportedException(NorvaVel.ERROR_SYSTEM_MSG, err);
			}
		}

		public DataSet GetDataSet(string ps_Code)
		{
			SqlParameter[] mParams = new SqlParameter[]
 			{
				new SqlParameter("@CS_Code", ps_Code)
			};
			
			SqlConnection mConn = NorvaVel.EZConnection;
			DataSet Rtn = new DataSet();
			SqlDataAdapter Adapter = new SqlDataAdapter();
			SqlCommand Comm = new SqlCommand();

			try
			{
				Comm.CommandText = "up_DmDt_Q01G";
				Comm.CommandType = CommandType.StoredProcedure;
				Comm.Connection = mConn;
				Comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
			
				Comm.Parameters.AddRange(mParams);
				Adapter.SelectCommand = Comm;
				Adapter.Fill(Rtn);

				NorvaVel.CloseConnection(mConn);
				return Rtn;
			}
			catch(Exception err)
			{
				throw new NotSupportedException(NorvaVel.ERROR_SYSTEM_MSG, err);
			}
		}

		public DataSet GetDataSetByParent(string ps_ParentCode)
		{
			SqlParameter[] mParams = new SqlParameter[]
 			{
				new SqlParameter("@CS_Code1", ps_ParentCode)
			};
			
			SqlConnection mConn = NorvaVel.EZConnection;
			DataSet Rtn = new DataSet();
			SqlDataAdapter Adapter = new SqlDataAdapter();
			SqlCommand Comm = new SqlCommand();

			try
			{
				Comm.CommandText = "up_DmDt_Q01G";
				Comm.CommandType = CommandType.StoredProcedure;
				Comm.Connection = mConn;
				Comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
			
				Comm.Parameters.AddRange(mParams);
				Adapter.SelectCommand = Comm;
				Adapter.Fill(Rtn);

				NorvaVel.CloseConnection(mConn);
				return Rtn;
			}
			catch(Exception err)
			{
				throw new NotSupportedException(NorvaVel.ERROR_SYSTEM_MSG, err);
			}
		}

		public int SaveRow(bool pb_NewChecked, DataRow row)
		{
			SqlParameter[] mParams = new SqlParameter[]
 			{
				new SqlParameter("@CB_NewChecked", pb_NewChecked)
				
				, new SqlParameter("@IN_ID", row[DmDtTable.IN_ID])
				, new SqlParameter("@CS_Code", row["ma_dt"])
				, new SqlParameter("@ten_dt", row["ten_dt"])
				, new SqlParameter("@thanh_ten_dt", row["thanh_ten_dt"])
				, new SqlParameter("@giao_ma", row["giao_ma"])
				, new SqlParameter("@thanh_ma", row["thanh_ma"])
				, new SqlParameter("@thanh_dien_thoai", row["thanh_dien_thoai"])
				, new SqlParameter("@giao_dien_thoai", row["giao_dien_thoai"])
				, new SqlParameter("@giao_dia_chi", row["giao_dia_chi"])
				, new SqlParameter("@dia_chi", row["dia_chi"])
				, new SqlParameter("@fax", row["fax"])
				, new SqlParameter("@email", row["email"])
				, new SqlParameter("@han_muc_no", row["han_muc_no"])
				, new SqlParameter("@thanh_dia_chi", row["thanh_dia_chi"])
				, new SqlParameter("@giao_nguoi", row["giao_nguoi"])
				, new SqlParameter("@giao_id", row["giao_id"])
				, new SqlParameter("@ma_so_thue", row["ma_so_thue"])
				, new SqlParameter("@loai", row["loai"])
				, new SqlParameter("@dien_thoai", row["dien_thoai"])
				, new SqlParameter("@gia_han_thanh_toan", row["gia_han_thanh_toan"])
				, new SqlParameter("@chiet_khau", row["chiet_khau"])
				, new SqlParameter("@CS_Code1", row["khu_vuc"])
				, new SqlParameter("@ma_loai1", row["ma_loai1"])
				, new SqlParameter("@ma_loai2", row["ma_loai2"])
				, new SqlParameter("@ma_loai3", row["ma_loai3"])
	
				, new SqlParameter("@CS_UpdateUser", row[DmDtTable.UpdateUser])
				, new SqlParameter("@CS_UpdateComputer", row[DmDtTable.UpdateComputer])
				, new SqlParameter("@CDT_UpdateDate", row[DmDtTable.AddTime]),
				new SqlParameter("@OUT_iID", SqlDbType.BigInt)
			};
			
			// @IN_ID at index 1 is InputOutput, so the ID the procedure settles on is written back
			// into row below. @OUT_iID is retyped to Int so that the (int) cast on its boxed Value
			// succeeds.
			mParams[1].Direction = ParameterDirection.InputOutput;
			mParams[1].SqlDbType = SqlDbType.BigInt;
			mParams[mParams.Length - 1].Direction = ParameterDirection.Output;
			mParams[mParams.Length - 1].SqlDbType = SqlDbType.Int;
			
			SqlConnection mConn = NorvaVel.EZConnection;
			SqlCommand Comm = new SqlCommand();

			try
			{
				Comm.CommandText = "up_DmDt_A01";
				Comm.CommandType = CommandType.StoredProcedure;
				Comm.Connection = mConn;
				Comm.CommandTimeout = NorvaVel.LocalCommandTimeout;

				Comm.Parameters.AddRange(mParams);
				Comm.ExecuteNonQuery();

				NorvaVel.CloseConnection(mConn);

				// This line is reached only after ExecuteNonQuery succeeds, so on failure the row
				// keeps its old ID.
				row[DmDtTable.IN_ID] = mParams[1].Value;

				return (int) mParams[mParams.Length - 1].Value;
			}
			catch(Exception err)
			{
				throw new NotSupportedException(NorvaVel.ERROR_SYSTEM_MSG, err);
			}
		}
 	}
}
