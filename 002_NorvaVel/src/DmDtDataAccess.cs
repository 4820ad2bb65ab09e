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
				// Failures reach callers as NotSupportedException with the shared message. The
				// cause is the InnerException.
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
				, new SqlParameter("@CS_Code", row[DmDtTable.CS_Code])
				, new SqlParameter("@CS_Ma_Me", row[DmDtTable.CS_Ma_Me])
				, new SqlParameter("@CS_Ma", row[DmDtTable.CS_Ma])
				, new SqlParameter("@CO_Text1_Vn", row[DmDtTable.CO_Text1_Vn])
				, new SqlParameter("@CO_Text1_Me", row[DmDtTable.CO_Text1_Me])
				, new SqlParameter("@CO_Text1", row[DmDtTable.CO_Text1])
				, new SqlParameter("@CO_Text2_Vn", row[DmDtTable.CO_Text2_Vn])
				, new SqlParameter("@CO_Text2_Me", row[DmDtTable.CO_Text2_Me])
				, new SqlParameter("@CO_Text2", row[DmDtTable.CO_Text2])
				, new SqlParameter("@CO_Text3", row[DmDtTable.CO_Text3])
				, new SqlParameter("@CO_Memo", row[DmDtTable.CO_Memo])
				, new SqlParameter("@CD_Date01", row[DmDtTable.CD_Date01])
				, new SqlParameter("@CD_Date02", row[DmDtTable.CD_Date02])
				, new SqlParameter("@CD_Date03", row[DmDtTable.CD_Date03])
				, new SqlParameter("@CD_Date04", row[DmDtTable.CD_Date04])
				, new SqlParameter("@CB_YesNo01", row[DmDtTable.CB_YesNo01])
				, new SqlParameter("@CB_YesNo02", row[DmDtTable.CB_YesNo02])
				, new SqlParameter("@CB_YesNo03", row[DmDtTable.CB_YesNo03])
				, new SqlParameter("@CB_YesNo04", row[DmDtTable.CB_YesNo04])
				, new SqlParameter("@CS_Code1", row[DmDtTable.CO_Code1])
				, new SqlParameter("@CO_Code2", row[DmDtTable.CO_Code2])
				, new SqlParameter("@CO_Code3", row[DmDtTable.CO_Code3])
				, new SqlParameter("@CO_Code4", row[DmDtTable.CO_Code4])
				, new SqlParameter("@CN_Number1", row[DmDtTable.CN_Number1])
				, new SqlParameter("@CN_Number2", row[DmDtTable.CN_Number2])
				, new SqlParameter("@CN_Number3", row[DmDtTable.CN_Number3])
				, new SqlParameter("@CN_Number4", row[DmDtTable.CN_Number4])
	
				, new SqlParameter("@CS_UpdateUser", row[DmDtTable.UpdateUser])
				, new SqlParameter("@CS_UpdateComputer", row[DmDtTable.UpdateComputer])
				, new SqlParameter("@CDT_UpdateDate", row[DmDtTable.AddTime]),
				new SqlParameter("@OUT_iID", SqlDbType.BigInt)
			};
			
			// Index 1 must remain @IN_ID and the last slot must remain @OUT_iID. Other parameters
			// bind by name, so their order is free.
			mParams[1].Direction = ParameterDirection.InputOutput;
			mParams[1].SqlDbType = SqlDbType.BigInt;
			mParams[mParams.Length - 1].Direction = ParameterDirection.Output;
			// Int replaces the BigInt given at construction, so the value unboxes as Int32 below.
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

				// Writes the id returned through @IN_ID back into the row, so a new row carries
				// its database id. The value is Int64.
				row[DmDtTable.IN_ID] = mParams[1].Value;

				// A NULL @OUT_iID makes this cast throw, and the error is reported as
				// NotSupportedException.
				return (int) mParams[mParams.Length - 1].Value;
			}
			catch(Exception err)
			{
				throw new NotSupportedException(NorvaVel.ERROR_SYSTEM_MSG, err);
			}
		}
 	}
}
