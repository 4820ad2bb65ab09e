/*
 * Runs a set of SQL Server stored procedures for a master record keyed by InvoiceOrder and its
 * detail lines keyed by IDetailOrder, along with calls for numbering, status checks, locking,
 * posting and moving. Most methods build a SqlParameter array, run one procedure on a connection
 * from NorvaVel.EZConnection, pass it to NorvaVel.CloseConnection, and return either a filled
 * table or an output or return parameter. Save coordinates the write path. It either deletes the
 * whole record or runs history, detail writes and deletes, the master write and PostSoCai inside
 * one SqlTransaction, and commits only when every save reports 1. Methods that take a connection
 * and transaction join the caller's transaction and leave opening and closing to the caller. Any
 * exception raised inside a try is rethrown as NotSupportedException with the original as its
 * inner exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Description of CTKTDataAccess.
    /// </summary>
    public class CTKTDataAccess
    {
        /// <summary>
        /// Sets nothing because the class keeps no fields, so every call builds its own command and
        /// parameters from scratch.
        /// </summary>
        public CTKTDataAccess()
        {
        }
        
        #region [1] Methods
        /// <summary>
        /// Runs ETransaction_Cong_So_Ct with the subsidiary, invoice code, book number and date. It
        /// sends ps_So_Ct in and returns whatever value the procedure leaves in that same
        /// parameter. The result is a plain object and is DBNull.Value when the procedure sets it
        /// to NULL, so callers must check it before converting.
        /// </summary>
        public object Cong_So_Ct(string ps_Subsidiary, string ps_InvoiceCode, object ps_BookNum, object pd_Ngay_Ct, object ps_So_Ct)
        {
            // With CommandType.StoredProcedure the values are matched by these names, so each name
            // must match the procedure's declaration exactly.
            SqlParameter[] parameters = new SqlParameter[5];
            parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[1] = new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode);
            parameters[2] = new SqlParameter("@ps_BookNum", ps_BookNum);
            parameters[3] = new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct);
            parameters[4] = new SqlParameter("@ps_So_Ct", ps_So_Ct);
            // InputOutput lets the procedure overwrite the value that was passed in. The result
            // comes back through parameters[4].Value after ExecuteNonQuery, not through a result
            // set.
            parameters[4].Direction = ParameterDirection.InputOutput;
            parameters[4].SqlDbType = SqlDbType.NVarChar;
            // Size caps the text carried back at 20 characters, so a longer value set by the
            // procedure arrives cut to that length.
            parameters[4].Size = 20;

            // The connection comes from the shared NorvaVel helper and is handed back through
            // NorvaVel.CloseConnection once the procedure has run.
            SqlConnection cn = NorvaVel.EZConnection;
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_Cong_So_Ct";
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = cn;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;

                //add paramters
                comm.Parameters.AddRange(parameters);

                comm.ExecuteNonQuery();
                NorvaVel.CloseConnection(cn);
                // Output values are set on the parameter when ExecuteNonQuery returns, so
                // parameters[4] can still be read after the connection has been handed back.
                return parameters[4].Value;
            }
            catch (Exception e)
            {
                // Any failure in the try, whether from the connection, the procedure or reading
                // the output, surfaces as NotSupportedException with the original exception as
                // InnerException. Every method below that has a try does the same.
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }

        public Boolean NumberExisted(string ps_Subsidiary, Boolean pb_CheckNewRow, string ps_InvoiceOrder, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_BookNum, object ps_So_Ct  )
        {
            SqlParameter[] parameters = new SqlParameter[8];
            parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[1] = new SqlParameter("@pb_NewChecked", pb_CheckNewRow);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            parameters[3] = new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode);
            parameters[4] = new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct);
            parameters[5] = new SqlParameter("@ps_BookNum", ps_BookNum);
            parameters[6] = new SqlParameter("@ps_So_Ct", ps_So_Ct);
            parameters[7] = new SqlParameter("@pb_NumberExisted", null);
            parameters[7].Direction = ParameterDirection.Output;
            // Declaring the output as Bit means a 1 or 0 from the procedure arrives as a boxed
            // bool, which the cast on the return line unboxes.
            parameters[7].SqlDbType = SqlDbType.Bit;
            SqlConnection cn = NorvaVel.EZConnection;
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_Number_Existed";
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = cn;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;

                //add paramters
                comm.Parameters.AddRange(parameters);

                comm.ExecuteNonQuery();
                
                NorvaVel.CloseConnection(cn);
                // If the procedure leaves the output NULL, Value is DBNull.Value and this cast
                // throws InvalidCastException, which the catch below rewraps.
                return (bool)parameters[7].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }
        
        /// <summary>
        /// Runs the ETransaction_Master search with 28 filter values and returns its first result
        /// set as a new DataTable whose columns follow whatever the procedure selects. The
        /// object-typed filters are passed through untouched. DBNull.Value sends SQL NULL, while a
        /// C# null leaves the parameter without a value, so SQL Server uses the procedure's default
        /// for it or raises an error if there is none. Ranges arrive as pairs such as
        /// pd_Ngay_Ct1/pd_Ngay_Ct2 and pi_Tien1/pi_Tien2.
        /// </summary>
        public DataTable GetMasterTable(string ps_Subsidiary, int pi_DaysFilter, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Ct, object ps_Ma_Tte, object ps_Tk, object ps_No_Co, object ps_Tk_Du, object ps_Ma_Dt, object pi_Tien1, object pi_Tien2, object ps_Ma_Km, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Sp, object ps_Dien_Giai, object ps_Dien_GiaiC, object ps_Ma_Loai1, object ps_Ma_Loai2, object ps_Ma_Loai3, int ii_FilterByUser, string ps_UserName, object ps_Notes, int pi_Posted, int pi_Locked)
        {
            SqlParameter[] parameters = new SqlParameter[28];
            parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[1] = new SqlParameter("@pi_DaysFilter", pi_DaysFilter);
            parameters[2] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            parameters[3] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            parameters[4] = new SqlParameter("@ps_So_Ct1", ps_So_Ct1);
            parameters[5] = new SqlParameter("@ps_So_Ct2", ps_So_Ct2);
            parameters[6] = new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct);
            parameters[7] = new SqlParameter("@ps_Ma_Tte", ps_Ma_Tte);
            parameters[8] = new SqlParameter("@ps_Tk", ps_Tk);
            parameters[9] = new SqlParameter("@ps_No_Co", ps_No_Co);
            parameters[10] = new SqlParameter("@ps_Tk_Du", ps_Tk_Du);
            parameters[11] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            parameters[12] = new SqlParameter("@pi_Tien1", pi_Tien1);
            parameters[13] = new SqlParameter("@pi_Tien2", pi_Tien2);
            parameters[14] = new SqlParameter("@ps_Ma_Km", ps_Ma_Km);
            parameters[15] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            parameters[16] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            parameters[17] = new SqlParameter("@ps_Ma_Sp", ps_Ma_Sp);
            parameters[18] = new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai);
            parameters[19] = new SqlParameter("@ps_Dien_GiaiC", ps_Dien_GiaiC);
            parameters[20] = new SqlParameter("@ps_Ma_Loai1", ps_Ma_Loai1);
            parameters[21] = new SqlParameter("@ps_Ma_Loai2", ps_Ma_Loai2);
            parameters[22] = new SqlParameter("@ps_Ma_Loai3", ps_Ma_Loai3);
            // The parameter name keeps the ii_ prefix of the argument rather than the pi_ prefix
            // used for the other integers, and it has to match the procedure's declaration exactly
            // as written.
            parameters[23] = new SqlParameter("@ii_FilterByUser", ii_FilterByUser);
            parameters[24] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[25] = new SqlParameter("@ps_Notes", ps_Notes);
            parameters[26] = new SqlParameter("@pi_Posted", pi_Posted);
            parameters[27] = new SqlParameter("@pi_Locked", pi_Locked);

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_Master";
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = cn;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                
                //add paramters
                comm.Parameters.AddRange(parameters);
                
                //fill datatable
                oda.SelectCommand = comm;
                // Fill loads only the first result set into dt. Any further result sets returned
                // by the procedure are not kept here, unlike GetDetailDataSet.
                oda.Fill(dt);

                // returns...
                NorvaVel.CloseConnection(cn);
                return dt;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }

        /// <summary>
        /// Loads a master row by InvoiceOrder through ETransaction_SelectMaster and returns a row
        /// in every case that does not throw. When several rows match, only the first one is
        /// returned. The returned row belongs to a new table carrying the procedure's columns, so
        /// callers can read every column by name even for an unknown key.
        /// </summary>
        public DataRow GetMasterDataRow(string ps_InvoiceOrder)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);

            SqlConnection cn = NorvaVel.EZConnection;
            DataTable dt = new DataTable();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_SelectMaster";
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = cn;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                
                //add paramters
                comm.Parameters.AddRange(parameters);
                
                //fill datatable
                oda.SelectCommand = comm;
                oda.Fill(dt);
                
                NorvaVel.CloseConnection(cn);
                
                //add dummy row if empty
                if (dt.Rows.Count == 0)
                {
                    // With no match, one blank row is added so that Rows[0] below always exists.
                    // For a key that has never been saved, the caller gets a row whose columns
                    // hold their defaults, which is DBNull.Value unless the schema sets otherwise.
                    dt.Rows.Add(dt.NewRow());
                    // AcceptChanges moves the blank row from Added to Unchanged, so it does not
                    // show up as a pending insert to code that inspects RowState or GetChanges.
                    dt.AcceptChanges();
                }

                // returns...
                return dt.Rows[0];

            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }
        
        public int SaveMasterDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked, string ps_Subsidiary, DataRow row)
        {
            SqlParameter[] parameters = new SqlParameter[33];
            parameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            parameters[1] = new SqlParameter("@ps_InvoiceOrder", row["InvoiceOrder"]);
            parameters[2] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[3] = new SqlParameter("@pd_AccDate", row["AccDate"]);
            parameters[4] = new SqlParameter("@ps_InvoiceCode", row["InvoiceCode"]);
            parameters[5] = new SqlParameter("@ps_Brief", row["Brief"]);
            parameters[6] = new SqlParameter("@pd_Ngay_ct", row["Ngay_ct"]);
            parameters[7] = new SqlParameter("@ps_BookNum", row["BookNum"]);
            parameters[8] = new SqlParameter("@ps_So_ct", row["So_Ct"]);
            parameters[9] = new SqlParameter("@ps_Ma_Bp", row["Ma_Bp"]);
            parameters[10] = new SqlParameter("@ps_Ma_Dtct", row["Ma_Dtct"]);
            parameters[11] = new SqlParameter("@ps_Ma_Dt", row["Ma_Dt"]);
            parameters[12] = new SqlParameter("@pi_So_Dtct", row["So_Dtct"]);
            parameters[13] = new SqlParameter("@ps_Ma_Dv", row["Ma_Dv"]);
            parameters[14] = new SqlParameter("@ps_Dien_Giai", row["Dien_Giai"]);
            parameters[15] = new SqlParameter("@ps_Dien_GiaiC", row["Dien_GiaiC"]);
            parameters[16] = new SqlParameter("@ps_Ma_Tte", row["Ma_Tte"]);
            parameters[17] = new SqlParameter("@pf_Ti_Gia", row["Ti_Gia"]);
            parameters[18] = new SqlParameter("@ps_Ma_Dvcs", row["Ma_Dvcs"]);
            parameters[19] = new SqlParameter("@ps_T_Gif", row["T_Gif"]);
            parameters[20] = new SqlParameter("@ps_T_Nvl", row["T_Nvl"]);
            parameters[21] = new SqlParameter("@ps_H_Dong", row["H_Dong"]);
            parameters[22] = new SqlParameter("@pi_Tien_Ps", row["Tien_Ps"]);
            parameters[23] = new SqlParameter("@pf_So_Du", row["So_Du"]);
            parameters[24] = new SqlParameter("@ps_Notes", row["Notes"]);
            parameters[25] = new SqlParameter("@pi_InvoiceID", row["InvoiceID"]);
            parameters[26] = new SqlParameter("@ps_Ma_Loai1", row["Ma_Loai1"]);
            parameters[27] = new SqlParameter("@ps_Ma_Loai2", row["Ma_Loai2"]);
            parameters[28] = new SqlParameter("@ps_Ma_Loai3", row["Ma_Loai3"]);
            parameters[29] = new SqlParameter("@ps_UserName", row["UserName"]);
            parameters[30] = new SqlParameter("@pi_Posted", row["Posted"]);
            // Posted and Locked are InputOutput: the row's current values go in, and the values
            // the procedure leaves there are written back into the row after execution.
            parameters[30].Direction = ParameterDirection.InputOutput;
            parameters[30].SqlDbType = SqlDbType.Int;
            parameters[31] = new SqlParameter("@pb_Locked", row["Locked"]);
            parameters[31].Direction = ParameterDirection.InputOutput;
            parameters[31].SqlDbType = SqlDbType.Bit;
            parameters[32] = new SqlParameter("@return_value", SqlDbType.BigInt);
            parameters[32].Direction = ParameterDirection.Output;
            // The BigInt given in the constructor is replaced here, so the output is read as Int.
            // The int cast on return depends on that, and a NULL output would make the cast throw.
            parameters[32].SqlDbType = SqlDbType.Int;
            
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_SaveMaster";
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = po_Connection;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // Setting Transaction is required because po_Connection has a pending local
                // transaction; SqlCommand refuses to execute on such a connection unless the
                // command carries that transaction.
                comm.Transaction = po_Transaction;
                
                //add paramters
                comm.Parameters.AddRange(parameters);
                
                //execute.
                comm.ExecuteNonQuery();

                //update row
                row["Posted"] = parameters[30].Value;
                // Assigning these columns marks an Unchanged row as Modified. Save clears that
                // with AcceptChanges on the row's table after the commit.
                row["Locked"] = parameters[31].Value;

                // returns...
                return (int)parameters[32].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
            
        }
        
        /// <summary>
        /// Removes a whole record by InvoiceOrder through ETransaction_DeleteMaster on its own
        /// connection, outside any transaction, and also sends the user name. Returns true only
        /// when the procedure's RETURN status is 1; for example, a RETURN of 0 gives false. Save
        /// calls this when no detail line passes its test and does not look at the result.
        /// </summary>
        public Boolean Delete(string ps_UserName, object po_KeyCode)
        {
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@ps_InvoiceOrder", po_KeyCode);
            parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[2] = new SqlParameter();
            // The ReturnValue direction binds this parameter to the integer from the procedure's
            // RETURN statement rather than to a declared parameter, so it needs no name.
            parameters[2].Direction = System.Data.ParameterDirection.ReturnValue;
            parameters[2].SqlDbType = SqlDbType.Int;

            SqlConnection cn = NorvaVel.EZConnection;
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_DeleteMaster";
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = cn;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;

                //add paramters
                comm.Parameters.AddRange(parameters);

                comm.ExecuteNonQuery();
                NorvaVel.CloseConnection(cn);
                return ((int)parameters[2].Value) == 1;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }
        
        /// <summary>
        /// Loads the detail lines of one record through ETransaction_SelectDetail into a new
        /// DataSet. Fill creates one table per result set, named Table, Table1 and so on, so
        /// callers pick tables by index or by those default names.
        /// </summary>
        public DataSet GetDetailDataSet(string ps_InvoiceOrder)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);

            SqlConnection cn = NorvaVel.EZConnection;
            DataSet ds = new DataSet();
            SqlDataAdapter oda = new SqlDataAdapter();
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_SelectDetail"; 
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = cn;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                
                //add paramters
                comm.Parameters.AddRange(parameters);
                
                //fill datatable
                oda.SelectCommand = comm;
                oda.Fill(ds);

                // returns...
                NorvaVel.CloseConnection(cn);
                return ds;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }
        
        public int SaveDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked, object po_MasterKey, DataRow row)
        {
            SqlParameter[] parameters = new SqlParameter[20];
            parameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            parameters[1] = new SqlParameter("@ps_IDetailOrder", row["IDetailOrder"]);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", po_MasterKey);
            parameters[3] = new SqlParameter("@pd_Ngay_ct", row["Ngay_ct"]);
            parameters[4] = new SqlParameter("@ps_No_Co", row["No_Co"]);
            parameters[5] = new SqlParameter("@ps_Tk", row["Tk"]);
            parameters[6] = new SqlParameter("@ps_Ma_Tte", row["Ma_Tte"]);
            parameters[7] = new SqlParameter("@pf_Ti_Gia", row["Ti_Gia"]);
            parameters[8] = new SqlParameter("@ps_Ma_Dvcs", row["Ma_Dvcs"]);
            parameters[9] = new SqlParameter("@ps_So_Ct", row["So_Ct"]);
            parameters[10] = new SqlParameter("@pi_Tien_NT", row["Tien_NT"]);
            parameters[11] = new SqlParameter("@ps_Ma_Bp", row["Ma_Bp"]);
            parameters[12] = new SqlParameter("@ps_Ma_Dtct", row["Ma_Dtct"]);
            parameters[13] = new SqlParameter("@ps_Ma_Dt", row["Ma_Dt"]);
            parameters[14] = new SqlParameter("@ps_H_Dong", row["H_Dong"]);
            parameters[15] = new SqlParameter("@ps_Ma_Km", row["Ma_Km"]);
            parameters[16] = new SqlParameter("@ps_Ma_Sp", row["Ma_Sp"]);
            parameters[17] = new SqlParameter("@ps_Dien_Giai", row["Dien_Giai"]);
            parameters[18] = new SqlParameter("@ps_Dien_GiaiC", row["Dien_GiaiC"]);
            parameters[19] = new SqlParameter("@return_value", System.Data.SqlDbType.BigInt);
            parameters[19].Direction = System.Data.ParameterDirection.Output;
            // As in SaveMasterDataRow, the type is reset from BigInt to Int so that the int cast
            // on the returned value matches, and a NULL output would make that cast throw.
            parameters[19].SqlDbType = System.Data.SqlDbType.Int;

            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_SaveDetail";
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = po_Connection;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // The command must carry the caller's transaction, or SqlCommand will not execute
                // on a connection that has one pending.
                comm.Transaction = po_Transaction;

                //add paramters
                comm.Parameters.AddRange(parameters);

                //execute
                comm.ExecuteNonQuery();

                // return the value
                return (int)parameters[19].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
                        
        }
        
        /// <summary>
        /// Removes one detail line by IDetailOrder through ETransaction_DeleteDetail inside the
        /// caller's transaction, and reports whether the RETURN status equals 1. Save calls this
        /// for lines that were deleted or no longer pass its test and ignores the result, so a
        /// status other than 1 does not stop the save.
        /// </summary>
        public Boolean DeleteDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
        {
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@ps_IDetailOrder", po_KeyCode);
            parameters[1] = new SqlParameter();
            parameters[1].Direction = System.Data.ParameterDirection.ReturnValue;
            parameters[1].SqlDbType = SqlDbType.Int;

            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_DeleteDetail";
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = po_Connection;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                comm.Transaction = po_Transaction;
                
                //add paramters
                comm.Parameters.AddRange(parameters);
                
                //execute
                comm.ExecuteNonQuery();
                return ((int)parameters[1].Value) == 1;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }
        
        private void InsertHistory(SqlConnection po_Connection, SqlTransaction po_Transaction,string ps_UserName, object po_KeyCode)
        {
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@pb_Modify", 1);
            parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", po_KeyCode);

            //Execute Query
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_History"; // store procedute
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = po_Connection;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                comm.Transaction = po_Transaction;
                
                //add paramters
                comm.Parameters.AddRange(parameters);
                
                // Execute NonQuery
                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }

        public void PostSoCai(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked, object ps_InvoiceOrder, object pi_Posted)
        {
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            parameters[1] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            parameters[2] = new SqlParameter("@pi_InsertPost", 1);

            //Execute Query
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_SaveToGenaral"; // store procedute
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = po_Connection;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                comm.Transaction = po_Transaction;
                
                //add paramters
                comm.Parameters.AddRange(parameters);
                
                // Execute NonQuery
                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }
        
        /// <summary>
        /// Saves a master row and its detail table as one unit, and returns true only when
        /// everything was committed. It first checks whether any detail line passes its test; if
        /// none does, it deletes the stored record instead and returns false. Otherwise every write
        /// runs on one connection and SqlTransaction. Any failed save or exception rolls all of it
        /// back and returns false rather than throwing.
        /// </summary>
        public Boolean Save(bool pb_InvoiceHistory, bool pb_NewChecked, string ps_Subsidiary, string ps_UserName, DataRow po_MasterDataRow, DataTable po_DetailTable)
        {
            // Check any row in details.
            Boolean rtnBool = false;
            // A line passes if it is not Deleted, has a nonzero Tien_Ps and a non-blank Tk; a
            // DBNull Tk counts as blank because its ToString is empty. The RowState test comes
            // first so that short-circuiting keeps Deleted rows from being read, which would
            // throw. A DBNull Tien_Ps makes the decimal cast throw, and since this loop is outside
            // the try, that exception reaches the caller.
            foreach (DataRow tmprow in po_DetailTable.Rows)
            {
                if (tmprow.RowState != DataRowState.Deleted && ((decimal)tmprow["Tien_Ps"] != 0) && (string.IsNullOrEmpty(tmprow["Tk"].ToString()) == false))
                {
                    rtnBool = true;
                    break;
                }
            }
            
            // Delete
            if (rtnBool == false)
            {
                // Delete
                Delete(ps_UserName, po_MasterDataRow["InvoiceOrder"]);
                // The delete runs on its own connection before any transaction exists, and false
                // is returned whether or not a stored record was removed. Example: lines (Tien_Ps
                // 0, Tk "111") and (Tien_Ps 50, blank Tk) both fail the test, so the record is
                // deleted.
                return false;
            }
            
            // Open connection
            SqlConnection cn = NorvaVel.EZConnection;
            // BeginTransaction is called directly on the connection from EZConnection, so that
            // connection must already be open. The same cn and transaction are handed to every
            // helper below.
            SqlTransaction transaction = cn.BeginTransaction();
            try
            {
                // History is written only for an existing record (pb_NewChecked false) and only
                // when pb_InvoiceHistory asks for it.
                if (pb_NewChecked == false)
                {
                    //insert history.
                    if (pb_InvoiceHistory == true)
                    {
                        InsertHistory(cn, transaction, ps_UserName, po_MasterDataRow["InvoiceOrder"]);
                    }
                }
                
                //SAVE ROW DETAIL
                rtnBool = true;
                // rtnBool now serves as the detail-loop success flag. The first SaveDetailDataRow
                // result other than 1 clears it and ends the loop, which skips the master save and
                // leads to a rollback.
                foreach (DataRow tmprow in po_DetailTable.Rows)
                {
                    // EndEdit commits any pending edit so RowState reflects it. An Unchanged row
                    // that is mid-edit becomes Modified and is saved instead of skipped.
                    tmprow.EndEdit();
                    if ((tmprow.RowState != DataRowState.Deleted) && ((decimal)tmprow["Tien_Ps"] != 0) && (string.IsNullOrEmpty(tmprow["Tk"].ToString()) == false))
                    {
                        // Passing rows that are Unchanged are not sent; only Added and Modified
                        // rows are written.
                        if(tmprow.RowState == DataRowState.Added || tmprow.RowState == DataRowState.Modified)
                        {

                            // The new flag is true when the whole record is new or this line was
                            // Added. Example: when editing an existing record (pb_NewChecked
                            // false), an Added line is sent with true and a Modified line with
                            // false.
                            if (SaveDetailDataRow(cn, transaction, (pb_NewChecked || (tmprow.RowState == DataRowState.Added)), po_MasterDataRow["InvoiceOrder"], tmprow) != 1)
                            {
                                rtnBool = false;
                                break;
                            }


                        }
                    }
                    else
                    {
                        // Rows that fail the test are deleted from the database only for an
                        // existing record. For a new record none of its lines are stored yet, so
                        // nothing is sent.
                        if (pb_NewChecked == false)
                        {
                            // A Deleted row's current values cannot be read, so its key comes from
                            // the Original version. Rows still present but with a zero amount or
                            // blank Tk use their current IDetailOrder.
                            if (tmprow.RowState == DataRowState.Deleted)
                            {
                                DeleteDetailDataRow(cn, transaction, tmprow["IDetailOrder", DataRowVersion.Original]);
                            }
                            else
                            {
                                DeleteDetailDataRow(cn, transaction, tmprow["IDetailOrder"]);
                            }
                        }
                    }
                }
                

                // Save Master.
                if (rtnBool == true && SaveMasterDataRow(cn, transaction, pb_NewChecked, ps_Subsidiary, po_MasterDataRow) == 1)
                {
                    //commit
                    PostSoCai(cn, transaction, pb_NewChecked, po_MasterDataRow["InvoiceOrder"], po_MasterDataRow["Posted"]);
                    // The master is written after the details and only if all of them succeeded,
                    // because && short-circuits. It must return 1; then PostSoCai runs, and only
                    // after that is the transaction committed.
                    transaction.Commit();
                    NorvaVel.CloseConnection(cn);

                    // accept row.
                    po_DetailTable.AcceptChanges();
                    // AcceptChanges runs only after Commit. It turns Added and Modified rows
                    // Unchanged and drops Deleted ones, so the next Save does not resend them. On
                    // the rollback paths the tables keep their pending changes, so the next Save
                    // sends the same changes again.
                    po_MasterDataRow.Table.AcceptChanges();
                    return true;
                }
                else
                {
                    // Reached when a detail save or the master save returned something other than
                    // 1.
                    transaction.Rollback();
                    NorvaVel.CloseConnection(cn);
                    return false;
                }
            }
            catch
            {
                // Any exception from the helpers, including their wrapped NotSupportedException
                // and invalid casts on row values, is absorbed here after the rollback. Inside the
                // transaction, Save therefore reports failure only by returning false.
                transaction.Rollback();
                NorvaVel.CloseConnection(cn);
                return false;
            }
        }
        
        public int CheckInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            SqlParameter[] parameters = new SqlParameter[4];
            parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            parameters[3] = new SqlParameter("@return_value", null);
            parameters[3].Direction = ParameterDirection.Output;
            parameters[3].SqlDbType = SqlDbType.Int;
            
            SqlConnection cn = NorvaVel.EZConnection;
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_CheckStatus";
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = cn;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                
                //add parameters.
                comm.Parameters.AddRange(parameters);
                
                //execute
                comm.ExecuteNonQuery();
                
                //return
                NorvaVel.CloseConnection(cn);
                return (int)parameters[3].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }

        public int CheckInvoiceLock(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            SqlParameter[] parameters = new SqlParameter[4];
            parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            parameters[3] = new SqlParameter("@return_value", null);
            parameters[3].Direction = ParameterDirection.Output;
            parameters[3].SqlDbType = SqlDbType.Int;
            
            SqlConnection cn = NorvaVel.EZConnection;
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_CheckLock";
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = cn;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                
                //add parameters.
                comm.Parameters.AddRange(parameters);
                
                //execute
                comm.ExecuteNonQuery();
                
                //return
                NorvaVel.CloseConnection(cn);
                return (int)parameters[3].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }
        
        /// <summary>
        /// Sets the lock flag of one record through ETransaction_Lock on its own connection,
        /// outside Save's transaction. The procedure's outcome is not read back.
        /// </summary>
        public void Lock(string ps_UserName, object ps_InvoiceOrder, bool pb_Locked)
        {
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[1] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            parameters[2] = new SqlParameter("@pb_Locked", pb_Locked);
            
            SqlConnection cn = NorvaVel.EZConnection;
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_Lock";
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = cn;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                
                //add parameters.
                comm.Parameters.AddRange(parameters);
                
                //execute
                comm.ExecuteNonQuery();
                
                //close connection.
                NorvaVel.CloseConnection(cn);

            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }
        
        public int CheckInvoicePost(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
        {
            SqlParameter[] parameters = new SqlParameter[5];
            parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            parameters[3] = new SqlParameter("@pi_Posted", pi_Posted);
            parameters[4] = new SqlParameter("@return_value", null);
            parameters[4].Direction = ParameterDirection.Output;
            parameters[4].SqlDbType = SqlDbType.Int;

            SqlConnection cn = NorvaVel.EZConnection;
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_CheckPost"; // store procedute
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = cn;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                comm.Parameters.AddRange(parameters);
                comm.ExecuteNonQuery();
                NorvaVel.CloseConnection(cn);
                return (int)parameters[4].Value;
            }
            catch (Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }
        
        /// <summary>
        /// Sends the user, the record key and pi_Posted to ETransaction_Post on a separate
        /// connection, and reads no result back. Unlike PostSoCai, it is not part of Save's
        /// transaction.
        /// </summary>
        public void Post(string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
        {
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[1] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            parameters[2] = new SqlParameter("@pi_Posted", pi_Posted);
            
            SqlConnection cn = NorvaVel.EZConnection;
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_Post";
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = cn;
                comm.CommandTimeout = NorvaVel.LocalCommandTimeout;
                
                //add parameters.
                comm.Parameters.AddRange(parameters);
                
                //execute
                comm.ExecuteNonQuery();
                
                //close connection.
                NorvaVel.CloseConnection(cn);
            }
            catch(Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }
        
        public void Move(string ps_Ma_Dvcs1, string ps_Ma_Dvcs2, string ps_Ma_Ct, object pd_Ngay_Ct1, object pd_Ngay_Ct2)
        {
            SqlParameter[] parameters = new SqlParameter[6];
            parameters[0] = new SqlParameter("@ps_Ma_Dvcs1", ps_Ma_Dvcs1);
            parameters[1] = new SqlParameter("@ps_Ma_Dvcs2", ps_Ma_Dvcs2);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", DBNull.Value);
            parameters[3] = new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct);
            parameters[4] = new SqlParameter("@pd_Ngay_Ct1", pd_Ngay_Ct1);
            parameters[5] = new SqlParameter("@pd_Ngay_Ct2", pd_Ngay_Ct2);
            
            SqlConnection cn = NorvaVel.EZConnection;
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_DVCS"; // store procedute
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = cn;
                // A CommandTimeout of 0 removes the time limit, so this call waits for as long as
                // the procedure runs instead of using LocalCommandTimeout.
                comm.CommandTimeout = 0;
                comm.Parameters.AddRange(parameters);
                comm.ExecuteNonQuery();
                NorvaVel.CloseConnection(cn);
            }
            catch(Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }
        
        public void Move(string ps_Ma_Dvcs1, string ps_Ma_Dvcs2, string ps_Ma_Ct, object ps_MasterKey)
        {
            SqlParameter[] parameters = new SqlParameter[6];
            parameters[0] = new SqlParameter("@ps_Ma_Dvcs1", ps_Ma_Dvcs1);
            parameters[1] = new SqlParameter("@ps_Ma_Dvcs2", ps_Ma_Dvcs2);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_MasterKey);
            parameters[3] = new SqlParameter("@ps_Ma_Ct", ps_Ma_Ct);
            parameters[4] = new SqlParameter("@pd_Ngay_Ct1", DBNull.Value);
            parameters[5] = new SqlParameter("@pd_Ngay_Ct2", DBNull.Value);
            
            SqlConnection cn = NorvaVel.EZConnection;
            SqlCommand comm = new SqlCommand();
            try
            {
                comm.CommandText = "ETransaction_DVCS"; // store procedute
                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.Connection = cn;
                // As in the other overload, a timeout of 0 lets the procedure run without a time
                // limit.
                comm.CommandTimeout = 0;
                comm.Parameters.AddRange(parameters);
                comm.ExecuteNonQuery();
                NorvaVel.CloseConnection(cn);
            }
            catch(Exception e)
            {
                throw new NotSupportedException("Table-valued SqlQuery:", e);
            }
        }
        #endregion //Methods

    }
}
