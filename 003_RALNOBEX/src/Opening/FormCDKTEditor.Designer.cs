namespace RALNOBEX.Opening
{
	partial class FormCDKTEditor
	{
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) { components.Dispose(); }
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDKTEditor));
			this.LB_Ngay = new RALNOBEX.Controls.LabelControl();
			this.TX_Ngay = new RALNOBEX.Controls.TextDate();
			this.LB_So_Ct = new RALNOBEX.Controls.LabelControl();
			this.TX_So_Ct = new RALNOBEX.Controls.TextControl();
			this.TP_Ma_Nt = new RALNOBEX.Controls.TextOption();
			this.TX_Ty_Gia = new RALNOBEX.Controls.TextNumeric();
			this.LB_Ma_Nt = new RALNOBEX.Controls.LabelControl();
			this.TX_So_Tk1 = new RALNOBEX.Controls.TextControl();
			this.TX_So_Tk0 = new RALNOBEX.Controls.TextControl();
			this.TL_So_Tk = new RALNOBEX.Controls.TextSearch();
			this.LB_So_Tk = new RALNOBEX.Controls.LabelControl();
			this.TL_Ma_Kh = new RALNOBEX.Controls.TextSearch();
			this.LB_Ma_Kh = new RALNOBEX.Controls.LabelControl();
			this.TX_Dien_Giai = new RALNOBEX.Controls.TextControl();
			this.TX_Dia_Chi = new RALNOBEX.Controls.TextControl();
			this.LB_Dien_Giai = new RALNOBEX.Controls.LabelControl();
			this.LB_Dia_Chi = new RALNOBEX.Controls.LabelControl();
			this.TX_Ten_Kh = new RALNOBEX.Controls.TextControl();
			this.TL_Ma_Bp = new RALNOBEX.Controls.TextSearch();
			this.LB_Ma_Bp = new RALNOBEX.Controls.LabelControl();
			this.TL_Ma_Sp = new RALNOBEX.Controls.TextSearch();
			this.LB_Ma_Sp = new RALNOBEX.Controls.LabelControl();
			this.TX_Ten_Tk = new RALNOBEX.Controls.TextControl();
			this.LG_Hach_Toan = new RALNOBEX.Controls.LabelControl();
			this.LB_Tien_Nt = new RALNOBEX.Controls.LabelControl();
			this.TX_Tien = new RALNOBEX.Controls.TextNumeric();
			this.LB_Ty_Gia_Qd = new RALNOBEX.Controls.LabelControl();
			this.TX_Ty_Gia_Qd = new RALNOBEX.Controls.TextNumeric();
			this.LB_Tien_Qd = new RALNOBEX.Controls.LabelControl();
			this.TX_Tien_Qd = new RALNOBEX.Controls.TextNumeric();
			this.LB_Tien_Qd_Nt = new RALNOBEX.Controls.LabelControl();
			this.TX_Tien_Qd_Nt = new RALNOBEX.Controls.TextNumeric();
			this.LB_Ngay_Ud = new RALNOBEX.Controls.LabelControl();
			this.TX_Ngay_Ud = new RALNOBEX.Controls.TextDate();
			this.LB_Tong_Cong = new RALNOBEX.Controls.LabelControl();
			this.LB_Tien_No = new RALNOBEX.Controls.LabelControl();
			this.LB_Tien_Co = new RALNOBEX.Controls.LabelControl();
			this.LB_Tien_Nt_No = new RALNOBEX.Controls.LabelControl();
			this.LB_Tien_Nt_Co = new RALNOBEX.Controls.LabelControl();
			this.TX_Tien_No = new RALNOBEX.Controls.TextNumeric();
			this.TX_Tien_Co = new RALNOBEX.Controls.TextNumeric();
			this.TX_Tien_Nt_No = new RALNOBEX.Controls.TextNumeric();
			this.TX_Tien_Nt_Co = new RALNOBEX.Controls.TextNumeric();
			this.LB_Can_Bang = new RALNOBEX.Controls.LabelControl();
			this.GB_Gd = new RALNOBEX.Controls.GBoxControl();
			this.TX_Kh0 = new RALNOBEX.Controls.TextControl();
			this.TL_Ma_Kh0 = new RALNOBEX.Controls.TextSearch();
			this.LB_Ma_Kh0 = new RALNOBEX.Controls.LabelControl();
			this.SuspendLayout();
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// 
			// LB_Ngay
			// 
			this.LB_Ngay.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Ngay.Location = new System.Drawing.Point(12, 31);
			this.LB_Ngay.Name = "LB_Ngay";
			this.LB_Ngay.Size = new System.Drawing.Size(117, 28);
			this.LB_Ngay.TabIndex = 0; this.LB_Ngay.Text = "File_Opening_CDKTEditor-77";
			this.LB_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Ngay.TextStringID = 269;
			// 
			// TX_Ngay
			// 
			this.TX_Ngay.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TX_Ngay.Location = new System.Drawing.Point(133, 35);
			this.TX_Ngay.Mask = "##/##/####";
			this.TX_Ngay.Name = "TX_Ngay";
			this.TX_Ngay.OldValue = null;
			this.TX_Ngay.Size = new System.Drawing.Size(79, 20);
			this.TX_Ngay.TabIndex = 1;
			this.TX_Ngay.Value = resources.GetObject("TX_Ngay.Value");
			// 
			// LB_So_Ct
			// 
			this.LB_So_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_So_Ct.Location = new System.Drawing.Point(218, 31);
			this.LB_So_Ct.Name = "LB_So_Ct";
			this.LB_So_Ct.Size = new System.Drawing.Size(65, 28);
			this.LB_So_Ct.TabIndex = 2; this.LB_So_Ct.Text = "File_Opening_CDKTEditor-78";
			this.LB_So_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LB_So_Ct.TextStringID = 270;
			// 
			// TX_So_Ct
			// 
			this.TX_So_Ct.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_So_Ct.Location = new System.Drawing.Point(289, 35);
			this.TX_So_Ct.Name = "TX_So_Ct";
			this.TX_So_Ct.OldValue = null;
			this.TX_So_Ct.Size = new System.Drawing.Size(90, 20);
			this.TX_So_Ct.TabIndex = 3;
			this.TX_So_Ct.TargetTranslatorTextBox = null;
			this.TX_So_Ct.Value = resources.GetObject("TX_Ngay_Ct.Value");
			// 
			// TP_Ma_Nt
			// 
			this.TP_Ma_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TP_Ma_Nt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TP_Ma_Nt.InputMask = "CUR_CODE";
			this.TP_Ma_Nt.Location = new System.Drawing.Point(645, 35);
			this.TP_Ma_Nt.Name = "TP_Ma_Nt";
			this.TP_Ma_Nt.OldValue = null;
			this.TP_Ma_Nt.Size = new System.Drawing.Size(28, 20);
			this.TP_Ma_Nt.TabIndex = 5;
			this.TP_Ma_Nt.TargetTranslatorTextBox = null;
			this.TP_Ma_Nt.Text = "VND";
			this.TP_Ma_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.TP_Ma_Nt.Value = "VND";
			this.TP_Ma_Nt.Validated += new System.EventHandler(this.TXM_Ma_Nt);
			// 
			// TX_Ty_Gia
			// 
			this.TX_Ty_Gia.BackColor = System.Drawing.Color.White;
			this.TX_Ty_Gia.DisabledBackColor = System.Drawing.Color.Empty;
			this.TX_Ty_Gia.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Ty_Gia.ForeColor = System.Drawing.Color.Black;
			this.TX_Ty_Gia.Location = new System.Drawing.Point(672, 35);
			this.TX_Ty_Gia.Name = "TX_Ty_Gia";
			this.TX_Ty_Gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TX_Ty_Gia.OldValue = null;
			this.TX_Ty_Gia.Size = new System.Drawing.Size(58, 20);
			this.TX_Ty_Gia.TabIndex = 6;
			this.TX_Ty_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TX_Ty_Gia.Value = resources.GetObject("TX_Ty_Gia.Value");
			this.TX_Ty_Gia.Validated += new System.EventHandler(this.TXM_Ty_Gia);
			// 
			// LB_Ma_Nt
			// 
			this.LB_Ma_Nt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Ma_Nt.Location = new System.Drawing.Point(579, 31);
			this.LB_Ma_Nt.Name = "LB_Ma_Nt";
			this.LB_Ma_Nt.Size = new System.Drawing.Size(60, 28);
			this.LB_Ma_Nt.TabIndex = 4; this.LB_Ma_Nt.Text = "File_Opening_CDKTEditor-97";
			this.LB_Ma_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LB_Ma_Nt.TextStringID = 375;
			// 
			// TX_So_Tk1
			// 
			this.TX_So_Tk1.BackColor = System.Drawing.SystemColors.Control;
			this.TX_So_Tk1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TX_So_Tk1.Enabled = false;
			this.TX_So_Tk1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_So_Tk1.ForeColor = System.Drawing.Color.Blue;
			this.TX_So_Tk1.Location = new System.Drawing.Point(257, 103);
			this.TX_So_Tk1.Name = "TX_So_Tk1";
			this.TX_So_Tk1.OldValue = null;
			this.TX_So_Tk1.Size = new System.Drawing.Size(473, 13);
			this.TX_So_Tk1.TabIndex = 12;
			this.TX_So_Tk1.TargetTranslatorTextBox = null;
			this.TX_So_Tk1.Value = resources.GetObject("TX_So_Tk1.Value");
			// 
			// TX_So_Tk0
			// 
			this.TX_So_Tk0.BackColor = System.Drawing.SystemColors.Control;
			this.TX_So_Tk0.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TX_So_Tk0.Enabled = false;
			this.TX_So_Tk0.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_So_Tk0.ForeColor = System.Drawing.Color.Blue;
			this.TX_So_Tk0.Location = new System.Drawing.Point(257, 71);
			this.TX_So_Tk0.Name = "TX_So_Tk0";
			this.TX_So_Tk0.OldValue = null;
			this.TX_So_Tk0.Size = new System.Drawing.Size(473, 13);
			this.TX_So_Tk0.TabIndex = 9;
			this.TX_So_Tk0.TargetTranslatorTextBox = null;
			this.TX_So_Tk0.Value = resources.GetObject("TX_So_Tk0.Value");
			// 
			// TL_So_Tk
			// 
			this.TL_So_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TL_So_Tk.DisabledForeColor = System.Drawing.Color.Empty;
			this.TL_So_Tk.EmptyIsValid = true;
			this.TL_So_Tk.FieldDisplay = "ACC_VITEM_NAME";
			this.TL_So_Tk.FieldName = "";
			this.TL_So_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TL_So_Tk.FoundIsValid = true;
			this.TL_So_Tk.Location = new System.Drawing.Point(133, 99);
			this.TL_So_Tk.MaxLength = 32;
			this.TL_So_Tk.Name = "TL_So_Tk";
			this.TL_So_Tk.OldValue = null;
			this.TL_So_Tk.Size = new System.Drawing.Size(118, 20);
			this.TL_So_Tk.TabIndex = 11;
			this.TL_So_Tk.TableName = "At9084";
			this.TL_So_Tk.TargetTranslatorTextBox = null;
			this.TL_So_Tk.TextDisplay = this.TX_So_Tk1;
			this.TL_So_Tk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.TL_So_Tk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.TL_So_Tk.Value = resources.GetObject("TL_So_Tk.Value");
			// 
			// LB_So_Tk
			// 
			this.LB_So_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_So_Tk.Location = new System.Drawing.Point(12, 95);
			this.LB_So_Tk.Name = "LB_So_Tk";
			this.LB_So_Tk.Size = new System.Drawing.Size(117, 28);
			this.LB_So_Tk.TabIndex = 10; this.LB_So_Tk.Text = "File_Opening_CDKTEditor-96";
			this.LB_So_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_So_Tk.TextStringID = 324;
			// 
			// TL_Ma_Kh
			// 
			this.TL_Ma_Kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TL_Ma_Kh.DisabledForeColor = System.Drawing.Color.Empty;
			this.TL_Ma_Kh.EmptyIsValid = true;
			this.TL_Ma_Kh.FieldDisplay = "ACC_VITEM_NAME_0";
			this.TL_Ma_Kh.FieldName = "";
			this.TL_Ma_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TL_Ma_Kh.FoundIsValid = true;
			this.TL_Ma_Kh.Location = new System.Drawing.Point(133, 67);
			this.TL_Ma_Kh.MaxLength = 32;
			this.TL_Ma_Kh.Name = "TL_Ma_Kh";
			this.TL_Ma_Kh.OldValue = null;
			this.TL_Ma_Kh.Size = new System.Drawing.Size(118, 20);
			this.TL_Ma_Kh.TabIndex = 8;
			this.TL_Ma_Kh.TableName = "At9086";
			this.TL_Ma_Kh.TargetTranslatorTextBox = null;
			this.TL_Ma_Kh.TextDisplay = this.TX_So_Tk0;
			this.TL_Ma_Kh.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.TL_Ma_Kh.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.TL_Ma_Kh.Value = resources.GetObject("TL_Ma_Kh.Value");
			// 
			// LB_Ma_Kh
			// 
			this.LB_Ma_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Ma_Kh.Location = new System.Drawing.Point(12, 63);
			this.LB_Ma_Kh.Name = "LB_Ma_Kh";
			this.LB_Ma_Kh.Size = new System.Drawing.Size(117, 28);
			this.LB_Ma_Kh.TabIndex = 7; this.LB_Ma_Kh.Text = "File_Opening_CDKTEditor-95";
			this.LB_Ma_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Ma_Kh.TextStringID = 323;
			// 
			// TX_Dien_Giai
			// 
			this.TX_Dien_Giai.ButtonTranslatorIsShowed = true;
			this.TX_Dien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Dien_Giai.Location = new System.Drawing.Point(133, 163);
			this.TX_Dien_Giai.Name = "TX_Dien_Giai";
			this.TX_Dien_Giai.OldValue = null;
			this.TX_Dien_Giai.Size = new System.Drawing.Size(597, 20);
			this.TX_Dien_Giai.TabIndex = 16;
			this.TX_Dien_Giai.TargetTranslatorTextBox = this.TX_Dia_Chi;
			this.TX_Dien_Giai.TranslatorReversed = true;
			this.TX_Dien_Giai.Value = resources.GetObject("TX_Dien_Giai.Value");
			// 
			// TX_Dia_Chi
			// 
			this.TX_Dia_Chi.ButtonTranslatorIsShowed = true;
			this.TX_Dia_Chi.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Dia_Chi.Location = new System.Drawing.Point(133, 131);
			this.TX_Dia_Chi.Name = "TX_Dia_Chi";
			this.TX_Dia_Chi.OldValue = null;
			this.TX_Dia_Chi.Size = new System.Drawing.Size(597, 20);
			this.TX_Dia_Chi.TabIndex = 14;
			this.TX_Dia_Chi.TargetTranslatorTextBox = this.TX_Dien_Giai;
			this.TX_Dia_Chi.Value = resources.GetObject("TX_Dia_Chi.Value");
			// 
			// LB_Dien_Giai
			// 
			this.LB_Dien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Dien_Giai.Location = new System.Drawing.Point(12, 159);
			this.LB_Dien_Giai.Name = "LB_Dien_Giai";
			this.LB_Dien_Giai.Size = new System.Drawing.Size(117, 28);
			this.LB_Dien_Giai.TabIndex = 15; this.LB_Dien_Giai.Text = "File_Opening_CDKTEditor-84";
			this.LB_Dien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Dien_Giai.TextStringID = 286;
			// 
			// LB_Dia_Chi
			// 
			this.LB_Dia_Chi.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Dia_Chi.Location = new System.Drawing.Point(12, 127);
			this.LB_Dia_Chi.Name = "LB_Dia_Chi";
			this.LB_Dia_Chi.Size = new System.Drawing.Size(117, 28);
			this.LB_Dia_Chi.TabIndex = 13; this.LB_Dia_Chi.Text = "File_Opening_CDKTEditor-83";
			this.LB_Dia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Dia_Chi.TextStringID = 285;
			// 
			// TX_Ten_Kh
			// 
			this.TX_Ten_Kh.BackColor = System.Drawing.SystemColors.Control;
			this.TX_Ten_Kh.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TX_Ten_Kh.Enabled = false;
			this.TX_Ten_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Ten_Kh.ForeColor = System.Drawing.Color.Blue;
			this.TX_Ten_Kh.Location = new System.Drawing.Point(257, 199);
			this.TX_Ten_Kh.Name = "TX_Ten_Kh";
			this.TX_Ten_Kh.OldValue = null;
			this.TX_Ten_Kh.Size = new System.Drawing.Size(473, 13);
			this.TX_Ten_Kh.TabIndex = 19;
			this.TX_Ten_Kh.TargetTranslatorTextBox = null;
			this.TX_Ten_Kh.Value = resources.GetObject("TX_Ten_Kh.Value");
			// 
			// TL_Ma_Bp
			// 
			this.TL_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TL_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
			this.TL_Ma_Bp.FieldDisplay = "DEPT_DEPTNAME";
			this.TL_Ma_Bp.FieldName = "";
			this.TL_Ma_Bp.FirstFilter = "(DEPT_LEVEL = 'M' AND DEPT_USEMODE = 'N')";
			this.TL_Ma_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TL_Ma_Bp.Location = new System.Drawing.Point(133, 195);
			this.TL_Ma_Bp.MaxLength = 32;
			this.TL_Ma_Bp.Name = "TL_Ma_Bp";
			this.TL_Ma_Bp.OldValue = null;
			this.TL_Ma_Bp.Size = new System.Drawing.Size(118, 20);
			this.TL_Ma_Bp.TabIndex = 18;
			this.TL_Ma_Bp.TableName = "At9000";
			this.TL_Ma_Bp.TargetTranslatorTextBox = null;
			this.TL_Ma_Bp.TextDisplay = this.TX_Ten_Kh;
			this.TL_Ma_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.TL_Ma_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.TL_Ma_Bp.Value = resources.GetObject("TL_Ma_Bp.Value");
			// 
			// LB_Ma_Bp
			// 
			this.LB_Ma_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Ma_Bp.Location = new System.Drawing.Point(12, 191);
			this.LB_Ma_Bp.Name = "LB_Ma_Bp";
			this.LB_Ma_Bp.Size = new System.Drawing.Size(117, 28);
			this.LB_Ma_Bp.TabIndex = 17; this.LB_Ma_Bp.Text = "File_Opening_CDKTEditor-98";
			this.LB_Ma_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Ma_Bp.TextStringID = 416;
			// 
			// TX_Ten_Tk
			// 
			this.TX_Ten_Tk.BackColor = System.Drawing.SystemColors.Control;
			this.TX_Ten_Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TX_Ten_Tk.Enabled = false;
			this.TX_Ten_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Ten_Tk.ForeColor = System.Drawing.Color.Blue;
			this.TX_Ten_Tk.Location = new System.Drawing.Point(257, 231);
			this.TX_Ten_Tk.Name = "TX_Ten_Tk";
			this.TX_Ten_Tk.OldValue = null;
			this.TX_Ten_Tk.Size = new System.Drawing.Size(473, 13);
			this.TX_Ten_Tk.TabIndex = 22;
			this.TX_Ten_Tk.TargetTranslatorTextBox = null;
			this.TX_Ten_Tk.Value = resources.GetObject("TX_Ten_Tk.Value");
			// 
			// TL_Ma_Sp
			// 
			this.TL_Ma_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TL_Ma_Sp.DisabledForeColor = System.Drawing.Color.Empty;
			this.TL_Ma_Sp.FieldDisplay = "ACC_VITEM_NAME_2";
			this.TL_Ma_Sp.FieldName = "";
			this.TL_Ma_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TL_Ma_Sp.FoundIsValid = true;
			this.TL_Ma_Sp.Location = new System.Drawing.Point(133, 227);
			this.TL_Ma_Sp.MaxLength = 32;
			this.TL_Ma_Sp.Name = "TL_Ma_Sp";
			this.TL_Ma_Sp.OldValue = null;
			this.TL_Ma_Sp.Size = new System.Drawing.Size(118, 20);
			this.TL_Ma_Sp.TabIndex = 21;
			this.TL_Ma_Sp.TableName = "Ad1005";
			this.TL_Ma_Sp.TargetTranslatorTextBox = null;
			this.TL_Ma_Sp.TextDisplay = this.TX_Ten_Tk;
			this.TL_Ma_Sp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.TL_Ma_Sp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.TL_Ma_Sp.Value = resources.GetObject("TL_Ma_Sp.Value");
			this.TL_Ma_Sp.Enter += new System.EventHandler(this.TLM_Ma_Sp);
			// 
			// LB_Ma_Sp
			// 
			this.LB_Ma_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Ma_Sp.Location = new System.Drawing.Point(12, 223);
			this.LB_Ma_Sp.Name = "LB_Ma_Sp";
			this.LB_Ma_Sp.Size = new System.Drawing.Size(117, 28);
			this.LB_Ma_Sp.TabIndex = 20; this.LB_Ma_Sp.Text = "File_Opening_CDKTEditor-87";
			this.LB_Ma_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Ma_Sp.TextStringID = 945;
			// 
			// LG_Hach_Toan
			// 
			this.LG_Hach_Toan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LG_Hach_Toan.AutoSize = true;
			this.LG_Hach_Toan.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LG_Hach_Toan.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
			this.LG_Hach_Toan.Location = new System.Drawing.Point(10, 301);
			this.LG_Hach_Toan.Name = "LG_Hach_Toan";
			this.LG_Hach_Toan.Size = new System.Drawing.Size(90, 14);
			this.LG_Hach_Toan.TabIndex = 27; this.LG_Hach_Toan.Text = "File_Opening_CDKTEditor-20";
			this.LG_Hach_Toan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LG_Hach_Toan.TextDoubleRows = false;
			this.LG_Hach_Toan.TextStringID = 946;
			// 
			// LB_Tien_Nt
			// 
			this.LB_Tien_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LB_Tien_Nt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Tien_Nt.Location = new System.Drawing.Point(22, 328);
			this.LB_Tien_Nt.Name = "LB_Tien_Nt";
			this.LB_Tien_Nt.Size = new System.Drawing.Size(104, 28);
			this.LB_Tien_Nt.TabIndex = 29; this.LB_Tien_Nt.Text = "File_Opening_CDKTEditor-20";
			this.LB_Tien_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Tien_Nt.TextStringID = 936;
			// 
			// TX_Tien
			// 
			this.TX_Tien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TX_Tien.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Tien.Location = new System.Drawing.Point(133, 332);
			this.TX_Tien.Name = "TX_Tien";
			this.TX_Tien.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TX_Tien.OldValue = null;
			this.TX_Tien.Size = new System.Drawing.Size(140, 20);
			this.TX_Tien.TabIndex = 30;
			this.TX_Tien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TX_Tien.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.TX_Tien.Value = resources.GetObject("TX_Tien.Value");
			this.TX_Tien.Leave += new System.EventHandler(this.TX_Tien_Leave);
			// 
			// LB_Tien_Qd_Nt
			// 
			this.LB_Tien_Qd_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LB_Tien_Qd_Nt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Tien_Qd_Nt.Location = new System.Drawing.Point(22, 360);
			this.LB_Tien_Qd_Nt.Name = "LB_Tien_Qd_Nt";
			this.LB_Tien_Qd_Nt.Size = new System.Drawing.Size(104, 28);
			this.LB_Tien_Qd_Nt.TabIndex = 33; this.LB_Tien_Qd_Nt.Text = "File_Opening_CDKTEditor-20";
			this.LB_Tien_Qd_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Tien_Qd_Nt.TextStringID = 937;
			// 
			// TX_Tien_Qd_Nt
			// 
			this.TX_Tien_Qd_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TX_Tien_Qd_Nt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Tien_Qd_Nt.Location = new System.Drawing.Point(133, 364);
			this.TX_Tien_Qd_Nt.Name = "TX_Tien_Qd_Nt";
			this.TX_Tien_Qd_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TX_Tien_Qd_Nt.OldValue = null;
			this.TX_Tien_Qd_Nt.Size = new System.Drawing.Size(140, 20);
			this.TX_Tien_Qd_Nt.TabIndex = 34;
			this.TX_Tien_Qd_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TX_Tien_Qd_Nt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.TX_Tien_Qd_Nt.Value = resources.GetObject("TX_Tien_Qd_Nt.Value");
			this.TX_Tien_Qd_Nt.Leave += new System.EventHandler(this.TX_Tien_Qd_Nt_Leave);
			// 
			// LB_Tien_Co
			// 
			this.LB_Tien_Co.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LB_Tien_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Tien_Co.Location = new System.Drawing.Point(479, 360);
			this.LB_Tien_Co.Name = "LB_Tien_Co";
			this.LB_Tien_Co.Size = new System.Drawing.Size(104, 28);
			this.LB_Tien_Co.TabIndex = 35; this.LB_Tien_Co.Text = "File_Opening_CDKTEditor-20";
			this.LB_Tien_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Tien_Co.TextStringID = 937;
			// 
			// LB_Tien_No
			// 
			this.LB_Tien_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LB_Tien_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Tien_No.Location = new System.Drawing.Point(479, 328);
			this.LB_Tien_No.Name = "LB_Tien_No";
			this.LB_Tien_No.Size = new System.Drawing.Size(104, 28);
			this.LB_Tien_No.TabIndex = 31; this.LB_Tien_No.Text = "File_Opening_CDKTEditor-20";
			this.LB_Tien_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Tien_No.TextStringID = 936;
			// 
			// LB_Tien_Nt_Co
			// 
			this.LB_Tien_Nt_Co.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LB_Tien_Nt_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Tien_Nt_Co.Location = new System.Drawing.Point(479, 424);
			this.LB_Tien_Nt_Co.Name = "LB_Tien_Nt_Co";
			this.LB_Tien_Nt_Co.Size = new System.Drawing.Size(104, 28);
			this.LB_Tien_Nt_Co.TabIndex = 43; this.LB_Tien_Nt_Co.Text = "File_Opening_CDKTEditor-20";
			this.LB_Tien_Nt_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Tien_Nt_Co.TextStringID = 939;
			// 
			// LB_Tien_Nt_No
			// 
			this.LB_Tien_Nt_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LB_Tien_Nt_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Tien_Nt_No.Location = new System.Drawing.Point(479, 392);
			this.LB_Tien_Nt_No.Name = "LB_Tien_Nt_No";
			this.LB_Tien_Nt_No.Size = new System.Drawing.Size(104, 28);
			this.LB_Tien_Nt_No.TabIndex = 39; this.LB_Tien_Nt_No.Text = "File_Opening_CDKTEditor-20";
			this.LB_Tien_Nt_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Tien_Nt_No.TextStringID = 938;
			// 
			// LB_Ty_Gia_Qd
			// 
			this.LB_Ty_Gia_Qd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LB_Ty_Gia_Qd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Ty_Gia_Qd.Location = new System.Drawing.Point(22, 392);
			this.LB_Ty_Gia_Qd.Name = "LB_Ty_Gia_Qd";
			this.LB_Ty_Gia_Qd.Size = new System.Drawing.Size(104, 28);
			this.LB_Ty_Gia_Qd.TabIndex = 37; this.LB_Ty_Gia_Qd.Text = "File_Opening_CDKTEditor-20";
			this.LB_Ty_Gia_Qd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Ty_Gia_Qd.TextStringID = 938;
			// 
			// TX_Ty_Gia_Qd
			// 
			this.TX_Ty_Gia_Qd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TX_Ty_Gia_Qd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Ty_Gia_Qd.Location = new System.Drawing.Point(133, 396);
			this.TX_Ty_Gia_Qd.Name = "TX_Ty_Gia_Qd";
			this.TX_Ty_Gia_Qd.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TX_Ty_Gia_Qd.OldValue = null;
			this.TX_Ty_Gia_Qd.Size = new System.Drawing.Size(140, 20);
			this.TX_Ty_Gia_Qd.TabIndex = 38;
			this.TX_Ty_Gia_Qd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TX_Ty_Gia_Qd.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
			this.TX_Ty_Gia_Qd.Value = resources.GetObject("TX_Ty_Gia_Qd.Value");
			this.TX_Ty_Gia_Qd.Leave += new System.EventHandler(this.TX_Ty_Gia_Qd_Leave);
			// 
			// LB_Tien_Qd
			// 
			this.LB_Tien_Qd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LB_Tien_Qd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Tien_Qd.Location = new System.Drawing.Point(22, 424);
			this.LB_Tien_Qd.Name = "LB_Tien_Qd";
			this.LB_Tien_Qd.Size = new System.Drawing.Size(104, 28);
			this.LB_Tien_Qd.TabIndex = 41; this.LB_Tien_Qd.Text = "File_Opening_CDKTEditor-20";
			this.LB_Tien_Qd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Tien_Qd.TextStringID = 939;
			// 
			// TX_Tien_Qd
			// 
			this.TX_Tien_Qd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TX_Tien_Qd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Tien_Qd.Location = new System.Drawing.Point(133, 428);
			this.TX_Tien_Qd.Name = "TX_Tien_Qd";
			this.TX_Tien_Qd.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TX_Tien_Qd.OldValue = null;
			this.TX_Tien_Qd.Size = new System.Drawing.Size(140, 20);
			this.TX_Tien_Qd.TabIndex = 42;
			this.TX_Tien_Qd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TX_Tien_Qd.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
			this.TX_Tien_Qd.Value = resources.GetObject("TX_Tien_Qd.Value");
			this.TX_Tien_Qd.Leave += new System.EventHandler(this.TX_Tien_Qd_Leave);
			// 
			// LB_Ngay_Ud
			// 
			this.LB_Ngay_Ud.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LB_Ngay_Ud.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Ngay_Ud.Location = new System.Drawing.Point(22, 456);
			this.LB_Ngay_Ud.Name = "LB_Ngay_Ud";
			this.LB_Ngay_Ud.Size = new System.Drawing.Size(104, 28);
			this.LB_Ngay_Ud.TabIndex = 45; this.LB_Ngay_Ud.Text = "File_Opening_CDKTEditor-19";
			this.LB_Ngay_Ud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Ngay_Ud.TextStringID = 378;
			// 
			// TX_Ngay_Ud
			// 
			this.TX_Ngay_Ud.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TX_Ngay_Ud.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Ngay_Ud.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TX_Ngay_Ud.Location = new System.Drawing.Point(133, 460);
			this.TX_Ngay_Ud.Mask = "##/##/####";
			this.TX_Ngay_Ud.Name = "TX_Ngay_Ud";
			this.TX_Ngay_Ud.OldValue = null;
			this.TX_Ngay_Ud.Size = new System.Drawing.Size(79, 20);
			this.TX_Ngay_Ud.TabIndex = 46;
			this.TX_Ngay_Ud.Value = resources.GetObject("TX_Ngay_Ud.Value");
			// 
			// LB_Tong_Cong
			// 
			this.LB_Tong_Cong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LB_Tong_Cong.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Tong_Cong.ForeColor = System.Drawing.Color.Blue;
			this.LB_Tong_Cong.Location = new System.Drawing.Point(309, 462);
			this.LB_Tong_Cong.Name = "LB_Tong_Cong";
			this.LB_Tong_Cong.Size = new System.Drawing.Size(421, 28);
			this.LB_Tong_Cong.TabIndex = 47; this.LB_Tong_Cong.Text = "File_Opening_CDKTEditor-20";
			this.LB_Tong_Cong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LB_Tong_Cong.TextStringID = 944;
			// 
			// LB_Can_Bang
			// 
			this.LB_Can_Bang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LB_Can_Bang.AutoSize = true;
			this.LB_Can_Bang.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Can_Bang.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
			this.LB_Can_Bang.Location = new System.Drawing.Point(467, 301);
			this.LB_Can_Bang.Name = "LB_Can_Bang";
			this.LB_Can_Bang.Size = new System.Drawing.Size(83, 14);
			this.LB_Can_Bang.TabIndex = 28; this.LB_Can_Bang.Text = "File_Opening_CDKTEditor-20";
			this.LB_Can_Bang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Can_Bang.TextDoubleRows = false;
			this.LB_Can_Bang.TextStringID = 947;
			// 
			// TX_Tien_No
			// 
			this.TX_Tien_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TX_Tien_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Tien_No.Location = new System.Drawing.Point(590, 332);
			this.TX_Tien_No.Name = "TX_Tien_No";
			this.TX_Tien_No.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TX_Tien_No.OldValue = null;
			this.TX_Tien_No.Size = new System.Drawing.Size(140, 20);
			this.TX_Tien_No.TabIndex = 32;
			this.TX_Tien_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TX_Tien_No.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.TX_Tien_No.Value = resources.GetObject("TX_Tien_No.Value");
			// 
			// TX_Tien_Co
			// 
			this.TX_Tien_Co.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TX_Tien_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Tien_Co.Location = new System.Drawing.Point(590, 364);
			this.TX_Tien_Co.Name = "TX_Tien_Co";
			this.TX_Tien_Co.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TX_Tien_Co.OldValue = null;
			this.TX_Tien_Co.Size = new System.Drawing.Size(140, 20);
			this.TX_Tien_Co.TabIndex = 36;
			this.TX_Tien_Co.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TX_Tien_Co.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
			this.TX_Tien_Co.Value = resources.GetObject("TX_Tien_Co.Value");;
			// 
			// TX_Tien_Nt_No
			// 
			this.TX_Tien_Nt_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TX_Tien_Nt_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Tien_Nt_No.Location = new System.Drawing.Point(590, 396);
			this.TX_Tien_Nt_No.Name = "TX_Tien_Nt_No";
			this.TX_Tien_Nt_No.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TX_Tien_Nt_No.OldValue = null;
			this.TX_Tien_Nt_No.Size = new System.Drawing.Size(140, 20);
			this.TX_Tien_Nt_No.TabIndex = 40;
			this.TX_Tien_Nt_No.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TX_Tien_Nt_No.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
			this.TX_Tien_Nt_No.Value = resources.GetObject("TX_Tien_Nt_No.Value");
			// 
			// TX_Tien_Nt_Co
			// 
			this.TX_Tien_Nt_Co.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.TX_Tien_Nt_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Tien_Nt_Co.Location = new System.Drawing.Point(590, 428);
			this.TX_Tien_Nt_Co.Name = "TX_Tien_Nt_Co";
			this.TX_Tien_Nt_Co.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TX_Tien_Nt_Co.OldValue = null;
			this.TX_Tien_Nt_Co.Size = new System.Drawing.Size(140, 20);
			this.TX_Tien_Nt_Co.TabIndex = 44;
			this.TX_Tien_Nt_Co.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TX_Tien_Nt_Co.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
			this.TX_Tien_Nt_Co.Value = resources.GetObject("TX_Tien_Nt_Co.Value");;
			// 
			// GB_Gd
			// 
			this.GB_Gd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.GB_Gd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.GB_Gd.Location = new System.Drawing.Point(-1, 310);
			this.GB_Gd.Name = "GB_Gd";
			this.GB_Gd.Size = new System.Drawing.Size(745, 7);
			this.GB_Gd.TabIndex = 26;
			this.GB_Gd.TabStop = false;
			// 
			// TX_Kh0
			// 
			this.TX_Kh0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TX_Kh0.BackColor = System.Drawing.SystemColors.Control;
			this.TX_Kh0.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TX_Kh0.Enabled = false;
			this.TX_Kh0.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TX_Kh0.ForeColor = System.Drawing.Color.Blue;
			this.TX_Kh0.Location = new System.Drawing.Point(257, 263);
			this.TX_Kh0.Name = "TX_Kh0";
			this.TX_Kh0.OldValue = null;
			this.TX_Kh0.Size = new System.Drawing.Size(473, 13);
			this.TX_Kh0.TabIndex = 25;
			this.TX_Kh0.TargetTranslatorTextBox = null;
			this.TX_Kh0.Value = resources.GetObject("TX_Kh0.Value");
			// 
			// TL_Ma_Kh0
			// 
			this.TL_Ma_Kh0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TL_Ma_Kh0.DisabledForeColor = System.Drawing.Color.Empty;
			this.TL_Ma_Kh0.EmptyIsValid = true;
			this.TL_Ma_Kh0.FieldDisplay = "ACC_VITEM_NAME_1";
			this.TL_Ma_Kh0.FieldName = "";
			this.TL_Ma_Kh0.FirstFilter = "ACC_ITTYPE = \'024\'";
			this.TL_Ma_Kh0.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.TL_Ma_Kh0.FoundIsValid = true;
			this.TL_Ma_Kh0.Location = new System.Drawing.Point(133, 259);
			this.TL_Ma_Kh0.MaxLength = 32;
			this.TL_Ma_Kh0.Name = "TL_Ma_Kh0";
			this.TL_Ma_Kh0.OldValue = null;
			this.TL_Ma_Kh0.Size = new System.Drawing.Size(118, 20);
			this.TL_Ma_Kh0.TabIndex = 24;
			this.TL_Ma_Kh0.TableName = "At9087";
			this.TL_Ma_Kh0.TargetTranslatorTextBox = null;
			this.TL_Ma_Kh0.TextDisplay = this.TX_Kh0;
			this.TL_Ma_Kh0.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.TL_Ma_Kh0.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.TL_Ma_Kh0.Value = resources.GetObject("TL_Ma_Kh0.Value");
			this.TL_Ma_Kh0.Enter += new System.EventHandler(this.TLM_Ma_Kh0);
			// 
			// LB_Ma_Kh0
			// 
			this.LB_Ma_Kh0.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.LB_Ma_Kh0.Location = new System.Drawing.Point(12, 255);
			this.LB_Ma_Kh0.Name = "LB_Ma_Kh0";
			this.LB_Ma_Kh0.Size = new System.Drawing.Size(117, 28);
			this.LB_Ma_Kh0.TabIndex = 23; this.LB_Ma_Kh0.Text = "File_Opening_CDKTEditor-94";
			this.LB_Ma_Kh0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LB_Ma_Kh0.TextStringID = 578;
			// 
			// FormCDKTEditor
			// 
			this.AddTitleText = "File_Opening_CDKTEditor-112";
			this.ClientSize = new System.Drawing.Size(742, 506);
			this.Controls.Add(this.TX_Kh0);
			this.Controls.Add(this.TL_Ma_Kh0);
			this.Controls.Add(this.LB_Ma_Kh0);
			this.Controls.Add(this.TX_Tien_Nt_Co);
			this.Controls.Add(this.TX_Tien_Qd);
			this.Controls.Add(this.TX_Tien_Nt_No);
			this.Controls.Add(this.TX_Ty_Gia_Qd);
			this.Controls.Add(this.TX_Tien_Co);
			this.Controls.Add(this.TX_Tien_Qd_Nt);
			this.Controls.Add(this.TX_Tien_No);
			this.Controls.Add(this.TX_Tien);
			this.Controls.Add(this.TX_Ten_Tk);
			this.Controls.Add(this.TL_Ma_Sp);
			this.Controls.Add(this.LB_Tong_Cong);
			this.Controls.Add(this.LB_Can_Bang);
			this.Controls.Add(this.LB_Tien_Nt_Co);
			this.Controls.Add(this.LG_Hach_Toan);
			this.Controls.Add(this.LB_Tien_Qd);
			this.Controls.Add(this.LB_Tien_Nt_No);
			this.Controls.Add(this.LB_Ma_Sp);
			this.Controls.Add(this.LB_Ty_Gia_Qd);
			this.Controls.Add(this.LB_Tien_Co);
			this.Controls.Add(this.TX_Ten_Kh);
			this.Controls.Add(this.LB_Tien_Qd_Nt);
			this.Controls.Add(this.LB_Tien_No);
			this.Controls.Add(this.TL_Ma_Bp);
			this.Controls.Add(this.LB_Tien_Nt);
			this.Controls.Add(this.LB_Ma_Bp);
			this.Controls.Add(this.TX_Dien_Giai);
			this.Controls.Add(this.TX_Dia_Chi);
			this.Controls.Add(this.LB_Dien_Giai);
			this.Controls.Add(this.LB_Dia_Chi);
			this.Controls.Add(this.TX_So_Tk1);
			this.Controls.Add(this.TX_So_Tk0);
			this.Controls.Add(this.TL_So_Tk);
			this.Controls.Add(this.LB_So_Tk);
			this.Controls.Add(this.TL_Ma_Kh);
			this.Controls.Add(this.LB_Ma_Kh);
			this.Controls.Add(this.TP_Ma_Nt);
			this.Controls.Add(this.TX_Ty_Gia);
			this.Controls.Add(this.LB_Ma_Nt);
			this.Controls.Add(this.TX_So_Ct);
			this.Controls.Add(this.TX_Ngay_Ud);
			this.Controls.Add(this.TX_Ngay);
			this.Controls.Add(this.LB_Ngay_Ud);
			this.Controls.Add(this.LB_So_Ct);
			this.Controls.Add(this.LB_Ngay);
			this.Controls.Add(this.GB_Gd);
			this.EditTitleText = "File_Opening_CDKTEditor-113";
			this.Name = "FormCDKTEditor";
			this.Text = "File_Opening_CDKTEditor-112";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.GB_Gd, 0);
			this.Controls.SetChildIndex(this.LB_Ngay, 0);
			this.Controls.SetChildIndex(this.LB_So_Ct, 0);
			this.Controls.SetChildIndex(this.LB_Ngay_Ud, 0);
			this.Controls.SetChildIndex(this.TX_Ngay, 0);
			this.Controls.SetChildIndex(this.TX_Ngay_Ud, 0);
			this.Controls.SetChildIndex(this.TX_So_Ct, 0);
			this.Controls.SetChildIndex(this.LB_Ma_Nt, 0);
			this.Controls.SetChildIndex(this.TX_Ty_Gia, 0);
			this.Controls.SetChildIndex(this.TP_Ma_Nt, 0);
			this.Controls.SetChildIndex(this.LB_Ma_Kh, 0);
			this.Controls.SetChildIndex(this.TL_Ma_Kh, 0);
			this.Controls.SetChildIndex(this.LB_So_Tk, 0);
			this.Controls.SetChildIndex(this.TL_So_Tk, 0);
			this.Controls.SetChildIndex(this.TX_So_Tk0, 0);
			this.Controls.SetChildIndex(this.TX_So_Tk1, 0);
			this.Controls.SetChildIndex(this.LB_Dia_Chi, 0);
			this.Controls.SetChildIndex(this.LB_Dien_Giai, 0);
			this.Controls.SetChildIndex(this.TX_Dia_Chi, 0);
			this.Controls.SetChildIndex(this.TX_Dien_Giai, 0);
			this.Controls.SetChildIndex(this.LB_Ma_Bp, 0);
			this.Controls.SetChildIndex(this.LB_Tien_Nt, 0);
			this.Controls.SetChildIndex(this.TL_Ma_Bp, 0);
			this.Controls.SetChildIndex(this.LB_Tien_No, 0);
			this.Controls.SetChildIndex(this.LB_Tien_Qd_Nt, 0);
			this.Controls.SetChildIndex(this.TX_Ten_Kh, 0);
			this.Controls.SetChildIndex(this.LB_Tien_Co, 0);
			this.Controls.SetChildIndex(this.LB_Ty_Gia_Qd, 0);
			this.Controls.SetChildIndex(this.LB_Ma_Sp, 0);
			this.Controls.SetChildIndex(this.LB_Tien_Nt_No, 0);
			this.Controls.SetChildIndex(this.LB_Tien_Qd, 0);
			this.Controls.SetChildIndex(this.LG_Hach_Toan, 0);
			this.Controls.SetChildIndex(this.LB_Tien_Nt_Co, 0);
			this.Controls.SetChildIndex(this.LB_Can_Bang, 0);
			this.Controls.SetChildIndex(this.LB_Tong_Cong, 0);
			this.Controls.SetChildIndex(this.TL_Ma_Sp, 0);
			this.Controls.SetChildIndex(this.TX_Ten_Tk, 0);
			this.Controls.SetChildIndex(this.TX_Tien, 0);
			this.Controls.SetChildIndex(this.TX_Tien_No, 0);
			this.Controls.SetChildIndex(this.TX_Tien_Qd_Nt, 0);
			this.Controls.SetChildIndex(this.TX_Tien_Co, 0);
			this.Controls.SetChildIndex(this.TX_Ty_Gia_Qd, 0);
			this.Controls.SetChildIndex(this.TX_Tien_Nt_No, 0);
			this.Controls.SetChildIndex(this.TX_Tien_Qd, 0);
			this.Controls.SetChildIndex(this.TX_Tien_Nt_Co, 0);
			this.Controls.SetChildIndex(this.LB_Ma_Kh0, 0);
			this.Controls.SetChildIndex(this.TL_Ma_Kh0, 0);
			this.Controls.SetChildIndex(this.TX_Kh0, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private RALNOBEX.Controls.LabelControl LB_Ngay;
		private RALNOBEX.Controls.TextDate TX_Ngay;
		private RALNOBEX.Controls.LabelControl LB_So_Ct;
		private RALNOBEX.Controls.TextControl TX_So_Ct;
		private RALNOBEX.Controls.TextOption TP_Ma_Nt;
		private RALNOBEX.Controls.TextNumeric TX_Ty_Gia;
		private RALNOBEX.Controls.LabelControl LB_Ma_Nt;
		private RALNOBEX.Controls.TextControl TX_So_Tk1;
		private RALNOBEX.Controls.TextControl TX_So_Tk0;
		private RALNOBEX.Controls.TextSearch TL_So_Tk;
		private RALNOBEX.Controls.LabelControl LB_So_Tk;
		private RALNOBEX.Controls.TextSearch TL_Ma_Kh;
		private RALNOBEX.Controls.LabelControl LB_Ma_Kh;
		private RALNOBEX.Controls.TextControl TX_Dien_Giai;
		private RALNOBEX.Controls.TextControl TX_Dia_Chi;
		private RALNOBEX.Controls.LabelControl LB_Dien_Giai;
		private RALNOBEX.Controls.LabelControl LB_Dia_Chi;
		private RALNOBEX.Controls.TextControl TX_Ten_Kh;
		private RALNOBEX.Controls.TextSearch TL_Ma_Bp;
		private RALNOBEX.Controls.LabelControl LB_Ma_Bp;
		private RALNOBEX.Controls.TextSearch TL_Ma_Sp;
		private RALNOBEX.Controls.LabelControl LB_Ma_Sp;
		private RALNOBEX.Controls.TextControl TX_Ten_Tk;
		private RALNOBEX.Controls.LabelControl LG_Hach_Toan;
		private RALNOBEX.Controls.LabelControl LB_Tien_Nt;
		private RALNOBEX.Controls.TextNumeric TX_Tien;
		private RALNOBEX.Controls.LabelControl LB_Ty_Gia_Qd;
		private RALNOBEX.Controls.TextNumeric TX_Ty_Gia_Qd;
		private RALNOBEX.Controls.LabelControl LB_Tien_Qd;
		private RALNOBEX.Controls.TextNumeric TX_Tien_Qd;
		private RALNOBEX.Controls.LabelControl LB_Tien_Qd_Nt;
		private RALNOBEX.Controls.TextNumeric TX_Tien_Qd_Nt;
		private RALNOBEX.Controls.LabelControl LB_Ngay_Ud;
		private RALNOBEX.Controls.TextDate TX_Ngay_Ud;
		private RALNOBEX.Controls.LabelControl LB_Tong_Cong;
		private RALNOBEX.Controls.LabelControl LB_Tien_No;
		private RALNOBEX.Controls.LabelControl LB_Tien_Co;
		private RALNOBEX.Controls.LabelControl LB_Tien_Nt_No;
		private RALNOBEX.Controls.LabelControl LB_Tien_Nt_Co;
		private RALNOBEX.Controls.TextNumeric TX_Tien_No;
		private RALNOBEX.Controls.TextNumeric TX_Tien_Co;
		private RALNOBEX.Controls.TextNumeric TX_Tien_Nt_No;
		private RALNOBEX.Controls.TextNumeric TX_Tien_Nt_Co;
		private RALNOBEX.Controls.LabelControl LB_Can_Bang;
		private RALNOBEX.Controls.GBoxControl GB_Gd;
		private RALNOBEX.Controls.TextControl TX_Kh0;
		private RALNOBEX.Controls.TextSearch TL_Ma_Kh0;
		private RALNOBEX.Controls.LabelControl LB_Ma_Kh0;
	}
}
