using System.Collections.Generic;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.Lists;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The project/contract list as the program opens it, against the SQL Server stand-in
    /// with the rows of 002_NorvaVel/db/16_projects.sql.
    /// </summary>
    [Collection("Database")]
    public class ProjectListTests
    {
        [Fact]
        public void ProjectListShowsTheSeededDocuments()
        {
            Session.LogOnAsAdmin();

            // The lister reads its rows while it is constructed, so it is made after the log-on.
            var lister = new FormDmHdLister();
            var codes = new List<string>();
            try
            {
                lister.Show();
                Application.DoEvents();
                foreach (DataGridViewRow row in lister.LocalGridBrowser.Rows)
                    codes.Add(((System.Data.DataRowView)row.DataBoundItem).Row["DmHdBrKom"].ToString());
            }
            finally
            {
                lister.Close();
            }

            Assert.Contains("HD001", codes);
            Assert.Contains("HD002", codes);
        }
    }
}
