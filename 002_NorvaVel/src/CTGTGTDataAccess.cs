/*
 * Wraps a set of SQL Server stored procedures for one kind of invoice record, a master row plus
 * detail lines, as ordinary calls that return values, rows, tables or output parameters. Most
 * methods take a connection from NorvaVel.EZConnection, run a single procedure with
 * NorvaVel.LocalCommandTimeout, close the connection through NorvaVel.CloseConnection and hand
 * back what the procedure produced. Any failure is wrapped in a NotSupportedException that keeps
 * the original as its inner exception. Save is the main write path. It filters the detail lines,
 * then runs history, detail saves or deletes, the master save and the CheckOverFlowMainGTKH_TonKho
 * check inside one transaction, and commits only when every step reports success. The helpers that
 * take a connection and transaction leave opening, committing and closing to their caller.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml;

namespace NorvaVel
{
	/// <summary>
	/// The class declares no fields, so an instance carries nothing between calls. Every method
	/// builds its own parameters and command, and the only shared pieces are the NorvaVel members
	/// it reads.
	/// </summary>
	public class CTGTGTDataAccess
	{
		#region " "
		/// <summary>
		/// No setup is needed, since each method either gets its connection itself or is handed
		/// one.
		/// </summary>
		public CTGTGTDataAccess()
		{
		}
		#endregion
		#region " Cong_So_Ct"
		/// <summary>
		/// Calls spGTKH_Cong_So_Ct for the given subsidiary, invoice code and pd_Ngay_Ct. ps_So_Ct
		/// goes in as sent and comes back through the same parameter, so the result is whatever the
		/// procedure leaves there. It is returned as object and may be DBNull.Value.
		/// </summary>
		public object Cong_So_Ct(string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
		{
			SqlParameter[] parameters = new SqlParameter[4];
			parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			parameters[1] = new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode);
			// pd_Ngay_Ct and ps_So_Ct are typed object, so the caller can pass DBNull.Value; with
			// this constructor SqlClient infers the SQL type from whatever value is boxed.
			parameters[2] = new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct);
			parameters[3] = new SqlParameter("@ps_So_Ct", ps_So_Ct);
			// InputOutput is what lets the procedure replace the value; a plain input parameter
			// would come back unchanged. NVarChar with Size 20 fixes the width, so a longer
			// returned value is cut to 20 characters.
			parameters[3].Direction = ParameterDirection.InputOutput;
			parameters[3].SqlDbType = SqlDbType.NVarChar;
			parameters[3].Size = 20;
			// The connection is used without an Open call here, so ExecuteNonQuery succeeds only
			// if this property returns a connection that is already open.
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_Cong_So_Ct]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				// Closing happens only on the success path. Output values are already held by the
				// parameter objects once ExecuteNonQuery returns, so reading them after the close
				// still works.
				NorvaVel.CloseConnection(connection);
				return parameters[3].Value;
			}
			catch (Exception ex)
			{
				// Every failure in the try ends here and is rethrown with this same message
				// whether or not anything was written; the inner exception holds the real cause.
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		/// <summary>
		/// Works like Cong_So_Ct but is keyed by ps_Ma_Tb instead of a date and calls
		/// spGTKH_GTTB_Cong_So_Ct. Four values travel both ways: ps_So_Ct, ps_So_Seri, pi_MaxRows
		/// and pi_PrintedType. The caller's current values are sent in and replaced by what the
		/// procedure leaves, so the ref arguments act as both inputs and results.
		/// </summary>
		public void Cong_So_Ct0(string ps_Subsidiary, string ps_InvoiceCode, object ps_Ma_Tb, ref object ps_So_Ct, ref object ps_So_Seri, ref int pi_MaxRows, ref int pi_PrintedType)
		{
			SqlParameter[] parameters = new SqlParameter[7];
			parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			parameters[1] = new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode);
			parameters[2] = new SqlParameter("@ps_Ma_Tb", ps_Ma_Tb);
			parameters[3] = new SqlParameter("@ps_So_Ct", ps_So_Ct);
			parameters[4] = new SqlParameter("@ps_So_Seri", ps_So_Seri);
			parameters[5] = new SqlParameter("@pi_MaxRows", pi_MaxRows);
			parameters[6] = new SqlParameter("@pi_PrintedType", pi_PrintedType);
			// The two strings get NVarChar(20) and the two integers Int. The integer parameters
			// were created from boxed ints, so their declared type matches the value sent in.
			parameters[3].Direction = ParameterDirection.InputOutput;
			parameters[3].SqlDbType = SqlDbType.NVarChar;
			parameters[3].Size = 20;
			parameters[4].Direction = ParameterDirection.InputOutput;
			parameters[4].SqlDbType = SqlDbType.NVarChar;
			parameters[4].Size = 20;
			parameters[5].Direction = ParameterDirection.InputOutput;
			parameters[5].SqlDbType = SqlDbType.Int;
			parameters[6].Direction = ParameterDirection.InputOutput;
			parameters[6].SqlDbType = SqlDbType.Int;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_GTTB_Cong_So_Ct]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(connection);
				ps_So_Ct = parameters[3].Value;
				ps_So_Seri = parameters[4].Value;
				// The (int) casts unbox the returned objects. If the procedure leaves either
				// integer as DBNull, the cast throws and the catch reports NotSupportedException.
				// By then ps_So_Ct and ps_So_Seri have already been overwritten.
				pi_MaxRows = (int)parameters[5].Value;
				pi_PrintedType = (int)parameters[6].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
		#region " NumberExisted"
		/// <summary>
		/// Asks spGTKH_NumberExisted whether the given ps_So_Ct is taken for this subsidiary,
		/// invoice code and date. pb_CheckNewRow and ps_InvoiceOrder are passed through unchanged,
		/// and how they affect the answer is decided in the procedure.
		/// </summary>
		public bool NumberExisted(string ps_Subsidiary, bool pb_CheckNewRow, string ps_InvoiceOrder, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
		{
			SqlParameter[] parameters = new SqlParameter[7];
			parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			parameters[1] = new SqlParameter("@pb_CheckNewRow", pb_CheckNewRow);
			parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
			parameters[3] = new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode);
			parameters[4] = new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct);
			parameters[5] = new SqlParameter("@ps_So_Ct", ps_So_Ct);
			parameters[6] = new SqlParameter("@isExisted", null);
			// The bit output starts empty, and the answer is read only from this parameter after
			// the call.
			parameters[6].Direction = ParameterDirection.Output;
			parameters[6].SqlDbType = SqlDbType.Bit;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_NumberExisted]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(connection);
				// Unboxing to bool requires the procedure to set @isExisted. A DBNull result
				// throws here and reaches the caller as NotSupportedException, not as false.
				return (bool)parameters[6].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		/// <summary>
		/// The same check for the ps_Ma_Tb-keyed numbering used by Cong_So_Ct0. It sends ps_Ma_Tb,
		/// ps_So_Seri0 and ps_So_Ct0 instead of a date and number, through
		/// spGTKH_GTTB_NumberExisted.
		/// </summary>
		public bool NumberExisted0(string ps_Subsidiary, bool pb_CheckNewRow, string ps_InvoiceOrder, string ps_InvoiceCode, object ps_Ma_Tb, object ps_So_Seri0, object ps_So_Ct0)
		{
			SqlParameter[] parameters = new SqlParameter[8];
			parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			parameters[1] = new SqlParameter("@pb_CheckNewRow", pb_CheckNewRow);
			parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
			parameters[3] = new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode);
			parameters[4] = new SqlParameter("@ps_Ma_Tb", ps_Ma_Tb);
			// These are set in a different order from the method's arguments (ps_So_Ct0 before
			// ps_So_Seri0). For a stored-procedure command SqlClient binds parameters by name, so
			// only the names have to match the procedure.
			parameters[5] = new SqlParameter("@ps_So_Ct0", ps_So_Ct0);
			parameters[6] = new SqlParameter("@ps_So_Seri0", ps_So_Seri0);
			parameters[7] = new SqlParameter("@isExisted", null);
			parameters[7].Direction = ParameterDirection.Output;
			parameters[7].SqlDbType = SqlDbType.Bit;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_GTTB_NumberExisted]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(connection);
				return (bool)parameters[7].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
		#region " GetMasterTable"
		/// <summary>
		/// Loads a filtered list of master records from spGTKH_DanhSach_GTKH into a new DataTable.
		/// The range pairs (pd_Ngay_Ct1/2, ps_So_Ct1/2, pi_Tien1/2) and the single-value filters
		/// are typed object so callers can pass DBNull.Value. How an empty filter is read, and what
		/// pi_DaysFilter, ii_FilterByUser and the three posted and locked flags select, is up to
		/// the procedure.
		/// </summary>
		public DataTable GetMasterTable(string ps_Subsidiary, int pi_DaysFilter, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Ct, object ps_Ma_Tte, object ps_Tk, object ps_Tk_Du, object ps_Ma_Dt, object pi_Tien1, object pi_Tien2, object ps_Ma_Km, object ps_Ma_Bp, object ps_Ma_NVBH, object ps_Ma_NVGH, object ps_Ma_Hd, object ps_Ma_Nx, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Dien_Giai, object ps_Ma_Loai1, object ps_Ma_Loai2, object ps_Ma_Loai3, int ii_FilterByUser, string ps_UserName, object ps_Notes, int pi_InvoicePosted, int pi_Posted, int pi_Locked)
		{
			SqlParameter[] parameters = new SqlParameter[31];
			parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			parameters[1] = new SqlParameter("@pi_DaysFilter", pi_DaysFilter);
			parameters[2] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			parameters[3] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			parameters[4] = new SqlParameter("@ps_So_Ct1", ps_So_Ct1);
			parameters[5] = new SqlParameter("@ps_So_Ct2", ps_So_Ct2);
			parameters[6] = new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct);
			parameters[7] = new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte);
			parameters[8] = new SqlParameter("@ps_Tk", ps_Tk);
			parameters[9] = new SqlParameter("@ps_Tk_Du", ps_Tk_Du);
			parameters[10] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
			parameters[11] = new SqlParameter("@pi_Tien1", pi_Tien1);
			parameters[12] = new SqlParameter("@pi_Tien2", pi_Tien2);
			parameters[13] = new SqlParameter("@ps_Ma_Km", ps_Ma_Km);
			parameters[14] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
			parameters[15] = new SqlParameter("@ps_Ma_NVBH", ps_Ma_NVBH);
			parameters[16] = new SqlParameter("@ps_Ma_NVGH", ps_Ma_NVGH);
			parameters[17] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
			parameters[18] = new SqlParameter("@ps_Ma_Nx", ps_Ma_Nx);
			parameters[19] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
			parameters[20] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
			parameters[21] = new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai);
			parameters[22] = new SqlParameter("@ps_Ma_Loai1", ps_Ma_Loai1);
			parameters[23] = new SqlParameter("@ps_Ma_Loai2", ps_Ma_Loai2);
			parameters[24] = new SqlParameter("@ps_Ma_Loai3", ps_Ma_Loai3);
			parameters[25] = new SqlParameter("@ii_FilterByUser", ii_FilterByUser);
			parameters[26] = new SqlParameter("@ps_UserName", ps_UserName);
			parameters[27] = new SqlParameter("@ps_Notes", ps_Notes);
			parameters[28] = new SqlParameter("@pi_InvoicePosted", pi_InvoicePosted);
			parameters[29] = new SqlParameter("@pi_Posted", pi_Posted);
			parameters[30] = new SqlParameter("@pi_Locked", pi_Locked);
			SqlConnection connection = NorvaVel.EZConnection;
			// A new table is filled on each call, so the caller owns the result and separate calls
			// never share rows.
			DataTable Data = new DataTable();
			SqlDataAdapter adapter = new SqlDataAdapter();
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_DanhSach_GTKH]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				adapter.SelectCommand = sqlCommand;
				// Fill takes the first result set. An empty result still gives a table with the
				// returned columns and no rows. If the adapter finds the connection closed, it
				// opens it and closes it again itself.
				adapter.Fill(Data);
				NorvaVel.CloseConnection(connection);
				return Data;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: Database query table ...", ex);
			}
		}
		#endregion
		#region " ReferenceTableGet"
		//--Parameters: @ps_Stt
		public DataTable ReferenceTableGet(object ps_Stt)
		{
			// Fetches the rows tied to ps_Stt from API_spGTKH_Load_Reference as a single
			// DataTable, using the same fill-then-close sequence as GetMasterTable.
			SqlParameter[] parameters = new SqlParameter[1];
			parameters[0] = new SqlParameter("@ps_Stt", ps_Stt);
			SqlConnection connection = NorvaVel.EZConnection;
			DataTable Data = new DataTable();
			SqlDataAdapter adapter = new SqlDataAdapter();
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[API_spGTKH_Load_Reference]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				adapter.SelectCommand = sqlCommand;
				adapter.Fill(Data);
				NorvaVel.CloseConnection(connection);
				return Data;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: Database query table ...", ex);
			}
		}
		#endregion
		#region " GetMasterDataRow"
		//--Parameters: @ps_InvoiceOrder
		public DataRow GetMasterDataRow(string ps_InvoiceOrder)
		{
			// Reads one master record by ps_InvoiceOrder through spGTKH_DanhSach_GTKH_MyKey and
			// always hands back a DataRow, never null.
			SqlParameter[] parameters = new SqlParameter[1];
			parameters[0] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
			SqlConnection connection = NorvaVel.EZConnection;
			DataTable Data = new DataTable();
			SqlDataAdapter adapter = new SqlDataAdapter();
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_DanhSach_GTKH_MyKey]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				adapter.SelectCommand = sqlCommand;
				adapter.Fill(Data);
				NorvaVel.CloseConnection(connection);
				// When nothing matches, a blank row is added and AcceptChanges marks it Unchanged.
				// The caller then gets a row holding DBNull in every column without a default, and
				// GetChanges will not report it as a pending insert.
				if (Data.Rows.Count == 0)
				{
					Data.Rows.Add(Data.NewRow());
					Data.AcceptChanges();
				}
				// If the procedure returns several rows, only the first is returned; the rest stay
				// in the table reachable through the row's Table property.
				return Data.Rows[0];
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: Database query table ...", ex);
			}
		}
		#endregion
		#region " SaveMasterDataRow"
		/// <summary>
		/// Writes the master row through spGTKH_Save_GTKH inside the caller's transaction and never
		/// opens or closes the connection, because Save owns it. Every column named below must
		/// exist in the row. Otherwise the indexer throws ArgumentException before the try, so that
		/// error is not wrapped. Values go in as they are, DBNull included.
		/// </summary>
		public int SaveMasterDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked, string ps_Subsidiary, DataRow row)
		{
			SqlParameter[] parameters = new SqlParameter[60];
			parameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
			parameters[1] = new SqlParameter("@ps_InvoiceOrder", row["InvoiceOrder"]);
			parameters[2] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			parameters[3] = new SqlParameter("@ps_InvoiceCode", row["InvoiceCode"]);
			parameters[4] = new SqlParameter("@ps_InvoiceSigns", row["InvoiceSigns"]);
			parameters[5] = new SqlParameter("@ps_Sercurity", row["Sercurity"]);
			parameters[6] = new SqlParameter("@pd_Ngay_Ct", row["Ngay_Ct"]);
			parameters[7] = new SqlParameter("@ps_So_Ct", row["So_Ct"]);
			parameters[8] = new SqlParameter("@ps_Ma_Tb", row["Ma_Tb"]);
			parameters[9] = new SqlParameter("@ps_Ma_Bp", row["Ma_Bp"]);
			parameters[10] = new SqlParameter("@ps_Ma_NVBH", row["Ma_NVBH"]);
			parameters[11] = new SqlParameter("@ps_Ma_NVGH", row["Ma_NVGH"]);
			parameters[12] = new SqlParameter("@ps_Ma_Km", row["Ma_Km"]);
			parameters[13] = new SqlParameter("@ps_Ma_Dt", row["Ma_Dt"]);
			parameters[14] = new SqlParameter("@ps_Object_Name", row["Object_Name"]);
			parameters[15] = new SqlParameter("@ps_Object_Address", row["Object_Address"]);
			parameters[16] = new SqlParameter("@ps_Dien_Giai", row["Dien_Giai"]);
			parameters[17] = new SqlParameter("@ps_Ma_Thue", row["Ma_Thue"]);
			parameters[18] = new SqlParameter("@ps_Ma_Tte", row["Ma_Tte"]);
			parameters[19] = new SqlParameter("@ps_Disc_Designator", row["Disc_Designator"]);
			parameters[20] = new SqlParameter("@ps_VAT_Rate", row["VAT_Rate"]);
			parameters[21] = new SqlParameter("@pi_FilterMask", row["FilterMask"]);
			parameters[22] = new SqlParameter("@ps_Pay_Method", row["Pay_Method"]);
			parameters[23] = new SqlParameter("@ps_Ma_Nx", row["Ma_Nx"]);
			parameters[24] = new SqlParameter("@ps_Stt_Rec_Nx", row["Stt_Rec_Nx"]);
			parameters[25] = new SqlParameter("@ps_Payer", row["Payer"]);
			parameters[26] = new SqlParameter("@ps_Ma_Hd", row["Ma_Hd"]);
			parameters[27] = new SqlParameter("@ps_Stt_Rec_Hd", row["Stt_Rec_Hd"]);
			parameters[28] = new SqlParameter("@ps_Product_Name", row["Product_Name"]);
			parameters[29] = new SqlParameter("@ps_Stt_Rec_Pn", row["Stt_Rec_Pn"]);
			parameters[30] = new SqlParameter("@ps_Vat_Code", row["Vat_Code"]);
			parameters[31] = new SqlParameter("@ps_Line_Nbr", row["Line_Nbr"]);
			parameters[32] = new SqlParameter("@pi_File_Type", row["File_Type"]);
			parameters[33] = new SqlParameter("@ps_Address", row["Address"]);
			parameters[34] = new SqlParameter("@ps_Print_User", row["Print_User"]);
			parameters[35] = new SqlParameter("@pi_DisplayType", row["DisplayType"]);
			parameters[36] = new SqlParameter("@pi_Printed", row["Printed"]);
			parameters[37] = new SqlParameter("@ps_Notes", row["Notes"]);
			parameters[38] = new SqlParameter("@ps_Ma_Vv", row["Ma_Vv"]);
			parameters[39] = new SqlParameter("@ps_Stock_Group", row["Stock_Group"]);
			parameters[40] = new SqlParameter("@pi_PaperVer", row["PaperVer"]);
			parameters[41] = new SqlParameter("@ps_Cuoi", row["Cuoi"]);
			parameters[42] = new SqlParameter("@ps_Template", row["Template"]);
			parameters[43] = new SqlParameter("@ps_ThongDiep", row["ThongDiep"]);
			parameters[44] = new SqlParameter("@ps_Email", row["Email"]);
			parameters[45] = new SqlParameter("@ps_Fax", row["Fax"]);
			parameters[46] = new SqlParameter("@ps_Tel", row["Tel"]);
			parameters[47] = new SqlParameter("@ps_Ma_So_Thue_DN", row["Ma_So_Thue_DN"]);
			parameters[48] = new SqlParameter("@ps_InfoSupply0", row["InfoSupply0"]);
			parameters[49] = new SqlParameter("@ps_InfoSupply", row["InfoSupply"]);
			parameters[50] = new SqlParameter("@ps_InvoiceHistory", row["InvoiceHistory"]);
			parameters[51] = new SqlParameter("@pi_InvoicePosted", row["InvoicePosted"]);
			parameters[52] = new SqlParameter("@pi_InvoiceLocked", row["InvoiceLocked"]);
			parameters[53] = new SqlParameter("@ps_Ma_Lo", row["Ma_Lo"]);
			parameters[54] = new SqlParameter("@pb_InvoicePartSeri", row["InvoicePartSeri"]);
			parameters[55] = new SqlParameter("@ps_InvoiceSeri", row["InvoiceSeri"]);
			parameters[56] = new SqlParameter("@ps_UserName", row["UserName"]);
			// @pi_Posted and @pb_InvoiceStatus go in with the row's values and may come back
			// changed. They are copied into the row after the call, so Save's posted check reads
			// the procedure's value, not the one the caller set.
			parameters[57] = new SqlParameter("@pi_Posted", row["Posted"])
			{
				Direction = ParameterDirection.InputOutput,
				SqlDbType = SqlDbType.Int
			};
			parameters[58] = new SqlParameter("@pb_InvoiceStatus", row["InvoiceStatus"])
			{
				Direction = ParameterDirection.InputOutput,
				SqlDbType = SqlDbType.Bit
			};
			// This constructor overload takes SqlDbType.BigInt, but the initializer then sets Int.
			// The final type is therefore Int, which matches the (int) unboxing of @ret_Code
			// below.
			parameters[59] = new SqlParameter("@ret_Code", SqlDbType.BigInt)
			{
				Direction = ParameterDirection.Output,
				SqlDbType = SqlDbType.Int
			};
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_Save_GTKH]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				// The row is updated before Save commits. If Save later rolls back, the row keeps
				// these returned values even though the database does not.
				row["Posted"] = parameters[57].Value;
				row["InvoiceStatus"] = parameters[58].Value;
				// Save treats 1 as success and any other code as failure, followed by a rollback.
				// A DBNull code throws on this cast.
				return (int)parameters[59].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: Database query table ...", ex);
			}
		}
		#endregion
		#region " Delete"
		//--Parameters: @ps_UserName, @po_KeyCode, OutPut: @ret_Code
		public bool Delete(string ps_UserName, object po_KeyCode)
		{
			// Deletes a whole record by key through spGTKH_Del_GTKH, on its own connection and
			// outside any transaction. The key is bound to @ps_InvoiceOrder. The result is true
			// only when the procedure's RETURN value is exactly 1, so 0 or any other code yields
			// false without throwing.
			SqlParameter[] parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@ps_InvoiceOrder", po_KeyCode);
			parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
			// A parameter with ReturnValue direction receives the procedure's RETURN status; it
			// needs no name to be bound.
			parameters[2] = new SqlParameter();
			parameters[2].Direction = ParameterDirection.ReturnValue;
			parameters[2].SqlDbType = SqlDbType.Int;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_Del_GTKH]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(connection);
				return (int)parameters[2].Value == 1;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
		#region " Load detail data"
		/// <summary>
		/// Loads the detail data for one record from spGTKH_GTKH_ListDE into a DataSet. Fill adds
		/// one table per result set, named Table, Table1 and so on, so code that picks tables by
		/// position depends on the order in which the procedure returns them.
		/// </summary>
		public DataSet GetDetailDataSet(string ps_InvoiceOrder)
		{
			SqlParameter[] parameters = new SqlParameter[1];
			parameters[0] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
			SqlConnection connection = NorvaVel.EZConnection;
			DataSet ds = new DataSet();
			SqlDataAdapter adapter = new SqlDataAdapter();
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_GTKH_ListDE]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				adapter.SelectCommand = sqlCommand;
				adapter.Fill(ds);
				NorvaVel.CloseConnection(connection);
				return ds;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: Database query table ...", ex);
			}
		}
		#endregion
		#region " Save DetailTable"
		/// <summary>
		/// Writes one detail line through spGTKH_Save_GTKH_Ct inside the caller's transaction. The
		/// master key comes from po_MasterKey, not from the row's columns, so each line is tied to
		/// the record Save is writing. Save passes pb_NewChecked true for every line of a new
		/// record and for Added lines of an existing one.
		/// </summary>
		public int SaveDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_UserName, bool pb_NewChecked, object po_MasterKey, DataRow row)
		{
			SqlParameter[] parameters = new SqlParameter[66];
			// As with the master save, each named column must exist in the row, or the indexer
			// throws before the try.
			parameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
			parameters[1] = new SqlParameter("@ps_Stt_Rec", row["Stt_Rec"]);
			parameters[2] = new SqlParameter("@ps_InvoiceOrder", po_MasterKey);
			parameters[3] = new SqlParameter("@pi_Line_Nbr", row["Line_Nbr"]);
			parameters[4] = new SqlParameter("@ps_Ma_Kho", row["Ma_Kho"]);
			parameters[5] = new SqlParameter("@ps_Ma_Bp", row["Ma_Bp"]);
			parameters[6] = new SqlParameter("@ps_Ma_Dvtt", row["Ma_Dvtt"]);
			parameters[7] = new SqlParameter("@ps_Tk", row["Tk"]);
			parameters[8] = new SqlParameter("@ps_BatchNumber", row["BatchNumber"]);
			parameters[9] = new SqlParameter("@ps_Ma_Nx", row["Ma_Nx"]);
			parameters[10] = new SqlParameter("@ps_Print_User", row["Print_User"]);
			parameters[11] = new SqlParameter("@ps_Ten_Vt", row["Ten_Vt"]);
			parameters[12] = new SqlParameter("@ps_DRC_Vt", row["DRC_Vt"]);
			parameters[13] = new SqlParameter("@ps_ContractItemCode", row["ContractItemCode"]);
			parameters[14] = new SqlParameter("@pi_FilterMask", row["FilterMask"]);
			parameters[15] = new SqlParameter("@ps_Ma_Vt", row["Ma_Vt"]);
			parameters[16] = new SqlParameter("@ps_Ma_Thue_A", row["Ma_Thue_A"]);
			parameters[17] = new SqlParameter("@ps_Ten_Vt_A", row["Ten_Vt_A"]);
			parameters[18] = new SqlParameter("@ps_DVT_A", row["DVT_A"]);
			parameters[19] = new SqlParameter("@pi_So_Luong_A", row["So_Luong_A"]);
			parameters[20] = new SqlParameter("@pi_Gia_Nt_A", row["Gia_Nt_A"]);
			parameters[21] = new SqlParameter("@pi_Tien_Nt_A", row["Tien_Nt_A"]);
			parameters[22] = new SqlParameter("@pi_VAT_Rate_A", row["VAT_Rate_A"]);
			parameters[23] = new SqlParameter("@pi_Tien_Vat_A", row["Tien_Vat_A"]);
			parameters[24] = new SqlParameter("@ps_Ma_Thue_B", row["Ma_Thue_B"]);
			parameters[25] = new SqlParameter("@ps_Ten_Vt_B", row["Ten_Vt_B"]);
			parameters[26] = new SqlParameter("@ps_DVT_B", row["DVT_B"]);
			parameters[27] = new SqlParameter("@pi_So_Luong_B", row["So_Luong_B"]);
			parameters[28] = new SqlParameter("@pi_Gia_Nt_B", row["Gia_Nt_B"]);
			parameters[29] = new SqlParameter("@pi_Tien_Nt_B", row["Tien_Nt_B"]);
			parameters[30] = new SqlParameter("@pi_Tien_Nt_B05", row["Tien_Nt_B05"]);
			parameters[31] = new SqlParameter("@pi_VAT_Rate_B", row["VAT_Rate_B"]);
			parameters[32] = new SqlParameter("@pi_Tien_Vat_B", row["Tien_Vat_B"]);
			parameters[33] = new SqlParameter("@pi_So_Luong", row["So_Luong"]);
			parameters[34] = new SqlParameter("@pi_NetWeight", row["NetWeight"]);
			parameters[35] = new SqlParameter("@pi_LiquidWeight", row["LiquidWeight"]);
			parameters[36] = new SqlParameter("@pi_GrossWeight", row["GrossWeight"]);
			parameters[37] = new SqlParameter("@pi_Gia_Nt", row["Gia_Nt"]);
			parameters[38] = new SqlParameter("@pi_Tien_Nt", row["Tien_Nt"]);
			parameters[39] = new SqlParameter("@pi_Tien_Nt05", row["Tien_Nt05"]);
			parameters[40] = new SqlParameter("@pi_Thu_NgoaiTe", row["Thu_NgoaiTe"]);
			parameters[41] = new SqlParameter("@ps_Ma_Khoan_Muc", row["Ma_Khoan_Muc"]);
			parameters[42] = new SqlParameter("@ps_Action", row["Action"]);
			parameters[43] = new SqlParameter("@pi_Thanh_Tien", row["Thanh_Tien"]);
			parameters[44] = new SqlParameter("@pi_Thanh_Toan", row["Thanh_Toan"]);
			parameters[45] = new SqlParameter("@ps_Ma_Dv", row["Ma_Dv"]);
			parameters[46] = new SqlParameter("@pi_SoTTThanhTien", row["SoTTThanhTien"]);
			parameters[47] = new SqlParameter("@pi_SoTTThanhToan", row["SoTTThanhToan"]);
			parameters[48] = new SqlParameter("@pi_TyLeCK", row["TyLeCK"]);
			parameters[49] = new SqlParameter("@pi_TienKhauTru", row["TienKhauTru"]);
			parameters[50] = new SqlParameter("@pi_PhiVanChuyen", row["PhiVanChuyen"]);
			parameters[51] = new SqlParameter("@pi_TienBaoHiem", row["TienBaoHiem"]);
			parameters[52] = new SqlParameter("@pi_TienKhac", row["TienKhac"]);
			parameters[53] = new SqlParameter("@ps_Notes0", row["Notes0"]);
			parameters[54] = new SqlParameter("@ps_Notes1", row["Notes1"]);
			parameters[55] = new SqlParameter("@ps_Notes2", row["Notes2"]);
			parameters[56] = new SqlParameter("@ps_Notes3", row["Notes3"]);
			parameters[57] = new SqlParameter("@pi_MainUnitPrice", row["MainUnitPrice"]);
			parameters[58] = new SqlParameter("@pi_MainUnitCost", row["MainUnitCost"]);
			parameters[59] = new SqlParameter("@pi_Transport", row["Transport"]);
			parameters[60] = new SqlParameter("@ps_Ma_Lo_Vt", row["Ma_Lo_Vt"]);
			parameters[61] = new SqlParameter("@ps_Ma_Dvt_Lo", row["Ma_Dvt_Lo"]);
			parameters[62] = new SqlParameter("@pd_Han_Dung", row["Han_Dung"]);
			parameters[63] = new SqlParameter("@ps_Product_Name", row["Product_Name"]);
			parameters[64] = new SqlParameter("@ps_UserName", ps_UserName);
			// The type ends as Int after the BigInt given to the constructor, matching the (int)
			// cast on the result.
			parameters[65] = new SqlParameter("@ret_Code", SqlDbType.BigInt);
			parameters[65].Direction = ParameterDirection.Output;
			parameters[65].SqlDbType = SqlDbType.Int;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_Save_GTKH_Ct]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				// The returned @ret_Code is passed through unchanged; Save stops the detail loop
				// at the first value other than 1.
				return (int)parameters[65].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: Database query table ...", ex);
			}
		}
		public bool DeleteDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
		{
			SqlParameter[] parameters = new SqlParameter[2];
			parameters[0] = new SqlParameter("@ps_Stt_Rec", po_KeyCode);
			parameters[1] = new SqlParameter();
			parameters[1].Direction = ParameterDirection.ReturnValue;
			parameters[1].SqlDbType = SqlDbType.Int;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_Del_GTKH_Ct]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				return (int)parameters[1].Value == 1;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
		#region " InvoiceDel_History"
		void InvoiceDel_History(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_UserName, object ps_InvoiceOrder)
		{
			SqlParameter[] parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@pi_DeleteType", 1);
			parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
			parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_InvoiceAdd_History]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
		#region " Save"
		//--Parameters: @pb_InvoiceHistory, @pb_NewChecked, @ps_Subsidiary, @ps_UserName, @po_MasterDataRow, @po_DetailTable, OutPut: @pb_CheckOverFlow
		public bool Save(bool pb_InvoiceHistory, bool pb_NewChecked, string ps_Subsidiary, string ps_UserName, DataRow po_MasterDataRow, DataTable po_DetailTable, ref bool pb_CheckOverFlow)
		{
			// The first pass runs outside any transaction and decides whether the record has at
			// least one line worth keeping. Such a line is not deleted, has a non-empty Ma_Vt, and
			// has a non-zero value in any of So_Luong, Thu_NgoaiTe, Tien_Nt05, Thanh_Toan,
			// Thanh_Tien, Tien_Vat_B or Tien_Vat_A. The casts need those columns to hold decimals;
			// a DBNull throws out of Save before anything is written.
			bool QtyMaster = false;
			foreach (DataRow Row in po_DetailTable.Rows)
			{
				// The RowState test comes first because reading a current value from a Deleted row
				// throws, and && skips the Ma_Vt read for such rows. Example: a row with Ma_Vt
				// "X", So_Luong 0 and Thanh_Tien 5 qualifies, so the loop stops at it.
				if ((Row.RowState != DataRowState.Deleted) && (!String.IsNullOrEmpty(Row["Ma_Vt"].ToString())))
				{
					if (((decimal)Row["So_Luong"] != 0) || ((decimal)Row["Thu_NgoaiTe"] != 0) || ((decimal)Row["Tien_Nt05"] != 0) || ((decimal)Row["Tien_Nt05"] != 0) || ((decimal)Row["Thanh_Toan"] != 0) || ((decimal)Row["Thanh_Tien"] != 0) || ((decimal)Row["Tien_Vat_B"] != 0) || ((decimal)Row["Tien_Vat_A"] != 0))
					{
						QtyMaster = true;
						break;
					}
				}
			}
			// With no qualifying line, the record is removed instead of saved. Delete runs on its
			// own connection, its result is not checked, and Save returns false with
			// pb_CheckOverFlow and both tables untouched. Because this call is outside the try, an
			// exception from Delete leaves Save as a NotSupportedException.
			if (!QtyMaster)
			{
				//-- Delete MasterTable
				Delete(ps_UserName, po_MasterDataRow["InvoiceOrder"]);
				return false;
			}
			SqlConnection connection = NorvaVel.EZConnection;
			// BeginTransaction sits outside the try, so a failure to start the transaction still
			// throws. Any failure after it is caught below and turned into a false result.
			SqlTransaction transaction = connection.BeginTransaction();
			try
			{
				if (!pb_NewChecked)
				{
					if (pb_InvoiceHistory)
					{
						InvoiceDel_History(connection, transaction, ps_UserName, po_MasterDataRow["InvoiceOrder"]);
					}
				}
				// QtyMaster is reused as the success flag for the detail loop. It is reset to true
				// here and turns false only when a detail save returns something other than 1.
				QtyMaster = true;
				//-- Save DetailTable
				foreach (DataRow Row in po_DetailTable.Rows)
				{
					// EndEdit closes any edit still open on the row, so that edit counts in
					// RowState and in the values read below.
					Row.EndEdit();
					if ((Row.RowState != DataRowState.Deleted) && (!String.IsNullOrEmpty(Row["Ma_Vt"].ToString())))
					{
						if (((decimal)Row["So_Luong"] != 0) || ((decimal)Row["Thu_NgoaiTe"] != 0) || ((decimal)Row["Tien_Nt05"] != 0) || ((decimal)Row["Tien_Nt05"] != 0) || ((decimal)Row["Thanh_Toan"] != 0) || ((decimal)Row["Thanh_Tien"] != 0) || ((decimal)Row["Tien_Vat_B"] != 0) || ((decimal)Row["Tien_Vat_A"] != 0))
						{
							// Only Added or Modified lines are sent; a qualifying Unchanged line
							// is skipped by the continue. The new flag is true for every line of a
							// new record and for lines added while an existing record was edited.
							if ((Row.RowState == DataRowState.Added) || (Row.RowState == DataRowState.Modified))
							{
								if (SaveDetailDataRow(connection, transaction, ps_UserName, ((pb_NewChecked) || (Row.RowState == DataRowState.Added)), po_MasterDataRow["InvoiceOrder"], Row) != 1)
								{
									QtyMaster = false;
									break;
								}
							}
							// This skips the delete branch, which is reached only by lines that do
							// not qualify: deleted rows, rows without Ma_Vt, and rows whose listed
							// amounts are all zero.
							continue;
						}
					}
					// For an existing record, each such line is deleted in the database by
					// Stt_Rec, so zeroing all of a line's amounts removes it just as deleting the
					// row does. For a new record these lines are simply not written.
					if (!pb_NewChecked)
					{
						if (Row.RowState == DataRowState.Deleted)
						{
							// A Deleted row has no Current version, so its key is read from the
							// Original version; other rows use the current value. Example: a row
							// loaded with Stt_Rec "A1" and then deleted is removed by key "A1".
							DeleteDetailDataRow(connection, transaction, Row["Stt_Rec", DataRowVersion.Original]);
						}
						else
						{
							DeleteDetailDataRow(connection, transaction, Row["Stt_Rec"]);
						}
					}
				}
				// The master save is tried only if every detail save returned 1. A result other
				// than 1 from SaveMasterDataRow falls through to the rollback further down.
				if (QtyMaster)
				{
					// Save masterTable
					if (SaveMasterDataRow(connection, transaction, pb_NewChecked, ps_Subsidiary, po_MasterDataRow) == 1)
					{
						// By this point the row holds the Posted value returned by the procedure.
						// When it is non-zero, spGTKH_CheckOverFlow runs with pb_CheckNewRow true,
						// and a false result rolls everything back. Example: if Posted comes back
						// 1 and the check returns false, Save returns false; if Posted is 0, the
						// check is skipped. Posted must come back as an int, not DBNull, for the
						// cast.
						if (((int)po_MasterDataRow["Posted"] != 0) && (!CheckOverFlowMainGTKH_TonKho(connection, transaction, true, po_MasterDataRow["InvoiceOrder"], po_MasterDataRow["Posted"])))
						{
							// pb_CheckOverFlow is written only on this path; on every other return
							// it keeps the value the caller passed in.
							pb_CheckOverFlow = false;
							transaction.Rollback();
							NorvaVel.CloseConnection(connection);
							return false;
						}
						// AcceptChanges runs only after Commit. After a rollback, rows keep their
						// Added, Modified and Deleted states and the same Save can be repeated.
						// After a commit those states are cleared and deleted rows are dropped, so
						// the next Save does not send the same lines again.
						transaction.Commit();
						NorvaVel.CloseConnection(connection);
						po_DetailTable.AcceptChanges();
						po_MasterDataRow.Table.AcceptChanges();
						return true;
					}
				}
				transaction.Rollback();
				NorvaVel.CloseConnection(connection);
				return false;
			}
			catch
			{
				// Roll back the transaction.
				transaction.Rollback();
				// Any exception inside the try ends here after the rollback. It is not rethrown,
				// so the caller sees only false, with pb_CheckOverFlow as passed in.
				NorvaVel.CloseConnection(connection);
				return false;
			}
		}
		#endregion
		#region " CheckInvoiceStatus"
		//--Parameters: @ps_Subsidiary, @ps_UserName, @ps_InvoiceOrder, OutPut: @ret_Code
		//--0: Cac truong hop ket dung duoc
		//--1: Ho do khong bi thay doi thoi diem xem va thoi gian truy cap so voi thoi diem xem
		//--2: Giao dich khac da sua chua ho so
		//--5: Giao dich khac da khoa ho so
		//--6: Da cap nhat Nhap/Xuat Kho
		public int CheckInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
		{
			// Returns @ret_Code from spGTKH_CheckInvoiceStatus unchanged; which code applies is
			// decided by the procedure. A DBNull code throws on the (int) cast and reaches the
			// caller as NotSupportedException.
			SqlParameter[] parameters = new SqlParameter[4];
			parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
			parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
			parameters[3] = new SqlParameter("@ret_Code", null);
			parameters[3].Direction = ParameterDirection.Output;
			parameters[3].SqlDbType = SqlDbType.Int;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_CheckInvoiceStatus]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(connection);
				return (int)parameters[3].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
		#region " CheckInvoiceLock"
		//--Parameters: @ps_Subsidiary, @ps_UserName, @ps_InvoiceOrder, OutPut: @ret_Code
		//--0: Cac truong hop ket dung duoc
		//--1: Ho do khong bi thay doi thoi diem xem va thoi gian truy cap so voi thoi diem xem
		//--2: Giao dich khac da sua chua ho so
		//--5: Giao dich khac da khoa ho so
		//--6: Da cap nhat Nhap/Xuat Kho
		public int CheckInvoiceLock(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
		{
			// Has the same shape as CheckInvoiceStatus but calls spGTKH_CheckInvoiceLock. The int
			// returned is that procedure's @ret_Code as it comes back.
			SqlParameter[] parameters = new SqlParameter[4];
			parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
			parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
			parameters[3] = new SqlParameter("@ret_Code", null);
			parameters[3].Direction = ParameterDirection.Output;
			parameters[3].SqlDbType = SqlDbType.Int;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_CheckInvoiceLock]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(connection);
				return (int)parameters[3].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
		#region " Lock"
		//--Parameters: @ps_UserName, @ps_InvoiceOrder, @pb_Locked
		public void Lock(string ps_UserName, object ps_InvoiceOrder, bool pb_Locked)
		{
			// Passes pb_Locked to spGTKH_Lock for the given record. It returns nothing, so a
			// caller learns of a failure only from the NotSupportedException.
			SqlParameter[] parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@ps_UserName", ps_UserName);
			parameters[1] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
			parameters[2] = new SqlParameter("@pb_Locked", pb_Locked);
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_Lock]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(connection);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
		#region " CheckInvoicePost"
		//--Parameters: @ps_Subsidiary, @ps_UserName, @ps_InvoiceOrder, @pi_Posted, OutPut: @ret_Code
		//--0: Cac truong hop ket dung duoc
		//--1: Ho do khong bi thay doi thoi diem xem va thoi gian truy cap so voi thoi diem xem
		//--2: Giao dich khac da sua chua ho so
		//--5: Giao dich khac da khoa ho so
		//--7: Ho do se vuot qua ton kho
		//--8: Ho do qua han cho phep post
		//--9: Tong cong tren cac thue suat khac voi thanh tien
		//--10: So VAT phai bang So thue
		//--11: Trong cac XO co so chung tu gan giong nhau bi trung
		public int CheckInvoicePost(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
		{
			// Returns @ret_Code from spGTKH_CheckInvoicePost for the given record and pi_Posted.
			// pi_Posted is typed object, so the SQL type sent follows whatever the caller boxed.
			SqlParameter[] parameters = new SqlParameter[5];
			parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
			parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
			parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
			parameters[3] = new SqlParameter("@pi_Posted", pi_Posted);
			parameters[4] = new SqlParameter("@ret_Code", null);
			parameters[4].Direction = ParameterDirection.Output;
			parameters[4].SqlDbType = SqlDbType.Int;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_CheckInvoicePost]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(connection);
				return (int)parameters[4].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
		#region " Post"
		//--Parameters: @ps_UserName, @ps_InvoiceOrder, @pi_Posted
		public bool Post(string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
		{
			// Runs spGTKH_Post and the CheckOverFlowMainGTKH_TonKho check in one transaction, so
			// posting is undone when the check fails. A transaction needs an open connection, so
			// BeginTransaction outside the try throws directly if it cannot start.
			SqlParameter[] parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@ps_UserName", ps_UserName);
			parameters[1] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
			parameters[2] = new SqlParameter("@pi_Posted", pi_Posted);
			SqlConnection connection = NorvaVel.EZConnection;
			SqlTransaction transaction = connection.BeginTransaction();
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_Post]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = transaction;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				// The check always runs with pb_CheckNewRow false, but its result counts only when
				// pi_Posted is non-zero. Example: pi_Posted 1 with a false result rolls back and
				// returns false, while pi_Posted 0 commits whatever the check returned. pi_Posted
				// must be a boxed int, or the cast throws into the catch.
				bool QtyPost = CheckOverFlowMainGTKH_TonKho(connection, transaction, false, ps_InvoiceOrder, pi_Posted);
				if (((int)pi_Posted != 0) && (!QtyPost))
				{
					transaction.Rollback();
					NorvaVel.CloseConnection(connection);
					return false;
				}
				transaction.Commit();
				NorvaVel.CloseConnection(connection);
				return true;
			}
			catch (Exception ex)
			{
				// On an exception the transaction is rolled back and the connection closed here
				// before the error is passed on.
				try { transaction.Rollback(); } catch { }
				// The empty catch around Rollback keeps a failing rollback from replacing the
				// original exception passed on below.
				NorvaVel.CloseConnection(connection);
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
		#region " CheckOverFlowMainGTKH_TonKho"
		bool CheckOverFlowMainGTKH_TonKho(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_CheckNewRow, object ps_InvoiceOrder, object pi_Posted)
		{
			SqlParameter[] parameters = new SqlParameter[4];
			parameters[0] = new SqlParameter("@pb_CheckNewRow", pb_CheckNewRow);
			parameters[1] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
			parameters[2] = new SqlParameter("@pi_Posted", pi_Posted);
			parameters[3] = new SqlParameter("@isOverFlow", null);
			parameters[3].Direction = ParameterDirection.Output;
			parameters[3].SqlDbType = SqlDbType.Bit;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_CheckOverFlow]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				// A DBNull in @isOverFlow throws on the cast. Inside Save that ends in a rollback
				// and false; inside Post it ends in a rollback and a second NotSupportedException
				// wrapping this one.
				return (bool)parameters[3].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
		#region " Xml_Save"
		//--Parameters: @ma_Nvu, @ps_InvoiceOrder, @pi_InvoicePosted, @pv_XML, @ps_Sign, @ps_UserName
		public bool Xml_Save(string ma_Nvu, string userName, object invoiceOrder, int invoicePosted, XmlNode xmlDocument, string certifiedId)
		{
			// Stores an XML node and certifiedId for a record through spGTKH_Xml_Save, returning
			// true only for a RETURN value of 1. userName goes to @ps_UserName and certifiedId to
			// @ps_Sign, so the C# names differ from the procedure's.
			SqlParameter[] parameters = new SqlParameter[7];
			parameters[0] = new SqlParameter("@ma_Nvu", ma_Nvu);
			parameters[1] = new SqlParameter("@ps_InvoiceOrder", invoiceOrder);
			parameters[2] = new SqlParameter("@pi_InvoicePosted", invoicePosted);
			// With a type as the second argument, this overload sets the type to Xml and leaves
			// Value to be filled below.
			parameters[3] = new SqlParameter("@pv_XML", SqlDbType.Xml);
			if (xmlDocument != null)
			{
				// The node's OuterXml is read as an element fragment by XmlTextReader and wrapped
				// in SqlXml, so the node itself is sent, not only its children. A null node
				// becomes DBNull.Value and reaches the procedure as SQL NULL.
				parameters[3].Value = new SqlXml(new XmlTextReader(xmlDocument.OuterXml, XmlNodeType.Element, null));
			}
			else
			{
				parameters[3].Value = System.DBNull.Value;
			}
			parameters[4] = new SqlParameter("@ps_Sign", certifiedId);
			parameters[5] = new SqlParameter("@ps_UserName", userName);
			parameters[6] = new SqlParameter();
			parameters[6].Direction = ParameterDirection.ReturnValue;
			parameters[6].SqlDbType = SqlDbType.Int;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_Xml_Save]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(connection);
				return (int)parameters[6].Value == 1;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
		#region " PostToGL"
		//--Parameters: @ps_UserName, @ps_InvoiceOrder, OutPut: @ret_Code
		//--1: Ho do khong bi thay doi thoi diem xem va thoi gian truy cap so voi thoi diem xem
		//--2: Giao dich khac da sua chua ho so
		public bool PostToGL(string ps_UserName, object ps_InvoiceOrder)
		{
			// Calls spGTKH_PostToGL3 on its own connection, with no transaction here. It reports
			// true only when the procedure's RETURN value is 1; any other value, including 0,
			// gives false.
			SqlParameter[] parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
			parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
			parameters[2] = new SqlParameter();
			parameters[2].Direction = ParameterDirection.ReturnValue;
			parameters[2].SqlDbType = SqlDbType.Int;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_PostToGL3]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(connection);
				return (int)parameters[2].Value == 1;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
		#region " Supervisor"
		//--Parameters: @ps_MasterKey, CreateBy, CreateAt, CompleteBy, CompleteAt, SignBy, SignAt, VerifyBy, VerifyAt, PostToGLBy, PostToGLAt, DeletedCompleteBy, DeletedCompleteAt, DeletedSignBy, DeletedSignAt, DeletedVerifyBy, DeletedVerifyAt
		public void Supervisor(object ps_MasterKey, ref object ps_CreateBy, ref object pd_CreateAt, ref object ps_CompleteBy, ref object pd_CompleteAt, ref object ps_SignBy, ref object pd_SignAt, ref object ps_VerifyBy, ref object pd_VerifyAt, ref object ps_PostToGLBy, ref object pd_PostToGLAt, ref object ps_DeletedCompleteBy, ref object pd_DeletedCompleteAt, ref object ps_DeletedSignBy, ref object pd_DeletedSignAt, ref object ps_DeletedVerifyBy, ref object pd_DeletedVerifyAt)
		{
			// Reads one record's audit values from spGTKH_Audit_History_InvoiceOrder_Selete
			// through sixteen output parameters: eight pairs of an NVarChar(32) *By value and a
			// DateTime *At value. The ref arguments are only written, never read, so their
			// incoming values do not matter. Each comes back as the procedure's value, or
			// DBNull.Value if the procedure sets nothing.
			SqlParameter[] parameters = new SqlParameter[17];
			parameters[0] = new SqlParameter("@ps_InvoiceOrder", ps_MasterKey);
			parameters[1] = new SqlParameter("@CreateBy", null);
			parameters[1].Direction = ParameterDirection.Output;
			parameters[1].SqlDbType = SqlDbType.NVarChar;
			// Size 32 caps the text returned for each *By value; the DateTime outputs need no
			// size.
			parameters[1].Size = 32;
			parameters[2] = new SqlParameter("@CreateAt", null);
			parameters[2].Direction = ParameterDirection.Output;
			parameters[2].SqlDbType = SqlDbType.DateTime;
			parameters[3] = new SqlParameter("@CompleteBy", null);
			parameters[3].Direction = ParameterDirection.Output;
			parameters[3].SqlDbType = SqlDbType.NVarChar;
			parameters[3].Size = 32;
			parameters[4] = new SqlParameter("@CompleteAt", null);
			parameters[4].Direction = ParameterDirection.Output;
			parameters[4].SqlDbType = SqlDbType.DateTime;
			parameters[5] = new SqlParameter("@SignBy", null);
			parameters[5].Direction = ParameterDirection.Output;
			parameters[5].SqlDbType = SqlDbType.NVarChar;
			parameters[5].Size = 32;
			parameters[6] = new SqlParameter("@SignAt", null);
			parameters[6].Direction = ParameterDirection.Output;
			parameters[6].SqlDbType = SqlDbType.DateTime;
			parameters[7] = new SqlParameter("@VerifyBy", null);
			parameters[7].Direction = ParameterDirection.Output;
			parameters[7].SqlDbType = SqlDbType.NVarChar;
			parameters[7].Size = 32;
			parameters[8] = new SqlParameter("@VerifyAt", null);
			parameters[8].Direction = ParameterDirection.Output;
			parameters[8].SqlDbType = SqlDbType.DateTime;
			parameters[9] = new SqlParameter("@PostToGLBy", null);
			parameters[9].Direction = ParameterDirection.Output;
			parameters[9].SqlDbType = SqlDbType.NVarChar;
			parameters[9].Size = 32;
			parameters[10] = new SqlParameter("@PostToGLAt", null);
			parameters[10].Direction = ParameterDirection.Output;
			parameters[10].SqlDbType = SqlDbType.DateTime;
			parameters[11] = new SqlParameter("@DeletedCompleteBy", null);
			parameters[11].Direction = ParameterDirection.Output;
			parameters[11].SqlDbType = SqlDbType.NVarChar;
			parameters[11].Size = 32;
			parameters[12] = new SqlParameter("@DeletedCompleteAt", null);
			parameters[12].Direction = ParameterDirection.Output;
			parameters[12].SqlDbType = SqlDbType.DateTime;
			parameters[13] = new SqlParameter("@DeletedSignBy", null);
			parameters[13].Direction = ParameterDirection.Output;
			parameters[13].SqlDbType = SqlDbType.NVarChar;
			parameters[13].Size = 32;
			parameters[14] = new SqlParameter("@DeletedSignAt", null);
			parameters[14].Direction = ParameterDirection.Output;
			parameters[14].SqlDbType = SqlDbType.DateTime;
			parameters[15] = new SqlParameter("@DeletedVerifyBy", null);
			parameters[15].Direction = ParameterDirection.Output;
			parameters[15].SqlDbType = SqlDbType.NVarChar;
			parameters[15].Size = 32;
			parameters[16] = new SqlParameter("@DeletedVerifyAt", null);
			parameters[16].Direction = ParameterDirection.Output;
			parameters[16].SqlDbType = SqlDbType.DateTime;
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_Audit_History_InvoiceOrder_Selete]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(connection);
				// These assignments run only after a successful call. If ExecuteNonQuery throws,
				// none of the ref arguments is changed.
				ps_CreateBy = parameters[1].Value;
				pd_CreateAt = parameters[2].Value;
				ps_CompleteBy = parameters[3].Value;
				pd_CompleteAt = parameters[4].Value;
				ps_SignBy = parameters[5].Value;
				pd_SignAt = parameters[6].Value;
				ps_VerifyBy = parameters[7].Value;
				pd_VerifyAt = parameters[8].Value;
				ps_PostToGLBy = parameters[9].Value;
				pd_PostToGLAt = parameters[10].Value;
				ps_DeletedCompleteBy = parameters[11].Value;
				pd_DeletedCompleteAt = parameters[12].Value;
				ps_DeletedSignBy = parameters[13].Value;
				pd_DeletedSignAt = parameters[14].Value;
				ps_DeletedVerifyBy = parameters[15].Value;
				pd_DeletedVerifyAt = parameters[16].Value;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: Database query table ...", ex);
			}
		}
		#endregion
		#region " Move"
		//--Parameters: ps_Ma_Dvcs1, ps_Ma_Dvcs2, ps_Ma_Ct, pd_Ngay_Ct1, pd_Ngay_Ct2
		public void Move(string ps_Ma_Dvcs1, string ps_Ma_Dvcs2, string ps_Ma_Ct, object pd_Ngay_Ct1, object pd_Ngay_Ct2)
		{
			// Runs spGTKH_SubMove3 for ps_Ma_Dvcs1, ps_Ma_Dvcs2, ps_Ma_Ct and the pd_Ngay_Ct1 to
			// pd_Ngay_Ct2 range, with @ps_InvoiceOrder sent as DBNull.Value. The procedure
			// receives all six parameters from either overload; the caller picks the date range or
			// the single key by which overload it calls.
			SqlParameter[] parameters = new SqlParameter[6];
			parameters[0] = new SqlParameter("@ps_Ma_Dvcs1", ps_Ma_Dvcs1);
			parameters[1] = new SqlParameter("@ps_Ma_Dvcs2", ps_Ma_Dvcs2);
			parameters[2] = new SqlParameter("@ps_InvoiceOrder", System.DBNull.Value);
			parameters[3] = new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct);
			parameters[4] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
			parameters[5] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_SubMove3]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				// A CommandTimeout of 0 means no client-side time limit, unlike the
				// LocalCommandTimeout used elsewhere, so a long run over a wide date range is not
				// cut off.
				sqlCommand.CommandTimeout = 0;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(connection);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		public void Move(string ps_Ma_Dvcs1, string ps_Ma_Dvcs2, string ps_Ma_Ct, object ps_MasterKey)
		{
			SqlParameter[] parameters = new SqlParameter[6];
			parameters[0] = new SqlParameter("@ps_Ma_Dvcs1", ps_Ma_Dvcs1);
			parameters[1] = new SqlParameter("@ps_Ma_Dvcs2", ps_Ma_Dvcs2);
			parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_MasterKey);
			parameters[3] = new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct);
			parameters[4] = new SqlParameter("@pd_Ngay_Ct1", System.DBNull.Value);
			parameters[5] = new SqlParameter("@pd_Ngay_Ct2", System.DBNull.Value);
			SqlConnection connection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = "[dbo].[spGTKH_SubMove3]";
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				// This overload also runs without a time limit, matching the date-range form.
				sqlCommand.CommandTimeout = 0;
				sqlCommand.Parameters.AddRange(parameters);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(connection);
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Error: During saving database ...", ex);
			}
		}
		#endregion
	}
}
