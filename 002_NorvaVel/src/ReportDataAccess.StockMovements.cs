/*
 * Runs a set of SQL Server reporting stored procedures and returns each result as ADO.NET tables.
 * Every public method takes the same path: it wraps its arguments in a fresh SqlParameter array,
 * takes the connection from NorvaVel.EZConnection, sets up a stored-procedure SqlCommand with
 * NorvaVel.LocalCommandTimeout, fills the result through a SqlDataAdapter, calls
 * NorvaVel.CloseConnection and returns. The methods do not call one another and store nothing in
 * fields of their own. A failure while the command is set up or run reaches the caller as a
 * NotSupportedException that wraps the original error. VCD02A_Get is the one method that reads two
 * result sets and hands back the second through a ref argument.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Each public method runs one stored procedure with a fixed parameter list and returns its
    /// result. Methods share nothing but the connection and the timeout read from NorvaVel.
    /// Each call builds its own parameters, since a SqlParameter can belong to only one command's
    /// collection.
    /// </summary>
    public partial class ReportDataAccess
    {
        #region VTH04A_Get
        /// <summary>
        /// Sends 23 filter values to procedure V_TH04A and returns its result as one DataTable.
        /// Parameters are typed object, so callers can pass strings, dates, numbers or
        /// DBNull.Value, and SQL Server converts them to the procedure's declared types. A value
        /// that cannot be converted fails inside Fill and is wrapped like any other SQL error.
        /// </summary>
        public DataTable VTH04A_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Dt, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object pi_English)
        {
            // The array length must match the highest index filled plus one. Here 23 slots hold
            // indices 0 to 22. Adding a procedure parameter means raising this size and filling
            // the new slot.
            SqlParameter[] object_Params = new SqlParameter[23];
            // Each argument's static type is object, so the SqlParameter(string, object)
            // constructor is always chosen, even when a caller passes a literal 0. The SQL type is
            // then inferred from the runtime value.
            object_Params[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            object_Params[1] = new SqlParameter("@Ma_Ct_List", ps_Ma_Ct_List);
            // Passing null (not DBNull.Value) leaves the parameter without a value, and SqlClient
            // does not send it. The procedure then uses its own default, or fails if it has none.
            // To send an SQL NULL, pass DBNull.Value.
            object_Params[2] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            object_Params[3] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            object_Params[4] = new SqlParameter("@So_Ct1", ps_So_Ct1);
            object_Params[5] = new SqlParameter("@So_Ct2", ps_So_Ct2);
            object_Params[6] = new SqlParameter("@Tien1", pi_Tien1);
            object_Params[7] = new SqlParameter("@Tien2", pi_Tien2);
            object_Params[8] = new SqlParameter("@Ma_Dt", ps_Ma_Dt);
            object_Params[9] = new SqlParameter("@Dien_Giai", ps_Dien_Giai);
            object_Params[10] = new SqlParameter("@Desc_EN", ps_Desc_EN);
            object_Params[11] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            object_Params[12] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            object_Params[13] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            object_Params[14] = new SqlParameter("@Ma_Bp", ps_Ma_Bp);
            object_Params[15] = new SqlParameter("@Ma_Sp", ps_Ma_Sp);
            object_Params[16] = new SqlParameter("@Ma_Hd", ps_Ma_Hd);
            object_Params[17] = new SqlParameter("@Ma_Km", ps_Ma_Km);
            object_Params[18] = new SqlParameter("@Ma_Nx", ps_Ma_Nx);
            object_Params[19] = new SqlParameter("@Tk_No", ps_Tk_No);
            object_Params[20] = new SqlParameter("@Tk_Co", ps_Tk_Co);
            object_Params[21] = new SqlParameter("@Ong_Ba", ps_Ong_Ba);
            object_Params[22] = new SqlParameter("@English", pi_English);

            // This read happens before the try, so an exception from it reaches the caller
            // unwrapped, as would one from the SqlParameter constructors above.
            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable dtaTable = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();
            SqlCommand cmdSelect = new SqlCommand();

            try
            {
                // The name must match the procedure exactly. With CommandType.StoredProcedure,
                // SqlClient binds parameters by name, so the array order does not matter, but each
                // "@" name must match a parameter of V_TH04A.
                cmdSelect.CommandText = "V_TH04A";

                cmdSelect.CommandType = CommandType.StoredProcedure; 

                cmdSelect.Connection = oConnection;

                // The timeout is in seconds and applies to Fill. For SqlCommand, a value of 0
                // waits with no limit.
                cmdSelect.CommandTimeout = NorvaVel.LocalCommandTimeout;

                // The parameters were built inside this call, so no other command's collection
                // holds them yet.
                cmdSelect.Parameters.AddRange(object_Params);

                oAdapter.SelectCommand = cmdSelect;

                // Loads the first result set into dtaTable; an empty result gives the columns with
                // zero rows. If the connection is closed, Fill opens it and closes it again
                // afterwards; an already-open connection is left open.
                oAdapter.Fill(dtaTable);

                // This call runs only when Fill succeeds. If Fill throws, control jumps to the
                // catch and this line is skipped.
                NorvaVel.CloseConnection(oConnection);

                return dtaTable;
            }
            catch (Exception ex)
            {
                // Every exception from the try, including SqlException and timeouts, is rethrown
                // as NotSupportedException with the fixed message "SqlError.log". The original
                // error is kept as InnerException, so callers must unwrap it to see the SQL error
                // number or message.
                throw new NotSupportedException("SqlError.log", ex);
            }
        }
        #endregion

        #region VTH04B_Get
        /// <summary>
        /// Same 23 parameters as VTH04A_Get, in the same order, but the call goes to V_TH04B. A
        /// change to one list usually has to be mirrored in the other by hand, because the two
        /// methods share no code.
        /// </summary>
        public DataTable VTH04B_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Dt, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object pi_English)
        {
            // Indices 0 to 22 below fill all 23 slots, as in VTH04A_Get.
            SqlParameter[] object_Params = new SqlParameter[23];
            object_Params[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            object_Params[1] = new SqlParameter("@Ma_Ct_List", ps_Ma_Ct_List);
            object_Params[2] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            object_Params[3] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            object_Params[4] = new SqlParameter("@So_Ct1", ps_So_Ct1);
            object_Params[5] = new SqlParameter("@So_Ct2", ps_So_Ct2);
            object_Params[6] = new SqlParameter("@Tien1", pi_Tien1);
            object_Params[7] = new SqlParameter("@Tien2", pi_Tien2);
            object_Params[8] = new SqlParameter("@Ma_Dt", ps_Ma_Dt);
            object_Params[9] = new SqlParameter("@Dien_Giai", ps_Dien_Giai);
            object_Params[10] = new SqlParameter("@Desc_EN", ps_Desc_EN);
            object_Params[11] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            object_Params[12] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            object_Params[13] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            object_Params[14] = new SqlParameter("@Ma_Bp", ps_Ma_Bp);
            object_Params[15] = new SqlParameter("@Ma_Sp", ps_Ma_Sp);
            object_Params[16] = new SqlParameter("@Ma_Hd", ps_Ma_Hd);
            object_Params[17] = new SqlParameter("@Ma_Km", ps_Ma_Km);
            object_Params[18] = new SqlParameter("@Ma_Nx", ps_Ma_Nx);
            object_Params[19] = new SqlParameter("@Tk_No", ps_Tk_No);
            object_Params[20] = new SqlParameter("@Tk_Co", ps_Tk_Co);
            object_Params[21] = new SqlParameter("@Ong_Ba", ps_Ong_Ba);
            object_Params[22] = new SqlParameter("@English", pi_English);

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable dtaTable = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();
            SqlCommand cmdSelect = new SqlCommand();

            try
            {
                // The procedure name is the only difference from VTH04A_Get, so a wrong name here
                // silently runs the other report.
                cmdSelect.CommandText = "V_TH04B";

                cmdSelect.CommandType = CommandType.StoredProcedure; 

                cmdSelect.Connection = oConnection;

                cmdSelect.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmdSelect.Parameters.AddRange(object_Params);

                oAdapter.SelectCommand = cmdSelect;

                // Loads the first result set only, like the other single-table methods.
                oAdapter.Fill(dtaTable);

                NorvaVel.CloseConnection(oConnection);

                return dtaTable;
            }
            catch (Exception ex)
            {
                // Wraps failures the same way as VTH04A_Get, so callers can handle every method of
                // this class with one catch.
                throw new NotSupportedException("SqlError.log", ex);
            }
        }
        #endregion

        #region VTH04C_Get
        /// <summary>
        /// Sends a nine-value filter to V_TH04C: a start and end date pair plus Ma_Nh_Vt, Ma_Kho,
        /// Ma_Vt, Ma_Sp, Tong_Hop and English. It returns the first result set as a DataTable.
        /// </summary>
        public DataTable VTH04C_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Sp, object ps_Tong_Hop, object pi_English)
        {
            // Nine slots for indices 0 to 8. @Tong_Hop (index 7) appears only in this method and
            // in VTH04D_Get and VTH04E_Get.
            SqlParameter[] object_Params = new SqlParameter[9];
            object_Params[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            object_Params[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            object_Params[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            object_Params[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            object_Params[4] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            object_Params[5] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            object_Params[6] = new SqlParameter("@Ma_Sp", ps_Ma_Sp);
            // Tong_Hop is passed through unchanged, and its meaning is left to the procedure.
            object_Params[7] = new SqlParameter("@Tong_Hop", ps_Tong_Hop);
            object_Params[8] = new SqlParameter("@English", pi_English);

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable dtaTable = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();
            SqlCommand cmdSelect = new SqlCommand();

            try
            {
                // If the procedure needs an extra parameter that is not in the array, the server
                // rejects the call unless it has a default. The error reaches the caller wrapped
                // by the catch below.
                cmdSelect.CommandText = "V_TH04C";

                cmdSelect.CommandType = CommandType.StoredProcedure; 

                cmdSelect.Connection = oConnection;

                cmdSelect.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmdSelect.Parameters.AddRange(object_Params);

                oAdapter.SelectCommand = cmdSelect;

                oAdapter.Fill(dtaTable);

                NorvaVel.CloseConnection(oConnection);

                return dtaTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("SqlError.log", ex);
            }
        }
        #endregion

        #region VTH04D_Get
        /// <summary>
        /// Takes the same nine arguments as VTH04C_Get and runs V_TH04D instead. The two methods
        /// share no code, so a new parameter must be added to both.
        /// </summary>
        public DataTable VTH04D_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Sp, object ps_Tong_Hop, object pi_English)
        {
            SqlParameter[] object_Params = new SqlParameter[9];
            object_Params[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            object_Params[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            object_Params[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            object_Params[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            object_Params[4] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            object_Params[5] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            object_Params[6] = new SqlParameter("@Ma_Sp", ps_Ma_Sp);
            // Sent under the same name as in VTH04C_Get, so both procedures must declare
            // @Tong_Hop.
            object_Params[7] = new SqlParameter("@Tong_Hop", ps_Tong_Hop);
            object_Params[8] = new SqlParameter("@English", pi_English);

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable dtaTable = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();
            SqlCommand cmdSelect = new SqlCommand();

            try
            {
                // This name is the only line that differs from VTH04C_Get.
                cmdSelect.CommandText = "V_TH04D";

                cmdSelect.CommandType = CommandType.StoredProcedure; 

                cmdSelect.Connection = oConnection;

                cmdSelect.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmdSelect.Parameters.AddRange(object_Params);

                oAdapter.SelectCommand = cmdSelect;

                // With a closed connection, Fill opens and closes it itself, so the method works
                // whether or not NorvaVel.EZConnection hands back an open connection.
                oAdapter.Fill(dtaTable);

                NorvaVel.CloseConnection(oConnection);

                return dtaTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("SqlError.log", ex);
            }
        }
        #endregion

        #region VTH04E_Get
        public DataTable VTH04E_Get(object ps_Subsidiaries, object pd_Ngay_Ct2, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_Ma_Sp, object ps_Tong_Hop, object pi_English)
        {
            // Seven slots. @Ngay_Ct2 sits at index 1 here, not index 2 as in the methods above;
            // this is harmless because binding is by name.
            SqlParameter[] object_Params = new SqlParameter[7];
            object_Params[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            // The only date argument. Passing null leaves it unsent, as with every parameter built
            // this way.
            object_Params[1] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            object_Params[2] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            object_Params[3] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            object_Params[4] = new SqlParameter("@Ma_Sp", ps_Ma_Sp);
            object_Params[5] = new SqlParameter("@Tong_Hop", ps_Tong_Hop);
            object_Params[6] = new SqlParameter("@English", pi_English);

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable dtaTable = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();
            SqlCommand cmdSelect = new SqlCommand();

            try
            {
                // V_TH04E must accept exactly these seven names or supply defaults for any others.
                cmdSelect.CommandText = "V_TH04E";

                cmdSelect.CommandType = CommandType.StoredProcedure; 

                cmdSelect.Connection = oConnection;

                cmdSelect.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmdSelect.Parameters.AddRange(object_Params);

                oAdapter.SelectCommand = cmdSelect;

                oAdapter.Fill(dtaTable);

                // Reached only after Fill has returned, so the caller never gets a partly filled
                // table from this method.
                NorvaVel.CloseConnection(oConnection);

                return dtaTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("SqlError.log", ex);
            }
        }
        #endregion

        #region VCT01_Get
        /// <summary>
        /// Runs V_CT01 with a date range, Ma_Kho, Ma_Vt, PXDC_Ck and English, and returns the first
        /// result set.
        /// </summary>
        public DataTable VCT01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, object ps_PXDC_Ck, object pi_English)
        {
            // Seven slots, indices 0 to 6. @PXDC_Ck is shared only with VCD01_Get in this class.
            SqlParameter[] object_Params = new SqlParameter[7];
            object_Params[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            object_Params[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            object_Params[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            object_Params[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            object_Params[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            // Passed through as given, with the SQL type taken from the runtime value, as for
            // every other argument.
            object_Params[5] = new SqlParameter("@PXDC_Ck", ps_PXDC_Ck);
            object_Params[6] = new SqlParameter("@English", pi_English);

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable dtaTable = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();
            SqlCommand cmdSelect = new SqlCommand();

            try
            {
                // VCT01NB_Get below calls a similarly named procedure without @PXDC_Ck, so the two
                // are not interchangeable.
                cmdSelect.CommandText = "V_CT01";

                cmdSelect.CommandType = CommandType.StoredProcedure; 

                cmdSelect.Connection = oConnection;

                cmdSelect.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmdSelect.Parameters.AddRange(object_Params);

                oAdapter.SelectCommand = cmdSelect;

                // Fill works on the connection as it is at this moment. CommandTimeout above
                // bounds how long it waits for the server.
                oAdapter.Fill(dtaTable);

                NorvaVel.CloseConnection(oConnection);

                return dtaTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("SqlError.log", ex);
            }
        }
        #endregion

        #region VCT01NB_Get
        /// <summary>
        /// Runs V_CT01NB with the same arguments as VCT01_Get except PXDC_Ck, so it takes six
        /// values.
        /// </summary>
        public DataTable VCT01NB_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, object pi_English)
        {
            // Six slots, indices 0 to 5.
            SqlParameter[] object_Params = new SqlParameter[6];
            object_Params[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            object_Params[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            object_Params[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            object_Params[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            object_Params[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            object_Params[5] = new SqlParameter("@English", pi_English);

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable dtaTable = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();
            SqlCommand cmdSelect = new SqlCommand();

            try
            {
                // Sending @PXDC_Ck to this procedure would fail unless V_CT01NB declares it, which
                // is why the parameter list is kept separate.
                cmdSelect.CommandText = "V_CT01NB";

                cmdSelect.CommandType = CommandType.StoredProcedure; 

                cmdSelect.Connection = oConnection;

                cmdSelect.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmdSelect.Parameters.AddRange(object_Params);

                oAdapter.SelectCommand = cmdSelect;

                // Only the first result set is loaded into the returned table.
                oAdapter.Fill(dtaTable);

                NorvaVel.CloseConnection(oConnection);

                return dtaTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("SqlError.log", ex);
            }
        }
        #endregion

        #region VCD01_Get
        public DataTable VCD01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_PXDC_Ck, object ps_UserName, object pi_English)
        {
            // Nine slots, indices 0 to 8.
            SqlParameter[] object_Params = new SqlParameter[9];
            object_Params[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            object_Params[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            object_Params[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            object_Params[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            object_Params[4] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            object_Params[5] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            object_Params[6] = new SqlParameter("@PXDC_Ck", ps_PXDC_Ck);
            // The user name is forwarded as given; this method does not check or default it.
            object_Params[7] = new SqlParameter("@UserName", ps_UserName);
            object_Params[8] = new SqlParameter("@English", pi_English);

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable dtaTable = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();
            SqlCommand cmdSelect = new SqlCommand();

            try
            {
                // The procedure name and the @UserName slot are what set this method apart from
                // VCD01NB_Get.
                cmdSelect.CommandText = "V_CD01";

                cmdSelect.CommandType = CommandType.StoredProcedure; 

                cmdSelect.Connection = oConnection;

                cmdSelect.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmdSelect.Parameters.AddRange(object_Params);

                oAdapter.SelectCommand = cmdSelect;

                // Any SqlException raised here, such as a missing parameter or a type mismatch,
                // goes to the catch and is wrapped.
                oAdapter.Fill(dtaTable);

                NorvaVel.CloseConnection(oConnection);

                return dtaTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("SqlError.log", ex);
            }
        }
        #endregion

        #region VCD01NB_Get
        /// <summary>
        /// Runs V_CD01NB with the VCD01_Get arguments minus PXDC_Ck and UserName, seven values in
        /// all.
        /// </summary>
        public DataTable VCD01NB_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object pi_English)
        {
            // Seven slots, indices 0 to 6.
            SqlParameter[] object_Params = new SqlParameter[7];
            object_Params[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            object_Params[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            object_Params[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            object_Params[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            object_Params[4] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            object_Params[5] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            object_Params[6] = new SqlParameter("@English", pi_English);

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable dtaTable = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();
            SqlCommand cmdSelect = new SqlCommand();

            try
            {
                // The parameter names must match those declared by V_CD01NB.
                cmdSelect.CommandText = "V_CD01NB";

                cmdSelect.CommandType = CommandType.StoredProcedure; 

                cmdSelect.Connection = oConnection;

                cmdSelect.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmdSelect.Parameters.AddRange(object_Params);

                oAdapter.SelectCommand = cmdSelect;

                // Returns the first result set; an empty result gives a table with columns and
                // zero rows.
                oAdapter.Fill(dtaTable);

                NorvaVel.CloseConnection(oConnection);

                return dtaTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("SqlError.log", ex);
            }
        }
        #endregion

        #region VCD03NB_Get
        /// <summary>
        /// Runs V_CD03NB with a date range, Ma_Kho, Ma_Hd, Ma_Vt and English. It takes Ma_Hd where
        /// the VCD01 methods take Ma_Nh_Vt.
        /// </summary>
        public DataTable VCD03NB_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Hd, object ps_Ma_Vt, object pi_English)
        {
            // Seven slots, indices 0 to 6.
            SqlParameter[] object_Params = new SqlParameter[7];
            object_Params[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            object_Params[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            object_Params[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            object_Params[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            // @Ma_Hd sits where VCD01NB_Get has @Ma_Nh_Vt. Binding is by name, so the positional
            // swap does not matter, but the name must match.
            object_Params[4] = new SqlParameter("@Ma_Hd", ps_Ma_Hd);
            object_Params[5] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            object_Params[6] = new SqlParameter("@English", pi_English);

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable dtaTable = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();
            SqlCommand cmdSelect = new SqlCommand();

            try
            {
                // Uses the same single-result pattern as the methods above.
                cmdSelect.CommandText = "V_CD03NB";

                cmdSelect.CommandType = CommandType.StoredProcedure; 

                cmdSelect.Connection = oConnection;

                cmdSelect.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmdSelect.Parameters.AddRange(object_Params);

                oAdapter.SelectCommand = cmdSelect;

                oAdapter.Fill(dtaTable);

                NorvaVel.CloseConnection(oConnection);

                return dtaTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("SqlError.log", ex);
            }
        }
        #endregion

        #region VCD02_Get
        public DataTable VCD02_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object pi_English)
        {
            // Six slots, indices 0 to 5. There is no @Ngay_Ct2 here, unlike the range-based
            // methods.
            SqlParameter[] object_Params = new SqlParameter[6];
            object_Params[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            object_Params[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            object_Params[2] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            object_Params[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            object_Params[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            object_Params[5] = new SqlParameter("@English", pi_English);

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable dtaTable = new DataTable();
            SqlDataAdapter oAdapter = new SqlDataAdapter();
            SqlCommand cmdSelect = new SqlCommand();

            try
            {
                // VCD02A_Get takes the same arguments but runs V_CD02A and returns two tables.
                cmdSelect.CommandText = "V_CD02";

                cmdSelect.CommandType = CommandType.StoredProcedure; 

                cmdSelect.Connection = oConnection;

                cmdSelect.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmdSelect.Parameters.AddRange(object_Params);

                oAdapter.SelectCommand = cmdSelect;

                // Only the first result set is kept. Use VCD02A_Get when a second result set is
                // needed.
                oAdapter.Fill(dtaTable);

                NorvaVel.CloseConnection(oConnection);

                return dtaTable;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("SqlError.log", ex);
            }
        }
        #endregion

        #region VCD02A_Get
        /// <summary>
        /// Runs V_CD02A with the same six values as VCD02_Get. It returns the first result set and
        /// puts the second into po_FieldTable. po_FieldTable is written only on success; if
        /// anything throws, the caller's variable keeps its old value.
        /// </summary>
        public DataTable VCD02A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object ps_Ma_Kho, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object pi_English, ref DataTable po_FieldTable)
        {
            SqlParameter[] object_Params = new SqlParameter[6];
            object_Params[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            object_Params[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            object_Params[2] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            object_Params[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            object_Params[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            object_Params[5] = new SqlParameter("@English", pi_English);

            SqlConnection oConnection = NorvaVel.EZConnection;
            // A DataSet is used instead of a DataTable because Fill(DataSet) creates one table per
            // result set, named Table, Table1 and so on in order.
            DataSet dstData = new DataSet();
            SqlDataAdapter oAdapter = new SqlDataAdapter();
            SqlCommand cmdSelect = new SqlCommand();

            try
            {
                cmdSelect.CommandText = "V_CD02A";

                cmdSelect.CommandType = CommandType.StoredProcedure; 

                cmdSelect.Connection = oConnection;

                cmdSelect.CommandTimeout = NorvaVel.LocalCommandTimeout;

                cmdSelect.Parameters.AddRange(object_Params);

                oAdapter.SelectCommand = cmdSelect;

                // With two result sets from V_CD02A, dstData ends with Tables[0] and Tables[1].
                oAdapter.Fill(dstData);

                NorvaVel.CloseConnection(oConnection);

                // Needs at least two result sets. If the procedure returns only one, this index
                // throws IndexOutOfRangeException; that happens inside the try, so the caller sees
                // it wrapped as NotSupportedException, and po_FieldTable stays unchanged.
                po_FieldTable = dstData.Tables[1];

                // Both tables belong to dstData, so the returned table and po_FieldTable come from
                // the same DataSet.
                return dstData.Tables[0];
            }
            catch (Exception ex)
            {
                // Wraps failures from Fill and from the two table lookups alike, with the original
                // kept as InnerException.
                throw new NotSupportedException("SqlError.log", ex);
            }
        }
        #endregion
    }
}
