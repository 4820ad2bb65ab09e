/*
 * Runs the up_DmFile stored procedures into plain DataTables. GetTable with no arguments calls
 * up_DmFile_Q01G, and the overload passes an order value and a type to up_DmFile_Q02G. SaveRow
 * sends a DataRow's columns to up_DmFile_A01 and returns its @OUT_iID code. Unlike the other
 * wrappers, each catch here also calls NorvaVel.CloseConnection before rethrowing as
 * NotSupportedException.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	/// <summary>
	/// Localized wrapper class for database access related to
	/// the "up_DmFile" stored procedures.
	/// </summary>
	public class DmFileDataAccess
	{
		public DmFileDataAccess()
		{
		}

		public DataTable GetTable()
		{
			SqlConnection mConn = NorvaVel.EZConnection;
			DataTable Rtn = new DataTable();
			SqlDataAdapter Adapter = new SqlDataAdapter();
			SqlCommand Comm = new SqlCommand();

			try
			{
				Comm.CommandText = "up_DmFile_Q01G";
				Comm.CommandType = CommandType.StoredProcedure;
				Comm.Connection = mConn;
				Comm.CommandTimeout = NorvaVel.LocalCommandTimeout;

				Adapter.SelectCommand = Comm;
				// Filling a DataTable rather than a DataSet keeps only the first result set the
				// procedure returns.
				Adapter.Fill(Rtn);

				NorvaVel.CloseConnection(mConn);
				return Rtn;
			}
			catch(Exception err)
			{
				NorvaVel.CloseConnection(mConn);
				throw new NotSupportedException(NorvaVel.ERROR_SYSTEM_MSG, err);
			}
		}

		public DataTable GetTable(object pi_Order, int pi_Type)
		{
			SqlParameter[] mParams = new SqlParameter[]
 			{
				new SqlParameter("@IN_ID", pi_Order), new SqlParameter("@CI_Type", pi_Type)
			};
			
			SqlConnection mConn = NorvaVel.EZConnection;
			DataTable Rtn = new DataTable();
			SqlDataAdapter Adapter = new SqlDataAdapter();
			SqlCommand Comm = new SqlCommand();

			try
			{
				Comm.CommandText = "up_DmFile_Q02G";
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
				NorvaVel.CloseConnection(mConn);
				throw new NotSupportedException(NorvaVel.ERROR_SYSTEM_MSG, err);
			}
		}

		public int SaveRow(DataRow row)
		{
			SqlParameter[] mParams = new SqlParameter[]
 			{
				new SqlParameter("@IN_ID", row[DmFileTable.IN_ID])
				, new SqlParameter("@CS_Code", row[DmFileTable.CS_Code])
				, new SqlParameter("@CS_C_File", row[DmFileTable.CS_C_File])
				, new SqlParameter("@CS_C_File_F", row[DmFileTable.CS_C_File_F])
				, new SqlParameter("@CI_Order", row[DmFileTable.CI_Order])
				, new SqlParameter("@CL_C_File_Me", row[DmFileTable.CL_C_File_Me])
				, new SqlParameter("@CL_C_File", row[DmFileTable.CL_C_File])
				, new SqlParameter("@CB_NhomChinh", row[DmFileTable.CB_NhomChinh])
				, new SqlParameter("@CI_LoaiPhuKauKem", row[DmFileTable.CI_LoaiPhuKauKem])
				, new SqlParameter("@CI_Format", row[DmFileTable.CI_Format])
				, new SqlParameter("@CI_Font", row[DmFileTable.CI_Font]),
				new SqlParameter("@OUT_iID", SqlDbType.BigInt)
			};
			
			mParams[mParams.Length - 1].Direction = ParameterDirection.Output;
			mParams[mParams.Length - 1].SqlDbType = SqlDbType.Int;
			
			SqlConnection mConn = NorvaVel.EZConnection;
			SqlCommand Comm = new SqlCommand();

			try
			{
				Comm.CommandText = "up_DmFile_A01";
				Comm.CommandType = CommandType.StoredProcedure;
				Comm.Connection = mConn;
				Comm.CommandTimeout = NorvaVel.LocalCommandTimeout;

				Comm.Parameters.AddRange(mParams);
				Comm.ExecuteNonQuery();

				NorvaVel.CloseConnection(mConn);
				return (int) mParams[mParams.Length - 1].Value;

			}
			catch(Exception err)
			{
				NorvaVel.CloseConnection(mConn);
				throw new NotSupportedException(NorvaVel.ERROR_SYSTEM_MSG, err);
			}
		}
	}
}
