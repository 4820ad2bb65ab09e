/*
 * Runs a set of report stored procedures on SQL Server and returns each result as an in-memory
 * DataTable. Each public method follows the same path. It packs its arguments into named
 * SqlParameter objects and points a SqlCommand at the procedure named by its own prefix plus
 * "_Get". A SqlDataAdapter then fills a fresh table, and the connection is passed to
 * NorvaVel.CloseConnection. Every method takes its connection from NorvaVel.EZConnection and its
 * timeout from NorvaVel.LocalCommandTimeout. Any failure between command setup and return is
 * rethrown as a NotSupportedException with the message "DAL_NotSupport", and one overload of
 * KQT02_Get also hands back a second result set through a ref argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using AST;
namespace NorvaVel
{
    public partial class ReportDataAccess
    {
        /// <summary>
        /// Runs Kth14_Get with nine parameters and returns its first result set. pi_VND_NT is typed
        /// int while the others are object, so callers must pass an integer there and cannot pass
        /// null for it; the rest may be any value from which SqlParameter can infer a SQL type,
        /// such as a string, DateTime or int.
        /// </summary>
        public DataTable KTH14_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Sp, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object pi_English, int pi_VND_NT)
        {
            // Each argument becomes a parameter whose SqlDbType is inferred from the runtime type
            // of its value. A null argument leaves Value null, which SqlClient treats as not
            // supplied, so the procedure uses its own default or fails if it has none;
            // DBNull.Value is what sends SQL NULL. Because pi_VND_NT is an int variable and not
            // the literal 0, the (string, object) constructor is chosen and the value is sent as
            // Int.
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1)
															,new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
															,new SqlParameter("@ps_Tk", ps_Tk)
															,new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp)
															,new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt)
															,new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt)
															,new SqlParameter("@pi_VND_NT", pi_VND_NT)
															,new SqlParameter("@pi_English", pi_English)};

            // The connection is used in whatever state it arrives in. SqlDataAdapter.Fill opens it
            // if it is closed and then closes it again when done; if it is already open, Fill
            // leaves it open.
            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            // Everything from command setup to the return sits inside this try, so any failure
            // there reaches the catch below, including a SqlException raised by the procedure or a
            // timeout. The parameter array above is built outside the try.
            try
            {
                // The two literals join at compile time into the procedure name Kth14_Get.
                cmd.CommandText = "Kth14" + "_Get";
                // With StoredProcedure, CommandText is a procedure name and the parameters are
                // sent by name. Their order in the array therefore does not have to match the
                // order in which the procedure declares them.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                // CommandTimeout is measured in seconds, and a value of 0 lets the call wait
                // without limit.
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                // A SqlParameter can belong to only one parameter collection at a time. The array
                // is built fresh on every call, so each command gets its own set.
                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                // Fill(DataTable) executes the command and loads only the first result set,
                // creating columns from its schema because the table starts empty. If the
                // procedure returns no rows, the caller gets an empty table with those columns
                // rather than null.
                da.Fill(dt);
                // This runs only after Fill has returned, when the table already holds its rows
                // and no longer depends on the connection.
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException, while the outer message is
                // always the fixed key DAL_NotSupport. Callers that need the SQL error number or
                // text must read it from the inner exception.
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }

        /// <summary>
        /// Runs Kct05_Get and returns its first result set. All eight arguments are object, and
        /// nothing here checks types or ranges. For example, pi_Thang = 13 is passed through
        /// unchanged, and any rejection comes back from the server wrapped in the
        /// NotSupportedException below.
        /// </summary>
        public DataTable KCT05_Get(object ps_Subsidiaries, object pi_NamDM, object pi_Thang, object ps_Ma_Sp_Me, object ps_Ma_Sp, object ps_Loai_Yt, object ps_Loai_BC, object pi_English)
        {
            // Binding is by name, so the names here must match the procedure's parameter names
            // exactly. A misspelled name makes the server report an unknown or missing parameter,
            // which surfaces through the catch.
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pi_NamDM", pi_NamDM)
															,new SqlParameter("@pi_Thang", pi_Thang)
															,new SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me)
															,new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp)
															,new SqlParameter("@ps_Loai_Yt", ps_Loai_Yt)
															,new SqlParameter("@ps_Loai_BC", ps_Loai_BC)
															,new SqlParameter("@pi_English", pi_English)};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Kct05" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }

        /// <summary>
        /// Runs Kts01_Get with nine object arguments. Its signature and parameter list are
        /// identical to KTS02_Get, and only the procedure name differs, so the two can be called
        /// with the same arguments.
        /// </summary>
        public DataTable KTS01_Get(object ps_Subsidiaries,object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, object ps_Ma_Nh_Ts, object ps_Ma_Ts, object ps_Kieu_BC, object ps_Loai_Ts, object pi_English)
        {
            // ps_Kieu_BC and ps_Loai_Ts are passed straight through. What they select is decided
            // inside the procedure, not here.
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1)
															,new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
															,new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp)
															,new SqlParameter("@ps_Ma_Nh_Ts", ps_Ma_Nh_Ts)
															,new SqlParameter("@ps_Ma_Ts", ps_Ma_Ts)
															,new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC)
															,new SqlParameter("@ps_Loai_Ts", ps_Loai_Ts)
															,new SqlParameter("@pi_English", pi_English)};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                // The prefix is the only thing that ties this method to Kts01_Get. Changing it
                // points the method at another procedure that takes the same parameters.
                cmd.CommandText = "Kts01" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }

        /// <summary>
        /// Same arguments and flow as KTS01_Get, but runs Kts02_Get. The two methods share no code,
        /// so a change to one parameter list does not carry over to the other.
        /// </summary>
        public DataTable KTS02_Get(object ps_Subsidiaries,object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, object ps_Ma_Nh_Ts, object ps_Ma_Ts, object ps_Kieu_BC, object ps_Loai_Ts, object pi_English)
        {
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1)
															,new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
															,new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp)
															,new SqlParameter("@ps_Ma_Nh_Ts", ps_Ma_Nh_Ts)
															,new SqlParameter("@ps_Ma_Ts", ps_Ma_Ts)
															,new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC)
															,new SqlParameter("@ps_Loai_Ts", ps_Loai_Ts)
															,new SqlParameter("@pi_English", pi_English)};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Kts02" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }

        /// <summary>
        /// Runs Kts06_Get with seven arguments: the KTS01_Get set without ps_Kieu_BC and
        /// ps_Loai_Ts.
        /// </summary>
        public DataTable KTS06_Get(object ps_Subsidiaries,object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, object ps_Ma_Nh_Ts, object ps_Ma_Ts, object pi_English)
        {
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1)
															,new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
															,new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp)
															,new SqlParameter("@ps_Ma_Nh_Ts", ps_Ma_Nh_Ts)
															,new SqlParameter("@ps_Ma_Ts", ps_Ma_Ts)
															,new SqlParameter("@pi_English", pi_English)};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Kts06" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }

        /// <summary>
        /// Runs Kqt01_Get with five object arguments, one of them pd_Ngay_Bd_Ht, and returns its
        /// first result set as a new DataTable.
        /// </summary>
        public DataTable KQT01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pd_Ngay_Bd_Ht, object pi_English)
        {
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1)
															,new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
															,new SqlParameter("@pd_Ngay_Bd_Ht", pd_Ngay_Bd_Ht)
															,new SqlParameter("@pi_English", pi_English)};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Kqt01" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }

        /// <summary>
        /// Runs Kqt02_Get and keeps only its first result set. The overload below runs the same
        /// procedure with the same parameters but also returns the second result set, so use that
        /// one when both tables are needed.
        /// </summary>
        public DataTable KQT02_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pd_Ngay_Ct0, object pi_Months, object pi_English)
        {
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1)
															,new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
															,new SqlParameter("@pd_Ngay_Ct0", pd_Ngay_Ct0)
															,new SqlParameter("@pi_Months", pi_Months)
															,new SqlParameter("@pi_English", pi_English)};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                // This is the same procedure name the ref overload uses, so both methods must be
                // updated together if the procedure is renamed.
                cmd.CommandText = "Kqt02" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }

        /// <summary>
        /// Runs Kqt02_Get once and returns two tables: the first result set as the return value and
        /// the second through po_FieldTable. The incoming value of po_FieldTable is never read,
        /// only overwritten. If the procedure returns fewer than two result sets, Tables[1] throws
        /// IndexOutOfRangeException, the catch wraps it, and po_FieldTable keeps whatever the
        /// caller passed in.
        /// </summary>
        public DataTable KQT02_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pd_Ngay_Ct0, object pi_Months, object pi_English, ref DataTable po_FieldTable)
        {
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
							,new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1)
							,new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
							,new SqlParameter("@pd_Ngay_Ct0", pd_Ngay_Ct0)
							,new SqlParameter("@pi_Months", pi_Months)
                                                        ,new SqlParameter("@pi_English", pi_English) };

            SqlConnection conn = NorvaVel.EZConnection;
            // A DataSet, unlike the DataTable used elsewhere, receives every result set. Fill
            // names them Table, Table1 and so on, in the order the procedure returns them.
            DataSet dt = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Kqt02" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                // This is assigned before the return, so on success the caller sees both tables.
                // Tables[0] is read only after this line has succeeded.
                po_FieldTable = dt.Tables[1];
                // Only the first table is returned, not the DataSet itself, yet both tables still
                // belong to that DataSet. Adding either to another DataSet throws until it is
                // removed from this one.
                return dt.Tables[0];
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }
        /// <summary>
        /// Runs Kqt032_Get, which takes two list arguments, ps_Tk_List0 and ps_Tk_List1, where
        /// KQT031_Get takes a single ps_Tk_List. Its other arguments match KQT031_Get.
        /// </summary>
        public DataTable KQT032_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pd_Ngay_Ct0, object ps_Tk_List0, object ps_Tk_List1, object pi_English)
        {
            // Each list argument is sent as a single parameter value, whatever its contents; this
            // method neither splits nor checks it.
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1)
															,new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
															,new SqlParameter("@pd_Ngay_Ct0", pd_Ngay_Ct0)
															,new SqlParameter("@ps_Tk_List0", ps_Tk_List0)
															,new SqlParameter("@ps_Tk_List1", ps_Tk_List1)
															,new SqlParameter("@pi_English", pi_English)};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Kqt032" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }
        /// <summary>
        /// Runs Kqt031_Get and returns its first result set, passing ps_Tk_List through as one
        /// value.
        /// </summary>
        public DataTable KQT031_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pd_Ngay_Ct0, object ps_Tk_List, object pi_English)
        {
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1)
															,new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
															,new SqlParameter("@pd_Ngay_Ct0", pd_Ngay_Ct0)
															,new SqlParameter("@ps_Tk_List", ps_Tk_List)
															,new SqlParameter("@pi_English", pi_English)};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Kqt031" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }

        /// <summary>
        /// Runs Kth09_Get with five object arguments. pi_Revenue is passed through unchanged, so
        /// the procedure alone decides which values it accepts.
        /// </summary>
        public DataTable KTH09_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pi_Revenue, object pi_English)
        {
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1)
															,new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
															,new SqlParameter("@pi_Revenue", pi_Revenue)
															,new SqlParameter("@pi_English", pi_English)};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Kth09" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }

        /// <summary>
        /// Runs Kth15_Get with eleven arguments, six of them ps_Tk_ values. The signature lists
        /// ps_Tk_333 before ps_Tk_521, but the array below lists 521 first. Since stored procedure
        /// parameters bind by name, each value still reaches the parameter that carries its own
        /// name.
        /// </summary>
        public DataTable KTH15_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_511, object ps_Tk_333, object ps_Tk_521, object ps_Tk_632, object ps_Tk_641, object ps_Tk_642, object ps_Loai_PB, object pi_English)
        {
            // Only a mismatch between a name and its value would misroute data. For example, new
            // SqlParameter("@ps_Tk_521", ps_Tk_333) would bind the 333 value to @ps_Tk_521.
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1)
															,new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
															,new SqlParameter("@ps_Tk_511", ps_Tk_511)
															,new SqlParameter("@ps_Tk_521", ps_Tk_521)
															,new SqlParameter("@ps_Tk_333", ps_Tk_333)
															,new SqlParameter("@ps_Tk_632", ps_Tk_632)
															,new SqlParameter("@ps_Tk_641", ps_Tk_641)
															,new SqlParameter("@ps_Tk_642", ps_Tk_642)
															,new SqlParameter("@ps_Loai_PB", ps_Loai_PB)
															,new SqlParameter("@pi_English", pi_English)};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Kth15" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }

        /// <summary>
        /// Same signature and parameter list as KTH15_Get, including the 521-before-333 array
        /// order, but runs Kth16_Get.
        /// </summary>
        public DataTable KTH16_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_511, object ps_Tk_333, object ps_Tk_521, object ps_Tk_632, object ps_Tk_641, object ps_Tk_642, object ps_Loai_PB, object pi_English)
        {
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1)
															,new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
															,new SqlParameter("@ps_Tk_511", ps_Tk_511)
															,new SqlParameter("@ps_Tk_521", ps_Tk_521)
															,new SqlParameter("@ps_Tk_333", ps_Tk_333)
															,new SqlParameter("@ps_Tk_632", ps_Tk_632)
															,new SqlParameter("@ps_Tk_641", ps_Tk_641)
															,new SqlParameter("@ps_Tk_642", ps_Tk_642)
															,new SqlParameter("@ps_Loai_PB", ps_Loai_PB)
															,new SqlParameter("@pi_English", pi_English)};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Kth16" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }

        /// <summary>
        /// Runs Kns01_Get with a single pd_Ngay_Ct value, where KNS02_Get takes the pd_Ngay_Ct1 and
        /// pd_Ngay_Ct2 pair. It also sends ps_UserName, and as in KTH14_Get, pi_VND_NT is a plain
        /// int.
        /// </summary>
        public DataTable KNS01_Get(object ps_Subsidiaries, object pd_Ngay_Ct, object ps_Ma_Bp, int pi_VND_NT, object pi_English, object ps_UserName)
        {
            // ps_UserName is sent like any other argument; if it is null, the procedure treats the
            // parameter as not supplied.
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct)
															,new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp)
															,new SqlParameter("@pi_VND_NT", pi_VND_NT)
															,new SqlParameter("@pi_English", pi_English)
															,new SqlParameter("@ps_UserName", ps_UserName)};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Kns01" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }

        /// <summary>
        /// Runs Kns02_Get. Apart from the pd_Ngay_Ct1 and pd_Ngay_Ct2 pair taking the place of
        /// pd_Ngay_Ct, its arguments match KNS01_Get.
        /// </summary>
        public DataTable KNS02_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Bp, int pi_VND_NT, object pi_English, object ps_UserName)
        {
            SqlParameter[] commandParameters = new SqlParameter[]{new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries)
															,new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1)
															,new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2)
															,new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp)
															,new SqlParameter("@pi_VND_NT", pi_VND_NT)
															,new SqlParameter("@pi_English", pi_English)
															,new SqlParameter("@ps_UserName", ps_UserName)};

            SqlConnection conn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "Kns02" + "_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(commandParameters);
                da.SelectCommand = cmd;
                da.Fill(dt);
                NorvaVel.CloseConnection(conn);
                return dt;
            }
            catch (Exception ex)
            {
                // Because every method wraps failures this way, a caller catching SqlException
                // directly never sees one. It must catch NotSupportedException and inspect
                // InnerException instead.
                throw (new System.NotSupportedException("DAL_NotSupport", ex));
            }
        }
    }
}
