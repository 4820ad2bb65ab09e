namespace RALNOBEX.Tests
{
    /// <summary>
    /// What the log-on leaves behind for the lists: the connection from the settings, user ADMIN (all rights)
    /// and the system and user variables. The company step is left out: its procedures are hidden strings.
    /// </summary>
    internal static class Session
    {
        internal static void LogOnAsAdmin()
        {
            EZInstance.GetConnectionString(true);
            EZInstance.UserName = "ADMIN";
            EZInstance.UserValidated = true;
            EZInstance.UserType = 1;
            EZInstance.InitSysMem();
            EZInstance.InitUserMem();
        }
    }
}
