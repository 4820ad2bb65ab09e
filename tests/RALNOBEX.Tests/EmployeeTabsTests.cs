/*
 * Drives an employee's two detail editors through the employee lister. EmployeeForm logs on,
 * selects NV001 and opens an editor through a lister method. When Dialogs' timer finds the modal
 * editor, it runs the given work once and closes it with OK. Each round-trip test opens its editor
 * twice, once to add and save a record and once to find, check and delete it. It then reads
 * storage through the data access class to confirm the record is gone. A third test checks that
 * the status menu item opens only the tab-1 editor.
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
    /// An employee's tabs 1 and 2 (19b_employee_tabs.sql), opened from FormDmNvLister's buttons as a user opens them.
    /// </summary>
    [Collection("Database")]
    public class EmployeeTabsTests
    {
        /// <summary>Opens <paramref name="open"/> on employee NV001's row of the lister and runs <paramref name="work"/> once on the form it shows.</summary>
        private static void EmployeeForm<T>(Action<FormDmNvLister> open, Action<T> work) where T : Form
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmNvLister();
            lister.Show();
            Application.DoEvents();
            // NV001 is made the current row before any editor is opened from the lister.
            lister.OnSetPosition("Ma_Nv", "NV001");
            bool done = false;
            Dialogs.Answering(() => open(lister), f =>
            {
                // The callback runs for every modal form on every tick. The type check and the
                // done flag limit the work to the first form of type T, and other non-message-box
                // windows are left open.
                if (!(f is T) || done) return;
                done = true;
                work((T)f);
                // Setting DialogResult closes the modal form, which lets the open call return and
                // Answering finish.
                f.DialogResult = DialogResult.OK;
            });
            // Fails if no form of type T appeared while the open call ran.
            Assert.True(done);
            lister.Close();
        }

        [Fact]
        public void EmployeeTab1LineIsSavedShownAndDeleted()
        {
            string number = NewCode("CT");
            EmployeeForm<FormDmNv1Editor>(l => l.OnPMUpdateInfo(), editor =>
            {
                Run(editor, "DoAdd");
                Set(editor, "txtSoCT", number);
                Set(editor, "txtDien_Giai", "Dòng thử");
                Set(editor, "txtTkno_Tt", "331");
                Run(editor, "DoAcceptEdit");
            });
            DataRow shown = null;
            EmployeeForm<FormDmNv1Editor>(l => l.OnPMUpdateInfo(), editor =>
            {
                var grid = (DataGridView)editor.Controls.Find("gcNhanVien", true)[0];
                // If the saved line is not in the grid, shown stays null and the NotNull check
                // below fails.
                var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((DataRowView)r.DataBoundItem)["SoCT"].ToString() == number);
                if (row == null) return;
                shown = ((DataRowView)row.DataBoundItem).Row;
                // The copy in a cloned table keeps the values readable whatever DoDelete does to
                // the grid's own row.
                shown = shown.Table.Clone().Rows.Add(shown.ItemArray);
                grid.CurrentCell = row.Cells[0];
                // The delete must raise a message box, which Answering answers Yes.
                Assert.Contains("MessageBoxForm", Dialogs.Answering(() => Run(editor, "DoDelete")));
            });
            Assert.NotNull(shown);
            Assert.Equal("Dòng thử", shown["Dien_Giai"]);
            Assert.Equal("331", shown["Tkno_tt"]);
            Assert.Equal(DateTime.Today, shown["Ngay"]);
            // Reading afresh through the data access class shows that the line is gone from
            // storage, not just from the grid.
            Assert.Empty(new NorvaVel.DmNvDataAccess().GetDetailTable1("NV001").Select("SoCT = '" + number + "'"));
        }

        [Fact]
        public void StatusMenuOpensTab1()
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmNvLister();
            lister.Show();
            Application.DoEvents();
            lister.OnSetPosition("Ma_Nv", "NV001");
            // The menu item is a non-public field of FormListLister, so it is read by reflection
            // from the lister.
            var status = (ToolStripMenuItem)typeof(FormListLister)
                .GetField("toolStripMenuStatus", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lister);
            try
            {
                // Distinct merges the repeated sightings of one modal form across ticks. With no
                // callback, Answering cancels it.
                Assert.Equal(new[] { "FormDmNv1Editor" }, Dialogs.Answering(() => status.PerformClick()).Distinct());
            }
            finally
            {
                lister.Close();
            }
        }

        [Fact]
        public void EmployeeTab2FileIsSavedShownAndRemoved()
        {
            string name = NewCode("F") + ".txt";
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name);
            System.IO.File.WriteAllText(path, "tệp thử");
            EmployeeForm<FormDmNv2Editor>(l => l.OnDocumentsAttached(), editor =>
            {
                DataRow file = editor.DocumentTable.NewRow();
                file["Ma_NV"] = "NV001";
                file["Cong_So_Tt"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                file["File_Data"] = path;
                file["File_Name"] = name;
                editor.DocumentTable.Rows.Add(file);
                Run(editor, "OnSave");
            });
            object key = null;
            EmployeeForm<FormDmNv2Editor>(l => l.OnDocumentsAttached(), editor =>
            {
                DataRow file = editor.DocumentTable.Rows.Cast<DataRow>().FirstOrDefault(r => r["File_Name"].ToString() == name);
                if (file == null) return;
                key = file["Cong_So_Tt"];
                // With the temp file deleted first, the text read at the end can only have come
                // from GetFileFromDB.
                System.IO.File.Delete(path);
                NorvaVel.NorvaVel.GetFileFromDB("DmNv2", "Cong_So_Tt", key, "File_Name", "File_Data", System.IO.Path.GetTempPath());
                // Marking the row deleted and saving again removes the stored document.
                file.Delete();
                Run(editor, "OnSave");
            });
            Assert.NotNull(key);
            Assert.Equal("tệp thử", System.IO.File.ReadAllText(System.IO.Path.GetTempPath() + "\\" + name));
            Assert.Empty(new NorvaVel.DmNvDataAccess().GetDetailTable2("NV001").Select("File_Name = '" + name + "'"));
        }
    }
}
