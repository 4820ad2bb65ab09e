/*
 * Runs a set of report stored procedures on SQL Server and returns each one's rows as a DataTable.
 * Every public method follows the same path. It wraps its object arguments in SqlParameter objects
 * named after the procedure's parameters and takes the shared connection from
 * NorvaVel.EZConnection. It then runs a StoredProcedure command whose text equals the method name,
 * fills the result through SqlDataAdapter, calls NorvaVel.CloseConnection and returns the table.
 * The methods differ only in which parameters they send, and VTH01HDA_Get also fills a DataSet
 * first. Any exception raised on the way reaches the caller as a NotSupportedException that
 * carries the original as InnerException.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Has no fields, so each call builds its own parameters, command and adapter. The only state
    /// the methods share is what NorvaVel.EZConnection and NorvaVel.LocalCommandTimeout return.
    /// </summary>
    public class ReportDataAccess
    {
        public DataTable VTH01HDA_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_NVBH, object ps_Ma_NVGH, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object pi_Months, object pi_English)
        {
            // Because the values are declared as object, the SqlParameter(string, object)
            // constructor is always chosen, even for a boxed 0. A null argument leaves Value null,
            // so SqlClient sends no value and the procedure's default applies, or the call fails
            // if there is none. Passing DBNull.Value sends SQL NULL instead.
            SqlParameter[] oParam = {
                new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                new SqlParameter("@Ma_Ct_List", ps_Ma_Ct_List),
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                new SqlParameter("@So_Ct1", ps_So_Ct1),
                new SqlParameter("@So_Ct2", ps_So_Ct2),
                new SqlParameter("@Tien1", pi_Tien1),
                new SqlParameter("@Tien2", pi_Tien2),
                new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt),
                new SqlParameter("@Ma_Dt", ps_Ma_Dt),
                new SqlParameter("@Ma_Kho", ps_Ma_Kho),
                new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                new SqlParameter("@Ma_Vt", ps_Ma_Vt),
                new SqlParameter("@Ma_Bp", ps_Ma_Bp),
                new SqlParameter("@Ma_NVBH", ps_Ma_NVBH),
                new SqlParameter("@Ma_NVGH", ps_Ma_NVGH),
                new SqlParameter("@Ma_Hd", ps_Ma_Hd),
                new SqlParameter("@Ma_Km", ps_Ma_Km),
                new SqlParameter("@Ma_Nx", ps_Ma_Nx),
                new SqlParameter("@Months", pi_Months),
                new SqlParameter("@English", pi_English),
            };

            // The connection comes from NorvaVel.EZConnection. SqlDataAdapter.Fill opens it if
            // it is closed, so no explicit Open call is needed before Fill.
            SqlConnection cnn = NorvaVel.EZConnection;
            // Unlike the other methods, this one fills a DataSet, where Fill may create one table
            // per result set (Table, Table1 and so on). Only the first of those tables is
            // returned.
            DataSet ds = new DataSet();
            SqlDataAdapter oAdapter = new SqlDataAdapter();

            SqlCommand oCmd = new SqlCommand();
            // The try covers command setup as well as Fill. An error from the CommandTimeout
            // setter, such as ArgumentException for a negative value, is therefore wrapped the
            // same way as a SQL error.
            try
            {
                // The text must equal the procedure name exactly. With
                // CommandType.StoredProcedure, SqlClient calls the procedure by name and binds
                // each parameter by its @name, not by its position.
                oCmd.CommandText = "VTH01HDA_Get";
                oCmd.CommandType = CommandType.StoredProcedure;
                oCmd.Connection = cnn;
                // The timeout is read from NorvaVel.LocalCommandTimeout on each call. All
                // seven reports therefore share the same limit, and changing that value affects
                // every one of them.
                oCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oCmd.Parameters.AddRange(oParam);
                oAdapter.SelectCommand = oCmd;
                // Fill runs the procedure and loads its result sets into ds. A SqlException from
                // the server, including a command timeout, is thrown from here.
                oAdapter.Fill(ds);
                NorvaVel.CloseConnection(cnn);
                // If the procedure returns no result set, ds has no tables and this index throws,
                // which the catch below turns into a NotSupportedException.
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                // Callers see the fixed message ReportDataAccess whatever the cause. The real
                // error, such as a SqlException, stays in InnerException together with its stack
                // trace.
                throw new NotSupportedException("ReportDataAccess", ex);
            }
        }
        /// <summary>
        /// Takes the same filter arguments as VTH01HDA_Get without pi_Months, 20 in all, and fills
        /// a DataTable directly instead of a DataSet.
        /// </summary>
        public DataTable VTH01HDB_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_NVBH, object ps_Ma_NVGH, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object pi_English)
        {
            // A fresh array is built on every call. A SqlParameter can belong to only one
            // SqlParameterCollection at a time, so reusing these objects on another command would
            // make AddRange throw.
            SqlParameter[] oParam = {
                new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                new SqlParameter("@Ma_Ct_List", ps_Ma_Ct_List),
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                new SqlParameter("@So_Ct1", ps_So_Ct1),
                new SqlParameter("@So_Ct2", ps_So_Ct2),
                new SqlParameter("@Tien1", pi_Tien1),
                new SqlParameter("@Tien2", pi_Tien2),
                new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt),
                new SqlParameter("@Ma_Dt", ps_Ma_Dt),
                new SqlParameter("@Ma_Kho", ps_Ma_Kho),
                new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                new SqlParameter("@Ma_Vt", ps_Ma_Vt),
                new SqlParameter("@Ma_Bp", ps_Ma_Bp),
                new SqlParameter("@Ma_NVBH", ps_Ma_NVBH),
                new SqlParameter("@Ma_NVGH", ps_Ma_NVGH),
                new SqlParameter("@Ma_Hd", ps_Ma_Hd),
                new SqlParameter("@Ma_Km", ps_Ma_Km),
                new SqlParameter("@Ma_Nx", ps_Ma_Nx),
                new SqlParameter("@English", pi_English),
            };

            SqlConnection cnn = NorvaVel.EZConnection;
            // Filling a DataTable means no table index is needed. If the procedure returns no
            // rows, the caller gets an empty table rather than an exception.
            DataTable dt = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();

            SqlCommand oCmd = new SqlCommand();
            try
            {
                oCmd.CommandText = "VTH01HDB_Get";
                oCmd.CommandType = CommandType.StoredProcedure;
                oCmd.Connection = cnn;
                oCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oCmd.Parameters.AddRange(oParam);
                oAdapter.SelectCommand = oCmd;
                // Fill(DataTable) loads only the first result set; any further result sets the
                // procedure emits are not loaded.
                oAdapter.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ReportDataAccess", ex);
            }
        }
        /// <summary>
        /// Uses the same 20 parameters in the same order as VTH01HDB_Get; only the procedure name
        /// differs. A change to the shared filter list therefore has to be made in each of these
        /// methods separately.
        /// </summary>
        public DataTable VTH01HDC_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_NVBH, object ps_Ma_NVGH, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object pi_English)
        {
            // The pairs @Ngay_Ct1/@Ngay_Ct2, @So_Ct1/@So_Ct2 and @Tien1/@Tien2 are passed through
            // as given. This method neither compares the two values of a pair nor checks their
            // order.
            SqlParameter[] oParam = {
                new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                new SqlParameter("@Ma_Ct_List", ps_Ma_Ct_List),
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                new SqlParameter("@So_Ct1", ps_So_Ct1),
                new SqlParameter("@So_Ct2", ps_So_Ct2),
                new SqlParameter("@Tien1", pi_Tien1),
                new SqlParameter("@Tien2", pi_Tien2),
                new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt),
                new SqlParameter("@Ma_Dt", ps_Ma_Dt),
                new SqlParameter("@Ma_Kho", ps_Ma_Kho),
                new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                new SqlParameter("@Ma_Vt", ps_Ma_Vt),
                new SqlParameter("@Ma_Bp", ps_Ma_Bp),
                new SqlParameter("@Ma_NVBH", ps_Ma_NVBH),
                new SqlParameter("@Ma_NVGH", ps_Ma_NVGH),
                new SqlParameter("@Ma_Hd", ps_Ma_Hd),
                new SqlParameter("@Ma_Km", ps_Ma_Km),
                new SqlParameter("@Ma_Nx", ps_Ma_Nx),
                new SqlParameter("@English", pi_English),
            };

            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();

            SqlCommand oCmd = new SqlCommand();
            try
            {
                // The name must match a procedure in the database the connection points to. A
                // wrong name surfaces only at Fill, as a SqlException that is wrapped below.
                oCmd.CommandText = "VTH01HDC_Get";
                oCmd.CommandType = CommandType.StoredProcedure;
                oCmd.Connection = cnn;
                // CommandTimeout is in seconds, and 0 means wait without limit. When the limit
                // runs out, Fill throws a SqlException and the caller sees it wrapped.
                oCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oCmd.Parameters.AddRange(oParam);
                oAdapter.SelectCommand = oCmd;
                oAdapter.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ReportDataAccess", ex);
            }
        }
        /// <summary>
        /// VTH03A_Get, VTH03B_Get and VTH03C_Get take the same 20 arguments as VTH01HDB_Get and
        /// differ from each other only in the procedure they call.
        /// </summary>
        public DataTable VTH03A_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_NVBH, object ps_Ma_NVGH, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object pi_English)
        {
            SqlParameter[] oParam = {
                new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                new SqlParameter("@Ma_Ct_List", ps_Ma_Ct_List),
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                new SqlParameter("@So_Ct1", ps_So_Ct1),
                new SqlParameter("@So_Ct2", ps_So_Ct2),
                new SqlParameter("@Tien1", pi_Tien1),
                new SqlParameter("@Tien2", pi_Tien2),
                new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt),
                new SqlParameter("@Ma_Dt", ps_Ma_Dt),
                new SqlParameter("@Ma_Kho", ps_Ma_Kho),
                new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                new SqlParameter("@Ma_Vt", ps_Ma_Vt),
                new SqlParameter("@Ma_Bp", ps_Ma_Bp),
                new SqlParameter("@Ma_NVBH", ps_Ma_NVBH),
                new SqlParameter("@Ma_NVGH", ps_Ma_NVGH),
                new SqlParameter("@Ma_Hd", ps_Ma_Hd),
                new SqlParameter("@Ma_Km", ps_Ma_Km),
                new SqlParameter("@Ma_Nx", ps_Ma_Nx),
                new SqlParameter("@English", pi_English),
            };

            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();

            SqlCommand oCmd = new SqlCommand();
            try
            {
                oCmd.CommandText = "VTH03A_Get";
                oCmd.CommandType = CommandType.StoredProcedure;
                oCmd.Connection = cnn;
                oCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oCmd.Parameters.AddRange(oParam);
                oAdapter.SelectCommand = oCmd;
                // If Fill finds the connection closed, it opens it and closes it again afterwards.
                // A connection that was already open is left open for NorvaVel.CloseConnection.
                oAdapter.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ReportDataAccess", ex);
            }
        }
        /// <summary>
        /// Callers must pass arguments in exactly the order of this signature. Every parameter is
        /// object, so the compiler cannot catch two swapped values, such as the two dates.
        /// </summary>
        public DataTable VTH03B_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_NVBH, object ps_Ma_NVGH, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object pi_English)
        {
            SqlParameter[] oParam = {
                new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                new SqlParameter("@Ma_Ct_List", ps_Ma_Ct_List),
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                new SqlParameter("@So_Ct1", ps_So_Ct1),
                new SqlParameter("@So_Ct2", ps_So_Ct2),
                new SqlParameter("@Tien1", pi_Tien1),
                new SqlParameter("@Tien2", pi_Tien2),
                new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt),
                new SqlParameter("@Ma_Dt", ps_Ma_Dt),
                new SqlParameter("@Ma_Kho", ps_Ma_Kho),
                new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                new SqlParameter("@Ma_Vt", ps_Ma_Vt),
                new SqlParameter("@Ma_Bp", ps_Ma_Bp),
                new SqlParameter("@Ma_NVBH", ps_Ma_NVBH),
                new SqlParameter("@Ma_NVGH", ps_Ma_NVGH),
                new SqlParameter("@Ma_Hd", ps_Ma_Hd),
                new SqlParameter("@Ma_Km", ps_Ma_Km),
                new SqlParameter("@Ma_Nx", ps_Ma_Nx),
                new SqlParameter("@English", pi_English),
            };

            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();

            SqlCommand oCmd = new SqlCommand();
            try
            {
                oCmd.CommandText = "VTH03B_Get";
                oCmd.CommandType = CommandType.StoredProcedure;
                oCmd.Connection = cnn;
                oCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oCmd.Parameters.AddRange(oParam);
                oAdapter.SelectCommand = oCmd;
                // dt starts with no schema, so the column names and types of the returned table
                // come from the result set itself.
                oAdapter.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ReportDataAccess", ex);
            }
        }
        public DataTable VTH03C_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_NVBH, object ps_Ma_NVGH, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object pi_English)
        {
            SqlParameter[] oParam = {
                new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                new SqlParameter("@Ma_Ct_List", ps_Ma_Ct_List),
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                new SqlParameter("@So_Ct1", ps_So_Ct1),
                new SqlParameter("@So_Ct2", ps_So_Ct2),
                new SqlParameter("@Tien1", pi_Tien1),
                new SqlParameter("@Tien2", pi_Tien2),
                new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt),
                new SqlParameter("@Ma_Dt", ps_Ma_Dt),
                new SqlParameter("@Ma_Kho", ps_Ma_Kho),
                new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                new SqlParameter("@Ma_Vt", ps_Ma_Vt),
                new SqlParameter("@Ma_Bp", ps_Ma_Bp),
                new SqlParameter("@Ma_NVBH", ps_Ma_NVBH),
                new SqlParameter("@Ma_NVGH", ps_Ma_NVGH),
                new SqlParameter("@Ma_Hd", ps_Ma_Hd),
                new SqlParameter("@Ma_Km", ps_Ma_Km),
                new SqlParameter("@Ma_Nx", ps_Ma_Nx),
                new SqlParameter("@English", pi_English),
            };

            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();

            SqlCommand oCmd = new SqlCommand();
            try
            {
                oCmd.CommandText = "VTH03C_Get";
                oCmd.CommandType = CommandType.StoredProcedure;
                oCmd.Connection = cnn;
                oCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oCmd.Parameters.AddRange(oParam);
                oAdapter.SelectCommand = oCmd;
                // The row count that Fill returns is discarded; callers read dt.Rows.Count
                // instead.
                oAdapter.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ReportDataAccess", ex);
            }
        }
        public DataTable VCT01HD_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_NVBH, object ps_Ma_NVGH, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object pi_English)
        {
            // The array keeps that same order. This does not affect the procedure, because
            // SqlClient matches stored procedure parameters by name. What matters is that each
            // @name here matches a parameter of VCT01HD_Get exactly.
            SqlParameter[] oParam = {
                new SqlParameter("@Subsidiaries", ps_Subsidiaries),
                new SqlParameter("@Ma_Ct_List", ps_Ma_Ct_List),
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),
                new SqlParameter("@So_Ct1", ps_So_Ct1),
                new SqlParameter("@So_Ct2", ps_So_Ct2),
                new SqlParameter("@Tien1", pi_Tien1),
                new SqlParameter("@Tien2", pi_Tien2),
                new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt),
                new SqlParameter("@Ma_Dt", ps_Ma_Dt),
                new SqlParameter("@Dien_Giai", ps_Dien_Giai),
                new SqlParameter("@Desc_EN", ps_Desc_EN),
                new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                new SqlParameter("@Ma_Kho", ps_Ma_Kho),
                new SqlParameter("@Ma_Vt", ps_Ma_Vt),
                new SqlParameter("@Ma_Bp", ps_Ma_Bp),
                new SqlParameter("@Ma_NVBH", ps_Ma_NVBH),
                new SqlParameter("@Ma_NVGH", ps_Ma_NVGH),
                new SqlParameter("@Ma_Hd", ps_Ma_Hd),
                new SqlParameter("@Ma_Km", ps_Ma_Km),
                new SqlParameter("@Ma_Nx", ps_Ma_Nx),
                new SqlParameter("@Tk_No", ps_Tk_No),
                new SqlParameter("@Tk_Co", ps_Tk_Co),
                new SqlParameter("@Ong_Ba", ps_Ong_Ba),
                new SqlParameter("@English", pi_English),
            };

            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();

            SqlCommand oCmd = new SqlCommand();
            try
            {
                oCmd.CommandText = "VCT01HD_Get";
                oCmd.CommandType = CommandType.StoredProcedure;
                oCmd.Connection = cnn;
                oCmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oCmd.Parameters.AddRange(oParam);
                oAdapter.SelectCommand = oCmd;
                oAdapter.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("ReportDataAccess", ex);
            }
        }
    }
}
