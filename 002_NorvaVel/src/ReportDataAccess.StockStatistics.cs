/*
 * Runs the report stored procedures for the accounting and stock sections and returns each result
 * as a DataTable. Every public method works the same way. It wraps its arguments in named
 * SqlParameters and takes a connection from NorvaVel.EZConnection. It then points a SqlCommand at
 * a procedure name held in Constants, applies NorvaVel.LocalCommandTimeout, fills a new DataTable
 * through a SqlDataAdapter and hands the connection to NorvaVel.CloseConnection. Failures during
 * execution reach the caller as a NotSupportedException carrying Constants.not_Supported, with the
 * real error as InnerException. The methods differ only in the procedure they run and the filter
 * arguments they forward.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace NorvaVel
{
    public partial class ReportDataAccess
    {
        #region Kế toán
        /// <summary>
        /// Fills a table from the procedure named by Constants.Sp_Report_KTH15. The caller supplies
        /// a period through pd_Ngay_Ct1/pd_Ngay_Ct2, six account arguments, ps_Loai_PB and
        /// pi_English. All eleven arguments are sent unchanged, and nothing is checked here, so an
        /// empty or reversed period is passed to the procedure as is. KTH16_Get takes exactly the
        /// same arguments and differs only in the procedure it runs.
        /// </summary>
        public DataTable KTH15_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2,
                                Object ps_Tk_511, Object ps_Tk_333, Object ps_Tk_521, Object ps_Tk_632,
                                Object ps_Tk_641, Object ps_Tk_642, Object ps_Loai_PB, Object pi_English)
        {
            // The array lists @ps_Tk_521 before @ps_Tk_333, which is not the order of the method
            // signature. For a StoredProcedure command SqlClient binds parameters by name, so the
            // order in the array does not matter. The names must still match the procedure's
            // declared parameter names exactly.
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct1",pd_Ngay_Ct1),
                                                            new SqlParameter("@pd_Ngay_Ct2",pd_Ngay_Ct2),
                                                            new SqlParameter("@ps_Tk_511",ps_Tk_511),
                                                            new SqlParameter("@ps_Tk_521",ps_Tk_521),
                                                            new SqlParameter("@ps_Tk_333",ps_Tk_333),
                                                            new SqlParameter("@ps_Tk_632",ps_Tk_632),
                                                            new SqlParameter("@ps_Tk_641",ps_Tk_641),
                                                            new SqlParameter("@ps_Tk_642",ps_Tk_642),
                                                            new SqlParameter("@ps_Loai_PB",ps_Loai_PB),
                                                            new SqlParameter("@pi_English",pi_English)
                                                           };

            // This line sits outside the try block. An exception raised while obtaining the
            // connection therefore reaches the caller as it is and is not wrapped in
            // NotSupportedException.
            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            // The adapter only reads data. Its SelectCommand is set inside the try block, and no
            // insert, update or delete commands are set on it.
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {

                // With CommandType.StoredProcedure, CommandText is taken as a procedure name
                // rather than as SQL text. The value from Constants must therefore name an
                // existing procedure that the connection's login can execute.
                objCommand.CommandText = Constants.Sp_Report_KTH15;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                // SqlCommand.CommandTimeout is in seconds, and a value of 0 means no limit. If a
                // long report hits the limit, the SqlException that results is wrapped by the
                // catch below.
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                // DbDataAdapter.Fill opens the connection itself if it is closed and returns it to
                // its earlier state afterwards, so this works whichever state EZConnection
                // provides. Only the first result set is loaded. If that result set has no rows,
                // the table gets its columns but no rows.
                da.Fill(dt);
                // The connection is released only after Fill has finished reading. The filled
                // DataTable is disconnected, so the caller can use it after the close.
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                // Every exception raised while running the command is turned into the same
                // NotSupportedException type, including timeouts, missing procedures and parameter
                // type errors. Callers that need the cause must look at InnerException.
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        /// <summary>
        /// Mirrors KTH15_Get parameter for parameter and runs Constants.Sp_Report_KTH16 instead.
        /// Because the two signatures are identical, a caller can switch between the two reports
        /// without changing its arguments.
        /// </summary>
        public DataTable KTH16_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2,
                                Object ps_Tk_511, Object ps_Tk_333, Object ps_Tk_521, Object ps_Tk_632,
                                Object ps_Tk_641, Object ps_Tk_642, Object ps_Loai_PB, Object pi_English)
        {
            // Each Object argument lets SqlParameter infer its SqlDbType from the runtime type. A
            // DateTime value becomes DateTime, and a string becomes NVarChar, which the server
            // then converts to the declared type. A C# null Value means the parameter is not sent
            // at all. The procedure then uses its default or fails, so pass DBNull.Value to send
            // SQL NULL.
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct1",pd_Ngay_Ct1),
                                                            new SqlParameter("@pd_Ngay_Ct2",pd_Ngay_Ct2),
                                                            new SqlParameter("@ps_Tk_511",ps_Tk_511),
                                                            new SqlParameter("@ps_Tk_521",ps_Tk_521),
                                                            new SqlParameter("@ps_Tk_333",ps_Tk_333),
                                                            new SqlParameter("@ps_Tk_632",ps_Tk_632),
                                                            new SqlParameter("@ps_Tk_641",ps_Tk_641),
                                                            new SqlParameter("@ps_Tk_642",ps_Tk_642),
                                                            new SqlParameter("@ps_Loai_PB",ps_Loai_PB),
                                                            new SqlParameter("@pi_English",pi_English)
                                                           };

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {
                // The procedure name is the only line that differs from KTH15_Get. Any change to
                // shared parameters has to be made in both methods.
                objCommand.CommandText = Constants.Sp_Report_KTH16;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                // Loads only the first result set. Any further result sets the procedure returns
                // are not read into this table.
                da.Fill(dt);
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        #endregion Kế toán
        #region Kho
        /// <summary>
        /// Runs Constants.Sp_Report_KNS01 for the single date pd_Ngay_Ct rather than a period. The
        /// call also forwards ps_Ma_Bp, pi_VND_NT, pi_English and ps_UserName. KNS05_Get has the
        /// same signature.
        /// </summary>
        public DataTable KNS01_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct, Object ps_Ma_Bp, 
                            int pi_VND_NT, Object pi_English, Object ps_UserName)
        {
            // pi_VND_NT is an int variable, not the literal 0, so the call binds to
            // SqlParameter(string, object) and the value is sent as Int. A constant 0 written here
            // would convert to SqlDbType and pick the other constructor, leaving the parameter
            // with no value.
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct",pd_Ngay_Ct),
                                                            new SqlParameter("@ps_Ma_Bp",ps_Ma_Bp),
                                                            new SqlParameter("@pi_VND_NT",pi_VND_NT),
                                                            new SqlParameter("@pi_English",pi_English),
                                                            new SqlParameter("@ps_UserName",ps_UserName)
                                                           };

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {
                // KNS01 is the single-date report. KNS02 and KNS07 take a date pair in the same
                // position instead.
                objCommand.CommandText = Constants.Sp_Report_KNS01;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                // If the procedure raises an error from within, Fill throws a SqlException here,
                // and the catch block wraps it like any other failure.
                da.Fill(dt);
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        /// <summary>
        /// Runs Constants.Sp_Report_KNS02 over the period pd_Ngay_Ct1 to pd_Ngay_Ct2. Its seven
        /// arguments match KNS04_Get and KNS07_Get exactly, so the three reports can be called with
        /// the same argument list.
        /// </summary>
        public DataTable KNS02_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object ps_Ma_Bp,
                             int pi_VND_NT, Object pi_English, Object ps_UserName)
        {
            // The order of the date arguments is not checked here. If pd_Ngay_Ct1 is later than
            // pd_Ngay_Ct2, what comes back depends only on the procedure.
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct1",pd_Ngay_Ct1),
                                                            new SqlParameter("@pd_Ngay_Ct2",pd_Ngay_Ct2),
                                                            new SqlParameter("@ps_Ma_Bp",ps_Ma_Bp),
                                                            new SqlParameter("@pi_VND_NT",pi_VND_NT),
                                                            new SqlParameter("@pi_English",pi_English),
                                                            new SqlParameter("@ps_UserName",ps_UserName)
                                                           };
            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {
                objCommand.CommandText = Constants.Sp_Report_KNS02;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                // Returns a new DataTable on every call, so repeated calls never share rows or
                // columns.
                da.Fill(dt);
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        /// <summary>
        /// Runs Constants.Sp_Report_KNS03 for one date with the bounds pi_FR_Age and pi_TO_Age. It
        /// is the only method here that takes that pair, and it also takes ps_Ma_Nv. The bounds are
        /// Object and pass through unchecked, so a lower bound above the upper bound reaches the
        /// procedure as is.
        /// </summary>
        public DataTable KNS03_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct, Object pi_FR_Age,
                            Object pi_TO_Age, Object ps_Ma_Bp, Object ps_Ma_Nv, int pi_VND_NT, 
                            Object pi_English, Object ps_UserName)
        {
            // With nine parameters this is the longest list in the stock section. Every name must
            // match the procedure's declaration, or execution fails and is reported through the
            // wrapped exception.
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct",pd_Ngay_Ct),
                                                            new SqlParameter("@pi_FR_Age",pi_FR_Age),
                                                            new SqlParameter("@pi_TO_Age",pi_TO_Age),
                                                            new SqlParameter("@ps_Ma_Bp",ps_Ma_Bp),
                                                            new SqlParameter("@ps_Ma_Nv",ps_Ma_Nv),
                                                            new SqlParameter("@pi_VND_NT",pi_VND_NT),
                                                            new SqlParameter("@pi_English",pi_English),
                                                            new SqlParameter("@ps_UserName",ps_UserName)
                                                           };

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {
                // The procedure name comes from Constants, so renaming it on the server means
                // changing only that constant, not this method.
                objCommand.CommandText = Constants.Sp_Report_KNS03; 
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                da.Fill(dt);
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        /// <summary>
        /// Runs Constants.Sp_Report_KNS04 with the same date-pair arguments as KNS02_Get. No
        /// employee filter is forwarded.
        /// </summary>
        public DataTable KNS04_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object ps_Ma_Bp,
                             int pi_VND_NT, Object pi_English, Object ps_UserName)
        {
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct1",pd_Ngay_Ct1),
                                                            new SqlParameter("@pd_Ngay_Ct2",pd_Ngay_Ct2),
                                                            new SqlParameter("@ps_Ma_Bp",ps_Ma_Bp),
                                                            new SqlParameter("@pi_VND_NT",pi_VND_NT),
                                                            new SqlParameter("@pi_English",pi_English),
                                                            new SqlParameter("@ps_UserName",ps_UserName)
                                                           };
            // The connection is requested after the parameter array is built. An error while
            // building the parameters therefore happens before any connection is taken.
            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {
                objCommand.CommandText = Constants.Sp_Report_KNS04;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                // Columns in the result come from the procedure's first SELECT. A caller that
                // binds to column names depends on that procedure, not on this method.
                da.Fill(dt);
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        /// <summary>
        /// Runs Constants.Sp_Report_KNS05 with the same single-date arguments as KNS01_Get.
        /// </summary>
        public DataTable KNS05_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct, Object ps_Ma_Bp,
                             int pi_VND_NT, Object pi_English, Object ps_UserName)
        {
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct",pd_Ngay_Ct),
                                                            new SqlParameter("@ps_Ma_Bp",ps_Ma_Bp),
                                                            new SqlParameter("@pi_VND_NT",pi_VND_NT),
                                                            new SqlParameter("@pi_English",pi_English),
                                                            new SqlParameter("@ps_UserName",ps_UserName)
                                                           };

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {
                // Apart from this procedure name, the method matches KNS01_Get line for line.
                objCommand.CommandText = Constants.Sp_Report_KNS05;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                da.Fill(dt);
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        /// <summary>
        /// Runs Constants.Sp_Report_KNS06 over a date pair and also forwards ps_Ma_Nv. KNS09_Get,
        /// KNS12_Get and KNS15_Get share this eight-argument signature.
        /// </summary>
        public DataTable KNS06_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object ps_Ma_Bp,
                             Object ps_Ma_Nv, int pi_VND_NT, Object pi_English, Object ps_UserName)
        {
            // ps_Ma_Nv is placed between ps_Ma_Bp and pi_VND_NT. Because binding is by name, the
            // procedure can declare it in any position.
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct1",pd_Ngay_Ct1),
                                                            new SqlParameter("@pd_Ngay_Ct2",pd_Ngay_Ct2),
                                                            new SqlParameter("@ps_Ma_Bp",ps_Ma_Bp),
                                                            new SqlParameter("@ps_Ma_Nv",ps_Ma_Nv),
                                                            new SqlParameter("@pi_VND_NT",pi_VND_NT),
                                                            new SqlParameter("@pi_English",pi_English),
                                                            new SqlParameter("@ps_UserName",ps_UserName)
                                                           };
            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {
                // Uses Constants.Sp_Report_KNS06. The call is set up the same way as in the other
                // date-range methods.
                objCommand.CommandText = Constants.Sp_Report_KNS06;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                da.Fill(dt);
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        /// <summary>
        /// Runs Constants.Sp_Report_KNS07 with the date-pair arguments shared with KNS02_Get and
        /// KNS04_Get.
        /// </summary>
        public DataTable KNS07_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object ps_Ma_Bp,
                            int pi_VND_NT, Object pi_English, Object ps_UserName)
        {
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct1",pd_Ngay_Ct1),
                                                            new SqlParameter("@pd_Ngay_Ct2",pd_Ngay_Ct2),
                                                            new SqlParameter("@ps_Ma_Bp",ps_Ma_Bp),
                                                            new SqlParameter("@pi_VND_NT",pi_VND_NT),
                                                            new SqlParameter("@pi_English",pi_English),
                                                            new SqlParameter("@ps_UserName",ps_UserName)
                                                           };
            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {
                objCommand.CommandText = Constants.Sp_Report_KNS07;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                // LocalCommandTimeout is read fresh on every call, so a change to it affects the
                // next report run without rebuilding anything here.
                da.Fill(dt);
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        /// <summary>
        /// Runs Constants.Sp_Report_KNS08 for a single date and adds ps_Loai_BC. It is the only
        /// stock method with that argument, and it is forwarded without checking.
        /// </summary>
        public DataTable KNS08_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct, Object ps_Ma_Bp, Object ps_Loai_BC,
                            int pi_VND_NT, Object pi_English, Object ps_UserName)
        {
            // ps_Loai_BC is an Object, so its SQL type is inferred from whatever the caller
            // passes. A type the server cannot convert fails at execution inside the try block.
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct",pd_Ngay_Ct),
                                                            new SqlParameter("@ps_Ma_Bp",ps_Ma_Bp),
                                                            new SqlParameter("@ps_Loai_BC",ps_Loai_BC),
                                                            new SqlParameter("@pi_VND_NT",pi_VND_NT),
                                                            new SqlParameter("@pi_English",pi_English),
                                                            new SqlParameter("@ps_UserName",ps_UserName)
                                                           };
            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {
                objCommand.CommandText = Constants.Sp_Report_KNS08;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                da.Fill(dt);
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                // The outer exception type is the same as in every other method here, so a caller
                // cannot tell from it alone which report failed.
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        /// <summary>
        /// Runs Constants.Sp_Report_KNS09 with the eight-argument date-range signature shared with
        /// KNS06_Get.
        /// </summary>
        public DataTable KNS09_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object ps_Ma_Bp,
                             Object ps_Ma_Nv, int pi_VND_NT, Object pi_English, Object ps_UserName)
        {
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct1",pd_Ngay_Ct1),
                                                            new SqlParameter("@pd_Ngay_Ct2",pd_Ngay_Ct2),
                                                            new SqlParameter("@ps_Ma_Bp",ps_Ma_Bp),
                                                            new SqlParameter("@ps_Ma_Nv",ps_Ma_Nv),
                                                            new SqlParameter("@pi_VND_NT",pi_VND_NT),
                                                            new SqlParameter("@pi_English",pi_English),
                                                            new SqlParameter("@ps_UserName",ps_UserName)
                                                           };
            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {
                objCommand.CommandText = Constants.Sp_Report_KNS09;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                // An empty result still returns a DataTable. Callers should check Rows.Count
                // rather than test for null.
                da.Fill(dt);
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        /// <summary>
        /// Runs Constants.Sp_Report_KNS11 for a single date with ps_Ma_Nv. It is the only
        /// single-date stock method that forwards that argument.
        /// </summary>
        public DataTable KNS11_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct, Object ps_Ma_Bp, Object ps_Ma_Nv,
                             int pi_VND_NT, Object pi_English, Object ps_UserName)
        {
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct",pd_Ngay_Ct),
                                                            new SqlParameter("@ps_Ma_Bp",ps_Ma_Bp),
                                                            new SqlParameter("@ps_Ma_Nv",ps_Ma_Nv),
                                                            new SqlParameter("@pi_VND_NT",pi_VND_NT),
                                                            new SqlParameter("@pi_English",pi_English),
                                                            new SqlParameter("@ps_UserName",ps_UserName)
                                                           };

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {
                // Uses Constants.Sp_Report_KNS11. Everything after this line matches the other
                // methods.
                objCommand.CommandText = Constants.Sp_Report_KNS11;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                da.Fill(dt);
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        /// <summary>
        /// Runs Constants.Sp_Report_KNS12 with the same eight arguments as KNS06_Get and KNS09_Get.
        /// </summary>
        public DataTable KNS12_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object ps_Ma_Bp,
                             Object ps_Ma_Nv, int pi_VND_NT, Object pi_English, Object ps_UserName)
        {
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct1",pd_Ngay_Ct1),
                                                            new SqlParameter("@pd_Ngay_Ct2",pd_Ngay_Ct2),
                                                            new SqlParameter("@ps_Ma_Bp",ps_Ma_Bp),
                                                            new SqlParameter("@ps_Ma_Nv",ps_Ma_Nv),
                                                            new SqlParameter("@pi_VND_NT",pi_VND_NT),
                                                            new SqlParameter("@pi_English",pi_English),
                                                            new SqlParameter("@ps_UserName",ps_UserName)
                                                           };
            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {
                // Only this procedure name separates the method from KNS06_Get, KNS09_Get and
                // KNS15_Get.
                objCommand.CommandText = Constants.Sp_Report_KNS12;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                da.Fill(dt);
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        /// <summary>
        /// Runs Constants.Sp_Report_KNS15 with the date-pair, ps_Ma_Bp and ps_Ma_Nv signature used
        /// by KNS06_Get, KNS09_Get and KNS12_Get.
        /// </summary>
        public DataTable KNS15_Get(Object ps_Subsidiaries, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2,
                             Object ps_Ma_Bp, Object ps_Ma_Nv, int pi_VND_NT, Object pi_English, Object ps_UserName)
        {
            // All eight values, including ps_UserName, are sent only as parameter values and never
            // joined into the command text.
            SqlParameter[] parameters = new SqlParameter[]{	new SqlParameter("@ps_Subsidiaries",ps_Subsidiaries),
															new SqlParameter("@pd_Ngay_Ct1",pd_Ngay_Ct1),
                                                            new SqlParameter("@pd_Ngay_Ct2",pd_Ngay_Ct2),
                                                            new SqlParameter("@ps_Ma_Bp",ps_Ma_Bp),
                                                            new SqlParameter("@ps_Ma_Nv",ps_Ma_Nv),
                                                            new SqlParameter("@pi_VND_NT",pi_VND_NT),
                                                            new SqlParameter("@pi_English",pi_English),
                                                            new SqlParameter("@ps_UserName",ps_UserName)
                                                           };
            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand objCommand = new SqlCommand();
            try
            {
                // Uses Constants.Sp_Report_KNS15. The command setup that follows is the same as in
                // every method in this class part.
                objCommand.CommandText = Constants.Sp_Report_KNS15;
                objCommand.CommandType = CommandType.StoredProcedure;
                objCommand.Connection = cn;
                objCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                objCommand.Parameters.AddRange(parameters);
                da.SelectCommand = objCommand;
                da.Fill(dt);
                // Releases the connection only after the table has been filled. The returned table
                // stays readable after the close.
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception ex)
            {
                // Wraps the failure in the same NotSupportedException as every other report
                // method, with the original exception kept as InnerException.
                throw new NotSupportedException(Constants.not_Supported, ex);
            }
        }
        #endregion Quản lý kho
    }
}
