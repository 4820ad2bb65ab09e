/*
 * Lists the DmMDSD entries through sp_DmMDSD and saves one DataRow through sp_DmMDSDSave, with the
 * connection from NorvaVel.EZConnection and NorvaVel.LocalCommandTimeout. SaveRow sends Stt as an
 * InputOutput key, writes the returned key into the row, and returns the int status from an OUTPUT
 * parameter. Every failure is rethrown as a NotSupportedException carrying the original error.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmMDSDDataAccess
	{
		public DmMDSDDataAccess()
		{
		}
		/// <summary>
		/// Each result set from sp_DmMDSD becomes its own table in the returned DataSet.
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
				EZCmd.CommandText = "sp_DmMDSD";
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
			// Parameters and columns differ in name: Tendmmdsd goes as @p_Ten_Loai and DmMDSD goes
			// as @p_StockCode. Binding is by name, so the slot order does not matter.
			SqlParameter[] myParams = new SqlParameter[ 12 ]; 		
			myParams[0] = new SqlParameter( "@p_NewChecked", pb_NewChecked );
			myParams[1] = new SqlParameter( "@p_Stt", row["Stt"] );
			myParams[2] = new SqlParameter( "@p_Ten_Loai", row["Tendmmdsd"]);			
			myParams[3] = new SqlParameter("@p_StockCode", row["DmMDSD"] );
      myParams[4] = new SqlParameter("@p_Gia_San_Xuat", row["Gia_San_Xuat"]);
      myParams[5] = new SqlParameter("@p_DVCS", row["DVCS"]);
			myParams[6] = new SqlParameter("@p_Username", row["Username"] );		
			myParams[7] = new SqlParameter("@p_LastDate", row["LastDate"] );
			// This is an OUTPUT parameter named @RETURN_VALUE and is given the Int type below.
			// sp_DmMDSDSave must set it, or the (int) cast at the end throws.
			myParams[8] = new SqlParameter("@RETURN_VALUE", SqlDbType.BigInt); 
			myParams[9] = new SqlParameter("@p_ENdmmdsd", row["ENdmmdsd"] );
			myParams[10] = new SqlParameter("@p_MaLoai1", row["MaLoai1"] );
			myParams[11] = new SqlParameter("@p_MaLoai2", row["MaLoai2"] );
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
				EZCmd.CommandText = "sp_DmMDSDSave";
				EZCmd.CommandType = CommandType.StoredProcedure;
				EZCmd.Connection = EZConn;
				EZCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				EZCmd.Parameters.AddRange( myParams );   
				EZCmd.ExecuteNonQuery();
				NorvaVel.CloseConnection( EZConn );				
				// The key column is read as Stt and written as stt, and the case-insensitive
				// lookup maps both names to one column when only one exists. The write happens
				// only after the call succeeds.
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
