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
        private static void Run(Form form, string method)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
        }

        [Fact]
        public void HealthInsuranceIsSavedThroughItsEditorAndShown()
        {
            Session.LogOnAsAdmin();
            string number = NewCode("BH");
            var lister = new FormDmBHYTLister();
            lister.Show();
            Application.DoEvents();
            Dialogs.Answering(() => Run(lister, "OnAdd"));
            var editor = lister.LocalFormEditor;
            ((TextDate)editor.Controls.Find("txtNGAYLAP0", true)[0]).Value = EZInstance.EndingDateOfEnterprise.AddDays(5);
            Set(editor, "txtSO_HIEU", number);
            Set(editor, "txtMABV", "BV002");
            Set(editor, "txtTENBV", "Bệnh viện thử");
            Assert.Empty(Dialogs.Answering(() => Assert.True(editor.OnSave())));
            editor.Close();
            lister.Close();

            lister = new FormDmBHYTLister();
            lister.Show();
            Application.DoEvents();
            var row = lister.LocalTable.Rows.Cast<DataRow>().FirstOrDefault(r => r["SO_HIEU"].ToString() == number);
            Assert.NotNull(row);
            Assert.Equal("Bệnh viện thử", row["TEN_BV"]);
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
            Assert.Equal("Ba Dinh social insurance", row["ten_donvi_hc_en"]);
            lister.Close();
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
                if (editor == null || editor.DialogResult == DialogResult.OK) return;
                var grid = (DataGridView)editor.Controls.Find("gridEducation", true)[0];
                work(editor, ((DataView)((BindingSource)grid.DataSource).List).Table);
                editor.DialogResult = DialogResult.OK;
            });
            lister.Close();
        }

        [Fact]
        public void EmployeeTab3LineIsSavedShownAndRemoved()
        {
            var day = new DateTime(2027, 1, 1).AddDays(DateTime.Now.Ticks % 3000);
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
                if (shown) line(table)["NNghi"] = DBNull.Value;
                editor.OnSave();
            });
            Assert.True(shown);
            EmployeeTab3((editor, table) => Assert.Null(line(table)));
            Assert.Empty(new NorvaVel.DmNvDataAccess().GetDetailTable3("NV002").Select("NNghi = '" + day.ToString("yyyy-MM-dd") + "'"));
        }
    }
}
