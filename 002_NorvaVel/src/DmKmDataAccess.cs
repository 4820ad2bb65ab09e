/*
 * Lists the DmKm entries through sp_DmKm and saves one DataRow through sp_DmKmSave on the shared
 * NorvaVel connection. SaveRow sends the row's stt as an InputOutput key, writes the value that
 * comes back into stt, and returns an int status from a separate OUTPUT parameter. Any error
 * reaches the caller as a NotSupportedException wrapping the original.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmKmDataAccess
	{
		public DmKmDataAccess()
		{
		}

		/// <summary>
		/// Each result set from sp_DmKm becomes its own table in the returned DataSet.
		/// </summary>
		public DataSet GetDataSet()			
		{
			
			// Intial Connection Object
			SqlConnection EZConn = NorvaVel.EZConnection;			
			
			DataSet money = new DataSet();

			// Initial Data Apdapter
			SqlDataAdapter EZAdapter = new SqlDataAdapter();
			
			// Declare Command Object
			SqlCommand EZCmd = new SqlCommand();
      
			try
			{			
				// Config Command Objset
				EZCmd.CommandText = "sp_DmKm";
				EZCmd.CommandType = CommandType.StoredProcedure;
				EZCmd.Connection = EZConn;
				EZCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
    
				EZAdapter.SelectCommand = EZCmd;
				EZAdapter.Fill(money);
     
				NorvaVel.CloseConnection (EZConn);

				return money;
			}
			catch (Exception e)
			{			
				throw new System.NotSupportedException("A SQL Error Occurred.",e);
			}
		}

		public int SaveRow( bool pb_NewChecked,DataRow row )
		{			
			// The row columns feed differently named parameters: stt goes as @p_Ten_CpQL and So_CT
			// goes as @p_StockCode. SqlClient binds by name, so the array order is not
			// significant.
			SqlParameter[] myParams = new SqlParameter[ 13 ]; 		
			myParams[0] = new SqlParameter( "@p_NewChecked", pb_NewChecked );
			myParams[1] = new SqlParameter( "@p_Ten_CpQL", row["stt"] );
			myParams[2] = new SqlParameter( "@p_StockCode", row["So_CT"]);			
			myParams[3] = new SqlParameter( "@p_Ma_CpQL", row["Ma_CpQL"] );
			myParams[4] = new SqlParameter( "@p_TypeOfCode", row["TypeOfCode"] );
			myParams[5] = new SqlParameter( "@p_DVCS", row["DVCS"] );
			myParams[6] = new SqlParameter("@p_Username", row["Username"] );		
			myParams[7] = new SqlParameter("@p_LastDate", row["LastDate"] );
			// This is an OUTPUT parameter named @RETURN_VALUE that is retyped to Int below. If
			// sp_DmKmSave leaves it NULL, the final (int) cast throws.
			myParams[8] = new SqlParameter("@RETURN_VALUE", SqlDbType.BigInt); 
			myParams[9] = new SqlParameter("@p_Dien_Giai", row["Dien_Giai"] );
			myParams[10] = new SqlParameter("@p_Tai_Khoan", row["Tai_Khoan"] );
			myParams[11] = new SqlParameter("@p_Ma_Loai1", row["Ma_Loai1"] );
			myParams[12] = new SqlParameter("@p_Ma_Loai2", row["Ma_Loai2"] );
			// @p_Ten_CpQL is the key channel (stt), so it is typed BigInt.
			myParams[1].Direction = ParameterDirection.InputOutput;
			myParams[1].SqlDbType	= SqlDbType.BigInt;
			myParams[8].Direction = ParameterDirection.Output;
			myParams[8].SqlDbType	= SqlDbType.Int;			

			// Intial Connection Object
			SqlConnection EZConn = NorvaVel.EZConnection;			
			
			// Declare Command Object
			SqlCommand EZCmd = new SqlCommand();		
			
			try
			{
				// Config Command 
				EZCmd.CommandText = "sp_DmKmSave";
				EZCmd.CommandType = CommandType.StoredProcedure;
				EZCmd.Connection = EZConn;
				EZCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				EZCmd.Parameters.AddRange( myParams );   
				EZCmd.ExecuteNonQuery();
				NorvaVel.CloseConnection( EZConn );				
				// The key is copied back only when ExecuteNonQuery succeeds, so on an exception
				// stt keeps its earlier value.
				row["stt"] = myParams[1].Value;
				return (int) myParams[8].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("A SQL Error Occurred.",e);
			}
		}		
	}
}
