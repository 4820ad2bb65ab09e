using System.Data;
using System.Linq;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>The labour-contract list (FormMain.StaffContract) and its print through template DMHDLD.</summary>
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
    }
}
