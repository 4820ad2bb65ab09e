namespace RALNOBEX.Tests
{
    /// <summary>
    /// What the log-on leaves behind for the lists: the connection from the settings, user ADMIN (all rights)
    /// and the system and user variables. The company step's procedures are hidden strings: the company it would
    /// register, the seeded C001, is set here.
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
            EZInstance.Subsidiary = "C001";
        }
    }
}
