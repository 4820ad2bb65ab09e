/*
 * Reads records from SP_GETDMNHDT, either unfiltered or for one code, and saves one DataRow
 * through SP_UPDTDMNHDT. Both readers return a new DataSet filled by a data adapter. SaveRow sends
 * eleven parameters, copies the InputOutput key back into the row and returns the Int status
 * output. Any failure inside a try block is rethrown as a NotSupportedException that holds the
 * original error as its InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	/// <summary>
	/// Summary description for DmNhDtDataAccess.
	/// </summary>
	public class DmNhDtDataAccess
	{
		public DmNhDtDataAccess()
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
			cmd.CommandText = "SP_GETDMNHDT";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = sqlCon;
			cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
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
		/// A null ps_Code leaves the parameter without a value, and ADO.NET does not send that as
		/// SQL NULL. DBNull.Value would be sent as NULL.
		/// </summary>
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
				cmd.CommandText = "SP_GETDMNHDT";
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

		public int SaveRow(bool pb_NewChecked, DataRow row)
		{
			// Cell values pass through unchanged, so a DBNull cell reaches the procedure as SQL
			// NULL. A missing column makes the indexer throw here, outside the try, so that error
			// is not wrapped.
			SqlParameter[] sqlParams = new SqlParameter[11]{
															   new SqlParameter("@pb_NewChecked",(object)pb_NewChecked),
															   new SqlParameter("@pl_KeyValue", row["DM_KEY"]),
															   new SqlParameter("@Ma_Nhom",row["Ma_Nhom"]),
															   new SqlParameter("@Dien_Giai",row["Dien_Giai"]),
															   new SqlParameter("@Dien_Giai_EN",row["Dien_Giai_EN"]),
															   new SqlParameter("@Phan_Loai",row["Phan_Loai"]),
															   new SqlParameter("@Group_Cha",row["Group_Cha"]),
															   new SqlParameter("@Ma_Loai1",row["Ma_Loai1"]),
															   new SqlParameter("@Ma_Loai2",row["Ma_Loai2"]),
															   new SqlParameter("@pl_ModUserID",row["MODUSERID"]),
															   new SqlParameter("@pl_RetVal",SqlDbType.BigInt)
														   };
			// Position 1 is sent and read back as BigInt. Position 10 becomes an Int output,
			// replacing the BigInt type given in its constructor.
			sqlParams[1].Direction = ParameterDirection.InputOutput;
			sqlParams[1].SqlDbType = SqlDbType.BigInt;
			sqlParams[10].Direction = ParameterDirection.Output;
			sqlParams[10].SqlDbType = SqlDbType.Int;

			SqlConnection sqlCon = NorvaVel.EZConnection;
			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.CommandText = "SP_UPDTDMNHDT";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = sqlCon;
				cmd.Parameters.AddRange(sqlParams);
				// A CommandTimeout of 0 means no limit, so the save waits however long the
				// procedure runs, unlike the reads, which use LocalCommandTimeout.
				cmd.CommandTimeout = 0;
				// ExecuteNonQuery needs an open connection, so the one from EZConnection must
				// already be open. A closed one makes this call throw, and the catch wraps that
				// error.
				cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(sqlCon);
				// Writing the output key back means a second SaveRow on the same row sends the key
				// the procedure returned, not the one the row first held.
				row["DM_KEY"] = sqlParams[1].Value;
				return (int)sqlParams[10].Value;
			}
			catch(Exception ex)
			{
				throw new NotSupportedException("Unexpected error occured", ex);
			}
		}
	}
}
