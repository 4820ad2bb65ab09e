/*
 * Exercises four voucher kinds in two ways: a lister is shown and closed only to read one master
 * column, and the voucher's data access builds, saves and removes a new voucher. Each save test
 * asks Cong_So_Ct for the next number and fills a master row and a cloned line table taken with a
 * key that matches no voucher. After saving, it finds the new key by querying the master table for
 * that number alone, then locks, posts and deletes. LogOnToCompany runs first in every test.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Invoices;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// Production orders (CTSX), internal vouchers (CTNB), purchase requests (CTYCM) and
    /// finished-goods vouchers (CTTP), against the SQL Server stand-in and the vouchers seeded by
    /// 002_NorvaVel/db/52-55. The listers open as FormMain's menu numbers open them. Their editors
    /// stop before a save (FormCTNBEditor on hidden strings; FormCTSXEditor and FormCTTPEditor
    /// read columns of another voucher's shape), so a new voucher is saved here through the data
    /// access's Save, as the editors call it, with the rows the lister hands them.
    /// </summary>
    [Collection("Database")]
    public class ProductionInternalVoucherTests
    {
        private static void LogOnToCompany()
        {
            Session.LogOnAsAdmin();
            // Opens the books a year before today and closes them a year after, so vouchers dated
            // today fall inside the period; these are static settings shared by every test.
            EZInstance.OpeningDateOfEnterprise = DateTime.Today.AddYears(-1);
            EZInstance.EndingDateOfEnterprise = DateTime.Today.AddYears(1);
        }

        private static string[] MasterColumn(FormLister lister, string column)
        {
            // Values are read from each grid row's bound DataRowView, so they are the data's
            // column rather than the cell text; Convert.ToString turns DBNull into an empty
            // string.
            return lister.MasterGridBrowser.Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(((DataRowView)r.DataBoundItem).Row[column])).ToArray();
        }

        private static string[] Open(FormLister lister, string column)
        {
            try
            {
                lister.Show();
                Application.DoEvents();
                return MasterColumn(lister, column);
            }
            finally
            {
                // The lister is closed even if reading the column throws.
                lister.Close();
            }
        }

        // C11, menu 326: the seeded orders; a new order takes the next number, its line and the
        // materials its product's norms need; then lock, post and delete as the lister does.
        [Fact]
        public void ProductionOrdersListAndSaveWithMaterials()
        {
            LogOnToCompany();
            // The lister takes the menu's voucher code and shows the two seeded orders in this
            // order.
            Assert.Equal(new[] { "LSX0001", "LSX0002" }, Open(new FormCTSXLister("CTSX_326"), "OrderNumber"));

            var dao = new CTSXDataAccess();
            // With LSX0001 and LSX0002 seeded, the next number after the LSX0000 template is
            // LSX0003.
            string number = (string)dao.Cong_So_Ct("C001", "CTSX_326", DateTime.Today, "LSX0000");
            Assert.Equal("LSX0003", number);
            // "none" matches no order, so the row comes back in the master's shape, ready to fill.
            DataRow master = dao.GetMasterDataRow("none");
            master["InvoiceCode"] = "CTSX_326";
            master["InvoiceDate"] = new DateTime(2026, 1, 15);
            master["So_Ct"] = number;
            master["LastModifiedByUserId"] = "ADMIN";
            master["Posted"] = 0;
            master["Locked"] = false;
            // Clone copies only the detail table's columns, giving an empty line table of the
            // right shape.
            DataTable lines = dao.GetDetailDataSet("none").Tables[0].Clone();
            lines.Rows.Add(lines.NewRow());
            lines.Rows[0]["ItemCode"] = "SP001";
            lines.Rows[0]["So_luong"] = 10m;
            lines.Rows[0]["Ma_Kh"] = "KH001";
            lines.Rows[0]["Sotien"] = 0m;
            // Only the product line is supplied; the materials are not part of what Save receives.
            Assert.True(dao.Save(false, true, "C001", "ADMIN", master, lines));

            // Passing the new number as both ends of the range narrows the query to this order;
            // Single fails on zero or several rows, and OrderInvoice is the key the later calls
            // take.
            string key = (string)dao.GetMasterTable("C001", 0, DBNull.Value, DBNull.Value, number, number, "CTSX_326",
                DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value,
                DBNull.Value, 0, "ADMIN", DBNull.Value, 3, 2).Rows.Cast<DataRow>().Single()["OrderInvoice"];
            DataSet saved = dao.GetDetailDataSet(key);
            Assert.Equal("SP001", saved.Tables[0].Rows.Cast<DataRow>().Single()["ItemCode"]);
            // The detail set's second table holds materials derived from SP001's norms: for 10 of
            // SP001 it must show 12 of VT001.
            Assert.Equal(12m, saved.Tables[1].Rows.Cast<DataRow>().Single(r => (string)r["Ma_Vt"] == "VT001")["So_Luong"]);
            Assert.True(dao.NumberExisted("C001", true, null, "CTSX_326", DateTime.Today, number));

            dao.Lock("ADMIN", key, true);
            // While the order is locked the lock check answers 5; it is unlocked again before it
            // is posted and deleted.
            Assert.Equal(5, dao.CheckInvoiceLock("C001", "ADMIN", key));
            dao.Lock("ADMIN", key, false);
            dao.Post("ADMIN", key, 1);
            // After posting with 1 the post check answers 6.
            Assert.Equal(6, dao.CheckInvoicePost("C001", "ADMIN", key));
            Assert.True(dao.Delete("ADMIN", key));
            // After the delete no lines are left under the key.
            Assert.Equal(0, dao.GetDetailDataSet(key).Tables[0].Rows.Count);
        }

        // C12, menus 401 and 403: each code lists its own voucher; a new one is saved with its line
        // under the next number of its code, then locked, posted and deleted.
        [Fact]
        public void InternalVouchersListAndSave()
        {
            LogOnToCompany();
            // The same lister class, given two different codes, lists only each code's own seeded
            // voucher.
            Assert.Equal(new[] { "NKVK0001" }, Open(new FormCTNBLister("NK_VK"), "sct"));
            Assert.Equal(new[] { "NB0001" }, Open(new FormCTNBLister("CTNB_403"), "sct"));

            var dao = new CTNBDataAccess();
            // With NKVK0001 seeded, the next NK_VK number is NKVK0002.
            string number = (string)dao.Cong_So_Ct("C001", "NK_VK", DateTime.Today, "NKVK0000");
            Assert.Equal("NKVK0002", number);
            DataRow master = dao.GetMasterDataRow("none");
            master["InvoiceCode"] = "NK_VK";
            master["Ngay_Ct"] = DateTime.Today;
            master["So_Ct"] = number;
            master["Ma_Dt"] = "NCC001";
            master["Posted"] = 0;
            master["Locked"] = false;
            DataTable lines = dao.GetDetailDataSet("none").Tables[0].Clone();
            DataRow line = lines.NewRow();
            // Each of the four amount columns starts at 0 instead of DBNull; Tri_Gia is then set
            // to 10.
            foreach (string c in new[] { "Tri_Gia", "Tri_Gia0", "T_PPPTS", "T_TPPTS" })
            {
                line[c] = 0m;
            }
            line["Ma_Vt"] = "VT002";
            line["Ma_Kho"] = "K01";
            line["So_Luong"] = 4m;
            line["Tri_Gia"] = 10m;
            lines.Rows.Add(line);
            Assert.True(dao.Save(false, true, "C001", "ADMIN", master, lines));

            // CTNB's master query takes a longer argument list than CTSX's, with "%" in two
            // places; the number range again narrows it to the new voucher.
            DataRow saved = dao.GetMasterTable("C001", 0, DBNull.Value, DBNull.Value, number, number, "NK_VK", "%", DBNull.Value,
                "%", DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value,
                DBNull.Value, DBNull.Value, DBNull.Value, 0, "ADMIN", DBNull.Value, 3, 2).Rows.Cast<DataRow>().Single();
            // amount#1 carries the single line's value of 10.
            Assert.Equal(10m, saved["amount#1"]);
            // SCTU holds the internal voucher's key.
            string key = (string)saved["SCTU"];
            Assert.Equal("VT002", dao.GetDetailDataSet(key).Tables[0].Rows.Cast<DataRow>().Single()["Ma_Vt"]);
            Assert.Equal(number, dao.GetMasterDataRow(key)["So_Ct"]);
            Assert.True(dao.NumberExisted("C001", true, null, "NK_VK", DateTime.Today, number));

            dao.Lock("ADMIN", key, true);
            Assert.Equal(5, dao.CheckInvoiceLock("C001", "ADMIN", key));
            dao.Lock("ADMIN", key, false);
            dao.Post("ADMIN", key, 1);
            // CTNB's post check takes one more argument, 0, and answers 6 once the voucher is
            // posted.
            Assert.Equal(6, dao.CheckInvoicePost("C001", "ADMIN", key, 0));
            dao.Delete("ADMIN", key);
            // After the delete the key finds no voucher, so the returned row has DBNull in its key
            // column.
            Assert.Equal(DBNull.Value, dao.GetMasterDataRow(key)["SCTU"]);
        }

        // C12, F6 of the import voucher (FormCTNBXKDMFilter): a quantity typed before a unit is
        // chosen converts to nothing (the filter then asks for a quantity) instead of stopping
        // the dialog; the product's box unit then converts 3 boxes of 12 into 36.
        [Fact]
        public void ImportFilterConvertsOnlyAChosenUnit()
        {
            LogOnToCompany();
            const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
            using (var filter = new FormCTNBXKDMFilter())
            {
                // Stands in for the product's search row: SaleUnit is BOX with a SaleTarget of 12,
                // and the other units are empty.
                var units = new DataTable();
                foreach (string c in new[] { "ItemCode", "SaleUnit", "Unit1", "BaseUnit", "StockUnit" })
                {
                    units.Columns.Add(c, typeof(string));
                }
                foreach (string c in new[] { "SaleTarget", "UnitTarget1", "BaseTarget", "StockTarget" })
                {
                    units.Columns.Add(c, typeof(decimal));
                }
                units.Rows.Add("PC", "BOX", null, null, null, 12m, null, null, null);
                // searchWarehouse is the filter's product box; its text and chosen row are set as
                // if VT001 had been picked.
                var product = (TextSearch)typeof(FormCTNBXKDMFilter).GetField("searchWarehouse", own).GetValue(filter);
                product.Text = "VT001";
                // TextSearchedRow is non-public, so the chosen row is set by reflection.
                typeof(TextSearch).GetProperty("TextSearchedRow", own).SetValue(product, units.Rows[0]);
                ((TextNumeric)typeof(FormCTNBXKDMFilter).GetField("exeBase", own).GetValue(filter)).NumericValue = 3m;
                // ItemEnter is the filter's non-public, parameterless conversion, invoked twice
                // below.
                var convert = typeof(FormCTNBXKDMFilter).GetMethod("ItemEnter", own, null, Type.EmptyTypes, null);

                convert.Invoke(filter, null);
                // With no unit chosen in exUnit, the conversion returns normally and leaves
                // LocalQuantity at 0.
                Assert.Equal(0m, filter.LocalQuantity);

                ((TextOption)typeof(FormCTNBXKDMFilter).GetField("exUnit", own).GetValue(filter)).Value = "BOX";
                convert.Invoke(filter, null);
                // BOX matches SaleUnit, whose factor of 12 turns 3 into 3 × 12 = 36.
                Assert.Equal(36m, filter.LocalQuantity);
            }
        }

        // Purchase requests go through the procedures CTNBDataAccess also calls by name
        // (GetMasterTable, Cong_So_Ct, NumberExisted); each caller gets its own vouchers.
        [Fact]
        public void PurchaseRequestSavesThroughTheSharedProcedures()
        {
            LogOnToCompany();
            var dao = new CTYCMDataAccess();
            // With no number range, every CTYCM voucher is listed, and that is only the seeded
            // YCM0001.
            DataTable list = dao.GetMasterTable("C001", 0, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, "CTYCM",
                DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value,
                DBNull.Value, 0, "ADMIN", DBNull.Value, 3, 2);
            Assert.Equal(new[] { "YCM0001" }, list.Rows.Cast<DataRow>().Select(r => (string)r["So_Ct"]));

            string number = (string)dao.Cong_So_Ct("C001", "CTYCM", DateTime.Today, "YCM0000");
            Assert.Equal("YCM0002", number);
            // "zero_row" is the key that matches no request here.
            DataRow master = dao.GetMasterDataRow("zero_row");
            master["Ma_Ct"] = "CTYCM";
            master["Ngay_Ct"] = DateTime.Today;
            master["So_Ct"] = number;
            master["UserName"] = "ADMIN";
            master["Posted"] = 0;
            master["Locked"] = false;
            DataTable lines = dao.GetDetailDataSet("zero_row").Tables[0].Clone();
            lines.Rows.Add(lines.NewRow());
            lines.Rows[0]["Ma_Vt"] = "VT003";
            lines.Rows[0]["So_Luong"] = 5m;
            Assert.True(dao.Save(false, true, "C001", "ADMIN", master, lines));
            Assert.True(dao.NumberExisted("C001", true, null, "CTYCM", DateTime.Today, number));
            // The CTNB data access, asked about the same code and number, does not find the
            // purchase request.
            Assert.False(new CTNBDataAccess().NumberExisted("C001", true, null, "CTYCM", DateTime.Today, number));

            string key = (string)dao.GetMasterTable("C001", 0, DBNull.Value, DBNull.Value, number, number, "CTYCM",
                DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value,
                DBNull.Value, 0, "ADMIN", DBNull.Value, 3, 2).Rows.Cast<DataRow>().Single()["Ma_Ct_Pt"];
            Assert.Equal("VT003", dao.GetDetailDataSet(key).Tables[0].Rows.Cast<DataRow>().Single()["Ma_Vt"]);
            // The request is posted without a lock first, and the post check then answers 6.
            dao.Post("ADMIN", key, 1);
            Assert.Equal(6, dao.CheckInvoicePost("C001", "ADMIN", key));
            dao.Delete("ADMIN", key);
            // Once deleted, the key returns a row with DBNull in Ma_Ct_Pt.
            Assert.Equal(DBNull.Value, dao.GetMasterDataRow(key)["Ma_Ct_Pt"]);
        }

        // C14, menu 346: the seeded finished-goods voucher; a new posted one is saved with its line
        // under the next number, then locked and deleted.
        [Fact]
        public void FinishedGoodsVouchersListAndSave()
        {
            LogOnToCompany();
            // The finished-goods lister's number column is So_Ct, and it shows the one seeded
            // voucher.
            Assert.Equal(new[] { "TP0001" }, Open(new FormCTTPLister("CTTP_346"), "So_Ct"));

            var dao = new CTTPDataAccess();
            string number = (string)dao.Cong_So_Ct("C001", "CTTP_346", DateTime.Today, "TP0000");
            Assert.Equal("TP0002", number);
            DataRow master = dao.GetMasterDataRow("none");
            master["Invoice_Code"] = "CTTP_346";
            master["Ngay_Ct"] = DateTime.Today;
            master["So_Ct"] = number;
            master["Modified_UserId"] = "ADMIN";
            // The voucher is saved already posted.
            master["Posted"] = 1;
            master["Locked"] = false;
            DataTable lines = dao.GetDetailDataSet("none").Tables[0].Clone();
            lines.Rows.Add(lines.NewRow());
            lines.Rows[0]["Ma_Hang"] = "VT001";
            lines.Rows[0]["Ma_Kho_I"] = "K01";
            lines.Rows[0]["So_Luong"] = 6m;
            lines.Rows[0]["Gia_Nt2"] = 0m;
            lines.Rows[0]["Tien_Hang2"] = 0m;
            // Save takes this flag by ref, starting at true; the test checks only Save's return
            // value.
            bool overflow = true;
            Assert.True(dao.Save(false, true, "C001", "ADMIN", master, lines, ref overflow));

            DataRow saved = dao.GetMasterTable("C001", 0, DBNull.Value, DBNull.Value, number, number, "CTTP_346",
                DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value,
                DBNull.Value, DBNull.Value, DBNull.Value, 0, "ADMIN", DBNull.Value, 3, 2).Rows.Cast<DataRow>().Single();
            // Order_Id holds the finished-goods voucher's key.
            string key = (string)saved["Order_Id"];
            // The posted flag survives the save as 1.
            Assert.Equal(1, saved["Posted"]);
            Assert.Equal("VT001", dao.GetDetailDataSet(key).Tables[0].Rows.Cast<DataRow>().Single()["Ma_Hang"]);

            dao.Lock("ADMIN", key, true);
            // While this posted voucher is locked, the post check answers 7.
            Assert.Equal(7, dao.CheckInvoicePost("C001", "ADMIN", key));
            // The lock is lifted before the voucher is deleted.
            dao.Lock("ADMIN", key, false);
            dao.Delete("ADMIN", key);
            // Once deleted, the key returns a row with DBNull in Order_Id.
            Assert.Equal(DBNull.Value, dao.GetMasterDataRow(key)["Order_Id"]);
        }
    }
}
