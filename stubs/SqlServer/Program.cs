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
//   --browser-port N   SQLSTANDIN_BROWSER_PORT      1434 (SQL Server Browser: server\instance gets the port)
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
        public int BrowserPort = 1434;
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
            s.BrowserPort = int.Parse(Env("SQLSTANDIN_BROWSER_PORT", s.BrowserPort.ToString()));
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
                    case "--browser-port": s.BrowserPort = int.Parse(next); i++; break;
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
        /// <summary>SQL Server Browser (SSRP over UDP): a client given server\instance asks for the instance's
        /// TCP port (request 0x04 name 0x00); the answer (0x05, length, "...;tcp;port;;") names this stand-in's
        /// port, whatever the instance.</summary>
        private static void Browser(IPAddress address, Settings settings)
        {
            UdpClient udp;
            try { udp = new UdpClient(new IPEndPoint(address, settings.BrowserPort)); }
            catch (SocketException ex) { Console.WriteLine("SQL Server Browser stand-in not started on " + address + ": " + ex.Message); return; }
            Task.Run(() =>
            {
                while (true)
                {
                    IPEndPoint from = new IPEndPoint(address, 0);
                    byte[] request = udp.Receive(ref from);
                    if (request.Length < 2 || request[0] != 0x04) continue;
                    string instance = Encoding.ASCII.GetString(request, 1, request.Length - 1).TrimEnd('\0');
                    byte[] text = Encoding.ASCII.GetBytes("ServerName;" + Dns.GetHostName() + ";InstanceName;" + instance +
                                                          ";IsClustered;No;Version;16.0.1000.6;tcp;" + settings.Port + ";;");
                    byte[] answer = new byte[text.Length + 3];
                    answer[0] = 0x05;
                    answer[1] = (byte)(text.Length & 0xFF);
                    answer[2] = (byte)(text.Length >> 8);
                    Array.Copy(text, 0, answer, 3, text.Length);
                    udp.Send(answer, answer.Length, from);
                }
            });
        }

        public static int Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Settings settings = Settings.Read(args);
            TcpListener listener = new TcpListener(IPAddress.Loopback, settings.Port);
            listener.Start();
            Browser(IPAddress.Loopback, settings);
            if (Socket.OSSupportsIPv6) Browser(IPAddress.IPv6Loopback, settings);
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
