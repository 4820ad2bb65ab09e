/*
 * Dialog that reads, saves or removes the pause date of the record given by MasterKey, through
 * CTSXDataAccess. Setting MasterKey after construction loads the stored date into the date box,
 * and the caller reads Accepted after the dialog closes: it stays -1 on cancel, becomes 2 after a
 * save and 3 after a delete.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
	/// <summary>
	/// Pause date of a production order (FormCTSXLister's Pause): the dialog of FormCTYCMPause
	/// over CTSXDataAccess's CtSX_Pause_Get/Save/Delete, with the texts of FormCTDHPause.
	/// </summary>
	public class FormCTSXPause : FormControl
	{
		object masterKey;

		/// <summary>
		/// Stays -1 unless a save or delete succeeds, so the caller can tell whether anything
		/// changed.
		/// </summary>
		int accepted = -1;

		CTSXDataAccess dataAccess = new CTSXDataAccess();

		IContainer components;

		TextDate txtPausingDate;

		LabelControl lblPausingDate;

		BtnControl btnCancel;

		BtnControl btnDelete;

		GBoxControl groupBox1;

		BtnControl btnSave;

		public FormCTSXPause()
		{
			this.InitializeComponent();
		}

		public int Accepted
		{
			get
			{
				return this.accepted;
			}
			set
			{
				this.accepted = value;
			}
		}

		public object OrderPausingDate
		{
			get
			{
				return this.txtPausingDate.Value;
			}
			set
			{
				this.txtPausingDate.Value = value;
			}
		}

		public object MasterKey
		{
			get
			{
				return this.masterKey;
			}
			set
			{
				this.masterKey = value;
				// Needs txtPausingDate to exist, so it can only be set after the constructor has
				// run InitializeComponent.
				this.txtPausingDate.Value = this.dataAccess.CtSX_Pause_Get(this.masterKey);
			}
		}

		void SavePause()
		{
			// An empty date is refused with a message and the dialog stays open.
			if (this.txtPausingDate.Value.Equals(DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(1854), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else
			{
				// The data-access call must return 1 for success; any other value leaves the
				// dialog open with an error message.
				if (this.dataAccess.CtSX_Pause_Save(this.MasterKey, this.txtPausingDate.Value) == 1)
				{
					this.Accepted = 2;
					base.Close();
				}
				else
				{
					MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		void btnSave_Click(object sender, EventArgs e)
		{
			this.SavePause();
		}

		void btnDelete_Click(object sender, EventArgs e)
		{
			// The delete works on the key alone and ignores the date box.
			if (this.dataAccess.CtSX_Pause_Delete(this.MasterKey) == 1)
			{
				this.Accepted = 3;
				base.Close();
			}
			else
			{
				MessageBox.Show(EZInstance.GetTextString(73), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool result;
			// Ctrl+Enter runs the same save as the Save button; other keys go to the base
			// handling.
			if (keyData == (Keys.Enter | Keys.Control))
			{
				this.SavePause();
				result = true;
			}
			else
			{
				result = base.ProcessCmdKey(ref msg, keyData);
			}
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormCTSXPause));
			this.txtPausingDate = new TextDate();
			this.lblPausingDate = new LabelControl();
			this.btnCancel = new BtnControl();
			this.btnDelete = new BtnControl();
			this.groupBox1 = new GBoxControl();
			this.btnSave = new BtnControl();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.TextValidateLastControl.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtPausingDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.txtPausingDate.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.txtPausingDate.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtPausingDate.Location = new System.Drawing.Point(102, 30);
			this.txtPausingDate.Mask = "00/00/0000";
			this.txtPausingDate.Name = "txtPausingDate";
			this.txtPausingDate.OldValue = null;
			this.txtPausingDate.Size = new System.Drawing.Size(78, 20);
			this.txtPausingDate.TabIndex = 0;
			this.txtPausingDate.Value = componentResourceManager.GetObject("txtPausingDate.Value");
			this.lblPausingDate.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.lblPausingDate.Location = new System.Drawing.Point(27, 26);
			this.lblPausingDate.Name = "lblPausingDate";
			this.lblPausingDate.Size = new System.Drawing.Size(69, 28);
			this.lblPausingDate.TabIndex = 4;
			this.lblPausingDate.Text = "Pausing date:";
			this.lblPausingDate.TextAlign = ContentAlignment.MiddleRight;
			this.lblPausingDate.TextStringID = 284;
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.btnCancel.Location = new System.Drawing.Point(200, 98);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(94, 41);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextDoubleRows = true;
			this.btnCancel.TextStringID = 517;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += this.btnCancel_Click;
			this.btnDelete.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnDelete.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.btnDelete.Location = new System.Drawing.Point(106, 98);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(94, 41);
			this.btnDelete.TabIndex = 2;
			this.btnDelete.Text = "Resume";
			this.btnDelete.TextDoubleRows = true;
			this.btnDelete.TextStringID = 516;
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += this.btnDelete_Click;
			this.groupBox1.Controls.Add(this.txtPausingDate);
			this.groupBox1.Controls.Add(this.lblPausingDate);
			this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(282, 75);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.TextStringID = -1;
			this.btnSave.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnSave.Font = new Font("Microsoft Sans Serif", 8.25f);
			this.btnSave.Location = new System.Drawing.Point(12, 98);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(94, 41);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "Save";
			this.btnSave.TextDoubleRows = true;
			this.btnSave.TextStringID = 515;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += this.btnSave_Click;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new System.Drawing.Size(306, 151);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnSave);
			base.Controls.Add(this.btnDelete);
			base.Controls.Add(this.groupBox1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormCTSXPause";
			this.Text = "Pause Setting";
			base.TextStringID = 1855;
			base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			base.Controls.SetChildIndex(this.groupBox1, 0);
			base.Controls.SetChildIndex(this.btnDelete, 0);
			base.Controls.SetChildIndex(this.btnSave, 0);
			base.Controls.SetChildIndex(this.btnCancel, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
