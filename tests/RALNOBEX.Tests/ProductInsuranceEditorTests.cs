/*
 * Runs the product, insurance-period and asset-class lists through their own forms and checks what
 * reaches the database by reopening a list or by calling its data access. Each test logs on as
 * admin before building a lister, shows it and pumps messages. It then drives Add, Edit or Delete
 * through Dialogs.Answering and reads or fills the editor's boxes by control name. Product and
 * insurance codes are built from the clock's ticks behind a fixed prefix.
 */
using System;
using System.Collections.Generic;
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
    /// Saving rows of the products and insurance lists through their editors as the program does
    /// (lister → Add/Edit → editor → OnSave → the list's DataAccess → save procedure), against the
    /// SQL Server stand-in with 002_NorvaVel/db/30_*.sql … 36_*.sql.
    /// </summary>
    [Collection("Database")]
    public class ProductInsuranceEditorTests
    {
        /// <summary>
        /// Find searches every nested control; [0] throws IndexOutOfRangeException when no box has
        /// that name, and the cast requires a TextControl.
        /// </summary>
        private static void Set(Form form, string box, object value)
        {
            ((TextControl)form.Controls.Find(box, true)[0]).Value = value;
        }

        private static FormDmSpLister OpenProducts()
        {
            var lister = new FormDmSpLister();
            lister.IsParentForm = true;
            lister.Show();
            Application.DoEvents();
            return lister;
        }

        private static DataRow Product(FormDmSpLister lister, string code)
        {
            // Codes are compared as strings; null comes back when no row in the lister's table has
            // that Code.
            return lister.LocalTable.Rows.Cast<DataRow>().FirstOrDefault(r => r["Code"].ToString() == code);
        }

        [Fact]
        public void ProductEditorAddsAndChangesAProduct()
        {
            Session.LogOnAsAdmin();
            // Taking ticks modulo 100000000 keeps at most eight digits, e.g. ticks ending in
            // 12345678 give SPT12345678.
            string code = "SPT" + (DateTime.Now.Ticks % 100000000).ToString();

            var lister = OpenProducts();
            // OnAdd opens the editor inside Answering, and the editor is then taken from
            // LocalFormEditor.
            Dialogs.Answering(() => lister.OnAdd());
            var editor = lister.LocalFormEditor;
            Set(editor, "txtMa_Sp", code);
            Set(editor, "txtTen_Sp", "Sản phẩm thử");
            // The save must return true and raise no dialog.
            Assert.Empty(Dialogs.Answering(() => Assert.True(editor.OnSave())));
            editor.Close();
            // Closing both forms and opening a new lister makes the next read come from the
            // database rather than from the edited table.
            lister.Close();

            lister = OpenProducts();
            DataRow saved = Product(lister, code);
            Assert.NotNull(saved);
            // The name typed into txtTen_Sp shows in the list's NameFieldL column.
            Assert.Equal("Sản phẩm thử", saved["NameFieldL"]);
            lister.OnSetPosition("Code", code);
            // OnEdit opens the editor on the row that OnSetPosition made current.
            Dialogs.Answering(() => lister.OnEdit());
            editor = lister.LocalFormEditor;
            Set(editor, "txtTen_Sp", "Sản phẩm đã sửa");
            Assert.Empty(Dialogs.Answering(() => Assert.True(editor.OnSave())));
            editor.Close();
            lister.Close();

            lister = OpenProducts();
            // If the code were lost, Product returns null and the indexer throws instead of the
            // assertion failing.
            Assert.Equal("Sản phẩm đã sửa", Product(lister, code)["NameFieldL"]);
            lister.Close();
        }

        [Fact]
        public void InsurancePeriodListerDeletesTheRowByItsCode()
        {
            Session.LogOnAsAdmin();
            string code = "KHT" + (DateTime.Now.Ticks % 100000000).ToString();
            // The row is inserted with plain SQL under the session's subsidiary, so only the
            // lister's delete is under test.
            using (var cmd = new SqlCommand("INSERT INTO DmTGBH (Ma_dvcs, Ma_Kh, Ten_Kh, Ngay_Cap) VALUES (@dvcs, @code, 'Test', @date)",
                                            NorvaVel.NorvaVel.EZConnection))
            {
                cmd.Parameters.AddWithValue("@dvcs", EZInstance.Subsidiary);
                cmd.Parameters.AddWithValue("@code", code);
                // Rows dated on or before the books' ending date are not deleted.
                cmd.Parameters.AddWithValue("@date", EZInstance.EndingDateOfEnterprise.AddDays(30));
                cmd.ExecuteNonQuery();
            }

            var lister = new FormDmTGBHLister();
            try
            {
                lister.Show();
                Application.DoEvents();
                var grid = lister.DataGridBrowser;
                // Makes the first cell of the grid row bound to the inserted code current; First
                // throws if the lister does not show that row.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>()
                    .First(r => ((DataRowView)r.DataBoundItem).Row["Ma_Kh"].ToString() == code).Cells[0];
                // Run, from ListEditorTests, invokes the lister's OnDelete by name.
                Dialogs.Answering(() => Run(lister, "OnDelete"));
                // The row has left the lister's own table.
                Assert.DoesNotContain(lister.LocalTable.Rows.Cast<DataRow>(), r => r["Ma_Kh"].ToString() == code);
            }
            finally { lister.Close(); }
            // After the lister is closed, its data access is read again to confirm the row is gone
            // from the database too.
            Assert.Empty(new NorvaVel.DmTGBHDataAccess().GetDataTable(EZInstance.Subsidiary).Select("Ma_Kh = '" + code + "'"));
        }

        [Fact]
        public void AssetClassEditorShowsTheClassBeingEdited()
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmTGTSLister();
            try
            {
                lister.Show();
                Application.DoEvents();
                // Positions the lister on the seeded class TS02 before OnEdit, so the editor opens
                // on that row.
                lister.OnSetPosition("Ma_Loai_TS", "TS02");
                Dialogs.Answering(() => lister.OnEdit());
                var editor = lister.LocalFormEditor;
                // The editor's boxes must hold the positioned class's code and name, not those of
                // another row.
                Assert.Equal("TS02", ((TextControl)editor.Controls.Find("txtMa_Loai_TS", true)[0]).Value);
                Assert.Equal("Máy móc, thiết bị", ((TextControl)editor.Controls.Find("txtTen_Loai_TS", true)[0]).Value);
                editor.Close();
            }
            finally { lister.Close(); }
        }
    }
}
