/*
 * Exercises the employee and fixed-asset save paths against the test database, the way the screens
 * use them. The employee test opens FormDmNvLister, adds through OnAdd and edits through OnEdit,
 * filling the editor's boxes by name. After each save it closes and reopens the lister, so every
 * check reads rows reloaded from the database. It ends by deleting the employee it made. The
 * duplicate-code test and the asset test skip the forms and call DmNvDataAccess.SaveRow and
 * DmTsDataAccess.Save directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// Saving employees and fixed assets as the program does: the employee lister's add and edit open
    /// FormDmNvEditor, whose save goes through DmNvDataAccess.SaveRow (DmNv_Save); a new asset is saved
    /// with its lines through DmTsDataAccess.Save (FAF10540, FAF10241). Runs against the SQL Server stand-in.
    /// </summary>
    [Collection("Database")]
    public class StaffAssetEditorTests
    {
        /// <summary>
        /// Searches nested containers by control name and takes the first match; a missing box
        /// throws on the index and a control that is not a TextControl throws on the cast.
        /// </summary>
        private static void Set(Form form, string box, object value)
        {
            ((TextControl)form.Controls.Find(box, true)[0]).Value = value;
        }

        /// <summary>
        /// Show and DoEvents run inside Dialogs.Answering, so any dialog raised while the list
        /// loads is answered. DoEvents lets the load handlers finish before LocalTable is read.
        /// </summary>
        private static FormDmNvLister OpenEmployees()
        {
            var lister = new FormDmNvLister();
            Dialogs.Answering(() => { lister.Show(); Application.DoEvents(); });
            return lister;
        }

        /// <summary>
        /// Compares through ToString, so a DBNull cell matches only an empty code; an absent code
        /// gives null and the indexer that follows throws.
        /// </summary>
        private static DataRow Find(DataTable table, string field, string code)
        {
            return table.Rows.Cast<DataRow>().FirstOrDefault(r => r[field].ToString() == code);
        }

        [Fact]
        public void EmployeeEditorSavesANewAndAChangedEmployee()
        {
            Session.LogOnAsAdmin();
            // The tick count modulo a million gives up to six digits without padding, so ticks
            // ending in 0123456 give "NVT123456" and ticks ending in 0004567 give "NVT4567".
            string code = "NVT" + (DateTime.Now.Ticks % 1000000).ToString();
            var lister = OpenEmployees();
            // The editor is created by OnAdd and is then read back from LocalFormEditor.
            Dialogs.Answering(() => lister.OnAdd());
            var editor = lister.LocalFormEditor;
            Set(editor, "txtMa", code);
            Set(editor, "txtTen", "Test employee");
            // The same BP01 value is filled in again before the later edit's save.
            Set(editor, "txtMa_Bp_So_Cap", "BP01");
            Dialogs.Answering(() => Assert.True(editor.OnSave()));
            editor.Close();
            lister.Close();

            // A fresh lister reloads its table, so finding the new name proves the save reached
            // the database and was not only held in the form.
            lister = OpenEmployees();
            Assert.Equal("Test employee", Find(lister.LocalTable, "Ma_Nv", code)["Ten_Nv"]);
            // Moves the lister's position to the new code, so OnEdit and later OnDelete act on
            // that row.
            lister.OnSetPosition("Ma_Nv", code);
            Dialogs.Answering(() => lister.OnEdit());
            editor = lister.LocalFormEditor;
            Set(editor, "txtTen", "Changed employee");
            Set(editor, "txtMa_Bp_So_Cap", "BP01");
            Dialogs.Answering(() => Assert.True(editor.OnSave()));
            editor.Close();
            lister.Close();

            lister = OpenEmployees();
            Assert.Equal("Changed employee", Find(lister.LocalTable, "Ma_Nv", code)["Ten_Nv"]);
            lister.OnSetPosition("Ma_Nv", code);
            lister.LocalGridBrowser.ClearSelection();
            // Deleting the employee returns the employee table to its seeded rows for later runs.
            Dialogs.Answering(() => Assert.True(lister.OnDelete()));
            lister.Close();
        }

        [Fact]
        public void EmployeeCodeAlreadyThereIsRefused()
        {
            Session.LogOnAsAdmin();
            var lister = OpenEmployees();
            // NewRow gives a detached row with the lister's columns, and SaveRow receives it
            // without it ever being added to the table.
            DataRow row = lister.LocalTable.NewRow();
            row["Ma_Nv"] = "NV001";
            row["Ten_Nv"] = "Someone else";
            // Uses NV001, a code that is already seeded, and expects SaveRow to return -2.
            Assert.Equal(-2, new DmNvDataAccess().SaveRow(true, row));
            lister.Close();

            lister = OpenEmployees();
            // The seeded name is still "An", so the refused save changed nothing.
            Assert.Equal("An", Find(lister.LocalTable, "Ma_Nv", "NV001")["Ten_Nv"]);
            lister.Close();
        }

        [Fact]
        public void NewAssetIsSavedWithItsLineOnce()
        {
            Session.LogOnAsAdmin();
            string code = "TST" + (DateTime.Now.Ticks % 1000000).ToString();
            var access = new DmTsDataAccess();
            // Starts from TS002's master row and overwrites its code and the other fields below,
            // so the save is made under the new code.
            DataRow master = access.GetMasterDataRow("TS002");
            // A code with no lines yet gives an empty table that still has the detail columns for
            // NewRow.
            DataTable lines = access.GetDetailTable(code);
            master["Ma_Tai_San"] = code;
            master["Ten_Tai_San"] = "Test asset";
            master["Subsidiary_Id"] = EZInstance.Subsidiary;
            master["Ma_Nhom"] = "MMTB";
            master["Amount_NG"] = 3600000m;
            master["TS_KHCB"] = 36m;
            DataRow line = lines.NewRow();
            line["Ma_CT"] = "L" + code;
            line["TK_NO"] = "2112";
            line["KH_KY"] = 3600000m;
            lines.Rows.Add(line);

            Assert.True(access.Save(true, master, lines));
            // Saving the same master and lines again returns false, so the asset is inserted once.
            Assert.False(access.Save(true, master, lines));

            // GetDataSet uses other column names: DmTs holds the code, MCT_TK the name and NGTien
            // the amount.
            DataRow saved = Find(access.GetDataSet(EZInstance.Subsidiary).Tables[0], "DmTs", code);
            Assert.Equal("Test asset", saved["MCT_TK"]);
            Assert.Equal(3600000m, saved["NGTien"]);
            Assert.Equal("2112", access.GetDetailTable(code).Rows[0]["TK_NO"]);
            // Deletes by the saved row's ItemID, so the generated asset does not remain.
            Assert.True(NorvaVel.NorvaVel.Delete("DmTs", saved["ItemID"]));
        }
    }
}
