using System;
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
    /// The product-costing opening lists as FormProductMain's buttons open them (002_NorvaVel/db/68), for
    /// company C001 with the working dates at the opening date. FormProductMain itself stops on its hidden
    /// strings, and the list types it gives FormCDZ1Lister and FormCDZ30Lister are hidden strings too, so
    /// the tests pass the seeded list types Z1 and Z3. The tests set what the hidden company step sets.
    /// </summary>
    [Collection("Database")]
    public class ProductCostingOpeningTests
    {
        private static readonly DateTime Opening = new DateTime(2026, 1, 1);

        private static void LogOn()
        {
            Session.LogOnAsAdmin();
            EZInstance.OpeningDateOfEnterprise = Opening;
            EZInstance.EndingDateOfEnterprise = Opening.AddDays(-1);
        }

        private static string[] Column(FormOpenningLister lister, string name)
        {
            lister.Show();
            Application.DoEvents();
            return lister.DataGridBrowser.Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(((DataRowView)r.DataBoundItem).Row[name])).ToArray();
        }

        // Selects the row showing code in the first column and deletes it through the lister, answering Yes.
        private static void Delete(FormOpenningLister lister, string code)
        {
            lister.DataGridBrowser.CurrentCell = lister.DataGridBrowser.Rows.Cast<DataGridViewRow>()
                .First(r => Convert.ToString(r.Cells[0].Value) == code).Cells[0];
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    f.DialogResult = DialogResult.Yes;
            };
            timer.Start();
            lister.GetType().GetMethod("OnDelete", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lister, null);
            timer.Stop();
        }

        [Fact]
        public void OpeningWorkInProgressShowsTheSeededRowsAndDeletesARow()
        {
            LogOn();
            var data = new CDSLDDDataAccess();
            DataRow added = data.GetDataTable("C001", Opening.AddDays(-1)).NewRow();
            added["Subsidiary"] = "C001";
            added["Ngay_Ct"] = Opening.AddDays(-1);
            added["MaKB"] = "SP009";
            Assert.Equal(1, data.Save(true, added));

            var lister = new FormCDSLDDLister(true, true, Opening, Opening, 0);
            try
            {
                Assert.Contains("SP001", Column(lister, "particular_num"));
                Delete(lister, "SP009");
                Assert.DoesNotContain(data.GetDataTable("C001", Opening.AddDays(-1)).Rows.Cast<DataRow>(), r => Convert.ToString(r["MaKB"]) == "SP009");
            }
            finally { lister.Close(); }
        }

        [Fact]
        public void OpeningMaterialListShowsTheSeededItemsAndDeletesARow()
        {
            LogOn();
            var data = new CDZDataAccess();
            DataRow added = data.GetDataTable("C001", Opening.AddDays(-1), "Z1").NewRow();
            added["Subsidiary"] = "C001";
            added["Ngay_Ct"] = Opening.AddDays(-1);
            added["MaKB"] = "1521";
            added["MaDZ"] = "VT002";
            added["GiaTri"] = 70000m;
            added["Loai_DD"] = "Z1";
            Assert.Equal(1, data.Save(true, added));

            var lister = new FormCDZ1Lister(true, true, Opening, Opening, "Z1");
            try
            {
                Assert.Equal(new[] { "VT001", "VT002", "VT003" }, Column(lister, "ODZ1_TITEM_CODE"));
                Delete(lister, "VT002");
                Assert.Equal(2, data.GetDataTable("C001", Opening.AddDays(-1), "Z1").Rows.Count);
            }
            finally { lister.Close(); }
        }

        [Fact]
        public void EndingMaterialListShowsOnlyItsListType()
        {
            LogOn();
            var lister = new FormCDZ30Lister(false, Opening, Opening, "Z3");
            try { Assert.Equal(new[] { "VT001" }, Column(lister, "CODCLIENTE")); }
            finally { lister.Close(); }
        }
    }
}
