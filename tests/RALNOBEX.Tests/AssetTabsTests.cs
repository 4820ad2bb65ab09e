/*
 * Runs save, show and delete round trips on three of asset TS002's detail tabs, opening the asset
 * lister anew for every step. OpenAsset logs on, shows the lister and makes TS002 current; Tab0,
 * Tab3 and Tab5 each open one tab's editor from it, hand that editor's table to a callback and
 * close the forms. Each round trip adds a line or document under a code from NewCode, finds it on
 * a second open and deletes it there, and checks on a third open that it is gone.
 */
using System;
using System.Data;
using System.Data.SqlClient;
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
    /// An asset's detail tabs of 19c_asset_tabs.sql, opened from the asset list as FormDmTsLister opens them:
    /// tab 0 (Enter with CheckEdited, as FormDmNhTsLister hands it on from FormMain's menu 171), tab 3 (Ctrl+F3)
    /// and tab 5 (the attached documents).
    /// </summary>
    [Collection("Database")]
    public class AssetTabsTests
    {
        /// <summary>
        /// CheckEdited is set in the initializer, before Show; Tab0 passes true, Tab3 and Tab5 pass
        /// false.
        /// </summary>
        private static FormDmTsLister OpenAsset(bool checkEdited)
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmTsLister { CheckEdited = checkEdited };
            lister.Show();
            Application.DoEvents();
            // Makes TS002 the current row, the row that OnEdit, the Ctrl+F3 key and
            // OnDocumentsAttached act on in the callers.
            lister.OnSetPosition("DmTs", "TS002");
            return lister;
        }

        /// <summary>Opens tab 0 of asset TS002 and runs <paramref name="work"/> on its editor and lines.</summary>
        private static void Tab0(Action<FormDmTs0Editor, DataTable> work)
        {
            var lister = OpenAsset(true);
            Dialogs.Answering(() => lister.OnEdit());
            var editor = (FormDmTs0Editor)lister.LocalFormEditor;
            work(editor, editor.LocalTable);
            editor.Close();
            lister.Close();
        }

        [Fact]
        public void Tab0LineIsSavedShownAndDeleted()
        {
            string voucher = NewCode("S");
            Tab0((editor, lines) =>
            {
                Run(editor, "OnAdd");
                // The posting date is one day past the enterprise's opening date, so it falls
                // after that date.
                editor.txtNgay_Ps.Value = EZInstance.OpeningDateOfEnterprise.Date.AddDays(1);
                editor.txtSo_Ct_Ps.Value = voucher;
                Set(editor, "txtMaNV", "KH001");
                Set(editor, "txtMa_Ts", "TS002");
                ((TextNumeric)editor.Controls.Find("txtTien_Ps", true)[0]).Value = 1500000m;
                ((TextNumeric)editor.Controls.Find("txtDien_Giai", true)[0]).Value = 3m;
                Assert.Empty(Dialogs.Answering(() => Assert.True(editor.OnSave())));
            });
            // FirstOrDefault gives null when no line carries the voucher number, which the delete
            // checks below rely on.
            Func<DataTable, DataRow> line = t => t.Rows.Cast<DataRow>().FirstOrDefault(r => r["So_Ct0"].ToString() == voucher);
            Tab0((editor, lines) =>
            {
                Assert.Equal(1500000m, line(lines)["Tien_PS"]);
                Assert.Equal("KH001", line(lines)["Ma_KH"]);
                Assert.NotNull(line(new NorvaVel.DmTsDataAccess().GetDetailTable0("TS002")));   // keyed by the list's Ma_Ct
                var grid = (DataGridView)editor.Controls.Find("GridDetail", true)[0];
                // Selects the grid row at the line's index in the table, so OnDelete acts on that
                // line; this relies on the grid listing rows in the table's order.
                grid.CurrentCell = grid.Rows[lines.Rows.IndexOf(line(lines))].Cells[0];
                Dialogs.Answering(() => Run(editor, "OnDelete"));
                // line reads So_Ct0 without checking RowState, and reading a field of a Deleted
                // row throws, so this passes only when OnDelete removes the row from lines
                // outright.
                Assert.Null(line(lines));
            });
            // A third open reads the lines again, showing the delete outlasted the editor.
            Tab0((editor, lines) => Assert.Null(line(lines)));
        }

        /// <summary>Opens tab 3 of asset TS002 (Ctrl+F3), runs <paramref name="work"/> on its lines and saves.</summary>
        private static void Tab3(Action<DataTable> work)
        {
            var lister = OpenAsset(false);
            // ProcessCmdKey takes a Message and the key data; an empty Message is passed with
            // Control|F3, the keys that open tab 3.
            var args = new object[] { new Message(), Keys.Control | Keys.F3 };
            Dialogs.Answering(() => Run(lister, "ProcessCmdKey", args));
            var editor = (FormDmTs3Editor)lister.LocalFormEditor;
            var grid = (DataGridView)editor.Controls.Find("gridDetail", true)[0];
            // The grid is bound to a BindingSource over a DataView; its Table is the DataTable
            // behind the grid, so work edits the rows the editor holds.
            work(((DataView)((BindingSource)grid.DataSource).List).Table);
            // Tab3 saves after every callback, so the Delete made in the second pass is carried
            // out by this save.
            Assert.True(editor.OnSave());
            editor.Close();
            lister.Close();
        }

        [Fact]
        public void Tab3LineIsSavedShownAndDeleted()
        {
            string code = NewCode("PT");
            // Deleted rows are skipped because reading a field of a row marked Deleted throws; the
            // second pass deletes through DataRow.Delete, which only marks the row until the save.
            Func<DataTable, DataRow> line = t => t.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && r["Ma_Tro"].ToString() == code);
            Tab3(lines =>
            {
                // The values go into the table's last existing row rather than into a newly added
                // one.
                DataRow row = lines.Rows[lines.Rows.Count - 1];
                row["Ma_Tro"] = code;
                row["Dien_Giai"] = "Phụ tùng thử";
                row["So_Luong"] = 2m;
                row["Don_Gia_NT"] = 15000m;
                // Thanh_Tien is set to the product itself: 2 × 15000 = 30000.
                row["Thanh_Tien"] = 30000m;
            });
            DataRow shown = null;
            Tab3(lines =>
            {
                shown = line(lines);
                if (shown == null) return;
                // Copies the row into a clone of the table, which takes the schema only, so shown
                // stays readable after the original is deleted and the editor closed.
                shown = lines.Clone().Rows.Add(shown.ItemArray);
                line(lines).Delete();
            });
            Assert.NotNull(shown);
            Assert.Equal("Phụ tùng thử", shown["Dien_Giai"]);
            Assert.Equal(30000m, shown["Thanh_Tien"]);
            Tab3(lines => Assert.Null(line(lines)));
        }

        /// <summary>Opens the documents of asset TS002 as the lister's attached-documents button does, runs
        /// <paramref name="work"/> on their table and saves as the form's save button does.</summary>
        private static void Tab5(Action<DataTable, object> work)
        {
            var lister = OpenAsset(false);
            Dialogs.Answering(() => lister.OnDocumentsAttached(), f =>
            {
                var editor = f as FormDmTs5Editor;
                // Skips forms that are not the documents editor and an editor already marked OK,
                // so work and the save run once per open.
                if (editor == null || editor.DialogResult == DialogResult.OK) return;
                // The asset key is the lister's current row, TS002, read in its key field.
                work(editor.DocumentTable, lister.LocalCurrentRow[lister.LocalKeyField]);
                Run(editor, "OnSave");
                // Marking the editor OK after the save is what the guard above checks on later
                // calls, and it closes the editor if it was shown modally.
                editor.DialogResult = DialogResult.OK;
            });
            lister.Close();
        }

        [Fact]
        public void Tab5DocumentIsSavedShownAndDeleted()
        {
            string name = NewCode("T") + ".txt";
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name);
            // A small temporary file with known text; the query below compares the stored bytes
            // with this file's bytes.
            System.IO.File.WriteAllText(path, "tài liệu thử");
            Tab5((files, asset) =>
            {
                DataRow file = files.NewRow();
                file["Ma_Ct"] = asset;
                file["STT_Rec0"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                file["File_Path"] = path;
                file["File_Name"] = name;
                files.Rows.Add(file);
            });
            // The shared EZConnection is used as it is, so it must already be open for
            // ExecuteScalar.
            using (var cmd = new SqlCommand("SELECT File_Path FROM Document WHERE File_Name = @name", NorvaVel.NorvaVel.EZConnection))
            {
                cmd.Parameters.AddWithValue("@name", name);
                // After the save, File_Path holds the file's content: the stored value is read as
                // bytes and must equal the file read from disk.
                Assert.Equal(System.IO.File.ReadAllBytes(path), (byte[])cmd.ExecuteScalar());
            }
            bool shown = false;
            object key = null;
            Tab5((files, asset) =>
            {
                key = asset;
                DataRow file = files.Rows.Cast<DataRow>().FirstOrDefault(r => r["File_Name"].ToString() == name);
                shown = file != null;
                // The null-conditional call lets a missing row pass here; the shown flag then
                // fails the test below instead.
                file?.Delete();
            });
            Assert.True(shown);
            // GetDetailTable5 reads the asset's documents again by the key captured above; no row
            // may keep the file's name.
            Assert.Empty(new NorvaVel.DmTsDataAccess().GetDetailTable5(key.ToString()).Select("File_Name = '" + name + "'"));
        }
    }
}
