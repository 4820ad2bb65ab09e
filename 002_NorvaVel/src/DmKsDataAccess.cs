/*
 * Lists the DmKs entries through sp_DmKs, saves one DataRow through sp_DmKsSave, and runs the
 * sp_DmKs_KetChuyen procedure. All three calls share the connection from NorvaVel.EZConnection,
 * and each wraps any failure in a NotSupportedException. SaveRow writes the key returned by the
 * procedure back into the row. Ket_Chuyen takes its four inputs from the caller instead of from a
 * row, and it runs without any command time limit.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmKsDataAccess
	{
		public DmKsDataAccess()
		{
		}
		/// <summary>
		/// Each result set from sp_DmKs becomes its own table in the returned DataSet.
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
				EZCmd.CommandText = "sp_DmKs";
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
			// The key is read from the column Stt and later written to stt. DataTable falls back
			// to a case-insensitive column match, so both names reach the same column when only
			// one column of that name exists.
			SqlParameter[] myParams = new SqlParameter[ 12 ]; 		
			myParams[0] = new SqlParameter( "@p_NewChecked", pb_NewChecked );
			myParams[1] = new SqlParameter( "@p_Stt", row["Stt"] );
			myParams[2] = new SqlParameter( "@p_So_CT0", row["So_CT0"]);
			myParams[3] = new SqlParameter( "@p_Ten_VT0", row["Ten_VT0"] );
			myParams[4] = new SqlParameter( "@p_So_CT", row["So_CT"] );
			myParams[5] = new SqlParameter( "@p_DVCS", row["DVCS"] );
			myParams[6] = new SqlParameter("@p_Username", row["Username"] );		
			// This is an OUTPUT parameter named @RETURN_VALUE and is given the Int type below. A
			// NULL left in it by sp_DmKsSave makes the (int) cast at the end throw.
			myParams[7] = new SqlParameter("@RETURN_VALUE", SqlDbType.BigInt); 
			myParams[8] = new SqlParameter( "@p_So_CT1", row["So_CT1"] );
			myParams[9] = new SqlParameter( "@p_Ten_VT1", row["Ten_VT1"] );
			myParams[10] = new SqlParameter( "@p_Dien_Giai", row["Dien_Giai"] );
			myParams[11] = new SqlParameter( "@p_Tai_Khoan", row["Tai_Khoan"] );
			myParams[1].Direction = ParameterDirection.InputOutput;
			myParams[1].SqlDbType	= SqlDbType.BigInt;
			myParams[7].Direction = ParameterDirection.Output;
			myParams[7].SqlDbType	= SqlDbType.Int;			

			// Intial Connection Object
			SqlConnection EZConn = NorvaVel.EZConnection;			
			
			// Declare Command Object
			SqlCommand EZCmd = new SqlCommand();		
			
			try
			{
				// Config Command 
				EZCmd.CommandText = "sp_DmKsSave";
				EZCmd.CommandType = CommandType.StoredProcedure;
				EZCmd.Connection = EZConn;
				EZCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				EZCmd.Parameters.AddRange( myParams );   
				EZCmd.ExecuteNonQuery();
				NorvaVel.CloseConnection( EZConn );				
				// The key is written back only after a successful execution.
				row["stt"] = myParams[1].Value;
				return (int) myParams[7].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("A SQL Error Occurred.",e);
			}
		}
		/// <summary>
		/// Sends a subsidiary, a date, an Stt and a user name to sp_DmKs_KetChuyen and returns that
		/// procedure's int output unchanged. The three object arguments pass through as given, so
		/// DBNull becomes NULL.
		/// </summary>
		public int Ket_Chuyen(string ps_Subsidiary,Object	pd_Ngay_Ct2,Object  pi_Stt, Object ps_UserName)
		{			
			SqlParameter[] myParams = new SqlParameter[ 5 ]; 		
			myParams[0] = new SqlParameter( "@p_Subsidiary", ps_Subsidiary );
			myParams[1] = new SqlParameter("@p_Stt", pi_Stt);	
			myParams[2] = new SqlParameter( "@p_Ngay_Ct2", pd_Ngay_Ct2 );
			myParams[3] = new SqlParameter("@p_UserName", ps_UserName);
			myParams[4] = new SqlParameter("@RETURN_VALUE", SqlDbType.BigInt); 
			myParams[4].Direction = ParameterDirection.Output;
			myParams[4].SqlDbType	= SqlDbType.Int;			

			// Intial Connection Object
			SqlConnection EZConn = NorvaVel.EZConnection;			
			
			// Declare Command Object
			SqlCommand EZCmd = new SqlCommand();		
			
			try
			{
				// Config Command 
				EZCmd.CommandText = "sp_DmKs_KetChuyen";
				EZCmd.CommandType = CommandType.StoredProcedure;
				EZCmd.Connection = EZConn;
				EZCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				EZCmd.Parameters.AddRange( myParams );   
				// This second assignment overrides LocalCommandTimeout, and 0 means SqlCommand
				// waits with no limit. A long run therefore blocks the caller instead of timing
				// out.
				EZCmd.CommandTimeout=0;
				EZCmd.ExecuteNonQuery();
				NorvaVel.CloseConnection( EZConn );								
				// If sp_DmKs_KetChuyen leaves the output NULL, this cast throws and is wrapped
				// like any SQL error.
				return (int) myParams[4].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("A SQL Error Occurred.",e);
			}
		}

	}
}
