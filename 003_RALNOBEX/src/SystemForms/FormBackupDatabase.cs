/*
 * Dialog that backs up the database named by EZInstance.DatabaseName into a directory the user
 * picks. The button inside the directory textbox opens a folder picker that writes the chosen path
 * into the textbox. Pressing Backup runs the checks in BackupDatabase and then closes the form,
 * whether or not a backup was made.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms {
    public class FormBackupDatabase : FormControl {
        private IContainer components;
        private BtnControl btnBackup;
        private BtnControl btnCancel;
        private LabelControl lblNote;
        private LabelControl lblBackupDirectory;
        private TextControl txtBackupDirectory;
        private LabelControl lblSeparator;
        private LabelControl lblHeader;
        private LabelControl lblTitle;

        public FormBackupDatabase() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(FormBackupDatabase));
            this.lblNote = new LabelControl();
            this.lblBackupDirectory = new LabelControl();
            this.txtBackupDirectory = new TextControl();
            this.btnBackup = new BtnControl();
            this.btnCancel = new BtnControl();
            this.lblSeparator = new LabelControl();
            this.lblHeader = new LabelControl();
            this.lblTitle = new LabelControl();
            this.SuspendLayout();
            this.TextValidateLastControl.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);

            this.lblNote.BackColor = Color.White;
            this.lblNote.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblNote.ForeColor = Color.Blue;
            this.lblNote.Location = new Point(64, 44);
            this.lblNote.Name = StringDecryptor.Get(-1796353314);
            this.lblNote.Size = new Size(359, 28);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = StringDecryptor.Get(-1796353330);
            this.lblNote.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNote.TextStringID = 177;

            this.lblBackupDirectory.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblBackupDirectory.Location = new Point(12, 113);
            this.lblBackupDirectory.Name = StringDecryptor.Get(-1796353361);
            this.lblBackupDirectory.Size = new Size(72, 28);
            this.lblBackupDirectory.TabIndex = 1;
            this.lblBackupDirectory.Text = StringDecryptor.Get(-1796280561);
            this.lblBackupDirectory.TextAlign = ContentAlignment.MiddleRight;
            this.lblBackupDirectory.TextStringID = 592;

            this.txtBackupDirectory.ButtonIsShowed = true;
            this.txtBackupDirectory.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtBackupDirectory.Location = new Point(90, 117);
            this.txtBackupDirectory.Name = StringDecryptor.Get(-1796353189);
            this.txtBackupDirectory.OldValue = null;
            this.txtBackupDirectory.Size = new Size(323, 20);
            this.txtBackupDirectory.TabIndex = 0;
            this.txtBackupDirectory.Value = resources.GetObject(StringDecryptor.Get(-1796353209));
            this.txtBackupDirectory.ButtonInTextboxClicked += new EventHandler(this.btnBrowseFolder_Click);

            this.btnBackup.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnBackup.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.btnBackup.Location = new Point(177, 175);
            this.btnBackup.Name = StringDecryptor.Get(-1796285526);
            this.btnBackup.Size = new Size(120, 23);
            this.btnBackup.TabIndex = 2;
            this.btnBackup.Text = StringDecryptor.Get(-1796280524);
            this.btnBackup.TextStringID = 593;
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new EventHandler(this.btnBackup_Click);

            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.btnCancel.Location = new Point(303, 175);
            this.btnCancel.Name = StringDecryptor.Get(-1796283695);
            this.btnCancel.Size = new Size(120, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = StringDecryptor.Get(-1796285567);
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.lblSeparator.BorderStyle = BorderStyle.Fixed3D;
            this.lblSeparator.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblSeparator.Location = new Point(-1, 81);
            this.lblSeparator.Name = StringDecryptor.Get(-1796234872);
            this.lblSeparator.Size = new Size(437, 2);
            this.lblSeparator.TabIndex = 3;

            this.lblHeader.BackColor = Color.White;
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Name = StringDecryptor.Get(-1796213563);
            this.lblHeader.Size = new Size(435, 81);
            this.lblHeader.TabIndex = 4;

            this.lblTitle.BackColor = Color.White;
            this.lblTitle.FollowedSystemFont = false;
            this.lblTitle.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.Blue;
            this.lblTitle.Location = new Point(32, 12);
            this.lblTitle.Name = StringDecryptor.Get(-1796352191);
            this.lblTitle.Size = new Size(391, 28);
            this.lblTitle.TabIndex = 32;
            this.lblTitle.Text = StringDecryptor.Get(-1796353171);
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitle.TextStringID = 591;

            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(435, 210);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblSeparator);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblBackupDirectory);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.txtBackupDirectory);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecryptor.Get(-1796353248);
            this.Text = StringDecryptor.Get(-1796353079);
            this.TextStringID = 590;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtBackupDirectory, 0);
            this.Controls.SetChildIndex(this.btnBackup, 0);
            this.Controls.SetChildIndex(this.lblBackupDirectory, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblSeparator, 0);
            this.Controls.SetChildIndex(this.lblHeader, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnBrowseFolder_Click(object sender, EventArgs e) {
            var folder = new FolderBrowserDialog {ShowNewFolderButton = true};
            folder.ShowDialog();
            this.txtBackupDirectory.Text = folder.SelectedPath;
        }

        /// <summary>
        /// Close runs even when BackupDatabase returns early, so after an error message the dialog
        /// still closes.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e) {
            this.BackupDatabase();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// An empty path returns silently with no message. A missing directory shows text 176, and
        /// a failed CheckServer shows text 177. Only when both pass does NorvaVel.NorvaVel.Backup
        /// run, followed by the success text 178.
        /// </summary>
        private void BackupDatabase() {
            if(string.IsNullOrEmpty(this.txtBackupDirectory.Text)) return;
            if(!System.IO.Directory.Exists(this.txtBackupDirectory.Text)) {
                MessageBox.Show(EZInstance.GetTextString(176), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if(!EZInstance.CheckServer()) {
                MessageBox.Show(EZInstance.GetTextString(177), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            NorvaVel.NorvaVel.Backup(EZInstance.DatabaseName, this.txtBackupDirectory.Text);
            MessageBox.Show(EZInstance.GetTextString(178), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
