using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Opening;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The lookup boxes of the opening editors (002_NorvaVel/db/90_lookups.sql): the warehouse stock editor,
    /// opened as the opening lister's add opens it, checks a typed warehouse and item code against the
    /// database's lists and shows their names. Runs against the SQL Server stand-in.
    /// </summary>
    [Collection("Database")]
    public class LookupMoreTests
    {
        private static void Run(object form, string method)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null).Invoke(form, null);
        }

        // Types <code> into the box <name>, leaves it, and gives back the code and the name the box shows.
        private static string TypeAndLeave(Form form, string name, string code, string next)
        {
            var box = (TextSearch)form.Controls.Find(name, true)[0];
            box.Focus();
            box.Text = code;
            form.Controls.Find(next, true)[0].Focus();
            Application.DoEvents();
            return box.Text + "|" + box.TextDisplay.Text;
        }

        [Fact]
        public void CustomLookupWithAFirstFilterFindsTheTypedCode()
        {
            Session.LogOnAsAdmin();
            // Set as FormPaymentCollection's bank account box is: a first filter and a whole-text search.
            var box = new TextSearchCustomControl
            {
                SQLSelectCommand = "SELECT COD_TK, Ten_Tk FROM DM_TK",
                FieldName = "COD_TK",
                FilterFieldList = "COD_TK",
                FirstFilter = "Ten_Tk <> ''"
            };
            var form = new FormControl();
            form.Controls.Add(box);
            try
            {
                typeof(TextSearchCustomControl).GetField("m_IsTyping", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(box, false);
                box.Text = "131";
                box.SelectionStart = box.Text.Length;
                Run(box, "GetDataSourceTextSearch");
                var found = (BindingSource)form.GridSearchBrowser.DataSource;
                Assert.Equal(new object[] { "131" }, found.Cast<DataRowView>().Select(r => r["COD_TK"]));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void OpeningStockEditorShowsTheTypedWarehouseAndItem()
        {
            Session.LogOnAsAdmin();
            EZInstance.Subsidiary = "C001";
            // Books not locked past the opening date, as OpeningEditorTests sets them.
            EZInstance.OpeningDateOfEnterprise = new DateTime(2026, 1, 1);
            EZInstance.EndingDateOfEnterprise = new DateTime(2025, 12, 31);
            var lister = new FormCDKHOLister(false);
            lister.Show();
            Application.DoEvents();
            DataGridViewRow row = lister.DataGridBrowser.Rows.Cast<DataGridViewRow>()
                .First(r => ((DataRowView)r.DataBoundItem).Row["Mahang"].ToString() == "VT002");
            lister.DataGridBrowser.CurrentCell = row.Cells[0];
            Run(lister, "OnShowDetail");
            Application.DoEvents();
            FormOpenningLister detail = lister.LocalChildForm;
            using (var answer = new Timer { Interval = 50 })
            {
                // The editor's option boxes refuse their designer values with a message box as they are built.
                answer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.DialogResult = DialogResult.OK;
                };
                answer.Start();
                Run(detail, "OnAdd");
                Application.DoEvents();
            }
            FormOpenningEditor editor = detail.LocalFormEditor;
            try
            {
                Assert.Equal("K03|Finished goods warehouse", TypeAndLeave(editor, "txtWarehouseCode", "K03", "txtItemCode"));
                Assert.Equal("VT002|Ổ cắm điện", TypeAndLeave(editor, "txtItemCode", "VT002", "txtQuantityUnitText"));
            }
            finally
            {
                editor.Close();
                detail.Close();
                lister.Close();
            }
        }
    }
}
