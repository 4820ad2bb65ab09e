/*
 * Keeps application-wide state behind static getters and setters. Window size and state, server
 * name, authentication mode, user name and password live in the generated
 * Properties.Settings.Default object. The selected tree node, a label string and a temporary value
 * live only in static fields. Changes made through the persisted setters stay in memory until
 * SaveSettings writes them. BuildConnectCommand turns the stored server values into a connection
 * string for DbConnectionHolder, IsLocalServer compares the server name with this machine's
 * identities, and EnsureInvariantCulture adjusts the current thread's number and date formats.
 */
using System.Globalization;
using System.Net;
using System.Threading;
using System.Windows.Forms;

public static class AppSettings
{
    /// <summary>
    /// Held only in memory and read by GetSelectedNodeText, so SetSelectedNode must have stored a
    /// node before that text is asked for.
    /// </summary>
    static TreeNode _tnode;

    /// <summary>
    /// Starts from a resolved string and is replaced only by SetConnectionLabel; it is not part of
    /// the saved settings.
    /// </summary>
    private static string _treeSelectedNodeKey = StringResolver.GetString(428544229);
    public static string GetConnectionLabel() { return _treeSelectedNodeKey; }
    public static void SetConnectionLabel(string value) { _treeSelectedNodeKey = value; }

//------------------------------------------------

    public static string GetTitleText() { return StringResolver.GetString(428543984); }

//-----------------------------------

    public static bool IsFormMaximized()
    {
        // Reads the same persisted flag as GetServerFormWindowState, and SetFormWindowState and
        // SetServerFormWindowState both write it, so either pair can be used interchangeably.
        return _settings.ServerFormWindowState;
    }

    public static void SetFormWindowState(bool value)
    {
        _settings.ServerFormWindowState = value;
    }

    public static int GetServerFormWidth()
    {
        return _settings.ServerFormWidth;
    }

    public static void SetServerFormWidth(int value)
    {
        _settings.ServerFormWidth = value;
    }

    public static int GetServerFormHeight()
    {
        return _settings.ServerFormHeight;
    }

    public static void SetServerFormHeight(int value)
    {
        _settings.ServerFormHeight = value;
    }

    public static TreeNode GetSelectedNode() { return _tnode; }
    public static void SetSelectedNode(TreeNode value) { _tnode = value; }
    /// <summary>
    /// Throws when no node has been selected, because GetSelectedNode then returns null.
    /// </summary>
    public static string GetSelectedNodeText() { return GetSelectedNode().Text.ToString(); }

//--------------------------
    private static eZTOols.Properties.Settings _settings
    {
        get
        {
            // Every accessor goes through this one shared instance, so a value set anywhere is
            // seen by every later get and is saved together with the others.
            return eZTOols.Properties.Settings.Default;
        }
    }

    public static void SaveSettings()
    {
        // Writes all current values, including those changed through the setters above, to the
        // settings store; without this call the changes are lost when the process ends.
        _settings.Save();
    }

    public static bool GetServerFormWindowState()
    {
        return _settings.ServerFormWindowState;
    }

    public static void SetServerFormWindowState(bool value)
    {
        _settings.ServerFormWindowState = value;
    }

    public static string GetServerName()
    {
        return _settings.ServerName;
    }

    public static void SetServerName(string value)
    {
        _settings.ServerName = value;
    }

    public static int GetServerAuthentication()
    {
        return _settings.ServerAuthentication;
    }

    public static void SetServerAuthentication(int value)
    {
        _settings.ServerAuthentication = value;
    }

    public static string GetServerUserName()
    {
        return _settings.ServerUserName;
    }

    public static void SetServerUserName(string value)
    {
        _settings.ServerUserName = value;
    }

    public static string GetServerPassword()
    {
        return _settings.ServerPassword;
    }

    public static void SetServerPassword(string value)
    {
        _settings.ServerPassword = value;
    }

//------------------------

    private static string _serverConnectionString = string.Empty;
    /// <summary>
    /// Backed by _serverConnectionString; an empty value selects the two shorter connection string
    /// forms in BuildConnectCommand.
    /// </summary>
    public static string GetTempPassword() { return _serverConnectionString; }
    public static void SetTempPassword(string value) { _serverConnectionString = value; }

    public static void BuildConnectCommand()
    {
        // Four forms are produced. A non-empty temporary value adds one extra segment after the
        // server name, and authentication mode 0 leaves out the user name and password segments
        // that any other mode appends. For example, mode 1 with an empty temporary value joins the
        // fixed prefix, server name, user name and password with fixed separators between them.
        if (string.IsNullOrEmpty(GetTempPassword()))
        {
            if (GetServerAuthentication() == 0)
                DbConnectionHolder.SetCurrentDBConnectionString(StringResolver.GetString(428544045) + GetServerName() + StringResolver.GetString(428544059));
            else
                DbConnectionHolder.SetCurrentDBConnectionString(StringResolver.GetString(428544045) + GetServerName() + StringResolver.GetString(428544096) + GetServerUserName() + StringResolver.GetString(428544112) + GetServerPassword() + StringResolver.GetString(428544131));
        }
        else
        {
            if (GetServerAuthentication() == 0)
                DbConnectionHolder.SetCurrentDBConnectionString(StringResolver.GetString(428544045) + GetServerName() + StringResolver.GetString(428544161) + GetTempPassword() + StringResolver.GetString(428544059));
            else
                DbConnectionHolder.SetCurrentDBConnectionString(StringResolver.GetString(428544045) + GetServerName() + StringResolver.GetString(428544161) + GetTempPassword() + StringResolver.GetString(428544096) + GetServerUserName() + StringResolver.GetString(428544112) + GetServerPassword() + StringResolver.GetString(428544131));
        }
    }

//-------------------

    public static bool IsLocalServer()
    {
        var sServer = GetServerName();
        // Only the part before the first occurrence of the separator is compared, so a name with a
        // suffix after it is judged by its host part alone.
        if (GetServerName().Contains(StringResolver.GetString(428556502)))
            sServer = GetServerName().Substring(0, GetServerName().IndexOf(StringResolver.GetString(428556502)));

        // The first fixed comparison is case-sensitive, while the second and the host name
        // comparison ignore case through ToUpper; the address check compares exact text.
        if (sServer == StringResolver.GetString(428570980) || sServer.ToUpper() == StringResolver.GetString(428544176) || sServer.ToUpper() == Dns.GetHostName().ToUpper() || sServer == localIp()) return true;
        return false;
    }

    private static string localIp()
    {
        string strHostName = Dns.GetHostName();
        IPHostEntry ipEntry = Dns.GetHostEntry(strHostName);

        IPAddress[] addr = ipEntry.AddressList;
        // Takes the last address in the host's DNS entry, so the result depends on the order the
        // resolver returns and may be IPv4 or IPv6.
        return addr[addr.Length - 1].ToString();
    }

//---------------------
    public static void EnsureInvariantCulture()
    {
        // Any clashing pair of separators, any currency setting that differs from its number
        // counterpart, or a short date pattern other than the fixed one triggers the replacement;
        // if none holds, the culture is left untouched.
        if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator ||
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign ||
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign ||
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator != Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator ||
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator != Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator ||
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern != Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyNegativePattern ||
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern != StringResolver.GetString(428544206))
        {
            //Force the application to use the correct culture settings
            Thread.CurrentThread.CurrentCulture = new CultureInfo(StringResolver.GetString(428544209));
            // The replacement culture is checked again because its own defaults may still clash;
            // the writes below succeed because a CultureInfo made with new is not read-only.
            if (Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator ||
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign ||
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator == Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign ||
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern != Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyNegativePattern)
            {
                //Force the application to use the correct number separators
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = StringResolver.GetString(428555678);
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator = StringResolver.GetString(428570980);
                // Pattern 1 is the form with the negative sign placed directly before the number.
                Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern = 1;
                Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign = StringResolver.GetString(428544237);
            }
            // Copied after the overrides so currency formatting follows the final number settings.
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyGroupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyNegativePattern = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberNegativePattern;
            // Only the calling thread's culture changes; code on other threads keeps its own
            // formats.
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = StringResolver.GetString(428544206);
        }
    }
}
