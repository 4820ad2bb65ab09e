/*
 * Reads and saves rows of the DM_NX_LK lookup through stored procedures in the Transportation
 * schema. Both GetDataSet overloads call spDMNxLkGetData, either with no parameters or with a code
 * passed as @pc_Code, and fill a new DataSet from the result. SaveRow sends the seventeen values
 * in one DataRow to spDMNxLkSaveRow, writes the key the procedure hands back into that row, and
 * returns the procedure's return code. Each method uses the connection and command timeout from
 * NorvaVel and rethrows a failure inside its try block as a NotSupportedException that wraps the
 * original.
 */
#pragma warning disable 1591
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	/// <summary>
	/// This class is used to iteract with table . DM_NX_LK Table
	/// </summary> 
	public class DmNxDataAccess
	{
		#region Constructors
			
		public DmNxDataAccess() 
		{      
		}

		#endregion
		#region GetDataRow/GetDataSet Methods      
		#region GetDataSet Methods      
		/// <summary>
		/// Calls the procedure with no parameters, and the adapter adds one table to ds for each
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
				cmd.CommandText = "Transportation.spDMNxLkGetData";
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
				throw new NotSupportedException("Unable to get DataSet.",ex);
			}
		}
		#endregion
		#region GetDataSet By Full Key Methods      
		public DataSet GetDataSet(string ps_Code)
		{
			SqlParameter[] objParams = new SqlParameter[1];

			objParams[0] = new SqlParameter("@pc_Code",(object)ps_Code);
				
			SqlConnection conn = NorvaVel.EZConnection;      
			DataSet ds = new DataSet();
			SqlDataAdapter da = new SqlDataAdapter();
			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.CommandText = "Transportation.spDMNxLkGetData";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(objParams);
		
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
			// The parameter list is built outside the try block, so a column missing from row
			// throws from the indexer without being wrapped.
			SqlParameter[] objParams = new SqlParameter[17];

			objParams[0] = new SqlParameter("@pb_NewChecked",(object)pb_NewChecked);
			objParams[1] = new SqlParameter("@pn_NxLkId",row["NxLkId"]);
			objParams[2] = new SqlParameter("@pc_Code",row["Code"]);
			objParams[3] = new SqlParameter("@pc_CBA_One_Way",row["CBA_One_Way"]);
			objParams[4] = new SqlParameter("@pc_CBA_Round_Trip",row["CBA_Round_Trip"]);
			objParams[5] = new SqlParameter("@pc_Company_Name",row["Company_Name"]);
			objParams[6] = new SqlParameter("@pc_Branch_Name",row["Branch_Name"]);
			objParams[7] = new SqlParameter("@pc_BP_Number",row["BP_Number"]);
			objParams[8] = new SqlParameter("@pc_LDestination_Charge",row["LDestination_Charge"]);
			objParams[9] = new SqlParameter("@pc_LDestination_Charge_Currency",row["LDestination_Charge_Currency"]);
			objParams[10] = new SqlParameter("@pc_NVOCC_Tariff",row["NVOCC_Tariff"]);
			objParams[11] = new SqlParameter("@pc_Destination_Handling_Charge",row["Destination_Handling_Charge"]);
			objParams[12] = new SqlParameter("@pc_Other",row["Other"]);
			objParams[13] = new SqlParameter("@pc_InitBy",row["InitBy"]);
			objParams[14] = new SqlParameter("@pc_LastUpdateBy",row["LastUpdateBy"]);
			objParams[15] = new SqlParameter("@pn_RecordVersion",row["RecordVersion"]);
			objParams[16] = new SqlParameter("@pn_ReturnCode",SqlDbType.BigInt);
				
			// The key at index 1 is both sent and returned, so row["NxLkId"] receives whatever
			// value the procedure leaves in it.
			objParams[1].Direction = ParameterDirection.InputOutput;
			objParams[1].SqlDbType = SqlDbType.BigInt;			
			
			// The return code at index 16 is output only; it is declared BigInt above, but setting
			// it to Int here lets the (int) cast below unbox it.
			objParams[16].Direction = ParameterDirection.Output;
			objParams[16].SqlDbType = SqlDbType.Int;						

			SqlConnection conn = NorvaVel.EZConnection;

			SqlCommand cmd = new SqlCommand();
			
			try
			{
				cmd.CommandText = "Transportation.spDMNxLkSaveRow";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(objParams);
				
				cmd.ExecuteNonQuery();

				NorvaVel.CloseConnection(conn);

				// Copying the returned key into the row means a follow-up save of the same row
				// sends that key instead of the one it held before.
				row["NxLkId"] = objParams[1].Value; 

				// A null return code makes this cast throw, and the failure is then reported as
				// "Unable to save row."
				return (int)objParams[16].Value;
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
