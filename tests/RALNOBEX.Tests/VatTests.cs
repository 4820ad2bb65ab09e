using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Invoices;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The VAT invoices entered on vouchers (FormVATInput, menus 391 and 396 and a voucher's Detail VAT)
    /// against the SQL Server stand-in and the rows seeded by 002_NorvaVel/db/44.
    /// </summary>
    [Collection("Database")]
    public class VatTests
    {
        private static DataGridView Grid(Form form)
        {
            return (DataGridView)form.Controls.Find("dgvVAT", true)[0];
        }

        private static DataRow[] Rows(Form form)
        {
            return Grid(form).Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).ToArray();
        }

        // C16, menus 391 and 396: each code lists its own seeded VAT invoices.
        [Theory]
        [InlineData("HD_BH", new[] { "0000001", "0000002" })]
        [InlineData("XTRA", new[] { "0004521" })]
        public void VatInputListsTheSeededInvoicesOfTheCode(string code, string[] numbers)
        {
            Session.LogOnAsAdmin();
            var form = new FormVATInput(code);
            try
            {
                form.Show();
                Application.DoEvents();

                Assert.Equal(numbers, Rows(form).Select(r => Convert.ToString(r["Number"])).ToArray());
            }
            finally
            {
                form.Close();
            }
        }

        // C16, a voucher's Detail VAT: a voucher without VAT invoice opens on a new one that takes the serial
        // and form number of the code's last invoice; the form's save makes it exist (so the same number is
        // refused), a locked one is not deleted, an unlocked one is.
        [Fact]
        public void DetailVatOpensOnANewInvoiceThatSavesAndDeletes()
        {
            Session.LogOnAsAdmin();
            string master = "TEST-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var lib = new EZInvoiceLib();
            lib.InvoiceCode = "HD_BH";
            var form = new FormVATInput(lib, master, 0, new DateTime(2026, 1, 20), "HDBH00009", new DateTime(2026, 1, 20),
                master.Substring(5), DBNull.Value, DBNull.Value, "0100000001", "33311", "KH001", "An Phu", "Ha Noi", "test",
                5000m, "1", 10m, 50000m, 50000m, "HD_BH");
            var da = new CTVATDataAccess();
            try
            {
                form.Show();
                Application.DoEvents();
                DataRow row = Rows(form).Single();
                Assert.Equal(DataRowState.Added, row.RowState);
                Assert.Equal("AA/26E", row["Serial"]);

                Assert.True(da.Save(false, true, "C001", "ADMIN", master, "HD_BH", row));
                Assert.True(da.NumberExisted("C001", true, null, DBNull.Value, "0100000001", master.Substring(5), "AA/26E", "01GTKT0/001", 10m));

                object key = da.GetTableByMaster(master).Rows.Cast<DataRow>().Single()["InvoiceOrder"];
                da.Lock("ADMIN", master, true);
                Assert.False(da.Delete("ADMIN", key));
                da.Lock("ADMIN", master, false);
                Assert.True(da.Delete("ADMIN", key));
                Assert.Equal(0, da.GetTableByMaster(master).Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }

        // FormCTGTGTEditor stops on hidden strings (StringDecryptor), so its save is checked through the
        // CTGTGTDataAccess calls it makes: the next number, the save of a new invoice with its line (the
        // register's total from the line), a change of the line, and the delete.
        [Fact]
        public void NewVatInvoiceTakesTheNextNumberSavesChangesAndDeletes()
        {
            Session.LogOnAsAdmin();
            var dao = new CTGTGTDataAccess();
            string key = "TEST-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string number = (string)dao.Cong_So_Ct("C001", "TGV", new DateTime(2026, 1, 20), DBNull.Value);
            Assert.Equal("0000003", number);
            Assert.True(dao.NumberExisted("C001", true, key, "TGV", new DateTime(2026, 1, 20), "0000002"));

            DataRow master = dao.GetMasterDataRow(key);
            master["InvoiceOrder"] = key;
            master["InvoiceCode"] = "TGV";
            master["Ngay_Ct"] = new DateTime(2026, 1, 20);
            master["So_Ct"] = number;
            master["Ma_Dt"] = "KH001";
            master["Posted"] = 0;
            master["InvoiceStatus"] = false;
            DataTable lines = dao.GetDetailDataSet(key).Tables[0];
            DataRow line = lines.NewRow();
            foreach (DataColumn column in lines.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(decimal)))
            {
                line[column] = 0m;
            }
            line["Stt_Rec"] = key + "-1";
            line["Ma_Vt"] = "VT001";
            line["So_Luong"] = 2m;
            line["Tien_Nt"] = 100000m;
            line["Thanh_Toan"] = 110000m;
            lines.Rows.Add(line);
            bool overFlow = true;
            try
            {
                Assert.True(dao.Save(false, true, "C001", "ADMIN", master, lines, ref overFlow));
                Assert.Equal(110000m, Convert.ToDecimal(dao.GetMasterDataRow(key)["T_Tt_Nt"]));
                Assert.Equal("0000004", dao.Cong_So_Ct("C001", "TGV", new DateTime(2026, 1, 20), DBNull.Value));

                DataRow saved = dao.GetMasterDataRow(key);
                DataTable savedLines = dao.GetDetailDataSet(key).Tables[0];
                savedLines.Rows[0]["Thanh_Toan"] = 220000m;
                Assert.True(dao.Save(false, false, "C001", "ADMIN", saved, savedLines, ref overFlow));
                Assert.Equal(220000m, Convert.ToDecimal(dao.GetMasterDataRow(key)["T_Tt_Nt"]));
            }
            finally
            {
                Assert.True(dao.Delete("ADMIN", key));
            }
        }

        // The foreign-currency dialog of a VAT invoice (FormCTGTGTEditVND, opened by the editor's
        // EditForeignCurrency): a new total spread over the lines, then Split pressed again, leaves the
        // lines at the new total; it does not spread the same ratio a second time.
        [Fact]
        public void ForeignCurrencySplitPressedTwiceSpreadsTheNewTotalOnce()
        {
            Session.LogOnAsAdmin();
            var masters = new DataTable();
            foreach (string name in new[] { "MA_NGTE", "TONG_TIEN", "T_TIEN2", "TONG_TIEN_TE", "TIEN_CK", "THUE_BVMT", "THUE_GTGT", "T_TIEN_NH",
                "TONG_TIEN_TT", "THUE_TSUAT", "TT_THANH_TOAN", "THUE_TSUAT_NT", "THANH_TIEN", "T_CL_TIEN_NH" })
            {
                masters.Columns.Add(name, typeof(decimal)).DefaultValue = 0m;
            }
            DataRow master = masters.NewRow();
            master["MA_NGTE"] = 25000m;
            master["TONG_TIEN"] = 300m;
            masters.Rows.Add(master);
            var lines = new DataTable();
            lines.Columns.Add("LINE_NBR", typeof(int));
            lines.Columns.Add("MA_PHI", typeof(string));
            foreach (string name in new[] { "TT_PHI", "TT_PHINT", "CHIET_KHAU", "TU_DV", "TT_BANT", "TT_THUE" })
            {
                lines.Columns.Add(name, typeof(decimal)).DefaultValue = 0m;
            }
            lines.Rows.Add(1, "5111", 100m);
            lines.Rows.Add(2, "5112", 200m);

            var form = new FormCTGTGTEditVND(new EZInvoiceLib(), master, lines, "USD");
            try
            {
                form.Show();
                Application.DoEvents();
                const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
                ((RALNOBEX.Controls.TextNumeric)form.GetType().GetField("txtResultTOTAL_OP", own).GetValue(form)).Value = 600m;
                var split = (Button)form.GetType().GetField("btnSplit", own).GetValue(form);
                split.PerformClick();
                split.PerformClick();

                Assert.Equal(new[] { 200m, 400m }, lines.Rows.Cast<DataRow>().Select(r => (decimal)r["TT_PHI"]).ToArray());
            }
            finally
            {
                form.Close();
            }
        }
    }
}
