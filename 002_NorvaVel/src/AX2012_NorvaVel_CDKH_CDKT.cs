/*
 * Wraps eight SQL Server stored procedures behind two classes of the same shape, four per record
 * kind: list rows for a subsidiary, fetch rows by subsidiary and code, save one DataRow, and
 * delete by key. Each query, save and delete method first builds its SqlParameter array. It then
 * takes a connection from NorvaVel.EZConnection, runs the procedure with
 * NorvaVel.LocalCommandTimeout and calls NorvaVel.CloseConnection before returning. Save and
 * Delete report their outcome through the int output parameter @pni_Return. An exception raised
 * inside a try is rethrown as NotSupportedException, with the original kept as the inner
 * exception.
 */
using System;

using System.Data;

using System.Data.SqlClient;


using NorvaVel;

namespace NorvaVel
{
	#region CDKHO

	/// <summary>
	/// Holds no state, so one instance can serve any number of calls; each call builds a fresh
	/// command, and queries also build a fresh adapter.
	/// </summary>
	public class CDKHODataAccess
	{
		#region Contructor

		public CDKHODataAccess()
		{
		}

		#endregion

		#region GetDataTable

		/// <summary>
		/// Always returns a new, non-null table, so a subsidiary with no rows yields an empty table
		/// rather than null.
		/// </summary>
		public DataTable GetDataTable(string ps_Subsidiary)
		{
			SqlParameter[] parm = new SqlParameter[1];
			parm[0] = new SqlParameter("@pnvc_Subsidiary", ps_Subsidiary);


			SqlConnection conn = NorvaVel.EZConnection;

			DataTable table = new DataTable();

			SqlDataAdapter da = new SqlDataAdapter();

			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.CommandText = "[usp_TC_GetCDKHO]";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(parm);
				da.SelectCommand = cmd;
				// Fill opens the connection itself when it is closed, which is why no explicit
				// Open appears before it.
				da.Fill(table);
				NorvaVel.CloseConnection(conn);
				return table;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Không lấy được dữ liệu", ex);
			}
		}

		/// <summary>
		/// The code is typed object so any value, such as a DataRow cell, can be passed through;
		/// SqlParameter infers the SQL type from its runtime type.
		/// </summary>
		public DataTable GetDataTable(string ps_Subsidiary, object ps_Code)
		{
			SqlParameter[] parm = new SqlParameter[2];
			parm[0] = new SqlParameter("@pnvc_Subsidiary", ps_Subsidiary);
			parm[1] = new SqlParameter("@pnvc_Code", ps_Code);


			SqlConnection conn = NorvaVel.EZConnection;

			DataTable table = new DataTable();

			SqlDataAdapter da = new SqlDataAdapter();

			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.CommandText = "[usp_TC_GetCDKHO_ByCode]";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(parm);
				da.SelectCommand = cmd;
				da.Fill(table);
				NorvaVel.CloseConnection(conn);
				return table;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Không lấy được dữ liệu", ex);
			}
		}

		#endregion

		#region Save

		/// <summary>
		/// The row's column names are mapped to procedure parameters here, so the row must carry
		/// every column read below. A missing column throws ArgumentException while the parameters
		/// are built, before the try, so it reaches the caller unwrapped.
		/// </summary>
		public int Save(string ps_UserName, bool pb_NewChecked, DataRow row)
		{
			SqlParameter[] parm = new SqlParameter[18];
			parm[0] = new SqlParameter("@newChecked", pb_NewChecked);
			parm[1] = new SqlParameter("@nvc_Code", row["CapUuTien"]);
			parm[2] = new SqlParameter("@pnvc_Subsidiary", row["MaDV"]);
			// dsc_Code is sent twice, here and again as @pnvc_Description further down.
			parm[3] = new SqlParameter("@pnvc_Code", row["dsc_Code"]);
			parm[4] = new SqlParameter("@pb_Active", row["b_Active"]);
			parm[5] = new SqlParameter("@pnvc_LineIndex", row["nvc_LineIndex"]);
			parm[6] = new SqlParameter("@pnvc_FMLineNr", row["nvc_FMLineNr"]);
			parm[7] = new SqlParameter("@pnvc_Hide", row["nvc_Hide"]);
			// Note1 to Note6 take business columns MaKH through NgayLapCtTon in that order; only
			// Note7 reads a column of its own name.
			parm[8] = new SqlParameter("@pnvc_Note1", row["MaKH"]);
			parm[9] = new SqlParameter("@pnvc_Note2", row["MaHang"]);
			parm[10] = new SqlParameter("@pnvc_Note3", row["SoLuong"]);
			parm[11] = new SqlParameter("@pnvc_Note4", row["SoLo"]);
			parm[12] = new SqlParameter("@pnvc_Note5", row["Hsd"]);
			parm[13] = new SqlParameter("@pnvc_Note6", row["NgayLapCtTon"]);
			parm[14] = new SqlParameter("@pnvc_Note7", row["nvc_Note7"]);
			parm[15] = new SqlParameter("@pnvc_Description", row["dsc_Code"]);
			parm[16] = new SqlParameter("@pnvc_UserName", ps_UserName);
			// Created as BigInt but switched to Int two lines down, and the Int type is what lets
			// the (int) cast on Value succeed, since unboxing needs the exact boxed type.
			parm[17] = new SqlParameter("@pni_Return", SqlDbType.BigInt);
			parm[17].Direction = ParameterDirection.Output;
			parm[17].SqlDbType = SqlDbType.Int;

			SqlConnection conn = NorvaVel.EZConnection;

			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.CommandText = "[usp_TC_SaveCDKHO]";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(parm);
				cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(conn);
				// If the procedure leaves @pni_Return unset, Value is DBNull and this cast throws,
				// which the catch turns into NotSupportedException.
				return (int)(parm[17].Value);

			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Không lấy được dữ liệu", ex);
			}
		}

		public bool Delete(object po_KeyCode)
		{
			SqlParameter[] parm = new SqlParameter[2];
			parm[0] = new SqlParameter("@nvc_Code", po_KeyCode);
			parm[1] = new SqlParameter("@pni_Return", SqlDbType.BigInt);
			parm[1].Direction = ParameterDirection.Output;
			parm[1].SqlDbType = SqlDbType.Int;

			SqlConnection conn = NorvaVel.EZConnection;

			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.CommandText = "[usp_TC_DeleteCDKHO]";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(parm);
				cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(conn);
				return (int)parm[1].Value == 1;


			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Không thể xóa kho Cấu tạo", ex);
			}

		}

		#endregion
	}

	#endregion

	#region CDKT

	/// <summary>
	/// Same call pattern as CDKHODataAccess, but it uses the CDKT procedures and a wider row layout
	/// on save.
	/// </summary>
	public class CDKTDataAccess
	{
		#region Contructor

		public CDKTDataAccess()
		{
		}

		#endregion

		#region GetDataTable

		/// <summary>
		/// Same contract as the CDKHO subsidiary query: a new table every time, filled from
		/// usp_TC_GetCDKT.
		/// </summary>
		public DataTable GetDataTable(string ps_Subsidiary)
		{
			SqlParameter[] parm = new SqlParameter[1];
			parm[0] = new SqlParameter("@pnvc_Subsidiary", ps_Subsidiary);


			SqlConnection conn = NorvaVel.EZConnection;

			DataTable table = new DataTable();

			SqlDataAdapter da = new SqlDataAdapter();

			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.CommandText = "[usp_TC_GetCDKT]";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(parm);
				da.SelectCommand = cmd;
				da.Fill(table);
				NorvaVel.CloseConnection(conn);
				return table;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Không lấy được dữ liệu", ex);
			}
		}

		/// <summary>
		/// The code is passed as object and typed from its runtime value, as in the CDKHO by-code
		/// lookup.
		/// </summary>
		public DataTable GetDataTable(string ps_Subsidiary, object ps_Code)
		{
			SqlParameter[] parm = new SqlParameter[2];
			parm[0] = new SqlParameter("@pnvc_Subsidiary", ps_Subsidiary);
			parm[1] = new SqlParameter("@pnvc_Code", ps_Code);


			SqlConnection conn = NorvaVel.EZConnection;

			DataTable table = new DataTable();

			SqlDataAdapter da = new SqlDataAdapter();

			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.CommandText = "[usp_TC_GetCDKT_ByCode]";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(parm);
				da.SelectCommand = cmd;
				da.Fill(table);
				NorvaVel.CloseConnection(conn);
				return table;
			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Không lấy được dữ liệu", ex);
			}
		}

		#endregion

		#region Save

		/// <summary>
		/// Unlike the CDKHO save, no user name is sent. The row is FormCDKTEditor's: besides OriginalNo
		/// and ItemName, it must also contain TKBankCode, nvc_Note8 and the six debit and credit columns.
		/// </summary>
		public int Save(bool pb_NewChecked, DataRow row)
		{
			// Index 24 is the output slot, so adding a parameter means growing this length and
			// moving the output index read in the return statement to match.
			SqlParameter[] parm = new SqlParameter[25];
			parm[0] = new SqlParameter("@newChecked", pb_NewChecked);
			parm[1] = new SqlParameter("@nvc_Code", row["OriginalNo"]);
			parm[2] = new SqlParameter("@pnvc_Subsidiary", row["Subsidiary"]);
			parm[3] = new SqlParameter("@pnvc_Description", row["ItemName"]);
			parm[4] = new SqlParameter("@pnvc_Base", row["TKBankCode"]);
			parm[5] = new SqlParameter("@pb_Active", row["b_Active"]);
			parm[6] = new SqlParameter("@pnvc_LineIndex", row["nvc_LineIndex"]);
			parm[7] = new SqlParameter("@pnvc_FMLineNr", row["nvc_FMLineNr"]);
			parm[8] = new SqlParameter("@pnvc_Hide", row["nvc_Hide"]);
			parm[9] = new SqlParameter("@pnvc_Note1", row["nvc_Note1"]);
			parm[10] = new SqlParameter("@pnvc_Note2", row["nvc_Note2"]);
			parm[11] = new SqlParameter("@pnvc_Note3", row["nvc_Note3"]);
			parm[12] = new SqlParameter("@pnvc_Note4", row["nvc_Note4"]);
			parm[13] = new SqlParameter("@pnvc_Note5", row["nvc_Note5"]);
			// Here @pnvc_Code takes OriginalNo, the same value as @nvc_Code, and ItemName feeds only
			// @pnvc_Description.
			parm[14] = new SqlParameter("@pnvc_Code", row["OriginalNo"]);
			parm[15] = new SqlParameter("@pnvc_Note6", row["nvc_Note6"]);
			parm[16] = new SqlParameter("@pnvc_Note7", row["nvc_Note7"]);
			parm[17] = new SqlParameter("@pnvc_Note8", row["nvc_Note8"]);
			// The six money columns pair up by suffix: MO feeds the plain debit and credit, CO
			// feeds the Proc pair and MON feeds the Config pair.
			parm[18] = new SqlParameter("@pnvc_Debit", row["InitialDebitMO"]);
			parm[19] = new SqlParameter("@pnvc_Credit", row["InitialCreditMO"]);
			parm[20] = new SqlParameter("@pnvc_DebitProc", row["InitialDebitCO"]);
			parm[21] = new SqlParameter("@pnvc_CreditProc", row["InitialCreditCO"]);
			parm[22] = new SqlParameter("@pnvc_DebitConfig", row["InitialDebitMON"]);
			parm[23] = new SqlParameter("@pnvc_CreditConfig", row["InitialCreditMON"]);

			// As in the CDKHO save, the type is set to Int after construction so the later (int)
			// cast on Value matches the boxed type.
			parm[24] = new SqlParameter("@pni_Return", SqlDbType.BigInt);
			parm[24].Direction = ParameterDirection.Output;
			parm[24].SqlDbType = SqlDbType.Int;

			SqlConnection conn = NorvaVel.EZConnection;

			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.CommandText = "[usp_TC_SaveCDKT]";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(parm);
				cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(conn);
				// A DBNull output makes this cast throw, and the throw surfaces as
				// NotSupportedException with the cast error inside.
				return (int)(parm[24].Value);

			}
			catch (Exception ex)
			{
				throw new NotSupportedException("Không lấy được dữ liệu", ex);
			}
		}

		public bool Delete(object po_KeyCode)
		{
			SqlParameter[] parm = new SqlParameter[2];
			parm[0] = new SqlParameter("@nvc_Code", po_KeyCode);
			parm[1] = new SqlParameter("@pni_Return", SqlDbType.BigInt);
			parm[1].Direction = ParameterDirection.Output;
			parm[1].SqlDbType = SqlDbType.Int;

			SqlConnection conn = NorvaVel.EZConnection;

			SqlCommand cmd = new SqlCommand();

			try
			{
				cmd.CommandText = "[usp_TC_DeleteCDKT]";
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Connection = conn;
				cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
				cmd.Parameters.AddRange(parm);
				cmd.ExecuteNonQuery();
				NorvaVel.CloseConnection(conn);
				return (int)parm[1].Value == 1;


			}
			catch (Exception ex)
			{
				// This message text is identical to the CDKHO delete's, so callers can tell the
				// two failures apart only by the method they called.
				throw new NotSupportedException("Không thể xóa kho Cấu tạo", ex);
			}

		}

		#endregion

	}

	#endregion
}
