using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Lists;
using Xunit;
using static RALNOBEX.Tests.ListEditorTests;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The list families whose deletes, detail tabs and saves live in 002_NorvaVel/db/13_ … 35_: a row is saved
    /// through the editor the lister opens, read back through a new lister, and deleted through the lister.
    /// </summary>
    [Collection("Database")]
    public class ListFamilyTests
    {
        [Fact]
        public void ItemGroupIsAddedShownAndDeleted()
        {
            string code = NewCode("NH");
            var row = AddShowDelete(() => new FormDmNhVtLister(), "Ma_nh", code, f =>
            {
                Set(f, "TxtMa_nh", code);
                Set(f, "TxtTen_nh", "Nhóm thử");
            });
            Assert.Equal("Nhóm thử", row["Ten_nh"]);
        }

        [Fact]
        public void DeleteOfAnItemGroupThatHoldsItemsIsRefused()
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmNhVtLister();
            lister.Show();
            Application.DoEvents();
            lister.OnSetPosition("Ma_nh", "NH0101");
            lister.LocalGridBrowser.ClearSelection();

            Assert.Contains("FormCheckDeleted", Dialogs.Answering(() => Assert.False(lister.OnDelete())));
            Assert.NotNull(Find(lister, "Ma_nh", "NH0101"));
            lister.Close();
        }
    }
}
