/*
 * Collects a database name and the paths of a primary data file and its log file for attaching.
 * Browsing for the data file also fills in a log path and a name. Accepting checks that a name is
 * given and that both files exist, then stores the paths, sets CheckAccepted and closes. The
 * caller reads CheckAccepted, DatabaseName, MDFStringFile and LDFStringFile after the form closes.
 * CheckAccepted stays false when the form is closed any other way.
 */
using System;
using System.Windows.Forms;
using System.IO;
using RALNOBEX.Properties;
namespace RALNOBEX.SystemForms
{
    public partial class FormAttachDatabase : RALNOBEX.Controls.FormControl
    {
        public FormAttachDatabase()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set to true only by btnChapNhan_Click, once both of its checks pass.
        /// </summary>
        private bool isAccepted = false;
        private string mdfFile = string.Empty;
        private string ldfFile = string.Empty; 
        public bool CheckAccepted
        {
            get { return isAccepted; }
            set { isAccepted = value; }
        }
        public string DatabaseName
        {
            get { return txtTenCSDL.Text; }
            set { txtTenCSDL.Text = value; }
        }
        public string MDFStringFile
        {
            get { return mdfFile; }
            set { mdfFile = value; }
        }
        public string LDFStringFile
        {
            get { return ldfFile; }
            set { ldfFile = value; }
        }
       
        private void btnChapNhan_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTenCSDL.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(1891), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Both paths must name existing files. An empty path fails File.Exists, so a blank log
            // field also blocks acceptance.
            if (File.Exists(txtDBFile.Text) == false || File.Exists(txtLDFFIle.Text) == false)
            {
                MessageBox.Show(EZInstance.GetTextString(175), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.CheckAccepted = true;
            // The paths are copied only on acceptance, so after a cancel the properties keep
            // whatever they held before.
            this.MDFStringFile = txtDBFile.Text;
            this.LDFStringFile = txtLDFFIle.Text;
            this.Close();
        }

        private void btnHuyBo_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = string.Empty;
            openFileDialog.Filter = "Primary Data File (*.mdf)|*.mdf";
            openFileDialog.CheckFileExists = true;
            openFileDialog.ShowDialog();
            // The dialog is freshly created, so a cancelled selection leaves FileName empty and
            // the fields unchanged.
            if (!string.IsNullOrEmpty(openFileDialog.FileName))
            {
                txtDBFile.Text = openFileDialog.FileName;
                // Derives the log path and the name from the data path: D:\db\shop.mdf gives
                // D:\db\SHOP_log.ldf and the name shop.
                txtLDFFIle.Text = Path.GetDirectoryName(txtDBFile.Text) + @"\" + Path.GetFileNameWithoutExtension(txtDBFile.Text).ToUpper() + "_log.ldf";
                txtTenCSDL.Text = Path.GetFileNameWithoutExtension(txtDBFile.Text);
            }
        }

        private void btnLDFBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = string.Empty;
            openFileDialog.Filter = "Log Data File(*.ldf)|*.ldf";
            openFileDialog.CheckFileExists = true;
            openFileDialog.ShowDialog();
            // As with the data file, a cancelled dialog leaves the log path as it was.
            if (!string.IsNullOrEmpty(openFileDialog.FileName))
            {
                txtLDFFIle.Text = openFileDialog.FileName;
            }
        }
    }
}
