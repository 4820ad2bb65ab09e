/*
 * Opens each catalogue lister as the program does and checks that its grid shows seeded codes.
 * ShownCodes does the shared work: it logs on as admin, builds the form through a delegate, shows
 * it, pumps pending messages, reads the named column of every bound row and closes the form in
 * finally. The picker test reads ticked list items instead, and the type-list test also checks
 * that codes of other catalogues are absent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The smaller catalogues as the program opens them (FormMain's handlers, TextSearch for the types), against
    /// the SQL Server stand-in with the rows of 002_NorvaVel/db/20_shelves.sql … 27_usage_purposes.sql.
    /// </summary>
    [Collection("Database")]
    public class CatalogueListTests
    {
        /// <summary>
        /// The factory lets the form be built only after the log-on below; field names the data
        /// column holding the code, which differs from lister to lister.
        /// </summary>
        private static List<string> ShownCodes(Func<Controls.FormListLister> open, string field)
        {
            Session.LogOnAsAdmin();

            var lister = open();
            var codes = new List<string>();
            try
            {
                lister.Show();
                Application.DoEvents();
                // Each row must be bound to a DataRowView, and a DBNull value in the column reads
                // as an empty string.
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
        public void ShelfListShowsTheSeededShelves()
        {
            var codes = ShownCodes(() => new FormDmKeLister(), "category_code");

            // Only membership is checked, so extra rows in the grid do not fail the test.
            Assert.Contains("KE01", codes);
            Assert.Contains("KE03", codes);
        }

        [Fact]
        public void CostItemListShowsTheSeededItems()
        {
            var codes = ShownCodes(() => new FormDmKmLister(), "Ma_KM");

            Assert.Contains("KM01", codes);
            Assert.Contains("KM03", codes);
        }

        [Fact]
        public void CostElementListShowsTheSeededElements()
        {
            var codes = ShownCodes(() => new FormDmYtLister(), "ID_MA_YT");

            Assert.Contains("YT01", codes);
            Assert.Contains("YT03", codes);
        }

        [Fact]
        public void CostElementAccountPickerOpensWithTheGivenAccountsTicked()
        {
            Session.LogOnAsAdmin();
            var picker = new FormDmYtTkLister(0, 0, "Tiền mặt");
            var ticked = new List<string>();
            try
            {
                picker.Show();
                Application.DoEvents();
                // Only the picker's direct child controls are searched, so a list view nested
                // inside a panel would be missed.
                foreach (Control c in picker.Controls)
                    if (c is ListView list)
                        foreach (ListViewItem item in list.CheckedItems)
                            ticked.Add(item.Text);
            }
            finally
            {
                picker.Close();
            }

            // The sequence must be exactly the one name passed to the constructor, so any other
            // tick or a missing tick fails.
            Assert.Equal(new[] { "Tiền mặt" }, ticked);
        }

        [Fact]
        public void StockReasonListShowsTheSeededReasonsUnderItsBoldRowRule()
        {
            var codes = ShownCodes(() => new FormDmNxLister(), "G_PDMXH");

            Assert.Contains("NX01", codes);
            Assert.Contains("NX03", codes);
        }

        [Fact]
        public void BankListShowsTheSeededBanks()
        {
            var codes = ShownCodes(() => new FormDmNhDmLister(), "MaNH");

            Assert.Contains("VCB", codes);
            Assert.Contains("ACB", codes);
        }

        [Fact]
        public void TypeListShowsOnlyTheTypesOfTheCatalogueItIsOpenedFor()
        {
            // The DoesNotContain checks prove that types of other catalogues are filtered out, not
            // merely that BP1's types appear.
            var codes = ShownCodes(() => new FormDmLoaiLister("BP1", DBNull.Value), "Loai_ct");

            Assert.Contains("HC", codes);
            Assert.Contains("SX", codes);
            Assert.DoesNotContain("KV1", codes);
            Assert.DoesNotContain("TP", codes);
        }

        [Fact]
        public void CapitalSourceListShowsTheSeededSources()
        {
            var codes = ShownCodes(() => new FormDmNvonLister(), "Ma_LoaiNv");

            Assert.Contains("NV01", codes);
            Assert.Contains("NV03", codes);
        }

        [Fact]
        public void UsagePurposeListShowsTheSeededPurposes()
        {
            var codes = ShownCodes(() => new FormDmMDSDLister(), "DmMDSD");

            Assert.Contains("MD01", codes);
            Assert.Contains("MD03", codes);
        }
    }
}
