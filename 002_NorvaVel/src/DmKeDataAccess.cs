/*
 * Lists the DmKe entries through sp_DmKe and saves one DataRow through sp_DmKeSave, both on the
 * connection from NorvaVel.EZConnection with NorvaVel.LocalCommandTimeout. SaveRow writes the key
 * returned by the procedure back into the row's stt column, so a caller that goes on using the
 * same DataRow holds that key. Failures reach the caller as a NotSupportedException that wraps the
 * original error.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmKeDataAccess
	{
		public DmKeDataAccess()
		{
		}
		/// <summary>
		/// Each result set from sp_DmKe becomes its own table in the returned DataSet.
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
				EZCmd.CommandText = "sp_DmKe";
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
			// Parameter names and source columns are not spelled alike: @p_Ten_CT_Ben_No carries
			// stt and @p_StockCode carries category_code. Binding is by name, so the slot order is
			// free.
			SqlParameter[] myParams = new SqlParameter[ 13 ]; 		
			myParams[0] = new SqlParameter( "@p_NewChecked", pb_NewChecked );
			myParams[1] = new SqlParameter( "@p_Ten_CT_Ben_No", row["stt"] );
			myParams[2] = new SqlParameter( "@p_StockCode", row["category_code"]);			
			myParams[3] = new SqlParameter( "@p_Ma_KGD", row["Ma_KGD"] );
			myParams[4] = new SqlParameter( "@p_TypeOfCode", row["TypeOfCode"] );
			myParams[5] = new SqlParameter( "@p_DVCS", row["DVCS"] );
			myParams[6] = new SqlParameter("@p_Username", row["Username"] );		
			myParams[7] = new SqlParameter("@p_LastDate", row["LastDate"] );
			// This is an OUTPUT parameter named @RETURN_VALUE that is narrowed to Int below.
			// sp_DmKeSave must assign it, because a NULL makes the final (int) cast throw.
			myParams[8] = new SqlParameter("@RETURN_VALUE", SqlDbType.BigInt); 
			myParams[9] = new SqlParameter("@p_category_name", row["category_name"] );
			myParams[10] = new SqlParameter("@p_category_ename", row["category_ename"] );
			myParams[11] = new SqlParameter("@p_category_type1", row["category_type1"] );
			myParams[12] = new SqlParameter("@p_category_type2", row["category_type2"] );
			// Parameter 1 (the key stt) is made InputOutput and BigInt, and its output becomes the row
			// key read after the call.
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
				EZCmd.CommandText = "sp_DmKeSave";
				EZCmd.CommandType = CommandType.StoredProcedure;
				EZCmd.Connection = EZConn;
				EZCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				EZCmd.Parameters.AddRange( myParams );   
				EZCmd.ExecuteNonQuery();
				NorvaVel.CloseConnection( EZConn );				
				// stt is overwritten only after the procedure has run without error, so on any
				// exception the row keeps its old key.
				row["stt"] = myParams[1].Value;
				// The status is returned raw, and callers decide what each code means.
				return (int) myParams[8].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("A SQL Error Occurred.",e);
			}
		}
	}
}
