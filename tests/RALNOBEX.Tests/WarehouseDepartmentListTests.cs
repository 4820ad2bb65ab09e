using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The warehouse and department lists as the program opens them, against the SQL Server
    /// stand-in with the rows of 002_NorvaVel/db/12_warehouses_departments.sql.
    /// </summary>
    [Collection("Database")]
    public class WarehouseDepartmentListTests
    {
        private static List<string> ShownCodes(Func<Controls.FormListLister> open, string field)
        {
            Session.LogOnAsAdmin();

            var lister = open();
            var codes = new List<string>();
            try
            {
                lister.Show();
                Application.DoEvents();
                foreach (DataGridViewRow row in lister.LocalGridBrowser.Rows)
                    codes.Add(((System.Data.DataRowView)row.DataBoundItem).Row[field].ToString());
            }
            finally
            {
                lister.Close();
            }
            return codes;
        }

        [Fact]
        public void WarehouseListShowsTheSeededWarehouses()
        {
            var codes = ShownCodes(() => new FormDmKhoLister(), "category_code");

            Assert.Contains("K01", codes);
            Assert.Contains("K02", codes);
            Assert.Contains("K03", codes);
        }

        [Fact]
        public void DepartmentListShowsTheSeededDepartments()
        {
            var codes = ShownCodes(() => new FormDmBpLister(), "Ma_Bp");

            Assert.Contains("BP01", codes);
            Assert.Contains("BP02", codes);
            Assert.Contains("BP03", codes);
        }
    }
}
