using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	/// <summary>
	/// Data access for the day-off and overtime column setup of a subsidiary over a date range.
	/// </summary>
	public class DmDayOffDataAccess
	{
		public DmDayOffDataAccess()
		{
		}


		/// <summary>
		/// Loads the setup for one subsidiary between Ngay_Ct1 and Ngay_Ct2 for the given user. The
		/// Inserted flag is passed straight to the procedure.
		/// </summary>
		public DataTable GetDataTable(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, string ps_UserName, bool pb_Inserted)
		{
			SqlParameter[] arrParam = new SqlParameter[5];
			arrParam[0] = new SqlParameter("Subsidiary", ps_Subsidiary);
			arrParam[1] = new SqlParameter("Ngay_Ct1", pd_Ngay_Ct1);
			arrParam[2] = new SqlParameter("Ngay_Ct2", pd_Ngay_Ct2);
			arrParam[3] = new SqlParameter("UserName", ps_UserName);
			arrParam[4] = new SqlParameter("Inserted", pb_Inserted);

			SqlConnection conn = NorvaVel.EZConnection;
			System.Data.DataTable myDataTable = new System.Data.DataTable();
			SqlDataAdapter myAdapter = new SqlDataAdapter();
			SqlCommand myCommand = new SqlCommand();
			try 
			{
				myCommand.CommandText = "Selrabex_DayOff_Load_Data";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = conn;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout; 
				myCommand.Parameters.AddRange(arrParam);
				
				myAdapter.SelectCommand = myCommand;
				myAdapter.Fill(myDataTable);
                            
                NorvaVel.CloseConnection(conn);
				return myDataTable;
			}
			catch (Exception ex) 
			{
				throw (new System.NotSupportedException("Function Dm_DayOff_DataAccess, method - GetDataTable() Error!!!", ex));
			}
		}


		/// <summary>
		/// Overload with no row: calls the delete procedure that clears the saved setup for a
		/// subsidiary and date before rows are written again.
		/// </summary>
		private void SaveDayOffDetail(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_Subsidiary, object pd_Won_NgayCT)
		{
			SqlParameter[] arrParam = new SqlParameter[2];
			
			arrParam[0] = new SqlParameter("Subsidiary", ps_Subsidiary);
			arrParam[1] = new SqlParameter("Ng_Gio_Ng", pd_Won_NgayCT);

			SqlCommand myCommand = new SqlCommand();
			try 
			{
				myCommand.CommandText = "Selrabex_DayOff_Save_Delete";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = po_Connection;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout; 
				myCommand.Transaction = po_Transaction;

				myCommand.Parameters.AddRange(arrParam);
				myCommand.ExecuteNonQuery();
			}

			catch (Exception ex) 
			{
				throw (new System.NotSupportedException("Function Dm_DayOff_DataAccess, method - SaveDayOffDetail() Error!!!", ex));
			}
		}


		/// <summary>
		/// Overload with a row: writes one row's 32 column settings for the subsidiary and date.
		/// Every listed column must exist in the row, or the indexer throws before the call.
		/// </summary>
		private void SaveDayOffDetail(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_Subsidiary, object pd_Won_NgayCT, DataRow po_DataRow)
		{
			SqlParameter[] arrParam = new SqlParameter[34];

			arrParam[0] = new SqlParameter("Subsidiary", ps_Subsidiary);
			arrParam[1] = new SqlParameter("Ng_Gio_Ng", pd_Won_NgayCT);
			arrParam[2] = new SqlParameter("Col_WON", po_DataRow["Col_WON"]);
			arrParam[3] = new SqlParameter("Col_OTF", po_DataRow["Col_OTF"]);
			arrParam[4] = new SqlParameter("Col_OTN", po_DataRow["Col_OTN"]);
			arrParam[5] = new SqlParameter("Col_OTS", po_DataRow["Col_OTS"]);
			arrParam[6] = new SqlParameter("Col_OTM", po_DataRow["Col_OTM"]);
			arrParam[7] = new SqlParameter("Col_WOF", po_DataRow["Col_WOF"]);
			arrParam[8] = new SqlParameter("Col_WON2", po_DataRow["Col_WON2"]);
			arrParam[9] = new SqlParameter("Col_OTF2", po_DataRow["Col_OTF2"]);
			arrParam[10] = new SqlParameter("Col_WOF2", po_DataRow["Col_WOF2"]);
			arrParam[11] = new SqlParameter("Col_JOB_HR", po_DataRow["Col_JOB_HR"]);
			arrParam[12] = new SqlParameter("Col_HR_LEAVE", po_DataRow["Col_HR_LEAVE"]);
			arrParam[13] = new SqlParameter("Col_DTDM", po_DataRow["Col_DTDM"]);
			arrParam[14] = new SqlParameter("Col_DTTR", po_DataRow["Col_DTTR"]);
			arrParam[15] = new SqlParameter("Col_DTM2", po_DataRow["Col_DTM2"]);
			arrParam[16] = new SqlParameter("Col_DTCN", po_DataRow["Col_DTCN"]);
			arrParam[17] = new SqlParameter("Col_WON_SU", po_DataRow["Col_WON_SU"]);
			arrParam[18] = new SqlParameter("Col_WOT_SU", po_DataRow["Col_WOT_SU"]);
			arrParam[19] = new SqlParameter("Col_LEAVE_SU", po_DataRow["Col_LEAVE_SU"]);
			arrParam[20] = new SqlParameter("Col_SPARE_SU", po_DataRow["Col_SPARE_SU"]);
			arrParam[21] = new SqlParameter("bu_nd_phep_nghi", po_DataRow["bu_nd_phep_nghi"]);
			arrParam[22] = new SqlParameter("bu_nd_gio_cong", po_DataRow["bu_nd_gio_cong"]);
			arrParam[23] = new SqlParameter("bu_nd_bu_phep", po_DataRow["bu_nd_bu_phep"]);
			arrParam[24] = new SqlParameter("bu_nd_ngay_thuong", po_DataRow["bu_nd_ngay_thuong"]);
			arrParam[25] = new SqlParameter("bu_nd_ngay_nghi", po_DataRow["bu_nd_ngay_nghi"]);
			arrParam[26] = new SqlParameter("bu_nd_le", po_DataRow["bu_nd_le"]);
			arrParam[27] = new SqlParameter("bu_nd_bu_phep2", po_DataRow["bu_nd_bu_phep2"]);
			arrParam[28] = new SqlParameter("bu_nd_bu_cong", po_DataRow["bu_nd_bu_cong"]);
			arrParam[29] = new SqlParameter("bu_nd_bu_cong_tra", po_DataRow["bu_nd_bu_cong_tra"]);
			arrParam[30] = new SqlParameter("bu_nd_hr_time", po_DataRow["bu_nd_hr_time"]);
			arrParam[31] = new SqlParameter("bu_nd_hr_time2", po_DataRow["bu_nd_hr_time2"]);
			arrParam[32] = new SqlParameter("Col_NGAY_THUONG", po_DataRow["Col_NGAY_THUONG"]);
			arrParam[33] = new SqlParameter("Col_NGHI", po_DataRow["Col_NGHI"]);

			SqlCommand myCommand = new SqlCommand();
			try 
			{
				myCommand.CommandText = "Selrabex_DayOff_Save_Update";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = po_Connection;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout; 
				myCommand.Transaction = po_Transaction;
				
				myCommand.Parameters.AddRange(arrParam);
				myCommand.ExecuteNonQuery();
			}

			catch (Exception ex) 
			{
				throw (new System.NotSupportedException("Function Dm_DayOff_DataAccess, method - SaveDayOffDetail() Error!!!", ex));
			}
		}

		/// <summary>
		/// Replaces the saved setup in one transaction: delete first, then insert every row that is
		/// not deleted. Only pd_Ngay_Ct1 is sent to the procedures; pd_Ngay_Ct2 is accepted but not
		/// used.
		/// </summary>
		public bool Save(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, System.Data.DataTable po_DetailDataTable)
		{
			System.Data.SqlClient.SqlConnection conn = NorvaVel.EZConnection;
			System.Data.SqlClient.SqlTransaction myTransaction = conn.BeginTransaction();

			//Phải xóa chi tiết đi, rồi mới update (Thêm mới cũng được nữa)
			SaveDayOffDetail(conn, myTransaction, ps_Subsidiary, pd_Ngay_Ct1);

			// Deleted rows are skipped rather than deleted one by one, because the clearing call
			// above already removed them. An empty table therefore leaves the setup cleared.
			foreach (System.Data.DataRow row in po_DetailDataTable.Rows) 
			{
				row.EndEdit();
				if (row.RowState != System.Data.DataRowState.Deleted) 
				{
					SaveDayOffDetail(conn, myTransaction, ps_Subsidiary, pd_Ngay_Ct1, row);
				}
			}
			// It always returns true. A failing call throws before Commit, the transaction is
			// never rolled back here, and the connection is left open. AcceptChanges is not called
			// on the table.
			myTransaction.Commit();
			NorvaVel.CloseConnection(conn);
			return true;
		}
	}
}
