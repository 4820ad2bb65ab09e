/*
 * Wraps SQL Server stored procedures that list companies for a user, save a company from a
 * DataRow, load one company's settings into ref variables, list subsidiaries and set an end date.
 * Each data method follows the same pattern. It builds a SqlParameter array whose names, like the
 * procedure names and error messages, come from StringTable.Get. It then takes the connection from
 * NorvaVel.EZConnection, runs a stored-procedure command with NorvaVel.LocalCommandTimeout, and
 * passes the connection to NorvaVel.CloseConnection once the call succeeds. Lists come back as a
 * DataTable filled by a SqlDataAdapter, while writes and single-record lookups use ExecuteNonQuery
 * and read output parameters afterwards. An exception inside any try block is rethrown as
 * NotSupportedException, with the original kept as the inner exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace NorvaVel
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls. Each method builds its own
    /// command and parameters, and all connection handling goes through the NorvaVel members.
    /// </summary>
    public class CompanyDataAccess
    {

        /// <summary>
        /// Has nothing to initialise, because every method gets its connection and settings at call
        /// time.
        /// </summary>
        public CompanyDataAccess()
        {

        }

        /// <summary>
        /// Runs the company-list procedure filtered by both user name and company code, and returns
        /// the result set as a new DataTable. The single-argument overload below calls the same
        /// procedure without the code parameter.
        /// </summary>
        public DataTable GetCompanies(string ps_Code, string ps_UserName)
        {
            // The array length must match the number of slots filled below. AddRange rejects a
            // null element, so an unfilled slot would make the call fail.
            SqlParameter[] lpParam = new SqlParameter[2];

            // The user-name parameter key is shared by every method that filters by user. The code
            // key on the next line is the same one SetCompany, CompanyRegister and SetEndDate use
            // for the company or subsidiary code.
            lpParam[0] = new SqlParameter(StringTable.Get(-1827127986), ps_UserName);
            lpParam[1] = new SqlParameter(StringTable.Get(-1827127485), ps_Code);

            // The connection is taken once per call and handed back to NorvaVel.CloseConnection
            // after Fill, so its lifetime is managed by the NorvaVel members rather than by this
            // method.
            SqlConnection lpConn = NorvaVel.EZConnection;

            // The table starts empty. If the procedure returns no rows, the caller gets a
            // DataTable with the result columns and zero rows rather than null.
            DataTable lpData = new DataTable();
            SqlDataAdapter lpAdap = new SqlDataAdapter();
            SqlCommand lpComm = new SqlCommand();

            try
            {
                /* To call an StoreProcedure, specify its name for the Command text*/
                lpComm.CommandText = StringTable.Get(-1827129849);

                // Without CommandType.StoredProcedure, the looked-up name would be sent as plain
                // SQL text and the parameters would not bind by name.
                lpComm.CommandType = CommandType.StoredProcedure;
                lpComm.Connection = lpConn;
                // Uses the shared timeout from NorvaVel so that every company query in this class
                // waits the same length of time.
                lpComm.CommandTimeout = NorvaVel.LocalCommandTimeout;

                lpComm.Parameters.AddRange(lpParam);

                lpAdap.SelectCommand = lpComm;

                // SqlDataAdapter.Fill opens the connection itself if it is closed and restores
                // that state afterwards, so this call works whether or not EZConnection hands back
                // an open connection.
                lpAdap.Fill(lpData);
                // Reached only when Fill succeeds. When Fill throws, control goes straight to the
                // catch and this line is skipped.
                NorvaVel.CloseConnection(lpConn);

                return lpData;
            }
            catch (Exception hE)
            {
                // Every failure, whether from SQL, a timeout or a connection error, is reported
                // with the same message. The real cause is only available through InnerException.
                throw new NotSupportedException(StringTable.Get(-1827127442), hE);
            }
        }

        /// <summary>
        /// Same procedure and flow as the two-argument overload, but the code parameter is left
        /// out, so the procedure sees only the user name.
        /// </summary>
        public DataTable GetCompanies(string ps_UserName)
        {
            SqlParameter[] lpParam = new SqlParameter[1];

            // With only one parameter, the procedure must be able to run without the code argument
            // for this overload to succeed.
            lpParam[0] = new SqlParameter(StringTable.Get(-1827127986), ps_UserName);

            SqlConnection lpConn = NorvaVel.EZConnection;

            DataTable lpData = new DataTable();
            SqlDataAdapter lpAdap = new SqlDataAdapter();
            SqlCommand lpComm = new SqlCommand();

            try
            {
                /* To call an StoreProcedure, specify its name for the Command text*/
                lpComm.CommandText = StringTable.Get(-1827129849);

                lpComm.CommandType = CommandType.StoredProcedure;
                lpComm.Connection = lpConn;
                lpComm.CommandTimeout = NorvaVel.LocalCommandTimeout;

                lpComm.Parameters.AddRange(lpParam);

                lpAdap.SelectCommand = lpComm;

                lpAdap.Fill(lpData);
                NorvaVel.CloseConnection(lpConn);

                return lpData;
            }
            catch (Exception hE)
            {
                throw new NotSupportedException(StringTable.Get(-1827127442), hE);
            }
        }

        /// <summary>
        /// Same shape as GetCompanies(code, user), but it calls a different procedure name. The
        /// caller gets whatever set that procedure returns for the same user name and code.
        /// </summary>
        public DataTable GetOtherCompanies(string ps_Code, string ps_UserName)
        {
            // Parameter names and order match GetCompanies, so both procedures receive identical
            // inputs.
            SqlParameter[] lpParam = new SqlParameter[2];

            lpParam[0] = new SqlParameter(StringTable.Get(-1827127986), ps_UserName);
            lpParam[1] = new SqlParameter(StringTable.Get(-1827127485), ps_Code);

            SqlConnection lpConn = NorvaVel.EZConnection;

            DataTable lpData = new DataTable();
            SqlDataAdapter lpAdap = new SqlDataAdapter();
            SqlCommand lpComm = new SqlCommand();

            try
            {
                /* To call an StoreProcedure, specify its name for the Command text*/
                lpComm.CommandText = StringTable.Get(-1827129834);

                lpComm.CommandType = CommandType.StoredProcedure;
                lpComm.Connection = lpConn;
                lpComm.CommandTimeout = NorvaVel.LocalCommandTimeout;

                lpComm.Parameters.AddRange(lpParam);

                lpAdap.SelectCommand = lpComm;

                lpAdap.Fill(lpData);
                NorvaVel.CloseConnection(lpConn);

                return lpData;
            }
            catch (Exception hE)
            {
                throw new NotSupportedException(StringTable.Get(-1827127442), hE);
            }
        }

        /// <summary>
        /// Saves one company row through a stored procedure and returns the integer that procedure
        /// writes to its output parameter. The flag is passed through as the first argument, ahead
        /// of the row values.
        /// </summary>
        public int SetCompany(bool pb_NewChecked, DataRow row)
        {
            // There are 51 slots: the flag, 49 values taken from row columns, and one output
            // parameter at index 50. Changing the count means updating this size and the index
            // read at the end.
            SqlParameter[] lpParam = new SqlParameter[51];

            // The bool is passed as its own parameter, so the procedure receives it as a separate
            // argument next to the row data.
            lpParam[0] = new SqlParameter(StringTable.Get(-1827127515), pb_NewChecked);
            // DataRow's string indexer throws ArgumentException if the looked-up column name is
            // missing from the row's table. A DBNull cell is passed through as a SQL NULL for that
            // parameter.
            lpParam[1] = new SqlParameter(StringTable.Get(-1827127841), row[StringTable.Get(-1827127837)]);
            // From here on, many of these parameter-name keys reappear in CompanyRegister (for
            // example the code key here and the name key at index 5). Both procedures therefore
            // address company fields by the same parameter names.
            lpParam[2] = new SqlParameter(StringTable.Get(-1827127485), row[StringTable.Get(-1827127347)]);
            lpParam[3] = new SqlParameter(StringTable.Get(-1827129809), row[StringTable.Get(-1827129807)]);
            lpParam[4] = new SqlParameter(StringTable.Get(-1827129659), row[StringTable.Get(-1827129656)]);
            lpParam[5] = new SqlParameter(StringTable.Get(-1827129635), row[StringTable.Get(-1827129620)]);
            lpParam[6] = new SqlParameter(StringTable.Get(-1827129603), row[StringTable.Get(-1827129718)]);
            lpParam[7] = new SqlParameter(StringTable.Get(-1827129703), row[StringTable.Get(-1827129687)]);
            lpParam[8] = new SqlParameter(StringTable.Get(-1827129669), row[StringTable.Get(-1827130039)]);
            lpParam[9] = new SqlParameter(StringTable.Get(-1827130023), row[StringTable.Get(-1827130007)]);
            lpParam[10] = new SqlParameter(StringTable.Get(-1827129989), row[StringTable.Get(-1827130099)]);
            lpParam[11] = new SqlParameter(StringTable.Get(-1827130095), row[StringTable.Get(-1827130078)]);
            lpParam[12] = new SqlParameter(StringTable.Get(-1827130059), row[StringTable.Get(-1827129913)]);
            lpParam[13] = new SqlParameter(StringTable.Get(-1827129909), row[StringTable.Get(-1827129893)]);
            lpParam[14] = new SqlParameter(StringTable.Get(-1827129875), row[StringTable.Get(-1827129857)]);
            lpParam[15] = new SqlParameter(StringTable.Get(-1827129981), row[StringTable.Get(-1827129964)]);
            lpParam[16] = new SqlParameter(StringTable.Get(-1827129945), row[StringTable.Get(-1827129944)]);
            lpParam[17] = new SqlParameter(StringTable.Get(-1827129925), row[StringTable.Get(-1827130292)]);
            lpParam[18] = new SqlParameter(StringTable.Get(-1827130273), row[StringTable.Get(-1827130260)]);
            lpParam[19] = new SqlParameter(StringTable.Get(-1827130245), row[StringTable.Get(-1827130358)]);
            lpParam[20] = new SqlParameter(StringTable.Get(-1827130341), row[StringTable.Get(-1827130328)]);
            lpParam[21] = new SqlParameter(StringTable.Get(-1827130169), row[StringTable.Get(-1827130154)]);
            lpParam[22] = new SqlParameter(StringTable.Get(-1827130137), row[StringTable.Get(-1827130114)]);
            lpParam[23] = new SqlParameter(StringTable.Get(-1827130217), row[StringTable.Get(-1827130196)]);
            lpParam[24] = new SqlParameter(StringTable.Get(-1827130557), row[StringTable.Get(-1827130543)]);
            lpParam[25] = new SqlParameter(StringTable.Get(-1827130527), row[StringTable.Get(-1827130511)]);
            lpParam[26] = new SqlParameter(StringTable.Get(-1827130621), row[StringTable.Get(-1827130607)]);
            lpParam[27] = new SqlParameter(StringTable.Get(-1827130591), row[StringTable.Get(-1827130575)]);
            lpParam[28] = new SqlParameter(StringTable.Get(-1827130429), row[StringTable.Get(-1827130402)]);
            lpParam[29] = new SqlParameter(StringTable.Get(-1827130389), row[StringTable.Get(-1827130492)]);
            lpParam[30] = new SqlParameter(StringTable.Get(-1827130465), row[StringTable.Get(-1827130449)]);
            lpParam[31] = new SqlParameter(StringTable.Get(-1827130447), row[StringTable.Get(-1827130806)]);
            lpParam[32] = new SqlParameter(StringTable.Get(-1827130779), row[StringTable.Get(-1827130758)]);
            lpParam[33] = new SqlParameter(StringTable.Get(-1827130863), row[StringTable.Get(-1827130829)]);
            lpParam[34] = new SqlParameter(StringTable.Get(-1827130665), row[StringTable.Get(-1827130645)]);
            lpParam[35] = new SqlParameter(StringTable.Get(-1827130751), row[StringTable.Get(-1827130715)]);
            lpParam[36] = new SqlParameter(StringTable.Get(-1827130693), row[StringTable.Get(-1827131063)]);
            lpParam[37] = new SqlParameter(StringTable.Get(-1827131047), row[StringTable.Get(-1827131017)]);
            lpParam[38] = new SqlParameter(StringTable.Get(-1827131129), row[StringTable.Get(-1827131105)]);
            lpParam[39] = new SqlParameter(StringTable.Get(-1827131095), row[StringTable.Get(-1827130930)]);
            lpParam[40] = new SqlParameter(StringTable.Get(-1827130907), row[StringTable.Get(-1827130887)]);
            lpParam[41] = new SqlParameter(StringTable.Get(-1827130977), row[StringTable.Get(-1827130968)]);
            lpParam[42] = new SqlParameter(StringTable.Get(-1827131325), row[StringTable.Get(-1827131296)]);
            lpParam[43] = new SqlParameter(StringTable.Get(-1827131377), row[StringTable.Get(-1827131367)]);
            lpParam[44] = new SqlParameter(StringTable.Get(-1827131339), row[StringTable.Get(-1827131194)]);
            lpParam[45] = new SqlParameter(StringTable.Get(-1827131191), row[StringTable.Get(-1827131161)]);
            lpParam[46] = new SqlParameter(StringTable.Get(-1827131145), row[StringTable.Get(-1827131262)]);
            lpParam[47] = new SqlParameter(StringTable.Get(-1827131233), row[StringTable.Get(-1827131222)]);
            lpParam[48] = new SqlParameter(StringTable.Get(-1827131577), row[StringTable.Get(-1827131561)]);
            lpParam[49] = new SqlParameter(StringTable.Get(-1827131559), row[StringTable.Get(-1827131531)]);

            // The output parameter carries no input value. Its Value is filled in by the procedure
            // during ExecuteNonQuery and read back after the call.
            lpParam[50] = new SqlParameter(StringTable.Get(-1827127971), SqlDbType.BigInt);
            lpParam[50].Direction = ParameterDirection.Output;
            lpParam[50].SqlDbType = SqlDbType.Int;

            // ExecuteNonQuery, unlike SqlDataAdapter.Fill, needs a connection that is already
            // open. This method therefore depends on EZConnection returning one in that state.
            SqlConnection lpConn = NorvaVel.EZConnection;
            SqlCommand lpComm = new SqlCommand();

            try
            {
                /* To call an StoreProcedure, specify its name for the Command text*/
                lpComm.CommandText = StringTable.Get(-1827131645);

                lpComm.CommandType = CommandType.StoredProcedure;
                lpComm.Connection = lpConn;
                lpComm.CommandTimeout = NorvaVel.LocalCommandTimeout;

                lpComm.Parameters.AddRange(lpParam);

                // The procedure's result becomes readable in lpParam[50].Value only after this
                // call completes.
                lpComm.ExecuteNonQuery();
                NorvaVel.CloseConnection(lpConn);

                // The cast unboxes the output value as an int. If the procedure leaves the output
                // as NULL, Value holds DBNull and the cast throws, which the catch below rewraps.
                return (int)lpParam[50].Value;
            }
            catch (Exception hE)
            {
                // Uses the same message as the read methods, so a failed save is told apart from a
                // failed read only by its InnerException and stack.
                throw new NotSupportedException(StringTable.Get(-1827127442), hE);
            }
        }

        /// <summary>
        /// Looks up one company by code and copies its stored settings into the caller's ref
        /// variables. The first argument is passed as an input parameter beside the code. All other
        /// values flow back through output parameters, and they are copied out only when the
        /// procedure reports that the code exists.
        /// </summary>
        public void CompanyRegister(int pi_English, string ps_Code,
            ref bool pb_Existed, ref bool pb_Checked, ref bool pb_ParentChecked,
            ref string ps_Ten_Dvcs, ref string ps_Dia_Chi, ref string ps_Website,
            ref string ps_Email, ref string ps_Phones, ref string ps_Faxes,
            ref string ps_Ms_Thue, ref string ps_Tk_NH, ref string ps_Chu_Tk,
            ref string ps_Ten_NH, ref string ps_Ten_TP,
            ref DateTime pd_Ngay_Bd_Ht, ref DateTime pd_Ngay_Kt_Ht,
            ref string ps_Director_Position, ref string ps_Director_Position_E,
            ref string ps_Director_Name, ref string ps_Chief_Accountant_Position,
            ref string ps_Chief_Accountant_Position_E, ref string ps_Chief_Accountant,
            ref string ps_Cashier_Position, ref string ps_Cashier_Position_E,
            ref string ps_Cashier_Name, ref string ps_Stock_Keeper_Position,
            ref string ps_Stock_Keeper_Position_E, ref string ps_Stock_Keeper,
            ref string ps_EInvoiceAPIUrl,
            ref string ps_EInvoiceSystemCode, ref string ps_EInvoiceAuthorization,
            ref string ps_EWebserviceUsername, ref string ps_EWebservicePassword,
            ref string ps_EmailHost, ref int pi_EmailPort, ref string ps_EmailSenderName,
            ref string ps_EmailSenderAddress, ref string ps_EmailSenderPassword,
            ref bool pb_EmailEnableSSL, ref bool pb_EmailUseDefaultCredentials, ref bool pb_EmailOneByOne,
            ref string ps_SmsUrl, ref string ps_SmsAPIKey,
            ref string ps_SmsSecretKey, ref string ps_SmsBrandName,
            ref string ps_SmsType, ref bool pb_SmsOneByOne)
        {
            // Index 0 and 1 are inputs and indices 2 to 48 are outputs, in the same order as the
            // ref parameters. Each output is copied back by index below, so reordering a parameter
            // here means changing its read as well.
            SqlParameter[] lpParam = new SqlParameter[49];

            // The int is sent as-is. What it selects is decided inside the procedure, not in this
            // code.
            lpParam[0] = new SqlParameter(StringTable.Get(-1827128675), pi_English);
            lpParam[1] = new SqlParameter(StringTable.Get(-1827127485), ps_Code);

            // The current ref value only seeds the parameter's Value. With Direction set to
            // Output, the value that matters is the one the procedure writes back.
            lpParam[2] = new SqlParameter(StringTable.Get(-1827131631), pb_Existed);
            lpParam[2].Direction = ParameterDirection.Output;
            lpParam[2].SqlDbType = SqlDbType.Bit;

            lpParam[3] = new SqlParameter(StringTable.Get(-1827131615), pb_Checked);
            lpParam[3].Direction = ParameterDirection.Output;
            lpParam[3].SqlDbType = SqlDbType.Bit;

            lpParam[4] = new SqlParameter(StringTable.Get(-1827131599), pb_ParentChecked);
            lpParam[4].Direction = ParameterDirection.Output;
            lpParam[4].SqlDbType = SqlDbType.Bit;

            // Output parameters of type NVarChar must have Size set, or SqlClient refuses to
            // execute the command. Each string output below therefore declares a size, here 128
            // characters.
            lpParam[5] = new SqlParameter(StringTable.Get(-1827129635), ps_Ten_Dvcs);
            lpParam[5].Direction = ParameterDirection.Output;
            lpParam[5].SqlDbType = SqlDbType.NVarChar;
            lpParam[5].Size = 128;

            lpParam[6] = new SqlParameter(StringTable.Get(-1827129703), ps_Dia_Chi);
            lpParam[6].Direction = ParameterDirection.Output;
            lpParam[6].SqlDbType = SqlDbType.NVarChar;
            lpParam[6].Size = 128;

            lpParam[7] = new SqlParameter(StringTable.Get(-1827130023), ps_Website);
            lpParam[7].Direction = ParameterDirection.Output;
            lpParam[7].SqlDbType = SqlDbType.NVarChar;
            lpParam[7].Size = 128;

            lpParam[8] = new SqlParameter(StringTable.Get(-1827129989), ps_Email);
            lpParam[8].Direction = ParameterDirection.Output;
            lpParam[8].SqlDbType = SqlDbType.NVarChar;
            lpParam[8].Size = 128;

            lpParam[9] = new SqlParameter(StringTable.Get(-1827130095), ps_Phones);
            lpParam[9].Direction = ParameterDirection.Output;
            lpParam[9].SqlDbType = SqlDbType.NVarChar;
            lpParam[9].Size = 128;

            lpParam[10] = new SqlParameter(StringTable.Get(-1827130059), ps_Faxes);
            lpParam[10].Direction = ParameterDirection.Output;
            lpParam[10].SqlDbType = SqlDbType.NVarChar;
            lpParam[10].Size = 128;

            lpParam[11] = new SqlParameter(StringTable.Get(-1827129909), ps_Ms_Thue);
            lpParam[11].Direction = ParameterDirection.Output;
            lpParam[11].SqlDbType = SqlDbType.NVarChar;
            // The size here (20) is smaller than the usual 128. A longer value coming back from
            // the procedure is limited by this Size.
            lpParam[11].Size = 20;

            lpParam[12] = new SqlParameter(StringTable.Get(-1827129875), ps_Tk_NH);
            lpParam[12].Direction = ParameterDirection.Output;
            lpParam[12].SqlDbType = SqlDbType.NVarChar;
            lpParam[12].Size = 32;

            lpParam[13] = new SqlParameter(StringTable.Get(-1827129981), ps_Chu_Tk);
            lpParam[13].Direction = ParameterDirection.Output;
            lpParam[13].SqlDbType = SqlDbType.NVarChar;
            lpParam[13].Size = 128;

            lpParam[14] = new SqlParameter(StringTable.Get(-1827129945), ps_Ten_NH);
            lpParam[14].Direction = ParameterDirection.Output;
            lpParam[14].SqlDbType = SqlDbType.NVarChar;
            lpParam[14].Size = 128;

            lpParam[15] = new SqlParameter(StringTable.Get(-1827129925), ps_Ten_TP);
            lpParam[15].Direction = ParameterDirection.Output;
            lpParam[15].SqlDbType = SqlDbType.NVarChar;
            lpParam[15].Size = 128;

            // The two DateTime outputs carry no Size, because fixed-length types do not need one.
            lpParam[16] = new SqlParameter(StringTable.Get(-1827130273), pd_Ngay_Bd_Ht);
            lpParam[16].Direction = ParameterDirection.Output;
            lpParam[16].SqlDbType = SqlDbType.DateTime;

            // This date output shares its parameter-name key with SetEndDate. The value
            // CompanyRegister reads back is therefore the same field SetEndDate writes.
            lpParam[17] = new SqlParameter(StringTable.Get(-1827131445), pd_Ngay_Kt_Ht);
            lpParam[17].Direction = ParameterDirection.Output;
            lpParam[17].SqlDbType = SqlDbType.DateTime;

            lpParam[18] = new SqlParameter(StringTable.Get(-1827130245), ps_Director_Position);
            lpParam[18].Direction = ParameterDirection.Output;
            lpParam[18].SqlDbType = SqlDbType.NVarChar;
            lpParam[18].Size = 128;

            lpParam[19] = new SqlParameter(StringTable.Get(-1827130341), ps_Director_Position_E);
            lpParam[19].Direction = ParameterDirection.Output;
            lpParam[19].SqlDbType = SqlDbType.NVarChar;
            lpParam[19].Size = 128;

            lpParam[20] = new SqlParameter(StringTable.Get(-1827130169), ps_Director_Name);
            lpParam[20].Direction = ParameterDirection.Output;
            lpParam[20].SqlDbType = SqlDbType.NVarChar;
            lpParam[20].Size = 128;

            lpParam[21] = new SqlParameter(StringTable.Get(-1827130137), ps_Chief_Accountant_Position);
            lpParam[21].Direction = ParameterDirection.Output;
            lpParam[21].SqlDbType = SqlDbType.NVarChar;
            lpParam[21].Size = 128;

            lpParam[22] = new SqlParameter(StringTable.Get(-1827130217), ps_Chief_Accountant_Position_E);
            lpParam[22].Direction = ParameterDirection.Output;
            lpParam[22].SqlDbType = SqlDbType.NVarChar;
            lpParam[22].Size = 128;

            lpParam[23] = new SqlParameter(StringTable.Get(-1827130557), ps_Chief_Accountant);
            lpParam[23].Direction = ParameterDirection.Output;
            lpParam[23].SqlDbType = SqlDbType.NVarChar;
            lpParam[23].Size = 128;

            lpParam[24] = new SqlParameter(StringTable.Get(-1827130527), ps_Cashier_Position);
            lpParam[24].Direction = ParameterDirection.Output;
            lpParam[24].SqlDbType = SqlDbType.NVarChar;
            lpParam[24].Size = 128;

            lpParam[25] = new SqlParameter(StringTable.Get(-1827130621), ps_Cashier_Position_E);
            lpParam[25].Direction = ParameterDirection.Output;
            lpParam[25].SqlDbType = SqlDbType.NVarChar;
            lpParam[25].Size = 128;

            lpParam[26] = new SqlParameter(StringTable.Get(-1827130591), ps_Cashier_Name);
            lpParam[26].Direction = ParameterDirection.Output;
            lpParam[26].SqlDbType = SqlDbType.NVarChar;
            lpParam[26].Size = 128;

            lpParam[27] = new SqlParameter(StringTable.Get(-1827130429), ps_Stock_Keeper_Position);
            lpParam[27].Direction = ParameterDirection.Output;
            lpParam[27].SqlDbType = SqlDbType.NVarChar;
            lpParam[27].Size = 128;

            lpParam[28] = new SqlParameter(StringTable.Get(-1827130389), ps_Stock_Keeper_Position_E);
            lpParam[28].Direction = ParameterDirection.Output;
            lpParam[28].SqlDbType = SqlDbType.NVarChar;
            lpParam[28].Size = 128;

            lpParam[29] = new SqlParameter(StringTable.Get(-1827130465), ps_Stock_Keeper);
            lpParam[29].Direction = ParameterDirection.Output;
            lpParam[29].SqlDbType = SqlDbType.NVarChar;
            lpParam[29].Size = 128;

            lpParam[30] = new SqlParameter(StringTable.Get(-1827130447), ps_EInvoiceAPIUrl);
            lpParam[30].Direction = ParameterDirection.Output;
            lpParam[30].SqlDbType = SqlDbType.NVarChar;
            lpParam[30].Size = 128;

            lpParam[31] = new SqlParameter(StringTable.Get(-1827130779), ps_EInvoiceSystemCode);
            lpParam[31].Direction = ParameterDirection.Output;
            lpParam[31].SqlDbType = SqlDbType.NVarChar;
            lpParam[31].Size = 32;

            lpParam[32] = new SqlParameter(StringTable.Get(-1827130863), ps_EInvoiceAuthorization);
            lpParam[32].Direction = ParameterDirection.Output;
            lpParam[32].SqlDbType = SqlDbType.NVarChar;
            lpParam[32].Size = 128;

            lpParam[33] = new SqlParameter(StringTable.Get(-1827130665), ps_EWebserviceUsername);
            lpParam[33].Direction = ParameterDirection.Output;
            lpParam[33].SqlDbType = SqlDbType.NVarChar;
            lpParam[33].Size = 32;

            lpParam[34] = new SqlParameter(StringTable.Get(-1827130751), ps_EWebservicePassword);
            lpParam[34].Direction = ParameterDirection.Output;
            lpParam[34].SqlDbType = SqlDbType.NVarChar;
            lpParam[34].Size = 128;

            lpParam[35] = new SqlParameter(StringTable.Get(-1827130693), ps_EmailHost);
            lpParam[35].Direction = ParameterDirection.Output;
            lpParam[35].SqlDbType = SqlDbType.NVarChar;
            lpParam[35].Size = 128;

            // The port is an Int output. Its value is unboxed straight into pi_EmailPort once
            // existence is confirmed.
            lpParam[36] = new SqlParameter(StringTable.Get(-1827131047), pi_EmailPort);
            lpParam[36].Direction = ParameterDirection.Output;
            lpParam[36].SqlDbType = SqlDbType.Int;

            lpParam[37] = new SqlParameter(StringTable.Get(-1827131129), ps_EmailSenderName);
            lpParam[37].Direction = ParameterDirection.Output;
            lpParam[37].SqlDbType = SqlDbType.NVarChar;
            lpParam[37].Size = 128;

            lpParam[38] = new SqlParameter(StringTable.Get(-1827131095), ps_EmailSenderAddress);
            lpParam[38].Direction = ParameterDirection.Output;
            lpParam[38].SqlDbType = SqlDbType.NVarChar;
            lpParam[38].Size = 128;

            lpParam[39] = new SqlParameter(StringTable.Get(-1827130907), ps_EmailSenderPassword);
            lpParam[39].Direction = ParameterDirection.Output;
            lpParam[39].SqlDbType = SqlDbType.NVarChar;
            lpParam[39].Size = 32;

            lpParam[40] = new SqlParameter(StringTable.Get(-1827130977), pb_EmailEnableSSL);
            lpParam[40].Direction = ParameterDirection.Output;
            lpParam[40].SqlDbType = SqlDbType.Bit;

            lpParam[41] = new SqlParameter(StringTable.Get(-1827131325), pb_EmailUseDefaultCredentials);
            lpParam[41].Direction = ParameterDirection.Output;
            lpParam[41].SqlDbType = SqlDbType.Bit;

            lpParam[42] = new SqlParameter(StringTable.Get(-1827131377), pb_EmailOneByOne);
            lpParam[42].Direction = ParameterDirection.Output;
            lpParam[42].SqlDbType = SqlDbType.Bit;

            lpParam[43] = new SqlParameter(StringTable.Get(-1827131339), ps_SmsUrl);
            lpParam[43].Direction = ParameterDirection.Output;
            lpParam[43].SqlDbType = SqlDbType.NVarChar;
            lpParam[43].Size = 128;

            lpParam[44] = new SqlParameter(StringTable.Get(-1827131191), ps_SmsAPIKey);
            lpParam[44].Direction = ParameterDirection.Output;
            lpParam[44].SqlDbType = SqlDbType.NVarChar;
            lpParam[44].Size = 128;

            lpParam[45] = new SqlParameter(StringTable.Get(-1827131145), ps_SmsSecretKey);
            lpParam[45].Direction = ParameterDirection.Output;
            lpParam[45].SqlDbType = SqlDbType.NVarChar;
            lpParam[45].Size = 128;

            lpParam[46] = new SqlParameter(StringTable.Get(-1827131233), ps_SmsBrandName);
            lpParam[46].Direction = ParameterDirection.Output;
            lpParam[46].SqlDbType = SqlDbType.NVarChar;
            lpParam[46].Size = 20;

            lpParam[47] = new SqlParameter(StringTable.Get(-1827131577), ps_SmsType);
            lpParam[47].Direction = ParameterDirection.Output;
            lpParam[47].SqlDbType = SqlDbType.NVarChar;
            // Size 2 limits the SMS type to two characters. It is the one output read with
            // ToString().Trim() below rather than a direct cast.
            lpParam[47].Size = 2;

            lpParam[48] = new SqlParameter(StringTable.Get(-1827131559), pb_SmsOneByOne);
            lpParam[48].Direction = ParameterDirection.Output;
            lpParam[48].SqlDbType = SqlDbType.Bit;

            // As in SetCompany, ExecuteNonQuery needs an open connection, so this call depends on
            // the state of the connection EZConnection returns.
            SqlConnection lpConn = NorvaVel.EZConnection;
            SqlCommand lpComm = new SqlCommand();

            try
            {
                /* To call an StoreProcedure, specify its name for the Command text*/
                lpComm.CommandText = StringTable.Get(-1827131432);

                lpComm.CommandType = CommandType.StoredProcedure;
                lpComm.Connection = lpConn;
                lpComm.CommandTimeout = NorvaVel.LocalCommandTimeout;

                lpComm.Parameters.AddRange(lpParam);
                // All 47 output values become readable in the parameter array only after this
                // call.
                lpComm.ExecuteNonQuery();

                // The existence flag is always copied back, even when the company is not found.
                // The caller can test pb_Existed to learn whether the other ref values were
                // refreshed.
                pb_Existed = (bool)lpParam[2].Value;

                // When the flag is false, every other ref argument keeps the value the caller
                // passed in. Callers should therefore not take those values as settings from the
                // database.
                if (pb_Existed)
                {
                    /*
                     * Retrieve output parameters from company with the
                     * provided code
                     */

                    pb_Checked = (bool)lpParam[3].Value;
                    // Each cast unboxes the output as the exact type declared above. A NULL coming
                    // back from the procedure arrives as DBNull and makes that cast throw, which
                    // the catch turns into NotSupportedException.
                    pb_ParentChecked = (bool)lpParam[4].Value;
                    ps_Ten_Dvcs = (string)lpParam[5].Value;
                    ps_Dia_Chi = (string)lpParam[6].Value;
                    ps_Website = (string)lpParam[7].Value;
                    ps_Email = (string)lpParam[8].Value;
                    ps_Phones = (string)lpParam[9].Value;
                    ps_Faxes = (string)lpParam[10].Value;
                    ps_Ms_Thue = (string)lpParam[11].Value;
                    ps_Tk_NH = (string)lpParam[12].Value;
                    ps_Chu_Tk = (string)lpParam[13].Value;
                    ps_Ten_NH = (string)lpParam[14].Value;
                    ps_Ten_TP = (string)lpParam[15].Value;
                    // The DateTime outputs unbox directly, so both dates must be non-NULL for a
                    // found company.
                    pd_Ngay_Bd_Ht = (DateTime)lpParam[16].Value;
                    pd_Ngay_Kt_Ht = (DateTime)lpParam[17].Value;
                    ps_Director_Position = (string)lpParam[18].Value;
                    ps_Director_Position_E = (string)lpParam[19].Value;
                    ps_Director_Name = (string)lpParam[20].Value;
                    ps_Chief_Accountant_Position = (string)lpParam[21].Value;
                    ps_Chief_Accountant_Position_E = (string)lpParam[22].Value;
                    ps_Chief_Accountant = (string)lpParam[23].Value;
                    ps_Cashier_Position = (string)lpParam[24].Value;
                    ps_Cashier_Position_E = (string)lpParam[25].Value;
                    ps_Cashier_Name = (string)lpParam[26].Value;
                    ps_Stock_Keeper_Position = (string)lpParam[27].Value;
                    ps_Stock_Keeper_Position_E = (string)lpParam[28].Value;
                    ps_Stock_Keeper = (string)lpParam[29].Value;
                    ps_EInvoiceAPIUrl = (string)lpParam[30].Value;
                    ps_EInvoiceSystemCode = (string)lpParam[31].Value;
                    ps_EInvoiceAuthorization = (string)lpParam[32].Value;
                    ps_EWebserviceUsername = (string)lpParam[33].Value;
                    ps_EWebservicePassword = (string)lpParam[34].Value;
                    ps_EmailHost = (string)lpParam[35].Value;
                    // The port is unboxed as int to match the SqlDbType.Int output declared for
                    // index 36.
                    pi_EmailPort = (int)lpParam[36].Value;
                    ps_EmailSenderName = (string)lpParam[37].Value;
                    ps_EmailSenderAddress = (string)lpParam[38].Value;
                    ps_EmailSenderPassword = (string)lpParam[39].Value;
                    pb_EmailEnableSSL = (bool)lpParam[40].Value;
                    pb_EmailUseDefaultCredentials = (bool)lpParam[41].Value;
                    pb_EmailOneByOne = (bool)lpParam[42].Value;
                    ps_SmsUrl = (string)lpParam[43].Value;
                    ps_SmsAPIKey = (string)lpParam[44].Value;
                    ps_SmsSecretKey = (string)lpParam[45].Value;
                    ps_SmsBrandName = (string)lpParam[46].Value;
                    // ToString on DBNull yields an empty string, so a NULL SMS type becomes ""
                    // here instead of throwing. Trim also drops surrounding whitespace, so " X "
                    // becomes "X".
                    ps_SmsType = lpParam[47].Value.ToString().Trim();
                    pb_SmsOneByOne = (bool)lpParam[48].Value;
                }

                // The connection is handed back on both the found and not-found paths, because
                // this line sits after the if block.
                NorvaVel.CloseConnection(lpConn);
            }
            catch (Exception hE)
            {
                // A cast failure on a found company is reported the same way as a database error,
                // with the real exception in InnerException.
                throw new NotSupportedException(StringTable.Get(-1827127442), hE);
            }
        }

        /// <summary>
        /// Calls a procedure with the user name and returns the single string it writes to an
        /// output parameter. Any format or separators inside that string are set by the procedure.
        /// </summary>
        public string GetSubsidiaries(string ps_UserName)
        {
            SqlParameter[] lpParam = new SqlParameter[2];

            lpParam[0] = new SqlParameter(StringTable.Get(-1827127986), ps_UserName);

            // The null value selects the (string, object) constructor. Direction, type and size
            // are then set on the following lines, so no input value is sent.
            lpParam[1] = new SqlParameter(StringTable.Get(-1827128604), null);
            lpParam[1].Direction = ParameterDirection.Output;
            lpParam[1].SqlDbType = SqlDbType.NVarChar;
            // SqlClient requires a Size for an NVarChar output parameter. At 254, longer results
            // are cut to that length.
            lpParam[1].Size = 254;

            SqlConnection lpConn = NorvaVel.EZConnection;
            SqlCommand lpComm = new SqlCommand();

            try
            {
                /* To call an StoreProcedure, specify its name for the Command text*/
                lpComm.CommandText = StringTable.Get(-1827131405);

                lpComm.CommandType = CommandType.StoredProcedure;
                lpComm.Connection = lpConn;
                lpComm.CommandTimeout = NorvaVel.LocalCommandTimeout;

                lpComm.Parameters.AddRange(lpParam);

                // The output string can be read from lpParam[1] only after this call completes.
                lpComm.ExecuteNonQuery();
                NorvaVel.CloseConnection(lpConn);
            }
            catch (Exception hE)
            {
                // This method and SetEndDate use a different error message key from the company
                // read and save methods above.
                throw new NotSupportedException(StringTable.Get(-1827128056), hE);
            }
            // The cast sits after the try/catch, so a failure here is not wrapped in
            // NotSupportedException. If the procedure returns NULL, Value is DBNull and the cast
            // throws InvalidCastException.
            return (string)lpParam[1].Value;
        }

        /// <summary>
        /// Sends a subsidiary code and a date to a procedure that writes the date. It returns
        /// nothing, so success is signalled only by the absence of an exception.
        /// </summary>
        public void SetEndDate(string ps_Subsidiary, DateTime pd_EndDate)
        {
            SqlParameter[] lpParam = new SqlParameter[2];

            // The subsidiary is passed under the same code parameter name used for companies
            // elsewhere in this class.
            lpParam[0] = new SqlParameter(StringTable.Get(-1827127485), ps_Subsidiary);
            // This reuses the parameter-name key of CompanyRegister's second date output (index
            // 17), tying this write to the value that method later reads back.
            lpParam[1] = new SqlParameter(StringTable.Get(-1827131445), pd_EndDate);

            SqlConnection lpConn = NorvaVel.EZConnection;
            SqlCommand lpComm = new SqlCommand();

            try
            {
                /* To call an StoreProcedure, specify its name for the Command text*/
                lpComm.CommandText = StringTable.Get(-1827131519);

                lpComm.CommandType = CommandType.StoredProcedure;
                lpComm.Connection = lpConn;
                lpComm.CommandTimeout = NorvaVel.LocalCommandTimeout;

                lpComm.Parameters.AddRange(lpParam);

                // ExecuteNonQuery's affected-row count is discarded. A code that matches no row
                // still completes without error.
                lpComm.ExecuteNonQuery();
                NorvaVel.CloseConnection(lpConn);
            }
            catch (Exception hE)
            {
                // Shares its error message key with GetSubsidiaries. Any failure in this method is
                // rethrown as NotSupportedException carrying the original exception.
                throw new NotSupportedException(StringTable.Get(-1827128056), hE);
            }
        }
    }
}
