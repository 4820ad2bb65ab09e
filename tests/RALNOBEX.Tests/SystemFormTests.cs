/*
 * Drives the system forms through their private members by reflection: Field reads designer
 * controls, Run calls private parameterless methods, and Column reads a grid column by its bound
 * property. Each test logs on as ADMIN and starts CloseDialogs' timer so that message boxes get
 * closed. It then shows the form, pumps messages with Application.DoEvents and checks the grids or
 * the database. Finally blocks put back rows, passwords and variables the test changed, so later
 * tests in the Database collection, which xUnit runs one at a time, see the seeded data.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RALNOBEX;
using RALNOBEX.SystemForms;
using Xunit;

namespace RALNOBEX.Tests
{
    /// <summary>
    /// The system forms as FormMain's handlers open them: users, groups and rights, the own password, the system
    /// and user variables, the data-file catalogue, the serial key, and the send/receive forms. Runs against the
    /// SQL Server stand-in and the rows of 60_users_groups.sql and 62_data_files.sql.
    /// </summary>
    [Collection("Database")]
    public class SystemFormTests
    {
        /// <summary>
        /// GetField returns null for a misspelt or renamed control, and GetValue then throws
        /// NullReferenceException, so a renamed designer field fails the test here.
        /// </summary>
        private static object Field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Message boxes the forms show (FormMemvars' option box refuses its designer value) are closed as soon as
        // they are up.
        private static Timer CloseDialogs()
        {
            // This is the Windows Forms timer: its Tick runs on the UI thread whenever messages
            // are pumped, which includes a message box's own modal loop. A box raised inside a
            // method called through Run is therefore still closed, within about 200 ms.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                // The list is copied first because Close removes forms from OpenForms during the
                // loop. Only modal forms are closed, so the forms under test, opened with Show,
                // stay up.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open.Modal) open.Close();
            };
            closer.Start();
            return closer;
        }

        private static object Run(object form, string method)
        {
            // Returns the method's result boxed, or null for a void method; exceptions thrown
            // inside arrive wrapped in TargetInvocationException.
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        }

        private static string[] Column(DataGridView grid, string property)
        {
            // First throws if no column is bound to the property; the column's Index then picks
            // the cell in every row.
            int index = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == property).Index;
            // Convert.ToString turns null and DBNull cells into empty strings, so the Contains
            // checks never meet a null.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[index].Value)).ToArray();
        }

        [Fact]
        public void UserListerShowsTheUsers()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            var lister = new FormUserLister();
            try
            {
                lister.Show();
                Application.DoEvents();
                Assert.Contains("ADMIN", Column(lister.LocalGridBrowser, "User_Name"));
                Assert.Contains("Accountant 1", Column(lister.LocalGridBrowser, "User_FullName"));
            }
            finally { lister.Close(); closer.Stop(); }
        }

        [Fact]
        public void GroupListerShowsTheGroupsAndTheRightsFormTheirRights()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            var lister = new FormGroupLister();
            // The rights form is built for the group kind with code ACCOUNTS; it loads that
            // group's rights into its grid.
            var rights = new FormUserRights("Group", "ACCOUNTS");
            try
            {
                lister.Show();
                rights.Show();
                Application.DoEvents();
                Assert.Contains("ACCOUNTS", Column(lister.LocalGridBrowser, "GroupCode"));
                var grid = (DataGridView)Field(rights, "gridControlUSRights");
                // Cell 0 holds the function id and cell 2 a tick box; the seeded ACCOUNTS group
                // must have it ticked for EZVC0600.
                var vouchers = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "EZVC0600");
                Assert.Equal(true, vouchers.Cells[2].Value);
            }
            finally { rights.Close(); lister.Close(); closer.Stop(); }
        }

        [Fact]
        public void RightUntickedOnTheRightsFormIsSaved()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            var rights = new FormUserRights("Group", "ACCOUNTS");
            // Each call re-reads the rights from the database rather than from the form, so the
            // check after SaveData sees what was stored. Arguments run user, code, kind;
            // SaveRights below takes kind, code, user.
            Func<System.Data.DataRow> vouchers = () => new NorvaVel.UserDataAccess().GetUserRights("", "ACCOUNTS", "Group")
                .Rows.Cast<System.Data.DataRow>().First(r => (string)r["Connect_Func_ID"] == "EZVC0600");
            try
            {
                rights.Show();
                Application.DoEvents();
                ((System.Data.DataTable)Field(rights, "uiUserRights")).Rows.Cast<System.Data.DataRow>()
                    .First(r => (string)r["Connect_Func_ID"] == "EZVC0600")["WRITERIGHT"] = false;
                // After WRITERIGHT is cleared in the form's table, SaveData must store the status
                // string 10110000 for EZVC0600.
                Run(rights, "SaveData");
                Assert.Equal("10110000", vouchers()["Usr_Grp_Func_Status"]);
            }
            finally
            {
                // The row is re-read and its right ticked again, then saved with an empty user
                // name, so the group goes back to its seeded rights even when an assertion fails.
                var row = vouchers();
                row["WRITERIGHT"] = true;
                new NorvaVel.UserDataAccess().SaveRights("Group", "ACCOUNTS", "", row);
                rights.Close();
                closer.Stop();
            }
        }

        [Fact]
        public void PasswordChangeIsWhatTheLogOnChecks()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            var users = new NorvaVel.UserDataAccess();
            var form = new FormUserPassword();
            try
            {
                form.CurrentUserName = "USER1";
                // With the old-password check off, only the new password and its confirmation need
                // filling in.
                form.CheckOldPassword = false;
                form.Show();
                ((TextBox)Field(form, "textNewPassword")).Text = "new-secret";
                ((TextBox)Field(form, "textConfirmation")).Text = "new-secret";
                Run(form, "ChangePassword");
                Assert.True(users.UserValidated("USER1", "new-secret"));
                // The empty password must stop validating, which shows that USER1 starts out with
                // it; the finally block puts it back.
                Assert.False(users.UserValidated("USER1", ""));
            }
            finally
            {
                users.ChangePassword("USER1", "");
                // The session's copy is cleared as well, so later tests start with an empty
                // session password.
                EZInstance.Password = string.Empty;
                form.Dispose();
                closer.Stop();
            }
        }

        // FormMemvars' save stops at a hidden string (EZInstance.Invoice_UAT_32_78's setter), so only what it shows
        // is checked here.
        [Fact]
        public void SystemVariablesFormShowsTheStoredValues()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            var form = new FormMemvars();
            try
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("VND,USD", ((Control)Field(form, "currenciesText")).Text);
                // Both sides are compared as text because GetMemvar returns a boxed value and the
                // control holds a number.
                Assert.Equal(NorvaVel.NorvaVel.GetMemvar(1, "daysbackup").ToString(),
                    ((RALNOBEX.Controls.TextNumeric)Field(form, "daysBackupNumeric")).NumericValue.ToString());
            }
            finally
            {
                form.Dispose();
                closer.Stop();
            }
        }

        // OK with the currency list cleared refuses the save with a message (text 207); the dialog does not close, so
        // the user can fill the list in and keep the other edits.
        [Fact]
        public void SystemVariablesOkWithNoCurrenciesKeepsTheDialog()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            var form = new FormMemvars();
            bool closing = false;
            try
            {
                form.Show();
                Application.DoEvents();
                // The handler is attached after the form has loaded, so only a closing caused by
                // the OK click sets the flag. The message box is modal and is closed by the timer;
                // the form is not.
                form.FormClosing += (s, e) => closing = true;
                ((Control)Field(form, "currenciesText")).Text = "";
                ((Button)Field(form, "okButton")).PerformClick();
                Assert.False(closing);
            }
            finally
            {
                form.Dispose();
                closer.Stop();
            }
        }

        [Fact]
        public void UserVariablesAreSaved()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            // The current day count is kept for the finally block, and the test stores one more so
            // that the saved value differs from the stored one.
            int days = EZInstance.DaysFilter;
            var form = new FormUservars();
            try
            {
                form.Show();
                Application.DoEvents();
                ((RALNOBEX.Controls.TextNumeric)Field(form, "numericDaysFilter")).Value = (decimal)(days + 1);
                Run(form, "SaveValues");
                // GetUservar reads the stored value for the user and key, so this checks what
                // SaveValues wrote rather than the control.
                Assert.Equal((days + 1).ToString(), NorvaVel.NorvaVel.GetUservar(EZInstance.UserName, "filtrdays").ToString());
            }
            finally
            {
                // Puts the session's day count back to its earlier value.
                EZInstance.DaysFilter = days;
                form.Dispose();
                closer.Stop();
            }
        }

        [Fact]
        public void DataFileListerShowsTheFilesAndTheirFields()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            var lister = new FormDmFileLister();
            try
            {
                lister.Show();
                Application.DoEvents();
                var grid = (DataGridView)Field(lister, "dataGridViewCtrl");
                Assert.Contains("DM_TK", Column(grid, "Ten_Bien"));
                // The grid's DataSource holds a DataTable under its own DataSource property; the
                // DM_TK row's Ma_Yeu_To key selects that file's fields.
                object accounts = ((System.Data.DataTable)grid.DataSource.GetType().GetProperty("DataSource").GetValue(grid.DataSource))
                    .Select("Ten_Bien = 'DM_TK'")[0]["Ma_Yeu_To"];
                var fields = new NorvaVel.DmFileDataAccess().GetTable(accounts, 1);
                Assert.Contains("COD_TK", fields.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["DmFieldName"]));
            }
            finally { lister.Close(); closer.Stop(); }
        }

        [Fact]
        public void SerialKeyFormRefusesAWrongKey()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            string file = Path.GetTempFileName();
            // The temporary file holds a key that must not pass; the finally block deletes it.
            File.WriteAllText(file, "bm90LWEta2V5");
            var form = new FormSerialKey(null);
            try
            {
                form.Show();
                ((Control)Field(form, "txtFilePath")).Text = file;
                // Checkserialkey reads the file named in txtFilePath and returns a bool, which
                // must be false here.
                Assert.False((bool)Run(form, "Checkserialkey"));
            }
            finally { form.Dispose(); File.Delete(file); closer.Stop(); }
        }

        [Fact]
        public void SendAndReceiveFormsListTheDataFiles()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            var send = new FormSendData();
            var receive = new FormReceiveData();
            try
            {
                send.Show();
                receive.Show();
                Application.DoEvents();
                // The second column of each list item is where DM_TK must appear, on both the send
                // and the receive lists.
                Assert.Contains("DM_TK", ((ListView)Field(send, "lViewInv")).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Contains("DM_TK", ((ListView)Field(receive, "lstDictionary")).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            }
            finally { send.Close(); receive.Close(); closer.Stop(); }
        }
    
        [Fact]
        public void AboutFormShowsTheDatabase()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            var form = new FormAboutZalnoDor();
            try
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(EZInstance.DatabaseName, ((Control)Field(form, "lblDatabaseName")).Text);
                // Only requires the address label to be filled in; its value depends on the
                // machine running the tests.
                Assert.NotEqual(string.Empty, ((Control)Field(form, "lblMacAddress")).Text);
            }
            finally { form.Close(); closer.Stop(); }
        }

        // Save and new, after editing group ACCOUNTS, leaves its saved row unchanged; Add, opened on the system group
        // ADMINS (60_users_groups.sql), leaves its row's flag as it is.
        private static System.Data.DataRow SelectGroup(FormGroupLister lister, string code)
        {
            // The row is found through its bound DataRowView, so the code matches even if the
            // GroupCode column is hidden.
            var row = lister.LocalGridBrowser.Rows.Cast<DataGridViewRow>()
                .First(r => ((System.Data.DataRowView)r.DataBoundItem)["GroupCode"].ToString() == code);
            // CurrentCell must be a visible cell, because DataGridView throws on a hidden one;
            // setting it makes the row current for OnEdit and OnAdd.
            lister.LocalGridBrowser.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // The underlying DataRow is returned so that tests can check its RowState and values
            // after the editor acts.
            return ((System.Data.DataRowView)row.DataBoundItem).Row;
        }

        [Fact]
        public void GroupSaveAndNewAfterAnEditLeavesTheSavedRowUnchanged()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            var lister = new FormGroupLister();
            try
            {
                lister.Show();
                Application.DoEvents();
                var accounts = SelectGroup(lister, "ACCOUNTS");
                lister.OnEdit();
                var editor = lister.LocalFormEditor;
                // The handler is invoked with a null sender because it is private; per the comment
                // above, it is the editor's save-and-new button.
                editor.GetType().GetMethod("ToolStripButton1Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(editor, new object[] { null, EventArgs.Empty });
                Assert.Equal(System.Data.DataRowState.Unchanged, accounts.RowState);
                editor.Close();
            }
            finally { lister.Close(); closer.Stop(); }
        }

        [Fact]
        public void GroupAddOpenedOnASystemGroupKeepsItsFlag()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            var lister = new FormGroupLister();
            try
            {
                lister.Show();
                Application.DoEvents();
                var admins = SelectGroup(lister, "ADMINS");
                // Add is opened while ADMINS is the current row; neither its system flag nor its
                // RowState may change.
                lister.OnAdd();
                Assert.True((bool)admins["IsSystemGroup"]);
                Assert.Equal(System.Data.DataRowState.Unchanged, admins.RowState);
                lister.LocalFormEditor.Close();
            }
            finally { lister.Close(); closer.Stop(); }
        }

        // An administrator sets another user's password (no old-password check): the session keeps its own.
        [Fact]
        public void PasswordSetForAnotherUserLeavesTheSessionPassword()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            var users = new NorvaVel.UserDataAccess();
            var form = new FormUserPassword();
            // The session password is kept so the test can check that it stayed the same and
            // restore it afterwards.
            string before = EZInstance.Password;
            try
            {
                form.CurrentUserName = "USER1";
                form.CheckOldPassword = false;
                form.Show();
                ((TextBox)Field(form, "textNewPassword")).Text = "new-secret";
                ((TextBox)Field(form, "textConfirmation")).Text = "new-secret";
                Run(form, "ChangePassword");
                Assert.Equal(before, EZInstance.Password);
            }
            finally
            {
                users.ChangePassword("USER1", "");
                EZInstance.Password = before;
                form.Dispose();
                closer.Stop();
            }
        }

        [Fact]
        public void UserListerRightsButtonOpensTheRights()
        {
            Session.LogOnAsAdmin();
            var closer = CloseDialogs();
            var lister = new FormUserLister();
            try
            {
                lister.Show();
                Application.DoEvents();
                // CurrentCode is set directly instead of selecting a row; the rights button must
                // open FormUserRights and not the password form.
                lister.CurrentCode = "USER1";
                ((ToolStripButton)Field(lister, "toolStripButtonRIGHTS")).PerformClick();
                Application.DoEvents();
                var open = Application.OpenForms.Cast<Form>().ToList();
                Assert.Contains(open, f => f is FormUserRights);
                Assert.DoesNotContain(open, f => f is FormUserPassword);
            }
            finally
            {
                // Forms opened by the click are not held in variables, so they are found in
                // OpenForms and copied to a list before closing.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f is FormUserRights || f is FormUserPassword).ToList())
                    open.Close();
                lister.Close();
                closer.Stop();
            }
        }
    }
}
