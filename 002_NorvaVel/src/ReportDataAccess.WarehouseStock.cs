/*
 * Runs a set of report stored procedures and returns their rows as DataTable objects, with one
 * public method per procedure. Every method follows the same path: it wraps its object arguments
 * in SqlParameter instances named after the procedure's parameters, then points a new SqlCommand
 * at the connection from NorvaVel.EZConnection with the timeout from NorvaVel.LocalCommandTimeout.
 * It fills a new DataTable through a SqlDataAdapter and calls NorvaVel.CloseConnection before
 * returning. That connection and timeout are the only shared state, since no field of
 * ReportDataAccess is read or written, so the methods need no particular call order. Failures
 * inside the command setup or execution reach the caller as a NotSupportedException holding the
 * original exception, and WCD02A_Get alone fills a DataSet so it can hand back two result sets.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    public partial class ReportDataAccess
    {
        /// <summary>
        /// Passes sixteen arguments unchanged to the procedure WCT00_Get and returns its first
        /// result set. The arguments are typed object, so the compiler checks nothing about them.
        /// The SqlParameter constructor taking a name and an object infers the SQL type from each
        /// value's runtime type, so a DateTime is sent as datetime and an int as int. The type sent
        /// is therefore decided by what the caller passes, not by the procedure's declaration.
        /// </summary>
        public System.Data.DataTable WCT00_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ong_Ba, object ps_Kieu_BC, object pi_English)
        {
            // Each name here must match a parameter declared by the procedure, because SqlClient
            // sends every value under its name, so the position in this array does not matter. A
            // C# null leaves the parameter without a value, so the procedure's own default is
            // used, or the call fails when the procedure has none; to send SQL NULL the caller
            // passes DBNull.Value. The array is built afresh on every call, and that matters
            // because a SqlParameter already in one command's collection cannot be added to
            // another.
            System.Data.SqlClient.SqlParameter[] oSqlPara = {new System.Data.SqlClient.SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Ct_List", ps_Ma_Ct_List),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                             new System.Data.SqlClient.SqlParameter("@So_Ct1", ps_So_Ct1),
                                                             new System.Data.SqlClient.SqlParameter("@So_Ct2", ps_So_Ct2),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Dt", ps_Ma_Dt),
                                                             new System.Data.SqlClient.SqlParameter("@Dien_Giai", ps_Dien_Giai),
                                                             new System.Data.SqlClient.SqlParameter("@Desc_EN", ps_Desc_EN),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@Ong_Ba", ps_Ong_Ba),
                                                             new System.Data.SqlClient.SqlParameter("@Kieu_BC", ps_Kieu_BC),
                                                             new System.Data.SqlClient.SqlParameter("@English", pi_English)};
            // The connection comes from NorvaVel.EZConnection and is not opened here. Fill
            // opens a closed connection and closes it again when done. A connection that is
            // already open stays open after Fill, and only the CloseConnection call after Fill
            // deals with that case.
            System.Data.SqlClient.SqlConnection oSqlConnection = NorvaVel.EZConnection;
            // A new table per call keeps rows from an earlier call out of the result. The table,
            // adapter and command are created before the try block, as are the connection read and
            // the parameter array above, so an exception from any of these lines escapes
            // unwrapped, unlike those inside the try.
            System.Data.DataTable oDataTable = new DataTable();
            System.Data.SqlClient.SqlDataAdapter oSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand oSqlCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                // The text is the procedure name alone. With CommandType.StoredProcedure below,
                // SqlClient issues a procedure call and sends the parameters separately, so no
                // argument value is ever pasted into the SQL text.
                oSqlCommand.CommandText = "WCT00_Get";
                oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oSqlCommand.Connection = oSqlConnection;
                // The value is in seconds and applies to this one execution, and 0 means wait
                // without limit. If the procedure runs past it, Fill throws a SqlException, which
                // the catch below wraps like any other failure.
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                // Fill(DataTable) loads only the first result set into the table and ignores any
                // later ones. When the procedure returns no result set at all, the table comes
                // back with no columns and no rows. The row count that Fill returns is not used.
                oSqlDataAdapter.Fill(oDataTable);
                // Reached only after Fill succeeds. When Fill throws, control goes straight to the
                // catch block and this call does not run.
                NorvaVel.CloseConnection(oSqlConnection);
                return oDataTable;
            }
            catch (System.Exception ex)
            {
                // Every exception from the try block, whether a SqlException, a timeout or
                // anything else, is rethrown as NotSupportedException with the fixed message "SQL
                // ERROR:" and the original as InnerException. Callers that need the server's error
                // number or text must read InnerException. A catch for SqlException placed around
                // this method never fires.
                throw new NotSupportedException("SQL ERROR:", ex);
            }
        }

        /// <summary>
        /// Same steps as WCT00_Get, but with six arguments sent to the procedure named in
        /// CommandText below.
        /// </summary>
        public System.Data.DataTable WCT01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] oSqlPara = {new System.Data.SqlClient.SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@English", pi_English)};
            System.Data.SqlClient.SqlConnection oSqlConnection = NorvaVel.EZConnection;
            System.Data.DataTable oDataTable = new DataTable();
            System.Data.SqlClient.SqlDataAdapter oSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand oSqlCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                // The name is spelled with a lower-case "get". SQL Server resolves it under the
                // database's collation, so it finds a procedure declared as WCT01_Get only when
                // that collation is case-insensitive.
                oSqlCommand.CommandText = "WCT01_get";
                oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oSqlCommand.Connection = oSqlConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);
                NorvaVel.CloseConnection(oSqlConnection);
                return oDataTable;
            }
            catch (System.Exception ex)
            {
                throw new NotSupportedException("SQL ERROR:", ex);
            }
        }

        public System.Data.DataTable WCD01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_UserName, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] oSqlPara = {new System.Data.SqlClient.SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@UserName", ps_UserName),
                                                             new System.Data.SqlClient.SqlParameter("@English",pi_English)};
            // Each call reads NorvaVel.EZConnection afresh rather than keeping the connection in a
            // field, as every method here does.
            System.Data.SqlClient.SqlConnection oSqlConnection = NorvaVel.EZConnection;
            System.Data.DataTable oDataTable = new DataTable();
            System.Data.SqlClient.SqlDataAdapter oSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand oSqlCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                // Lower-case "get" again, so the same collation rule as for WCT01_get governs this
                // lookup.
                oSqlCommand.CommandText = "WCD01_get";
                oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oSqlCommand.Connection = oSqlConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);
                NorvaVel.CloseConnection(oSqlConnection);
                return oDataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException("SQL ERROR:", ex);
            }
        }

        public System.Data.DataTable WCT02_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Lo_Hang, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] oSqlPara = {new System.Data.SqlClient.SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@Lo_Hang", ps_Lo_Hang),
                                                             new System.Data.SqlClient.SqlParameter("@English", pi_English)};
            System.Data.SqlClient.SqlConnection oSqlConnection = NorvaVel.EZConnection;
            System.Data.DataTable oDataTable = new DataTable();
            System.Data.SqlClient.SqlDataAdapter oSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand oSqlCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                // Only this string decides which procedure runs; the casing of the method name has
                // no effect on the lookup.
                oSqlCommand.CommandText = "WCT02_get";
                oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oSqlCommand.Connection = oSqlConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);
                NorvaVel.CloseConnection(oSqlConnection);
                return oDataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException("SQL ERROR:", ex);
            }
        }
        /// <summary>
        /// Takes a single date, Ngay_Ct1, with no second date, and returns the first result set of
        /// WCD02_Get. Its argument list matches WCD02A_Get and VCD04_Get apart from the ref table
        /// that WCD02A_Get adds, so all three can be given the same values.
        /// </summary>
        public System.Data.DataTable WCD02_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] oSqlPara = {new System.Data.SqlClient.SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@English", pi_English)};
            System.Data.SqlClient.SqlConnection oSqlConnection = NorvaVel.EZConnection;
            System.Data.DataTable oDataTable = new DataTable();
            System.Data.SqlClient.SqlDataAdapter oSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand oSqlCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                oSqlCommand.CommandText = "WCD02_Get";
                oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oSqlCommand.Connection = oSqlConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);
                NorvaVel.CloseConnection(oSqlConnection);
                return oDataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException("SQL ERROR:", ex);
            }
        }
        /// <summary>
        /// Runs WCD02A_Get, which is expected to return two result sets: the first becomes the
        /// return value and the second is handed back through po_FieldTable. The incoming value of
        /// po_FieldTable is never read, only overwritten, and only on success, so after an
        /// exception the caller's variable still holds its old value. Both tables belong to one
        /// DataSet, so a caller must remove a table from it before adding that table to another
        /// DataSet.
        /// </summary>
        public System.Data.DataTable WCD02A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object pi_English, ref System.Data.DataTable po_FieldTable)
        {
            System.Data.SqlClient.SqlParameter[] oSqlPara = {new System.Data.SqlClient.SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@English", pi_English)};
            System.Data.SqlClient.SqlConnection oSqlConnection = NorvaVel.EZConnection;
            // A DataSet is used rather than a DataTable because Fill(DataTable) would keep only
            // the first result set and drop the second one that this method returns.
            System.Data.DataSet oDataSet = new DataSet();
            System.Data.SqlClient.SqlDataAdapter oSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand oSqlCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                oSqlCommand.CommandText = "WCD02A_Get";
                oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oSqlCommand.Connection = oSqlConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                // Adds one table per result set, in the order the procedure returns them, named
                // "Table", "Table1" and so on. A result set with no rows still yields a table with
                // its columns.
                oSqlDataAdapter.Fill(oDataSet);
                // The connection is released before the tables are read. The filled DataSet holds
                // its rows in memory and needs no open connection.
                NorvaVel.CloseConnection(oSqlConnection);
                // If the procedure returned only one result set, Tables[1] throws
                // IndexOutOfRangeException, and the catch turns it into NotSupportedException.
                // With three or more result sets, every set past the second is loaded but not
                // returned.
                po_FieldTable = oDataSet.Tables[1];
                return oDataSet.Tables[0];
            }
            catch (System.Exception ex)
            {
                // The wrap also covers the index error above, so the outer type cannot show
                // whether the server failed or too few result sets came back; InnerException shows
                // which.
                throw new System.NotSupportedException("SQL ERROR:", ex);
            }
        }
        /// <summary>
        /// The only method here that takes Ngay_Ct2 without Ngay_Ct1. It sends that one date, the
        /// ps_UserName value and the usual Ma_Kho, Ma_Nh_Vt and Ma_Vt filters to WCD03_Get.
        /// </summary>
        public System.Data.DataTable WCD03_Get(object ps_Subsidiaries, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_UserName, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] oSqlPara = {new System.Data.SqlClient.SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@UserName", ps_UserName),
                                                             new System.Data.SqlClient.SqlParameter("@English", pi_English)};
            System.Data.SqlClient.SqlConnection oSqlConnection = NorvaVel.EZConnection;
            System.Data.DataTable oDataTable = new DataTable();
            System.Data.SqlClient.SqlDataAdapter oSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand oSqlCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                oSqlCommand.CommandText = "WCD03_Get";
                oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oSqlCommand.Connection = oSqlConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);
                NorvaVel.CloseConnection(oSqlConnection);
                return oDataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException("SQL ERROR:", ex);
            }
        }

        /// <summary>
        /// Same argument list and steps as WCD02_Get; only the CommandText differs, so the call
        /// goes to VCD04_Get.
        /// </summary>
        public System.Data.DataTable VCD04_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] oSqlPara = {new System.Data.SqlClient.SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@English", pi_English)};
            System.Data.SqlClient.SqlConnection oSqlConnection = NorvaVel.EZConnection;
            System.Data.DataTable oDataTable = new DataTable();
            System.Data.SqlClient.SqlDataAdapter oSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand oSqlCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                oSqlCommand.CommandText = "VCD04_Get";
                oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oSqlCommand.Connection = oSqlConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);
                NorvaVel.CloseConnection(oSqlConnection);
                return oDataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException("SQL ERROR:", ex);
            }
        }

        /// <summary>
        /// Sends a date pair, the usual Ma_Kho, Ma_Nh_Vt and Ma_Vt filters, ps_PXDC_Ck and
        /// ps_UserName to WCD07_Get. VCD07_Get below takes the same arguments plus pi_Posted, and
        /// VCD13_Get takes exactly these nine in the same order.
        /// </summary>
        public System.Data.DataTable WCD07_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_PXDC_Ck, object ps_UserName, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] oSqlPara = {new System.Data.SqlClient.SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@PXDC_Ck", ps_PXDC_Ck),
                                                             new System.Data.SqlClient.SqlParameter("@UserName", ps_UserName),
                                                             new System.Data.SqlClient.SqlParameter("@English", pi_English)};
            System.Data.SqlClient.SqlConnection oSqlConnection = NorvaVel.EZConnection;
            System.Data.DataTable oDataTable = new DataTable();
            System.Data.SqlClient.SqlDataAdapter oSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand oSqlCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                oSqlCommand.CommandText = "WCD07_Get";
                oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oSqlCommand.Connection = oSqlConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);
                NorvaVel.CloseConnection(oSqlConnection);
                return oDataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException("SQL ERROR:", ex);
            }
        }

        public System.Data.DataTable VCD07_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_PXDC_Ck, object ps_UserName, object pi_Posted, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] oSqlPara = {new System.Data.SqlClient.SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@PXDC_Ck", ps_PXDC_Ck),
                                                             new System.Data.SqlClient.SqlParameter("@UserName", ps_UserName),
                                                             new System.Data.SqlClient.SqlParameter("@Posted", pi_Posted),
                                                             new System.Data.SqlClient.SqlParameter("@English", pi_English)};
            System.Data.SqlClient.SqlConnection oSqlConnection = NorvaVel.EZConnection;
            System.Data.DataTable oDataTable = new DataTable();
            System.Data.SqlClient.SqlDataAdapter oSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand oSqlCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                oSqlCommand.CommandText = "VCD07_Get";
                oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oSqlCommand.Connection = oSqlConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);
                NorvaVel.CloseConnection(oSqlConnection);
                return oDataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException("SQL ERROR:", ex);
            }
        }

        /// <summary>
        /// Takes eleven arguments: after the single date and the common filters come UserMinSL_Ck
        /// with So_Luong_Min, UserMaxSL_Ck with So_Luong_Max, and then Posted. Each value is sent
        /// as given, so how these values combine is decided inside VCD11_Get, not here.
        /// </summary>
        public System.Data.DataTable VCD11_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_UserMinSL_Ck, object pi_So_Luong_Min, object ps_UserMaxSL_Ck, object pi_So_Luong_Max, object pi_Posted, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] oSqlPara = {new System.Data.SqlClient.SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@UserMinSL_Ck", ps_UserMinSL_Ck),
                                                             new System.Data.SqlClient.SqlParameter("@So_Luong_Min", pi_So_Luong_Min),
                                                             new System.Data.SqlClient.SqlParameter("@UserMaxSL_Ck", ps_UserMaxSL_Ck),
                                                             new System.Data.SqlClient.SqlParameter("@So_Luong_Max", pi_So_Luong_Max),
                                                             new System.Data.SqlClient.SqlParameter("@Posted", pi_Posted),
                                                             new System.Data.SqlClient.SqlParameter("@English", pi_English)};
            System.Data.SqlClient.SqlConnection oSqlConnection = NorvaVel.EZConnection;
            System.Data.DataTable oDataTable = new DataTable();
            System.Data.SqlClient.SqlDataAdapter oSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand oSqlCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                oSqlCommand.CommandText = "VCD11_Get";
                oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oSqlCommand.Connection = oSqlConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);
                NorvaVel.CloseConnection(oSqlConnection);
                return oDataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException("SQL ERROR:", ex);
            }
        }

        /// <summary>
        /// Sends four So_Ngay values, each as its own parameter, to VCD12_Get together with a
        /// single date, the common filters and Posted. No order or range among the four values is
        /// checked before the call.
        /// </summary>
        public System.Data.DataTable VCD12_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object pi_So_Ngay1, object pi_So_Ngay2, object pi_So_Ngay3, object pi_So_Ngay4, object pi_Posted, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] oSqlPara = {new System.Data.SqlClient.SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@So_Ngay1", pi_So_Ngay1),
                                                             new System.Data.SqlClient.SqlParameter("@So_Ngay2", pi_So_Ngay2),
                                                             new System.Data.SqlClient.SqlParameter("@So_Ngay3", pi_So_Ngay3),
                                                             new System.Data.SqlClient.SqlParameter("@So_Ngay4", pi_So_Ngay4),
                                                             new System.Data.SqlClient.SqlParameter("@Posted", pi_Posted),
                                                             new System.Data.SqlClient.SqlParameter("@English", pi_English)};
            System.Data.SqlClient.SqlConnection oSqlConnection = NorvaVel.EZConnection;
            System.Data.DataTable oDataTable = new DataTable();
            System.Data.SqlClient.SqlDataAdapter oSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand oSqlCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                oSqlCommand.CommandText = "VCD12_Get";
                oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oSqlCommand.Connection = oSqlConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);
                NorvaVel.CloseConnection(oSqlConnection);
                return oDataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException("SQL ERROR:", ex);
            }
        }

        /// <summary>
        /// Takes the same nine arguments in the same order as WCD07_Get. Only the procedure name
        /// differs, so the two can be called with one set of values.
        /// </summary>
        public System.Data.DataTable VCD13_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_PXDC_Ck, object ps_UserName, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] oSqlPara = {new System.Data.SqlClient.SqlParameter("@Subsidiaries", ps_Subsidiaries),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                                             new System.Data.SqlClient.SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                                             new System.Data.SqlClient.SqlParameter("@PXDC_Ck", ps_PXDC_Ck),
                                                             new System.Data.SqlClient.SqlParameter("@UserName", ps_UserName),
                                                             new System.Data.SqlClient.SqlParameter("@English", pi_English)};
            System.Data.SqlClient.SqlConnection oSqlConnection = NorvaVel.EZConnection;
            System.Data.DataTable oDataTable = new DataTable();
            System.Data.SqlClient.SqlDataAdapter oSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand oSqlCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                oSqlCommand.CommandText = "VCD13_Get";
                oSqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                oSqlCommand.Connection = oSqlConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);
                NorvaVel.CloseConnection(oSqlConnection);
                return oDataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException("SQL ERROR:", ex);
            }
        }
    }
}
