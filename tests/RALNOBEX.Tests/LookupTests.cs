using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Lists;
using RALNOBEX.ReportForms;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The lookup boxes (TextSearch) with their settings from Parameter_Search (002_NorvaVel/db/90_lookups.sql):
    /// the account box of the purchase summary viewer checks a typed code and shows its name, and a code it does
    /// not know opens the chart of accounts to pick from (F4). Runs against the SQL Server stand-in.
    /// </summary>
    [Collection("Database")]
    public class LookupTests
    {
        private static List<TextSearch> Boxes(Control parent)
        {
            var boxes = new List<TextSearch>();
            foreach (Control c in parent.Controls)
            {
                if (c is TextSearch box) boxes.Add(box);
                boxes.AddRange(Boxes(c));
            }
            return boxes;
        }

        private static string TypeAndLeave(string code, Timer picker = null)
        {
            Session.LogOnAsAdmin();
            var viewer = new FormKTH02MHViewer();
            try
            {
                viewer.Show();
                Application.DoEvents();
                TextSearch account = Boxes(viewer).Single(b => b.TableName == "DM_TK");
                account.Focus();
                account.Text = code;
                picker?.Start();
                Boxes(viewer).First(b => b != account).Focus();
                Application.DoEvents();
                return account.Text + "|" + account.TextDisplay.Text;
            }
            finally
            {
                picker?.Stop();
                viewer.Close();
            }
        }

        [Fact]
        public void TypedAccountCodeShowsItsName()
        {
            Assert.Equal("112|Tiền gửi ngân hàng", TypeAndLeave("112"));
        }

        [Fact]
        public void UnknownCodeOpensTheChartOfAccountsToPickFrom()
        {
            bool lookup = false;
            object positioned = null;
            var picker = new Timer { Interval = 300 };
            picker.Tick += (s, e) =>
            {
                FormDmTkLister lister = Application.OpenForms.OfType<FormDmTkLister>().FirstOrDefault();
                if (lister == null) return;
                picker.Stop();
                lookup = lister.CheckLookup;
                positioned = lister.GetCurrentData("COD_TK");
                typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(lister, new object[] { new Message(), Keys.Return });
            };

            Assert.Equal("131|Phải thu của khách hàng", TypeAndLeave("13", picker));
            Assert.True(lookup);
            Assert.Equal("131", positioned);
        }

        // A digit typed into a date box (TextDate, a MaskedTextBox) with the caret at its start stays there:
        // the form leaves the box only for Left or Up.
        [Fact]
        public void DigitTypedAtTheStartOfADateBoxStaysInIt()
        {
            Session.LogOnAsAdmin();
            var viewer = new FormKTH02MHViewer();
            try
            {
                viewer.Show();
                Application.DoEvents();
                TextDate date = viewer.Controls.Find("pnlFromCtDate", true).OfType<TextDate>().Single();
                date.Focus();
                date.SelectionStart = 0;
                object[] args = { Message.Create(date.Handle, 0x100, (System.IntPtr)Keys.D1, System.IntPtr.Zero), Keys.D1 };
                Assert.False((bool)typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, args));
                Application.DoEvents();
                Assert.Same(date, viewer.GetUserActiveControl());
            }
            finally
            {
                // Under Mono closing checks every box: the empty account box opens its list (answered) and the
                // close is refused once.
                Dialogs.Answering(() => { viewer.Close(); if (!viewer.IsDisposed) viewer.Close(); });
            }
        }
    }
}
