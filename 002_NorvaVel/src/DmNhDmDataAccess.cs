/*
 * Reads and saves records through two stored procedures, using the connection and command timeout
 * that NorvaVel supplies. GetDataSet fills a new DataSet from SP_GETDMNHDM. SaveRow maps one
 * DataRow's columns onto SP_UPDTDMNHDM parameters, copies the returned key into the row and
 * returns the procedure's Int status output. Any failure inside either try block reaches the
 * caller as a NotSupportedException, with the original error as its InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	/// <summary>
	/// Summary description for DmNhDmDataAccess.
	/// </summary>
	public class DmNhDmDataAccess
	{
		public DmNhDmDataAccess()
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
			cmd.CommandText = "SP_GETDMNHDM";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = sqlCon;
			cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
			sqlApt.SelectCommand = cmd;
			// Fill adds one table for each result set the procedure returns, named Table, Table1
			// and so on, so callers reach the data by those names or by position.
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
		/// Every column read below must exist in row, because a missing one makes the indexer throw
		/// before the try block, and that error reaches the caller unwrapped.
		/// </summary>
		public int SaveRow(bool pb_NewChecked, DataRow row)
		{
			SqlParameter[] sqlParams = new SqlParameter[18]{
															   new SqlParameter("@pb_NewChecked",(object)pb_NewChecked),
															   new SqlParameter("@pl_KeyValue", row["DM_KEY"]),
															   new SqlParameter("@pl_FormID", row["NH_FORM_ID"]),
															   new SqlParameter("@pl_DMType", row["NH_DMTYPE"]),
															   new SqlParameter("@pl_DMRef", row["NH_DM"]),
															   new SqlParameter("@pl_VTMasterID", row["NH_VT_KEY"]),
															   new SqlParameter("@pl_DataSequence", row["seq"]),
															   new SqlParameter("@pl_EntUserID",row["ENTUSERID"]),
															   new SqlParameter("@pl_EntDate",row["ENTDATE"]),
															   new SqlParameter("@pl_ModUserID",row["MODUSERID"]),
															   new SqlParameter("@pl_RetVal",SqlDbType.BigInt),
															   new SqlParameter("@ps_MaNH",row["MaNH"]),
															   new SqlParameter("@ps_TenNH",row["TenNH"]),
															   new SqlParameter("@ps_ENNH",row["ENNH"]),
															   new SqlParameter("@ps_KytuPheptinh",row["KytuPheptinh"]),
															   new SqlParameter("@ps_SBTK",row["SBTK"]),
															   new SqlParameter("@ps_MaLoai1",row["MaLoai1"]),
															   new SqlParameter("@ps_MaLoai2",row["MaLoai2"])
															};
			// Directions are set by array index, so positions 1 and 10 must stay @pl_KeyValue and
			// @pl_RetVal if entries are added or reordered.
			sqlParams[1].Direction = ParameterDirection.InputOutput;
			sqlParams[1].SqlDbType = SqlDbType.BigInt;
			sqlParams[10].Direction = ParameterDirection.Output;
			sqlParams[10].SqlDbType = SqlDbType.Int;

			SqlConnection sqlCon = NorvaVel.EZConnection;
			SqlCommand cmd = new SqlCommand();
			try
			{
				cmd.CommandText = "SP_UPDTDMNHDM";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = sqlCon;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(sqlParams);
				cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(sqlCon);
				// Copies the key value the procedure returned into the row, so later saves of the
				// same row send that key.
				row["DM_KEY"] = sqlParams[1].Value;
				// If the procedure leaves @pl_RetVal unset, Value is DBNull and this cast throws,
				// which the catch wraps like any other failure.
				return (int)sqlParams[10].Value;
			}
			catch(Exception ex)
			{
				throw new NotSupportedException("Unexpected error occured", ex);
			}
		}
	}
}
