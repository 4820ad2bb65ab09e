/*
 * Runs a group of SQL Server stored procedures for reports and returns their rows as ADO.NET
 * tables. Each public method copies its arguments into same-named @ parameters and points a
 * stored-procedure command at the shared NorvaVel.EZConnection, using the shared
 * NorvaVel.LocalCommandTimeout. A SqlDataAdapter then loads the result, and
 * NorvaVel.CloseConnection runs before the method returns. Any failure after the command is set up
 * reaches the caller as a NotSupportedException, with the original exception kept as
 * InnerException. VCD02A_Get differs by filling a DataSet and handing back two result sets, one
 * through a ref argument, and none of the methods shown read or write instance fields.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;

namespace NorvaVel
{
    public partial class ReportDataAccess
    {
        /// <summary>
        /// Mục đích: Xử lý thủ tục VTH04A_Get
        ///     Kết quả trả về: DataTable
        /// </summary>
        public System.Data.DataTable VTH04A_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Dt, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object pi_English)
        {
            // The array has exactly 23 slots, indices 0 to 22, and each one is filled below.
            // AddRange rejects a null element, so a parameter added or removed here needs this
            // size changed too. SqlParameter(name, value) infers the SQL type from the runtime
            // type of the argument: a DateTime passed as pd_Ngay_Ct1 becomes a DateTime parameter,
            // and a string becomes NVarChar. A C# null leaves the value unset, so SqlClient asks
            // for the procedure's default. Callers who want SQL NULL must pass DBNull.Value.
            SqlParameter[] arrParam = new SqlParameter[23];
            // These names must match the procedure's own parameter names exactly. A
            // stored-procedure call passes its values by name, so the slot index only orders the
            // array and does not choose the procedure parameter.
            arrParam[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrParam[1] = new SqlParameter("@Ma_Ct_List", ps_Ma_Ct_List);
            arrParam[2] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrParam[3] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrParam[4] = new SqlParameter("@So_Ct1", ps_So_Ct1);
            arrParam[5] = new SqlParameter("@So_Ct2", ps_So_Ct2);
            arrParam[6] = new SqlParameter("@Tien1", pi_Tien1);
            arrParam[7] = new SqlParameter("@Tien2", pi_Tien2);
            arrParam[8] = new SqlParameter("@Ma_Dt", ps_Ma_Dt);
            arrParam[9] = new SqlParameter("@Dien_Giai", ps_Dien_Giai);
            arrParam[10] = new SqlParameter("@Desc_EN", ps_Desc_EN);
            arrParam[11] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            arrParam[12] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            arrParam[13] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            arrParam[14] = new SqlParameter("@Ma_Bp", ps_Ma_Bp);
            arrParam[15] = new SqlParameter("@Ma_Sp", ps_Ma_Sp);
            arrParam[16] = new SqlParameter("@Ma_Hd", ps_Ma_Hd);
            arrParam[17] = new SqlParameter("@Ma_Km", ps_Ma_Km);
            arrParam[18] = new SqlParameter("@Ma_Nx", ps_Ma_Nx);
            arrParam[19] = new SqlParameter("@Tk_No", ps_Tk_No);
            arrParam[20] = new SqlParameter("@Tk_Co", ps_Tk_Co);
            arrParam[21] = new SqlParameter("@Ong_Ba", ps_Ong_Ba);
            arrParam[22] = new SqlParameter("@English", pi_English);

            // The connection comes from the shared NorvaVel.EZConnection and is not created
            // here, so this method does not own it beyond the CloseConnection call below. Calls
            // that share it at the same time would interfere, since a SqlConnection is not
            // thread-safe.
            SqlConnection cn = NorvaVel.EZConnection;
            // The table starts empty, with no columns. Fill creates the columns from the schema of
            // the result, so a call that matches no rows still returns a table with columns and
            // zero rows.
            DataTable po_Result = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            // Only the construction happens before the try. Everything from setting CommandText
            // onward sits inside it, so an error in AddRange or Fill is also wrapped by the catch
            // below.
            SqlCommand cmd = new SqlCommand();
            try
            {
                // With CommandType.StoredProcedure, CommandText holds only the procedure name, not
                // a SQL statement, and the parameters go to the server as a procedure call.
                cmd.CommandText = "VTH04A_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                // CommandTimeout is measured in seconds, and 0 means the command waits without
                // limit. When the timeout expires, the resulting SqlException is turned into a
                // NotSupportedException by the catch.
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // A SqlParameter can belong to only one parameter collection at a time. That is
                // why each call builds a fresh array instead of reusing parameter objects across
                // calls.
                cmd.Parameters.AddRange(arrParam);
                da.SelectCommand = cmd;
                // Fill opens the connection if it is closed and closes it again afterwards; a
                // connection that was already open is left open. Filling a single DataTable loads
                // only the first result set the procedure returns.
                da.Fill(po_Result);
                // This line runs only after Fill has completed without throwing. The result table
                // is already fully loaded at this point, so closing does not affect the returned
                // rows.
                NorvaVel.CloseConnection(cn);
                return po_Result;
            }
            catch (Exception ex)
            {
                // Every exception type, including SqlException, timeouts and argument errors,
                // becomes the same NotSupportedException with the same fixed message. The real
                // cause is available only through InnerException.
                throw new NotSupportedException("Có lỗi xin liên hệ PELDERIO.", ex);
            }
        }

        /// <summary>
        /// Mục đích: Xử lý thủ tục VTH04B_Get
        ///     Kết quả trả về: DataTable
        /// </summary>
        public System.Data.DataTable VTH04B_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Dt, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object pi_English)
        {
            // This method binds the same 23 parameters, in the same order, as VTH04A_Get and
            // differs from it only in the procedure it calls. The same sizing and null rules
            // apply: 23 slots, each one filled.
            SqlParameter[] arrParam = new SqlParameter[23];
            arrParam[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrParam[1] = new SqlParameter("@Ma_Ct_List", ps_Ma_Ct_List);
            arrParam[2] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrParam[3] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrParam[4] = new SqlParameter("@So_Ct1", ps_So_Ct1);
            arrParam[5] = new SqlParameter("@So_Ct2", ps_So_Ct2);
            arrParam[6] = new SqlParameter("@Tien1", pi_Tien1);
            arrParam[7] = new SqlParameter("@Tien2", pi_Tien2);
            arrParam[8] = new SqlParameter("@Ma_Dt", ps_Ma_Dt);
            arrParam[9] = new SqlParameter("@Dien_Giai", ps_Dien_Giai);
            arrParam[10] = new SqlParameter("@Desc_EN", ps_Desc_EN);
            arrParam[11] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            arrParam[12] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            arrParam[13] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            arrParam[14] = new SqlParameter("@Ma_Bp", ps_Ma_Bp);
            arrParam[15] = new SqlParameter("@Ma_Sp", ps_Ma_Sp);
            arrParam[16] = new SqlParameter("@Ma_Hd", ps_Ma_Hd);
            arrParam[17] = new SqlParameter("@Ma_Km", ps_Ma_Km);
            arrParam[18] = new SqlParameter("@Ma_Nx", ps_Ma_Nx);
            arrParam[19] = new SqlParameter("@Tk_No", ps_Tk_No);
            arrParam[20] = new SqlParameter("@Tk_Co", ps_Tk_Co);
            arrParam[21] = new SqlParameter("@Ong_Ba", ps_Ong_Ba);
            arrParam[22] = new SqlParameter("@English", pi_English);

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable po_Result = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                // Only this procedure name separates this method from VTH04A_Get. Passing
                // identical arguments to both runs two different procedures over the same filter
                // values.
                cmd.CommandText = "VTH04B_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrParam);
                da.SelectCommand = cmd;
                // This Fill follows the same rules as in VTH04A_Get: only the first result set is
                // loaded, and the adapter closes the connection only if it opened it.
                da.Fill(po_Result);
                NorvaVel.CloseConnection(cn);
                return po_Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Có lỗi xin liên hệ PELDERIO.", ex);
            }
        }

        /// <summary>
        /// Mục đích: Xử lý thủ tục VTH04C_Get
        ///     Kết quả trả về: DataTable
        /// </summary>
        public System.Data.DataTable VTH04C_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Sp, object ps_Tong_Hop, object pi_English)
        {
            // This method takes nine parameters. Unlike VTH04A_Get, it has no @Ma_Ct_List,
            // @So_Ct1, @So_Ct2, @Tien1, @Tien2 or account parameters, and it adds @Tong_Hop. The
            // nine slots, indices 0 to 8, are all filled.
            SqlParameter[] arrParam = new SqlParameter[9];
            arrParam[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrParam[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrParam[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrParam[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            arrParam[4] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            arrParam[5] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            arrParam[6] = new SqlParameter("@Ma_Sp", ps_Ma_Sp);
            // @Tong_Hop is passed straight through as an object. Its SQL type therefore follows
            // whatever type the caller supplies, for example int or string, and the procedure must
            // accept that type.
            arrParam[7] = new SqlParameter("@Tong_Hop", ps_Tong_Hop);
            arrParam[8] = new SqlParameter("@English", pi_English);

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable po_Result = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "VTH04C_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrParam);
                da.SelectCommand = cmd;
                da.Fill(po_Result);
                NorvaVel.CloseConnection(cn);
                return po_Result;
            }
            catch (Exception ex)
            {
                // A failure here reaches the caller in the same wrapped form as in the other
                // methods.
                throw new NotSupportedException("Có lỗi xin liên hệ PELDERIO.", ex);
            }
        }

        /// <summary>
        /// Mục đích: Xử lý thủ tục VTH04D_Get
        ///     Kết quả trả về: DataTable
        /// </summary>
        public System.Data.DataTable VTH04D_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Sp, object ps_Tong_Hop, object pi_English)
        {
            // This method binds the same nine parameters, in the same order, as VTH04C_Get,
            // including @Tong_Hop. Only the procedure name on the command differs.
            SqlParameter[] arrParam = new SqlParameter[9];
            arrParam[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrParam[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrParam[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrParam[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            arrParam[4] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            arrParam[5] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            arrParam[6] = new SqlParameter("@Ma_Sp", ps_Ma_Sp);
            arrParam[7] = new SqlParameter("@Tong_Hop", ps_Tong_Hop);
            arrParam[8] = new SqlParameter("@English", pi_English);

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable po_Result = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "VTH04D_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrParam);
                da.SelectCommand = cmd;
                da.Fill(po_Result);
                NorvaVel.CloseConnection(cn);
                return po_Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Có lỗi xin liên hệ PELDERIO.", ex);
            }
        }

        /// <summary>
        /// Mục đích: Xử lý thủ tục VTH04E_Get
        ///     Kết quả trả về: DataTable
        /// </summary>
        public System.Data.DataTable VTH04E_Get(object ps_Subsidiaries, object pd_Ngay_Ct2, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_Ma_Sp, object ps_Tong_Hop, object pi_English)
        {
            // This method takes seven parameters and has a single date, @Ngay_Ct2, with no
            // @Ngay_Ct1. It also omits @Ma_Kho. All seven slots, indices 0 to 6, are filled before
            // AddRange.
            SqlParameter[] arrParam = new SqlParameter[7];
            arrParam[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            // Only the end date is sent here, so the procedure gets no lower date bound from this
            // method.
            arrParam[1] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrParam[2] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            arrParam[3] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            arrParam[4] = new SqlParameter("@Ma_Sp", ps_Ma_Sp);
            arrParam[5] = new SqlParameter("@Tong_Hop", ps_Tong_Hop);
            arrParam[6] = new SqlParameter("@English", pi_English);

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable po_Result = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "VTH04E_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrParam);
                da.SelectCommand = cmd;
                da.Fill(po_Result);
                NorvaVel.CloseConnection(cn);
                return po_Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Có lỗi xin liên hệ PELDERIO.", ex);
            }
        }

        /// <summary>
        /// Mục đích: Xử lý thủ tục VCT01_Get
        ///     Kết quả trả về: DataTable
        /// </summary>
        public System.Data.DataTable VCT01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, object ps_PXDC_Ck, object pi_English)
        {
            // This method takes seven parameters, including @PXDC_Ck. VCT01NB_Get below sends the
            // same set without it.
            SqlParameter[] arrParam = new SqlParameter[7];
            arrParam[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrParam[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrParam[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrParam[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            arrParam[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            // ps_PXDC_Ck is bound like any other argument. If it is null, the procedure's default
            // for @PXDC_Ck is used.
            arrParam[5] = new SqlParameter("@PXDC_Ck", ps_PXDC_Ck);
            arrParam[6] = new SqlParameter("@English", pi_English);

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable po_Result = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "VCT01_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrParam);
                da.SelectCommand = cmd;
                da.Fill(po_Result);
                NorvaVel.CloseConnection(cn);
                return po_Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Có lỗi xin liên hệ PELDERIO.", ex);
            }
        }

        /// <summary>
        /// Mục đích: Xử lý thủ tục VCT01NB_Get
        ///     Kết quả trả về: DataTable
        /// </summary>
        public System.Data.DataTable VCT01NB_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, object pi_English)
        {
            // This method takes six parameters: the VCT01_Get set without @PXDC_Ck. The array
            // shrinks to six slots so that AddRange finds no empty element.
            SqlParameter[] arrParam = new SqlParameter[6];
            arrParam[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrParam[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrParam[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrParam[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            arrParam[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            arrParam[5] = new SqlParameter("@English", pi_English);

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable po_Result = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "VCT01NB_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrParam);
                da.SelectCommand = cmd;
                da.Fill(po_Result);
                NorvaVel.CloseConnection(cn);
                return po_Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Có lỗi xin liên hệ PELDERIO.", ex);
            }
        }

        /// <summary>
        /// Mục đích: Xử lý thủ tục VCD01_Get
        ///     Kết quả trả về: DataTable
        /// </summary>
        public System.Data.DataTable VCD01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_PXDC_Ck, object ps_UserName, object pi_English)
        {
            // This method takes nine parameters and is the only one shown that sends @UserName. It
            // also sends @PXDC_Ck and @Ma_Nh_Vt, which the VCT01 methods do not.
            SqlParameter[] arrParam = new SqlParameter[9];
            arrParam[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrParam[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrParam[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrParam[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            arrParam[4] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            arrParam[5] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            arrParam[6] = new SqlParameter("@PXDC_Ck", ps_PXDC_Ck);
            // The user name goes to the server as an ordinary parameter value, never spliced into
            // SQL text.
            arrParam[7] = new SqlParameter("@UserName", ps_UserName);
            arrParam[8] = new SqlParameter("@English", pi_English);

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable po_Result = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "VCD01_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrParam);
                da.SelectCommand = cmd;
                da.Fill(po_Result);
                NorvaVel.CloseConnection(cn);
                return po_Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Có lỗi xin liên hệ PELDERIO.", ex);
            }
        }

        /// <summary>
        /// Mục đích: Xử lý thủ tục VCD01NB_Get
        ///     Kết quả trả về: DataTable
        /// </summary>
        public System.Data.DataTable VCD01NB_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object pi_English)
        {
            // This method takes seven parameters: the VCD01_Get set without @PXDC_Ck and
            // @UserName.
            SqlParameter[] arrParam = new SqlParameter[7];
            arrParam[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrParam[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrParam[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrParam[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            arrParam[4] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            arrParam[5] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            arrParam[6] = new SqlParameter("@English", pi_English);

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable po_Result = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "VCD01NB_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrParam);
                da.SelectCommand = cmd;
                da.Fill(po_Result);
                NorvaVel.CloseConnection(cn);
                return po_Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Có lỗi xin liên hệ PELDERIO.", ex);
            }
        }

        /// <summary>
        /// Mục đích: Xử lý thủ tục VCD03NB_Get
        ///     Kết quả trả về: DataTable
        /// </summary>
        public System.Data.DataTable VCD03NB_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Hd, object ps_Ma_Vt, object pi_English)
        {
            // This method takes seven parameters, with @Ma_Hd where VCD01NB_Get has @Ma_Nh_Vt. The
            // other parameters and their order match.
            SqlParameter[] arrParam = new SqlParameter[7];
            arrParam[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrParam[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrParam[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            arrParam[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            arrParam[4] = new SqlParameter("@Ma_Hd", ps_Ma_Hd);
            arrParam[5] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            arrParam[6] = new SqlParameter("@English", pi_English);

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable po_Result = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "VCD03NB_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrParam);
                da.SelectCommand = cmd;
                da.Fill(po_Result);
                NorvaVel.CloseConnection(cn);
                return po_Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Có lỗi xin liên hệ PELDERIO.", ex);
            }
        }

        /// <summary>
        /// Mục đích: Xử lý thủ tục VCD02_Get
        ///     Kết quả trả về: DataTable
        /// </summary>
        public System.Data.DataTable VCD02_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object pi_English)
        {
            // This method takes six parameters with a single date, @Ngay_Ct1, and no @Ngay_Ct2.
            // VCD02A_Get sends this exact set.
            SqlParameter[] arrParam = new SqlParameter[6];
            arrParam[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrParam[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrParam[2] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            arrParam[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            arrParam[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            arrParam[5] = new SqlParameter("@English", pi_English);

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable po_Result = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "VCD02_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrParam);
                da.SelectCommand = cmd;
                da.Fill(po_Result);
                NorvaVel.CloseConnection(cn);
                return po_Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Có lỗi xin liên hệ PELDERIO.", ex);
            }
        }

        /// <summary>
        /// Mục đích: Xử lý thủ tục VCD02A_Get
        ///     Kết quả trả về: DataTable
        /// </summary>
        public System.Data.DataTable VCD02A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object pi_English, ref System.Data.DataTable po_FieldTable)
        {
            // This method binds the same six parameters as VCD02_Get. The difference is in how the
            // result is collected: two result sets are returned instead of one.
            SqlParameter[] arrParam = new SqlParameter[6];
            arrParam[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            arrParam[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            arrParam[2] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            arrParam[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            arrParam[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            arrParam[5] = new SqlParameter("@English", pi_English);

            SqlConnection cn = NorvaVel.EZConnection;
            // A DataSet is used here instead of a DataTable. Fill then keeps every result set the
            // procedure returns, as tables named Table, Table1 and so on, in the order the server
            // sends them.
            DataSet po_Result = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.CommandText = "VCD02A_Get";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = cn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(arrParam);
                da.SelectCommand = cmd;
                // The adapter adds one table to the DataSet for each result set returned. If the
                // procedure returns two, Tables.Count is 2 after this call.
                da.Fill(po_Result);
                NorvaVel.CloseConnection(cn);
                // This line needs at least two result sets. With only one, Tables[1] throws
                // IndexOutOfRangeException inside the try, the caller gets the wrapped
                // NotSupportedException, and po_FieldTable keeps whatever the caller passed in. A
                // third or later result set is loaded but not returned.
                po_FieldTable = po_Result.Tables[1];
                // The first result set is returned, and the second has already gone out through
                // po_FieldTable. For example, with two sets, index 0 is returned and index 1 goes
                // to the ref argument.
                return po_Result.Tables[0];
            }
            catch (Exception ex)
            {
                // When this exception is thrown, the ref argument has not been written, because
                // the assignment above sits after Fill and CloseConnection.
                throw new NotSupportedException("Có lỗi xin liên hệ PELDERIO.", ex);
            }
        }
    }
}
