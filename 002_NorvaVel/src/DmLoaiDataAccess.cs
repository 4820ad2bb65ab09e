/*
 * Loads the DmLoai list filtered by a type code through sp_DmLoai and saves one row through
 * sp_DmLoaiSave, on the shared NorvaVel connection. SaveRow sends Stt as an InputOutput key,
 * stores the returned value in the row, and returns the procedure's int status. Errors come back
 * as a NotSupportedException wrapping the original.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmLoaiDataAccess
	{
		public DmLoaiDataAccess()
		{
		}
		public DataSet GetDataSet(Object m_TypeOfCode)
		{
			SqlParameter[] myParams = new SqlParameter[ 1 ]; 		
			myParams[0] = new SqlParameter( "@p_Ma_Loai_VT", m_TypeOfCode );
			
			SqlConnection EZConn = NorvaVel.EZConnection;			
			
			DataSet money = new DataSet();
			SqlDataAdapter EZAdapter = new SqlDataAdapter();
			SqlCommand EZCmd = new SqlCommand();
      
			try
			{
				EZCmd.CommandText = "sp_DmLoai";
				EZCmd.CommandType = CommandType.StoredProcedure;
				EZCmd.Connection = EZConn;
				EZCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				EZCmd.Parameters.AddRange( myParams );   
    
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
			// The columns are renamed on the way out: TenCtu goes as @p_Ten_Loai_VT, Loai_ct as
			// @p_StockCode, and Phan_loai1 as @p_Ma_Loai_VT.
			SqlParameter[] myParams = new SqlParameter[ 6 ]; 		
			myParams[0] = new SqlParameter( "@p_NewChecked", pb_NewChecked );
			myParams[1] = new SqlParameter( "@p_Stt", row["Stt"] );
			myParams[2] = new SqlParameter( "@p_Ten_Loai_VT", row["TenCtu"]);			
			myParams[3] = new SqlParameter( "@p_StockCode", row["Loai_ct"] );
			myParams[4] = new SqlParameter( "@p_Ma_Loai_VT", row["Phan_loai1"] );
			// This OUTPUT parameter is retyped to Int below. A NULL left in it makes the (int)
			// cast at the end throw.
			myParams[5]  = new SqlParameter("@RETURN_VALUE", SqlDbType.BigInt); 
			myParams[1].Direction = ParameterDirection.InputOutput;
			myParams[1].SqlDbType	= SqlDbType.BigInt;
			myParams[5].Direction = ParameterDirection.Output;
			myParams[5].SqlDbType	= SqlDbType.Int;			

			SqlConnection EZConn = NorvaVel.EZConnection;			
			SqlCommand EZCmd = new SqlCommand();
			
			try
			{
				EZCmd.CommandText = "sp_DmLoaiSave";
				EZCmd.CommandType = CommandType.StoredProcedure;
				EZCmd.Connection = EZConn;
				EZCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				EZCmd.Parameters.AddRange( myParams );   
				EZCmd.ExecuteNonQuery();
				NorvaVel.CloseConnection( EZConn );				
				// Stt is read and stt is written, and the case-insensitive column lookup lets both
				// names reach the same column when only one exists. The write runs only after
				// success.
				row["stt"] = myParams[1].Value;
				return (int) myParams[5].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("A SQL Error Occurred.",e);
			}
		}

	}
}
