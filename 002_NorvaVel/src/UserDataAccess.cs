/*
 * Wraps SQL Server stored procedures for user and group accounts: checking a login, reading a
 * user's name and type, listing users, saving a user row, changing a password, and reading, saving
 * and resetting per-function rights. Each method follows one pattern. It builds an SqlParameter
 * array, takes the connection from NorvaVel.EZConnection and runs a StoredProcedure command with
 * NorvaVel.LocalCommandTimeout. It then calls NorvaVel.CloseConnection and either reads output
 * parameters or returns a filled table. Passwords reach the database as Base64 of their UTF-8
 * bytes through Base64Encode, in both UserValidated and ChangePassword, so those two must stay in
 * step. Failures inside the command blocks are rethrown as NotSupportedException with the original
 * as inner exception.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	/// <summary>
	/// Holds no fields; each call builds its own command and parameters, so one instance can serve
	/// any number of calls.
	/// </summary>
	public class UserDataAccess
	{

		#region Helper Functions

		public UserDataAccess()
		{
            
		}

		/// <summary>
		/// Base64 conversion code
		/// </summary>
		public string Base64Encode(string ps_String)
		{
			try
			{
				// Convert the password to an Array of bytes, UTF8, then a Base64 encoded string.
				byte[] strtobyt = new byte[ps_String.Length];
				// The UTF-8 bytes are encoded, not the UTF-16 chars, so a non-ASCII character
				// takes two to four bytes before encoding.
				strtobyt = System.Text.Encoding.UTF8.GetBytes(ps_String);
				// Worked example: "abc" gives the bytes 61 62 63 (hex), which Base64 turns into
				// "YWJj".
				string bytobasestr = Convert.ToBase64String(strtobyt);
				return bytobasestr;

			}
			catch(Exception err)
			{
				// A null input throws at ps_String.Length and ends up here; only the message text
				// of the original exception survives the rewrap.
				throw new Exception("Error in base64Encode: " + err.Message);
			}

		}

		/// <summary>
		/// Reverses Base64Encode: it turns Base64 text into bytes, then the bytes into UTF-8
		/// characters.
		/// </summary>
		public string Base64Decode(string ps_String) 
		{
			try 
			{
				UTF8Encoding encoder = new UTF8Encoding(); 
				System.Text.Decoder utf8Decode = encoder.GetDecoder(); 

				byte[] todecode_byte = Convert.FromBase64String(ps_String); 
				// Makes two passes over the same bytes: GetCharCount sizes the buffer and GetChars
				// fills it. For example, "YWJj" decodes to 3 bytes, which give 3 chars, "abc".
				int charCount = utf8Decode.GetCharCount(todecode_byte, 0, todecode_byte.Length); 
				char[] decoded_char = new char[charCount]; 
				utf8Decode.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0); 

				string result = new String(decoded_char); 
				return result;
			}
			catch(Exception err)
			{
				// Malformed Base64 from FromBase64String lands here and is rewrapped with only its
				// message.
				throw new Exception("Error in Base64Decode: " + err.Message);
			}
		} 

		#endregion


		#region Validation

		public bool UserValidated(string ps_UserName, string ps_Password)
		{
            // 2 NORMAL PARAMETERS & 1 RETURN VALUE
            SqlParameter[] lsqlparam = new SqlParameter[3];
            lsqlparam[0] = new SqlParameter("@ps_UserName", ps_UserName);
            // An empty password is swapped for a fixed substitute before encoding, the same
            // substitute ChangePassword stores for an empty entry. A null password throws
            // NullReferenceException here, before the try.
            lsqlparam[1] = new SqlParameter("@ps_Password", Base64Encode(ps_Password.Equals(string.Empty) ? "EZTrade" : ps_Password));
            lsqlparam[2] = new SqlParameter("@CValue", null);
			// Output bit of size 1, filled by the procedure during ExecuteNonQuery.
			lsqlparam[2].Direction = ParameterDirection.Output;
			lsqlparam[2].SqlDbType = SqlDbType.Bit;
			lsqlparam[2].Size = 1;
            // READ CONNECTION STRING FROM CLIENT CONFIG FILE
            SqlConnection lConn = NorvaVel.EZConnection;
            // CREATE SQL COMMAND
            SqlCommand lsqlcomm = new SqlCommand();
			try
			{
				// SET STORE PROCEDURE TO EXECUTE
				lsqlcomm.CommandText = "p_EZValidateUserPassword";
				// SET COMMAND TYPE
				lsqlcomm.CommandType = CommandType.StoredProcedure;
				// SET CONNECTION 
				lsqlcomm.Connection = lConn;
                lsqlcomm.CommandTimeout = NorvaVel.LocalCommandTimeout;
				// LOAD PARAMETER(S) TO COMMAND OBJECT
				lsqlcomm.Parameters.AddRange(lsqlparam);
                // FIRE QUERY
                lsqlcomm.ExecuteNonQuery();

                // CLOSE CONNECTION
                NorvaVel.CloseConnection(lConn);
            }
			catch(Exception e)
			{
				// Wraps any command failure and keeps the original as inner exception; GetUserName
				// and GetUserType share this message text.
				throw new System.NotSupportedException("Error Changing Password. (GARDERIO)",e);
			}
			// Read after the try, so if the procedure leaves @CValue as DBNull the cast throws
			// InvalidCastException without the wrapper.
			return (bool)lsqlparam[2].Value;
		}

		public string GetUserName(string ps_UserName)
		{
            // 1 NORMAL PARAMETER & 1 RETURN VALUE
            SqlParameter[] lsqlparam = new SqlParameter[2];
            lsqlparam[0] = new SqlParameter("@ps_UserName", ps_UserName);
            lsqlparam[1] = new SqlParameter("@FullName", null);
			lsqlparam[1].Direction = ParameterDirection.Output;
			lsqlparam[1].SqlDbType = SqlDbType.NVarChar;
			lsqlparam[1].Size = 128;
            // READ CONNECTION STRING FROM CLIENT CONFIG FILE
            SqlConnection lConn = NorvaVel.EZConnection;
			// CREATE SQL COMMAND
			SqlCommand lsqlcomm = new SqlCommand();
			try
			{
                // SET STORE PROCEDURE TO EXECUTE
                lsqlcomm.CommandText = "p_EZGetUserName";
				// SET COMMAND TYPE
				lsqlcomm.CommandType = CommandType.StoredProcedure;
				// SET CONNECTION
				lsqlcomm.Connection = lConn;
                lsqlcomm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // LOAD PARAMETER(S) TO COMMAND OBJECT
                lsqlcomm.Parameters.AddRange(lsqlparam);
                // FIRE QUERY
                lsqlcomm.ExecuteNonQuery();
                // CLOSE CONNECTION
                NorvaVel.CloseConnection(lConn);
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("Error Changing Password. (GARDERIO)",e);
			}
			// The cast needs a string or null; a DBNull output makes it throw outside the try.
			return (string) lsqlparam[1].Value;
		}

		public Int32 GetUserType(string ps_UserName)
		{
            // 1 NORMAL PARAMETER & 1 RETURN VALUE
            SqlParameter[] lsqlparam = new SqlParameter[2];
            lsqlparam[0] = new SqlParameter("@ps_UserName", ps_UserName);
            lsqlparam[1] = new SqlParameter("@Usr_Grp_Type", null);
			lsqlparam[1].Direction = ParameterDirection.Output;
			lsqlparam[1].SqlDbType = SqlDbType.Int;
            // READ CONNECTION STRING FROM CLIENT CONFIG FILE
            SqlConnection lConn = NorvaVel.EZConnection;
			// CREATE SQL COMMAND
			SqlCommand lsqlcomm = new SqlCommand();
			try
			{
                // SET STORE PROCEDURE TO EXECUTE
                lsqlcomm.CommandText = "p_EZGetUserType";
				// SET COMMAND TYPE
				lsqlcomm.CommandType = CommandType.StoredProcedure;
				// SET CONNECTION
				lsqlcomm.Connection = lConn;
                lsqlcomm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // LOAD PARAMETER(S) TO COMMAND OBJECT
                lsqlcomm.Parameters.AddRange(lsqlparam);
                // FIRE QUERY
                lsqlcomm.ExecuteNonQuery();
                // CLOSE CONNECTION
                NorvaVel.CloseConnection(lConn);
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("Error Changing Password. (GARDERIO)",e);
			}
			// Unboxing to Int32 throws if the procedure leaves the output as DBNull.
			return (Int32) lsqlparam[1].Value;
		}

		#endregion

		#region Change Password

		/// <summary>
		/// Fills a DataSet from p_EZGetUserList with no parameters; Fill adds one table for each
		/// result set the procedure returns.
		/// </summary>
		public DataSet GetDataSet()
		{
            SqlConnection lConn = NorvaVel.EZConnection;
			DataSet lds = new DataSet();
			SqlDataAdapter lda = new SqlDataAdapter();
			SqlCommand lsqlcomm = new SqlCommand();

			try
			{

                lsqlcomm.CommandText = "p_EZGetUserList";
				lsqlcomm.CommandType = CommandType.StoredProcedure;
				lsqlcomm.Connection = lConn;
                lsqlcomm.CommandTimeout = NorvaVel.LocalCommandTimeout;
				lda.SelectCommand = lsqlcomm;

				lda.Fill(lds);

                NorvaVel.CloseConnection(lConn);
                return lds;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("Error Downloading Users. Please Try again, If problem persists please contact tech support.",e);
			}
		}

		public DataTable GetTable(string ps_UserName)
		{			
            // ONE NORMAL PARAMETERS
            SqlParameter[] lsqlparam = new SqlParameter[1];
            lsqlparam[0] = new SqlParameter("@ps_UserName", ps_UserName);

            SqlConnection lConn = NorvaVel.EZConnection;
			DataTable ldt = new DataTable();
			SqlDataAdapter lda = new SqlDataAdapter();
			SqlCommand lsqlcomm = new SqlCommand();

			try
			{
                lsqlcomm.CommandText = "p_EZGetUserList";
				lsqlcomm.CommandType = CommandType.StoredProcedure;
				lsqlcomm.Connection = lConn;
                lsqlcomm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lsqlcomm.Parameters.AddRange(lsqlparam);
				lda.SelectCommand = lsqlcomm;
				lda.Fill(ldt);
                NorvaVel.CloseConnection(lConn);
				return ldt;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("Error Downloading Users. Please Try again, If problem persists please contact tech support.",e);
			}
		}

		public Int32 SaveRow(bool pb_NewChecked, DataRow row)
		{
			SqlParameter[] lsqlparam = new SqlParameter[7];
			lsqlparam[0] = new SqlParameter("@New",pb_NewChecked);

			lsqlparam[1] = new SqlParameter("@Usr_GrpID",row["Usr_GrpID"]);
			// InputOutput sends the row's current ID and receives the one the procedure settles
			// on, which matters for new rows.
			lsqlparam[1].Direction = ParameterDirection.InputOutput;
			lsqlparam[1].SqlDbType = SqlDbType.BigInt;
			lsqlparam[2] = new SqlParameter("@ps_UserName",row["Usr_LgnNm"]);
			// Passed exactly as it sits in the row; no encoding happens in this method.
			lsqlparam[3] = new SqlParameter("@ps_Password",row["Usr_LgnPsw"]);
			lsqlparam[4] = new SqlParameter("@FullName",row["Usr_Grp_Nm"]);
			lsqlparam[5] = new SqlParameter("@Usr_Grp_Type",row["Usr_Grp_Type"]);

			lsqlparam[6] = new SqlParameter("@RetVal",SqlDbType.BigInt);
			lsqlparam[6].Direction = ParameterDirection.Output;
			// The type set last wins, so @RetVal is an Int output, which lets the cast to Int32
			// below succeed.
			lsqlparam[6].SqlDbType = SqlDbType.Int;

            // READ CONNECTION STRING FROM CLIENT CONFIG FILE
            SqlConnection lConn = NorvaVel.EZConnection;
			// CREATE SQL COMMAND
			SqlCommand lsqlcomm = new SqlCommand();
			try
			{
                // SET STORE PROCEDURE TO EXECUTE
                lsqlcomm.CommandText = "p_EZSaveUsr_Grp";
				// SET COMMAND TYPE
				lsqlcomm.CommandType = CommandType.StoredProcedure;
				// SET CONNECTION
				lsqlcomm.Connection = lConn;
                lsqlcomm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // LOAD PARAMETER(S) TO COMMAND OBJECT
                lsqlcomm.Parameters.AddRange(lsqlparam);
                // FIRE QUERY
                lsqlcomm.ExecuteNonQuery();
                // CLOSE CONNECTION
                NorvaVel.CloseConnection(lConn);
			
				// Written back after the call, so the caller's row carries the ID from the
				// database, for example the one given to a newly inserted row.
				row["Usr_GrpID"] = lsqlparam[1].Value;

				return (Int32)lsqlparam[6].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("Error Downloading Users. Please Try again, If problem persists please contact tech support.",e);
			}
		}

		public Int32 ChangePassword(string ps_CurrentUserName, string ps_Password)
		{
            // 2 NORMAL PARAMETERS & 1 RETURN VALUE
            SqlParameter[] lsqlparam = new SqlParameter[3];
            lsqlparam[0] = new SqlParameter("@ps_UserName", ps_CurrentUserName);
			// Encoded the same way as in UserValidated, with the same substitute for an empty
			// entry, so a password set here compares equal there.
			lsqlparam[1] = new SqlParameter("@ps_Password",Base64Encode(ps_Password.Equals(string.Empty) ? "EZTrade" : ps_Password));
			lsqlparam[2] = new SqlParameter("@RetVal",SqlDbType.BigInt);
			lsqlparam[2].Direction = ParameterDirection.Output;
			lsqlparam[2].SqlDbType = SqlDbType.Int;
            // READ CONNECTION STRING FROM CLIENT CONFIG FILE
            SqlConnection lConn = NorvaVel.EZConnection;
			// CREATE SQL COMMAND
			SqlCommand lsqlcomm = new SqlCommand();

			try
			{
                // SET STORE PROCEDURE TO EXECUTE
                lsqlcomm.CommandText = "p_EZChangeUserPassword";
				// SET COMMAND TYPE
				lsqlcomm.CommandType = CommandType.StoredProcedure;
				// SET CONNECTION
				lsqlcomm.Connection = lConn;
                lsqlcomm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // LOAD PARAMETER(S) TO COMMAND OBJECT
                lsqlcomm.Parameters.AddRange(lsqlparam);
                // FIRE QUERY
                lsqlcomm.ExecuteNonQuery();
                // CLOSE CONNECTION
                NorvaVel.CloseConnection(lConn);
				return (Int32)lsqlparam[2].Value;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("Error Downloading Users. Please Try again, If problem persists please contact tech support.",e);
			}
		}
		#endregion

		#region User Rights
		
		/// <summary>
		/// Loads function rights from p_EZGetFunction; the three arguments are passed through
		/// unchanged to pick the function type, the user or group ID, and the user-or-group kind.
		/// </summary>
		public DataTable GetUserRights(string ps_FuncType, object pi_Usr_GrpID, string ps_Usr_Grp)
		{
            // 3 NORMAL PARAMETERS
            SqlParameter[] lsqlparam = new SqlParameter[3];
            lsqlparam[0] = new SqlParameter("@ps_FuncType", ps_FuncType);
            // Typed as object, so whatever the caller holds, such as a DataRow cell or DBNull, is
            // sent as is.
            lsqlparam[1] = new SqlParameter("@Usr_GrpID", pi_Usr_GrpID);
            lsqlparam[2] = new SqlParameter("@ps_Usr_Grp", ps_Usr_Grp);

            SqlConnection lConn = NorvaVel.EZConnection;
			DataTable ldt = new DataTable();
			SqlDataAdapter lda = new SqlDataAdapter();
			SqlCommand lsqlcomm = new SqlCommand();

			try
			{
				lsqlcomm.CommandText = "p_EZGetFunction";
				lsqlcomm.CommandType = CommandType.StoredProcedure;
				lsqlcomm.Connection = lConn;
                lsqlcomm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lsqlcomm.Parameters.AddRange(lsqlparam);
				lda.SelectCommand = lsqlcomm;
				lda.Fill(ldt);

                NorvaVel.CloseConnection(lConn);
				return ldt;
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("Error Downloading Users. Please Try again, If problem persists please contact tech support.",e);
			}
		}

		/// <summary>
		/// Saves one rights row through p_EZSaveUsr_Grp_Func. It rebuilds the status string from
		/// the flag columns when they exist and passes each XlMap column only if the row's table
		/// has it.
		/// </summary>
		public void SaveRights(string ps_UserOrGroup, object pi_UserOrder, string ps_FuncType, 
			DataRow row)
		{
			SqlParameter[] lsqlparam = new SqlParameter[12];
			lsqlparam[0] = new SqlParameter("@ps_Usr_Grp",ps_UserOrGroup);
			lsqlparam[1] = new SqlParameter("@Usr_GrpID",pi_UserOrder);	
			lsqlparam[2] = new SqlParameter("@ps_FuncType",ps_FuncType);
			lsqlparam[3] = new SqlParameter("@ps_FuncID",row["Connect_Func_ID"]);	
			// The rights grids edit the eight right columns, one flag a place of the status string (p_EZGetFunction).
			string status = Convert.ToString(row["Usr_Grp_Func_Status"]);
			// Rebuilt only when the table has FULLCONTROL; otherwise the stored status goes back
			// unchanged. FULLCONTROL is taken to mean all eight flag columns exist, else the
			// row[right] lookup throws.
			if(row.Table.Columns.Contains("FULLCONTROL"))
			{
				string flags = "";
				// This order fixes each flag's position in the string, so it has to match the
				// layout read back by p_EZGetFunction.
				foreach(string right in new string[] {"FULLCONTROL", "WRITERIGHT", "DELETERIGHT", "REPORTDESIGNER", "EDITRIGHT", "DISPLAYRIGHT", "OPENRIGHT", "REPORTVIEWER"})
					flags += row[right] is bool && (bool)row[right] ? "1" : "0";
				// Worked example: with FULLCONTROL and WRITERIGHT true, the rest false, and a
				// stored status of "0000000012", the flags are "11000000" plus the kept tail "12",
				// giving "1100000012". A status of 8 or fewer characters keeps no tail, and a
				// DBNull status converts to an empty string.
				status = flags + (status.Length > 8 ? status.Substring(8) : "");
			}
			lsqlparam[4] = new SqlParameter("@Syts_AdtRc",status);
			
			// Each optional column falls back to a null parameter value when the table lacks it,
			// so tables with fewer columns can use the same method.
			if(row.Table.Columns.Contains("XlMap1"))
				lsqlparam[5] = new SqlParameter("@XlMap1",row["XlMap1"]);	
			else
				lsqlparam[5] = new SqlParameter("@XlMap1",null);	
			
			if(row.Table.Columns.Contains("XlMap2"))
				lsqlparam[6] = new SqlParameter("@XlMap2",row["XlMap2"]);
			else
				lsqlparam[6] = new SqlParameter("@XlMap2",null);	

			if(row.Table.Columns.Contains("XlMap3"))
				lsqlparam[7] = new SqlParameter("@XlMap3",row["XlMap3"]);
			else
				lsqlparam[7] = new SqlParameter("@XlMap3",null);	
			
			if(row.Table.Columns.Contains("XlMap4"))
				lsqlparam[8] = new SqlParameter("@XlMap4",row["XlMap4"]);
			else
				lsqlparam[8] = new SqlParameter("@XlMap4",null);	

			if(row.Table.Columns.Contains("Connect_XlMap1"))
				lsqlparam[9] = new SqlParameter("@Connect_XlMap1",row["Connect_XlMap1"]);
			else
				lsqlparam[9] = new SqlParameter("@Connect_XlMap1",null);	

			if(row.Table.Columns.Contains("Connect_XlMap2"))
				lsqlparam[10] = new SqlParameter("@Connect_XlMap2",row["Connect_XlMap2"]);
			else
				lsqlparam[10] = new SqlParameter("@Connect_XlMap2",null);	
			
			if(row.Table.Columns.Contains("Connect_XlMap3"))
				lsqlparam[11] = new SqlParameter("@Connect_XlMap3",row["Connect_XlMap3"]);
			else
				lsqlparam[11] = new SqlParameter("@Connect_XlMap3",null);
			
            // READ CONNECTION STRING FROM CLIENT CONFIG FILE
            SqlConnection lConn = NorvaVel.EZConnection;
			// CREATE SQL COMMAND
			SqlCommand lsqlcomm = new SqlCommand();
			try
			{
                // SET STORE PROCEDURE TO EXECUTE
                lsqlcomm.CommandText = "p_EZSaveUsr_Grp_Func";
				// SET COMMAND TYPE
				lsqlcomm.CommandType = CommandType.StoredProcedure;
				// SET CONNECTION
				lsqlcomm.Connection = lConn;
                lsqlcomm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // LOAD PARAMETER(S) TO COMMAND OBJECT
                lsqlcomm.Parameters.AddRange(lsqlparam);
                // FIRE QUERY
                lsqlcomm.ExecuteNonQuery();
                // CLOSE CONNECTION
                NorvaVel.CloseConnection(lConn);
			}
			catch(Exception e)
			{
				throw new System.NotSupportedException("Error Downloading Users. Please Try again, If problem persists please contact tech support.",e);
			}
		}
	
		/// <summary>
		/// Calls p_EZResetGroupRights for one user or group ID and kind; no result is read back.
		/// </summary>
		public void ResetRights(string ps_UserOrGroup, object pi_UserOrder)
		{
			SqlParameter[] lsqlparam = new SqlParameter[2];
			lsqlparam[0] = new SqlParameter("@Usr_GrpID",pi_UserOrder);

			lsqlparam[1] = new SqlParameter("@ps_Usr_Grp",ps_UserOrGroup);
            // READ CONNECTION STRING FROM CLIENT CONFIG FILE
            SqlConnection lConn = NorvaVel.EZConnection;
			// CREATE SQL COMMAND
			SqlCommand lsqlcomm = new SqlCommand();
			try
			{
                // SET STORE PROCEDURE TO EXECUTE
                lsqlcomm.CommandText = "p_EZResetGroupRights";
				// SET COMMAND TYPE
				lsqlcomm.CommandType = CommandType.StoredProcedure;
				// SET CONNECTION
				lsqlcomm.Connection = lConn;
                lsqlcomm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // LOAD PARAMETER(S) TO COMMAND OBJECT
                lsqlcomm.Parameters.AddRange(lsqlparam);
                // FIRE QUERY
                lsqlcomm.ExecuteNonQuery();
                // CLOSE CONNECTION
                NorvaVel.CloseConnection(lConn);
			}
			catch(Exception e)
			{
				// Any failure in the reset is rethrown with the original as inner exception, under
				// the same message the other save methods use.
				throw new System.NotSupportedException("Error Downloading Users. Please Try again, If problem persists please contact tech support.",e);
			}
		} 
		#endregion
	}
}
