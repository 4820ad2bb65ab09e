/*
 * Runs one SQL Server stored procedure per public method and returns its first result set as a
 * DataTable for the sales reports. Every method follows the same sequence. It wraps each
 * caller-supplied filter value in a SqlParameter named after the procedure's parameter, then
 * attaches the array to a stored-procedure command. That command is bound to the connection from
 * NorvaVel.EZConnection, with the timeout from NorvaVel.LocalCommandTimeout. A SqlDataAdapter
 * fills a new table, and NorvaVel.CloseConnection is called before returning. The methods keep no
 * state of their own between calls, and any failure inside the try is rethrown as
 * NotSupportedException with the original exception kept as InnerException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    public partial class ReportDataAccess
    {
        /// <summary>
        /// Lấy báo cáo bán hàng theo hóa đơn
        /// </summary>
        /// <param name="ps_Subsidiaries">Mã bộ phận</param>        
        public DataTable VCT02HD_Get(object ps_Subsidiaries,
                                     object ps_Ma_Ct_List,
                                     object pd_Ngay_Ct1,
                                     object pd_Ngay_Ct2,
                                     object ps_So_Ct1,
                                     object ps_So_Ct2,
                                     object pi_Tien1,
                                     object pi_Tien2,
                                     object ps_Ma_Nh_Dt,
                                     object ps_Ma_Dt,
                                     object ps_Dien_Giai,
                                     object ps_Desc_EN,
                                     object ps_Ma_Nh_Vt,
                                     object ps_Ma_Kho,
                                     object ps_Ma_Vt,
                                     object ps_Ma_Bp, 
                                     object ps_Ma_NVBH,
                                     object ps_Ma_NVGH,
                                     object ps_Ma_Hd,
                                     object ps_Ma_Km,
                                     object ps_Ma_Nx,
                                     object ps_Tk_No,
                                     object ps_Tk_Co,
                                     object ps_Ong_Ba,
                                     object ps_Kieu_BC,
                                     object pi_English)
        {
            // Each argument is typed object and is handed to SqlParameter untouched, so the SQL
            // type is inferred from the runtime value: a DateTime becomes datetime, a string
            // nvarchar, a decimal decimal. A null argument leaves the parameter without a value,
            // so SQL Server uses the procedure's default or reports the parameter as not supplied;
            // DBNull.Value is what sends SQL NULL. Names must match the procedure's parameter
            // names exactly, because SqlClient binds stored-procedure parameters by name, not by
            // position in this array.
            SqlParameter[] _params = new SqlParameter[] 
                                    {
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
                                        new SqlParameter("@Kieu_BC", ps_Kieu_BC),
                                        new SqlParameter("@English", pi_English)
                                      };
            // Obtained before the try block, so an exception thrown while getting the connection
            // reaches the caller as it is, not wrapped in NotSupportedException.
            SqlConnection cnn = NorvaVel.EZConnection;
            // Starts with no columns; Fill creates them from the result set's schema, so column
            // names and types are whatever the procedure returns.
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            // Created empty and configured inside the try, so a failure while setting it up is
            // wrapped like a failure during execution.
            SqlCommand cmd = new SqlCommand();

            // Command setup, execution and the close call all sit inside this try, so a
            // SqlException, a timeout or an error from CloseConnection all end in the catch below.
            try
            {
                cmd.CommandText = "VCT02HD_Get";
                // StoredProcedure makes CommandText a procedure name sent as a procedure call with
                // the parameters attached; without it the name would be run as plain SQL text and
                // the parameters would not be passed as the procedure's arguments.
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Connection = cnn;
                // CommandTimeout is in seconds and 0 means no limit; if the procedure runs longer,
                // SqlClient cancels it and the resulting SqlException is wrapped by the catch.
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // A SqlParameter can belong to only one parameter collection, so the array has to
                // be built fresh on every call; reusing these objects on a second command would
                // throw.
                cmd.Parameters.AddRange(_params);
                da.SelectCommand = cmd;
                // Fill opens the connection itself if it is closed and closes it again afterwards,
                // but leaves an already open connection open. Only the first result set is loaded,
                // and a result set with no rows yields an empty table with columns, not null.
                da.Fill(dt);
                // Reached only after Fill succeeds; the catch path does not call it.
                NorvaVel.CloseConnection(cnn);                
                // The caller owns the returned table; nothing in this class keeps a reference to
                // it.
                return dt;
            }
            catch (Exception ex)
            {
                // Every failure, whatever its type, is replaced by NotSupportedException with a
                // fixed message; callers that need the SqlException number or text must read
                // InnerException.
                throw new NotSupportedException("Lỗi khi lấy dữ liệu!", ex);
            }
        }

        /// <summary>
        /// Lấy báo cáo bán hàng chi tiết theo nhân viên bán hàng
        /// </summary>
        /// <param name="ps_Subsidiaries">Mã bộ phận</param>        
        public DataTable VCT01N_Get(object ps_Subsidiaries,
                                    object ps_Ma_Ct_List,
                                    object pd_Ngay_Ct1,
                                    object pd_Ngay_Ct2,
                                    object ps_So_Ct1,
                                    object ps_So_Ct2,
                                    object pi_Tien1,
                                    object pi_Tien2,
                                    object ps_Ma_Nh_Dt,
                                    object ps_Ma_Dt,
                                    object ps_Dien_Giai,
                                    object ps_Desc_EN,
                                    object ps_Ma_Nh_Vt,
                                    object ps_Ma_Kho,
                                    object ps_Ma_Vt,
                                    object ps_Ma_Bp,
                                    object ps_Ma_Sp,
                                    object ps_Ma_Hd,
                                    object ps_Ma_Km,
                                    object ps_Ma_Nx,
                                    object ps_Tk_No,
                                    object ps_Tk_Co,
                                    object ps_Ong_Ba,
                                    object ps_Kieu_BC,
                                    object pi_English)
        {
            // Same filter set as VCT02HD_Get, except that @Ma_Sp takes the place of @Ma_NVBH and
            // @Ma_NVGH, for 25 parameters in all. Adding or renaming one here needs the same
            // change in the procedure's signature. Otherwise SQL Server rejects the call at Fill
            // with an unknown-parameter or missing-parameter error, which reaches the caller as
            // NotSupportedException.
            SqlParameter[] _params = new SqlParameter[] 
                                    {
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
                                        new SqlParameter("@Ma_Sp", ps_Ma_Sp),
                                        new SqlParameter("@Ma_Hd", ps_Ma_Hd),
                                        new SqlParameter("@Ma_Km", ps_Ma_Km),
                                        new SqlParameter("@Ma_Nx", ps_Ma_Nx),
                                        new SqlParameter("@Tk_No", ps_Tk_No),
                                        new SqlParameter("@Tk_Co", ps_Tk_Co),
                                        new SqlParameter("@Ong_Ba", ps_Ong_Ba),
                                        new SqlParameter("@Kieu_BC", ps_Kieu_BC),
                                        new SqlParameter("@English", pi_English)
                                      };
            // As in VCT02HD_Get, the connection and the three objects below are created outside
            // the try, so only a failure here escapes unwrapped.
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                // Apart from the parameter list, the procedure name is the only thing that differs
                // from the other methods. A misspelled name is not detected here but fails inside
                // Fill.
                cmd.CommandText = "VCT01N_Get";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // The parameter objects were created in this call, so adding them cannot clash
                // with a collection from an earlier call.
                cmd.Parameters.AddRange(_params);
                da.SelectCommand = cmd;
                // The table is the only output; the adapter and command are local and are not
                // reused once the method returns.
                da.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (Exception ex)
            {
                // Same wrapping as the other methods; the original error is available only through
                // InnerException.
                throw new NotSupportedException("Lỗi khi lấy dữ liệu!", ex);
            }
        }

        /// <summary>
        /// Lấy báo cáo tổng hợp theo nhân viên bán hàng
        /// </summary>
        /// <param name="ps_Subsidiaries">Mã bộ phận</param>        
        public DataTable VTH01N_Get(object ps_Subsidiaries,
                                    object ps_Ma_Ct_List,
                                    object pd_Ngay_Ct1,
                                    object pd_Ngay_Ct2,
                                    object ps_So_Ct1,
                                    object ps_So_Ct2,
                                    object pi_Tien1,
                                    object pi_Tien2,
                                    object ps_Ma_Nh_Dt,
                                    object ps_Ma_Dt,
                                    object ps_Ma_Nh_Vt,
                                    object ps_Ma_Kho,
                                    object ps_Ma_Vt,
                                    object ps_Ma_Bp,
                                    object ps_Ma_Sp,
                                    object ps_Ma_Hd,
                                    object ps_Ma_Km,
                                    object ps_Ma_Nx,
                                    object ps_Kieu_BC,
                                    object pi_English)
        {
            // Summary variant of VCT01N_Get that drops @Dien_Giai, @Desc_EN, @Tk_No, @Tk_Co and
            // @Ong_Ba, leaving 20 parameters. Those five filters cannot be passed through this
            // method at all, since its signature does not accept them. The remaining names and
            // their order match VCT01N_Get, so the procedure is expected to declare the same
            // names.
            SqlParameter[] _params = new SqlParameter[] 
                                    {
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
                                        new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                        new SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                        new SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                        new SqlParameter("@Ma_Bp", ps_Ma_Bp),                               
                                        new SqlParameter("@Ma_Sp", ps_Ma_Sp),
                                        new SqlParameter("@Ma_Hd", ps_Ma_Hd),
                                        new SqlParameter("@Ma_Km", ps_Ma_Km),
                                        new SqlParameter("@Ma_Nx", ps_Ma_Nx),
                                        new SqlParameter("@Kieu_BC", ps_Kieu_BC),
                                        new SqlParameter("@English", pi_English)
                                      };
            // Taken outside the try, as in the methods above.
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                // Differs from VCT01N_Get only in this name and the shorter parameter list.
                cmd.CommandText = "VTH01N_Get";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Connection = cnn;
                // The same timeout value applies to detail and summary procedures alike; a summary
                // over a wide range gets no extra time.
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(_params);
                da.SelectCommand = cmd;
                // When the procedure returns nothing for the filters, the table comes back with
                // columns but zero rows rather than null.
                da.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (Exception ex)
            {
                // Wrapping is the same as elsewhere in this class.
                throw new NotSupportedException("Lỗi khi lấy dữ liệu!", ex);
            }
        }
        
        /// <summary>
        /// Lấy báo cáo bán hàng chi tiết theo khách hàng
        /// </summary>
        /// <param name="ps_Subsidiaries">Mã bộ phận</param>        
        public DataTable VCT01X_Get(object ps_Subsidiaries,
                                    object ps_Ma_Ct_List,
                                    object pd_Ngay_Ct1,
                                    object pd_Ngay_Ct2,
                                    object ps_So_Ct1,
                                    object ps_So_Ct2,
                                    object pi_Tien1,
                                    object pi_Tien2,
                                    object ps_Ma_Nh_Dt,
                                    object ps_Ma_Dt,
                                    object ps_Dien_Giai,
                                    object ps_Desc_EN,
                                    object ps_Ma_Nh_Vt,
                                    object ps_Ma_Kho,
                                    object ps_Ma_Vt,
                                    object ps_Ma_Bp,
                                    object ps_Ma_Sp,
                                    object ps_Ma_Hd,
                                    object ps_Ma_Km,
                                    object ps_Ma_Nx,
                                    object ps_Tk_No,
                                    object ps_Tk_Co,
                                    object ps_Ong_Ba,
                                    object ps_Tk_621,
                                    object ps_Tk_627,
                                    object ps_Tk_632,
                                    object ps_Tk_641,
                                    object ps_Tk_642,
                                    object ps_Kieu_BC,
                                    object pi_English)
        {
            // Largest list in this class, 30 parameters. It takes the VCT01N_Get set plus five
            // filters, @Tk_621, @Tk_627, @Tk_632, @Tk_641 and @Tk_642, placed before @Kieu_BC.
            // Their place in the array has no effect on binding; only their names matter. A caller
            // that fills none of them sends them without values, leaving the outcome to the
            // procedure's defaults.
            SqlParameter[] _params = new SqlParameter[] 
                                    {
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
                                        new SqlParameter("@Ma_Sp", ps_Ma_Sp),
                                        new SqlParameter("@Ma_Hd", ps_Ma_Hd),
                                        new SqlParameter("@Ma_Km", ps_Ma_Km),
                                        new SqlParameter("@Ma_Nx", ps_Ma_Nx),
                                        new SqlParameter("@Tk_No", ps_Tk_No),
                                        new SqlParameter("@Tk_Co", ps_Tk_Co),
                                        new SqlParameter("@Ong_Ba", ps_Ong_Ba),
                                        new SqlParameter("@Tk_621", ps_Tk_621),
                                        new SqlParameter("@Tk_627", ps_Tk_627),
                                        new SqlParameter("@Tk_632", ps_Tk_632),
                                        new SqlParameter("@Tk_641", ps_Tk_641),
                                        new SqlParameter("@Tk_642", ps_Tk_642),
                                        new SqlParameter("@Kieu_BC", ps_Kieu_BC),
                                        new SqlParameter("@English", pi_English)
                                      };
            // Obtained outside the try, as above.
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                // The only other procedure in this class that receives the five @Tk_6xx filters
                // together is VTH01X_Get; VTH02A_Get and VTH02B_Get receive only @Tk_641 and
                // @Tk_642.
                cmd.CommandText = "VCT01X_Get";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(_params);
                da.SelectCommand = cmd;
                // With up to 30 values sent, a type mismatch between an argument and the
                // procedure's declared type surfaces here as a conversion error from SQL Server.
                // For example, a string in @Ngay_Ct1 is sent as nvarchar and converted by the
                // server.
                da.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (Exception ex)
            {
                // Wrapped in the same way as the other methods.
                throw new NotSupportedException("Lỗi khi lấy dữ liệu!", ex);
            }
        }

        /// <summary>
        /// Lấy báo cáo tổng hợp theo khách hàng
        /// </summary>
        /// <param name="ps_Subsidiaries">Mã bộ phận</param>        
        public DataTable VTH01X_Get(object ps_Subsidiaries,
                                    object ps_Ma_Ct_List,
                                    object pd_Ngay_Ct1,
                                    object pd_Ngay_Ct2,
                                    object ps_So_Ct1,
                                    object ps_So_Ct2,
                                    object pi_Tien1,
                                    object pi_Tien2,
                                    object ps_Ma_Nh_Dt,
                                    object ps_Ma_Dt,
                                    object ps_Ma_Nh_Vt,
                                    object ps_Ma_Kho,
                                    object ps_Ma_Vt,
                                    object ps_Ma_Bp,
                                    object ps_Ma_Sp,
                                    object ps_Ma_Hd,
                                    object ps_Ma_Km,
                                    object ps_Ma_Nx,
                                    object ps_Tk_621,
                                    object ps_Tk_627,
                                    object ps_Tk_632,
                                    object ps_Tk_641,
                                    object ps_Tk_642,
                                    object ps_Kieu_BC,
                                    object pi_English)
        {
            // VTH01N_Get's 20 parameters plus the same five @Tk_6xx filters as VCT01X_Get, 25 in
            // total. Like VTH01N_Get it has no @Dien_Giai, @Desc_EN, @Tk_No, @Tk_Co or @Ong_Ba, so
            // this summary cannot be narrowed by them.
            SqlParameter[] _params = new SqlParameter[] 
                                    {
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
                                        new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                        new SqlParameter("@Ma_Kho", ps_Ma_Kho),
                                        new SqlParameter("@Ma_Vt", ps_Ma_Vt),
                                        new SqlParameter("@Ma_Bp", ps_Ma_Bp),                               
                                        new SqlParameter("@Ma_Sp", ps_Ma_Sp),
                                        new SqlParameter("@Ma_Hd", ps_Ma_Hd),
                                        new SqlParameter("@Ma_Km", ps_Ma_Km),
                                        new SqlParameter("@Ma_Nx", ps_Ma_Nx),
                                        new SqlParameter("@Tk_621", ps_Tk_621),
                                        new SqlParameter("@Tk_627", ps_Tk_627),
                                        new SqlParameter("@Tk_632", ps_Tk_632),
                                        new SqlParameter("@Tk_641", ps_Tk_641),
                                        new SqlParameter("@Tk_642", ps_Tk_642),
                                        new SqlParameter("@Kieu_BC", ps_Kieu_BC),
                                        new SqlParameter("@English", pi_English)
                                      };
            // Taken outside the try, as in every method here.
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                // Paired with VCT01X_Get the same way VTH01N_Get is paired with VCT01N_Get; only
                // the name and parameter list differ.
                cmd.CommandText = "VTH01X_Get";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(_params);
                da.SelectCommand = cmd;
                // The first result set only; any further result sets the procedure produces are
                // ignored by Fill(DataTable).
                da.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (Exception ex)
            {
                // Same wrapping as above.
                throw new NotSupportedException("Lỗi khi lấy dữ liệu!", ex);
            }
        }

        /// <summary>
        /// Lấy báo cáo tổng hợp 1 - 2 cấp.
        /// </summary>
        /// <param name="ps_Subsidiaries">Mã bộ phận</param>        
        public DataTable VTH02A_Get(object ps_Subsidiaries,
                                    object pd_Ngay_Ct1,
                                    object pd_Ngay_Ct2,
                                    object ps_Ma_Nh_Dt,
                                    object ps_Ma_Dt,
                                    object ps_Ma_Nh_Vt,
                                    object ps_Ma_Vt,
                                    object ps_Tk_641,
                                    object ps_Tk_642,
                                    object ps_Loai_PB,
                                    object pi_English)
        {
            // A much narrower filter set of 11. It has none of @Ma_Ct_List, @So_Ct1, @So_Ct2,
            // @Tien1, @Tien2, @Ma_Kho, @Ma_Bp or @Kieu_BC. @Loai_PB appears only here and in
            // VTH02B_Get. The arguments are identical to VTH02B_Get's, so the two methods differ
            // only in the procedure they call.
            SqlParameter[] _params = new SqlParameter[] 
                                    {
                                        new SqlParameter("@Subsidiaries", ps_Subsidiaries),                                        
                                        new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                        new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),                                        
                                        new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt),
                                        new SqlParameter("@Ma_Dt", ps_Ma_Dt),                                        
                                        new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                        new SqlParameter("@Ma_Vt", ps_Ma_Vt),                                        
                                        new SqlParameter("@Tk_641", ps_Tk_641),
                                        new SqlParameter("@Tk_642", ps_Tk_642),
                                        new SqlParameter("@Loai_PB", ps_Loai_PB),                                        
                                        new SqlParameter("@English", pi_English)
                                      };
            // Taken outside the try, as above.
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                // Only the name separates this call from VTH02B_Get; the same arguments give
                // whatever the two procedures return for them.
                cmd.CommandText = "VTH02A_Get";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(_params);
                da.SelectCommand = cmd;
                // Column layout depends entirely on this procedure, so code reading the table must
                // not assume it matches VTH02B_Get's.
                da.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                return dt;
            }
            catch (Exception ex)
            {
                // Same wrapping as the other methods.
                throw new NotSupportedException("Lỗi khi lấy dữ liệu!", ex);
            }
        }

        /// <summary>
        /// Lấy báo cáo tổng hợp 1 - 3 cấp.
        /// </summary>
        /// <param name="ps_Subsidiaries">Mã bộ phận</param>        
        public DataTable VTH02B_Get(object ps_Subsidiaries,
                                    object pd_Ngay_Ct1,
                                    object pd_Ngay_Ct2,
                                    object ps_Ma_Nh_Dt,
                                    object ps_Ma_Dt,
                                    object ps_Ma_Nh_Vt,
                                    object ps_Ma_Vt,
                                    object ps_Tk_641,
                                    object ps_Tk_642,
                                    object ps_Loai_PB,
                                    object pi_English)
        {
            // Same parameters as VTH02A_Get, one for one. A filter added to one of the two
            // procedures has to be added to its own array here, because the two arrays are built
            // separately.
            SqlParameter[] _params = new SqlParameter[] 
                                    {
                                        new SqlParameter("@Subsidiaries", ps_Subsidiaries),                                        
                                        new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1),
                                        new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2),                                        
                                        new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt),
                                        new SqlParameter("@Ma_Dt", ps_Ma_Dt),                                        
                                        new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt),
                                        new SqlParameter("@Ma_Vt", ps_Ma_Vt),                                        
                                        new SqlParameter("@Tk_641", ps_Tk_641),
                                        new SqlParameter("@Tk_642", ps_Tk_642),
                                        new SqlParameter("@Loai_PB", ps_Loai_PB),                                        
                                        new SqlParameter("@English", pi_English)
                                      };
            // Taken outside the try, as above.
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try
            {
                // The last of the seven procedures called from this class, each with its own fixed
                // name.
                cmd.CommandText = "VTH02B_Get";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(_params);
                da.SelectCommand = cmd;
                // Fill opens and closes the connection itself only if it was closed when called;
                // the close call below handles the other case the same way for every method.
                da.Fill(dt);
                NorvaVel.CloseConnection(cnn);
                // A new table is returned on every call, so two calls never share rows.
                return dt;
            }
            catch (Exception ex)
            {
                // Wrapping is identical to the other six methods.
                throw new NotSupportedException("Lỗi khi lấy dữ liệu!", ex);
            }
        }

    }
}
