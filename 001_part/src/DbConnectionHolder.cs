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
}
