/*
 * Lists and saves rows for one catalogue through stored procedures on the shared
 * NorvaVel.EZConnection. GetDataSet fills a new DataSet from spd_GetList. SaveRow copies a flag
 * and six DataRow columns into spd_Save parameters, writes the Id output back into that same row
 * and returns the procedure's status output. Both close the connection through
 * NorvaVel.CloseConnection once the call succeeds. Any failure inside the try comes back as a
 * NotSupportedException with the original exception inside it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace NorvaVel
{
	/// <summary>
	/// Summary description for DmTteDataAccess.
	/// </summary>
	public class DmTteDataAccess
	{
		public DmTteDataAccess()
		{
		}
		// danh muc Tham Tra Gia
		public DataSet GetDataSet()
		{

			//********************************
			SqlConnection l_con;
			l_con = NorvaVel.EZConnection;
			DataSet l =new DataSet();
			SqlDataAdapter l_adapter = new SqlDataAdapter();
			SqlCommand l_cmd = new SqlCommand();
			//******************************************
			try
			{
				l_cmd.CommandText = "spd_GetList";  
				l_cmd.CommandType =CommandType.StoredProcedure;
				l_cmd.Connection =l_con;				
				l_cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;				
				l_adapter.SelectCommand = l_cmd ;
				// Each result set the procedure returns becomes one table in l. Fill opens the
				// connection itself if it finds it closed.
				l_adapter.Fill(l); 
				NorvaVel.CloseConnection(l_con);
				return l;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("DmTteDataAccess::GetDataSet:" ,ex);
			}
		}
		// DmTteDataAccess::SaveRow:
		// Save and updates Category in the database
		public int SaveRow(bool pb_NewChecked ,DataRow row)
		{
			SqlParameter[] sqlParams;
			sqlParams=new SqlParameter[8];
			

			
			// These lines run before the try, so a column missing from row throws
			// ArgumentException straight to the caller without the NotSupportedException wrapper;
			// a DBNull cell is sent as SQL NULL.
			sqlParams[0]=new SqlParameter("p_NewChecked",pb_NewChecked);
			// InputOutput: the row's current Id goes in, and after execution the same parameter
			// holds the Id the procedure set.
			sqlParams[1]=new SqlParameter("p_Id",row["Id"]);
			sqlParams[1].Direction = ParameterDirection.InputOutput;
			sqlParams[1].SqlDbType = SqlDbType.BigInt;
			sqlParams[2]=new SqlParameter("p_Tte",row["Tte"]);
			sqlParams[3]=new SqlParameter("p_TteDescription",row["TteDescription"]);
			sqlParams[4]=new SqlParameter("p_UpdateUserName",row["UpdateUserName"]);
			sqlParams[5]=new SqlParameter("p_Attach",row["Attach"]);
			sqlParams[6]=new SqlParameter("p_Facts",row["Facts"]);
			sqlParams[7]=new SqlParameter("p_ReturnValue",SqlDbType.BigInt);
			sqlParams[7].Direction = ParameterDirection.Output;
			sqlParams[7].SqlDbType = SqlDbType.Int;
			

			SqlConnection l_con;
			l_con = NorvaVel.EZConnection;
    		
			SqlCommand l_cmd = new SqlCommand();
			//******************************************
            
			try
			{
				l_cmd.CommandText = "spd_Save";  
				l_cmd.CommandType =CommandType.StoredProcedure;
				l_cmd.Connection =l_con;
				l_cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				l_cmd.Parameters.AddRange(sqlParams);
	
            
				// Unlike Fill, ExecuteNonQuery needs the connection already open, so this depends
				// on EZConnection handing one back open.
				l_cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(l_con);
				// Return the modified stored entry
				row["Id"] =sqlParams[1].Value;
				// The row takes the new Id before this cast. If p_ReturnValue comes back DBNull,
				// the cast throws after the row is already changed, and the catch wraps that
				// exception.
				return (int) sqlParams[7].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("DmTteDataAccess.SaveRow:" ,ex);
			}
		}


	}
}
