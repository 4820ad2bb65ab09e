using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Controls;
using RALNOBEX.Invoices;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The sales invoices (FormCTBHLister with the codes FormMain's menus 371, 374 and 376 pass) and the
    /// VAT invoice register (FormCTGTGTLister("TGV"), menu 605),
    /// against the SQL Server stand-in and the invoices seeded by 002_NorvaVel/db/42 and 43.
    /// The company step of the log-on is left out (its procedures are hidden strings), so the tests set
    /// what it would: the company C001 and its working period.
    /// </summary>
    [Collection("Database")]
    public class SalesInvoiceTests
    {
        private static void LogOnToCompany()
        {
            Session.LogOnAsAdmin();
            EZInstance.Subsidiary = "C001";
            EZInstance.OpeningDateOfEnterprise = DateTime.Today.AddYears(-1);
            EZInstance.EndingDateOfEnterprise = DateTime.Today.AddYears(1);
        }

        private static string[] MasterColumn(FormLister lister, string column)
        {
            return lister.MasterGridBrowser.Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(((DataRowView)r.DataBoundItem).Row[column])).ToArray();
        }

        // C3, menus 371, 374 and 376: each code's lister shows its own seeded invoices.
        [Theory]
        [InlineData("HDBL", new[] { "HDBL00001" })]
        [InlineData("HD_BH", new[] { "HDBH00001", "HDBH00002" })]
        [InlineData("HD_BH_TH", new[] { "HDTH00001" })]
        public void SalesInvoiceListerShowsTheSeededInvoices(string code, string[] numbers)
        {
            LogOnToCompany();
            var lister = new FormCTBHLister(code);
            try
            {
                lister.Show();
                Application.DoEvents();

                Assert.Equal(numbers, MasterColumn(lister, "So_Ct"));
            }
            finally
            {
                lister.Close();
            }
        }

        // The editor stops on hidden strings (StringDecryptor in FormCTBHEditor.InitializeComponent),
        // so the save is checked through the CTBHDataAccess calls the editor makes: the next number,
        // the save of the invoice with its line (totals from the line), post, lock and delete.
        [Fact]
        public void NewSalesInvoiceTakesTheNextNumberSavesPostsLocksAndDeletes()
        {
            LogOnToCompany();
            var dao = new NorvaVel.CTBHDataAccess();
            string key = "TEST-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string number = (string)dao.Cong_So_Ct("C001", "HD_BH", DateTime.Today, DBNull.Value);
            Assert.Equal("HDBH00003", number);

            DataRow master = dao.GetMasterDataRow(key);
            master["ps_InvoiceOrder"] = key;
            master["ps_InvoiceCode"] = "HD_BH";
            master["pd_Ngay_Ct"] = new DateTime(2026, 1, 20);
            master["ps_So_Ct"] = number;
            master["ps_Ma_Dt"] = "KH001";
            master["ps_Ma_Tte"] = "VND";
            master["pf_Ty_Gia"] = 1m;
            master["pnb_Posted"] = 0;
            master["pnb_Locked"] = false;
            DataTable lines = dao.GetDetailDataSet(key).Tables[0];
            DataRow line = lines.NewRow();
            foreach (DataColumn c in lines.Columns)
            {
                if (c.DataType == typeof(decimal))
                {
                    line[c] = 0m;
                }
            }
            line["ps_DetailLine"] = key + "-1";
            line["ps_Ma_Vt"] = "VT002";
            line["ps_Ma_Kho_I"] = "K01";
            line["pf_So_Luong"] = 2m;
            line["pi_Tien2"] = 60000m;
            line["pi_Tien0"] = 60000m;
            line["pi_Thue_GTGT"] = 6000m;
            lines.Rows.Add(line);
            bool inRange = true;
            try
            {
                Assert.True(dao.Save(true, true, "C001", "ADMIN", master, lines, ref inRange));
                Assert.True(dao.NumberExisted("C001", true, key, "HD_BH", new DateTime(2026, 1, 20), number));

                DataRow saved = dao.GetMasterDataRow(key);
                Assert.Equal(66000m, saved["Total_Amount"]);
                Assert.Equal("VT002", dao.GetDetailDataSet(key).Tables[0].Rows.Cast<DataRow>().Single()["Item_Code"]);

                Assert.Equal(-1, dao.CheckInvoicePost("C001", "ADMIN", key, 1));
                Assert.True(dao.Post("ADMIN", key, 1));
                Assert.Equal(6, dao.CheckInvoiceStatus("C001", "ADMIN", key));
                dao.Lock("ADMIN", key, true);
                Assert.Equal(5, dao.CheckInvoiceLock("C001", "ADMIN", key));
            }
            finally
            {
                dao.Delete("ADMIN", key);
            }
            Assert.Equal(9, dao.CheckInvoiceStatus("C001", "ADMIN", key));
        }
        // C5, menu 605: the VAT invoice register opens on the not-posted invoices (its filter's
        // default), so of the two seeded TGV invoices only the second shows.
        [Fact]
        public void VatInvoiceRegisterShowsTheSeededUnpostedInvoice()
        {
            LogOnToCompany();
            var lister = new FormCTGTGTLister("TGV");
            try
            {
                lister.Show();
                Application.DoEvents();

                Assert.Equal(new[] { "0000002" }, lister.LocalMasterTable.Rows.Cast<DataRow>().Select(r => (string)r["So_Ctu"]).ToArray());
                Assert.Equal(330000m, lister.LocalMasterTable.Rows[0]["T_Tt_Nt"]);
            }
            finally
            {
                lister.Close();
            }
        }

        // The register's cancel dialog (FormCTGTGTDeleteInvoice, opened by FormCTGTGTLister with the
        // invoice's status): a status that disables OK (5) is not confirmed by Ctrl+Enter either.
        [Fact]
        public void VatCancelDialogOnABlockedStatusIsNotConfirmedByCtrlEnter()
        {
            LogOnToCompany();
            var dialog = new FormCTGTGTDeleteInvoice(new DateTime(2026, 1, 20), "test", DBNull.Value, DBNull.Value, 5);
            try
            {
                dialog.Show();
                Application.DoEvents();
                var msg = new Message();
                dialog.GetType().GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(dialog, new object[] { msg, Keys.Control | Keys.Enter });

                Assert.False(dialog.CheckAccepted);
            }
            finally
            {
                dialog.Close();
            }
        }

        // Publishing or cancelling through the EASY e-invoice service while it is out of reach: the post gives
        // back an error text for the lister to show (no status, no body), not an exception.
        [Fact]
        public void EInvoicePostToAServiceOutOfReachGivesAnErrorText()
        {
            LogOnToCompany();
            string url = EZInstance.EInvoiceServiceUrl;
            EZInstance.EInvoiceServiceUrl = "http://127.0.0.1:9";
            try
            {
                string result;
                Assert.Equal("HTTP CODE 0. ", EASY.EasyBusiness.PostApi("/sea/einvoice-cancellations", "{}", out result));
            }
            finally
            {
                EZInstance.EInvoiceServiceUrl = url;
            }
        }

        // The amounts the e-invoices and the HTKK export write (PublicClass.ConvertHTKKTNumber) keep the
        // decimals asked for.
        [Fact]
        public void EInvoiceAmountIsWrittenWithTheDecimalsAskedFor()
        {
            Assert.Equal("1234.56", PublicClass.ConvertHTKKTNumber(1234.56m, 2));
        }

        // Cancelling through the VNPT service (token and HSM clients) while it is out of reach: the
        // connection-failure reply carries none of the service's markers, so the cancel is not done.
        [Fact]
        public void EInvoiceVnptCancelWithTheServiceOutOfReachIsNotDone()
        {
            LogOnToCompany();
            string url = EZInstance.EInvoiceServiceUrl;
            EZInstance.EInvoiceServiceUrl = "http://127.0.0.1:9";
            try
            {
                var lib = new EZInvoiceLib();
                lib.RedInvoiceForm = "01GTKT0/001";
                var masters = new DataTable();
                masters.Columns.Add("RedInvoiceSeries", typeof(string));
                masters.Columns.Add("RedInvoiceNumber", typeof(string));
                masters.Columns.Add("InvoiceNumber", typeof(string));
                DataRow master = masters.Rows.Add("AA/26E", "0000001", "0000001");
                string msg;

                Assert.False(VNPTInvoice.CancelInvoiceWithToken(lib, master, new DataTable(), out msg));
                Assert.False(VNPTInvoiceHSM.CancelInvoice(lib, "K0001", out msg));
            }
            finally
            {
                EZInstance.EInvoiceServiceUrl = url;
            }
        }

        // The Viettel invoice JSON of a new invoice (no original invoice date): it is built, and a
        // line's total with tax is its amount plus its VAT.
        [Fact]
        public void EInvoiceViettelNewInvoiceLineTotalWithTaxHoldsTheVat()
        {
            LogOnToCompany();
            // HSM mode (the service signs), set past the setter, which stores it under a hidden name.
            var mode = typeof(EZInstance).GetField("_InvoiceTokenOrHsm", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            object tokenOrHsm = mode.GetValue(null);
            mode.SetValue(null, 1);
            try
            {
                var lib = new EZInvoiceLib();
                lib.InvoiceAdjustmentType = "ADD_NEW";
                var masters = new DataTable();
                foreach (string name in new[] { "InvoiceSeries", "TransactionUUID", "CurrencyCode", "CurrencyID", "Description", "ObjectCode", "InvoicePattern" })
                {
                    masters.Columns.Add(name, typeof(string));
                }
                masters.Columns.Add("InvoiceIssuedDate", typeof(DateTime));
                foreach (string name in new[] { "ExchangeRate", "CustomerDiscountAmount", "OriginalAmount", "VATConvertedAmount", "VATRefAmount", "ConvertedAmount" })
                {
                    masters.Columns.Add(name, typeof(decimal));
                }
                // The total with tax is left 0: its amount in words (EZInstance.NumToWordVN) stops on hidden strings.
                DataRow master = masters.Rows.Add("C26TAA", "T1", "VND", "VND", "", "KH001", "USD", new DateTime(2026, 1, 20), 1m, 0m, 100m, 10m, 0m, 0m);
                var lines = new DataTable();
                foreach (string name in new[] { "InventoryID", "Description", "UnitID", "BatchID" })
                {
                    lines.Columns.Add(name, typeof(string));
                }
                foreach (string name in new[] { "VATRate", "Amount", "DisRefAmount", "VATAmount", "VATRefAmount", "Quantity", "OriginalQuantity", "UnitPrice" })
                {
                    lines.Columns.Add(name, typeof(decimal));
                }
                lines.Columns.Add("ExpiryDate", typeof(DateTime));
                lines.Rows.Add("VT001", "Item 1", "PCS", "", 10m, 100m, 0m, 10m, 0m, 2m, 2m, 50m, DBNull.Value);

                var invoice = new ViettelInvoice(lib, master, lines);

                Assert.Equal(110m, invoice.itemInfo[0].itemTotalAmountWithTax);
            }
            finally
            {
                mode.SetValue(null, tokenOrHsm);
            }
        }

        // FormCTBHEditor's VND dialog: Calc spreads the new local total over the lines and takes it as the
        // current total, so a second press finds nothing left to spread.
        [Fact]
        public void VndDialogCalcPressedTwiceSpreadsTheNewTotalOnce()
        {
            Session.LogOnAsAdmin();
            var masters = new DataTable();
            foreach (string name in new[] { "GTBL", "GTBL_REF", "TXA2", "TXA2_REF", "TXA", "TXA_REF", "GTGT", "GTGT_REF",
                "TGTTT", "GTTTT", "TGTTT_REF", "GTTTT_REF", "TXN", "TXN_REF" })
            {
                masters.Columns.Add(name, typeof(decimal)).DefaultValue = 0m;
            }
            DataRow master = masters.NewRow();
            master["GTBL_REF"] = 300m;
            masters.Rows.Add(master);
            var lines = new DataTable();
            lines.Columns.Add("TA_VTHH", typeof(string));
            lines.Columns.Add("TA_VTHH_Ten", typeof(string));
            foreach (string name in new[] { "GTBL_REF", "TXA2_REF", "TXA_REF", "GTGT_REF", "GTTTT_REF", "TXN_REF" })
            {
                lines.Columns.Add(name, typeof(decimal)).DefaultValue = 0m;
            }
            lines.Rows.Add("VT1", "Item 1", 100m);
            lines.Rows.Add("VT2", "Item 2", 200m);

            var form = new FormCTBHEditVND(new EZInvoiceLib(), master, lines, "USD");
            try
            {
                form.Show();
                Application.DoEvents();
                const System.Reflection.BindingFlags own = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                ((TextNumeric)form.GetType().GetField("tn_ThanhTien_QD", own).GetValue(form)).Value = 600m;
                var calc = (Button)form.GetType().GetField("btn_Calc", own).GetValue(form);
                calc.PerformClick();
                calc.PerformClick();

                Assert.Equal(new[] { 200m, 400m }, lines.Rows.Cast<DataRow>().Select(r => (decimal)r["GTBL_REF"]).ToArray());
            }
            finally
            {
                form.Close();
            }
        }

        // The invoice details dialog (FormInvoiceCollection, opened by EZPrintInvoiceLib for an "HD" invoice):
        // its caller reads the chosen layout's report code as ReportFile and its invoice serial as ReportSerial.
        [Fact]
        public void InvoiceDetailsDialogGivesTheLayoutsReportFileAndSerial()
        {
            LogOnToCompany();
            var layouts = new DataTable();
            foreach (string name in new[] { "_Report_Name", "_Report_Serial", "_Report_Code", "_Report_Title", "_Report_Title_E" })
            {
                layouts.Columns.Add(name, typeof(string));
            }
            layouts.Rows.Add("Layout 1", "AA/26E", "HDGTGT", "Invoice", "Invoice");
            var dialog = new FormInvoiceCollection(layouts, "", "", "", "", "", "", "", "", "", DBNull.Value, "", "", "", "", "");
            try
            {
                dialog.Show();
                Application.DoEvents();

                Assert.Equal("HDGTGT", dialog.ReportFile);
                Assert.Equal("AA/26E", dialog.ReportSerial);
            }
            finally
            {
                dialog.Close();
            }
        }
    }
}
