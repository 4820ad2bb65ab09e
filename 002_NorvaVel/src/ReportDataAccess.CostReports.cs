/*
 * Runs a set of stored procedures, one per method, each named by the string it puts in
 * CommandText, and returns their rows as a DataTable. Every method follows the same path. It turns
 * its object arguments into named SqlParameters and points a stored-procedure SqlCommand at the
 * connection from NorvaVel.EZConnection, using NorvaVel.LocalCommandTimeout. A SqlDataAdapter then
 * fills the result, and the connection is handed to NorvaVel.CloseConnection. Four methods
 * (KTH03B_Get, KTH04_Get, KCT11_Get, KTH10A_Get) fill a DataSet, return its first result set and
 * pass the second back through the ref parameter po_FieldTable; the other nine fill a single
 * DataTable. Any exception raised inside a method's try comes back as a NotSupportedException
 * naming the procedure, with the original exception as InnerException.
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
        /// Runs KTH03B and returns two tables: the first result set as the return value and the
        /// second through po_FieldTable. The caller's po_FieldTable is replaced only when the whole
        /// call succeeds; on any failure it keeps what it held before, and a NotSupportedException
        /// is thrown instead.
        /// </summary>
        public DataTable KTH03B_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Sp, object ps_Kieu_BC, object ps_Kieu_Gia,
                    object ps_Lay_DD, object pi_English, ref DataTable po_FieldTable)
        {
            // Each argument is typed object, so the SqlParameter(string, object) constructor is
            // always the one chosen, even for a literal 0, and SqlClient infers the SQL type from
            // the runtime value: a DateTime in pd_Ngay_Ct1 becomes a DateTime parameter. A C# null
            // is sent as a parameter not supplied, while DBNull.Value sends SQL NULL.
            SqlParameter[] vo_Params = {
                        new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                        new SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me),
                        new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp),
                        new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC),
                        new SqlParameter("@ps_Kieu_Gia", ps_Kieu_Gia),
                        new SqlParameter("@ps_Lay_DD", ps_Lay_DD),
                        new SqlParameter("@pi_English", pi_English)
                        };
            // Read before the try, so an exception raised while obtaining the connection reaches
            // the caller unwrapped, not as NotSupportedException.
            SqlConnection vo_Con = NorvaVel.EZConnection;
            // A DataSet is needed because the second result set is kept too; Fill(DataSet) adds
            // one table per result set, named Table, Table1 and so on, in the order the procedure
            // returns them.
            DataSet vo_Data = new DataSet();
            SqlDataAdapter vo_Adapter = new SqlDataAdapter();
            SqlCommand vo_Command = new SqlCommand();
            try
            {
                //Execute command store procedure
                vo_Command.CommandText = "KTH03B";
                // With StoredProcedure, CommandText is taken as the procedure name and parameters
                // are bound by name, so each @ name in vo_Params must match a parameter of KTH03B;
                // their order in the array does not matter.
                vo_Command.CommandType = CommandType.StoredProcedure;
                vo_Command.Connection = vo_Con;
                // CommandTimeout is in seconds, and a value of 0 lets the command wait with no
                // limit.
                vo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                vo_Command.Parameters.AddRange(vo_Params);

                vo_Adapter.SelectCommand = vo_Command;
                // Fill opens the connection itself if it is closed and returns it to the state it
                // found it in, so no explicit Open is needed before this call.
                vo_Adapter.Fill(vo_Data);

                //Close connection
                NorvaVel.CloseConnection(vo_Con);


                // If KTH03B returns only one result set, Tables[1] throws IndexOutOfRangeException
                // inside the try, so the caller gets a NotSupportedException and po_FieldTable is
                // left as it was. With two result sets, Tables[0] is returned and Tables[1] goes
                // to po_FieldTable.
                po_FieldTable = vo_Data.Tables[1];
                return vo_Data.Tables[0];
            }
            catch (Exception ex)
            {
                // Every exception from the try body is rethrown with the original as
                // InnerException, whether it comes from SQL Server, the table indexing or
                // CloseConnection. Callers must look there for details such as a SqlException's
                // Number.
                throw new NotSupportedException("Procedure KTH03B. Executing error.", ex);
            }
        }
        /// <summary>
        /// Runs KTH03C by the same path as KTH03B_Get, but has no second output table: the result
        /// is filled straight into one DataTable.
        /// </summary>
        public DataTable KTH03C_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Sp
            , object pi_English)
        {
            SqlParameter[] vo_Params = {
                        new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                        new SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me),
                        new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp),
                        new SqlParameter("@pi_English", pi_English)
                        };
            SqlConnection vo_Con = NorvaVel.EZConnection;
            // Fill(DataTable) loads only the first result set the procedure returns; any further
            // result sets are not loaded.
            DataTable vo_Data = new DataTable();
            SqlDataAdapter vo_Adapter = new SqlDataAdapter();
            SqlCommand vo_Command = new SqlCommand();
            try
            {
                //Execute command store procedure
                vo_Command.CommandText = "KTH03C";
                vo_Command.CommandType = CommandType.StoredProcedure;
                vo_Command.Connection = vo_Con;
                vo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                vo_Command.Parameters.AddRange(vo_Params);

                vo_Adapter.SelectCommand = vo_Command;
                // Rows go into the empty table created above, so the returned table holds exactly
                // KTH03C's first result set. An empty result still gives a table with columns but
                // no rows.
                vo_Adapter.Fill(vo_Data);

                //Close connection
                NorvaVel.CloseConnection(vo_Con);

                // Reached only after Fill and CloseConnection both succeed; if Fill throws,
                // control goes straight to the catch below.
                return vo_Data;
            }
            catch (Exception ex)
            {
                // All methods here throw the same exception type, so only this message, naming
                // KTH03C, tells the failing procedure apart.
                throw new NotSupportedException("Procedure KTH03C. Executing error.", ex);
            }
        }
        /// <summary>
        /// Runs KTH04 and, like KTH03B_Get, splits two result sets between the return value and
        /// po_FieldTable. ps_Tk_List and ps_No_Co are passed through as given; this method does no
        /// checking of them.
        /// </summary>
        public DataTable KTH04_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_List, object ps_No_Co,
                 object pi_English, ref DataTable po_FieldTable)
        {
            SqlParameter[] vo_Params = {
                        new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                        new SqlParameter("@ps_Tk_List", ps_Tk_List),
                        new SqlParameter("@ps_No_Co", ps_No_Co),
                        new SqlParameter("@pi_English", pi_English)
                        };
            SqlConnection vo_Con = NorvaVel.EZConnection;
            // A DataSet is used because two result sets are read.
            DataSet vo_Data = new DataSet();
            SqlDataAdapter vo_Adapter = new SqlDataAdapter();
            SqlCommand vo_Command = new SqlCommand();
            try
            {
                //Execute command store procedure
                vo_Command.CommandText = "KTH04";
                vo_Command.CommandType = CommandType.StoredProcedure;
                vo_Command.Connection = vo_Con;
                vo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                vo_Command.Parameters.AddRange(vo_Params);

                vo_Adapter.SelectCommand = vo_Command;
                // One Fill call reads every result set KTH04 returns, within the single
                // CommandTimeout set above.
                vo_Adapter.Fill(vo_Data);

                //Close connection
                NorvaVel.CloseConnection(vo_Con);


                // Tables[0] is what KTH04 returns first and Tables[1] what it returns second, so
                // reordering the procedure's result sets swaps what the caller receives.
                po_FieldTable = vo_Data.Tables[1];
                return vo_Data.Tables[0];
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException.
                throw new NotSupportedException("Procedure KTH04. Executing error.", ex);
            }
        }
        /// <summary>
        /// Runs KTH08 with both a single ps_Tk and a ps_Tk_List value, and returns its first result
        /// set as a DataTable.
        /// </summary>
        public DataTable KTH08_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Tk_List
            , object pi_English)
        {
            SqlParameter[] vo_Params = {
                        new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                        new SqlParameter("@ps_Tk", ps_Tk),
                        new SqlParameter("@ps_Tk_List", ps_Tk_List),
                        new SqlParameter("@pi_English", pi_English)
                        };
            SqlConnection vo_Con = NorvaVel.EZConnection;
            // Only the first result set of KTH08 is loaded into this table.
            DataTable vo_Data = new DataTable();
            SqlDataAdapter vo_Adapter = new SqlDataAdapter();
            SqlCommand vo_Command = new SqlCommand();
            try
            {
                //Execute command store procedure
                vo_Command.CommandText = "KTH08";
                vo_Command.CommandType = CommandType.StoredProcedure;
                vo_Command.Connection = vo_Con;
                vo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                vo_Command.Parameters.AddRange(vo_Params);

                vo_Adapter.SelectCommand = vo_Command;
                // Fill adds columns from the result's schema and then its rows.
                vo_Adapter.Fill(vo_Data);

                //Close connection
                NorvaVel.CloseConnection(vo_Con);

                // Returned only after the connection has been passed to CloseConnection.
                return vo_Data;
            }
            catch (Exception ex)
            {
                // Wraps any failure, with the procedure name in the message.
                throw new NotSupportedException("Procedure KTH08. Executing error.", ex);
            }
        }
        /// <summary>
        /// Runs KCT11 with ten parameters and returns its first result set, sending the second back
        /// through po_FieldTable.
        /// </summary>
        public DataTable KCT11_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_No_List, object ps_Tk_Co_List,
            object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt0, object ps_Ma_Km,
            object pi_English, ref DataTable po_FieldTable)
        {
            // Each element pairs a method argument with the @ name of the same spelling, so adding
            // a parameter to KCT11 means adding both an argument and an element here.
            SqlParameter[] vo_Params = {
                        new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                        new SqlParameter("@ps_Tk_No_List", ps_Tk_No_List),
                        new SqlParameter("@ps_Tk_Co_List", ps_Tk_Co_List),
                        new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp),
                        new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd),
                        new SqlParameter("@ps_Ma_Dt0", ps_Ma_Dt0),
                        new SqlParameter("@ps_Ma_Km", ps_Ma_Km),
                        new SqlParameter("@pi_English", pi_English)
                        };
            SqlConnection vo_Con = NorvaVel.EZConnection;
            DataSet vo_Data = new DataSet();
            SqlDataAdapter vo_Adapter = new SqlDataAdapter();
            SqlCommand vo_Command = new SqlCommand();
            try
            {
                //Execute command store procedure
                vo_Command.CommandText = "KCT11";
                vo_Command.CommandType = CommandType.StoredProcedure;
                vo_Command.Connection = vo_Con;
                vo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                vo_Command.Parameters.AddRange(vo_Params);

                vo_Adapter.SelectCommand = vo_Command;
                // Both result sets of KCT11 land in vo_Data.Tables.
                vo_Adapter.Fill(vo_Data);

                //Close connection
                NorvaVel.CloseConnection(vo_Con);


                // A missing second result set makes this line throw, and the call fails as a
                // whole.
                po_FieldTable = vo_Data.Tables[1];
                return vo_Data.Tables[0];
            }
            catch (Exception ex)
            {
                // Wraps any failure, with KCT11 named in the message.
                throw new NotSupportedException("Procedure KCT11. Executing error.", ex);
            }
        }        
        /// <summary>
        /// Same shape as KCT11_Get, except it sends ps_Kieu_BC where KCT11_Get sends ps_Ma_Km and
        /// calls KTH10A; both return two tables.
        /// </summary>
        public DataTable KTH10A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_No_List, object ps_Tk_Co_List,
                object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt0, object ps_Kieu_BC,
                object pi_English, ref DataTable po_FieldTable)
        {
            SqlParameter[] vo_Params = {
                        new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                        new SqlParameter("@ps_Tk_No_List", ps_Tk_No_List),
                        new SqlParameter("@ps_Tk_Co_List", ps_Tk_Co_List),
                        new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp),
                        new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd),
                        new SqlParameter("@ps_Ma_Dt0", ps_Ma_Dt0),
                        new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC),
                        new SqlParameter("@pi_English", pi_English)
                        };
            SqlConnection vo_Con = NorvaVel.EZConnection;
            // A DataSet is needed for the second table handed back in po_FieldTable.
            DataSet vo_Data = new DataSet();
            SqlDataAdapter vo_Adapter = new SqlDataAdapter();
            SqlCommand vo_Command = new SqlCommand();
            try
            {
                //Execute command store procedure
                vo_Command.CommandText = "KTH10A";
                vo_Command.CommandType = CommandType.StoredProcedure;
                vo_Command.Connection = vo_Con;
                vo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                vo_Command.Parameters.AddRange(vo_Params);

                vo_Adapter.SelectCommand = vo_Command;
                vo_Adapter.Fill(vo_Data);

                //Close connection
                NorvaVel.CloseConnection(vo_Con);


                // po_FieldTable is assigned before the return; both lines fail together if
                // Tables[1] does not exist.
                po_FieldTable = vo_Data.Tables[1];
                return vo_Data.Tables[0];
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException.
                throw new NotSupportedException("Procedure KTH10A. Executing error.", ex);
            }
        }
        /// <summary>
        /// Takes ps_Tk_CP_List and ps_Tk_GT_List where KTH10A_Get takes ps_Tk_No_List and
        /// ps_Tk_Co_List. It returns only the first result set and has no po_FieldTable.
        /// </summary>
        public DataTable KTH10_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_CP_List, object ps_Tk_GT_List,
                object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Dt0, object ps_Kieu_BC,
                object pi_English)
        {
            SqlParameter[] vo_Params = {
                        new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                        new SqlParameter("@ps_Tk_CP_List", ps_Tk_CP_List),
                        new SqlParameter("@ps_Tk_GT_List", ps_Tk_GT_List),
                        new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp),
                        new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd),
                        new SqlParameter("@ps_Ma_Dt0", ps_Ma_Dt0),
                        new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC),
                        new SqlParameter("@pi_English", pi_English)
                        };
            SqlConnection vo_Con = NorvaVel.EZConnection;
            // A single table, so only KTH10's first result set reaches the caller.
            DataTable vo_Data = new DataTable();
            SqlDataAdapter vo_Adapter = new SqlDataAdapter();
            SqlCommand vo_Command = new SqlCommand();
            try
            {
                //Execute command store procedure
                vo_Command.CommandText = "KTH10";
                vo_Command.CommandType = CommandType.StoredProcedure;
                vo_Command.Connection = vo_Con;
                vo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                vo_Command.Parameters.AddRange(vo_Params);

                vo_Adapter.SelectCommand = vo_Command;
                vo_Adapter.Fill(vo_Data);

                //Close connection
                NorvaVel.CloseConnection(vo_Con);

                // Returned after the connection is passed to CloseConnection.
                return vo_Data;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Procedure KTH10. Executing error.", ex);
            }
        }
        //KTH05
        public DataTable KTH05_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Sp
            , object ps_Ma_Yt, object ps_Ma_Dm_Sp, object ps_UserName, object pi_English)
        {
            // KTH05 is the only procedure in this class that also receives ps_UserName; it is sent
            // as given, without checks here.
            SqlParameter[] vo_Params = {
                        new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                        new SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me),
                        new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp),
                        new SqlParameter("@ps_Ma_Yt", ps_Ma_Yt),
                        new SqlParameter("@ps_Ma_Dm_Sp", ps_Ma_Dm_Sp),
                        new SqlParameter("@ps_UserName", ps_UserName),
                        new SqlParameter("@pi_English", pi_English)
                        };
            SqlConnection vo_Con = NorvaVel.EZConnection;
            // Only KTH05's first result set is loaded.
            DataTable vo_Data = new DataTable();
            SqlDataAdapter vo_Adapter = new SqlDataAdapter();
            SqlCommand vo_Command = new SqlCommand();
            try
            {
                //Execute command store procedure
                vo_Command.CommandText = "KTH05";
                vo_Command.CommandType = CommandType.StoredProcedure;
                vo_Command.Connection = vo_Con;
                vo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                vo_Command.Parameters.AddRange(vo_Params);

                vo_Adapter.SelectCommand = vo_Command;
                // Fill opens the connection if needed and leaves it in the state it found it in.
                vo_Adapter.Fill(vo_Data);

                //Close connection
                NorvaVel.CloseConnection(vo_Con);

                return vo_Data;
            }
            catch (Exception ex)
            {
                // Wraps any failure, with KTH05 named in the message.
                throw new NotSupportedException("Procedure KTH05. Executing error.", ex);
            }
        }
        //KTH05A
        public DataTable KTH05A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Sp
            , object ps_Ma_Yt, object pi_English)
        {
            // The same parameters as KTH05_Get, minus ps_Ma_Dm_Sp and ps_UserName.
            SqlParameter[] vo_Params = {
                        new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                        new SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me),
                        new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp),
                        new SqlParameter("@ps_Ma_Yt", ps_Ma_Yt),
                        new SqlParameter("@pi_English", pi_English)
                        };
            SqlConnection vo_Con = NorvaVel.EZConnection;
            DataTable vo_Data = new DataTable();
            SqlDataAdapter vo_Adapter = new SqlDataAdapter();
            SqlCommand vo_Command = new SqlCommand();
            try
            {
                //Execute command store procedure
                vo_Command.CommandText = "KTH05A";
                vo_Command.CommandType = CommandType.StoredProcedure;
                vo_Command.Connection = vo_Con;
                vo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                vo_Command.Parameters.AddRange(vo_Params);

                vo_Adapter.SelectCommand = vo_Command;
                // Only the first result set is kept.
                vo_Adapter.Fill(vo_Data);

                //Close connection
                NorvaVel.CloseConnection(vo_Con);

                return vo_Data;
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException.
                throw new NotSupportedException("Procedure KTH05A. Executing error.", ex);
            }
        }
        //KTH07
        public DataTable KTH07_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Yt
            , object pi_English)
        {
            // Sends ps_Ma_Yt but no ps_Ma_Sp, unlike KTH05A_Get.
            SqlParameter[] vo_Params = {
                        new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                        new SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me),
                        new SqlParameter("@ps_Ma_Yt", ps_Ma_Yt),
                        new SqlParameter("@pi_English", pi_English)
                        };
            SqlConnection vo_Con = NorvaVel.EZConnection;
            DataTable vo_Data = new DataTable();
            SqlDataAdapter vo_Adapter = new SqlDataAdapter();
            SqlCommand vo_Command = new SqlCommand();
            try
            {
                //Execute command store procedure
                vo_Command.CommandText = "KTH07";
                vo_Command.CommandType = CommandType.StoredProcedure;
                vo_Command.Connection = vo_Con;
                vo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                vo_Command.Parameters.AddRange(vo_Params);

                vo_Adapter.SelectCommand = vo_Command;
                // Rows of KTH07's first result set fill the new table.
                vo_Adapter.Fill(vo_Data);

                //Close connection
                NorvaVel.CloseConnection(vo_Con);

                return vo_Data;
            }
            catch (Exception ex)
            {
                // Wraps any failure, with KTH07 named in the message.
                throw new NotSupportedException("Procedure KTH07. Executing error.", ex);
            }
        }
        //KTH03H
        public DataTable KTH03H_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, 
            object ps_Ma_Sp_Me, object ps_Ma_Sp, object ps_Kieu_BC, 
            object pi_English)
        {
            // Takes ps_Kieu_BC like KTH03B_Get but fills a single DataTable, so if KTH03H returns
            // more than one result set, only the first reaches the caller.
            SqlParameter[] vo_Params = {
                        new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                        new SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me),
                        new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp),
                        new SqlParameter("@ps_Kieu_BC", ps_Kieu_BC),
                        new SqlParameter("@pi_English", pi_English)
                        };
            SqlConnection vo_Con = NorvaVel.EZConnection;
            DataTable vo_Data = new DataTable();
            SqlDataAdapter vo_Adapter = new SqlDataAdapter();
            SqlCommand vo_Command = new SqlCommand();
            try
            {
                //Execute command store procedure
                vo_Command.CommandText = "KTH03H";
                vo_Command.CommandType = CommandType.StoredProcedure;
                vo_Command.Connection = vo_Con;
                vo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                vo_Command.Parameters.AddRange(vo_Params);

                vo_Adapter.SelectCommand = vo_Command;
                // Fill opens the connection if it is closed.
                vo_Adapter.Fill(vo_Data);

                //Close connection
                NorvaVel.CloseConnection(vo_Con);

                return vo_Data;
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException.
                throw new NotSupportedException("Procedure KTH03H. Executing error.", ex);
            }
        }
        /// <summary>
        /// Runs KTH03A with ps_Tk_641 and ps_Tk_642 added to the product parameters, and returns
        /// the first result set.
        /// </summary>
        public DataTable KTH03A_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Sp_Me, object ps_Ma_Sp, 
            object ps_Tk_641, object ps_Tk_642,
            object pi_English)
        {
            SqlParameter[] vo_Params = {
                        new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                        new SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me),
                        new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp),
                        new SqlParameter("@ps_Tk_641", ps_Tk_641),
                        new SqlParameter("@ps_Tk_642", ps_Tk_642),
                        new SqlParameter("@pi_English", pi_English)
                        };
            SqlConnection vo_Con = NorvaVel.EZConnection;
            DataTable vo_Data = new DataTable();
            SqlDataAdapter vo_Adapter = new SqlDataAdapter();
            SqlCommand vo_Command = new SqlCommand();
            try
            {
                //Execute command store procedure
                vo_Command.CommandText = "KTH03A";
                vo_Command.CommandType = CommandType.StoredProcedure;
                vo_Command.Connection = vo_Con;
                vo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                vo_Command.Parameters.AddRange(vo_Params);

                vo_Adapter.SelectCommand = vo_Command;
                // Only the first result set is loaded.
                vo_Adapter.Fill(vo_Data);

                //Close connection
                NorvaVel.CloseConnection(vo_Con);

                return vo_Data;
            }
            catch (Exception ex)
            {
                // Wraps any failure, with KTH03A named in the message.
                throw new NotSupportedException("Procedure KTH03A. Executing error.", ex);
            }
        }
        /// <summary>
        /// Takes seventeen values, the largest list in this class. The signature puts ps_Tk_154
        /// before ps_Ma_Sp_Me, so callers must pass arguments in this order. Since every argument
        /// is object, a swapped pair still compiles and only shows up in the procedure's results.
        /// </summary>
        public DataTable KCD04_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, 
            object ps_Tk_154, object ps_Ma_Sp_Me, object ps_Ma_Sp, 
            object ps_Tk_621, object ps_Tk_622, object ps_Tk_623, object ps_Tk_627, object ps_Tk_511, object ps_Tk_521,
            object ps_Tk_333, object ps_Tk_641, object ps_Tk_642, 
            object ps_Loai_PB, object pi_English)
        {
            // The @ names, not the array order, decide which procedure parameter each value fills.
            // A name KCD04 does not declare makes SQL Server reject the call, and that
            // SqlException arrives as InnerException of the wrapper below.
            SqlParameter[] vo_Params = {
                        new SqlParameter("@ps_Subsidiaries", ps_Subsidiaries),
                        new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1),
                        new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2),
                        new SqlParameter("@ps_Tk_154", ps_Tk_154),
                        new SqlParameter("@ps_Ma_Sp_Me", ps_Ma_Sp_Me),
                        new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp),
                        new SqlParameter("@ps_Tk_621", ps_Tk_621),
                        new SqlParameter("@ps_Tk_622", ps_Tk_622),
                        new SqlParameter("@ps_Tk_623", ps_Tk_623),
                        new SqlParameter("@ps_Tk_627", ps_Tk_627),
                        new SqlParameter("@ps_Tk_511", ps_Tk_511),
                        new SqlParameter("@ps_Tk_521", ps_Tk_521),
                        new SqlParameter("@ps_Tk_333", ps_Tk_333),
                        new SqlParameter("@ps_Tk_641", ps_Tk_641),
                        new SqlParameter("@ps_Tk_642", ps_Tk_642),
                        new SqlParameter("@ps_Loai_PB", ps_Loai_PB),
                        new SqlParameter("@pi_English", pi_English)
                        };
            SqlConnection vo_Con = NorvaVel.EZConnection;
            DataTable vo_Data = new DataTable();
            SqlDataAdapter vo_Adapter = new SqlDataAdapter();
            SqlCommand vo_Command = new SqlCommand();
            try
            {
                //Execute command store procedure
                vo_Command.CommandText = "KCD04";
                vo_Command.CommandType = CommandType.StoredProcedure;
                vo_Command.Connection = vo_Con;
                vo_Command.CommandTimeout = NorvaVel.LocalCommandTimeout;
                vo_Command.Parameters.AddRange(vo_Params);

                vo_Adapter.SelectCommand = vo_Command;
                // Only KCD04's first result set is loaded into vo_Data.
                vo_Adapter.Fill(vo_Data);

                //Close connection
                NorvaVel.CloseConnection(vo_Con);

                // Returned only after Fill and CloseConnection both succeed.
                return vo_Data;
            }
            catch (Exception ex)
            {
                // Wraps any failure, with KCD04 named in the message.
                throw new NotSupportedException("Procedure KCD04. Executing error.", ex);
            }
        }
    }
}
