/*
 * Wraps SQL Server stored procedures for one voucher type: a master row identified by Ma_Ct_Pt and
 * its detail rows, plus helpers for voucher numbering, duplicate-number checks, status, lock and
 * post checks, and a pause date. Read methods fill a DataTable or DataSet through a
 * SqlDataAdapter, while the other methods run ExecuteNonQuery and read an output or return
 * parameter. Save is the one composite path: it first checks whether the voucher has any valid
 * detail line, then in one transaction optionally records history, saves or deletes detail rows
 * and saves the master, committing only when every detail save and the master save report 1. The
 * detail and master save helpers and Invoice_History take the caller's connection and transaction
 * and leave closing it to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Thin wrappers over stored procedures, keyed by Ma_Ct_Pt. Each method builds its parameters,
    /// runs one procedure and reads its output or return parameter. Unless a transaction is passed
    /// in, each call uses the connection from NorvaVel.EZConnection and closes it with
    /// NorvaVel.CloseConnection. Any error is rethrown as NotSupportedException with the
    /// original as the inner exception.
    /// </summary>
    public class CTYCMDataAccess
    {
        /// <summary>
        /// Holds no state, so one instance can serve any number of calls; each method builds its
        /// own parameters and command.
        /// </summary>
        public CTYCMDataAccess()
        {
        }

        //Cong_So_Ct  
        public object Cong_So_Ct(string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
        {
            // Numbering call: the voucher date and the current number go in, and the procedure's
            // value for @So_Ct comes back as the result.
            SqlParameter[] loParameters = new SqlParameter[4];
            loParameters[0] = new SqlParameter("@DvCs", ps_Subsidiary);
            loParameters[1] = new SqlParameter("@Ma_Ct", ps_InvoiceCode);
            loParameters[2] = new SqlParameter("@Ngay_Ct", pd_Ngay_Ct);
            loParameters[3] = new SqlParameter("@So_Ct", ps_So_Ct);
            // InputOutput sends ps_So_Ct to the procedure and then replaces the parameter's Value
            // with whatever the procedure assigns, which is what gets returned below.
            loParameters[3].Direction = ParameterDirection.InputOutput;
            loParameters[3].SqlDbType = SqlDbType.NVarChar;
            // The size limits the returned string, so an output value longer than 20 characters
            // comes back cut to 20.
            loParameters[3].Size = 20;

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "Cong_So_Ct";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                // ExecuteNonQuery needs an open connection, so this call relies on EZConnection
                // handing one back open.
                loCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(loConn);

                // Returned as object: a string when the procedure sets @So_Ct, DBNull.Value when
                // it sets it to NULL.
                return loParameters[3].Value;
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("Cong_So_Ct()" + " has exception: ", Ex);
            }
        }

        //NumberExisted
        public bool NumberExisted(string ps_Subsidiary, bool pb_CheckNewRow, string ps_InvoiceOrder, string ps_InvoiceCode,
            object pd_Ngay_Ct, object ps_So_Ct)
        {
            // Asks the procedure whether the voucher number is already taken; @NewRow and
            // @Ma_Ct_Pt are passed through for it to use.
            SqlParameter[] loParameters = new SqlParameter[7];
            loParameters[0] = new SqlParameter("@DvCs", ps_Subsidiary);
            loParameters[1] = new SqlParameter("@NewRow", pb_CheckNewRow);
            loParameters[2] = new SqlParameter("@Ma_Ct_Pt", ps_InvoiceOrder);
            loParameters[3] = new SqlParameter("@Ma_Ct", ps_InvoiceCode);
            loParameters[4] = new SqlParameter("@Ngay_Ct", pd_Ngay_Ct);
            loParameters[5] = new SqlParameter("@So_Ct", ps_So_Ct);
            // With a null literal the (string, object) constructor is chosen, since null cannot
            // convert to SqlDbType; the Value is irrelevant for an Output parameter.
            loParameters[6] = new SqlParameter("@Ma_Res", null);
            loParameters[6].Direction = ParameterDirection.Output;
            loParameters[6].SqlDbType = SqlDbType.Bit;

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "NumberExisted";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(loConn);

                // The unboxing cast needs a bit result; if the procedure leaves @Ma_Res NULL the
                // Value is DBNull and the cast throws, which surfaces as the NotSupportedException
                // below.
                return (bool)loParameters[6].Value;
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("NumberExisted()" + " has exception: ", Ex);
            }
        }

        //GetMasterTable
        public DataTable GetMasterTable(string ps_Subsidiary, int pi_DaysFilter, object pd_Ngay_Ct1, object pd_Ngay_Ct2,
            object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Ct, object ps_Ma_YC, object ps_Ma_NN, object ps_Ma_Bp,
            object ps_Ma_Hd, object ps_Ma_Vt, object ps_Dien_Giai, object ps_Ma_Loai1, object ps_Ma_Loai2,
            object ps_Ma_Loai3, int ii_FilterByUser, string ps_UserName, object ps_Notes, int pi_Posted, int pi_Locked)
        {
            // The 21 parameters map one to one onto the procedure's filters. Object-typed filters
            // go through unchanged: DBNull.Value sends SQL NULL, while a C# null leaves the Value
            // unset and ADO.NET sends the parameter as DEFAULT, so the two are not
            // interchangeable.
            SqlParameter[] loParameters = new SqlParameter[21];
            loParameters[0] = new SqlParameter("@DvCs", ps_Subsidiary);
            loParameters[1] = new SqlParameter("@DayFilter", pi_DaysFilter);
            loParameters[2] = new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1);
            loParameters[3] = new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2);
            loParameters[4] = new SqlParameter("@So_Ct1", ps_So_Ct1);
            loParameters[5] = new SqlParameter("@So_Ct2", ps_So_Ct2);
            loParameters[6] = new SqlParameter("@Ma_Ct", ps_Ma_Ct);
            loParameters[7] = new SqlParameter("@Ma_YC", ps_Ma_YC);
            loParameters[8] = new SqlParameter("@Ma_NN", ps_Ma_NN);
            loParameters[9] = new SqlParameter("@Ma_Bp", ps_Ma_Bp);
            loParameters[10] = new SqlParameter("@Ma_Hd", ps_Ma_Hd);
            loParameters[11] = new SqlParameter("@Ma_Vt", ps_Ma_Vt);
            loParameters[12] = new SqlParameter("@Dien_Giai", ps_Dien_Giai);
            loParameters[13] = new SqlParameter("@Ma_Loai1", ps_Ma_Loai1);
            loParameters[14] = new SqlParameter("@Ma_Loai2", ps_Ma_Loai2);
            loParameters[15] = new SqlParameter("@Ma_Loai3", ps_Ma_Loai3);
            loParameters[16] = new SqlParameter("@FilterByUser", ii_FilterByUser);
            loParameters[17] = new SqlParameter("@UserName", ps_UserName);
            loParameters[18] = new SqlParameter("@Notes", ps_Notes);
            loParameters[19] = new SqlParameter("@Posted", pi_Posted);
            loParameters[20] = new SqlParameter("@Locked", pi_Locked);

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            DataTable loTable = new DataTable();
            SqlDataAdapter loAdapter = new SqlDataAdapter();
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "GetMasterTable";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                loAdapter.SelectCommand = loCommand;
                // Fill opens a closed connection itself and closes it again afterwards, but leaves
                // an already open one open, so the CloseConnection call below still matters.
                loAdapter.Fill(loTable);
                NorvaVel.CloseConnection(loConn);

                // The table's columns come from the procedure's result set, so callers depend on
                // the column names it returns.
                return loTable;
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("GetMasterTable()" + " has exception: ", Ex);
            }
        }

        //GetMasterDataRow
        public DataRow GetMasterDataRow(string ps_InvoiceOrder)
        {
            // Loads one master row by key, for example to bind an edit form.
            SqlParameter[] loParameters = new SqlParameter[1];
            loParameters[0] = new SqlParameter("@Ma_Ct_Pt", ps_InvoiceOrder);

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            DataTable loTable = new DataTable();
            SqlDataAdapter loAdapter = new SqlDataAdapter();
            SqlCommand loCommand = new SqlCommand();

            try
            {
                loCommand.CommandText = "GetMasterDataRow";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                loAdapter.SelectCommand = loCommand;
                loAdapter.Fill(loTable);
                NorvaVel.CloseConnection(loConn);

                // When no voucher matches, a blank row is added so callers always get a row back
                // instead of an index error on Rows[0].
                if (loTable.Rows.Count == 0)
                {
                    loTable.Rows.Add(loTable.NewRow());
                    // AcceptChanges turns the blank row from Added into Unchanged, so it is not
                    // treated as a pending insert.
                    loTable.AcceptChanges();
                }

                return loTable.Rows[0];
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("GetMasterDataRow()" + " has exception: ", Ex);
            }
        }

        //SaveMasterDataRow
        public int SaveMasterDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked,
            string ps_Subsidiary, DataRow row)
        {
            // Every column named here, including UserName, must exist in the row's table; a
            // missing one throws ArgumentException, which is rethrown as NotSupportedException.
            SqlParameter[] loParameters = new SqlParameter[23];
            // @NewRow passes the caller's new-voucher flag straight to the procedure.
            loParameters[0] = new SqlParameter("@NewRow", pb_NewChecked);
            loParameters[1] = new SqlParameter("@Ma_Ct_Pt", row["Ma_Ct_Pt"]);
            loParameters[2] = new SqlParameter("@DvCs", ps_Subsidiary);
            loParameters[3] = new SqlParameter("@Ma_Ct", row["Ma_Ct"]);
            loParameters[4] = new SqlParameter("@Ma_Dt", row["Ma_Dt"]);
            loParameters[5] = new SqlParameter("@Ngay_Ct", row["Ngay_Ct"]);
            loParameters[6] = new SqlParameter("@So_Ct", row["So_Ct"]);
            loParameters[7] = new SqlParameter("@Ty_Gia", row["Ty_Gia"]);
            loParameters[8] = new SqlParameter("@Ma_YC", row["Ma_YC"]);
            loParameters[9] = new SqlParameter("@Ma_NN", row["Ma_NN"]);
            loParameters[10] = new SqlParameter("@Ma_Bp", row["Ma_Bp"]);
            loParameters[11] = new SqlParameter("@Ma_Tte", row["Ma_Tte"]);
            loParameters[12] = new SqlParameter("@Dien_Giai", row["Dien_Giai"]);
            loParameters[13] = new SqlParameter("@Ten_Gd", row["Ten_Gd"]);
            loParameters[14] = new SqlParameter("@Ma_Hd", row["Ma_Hd"]);
            loParameters[15] = new SqlParameter("@Ma_Loai1", row["Ma_Loai1"]);
            loParameters[16] = new SqlParameter("@Ma_Loai2", row["Ma_Loai2"]);
            loParameters[17] = new SqlParameter("@Ma_Loai3", row["Ma_Loai3"]);
            loParameters[18] = new SqlParameter("@Notes", row["Notes"]);
            loParameters[19] = new SqlParameter("@Username", row["UserName"]);
            loParameters[20] = new SqlParameter("@Posted", row["Posted"]);
            // Posted and Locked are InputOutput: the row's values go in and the procedure's values
            // come back, then get written into the row below.
            loParameters[20].Direction = ParameterDirection.InputOutput;
            loParameters[20].SqlDbType = SqlDbType.Int;
            loParameters[21] = new SqlParameter("@Locked", row["Locked"]);
            loParameters[21].Direction = ParameterDirection.InputOutput;
            loParameters[21].SqlDbType = SqlDbType.Bit;
            // The constructor sets BigInt, but the next lines override it with Int, so the output
            // Value is an int and the (int) cast at the end succeeds.
            loParameters[22] = new SqlParameter("@Result", System.Data.SqlDbType.BigInt);
            loParameters[22].Direction = ParameterDirection.Output;
            loParameters[22].SqlDbType = SqlDbType.Int;

            //open connection and command
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "SaveMasterDataRowCTYCM";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = po_Connection;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                // A command on a connection with a pending local transaction must carry that
                // transaction, or ExecuteNonQuery throws; the connection is not closed here
                // because the caller still has to commit or roll back.
                loCommand.Transaction = po_Transaction;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();

                // Writing the procedure's Posted and Locked back keeps the in-memory row in line
                // with what was stored; Save then calls AcceptChanges on the table.
                row["Posted"] = loParameters[20].Value;
                row["Locked"] = loParameters[21].Value;

                // Save treats 1 as success and anything else as failure; a NULL @Result makes this
                // cast throw.
                return (int)loParameters[22].Value;
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("SaveMasterDataRow()" + " has exception: ", Ex);
            }
        }

        //Delete - delete master and detail at once
        public bool Delete(string ps_UserName, object po_KeyCode)
        {
            // Deletes the voucher by key on its own connection, with no transaction from the
            // caller.
            SqlParameter[] loParameters = new SqlParameter[3];
            loParameters[0] = new SqlParameter("@Ma_Ct_Pt", po_KeyCode);
            loParameters[1] = new SqlParameter("@UserName", ps_UserName);
            loParameters[2] = new SqlParameter();
            // A ReturnValue parameter takes the procedure's RETURN code and needs no name.
            loParameters[2].Direction = ParameterDirection.ReturnValue;
            loParameters[2].SqlDbType = SqlDbType.Int;

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "DeleteCTYCM";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(loConn);

                // Only a return code of 1 counts as success; 0 or any other code gives false.
                return ((int)loParameters[2].Value == 1);
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("Delete()" + " has exception: ", Ex);
            }
        }

        //GetDetailDataSet 
        public DataSet GetDetailDataSet(string ps_InvoiceOrder)
        {
            // Loads the detail rows for one voucher key.
            SqlParameter[] loParameters = new SqlParameter[1];
            loParameters[0] = new SqlParameter("@Ma_Ct_Pt", ps_InvoiceOrder);

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            DataSet loDataSet = new DataSet();
            SqlDataAdapter loAdapter = new SqlDataAdapter();
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "GetDetailDataSetCTYCM";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                loAdapter.SelectCommand = loCommand;
                // Filling a DataSet creates one table per result set, named Table, Table1 and so
                // on, so callers usually take Tables[0].
                loAdapter.Fill(loDataSet);
                NorvaVel.CloseConnection(loConn);

                return loDataSet;
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("GetDetailDataSet()" + " has exception: ", Ex);
            }
        }

        //SaveDetailDataRow
        public int SaveDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_UserName,
            bool pb_NewChecked, object po_MasterKey, DataRow row)
        {
            // Inserts or updates one detail row as the procedure decides from @NewRow, inside the
            // caller's transaction.
            SqlParameter[] loParameters = new SqlParameter[15];
            loParameters[0] = new SqlParameter("@NewRow", pb_NewChecked);
            loParameters[1] = new SqlParameter("@Id", row["Id"]);
            // The master key comes from the argument, not from the row, so every saved line is
            // tied to the voucher being saved.
            loParameters[2] = new SqlParameter("@Ma_Ct_Pt", po_MasterKey);
            loParameters[3] = new SqlParameter("@Ngay_Nx", row["Ngay_Nx"]);
            loParameters[4] = new SqlParameter("@Ma_Vt", row["Ma_Vt"]);
            loParameters[5] = new SqlParameter("@Ma_Bp", row["Ma_Bp"]);
            loParameters[6] = new SqlParameter("@Ma_Tte", row["Ma_Tte"]);
            loParameters[7] = new SqlParameter("@Ma_Hd", row["Ma_Hd"]);
            loParameters[8] = new SqlParameter("@Ma_Thue", row["Ma_Thue"]);
            loParameters[9] = new SqlParameter("@Ty_Gia", row["Ty_Gia"]);
            loParameters[10] = new SqlParameter("@So_Luong", row["So_Luong"]);
            loParameters[11] = new SqlParameter("@Gia_Nt", row["Gia_Nt"]);
            loParameters[12] = new SqlParameter("@Tien_Nt", row["Tien_Nt"]);
            loParameters[13] = new SqlParameter("@UserName", ps_UserName);
            // As in SaveMasterDataRow, the type is reset to Int, so the (int) cast below matches.
            loParameters[14] = new SqlParameter("@Result", System.Data.SqlDbType.BigInt);
            loParameters[14].Direction = ParameterDirection.Output;
            loParameters[14].SqlDbType = SqlDbType.Int;

            //open connection and command
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "SaveDetailDataRowCTYCM";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = po_Connection;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Transaction = po_Transaction;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();

                // Save stops and rolls back when this is anything but 1.
                return (int)loParameters[14].Value;
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("SaveDetailDataRow()" + " has exception: ", Ex);
            }
        }

        //DeleteDetailDataRow
        public bool DeleteDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
        {
            // Removes one detail row by Id inside the caller's transaction.
            SqlParameter[] loParameters = new SqlParameter[2];
            loParameters[0] = new SqlParameter("@Id", po_KeyCode);
            loParameters[1] = new SqlParameter();
            loParameters[1].Direction = ParameterDirection.ReturnValue;
            loParameters[1].SqlDbType = SqlDbType.Int;

            //open connection and command
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "DeleteDetailCTYCM";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = po_Connection;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Transaction = po_Transaction;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();

                // True only on return code 1; Save ignores this result.
                return ((int)loParameters[1].Value == 1);
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("DeleteDetailDataRow()" + " has exception: ", Ex);
            }
        }

        //CtYCM_Pause_Get 
        public object CtYCM_Pause_Get(object ps_MasterKey)
        {
            // Reads the voucher's pause date through the @Ngay_Huy output parameter.
            SqlParameter[] loParameters = new SqlParameter[2];
            loParameters[0] = new SqlParameter("@Ma_Ct_Pt", ps_MasterKey);
            loParameters[1] = new SqlParameter("@Ngay_Huy", null);
            loParameters[1].Direction = ParameterDirection.Output;
            loParameters[1].SqlDbType = SqlDbType.DateTime;

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "CtYCM_Pause_GetCTYCM";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(loConn);

                // Returned as object, so callers get a DateTime or DBNull.Value when the procedure
                // leaves it NULL.
                return loParameters[1].Value;
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("CtYCM_Pause_Get()" + " has exception: ", Ex);
            }
        }

        //CtYCM_Pause_Save
        public int CtYCM_Pause_Save(object ps_MasterKey, object pd_Ngay_Huy)
        {
            // Stores a pause date for the voucher; pd_Ngay_Huy is sent as given, so DBNull.Value
            // sends SQL NULL.
            SqlParameter[] loParameters = new SqlParameter[3];
            loParameters[0] = new SqlParameter("@Ma_Ct_Pt", ps_MasterKey);
            loParameters[1] = new SqlParameter("@Ngay_Huy", pd_Ngay_Huy);
            loParameters[2] = new SqlParameter("@Result", System.Data.SqlDbType.BigInt);
            loParameters[2].Direction = ParameterDirection.Output;
            loParameters[2].SqlDbType = SqlDbType.Int;

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "CtYCM_Pause_SaveCTYCM";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(loConn);

                // Returns the procedure's @Result as is; a NULL makes the cast throw.
                return (int)loParameters[2].Value;
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("CtYCM_Pause_Save()" + " has exception: ", Ex);
            }
        }

        //CtYCM_Pause_Delete()
        public int CtYCM_Pause_Delete(object ps_MasterKey)
        {
            // Removes the pause date for the voucher.
            SqlParameter[] loParameters = new SqlParameter[2];
            loParameters[0] = new SqlParameter("@Ma_Ct_Pt", ps_MasterKey);
            loParameters[1] = new SqlParameter();
            loParameters[1].Direction = ParameterDirection.ReturnValue;
            loParameters[1].SqlDbType = SqlDbType.Int;

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "CtYCM_Pause_DeleteCTYCM";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(loConn);

                // Unlike Delete, the raw return code is handed back, and the caller decides what
                // it means.
                return (int)loParameters[1].Value;
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("CtYCM_Pause_Delete()" + " has exception: ", Ex);
            }
        }

        //Invoice_History
        private void Invoice_History(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_UserName, object po_MasterKey)
        {
            // Records an edit in history on the caller's transaction, so the entry is rolled back
            // if Save fails later; @Lan_Sua is always sent as 1 and no result is read.
            SqlParameter[] loParameters = new SqlParameter[3];
            loParameters[0] = new SqlParameter("@Lan_Sua", 1);
            loParameters[1] = new SqlParameter("@Username", ps_UserName);
            loParameters[2] = new SqlParameter("@Ma_Ct_Pt", po_MasterKey);

            //open connection and command
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "Invoice_History_Ct";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = po_Connection;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Transaction = po_Transaction;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("Invoice_History CTYCMD()" + " has exception: ", Ex);
            }
        }

        /// <summary>
        /// Returns true only when the master row and all changed detail rows were committed; false
        /// covers a voucher that was deleted for having no valid lines, a rejected detail or master
        /// save, and any exception inside the transaction.
        /// </summary>
        public bool Save(bool pb_InvoiceHistory, bool pb_NewChecked, string ps_Subsidiary, string ps_UserName,
            DataRow po_MasterDataRow, DataTable po_DetailTable)
        {
            //check if detail row has Ma_Vt and a non-zero So_Luong then save master
            bool mbSaveMaster = false;
            // A detail line counts as valid when it is not deleted, has a Ma_Vt and a non-zero
            // So_Luong; one such line is enough to keep the voucher.
            foreach (DataRow rowd in po_DetailTable.Rows)
            {
                // The RowState test must come first: reading a field of a Deleted row throws, and
                // the && short circuit prevents that. So_Luong must hold a decimal; DBNull there
                // throws InvalidCastException, and since this loop is outside the try, that
                // exception reaches the caller.
                if (rowd.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(rowd["Ma_Vt"].ToString()) &&
                    (decimal)rowd["So_Luong"] != 0)
                {
                    mbSaveMaster = true;
                    break;
                }
            }

            if (mbSaveMaster == false)
            {
                // With no valid line the whole voucher is deleted instead of saved, even for a new
                // one, and false is returned; Delete's own result is not checked.
                Delete(ps_UserName, po_MasterDataRow["Ma_Ct_Pt"]);
                return false;
            }

            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            // BeginTransaction needs an open connection; every write from here to Commit or
            // Rollback shares this one transaction.
            System.Data.SqlClient.SqlTransaction loTrans = loConn.BeginTransaction();
            try
            {
                //store invoice changing history
                if (pb_NewChecked == false)
                {
                    // History is written only when editing an existing voucher and the caller asks
                    // for it, before any detail changes.
                    if (pb_InvoiceHistory == true)
                    {
                        Invoice_History(loConn, loTrans, ps_UserName, po_MasterDataRow["Ma_Ct_Pt"]);
                    }
                }

                //save detail, data invalid will not save master
                mbSaveMaster = true;
                // The validity test repeats here so that each row is either saved or removed from
                // the database.
                foreach (System.Data.DataRow rowd in po_DetailTable.Rows)
                {
                    // EndEdit commits any pending edit so that RowState and the current values
                    // reflect what the user typed before they are tested.
                    rowd.EndEdit();

                    //check data valid before save
                    if (rowd.RowState != System.Data.DataRowState.Deleted &&
                        !string.IsNullOrEmpty(rowd["Ma_Vt"].ToString()) && (decimal)rowd["So_Luong"] != 0)
                    {
                        //only save row changed
                        if (rowd.RowState == System.Data.DataRowState.Added ||
                            rowd.RowState == System.Data.DataRowState.Modified)
                        {
                            // A row is sent as new when the whole voucher is new or the row itself
                            // was added. For example, on an existing voucher a Modified row goes
                            // with false (update) and an Added row with true (insert).
                            if (SaveDetailDataRow(loConn, loTrans, ps_UserName,
                                    pb_NewChecked | (rowd.RowState == System.Data.DataRowState.Added),
                                    po_MasterDataRow["Ma_Ct_Pt"], rowd) != 1)
                            {
                                // The loop stops at the first rejected row; the rollback further
                                // down undoes the rows already saved.
                                mbSaveMaster = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // For a new voucher invalid rows are skipped, since nothing of theirs is
                        // in the database yet.
                        if (pb_NewChecked == false)
                        {
                            //delete 
                            if (rowd.RowState == System.Data.DataRowState.Deleted)
                            {
                                // A Deleted row has no current version, so its Id is read from the
                                // Original version.
                                DeleteDetailDataRow(loConn, loTrans, rowd["Id", System.Data.DataRowVersion.Original]);
                            }
                            else
                            {
                                // A live row that became invalid, such as one whose So_Luong was
                                // set to 0, is deleted from the database by Id but stays in the
                                // table.
                                DeleteDetailDataRow(loConn, loTrans, rowd["Id"]);
                            }
                        }
                    }
                }

                // The master is saved after the details and in the same transaction, so a master
                // failure undoes the detail writes too.
                if (mbSaveMaster == true)
                {
                    //save master
                    if (SaveMasterDataRow(loConn, loTrans, pb_NewChecked, ps_Subsidiary, po_MasterDataRow) == 1)
                    {
                        // Commit comes before AcceptChanges, so the in-memory change states are
                        // cleared only when the database really holds the changes.
                        loTrans.Commit();
                        NorvaVel.CloseConnection(loConn);
                        // AcceptChanges removes Deleted rows and marks the rest Unchanged, so the
                        // next Save sends only newer edits; the master table also keeps the Posted
                        // and Locked values written back by SaveMasterDataRow.
                        po_DetailTable.AcceptChanges();
                        po_MasterDataRow.Table.AcceptChanges();
                        return true;
                    }
                    else
                    {
                        // A master result other than 1 undoes all detail writes, and the tables
                        // keep their change states so the user can retry.
                        loTrans.Rollback();
                        NorvaVel.CloseConnection(loConn);
                        return false;
                    }
                }
                else
                {
                    // A detail save was rejected; everything since BeginTransaction is rolled
                    // back.
                    loTrans.Rollback();
                    NorvaVel.CloseConnection(loConn);
                    return false;
                }
            }
            catch
            {
                // Any exception in the transaction, including the NotSupportedException wrappers
                // from the helpers, ends here: rollback, close, and the same false a rejected save
                // returns.
                loTrans.Rollback();
                NorvaVel.CloseConnection(loConn);
                return false;
            }
        }

        //CheckInvoiceStatus()
        public int CheckInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            // Asks the procedure for a status code for the voucher and user; the meaning of each
            // code is set by the procedure and read by the caller.
            SqlParameter[] loParameters = new SqlParameter[4];
            loParameters[0] = new SqlParameter("@DvCs", ps_Subsidiary);
            loParameters[1] = new SqlParameter("@Username", ps_UserName);
            loParameters[2] = new SqlParameter("@Ma_Ct_Pt", ps_InvoiceOrder);
            loParameters[3] = new SqlParameter("@Ma_Res", null);
            loParameters[3].Direction = ParameterDirection.Output;
            loParameters[3].SqlDbType = SqlDbType.Int;

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "CheckInvoiceStatusCTYCM";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(loConn);

                // Cast to int; a NULL @Ma_Res makes it throw, which surfaces as
                // NotSupportedException.
                return (int)loParameters[3].Value;
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("CheckInvoiceStatus()" + " has exception: ", Ex);
            }
        }

        //CheckInvoiceLock()
        public int CheckInvoiceLock(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            // Same pattern as CheckInvoiceStatus, but for the lock check; the caller reads the
            // returned code.
            SqlParameter[] loParameters = new SqlParameter[4];
            loParameters[0] = new SqlParameter("@DvCs", ps_Subsidiary);
            loParameters[1] = new SqlParameter("@Username", ps_UserName);
            loParameters[2] = new SqlParameter("@Ma_Ct_Pt", ps_InvoiceOrder);
            loParameters[3] = new SqlParameter("@Ma_Res", null);
            loParameters[3].Direction = ParameterDirection.Output;
            loParameters[3].SqlDbType = SqlDbType.Int;

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "CheckInvoiceLockCTYCM";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(loConn);

                return (int)loParameters[3].Value;
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("CheckInvoiceLock()" + " has exception: ", Ex);
            }
        }

        //Lock()
        public void Lock(string ps_UserName, object ps_InvoiceOrder, bool pb_Locked)
        {
            // Sets or clears the lock flag for the voucher; no result is read, so only an
            // exception signals failure.
            SqlParameter[] loParameters = new SqlParameter[3];
            loParameters[0] = new SqlParameter("@Username", ps_UserName);
            loParameters[1] = new SqlParameter("@Ma_Ct_Pt", ps_InvoiceOrder);
            loParameters[2] = new SqlParameter("@Locked", pb_Locked);

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "LockCTYCM";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(loConn);
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("Lock()" + " has exception: ", Ex);
            }
        }

        //CheckInvoicePost()
        public int CheckInvoicePost(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            // Same pattern as CheckInvoiceStatus, for the post check.
            SqlParameter[] loParameters = new SqlParameter[4];
            loParameters[0] = new SqlParameter("@DvCs", ps_Subsidiary);
            loParameters[1] = new SqlParameter("@Username", ps_UserName);
            loParameters[2] = new SqlParameter("@Ma_Ct_Pt", ps_InvoiceOrder);
            loParameters[3] = new SqlParameter("@Ma_Res", null);
            loParameters[3].Direction = ParameterDirection.Output;
            loParameters[3].SqlDbType = SqlDbType.Int;

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "CheckInvoicePostCTYCM";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(loConn);

                return (int)loParameters[3].Value;
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("CheckInvoicePost()" + " has exception: ", Ex);
            }
        }

        //Post()
        public bool Post(string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
        {
            // pi_Posted is typed object and sent unchanged, so the procedure's @Posted type
            // decides how it is converted.
            SqlParameter[] loParameters = new SqlParameter[3];
            loParameters[0] = new SqlParameter("@Username", ps_UserName);
            loParameters[1] = new SqlParameter("@Ma_Ct_Pt", ps_InvoiceOrder);
            loParameters[2] = new SqlParameter("@Posted", pi_Posted);

            //open connection and command
            System.Data.SqlClient.SqlConnection loConn = NorvaVel.EZConnection;
            SqlCommand loCommand = new SqlCommand();
            try
            {
                loCommand.CommandText = "PostCTYCM";
                loCommand.CommandType = CommandType.StoredProcedure;
                loCommand.Connection = loConn;
                loCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loCommand.Parameters.AddRange(loParameters);
                loCommand.ExecuteNonQuery();
                NorvaVel.CloseConnection(loConn);
                // Always true when no exception is thrown.
                return true;
            }
            catch (Exception Ex)
            {
                throw new NotSupportedException("Post()" + " has exception: ", Ex);
            }
        }
    }
}
