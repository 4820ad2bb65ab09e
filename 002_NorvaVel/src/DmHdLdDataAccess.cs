/*
 * Moves header rows and their detail rows between ADO.NET objects and five stored procedures, one
 * per method. Each method takes the connection from NorvaVel.EZConnection, builds a new
 * stored-procedure SqlCommand with NorvaVel.LocalCommandTimeout, runs it, and passes the
 * connection to NorvaVel.CloseConnection. Any exception comes back as a NotSupportedException that
 * holds the original error as its inner exception. The key given to GetDetailTable is the same
 * @p_Ma_CT value that SaveRowDetail sends, and that value ties detail rows to one header.
 * DeleteRowDetail works from the detail's own Stt instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace NorvaVel
{
	/// <summary>
	/// Data access for invoice headers and their line items, each call going through its own stored
	/// procedure on the shared NorvaVel connection.
	/// </summary>
	public class DmHdLdDataAccess
	{
		public DmHdLdDataAccess()
		{
		}

		public DataSet GetDataSet()			
		{
			
			// Intial Connection Object
			SqlConnection EZConn = NorvaVel.EZConnection;			
			
			// Fill adds one table for each result set the procedure returns, named Table, Table1
			// and so on, so callers reach them by position or by those default names.
			DataSet money = new DataSet();

			// Initial Data Apdapter
			SqlDataAdapter EZAdapter = new SqlDataAdapter();
			
			// Declare Command Object
			SqlCommand EZCmd = new SqlCommand();
      
			try
			{			
				// Config Command Objset
				EZCmd.CommandText = "sp_DmHdLd";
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
				// Failures from the command set-up, the fill or CloseConnection are all rethrown
				// under this single message, so the real cause is only visible in InnerException.
				throw new System.NotSupportedException("A SQL Error Occurred.",e);
			}
		}

		public int SaveRow( bool pb_NewChecked,DataRow row ) 
		{			
			// The array order does not have to follow the procedure's declaration, because
			// SqlClient binds stored-procedure parameters by name. Each input takes its SQL type
			// from the column value, and a DBNull column is sent as NULL.
			SqlParameter[] myParams = new SqlParameter[ 30 ]; 		
			myParams[0] = new SqlParameter( "@p_NewChecked", pb_NewChecked );
			myParams[1] = new SqlParameter( "@p_MA_Sp", row["MA_Sp"] );
			myParams[2] = new SqlParameter( "@p_Ngay_hl", row["Ngay_hl"] );
			myParams[3] = new SqlParameter( "@p_Ma_Kh", row["Ma_Kh"] );
			myParams[4] = new SqlParameter( "@p_Ma_Nt", row["Ma_Nt"] );
			myParams[5] = new SqlParameter( "@p_Ten_Nt", row["Ten_Nt"] );
			myParams[6] = new SqlParameter( "@p_Ma_Nt_Search", row["Ma_Nt_Search"] );
			myParams[7] = new SqlParameter( "@p_Ten_Nt_Search", row["Ten_Nt_Search"] );
			myParams[8] = new SqlParameter( "@p_Ten_Kh_Search", row["Ten_Kh_Search"] );
			myParams[9] = new SqlParameter( "@p_Dia_Chi_Search", row["Dia_Chi_Search"] );
			myParams[10] = new SqlParameter( "@p_Ma_Nh_Search", row["Ma_Nh_Search"] );
			myParams[11] = new SqlParameter( "@p_Loai_Hd", row["Loai_Hd"] );
			myParams[12] = new SqlParameter( "@p_Ngay_Ct", row["Ngay_Ct"] );
			myParams[13] = new SqlParameter( "@p_Ngay_KyHd", row["Ngay_KyHd"] );
			myParams[14] = new SqlParameter( "@p_Ngay_Hd", row["Ngay_Hd"] );
			myParams[15] = new SqlParameter( "@p_Ngay_Tb", row["Ngay_Tb"] );
			myParams[16] = new SqlParameter( "@p_Ten_Kh", row["Ten_Kh"] );
			myParams[17] = new SqlParameter( "@p_Dia_Chi", row["Dia_Chi"] );
			myParams[18] = new SqlParameter( "@p_Thue_Gtgt", row["Thue_Gtgt"] );
			myParams[19] = new SqlParameter( "@p_Bf6", row["Bf6"] );
			myParams[20] = new SqlParameter( "@p_Bf1", row["Bf1"] );
			myParams[21] = new SqlParameter( "@p_Ghi_Chu", row["Ghi_Chu"] );
			myParams[22] = new SqlParameter( "@p_Bf7", row["Bf7"] );
			
			// This is an ordinary OUTPUT parameter named @RETURN_VALUE, not the procedure's RETURN
			// status, so sp_DmHdLdSave has to declare it as OUTPUT and set it. It is created as
			// BigInt, and the Int type assigned two statements later is the one that takes effect.
			myParams[23] = new SqlParameter("@RETURN_VALUE", SqlDbType.BigInt);
			myParams[23].Direction = ParameterDirection.Output;
			myParams[23].SqlDbType	= SqlDbType.Int;			
			myParams[24] = new SqlParameter( "@p_Bf3", row["Bf3"] );
			myParams[25] = new SqlParameter( "@p_Bf8", row["Bf8"] );
			myParams[26] = new SqlParameter( "@p_Bf2", row["Bf2"] );
			myParams[27] = new SqlParameter( "@p_Ma_Loai1", row["Ma_Loai1"] );
			myParams[28] = new SqlParameter( "@p_Ma_Loai2", row["Ma_Loai2"] );
			myParams[29] = new SqlParameter( "@p_Ma_Loai3", row["Ma_Loai3"] );

			// Intial Connection Object
			SqlConnection EZConn = NorvaVel.EZConnection;			
			
			// Declare Command Object
			SqlCommand EZCmd = new SqlCommand();		
			
			try
			{
				// COnfig Command 
				EZCmd.CommandText = "sp_DmHdLdSave";
				EZCmd.CommandType = CommandType.StoredProcedure;
				EZCmd.Connection = EZConn;
				EZCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				EZCmd.Parameters.AddRange( myParams );   
				EZCmd.ExecuteNonQuery();
				// The output is read after the connection is handed back. If the procedure leaves
				// it NULL, the (int) cast throws and surfaces as the NotSupportedException below.
				NorvaVel.CloseConnection( EZConn );				
				
				//Using Return Values of Stored Procedure for Error Messages
				return (int) myParams[23].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("A SQL Error Occurred.",e);
			}
		}

		/// <summary>
		/// Loads the detail rows for one header key. Filling a single DataTable keeps only the
		/// first result set that sp_DmHdLdDetail returns.
		/// </summary>
		public DataTable GetDetailTable(Object ps_KeyCode) 
		{			
			SqlParameter[] myParams = new SqlParameter[ 1 ]; 		
			myParams[0] = new SqlParameter( "@p_Ma_CT", ps_KeyCode );
			
			SqlConnection EZConn = NorvaVel.EZConnection;			
			
			DataTable dt = new DataTable();
			SqlDataAdapter EZAdapter = new SqlDataAdapter();
			SqlCommand EZCmd = new SqlCommand();
		
			try
			{
				EZCmd.CommandText = "sp_DmHdLdDetail";
				EZCmd.CommandType = CommandType.StoredProcedure;
				EZCmd.Connection = EZConn;
				EZCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				EZCmd.Parameters.AddRange( myParams );   

				EZAdapter.SelectCommand = EZCmd;
				EZAdapter.Fill(dt);
     
				NorvaVel.CloseConnection (EZConn);

				return dt;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("A SQL Error Occurred.",e);
			}
		}

		/// <summary>
		/// Saves one detail row under the header key ps_KeyCode, and pb_NewChecked is passed
		/// through unchanged for the procedure to act on. The result is true only when the output
		/// equals exactly 1, so 0, -1 or any other code reads as false.
		/// </summary>
		public bool SaveRowDetail( Boolean pb_NewChecked, Object ps_KeyCode , DataRow row) 
		{			
			SqlParameter[] myParams = new SqlParameter[ 13 ]; 		
			myParams[0] = new SqlParameter( "@p_NewChecked", pb_NewChecked );
			myParams[1] = new SqlParameter( "@p_Ma_CT", ps_KeyCode );
			myParams[2] = new SqlParameter( "@p_Fact_Number", row["Fact_Number"] );
			myParams[3] = new SqlParameter( "@p_Fact_Date", row["Fact_Date"] );
			myParams[4] = new SqlParameter( "@p_Supp_Code", row["Supp_Code"] );
			myParams[5] = new SqlParameter( "@p_Expenses", row["Expenses"] );
			myParams[6] = new SqlParameter( "@p_Gross_Weight", row["Gross_Weight"] );
			myParams[7] = new SqlParameter( "@p_Net_Weight", row["Net_Weight"] );
			myParams[8] = new SqlParameter( "@p_Actual_Tare", row["Actual_Tare"] );
			myParams[9] = new SqlParameter( "@p_Discount", row["Discount"] );
			myParams[10] = new SqlParameter( "@p_Multiplier", row["Multiplier"] );
			myParams[11] = new SqlParameter( "@p_Trans_Code", row["Trans_Code"] );
			// This uses the same OUTPUT-named @RETURN_VALUE arrangement as SaveRow, so a NULL left
			// here makes the cast in the return statement throw.
			myParams[12] = new SqlParameter("@RETURN_VALUE", SqlDbType.BigInt);
			myParams[12].Direction = ParameterDirection.Output;
			myParams[12].SqlDbType	= SqlDbType.Int;			

			SqlConnection EZConn = NorvaVel.EZConnection;			
			SqlCommand EZCmd = new SqlCommand();
			
			try
			{
				EZCmd.CommandText = "sp_DmHdLdDetailSave";
				EZCmd.CommandType = CommandType.StoredProcedure;
				EZCmd.Connection = EZConn;
				EZCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				EZCmd.Parameters.AddRange( myParams );   
				EZCmd.ExecuteNonQuery();
				NorvaVel.CloseConnection( EZConn );				
				return (int) myParams[12].Value == 1;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("A SQL Error Occurred.",e);
			}
		}

		/// <summary>
		/// Deletes one detail row by its Stt and reports true only when the procedure's status is
		/// exactly 1.
		/// </summary>
		public bool DeleteRowDetail( Object ps_Stt ) 
		{			
			SqlParameter[] myParams = new SqlParameter[ 2 ]; 		
			myParams[0] = new SqlParameter( "@p_Stt", ps_Stt );
			myParams[1] = new SqlParameter();
			// Unlike the save methods, this parameter has ReturnValue direction, so it receives
			// the value of the procedure's RETURN statement and needs no name.
			myParams[1].Direction = ParameterDirection.ReturnValue;
			myParams[1].SqlDbType	= SqlDbType.Int;			

			SqlConnection EZConn = NorvaVel.EZConnection;			
			SqlCommand EZCmd = new SqlCommand();
			
			try
			{
				EZCmd.CommandText = "sp_DmHdLdDetailDelete";
				EZCmd.CommandType = CommandType.StoredProcedure;
				EZCmd.Connection = EZConn;
				EZCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				EZCmd.Parameters.AddRange( myParams );   
				EZCmd.ExecuteNonQuery();
				NorvaVel.CloseConnection( EZConn );				
				return (int) myParams[1].Value == 1;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("A SQL Error Occurred.",e);
			}
		}		
	}
}
