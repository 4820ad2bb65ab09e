/*
 * Runs reporting stored procedures on SQL Server and returns each result as a DataTable. Every
 * method follows the same path. It wraps its arguments in SqlParameter objects and takes the
 * connection from NorvaVel.EZConnection. It then sends a text EXEC that passes the arguments by
 * position, fills a new DataTable through a SqlDataAdapter, and calls NorvaVel.CloseConnection
 * before returning. The methods keep no state in this class; the connection and the command
 * timeout come from NorvaVel, and any failure while running the command is rethrown as a
 * NotSupportedException with the original exception as InnerException.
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
        /// Runs EZRPT_KTH27.0_Get with ten arguments and returns its first result set. pi_VND_NT is
        /// the only typed argument; the others are object, so the runtime type of each value
        /// decides the SQL type it is sent as. The C# signature takes pi_English before pi_VND_NT,
        /// but the procedure receives them in the opposite order, as the EXEC text below sets.
        /// </summary>
        public DataTable KTH27_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp
            , object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object pi_English, int pi_VND_NT)
        {
            // The array length must equal the number of assignments below. Writing past index 9
            // throws IndexOutOfRangeException here, before the try block, so that error would
            // escape without the NotSupportedException wrapper.
            SqlParameter[] aprmPara = new SqlParameter[10];
            // SqlParameter(string, object) infers the SQL type from the value's runtime type, so a
            // DateTime in pd_Ngay_Ct1 goes as a date-time value and a string as NVarChar. The
            // names bind to the @ placeholders in the EXEC text, not to positions in this array.
            aprmPara[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            aprmPara[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            aprmPara[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            aprmPara[3] = new SqlParameter("@ps_Tk", ps_Tk);
            aprmPara[4] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            aprmPara[5] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            aprmPara[6] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            aprmPara[7] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            // Order in this array does not matter to SQL Server; only the EXEC text sets the
            // argument order. Example: KTH27_Get(..., pi_English: 1, pi_VND_NT: 0) sends 0 as the
            // ninth argument and 1 as the tenth, the reverse of the C# signature order.
            aprmPara[8] = new SqlParameter("@pi_VND_NT", pi_VND_NT);
            aprmPara[9] = new SqlParameter("@pi_English", pi_English);
            // The connection comes from the shared NorvaVel holder and is handed back through
            // NorvaVel.CloseConnection once the rows are loaded.
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dtdata = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                // The square brackets make the whole name, dot included, a single identifier, so
                // EZRPT_KTH27.0_Get is not split into schema and object. CommandType.Text is
                // needed because the string is a full EXEC statement, not a bare procedure name.
                // Every placeholder needs a parameter of the same name, or SQL Server reports an
                // undeclared variable, which reaches the caller through the catch below.
                cmd.CommandText = "EXEC [EZRPT_KTH27.0_Get] @ps_Subsidiaries, @pd_Ngay_Ct1, @pd_Ngay_Ct2, @ps_Tk, @ps_Ma_Bp, @ps_Ma_Hd, @ps_Ma_Nh_Dt, @ps_Ma_Dt, @pi_VND_NT, @pi_English";
                cmd.CommandType = CommandType.Text;
                cmd.Connection = cnn;
                // CommandTimeout is in seconds and comes from a shared setting, so every report in
                // this class gets the same limit. A timeout is raised inside Fill and is wrapped
                // like any other error.
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(aprmPara);
                adapter.SelectCommand = cmd;
                // Fill runs the command, builds the table's columns from the result schema and
                // loads the rows of the first result set only. A procedure that returns an empty
                // result set yields a table with its columns and zero rows, not null.
                adapter.Fill(dtdata);
                // This runs after Fill has finished reading, so the table is complete before the
                // connection is closed. The DataTable holds its rows in memory and stays usable
                // afterwards.
                NorvaVel.CloseConnection(cnn);
                return dtdata;
            }
            catch (Exception ex)
            {
                // Any exception, including a SqlException or a timeout, becomes a
                // NotSupportedException whose message is the key string
                // EZException.SQLStoredProceduresError. Callers that need the SQL error number
                // must read InnerException.
                throw new NotSupportedException("EZException.SQLStoredProceduresError", ex);
            }

        }
        /// <summary>
        /// Same pattern as KTH27_Get, here for EZRPT_KCD02.0_Get. pi_Ngay_Ky and ps_No_Co are
        /// inserted after the date range, giving twelve arguments. As in KTH27_Get, pi_English
        /// comes before pi_VND_NT in the signature but after it in the call.
        /// </summary>
        public DataTable KCD02_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object pi_Ngay_Ky, object ps_No_Co, object ps_Tk, object ps_Ma_Bp
            , object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object pi_English, int pi_VND_NT)
        {
            // Twelve slots for twelve assignments. Adding an argument means enlarging this size,
            // adding an assignment and adding the placeholder at the right position in the EXEC
            // text.
            SqlParameter[] aprmPara = new SqlParameter[12];
            aprmPara[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            aprmPara[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            aprmPara[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            // pi_Ngay_Ky and ps_No_Co take the fourth and fifth positions in the procedure call,
            // matching their place in the EXEC text below.
            aprmPara[3] = new SqlParameter("@pi_Ngay_Ky", pi_Ngay_Ky);
            aprmPara[4] = new SqlParameter("@ps_No_Co", ps_No_Co);
            aprmPara[5] = new SqlParameter("@ps_Tk", ps_Tk);
            aprmPara[6] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            aprmPara[7] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            aprmPara[8] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            aprmPara[9] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            // @pi_VND_NT is the eleventh argument and @pi_English the twelfth, following the EXEC
            // text rather than the signature.
            aprmPara[10] = new SqlParameter("@pi_VND_NT", pi_VND_NT);
            aprmPara[11] = new SqlParameter("@pi_English", pi_English);
            // Same shared connection as KTH27_Get; it is closed again after Fill.
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dtdata = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                // EXEC passes these by position, so the placeholders must stay in the order the
                // procedure declares its parameters. Swapping @pi_Ngay_Ky and @ps_No_Co here would
                // hand each value to the other parameter, even though every name still matches a
                // SqlParameter.
                cmd.CommandText = "EXEC [EZRPT_KCD02.0_Get] @ps_Subsidiaries, @pd_Ngay_Ct1, @pd_Ngay_Ct2, @pi_Ngay_Ky, @ps_No_Co, @ps_Tk, @ps_Ma_Bp, @ps_Ma_Hd, @ps_Ma_Nh_Dt, @ps_Ma_Dt, @pi_VND_NT, @pi_English";
                cmd.CommandType = CommandType.Text;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(aprmPara);
                adapter.SelectCommand = cmd;
                // As in KTH27_Get, only the first result set is loaded into dtdata; its columns
                // depend entirely on the procedure.
                adapter.Fill(dtdata);
                NorvaVel.CloseConnection(cnn);
                return dtdata;
            }
            catch (Exception ex)
            {
                // Same wrapping as KTH27_Get; InnerException holds the SQL Server error.
                throw new NotSupportedException("EZException.SQLStoredProceduresError", ex);
            }

        }
        /// <summary>
        /// Runs EZRPT_KTH11.0_Get with the KCD02_Get argument list minus pi_Ngay_Ky, eleven
        /// arguments in all, with ps_No_Co placed right after the date range.
        /// </summary>
        public DataTable KTH11_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_No_Co, object ps_Tk, object ps_Ma_Bp
            , object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object pi_English, int pi_VND_NT)
        {
            // Size 11 matches indices 0 through 10 below.
            SqlParameter[] aprmPara = new SqlParameter[11];
            aprmPara[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            aprmPara[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            aprmPara[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            aprmPara[3] = new SqlParameter("@ps_No_Co", ps_No_Co);
            aprmPara[4] = new SqlParameter("@ps_Tk", ps_Tk);
            aprmPara[5] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            aprmPara[6] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            aprmPara[7] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            aprmPara[8] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            // @pi_VND_NT again comes before @pi_English, in both the array and the EXEC text,
            // which reverses the signature order.
            aprmPara[9] = new SqlParameter("@pi_VND_NT", pi_VND_NT);
            aprmPara[10] = new SqlParameter("@pi_English", pi_English);
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dtdata = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                // This order is what the procedure sees. The C# parameter names play no part once
                // the statement is sent.
                cmd.CommandText = "EXEC [EZRPT_KTH11.0_Get] @ps_Subsidiaries, @pd_Ngay_Ct1, @pd_Ngay_Ct2, @ps_No_Co, @ps_Tk, @ps_Ma_Bp, @ps_Ma_Hd, @ps_Ma_Nh_Dt, @ps_Ma_Dt, @pi_VND_NT, @pi_English";
                cmd.CommandType = CommandType.Text;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(aprmPara);
                adapter.SelectCommand = cmd;
                // Loads the first result set, as in the methods above.
                adapter.Fill(dtdata);
                NorvaVel.CloseConnection(cnn);
                return dtdata;
            }
            catch (Exception ex)
            {
                // Failures surface as the same NotSupportedException key, so a caller cannot tell
                // from the message which report failed.
                throw new NotSupportedException("EZException.SQLStoredProceduresError", ex);
            }

        }
        /// <summary>
        /// Runs EZRPT_VCD06.0_Get with the KTH11_Get filters minus pi_VND_NT: ten arguments, all
        /// passed as object.
        /// </summary>
        public DataTable VCD06_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_No_Co, object ps_Tk, object ps_Ma_Bp
            , object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object pi_English)
        {
            // Ten slots. With no pi_VND_NT argument, pi_English is last in both the array and the
            // EXEC text.
            SqlParameter[] aprmPara = new SqlParameter[10];
            aprmPara[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            aprmPara[1] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            aprmPara[2] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            aprmPara[3] = new SqlParameter("@ps_No_Co", ps_No_Co);
            aprmPara[4] = new SqlParameter("@ps_Tk", ps_Tk);
            aprmPara[5] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            aprmPara[6] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            aprmPara[7] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            aprmPara[8] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            aprmPara[9] = new SqlParameter("@pi_English", pi_English);
            // The connection comes from the same shared holder as in the methods above.
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dtdata = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                // The placeholder order matches the array order here, ending with @pi_English.
                cmd.CommandText = "EXEC [EZRPT_VCD06.0_Get] @ps_Subsidiaries, @pd_Ngay_Ct1, @pd_Ngay_Ct2, @ps_No_Co, @ps_Tk, @ps_Ma_Bp, @ps_Ma_Hd, @ps_Ma_Nh_Dt, @ps_Ma_Dt, @pi_English";
                cmd.CommandType = CommandType.Text;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(aprmPara);
                adapter.SelectCommand = cmd;
                // Only the first result set is kept.
                adapter.Fill(dtdata);
                NorvaVel.CloseConnection(cnn);
                return dtdata;
            }
            catch (Exception ex)
            {
                // Any failure is wrapped the same way as in the other reports.
                throw new NotSupportedException("EZException.SQLStoredProceduresError", ex);
            }

        }
        #region So chi tiet theo vu viec
        /// <summary>
        /// So chi tiet giao dich theo Vu viec, co tao VT ghi no.
        /// </summary>
        public DataTable VCT00N_Get(object ps_Subsidiaries ,
            object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt
            , object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx
            , object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object ps_Kieu_BC, object pi_English)
        {
            // VCT00N_Get runs EZRPT_VCT00N.0_Get with twenty-five arguments. Its argument list,
            // names and order are the same as those of VCT00X_Get and VCT00_Get, so the three
            // differ only in the procedure they call. The range pairs pd_Ngay_Ct1/2, ps_So_Ct1/2
            // and pi_Tien1/2 each take adjacent positions.
            SqlParameter[] aprmPara = new SqlParameter[25];
            aprmPara[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            aprmPara[1] = new SqlParameter("@ps_Ma_Ct_List", ps_Ma_Ct_List);
            aprmPara[2] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            aprmPara[3] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            aprmPara[4] = new SqlParameter("@ps_So_Ct1", ps_So_Ct1);
            aprmPara[5] = new SqlParameter("@ps_So_Ct2", ps_So_Ct2);
            aprmPara[6] = new SqlParameter("@pi_Tien1", pi_Tien1);
            aprmPara[7] = new SqlParameter("@pi_Tien2", pi_Tien2);
            aprmPara[8] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            aprmPara[9] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            aprmPara[10] = new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai);
            aprmPara[11] = new SqlParameter("@ps_Desc_EN", ps_Desc_EN);
            aprmPara[12] = new SqlParameter("@ps_Ma_Nh_Vt", ps_Ma_Nh_Vt);
            aprmPara[13] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
            aprmPara[14] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
            aprmPara[15] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            aprmPara[16] = new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
            aprmPara[17] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            aprmPara[18] = new SqlParameter("@ps_Ma_Km", ps_Ma_Km);
            aprmPara[19] = new SqlParameter("@ps_Ma_Nx", ps_Ma_Nx);
            aprmPara[20] = new SqlParameter("@ps_Tk_No", ps_Tk_No);
            aprmPara[21] = new SqlParameter("@ps_Tk_Co", ps_Tk_Co);
            aprmPara[22] = new SqlParameter("@ps_Ong_Ba", ps_Ong_Ba);
            aprmPara[23] = new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC);
            // pi_English is the last of the 25 arguments, at index 24.
            aprmPara[24] = new SqlParameter("@pi_English", pi_English);
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dtdata = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                // The statement is joined from four string pieces, and each later piece starts
                // with ", ". So the joins read "@ps_So_Ct2 , @pi_Tien1" and "@ps_Ma_Kho,
                // @ps_Ma_Vt". Dropping that leading comma when editing would run two placeholders
                // together, and the EXEC would fail to parse and surface as the wrapped exception.
                // The embedded tab characters are plain whitespace to T-SQL.
                cmd.CommandText = "EXEC [EZRPT_VCT00N.0_Get] @ps_Subsidiaries, @ps_Ma_Ct_List, @pd_Ngay_Ct1, @pd_Ngay_Ct2, @ps_So_Ct1, @ps_So_Ct2 "
                    + ", @pi_Tien1, @pi_Tien2, @ps_Ma_Nh_Dt, @ps_Ma_Dt	, @ps_Dien_Giai, @ps_Desc_EN, @ps_Ma_Nh_Vt	, @ps_Ma_Kho"
                    + ", @ps_Ma_Vt, @ps_Ma_Bp, @ps_Ma_Sp, @ps_Ma_Hd, @ps_Ma_Km, @ps_Ma_Nx	, @ps_Tk_No"
                    + ", @ps_Tk_Co, @ps_Ong_Ba, @ps_Kieu_BC, @pi_English";
                cmd.CommandType = CommandType.Text;
                cmd.Connection = cnn;
                // Uses the same shared timeout in seconds. A wide filter set running past it fails
                // inside Fill.
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(aprmPara);
                adapter.SelectCommand = cmd;
                // The first result set fills dtdata, with columns taken from the procedure's
                // output.
                adapter.Fill(dtdata);
                NorvaVel.CloseConnection(cnn);
                return dtdata;
            }
            catch (Exception ex)
            {
                // SQL errors from this procedure reach the caller only as InnerException.
                throw new NotSupportedException("EZException.SQLStoredProceduresError", ex);
            }
        }
        /// <summary>
        /// VCT00X_Get uses the same twenty-five arguments, in the same order, as VCT00N_Get, but
        /// calls EZRPT_VCT00X.0_Get.
        /// </summary>
        public DataTable VCT00X_Get(object ps_Subsidiaries,
            object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Dien_Giai
            , object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx
            , object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object ps_Kieu_BC, object pi_English)
        {
            // This array matches VCT00N_Get's, but each method builds its own copy. A change to
            // one procedure's parameters therefore needs editing only in its own method.
            SqlParameter[] aprmPara = new SqlParameter[25];
            aprmPara[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            aprmPara[1] = new SqlParameter("@ps_Ma_Ct_List", ps_Ma_Ct_List);
            aprmPara[2] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            aprmPara[3] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            aprmPara[4] = new SqlParameter("@ps_So_Ct1", ps_So_Ct1);
            aprmPara[5] = new SqlParameter("@ps_So_Ct2", ps_So_Ct2);
            aprmPara[6] = new SqlParameter("@pi_Tien1", pi_Tien1);
            aprmPara[7] = new SqlParameter("@pi_Tien2", pi_Tien2);
            aprmPara[8] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            aprmPara[9] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            aprmPara[10] = new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai);
            aprmPara[11] = new SqlParameter("@ps_Desc_EN", ps_Desc_EN);
            aprmPara[12] = new SqlParameter("@ps_Ma_Nh_Vt", ps_Ma_Nh_Vt);
            aprmPara[13] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
            aprmPara[14] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
            aprmPara[15] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            aprmPara[16] = new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
            aprmPara[17] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            aprmPara[18] = new SqlParameter("@ps_Ma_Km", ps_Ma_Km);
            aprmPara[19] = new SqlParameter("@ps_Ma_Nx", ps_Ma_Nx);
            aprmPara[20] = new SqlParameter("@ps_Tk_No", ps_Tk_No);
            aprmPara[21] = new SqlParameter("@ps_Tk_Co", ps_Tk_Co);
            aprmPara[22] = new SqlParameter("@ps_Ong_Ba", ps_Ong_Ba);
            aprmPara[23] = new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC);
            aprmPara[24] = new SqlParameter("@pi_English", pi_English);
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dtdata = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                // Only the bracketed procedure name differs from the VCT00N_Get statement; the
                // comma-led joins are the same.
                cmd.CommandText = "EXEC [EZRPT_VCT00X.0_Get] @ps_Subsidiaries, @ps_Ma_Ct_List, @pd_Ngay_Ct1, @pd_Ngay_Ct2, @ps_So_Ct1, @ps_So_Ct2 "
                    + ", @pi_Tien1, @pi_Tien2, @ps_Ma_Nh_Dt, @ps_Ma_Dt	, @ps_Dien_Giai, @ps_Desc_EN, @ps_Ma_Nh_Vt	, @ps_Ma_Kho"
                    + ", @ps_Ma_Vt, @ps_Ma_Bp, @ps_Ma_Sp, @ps_Ma_Hd, @ps_Ma_Km, @ps_Ma_Nx	, @ps_Tk_No"
                    + ", @ps_Tk_Co, @ps_Ong_Ba, @ps_Kieu_BC, @pi_English";
                cmd.CommandType = CommandType.Text;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(aprmPara);
                adapter.SelectCommand = cmd;
                // Loads the first result set only.
                adapter.Fill(dtdata);
                NorvaVel.CloseConnection(cnn);
                return dtdata;
            }
            catch (Exception ex)
            {
                // Same wrapping and message key as the other methods.
                throw new NotSupportedException("EZException.SQLStoredProceduresError", ex);
            }
        }
        /// <summary>
        /// VCT00_Get uses the same argument list again and calls EZRPT_VCT00.0_Get.
        /// </summary>
        public DataTable VCT00_Get(object ps_Subsidiaries,
            object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Dien_Giai
            , object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx
            , object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object ps_Kieu_BC, object pi_English)
        {
            SqlParameter[] aprmPara = new SqlParameter[25];
            aprmPara[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            aprmPara[1] = new SqlParameter("@ps_Ma_Ct_List", ps_Ma_Ct_List);
            aprmPara[2] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            aprmPara[3] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            aprmPara[4] = new SqlParameter("@ps_So_Ct1", ps_So_Ct1);
            aprmPara[5] = new SqlParameter("@ps_So_Ct2", ps_So_Ct2);
            aprmPara[6] = new SqlParameter("@pi_Tien1", pi_Tien1);
            aprmPara[7] = new SqlParameter("@pi_Tien2", pi_Tien2);
            aprmPara[8] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            aprmPara[9] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            aprmPara[10] = new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai);
            aprmPara[11] = new SqlParameter("@ps_Desc_EN", ps_Desc_EN);
            aprmPara[12] = new SqlParameter("@ps_Ma_Nh_Vt", ps_Ma_Nh_Vt);
            aprmPara[13] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
            aprmPara[14] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
            aprmPara[15] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            aprmPara[16] = new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
            aprmPara[17] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            aprmPara[18] = new SqlParameter("@ps_Ma_Km", ps_Ma_Km);
            aprmPara[19] = new SqlParameter("@ps_Ma_Nx", ps_Ma_Nx);
            aprmPara[20] = new SqlParameter("@ps_Tk_No", ps_Tk_No);
            aprmPara[21] = new SqlParameter("@ps_Tk_Co", ps_Tk_Co);
            aprmPara[22] = new SqlParameter("@ps_Ong_Ba", ps_Ong_Ba);
            aprmPara[23] = new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC);
            aprmPara[24] = new SqlParameter("@pi_English", pi_English);
            // The connection is taken from NorvaVel and closed again after Fill.
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dtdata = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                // The placeholder order must match the procedure's declared parameters, exactly as
                // in VCT00N_Get.
                cmd.CommandText = "EXEC [EZRPT_VCT00.0_Get] @ps_Subsidiaries, @ps_Ma_Ct_List, @pd_Ngay_Ct1, @pd_Ngay_Ct2, @ps_So_Ct1, @ps_So_Ct2 "
                    + ", @pi_Tien1, @pi_Tien2, @ps_Ma_Nh_Dt, @ps_Ma_Dt	, @ps_Dien_Giai, @ps_Desc_EN, @ps_Ma_Nh_Vt	, @ps_Ma_Kho"
                    + ", @ps_Ma_Vt, @ps_Ma_Bp, @ps_Ma_Sp, @ps_Ma_Hd, @ps_Ma_Km, @ps_Ma_Nx	, @ps_Tk_No"
                    + ", @ps_Tk_Co, @ps_Ong_Ba, @ps_Kieu_BC, @pi_English";
                cmd.CommandType = CommandType.Text;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(aprmPara);
                adapter.SelectCommand = cmd;
                // Only the first result set is loaded.
                adapter.Fill(dtdata);
                NorvaVel.CloseConnection(cnn);
                return dtdata;
            }
            catch (Exception ex)
            {
                // Failures come back wrapped with InnerException set.
                throw new NotSupportedException("EZException.SQLStoredProceduresError", ex);
            }
        }
        /// <summary>
        /// VCT00HD_Get runs EZRPT_VCT00HD.0_Get with twenty-seven arguments. It takes the VCT00
        /// list, inserts ps_Nh_Ct second, and replaces ps_Ma_Sp with ps_Ma_NVBH and ps_Ma_NVGH.
        /// </summary>
        public DataTable VCT00HD_Get(object ps_Subsidiaries
            , object ps_Nh_Ct, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Dien_Giai
            , object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_NVBH, object ps_Ma_NVGH, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx
            , object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object ps_Kieu_BC, object pi_English)
        {
            // 27 comes from the 25 of the VCT00 list, minus ps_Ma_Sp, plus ps_Nh_Ct, ps_Ma_NVBH
            // and ps_Ma_NVGH.
            SqlParameter[] aprmPara = new SqlParameter[27];
            aprmPara[0] = new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries);
            // Inserting @ps_Nh_Ct moves every later argument one position along compared with
            // VCT00_Get, so @ps_Ma_Ct_List sits at index 2 here instead of 1.
            aprmPara[1] = new SqlParameter("@ps_Nh_Ct", ps_Nh_Ct);
            aprmPara[2] = new SqlParameter("@ps_Ma_Ct_List", ps_Ma_Ct_List);
            aprmPara[3] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            aprmPara[4] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            aprmPara[5] = new SqlParameter("@ps_So_Ct1", ps_So_Ct1);
            aprmPara[6] = new SqlParameter("@ps_So_Ct2", ps_So_Ct2);
            aprmPara[7] = new SqlParameter("@pi_Tien1", pi_Tien1);
            aprmPara[8] = new SqlParameter("@pi_Tien2", pi_Tien2);
            aprmPara[9] = new SqlParameter("@ps_Ma_Nh_Dt", ps_Ma_Nh_Dt);
            aprmPara[10] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            aprmPara[11] = new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai);
            aprmPara[12] = new SqlParameter("@ps_Desc_EN", ps_Desc_EN);
            aprmPara[13] = new SqlParameter("@ps_Ma_Nh_Vt", ps_Ma_Nh_Vt);
            aprmPara[14] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
            aprmPara[15] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
            aprmPara[16] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            // @ps_Ma_NVBH and @ps_Ma_NVGH take the place where the VCT00 variants pass @ps_Ma_Sp,
            // between @ps_Ma_Bp and @ps_Ma_Hd.
            aprmPara[17] = new SqlParameter("@ps_Ma_NVBH", ps_Ma_NVBH);
            aprmPara[18] = new SqlParameter("@ps_Ma_NVGH", ps_Ma_NVGH);
            aprmPara[19] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            aprmPara[20] = new SqlParameter("@ps_Ma_Km", ps_Ma_Km);
            aprmPara[21] = new SqlParameter("@ps_Ma_Nx", ps_Ma_Nx);
            aprmPara[22] = new SqlParameter("@ps_Tk_No", ps_Tk_No);
            aprmPara[23] = new SqlParameter("@ps_Tk_Co", ps_Tk_Co);
            aprmPara[24] = new SqlParameter("@ps_Ong_Ba", ps_Ong_Ba);
            aprmPara[25] = new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC);
            // pi_English closes the list at index 26.
            aprmPara[26] = new SqlParameter("@pi_English", pi_English);
            SqlConnection cnn = NorvaVel.EZConnection;
            DataTable dtdata = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();
            try
            {
                // The EXEC text must list @ps_Nh_Ct second and the two NV placeholders after
                // @ps_Ma_Bp to match the positions above. The same comma-led joins apply as in
                // VCT00N_Get.
                cmd.CommandText = "EXEC [EZRPT_VCT00HD.0_Get] @ps_Subsidiaries, @ps_Nh_Ct, @ps_Ma_Ct_List, @pd_Ngay_Ct1, @pd_Ngay_Ct2, @ps_So_Ct1, @ps_So_Ct2 "
                    + ", @pi_Tien1, @pi_Tien2, @ps_Ma_Nh_Dt, @ps_Ma_Dt	, @ps_Dien_Giai, @ps_Desc_EN, @ps_Ma_Nh_Vt	, @ps_Ma_Kho"
                    + ", @ps_Ma_Vt, @ps_Ma_Bp, @ps_Ma_NVBH, @ps_Ma_NVGH, @ps_Ma_Hd, @ps_Ma_Km, @ps_Ma_Nx	, @ps_Tk_No"
                    + ", @ps_Tk_Co, @ps_Ong_Ba, @ps_Kieu_BC, @pi_English";
                cmd.CommandType = CommandType.Text;
                cmd.Connection = cnn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                cmd.Parameters.AddRange(aprmPara);
                adapter.SelectCommand = cmd;
                // The first result set becomes the returned table.
                adapter.Fill(dtdata);
                NorvaVel.CloseConnection(cnn);
                return dtdata;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the same key string and the original exception
                // inside.
                throw new NotSupportedException("EZException.SQLStoredProceduresError", ex);
            }
        }
        #endregion
    }
}
