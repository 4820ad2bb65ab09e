using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Invoices;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// Preview and print through the templates shipped beside RALNOBEX.exe (scripts/make-templates.py): a report
    /// from its viewer and a voucher from its lister reach the report stand-in, whose window shows the data the
    /// program registered, a tab a data name; its title names the template and its language.
    /// </summary>
    [Collection("Database")]
    public class PrintTests
    {
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// The program finds its templates beside RALNOBEX.exe (Application.StartupPath, which Mono takes from the
        /// command line); a test runs in the test host's folder, so the host stands as RALNOBEX.exe in the test's
        /// output, where the build copies the templates, while the test runs.
        /// </summary>
        internal static void BesideTheProgram(Action test)
        {
            string[] args = Environment.GetCommandLineArgs();
            mono_runtime_set_main_args(1, new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RALNOBEX.exe") });
            try
            {
                test();
            }
            finally
            {
                mono_runtime_set_main_args(args.Length, args);
            }
        }

        internal static Form StandInWindow()
        {
            return Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "StiViewerForm");
        }

        internal static DataTable Shown(Form window, string data)
        {
            TabPage page = window.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Single(p => p.Text == data);
            return (DataTable)page.Controls.OfType<DataGridView>().Single().DataSource;
        }

        /// <summary>Presses a tool button of a lister or viewer (a field of the base class) and lists the windows it showed.</summary>
        internal static string Press<T>(T form, string button)
        {
            var toolButton = (ToolStripButton)typeof(T).GetField(button, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            return string.Join(" ", Dialogs.Answering(() => { toolButton.PerformClick(); Application.DoEvents(); }));
        }

        // The accounts' summary (KCT10) from the report menu: Make, then Preview shows its rows in the stand-in
        // (template REPORT_JA/KCT10.mrt, data registered as KCT10); Print opens the print dialog (Mono's DialogForm).
        [Fact]
        public void ReportPreviewShowsTheViewersRows()
        {
            BesideTheProgram(() =>
            {
                Session.LogOnAsAdmin();
                PublicClass.SetCurrentCulture();
                EZInstance.StartWorkingDate = new DateTime(2026, 1, 1);
                EZInstance.EndWorkingDate = new DateTime(2026, 1, 31);
                var lister = new RALNOBEX.ReportForms.FormReportLister("Reports", "PMAccountDetail");
                FormReportViewer viewer = null;
                try
                {
                    Dialogs.Answering(() =>
                    {
                        lister.Show();
                        Application.DoEvents();
                        lister.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().First(i => i.SubItems[4].Text == "KCT10").Selected = true;
                        lister.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
                        Application.DoEvents();
                        viewer = Application.OpenForms.OfType<FormReportViewer>().Single(f => f.ReportFile == "KCT10");
                    });
                    Press(viewer, "toolBarMake");
                    Press(viewer, "toolBarPreview");

                    Form window = StandInWindow();
                    Assert.EndsWith("KCT10 (ja)", window.Text);
                    DataTable shown = Shown(window, "KCT10");
                    Assert.NotEmpty(shown.Rows);
                    Assert.Equal(viewer.LocalTable.Rows.Count, shown.Rows.Count);
                    window.Close();

                    Assert.Contains("DialogForm", Press(viewer, "toolBarPrint"));
                }
                finally
                {
                    if (viewer != null) viewer.Close();
                    lister.Close();
                }
            });
        }

        // Menu 411: the goods receipt's preview from its lister (template CTKHO, as dm_ct.FileBaoCao names it)
        // shows the voucher's header and lines as the print procedures gave them.
        [Fact]
        public void WarehouseVoucherPreviewShowsTheVoucher()
        {
            BesideTheProgram(() =>
            {
                Session.LogOnAsAdmin();
                var lister = new FormCTKHOLister("PNK");
                try
                {
                    lister.Show();
                    Application.DoEvents();
                    Press<FormLister>(lister, "buttonPrint");

                    Form window = StandInWindow();
                    Assert.EndsWith("CTKHO (ja)", window.Text);
                    Assert.Equal("PNK0001", Shown(window, "mahang2").Rows.Cast<DataRow>().Single()["So_Ct"]);
                    Assert.Equal(lister.LocalDetailTable.Rows.Count, Shown(window, "mahang").Rows.Count);
                    Assert.NotEmpty(Shown(window, "mahang").Rows);
                    window.Close();
                }
                finally
                {
                    lister.Close();
                }
            });
        }

        // The report language decides the folder: with language 0 (Vietnamese) the production order's template
        // is read from REPORTS, not REPORT_JA. The language is set in the settings without saving them (Mono
        // saves the settings never read as blanks, the server's name among them).
        [Fact]
        public void ReportLanguageChoosesTheTemplateFolder()
        {
            BesideTheProgram(() =>
            {
                Session.LogOnAsAdmin();
                var settings = (ApplicationSettingsBase)typeof(EZInstance).Assembly.GetType("RALNOBEX.Properties.EZSettings").GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null);
                object language = settings["LocalReportLanguage"];
                var lister = new FormCTSXLister("CTSX_326");
                try
                {
                    settings["LocalReportLanguage"] = 0;
                    lister.Show();
                    Application.DoEvents();
                    Press<FormLister>(lister, "buttonPrint");

                    Form window = StandInWindow();
                    Assert.EndsWith("CTSX (vi)", window.Text);
                    Assert.Equal(lister.LocalMasterRow["OrderNumber"], Shown(window, "mahang2").Rows[0]["OrderNumber"]);
                    window.Close();
                }
                finally
                {
                    settings["LocalReportLanguage"] = language;
                    lister.Close();
                }
            });
        }

        // A report built at run time (DynamicReportClass) takes a serial shorter than four characters, and its
        // A5 landscape page is A5's 21 x 14.85 cm: the printable width and height are less the 1 cm margins.
        [Fact]
        public void RuntimeReportTakesAShortSerialOnAnA5Page()
        {
            Session.LogOnAsAdmin();
            var report = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A5Landscape, "T", "AB", new DataSet());
            Assert.Equal(21, report.StiReportPage.PageWidth, 2);
            Assert.Equal(14.85, report.StiReportPage.PageHeight, 2);
        }

        /// <summary>A grid that counts the times its editing control tells it the current cell is dirty.</summary>
        private class DirtyCountingGrid : DataGridView
        {
            internal int Told;

            public override void NotifyCurrentCellDirty(bool dirty)
            {
                if (dirty) Told++;
                base.NotifyCurrentCellDirty(dirty);
            }
        }

        /// <summary>Sends a key to a control as the system does: key down, the typed character if any, key up.</summary>
        private static void Key(Control control, Keys key, char typed)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero) });
            if (typed != '\0') wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x102, (IntPtr)typed, IntPtr.Zero) });
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x101, (IntPtr)(int)key, IntPtr.Zero) });
            Application.DoEvents();
        }

        // A quantity cell's editor (NumericEditing, the editor of every NumericColumn in the vouchers' grids) edited
        // by Backspace or Delete alone tells its grid the cell is dirty, as a typed digit does, so the grid's EndEdit
        // (which the editors call before saving) commits the new number. Mono's text-box cells swap in their own
        // editor, so the editor is joined to its grid here as a grid joins it when the edit begins.
        [Fact]
        public void NumericCellEditedByBackspaceOrDeleteTellsTheGrid()
        {
            var form = new Form();
            var grid = new DirtyCountingGrid();
            var editor = new RALNOBEX.Controls.ChildGridControls.NumericEditing();
            try
            {
                form.Controls.Add(editor);
                form.Controls.Add(grid);
                form.Show();
                editor.EditingControlDataGridView = grid;
                editor.EditingControlFormattedValue = "123";
                editor.Focus();
                Application.DoEvents();
                string shown = editor.Text;

                grid.Told = 0;
                editor.SelectionStart = editor.Text.IndexOf('3') + 1;
                editor.SelectionLength = 0;
                Key(editor, Keys.Back, '\b');
                Assert.NotEqual(shown, editor.Text);
                Assert.Equal(1, grid.Told);

                grid.Told = 0;
                shown = editor.Text;
                editor.SelectionStart = 0;
                editor.SelectionLength = 0;
                Key(editor, Keys.Delete, '\0');
                Assert.NotEqual(shown, editor.Text);
                Assert.Equal(1, grid.Told);
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>Packs the files as the send does (its work folder as the base) and unpacks them as the receive does.</summary>
        private static void SendAndReceive(string folder, string[] files, string received)
        {
            string package = Path.Combine(folder, "package");
            Directory.CreateDirectory(package);
            GZipClass.Compress(files.Select(f => new FileInfo(Path.Combine(folder, "work", f))).ToArray(), Path.Combine(folder, "work"), package, "C001.TAG");
            GZipClass.Decompress(package, received, "C001.TAG");
        }

        // The send's package (its two work files, packed by GZipClass) unpacks into the receive's folder.
        [Fact]
        public void ReceivedPackageGivesBackTheSentFiles()
        {
            string folder = Path.Combine(Path.GetTempPath(), "gzip-" + Guid.NewGuid().ToString("N"));
            try
            {
                Directory.CreateDirectory(Path.Combine(folder, "work"));
                Directory.CreateDirectory(Path.Combine(folder, "received"));
                File.WriteAllText(Path.Combine(folder, "work", "InvoiceData.xml"), "<EZInvoice />");
                File.WriteAllText(Path.Combine(folder, "work", "EZDataPackage.dbx"), "rows");

                SendAndReceive(folder, new[] { "InvoiceData.xml", "EZDataPackage.dbx" }, Path.Combine(folder, "received"));

                Assert.Equal("<EZInvoice />", File.ReadAllText(Path.Combine(folder, "received", "InvoiceData.xml")));
                Assert.Equal("rows", File.ReadAllText(Path.Combine(folder, "received", "EZDataPackage.dbx")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        // A packed file in a subfolder of the base (stored as "/sub/a.txt") unpacks into that subfolder, which the
        // receive creates under its folder.
        [Fact]
        public void ReceivedPackageRestoresAFileOfASubfolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "gzip-" + Guid.NewGuid().ToString("N"));
            try
            {
                Directory.CreateDirectory(Path.Combine(folder, "work", "sub"));
                Directory.CreateDirectory(Path.Combine(folder, "received"));
                File.WriteAllText(Path.Combine(folder, "work", "sub", "a.txt"), "in the subfolder");

                SendAndReceive(folder, new[] { Path.Combine("sub", "a.txt") }, Path.Combine(folder, "received"));

                Assert.Equal("in the subfolder", File.ReadAllText(Path.Combine(folder, "received", "sub", "a.txt")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
