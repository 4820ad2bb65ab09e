using System.Collections.Generic;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The fixed-asset and asset-group lists as the program opens them, against the SQL Server
    /// stand-in with the rows of 002_NorvaVel/db/14_assets.sql.
    /// </summary>
    [Collection("Database")]
    public class AssetListTests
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
        public void AssetListShowsTheSeededAssets()
        {
            var codes = ShownCodes(() => new FormDmTsLister(), "DmTs");

            Assert.Contains("TS001", codes);
            Assert.Contains("TS002", codes);
            Assert.Contains("TS003", codes);
        }

        [Fact]
        public void AssetGroupListShowsTheSeededGroups()
        {
            var codes = ShownCodes(() => new FormDmNhTsLister(), "MA_NH");

            Assert.Contains("NHA", codes);
            Assert.Contains("MMTB", codes);
        }
    }
}
