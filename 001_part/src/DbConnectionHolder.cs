using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// Process-wide static state shared by every caller. It starts with an empty string, closed, no
/// connection and a zero count.
/// </summary>
public static class DbConnectionHolder {
    private static string connectionString = string.Empty;
    private static bool isOpen = false;
    private static SqlConnection connection = null;
    private static int openCount = 0;

    /// <summary>
    /// AppSettings.BuildConnectCommand hands the connection string here. A connection made with an
    /// earlier string is dropped, so the next call opens one with the new string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static void SetCurrentDBConnectionString(string value) {
        connectionString = value;
        if (connection != null && openCount == 0) {
            connection.Dispose();
            connection = null;
            isOpen = false;
        }
    }

    /// <summary>
    /// Runs the SQL and returns its first result set. On failure the error text goes to strError and
    /// an empty table comes back, so callers can walk Rows either way.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static DataTable GetDataTable(string sql, ref string strError) {
        var table = new DataTable();
        try {
            using (var adapter = new SqlDataAdapter(new SqlCommand(sql, Open()))) {
                adapter.SelectCommand.CommandTimeout = 0;
                adapter.Fill(table);
            }
        }
        catch (Exception ex) {
            strError = ex.Message;
        }
        finally {
            Release();
        }
        return table;
    }

    public static DataTable pq(string query, ref string message) {
        return GetDataTable(query, ref message);
    }

    /// <summary>
    /// Runs the SQL without reading rows. Returns false on failure, with the error text in message.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static bool ch(string query, ref string message) {
        try {
            using (var command = new SqlCommand(query, Open())) {
                command.CommandTimeout = 0;
                command.ExecuteNonQuery();
            }
            return true;
        }
        catch (Exception ex) {
            message = ex.Message;
            return false;
        }
        finally {
            Release();
        }
    }

    /// <summary>
    /// Runs an import script with the source path and the date range as the parameters @SourcePath,
    /// @FromDate and @ToDate. Returns false on failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static bool ch(string script, string sourcePath, DateTime from, DateTime to) {
        try {
            using (var command = new SqlCommand(script, Open())) {
                command.CommandTimeout = 0;
                command.Parameters.AddWithValue("@SourcePath", sourcePath ?? string.Empty);
                command.Parameters.AddWithValue("@FromDate", from);
                command.Parameters.AddWithValue("@ToDate", to);
                command.ExecuteNonQuery();
            }
            return true;
        }
        catch (Exception) {
            return false;
        }
        finally {
            Release();
        }
    }

    /// <summary>
    /// Builds the statement that copies the rows of one table from the source database into the same
    /// table of the target database, limited by condition when it is not empty. With serverType 3
    /// the source is read through the linked server named source, from the database named target.
    /// </summary>
    public static string ch(string source, string target, string table, int serverType, string condition) {
        string from = (serverType == 3 ? Bracket(source) + "." + Bracket(target) : Bracket(source)) + ".dbo." + Bracket(table);
        return "INSERT INTO " + Bracket(target) + ".dbo." + Bracket(table) + " SELECT * FROM " + from +
               (string.IsNullOrEmpty(condition) ? string.Empty : " WHERE " + condition) + "\r\n";
    }

    /// <summary>
    /// As the five-argument ch, keeping the rows whose dateColumn lies in the range that the import
    /// script receives as @FromDate and @ToDate.
    /// </summary>
    public static string ci(string source, string target, string table, int serverType, string dateColumn) {
        return ch(source, target, table, serverType, Bracket(dateColumn) + " BETWEEN @FromDate AND @ToDate");
    }

    /// <summary>
    /// Runs a script and reports only whether it succeeded.
    /// </summary>
    public static bool ci(string query) {
        string message = string.Empty;
        return ch(query, ref message);
    }

    /// <summary>
    /// Runs a script and returns every result set it gives, one table each; empty on failure.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static DataSet pp(string script) {
        var data = new DataSet();
        try {
            using (var adapter = new SqlDataAdapter(new SqlCommand(script, Open()))) {
                adapter.SelectCommand.CommandTimeout = 0;
                adapter.Fill(data);
            }
        }
        catch (Exception) {
        }
        finally {
            Release();
        }
        return data;
    }

    /// <summary>
    /// Opens the shared connection on first use and counts the callers holding it.
    /// </summary>
    private static SqlConnection Open() {
        openCount++;
        if (connection == null)
            connection = new SqlConnection(connectionString);
        if (!isOpen) {
            connection.Open();
            isOpen = true;
        }
        return connection;
    }

    /// <summary>
    /// Closes the shared connection when the last caller holding it is done.
    /// </summary>
    private static void Release() {
        openCount--;
        if (openCount == 0 && connection != null) {
            connection.Close();
            isOpen = false;
        }
    }

    private static string Bracket(string name) {
        return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
    }
}
