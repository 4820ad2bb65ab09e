/*
 * Opens the item lister and the item group lister, reads one code column from every row each grid
 * shows, and checks that seeded codes are among them. Here ShownCodes takes a form that is already
 * built, so each test logs on before constructing its lister.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The item and item group lists as the program opens them, against the SQL Server stand-in with the rows
    /// of 002_NorvaVel/db/13_items.sql.
    /// </summary>
    [Collection("Database")]
    public class ItemListTests
    {
        /// <summary>
        /// The given lister is shown, read and then closed in finally, so it is closed even when
        /// reading a row throws.
        /// </summary>
        private static List<string> ShownCodes(Controls.FormListLister lister, string field)
        {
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
        public void ItemListShowsTheSeededItems()
        {
            Session.LogOnAsAdmin();
            var codes = ShownCodes(new FormDmVtLister(), "maql");

            Assert.Contains("VT001", codes);
            Assert.Contains("VT002", codes);
            Assert.Contains("VT003", codes);
        }

        [Fact]
        public void ItemGroupListShowsTheSeededGroups()
        {
            Session.LogOnAsAdmin();
            var codes = ShownCodes(new FormDmNhVtLister(), "Ma_nh");

            Assert.Contains("NH01", codes);
            Assert.Contains("NH0101", codes);
            Assert.Contains("NH0102", codes);
        }
    }
}
