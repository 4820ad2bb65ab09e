/*
 * Calls SQL Server stored procedures for one kind of master record with detail lines: listing and
 * reading records, checking numbers, status, lock and post flags, and writing, deleting, locking,
 * posting and pausing records. Most methods take a connection from NorvaVel.EZConnection and run
 * one procedure with the shared command timeout. They then read an output or return parameter, or
 * fill a DataTable or DataSet, before passing the connection to NorvaVel.CloseConnection. The save
 * and detail-delete helpers instead use a connection and transaction the caller supplies. Save is
 * the one caller shown: it opens a transaction and calls UnMarkInvoice, then SaveDetailDataRow or
 * DeleteDetailDataRow per line, then SaveMasterDataRow and SaveDetailMaterial, and ends with
 * commit or rollback. Procedure errors are rethrown as NotSupportedException carrying a fixed
 * message and the original exception, and Save turns those into false.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Has no fields; each call builds its own parameters and command, so one instance can serve
    /// any number of calls.
    /// </summary>
    public class CTSXDataAccess
	{
		public CTSXDataAccess()
		{}

		/// <summary>
		/// Sends ps_So_Ct into spCTSX_CongCTNo and returns whatever the procedure leaves in that
		/// same parameter, as object, so a NULL result comes back as DBNull.Value rather than
		/// throwing.
		/// </summary>
		public object Cong_So_Ct(
			string ps_Subsidiary,
			string ps_InvoiceCode,
			object pd_Ngay_Ct,
			object ps_So_Ct)
		{
			SqlParameter[] Params =
				{
					new SqlParameter("@ps_Subsidiary",ps_Subsidiary),
					new SqlParameter("@ps_ID",ps_InvoiceCode),
					new SqlParameter("@pd_Chung_tu_date",pd_Ngay_Ct),
					new SqlParameter("@ps_Chung_tu_no",ps_So_Ct)
				};
			// The fourth parameter carries the caller's number in and the procedure's number back
			// out; Params[3] is positional, so inserting a parameter earlier in the array shifts
			// every index used here.
			Params[3].Direction = ParameterDirection.InputOutput;
			Params [3].SqlDbType= SqlDbType.NVarChar;
			// For NVarChar, Size counts characters, so 20 limits the value in both directions and
			// a longer value is truncated rather than rejected.
			Params [3].Size = 20;
			SqlConnection Connection = NorvaVel.EZConnection;
			SqlCommand Command = new SqlCommand();
			try
			{
				Command.CommandText = "spCTSX_CongCTNo";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				// The procedure returns no rows to read; the call matters only for what it writes
				// into Params[3].
				Command.ExecuteNonQuery();
				NorvaVel.CloseConnection(Connection);
				return Params[3].Value;
			}
			catch(Exception e) {throw new NotSupportedException ("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e);}
		}

		/// <summary>
		/// pb_CheckNewRow and ps_InvoiceOrder go to spCTSX_CheckNumberExisted unchanged, alongside
		/// the number and date; the answer comes only from the Bit output parameter.
		/// </summary>
		public bool NumberExisted(
			string ps_Subsidiary,
			bool pb_CheckNewRow,
			string ps_InvoiceOrder,
			string ps_InvoiceCode,
			object pd_Ngay_Ct,
			object ps_So_Ct)
		{
			SqlParameter[] Params =
				{
					new SqlParameter("@ps_Subsidiary",ps_Subsidiary),
					new SqlParameter("@pb_CheckNewRow",pb_CheckNewRow),
					new SqlParameter("@ps_RowKey",ps_InvoiceOrder),
					new SqlParameter("@ps_ID",ps_InvoiceCode),
					new SqlParameter("@pd_Chung_tu_date",pd_Ngay_Ct),
					new SqlParameter("@ps_Chung_tu_no",ps_So_Ct),
					new SqlParameter("@pb_Result",null)
				};
			// @pb_Result starts with a null value, and as an Output parameter nothing is sent in.
			// If the procedure leaves it NULL, Value is DBNull and the bool cast at the return
			// throws InvalidCastException, which the catch rewraps as NotSupportedException.
			Params[6].Direction = ParameterDirection.Output;
			Params [6].SqlDbType= SqlDbType.Bit;
			SqlConnection Connection = NorvaVel.EZConnection;
			SqlCommand Command = new SqlCommand();
			try
			{
				Command.CommandText = "spCTSX_CheckNumberExisted";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				Command.ExecuteNonQuery();
				NorvaVel.CloseConnection(Connection);
				return (bool)Params[6].Value;
			}
			catch (Exception e){throw new NotSupportedException ("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e);}
		}
		/// <summary>
		/// Each argument maps by name to one parameter of spCTSX_GetMasterDataSet, and the returned
		/// rows and columns become a new DataTable.
		/// </summary>
		public DataTable GetMasterTable(
			string ps_Subsidiary,
			int pi_DaysFilter,
			object pd_Ngay_Ct1,
			object pd_Ngay_Ct2,
			object ps_So_Ct1,
			object ps_So_Ct2,
			object ps_Ma_Ct,
			object ps_Ma_YC,
			object ps_Ma_NN,
			object ps_Ma_Bp,
			object ps_Ma_Hd,
			object ps_Ma_Vt,
			object ps_Dien_Giai,
			object ps_Ma_Loai1,
			object ps_Ma_Loai2,
			object ps_Ma_Loai3,
			object ii_FilterByUser,
			string ps_UserName,
			object ps_Notes,
			int pi_Posted,
			int pi_Locked)
		{
			// A C# null in an object argument leaves that parameter's Value null, which SqlClient
			// treats as not supplied, so the procedure's default applies; to send an explicit SQL
			// NULL, pass DBNull.Value instead.
			SqlParameter[] Params = 
					 {
						 new SqlParameter("@ps_Subsidiary",ps_Subsidiary),
						 new SqlParameter("@pi_DaysFilter",pi_DaysFilter),
						 new SqlParameter("@pd_Chung_tu_date1",pd_Ngay_Ct1),
						 new SqlParameter("@pd_Chung_tu_date2",pd_Ngay_Ct2),
						 new SqlParameter("@ps_Chung_tu_no1",ps_So_Ct1),
						 new SqlParameter("@ps_Chung_tu_no2",ps_So_Ct2),
						 new SqlParameter("@ps_ID",ps_Ma_Ct),
						 new SqlParameter("@ps_Yeu_cau_sx",ps_Ma_YC),
						 new SqlParameter("@ps_Nhan_ngu",ps_Ma_NN),
						 new SqlParameter("@ps_Bophan",ps_Ma_Bp),
						 new SqlParameter("@ps_Hop_dong",ps_Ma_Hd),
						 new SqlParameter("@ps_Mat_hang",ps_Ma_Vt),
						 new SqlParameter("@ps_Dien_giai",ps_Dien_Giai),
						 new SqlParameter("@ps_Classify1",ps_Ma_Loai1),
						 new SqlParameter("@ps_Classify2",ps_Ma_Loai2),
						 new SqlParameter("@ps_Factory",ps_Ma_Loai3),
						 new SqlParameter("@ii_FilterByUser",ii_FilterByUser),
						 new SqlParameter("@ps_UserName",ps_UserName),
						 new SqlParameter("@ps_Notes",ps_Notes),
						 new SqlParameter("@pi_Posted",pi_Posted),
						 new SqlParameter("@pi_Locked",pi_Locked)
					 };
			SqlConnection Connection = NorvaVel.EZConnection;
			DataTable FillTable = new DataTable();
			SqlDataAdapter Fill = new SqlDataAdapter();
			SqlCommand Command = new SqlCommand();

			try
			{
				Command.CommandText = "spCTSX_GetMasterDataSet";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				Fill.SelectCommand = Command;
				// Fill creates the table's columns from the result set and adds one row per
				// record; an empty result gives an empty table.
				Fill.Fill(FillTable);

				NorvaVel.CloseConnection(Connection);
				return FillTable;
			}
			catch(Exception e) { throw new NotSupportedException ("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}

		public DataRow GetMasterDataRow(string ps_InvoiceOrder)
		{
			SqlParameter[] Params = 
					 {
						 new SqlParameter("@ps_RowKey",ps_InvoiceOrder)
					 };
			SqlConnection Connection = NorvaVel.EZConnection;
			DataTable FillTable = new DataTable();
			SqlDataAdapter Fill = new SqlDataAdapter();
			SqlCommand Command = new SqlCommand();

			try
			{
				Command.CommandText = "spCTSX_GetMasterDataRow";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				Fill.SelectCommand = Command;
				Fill.Fill(FillTable);
				NorvaVel.CloseConnection(Connection);
				// A missing key still yields a row: a blank row with the result set's columns, all
				// DBNull, is added and then accepted so its RowState is Unchanged rather than
				// Added. Callers can index Rows[0] without a count check, but must tell a blank
				// row from a real one by its values.
				if (FillTable.Rows.Count == 0)
				{
					FillTable.Rows.Add(FillTable.NewRow());
					FillTable.AcceptChanges();
				}
				return FillTable.Rows[0];
			}
			catch(Exception e) { throw new NotSupportedException ("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}

		public int SaveMasterDataRow(
			SqlConnection po_Connection,
			SqlTransaction po_Transaction,
			bool pb_NewChecked,
			string ps_Subsidiary,
			DataRow row)
		{

			// Each row[...] lookup throws ArgumentException if row's table lacks that column. This
			// happens before the try, so that exception is not rewrapped. @pi_RowID uses the
			// name-and-type constructor, so no value is sent; its type is reset to Int below so
			// the (int) cast can unbox it.
			SqlParameter[] Params = 
								{
									new SqlParameter ("@pb_NewChecked",pb_NewChecked),
									new SqlParameter ("@ps_RowKey",row["RowKey"]),
									new SqlParameter ("@ps_Subsidiary",ps_Subsidiary),
									new SqlParameter ("@ps_ID",row["InvoiceCode"]),
									new SqlParameter("@ps_LoaiCT",row["InvoiceType"]),
									new SqlParameter ("@pd_Chung_tu_date",row["InvoiceDate"]),
									new SqlParameter ("@ps_Chung_tu_no",row["So_Ct"]),									new SqlParameter ("@ps_Ref_No",row["RefNo"]),new SqlParameter ("@ps_Yeu_cau_sx",row["Ma_YCSX"]),
									new SqlParameter ("@ps_Nhan_ngu",row["Ma_NN"]),
									new SqlParameter ("@ps_Bophan",row["Ma_Bp"]),
									new SqlParameter ("@ps_Hop_dong",row["Ma_Hd"]),
									new SqlParameter ("@ps_Dien_giai",row["ExplainDetail"]),
									new SqlParameter ("@ps_ItemId",row["ItemId"]),
									new SqlParameter ("@ps_Ma_Loai",row["Ma_Loai"]),
									new SqlParameter ("@ps_Classify1",row["Ma_Loai1"]),
									new SqlParameter ("@ps_Factory",row["Ma_Loai3"]),
									new SqlParameter ("@ps_Classify2",row["Ma_Loai2"]),
									new SqlParameter ("@ps_Notes",row["Notes"]),
									new SqlParameter ("@ps_Users",row["LastModifiedByUserId"]),
									new SqlParameter ("@pi_Posted",row["Posted"]),
									new SqlParameter ("@pi_Locked",row["Locked"]),
									new SqlParameter ("@pi_RowID",SqlDbType.BigInt),
									new SqlParameter ("@pi_Tran_Type",row["Tran_Type"]),
									new SqlParameter ("@pd_Ngay_Ps",row["Ngay_Ps"]),
									new SqlParameter ("@pd_Ngay_KC",row["Ngay_KC"]),
									new SqlParameter ("@ps_Tk_No",row["Tk_No"]),
									new SqlParameter ("@ps_Tk_Co",row["Tk_Co"])
								};
			// By position, indexes 20, 21 and 22 are @pi_Posted, @pi_Locked and @pi_RowID. Adding
			// or removing a parameter before them means updating these numbers and the reads after
			// ExecuteNonQuery.
			Params[20].Direction = ParameterDirection.InputOutput;
			Params[20].SqlDbType = SqlDbType.Int;
			Params[21].Direction = ParameterDirection.InputOutput;
			Params[21].SqlDbType = SqlDbType.Bit;
			Params[22].Direction = ParameterDirection.Output;
			Params[22].SqlDbType = SqlDbType.Int;

			SqlCommand Command = new SqlCommand();
			try
			{
				Command.CommandText = "spCTSX_Save";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = po_Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Transaction = po_Transaction;
				Command.Parameters.AddRange(Params);

				Command.ExecuteNonQuery();
				// Posted and Locked on row take the procedure's returned values, DBNull included.
				// The row is not accepted here; Save does that only after commit.
				row["Posted"] = Params[20].Value;
				row["Locked"] = Params[21].Value;
				// If @pi_RowID comes back NULL, the cast throws InvalidCastException, which the
				// catch turns into NotSupportedException.
				return (int)Params[22].Value;
			}
			catch (Exception e) {throw new NotSupportedException ("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e);}
		}

		public int SaveDetailMaterial(
			SqlConnection po_Connection,
			SqlTransaction po_Transaction,
			bool pb_NewChecked,
			string ps_Subsidiary,
			DataRow row)

		{
			SqlParameter[] Params = 
								{
									new SqlParameter ("@ps_RowKey",row["RowKey"]),
									new SqlParameter ("@ps_Users",row["LastModifiedByUserId"]),
									new SqlParameter ("@pi_RowID",SqlDbType.BigInt)
								};
			// Index 2 is @pi_RowID, the third entry in the array; it is typed Int so the return
			// cast can unbox it.
			Params[2].Direction = ParameterDirection.Output;
			Params [2].SqlDbType = SqlDbType.Int;

			SqlCommand Command = new SqlCommand();
			try
			{
				Command.CommandText = "spCTSX_SaveDetailMaterial";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = po_Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Transaction = po_Transaction;
				Command.Parameters.AddRange(Params);
				Command.ExecuteNonQuery();
				return (int)Params[2].Value;
			}
			catch (Exception e) {throw new NotSupportedException ("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e);}
		}

		/// <summary>
		/// Deletes through spCTSX_Delete on its own connection, outside any transaction. It reports
		/// true only when the procedure's RETURN value is 1, so any other code, including 0, gives
		/// false.
		/// </summary>
		public bool Delete(string ps_UserName, object po_KeyCode)
		{
			SqlParameter[] Params =
				{
					new SqlParameter("@ps_RowKey",po_KeyCode),
					new SqlParameter("@ps_Users",ps_UserName),
					new SqlParameter()
				};
			// The unnamed third parameter exists only to receive the procedure's RETURN value; a
			// SQL Server procedure returns an int, and 0 when it sets none.
			Params[2].Direction = ParameterDirection.ReturnValue;
			Params [2].SqlDbType= SqlDbType.Int;
			SqlConnection Connection = NorvaVel.EZConnection;
			SqlCommand Command = new SqlCommand();

			try
			{
				Command.CommandText = "spCTSX_Delete";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				Command.ExecuteNonQuery();

				NorvaVel.CloseConnection(Connection);
				return ((int)Params[2].Value == 1);
			}
			catch(Exception e) { throw new NotSupportedException("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}

		/// <summary>
		/// Fills a DataSet from spCTSX_GetDetailDataSet for one parent key; each result set becomes
		/// its own table, named Table, Table1 and so on in order.
		/// </summary>
		public DataSet GetDetailDataSet(string ps_InvoiceOrder)
		{
			SqlParameter[] Params = 
					 {
							new SqlParameter("@ps_ParentRowKey",ps_InvoiceOrder)
					 };
			SqlConnection Connection = NorvaVel.EZConnection;

			DataSet FillDataSet = new DataSet();
			SqlDataAdapter Fill = new SqlDataAdapter();
			SqlCommand Command = new SqlCommand();

			try
			{
				Command.CommandText = "spCTSX_GetDetailDataSet";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				Fill.SelectCommand = Command;
				Fill.Fill(FillDataSet);

				NorvaVel.CloseConnection(Connection);
				return FillDataSet;
			}
			catch(Exception e) { throw new NotSupportedException ("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}

		public int SaveDetailDataRow(
			SqlConnection po_Connection,
			SqlTransaction po_Transaction,
			string ps_UserName,
			bool pb_NewChecked,
			object po_MasterKey,
			DataRow row)
		{

			// Unlike SaveMasterDataRow, @ps_Users comes from ps_UserName rather than a row column.
			// po_MasterKey ties the line to its master, and the other values are read from row by
			// column name.
			SqlParameter[] Params = 
								{
									new SqlParameter ("@pb_NewChecked",pb_NewChecked),
									new SqlParameter ("@ps_RowKey",row["RowKey"]),
									new SqlParameter ("@ps_ParentRowKey",po_MasterKey),
									new SqlParameter ("@ps_Mat_hang",row["ItemCode"]),
									new SqlParameter ("@ps_Xuong",row["Ma_Xuong"]),
									new SqlParameter ("@ps_Bophan",row["Ma_Bp"]),
									new SqlParameter ("@ps_Hop_dong",row["Ma_Hd"]),
									new SqlParameter ("@ps_So_luong",row["So_luong"]),
									new SqlParameter ("@ps_Ngay_bd",row["Ngay_bd"]),
									new SqlParameter ("@ps_Ngay_kt",row["Ngay_kt"]),
									new SqlParameter ("@ps_Ton_can_xuat",row["Ton_can_xuat"]),
									new SqlParameter ("@ps_Users",ps_UserName),
									new SqlParameter ("@ps_ItemIdDetail",row["ItemIdDetail"]),
									new SqlParameter ("@pi_RowID",SqlDbType.BigInt),
									new SqlParameter ("@pi_Ma_Ngv",row["Ma_Ngv"]),
									new SqlParameter ("@ps_Ma_Kh",row["Ma_Kh"]),
									new SqlParameter ("@ps_Ma_Nt",row["Ma_Nt"]),
									new SqlParameter ("@pn_Tk_Ps",row["Tk_Ps"]),
									new SqlParameter ("@pn_Sotien",row["Sotien"]),
									new SqlParameter ("@ps_MaCP",row["MaCP"])
								};
			// Index 13 is @pi_RowID, the fourteenth entry, counted from @pb_NewChecked at 0.
			Params[13].Direction = ParameterDirection.Output;
			Params [13].SqlDbType = SqlDbType.Int;

			SqlCommand Command = new SqlCommand();
			try
			{
				Command.CommandText = "spCTSX_SaveDetail";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = po_Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Transaction = po_Transaction;
				Command.Parameters.AddRange(Params);

				Command.ExecuteNonQuery();

				// Save requires exactly 1 here; any other value stops its loop and rolls the whole
				// transaction back.
				return (int)Params[13].Value;
			}
			catch (Exception e) {throw new NotSupportedException ("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e);}
		}

		/// <summary>
		/// Removes one line via spCTSX_DeleteDetail inside the caller's transaction and returns
		/// true only when RETURN is 1. Save ignores this result, so a line the procedure does not
		/// remove does not stop the save.
		/// </summary>
		public bool DeleteDetailDataRow(
			SqlConnection po_Connection,
			SqlTransaction po_Transaction,
			object po_KeyCode)
		{
			SqlParameter[] Params =
				{
					new SqlParameter("@ps_RowKey",po_KeyCode),
					new SqlParameter()
				};
			Params[1].Direction = ParameterDirection.ReturnValue;
			Params [1].SqlDbType= SqlDbType.Int;
			SqlCommand Command = new SqlCommand();

			try
			{
				Command.CommandText = "spCTSX_DeleteDetail";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = po_Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Transaction = po_Transaction;
				Command.Parameters.AddRange(Params);

				Command.ExecuteNonQuery();

				return ((int)Params[1].Value == 1);
			}
			catch(Exception e) { throw new NotSupportedException("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}

		public object CtSX_Pause_Get(object ps_MasterKey)
		{
			SqlParameter[] Params = 
					 {
							new SqlParameter("@ps_CtKey",ps_MasterKey),
							new SqlParameter("@pd_Ngay_Huy", null)
					 };
			Params[1].Direction = ParameterDirection.Output;
			Params[1].SqlDbType = SqlDbType.DateTime;

			SqlConnection Connection = NorvaVel.EZConnection;
			SqlCommand Command = new SqlCommand();

			try
			{
				Command.CommandText = "spCTSX_CT_Pause_Get";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				Command.ExecuteNonQuery();

				NorvaVel.CloseConnection(Connection);
				return Params[1].Value;
			}
			catch(Exception e) { throw new NotSupportedException("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}
		public int CtSX_Pause_Save(object ps_MasterKey, object pd_Ngay_Huy)
		{
			SqlParameter[] Params = 
					 {
							new SqlParameter("@ps_CtKey",ps_MasterKey),
							new SqlParameter("@pd_Ngay_Huy", pd_Ngay_Huy),
						    new SqlParameter("@pi_RowID",SqlDbType.BigInt)
					 };
			Params[2].Direction = ParameterDirection.Output;
			Params[2].SqlDbType = SqlDbType.Int;

			SqlConnection Connection = NorvaVel.EZConnection;
			SqlCommand Command = new SqlCommand();

			try
			{
				Command.CommandText = "spCTSX_CT_Pause_Save";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				Command.ExecuteNonQuery();

				NorvaVel.CloseConnection(Connection);
				return (int)Params[2].Value;
			}
			catch(Exception e) { throw new NotSupportedException("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}

		/// <summary>
		/// Returns the procedure's raw RETURN value; unlike Delete, it does not compare the value
		/// with 1, so the caller decides what each code means.
		/// </summary>
		public int CtSX_Pause_Delete(object ps_MasterKey)
		{
			SqlParameter[] Params = 
					 {
							new SqlParameter("@ps_CtKey",ps_MasterKey),
							new SqlParameter()
					 };
			Params[1].Direction = ParameterDirection.ReturnValue;
			Params[1].SqlDbType = SqlDbType.Int;

			SqlConnection Connection = NorvaVel.EZConnection;
			SqlCommand Command = new SqlCommand();

			try
			{
				Command.CommandText = "spCTSX_CT_Pause_Delete";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				Command.ExecuteNonQuery();

				NorvaVel.CloseConnection(Connection);
				return (int)Params[1].Value;
			}
			catch(Exception e) { throw new NotSupportedException("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}

		private void UnMarkInvoice(
			SqlConnection po_Connection,
			SqlTransaction po_Transaction,
			string ps_UserName,
			object ps_KeyCode)
		{
			SqlParameter[] Params = 
				{
					new SqlParameter("@pi_LocalId",1),
					new SqlParameter("@ps_Users",ps_UserName),
					new SqlParameter("@ps_RowKey",ps_KeyCode)
				};
						SqlCommand Command = new SqlCommand();
			try
			{
				Command.CommandText = "spCTSX_UnMarkProductionDetail";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = po_Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Transaction = po_Transaction;
				Command.Parameters.AddRange(Params);
				Command.ExecuteNonQuery();
			}
			catch(Exception e) { throw new NotSupportedException("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}
		/// <summary>
		/// Saves an order and its lines in one transaction and returns true only after commit. If
		/// no line has a customer and a non-zero So_luong or Sotien, the order is deleted
		/// instead and false is returned. Any exception inside the transaction is rolled back and
		/// reported as false, not rethrown.
		/// </summary>
		public bool Save(
			bool pb_InvoiceHistory,
			bool pb_NewChecked,
			string ps_Subsidiary,
			string ps_UserName,
			DataRow po_MasterDataRow,
			DataTable po_DetailTable)

		{
			// Serves twice: first as the pre-scan's found flag, then as the save loop's success
			// flag.
			bool ToTalResult = false;
			// Pre-scan only: one qualifying line is enough to go on. A line qualifies when it is
			// not deleted, has a Ma_Kh, and has a non-zero So_luong or Sotien.
			foreach (DataRow ChkRow in po_DetailTable.Rows)
			{
				// RowState is checked first because && then skips reading Ma_Kh; reading a current
				// value from a Deleted row throws DeletedRowInaccessibleException.
				if (!(ChkRow.RowState == DataRowState.Deleted) && !String.IsNullOrEmpty(ChkRow["Ma_Kh"].ToString()))
				{
					// Unboxing with (decimal) throws InvalidCastException if So_luong or Sotien is
					// DBNull or not decimal. This happens before any transaction, so it reaches
					// the caller unwrapped.
					if ((decimal)ChkRow["So_luong"] != 0 || (decimal)ChkRow["Sotien"] != 0)
					{
						ToTalResult = true;
						break;
					}
				}
			}
			// With no qualifying line, the master is removed through Delete on a separate
			// connection, whether or not the order was new. A failure there throws instead of
			// returning false.
			if (!ToTalResult)
			{
				Delete(ps_UserName,po_MasterDataRow["RowKey"]);
				return false;
			}
			SqlConnection Connection = NorvaVel.EZConnection;
			// BeginTransaction needs an open connection, so this depends on EZConnection returning
			// one open; every helper call below shares this connection and transaction.
			SqlTransaction Transaction = Connection.BeginTransaction();
			try
			{
				// Only an existing order with pb_InvoiceHistory set is unmarked, and that happens
				// before any line is written.
				if (!pb_NewChecked)
				{
					if (pb_InvoiceHistory)
					{
						UnMarkInvoice(Connection,Transaction,ps_UserName,po_MasterDataRow["RowKey"]);
					}
				}
				ToTalResult = true;
				
				foreach (DataRow Row in po_DetailTable.Rows)
				{
					// EndEdit closes any open edit, so a line still being edited reads as Added or
					// Modified with its proposed values; before EndEdit it would still show its
					// old state.
					Row.EndEdit();
					if (!(Row.RowState == DataRowState.Deleted) && !String.IsNullOrEmpty(Row["Ma_Kh"].ToString()))
					{
						if ((decimal)Row["So_luong"] != 0 || (decimal)Row["Sotien"] != 0)
						{
							// Among qualifying lines, only Added or Modified ones are sent, and
							// Unchanged ones fall to the continue untouched. The new flag is true
							// for every line of a new order and for lines added to an existing
							// one.
							if ((Row.RowState == DataRowState.Added || Row.RowState == DataRowState.Modified)
								&& SaveDetailDataRow(
								Connection,
								Transaction,
								ps_UserName,
								(pb_NewChecked || Row.RowState == DataRowState.Added),
								po_MasterDataRow["RowKey"],
								Row)
								!= 1)
							{
								ToTalResult = false;
								break;
							}
							continue;
						}
					}
					// Reached for deleted rows, rows without a customer, and zero-quantity rows.
					// On an existing order these are removed from the database. On a new order
					// they were never stored, so nothing is sent.
					if (!pb_NewChecked)
					{
						// Example for an existing order: line A is Added with Ma_Kh set and
						// So_luong 5, so it is saved with the new flag true. Line B is Modified
						// with Ma_Kh set but So_luong and Sotien both 0, so it is deleted by its
						// current RowKey. Line C is Deleted, so it is deleted by its original
						// RowKey.
						if (Row.RowState == DataRowState.Deleted)
						{
							// A Deleted row exposes only its Original version, so the plain
							// indexer would throw here.
							DeleteDetailDataRow(Connection,Transaction,Row["RowKey",DataRowVersion.Original]);
						}

						else
						{
							DeleteDetailDataRow(Connection,Transaction,Row["RowKey"]);
						}
					}
				}
				// && runs left to right: if a line failed, neither master call runs, and
				// SaveDetailMaterial runs only after SaveMasterDataRow returned 1. Any other
				// result rolls back everything, including the lines and the unmarking.
				if (!(ToTalResult &&
					SaveMasterDataRow(
					Connection,
					Transaction,
					pb_NewChecked,
					ps_Subsidiary,
					po_MasterDataRow)
					== 1 &&
					SaveDetailMaterial(
					Connection,
					Transaction,
					pb_NewChecked,
					ps_Subsidiary,
					po_MasterDataRow)
					== 1))
				{
					Transaction.Rollback();
					NorvaVel.CloseConnection(Connection);
					return false;
				}
				else
				{
					Transaction.Commit();
					NorvaVel.CloseConnection(Connection);
					// AcceptChanges runs only after commit: Added and Modified lines become
					// Unchanged and Deleted lines leave the table. On the master side, every row
					// in po_MasterDataRow's table is accepted, not just that row.
					po_DetailTable.AcceptChanges();
					po_MasterDataRow.Table.AcceptChanges();
					return true;
				}
			}
			catch
			{
				// Any exception lands here, including the helpers' NotSupportedException.
				// AcceptChanges was not reached, so the tables keep their pending RowStates.
				Transaction.Rollback();
				NorvaVel.CloseConnection(Connection);
				return false;
			}
		}


		public int CheckInvoiceStatus(string ps_Subsidiary,string ps_UserName, object ps_InvoiceOrder)
		{
			SqlParameter[] Params = 
					 {
						 new SqlParameter("@ps_Subsidiary",ps_Subsidiary),
						 new SqlParameter("@ps_Users",ps_UserName),
						 new SqlParameter("@ps_RowKey",ps_InvoiceOrder),
						 new SqlParameter("@pi_TinhTrang",null)
					 };
			Params[3].Direction = ParameterDirection.Output;
			Params[3].SqlDbType = SqlDbType.Int;

			SqlConnection Connection = NorvaVel.EZConnection;
			SqlCommand Command = new SqlCommand();

			try
			{
				Command.CommandText = "spCTSX_GetData4Options";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				Command.ExecuteNonQuery();

				NorvaVel.CloseConnection(Connection);
				return (int)Params[3].Value;
			}
			catch(Exception e) { throw new NotSupportedException("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}

		/// <summary>
		/// Same pattern as CheckInvoiceStatus but calls spCTSX_CheckLock; a NULL output throws on
		/// the cast.
		/// </summary>
		public int CheckInvoiceLock(string ps_Subsidiary,string ps_UserName, object ps_InvoiceOrder)
		{
			SqlParameter[] Params = 
					 {
						 new SqlParameter("@ps_Subsidiary",ps_Subsidiary),
						 new SqlParameter("@ps_Users",ps_UserName),
						 new SqlParameter("@ps_RowKey",ps_InvoiceOrder),
						 new SqlParameter("@pi_TinhTrang",null)
					 };
			Params[3].Direction = ParameterDirection.Output;
			Params[3].SqlDbType = SqlDbType.Int;

			SqlConnection Connection = NorvaVel.EZConnection;
			SqlCommand Command = new SqlCommand();

			try
			{
				Command.CommandText = "spCTSX_CheckLock";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				Command.ExecuteNonQuery();

				NorvaVel.CloseConnection(Connection);
				return (int)Params[3].Value;
			}
			catch(Exception e) { throw new NotSupportedException("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}

		/// <summary>
		/// pb_Locked is sent as a bool, which SqlParameter infers as Bit. Nothing is read back, so
		/// an exception is the only sign of failure.
		/// </summary>
		public void Lock(string ps_UserName,object ps_InvoiceOrder,bool pb_Locked)
		{
			SqlParameter[] Params = 
					 {
						 new SqlParameter("@ps_Users",ps_UserName),
						 new SqlParameter("@ps_RowKey",ps_InvoiceOrder),
						 new SqlParameter("@pi_Locked",pb_Locked)
					 };
			SqlConnection Connection = NorvaVel.EZConnection;
			SqlCommand Command = new SqlCommand();
			try
			{
				Command.CommandText = "spCTSX_SetLocked";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				Command.ExecuteNonQuery();
				NorvaVel.CloseConnection(Connection);
			}
			catch(Exception e) { throw new NotSupportedException("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}
		/// <summary>
		/// Same pattern as CheckInvoiceStatus but calls spCTSX_CheckPost and returns its int output
		/// as is.
		/// </summary>
		public int CheckInvoicePost(string ps_Subsidiary,string ps_UserName, object ps_InvoiceOrder)
		{
			SqlParameter[] Params = 
					 {
						 new SqlParameter("@ps_Subsidiary",ps_Subsidiary),
						 new SqlParameter("@ps_Users",ps_UserName),
						 new SqlParameter("@ps_RowKey",ps_InvoiceOrder),
						 new SqlParameter("@pi_TinhTrang",null)
					 };
			Params[3].Direction = ParameterDirection.Output;
			Params[3].SqlDbType = SqlDbType.Int;

			SqlConnection Connection = NorvaVel.EZConnection;
			SqlCommand Command = new SqlCommand();

			try
			{
				Command.CommandText = "spCTSX_CheckPost";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				Command.ExecuteNonQuery();

				NorvaVel.CloseConnection(Connection);
				return (int)Params[3].Value;
			}
			catch(Exception e) { throw new NotSupportedException("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}
		/// <summary>
		/// Returns true on every call that completes; failure surfaces only as
		/// NotSupportedException, never as false. pi_Posted is object, so its SQL type is inferred
		/// from the boxed value's type.
		/// </summary>
		public bool Post(string ps_UserName,object ps_InvoiceOrder,object pi_Posted)
		{
			SqlParameter[] Params = 
					 {
						 new SqlParameter("@ps_Users",ps_UserName),
						 new SqlParameter("@ps_RowKey",ps_InvoiceOrder),
						 new SqlParameter("@pi_Posted",pi_Posted)
					 };
			
			SqlConnection Connection = NorvaVel.EZConnection;
			SqlCommand Command = new SqlCommand();

			try
			{
				Command.CommandText = "spCTSX_Approved";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);

				Command.ExecuteNonQuery();
				NorvaVel.CloseConnection(Connection);
				return true;
			}
			catch(Exception e) { throw new NotSupportedException("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}
		public DataTable GetMasterCommand(object ps_ParentKey)
		{
			SqlParameter[] Params = 
					 {
						 new SqlParameter("@ps_RowKey",ps_ParentKey)
					 };

			SqlConnection Connection = NorvaVel.EZConnection;
			DataTable FillTable = new DataTable();
			SqlDataAdapter Fill = new SqlDataAdapter();
			SqlCommand Command = new SqlCommand();
			try
			{
				Command.CommandText = "spCTSX_GetMasterCommand";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);
				Fill.SelectCommand = Command;
				Fill.Fill(FillTable);
				NorvaVel.CloseConnection(Connection);
				return FillTable;
			}
			catch(Exception e) { throw new NotSupportedException("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}

		public DataTable GetDetailCommand(object ps_MasterKey)
		{
			SqlParameter[] Params = 
					 {
						 new SqlParameter("@ps_ParentRowKey",ps_MasterKey)
					 };

			SqlConnection Connection = NorvaVel.EZConnection;
			DataTable FillTable = new DataTable();
			SqlDataAdapter Fill = new SqlDataAdapter();
			SqlCommand Command = new SqlCommand();
			try
			{
				Command.CommandText = "spCTSX_GetDetailCommand";
				Command.CommandType = CommandType.StoredProcedure;
				Command.Connection = Connection;
				Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
				Command.Parameters.AddRange(Params);
				Fill.SelectCommand = Command;
				Fill.Fill(FillTable);
				NorvaVel.CloseConnection(Connection);
				return FillTable;
			}
			catch(Exception e) { throw new NotSupportedException("Có lỗi xảy ra trong quá trình truy xuất dữ liệu",e); }
		}
	}
}
