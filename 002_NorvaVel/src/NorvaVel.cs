using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.IO;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Drawing;

namespace NorvaVel 
{
    public static class NorvaVel
    {
        /// <summary>
        /// Limit on concurrent connections that the EZConnection getter checks. The default 0 turns
        /// the check off. Any positive value makes every EZConnection read ask the server for the
        /// current count.
        /// </summary>
        private static int mi_Limited_Concurrent_User_Licence = 0;
        /// <summary>
        /// Folder that ErrorLog writes Log.txt into. With the default empty string, the path
        /// becomes "\Log.txt", which on Windows is relative to the root of the current drive.
        /// </summary>
        private static string ms_EZStartupPath = string.Empty;
        /// <summary>
        /// Connection string that Establish uses. Change it only through the ConnectionString
        /// setter, so that the cached connection is dropped along with the old string.
        /// </summary>
        private static string ms_ConnectionString = string.Empty;
        /// <summary>
        /// Flag set by Establish: true after a successful open, and false after a failed open or a
        /// change of connection string.
        /// </summary>
        private static bool mb_CheckConnected = false;
        /// <summary>
        /// Shared connection that EZConnection caches. Every method that does not take its own
        /// connection reuses it, and it is reopened when found closed.
        /// </summary>
        private static SqlConnection mp_EZConnection = null;
        /// <summary>
        /// Command timeout in seconds for most commands. The default 0 makes SqlCommand wait
        /// without limit. Several methods (the backup, restore-header, merge, in-use check and
        /// RunSQLCommand family) set 0 directly and ignore this value.
        /// </summary>
        private static int mi_LocalCommandTimeout = 0;

        // Messages the data access classes put on the NotSupportedException they throw; the
        // cause is kept as InnerException.
        public const string ERROR_SYSTEM_MSG = "System error while accessing the database.";
        public const string ExceptionMessage = "Error while reading or saving data.";
        public const string ExceptionMessageMasterTable = "Error while reading or saving the master table.";
        public const string MsgNotSupportCommand = "The database command could not be run.";

        // Column of the file table that receives the file's contents (see SetFileToDB).
        public const string NAME_FILENAME_OF_DATATABLE = "pdc_FileData";

        // Function type of the catalog lists in the user-rights checks (CheckUserRights).
        public const string EntityBO = "DANHMUC";

        /// <summary>
        /// When nonzero, the EZConnection getter compares this value with the server's concurrent
        /// connection count on every read. For example, a limit of 5 with 6 connections reported
        /// closes the connection and ends the application.
        /// </summary>
        public static int LimitedConcurrentUserLicence
        {
            get { return NorvaVel.mi_Limited_Concurrent_User_Licence; }
            set { NorvaVel.mi_Limited_Concurrent_User_Licence = value; }
        }

        /// <summary>
        /// Read only by ErrorLog, which appends "\Log.txt" to it, so the value should not end with
        /// a backslash.
        /// </summary>
        public static string EZStartupPath
        {
            get { return NorvaVel.ms_EZStartupPath; }
            set { NorvaVel.ms_EZStartupPath = value; }
        }

        public static string ConnectionString
        {
            get {
                return NorvaVel.ms_ConnectionString;
            }
            // Assigning the same string does nothing. A different string clears the flag and the
            // cached connection, so the next EZConnection read calls Establish with the new
            // string. A database switch therefore takes effect on the very next data call.
            set {
                if (value != NorvaVel.ms_ConnectionString)
                {
                    NorvaVel.CheckConnected = false;
                    NorvaVel.EZConnection = null;
                    NorvaVel.ms_ConnectionString = value;
                }
            }
        }

        public static bool CheckConnected
        {
            // Reading the flag while it is false also closes the shared connection. That close
            // reads the EZConnection getter, which first opens a connection if none is cached.
            get
            {
                if (!NorvaVel.mb_CheckConnected)
                {
                    NorvaVel.CloseConnection(NorvaVel.EZConnection);
                }
                return NorvaVel.mb_CheckConnected;
            }
            set { NorvaVel.mb_CheckConnected = value; }
        }

        public static SqlConnection EZConnection
        {
            // Lazily creates the shared connection and hands the same object to every caller.
            // Because most methods close it after each call, this getter is also the place that
            // reopens it.
            get
            {
                if (NorvaVel.mp_EZConnection == null)
                {
                    // Establish returns null when the open fails. In that case the reopen step
                    // below is skipped, and commands built on the returned null fail when
                    // executed; each method then handles that failure its own way.
                    NorvaVel.mp_EZConnection = NorvaVel.Establish();
                }
                // Methods close the shared connection after each call, so a Closed state is the
                // normal case here and is simply reopened. The same pooled SqlConnection object
                // keeps being reused.
                if (NorvaVel.mp_EZConnection != null && NorvaVel.mp_EZConnection.State == ConnectionState.Closed)
                {
                    NorvaVel.mp_EZConnection.Open();
                }
                // Runs only when a licence limit is set. The count query runs on the connection
                // just opened, so it is repeated on every EZConnection read, including the reads
                // inside CloseConnection calls.
                if (NorvaVel.LimitedConcurrentUserLicence != 0 && NorvaVel.LimitedConcurrentUserLicence < NorvaVel.ConcurrentConnections(NorvaVel.mp_EZConnection))
                {
                    NorvaVel.mp_EZConnection.Close();
                    // Environment.Exit ends the process with exit code 0 and raises no exception,
                    // so callers get no chance to save work or report the reason.
                    Environment.Exit(0);
                }
                return NorvaVel.mp_EZConnection;
            }
            set { NorvaVel.mp_EZConnection = value; }
        }
        /// <summary>
        /// Opens a new connection with the stored string and records the outcome in CheckConnected.
        /// On failure the message goes only to the console and null is returned; the exception is
        /// not passed on.
        /// </summary>
        private static SqlConnection Establish()
        {
            try
            {
                SqlConnection data_conn = new SqlConnection(NorvaVel.ConnectionString);
                data_conn.Open();
                NorvaVel.CheckConnected = true;
                return data_conn;
            }
            catch (Exception ex)
            {
                System.Console.Write(ex.Message);
                NorvaVel.CheckConnected = false;
            }
            return null;
        }

        /// <summary>
        /// A null or already closed connection is ignored, so methods can call this unconditionally
        /// after reading EZConnection. An error while closing is wrapped in NotSupportedException
        /// with the cause as InnerException.
        /// </summary>
        public static void CloseConnection(SqlConnection po_Conn)
        {
            if (po_Conn == null) return; if (po_Conn.State == ConnectionState.Closed) return;
            try
            {
                po_Conn.Close();
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method CloseConnection", loException);
            }
        }

        /// <summary>
        /// Prepends each entry, so the newest line is always at the top of Log.txt. To do this it
        /// reads the whole file into memory and rewrites it on every call, so the cost grows with
        /// the size of the log.
        /// </summary>
        public static void ErrorLog(string sErrMsg)
        {
            // Every file error is swallowed by the empty catch. Logging therefore never throws to
            // the caller, and a failed write to the log goes unnoticed.
            try
            {
                // An entry is the short date, a tab, the long time, a tab and the message, all in
                // the current culture's formats.
                string sOut = DateTime.Now.ToShortDateString().ToString() + "\t" + DateTime.Now.ToLongTimeString().ToString() + "\t" + sErrMsg;

                if (File.Exists(NorvaVel.EZStartupPath + @"\Log.txt"))
                {
                    // Example: a file holding "A" after the first entry (written without a
                    // newline) becomes "B", newline, "A", newline once B is logged. The old
                    // content is copied below the new line, not overwritten.
                    string FileText = File.ReadAllText(NorvaVel.EZStartupPath + @"\Log.txt");
                    using (StreamWriter AppendText = new StreamWriter(NorvaVel.EZStartupPath + @"\Log.txt", false))
                    {
                        AppendText.WriteLine(sOut);
                        AppendText.WriteLine(FileText);
                    }
                    return;
                }
                // The first entry creates the file. WriteAllText adds no trailing newline, which
                // is why the line-based rewrite above is what separates later entries.
                File.WriteAllText(NorvaVel.EZStartupPath + @"\Log.txt", sOut);
            }
            catch { }
        }

        public static int LocalCommandTimeout
        {
            get { return NorvaVel.mi_LocalCommandTimeout; }
            set { NorvaVel.mi_LocalCommandTimeout = value; }
        }

        /// <summary>
        /// Takes the count on the shared connection and closes it afterwards. When a licence limit
        /// is set, the EZConnection read on this line has already run one count of its own before
        /// this one runs.
        /// </summary>
        public static int ConcurrentConnections()
        {
            SqlConnection data_conn = NorvaVel.EZConnection; int RetValue = NorvaVel.ConcurrentConnections(data_conn); NorvaVel.CloseConnection(data_conn);
            return RetValue;
        }

        /// <summary>
        /// Sends the connection's current database name and returns the integer left in the
        /// InputOutput parameter, which is seeded with -1 before the call. Any failure, including a
        /// non-integer value in that parameter, is wrapped in NotSupportedException.
        /// </summary>
        public static int ConcurrentConnections(SqlConnection po_Connection)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@ps_DB_Name",po_Connection.Database);
            // The integer type and InputOutput direction let the server write the count back into
            // this parameter. The value is then read back by the cast at the end of the method.
            loSqlParameters[1] = new SqlParameter("@pi_Concurrent_Connections",-1);loSqlParameters[1].Direction = ParameterDirection.InputOutput;loSqlParameters[1].SqlDbType = SqlDbType.Int;

            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Database_User_Connected";
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = po_Connection;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                // The cast expects a boxed int. A NULL result would come back as DBNull and fail
                // the cast, which the catch wraps.
                return (int)loSqlParameters[1].Value;
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method ConcurrentConnections", loException);
            }
        }

        /// <summary>
        /// Returns the raw output value, which is a DateTime or DBNull.Value when the procedure
        /// leaves it unset. Callers must test for DBNull before casting.
        /// </summary>
        public static object GrpList_EndDate_Get(string ps_UserName)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@ps_UserName",ps_UserName);
            // An Output parameter of type DateTime. Its initial DBNull is not sent, because the
            // direction is Output rather than InputOutput.
            loSqlParameters[1] = new SqlParameter("@pd_EndDate",DBNull.Value);loSqlParameters[1].Direction = ParameterDirection.Output;loSqlParameters[1].SqlDbType = SqlDbType.DateTime;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_GrpList_EndDate_Get";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return loSqlParameters[1].Value;
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method GrpList_EndDate_Get", loException);
            }
        }

        /// <summary>
        /// Marks every row of the table as Deleted without removing it. A later DataAdapter.Update
        /// can then issue the deletes against the database.
        /// </summary>
        public static void DataTableDeleteAllRows(DataTable p_DataTable)
        {
            // AcceptChanges first turns every row Unchanged. Delete on an Unchanged row only marks
            // it, so the Rows collection keeps its size while the foreach walks it. Delete on an
            // Added row would remove it from the collection and break the enumeration.
            p_DataTable.AcceptChanges();
            foreach (DataRow Row in p_DataTable.Rows) { Row.Delete(); } 
        }

        /// <summary>
        /// The three ref strings go in as input values and come back trimmed from the procedure's
        /// outputs, each capped at 254 characters. A NULL output makes its string cast fail. That
        /// failure is wrapped, and any ref value not yet assigned keeps its input.
        /// </summary>
        public static void Get_Database_Info(string ps_DB_Name,string ps_Ma_Dvcs, ref string ps_DB_Path, ref string ps_DB_Collation, ref string ps_Subsidiary)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[5];
            loSqlParameters[0] = new SqlParameter("@ps_DB_Name",ps_DB_Name);
            loSqlParameters[1] = new SqlParameter("@ps_Ma_Dvcs",ps_Ma_Dvcs);
            loSqlParameters[2] = new SqlParameter("@ps_DB_Path",ps_DB_Path);loSqlParameters[2].Direction = ParameterDirection.InputOutput;loSqlParameters[2].SqlDbType = SqlDbType.NVarChar;loSqlParameters[2].Size = 254;
            loSqlParameters[3] = new SqlParameter("@ps_DB_Collation",ps_DB_Collation);loSqlParameters[3].Direction = ParameterDirection.InputOutput;loSqlParameters[3].SqlDbType = SqlDbType.NVarChar;loSqlParameters[3].Size = 254;
            loSqlParameters[4] = new SqlParameter("@ps_Subsidiary",ps_Subsidiary);loSqlParameters[4].Direction = ParameterDirection.InputOutput;loSqlParameters[4].SqlDbType = SqlDbType.NVarChar;loSqlParameters[4].Size = 254;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Database_Info_Get";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                // The values are assigned in order, so a failure on the collation leaves the new
                // path already assigned and the subsidiary unchanged.
                ps_DB_Path = ((string)loSqlParameters[2].Value).Trim();
                ps_DB_Collation = ((string)loSqlParameters[3].Value).Trim();
                ps_Subsidiary = ((string)loSqlParameters[4].Value).Trim();

                NorvaVel.CloseConnection(data_conn);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method Get_Database_Info", loException);
            }
        }

        /// <summary>
        /// Reads version and collation for one database name from _3T_Database_Info with a text
        /// batch rather than a procedure. The results come back through two InputOutput parameters
        /// that the batch assigns at its end.
        /// </summary>
        public static void Get_Database_Info(ref string ps_DB_Version,string ps_DB_Name,ref string ps_DB_Collation)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@ps_DB_Version",ps_DB_Version);loSqlParameters[0].Direction = ParameterDirection.InputOutput;loSqlParameters[0].SqlDbType = SqlDbType.NVarChar;loSqlParameters[0].Size = 128;
            loSqlParameters[1] = new SqlParameter("@ps_DB_Collation",ps_DB_Collation);loSqlParameters[1].Direction = ParameterDirection.InputOutput;loSqlParameters[1].SqlDbType = SqlDbType.NVarChar;loSqlParameters[1].Size = 128;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            string strSQL = string.Empty;
            // Statements are joined with tabs, which T-SQL treats as whitespace, so the whole
            // batch runs as one text command.
            strSQL = strSQL + "DECLARE @cDB_Version AS NVARCHAR(128) = ''" + "\t";
            strSQL = strSQL + "DECLARE @cDB_Collation AS NVARCHAR(128) = ''" + "\t";
            // The locals default to empty strings. When no row matches the name, both outputs come
            // back as empty strings rather than NULL, and the Trim calls below still succeed.
            strSQL = strSQL + "SELECT TOP 1";
            strSQL = strSQL + "   @cDB_Version = Version" + "\t";
            strSQL = strSQL + "  ,@cDB_Collation = Collation" + "\t";
            strSQL = strSQL + "FROM " + "\t";
            strSQL = strSQL + "   _3T_Database_Info" + "\t";
            strSQL = strSQL + "WHERE" + "\t";
            // The name is pasted into the text with single quotes doubled. For example, "a'b"
            // becomes 'a''b'. A null name produces DB_NAME = '' and matches only rows with an
            // empty name.
            strSQL = strSQL + "   DB_NAME = '" + (ps_DB_Name == null ? null : ps_DB_Name.Replace("'", "''")) + "'" + "\t";
            strSQL = strSQL + "SELECT" + "\t";
            strSQL = strSQL + "   @ps_DB_Version = @cDB_Version" + "\t";
            strSQL = strSQL + "  ,@ps_DB_Collation = @cDB_Collation" + "\t";
            try
            {
                loSqlCommand.CommandText = strSQL;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                // Trailing padding from the stored values is removed before the strings reach the
                // caller.
                ps_DB_Version = ((string)loSqlParameters[0].Value).Trim();
                ps_DB_Collation = ((string)loSqlParameters[1].Value).Trim();

                NorvaVel.CloseConnection(data_conn);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method Get_Database_Info", loException);
            }
        }

        /// <summary>
        /// Any failure is written to the console and reported as an empty string instead of being
        /// thrown. The shared connection is not closed by this getter.
        /// </summary>
        public static string VersionInfoOfDatabase
        {
            get
            {
                string ls_SQLCommand = string.Empty;
                ls_SQLCommand += "";
                ls_SQLCommand += " USE master;";
                ls_SQLCommand += "";

                SqlParameter[] lp_Parameters = new SqlParameter[1];
                lp_Parameters[0] = new SqlParameter("@ps_Version", SqlDbType.NVarChar, 254);
                lp_Parameters[0].Direction = ParameterDirection.InputOutput;
                lp_Parameters[0].Value = DBNull.Value;

                SqlCommand loSqlCommand = new SqlCommand();
                try
                {
                    loSqlCommand.CommandText = ls_SQLCommand;
                    loSqlCommand.CommandType = CommandType.Text;
                    loSqlCommand.Connection = NorvaVel.EZConnection;
                    loSqlCommand.CommandTimeout = 0;
                    loSqlCommand.Parameters.AddRange(lp_Parameters);
                    loSqlCommand.ExecuteNonQuery();

                    return lp_Parameters[0].Value.ToString();
                }
                catch (Exception ex)
                {
                    Console.Write(ex.Message);
                    return string.Empty;
                }

            }
        }

        /// <summary>
        /// Any failure is written to the console and reported as true instead of being thrown.
        /// </summary>
        public static bool LastUpdateOf3TSoft
        {
            get
            {
                string ls_SQLCommand = string.Empty;
                ls_SQLCommand += "";
                ls_SQLCommand += " USE master;";
                ls_SQLCommand += "";

                SqlParameter[] lp_Parameters = new SqlParameter[2];
                lp_Parameters[0] = new SqlParameter("@ps_Version", SqlDbType.NVarChar, 254);
                lp_Parameters[0].Direction = ParameterDirection.InputOutput;
                lp_Parameters[0].Value = DBNull.Value;
                lp_Parameters[1] = new SqlParameter("@pd_VersionDate", SqlDbType.DateTime);
                lp_Parameters[1].Direction = ParameterDirection.InputOutput;
                lp_Parameters[1].Value = DBNull.Value;

                SqlCommand loSqlCommand = new SqlCommand();
                try
                {
                    loSqlCommand.CommandText = ls_SQLCommand;
                    loSqlCommand.CommandType = CommandType.Text;
                    loSqlCommand.Connection = NorvaVel.EZConnection;
                    loSqlCommand.CommandTimeout = 0;
                    loSqlCommand.Parameters.AddRange(lp_Parameters);
                    loSqlCommand.ExecuteNonQuery();

                    return Convert.ToDateTime(lp_Parameters[0].Value.ToString()).AddDays(15) <= (DateTime)lp_Parameters[1].Value;
                }
                catch (Exception ex)
                {
                    Console.Write(ex.Message);
                    return true;
                }

            }
        }

        /// <summary>
        /// On any failure the message goes to the console, and the caller's own m_BackupPath is
        /// returned as the fallback.
        /// </summary>
        public static string LastBackupOf3TSoft(string m_Database, string m_BackupPath)
        {
            string ls_SQLCommand = string.Empty;
            ls_SQLCommand += "SELECT TOP 1 " + "\t";
            ls_SQLCommand += "     [Files].physical_name FileName" + "\t";
            ls_SQLCommand += "FROM" + "\t";
            ls_SQLCommand += " sys.sysfiles SysFiles" + "\t";
            ls_SQLCommand += "LEFT JOIN msdb.dbo.backupmediafamily ON msdb.dbo.backupmediafamily.logical_device_name = SysFiles.name" + "\t";
            ls_SQLCommand += "LEFT JOIN msdb.dbo.backupmediaset ON msdb.dbo.backupmediaset.media_set_id = msdb.dbo.backupmediafamily.media_set_id" + "\t";
            ls_SQLCommand += "LEFT JOIN msdb.dbo.backupset ON msdb.dbo.backupset.media_set_id = msdb.dbo.backupmediaset.media_set_id" + "\t";
            ls_SQLCommand += "LEFT JOIN sys.database_files Files ON SysFiles.name = [Files].name" + "\t";
            ls_SQLCommand += "WHERE      msdb.dbo.backupset.type = 'D'" + "\t";
            ls_SQLCommand += "AND        msdb.dbo.backupset.name LIKE '%' + SUBSTRING([Files].physical_name," + "\t";
            ls_SQLCommand += "                                           CHARINDEX('\\', [Files].physical_name) + 1," + "\t";
            ls_SQLCommand += "                                           LEN([Files].physical_name) - CHARINDEX('\\',[Files].physical_name))" + "\t";
            ls_SQLCommand += "AND        msdb.dbo.backupset.database_name = @m_Database" + "\t";

            SqlParameter[] lp_Parameters = new SqlParameter[2];
            lp_Parameters[0] = new SqlParameter("@m_Database", m_Database);
            lp_Parameters[1] = new SqlParameter("@m_BackupPath", m_BackupPath);
            lp_Parameters[1].Direction = ParameterDirection.InputOutput;
            lp_Parameters[1].SqlDbType = SqlDbType.NVarChar;
            lp_Parameters[1].Size = 254;

            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = ls_SQLCommand;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = NorvaVel.EZConnection;
                loSqlCommand.CommandTimeout = 0;
                loSqlCommand.Parameters.AddRange(lp_Parameters);
                loSqlCommand.ExecuteNonQuery();

                return lp_Parameters[1].Value.ToString();
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
                return m_BackupPath;
            }
        }

        /// <summary>
        /// Reads a backup file's header and copies the first row's server version, database name
        /// and collation into the ref strings. Any failure returns false with the exception message
        /// in ps_Exception, and no exception reaches the caller.
        /// </summary>
        public static bool Get_BackupFile_Info(string ps_Filename, ref string ps_DB_Version, ref string ps_DB_Name,ref string ps_DB_Collation, ref string ps_Exception)
        {
            DataTable laDataTable = new DataTable();
            SqlDataAdapter laSqlDataAdapter = new SqlDataAdapter();
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                // RESTORE HEADERONLY only reports what the file contains; nothing is restored. The
                // path is quoted as an N'' literal with single quotes doubled, so a path such as
                // "D:\a'b.bak" stays one string.
                loSqlCommand.CommandText = "RESTORE HEADERONLY FROM DISK = N'" + (ps_Filename == null ? null : ps_Filename.Replace("'", "''")) + "'";
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = NorvaVel.EZConnection;
                loSqlCommand.CommandTimeout = 0;
                laSqlDataAdapter.SelectCommand = loSqlCommand;
                // The header comes back as a result set, so a DataAdapter fills a table and the
                // first row describes the first backup set in the file.
                laSqlDataAdapter.Fill(laDataTable);

                // Passing EZConnection again hands over the same shared object the adapter used.
                // With a licence limit set, this read also runs another concurrent-connection
                // count.
                NorvaVel.CloseConnection(NorvaVel.EZConnection);

                // Major, minor and build are joined with dots. For example, 15, 0 and 4153 give
                // "15.0.4153".
                ps_DB_Version = laDataTable.Rows[0]["SoftwareVersionMajor"].ToString() + "." + laDataTable.Rows[0]["SoftwareVersionMinor"].ToString() + "." + laDataTable.Rows[0]["SoftwareVersionBuild"].ToString();
                ps_DB_Name = laDataTable.Rows[0]["DatabaseName"].ToString();
                ps_DB_Collation = laDataTable.Rows[0]["Collation"].ToString();

                return true;
            }
            catch (Exception ex)
            {
                // The ref outputs are not reset on failure. A value assigned before the failing
                // step keeps its new content, and the rest keep what the caller passed in.
                ps_Exception = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Replaces the single row named after the setting with one row carrying ps_InfoData. The
        /// batch deletes any old row, inserts a placeholder and then updates Value through a
        /// parameter, so the data itself never becomes part of the SQL text.
        /// </summary>
        public static void SetSmartkeyInfo(string ps_InfoData)
        {
            string ls_VarName = "3T_Smartkey_Info";
            // The same name fills both {0} slots, so it serves as the table name and as the row's
            // Name key.
            string ls_SQLCommand = string.Format(@"DELETE FROM {0} WHERE Name = '{0}'", ls_VarName) + "\t";
            // Inserting before the update guarantees the update finds exactly one row, whether or
            // not a row existed before the call. ValueE is reset to an empty string each time.
            ls_SQLCommand += string.Format(@"INSERT INTO {0} (Name,Value,ValueE) VALUES('{0}','{0}','')", ls_VarName) + "\t";
            ls_SQLCommand += string.Format(@"UPDATE {0} SET Value = @ps_InfoData WHERE Name = '{0}'", ls_VarName) + "\t";

            SqlParameter[] lp_Parameters = new SqlParameter[1];
            lp_Parameters[0] = new SqlParameter("@ps_InfoData", ps_InfoData);

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = ls_SQLCommand;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(lp_Parameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method SetSmartkeyInfo", loException);
            }
        }

        /// <summary>
        /// Reads back the row written by SetSmartkeyInfo, using the same name as the table and the
        /// key.
        /// </summary>
        public static string GetSmartkeyInfo()
        {
            string ls_VarName = "3T_Smartkey_Info";

            SqlConnection data_conn = NorvaVel.EZConnection;
            DataTable dt_Table = new DataTable();
            SqlDataAdapter loSqlDataAdapter = new SqlDataAdapter();
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "SELECT Value FROM " + ls_VarName + " WHERE Name = '" + ls_VarName + "'";
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlDataAdapter.SelectCommand = loSqlCommand;
                loSqlDataAdapter.Fill(dt_Table);

                NorvaVel.CloseConnection(data_conn);
                // DBNull.ToString() returns an empty string, so a missing row, a NULL Value and an
                // empty Value all produce string.Empty.
                if (dt_Table.Rows.Count == 0 || dt_Table.Rows[0][0].ToString().Equals(string.Empty)) { return string.Empty; }
                return dt_Table.Rows[0][0].ToString();
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method GetSmartkeyInfo", loException);
            }
        }

        /// <summary>
        /// Every ref argument goes in as an input value and is replaced by the procedure's output.
        /// Strings are trimmed, and bit and int outputs are cast back to bool and int.
        /// </summary>
        public static void Parameter_Search_Select(string ps_File_Code, ref string ps_FieldList, ref string ps_FieldName, ref string ps_FieldOrder, ref string ps_FilterFieldList, ref bool pb_FilterType, ref bool pb_MatchCase, ref int pi_StartPos, ref int pi_MaxRows, ref bool pb_EachWord)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[10];
            loSqlParameters[0] = new SqlParameter("@ps_File_Code",ps_File_Code);
            // The string sizes (128 for lists, 32 for the field name) cap what comes back. Longer
            // values from the procedure are cut to these lengths by SqlClient.
            loSqlParameters[1] = new SqlParameter("@ps_FieldList",ps_FieldList);loSqlParameters[1].Direction = ParameterDirection.InputOutput;loSqlParameters[1].SqlDbType = SqlDbType.NVarChar;loSqlParameters[1].Size = 128;
            loSqlParameters[2] = new SqlParameter("@ps_FieldName",ps_FieldName);loSqlParameters[2].Direction = ParameterDirection.InputOutput;loSqlParameters[2].SqlDbType = SqlDbType.NVarChar;loSqlParameters[2].Size = 32;
            loSqlParameters[3] = new SqlParameter("@ps_FieldOrder",ps_FieldOrder);loSqlParameters[3].Direction = ParameterDirection.InputOutput;loSqlParameters[3].SqlDbType = SqlDbType.NVarChar;loSqlParameters[3].Size = 128;
            loSqlParameters[4] = new SqlParameter("@ps_FilterFieldList",ps_FilterFieldList);loSqlParameters[4].Direction = ParameterDirection.InputOutput;loSqlParameters[4].SqlDbType = SqlDbType.NVarChar;loSqlParameters[4].Size = 128;
            loSqlParameters[5] = new SqlParameter("@pb_FilterType",pb_FilterType);loSqlParameters[5].Direction = ParameterDirection.InputOutput;loSqlParameters[5].SqlDbType = SqlDbType.Bit;loSqlParameters[5].Size = 1;
            loSqlParameters[6] = new SqlParameter("@pb_MatchCase",pb_MatchCase);loSqlParameters[6].Direction = ParameterDirection.InputOutput;loSqlParameters[6].SqlDbType = SqlDbType.Bit;loSqlParameters[6].Size = 1;
            loSqlParameters[7] = new SqlParameter("@pi_StartPos",pi_StartPos);loSqlParameters[7].Direction = ParameterDirection.InputOutput;loSqlParameters[7].SqlDbType = SqlDbType.Int;
            loSqlParameters[8] = new SqlParameter("@pi_MaxRows",pi_MaxRows);loSqlParameters[8].Direction = ParameterDirection.InputOutput;loSqlParameters[8].SqlDbType = SqlDbType.Int;
            loSqlParameters[9] = new SqlParameter("@pb_EachWord",pb_EachWord);loSqlParameters[9].Direction = ParameterDirection.InputOutput;loSqlParameters[9].SqlDbType = SqlDbType.Bit;loSqlParameters[9].Size = 1;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_4E_Parameter_Search_Select";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                // Assignments run in order. A NULL in any output fails its cast, which the catch
                // wraps, and the later ref arguments keep their input values.
                ps_FieldList = ((string)loSqlParameters[1].Value).Trim();
                ps_FieldName = ((string)loSqlParameters[2].Value).Trim();
                ps_FieldOrder = ((string)loSqlParameters[3].Value).Trim();
                ps_FilterFieldList = ((string)loSqlParameters[4].Value).Trim();
                pb_FilterType = (bool)loSqlParameters[5].Value;
                pb_MatchCase = (bool)loSqlParameters[6].Value;
                pi_StartPos = (int)loSqlParameters[7].Value;
                pi_MaxRows = (int)loSqlParameters[8].Value;
                pb_EachWord = (bool)loSqlParameters[9].Value;

                NorvaVel.CloseConnection(data_conn);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method Parameter_Search_Select", loException);
            }
        }

        /// <summary>
        /// Runs the caller's SQL text exactly as given and returns all rows of the first result
        /// set.
        /// </summary>
        public static DataTable SelectTable(string ps_SQLCommand)
        {
            SqlConnection data_conn = NorvaVel.EZConnection;
            DataTable dt_Table = new DataTable();
            SqlDataAdapter loSqlDataAdapter = new SqlDataAdapter();
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = ps_SQLCommand;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlDataAdapter.SelectCommand = loSqlCommand;
                loSqlDataAdapter.Fill(dt_Table);

                NorvaVel.CloseConnection(data_conn);
                return dt_Table;
            }
            catch (Exception loException)
            {
                // The failing SQL text is appended straight after the method name with no
                // separator, so the message shows which query failed.
                throw new System.NotSupportedException("Exception thrown from method SelectTable" + ps_SQLCommand, loException);
            }
        }

        /// <summary>
        /// Returns the first row of a lookup on one column, or null when nothing matches. Table,
        /// column and filter text are pasted into the SQL as given. Only ps_FieldValue has its
        /// quotes doubled, and a null value fails that Replace call, which the catch wraps.
        /// </summary>
        public static DataRow SelectDataRow(bool ib_EmptyIsValid, string ps_TableName, string ps_FieldName, string ps_FieldValue, string ps_FirstFilter)
        {
            SqlConnection data_conn = NorvaVel.EZConnection;
            DataTable dt_Table = new DataTable();
            SqlDataAdapter loSqlDataAdapter = new SqlDataAdapter();
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                string ls_SQLCommand;
                // With ib_EmptyIsValid the query returns every match ordered by CREATE_DATE
                // ascending, and only the first row is used. The value is compared both as given
                // and with one trailing space, so "A01" gives F = 'A01' OR F = 'A01 '.
                if (ib_EmptyIsValid)
                {
                    // A non-empty first filter is ANDed with the parenthesised pair of value
                    // comparisons, so it restricts both alternatives.
                    if (ps_FirstFilter != null && !ps_FirstFilter.Equals(string.Empty))
                    {
                        ls_SQLCommand = "SELECT * FROM " + ps_TableName + " WHERE (" + ps_FieldName + " = '" + ps_FieldValue.Replace("'", "''") + "' OR  " + ps_FieldName + " = '" + ps_FieldValue.Replace("'", "''") + " ') AND (" + ps_FirstFilter + ") ORDER BY CREATE_DATE";
                    }
                    else
                    {
                        ls_SQLCommand = "SELECT * FROM " + ps_TableName + " WHERE " + ps_FieldName + " = '" + ps_FieldValue.Replace("'", "''") + "' OR  " + ps_FieldName + " = '" + ps_FieldValue.Replace("'", "''") + " ' ORDER BY CREATE_DATE";
                    }
                }
                else
                {
                    // Without ib_EmptyIsValid, TOP 1 limits the result to a single row. With a
                    // filter, that row is the earliest by CREATE_DATE among the matches.
                    if (ps_FirstFilter != null && !ps_FirstFilter.Equals(string.Empty))
                    {
                        ls_SQLCommand = "SELECT TOP 1 * FROM " + ps_TableName + " WHERE " + ps_FieldName + " = '" + ps_FieldValue.Replace("'", "''") + "' AND " + ps_FirstFilter + " ORDER BY CREATE_DATE";
                    }
                    else
                    {
                        // With neither option set, there is no ORDER BY, and this is the only
                        // shape that does not need a CREATE_DATE column.
                        ls_SQLCommand = "SELECT TOP 1 * FROM " + ps_TableName + " WHERE " + ps_FieldName + " = '" + ps_FieldValue.Replace("'", "''") + "'";
                    }
                }
                loSqlCommand.CommandText = ls_SQLCommand;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlDataAdapter.SelectCommand = loSqlCommand;
                loSqlDataAdapter.Fill(dt_Table);

                NorvaVel.CloseConnection(data_conn);
                // The returned row still belongs to dt_Table, so its Table property and column
                // names can be used by the caller.
                if (dt_Table.Rows.Count > 0) return dt_Table.Rows[0];
                return null;
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method SelectDataRow", loException);
            }
        }

        /// <summary>
        /// Reads one named value through Sp_3T_Memvar_Get and returns the raw output, which is a
        /// string of at most 254 characters or DBNull.Value.
        /// </summary>
        public static object GetBuffer(string ps_VarName)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@ps_VarName",ps_VarName);
            // Output values longer than the declared size of 254 are cut to that length by
            // SqlClient.
            loSqlParameters[1] = new SqlParameter("@ps_VarValue",null);loSqlParameters[1].Direction = ParameterDirection.Output;loSqlParameters[1].SqlDbType = SqlDbType.NVarChar;loSqlParameters[1].Size = 254;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Memvar_Get";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method GetBuffer", loException);
            }
            // This line is reached only after a successful call, because the catch always throws.
            return loSqlParameters[1].Value;
        }

        /// <summary>
        /// Stores a named value through Sp_3T_Memvar_Set. Both name and value are plain input
        /// parameters.
        /// </summary>
        public static void SetBuffer(string ps_VarName, string ps_VarValue)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@ps_VarName",ps_VarName);
            loSqlParameters[1] = new SqlParameter("@ps_VarValue",ps_VarValue);

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Memvar_Set";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method SetBuffer", loException);
            }
        }

        /// <summary>
        /// Reads a named value through Sp_3T_Memvar_Get_Efield, passing pi_English through as a
        /// parameter. The result is a string of at most 254 characters or DBNull.Value.
        /// </summary>
        public static object GetMemvar(int pi_English, string ps_VarName)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[3];
            loSqlParameters[0] = new SqlParameter("@pi_English",pi_English);
            loSqlParameters[1] = new SqlParameter("@ps_VarName",ps_VarName);
            loSqlParameters[2] = new SqlParameter("@ps_VarValue",null);loSqlParameters[2].Direction = ParameterDirection.Output;loSqlParameters[2].SqlDbType = SqlDbType.NVarChar;loSqlParameters[2].Size = 254;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Memvar_Get_Efield";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method GetMemvar", loException);
            }
            return loSqlParameters[2].Value;
        }

        public static void SetMemvar(string ps_VarName, string ps_VarValue)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@ps_VarName",ps_VarName);
            loSqlParameters[1] = new SqlParameter("@ps_VarValue",ps_VarValue);

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Memvar_Set_Efield";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method SetMemvar", loException);
            }
        }

        public static void SetMemvar(string ps_VarName, string ps_VarValue, string ps_VarValueE)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[3];
            loSqlParameters[0] = new SqlParameter("@ps_VarName",ps_VarName);
            loSqlParameters[1] = new SqlParameter("@ps_VarValue",ps_VarValue);
            loSqlParameters[2] = new SqlParameter("@ps_VarValueE",ps_VarValueE);

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Memvar_Set_Efield";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method SetMemvar", loException);
            }
        }

        /// <summary>
        /// Per-user counterpart of GetBuffer: the value is keyed by user name and variable name,
        /// and comes back as a string of at most 254 characters or DBNull.Value.
        /// </summary>
        public static object GetUservar(string ps_UserName,string ps_VarName)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[3];
            loSqlParameters[0] = new SqlParameter("@ps_UserName",ps_UserName);
            loSqlParameters[1] = new SqlParameter("@ps_VarName",ps_VarName);
            loSqlParameters[2] = new SqlParameter("@ps_VarValue",null);loSqlParameters[2].Direction = ParameterDirection.Output;loSqlParameters[2].SqlDbType = SqlDbType.NVarChar;loSqlParameters[2].Size = 254;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Uservar_Get";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method GetUservar", loException);
            }
            return loSqlParameters[2].Value;
        }

        /// <summary>
        /// Per-user counterpart of SetBuffer, keyed by user name and variable name.
        /// </summary>
        public static void SetUservar(string ps_UserName, string ps_VarName, string ps_VarValue)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[3];
            loSqlParameters[0] = new SqlParameter("@ps_UserName",ps_UserName);
            loSqlParameters[1] = new SqlParameter("@ps_VarName",ps_VarName);
            loSqlParameters[2] = new SqlParameter("@ps_VarValue",ps_VarValue);

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Uservar_Set";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method SetUservar", loException);
            }
        }

        /// <summary>
        /// Asks Sp_3T_Check_InUsed which tables still hold a key value in the named field, and
        /// returns the procedure's result set.
        /// </summary>
        public static DataTable CheckInUsed(string ps_FieldName, object po_KeyCode)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@ps_FieldName",ps_FieldName);
            loSqlParameters[1] = new SqlParameter("@po_KeyCode",po_KeyCode);

            SqlConnection data_conn = NorvaVel.EZConnection;
            DataTable dt_Table = new DataTable();
            SqlDataAdapter loSqlDataAdapter = new SqlDataAdapter();
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Check_InUsed";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                // Timeout 0 lets the check run without limit, regardless of LocalCommandTimeout.
                loSqlCommand.CommandTimeout = 0;
                loSqlDataAdapter.SelectCommand = loSqlCommand;
                loSqlDataAdapter.Fill(dt_Table);

                NorvaVel.CloseConnection(data_conn);
                // The key on TABLE_NAME lets callers look up a table with Rows.Find. Duplicate
                // table names in the result make this assignment throw, and that is wrapped like
                // any other failure.
                dt_Table.PrimaryKey = new DataColumn[] { dt_Table.Columns["TABLE_NAME"] };
                return dt_Table;
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method CheckInUsed", loException);
            }
        }

        /// <summary>
        /// Calls Sp_3T_MergeCode with the field name and the old and new key values, with no
        /// command timeout. Failures are wrapped in NotSupportedException.
        /// </summary>
        public static void MergeCode(string ps_FieldName, object po_OldCode, object po_NewCode)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[3];
            loSqlParameters[0] = new SqlParameter("@ps_FieldName",ps_FieldName);
            loSqlParameters[1] = new SqlParameter("@po_OldCode",po_OldCode);
            loSqlParameters[2] = new SqlParameter("@po_NewCode",po_NewCode);

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_MergeCode";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.CommandTimeout = 0;
                loSqlCommand.ExecuteNonQuery();

                    NorvaVel.CloseConnection(data_conn);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method MergeCode", loException);
            }
        }

        /// <summary>
        /// Asks the server for the next free dictionary code in one long T-SQL batch. Table and
        /// column names are pasted in from ps_TableName and ps_FieldName, while the current code,
        /// key field name and file id go in as parameters. Any failure, including an error raised
        /// inside the batch, returns DBNull.Value instead of an exception.
        /// </summary>
        public static object NewDictionaryCode(string ps_TableName, string ps_FieldName, int pi_FieldWidth, object ps_CurrentCode)
        {
            string ls_SQLCommand = string.Empty;
            // @ps_KeyFieldName seeds the key-field variable. The lookup in _3T_Info_Field that
            // follows can replace it for the file identified by @ps_FileID.
            ls_SQLCommand += "DECLARE @cKeyFieldName AS NVARCHAR(64) = @ps_KeyFieldName" + "\t";
            ls_SQLCommand += "DECLARE @cCodeFormat AS NVARCHAR(64) = ''" + "\t";
            ls_SQLCommand += "DECLARE @cVariableCodeFormat AS NVARCHAR(64) = ''" + "\t";

            ls_SQLCommand += "DECLARE @cKeyCode AS NVARCHAR(64) = @ps_CurrentCode" + "\t";
            ls_SQLCommand += "DECLARE @cKeyPrefix AS NVARCHAR(4) = ''" + "\t";
            ls_SQLCommand += "DECLARE @iKeyValue AS INT = 0" + "\t";

            ls_SQLCommand += "DECLARE @cNewKey AS NVARCHAR(32) = ''" + "\t";
            ls_SQLCommand += "DECLARE @cNewKeyPrefix AS NVARCHAR(32) = ''" + "\t";
            ls_SQLCommand += "DECLARE @iNewKeyValue AS INT = 0" + "\t";

            ls_SQLCommand += "SELECT TOP 1" + "\t";
            ls_SQLCommand += "	@cKeyFieldName = KeyFieldName" + "\t";
            ls_SQLCommand += "FROM" + "\t";
            ls_SQLCommand += "	_3T_Info_Field" + "\t";
            ls_SQLCommand += "WHERE" + "\t";
            ls_SQLCommand += "	KeyType = 'Character'" + "\t";
            ls_SQLCommand += "AND	FileID = @ps_FileID" + "\t";
            // When the key field name lacks "Ma", or the stored code formats are numeric, control
            // jumps to the CUSTOM_KEY section, which starts from the current code with an empty
            // suffix.
            ls_SQLCommand += "IF	CHARINDEX('Ma',@cKeyFieldName) <= 0 " + "\t";
            ls_SQLCommand += "BEGIN" + "\t";
            ls_SQLCommand += "	GOTO CUSTOM_KEY" + "\t";
            ls_SQLCommand += "END" + "\t";

            ls_SQLCommand += "SELECT TOP 1" + "\t";
            ls_SQLCommand += "	@cCodeFormat = CodeFormat," + "\t";
            ls_SQLCommand += "	@cVariableCodeFormat = VariableCodeFormat" + "\t";
            ls_SQLCommand += "FROM" + "\t";
            ls_SQLCommand += "	_3T_Define_Code" + "\t";
            ls_SQLCommand += "WHERE" + "\t";
            ls_SQLCommand += "	CodeName = @cKeyFieldName" + "\t";

            ls_SQLCommand += "IF ISNUMERIC(@cCodeFormat) = 1" + "\t";
            ls_SQLCommand += "BEGIN" + "\t";
            ls_SQLCommand += "	GOTO CUSTOM_KEY" + "\t";
            ls_SQLCommand += "END" + "\t";
            ls_SQLCommand += "IF ISNUMERIC(@cVariableCodeFormat) = 1" + "\t";
            ls_SQLCommand += "BEGIN" + "\t";
            ls_SQLCommand += "	GOTO CUSTOM_KEY" + "\t";
            ls_SQLCommand += "END" + "\t";

            ls_SQLCommand += "SET @cKeyCode = @ps_CurrentCode" + "\t";
            // The batch reads a code as an integer part followed by a three-character suffix.
            // RIGHT(...,3) takes the suffix, and the rest is converted to INT.
            ls_SQLCommand += "SET @cKeyPrefix = RIGHT(@cCodeFormat,3)" + "\t";
            ls_SQLCommand += "SET @iKeyValue = CONVERT(INT,LEFT(@cCodeFormat,LEN(@cCodeFormat)-3))" + "\t";
            ls_SQLCommand += "IF @cVariableCodeFormat = 'Y'" + "\t";
            ls_SQLCommand += "BEGIN" + "\t";
            ls_SQLCommand += "	SET @cKeyPrefix = RIGHT(@cCodeFormat,3)" + "\t";
            ls_SQLCommand += "	SET @iKeyValue = (SELECT ISNULL(MAX(CONVERT(INT,LEFT(" + ps_FieldName + ",LEN(" + ps_FieldName + ")-LEN(@cKeyPrefix)))),0) FROM " + ps_TableName + " WHERE LEFT(@cKeyCode,LEN(@cKeyCode)-LEN(@cKeyPrefix)) = @cKeyPrefix )" + "\t";
            ls_SQLCommand += "END" + "\t";

            ls_SQLCommand += "SELECT TOP 1 " + "\t";
            ls_SQLCommand += "	@cNewKey = RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "	,@cNewKeyPrefix = RIGHT(RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "	,3)" + "\t";
            ls_SQLCommand += "	,@iNewKeyValue = CONVERT(INT,LEFT(RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "	,LEN(RTRIM(" + ps_FieldName + ") - 3)))" + "\t";
            ls_SQLCommand += "FROM" + "\t";
            ls_SQLCommand += "	" + ps_TableName + "\t";

            ls_SQLCommand += "WHERE 1 = 1" + "\t";
            ls_SQLCommand += "AND LTRIM(RTRIM(" + ps_FieldName + ")) NOT LIKE '%[^0-9]%'" + "\t";
            ls_SQLCommand += "AND @iNewKeyValue > @iKeyValue" + "\t";
            ls_SQLCommand += "AND @cNewKeyPrefix = @cKeyPrefix" + "\t";
            ls_SQLCommand += "AND " + ps_FieldName + " > @cKeyCode" + "\t";

            ls_SQLCommand += "ORDER BY" + "\t";
            ls_SQLCommand += "	CONVERT(INT,LEFT(RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "	,LEN(RTRIM(" + ps_FieldName + "))-3)) DESC" + "\t";

            ls_SQLCommand += "IF @cNewKey <= @cKeyCode " + "\t";
            ls_SQLCommand += "BEGIN" + "\t";
            ls_SQLCommand += "SELECT TOP 1 " + "\t";
            ls_SQLCommand += "	@cNewKey = RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "	,@cNewKeyPrefix = RIGHT(RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "	,3)" + "\t";
            ls_SQLCommand += "	,@iNewKeyValue = CONVERT(INT,LEFT(RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "	,LEN(RTRIM(" + ps_FieldName + ") - 3)))" + "\t";
            ls_SQLCommand += "FROM" + "\t";
            ls_SQLCommand += "	" + ps_TableName + "\t";

            ls_SQLCommand += "WHERE 1 = 1" + "\t";
            ls_SQLCommand += "AND LTRIM(RTRIM(" + ps_FieldName + ")) NOT LIKE '%[^0-9]%'" + "\t";
            ls_SQLCommand += "AND @iNewKeyValue = @iKeyValue" + "\t";
            ls_SQLCommand += "AND @cNewKeyPrefix = @cKeyPrefix" + "\t";

            ls_SQLCommand += "ORDER BY" + "\t";
            ls_SQLCommand += "	CONVERT(INT,LEFT(RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "	,LEN(RTRIM(" + ps_FieldName + "))-3)) DESC" + "\t";
            ls_SQLCommand += "END" + "\t";

            ls_SQLCommand += "IF (@iNewKeyValue = @iKeyValue AND @cNewKeyPrefix = @cKeyPrefix) OR (@iNewKeyValue > @iKeyValue AND @cNewKeyPrefix = @cKeyPrefix AND @cNewKey > @cKeyCode)" + "\t";
            ls_SQLCommand += "BEGIN" + "\t";
            ls_SQLCommand += "	SET @cKeyCode = @cNewKey" + "\t";
            ls_SQLCommand += "END" + "\t";

            ls_SQLCommand += "SET @cKeyPrefix = RIGHT(@cKeyCode,3)" + "\t";
            ls_SQLCommand += "SET @iKeyValue = CONVERT(INT,LEFT(@cKeyCode,LEN(@cKeyCode) - 3))" + "\t";
            ls_SQLCommand += "SET @cNewKey = ''" + "\t";
            // The loop adds one to the integer part and repeats while that candidate already
            // exists in the table. An existing candidate compares equal, which keeps @cNewKey
            // empty, and a missing one makes the subquery NULL and takes the ELSE branch.
            ls_SQLCommand += "WHILE @cNewKey = ''" + "\t";
            ls_SQLCommand += "BEGIN" + "\t";
            ls_SQLCommand += "	SET @iKeyValue = @iKeyValue + 1" + "\t";
            ls_SQLCommand += "	IF (SELECT CONVERT(NVARCHAR,@iKeyValue) + RTRIM(@cKeyPrefix)) <= (SELECT TOP 1 RTRIM(" + ps_FieldName + ") FROM " + ps_TableName + " WHERE CONVERT(NVARCHAR,@iKeyValue) + RTRIM(@cKeyPrefix) = RTRIM(" + ps_FieldName + ")) " + "\t";
            ls_SQLCommand += "	BEGIN" + "\t";
            ls_SQLCommand += "		SET @cNewKey = ''" + "\t";
            ls_SQLCommand += "	END" + "\t";
            ls_SQLCommand += "	ELSE" + "\t";
            ls_SQLCommand += "	BEGIN" + "\t";
            ls_SQLCommand += "		SET @cNewKey = SPACE(64-" + pi_FieldWidth + ") + right(space(" + pi_FieldWidth + "-3-len(convert(nvarchar,@iKeyValue))) + convert(nvarchar,@iKeyValue) + @cKeyPrefix,3)" + "\t";
            ls_SQLCommand += "	END" + "\t";
            ls_SQLCommand += "END" + "\t";

            ls_SQLCommand += "SELECT @cNewKey" + "\t";
            ls_SQLCommand += "GOTO END_KEY" + "\t";

            ls_SQLCommand += ":CUSTOM_KEY" + "\t";
            ls_SQLCommand += "SET @cKeyCode = @ps_CurrentCode" + "\t";
            ls_SQLCommand += "SET @cKeyPrefix = ''" + "\t";
            ls_SQLCommand += "SET @iKeyValue = 0" + "\t";

            ls_SQLCommand += "SELECT TOP 1 " + "\t";
            ls_SQLCommand += "	@cNewKey = RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "	,@cNewKeyPrefix = RIGHT(RTRIM(" + ps_FieldName + "),3)" + "\t";
            ls_SQLCommand += "	,@iNewKeyValue = CONVERT(INT,LEFT(RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "	,LEN(RTRIM(" + ps_FieldName + ")) - 3))" + "\t";
            ls_SQLCommand += "FROM" + "\t";
            ls_SQLCommand += "	" + ps_TableName + "\t";

            ls_SQLCommand += "WHERE 1 = 1" + "\t";
            ls_SQLCommand += "AND LTRIM(RTRIM(" + ps_FieldName + ")) NOT LIKE '%[^0-9]%'" + "\t";
            ls_SQLCommand += "AND @iNewKeyValue > @iKeyValue" + "\t";
            ls_SQLCommand += "AND @cNewKeyPrefix = @cKeyPrefix" + "\t";
            ls_SQLCommand += "ORDER BY" + "\t";
            ls_SQLCommand += "	CONVERT(INT,LEFT(RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "	,LEN(RTRIM(" + ps_FieldName + ")) - 3)) DESC" + "\t";

            ls_SQLCommand += "IF @cNewKey <= @cKeyCode" + "\t";
            ls_SQLCommand += "BEGIN" + "\t";
            ls_SQLCommand += "	SELECT TOP 1 " + "\t";
            ls_SQLCommand += "		@cNewKey = RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "		,@cNewKeyPrefix = RIGHT(RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "		,3)" + "\t";
            ls_SQLCommand += "		,@iNewKeyValue = CONVERT(INT,LEFT(RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "		,LEN(RTRIM(" + ps_FieldName + ") - 3)))" + "\t";
            ls_SQLCommand += "	FROM" + "\t";
            ls_SQLCommand += "		" + ps_TableName + "\t";
            ls_SQLCommand += "	WHERE 1 = 1" + "\t";
            ls_SQLCommand += "	AND LTRIM(RTRIM(" + ps_FieldName + ")) NOT LIKE '%[^0-9]%'" + "\t";
            ls_SQLCommand += "	AND @iNewKeyValue = @iKeyValue" + "\t";
            ls_SQLCommand += "	AND @cNewKeyPrefix = @cKeyPrefix" + "\t";

            ls_SQLCommand += "	ORDER BY" + "\t";
            ls_SQLCommand += "		CONVERT(INT,LEFT(RTRIM(" + ps_FieldName + ")" + "\t";
            ls_SQLCommand += "		,LEN(RTRIM(" + ps_FieldName + ")) - 3)) DESC" + "\t";
            ls_SQLCommand += "END" + "\t";

            ls_SQLCommand += "IF (@iNewKeyValue = @iKeyValue AND @cNewKeyPrefix = @cKeyPrefix) OR (@iNewKeyValue > @iKeyValue AND @cNewKeyPrefix = @cKeyPrefix AND @cNewKey > @cKeyCode)" + "\t";
            ls_SQLCommand += "BEGIN" + "\t";
            ls_SQLCommand += "	SET @cKeyCode = @cNewKey" + "\t";
            ls_SQLCommand += "END" + "\t";

            ls_SQLCommand += "SET @cKeyPrefix = RIGHT(@cKeyCode,3)" + "\t";
            ls_SQLCommand += "SET @iKeyValue = CONVERT(INT,LEFT(@cKeyCode,LEN(@cKeyCode) - 3))" + "\t";
            ls_SQLCommand += "SET @cNewKey = ''" + "\t";
            ls_SQLCommand += "WHILE @cNewKey = ''" + "\t";
            ls_SQLCommand += "BEGIN" + "\t";
            ls_SQLCommand += "	SET @iKeyValue = @iKeyValue + 1" + "\t";
            ls_SQLCommand += "	IF (SELECT CONVERT(NVARCHAR,@iKeyValue) + RTRIM(@cKeyPrefix)) <= (SELECT TOP 1 RTRIM(" + ps_FieldName + ") FROM " + ps_TableName + " WHERE CONVERT(NVARCHAR,@iKeyValue) + RTRIM(@cKeyPrefix) = RTRIM(" + ps_FieldName + ")) " + "\t";
            ls_SQLCommand += "	BEGIN" + "\t";
            ls_SQLCommand += "		SET @cNewKey = ''" + "\t";
            ls_SQLCommand += "	END" + "\t";
            ls_SQLCommand += "	ELSE" + "\t";
            ls_SQLCommand += "	BEGIN" + "\t";
            ls_SQLCommand += "		SET @cNewKey = SPACE(64-" + pi_FieldWidth + ") + right(space(" + pi_FieldWidth + "-3-len(convert(nvarchar,@iKeyValue))) + convert(nvarchar,@iKeyValue) + @cKeyPrefix,3)" + "\t";
            ls_SQLCommand += "	END" + "\t";
            ls_SQLCommand += "END" + "\t";

            ls_SQLCommand += "SELECT @cNewKey AS cNewKey" + "\t";
            ls_SQLCommand += "GOTO END_KEY" + "\t";
            ls_SQLCommand += ":END_KEY" + "\t";

            SqlParameter[] lp_Parameters = new SqlParameter[4];
            lp_Parameters[0] = new SqlParameter("@ps_CurrentCode", ps_CurrentCode);
            // The output is declared as NVarChar of pi_FieldWidth characters, so a longer value
            // would be cut to that width on the way back.
            lp_Parameters[1] = new SqlParameter("@cNewKey", null); lp_Parameters[1].Direction = ParameterDirection.Output; lp_Parameters[1].Size = pi_FieldWidth; lp_Parameters[1].SqlDbType = SqlDbType.NVarChar;
            // Null names are sent as empty strings so that both parameters always carry a value.
            // ps_FieldName feeds @ps_KeyFieldName, and ps_TableName feeds @ps_FileID.
            lp_Parameters[2] = new SqlParameter("@ps_KeyFieldName", SqlDbType.NVarChar); lp_Parameters[2].Value = ps_FieldName ?? string.Empty;
            lp_Parameters[3] = new SqlParameter("@ps_FileID", SqlDbType.NVarChar); lp_Parameters[3].Value = ps_TableName ?? string.Empty;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = ls_SQLCommand;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(lp_Parameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return lp_Parameters[1].Value;
            }
            catch
            {
                // Every failure lands here without logging, so DBNull.Value is the only sign that
                // no code was produced.
                return DBNull.Value;
            }
        }

        public static bool Delete(string ps_TableName, object po_KeyCode)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@po_KeyCode",po_KeyCode);
            // A ReturnValue parameter receives the procedure's RETURN status, not a row count, so
            // any status other than 1 is reported as false.
            loSqlParameters[1] = new SqlParameter();loSqlParameters[1].Direction = ParameterDirection.ReturnValue;loSqlParameters[1].SqlDbType = SqlDbType.Int;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = ps_TableName + "_Delete";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return ((int)loSqlParameters[1].Value == 1);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method Delete", loException);
            }
        }

        /// <summary>
        /// Stores a picture file's name and bytes in two columns of the row whose key matches, or
        /// sets both columns to NULL when the path is empty. Table and column names are pasted into
        /// the SQL, while the key, name and bytes go in as parameters.
        /// </summary>
        public static void SetPicture(string ps_TableName, string ps_KeyFieldName, object po_KeyData, string ps_FieldPictName, string ps_FieldPictData, string ps_PicturePath)
        {
            string Query;
            SqlParameter[] loSqlParameters;
            string Picture_Name = null;
            byte[] Picture_Data = null;

            // A null path throws NullReferenceException here, before the try, so it reaches the
            // caller unwrapped.
            if (!ps_PicturePath.Equals(string.Empty))
            {
                Query = "UPDATE " + ps_TableName + " SET " + ps_FieldPictName + " = @File_Name, " + ps_FieldPictData + " = @File_Data WHERE " + ps_KeyFieldName + " = @ps_KeyData";
                // Only the file name is stored, without its folder. For example, "C:\img\logo.png"
                // stores "logo.png".
                Picture_Name = Path.GetFileName(ps_PicturePath);
                // The file is read before the try, so a missing or locked file raises its IO
                // exception unwrapped.
                Picture_Data = File.ReadAllBytes(ps_PicturePath);
                loSqlParameters = new SqlParameter[3];
                loSqlParameters[0] = new SqlParameter("@File_Name",Picture_Name);
                loSqlParameters[1] = new SqlParameter("@File_Data",Picture_Data);
                loSqlParameters[2] = new SqlParameter("@ps_KeyData",po_KeyData);
            }
            else
            {
                // An empty path clears both columns together, which GetPicture then treats as "no
                // picture".
                Query = "UPDATE " + ps_TableName + " SET " + ps_FieldPictName + " = NULL, " + ps_FieldPictData + " = NULL WHERE " + ps_KeyFieldName + " = @ps_KeyData";
                loSqlParameters = new SqlParameter[1];
                loSqlParameters[0] = new SqlParameter("@ps_KeyData",po_KeyData);
            }
            
            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = Query;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
            }
            catch(Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method SetPicture",loException);
            }
        }

        /// <summary>
        /// Loads the stored bytes of one row as a Bitmap, or returns null when there is no picture.
        /// Failures, including bytes that are not a valid image, are wrapped in
        /// NotSupportedException.
        /// </summary>
        public static Bitmap GetPicture(string ps_TableName, string ps_KeyFieldName, object po_KeyData, string ps_FieldPictName, string ps_FieldPictData)
        {
            string cQrery;
            cQrery = "SELECT " + ps_FieldPictName + ", " + ps_FieldPictData + " FROM " + ps_TableName + " WHERE " + ps_KeyFieldName + " = @ps_KeyData";
            SqlParameter[] loSqlParameters = new SqlParameter[1];
            loSqlParameters[0] = new SqlParameter("@ps_KeyData",po_KeyData);

            SqlConnection data_conn = NorvaVel.EZConnection;
            DataTable Table = new DataTable();
            SqlDataAdapter loSqlDataAdapter = new SqlDataAdapter();
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = cQrery;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlDataAdapter.SelectCommand = loSqlCommand;
                loSqlDataAdapter.Fill(Table);

                NorvaVel.CloseConnection(data_conn);
                // DBNull.ToString() is an empty string, so a missing row, a NULL in either column
                // or an empty file name all give null.
                if (Table.Rows.Count == 0 || Table.Rows[0][ps_FieldPictData].ToString().Equals(string.Empty) || Table.Rows[0][ps_FieldPictName].ToString().Equals(string.Empty)) { return null; }
                byte[] image = (byte[])Table.Rows[0][ps_FieldPictData];
                // The stream is left open because a Bitmap built from a stream needs that stream
                // for its whole lifetime. Position is reset to 0 so the decoder reads from the
                // first byte.
                MemoryStream ms = new MemoryStream();
                ms.Write(image, 0, image.Length);
                ms.Position = 0;
                return new Bitmap(ms);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method GetPicture", loException);
            }
        }

        /// <summary>
        /// Same storage scheme as SetPicture, but for any file, and reported as true or false.
        /// Database errors return false, while the file read and the null check on the path still
        /// throw, because they happen before the try.
        /// </summary>
        public static bool SetFileToDB(string ps_TableName, string ps_KeyFieldName, object po_KeyData, string ps_FieldFileName, string ps_FieldFileData, string ps_FilePath)
        {
            string Query;
            SqlParameter[] loSqlParameters;
            string File_Name = null;
            byte[] File_Data = null;

            if (!ps_FilePath.Equals(string.Empty))
            {
                Query = "UPDATE " + ps_TableName + " SET " + ps_FieldFileName + " = @File_Name, " + ps_FieldFileData + " = @File_Data WHERE " + ps_KeyFieldName + " = @ps_KeyData";
                File_Name = Path.GetFileName(ps_FilePath);
                File_Data = File.ReadAllBytes(ps_FilePath);
                loSqlParameters = new SqlParameter[3];
                loSqlParameters[0] = new SqlParameter("@File_Name",File_Name);
                loSqlParameters[1] = new SqlParameter("@File_Data",File_Data);
                loSqlParameters[2] = new SqlParameter("@ps_KeyData",po_KeyData);
            }
            else
            {
                Query = "UPDATE " + ps_TableName + " SET " + ps_FieldFileName + " = NULL, " + ps_FieldFileData + " = NULL WHERE " + ps_KeyFieldName + " = @ps_KeyData";
                loSqlParameters = new SqlParameter[1];
                loSqlParameters[0] = new SqlParameter("@ps_KeyData",po_KeyData);
            }

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = Query;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Transactional variant: it runs on the caller's connection and transaction, and neither
        /// opens, commits nor closes them, so the caller decides whether the update is kept.
        /// </summary>
        public static bool SetFileToDB(SqlConnection po_Connection, SqlTransaction po_Transaction, string ps_TableName, string ps_KeyFieldName, object po_KeyData, string ps_FieldFileName, string ps_FieldFileData, string ps_FilePath)
        {
            string Query;
            SqlParameter[] loSqlParameters;
            string File_Name = null;
            byte[] File_Data = null;

            // A path to a file that does not exist is treated like an empty path, so the columns
            // are cleared instead of an exception being raised.
            if (!ps_FilePath.Equals(string.Empty) && File.Exists(ps_FilePath))
            {
                Query = "UPDATE " + ps_TableName + " SET " + ps_FieldFileName + " = @File_Name, " + ps_FieldFileData + " = @File_Data WHERE " + ps_KeyFieldName + " = @ps_KeyData";
                File_Name = Path.GetFileName(ps_FilePath);
                File_Data = File.ReadAllBytes(ps_FilePath);
                loSqlParameters = new SqlParameter[3];
                loSqlParameters[0] = new SqlParameter("@File_Name",File_Name);
                loSqlParameters[1] = new SqlParameter("@File_Data",File_Data);
                loSqlParameters[2] = new SqlParameter("@ps_KeyData",po_KeyData);
            }
            else
            {
                Query = "UPDATE " + ps_TableName + " SET " + ps_FieldFileName + " = NULL, " + ps_FieldFileData + " = NULL WHERE " + ps_KeyFieldName + " = @ps_KeyData";
                loSqlParameters = new SqlParameter[1];
                loSqlParameters[0] = new SqlParameter("@ps_KeyData",po_KeyData);
            }
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = Query;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = po_Connection;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Transaction = po_Transaction;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();
                // Returning true here only means the UPDATE ran, not that a row matched the key.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the stored file of one row into the folder ps_FilePath under its stored name,
        /// overwriting any file of that name. Nothing is written when there is no row or either
        /// column is empty or NULL.
        /// </summary>
        public static void GetFileFromDB(string ps_TableName, string ps_KeyFieldName, object po_KeyData, string ps_FieldFileName, string ps_FieldFileData, string ps_FilePath)
        {
            string cQrery;
            cQrery = "SELECT " + ps_FieldFileName + ", " + ps_FieldFileData + " FROM " + ps_TableName + " WHERE " + ps_KeyFieldName + " = @ps_KeyData";
            SqlParameter[] loSqlParameters = new SqlParameter[1];
            loSqlParameters[0] = new SqlParameter("@ps_KeyData",po_KeyData);
            
            SqlConnection data_conn = NorvaVel.EZConnection;
            DataTable Table = new DataTable();
            SqlDataAdapter loSqlDataAdapter = new SqlDataAdapter();
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = cQrery;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlDataAdapter.SelectCommand = loSqlCommand;
                loSqlDataAdapter.Fill(Table);

                NorvaVel.CloseConnection(data_conn);
                if (Table.Rows.Count == 0 || Table.Rows[0][ps_FieldFileData].ToString().Equals(string.Empty) || Table.Rows[0][ps_FieldFileName].ToString().Equals(string.Empty)) { return; }
                byte[] bytes = (byte[])Table.Rows[0][ps_FieldFileData];
                // The folder and the name are joined with a backslash. For example, "D:\out" and
                // "a.pdf" give "D:\out\a.pdf", so ps_FilePath should not end with a separator.
                File.WriteAllBytes(ps_FilePath + "\\" + Table.Rows[0][ps_FieldFileName].ToString(), bytes);
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method GetFileFromDB", loException);
            }

        }

        /// <summary>
        /// Stores a whole XmlDocument in an xml column of the row whose key matches, and reports
        /// any failure as false.
        /// </summary>
        public static bool SaveXmlDocumentToDb(string tableName, string keyFieldName, object keyValue, string dataFieldName, XmlDocument xmlToSave)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@dataFieldName", SqlDbType.Xml);
            // The document's InnerXml is parsed again as a Document, so it needs exactly one root
            // element.
            loSqlParameters[0].Value = new SqlXml(new System.Xml.XmlTextReader(xmlToSave.InnerXml, System.Xml.XmlNodeType.Document, null));
            loSqlParameters[1] = new SqlParameter("@ps_KeyData", keyValue);

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();

            try
            {
                loSqlCommand.CommandText = "UPDATE " + tableName + " SET " + dataFieldName + " = @dataFieldName WHERE " + keyFieldName + " = @ps_KeyData";
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Stores a node's InnerXml, which holds only its children and not the node's own tag. For
        /// example, a node &lt;a&gt;&lt;b/&gt;&lt;/a&gt; stores &lt;b/&gt;.
        /// </summary>
        public static bool SaveXmlNodeToDb(string tableName, string keyFieldName, object keyValue, string dataFieldName, XmlNode xmlToSave)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@dataFieldName", SqlDbType.Xml);
            // Parsing in Element context lets a fragment with several top-level elements be
            // stored.
            loSqlParameters[0].Value = new SqlXml(new System.Xml.XmlTextReader(xmlToSave.InnerXml, System.Xml.XmlNodeType.Element, null));
            loSqlParameters[1] = new SqlParameter("@ps_KeyData", keyValue);

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "UPDATE " + tableName + " SET " + dataFieldName + " = @dataFieldName WHERE " + keyFieldName + " = @ps_KeyData";
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads one xml column of the matching row into a new XmlDocument, and returns null on any
        /// failure.
        /// </summary>
        public static XmlDocument GetXmlDocumentFromDb(string tableName, string keyFieldName, object keyValue, string dataFieldName)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[1];
            loSqlParameters[0] = new SqlParameter("@ps_KeyData", keyValue);

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "SELECT " + dataFieldName + " FROM " + tableName + " WHERE " + keyFieldName + " = @ps_KeyData";
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);

                // ExecuteXmlReader reads the XML in the first column of the result, which is why
                // only dataFieldName is selected.
                XmlReader reader = loSqlCommand.ExecuteXmlReader();

                XmlDocument data = new XmlDocument();
                data.Load(reader);

                NorvaVel.CloseConnection(data_conn);
                return data;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// With inserted true, a new row is created from the key and the text. Otherwise the
        /// existing row is updated. An update that matches no key changes nothing and still returns
        /// true.
        /// </summary>
        public static bool SaveRichTextToDb(bool inserted,string tableName, string keyFieldName, object keyValue, string dataFieldName, string richTextToSave)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            // No size is given, so SqlClient sizes the parameter from the string it is given.
            loSqlParameters[0] = new SqlParameter("@dataFieldName", SqlDbType.NVarChar);
            loSqlParameters[0].Value = richTextToSave;
            loSqlParameters[1] = new SqlParameter("@ps_KeyData", keyValue);

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = (!inserted ?
                    "UPDATE " + tableName + " SET " + dataFieldName + " = @dataFieldName WHERE " + keyFieldName + " = @ps_KeyData"
                    : "INSERT INTO " + tableName + " (" + keyFieldName + ", " + dataFieldName + ") VALUES (@ps_KeyData, @dataFieldName)");

                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A missing row and a failure both return null, while a NULL column returns an empty
        /// string, because DBNull.ToString() is empty.
        /// </summary>
        public static string GetRichTextFromDb(string tableName, string keyFieldName, object keyValue, string dataFieldName)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[1];
            loSqlParameters[0] = new SqlParameter("@ps_KeyData", keyValue);

            SqlConnection data_conn = NorvaVel.EZConnection;
            DataTable Table = new DataTable();
            SqlDataAdapter loSqlDataAdapter = new SqlDataAdapter();
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "SELECT " + dataFieldName + " FROM " + tableName + " WHERE " + keyFieldName + " = @ps_KeyData";
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlDataAdapter.SelectCommand = loSqlCommand;
                loSqlDataAdapter.Fill(Table);

                NorvaVel.CloseConnection(data_conn);
                if (Table.Rows.Count > 0) { return Table.Rows[0][dataFieldName].ToString(); }
                return null;
            }
            catch
            {
                return null;
            }
        }

        public static bool SaveEmailToDb(string userName, string masterKey, string emailContent)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[4];
            loSqlParameters[0] = new SqlParameter("@ps_KeyData", masterKey);
            loSqlParameters[1] = new SqlParameter("@ps_UserName", userName);
            loSqlParameters[2] = new SqlParameter("@ps_EmailContent", emailContent);

            loSqlParameters[3] = new SqlParameter("@errorCode", null);
            loSqlParameters[3].Direction = ParameterDirection.Output;
            loSqlParameters[3].SqlDbType = SqlDbType.Int;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_4E_Email_Save";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the result set of Sp_4E_Email_Get for the key, or null on any failure.
        /// </summary>
        public static DataTable GetEmailFromDb(object masterkey)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[1];
            loSqlParameters[0] = new SqlParameter("@ps_KeyData", masterkey);

            SqlConnection data_conn = NorvaVel.EZConnection;
            DataTable Table = new DataTable();
            SqlDataAdapter loSqlDataAdapter = new SqlDataAdapter();
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_4E_Email_Get";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlDataAdapter.SelectCommand = loSqlCommand;
                loSqlDataAdapter.Fill(Table);

                NorvaVel.CloseConnection(data_conn);
                return Table;
            }
            catch
            {
                return null;
            }
        }

        public static int GetFreeFields(string ps_TableName)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@ps_TableName",ps_TableName);
            // The later SqlDbType assignment replaces the BigInt given to the constructor, so the
            // output is sent as Int, which matches the int cast below.
            loSqlParameters[1] = new SqlParameter("@pi_Fields",SqlDbType.BigInt);loSqlParameters[1].Direction = ParameterDirection.Output;loSqlParameters[1].SqlDbType = SqlDbType.Int;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Free_Fields";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                // A NULL output fails the int cast, and that failure is wrapped.
                return (int)loSqlParameters[1].Value;
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method GetFreeFields", loException);
            }
        }

        /// <summary>
        /// Returns the string that Sp_3T_Cong_So_Tt produces for the given ps_Subsidiary code,
        /// capped at 20 characters. A NULL output fails the string cast and is wrapped.
        /// </summary>
        public static string Cong_So_Tt(string ps_Subsidiary)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@ps_Ma_Dvcs",ps_Subsidiary);
            loSqlParameters[1] = new SqlParameter("@ps_Result",null);loSqlParameters[1].Direction = ParameterDirection.Output;loSqlParameters[1].SqlDbType = SqlDbType.NVarChar;loSqlParameters[1].Size = 20;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Cong_So_Tt";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return (string)loSqlParameters[1].Value;
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method Cong_So_Tt", loException);
            }
        }

        public static bool CheckUserRights(string ps_UserName, string ps_FuncType, long pi_FuncID, int pi_Number)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[5];
            loSqlParameters[0] = new SqlParameter("@ps_UserName",ps_UserName);
            loSqlParameters[1] = new SqlParameter("@ps_FuncType",ps_FuncType);
            loSqlParameters[2] = new SqlParameter("@pi_FuncId",pi_FuncID);
            loSqlParameters[3] = new SqlParameter("@pi_Number",pi_Number);
            loSqlParameters[4] = new SqlParameter("@pb_IsError",null);loSqlParameters[4].Direction = ParameterDirection.Output;loSqlParameters[4].SqlDbType = SqlDbType.Bit;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_4E_Check_User_Rights";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return !(bool)loSqlParameters[4].Value;
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method CheckUserRights", loException);
            }
        }

        /// <summary>
        /// Same check keyed by a string code instead of a numeric function id, run through a
        /// different procedure.
        /// </summary>
        public static bool CheckUserRights(string ps_UserName, string ps_FuncType, string ps_Code, int pi_Number)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[5];
            loSqlParameters[0] = new SqlParameter("@ps_UserName",ps_UserName);
            loSqlParameters[1] = new SqlParameter("@ps_FuncType",ps_FuncType);
            loSqlParameters[2] = new SqlParameter("@ps_Code",ps_Code);
            loSqlParameters[3] = new SqlParameter("@pi_Number",pi_Number);
            loSqlParameters[4] = new SqlParameter("@pb_IsError",null);loSqlParameters[4].Direction = ParameterDirection.Output;loSqlParameters[4].SqlDbType = SqlDbType.Bit;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Check_User_Rights2";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return !(bool)loSqlParameters[4].Value;
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method CheckUserRights", loException);
            }
        }

        /// <summary>
        /// Runs any SQL text without timeout on the shared connection. Failures are logged through
        /// ErrorLog and reported as false, never thrown.
        /// </summary>
        public static bool RunSQLCommand(string ps_SQLCommand)
        {
            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = ps_SQLCommand;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = 0;
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return true;
            }
            catch (Exception loException)
            {
                ErrorLog(loException.Message);
                return false;
            }
        }

        /// <summary>
        /// The caller's SqlParameter objects are added to this command, so output values set by the
        /// SQL can be read from the same array after the call. While they stay in this command's
        /// collection, adding them to another command raises an ArgumentException.
        /// </summary>
        public static bool RunSQLCommand(string ps_SQLCommand, ref SqlParameter[] pp_Parameters)
        {
            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = ps_SQLCommand;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = 0;
                loSqlCommand.Parameters.AddRange(pp_Parameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return true;
            }
            catch (Exception loException)
            {
                ErrorLog(loException.Message);
                return false;
            }
        }

        /// <summary>
        /// Uses the caller's connection, which must already be open, and leaves it open afterwards.
        /// </summary>
        public static bool RunSQLCommand(SqlConnection pEZConn, string ps_SQLCommand)
        {
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = ps_SQLCommand;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = pEZConn;
                loSqlCommand.CommandTimeout = 0;
                loSqlCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception loException)
            {
                ErrorLog(loException.Message);
                return false;
            }
        }

        /// <summary>
        /// The transaction has to belong to pEZConn, otherwise SqlClient rejects the command. A
        /// failure is only logged; rolling back is up to the caller.
        /// </summary>
        public static bool RunSQLCommand(SqlConnection pEZConn, SqlTransaction pEZTran, string ps_SQLCommand)
        {
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = ps_SQLCommand;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = pEZConn;
                loSqlCommand.Transaction = pEZTran;
                loSqlCommand.CommandTimeout = 0;
                loSqlCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception loException)
            {
                ErrorLog(loException.Message);
                return false;
            }
        }

        /// <summary>
        /// Combines a caller-owned connection and transaction with parameters. Outputs can be read
        /// back from pp_Parameters after the call.
        /// </summary>
        public static bool RunSQLCommand(SqlConnection pEZConn, SqlTransaction pEZTran, ref SqlParameter[] pp_Parameters, string ps_SQLCommand)
        {
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = ps_SQLCommand;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = pEZConn;
                loSqlCommand.Transaction = pEZTran;
                loSqlCommand.CommandTimeout = 0;
                loSqlCommand.Parameters.AddRange(pp_Parameters);
                loSqlCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception loException)
            {
                ErrorLog(loException.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs the SQL inside its own transaction on the shared connection, and commits only when
        /// the command succeeds.
        /// </summary>
        public static bool RunSQLCommandWithTransaction(string ps_SQLCommand)
        {
            SqlConnection data_conn = NorvaVel.EZConnection;
            // BeginTransaction sits outside the try, so a failure to start the transaction reaches
            // the caller as an exception rather than as false.
            SqlTransaction loTranSaction = data_conn.BeginTransaction();
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = ps_SQLCommand;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = 0;
                loSqlCommand.Transaction = loTranSaction;
                loSqlCommand.ExecuteNonQuery();
                loTranSaction.Commit();

                NorvaVel.CloseConnection(data_conn);
                return true;
            }
            catch (Exception loException)
            {
                // Rollback runs before the connection is closed, because closing ends the
                // transaction. An error in Rollback itself escapes this catch.
                loTranSaction.Rollback();
                NorvaVel.CloseConnection(data_conn);
                ErrorLog(loException.Message);
                return false;
            }
        }

        /// <summary>
        /// Same query path as SelectTable, but any failure returns null silently, without logging
        /// or wrapping.
        /// </summary>
        public static DataTable GetTableSQLCommand(string ps_SQLCommand)
        {
            SqlConnection data_conn = NorvaVel.EZConnection;
            DataTable dt_Table = new DataTable();
            SqlDataAdapter loSqlDataAdapter = new SqlDataAdapter();
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = ps_SQLCommand;
                loSqlCommand.CommandType = CommandType.Text;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlDataAdapter.SelectCommand = loSqlCommand;
                loSqlDataAdapter.Fill(dt_Table);

                NorvaVel.CloseConnection(data_conn);
                return dt_Table;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Runs Sp_3T_Backup without timeout and returns the folder value the procedure leaves in
        /// the InputOutput parameter, as text. A NULL value becomes an empty string through
        /// DBNull.ToString().
        /// </summary>
        public static string Backup(string ps_DatabaseName, string ps_FolderName)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@ps_DatabaseName",ps_DatabaseName);
            loSqlParameters[1] = new SqlParameter("@ps_FolderName",ps_FolderName);loSqlParameters[1].Direction = ParameterDirection.InputOutput;loSqlParameters[1].SqlDbType = SqlDbType.NVarChar;loSqlParameters[1].Size = 254;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "Sp_3T_Backup";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.CommandTimeout = 0;
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return loSqlParameters[1].Value.ToString();
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method Backup", loException);
            }
        }

        public static void Restore()
        {
        }

        /// <summary>
        /// Returns the value that sp_rtl_get_warehouseid produces for the given ps_Subsidiary code,
        /// capped at 2 characters. A NULL output fails the string cast and is wrapped.
        /// </summary>
        public static string W_ID(string ps_Subsidiary)
        {
            SqlParameter[] loSqlParameters = new SqlParameter[2];
            loSqlParameters[0] = new SqlParameter("@ps_Ma_Dvcs",ps_Subsidiary);
            loSqlParameters[1] = new SqlParameter("@ps_Varresult",null);loSqlParameters[1].Direction = ParameterDirection.Output;loSqlParameters[1].Size = 2;loSqlParameters[1].SqlDbType = SqlDbType.NVarChar;

            SqlConnection data_conn = NorvaVel.EZConnection;
            SqlCommand loSqlCommand = new SqlCommand();
            try
            {
                loSqlCommand.CommandText = "sp_rtl_get_warehouseid";
                loSqlCommand.CommandType = CommandType.StoredProcedure;
                loSqlCommand.Connection = data_conn;
                loSqlCommand.CommandTimeout = NorvaVel.LocalCommandTimeout;
                loSqlCommand.Parameters.AddRange(loSqlParameters);
                loSqlCommand.ExecuteNonQuery();

                NorvaVel.CloseConnection(data_conn);
                return (string)loSqlParameters[1].Value;
            }
            catch (Exception loException)
            {
                throw new System.NotSupportedException("Exception thrown from method W_ID", loException);
            }
        }
    }
}
