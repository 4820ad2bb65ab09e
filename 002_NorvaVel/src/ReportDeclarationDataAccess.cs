/*
 * Wraps a set of stored procedures for declaration reports so that forms can load report data as
 * ADO.NET tables and save one DataRow back. Each load method points a SqlDataAdapter at a
 * procedure and fills a new DataSet or DataTable. Each save method turns named columns of a row
 * into SqlParameters, runs the procedure with ExecuteNonQuery and reads back an output or return
 * value. Most saves also copy the ID the procedure hands back into the row, so the row carries the
 * key the procedure returned. The class holds no state of its own, and failures inside each try
 * block reach the caller as NotSupportedException with the original exception as InnerException.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace NorvaVel
{
    /// <summary>
    /// Data access for the declaration reports. Every call runs one stored procedure on the shared
    /// connection from NorvaVel.EZConnection, using NorvaVel.LocalCommandTimeout as its
    /// timeout.
    /// </summary>
    public class ReportDeclarationDataAccess
    {
        /// <summary>
        /// No fields are set up here; each method builds its own command, adapter and parameters,
        /// so one instance can serve any number of calls in turn.
        /// </summary>
        public ReportDeclarationDataAccess()
        {
        }

        /// <summary>
        /// Loads every result set of sp_KQT05GetDataSet into a new DataSet, which the adapter names
        /// Table, Table1 and so on in the order the procedure returns them. A procedure that
        /// returns no result set leaves the DataSet with no tables.
        /// </summary>
        public DataSet KQT05GetDataSet()
        {
            // This method does not open the connection: SqlDataAdapter.Fill opens a closed
            // connection itself and closes it again afterwards, while a connection that is already
            // open is left open.
            SqlConnection Conn = NorvaVel.EZConnection;

            DataSet oDataSet = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try {

                cmd.CommandText = "sp_KQT05GetDataSet";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                // CommandTimeout is in seconds, and a value of 0 makes the command wait with no
                // limit.
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                da.SelectCommand = cmd;
                // The row count that Fill returns is not kept. An empty result set still yields a
                // table with its columns and no rows.
                da.Fill(oDataSet);

                // Reached only after Fill returns, so the DataSet is complete before the
                // connection is handed to CloseConnection.
                NorvaVel.CloseConnection(Conn);
                return oDataSet;


            } catch (Exception ex) {
                // Any exception from the adapter, including a SqlException for a timeout or an
                // unknown procedure, is rethrown as NotSupportedException. Its Message is only
                // "System error: ", so the real cause must be read from InnerException.
                throw new System.NotSupportedException("System error: ", ex);
            }
        }

        public int KQT05Save(bool pb_NewChecked, DataRow row)
        {
            // Twenty slots hold the flag, eighteen row values and the output result. The indexes
            // used after the call (1 and 19) must be kept in step with this layout whenever a
            // parameter is added or removed.
            SqlParameter[] cmdParameters = new SqlParameter[20];


            cmdParameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            // The row's KQT_ID goes out as @pi_ReportID and comes back through the same parameter.
            // A DBNull in the column is sent as SQL NULL.
            cmdParameters[1] = new SqlParameter("@pi_ReportID", row["KQT_ID"]);
            cmdParameters[2] = new SqlParameter("@pi_ReportCaseID", row["ReportCaseID"]);
            // Row column names and procedure parameter names differ, so the DataTable behind the
            // row must use these exact column spellings, such as CalendaYear and Date_From.
            cmdParameters[3] = new SqlParameter("@pi_Year", row["CalendaYear"]);
            cmdParameters[4] = new SqlParameter("@pi_DateFrom", row["Date_From"]);
            cmdParameters[5] = new SqlParameter("@pi_DateTo", row["Date_To"]);
            cmdParameters[6] = new SqlParameter("@pi_CustomsRegimeID", row["CustomsRegimeID"]);
            cmdParameters[7] = new SqlParameter("@pi_ExchangeProcessID", row["ExchangeProcessID"]);
            cmdParameters[8] = new SqlParameter("@pi_TransactionID", row["TransactionID"]);
            cmdParameters[9] = new SqlParameter("@pi_InOutDeclarationID", row["InOutDeclarationID"]);
            cmdParameters[10] = new SqlParameter("@pi_BillID", row["BillID"]);
            cmdParameters[11] = new SqlParameter("@pi_DetailOfCommodityID", row["DetailOfCommodityID"]);
            cmdParameters[12] = new SqlParameter("@pi_AddressInfoID", row["AddressInfoID"]);
            cmdParameters[13] = new SqlParameter("@pi_TaxSupportID", row["TaxSupportID"]);
            cmdParameters[14] = new SqlParameter("@pi_LevelID", row["LevelID"]);
            cmdParameters[15] = new SqlParameter("@pi_PublicInterfaceID", row["PublicInterfaceID"]);
            cmdParameters[16] = new SqlParameter("@pi_ProductID", row["ProductID"]);
            cmdParameters[17] = new SqlParameter("@pi_IndustryBussinessID", row["IndustryBussinessID"]);
            cmdParameters[18] = new SqlParameter("@pi_StockInventoryID", row["StockInventoryID"]);
            // Created as BigInt but changed to Int below. The final Int type is what lets the
            // later (int) cast succeed, because the value then comes back as a boxed int rather
            // than a long.
            cmdParameters[19] = new SqlParameter("@po_Result", SqlDbType.BigInt);

            // InputOutput with a fixed Int type: the row's value goes in, and whatever the
            // procedure assigns to @pi_ReportID is in Value after ExecuteNonQuery.
            cmdParameters[1].Direction = ParameterDirection.InputOutput;
            cmdParameters[1].SqlDbType = SqlDbType.Int;
            // Output only, so no value is sent. If the procedure never sets it, Value is DBNull
            // and the (int) cast after the call throws, which the catch turns into
            // NotSupportedException.
            cmdParameters[19].Direction = ParameterDirection.Output;
            cmdParameters[19].SqlDbType = SqlDbType.Int;

            SqlConnection Conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();

            try {
                cmd.CommandText = "sp_KQT05Save";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                // AddRange keeps the array order, but with CommandType.StoredProcedure the
                // parameters are matched to the procedure by name, so the order carries no
                // meaning.
                cmd.Parameters.AddRange(cmdParameters);

                // Output and InputOutput values are filled in only once ExecuteNonQuery returns,
                // which is why both are read after this call.
                cmd.ExecuteNonQuery();

                // CloseConnection runs before the output values are read; those values already
                // live in the parameter objects, so they stay readable afterwards.
                NorvaVel.CloseConnection(Conn);
                // Copies the ID back into the row. Example: a row sent with KQT_ID as DBNull,
                // where the procedure sets @pi_ReportID to 57, ends with row["KQT_ID"] equal to
                // 57; a NULL from the procedure leaves DBNull. If the column cannot take the
                // value, the assignment throws inside the try and is wrapped like other failures.
                row["KQT_ID"] = cmdParameters[1].Value;
                // The result is whatever sp_KQT05Save put in @po_Result; its meaning is set by the
                // procedure, not by this method.
                return (int)cmdParameters[19].Value;

            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }

        }

        /// <summary>
        /// Same loading steps as KQT05GetDataSet, aimed at sp_KQT06GetDataSet. The returned DataSet
        /// is new on each call and shares nothing with earlier results.
        /// </summary>
        public DataSet KQT06GetDataSet()
        {
            SqlConnection Conn = NorvaVel.EZConnection;

            DataSet oDataSet = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try {

                cmd.CommandText = "sp_KQT06GetDataSet";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                da.SelectCommand = cmd;
                da.Fill(oDataSet);

                NorvaVel.CloseConnection(Conn);
                return oDataSet;


            } catch (Exception ex) {
                // Errors are wrapped the same way as in the other loaders, with the original
                // exception in InnerException.
                throw new System.NotSupportedException("System error: ", ex);
            }
        }

        /// <summary>
        /// Sends the same twenty parameters as KQT05Save, taken from the same row columns but sent
        /// to sp_KQT06Save, so a row for either report needs the same column set.
        /// </summary>
        public int KQT06Save(bool pb_NewChecked, DataRow row)
        {
            SqlParameter[] cmdParameters = new SqlParameter[20];


            cmdParameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            cmdParameters[1] = new SqlParameter("@pi_ReportID", row["KQT_ID"]);
            cmdParameters[2] = new SqlParameter("@pi_ReportCaseID", row["ReportCaseID"]);
            cmdParameters[3] = new SqlParameter("@pi_Year", row["CalendaYear"]);
            cmdParameters[4] = new SqlParameter("@pi_DateFrom", row["Date_From"]);
            cmdParameters[5] = new SqlParameter("@pi_DateTo", row["Date_To"]);
            cmdParameters[6] = new SqlParameter("@pi_CustomsRegimeID", row["CustomsRegimeID"]);
            cmdParameters[7] = new SqlParameter("@pi_ExchangeProcessID", row["ExchangeProcessID"]);
            cmdParameters[8] = new SqlParameter("@pi_TransactionID", row["TransactionID"]);
            cmdParameters[9] = new SqlParameter("@pi_InOutDeclarationID", row["InOutDeclarationID"]);
            cmdParameters[10] = new SqlParameter("@pi_BillID", row["BillID"]);
            cmdParameters[11] = new SqlParameter("@pi_DetailOfCommodityID", row["DetailOfCommodityID"]);
            cmdParameters[12] = new SqlParameter("@pi_AddressInfoID", row["AddressInfoID"]);
            cmdParameters[13] = new SqlParameter("@pi_TaxSupportID", row["TaxSupportID"]);
            cmdParameters[14] = new SqlParameter("@pi_LevelID", row["LevelID"]);
            cmdParameters[15] = new SqlParameter("@pi_PublicInterfaceID", row["PublicInterfaceID"]);
            cmdParameters[16] = new SqlParameter("@pi_ProductID", row["ProductID"]);
            cmdParameters[17] = new SqlParameter("@pi_IndustryBussinessID", row["IndustryBussinessID"]);
            cmdParameters[18] = new SqlParameter("@pi_StockInventoryID", row["StockInventoryID"]);
            cmdParameters[19] = new SqlParameter("@po_Result", SqlDbType.BigInt);

            // The ID parameter is pinned to Int here, after its type was first inferred from the
            // row value in the constructor.
            cmdParameters[1].Direction = ParameterDirection.InputOutput;
            cmdParameters[1].SqlDbType = SqlDbType.Int;
            cmdParameters[19].Direction = ParameterDirection.Output;
            cmdParameters[19].SqlDbType = SqlDbType.Int;

            SqlConnection Conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();

            try {
                cmd.CommandText = "sp_KQT06Save";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(cmdParameters);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(Conn);
                // Write-back happens after CloseConnection and uses only the value already held in
                // the parameter object.
                row["KQT_ID"] = cmdParameters[1].Value;
                // Index 19 is the @po_Result slot in this twenty-entry layout.
                return (int)cmdParameters[19].Value;

            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }

        }

        /// <summary>
        /// Fills a new DataSet from every result set of sp_KQT01GetDataSet, using the same steps as
        /// the other loaders.
        /// </summary>
        public DataSet KQT01GetDataSet()
        {
            SqlConnection Conn = NorvaVel.EZConnection;

            DataSet oDataSet = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try {

                cmd.CommandText = "sp_KQT01GetDataSet";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                da.SelectCommand = cmd;
                da.Fill(oDataSet);

                NorvaVel.CloseConnection(Conn);
                return oDataSet;


            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }
        }

        public int KQT01Save(bool pb_NewChecked, DataRow row)
        {
            SqlParameter[] cmdParameters = new SqlParameter[19];


            cmdParameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            cmdParameters[1] = new SqlParameter("@pi_ReportID", row["KQT_ID"]);
            cmdParameters[2] = new SqlParameter("@pi_ReportCaseID", row["ReportCaseID"]);
            cmdParameters[3] = new SqlParameter("@pi_Year", row["CalendaYear"]);
            cmdParameters[4] = new SqlParameter("@pi_DateFrom", row["Date_From"]);
            cmdParameters[5] = new SqlParameter("@pi_DateTo", row["Date_To"]);
            // The column-to-parameter mapping is fixed here: AddressInfoID_Ps goes out as
            // @pi_AddressInfoID_PersonSubmitted, so renaming either side needs a matching change
            // in this list.
            cmdParameters[6] = new SqlParameter("@pi_AddressInfoID_PersonSubmitted", row["AddressInfoID_Ps"]);
            cmdParameters[7] = new SqlParameter("@pi_AddressInfoID_BodyAccount", row["AddressInfoID_Ba"]);
            cmdParameters[8] = new SqlParameter("@pi_TransactionID", row["TransactionID"]);
            cmdParameters[9] = new SqlParameter("@pi_InOutDeclarationID", row["InOutDeclarationID"]);
            cmdParameters[10] = new SqlParameter("@pi_AddressInfoID_TaxLocaleDepartment", row["AddressInfoID_Ld"]);
            // This method reads the column YearReportId, while KQT09Save sends @pi_ReportYear from
            // a column named ReportYearId.
            cmdParameters[11] = new SqlParameter("@pi_ReportYear", row["YearReportId"]);
            cmdParameters[12] = new SqlParameter("@pi_ContactPersonID", row["ContactPersonID"]);
            cmdParameters[13] = new SqlParameter("@pi_AddressInfoID_WorkingAt", row["AddressInfoID_Wa"]);
            cmdParameters[14] = new SqlParameter("@pi_PublicInterfaceID", row["PublicInterfaceID"]);
            cmdParameters[15] = new SqlParameter("@pi_IndustryBussinessID", row["IndustryBussinessID"]);
            cmdParameters[16] = new SqlParameter("@pi_StockInventoryID", row["StockInventoryID"]);
            cmdParameters[17] = new SqlParameter("@pi_LevelID", row["LevelID"]);
            cmdParameters[18] = new SqlParameter("@po_Result", SqlDbType.BigInt);

            cmdParameters[1].Direction = ParameterDirection.InputOutput;
            cmdParameters[1].SqlDbType = SqlDbType.Int;
            // Output index 18 matches the last slot of this nineteen-entry array and the index
            // cast after the call.
            cmdParameters[18].Direction = ParameterDirection.Output;
            cmdParameters[18].SqlDbType = SqlDbType.Int;

            SqlConnection Conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();

            try {
                cmd.CommandText = "sp_KQT01Save";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(cmdParameters);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(Conn);
                // As in the other fixed-layout saves, the procedure's value for @pi_ReportID
                // replaces the row's KQT_ID before @po_Result is returned.
                row["KQT_ID"] = cmdParameters[1].Value;
                return (int)cmdParameters[18].Value;

            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }

        }

        /// <summary>
        /// Returns every result set of sp_KQT01AGetDataSet, one table each.
        /// </summary>
        public DataSet KQT01AGetDataSet()
        {
            // The A and B loaders share one body that differs only in the procedure name passed
            // in.
            return KQT01XGetDataSet("sp_KQT01AGetDataSet");
        }

        /// <summary>
        /// Returns every result set of sp_KQT01BGetDataSet, one table each.
        /// </summary>
        public DataSet KQT01BGetDataSet()
        {
            return KQT01XGetDataSet("sp_KQT01BGetDataSet");
        }

        /// <summary>
        /// Shared by KQT01AGetDataSet and KQT01BGetDataSet. ps_Procedure is used as the command
        /// text unchanged, so it must be the exact name of a stored procedure reachable on this
        /// connection.
        /// </summary>
        private DataSet KQT01XGetDataSet(string ps_Procedure)
        {
            SqlConnection Conn = NorvaVel.EZConnection;

            DataSet oDataSet = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try {

                // Because CommandType is StoredProcedure, the name is sent as a procedure call and
                // not run as SQL text.
                cmd.CommandText = ps_Procedure;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                da.SelectCommand = cmd;
                da.Fill(oDataSet);

                NorvaVel.CloseConnection(Conn);
                return oDataSet;


            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }
        }

        /// <summary>
        /// Saves a KQT01A line through sp_KQT01ASave: each column of the row goes under its own
        /// name, and the procedure's @po_Result is returned.
        /// </summary>
        public int KQT01ASave(bool pb_NewChecked, DataRow row)
        {
            // Only the procedure name differs from KQT01BSave; everything about the parameters
            // comes from the row's table.
            return KQT01XSave("sp_KQT01ASave", pb_NewChecked, row);
        }

        /// <summary>
        /// Saves a KQT01B line through sp_KQT01BSave, in the same way as KQT01ASave.
        /// </summary>
        public int KQT01BSave(bool pb_NewChecked, DataRow row)
        {
            return KQT01XSave("sp_KQT01BSave", pb_NewChecked, row);
        }

        private int KQT01XSave(string ps_Procedure, bool pb_NewChecked, DataRow row)
        {
            SqlConnection Conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();

            try {
                cmd.CommandText = ps_Procedure;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;

                // The flag is added first; with named binding, its position does not matter to the
                // procedure.
                cmd.Parameters.Add(new SqlParameter("@pb_NewChecked", pb_NewChecked));
                // Columns are read inside the try here, so an error from reading the row, such as
                // the indexer throwing for a row in Deleted state, is wrapped as well.
                foreach (DataColumn column in row.Table.Columns)
                {
                    // Each value's SQL type is inferred from its .NET type, and DBNull values go
                    // out as SQL NULL.
                    cmd.Parameters.Add(new SqlParameter("@" + column.ColumnName, row[column]));
                }
                // Added after the loop, so @po_Result is always the last parameter. It is declared
                // Int from the start, which makes the (int) cast below valid.
                SqlParameter result = cmd.Parameters.Add("@po_Result", SqlDbType.Int);
                result.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(Conn);
                // If the procedure leaves @po_Result NULL, Value is DBNull and this cast throws,
                // which surfaces as NotSupportedException.
                return (int)result.Value;

            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }

        }

        /// <summary>
        /// Fills a new DataSet from every result set of sp_KQT02GetDataSet.
        /// </summary>
        public DataSet KQT02GetDataSet()
        {
            SqlConnection Conn = NorvaVel.EZConnection;

            DataSet oDataSet = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try {

                cmd.CommandText = "sp_KQT02GetDataSet";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                da.SelectCommand = cmd;
                da.Fill(oDataSet);

                NorvaVel.CloseConnection(Conn);
                return oDataSet;


            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }
        }

        public int KQT02Save(bool pb_NewChecked, DataRow row)
        {
            SqlParameter[] cmdParameters = new SqlParameter[14];


            cmdParameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            cmdParameters[1] = new SqlParameter("@pi_ReportID", row["KQT_ID"]);
            cmdParameters[2] = new SqlParameter("@pi_ReportCaseID", row["ReportCaseID"]);
            cmdParameters[3] = new SqlParameter("@pi_Year", row["CalendaYear"]);
            cmdParameters[4] = new SqlParameter("@pi_DateFrom", row["Date_From"]);
            cmdParameters[5] = new SqlParameter("@pi_DateTo", row["Date_To"]);
            cmdParameters[6] = new SqlParameter("@pi_AddressInfoID_PersonSubmitted", row["AddressInfoID_Ps"]);
            cmdParameters[7] = new SqlParameter("@pi_TransactionID", row["TransactionID"]);
            cmdParameters[8] = new SqlParameter("@pi_InOutDeclarationID", row["InOutDeclarationID"]);
            cmdParameters[9] = new SqlParameter("@pi_TotalAppearCapital", row["TotalACapital"]);
            cmdParameters[10] = new SqlParameter("@pi_Note", row["Note"]);
            cmdParameters[11] = new SqlParameter("@pi_IndustryBussinessID", row["IndustryBussinessID"]);
            cmdParameters[12] = new SqlParameter("@pi_StockInventoryID", row["StockInventoryID"]);
            cmdParameters[13] = new SqlParameter("@po_Result", SqlDbType.BigInt);

            cmdParameters[1].Direction = ParameterDirection.InputOutput;
            cmdParameters[1].SqlDbType = SqlDbType.Int;
            // Index 13 must stay the output slot, because the return statement reads it.
            cmdParameters[13].Direction = ParameterDirection.Output;
            cmdParameters[13].SqlDbType = SqlDbType.Int;

            SqlConnection Conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();

            try {
                cmd.CommandText = "sp_KQT02Save";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(cmdParameters);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(Conn);
                // The row's KQT_ID takes whatever the procedure left in @pi_ReportID, including
                // DBNull.
                row["KQT_ID"] = cmdParameters[1].Value;
                return (int)cmdParameters[13].Value;

            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }

        }

        /// <summary>
        /// Runs the same procedure as KQT09GetDataSet but fills a single DataTable, which receives
        /// only the first result set; any further result sets the procedure returns are not loaded.
        /// </summary>
        public DataTable KQT09GetDataTable()
        {
            SqlConnection Conn = NorvaVel.EZConnection;

            DataTable oDataTable = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try {

                cmd.CommandText = "sp_KQT09GetDataSet";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                da.SelectCommand = cmd;
                // The table starts empty, so the adapter creates its columns from the schema of
                // the first result.
                da.Fill(oDataTable);

                NorvaVel.CloseConnection(Conn);
                return oDataTable;


            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }
        }

        /// <summary>
        /// Fills a DataSet with every result set of sp_KQT09GetDataSet, one table each, rather than
        /// only the first result set that KQT09GetDataTable keeps.
        /// </summary>
        public DataSet KQT09GetDataSet()
        {
            SqlConnection Conn = NorvaVel.EZConnection;

            DataSet oDataSet = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try {

                cmd.CommandText = "sp_KQT09GetDataSet";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                da.SelectCommand = cmd;
                da.Fill(oDataSet);

                NorvaVel.CloseConnection(Conn);
                return oDataSet;


            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }
        }

        public int KQT09Save(bool pb_NewChecked, DataRow row)
        {
            SqlParameter[] cmdParameters = new SqlParameter[18];


            cmdParameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            cmdParameters[1] = new SqlParameter("@pi_KTQ09ID", row["KTQ09_ID"]);
            cmdParameters[2] = new SqlParameter("@pi_ReportCaseID", row["ReportCaseID"]);
            cmdParameters[3] = new SqlParameter("@pi_Year", row["CalendarYear"]);
            cmdParameters[4] = new SqlParameter("@pi_DateFrom", row["Date_From"]);
            cmdParameters[5] = new SqlParameter("@pi_DateTo", row["Date_To"]);
            cmdParameters[6] = new SqlParameter("@pi_AddressInfoID_Wa", row["AddressInfoID_Wa"]);
            cmdParameters[7] = new SqlParameter("@pi_ReportYear", row["ReportYearId"]);
            // The working-time values pass through unchanged; no range or ordering check between
            // start and end happens here.
            cmdParameters[8] = new SqlParameter("@pi_StartTimeWorkingAverageYear", row["StartTimeWorkingAverageYear"]);
            cmdParameters[9] = new SqlParameter("@pi_EndTimeWorkingAverageYear", row["EndTimeWorkingAverageYear"]);
            cmdParameters[10] = new SqlParameter("@pi_TotalAppearCapital", row["TotalACapital"]);
            cmdParameters[11] = new SqlParameter("@pi_TotalAverageTimeWork", row["TotalATime"]);
            cmdParameters[12] = new SqlParameter("@pi_Note", row["Note"]);
            cmdParameters[13] = new SqlParameter("@pi_AddressInfoID_BodyAccount", row["AddressInfoID_Ba"]);
            cmdParameters[14] = new SqlParameter("@pi_TotalAverageTimeParticipation", row["TotalPTime"]);
            cmdParameters[15] = new SqlParameter("@pi_StockInventoryID", row["StockInventoryID"]);
            cmdParameters[16] = new SqlParameter("@pi_LevelID", row["LevelID"]);
            cmdParameters[17] = new SqlParameter("@po_Result", SqlDbType.BigInt);

            cmdParameters[1].Direction = ParameterDirection.InputOutput;
            cmdParameters[1].SqlDbType = SqlDbType.Int;
            cmdParameters[17].Direction = ParameterDirection.Output;
            cmdParameters[17].SqlDbType = SqlDbType.Int;

            SqlConnection Conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();

            try {
                cmd.CommandText = "sp_KQT09Save";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(cmdParameters);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(Conn);
                // The ID the procedure returns in @pi_KTQ09ID is written to KTQ09_ID.
                // KQT09_F00_Save and KQT09Delete also send @pi_KTQ09ID, taken from a row column or
                // an int argument.
                row["KTQ09_ID"] = cmdParameters[1].Value;
                return (int)cmdParameters[17].Value;

            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }

        }

        /// <summary>
        /// Saves one row through sp_KQT09_F00_Save. There is no pb_NewChecked flag and no output
        /// parameter: all ten values are inputs read from the row, and the result is the
        /// procedure's RETURN value.
        /// </summary>
        public int KQT09_F00_Save(DataRow row)
        {
            SqlParameter[] cmdParameters = new SqlParameter[10];


            cmdParameters[0] = new SqlParameter("@pi_KTQ09ID", row["KTQ09_ID"]);
            cmdParameters[1] = new SqlParameter("@pi_WorkerObjectsID", row["WorkerObjectsID"]);
            cmdParameters[2] = new SqlParameter("@pi_AddressInfoID", row["AddressInfoID"]);
            cmdParameters[3] = new SqlParameter("@pi_Note", row["Note"]);
            cmdParameters[4] = new SqlParameter("@pi_Type", row["Type"]);
            cmdParameters[5] = new SqlParameter("@pi_OrdinalNo", row["OrdinalNo"]);
            cmdParameters[6] = new SqlParameter("@pi_AbstractID", row["AbstractID"]);
            cmdParameters[7] = new SqlParameter("@pi_ToTalCSVTypeID", row["ToTalCSVTypeID"]);
            cmdParameters[8] = new SqlParameter("@pi_ControlID", row["ControlID"]);
            cmdParameters[9] = new SqlParameter("@pi_ToTalCSTypeID", row["ToTalCSTypeID"]);

            SqlConnection Conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();

            try {
                cmd.CommandText = "sp_KQT09_F00_Save";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(cmdParameters);

                // A ReturnValue parameter receives the integer from the procedure's RETURN
                // statement. Its name is used only to look the parameter up again below, and a
                // procedure that ends without RETURN yields 0.
                cmd.Parameters.Add("RetValue", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

                cmd.ExecuteNonQuery();

                // Read before CloseConnection. The cast works because the parameter was added as
                // Int.
                int o = (int)cmd.Parameters["RetValue"].Value;

                NorvaVel.CloseConnection(Conn);
                return o;

            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }

        }

        public int KQT09Delete(int id)
        {
            SqlParameter[] cmdParameters = new SqlParameter[1];


            // The int argument makes the parameter SqlDbType.Int by inference.
            cmdParameters[0] = new SqlParameter("@pi_KTQ09ID", id);

            SqlConnection Conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();

            try {
                cmd.CommandText = "sp_KQT09_F00_DeleteData";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(cmdParameters);

                // Same return-value pattern as KQT09_F00_Save: the name RetValue is only the
                // lookup key used after the call.
                cmd.Parameters.Add("RetValue", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

                cmd.ExecuteNonQuery();

                int o = (int)cmd.Parameters["RetValue"].Value;

                NorvaVel.CloseConnection(Conn);
                return o;

            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }

        }

        /// <summary>
        /// Fills a new DataSet from every result set of sp_KQT031GetDataSet.
        /// </summary>
        public DataSet KQT031GetDataSet()
        {
            SqlConnection Conn = NorvaVel.EZConnection;

            DataSet oDataSet = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try {

                cmd.CommandText = "sp_KQT031GetDataSet";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                da.SelectCommand = cmd;
                da.Fill(oDataSet);

                NorvaVel.CloseConnection(Conn);
                return oDataSet;


            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }
        }

        public int KQT031Save(bool pb_NewChecked, DataRow row)
        {
            SqlParameter[] cmdParameters = new SqlParameter[17];


            cmdParameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            cmdParameters[1] = new SqlParameter("@pi_ReportID", row["KQT_ID"]);
            cmdParameters[2] = new SqlParameter("@pi_ReportCaseID", row["ReportCaseID"]);
            cmdParameters[3] = new SqlParameter("@pi_Year", row["CalendaYear"]);
            cmdParameters[4] = new SqlParameter("@pi_DateFrom", row["Date_From"]);
            cmdParameters[5] = new SqlParameter("@pi_DateTo", row["Date_To"]);
            cmdParameters[6] = new SqlParameter("@pi_AddressInfoID_PersonSubmitted", row["AddressInfoID_Ps"]);
            cmdParameters[7] = new SqlParameter("@pi_TransactionID", row["TransactionID"]);
            cmdParameters[8] = new SqlParameter("@pi_InOutDeclarationID", row["InOutDeclarationID"]);
            cmdParameters[9] = new SqlParameter("@pi_TaxYearsID", row["TaxYearsID"]);
            cmdParameters[10] = new SqlParameter("@pi_ContactPersonID", row["ContactPersonID"]);
            cmdParameters[11] = new SqlParameter("@pi_TotalAppearCapital", row["TotalACapital"]);
            cmdParameters[12] = new SqlParameter("@pi_Note", row["Note"]);
            cmdParameters[13] = new SqlParameter("@pi_ProductID", row["ProductID"]);
            cmdParameters[14] = new SqlParameter("@pi_IndustryBussinessID", row["IndustryBussinessID"]);
            cmdParameters[15] = new SqlParameter("@pi_StockInventoryID", row["StockInventoryID"]);
            cmdParameters[16] = new SqlParameter("@po_Result", SqlDbType.BigInt);

            cmdParameters[1].Direction = ParameterDirection.InputOutput;
            cmdParameters[1].SqlDbType = SqlDbType.Int;
            cmdParameters[16].Direction = ParameterDirection.Output;
            cmdParameters[16].SqlDbType = SqlDbType.Int;

            SqlConnection Conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();

            try {
                cmd.CommandText = "sp_KQT031Save";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(cmdParameters);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(Conn);
                row["KQT_ID"] = cmdParameters[1].Value;
                return (int)cmdParameters[16].Value;

            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }

        }

        /// <summary>
        /// Fills a new DataSet from every result set of sp_KQT032GetDataSet.
        /// </summary>
        public DataSet KQT032GetDataSet()
        {
            SqlConnection Conn = NorvaVel.EZConnection;

            DataSet oDataSet = new DataSet();
            SqlDataAdapter da = new SqlDataAdapter();
            SqlCommand cmd = new SqlCommand();

            try {

                cmd.CommandText = "sp_KQT032GetDataSet";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;
                da.SelectCommand = cmd;
                da.Fill(oDataSet);

                NorvaVel.CloseConnection(Conn);
                return oDataSet;


            } catch (Exception ex) {
                throw new System.NotSupportedException("System error: ", ex);
            }
        }

        /// <summary>
        /// Sends the same fourteen parameters, from the same columns, as KQT02Save, only to
        /// sp_KQT032Save.
        /// </summary>
        public int KQT032Save(bool pb_NewChecked, DataRow row)
        {
            SqlParameter[] cmdParameters = new SqlParameter[14];


            cmdParameters[0] = new SqlParameter("@pb_NewChecked", pb_NewChecked);
            cmdParameters[1] = new SqlParameter("@pi_ReportID", row["KQT_ID"]);
            cmdParameters[2] = new SqlParameter("@pi_ReportCaseID", row["ReportCaseID"]);
            cmdParameters[3] = new SqlParameter("@pi_Year", row["CalendaYear"]);
            cmdParameters[4] = new SqlParameter("@pi_DateFrom", row["Date_From"]);
            cmdParameters[5] = new SqlParameter("@pi_DateTo", row["Date_To"]);
            cmdParameters[6] = new SqlParameter("@pi_AddressInfoID_PersonSubmitted", row["AddressInfoID_Ps"]);
            cmdParameters[7] = new SqlParameter("@pi_TransactionID", row["TransactionID"]);
            cmdParameters[8] = new SqlParameter("@pi_InOutDeclarationID", row["InOutDeclarationID"]);
            cmdParameters[9] = new SqlParameter("@pi_TotalAppearCapital", row["TotalACapital"]);
            cmdParameters[10] = new SqlParameter("@pi_Note", row["Note"]);
            cmdParameters[11] = new SqlParameter("@pi_IndustryBussinessID", row["IndustryBussinessID"]);
            cmdParameters[12] = new SqlParameter("@pi_StockInventoryID", row["StockInventoryID"]);
            cmdParameters[13] = new SqlParameter("@po_Result", SqlDbType.BigInt);

            cmdParameters[1].Direction = ParameterDirection.InputOutput;
            cmdParameters[1].SqlDbType = SqlDbType.Int;
            cmdParameters[13].Direction = ParameterDirection.Output;
            cmdParameters[13].SqlDbType = SqlDbType.Int;

            SqlConnection Conn = NorvaVel.EZConnection;

            SqlCommand cmd = new SqlCommand();

            try {
                cmd.CommandText = "sp_KQT032Save";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = Conn;
                cmd.CommandTimeout = NorvaVel.LocalCommandTimeout;


                cmd.Parameters.AddRange(cmdParameters);

                cmd.ExecuteNonQuery();

                NorvaVel.CloseConnection(Conn);
                // As in KQT02Save, the row's KQT_ID ends up holding what the procedure left in
                // @pi_ReportID, and the method returns @po_Result from slot 13.
                row["KQT_ID"] = cmdParameters[1].Value;
                return (int)cmdParameters[13].Value;

            } catch (Exception ex) {
                // Errors from the server, from the write-back or from the result cast reach the
                // caller wrapped, with the original in InnerException.
                throw new System.NotSupportedException("System error: ", ex);
            }

        }
    }
}
