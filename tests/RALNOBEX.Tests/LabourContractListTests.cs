using System.Data;
using System.Linq;
using System.Reflection;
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
                    var preview = (ToolStripButton)typeof(FormListLister).GetField("toolBarPrintPreview", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lister);
                    Dialogs.Answering(() => { preview.PerformClick(); Application.DoEvents(); });

                    Form window = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "StiViewerForm");
                    Assert.EndsWith("DMHDLD (ja)", window.Text);
                    TabPage page = window.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Single(p => p.Text == "Variables");
                    var shown = ((DataTable)page.Controls.OfType<DataGridView>().Single().DataSource).Rows.Cast<DataRow>()
                        .ToDictionary(r => (string)r["Name"], r => r["Value"]);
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
