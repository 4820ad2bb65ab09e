/*
 * Reads records from SP_GETDMNHVT, either unfiltered or for one code, and saves one DataRow
 * through SP_UPDTDMNHVT. The readers fill and return a fresh DataSet. SaveRow maps nineteen
 * parameters from the row, writes the InputOutput key back into DM_KEY and returns the Int output
 * @pl_RetVal. Each catch block calls CloseConnection before rethrowing the error as a
 * NotSupportedException with the original as InnerException, so every method passes the connection
 * to CloseConnection on both the success path and the failure path.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	/// <summary>
	/// Summary description for DmNhVtDataAccess.
	/// </summary>
	public class DmNhVtDataAccess
	{
		public DmNhVtDataAccess()
		{
		}
	
		public DataSet GetDataSet()
		{
			SqlConnection sqlCon = NorvaVel.EZConnection;
			DataSet ds = new DataSet();
			SqlDataAdapter sqlApt = new SqlDataAdapter();
			SqlCommand cmd = new SqlCommand();
			try
			{
			cmd.CommandText = "SP_GETDMNHVT";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = sqlCon;
			cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
			sqlApt.SelectCommand = cmd;
			// Each result set the procedure returns becomes its own table, named Table, Table1 and
			// so on.
			sqlApt.Fill(ds);
			NorvaVel.CloseConnection(sqlCon);
			return (ds);
			}
			catch(Exception ex)
			{
				// Calling CloseConnection here as well as in the try covers the failure path
				// before the wrapped exception leaves the method.
				NorvaVel.CloseConnection(sqlCon);
				throw new NotSupportedException("Unexpected error occured", ex);
			}
		}

		public DataSet GetDataSet(string ps_Code)
		{
			SqlParameter[] sqlParams = new SqlParameter[1]{
															new SqlParameter("@ps_Code",(object)ps_Code)
														  };
			SqlConnection sqlCon = NorvaVel.EZConnection;
			DataSet ds = new DataSet();
			SqlDataAdapter sqlApt = new SqlDataAdapter();
			SqlCommand cmd = new SqlCommand();
			try
			{
				cmd.CommandText = "SP_GETDMNHVT";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = sqlCon;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(sqlParams);
				sqlApt.SelectCommand = cmd;
				sqlApt.Fill(ds);
				NorvaVel.CloseConnection(sqlCon);
				return (ds);
			}
			catch(Exception ex)
			{
				NorvaVel.CloseConnection(sqlCon);
				throw new NotSupportedException("Unexpected error occured", ex);
			}
		}

		public int SaveRow(bool pb_NewChecked, DataRow row)
		{
			// Every column named below must be present in row. A missing one throws from the
			// indexer here, before the try, so that error is neither wrapped nor followed by
			// CloseConnection.
			SqlParameter[] sqlParams = new SqlParameter[19]{
															   new SqlParameter("@pb_NewChecked",(object)pb_NewChecked),
															   new SqlParameter("@pl_KeyValue", row["DM_KEY"]),
															   new SqlParameter("@pl_FormID",row["NH_FORM_ID"]),
															   new SqlParameter("@pl_DMType",row["NH_DMTYPE"]),
															   new SqlParameter("@pl_DMRef",row["NH_DM"]),
															   new SqlParameter("@pl_VTMasterID",row["NH_VT_KEY"]),
															   new SqlParameter("@pl_DataSequence",row["SEQ"]),
															   new SqlParameter("@pl_EntUserID",row["ENTUSERID"]),
															   new SqlParameter("@pl_EntDate",row["ENTDATE"]),
															   new SqlParameter("@pl_ModUserID",row["MODUSERID"]),
															   new SqlParameter("@pl_RetVal",SqlDbType.BigInt),
															   new SqlParameter("@ps_Ma_nh",row["Ma_nh"]),
															   new SqlParameter("@ps_Ten_nh",row["Ten_nh"]),
															   new SqlParameter("@ps_Ten_nh_dtl",row["Ten_nh_dtl"]),
															   new SqlParameter("@ps_Nh_co_ton",row["Nh_co_ton"]),
															   new SqlParameter("@ps_Ma_nh_me",row["Ma_nh_me"]),
															   new SqlParameter("@ps_Ma_loai1",row["Ma_loai1"]),
															   new SqlParameter("@ps_Ma_loai2",row["Ma_loai2"]),
															   new SqlParameter("@ps_Ma_loai3",row["Ma_loai3"])
														   };
			// Positions 1 and 10 must stay @pl_KeyValue and @pl_RetVal. Position 10 is switched to
			// Int, overriding the BigInt passed to its constructor.
			sqlParams[1].Direction = ParameterDirection.InputOutput;
			sqlParams[1].SqlDbType = SqlDbType.BigInt;
			sqlParams[10].Direction = ParameterDirection.Output;
			sqlParams[10].SqlDbType = SqlDbType.Int;

			SqlConnection sqlCon = NorvaVel.EZConnection;
			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.CommandText = "SP_UPDTDMNHVT";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = sqlCon;
				cmd.Parameters.AddRange(sqlParams);
				// A timeout of 0 places no limit on how long ExecuteNonQuery waits for the
				// procedure.
				cmd.CommandTimeout = 0;
				// ExecuteNonQuery needs the connection from EZConnection to be open already.
				// Otherwise it throws, and the catch below closes the connection and wraps the
				// error.
				cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(sqlCon);
				// Storing the returned key in DM_KEY means a later save of the same row sends that
				// key as @pl_KeyValue.
				row["DM_KEY"] = sqlParams[1].Value;
				// If the procedure never assigns @pl_RetVal, Value is DBNull, and the cast throws
				// into the catch below.
				return (int)sqlParams[10].Value;
			}
			catch(Exception ex)
			{
				// Reached after any failure in the try, including the cast above, so
				// CloseConnection runs on this path too.
				NorvaVel.CloseConnection(sqlCon);
				throw new NotSupportedException("Unexpected error occured", ex);
			}
		}
	}
}
