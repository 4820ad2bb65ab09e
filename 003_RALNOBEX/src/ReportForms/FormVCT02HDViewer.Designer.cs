using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
	partial class FormVCT02HDViewer
	{
		private System.ComponentModel.IContainer components = null;
		private TextDate dtDen_Ngay;
		private LabelControl lbDen_Ngay;
		private TextDate dtTu_Ngay;
		private LabelControl lbTu_Ngay;
		private TextControl txTen_Dt;
		private TextSearch tiMa_Dt;
		private LabelControl lbMa_Dt;
		private TextControl txTen_Mat_Hang;
		private TextSearch tiMa_MH;
		private LabelControl lbMa_MH;
		private TextControl txTen_Kho;
		private TextSearch tiMa_Kho;
		private LabelControl lbMa_Kho;
		private LabelControl lbBo_Qua;
		private TextOption txMa_Ct;
		private LabelControl lbMa_Nh_Vt;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT02HDViewer));
			RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
			this.dtDen_Ngay = new TextDate();
			this.lbDen_Ngay = new LabelControl();
			this.dtTu_Ngay = new TextDate();
			this.lbTu_Ngay = new LabelControl();
			this.txTen_Dt = new TextControl();
			this.tiMa_Dt = new TextSearch();
			this.lbMa_Dt = new LabelControl();
			this.txTen_Mat_Hang = new TextControl();
			this.tiMa_MH = new TextSearch();
			this.lbMa_MH = new LabelControl();
			this.txTen_Kho = new TextControl();
			this.tiMa_Kho = new TextSearch();
			this.lbMa_Kho = new LabelControl();
			this.lbBo_Qua = new LabelControl();
			this.txMa_Ct = new TextOption();
			this.lbMa_Nh_Vt = new LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.lbBo_Qua);
			this.ReportContainer.Panel1.Controls.Add(this.txMa_Ct);
			this.ReportContainer.Panel1.Controls.Add(this.lbMa_Nh_Vt);
			this.ReportContainer.Panel1.Controls.Add(this.txTen_Mat_Hang);
			this.ReportContainer.Panel1.Controls.Add(this.tiMa_MH);
			this.ReportContainer.Panel1.Controls.Add(this.lbMa_MH);
			this.ReportContainer.Panel1.Controls.Add(this.txTen_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.tiMa_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.lbMa_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.dtDen_Ngay);
			this.ReportContainer.Panel1.Controls.Add(this.lbDen_Ngay);
			this.ReportContainer.Panel1.Controls.Add(this.dtTu_Ngay);
			this.ReportContainer.Panel1.Controls.Add(this.lbTu_Ngay);
			this.ReportContainer.Panel1.Controls.Add(this.txTen_Kho);
			this.ReportContainer.Panel1.Controls.Add(this.tiMa_Kho);
			this.ReportContainer.Panel1.Controls.Add(this.lbMa_Kho);
			this.ReportContainer.SplitterDistance = 168;
			this.ReportContainer.TabIndex = 0;
			// 
			// dtDen_Ngay
			// 
			this.dtDen_Ngay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.dtDen_Ngay.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.dtDen_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.dtDen_Ngay.Location = new System.Drawing.Point(351, 10);
			this.dtDen_Ngay.Mask = "9999-99-99";
			this.dtDen_Ngay.Name = "dtDen_Ngay";
			this.dtDen_Ngay.OldValue = null;
			this.dtDen_Ngay.Size = new System.Drawing.Size(100, 20);
			this.dtDen_Ngay.TabIndex = 3;
			this.dtDen_Ngay.Value = ((object)(resources.GetObject("dtDen_Ngay.Value")));
			// 
			// lbDen_Ngay
			// 
			this.lbDen_Ngay.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lbDen_Ngay.Location = new System.Drawing.Point(245, 6);
			this.lbDen_Ngay.Name = "lbDen_Ngay";
			this.lbDen_Ngay.Size = new System.Drawing.Size(100, 28);
			this.lbDen_Ngay.TabIndex = 2;
			this.lbDen_Ngay.Text = "Dnh_xong";
			this.lbDen_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbDen_Ngay.TextStringID = 272;
			// 
			// dtTu_Ngay
			// 
			this.dtTu_Ngay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.dtTu_Ngay.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.dtTu_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.dtTu_Ngay.Location = new System.Drawing.Point(123, 10);
			this.dtTu_Ngay.Mask = "9999-99-99";
			this.dtTu_Ngay.Name = "dtTu_Ngay";
			this.dtTu_Ngay.OldValue = null;
			this.dtTu_Ngay.Size = new System.Drawing.Size(100, 20);
			this.dtTu_Ngay.TabIndex = 1;
			this.dtTu_Ngay.Value = ((object)(resources.GetObject("dtTu_Ngay.Value")));
			// 
			// lbTu_Ngay
			// 
			this.lbTu_Ngay.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lbTu_Ngay.Location = new System.Drawing.Point(12, 6);
			this.lbTu_Ngay.Name = "lbTu_Ngay";
			this.lbTu_Ngay.Size = new System.Drawing.Size(100, 28);
			this.lbTu_Ngay.TabIndex = 0;
			this.lbTu_Ngay.Text = "Tu_ngay";
			this.lbTu_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbTu_Ngay.TextStringID = 273;
			// 
			// txTen_Dt
			// 
			this.txTen_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txTen_Dt.BackColor = System.Drawing.SystemColors.Control;
			this.txTen_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txTen_Dt.CheckTextSearched = false;
			this.txTen_Dt.Enabled = false;
			this.txTen_Dt.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.txTen_Dt.ForeColor = System.Drawing.Color.Blue;
			this.txTen_Dt.Location = new System.Drawing.Point(229, 142);
			this.txTen_Dt.Name = "txTen_Dt";
			this.txTen_Dt.OldValue = null;
			this.txTen_Dt.Size = new System.Drawing.Size(670, 13);
			this.txTen_Dt.TabIndex = 15;
			this.txTen_Dt.UserTextLength = EZInstance.TextControlLength.None;
			this.txTen_Dt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txTen_Dt.Value = ((object)(resources.GetObject("txTen_Dt.Value")));
			// 
			// tiMa_Dt
			// 
			this.tiMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tiMa_Dt.CheckTextSearched = false;
			this.tiMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
			this.tiMa_Dt.EmptyIsValid = true;
			this.tiMa_Dt.FieldDisplay = "Ten_DT";
			this.tiMa_Dt.FieldName = string.Empty;
			this.tiMa_Dt.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.tiMa_Dt.FoundIsValid = true;
			this.tiMa_Dt.Location = new System.Drawing.Point(123, 138);
			this.tiMa_Dt.MaxLength = 32;
			this.tiMa_Dt.Name = "tiMa_Dt";
			this.tiMa_Dt.OldValue = null;
			this.tiMa_Dt.Size = new System.Drawing.Size(100, 20);
			this.tiMa_Dt.TabIndex = 14;
			this.tiMa_Dt.TableName = "V6DMDT";
			this.tiMa_Dt.TextDisplay = this.txTen_Dt;
			this.tiMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.tiMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.tiMa_Dt.Value = ((object)(resources.GetObject("tiMa_Dt.Value")));
			// 
			// lbMa_Dt
			// 
			this.lbMa_Dt.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lbMa_Dt.Location = new System.Drawing.Point(12, 134);
			this.lbMa_Dt.Name = "lbMa_Dt";
			this.lbMa_Dt.Size = new System.Drawing.Size(100, 28);
			this.lbMa_Dt.TabIndex = 13;
			this.lbMa_Dt.Text = "Ma_Doi_tuong";
			this.lbMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbMa_Dt.TextStringID = 427;
			// 
			// txTen_Mat_Hang
			// 
			this.txTen_Mat_Hang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txTen_Mat_Hang.BackColor = System.Drawing.SystemColors.Control;
			this.txTen_Mat_Hang.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txTen_Mat_Hang.CheckTextSearched = false;
			this.txTen_Mat_Hang.Enabled = false;
			this.txTen_Mat_Hang.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.txTen_Mat_Hang.ForeColor = System.Drawing.Color.Blue;
			this.txTen_Mat_Hang.Location = new System.Drawing.Point(229, 78);
			this.txTen_Mat_Hang.Name = "txTen_Mat_Hang";
			this.txTen_Mat_Hang.OldValue = null;
			this.txTen_Mat_Hang.Size = new System.Drawing.Size(670, 13);
			this.txTen_Mat_Hang.TabIndex = 9;
			this.txTen_Mat_Hang.UserTextLength = EZInstance.TextControlLength.None;
			this.txTen_Mat_Hang.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txTen_Mat_Hang.Value = ((object)(resources.GetObject("txTen_Mat_Hang.Value")));
			// 
			// tiMa_MH
			// 
			this.tiMa_MH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tiMa_MH.CheckTextSearched = false;
			this.tiMa_MH.DisabledForeColor = System.Drawing.Color.Empty;
			this.tiMa_MH.EmptyIsValid = true;
			this.tiMa_MH.FieldDisplay = "Ten_vt";
			this.tiMa_MH.FieldName = string.Empty;
			this.tiMa_MH.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.tiMa_MH.FoundIsValid = true;
			this.tiMa_MH.Location = new System.Drawing.Point(123, 74);
			this.tiMa_MH.MaxLength = 32;
			this.tiMa_MH.Name = "tiMa_MH";
			this.tiMa_MH.OldValue = null;
			this.tiMa_MH.Size = new System.Drawing.Size(100, 20);
			this.tiMa_MH.TabIndex = 8;
			this.tiMa_MH.TableName = "V6DMVT";
			this.tiMa_MH.TextDisplay = this.txTen_Mat_Hang;
			this.tiMa_MH.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.tiMa_MH.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.tiMa_MH.Value = ((object)(resources.GetObject("tiMa_MH.Value")));
			// 
			// lbMa_MH
			// 
			this.lbMa_MH.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lbMa_MH.Location = new System.Drawing.Point(12, 70);
			this.lbMa_MH.Name = "lbMa_MH";
			this.lbMa_MH.Size = new System.Drawing.Size(100, 28);
			this.lbMa_MH.TabIndex = 7;
			this.lbMa_MH.Text = "Ma_VT";
			this.lbMa_MH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbMa_MH.TextStringID = 425;
			// 
			// lbMa_Kho
			// 
			this.lbMa_Kho.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lbMa_Kho.Location = new System.Drawing.Point(12, 102);
			this.lbMa_Kho.Name = "lbMa_Kho";
			this.lbMa_Kho.Size = new System.Drawing.Size(100, 28);
			this.lbMa_Kho.TabIndex = 10;
			this.lbMa_Kho.Text = "Ma_Kho";
			this.lbMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbMa_Kho.TextStringID = 332;
			// 
			// txTen_Kho
			// 
			this.txTen_Kho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txTen_Kho.BackColor = System.Drawing.SystemColors.Control;
			this.txTen_Kho.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txTen_Kho.CheckTextSearched = false;
			this.txTen_Kho.Enabled = false;
			this.txTen_Kho.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.txTen_Kho.ForeColor = System.Drawing.Color.Blue;
			this.txTen_Kho.Location = new System.Drawing.Point(229, 110);
			this.txTen_Kho.Name = "txTen_Kho";
			this.txTen_Kho.OldValue = null;
			this.txTen_Kho.Size = new System.Drawing.Size(670, 13);
			this.txTen_Kho.TabIndex = 12;
			this.txTen_Kho.UserTextLength = EZInstance.TextControlLength.None;
			this.txTen_Kho.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txTen_Kho.Value = ((object)(resources.GetObject("txTen_Kho.Value")));
			// 
			// tiMa_Kho
			// 
			this.tiMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tiMa_Kho.CheckTextSearched = false;
			this.tiMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
			this.tiMa_Kho.EmptyIsValid = true;
			this.tiMa_Kho.FieldDisplay = "Ten_kho";
			this.tiMa_Kho.FieldName = string.Empty;
			this.tiMa_Kho.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.tiMa_Kho.FoundIsValid = true;
			this.tiMa_Kho.Location = new System.Drawing.Point(123, 106);
			this.tiMa_Kho.MaxLength = 32;
			this.tiMa_Kho.Name = "tiMa_Kho";
			this.tiMa_Kho.OldValue = null;
			this.tiMa_Kho.Size = new System.Drawing.Size(100, 20);
			this.tiMa_Kho.TabIndex = 11;
			this.tiMa_Kho.TableName = "V6DMKHO";
			this.tiMa_Kho.TextDisplay = this.txTen_Kho;
			this.tiMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.tiMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.tiMa_Kho.Value = ((object)(resources.GetObject("tiMa_Kho.Value")));
			// 
			// lbBo_Qua
			// 
			this.lbBo_Qua.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lbBo_Qua.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lbBo_Qua.ForeColor = System.Drawing.Color.Blue;
			this.lbBo_Qua.Location = new System.Drawing.Point(151, 38);
			this.lbBo_Qua.Name = "lbBo_Qua";
			this.lbBo_Qua.Size = new System.Drawing.Size(840, 28);
			this.lbBo_Qua.TabIndex = 6;
			this.lbBo_Qua.Text = resources.GetString("lbBo_Qua.Text");
			this.lbBo_Qua.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbBo_Qua.TextStringID = 1846;
			// 
			// txMa_Ct
			// 
			this.txMa_Ct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txMa_Ct.CheckTextSearched = false;
			this.txMa_Ct.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.txMa_Ct.InputMask = "AA";
			this.txMa_Ct.Location = new System.Drawing.Point(123, 42);
			this.txMa_Ct.Name = "txMa_Ct";
			this.txMa_Ct.OldValue = null;
			this.txMa_Ct.Size = new System.Drawing.Size(22, 20);
			this.txMa_Ct.TabIndex = 5;
			this.txMa_Ct.Text = "%";
			this.txMa_Ct.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txMa_Ct.UserTextLength = EZInstance.TextControlLength.None;
			this.txMa_Ct.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txMa_Ct.Value = "%";
			// 
			// lbMa_Nh_Vt
			// 
			this.lbMa_Nh_Vt.Font = new System.Drawing.Font("Times New Roman", 8.25F);
			this.lbMa_Nh_Vt.Location = new System.Drawing.Point(12, 38);
			this.lbMa_Nh_Vt.Name = "lbMa_Nh_Vt";
			this.lbMa_Nh_Vt.Size = new System.Drawing.Size(100, 28);
			this.lbMa_Nh_Vt.TabIndex = 4;
			this.lbMa_Nh_Vt.Text = "Ma_nh_vt";
			this.lbMa_Nh_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbMa_Nh_Vt.TextStringID = 1835;
			// 
			// FormVCT02HDViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			// 
			// DynamicFontColors
			// 
			dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass1.DynamicFontColorCondition = "VoucherStatus=99";
			dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(dynamicFontColorClass1);
			this.Name = "FormVCT02HDViewer";
			this.Controls.SetChildIndex(this.ReportContainer, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
