/*
 * Wraps stored procedure calls for a master record and its detail rows: a number lookup through an
 * in-out parameter, existence and status checks, filtered list queries, single-record and detail
 * loads, saving, deleting, locking, posting, the two Move calls and a reference lookup. Every
 * procedure, parameter and column name comes from StringTable.Get, and every command uses
 * CommandType.StoredProcedure, so SqlClient binds the parameters by name. Stand-alone methods take
 * a connection from NorvaVel.EZConnection and pass it to NorvaVel.CloseConnection after a
 * successful call. Helpers that take po_Connection and po_Transaction leave both to their caller.
 * Save is the path that chains them: it screens the detail rows, then writes each changed detail,
 * the master, a history entry and the Post_OverFlow check in one transaction. Failures inside the
 * try blocks come back as NotSupportedException with the original as InnerException; Save instead
 * turns any failure into false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Holds no fields, so instances are interchangeable and calls do not affect each other; each
    /// method builds its own parameters and command for a single procedure call.
    /// </summary>
    public class CTMHDataAccess
    {
        public CTMHDataAccess()
        {
        }

        /// <summary>
        /// Runs one procedure with the four values and returns whatever the procedure leaves in the
        /// fourth parameter, which goes in as ps_So_Ct and may come back changed. The result is an
        /// object and is DBNull.Value if the procedure sets the parameter to NULL.
        /// </summary>
        public object Cong_So_Ct(string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
        {
            SqlParameter[] parameters = {
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827131490), ps_InvoiceCode),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827127831), ps_So_Ct)};

            // InputOutput makes one parameter both send ps_So_Ct and receive the procedure's
            // value. The explicit Size of 20 sets how much text can come back; without it,
            // SqlClient would size the parameter from the input string, and a longer result would
            // be cut short.
            parameters[3].Direction = ParameterDirection.InputOutput;
            parameters[3].SqlDbType = SqlDbType.NVarChar;
            parameters[3].Size = 20;

            SqlConnection cnn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138290);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                // SqlClient fills output parameters as soon as ExecuteNonQuery returns, so
                // parameters[3] can still be read after CloseConnection below.
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(cnn);
                return (parameters[3].Value);
            }
            catch (System.Exception ex)
            {
                // Any failure in the try block is rethrown as NotSupportedException with the SQL
                // error kept as InnerException, so callers must unwrap it to see the cause.
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

        /// <summary>
        /// Sends the subsidiary, the pb_CheckNewRow flag, the record key, code, date and number to
        /// one procedure, and returns the bit that procedure writes into the seventh parameter.
        /// </summary>
        public bool NumberExisted(string ps_Subsidiary, bool pb_CheckNewRow, string ps_InvoiceOrder, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
        {
            SqlParameter[] parameters = {
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827127515), pb_CheckNewRow),
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder),
				new SqlParameter(StringTable.Get(-1827131490), ps_InvoiceCode),
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct),
				new SqlParameter(StringTable.Get(-1827127831), ps_So_Ct),
				new SqlParameter(StringTable.Get(-1827131459), null)
			};
            // A Bit output arrives as a boxed bool. If the procedure leaves it NULL, the value is
            // DBNull.Value and the cast on return fails inside the try, so the caller gets
            // NotSupportedException rather than false.
            parameters[6].Direction = ParameterDirection.Output;
            parameters[6].SqlDbType = SqlDbType.Bit;

            SqlConnection cnn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138277);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(cnn);
                return ((bool)parameters[6].Value);
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

        /// <summary>
        /// Fills one table from a procedure using a date range, a number range and the code
        /// filters. Fill builds the columns from the result's schema, so an empty result still
        /// yields a table with columns and zero rows.
        /// </summary>
        public DataTable GetCtMHPBCPTable(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, 
			object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Ct, object ps_Ma_Bp, 
			object ps_Ma_Hd, object ps_Ma_Dt, object ps_Ma_Nx, object ps_Ma_Kho, object ps_Ma_Nh_Vt)
        {
            // The array order differs from the argument order, with ps_Ma_Dt ahead of ps_Ma_Bp.
            // This does not matter, because stored procedure parameters are matched by name, not
            // by position.
            SqlParameter[] parameters = {
				new SqlParameter(StringTable.Get(-1827129072), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827131796), pd_Ngay_Ct1),
				new SqlParameter(StringTable.Get(-1827131778), pd_Ngay_Ct2),
				new SqlParameter(StringTable.Get(-1827131904), ps_So_Ct1),
				new SqlParameter(StringTable.Get(-1827131887), ps_So_Ct2),
				new SqlParameter(StringTable.Get(-1827131490), ps_Ma_Ct),
				new SqlParameter(StringTable.Get(-1827127877), ps_Ma_Dt),
				new SqlParameter(StringTable.Get(-1827127921), ps_Ma_Bp),
				new SqlParameter(StringTable.Get(-1827133086), ps_Ma_Hd),
				new SqlParameter(StringTable.Get(-1827133068), ps_Ma_Nx),
				new SqlParameter(StringTable.Get(-1827127547), ps_Ma_Kho),
				new SqlParameter(StringTable.Get(-1827138263), ps_Ma_Nh_Vt)
			};
            // When a connection is already open, Fill leaves it open, so the explicit
            // CloseConnection after Fill is what ends this call's use of it.
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138248);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (System.Exception ex)
            {
                // Fetch methods use a different message id from the check, delete and post
                // methods, but every catch keeps the original exception as InnerException.
                throw new NotSupportedException(StringTable.Get(-1827127442), ex);
            }
        }

        /// <summary>
        /// Takes the same twelve filters as the overload above, bound under the same names, plus
        /// ps_Stt_List as a thirteenth parameter. It calls a different procedure from that
        /// overload.
        /// </summary>
        public DataTable GetCtMHPBCPTable(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, 
			object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Ct, object ps_Ma_Bp, 
			object ps_Ma_Hd, object ps_Ma_Dt, object ps_Ma_Nx, object ps_Ma_Kho, object ps_Ma_Nh_Vt, 
			object ps_Stt_List)
        {
            SqlParameter[] parameters = {
				new SqlParameter(StringTable.Get(-1827129072), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827131796), pd_Ngay_Ct1),
				new SqlParameter(StringTable.Get(-1827131778), pd_Ngay_Ct2),
				new SqlParameter(StringTable.Get(-1827131904), ps_So_Ct1),
				new SqlParameter(StringTable.Get(-1827131887), ps_So_Ct2),
				new SqlParameter(StringTable.Get(-1827131490), ps_Ma_Ct),
				new SqlParameter(StringTable.Get(-1827127877), ps_Ma_Dt),
				new SqlParameter(StringTable.Get(-1827127921), ps_Ma_Bp),
				new SqlParameter(StringTable.Get(-1827133086), ps_Ma_Hd),
				new SqlParameter(StringTable.Get(-1827133068), ps_Ma_Nx),
				new SqlParameter(StringTable.Get(-1827127547), ps_Ma_Kho),
				new SqlParameter(StringTable.Get(-1827138263), ps_Ma_Nh_Vt),
				new SqlParameter(StringTable.Get(-1827138093), ps_Stt_List)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138078);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827127442), ex);
            }
        }

        /// <summary>
        /// Passes 29 filter values to the list procedure and returns its rows as one table. Object
        /// arguments should carry DBNull.Value to send SQL NULL: SqlClient treats a plain C# null
        /// as no value at all, so the procedure's default applies, or the call fails if the
        /// parameter has no default.
        /// </summary>
        public DataTable GetMasterTable(string ps_Subsidiary, int pi_DaysFilter, object pd_Ngay_Ct1, 
			object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Ct, object ps_Ma_Tte, 
			object ps_Tk, object ps_Tk_Du, object ps_Ma_Dt, object pi_Tien1, object pi_Tien2, object ps_Ma_Km,
			object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Sp, object ps_Ma_Nx, object ps_Ma_Kho, 
			object ps_Ma_Vt, object ps_Dien_Giai, object ps_Ma_Loai1, object ps_Ma_Loai2, object ps_Ma_Loai3, 
			int ii_FilterByUser, string ps_UserName, object ps_Notes, int pi_Posted, int pi_Locked)
        {
            // The int arguments pi_DaysFilter, ii_FilterByUser, pi_Posted and pi_Locked are boxed
            // here, so SqlClient infers SqlDbType.Int for them. The object arguments take their
            // SQL type from whatever value the caller boxed.
            SqlParameter[] parameters = {
				new SqlParameter(StringTable.Get(-1827129072), ps_Subsidiary),
				new SqlParameter(StringTable.Get(-1827131811), pi_DaysFilter),
				new SqlParameter(StringTable.Get(-1827131796), pd_Ngay_Ct1),
				new SqlParameter(StringTable.Get(-1827131778), pd_Ngay_Ct2),
				new SqlParameter(StringTable.Get(-1827131904), ps_So_Ct1),
				new SqlParameter(StringTable.Get(-1827131887), ps_So_Ct2),
				new SqlParameter(StringTable.Get(-1827131490), ps_Ma_Ct),
				new SqlParameter(StringTable.Get(-1827128265), ps_Ma_Tte),
				new SqlParameter(StringTable.Get(-1827128006), ps_Tk),
				new SqlParameter(StringTable.Get(-1827128888), ps_Tk_Du),
				new SqlParameter(StringTable.Get(-1827127877), ps_Ma_Dt),
				new SqlParameter(StringTable.Get(-1827132586), pi_Tien1),
				new SqlParameter(StringTable.Get(-1827132754), pi_Tien2),
				new SqlParameter(StringTable.Get(-1827132752), ps_Ma_Km),
				new SqlParameter(StringTable.Get(-1827127921), ps_Ma_Bp),
				new SqlParameter(StringTable.Get(-1827133086), ps_Ma_Hd),
				new SqlParameter(StringTable.Get(-1827128239), ps_Ma_Sp),
				new SqlParameter(StringTable.Get(-1827133068), ps_Ma_Nx),
				new SqlParameter(StringTable.Get(-1827127547), ps_Ma_Kho),
				new SqlParameter(StringTable.Get(-1827127304), ps_Ma_Vt),
				new SqlParameter(StringTable.Get(-1827128201), ps_Dien_Giai),
				new SqlParameter(StringTable.Get(-1827131870), ps_Ma_Loai1),
				new SqlParameter(StringTable.Get(-1827131855), ps_Ma_Loai2),
				new SqlParameter(StringTable.Get(-1827131712), ps_Ma_Loai3),
				new SqlParameter(StringTable.Get(-1827131681), ii_FilterByUser),
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName),
				new SqlParameter(StringTable.Get(-1827131670), ps_Notes),
				new SqlParameter(StringTable.Get(-1827131652), pi_Posted),
				new SqlParameter(StringTable.Get(-1827131763), pi_Locked)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138051);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827127442), ex);
            }
        }

        /// <summary>
        /// Loads the master record for ps_InvoiceOrder and always returns a DataRow: the first row
        /// of the result, or a blank row when nothing matched.
        /// </summary>
        public DataRow GetMasterDataRow(string ps_InvoiceOrder)
        {
            SqlParameter[] parameters = {new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder)};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138162);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                // When nothing matched, a row of DBNull values is added using the schema that Fill
                // created, so callers can bind to it without a null check. AcceptChanges then
                // marks that row Unchanged instead of Added. Example: an unknown key gives
                // Rows.Count 0, one blank row is added, and Rows[0] returns it.
                if (dt.Rows.Count == 0)
                {
                    dt.Rows.Add(dt.NewRow());
                    dt.AcceptChanges();
                }
                // If the procedure returns several rows, only the first is handed back. The row's
                // Table property still reaches dt, so a caller can accept changes on the whole
                // table through it.
                return dt.Rows[0];
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827127442), ex);
            }
        }

        /// <summary>
        /// Writes the master row through one procedure on the caller's connection and transaction.
        /// It sends the new-row flag, the subsidiary and 49 row columns, copies two values back
        /// into the row, and returns the integer output; Save treats only 1 as success. The
        /// connection is neither opened nor closed here.
        /// </summary>
        public int SaveMasterDataRow(System.Data.SqlClient.SqlConnection po_Connection, 
			System.Data.SqlClient.SqlTransaction po_Transaction, bool pb_NewChecked, string ps_Subsidiary, 
			DataRow row)
        {
            // Each row[...] read throws if the row's table lacks that column or the row is
            // Deleted. Values are taken from the row's current version.
            System.Data.SqlClient.SqlParameter[] parameters = { 
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827127515), pb_NewChecked),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827127841), row[StringTable.Get(-1827127837)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827131490), row[StringTable.Get(-1827131716)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827132096), row[StringTable.Get(-1827132080)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827127636), row[StringTable.Get(-1827127620)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827127831), row[StringTable.Get(-1827127813)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827127921), row[StringTable.Get(-1827127919)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827127899), row[StringTable.Get(-1827127881)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827127877), row[StringTable.Get(-1827128243)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827132062), row[StringTable.Get(-1827132045)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827129703), row[StringTable.Get(-1827129687)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827128201), row[StringTable.Get(-1827128315)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827128299), row[StringTable.Get(-1827128283)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827128265), row[StringTable.Get(-1827128264)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827128117), row[StringTable.Get(-1827128100)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827128081), row[StringTable.Get(-1827128067)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827132752), row[StringTable.Get(-1827133043)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133039), row[StringTable.Get(-1827133024)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133357), row[StringTable.Get(-1827133340)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133321), row[StringTable.Get(-1827133435)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133068), row[StringTable.Get(-1827133419)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133415), row[StringTable.Get(-1827133400)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827128444), row[StringTable.Get(-1827128427)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133383), row[StringTable.Get(-1827133225)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133209), row[StringTable.Get(-1827133208)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827132154), row[StringTable.Get(-1827132139)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827132122), row[StringTable.Get(-1827132120)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133251), row[StringTable.Get(-1827133621)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133605), row[StringTable.Get(-1827133588)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133569), row[StringTable.Get(-1827133683)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133667), row[StringTable.Get(-1827133650)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133647), row[StringTable.Get(-1827133489)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133473), row[StringTable.Get(-1827133472)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133547), row[StringTable.Get(-1827133533)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133517), row[StringTable.Get(-1827133884)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133943), row[StringTable.Get(-1827133913)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133897), row[StringTable.Get(-1827133896)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133749), row[StringTable.Get(-1827133736)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133705), row[StringTable.Get(-1827133819)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827132681), row[StringTable.Get(-1827133803)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827133786), row[StringTable.Get(-1827133771)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827132698), row[StringTable.Get(-1827134138)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827131870), row[StringTable.Get(-1827132336)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827131855), row[StringTable.Get(-1827132319)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827131712), row[StringTable.Get(-1827132302)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827134135), row[StringTable.Get(-1827134120)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827138149), row[StringTable.Get(-1827138134)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827127986), row[StringTable.Get(-1827132413)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827131652), row[StringTable.Get(-1827132396)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827131763), row[StringTable.Get(-1827132377)]),
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827127971), SqlDbType.BigInt)
			};

            // Indexes 49 and 50 use the same parameter names that GetMasterTable uses for
            // pi_Posted and pi_Locked. As InputOutput they send the row's current values and
            // receive the procedure's. Setting SqlDbType here replaces the type SqlClient inferred
            // from the row value.
            parameters[49].Direction = ParameterDirection.InputOutput;
            parameters[49].SqlDbType = SqlDbType.Int;
            parameters[50].Direction = ParameterDirection.InputOutput;
            parameters[50].SqlDbType = SqlDbType.Bit;
            // Index 51 was built with the SqlParameter(string, SqlDbType) constructor, so it
            // carries no value. Here it becomes an Int output that holds the procedure's result.
            parameters[51].Direction = ParameterDirection.Output;
            parameters[51].SqlDbType = SqlDbType.Int;

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138117);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // The command must be enlisted in po_Transaction: SqlClient refuses to run a
                // command on a connection with a pending local transaction unless the command
                // belongs to that transaction.
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();

                // The returned values are written into the row before the caller commits. Save
                // then reads the first of them back from the master row to choose its follow-up
                // steps.
                row[StringTable.Get(-1827132396)] = parameters[49].Value;
                row[StringTable.Get(-1827132377)] = parameters[50].Value;
                // Unboxing to int needs a non-NULL output; a NULL result fails inside the try and
                // surfaces as NotSupportedException.
                return (int)parameters[51].Value;
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827127442), ex);
            }
        }

        /// <summary>
        /// Removes the record identified by po_KeyCode through one procedure, also passing
        /// ps_UserName. It reports success only when the procedure's RETURN value is exactly 1, so
        /// a return of 0 or 2 gives false.
        /// </summary>
        public bool Delete(string ps_UserName, object po_KeyCode)
        {
            SqlParameter[] parameters = { 
				new SqlParameter(StringTable.Get(-1827127841), po_KeyCode), 
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName), 
				new SqlParameter() };
            // ReturnValue direction makes this parameter receive the procedure's RETURN status
            // rather than send a value. Its array position matters only because it is read back by
            // index.
            parameters[2].Direction = ParameterDirection.ReturnValue;
            parameters[2].SqlDbType = SqlDbType.Int;
            SqlConnection cnn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138485);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(cnn);
                return ((int)parameters[2].Value == 1);
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

        /// <summary>
        /// Fills a DataSet rather than a table, so every result set the procedure returns becomes
        /// its own table, named Table, Table1 and so on in order.
        /// </summary>
        public DataSet GetDetailDataSet(string ps_InvoiceOrder)
        {
            SqlParameter[] parameters = {new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder)};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138471);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                da.SelectCommand = cmd;
                da.Fill(ds);
                NorvaVel.CloseConnection(cnn);
                return ds;
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827127442), ex);
            }
        }

        /// <summary>
        /// Writes one detail row on the caller's connection and transaction. It sends the new-row
        /// flag, the row's key, po_MasterKey as the link to the master, 48 more row columns and
        /// ps_UserName, then returns the integer in the last parameter; Save counts only 1 as
        /// success.
        /// </summary>
        public int SaveDetailDataRow(System.Data.SqlClient.SqlConnection po_Connection, 
			System.Data.SqlClient.SqlTransaction po_Transaction, string ps_UserName, bool pb_NewChecked, 
			object po_MasterKey, DataRow row)
        {
            // The second value comes from the same column Save passes to DeleteDetailDataRow, so
            // saves and deletes address a detail row by the same key.
            SqlParameter[] parameters = { 
				new SqlParameter(StringTable.Get(-1827127515), pb_NewChecked),
				new SqlParameter(StringTable.Get(-1827127499), row[StringTable.Get(-1827127496)]),
				new SqlParameter(StringTable.Get(-1827127841), po_MasterKey),
				new SqlParameter(StringTable.Get(-1827132200), row[StringTable.Get(-1827132183)]),
				new SqlParameter(StringTable.Get(-1827127304), row[StringTable.Get(-1827127414)]),
				new SqlParameter(StringTable.Get(-1827134169), row[StringTable.Get(-1827134168)]),
				new SqlParameter(StringTable.Get(-1827127921), row[StringTable.Get(-1827127919)]),
				new SqlParameter(StringTable.Get(-1827127899), row[StringTable.Get(-1827127881)]),
				new SqlParameter(StringTable.Get(-1827132752), row[StringTable.Get(-1827133043)]),
				new SqlParameter(StringTable.Get(-1827128239), row[StringTable.Get(-1827128221)]),
				new SqlParameter(StringTable.Get(-1827127547), row[StringTable.Get(-1827127329)]),
				new SqlParameter(StringTable.Get(-1827127394), row[StringTable.Get(-1827127390)]),
				new SqlParameter(StringTable.Get(-1827127384), row[StringTable.Get(-1827127367)]),
				new SqlParameter(StringTable.Get(-1827134149), row[StringTable.Get(-1827134006)]),
				new SqlParameter(StringTable.Get(-1827127732), row[StringTable.Get(-1827127718)]),
				new SqlParameter(StringTable.Get(-1827132164), row[StringTable.Get(-1827132276)]),
				new SqlParameter(StringTable.Get(-1827132258), row[StringTable.Get(-1827132255)]),
				new SqlParameter(StringTable.Get(-1827133989), row[StringTable.Get(-1827133974)]),
				new SqlParameter(StringTable.Get(-1827133957), row[StringTable.Get(-1827134067)]),
				new SqlParameter(StringTable.Get(-1827127702), row[StringTable.Get(-1827127687)]),
				new SqlParameter(StringTable.Get(-1827128850), row[StringTable.Get(-1827128833)]),
				new SqlParameter(StringTable.Get(-1827128958), row[StringTable.Get(-1827128938)]),
				new SqlParameter(StringTable.Get(-1827128932), row[StringTable.Get(-1827128916)]),
				new SqlParameter(StringTable.Get(-1827128898), row[StringTable.Get(-1827129279)]),
				new SqlParameter(StringTable.Get(-1827133321), row[StringTable.Get(-1827133435)]),
				new SqlParameter(StringTable.Get(-1827134435), row[StringTable.Get(-1827134420)]),
				new SqlParameter(StringTable.Get(-1827134403), row[StringTable.Get(-1827134257)]),
				new SqlParameter(StringTable.Get(-1827134219), row[StringTable.Get(-1827134332)]),
				new SqlParameter(StringTable.Get(-1827134315), row[StringTable.Get(-1827134297)]),
				new SqlParameter(StringTable.Get(-1827134293), row[StringTable.Get(-1827134279)]),
				new SqlParameter(StringTable.Get(-1827134647), row[StringTable.Get(-1827134632)]),
				new SqlParameter(StringTable.Get(-1827134615), row[StringTable.Get(-1827134597)]),
				new SqlParameter(StringTable.Get(-1827138455), row[StringTable.Get(-1827138440)]),
				new SqlParameter(StringTable.Get(-1827134677), row[StringTable.Get(-1827134662)]),
				new SqlParameter(StringTable.Get(-1827134517), row[StringTable.Get(-1827134499)]),
				new SqlParameter(StringTable.Get(-1827134553), row[StringTable.Get(-1827134538)]),
				new SqlParameter(StringTable.Get(-1827134905), row[StringTable.Get(-1827134903)]),
				new SqlParameter(StringTable.Get(-1827134883), row[StringTable.Get(-1827134865)]),
				new SqlParameter(StringTable.Get(-1827134861), row[StringTable.Get(-1827134971)]),
				new SqlParameter(StringTable.Get(-1827134783), row[StringTable.Get(-1827134766)]),
				new SqlParameter(StringTable.Get(-1827134747), row[StringTable.Get(-1827134730)]),
				new SqlParameter(StringTable.Get(-1827134727), row[StringTable.Get(-1827134838)]),
				new SqlParameter(StringTable.Get(-1827134819), row[StringTable.Get(-1827134802)]),
				new SqlParameter(StringTable.Get(-1827134799), row[StringTable.Get(-1827135166)]),
				new SqlParameter(StringTable.Get(-1827135147), row[StringTable.Get(-1827135130)]),
				new SqlParameter(StringTable.Get(-1827127798), row[StringTable.Get(-1827127782)]),
				new SqlParameter(StringTable.Get(-1827127764), row[StringTable.Get(-1827127749)]),
				new SqlParameter(StringTable.Get(-1827127604), row[StringTable.Get(-1827127588)]),
				new SqlParameter(StringTable.Get(-1827127570), row[StringTable.Get(-1827127555)]),
				new SqlParameter(StringTable.Get(-1827127666), row[StringTable.Get(-1827127652)]),
				new SqlParameter(StringTable.Get(-1827134981), row[StringTable.Get(-1827135092)]),
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName),
				new SqlParameter(StringTable.Get(-1827127971), SqlDbType.BigInt)
			};

            // Only the last parameter is an output. Unlike SaveMasterDataRow, nothing is written
            // back into the detail row.
            parameters[52].Direction = ParameterDirection.Output;
            parameters[52].SqlDbType = SqlDbType.Int;

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138551);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
                return (int)parameters[52].Value;
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827127442), ex);
            }
        }

        /// <summary>
        /// Deletes one detail row by key inside the caller's transaction and returns true only when
        /// the RETURN value is 1. Save does not check this result, so a delete that returns
        /// anything else does not stop the save.
        /// </summary>
        public bool DeleteDetailDataRow(System.Data.SqlClient.SqlConnection po_Connection, 
			System.Data.SqlClient.SqlTransaction po_Transaction, object po_KeyCode)
        {
            SqlParameter[] parameters = { 
				new SqlParameter(StringTable.Get(-1827127499), po_KeyCode), 
				new SqlParameter() };
            parameters[1].Direction = ParameterDirection.ReturnValue;
            parameters[1].SqlDbType = SqlDbType.Int;
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138536);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
                return ((int)parameters[1].Value == 1);
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

        /// <summary>
        /// Runs a history procedure for po_MasterKey inside the caller's transaction, sending a
        /// fixed 1 as its first parameter. It returns nothing and signals failure only by throwing.
        /// Save calls it only for an existing record when pb_InvoiceHistory is set.
        /// </summary>
        private void Post_dHistory(System.Data.SqlClient.SqlConnection po_Connection, 
			System.Data.SqlClient.SqlTransaction po_Transaction, string ps_UserName, object po_MasterKey)
        {
            SqlParameter[] parameters = { new SqlParameter(StringTable.Get(-1827132630), 1), new SqlParameter(StringTable.Get(-1827127986), ps_UserName), new SqlParameter(StringTable.Get(-1827127841), po_MasterKey)};
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                cmd.CommandText = StringTable.Get(-1827138507);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

        /// <summary>
        /// Sends the new-row flag, the master key and a fixed 1 to one procedure inside the
        /// caller's transaction. Failure shows up only as a thrown NotSupportedException.
        /// </summary>
        private void Post_DetailHistory(System.Data.SqlClient.SqlConnection po_Connection, 
			System.Data.SqlClient.SqlTransaction po_Transaction, bool pb_NewChecked, 
			object po_MasterKey, object po_DetailKey)
        {
            SqlParameter[] parameters = { 
				new SqlParameter(StringTable.Get(-1827127515), pb_NewChecked), 
				new SqlParameter(StringTable.Get(-1827127841), po_MasterKey), 
				new SqlParameter(StringTable.Get(-1827135401), 1)};

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138367);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

        /// <summary>
        /// Saves a master row and its detail table as a unit, returning true only after a commit.
        /// It returns false in four cases: no detail row carries an amount (the record is deleted
        /// instead), a detail or master save does not return 1, Post_OverFlow rejects the save, or
        /// anything throws in the transaction. pb_CheckOverFlow is only ever set to false here, so
        /// callers must set it true beforehand to tell the rejection apart from other failures.
        /// </summary>
        public bool Save(bool pb_InvoiceHistory, bool pb_NewChecked, string ps_Subsidiary, 
			string ps_UserName, DataRow po_MasterDataRow, DataTable po_DetailTable, 
			ref bool pb_CheckOverFlow)
        {
            // The first pass looks for at least one row worth saving. Such a row is not Deleted,
            // has a non-empty value in the column SaveDetailDataRow binds fifth, and has a
            // non-zero value in at least one of three decimal columns. Example: rows with amounts
            // (0,0,0) and (0,5,0) set detailsave true at the second row.
            bool detailsave = false;
            foreach (DataRow row in po_DetailTable.Rows)
            {
                // RowState is tested first because reading any column of a Deleted row throws
                // DeletedRowInaccessibleException; the && stops before that read. A DBNull key
                // turns into an empty string through ToString and so counts as empty.
                if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row[StringTable.Get(-1827127414)].ToString()))
                {
                    // The casts require these columns to hold decimals. A DBNull here throws
                    // InvalidCastException, and because this pass runs outside any try, that
                    // exception reaches the caller as is.
                    if ((decimal)row[StringTable.Get(-1827127718)] != 0 ||
                        (decimal)row[StringTable.Get(-1827127687)] != 0 ||
                        (decimal)row[StringTable.Get(-1827133974)] != 0)
                    {
                        detailsave = true;
                        break;
                    }
                }
            }

            // With nothing to save, the whole record is removed through Delete on its own
            // connection and false is returned. Any exception from Delete also propagates, since
            // this branch is outside the try.
            if (!detailsave)
            {
                this.Delete(ps_UserName, po_MasterDataRow[StringTable.Get(-1827127837)]);
                return false;
            }
            else
            {
                // From here every write shares one connection and transaction, so a failure at any
                // step undoes the detail, master and history writes together. BeginTransaction
                // needs an open connection, so this path relies on NorvaVel.EZConnection returning
                // one that is open.
                System.Data.SqlClient.SqlConnection cnn = NorvaVel.EZConnection;
                System.Data.SqlClient.SqlTransaction trn = cnn.BeginTransaction();
                try
                {
                    if (!pb_NewChecked)
                    {
                        // Save to CTMHHistory
                        if (pb_InvoiceHistory)
                        {
                            // This runs before any detail row is written, so inside the
                            // transaction the procedure sees the stored rows as they were before
                            // this save.
                            this.Post_dHistory(cnn, trn, ps_UserName, po_MasterDataRow[StringTable.Get(-1827127837)]);
                        }
                    }
                    // detailsave is reused with a new meaning: it now stays true until a detail
                    // save returns something other than 1.
                    detailsave = true;
                    //Tao luu CTMH
                    foreach (DataRow row in po_DetailTable.Rows)
                    {
                        // EndEdit commits any pending edit so that RowState reflects it; a row
                        // still in edit would report its state from before the edit.
                        row.EndEdit();
                        if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row[StringTable.Get(-1827127414)].ToString()))
                        {
                            if ((decimal)row[StringTable.Get(-1827127718)] != 0 ||
                                (decimal)row[StringTable.Get(-1827127687)] != 0 ||
                                (decimal)row[StringTable.Get(-1827133974)] != 0)
                            {
                                // Qualifying Unchanged rows skip the save and hit the continue, so
                                // only Added and Modified rows reach the database. The new-row
                                // flag is pb_NewChecked || Added: on a new record every row goes
                                // in as new, while on an existing record only Added rows do.
                                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                                {
                                    if (this.SaveDetailDataRow(cnn, trn, ps_UserName, (pb_NewChecked || row.RowState == DataRowState.Added),
                                    po_MasterDataRow[StringTable.Get(-1827127837)], row) != 1)
                                    {
                                        detailsave = false;
                                        break;
                                    }
                                }
                                // The continue keeps qualifying rows out of the delete branch.
                                // Only rows that are Deleted, have an empty key column, or have
                                // all three amounts zero fall through.
                                continue;
                            }
                        }
                        // On a new record nothing is stored yet, so non-qualifying rows are simply
                        // left out. On an existing record they are deleted in the database. A
                        // Deleted row supplies its key from DataRowVersion.Original, because its
                        // current values can no longer be read. Example: an existing row edited to
                        // amounts (0,0,0) is deleted rather than saved.
                        if (!pb_NewChecked)
                        {
                            if (row.RowState == DataRowState.Deleted)
                            {
                                this.DeleteDetailDataRow(cnn, trn, row[StringTable.Get(-1827127496), DataRowVersion.Original]);
                            }
                            else
                            {
                                this.DeleteDetailDataRow(cnn, trn, row[StringTable.Get(-1827127496)]);
                            }
                        }
                    }
                    // The master is written only if every detail save returned 1, and it must
                    // return 1 itself. The && skips SaveMasterDataRow entirely when a detail save
                    // failed; otherwise Post_DetailHistory runs next in the same transaction.
                    if (detailsave && this.SaveMasterDataRow(cnn, trn, pb_NewChecked, ps_Subsidiary, po_MasterDataRow) == 1)
                    {
                        //Save to CTMHHistory
                        this.Post_DetailHistory(cnn, trn, pb_NewChecked,
                            po_MasterDataRow[StringTable.Get(-1827127837)], po_MasterDataRow[StringTable.Get(-1827132396)]);

                        // The value SaveMasterDataRow wrote back from its output at index 49
                        // decides whether Post_OverFlow runs, and it must be a boxed int. When it
                        // is non-zero and Post_OverFlow returns false, pb_CheckOverFlow becomes
                        // false and everything, including the history writes, is rolled back.
                        if ((int)po_MasterDataRow[StringTable.Get(-1827132396)] != 0)
                        {
                            if(!this.Post_OverFlow(cnn, trn, true, 
                                po_MasterDataRow[StringTable.Get(-1827127837)], po_MasterDataRow[StringTable.Get(-1827132396)]))
                            {
                                pb_CheckOverFlow = false;
                                trn.Rollback();
                                NorvaVel.CloseConnection(cnn);
                                return false;
                            }
                        }

                        // Commit comes before AcceptChanges, so DataRow states are reset only once
                        // the database holds the changes. After a rollback the rows keep their
                        // Added, Modified and Deleted states, and a retry sends them again.
                        // AcceptChanges also drops Deleted rows from po_DetailTable.
                        trn.Commit();
                        NorvaVel.CloseConnection(cnn);
                        po_DetailTable.AcceptChanges();
                        // This acts on the whole table that owns the master row, not just that
                        // row, so any other pending changes in that table are accepted too.
                        po_MasterDataRow.Table.AcceptChanges();
                        return true;		
                    }
                    else
                    {
                        trn.Rollback();
                        NorvaVel.CloseConnection(cnn);
                        return false;
                    }


                }
                catch
                {
                    // Any exception, including the NotSupportedException the helpers throw, ends
                    // here and becomes a plain false. pb_CheckOverFlow is not touched, so callers
                    // cannot tell this case from a failed detail or master save.
                    trn.Rollback();
                    NorvaVel.CloseConnection(cnn);
                    return false;
                }
            }
            
        }

        /// <summary>
        /// Returns the int that one procedure writes into its fourth parameter for this subsidiary,
        /// user and record. Each code's meaning is decided by the procedure; a NULL output fails
        /// the cast and is rethrown.
        /// </summary>
        public int CheckInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            SqlParameter[] parameters = { 
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary), 
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName), 
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder), 
				new SqlParameter(StringTable.Get(-1827131459), null)
			};
            parameters[3].Direction = ParameterDirection.Output;
            parameters[3].SqlDbType = SqlDbType.Int;

            SqlConnection cnn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138343);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(cnn);
                return ((int)parameters[3].Value);
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

        /// <summary>
        /// Has the same parameter names and output shape as CheckInvoiceStatus but calls a
        /// different procedure. The output must be non-NULL for the int cast to succeed.
        /// </summary>
        public int CheckInvoiceLock(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            SqlParameter[] parameters = { 
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary), 
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName), 
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder), 
				new SqlParameter(StringTable.Get(-1827131459), null)
			};
            parameters[3].Direction = ParameterDirection.Output;
            parameters[3].SqlDbType = SqlDbType.Int;

            SqlConnection cnn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138306);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(cnn);
                return ((int)parameters[3].Value);
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

        /// <summary>
        /// Sends the lock flag for one record together with the user name. Nothing is returned, so
        /// success means only that no exception was thrown.
        /// </summary>
        public void Lock(string ps_UserName, object ps_InvoiceOrder, bool pb_Locked)
        {
            SqlParameter[] parameters = { 
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName), 
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder), 
				new SqlParameter(StringTable.Get(-1827131763), pb_Locked)
			};

            SqlConnection cnn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138413);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(cnn);
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

        /// <summary>
        /// Like CheckInvoiceStatus, but with pi_Posted added as a fourth input; the int output
        /// moves to the fifth parameter.
        /// </summary>
        public int CheckInvoicePost(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
        {
            SqlParameter[] parameters = { 
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary), 
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName), 
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder), 
				new SqlParameter(StringTable.Get(-1827131652), pi_Posted), 
				new SqlParameter(StringTable.Get(-1827131459), null)
			};
            parameters[4].Direction = ParameterDirection.Output;
            parameters[4].SqlDbType = SqlDbType.Int;

            SqlConnection cnn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138386);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(cnn);
                return ((int)parameters[4].Value);
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

        /// <summary>
        /// Sets the posted value of one record and runs the Post_OverFlow check in the same
        /// transaction. It returns false only when that check rejects a non-zero pi_Posted, and it
        /// throws on any other failure.
        /// </summary>
        public bool Post(string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
        {						
            SqlParameter[] parameters = { 
				new SqlParameter(StringTable.Get(-1827127986), ps_UserName), 
				new SqlParameter(StringTable.Get(-1827127841), ps_InvoiceOrder), 
				new SqlParameter(StringTable.Get(-1827131652), pi_Posted)
			};

            SqlConnection cnn = NorvaVel.EZConnection;
            // The transaction lets the posting procedure be undone if the check that follows it
            // fails.
            SqlTransaction trn = cnn.BeginTransaction();
            SqlCommand cmd = new SqlCommand();

            try
            {

                cmd.CommandText = StringTable.Get(-1827138749);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = trn;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();

                // Post_OverFlow runs on every call, with its flag false where Save passes true.
                // Its result counts only when pi_Posted is non-zero. Example: pi_Posted 0 with a
                // false result still commits and returns true; pi_Posted 1 with a false result
                // rolls back and returns false.
                bool ret = Post_OverFlow(cnn, trn, false, ps_InvoiceOrder, pi_Posted);

                // pi_Posted must be a boxed Int32; a value boxed as another numeric type fails
                // this unboxing and goes to the catch.
                if ((int)pi_Posted != 0)
                {
                    if (!ret)
                    {
                        trn.Rollback();
                        NorvaVel.CloseConnection(cnn);
                        return false;
                    }
                }

                trn.Commit();
                NorvaVel.CloseConnection(cnn);
                return true;
            }
            catch (System.Exception ex)
            {
                // Rollback has its own try because it can throw too, for example when the
                // transaction is no longer usable, and that must not replace the original
                // exception wrapped below.
                try { trn.Rollback(); } catch { }
                NorvaVel.CloseConnection(cnn);
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

        /// <summary>
        /// Runs a check procedure inside the caller's transaction and returns its bit output. Save
        /// and Post both roll back when it returns false under their own conditions. It neither
        /// commits nor closes anything itself.
        /// </summary>
        private bool Post_OverFlow(System.Data.SqlClient.SqlConnection po_Connection,
			System.Data.SqlClient.SqlTransaction po_Transaction, bool pb_NewChecked, 
			object po_MasterKey, object pi_Posted)
        {
            System.Data.SqlClient.SqlParameter[] parameters = { 
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827135248), pb_NewChecked), 
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827127841), po_MasterKey), 
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827131652), pi_Posted), 
				new System.Data.SqlClient.SqlParameter(StringTable.Get(-1827131459), null)};

            // A Bit output arrives as a boxed bool. A NULL result fails the cast on return and
            // surfaces as NotSupportedException.
            parameters[3].Direction = ParameterDirection.Output;
            parameters[3].SqlDbType = SqlDbType.Bit;

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138722);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = po_Connection;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Transaction = po_Transaction;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();

                return (bool)parameters[3].Value;
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

       
        /// <summary>
        /// Fills one table from a procedure given pb_FirstTime, the subsidiary, a parent key, a
        /// single date, a date range and ps_Ma_Dt. The range goes under different parameter names
        /// from GetMasterTable's range, the same names Move uses.
        /// </summary>
        public DataTable GetMasterPurchase(bool pb_FirstTime, string ps_Subsidiary, object ps_ParentKey, object pd_Ngay_Ct, object pd_Ngay_Ct1,
			object pd_Ngay_Ct2, object ps_Ma_Dt)
        {
            SqlParameter[] parameters = { 
				new SqlParameter(StringTable.Get(-1827135336), pb_FirstTime), 
				new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary), 
				new SqlParameter(StringTable.Get(-1827127841), ps_ParentKey), 
				new SqlParameter(StringTable.Get(-1827127636), pd_Ngay_Ct), 
				new SqlParameter(StringTable.Get(-1827128577), pd_Ngay_Ct1), 
				new SqlParameter(StringTable.Get(-1827128690), pd_Ngay_Ct2), 
				new SqlParameter(StringTable.Get(-1827127877), ps_Ma_Dt)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138699);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827127442), ex);
            }
        }

        /// <summary>
        /// Fills the rows for a master key and a parent key. ps_MasterKey goes under the name the
        /// rest of the class uses for the record key.
        /// </summary>
        public DataTable GetDetailPurchase(object ps_MasterKey, object ps_ParentKey)
        {
            SqlParameter[] parameters = { 
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey), 
				new SqlParameter(StringTable.Get(-1827135665), ps_ParentKey)
			};
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138816);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827127442), ex);
            }
        }

        #region IMPORT FROM DxTHUE

        /// <summary>
        /// Runs the procedure shared by both Move overloads for a code and a date range. The record
        /// key is sent as DBNull.Value so the procedure receives SQL NULL there; the other overload
        /// does the reverse.
        /// </summary>
        public void Move(string ps_Ma_Dvcs1, string ps_Ma_Dvcs2, string ps_Ma_Ct, object pd_Ngay_Ct1, object pd_Ngay_Ct2)
        {
            SqlParameter[] parameters = { 
				new SqlParameter(StringTable.Get(-1827135773), ps_Ma_Dvcs1), 
				new SqlParameter(StringTable.Get(-1827135758), ps_Ma_Dvcs2), 
				new SqlParameter(StringTable.Get(-1827127841), System.DBNull.Value), 
				new SqlParameter(StringTable.Get(-1827131490), ps_Ma_Ct), 
				new SqlParameter(StringTable.Get(-1827128577), pd_Ngay_Ct1), 
				new SqlParameter(StringTable.Get(-1827128690), pd_Ngay_Ct2)
			};

            SqlConnection cnn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138777);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                // A CommandTimeout of 0 removes the time limit, so this call waits as long as the
                // procedure runs. The other methods use NorvaVel.LocalCommandTimeout instead.
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(cnn);
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

        /// <summary>
        /// Uses the same procedure and parameter names as the overload above, but for one record:
        /// ps_MasterKey is sent and both dates go as DBNull.Value.
        /// </summary>
        public void Move(string ps_Ma_Dvcs1, string ps_Ma_Dvcs2, string ps_Ma_Ct, object ps_MasterKey)
        {
            SqlParameter[] parameters = { 
				new SqlParameter(StringTable.Get(-1827135773), ps_Ma_Dvcs1), 
				new SqlParameter(StringTable.Get(-1827135758), ps_Ma_Dvcs2), 
				new SqlParameter(StringTable.Get(-1827127841), ps_MasterKey), 
				new SqlParameter(StringTable.Get(-1827131490), ps_Ma_Ct), 
				new SqlParameter(StringTable.Get(-1827128577), System.DBNull.Value), 
				new SqlParameter(StringTable.Get(-1827128690), System.DBNull.Value)
			};

            SqlConnection cnn = NorvaVel.EZConnection;
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138777);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = 0;
                cmd.Parameters.AddRange(parameters);
                cmd.ExecuteNonQuery();
                NorvaVel.CloseConnection(cnn);
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827128056), ex);
            }
        }

        #endregion

        /// <summary>
        /// Reads up to two result sets from one procedure: the first is returned, and the second,
        /// if present, is handed back through fieldTable.
        /// </summary>
        public DataTable GetReference(object masterKey, object invoiceCode, ref DataTable fieldTable)
        {
            SqlParameter[] parameters = 
				{
					new SqlParameter(StringTable.Get(-1827127841), masterKey), 
					new SqlParameter(StringTable.Get(-1827131490), invoiceCode)
				}; 									
            SqlConnection cnn = NorvaVel.EZConnection;
            DataSet ds = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                cmd.CommandText = StringTable.Get(-1827138761);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(parameters);
                da.SelectCommand = cmd;
                da.Fill(ds);
                NorvaVel.CloseConnection(cnn);
                // fieldTable is replaced only when a second result set exists; otherwise it keeps
                // whatever the caller passed in. With no result sets at all, the method returns
                // null rather than an empty table.
                if (ds.Tables.Count > 1)
                {
                    fieldTable = ds.Tables[1];
                }
                return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException(StringTable.Get(-1827127442), ex);
            }
        }
    }
}
