/*
 * Drives the insurance listers and the employee and project detail editors as a user would, then
 * reads the result back through a fresh lister or a data-access call. Non-public handlers such as
 * OnAdd, OnEdit and OnSave are reached by reflection through ListEditorTests.Run.
 * Dialogs.Answering answers every modal window, and its timer passes each modal form to the given
 * handler. The helpers EmployeeTab3, ProjectRates and ProjectFiles each log on, put a lister on a
 * seeded code and hand the detail table to a callback. Tests call them several times, so each save
 * is read back by a new window, and the tests that store rows remove them again.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Lists;
using Xunit;
using static RALNOBEX.Tests.ListEditorTests;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The insurance editors and the detail tabs of 19a_detail_tabs.sql, opened as FormMain's handlers open them.
    /// </summary>
    [Collection("Database")]
    public class ListFamilyMoreTests
    {
        [Fact]
        public void HealthInsuranceIsSavedThroughItsEditorAndShown()
        {
            Session.LogOnAsAdmin();
            // NewCode takes the clock's ticks modulo 100,000,000, so each run gets a fresh number
            // such as BH12345678 that does not clash with a row left by an earlier run.
            string number = NewCode("BH");
            var lister = new FormDmBHYTLister();
            lister.Show();
            Application.DoEvents();
            // OnAdd is non-public, so it is run by reflection. The wrapping answers any message
            // box raised while the editor is built, and the editor is then taken from
            // LocalFormEditor.
            Dialogs.Answering(() => Run(lister, "OnAdd"));
            var editor = lister.LocalFormEditor;
            ((TextDate)editor.Controls.Find("txtNGAYLAP0", true)[0]).Value = EZInstance.EndingDateOfEnterprise.AddDays(5);
            Set(editor, "txtSO_HIEU", number);
            Set(editor, "txtMABV", "BV002");
            Set(editor, "txtTENBV", "Bệnh viện thử");
            // An empty list of shown windows means the save raised no message box, and the save's
            // own result must also be true.
            Assert.Empty(Dialogs.Answering(() => Assert.True(editor.OnSave())));
            editor.Close();
            lister.Close();

            // A new lister is built so the row is read from the database, not from the first
            // lister's table.
            lister = new FormDmBHYTLister();
            lister.Show();
            Application.DoEvents();
            var row = lister.LocalTable.Rows.Cast<DataRow>().FirstOrDefault(r => r["SO_HIEU"].ToString() == number);
            Assert.NotNull(row);
            Assert.Equal("Bệnh viện thử", row["TEN_BV"]);
            lister.Close();
            Assert.True(new NorvaVel.DmBHYTDataAccess().Delete(row["ID"]));   // the seeded list stays as other tests read it
        }

        // Changing HD-BHYT-01's number to HD-BHYT-02's is refused (-2); the list keeps the stored number.
        [Fact]
        public void HealthInsuranceEditRefusedForATakenNumberLeavesTheListRow()
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmBHYTLister();
            lister.Show();
            Application.DoEvents();
            var grid = lister.DataGridBrowser;
            // DataGridView refuses a current cell in a hidden column, so the first visible cell of
            // the HD-BHYT-01 row is taken, which makes it the row OnEdit opens.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>()
                .First(r => ((DataRowView)r.DataBoundItem).Row["SO_HIEU"].ToString() == "HD-BHYT-01")
                .Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Dialogs.Answering(() => Run(lister, "OnEdit"));
            var editor = lister.LocalFormEditor;
            ((TextDate)editor.Controls.Find("txtNGAYLAP0", true)[0]).Value = EZInstance.EndingDateOfEnterprise.AddDays(5);
            Set(editor, "txtSO_HIEU", "HD-BHYT-02");
            // The taken number makes OnSave return false and show a message box, which Dialogs
            // answers Yes.
            Assert.Contains("MessageBoxForm", Dialogs.Answering(() => Assert.False(editor.OnSave())));
            // The lister's current row must still hold the stored number, so the refused save left
            // the list row as it was.
            Assert.Equal("HD-BHYT-01", lister.LocalCurrentRow["SO_HIEU"]);
            editor.Close();
            lister.Close();
        }

        [Fact]
        public void SocialInsuranceOfficeIsSavedThroughItsEditorAndShown()
        {
            Session.LogOnAsAdmin();
            string number = NewCode("HS");
            var lister = new FormDmBHXH2Lister();
            lister.Show();
            Application.DoEvents();
            Dialogs.Answering(() => Run(lister, "OnAdd"));
            var editor = lister.LocalFormEditor;
            ((TextDate)editor.Controls.Find("txtAccountDate", true)[0]).Value = EZInstance.EndingDateOfEnterprise.AddDays(5);
            Set(editor, "txtAccountNameDetail", number);
            Set(editor, "txtAccountCode", "DV001");
            Set(editor, "txtOrganizationName", "BHXH thử");
            Assert.Empty(Dialogs.Answering(() => Assert.True(editor.OnSave())));
            editor.Close();
            lister.Close();

            lister = new FormDmBHXH2Lister();
            lister.Show();
            Application.DoEvents();
            var row = lister.LocalTable.Rows.Cast<DataRow>().FirstOrDefault(r => r["ma_hasotailieu_hc"].ToString() == number);
            Assert.NotNull(row);
            // The English unit name is not one this test typed, so the saved row gets it from
            // somewhere other than the boxes filled above.
            Assert.Equal("Ba Dinh social insurance", row["ten_donvi_hc_en"]);
            lister.Close();
            Assert.True(new NorvaVel.DmBHXHDataAccess().Delete(row["ID"]));
        }

        /// <summary>Opens employee NV002's tab 3 as the lister's children-list button does and runs <paramref name="work"/> on its table.</summary>
        private static void EmployeeTab3(Action<FormDmNv3Editor, DataTable> work)
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmNvLister();
            lister.Show();
            Application.DoEvents();
            lister.OnSetPosition("Ma_Nv", "NV002");
            Dialogs.Answering(() => lister.OnPMChildrenList(), f =>
            {
                var editor = f as FormDmNv3Editor;
                // The timer ticks every 50 ms while the editor is modal, so the form may be seen
                // again after OK is set and before it closes. This check keeps work from running
                // twice on it.
                if (editor == null || editor.DialogResult == DialogResult.OK) return;
                var grid = (DataGridView)editor.Controls.Find("gridEducation", true)[0];
                // The grid is bound through a BindingSource to a DataView, so its Table is the
                // editor's own detail table, and edits made to it are what OnSave stores.
                work(editor, ((DataView)((BindingSource)grid.DataSource).List).Table);
                editor.DialogResult = DialogResult.OK;
            });
            lister.Close();
        }

        [Fact]
        public void EmployeeTab3LineIsSavedShownAndRemoved()
        {
            // The day is offset by 0 to 2,999 days from a fixed start, so a line left by an
            // earlier run is unlikely to share it.
            var day = new DateTime(2027, 1, 1).AddDays(DateTime.Now.Ticks % 3000);
            // Reading a field of a deleted row throws, so RowState is checked first. The type
            // pattern also skips rows whose NNghi is DBNull.
            Func<DataTable, DataRow> line = t => t.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && r["NNghi"] is DateTime d && d == day);
            EmployeeTab3((editor, table) =>
            {
                table.Rows[table.Rows.Count - 1]["NNghi"] = day;
                Assert.True(editor.OnSave());
            });
            bool shown = false;
            EmployeeTab3((editor, table) =>
            {
                shown = line(table) != null;
                // Clearing NNghi and saving is how the line is removed. The third pass and the
                // database query below both expect it gone.
                if (shown) line(table)["NNghi"] = DBNull.Value;
                editor.OnSave();
            });
            Assert.True(shown);
            EmployeeTab3((editor, table) => Assert.Null(line(table)));
            // The filter compares NNghi with the day written as a yyyy-MM-dd string.
            Assert.Empty(new NorvaVel.DmNvDataAccess().GetDetailTable3("NV002").Select("NNghi = '" + day.ToString("yyyy-MM-dd") + "'"));
        }

        // Enter on the last cell of a dated last line adds one line; on that untouched new line it adds no more.
        [Fact]
        public void EmployeeTab3AddsNoLineAfterAnUntouchedNewLine()
        {
            EmployeeTab3((editor, table) =>
            {
                var grid = (DataGridView)editor.Controls.Find("gridEducation", true)[0];
                // Giving the last line a date makes it a filled line, so the first
                // CheckCurrentRowForAddNew on it adds exactly one line.
                table.Rows[table.Rows.Count - 1]["NNghi"] = new DateTime(2027, 1, 1);
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[1];
                int lines = table.Rows.Count;
                Assert.True((bool)Run(editor, "CheckCurrentRowForAddNew"));
                Assert.Equal(lines + 1, table.Rows.Count);
                // The new last line has no date, so the second call returns false and the count
                // stays at lines + 1.
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[1];
                Assert.False((bool)Run(editor, "CheckCurrentRowForAddNew"));
                Assert.Equal(lines + 1, table.Rows.Count);
            });
        }

        /// <summary>Opens the rate lines of project HD002 (kind 'V') as the lister's Ctrl+F3 edit does and runs <paramref name="work"/> on them.</summary>
        private static void ProjectRates(Action<FormListEditor, DataTable> work)
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmHdLister();
            lister.Show();
            Application.DoEvents();
            lister.OnSetPosition("DmHdBrKom", "HD002");
            // The private flag is set before OnEdit, and the type check below confirms that the
            // edit opened FormDmHdLsEditor.
            typeof(FormDmHdLister).GetField("__bDocumentsAttached", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lister, true);
            Dialogs.Answering(() => lister.OnEdit());
            var editor = (FormListEditor)lister.LocalFormEditor;
            Assert.IsType<FormDmHdLsEditor>(editor);
            var grid = (DataGridView)editor.Controls.Find("jlv", true)[0];   // the grid's designer name
            work(editor, ((DataView)((BindingSource)grid.DataSource).List).Table);
            editor.Close();
            lister.Close();
        }

        [Fact]
        public void ProjectRateLineIsSavedShownAndRemoved()
        {
            string code = NewCode("R");
            ProjectRates((editor, lines) =>
            {
                // STT_REC0 holds the fresh code so the next window can find the line, and TL_CK
                // 7.5 is the value checked there.
                DataRow line = lines.NewRow();
                line["STT_REC0"] = code;
                line["NG"] = new DateTime(2027, 2, 1);
                line["TL_CK"] = 7.5m;
                line["TL_CK_TK"] = 0m;
                lines.Rows.Add(line);
                Assert.Empty(Dialogs.Answering(() => editor.OnSave()));
            });
            ProjectRates((editor, lines) =>
            {
                DataRow line = lines.Rows.Cast<DataRow>().FirstOrDefault(r => r["STT_REC0"].ToString() == code);
                Assert.NotNull(line);
                Assert.Equal(7.5m, line["TL_CK"]);
                // Setting the rate to zero and saving is how the line is removed. The third pass
                // expects no line with this code.
                line["TL_CK"] = 0m;
                Assert.Empty(Dialogs.Answering(() => editor.OnSave()));
            });
            ProjectRates((editor, lines) => Assert.DoesNotContain(lines.Rows.Cast<DataRow>(), r => r["STT_REC0"].ToString() == code));
        }

        /// <summary>Opens the files of project HD001 as the lister's attached-documents button does, runs
        /// <paramref name="work"/> on their table and saves as the form's save button does.</summary>
        private static void ProjectFiles(Action<DataTable> work)
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmHdLister();
            lister.Show();
            Application.DoEvents();
            lister.OnSetPosition("DmHdBrKom", "HD001");
            Dialogs.Answering(() => lister.OnDocumentsAttached(), f =>
            {
                var editor = f as FormDmHd2Editor;
                if (editor == null || editor.DialogResult == DialogResult.OK) return;
                work(editor.DocumentTable);
                // OnSave runs before OK is set, so the table's changes are stored before the
                // window closes.
                Run(editor, "OnSave");
                editor.DialogResult = DialogResult.OK;
            });
            lister.Close();
        }

        [Fact]
        public void ProjectFileIsSavedShownAndRemoved()
        {
            string name = NewCode("F") + ".txt";
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name);
            // The file is written first because document_stream takes its path.
            System.IO.File.WriteAllText(path, "tệp thử");
            ProjectFiles(files =>
            {
                DataRow file = files.NewRow();
                // Stt_Rec "1" is the same key GetDetailTable2 is read with at the end of the test.
                file["Stt_Rec"] = "1";
                // Cong_So_Tt gives the line's Stt from the current subsidiary.
                file["Stt"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                file["document_stream"] = path;
                file["filename"] = name;
                files.Rows.Add(file);
            });
            bool shown = false;
            ProjectFiles(files =>
            {
                DataRow file = files.Rows.Cast<DataRow>().FirstOrDefault(r => r["filename"].ToString() == name);
                shown = file != null;
                // Delete marks the row deleted in the table, and the save that follows removes it.
                // If the file was not found, nothing is deleted and shown stays false.
                file?.Delete();
            });
            Assert.True(shown);
            Assert.Empty(new NorvaVel.DmHdDataAccess().GetDetailTable2("1").Select("filename = '" + name + "'"));
        }
    }
}
