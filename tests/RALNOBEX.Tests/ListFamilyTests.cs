/*
 * Exercises list listers and editors against the database. Most tests give
 * ListEditorTests.AddShowDelete an opener and a fill action. That helper saves a row through the
 * editor, finds it through a fresh lister, deletes it, and returns a detached copy for column
 * checks. The employee history, project goods and timesheet tests use private helpers instead:
 * each opens a form, runs a delegate on the grid's underlying DataTable, and closes it. These
 * helpers are called several times, so each pass reads what the previous pass saved. Tests that
 * seed rows with SqlCommand on NorvaVel.EZConnection remove them with NorvaVel.Delete at the end.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Invoices;
using RALNOBEX.Lists;
using Xunit;
using static RALNOBEX.Tests.ListEditorTests;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The list families whose deletes, detail tabs and saves live in 002_NorvaVel/db/13_ … 35_: a row is saved
    /// through the editor the lister opens, read back through a new lister, and deleted through the lister.
    /// </summary>
    [Collection("Database")]
    public class ListFamilyTests
    {
        [Fact]
        public void ItemGroupIsAddedShownAndDeleted()
        {
            // NewCode appends DateTime.Now.Ticks modulo 100,000,000, so the code is "NH" plus up
            // to eight digits. AddShowDelete later searches column Ma_nh for this same string.
            string code = NewCode("NH");
            var row = AddShowDelete(() => new FormDmNhVtLister(), "Ma_nh", code, f =>
            {
                Set(f, "TxtMa_nh", code);
                Set(f, "TxtTen_nh", "Nhóm thử");
            });
            // row belongs to a cloned table, so its values stay readable after AddShowDelete has
            // deleted the database row.
            Assert.Equal("Nhóm thử", row["Ten_nh"]);
        }

        [Fact]
        public void DeleteOfAnItemGroupThatHoldsItemsIsRefused()
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmNhVtLister();
            lister.Show();
            Application.DoEvents();
            // NH0101 is the group that ItemIsAddedShownAndDeleted links its item to. This test
            // expects the database to refuse deleting it.
            lister.OnSetPosition("Ma_nh", "NH0101");
            lister.LocalGridBrowser.ClearSelection();

            // OnDelete must return false, and the dialogs reported by Dialogs.Answering must
            // include FormCheckDeleted. Find on the next line proves the row is still in the
            // lister's LocalTable.
            Assert.Contains("FormCheckDeleted", Dialogs.Answering(() => Assert.False(lister.OnDelete())));
            Assert.NotNull(Find(lister, "Ma_nh", "NH0101"));
            lister.Close();
        }

        [Fact]
        public void AssetGroupIsAddedShownAndDeleted()
        {
            string code = NewCode("NT");
            var row = AddShowDelete(() => new FormDmNhTsLister(), "MA_NH", code, f =>
            {
                Set(f, "txtMa_Nh", code);
                Set(f, "txtTen_Nh", "Nhóm tài sản thử");
                // The editor's txtTK box is stored in column TK_NH, as the second assert checks.
                // Box names and column names differ throughout these tests.
                Set(f, "txtTK", "2112");
            });
            Assert.Equal("Nhóm tài sản thử", row["TEN_NH"]);
            Assert.Equal("2112", row["TK_NH"]);
        }

        [Fact]
        public void AssetClassIsAddedShownAndDeleted()
        {
            string code = NewCode("LT");
            var row = AddShowDelete(() => new FormDmTGTSLister(), "Ma_Loai_TS", code, f =>
            {
                Set(f, "txtMa_Loai_TS", code);
                Set(f, "txtTen_Loai_TS", "Loại thử");
            });
            Assert.Equal("Loại thử", row["Ten_Loai_TS"]);
        }

        [Fact]
        public void ClosingTransferIsAddedShownAndDeleted()
        {
            string code = NewCode("9");
            var row = AddShowDelete(() => new FormDmKsLister(), "Ma_ks", code, f =>
            {
                Set(f, "txtMa_Kho", code);
                Set(f, "txtLocation_AutoID0", "641");
                Set(f, "txtNhomSuaChua_AutoID", "911");
                Set(f, "txtTen_NhomSuaChua", "Kết chuyển thử");
            });
            // The asserts map each box to the column it is saved in: txtLocation_AutoID0 to Ten,
            // txtNhomSuaChua_AutoID to Ten3 and txtTen_NhomSuaChua to Ngay_CT. The key typed into
            // txtMa_Kho is found through Ma_ks.
            Assert.Equal("641", row["Ten"]);
            Assert.Equal("911", row["Ten3"]);
            Assert.Equal("Kết chuyển thử", row["Ngay_CT"]);
        }

        /// <summary>Opens employee NV002's history lines as the lister's dependent-list button does and runs <paramref name="work"/> on their table.</summary>
        private static void EmployeeHistory(Action<FormDmNv0Editor, DataTable> work)
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmNvLister();
            lister.Show();
            Application.DoEvents();
            lister.OnSetPosition("Ma_Nv", "NV002");
            // The callback receives each form shown during OnPMDependentList; only the employee
            // history editor is worked on.
            Dialogs.Answering(() => lister.OnPMDependentList(), f =>
            {
                var editor = f as FormDmNv0Editor;
                // Setting DialogResult at the end closes the modal editor. This check keeps a
                // later call for the same, already answered editor from running work a second
                // time.
                if (editor == null || editor.DialogResult == DialogResult.OK) return;
                var grid = (DataGridView)editor.Controls.Find("grdDetail", true)[0];
                // The grid is bound through a BindingSource whose List is a DataView. Its Table is
                // the DataTable that the editor's OnSave writes from.
                work(editor, ((DataView)((BindingSource)grid.DataSource).List).Table);
                editor.DialogResult = DialogResult.OK;
            });
            lister.Close();
        }

        [Fact]
        public void EmployeeHistoryLineIsSavedShownAndDeleted()
        {
            string code = NewCode("CN");
            EmployeeHistory((editor, table) =>
            {
                // The new values go on the last line of the table. Ma_Cn1 is set to the generated
                // code so the second pass can find the line.
                DataRow line = table.Rows[table.Rows.Count - 1];
                line["Ma_Cn1"] = code;
                line["Tinh_Trang"] = "Đã ký";
                line["Ngay_Gr"] = new DateTime(2026, 12, 1);
                editor.OnSave();
            });
            DataRow saved = null;
            bool deleted = false;
            EmployeeHistory((editor, table) =>
            {
                saved = table.Rows.Cast<DataRow>().FirstOrDefault(r => r["Ma_Cn1"].ToString() == code);
                if (saved == null) return;
                // The copy is taken before the line's Ma_Cn1 is cleared on the next line, so saved
                // keeps the stored values.
                saved = table.Clone().Rows.Add(saved.ItemArray);
                // Clearing Ma_Cn1 to an empty string and saving is how this test removes the line.
                // The third pass counts rows carrying the copied Stt and expects none.
                table.Rows.Cast<DataRow>().First(r => r["Ma_Cn1"].ToString() == code)["Ma_Cn1"] = "";
                deleted = editor.OnSave();
            });
            Assert.NotNull(saved);
            Assert.Equal("Đã ký", saved["Tinh_Trang"]);
            Assert.Equal(new DateTime(2026, 12, 1), saved["Ngay_Gr"]);
            Assert.True(deleted);
            // left starts at -1, so the assert fails if work never runs, rather than passing on a
            // default 0.
            int left = -1;
            EmployeeHistory((editor, table) => left = table.Rows.Cast<DataRow>().Count(r => r["Stt"].Equals(saved["Stt"])));
            Assert.Equal(0, left);
        }

        [Fact]
        public void AssetWriteDownIsSavedAndShownAgain()
        {
            // The editor's boxes have designer names such as "8" and "006": reached by their fields.
            Func<Form, string, dynamic> box = (f, name) => f.GetType()
                .GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
            Session.LogOnAsAdmin();
            string voucher = NewCode("G");
            long asset;
            // The batch inserts an asset row and returns its generated key from the second
            // statement. That key becomes the editor's MasterKey.
            using (var cmd = new SqlCommand("INSERT INTO DmTs (Ma_Ts, Ten_Ts) VALUES (@code, 'Write-down test'); SELECT LAST_INSERT_ID()",
                                            NorvaVel.NorvaVel.EZConnection))
            {
                // The generated code is used both as the asset's Ma_Ts and as the value typed into
                // txtDvt.
                cmd.Parameters.AddWithValue("@code", voucher);
                asset = Convert.ToInt64(cmd.ExecuteScalar());
            }
            var editor = new FormDmTsGEditor { MasterKey = asset };
            editor.Show();
            Application.DoEvents();
            box(editor, "txtNgayNH").Value = new DateTime(2026, 12, 5);
            box(editor, "txtDvt").Value = voucher;
            box(editor, "txtTDT_TK_NO").Value = "NX02";
            // Clicking btnSave must show no dialog at all.
            Assert.Empty(Dialogs.Answering(() => ((Button)box(editor, "btnSave")).PerformClick()));

            editor = new FormDmTsGEditor { MasterKey = asset };
            editor.Show();
            Application.DoEvents();
            Assert.Equal(new DateTime(2026, 12, 5), (DateTime)box(editor, "txtNgayNH").Value);
            Assert.Equal(voucher, (string)box(editor, "txtDvt").Value);
            // NX02 was typed into txtTDT_TK_NO, and the reopened editor must show its name in the
            // matching display box.
            Assert.Equal("Xuất bán hàng", (string)box(editor, "txtTDT_TK_NO_DisplayText").Value);
            editor.Close();
            // The asset was seeded directly, not through a lister, so it is deleted here by its
            // key.
            NorvaVel.NorvaVel.Delete("DmTs", asset);
        }

        [Fact]
        public void ItemIsAddedShownAndDeleted()
        {
            string code = NewCode("VT");
            var row = AddShowDelete(() => new FormDmVtLister(), "maql", code, f =>
            {
                Set(f, "txtMa_Vt", code);
                Set(f, "txtTen_Vt", "Vật tư thử");
                Set(f, "txtTen_Vt2", "Test item");
                Set(f, "txtDvt", "Hộp");
                // The item is put in group NH0101, which the asserts read back as Ma_nh.
                Set(f, "txtMa_CP_Hh_2", "NH0101");
                foreach (var box in new[] { "txtMa_CP_Hh_1", "txtMa_CP_Hh", "txtMa_CP_Hh_Xk", "txtMa_CP_Hh_Npl", "txtMa_CP_Hh_4", "txtMa_CP_Hh_3" })
                    Set(f, box, "156");
            });
            Assert.Equal("Vật tư thử", row["vietnamese"]);
            Assert.Equal("Test item", row["english"]);
            Assert.Equal("Hộp", row["dg"]);
            Assert.Equal("NH0101", row["Ma_nh"]);
        }

        /// <summary>Opens the timesheet on December 2026 as the existing timesheet test does, runs <paramref name="work"/> on NV002's row and saves.</summary>
        private static string TimesheetDay20(Func<DataRow, bool> work)
        {
            Session.LogOnAsAdmin();
            // The timesheet opens on the month of EndWorkingDate, here December 2026.
            EZInstance.EndWorkingDate = new DateTime(2026, 12, 31);
            var sheet = new FormTimeSheet();
            try
            {
                sheet.Show();
                Application.DoEvents();
                ((Button)sheet.Controls.Find("ButtonControl_Save", true)[0]).PerformClick();
                Application.DoEvents();
                var grid = (DataGridView)sheet.Controls.Find("GridControl", true)[0];
                DataRow row = ((DataView)((BindingSource)grid.DataSource).List).Table.Rows.Cast<DataRow>()
                    .First(r => r["SubsidiaryReference"].ToString() == "NV002");
                // Day20 is read before work changes it, so the return value is what an earlier
                // pass stored.
                string day20 = row["Day20"].ToString();
                // The close is clicked with its dialogs answered only when work reports a change;
                // a false result closes the sheet in finally without saving.
                if (work(row))
                    Dialogs.Answering(() => ((Button)sheet.Controls.Find("ButtonControl_Close", true)[0]).PerformClick());
                return day20;
            }
            finally
            {
                // finally closes the sheet even when an assert inside fails, so later tests do not
                // find it still open.
                sheet.Close();
            }
        }

        [Fact]
        public void DayOffIsSavedFromTheTimesheetAndCleared()
        {
            // First pass: Day20 of NV002 becomes "P" and is saved. Second pass: it reads back "P"
            // and clears it. Third pass: it reads "" and saves nothing.
            TimesheetDay20(r => { r["Day20"] = "P"; return true; });
            Assert.Equal("P", TimesheetDay20(r => { r["Day20"] = ""; return true; }));
            Assert.Equal("", TimesheetDay20(r => false));
        }

        [Fact]
        public void ProjectIsAddedShownAndDeleted()
        {
            string code = NewCode("HD");
            // The code typed into m_Ma_Hd_NT is found in column DmHdBrKom. The name lands in
            // DmHdBrDok and the partner in DmHdId, as the asserts check.
            var row = AddShowDelete(() => new FormDmHdLister(), "DmHdBrKom", code, f =>
            {
                Set(f, "m_Ma_Hd_NT", code);
                Set(f, "m_Ten_Hd", "Hợp đồng thử");
                Set(f, "m_Ma_Nv", "NV001");
                Set(f, "m_Ma_Dt", "KH001");
                ((TextDate)f.Controls.Find("m_Ngay_Hd", true)[0]).Value = new DateTime(2026, 12, 1);
            });
            Assert.Equal("Hợp đồng thử", row["DmHdBrDok"]);
            Assert.Equal("KH001", row["DmHdId"]);
            Assert.Equal("NV001", row["Ma_Nv"]);
        }

        [Fact]
        public void LabourContractIsAddedShownAndDeleted()
        {
            string code = NewCode("HL");
            var row = AddShowDelete(() => new FormDmHdLdLister(), "DmHdLdId", code, f =>
            {
                Set(f, "txtMa_Kh", code);
                Set(f, "txtTen_Kh", "Hợp đồng lao động thử");
                Set(f, "txtMa_Nt", "VND");
                ((TextDate)f.Controls.Find("txtNgay_Hh", true)[0]).Value = new DateTime(2027, 12, 31);
            });
            Assert.Equal("Hợp đồng lao động thử", row["DmhdldGgId"]);
            Assert.Equal("VND", row["Ma_Nt"]);
            Assert.Equal(new DateTime(2027, 12, 31), row["Ngay_hl"]);
        }

        /// <summary>Opens the goods lines of project HD001 as the lister's Ctrl+F3 edit does and runs <paramref name="work"/> on them.</summary>
        private static void ProjectGoods(Action<FormListEditor, DataTable> work)
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmHdLister();
            lister.Show();
            Application.DoEvents();
            lister.OnSetPosition("DmHdBrKom", "HD001");
            // The private flag is set to true before OnEdit, matching the Ctrl+F3 path. The IsType
            // assert then checks that the goods editor FormDmHdVtEditor is the one opened.
            typeof(FormDmHdLister).GetField("__bDocumentsAttached", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(lister, true);
            Dialogs.Answering(() => lister.OnEdit());
            var editor = (FormListEditor)lister.LocalFormEditor;
            Assert.IsType<FormDmHdVtEditor>(editor);
            var grid = (DataGridView)editor.Controls.Find("jmj", true)[0];   // the grid's designer name
            work(editor, ((DataView)((BindingSource)grid.DataSource).List).Table);
            editor.Close();
            lister.Close();
        }

        [Fact]
        public void ProjectGoodsLineIsSavedShownAndRemoved()
        {
            string code = NewCode("L");
            ProjectGoods((editor, lines) =>
            {
                DataRow line = lines.Rows[lines.Rows.Count - 1];
                // If the last line already holds an item, a new row keyed by the code in STT_REC0
                // is added. Otherwise the blank last line is filled.
                if (line["MA_VT"].ToString() != "")
                {
                    line = lines.NewRow();
                    line["STT_REC0"] = code;
                    lines.Rows.Add(line);
                }
                line["MA_VT"] = "VT002";
                line["TEN_VT"] = code;
                // Quantity 3 at price 2 gives a line total of 6, the TT_NT2 value checked after
                // reopening.
                line["SO_LUONG"] = 3m;
                line["GIA_NT2"] = 2m;
                line["TT_NT2"] = 6m;
                Assert.Empty(Dialogs.Answering(() => editor.OnSave()));
            });
            DataRow saved = null;
            ProjectGoods((editor, lines) =>
            {
                saved = lines.Rows.Cast<DataRow>().FirstOrDefault(r => r["TEN_VT"].ToString() == code);
                if (saved == null) return;
                saved = lines.Clone().Rows.Add(saved.ItemArray);
                // Delete marks the row as deleted, so the editor's OnSave removes it. The third
                // ProjectGoods pass confirms the line is gone.
                lines.Rows.Cast<DataRow>().First(r => r["TEN_VT"].ToString() == code).Delete();
                Dialogs.Answering(() => editor.OnSave());
            });
            Assert.NotNull(saved);
            Assert.Equal(6m, saved["TT_NT2"]);
            bool left = true;
            ProjectGoods((editor, lines) => left = lines.Rows.Cast<DataRow>().Any(r => r["TEN_VT"].ToString() == code));
            Assert.False(left);
        }

        // A cleared quantity on the last goods line is DBNull: leaving the line adds no new one.
        [Fact]
        public void ProjectGoodsLineWithAClearedQuantityAddsNoLine()
        {
            ProjectGoods((editor, lines) =>
            {
                var grid = (DataGridView)editor.Controls.Find("jmj", true)[0];
                // The current cell is moved to the first visible cell of the last grid row, so
                // AddNewDetailRow works on that row.
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                ((DataRowView)grid.CurrentRow.DataBoundItem).Row["SO_LUONG"] = DBNull.Value;
                int count = lines.Rows.Count;
                // AddNewDetailRow is private and is run by reflection. It must return false and
                // leave the row count unchanged.
                Assert.False((bool)Run(editor, "AddNewDetailRow"));
                Assert.Equal(count, lines.Rows.Count);
            });
        }

        [Fact]
        public void ProductIsAddedShownAndDeleted()
        {
            string code = NewCode("SP");
            var row = AddShowDelete(() => new FormDmSpLister { IsParentForm = true }, "Code", code, f =>
            {
                Set(f, "txtMa_Sp", code);
                Set(f, "txtTen_Sp", "Sản phẩm thử");
            });
            Assert.Equal("Sản phẩm thử", row["NameFieldL"]);
        }

        [Fact]
        public void UnitConversionIsDeletedFromTheUnitsListAndTheItemStays()
        {
            Session.LogOnAsAdmin();
            string code = NewCode("VT");
            // The item is seeded with a base unit Chai, a second unit Thùng and a conversion of
            // 24, giving the units list a row to show.
            using (var cmd = new SqlCommand("INSERT INTO dmql (maql, vietnamese, dg, dg1, sl1) VALUES (@code, 'Nước', 'Chai', 'Thùng', 24)",
                                            NorvaVel.NorvaVel.EZConnection))
            {
                cmd.Parameters.AddWithValue("@code", code);
                cmd.ExecuteNonQuery();
            }
            var units = new FormDmUtLister();
            units.Show();
            Application.DoEvents();
            DataRow unit = Find(units, "maql", code);
            // The units list shows the item's dg1 value in its DM_UT_ID_PEQ column.
            Assert.Equal("Thùng", unit["DM_UT_ID_PEQ"]);
            units.OnSetPosition("maql", code);
            units.LocalGridBrowser.ClearSelection();
            // Deleting the unit conversion must pass the in-use check, so FormCheckDeleted must
            // not appear.
            Assert.DoesNotContain("FormCheckDeleted", Dialogs.Answering(() => Assert.True(units.OnDelete())));
            units.Close();

            var items = new FormDmVtLister();
            items.Show();
            Application.DoEvents();
            DataRow item = Find(items, "maql", code);
            // After the delete, the item is still in the item list: only dg1 is cleared to an
            // empty string, and its base unit dg is unchanged.
            Assert.Equal("", item["dg1"]);
            Assert.Equal("Chai", item["dg"]);
            items.Close();
            // The seeded item is removed by its ItemID key, read from the item lister's row.
            NorvaVel.NorvaVel.Delete("dmql", item["ItemID"]);
        }
    }
}
