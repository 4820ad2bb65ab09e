using System;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Log-on dialog: checks the user name and password, then loads the system and user
    /// variables, registers the company (the default one of the user, or one picked from the
    /// company list) and evaluates the licence for it. CheckAccepted tells the caller whether the
    /// session may go on.
    /// </summary>
    public partial class FormLogIn : FormControl
    {
        private bool checkAccepted;

        public FormLogIn()
        {
            InitializeComponent();
            this.Text = EZInstance.SoftwareName;
            // The user who logged on last on this computer is offered again.
            textUserName.Text = EZInstance.LocalLastUserName;
            this.ActiveControl = string.IsNullOrEmpty(textUserName.Text) ? (Control)textUserName : textPassword;
        }

        public bool CheckAccepted
        {
            get { return checkAccepted; }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            LogIn();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LogIn()
        {
            UserDataAccess DAUsers = new UserDataAccess();
            string userName = textUserName.Text.Trim();
            if (!DAUsers.UserValidated(userName, textPassword.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(252), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                textPassword.Focus();
                textPassword.SelectAll();
                return;
            }
            EZInstance.UserName = userName;
            EZInstance.Password = textPassword.Text;
            EZInstance.FullName = DAUsers.GetUserName(userName);
            // Type 0 means the user's rights are checked function by function.
            EZInstance.UserType = DAUsers.GetUserType(userName);
            EZInstance.UserValidated = true;
            EZInstance.LocalLastUserName = userName;
            EZInstance.OnSave();

            // InitSysMem reads the user's language first; InitUserMem reads the user's default
            // company, among the other user variables.
            EZInstance.InitSysMem();
            EZInstance.InitUserMem();
            // Without a default company the user picks one; the list cannot be left with Escape.
            bool registered = EZInstance.CompanyRegister(EZInstance.DefaultSubsidiary);
            if (!registered)
            {
                FormCompanyList companyList = new FormCompanyList(true);
                companyList.ShowDialog();
                registered = !string.IsNullOrEmpty(EZInstance.Subsidiary) && EZInstance.CompanyRegister(EZInstance.Subsidiary);
            }
            if (!registered)
            {
                return;
            }
            // The licence (or, without a key, the trial) of the registered company.
            EZInstance.CompanyRegister();
            checkAccepted = true;
            Close();
        }
    }
}
