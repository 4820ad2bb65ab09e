/*
 * Drives each smaller catalogue's lister and editor through an add and then an edit of the same
 * code, and checks the saved values as a freshly opened lister reads them. Save does the round
 * trip: log on, open and show the lister, add or position and edit, fill the editor's boxes, save
 * while expecting no modal form, close both forms, then open a new lister and copy out the row of
 * the code. Answering keeps modal forms from blocking a step by cancelling them from a timer, and
 * NewCode builds codes from the clock. In most tests the edit pass changes one box, and some also
 * check that a value set only on add survives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// Adding and changing rows of the smaller catalogues as the program does: the lister's add or edit opens
    /// its editor, the editor's save goes through the list's DataAccess.SaveRow to its save procedure
    /// (002_NorvaVel/db/13_items.sql, 20_shelves.sql … 27_usage_purposes.sql), and a new lister shows the row.
    /// </summary>
    [Collection("Database")]
    public class CatalogueEditorTests
    {
        /// <summary>Runs <paramref name="act"/>, closing each modal form that comes up; returns their type names.</summary>
        private static List<string> Answering(Action act)
        {
            var seen = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                // A WinForms timer ticks on the UI thread, so it fires while act is blocked in a
                // ShowDialog message loop; each tick cancels every modal form open at that moment,
                // which ends that loop.
                timer.Tick += (s, e) =>
                {
                    // ToList copies the open forms first, since setting DialogResult can close a
                    // form and change Application.OpenForms during the loop; a form still open at
                    // the next tick is recorded again.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        seen.Add(f.GetType().Name);
                        f.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                // act runs on this thread; the timer's ticks run only while some message loop is
                // pumping, so when act opens no modal form the list usually stays empty.
                act();
            }
            return seen;
        }

        /// <summary>
        /// Searches nested controls by name and casts the first match; a missing box throws
        /// IndexOutOfRangeException and a box that is no TextControl throws InvalidCastException.
        /// </summary>
        private static void Set(Form form, string box, object value)
        {
            ((TextControl)form.Controls.Find(box, true)[0]).Value = value;
        }

        private static DataRow Find(FormListLister lister, string field, string code)
        {
            // Compares by ToString so numeric or DBNull keys match their text, and returns null
            // when no row has the code.
            return lister.LocalTable.Rows.Cast<DataRow>().FirstOrDefault(r => r[field].ToString() == code);
        }

        /// <summary>
        /// Opens the lister, adds (<paramref name="editCode"/> null) or edits the row of that code through its
        /// editor (boxes filled by <paramref name="fill"/>), saves, and returns the row of <paramref name="code"/>
        /// as a new lister shows it (null if it does not).
        /// </summary>
        private static DataRow Save(Func<FormListLister> open, string field, string editCode, string code, Action<Form> fill)
        {
            Session.LogOnAsAdmin();
            var lister = open();
            lister.Show();
            Application.DoEvents();
            // A null editCode means add: OnAdd opens an empty editor; otherwise the row of
            // editCode is made current and opened with OnEdit.
            if (editCode == null)
                Answering(() => lister.OnAdd());
            else
            {
                lister.OnSetPosition(field, editCode);
                Answering(() => lister.OnEdit());
            }
            // LocalFormEditor is the editor left open by OnAdd or OnEdit, and fill writes into its
            // boxes.
            var editor = lister.LocalFormEditor;
            fill(editor);
            // Asserts OnSave returns true and that no modal form, such as a message box, came up
            // while saving.
            Assert.Empty(Answering(() => Assert.True(editor.OnSave())));
            editor.Close();
            lister.Close();

            // A new lister instance is opened, so the row comes from its own table and not from
            // the one the editor just changed.
            lister = open();
            lister.Show();
            Application.DoEvents();
            DataRow saved = Find(lister, field, code);
            // Copies the row into a schema-only clone so it stays readable after the lister
            // closes; null when the code is not listed.
            DataRow copy = saved == null ? null : saved.Table.Clone().Rows.Add(saved.ItemArray);
            lister.Close();
            return copy;
        }

        private static string NewCode(string prefix)
        {
            // Keeps the last eight digits of the clock ticks, e.g. ticks ending in 12345678 give
            // "KE12345678"; ticks are 100 ns, so the digits repeat every 10 seconds and leading
            // zeros are dropped.
            return prefix + (DateTime.Now.Ticks % 100000000).ToString();
        }

        [Fact]
        public void ShelfEditorAddsAndChangesAShelf()
        {
            string code = NewCode("KE");
            // The shelf code is read back from category_code, a column named differently from the
            // box txtMa_Ke.
            var row = Save(() => new FormDmKeLister(), "category_code", null, code, f =>
            {
                Set(f, "txtMa_Ke", code);
                Set(f, "txtTen_Ke", "Kệ thử");
                Set(f, "txtTen_Ke2", "Test rack");
            });
            Assert.NotNull(row);
            Assert.Equal("Test rack", row["category_ename"]);

            // The edit pass sets only the name, so the English name set on add must still be
            // there.
            row = Save(() => new FormDmKeLister(), "category_code", code, code, f => Set(f, "txtTen_Ke", "Kệ đã sửa"));
            Assert.Equal("Kệ đã sửa", row["category_name"]);
            Assert.Equal("Test rack", row["category_ename"]);
        }
        [Fact]
        public void CostItemEditorAddsAndChangesAnItem()
        {
            string code = NewCode("KM");
            var row = Save(() => new FormDmKmLister(), "Ma_KM", null, code, f =>
            {
                Set(f, "txtMa_Kho", code);
                Set(f, "txtTen_Kho", "Chi phí thử");
                // The value of the box txtBa_Kho is checked below as the column Tai_Khoan.
                Set(f, "txtBa_Kho", "642");
            });
            Assert.NotNull(row);
            Assert.Equal("642", row["Tai_Khoan"]);

            // The edited box txtTen_Kho is read back as Dien_Giai.
            row = Save(() => new FormDmKmLister(), "Ma_KM", code, code, f => Set(f, "txtTen_Kho", "Chi phí đã sửa"));
            Assert.Equal("Chi phí đã sửa", row["Dien_Giai"]);
        }

        [Fact]
        public void CostElementEditorAddsAndChangesAnElement()
        {
            string code = NewCode("YT");
            var row = Save(() => new FormDmYtLister(), "ID_MA_YT", null, code, f =>
            {
                Set(f, "txtMa", code);
                Set(f, "txtTen_VN", "Yếu tố thử");
                Set(f, "txtTen_EN", "Test element");
            });
            Assert.NotNull(row);
            // The English name from txtTen_EN is read back from C_USERCOLUMN1.
            Assert.Equal("Test element", row["C_USERCOLUMN1"]);

            row = Save(() => new FormDmYtLister(), "ID_MA_YT", code, code, f => Set(f, "txtTen_VN", "Yếu tố đã sửa"));
            Assert.Equal("Yếu tố đã sửa", row["C_NAME"]);
        }

        [Fact]
        public void BankEditorAddsAndChangesABank()
        {
            string code = NewCode("NH");
            var row = Save(() => new FormDmNhDmLister(), "MaNH", null, code, f =>
            {
                // In the bank editor the boxes are named after their columns, DmNH, TenNH and
                // SBTK.
                Set(f, "DmNH", code);
                Set(f, "TenNH", "Ngân hàng thử");
                Set(f, "SBTK", "0123456789");
            });
            Assert.NotNull(row);
            Assert.Equal("0123456789", row["SBTK"]);

            row = Save(() => new FormDmNhDmLister(), "MaNH", code, code, f => Set(f, "TenNH", "Ngân hàng đã sửa"));
            Assert.Equal("Ngân hàng đã sửa", row["TenNH"]);
        }

        [Fact]
        public void TypeEditorAddsATypeToTheCatalogueItIsOpenedFor()
        {
            string code = NewCode("L");
            // The lister is opened for catalogue BP1 both times, so the new lister lists the type;
            // Phan_loai1 comes from that argument, not from a box.
            var row = Save(() => new FormDmLoaiLister("BP1", DBNull.Value), "Loai_ct", null, code, f =>
            {
                Set(f, "txtMa_Loai", code);
                Set(f, "txtTen_Loai", "Loại thử");
            });
            Assert.NotNull(row);
            Assert.Equal("BP1", row["Phan_loai1"]);

            row = Save(() => new FormDmLoaiLister("BP1", DBNull.Value), "Loai_ct", code, code, f => Set(f, "txtTen_Loai", "Loại đã sửa"));
            // The edited txtTen_Loai is read back as TenCtu.
            Assert.Equal("Loại đã sửa", row["TenCtu"]);
        }

        [Fact]
        public void CapitalSourceEditorAddsAndChangesASource()
        {
            string code = NewCode("NV");
            var row = Save(() => new FormDmNvonLister(), "Ma_LoaiNv", null, code, f =>
            {
                Set(f, "txtMa_LoaiNv", code);
                Set(f, "txtTenLoaiNv", "Nguồn vốn thử");
                Set(f, "txtTenVLoaiNv", "Test source");
            });
            Assert.NotNull(row);
            // The English name from txtTenVLoaiNv is read back from TenVLoaiNv.
            Assert.Equal("Test source", row["TenVLoaiNv"]);

            row = Save(() => new FormDmNvonLister(), "Ma_LoaiNv", code, code, f => Set(f, "txtTenLoaiNv", "Nguồn vốn đã sửa"));
            Assert.Equal("Nguồn vốn đã sửa", row["TenLoaiNv"]);
        }

        [Fact]
        public void UsagePurposeEditorAddsAndChangesAPurpose()
        {
            string code = NewCode("MD");
            var row = Save(() => new FormDmMDSDLister(), "DmMDSD", null, code, f =>
            {
                Set(f, "DmMDSD", code);
                Set(f, "Tendmmdsd", "Mục đích thử");
                Set(f, "ENdmmdsd", "Test purpose");
            });
            Assert.NotNull(row);
            // The English name from ENdmmdsd is read back from the column of the same name.
            Assert.Equal("Test purpose", row["ENdmmdsd"]);

            row = Save(() => new FormDmMDSDLister(), "DmMDSD", code, code, f => Set(f, "Tendmmdsd", "Mục đích đã sửa"));
            Assert.Equal("Mục đích đã sửa", row["Tendmmdsd"]);
        }

        [Fact]
        public void ItemGroupEditorAddsAndChangesAGroup()
        {
            string code = NewCode("NH");
            var row = Save(() => new FormDmNhVtLister(), "Ma_nh", null, code, f =>
            {
                Set(f, "TxtMa_nh", code);
                Set(f, "TxtTen_nh", "Nhóm thử");
                Set(f, "TxtTen_nh_dtl", "Nhóm vật tư thử");
            });
            Assert.NotNull(row);
            // The detail name from TxtTen_nh_dtl is read back as Ten_nh_dtl, and the edit pass
            // below changes only TxtTen_nh.
            Assert.Equal("Nhóm vật tư thử", row["Ten_nh_dtl"]);

            row = Save(() => new FormDmNhVtLister(), "Ma_nh", code, code, f => Set(f, "TxtTen_nh", "Nhóm đã sửa"));
            Assert.Equal("Nhóm đã sửa", row["Ten_nh"]);
        }
    }
}
