/*
 * Manages a DmTb document made of one master row and two detail tables, each with its own find,
 * save and delete stored procedures. Reads and single-record calls (Delete, Posted, CheckInUsed)
 * take their own connection from NorvaVel.EZConnection and close it after success. The per-row
 * save and delete methods instead run on a connection and transaction the caller supplies, and
 * leave closing to the caller. Save ties these together by writing detail table 0, then detail
 * table 1, then the master row inside one transaction, committing only if every save reports 1.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	public class DmTbDataAccess
	{
		public DmTbDataAccess()
		{
		}

		/// <summary>
		/// Returns the master rows StoreFindDmTb gives for the subsidiary code in a new DataTable.
		/// </summary>
		public DataTable GetMasterDataTable(object ps_Subsidiary)
		{
			var sqlParameters = new[] { new SqlParameter("@Ma_dvcs", ps_Subsidiary) };

			var con = NorvaVel.EZConnection;
			var table = new DataTable();
			var da = new SqlDataAdapter();
			var cmd = new SqlCommand
			{
				CommandText = "StoreFindDmTb",
				CommandType = CommandType.StoredProcedure,
				Connection = con,
				CommandTimeout = NorvaVel.LocalCommandTimeout
			};
			cmd.Parameters.AddRange(sqlParameters);
			da.SelectCommand = cmd;
			try
			{
				da.Fill(table);
				NorvaVel.CloseConnection(con);
				return table;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
			}
		}


		public int SaveMasterDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked, string ps_Subsidiary, DataRow row)
		{
			// @RET_VALUE is read back by position as index 22, so adding or removing a parameter
			// before it changes that index.
			var sqlParameters = new[]
			                    	{
			                    		new SqlParameter("@NewChecked", pb_NewChecked),
			                    		new SqlParameter("@ID", row["ID"]),
			                    		new SqlParameter("@Ma_dvcs", ps_Subsidiary),
			                    		new SqlParameter("@Ma_tb", row["Ma_tb"]),
			                    		new SqlParameter("@Ten_tb", row["Ten_tb"]),
			                    		new SqlParameter("@Ngay_tb", row["Ngay_tb"]),
		                                new SqlParameter("@Y_kien", row["Y_kien"]),
		                                new SqlParameter("@Ma_nx", row["Ma_nx"]),
		                                new SqlParameter("@Ma_kh", row["Ma_kh"]),
			                    		new SqlParameter("@Ma_p", row["Ma_p"]),
			                    		new SqlParameter("@Y_kien_KH", row["Y_kien_KH"]),
			                    		new SqlParameter("@So_ct", row["So_ct"]),
			                    		new SqlParameter("@Ngay_ct", row["Ngay_ct"]),
			                    		new SqlParameter("@Ma_ctvv", row["Ma_ctvv"]),
			                    		new SqlParameter("@Ma_vv", row["Ma_vv"]),
			                    		new SqlParameter("@Ma_ct", row["Ma_ct"]),
			                    		new SqlParameter("@t_tien", row["t_tien"]),
			                    		new SqlParameter("@So_ct2", row["So_ct2"]),
			                    		new SqlParameter("@Ngay_ct2", row["Ngay_ct2"]),
			                    		new SqlParameter("@t_tien2", row["t_tien2"]),
			                    		new SqlParameter("@Ma_TGBH", row["Ma_TGBH"]),
			                    		new SqlParameter("@stt_rec", row["stt_rec"]),
			                    		new SqlParameter("@RET_VALUE", SqlDbType.BigInt) {Direction = ParameterDirection.Output, SqlDbType = SqlDbType.Int}
			                    	};

			var cmd = new SqlCommand
			{
				CommandText = "StoreSaveDmTb",
				CommandType = CommandType.StoredProcedure,
				Connection = po_Connection,
				CommandTimeout = NorvaVel.LocalCommandTimeout,
				Transaction = po_Transaction
			};
			cmd.Parameters.AddRange(sqlParameters);
			try
			{
				cmd.ExecuteNonQuery();
				return Convert.ToInt32(sqlParameters[22].Value);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
			}
		}

		/// <summary>
		/// Deletes the master record via StoreDeleteDmTb and returns true only when the procedure's
		/// RETURN status is 1. Save calls this when no detail 0 row has a Nguyen_nhan value.
		/// </summary>
		public bool Delete(object ps_Stt)
		{
			// The unnamed second parameter has ReturnValue direction, so it receives the
			// procedure's RETURN status rather than an output parameter.
			var sqlParameters = new[] { new SqlParameter("@ID", ps_Stt), new SqlParameter() { Direction = ParameterDirection.ReturnValue, SqlDbType = SqlDbType.Int } };

			var con = NorvaVel.EZConnection;
			var cmd = new SqlCommand
			{
				CommandText = "StoreDeleteDmTb",
				CommandType = CommandType.StoredProcedure,
				Connection = con,
				CommandTimeout = NorvaVel.LocalCommandTimeout
			};
			cmd.Parameters.AddRange(sqlParameters);
			try
			{
				cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(con);
				return ((int)(sqlParameters[1].Value) == 1);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
			}
		}

		/// <summary>
		/// Sends the posted flag for one record to StorePostedDmTb and returns true only when the
		/// RETURN status, read from index 2, is 1.
		/// </summary>
		public bool Posted(object ps_Stt, object pb_Posted)
		{
			var sqlParameters = new[] {		new SqlParameter("@ID", ps_Stt),
			                          		new SqlParameter("@Posted", pb_Posted),
			                          		new SqlParameter() { Direction = ParameterDirection.ReturnValue, SqlDbType = SqlDbType.Int } };

			var con = NorvaVel.EZConnection;
			var cmd = new SqlCommand
			{
				CommandText = "StorePostedDmTb",
				CommandType = CommandType.StoredProcedure,
				Connection = con,
				CommandTimeout = NorvaVel.LocalCommandTimeout
			};
			cmd.Parameters.AddRange(sqlParameters);
			try
			{
				cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(con);
				return ((int)(sqlParameters[2].Value) == 1);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
			}
		}


		/// <summary>
		/// Returns the detail 0 rows for a master ID from StoreFindDetailDmTb. GetDetailDataTable1
		/// does the same for detail 1 through StoreFindDetail1DmTb.
		/// </summary>
		public DataTable GetDetailDataTable0(object ps_Stt)
		{
			var sqlParameters = new[] { new SqlParameter("@ID", ps_Stt) };

			var con = NorvaVel.EZConnection;
			var table = new DataTable();			
			var da = new SqlDataAdapter();
			var cmd = new SqlCommand
			{
				CommandText = "StoreFindDetailDmTb",
				CommandType = CommandType.StoredProcedure,
				Connection = con,
				CommandTimeout = NorvaVel.LocalCommandTimeout
			};
			cmd.Parameters.AddRange(sqlParameters);
			da.SelectCommand = cmd;
			try
			{
				da.Fill(table);
				NorvaVel.CloseConnection(con);
				return table;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
			}
		}

		public int SaveDetailDataRow0(SqlConnection po_Connection, SqlTransaction po_Transaction, object ps_Stt, DataRow row)
		{
			var sqlParameters = new[]
			                    	{
			                    		new SqlParameter("@STT_rec0", row["STT_rec0"]),
			                    		new SqlParameter("@ID", ps_Stt),
			                    		new SqlParameter("@Nguyen_nhan", row["Nguyen_nhan"]),
			                    		new SqlParameter("@Hd_thay_the", row["Hd_thay_the"]),
			                    		new SqlParameter("@Ma_ve", row["Ma_ve"]),
			                    		new SqlParameter("@th_tien", row["th_tien"]),
			                    		new SqlParameter("@Ghi_chu", row["Ghi_chu"]),
			                    		new SqlParameter("@RET_VALUE", SqlDbType.BigInt){Direction = ParameterDirection.Output, SqlDbType = SqlDbType.Int}
			                    	};

			var cmd = new SqlCommand
			{
				CommandText = "StoreSaveDetailDmTb",
				CommandType = CommandType.StoredProcedure,
				Connection = po_Connection,
				CommandTimeout = NorvaVel.LocalCommandTimeout,
				Transaction = po_Transaction
			};
			cmd.Parameters.AddRange(sqlParameters);
			try
			{
				cmd.ExecuteNonQuery();
				return Convert.ToInt32(sqlParameters[7].Value);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
			}
		}

		/// <summary>
		/// Deletes one detail 0 row by its STT_rec0 within the caller's transaction and returns
		/// true only when the RETURN status is 1. Save does not look at this result.
		/// </summary>
		public bool DeleteDetailDataRow0(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_Stt)
		{
			var sqlParameters = new[] { new SqlParameter("@STT_rec0", po_Stt), new SqlParameter() { Direction = ParameterDirection.ReturnValue, SqlDbType = SqlDbType.Int } };

			var cmd = new SqlCommand
			{
				CommandText = "StoreDeleteDetailDmTb",
				CommandType = CommandType.StoredProcedure,
				Connection = po_Connection,
				CommandTimeout = NorvaVel.LocalCommandTimeout,
				Transaction = po_Transaction
			};
			cmd.Parameters.AddRange(sqlParameters);
			try
			{
				cmd.ExecuteNonQuery();
				return ((int)(sqlParameters[1].Value) == 1);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
			}
		}

		public DataTable GetDetailDataTable1(object ps_Stt)
		{
			var sqlParameters = new[] { new SqlParameter("@ID", ps_Stt) };

			var con = NorvaVel.EZConnection;
			var table = new DataTable();
			var da = new SqlDataAdapter();
			var cmd = new SqlCommand
			{
				CommandText = "StoreFindDetail1DmTb",
				CommandType = CommandType.StoredProcedure,
				Connection = con,
				CommandTimeout = NorvaVel.LocalCommandTimeout
			};
			cmd.Parameters.AddRange(sqlParameters);
			da.SelectCommand = cmd;
			try
			{
				da.Fill(table);
				NorvaVel.CloseConnection(con);
				return table;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
			}
		}

		public int SaveDetailDataRow1(SqlConnection po_Connection, SqlTransaction po_Transaction, object ps_Stt, DataRow row)
		{
			var sqlParameters = new[]
			                    	{
			                    		new SqlParameter("@STT_rec0", row["STT_rec0"]),
			                    		new SqlParameter("@ID", ps_Stt),
			                    		new SqlParameter("@Nguoi_lapbb", row["Nguoi_lapbb"]),
			                    		new SqlParameter("@Nguyen_nhan1", row["Nguyen_nhan1"]),
			                    		new SqlParameter("@Hd_thay_the1", row["Hd_thay_the1"]),
			                    		new SqlParameter("@Ma_ve1", row["Ma_ve1"]),
			                    		new SqlParameter("@RET_VALUE", SqlDbType.BigInt){Direction = ParameterDirection.Output, SqlDbType = SqlDbType.Int}
			                    	};

			var cmd = new SqlCommand
			{
				CommandText = "StoreSaveDetail1DmTb",
				CommandType = CommandType.StoredProcedure,
				Connection = po_Connection,
				CommandTimeout = NorvaVel.LocalCommandTimeout,
				Transaction = po_Transaction
			};
			cmd.Parameters.AddRange(sqlParameters);
			try
			{
				cmd.ExecuteNonQuery();
				return Convert.ToInt32(sqlParameters[6].Value);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
			}
		}

		/// <summary>
		/// Detail 1 counterpart of DeleteDetailDataRow0, run through StoreDeleteDetail1DmTb.
		/// </summary>
		public bool DeleteDetailDataRow1(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_Stt)
		{
			var sqlParameters = new[] { new SqlParameter("@STT_rec0", po_Stt), new SqlParameter() { Direction = ParameterDirection.ReturnValue, SqlDbType = SqlDbType.Int } };

			var cmd = new SqlCommand
			{
				CommandText = "StoreDeleteDetail1DmTb",
				CommandType = CommandType.StoredProcedure,
				Connection = po_Connection,
				CommandTimeout = NorvaVel.LocalCommandTimeout,
				Transaction = po_Transaction
			};
			cmd.Parameters.AddRange(sqlParameters);
			try
			{
				cmd.ExecuteNonQuery();
				return ((int)(sqlParameters[1].Value) == 1);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
			}
		}

		/// <summary>
		/// Saves a whole document and returns true only when every detail save and the master save
		/// return 1 and the transaction commits. A false result after the transaction starts means
		/// it was rolled back without calling AcceptChanges, so the pending row changes remain for
		/// another attempt. Exceptions roll back and are rethrown.
		/// </summary>
		public bool Save(bool pb_NewChecked, string ps_Subsidiary, DataRow po_MasterDataRow, DataTable po_DetailTable0, DataTable po_DetailTable1)
		{
			var b = false;			
			// The document is kept only if at least one live detail 0 row has a non-empty
			// Nguyen_nhan. The RowState test comes first because reading a current value from a
			// deleted row throws.
			foreach (DataRow row in po_DetailTable0.Rows)
			{
				if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row["Nguyen_nhan"].ToString()))
				{
					b = true;
					break;
				}
			}

			// With no such row, the master record is deleted outside any transaction and the
			// method returns false without writing either detail table.
			if (!b)
			{
				Delete(po_MasterDataRow["ID"]);
				return false;
			}
			var con = NorvaVel.EZConnection;
			// BeginTransaction is called directly, so the connection from EZConnection must
			// already be open here.
			var tran = con.BeginTransaction();
			try
			{
			b = true;
			foreach (DataRow row in po_DetailTable0.Rows)
			{
				// EndEdit commits any pending edit so RowState reflects it before the checks
				// below.
				row.EndEdit();
				// Example: an Added row with a Nguyen_nhan value is saved. An Unchanged row with a
				// blank Nguyen_nhan is deleted by its current STT_rec0. A Deleted row is deleted
				// by its original STT_rec0, the only version it still holds.
				if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row["Nguyen_nhan"].ToString()))
				{
					// Unchanged rows that keep a value send nothing, and the first save that does
					// not return 1 stops the loop.
					if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
						if (SaveDetailDataRow0(con, tran, po_MasterDataRow["ID"], row) != 1)
						{
							b = false;
							break;
						}
				}
				else
				{
					if (row.RowState == DataRowState.Deleted)
						DeleteDetailDataRow0(con, tran, row["STT_rec0", DataRowVersion.Original]);
					else
						DeleteDetailDataRow0(con, tran, row["STT_rec0"]);
				}
			}
			// A failed detail 0 save rolls everything back before detail 1 or the master is
			// written.
			if (!b)
			{
				tran.Rollback();
				NorvaVel.CloseConnection(con);
				return false;
			}
			// Detail 1 rows are sent whether or not any field is filled, but only Added and
			// Modified rows are saved. Deleted rows are removed by their original STT_rec0.
			foreach (DataRow row in po_DetailTable1.Rows)
			{
				row.EndEdit();
				if (row.RowState != DataRowState.Deleted)
				{
					if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
						if (SaveDetailDataRow1(con, tran, po_MasterDataRow["ID"], row) != 1)
						{
							b = false;
							break;
						}
				}
				else
				{
					if (row.RowState == DataRowState.Deleted)
						DeleteDetailDataRow1(con, tran, row["STT_rec0", DataRowVersion.Original]);
					else
						DeleteDetailDataRow1(con, tran, row["STT_rec0"]);
				}
			}
			if (!b)
			{
				tran.Rollback();
				NorvaVel.CloseConnection(con);
				return false;
			}
			// The master is written last, so a failed master save also discards the detail writes
			// made above.
			if (SaveMasterDataRow(con, tran, pb_NewChecked, ps_Subsidiary, po_MasterDataRow) == 1)
			{
				tran.Commit();
				NorvaVel.CloseConnection(con);
				// AcceptChanges runs only after Commit. It resets row states so the next Save
				// sends only new edits, and it drops deleted rows from the tables.
				po_DetailTable1.AcceptChanges();
				po_DetailTable0.AcceptChanges();
				po_MasterDataRow.Table.AcceptChanges();
				return true;
			}
			// Reached when the master save returned something other than 1.
			tran.Rollback();
			NorvaVel.CloseConnection(con);
			return false;
			}
			catch
			{
				try
				{
					// SqlTransaction.Connection is null once the transaction has been committed or
					// rolled back. This guard skips a second rollback when the exception came
					// after the transaction ended.
					if (tran.Connection != null)
						tran.Rollback();
				}
				finally
				{
					NorvaVel.CloseConnection(con);
				}
				// A bare throw keeps the original exception and stack trace. Detail and master
				// save failures arrive here already wrapped as NotSupportedException.
				throw;
			}
		}

		/// <summary>
		/// Asks CheckInUsedDmTb whether the master code is in use for the subsidiary, and returns
		/// true only when the RETURN status at index 2 is 1.
		/// </summary>
		public bool CheckInUsed(object ps_Subsidiary, object ps_MasterCode)
		{ 
		var sqlParameters = new[] { new SqlParameter("@Ma_dvcs", ps_Subsidiary), new SqlParameter("@Ma_tb", ps_MasterCode), new SqlParameter() 
                                     { Direction = ParameterDirection.ReturnValue, SqlDbType = SqlDbType.Int } };

			var con = NorvaVel.EZConnection;
			var cmd = new SqlCommand
			{
				CommandText = "CheckInUsedDmTb",
				CommandType = CommandType.StoredProcedure,
				Connection = con,
				CommandTimeout = NorvaVel.LocalCommandTimeout
			};
			cmd.Parameters.AddRange(sqlParameters);
			try
			{
				cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(con);
				return (int)(sqlParameters[2].Value) == 1;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Problem when Fill Data from database. Please contact for support!", ex);
			}
		}	
	}
}
