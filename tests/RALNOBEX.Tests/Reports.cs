using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX.Controls;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// A report as the report menus run it: FormReportLister over the group, the report's row opens its viewer,
    /// the given filter boxes (field name, value pairs) are filled and Make is pressed. The program sets its
    /// culture at start (Program.Main); message boxes some viewers show while they open are closed, other dialogs
    /// cancelled.
    /// </summary>
    internal static class Reports
    {
        internal static DataTable Make(string group, string form, DateTime from, DateTime to, params object[] boxes)
        {
            return Make(group, form, from, to, viewer => { }, boxes);
        }

        /// <summary>As above; <paramref name="look"/> is run on the viewer after Make, before it closes.</summary>
        internal static DataTable Make(string group, string form, DateTime from, DateTime to, Action<FormReportViewer> look, params object[] boxes)
        {
            Session.LogOnAsAdmin();
            PublicClass.SetCurrentCulture();
            EZInstance.StartWorkingDate = from;
            EZInstance.EndWorkingDate = to;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) box.Close();
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) dialog.DialogResult = DialogResult.Cancel;
            };
            var lister = new RALNOBEX.ReportForms.FormReportLister("Reports", group);
            FormReportViewer viewer = null;
            try
            {
                timer.Start();
                lister.Show();
                Application.DoEvents();
                lister.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().First(i => i.SubItems[4].Text == form).Selected = true;
                lister.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
                Application.DoEvents();
                viewer = Application.OpenForms.OfType<FormReportViewer>().Single(f => f.ReportFile == form);
                for (int i = 0; i < boxes.Length; i += 2)
                {
                    object box = viewer.GetType().GetField((string)boxes[i], BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer);
                    box.GetType().GetProperty("Value").SetValue(box, boxes[i + 1]);
                }
                viewer.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
                Application.DoEvents();
                Assert.Equal(viewer.LocalTable.Rows.Count, viewer.DataGridBrowser.Rows.Count);
                look(viewer);
                return viewer.LocalTable;
            }
            finally
            {
                // Under Mono closing checks every box: a box that refuses its code opens its list (closed by the timer)
                // and the close is refused once, as for a user.
                if (viewer != null) viewer.Close();
                if (viewer != null && !viewer.IsDisposed) viewer.Close();
                lister.Close();
                timer.Dispose();
            }
        }
    }
}
