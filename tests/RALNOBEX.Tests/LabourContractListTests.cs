using System.Data;
using System.Linq;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Lists;
using Xunit;
using static RALNOBEX.Tests.ListEditorTests;

namespace RALNOBEX.Tests
{
    /// <summary>The labour-contract list (FormMain.StaffContract), its lines and its print through template DMHDLD.</summary>
    [Collection("Database")]
    public class LabourContractListTests
    {
        // The grid's current row is the contract HD002; Preview hands it and its employee (CustomerView) to the
        // report stand-in, whose window lists the report's variables.
        [Fact]
        public void PreviewShowsTheCurrentContract()
        {
            PrintTests.BesideTheProgram(() =>
            {
                Session.LogOnAsAdmin();
                var lister = new FormDmHdLdLister();
                try
                {
                    lister.Show();
                    Application.DoEvents();
                    lister.OnSetPosition("DmHdLdId", "HD002");
                    Assert.Equal("HD002", lister.LocalCurrentRow["DmHdLdId"]);
                    PrintTests.Press<FormListLister>(lister, "toolBarPrintPreview");

                    Form window = PrintTests.StandInWindow();
                    Assert.EndsWith("DMHDLD (ja)", window.Text);
                    var shown = PrintTests.Shown(window, "Variables").Rows.Cast<DataRow>().ToDictionary(r => (string)r["Name"], r => r["Value"]);
                    window.Close();
                    Assert.Equal("NV002", shown["p.IDTitle"]);
                    Assert.Equal("Tran Thi Binh", shown["p.Title"]);
                    Assert.Equal("VND", shown["p.Code"]);
                }
                finally
                {
                    lister.Close();
                }
            });
        }

        // HD001 has no lines: its first line, added through the lister's sub-contract editor, is stored and shown
        // as the grid's current row (Mono's grid has no current cell before it), then deleted.
        [Fact]
        public void FirstLineOfAContractIsSavedAndShown()
        {
            Session.LogOnAsAdmin();
            var lister = new FormDmHdLdLister();
            lister.Show();
            Application.DoEvents();
            lister.OnSetPosition("DmHdLdId", "HD001");
            int rows = -1, current = -1, left = -1;
            Dialogs.Answering(() => lister.OnPMSubContract(), f =>
            {
                if (!(f is FormDmHdLd0Editor) || rows >= 0) return;
                var grid = (DataGridView)f.Controls.Find("grdDetail", true)[0];
                Assert.Equal(0, grid.Rows.Count);
                Run(f, "NewRecord");
                Run(f, "Save");
                rows = grid.Rows.Count;
                current = grid.CurrentCell.RowIndex;
                Dialogs.Answering(() => Run(f, "Delete"));
                left = new NorvaVel.DmHdLdDataAccess().GetDetailTable("HD001").Rows.Count;
                f.DialogResult = DialogResult.OK;
            });
            lister.Close();
            Assert.Equal(1, rows);
            Assert.Equal(0, current);
            Assert.Equal(0, left);
        }
    }
}
