/*
 * Runs one stored procedure per public method of this part of ReportDataAccess and returns its
 * result as a new DataTable. Each method puts its object arguments into freshly built SqlParameter
 * objects whose names match the procedure's parameters. It then points a StoredProcedure
 * SqlCommand at the shared NorvaVel.EZConnection with NorvaVel.LocalCommandTimeout, lets a
 * SqlDataAdapter fill the table, and passes the connection to NorvaVel.CloseConnection. An
 * exception raised inside the try is rethrown as a NotSupportedException carrying the procedure
 * name, with the original as InnerException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace NorvaVel
{
    public partial class ReportDataAccess
    {
        /// <summary>
        /// Calls VCT02HD_Get with 26 parameters. VCT01N_Get below sends Ps_Ma_Sp where this method
        /// sends Ps_Ma_NVBH and Ps_Ma_NVGH; the other 24 names are the same. Every argument is
        /// typed object, so SqlParameter infers each parameter's SQL type from the runtime type of
        /// the value passed. For example, a DateTime gives a date-time parameter and a string gives
        /// an NVarChar one.
        /// </summary>
        public DataTable VCT02HD_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_NVBH, object ps_Ma_NVGH, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object ps_Kieu_BC, object pi_English)
        {
            // The array is built fresh on each call because a SqlParameter can belong to only one
            // SqlParameterCollection, and adding one already held elsewhere throws. Values reach
            // the procedure by name, so each name must match a parameter the procedure declares.
            // To send SQL NULL a caller passes DBNull.Value. A plain null leaves the value unsent,
            // so the procedure's default applies, or the call fails if there is none.
            var arrayParrameter = new SqlParameter[]{
					new SqlParameter("Ps_Subsidiaries", ps_Subsidiaries), 
					new SqlParameter("Ps_Ma_Ct_List", ps_Ma_Ct_List), 
					new SqlParameter("Pd_Ngay_Ct1", pd_Ngay_Ct1), 
					new SqlParameter("Pd_Ngay_Ct2", pd_Ngay_Ct2), 
					new SqlParameter("Ps_So_Ct1", ps_So_Ct1), 
					new SqlParameter("Ps_So_Ct2", ps_So_Ct2), 
					new SqlParameter("Pi_Tien1", pi_Tien1), 
					new SqlParameter("Pi_Tien2", pi_Tien2), 
					new SqlParameter("Ps_Ma_Nh_Dt", ps_Ma_Nh_Dt), 
					new SqlParameter("Ps_Ma_Dt", ps_Ma_Dt), 
					new SqlParameter("Ps_Dien_Giai", ps_Dien_Giai), 
					new SqlParameter("Ps_Desc_EN", ps_Desc_EN), 
					new SqlParameter("Ps_Ma_Nh_Vt", ps_Ma_Nh_Vt), 
					new SqlParameter("Ps_Ma_Kho", ps_Ma_Kho), 
					new SqlParameter("Ps_Ma_Vt", ps_Ma_Vt), 
					new SqlParameter("Ps_Ma_Bp", ps_Ma_Bp), 
					new SqlParameter("Ps_Ma_NVBH", ps_Ma_NVBH), 
					new SqlParameter("Ps_Ma_NVGH", ps_Ma_NVGH), 
					new SqlParameter("Ps_Ma_Hd", ps_Ma_Hd), 
					new SqlParameter("Ps_Ma_Km", ps_Ma_Km), 
					new SqlParameter("Ps_Ma_Nx", ps_Ma_Nx), 
					new SqlParameter("Ps_Tk_No", ps_Tk_No), 
					new SqlParameter("Ps_Tk_Co", ps_Tk_Co), 
					new SqlParameter("Ps_Ong_Ba", ps_Ong_Ba), 
					new SqlParameter("Ps_Kieu_BC", ps_Kieu_BC), 
					new SqlParameter("Pi_English", pi_English)
				};
            // The connection comes from the shared NorvaVel.EZConnection accessor and is
            // handed back through NorvaVel.CloseConnection once the table is filled.
            var connection = NorvaVel.EZConnection;
            // If the procedure's result set has no rows, this table is returned empty but still
            // carries the result's columns. If no result set comes back at all, it stays without
            // columns.
            var dt = new DataTable();
            var sqlDataAdapter = new SqlDataAdapter();
            var sqlCommand = new SqlCommand();
            // The catch only covers the steps from here through Fill, so a failure while reading
            // NorvaVel.EZConnection above reaches the caller unwrapped.
            try
            {
                // CommandText holds the bare procedure name. With StoredProcedure set on the next
                // line, SqlClient calls it as a procedure instead of running the text as a batch,
                // so the string must not carry arguments or an EXEC prefix.
                sqlCommand.CommandText = "VCT02HD_Get";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection;
                // The timeout is the shared NorvaVel.LocalCommandTimeout rather than the
                // SqlCommand default, so a long report is bounded by that one setting across all
                // these methods.
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(arrayParrameter);
                // Only SelectCommand is set. With no insert, update or delete command, this
                // adapter cannot write changes made to dt back to the database.
                sqlDataAdapter.SelectCommand = sqlCommand;
                // Fill opens the connection itself if it is closed and closes it again afterwards;
                // a connection that was already open is left open. Either way the connection is
                // then passed to NorvaVel.CloseConnection. A server error or a timeout during
                // execution surfaces here as a SqlException, which the catch below wraps.
                sqlDataAdapter.Fill(dt);
                NorvaVel.CloseConnection(connection);
                // Each call returns a new table that nothing here keeps a reference to, so the
                // caller owns it outright.
                return dt;
            }
            catch (Exception exception)
            {
                // Each exception from the try, including a SqlException from the server, becomes a
                // NotSupportedException whose message is just the procedure name. Callers that
                // need the server's error number or text must read InnerException.
                throw new NotSupportedException("VCT02HD_Get", exception);
            }
        }    
        #region VCT01N_Get  
        /// <summary>
        /// Calls VCT01N_Get with 25 parameters, the list of VCT02HD_Get with Ps_Ma_Sp in place of
        /// Ps_Ma_NVBH and Ps_Ma_NVGH, so 26 − 2 + 1 = 25. VCT01X_Get sends these same 25 plus five
        /// Ps_Tk_6xx values.
        /// </summary>
        public DataTable VCT01N_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object ps_Kieu_BC, object pi_English)
        {
            // Entries follow the method's argument order. Giving the procedure a new parameter
            // means adding both an argument and an entry here, because a name missing from this
            // array is never sent.
            var arrayParrameter = new SqlParameter[]{
					new SqlParameter("Ps_Subsidiaries", ps_Subsidiaries), 
					new SqlParameter("Ps_Ma_Ct_List", ps_Ma_Ct_List), 
					new SqlParameter("Pd_Ngay_Ct1", pd_Ngay_Ct1), 
					new SqlParameter("Pd_Ngay_Ct2", pd_Ngay_Ct2), 
					new SqlParameter("Ps_So_Ct1", ps_So_Ct1), 
					new SqlParameter("Ps_So_Ct2", ps_So_Ct2), 
					new SqlParameter("Pi_Tien1", pi_Tien1), 
					new SqlParameter("Pi_Tien2", pi_Tien2), 
					new SqlParameter("Ps_Ma_Nh_Dt", ps_Ma_Nh_Dt), 
					new SqlParameter("Ps_Ma_Dt", ps_Ma_Dt), 
					new SqlParameter("Ps_Dien_Giai", ps_Dien_Giai), 
					new SqlParameter("Ps_Desc_EN", ps_Desc_EN), 
					new SqlParameter("Ps_Ma_Nh_Vt", ps_Ma_Nh_Vt), 
					new SqlParameter("Ps_Ma_Kho", ps_Ma_Kho), 
					new SqlParameter("Ps_Ma_Vt", ps_Ma_Vt), 
					new SqlParameter("Ps_Ma_Bp", ps_Ma_Bp), 
					new SqlParameter("Ps_Ma_Sp", ps_Ma_Sp), 
					new SqlParameter("Ps_Ma_Hd", ps_Ma_Hd), 
					new SqlParameter("Ps_Ma_Km", ps_Ma_Km), 
					new SqlParameter("Ps_Ma_Nx", ps_Ma_Nx), 
					new SqlParameter("Ps_Tk_No", ps_Tk_No), 
					new SqlParameter("Ps_Tk_Co", ps_Tk_Co), 
					new SqlParameter("Ps_Ong_Ba", ps_Ong_Ba), 
					new SqlParameter("Ps_Kieu_BC", ps_Kieu_BC), 
					new SqlParameter("Pi_English", pi_English)
				};
            // The value is read once into a local, so the command and the later CloseConnection
            // call act on the same instance even if the property returns a different one each
            // time.
            var connection = NorvaVel.EZConnection;
            var dt = new DataTable();
            var sqlDataAdapter = new SqlDataAdapter();
            var sqlCommand = new SqlCommand();
            try
            {
                // The procedure name appears both here and in the exception message below, so
                // renaming the procedure means changing both strings.
                sqlCommand.CommandText = "VCT01N_Get";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(arrayParrameter);
                sqlDataAdapter.SelectCommand = sqlCommand;
                // Only the first result set is returned. The connection is left to
                // NorvaVel.CloseConnection on the next line.
                sqlDataAdapter.Fill(dt);
                NorvaVel.CloseConnection(connection);
                return dt;
            }
            catch (Exception exception)
            {
                // Same wrapping as in VCT02HD_Get. The message tells which report procedure failed
                // when several are run one after another.
                throw new NotSupportedException("VCT01N_Get", exception);
            }
        }     
        #endregion
        #region VTH01N_Get  
        /// <summary>
        /// Calls VTH01N_Get with 20 parameters: the 25 of VCT01N_Get minus Ps_Dien_Giai,
        /// Ps_Desc_EN, Ps_Tk_No, Ps_Tk_Co and Ps_Ong_Ba, so 25 − 5 = 20. VTH01X_Get extends this
        /// list with the five Ps_Tk_6xx values.
        /// </summary>
        public DataTable VTH01N_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Kieu_BC, object pi_English)
        {
            var arrayParrameter = new SqlParameter[]{
					new SqlParameter("Ps_Subsidiaries", ps_Subsidiaries), 
					new SqlParameter("Ps_Ma_Ct_List", ps_Ma_Ct_List), 
					new SqlParameter("Pd_Ngay_Ct1", pd_Ngay_Ct1), 
					new SqlParameter("Pd_Ngay_Ct2", pd_Ngay_Ct2), 
					new SqlParameter("Ps_So_Ct1", ps_So_Ct1), 
					new SqlParameter("Ps_So_Ct2", ps_So_Ct2), 
					new SqlParameter("Pi_Tien1", pi_Tien1), 
					new SqlParameter("Pi_Tien2", pi_Tien2), 
					new SqlParameter("Ps_Ma_Nh_Dt", ps_Ma_Nh_Dt), 
					new SqlParameter("Ps_Ma_Dt", ps_Ma_Dt), 
					new SqlParameter("Ps_Ma_Nh_Vt", ps_Ma_Nh_Vt), 
					new SqlParameter("Ps_Ma_Kho", ps_Ma_Kho), 
					new SqlParameter("Ps_Ma_Vt", ps_Ma_Vt), 
					new SqlParameter("Ps_Ma_Bp", ps_Ma_Bp), 
					new SqlParameter("Ps_Ma_Sp", ps_Ma_Sp), 
					new SqlParameter("Ps_Ma_Hd", ps_Ma_Hd), 
					new SqlParameter("Ps_Ma_Km", ps_Ma_Km), 
					new SqlParameter("Ps_Ma_Nx", ps_Ma_Nx), 
					new SqlParameter("Ps_Kieu_BC", ps_Kieu_BC), 
					new SqlParameter("Pi_English", pi_English)
				};
            var connection = NorvaVel.EZConnection;
            var dt = new DataTable();
            var sqlDataAdapter = new SqlDataAdapter();
            var sqlCommand = new SqlCommand();
            try
            {
                // Procedure name, shared with the exception message in the catch below.
                sqlCommand.CommandText = "VTH01N_Get";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(arrayParrameter);
                sqlDataAdapter.SelectCommand = sqlCommand;
                // The same Fill and connection handling as in the methods above applies here.
                sqlDataAdapter.Fill(dt);
                NorvaVel.CloseConnection(connection);
                return dt;
            }
            catch (Exception exception)
            {
                // Failures are wrapped under the name VTH01N_Get; the server's own error stays in
                // InnerException.
                throw new NotSupportedException("VTH01N_Get", exception);
            }
        }     
        #endregion
        #region VCT01X_Get  
        /// <summary>
        /// Calls VCT01X_Get with 30 parameters: all 25 of VCT01N_Get in the same order, with
        /// Ps_Tk_621, Ps_Tk_627, Ps_Tk_632, Ps_Tk_641 and Ps_Tk_642 placed after Ps_Ong_Ba, so 25 +
        /// 5 = 30.
        /// </summary>
        public DataTable VCT01X_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Dien_Giai, object ps_Desc_EN, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Tk_No, object ps_Tk_Co, object ps_Ong_Ba, object ps_Tk_621, object ps_Tk_627, object ps_Tk_632, object ps_Tk_641, object ps_Tk_642, object ps_Kieu_BC, object pi_English)
        {
            // The five Ps_Tk_6xx entries sit between Ps_Ong_Ba and Ps_Kieu_BC, mirroring the
            // argument order. This keeps the array easy to check against the signature, though the
            // procedure matches values by name.
            var arrayParrameter = new SqlParameter[]{
					new SqlParameter("Ps_Subsidiaries", ps_Subsidiaries), 
					new SqlParameter("Ps_Ma_Ct_List", ps_Ma_Ct_List), 
					new SqlParameter("Pd_Ngay_Ct1", pd_Ngay_Ct1), 
					new SqlParameter("Pd_Ngay_Ct2", pd_Ngay_Ct2), 
					new SqlParameter("Ps_So_Ct1", ps_So_Ct1), 
					new SqlParameter("Ps_So_Ct2", ps_So_Ct2), 
					new SqlParameter("Pi_Tien1", pi_Tien1), 
					new SqlParameter("Pi_Tien2", pi_Tien2), 
					new SqlParameter("Ps_Ma_Nh_Dt", ps_Ma_Nh_Dt), 
					new SqlParameter("Ps_Ma_Dt", ps_Ma_Dt), 
					new SqlParameter("Ps_Dien_Giai", ps_Dien_Giai), 
					new SqlParameter("Ps_Desc_EN", ps_Desc_EN), 
					new SqlParameter("Ps_Ma_Nh_Vt", ps_Ma_Nh_Vt), 
					new SqlParameter("Ps_Ma_Kho", ps_Ma_Kho), 
					new SqlParameter("Ps_Ma_Vt", ps_Ma_Vt), 
					new SqlParameter("Ps_Ma_Bp", ps_Ma_Bp), 
					new SqlParameter("Ps_Ma_Sp", ps_Ma_Sp), 
					new SqlParameter("Ps_Ma_Hd", ps_Ma_Hd), 
					new SqlParameter("Ps_Ma_Km", ps_Ma_Km), 
					new SqlParameter("Ps_Ma_Nx", ps_Ma_Nx), 
					new SqlParameter("Ps_Tk_No", ps_Tk_No), 
					new SqlParameter("Ps_Tk_Co", ps_Tk_Co), 
					new SqlParameter("Ps_Ong_Ba", ps_Ong_Ba), 
					new SqlParameter("Ps_Tk_621", ps_Tk_621), 
					new SqlParameter("Ps_Tk_627", ps_Tk_627), 
					new SqlParameter("Ps_Tk_632", ps_Tk_632), 
					new SqlParameter("Ps_Tk_641", ps_Tk_641), 
					new SqlParameter("Ps_Tk_642", ps_Tk_642), 
					new SqlParameter("Ps_Kieu_BC", ps_Kieu_BC), 
					new SqlParameter("Pi_English", pi_English)
				};
            var connection = NorvaVel.EZConnection;
            var dt = new DataTable();
            var sqlDataAdapter = new SqlDataAdapter();
            var sqlCommand = new SqlCommand();
            try
            {
                // Procedure name, shared with the exception message in the catch below.
                sqlCommand.CommandText = "VCT01X_Get";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(arrayParrameter);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dt);
                NorvaVel.CloseConnection(connection);
                return dt;
            }
            catch (Exception exception)
            {
                // Failures are wrapped under the name VCT01X_Get, with the original exception as
                // InnerException.
                throw new NotSupportedException("VCT01X_Get", exception);
            }
        }     
        #endregion
        #region VTH01X_Get  
        /// <summary>
        /// Calls VTH01X_Get with 25 parameters: the 20 of VTH01N_Get plus the five Ps_Tk_6xx values
        /// after Ps_Ma_Nx, so 20 + 5 = 25. The count equals that of VCT01N_Get, but the names
        /// differ, so the two argument lists cannot be swapped.
        /// </summary>
        public DataTable VTH01X_Get(object ps_Subsidiaries, object ps_Ma_Ct_List, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_Tien1, object pi_Tien2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Ma_Nh_Vt, object ps_Ma_Kho, object ps_Ma_Vt, object ps_Ma_Bp, object ps_Ma_Sp, object ps_Ma_Hd, object ps_Ma_Km, object ps_Ma_Nx, object ps_Tk_621, object ps_Tk_627, object ps_Tk_632, object ps_Tk_641, object ps_Tk_642, object ps_Kieu_BC, object pi_English)
        {
            // Same layout as in VCT01X_Get, with the five Ps_Tk_6xx entries placed before
            // Ps_Kieu_BC and Pi_English, which close every list in this file.
            var arrayParrameter = new SqlParameter[]{
					new SqlParameter("Ps_Subsidiaries", ps_Subsidiaries), 
					new SqlParameter("Ps_Ma_Ct_List", ps_Ma_Ct_List), 
					new SqlParameter("Pd_Ngay_Ct1", pd_Ngay_Ct1), 
					new SqlParameter("Pd_Ngay_Ct2", pd_Ngay_Ct2), 
					new SqlParameter("Ps_So_Ct1", ps_So_Ct1), 
					new SqlParameter("Ps_So_Ct2", ps_So_Ct2), 
					new SqlParameter("Pi_Tien1", pi_Tien1), 
					new SqlParameter("Pi_Tien2", pi_Tien2), 
					new SqlParameter("Ps_Ma_Nh_Dt", ps_Ma_Nh_Dt), 
					new SqlParameter("Ps_Ma_Dt", ps_Ma_Dt), 
					new SqlParameter("Ps_Ma_Nh_Vt", ps_Ma_Nh_Vt), 
					new SqlParameter("Ps_Ma_Kho", ps_Ma_Kho), 
					new SqlParameter("Ps_Ma_Vt", ps_Ma_Vt), 
					new SqlParameter("Ps_Ma_Bp", ps_Ma_Bp), 
					new SqlParameter("Ps_Ma_Sp", ps_Ma_Sp), 
					new SqlParameter("Ps_Ma_Hd", ps_Ma_Hd), 
					new SqlParameter("Ps_Ma_Km", ps_Ma_Km), 
					new SqlParameter("Ps_Ma_Nx", ps_Ma_Nx), 
					new SqlParameter("Ps_Tk_621", ps_Tk_621), 
					new SqlParameter("Ps_Tk_627", ps_Tk_627), 
					new SqlParameter("Ps_Tk_632", ps_Tk_632), 
					new SqlParameter("Ps_Tk_641", ps_Tk_641), 
					new SqlParameter("Ps_Tk_642", ps_Tk_642), 
					new SqlParameter("Ps_Kieu_BC", ps_Kieu_BC), 
					new SqlParameter("Pi_English", pi_English)
				};
            var connection = NorvaVel.EZConnection;
            var dt = new DataTable();
            var sqlDataAdapter = new SqlDataAdapter();
            var sqlCommand = new SqlCommand();
            try
            {
                // Procedure name, shared with the exception message in the catch below.
                sqlCommand.CommandText = "VTH01X_Get";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(arrayParrameter);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dt);
                NorvaVel.CloseConnection(connection);
                return dt;
            }
            catch (Exception exception)
            {
                // Failures are wrapped under the name VTH01X_Get, with the original exception as
                // InnerException.
                throw new NotSupportedException("VTH01X_Get", exception);
            }
        }     
        #endregion
        #region VTH02A_Get  
        /// <summary>
        /// Calls VTH02A_Get with 11 parameters, a much shorter list. It has no Ps_Ma_Ct_List, no
        /// Ps_So_Ct1/2 or Pi_Tien1/2, and of the Ps_Tk_6xx set only Ps_Tk_641 and Ps_Tk_642. It
        /// adds Ps_Loai_PB, which none of the methods above send.
        /// </summary>
        public DataTable VTH02A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_Tk_641, object ps_Tk_642, object ps_Loai_PB, object pi_English)
        {
            // Pd_Ngay_Ct1 and Pd_Ngay_Ct2 follow directly after Ps_Subsidiaries here, as in every
            // method of this file.
            var arrayParrameter = new SqlParameter[]{
					new SqlParameter("Ps_Subsidiaries", ps_Subsidiaries), 
					new SqlParameter("Pd_Ngay_Ct1", pd_Ngay_Ct1), 
					new SqlParameter("Pd_Ngay_Ct2", pd_Ngay_Ct2), 
					new SqlParameter("Ps_Ma_Nh_Dt", ps_Ma_Nh_Dt), 
					new SqlParameter("Ps_Ma_Dt", ps_Ma_Dt), 
					new SqlParameter("Ps_Ma_Nh_Vt", ps_Ma_Nh_Vt), 
					new SqlParameter("Ps_Ma_Vt", ps_Ma_Vt), 
					new SqlParameter("Ps_Tk_641", ps_Tk_641), 
					new SqlParameter("Ps_Tk_642", ps_Tk_642), 
					new SqlParameter("Ps_Loai_PB", ps_Loai_PB), 
					new SqlParameter("Pi_English", pi_English)
				};
            var connection = NorvaVel.EZConnection;
            var dt = new DataTable();
            var sqlDataAdapter = new SqlDataAdapter();
            var sqlCommand = new SqlCommand();
            try
            {
                // Procedure name, shared with the exception message in the catch below.
                sqlCommand.CommandText = "VTH02A_Get";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(arrayParrameter);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dt);
                NorvaVel.CloseConnection(connection);
                return dt;
            }
            catch (Exception exception)
            {
                // Failures are wrapped under the name VTH02A_Get, with the original exception as
                // InnerException.
                throw new NotSupportedException("VTH02A_Get", exception);
            }
        }     
        #endregion
        #region VTH02B_Get  
        /// <summary>
        /// Calls VTH02B_Get with the same 11 parameter names, order and argument list as
        /// VTH02A_Get. Only the procedure name in CommandText and in the exception message differs,
        /// so a caller can switch between the two by choosing the method alone.
        /// </summary>
        public DataTable VTH02B_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Ma_Nh_Vt, object ps_Ma_Vt, object ps_Tk_641, object ps_Tk_642, object ps_Loai_PB, object pi_English)
        {
            // This array is identical to the one in VTH02A_Get, so a parameter added to one
            // procedure must be added to both methods only if both procedures declare it.
            var arrayParrameter = new SqlParameter[]{
					new SqlParameter("Ps_Subsidiaries", ps_Subsidiaries), 
					new SqlParameter("Pd_Ngay_Ct1", pd_Ngay_Ct1), 
					new SqlParameter("Pd_Ngay_Ct2", pd_Ngay_Ct2), 
					new SqlParameter("Ps_Ma_Nh_Dt", ps_Ma_Nh_Dt), 
					new SqlParameter("Ps_Ma_Dt", ps_Ma_Dt), 
					new SqlParameter("Ps_Ma_Nh_Vt", ps_Ma_Nh_Vt), 
					new SqlParameter("Ps_Ma_Vt", ps_Ma_Vt), 
					new SqlParameter("Ps_Tk_641", ps_Tk_641), 
					new SqlParameter("Ps_Tk_642", ps_Tk_642), 
					new SqlParameter("Ps_Loai_PB", ps_Loai_PB), 
					new SqlParameter("Pi_English", pi_English)
				};
            var connection = NorvaVel.EZConnection;
            var dt = new DataTable();
            var sqlDataAdapter = new SqlDataAdapter();
            var sqlCommand = new SqlCommand();
            try
            {
                // Procedure name, shared with the exception message in the catch below.
                sqlCommand.CommandText = "VTH02B_Get";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(arrayParrameter);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dt);
                NorvaVel.CloseConnection(connection);
                return dt;
            }
            catch (Exception exception)
            {
                // Failures are wrapped under the name VTH02B_Get, which tells them apart from
                // VTH02A_Get failures despite the identical inputs.
                throw new NotSupportedException("VTH02B_Get", exception);
            }
        }     
        #endregion

    }
}
