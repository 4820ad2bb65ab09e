using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX;
using RALNOBEX.Controls;
using RALNOBEX.Invoices;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// What the voucher listers offer beside their own vouchers: the history (FormMain's history
    /// filter and a lister's history button), the payments of a bank voucher, the attached documents,
    /// the exchange-rate differences, renumbering (Ctrl+F9) and moving to another company, against
    /// the SQL Server stand-in and the vouchers seeded by 002_NorvaVel/db/40-57.
    /// </summary>
    [Collection("Database")]
    public class VoucherHistoryPaymentTests
    {
        private const BindingFlags Own = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static void LogOnToCompany()
        {
            Session.LogOnAsAdmin();
            EZInstance.Subsidiary = "C001";
            EZInstance.OpeningDateOfEnterprise = new DateTime(2025, 1, 1);
            EZInstance.EndingDateOfEnterprise = new DateTime(2025, 12, 31);
        }

        private static object Call(object target, string method, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(Own | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    return m.Invoke(target, args);
                }
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        private static T Field<T>(object target, string field)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, Own | BindingFlags.DeclaredOnly);
                if (f != null)
                {
                    return (T)f.GetValue(target);
                }
                PropertyInfo p = t.GetProperty(field, Own | BindingFlags.DeclaredOnly);
                if (p != null)
                {
                    return (T)p.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        private static T OpenForm<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        // History, FormMain's menu: the filter lists the voucher codes; with HD_BH and January the
        // history lister shows the seeded change of the second invoice, and Enter opens it in the
        // sales history viewer with the total it had before.
        [Fact]
        public void HistoryFromTheMenuListsTheChangeAndShowsItsEarlierTotal()
        {
            // FormCTBHViewer's designer gives three option boxes a text outside their one-value lists
            // (InputMask "L" with Text "T" ...), so opening it shows TextOption's message; answered here.
            Dialogs.Answering(HistoryMenuBody);
        }

        private void HistoryMenuBody()
        {
            LogOnToCompany();
            EZInstance.StartWorkingDate = new DateTime(2026, 1, 1);
            EZInstance.EndWorkingDate = new DateTime(2026, 1, 31);
            FormHistoryLister history = null;
            try
            {
                var filter = new FormHistoryFilter();
                filter.InvoiceCode = string.Empty;
                Assert.Contains("HD_BH", ((DataTable)Field<ComboBox>(filter, "comboxHisfilter1").DataSource).Rows.Cast<DataRow>().Select(r => (string)r["InvoiceCode"]));
                filter.InvoiceCode = "HD_BH";
                filter.Ngay_Ct1 = EZInstance.StartWorkingDate;
                filter.Ngay_Ct2 = EZInstance.EndWorkingDate;
                filter.CheckAccepted = true;

                history = new FormHistoryLister(filter.InvoiceCode, filter.Ngay_Ct1, filter.Ngay_Ct2);
                history.Show();
                Application.DoEvents();
                DataRow entry = history.HistoryTable.Rows.Cast<DataRow>().Single();
                Assert.Equal("BH-HDBH-0002", entry["MasterKey"]);
                Assert.Equal("HDBH00002", entry["So_Ct"]);

                typeof(Form).GetMethod("ProcessCmdKey", Own).Invoke(history, new object[] { new Message(), Keys.Enter });
                var viewer = OpenForm<FormCTBHViewer>();
                Assert.Equal(300000m, viewer.LocalMasterRow["Tong_Tien"]);
                Assert.Equal("VT002", viewer.LocalDetailTable.Rows.Cast<DataRow>().Single()["Ma_Vt"]);
                viewer.Close();

                Assert.Empty(new EZInvoiceLibDataAccess().GetHistoryTable("C001", "HD_BH", new DateTime(2026, 2, 1), new DateTime(2026, 2, 28)).Rows);
            }
            finally
            {
                history?.Close();
            }
        }

        // The sales history viewer shows the customer under the receiver label (left) and the
        // invoice's address (Hải Phòng) under the address label (right).
        [Fact]
        public void SalesHistoryViewerShowsTheCustomerAndTheAddressUnderTheirLabels()
        {
            LogOnToCompany();
            FormCTBHViewer viewer = null;
            Dialogs.Answering(() =>
            {
                viewer = new FormCTBHViewer();
                viewer.EZInvoiceParameters = new EZInvoiceLib { InvoiceCode = "HD_BH" };
                viewer.InvoiceLogOrder = 1L;
                Call(viewer, "LoadHistory");
            });
            try
            {
                Assert.Equal(viewer.LocalMasterRow["Ten_Kh"], Field<TextControl>(viewer, "txtAddress0").Value);
                Assert.Equal("Hải Phòng", Field<TextControl>(viewer, "txtAddress").Value);
            }
            finally
            {
                viewer.Dispose();
            }
        }

        // History, a lister's button: FormCTBHLister's history of the current invoice (the latest).
        [Fact]
        public void HistoryFromTheSalesListerShowsTheCurrentInvoicesEntries()
        {
            LogOnToCompany();
            var lister = new FormCTBHLister("HD_BH");
            try
            {
                lister.Show();
                Application.DoEvents();
                Assert.Equal("BH-HDBH-0002", Field<string>(lister, "localMasterInvoiceOrder"));
                Call(lister, "OnShowHistory");
                var history = OpenForm<FormHistoryLister>();
                Assert.Equal(new object[] { "HDBH00002" }, history.HistoryTable.Rows.Cast<DataRow>().Select(r => r["So_Ct"]).ToArray());
                history.Close();
            }
            finally
            {
                lister.Close();
            }
        }

        // Payments: the bank voucher PBC00001 (customer KH001, credit 131) pays the customer's
        // invoice HDBH00001; the window lists the open invoice, the save stores the amount, and the
        // window opened again shows the line paid and the invoice no longer open.
        [Fact]
        public void PaymentDetailStoresWhatTheBankVoucherPays()
        {
            LogOnToCompany();
            var lister = new FormCTKTLister("PBC");
            try
            {
                lister.Show();
                Application.DoEvents();
                Call(lister, "OnPaymnet");
                var payment = OpenForm<FormPaymentDetail>();
                var head = Field<DataGridView>(payment, "dgvHeadNumberInfo");
                head.CurrentCell = head.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Call(payment, "dgvHeadNumberInfo_CellEnter", null, null);
                DataTable invoices = Field<DataTable>(payment, "oDetailDataTable");
                DataRow invoice = invoices.Rows.Cast<DataRow>().Single();
                Assert.Equal("HDBH00001", invoice["FundingOrderNumber"]);
                Assert.Equal(1100000m, invoice["OriginalAmount"]);
                invoice["PaidAmount"] = 1100000m;
                Field<ToolStripButton>(payment, "tsButtonSave").PerformClick();
                Application.DoEvents();

                var again = new FormPaymentDetail(lister.EZInvoiceParameters, "KT-PBC-0001");
                DataRow line = Field<DataTable>(again, "oMasterDataTable").Rows[0];
                Assert.Equal(1100000m, line["PaidAmount"]);
                Assert.Equal(1100000m, Field<DataTable>(again, "oBackupTable").Rows.Cast<DataRow>().Single()["PaidAmount"]);
                again.Dispose();
                Assert.Empty(new EZInvoiceLibDataAccess().GetPaymentDetailTable("C001", "KT-PT-0002", "", "other", "KH001", "C", "131", "VND", "", "").Rows);
            }
            finally
            {
                lister.Close();
            }
        }

        // Documents: the sales lister's document menu (offered for rows with System_Stt_Rec0) opens
        // FormInvoiceDocuments; a file added and saved is stored with its content and listed again.
        [Fact]
        public void AttachedDocumentIsStoredWithItsContent()
        {
            LogOnToCompany();
            var lister = new FormCTBHLister("HD_BH");
            string file = Path.Combine(Path.GetTempPath(), "voucher-doc-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt");
            File.WriteAllText(file, "delivery note");
            string key = null;
            try
            {
                lister.Show();
                DataRow master = lister.LocalMasterTable.Rows.Cast<DataRow>().First(r => (string)r["Stt"] == "BH-HDBH-0002");
                Assert.True(master.Table.Columns.Contains("System_Stt_Rec0"));
                var menu = new DocumentEditor(master["Stt"], master);
                Dialogs.Answering(() => menu.Items[0].PerformClick(), f =>
                {
                    var documents = (FormInvoiceDocuments)f;
                    DataRow row = documents.DocumentTable.NewRow();
                    row["VACICI"] = "BH-HDBH-0002";
                    row["VACIKY"] = key = NorvaVel.NorvaVel.Cong_So_Tt("C001");
                    row["DocumentUploadTime"] = DateTime.Now;
                    row["VACIJP"] = file;
                    row["DocumentFileName"] = Path.GetFileName(file);
                    row["UploadedBy"] = "ADMIN";
                    documents.DocumentTable.Rows.Add(row);
                    Field<ToolStripButton>(documents, "cmdSaveButton").PerformClick();
                });
                Assert.Equal(1, Convert.ToInt32(master["InvDocCount"]));

                DataRow stored = new EZInvoiceLibDataAccess().CTDocuments_Get("BH-HDBH-0002").Rows.Cast<DataRow>().Single(r => (string)r["VACIKY"] == key);
                Assert.Equal(Path.GetFileName(file), stored["DocumentFileName"]);
                string folder = Path.GetTempPath();
                File.Delete(file);
                NorvaVel.NorvaVel.GetFileFromDB("VACIDC", "VACIKY", stored["VACIKY"], "DocumentFileName", "VACIIG", folder);
                Assert.Equal("delivery note", File.ReadAllText(file));
            }
            finally
            {
                lister.Close();
                File.Delete(file);
                new EZInvoiceLibDataAccess().CTDocuments_Delete(key);
            }
        }

        // Exchange-rate differences: FormExchangeRate stops on a hidden string (its currency box's
        // table name), so its calls run here: the rate of USD on the date, the lines of account 1122
        // revalued at it, the save of the differences and the stored ones read back.
        [Fact]
        public void ExchangeRateDifferencesAreCalculatedAndStored()
        {
            LogOnToCompany();
            var kt = new CTKTDataAccess();
            var da = new EZInvoiceLibDataAccess();
            string key = "T-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            DataRow master = kt.GetMasterDataRow("KT-PBC-0001").Table.Clone().NewRow();
            master["InvoiceOrder"] = key; master["InvoiceCode"] = "PBC"; master["Ngay_Ct"] = new DateTime(2026, 1, 20);
            master["So_Ct"] = "PBC-USD"; master["Ma_Dt"] = "KH001"; master["Ma_Tte"] = "USD"; master["Ti_Gia"] = 25000m;
            master["UserName"] = "ADMIN"; master["Posted"] = 0; master["Locked"] = false;
            master.Table.Rows.Add(master);
            DataTable lines = kt.GetDetailDataSet("KT-PBC-0001").Tables[0].Clone();
            foreach (var (id, side, tk) in new[] { ("1", "N", "1122"), ("2", "C", "131") })
            {
                DataRow line = lines.NewRow();
                line["IDetailOrder"] = key + "-" + id; line["No_Co"] = side; line["Tk"] = tk; line["Ma_Tte"] = "USD";
                line["Ti_Gia"] = 25000m; line["Tien_NT"] = 100m; line["Tien_Ps"] = 2500000m; line["So_Ct"] = "PBC-USD";
                lines.Rows.Add(line);
            }
            var day = new DateTime(2026, 2, 28);
            try
            {
                Assert.True(kt.Save(false, true, "C001", "ADMIN", master, lines));
                bool multiply = false;
                decimal rate = da.ExchangeRate("USD", ref multiply, day);
                Assert.Equal(25400m, rate);
                Assert.True(multiply);

                DataTable revalued = da.SoCaiCL_Get("C001", day, "1122", "USD", 0m, rate, true);
                DataRow diff = revalued.Rows.Cast<DataRow>().Single();
                Assert.Equal(40000m, diff["pn_Chenh_Lech"]);
                Assert.True(da.SoCaiCL_Save("C001", day, "1122", "USD", revalued));
                Assert.Equal(40000m, da.SoCaiCL_Get("C001", day, "1122", "USD", 0m, rate, false).Rows.Cast<DataRow>().Single()["pn_Chenh_Lech"]);
            }
            finally
            {
                kt.Delete("ADMIN", key);
            }
        }

        // The lister's refresh after renumbering stops on a hidden string (EZInvoiceLib.MakeAmountWarningMessage,
        // as after a save), so what the procedure stored is read back from the data access.
        private static void Renumber(FormCTKTLister lister, DateTime start, string format, int first, out System.Collections.Generic.List<string> shown, bool cancel = false)
        {
            shown = Dialogs.Answering(() =>
            {
                try
                {
                    typeof(Form).GetMethod("ProcessCmdKey", Own).Invoke(lister, new object[] { new Message(), Keys.Control | Keys.F9 });
                }
                catch (TargetInvocationException e) when (e.InnerException.StackTrace.Contains("MakeAmountWarningMessage"))
                {
                }
            }, f =>
            {
                if (f.Tag != null)
                {
                    return;
                }
                f.Tag = "answered";
                Field<TextDate>(f, "dteStartDate").Value = start;
                Field<TextDate>(f, "dteEndDate").Value = new DateTime(2026, 1, 31);
                Field<TextControl>(f, "txtFormat").Text = format;
                Field<TextNumeric>(f, "numStartNumber").Value = first;
                f.BeginInvoke((Action)(() => { if (cancel) Field<Button>(f, "btnCancel").PerformClick(); else Call(f, "btnAccept_Click", null, EventArgs.Empty); if (f.Visible) f.Close(); }));
            });
        }

        // Renumbering (Ctrl+F9 in FormCTKTLister, procedure FE_CTKT_BROWSER): the bank credit notes of
        // January take the format's numbers in date order; a range inside the locked period (the
        // company's ending date after its start) is refused and the numbers stay. (The cash
        // receipts' lister, PT, stops on a hidden string when it opens: EZInvoiceLib.MakeAmountWarningMessage.)
        [Fact]
        public void RenumberingGivesNewNumbersAndRefusesALockedPeriod()
        {
            LogOnToCompany();
            var lister = new FormCTKTLister("PBC");
            var kt = new CTKTDataAccess();
            try
            {
                lister.Show();
                Application.DoEvents();
                Renumber(lister, new DateTime(2026, 1, 1), "PBC-{0}-{1:000}", 5, out var shown);
                Assert.Contains("FormResetInvoiceOrder", shown);
                Assert.Equal("PBC-2026-005", kt.GetMasterDataRow("KT-PBC-0001")["So_Ct"]);

                EZInstance.EndingDateOfEnterprise = new DateTime(2026, 1, 31);
                Renumber(lister, new DateTime(2026, 1, 1), "PBC{1:00000}", 1, out shown);
                Assert.Contains("MessageBoxForm", shown.SkipWhile(n => n != "FormResetInvoiceOrder"));
                Assert.Equal("PBC-2026-005", kt.GetMasterDataRow("KT-PBC-0001")["So_Ct"]);
            }
            finally
            {
                new EZInvoiceLibDataAccess().ResetInvoiceNumber("FE_CTKT_BROWSER", "C001", "PBC", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), "PBC{1:00000}", 1);
                lister.Close();
            }
        }

        // Renumbering cancelled: the dialog filled in as for a renumbering and left with its Cancel
        // button renumbers nothing.
        [Fact]
        public void RenumberingCancelledKeepsTheNumbers()
        {
            LogOnToCompany();
            var lister = new FormCTKTLister("PBC");
            var kt = new CTKTDataAccess();
            try
            {
                lister.Show();
                Application.DoEvents();
                Renumber(lister, new DateTime(2026, 1, 1), "PBC-{0}-{1:000}", 5, out var shown);
                Assert.Equal("PBC-2026-005", kt.GetMasterDataRow("KT-PBC-0001")["So_Ct"]);

                Renumber(lister, new DateTime(2026, 1, 1), "PBC{1:00000}", 1, out shown, cancel: true);
                Assert.Contains("FormResetInvoiceOrder", shown);
                Assert.Equal("PBC-2026-005", kt.GetMasterDataRow("KT-PBC-0001")["So_Ct"]);
            }
            finally
            {
                new EZInvoiceLibDataAccess().ResetInvoiceNumber("FE_CTKT_BROWSER", "C001", "PBC", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), "PBC{1:00000}", 1);
                lister.Close();
            }
        }

        // Moving: the listers' move stops on a hidden string (CompanyDataAccess.GetOtherCompanies
        // names its procedure), so the data accesses' Move runs here: a sales invoice and a stock
        // voucher go to company C002; a locked invoice stays.
        [Fact]
        public void MoveGivesTheVoucherToTheOtherCompanyButKeepsALockedOne()
        {
            LogOnToCompany();
            var bh = new CTBHDataAccess();
            var nx = new CTNXDataAccess();
            try
            {
                bh.Lock("ADMIN", "BH-HDBH-0002", true);
                bh.Move("C001", "C002", "HD_BH", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
                Assert.Equal("C002", bh.GetMasterDataRow("BH-HDBH-0001")["Subsidiary"]);
                Assert.Equal("C001", bh.GetMasterDataRow("BH-HDBH-0002")["Subsidiary"]);

                const string stock = "NX0000000003";
                nx.Move("C001", "C002", "PXKX", stock);
                Assert.Equal("C002", nx.GetMasterDataRow(stock)["Ma_Dvcs"]);
                nx.Lock("ADMIN", stock, true);
                nx.Move("C002", "C001", "PXKX", stock);
                Assert.Equal("C002", nx.GetMasterDataRow(stock)["Ma_Dvcs"]);
                nx.Lock("ADMIN", stock, false);
                nx.Move("C002", "C001", "PXKX", stock);
            }
            finally
            {
                bh.Lock("ADMIN", "BH-HDBH-0002", false);
                bh.Move("C002", "C001", "HD_BH", "BH-HDBH-0001");
            }
        }
    }
}
