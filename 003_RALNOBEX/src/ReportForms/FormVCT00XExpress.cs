/*
 * Shows a fixed dialog of invoice-related fields and lets the caller read back what the user
 * entered. Each public property pairs a private backing field with one input control: setting the
 * property stores the value and pushes it into the control, while the getter returns only the
 * stored field. ChangeValue copies every control's current value back through those setters. Only
 * the OK button and Ctrl+Enter run it before closing, so a caller sets properties before showing
 * the form and reads them after it closes. Exit or Esc leaves the stored values as they were.
 */
using NorvaVel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormVCT00XExpress : RALNOBEX.Controls.FormControl
	{
		/// <summary>
		/// Designer component container; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormVCT00XExpress()
		{
			// Must run before any property setter is used, because every setter except Ten_Nh_Vt_E
			// writes into a control created here.
			InitializeComponent();
		}

		/// <summary>
		/// Same pattern for every property below. The setter assigns the field, then the control's
		/// Value, so a value given before the form is shown already appears in it. The getter never
		/// reads the control, so text typed into the form stays invisible through the property
		/// until ChangeValue runs.
		/// </summary>
		private Object _Ma_Ct_List;
		public object Ma_Ct_List
		{
			get { return _Ma_Ct_List; }
			set { _Ma_Ct_List = value; this.txt_Ma_Ct_List.Value = value; }
		}
		private Object _So_Ct1;
		public object So_Ct1
		{
			get { return _So_Ct1; }
			set { _So_Ct1 = value; this.txt_So_Ct1.Value = value; }
		}
		private Object _So_Ct2;
		public object So_Ct2
		{
			get { return _So_Ct2; }
			set { _So_Ct2 = value; this.txt_So_Ct2.Value = value; }
		}
		private Object _TTien_Nt1;
		public object TTien_Nt1
		{
			get { return _TTien_Nt1; }
			set { _TTien_Nt1 = value; this.txt_TTien_Nt1.Value = value; }
		}
		private Object _TTien_Nt2;
		public object TTien_Nt2
		{
			get { return _TTien_Nt2; }
			set { _TTien_Nt2 = value; this.txt_TTien_Nt2.Value = value; }
		}
		private Object _Ma_Bp;
		public object Ma_Bp
		{
			get { return _Ma_Bp; }
			set { _Ma_Bp = value; this.txt_Ma_Bp.Value = value; }
		}
		private Object _Ten_Bp;
		public object Ten_Bp
		{
			get { return _Ten_Bp; }
			set { _Ten_Bp = value; this.txt_Ten_Bp.Value = value; }
		}
		private Object _Ma_Hd;
		public object Ma_Hd
		{
			get { return _Ma_Hd; }
			set { _Ma_Hd = value; this.txt_Ma_Hd.Value = value; }
		}
		private Object _Ten_Hd;
		public object Ten_Hd
		{
			get { return _Ten_Hd; }
			set { _Ten_Hd = value; this.txt_Ten_Hd.Value = value; }
		}
		private Object _Ma_Nh_Dt;
		public object Ma_Nh_Dt
		{
			get { return _Ma_Nh_Dt; }
			set { _Ma_Nh_Dt = value; this.txt_Ma_Nh_Dt.Value = value; }
		}
		private Object _Ten_Nh_Dt;
		public object Ten_Nh_Dt
		{
			get { return _Ten_Nh_Dt; }
			set { _Ten_Nh_Dt = value; this.txt_Ten_Nh_Dt.Value = value; }
		}
		private Object _Ma_Sp;
		public object Ma_Sp
		{
			get { return _Ma_Sp; }
			set { _Ma_Sp = value; this.txt_Ma_Sp.Value = value; }
		}
		private Object _Ten_Sp;
		public object Ten_Sp
		{
			get { return _Ten_Sp; }
			set { _Ten_Sp = value; this.txt_Ten_Sp.Value = value; }
		}
		private Object _Ma_Km;
		public object Ma_Km
		{
			get { return _Ma_Km; }
			set { _Ma_Km = value; this.txt_Ma_Km.Value = value; }
		}
		private Object _Ten_Km;
		public object Ten_Km
		{
			get { return _Ten_Km; }
			set { _Ten_Km = value; this.txt_Ten_Km.Value = value; }
		}
		private Object _Ma_Nx;
		public object Ma_Nx
		{
			get { return _Ma_Nx; }
			set { _Ma_Nx = value; this.txt_Ma_Nx.Value = value; }
		}
		private Object _Ten_Nx;
		public object Ten_Nx
		{
			get { return _Ten_Nx; }
			set { _Ten_Nx = value; this.txt_Ten_Nx.Value = value; }
		}
		private Object _Ma_Nh_Vt;
		public object Ma_Nh_Vt
		{
			get { return _Ma_Nh_Vt; }
			set { _Ma_Nh_Vt = value; this.txt_Ma_Nh_Vt.Value = value; }
		}
		private Object _Ten_Nh_Vt;
		public object Ten_Nh_Vt
		{
			get { return _Ten_Nh_Vt; }
			set { _Ten_Nh_Vt = value; this.txt_Ten_Nh_Vt.Value = value; }
		}
		/// <summary>
		/// Unlike the other properties, this one has no control of its own. Its setter stores the
		/// field only, and ChangeValue fills it from a column of the lookup in txt_Ma_Nh_Vt.
		/// </summary>
		private Object _Ten_Nh_Vt_E;
		public object Ten_Nh_Vt_E
		{
			get { return _Ten_Nh_Vt_E; }
			set { _Ten_Nh_Vt_E = value; }
		}
		private Object _Tk_No;
		public object Tk_No
		{
			get { return _Tk_No; }
			set { _Tk_No = value; this.txt_Tk_No.Value = value; }
		}
		private Object _Ten_Tk_No;
		public object Ten_Tk_No
		{
			get { return _Ten_Tk_No; }
			set { _Ten_Tk_No = value; this.txt_Ten_Tk_No.Value = value; }
		}
		private Object _Tk_Co;
		public object Tk_Co
		{
			get { return _Tk_Co; }
			set { _Tk_Co = value; this.txt_Tk_Co.Value = value; }
		}
		private Object _Ten_Tk_Co;
		public object Ten_Tk_Co
		{
			get { return _Ten_Tk_Co; }
			set { _Ten_Tk_Co = value; this.txt_Ten_Tk_Co.Value = value; }
		}
		private Object _Dien_Giai;
		public object Dien_Giai
		{
			get { return _Dien_Giai; }
			set { _Dien_Giai = value; this.txt_Dien_Giai.Value = value; }
		}
		private Object _Desc_EN;
		public object Desc_EN
		{
			get { return _Desc_EN; }
			set { _Desc_EN = value; this.txt_Desc_EN.Value = value; }
		}
		private Object _Ong_Ba;
		public object Ong_Ba
		{
			get { return _Ong_Ba; }
			set { _Ong_Ba = value; this.txt_Ong_Ba.Value = value; }
		}


		/// <summary>
		/// Commits the dialog by reading each control and assigning it through the matching
		/// property, whose setter then writes the same value back into the control. No check is
		/// made here: whatever each control's Value returns, empty or null included, is stored as
		/// is.
		/// </summary>
		private void ChangeValue()
		{
			this.Ma_Ct_List = this.txt_Ma_Ct_List.Value;
			this.So_Ct1 = this.txt_So_Ct1.Value;
			this.So_Ct2 = this.txt_So_Ct2.Value;
			this.TTien_Nt1 = this.txt_TTien_Nt1.Value;
			this.TTien_Nt2 = this.txt_TTien_Nt2.Value;
			this.Ma_Bp = this.txt_Ma_Bp.Value;
			this.Ten_Bp = this.txt_Ten_Bp.Value;
			this.Ma_Hd = this.txt_Ma_Hd.Value;
			this.Ten_Hd = this.txt_Ten_Hd.Value;
			this.Ma_Nh_Dt = this.txt_Ma_Nh_Dt.Value;
			this.Ten_Nh_Dt = this.txt_Ten_Nh_Dt.Value;
			this.Ma_Sp = this.txt_Ma_Sp.Value;
			this.Ten_Sp = this.txt_Ten_Sp.Value;
			this.Ma_Km = this.txt_Ma_Km.Value;
			this.Ten_Km = this.txt_Ten_Km.Value;
			this.Ma_Nx = this.txt_Ma_Nx.Value;
			this.Ten_Nx = this.txt_Ten_Nx.Value;
			this.Ma_Nh_Vt = this.txt_Ma_Nh_Vt.Value;
			this.Ten_Nh_Vt = this.txt_Ten_Nh_Vt.Value;
			// Takes the "Ten_Nh_Vt_E" column through GetFieldData on the search control instead of
			// a visible text box. What it yields when no record matches depends on TextSearch.
			this.Ten_Nh_Vt_E = this.txt_Ma_Nh_Vt.GetFieldData("Ten_Nh_Vt_E");
			this.Tk_No = this.txt_Tk_No.Value;
			this.Ten_Tk_No = this.txt_Ten_Tk_No.Value;
			this.Tk_Co = this.txt_Tk_Co.Value;
			this.Ten_Tk_Co = this.txt_Ten_Tk_Co.Value;
			this.Dien_Giai = this.txt_Dien_Giai.Value;
			this.Desc_EN = this.txt_Desc_EN.Value;
			this.Ong_Ba = this.txt_Ong_Ba.Value;
		}

		/// <summary>
		/// Commits all values, then closes. Unlike btnExit, this button gets no DialogResult in
		/// InitializeComponent.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			ChangeValue();
			this.Close();
		}

		/// <summary>
		/// Closes without calling ChangeValue, so the properties keep the values they had before
		/// the form opened. btnExit is also the form's CancelButton, so pressing Esc takes this
		/// same path.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			this.Close();

		}


		/// <summary>
		/// Ctrl+Enter works as a keyboard shortcut for OK, committing and closing just like
		/// btnOK_Click. Every key, this one included, is still passed to the base handler, so keys
		/// not matched here keep their normal handling.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.Control | Keys.Enter:
					{
						ChangeValue();
						this.Close();
						break;
					}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Designer components are released only when disposing is true; the base form then
		/// releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places all controls. Each TextSearch names a table, a display field and a
		/// TextDisplay box, which is disabled and shows the looked-up text in blue. Each control's
		/// starting Value is read from the form's resources. SuspendLayout and ResumeLayout bracket
		/// the setup so that layout runs once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT00XExpress));
			this.label1 = new RALNOBEX.Controls.LabelControl();
			this.txt_So_Ct1 = new RALNOBEX.Controls.TextControl();
			this.label8 = new RALNOBEX.Controls.LabelControl();
			this.txt_So_Ct2 = new RALNOBEX.Controls.TextControl();
			this.txt_TTien_Nt1 = new RALNOBEX.Controls.TextNumeric();
			this.txt_TTien_Nt2 = new RALNOBEX.Controls.TextNumeric();
			this.label9 = new RALNOBEX.Controls.LabelControl();
			this.label10 = new RALNOBEX.Controls.LabelControl();
			this.label11 = new RALNOBEX.Controls.LabelControl();
			this.txt_Ma_Hd = new RALNOBEX.Controls.TextSearch();
			this.txt_Ten_Hd = new RALNOBEX.Controls.TextControl();
			this.label12 = new RALNOBEX.Controls.LabelControl();
			this.label13 = new RALNOBEX.Controls.LabelControl();
			this.txt_Ma_Bp = new RALNOBEX.Controls.TextSearch();
			this.txt_Ten_Bp = new RALNOBEX.Controls.TextControl();
			this.label14 = new RALNOBEX.Controls.LabelControl();
			this.txt_Ma_Sp = new RALNOBEX.Controls.TextSearch();
			this.txt_Ten_Sp = new RALNOBEX.Controls.TextControl();
			this.label15 = new RALNOBEX.Controls.LabelControl();
			this.txt_Ma_Km = new RALNOBEX.Controls.TextSearch();
			this.txt_Ten_Km = new RALNOBEX.Controls.TextControl();
			this.txt_Dien_Giai = new RALNOBEX.Controls.TextControl();
			this.txt_Desc_EN = new RALNOBEX.Controls.TextControl();
			this.txt_Ong_Ba = new RALNOBEX.Controls.TextControl();
			this.label18 = new RALNOBEX.Controls.LabelControl();
			this.label19 = new RALNOBEX.Controls.LabelControl();
			this.label20 = new RALNOBEX.Controls.LabelControl();
			this.label21 = new RALNOBEX.Controls.LabelControl();
			this.btnExit = new RALNOBEX.Controls.BtnControl();
			this.btnOK = new RALNOBEX.Controls.BtnControl();
			this.txt_Ma_Ct_List = new RALNOBEX.Controls.TextControl();
			this.label22 = new RALNOBEX.Controls.LabelControl();
			this.label39 = new RALNOBEX.Controls.LabelControl();
			this.txt_Ma_Nx = new RALNOBEX.Controls.TextSearch();
			this.txt_Ten_Nx = new RALNOBEX.Controls.TextControl();
			this.label27 = new RALNOBEX.Controls.LabelControl();
			this.txt_Tk_No = new RALNOBEX.Controls.TextSearch();
			this.txt_Ten_Tk_No = new RALNOBEX.Controls.TextControl();
			this.label28 = new RALNOBEX.Controls.LabelControl();
			this.txt_Tk_Co = new RALNOBEX.Controls.TextSearch();
			this.txt_Ten_Tk_Co = new RALNOBEX.Controls.TextControl();
			this.txt_Ten_Nh_Vt = new RALNOBEX.Controls.TextControl();
			this.txt_Ma_Nh_Vt = new RALNOBEX.Controls.TextSearch();
			this.label31 = new RALNOBEX.Controls.LabelControl();
			this.txt_Ten_Nh_Dt = new RALNOBEX.Controls.TextControl();
			this.txt_Ma_Nh_Dt = new RALNOBEX.Controls.TextSearch();
			this.label32 = new RALNOBEX.Controls.LabelControl();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label1.Location = new System.Drawing.Point(12, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(108, 28);
			this.label1.TabIndex = 2;
			this.label1.Text = "請單填號(I)";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.TextStringID = EZInstance.StringID.LabelInvoiceNumber;
			// 
			// txt_So_Ct1
			// 
			this.txt_So_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_So_Ct1.CheckTextSearched = false;
			this.txt_So_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_So_Ct1.Location = new System.Drawing.Point(126, 51);
			this.txt_So_Ct1.MaxLength = 20;
			this.txt_So_Ct1.Name = "txt_So_Ct1";
			this.txt_So_Ct1.OldValue = null;
			this.txt_So_Ct1.Size = new System.Drawing.Size(100, 20);
			this.txt_So_Ct1.TabIndex = 3;
			this.txt_So_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txt_So_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_So_Ct1.Value = resources.GetObject("txt_So_Ct1.Value");
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label8.Location = new System.Drawing.Point(236, 47);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(108, 28);
			this.label8.TabIndex = 4;
			this.label8.Text = "英(V)";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label8.TextStringID = EZInstance.StringID.DateBar;
			// 
			// txt_So_Ct2
			// 
			this.txt_So_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_So_Ct2.CheckTextSearched = false;
			this.txt_So_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_So_Ct2.Location = new System.Drawing.Point(350, 51);
			this.txt_So_Ct2.MaxLength = 20;
			this.txt_So_Ct2.Name = "txt_So_Ct2";
			this.txt_So_Ct2.OldValue = null;
			this.txt_So_Ct2.Size = new System.Drawing.Size(100, 20);
			this.txt_So_Ct2.TabIndex = 5;
			this.txt_So_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
			this.txt_So_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_So_Ct2.Value = resources.GetObject("txt_So_Ct2.Value");
			// 
			// txt_TTien_Nt1
			// 
			this.txt_TTien_Nt1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_TTien_Nt1.Location = new System.Drawing.Point(126, 83);
			this.txt_TTien_Nt1.Name = "txt_TTien_Nt1";
			this.txt_TTien_Nt1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_TTien_Nt1.OldValue = null;
			this.txt_TTien_Nt1.Size = new System.Drawing.Size(100, 20);
			this.txt_TTien_Nt1.TabIndex = 7;
			this.txt_TTien_Nt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_TTien_Nt1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.txt_TTien_Nt1.Value = resources.GetObject("txt_TTien_Nt1.Value");
			// 
			// txt_TTien_Nt2
			// 
			this.txt_TTien_Nt2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_TTien_Nt2.Location = new System.Drawing.Point(350, 83);
			this.txt_TTien_Nt2.Name = "txt_TTien_Nt2";
			this.txt_TTien_Nt2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_TTien_Nt2.OldValue = null;
			this.txt_TTien_Nt2.Size = new System.Drawing.Size(100, 20);
			this.txt_TTien_Nt2.TabIndex = 9;
			this.txt_TTien_Nt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_TTien_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
			this.txt_TTien_Nt2.Value = resources.GetObject("txt_TTien_Nt2.Value");
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label9.Location = new System.Drawing.Point(12, 79);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(108, 28);
			this.label9.TabIndex = 6;
			this.label9.Text = "本幣金額(PESO)";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label9.TextStringID = EZInstance.StringID.Amount;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label10.Location = new System.Drawing.Point(236, 79);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(108, 28);
			this.label10.TabIndex = 8;
			this.label10.Text = "英(V)";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label10.TextStringID = EZInstance.StringID.DateBar;
			// 
			// label11
			// 
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right));
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label11.Location = new System.Drawing.Point(12, 114);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(647, 2);
			this.label11.TabIndex = 0;
			// 
			// txt_Ma_Hd
			// 
			this.txt_Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Ma_Hd.CheckTextSearched = false;
			this.txt_Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_Ma_Hd.EmptyIsValid = true;
			this.txt_Ma_Hd.FieldDisplay = "Ten_HD";
			this.txt_Ma_Hd.FieldName = "";
			this.txt_Ma_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ma_Hd.Location = new System.Drawing.Point(126, 126);
			this.txt_Ma_Hd.MaxLength = 32;
			this.txt_Ma_Hd.Name = "txt_Ma_Hd";
			this.txt_Ma_Hd.OldValue = null;
			this.txt_Ma_Hd.Size = new System.Drawing.Size(100, 20);
			this.txt_Ma_Hd.TabIndex = 11;
			this.txt_Ma_Hd.TableName = "HD40V";
			this.txt_Ma_Hd.TextDisplay = this.txt_Ten_Hd;
			this.txt_Ma_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_Ma_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Ma_Hd.Value = resources.GetObject("txt_Ma_Hd.Value");
			// 
			// txt_Ten_Hd
			// 
			this.txt_Ten_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Ten_Hd.BackColor = System.Drawing.SystemColors.Control;
			this.txt_Ten_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_Ten_Hd.CheckTextSearched = false;
			this.txt_Ten_Hd.Enabled = false;
			this.txt_Ten_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ten_Hd.ForeColor = System.Drawing.Color.Blue;
			this.txt_Ten_Hd.Location = new System.Drawing.Point(232, 130);
			this.txt_Ten_Hd.Name = "txt_Ten_Hd";
			this.txt_Ten_Hd.OldValue = null;
			this.txt_Ten_Hd.Size = new System.Drawing.Size(427, 13);
			this.txt_Ten_Hd.TabIndex = 12;
			this.txt_Ten_Hd.UserTextLength = EZInstance.TextControlLength.None;
			this.txt_Ten_Hd.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txt_Ten_Hd.Value = resources.GetObject("txt_Ten_Hd.Value");
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label12.Location = new System.Drawing.Point(12, 122);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(108, 28);
			this.label12.TabIndex = 10;
			this.label12.Text = "渠道(A)";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label12.TextStringID = EZInstance.StringID.Channel;
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label13.Location = new System.Drawing.Point(12, 154);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(108, 28);
			this.label13.TabIndex = 13;
			this.label13.Text = "送貨方式(D)";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label13.TextStringID = EZInstance.StringID.DeliveryMode;
			// 
			// txt_Ma_Bp
			// 
			this.txt_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Ma_Bp.CheckTextSearched = false;
			this.txt_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_Ma_Bp.EmptyIsValid = true;
			this.txt_Ma_Bp.FieldDisplay = "Ten_Nh_Dt";
			this.txt_Ma_Bp.FieldName = "";
			this.txt_Ma_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ma_Bp.Location = new System.Drawing.Point(126, 158);
			this.txt_Ma_Bp.MaxLength = 32;
			this.txt_Ma_Bp.Name = "txt_Ma_Nh_Dt";
			this.txt_Ma_Bp.OldValue = null;
			this.txt_Ma_Bp.Size = new System.Drawing.Size(100, 20);
			this.txt_Ma_Bp.TabIndex = 14;
			this.txt_Ma_Bp.TableName = "NH02T";
			this.txt_Ma_Bp.TextDisplay = this.txt_Ten_Bp;
			this.txt_Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Ma_Bp.Value = resources.GetObject("txt_Ma_Nh_Dt.Value");
			// 
			// txt_Ten_Bp
			// 
			this.txt_Ten_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Ten_Bp.BackColor = System.Drawing.SystemColors.Control;
			this.txt_Ten_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_Ten_Bp.CheckTextSearched = false;
			this.txt_Ten_Bp.Enabled = false;
			this.txt_Ten_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ten_Bp.ForeColor = System.Drawing.Color.Blue;
			this.txt_Ten_Bp.Location = new System.Drawing.Point(232, 162);
			this.txt_Ten_Bp.Name = "txt_Ten_Nh_Dt";
			this.txt_Ten_Bp.OldValue = null;
			this.txt_Ten_Bp.Size = new System.Drawing.Size(427, 13);
			this.txt_Ten_Bp.TabIndex = 15;
			this.txt_Ten_Bp.UserTextLength = EZInstance.TextControlLength.None;
			this.txt_Ten_Bp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txt_Ten_Bp.Value = resources.GetObject("txt_Ten_Nh_Dt.Value");
			// 
			// label14
			// 
			this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label14.Location = new System.Drawing.Point(12, 250);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(108, 28);
			this.label14.TabIndex = 22;
			this.label14.Text = "送貨人員代號";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label14.TextStringID = EZInstance.StringID.DeliveryPersonCode;
			// 
			// txt_Ma_Sp
			// 
			this.txt_Ma_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Ma_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Ma_Sp.CheckTextSearched = false;
			this.txt_Ma_Sp.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_Ma_Sp.EmptyIsValid = true;
			this.txt_Ma_Sp.FieldDisplay = "Ten_SP";
			this.txt_Ma_Sp.FieldName = "";
			this.txt_Ma_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ma_Sp.Location = new System.Drawing.Point(126, 222);
			this.txt_Ma_Sp.MaxLength = 32;
			this.txt_Ma_Sp.Name = "txt_Ma_Sp";
			this.txt_Ma_Sp.OldValue = null;
			this.txt_Ma_Sp.Size = new System.Drawing.Size(100, 20);
			this.txt_Ma_Sp.TabIndex = 20;
			this.txt_Ma_Sp.TableName = "SP40V";
			this.txt_Ma_Sp.TextDisplay = this.txt_Ten_Sp;
			this.txt_Ma_Sp.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_Ma_Sp.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Ma_Sp.Value = resources.GetObject("txt_Ma_Sp.Value");
			// 
			// txt_Ten_Sp
			// 
			this.txt_Ten_Sp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Ten_Sp.BackColor = System.Drawing.SystemColors.Control;
			this.txt_Ten_Sp.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_Ten_Sp.CheckTextSearched = false;
			this.txt_Ten_Sp.Enabled = false;
			this.txt_Ten_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ten_Sp.ForeColor = System.Drawing.Color.Blue;
			this.txt_Ten_Sp.Location = new System.Drawing.Point(232, 226);
			this.txt_Ten_Sp.Name = "txt_Ten_Sp";
			this.txt_Ten_Sp.OldValue = null;
			this.txt_Ten_Sp.Size = new System.Drawing.Size(427, 13);
			this.txt_Ten_Sp.TabIndex = 21;
			this.txt_Ten_Sp.UserTextLength = EZInstance.TextControlLength.None;
			this.txt_Ten_Sp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txt_Ten_Sp.Value = resources.GetObject("txt_Ten_Sp.Value");
			// 
			// label15
			// 
			this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label15.Location = new System.Drawing.Point(12, 218);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(108, 28);
			this.label15.TabIndex = 19;
			this.label15.Text = "SP代號";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label15.TextStringID = EZInstance.StringID.SPCode;
			// 
			// txt_Ma_Km
			// 
			this.txt_Ma_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Ma_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Ma_Km.CheckTextSearched = false;
			this.txt_Ma_Km.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_Ma_Km.EmptyIsValid = true;
			this.txt_Ma_Km.FieldDisplay = "Ten_KM";
			this.txt_Ma_Km.FieldName = "";
			this.txt_Ma_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ma_Km.Location = new System.Drawing.Point(126, 254);
			this.txt_Ma_Km.MaxLength = 32;
			this.txt_Ma_Km.Name = "txt_Ma_Km";
			this.txt_Ma_Km.OldValue = null;
			this.txt_Ma_Km.Size = new System.Drawing.Size(100, 20);
			this.txt_Ma_Km.TabIndex = 23;
			this.txt_Ma_Km.TableName = "KM40V";
			this.txt_Ma_Km.TextDisplay = this.txt_Ten_Km;
			this.txt_Ma_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_Ma_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Ma_Km.Value = resources.GetObject("txt_Ma_Km.Value");
			// 
			// txt_Ten_Km
			// 
			this.txt_Ten_Km.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Ten_Km.BackColor = System.Drawing.SystemColors.Control;
			this.txt_Ten_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_Ten_Km.CheckTextSearched = false;
			this.txt_Ten_Km.Enabled = false;
			this.txt_Ten_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ten_Km.ForeColor = System.Drawing.Color.Blue;
			this.txt_Ten_Km.Location = new System.Drawing.Point(232, 258);
			this.txt_Ten_Km.Name = "txt_Ten_Km";
			this.txt_Ten_Km.OldValue = null;
			this.txt_Ten_Km.Size = new System.Drawing.Size(427, 13);
			this.txt_Ten_Km.TabIndex = 24;
			this.txt_Ten_Km.UserTextLength = EZInstance.TextControlLength.None;
			this.txt_Ten_Km.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txt_Ten_Km.Value = resources.GetObject("txt_Ten_Km.Value");
			// 
			// txt_Dien_Giai
			// 
			this.txt_Dien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Dien_Giai.CheckTextSearched = false;
			this.txt_Dien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Dien_Giai.Location = new System.Drawing.Point(126, 414);
			this.txt_Dien_Giai.MaxLength = 254;
			this.txt_Dien_Giai.Name = "txt_Dien_Giai";
			this.txt_Dien_Giai.OldValue = null;
			this.txt_Dien_Giai.Size = new System.Drawing.Size(533, 20);
			this.txt_Dien_Giai.TabIndex = 38;
			this.txt_Dien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txt_Dien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txt_Dien_Giai.Value = resources.GetObject("txt_Dien_Giai.Value");
			// 
			// txt_Desc_EN
			// 
			this.txt_Desc_EN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Desc_EN.CheckTextSearched = false;
			this.txt_Desc_EN.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Desc_EN.Location = new System.Drawing.Point(126, 446);
			this.txt_Desc_EN.MaxLength = 254;
			this.txt_Desc_EN.Name = "txt_Desc_EN";
			this.txt_Desc_EN.OldValue = null;
			this.txt_Desc_EN.Size = new System.Drawing.Size(533, 20);
			this.txt_Desc_EN.TabIndex = 40;
			this.txt_Desc_EN.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
			this.txt_Desc_EN.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txt_Desc_EN.Value = resources.GetObject("txt_Desc_EN.Value");
			// 
			// txt_Ong_Ba
			// 
			this.txt_Ong_Ba.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Ong_Ba.CheckTextSearched = false;
			this.txt_Ong_Ba.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ong_Ba.Location = new System.Drawing.Point(126, 478);
			this.txt_Ong_Ba.MaxLength = 128;
			this.txt_Ong_Ba.Name = "txt_Ong_Ba";
			this.txt_Ong_Ba.OldValue = null;
			this.txt_Ong_Ba.Size = new System.Drawing.Size(533, 20);
			this.txt_Ong_Ba.TabIndex = 42;
			this.txt_Ong_Ba.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txt_Ong_Ba.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txt_Ong_Ba.Value = resources.GetObject("txt_Ong_Ba.Value");
			// 
			// label18
			// 
			this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label18.Location = new System.Drawing.Point(12, 410);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(108, 28);
			this.label18.TabIndex = 37;
			this.label18.Text = "備(I)";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label18.TextStringID = EZInstance.StringID.Memo;
			// 
			// label19
			// 
			this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label19.Location = new System.Drawing.Point(12, 442);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(108, 28);
			this.label19.TabIndex = 39;
			this.label19.Text = "備(V)";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label19.TextStringID = EZInstance.StringID.MemoEnglish;
			// 
			// label20
			// 
			this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label20.Location = new System.Drawing.Point(12, 474);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(108, 28);
			this.label20.TabIndex = 41;
			this.label20.Text = "外站店代號";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label20.TextStringID = EZInstance.StringID.ExternalStationShopCode;
			// 
			// label21
			// 
			this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label21.Location = new System.Drawing.Point(12, 509);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(647, 2);
			this.label21.TabIndex = 99;
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnExit.Location = new System.Drawing.Point(539, 523);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(120, 23);
			this.btnExit.TabIndex = 44;
			this.btnExit.Text = "離開 (F11)";
			this.btnExit.TextStringID = EZInstance.StringID.Exit;
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnOK.Location = new System.Drawing.Point(413, 523);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(120, 23);
			this.btnOK.TabIndex = 43;
			this.btnOK.Text = "確定 (F10)";
			this.btnOK.TextStringID = EZInstance.StringID.OK;
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// txt_Ma_Ct_List
			// 
			this.txt_Ma_Ct_List.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Ma_Ct_List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Ma_Ct_List.CheckTextSearched = false;
			this.txt_Ma_Ct_List.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ma_Ct_List.Location = new System.Drawing.Point(126, 19);
			this.txt_Ma_Ct_List.MaxLength = 128;
			this.txt_Ma_Ct_List.Name = "txt_Ma_Ct_List";
			this.txt_Ma_Ct_List.OldValue = null;
			this.txt_Ma_Ct_List.Size = new System.Drawing.Size(533, 20);
			this.txt_Ma_Ct_List.TabIndex = 1;
			this.txt_Ma_Ct_List.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txt_Ma_Ct_List.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Ma_Ct_List.Value = resources.GetObject("txt_Ma_Ct_List.Value");
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label22.Location = new System.Drawing.Point(12, 15);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(108, 28);
			this.label22.TabIndex = 0;
			this.label22.Text = "E_Invoice";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label22.TextStringID = EZInstance.StringID.ITEMCODE;
			// 
			// label39
			// 
			this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label39.Location = new System.Drawing.Point(12, 282);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(108, 28);
			this.label39.TabIndex = 25;
			this.label39.Text = "店鋪(I)";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label39.TextStringID = EZInstance.StringID.StoreNo;
			// 
			// txt_Ma_Nx
			// 
			this.txt_Ma_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Ma_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Ma_Nx.CheckTextSearched = false;
			this.txt_Ma_Nx.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_Ma_Nx.EmptyIsValid = true;
			this.txt_Ma_Nx.FieldDisplay = "Ten_Nx";
			this.txt_Ma_Nx.FieldName = "";
			this.txt_Ma_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ma_Nx.Location = new System.Drawing.Point(126, 286);
			this.txt_Ma_Nx.MaxLength = 32;
			this.txt_Ma_Nx.Name = "txt_Ma_Nx";
			this.txt_Ma_Nx.OldValue = null;
			this.txt_Ma_Nx.Size = new System.Drawing.Size(100, 20);
			this.txt_Ma_Nx.TabIndex = 26;
			this.txt_Ma_Nx.TableName = "NX40V";
			this.txt_Ma_Nx.TextDisplay = this.txt_Ten_Nx;
			this.txt_Ma_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_Ma_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Ma_Nx.Value = resources.GetObject("txt_Ma_Nx.Value");
			// 
			// txt_Ten_Nx
			// 
			this.txt_Ten_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Ten_Nx.BackColor = System.Drawing.SystemColors.Control;
			this.txt_Ten_Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_Ten_Nx.CheckTextSearched = false;
			this.txt_Ten_Nx.Enabled = false;
			this.txt_Ten_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ten_Nx.ForeColor = System.Drawing.Color.Blue;
			this.txt_Ten_Nx.Location = new System.Drawing.Point(232, 290);
			this.txt_Ten_Nx.Name = "txt_Ten_Nx";
			this.txt_Ten_Nx.OldValue = null;
			this.txt_Ten_Nx.Size = new System.Drawing.Size(427, 13);
			this.txt_Ten_Nx.TabIndex = 27;
			this.txt_Ten_Nx.UserTextLength = EZInstance.TextControlLength.None;
			this.txt_Ten_Nx.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txt_Ten_Nx.Value = resources.GetObject("txt_Ten_Nx.Value");
			// 
			// label27
			// 
			this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label27.Location = new System.Drawing.Point(12, 346);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(108, 28);
			this.label27.TabIndex = 31;
			this.label27.Text = "借方科目代號";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label27.TextStringID = EZInstance.StringID.DebitAccountCode;
			// 
			// txt_Tk_No
			// 
			this.txt_Tk_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Tk_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Tk_No.CheckTextSearched = false;
			this.txt_Tk_No.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_Tk_No.EmptyIsValid = true;
			this.txt_Tk_No.FieldDisplay = "Ten_TK";
			this.txt_Tk_No.FieldName = "";
			this.txt_Tk_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Tk_No.Location = new System.Drawing.Point(126, 350);
			this.txt_Tk_No.MaxLength = 32;
			this.txt_Tk_No.Name = "txt_Tk_No";
			this.txt_Tk_No.OldValue = null;
			this.txt_Tk_No.Size = new System.Drawing.Size(100, 20);
			this.txt_Tk_No.TabIndex = 32;
			this.txt_Tk_No.TableName = "TK60V";
			this.txt_Tk_No.TextDisplay = this.txt_Ten_Tk_No;
			this.txt_Tk_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_Tk_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Tk_No.Value = resources.GetObject("txt_Tk_No.Value");
			// 
			// txt_Ten_Tk_No
			// 
			this.txt_Ten_Tk_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Ten_Tk_No.BackColor = System.Drawing.SystemColors.Control;
			this.txt_Ten_Tk_No.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_Ten_Tk_No.CheckTextSearched = false;
			this.txt_Ten_Tk_No.Enabled = false;
			this.txt_Ten_Tk_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ten_Tk_No.ForeColor = System.Drawing.Color.Blue;
			this.txt_Ten_Tk_No.Location = new System.Drawing.Point(232, 354);
			this.txt_Ten_Tk_No.Name = "txt_Ten_Tk_No";
			this.txt_Ten_Tk_No.OldValue = null;
			this.txt_Ten_Tk_No.Size = new System.Drawing.Size(427, 13);
			this.txt_Ten_Tk_No.TabIndex = 33;
			this.txt_Ten_Tk_No.UserTextLength = EZInstance.TextControlLength.None;
			this.txt_Ten_Tk_No.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txt_Ten_Tk_No.Value = resources.GetObject("txt_Ten_Tk_No.Value");
			// 
			// label28
			// 
			this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label28.Location = new System.Drawing.Point(12, 378);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(108, 28);
			this.label28.TabIndex = 34;
			this.label28.Text = "貸方科目代號";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label28.TextStringID = EZInstance.StringID.CreditAccountCode;
			// 
			// txt_Tk_Co
			// 
			this.txt_Tk_Co.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Tk_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Tk_Co.CheckTextSearched = false;
			this.txt_Tk_Co.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_Tk_Co.EmptyIsValid = true;
			this.txt_Tk_Co.FieldDisplay = "Ten_TK";
			this.txt_Tk_Co.FieldName = "";
			this.txt_Tk_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Tk_Co.Location = new System.Drawing.Point(126, 382);
			this.txt_Tk_Co.MaxLength = 32;
			this.txt_Tk_Co.Name = "txt_Tk_Co";
			this.txt_Tk_Co.OldValue = null;
			this.txt_Tk_Co.Size = new System.Drawing.Size(100, 20);
			this.txt_Tk_Co.TabIndex = 35;
			this.txt_Tk_Co.TableName = "TK60V";
			this.txt_Tk_Co.TextDisplay = this.txt_Ten_Tk_Co;
			this.txt_Tk_Co.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_Tk_Co.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Tk_Co.Value = resources.GetObject("txt_Tk_Co.Value");
			// 
			// txt_Ten_Tk_Co
			// 
			this.txt_Ten_Tk_Co.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Ten_Tk_Co.BackColor = System.Drawing.SystemColors.Control;
			this.txt_Ten_Tk_Co.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_Ten_Tk_Co.CheckTextSearched = false;
			this.txt_Ten_Tk_Co.Enabled = false;
			this.txt_Ten_Tk_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ten_Tk_Co.ForeColor = System.Drawing.Color.Blue;
			this.txt_Ten_Tk_Co.Location = new System.Drawing.Point(232, 386);
			this.txt_Ten_Tk_Co.Name = "txt_Ten_Tk_Co";
			this.txt_Ten_Tk_Co.OldValue = null;
			this.txt_Ten_Tk_Co.Size = new System.Drawing.Size(427, 13);
			this.txt_Ten_Tk_Co.TabIndex = 36;
			this.txt_Ten_Tk_Co.UserTextLength = EZInstance.TextControlLength.None;
			this.txt_Ten_Tk_Co.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txt_Ten_Tk_Co.Value = resources.GetObject("txt_Ten_Tk_Co.Value");
			// 
			// txt_Ten_Nh_Vt
			// 
			this.txt_Ten_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Ten_Nh_Vt.BackColor = System.Drawing.SystemColors.Control;
			this.txt_Ten_Nh_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_Ten_Nh_Vt.CheckTextSearched = false;
			this.txt_Ten_Nh_Vt.Enabled = false;
			this.txt_Ten_Nh_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ten_Nh_Vt.ForeColor = System.Drawing.Color.Blue;
			this.txt_Ten_Nh_Vt.Location = new System.Drawing.Point(232, 321);
			this.txt_Ten_Nh_Vt.Name = "txt_Ten_Nh_Vt";
			this.txt_Ten_Nh_Vt.OldValue = null;
			this.txt_Ten_Nh_Vt.Size = new System.Drawing.Size(427, 13);
			this.txt_Ten_Nh_Vt.TabIndex = 30;
			this.txt_Ten_Nh_Vt.UserTextLength = EZInstance.TextControlLength.None;
			this.txt_Ten_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txt_Ten_Nh_Vt.Value = resources.GetObject("txt_Ten_Nh_Vt.Value");
			// 
			// txt_Ma_Nh_Vt
			// 
			this.txt_Ma_Nh_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_Ma_Nh_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Ma_Nh_Vt.CheckTextSearched = false;
			this.txt_Ma_Nh_Vt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_Ma_Nh_Vt.EmptyIsValid = true;
			this.txt_Ma_Nh_Vt.FieldDisplay = "Ten_Nh_Vt";
			this.txt_Ma_Nh_Vt.FieldName = "";
			this.txt_Ma_Nh_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ma_Nh_Vt.FoundIsValid = true;
			this.txt_Ma_Nh_Vt.Location = new System.Drawing.Point(126, 318);
			this.txt_Ma_Nh_Vt.MaxLength = 32;
			this.txt_Ma_Nh_Vt.Name = "txt_Ma_Nh_Vt";
			this.txt_Ma_Nh_Vt.OldValue = null;
			this.txt_Ma_Nh_Vt.Size = new System.Drawing.Size(100, 20);
			this.txt_Ma_Nh_Vt.TabIndex = 29;
			this.txt_Ma_Nh_Vt.TableName = "NH07V";
			this.txt_Ma_Nh_Vt.TextDisplay = this.txt_Ten_Nh_Vt;
			this.txt_Ma_Nh_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_Ma_Nh_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Ma_Nh_Vt.Value = resources.GetObject("txt_Ma_Nh_Vt.Value");
			// 
			// label31
			// 
			this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label31.Location = new System.Drawing.Point(12, 314);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(108, 28);
			this.label31.TabIndex = 28;
			this.label31.Text = "發票類別(E)";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label31.TextStringID = EZInstance.StringID.InvoiceCategory;
			// 
			// txt_Ten_Nh_Dt
			// 
			this.txt_Ten_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Ten_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
			this.txt_Ten_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_Ten_Nh_Dt.CheckTextSearched = false;
			this.txt_Ten_Nh_Dt.Enabled = false;
			this.txt_Ten_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ten_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
			this.txt_Ten_Nh_Dt.Location = new System.Drawing.Point(232, 194);
			this.txt_Ten_Nh_Dt.Name = "txt_Ten_Nh_Dt";
			this.txt_Ten_Nh_Dt.OldValue = null;
			this.txt_Ten_Nh_Dt.Size = new System.Drawing.Size(427, 13);
			this.txt_Ten_Nh_Dt.TabIndex = 18;
			this.txt_Ten_Nh_Dt.UserTextLength = EZInstance.TextControlLength.None;
			this.txt_Ten_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txt_Ten_Nh_Dt.Value = resources.GetObject("txt_Ten_Nh_Dt.Value");
			// 
			// txt_Ma_Nh_Dt
			// 
			this.txt_Ma_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Ma_Nh_Dt.CheckTextSearched = false;
			this.txt_Ma_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_Ma_Nh_Dt.EmptyIsValid = true;
			this.txt_Ma_Nh_Dt.FieldDisplay = "Ten_Nh_Dt";
			this.txt_Ma_Nh_Dt.FieldName = "";
			this.txt_Ma_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txt_Ma_Nh_Dt.FoundIsValid = true;
			this.txt_Ma_Nh_Dt.Location = new System.Drawing.Point(126, 190);
			this.txt_Ma_Nh_Dt.MaxLength = 32;
			this.txt_Ma_Nh_Dt.Name = "txt_Ma_Nh_Dt";
			this.txt_Ma_Nh_Dt.OldValue = null;
			this.txt_Ma_Nh_Dt.Size = new System.Drawing.Size(100, 20);
			this.txt_Ma_Nh_Dt.TabIndex = 17;
			this.txt_Ma_Nh_Dt.TableName = "NH02T";
			this.txt_Ma_Nh_Dt.TextDisplay = this.txt_Ten_Nh_Dt;
			this.txt_Ma_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_Ma_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Ma_Nh_Dt.Value = resources.GetObject("txt_Ma_Nh_Dt.Value");
			// 
			// label32
			// 
			this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label32.Location = new System.Drawing.Point(12, 186);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(100, 28);
			this.label32.TabIndex = 16;
			this.label32.Text = "客戶代號";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label32.TextStringID = EZInstance.StringID.CustomerCode;
			// 
			// FormVCT00XExpress
			// 
			this.CancelButton = this.btnExit;
			this.ClientSize = new System.Drawing.Size(671, 558);
			this.Controls.Add(this.txt_Ten_Nh_Dt);
			this.Controls.Add(this.txt_Ma_Nh_Dt);
			this.Controls.Add(this.label32);
			this.Controls.Add(this.txt_Ten_Nh_Vt);
			this.Controls.Add(this.txt_Ma_Nh_Vt);
			this.Controls.Add(this.label31);
			this.Controls.Add(this.txt_Ma_Ct_List);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.txt_Ong_Ba);
			this.Controls.Add(this.txt_Desc_EN);
			this.Controls.Add(this.txt_Dien_Giai);
			this.Controls.Add(this.txt_Ten_Tk_Co);
			this.Controls.Add(this.txt_Ten_Km);
			this.Controls.Add(this.txt_Ten_Tk_No);
			this.Controls.Add(this.txt_Ten_Sp);
			this.Controls.Add(this.txt_Ten_Nx);
			this.Controls.Add(this.txt_Ten_Bp);
			this.Controls.Add(this.txt_Ten_Hd);
			this.Controls.Add(this.txt_Tk_Co);
			this.Controls.Add(this.txt_Ma_Km);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.txt_Tk_No);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.txt_Ma_Sp);
			this.Controls.Add(this.txt_Ma_Nx);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label39);
			this.Controls.Add(this.txt_Ma_Bp);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.txt_Ma_Hd);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.txt_TTien_Nt2);
			this.Controls.Add(this.txt_TTien_Nt1);
			this.Controls.Add(this.txt_So_Ct2);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txt_So_Ct1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormVCT00XExpress";
			this.Text = "慣用表格維修";
			this.TextStringID = EZInstance.StringID.InvoiceFormRefixation;
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.txt_So_Ct1, 0);
			this.Controls.SetChildIndex(this.label9, 0);
			this.Controls.SetChildIndex(this.label11, 0);
			this.Controls.SetChildIndex(this.label8, 0);
			this.Controls.SetChildIndex(this.label10, 0);
			this.Controls.SetChildIndex(this.txt_So_Ct2, 0);
			this.Controls.SetChildIndex(this.txt_TTien_Nt1, 0);
			this.Controls.SetChildIndex(this.txt_TTien_Nt2, 0);
			this.Controls.SetChildIndex(this.label12, 0);
			this.Controls.SetChildIndex(this.txt_Ma_Hd, 0);
			this.Controls.SetChildIndex(this.label13, 0);
			this.Controls.SetChildIndex(this.txt_Ma_Bp, 0);
			this.Controls.SetChildIndex(this.label39, 0);
			this.Controls.SetChildIndex(this.label15, 0);
			this.Controls.SetChildIndex(this.txt_Ma_Nx, 0);
			this.Controls.SetChildIndex(this.txt_Ma_Sp, 0);
			this.Controls.SetChildIndex(this.label27, 0);
			this.Controls.SetChildIndex(this.label14, 0);
			this.Controls.SetChildIndex(this.txt_Tk_No, 0);
			this.Controls.SetChildIndex(this.label18, 0);
			this.Controls.SetChildIndex(this.label28, 0);
			this.Controls.SetChildIndex(this.label19, 0);
			this.Controls.SetChildIndex(this.label20, 0);
			this.Controls.SetChildIndex(this.txt_Ma_Km, 0);
			this.Controls.SetChildIndex(this.txt_Tk_Co, 0);
			this.Controls.SetChildIndex(this.txt_Ten_Hd, 0);
			this.Controls.SetChildIndex(this.txt_Ten_Bp, 0);
			this.Controls.SetChildIndex(this.txt_Ten_Nx, 0);
			this.Controls.SetChildIndex(this.txt_Ten_Sp, 0);
			this.Controls.SetChildIndex(this.txt_Ten_Tk_No, 0);
			this.Controls.SetChildIndex(this.txt_Ten_Km, 0);
			this.Controls.SetChildIndex(this.txt_Ten_Tk_Co, 0);
			this.Controls.SetChildIndex(this.txt_Dien_Giai, 0);
			this.Controls.SetChildIndex(this.txt_Desc_EN, 0);
			this.Controls.SetChildIndex(this.txt_Ong_Ba, 0);
			this.Controls.SetChildIndex(this.label21, 0);
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnExit, 0);
			this.Controls.SetChildIndex(this.label22, 0);
			this.Controls.SetChildIndex(this.txt_Ma_Ct_List, 0);
			this.Controls.SetChildIndex(this.label31, 0);
			this.Controls.SetChildIndex(this.txt_Ma_Nh_Vt, 0);
			this.Controls.SetChildIndex(this.txt_Ten_Nh_Vt, 0);
			this.Controls.SetChildIndex(this.label32, 0);
			this.Controls.SetChildIndex(this.txt_Ma_Nh_Dt, 0);
			this.Controls.SetChildIndex(this.txt_Ten_Nh_Dt, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Controls created in InitializeComponent. The txt_ fields are the inputs that ChangeValue
		/// reads; the label fields only show captions or separator lines.
		/// </summary>
		private RALNOBEX.Controls.LabelControl label1;
		private RALNOBEX.Controls.TextControl txt_So_Ct1;
		private RALNOBEX.Controls.LabelControl label8;
		private RALNOBEX.Controls.TextControl txt_So_Ct2;
		private RALNOBEX.Controls.TextNumeric txt_TTien_Nt1;
		private RALNOBEX.Controls.TextNumeric txt_TTien_Nt2;
		private RALNOBEX.Controls.LabelControl label9;
		private RALNOBEX.Controls.LabelControl label10;
		private RALNOBEX.Controls.LabelControl label11;
		private RALNOBEX.Controls.TextControl txt_Ten_Hd;
		private RALNOBEX.Controls.TextSearch txt_Ma_Hd;
		private RALNOBEX.Controls.LabelControl label12;
		private RALNOBEX.Controls.LabelControl label13;
		private RALNOBEX.Controls.TextSearch txt_Ma_Bp;
		private RALNOBEX.Controls.TextControl txt_Ten_Bp;
		private RALNOBEX.Controls.LabelControl label15;
		private RALNOBEX.Controls.TextSearch txt_Ma_Sp;
		private RALNOBEX.Controls.TextControl txt_Ten_Sp;
		private RALNOBEX.Controls.LabelControl label14;
		private RALNOBEX.Controls.TextSearch txt_Ma_Km;
		private RALNOBEX.Controls.TextControl txt_Ten_Km;
		private RALNOBEX.Controls.TextControl txt_Dien_Giai;
		private RALNOBEX.Controls.TextControl txt_Desc_EN;
		private RALNOBEX.Controls.TextControl txt_Ong_Ba;
		private RALNOBEX.Controls.LabelControl label18;
		private RALNOBEX.Controls.LabelControl label19;
		private RALNOBEX.Controls.LabelControl label20;
		private RALNOBEX.Controls.LabelControl label21;
		private RALNOBEX.Controls.BtnControl btnExit;
		private RALNOBEX.Controls.BtnControl btnOK;
		private RALNOBEX.Controls.TextControl txt_Ma_Ct_List;
		private RALNOBEX.Controls.LabelControl label22;
		private RALNOBEX.Controls.LabelControl label39;
		private RALNOBEX.Controls.TextSearch txt_Ma_Nx;
		private RALNOBEX.Controls.TextControl txt_Ten_Nx;
		private RALNOBEX.Controls.LabelControl label27;
		private RALNOBEX.Controls.TextSearch txt_Tk_No;
		private RALNOBEX.Controls.TextControl txt_Ten_Tk_No;
		private RALNOBEX.Controls.LabelControl label28;
		private RALNOBEX.Controls.TextSearch txt_Tk_Co;
		private RALNOBEX.Controls.TextControl txt_Ten_Tk_Co;
		private RALNOBEX.Controls.TextControl txt_Ten_Nh_Vt;
		private RALNOBEX.Controls.TextSearch txt_Ma_Nh_Vt;
		private RALNOBEX.Controls.LabelControl label31;
		private RALNOBEX.Controls.TextControl txt_Ten_Nh_Dt;
		private RALNOBEX.Controls.TextSearch txt_Ma_Nh_Dt;
		private RALNOBEX.Controls.LabelControl label32;
	}
}
