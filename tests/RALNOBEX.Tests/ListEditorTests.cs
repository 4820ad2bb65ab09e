using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// Adding and deleting master-list rows as the program does: the lister's add opens its editor
    /// (FormListLister.OnAdd), the editor's save goes through the list's DataAccess.SaveRow, and the
    /// lister's delete asks, checks the code is not in use (Sp_3T_Check_InUsed, FormCheckDeleted) and
    /// calls NorvaVel.Delete (&lt;table&gt;_Delete). Runs against the SQL Server stand-in.
    /// </summary>
    [Collection("Database")]
    public class ListEditorTests
    {
        internal static void Set(Form form, string box, object value)
        {
            ((TextControl)form.Controls.Find(box, true)[0]).Value = value;
        }

        /// <summary>Runs a form's own (non-public) method as its button or key would.</summary>
        internal static object Run(Form form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        internal static DataRow Find(FormListLister lister, string field, string code)
        {
            return lister.LocalTable.Rows.Cast<DataRow>().FirstOrDefault(r => r[field].ToString() == code);
        }

        /// <summary>
        /// Opens the lister, adds a row through its editor (the boxes filled by <paramref name="fill"/>),
        /// checks a new lister shows it, deletes it through that lister and checks it is gone.
        /// Returns the saved row as the second lister read it.
        /// </summary>
        internal static DataRow AddShowDelete(Func<FormListLister> open, string field, string code, Action<Form> fill)
        {
            Session.LogOnAsAdmin();
            var lister = open();
            lister.Show();
            Application.DoEvents();
            // The editors' option boxes refuse their designer values with a message box as they are built.
            Dialogs.Answering(() => lister.OnAdd());
            var editor = lister.LocalFormEditor;
            fill(editor);
            Assert.Empty(Dialogs.Answering(() => Assert.True(editor.OnSave())));
            editor.Close();
            lister.Close();

            lister = open();
            lister.Show();
            Application.DoEvents();
            DataRow saved = Find(lister, field, code);
            Assert.NotNull(saved);
            DataRow copy = saved.Table.Clone().Rows.Add(saved.ItemArray);
            lister.OnSetPosition(field, code);
            lister.LocalGridBrowser.ClearSelection();
            Assert.DoesNotContain("FormCheckDeleted", Dialogs.Answering(() => Assert.True(lister.OnDelete())));
            lister.Close();

            lister = open();
            lister.Show();
            Application.DoEvents();
            Assert.Null(Find(lister, field, code));
            lister.Close();
            return copy;
        }

        internal static string NewCode(string prefix)
        {
            return prefix + (DateTime.Now.Ticks % 100000000).ToString();
        }

        [Fact]
        public void AccountEditorSavesANewAccount()
        {
            string code = NewCode("9");
            var row = AddShowDelete(() => new FormDmTkLister(), "Ma_Tk", code, f =>
            {
                Set(f, "txtMa_Tk", code);
                Set(f, "txtTen_Tk", "Tài khoản thử");
                Set(f, "txtTen_Tk_Ang", "Test account");
                Set(f, "txtTk_Cha", "111");
            });
            Assert.Equal("Test account", row["TK_CODE_REFER"]);
            Assert.Equal("111", row["Tk_Cha"]);
        }

        [Fact]
        public void PartnerEditorSavesANewPartner()
        {
            string code = NewCode("KT");
            var row = AddShowDelete(() => new FormDmDtLister(), "ma_dt", code, f =>
            {
                Set(f, "txtMa_Dt", code);
                Set(f, "txtTen_Dt", "Công ty Thử");
                Set(f, "txtDia_Chi", "1 Test Street");
                Set(f, "txtKhu_Vuc", "KH");
                Set(f, "txtMa_So_Thue", null);
            });
            Assert.Equal("1 Test Street", row["dia_chi"]);
            Assert.Equal("KH", row["khu_vuc"]);
        }

        [Fact]
        public void PartnerGroupEditorSavesANewGroup()
        {
            string code = NewCode("G");
            var row = AddShowDelete(() => new FormDmNhDtLister(), "Ma_Nhom", code, f =>
            {
                Set(f, "txtMa_Nhom", code);
                Set(f, "txtDien_Giai_VN", "Nhóm thử");
                Set(f, "txtDien_Giai_EN", "Test group");
            });
            Assert.Equal("Test group", row["Dien_Giai_EN"]);
        }

        [Fact]
        public void WarehouseEditorSavesANewWarehouse()
        {
            string code = NewCode("K");
            var row = AddShowDelete(() => new FormDmKhoLister(), "category_code", code, f =>
            {
                Set(f, "txtMa_Kho", code);
                Set(f, "txtTen_Kho", "Test warehouse");
            });
            Assert.Equal("Test warehouse", row["category_name"]);
        }

        [Fact]
        public void DepartmentEditorSavesANewDepartment()
        {
            string code = NewCode("B");
            var row = AddShowDelete(() => new FormDmBpLister(), "Ma_Bp", code, f =>
            {
                Set(f, "txtMa_Bp", code);
                Set(f, "txtTen_Bp", "Test department");
                Set(f, "txtMa_So_Thue", "0100000099");
            });
            Assert.Equal("Test department", row["Ten_Bp"]);
            Assert.Equal("0100000099", row["Ma_So_Thue"]);
        }

        [Fact]
        public void DeleteOfAGroupInUseIsRefused()
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmNhDtLister();
            lister.Show();
            Application.DoEvents();
            lister.OnSetPosition("Ma_Nhom", "KH");
            lister.LocalGridBrowser.ClearSelection();

            var shown = Dialogs.Answering(() => Assert.False(lister.OnDelete()));

            Assert.Contains("FormCheckDeleted", shown);
            Assert.NotNull(Find(lister, "Ma_Nhom", "KH"));
            lister.Close();
        }
    }
}
