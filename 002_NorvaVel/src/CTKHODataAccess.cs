using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
	// Đây là lớp trình dữ liệu để thử hàm tính giá, tồn kho.
	public class CTKHODataAccess
	{
		public CTKHODataAccess()
		{
		}

		// Khi nhập từ tay, phải gọi sp này trước để tính số chứng từ cuối cùng (kể cả khi điều chỉnh). Điều này không thể để
		// cho sp nhập chứng từ tính, vì nếu không được duyệt thì số chứng từ cũng bị +1. Còn ai vào nhập liệu nữa, nếu vậy sẽ
		// không lấy lại được số chứng từ trước đó.
		public object Cong_So_Ct(string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@Subsidiary", ps_Subsidiary), 
				new SqlParameter("@InvoiceCode", ps_InvoiceCode), 
				new SqlParameter("@Ngay_Ct", pd_Ngay_Ct),
				new SqlParameter("@So_Ct", ps_So_Ct)
			};
			// Do not change this code without permission

			arrSqlParameter[3].Direction = ParameterDirection.InputOutput;
			arrSqlParameter[3].SqlDbType = SqlDbType.NVarChar;
			arrSqlParameter[3].Size = 20;

			// Do not change this code without permission
			SqlConnection sqlConnection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spSoCtToSki";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(sqlConnection);
				// Do not change this code without permission

				return arrSqlParameter[3].Value;
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				// Every SQL or cast error is rethrown as a NotSupportedException with a fixed
				// message, and the original error is kept as the inner exception.
				throw new NotSupportedException(NorvaVel.ExceptionMessage, exception);
			}
			// Do not change this code without permission
		}

		// Kiểm tra xem chứng từ đã tồn tại chưa
		public bool NumberExisted(string ps_Subsidiary, bool pb_CheckNewRow, string ps_InvoiceOrder, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@Subsidiary", ps_Subsidiary),
				new SqlParameter("@NewChecked", pb_CheckNewRow),
				new SqlParameter("@InvoiceOrder", ps_InvoiceOrder), 
				new SqlParameter("@InvoiceCode", ps_InvoiceCode), 
				new SqlParameter("@Ngay_Ct", pd_Ngay_Ct),
				new SqlParameter("@So_Ct", ps_So_Ct),
				new SqlParameter("@Existed", (object)null)
			};
			// Do not change this code without permission

			arrSqlParameter[6].Direction = ParameterDirection.Output;
			arrSqlParameter[6].SqlDbType = SqlDbType.Bit;

			// Do not change this code without permission
			SqlConnection sqlConnection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_CheckNumberExisted";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(sqlConnection);
				// Do not change this code without permission

				return (bool)arrSqlParameter[6].Value;
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessage, exception);
			}
			// Do not change this code without permission
		}

		/// <summary>
		/// This returns the header list for the search grid. Every filter is passed as an object so
		/// that callers can send DBNull to mean no filter. It wraps any failure in a
		/// NotSupportedException with the master-table message.
		/// </summary>
		public DataTable GetMasterTable(string ps_Subsidiary,
										int pi_DaysFilter,
										object pd_Ngay_Ct1,
										object pd_Ngay_Ct2,
										object ps_So_Ct1,
										object ps_So_Ct2,
										object ps_Ma_Ct,
										object ps_Ma_Dt,
										object ps_Ma_Kho,
										object ps_Ma_Vt,
										object ps_Dien_Giai,
										object ps_Ma_Loai1,
										object ps_Ma_Loai2,
										object ps_Ma_Loai3,
										int ii_FilterByUser,
										string ps_UserName,
                                        object ps_Notes,
										int pi_Posted,
										int pi_Locked)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameters =
			{
				new SqlParameter("@Subsidiary", ps_Subsidiary),

				new SqlParameter("@Days", pi_DaysFilter),
				new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
				new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
				new SqlParameter("@So_Ct1", ps_So_Ct1),
				new SqlParameter("@So_Ct2", ps_So_Ct2),
				new SqlParameter("@InvoiceCode", ps_Ma_Ct),
				new SqlParameter("@Ma_Dt", ps_Ma_Dt),
				new SqlParameter("@Ma_Kho", ps_Ma_Kho),
				new SqlParameter("@Ma_Vt", ps_Ma_Vt),
				new SqlParameter("@Dien_Giai", ps_Dien_Giai),
				new SqlParameter("@Ma_Loai1", ps_Ma_Loai1),
				new SqlParameter("@Ma_Loai2", ps_Ma_Loai2),
				new SqlParameter("@Ma_Loai3", ps_Ma_Loai3),
				new SqlParameter("@FilterByUser", ii_FilterByUser),
				new SqlParameter("@UserName", ps_UserName),

				new SqlParameter("@Notes", ps_Notes),
				new SqlParameter("@Posted", pi_Posted),
				new SqlParameter("@Locked", pi_Locked)
			};
			// Do not change this code without permission

			// Do not change this code without permission
			SqlConnection sqlConnection = NorvaVel.EZConnection;
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_GetMasterTable";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(arrSqlParameters);
				sqlDataAdapter.SelectCommand = sqlCommand;
				// Fill opens the connection if it is closed and leaves it in its prior state. The
				// explicit close afterwards still runs.
				sqlDataAdapter.Fill(dataTable);

				NorvaVel.CloseConnection(sqlConnection);
				// Do not change this code without permission
				
				return dataTable;
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessageMasterTable, exception);
			}
			// Do not change this code without permission
		}

		public DataRow GetMasterDataRow(string ps_InvoiceOrder)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@InvoiceOrder", ps_InvoiceOrder)
			};
			// Do not change this code without permission

			// Do not change this code without permission
			SqlConnection sqlConnection = NorvaVel.EZConnection;
			DataTable dataTable = new DataTable();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_GetMasterDataRow";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);

				NorvaVel.CloseConnection(sqlConnection);
				// Do not change this code without permission
				
				// Nếu không kiểm tra có rows hay không và assign giá trị mặc định, sẽ bị lỗi. Đó là lý do EOF tại vì không có record set nào gọi về cả.
				if (dataTable.Rows.Count == 0)
				{
					// An empty voucher key returns no row. An empty row is added so callers can
					// still index the columns, which are all DBNull. Without it, Rows[0] would
					// throw.
					dataTable.Rows.Add(dataTable.NewRow());
					
					// Accept luôn, ko thì IsEmpty vẫn = False
					dataTable.AcceptChanges();
				}
				
				return dataTable.Rows[0];
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessageMasterTable, exception);
			}
			// Do not change this code without permission
		}

		public int SaveMasterDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked, string ps_Subsidiary, DataRow row)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@NewChecked", pb_NewChecked),
				new SqlParameter("@InvoiceOrder", row["InvoiceOrder"]),
				new SqlParameter("@Subsidiary", ps_Subsidiary),
				new SqlParameter("@VATInvoiceOrder", row["VATInvoiceOrder"]),
				new SqlParameter("@InvoiceCode", row["InvoiceCode"]),
				new SqlParameter("@InvoiceStatus", row["InvoiceStatus"]),
				new SqlParameter("@Ngay_Ct", row["InvoiceDate"]),
				new SqlParameter("@So_Ct", row["InvoiceNumber"]),
				new SqlParameter("@Ma_Dt", row["CuryrateType"]),
				new SqlParameter("@VATNumber", row["VATNumber"]),
				new SqlParameter("@VATExchangeRate", row["VATExchangeRate"]),
				new SqlParameter("@Dien_Giai", row["Notes"]),
				new SqlParameter("@URLLink", row["URLLink"]),
				new SqlParameter("@CuryrateTypeId", row["CuryrateTypeId"]),
				new SqlParameter("@CuryProgram", row["CuryProgram"]),
				new SqlParameter("@Ma_Loai1", row["Extra01"]),
				new SqlParameter("@Ma_Loai2", row["Extra02"]),
				new SqlParameter("@Ma_Loai3", row["Extra03"]),
				new SqlParameter("@UserName", row["Extra04"]),
				new SqlParameter("@Posted", row["Posted"]), 
				new SqlParameter("@Locked", row["Locked"]), 
				new SqlParameter("@NextFocus", SqlDbType.BigInt)
			};
			// Do not change this code without permission

			arrSqlParameter[19].Direction = ParameterDirection.InputOutput;
			arrSqlParameter[19].SqlDbType = SqlDbType.Int;

			arrSqlParameter[20].Direction = ParameterDirection.InputOutput;
			arrSqlParameter[20].SqlDbType = SqlDbType.Bit;

			// This is declared BigInt in the constructor but overridden to Int here, so the value
			// read back is an int.
			arrSqlParameter[21].Direction = ParameterDirection.Output;
			arrSqlParameter[21].SqlDbType = SqlDbType.Int;

			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_SaveMasterDataRow";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlCommand.ExecuteNonQuery();

				// Posted and Locked are InputOutput parameters. The procedure may change them, so
				// the values it returns are copied back into the header row, and the screen shows
				// what the database stored.
				row["Posted"] = arrSqlParameter[19].Value;
				row["Locked"] = arrSqlParameter[20].Value;
				
				// The cast expects the procedure to set this output. If it leaves it NULL, the
				// value is DBNull and the cast throws.
				return (int)arrSqlParameter[21].Value;
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessageMasterTable, exception);
			}
			// Do not change this code without permission
		}

		public bool Delete(string ps_UserName, object po_KeyCode)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@InvoiceOrder", po_KeyCode),
				new SqlParameter("@UserName", ps_UserName),
				new SqlParameter
				{
					Direction = ParameterDirection.ReturnValue,
					SqlDbType = SqlDbType.Int
				}
			};
			// Do not change this code without permission

			// Do not change this code without permission
			SqlConnection sqlConnection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_DeleteMasterDataRow";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlCommand.ExecuteNonQuery();
				
				NorvaVel.CloseConnection(sqlConnection);
				// The return-value parameter carries the procedure's RETURN code. Only 1 means the
				// voucher was deleted, and any other code is reported as false.
				return (int)arrSqlParameter[2].Value == 1;
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessage, exception);
			}
			// Do not change this code without permission
		}
		
		/// <summary>
		/// This returns whatever result sets the procedure produces for one voucher, one DataTable
		/// per result set, in order.
		/// </summary>
		public DataSet GetDetailDataSet(string ps_InvoiceOrder)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@InvoiceOrder", ps_InvoiceOrder)
			};
			// Do not change this code without permission

			// Do not change this code without permission
			SqlConnection sqlConnection = NorvaVel.EZConnection;
			DataSet dataSet = new DataSet();
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_GetDetailDataSet";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataSet);

				NorvaVel.CloseConnection(sqlConnection);
				// Do not change this code without permission

				return dataSet;
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessageMasterTable, exception);
			}
			// Do not change this code without permission
		}
		
		/// <summary>
		/// The caller owns the connection and transaction, so this method never closes them. It
		/// returns the procedure's output code, and Save treats 1 as success.
		/// </summary>
		public int SaveDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_UserName, bool pb_NewChecked, object po_MasterKey, DataRow row)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@NewChecked", pb_NewChecked),
				new SqlParameter("@InventoryOrder2", row["InventoryOrder2"]),
				new SqlParameter("@InvoiceOrder", po_MasterKey),
				new SqlParameter("@VATInvoiceOrder", row["VATInvoiceOrder"]),
				new SqlParameter("@Ma_Kho", row["StoreId"]),
				new SqlParameter("@VATRate", row["VATRate"]),
				new SqlParameter("@Ma_Vt", row["InventoryId"]),
				new SqlParameter("@CuryProgram", row["CuryProgram"]),
				new SqlParameter("@Unit", row["Unit"]),
				new SqlParameter("@CuryOriginalUnitCost", row["CuryOriginalUnitCost"]),
				new SqlParameter("@QuantityPurchase", row["QuantityPurchase"]),
				new SqlParameter("@Curyamount", row["Curyamount"]),
				new SqlParameter("@ExchangeRate", row["Quantity"]),
				new SqlParameter("@Relativequantity", row["Relativequantity"]),
				new SqlParameter("@ConversionFactor", row["ConversionFactor"]),
				new SqlParameter("@Notes", row["Notes"]),
				new SqlParameter("@Batch", row["Batch"]),
				new SqlParameter("@ExpiredDate", row["ExpiredDate"]),
				new SqlParameter("@SerialNumber", row["SerialNumber"]),
				new SqlParameter("@ExpectedQty", row["ExpectedQty"]),
				new SqlParameter("@UserName", ps_UserName),

				new SqlParameter("@NextFocus", SqlDbType.BigInt)
				{
					Direction = ParameterDirection.Output, 
					SqlDbType = SqlDbType.Int
				}
			};
			// Do not change this code without permission

			// Do not change this code without permission
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_SaveDetailDataRow";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlCommand.ExecuteNonQuery();
				
				return (int)arrSqlParameter[21].Value;
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessageMasterTable, exception);
			}
			// Do not change this code without permission
		}

		public bool DeleteDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@InventoryOrder2", po_KeyCode),
				new SqlParameter
				{
					Direction = ParameterDirection.ReturnValue, 
					SqlDbType = SqlDbType.Int
				}
			};
			// Do not change this code without permission
			
			// Do not change this code without permission
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_DeleteDetailDataRow";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlCommand.ExecuteNonQuery();

				// Only a RETURN code of 1 counts as a removed line. This call runs inside the
				// caller's transaction and leaves the connection open for the caller.
				return (int)arrSqlParameter[1].Value == 1;
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessage, exception);
			}
			// Do not change this code without permission
		}

		// Ghi lịch sử nhập liệu
		private void SaveHistory(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_UserName, object po_KeyCode)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@ModifyMode", 1),
				new SqlParameter("@UserName", ps_UserName),
				new SqlParameter("@InvoiceOrder", po_KeyCode)
			};
			// Do not change this code without permission
			
			// Do not change this code without permission
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_SaveHistory";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlCommand.ExecuteNonQuery();
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessage, exception);
			}
			// Do not change this code without permission
		}

		// Hàm này dùng để kiểm tra lịch sử đã bị thay đổi hay chưa. Ví dụ phiếu 100 vào lúc 13:00 ai mở chỉnh sửa. Đến 13:15, đã có ai xóa (do lịch sử không còn 
		// hiển thị cho nhưng người sau, nhưng bản thân phiếu đó không bị xóa) thì để load dữ liệu về chỉnh sửa thì sẽ phát sinh lỗi.
		private void SaveHistoryDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode, object po_Posted)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@InvoiceOrder", po_KeyCode)
			};
			// Do not change this code without permission
			
			// Do not change this code without permission
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlCommand.CommandText = "spAXCT00900_SaveHistoryDataRow";
				sqlCommand.ExecuteNonQuery();
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessage, exception);
			}
			// Do not change this code without permission
		}
		
		public bool Save(bool pb_InvoiceHistory, bool pb_NewChecked, string ps_Subsidiary, string ps_UserName, DataRow po_MasterDataRow, DataTable po_DetailTable)
		{
			// Master phải tạo InvoiceOrder để đi vào. Khi Detail lưu thành công, master lưu thành công, phải Accept luôn InvoiceOrder
			bool blnCheckHaveRecords = false;
			
			// Kiểm tra xem có record trong detail hay không, nếu không thì hủy luôn. Cái này hoàn toàn đúng, vì xóa data detail thì không có data.
			foreach (DataRow row in po_DetailTable.Rows)
			{
				if (row.RowState != DataRowState.Deleted && !String.IsNullOrEmpty(row["InventoryId"].ToString()))
				{
					// A line counts as real content only when it has an item code and either a
					// nonzero amount or a nonzero quantity. The casts assume both columns hold
					// decimals; a DBNull or another numeric type there throws an
					// InvalidCastException.
					if ((decimal)row["Curyamount"] != 0 || (decimal)row["Quantity"] != 0)
					{
						blnCheckHaveRecords = true;
						break;
					}
				}
			}
			
			// Do not change this code without permission
			if (blnCheckHaveRecords == false)
			{
				Delete(ps_UserName, po_MasterDataRow["InvoiceOrder"]);
				return false;
			}
			// Do not change this code without permission
			
			// Tại thời điểm này đã chắc chắn có record ở master & detail, giờ khai báo connection & transaction
			// Do not change this code without permission
			SqlConnection ExistingSqlConnection = NorvaVel.EZConnection;
			// The using blocks dispose the transaction and the connection even when
			// CloseConnection has already run. Because of that, the commit, rollback and close
			// steps below must all stay inside them.
			using (SqlConnection sqlConnection = ExistingSqlConnection)
			{
				using (SqlTransaction sqlTransaction = sqlConnection.BeginTransaction())
				{
					try
					{
						// History is written only when an existing voucher is edited and the
						// caller asks for it. It is written before any line changes, inside the
						// same transaction, so a rollback also drops the history entry.
						if (pb_NewChecked == false)
						{
							// Save history
							if (pb_InvoiceHistory == true)
							{
								SaveHistory(sqlConnection, sqlTransaction, ps_UserName, po_MasterDataRow["InvoiceOrder"]);
							}
						}

						bool blnHaveChangesToSave = true;

						foreach (DataRow row in po_DetailTable.Rows)
						{
							// EndEdit is called first so that a line still in edit mode commits
							// its proposed values. Without it, RowState and the column reads below
							// would see the old values.
							row.EndEdit();
							// Không được đưa vào ngoài này, bỏ dấu row cuối cùng, dòng ngoài cùng sẽ bị lỗi tiếp theo
							if (row.RowState != DataRowState.Deleted && !String.IsNullOrEmpty(row["InventoryId"].ToString()))
							{
								if ((decimal)row["Curyamount"] != 0 || (decimal)row["Quantity"] != 0)
								{
									// Real lines that are Unchanged are skipped. Only Added or
									// Modified lines go to the procedure, so an edit that touches
									// one line sends one call.
									if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified)
									{
										continue;
									}

									// Kiểm tra nếu lưu bị lỗi thì cũng Cancel luôn, ko cần thông báo, ở đây chỗ Exception nằm ở SP hết rồi
									if (SaveDetailDataRow(sqlConnection, sqlTransaction, ps_UserName, pb_NewChecked || row.RowState == DataRowState.Added, po_MasterDataRow["InvoiceOrder"], row) == 1)
									{
										continue;
									}
									else
									{
										blnHaveChangesToSave = false;
										break;
									}
								}
							}

							// Control reaches this point only for lines that are deleted, or that
							// have no item code, or that have zero amount and zero quantity. On an
							// existing voucher, those lines are deleted from the database by their
							// InventoryOrder2 key. On a new voucher, nothing has been stored yet,
							// so nothing is deleted.
							if (pb_NewChecked == false)
							{
								// Đến đây nghĩa là lưu bị lỗi hoặc record bị trống. Nếu là record trống, thì xóa record. Nếu là record bị lỗi, không thực hiện thao tác nào cả.
								if (row.RowState == DataRowState.Deleted)
								{
									DeleteDetailDataRow(sqlConnection, sqlTransaction, row["InventoryOrder2", DataRowVersion.Original]);
								}
								else
								{
									DeleteDetailDataRow(sqlConnection, sqlTransaction, row["InventoryOrder2"]);
								}
							}
						}

						// Detail work done, now save Master if there is no exception!
						if (blnHaveChangesToSave == true && SaveMasterDataRow(sqlConnection, sqlTransaction, pb_NewChecked, ps_Subsidiary, po_MasterDataRow) == 1)
						{
							// Save history master
							SaveHistoryDataRow(sqlConnection, sqlTransaction, po_MasterDataRow["InvoiceOrder"], po_MasterDataRow["Posted"]);
							
							// Commit happens before the in-memory AcceptChanges calls. If the
							// commit throws, the tables keep their pending changes and the user
							// can retry.
							sqlTransaction.Commit();
							NorvaVel.CloseConnection(sqlConnection);
							// Do not change this code without permission
	
							po_DetailTable.AcceptChanges();
							po_MasterDataRow.Table.AcceptChanges();
							return true;
						}
						else
						{
							sqlTransaction.Rollback();
							NorvaVel.CloseConnection(sqlConnection);
							return false;
						}
					}
					// Do not change this code without permission
					catch
					{
						// Rollback luôn nếu bị lỗi và đóng kết nối, thông báo bị lỗi ở lớp khác rồi
						sqlTransaction.Rollback();
						NorvaVel.CloseConnection(sqlConnection);
						return false;
					}
					// Do not change this code without permission
				}
			}
		}

		public int CheckInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@Subsidiary", ps_Subsidiary),
				new SqlParameter("@UserName", ps_UserName), 
				new SqlParameter("@InvoiceOrder", ps_InvoiceOrder),
				new SqlParameter("@Existed", (object)null)
			};
			
			arrSqlParameter[3].Direction = ParameterDirection.Output;
			arrSqlParameter[3].SqlDbType = SqlDbType.Int;
			// Do not change this code without permission

			// Do not change this code without permission
			SqlConnection sqlConnection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_CheckInvoiceStatus";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(sqlConnection);
				// Do not change this code without permission

				return (int)arrSqlParameter[3].Value;
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessage, exception);
			}
			// Do not change this code without permission
		}
		
		public int CheckInvoiceLock(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@Subsidiary", ps_Subsidiary),
				new SqlParameter("@UserName", ps_UserName), 
				new SqlParameter("@InvoiceOrder", ps_InvoiceOrder),
				new SqlParameter("@Existed", (object)null)
			};
			
			arrSqlParameter[3].Direction = ParameterDirection.Output;
			arrSqlParameter[3].SqlDbType = SqlDbType.Int;
			// Do not change this code without permission

			// Do not change this code without permission
			SqlConnection sqlConnection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_CheckInvoiceLock";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(sqlConnection);
				// Do not change this code without permission

				return (int)arrSqlParameter[3].Value;
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessage, exception);
			}
			// Do not change this code without permission
		}
		
		// Hàm này chạy ngầm mỗi lần đặt ctrl change trên form
		public void Lock(string ps_UserName, object ps_InvoiceOrder, bool pb_Locked)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@UserName", ps_UserName),
				new SqlParameter("@InvoiceOrder", ps_InvoiceOrder), 
				new SqlParameter("@Locked", pb_Locked)
			};
			// Do not change this code without permission

			// Do not change this code without permission
			SqlConnection sqlConnection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_Lock";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(sqlConnection);
				// Do not change this code without permission
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessage, exception);
			}
			// Do not change this code without permission
		}
		
		// Check trên form, sẽ cho phép xóa hoặc cancel nếu phiếu đã đc duyệt
		public int CheckInvoicePost(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@Subsidiary", ps_Subsidiary),
				new SqlParameter("@UserName", ps_UserName), 
				new SqlParameter("@InvoiceOrder", ps_InvoiceOrder),
				new SqlParameter("@Existed", (object)null)
			};
			
			arrSqlParameter[3].Direction = ParameterDirection.Output;
			arrSqlParameter[3].SqlDbType = SqlDbType.Int;
			// Do not change this code without permission

			// Do not change this code without permission
			SqlConnection sqlConnection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_CheckInvoicePost";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlCommand.ExecuteNonQuery();

				NorvaVel.CloseConnection(sqlConnection);
				// Do not change this code without permission

				return (int)arrSqlParameter[3].Value;
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessage, exception);
			}
			// Do not change this code without permission
		}
		
		/// <summary>
		/// This returns true whenever the procedure runs without error. A failure surfaces only as
		/// a NotSupportedException, never as false.
		/// </summary>
		public bool Post(string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
		{
			// Do not change this code without permission
			SqlParameter[] arrSqlParameter =
			{
				new SqlParameter("@UserName", ps_UserName),
				new SqlParameter("@InvoiceOrder", ps_InvoiceOrder), 
				new SqlParameter("@Posted", pi_Posted)
			};
			// Do not change this code without permission

			// Do not change this code without permission
			SqlConnection sqlConnection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "spAXCT00900_Post";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = sqlConnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(arrSqlParameter);
				sqlCommand.ExecuteNonQuery();
				
				NorvaVel.CloseConnection(sqlConnection);
				return true;
			}
			// Do not change this code without permission
			catch (Exception exception)
			{
				throw new NotSupportedException(NorvaVel.ExceptionMessage, exception);
			}
			// Do not change this code without permission
		}
	}
}
