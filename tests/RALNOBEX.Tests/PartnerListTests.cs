using System.Collections.Generic;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The partner and partner-group lists as the program opens them, against the SQL Server
    /// stand-in with the rows of 002_NorvaVel/db/11_partners.sql.
    /// </summary>
    [Collection("Database")]
    public class PartnerListTests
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
        public void PartnerListShowsTheSeededPartners()
        {
            var codes = ShownCodes(() => new FormDmDtLister(), "ma_dt");

            Assert.Contains("KH001", codes);
            Assert.Contains("KH002", codes);
            Assert.Contains("NCC001", codes);
        }

        [Fact]
        public void PartnerGroupListShowsTheSeededGroups()
        {
            var codes = ShownCodes(() => new FormDmNhDtLister(), "Ma_Nhom");

            Assert.Contains("KH", codes);
            Assert.Contains("NCC", codes);
        }
    }
}
