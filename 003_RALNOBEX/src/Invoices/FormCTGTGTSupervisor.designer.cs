namespace RALNOBEX.Invoices
{
	public partial class FormCTGTGTSupervisor : RALNOBEX.Controls.FormControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose (bool disposing)
		{
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTGTGTSupervisor));
            this.ctrLabel1 = new RALNOBEX.Controls.LabelControl();
            this.txtCreBy = new RALNOBEX.Controls.TextControl();
            this.ctrLabel2 = new RALNOBEX.Controls.LabelControl();
            this.dtpCreAt = new RALNOBEX.Controls.TextDate();
            this.ctrLabel5 = new RALNOBEX.Controls.LabelControl();
            this.ctrLabel6 = new RALNOBEX.Controls.LabelControl();
            this.txtCreate = new RALNOBEX.Controls.TextControl();
            this.dtpCreate = new RALNOBEX.Controls.TextDate();
            this.ctrLabel3 = new RALNOBEX.Controls.LabelControl();
            this.ctrLabel4 = new RALNOBEX.Controls.LabelControl();
            this.txtVerifyBy = new RALNOBEX.Controls.TextControl();
            this.dtpVerifyAt = new RALNOBEX.Controls.TextDate();
            this.ctrLabel7 = new RALNOBEX.Controls.LabelControl();
            this.ctrLabel8 = new RALNOBEX.Controls.LabelControl();
            this.txtPostToGLBy = new RALNOBEX.Controls.TextControl();
            this.dtpPostToGLAt = new RALNOBEX.Controls.TextDate();
            this.ctrLabel9 = new RALNOBEX.Controls.LabelControl();
            this.txtComplete = new RALNOBEX.Controls.TextControl();
            this.dtpComplete = new RALNOBEX.Controls.TextDate();
            this.ctrLabel11 = new RALNOBEX.Controls.LabelControl();
            this.gBCTDuyet = new RALNOBEX.Controls.GBoxControl();
            this.gbxControl1 = new RALNOBEX.Controls.GBoxControl();
            this.ctrLabel12 = new RALNOBEX.Controls.LabelControl();
            this.ctrLabel13 = new RALNOBEX.Controls.LabelControl();
            this.ctrLabel14 = new RALNOBEX.Controls.LabelControl();
            this.ctrLabel15 = new RALNOBEX.Controls.LabelControl();
            this.dtpDeleteComplete = new RALNOBEX.Controls.TextDate();
            this.ctrLabel16 = new RALNOBEX.Controls.LabelControl();
            this.dtpDeleteSign = new RALNOBEX.Controls.TextDate();
            this.ctrLabel17 = new RALNOBEX.Controls.LabelControl();
            this.dtpDeleteVerify = new RALNOBEX.Controls.TextDate();
            this.txtDeleteComplete = new RALNOBEX.Controls.TextControl();
            this.txtDeleteVerify = new RALNOBEX.Controls.TextControl();
            this.txtDeleteSign = new RALNOBEX.Controls.TextControl();
            this.gBCTDuyet.SuspendLayout();
            this.gbxControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // ctrLabel1
            // 
            this.ctrLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel1.Location = new System.Drawing.Point(6, 25);
            this.ctrLabel1.Name = "ctrLabel1";
            this.ctrLabel1.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel1.TabIndex = 0;
            this.ctrLabel1.Text = "Người lập: ";
            this.ctrLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ctrLabel1.TextStringID = 287;
            // 
            // txtCreBy
            // 
            this.txtCreBy.CheckTextSearched = false;
            this.txtCreBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCreBy.Location = new System.Drawing.Point(114, 29);
            this.txtCreBy.Name = "txtCreBy";
            this.txtCreBy.OldValue = null;
            this.txtCreBy.ReadOnly = true;
            this.txtCreBy.Size = new System.Drawing.Size(120, 20);
            this.txtCreBy.TabIndex = 1;
            this.txtCreBy.Value = ((object)(resources.GetObject("txtCreBy.Value")));
            // 
            // ctrLabel2
            // 
            this.ctrLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel2.Location = new System.Drawing.Point(263, 25);
            this.ctrLabel2.Name = "ctrLabel2";
            this.ctrLabel2.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel2.TabIndex = 2;
            this.ctrLabel2.Text = "Ngày";
            this.ctrLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ctrLabel2.TextStringID = 1903;
            // 
            // dtpCreAt
            // 
            this.dtpCreAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCreAt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.dtpCreAt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpCreAt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpCreAt.Location = new System.Drawing.Point(369, 29);
            this.dtpCreAt.Mask = "99/99/9999 99:99:99";
            this.dtpCreAt.Name = "dtpCreAt";
            this.dtpCreAt.OldValue = null;
            this.dtpCreAt.ReadOnly = true;
            this.dtpCreAt.Size = new System.Drawing.Size(92, 20);
            this.dtpCreAt.TabIndex = 3;
            this.dtpCreAt.Text = "00:00:00 00/00/0000";
            this.dtpCreAt.Value = ((object)(resources.GetObject("dtpCreAt.Value")));
            // 
            // ctrLabel5
            // 
            this.ctrLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel5.Location = new System.Drawing.Point(263, 89);
            this.ctrLabel5.Name = "ctrLabel5";
            this.ctrLabel5.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel5.TabIndex = 10;
            this.ctrLabel5.Text = "Ngày";
            this.ctrLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ctrLabel5.TextStringID = 1903;
            // 
            // ctrLabel6
            // 
            this.ctrLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel6.Location = new System.Drawing.Point(6, 89);
            this.ctrLabel6.Name = "ctrLabel6";
            this.ctrLabel6.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel6.TabIndex = 8;
            this.ctrLabel6.Text = "Kế toán:";
            this.ctrLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ctrLabel6.TextStringID = 2296;
            // 
            // txtCreate
            // 
            this.txtCreate.CheckTextSearched = false;
            this.txtCreate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCreate.Location = new System.Drawing.Point(114, 93);
            this.txtCreate.Name = "txtCreate";
            this.txtCreate.OldValue = null;
            this.txtCreate.ReadOnly = true;
            this.txtCreate.Size = new System.Drawing.Size(120, 20);
            this.txtCreate.TabIndex = 9;
            this.txtCreate.Value = ((object)(resources.GetObject("txtCreate.Value")));
            // 
            // dtpCreate
            // 
            this.dtpCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCreate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.dtpCreate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpCreate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpCreate.Location = new System.Drawing.Point(369, 93);
            this.dtpCreate.Mask = "99/99/9999 99:99:99";
            this.dtpCreate.Name = "dtpCreate";
            this.dtpCreate.OldValue = null;
            this.dtpCreate.ReadOnly = true;
            this.dtpCreate.Size = new System.Drawing.Size(92, 20);
            this.dtpCreate.TabIndex = 11;
            this.dtpCreate.Text = "00:00:00 00/00/0000";
            this.dtpCreate.Value = ((object)(resources.GetObject("dtpCreate.Value")));
            // 
            // ctrLabel3
            // 
            this.ctrLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel3.Location = new System.Drawing.Point(263, 121);
            this.ctrLabel3.Name = "ctrLabel3";
            this.ctrLabel3.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel3.TabIndex = 14;
            this.ctrLabel3.Text = "Ngày";
            this.ctrLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ctrLabel3.TextStringID = 1903;
            // 
            // ctrLabel4
            // 
            this.ctrLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel4.Location = new System.Drawing.Point(6, 121);
            this.ctrLabel4.Name = "ctrLabel4";
            this.ctrLabel4.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel4.TabIndex = 12;
            this.ctrLabel4.Text = "Trưởng BPKT:";
            this.ctrLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ctrLabel4.TextStringID = 2297;
            // 
            // txtVerifyBy
            // 
            this.txtVerifyBy.CheckTextSearched = false;
            this.txtVerifyBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtVerifyBy.Location = new System.Drawing.Point(114, 125);
            this.txtVerifyBy.Name = "txtVerifyBy";
            this.txtVerifyBy.OldValue = null;
            this.txtVerifyBy.ReadOnly = true;
            this.txtVerifyBy.Size = new System.Drawing.Size(120, 20);
            this.txtVerifyBy.TabIndex = 13;
            this.txtVerifyBy.Value = ((object)(resources.GetObject("txtVerifyBy.Value")));
            // 
            // dtpVerifyAt
            // 
            this.dtpVerifyAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpVerifyAt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.dtpVerifyAt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpVerifyAt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpVerifyAt.Location = new System.Drawing.Point(369, 125);
            this.dtpVerifyAt.Mask = "99/99/9999 99:99:99";
            this.dtpVerifyAt.Name = "dtpVerifyAt";
            this.dtpVerifyAt.OldValue = null;
            this.dtpVerifyAt.ReadOnly = true;
            this.dtpVerifyAt.Size = new System.Drawing.Size(92, 20);
            this.dtpVerifyAt.TabIndex = 15;
            this.dtpVerifyAt.Text = "00:00:00 00/00/0000";
            this.dtpVerifyAt.Value = ((object)(resources.GetObject("dtpVerifyAt.Value")));
            // 
            // ctrLabel7
            // 
            this.ctrLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLabel7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel7.Location = new System.Drawing.Point(263, 153);
            this.ctrLabel7.Name = "ctrLabel7";
            this.ctrLabel7.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel7.TabIndex = 18;
            this.ctrLabel7.Text = "Ngày";
            this.ctrLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ctrLabel7.TextStringID = 1903;
            // 
            // ctrLabel8
            // 
            this.ctrLabel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel8.Location = new System.Drawing.Point(6, 153);
            this.ctrLabel8.Name = "ctrLabel8";
            this.ctrLabel8.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel8.TabIndex = 16;
            this.ctrLabel8.Text = "Giám đốc:";
            this.ctrLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ctrLabel8.TextStringID = 2298;
            // 
            // txtPostToGLBy
            // 
            this.txtPostToGLBy.CheckTextSearched = false;
            this.txtPostToGLBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPostToGLBy.Location = new System.Drawing.Point(114, 157);
            this.txtPostToGLBy.Name = "txtPostToGLBy";
            this.txtPostToGLBy.OldValue = null;
            this.txtPostToGLBy.ReadOnly = true;
            this.txtPostToGLBy.Size = new System.Drawing.Size(120, 20);
            this.txtPostToGLBy.TabIndex = 17;
            this.txtPostToGLBy.Value = ((object)(resources.GetObject("txtPostToGLBy.Value")));
            // 
            // dtpPostToGLAt
            // 
            this.dtpPostToGLAt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPostToGLAt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.dtpPostToGLAt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpPostToGLAt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpPostToGLAt.Location = new System.Drawing.Point(369, 157);
            this.dtpPostToGLAt.Mask = "99/99/9999 99:99:99";
            this.dtpPostToGLAt.Name = "dtpPostToGLAt";
            this.dtpPostToGLAt.OldValue = null;
            this.dtpPostToGLAt.ReadOnly = true;
            this.dtpPostToGLAt.Size = new System.Drawing.Size(92, 20);
            this.dtpPostToGLAt.TabIndex = 19;
            this.dtpPostToGLAt.Text = "00:00:00 00/00/0000";
            this.dtpPostToGLAt.Value = ((object)(resources.GetObject("dtpPostToGLAt.Value")));
            // 
            // ctrLabel9
            // 
            this.ctrLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel9.Location = new System.Drawing.Point(263, 57);
            this.ctrLabel9.Name = "ctrLabel9";
            this.ctrLabel9.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel9.TabIndex = 6;
            this.ctrLabel9.Text = "Ngày";
            this.ctrLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ctrLabel9.TextStringID = 1903;
            // 
            // txtComplete
            // 
            this.txtComplete.CheckTextSearched = false;
            this.txtComplete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtComplete.Location = new System.Drawing.Point(114, 61);
            this.txtComplete.Name = "txtComplete";
            this.txtComplete.OldValue = null;
            this.txtComplete.ReadOnly = true;
            this.txtComplete.Size = new System.Drawing.Size(120, 20);
            this.txtComplete.TabIndex = 5;
            this.txtComplete.Value = ((object)(resources.GetObject("txtComplete.Value")));
            // 
            // dtpComplete
            // 
            this.dtpComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpComplete.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.dtpComplete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpComplete.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpComplete.Location = new System.Drawing.Point(369, 61);
            this.dtpComplete.Mask = "99/99/9999 99:99:99";
            this.dtpComplete.Name = "dtpComplete";
            this.dtpComplete.OldValue = null;
            this.dtpComplete.ReadOnly = true;
            this.dtpComplete.Size = new System.Drawing.Size(92, 20);
            this.dtpComplete.TabIndex = 7;
            this.dtpComplete.Text = "00:00:00 00/00/0000";
            this.dtpComplete.Value = ((object)(resources.GetObject("dtpComplete.Value")));
            // 
            // ctrLabel11
            // 
            this.ctrLabel11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel11.Location = new System.Drawing.Point(6, 57);
            this.ctrLabel11.Name = "ctrLabel11";
            this.ctrLabel11.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel11.TabIndex = 4;
            this.ctrLabel11.Text = "Hoàn tất:";
            this.ctrLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ctrLabel11.TextStringID = 2295;
            // 
            // gBCTDuyet
            // 
            this.gBCTDuyet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBCTDuyet.Controls.Add(this.ctrLabel1);
            this.gBCTDuyet.Controls.Add(this.txtComplete);
            this.gBCTDuyet.Controls.Add(this.ctrLabel2);
            this.gBCTDuyet.Controls.Add(this.ctrLabel9);
            this.gBCTDuyet.Controls.Add(this.ctrLabel5);
            this.gBCTDuyet.Controls.Add(this.ctrLabel11);
            this.gBCTDuyet.Controls.Add(this.ctrLabel3);
            this.gBCTDuyet.Controls.Add(this.dtpCreAt);
            this.gBCTDuyet.Controls.Add(this.ctrLabel7);
            this.gBCTDuyet.Controls.Add(this.dtpComplete);
            this.gBCTDuyet.Controls.Add(this.ctrLabel6);
            this.gBCTDuyet.Controls.Add(this.dtpCreate);
            this.gBCTDuyet.Controls.Add(this.ctrLabel4);
            this.gBCTDuyet.Controls.Add(this.dtpVerifyAt);
            this.gBCTDuyet.Controls.Add(this.ctrLabel8);
            this.gBCTDuyet.Controls.Add(this.dtpPostToGLAt);
            this.gBCTDuyet.Controls.Add(this.txtPostToGLBy);
            this.gBCTDuyet.Controls.Add(this.txtCreBy);
            this.gBCTDuyet.Controls.Add(this.txtVerifyBy);
            this.gBCTDuyet.Controls.Add(this.txtCreate);
            this.gBCTDuyet.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gBCTDuyet.Location = new System.Drawing.Point(12, 12);
            this.gBCTDuyet.Name = "gBCTDuyet";
            this.gBCTDuyet.Size = new System.Drawing.Size(470, 194);
            this.gBCTDuyet.TabIndex = 0;
            this.gBCTDuyet.TabStop = false;
            this.gBCTDuyet.Text = "Trình duyệt";
            this.gBCTDuyet.TextStringID = 2293;
            // 
            // gbxControl1
            // 
            this.gbxControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxControl1.Controls.Add(this.ctrLabel12);
            this.gbxControl1.Controls.Add(this.ctrLabel13);
            this.gbxControl1.Controls.Add(this.ctrLabel14);
            this.gbxControl1.Controls.Add(this.ctrLabel15);
            this.gbxControl1.Controls.Add(this.dtpDeleteComplete);
            this.gbxControl1.Controls.Add(this.ctrLabel16);
            this.gbxControl1.Controls.Add(this.dtpDeleteSign);
            this.gbxControl1.Controls.Add(this.ctrLabel17);
            this.gbxControl1.Controls.Add(this.dtpDeleteVerify);
            this.gbxControl1.Controls.Add(this.txtDeleteComplete);
            this.gbxControl1.Controls.Add(this.txtDeleteVerify);
            this.gbxControl1.Controls.Add(this.txtDeleteSign);
            this.gbxControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gbxControl1.Location = new System.Drawing.Point(12, 214);
            this.gbxControl1.Name = "gbxControl1";
            this.gbxControl1.Size = new System.Drawing.Size(470, 129);
            this.gbxControl1.TabIndex = 1;
            this.gbxControl1.TabStop = false;
            this.gbxControl1.Text = "Hủy";
            this.gbxControl1.TextStringID = 2294;
            // 
            // ctrLabel12
            // 
            this.ctrLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel12.Location = new System.Drawing.Point(6, 25);
            this.ctrLabel12.Name = "ctrLabel12";
            this.ctrLabel12.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel12.TabIndex = 0;
            this.ctrLabel12.Text = "Hoàn tất:";
            this.ctrLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ctrLabel12.TextStringID = 2299;
            // 
            // ctrLabel13
            // 
            this.ctrLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLabel13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel13.Location = new System.Drawing.Point(263, 25);
            this.ctrLabel13.Name = "ctrLabel13";
            this.ctrLabel13.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel13.TabIndex = 2;
            this.ctrLabel13.Text = "Ngày";
            this.ctrLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ctrLabel13.TextStringID = 1903;
            // 
            // ctrLabel14
            // 
            this.ctrLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel14.Location = new System.Drawing.Point(263, 57);
            this.ctrLabel14.Name = "ctrLabel14";
            this.ctrLabel14.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel14.TabIndex = 10;
            this.ctrLabel14.Text = "Ngày";
            this.ctrLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ctrLabel14.TextStringID = 1903;
            // 
            // ctrLabel15
            // 
            this.ctrLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrLabel15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel15.Location = new System.Drawing.Point(263, 89);
            this.ctrLabel15.Name = "ctrLabel15";
            this.ctrLabel15.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel15.TabIndex = 14;
            this.ctrLabel15.Text = "Ngày";
            this.ctrLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ctrLabel15.TextStringID = 1903;
            // 
            // dtpDeleteComplete
            // 
            this.dtpDeleteComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDeleteComplete.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.dtpDeleteComplete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpDeleteComplete.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpDeleteComplete.Location = new System.Drawing.Point(369, 29);
            this.dtpDeleteComplete.Mask = "99/99/9999 99:99:99";
            this.dtpDeleteComplete.Name = "dtpDeleteComplete";
            this.dtpDeleteComplete.OldValue = null;
            this.dtpDeleteComplete.ReadOnly = true;
            this.dtpDeleteComplete.Size = new System.Drawing.Size(92, 20);
            this.dtpDeleteComplete.TabIndex = 3;
            this.dtpDeleteComplete.Text = "00:00:00 00/00/0000";
            this.dtpDeleteComplete.Value = ((object)(resources.GetObject("dtpDeleteComplete.Value")));
            // 
            // ctrLabel16
            // 
            this.ctrLabel16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel16.Location = new System.Drawing.Point(6, 57);
            this.ctrLabel16.Name = "ctrLabel16";
            this.ctrLabel16.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel16.TabIndex = 8;
            this.ctrLabel16.Text = "Kế toán:";
            this.ctrLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ctrLabel16.TextStringID = 2296;
            // 
            // dtpDeleteSign
            // 
            this.dtpDeleteSign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDeleteSign.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.dtpDeleteSign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpDeleteSign.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpDeleteSign.Location = new System.Drawing.Point(369, 61);
            this.dtpDeleteSign.Mask = "99/99/9999 99:99:99";
            this.dtpDeleteSign.Name = "dtpDeleteSign";
            this.dtpDeleteSign.OldValue = null;
            this.dtpDeleteSign.ReadOnly = true;
            this.dtpDeleteSign.Size = new System.Drawing.Size(92, 20);
            this.dtpDeleteSign.TabIndex = 11;
            this.dtpDeleteSign.Text = "00:00:00 00/00/0000";
            this.dtpDeleteSign.Value = ((object)(resources.GetObject("dtpDeleteSign.Value")));
            // 
            // ctrLabel17
            // 
            this.ctrLabel17.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ctrLabel17.Location = new System.Drawing.Point(6, 89);
            this.ctrLabel17.Name = "ctrLabel17";
            this.ctrLabel17.Size = new System.Drawing.Size(100, 28);
            this.ctrLabel17.TabIndex = 12;
            this.ctrLabel17.Text = "Trưởng BPKT:";
            this.ctrLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ctrLabel17.TextStringID = 2297;
            // 
            // dtpDeleteVerify
            // 
            this.dtpDeleteVerify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDeleteVerify.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.DateTime;
            this.dtpDeleteVerify.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpDeleteVerify.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpDeleteVerify.Location = new System.Drawing.Point(369, 93);
            this.dtpDeleteVerify.Mask = "99/99/9999 99:99:99";
            this.dtpDeleteVerify.Name = "dtpDeleteVerify";
            this.dtpDeleteVerify.OldValue = null;
            this.dtpDeleteVerify.ReadOnly = true;
            this.dtpDeleteVerify.Size = new System.Drawing.Size(92, 20);
            this.dtpDeleteVerify.TabIndex = 15;
            this.dtpDeleteVerify.Text = "00:00:00 00/00/0000";
            this.dtpDeleteVerify.Value = ((object)(resources.GetObject("dtpDeleteVerify.Value")));
            // 
            // txtDeleteComplete
            // 
            this.txtDeleteComplete.CheckTextSearched = false;
            this.txtDeleteComplete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDeleteComplete.Location = new System.Drawing.Point(114, 29);
            this.txtDeleteComplete.Name = "txtDeleteComplete";
            this.txtDeleteComplete.OldValue = null;
            this.txtDeleteComplete.ReadOnly = true;
            this.txtDeleteComplete.Size = new System.Drawing.Size(120, 20);
            this.txtDeleteComplete.TabIndex = 1;
            this.txtDeleteComplete.Value = ((object)(resources.GetObject("txtDeleteComplete.Value")));
            // 
            // txtDeleteVerify
            // 
            this.txtDeleteVerify.CheckTextSearched = false;
            this.txtDeleteVerify.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDeleteVerify.Location = new System.Drawing.Point(114, 93);
            this.txtDeleteVerify.Name = "txtDeleteVerify";
            this.txtDeleteVerify.OldValue = null;
            this.txtDeleteVerify.ReadOnly = true;
            this.txtDeleteVerify.Size = new System.Drawing.Size(120, 20);
            this.txtDeleteVerify.TabIndex = 13;
            this.txtDeleteVerify.Value = ((object)(resources.GetObject("txtDeleteVerify.Value")));
            // 
            // txtDeleteSign
            // 
            this.txtDeleteSign.CheckTextSearched = false;
            this.txtDeleteSign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDeleteSign.Location = new System.Drawing.Point(114, 61);
            this.txtDeleteSign.Name = "txtDeleteSign";
            this.txtDeleteSign.OldValue = null;
            this.txtDeleteSign.ReadOnly = true;
            this.txtDeleteSign.Size = new System.Drawing.Size(120, 20);
            this.txtDeleteSign.TabIndex = 9;
            this.txtDeleteSign.Value = ((object)(resources.GetObject("txtDeleteSign.Value")));
            // 
            // FormCTGTGTSupervisor
            // 
            this.ClientSize = new System.Drawing.Size(494, 355);
            this.Controls.Add(this.gbxControl1);
            this.Controls.Add(this.gBCTDuyet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTGTGTSupervisor";
            this.Text = "Thông tin chung";
            this.TextStringID = 1988;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.gBCTDuyet, 0);
            this.Controls.SetChildIndex(this.gbxControl1, 0);
            this.gBCTDuyet.ResumeLayout(false);
            this.gBCTDuyet.PerformLayout();
            this.gbxControl1.ResumeLayout(false);
            this.gbxControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

		#endregion
		private RALNOBEX.Controls.LabelControl ctrLabel1;
		private RALNOBEX.Controls.TextControl txtCreBy;
		private RALNOBEX.Controls.LabelControl ctrLabel2;
		private RALNOBEX.Controls.TextDate dtpCreAt;
        private RALNOBEX.Controls.LabelControl ctrLabel5;
        private RALNOBEX.Controls.LabelControl ctrLabel6;
        private RALNOBEX.Controls.TextControl txtCreate;
        private RALNOBEX.Controls.TextDate dtpCreate;
        private RALNOBEX.Controls.LabelControl ctrLabel3;
        private RALNOBEX.Controls.LabelControl ctrLabel4;
        private RALNOBEX.Controls.TextControl txtVerifyBy;
        private RALNOBEX.Controls.TextDate dtpVerifyAt;
        private RALNOBEX.Controls.LabelControl ctrLabel7;
        private RALNOBEX.Controls.LabelControl ctrLabel8;
        private RALNOBEX.Controls.TextControl txtPostToGLBy;
        private RALNOBEX.Controls.TextDate dtpPostToGLAt;
        private RALNOBEX.Controls.LabelControl ctrLabel9;
        private RALNOBEX.Controls.TextControl txtComplete;
        private RALNOBEX.Controls.TextDate dtpComplete;
        private RALNOBEX.Controls.LabelControl ctrLabel11;
        private RALNOBEX.Controls.GBoxControl gBCTDuyet;
        private RALNOBEX.Controls.GBoxControl gbxControl1;
        private RALNOBEX.Controls.LabelControl ctrLabel12;
        private RALNOBEX.Controls.LabelControl ctrLabel13;
        private RALNOBEX.Controls.LabelControl ctrLabel14;
        private RALNOBEX.Controls.LabelControl ctrLabel15;
        private RALNOBEX.Controls.TextDate dtpDeleteComplete;
        private RALNOBEX.Controls.LabelControl ctrLabel16;
        private RALNOBEX.Controls.TextDate dtpDeleteSign;
        private RALNOBEX.Controls.LabelControl ctrLabel17;
        private RALNOBEX.Controls.TextDate dtpDeleteVerify;
        private RALNOBEX.Controls.TextControl txtDeleteComplete;
        private RALNOBEX.Controls.TextControl txtDeleteVerify;
        private RALNOBEX.Controls.TextControl txtDeleteSign;


	}
}
