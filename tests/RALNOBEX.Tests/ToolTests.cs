using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX.SystemForms;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The tools as FormMain's handlers open them: the database backup, the imports from Excel sheets (the Excel
    /// stand-in's tab-separated files), the voucher-list export and the data package sent to another site.
    /// </summary>
    [Collection("Database")]
    public class ToolTests
    {
        private static object Field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance, null,
                new[] { typeof(object), typeof(EventArgs) }, null).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "tools-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static string[] Backup(string folder)
        {
            Session.LogOnAsAdmin();
            var form = new FormBackupDatabase();
            form.Show();
            ((Control)Field(form, "txtPath")).Text = folder;
            Dialogs.Answering(() => Click(form, "btnExport_Click"));
            return Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
        }

        [Fact]
        public void BackupWritesTheDatabaseIntoTheChosenFolder()
        {
            string folder = NewFolder();
            try
            {
                string file = Backup(folder).Single();
                Assert.StartsWith(EZInstance.DatabaseName + "_", Path.GetFileName(file));
                string dump = File.ReadAllText(file);
                Assert.Contains("CREATE TABLE `dm_tk`", dump, StringComparison.OrdinalIgnoreCase);
                Assert.Contains("Sp_3T_Backup", dump);
            }
            finally { Directory.Delete(folder, true); }
        }

        [Fact]
        public void BackupIntoAFolderThatDoesNotExistWritesNothing()
        {
            string folder = Path.Combine(Path.GetTempPath(), "tools-missing-" + Guid.NewGuid().ToString("N"));
            Assert.Empty(Backup(folder));
            Assert.False(Directory.Exists(folder));
        }
    }
}
