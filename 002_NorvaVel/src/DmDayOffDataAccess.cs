/*
 * Loads and saves a grid of Day01 to Day31 values per employee for one subsidiary through the
 * Selrabex_DayOff stored procedures. GetDataTable reads the grid on its own connection. Save
 * replaces what is stored, all in one transaction: it first calls the two-argument
 * SaveDayOffDetail to clear the data for the subsidiary and start date, then sends each row not
 * marked Deleted through the overload that takes a row. Both overloads run on the caller's
 * connection and transaction and wrap their execution errors in NotSupportedException.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmDayOffDataAccess
	{
		public DmDayOffDataAccess()
		{
		}


		/// <summary>
		/// Passes subsidiary, date range, user name and the Inserted flag to
		/// Selrabex_DayOff_Load_Data and returns the filled table; the connection is closed only
		/// after Fill succeeds.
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
		/// Clears the stored rows for the subsidiary and the date sent as Ng_Gio_Ng through
		/// Selrabex_DayOff_Save_Delete. Save calls it once, before any update, so the updates that
		/// follow rebuild the set from the table.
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
		/// Writes one grid row in 35 parameters: subsidiary and date come from the arguments, and
		/// SubsidiaryReference, EmployeeName and Day01 to Day31 come from the row. Each of these
		/// columns must exist. A missing one throws from the indexer before the try block, so it
		/// reaches Save unwrapped.
		/// </summary>
		private void SaveDayOffDetail(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_Subsidiary, object pd_Won_NgayCT, DataRow po_DataRow)
		{
			SqlParameter[] arrParam = new SqlParameter[35];

			arrParam[0] = new SqlParameter("Subsidiary", ps_Subsidiary);
			arrParam[1] = new SqlParameter("Ng_Gio_Ng", pd_Won_NgayCT);
			arrParam[2] = new SqlParameter("SubsidiaryReference", po_DataRow["SubsidiaryReference"]);
			arrParam[3] = new SqlParameter("EmployeeName", po_DataRow["EmployeeName"]);
			arrParam[4] = new SqlParameter("Day01", po_DataRow["Day01"]);
			arrParam[5] = new SqlParameter("Day02", po_DataRow["Day02"]);
			arrParam[6] = new SqlParameter("Day03", po_DataRow["Day03"]);
			arrParam[7] = new SqlParameter("Day04", po_DataRow["Day04"]);
			arrParam[8] = new SqlParameter("Day05", po_DataRow["Day05"]);
			arrParam[9] = new SqlParameter("Day06", po_DataRow["Day06"]);
			arrParam[10] = new SqlParameter("Day07", po_DataRow["Day07"]);
			arrParam[11] = new SqlParameter("Day08", po_DataRow["Day08"]);
			arrParam[12] = new SqlParameter("Day09", po_DataRow["Day09"]);
			arrParam[13] = new SqlParameter("Day10", po_DataRow["Day10"]);
			arrParam[14] = new SqlParameter("Day11", po_DataRow["Day11"]);
			arrParam[15] = new SqlParameter("Day12", po_DataRow["Day12"]);
			arrParam[16] = new SqlParameter("Day13", po_DataRow["Day13"]);
			arrParam[17] = new SqlParameter("Day14", po_DataRow["Day14"]);
			arrParam[18] = new SqlParameter("Day15", po_DataRow["Day15"]);
			arrParam[19] = new SqlParameter("Day16", po_DataRow["Day16"]);
			arrParam[20] = new SqlParameter("Day17", po_DataRow["Day17"]);
			arrParam[21] = new SqlParameter("Day18", po_DataRow["Day18"]);
			arrParam[22] = new SqlParameter("Day19", po_DataRow["Day19"]);
			arrParam[23] = new SqlParameter("Day20", po_DataRow["Day20"]);
			arrParam[24] = new SqlParameter("Day21", po_DataRow["Day21"]);
			arrParam[25] = new SqlParameter("Day22", po_DataRow["Day22"]);
			arrParam[26] = new SqlParameter("Day23", po_DataRow["Day23"]);
			arrParam[27] = new SqlParameter("Day24", po_DataRow["Day24"]);
			arrParam[28] = new SqlParameter("Day25", po_DataRow["Day25"]);
			arrParam[29] = new SqlParameter("Day26", po_DataRow["Day26"]);
			arrParam[30] = new SqlParameter("Day27", po_DataRow["Day27"]);
			arrParam[31] = new SqlParameter("Day28", po_DataRow["Day28"]);
			arrParam[32] = new SqlParameter("Day29", po_DataRow["Day29"]);
			arrParam[33] = new SqlParameter("Day30", po_DataRow["Day30"]);
			arrParam[34] = new SqlParameter("Day31", po_DataRow["Day31"]);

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

		public bool Save(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, System.Data.DataTable po_DetailDataTable)
		{
			System.Data.SqlClient.SqlConnection conn = NorvaVel.EZConnection;
			// BeginTransaction needs an open connection. The clearing call and every row update
			// share this transaction, so a failing row also undoes the clearing.
			System.Data.SqlClient.SqlTransaction myTransaction = conn.BeginTransaction();
			try
			{

			//Phải xóa chi tiết đi, rồi mới update (Thêm mới cũng được nữa)
			SaveDayOffDetail(conn, myTransaction, ps_Subsidiary, pd_Ngay_Ct1);

			foreach (System.Data.DataRow row in po_DetailDataTable.Rows) 
			{
				// EndEdit commits any pending edit so RowState is final. Deleted rows are skipped,
				// and since the period was already cleared, skipping them removes them from the
				// database.
				row.EndEdit();
				if (row.RowState != System.Data.DataRowState.Deleted) 
				{
					// Each row is saved with pd_Ngay_Ct1 as Ng_Gio_Ng, the same date passed to the
					// clearing call.
					SaveDayOffDetail(conn, myTransaction, ps_Subsidiary, pd_Ngay_Ct1, row);
				}
			}
			// It always returns true. A failing call rolls back the transaction, closes the
			// connection and rethrows. AcceptChanges is not called on the table.
			myTransaction.Commit();
			}
			catch
			{
				// What is rethrown is whatever the helpers threw, usually their
				// NotSupportedException wrapper.
				myTransaction.Rollback();
				NorvaVel.CloseConnection(conn);
				throw;
			}
			NorvaVel.CloseConnection(conn);
			return true;
		}
	}
}
