/*
 * Wraps SQL Server stored procedures that read, number, check, save, lock, post and delete one
 * kind of invoice, which is made of a master row and its detail rows. Each public method builds a
 * SqlParameter array and runs the procedure of the same name on a connection from
 * NorvaVel.EZConnection. It then returns output values or filled tables. Save is the one composite
 * path: it filters the detail rows, then runs the history, detail, master and history-removal
 * procedures inside one transaction on one connection. Methods that take a connection and
 * transaction leave opening, committing and closing to their caller; the others close their own
 * connection after success.
 */
namespace NorvaVel
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.OleDb;

    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls, and each call builds its own
    /// command and parameters. Every method except Save turns any failure inside its try into a
    /// NotSupportedException with a fixed message and the original exception as InnerException.
    /// Callers that need the database error must read InnerException.
    /// </summary>
    public class CTNBDataAccess : object
    {
        #region access database
        public CTNBDataAccess()
        {
        }
        /// <summary>
        /// Sends ps_So_Ct to Cong_So_Ct and returns whatever value the procedure leaves in that
        /// same parameter. The result is therefore the procedure's output rather than the input,
        /// and DBNull if the procedure writes NULL.
        /// </summary>
        public object Cong_So_Ct(string ps_Subsidiary, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
        {
            SqlParameter[] parameters = new SqlParameter[4];
            parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[1] = new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode);
            parameters[2] = new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct);
            parameters[3] = new SqlParameter("@ps_So_Ct", ps_So_Ct);

            // InputOutput lets one parameter carry the current value in and the procedure's value
            // back. SqlClient needs a Size for a variable-length output, and 20 caps the text
            // exchanged at 20 characters.
            parameters[3].Direction = ParameterDirection.InputOutput; parameters[3].SqlDbType = SqlDbType.NVarChar; parameters[3].Size = 20;
            // ExecuteNonQuery needs an open connection, so this relies on NorvaVel.EZConnection
            // handing one out already open. It is passed to NorvaVel.CloseConnection only on the
            // success path.
            SqlConnection o_Database = NorvaVel.EZConnection;
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "Cong_So_Ct"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = o_Database; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Parameters.AddRange(parameters); o_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(o_Database);
                // Output values are written into the parameters only once ExecuteNonQuery has
                // completed, so reading Value earlier would still give the input.
                return parameters[3].Value;
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Báo lỗi không thể tăng số chứng từ.", p_Err);
            }
        }
        public bool NumberExisted(string ps_Subsidiary, bool pb_CheckNewRow, string ps_InvoiceOrder, string ps_InvoiceCode, object pd_Ngay_Ct, object ps_So_Ct)
        {
            SqlParameter[] parameters = new SqlParameter[7];
            parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[1] = new SqlParameter("@pb_CheckNewRow", pb_CheckNewRow);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            parameters[3] = new SqlParameter("@ps_InvoiceCode", ps_InvoiceCode);
            parameters[4] = new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct);
            parameters[5] = new SqlParameter("@ps_So_Ct", ps_So_Ct);
            // Starts with a null value, since SqlClient does not send the value of a pure Output
            // parameter. The Bit type set below makes the result come back as a bool.
            parameters[6] = new SqlParameter("@pb_Exists", null);

            parameters[6].Direction = ParameterDirection.Output; parameters[6].SqlDbType = SqlDbType.Bit;
            SqlConnection o_Database = NorvaVel.EZConnection;
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "NumberExisted"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = o_Database; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Parameters.AddRange(parameters); o_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(o_Database);
                // The unboxing cast needs a real bit. If the procedure leaves @pb_Exists NULL,
                // Value is DBNull, the cast throws InvalidCastException, and the catch below
                // reports it as NotSupportedException.
                return (bool)parameters[6].Value;
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Báo lỗi không tồn tại hóa đơn bán hàng nhận diện trong bảng.", p_Err);
            }
        }
        /// <summary>
        /// Passes 26 filter values by name to GetMasterTable and returns the selected rows as a new
        /// DataTable. The object-typed filters go through as given: DBNull.Value sends SQL NULL. A
        /// C# null leaves the parameter without a value, so the procedure's default applies, or the
        /// call fails if there is none.
        /// </summary>
        public DataTable GetMasterTable(string ps_Subsidiary, int pi_DaysFilter, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object ps_Ma_Ct, object ps_Ma_Tte, object ps_Tk, object ps_No_Co, object ps_Ma_Dt, object pi_Tien1, object pi_Tien2, object ps_Ma_Kho, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Vt, object ps_Dien_Giai, object ps_Ma_Loai1, object ps_Ma_Loai2, object ps_Ma_Loai3, int ii_FilterByUser, string ps_UserName, object ps_Notes, int pi_Posted, int pi_Locked)
        {
            SqlParameter[] parameters = new SqlParameter[26];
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
            parameters[10] = new SqlParameter("@ps_Ma_Dt", ps_Ma_Dt);
            parameters[11] = new SqlParameter("@pi_Tien1", pi_Tien1);
            parameters[12] = new SqlParameter("@pi_Tien2", pi_Tien2);
            parameters[13] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
            parameters[14] = new SqlParameter("@ps_Ma_Bp", ps_Ma_Bp);
            parameters[15] = new SqlParameter("@ps_Ma_Hd", ps_Ma_Hd);
            parameters[16] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
            parameters[17] = new SqlParameter("@ps_Dien_Giai", ps_Dien_Giai);
            parameters[18] = new SqlParameter("@ps_Ma_Loai1", ps_Ma_Loai1);
            parameters[19] = new SqlParameter("@ps_Ma_Loai2", ps_Ma_Loai2);
            parameters[20] = new SqlParameter("@ps_Ma_Loai3", ps_Ma_Loai3);
            parameters[21] = new SqlParameter("@ii_FilterByUser", ii_FilterByUser);
            parameters[22] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[23] = new SqlParameter("@ps_Notes", ps_Notes);
            parameters[24] = new SqlParameter("@pi_Posted", pi_Posted);
            parameters[25] = new SqlParameter("@pi_Locked", pi_Locked);
            SqlConnection o_Database = NorvaVel.EZConnection;
            DataTable o_Table = new DataTable();
            SqlDataAdapter o_DataAdapter = new SqlDataAdapter();
            SqlCommand o_Command = new SqlCommand();
            try
            {
                // Fill opens the connection itself if it is closed and leaves it open if it was
                // open, so the CloseConnection call after it works either way. The table's columns
                // come from the procedure's first result set.
                o_Command.CommandText = "GetMasterTable"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = o_Database; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Parameters.AddRange(parameters); o_DataAdapter.SelectCommand = o_Command; o_DataAdapter.Fill(o_Table);
                NorvaVel.CloseConnection(o_Database);
                return o_Table;
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Không thể lấy thông tin hóa đơn bán hàng nhận diện. Có thể không có dữ liệu nào cả!.", p_Err);
            }
        }
        public DataRow GetMasterDataRow(string ps_InvoiceOrder)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            SqlConnection o_Database = NorvaVel.EZConnection;
            DataTable o_Table = new DataTable();
            SqlDataAdapter o_DataAdapter = new SqlDataAdapter();
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "GetMasterTable"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = o_Database; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Parameters.AddRange(parameters); o_DataAdapter.SelectCommand = o_Command; o_DataAdapter.Fill(o_Table);
                NorvaVel.CloseConnection(o_Database);
                // With no match, a blank row is added, with every column DBNull because columns
                // built by Fill carry no defaults. AcceptChanges marks that row Unchanged, so
                // callers always get a row attached to a table, which Save relies on when it calls
                // AcceptChanges on the row's Table.
                if (o_Table.Rows.Count == 0)
                {
                    o_Table.Rows.Add(o_Table.NewRow()); o_Table.AcceptChanges();
                }
                // If the procedure returns several rows, only the first is handed back; the others
                // stay in the table, reachable through the row's Table property.
                return o_Table.Rows[0];
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Không thể lấy thông tin hóa đơn bán hàng nhận diện. Có thể không có dữ liệu nào cả!.", p_Err);
            }
        }
        public int SaveMasterDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, bool pb_NewChecked, string ps_Subsidiary, DataRow row)
        {
            SqlParameter[] parameters = new SqlParameter[27];
            parameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            parameters[1] = new SqlParameter("@ps_InvoiceOrder", row["InvoiceOrder"]);
            parameters[2] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[3] = new SqlParameter("@ps_DispatchOrder", row["DispatchOrder"]);
            parameters[4] = new SqlParameter("@ps_InvoiceCode", row["InvoiceCode"]);
            parameters[5] = new SqlParameter("@pi_Exchange_Rate", row["Exchange_Rate"]);
            parameters[6] = new SqlParameter("@pd_Ngay_Ct", row["Ngay_Ct"]);
            parameters[7] = new SqlParameter("@ps_So_Ct", row["So_Ct"]);
            parameters[8] = new SqlParameter("@ps_Ma_Bp", row["Ma_Bp"]);
            parameters[9] = new SqlParameter("@ps_Ma_Hd", row["Ma_Hd"]);
            parameters[10] = new SqlParameter("@ps_Ma_Dt", row["Ma_Dt"]);
            parameters[11] = new SqlParameter("@pi_InvoiceDiscountRate", row["InvoiceDiscountRate"]);
            parameters[12] = new SqlParameter("@pi_Payment_Days", row["Payment_Days"]);
            parameters[13] = new SqlParameter("@ps_Dien_Giai", row["Dien_Giai"]);
            parameters[14] = new SqlParameter("@ps_Ma_Tte", row["Ma_Tte"]);
            parameters[15] = new SqlParameter("@ps_Ma_Gd", row["Ma_Gd"]);
            parameters[16] = new SqlParameter("@ps_Ma_Nt", row["Ma_Nt"]);
            parameters[17] = new SqlParameter("@ps_KindofVoucher", row["KindofVoucher"]);
            parameters[18] = new SqlParameter("@pi_T_PPPTS", row["T_PPPTS"]);
            parameters[19] = new SqlParameter("@pi_T_TPPTS", row["T_TPPTS"]);
            parameters[20] = new SqlParameter("@ps_Ma_Loai1", row["Ma_Loai1"]);
            parameters[21] = new SqlParameter("@ps_Ma_Loai2", row["Ma_Loai2"]);
            parameters[22] = new SqlParameter("@ps_Ma_Loai3", row["Ma_Loai3"]);
            parameters[23] = new SqlParameter("@ps_UserNameModified", row["UserNameModified"]);
            parameters[24] = new SqlParameter("@pi_Posted", row["Posted"]);
            parameters[25] = new SqlParameter("@pi_Locked", row["Locked"]);
            // The SqlDbType overload is chosen here, so this creates an unvalued parameter typed
            // BigInt. It is retyped to Int below, which is what the int cast in the return
            // expects.
            parameters[26] = new SqlParameter("@pi_RetVal", System.Data.SqlDbType.BigInt);

            // Posted and Locked are InputOutput, typed Int and Bit: the row's current values go
            // in, and the values the procedure leaves come back.
            parameters[24].Direction = ParameterDirection.InputOutput; parameters[24].SqlDbType = SqlDbType.Int;
            parameters[25].Direction = ParameterDirection.InputOutput; parameters[25].SqlDbType = SqlDbType.Bit;
            parameters[26].Direction = ParameterDirection.Output; parameters[26].SqlDbType = SqlDbType.Int;
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "SaveMasterDataRow"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = po_Connection; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Transaction = po_Transaction; o_Command.Parameters.AddRange(parameters); o_Command.ExecuteNonQuery();
                // Copies the returned Posted and Locked into the row so it matches the server
                // after the save. This edits the row, and Save later settles that edit with
                // AcceptChanges on the row's table.
                row["Posted"] = parameters[24].Value;
                row["Locked"] = parameters[25].Value;
                // Unboxes an int; a NULL @pi_RetVal arrives as DBNull, the cast throws, and the
                // catch reports it as NotSupportedException.
                return (int)parameters[26].Value;
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Không thể lưu hóa đơn bán hàng nhận diện.", p_Err);
            }
        }
        /// <summary>
        /// Deletes a whole invoice by key through the Delete procedure on its own connection,
        /// outside any transaction. It reports success only when the procedure's RETURN value is
        /// exactly 1; for example, RETURN 0 or RETURN 2 both give false.
        /// </summary>
        public bool Delete(string ps_UserName, object po_KeyCode)
        {
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@ps_InvoiceOrder", po_KeyCode);
            parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
            // A ReturnValue parameter needs no name. It receives the integer from the procedure's
            // RETURN statement, which is 0 when the procedure ends without one.
            parameters[2] = new SqlParameter(); parameters[2].Direction = ParameterDirection.ReturnValue; parameters[2].SqlDbType = SqlDbType.Int;
            SqlConnection o_Database = NorvaVel.EZConnection;
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "Delete"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = o_Database; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Parameters.AddRange(parameters); o_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(o_Database);
                return ((int)(parameters[2].Value) == 1);
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Báo lỗi không xóa được hóa đơn bán hàng nhận diện.", p_Err);
            }
        }
        /// <summary>
        /// Fills a DataSet with every result set GetDetailDataSet returns. Fill names them Table,
        /// Table1 and so on in order, so callers reach the tables by position or by those names.
        /// </summary>
        public DataSet GetDetailDataSet(string ps_InvoiceOrder)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            SqlConnection o_Database = NorvaVel.EZConnection;
            DataSet o_DataSet = new DataSet();
            SqlDataAdapter o_DataAdapter = new SqlDataAdapter();
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "GetDetailDataSet"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = o_Database; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Parameters.AddRange(parameters); o_DataAdapter.SelectCommand = o_Command; o_DataAdapter.Fill(o_DataSet);
                NorvaVel.CloseConnection(o_Database);
                return o_DataSet;
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Không thể nhập dữ liệu chi tiết của hóa đơn bán hàng nhận diện.", p_Err);
            }
        }
        /// <summary>
        /// Writes one detail row on the caller's connection and transaction. Save sets
        /// pb_NewChecked true for a new invoice or an added row. The master key comes from
        /// po_MasterKey, not from the row, so each row is stored under the header key the caller
        /// passes.
        /// </summary>
        public int SaveDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_UserName, bool pb_NewChecked, object po_MasterKey, DataRow row)
        {
            SqlParameter[] parameters = new SqlParameter[33];
            parameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            parameters[1] = new SqlParameter("@pl_RowId", row["RowId"]);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", po_MasterKey);
            parameters[3] = new SqlParameter("@ps_InvoiceOrderPrimary", row["InvoiceOrderPrimary"]);
            parameters[4] = new SqlParameter("@ps_Tk", row["Tk"]);
            parameters[5] = new SqlParameter("@ps_Tk_Cn", row["Tk_Cn"]);
            parameters[6] = new SqlParameter("@ps_Tk_Vt", row["Tk_Vt"]);
            parameters[7] = new SqlParameter("@ps_Ngay_Ct", row["Ngay_Ct"]);
            parameters[8] = new SqlParameter("@ps_Ma_Bp", row["Ma_Bp"]);
            parameters[9] = new SqlParameter("@ps_Ma_Hd", row["Ma_Hd"]);
            parameters[10] = new SqlParameter("@ps_Dien_Giai", row["Dien_Giai"]);
            parameters[11] = new SqlParameter("@ps_Ma_Kho", row["Ma_Kho"]);
            parameters[12] = new SqlParameter("@ps_Ma_Vt", row["Ma_Vt"]);
            parameters[13] = new SqlParameter("@ps_Ma_Vv", row["Ma_Vv"]);
            parameters[14] = new SqlParameter("@ps_InvoiceCode", row["InvoiceCode"]);
            parameters[15] = new SqlParameter("@ps_InvoiceName", row["InvoiceName"]);
            parameters[16] = new SqlParameter("@ps_MABT", row["MABT"]);
            parameters[17] = new SqlParameter("@pi_So_Luong", row["So_Luong"]);
            parameters[18] = new SqlParameter("@ps_Ma_Tte", row["Ma_Tte"]);
            parameters[19] = new SqlParameter("@ps_Ma_Ngv", row["Ma_Ngv"]);
            parameters[20] = new SqlParameter("@ps_Ma_Qd", row["Ma_Qd"]);
            parameters[21] = new SqlParameter("@pi_Don_Gia", row["Don_Gia"]);
            parameters[22] = new SqlParameter("@pi_So_Luong_Qd", row["So_Luong_Qd"]);
            parameters[23] = new SqlParameter("@pi_Exchange_Rate", row["Exchange_Rate"]);
            parameters[24] = new SqlParameter("@pi_Tri_Gia", row["Tri_Gia"]);
            parameters[25] = new SqlParameter("@pi_Tri_Gia0", row["Tri_Gia0"]);
            parameters[26] = new SqlParameter("@pi_Ck04", row["Ck04"]);
            parameters[27] = new SqlParameter("@pi_Ck04_Qd", row["Ck04_Qd"]);
            parameters[28] = new SqlParameter("@pi_Outward_Price", row["Outward_Price"]);
            parameters[29] = new SqlParameter("@pi_Outward_Price0", row["Outward_Price0"]);
            parameters[30] = new SqlParameter("@pi_Thue_Nk", row["Thue_Nk"]);
            parameters[31] = new SqlParameter("@ps_UserName", ps_UserName);
            // Same pattern as the header: the SqlDbType overload creates the parameter as BigInt.
            // It is then retyped to Int and made Output, so the unboxing cast in the return reads
            // an int.
            parameters[32] = new SqlParameter("@pi_RetVal", System.Data.SqlDbType.BigInt); parameters[32].Direction = ParameterDirection.Output; parameters[32].SqlDbType = SqlDbType.Int;
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "SaveDetailDataRow"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = po_Connection; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Transaction = po_Transaction; o_Command.Parameters.AddRange(parameters); o_Command.ExecuteNonQuery();
                // Save compares this value with 1. Any other value, or a NULL that makes the cast
                // throw, causes Save to roll back the whole invoice.
                return (int)parameters[32].Value;
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Không thể lưu dữ liệu chi tiết của hóa đơn bán hàng nhận diện.", p_Err);
            }
        }
        /// <summary>
        /// Deletes one detail row by RowId inside the caller's transaction and returns true only
        /// when the procedure RETURNs 1. Save does not check this result, so a 0 here does not stop
        /// a save.
        /// </summary>
        public bool DeleteDetailDataRow(SqlConnection po_Connection, SqlTransaction po_Transaction, object po_KeyCode)
        {
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@pl_RowId", po_KeyCode);
            parameters[1] = new SqlParameter(); parameters[1].Direction = ParameterDirection.ReturnValue; parameters[1].SqlDbType = SqlDbType.Int;
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "DeleteDetailDataRow"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = po_Connection; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Transaction = po_Transaction; o_Command.Parameters.AddRange(parameters); o_Command.ExecuteNonQuery();
                return ((int)(parameters[1].Value) == 1);
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Báo lỗi không xóa được dữ liệu chi tiết của hóa đơn bán hàng nhận diện.", p_Err);
            }
        }
        private void InvoiceHistory(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_UserName, object ps_InvoiceOrder)
        {
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@pi_InvoiceType", 1);
            parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "InvoiceHistory"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = po_Connection; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Transaction = po_Transaction; o_Command.Parameters.AddRange(parameters); o_Command.ExecuteNonQuery();
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Không thể lưu thông tin lịch sử các lần sửa đổi của hóa đơn bán hàng nhận diện.", p_Err);
            }
        }
        /// <summary>
        /// Runs RemoveInvoiceHistory for one invoice key inside the caller's transaction. Save
        /// calls it only after the header save returned 1, just before commit.
        /// </summary>
        private void RemoveInvoiceHistory(SqlConnection po_Connection, SqlTransaction po_Transaction, object ps_InvoiceOrder, object pi_Posted)
        {
            SqlParameter[] parameters = new SqlParameter[1];
            parameters[0] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = po_Connection; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Transaction = po_Transaction; o_Command.Parameters.AddRange(parameters); o_Command.CommandText = "RemoveInvoiceHistory"; o_Command.ExecuteNonQuery();
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Không thể hủy thông tin lịch sử các lần sửa đổi của hóa đơn bán hàng nhận diện.", p_Err);
            }
        }
        /// <summary>
        /// Saves an invoice as one unit. A detail row counts as content only if it is not deleted
        /// and at least one of Tri_Gia0, Tri_Gia, T_PPPTS or T_TPPTS is non-zero. With no such row,
        /// the invoice is deleted and false is returned. Otherwise, in one transaction: optional
        /// history, detail writes and deletions, header save, history removal, then commit. Returns
        /// true only after commit; a failure inside the transaction rolls back and returns false
        /// rather than throwing.
        /// </summary>
        public bool Save(bool pb_InvoiceHistory, bool pb_NewChecked, string ps_Subsidiary, string ps_UserName, DataRow po_MasterDataRow, DataTable po_DetailTable)
        {
            bool changed = false;
            // RowState is tested first because reading the current values of a Deleted row throws
            // DeletedRowInaccessibleException, and && keeps deleted rows away from the casts.
            // Example: zeros in Tri_Gia0, Tri_Gia and T_PPPTS with 150 in T_TPPTS count as
            // content; all four zero counts as empty. A DBNull reached by a decimal cast throws
            // InvalidCastException here, outside the try.
            foreach (DataRow row in po_DetailTable.Rows)
                if (row.RowState != DataRowState.Deleted && ((decimal)row["Tri_Gia0"] != 0 || (decimal)row["Tri_Gia"] != 0 || (decimal)row["T_PPPTS"] != 0 || (decimal)row["T_TPPTS"] != 0))
                {
                    changed = true;
                    break;
                }
            // Reached, for example, when every detail row is deleted or every row has zero in all
            // four columns. Delete then runs on its own connection and its bool result is not
            // checked, but an exception from it is not caught and leaves Save.
            if (!changed)
            {
                this.Delete(ps_UserName, po_MasterDataRow["InvoiceOrder"]);
                return false;
            }
            // BeginTransaction throws on a closed connection, so this relies on
            // NorvaVel.EZConnection returning an open one. Each command below gets both this
            // connection and this transaction, which SqlClient requires while a local transaction
            // is pending.
            SqlConnection o_Database = NorvaVel.EZConnection;
            SqlTransaction o_Transaction = o_Database.BeginTransaction();
            try
            {
                // History is written only when editing an existing invoice and the caller asks for
                // it, never for a new invoice.
                if (!pb_NewChecked)
                    if (pb_InvoiceHistory)
                        this.InvoiceHistory(o_Database, o_Transaction, ps_UserName, po_MasterDataRow["InvoiceOrder"]);
                // From here changed means no step has failed yet. A detail save that does not
                // return 1 sets it false, which skips the header save and leads to the rollback
                // below.
                changed = true;
                foreach (DataRow row in po_DetailTable.Rows)
                {
                    // EndEdit commits any pending edit so that RowState shows Modified. Without
                    // it, a row still being edited keeps its proposed values out of RowState and
                    // could read as Unchanged and be skipped.
                    row.EndEdit();
                    // Same content test as before, now deciding for each row whether to write it
                    // or remove it.
                    if (row.RowState != DataRowState.Deleted && ((decimal)row["Tri_Gia0"] != 0 || (decimal)row["Tri_Gia"] != 0 || (decimal)row["T_PPPTS"] != 0 || (decimal)row["T_TPPTS"] != 0))
                    {
                        // Unchanged rows with content are left alone, since nothing about them has
                        // to be sent.
                        if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified)
                            continue;
                        // The new flag is true for every row of a new invoice and for added rows
                        // of an existing one. For example, when editing an existing invoice, a
                        // Modified row sends false and an Added row sends true.
                        if (this.SaveDetailDataRow(o_Database, o_Transaction, ps_UserName, (pb_NewChecked || row.RowState == DataRowState.Added), po_MasterDataRow["InvoiceOrder"], row) == 1)
                            continue;
                        // One failed detail write ends the loop; the remaining rows are neither
                        // saved nor deleted, and the transaction is rolled back below.
                        changed = false;
                        break;
                    }
                    // Reached for rows that are deleted or have all four values zero, including an
                    // added row left empty. For an existing invoice, each such row is removed on
                    // the server by RowId. For a new invoice these rows are skipped.
                    if (!pb_NewChecked)
                    {
                        // A Deleted row's current values cannot be read, so its RowId is taken
                        // from the Original version.
                        if (row.RowState == DataRowState.Deleted)
                            this.DeleteDetailDataRow(o_Database, o_Transaction, row["RowId", DataRowVersion.Original]);
                        else
                            this.DeleteDetailDataRow(o_Database, o_Transaction, row["RowId"]);
                    }
                }
                // The header is saved only when every detail write returned 1, and commit follows
                // only when the header save also returns 1.
                if (changed && this.SaveMasterDataRow(o_Database, o_Transaction, pb_NewChecked, ps_Subsidiary, po_MasterDataRow) == 1)
                {
                    // Runs inside the same transaction right before commit, so it is undone
                    // whenever the commit is not reached.
                    this.RemoveInvoiceHistory(o_Database, o_Transaction, po_MasterDataRow["InvoiceOrder"], po_MasterDataRow["Posted"]);
                    o_Transaction.Commit();
                    NorvaVel.CloseConnection(o_Database);
                    // AcceptChanges runs only after a successful commit: it drops Deleted rows and
                    // marks the rest Unchanged, so the next Save sends only later edits. On
                    // failure the row states are kept, so a retry sends the same changes again.
                    po_DetailTable.AcceptChanges();
                    // Accepts every row of the header's table, including the Posted and Locked
                    // values copied back by SaveMasterDataRow. This needs the row to belong to a
                    // table, which GetMasterDataRow guarantees.
                    po_MasterDataRow.Table.AcceptChanges();
                    return true;
                }
                // Reached when a detail or header save reports a value other than 1.
                o_Transaction.Rollback();
                NorvaVel.CloseConnection(o_Database);
                return false;
            }
            catch
            {
                // Any exception inside the transaction is swallowed here, including those the
                // helper methods wrap as NotSupportedException. The transaction rolls back and the
                // caller only sees false.
                o_Transaction.Rollback();
                NorvaVel.CloseConnection(o_Database);
                return false;
            }
        }
        public int CheckInvoiceStatus(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            SqlParameter[] parameters = new SqlParameter[4];
            parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            parameters[3] = new SqlParameter("@pi_RetVal", null);

            parameters[3].Direction = ParameterDirection.Output; parameters[3].SqlDbType = SqlDbType.Int;
            SqlConnection o_Database = NorvaVel.EZConnection;
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "CheckInvoiceStatus"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = o_Database; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Parameters.AddRange(parameters); o_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(o_Database);
                return (int)parameters[3].Value;
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Không thể lấy thông tin tình trạng hóa đơn bán hàng nhận diện.", p_Err);
            }
        }
        public int CheckInvoiceLock(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder)
        {
            SqlParameter[] parameters = new SqlParameter[4];
            parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            parameters[3] = new SqlParameter("@pi_RetVal", null);

            parameters[3].Direction = ParameterDirection.Output; parameters[3].SqlDbType = SqlDbType.Int;
            SqlConnection o_Database = NorvaVel.EZConnection;
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "CheckInvoiceLock"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = o_Database; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Parameters.AddRange(parameters); o_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(o_Database);
                return (int)parameters[3].Value;
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Không thể lấy thông tin tình trạng khóa sổ của hóa đơn bán hàng nhận diện.", p_Err);
            }
        }
        /// <summary>
        /// Sends pb_Locked to the Lock procedure on its own connection. Nothing is returned, so
        /// success is only the absence of an exception.
        /// </summary>
        public void Lock(string ps_UserName, object ps_InvoiceOrder, bool pb_Locked)
        {
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[1] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            parameters[2] = new SqlParameter("@pb_Locked", pb_Locked);
            SqlConnection o_Database = NorvaVel.EZConnection;
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "Lock"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = o_Database; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Parameters.AddRange(parameters); o_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(o_Database);
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Không thể cập nhật thông tin khóa sổ của hóa đơn bán hàng nhận diện.", p_Err);
            }
        }
        public int CheckInvoicePost(string ps_Subsidiary, string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
        {
            SqlParameter[] parameters = new SqlParameter[5];
            parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[2] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            parameters[3] = new SqlParameter("@pi_Posted", pi_Posted);
            parameters[4] = new SqlParameter("@pi_RetVal", null);

            parameters[4].Direction = ParameterDirection.Output; parameters[4].SqlDbType = SqlDbType.Int;
            SqlConnection o_Database = NorvaVel.EZConnection;
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "CheckInvoicePost"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = o_Database; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Parameters.AddRange(parameters); o_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(o_Database);
                return (int)parameters[4].Value;
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Không thể lấy thông tin tình trạng ghi sổ của hóa đơn bán hàng nhận diện.", p_Err);
            }
        }
        /// <summary>
        /// Sends pi_Posted to the Post procedure on its own connection. Like Lock, it returns
        /// nothing and signals failure only by throwing.
        /// </summary>
        public void Post(string ps_UserName, object ps_InvoiceOrder, object pi_Posted)
        {
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[1] = new SqlParameter("@ps_InvoiceOrder", ps_InvoiceOrder);
            parameters[2] = new SqlParameter("@pi_Posted", pi_Posted);
            SqlConnection o_Database = NorvaVel.EZConnection;
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "Post"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = o_Database; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Parameters.AddRange(parameters); o_Command.ExecuteNonQuery();
                NorvaVel.CloseConnection(o_Database);
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Không thể cập nhật thông tin ghi sổ của hóa đơn bán hàng nhận diện.", p_Err);
            }
        }
        /// <summary>
        /// Fills a new DataTable from CTNXXKDMTable_Get, using a date, Ma_Kho, Ma_Vt and So_Luong
        /// for the given subsidiary and user. The columns are whatever the procedure's first result
        /// set has.
        /// </summary>
        public DataTable CTNXXKDMTable_Get(string ps_Subsidiary, object pd_Ngay_Ct, object ps_Ma_Kho, object ps_Ma_Vt, object pi_So_Luong, string ps_UserName)
        {
            SqlParameter[] parameters = new SqlParameter[6];
            parameters[0] = new SqlParameter("@ps_Subsidiary", ps_Subsidiary);
            parameters[1] = new SqlParameter("@ps_UserName", ps_UserName);
            parameters[2] = new SqlParameter("@pd_Ngay_Ct", pd_Ngay_Ct);
            parameters[3] = new SqlParameter("@ps_Ma_Kho", ps_Ma_Kho);
            parameters[4] = new SqlParameter("@ps_Ma_Vt", ps_Ma_Vt);
            parameters[5] = new SqlParameter("@pi_So_Luong", pi_So_Luong);
            SqlConnection o_Database = NorvaVel.EZConnection;
            DataTable o_Table = new DataTable();
            SqlDataAdapter o_DataAdapter = new SqlDataAdapter();
            SqlCommand o_Command = new SqlCommand();
            try
            {
                o_Command.CommandText = "CTNXXKDMTable_Get"; o_Command.CommandType = CommandType.StoredProcedure; o_Command.Connection = o_Database; o_Command.CommandTimeout = NorvaVel.LocalCommandTimeout; o_Command.Parameters.AddRange(parameters); o_DataAdapter.SelectCommand = o_Command; o_DataAdapter.Fill(o_Table);
                NorvaVel.CloseConnection(o_Database);
                return o_Table;
            }
            catch (System.Exception p_Err)
            {
                throw new System.NotSupportedException("Không thể cập nhật thông tin ghi sổ của hóa đơn bán hàng nhận diện.", p_Err);
            }
        }
        #endregion
    }
}
