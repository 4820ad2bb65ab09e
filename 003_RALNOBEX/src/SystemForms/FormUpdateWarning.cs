/*
 * Shows read-only release details for a version (name, release date and content text) in a
 * fixed-size dialog. The caller learns the user's choice by reading StartedContinue after the
 * dialog closes. Continue only closes the dialog. Cancel clears the flag and then closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.SystemForms
{
	public class FormUpdateWarning : FormControl
	{
		private IContainer components;

		private BtnControl btnCancel;

		private BtnControl btnContinue;

		/// <summary>
		/// Starts true, and only btnCancel_Click clears it. Closing the dialog any other way,
		/// including the title-bar close box, therefore reads as continue. Escape also clears it,
		/// because btnCancel is the form's CancelButton.
		/// </summary>
		public bool StartedContinue = true;

		private GBoxControl gbVersionName;

		private TextBox txtVersionName;

		private TextBox txtReleaseDate;

		private GBoxControl gbVersionContent;

		private TextBox txtVersionContent;

		private DataGridViewTextBoxColumn colDescription;

		private DataGridViewCheckBoxColumn colSelected;

		public FormUpdateWarning(string m_VersionName, string m_ReleaseDate, string m_VersionContent)
		{
			this.InitializeComponent();
			this.txtVersionName.Text = m_VersionName;
			this.txtReleaseDate.Text = m_ReleaseDate;
			this.txtVersionContent.Text = m_VersionContent;
		}

		private void btnContinue_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.StartedContinue = false;
			base.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormUpdateWarning));
			this.btnCancel = new BtnControl();
			this.btnContinue = new BtnControl();
			this.gbVersionName = new GBoxControl();
			this.txtVersionName = new TextBox();
			this.txtReleaseDate = new TextBox();
			this.gbVersionContent = new GBoxControl();
			this.txtVersionContent = new TextBox();
			this.colDescription = new DataGridViewTextBoxColumn();
			this.colSelected = new DataGridViewCheckBoxColumn();
			this.gbVersionName.SuspendLayout();
			this.gbVersionContent.SuspendLayout();
			base.SuspendLayout();
			this.TextValidateLastControl.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.btnCancel.Location = new System.Drawing.Point(440, 420);
			this.btnCancel.Name = StringDecryptor.Get(-1796285551);
			this.btnCancel.Size = new System.Drawing.Size(119, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = StringDecryptor.Get(-1796217747);
			this.btnCancel.TextStringID = 517;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnContinue.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnContinue.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.btnContinue.Location = new System.Drawing.Point(315, 420);
			this.btnContinue.Name = StringDecryptor.Get(-1796285526);
			this.btnContinue.Size = new System.Drawing.Size(119, 23);
			this.btnContinue.TabIndex = 3;
			this.btnContinue.Text = StringDecryptor.Get(-1796502614);
			this.btnContinue.TextStringID = 2045;
			this.btnContinue.UseVisualStyleBackColor = true;
			this.btnContinue.Click += new EventHandler(this.btnContinue_Click);
			this.gbVersionName.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.gbVersionName.Controls.Add(this.txtVersionName);
			this.gbVersionName.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.gbVersionName.Location = new System.Drawing.Point(12, 12);
			this.gbVersionName.Name = StringDecryptor.Get(-1796503469);
			this.gbVersionName.Size = new System.Drawing.Size(547, 42);
			this.gbVersionName.TabIndex = 6;
			this.gbVersionName.TabStop = false;
			this.gbVersionName.Text = StringDecryptor.Get(-1796503486);
			this.gbVersionName.TextStringID = 2047;
			this.txtVersionName.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.txtVersionName.BackColor = Color.White;
			this.txtVersionName.Location = new System.Drawing.Point(7, 14);
			this.txtVersionName.Name = StringDecryptor.Get(-1796280357);
			this.txtVersionName.ReadOnly = true;
			this.txtVersionName.Size = new System.Drawing.Size(532, 20);
			this.txtVersionName.TabIndex = 0;
			this.txtVersionName.Text = StringDecryptor.Get(-1796503445);
			this.txtReleaseDate.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txtReleaseDate.BackColor = Color.White;
			this.txtReleaseDate.Location = new System.Drawing.Point(487, 65);
			this.txtReleaseDate.Name = StringDecryptor.Get(-1796503544);
			this.txtReleaseDate.ReadOnly = true;
			this.txtReleaseDate.Size = new System.Drawing.Size(64, 20);
			this.txtReleaseDate.TabIndex = 5;
			this.txtReleaseDate.TabStop = false;
			this.gbVersionContent.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.gbVersionContent.Controls.Add(this.txtVersionContent);
			this.gbVersionContent.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
			this.gbVersionContent.Location = new System.Drawing.Point(12, 72);
			this.gbVersionContent.Name = StringDecryptor.Get(-1796503499);
			this.gbVersionContent.Size = new System.Drawing.Size(547, 333);
			this.gbVersionContent.TabIndex = 7;
			this.gbVersionContent.TabStop = false;
			this.gbVersionContent.Text = StringDecryptor.Get(-1796503513);
			this.gbVersionContent.TextStringID = 2046;
			this.txtVersionContent.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.txtVersionContent.BackColor = Color.White;
			this.txtVersionContent.Location = new System.Drawing.Point(7, 19);
			this.txtVersionContent.Multiline = true;
			this.txtVersionContent.Name = StringDecryptor.Get(-1796503300);
			this.txtVersionContent.ReadOnly = true;
			this.txtVersionContent.ScrollBars = ScrollBars.Both;
			this.txtVersionContent.Size = new System.Drawing.Size(533, 307);
			this.txtVersionContent.TabIndex = 0;
			this.colDescription.DataPropertyName = StringDecryptor.Get(-1796296217);
			this.colDescription.HeaderText = StringDecryptor.Get(-1796352528);
			this.colDescription.Name = StringDecryptor.Get(-1796282267);
			this.colDescription.ReadOnly = true;
			this.colDescription.Width = 299;
			this.colSelected.DataPropertyName = StringDecryptor.Get(-1796329459);
			this.colSelected.HeaderText = string.Empty;
			this.colSelected.Name = StringDecryptor.Get(-1796282345);
			this.colSelected.Resizable = DataGridViewTriState.False;
			this.colSelected.Width = 20;
			base.AcceptButton = this.btnContinue;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new System.Drawing.Size(571, 453);
			base.Controls.Add(this.txtReleaseDate);
			base.Controls.Add(this.gbVersionName);
			base.Controls.Add(this.gbVersionContent);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnContinue);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject(StringDecryptor.Get(-1796285327));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = StringDecryptor.Get(-1796503315);
			this.Text = StringDecryptor.Get(-1796503403);
			base.TextStringID = 2048;
			base.Controls.SetChildIndex(this.btnContinue, 0);
			base.Controls.SetChildIndex(this.btnCancel, 0);
			base.Controls.SetChildIndex(this.gbVersionContent, 0);
			base.Controls.SetChildIndex(this.gbVersionName, 0);
			base.Controls.SetChildIndex(this.txtReleaseDate, 0);
			base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.gbVersionName.ResumeLayout(false);
			this.gbVersionName.PerformLayout();
			this.gbVersionContent.ResumeLayout(false);
			this.gbVersionContent.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
