/*
 * Opens each list form and reads the codes its grid shows, comparing them with the rows seeded for
 * that list. The ShownCodes overloads pick the grid of each lister base type and pass it to one
 * routine, which shows the form, pumps pending messages, reads one column from each row's bound
 * DataRowView and always closes the form. Assert.Equal checks both the exact rows and their order,
 * while Assert.Contains only requires codes to be present. The timesheet test instead presses the
 * form's save button before reading its day columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RALNOBEX.Invoices;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The products, contracts, insurance, closing-transfer, timesheet and allocation-rule lists as the
    /// program opens them, against the SQL Server stand-in with the rows of 002_NorvaVel/db/30_*.sql … 36_*.sql.
    /// </summary>
    [Collection("Database")]
    public class ProductContractInsuranceTests
    {
        /// <summary>
        /// Every grid row must be bound to a DataRowView; a new-row placeholder has a null
        /// DataBoundItem and would throw here.
        /// </summary>
        private static List<string> ShownCodes(Form form, DataGridView grid, string field)
        {
            var codes = new List<string>();
            try
            {
                form.Show();
                Application.DoEvents();
                foreach (DataGridViewRow row in grid.Rows)
                    codes.Add(((System.Data.DataRowView)row.DataBoundItem).Row[field].ToString());
            }
            finally
            {
                // Runs even when reading fails, so the form is closed before the exception leaves.
                form.Close();
            }
            return codes;
        }

        /// <summary>
        /// The two overloads differ only in the grid they pass: LocalGridBrowser for
        /// FormListLister, DataGridBrowser for FormOpenningLister.
        /// </summary>
        private static List<string> ShownCodes(Controls.FormListLister lister, string field)
        {
            return ShownCodes(lister, lister.LocalGridBrowser, field);
        }

        private static List<string> ShownCodes(Controls.FormOpenningLister lister, string field)
        {
            return ShownCodes(lister, lister.DataGridBrowser, field);
        }

        [Fact]
        public void ProductListShowsTheSeededProducts()
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmSpLister();
            lister.IsParentForm = true;
            var codes = ShownCodes(lister, "Code");

            Assert.Contains("SP001", codes);
            Assert.Contains("SP002", codes);
        }
        [Fact]
        public void AssetClassListShowsTheSeededClasses()
        {
            Session.LogOnAsAdmin();
            var codes = ShownCodes(new FormDmTGTSLister(), "Ma_Loai_TS");

            // Sequence equality also checks order, so TS01 must come before TS02 and nothing else
            // may be shown.
            Assert.Equal(new[] { "TS01", "TS02" }, codes);
        }

        [Fact]
        public void HealthInsuranceListShowsTheSubsidiarysHospitals()
        {
            Session.LogOnAsAdmin();
            var codes = ShownCodes(new FormDmBHYTLister(), "MA_BV");

            Assert.Equal(new[] { "BV001", "BV002" }, codes);
        }

        [Fact]
        public void SocialInsuranceListsShowOnlyTheirOwnKind()
        {
            Session.LogOnAsAdmin();
            // Each lister is read on its own field, ma_hasotailieu_hc or MA_BV, and must show only
            // its own codes.
            var second = ShownCodes(new FormDmBHXH2Lister(), "ma_hasotailieu_hc");
            var third = ShownCodes(new FormDmBHXH3Lister(), "MA_BV");

            Assert.Equal(new[] { "HS001", "HS002" }, second);
            Assert.Equal(new[] { "DV101", "DV102" }, third);
        }

        [Fact]
        public void InsurancePeriodListShowsTheSeededPeriods()
        {
            Session.LogOnAsAdmin();
            var codes = ShownCodes(new FormDmTGBHLister(), "Ma_Kh");

            Assert.Equal(new[] { "KH001", "KH002" }, codes);
        }

        [Fact]
        public void ClosingTransferListShowsTheTransfersInOrder()
        {
            Session.LogOnAsAdmin();
            var codes = ShownCodes(new FormDmKsLister(), "Ma_ks");

            Assert.Equal(new[] { "01", "02" }, codes);
        }

        [Fact]
        public void TimesheetShowsEachEmployeesDaysOffOfTheMonth()
        {
            Session.LogOnAsAdmin();
            // Set before the sheet is constructed.
            EZInstance.EndWorkingDate = new DateTime(2026, 12, 31);
            var sheet = new FormTimeSheet();
            var rows = new List<string>();
            try
            {
                sheet.Show();
                Application.DoEvents();
                ((Button)sheet.Controls.Find("ButtonControl_Save", true)[0]).PerformClick();
                Application.DoEvents();
                foreach (DataGridViewRow row in ((DataGridView)sheet.Controls.Find("GridControl", true)[0]).Rows)
                {
                    var data = ((System.Data.DataRowView)row.DataBoundItem).Row;
                    // A null or empty day adds nothing to the string, so NV001:PP has values in
                    // two of the three days and NV002:O in one.
                    rows.Add(data["SubsidiaryReference"] + ":" + data["Day07"] + data["Day08"] + data["Day14"]);
                }
            }
            finally
            {
                sheet.Close();
            }

            Assert.Equal(new[] { "NV001:PP", "NV002:O" }, rows);
        }

        [Fact]
        public void ProductCostElementRulesShowForTheDateRange()
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmPBCHSPLister(new DateTime(2026, 12, 1), new DateTime(2026, 12, 31), "SP001");
            var codes = ShownCodes(lister, "Ma_Yt");

            Assert.Equal(new[] { "621", "622" }, codes);
        }

        [Fact]
        public void ProjectAllocationRulesShowTheKindFormMainAsksFor()
        {
            Session.LogOnAsAdmin();
            // Both listers take null for their first two arguments, with HD_BH and PBTLCT_441 as
            // the kind codes.
            var byRevenue = ShownCodes(new FormDmPBTTCTLister(null, null, "HD_BH"), "Ma_Ct");
            var byRate = ShownCodes(new FormDmPBTLCTLister(null, null, "PBTLCT_441"), "MA_CT");

            Assert.Equal(new[] { "PB01", "PB02" }, byRevenue);
            Assert.Equal(new[] { "TL01" }, byRate);
        }
    }
}
