using System;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.SystemForms;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The program's start as Program.Main runs it: the connection from the settings, then the log-on.
    /// Runs against the SQL Server stand-in, with the settings' defaults.
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        [Fact]
        public void StartRoutinesConnectAndLoadTheUsersVariables()
        {
            EZInstance.GetConnectionString(true);
            Assert.True(NorvaVel.NorvaVel.CheckConnected);

            EZInstance.UserName = "ADMIN";
            EZInstance.InitSysMem();
            EZInstance.InitUserMem();

            Assert.Equal("C001", EZInstance.DefaultSubsidiary.Trim());
        }

        [Fact]
        public void LogOnRefusesAWrongPassword()
        {
            EZInstance.GetConnectionString(true);
            var logIn = new FormLogIn();
            var password = (TextBox)typeof(FormLogIn).GetField("textPassword", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(logIn);
            password.Text = "not-the-password";

            // The refusal is shown in a message box: close it as soon as it is up.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form != logIn) { form.Close(); break; }
            };
            closer.Start();
            typeof(FormLogIn).GetMethod("LogIn", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(logIn, null);
            closer.Stop();

            Assert.False(logIn.CheckAccepted);
        }
    }
}
