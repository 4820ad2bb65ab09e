/*
 * Reads and saves rows of the DM_NVON_LK lookup through two stored procedures in the
 * Transportation schema. GetDataSet fills a new DataSet from spDMNvonLkGetData. SaveRow maps the
 * columns of one DataRow onto the parameters of spDMNvonLkSaveRow, copies the key the procedure
 * passes back into that row, and returns the procedure's return code. Both methods take their
 * connection and command timeout from NorvaVel and rethrow a failure inside their try block as a
 * NotSupportedException that keeps the original as its inner exception.
 */
#pragma warning disable 1591
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	/// <summary>
	/// This class is used to iteract with table . DM_NVON_LK Table
	/// </summary> 
	public class DmNvonDataAccess
	{
		#region Constructors
			
		public DmNvonDataAccess() 
		{      
		}

		#endregion
		#region GetDataRow/GetDataSet Methods      
		#region GetDataSet Methods      
			
		/// <summary>
		/// Runs the procedure with no parameters, and the adapter adds one table to ds for each
		/// result set it returns.
		/// </summary>
		public DataSet GetDataSet()
		{
			SqlConnection conn = NorvaVel.EZConnection;      
			DataSet ds = new DataSet();
			SqlDataAdapter da = new SqlDataAdapter();
			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.CommandText = "Transportation.spDMNvonLkGetData";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
		
				da.SelectCommand = cmd;
				da.Fill(ds);

				NorvaVel.CloseConnection(conn);

				return ds;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Unable to get DataSet.", ex);
			}
		}
		#endregion
		#endregion

		#region Save Methods      
		public int SaveRow(bool pb_NewChecked, DataRow row)
		{      
			// The parameters are built before the try block, so a column missing from row makes
			// the indexer throw an exception that is not wrapped.
			SqlParameter[] objParams = new SqlParameter[17];

			objParams[0] = new SqlParameter("@pb_NewChecked",(object)pb_NewChecked);
			objParams[1] = new SqlParameter("@pn_NvonLkId",row["NvonLkId"]);
			objParams[2] = new SqlParameter("@pn_PortLkId",row["PortLkId"]);
			objParams[3] = new SqlParameter("@pc_TownCity",row["TownCity"]);
			objParams[4] = new SqlParameter("@pc_CountryCode",row["CountryCode"]);
			objParams[5] = new SqlParameter("@pc_MilitaryZip",row["MilitaryZip"]);
			objParams[6] = new SqlParameter("@pc_InitBy",row["InitBy"]);
			objParams[7] = new SqlParameter("@pc_LastUpdateBy",row["LastUpdateBy"]);
			objParams[8] = new SqlParameter("@pn_RecordVersion",row["RecordVersion"]);
			objParams[9] = new SqlParameter("@pn_ReturnCode",SqlDbType.BigInt);
			objParams[10] = new SqlParameter("@pc_Ma_LoaiNv",row["Ma_LoaiNv"]);
			objParams[11] = new SqlParameter("@pc_TenLoaiNv",row["TenLoaiNv"]);
			objParams[12] = new SqlParameter("@pc_TenVLoaiNv",row["TenVLoaiNv"]);
			objParams[13] = new SqlParameter("@pc_Stt_Hien_Thi_Dm",row["Stt_Hien_Thi_Dm"]);
			objParams[14] = new SqlParameter("@pc_Ma_Loai1",row["Ma_Loai1"]);
			objParams[15] = new SqlParameter("@pc_Ma_Loai2",row["Ma_Loai2"]);
			objParams[16] = new SqlParameter("@pc_Ma_Loai3",row["Ma_Loai3"]);
				
			// The key is sent in and read back, so whatever value the procedure leaves in it is
			// what gets copied into row["NvonLkId"].
			objParams[1].Direction = ParameterDirection.InputOutput;
			objParams[1].SqlDbType = SqlDbType.BigInt;			
			
			// Setting the type to Int lets the (int) cast below unbox the returned code; a null
			// code makes that cast throw, which is reported as a save failure.
			objParams[9].Direction = ParameterDirection.Output;
			objParams[9].SqlDbType = SqlDbType.Int;						

			SqlConnection conn = NorvaVel.EZConnection;

			SqlCommand cmd = new SqlCommand();
			
			try
			{
				cmd.CommandText = "Transportation.spDMNvonLkSaveRow";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(objParams);
				
				cmd.ExecuteNonQuery();

				NorvaVel.CloseConnection(conn);

				// Writing the returned key into the caller's row keeps it in step with the
				// database, so a later save of the same row sends that key.
				row["NvonLkId"] = objParams[1].Value; 

				return (int)objParams[9].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Unable to save row.",ex);
			}      
		}
		#endregion
	}
}
#pragma warning restore 1591
