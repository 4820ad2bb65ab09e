// Stand-in for Microsoft SQL Server, for local runs and tests (SQL Server cannot be had here).
// A small TDS listener on 127.0.0.1 that System.Data.SqlClient logs on to (SQL authentication,
// no encryption). Every request is handed to MariaDB through MySqlConnector, one MariaDB
// connection per TDS connection:
//   RPC of a stored procedure  -> CALL proc(...), parameters matched by name; the return status
//                                 is the procedure's @return_value (T-SQL's RETURN n)
//   sp_executesql / SQL batch  -> the text as it is (@parameters become MariaDB user variables;
//                                 a text that is one SELECT [DISTINCT] TOP n ... becomes SELECT ... LIMIT n)
//   transaction requests       -> START TRANSACTION / COMMIT / ROLLBACK / SAVEPOINT
// Settings (argument, else environment variable, else default):
//   --port N           SQLSTANDIN_PORT              14330
//   --user NAME        SQLSTANDIN_USER              SA
//   --password PWD     SQLSTANDIN_PASSWORD          StandIn-2026
//   --database NAME    SQLSTANDIN_DATABASE          DB3BRIBEFEN2026_JAPAN (used when the login names none)
//   --mariadb CONNSTR  SQLSTANDIN_MARIADB           Server=127.0.0.1;Port=3306;User ID=sqlstandin;Password=sqlstandin
//   --verbose          SQLSTANDIN_VERBOSE=1         log every request
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SqlServerStandIn
{
    public sealed class Settings
    {
        public int Port = 14330;
        public string User = "SA";
        public string Password = "StandIn-2026";
        public string Database = "DB3BRIBEFEN2026_JAPAN";
        public string MariaDb = "Server=127.0.0.1;Port=3306;User ID=sqlstandin;Password=sqlstandin";
        public bool Verbose;

        public static Settings Read(string[] args)
        {
            Settings s = new Settings();
            string Env(string name, string def)
            {
                string v = Environment.GetEnvironmentVariable(name);
                return string.IsNullOrEmpty(v) ? def : v;
            }
            s.Port = int.Parse(Env("SQLSTANDIN_PORT", s.Port.ToString()));
            s.User = Env("SQLSTANDIN_USER", s.User);
            s.Password = Env("SQLSTANDIN_PASSWORD", s.Password);
            s.Database = Env("SQLSTANDIN_DATABASE", s.Database);
            s.MariaDb = Env("SQLSTANDIN_MARIADB", s.MariaDb);
            s.Verbose = Env("SQLSTANDIN_VERBOSE", "0") == "1";
            for (int i = 0; i < args.Length; i++)
            {
                string next = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--port": s.Port = int.Parse(next); i++; break;
                    case "--user": s.User = next; i++; break;
                    case "--password": s.Password = next; i++; break;
                    case "--database": s.Database = next; i++; break;
                    case "--mariadb": s.MariaDb = next; i++; break;
                    case "--verbose": s.Verbose = true; break;
                    default: throw new ArgumentException("unknown argument: " + args[i]);
                }
            }
            return s;
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Settings settings = Settings.Read(args);
            TcpListener listener = new TcpListener(IPAddress.Loopback, settings.Port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + settings.Port +
                              " (default database " + settings.Database + ", login " + settings.User + ")");
            int spid = 50;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                int id = Interlocked.Increment(ref spid);
                Task.Run(() =>
                {
                    using (TdsSession session = new TdsSession(client, settings, id))
                    {
                        session.Run();
                    }
                });
            }
        }
    }
}
