/*
 * Runs a family of report stored procedures on SQL Server and hands each result back as an
 * in-memory DataTable. Every public method follows the same path. It packs its Object arguments
 * into named SqlParameters and takes the connection from NorvaVel.EZConnection. It then binds a
 * stored-procedure SqlCommand with the timeout from NorvaVel.LocalCommandTimeout, lets a
 * SqlDataAdapter fill the rows, passes the connection to NorvaVel.CloseConnection and returns the
 * table. The methods differ in procedure name, in whether a month count or extra text and account
 * filters are sent, and in VTH01HDA_Get filling a DataSet rather than a DataTable. Any exception
 * raised inside a try block comes back wrapped in a NotSupportedException that names the
 * procedure, with the cause kept as InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using NorvaVel;

namespace NorvaVel
{
    public partial class ReportDataAccess
    {

        public DataTable VTH01HDA_Get(Object ps_Subsidiaries, Object ps_Ma_Ct_List, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object ps_So_Ct1,
                                       Object ps_So_Ct2, Object pi_Tien1, Object pi_Tien2, Object ps_Ma_Nh_Dt, Object ps_Ma_Dt,
                                       Object ps_Ma_Kho, Object ps_Ma_Nh_Vt, Object ps_Ma_Vt, Object ps_Ma_Bp, Object ps_Ma_NVBH,
                                       Object ps_Ma_NVGH, Object ps_Ma_Hd, Object ps_Ma_Km, Object ps_Ma_Nx, Object pi_Months, Object pi_English)
        {
            // Every argument is typed Object, so the SqlParameter(string, object) constructor is
            // the one chosen and a boxed 0 is sent as the value zero rather than read as a
            // SqlDbType. A C# null leaves Value unset, and SqlClient then treats the parameter as
            // not supplied, which the procedure accepts only if it declares a default.
            // DBNull.Value is what sends SQL NULL.
            SqlParameter[] oSqlPara = { 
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
				new SqlParameter("@English", pi_English)
					};

            // The class shares its name with the enclosing namespace. Inside the namespace a bare
            // NorvaVel resolves to the class, so NorvaVel.NorvaVel would not compile.
            SqlConnection oConnection = NorvaVel.EZConnection;
            // Here a DataSet receives the rows instead of a DataTable. Fill creates one table per
            // result set the procedure returns, and only the first of them is handed back below.
            DataSet oDataSet = new DataSet();
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter();
            SqlCommand oSqlCommand = new SqlCommand();

            // Command setup, execution and the Tables[0] lookup all sit inside the try, so a
            // failure at any of those steps leaves through the same catch.
            try
            {
                oSqlCommand.CommandText = "xztong_hop_vt_h01";
                // With CommandType.StoredProcedure the text is only the procedure name, and
                // SqlClient binds parameters by their @ names. Their order in oSqlPara therefore
                // need not match the order in the procedure's declaration.
                oSqlCommand.CommandType = CommandType.StoredProcedure;
                oSqlCommand.Connection = oConnection;
                // The timeout is read from NorvaVel.LocalCommandTimeout each time the method runs,
                // so a changed value takes effect on the next report call.
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // A SqlParameter can belong to only one SqlParameterCollection at a time. The
                // array is built fresh in each call, and its objects could not be added to a
                // second command while this one still holds them.
                oSqlCommand.Parameters.AddRange(oSqlPara);

                oSqlDataAdapter.SelectCommand = oSqlCommand;
                // Fill opens the connection itself if it is closed and closes it again when done,
                // while a connection that arrives already open is left open. All rows are loaded
                // into memory before Fill returns, so the table stays usable after the connection
                // is released.
                oSqlDataAdapter.Fill(oDataSet);

                // Reached only after Fill has returned, so every row is already in memory when the
                // connection is passed on.
                NorvaVel.CloseConnection(oConnection);

                // Tables[0] is the first result set. If the procedure produces no result set, the
                // indexer throws, and the catch wraps that error like any other.
                return oDataSet.Tables[0];
            }
            catch (Exception e)
            {
                // Callers lose the original exception type: a SqlException from a timeout or an
                // unknown procedure arrives as NotSupportedException, with the original reachable
                // through InnerException.
                throw new System.NotSupportedException("Could not perform xztong_hop_vt_h01", e);
            }
        }

        public DataTable VTH01HDB_Get(Object ps_Subsidiaries, Object ps_Ma_Ct_List, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object ps_So_Ct1,
                                    Object ps_So_Ct2, Object pi_Tien1, Object pi_Tien2, Object ps_Ma_Nh_Dt, Object ps_Ma_Dt,
                                    Object ps_Ma_Kho, Object ps_Ma_Nh_Vt, Object ps_Ma_Vt, Object ps_Ma_Bp, Object ps_Ma_NVBH,
                                    Object ps_Ma_NVGH, Object ps_Ma_Hd, Object ps_Ma_Km, Object ps_Ma_Nx, Object pi_English)
        {
            SqlParameter[] oSqlPara = { 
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
				new SqlParameter("@English", pi_English)
					};

            SqlConnection oConnection = NorvaVel.EZConnection;
            // Fill(DataTable) loads only the first result set, so any further result sets from the
            // procedure are not read. A procedure that returns no result set leaves this table
            // empty instead of throwing, unlike the Tables[0] lookup in VTH01HDA_Get.
            DataTable oDataTable = new DataTable();
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter();
            SqlCommand oSqlCommand = new SqlCommand();

            try
            {
                // Only the procedure name and the error text differ from VTH01HDC_Get and the
                // VTH03 methods, whose parameter lists match this one exactly.
                oSqlCommand.CommandText = "xztong_hop_vt_h01b";
                oSqlCommand.CommandType = CommandType.StoredProcedure;
                oSqlCommand.Connection = oConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);

                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);

                NorvaVel.CloseConnection(oConnection);

                return oDataTable;
            }
            catch (Exception e)
            {
                throw new System.NotSupportedException("Could not perform xztong_hop_vt_h01b", e);
            }
        }

        /// <summary>
        /// Calls xztong_hop_vt_h01c with the same twenty parameters as VTH01HDB_Get and returns its
        /// first result set as a DataTable.
        /// </summary>
        public DataTable VTH01HDC_Get(Object ps_Subsidiaries, Object ps_Ma_Ct_List, Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, Object ps_So_Ct1,
                                    Object ps_So_Ct2, Object pi_Tien1, Object pi_Tien2, Object ps_Ma_Nh_Dt, Object ps_Ma_Dt,
                                    Object ps_Ma_Kho, Object ps_Ma_Nh_Vt, Object ps_Ma_Vt, Object ps_Ma_Bp, Object ps_Ma_NVBH,
                                    Object ps_Ma_NVGH, Object ps_Ma_Hd, Object ps_Ma_Km, Object ps_Ma_Nx, Object pi_English)
        {
            SqlParameter[] oSqlPara = { 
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
				new SqlParameter("@English", pi_English)
					};

            // The connection object comes from NorvaVel.EZConnection on each call, and this method
            // does not decide whether it is a new or a shared instance.
            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable oDataTable = new DataTable();
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter();
            SqlCommand oSqlCommand = new SqlCommand();

            try
            {
                oSqlCommand.CommandText = "xztong_hop_vt_h01c";
                oSqlCommand.CommandType = CommandType.StoredProcedure;
                oSqlCommand.Connection = oConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);

                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);

                NorvaVel.CloseConnection(oConnection);

                return oDataTable;
            }
            catch (Exception e)
            {
                throw new System.NotSupportedException("Could not perform xztong_hop_vt_h01c", e);
            }
        }

        /// <summary>
        /// Sends the same twenty filters to xztong_hop_vt_h03a and returns the first result set.
        /// Because the parameter lists match, a caller can feed identical argument values to
        /// VTH01HDB_Get, VTH01HDC_Get or any VTH03 method, and only the procedure run changes.
        /// </summary>
        public DataTable VTH03A_Get(Object ps_Subsidiaries,
                                      Object ps_Ma_Ct_List,
                                      Object pd_Ngay_Ct1,
                                      Object pd_Ngay_Ct2,
                                      Object ps_So_Ct1,
                                      Object ps_So_Ct2,
                                      Object pi_Tien1,
                                      Object pi_Tien2,
                                      Object ps_Ma_Nh_Dt,
                                      Object ps_Ma_Dt,
                                      Object ps_Ma_Kho,
                                      Object ps_Ma_Nh_Vt,
                                      Object ps_Ma_Vt,
                                      Object ps_Ma_Bp,
                                      Object ps_Ma_NVBH,
                                      Object ps_Ma_NVGH,
                                      Object ps_Ma_Hd,
                                      Object ps_Ma_Km,
                                      Object ps_Ma_Nx,
                                      Object pi_English
            )
        {
            SqlParameter[] oSqlPara = { 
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
				new SqlParameter("@English", pi_English)		
					};

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable oDataTable = new DataTable();
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter();
            SqlCommand oSqlCommand = new SqlCommand();

            try
            {
                oSqlCommand.CommandText = "xztong_hop_vt_h03a";
                oSqlCommand.CommandType = CommandType.StoredProcedure;
                oSqlCommand.Connection = oConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);

                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);

                NorvaVel.CloseConnection(oConnection);

                return oDataTable;
            }
            catch (Exception e)
            {
                throw new System.NotSupportedException("Could not perform xztong_hop_vt_h03a", e);
            }
        }

        /// <summary>
        /// Same shape as VTH03A_Get, targeting xztong_hop_vt_h03b.
        /// </summary>
        public DataTable VTH03B_Get(Object ps_Subsidiaries,
                                      Object ps_Ma_Ct_List,
                                      Object pd_Ngay_Ct1,
                                      Object pd_Ngay_Ct2,
                                      Object ps_So_Ct1,
                                      Object ps_So_Ct2,
                                      Object pi_Tien1,
                                      Object pi_Tien2,
                                      Object ps_Ma_Nh_Dt,
                                      Object ps_Ma_Dt,
                                      Object ps_Ma_Kho,
                                      Object ps_Ma_Nh_Vt,
                                      Object ps_Ma_Vt,
                                      Object ps_Ma_Bp,
                                      Object ps_Ma_NVBH,
                                      Object ps_Ma_NVGH,
                                      Object ps_Ma_Hd,
                                      Object ps_Ma_Km,
                                      Object ps_Ma_Nx,
                                      Object pi_English
            )
        {
            SqlParameter[] oSqlPara = { 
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
				new SqlParameter("@English", pi_English)		
					};

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable oDataTable = new DataTable();
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter();
            SqlCommand oSqlCommand = new SqlCommand();

            try
            {
                oSqlCommand.CommandText = "xztong_hop_vt_h03b";
                oSqlCommand.CommandType = CommandType.StoredProcedure;
                oSqlCommand.Connection = oConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);

                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);

                NorvaVel.CloseConnection(oConnection);

                return oDataTable;
            }
            catch (Exception e)
            {
                throw new System.NotSupportedException("Could not perform xztong_hop_vt_h03b", e);
            }
        }

        /// <summary>
        /// Same shape again, targeting xztong_hop_vt_h03c. When no rows match, the caller receives
        /// an empty table rather than null, because the DataTable is created before the call.
        /// </summary>
        public DataTable VTH03C_Get(Object ps_Subsidiaries,
                                      Object ps_Ma_Ct_List,
                                      Object pd_Ngay_Ct1,
                                      Object pd_Ngay_Ct2,
                                      Object ps_So_Ct1,
                                      Object ps_So_Ct2,
                                      Object pi_Tien1,
                                      Object pi_Tien2,
                                      Object ps_Ma_Nh_Dt,
                                      Object ps_Ma_Dt,
                                      Object ps_Ma_Kho,
                                      Object ps_Ma_Nh_Vt,
                                      Object ps_Ma_Vt,
                                      Object ps_Ma_Bp,
                                      Object ps_Ma_NVBH,
                                      Object ps_Ma_NVGH,
                                      Object ps_Ma_Hd,
                                      Object ps_Ma_Km,
                                      Object ps_Ma_Nx,
                                      Object pi_English
            )
        {
            SqlParameter[] oSqlPara = { 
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
				new SqlParameter("@English", pi_English)		
					};

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable oDataTable = new DataTable();
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter();
            SqlCommand oSqlCommand = new SqlCommand();

            try
            {
                oSqlCommand.CommandText = "xztong_hop_vt_h03c";
                oSqlCommand.CommandType = CommandType.StoredProcedure;
                oSqlCommand.Connection = oConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);

                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);

                // The connection is passed to NorvaVel.CloseConnection before the return, so the
                // table goes back holding its rows without needing the connection.
                NorvaVel.CloseConnection(oConnection);

                return oDataTable;
            }
            catch (Exception e)
            {
                throw new System.NotSupportedException("Could not perform xztong_hop_vt_h03c", e);
            }
        }

        public DataTable VCT01HD_Get(Object ps_Subsidiaries,
                                      Object ps_Ma_Ct_List,
                                      Object pd_Ngay_Ct1,
                                      Object pd_Ngay_Ct2,
                                      Object ps_So_Ct1,
                                      Object ps_So_Ct2,
                                      Object pi_Tien1,
                                      Object pi_Tien2,
                                      Object ps_Ma_Nh_Dt,
                                      Object ps_Ma_Dt,
                                      Object ps_Dien_Giai,
                                      Object ps_Desc_EN,
                                      Object ps_Ma_Nh_Vt,
                                      Object ps_Ma_Kho,
                                      Object ps_Ma_Vt,
                                      Object ps_Ma_Bp,
                                      Object ps_Ma_NVBH,
                                      Object ps_Ma_NVGH,
                                      Object ps_Ma_Hd,
                                      Object ps_Ma_Km,
                                      Object ps_Ma_Nx,
                                      Object ps_Tk_No,
                                      Object ps_Tk_Co,
                                      Object ps_Ong_Ba,
                                      Object pi_English
            )
        {
            // @Ma_Nh_Vt is added before @Ma_Kho here, but binding is by name, so that order has no
            // effect on which value reaches which procedure parameter.
            SqlParameter[] oSqlPara = { 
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
				new SqlParameter("@English", pi_English)		
					};

            SqlConnection oConnection = NorvaVel.EZConnection;
            DataTable oDataTable = new DataTable();
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter();
            SqlCommand oSqlCommand = new SqlCommand();

            try
            {
                // Command setup follows the other methods step for step, and only the procedure
                // name differs.
                oSqlCommand.CommandText = "xztong_hop_ct_01hd";
                oSqlCommand.CommandType = CommandType.StoredProcedure;
                oSqlCommand.Connection = oConnection;
                oSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                oSqlCommand.Parameters.AddRange(oSqlPara);

                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataTable);

                NorvaVel.CloseConnection(oConnection);

                return oDataTable;
            }
            catch (Exception e)
            {
                // As in the other methods, the message names the procedure, so a caller inspecting
                // Message can tell which report call failed.
                throw new System.NotSupportedException("Could not perform  xztong_hop_ct_01hd", e);
            }
        }

    }
}
