using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX.SystemForms;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The tools as FormMain's handlers open them: the database backup, the imports from Excel sheets (the Excel
    /// stand-in's tab-separated files), the voucher-list export and the data package sent to another site.
    /// </summary>
    [Collection("Database")]
    public class ToolTests
    {
        private static object Field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance, null,
                new[] { typeof(object), typeof(EventArgs) }, null).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "tools-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static string[] Backup(string folder)
        {
            Session.LogOnAsAdmin();
            var form = new FormBackupDatabase();
            form.Show();
            ((Control)Field(form, "txtPath")).Text = folder;
            Dialogs.Answering(() => Click(form, "btnExport_Click"));
            return Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
        }

        // FormUpdateTaxCode with the invoice-number sheet only (the tax-code box left empty): rows from 2 are
        // series, from, to, series date (month first) and series code.
        private static System.Collections.Generic.List<string> ImportInvoiceNumbers(params string[] rows)
        {
            Session.LogOnAsAdmin();
            StandInTranslationTests.Query("DELETE FROM SlsTaxInvoice\n" +
                "INSERT INTO SlsTaxInvoice (InvoiceDate, ReservedField1) VALUES ('2026-03-10', 'S1'), ('2029-01-01', 'S1'), ('2026-03-10', 'S2')");
            string sheet = Path.GetTempFileName();
            File.WriteAllLines(sheet, new[] { "Series\tFrom\tTo\tDate\tCode" }.Concat(rows));
            var form = new FormUpdateTaxCode();
            try
            {
                form.Show();
                ((Control)Field(form, "CaSourceFileInvoiceNumber")).Text = sheet;
                return Dialogs.Answering(() => Click(form, "btnUpdate_Click"));
            }
            finally { File.Delete(sheet); }
        }

        private static string[] InvoiceNumbers()
        {
            return StandInTranslationTests.Query("SELECT InvoiceNumber FROM SlsTaxInvoice ORDER BY ID").Rows
                .Cast<System.Data.DataRow>().Select(r => Convert.ToString(r[0])).ToArray();
        }

        [Fact]
        public void InvoiceNumberImportNumbersTheInvoicesOfTheSheetsSeries()
        {
            ImportInvoiceNumbers("AA/26E\t12\t50\t03/05/2026\tS1");
            Assert.Equal(new[] { "AA/26E 0000012", "", "" }, InvoiceNumbers());
        }

        [Fact]
        public void InvoiceNumberImportStopsAtABadRowAndChangesNothing()
        {
            var seen = ImportInvoiceNumbers("AA/26E\t12\t50\t03/05/2026\tS1", "AB/26E\t1\t9\tnot a date\tS2");
            Assert.Equal(2, seen.Count(n => n == "MessageBoxForm"));
            Assert.Equal(new[] { "", "", "" }, InvoiceNumbers());
        }

        [Fact]
        public void InvoiceNumberImportPutsTheCultureBackAfterABadRow()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                ImportInvoiceNumbers("AB/26E\t1\t9\tnot a date\tS2");
                Assert.Same(culture, System.Threading.Thread.CurrentThread.CurrentCulture);
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        // FormImportBKCT (its OK button, mBtnCancel) with a sheet of one item row from row 6: code, name, then E, F
        // and G, which the two passes read. The screen closes on its done message only when the batches were written.
        [Fact]
        public void PriceImportClosesAsDoneOnlyWhenItsBatchesAreWritten()
        {
            Session.LogOnAsAdmin();
            StandInTranslationTests.Query("DELETE FROM BKCDT\nDELETE FROM BKPROD\nINSERT INTO BKPROD (BKP_SP, BKP_PR) VALUES ('IT1', 'Item one')");
            string sheet = Path.GetTempFileName();
            File.WriteAllLines(sheet, new[] { "Prices", "", "", "", "Code\tName\t\t\tE\tF\tG", "IT1\tItem one\t\t\t11\t12\t13" });
            var form = new FormImportBKCT();
            try
            {
                form.Show();
                ((Control)Field(form, "mTxtFileImport")).Text = sheet;
                Dialogs.Answering(() => Click(form, "mBtnCancel_Click"));
                bool written = StandInTranslationTests.Query("SELECT BKP_SP FROM BKCDT").Rows.Count > 0;
                Assert.Equal(written, form.IsDisposed);
            }
            finally { form.Close(); File.Delete(sheet); }
        }

        // The send clears its work table and has the server read its settings file (DELETE DTTEMP and EXEC
        // wGetDataRecFrmSrv, T-SQL the stand-in carries over); its next step opens a Windows-authenticated
        // connection of its own, which the stand-in has not (three tries, 20 s apart): no package is written.
        [Fact]
        public void SendGoesAsFarAsItsWindowsAuthenticatedConnection()
        {
            Session.LogOnAsAdmin();
            StandInTranslationTests.Query("INSERT INTO DTTEMP (FileName) VALUES ('left from an earlier send')");
            string folder = NewFolder();
            var form = new FormSendData();
            try
            {
                form.Show();
                ((Control)Field(form, "txtFileName")).Text = Path.Combine(folder, "C001.TAG");
                Assert.Contains("MessageBoxForm", Dialogs.Answering(() => Click(form, "btnOk_Click")));
                Assert.Empty(Directory.GetFiles(folder));
                var files = StandInTranslationTests.Query("SELECT FileName FROM DTTEMP").Rows;
                Assert.EndsWith("SendSettings.xml", Convert.ToString(files.Cast<System.Data.DataRow>().Single()[0]));
            }
            finally { form.Close(); Directory.Delete(folder, true); }
        }

        [Fact]
        public void BackupWritesTheDatabaseIntoTheChosenFolder()
        {
            string folder = NewFolder();
            try
            {
                string file = Backup(folder).Single();
                Assert.StartsWith(EZInstance.DatabaseName + "_", Path.GetFileName(file));
                string dump = File.ReadAllText(file);
                Assert.Contains("CREATE TABLE `dm_tk`", dump, StringComparison.OrdinalIgnoreCase);
                Assert.Contains("Sp_3T_Backup", dump);
            }
            finally { Directory.Delete(folder, true); }
        }

        [Fact]
        public void BackupIntoAFolderThatDoesNotExistWritesNothing()
        {
            string folder = Path.Combine(Path.GetTempPath(), "tools-missing-" + Guid.NewGuid().ToString("N"));
            Assert.Empty(Backup(folder));
            Assert.False(Directory.Exists(folder));
        }

        // A checked voucher type of the send's voucher list (alias PN) has its vouchers collected.
        [Fact]
        public void SendCollectsTheCheckedVoucherTypes()
        {
            Session.LogOnAsAdmin();
            StandInTranslationTests.Query("INSERT INTO dm_ct (Ma_Ct, Alias_Ct, Ten_Ct) VALUES ('TEST_PN', 'PN', 'Test receipt')");
            var form = new FormSendData();
            try
            {
                form.Show();
                var vouchers = (ListView)Field(form, "lViewExcel");
                vouchers.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "PN").Checked = true;
                string batch = (string)form.GetType().GetMethod("GetReceiveQueryString", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, null);
                Assert.Contains("EXEC wCollectDbf_Invnum 'PN', ", batch);
            }
            finally
            {
                form.Close();
                StandInTranslationTests.Query("DELETE FROM dm_ct WHERE Ma_Ct = 'TEST_PN'");
            }
        }
    }
}
