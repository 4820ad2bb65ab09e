/*
 * Runs the up_DmDmSp stored procedures against the connection from NorvaVel.EZConnection. The two
 * GetDataSet overloads call up_DmDmSp_Q01G and return its result sets in a DataSet. SaveRow sends
 * a DataRow's columns to up_DmDmSp_A01 and writes the returned ID back into that row. Copy passes
 * from and to year and code values to up_DmDmSp_A02. Each method builds its parameters first and
 * runs the command inside a try. On success it closes the connection through
 * NorvaVel.CloseConnection; any failure inside the try is rethrown as a NotSupportedException
 * carrying NorvaVel.ERROR_SYSTEM_MSG, with the original as InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	/// <summary>
	/// Localized wrapper class for database access related to
	/// the "up_DmDmSp" stored procedures.
	/// </summary>
	public class DmDmSpDataAccess
	{
		public DmDmSpDataAccess()
		{
		}

		public DataSet GetDataSet(int pi_WorkingYear)
		{
			SqlParameter[] mParams = new SqlParameter[]
 			{
				new SqlParameter("@CS_WorkingYear", pi_WorkingYear)
			};
			
			SqlConnection mConn = NorvaVel.EZConnection;
			DataSet Rtn = new DataSet();
			SqlDataAdapter Adapter = new SqlDataAdapter();
			SqlCommand Comm = new SqlCommand();

			try
			{
				Comm.CommandText = "up_DmDmSp_Q01G";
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

		public DataSet GetDataSet(int pi_WorkingYear, string ps_Code)
		{
			SqlParameter[] mParams = new SqlParameter[]
 			{
				new SqlParameter("@CS_WorkingYear", pi_WorkingYear),
				new SqlParameter("@CS_Code", ps_Code)
			};
			
			SqlConnection mConn = NorvaVel.EZConnection;
			DataSet Rtn = new DataSet();
			SqlDataAdapter Adapter = new SqlDataAdapter();
			SqlCommand Comm = new SqlCommand();

			try
			{
				Comm.CommandText = "up_DmDmSp_Q01G";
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

		/// <summary>
		/// The parameter array is built before the try, so a column missing from row throws its
		/// ArgumentException unwrapped.
		/// </summary>
		public int SaveRow(bool pb_NewChecked, DataRow row)
		{
			SqlParameter[] mParams = new SqlParameter[]
 			{
				new SqlParameter("@CB_NewChecked", pb_NewChecked)

				, new SqlParameter("@IN_ID", row[DmDmSpTable.IN_ID])
				, new SqlParameter("@SSX_YEAR", row["SSX_YEAR"])
				, new SqlParameter("@SL_CO", row["SL_CO"])
				, new SqlParameter("@SL_KHAC", row["SL_KHAC"])
				, new SqlParameter("@MAU_HANG", row["MAU_HANG"])
				, new SqlParameter("@MA_MAU", row["MA_MAU"])
				, new SqlParameter("@TEN_MAU", row["TEN_MAU"])
				, new SqlParameter("@DV_DO", row["DV_DO"])
				, new SqlParameter("@DO_DV_MAU", row["DO_DV_MAU"])
				, new SqlParameter("@SO_LAN_RUA", row["SO_LAN_RUA"])
				, new SqlParameter("@SPOT_RUA", row["SPOT_RUA"])
				, new SqlParameter("@NHIET_DO_RUA", row["NHIET_DO_RUA"])
				, new SqlParameter("@DO_PH", row["DO_PH"])
				, new SqlParameter("@RE_WETTING", row["RE_WETTING"])
				, new SqlParameter("@CDPHANG", row["CDPHANG"])
				, new SqlParameter("@DD_BAM_KIM", row["DD_BAM_KIM"])
				, new SqlParameter("@RE_WETTING1", row["RE_WETTING1"])
				, new SqlParameter("@DD_WICK", row["DD_WICK"])
				, new SqlParameter("@DAM_NUOC", row["DAM_NUOC"])
				, new SqlParameter("@DD_SPOT_NUOC", row["DD_SPOT_NUOC"])
				, new SqlParameter("@TG_DI_SPOT_NUOC", row["TG_DI_SPOT_NUOC"])
				, new SqlParameter("@DD_KHOI_LUONG_DOC", row["DD_KHOI_LUONG_DOC"])
				, new SqlParameter("@DD_CDF_DAJ", row["DD_CDF_DAJ"])
				, new SqlParameter("@DO_CHUAN", row["DO_CHUAN"])
				, new SqlParameter("@DD_CDF", row["DD_CDF"])
				, new SqlParameter("@KL_NGANG", row["KL_NGANG"])
				, new SqlParameter("@MA_LOAI1", row["MA_LOAI1"])
				, new SqlParameter("@MA_LOAI2", row["MA_LOAI2"])
				, new SqlParameter("@MA_LOAI3", row["MA_LOAI3"]),
				new SqlParameter("@OUT_iID", SqlDbType.BigInt)
			};
			
			// Index 1 must stay @IN_ID. As InputOutput it carries the row's ID in and the
			// procedure's ID back out, so inserting a parameter ahead of it would make the code
			// read back the wrong value.
			mParams[1].Direction = ParameterDirection.InputOutput;
			mParams[1].SqlDbType = SqlDbType.BigInt;
			// Retyping the result parameter from BigInt to Int makes its Value a boxed int; a
			// boxed long would fail the (int) unbox below.
			mParams[mParams.Length - 1].Direction = ParameterDirection.Output;
			mParams[mParams.Length - 1].SqlDbType = SqlDbType.Int;
			
			SqlConnection mConn = NorvaVel.EZConnection;
			SqlCommand Comm = new SqlCommand();

			try
			{
				Comm.CommandText = "up_DmDmSp_A01";
				Comm.CommandType = CommandType.StoredProcedure;
				Comm.Connection = mConn;
				Comm.CommandTimeout = NorvaVel.LocalCommandTimeout;

				Comm.Parameters.AddRange(mParams);
				Comm.ExecuteNonQuery();

				NorvaVel.CloseConnection(mConn);

				// This line is reached only after ExecuteNonQuery succeeds, so a failed save
				// leaves the row's ID as it was.
				row[DmDmSpTable.IN_ID] = mParams[1].Value;

				return (int) mParams[mParams.Length - 1].Value;
			}
			catch(Exception err)
			{
				throw new NotSupportedException(NorvaVel.ERROR_SYSTEM_MSG, err);
			}
		}

		/// <summary>
		/// Passes pi_Method and the from and to year and code values to up_DmDmSp_A02. The object
		/// parameters let callers send DBNull.Value. SqlClient matches stored-procedure parameters
		/// by name, so it does not matter that the array order differs from the argument order.
		/// </summary>
		public void Copy(
			int pi_Method, 
			object pi_FromYear, object ps_Ma_Sp_Me1, object ps_Ma_Sp1,
			object pi_ToYear, object ps_Ma_Sp_Me2, object ps_Ma_Sp2
		)
		{
			SqlParameter[] mParams = new SqlParameter[]
 			{
				new SqlParameter("@CI_Method", pi_Method)

				, new SqlParameter("@CI_FromYear", pi_FromYear)
				, new SqlParameter("@CI_ToYear", pi_ToYear)

				, new SqlParameter("@CS_Ma_Sp_Me1", ps_Ma_Sp_Me1)
				, new SqlParameter("@CS_Ma_Sp1", ps_Ma_Sp1)
				, new SqlParameter("@CS_Ma_Sp_Me2", ps_Ma_Sp_Me2)
				, new SqlParameter("@CS_Ma_Sp2", ps_Ma_Sp2)
			};
			
			SqlConnection mConn = NorvaVel.EZConnection;
			SqlCommand Comm = new SqlCommand();

			try
			{
				Comm.CommandText = "up_DmDmSp_A02";
				Comm.CommandType = CommandType.StoredProcedure;
				Comm.Connection = mConn;
				Comm.CommandTimeout = NorvaVel.LocalCommandTimeout;

				Comm.Parameters.AddRange(mParams);
				Comm.ExecuteNonQuery();

				NorvaVel.CloseConnection(mConn);
			}
			catch(Exception err)
			{
				throw new NotSupportedException(NorvaVel.ERROR_SYSTEM_MSG, err);
			}
		}
	}
}
