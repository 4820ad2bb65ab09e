/*
 * Reads and writes one master record and its detail rows through SQL Server stored procedures,
 * using connections from NorvaVel.EZConnection that are released with NorvaVel.CloseConnection.
 * GetMasterDataTable, GetDetailDataTable and Delete each open their own connection and close it
 * after a successful call. The row-level save and delete methods run on a connection and
 * transaction that the caller supplies, and they leave both open. Save ties these together: inside
 * one transaction it writes the changed detail rows first and then the master row, and it commits
 * only when each save reports 1.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmCdDataAccess
	{
		#region Constructor: DmCdDataAccess() 
		public DmCdDataAccess()
		{	
		}
		#endregion

		#region Function: GetMasterDataTable()
		/// <summary>
		/// Fills a new, standalone table from dm_cd_select with no parameters; the adapter takes
		/// the columns from the result set, and the connection is closed once Fill succeeds.
		/// </summary>
		public DataTable GetMasterDataTable() 
		{
			SqlConnection conn = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			SqlDataAdapter myAdapter = new SqlDataAdapter();
			SqlCommand myCommand = new SqlCommand();
			try 
			{
				myCommand.CommandText = "dm_cd_select";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = conn;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout; 
			
				myAdapter.SelectCommand = myCommand;
				myAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(conn);
				return myDataTable;
			}
			catch (Exception ex) 
			{
				throw (new System.NotSupportedException("Function DmCdDataAccess - GetMasterDataTable() Error!!!", ex));
			}
		}
		#endregion		


		#region Function: SaveMasterDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked, DataRow po_DataRow)
		/// <summary>
		/// Sends one master row to dm_cd_update on the caller's open connection and begun
		/// transaction, and neither commits nor closes either one. Each column named below must
		/// exist in the row. The indexer reads happen before the try block, so a missing column
		/// throws unwrapped. The method returns the procedure's IsNew output, which Save needs to
		/// be 1 before it commits.
		/// </summary>
		public int SaveMasterDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked, DataRow row) 
		{
			SqlParameter[] arrParameters = new SqlParameter[20];
			
			arrParameters[0] = new SqlParameter("Flag", pb_NewChecked);
			arrParameters[1] = new SqlParameter("Stt", row["Stt"]);
			arrParameters[2] = new SqlParameter("Ma_CD", row["Ma_CD"]);
			arrParameters[3] = new SqlParameter("Ten_CD", row["Ten_CD"]);
			arrParameters[4] = new SqlParameter("Ma_LK", row["Ma_LK"]);
			arrParameters[5] = new SqlParameter("Kieu_LK", row["Kieu_LK"]);
			arrParameters[6] = new SqlParameter("Ng_kt", row["Ng_kt"]);
			arrParameters[7] = new SqlParameter("Loai_cham_cong", row["Loai_cham_cong"]);
			arrParameters[8] = new SqlParameter("Ghi_chu", row["Ghi_chu"]);
			arrParameters[9] = new SqlParameter("Bat_dau", row["Bat_dau"]);
			arrParameters[10] = new SqlParameter("Ket_thuc", row["Ket_thuc"]);
			arrParameters[11] = new SqlParameter("Ma_cd_Xoa", row["Ma_cd_Xoa"]);
			arrParameters[12] = new SqlParameter("Ngay_Xoa", row["Ngay_Xoa"]);
			arrParameters[13] = new SqlParameter("Ng_Gio_Ng", row["Ng_Gio_Ng"]);
			arrParameters[14] = new SqlParameter("Ng_Gio_Ng2", row["Ng_Gio_Ng2"]);
			arrParameters[15] = new SqlParameter("Status", row["Status"]);
			arrParameters[16] = new SqlParameter("Loai_Cong", row["Loai_Cong"]);
			arrParameters[17] = new SqlParameter("Cong_Gop", row["Cong_Gop"]);
			// The row's Last column is sent under the parameter name Last_1.
			arrParameters[18] = new SqlParameter("Last_1", row["Last"]);
			arrParameters[19] = new SqlParameter("IsNew", SqlDbType.BigInt);
			arrParameters[19].Direction = System.Data.ParameterDirection.Output;
			// Retyping to Int makes the output Value come back as a boxed int, which the (int)
			// cast on return relies on.
			arrParameters[19].SqlDbType = System.Data.SqlDbType.Int;

			SqlCommand myCommand = new SqlCommand();
			try 
			{
				myCommand.CommandText = "dm_cd_update";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = po_Connection;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout; 
				myCommand.Transaction = po_Transaction;

				myCommand.Parameters.AddRange(arrParameters);
				myCommand.ExecuteNonQuery();
				return (int)arrParameters[19].Value;
			}

			catch (Exception ex) 
			{
				throw (new System.NotSupportedException("Function DmCdDataAccess - SaveMasterDataRow() Error!!!", ex));
			}
		}
		#endregion
		


		#region Function: Delete(object ps_Stt)
		/// <summary>
		/// Removes the master record with the given Stt on its own connection, outside any
		/// transaction. The ReturnValue parameter receives the procedure's RETURN status, and only
		/// exactly 1 gives true; a RETURN 0, for example, gives false.
		/// </summary>
		public bool Delete(object ps_Stt) 
		{
			SqlParameter[] arrParameters = new SqlParameter[2];
			arrParameters[0] = new SqlParameter("Stt", ps_Stt);
			arrParameters[1] = new SqlParameter();
			arrParameters[1].Direction = System.Data.ParameterDirection.ReturnValue;
			arrParameters[1].SqlDbType = System.Data.SqlDbType.Int;

			SqlConnection conn = NorvaVel.EZConnection;
			SqlCommand myCommand = new SqlCommand();
			try 
			{
				myCommand.CommandText = "dm_cd_delete";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = conn;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout; 
				myCommand.Parameters.AddRange(arrParameters);
				myCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(conn);
				return (int)arrParameters[1].Value == 1 ? true : false;
			}
			catch (Exception ex) 
			{
				throw (new System.NotSupportedException("Function DmCdDataAccess - Delete() Error!!!", ex));
			}
		}
		#endregion 

		


		#region Function: GetDetailDataTable(object ps_Stt)
		/// <summary>
		/// Loads the detail rows for one master Stt through dm_cd_ct_list.
		/// </summary>
		public DataTable GetDetailDataTable(object ps_Stt) 
		{
			SqlParameter[] arrParameters = new SqlParameter[1];
			arrParameters[0] = new SqlParameter("Stt", ps_Stt);

			SqlConnection conn = NorvaVel.EZConnection;
			DataTable myDataTable = new DataTable();
			SqlDataAdapter myAdapter = new SqlDataAdapter();
			SqlCommand myCommand = new SqlCommand();
			try 
			{
				myCommand.CommandText = "dm_cd_ct_list";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = conn;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout; 
				myCommand.Parameters.AddRange(arrParameters);
				myAdapter.SelectCommand = myCommand;
				myAdapter.Fill(myDataTable);
				NorvaVel.CloseConnection(conn);
				return myDataTable;
			}
			catch (Exception ex) 
			{
				throw (new System.NotSupportedException("Function DmCdDataAccess - GetDetailDataTable() Error!!!", ex));
			}
		}
		#endregion 




		#region Function: SaveDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, object ps_Stt, DataRow po_DataRow)
		/// <summary>
		/// Writes one added or modified detail row to dm_cd_ct_update inside the caller's
		/// transaction. Stt comes from the master row, so every detail row is stored under the
		/// master's key. Lan, Ma_ldg and Ten_ldg come from the detail row. Save rolls back when the
		/// returned IsNew is not 1.
		/// </summary>
		public int SaveDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, object ps_Stt, DataRow row) 
		{
			SqlParameter[] arrParameters = new SqlParameter[5];
			
			arrParameters[0] = new SqlParameter("Lan", row["Lan"]);
			arrParameters[1] = new SqlParameter("Stt", ps_Stt);
			arrParameters[2] = new SqlParameter("Ma_ldg", row["Ma_ldg"]);
			arrParameters[3] = new SqlParameter("Ten_ldg", row["Ten_ldg"]);
			arrParameters[4] = new SqlParameter("IsNew", SqlDbType.BigInt);
			arrParameters[4].Direction = System.Data.ParameterDirection.Output;
			arrParameters[4].SqlDbType = System.Data.SqlDbType.Int;

			SqlCommand myCommand = new SqlCommand();
			try 
			{
				myCommand.CommandText = "dm_cd_ct_update";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = po_Connection;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout; 
				myCommand.Transaction = po_Transaction;

				myCommand.Parameters.AddRange(arrParameters);
				myCommand.ExecuteNonQuery();
				return (int)arrParameters[4].Value;
			}

			catch (Exception ex) 
			{
				throw (new System.NotSupportedException("Function DmCdDataAccess - SaveDetailDataRow() Error!!!", ex));
			}
		}
		#endregion		
		


		#region Function: DeleteDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_Stt)
		/// <summary>
		/// Save passes the deleted row's original Lan here, and that value is sent as the Lan
		/// parameter.
		/// </summary>
		public bool DeleteDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_Stt) 
		{
			SqlParameter[] arrParameters = new SqlParameter[2];
			
			arrParameters[0] = new SqlParameter("Lan", po_Stt);
			arrParameters[1] = new SqlParameter();
			arrParameters[1].Direction = System.Data.ParameterDirection.ReturnValue;
			arrParameters[1].SqlDbType = System.Data.SqlDbType.Int;

			SqlCommand myCommand = new SqlCommand();
			try 
			{
				myCommand.CommandText = "dm_cd_ct_delete";
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.Connection = po_Connection;
				myCommand.CommandTimeout = NorvaVel.LocalCommandTimeout; 
				myCommand.Transaction = po_Transaction;

				myCommand.Parameters.AddRange(arrParameters);
				myCommand.ExecuteNonQuery();
				return (int)arrParameters[1].Value == 1 ? true : false;
			}

			catch (Exception ex) 
			{
				throw (new System.NotSupportedException("Function DmCdDataAccess - DeleteDetailDataRow() Error!!!", ex));
			}
		}
		#endregion

		


		#region Function: Save(bool pb_NewChecked, DataRow po_MasterDataRow, DataTable po_DetailTable)
		/// <summary>
		/// Returns true only after a commit. For example, a table holding one Deleted, one Added
		/// and one Unchanged row passes the first scan. The Deleted row is removed by its original
		/// Lan, the Added row is saved, the Unchanged row is skipped, and then the master row is
		/// saved. With no live rows, the master is deleted instead and the method returns false.
		/// </summary>
		public bool Save(bool pb_NewChecked, DataRow po_MasterDataRow, DataTable po_DetailTable) 
		{
			//TÌM XEM CÓ DÒNG NÀO NẰM TRÊN BẢNG CHI TIẾT (KHÔNG BỊ XÓA) KHÔNG
			bool lb_HaveDetailRecord = false;
			foreach (DataRow row in po_DetailTable.Rows) 
			{
				if (row.RowState != System.Data.DataRowState.Deleted) 
				{ 
					lb_HaveDetailRecord = true;
					break;
				}
			}

			//NẾU KHÔNG CÒN DÒNG NÀO TRÊN BẢNG CHI TIẾT NỮA
			if (lb_HaveDetailRecord == false)
			{
				object lo_CodeValue = po_MasterDataRow["Stt"];
				// This delete runs before any transaction is begun, and the detail table's row
				// states are left untouched.
				Delete(lo_CodeValue);
				return false;
			}

			System.Data.SqlClient.SqlConnection conn = NorvaVel.EZConnection;
			// BeginTransaction requires the connection from EZConnection to be open; every command
			// below is bound to this transaction.
			System.Data.SqlClient.SqlTransaction myTransaction = conn.BeginTransaction();
			try
			{
			lb_HaveDetailRecord = true;
			foreach (System.Data.DataRow row in po_DetailTable.Rows) 
			{
				// EndEdit commits any pending edit so that RowState is final before the checks
				// below.
				row.EndEdit();
				if (row.RowState == System.Data.DataRowState.Deleted) 
				{
					if (row.RowState == System.Data.DataRowState.Deleted) 
					{
						// A deleted row's current values can't be read, so Lan comes from the
						// Original version.
						DeleteDetailDataRow(conn, myTransaction, row["Lan", System.Data.DataRowVersion.Original]);
					}
					else
					{
						DeleteDetailDataRow(conn, myTransaction, row["Lan"]);
					}
				}
				else if ((row.RowState == System.Data.DataRowState.Added) | (row.RowState == System.Data.DataRowState.Modified))
				{
					// A result other than 1 stops the loop and leads to a rollback of everything
					// done so far, including earlier deletes.
					if (SaveDetailDataRow(conn, myTransaction, po_MasterDataRow["Stt"], row) != 1) 
					{
						lb_HaveDetailRecord = false;
						break; 
					}
				}
			}
			// Because && short-circuits, the master row is never sent after a detail failure, and
			// the master's own result must also be 1.
			if ((lb_HaveDetailRecord) && (SaveMasterDataRow(conn, myTransaction, pb_NewChecked, po_MasterDataRow) == 1))
			{
				myTransaction.Commit();
				NorvaVel.CloseConnection(conn);
				// AcceptChanges runs only after Commit: it turns Added and Modified rows into
				// Unchanged and drops Deleted rows. On rollback the row states are kept, so the
				// same changes can be saved again.
				po_DetailTable.AcceptChanges();
				po_MasterDataRow.Table.AcceptChanges();
				return true;
			}
			else
			{
				myTransaction.Rollback();
				NorvaVel.CloseConnection(conn);
				return false;
			}
			}
			catch
			{
				try
				{
					// After Commit or Rollback a transaction's Connection is null, so this check
					// skips a second rollback. The original exception is rethrown unwrapped.
					if (myTransaction.Connection != null)
						myTransaction.Rollback();
				}
				finally
				{
					NorvaVel.CloseConnection(conn);
				}
				throw;
			}

		}
		#endregion 
	}
}
