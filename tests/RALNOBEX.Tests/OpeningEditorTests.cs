/*
 * Adds one opening balance of each kind through the same lister, detail and editor forms the
 * program uses, then edits it and reads the saved row back through the job's DataAccess. Each test
 * first deletes any row with its test code so that a rerun starts empty. It then adds through
 * OnAdd, checks a freshly opened lister, edits through OnEdit and deletes the row at the end. The
 * helpers call handlers by reflection, find rows and boxes by name, and close message boxes with a
 * timer: Answering counts the boxes, Editor tolerates them and Saved requires none.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX;
using RALNOBEX.Controls;
using RALNOBEX.Opening;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// Saving opening balances as the program does: the opening lister's add / edit opens its editor
    /// (FormOpenningLister.OnAdd / OnEdit), the editor's OnSave goes through the job's DataAccess to its
    /// save procedure (002_NorvaVel/db/65-69), and a lister opened again shows the row. The company step
    /// of the log-on is set as OpeningBalanceTests sets it: books not locked past the opening date.
    /// </summary>
    [Collection("Database")]
    public class OpeningEditorTests
    {
        /// <summary>
        /// An ending date of 31 December 2025, one day before the 1 January 2026 opening date,
        /// keeps the opening balances open for saving.
        /// </summary>
        private static void LogOn()
        {
            Session.LogOnAsAdmin();
            EZInstance.Subsidiary = "C001";
            EZInstance.OpeningDateOfEnterprise = new DateTime(2026, 1, 1);
            EZInstance.EndingDateOfEnterprise = new DateTime(2025, 12, 31);
        }

        /// <summary>
        /// Returns the same lister with its own type, shown and with pending messages handled, so
        /// its grid is filled before anything reads it.
        /// </summary>
        private static T Open<T>(T lister) where T : FormOpenningLister
        {
            lister.Show();
            Application.DoEvents();
            return lister;
        }

        private static void Run(object form, string method)
        {
            // Type.EmptyTypes selects only the parameterless overload, and both visibility flags
            // reach protected handlers; a missing method makes GetMethod return null, and Invoke
            // then throws NullReferenceException.
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null).Invoke(form, null);
        }

        private static DataRow Row(FormOpenningLister lister, string field, object value)
        {
            // Matches by text, so a decimal or date value is compared through ToString; returns
            // the first match, or null when there is none.
            return lister.LocalTable.Rows.Cast<DataRow>().FirstOrDefault(r => r[field].ToString() == value.ToString());
        }

        // Puts the grid on the row whose <field> is <value>.
        private static void Select(FormOpenningLister lister, string field, object value)
        {
            DataRow row = Row(lister, field, value);
            // Finds the grid row bound to that exact DataRow object; a null from Row matches no
            // row, and First throws.
            lister.DataGridBrowser.CurrentCell = lister.DataGridBrowser.Rows.Cast<DataGridViewRow>()
                .First(r => ((DataRowView)r.DataBoundItem).Row == row).Cells[0];
        }

        // The detail lister of the row whose <field> is <value> (FormOpenningLister.OnShowDetail).
        private static FormOpenningLister Detail(FormOpenningLister lister, string field, object value)
        {
            Select(lister, field, value);
            Run(lister, "OnShowDetail");
            Application.DoEvents();
            return lister.LocalChildForm;
        }

        // Runs <act>, answering OK to each message box that comes up; returns how many came up.
        private static int Answering(Action act)
        {
            int seen = 0;
            // The timer is disposed when act returns, so it answers only boxes raised during act;
            // as a WinForms timer it ticks from the message loop of any modal box that act shows.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Each modal form found on a tick is counted, and OK closes it.
                        seen++;
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                act();
            }
            return seen;
        }

        // The editor the lister's add (or edit) opens. The editors' option boxes refuse their
        // designer values with a message box as they are built.
        private static FormOpenningEditor Editor(FormOpenningLister lister, string method)
        {
            // The count is discarded because the refusals raised while the editor is built are
            // expected.
            Answering(() => { Run(lister, method); Application.DoEvents(); });
            return lister.LocalFormEditor;
        }

        private static void Set(Form form, string box, object value)
        {
            Control c = form.Controls.Find(box, true)[0];
            // Finds the first control with that name anywhere under the form and sets its Value
            // property by reflection. A missing box throws at index 0, and a control without a
            // Value property throws at SetValue.
            c.GetType().GetProperty("Value").SetValue(c, value);
        }

        // Saves as the editor's save button does; no message box may come up.
        private static void Saved(FormOpenningEditor editor)
        {
            bool saved = false;
            // Zero boxes together with a true result mean that the save went through with no
            // refusal or notice.
            Assert.Equal(0, Answering(() => saved = editor.OnSave()));
            Assert.True(saved);
            editor.Close();
        }

        [Fact]
        public void AccountBalanceIsAddedAndChangedThroughItsEditor()
        {
            LogOn();
            var data = new CDKTDataAccess();
            // Clears earlier rows of account 112, so the single row checked below is the one this
            // test adds.
            foreach (DataRow r in data.GetDataTable("C001", "112").Rows) data.Delete(r["nvc_Code"]);

            var lister = Open(new FormCDKTLister(false));
            // The add runs on the detail lister of account 112, not on the summary lister.
            var detail = Detail(lister, "MainAccount", "112");
            var editor = Editor(detail, "OnAdd");
            Set(editor, "textDate1", new DateTime(2025, 12, 31));
            Set(editor, "textSearch3", "112");
            Set(editor, "textControl5", "Bank deposit brought forward");
            Set(editor, "textNumeric2", 1234m);
            Saved(editor);
            detail.Close();
            lister.Close();

            lister = Open(new FormCDKTLister(false));
            // A new lister reads from the database again. Because only the added row exists for
            // 112, its summary debit equals the 1234 typed into textNumeric2, and the detail shows
            // that value in NoVND.
            Assert.Equal(1234m, Convert.ToDecimal(Row(lister, "MainAccount", "112")["BeginBalanceDebit"]));
            detail = Detail(lister, "MainAccount", "112");
            Assert.Equal(1234m, Convert.ToDecimal(Row(detail, "SoTaiKhoanChinh", "112")["NoVND"]));

            Select(detail, "SoTaiKhoanChinh", "112");
            editor = Editor(detail, "OnEdit");
            // The edit sets the date box again before it changes textNumeric3.
            Set(editor, "textDate1", new DateTime(2025, 12, 31));
            Set(editor, "textNumeric3", 55m);
            Saved(editor);
            // Rows[0] is the row just edited, since the cleanup left no other row for 112. The
            // debit and the text typed at add time must survive the edit, which changes only
            // CoVND.
            DataRow saved = data.GetDataTable("C001", "112").Rows[0];
            Assert.Equal(1234m, Convert.ToDecimal(saved["NoVND"]));
            Assert.Equal(55m, Convert.ToDecimal(saved["CoVND"]));
            Assert.Equal("Bank deposit brought forward", saved["ItemName"]);
            detail.Close();
            lister.Close();
            // Deletes by nvc_Code so that the next run finds nothing for 112.
            data.Delete(saved["nvc_Code"]);
        }

        [Fact]
        public void DatedOpeningEntryIsAddedAndChangedThroughItsEditor()
        {
            LogOn();
            var data = new CDKTNBDataAccess();
            // This lister has no detail level, so rows are picked with DataTable.Select on Acc,
            // and add and edit run on the lister itself.
            foreach (DataRow r in data.GetDataTable("C001").Select("Acc = '111'")) data.Delete(r["MasterOrder"]);

            var lister = Open(new FormCDKTNBLister(true, true));
            var editor = Editor(lister, "OnAdd");
            Set(editor, "cbitem_number", "111");
            Set(editor, "description", "Cash at the old till");
            Set(editor, "dbLocalAmount", 700m);
            Saved(editor);
            lister.Close();

            lister = Open(new FormCDKTNBLister(true, true));
            // The 700 typed into dbLocalAmount comes back as DebitLocalAmount; the edit below puts
            // 80 into cbLocalAmount, which is read back as CreditLocalAmount.
            Assert.Equal(700m, Convert.ToDecimal(Row(lister, "Acc", "111")["DebitLocalAmount"]));
            Select(lister, "Acc", "111");
            editor = Editor(lister, "OnEdit");
            Set(editor, "cbLocalAmount", 80m);
            Saved(editor);
            // Single throws if the edit produced a second row instead of changing the first.
            DataRow saved = data.GetDataTable("C001").Select("Acc = '111'").Single();
            Assert.Equal(700m, Convert.ToDecimal(saved["DebitLocalAmount"]));
            Assert.Equal(80m, Convert.ToDecimal(saved["CreditLocalAmount"]));
            Assert.Equal("Cash at the old till", saved["Description"]);
            lister.Close();
            data.Delete(saved["MasterOrder"]);
        }

        [Fact]
        public void MaterialBalanceIsAddedAndChangedThroughItsEditor()
        {
            LogOn();
            var data = new CDVTDataAccess();
            // Removes every earlier VT002 balance by CDVT_IDNO, so both Single reads below see
            // only this test's row.
            foreach (DataRow r in data.GetDataTable("C001", "VT002").Rows) data.Delete(r["CDVT_IDNO"]);

            var lister = Open(new FormCDVTLister(false));
            var detail = Detail(lister, "ItemCode", "VT002");
            var editor = Editor(detail, "OnAdd");
            Set(editor, "txtSerial", "S01");
            Set(editor, "txtItemCode", "VT002");
            Set(editor, "txtUnit", "Ream");
            Set(editor, "txtQuantity", 12m);
            // The value typed into txtAmount0 comes back in Gia and must still be 240000 after the
            // quantity changes from 12 to 15.
            Set(editor, "txtAmount0", 240000m);
            Saved(editor);
            detail.Close();
            lister.Close();

            lister = Open(new FormCDVTLister(false));
            Assert.Equal(12m, Convert.ToDecimal(Row(lister, "ItemCode", "VT002")["Quantity1"]));
            detail = Detail(lister, "ItemCode", "VT002");
            // The detail keeps the item code in Ma_Vat_Tu, while the summary uses ItemCode.
            Select(detail, "Ma_Vat_Tu", "VT002");
            editor = Editor(detail, "OnEdit");
            Set(editor, "txtQuantity", 15m);
            Saved(editor);
            DataRow saved = data.GetDataTable("C001", "VT002").Rows.Cast<DataRow>().Single();
            Assert.Equal(15m, Convert.ToDecimal(saved["So_Luong"]));
            Assert.Equal(240000m, Convert.ToDecimal(saved["Gia"]));
            Assert.Equal("Ream", saved["DVT"]);
            detail.Close();
            lister.Close();
            data.Delete(saved["CDVT_IDNO"]);
        }

        [Fact]
        public void WarehouseStockIsAddedAndChangedThroughItsEditor()
        {
            LogOn();
            var data = new CDKHODataAccess();
            foreach (DataRow r in data.GetDataTable("C001", "VT002").Rows) data.Delete(r["trans_id"]);

            var lister = Open(new FormCDKHOLister(false));
            var detail = Detail(lister, "Mahang", "VT002");
            var editor = Editor(detail, "OnAdd");
            Set(editor, "txtWarehouseCode", "K03");
            Set(editor, "txtItemCode", "VT002");
            // Both quantity boxes get the same value, and the summary's TonDau must show it.
            Set(editor, "txtOriginalQuantity", 7m);
            Set(editor, "txtTotalQuantityItem", 7m);
            Saved(editor);
            detail.Close();
            lister.Close();

            lister = Open(new FormCDKHOLister(false));
            Assert.Equal(7m, Convert.ToDecimal(Row(lister, "Mahang", "VT002")["TonDau"]));
            detail = Detail(lister, "Mahang", "VT002");
            // The detail row is chosen by its warehouse code, K03.
            Select(detail, "from_loc_id", "K03");
            editor = Editor(detail, "OnEdit");
            Set(editor, "txtOriginalQuantity", 9m);
            Set(editor, "txtTotalQuantityItem", 9m);
            Saved(editor);
            DataRow saved = data.GetDataTable("C001", "VT002").Rows.Cast<DataRow>().Single();
            Assert.Equal(9m, Convert.ToDecimal(saved["SoLuong"]));
            Assert.Equal("K03", saved["MaKH"]);
            detail.Close();
            lister.Close();
            data.Delete(saved["trans_id"]);
        }

        [Fact]
        public void ServiceBalanceIsAddedAndChangedThroughItsEditor()
        {
            LogOn();
            var data = new CDSDataAccess();
            // Service rows are found by the item in particular_num; like the dated entries, this
            // lister has no detail level.
            foreach (DataRow r in data.GetDataTable("C001").Select("particular_num = 'VT001'")) data.Delete(r["service_num"]);

            var lister = Open(new FormCDSLister(true, true));
            var editor = Editor(lister, "OnAdd");
            Set(editor, "TextCode_CDSDocument", "DV002");
            Set(editor, "TextName_CDSDocument", "Cleaning contract brought forward");
            Set(editor, "TextCode_Item", "VT001");
            Set(editor, "TextQuantity_CDSDocument", 3m);
            Set(editor, "TextPriceQuantity_LC_CDSDocument", 90000m);
            Saved(editor);
            lister.Close();

            lister = Open(new FormCDSLister(true, true));
            // The summary's total_amount must equal the 90000 typed into
            // TextPriceQuantity_LC_CDSDocument, with quantity 3 in TextQuantity_CDSDocument.
            Assert.Equal(90000m, Convert.ToDecimal(Row(lister, "particular_num", "VT001")["total_amount"]));
            Select(lister, "particular_num", "VT001");
            editor = Editor(lister, "OnEdit");
            Set(editor, "TextQuantity_CDSDocument", 4m);
            Saved(editor);
            DataRow saved = data.GetDataTable("C001").Select("particular_num = 'VT001'").Single();
            // The edit changes only the quantity, so the code and name typed at add time must
            // remain.
            Assert.Equal(4m, Convert.ToDecimal(saved["service_qty"]));
            Assert.Equal("DV002", saved["CODE_CDSDOCUMENT"]);
            Assert.Equal("Cleaning contract brought forward", saved["NAME_CDSDOCUMENT"]);
            lister.Close();
            data.Delete(saved["service_num"]);
        }

        [Fact]
        public void LeaveBalanceIsAddedAndChangedThroughItsEditor()
        {
            LogOn();
            var data = new CDNPDataAccess();
            foreach (DataRow r in data.GetDataTable("C001").Select("Card = 'NV003'")) data.Delete(r["MasterOrder"]);

            var lister = Open(new FormCDNPLister());
            var editor = Editor(lister, "OnAdd");
            // NV003 is the key the rows are found by; any older NV003 row was deleted above.
            Set(editor, "teCard", "NV003");
            Set(editor, "teCardDate", new DateTime(2025, 12, 31));
            Set(editor, "teQuantity", 4m);
            Saved(editor);
            lister.Close();

            lister = Open(new FormCDNPLister());
            Assert.Equal(4m, Convert.ToDecimal(Row(lister, "Card", "NV003")["Quantity"]));
            Select(lister, "Card", "NV003");
            editor = Editor(lister, "OnEdit");
            Set(editor, "teQuantity", 6m);
            Saved(editor);
            DataRow saved = data.GetDataTable("C001").Select("Card = 'NV003'").Single();
            Assert.Equal(6m, Convert.ToDecimal(saved["Quantity"]));
            // The card date typed into teCardDate must come back as the same DateTime.
            Assert.Equal(new DateTime(2025, 12, 31), saved["CardDate"]);
            lister.Close();
            data.Delete(saved["MasterOrder"]);
        }
    }
}
