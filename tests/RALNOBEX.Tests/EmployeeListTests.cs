using System.Collections.Generic;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The employee and labour-contract lists as the program opens them, against the SQL Server
    /// stand-in with the rows of 002_NorvaVel/db/15_employees.sql.
    /// </summary>
    [Collection("Database")]
    public class EmployeeListTests
    {
        private static List<string> ShownCodes(System.Func<Controls.FormListLister> open, string field)
        {
            Session.LogOnAsAdmin();

            // The lister reads its rows while it is constructed, so it is made after the log-on.
            var lister = open();
            var codes = new List<string>();
            try
            {
                lister.Show();
                Application.DoEvents();
                foreach (DataGridViewRow row in lister.LocalGridBrowser.Rows)
                    codes.Add(((System.Data.DataRowView)row.DataBoundItem).Row[field].ToString());
            }
            finally
            {
                lister.Close();
            }
            return codes;
        }

        [Fact]
        public void EmployeeListShowsTheSeededEmployees()
        {
            var codes = ShownCodes(() => new FormDmNvLister(), "Ma_Nv");

            Assert.Contains("NV001", codes);
            Assert.Contains("NV002", codes);
            Assert.Contains("NV003", codes);
        }

        [Fact]
        public void LabourContractListShowsTheSeededContracts()
        {
            var codes = ShownCodes(() => new FormDmHdLdLister(), "DmHdLdId");

            Assert.Contains("HD001", codes);
            Assert.Contains("HD002", codes);
        }
    }
}
