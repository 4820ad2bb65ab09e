namespace RALNOBEX.Lists
{
	partial class FormDmNxEditor
	{
		private System.ComponentModel.IContainer components = null;

		#region
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmNxEditor));
			this.txtMa_Nx = new RALNOBEX.Controls.TextControl();
			this.labelControl1 = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Nx = new RALNOBEX.Controls.TextControl();
			this.labelControl2 = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Nx2 = new RALNOBEX.Controls.TextControl();
			this.labelControl3 = new RALNOBEX.Controls.LabelControl();
			this.labelControl5 = new RALNOBEX.Controls.LabelControl();
			this.txtInc = new RALNOBEX.Controls.TextOption();
			this.labelControl6 = new RALNOBEX.Controls.LabelControl();
			this.labelControl8 = new RALNOBEX.Controls.LabelControl();
			this.txtIsCt = new RALNOBEX.Controls.TextOption();
			this.labelControl9 = new RALNOBEX.Controls.LabelControl();
			this.txtCt = new RALNOBEX.Controls.TextControl();
			this.labelControl10 = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Tk = new RALNOBEX.Controls.TextControl();
			this.txtMa_Tk = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Tk = new RALNOBEX.Controls.LabelControl();
			this.labelControl12 = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Tk_CL = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Tk_CL = new RALNOBEX.Controls.TextControl();
			this.lblMa_Tk_CL = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Tk_BH = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Tk_BH = new RALNOBEX.Controls.TextControl();
			this.labelControl15 = new RALNOBEX.Controls.LabelControl();
			this.txtSua_Tk = new RALNOBEX.Controls.TextOption();
			this.labelControl17 = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Tk_NV = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Tk_NV = new RALNOBEX.Controls.TextControl();
			this.labelControl19 = new RALNOBEX.Controls.LabelControl();
			this.SuspendLayout();
			//
			// txtMa_Loai3
			//
			this.txtMa_Loai3.FirstFilter = StringDecryptor.Get(-1796267491);
			this.txtMa_Loai3.Location = new System.Drawing.Point(493, 387);
			this.txtMa_Loai3.Size = new System.Drawing.Size(183, 20);
			this.txtMa_Loai3.TabIndex = 13;
			//
			// txtMa_Loai2
			//
			this.txtMa_Loai2.FirstFilter = StringDecryptor.Get(-1796267512);
			this.txtMa_Loai2.Location = new System.Drawing.Point(308, 387);
			this.txtMa_Loai2.Size = new System.Drawing.Size(183, 20);
			this.txtMa_Loai2.TabIndex = 12;
			//
			// txtMa_Loai1
			//
			this.txtMa_Loai1.FirstFilter = StringDecryptor.Get(-1796267465);
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 387);
			this.txtMa_Loai1.Size = new System.Drawing.Size(183, 20);
			this.txtMa_Loai1.TabIndex = 11;
			//
			// lblPhan_Loai
			//
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 383);
			this.lblPhan_Loai.Size = new System.Drawing.Size(110, 28);
			//
			// TextValidateLastControl
			//
			this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			//
			// txtMa_Nx
			//
			this.txtMa_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Nx.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtMa_Nx.Location = new System.Drawing.Point(123, 35);
			this.txtMa_Nx.MaxLength = 32;
			this.txtMa_Nx.Name = StringDecryptor.Get(-1796225354);
			this.txtMa_Nx.OldValue = null;
			this.txtMa_Nx.Size = new System.Drawing.Size(127, 20);
			this.txtMa_Nx.TabIndex = 0;
			this.txtMa_Nx.TargetTranslatorTextBox = null;
			this.txtMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Nx.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796225367))));
			//
			// labelControl1
			//
			this.labelControl1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelControl1.Location = new System.Drawing.Point(12, 31);
			this.labelControl1.Name = StringDecryptor.Get(-1796225293);
			this.labelControl1.Size = new System.Drawing.Size(110, 28);
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = StringDecryptor.Get(-1796225310);
			this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl1.TextStringID = 364;
			//
			// txtTen_Nx
			//
			this.txtTen_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Nx.ButtonTranslatorIsShowed = true;
			this.txtTen_Nx.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTen_Nx.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtTen_Nx.Location = new System.Drawing.Point(123, 67);
			this.txtTen_Nx.MaxLength = 128;
			this.txtTen_Nx.Name = StringDecryptor.Get(-1796225198);
			this.txtTen_Nx.OldValue = null;
			this.txtTen_Nx.Size = new System.Drawing.Size(553, 20);
			this.txtTen_Nx.TabIndex = 1;
			this.txtTen_Nx.TargetTranslatorTextBox = this.txtTen_Nx2;
			this.txtTen_Nx.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTen_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTen_Nx.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796225214))));
			//
			// labelControl2
			//
			this.labelControl2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelControl2.Location = new System.Drawing.Point(12, 63);
			this.labelControl2.Name = StringDecryptor.Get(-1796267486);
			this.labelControl2.Size = new System.Drawing.Size(110, 28);
			this.labelControl2.TabIndex = 4;
			this.labelControl2.Text = StringDecryptor.Get(-1796267310);
			this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl2.TextStringID = 1134;
			//
			// txtTen_Nx2
			//
			this.txtTen_Nx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Nx2.ButtonTranslatorIsShowed = true;
			this.txtTen_Nx2.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTen_Nx2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtTen_Nx2.Location = new System.Drawing.Point(123, 99);
			this.txtTen_Nx2.MaxLength = 128;
			this.txtTen_Nx2.Name = StringDecryptor.Get(-1796267287);
			this.txtTen_Nx2.OldValue = null;
			this.txtTen_Nx2.Size = new System.Drawing.Size(553, 20);
			this.txtTen_Nx2.TabIndex = 2;
			this.txtTen_Nx2.TargetTranslatorTextBox = this.txtTen_Nx;
			this.txtTen_Nx2.TranslatorReversed = true;
			this.txtTen_Nx2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTen_Nx2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTen_Nx2.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796267369))));
			//
			// labelControl3
			//
			this.labelControl3.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelControl3.Location = new System.Drawing.Point(12, 95);
			this.labelControl3.Name = StringDecryptor.Get(-1796267329);
			this.labelControl3.Size = new System.Drawing.Size(110, 28);
			this.labelControl3.TabIndex = 4;
			this.labelControl3.Text = StringDecryptor.Get(-1796258947);
			this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl3.TextStringID = 606;
			//
			// labelControl5
			//
			this.labelControl5.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelControl5.Location = new System.Drawing.Point(12, 223);
			this.labelControl5.Name = StringDecryptor.Get(-1796267347);
			this.labelControl5.Size = new System.Drawing.Size(110, 28);
			this.labelControl5.TabIndex = 4;
			this.labelControl5.Text = StringDecryptor.Get(-1796267171);
			this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl5.TextStringID = 1138;
			//
			// txtInc
			//
			this.txtInc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtInc.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtInc.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtInc.InputMask = StringDecryptor.Get(-1796328637);
			this.txtInc.Location = new System.Drawing.Point(123, 227);
			this.txtInc.Name = StringDecryptor.Get(-1796267144);
			this.txtInc.OldValue = null;
			this.txtInc.Size = new System.Drawing.Size(23, 20);
			this.txtInc.TabIndex = 6;
			this.txtInc.TargetTranslatorTextBox = null;
			this.txtInc.Text = StringDecryptor.Get(-1796289685);
			this.txtInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtInc.Value = StringDecryptor.Get(-1796289685);
			//
			// labelControl6
			//
			this.labelControl6.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelControl6.ForeColor = System.Drawing.Color.Blue;
			this.labelControl6.Location = new System.Drawing.Point(152, 223);
			this.labelControl6.Name = StringDecryptor.Get(-1796267160);
			this.labelControl6.Size = new System.Drawing.Size(195, 28);
			this.labelControl6.TabIndex = 33;
			this.labelControl6.Text = StringDecryptor.Get(-1796267239);
			this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl6.TextStringID = 1139;
			//
			// labelControl8
			//
			this.labelControl8.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelControl8.Location = new System.Drawing.Point(12, 159);
			this.labelControl8.Name = StringDecryptor.Get(-1796267062);
			this.labelControl8.Size = new System.Drawing.Size(110, 28);
			this.labelControl8.TabIndex = 4;
			this.labelControl8.Text = StringDecryptor.Get(-1796267013);
			this.labelControl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl8.TextStringID = 1136;
			//
			// txtIsCt
			//
			this.txtIsCt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtIsCt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtIsCt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtIsCt.InputMask = StringDecryptor.Get(-1796328637);
			this.txtIsCt.Location = new System.Drawing.Point(123, 163);
			this.txtIsCt.Name = StringDecryptor.Get(-1796267106);
			this.txtIsCt.OldValue = null;
			this.txtIsCt.Size = new System.Drawing.Size(23, 20);
			this.txtIsCt.TabIndex = 4;
			this.txtIsCt.TargetTranslatorTextBox = null;
			this.txtIsCt.Text = StringDecryptor.Get(-1796289685);
			this.txtIsCt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtIsCt.Value = StringDecryptor.Get(-1796289685);
			//
			// labelControl9
			//
			this.labelControl9.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelControl9.ForeColor = System.Drawing.Color.Blue;
			this.labelControl9.Location = new System.Drawing.Point(152, 159);
			this.labelControl9.Name = StringDecryptor.Get(-1796267121);
			this.labelControl9.Size = new System.Drawing.Size(253, 28);
			this.labelControl9.TabIndex = 33;
			this.labelControl9.Text = StringDecryptor.Get(-1796267075);
			this.labelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl9.TextStringID = 1137;
			//
			// txtCt
			//
			this.txtCt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCt.ButtonIsShowed = true;
			this.txtCt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtCt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtCt.Location = new System.Drawing.Point(123, 131);
			this.txtCt.MaxLength = 128;
			this.txtCt.Name = StringDecryptor.Get(-1796268014);
			this.txtCt.OldValue = null;
			this.txtCt.Size = new System.Drawing.Size(553, 20);
			this.txtCt.TabIndex = 3;
			this.txtCt.TargetTranslatorTextBox = null;
			this.txtCt.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtCt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtCt.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796268027))));
			this.txtCt.ButtonInTextboxMouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCt_ButtonInTextboxMouseUp);
			//
			// labelControl10
			//
			this.labelControl10.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelControl10.Location = new System.Drawing.Point(12, 127);
			this.labelControl10.Name = StringDecryptor.Get(-1796267986);
			this.labelControl10.Size = new System.Drawing.Size(110, 28);
			this.labelControl10.TabIndex = 4;
			this.labelControl10.Text = StringDecryptor.Get(-1796267999);
			this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl10.TextStringID = 1035;
			//
			// txtTen_Tk
			//
			this.txtTen_Tk.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Tk.Enabled = false;
			this.txtTen_Tk.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtTen_Tk.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Tk.Location = new System.Drawing.Point(256, 198);
			this.txtTen_Tk.Name = StringDecryptor.Get(-1796222449);
			this.txtTen_Tk.OldValue = null;
			this.txtTen_Tk.Size = new System.Drawing.Size(420, 13);
			this.txtTen_Tk.TabIndex = 37;
			this.txtTen_Tk.TargetTranslatorTextBox = null;
			this.txtTen_Tk.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796222401))));
			//
			// txtMa_Tk
			//
			this.txtMa_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Tk.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Tk.FieldDisplay = StringDecryptor.Get(-1796316299);
			this.txtMa_Tk.FieldName = "";
			this.txtMa_Tk.FirstFilter = StringDecryptor.Get(-1796226812);
			this.txtMa_Tk.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtMa_Tk.Location = new System.Drawing.Point(123, 195);
			this.txtMa_Tk.MaxLength = 32;
			this.txtMa_Tk.Name = StringDecryptor.Get(-1796222423);
			this.txtMa_Tk.OldValue = null;
			this.txtMa_Tk.Size = new System.Drawing.Size(127, 20);
			this.txtMa_Tk.TabIndex = 5;
			this.txtMa_Tk.TableName = StringDecryptor.Get(-1796298596);
			this.txtMa_Tk.TargetTranslatorTextBox = null;
			this.txtMa_Tk.TextDisplay = this.txtTen_Tk;
			this.txtMa_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Tk.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796222243))));
			//
			// lblMa_Tk
			//
			this.lblMa_Tk.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblMa_Tk.Location = new System.Drawing.Point(12, 191);
			this.lblMa_Tk.Name = StringDecryptor.Get(-1796222261);
			this.lblMa_Tk.Size = new System.Drawing.Size(110, 28);
			this.lblMa_Tk.TabIndex = 36;
			this.lblMa_Tk.Text = StringDecryptor.Get(-1796267788);
			this.lblMa_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Tk.TextStringID = 636;
			//
			// labelControl12
			//
			this.labelControl12.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelControl12.Location = new System.Drawing.Point(12, 255);
			this.labelControl12.Name = StringDecryptor.Get(-1796267895);
			this.labelControl12.Size = new System.Drawing.Size(110, 28);
			this.labelControl12.TabIndex = 36;
			this.labelControl12.Text = StringDecryptor.Get(-1796267851);
			this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl12.TextStringID = 1140;
			//
			// txtMa_Tk_CL
			//
			this.txtMa_Tk_CL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Tk_CL.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Tk_CL.FieldDisplay = StringDecryptor.Get(-1796316299);
			this.txtMa_Tk_CL.FieldName = "";
			this.txtMa_Tk_CL.FirstFilter = StringDecryptor.Get(-1796226812);
			this.txtMa_Tk_CL.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtMa_Tk_CL.Location = new System.Drawing.Point(123, 259);
			this.txtMa_Tk_CL.MaxLength = 32;
			this.txtMa_Tk_CL.Name = StringDecryptor.Get(-1796267706);
			this.txtMa_Tk_CL.OldValue = null;
			this.txtMa_Tk_CL.Size = new System.Drawing.Size(127, 20);
			this.txtMa_Tk_CL.TabIndex = 7;
			this.txtMa_Tk_CL.TableName = StringDecryptor.Get(-1796298596);
			this.txtMa_Tk_CL.TargetTranslatorTextBox = null;
			this.txtMa_Tk_CL.TextDisplay = this.txtTen_Tk_CL;
			this.txtMa_Tk_CL.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Tk_CL.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Tk_CL.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796267662))));
			//
			// txtTen_Tk_CL
			//
			this.txtTen_Tk_CL.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Tk_CL.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Tk_CL.Enabled = false;
			this.txtTen_Tk_CL.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtTen_Tk_CL.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Tk_CL.Location = new System.Drawing.Point(256, 262);
			this.txtTen_Tk_CL.Name = StringDecryptor.Get(-1796267752);
			this.txtTen_Tk_CL.OldValue = null;
			this.txtTen_Tk_CL.Size = new System.Drawing.Size(420, 13);
			this.txtTen_Tk_CL.TabIndex = 37;
			this.txtTen_Tk_CL.TargetTranslatorTextBox = null;
			this.txtTen_Tk_CL.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796267772))));
			//
			// lblMa_Tk_CL
			//
			this.lblMa_Tk_CL.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.lblMa_Tk_CL.Location = new System.Drawing.Point(12, 287);
			this.lblMa_Tk_CL.Name = StringDecryptor.Get(-1796267734);
			this.lblMa_Tk_CL.Size = new System.Drawing.Size(110, 28);
			this.lblMa_Tk_CL.TabIndex = 36;
			this.lblMa_Tk_CL.Text = StringDecryptor.Get(-1796267562);
			this.lblMa_Tk_CL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Tk_CL.TextStringID = 1141;
			//
			// txtMa_Tk_BH
			//
			this.txtMa_Tk_BH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Tk_BH.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Tk_BH.FieldDisplay = StringDecryptor.Get(-1796316299);
			this.txtMa_Tk_BH.FieldName = "";
			this.txtMa_Tk_BH.FirstFilter = StringDecryptor.Get(-1796226812);
			this.txtMa_Tk_BH.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtMa_Tk_BH.Location = new System.Drawing.Point(123, 291);
			this.txtMa_Tk_BH.MaxLength = 32;
			this.txtMa_Tk_BH.Name = StringDecryptor.Get(-1796267541);
			this.txtMa_Tk_BH.OldValue = null;
			this.txtMa_Tk_BH.Size = new System.Drawing.Size(127, 20);
			this.txtMa_Tk_BH.TabIndex = 8;
			this.txtMa_Tk_BH.TableName = StringDecryptor.Get(-1796298596);
			this.txtMa_Tk_BH.TargetTranslatorTextBox = null;
			this.txtMa_Tk_BH.TextDisplay = this.txtTen_Tk_BH;
			this.txtMa_Tk_BH.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Tk_BH.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Tk_BH.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796267625))));
			//
			// txtTen_Tk_BH
			//
			this.txtTen_Tk_BH.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Tk_BH.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Tk_BH.Enabled = false;
			this.txtTen_Tk_BH.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtTen_Tk_BH.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Tk_BH.Location = new System.Drawing.Point(256, 294);
			this.txtTen_Tk_BH.Name = StringDecryptor.Get(-1796267587);
			this.txtTen_Tk_BH.OldValue = null;
			this.txtTen_Tk_BH.Size = new System.Drawing.Size(420, 13);
			this.txtTen_Tk_BH.TabIndex = 37;
			this.txtTen_Tk_BH.TargetTranslatorTextBox = null;
			this.txtTen_Tk_BH.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796267607))));
			//
			// labelControl15
			//
			this.labelControl15.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelControl15.Location = new System.Drawing.Point(12, 319);
			this.labelControl15.Name = StringDecryptor.Get(-1796264369);
			this.labelControl15.Size = new System.Drawing.Size(110, 28);
			this.labelControl15.TabIndex = 4;
			this.labelControl15.Text = StringDecryptor.Get(-1796264322);
			this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl15.TextStringID = 1142;
			//
			// txtSua_Tk
			//
			this.txtSua_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSua_Tk.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtSua_Tk.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtSua_Tk.InputMask = StringDecryptor.Get(-1796328637);
			this.txtSua_Tk.Location = new System.Drawing.Point(123, 323);
			this.txtSua_Tk.Name = StringDecryptor.Get(-1796264431);
			this.txtSua_Tk.OldValue = null;
			this.txtSua_Tk.Size = new System.Drawing.Size(23, 20);
			this.txtSua_Tk.TabIndex = 9;
			this.txtSua_Tk.TargetTranslatorTextBox = null;
			this.txtSua_Tk.Text = StringDecryptor.Get(-1796289685);
			this.txtSua_Tk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSua_Tk.Value = StringDecryptor.Get(-1796289685);
			//
			// labelControl17
			//
			this.labelControl17.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelControl17.ForeColor = System.Drawing.Color.Blue;
			this.labelControl17.Location = new System.Drawing.Point(152, 319);
			this.labelControl17.Name = StringDecryptor.Get(-1796264448);
			this.labelControl17.Size = new System.Drawing.Size(115, 28);
			this.labelControl17.TabIndex = 33;
			this.labelControl17.Text = StringDecryptor.Get(-1796264400);
			this.labelControl17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl17.TextStringID = 1143;
			//
			// txtMa_Tk_NV
			//
			this.txtMa_Tk_NV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMa_Tk_NV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Tk_NV.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Tk_NV.FieldDisplay = StringDecryptor.Get(-1796281552);
			this.txtMa_Tk_NV.FieldName = "";
			this.txtMa_Tk_NV.FirstFilter = StringDecryptor.Get(-1796264255);
			this.txtMa_Tk_NV.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtMa_Tk_NV.Location = new System.Drawing.Point(123, 355);
			this.txtMa_Tk_NV.MaxLength = 128;
			this.txtMa_Tk_NV.Name = StringDecryptor.Get(-1796264212);
			this.txtMa_Tk_NV.OldValue = null;
			this.txtMa_Tk_NV.Size = new System.Drawing.Size(127, 20);
			this.txtMa_Tk_NV.TabIndex = 10;
			this.txtMa_Tk_NV.TableName = StringDecryptor.Get(-1796297721);
			this.txtMa_Tk_NV.TargetTranslatorTextBox = null;
			this.txtMa_Tk_NV.TextDisplay = this.txtTen_Tk_NV;
			this.txtMa_Tk_NV.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtMa_Tk_NV.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Tk_NV.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796264294))));
			//
			// txtTen_Tk_NV
			//
			this.txtTen_Tk_NV.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Tk_NV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Tk_NV.Enabled = false;
			this.txtTen_Tk_NV.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.txtTen_Tk_NV.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Tk_NV.Location = new System.Drawing.Point(256, 358);
			this.txtTen_Tk_NV.Name = StringDecryptor.Get(-1796264318);
			this.txtTen_Tk_NV.OldValue = null;
			this.txtTen_Tk_NV.Size = new System.Drawing.Size(420, 13);
			this.txtTen_Tk_NV.TabIndex = 37;
			this.txtTen_Tk_NV.TargetTranslatorTextBox = null;
			this.txtTen_Tk_NV.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796264270))));
			//
			// labelControl19
			//
			this.labelControl19.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.labelControl19.Location = new System.Drawing.Point(12, 351);
			this.labelControl19.Name = StringDecryptor.Get(-1796264100);
			this.labelControl19.Size = new System.Drawing.Size(110, 28);
			this.labelControl19.TabIndex = 4;
			this.labelControl19.Text = StringDecryptor.Get(-1796264118);
			this.labelControl19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl19.TextStringID = 1144;
			//
			// FormDmNxEditor
			//
			this.AddTitleText = StringDecryptor.Get(-1796264161);
			this.ClientSize = new System.Drawing.Size(693, 421);
			this.Controls.Add(this.labelControl15);
			this.Controls.Add(this.txtTen_Tk_NV);
			this.Controls.Add(this.txtTen_Tk_BH);
			this.Controls.Add(this.txtTen_Tk_CL);
			this.Controls.Add(this.txtTen_Tk);
			this.Controls.Add(this.txtMa_Tk_BH);
			this.Controls.Add(this.lblMa_Tk_CL);
			this.Controls.Add(this.txtMa_Tk_CL);
			this.Controls.Add(this.labelControl12);
			this.Controls.Add(this.txtMa_Tk);
			this.Controls.Add(this.lblMa_Tk);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.labelControl17);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.txtSua_Tk);
			this.Controls.Add(this.txtIsCt);
			this.Controls.Add(this.txtInc);
			this.Controls.Add(this.labelControl8);
			this.Controls.Add(this.labelControl19);
			this.Controls.Add(this.labelControl10);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.txtMa_Tk_NV);
			this.Controls.Add(this.txtCt);
			this.Controls.Add(this.txtTen_Nx2);
			this.Controls.Add(this.txtTen_Nx);
			this.Controls.Add(this.txtMa_Nx);
			EditTitleText = StringDecryptor.Get(-1796264152);
			FirstFreeCode = StringDecryptor.Get(-1796263937);
			this.Name = StringDecryptor.Get(-1796263947);
			SecondFreeCode = StringDecryptor.Get(-1796264034);
			Text = StringDecryptor.Get(-1796264161);
			ThirdFreeCode = StringDecryptor.Get(-1796264044);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.txtMa_Nx, 0);
			this.Controls.SetChildIndex(this.txtTen_Nx, 0);
			this.Controls.SetChildIndex(this.txtTen_Nx2, 0);
			this.Controls.SetChildIndex(this.txtCt, 0);
			this.Controls.SetChildIndex(this.txtMa_Tk_NV, 0);
			this.Controls.SetChildIndex(this.labelControl1, 0);
			this.Controls.SetChildIndex(this.labelControl2, 0);
			this.Controls.SetChildIndex(this.labelControl5, 0);
			this.Controls.SetChildIndex(this.labelControl3, 0);
			this.Controls.SetChildIndex(this.labelControl10, 0);
			this.Controls.SetChildIndex(this.labelControl19, 0);
			this.Controls.SetChildIndex(this.labelControl8, 0);
			this.Controls.SetChildIndex(this.txtInc, 0);
			this.Controls.SetChildIndex(this.txtIsCt, 0);
			this.Controls.SetChildIndex(this.txtSua_Tk, 0);
			this.Controls.SetChildIndex(this.labelControl6, 0);
			this.Controls.SetChildIndex(this.labelControl17, 0);
			this.Controls.SetChildIndex(this.labelControl9, 0);
			this.Controls.SetChildIndex(this.lblMa_Tk, 0);
			this.Controls.SetChildIndex(this.txtMa_Tk, 0);
			this.Controls.SetChildIndex(this.labelControl12, 0);
			this.Controls.SetChildIndex(this.txtMa_Tk_CL, 0);
			this.Controls.SetChildIndex(this.lblMa_Tk_CL, 0);
			this.Controls.SetChildIndex(this.txtMa_Tk_BH, 0);
			this.Controls.SetChildIndex(this.txtTen_Tk, 0);
			this.Controls.SetChildIndex(this.txtTen_Tk_CL, 0);
			this.Controls.SetChildIndex(this.txtTen_Tk_BH, 0);
			this.Controls.SetChildIndex(this.txtTen_Tk_NV, 0);
			this.Controls.SetChildIndex(this.labelControl15, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private RALNOBEX.Controls.TextControl txtMa_Nx;
		private RALNOBEX.Controls.LabelControl labelControl1;
		private RALNOBEX.Controls.TextControl txtTen_Nx;
		private RALNOBEX.Controls.LabelControl labelControl2;
		private RALNOBEX.Controls.TextControl txtTen_Nx2;
		private RALNOBEX.Controls.LabelControl labelControl3;
		private RALNOBEX.Controls.LabelControl labelControl5;
		private RALNOBEX.Controls.TextOption txtInc;
		private RALNOBEX.Controls.LabelControl labelControl6;
		private RALNOBEX.Controls.LabelControl labelControl8;
		private RALNOBEX.Controls.TextOption txtIsCt;
		private RALNOBEX.Controls.LabelControl labelControl9;
		private RALNOBEX.Controls.TextControl txtCt;
		private RALNOBEX.Controls.LabelControl labelControl10;
		private RALNOBEX.Controls.TextControl txtTen_Tk;
		private RALNOBEX.Controls.TextSearch txtMa_Tk;
		private RALNOBEX.Controls.LabelControl lblMa_Tk;
		private RALNOBEX.Controls.LabelControl labelControl12;
		private RALNOBEX.Controls.TextSearch txtMa_Tk_CL;
		private RALNOBEX.Controls.TextControl txtTen_Tk_CL;
		private RALNOBEX.Controls.LabelControl lblMa_Tk_CL;
		private RALNOBEX.Controls.TextSearch txtMa_Tk_BH;
		private RALNOBEX.Controls.TextControl txtTen_Tk_BH;
		private RALNOBEX.Controls.LabelControl labelControl15;
		private RALNOBEX.Controls.TextOption txtSua_Tk;
		private RALNOBEX.Controls.LabelControl labelControl17;
		private RALNOBEX.Controls.TextSearch txtMa_Tk_NV;
		private RALNOBEX.Controls.TextControl txtTen_Tk_NV;
		private RALNOBEX.Controls.LabelControl labelControl19;
	}
}
