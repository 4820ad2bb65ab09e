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
				// Every failure, including SQL errors and timeouts, reaches callers as
				// NotSupportedException with the shared system message. The cause is kept as
				// InnerException.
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

		public int SaveRow(bool pb_NewChecked, DataRow row)
		{
			SqlParameter[] mParams = new SqlParameter[]
 			{
				new SqlParameter("@CB_NewChecked", pb_NewChecked)

				, new SqlParameter("@IN_ID", row[DmDmSpTable.IN_ID])
				, new SqlParameter("@CS_WorkingYear", row[DmDmSpTable.CS_WorkingYear])
				, new SqlParameter("@CS_Ma_F_Me", row[DmDmSpTable.CS_Ma_F_Me])
				, new SqlParameter("@CS_Ten_F_Vn", row[DmDmSpTable.CS_Ten_F_Vn])
				, new SqlParameter("@CS_Code", row[DmDmSpTable.CS_Code])
				, new SqlParameter("@CS_Ma_F", row[DmDmSpTable.CS_Ma_F])
				, new SqlParameter("@CB_Sp_Ngoai_Kh", row[DmDmSpTable.CB_Sp_Ngoai_Kh])
				, new SqlParameter("@CS_Ma_Kich_Co_Me", row[DmDmSpTable.CS_Ma_Kich_Co	])
				, new SqlParameter("@CS_Ma_Sp_Me", row[DmDmSpTable.CS_Ma_Sp_Me])
				, new SqlParameter("@CS_Ma_Sp", row[DmDmSpTable.CS_Ma_Sp])
				, new SqlParameter("@CS_Ma_Hd", row[DmDmSpTable.CS_Ma_Hd])
				, new SqlParameter("@CB_Sp_Hang_Phu", row[DmDmSpTable.CB_Sp_Hang_Phu])
				, new SqlParameter("@CS_Ma_Tt_Me", row[DmDmSpTable.CS_Ma_Tt_Me])
				, new SqlParameter("@CS_Ma_Tt", row[DmDmSpTable.CS_Ma_Tt])
				, new SqlParameter("@CS_Ma_Nh_Me", row[DmDmSpTable.CS_Ma_Nh_Me])
				, new SqlParameter("@CS_Ma_Nh", row[DmDmSpTable.CS_Ma_Nh])
				, new SqlParameter("@CS_Ma_Loai_Me", row[DmDmSpTable.CS_Ma_Loai_Me])
				, new SqlParameter("@CS_Ma_Loai", row[DmDmSpTable.CS_Ma_Loai])
				, new SqlParameter("@CS_Ma_Dong_Me", row[DmDmSpTable.CS_Ma_Dong_Me])
				, new SqlParameter("@CS_Ma_Dong", row[DmDmSpTable.CS_Ma_Dong])
				, new SqlParameter("@CS_Ma_Nhom_Me", row[DmDmSpTable.CS_Ma_Nhom_Me])
				, new SqlParameter("@CS_Ma_Nhom", row[DmDmSpTable.CS_Ma_Nhom])
				, new SqlParameter("@CS_Ma_Sp_Chinh_Me", row[DmDmSpTable.CS_Ma_Sp_Chinh_Me])
				, new SqlParameter("@CS_Ma_Sp_Chinh", row[DmDmSpTable.CS_Ma_Sp_Chinh])
	
				, new SqlParameter("@CS_UpdateUser", row[DmDmSpTable.UpdateUser])
				, new SqlParameter("@CS_UpdateComputer", row[DmDmSpTable.UpdateComputer])
				, new SqlParameter("@CDT_UpdateDate", row[DmDmSpTable.AddTime]),
				new SqlParameter("@OUT_iID", SqlDbType.BigInt)
			};
			
			// These indexes assume @IN_ID stays second and @OUT_iID stays last. Reordering the
			// array breaks the direction settings, the write-back and the result read.
			mParams[1].Direction = ParameterDirection.InputOutput;
			mParams[1].SqlDbType = SqlDbType.BigInt;
			// The type is switched from BigInt to Int so the output comes back as Int32. The
			// unboxing cast below would throw on an Int64.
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

				// Copies the id left in @IN_ID back into the row, so a new row carries its
				// database id. The value arrives as Int64 because of the BigInt type.
				row[DmDmSpTable.IN_ID] = mParams[1].Value;

				// If the procedure leaves @OUT_iID NULL, this cast throws and surfaces as
				// NotSupportedException.
				return (int) mParams[mParams.Length - 1].Value;
			}
			catch(Exception err)
			{
				throw new NotSupportedException(NorvaVel.ERROR_SYSTEM_MSG, err);
			}
		}

		/// <summary>
		/// Copies entries between years through up_DmDmSp_A02. Arguments are objects so
		/// DBNull.Value can send SQL NULL. A C# null leaves that parameter unsent.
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
