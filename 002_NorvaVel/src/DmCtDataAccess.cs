/*
 * Reads dm_ct rows through dm_ct_list and writes one row back through dm_ct_update. Each call
 * takes its own connection from NorvaVel.EZConnection and closes it after success. No transaction
 * is used, so each SaveRow call takes effect on its own. Errors raised inside the try blocks are
 * rethrown as NotSupportedException, wrapping the original as the inner exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmCtDataAccess
	{
		#region Constructor: DmCtDataAccess() 
		public DmCtDataAccess()
		{	
		}
		#endregion

		#region Function: GetDataSet()
		/// <summary>
		/// Calls dm_ct_list without parameters and fills a DataSet, which receives one table for
		/// each result set the procedure returns.
		/// </summary>
		public DataSet GetDataSet() 
		{
			SqlConnection conn = NorvaVel.EZConnection;
			System.Data.DataSet myDataSet = new System.Data.DataSet();
			SqlDataAdapter myAdapter = new SqlDataAdapter();
			SqlCommand myCommand = new SqlCommand();
			try 
			{
				myCommand.CommandText = "dm_ct_list";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = conn;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout; 
			
				myAdapter.SelectCommand = myCommand;
				myAdapter.Fill(myDataSet);
				NorvaVel.CloseConnection(conn);
				return myDataSet;
			}
			catch (Exception ex) 
			{
				throw (new System.NotSupportedException("Function DmCtDataAccess - GetDataSet() Error!!!", ex));
			}
		}


        /// <summary>
        /// Calls the same procedure as the parameterless overload, but passes ps_Code as the Lan
        /// parameter.
        /// </summary>
        public DataSet GetDataSet(string ps_Code)
        {
            SqlParameter[] arrParam = new SqlParameter[1];
            arrParam[0] = new SqlParameter("Lan", ps_Code);

            SqlConnection conn = NorvaVel.EZConnection;
            System.Data.DataSet myDataSet = new System.Data.DataSet();
            SqlDataAdapter myAdapter = new SqlDataAdapter();
            SqlCommand myCommand = new SqlCommand();
            try
            {
                myCommand.CommandText = "dm_ct_list";
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Connection = conn;
                myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                myCommand.Parameters.AddRange(arrParam);
                myAdapter.SelectCommand = myCommand;
                myAdapter.Fill(myDataSet);
                NorvaVel.CloseConnection(conn);
                return myDataSet;
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("Function DmCtDataAccess - GetDataSet() Error!!s", ex));
            }
        }
		#endregion		

		#region Function: SaveRow(bool pb_NewChecked, DataRow row)
		/// <summary>
		/// Sends one row to dm_ct_update on a fresh connection, copies the Stt parameter's value
		/// back into the row, and returns the IsNew output. Each column named below must exist in
		/// the row. The indexer reads run before the try block, so a missing column throws
		/// unwrapped instead of as NotSupportedException.
		/// </summary>
		public int SaveRow(bool pb_NewChecked, DataRow row) 
		{
			SqlParameter[] arrParam = new SqlParameter[32];

			arrParam[0] = new SqlParameter("Stt", row["Stt"]);
			arrParam[1] = new SqlParameter("Ma_ct", row["Ma_ct"]);
			arrParam[2] = new SqlParameter("Ma_nt", row["Ma_nt"]);
			arrParam[3] = new SqlParameter("Ty_gia", row["Ty_gia"]);
			arrParam[4] = new SqlParameter("Ghi_chu", row["Ghi_chu"]);
			arrParam[5] = new SqlParameter("TKmc", row["TKmc"]);
			arrParam[6] = new SqlParameter("Ten_tk", row["Ten_tk"]);
			arrParam[7] = new SqlParameter("TKdu", row["TKdu"]);
			arrParam[8] = new SqlParameter("Ten_tkdu", row["Ten_tkdu"]);
			arrParam[9] = new SqlParameter("TKth", row["TKth"]);
			arrParam[10] = new SqlParameter("Ten_tkth", row["Ten_tkth"]);
			arrParam[11] = new SqlParameter("TKcl", row["TKcl"]);
			arrParam[12] = new SqlParameter("Ten_tkcl", row["Ten_tkcl"]);
			arrParam[13] = new SqlParameter("TK_KCThue", row["TK_KCThue"]);
			arrParam[14] = new SqlParameter("Ten_TK_KCThue", row["Ten_TK_KCThue"]);
			arrParam[15] = new SqlParameter("TK_GTGT", row["TK_GTGT"]);
			arrParam[16] = new SqlParameter("Ten_TL_GTGT", row["Ten_TL_GTGT"]);
			arrParam[17] = new SqlParameter("TK_Thue_NK", row["TK_Thue_NK"]);
			arrParam[18] = new SqlParameter("Ten_TK_Thue_NK", row["Ten_TK_Thue_NK"]);
			arrParam[19] = new SqlParameter("Thue_NKNT", row["Thue_NKNT"]);
			arrParam[20] = new SqlParameter("Ten_Thue_NKNT", row["Ten_Thue_NKNT"]);
			arrParam[21] = new SqlParameter("Thue_NKXX", row["Thue_NKXX"]);
			arrParam[22] = new SqlParameter("NKXX", row["NKXX"]);
			arrParam[23] = new SqlParameter("THue_XKNT", row["THue_XKNT"]);
			arrParam[24] = new SqlParameter("Ten_THue_XKNT", row["Ten_THue_XKNT"]);
			arrParam[25] = new SqlParameter("Chi_Phi", row["Chi_Phi"]);
			arrParam[26] = new SqlParameter("Ten_Chi_Phi", row["Ten_Chi_Phi"]);
			arrParam[27] = new SqlParameter("nbb", row["nbb"]);
			arrParam[28] = new SqlParameter("Ten_nbb", row["Ten_nbb"]);
			arrParam[29] = new SqlParameter("Loai_Ps", row["Loai_Ps"]);
			arrParam[30] = new SqlParameter("Ghep_Ps_Keo", row["Ghep_Ps_Keo"]);
			arrParam[31] = new SqlParameter("IsNew", SqlDbType.BigInt);
			arrParam[31].Direction = System.Data.ParameterDirection.Output;
			// IsNew is declared as BigInt and then retyped to Int, so its output Value reads back
			// as a boxed int for the cast on return.
			arrParam[31].SqlDbType = System.Data.SqlDbType.Int;

			SqlConnection conn = NorvaVel.EZConnection;
			SqlCommand myCommand = new SqlCommand();
			try 
			{
                myCommand.CommandText = "dm_ct_update";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = conn;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;

				myCommand.Parameters.AddRange(arrParam);
				myCommand.ExecuteNonQuery();
				// Output values stay on the parameter objects after the connection closes, so both
				// reads below still see the results of this execution.
				NorvaVel.CloseConnection(conn);
				row["Stt"] = arrParam[0].Value;
				return (int)arrParam[31].Value;
			}

			catch (Exception ex) 
			{
				throw (new System.NotSupportedException("Function DmCtDataAccess - SaveRow() Error!!!", ex));
			}
		}
		#endregion
	}
}
