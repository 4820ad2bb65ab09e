/*
 * Reads records from SP_GETDMNHTS, either unfiltered or for one code, and writes one DataRow
 * through SP_UPDTDMNHTS. The readers build a fresh DataSet with a data adapter and return it.
 * SaveRow sends nineteen parameters taken from the row's upper-case columns, stores the
 * InputOutput key back into DM_KEY and returns the Int output @pl_RetVal. Every catch turns the
 * error into a NotSupportedException that holds the original as its InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	/// <summary>
	/// Summary description for DmNhTsDataAccess.
	/// </summary>
	public class DmNhTsDataAccess
	{
		public DmNhTsDataAccess()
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
			cmd.CommandText = "SP_GETDMNHTS";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = sqlCon;
			cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
			sqlApt.SelectCommand = cmd;
			// Fill adds one DataTable for each result set, named Table, Table1 and so on, to the
			// empty DataSet created above.
			sqlApt.Fill(ds);
			NorvaVel.CloseConnection(sqlCon);
			return (ds);
			}
			catch(Exception ex)
			{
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
				cmd.CommandText = "SP_GETDMNHTS";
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
				throw new NotSupportedException("Unexpected error occured", ex);
			}
		}

		/// <summary>
		/// row must hold every column listed below, from DM_KEY and the NH_ and audit columns
		/// through MA_NH to MA_LOAI2. A missing one throws from the indexer before the try, so that
		/// error is not wrapped.
		/// </summary>
		public int SaveRow(bool pb_NewChecked, DataRow row)
		{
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
															   new SqlParameter("@ps_MA_NH",row["MA_NH"]),
															   new SqlParameter("@ps_TEN_NH",row["TEN_NH"]),
															   new SqlParameter("@ps_TEN_NH2",row["TEN_NH2"]),
															   new SqlParameter("@ps_LOAI_NH",row["LOAI_NH"]),
															   new SqlParameter("@ps_TK_NH",row["TK_NH"]),
															   new SqlParameter("@ps_TEN_NH_LIENTAC",row["TEN_NH_LIENTAC"]),
															   new SqlParameter("@ps_MA_LOAI1",row["MA_LOAI1"]),
															   new SqlParameter("@ps_MA_LOAI2",row["MA_LOAI2"])
														   };
			sqlParams[1].Direction = ParameterDirection.InputOutput;
			sqlParams[1].SqlDbType = SqlDbType.BigInt;
			sqlParams[10].Direction = ParameterDirection.Output;
			sqlParams[10].SqlDbType = SqlDbType.Int;

			SqlConnection sqlCon = NorvaVel.EZConnection;
			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.CommandText = "SP_UPDTDMNHTS";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = sqlCon;
				cmd.Parameters.AddRange(sqlParams);
				// Zero removes the time limit for this save only; both reads keep
				// LocalCommandTimeout.
				cmd.CommandTimeout = 0;
				cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(sqlCon);
				// DM_KEY receives whatever the procedure left in @pl_KeyValue, so a later save of
				// this row sends that key.
				row["DM_KEY"] = sqlParams[1].Value;
				// A DBNull in @pl_RetVal makes this unboxing cast throw. That error arrives
				// wrapped in the NotSupportedException below.
				return (int)sqlParams[10].Value;
			}
			catch(Exception ex)
			{
				throw new NotSupportedException("Unexpected error occured", ex);
			}
		}
	}
}
