// Stand-in for Microsoft SQL Server, for local runs and tests: one TDS connection. Logs the
// client on (PRELOGIN without encryption, LOGIN7 with SQL authentication) and hands each
// request to its own MariaDB connection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn
{
    /// <summary>
    /// One TDS client session, held as state between requests: the MariaDB connection, the current
    /// and login databases, the open transaction descriptor and the last procedure return status.
    /// Run answers PRELOGIN, then LOGIN7, then reads requests until the socket closes. SQL batches,
    /// RPC calls and transaction-manager requests each become commands on the single MariaDB
    /// connection. Their results are written back as TDS tokens in one reply per request, and any
    /// failure is sent as an ERROR token followed by DONE.
    /// </summary>
    public sealed class RpcParam
    {
        public string Name;         // as sent, with '@'
        public byte Status;         // 0x01 output (by reference), 0x02 default value
        public TdsType Type;
        public object Value;        // null for NULL
        public int Ordinal;
        public bool IsOutput { get { return (Status & 0x01) != 0; } }
        public string Bare { get { return Name.StartsWith("@") ? Name.Substring(1) : Name; } }
    }

    /// <summary>An error to be sent back as a TDS ERROR token.</summary>
    public sealed class TdsError : Exception
    {
        public readonly int Number;
        public readonly byte Severity;
        public TdsError(int number, string message, byte severity = 16) : base(message) { Number = number; Severity = severity; }
    }

    public sealed class TdsSession : IDisposable
    {
        private const string ServerName = "SQLSTANDIN";
        private static readonly Regex Identifier = new Regex(@"^[A-Za-z_][A-Za-z0-9_$]*$");
        private static readonly Regex BareProcCall = new Regex(@"^\s*(?:EXEC(?:UTE)?\s+)?(\[?[A-Za-z_][A-Za-z0-9_$]*\]?(?:\.\[?[A-Za-z_][A-Za-z0-9_$]*\]?)?)\s*;?\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex UseStatement = new Regex(@"\buse\b", RegexOptions.IgnoreCase);

        private readonly TcpClient _client;
        private readonly Settings _settings;
        private readonly PacketStream _packets;
        private readonly int _spid;
        private MySqlConnection _db;
        private string _initialDatabase;
        private string _database;
        private long _transaction;      // current transaction descriptor, 0 when none
        private long _nextTransaction;

        public TdsSession(TcpClient client, Settings settings, int spid)
        {
            _client = client;
            _settings = settings;
            _spid = spid;
            _packets = new PacketStream(client.GetStream()) { Spid = (ushort)spid };
            _nextTransaction = ((long)spid << 32);
        }

        public void Dispose()
        {
            try { _db?.Dispose(); } catch { }
            try { _client.Close(); } catch { }
        }

        private void Log(string text)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " [" + _spid + "] " + text);
        }

        public void Run()
        {
            try
            {
                TdsMessage first = _packets.Read();
                if (first == null) return;
                if (first.Type == PacketType.PreLogin)
                {
                    _packets.Write(PacketType.Reply, PreLoginResponse());
                    first = _packets.Read();
                    if (first == null) return;
                }
                if (first.Type != PacketType.Login7 || !Login(first)) return;

                while (true)
                {
                    TdsMessage message = _packets.Read();
                    if (message == null) return;
                    TdsWriter w = new TdsWriter();
                    if (message.Type == PacketType.Attention)
                    {
                        // An attention is only acknowledged. Each request here runs to completion
                        // before the next message is read, so nothing is left to cancel, whereas
                        // SQL Server stops the request that is running.
                        w.Done(Token.Done, DoneStatus.Attn, 0, 0);
                        _packets.Write(PacketType.Reply, w.ToArray());
                        continue;
                    }
                    try
                    {
                        if (message.ResetConnection || message.ResetConnectionSkipTran) ResetConnection(message.ResetConnectionSkipTran);
                        switch (message.Type)
                        {
                            case PacketType.SqlBatch: SqlBatch(message, w); break;
                            case PacketType.Rpc: Rpc(message, w); break;
                            case PacketType.TransactionManager: TransactionManager(message, w); break;
                            default: throw new TdsError(50000, "TDS packet type 0x" + message.Type.ToString("X2") + " is not supported by the stand-in");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure outside a statement (bad packet, unsupported request): one error, then DONE.
                        w = new TdsWriter();
                        WriteError(w, ex);
                        w.Done(Token.Done, DoneStatus.Error, 0, 0);
                    }
                    _packets.Write(PacketType.Reply, w.ToArray());
                }
            }
            catch (System.IO.IOException) { }
            catch (ObjectDisposedException) { }
            catch (Exception ex) { Log("connection ended: " + ex.Message); }
        }

        // ------------------------------------------------------------------ log-on

        private static byte[] PreLoginResponse()
        {
            // Options: VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS.
            byte[][] values =
            {
                new byte[] { 15, 0, 0x07, 0xD0, 0, 0 },   // 15.0.2000
                new byte[] { 0x02 },                       // ENCRYPT_NOT_SUP
                new byte[] { 0x00 },
                new byte[0],
                new byte[] { 0x00 },
            };
            byte[] tokens = { 0, 1, 2, 3, 4 };
            int offset = tokens.Length * 5 + 1;
            TdsWriter w = new TdsWriter();
            for (int i = 0; i < tokens.Length; i++)
            {
                w.Byte(tokens[i]);
                w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
                w.Byte((byte)(values[i].Length >> 8)); w.Byte((byte)values[i].Length);
                offset += values[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] v in values) w.Bytes(v);
            return w.ToArray();
        }

        private static string LoginString(byte[] data, int fieldOffset)
        {
            int offset = BitConverter.ToUInt16(data, fieldOffset);
            int length = BitConverter.ToUInt16(data, fieldOffset + 2);
            if (length == 0 || offset + length * 2 > data.Length) return string.Empty;
            return Encoding.Unicode.GetString(data, offset, length * 2);
        }

        private static string LoginPassword(byte[] data)
        {
            int offset = BitConverter.ToUInt16(data, 44);
            int length = BitConverter.ToUInt16(data, 46);
            byte[] b = new byte[length * 2];
            for (int i = 0; i < b.Length; i++)
            {
                int x = data[offset + i] ^ 0xA5;
                b[i] = (byte)(((x & 0x0F) << 4) | ((x & 0xF0) >> 4));
            }
            return Encoding.Unicode.GetString(b);
        }

        private bool Login(TdsMessage message)
        {
            byte[] d = message.Data;
            int packetSize = BitConverter.ToInt32(d, 8);
            string user = LoginString(d, 40);
            string password = LoginPassword(d);
            string app = LoginString(d, 48);
            string database = LoginString(d, 68);
            TdsWriter w = new TdsWriter();

            if (!string.Equals(user, _settings.User, StringComparison.OrdinalIgnoreCase) || password != _settings.Password)
            {
                Log("login refused for user '" + user + "'");
                w.Message(Token.Error, 18456, 1, 14, "Login failed for user '" + user + "'.", ServerName, "", 1);
                w.Done(Token.Done, DoneStatus.Error, 0, 0);
                _packets.Write(PacketType.Reply, w.ToArray());
                return false;
            }

            _initialDatabase = string.IsNullOrEmpty(database) ? _settings.Database : database;
            try
            {
                MySqlConnectionStringBuilder b = new MySqlConnectionStringBuilder(_settings.MariaDb)
                {
                    Database = _initialDatabase,
                    AllowUserVariables = true,
                    GuidFormat = MySqlGuidFormat.None,
                    ConvertZeroDateTime = true,
                    Pooling = false,
                    CharacterSet = "utf8mb4",
                    DefaultCommandTimeout = 0,
                };
                _db = new MySqlConnection(b.ConnectionString);
                _db.Open();
                _database = _initialDatabase;
            }
            catch (MySqlException ex)
            {
                Log("login to database '" + _initialDatabase + "' failed: " + ex.Message);
                bool noDatabase = ex.ErrorCode == MySqlErrorCode.UnknownDatabase || ex.ErrorCode == MySqlErrorCode.DatabaseAccessDenied;
                string text = noDatabase
                    ? "Cannot open database \"" + _initialDatabase + "\" requested by the login. The login failed."
                    : "The stand-in cannot reach MariaDB: " + ex.Message;
                w.Message(Token.Error, noDatabase ? 4060 : 50000, 1, 11, text, ServerName, "", 1);
                w.Done(Token.Done, DoneStatus.Error, 0, 0);
                _packets.Write(PacketType.Reply, w.ToArray());
                return false;
            }

            if (packetSize < 512) packetSize = 4096;
            if (packetSize > 32767) packetSize = 32767;

            w.EnvChange(1, TdsWriter.BVarCharBytes(_database), TdsWriter.BVarCharBytes("master"));
            w.EnvChange(7, TdsWriter.BVarByte(TdsType.DefaultCollation), new byte[] { 0 });
            w.EnvChange(2, TdsWriter.BVarCharBytes("us_english"), new byte[] { 0 });
            TdsWriter ack = new TdsWriter();
            ack.Byte(1);                                    // SQL_TSQL
            // The LOGINACK always reports TDS 7.4 and version 15.0.2000, whatever version the
            // client's LOGIN7 asked for. SQL Server answers with the version both sides support.
            ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
            ack.BVarChar("Microsoft SQL Server");
            ack.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            byte[] a = ack.ToArray();
            w.Byte(Token.LoginAck);
            w.UShort((ushort)a.Length);
            w.Bytes(a);
            w.EnvChange(4, TdsWriter.BVarCharBytes(packetSize.ToString(CultureInfo.InvariantCulture)), TdsWriter.BVarCharBytes("4096"));
            w.Done(Token.Done, DoneStatus.Final, 0, 0);
            _packets.Write(PacketType.Reply, w.ToArray());
            _packets.PacketSize = packetSize;
            Log("login '" + user + "' (" + app + "), database " + _database);
            return true;
        }

        private void ResetConnection(bool skipTransaction)
        {
            // A reset here only rolls back and returns to the login database. SQL Server's reset
            // also drops temporary tables and restores session options. MariaDB user variables set
            // through sp_executesql survive it.
            if (!skipTransaction && _transaction != 0)
            {
                Exec("ROLLBACK");
                _transaction = 0;
            }
            if (!string.Equals(_database, _initialDatabase, StringComparison.Ordinal))
            {
                Exec("USE `" + _initialDatabase.Replace("`", "``") + "`");
                _database = _initialDatabase;
            }
        }

        // ------------------------------------------------------------------ requests

        private void SqlBatch(TdsMessage message, TdsWriter w)
        {
            TdsReader r = new TdsReader(message.Data);
            // The ALL_HEADERS block, with its transaction descriptor, is skipped unread, so a
            // request naming a transaction that is not the session's own is not refused as it is
            // by SQL Server.
            r.SkipAllHeaders();
            string sql = r.Unicode((r.Data.Length - r.Pos) / 2);
            if (_settings.Verbose) Log("batch: " + OneLine(sql));
            try
            {
                Match m = BareProcCall.Match(sql);
                if (m.Success && !IsKeyword(m.Groups[1].Value))
                {
                    // T-SQL runs a batch that is only a procedure name as EXEC of that procedure.
                    ExecuteProcedure(m.Groups[1].Value, new List<RpcParam>(), w, Token.DoneInProc);
                    w.Done(Token.Done, DoneStatus.Final, 0, 0);
                    return;
                }
                long affected = ExecuteText(sql, w, Token.Done);
                CheckDatabaseChange(sql, w);
                if (affected >= 0) w.Done(Token.Done, (ushort)(DoneStatus.Final | DoneStatus.Count), CurCmd.Update, affected);
                else w.Done(Token.Done, DoneStatus.Final, 0, 0);
            }
            catch (Exception ex)
            {
                WriteError(w, ex);
                w.Done(Token.Done, DoneStatus.Error, 0, 0);
            }
        }

        private static bool IsKeyword(string word)
        {
            switch (word.ToUpperInvariant())
            {
                case "COMMIT": case "ROLLBACK": case "BEGIN": case "SELECT": case "SHOW": case "USE": case "DO":
                case "END": case "START": case "CHECKPOINT": case "RETURN": case "BREAK": case "CONTINUE":
                    return true;
            }
            return false;
        }

        private void Rpc(TdsMessage message, TdsWriter w)
        {
            TdsReader r = new TdsReader(message.Data);
            r.SkipAllHeaders();
            while (!r.AtEnd)
            {
                string procName = null;
                int procId = 0;
                ushort nameLength = r.UShort();
                // Of the well-known procedure ids, only 10 (sp_executesql) is run. Others that SQL
                // Server accepts, such as sp_prepare or sp_execute, end in error 2812.
                if (nameLength == 0xFFFF) procId = r.UShort();
                else procName = r.Unicode(nameLength);
                // The option flags are dropped, so requests such as no-metadata or recompile
                // change nothing here, unlike in SQL Server.
                r.UShort();   // option flags
                List<RpcParam> parameters = new List<RpcParam>();
                bool more = false;
                while (!r.AtEnd)
                {
                    byte next = r.Data[r.Pos];
                    if (next == 0xFF || next == 0xFE || next == 0x80) { r.Pos++; more = true; break; }
                    RpcParam p = new RpcParam { Name = r.BVarChar(), Status = r.Byte(), Ordinal = parameters.Count };
                    p.Type = TdsType.ReadTypeInfo(r);
                    p.Value = p.Type.ReadValue(r);
                    parameters.Add(p);
                }
                more = more && !r.AtEnd;
                if (procId == 10 || string.Equals(procName, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                    ExecuteSql(parameters, w, more);
                else if (procName == null)
                    WriteFailedRpc(w, new TdsError(2812, "Procedure id " + procId + " is not supported by the stand-in."), more);
                else
                    RunProcedure(procName, parameters, w, more);
            }
        }

        private void WriteFailedRpc(TdsWriter w, Exception ex, bool more)
        {
            WriteError(w, ex);
            w.Done(Token.DoneProc, (ushort)(DoneStatus.Error | (more ? DoneStatus.More : 0)), CurCmd.Execute, 0);
        }

        private void RunProcedure(string procName, List<RpcParam> parameters, TdsWriter w, bool more)
        {
            if (_settings.Verbose) Log("rpc: " + procName + "(" + string.Join(", ", parameters.Select(p => p.Name + "=" + Show(p.Value))) + ")");
            TdsWriter body = new TdsWriter();
            try
            {
                List<KeyValuePair<RpcParam, object>> outputs = ExecuteProcedure(procName, parameters, body, Token.DoneInProc);
                w.Bytes(body.ToArray());
                WriteReturn(w, outputs, more);
            }
            catch (Exception ex)
            {
                w.Bytes(body.ToArray());
                WriteFailedRpc(w, ex, more);
            }
        }

        private void WriteReturn(TdsWriter w, List<KeyValuePair<RpcParam, object>> outputs, bool more)
        {
            w.Byte(Token.ReturnStatus);
            w.Int(_returnStatus);
            _returnStatus = 0;
            foreach (KeyValuePair<RpcParam, object> o in outputs)
            {
                TdsType type = Writable(o.Key.Type, o.Value);
                TdsWriter v = new TdsWriter();
                v.Byte(Token.ReturnValue);
                v.UShort((ushort)o.Key.Ordinal);
                v.BVarChar(o.Key.Name);
                v.Byte(0x01);
                v.UInt(0);
                v.UShort(0x0001);
                type.WriteTypeInfo(v);
                type.WriteValue(v, o.Value);
                w.Bytes(v.ToArray());
            }
            w.Done(Token.DoneProc, more ? DoneStatus.More : DoneStatus.Final, CurCmd.Execute, 0);
        }

        /// <summary>The parameter's own type, in a form that can be written back.</summary>
        private static TdsType Writable(TdsType t, object value)
        {
            switch (t.Code)
            {
                case TdsType.Int1: return TdsType.Of(TdsType.IntN, 1);
                case TdsType.Int2: return TdsType.Of(TdsType.IntN, 2);
                case TdsType.Int4: return TdsType.Of(TdsType.IntN, 4);
                case TdsType.Int8: return TdsType.Of(TdsType.IntN, 8);
                case TdsType.Bit: return TdsType.Of(TdsType.BitN, 1);
                case TdsType.Flt4: return TdsType.Of(TdsType.FltN, 4);
                case TdsType.Flt8: return TdsType.Of(TdsType.FltN, 8);
                case TdsType.Money4: return TdsType.Of(TdsType.MoneyN, 4);
                case TdsType.Money: return TdsType.Of(TdsType.MoneyN, 8);
                case TdsType.DateTime4: return TdsType.Of(TdsType.DateTimeN, 4);
                case TdsType.DateTime: return Writable(TdsType.Of(TdsType.DateTimeN, 8), value);
                case TdsType.DateTimeN:
                    if (value != null && !(value is DBNull) && !TdsType.FitsDateTime(value)) return new TdsType { Code = TdsType.DateTime2N, Scale = 7 };
                    return t;
                // An output parameter sent as datetimeoffset comes back as datetime2 and loses its
                // offset, where SQL Server returns datetimeoffset.
                case TdsType.DateTimeOffsetN: return new TdsType { Code = TdsType.DateTime2N, Scale = t.Scale };
                case TdsType.Text: return new TdsType { Code = TdsType.BigVarChar, Plp = true, Collation = t.Collation };
                case TdsType.NText: return new TdsType { Code = TdsType.NVarChar, Plp = true, Collation = t.Collation };
                case TdsType.Image: return new TdsType { Code = TdsType.BigVarBinary, Plp = true };
                case TdsType.Null: return new TdsType { Code = TdsType.NVarChar, Plp = true };
            }
            return t;
        }

        /// <summary>
        /// CALL of a MariaDB procedure. Parameters are matched by name with the procedure's own
        /// (information_schema.PARAMETERS); those the caller leaves out go as NULL. Returns the
        /// values of the caller's OUTPUT parameters.
        /// </summary>
        // The procedure's return status: T-SQL's RETURN n is written in MariaDB as SET @return_value = n.
        private int _returnStatus;

        private List<KeyValuePair<RpcParam, object>> ExecuteProcedure(string procName, List<RpcParam> parameters, TdsWriter w, byte doneToken)
        {
            string name = ProcedureName(procName);
            List<KeyValuePair<string, string>> formal = new List<KeyValuePair<string, string>>();   // name, mode
            using (MySqlCommand c = _db.CreateCommand())
            {
                c.CommandText = "SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS " +
                                "WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @__name AND ROUTINE_TYPE = 'PROCEDURE' " +
                                "AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION";
                c.Parameters.AddWithValue("@__name", name);
                using (MySqlDataReader rd = c.ExecuteReader())
                    while (rd.Read()) formal.Add(new KeyValuePair<string, string>(rd.GetString(0), rd.GetString(1)));
            }

            if (formal.Count == 0 && parameters.Count > 0)
            {
                using (MySqlCommand c = _db.CreateCommand())
                {
                    c.CommandText = "SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE() " +
                                    "AND ROUTINE_NAME = @__name AND ROUTINE_TYPE = 'PROCEDURE'";
                    c.Parameters.AddWithValue("@__name", name);
                    if (Convert.ToInt64(c.ExecuteScalar()) > 0)
                        throw new TdsError(8144, "Procedure or function " + name + " has too many arguments specified.");
                }
            }
            // A parameter sent without a name has an empty Bare and is refused with 8145, while
            // SQL Server binds unnamed RPC parameters by position. The default-value status bit is
            // ignored.
            foreach (RpcParam p in parameters)
                if (formal.Count > 0 && !formal.Any(f => string.Equals(f.Key, p.Bare, StringComparison.OrdinalIgnoreCase)))
                    throw new TdsError(8145, p.Name + " is not a parameter for procedure " + name + ".");

            List<KeyValuePair<RpcParam, string>> outVars = new List<KeyValuePair<RpcParam, string>>();
            StringBuilder pre = new StringBuilder();
            StringBuilder call = new StringBuilder("CALL `" + name + "`(");
            using (MySqlCommand cmd = _db.CreateCommand())
            {
                for (int i = 0; i < formal.Count; i++)
                {
                    // A formal parameter the caller omits is bound as NULL. SQL Server raises
                    // error 201 instead when that parameter has no default.
                    RpcParam p = parameters.FirstOrDefault(x => string.Equals(x.Bare, formal[i].Key, StringComparison.OrdinalIgnoreCase));
                    string mode = formal[i].Value.ToUpperInvariant();
                    string pn = "@__p" + i;
                    if (i > 0) call.Append(", ");
                    if (mode == "IN")
                    {
                        if (p != null && p.IsOutput)
                            throw new TdsError(8162, "The formal parameter \"@" + formal[i].Key + "\" was not declared as an OUTPUT parameter, but the actual parameter passed in requested output.");
                        call.Append(pn);
                        cmd.Parameters.AddWithValue(pn, ToDb(p == null ? null : p.Value));
                    }
                    else
                    {
                        string v = "@__o" + i;
                        pre.Append("SET " + v + " = " + pn + "; ");
                        cmd.Parameters.AddWithValue(pn, mode == "INOUT" && p != null ? ToDb(p.Value) : DBNull.Value);
                        call.Append(v);
                        if (p != null && p.IsOutput) outVars.Add(new KeyValuePair<RpcParam, string>(p, v));
                    }
                }
                call.Append(")");
                cmd.CommandText = "SET @return_value = 0, @backup_disk = NULL; " + pre.ToString() + call.ToString();
                long affected;
                using (MySqlDataReader rd = cmd.ExecuteReader())
                {
                    WriteResults(rd, w, doneToken);
                    affected = rd.RecordsAffected;
                }
                if (affected > 0) w.Done(doneToken, (ushort)(DoneStatus.More | DoneStatus.Count), CurCmd.Update, affected);
                cmd.Parameters.Clear();
                cmd.CommandText = "SELECT @return_value, @backup_database, @backup_disk";
                using (MySqlDataReader rd = cmd.ExecuteReader())
                {
                    rd.Read();
                    _returnStatus = rd.IsDBNull(0) ? 0 : Convert.ToInt32(rd.GetValue(0));
                    if (!rd.IsDBNull(2)) BackupDatabase(rd.GetString(1), rd.GetString(2));
                }
            }
            return ReadOutputs(outVars);
        }

        /// <summary>T-SQL's BACKUP DATABASE d TO DISK = f, which a procedure writes as SET @backup_database = d,
        /// @backup_disk = f: MariaDB's own dump of the database (mariadb-dump) into file f.</summary>
        private void BackupDatabase(string database, string disk)
        {
            MySqlConnectionStringBuilder b = new MySqlConnectionStringBuilder(_settings.MariaDb);
            // The file written is MariaDB's SQL text dump, not a SQL Server backup set.
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("mariadb-dump")
            {
                RedirectStandardError = true,
                UseShellExecute = false
            };
            foreach (string a in new[] { "--host=" + b.Server, "--port=" + b.Port, "--user=" + b.UserID,
                                         "--single-transaction", "--routines", "--result-file=" + disk, database })
                psi.ArgumentList.Add(a);
            psi.Environment["MYSQL_PWD"] = b.Password;
            if (_settings.Verbose) Log("backup: " + database + " -> " + disk);
            using (System.Diagnostics.Process dump = System.Diagnostics.Process.Start(psi))
            {
                string error = dump.StandardError.ReadToEnd();
                dump.WaitForExit();
                if (dump.ExitCode != 0)
                    throw new TdsError(3201, "Cannot open backup device '" + disk + "'. " + error.Trim());
            }
        }

        private List<KeyValuePair<RpcParam, object>> ReadOutputs(List<KeyValuePair<RpcParam, string>> outVars)
        {
            List<KeyValuePair<RpcParam, object>> result = new List<KeyValuePair<RpcParam, object>>();
            if (outVars.Count == 0) return result;
            using (MySqlCommand c = _db.CreateCommand())
            {
                c.CommandText = "SELECT " + string.Join(", ", outVars.Select(o => o.Value));
                using (MySqlDataReader rd = c.ExecuteReader())
                {
                    rd.Read();
                    for (int i = 0; i < outVars.Count; i++)
                        result.Add(new KeyValuePair<RpcParam, object>(outVars[i].Key, rd.IsDBNull(i) ? null : rd.GetValue(i)));
                }
            }
            return result;
        }

        /// <summary>sp_executesql: the statement runs as it is; its @parameters are MariaDB user variables.</summary>
        private void ExecuteSql(List<RpcParam> parameters, TdsWriter w, bool more)
        {
            TdsWriter body = new TdsWriter();
            try
            {
                if (parameters.Count == 0) throw new TdsError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
                string sql = Convert.ToString(parameters[0].Value) ?? string.Empty;
                // The second parameter, the @params declaration, is skipped unread, so the types
                // and OUTPUT marks declared there are not checked. The values are set as session
                // user variables that outlive the statement, whereas SQL Server scopes them to it.
                List<RpcParam> actual = parameters.Skip(2).ToList();
                if (_settings.Verbose) Log("sp_executesql: " + OneLine(sql) + " | " + string.Join(", ", actual.Select(p => p.Name + "=" + Show(p.Value))));

                Match m = BareProcCall.Match(sql);
                if (m.Success && !IsKeyword(m.Groups[1].Value))
                {
                    // The statement is only a procedure name: T-SQL runs it as EXEC without arguments.
                    ExecuteProcedure(m.Groups[1].Value, new List<RpcParam>(), body, Token.DoneInProc);
                    w.Bytes(body.ToArray());
                    WriteReturn(w, actual.Where(p => p.IsOutput).Select(p => new KeyValuePair<RpcParam, object>(p, p.Value)).ToList(), more);
                    return;
                }

                if (actual.Count > 0)
                {
                    using (MySqlCommand set = _db.CreateCommand())
                    {
                        StringBuilder sb = new StringBuilder("SET ");
                        for (int i = 0; i < actual.Count; i++)
                        {
                            if (!Identifier.IsMatch(actual[i].Bare)) throw new TdsError(50000, "parameter name " + actual[i].Name + " cannot be a MariaDB user variable");
                            if (i > 0) sb.Append(", ");
                            sb.Append("@" + actual[i].Bare + " = @__v" + i);
                            set.Parameters.AddWithValue("@__v" + i, ToDb(actual[i].Value));
                        }
                        set.CommandText = sb.ToString();
                        set.ExecuteNonQuery();
                    }
                }
                long affected = ExecuteText(sql, body, Token.DoneInProc);
                CheckDatabaseChange(sql, body);
                if (affected >= 0) body.Done(Token.DoneInProc, (ushort)(DoneStatus.More | DoneStatus.Count), CurCmd.Update, affected);
                List<KeyValuePair<RpcParam, object>> outputs =
                    ReadOutputs(actual.Where(p => p.IsOutput).Select(p => new KeyValuePair<RpcParam, string>(p, "@" + p.Bare)).ToList());
                w.Bytes(body.ToArray());
                WriteReturn(w, outputs, more);
            }
            catch (Exception ex)
            {
                w.Bytes(body.ToArray());
                WriteFailedRpc(w, ex, more);
            }
        }

        /// <summary>Runs SQL text on MariaDB; writes its result sets. Returns rows affected, or -1.</summary>
        private long ExecuteText(string sql, TdsWriter w, byte doneToken)
        {
            using (MySqlCommand cmd = _db.CreateCommand())
            {
                // TopToLimit rewrites only a text that is wholly one SELECT TOP n. TOP (n), TOP …
                // PERCENT, WITH TIES or a TOP inside a subquery reach MariaDB as they stand.
                cmd.CommandText = TopToLimit(TSql.Translate(sql));
                using (MySqlDataReader rd = cmd.ExecuteReader())
                {
                    WriteResults(rd, w, doneToken);
                    return rd.RecordsAffected;
                }
            }
        }

        private static readonly Regex SelectTop = new Regex(@"^\s*SELECT\s+(DISTINCT\s+)?TOP\s+(\d+)\s+([^;]*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>A text that is one <c>SELECT [DISTINCT] TOP n …</c> becomes MariaDB's <c>SELECT [DISTINCT] … LIMIT n</c>; other text is left as it is.</summary>
        private static string TopToLimit(string sql)
        {
            Match m = SelectTop.Match(sql);
            return m.Success ? "SELECT " + m.Groups[1].Value + m.Groups[3].Value + " LIMIT " + m.Groups[2].Value : sql;
        }

        private void CheckDatabaseChange(string sql, TdsWriter w)
        {
            if (!UseStatement.IsMatch(sql)) return;
            string now;
            using (MySqlCommand c = _db.CreateCommand())
            {
                c.CommandText = "SELECT DATABASE()";
                now = Convert.ToString(c.ExecuteScalar());
            }
            if (!string.IsNullOrEmpty(now) && now != _database)
            {
                w.EnvChange(1, TdsWriter.BVarCharBytes(now), TdsWriter.BVarCharBytes(_database));
                _database = now;
            }
        }

        private void TransactionManager(TdsMessage message, TdsWriter w)
        {
            TdsReader r = new TdsReader(message.Data);
            r.SkipAllHeaders();
            ushort request = r.UShort();
            try
            {
                switch (request)
                {
                    case 5:   // TM_BEGIN_XACT
                        {
                            byte isolation = r.Byte();
                            BeginTransaction(isolation, w);
                            break;
                        }
                    case 7:   // TM_COMMIT_XACT
                    case 8:   // TM_ROLLBACK_XACT
                        {
                            string name = r.AtEnd ? string.Empty : r.BVarChar();
                            byte flags = r.AtEnd ? (byte)0 : r.Byte();
                            if (request == 8 && name.Length > 0)
                            {
                                Exec("ROLLBACK TO SAVEPOINT `" + name.Replace("`", "``") + "`");
                            }
                            else
                            {
                                Exec(request == 7 ? "COMMIT" : "ROLLBACK");
                                long old = _transaction;
                                _transaction = 0;
                                w.EnvChange(request == 7 ? (byte)9 : (byte)10, new byte[] { 0 }, TdsWriter.BVarByte(BitConverter.GetBytes(old)));
                                if ((flags & 0x01) != 0)
                                {
                                    byte isolation = r.Byte();
                                    BeginTransaction(isolation, w);
                                }
                            }
                            break;
                        }
                    case 9:   // TM_SAVE_XACT
                        {
                            string name = r.BVarChar();
                            Exec("SAVEPOINT `" + name.Replace("`", "``") + "`");
                            break;
                        }
                    default:
                        throw new TdsError(50000, "transaction request " + request + " is not supported by the stand-in");
                }
                w.Done(Token.Done, DoneStatus.Final, 0, 0);
            }
            catch (Exception ex)
            {
                WriteError(w, ex);
                w.Done(Token.Done, DoneStatus.Error, 0, 0);
            }
        }

        private void BeginTransaction(byte isolation, TdsWriter w)
        {
            // TDS level 0 (keep the current level) and 5 (snapshot) both fall to READ COMMITTED
            // here. SQL Server keeps the current level for 0 and uses snapshot isolation for 5.
            string level = isolation == 1 ? "READ UNCOMMITTED" : isolation == 3 ? "REPEATABLE READ" : isolation == 4 ? "SERIALIZABLE" : "READ COMMITTED";
            Exec("SET TRANSACTION ISOLATION LEVEL " + level);
            Exec("START TRANSACTION");
            _transaction = ++_nextTransaction;
            w.EnvChange(8, TdsWriter.BVarByte(BitConverter.GetBytes(_transaction)), new byte[] { 0 });
            if (_settings.Verbose) Log("begin transaction " + _transaction + " (" + level + ")");
        }

        private void Exec(string sql)
        {
            using (MySqlCommand c = _db.CreateCommand())
            {
                c.CommandText = sql;
                c.ExecuteNonQuery();
            }
        }

        // ------------------------------------------------------------------ results

        /// <summary>Each MariaDB result set as COLMETADATA, ROWs and a DONE token with its row count.</summary>
        private static void WriteResults(MySqlDataReader rd, TdsWriter w, byte doneToken)
        {
            do
            {
                if (rd.FieldCount == 0) continue;
                int n = rd.FieldCount;
                List<object[]> rows = new List<object[]>();
                while (rd.Read())
                {
                    object[] row = new object[n];
                    for (int i = 0; i < n; i++) row[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                    rows.Add(row);
                }
                System.Collections.ObjectModel.ReadOnlyCollection<System.Data.Common.DbColumn> schema = rd.GetColumnSchema();
                TdsType[] types = new TdsType[n];
                for (int i = 0; i < n; i++) types[i] = ColumnType(rd.GetFieldType(i), schema[i], rows, i);

                TdsWriter rs = new TdsWriter();
                rs.Byte(Token.ColMetadata);
                rs.UShort((ushort)n);
                for (int i = 0; i < n; i++)
                {
                    // Every column is reported as nullable with user type 0. Its type is inferred
                    // from the CLR type and the row values, not from a declared SQL Server type.
                    rs.UInt(0);           // user type
                    rs.UShort(0x0001);    // nullable
                    types[i].WriteTypeInfo(rs);
                    rs.BVarChar(rd.GetName(i));
                }
                foreach (object[] row in rows)
                {
                    rs.Byte(Token.Row);
                    for (int i = 0; i < n; i++) types[i].WriteValue(rs, row[i]);
                }
                rs.Done(doneToken, (ushort)(DoneStatus.More | DoneStatus.Count), CurCmd.Select, rows.Count);
                w.Bytes(rs.ToArray());
            } while (rd.NextResult());
        }

        /// <summary>The TDS type that a MariaDB column goes back as.</summary>
        private static TdsType ColumnType(Type clr, System.Data.Common.DbColumn column, List<object[]> rows, int index)
        {
            MySqlDbColumn my = column as MySqlDbColumn;
            if (my != null && my.ProviderType == MySqlDbType.Bit && column.ColumnSize == 1) return TdsType.Of(TdsType.BitN, 1);
            if (clr == typeof(bool)) return TdsType.Of(TdsType.BitN, 1);
            if (clr == typeof(byte)) return TdsType.Of(TdsType.IntN, 1);
            if (clr == typeof(sbyte) || clr == typeof(short)) return TdsType.Of(TdsType.IntN, 2);
            if (clr == typeof(ushort) || clr == typeof(int)) return TdsType.Of(TdsType.IntN, 4);
            if (clr == typeof(uint) || clr == typeof(long)) return TdsType.Of(TdsType.IntN, 8);
            if (clr == typeof(ulong)) return new TdsType { Code = TdsType.DecimalN, Precision = 20, Scale = 0 };
            if (clr == typeof(float)) return TdsType.Of(TdsType.FltN, 4);
            if (clr == typeof(double)) return TdsType.Of(TdsType.FltN, 8);
            if (clr == typeof(decimal))
            {
                int precision = Math.Max(1, Math.Min(38, column.NumericPrecision ?? 38));
                int scale = Math.Max(0, Math.Min(precision, column.NumericScale ?? 0));
                if ((column.NumericPrecision ?? 99) > 38 || scale > 28)
                {
                    // Wider than SQL Server's decimal (e.g. user variables, DECIMAL(65,30)): the
                    // scale the values need, so that the client can read them as decimal.
                    scale = 0;
                    foreach (object[] row in rows)
                        if (row[index] is decimal d)
                            scale = Math.Max(scale, (decimal.GetBits(d / 1.0000000000000000000000000000m)[3] >> 16) & 0xFF);
                    precision = 38;
                }
                return new TdsType { Code = TdsType.DecimalN, Precision = (byte)precision, Scale = (byte)scale };
            }
            if (clr == typeof(DateTime) || clr == typeof(DateTimeOffset))
            {
                // datetime, unless a value lies before its range (1753); then datetime2.
                foreach (object[] row in rows)
                    if (row[index] != null && !TdsType.FitsDateTime(row[index])) return new TdsType { Code = TdsType.DateTime2N, Scale = 7 };
                return TdsType.Of(TdsType.DateTimeN, 8);
            }
            if (clr == typeof(TimeSpan)) return new TdsType { Code = TdsType.TimeN, Scale = 7 };
            if (clr == typeof(Guid)) return TdsType.Of(TdsType.Guid, 16);
            if (clr == typeof(byte[]))
            {
                int size = column.ColumnSize ?? 0;
                foreach (object[] row in rows)
                    if (row[index] is byte[] b && b.Length > size) size = b.Length;
                if (size < 1) size = 1;
                return size <= 8000 ? TdsType.Of(TdsType.BigVarBinary, size) : new TdsType { Code = TdsType.BigVarBinary, Plp = true };
            }
            {
                int chars = column.ColumnSize ?? 0;
                foreach (object[] row in rows)
                    if (row[index] != null)
                    {
                        int length = TdsType.ToText(row[index]).Length;
                        if (length > chars) chars = length;
                    }
                if (chars < 1) chars = 1;
                return chars <= 4000 ? TdsType.Of(TdsType.NVarChar, chars * 2) : new TdsType { Code = TdsType.NVarChar, Plp = true };
            }
        }

        // ------------------------------------------------------------------ helpers

        private void WriteError(TdsWriter w, Exception ex)
        {
            int number = 50000;
            byte severity = 16;
            string text = ex.Message;
            // MariaDB error numbers pass through unchanged and differ from SQL Server's for the
            // same failure: a missing table gives 1146 here, 208 on SQL Server. State and line are
            // always 1.
            if (ex is MySqlException my) number = my.Number != 0 ? my.Number : 50000;
            else if (ex is TdsError te) { number = te.Number; severity = te.Severity; }
            if (_settings.Verbose || !(ex is MySqlException || ex is TdsError)) Log("error " + number + ": " + text);
            w.Message(Token.Error, number, 1, severity, text, ServerName, string.Empty, 1);
        }

        private static string ProcedureName(string name)
        {
            string last = name.Split('.').Last().Trim().Trim('[', ']', '`', '"');
            if (!Identifier.IsMatch(last)) throw new TdsError(2812, "Could not find stored procedure '" + name + "'.");
            return last;
        }

        private static object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is Guid g) return g.ToString();
            return value;
        }

        private static string Show(object value)
        {
            if (value == null) return "NULL";
            string s = TdsType.ToText(value);
            return s.Length > 60 ? "'" + s.Substring(0, 60) + "...'" : "'" + s + "'";
        }

        private static string OneLine(string sql)
        {
            string s = Regex.Replace(sql, @"\s+", " ").Trim();
            return s.Length > 200 ? s.Substring(0, 200) + "..." : s;
        }
    }
}
