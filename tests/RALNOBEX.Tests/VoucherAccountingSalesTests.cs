using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.SystemForms;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The voucher types (FormDmCtLister, menu 16, through DmCtDataAccess) and the accounting
    /// vouchers' save, numbering and posting (CTKTDataAccess, the procedures FormCTKTLister and
    /// FormCTKTEditor run). Runs against the SQL Server stand-in and its seeded rows.
    /// </summary>
    [Collection("Database")]
    public class VoucherAccountingSalesTests
    {
        [Fact]
        public void VoucherTypeListerShowsTheSeededCodes()
        {
            Session.LogOnAsAdmin();

            var lister = new FormDmCtLister();
            try
            {
                lister.Show();
                Application.DoEvents();

                var rows = lister.LocalGridBrowser.Rows.Cast<DataGridViewRow>().ToList();
                var codes = rows.Select(r => r.Cells["DmCtId"].Value as string).ToList();
                Assert.Contains("PT", codes);
                Assert.Contains("HD_BH", codes);
                Assert.Equal("Cash receipt", rows.First(r => (r.Cells["DmCtId"].Value as string) == "PT").Cells["DmCtLine"].Value);
            }
            finally
            {
                lister.Close();
            }
        }

        [Fact]
        public void AccountingVoucherSaveTakesTheNextNumberAndPosts()
        {
            Session.LogOnAsAdmin();
            var da = new CTKTDataAccess();
            string key = "T-" + Guid.NewGuid().ToString("N").Substring(0, 12);

            string number = (string)da.Cong_So_Ct("C001", "PT", DBNull.Value, new DateTime(2026, 2, 1), DBNull.Value);
            Assert.Equal("PT00003", number);

            DataRow master = da.GetMasterDataRow("KT-PT-0001").Table.Clone().NewRow();
            master["InvoiceOrder"] = key; master["InvoiceCode"] = "PT"; master["Ngay_Ct"] = new DateTime(2026, 2, 1);
            master["So_Ct"] = number; master["Ma_Dt"] = "KH001"; master["Ma_Tte"] = "VND"; master["Ti_Gia"] = 1m;
            master["UserName"] = "ADMIN"; master["Posted"] = 0; master["Locked"] = false;
            master.Table.Rows.Add(master);
            DataTable lines = da.GetDetailDataSet("KT-PT-0001").Tables[0].Clone();
            foreach (var (id, side, tk) in new[] { ("1", "N", "111"), ("2", "C", "131") })
            {
                DataRow line = lines.NewRow();
                line["IDetailOrder"] = key + "-" + id; line["No_Co"] = side; line["Tk"] = tk; line["Ma_Tte"] = "VND";
                line["Ti_Gia"] = 1m; line["Tien_NT"] = 1200000m; line["Tien_Ps"] = 1200000m; line["So_Ct"] = number;
                lines.Rows.Add(line);
            }
            try
            {
                Assert.True(da.Save(false, true, "C001", "ADMIN", master, lines));

                DataRow saved = da.GetMasterDataRow(key);
                Assert.Equal(1200000m, (decimal)saved["So_Tien"]);
                Assert.Equal(2, da.GetDetailDataSet(key).Tables[0].Rows.Count);
                Assert.True(da.NumberExisted("C001", true, "", "PT", new DateTime(2026, 3, 1), DBNull.Value, number));

                Assert.Equal(-1, da.CheckInvoicePost("C001", "ADMIN", key, 1));
                da.Post("ADMIN", key, 1);
                Assert.Equal(6, da.CheckInvoicePost("C001", "ADMIN", key, 1));
                Assert.Equal(6, da.CheckInvoiceStatus("C001", "ADMIN", key));
            }
            finally
            {
                da.Delete("ADMIN", key);
            }
            Assert.Equal(9, da.CheckInvoiceStatus("C001", "ADMIN", key));
        }
    }
}
