/*
 * Runs a set of report stored procedures on SQL Server and returns their result sets as ADO.NET
 * tables. Every public method takes the same path. The caller's values are wrapped in named
 * SqlParameters, and a stored-procedure command is bound to the connection from
 * NorvaVel.EZConnection using NorvaVel.LocalCommandTimeout. An SqlDataAdapter then fills a new
 * container, and NorvaVel.CloseConnection is called before the data is returned. The class holds
 * no fields, so calls can come in any order. WCD02A_Get is the one method that reads two result
 * sets, and any error inside a try block reaches the caller as a NotSupportedException wrapping
 * the original.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Each method builds its own parameters, command and adapter, so one instance can serve any
    /// number of calls. The connection and the timeout are read from NorvaVel on every call rather
    /// than stored here.
    /// </summary>
    public class ReportDataAccess
    {
        /// <summary>
        /// This is the widest query in the class: sixteen values are passed unchanged to procedure
        /// WCT00 under matching @ names. Every argument is typed object, so the caller can pass
        /// DateTime, string, int or DBNull.Value with no conversion here. The runtime type of each
        /// value decides its SQL type.
        /// </summary>
        public DataTable WCT00_Get(object ps_Subsidiaries,
                                   object ps_Ma_Ct_List,
                                   object pd_Ngay_Ct1,
                                   object pd_Ngay_Ct2,
                                   object ps_So_Ct1,
                                   object ps_So_Ct2, 
                                   object ps_Ma_Nh_Dt,
                                   object ps_Ma_Dt,
                                   object ps_Dien_Giai,
                                   object ps_Desc_EN,
                                   object ps_Ma_Nh_Vt, 
                                   object ps_Ma_Kho,
                                   object ps_Ma_Vt,
                                   object ps_Ong_Ba,
                                   object ps_Kieu_BC,
                                   object pi_English)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[16];
            // Because the value is typed object, the SqlParameter(string, object) overload is
            // always the one chosen, and the SQL type is inferred from the runtime value: DateTime
            // gives DateTime, string gives NVarChar, int gives Int. A C# null leaves the value
            // unset, so SqlClient does not send it and the procedure's default applies, or the
            // call fails if there is none. DBNull.Value sends an explicit NULL.
            parameters[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            // SqlClient binds stored-procedure parameters by name, so each @ name must match the
            // procedure's declaration exactly. The array position has no effect on binding.
            parameters[1] = new SqlParameter("@Ma_Ct_List", ps_Ma_Ct_List);
            // @Ngay_Ct1 and @Ngay_Ct2 are both untyped objects. If the two arguments are swapped,
            // the code still compiles and sends them that way.
            parameters[2] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            parameters[3] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            parameters[4] = new SqlParameter("@So_Ct1", ps_So_Ct1);
            parameters[5] = new SqlParameter("@So_Ct2", ps_So_Ct2);
            parameters[6] = new SqlParameter("@Ma_Nh_Dt", ps_Ma_Nh_Dt);
            parameters[7] = new SqlParameter("@Ma_Dt", ps_Ma_Dt);
            parameters[8] = new SqlParameter("@Dien_Giai", ps_Dien_Giai);
            parameters[9] = new SqlParameter("@Desc_EN", ps_Desc_EN);
            parameters[10] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            parameters[11] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            parameters[12] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            parameters[13] = new SqlParameter("@Ong_Ba", ps_Ong_Ba);
            parameters[14] = new SqlParameter("@Kieu_BC", ps_Kieu_BC);
            // The array was sized 16, so index 15 is the last slot. If another parameter is added,
            // the size must grow too. Otherwise the assignment throws IndexOutOfRangeException
            // before the try block, and that exception is not wrapped. A slot left empty would
            // hand a null to AddRange, which rejects it.
            parameters[15] = new SqlParameter("@English", pi_English);

            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            // The adapter builds this table's columns from the result set's schema, so the caller
            // gets whatever columns the procedure returns. A result with no rows still yields a
            // table with those columns and zero rows.
            DataTable Result = new DataTable();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            // A fresh command is created on every call. An SqlParameter may belong to only one
            // parameter collection, so the newly built array must go into a new collection each
            // time.
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                // With CommandType.StoredProcedure, the text is just the procedure name. No SQL
                // text is composed here, and values travel as parameters instead of being spliced
                // into a string.
                sqlComSel.CommandText = "WCT00";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                // CommandTimeout is measured in seconds, and 0 means wait without limit. A
                // negative value makes the setter throw ArgumentException; because that happens
                // inside the try, it comes back wrapped.
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                // Fill opens the connection itself if it is closed, and returns it to that state
                // afterwards. If the procedure returns more than one result set, only the first
                // lands in this DataTable.
                sqlComAdap.Fill(Result);
                // The connection is handed back through NorvaVel.CloseConnection only after
                // Fill has succeeded and before the table is returned.
                NorvaVel.CloseConnection(sqlComConn);
                return Result;
            }
            catch (Exception ex)
            {
                // Any failure from command setup or Fill is rethrown as NotSupportedException,
                // including an SqlException with its server error number. Callers that need the
                // server's error must read InnerException. An exception from reading
                // NorvaVel.EZConnection happens before the try and escapes unwrapped.
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }
        
        
        public DataTable WCT01_Get(object ps_Subsidiaries,
                                   object pd_Ngay_Ct1,
                                   object pd_Ngay_Ct2, 
                                   object ps_Ma_Kho,
                                   object ps_Ma_Vt,
                                   object pi_English)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[6];
            // @Subsidiaries comes first in every method except DMVT01_Get and DMVT02_Get, which do
            // not send it.
            parameters[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            parameters[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            parameters[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            parameters[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            parameters[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            // @English is sent last in each method that has it. Because binding is by name, being
            // last does not matter to SQL Server.
            parameters[5] = new SqlParameter("@English", pi_English);

            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            DataTable Result = new DataTable();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                // Only the procedure name and the parameter list differ from WCT00_Get. The
                // timeout, the connection handling and the error wrapping are the same.
                sqlComSel.CommandText = "WCT01";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                sqlComAdap.Fill(Result);
                NorvaVel.CloseConnection(sqlComConn);
                return Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }
        
        
        public DataTable WCD01_Get(object ps_Subsidiaries,
                                   object pd_Ngay_Ct1,
                                   object pd_Ngay_Ct2,
                                   object ps_Ma_Kho,
                                   object ps_Ma_Nh_Vt,
                                   object ps_Ma_Vt,
                                   object ps_UserName,
                                   object pi_English)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[8];
            parameters[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            parameters[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            parameters[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            parameters[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            parameters[4] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            parameters[5] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            // ps_UserName is forwarded without any check here, so the procedure sees whatever
            // string the caller supplies. A null leaves it unsent.
            parameters[6] = new SqlParameter("@UserName", ps_UserName);
            parameters[7] = new SqlParameter("@English", pi_English);

            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            DataTable Result = new DataTable();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                sqlComSel.CommandText = "WCD01";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                sqlComAdap.Fill(Result);
                NorvaVel.CloseConnection(sqlComConn);
                return Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }


        public DataTable WCD02_Get(object ps_Subsidiaries,
                                   object pd_Ngay_Ct1,
                                   object ps_Ma_Kho,
                                   object ps_Ma_Nh_Vt,
                                   object ps_Ma_Vt,
                                   object pi_English)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[6];
            parameters[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            // Because only one pd_ value is sent, a caller porting code from WCD01_Get must drop
            // its second date argument. Nothing here flags a value passed in the wrong position.
            parameters[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            parameters[2] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            parameters[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            parameters[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            parameters[5] = new SqlParameter("@English", pi_English);

            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            DataTable Result = new DataTable();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                sqlComSel.CommandText = "WCD02";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                sqlComAdap.Fill(Result);
                NorvaVel.CloseConnection(sqlComConn);
                return Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }


        /// <summary>
        /// The six inputs are the same as WCD02_Get's, but this reads two result sets from WCD02A:
        /// the first is returned and the second is written to po_FieldTable. Because the argument
        /// is ref, the caller must pass an assigned variable, which may be null.
        /// </summary>
        public DataTable WCD02A_Get(object ps_Subsidiaries,
                                    object pd_Ngay_Ct1,
                                    object ps_Ma_Kho,
                                    object ps_Ma_Nh_Vt,
                                    object ps_Ma_Vt,
                                    object pi_English, ref DataTable po_FieldTable)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[6];
            parameters[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            parameters[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            parameters[2] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            parameters[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            parameters[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            parameters[5] = new SqlParameter("@English", pi_English);

            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            // A DataSet is used instead of a DataTable because Fill(DataTable) keeps only the
            // first result set. Fill here adds one table per result set, named Table, Table1 and
            // so on, in the order the procedure emits them.
            DataSet Result = new DataSet();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                sqlComSel.CommandText = "WCD02A";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                sqlComAdap.Fill(Result);
                NorvaVel.CloseConnection(sqlComConn);
                // Tables[1] is read before Tables[0] is returned. If WCD02A yields just one result
                // set, this indexer throws and the catch wraps the error. In that case
                // po_FieldTable keeps the caller's old value. With three or more sets, everything
                // after the second is ignored.
                po_FieldTable = Result.Tables[1];
                // The returned table still belongs to Result. Adding it to another DataSet throws
                // unless it is first removed from this one.
                return Result.Tables[0];
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }

        
        public DataTable WCD03_Get(object ps_Subsidiaries,                                   
                                   object pd_Ngay_Ct2,
                                   object ps_Ma_Kho,
                                   object ps_Ma_Nh_Vt,
                                   object ps_Ma_Vt,
                                   object ps_UserName,
                                   object pi_English)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[7];
            parameters[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);            
            // The parameter name here is @Ngay_Ct2, while the array slot is 1. Slot numbers and
            // SQL names are independent, so edit them by name and not by position.
            parameters[1] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            parameters[2] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            parameters[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            parameters[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            parameters[5] = new SqlParameter("@UserName", ps_UserName);
            parameters[6] = new SqlParameter("@English", pi_English);

            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            DataTable Result = new DataTable();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                sqlComSel.CommandText = "WCD03";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                sqlComAdap.Fill(Result);
                NorvaVel.CloseConnection(sqlComConn);
                return Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }
        
        
        /// <summary>
        /// The parameter list is identical to WCD02_Get's, sent to VCD04. The two methods differ
        /// only in the procedure name.
        /// </summary>
        public DataTable VCD04_Get(object ps_Subsidiaries,                                   
                                   object pd_Ngay_Ct1,
                                   object ps_Ma_Kho,
                                   object ps_Ma_Nh_Vt,
                                   object ps_Ma_Vt,
                                   object pi_English)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[6];
            parameters[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);            
            parameters[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            parameters[2] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            parameters[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            parameters[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            parameters[5] = new SqlParameter("@English", pi_English);

            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            DataTable Result = new DataTable();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                // Because the two procedures are swapped only by this string, a wrong name here
                // still compiles and would produce the other report's shape.
                sqlComSel.CommandText = "VCD04";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                sqlComAdap.Fill(Result);
                NorvaVel.CloseConnection(sqlComConn);
                return Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }


        public DataTable VCD07_Get(object ps_Subsidiaries,                                   
                                   object pd_Ngay_Ct1,
                                   object pd_Ngay_Ct2,
                                   object ps_Ma_Kho,
                                   object ps_Ma_Nh_Vt,
                                   object ps_Ma_Vt,
                                   object ps_PXDC_Ck,
                                   object ps_UserName,
                                   object pi_Posted,
                                   object pi_English)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[10];
            parameters[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            parameters[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);            
            parameters[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            parameters[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            parameters[4] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            parameters[5] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            parameters[6] = new SqlParameter("@PXDC_Ck", ps_PXDC_Ck);
            parameters[7] = new SqlParameter("@UserName", ps_UserName);
            // @Posted appears only in VCD07, VCD11, VCD12 and VCT02. The other methods do not send
            // it.
            parameters[8] = new SqlParameter("@Posted", pi_Posted);
            parameters[9] = new SqlParameter("@English", pi_English);

            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            DataTable Result = new DataTable();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                sqlComSel.CommandText = "VCD07";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                sqlComAdap.Fill(Result);
                NorvaVel.CloseConnection(sqlComConn);
                return Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }
        
        
        public DataTable VCD11_Get(object ps_Subsidiaries,                                   
                                   object pd_Ngay_Ct1,                                   
                                   object ps_Ma_Kho,
                                   object ps_Ma_Nh_Vt,
                                   object ps_Ma_Vt,
                                   object ps_UserMinSL_Ck,
                                   object pi_So_Luong_Min,
                                   object ps_UserMaxSL_Ck,  
                                   object pi_So_Luong_Max,
                                   object pi_Posted,
                                   object pi_English)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[11];
            parameters[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);            
            parameters[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);            
            parameters[2] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            parameters[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            parameters[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            // Slots 5 to 8 alternate between _Ck and numeric values. Keep each pair adjacent when
            // editing, because a swapped name and argument would still compile.
            parameters[5] = new SqlParameter("@UserMinSL_Ck", ps_UserMinSL_Ck);
            parameters[6] = new SqlParameter("@So_Luong_Min", pi_So_Luong_Min);
            parameters[7] = new SqlParameter("@UserMaxSL_Ck", ps_UserMaxSL_Ck);
            parameters[8] = new SqlParameter("@So_Luong_Max", pi_So_Luong_Max);
            parameters[9] = new SqlParameter("@Posted", pi_Posted);
            parameters[10] = new SqlParameter("@English", pi_English);

            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            DataTable Result = new DataTable();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                sqlComSel.CommandText = "VCD11";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                sqlComAdap.Fill(Result);
                NorvaVel.CloseConnection(sqlComConn);
                return Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }

        
        public DataTable VCD12_Get(object ps_Subsidiaries,                                   
                                   object pd_Ngay_Ct1,                                   
                                   object ps_Ma_Kho,
                                   object ps_Ma_Nh_Vt,
                                   object ps_Ma_Vt,
                                   object pi_So_Ngay1,
                                   object pi_So_Ngay2,
                                   object pi_So_Ngay3,                                  
                                   object pi_So_Ngay4,
                                   object pi_Posted,
                                   object pi_English)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[11];
            parameters[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);            
            parameters[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);            
            parameters[2] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            parameters[3] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            parameters[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            // @So_Ngay1 to @So_Ngay4 map one-to-one to pi_So_Ngay1 to pi_So_Ngay4. Reordering the
            // arguments at a call site changes which name each value reaches.
            parameters[5] = new SqlParameter("@So_Ngay1", pi_So_Ngay1);
            parameters[6] = new SqlParameter("@So_Ngay2", pi_So_Ngay2);
            parameters[7] = new SqlParameter("@So_Ngay3", pi_So_Ngay3);
            parameters[8] = new SqlParameter("@So_Ngay4", pi_So_Ngay4);
            parameters[9] = new SqlParameter("@Posted", pi_Posted);
            parameters[10] = new SqlParameter("@English", pi_English);

            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            DataTable Result = new DataTable();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                sqlComSel.CommandText = "VCD12";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                sqlComAdap.Fill(Result);
                NorvaVel.CloseConnection(sqlComConn);
                return Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }

        
        public DataTable VCD13_Get(object ps_Subsidiaries,
                                   object pd_Ngay_Ct1,
                                   object pd_Ngay_Ct2,
                                   object ps_Ma_Kho,
                                   object ps_Ma_Nh_Vt,
                                   object ps_Ma_Vt, 
                                   object ps_PXDC_Ck,
                                   object ps_UserName,
                                   object pi_English)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[9];
            parameters[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            parameters[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            parameters[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            parameters[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            parameters[4] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            parameters[5] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            // @PXDC_Ck is sent only by VCD07_Get and this method.
            parameters[6] = new SqlParameter("@PXDC_Ck", ps_PXDC_Ck);            
            parameters[7] = new SqlParameter("@UserName", ps_UserName);
            parameters[8] = new SqlParameter("@English", pi_English);

            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            DataTable Result = new DataTable();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                sqlComSel.CommandText = "VCD13";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                sqlComAdap.Fill(Result);
                NorvaVel.CloseConnection(sqlComConn);
                return Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }
        
        
        public DataTable VCT02_Get(object ps_Subsidiaries,
                                   object pd_Ngay_Ct1,
                                   object pd_Ngay_Ct2, 
                                   object ps_Ma_Kho,
                                   object ps_Ma_Vt,
                                   object ps_Lo_Hang,
                                   object pi_Posted,
                                   object pi_English)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[8];
            parameters[0] = new SqlParameter("@Subsidiaries", ps_Subsidiaries);
            parameters[1] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            parameters[2] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            parameters[3] = new SqlParameter("@Ma_Kho", ps_Ma_Kho);
            parameters[4] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            // ps_Lo_Hang goes through unchanged, under the same null versus DBNull.Value rule as
            // every other value here.
            parameters[5] = new SqlParameter("@Lo_Hang", ps_Lo_Hang);
            parameters[6] = new SqlParameter("@Posted", pi_Posted);
            parameters[7] = new SqlParameter("@English", pi_English);

            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            DataTable Result = new DataTable();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                sqlComSel.CommandText = "VCT02";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                sqlComAdap.Fill(Result);
                NorvaVel.CloseConnection(sqlComConn);
                return Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }


        public DataTable DMVT01_Get(object pd_Ngay_Ct1,
                                    object pd_Ngay_Ct2,
                                    object ps_Ma_Nh_Vt,
                                    object ps_UserName)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[4];            
            parameters[0] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            parameters[1] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            parameters[2] = new SqlParameter("@Ma_Nh_Vt", ps_Ma_Nh_Vt);
            parameters[3] = new SqlParameter("@UserName", ps_UserName);
            
            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            DataTable Result = new DataTable();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                // As in every other method, a failure from here down to the return is wrapped in
                // NotSupportedException.
                sqlComSel.CommandText = "DMVT01";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                sqlComAdap.Fill(Result);
                NorvaVel.CloseConnection(sqlComConn);
                return Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }

        public DataTable DMVT02_Get(object ps_ParentCode)
        {
            //Set up parameters
            SqlParameter[] parameters = new SqlParameter[1];
            // The string @Ma_Nh_Vt, not the argument name, must match DMVT02's declaration for the
            // value to bind.
            parameters[0] = new SqlParameter("@Ma_Nh_Vt", ps_ParentCode);

            //Set up connection and data adapter
            SqlConnection sqlComConn = NorvaVel.EZConnection;
            DataTable Result = new DataTable();
            SqlDataAdapter sqlComAdap = new SqlDataAdapter();
            SqlCommand sqlComSel = new SqlCommand();

            //Get data
            try
            {
                sqlComSel.CommandText = "DMVT02";
                sqlComSel.CommandType = CommandType.StoredProcedure;
                sqlComSel.Connection = sqlComConn;
                sqlComSel.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlComSel.Parameters.AddRange(parameters);
                sqlComAdap.SelectCommand = sqlComSel;
                // If DMVT02 returns no rows, Result comes back empty, not null.
                sqlComAdap.Fill(Result);
                NorvaVel.CloseConnection(sqlComConn);
                return Result;
            }
            catch (Exception ex)
            {
                throw new NotSupportedException("Can't get datatable; some error occur.", ex);
            }
        }
    }
}
