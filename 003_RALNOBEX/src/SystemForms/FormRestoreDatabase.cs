/*
 * Lets the user restore the application's current database from a chosen backup file, showing
 * details of both the live database and the backup. Choosing or typing a path raises the
 * text-change handler, which reads the backup's details into the lower group box. The Restore
 * button runs RestoreDatabase and then closes the form whatever the outcome. RestoreDatabase first
 * backs up the current database through NorvaVel. It then opens one SqlConnection for a series of
 * commands ending in the restore. The shared succeeded flag tells a caller, through CheckSucceed,
 * whether that final restore command completed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.IO;

using RALNOBEX.Controls;
using RALNOBEX;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
    public class FormRestoreDatabase : FormControl
    {
        #region Objects Declare

        /// <summary>
        /// Becomes true only after the restore command returns without an exception. Every early
        /// return and every caught error leaves it false, so a caller can read CheckSucceed after
        /// the form closes.
        /// </summary>
        bool succeeded = false; // Lưu thông tin có thực hiện khôi phục DB thành công hay không?

        // Components

        private System.ComponentModel.IContainer components = null;

        // Controls

        private BtnControl btnRestore;
        private BtnControl btnCancel;
        private LabelControl lblDescription;
        private LabelControl lblBackupFile;
        private TextControl txtBackupFile;
        private LabelControl lblLine1;
        private LabelControl lblHeader;
        private LabelControl lblTitle;
        private GBoxControl gbBackupInfo;
        private System.Windows.Forms.Label lblBackupDateValue;
        private System.Windows.Forms.Label lblBackupServerValue;
        private System.Windows.Forms.Label lblBackupDateCaption;
        private System.Windows.Forms.Label lblBackupDatabaseValue;
        private System.Windows.Forms.Label lblBackupServerCaption;
        private System.Windows.Forms.Label lblBackupDatabaseCaption;
        private GBoxControl gbDatabaseInfo;
        private System.Windows.Forms.Label lblUserValue;
        private System.Windows.Forms.Label lblServerValue;
        private System.Windows.Forms.Label lblUserCaption;
        private System.Windows.Forms.Label lblDatabaseValue;
        private System.Windows.Forms.Label lblServerCaption;
        private System.Windows.Forms.Label lblDatabaseCaption;
        private LabelControl lblLine2;

        #endregion

        #region Objects Properties

        /// <summary>
        /// Lưu thông tin thực hiện khôi phục DB thành công hay không?
        /// </summary>
        public bool CheckSucceed
        {
            get { return succeeded; }
            set { succeeded = value; }
        }

        #endregion

        #region Hàm tạo
        /// <summary>
        /// InitializeComponent must run first because ShowDatabaseInfo writes into labels that it
        /// creates.
        /// </summary>
        public FormRestoreDatabase()
        {
            InitializeComponent();
            ShowDatabaseInfo();
        }

        #endregion

        #region Hàm dựng sẵn trên Form

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRestoreDatabase));
            this.lblDescription = new LabelControl();
            this.lblBackupFile = new LabelControl();
            this.txtBackupFile = new TextControl();
            this.btnRestore = new BtnControl();
            this.btnCancel = new BtnControl();
            this.lblLine1 = new LabelControl();
            this.lblHeader = new LabelControl();
            this.lblTitle = new LabelControl();
            this.gbBackupInfo = new GBoxControl();
            this.lblBackupDateValue = new System.Windows.Forms.Label();
            this.lblBackupServerValue = new System.Windows.Forms.Label();
            this.lblBackupDateCaption = new System.Windows.Forms.Label();
            this.lblBackupDatabaseValue = new System.Windows.Forms.Label();
            this.lblBackupServerCaption = new System.Windows.Forms.Label();
            this.lblBackupDatabaseCaption = new System.Windows.Forms.Label();
            this.gbDatabaseInfo = new GBoxControl();
            this.lblUserValue = new System.Windows.Forms.Label();
            this.lblServerValue = new System.Windows.Forms.Label();
            this.lblUserCaption = new System.Windows.Forms.Label();
            this.lblDatabaseValue = new System.Windows.Forms.Label();
            this.lblServerCaption = new System.Windows.Forms.Label();
            this.lblDatabaseCaption = new System.Windows.Forms.Label();
            this.lblLine2 = new LabelControl();
            this.gbBackupInfo.SuspendLayout();
            this.gbDatabaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.White;
            this.lblDescription.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblDescription.ForeColor = System.Drawing.Color.Blue;
            this.lblDescription.Location = new System.Drawing.Point(64, 44);
            this.lblDescription.Name = StringDecryptor.Get(-1796353314);
            this.lblDescription.Size = new System.Drawing.Size(359, 28);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = StringDecryptor.Get(-1796353330);
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescription.TextStringID = 177;
            // 
            // lblBackupFile
            // 
            this.lblBackupFile.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblBackupFile.Location = new System.Drawing.Point(12, 102);
            this.lblBackupFile.Name = StringDecryptor.Get(-1796353361);
            this.lblBackupFile.Size = new System.Drawing.Size(88, 28);
            this.lblBackupFile.TabIndex = 1;
            this.lblBackupFile.Text = StringDecryptor.Get(-1796398479);
            this.lblBackupFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBackupFile.TextStringID = 711;
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.ButtonIsShowed = true;
            this.txtBackupFile.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtBackupFile.Location = new System.Drawing.Point(106, 106);
            this.txtBackupFile.Name = StringDecryptor.Get(-1796398582);
            this.txtBackupFile.OldValue = null;
            this.txtBackupFile.Size = new System.Drawing.Size(317, 20);
            this.txtBackupFile.TabIndex = 0;
            this.txtBackupFile.Value = resources.GetObject(StringDecryptor.Get(-1796398537));
            this.txtBackupFile.ButtonInTextboxClicked += new System.EventHandler(this.txtBackupFile_ButtonInTextboxClicked);
            this.txtBackupFile.TextChanged += new System.EventHandler(this.txtBackupFile_TextChanged);
            // 
            // btnRestore
            // 
            this.btnRestore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRestore.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.btnRestore.Location = new System.Drawing.Point(177, 377);
            this.btnRestore.Name = StringDecryptor.Get(-1796285526);
            this.btnRestore.Size = new System.Drawing.Size(120, 23);
            this.btnRestore.TabIndex = 2;
            this.btnRestore.Text = StringDecryptor.Get(-1796280524);
            this.btnRestore.TextStringID = 593;
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.btnCancel.Location = new System.Drawing.Point(303, 377);
            this.btnCancel.Name = StringDecryptor.Get(-1796283695);
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = StringDecryptor.Get(-1796285567);
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblLine1
            // 
            this.lblLine1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLine1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblLine1.Location = new System.Drawing.Point(-1, 81);
            this.lblLine1.Name = StringDecryptor.Get(-1796234872);
            this.lblLine1.Size = new System.Drawing.Size(437, 2);
            this.lblLine1.TabIndex = 3;
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.White;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = StringDecryptor.Get(-1796213563);
            this.lblHeader.Size = new System.Drawing.Size(435, 81);
            this.lblHeader.TabIndex = 4;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            this.lblTitle.FollowedSystemFont = false;
            this.lblTitle.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(32, 12);
            this.lblTitle.Name = StringDecryptor.Get(-1796352191);
            this.lblTitle.Size = new System.Drawing.Size(391, 28);
            this.lblTitle.TabIndex = 32;
            this.lblTitle.Text = StringDecryptor.Get(-1796398374);
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.TextStringID = 710;
            // 
            // gbBackupInfo
            // 
            this.gbBackupInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbBackupInfo.Controls.Add(this.lblBackupDateValue);
            this.gbBackupInfo.Controls.Add(this.lblBackupServerValue);
            this.gbBackupInfo.Controls.Add(this.lblBackupDateCaption);
            this.gbBackupInfo.Controls.Add(this.lblBackupDatabaseValue);
            this.gbBackupInfo.Controls.Add(this.lblBackupServerCaption);
            this.gbBackupInfo.Controls.Add(this.lblBackupDatabaseCaption);
            this.gbBackupInfo.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.gbBackupInfo.Location = new System.Drawing.Point(4, 263);
            this.gbBackupInfo.Name = StringDecryptor.Get(-1796284340);
            this.gbBackupInfo.Size = new System.Drawing.Size(426, 100);
            this.gbBackupInfo.TabIndex = 37;
            this.gbBackupInfo.TabStop = false;
            this.gbBackupInfo.Text = StringDecryptor.Get(-1796398459);
            // 
            // lblBackupDateValue
            // 
            this.lblBackupDateValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBackupDateValue.Location = new System.Drawing.Point(120, 66);
            this.lblBackupDateValue.Name = StringDecryptor.Get(-1796398408);
            this.lblBackupDateValue.Size = new System.Drawing.Size(300, 22);
            this.lblBackupDateValue.TabIndex = 1;
            this.lblBackupDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBackupServerValue
            // 
            this.lblBackupServerValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBackupServerValue.Location = new System.Drawing.Point(120, 43);
            this.lblBackupServerValue.Name = StringDecryptor.Get(-1796398428);
            this.lblBackupServerValue.Size = new System.Drawing.Size(300, 22);
            this.lblBackupServerValue.TabIndex = 1;
            this.lblBackupServerValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBackupDateCaption
            // 
            this.lblBackupDateCaption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBackupDateCaption.Location = new System.Drawing.Point(6, 66);
            this.lblBackupDateCaption.Name = StringDecryptor.Get(-1796398256);
            this.lblBackupDateCaption.Size = new System.Drawing.Size(108, 22);
            this.lblBackupDateCaption.TabIndex = 1;
            this.lblBackupDateCaption.Text = StringDecryptor.Get(-1796352939);
            this.lblBackupDateCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBackupDatabaseValue
            // 
            this.lblBackupDatabaseValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBackupDatabaseValue.Location = new System.Drawing.Point(120, 20);
            this.lblBackupDatabaseValue.Name = StringDecryptor.Get(-1796398212);
            this.lblBackupDatabaseValue.Size = new System.Drawing.Size(300, 22);
            this.lblBackupDatabaseValue.TabIndex = 1;
            this.lblBackupDatabaseValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBackupServerCaption
            // 
            this.lblBackupServerCaption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBackupServerCaption.Location = new System.Drawing.Point(6, 43);
            this.lblBackupServerCaption.Name = StringDecryptor.Get(-1796398227);
            this.lblBackupServerCaption.Size = new System.Drawing.Size(108, 22);
            this.lblBackupServerCaption.TabIndex = 1;
            this.lblBackupServerCaption.Text = StringDecryptor.Get(-1796365203);
            this.lblBackupServerCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBackupDatabaseCaption
            // 
            this.lblBackupDatabaseCaption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBackupDatabaseCaption.Location = new System.Drawing.Point(6, 20);
            this.lblBackupDatabaseCaption.Name = StringDecryptor.Get(-1796398311);
            this.lblBackupDatabaseCaption.Size = new System.Drawing.Size(108, 22);
            this.lblBackupDatabaseCaption.TabIndex = 1;
            this.lblBackupDatabaseCaption.Text = StringDecryptor.Get(-1796296217);
            this.lblBackupDatabaseCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDatabaseInfo
            // 
            this.gbDatabaseInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbDatabaseInfo.Controls.Add(this.lblUserValue);
            this.gbDatabaseInfo.Controls.Add(this.lblServerValue);
            this.gbDatabaseInfo.Controls.Add(this.lblUserCaption);
            this.gbDatabaseInfo.Controls.Add(this.lblDatabaseValue);
            this.gbDatabaseInfo.Controls.Add(this.lblServerCaption);
            this.gbDatabaseInfo.Controls.Add(this.lblDatabaseCaption);
            this.gbDatabaseInfo.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.gbDatabaseInfo.Location = new System.Drawing.Point(4, 157);
            this.gbDatabaseInfo.Name = StringDecryptor.Get(-1796284293);
            this.gbDatabaseInfo.Size = new System.Drawing.Size(426, 100);
            this.gbDatabaseInfo.TabIndex = 36;
            this.gbDatabaseInfo.TabStop = false;
            this.gbDatabaseInfo.Text = StringDecryptor.Get(-1796398330);
            // 
            // lblUserValue
            // 
            this.lblUserValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUserValue.Location = new System.Drawing.Point(120, 66);
            this.lblUserValue.Name = StringDecryptor.Get(-1796352011);
            this.lblUserValue.Size = new System.Drawing.Size(300, 22);
            this.lblUserValue.TabIndex = 1;
            this.lblUserValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblServerValue
            // 
            this.lblServerValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblServerValue.Location = new System.Drawing.Point(120, 43);
            this.lblServerValue.Name = StringDecryptor.Get(-1796398287);
            this.lblServerValue.Size = new System.Drawing.Size(300, 22);
            this.lblServerValue.TabIndex = 1;
            this.lblServerValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUserCaption
            // 
            this.lblUserCaption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUserCaption.Location = new System.Drawing.Point(6, 66);
            this.lblUserCaption.Name = StringDecryptor.Get(-1796352087);
            this.lblUserCaption.Size = new System.Drawing.Size(108, 22);
            this.lblUserCaption.TabIndex = 1;
            this.lblUserCaption.Text = StringDecryptor.Get(-1796352939);
            this.lblUserCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDatabaseValue
            // 
            this.lblDatabaseValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDatabaseValue.Location = new System.Drawing.Point(120, 20);
            this.lblDatabaseValue.Name = StringDecryptor.Get(-1796352955);
            this.lblDatabaseValue.Size = new System.Drawing.Size(300, 22);
            this.lblDatabaseValue.TabIndex = 1;
            this.lblDatabaseValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblServerCaption
            // 
            this.lblServerCaption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblServerCaption.Location = new System.Drawing.Point(6, 43);
            this.lblServerCaption.Name = StringDecryptor.Get(-1796398115);
            this.lblServerCaption.Size = new System.Drawing.Size(108, 22);
            this.lblServerCaption.TabIndex = 1;
            this.lblServerCaption.Text = StringDecryptor.Get(-1796365203);
            this.lblServerCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDatabaseCaption
            // 
            this.lblDatabaseCaption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDatabaseCaption.Location = new System.Drawing.Point(6, 20);
            this.lblDatabaseCaption.Name = StringDecryptor.Get(-1796353014);
            this.lblDatabaseCaption.Size = new System.Drawing.Size(108, 22);
            this.lblDatabaseCaption.TabIndex = 1;
            this.lblDatabaseCaption.Text = StringDecryptor.Get(-1796296217);
            this.lblDatabaseCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine2
            // 
            this.lblLine2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLine2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblLine2.Location = new System.Drawing.Point(-1, 149);
            this.lblLine2.Name = StringDecryptor.Get(-1796347308);
            this.lblLine2.Size = new System.Drawing.Size(437, 2);
            this.lblLine2.TabIndex = 38;
            // 
            // FormRestoreDatabase
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(435, 412);
            this.Controls.Add(this.lblLine2);
            this.Controls.Add(this.gbBackupInfo);
            this.Controls.Add(this.gbDatabaseInfo);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblLine1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblBackupFile);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.txtBackupFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecryptor.Get(-1796398135);
            this.Text = StringDecryptor.Get(-1796398097);
            this.TextStringID = 709;
            this.Controls.SetChildIndex(this.txtBackupFile, 0);
            this.Controls.SetChildIndex(this.btnRestore, 0);
            this.Controls.SetChildIndex(this.lblBackupFile, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblLine1, 0);
            this.Controls.SetChildIndex(this.lblHeader, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.gbDatabaseInfo, 0);
            this.Controls.SetChildIndex(this.gbBackupInfo, 0);
            this.Controls.SetChildIndex(this.lblLine2, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.gbBackupInfo.ResumeLayout(false);
            this.gbDatabaseInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Event

        #region Event Click

        /// <summary>
        /// If the dialog is cancelled, FileName is empty and the text box is cleared. The
        /// assignment can raise TextChanged, which refreshes the backup details shown below.
        /// </summary>
        private void txtBackupFile_ButtonInTextboxClicked(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = String.Empty;
            openFileDialog1.Filter = StringDecryptor.Get(-1796398014);
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.ShowDialog();

            txtBackupFile.Text = openFileDialog1.FileName;
        }
        /// <summary>
        /// Closes the form even when RestoreDatabase returned early or failed. Callers tell the
        /// cases apart through CheckSucceed.
        /// </summary>
        private void btnRestore_Click(object sender, System.EventArgs e)
        {
            RestoreDatabase();
            this.Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Event TextChanged

        /// <summary>
        /// Runs on every text change, so typing a path re-checks the file and the server at each
        /// change and can show an error box partway through typing.
        /// </summary>
        private void txtBackupFile_TextChanged(object sender, System.EventArgs e)
        {
            ShowBackupFileInfo();
        }

        #endregion

        #endregion

        #region Restore Script DB

        /// <summary>
        /// Validates the path, file and server, backs up the current database, then runs the
        /// connection commands. After that it reads the logical names from the backup and the
        /// physical names of the current database, and issues the restore that combines them.
        /// </summary>
        private void RestoreDatabase()
        {
            #region Validate

            // An empty path returns silently, with no message.
            if (string.IsNullOrEmpty(txtBackupFile.Text)) return;

            if (!File.Exists(txtBackupFile.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(217),
                                EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            if (!EZInstance.CheckServer())
            {
                MessageBox.Show(EZInstance.GetTextString(177), EZInstance.SoftwareName,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return;
            }

            // Re-reads the backup details just before restoring. On failure ShowBackupFileInfo has
            // already shown its own message.
            if (!ShowBackupFileInfo())
            {
                return;
            }

            #endregion

            #region Backup Database

            // Taken before any command touches the database, so a copy of its current state is
            // written to EZInstance.DatabaseBackupPath first.
            NorvaVel.NorvaVel.Backup
                                    (EZInstance.DatabaseName, EZInstance.DatabaseBackupPath);

            #endregion

            #region Thuc hien xoa cac ket noi co trong database.

            string sConnectString = string.Empty;
            string sCommandString = string.Empty;

            // The form without credentials is chosen only when both user name and password are
            // empty. If either one is set, the form that includes both is built.
            if (string.IsNullOrEmpty(EZInstance.ServerUserName) &&
                 string.IsNullOrEmpty(EZInstance.ServerPassword))
            {
                sConnectString = StringDecryptor.Get(-1796321176) + 
                    EZInstance.ServerName + StringDecryptor.Get(-1796321269);
            }
            else
            {
                sConnectString = StringDecryptor.Get(-1796321176) + EZInstance.ServerName +
                                StringDecryptor.Get(-1796398066) + EZInstance.ServerUserName +
                                StringDecryptor.Get(-1796321043) + EZInstance.ServerPassword + 
                                StringDecryptor.Get(-1796321126);
            }

            sCommandString = StringDecryptor.Get(-1796398018)
                             + EZInstance.DatabaseName + StringDecryptor.Get(-1796290806);

            // This connection is shared by every command below and is closed in the finally block
            // at the end of the restore section.
            SqlConnection ora = new SqlConnection(sConnectString);
            ora.Open();
            SqlCommand cmd = new SqlCommand(sCommandString, ora);
            SqlDataReader reader;

            reader = cmd.ExecuteReader();
            ArrayList asa = new ArrayList();

            // Collects all first-column values as 16-bit integers before sending further commands.
            // The reader must be closed first, because a SqlConnection normally allows only one
            // open reader at a time.
            while (reader.Read())
            {
                asa.Add(reader.GetInt16(0));
            }

            reader.Close();

            // Each collected value is formatted into a command and executed in turn. With zero
            // rows, nothing is executed.
            for (int inp = 0; inp < asa.Count; inp++)
            {
                cmd = new SqlCommand(String.Format(StringDecryptor.Get(-1796397942),
                                             asa[inp]), ora);
                cmd.ExecuteNonQuery();
            }

            #endregion

            #region Thuc hien Restore Database

            // Doubles single quotes so that a path such as C:\it's\db.bak stays inside the quoted
            // SQL literal.
            string sFilePath = EscapeSqlLiteral(txtBackupFile.Text);

            string sLogicalName_DAT = string.Empty;
            string sLogicalName_LOG = string.Empty;
            string sPhysicalName_DAT = string.Empty;
            string sPhysicalName_LOG = string.Empty;

            cmd = new SqlCommand();

            cmd.CommandType = CommandType.Text;
            cmd.Connection = ora;
            // A timeout of 0 means no limit, so a long restore is not cut off by the default
            // command timeout.
            cmd.CommandTimeout = 0;

            // The adapter holds a reference to cmd, so each later change to cmd.CommandText
            // changes what Fill runs.
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataTable table = new DataTable();

            adapter.SelectCommand = cmd;

            try
            {
                // Lay thong tin chi tiet cua List_BackupFile Database,
                // phu vu can cu cho viec Lấy Rename file Dat va File Log,
                // trong tap tin backup de Move chung vao noi khac.

                cmd.CommandText = StringDecryptor.Get(-1796397891) + sFilePath + StringDecryptor.Get(-1796290806);
                adapter.Fill(table);

                // Rows are matched on one column's value to pick the data-file and log-file
                // logical names. A later matching row overwrites an earlier one, and a name with
                // no matching row stays empty.
                foreach (DataRow dRow in table.Rows)
                {
                    if (dRow[StringDecryptor.Get(-1796289135)].ToString() == StringDecryptor.Get(-1796284090))
                    {
                        sLogicalName_DAT = dRow[StringDecryptor.Get(-1796397742)].ToString().Trim();
                    }
                    else if (dRow[StringDecryptor.Get(-1796289135)].ToString() == StringDecryptor.Get(-1796301466))
                    {
                        sLogicalName_LOG = dRow[StringDecryptor.Get(-1796397742)].ToString().Trim();
                    }
                }

                // Lay thong tin chi tiet cua File Database, gom File(Dat + Log),
                // phu vu can cu cho viec Run file Restore, de lay ten file tren may.

                table.Clear();
                // The table's rows were cleared first so that rows from the backup query are not
                // read again in the loop below.
                cmd.CommandText = StringDecryptor.Get(-1796397760) + EZInstance.DatabaseName.ToUpper() + StringDecryptor.Get(-1796290806);
                adapter.Fill(table);

                // Uses the same matching scheme as the loop above, this time taking the physical
                // file names of the current database.
                foreach (DataRow dRow in table.Rows)
                {
                    if (dRow[StringDecryptor.Get(-1796397595)].ToString() == StringDecryptor.Get(-1796291065))
                    {
                        sPhysicalName_DAT = dRow[StringDecryptor.Get(-1796290814)].ToString().Trim();
                    }
                    else if (dRow[StringDecryptor.Get(-1796397595)].ToString() == StringDecryptor.Get(-1796289148))
                    {
                        sPhysicalName_LOG = dRow[StringDecryptor.Get(-1796290814)].ToString().Trim();
                    }
                }

                // Thuc hien Restore thong qua tap tin backup(.bak).

                cmd.CommandText = StringDecryptor.Get(-1796397674) + EZInstance.DatabaseName +
                    StringDecryptor.Get(-1796397634) + sFilePath +
                    StringDecryptor.Get(-1796397653) + sLogicalName_DAT +
                    StringDecryptor.Get(-1796398516) + sPhysicalName_DAT +
                    StringDecryptor.Get(-1796398527) + sLogicalName_LOG +
                    StringDecryptor.Get(-1796398516) + sPhysicalName_LOG +
                    StringDecryptor.Get(-1796290806);

                // The restore text joins the database name, the escaped backup path, and the two
                // logical and two physical names gathered above.
                cmd.ExecuteNonQuery();
                // Reached only if ExecuteNonQuery returned without throwing.
                succeeded = true;

                MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception e)
            {
                // Any exception from the three steps in the try is shown with its own message text
                // and leaves succeeded false.
                MessageBox.Show(e.Message, EZInstance.SoftwareName,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                ora.Close();
            }
            #endregion
        }

        #endregion

        #region Hàm sử dụng

        /// <summary>
        /// Thông tin trân màn hình liên quan đến File đang backup và sever , db
        /// đang restore.
        /// </summary>
        private void ShowDatabaseInfo()
        {
            // Get_Database_Info fills the server and user names by ref for
            // EZInstance.DatabaseName. Both stay empty if it sets nothing.
            string sServerName = string.Empty;
            string sUserName = string.Empty;

            NorvaVel.NorvaVel.Get_Database_Info(ref sServerName, EZInstance.DatabaseName,
                                    ref sUserName);

            lblDatabaseValue.Text = EZInstance.DatabaseName;
            lblServerValue.Text = sServerName;
            lblUserValue.Text = sUserName;
        }

        /// <summary>
        /// Thong tin tren man hinh phan file backup dang duoc chon
        /// </summary>
        /// <returns></returns>
        private bool ShowBackupFileInfo()
        {
            // Clears the three backup labels and returns false, without any message, when the path
            // is empty, the file does not exist, or the server check fails.
            if (string.IsNullOrEmpty(txtBackupFile.Text) || !File.Exists(txtBackupFile.Text) || !EZInstance.CheckServer())
            {
                lblBackupDatabaseValue.Text = String.Empty;
                lblBackupServerValue.Text = String.Empty;
                lblBackupDateValue.Text = String.Empty;
                return false;
            }

            string sServerName = string.Empty;
            string sDatabaseName = string.Empty;
            string sCreateDate = string.Empty;
            string sMesError = string.Empty;

            // Returns true and fills the three ref strings on success. On failure sMesError holds
            // the text shown to the user.
            if (NorvaVel.NorvaVel.Get_BackupFile_Info(txtBackupFile.Text, ref  sServerName,
                                    ref sDatabaseName, ref sCreateDate, ref sMesError))
            {
                lblBackupDatabaseValue.Text = sDatabaseName;
                lblBackupServerValue.Text = sServerName;
                lblBackupDateValue.Text = sCreateDate;
            }
            else
            {
                lblBackupDatabaseValue.Text = String.Empty;
                lblBackupServerValue.Text = String.Empty;
                lblBackupDateValue.Text = String.Empty;

                MessageBox.Show(sMesError, EZInstance.SoftwareName,
                                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Nhân đôi dấu nháy đơn để đưa giá trị vào chuỗi SQL.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Example: "a'b" becomes "a''b". A null input returns null rather than throwing.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
