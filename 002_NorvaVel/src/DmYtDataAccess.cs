/*
 * Lists and saves rows for a catalogue through spd_Yt_GetList and spd_Yt_Save on
 * NorvaVel.EZConnection. The two GetDataSet forms differ only in whether they send p_YtName as a
 * filter. SaveRow maps a flag and eighteen DataRow columns to the save procedure, writes the
 * returned Id back into the row and returns the status output. Every method here calls
 * NorvaVel.CloseConnection on both the success path and in the catch before rethrowing. Failures
 * are wrapped in NotSupportedException with the original as the inner exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace NorvaVel
{
	/// <summary>
	/// Summary description for DmYtDataAccess.
	/// </summary>
	public class DmYtDataAccess
	{
		public DmYtDataAccess()
		{
		}
		/// <summary>
		///  tra ve DS tat cac cong it
		/// </summary>
		/// <returns></returns>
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
				l_cmd.CommandText = "spd_Yt_GetList";  
				l_cmd.CommandType =CommandType.StoredProcedure;
				l_cmd.Connection =l_con;				
				l_cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;				
				l_adapter.SelectCommand = l_cmd ;
				// Each result set becomes one table in l. Fill opens a closed connection by
				// itself.
				l_adapter.Fill(l); 
				NorvaVel.CloseConnection(l_con);
				return l;
			}
			catch (Exception ex)
			{
				// The connection is released on failure as well as on success, and only then is
				// the error wrapped and thrown.
				NorvaVel.CloseConnection(l_con);
				throw new NotSupportedException("DmYtDataAccess::GetDataSet:" ,ex);
			}
		}

		/// <summary>
		/// tra vet ds yt theo dieu kien
		/// </summary>
		/// <param name="ps_Code">Ma con vit</param>
		/// <returns></returns>
		public DataSet GetDataSet(string ps_Code)
		{
			SqlParameter[] sqlParams;
			sqlParams=new SqlParameter[1];
			// The filter goes in under the name p_YtName. A null ps_Code leaves the parameter with
			// no value, so SqlClient does not send it and the procedure uses its default or fails
			// if it has none.
			sqlParams[0]=new SqlParameter("p_YtName",ps_Code);
			//********************************
			SqlConnection l_con;
			l_con = NorvaVel.EZConnection;
			DataSet l =new DataSet();
			SqlDataAdapter l_adapter = new SqlDataAdapter();
			SqlCommand l_cmd = new SqlCommand();
			//******************************************
			try
			{
				l_cmd.CommandText = "spd_Yt_GetList";  
				l_cmd.CommandType =CommandType.StoredProcedure;
				l_cmd.Connection =l_con;
				l_cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				l_cmd.Parameters.AddRange(sqlParams);				
				l_adapter.SelectCommand = l_cmd ;
				l_adapter.Fill(l); 
				NorvaVel.CloseConnection(l_con);
				return l;
			}
			catch (Exception ex)
			{
				// The close happens before the wrap, as in the parameterless form.
				NorvaVel.CloseConnection(l_con);
				throw new NotSupportedException("DmYtDataAccess::GetDataSet:" ,ex);
			}
		}
		// DmYtDataAccess::SaveRow:
		// Save and updates Category in the database
		public int SaveRow(bool pb_NewChecked ,DataRow row)
		{
			SqlParameter[] sqlParams;
			sqlParams=new SqlParameter[20];
			
			// These lines run before the try, so a missing column throws ArgumentException
			// unwrapped and skips the close in the catch. DBNull cells are sent as SQL NULL.
			sqlParams[0]=new SqlParameter("p_NewChecked",pb_NewChecked);
			sqlParams[1]=new SqlParameter("p_Id",row["Id"]);
			sqlParams[1].Direction = ParameterDirection.InputOutput;
			sqlParams[1].SqlDbType = SqlDbType.BigInt;
			// The row column ID_MA_YT feeds p_YtName; the row has no column named YtName.
			sqlParams[2]=new SqlParameter("p_YtName",row["ID_MA_YT"]);
			sqlParams[3]=new SqlParameter("p_YtEffecfiveDate",row["YtEffecfiveDate"]);
			sqlParams[4]=new SqlParameter("p_YtTerminationDate",row["YtTerminationDate"]);
			sqlParams[5]=new SqlParameter("p_YtDescription",row["YtDescription"]);
			sqlParams[6]=new SqlParameter("p_YtFlagStatus",row["YtFlagStatus"]);
			sqlParams[7]=new SqlParameter("p_UpdateUserName",row["UpdateUserName"]);
			sqlParams[8]=new SqlParameter("p_Attach",row["Attach"]);
			sqlParams[9]=new SqlParameter("p_Facts",row["Facts"]);
			sqlParams[10]=new SqlParameter("p_YtLoaiCang",row["YtLoaiCang"]);
			// The status output sits at index 11, in the middle of the inputs. The procedure
			// matches by name, and only the read after execution relies on this index. Its type is
			// set to Int so that the (int) cast unboxes it.
			sqlParams[11]=new SqlParameter("p_ReturnValue",SqlDbType.BigInt);
			sqlParams[11].Direction = ParameterDirection.Output;
			sqlParams[11].SqlDbType = SqlDbType.Int;
			sqlParams[12]=new SqlParameter("p_C_NAME",row["C_NAME"]);
			sqlParams[13]=new SqlParameter("p_C_USERCOLUMN1",row["C_USERCOLUMN1"]);
			sqlParams[14]=new SqlParameter("p_C_USERCOLUMN2",row["C_USERCOLUMN2"]);
			sqlParams[15]=new SqlParameter("p_C_USERCOLUMN3",row["C_USERCOLUMN3"]);
			sqlParams[16]=new SqlParameter("p_C_USERCOLUMN4",row["C_USERCOLUMN4"]);
			sqlParams[17]=new SqlParameter("p_Ma_Loai1",row["Ma_Loai1"]);
			sqlParams[18]=new SqlParameter("p_Ma_Loai2",row["Ma_Loai2"]);
			// The array holds exactly 20 slots. Adding a parameter means growing it, or AddRange
			// meets a null entry.
			sqlParams[19]=new SqlParameter("p_Ma_Loai3",row["Ma_Loai3"]);
			
			SqlConnection l_con;
			l_con = NorvaVel.EZConnection;
			SqlCommand l_cmd = new SqlCommand();
			//******************************************
            
			try
			{
				l_cmd.CommandText = "spd_Yt_Save";  
				l_cmd.CommandType =CommandType.StoredProcedure;
				l_cmd.Connection =l_con;
				l_cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				l_cmd.Parameters.AddRange(sqlParams);
	
            
				// ExecuteNonQuery needs an open connection, and output values exist only after it
				// returns.
				l_cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(l_con);
				// Return the modified stored entry
				row["Id"] =sqlParams[1].Value;
				// The Id is written into the row before this cast. If the status comes back
				// DBNull, the cast throws, the catch closes the connection again and wraps the
				// exception, and the row keeps its new Id.
				return (int) sqlParams[11].Value;
			}
			catch (Exception ex)
			{
				NorvaVel.CloseConnection(l_con);
				throw new NotSupportedException("EtDataAccess.SaveRow:" ,ex);
			}
		}
	}
}
