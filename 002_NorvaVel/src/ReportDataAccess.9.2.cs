/*
 * Runs a set of named SQL Server stored procedures and returns what they select as DataTable
 * objects. Every method follows the same path: it packs its arguments into a fresh SqlParameter
 * array, takes the shared connection from NorvaVel.EZConnection, and runs the procedure through a
 * SqlDataAdapter with the NorvaVel.LocalCommandTimeout limit. On success it calls
 * NorvaVel.CloseConnection and then returns the table. A few methods fill a DataSet instead of a
 * DataTable, so they can return the first result set and pass a second one back through a ref
 * argument. Any failure reaches the caller as a NotSupportedException that carries the original
 * exception.
 */
using System;
using System.Collections.Generic;

namespace NorvaVel
{
    /// <summary>
    /// Holds no fields and keeps no state between calls. All shared state lives in the NorvaVel
    /// members it reads, so calls are independent apart from sharing that one connection object.
    /// </summary>
    public class ReportDataAccess
    {
        public System.Data.DataTable DMVT02PN_Get(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Ct, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt, object ps_Ma_Nx, object ps_Ma_Kho, object ps_Ma_Nh_Vt)
        {
            // The array length must equal the number of slots filled below, here 12 for indices 0
            // to 11. Adding or removing a procedure parameter means changing both the size and the
            // assignments.
            System.Data.SqlClient.SqlParameter[] ls_param_arr = new System.Data.SqlClient.SqlParameter[12];
            // Only ps_Subsidiary is typed as string. Every other argument is object, so
            // SqlParameter takes its SQL type from the runtime type of whatever value the caller
            // passes.
            ls_param_arr[0] = new System.Data.SqlClient.SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            ls_param_arr[1] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            ls_param_arr[2] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            ls_param_arr[3] = new System.Data.SqlClient.SqlParameter("@ps_So_Ct1", ps_So_Ct1);
            ls_param_arr[4] = new System.Data.SqlClient.SqlParameter("@ps_So_Ct2", ps_So_Ct2);
            ls_param_arr[5] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Ct", ps_Ma_Ct);
            // @ps_Ma_Dt sits at index 6, ahead of @ps_Ma_Bp, although the method signature lists
            // Ma_Bp first. Because the command type is StoredProcedure, SqlClient matches these
            // parameters by name, not by position. The strings must therefore match the
            // procedure's parameter names exactly.
            ls_param_arr[6] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            ls_param_arr[7] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            ls_param_arr[8] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            ls_param_arr[9] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Nx", ps_Ma_Nx);
            ls_param_arr[10] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
            ls_param_arr[11] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Nh_Vt", ps_Ma_Nh_Vt);
            // The connection is taken from NorvaVel.EZConnection. This method does not create
            // it and does not dispose it; it only hands it back through CloseConnection below.
            System.Data.SqlClient.SqlConnection ls_cnn = NorvaVel.EZConnection;
            // Filling a DataTable directly keeps only the first result set the procedure returns.
            // Any later result sets are dropped, which is why the multi-result methods further
            // down use a DataSet instead.
            System.Data.DataTable ldt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter lda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand lcmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                // CommandText holds only the procedure name. It must not include arguments, since
                // they travel as parameters because of the StoredProcedure command type.
                lcmd.CommandText = "DMVT02PN_Get";
                lcmd.CommandType = System.Data.CommandType.StoredProcedure;
                lcmd.Connection = ls_cnn;
                // SqlCommand.CommandTimeout is in seconds, and a value of 0 means no limit. Every
                // method here uses the same NorvaVel.LocalCommandTimeout, so changing that value
                // changes the limit for every call.
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // Parameters must be attached before Fill runs the command. The array is built
                // fresh on each call, so no SqlParameter is already owned by another command's
                // collection.
                lcmd.Parameters.AddRange(ls_param_arr);
                lda.SelectCommand = lcmd;
                // Fill opens the connection if it is closed, runs the procedure, appends the rows
                // to ldt, and closes the connection again only if Fill was the one that opened it.
                lda.Fill(ldt);
                // This line is reached only when Fill returns normally. If Fill throws, control
                // jumps to the catch block and CloseConnection is not called.
                NorvaVel.CloseConnection(ls_cnn);
                return ldt;
            }
            catch (Exception ex)
            {
                // Every exception type is turned into NotSupportedException with the same message.
                // That includes SqlException, a timeout, or a wrong parameter name. A caller that
                // needs the server error number has to read InnerException.
                throw new System.NotSupportedException("Can not run Store Procedure", ex);
            }
        }

        public System.Data.DataTable DMVT02PN_Get(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Ct, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt, object ps_Ma_Nx, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Stt_List)
        {
            // The size is 13 here, one more than the overload above, to make room for @ps_Stt_List
            // at index 12.
            System.Data.SqlClient.SqlParameter[] ls_param_arr = new System.Data.SqlClient.SqlParameter[13];
            ls_param_arr[0] = new System.Data.SqlClient.SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            ls_param_arr[1] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            ls_param_arr[2] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            ls_param_arr[3] = new System.Data.SqlClient.SqlParameter("@ps_So_Ct1", ps_So_Ct1);
            ls_param_arr[4] = new System.Data.SqlClient.SqlParameter("@ps_So_Ct2", ps_So_Ct2);
            ls_param_arr[5] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Ct", ps_Ma_Ct);
            ls_param_arr[6] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            ls_param_arr[7] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            ls_param_arr[8] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            ls_param_arr[9] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Nx", ps_Ma_Nx);
            ls_param_arr[10] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
            ls_param_arr[11] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Nh_Vt", ps_Ma_Nh_Vt);
            // This is the only difference from the shorter overload. Its value is passed through
            // without any check or conversion, exactly as the caller supplies it.
            ls_param_arr[12] = new System.Data.SqlClient.SqlParameter("@ps_Stt_List", ps_Stt_List);
            System.Data.SqlClient.SqlConnection ls_cnn = NorvaVel.EZConnection;
            System.Data.DataTable ldt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter lda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand lcmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                lcmd.CommandText = "DMVT02PN_Get";
                lcmd.CommandType = System.Data.CommandType.StoredProcedure;
                lcmd.Connection = ls_cnn;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(ls_param_arr);
                lda.SelectCommand = lcmd;
                // Only the first result set is kept. The table returned from the next line has
                // whatever columns DMVT02PN_Get selects first.
                lda.Fill(ldt);
                NorvaVel.CloseConnection(ls_cnn);
                return ldt;
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("Can not run Store Procedure", ex);
            }
        }

        /// <summary>
        /// Sends the same 12 parameter names and order as the 12-argument DMVT02PN_Get, but calls
        /// the procedure DMVT02HD_Get. Any difference in the returned rows comes from that
        /// procedure.
        /// </summary>
        public System.Data.DataTable DMVT02HD_Get(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Ct, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt, object ps_Ma_Nx, object ps_Ma_Kho, object ps_Ma_Nh_Vt)
        {
            System.Data.SqlClient.SqlParameter[] ls_param_arr = new System.Data.SqlClient.SqlParameter[12];
            ls_param_arr[0] = new System.Data.SqlClient.SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            ls_param_arr[1] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            ls_param_arr[2] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            ls_param_arr[3] = new System.Data.SqlClient.SqlParameter("@ps_So_Ct1", ps_So_Ct1);
            ls_param_arr[4] = new System.Data.SqlClient.SqlParameter("@ps_So_Ct2", ps_So_Ct2);
            ls_param_arr[5] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Ct", ps_Ma_Ct);
            // As in the DMVT02PN_Get methods, @ps_Ma_Dt comes before @ps_Ma_Bp in the array.
            // Binding is by name, so this ordering has no effect.
            ls_param_arr[6] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            ls_param_arr[7] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            ls_param_arr[8] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            ls_param_arr[9] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Nx", ps_Ma_Nx);
            ls_param_arr[10] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
            ls_param_arr[11] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Nh_Vt", ps_Ma_Nh_Vt);
            System.Data.SqlClient.SqlConnection ls_cnn = NorvaVel.EZConnection;
            System.Data.DataTable ldt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter lda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand lcmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                // This procedure name is the only change from the matching DMVT02PN_Get overload.
                lcmd.CommandText = "DMVT02HD_Get";
                lcmd.CommandType = System.Data.CommandType.StoredProcedure;
                lcmd.Connection = ls_cnn;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(ls_param_arr);
                lda.SelectCommand = lcmd;
                // If the procedure returns no result set at all, Fill leaves ldt with no columns
                // or rows. That empty table is still returned, not an error.
                lda.Fill(ldt);
                NorvaVel.CloseConnection(ls_cnn);
                return ldt;
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("Can not run Store Procedure", ex);
            }
        }

        public System.Data.DataTable DMVT02HD_Get(string ps_Subsidiary, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Ct, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt, object ps_Ma_Nx, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Stt_List)
        {
            System.Data.SqlClient.SqlParameter[] ls_param_arr = new System.Data.SqlClient.SqlParameter[13];
            ls_param_arr[0] = new System.Data.SqlClient.SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            ls_param_arr[1] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            ls_param_arr[2] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            ls_param_arr[3] = new System.Data.SqlClient.SqlParameter("@ps_So_Ct1", ps_So_Ct1);
            ls_param_arr[4] = new System.Data.SqlClient.SqlParameter("@ps_So_Ct2", ps_So_Ct2);
            ls_param_arr[5] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Ct", ps_Ma_Ct);
            ls_param_arr[6] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            ls_param_arr[7] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            ls_param_arr[8] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            ls_param_arr[9] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Nx", ps_Ma_Nx);
            ls_param_arr[10] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
            ls_param_arr[11] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Nh_Vt", ps_Ma_Nh_Vt);
            // This parameter is sent only by this overload. The 12-argument DMVT02HD_Get leaves it
            // out entirely.
            ls_param_arr[12] = new System.Data.SqlClient.SqlParameter("@ps_Stt_List", ps_Stt_List);
            System.Data.SqlClient.SqlConnection ls_cnn = NorvaVel.EZConnection;
            System.Data.DataTable ldt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter lda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand lcmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                lcmd.CommandText = "DMVT02HD_Get";
                lcmd.CommandType = System.Data.CommandType.StoredProcedure;
                lcmd.Connection = ls_cnn;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(ls_param_arr);
                lda.SelectCommand = lcmd;
                lda.Fill(ldt);
                NorvaVel.CloseConnection(ls_cnn);
                return ldt;
            }
            catch (Exception ex)
            {
                // The same wrapping as in the other methods. The message does not name which
                // procedure failed, so the inner exception is the only place that detail appears.
                throw new System.NotSupportedException("Can not run Store Procedure", ex);
            }
        }

        /// <summary>
        /// Runs KCT02_Get with seven parameters and returns its first result set.
        /// </summary>
        public System.Data.DataTable KCT02_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Yt, object ps_Ma_Sp_Me, object ps_Ma_Sp, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] ls_param_arr = new System.Data.SqlClient.SqlParameter[7];
            // Here the first argument is object and named @ps_Subsidiaries, plural, unlike the
            // string @ps_Subsidiary used by the DMVT02 methods. The two groups do not share the
            // same first parameter name.
            ls_param_arr[0] = new System.Data.SqlClient.SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            ls_param_arr[1] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            ls_param_arr[2] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            ls_param_arr[3] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Yt", ps_Ma_Yt);
            ls_param_arr[4] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me);
            ls_param_arr[5] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
            // pi_English is forwarded unchanged. Any effect it has on the returned rows is decided
            // inside the procedure.
            ls_param_arr[6] = new System.Data.SqlClient.SqlParameter("@pi_English", pi_English);
            System.Data.SqlClient.SqlConnection ls_cnn = NorvaVel.EZConnection;
            System.Data.DataTable ldt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter lda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand lcmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                lcmd.CommandText = "KCT02_Get";
                lcmd.CommandType = System.Data.CommandType.StoredProcedure;
                lcmd.Connection = ls_cnn;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(ls_param_arr);
                lda.SelectCommand = lcmd;
                lda.Fill(ldt);
                NorvaVel.CloseConnection(ls_cnn);
                // The table returned here is whatever KCT02_Get selects first. No columns are
                // added, renamed or checked on the client side.
                return ldt;
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("Can not run Store Procedure", ex);
            }
        }

        public System.Data.DataTable KCT02A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Sp_Me, object ps_Ma_Sp, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] ls_param_arr = new System.Data.SqlClient.SqlParameter[7];
            ls_param_arr[0] = new System.Data.SqlClient.SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            ls_param_arr[1] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            ls_param_arr[2] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            // Index 3 holds @ps_Tk. In KCT02_Get the same slot holds @ps_Ma_Yt, so the two methods
            // cannot be swapped for each other by the caller.
            ls_param_arr[3] = new System.Data.SqlClient.SqlParameter("@ps_Tk", ps_Tk);
            ls_param_arr[4] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me);
            ls_param_arr[5] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
            ls_param_arr[6] = new System.Data.SqlClient.SqlParameter("@pi_English", pi_English);
            System.Data.SqlClient.SqlConnection ls_cnn = NorvaVel.EZConnection;
            System.Data.DataTable ldt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter lda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand lcmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                lcmd.CommandText = "KCT02A_Get";
                lcmd.CommandType = System.Data.CommandType.StoredProcedure;
                lcmd.Connection = ls_cnn;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(ls_param_arr);
                lda.SelectCommand = lcmd;
                // Only the first result set is kept, as in the other DataTable-based methods.
                lda.Fill(ldt);
                NorvaVel.CloseConnection(ls_cnn);
                return ldt;
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("Can not run Store Procedure", ex);
            }
        }

        /// <summary>
        /// Takes the same seven parameter names as KCT02_Get but calls KTH06_Get.
        /// </summary>
        public System.Data.DataTable KTH06_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Yt, object ps_Ma_Sp_Me, object ps_Ma_Sp, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] ls_param_arr = new System.Data.SqlClient.SqlParameter[7];
            ls_param_arr[0] = new System.Data.SqlClient.SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            ls_param_arr[1] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            ls_param_arr[2] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            ls_param_arr[3] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Yt", ps_Ma_Yt);
            ls_param_arr[4] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me);
            ls_param_arr[5] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
            ls_param_arr[6] = new System.Data.SqlClient.SqlParameter("@pi_English", pi_English);
            System.Data.SqlClient.SqlConnection ls_cnn = NorvaVel.EZConnection;
            System.Data.DataTable ldt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter lda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand lcmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                lcmd.CommandText = "KTH06_Get";
                lcmd.CommandType = System.Data.CommandType.StoredProcedure;
                lcmd.Connection = ls_cnn;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(ls_param_arr);
                lda.SelectCommand = lcmd;
                // If this throws, for example on a timeout, the catch block below runs and
                // CloseConnection on the next line is skipped.
                lda.Fill(ldt);
                NorvaVel.CloseConnection(ls_cnn);
                return ldt;
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("Can not run Store Procedure", ex);
            }
        }

        public System.Data.DataTable KTH06A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Sp_Me, object ps_Ma_Sp, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] ls_param_arr = new System.Data.SqlClient.SqlParameter[7];
            ls_param_arr[0] = new System.Data.SqlClient.SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            ls_param_arr[1] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            ls_param_arr[2] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            ls_param_arr[3] = new System.Data.SqlClient.SqlParameter("@ps_Tk", ps_Tk);
            ls_param_arr[4] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me);
            ls_param_arr[5] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
            ls_param_arr[6] = new System.Data.SqlClient.SqlParameter("@pi_English", pi_English);
            System.Data.SqlClient.SqlConnection ls_cnn = NorvaVel.EZConnection;
            System.Data.DataTable ldt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter lda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand lcmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                // All other lines of this method match KTH06_Get except index 3 and this procedure
                // name.
                lcmd.CommandText = "KTH06A_Get";
                lcmd.CommandType = System.Data.CommandType.StoredProcedure;
                lcmd.Connection = ls_cnn;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(ls_param_arr);
                lda.SelectCommand = lcmd;
                lda.Fill(ldt);
                NorvaVel.CloseConnection(ls_cnn);
                return ldt;
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("Can not run Store Procedure", ex);
            }
        }

        public System.Data.DataTable KCD20_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_154, object ps_Ma_Sp_Me, object ps_Ma_Sp)
        {
            System.Data.SqlClient.SqlParameter[] ls_param_arr = new System.Data.SqlClient.SqlParameter[7];
            ls_param_arr[0] = new System.Data.SqlClient.SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            ls_param_arr[1] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            ls_param_arr[2] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            ls_param_arr[3] = new System.Data.SqlClient.SqlParameter("@ps_Tk_154", ps_Tk_154);
            ls_param_arr[4] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me);
            ls_param_arr[5] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
            // This constructor takes a SqlDbType, not a value, so @pi_Counter starts with type
            // BigInt and no value.
            ls_param_arr[6] = new System.Data.SqlClient.SqlParameter("@pi_Counter", System.Data.SqlDbType.BigInt);
            // Marking the parameter as Output means the server writes a value into it rather than
            // reading one from it. That is why no caller argument is needed for it.
            ls_param_arr[6].Direction = System.Data.ParameterDirection.Output;
            // This overrides the BigInt set two lines up. The parameter is finally sent as Int, so
            // the procedure's @pi_Counter must accept an int.
            ls_param_arr[6].SqlDbType = System.Data.SqlDbType.Int;
            System.Data.SqlClient.SqlConnection ls_cnn = NorvaVel.EZConnection;
            System.Data.DataTable ldt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter lda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand lcmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                lcmd.CommandText = "KCD20_Get";
                lcmd.CommandType = System.Data.CommandType.StoredProcedure;
                lcmd.Connection = ls_cnn;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(ls_param_arr);
                lda.SelectCommand = lcmd;
                // Only the rows from the first result set go into ldt. An output parameter's value
                // becomes readable in lcmd.Parameters only after the results are fully read, which
                // Fill does.
                lda.Fill(ldt);
                NorvaVel.CloseConnection(ls_cnn);
                return ldt;
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("Can not run Store Procedure", ex);
            }
        }

        public System.Data.DataTable KTH03E_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Sp, object ps_Kieu_BC, object ps_Kieu_Gia, object ps_Lay_DD, object pi_Months, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] ls_param_arr = new System.Data.SqlClient.SqlParameter[10];
            ls_param_arr[0] = new System.Data.SqlClient.SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            ls_param_arr[1] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            ls_param_arr[2] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            ls_param_arr[3] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me);
            ls_param_arr[4] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
            ls_param_arr[5] = new System.Data.SqlClient.SqlParameter("@ps_Kieu_BC", ps_Kieu_BC);
            ls_param_arr[6] = new System.Data.SqlClient.SqlParameter("@ps_Kieu_Gia", ps_Kieu_Gia);
            ls_param_arr[7] = new System.Data.SqlClient.SqlParameter("@ps_Lay_DD", ps_Lay_DD);
            // @pi_Months is sent only by this method. KTH03B_Get takes the same other arguments
            // but has no months parameter.
            ls_param_arr[8] = new System.Data.SqlClient.SqlParameter("@pi_Months", pi_Months);
            ls_param_arr[9] = new System.Data.SqlClient.SqlParameter("@pi_English", pi_English);
            System.Data.SqlClient.SqlConnection ls_cnn = NorvaVel.EZConnection;
            // A DataSet is filled here instead of a DataTable. It gets one table per result set,
            // named Table, Table1 and so on, although only the first is used below.
            System.Data.DataSet lds = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter lda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand lcmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                lcmd.CommandText = "KTH03E_Get";
                lcmd.CommandType = System.Data.CommandType.StoredProcedure;
                lcmd.Connection = ls_cnn;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(ls_param_arr);
                lda.SelectCommand = lcmd;
                // If the procedure produces no result set, lds.Tables is empty. The index on the
                // return line then throws, and the catch below wraps that error as well.
                lda.Fill(lds);
                NorvaVel.CloseConnection(ls_cnn);
                // Only Tables[0] is handed back. Any extra result sets stay in the local DataSet
                // and are discarded when the method returns.
                return lds.Tables[0];
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("Can not run Store Procedure", ex);
            }
        }

        /// <summary>
        /// Runs KTH03B_Get and expects at least two result sets. The first is returned and the
        /// second is written to po_FieldTable.
        /// </summary>
        public System.Data.DataTable KTH03B_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Sp, object ps_Kieu_BC, object ps_Kieu_Gia, object ps_Lay_DD, object pi_English, ref System.Data.DataTable po_FieldTable)
        {
            // The size is 9 because, compared with KTH03E_Get, @pi_Months is not sent.
            System.Data.SqlClient.SqlParameter[] ls_param_arr = new System.Data.SqlClient.SqlParameter[9];
            ls_param_arr[0] = new System.Data.SqlClient.SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            ls_param_arr[1] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            ls_param_arr[2] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            ls_param_arr[3] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me);
            ls_param_arr[4] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
            ls_param_arr[5] = new System.Data.SqlClient.SqlParameter("@ps_Kieu_BC", ps_Kieu_BC);
            ls_param_arr[6] = new System.Data.SqlClient.SqlParameter("@ps_Kieu_Gia", ps_Kieu_Gia);
            ls_param_arr[7] = new System.Data.SqlClient.SqlParameter("@ps_Lay_DD", ps_Lay_DD);
            ls_param_arr[8] = new System.Data.SqlClient.SqlParameter("@pi_English", pi_English);
            System.Data.SqlClient.SqlConnection ls_cnn = NorvaVel.EZConnection;
            System.Data.DataSet lds = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter lda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand lcmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                lcmd.CommandText = "KTH03B_Get";
                lcmd.CommandType = System.Data.CommandType.StoredProcedure;
                lcmd.Connection = ls_cnn;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(ls_param_arr);
                lda.SelectCommand = lcmd;
                // With two result sets, lds holds Tables[0] and Tables[1]. With only one result
                // set, Tables[1] below throws an IndexOutOfRangeException, which the catch turns
                // into NotSupportedException.
                lda.Fill(lds);
                NorvaVel.CloseConnection(ls_cnn);
                // The incoming value of po_FieldTable is never read, only overwritten. If anything
                // above throws, the caller's variable keeps its earlier value, because this
                // assignment is never reached.
                po_FieldTable = lds.Tables[1];
                // The row data comes from the first result set, and po_FieldTable holds the
                // second. Callers rely on the procedure returning them in that order.
                return lds.Tables[0];
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("Can not run Store Procedure", ex);
            }
        }

        /// <summary>
        /// Runs KTH03C_Get with six parameters. It does not send the Kieu_BC, Kieu_Gia and Lay_DD
        /// values that the KTH03E and KTH03B methods pass.
        /// </summary>
        public System.Data.DataTable KTH03C_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Sp, object pi_English)
        {
            System.Data.SqlClient.SqlParameter[] ls_param_arr = new System.Data.SqlClient.SqlParameter[6];
            ls_param_arr[0] = new System.Data.SqlClient.SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            ls_param_arr[1] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            ls_param_arr[2] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            ls_param_arr[3] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me);
            ls_param_arr[4] = new System.Data.SqlClient.SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
            ls_param_arr[5] = new System.Data.SqlClient.SqlParameter("@pi_English", pi_English);
            System.Data.SqlClient.SqlConnection ls_cnn = NorvaVel.EZConnection;
            System.Data.DataTable ldt = new System.Data.DataTable();
            System.Data.SqlClient.SqlDataAdapter lda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand lcmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                lcmd.CommandText = "KTH03C_Get";
                lcmd.CommandType = System.Data.CommandType.StoredProcedure;
                lcmd.Connection = ls_cnn;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(ls_param_arr);
                lda.SelectCommand = lcmd;
                // Here a plain DataTable is filled, so even if KTH03C_Get returns more than one
                // result set, only the first reaches the caller.
                lda.Fill(ldt);
                NorvaVel.CloseConnection(ls_cnn);
                return ldt;
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("Can not run Store Procedure", ex);
            }
        }

        /// <summary>
        /// Runs KTH04_Get and, like KTH03B_Get, splits two result sets: the first is returned and
        /// the second goes out through po_FieldTable.
        /// </summary>
        public System.Data.DataTable KTH04_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_List, object ps_No_Co, object pi_English, ref System.Data.DataTable po_FieldTable)
        {
            System.Data.SqlClient.SqlParameter[] ls_param_arr = new System.Data.SqlClient.SqlParameter[6];
            ls_param_arr[0] = new System.Data.SqlClient.SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            ls_param_arr[1] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            ls_param_arr[2] = new System.Data.SqlClient.SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            // @ps_Tk_List and @ps_No_Co are passed through unchanged. Whatever format the list
            // must have is set by the procedure, not checked here.
            ls_param_arr[3] = new System.Data.SqlClient.SqlParameter("@ps_Tk_List", ps_Tk_List);
            ls_param_arr[4] = new System.Data.SqlClient.SqlParameter("@ps_No_Co", ps_No_Co);
            ls_param_arr[5] = new System.Data.SqlClient.SqlParameter("@pi_English", pi_English);
            System.Data.SqlClient.SqlConnection ls_cnn = NorvaVel.EZConnection;
            System.Data.DataSet lds = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter lda = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.SqlClient.SqlCommand lcmd = new System.Data.SqlClient.SqlCommand();
            try
            {
                lcmd.CommandText = "KTH04_Get";
                lcmd.CommandType = System.Data.CommandType.StoredProcedure;
                lcmd.Connection = ls_cnn;
                lcmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                lcmd.Parameters.AddRange(ls_param_arr);
                lda.SelectCommand = lcmd;
                // For example, if KTH04_Get returns a data set followed by a field set,
                // lds.Tables.Count is 2. Index 0 is returned and index 1 is assigned to
                // po_FieldTable.
                lda.Fill(lds);
                NorvaVel.CloseConnection(ls_cnn);
                // This assignment happens after CloseConnection and before the return, so
                // po_FieldTable is set only on the success path.
                po_FieldTable = lds.Tables[1];
                return lds.Tables[0];
            }
            catch (Exception ex)
            {
                throw new System.NotSupportedException("Can not run Store Procedure", ex);
            }
        }

    }
}
