/*
 * Dialog that backs up the application's database into a folder the user picks. The path box's
 * inner button opens a folder browser that fills the box, and the export button runs one chain of
 * checks (non-empty path, existing folder, server check) before the backup call. It then closes
 * the form whichever way the checks went. Every message text comes from numbered strings.
 */
using System;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
    /// <summary>
    /// Form BackupDatabase
    /// </summary>
    public class FormBackupDatabase : Controls.FormControl
    {
        private System.ComponentModel.IContainer components;
        private Controls.BtnControl btnExport;
        private Controls.BtnControl btnCancel;
        private Controls.LabelControl lblBackup;
        private Controls.LabelControl lblLuu;
        private Controls.TextControl txtPath;
        private Controls.LabelControl labelControl1;
        private Controls.LabelControl labelControl2;
        private Controls.LabelControl lblDuongDan;

        /// <summary>
        /// Initializes a new instance of the FormBackupDatabase class.
        /// </summary>
        public FormBackupDatabase()
        {
            InitializeComponent();
        }

        private void btnSelectPath(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = true;
            // The dialog result is not checked, so the box takes SelectedPath even on cancel.
            fbd.ShowDialog();
            txtPath.Text = fbd.SelectedPath;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Close runs after the helper returns, so a failed check shows its error and the
            // dialog still closes.
            btnExport_Click();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The checks run cheapest first. Any failure returns before the backup call.
        /// </summary>
        private void btnExport_Click()
        {
            if (string.IsNullOrEmpty(txtPath.Text))
            {
                // An empty path returns with no message shown.
                return;
            }
            // The folder's existence is tested from this process's file system.
            if (!System.IO.Directory.Exists(txtPath.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(176),EZInstance.SoftwareName,MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            if (!EZInstance.CheckServer())
            {
                MessageBox.Show(EZInstance.GetTextString(177), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // This call is not wrapped in a try block. If it throws, the success message and Close
            // are both skipped.
            NorvaVel.NorvaVel.Backup(EZInstance.DatabaseName, txtPath.Text);
            MessageBox.Show(EZInstance.GetTextString(178), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBackupDatabase));
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.lblBackup = new RALNOBEX.Controls.LabelControl();
            this.txtPath = new RALNOBEX.Controls.TextControl();
            this.btnExport = new RALNOBEX.Controls.BtnControl();
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.lblLuu = new RALNOBEX.Controls.LabelControl();
            this.lblDuongDan = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // labelControl1
            // 
            this.labelControl1.BackColor = System.Drawing.Color.White;
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Location = new System.Drawing.Point(64, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(359, 28);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "(* Dữ liệu chỉ lưu được trên Server, không lưu được trên máy trạm)";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 177;
            // 
            // lblBackup
            // 
            this.lblBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBackup.Location = new System.Drawing.Point(12, 113);
            this.lblBackup.Name = "lblBackup";
            this.lblBackup.Size = new System.Drawing.Size(72, 28);
            this.lblBackup.TabIndex = 1;
            this.lblBackup.Text = "Chọn thư mục:";
            this.lblBackup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBackup.TextStringID = 592;
            // 
            // txtPath
            // 
            this.txtPath.ButtonIsShowed = true;
            this.txtPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPath.Location = new System.Drawing.Point(90, 117);
            this.txtPath.Name = "txtPath";
            this.txtPath.OldValue = null;
            this.txtPath.Size = new System.Drawing.Size(323, 20);
            this.txtPath.TabIndex = 0;
            this.txtPath.Value = resources.GetObject("txtPath.Value");
            this.txtPath.ButtonInTextboxClicked += new System.EventHandler(this.btnSelectPath);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnExport.Location = new System.Drawing.Point(177, 175);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(120, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Lưu bản sao lưu";
            this.btnExport.TextStringID = 593;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(303, 175);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Bỏ qua";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(-1, 81);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(437, 2);
            this.labelControl2.TabIndex = 3;
            // 
            // lblLuu
            // 
            this.lblLuu.BackColor = System.Drawing.Color.White;
            this.lblLuu.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLuu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLuu.Location = new System.Drawing.Point(0, 0);
            this.lblLuu.Name = "lblLuu";
            this.lblLuu.Size = new System.Drawing.Size(435, 81);
            this.lblLuu.TabIndex = 4;
            // 
            // lblDuongDan
            // 
            this.lblDuongDan.BackColor = System.Drawing.Color.White;
            this.lblDuongDan.FollowedSystemFont = false;
            this.lblDuongDan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDuongDan.ForeColor = System.Drawing.Color.Blue;
            this.lblDuongDan.Location = new System.Drawing.Point(32, 12);
            this.lblDuongDan.Name = "lblDuongDan";
            this.lblDuongDan.Size = new System.Drawing.Size(391, 28);
            this.lblDuongDan.TabIndex = 32;
            this.lblDuongDan.Text = "Đường dẫn lưu bản sao lưu dữ liệu ";
            this.lblDuongDan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDuongDan.TextStringID = 591;
            // 
            // FormBackupDatabase
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(435, 210);
            this.Controls.Add(this.lblDuongDan);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblLuu);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblBackup);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.txtPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBackupDatabase";
            this.Text = "Backup database";
            this.TextStringID = 590;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtPath, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.lblBackup, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.lblLuu, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.lblDuongDan, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
