/*
 * Fills an about dialog with the version, the registered name and database details taken from
 * EZInstance and NorvaVel.Get_Database_Info. It closes on Escape and hands the web and mail links
 * to the shell.
 */
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
    public partial class FormAboutZalnoDor : RALNOBEX.Controls.FormControl
    {
        public FormAboutZalnoDor()
        {
            // InitializeComponent must run first, because GetDatabaseInfo and the version line
            // write into labels it creates.
            InitializeComponent();
            GetDatabaseInfo();
            lblVersion.Text = EZInstance.VersionInfoOfApplication + " - " + EZInstance.SoftwareVersionName;
        }
        private void GetDatabaseInfo()
        {
            // The strings start empty because ref arguments must be assigned before the call fills
            // them.
            string volumeSerialNumber = string.Empty;
            string linuxSaveNumber = string.Empty;
            string macAddress = string.Empty;
            NorvaVel.NorvaVel.Get_Database_Info(EZInstance.DatabaseName, EZInstance.Subsidiary, ref volumeSerialNumber, ref linuxSaveNumber, ref macAddress);
            lblRegisterName.Text = EZInstance.RegisteredName;            
            lblDatabaseName.Text = EZInstance.DatabaseName;
            lblMacAddress.Text = volumeSerialNumber;
            lblWindowName.Text = linuxSaveNumber;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks Escape as handled, so the form closes and the key goes no
            // further; every other key goes to the base handling.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void linkZalnoDor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://" + linkZalnoDor.Text);
        }
        private void linkEZSofMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:" + "support@vendor.example");
        }
    }
}
