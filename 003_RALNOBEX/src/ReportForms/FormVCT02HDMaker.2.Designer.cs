using System;
using NorvaVel;
using NorvaVel.QueryFormat;

namespace RALNOBEX.ReportForms
{
	partial class FormVCT02HDMaker
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FormVCT02HDMaker ) );
			this.lblTitle = new RALNOBEX.Controls.LabelControl();
			this.btnCancel = new RALNOBEX.Controls.BtnControl();
			this.btnOK = new RALNOBEX.Controls.BtnControl();
			this.gboxParams = new RALNOBEX.Controls.GBoxControl();
			this.txtDescription = new RALNOBEX.Controls.TextControl();
			this.lblDescription = new RALNOBEX.Controls.LabelControl();
			this.txtCreditAccName = new RALNOBEX.Controls.TextControl();
			this.txtDebitAccName = new RALNOBEX.Controls.TextControl();
			this.txtCreditAccountID = new RALNOBEX.Controls.TextSearch();
			this.txtDebitAccountID = new RALNOBEX.Controls.TextSearch();
			this.lblCreditAccountID = new RALNOBEX.Controls.LabelControl();
			this.txtItemName = new RALNOBEX.Controls.TextControl();
			this.txtItemCode = new RALNOBEX.Controls.TextSearch();
			this.lblItemCode = new RALNOBEX.Controls.LabelControl();
			this.gboxParams.SuspendLayout();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTitle.Location = new System.Drawing.Point(13, 21);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(55, 14);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Mã đối tượng";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnCancel.Location = new System.Drawing.Point(315, 146);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(94, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Đóng";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnOK.Location = new System.Drawing.Point(215, 146);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(94, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "Đồng ý";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// gboxParams
			// 
			this.gboxParams.Controls.Add(this.txtDescription);
			this.gboxParams.Controls.Add(this.lblDescription);
			this.gboxParams.Controls.Add(this.txtCreditAccName);
			this.gboxParams.Controls.Add(this.txtDebitAccName);
			this.gboxParams.Controls.Add(this.txtCreditAccountID);
			this.gboxParams.Controls.Add(this.txtDebitAccountID);
			this.gboxParams.Controls.Add(this.lblCreditAccountID);
			this.gboxParams.Controls.Add(this.txtItemName);
			this.gboxParams.Controls.Add(this.lblTitle);
			this.gboxParams.Controls.Add(this.txtItemCode);
			this.gboxParams.Controls.Add(this.lblItemCode);
			this.gboxParams.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.gboxParams.Location = new System.Drawing.Point(12, 12);
			this.gboxParams.Name = "gboxParams";
			this.gboxParams.Size = new System.Drawing.Size(397, 117);
			this.gboxParams.TabIndex = 0;
			this.gboxParams.TabStop = false;
			// 
			// txtDescription
			// 
			this.txtDescription.CheckTextSearched = false;
			this.txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDescription.Location = new System.Drawing.Point(90, 84);
			this.txtDescription.MaxLength = 254;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.OldValue = null;
			this.txtDescription.Size = new System.Drawing.Size(301, 20);
			this.txtDescription.TabIndex = 10;
			this.txtDescription.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txtDescription.Value = resources.GetObject("txtDescription.Value");
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDescription.Location = new System.Drawing.Point(13, 87);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(47, 14);
			this.lblDescription.TabIndex = 9;
			this.lblDescription.Text = "Diễn giải";
			// 
			// txtCreditAccName
			// 
			this.txtCreditAccName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtCreditAccName.BackColor = System.Drawing.SystemColors.Control;
			this.txtCreditAccName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCreditAccName.CheckTextSearched = false;
			this.txtCreditAccName.Enabled = false;
			this.txtCreditAccName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtCreditAccName.ForeColor = System.Drawing.Color.Blue;
			this.txtCreditAccName.Location = new System.Drawing.Point(196, 21);
			this.txtCreditAccName.Name = "txtCreditAccName";
			this.txtCreditAccName.OldValue = null;
			this.txtCreditAccName.Size = new System.Drawing.Size(186, 13);
			this.txtCreditAccName.TabIndex = 2;
			this.txtCreditAccName.Value = resources.GetObject("txtCreditAccName.Value");
			// 
			// txtDebitAccName
			// 
			this.txtDebitAccName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtDebitAccName.BackColor = System.Drawing.SystemColors.Control;
			this.txtDebitAccName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDebitAccName.CheckTextSearched = false;
			this.txtDebitAccName.Enabled = false;
			this.txtDebitAccName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDebitAccName.ForeColor = System.Drawing.Color.Blue;
			this.txtDebitAccName.Location = new System.Drawing.Point(196, 43);
			this.txtDebitAccName.Name = "txtDebitAccName";
			this.txtDebitAccName.OldValue = null;
			this.txtDebitAccName.Size = new System.Drawing.Size(186, 13);
			this.txtDebitAccName.TabIndex = 5;
			this.txtDebitAccName.Value = resources.GetObject("txtDebitAccName.Value");
			// 
			// txtCreditAccountID
			// 
			this.txtCreditAccountID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCreditAccountID.CheckTextSearched = false;
			this.txtCreditAccountID.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtCreditAccountID.EmptyIsValid = true;
			this.txtCreditAccountID.FieldDisplay = "ACCOUNTING_OBJECT_NAME";
			this.txtCreditAccountID.FieldName = "";
			this.txtCreditAccountID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtCreditAccountID.FoundIsValid = true;
			this.txtCreditAccountID.Location = new System.Drawing.Point(90, 18);
			this.txtCreditAccountID.MaxLength = 32;
			this.txtCreditAccountID.Name = "txtCreditAccountID";
			this.txtCreditAccountID.OldValue = null;
			this.txtCreditAccountID.Size = new System.Drawing.Size(100, 20);
			this.txtCreditAccountID.TabIndex = 1;
			this.txtCreditAccountID.TableName = "EZ_ACCOUNTING_OBJECT";
			this.txtCreditAccountID.TextDisplay = this.txtCreditAccName;
			this.txtCreditAccountID.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtCreditAccountID.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtCreditAccountID.Value = resources.GetObject("txtCreditAccountID.Value");
			// 
			// txtDebitAccountID
			// 
			this.txtDebitAccountID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDebitAccountID.CheckTextSearched = false;
			this.txtDebitAccountID.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtDebitAccountID.EmptyIsValid = true;
			this.txtDebitAccountID.FieldDisplay = "EZ_ACCOUNTING_ACCOUNT_NAME";
			this.txtDebitAccountID.FieldName = "";
			this.txtDebitAccountID.FirstFilter = "=ACCOUNTING_ACCOUNT_IS_GROUP|0";
			this.txtDebitAccountID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDebitAccountID.FoundIsValid = true;
			this.txtDebitAccountID.Location = new System.Drawing.Point(90, 40);
			this.txtDebitAccountID.MaxLength = 32;
			this.txtDebitAccountID.Name = "txtDebitAccountID";
			this.txtDebitAccountID.OldValue = null;
			this.txtDebitAccountID.Size = new System.Drawing.Size(100, 20);
			this.txtDebitAccountID.TabIndex = 4;
			this.txtDebitAccountID.TableName = "EZ_ACCOUNTING_ACCOUNT";
			this.txtDebitAccountID.TextDisplay = this.txtDebitAccName;
			this.txtDebitAccountID.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtDebitAccountID.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtDebitAccountID.Value = resources.GetObject("txtDebitAccountID.Value");
			// 
			// lblCreditAccountID
			// 
			this.lblCreditAccountID.AutoSize = true;
			this.lblCreditAccountID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblCreditAccountID.Location = new System.Drawing.Point(13, 43);
			this.lblCreditAccountID.Name = "lblCreditAccountID";
			this.lblCreditAccountID.Size = new System.Drawing.Size(69, 14);
			this.lblCreditAccountID.TabIndex = 3;
			this.lblCreditAccountID.Text = "Tài khoản nợ";
			// 
			// txtItemName
			// 
			this.txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtItemName.BackColor = System.Drawing.SystemColors.Control;
			this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtItemName.CheckTextSearched = false;
			this.txtItemName.Enabled = false;
			this.txtItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtItemName.ForeColor = System.Drawing.Color.Blue;
			this.txtItemName.Location = new System.Drawing.Point(196, 65);
			this.txtItemName.Name = "txtItemName";
			this.txtItemName.OldValue = null;
			this.txtItemName.Size = new System.Drawing.Size(186, 13);
			this.txtItemName.TabIndex = 8;
			this.txtItemName.Value = resources.GetObject("txtItemName.Value");
			// 
			// txtItemCode
			// 
			this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtItemCode.CheckTextSearched = false;
			this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtItemCode.EmptyIsValid = true;
			this.txtItemCode.FieldDisplay = "EZ_ACCOUNTING_ACCOUNT_NAME";
			this.txtItemCode.FieldName = "";
			this.txtItemCode.FirstFilter = "=ACCOUNTING_ACCOUNT_IS_GROUP|0";
			this.txtItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtItemCode.FoundIsValid = true;
			this.txtItemCode.Location = new System.Drawing.Point(90, 62);
			this.txtItemCode.MaxLength = 32;
			this.txtItemCode.Name = "txtItemCode";
			this.txtItemCode.OldValue = null;
			this.txtItemCode.Size = new System.Drawing.Size(100, 20);
			this.txtItemCode.TabIndex = 7;
			this.txtItemCode.TableName = "EZ_ACCOUNTING_ACCOUNT";
			this.txtItemCode.TextDisplay = this.txtItemName;
			this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtItemCode.Value = resources.GetObject("txtItemCode.Value");
			// 
			// lblItemCode
			// 
			this.lblItemCode.AutoSize = true;
			this.lblItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblItemCode.Location = new System.Drawing.Point(13, 65);
			this.lblItemCode.Name = "lblItemCode";
			this.lblItemCode.Size = new System.Drawing.Size(68, 14);
			this.lblItemCode.TabIndex = 6;
			this.lblItemCode.Text = "Tài khoản có";
			// 
			// FormVCT02HDMaker
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(421, 181);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.gboxParams);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormVCT02HDMaker";
			this.Text = "Tạo hóa đơn ban đầu";
			this.Controls.SetChildIndex(this.gboxParams, 0);
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.gboxParams.ResumeLayout(false);
			this.gboxParams.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Controls.LabelControl lblTitle;
		private Controls.BtnControl btnCancel;
		private Controls.BtnControl btnOK;
		private Controls.GBoxControl gboxParams;
		private Controls.TextControl txtCreditAccName;
		private Controls.TextSearch txtDebitAccountID;
		private Controls.LabelControl lblCreditAccountID;
		private Controls.TextControl txtItemName;
		private Controls.TextSearch txtItemCode;
		private Controls.LabelControl lblItemCode;
		private Controls.TextControl txtDebitAccName;
		private Controls.TextSearch txtCreditAccountID;
		private Controls.TextControl txtDescription;
		private Controls.LabelControl lblDescription;
	}
}
