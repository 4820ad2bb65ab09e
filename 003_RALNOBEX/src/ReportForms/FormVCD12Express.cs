/*
 * A fixed-size dialog that edits four whole numbers. Callers set So_Ngay1 to So_Ngay4 to fill the
 * four boxes, show the form, then read the properties back. OK and Ctrl+Enter copy the boxes into
 * the properties through SaveValues before closing. Cancel closes without copying, so the
 * properties keep their earlier values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EZInstance;

namespace RALNOBEX.ReportForms
{
	public class FormVCD12Express : RALNOBEX.Controls.FormControl
	{
		/// <summary>
		/// These fields hold the last accepted values, kept apart from the boxes so typing changes
		/// nothing the caller reads until a save.
		/// </summary>
		private int soNgay1;

		private int soNgay2;

		private int soNgay3;

		private int soNgay4;

		private IContainer components;

		private RALNOBEX.Controls.LabelControl labelControl3;

		private RALNOBEX.Controls.BtnControl cmdCancel;

		private RALNOBEX.Controls.BtnControl cmdOK;

		private RALNOBEX.Controls.LabelControl labelControl2;

		private RALNOBEX.Controls.TextNumeric txtSoNgay1;

		private RALNOBEX.Controls.LabelControl labelControl4;

		private RALNOBEX.Controls.TextNumeric txtSoNgay2;

		private RALNOBEX.Controls.LabelControl labelControl6;

		private RALNOBEX.Controls.TextNumeric txtSoNgay3;

		private RALNOBEX.Controls.LabelControl labelControl8;

		private RALNOBEX.Controls.TextNumeric txtSoNgay4;

		public int So_Ngay1
		{
			get
			{
				return this.soNgay1;
			}
			set
			{
				this.soNgay1 = value;
				// The setter also writes the box, so a value set before showing appears in it.
				this.txtSoNgay1.Value = value;
			}
		}

		public int So_Ngay2
		{
			get
			{
				return this.soNgay2;
			}
			set
			{
				this.soNgay2 = value;
				this.txtSoNgay2.Value = value;
			}
		}

		public int So_Ngay3
		{
			get
			{
				return this.soNgay3;
			}
			set
			{
				this.soNgay3 = value;
				this.txtSoNgay3.Value = value;
			}
		}

		public int So_Ngay4
		{
			get
			{
				return this.soNgay4;
			}
			set
			{
				this.soNgay4 = value;
				this.txtSoNgay4.Value = value;
			}
		}

		public FormVCD12Express()
		{
			this.InitializeComponent();
		}

		private void SaveValues()
		{
			// The cast drops any decimal part, e.g. 7.9 becomes 7; a decimal outside the int range
			// throws OverflowException.
			this.So_Ngay1 = (int)this.txtSoNgay1.NumericValue;
			this.So_Ngay2 = (int)this.txtSoNgay2.NumericValue;
			this.So_Ngay3 = (int)this.txtSoNgay3.NumericValue;
			this.So_Ngay4 = (int)this.txtSoNgay4.NumericValue;
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			this.SaveValues();
			base.Close();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Ctrl+Enter acts as OK, and the key still goes on to the base handler afterwards.
			if (keyData == (Keys.Enter | Keys.Control))
			{
				this.SaveValues();
				base.Close();
			}
			return base.ProcessCmdKey(ref msg, keyData);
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormVCD12Express));
			this.labelControl3 = new RALNOBEX.Controls.LabelControl();
			this.cmdCancel = new RALNOBEX.Controls.BtnControl();
			this.cmdOK = new RALNOBEX.Controls.BtnControl();
			this.labelControl2 = new RALNOBEX.Controls.LabelControl();
			this.txtSoNgay1 = new RALNOBEX.Controls.TextNumeric();
			this.labelControl4 = new RALNOBEX.Controls.LabelControl();
			this.txtSoNgay2 = new RALNOBEX.Controls.TextNumeric();
			this.labelControl6 = new RALNOBEX.Controls.LabelControl();
			this.txtSoNgay3 = new RALNOBEX.Controls.TextNumeric();
			this.labelControl8 = new RALNOBEX.Controls.LabelControl();
			this.txtSoNgay4 = new RALNOBEX.Controls.TextNumeric();
			base.SuspendLayout();
			this.TextValidateLastControl.Font = new Font("Tahoma", 8.25f);
			this.labelControl3.Anchor = (AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom);
			this.labelControl3.BorderStyle = BorderStyle.Fixed3D;
			this.labelControl3.Font = new Font("Tahoma", 8.25f);
			this.labelControl3.Location = new Point(12, 154);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(281, 2);
			this.labelControl3.TabIndex = 99;
			this.cmdCancel.Anchor = (AnchorStyles.Right | AnchorStyles.Bottom);
			this.cmdCancel.DialogResult = DialogResult.Cancel;
			this.cmdCancel.Font = new Font("Tahoma", 8.25f);
			this.cmdCancel.Location = new Point(155, 168);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new Size(120, 23);
			this.cmdCancel.TabIndex = 38;
			this.cmdCancel.Text = "Thoát (Ctrl+BS)";
			this.cmdCancel.TextStringID = 517;
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
			this.cmdOK.Anchor = (AnchorStyles.Right | AnchorStyles.Bottom);
			this.cmdOK.Font = new Font("Tahoma", 8.25f);
			this.cmdOK.Location = new Point(29, 168);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new Size(120, 23);
			this.cmdOK.TabIndex = 37;
			this.cmdOK.Text = "Đồng ý (Ctrl+Ins)";
			this.cmdOK.TextStringID = 275;
			this.cmdOK.UseVisualStyleBackColor = true;
			this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
			this.labelControl2.Font = new Font("Tahoma", 8.25f);
			this.labelControl2.Location = new Point(12, 15);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(120, 28);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "labelControl2";
			this.labelControl2.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControl2.TextStringID = 1845;
			this.txtSoNgay1.AllowNegative = false;
			this.txtSoNgay1.BackColor = Color.White;
			this.txtSoNgay1.Font = new Font("Tahoma", 8.25f);
			this.txtSoNgay1.ForeColor = Color.Black;
			this.txtSoNgay1.Location = new Point(143, 19);
			this.txtSoNgay1.Name = "txtSoNgay1";
			this.txtSoNgay1.NumericValue = 0m;
			this.txtSoNgay1.OldValue = null;
			this.txtSoNgay1.Size = new Size(108, 20);
			this.txtSoNgay1.TabIndex = 100;
			this.txtSoNgay1.TextAlign = HorizontalAlignment.Right;
			this.txtSoNgay1.UserTextNumericFormat = TextNumericFormat.IntNumber;
			this.txtSoNgay1.Value = componentResourceManager.GetObject("txtSoNgay1.Value");
			this.labelControl4.Font = new Font("Tahoma", 8.25f);
			this.labelControl4.Location = new Point(12, 48);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new Size(120, 28);
			this.labelControl4.TabIndex = 0;
			this.labelControl4.Text = "labelControl2";
			this.labelControl4.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControl4.TextStringID = 1845;
			this.txtSoNgay2.AllowNegative = false;
			this.txtSoNgay2.BackColor = Color.White;
			this.txtSoNgay2.Font = new Font("Tahoma", 8.25f);
			this.txtSoNgay2.ForeColor = Color.Black;
			this.txtSoNgay2.Location = new Point(143, 52);
			this.txtSoNgay2.Name = "txtSoNgay2";
			this.txtSoNgay2.NumericValue = 0m;
			this.txtSoNgay2.OldValue = null;
			this.txtSoNgay2.Size = new Size(108, 20);
			this.txtSoNgay2.TabIndex = 100;
			this.txtSoNgay2.TextAlign = HorizontalAlignment.Right;
			this.txtSoNgay2.UserTextNumericFormat = TextNumericFormat.IntNumber;
			this.txtSoNgay2.Value = componentResourceManager.GetObject("txtSoNgay2.Value");
			this.labelControl6.Font = new Font("Tahoma", 8.25f);
			this.labelControl6.Location = new Point(12, 81);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new Size(120, 28);
			this.labelControl6.TabIndex = 0;
			this.labelControl6.Text = "labelControl2";
			this.labelControl6.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControl6.TextStringID = 1845;
			this.txtSoNgay3.AllowNegative = false;
			this.txtSoNgay3.BackColor = Color.White;
			this.txtSoNgay3.Font = new Font("Tahoma", 8.25f);
			this.txtSoNgay3.ForeColor = Color.Black;
			this.txtSoNgay3.Location = new Point(143, 85);
			this.txtSoNgay3.Name = "txtSoNgay3";
			this.txtSoNgay3.NumericValue = 0m;
			this.txtSoNgay3.OldValue = null;
			this.txtSoNgay3.Size = new Size(108, 20);
			this.txtSoNgay3.TabIndex = 100;
			this.txtSoNgay3.TextAlign = HorizontalAlignment.Right;
			this.txtSoNgay3.UserTextNumericFormat = TextNumericFormat.IntNumber;
			this.txtSoNgay3.Value = componentResourceManager.GetObject("txtSoNgay3.Value");
			this.labelControl8.Font = new Font("Tahoma", 8.25f);
			this.labelControl8.Location = new Point(12, 114);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new Size(120, 28);
			this.labelControl8.TabIndex = 0;
			this.labelControl8.Text = "labelControl2";
			this.labelControl8.TextAlign = ContentAlignment.MiddleLeft;
			this.labelControl8.TextStringID = 1845;
			this.txtSoNgay4.AllowNegative = false;
			this.txtSoNgay4.BackColor = Color.White;
			this.txtSoNgay4.Font = new Font("Tahoma", 8.25f);
			this.txtSoNgay4.ForeColor = Color.Black;
			this.txtSoNgay4.Location = new Point(143, 118);
			this.txtSoNgay4.Name = "txtSoNgay4";
			this.txtSoNgay4.NumericValue = 0m;
			this.txtSoNgay4.OldValue = null;
			this.txtSoNgay4.Size = new Size(108, 20);
			this.txtSoNgay4.TabIndex = 100;
			this.txtSoNgay4.TextAlign = HorizontalAlignment.Right;
			this.txtSoNgay4.UserTextNumericFormat = TextNumericFormat.IntNumber;
			this.txtSoNgay4.Value = componentResourceManager.GetObject("txtSoNgay4.Value");
			base.CancelButton = this.cmdCancel;
			base.ClientSize = new Size(305, 203);
			base.Controls.Add(this.txtSoNgay4);
			base.Controls.Add(this.txtSoNgay3);
			base.Controls.Add(this.labelControl8);
			base.Controls.Add(this.txtSoNgay2);
			base.Controls.Add(this.labelControl6);
			base.Controls.Add(this.txtSoNgay1);
			base.Controls.Add(this.labelControl4);
			base.Controls.Add(this.labelControl2);
			base.Controls.Add(this.cmdCancel);
			base.Controls.Add(this.cmdOK);
			base.Controls.Add(this.labelControl3);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormVCD12Express";
			base.Text = "Thông tin đơn hàng nợ";
			base.TextStringID = 276;
			base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			base.Controls.SetChildIndex(this.labelControl3, 0);
			base.Controls.SetChildIndex(this.cmdOK, 0);
			base.Controls.SetChildIndex(this.cmdCancel, 0);
			base.Controls.SetChildIndex(this.labelControl2, 0);
			base.Controls.SetChildIndex(this.labelControl4, 0);
			base.Controls.SetChildIndex(this.txtSoNgay1, 0);
			base.Controls.SetChildIndex(this.labelControl6, 0);
			base.Controls.SetChildIndex(this.txtSoNgay2, 0);
			base.Controls.SetChildIndex(this.labelControl8, 0);
			base.Controls.SetChildIndex(this.txtSoNgay3, 0);
			base.Controls.SetChildIndex(this.txtSoNgay4, 0);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
