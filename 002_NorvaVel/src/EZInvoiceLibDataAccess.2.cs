/*
 * Wraps SQL Server calls for exchange rates, ledger rows keyed by account and currency, invoice
 * lookups and history, payment schedules, stock and amount warnings, bank and invoice header
 * details, invoice status and attached documents. Nearly every method builds a SqlParameter array
 * whose names come from StringTable.Get, binds it to a command on NorvaVel.EZConnection with
 * NorvaVel.LocalCommandTimeout, runs it, calls NorvaVel.CloseConnection and copies output
 * parameters back to the caller. Methods that take a SqlConnection and SqlTransaction run inside
 * the caller's transaction and never close anything. The batch savers SoCaiCL_Save, Save and
 * CTDocuments_Save open one transaction on EZConnection, drive those helpers, and commit or roll
 * back as a unit. Several methods choose the procedure name from a business code string or take
 * the command text from the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

namespace NorvaVel
{
	/// <summary>
	/// Data access for invoices, payment schedules, revaluation and documents. Every method takes
	/// the connection from NorvaVel.EZConnection, which must already be open for
	/// BeginTransaction and ExecuteNonQuery to work. Failures are rethrown as NotSupportedException
	/// with the original exception as InnerException.
	/// </summary>
	public class EZInvoiceLibDataAccess
	{
		/// <summary>
		/// Returns every row the command yields for the subsidiary, date, currency, master key and
		/// account; when nothing matches, the result is an empty table, not an exception. Unlike
		/// the other ExchangeRate overloads this one sends CommandType.Text, so the five values
		/// reach the query only where the command string names these parameters.
		/// </summary>
		public DataTable ExchangeRate(string ps_Subsidiary, object pd_Ngay_Cd, object ps_Ma_Tte, object ps_MasterKey, object ps_Tk)
		{
			// Parameter names are looked up through StringTable.Get, and the same lookup keys
			// recur across this class, so a key shared by two methods binds the same parameter
			// name in both; keep them in step when a procedure's parameters are renamed.
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827101222), pd_Ngay_Cd),
				new SqlParameter(StringTable.Get(-1827128265), ps_Ma_Tte),
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827128006), ps_Tk)
			};
			// The connection is taken from NorvaVel.EZConnection once per call and handed to
			// NorvaVel.CloseConnection after the work is done; no method in this class calls Open
			// on it.
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827101206);
				sqlCommand.CommandType = CommandType.Text;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				// Fill adds columns from the result schema because the DataTable starts empty, so
				// callers get whatever columns and column types the command returns.
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Calls the rate procedure with only the currency code and returns its decimal output. The
		/// one-character output is bound here as well, but its value is not read, whereas the dated
		/// overload turns it into pb_ExchangeType.
		/// </summary>
		public decimal ExchangeRate(object ps_Ma_Tte)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827128265), ps_Ma_Tte),
				new SqlParameter(StringTable.Get(-1827125781), null),
				new SqlParameter(StringTable.Get(-1827128117), null)
			};
			// Output parameters start with a null value and are then typed: Size 1 caps the NChar
			// output at one character, and Scale 9 keeps up to nine fractional digits of the
			// decimal output.
			array[1].Direction = ParameterDirection.Output;
			array[1].SqlDbType = SqlDbType.NChar;
			array[1].Size = 1;
			array[2].Direction = ParameterDirection.Output;
			array[2].SqlDbType = SqlDbType.Decimal;
			array[2].Scale = 9;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			decimal result;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827101624);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				// ExecuteNonQuery is enough because the result travels back through output
				// parameters, which SqlClient fills in once the call returns.
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				// The unboxing cast needs a non-null decimal; if the procedure leaves the output
				// NULL the value is DBNull, the cast throws InvalidCastException, and the catch
				// wraps it like any database error.
				result = (decimal)array[2].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		public decimal ExchangeRate(object ps_Ma_Tte, ref bool pb_ExchangeType, object pd_Ngay_Ct)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827128265), ps_Ma_Tte),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827125781), null),
				new SqlParameter(StringTable.Get(-1827128117), null)
			};
			array[2].Direction = ParameterDirection.Output;
			array[2].SqlDbType = SqlDbType.NChar;
			array[2].Size = 1;
			array[3].Direction = ParameterDirection.Output;
			array[3].SqlDbType = SqlDbType.Decimal;
			array[3].Scale = 9;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			decimal result;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827101624);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				// The output is cast to string and compared with ordinal equality, so a DBNull
				// output throws instead of yielding false, and a value that differs only in letter
				// case counts as a mismatch.
				pb_ExchangeType = ((string)array[2].Value == StringTable.Get(-1827128784));
				result = (decimal)array[3].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Fills a table from a stored procedure keyed by subsidiary, date, account and currency,
		/// together with two rate values and the pb_Calculated flag, which is bound first and
		/// otherwise passed through exactly as supplied.
		/// </summary>
		public DataTable SoCaiCL_Get(string ps_Subsidiary, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Tte, object pi_Ty_Gia, object pi_Ty_Gia_Ht, object pb_Calculated)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827101585), pb_Calculated),
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827128006), ps_Tk),
				new SqlParameter(StringTable.Get(-1827128265), ps_Ma_Tte),
				new SqlParameter(StringTable.Get(-1827128117), pi_Ty_Gia),
				new SqlParameter(StringTable.Get(-1827128081), pi_Ty_Gia_Ht)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827101572);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Writes one detail row inside the caller's transaction: the row's own columns supply
		/// every field except subsidiary and date, which are the batch-wide values. The array is
		/// built before the try, so a missing column throws ArgumentException unwrapped, and a
		/// Deleted row would throw on its first column read; the batch caller filters those rows
		/// out.
		/// </summary>
		public void SoCaiCL_Save(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_Subsidiary, object pd_Ngay_Ct, DataRow row)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), row[StringTable.Get(-1827127837)]),
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827127921), row[StringTable.Get(-1827127919)]),
				new SqlParameter(StringTable.Get(-1827127899), row[StringTable.Get(-1827127881)]),
				new SqlParameter(StringTable.Get(-1827127877), row[StringTable.Get(-1827128243)]),
				new SqlParameter(StringTable.Get(-1827128265), row[StringTable.Get(-1827128264)]),
				new SqlParameter(StringTable.Get(-1827101686), row[StringTable.Get(-1827101670)]),
				new SqlParameter(StringTable.Get(-1827101652), row[StringTable.Get(-1827101639)]),
				new SqlParameter(StringTable.Get(-1827101496), row[StringTable.Get(-1827101480)]),
				new SqlParameter(StringTable.Get(-1827101462), row[StringTable.Get(-1827101561)]),
				new SqlParameter(StringTable.Get(-1827129038), row[StringTable.Get(-1827128892)]),
				new SqlParameter(StringTable.Get(-1827128006), row[StringTable.Get(-1827128179)]),
				new SqlParameter(StringTable.Get(-1827128932), row[StringTable.Get(-1827128916)]),
				new SqlParameter(StringTable.Get(-1827128898), row[StringTable.Get(-1827129279)]),
				new SqlParameter(StringTable.Get(-1827128444), row[StringTable.Get(-1827128427)])
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = StringTable.Get(-1827101546);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				// Enlisting the command in po_Transaction is required: SqlClient refuses to run a
				// command on a connection with a pending local transaction unless the command
				// carries that transaction.
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
		}

		/// <summary>
		/// Saves a whole set for one subsidiary, date, account and currency in one transaction:
		/// SoCaiCL_Delete runs first with the same keys, then each live row with a non-zero tested
		/// value is saved. Any exception, wrapped or not, is swallowed after rollback and reported
		/// only as false, so callers cannot see the cause.
		/// </summary>
		public bool SoCaiCL_Save(string ps_Subsidiary, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Tte, DataTable po_DetailDataTable)
		{
			SqlConnection ezconnection = NorvaVel.EZConnection;
			// BeginTransaction needs the connection already open; on a closed connection it throws
			// InvalidOperationException here, before the try begins.
			SqlTransaction sqlTransaction = ezconnection.BeginTransaction();
			bool result;
			try
			{
				// Because only non-zero live rows are written back after the delete, a row the
				// user zeroed or deleted is not re-sent. Example: rows with tested values 500 and
				// 0 plus one Deleted row lead to exactly one per-row SoCaiCL_Save call, for the
				// 500 row.
				this.SoCaiCL_Delete(ezconnection, sqlTransaction, ps_Subsidiary, pd_Ngay_Ct, ps_Tk, ps_Ma_Tte);
				foreach (object obj in po_DetailDataTable.Rows)
				{
					DataRow dataRow = (DataRow)obj;
					// EndEdit commits any pending edit so that RowState and the value read next
					// reflect what was typed; on a row not in edit mode it does nothing.
					dataRow.EndEdit();
					// The RowState test must come first: reading a column of a Deleted row throws
					// DeletedRowInaccessibleException, and && stops before that read. The unboxing
					// cast needs a decimal, so a DBNull in this column throws, lands in the catch
					// and rolls everything back.
					if (dataRow.RowState != DataRowState.Deleted && (decimal)dataRow[StringTable.Get(-1827129279)] != 0m)
					{
						this.SoCaiCL_Save(ezconnection, sqlTransaction, ps_Subsidiary, pd_Ngay_Ct, dataRow);
					}
				}
				// Commit runs only after every row has been written, so one failing row undoes the
				// delete as well as all earlier saves.
				sqlTransaction.Commit();
				NorvaVel.CloseConnection(ezconnection);
				result = true;
			}
			catch
			{
				// Rollback and close run for every failure, including exceptions from
				// SoCaiCL_Delete and the per-row save; the exception object is discarded and the
				// caller sees only false.
				sqlTransaction.Rollback();
				NorvaVel.CloseConnection(ezconnection);
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Runs the delete procedure for one subsidiary, date, account and currency inside the
		/// caller's transaction; it neither commits, rolls back nor closes, leaving all three to
		/// the caller, as the bulk SoCaiCL_Save does.
		/// </summary>
		public void SoCaiCL_Delete(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_Subsidiary, object pd_Ngay_Ct, object ps_Tk, object ps_Ma_Tte)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827128006), ps_Tk),
				new SqlParameter(StringTable.Get(-1827128265), ps_Ma_Tte)
			};
			SqlCommand sqlCommand = new SqlCommand();
			try
			{
				sqlCommand.CommandText = StringTable.Get(-1827101533);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
		}

		/// <summary>
		/// Returns all rows the invoice procedure yields for one invoice code; GetInvoiceRow calls
		/// the same procedure with the same parameter and keeps only the first row.
		/// </summary>
		public DataTable GetInvoices(string ps_InvoiceCode)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827131490), ps_InvoiceCode)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827112816);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Same procedure and parameter as GetInvoices, but only the first row is returned; when
		/// several rows come back the others are dropped.
		/// </summary>
		public DataRow GetInvoiceRow(string ps_InvoiceCode)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827131490), ps_InvoiceCode)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataRow result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827112816);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				// Rows[0] on an empty result throws IndexOutOfRangeException, which the catch
				// converts, so an unknown invoice code surfaces as NotSupportedException rather
				// than null.
				result = dataTable.Rows[0];
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Lists history entries for one invoice by its order key, bound under the same parameter
		/// name that GetMasterHistoryTable and Restore use for the order key.
		/// </summary>
		public DataTable GetHistoryTable(object ps_InvoiceOrder)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827101506);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Lists history for a subsidiary and invoice code within a date range; both dates are
		/// bound as given and nothing here checks that pd_Ngay_Ct1 is not after pd_Ngay_Ct2.
		/// </summary>
		public DataTable GetHistoryTable(string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct1, object pd_Ngay_Ct2)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827131490), ps_InvoiceCode),
				new SqlParameter(StringTable.Get(-1827128577), pd_Ngay_Ct1),
				new SqlParameter(StringTable.Get(-1827128690), pd_Ngay_Ct2)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827101879);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Picks one of thirteen history procedures from the business code ps_Ma_Nvu and fills a
		/// table from it for one invoice order. GetMasterHistoryDataRow, GetDetailHistoryTable and
		/// Restore test the same thirteen codes in the same order, each mapping them to its own
		/// procedures, so a new code has to be added to all four chains.
		/// </summary>
		public DataTable GetMasterHistoryTable(string ps_Ma_Nvu, object ps_InvoiceOrder)
		{
			// The empty default remains when ps_Ma_Nvu matches none of the codes (comparison is
			// ordinal and case-sensitive); SqlCommand then refuses to run with empty CommandText,
			// and the InvalidOperationException comes back wrapped as NotSupportedException.
			string commandText = string.Empty;
			if (ps_Ma_Nvu == StringTable.Get(-1827101864))
				commandText = StringTable.Get(-1827101896);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101856))
				commandText = StringTable.Get(-1827101739);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101848))
				commandText = StringTable.Get(-1827101726);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101840))
				commandText = StringTable.Get(-1827101712);
			else if (ps_Ma_Nvu == StringTable.Get(-1827121840))
				commandText = StringTable.Get(-1827101811);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101832))
				commandText = StringTable.Get(-1827101798);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101952))
				commandText = StringTable.Get(-1827101769);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101944))
				commandText = StringTable.Get(-1827102140);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101936))
				commandText = StringTable.Get(-1827102127);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101928))
				commandText = StringTable.Get(-1827102099);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101920))
				commandText = StringTable.Get(-1827102087);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101912))
				commandText = StringTable.Get(-1827102187);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101904))
				commandText = StringTable.Get(-1827102175);
			// Only the order key is sent; which procedure receives it depends entirely on the
			// chain above.
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = commandText;
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Looks up one history entry by history ID through the procedure chosen for ps_Ma_Nvu and
		/// returns its first row; an unmatched code fails on the empty CommandText, as in
		/// GetMasterHistoryTable.
		/// </summary>
		public DataRow GetMasterHistoryDataRow(string ps_Ma_Nvu, object pi_HistoryID)
		{
			string commandText = string.Empty;
			if (ps_Ma_Nvu == StringTable.Get(-1827101864))
				commandText = StringTable.Get(-1827102148);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101856))
				commandText = StringTable.Get(-1827101995);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101848))
				commandText = StringTable.Get(-1827101970);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101840))
				commandText = StringTable.Get(-1827101960);
			else if (ps_Ma_Nvu == StringTable.Get(-1827121840))
				commandText = StringTable.Get(-1827102063);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101832))
				commandText = StringTable.Get(-1827102038);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101952))
				commandText = StringTable.Get(-1827102397);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101944))
				commandText = StringTable.Get(-1827102372);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101936))
				commandText = StringTable.Get(-1827102347);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101928))
				commandText = StringTable.Get(-1827102451);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101920))
				commandText = StringTable.Get(-1827102427);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101912))
				commandText = StringTable.Get(-1827102403);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101904))
				commandText = StringTable.Get(-1827102251);
			// The history ID is bound under the same parameter name that GetDetailHistoryTable and
			// Restore use, so one ID value can be passed to all three.
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827102228), pi_HistoryID)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataRow result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = commandText;
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				// Rows[0] throws on an empty table, so a history ID with no entry fails with
				// NotSupportedException instead of returning null.
				result = dataTable.Rows[0];
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Returns the detail lines of one history entry through a third per-code mapping; the
		/// codes and their order match GetMasterHistoryTable, but each code maps to a procedure
		/// name different from the ones used by the master and single-row lookups.
		/// </summary>
		public DataTable GetDetailHistoryTable(string ps_Ma_Nvu, object pi_HistoryID)
		{
			string commandText = string.Empty;
			if (ps_Ma_Nvu == StringTable.Get(-1827101864))
				commandText = StringTable.Get(-1827102212);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101856))
				commandText = StringTable.Get(-1827102316);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101848))
				commandText = StringTable.Get(-1827102292);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101840))
				commandText = StringTable.Get(-1827102651);
			else if (ps_Ma_Nvu == StringTable.Get(-1827121840))
				commandText = StringTable.Get(-1827102627);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101832))
				commandText = StringTable.Get(-1827102603);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101952))
				commandText = StringTable.Get(-1827102707);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101944))
				commandText = StringTable.Get(-1827102683);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101936))
				commandText = StringTable.Get(-1827102659);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101928))
				commandText = StringTable.Get(-1827102508);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101920))
				commandText = StringTable.Get(-1827102485);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101912))
				commandText = StringTable.Get(-1827102590);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101904))
				commandText = StringTable.Get(-1827102567);
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827102228), pi_HistoryID)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = commandText;
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Runs the restore procedure chosen for ps_Ma_Nvu with the user name, the history ID and
		/// the invoice order key. No transaction is opened here, and failures are wrapped with a
		/// different message entry from the one most read methods use.
		/// </summary>
		public void Restore(string ps_Ma_Nvu, string ps_UserName, object ps_InvoiceOrder, object pi_HistoryID)
		{
			string commandText = string.Empty;
			if (ps_Ma_Nvu == StringTable.Get(-1827101864))
				commandText = StringTable.Get(-1827102529);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101856))
				commandText = StringTable.Get(-1827102900);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101848))
				commandText = StringTable.Get(-1827102887);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101840))
				commandText = StringTable.Get(-1827102857);
			else if (ps_Ma_Nvu == StringTable.Get(-1827121840))
				commandText = StringTable.Get(-1827102972);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101832))
				commandText = StringTable.Get(-1827102959);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101952))
				commandText = StringTable.Get(-1827102930);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101944))
				commandText = StringTable.Get(-1827102917);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101936))
				commandText = StringTable.Get(-1827102776);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101928))
				commandText = StringTable.Get(-1827102748);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101920))
				commandText = StringTable.Get(-1827102736);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101912))
				commandText = StringTable.Get(-1827102836);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101904))
				commandText = StringTable.Get(-1827102824);
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName),
				new SqlParameter(StringTable.Get(-1827102228), pi_HistoryID),
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = commandText;
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827128056), inner);
			}
		}

		/// <summary>
		/// Asks a status procedure, chosen from five business codes, for an integer status of one
		/// invoice; the value comes back in an output parameter, not in the result set. This code
		/// set differs from the history methods: it includes one code they lack and omits most of
		/// theirs, so a history-only code leaves CommandText empty and fails.
		/// </summary>
		public int InvoiceStatus(string ps_Subsidiary, string ps_Ma_Nvu, string ps_UserName, object ps_InvoiceOrder)
		{
			string commandText = string.Empty;
			if (ps_Ma_Nvu == StringTable.Get(-1827101864))
				commandText = StringTable.Get(-1827135365);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101848))
				commandText = StringTable.Get(-1827137800);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101840))
				commandText = StringTable.Get(-1827138343);
			else if (ps_Ma_Nvu == StringTable.Get(-1827102797))
				commandText = StringTable.Get(-1827139769);
			else if (ps_Ma_Nvu == StringTable.Get(-1827101904))
				commandText = StringTable.Get(-1827136962);
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName),
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder),
				new SqlParameter(StringTable.Get(-1827131459), null)
			};
			// The output is typed Int with no value; the unboxing cast after the call throws if
			// the procedure leaves it NULL.
			array[3].Direction = ParameterDirection.Output;
			array[3].SqlDbType = SqlDbType.Int;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			int result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = commandText;
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				// Fill runs the procedure and drains its result sets, after which SqlClient fills
				// in output parameters; the filled rows are not returned to the caller, only the
				// output value.
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = (int)array[3].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Fills a table from the payment master procedure for one invoice order key.
		/// </summary>
		public DataTable GetPaymentMasterTable(object ps_InvoiceOrder)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827102789);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Fills schedule detail rows for one schedule. Its parameters are those of DeletePayment
		/// plus subsidiary and document date, bound under the same names, so one set of master-row
		/// values serves both calls.
		/// </summary>
		public DataTable GetPaymentDetailTable(string ps_Subsidiary, object ps_InvoiceOrder, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt, object ps_No_Co, object ps_Tk, object ps_Ma_Tte, object pd_Han_Tt, object pd_Ngay_Ct)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder),
				new SqlParameter(StringTable.Get(-1827127921), ps_Ma_Bp),
				new SqlParameter(StringTable.Get(-1827127899), ps_Ma_Hd),
				new SqlParameter(StringTable.Get(-1827127877), ps_Ma_Dt),
				new SqlParameter(StringTable.Get(-1827129038), ps_No_Co),
				new SqlParameter(StringTable.Get(-1827128006), ps_Tk),
				new SqlParameter(StringTable.Get(-1827128265), ps_Ma_Tte),
				new SqlParameter(StringTable.Get(-1827128444), pd_Han_Tt),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827103147);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Runs the delete-payment procedure for eight key values inside the caller's transaction.
		/// It returns true on success and throws otherwise, so the bool never signals failure; Save
		/// discards it and relies on the exception.
		/// </summary>
		public bool DeletePayment(SqlConnection po_Connection, SqlTransaction po_Transaction, object ps_InvoiceOrder, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt, object ps_No_Co, object ps_Tk, object ps_Ma_Tte, object pd_Han_Tt)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder),
				new SqlParameter(StringTable.Get(-1827127921), ps_Ma_Bp),
				new SqlParameter(StringTable.Get(-1827127899), ps_Ma_Hd),
				new SqlParameter(StringTable.Get(-1827127877), ps_Ma_Dt),
				new SqlParameter(StringTable.Get(-1827129038), ps_No_Co),
				new SqlParameter(StringTable.Get(-1827128006), ps_Tk),
				new SqlParameter(StringTable.Get(-1827128265), ps_Ma_Tte),
				new SqlParameter(StringTable.Get(-1827128444), pd_Han_Tt)
			};
			SqlCommand sqlCommand = new SqlCommand();
			bool result;
			try
			{
				sqlCommand.CommandText = StringTable.Get(-1827103121);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				result = true;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Runs the save-payment procedure for one line inside the caller's transaction. The key
		/// fields mirror DeletePayment, but the first value is bound under a different parameter
		/// name. In Save, pd_Han_Tt0 comes from the detail row and pd_Han_Tt1 from the master row,
		/// both read through the same column key. Like DeletePayment, it returns true or throws.
		/// </summary>
		public bool SavePayment(SqlConnection po_Connection, SqlTransaction po_Transaction, object ps_InvoiceOrder, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt, object ps_No_Co, object ps_Tk, object ps_Ma_Tte, object pi_Tien_Nt, object pd_Han_Tt0, object pd_Han_Tt1, object ps_DOrder)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827103229), ps_InvoiceOrder),
				new SqlParameter(StringTable.Get(-1827127921), ps_Ma_Bp),
				new SqlParameter(StringTable.Get(-1827127899), ps_Ma_Hd),
				new SqlParameter(StringTable.Get(-1827127877), ps_Ma_Dt),
				new SqlParameter(StringTable.Get(-1827129038), ps_No_Co),
				new SqlParameter(StringTable.Get(-1827128006), ps_Tk),
				new SqlParameter(StringTable.Get(-1827128265), ps_Ma_Tte),
				new SqlParameter(StringTable.Get(-1827128932), pi_Tien_Nt),
				new SqlParameter(StringTable.Get(-1827103213), pd_Han_Tt0),
				new SqlParameter(StringTable.Get(-1827103197), pd_Han_Tt1),
				new SqlParameter(StringTable.Get(-1827103181), ps_DOrder)
			};
			SqlCommand sqlCommand = new SqlCommand();
			bool result;
			try
			{
				sqlCommand.CommandText = StringTable.Get(-1827103037);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = po_Connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = po_Transaction;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				result = true;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Rewrites payment schedules in one transaction: for each master row its lines are
		/// deleted, then every live, non-zero detail row whose grouping value equals the master's
		/// is saved under that master's keys. When pi_ExchangeRate is 2, a follow-up procedure
		/// chosen from ps_Ma_Nvu runs in the same transaction before commit. Any exception rolls
		/// back, closes and is rethrown unchanged, so the method returns true or throws, never
		/// false.
		/// </summary>
		public bool Save(int pi_ExchangeRate, string ps_Ma_Nvu, object ps_Stt, DataTable po_MasterDataTable, DataTable po_DetailTable)
		{
			SqlConnection ezconnection = NorvaVel.EZConnection;
			SqlTransaction sqlTransaction = ezconnection.BeginTransaction();
			try
			{
			// The detail table is rescanned in full for every master row, so the work grows as
			// masters times details; a detail row is only written under the master whose grouping
			// value it shares.
			foreach (object masterObj in po_MasterDataTable.Rows)
			{
				DataRow dataRow = (DataRow)masterObj;
				// All eight delete keys come from the master row, so the delete happens even when
				// no detail row matches it; a master with no qualifying details ends up with no
				// lines.
				this.DeletePayment(ezconnection, sqlTransaction, dataRow[StringTable.Get(-1827127837)], dataRow[StringTable.Get(-1827127919)], dataRow[StringTable.Get(-1827127881)], dataRow[StringTable.Get(-1827128243)], dataRow[StringTable.Get(-1827128892)], dataRow[StringTable.Get(-1827128179)], dataRow[StringTable.Get(-1827128264)], dataRow[StringTable.Get(-1827128427)]);
				foreach (object obj in po_DetailTable.Rows)
				{
					DataRow dataRow2 = (DataRow)obj;
					// EndEdit runs again on each pass over the details; after the first pass there
					// is no pending edit left, and the call does nothing.
					dataRow2.EndEdit();
					// Three tests, in order: the row is not Deleted (first, because reading a
					// deleted row's columns throws), its grouping value equals the master's, and
					// its tested amount is non-zero. Example: masters with grouping 1 and 2,
					// details (1, 300), (1, 0), (2, 150) give one saved line of 300 under master 1
					// and one of 150 under master 2. Both are unboxing casts, so the columns must
					// hold exactly int and decimal.
					if (dataRow2.RowState != DataRowState.Deleted && (int)dataRow[StringTable.Get(-1827103012)] == (int)dataRow2[StringTable.Get(-1827103012)] && (decimal)dataRow2[StringTable.Get(-1827128916)] != 0m)
					{
						// Arguments mix sources: the line's order key, amount and first date come
						// from the detail row, while the six classifying keys, the second date and
						// the final argument come from the master row.
						this.SavePayment(ezconnection, sqlTransaction, dataRow2[StringTable.Get(-1827127837)], dataRow[StringTable.Get(-1827127919)], dataRow[StringTable.Get(-1827127881)], dataRow[StringTable.Get(-1827128243)], dataRow[StringTable.Get(-1827128892)], dataRow[StringTable.Get(-1827128179)], dataRow[StringTable.Get(-1827128264)], dataRow2[StringTable.Get(-1827128916)], dataRow2[StringTable.Get(-1827128427)], dataRow[StringTable.Get(-1827128427)], dataRow[StringTable.Get(-1827127837)]);
					}
				}
			}
			// Only the value 2 triggers the extra procedure; any other value, 0 and 1 included,
			// commits the schedule changes alone.
			if (pi_ExchangeRate == 2)
			{
				// The third parameter uses the (string, SqlDbType) constructor, so it is a BigInt
				// input with no value; the first is the boolean false passed as its value.
				SqlParameter[] parameters = new SqlParameter[]
				{
					new SqlParameter(StringTable.Get(-1827127515), false),
					new SqlParameter(StringTable.Get(-1827127841), ps_Stt),
					new SqlParameter(StringTable.Get(-1827135401), SqlDbType.BigInt)
				};
				// This chain covers four codes. An unmatched code leaves CommandText empty, the
				// command refuses to run, and the wrapped error reaches the outer catch, which
				// rolls back the payment changes as well.
				string commandText = string.Empty;
				if (ps_Ma_Nvu == StringTable.Get(-1827101864))
					commandText = StringTable.Get(-1827135389);
				else if (ps_Ma_Nvu == StringTable.Get(-1827101848))
					commandText = StringTable.Get(-1827137824);
				else if (ps_Ma_Nvu == StringTable.Get(-1827101840))
					commandText = StringTable.Get(-1827138367);
				else if (ps_Ma_Nvu == StringTable.Get(-1827102797))
					commandText = StringTable.Get(-1827139409);
				SqlCommand sqlCommand = new SqlCommand();
				try
				{
					sqlCommand.CommandText = commandText;
					sqlCommand.CommandType = CommandType.StoredProcedure;
					sqlCommand.Connection = ezconnection;
					sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
					sqlCommand.Transaction = sqlTransaction;
					sqlCommand.Parameters.AddRange(parameters);
					sqlCommand.ExecuteNonQuery();
				}
				catch (Exception inner)
				{
					// This catch only wraps the error; the outer catch performs the rollback and
					// rethrows this NotSupportedException as it is.
					throw new NotSupportedException(StringTable.Get(-1827127442), inner);
				}
			}
			}
			catch
			{
				// Rollback undoes the deletes and saves of every master row processed so far;
				// throw; keeps the original exception and its stack trace.
				sqlTransaction.Rollback();
				NorvaVel.CloseConnection(ezconnection);
				throw;
			}
			// Commit sits after the try, so it is reached only when no exception occurred; an
			// empty master table commits an empty transaction and still returns true.
			sqlTransaction.Commit();
			NorvaVel.CloseConnection(ezconnection);
			return true;
		}

		/// <summary>
		/// Returns a text value of up to 254 characters that the procedure produces for one master
		/// key; a NULL output makes the string cast throw, so callers get NotSupportedException
		/// rather than null.
		/// </summary>
		public string CtVAT_So_Ct0_List(object ps_MasterKey)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827102993), null)
			};
			array[1].Direction = ParameterDirection.Output;
			array[1].SqlDbType = SqlDbType.NVarChar;
			array[1].Size = 254;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			string result;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827102980);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				result = (string)array[1].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Runs the price procedure for the subsidiary, invoice type and code, date, ps_Ma_Dt,
		/// ps_Ma_Vt and ps_Dvt, and returns the decimal output as object, so a NULL comes back as
		/// DBNull without throwing. A second output of up to 20 characters is returned through
		/// ps_DetailKey; that ref argument is left unchanged when the call fails.
		/// </summary>
		public object GetTruePrice(string ps_Subsidiary, object ps_InvoiceType, object ps_InvoiceCode, object pd_Ngay_Ct, object ps_Ma_Dt, object ps_Ma_Vt, object ps_Dvt, ref object ps_DetailKey)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827136690), ps_InvoiceType),
				new SqlParameter(StringTable.Get(-1827131490), ps_InvoiceCode),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827127877), ps_Ma_Dt),
				new SqlParameter(StringTable.Get(-1827127304), ps_Ma_Vt),
				new SqlParameter(StringTable.Get(-1827127394), ps_Dvt),
				new SqlParameter(StringTable.Get(-1827127499), null),
				new SqlParameter(StringTable.Get(-1827128958), null)
			};
			// Size 20 bounds the string output, and Scale 6 keeps six decimal places of the
			// returned value.
			array[7].Direction = ParameterDirection.Output;
			array[7].SqlDbType = SqlDbType.NVarChar;
			array[7].Size = 20;
			array[8].Direction = ParameterDirection.Output;
			array[8].SqlDbType = SqlDbType.Decimal;
			array[8].Scale = 6;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			object result;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827103088);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				ps_DetailKey = array[7].Value;
				NorvaVel.CloseConnection(ezconnection);
				result = array[8].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Runs caller-supplied SQL text with a fixed set of thirteen named parameters and returns
		/// names and balances through ref arguments. Inputs sit at indexes 0-3 and 6, outputs
		/// everywhere else. The outputs are copied in index order after CloseConnection, and a NULL
		/// in any string or decimal output throws at its cast, leaving earlier ref arguments
		/// updated and later ones untouched.
		/// </summary>
		public void MakeAmountWarningMessage(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Tk, ref string ps_Ten_Tk, ref string ps_Ten_Tk_E, object ps_Ma_Dt, ref string ps_No_Co, ref string ps_Ten_Dt, ref string ps_Ten_Dt_E, string ps_SQLCmd, ref decimal pi_Du_No, ref decimal pi_Du_Co, ref decimal pi_Tien_Lmt)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827128006), ps_Tk),
				new SqlParameter(StringTable.Get(-1827124008), null),
				new SqlParameter(StringTable.Get(-1827123972), null),
				new SqlParameter(StringTable.Get(-1827127877), ps_Ma_Dt),
				new SqlParameter(StringTable.Get(-1827129038), null),
				new SqlParameter(StringTable.Get(-1827115520), null),
				new SqlParameter(StringTable.Get(-1827115484), null),
				new SqlParameter(StringTable.Get(-1827128140), null),
				new SqlParameter(StringTable.Get(-1827128470), null),
				new SqlParameter(StringTable.Get(-1827115691), null)
			};
			// String outputs use Size 128, except 1 for the one returned through ps_No_Co; the
			// three decimals use Scale 4.
			array[4].Direction = ParameterDirection.Output;
			array[4].Size = 128;
			array[4].SqlDbType = SqlDbType.NVarChar;
			array[5].Direction = ParameterDirection.Output;
			array[5].Size = 128;
			array[5].SqlDbType = SqlDbType.NVarChar;
			array[7].Direction = ParameterDirection.Output;
			array[7].Size = 1;
			array[7].SqlDbType = SqlDbType.NVarChar;
			array[8].Direction = ParameterDirection.Output;
			array[8].Size = 128;
			array[8].SqlDbType = SqlDbType.NVarChar;
			array[9].Direction = ParameterDirection.Output;
			array[9].Size = 128;
			array[9].SqlDbType = SqlDbType.NVarChar;
			array[10].Direction = ParameterDirection.Output;
			array[10].SqlDbType = SqlDbType.Decimal;
			array[10].Scale = 4;
			array[11].Direction = ParameterDirection.Output;
			array[11].SqlDbType = SqlDbType.Decimal;
			array[11].Scale = 4;
			array[12].Direction = ParameterDirection.Output;
			array[12].SqlDbType = SqlDbType.Decimal;
			array[12].Scale = 4;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				// For CommandType.Text with parameters, SqlClient sends the text through
				// sp_executesql with all thirteen parameters declared, so the text can read and
				// assign any of them by name.
				sqlCommand.CommandText = ps_SQLCmd;
				sqlCommand.CommandType = CommandType.Text;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				ps_Ten_Tk = (string)array[4].Value;
				ps_Ten_Tk_E = (string)array[5].Value;
				ps_No_Co = (string)array[7].Value;
				ps_Ten_Dt = (string)array[8].Value;
				ps_Ten_Dt_E = (string)array[9].Value;
				// Worked failure: if the text never sets the output at index 10, its value is
				// DBNull and this cast throws. The caller then holds new values in ps_Ten_Tk
				// through ps_Ten_Dt_E but its old pi_Du_No, pi_Du_Co and pi_Tien_Lmt.
				pi_Du_No = (decimal)array[10].Value;
				pi_Du_Co = (decimal)array[11].Value;
				pi_Tien_Lmt = (decimal)array[12].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
		}

		/// <summary>
		/// Runs caller-supplied SQL text for ps_Ma_Kho, ps_Ma_Vt and ps_Ma_Hd and reads back names,
		/// units, three decimals, two dates and one more decimal through ref arguments. Of the
		/// nineteen parameters, indexes 0-3, 6 and 14 are inputs and the rest are outputs; ps_Ma_Hd
		/// sits at index 14, so its place in the array differs from its place in the signature.
		/// </summary>
		public void MakeQtyWarningMessage(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Hd, ref string ps_Ten_Hd, ref object pd_Ngay_Hd1, ref object pd_Ngay_Hd2, ref decimal pi_Ton_Kho_Hd, object ps_Ma_Kho, ref string ps_Ten_Kho, ref string ps_Ten_Kho_E, object ps_Ma_Vt, ref string ps_Ten_Vt, ref string ps_Ten_Vt_E, ref string ps_Dvt, ref string ps_Dvt_E, string ps_SQLCmd, ref decimal pi_Ton_Kho, ref decimal pi_SL_Ton_Min, ref decimal pi_SL_Ton_Max)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827127547), ps_Ma_Kho),
				new SqlParameter(StringTable.Get(-1827117822), null),
				new SqlParameter(StringTable.Get(-1827117788), null),
				new SqlParameter(StringTable.Get(-1827127304), ps_Ma_Vt),
				new SqlParameter(StringTable.Get(-1827134169), null),
				new SqlParameter(StringTable.Get(-1827126234), null),
				new SqlParameter(StringTable.Get(-1827127394), null),
				new SqlParameter(StringTable.Get(-1827118088), null),
				new SqlParameter(StringTable.Get(-1827103059), null),
				new SqlParameter(StringTable.Get(-1827126990), null),
				new SqlParameter(StringTable.Get(-1827126818), null),
				new SqlParameter(StringTable.Get(-1827127899), ps_Ma_Hd),
				new SqlParameter(StringTable.Get(-1827103043), null),
				new SqlParameter(StringTable.Get(-1827103410), null),
				new SqlParameter(StringTable.Get(-1827103395), null),
				new SqlParameter(StringTable.Get(-1827103380), null)
			};
			// String outputs are 128 or 20 characters wide, the four decimal outputs use Scale 6,
			// and the two date outputs are DateTime with no size.
			array[4].Direction = ParameterDirection.Output;
			array[4].Size = 128;
			array[4].SqlDbType = SqlDbType.NVarChar;
			array[5].Direction = ParameterDirection.Output;
			array[5].Size = 128;
			array[5].SqlDbType = SqlDbType.NVarChar;
			array[7].Direction = ParameterDirection.Output;
			array[7].Size = 128;
			array[7].SqlDbType = SqlDbType.NVarChar;
			array[8].Direction = ParameterDirection.Output;
			array[8].Size = 128;
			array[8].SqlDbType = SqlDbType.NVarChar;
			array[9].Direction = ParameterDirection.Output;
			array[9].Size = 20;
			array[9].SqlDbType = SqlDbType.NVarChar;
			array[10].Direction = ParameterDirection.Output;
			array[10].Size = 20;
			array[10].SqlDbType = SqlDbType.NVarChar;
			array[11].Direction = ParameterDirection.Output;
			array[11].SqlDbType = SqlDbType.Decimal;
			array[11].Scale = 6;
			array[12].Direction = ParameterDirection.Output;
			array[12].SqlDbType = SqlDbType.Decimal;
			array[12].Scale = 6;
			array[13].Direction = ParameterDirection.Output;
			array[13].SqlDbType = SqlDbType.Decimal;
			array[13].Scale = 6;
			array[15].Direction = ParameterDirection.Output;
			array[15].Size = 128;
			array[15].SqlDbType = SqlDbType.NVarChar;
			array[16].Direction = ParameterDirection.Output;
			array[16].SqlDbType = SqlDbType.DateTime;
			array[17].Direction = ParameterDirection.Output;
			array[17].SqlDbType = SqlDbType.DateTime;
			array[18].Direction = ParameterDirection.Output;
			array[18].SqlDbType = SqlDbType.Decimal;
			array[18].Scale = 6;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = ps_SQLCmd;
				sqlCommand.CommandType = CommandType.Text;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				ps_Ten_Kho = (string)array[4].Value;
				ps_Ten_Kho_E = (string)array[5].Value;
				ps_Ten_Vt = (string)array[7].Value;
				ps_Ten_Vt_E = (string)array[8].Value;
				ps_Dvt = (string)array[9].Value;
				ps_Dvt_E = (string)array[10].Value;
				pi_Ton_Kho = (decimal)array[11].Value;
				pi_SL_Ton_Min = (decimal)array[12].Value;
				pi_SL_Ton_Max = (decimal)array[13].Value;
				// The dates at 16 and 17 are copied as objects, so a NULL date arrives as DBNull;
				// the strings and decimals around them are cast and throw on NULL, stopping the
				// copy at that point.
				ps_Ten_Hd = (string)array[15].Value;
				pd_Ngay_Hd1 = array[16].Value;
				pd_Ngay_Hd2 = array[17].Value;
				pi_Ton_Kho_Hd = (decimal)array[18].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
		}

		/// <summary>
		/// Narrower form of MakeQtyWarningMessage: the same name and unit outputs under the same
		/// parameter names, plus ps_Lo_Hang as an input at index 11 and a single decimal at index
		/// 12, bound under the name MakeQtyWarningMessage uses for its pi_Ton_Kho output.
		/// </summary>
		public void MakeLotQtyWarningMessage(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, ref string ps_Ten_Kho, ref string ps_Ten_Kho_E, object ps_Ma_Vt, ref string ps_Ten_Vt, ref string ps_Ten_Vt_E, ref string ps_Dvt, ref string ps_Dvt_E, object ps_Lo_Hang, string ps_SQLCmd, ref decimal pi_Ton_Kho)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827127547), ps_Ma_Kho),
				new SqlParameter(StringTable.Get(-1827117822), null),
				new SqlParameter(StringTable.Get(-1827117788), null),
				new SqlParameter(StringTable.Get(-1827127304), ps_Ma_Vt),
				new SqlParameter(StringTable.Get(-1827134169), null),
				new SqlParameter(StringTable.Get(-1827126234), null),
				new SqlParameter(StringTable.Get(-1827127394), null),
				new SqlParameter(StringTable.Get(-1827118088), null),
				new SqlParameter(StringTable.Get(-1827127798), ps_Lo_Hang),
				new SqlParameter(StringTable.Get(-1827103059), null)
			};
			array[4].Direction = ParameterDirection.Output;
			array[4].Size = 128;
			array[4].SqlDbType = SqlDbType.NVarChar;
			array[5].Direction = ParameterDirection.Output;
			array[5].Size = 128;
			array[5].SqlDbType = SqlDbType.NVarChar;
			array[7].Direction = ParameterDirection.Output;
			array[7].Size = 128;
			array[7].SqlDbType = SqlDbType.NVarChar;
			array[8].Direction = ParameterDirection.Output;
			array[8].Size = 128;
			array[8].SqlDbType = SqlDbType.NVarChar;
			array[9].Direction = ParameterDirection.Output;
			array[9].Size = 20;
			array[9].SqlDbType = SqlDbType.NVarChar;
			array[10].Direction = ParameterDirection.Output;
			array[10].Size = 20;
			array[10].SqlDbType = SqlDbType.NVarChar;
			array[12].Direction = ParameterDirection.Output;
			array[12].SqlDbType = SqlDbType.Decimal;
			array[12].Scale = 6;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = ps_SQLCmd;
				sqlCommand.CommandType = CommandType.Text;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				ps_Ten_Kho = (string)array[4].Value;
				ps_Ten_Kho_E = (string)array[5].Value;
				ps_Ten_Vt = (string)array[7].Value;
				ps_Ten_Vt_E = (string)array[8].Value;
				ps_Dvt = (string)array[9].Value;
				ps_Dvt_E = (string)array[10].Value;
				// pi_Ton_Kho is copied last, so a NULL at index 12 throws after all six name and
				// unit arguments have already been updated.
				pi_Ton_Kho = (decimal)array[12].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
		}

		/// <summary>
		/// Fills a table from caller-supplied SQL text with subsidiary, master key, date,
		/// ps_Ma_Kho, ps_Ma_Vt, ps_Lo_Hang and pi_Max_Rows. The row limit is only passed as a
		/// parameter, so the text decides whether any limit applies; the table is filled with every
		/// row the text returns.
		/// </summary>
		public DataTable MakeLotQuantity(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Lo_Hang, string ps_SQLCmd, int pi_Max_Rows)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827127547), ps_Ma_Kho),
				new SqlParameter(StringTable.Get(-1827127304), ps_Ma_Vt),
				new SqlParameter(StringTable.Get(-1827127798), ps_Lo_Hang),
				new SqlParameter(StringTable.Get(-1827103367), pi_Max_Rows)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = ps_SQLCmd;
				sqlCommand.CommandType = CommandType.Text;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Binds exactly the same parameters as MakeLotQuantity and behaves identically; the two
		/// differ only in the SQL text their callers pass.
		/// </summary>
		public DataTable MakeOutLotQuantity(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Lo_Hang, string ps_SQLCmd, int pi_Max_Rows)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827127547), ps_Ma_Kho),
				new SqlParameter(StringTable.Get(-1827127304), ps_Ma_Vt),
				new SqlParameter(StringTable.Get(-1827127798), ps_Lo_Hang),
				new SqlParameter(StringTable.Get(-1827103367), pi_Max_Rows)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = ps_SQLCmd;
				sqlCommand.CommandType = CommandType.Text;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Adds ps_Ma_Ke between the ps_Ma_Kho and ps_Ma_Vt inputs. Because the text receives named
		/// parameters through sp_executesql, their order in the array does not matter, only their
		/// names.
		/// </summary>
		public DataTable MakeStockLotQuantity(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Ke, object ps_Ma_Vt, object ps_Lo_Hang, string ps_SQLCmd, int pi_Max_Rows)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827127547), ps_Ma_Kho),
				new SqlParameter(StringTable.Get(-1827127326), ps_Ma_Ke),
				new SqlParameter(StringTable.Get(-1827127304), ps_Ma_Vt),
				new SqlParameter(StringTable.Get(-1827127798), ps_Lo_Hang),
				new SqlParameter(StringTable.Get(-1827103367), pi_Max_Rows)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = ps_SQLCmd;
				sqlCommand.CommandType = CommandType.Text;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// The short overload sends only subsidiary, master key, date, ps_Ma_Kho and ps_Ma_Vt, with
		/// no lot or row-limit parameter; text that references those names fails here with an
		/// undeclared variable error.
		/// </summary>
		public DataTable MakeStockLotQuantity(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Vt, string ps_SQLCmd)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827127547), ps_Ma_Kho),
				new SqlParameter(StringTable.Get(-1827127304), ps_Ma_Vt)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = ps_SQLCmd;
				sqlCommand.CommandType = CommandType.Text;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Variant of MakeQtyWarningMessage that adds ps_Ma_Ke with two name outputs and ps_Lo_Hang
		/// as inputs and has no order fields. Of the eighteen parameters, indexes 0-3, 6, 9 and 10
		/// are inputs, and the outputs at 4, 5, 7, 8 and 11-17 are copied back in that order after
		/// the call.
		/// </summary>
		public void StockMakeQtyWarningMessage(string ps_Subsidiary, object ps_MasterKey, object pd_Ngay_Ct, object ps_Ma_Kho, ref string ps_Ten_Kho, ref string ps_Ten_Kho_E, object ps_Ma_Ke, ref string ps_Ten_Ke, ref string ps_Ten_Ke_E, object ps_Lo_Hang, object ps_Ma_Vt, ref string ps_Ten_Vt, ref string ps_Ten_Vt_E, ref string ps_Dvt, ref string ps_Dvt_E, string ps_SQLCmd, ref decimal pi_Ton_Kho, ref decimal pi_SL_Ton_Min, ref decimal pi_SL_Ton_Max)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827127547), ps_Ma_Kho),
				new SqlParameter(StringTable.Get(-1827117822), null),
				new SqlParameter(StringTable.Get(-1827117788), null),
				new SqlParameter(StringTable.Get(-1827127326), ps_Ma_Ke),
				new SqlParameter(StringTable.Get(-1827117394), null),
				new SqlParameter(StringTable.Get(-1827117758), null),
				new SqlParameter(StringTable.Get(-1827127798), ps_Lo_Hang),
				new SqlParameter(StringTable.Get(-1827127304), ps_Ma_Vt),
				new SqlParameter(StringTable.Get(-1827134169), null),
				new SqlParameter(StringTable.Get(-1827126234), null),
				new SqlParameter(StringTable.Get(-1827127394), null),
				new SqlParameter(StringTable.Get(-1827118088), null),
				new SqlParameter(StringTable.Get(-1827103059), null),
				new SqlParameter(StringTable.Get(-1827126990), null),
				new SqlParameter(StringTable.Get(-1827126818), null)
			};
			array[4].Direction = ParameterDirection.Output;
			array[4].Size = 128;
			array[4].SqlDbType = SqlDbType.NVarChar;
			array[5].Direction = ParameterDirection.Output;
			array[5].Size = 128;
			array[5].SqlDbType = SqlDbType.NVarChar;
			array[7].Direction = ParameterDirection.Output;
			array[7].Size = 128;
			array[7].SqlDbType = SqlDbType.NVarChar;
			array[8].Direction = ParameterDirection.Output;
			array[8].Size = 128;
			array[8].SqlDbType = SqlDbType.NVarChar;
			array[11].Direction = ParameterDirection.Output;
			array[11].Size = 128;
			array[11].SqlDbType = SqlDbType.NVarChar;
			array[12].Direction = ParameterDirection.Output;
			array[12].Size = 128;
			array[12].SqlDbType = SqlDbType.NVarChar;
			array[13].Direction = ParameterDirection.Output;
			array[13].Size = 20;
			array[13].SqlDbType = SqlDbType.NVarChar;
			array[14].Direction = ParameterDirection.Output;
			array[14].Size = 20;
			array[14].SqlDbType = SqlDbType.NVarChar;
			array[15].Direction = ParameterDirection.Output;
			array[15].SqlDbType = SqlDbType.Decimal;
			array[15].Scale = 6;
			array[16].Direction = ParameterDirection.Output;
			array[16].SqlDbType = SqlDbType.Decimal;
			array[16].Scale = 6;
			array[17].Direction = ParameterDirection.Output;
			array[17].SqlDbType = SqlDbType.Decimal;
			array[17].Scale = 6;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = ps_SQLCmd;
				sqlCommand.CommandType = CommandType.Text;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				// Copies run in index order, so a NULL at index 15 or later leaves the arguments
				// for indexes 4 through 14 updated but the three decimal figures unchanged.
				ps_Ten_Kho = (string)array[4].Value;
				ps_Ten_Kho_E = (string)array[5].Value;
				ps_Ten_Ke = (string)array[7].Value;
				ps_Ten_Ke_E = (string)array[8].Value;
				ps_Ten_Vt = (string)array[11].Value;
				ps_Ten_Vt_E = (string)array[12].Value;
				ps_Dvt = (string)array[13].Value;
				ps_Dvt_E = (string)array[14].Value;
				pi_Ton_Kho = (decimal)array[15].Value;
				pi_SL_Ton_Min = (decimal)array[16].Value;
				pi_SL_Ton_Max = (decimal)array[17].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
		}

		/// <summary>
		/// Reads two sets of details, suffixed A and B, for one master key through sixteen outputs.
		/// Every output is returned as object without a cast, so NULL columns come back as DBNull
		/// and nothing here throws on missing data. SaveBankAccount binds the same sixteen names in
		/// the same order.
		/// </summary>
		public void GetBankAccount(object ps_MasterKey, ref object ps_Ten_Dvi_A, ref object ps_Dia_Chi_A, ref object ps_Tk_NH_A, ref object ps_Ten_NH_A, ref object ps_Chi_Nhanh_A, ref object ps_Ten_TP_A, ref object ps_Ten_Dvi_B, ref object ps_Dia_Chi_B, ref object ps_Tk_NH_B, ref object ps_Ten_NH_B, ref object ps_Chi_Nhanh_B, ref object ps_Ten_TP_B, ref object ps_So_CMND_B, ref object pd_Ngay_Cap_B, ref object ps_Noi_Cap_B, ref object ps_Dien_Thoai_B)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827103480), null),
				new SqlParameter(StringTable.Get(-1827103450), null),
				new SqlParameter(StringTable.Get(-1827103436), null),
				new SqlParameter(StringTable.Get(-1827103292), null),
				new SqlParameter(StringTable.Get(-1827103277), null),
				new SqlParameter(StringTable.Get(-1827103249), null),
				new SqlParameter(StringTable.Get(-1827103234), null),
				new SqlParameter(StringTable.Get(-1827103348), null),
				new SqlParameter(StringTable.Get(-1827103334), null),
				new SqlParameter(StringTable.Get(-1827103318), null),
				new SqlParameter(StringTable.Get(-1827103303), null),
				new SqlParameter(StringTable.Get(-1827103659), null),
				new SqlParameter(StringTable.Get(-1827103644), null),
				new SqlParameter(StringTable.Get(-1827103630), null),
				new SqlParameter(StringTable.Get(-1827103729), null),
				new SqlParameter(StringTable.Get(-1827103715), null)
			};
			// Indexes 3, 9, 13 and 16 are 32 characters wide and the other strings 128; index 14
			// is the only DateTime output.
			array[1].Direction = ParameterDirection.Output;
			array[1].SqlDbType = SqlDbType.NVarChar;
			array[1].Size = 128;
			array[2].Direction = ParameterDirection.Output;
			array[2].SqlDbType = SqlDbType.NVarChar;
			array[2].Size = 128;
			array[3].Direction = ParameterDirection.Output;
			array[3].SqlDbType = SqlDbType.NVarChar;
			array[3].Size = 32;
			array[4].Direction = ParameterDirection.Output;
			array[4].SqlDbType = SqlDbType.NVarChar;
			array[4].Size = 128;
			array[5].Direction = ParameterDirection.Output;
			array[5].SqlDbType = SqlDbType.NVarChar;
			array[5].Size = 128;
			array[6].Direction = ParameterDirection.Output;
			array[6].SqlDbType = SqlDbType.NVarChar;
			array[6].Size = 128;
			array[7].Direction = ParameterDirection.Output;
			array[7].SqlDbType = SqlDbType.NVarChar;
			array[7].Size = 128;
			array[8].Direction = ParameterDirection.Output;
			array[8].SqlDbType = SqlDbType.NVarChar;
			array[8].Size = 128;
			array[9].Direction = ParameterDirection.Output;
			array[9].SqlDbType = SqlDbType.NVarChar;
			array[9].Size = 32;
			array[10].Direction = ParameterDirection.Output;
			array[10].SqlDbType = SqlDbType.NVarChar;
			array[10].Size = 128;
			array[11].Direction = ParameterDirection.Output;
			array[11].SqlDbType = SqlDbType.NVarChar;
			array[11].Size = 128;
			array[12].Direction = ParameterDirection.Output;
			array[12].SqlDbType = SqlDbType.NVarChar;
			array[12].Size = 128;
			array[13].Direction = ParameterDirection.Output;
			array[13].SqlDbType = SqlDbType.NVarChar;
			array[13].Size = 32;
			array[14].Direction = ParameterDirection.Output;
			array[14].SqlDbType = SqlDbType.DateTime;
			array[15].Direction = ParameterDirection.Output;
			array[15].SqlDbType = SqlDbType.NVarChar;
			array[15].Size = 128;
			array[16].Direction = ParameterDirection.Output;
			array[16].SqlDbType = SqlDbType.NVarChar;
			array[16].Size = 32;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827103704);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				ps_Ten_Dvi_A = array[1].Value;
				ps_Dia_Chi_A = array[2].Value;
				ps_Tk_NH_A = array[3].Value;
				ps_Ten_NH_A = array[4].Value;
				ps_Chi_Nhanh_A = array[5].Value;
				ps_Ten_TP_A = array[6].Value;
				ps_Ten_Dvi_B = array[7].Value;
				ps_Dia_Chi_B = array[8].Value;
				ps_Tk_NH_B = array[9].Value;
				ps_Ten_NH_B = array[10].Value;
				ps_Chi_Nhanh_B = array[11].Value;
				ps_Ten_TP_B = array[12].Value;
				ps_So_CMND_B = array[13].Value;
				pd_Ngay_Cap_B = array[14].Value;
				ps_Noi_Cap_B = array[15].Value;
				ps_Dien_Thoai_B = array[16].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
		}

		/// <summary>
		/// Sends the values GetBankAccount reads, under the same sixteen parameter names plus the
		/// master key, in a single call with no transaction; an argument of DBNull.Value reaches
		/// the procedure as SQL NULL.
		/// </summary>
		public void SaveBankAccount(object ps_MasterKey, object ps_Ten_Dvi_A, object ps_Dia_Chi_A, object ps_Tk_NH_A, object ps_Ten_NH_A, object ps_Chi_Nhanh_A, object ps_Ten_TP_A, object ps_Ten_Dvi_B, object ps_Dia_Chi_B, object ps_Tk_NH_B, object ps_Ten_NH_B, object ps_Chi_Nhanh_B, object ps_Ten_TP_B, object ps_So_CMND_B, object pd_Ngay_Cap_B, object ps_Noi_Cap_B, object ps_Dien_Thoai_B)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827103480), ps_Ten_Dvi_A),
				new SqlParameter(StringTable.Get(-1827103450), ps_Dia_Chi_A),
				new SqlParameter(StringTable.Get(-1827103436), ps_Tk_NH_A),
				new SqlParameter(StringTable.Get(-1827103292), ps_Ten_NH_A),
				new SqlParameter(StringTable.Get(-1827103277), ps_Chi_Nhanh_A),
				new SqlParameter(StringTable.Get(-1827103249), ps_Ten_TP_A),
				new SqlParameter(StringTable.Get(-1827103234), ps_Ten_Dvi_B),
				new SqlParameter(StringTable.Get(-1827103348), ps_Dia_Chi_B),
				new SqlParameter(StringTable.Get(-1827103334), ps_Tk_NH_B),
				new SqlParameter(StringTable.Get(-1827103318), ps_Ten_NH_B),
				new SqlParameter(StringTable.Get(-1827103303), ps_Chi_Nhanh_B),
				new SqlParameter(StringTable.Get(-1827103659), ps_Ten_TP_B),
				new SqlParameter(StringTable.Get(-1827103644), ps_So_CMND_B),
				new SqlParameter(StringTable.Get(-1827103630), pd_Ngay_Cap_B),
				new SqlParameter(StringTable.Get(-1827103729), ps_Noi_Cap_B),
				new SqlParameter(StringTable.Get(-1827103715), ps_Dien_Thoai_B)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827103687);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
		}

		/// <summary>
		/// Runs the bank-account delete procedure for ps_Tk_A_B and ps_Tk_NH outside any
		/// transaction; the affected-row count from ExecuteNonQuery is ignored, so nothing reports
		/// whether a row matched.
		/// </summary>
		public void DeleteBankAccount(object ps_Tk_A_B, object ps_Tk_NH)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827103543), ps_Tk_A_B),
				new SqlParameter(StringTable.Get(-1827129875), ps_Tk_NH)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827103526);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
		}

		/// <summary>
		/// Reads an invoice's header details for ps_MasterKey, ps_Transaction and ps_UserName
		/// through 42 outputs at indexes 3-44. All but the last are returned as object, so NULL
		/// fields arrive as DBNull. pi_PrintedTimes is unboxed to int last, so a NULL there throws
		/// after every other ref argument has already been filled.
		/// </summary>
		public void GetInvoiceInfo(object ps_MasterKey, object ps_Transaction, object ps_UserName, ref object ps_CompanyName, ref object ps_CompanyContact, ref object ps_CompanyAddress, ref object ps_PhoneNumber, ref object ps_FaxNumber, ref object ps_Email_Add, ref object ps_TaxCode, ref object ps_PaymentMethod, ref object ps_BankAccount, ref object ps_BankName, ref object ps_ContractNumber, ref object ps_ContractDate, ref object ps_DeliveryBy, ref object ps_PortOfLoading, ref object ps_FinalDestination, ref object ps_BillOfLadingNumber, ref object ps_ContainerNumber, ref object ps_TransportCompany, ref object ps_DeliveryContent, ref object ps_DiscountContent, ref object ps_InvoiceNotice, ref object ps_CertifiedId, ref object ps_OriginalCertifiedId, ref object ps_OriginalKey, ref object pd_OriginalDate, ref object ps_OriginalNumber, ref object ps_OriginalForm, ref object ps_OriginalSeries, ref object ps_AdjustmentType, ref object pd_AdditionalReferenceDate, ref object ps_AdditionalReferenceDesc, ref object pi_DeletedInvoicePosted, ref object pi_RedInvoicePosted, ref object ps_RedIssueCode, ref object ps_RedInvoiceCode, ref object ps_RedInvoiceName, ref object ps_RedInvoiceForm, ref object ps_TaxOfficeCode, ref object ps_TaxOfficeName, ref object ps_TVANCode, ref object ps_ReportFile, ref int pi_PrintedTimes)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827137186), ps_Transaction),
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName),
				new SqlParameter(StringTable.Get(-1827115520), null),
				new SqlParameter(StringTable.Get(-1827132062), null),
				new SqlParameter(StringTable.Get(-1827129703), null),
				new SqlParameter(StringTable.Get(-1827103512), null),
				new SqlParameter(StringTable.Get(-1827103610), null),
				new SqlParameter(StringTable.Get(-1827103593), null),
				new SqlParameter(StringTable.Get(-1827129909), null),
				new SqlParameter(StringTable.Get(-1827103579), null),
				new SqlParameter(StringTable.Get(-1827103564), null),
				new SqlParameter(StringTable.Get(-1827103933), null),
				new SqlParameter(StringTable.Get(-1827103919), null),
				new SqlParameter(StringTable.Get(-1827103904), null),
				new SqlParameter(StringTable.Get(-1827103875), null),
				new SqlParameter(StringTable.Get(-1827103988), null),
				new SqlParameter(StringTable.Get(-1827103974), null),
				new SqlParameter(StringTable.Get(-1827103960), null),
				new SqlParameter(StringTable.Get(-1827103944), null),
				new SqlParameter(StringTable.Get(-1827103798), null),
				new SqlParameter(StringTable.Get(-1827103770), null),
				new SqlParameter(StringTable.Get(-1827103757), null),
				new SqlParameter(StringTable.Get(-1827131970), null),
				new SqlParameter(StringTable.Get(-1827137153), null),
				new SqlParameter(StringTable.Get(-1827103870), null),
				new SqlParameter(StringTable.Get(-1827103834), null),
				new SqlParameter(StringTable.Get(-1827103822), null),
				new SqlParameter(StringTable.Get(-1827104179), null),
				new SqlParameter(StringTable.Get(-1827104154), null),
				new SqlParameter(StringTable.Get(-1827104143), null),
				new SqlParameter(StringTable.Get(-1827104246), null),
				new SqlParameter(StringTable.Get(-1827104221), null),
				new SqlParameter(StringTable.Get(-1827104061), null),
				new SqlParameter(StringTable.Get(-1827131652), null),
				new SqlParameter(StringTable.Get(-1827133178), null),
				new SqlParameter(StringTable.Get(-1827104029), null),
				new SqlParameter(StringTable.Get(-1827122729), null),
				new SqlParameter(StringTable.Get(-1827122703), null),
				new SqlParameter(StringTable.Get(-1827122789), null),
				new SqlParameter(StringTable.Get(-1827123091), null),
				new SqlParameter(StringTable.Get(-1827123181), null),
				new SqlParameter(StringTable.Get(-1827123143), null),
				new SqlParameter(StringTable.Get(-1827113539), null),
				new SqlParameter(StringTable.Get(-1827104015), null)
			};
			// Most text outputs are 128 wide and others 20 or 32; index 23 is 254 and index 31 is
			// 1. Indexes 14, 27 and 32 are DateTime, and 34, 35 and 44 are Int.
			array[3].Direction = ParameterDirection.Output;
			array[3].SqlDbType = SqlDbType.NVarChar;
			array[3].Size = 128;
			array[4].Direction = ParameterDirection.Output;
			array[4].SqlDbType = SqlDbType.NVarChar;
			array[4].Size = 128;
			array[5].Direction = ParameterDirection.Output;
			array[5].SqlDbType = SqlDbType.NVarChar;
			array[5].Size = 128;
			array[6].Direction = ParameterDirection.Output;
			array[6].SqlDbType = SqlDbType.NVarChar;
			array[6].Size = 128;
			array[7].Direction = ParameterDirection.Output;
			array[7].SqlDbType = SqlDbType.NVarChar;
			array[7].Size = 128;
			array[8].Direction = ParameterDirection.Output;
			array[8].SqlDbType = SqlDbType.NVarChar;
			array[8].Size = 128;
			array[9].Direction = ParameterDirection.Output;
			array[9].SqlDbType = SqlDbType.NVarChar;
			array[9].Size = 20;
			array[10].Direction = ParameterDirection.Output;
			array[10].SqlDbType = SqlDbType.NVarChar;
			array[10].Size = 128;
			array[11].Direction = ParameterDirection.Output;
			array[11].SqlDbType = SqlDbType.NVarChar;
			array[11].Size = 32;
			array[12].Direction = ParameterDirection.Output;
			array[12].SqlDbType = SqlDbType.NVarChar;
			array[12].Size = 128;
			array[13].Direction = ParameterDirection.Output;
			array[13].SqlDbType = SqlDbType.NVarChar;
			array[13].Size = 128;
			array[14].Direction = ParameterDirection.Output;
			array[14].SqlDbType = SqlDbType.DateTime;
			array[15].Direction = ParameterDirection.Output;
			array[15].SqlDbType = SqlDbType.NVarChar;
			array[15].Size = 128;
			array[16].Direction = ParameterDirection.Output;
			array[16].SqlDbType = SqlDbType.NVarChar;
			array[16].Size = 128;
			array[17].Direction = ParameterDirection.Output;
			array[17].SqlDbType = SqlDbType.NVarChar;
			array[17].Size = 128;
			array[18].Direction = ParameterDirection.Output;
			array[18].SqlDbType = SqlDbType.NVarChar;
			array[18].Size = 128;
			array[19].Direction = ParameterDirection.Output;
			array[19].SqlDbType = SqlDbType.NVarChar;
			array[19].Size = 128;
			array[20].Direction = ParameterDirection.Output;
			array[20].SqlDbType = SqlDbType.NVarChar;
			array[20].Size = 128;
			array[21].Direction = ParameterDirection.Output;
			array[21].SqlDbType = SqlDbType.NVarChar;
			array[21].Size = 128;
			array[22].Direction = ParameterDirection.Output;
			array[22].SqlDbType = SqlDbType.NVarChar;
			array[22].Size = 128;
			array[23].Direction = ParameterDirection.Output;
			array[23].SqlDbType = SqlDbType.NVarChar;
			array[23].Size = 254;
			array[24].Direction = ParameterDirection.Output;
			array[24].SqlDbType = SqlDbType.NVarChar;
			array[24].Size = 20;
			array[25].Direction = ParameterDirection.Output;
			array[25].SqlDbType = SqlDbType.NVarChar;
			array[25].Size = 20;
			array[26].Direction = ParameterDirection.Output;
			array[26].SqlDbType = SqlDbType.NVarChar;
			array[26].Size = 20;
			array[27].Direction = ParameterDirection.Output;
			array[27].SqlDbType = SqlDbType.DateTime;
			array[28].Direction = ParameterDirection.Output;
			array[28].SqlDbType = SqlDbType.NVarChar;
			array[28].Size = 20;
			array[29].Direction = ParameterDirection.Output;
			array[29].SqlDbType = SqlDbType.NVarChar;
			array[29].Size = 32;
			array[30].Direction = ParameterDirection.Output;
			array[30].SqlDbType = SqlDbType.NVarChar;
			array[30].Size = 20;
			array[31].Direction = ParameterDirection.Output;
			array[31].SqlDbType = SqlDbType.NVarChar;
			array[31].Size = 1;
			array[32].Direction = ParameterDirection.Output;
			array[32].SqlDbType = SqlDbType.DateTime;
			array[33].Direction = ParameterDirection.Output;
			array[33].SqlDbType = SqlDbType.NVarChar;
			array[33].Size = 128;
			array[34].Direction = ParameterDirection.Output;
			array[34].SqlDbType = SqlDbType.Int;
			array[35].Direction = ParameterDirection.Output;
			array[35].SqlDbType = SqlDbType.Int;
			array[36].Direction = ParameterDirection.Output;
			array[36].SqlDbType = SqlDbType.NVarChar;
			array[36].Size = 32;
			array[37].Direction = ParameterDirection.Output;
			array[37].SqlDbType = SqlDbType.NVarChar;
			array[37].Size = 20;
			array[38].Direction = ParameterDirection.Output;
			array[38].SqlDbType = SqlDbType.NVarChar;
			array[38].Size = 128;
			array[39].Direction = ParameterDirection.Output;
			array[39].SqlDbType = SqlDbType.NVarChar;
			array[39].Size = 32;
			array[40].Direction = ParameterDirection.Output;
			array[40].SqlDbType = SqlDbType.NVarChar;
			array[40].Size = 20;
			array[41].Direction = ParameterDirection.Output;
			array[41].SqlDbType = SqlDbType.NVarChar;
			array[41].Size = 128;
			array[42].Direction = ParameterDirection.Output;
			array[42].SqlDbType = SqlDbType.NVarChar;
			array[42].Size = 20;
			array[43].Direction = ParameterDirection.Output;
			array[43].SqlDbType = SqlDbType.NVarChar;
			array[43].Size = 32;
			array[44].Direction = ParameterDirection.Output;
			array[44].SqlDbType = SqlDbType.Int;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827104116);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				// The copies run after CloseConnection; SqlParameter keeps its Value once the
				// command completes, so closing first does not lose the outputs.
				ps_CompanyName = array[3].Value;
				ps_CompanyContact = array[4].Value;
				ps_CompanyAddress = array[5].Value;
				ps_PhoneNumber = array[6].Value;
				ps_FaxNumber = array[7].Value;
				ps_Email_Add = array[8].Value;
				ps_TaxCode = array[9].Value;
				ps_PaymentMethod = array[10].Value;
				ps_BankAccount = array[11].Value;
				ps_BankName = array[12].Value;
				ps_ContractNumber = array[13].Value;
				ps_ContractDate = array[14].Value;
				ps_DeliveryBy = array[15].Value;
				ps_PortOfLoading = array[16].Value;
				ps_FinalDestination = array[17].Value;
				ps_BillOfLadingNumber = array[18].Value;
				ps_ContainerNumber = array[19].Value;
				ps_TransportCompany = array[20].Value;
				ps_DeliveryContent = array[21].Value;
				ps_DiscountContent = array[22].Value;
				ps_InvoiceNotice = array[23].Value;
				ps_CertifiedId = array[24].Value;
				ps_OriginalCertifiedId = array[25].Value;
				ps_OriginalKey = array[26].Value;
				pd_OriginalDate = array[27].Value;
				ps_OriginalNumber = array[28].Value;
				ps_OriginalForm = array[29].Value;
				ps_OriginalSeries = array[30].Value;
				ps_AdjustmentType = array[31].Value;
				pd_AdditionalReferenceDate = array[32].Value;
				ps_AdditionalReferenceDesc = array[33].Value;
				pi_DeletedInvoicePosted = array[34].Value;
				pi_RedInvoicePosted = array[35].Value;
				ps_RedIssueCode = array[36].Value;
				ps_RedInvoiceCode = array[37].Value;
				ps_RedInvoiceName = array[38].Value;
				ps_RedInvoiceForm = array[39].Value;
				ps_TaxOfficeCode = array[40].Value;
				ps_TaxOfficeName = array[41].Value;
				ps_TVANCode = array[42].Value;
				ps_ReportFile = array[43].Value;
				pi_PrintedTimes = (int)array[44].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
		}

		/// <summary>
		/// Writes back part of what GetInvoiceInfo reads, each field under the same parameter name
		/// GetInvoiceInfo uses, plus the user name. Of the fields GetInvoiceInfo returns from index
		/// 24 onward, only the original key and the additional reference date and description are
		/// sent.
		/// </summary>
		public void SaveInvoiceInfo(object ps_MasterKey, object ps_Transaction, object ps_CompanyName, object ps_CompanyContact, object ps_CompanyAddress, object ps_PhoneNumber, object ps_FaxNumber, object ps_Email_Add, object ps_TaxCode, object ps_PaymentMethod, object ps_BankAccount, object ps_BankName, object ps_ContractNumber, object ps_ContractDate, object ps_DeliveryBy, object ps_PortOfLoading, object ps_FinalDestination, object ps_BillOfLadingNumber, object ps_ContainerNumber, object ps_TransportCompany, object ps_DeliveryContent, object ps_DiscountContent, object ps_InvoiceNotice, object ps_OriginalKey, object pd_AdditionalReferenceDate, object ps_AdditionalReferenceDesc, object ps_UserName)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827137186), ps_Transaction),
				new SqlParameter(StringTable.Get(-1827115520), ps_CompanyName),
				new SqlParameter(StringTable.Get(-1827132062), ps_CompanyContact),
				new SqlParameter(StringTable.Get(-1827129703), ps_CompanyAddress),
				new SqlParameter(StringTable.Get(-1827103512), ps_PhoneNumber),
				new SqlParameter(StringTable.Get(-1827103610), ps_FaxNumber),
				new SqlParameter(StringTable.Get(-1827103593), ps_Email_Add),
				new SqlParameter(StringTable.Get(-1827129909), ps_TaxCode),
				new SqlParameter(StringTable.Get(-1827103579), ps_PaymentMethod),
				new SqlParameter(StringTable.Get(-1827103564), ps_BankAccount),
				new SqlParameter(StringTable.Get(-1827103933), ps_BankName),
				new SqlParameter(StringTable.Get(-1827103919), ps_ContractNumber),
				new SqlParameter(StringTable.Get(-1827103904), ps_ContractDate),
				new SqlParameter(StringTable.Get(-1827103875), ps_DeliveryBy),
				new SqlParameter(StringTable.Get(-1827103988), ps_PortOfLoading),
				new SqlParameter(StringTable.Get(-1827103974), ps_FinalDestination),
				new SqlParameter(StringTable.Get(-1827103960), ps_BillOfLadingNumber),
				new SqlParameter(StringTable.Get(-1827103944), ps_ContainerNumber),
				new SqlParameter(StringTable.Get(-1827103798), ps_TransportCompany),
				new SqlParameter(StringTable.Get(-1827103770), ps_DeliveryContent),
				new SqlParameter(StringTable.Get(-1827103757), ps_DiscountContent),
				new SqlParameter(StringTable.Get(-1827131970), ps_InvoiceNotice),
				new SqlParameter(StringTable.Get(-1827103834), ps_OriginalKey),
				new SqlParameter(StringTable.Get(-1827104221), pd_AdditionalReferenceDate),
				new SqlParameter(StringTable.Get(-1827104061), ps_AdditionalReferenceDesc),
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827104099);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
		}

		/// <summary>
		/// Returns the print-check procedure's integer output for one master key unchanged, whereas
		/// CheckInvoiceIssued reduces its own output to a bool.
		/// </summary>
		public int CheckInvoicePrinted(object ps_MasterKey)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827104083), null)
			};
			array[1].Direction = ParameterDirection.Output;
			array[1].SqlDbType = SqlDbType.Int;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			int result;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827104441);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				result = (int)array[1].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827128056), inner);
			}
			return result;
		}

		public bool CheckInvoiceIssued(object ps_MasterKey)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827104423), null)
			};
			array[1].Direction = ParameterDirection.Output;
			array[1].SqlDbType = SqlDbType.Int;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			bool result;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827104408);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				// Any nonzero value, such as 2 or -1, yields true; only 0 yields false, and NULL
				// throws at the cast.
				result = ((int)array[1].Value != 0);
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827128056), inner);
			}
			return result;
		}

		/// <summary>
		/// Runs the print-record procedure for ps_Transaction and ps_MasterKey; nothing is
		/// returned, so success means only that no exception was thrown.
		/// </summary>
		public void SaveInvoicePrinted(object ps_Transaction, object ps_MasterKey)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827137186), ps_Transaction),
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827104501);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827128056), inner);
			}
		}

		/// <summary>
		/// Convenience overload that seeds the posted value with -1 and discards what the procedure
		/// returns for it, keeping only the status.
		/// </summary>
		public int GetInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_MasterKey)
		{
			int num = -1;
			return this.GetInvoiceStatus(ps_Subsidiary, ps_UserName, ps_MasterKey, ref num);
		}

		/// <summary>
		/// Returns the status output and fills pi_Posted from a second output. Both are Int and
		/// unboxed, so a NULL in either throws. pi_Posted is assigned before the status cast, so a
		/// NULL status leaves pi_Posted already updated, while a NULL posted value leaves both
		/// unchanged.
		/// </summary>
		public int GetInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_MasterKey, ref int pi_Posted)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName),
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827131652), pi_Posted),
				new SqlParameter(StringTable.Get(-1827131459), null)
			};
			// Index 3 uses the name SaveInvoiceStatus binds pi_Posted to, and index 4 uses the
			// same status output name as InvoiceStatus.
			array[3].Direction = ParameterDirection.Output;
			array[3].SqlDbType = SqlDbType.Int;
			array[4].Direction = ParameterDirection.Output;
			array[4].SqlDbType = SqlDbType.Int;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			int result;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827104466);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				pi_Posted = (int)array[3].Value;
				result = (int)array[4].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827128056), inner);
			}
			return result;
		}

		/// <summary>
		/// Stores a posted value for one invoice together with an additional date and description;
		/// ps_Ma_Nvu is bound under the parameter name that GetInvoiceInfo and SaveInvoiceInfo use
		/// for ps_Transaction.
		/// </summary>
		public void SaveInvoiceStatus(object ps_Ma_Nvu, string ps_UserName, object ps_MasterKey, int pi_Posted, object additionalDate, object additionalDesc)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827137186), ps_Ma_Nvu),
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName),
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827131652), pi_Posted),
				new SqlParameter(StringTable.Get(-1827104317), additionalDate),
				new SqlParameter(StringTable.Get(-1827104292), additionalDesc)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827136864);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827128056), inner);
			}
		}

		/// <summary>
		/// Fills a table from one procedure with the subsidiaries value and user name, both passed
		/// as given without any parsing here.
		/// </summary>
		public DataTable GetInvoiceInfos(object subsidiaries, object userName)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827128604), subsidiaries),
				new SqlParameter(StringTable.Get(-1827127986), userName)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827104267);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Calls the same procedure as Xml_Save, passing so_Ct0 in place of an XML document and
		/// certified ID, and reports success only when the procedure's RETURN value is exactly 1.
		/// </summary>
		public bool LANDABEX_Save(string ma_Nvu, string userName, object invoiceOrder, int invoicePosted, string so_Ct0)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827137186), ma_Nvu),
				new SqlParameter(StringTable.Get(-1827127841), invoiceOrder),
				new SqlParameter(StringTable.Get(-1827133178), invoicePosted),
				new SqlParameter(StringTable.Get(-1827132698), so_Ct0),
				new SqlParameter(StringTable.Get(-1827127986), userName),
				new SqlParameter()
			};
			// The unnamed ReturnValue parameter receives the procedure's RETURN status. A
			// procedure that ends without RETURN gives 0, which makes this method return false
			// even though no error was raised.
			array[5].Direction = ParameterDirection.ReturnValue;
			array[5].SqlDbType = SqlDbType.Int;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			bool result;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827137269);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				result = ((int)array[5].Value == 1);
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827128056), inner);
			}
			return result;
		}

		/// <summary>
		/// Sends the XML node, or SQL NULL when xmlDocument is null, together with the certified ID
		/// to the shared save procedure, and, like LANDABEX_Save, treats only RETURN 1 as success.
		/// </summary>
		public bool Xml_Save(string ma_Nvu, string userName, object invoiceOrder, int invoicePosted, XmlNode xmlDocument, string certifiedId)
		{
			SqlParameter[] array = new SqlParameter[7];
			array[0] = new SqlParameter(StringTable.Get(-1827137186), ma_Nvu);
			array[1] = new SqlParameter(StringTable.Get(-1827127841), invoiceOrder);
			array[2] = new SqlParameter(StringTable.Get(-1827133178), invoicePosted);
			array[3] = new SqlParameter(StringTable.Get(-1827137169), SqlDbType.Xml);
			if (xmlDocument != null)
			{
				// OuterXml serialises the node to a string, the XmlTextReader parses that string
				// as an element fragment, and SqlXml wraps the reader as the parameter value.
				array[3].Value = new System.Data.SqlTypes.SqlXml(new XmlTextReader(xmlDocument.OuterXml, XmlNodeType.Element, null));
			}
			else
			{
				// DBNull.Value sends an explicit SQL NULL for the XML parameter when there is no
				// document.
				array[3].Value = DBNull.Value;
			}
			array[4] = new SqlParameter(StringTable.Get(-1827137153), certifiedId);
			array[5] = new SqlParameter(StringTable.Get(-1827127986), userName);
			array[6] = new SqlParameter();
			array[6].Direction = ParameterDirection.ReturnValue;
			array[6].SqlDbType = SqlDbType.Int;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			bool result;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827137269);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				result = ((int)array[6].Value == 1);
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827128056), inner);
			}
			return result;
		}

		/// <summary>
		/// Runs the cancel procedure for one invoice inside its own transaction, so its changes are
		/// committed only when it completes without error. Unlike the bulk SoCaiCL_Save, a failure
		/// is rolled back and then rethrown wrapped, so the method never returns false.
		/// </summary>
		public bool CancelRedInvoice(string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName),
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder),
				new SqlParameter(StringTable.Get(-1827131652), pi_Posted)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			SqlTransaction sqlTransaction = ezconnection.BeginTransaction();
			SqlCommand sqlCommand = new SqlCommand();
			bool result;
			try
			{
				sqlCommand.CommandText = StringTable.Get(-1827104372);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = sqlTransaction;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				sqlTransaction.Commit();
				NorvaVel.CloseConnection(ezconnection);
				result = true;
			}
			catch (Exception inner)
			{
				sqlTransaction.Rollback();
				NorvaVel.CloseConnection(ezconnection);
				throw new NotSupportedException(StringTable.Get(-1827128056), inner);
			}
			return result;
		}

		/// <summary>
		/// Returns the integer status output for ps_Ma_Nvu and the master key; a NULL status throws
		/// at the unboxing cast and comes back as NotSupportedException.
		/// </summary>
		public int CtVAT_Status_Get(object ps_Ma_Nvu, object ps_MasterKey)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827104348), ps_Ma_Nvu),
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey),
				new SqlParameter(StringTable.Get(-1827104330), null)
			};
			array[2].Direction = ParameterDirection.Output;
			array[2].SqlDbType = SqlDbType.Int;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			int result;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827104697);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
				result = (int)array[2].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Fills the rows a fixed procedure returns for one master key.
		/// </summary>
		public DataTable RefTable_Get(object ps_MasterKey)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827104688);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Runs a procedure whose name the caller supplies, with subsidiary, invoice code, date
		/// range, ps_So_Ct0 and pi_So_Ct1. The same six parameter names are bound whichever
		/// procedure is named, so that procedure must declare all six or SQL Server rejects the
		/// call.
		/// </summary>
		public void ResetInvoiceNumber(string ps_StoredProcedure, string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct0, object pi_So_Ct1)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827131490), ps_InvoiceCode),
				new SqlParameter(StringTable.Get(-1827128577), pd_Ngay_Ct1),
				new SqlParameter(StringTable.Get(-1827128690), pd_Ngay_Ct2),
				new SqlParameter(StringTable.Get(-1827132698), ps_So_Ct0),
				new SqlParameter(StringTable.Get(-1827131904), pi_So_Ct1)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = ps_StoredProcedure;
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				NorvaVel.CloseConnection(ezconnection);
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
		}

		/// <summary>
		/// Lists the document rows for one master key from a fixed procedure.
		/// </summary>
		public DataTable CTDocuments_Get(object stt)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127841), stt)
			};
			SqlConnection ezconnection = NorvaVel.EZConnection;
			DataTable result;
			try
			{
				DataTable dataTable = new DataTable();
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827104659);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlDataAdapter.SelectCommand = sqlCommand;
				sqlDataAdapter.Fill(dataTable);
				NorvaVel.CloseConnection(ezconnection);
				result = dataTable;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Sends one document row to the save procedure inside the caller's transaction and returns
		/// its Int output. The first parameter is true for Added rows and false otherwise; the
		/// batch caller passes only Added or Modified rows and treats any result other than 1 as
		/// failure.
		/// </summary>
		private int CTDocuments_Save(SqlConnection connection, SqlTransaction transaction, object stt, DataRow rowDocuments)
		{
			// The row's columns are read while the array is built, before the try, so a missing
			// column throws ArgumentException unwrapped; the batch caller's catch still rolls back
			// on it.
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127515), rowDocuments.RowState == DataRowState.Added),
				new SqlParameter(StringTable.Get(-1827127841), stt),
				new SqlParameter(StringTable.Get(-1827127499), rowDocuments[StringTable.Get(-1827127496)]),
				new SqlParameter(StringTable.Get(-1827104761), rowDocuments[StringTable.Get(-1827104751)]),
				new SqlParameter(StringTable.Get(-1827127986), rowDocuments[StringTable.Get(-1827132413)]),
				new SqlParameter(StringTable.Get(-1827127971), SqlDbType.BigInt)
			};
			// The last parameter was created as BigInt through the (string, SqlDbType)
			// constructor; these two lines turn it into an Int output so the (int) unboxing after
			// the call matches.
			array[5].Direction = ParameterDirection.Output;
			array[5].SqlDbType = SqlDbType.Int;
			SqlCommand sqlCommand = new SqlCommand();
			int result;
			try
			{
				sqlCommand.CommandText = StringTable.Get(-1827104723);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = transaction;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				// A NULL output throws at the cast, and the batch caller's catch then rolls back
				// the whole batch.
				result = (int)array[5].Value;
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827127442), inner);
			}
			return result;
		}

		/// <summary>
		/// Runs the document delete procedure by key on EZConnection without a transaction,
		/// returning true only when the procedure's RETURN value is 1; a procedure that ends
		/// without RETURN yields 0 and therefore false.
		/// </summary>
		public bool CTDocuments_Delete(object keyCode)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127499), keyCode),
				new SqlParameter()
			};
			array[1].Direction = ParameterDirection.ReturnValue;
			array[1].SqlDbType = SqlDbType.Int;
			SqlConnection ezconnection = NorvaVel.EZConnection;
			bool result;
			try
			{
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.CommandText = StringTable.Get(-1827104570);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = ezconnection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				result = ((int)array[1].Value == 1);
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827128056), inner);
			}
			return result;
		}

		/// <summary>
		/// Transactional twin of the single-argument overload: same procedure and RETURN-value
		/// test, but the command joins the caller's transaction and the connection is left for the
		/// caller to close.
		/// </summary>
		public bool CTDocuments_Delete(SqlConnection connection, SqlTransaction transaction, object keyCode)
		{
			SqlParameter[] array = new SqlParameter[]
			{
				new SqlParameter(StringTable.Get(-1827127499), keyCode),
				new SqlParameter()
			};
			array[1].Direction = ParameterDirection.ReturnValue;
			array[1].SqlDbType = SqlDbType.Int;
			SqlCommand sqlCommand = new SqlCommand();
			bool result;
			try
			{
				sqlCommand.CommandText = StringTable.Get(-1827104570);
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.Connection = connection;
				sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
				sqlCommand.Transaction = transaction;
				sqlCommand.Parameters.AddRange(array);
				sqlCommand.ExecuteNonQuery();
				result = ((int)array[1].Value == 1);
			}
			catch (Exception inner)
			{
				throw new NotSupportedException(StringTable.Get(-1827128056), inner);
			}
			return result;
		}

		/// <summary>
		/// Brings a document table into the database in one transaction. Added or Modified rows
		/// with a non-empty tested value are saved and then passed to NorvaVel.SetFileToDB. Deleted
		/// rows are deleted by their original key, and other rows whose tested value is empty are
		/// deleted by their current key. A failed save or a false from SetFileToDB stops the loop
		/// and rolls everything back.
		/// </summary>
		public bool CTDocuments_Save(object masterKey, DataTable detailDataTable)
		{
			SqlConnection ezconnection = NorvaVel.EZConnection;
			SqlTransaction sqlTransaction = ezconnection.BeginTransaction();
			bool result = true;
			// saved becomes the return value after commit, so it is true only when at least one
			// row went through the save path. Example: a table holding only Deleted rows commits
			// the deletes and still returns false.
			bool saved = false;
			try
			{
			foreach (object obj in detailDataTable.Rows)
			{
				DataRow dataRow = (DataRow)obj;
				dataRow.EndEdit();
				// RowState is tested before the column read because a Deleted row's current values
				// cannot be read. DBNull.ToString() gives an empty string, so a NULL in the tested
				// column counts as empty and sends the row to the final delete branch.
				if (dataRow.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(dataRow[StringTable.Get(-1827104547)].ToString()))
				{
					// Unchanged rows with a non-empty value pass the outer test but fail this one,
					// so they are left untouched and cost no round trip.
					if (dataRow.RowState == DataRowState.Added || dataRow.RowState == DataRowState.Modified)
					{
						// The private save's output must be exactly 1; 0 or any other value sets
						// result to false, and break skips the remaining rows.
						if (this.CTDocuments_Save(ezconnection, sqlTransaction, masterKey, dataRow) != 1)
						{
							result = false;
							break;
						}
						// SetFileToDB receives the same connection and transaction together with
						// the row's key and the string form of another column, so its work is
						// undone along with the row save when a later row fails.
						if (!NorvaVel.SetFileToDB(ezconnection, sqlTransaction, StringTable.Get(-1827104535), StringTable.Get(-1827127496), dataRow[StringTable.Get(-1827127496)], StringTable.Get(-1827104547), StringTable.Get(-1827104633), dataRow[StringTable.Get(-1827104751)].ToString()))
						{
							result = false;
							break;
						}
						saved = true;
					}
				}
				else if (dataRow.RowState == DataRowState.Deleted)
				{
					// A Deleted row exposes only its Original version; reading the current value
					// would throw DeletedRowInaccessibleException.
					this.CTDocuments_Delete(ezconnection, sqlTransaction, dataRow[StringTable.Get(-1827127496), DataRowVersion.Original]);
				}
				else
				{
					// A live row whose tested column is empty or NULL is deleted by its current
					// key whatever its RowState, Unchanged rows included.
					this.CTDocuments_Delete(ezconnection, sqlTransaction, dataRow[StringTable.Get(-1827127496)]);
				}
			}
			}
			catch
			{
				// An exception from any call in the loop rolls back all work so far and is
				// rethrown unchanged.
				sqlTransaction.Rollback();
				NorvaVel.CloseConnection(ezconnection);
				throw;
			}
			// Delete calls do not set result, so their outcome never causes a rollback. Their
			// exceptions roll back the transaction and propagate without Commit.
			if (!result)
			{
				// Reached after a save or SetFileToDB failure; the rows processed before the
				// failing one are undone as well.
				sqlTransaction.Rollback();
				NorvaVel.CloseConnection(ezconnection);
				return false;
			}
			sqlTransaction.Commit();
			NorvaVel.CloseConnection(ezconnection);
			return saved;
		}
	}
}
