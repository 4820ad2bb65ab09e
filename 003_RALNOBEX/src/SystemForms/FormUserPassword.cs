/*
 * Collects a current, new and confirmed password, checks them, and saves the new one through
 * UserDataAccess for the user named by CurrentUserName. Callers set CurrentUserName and
 * CheckOldPassword before showing the dialog. The OK button and Ctrl+Enter both run
 * ChangePassword, which stops with an error message at the first failed check and otherwise saves,
 * reports success and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using NorvaVel;

using RALNOBEX.Controls;
using RALNOBEX.SystemForms;

namespace RALNOBEX.SystemForms
{
	/// <summary>
	/// Dialog for changing a user's password.
	/// </summary>
	public class FormUserPassword : FormControl
	{
		private System.ComponentModel.IContainer components;
		private BtnControl buttonOk;
		private BtnControl buttonCancel;
		private LabelControl labelOldPassword;
		private TextControl textOldPassword;
		private LabelControl labelNewPassword;
		private TextControl textNewPassword;
		private LabelControl labelConfirmation;
		private TextControl textConfirmation;
		private System.Windows.Forms.PictureBox pictureBoxIcon;
		private System.Windows.Forms.GroupBox groupBoxSeparator;
		private string currentUserName;
		private bool checkOldPassword;

		public FormUserPassword()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserPassword));
			this.buttonOk = new RALNOBEX.Controls.BtnControl();
			this.buttonCancel = new RALNOBEX.Controls.BtnControl();
			this.labelOldPassword = new RALNOBEX.Controls.LabelControl();
			this.textOldPassword = new RALNOBEX.Controls.TextControl();
			this.labelNewPassword = new RALNOBEX.Controls.LabelControl();
			this.textNewPassword = new RALNOBEX.Controls.TextControl();
			this.labelConfirmation = new RALNOBEX.Controls.LabelControl();
			this.textConfirmation = new RALNOBEX.Controls.TextControl();
			this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
			this.groupBoxSeparator = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// L116
			// 
			this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.buttonOk.Location = new System.Drawing.Point(101, 136);
			this.buttonOk.Name = "L116";
			this.buttonOk.Size = new System.Drawing.Size(120, 23);
			this.buttonOk.TabIndex = 3;
			this.buttonOk.Text = "Add new user";
			this.buttonOk.TextStringID = 275;
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// L92
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.buttonCancel.Location = new System.Drawing.Point(227, 136);
			this.buttonCancel.Name = "L92";
			this.buttonCancel.Size = new System.Drawing.Size(120, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Ç¨gmek";
			this.buttonCancel.TextStringID = 274;
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// L58
			// 
			this.labelOldPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelOldPassword.Location = new System.Drawing.Point(9, 15);
			this.labelOldPassword.Name = "L58";
			this.labelOldPassword.Size = new System.Drawing.Size(107, 28);
			this.labelOldPassword.TabIndex = 1;
			this.labelOldPassword.Text = "Current password:";
			this.labelOldPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelOldPassword.TextStringID = 725;
			// 
			// L68
			// 
			this.textOldPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.textOldPassword.CheckTextSearched = false;
			this.textOldPassword.DisabledForeColor = System.Drawing.Color.Empty;
			this.textOldPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.textOldPassword.Location = new System.Drawing.Point(122, 19);
			this.textOldPassword.MaxLength = 128;
			this.textOldPassword.Name = "L68";
			this.textOldPassword.OldValue = null;
			this.textOldPassword.Size = new System.Drawing.Size(225, 20);
			this.textOldPassword.TabIndex = 0;
			this.textOldPassword.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.textOldPassword.UserTrimMode = EZInstance.TextControlTrimMode.None;
			this.textOldPassword.UseSystemPasswordChar = true;
			this.textOldPassword.Value = ((object)(resources.GetObject("L68.Value")));
			// 
			// L95
			// 
			this.labelNewPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelNewPassword.Location = new System.Drawing.Point(9, 66);
			this.labelNewPassword.Name = "L95";
			this.labelNewPassword.Size = new System.Drawing.Size(107, 28);
			this.labelNewPassword.TabIndex = 1;
			this.labelNewPassword.Text = "New password:";
			this.labelNewPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelNewPassword.TextStringID = 726;
			// 
			// L108
			// 
			this.textNewPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.textNewPassword.CheckTextSearched = false;
			this.textNewPassword.DisabledForeColor = System.Drawing.Color.Empty;
			this.textNewPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.textNewPassword.Location = new System.Drawing.Point(122, 70);
			this.textNewPassword.MaxLength = 128;
			this.textNewPassword.Name = "L108";
			this.textNewPassword.OldValue = null;
			this.textNewPassword.Size = new System.Drawing.Size(225, 20);
			this.textNewPassword.TabIndex = 1;
			this.textNewPassword.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.textNewPassword.UserTrimMode = EZInstance.TextControlTrimMode.None;
			this.textNewPassword.UseSystemPasswordChar = true;
			this.textNewPassword.Value = ((object)(resources.GetObject("L108.Value")));
			// 
			// L93
			// 
			this.labelConfirmation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.labelConfirmation.Location = new System.Drawing.Point(9, 98);
			this.labelConfirmation.Name = "L93";
			this.labelConfirmation.Size = new System.Drawing.Size(107, 28);
			this.labelConfirmation.TabIndex = 1;
			this.labelConfirmation.Text = "Confirmation:";
			this.labelConfirmation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelConfirmation.TextStringID = 727;
			// 
			// L95
			// 
			this.textConfirmation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
			this.textConfirmation.CheckTextSearched = false;
			this.textConfirmation.DisabledForeColor = System.Drawing.Color.Empty;
			this.textConfirmation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.textConfirmation.Location = new System.Drawing.Point(122, 102);
			this.textConfirmation.MaxLength = 128;
			this.textConfirmation.Name = "L95";
			this.textConfirmation.OldValue = null;
			this.textConfirmation.Size = new System.Drawing.Size(225, 20);
			this.textConfirmation.TabIndex = 2;
			this.textConfirmation.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.textConfirmation.UserTrimMode = EZInstance.TextControlTrimMode.None;
			this.textConfirmation.UseSystemPasswordChar = true;
			this.textConfirmation.Value = ((object)(resources.GetObject("L95.Value")));
			// 
			// L94
			// 
			this.pictureBoxIcon.Location = new System.Drawing.Point(339, 48);
			this.pictureBoxIcon.Name = "L94";
			this.pictureBoxIcon.Size = new System.Drawing.Size(10, 13);
			this.pictureBoxIcon.TabIndex = 26;
			this.pictureBoxIcon.TabStop = false;
			// 
			// L79
			// 
			this.groupBoxSeparator.Location = new System.Drawing.Point(18, 54);
			this.groupBoxSeparator.Name = "L79";
			this.groupBoxSeparator.Size = new System.Drawing.Size(324, 2);
			this.groupBoxSeparator.TabIndex = 25;
			this.groupBoxSeparator.TabStop = false;
			this.groupBoxSeparator.Text = "groupBoxSeparator1";
			// 
			// FormUserPassword
			// 
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(359, 171);
			this.Controls.Add(this.pictureBoxIcon);
			this.Controls.Add(this.groupBoxSeparator);
			this.Controls.Add(this.textConfirmation);
			this.Controls.Add(this.labelConfirmation);
			this.Controls.Add(this.textNewPassword);
			this.Controls.Add(this.labelNewPassword);
			this.Controls.Add(this.textOldPassword);
			this.Controls.Add(this.labelOldPassword);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormUserPassword";
			this.ShowInTaskbar = false;
			this.Text = "Change password:";
			this.TextStringID = 724;
			this.Controls.SetChildIndex(this.buttonOk, 0);
			this.Controls.SetChildIndex(this.buttonCancel, 0);
			this.Controls.SetChildIndex(this.labelOldPassword, 0);
			this.Controls.SetChildIndex(this.textOldPassword, 0);
			this.Controls.SetChildIndex(this.labelNewPassword, 0);
			this.Controls.SetChildIndex(this.textNewPassword, 0);
			this.Controls.SetChildIndex(this.labelConfirmation, 0);
			this.Controls.SetChildIndex(this.textConfirmation, 0);
			this.Controls.SetChildIndex(this.groupBoxSeparator, 0);
			this.Controls.SetChildIndex(this.pictureBoxIcon, 0);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		public string CurrentUserName
		{
			get {  return currentUserName; }
			set {  currentUserName = value; }
		}

		public bool CheckOldPassword
		{
			get {  return checkOldPassword; }
			// The current-password box is enabled only while the check is on, so when it is off
			// the box cannot be typed into and its text is never compared.
			set { checkOldPassword = value; textOldPassword.Enabled = value; }
		}

		private void buttonCancel_Click( object Sender , EventArgs e )
		{
			Close();
		}

		private void buttonOk_Click( object Sender , EventArgs e )
		{
			ChangePassword();
		}

		private void ChangePassword()
		{
			UserDataAccess DAUsers = new UserDataAccess();
			// The typed text is compared with the password kept in EZInstance.Password, not with
			// stored user data.
			if( CheckOldPassword && EZInstance.Password != textOldPassword.Text )
			{
				MessageBox.Show( EZInstance.GetTextString( 252 ) , EZInstance.SoftwareName , MessageBoxButtons.OK , MessageBoxIcon.Error );
				return;
			}
			// Empty new and confirmation texts count as matching and go through to the save.
			if( textNewPassword.Text != textConfirmation.Text )
			{
				MessageBox.Show( EZInstance.GetTextString( 253 ) , EZInstance.SoftwareName , MessageBoxButtons.OK , MessageBoxIcon.Error );
				return;
			}
			DAUsers.ChangePassword(
				CurrentUserName , textNewPassword.Text );
			// EZInstance.Password is updated only when the check was on, so later checks compare
			// against the newly saved password.
			if( CheckOldPassword )
				EZInstance.Password = textNewPassword.Text;
			MessageBox.Show( EZInstance.GetTextString( 1773 ) , EZInstance.SoftwareName , MessageBoxButtons.OK );
			Close();
		}

		protected override bool ProcessCmdKey( ref System.Windows.Forms.Message msg , Keys keyData )
		{
			// Returning true marks Ctrl+Enter as handled, so it is not passed on to the focused
			// control.
			if ( keyData == ( Keys.Control | Keys.Enter ) )
			{
				ChangePassword();
				return true;
			} 
			else
			{
				return base.ProcessCmdKey( ref msg , keyData );
			}
		}
	}
}
