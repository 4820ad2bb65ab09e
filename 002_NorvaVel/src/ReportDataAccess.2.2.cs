/*
 * Runs a set of reporting stored procedures on SQL Server and returns their result sets as
 * DataTable objects. Every method follows one path: it wraps its arguments in SqlParameter objects
 * named after the procedure's parameters and takes the shared connection from
 * NorvaVel.EZConnection. A SqlDataAdapter then fills a table or data set, NorvaVel.CloseConnection
 * is called, and the result is returned. Several methods also declare output or input-output
 * parameters and copy their values back into ref arguments once Fill has returned. Any exception
 * raised inside a try block is rethrown as NotSupportedException with
 * M_Common.mc_Err_Msg_Connection_Str as its message and the original exception as InnerException.
 */
using System.Data;
using System.Data.SqlClient;
using EzOriginal_Err;

namespace NorvaVel 
{
    public partial class ReportDataAccess
    {
        #region "KTHThe01"

        /// <summary>
        /// Forwards its twelve arguments unchanged to sp_K_Tong_Hop_The_01 and returns the first
        /// result set. Every argument except pi_VND_NT is typed object, so SqlClient infers each
        /// parameter's SQL type from the runtime value the caller passes. To send SQL NULL, a
        /// caller must pass DBNull.Value; a C# null is not the same thing.
        /// </summary>
        public DataTable KTH01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_Tk, 
            object pi_Bac_Tk, object ps_Tk_Du, object ps_No_Co, object ps_Ma_Dt, object ps_Ma_Dt_Du, object pi_English, int pi_VND_NT)
        {
            // With CommandType.StoredProcedure, SqlClient binds parameters by name, so each string
            // here must match the procedure's parameter name exactly. Order inside the array does
            // not affect binding. The (object) cast on pi_VND_NT makes the value constructor
            // overload explicit, and the inferred type for a boxed int is Int.
            SqlParameter[] sqlParameterArray = new SqlParameter[12] {new SqlParameter("@Subsidiaries", ps_Subsidiaries), 
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), 
                new SqlParameter("@Ma_Ct", ps_Ma_Ct), new SqlParameter("@Tk", ps_Tk), 
                new SqlParameter("@Bac_Tk", pi_Bac_Tk), new SqlParameter("@Tk_Du", ps_Tk_Du), new SqlParameter("@No_Co", ps_No_Co), 
                new SqlParameter("@Ma_Dt", ps_Ma_Dt), new SqlParameter("@Ma_Dt_Du", ps_Ma_Dt_Du), 
                new SqlParameter("@English", pi_English), new SqlParameter("@VND_NT", (object) pi_VND_NT)};
            // The connection comes from NorvaVel rather than being created here.
            // SqlDataAdapter.Fill opens a closed connection itself and puts it back in the state
            // it found it, so no Open call is needed before Fill.
            SqlConnection connection1 = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "sp_K_Tong_Hop_The_01";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection1;
                // SqlCommand.CommandTimeout is measured in seconds, and 0 means no limit. Every
                // method that sets it reads the same NorvaVel.LocalCommandTimeout value, so
                // changing that value changes how long all of these reports may run.
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlDataAdapter.SelectCommand = sqlCommand;
                // Fill(DataTable) loads only the first result set and builds the columns from that
                // result set's schema. If the procedure returns no rows, the method still returns
                // a table with its columns and zero rows.
                sqlDataAdapter.Fill(dataTable);
                NorvaVel.CloseConnection(connection1);
                return dataTable;
            }
            catch (System.Exception ex)
            {
                // The catch covers only the try block. Errors thrown while the parameters are
                // built above it propagate unwrapped. Callers that want to handle database
                // failures here must catch NotSupportedException and read InnerException for the
                // SqlException or other real cause.
                throw new System.NotSupportedException(M_Common.mc_Err_Msg_Connection_Str, ex);
            }
        }

        #endregion

        #region "KCTheT01"

        public DataTable KCT01T_Get(object ps_Subsidiaries, object pd_Ngay_Ct0, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, 
            object pi_Bac_Tk, object ps_Tk_SC, object pi_English, int pi_VND_NT, object ps_Loai_BC, object ps_Loai_SD)
        {
            // The array length of 11 must equal the number of initializers, or the compiler
            // rejects it. Adding a procedure parameter therefore means changing both the count and
            // the list.
            SqlParameter[] sqlParameterArray = new SqlParameter[11] {new SqlParameter("@Subsidiaries", ps_Subsidiaries), 
                new SqlParameter("@Ngay_Ct0", pd_Ngay_Ct0), new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), 
                new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), new SqlParameter("@Tk", ps_Tk), new SqlParameter("@Bac_Tk", pi_Bac_Tk), 
                new SqlParameter("@Tk_SC", ps_Tk_SC), new SqlParameter("@English", pi_English), 
                new SqlParameter("@VND_NT", (object) pi_VND_NT), new SqlParameter("@Loai_BC", ps_Loai_BC), 
                new SqlParameter("@Loai_SD", ps_Loai_SD)};
            SqlConnection connection1 = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "sp_KCT_01_T";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection1;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataTable);
                NorvaVel.CloseConnection(connection1);
                return dataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException(M_Common.mc_Err_Msg_Connection_Str, ex);
            }
        }

        /// <summary>
        /// Calls sp_KCT_01_T2 with six parameters. ps_Tk_List is sent as one parameter value, so
        /// whatever list format the caller builds travels as a single value and is interpreted on
        /// the server side.
        /// </summary>
        public DataTable KCT01T2_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk_List, 
            object pi_English, int pi_VND_NT)
        {
            SqlParameter[] sqlParameterArray = new SqlParameter[6] {new SqlParameter("@Subsidiaries", ps_Subsidiaries), 
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), 
                new SqlParameter("@Tk_List", ps_Tk_List), new SqlParameter("@English", pi_English), 
                new SqlParameter("@VND_NT", (object) pi_VND_NT)};
            SqlConnection connection1 = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "sp_KCT_01_T2";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection1;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataTable);
                NorvaVel.CloseConnection(connection1);
                return dataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException(M_Common.mc_Err_Msg_Connection_Str, ex);
            }
        }

        #endregion

        #region "KCT03"

        public DataTable KCT03_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Kieu_BC, 
            object pi_English, int pi_VND_NT)
        {
            SqlParameter[] sqlParameterArray = new SqlParameter[7] {new SqlParameter("@Subsidiaries", ps_Subsidiaries), 
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), 
                new SqlParameter("@Tk", ps_Tk), new SqlParameter("@Kieu_BC", ps_Kieu_BC), 
                new SqlParameter("@English", pi_English), new SqlParameter("@VND_NT", (object) pi_VND_NT)};
            SqlConnection connection1 = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "sp_KCT_03";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection1;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataTable);
                NorvaVel.CloseConnection(connection1);
                return dataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException(M_Common.mc_Err_Msg_Connection_Str, ex);
            }
        }

        #endregion

        #region "KCT12"

        /// <summary>
        /// Calls sp_KCT_12 and returns its first result set. The six ps_Tk_Du ref arguments act as
        /// both inputs and outputs. Their incoming values are sent to the procedure, and after the
        /// call each one is overwritten with whatever the procedure left in the matching parameter.
        /// When the procedure leaves one as NULL, the caller gets DBNull.Value rather than null.
        /// </summary>
        public DataTable KCT12_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, 
                object ps_No_Co, ref object ps_Tk_Du1, ref object ps_Tk_Du2, 
                ref object ps_Tk_Du3, ref object ps_Tk_Du4, 
                ref object ps_Tk_Du5, ref object ps_Tk_Du6, object pi_English)
        {
            SqlParameter[] sqlParameterArray = new SqlParameter[12] {
                new SqlParameter("@Subsidiaries", ps_Subsidiaries), 
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), 
                new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), 
                new SqlParameter("@Tk", ps_Tk), 
                new SqlParameter("@No_Co", ps_No_Co), 
                new SqlParameter("@Tk_Du1", ps_Tk_Du1), 
                new SqlParameter("@Tk_Du2", ps_Tk_Du2), 
                new SqlParameter("@Tk_Du3", ps_Tk_Du3), 
                new SqlParameter("@Tk_Du4", ps_Tk_Du4), 
                new SqlParameter("@Tk_Du5", ps_Tk_Du5),
                new SqlParameter("@Tk_Du6", ps_Tk_Du6),
                new SqlParameter("@English", pi_English)};
            // The output handling below reads the parameters by array position, so indexes 5 to 10
            // must stay @Tk_Du1 to @Tk_Du6. Inserting a parameter before them would shift every
            // index and copy the wrong values back. Each one is declared NVarChar with Size 32,
            // because an output-capable variable-length parameter needs an explicit size. With
            // this setting, a 40-character input is sent as its first 32 characters, and a
            // returned value is capped at 32.
            sqlParameterArray[5].Direction = ParameterDirection.InputOutput;
            sqlParameterArray[5].SqlDbType = SqlDbType.NVarChar;
            sqlParameterArray[5].Size = 32;
            sqlParameterArray[6].Direction = ParameterDirection.InputOutput;
            sqlParameterArray[6].SqlDbType = SqlDbType.NVarChar;
            sqlParameterArray[6].Size = 32;
            sqlParameterArray[7].Direction = ParameterDirection.InputOutput;
            sqlParameterArray[7].SqlDbType = SqlDbType.NVarChar;
            sqlParameterArray[7].Size = 32;
            sqlParameterArray[8].Direction = ParameterDirection.InputOutput;
            sqlParameterArray[8].SqlDbType = SqlDbType.NVarChar;
            sqlParameterArray[8].Size = 32;
            sqlParameterArray[9].Direction = ParameterDirection.InputOutput;
            sqlParameterArray[9].SqlDbType = SqlDbType.NVarChar;
            sqlParameterArray[9].Size = 32;
            sqlParameterArray[10].Direction = ParameterDirection.InputOutput;
            sqlParameterArray[10].SqlDbType = SqlDbType.NVarChar;
            sqlParameterArray[10].Size = 32;
            // The connection and adapter are set up only after all six parameters are configured.
            // The parameters must already carry their direction and size when AddRange attaches
            // them to the command.
            SqlConnection connection1 = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "sp_KCT_12";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection1;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlDataAdapter.SelectCommand = sqlCommand;
                // Output and input-output values are only filled in once the result set has been
                // fully read, which Fill does before it returns. For that reason, the copies into
                // the ref arguments must come after Fill. Reading them after CloseConnection works
                // because the values are held on the SqlParameter objects, not on the connection.
                sqlDataAdapter.Fill(dataTable);
                NorvaVel.CloseConnection(connection1);
                // Each ref argument receives Value from the parameter at the matching index, so
                // ps_Tk_Du1 takes index 5 and ps_Tk_Du6 takes index 10. Values are copied back
                // only on success. If Fill throws, the catch rethrows and the caller's ref
                // arguments keep the values they held before the call.
                ps_Tk_Du1 = sqlParameterArray[5].Value;
                ps_Tk_Du2 = sqlParameterArray[6].Value;
                ps_Tk_Du3 = sqlParameterArray[7].Value;
                ps_Tk_Du4 = sqlParameterArray[8].Value;
                ps_Tk_Du5 = sqlParameterArray[9].Value;
                ps_Tk_Du6 = sqlParameterArray[10].Value;
                return dataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException(M_Common.mc_Err_Msg_Connection_Str, ex);
            }
        }

        #endregion

        #region "KCT14"

        /// <summary>
        /// A shorter version of KCT12_Get for sp_KCT_14. It has three ps_Tk_Du ref arguments
        /// instead of six, each sent in and read back through the same NVarChar(32) input-output
        /// handling.
        /// </summary>
        public DataTable KCT14_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_No_Co, ref object ps_Tk_Du1, ref object ps_Tk_Du2, 
                ref object ps_Tk_Du3, object pi_English)
        {
            SqlParameter[] sqlParameterArray = new SqlParameter[9] {new SqlParameter("@Subsidiaries", ps_Subsidiaries), new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), 
                new SqlParameter("@Tk", ps_Tk), new SqlParameter("@No_Co", ps_No_Co), new SqlParameter("@Tk_Du1", ps_Tk_Du1), new SqlParameter("@Tk_Du2", ps_Tk_Du2), new SqlParameter("@Tk_Du3", ps_Tk_Du3), new SqlParameter("@English", pi_English)};
            // Indexes 5, 6 and 7 are @Tk_Du1, @Tk_Du2 and @Tk_Du3 in the array above. The
            // positional reads after Fill depend on that order staying fixed.
            sqlParameterArray[5].Direction = ParameterDirection.InputOutput;
            sqlParameterArray[5].SqlDbType = SqlDbType.NVarChar;
            sqlParameterArray[5].Size = 32;
            sqlParameterArray[6].Direction = ParameterDirection.InputOutput;
            sqlParameterArray[6].SqlDbType = SqlDbType.NVarChar;
            sqlParameterArray[6].Size = 32;
            sqlParameterArray[7].Direction = ParameterDirection.InputOutput;
            sqlParameterArray[7].SqlDbType = SqlDbType.NVarChar;
            sqlParameterArray[7].Size = 32;
            SqlConnection connection1 = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "sp_KCT_14";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection1;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataTable);
                NorvaVel.CloseConnection(connection1);
                // These are copied only after Fill, for the same reason as in KCT12_Get. Any value
                // the procedure did not change comes back as the value the caller sent.
                ps_Tk_Du1 = sqlParameterArray[5].Value;
                ps_Tk_Du2 = sqlParameterArray[6].Value;
                ps_Tk_Du3 = sqlParameterArray[7].Value;
                return dataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException(M_Common.mc_Err_Msg_Connection_Str, ex);
            }
        }

        #endregion

        #region "KCT06"

        public DataTable KCT06_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, 
            object ps_Ma_Ct, object ps_So_Ct1, object ps_So_Ct2, 
            object ps_Tk, object pi_English)
        {
            SqlParameter[] sqlParameterArray = new SqlParameter[8] {new SqlParameter("@Subsidiaries", ps_Subsidiaries), 
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), 
                new SqlParameter("@Ma_Ct", ps_Ma_Ct), new SqlParameter("@So_Ct1", ps_So_Ct1), 
                new SqlParameter("@So_Ct2", ps_So_Ct2), new SqlParameter("@Tk", ps_Tk), 
                new SqlParameter("@English", pi_English)};
            SqlConnection connection1 = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "sp_KCT_06";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection1;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataTable);
                NorvaVel.CloseConnection(connection1);
                return dataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException(M_Common.mc_Err_Msg_Connection_Str, ex);
            }
        }

        #endregion

        #region "Export_Excel01"

        /// <summary>
        /// Runs sp_Export_Excel01 with the same eight inputs as KCT06_Get. It expects two result
        /// sets: the first is returned, and the second is handed back through po_CtVReport.
        /// Whatever table the caller passed in po_CtVReport is replaced, not filled.
        /// </summary>
        public DataTable Export_Excel01_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, 
            object ps_Ma_Ct, object ps_So_Ct1, object ps_So_Ct2, 
            object ps_Tk, object pi_English, ref DataTable po_CtVReport)
        {
            SqlParameter[] sqlParameterArray = new SqlParameter[8] {new SqlParameter("@Subsidiaries", ps_Subsidiaries), 
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), 
                new SqlParameter("@Ma_Ct", ps_Ma_Ct), new SqlParameter("@So_Ct1", ps_So_Ct1), 
                new SqlParameter("@So_Ct2", ps_So_Ct2), new SqlParameter("@Tk", ps_Tk), 
                new SqlParameter("@English", pi_English)};
            SqlConnection connection1 = NorvaVel.EZConnection;
            // A DataSet is used here, not a DataTable, because Fill(DataSet) creates one table per
            // result set. The first result set lands in Tables[0] and the second in Tables[1].
            DataSet dataSet = new DataSet();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                // Unlike the other methods, this one does not assign CommandTimeout, so the
                // SqlCommand default of 30 seconds applies rather than
                // NorvaVel.LocalCommandTimeout.
                sqlCommand.CommandText = "sp_Export_Excel01";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection1;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataSet);
                NorvaVel.CloseConnection(connection1);
                // If the procedure returns only one result set, Tables[1] throws
                // IndexOutOfRangeException. The catch below turns that into the same
                // NotSupportedException as a connection failure. In that case po_CtVReport is left
                // as the caller passed it, because the assignment never completes.
                po_CtVReport = dataSet.Tables[1];
                return dataSet.Tables[0];
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException(M_Common.mc_Err_Msg_Connection_Str, ex);
            }
        }

        #endregion

        #region "KQT05"

        public DataTable KQT05_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, 
            object pi_Chi_Tieu_40b, object pi_Chi_Tieu_42, ref object ps_Mua_Ban_Ck, 
            object pi_English)
        {
            // @Mua_Ban_Ck starts with a null value because its direction is set to Output below.
            // An output parameter's initial value is not sent to the procedure.
            SqlParameter[] sqlParameterArray = new SqlParameter[7] {
                new SqlParameter("@Subsidiaries", ps_Subsidiaries), 
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), 
                new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), 
                new SqlParameter("@Chi_Tieu_40b", pi_Chi_Tieu_40b), 
                new SqlParameter("@Chi_Tieu_42", pi_Chi_Tieu_42), 
                new SqlParameter("@Mua_Ban_Ck", null), 
                new SqlParameter("@English", pi_English)};
            // Declared as NVarChar with Size 1, so at most one character comes back. If the
            // procedure assigns a longer string, the caller sees only the first character. If the
            // procedure never assigns it, the caller receives DBNull.Value.
            sqlParameterArray[5].Direction = ParameterDirection.Output;
            sqlParameterArray[5].SqlDbType = SqlDbType.NVarChar;
            sqlParameterArray[5].Size = 1;
            SqlConnection connection1 = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "sp_KQT_05";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection1;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataTable);
                NorvaVel.CloseConnection(connection1);
                // This is read after Fill for the same reason as the KCT12 outputs: SqlClient
                // stores output values only after the result set has been consumed.
                ps_Mua_Ban_Ck = sqlParameterArray[5].Value;
                return dataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException(M_Common.mc_Err_Msg_Connection_Str, ex);
            }
        }

        #endregion

        #region "KCHI TIET_CT071"

        public DataTable KCT071_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, 
            object ps_Tk_133, 
            object ps_HD_Huy, ref object pi_TTien, ref object pi_TTien3, 
            object pi_English)
        {
            SqlParameter[] sqlParameterArray = new SqlParameter[8] {new SqlParameter("@Subsidiaries", ps_Subsidiaries), 
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), 
                new SqlParameter("@Tk_133", ps_Tk_133), 
                new SqlParameter("@HD_Huy", ps_HD_Huy), new SqlParameter("@TTien", null), new SqlParameter("@TTien3", null), 
                new SqlParameter("@English", pi_English)};
            // Both outputs are Decimal with Scale 4, so the value read back has at most four
            // digits after the decimal point. Indexes 5 and 6 must stay @TTien and @TTien3,
            // because the reads after Fill go by position.
            sqlParameterArray[5].Direction = ParameterDirection.Output;
            sqlParameterArray[5].SqlDbType = SqlDbType.Decimal;
            sqlParameterArray[5].Scale = (byte) 4;
            sqlParameterArray[6].Direction = ParameterDirection.Output;
            sqlParameterArray[6].SqlDbType = SqlDbType.Decimal;
            sqlParameterArray[6].Scale = (byte) 4;
            SqlConnection connection1 = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "sp_KChiTiet_CT071";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection1;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataTable);
                NorvaVel.CloseConnection(connection1);
                // Value is an object, so the caller receives a boxed decimal, or DBNull.Value when
                // the procedure leaves a total unset. Callers must check for DBNull before
                // converting.
                pi_TTien = sqlParameterArray[5].Value;
                pi_TTien3 = sqlParameterArray[6].Value;
                return dataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException(M_Common.mc_Err_Msg_Connection_Str, ex);
            }
        }

        public DataTable KCT072_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, 
            object ps_Tk_3331, object ps_HD_Huy, ref object pi_TTien, ref object pi_TTien3, 
            object pi_English)
        {
            SqlParameter[] sqlParameterArray = new SqlParameter[8] {new SqlParameter("@Subsidiaries", ps_Subsidiaries), 
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), 
                new SqlParameter("@Tk_3331", ps_Tk_3331), 
                new SqlParameter("@HD_Huy", ps_HD_Huy), new SqlParameter("@TTien", null), new SqlParameter("@TTien3", null), 
                new SqlParameter("@English", pi_English)};
            // The Decimal, Scale 4 output setup matches KCT071_Get. If the procedure's output
            // parameters change type or scale, both methods need the same change.
            sqlParameterArray[5].Direction = ParameterDirection.Output;
            sqlParameterArray[5].SqlDbType = SqlDbType.Decimal;
            sqlParameterArray[5].Scale = (byte) 4;
            sqlParameterArray[6].Direction = ParameterDirection.Output;
            sqlParameterArray[6].SqlDbType = SqlDbType.Decimal;
            sqlParameterArray[6].Scale = (byte) 4;
            SqlConnection connection1 = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "sp_KChiTiet_CT072";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection1;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataTable);
                NorvaVel.CloseConnection(connection1);
                // These outputs are copied only after Fill returns without error. On failure the
                // ref arguments keep their previous values and the exception is wrapped below.
                pi_TTien = sqlParameterArray[5].Value;
                pi_TTien3 = sqlParameterArray[6].Value;
                return dataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException(M_Common.mc_Err_Msg_Connection_Str, ex);
            }
        }

        public DataTable KCT073_Get(object ps_Subsidiaries, object pd_Ngay_Ct1, object pd_Ngay_Ct2, 
            object ps_Tk_133, object ps_HD_Huy, ref object pi_TTien, ref object pi_TTien3, 
            object pi_English)
        {
            SqlParameter[] sqlParameterArray = new SqlParameter[8] {new SqlParameter("@Subsidiaries", ps_Subsidiaries), 
                new SqlParameter("@Ngay_Ct1", pd_Ngay_Ct1), new SqlParameter("@Ngay_Ct2", pd_Ngay_Ct2), 
                new SqlParameter("@Tk_133", ps_Tk_133), new SqlParameter("@HD_Huy", ps_HD_Huy), 
                new SqlParameter("@TTien", null), new SqlParameter("@TTien3", null), 
                new SqlParameter("@English", pi_English)};
            // Positions 5 and 6 again hold @TTien and @TTien3 as Decimal outputs with Scale 4.
            // This keeps the result handling identical to the other two KChiTiet methods.
            sqlParameterArray[5].Direction = ParameterDirection.Output;
            sqlParameterArray[5].SqlDbType = SqlDbType.Decimal;
            sqlParameterArray[5].Scale = (byte) 4;
            sqlParameterArray[6].Direction = ParameterDirection.Output;
            sqlParameterArray[6].SqlDbType = SqlDbType.Decimal;
            sqlParameterArray[6].Scale = (byte) 4;
            SqlConnection connection1 = NorvaVel.EZConnection;
            DataTable dataTable = new DataTable();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
            SqlCommand sqlCommand = new SqlCommand();
            try
            {
                sqlCommand.CommandText = "sp_KChiTiet_CT073";
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Connection = connection1;
                sqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                sqlCommand.Parameters.AddRange(sqlParameterArray);
                sqlDataAdapter.SelectCommand = sqlCommand;
                sqlDataAdapter.Fill(dataTable);
                NorvaVel.CloseConnection(connection1);
                // The totals are copied from the parameter objects after Fill and CloseConnection.
                // Reordering these lines before Fill would hand back the initial null values
                // instead of the procedure's results.
                pi_TTien = sqlParameterArray[5].Value;
                pi_TTien3 = sqlParameterArray[6].Value;
                return dataTable;
            }
            catch (System.Exception ex)
            {
                throw new System.NotSupportedException(M_Common.mc_Err_Msg_Connection_Str, ex);
            }
        }

        #endregion
    }
}
