using System;
using System.Data.SqlClient;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// NorvaVel's start-path calls, run against the database through the SQL Server stand-in
    /// (stubs/SqlServer/start.sh, which scripts/build-and-test.sh runs first).
    /// NorvaVel holds one static connection, so these tests share one class and run one by one.
    /// </summary>
    [Collection("Database")]
    public class NorvaVelStartPathTests
    {
        private static string Setting(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }

        private static readonly string Database = Setting("SQLSTANDIN_DATABASE", "DB3BRIBEFEN2026_JAPAN");

        private static string ConnectionString(string password)
        {
            return "Data Source=127.0.0.1," + Setting("SQLSTANDIN_PORT", "14330") + ";Initial Catalog=" + Database +
                   ";Persist Security Info=True;User ID=" + Setting("SQLSTANDIN_USER", "SA") + ";Password = " + password + ";Connect Timeout=30";
        }

        public NorvaVelStartPathTests()
        {
            NorvaVel.NorvaVel.ConnectionString = ConnectionString(Setting("SQLSTANDIN_PASSWORD", "StandIn-2026"));
        }

        [Fact]
        public void LogOnAcceptsTheUserAndRefusesAWrongPassword()
        {
            var users = new NorvaVel.UserDataAccess();

            Assert.True(users.UserValidated("ADMIN", ""));
            Assert.False(users.UserValidated("ADMIN", "not-the-password"));
            Assert.False(string.IsNullOrEmpty(users.GetUserName("ADMIN")));
            Assert.Equal(1, users.GetUserType("ADMIN"));
        }

        [Fact]
        public void DatabaseInfoComesBackInOutputParameters()
        {
            string path = "", collation = "", version = "";

            NorvaVel.NorvaVel.Get_Database_Info(Database, "C001", ref path, ref collation, ref version);

            Assert.False(string.IsNullOrEmpty(path));
            Assert.False(string.IsNullOrEmpty(collation));
        }

        [Fact]
        public void UserVariablesHoldTheDefaultCompany()
        {
            Assert.Equal("C001", Convert.ToString(NorvaVel.NorvaVel.GetUservar("ADMIN", "subsidiary")).Trim());
        }

        // Company C001 is the first of the seeded companies (sp_rtl_get_warehouseid).
        [Fact]
        public void SiteNumberOfTheCompanyComesFromItsProcedure()
        {
            Assert.Equal("01", NorvaVel.NorvaVel.W_ID("C001"));
        }

        // A new other-income voucher saved blank: xsp_Save_CTTNOther refuses it (its date is required),
        // and the shared connection is closed as after a save that succeeds.
        [Fact]
        public void ARefusedSaveOfAnOtherIncomeVoucherLeavesTheConnectionClosed()
        {
            var vouchers = new NorvaVel.CTTNKhacDataAccess();
            var row = vouchers.GetDataTable("C001").NewRow();
            row["Subsidiary"] = "C001";
            var connection = NorvaVel.NorvaVel.EZConnection;

            Assert.Throws<NotSupportedException>(() => vouchers.Save(true, row));
            Assert.Equal(System.Data.ConnectionState.Closed, connection.State);
        }

        [Fact]
        public void AWrongServerPasswordLeavesTheProgramUnconnected()
        {
            NorvaVel.NorvaVel.ConnectionString = ConnectionString("wrong");

            Assert.False(NorvaVel.NorvaVel.CheckConnected);
        }
    }
}
