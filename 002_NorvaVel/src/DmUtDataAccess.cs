/*
 * Lists and saves rows for another catalogue in the same way as its sibling data-access classes,
 * using the shared NorvaVel.EZConnection. GetDataSet fills a DataSet from spd_GetList. SaveRow
 * sends a flag and eight DataRow columns to spd_Save, puts the Id the procedure returns back into
 * the row and returns the status output. Connections are closed after success, and failures inside
 * the try are wrapped in NotSupportedException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace NorvaVel
{
	/// <summary>
	/// Summary description for DmUtDataAccess.
	/// </summary>
	public class DmUtDataAccess
	{
		public DmUtDataAccess()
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
				// Each result set becomes one table of l; Fill opens a closed connection on its
				// own.
				l_adapter.Fill(l); 
				NorvaVel.CloseConnection(l_con);
				return l;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("DmUtDataAccess::GetDataSet:" ,ex);
			}
		}
		// DmUtDataAccess::SaveRow:
		// Save and updates Category in the database
		public int SaveRow(bool pb_NewChecked ,DataRow row)
		{
			SqlParameter[] sqlParams;
			sqlParams=new SqlParameter[10];
			

			
			// The parameters are built outside the try, so an absent column in row surfaces as an
			// unwrapped ArgumentException.
			sqlParams[0]=new SqlParameter("p_NewChecked",pb_NewChecked);
			// Id is InputOutput BigInt, carrying the existing key in and the saved key back out.
			sqlParams[1]=new SqlParameter("p_Id",row["Id"]);
			sqlParams[1].Direction = ParameterDirection.InputOutput;
			sqlParams[1].SqlDbType = SqlDbType.BigInt;
			sqlParams[2]=new SqlParameter("p_UtKDBCC",row["UtKDBCC"]);
			sqlParams[3]=new SqlParameter("p_UtKDBCD",row["UtKDBCD"]);
			sqlParams[4]=new SqlParameter("p_UtKQBCD",row["UtKQBCD"]);
			sqlParams[5]=new SqlParameter("p_UtKQBCC",row["UtKQBCC"]);
			sqlParams[6]=new SqlParameter("p_UpdateUserName",row["UpdateUserName"]);
			sqlParams[7]=new SqlParameter("p_Attach",row["Attach"]);
			sqlParams[8]=new SqlParameter("p_Facts",row["Facts"]);
			// The status slot is the last of the ten. It is created with the SqlDbType overload
			// and then switched to Int, so its value unboxes with the (int) cast at the end.
			sqlParams[9]=new SqlParameter("p_ReturnValue",SqlDbType.BigInt);
			sqlParams[9].Direction = ParameterDirection.Output;
			sqlParams[9].SqlDbType = SqlDbType.Int;
			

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
	
            
				// Output values are only filled in after this call returns, so they must be read
				// after it and not before.
				l_cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(l_con);
				// Return the modified stored entry
				row["Id"] =sqlParams[1].Value;
				// The Id write comes first: a DBNull status makes this cast throw while the row
				// already holds the new key.
				return (int) sqlParams[9].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("DmUtDataAccess.SaveRow:" ,ex);
			}
		}


	}
}
