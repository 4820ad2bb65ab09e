/*
 * Opens the fixed-asset and asset-group listers after an admin log-on and checks which seeded
 * asset and group codes their grids show. ShownCodes serves the two plain list tests: it builds
 * the lister through a factory, shows it, pumps messages once, reads the codes and closes the form
 * in a finally. The other two tests make one code current and then call a non-public member of the
 * form by reflection, answering any forms it raises through Dialogs.Answering.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The fixed-asset and asset-group lists as the program opens them, against the SQL Server
    /// stand-in with the rows of 002_NorvaVel/db/14_assets.sql.
    /// </summary>
    [Collection("Database")]
    public class AssetListTests
    {
        /// <summary>
        /// Reads field from the DataRowView bound to each grid row, so the value comes from the
        /// lister's table column rather than a grid cell; a DBNull code becomes an empty string.
        /// </summary>
        private static List<string> ShownCodes(System.Func<Controls.FormListLister> open, string field)
        {
            Session.LogOnAsAdmin();

            // The lister reads its rows while it is constructed, so it is made after the log-on.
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
                // Closing in finally means a failed read still closes the form.
                lister.Close();
            }
            return codes;
        }

        [Fact]
        public void AssetListShowsTheSeededAssets()
        {
            var codes = ShownCodes(() => new FormDmTsLister(), "DmTs");

            Assert.Contains("TS001", codes);
            Assert.Contains("TS002", codes);
            Assert.Contains("TS003", codes);
        }

        [Fact]
        public void AssetGroupListShowsTheSeededGroups()
        {
            var codes = ShownCodes(() => new FormDmNhTsLister(), "MA_NH");

            Assert.Contains("NHA", codes);
            Assert.Contains("MMTB", codes);
        }

        [Fact]
        public void AssetGroupOpensItsAssetsAsFormMainHandsItsType()
        {
            Session.LogOnAsAdmin();
            var groups = new FormDmNhTsLister { FixedAssetType = "A" };   // menu 166's fixed-asset groups
            groups.Show();
            Application.DoEvents();
            // Makes MMTB the current group; the asserts below expect its asset TS002, and not
            // TS001, in the child lister.
            groups.OnSetPosition("MA_NH", "MMTB");
            var codes = new List<string>();
            // OnShowChildForm is non-public, so it is found by reflection, and Type.EmptyTypes
            // picks its parameterless overload.
            Dialogs.Answering(() => groups.GetType().GetMethod("OnShowChildForm", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(groups, null), f =>
            {
                // The codes.Count check makes the callback collect rows only the first time it
                // sees the asset lister; setting DialogResult below then closes that lister if it
                // was shown modally.
                if (!(f is FormDmTsLister assets) || codes.Count > 0) return;
                foreach (DataGridViewRow row in assets.LocalGridBrowser.Rows)
                    codes.Add(((System.Data.DataRowView)row.DataBoundItem).Row["DmTs"].ToString());
                f.DialogResult = DialogResult.Cancel;
            });
            groups.Close();

            Assert.Contains("TS002", codes);
            Assert.DoesNotContain("TS001", codes);
        }

        [Fact]
        public void AssetWithoutLinesTakesAPeriodCount()
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmTsLister();
            lister.Show();
            Application.DoEvents();
            lister.OnSetPosition("DmTs", "TS001");   // a seeded asset without lines
            Dialogs.Answering(() => lister.OnEdit());
            var editor = (FormDmTsEditor)lister.LocalFormEditor;
            Assert.Equal(0, ((DataGridView)editor.Controls.Find("grdGridDetail", true)[0]).Rows.Count);
            // Leaving the period count box recalculates the totals; with no lines the grid has no current row.
            typeof(FormDmTsEditor).GetMethod("ntbTS_KHCB_Validated", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(editor, new object[] { editor, EventArgs.Empty });
            // The test passes when the Validated handler returns without throwing; an exception
            // inside it would come out of Invoke as a TargetInvocationException.
            editor.Close();
            lister.Close();
        }
    }
}
