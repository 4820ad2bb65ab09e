namespace RALNOBEX.ReportForms
{
	public partial class FormVTH03CViewer : Controls.FormReportViewer
	{
		private System.ComponentModel.IContainer components = null;
		private Controls.TextControl TxtMaCtList;
		private Controls.TextSearch TxtMaCtList_Find;
		private Controls.LabelControl lblMaChungTu;
		private Controls.TextDate TxtTuNgay;
		private Controls.LabelControl lblTuNgay;
		private Controls.TextDate TxtDenNgay;
		private Controls.LabelControl lblNgay;
		private Controls.TextControl TxtMaBp;
		private Controls.TextSearch TxtMaBp_Find;
		private Controls.LabelControl lblMaBp;
		private Controls.TextControl TxtMaKM;
		private Controls.TextSearch TxtMaKM_Find;
		private Controls.LabelControl lblMaKM;
		private Controls.TextControl TxtMaNx;
		private Controls.TextSearch TxtMaNx_Find;
		private Controls.LabelControl lblMaNx;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH03CViewer));
			PublicClass.DynamicFontColorClass dynamicFontColorClass = new PublicClass.DynamicFontColorClass();
			this.TxtMaCtList = new RALNOBEX.Controls.TextControl();
			this.TxtMaCtList_Find = new RALNOBEX.Controls.TextSearch();
			this.lblMaChungTu = new RALNOBEX.Controls.LabelControl();
			this.TxtDenNgay = new RALNOBEX.Controls.TextDate();
			this.lblTuNgay = new RALNOBEX.Controls.LabelControl();
			this.TxtTuNgay = new RALNOBEX.Controls.TextDate();
			this.lblNgay = new RALNOBEX.Controls.LabelControl();
			this.TxtMaBp = new RALNOBEX.Controls.TextControl();
			this.TxtMaBp_Find = new RALNOBEX.Controls.TextSearch();
			this.lblMaBp = new RALNOBEX.Controls.LabelControl();
			this.TxtMaKM = new RALNOBEX.Controls.TextControl();
			this.TxtMaKM_Find = new RALNOBEX.Controls.TextSearch();
			this.lblMaKM = new RALNOBEX.Controls.LabelControl();
			this.TxtMaNx = new RALNOBEX.Controls.TextControl();
			this.TxtMaNx_Find = new RALNOBEX.Controls.TextSearch();
			this.lblMaNx = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			this.ReportContainer.Panel1.Controls.Add(this.TxtMaNx);
			this.ReportContainer.Panel1.Controls.Add(this.TxtMaNx_Find);
			this.ReportContainer.Panel1.Controls.Add(this.lblMaNx);
			this.ReportContainer.Panel1.Controls.Add(this.TxtMaKM);
			this.ReportContainer.Panel1.Controls.Add(this.TxtMaKM_Find);
			this.ReportContainer.Panel1.Controls.Add(this.lblMaKM);
			this.ReportContainer.Panel1.Controls.Add(this.TxtMaBp);
			this.ReportContainer.Panel1.Controls.Add(this.TxtMaBp_Find);
			this.ReportContainer.Panel1.Controls.Add(this.lblMaBp);
			this.ReportContainer.Panel1.Controls.Add(this.TxtDenNgay);
			this.ReportContainer.Panel1.Controls.Add(this.lblTuNgay);
			this.ReportContainer.Panel1.Controls.Add(this.TxtTuNgay);
			this.ReportContainer.Panel1.Controls.Add(this.lblNgay);
			this.ReportContainer.Panel1.Controls.Add(this.TxtMaCtList);
			this.ReportContainer.Panel1.Controls.Add(this.TxtMaCtList_Find);
			this.ReportContainer.Panel1.Controls.Add(this.lblMaChungTu);
			this.ReportContainer.SplitterDistance = 168;
			// 
			// TxtMaCtList
			// 
			this.TxtMaCtList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.TxtMaCtList.BackColor = System.Drawing.SystemColors.Control;
			this.TxtMaCtList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtMaCtList.CheckTextSearched = false;
			this.TxtMaCtList.DisabledForeColor = System.Drawing.Color.Blue;
			this.TxtMaCtList.Enabled = false;
			this.TxtMaCtList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxtMaCtList.ForeColor = System.Drawing.Color.Blue;
			this.TxtMaCtList.Location = new System.Drawing.Point(229, 110);
			this.TxtMaCtList.Name = "TxtMaCtList";
			this.TxtMaCtList.OldValue = null;
			this.TxtMaCtList.Size = new System.Drawing.Size(670, 13);
			this.TxtMaCtList.TabIndex = 7;
			this.TxtMaCtList.Value = ((object)(resources.GetObject("TxtMaCtList.Value")));
			// 
			// TxtMaCtList_Find
			// 
			this.TxtMaCtList_Find.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtMaCtList_Find.CheckTextSearched = false;
			this.TxtMaCtList_Find.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxtMaCtList_Find.EmptyIsValid = true;
			this.TxtMaCtList_Find.FieldDisplay = "MA_CT_LIST";
			this.TxtMaCtList_Find.FieldName = "";
			this.TxtMaCtList_Find.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxtMaCtList_Find.FoundIsValid = true;
			this.TxtMaCtList_Find.Location = new System.Drawing.Point(123, 106);
			this.TxtMaCtList_Find.MaxLength = 32;
			this.TxtMaCtList_Find.Name = "TxtMaCtList_Find";
			this.TxtMaCtList_Find.OldValue = null;
			this.TxtMaCtList_Find.Size = new System.Drawing.Size(100, 20);
			this.TxtMaCtList_Find.TabIndex = 4;
			this.TxtMaCtList_Find.TableName = "ZZRP_MA_CT_LIST";
			this.TxtMaCtList_Find.TextDisplay = this.TxtMaCtList;
			this.TxtMaCtList_Find.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxtMaCtList_Find.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxtMaCtList_Find.Value = ((object)(resources.GetObject("TxtMaCtList_Find.Value")));
			// 
			// lblMaChungTu
			// 
			this.lblMaChungTu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMaChungTu.Location = new System.Drawing.Point(12, 102);
			this.lblMaChungTu.Name = "lblMaChungTu";
			this.lblMaChungTu.Size = new System.Drawing.Size(100, 28);
			this.lblMaChungTu.TabIndex = 87;
			this.lblMaChungTu.Text = "Mã chứng từ";
			this.lblMaChungTu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMaChungTu.TextStringID = 332;
			// 
			// TxtDenNgay
			// 
			this.TxtDenNgay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TxtDenNgay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxtDenNgay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TxtDenNgay.Location = new System.Drawing.Point(351, 10);
			this.TxtDenNgay.Mask = "##/##/####";
			this.TxtDenNgay.Name = "TxtDenNgay";
			this.TxtDenNgay.OldValue = null;
			this.TxtDenNgay.Size = new System.Drawing.Size(100, 20);
			this.TxtDenNgay.TabIndex = 1;
			this.TxtDenNgay.Value = ((object)(resources.GetObject("TxtDenNgay.Value")));
			// 
			// lblTuNgay
			// 
			this.lblTuNgay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTuNgay.Location = new System.Drawing.Point(245, 6);
			this.lblTuNgay.Name = "lblTuNgay";
			this.lblTuNgay.Size = new System.Drawing.Size(100, 28);
			this.lblTuNgay.TabIndex = 97;
			this.lblTuNgay.Text = "Từ ngày";
			this.lblTuNgay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTuNgay.TextStringID = 272;
			// 
			// TxtTuNgay
			// 
			this.TxtTuNgay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TxtTuNgay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxtTuNgay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TxtTuNgay.Location = new System.Drawing.Point(123, 10);
			this.TxtTuNgay.Mask = "##/##/####";
			this.TxtTuNgay.Name = "TxtTuNgay";
			this.TxtTuNgay.OldValue = null;
			this.TxtTuNgay.Size = new System.Drawing.Size(100, 20);
			this.TxtTuNgay.TabIndex = 0;
			this.TxtTuNgay.Value = ((object)(resources.GetObject("TxtTuNgay.Value")));
			// 
			// lblNgay
			// 
			this.lblNgay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblNgay.Location = new System.Drawing.Point(12, 6);
			this.lblNgay.Name = "lblNgay";
			this.lblNgay.Size = new System.Drawing.Size(100, 28);
			this.lblNgay.TabIndex = 98;
			this.lblNgay.Text = "Ngày";
			this.lblNgay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNgay.TextStringID = 273;
			// 
			// TxtMaBp
			// 
			this.TxtMaBp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.TxtMaBp.BackColor = System.Drawing.SystemColors.Control;
			this.TxtMaBp.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtMaBp.CheckTextSearched = false;
			this.TxtMaBp.DisabledForeColor = System.Drawing.Color.Blue;
			this.TxtMaBp.Enabled = false;
			this.TxtMaBp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxtMaBp.ForeColor = System.Drawing.Color.Blue;
			this.TxtMaBp.Location = new System.Drawing.Point(229, 142);
			this.TxtMaBp.Name = "TxtMaBp";
			this.TxtMaBp.OldValue = null;
			this.TxtMaBp.Size = new System.Drawing.Size(670, 13);
			this.TxtMaBp.TabIndex = 5;
			this.TxtMaBp.Value = ((object)(resources.GetObject("TxtMaBp.Value")));
			// 
			// TxtMaBp_Find
			// 
			this.TxtMaBp_Find.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtMaBp_Find.CheckTextSearched = false;
			this.TxtMaBp_Find.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxtMaBp_Find.EmptyIsValid = true;
			this.TxtMaBp_Find.FieldDisplay = "MA_BP";
			this.TxtMaBp_Find.FieldName = "";
			this.TxtMaBp_Find.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxtMaBp_Find.FoundIsValid = true;
			this.TxtMaBp_Find.Location = new System.Drawing.Point(123, 138);
			this.TxtMaBp_Find.MaxLength = 32;
			this.TxtMaBp_Find.Name = "TxtMaBp_Find";
			this.TxtMaBp_Find.OldValue = null;
			this.TxtMaBp_Find.Size = new System.Drawing.Size(100, 20);
			this.TxtMaBp_Find.TabIndex = 5;
			this.TxtMaBp_Find.TableName = "ZZRP_MA_BP";
			this.TxtMaBp_Find.TextDisplay = this.TxtMaBp;
			this.TxtMaBp_Find.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxtMaBp_Find.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxtMaBp_Find.Value = ((object)(resources.GetObject("TxtMaBp_Find.Value")));
			// 
			// lblMaBp
			// 
			this.lblMaBp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMaBp.Location = new System.Drawing.Point(12, 134);
			this.lblMaBp.Name = "lblMaBp";
			this.lblMaBp.Size = new System.Drawing.Size(100, 28);
			this.lblMaBp.TabIndex = 105;
			this.lblMaBp.Text = "Ban";
			this.lblMaBp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMaBp.TextStringID = 427;
			// 
			// TxtMaKM
			// 
			this.TxtMaKM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.TxtMaKM.BackColor = System.Drawing.SystemColors.Control;
			this.TxtMaKM.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtMaKM.CheckTextSearched = false;
			this.TxtMaKM.DisabledForeColor = System.Drawing.Color.Blue;
			this.TxtMaKM.Enabled = false;
			this.TxtMaKM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxtMaKM.ForeColor = System.Drawing.Color.Blue;
			this.TxtMaKM.Location = new System.Drawing.Point(229, 46);
			this.TxtMaKM.Name = "TxtMaKM";
			this.TxtMaKM.OldValue = null;
			this.TxtMaKM.Size = new System.Drawing.Size(670, 13);
			this.TxtMaKM.TabIndex = 9;
			this.TxtMaKM.Value = ((object)(resources.GetObject("TxtMaKM.Value")));
			// 
			// TxtMaKM_Find
			// 
			this.TxtMaKM_Find.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtMaKM_Find.CheckTextSearched = false;
			this.TxtMaKM_Find.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxtMaKM_Find.EmptyIsValid = true;
			this.TxtMaKM_Find.FieldDisplay = "MA_KM";
			this.TxtMaKM_Find.FieldName = "";
			this.TxtMaKM_Find.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxtMaKM_Find.FoundIsValid = true;
			this.TxtMaKM_Find.Location = new System.Drawing.Point(123, 42);
			this.TxtMaKM_Find.MaxLength = 32;
			this.TxtMaKM_Find.Name = "TxtMaKM_Find";
			this.TxtMaKM_Find.OldValue = null;
			this.TxtMaKM_Find.Size = new System.Drawing.Size(100, 20);
			this.TxtMaKM_Find.TabIndex = 2;
			this.TxtMaKM_Find.TableName = "ZZRP_MA_KM";
			this.TxtMaKM_Find.TextDisplay = this.TxtMaKM;
			this.TxtMaKM_Find.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxtMaKM_Find.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxtMaKM_Find.Value = ((object)(resources.GetObject("TxtMaKM_Find.Value")));
			// 
			// lblMaKM
			// 
			this.lblMaKM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMaKM.Location = new System.Drawing.Point(12, 38);
			this.lblMaKM.Name = "lblMaKM";
			this.lblMaKM.Size = new System.Drawing.Size(100, 28);
			this.lblMaKM.TabIndex = 108;
			this.lblMaKM.Text = "Loại khách hàng";
			this.lblMaKM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMaKM.TextStringID = 425;
			// 
			// TxtMaNx
			// 
			this.TxtMaNx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.TxtMaNx.BackColor = System.Drawing.SystemColors.Control;
			this.TxtMaNx.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxtMaNx.CheckTextSearched = false;
			this.TxtMaNx.DisabledForeColor = System.Drawing.Color.Blue;
			this.TxtMaNx.Enabled = false;
			this.TxtMaNx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxtMaNx.ForeColor = System.Drawing.Color.Blue;
			this.TxtMaNx.Location = new System.Drawing.Point(229, 78);
			this.TxtMaNx.Name = "TxtMaNx";
			this.TxtMaNx.OldValue = null;
			this.TxtMaNx.Size = new System.Drawing.Size(670, 13);
			this.TxtMaNx.TabIndex = 110;
			this.TxtMaNx.Value = ((object)(resources.GetObject("TxtMaNx.Value")));
			// 
			// TxtMaNx_Find
			// 
			this.TxtMaNx_Find.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtMaNx_Find.CheckTextSearched = false;
			this.TxtMaNx_Find.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxtMaNx_Find.EmptyIsValid = true;
			this.TxtMaNx_Find.FieldDisplay = "MA_NX";
			this.TxtMaNx_Find.FieldName = "";
			this.TxtMaNx_Find.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxtMaNx_Find.FoundIsValid = true;
			this.TxtMaNx_Find.Location = new System.Drawing.Point(123, 74);
			this.TxtMaNx_Find.MaxLength = 32;
			this.TxtMaNx_Find.Name = "TxtMaNx_Find";
			this.TxtMaNx_Find.OldValue = null;
			this.TxtMaNx_Find.Size = new System.Drawing.Size(100, 20);
			this.TxtMaNx_Find.TabIndex = 3;
			this.TxtMaNx_Find.TableName = "ZZRP_MA_NX";
			this.TxtMaNx_Find.TextDisplay = this.TxtMaNx;
			this.TxtMaNx_Find.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxtMaNx_Find.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxtMaNx_Find.Value = ((object)(resources.GetObject("TxtMaNx_Find.Value")));
			// 
			// lblMaNx
			// 
			this.lblMaNx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMaNx.Location = new System.Drawing.Point(12, 70);
			this.lblMaNx.Name = "lblMaNx";
			this.lblMaNx.Size = new System.Drawing.Size(100, 28);
			this.lblMaNx.TabIndex = 111;
			this.lblMaNx.Text = "Ngành hàng";
			this.lblMaNx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMaNx.TextStringID = 426;
			// 
			// FormVTH03CViewer
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass.DynamicFontColorCondition = "1 = 0";
			dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(dynamicFontColorClass);
			
			
			this.Name = "FormVTH03CViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
