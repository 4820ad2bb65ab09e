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
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        seen.Add(f.GetType().Name);
                        f.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                act();
            }
            return seen;
        }

        private static void Set(Form form, string box, object value)
        {
            ((TextControl)form.Controls.Find(box, true)[0]).Value = value;
        }

        private static DataRow Find(FormListLister lister, string field, string code)
        {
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
            if (editCode == null)
                Answering(() => lister.OnAdd());
            else
            {
                lister.OnSetPosition(field, editCode);
                Answering(() => lister.OnEdit());
            }
            var editor = lister.LocalFormEditor;
            fill(editor);
            Assert.Empty(Answering(() => Assert.True(editor.OnSave())));
            editor.Close();
            lister.Close();

            lister = open();
            lister.Show();
            Application.DoEvents();
            DataRow saved = Find(lister, field, code);
            DataRow copy = saved == null ? null : saved.Table.Clone().Rows.Add(saved.ItemArray);
            lister.Close();
            return copy;
        }

        private static string NewCode(string prefix)
        {
            return prefix + (DateTime.Now.Ticks % 100000000).ToString();
        }

        [Fact]
        public void ShelfEditorAddsAndChangesAShelf()
        {
            string code = NewCode("KE");
            var row = Save(() => new FormDmKeLister(), "category_code", null, code, f =>
            {
                Set(f, "txtMa_Ke", code);
                Set(f, "txtTen_Ke", "Kệ thử");
                Set(f, "txtTen_Ke2", "Test rack");
            });
            Assert.NotNull(row);
            Assert.Equal("Test rack", row["category_ename"]);

            row = Save(() => new FormDmKeLister(), "category_code", code, code, f => Set(f, "txtTen_Ke", "Kệ đã sửa"));
            Assert.Equal("Kệ đã sửa", row["category_name"]);
            Assert.Equal("Test rack", row["category_ename"]);
        }
    }
}
