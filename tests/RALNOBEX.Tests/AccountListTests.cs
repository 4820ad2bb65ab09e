using System.Linq;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The chart of accounts as FormMain's account button opens it: FormDmTkLister, filled by
    /// DmTkDataAccess (DMTK_FILL). Runs against the SQL Server stand-in and its seeded accounts.
    /// </summary>
    [Collection("Database")]
    public class AccountListTests
    {
        [Fact]
        public void AccountListerShowsTheSeededAccounts()
        {
            Session.LogOnAsAdmin();

            var lister = new FormDmTkLister();
            try
            {
                lister.Show();
                Application.DoEvents();

                var codes = lister.LocalGridBrowser.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[0].Value as string).ToList();
                Assert.Contains("111", codes);
                Assert.Contains("331", codes);
                var cash = lister.LocalGridBrowser.Rows.Cast<DataGridViewRow>().First(r => (r.Cells[0].Value as string) == "111");
                Assert.Equal("Cash on hand", cash.Cells["TK_CODE_REFER"].Value);
            }
            finally
            {
                lister.Close();
            }
        }
    }
}
