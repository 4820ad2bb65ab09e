/*
 * Loads rows for a subsidiary and a date range from stored procedures, and writes edited rows back
 * inside one transaction. The two GetDataSet overloads fill a DataSet from different procedures;
 * the longer one adds @Tk_154 and two rounding inputs. Save walks the first table of such a
 * DataSet and, for each changed row, calls iSave to insert or update it or Delete to remove it.
 * All of these calls share one connection and one transaction taken from NorvaVel.EZConnection.
 * Errors raised while a command runs come back as NotSupportedException, with the original error
 * as InnerException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace NorvaVel
	{
	public class CDSLCKDataAccess
		{
		public CDSLCKDataAccess () {}

		#region Các hàm thao tác trên DB
		public DataSet GetDataSet (string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2)
			{
				SqlParameter[] lo_Param = new SqlParameter[3];
				lo_Param[0] = new SqlParameter ("@Subsidiary", ps_Subsidiary);
				lo_Param[1] = new SqlParameter ("@Ngay_Ct1", pd_Ngay_Ct1);
				lo_Param[2] = new SqlParameter ("@Ngay_Ct2", pd_Ngay_Ct2);

				SqlConnection lo_Conn = NorvaVel.EZConnection;
				DataSet lo_Data = new DataSet();
				SqlDataAdapter lo_Adapter = new SqlDataAdapter();
				SqlCommand lo_Command = new SqlCommand();

				try
					{
						lo_Command.CommandText = "ADSP_AKhai_DS_NLCK_Tg";
						lo_Command.CommandType = CommandType.StoredProcedure;
						lo_Command.Connection = lo_Conn;
						lo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
						lo_Command.Parameters.AddRange(lo_Param);

						lo_Adapter.SelectCommand = lo_Command;
						// Fill adds one table per result set the procedure returns; Save later
						// reads only Tables[0].
						lo_Adapter.Fill (lo_Data);

						NorvaVel.CloseConnection (lo_Conn);
						return lo_Data;
					}

				catch (Exception e)
					{
						// The SqlException is kept as InnerException, so callers must look there
						// to see the actual database error.
						throw new NotSupportedException ("Dịch vụ tạm thời không khả dụng", e);
					}
			}

		public DataSet GetDataSet (string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_154, object pi_Round_SL, object pi_Round_GT)
			{
				SqlParameter[] lo_Param = new SqlParameter[6];
				lo_Param[0] = new SqlParameter ("@Subsidiary", ps_Subsidiary);
				lo_Param[1] = new SqlParameter ("@Ngay_Ct1", pd_Ngay_Ct1);
				lo_Param[2] = new SqlParameter ("@Ngay_Ct2", pd_Ngay_Ct2);
				lo_Param[3] = new SqlParameter ("@Tk_154", ps_Tk_154);
				lo_Param[4] = new SqlParameter ("@Round_SL", pi_Round_SL);
				lo_Param[5] = new SqlParameter ("@Round_GT", pi_Round_GT);
			
		
				SqlConnection lo_Conn = NorvaVel.EZConnection;
				DataSet lo_Data = new DataSet();
				SqlDataAdapter lo_Adapter = new SqlDataAdapter();
				SqlCommand lo_Command = new SqlCommand();

				try
					{
						lo_Command.CommandText = "ADSP_AKhai_DS_NLCK_Tg_Tk";
						lo_Command.CommandType = CommandType.StoredProcedure;
						lo_Command.Connection = lo_Conn;
						lo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
						lo_Command.Parameters.AddRange(lo_Param);

						lo_Adapter.SelectCommand = lo_Command;
						lo_Adapter.Fill (lo_Data);

						NorvaVel.CloseConnection (lo_Conn);
						return lo_Data;
					}

				catch (Exception e)
					{
						throw new NotSupportedException ("Dịch vụ tạm thời không khả dụng", e);
					}
			}

		private int iSave(SqlConnection lo_Conn, SqlTransaction po_Transaction, bool pb_NewChecked, string ps_Subsidiary, object pd_Ngay_Ct2, DataRow row)
			{
				SqlParameter[] lo_Param = new SqlParameter[12];
				lo_Param[0] = new SqlParameter("@NewChecked", pb_NewChecked);
				lo_Param[1] = new SqlParameter("@Id", row["Id"]);
				lo_Param[2] = new SqlParameter("@Subsidiary", ps_Subsidiary);
				lo_Param[3] = new SqlParameter("@Ngay_Ct", pd_Ngay_Ct2);
				lo_Param[4] = new SqlParameter("@MaKB", row["MaKB"]);
				lo_Param[5] = new SqlParameter("@MaDZ", row["MaDZ"]);
				lo_Param[6] = new SqlParameter("@NoiDung", row["NoiDung"]);
				lo_Param[7] = new SqlParameter("@TenDoiTac", row["TenDoiTac"]);
				lo_Param[8] = new SqlParameter("@SoLuong", row["SoLuong"]);
				lo_Param[9] = new SqlParameter("@GiaTri", row["GiaTri"]);
				// @Loai_DD is fixed here, whereas CDZDataAccess.Save calls the same procedure with
				// the value from the row's Loai_DD column.
				lo_Param[10] = new SqlParameter ("@Loai_DD", "sdsl_ds_nlck_ajax");
				// With 12 slots, Length-1 is 11, so @Status is last; it is built as BigInt and
				// switched to Int below so the (int) cast on its value matches.
				lo_Param[lo_Param.Length-1] = new SqlParameter("@Status", SqlDbType.BigInt);

				lo_Param[1].Direction = ParameterDirection.InputOutput;
				lo_Param[1].SqlDbType = SqlDbType.BigInt;
				lo_Param[lo_Param.Length-1].Direction = ParameterDirection.Output;
				lo_Param[lo_Param.Length-1].SqlDbType = SqlDbType.Int;

				SqlCommand lo_Command = new SqlCommand();

				try
					{
						lo_Command.CommandText = "usp_Save_DZ_NLCK";
						lo_Command.CommandType = CommandType.StoredProcedure;
						lo_Command.Connection = lo_Conn;
						lo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
						// A command on a connection with a pending local transaction must carry
						// that transaction, or ADO.NET refuses to run it.
						lo_Command.Transaction = po_Transaction;
						lo_Command.Parameters.AddRange(lo_Param);

						lo_Command.ExecuteNonQuery();

						row["Id"] = lo_Param[1].Value;
						// If the procedure leaves @Status unset, its value is DBNull and this cast
						// throws, which the catch wraps.
						return (int) lo_Param[lo_Param.Length-1].Value;
					}

				catch (Exception e)
					{
						throw new NotSupportedException ("Dịch vụ tạm thời không khả dụng", e);
					}
			}

		/// <summary>
		/// Returns true after the commit; a failure rolls back and rethrows rather than returning
		/// false. Row states are not reset with AcceptChanges, so saved rows stay marked as
		/// changed.
		/// </summary>
		public bool Save(string ps_Subsidiary, object pd_Ngay_Ct2, DataSet po_DataSet)
			{
				SqlConnection lo_Conn = NorvaVel.EZConnection;
				SqlTransaction lo_Transaction;
				// BeginTransaction needs an open connection, so EZConnection must return one
				// already open.
				lo_Transaction = lo_Conn.BeginTransaction();
				try
					{

				foreach (DataRow r in po_DataSet.Tables[0].Rows)
					{
						if (r.RowState != DataRowState.Unchanged)
							{
							// The unboxing cast requires SoLuong to hold a decimal, so DBNull
							// throws and causes a rollback. Example: a changed row with SoLuong 5
							// and no Id is inserted, one with SoLuong 0 and Id 17 is deleted, and
							// one with SoLuong 0 and no Id is skipped.
							if ( (decimal)r["SoLuong"] != 0)  // số lượng = 0 -> ko ghi vô db
								{
								// DBNull.ToString() is the empty string, so a row whose Id was
								// never filled counts as new.
								if (string.IsNullOrEmpty(r["Id"].ToString())) 
									{
									this.iSave(lo_Conn, lo_Transaction, true, ps_Subsidiary, pd_Ngay_Ct2, r); // thêm mới
									} 
								else 
									{
									this.iSave(lo_Conn, lo_Transaction, false,ps_Subsidiary,pd_Ngay_Ct2,  r); // cập nhật
									}

								}
							else // trường hợp cũ tồn tai rồi nhưng giờ bằng = 0 thì xóa
								{
								if (!string.IsNullOrEmpty(r["Id"].ToString()))
									{
									this.Delete(lo_Conn, lo_Transaction, r["Id"]); // xóa
									}
								}

							}
					}
				// All rows commit together, so one failing row undoes every earlier one.
				lo_Transaction.Commit();
					}
				catch
					{
						// Errors from Rollback are swallowed so that throw; rethrows the original
						// exception with its stack intact.
						try { lo_Transaction.Rollback(); } catch { }
						NorvaVel.CloseConnection(lo_Conn);
						throw;
					}

				NorvaVel.CloseConnection(lo_Conn);
				return true;
			}

		private bool Delete(SqlConnection lo_Conn, SqlTransaction po_Transaction, object po_KeyCode)
			{
				SqlParameter[] lo_Param = new SqlParameter[2];
				lo_Param[0] = new SqlParameter("@Id", po_KeyCode);
				lo_Param[1] = new SqlParameter("@Status", SqlDbType.BigInt);
				lo_Param[1].Direction = ParameterDirection.Output;
				lo_Param[1].SqlDbType = SqlDbType.Int;

				SqlCommand lo_Command = new SqlCommand();

				try
					{
						lo_Command.CommandText = "USP_DEL_DZ_NLCK";
						lo_Command.CommandType = CommandType.StoredProcedure;
						lo_Command.Connection = lo_Conn;
						lo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
						lo_Command.Transaction = po_Transaction;
						lo_Command.Parameters.AddRange(lo_Param);
						lo_Command.ExecuteNonQuery();

						return ((int) lo_Param[1].Value == 1);
					}

				catch (Exception e)
					{
						throw new NotSupportedException ("Dịch vụ tạm thời không khả dụng", e);
					}
			}

		#endregion




		}
	}
