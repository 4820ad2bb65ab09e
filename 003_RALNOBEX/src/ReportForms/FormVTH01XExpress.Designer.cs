namespace RALNOBEX.ReportForms
{
	public class FormVTH01XExpress : RALNOBEX.Controls.FormControl
	{
		private System.ComponentModel.IContainer components;

		private RALNOBEX.Controls.LabelControl label19;
		private RALNOBEX.Controls.TextControl So_Ct1;
		private RALNOBEX.Controls.LabelControl label20;
		private RALNOBEX.Controls.TextControl So_Ct2;
		private RALNOBEX.Controls.TextNumeric TTien_Nt1Text;
		private RALNOBEX.Controls.TextNumeric TTien_Nt2Text;
		private RALNOBEX.Controls.LabelControl label108;
		private RALNOBEX.Controls.LabelControl label112;
		private RALNOBEX.Controls.LabelControl panel8;
		private RALNOBEX.Controls.TextControl Ten_Hd;
		private RALNOBEX.Controls.TextSearch Ma_Hd;
		private RALNOBEX.Controls.LabelControl label12;
		private RALNOBEX.Controls.LabelControl label15;
		private RALNOBEX.Controls.TextSearch Ma_Bp;
		private RALNOBEX.Controls.TextControl Ten_Bp;
		private RALNOBEX.Controls.LabelControl label16;
		private RALNOBEX.Controls.TextSearch Ma_Sp;
		private RALNOBEX.Controls.TextControl Ten_Sp;
		private RALNOBEX.Controls.LabelControl label21;
		private RALNOBEX.Controls.TextSearch Ma_Km;
		private RALNOBEX.Controls.TextControl Ten_Km;
		private RALNOBEX.Controls.LabelControl label25;
		private RALNOBEX.Controls.BtnControl ButOK;
		private RALNOBEX.Controls.BtnControl ButEsc;
		private RALNOBEX.Controls.LabelControl label1;
        private RALNOBEX.Controls.TextControl Ma_Ct_ListText;
        private RALNOBEX.Controls.LabelControl label23;
        private RALNOBEX.Controls.TextSearch Ma_Nx;
        private RALNOBEX.Controls.TextControl Ten_Nx;
        private RALNOBEX.Controls.LabelControl label26;
        private RALNOBEX.Controls.TextSearch Ma_Nh_Vt;
        private RALNOBEX.Controls.TextControl Ten_Nh_Vt;
        private RALNOBEX.Controls.TextSearch Tk_632;
        private RALNOBEX.Controls.TextSearch Tk_642;
        private RALNOBEX.Controls.TextSearch Tk_627;
        private RALNOBEX.Controls.LabelControl label31;
        private RALNOBEX.Controls.LabelControl label28;
        private RALNOBEX.Controls.LabelControl label27;
        private RALNOBEX.Controls.TextSearch Tk_641;
        private RALNOBEX.Controls.TextSearch Tk_621;
        private RALNOBEX.Controls.LabelControl label32;
        private RALNOBEX.Controls.LabelControl label29;
        private RALNOBEX.Controls.TextControl Ten_Nh_Dt;
        private RALNOBEX.Controls.TextSearch Ma_Nh_Dt;
        private RALNOBEX.Controls.LabelControl label30;

		private object _Ma_Ct_List = null;
		private object _So_Ct1 = null;
		private object _So_Ct2 = null;
		private object _TTien_Nt1 = null;
		private object _TTien_Nt2 = null;
		private object _Ma_Bp = null;
		private object _Ten_Bp = null;
		private object _Ma_Hd = null;
		private object _Ten_Hd = null;
		private object _Ma_Nh_Dt = null;
		private object _Ten_Nh_Dt = null;
		private object _Ma_Sp = null;
		private object _Ten_Sp = null;
		private object _Ma_Km = null;
		private object _Ten_Km = null;
		private object _Ma_Nx = null;
		private object _Ten_Nx = null;
		private object _Ma_Nh_Vt = null;
		private object _Ten_Nh_Vt = null;
		private object _Ten_Nh_Vt_E = null;
		private object _Tk_621 = null;
		private object _Tk_627 = null;
		private object _Tk_632 = null;
		private object _Tk_641 = null;
		private object _Tk_642 = null;

		public FormVTH01XExpress()
		{
			InitializeComponent();
		}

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH01XExpress));
			this.label19 = new RALNOBEX.Controls.LabelControl();
			this.So_Ct1 = new RALNOBEX.Controls.TextControl();
			this.label20 = new RALNOBEX.Controls.LabelControl();
			this.So_Ct2 = new RALNOBEX.Controls.TextControl();
			this.TTien_Nt1Text = new RALNOBEX.Controls.TextNumeric();
			this.TTien_Nt2Text = new RALNOBEX.Controls.TextNumeric();
			this.label108 = new RALNOBEX.Controls.LabelControl();
			this.label112 = new RALNOBEX.Controls.LabelControl();
			this.panel8 = new RALNOBEX.Controls.LabelControl();
			this.Ten_Hd = new RALNOBEX.Controls.TextControl();
			this.Ma_Hd = new RALNOBEX.Controls.TextSearch();
			this.label12 = new RALNOBEX.Controls.LabelControl();
			this.label15 = new RALNOBEX.Controls.LabelControl();
			this.Ma_Bp = new RALNOBEX.Controls.TextSearch();
			this.Ten_Bp = new RALNOBEX.Controls.TextControl();
			this.label16 = new RALNOBEX.Controls.LabelControl();
			this.Ma_Sp = new RALNOBEX.Controls.TextSearch();
			this.Ten_Sp = new RALNOBEX.Controls.TextControl();
			this.label21 = new RALNOBEX.Controls.LabelControl();
			this.Ma_Km = new RALNOBEX.Controls.TextSearch();
			this.Ten_Km = new RALNOBEX.Controls.TextControl();
			this.label25 = new RALNOBEX.Controls.LabelControl();
			this.ButOK = new RALNOBEX.Controls.BtnControl();
			this.ButEsc = new RALNOBEX.Controls.BtnControl();
			this.Ma_Ct_ListText = new RALNOBEX.Controls.TextControl();
			this.label1 = new RALNOBEX.Controls.LabelControl();
            this.label23 = new RALNOBEX.Controls.LabelControl();
            this.Ma_Nx = new RALNOBEX.Controls.TextSearch();
            this.Ten_Nx = new RALNOBEX.Controls.TextControl();
            this.label26 = new RALNOBEX.Controls.LabelControl();
            this.Ma_Nh_Vt = new RALNOBEX.Controls.TextSearch();
            this.Ten_Nh_Vt = new RALNOBEX.Controls.TextControl();
            this.Tk_632 = new RALNOBEX.Controls.TextSearch();
            this.Tk_642 = new RALNOBEX.Controls.TextSearch();
            this.Tk_627 = new RALNOBEX.Controls.TextSearch();
            this.label31 = new RALNOBEX.Controls.LabelControl();
            this.label28 = new RALNOBEX.Controls.LabelControl();
            this.label27 = new RALNOBEX.Controls.LabelControl();
            this.Tk_641 = new RALNOBEX.Controls.TextSearch();
            this.Tk_621 = new RALNOBEX.Controls.TextSearch();
            this.label32 = new RALNOBEX.Controls.LabelControl();
            this.label29 = new RALNOBEX.Controls.LabelControl();
            this.Ten_Nh_Dt = new RALNOBEX.Controls.TextControl();
            this.Ma_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.label30 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label19.Location = new System.Drawing.Point(12, 47);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(108, 28);
            this.label19.TabIndex = 2;
            this.label19.Text = "Số chứng từ 1";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.TextStringID = 341;
            // 
            // So_Ct1
            // 
            this.So_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.So_Ct1.CheckTextSearched = false;
            this.So_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.So_Ct1.Location = new System.Drawing.Point(126, 51);
            this.So_Ct1.MaxLength = 20;
            this.So_Ct1.Name = "So_Ct1";
            this.So_Ct1.OldValue = null;
            this.So_Ct1.Size = new System.Drawing.Size(100, 20);
            this.So_Ct1.TabIndex = 3;
            this.So_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.So_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.So_Ct1.Value = resources.GetObject("So_Ct1.Value");
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label20.Location = new System.Drawing.Point(236, 47);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(108, 28);
            this.label20.TabIndex = 4;
            this.label20.Text = "Ngày chứng từ";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20.TextStringID = 342;
            // 
            // So_Ct2
            // 
            this.So_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.So_Ct2.CheckTextSearched = false;
            this.So_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.So_Ct2.Location = new System.Drawing.Point(350, 51);
            this.So_Ct2.MaxLength = 20;
            this.So_Ct2.Name = "So_Ct2";
            this.So_Ct2.OldValue = null;
            this.So_Ct2.Size = new System.Drawing.Size(100, 20);
            this.So_Ct2.TabIndex = 5;
            this.So_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.So_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.So_Ct2.Value = resources.GetObject("So_Ct2.Value");
            // 
            // TTien_Nt1Text
            // 
            this.TTien_Nt1Text.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TTien_Nt1Text.Location = new System.Drawing.Point(126, 83);
            this.TTien_Nt1Text.Name = "TTien_Nt1";
            this.TTien_Nt1Text.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TTien_Nt1Text.OldValue = null;
            this.TTien_Nt1Text.Size = new System.Drawing.Size(100, 20);
            this.TTien_Nt1Text.TabIndex = 7;
            this.TTien_Nt1Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTien_Nt1Text.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.TTien_Nt1Text.Value = resources.GetObject("TTien_Nt1.Value");
            // 
            // TTien_Nt2Text
            // 
            this.TTien_Nt2Text.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TTien_Nt2Text.Location = new System.Drawing.Point(350, 83);
            this.TTien_Nt2Text.Name = "TTien_Nt2";
            this.TTien_Nt2Text.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TTien_Nt2Text.OldValue = null;
            this.TTien_Nt2Text.Size = new System.Drawing.Size(100, 20);
            this.TTien_Nt2Text.TabIndex = 9;
            this.TTien_Nt2Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TTien_Nt2Text.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.TTien_Nt2Text.Value = resources.GetObject("TTien_Nt2.Value");
            // 
            // label108
            // 
            this.label108.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label108.Location = new System.Drawing.Point(12, 79);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(108, 28);
            this.label108.TabIndex = 6;
            this.label108.Text = "Tổng tiền nt";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label108.TextStringID = 1434;
            // 
            // label112
            // 
            this.label112.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label112.Location = new System.Drawing.Point(236, 79);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(108, 28);
            this.label112.TabIndex = 8;
            this.label112.Text = "Ngày chứng từ";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label112.TextStringID = 342;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.panel8.Location = new System.Drawing.Point(12, 114);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(647, 2);
            this.panel8.TabIndex = 0;
            // 
            // Ten_Hd
            // 
            this.Ten_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Ten_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.Ten_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ten_Hd.CheckTextSearched = false;
            this.Ten_Hd.Enabled = false;
            this.Ten_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ten_Hd.ForeColor = System.Drawing.Color.Blue;
            this.Ten_Hd.Location = new System.Drawing.Point(232, 130);
            this.Ten_Hd.Name = "Ten_Hd";
            this.Ten_Hd.OldValue = null;
            this.Ten_Hd.Size = new System.Drawing.Size(427, 13);
            this.Ten_Hd.TabIndex = 12;
            this.Ten_Hd.UserTextLength = EZInstance.TextControlLength.None;
            this.Ten_Hd.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ten_Hd.Value = resources.GetObject("Ten_Hd.Value");
            // 
            // Ma_Hd
            // 
            this.Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Hd.CheckTextSearched = false;
            this.Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Hd.EmptyIsValid = true;
            this.Ma_Hd.FieldDisplay = "";
            this.Ma_Hd.FieldName = "";
            this.Ma_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ma_Hd.Location = new System.Drawing.Point(126, 126);
            this.Ma_Hd.MaxLength = 32;
            this.Ma_Hd.Name = "Ma_Hd";
            this.Ma_Hd.OldValue = null;
            this.Ma_Hd.Size = new System.Drawing.Size(100, 20);
            this.Ma_Hd.TabIndex = 11;
            this.Ma_Hd.TableName = "HoSo";
            this.Ma_Hd.TextDisplay = this.Ten_Hd;
            this.Ma_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Hd.Value = resources.GetObject("Ma_Hd.Value");
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label12.Location = new System.Drawing.Point(12, 122);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(108, 28);
            this.label12.TabIndex = 10;
            this.label12.Text = "Hồ sơ";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.TextStringID = 324;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label15.Location = new System.Drawing.Point(12, 154);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(108, 28);
            this.label15.TabIndex = 13;
            this.label15.Text = "Bộ phận";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.TextStringID = 323;
            // 
            // Ma_Bp
            // 
            this.Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Bp.CheckTextSearched = false;
            this.Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Bp.EmptyIsValid = true;
            this.Ma_Bp.FieldDisplay = "";
            this.Ma_Bp.FieldName = "";
            this.Ma_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ma_Bp.Location = new System.Drawing.Point(126, 158);
            this.Ma_Bp.MaxLength = 32;
            this.Ma_Bp.Name = "Ma_Bp";
            this.Ma_Bp.OldValue = null;
            this.Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.Ma_Bp.TabIndex = 14;
            this.Ma_Bp.TableName = "BoPhan";
            this.Ma_Bp.TextDisplay = this.Ten_Bp;
            this.Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Bp.Value = resources.GetObject("Ma_Bp.Value");
            // 
            // Ten_Bp
            // 
            this.Ten_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Ten_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.Ten_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ten_Bp.CheckTextSearched = false;
            this.Ten_Bp.Enabled = false;
            this.Ten_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ten_Bp.ForeColor = System.Drawing.Color.Blue;
            this.Ten_Bp.Location = new System.Drawing.Point(232, 162);
            this.Ten_Bp.Name = "Ten_Bp";
            this.Ten_Bp.OldValue = null;
            this.Ten_Bp.Size = new System.Drawing.Size(427, 13);
            this.Ten_Bp.TabIndex = 15;
            this.Ten_Bp.UserTextLength = EZInstance.TextControlLength.None;
            this.Ten_Bp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ten_Bp.Value = resources.GetObject("Ten_Bp.Value");
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label16.Location = new System.Drawing.Point(12, 218);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(108, 28);
            this.label16.TabIndex = 19;
            this.label16.Text = "Sản phẩm";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.TextStringID = 463;
            // 
            // Ma_Sp
            // 
            this.Ma_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Ma_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Sp.CheckTextSearched = false;
            this.Ma_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Sp.EmptyIsValid = true;
            this.Ma_Sp.FieldDisplay = "";
            this.Ma_Sp.FieldName = "";
            this.Ma_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ma_Sp.Location = new System.Drawing.Point(126, 222);
            this.Ma_Sp.MaxLength = 32;
            this.Ma_Sp.Name = "Ma_Sp";
            this.Ma_Sp.OldValue = null;
            this.Ma_Sp.Size = new System.Drawing.Size(100, 20);
            this.Ma_Sp.TabIndex = 20;
            this.Ma_Sp.TableName = "SP";
            this.Ma_Sp.TextDisplay = this.Ten_Sp;
            this.Ma_Sp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Sp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Sp.Value = resources.GetObject("Ma_Sp.Value");
            // 
            // Ten_Sp
            // 
            this.Ten_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Ten_Sp.BackColor = System.Drawing.SystemColors.Control;
            this.Ten_Sp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ten_Sp.CheckTextSearched = false;
            this.Ten_Sp.Enabled = false;
            this.Ten_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ten_Sp.ForeColor = System.Drawing.Color.Blue;
            this.Ten_Sp.Location = new System.Drawing.Point(232, 226);
            this.Ten_Sp.Name = "Ten_Sp";
            this.Ten_Sp.OldValue = null;
            this.Ten_Sp.Size = new System.Drawing.Size(427, 13);
            this.Ten_Sp.TabIndex = 21;
            this.Ten_Sp.UserTextLength = EZInstance.TextControlLength.None;
            this.Ten_Sp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ten_Sp.Value = resources.GetObject("Ten_Sp.Value");
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label21.Location = new System.Drawing.Point(12, 250);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(108, 28);
            this.label21.TabIndex = 22;
            this.label21.Text = "Khoản mục";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.TextStringID = 363;
            // 
            // Ma_Km
            // 
            this.Ma_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Ma_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Km.CheckTextSearched = false;
            this.Ma_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Km.EmptyIsValid = true;
            this.Ma_Km.FieldDisplay = "";
            this.Ma_Km.FieldName = "";
            this.Ma_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ma_Km.Location = new System.Drawing.Point(126, 254);
            this.Ma_Km.MaxLength = 32;
            this.Ma_Km.Name = "Ma_Km";
            this.Ma_Km.OldValue = null;
            this.Ma_Km.Size = new System.Drawing.Size(100, 20);
            this.Ma_Km.TabIndex = 23;
            this.Ma_Km.TableName = "KhoanMuc";
            this.Ma_Km.TextDisplay = this.Ten_Km;
            this.Ma_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Km.Value = resources.GetObject("Ma_Km.Value");
            // 
            // Ten_Km
            // 
            this.Ten_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Ten_Km.BackColor = System.Drawing.SystemColors.Control;
            this.Ten_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ten_Km.CheckTextSearched = false;
            this.Ten_Km.Enabled = false;
            this.Ten_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ten_Km.ForeColor = System.Drawing.Color.Blue;
            this.Ten_Km.Location = new System.Drawing.Point(232, 258);
            this.Ten_Km.Name = "Ten_Km";
            this.Ten_Km.OldValue = null;
            this.Ten_Km.Size = new System.Drawing.Size(427, 13);
            this.Ten_Km.TabIndex = 24;
            this.Ten_Km.UserTextLength = EZInstance.TextControlLength.None;
            this.Ten_Km.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ten_Km.Value = resources.GetObject("Ten_Km.Value");
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label25.Location = new System.Drawing.Point(12, 445);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(647, 2);
            this.label25.TabIndex = 99;
            // 
            // ButOK
            // 
            this.ButOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ButOK.Location = new System.Drawing.Point(539, 459);
            this.ButOK.Name = "ButOK";
            this.ButOK.Size = new System.Drawing.Size(120, 23);
            this.ButOK.TabIndex = 42;
            this.ButOK.Text = "Đóng";
            this.ButOK.TextStringID = 517;
            this.ButOK.UseVisualStyleBackColor = true;
            this.ButOK.Click += new System.EventHandler(this.ButOK_Click);
            // 
            // ButEsc
            // 
            this.ButEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ButEsc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ButEsc.Location = new System.Drawing.Point(413, 459);
            this.ButEsc.Name = "ButEsc";
            this.ButEsc.Size = new System.Drawing.Size(120, 23);
            this.ButEsc.TabIndex = 41;
            this.ButEsc.Text = "OK";
            this.ButEsc.TextStringID = 275;
            this.ButEsc.UseVisualStyleBackColor = true;
            this.ButEsc.Click += new System.EventHandler(this.ButEsc_Click);
            // 
            // Ma_Ct_ListText
            // 
            this.Ma_Ct_ListText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Ma_Ct_ListText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Ct_ListText.CheckTextSearched = false;
            this.Ma_Ct_ListText.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ma_Ct_ListText.Location = new System.Drawing.Point(126, 19);
            this.Ma_Ct_ListText.MaxLength = 128;
            this.Ma_Ct_ListText.Name = "Ma_Ct_List";
            this.Ma_Ct_ListText.OldValue = null;
            this.Ma_Ct_ListText.Size = new System.Drawing.Size(533, 20);
            this.Ma_Ct_ListText.TabIndex = 1;
            this.Ma_Ct_ListText.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.Ma_Ct_ListText.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Ct_ListText.Value = resources.GetObject("Ma_Ct_List.Value");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Danh sách";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 1433;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label23.Location = new System.Drawing.Point(12, 282);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(108, 28);
            this.label23.TabIndex = 25;
            this.label23.Text = "Nguồn vốn";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.TextStringID = 364;
            // 
            // Ma_Nx
            // 
            this.Ma_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Ma_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Nx.CheckTextSearched = false;
            this.Ma_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Nx.EmptyIsValid = true;
            this.Ma_Nx.FieldDisplay = "";
            this.Ma_Nx.FieldName = "";
            this.Ma_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ma_Nx.Location = new System.Drawing.Point(126, 286);
            this.Ma_Nx.MaxLength = 32;
            this.Ma_Nx.Name = "Ma_Nx";
            this.Ma_Nx.OldValue = null;
            this.Ma_Nx.Size = new System.Drawing.Size(100, 20);
            this.Ma_Nx.TabIndex = 26;
            this.Ma_Nx.TableName = "NguonVon";
            this.Ma_Nx.TextDisplay = this.Ten_Nx;
            this.Ma_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Nx.Value = resources.GetObject("Ma_Nx.Value");
            // 
            // Ten_Nx
            // 
            this.Ten_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Ten_Nx.BackColor = System.Drawing.SystemColors.Control;
            this.Ten_Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ten_Nx.CheckTextSearched = false;
            this.Ten_Nx.Enabled = false;
            this.Ten_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ten_Nx.ForeColor = System.Drawing.Color.Blue;
            this.Ten_Nx.Location = new System.Drawing.Point(232, 290);
            this.Ten_Nx.Name = "Ten_Nx";
            this.Ten_Nx.OldValue = null;
            this.Ten_Nx.Size = new System.Drawing.Size(427, 13);
            this.Ten_Nx.TabIndex = 27;
            this.Ten_Nx.UserTextLength = EZInstance.TextControlLength.None;
            this.Ten_Nx.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ten_Nx.Value = resources.GetObject("Ten_Nx.Value");
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label26.Location = new System.Drawing.Point(12, 314);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(108, 28);
            this.label26.TabIndex = 28;
            this.label26.Text = "Nhóm VTHH";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.TextStringID = 426;
            // 
            // Ma_Nh_Vt
            // 
            this.Ma_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Ma_Nh_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Nh_Vt.CheckTextSearched = false;
            this.Ma_Nh_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Nh_Vt.EmptyIsValid = true;
            this.Ma_Nh_Vt.FieldDisplay = "";
            this.Ma_Nh_Vt.FieldName = "";
            this.Ma_Nh_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ma_Nh_Vt.FoundIsValid = true;
            this.Ma_Nh_Vt.Location = new System.Drawing.Point(126, 318);
            this.Ma_Nh_Vt.MaxLength = 32;
            this.Ma_Nh_Vt.Name = "Ma_Nh_Vt";
            this.Ma_Nh_Vt.OldValue = null;
            this.Ma_Nh_Vt.Size = new System.Drawing.Size(100, 20);
            this.Ma_Nh_Vt.TabIndex = 29;
            this.Ma_Nh_Vt.TableName = "NhomVthh";
            this.Ma_Nh_Vt.TextDisplay = this.Ten_Nh_Vt;
            this.Ma_Nh_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Nh_Vt.Value = resources.GetObject("Ma_Nh_Vt.Value");
            // 
            // Ten_Nh_Vt
            // 
            this.Ten_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Ten_Nh_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.Ten_Nh_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ten_Nh_Vt.CheckTextSearched = false;
            this.Ten_Nh_Vt.Enabled = false;
            this.Ten_Nh_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ten_Nh_Vt.ForeColor = System.Drawing.Color.Blue;
            this.Ten_Nh_Vt.Location = new System.Drawing.Point(232, 321);
            this.Ten_Nh_Vt.Name = "Ten_Nh_Vt";
            this.Ten_Nh_Vt.OldValue = null;
            this.Ten_Nh_Vt.Size = new System.Drawing.Size(427, 13);
            this.Ten_Nh_Vt.TabIndex = 30;
            this.Ten_Nh_Vt.UserTextLength = EZInstance.TextControlLength.None;
            this.Ten_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ten_Nh_Vt.Value = resources.GetObject("Ten_Nh_Vt.Value");
            // 
            // Tk_632
            // 
            this.Tk_632.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Tk_632.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Tk_632.CheckTextSearched = false;
            this.Tk_632.DisabledForeColor = System.Drawing.Color.Empty;
            this.Tk_632.EmptyIsValid = true;
            this.Tk_632.FieldDisplay = "";
            this.Tk_632.FieldName = "";
            this.Tk_632.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Tk_632.Location = new System.Drawing.Point(126, 414);
            this.Tk_632.MaxLength = 32;
            this.Tk_632.Name = "Tk_632";
            this.Tk_632.OldValue = null;
            this.Tk_632.Size = new System.Drawing.Size(100, 20);
            this.Tk_632.TabIndex = 36;
            this.Tk_632.TableName = "DmTk";
            this.Tk_632.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Tk_632.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Tk_632.Value = resources.GetObject("Tk_632.Value");
            // 
            // Tk_642
            // 
            this.Tk_642.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Tk_642.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Tk_642.CheckTextSearched = false;
            this.Tk_642.DisabledForeColor = System.Drawing.Color.Empty;
            this.Tk_642.EmptyIsValid = true;
            this.Tk_642.FieldDisplay = "";
            this.Tk_642.FieldName = "";
            this.Tk_642.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Tk_642.Location = new System.Drawing.Point(559, 382);
            this.Tk_642.MaxLength = 32;
            this.Tk_642.Name = "Tk_642";
            this.Tk_642.OldValue = null;
            this.Tk_642.Size = new System.Drawing.Size(100, 20);
            this.Tk_642.TabIndex = 40;
            this.Tk_642.TableName = "DmTk";
            this.Tk_642.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Tk_642.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Tk_642.Value = resources.GetObject("Tk_642.Value");
            // 
            // Tk_627
            // 
            this.Tk_627.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Tk_627.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Tk_627.CheckTextSearched = false;
            this.Tk_627.DisabledForeColor = System.Drawing.Color.Empty;
            this.Tk_627.EmptyIsValid = true;
            this.Tk_627.FieldDisplay = "";
            this.Tk_627.FieldName = "";
            this.Tk_627.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Tk_627.Location = new System.Drawing.Point(126, 382);
            this.Tk_627.MaxLength = 32;
            this.Tk_627.Name = "Tk_627";
            this.Tk_627.OldValue = null;
            this.Tk_627.Size = new System.Drawing.Size(100, 20);
            this.Tk_627.TabIndex = 34;
            this.Tk_627.TableName = "DmTk";
            this.Tk_627.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Tk_627.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Tk_627.Value = resources.GetObject("Tk_627.Value");
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label31.Location = new System.Drawing.Point(12, 410);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(108, 28);
            this.label31.TabIndex = 35;
            this.label31.Text = "Tk CPSXC";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label31.TextStringID = 1285;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label28.Location = new System.Drawing.Point(445, 378);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(108, 28);
            this.label28.TabIndex = 39;
            this.label28.Text = "Tk HH";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label28.TextStringID = 1438;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label27.Location = new System.Drawing.Point(12, 378);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(108, 28);
            this.label27.TabIndex = 33;
            this.label27.Text = "Tk CPNVTT";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.TextStringID = 1431;
            // 
            // Tk_641
            // 
            this.Tk_641.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Tk_641.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Tk_641.CheckTextSearched = false;
            this.Tk_641.DisabledForeColor = System.Drawing.Color.Empty;
            this.Tk_641.EmptyIsValid = true;
            this.Tk_641.FieldDisplay = "";
            this.Tk_641.FieldName = "";
            this.Tk_641.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Tk_641.Location = new System.Drawing.Point(559, 350);
            this.Tk_641.MaxLength = 32;
            this.Tk_641.Name = "Tk_641";
            this.Tk_641.OldValue = null;
            this.Tk_641.Size = new System.Drawing.Size(100, 20);
            this.Tk_641.TabIndex = 38;
            this.Tk_641.TableName = "DmTk";
            this.Tk_641.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Tk_641.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Tk_641.Value = resources.GetObject("Tk_641.Value");
            // 
            // Tk_621
            // 
            this.Tk_621.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Tk_621.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Tk_621.CheckTextSearched = false;
            this.Tk_621.DisabledForeColor = System.Drawing.Color.Empty;
            this.Tk_621.EmptyIsValid = true;
            this.Tk_621.FieldDisplay = "";
            this.Tk_621.FieldName = "";
            this.Tk_621.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Tk_621.Location = new System.Drawing.Point(126, 350);
            this.Tk_621.MaxLength = 32;
            this.Tk_621.Name = "Tk_621";
            this.Tk_621.OldValue = null;
            this.Tk_621.Size = new System.Drawing.Size(100, 20);
            this.Tk_621.TabIndex = 32;
            this.Tk_621.TableName = "DmTk";
            this.Tk_621.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Tk_621.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Tk_621.Value = resources.GetObject("Tk_621.Value");
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label32.Location = new System.Drawing.Point(445, 346);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(108, 28);
            this.label32.TabIndex = 37;
            this.label32.Text = "Tk NVL giá khó";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label32.TextStringID = 1437;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label29.Location = new System.Drawing.Point(12, 346);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(108, 28);
            this.label29.TabIndex = 31;
            this.label29.Text = "Tk NVL giá hợp đồng";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label29.TextStringID = 1428;
            // 
            // Ten_Nh_Dt
            // 
            this.Ten_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Ten_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.Ten_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ten_Nh_Dt.CheckTextSearched = false;
            this.Ten_Nh_Dt.Enabled = false;
            this.Ten_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ten_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.Ten_Nh_Dt.Location = new System.Drawing.Point(232, 194);
            this.Ten_Nh_Dt.Name = "Ten_Nh_Dt";
            this.Ten_Nh_Dt.OldValue = null;
            this.Ten_Nh_Dt.Size = new System.Drawing.Size(427, 13);
            this.Ten_Nh_Dt.TabIndex = 18;
            this.Ten_Nh_Dt.UserTextLength = EZInstance.TextControlLength.None;
            this.Ten_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.Ten_Nh_Dt.Value = resources.GetObject("Ten_Nh_Dt.Value");
            // 
            // Ma_Nh_Dt
            // 
            this.Ma_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Nh_Dt.CheckTextSearched = false;
            this.Ma_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.Ma_Nh_Dt.EmptyIsValid = true;
            this.Ma_Nh_Dt.FieldDisplay = "";
            this.Ma_Nh_Dt.FieldName = "";
            this.Ma_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Ma_Nh_Dt.FoundIsValid = true;
            this.Ma_Nh_Dt.Location = new System.Drawing.Point(126, 190);
            this.Ma_Nh_Dt.MaxLength = 32;
            this.Ma_Nh_Dt.Name = "Ma_Nh_Dt";
            this.Ma_Nh_Dt.OldValue = null;
            this.Ma_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.Ma_Nh_Dt.TabIndex = 17;
            this.Ma_Nh_Dt.TableName = "NhomDt";
            this.Ma_Nh_Dt.TextDisplay = this.Ten_Nh_Dt;
            this.Ma_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Nh_Dt.Value = resources.GetObject("Ma_Nh_Dt.Value");
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label30.Location = new System.Drawing.Point(9, 186);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(100, 28);
            this.label30.TabIndex = 16;
            this.label30.Text = "Nhóm đối tượng";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.TextStringID = 1040;
            // 
            // FormVTH01XExpress
            // 
            this.CancelButton = this.ButOK;
            this.ClientSize = new System.Drawing.Size(671, 494);
            this.Controls.Add(this.Ten_Nh_Dt);
            this.Controls.Add(this.Ma_Nh_Dt);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.Ten_Nh_Vt);
            this.Controls.Add(this.Ma_Nh_Vt);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.Tk_632);
            this.Controls.Add(this.Tk_642);
            this.Controls.Add(this.Tk_627);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.Tk_641);
            this.Controls.Add(this.Tk_621);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.Ma_Ct_ListText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ButOK);
            this.Controls.Add(this.ButEsc);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.Ten_Km);
            this.Controls.Add(this.Ten_Sp);
            this.Controls.Add(this.Ten_Nx);
            this.Controls.Add(this.Ten_Bp);
            this.Controls.Add(this.Ten_Hd);
            this.Controls.Add(this.Ma_Km);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.Ma_Sp);
            this.Controls.Add(this.Ma_Nx);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.Ma_Bp);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Ma_Hd);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.TTien_Nt2Text);
            this.Controls.Add(this.TTien_Nt1Text);
            this.Controls.Add(this.So_Ct2);
            this.Controls.Add(this.label112);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.label108);
            this.Controls.Add(this.So_Ct1);
            this.Controls.Add(this.label19);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVTH01XExpress";
            this.Text = "Lọc nâng cao";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.So_Ct1, 0);
            this.Controls.SetChildIndex(this.label108, 0);
            this.Controls.SetChildIndex(this.panel8, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.label112, 0);
            this.Controls.SetChildIndex(this.So_Ct2, 0);
            this.Controls.SetChildIndex(this.TTien_Nt1Text, 0);
            this.Controls.SetChildIndex(this.TTien_Nt2Text, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.Ma_Hd, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.Ma_Bp, 0);
            this.Controls.SetChildIndex(this.label23, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.Ma_Nx, 0);
            this.Controls.SetChildIndex(this.Ma_Sp, 0);
            this.Controls.SetChildIndex(this.label21, 0);
            this.Controls.SetChildIndex(this.Ma_Km, 0);
            this.Controls.SetChildIndex(this.Ten_Hd, 0);
            this.Controls.SetChildIndex(this.Ten_Bp, 0);
            this.Controls.SetChildIndex(this.Ten_Nx, 0);
            this.Controls.SetChildIndex(this.Ten_Sp, 0);
            this.Controls.SetChildIndex(this.Ten_Km, 0);
            this.Controls.SetChildIndex(this.label25, 0);
            this.Controls.SetChildIndex(this.ButEsc, 0);
            this.Controls.SetChildIndex(this.ButOK, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.Ma_Ct_ListText, 0);
            this.Controls.SetChildIndex(this.label29, 0);
            this.Controls.SetChildIndex(this.label32, 0);
            this.Controls.SetChildIndex(this.Tk_621, 0);
            this.Controls.SetChildIndex(this.Tk_641, 0);
            this.Controls.SetChildIndex(this.label27, 0);
            this.Controls.SetChildIndex(this.label28, 0);
            this.Controls.SetChildIndex(this.label31, 0);
            this.Controls.SetChildIndex(this.Tk_627, 0);
            this.Controls.SetChildIndex(this.Tk_642, 0);
            this.Controls.SetChildIndex(this.Tk_632, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.Ma_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.Ten_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.label30, 0);
            this.Controls.SetChildIndex(this.Ma_Nh_Dt, 0);
            this.Controls.SetChildIndex(this.Ten_Nh_Dt, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#region Auto Generate By EZAPP ... :). DocType=UFRM
		public object Ma_Ct_List
		{
			get { return _Ma_Ct_List; }
			set
			{
				_Ma_Ct_List = value;
				Ma_Ct_ListText.Value = value;
			}
		}
		public object InvoiceNo
		{
			get { return _So_Ct1; }
			set
			{
				_So_Ct1 = value;
				So_Ct1.Value = value;
			}
		}
		public object InvoiceNoTo
		{
			get { return _So_Ct2; }
			set
			{
				_So_Ct2 = value;
				So_Ct2.Value = value;
			}
		}
		public object TTien_Nt1
		{
			get { return _TTien_Nt1; }
			set
			{
				_TTien_Nt1 = value;
				TTien_Nt1Text.Value = value;
			}
		}
		public object TTien_Nt2
		{
			get { return _TTien_Nt2; }
			set
			{
				_TTien_Nt2 = value;
				TTien_Nt2Text.Value = value;
			}
		}
		public object PartnerCode
		{
			get { return _Ma_Bp; }
			set
			{
				_Ma_Bp = value;
				Ma_Bp.Value = value;
			}
		}
		public object PartnerName
		{
			get { return _Ten_Bp; }
			set
			{
				_Ten_Bp = value;
				Ten_Bp.Value = value;
			}
		}
		public object DocumentCode
		{
			get { return _Ma_Hd; }
			set
			{
				_Ma_Hd = value;
				Ma_Hd.Value = value;
			}
		}
		public object DocumentName
		{
			get { return _Ten_Hd; }
			set
			{
				_Ten_Hd = value;
				Ten_Hd.Value = value;
			}
		}
		public object PayerCode
		{
			get { return _Ma_Nh_Dt; }
			set
			{
				_Ma_Nh_Dt = value;
				Ma_Nh_Dt.Value = value;
			}
		}
		public object PayerName
		{
			get { return _Ten_Nh_Dt; }
			set
			{
				_Ten_Nh_Dt = value;
				Ten_Nh_Dt.Value = value;
			}
		}
		public object ProductCode
		{
			get { return _Ma_Sp; }
			set
			{
				_Ma_Sp = value;
				Ma_Sp.Value = value;
			}
		}
		public object ProductName
		{
			get { return _Ten_Sp; }
			set
			{
				_Ten_Sp = value;
				Ten_Sp.Value = value;
			}
		}
		public object PromotionCode
		{
			get { return _Ma_Km; }
			set
			{
				_Ma_Km = value;
				Ma_Km.Value = value;
			}
		}
		public object PromotionName
		{
			get { return _Ten_Km; }
			set
			{
				_Ten_Km = value;
				Ten_Km.Value = value;
			}
		}
		public object TransactionCode
		{
			get { return _Ma_Nx; }
			set
			{
				_Ma_Nx = value;
				Ma_Nx.Value = value;
			}
		}
		public object TransactionName
		{
			get { return _Ten_Nx; }
			set
			{
				_Ten_Nx = value;
				Ten_Nx.Value = value;
			}
		}
		public object ItemCode
		{
			get { return _Ma_Nh_Vt; }
			set
			{
				_Ma_Nh_Vt = value;
				Ma_Nh_Vt.Value = value;
			}
		}
		public object ItemName
		{
			get { return _Ten_Nh_Vt; }
			set
			{
				_Ten_Nh_Vt = value;
				Ten_Nh_Vt.Value = value;
			}
		}
		public object ItemNameExtra
		{
			get { return _Ten_Nh_Vt_E; }
			set { _Ten_Nh_Vt_E = value; }
		}
		public object Account621
		{
			get { return _Tk_621; }
			set
			{
				_Tk_621 = value;
				Tk_621.Value = value;
			}
		}
		public object Account627
		{
			get { return _Tk_627; }
			set
			{
				_Tk_627 = value;
				Tk_627.Value = value;
			}
		}
		public object Account632
		{
			get { return _Tk_632; }
			set
			{
				_Tk_632 = value;
				Tk_632.Value = value;
			}
		}
		public object Account641
		{
			get { return _Tk_641; }
			set
			{
				_Tk_641 = value;
				Tk_641.Value = value;
			}
		}
		public object Account642
		{
			get { return _Tk_642; }
			set
			{
				_Tk_642 = value;
				Tk_642.Value = value;
			}
		}
		void ButOK_Click()
		{
			Ma_Ct_List = Ma_Ct_ListText.Value;
			InvoiceNo = So_Ct1.Value;
			InvoiceNoTo = So_Ct2.Value;
			TTien_Nt1 = TTien_Nt1Text.Value;
			TTien_Nt2 = TTien_Nt2Text.Value;
			PartnerCode = Ma_Bp.Value;
			PartnerName = Ten_Bp.Value;
			DocumentCode = Ma_Hd.Value;
			DocumentName = Ten_Hd.Value;
			PayerCode = Ma_Nh_Dt.Value;
			PayerName = Ten_Nh_Dt.Value;
			ProductCode = Ma_Sp.Value;
			ProductName = Ten_Sp.Value;
			PromotionCode = Ma_Km.Value;
			PromotionName = Ten_Km.Value;
			TransactionCode = Ma_Nx.Value;
			TransactionName = Ten_Nx.Value;
			ItemCode = Ma_Nh_Vt.Value;
			ItemName = Ten_Nh_Vt.Value;
			ItemNameExtra = Ma_Nh_Vt.GetFieldData("Ten_Nh_Vt_E");
			Account621 = Tk_621.Value;
			Account627 = Tk_627.Value;
			Account632 = Tk_632.Value;
			Account641 = Tk_641.Value;
			Account642 = Tk_642.Value;
		}
		void ButEsc_Click(object sender, System.EventArgs e)
		{
			ButOK_Click();
			Close();
		}
		void ButOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			if (keyData == (System.Windows.Forms.Keys.Enter | System.Windows.Forms.Keys.Control))
			{
				ButOK_Click();
				Close();
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion Auto Generate By EZAPP ... :)
	}
}
