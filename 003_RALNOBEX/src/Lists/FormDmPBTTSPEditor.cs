/*
 * Edits one row of the DmPBSP list. OnShow copies the current row's columns into the controls, and
 * OnSave checks that Ma_CV is filled, writes the controls back into a row and stores it through
 * moDB.SaveRow. The two code lookup boxes are tied to their read-only name boxes through
 * TextDisplay. The fourth value passed to the constructor is written to the row's ID on every
 * save.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
	public class FormDmPBTTSPEditor : Controls.FormListEditor
	{

		private System.ComponentModel.IContainer components;
		private Controls.TextSearch txtMa_VV;
		private Controls.TextControl txtTen_VV;
		private Controls.LabelControl lblMa_VV;
		private Controls.TextControl txtTen_CV;
		private Controls.TextSearch txtMa_CV;
		private Controls.LabelControl lblMa_CV;
		private Controls.LabelControl LabelControl1;
		private Controls.LabelControl LabelControl2;
		private Controls.TextControl txtMo_Ta;
		private Controls.TextControl txtGhi_Chu;
		private Controls.LabelControl LabelControl4;
		private Controls.TextOption txtNam;
		private Controls.LabelControl LabelControl5;

		/// <summary>
		/// Used only by OnSave to store the edited row.
		/// </summary>
		private NorvaVel.DmPBSPDataAccess moDB = new NorvaVel.DmPBSPDataAccess();

		public FormDmPBTTSPEditor()
		{
			InitializeComponent();
			AddTitleText = EZInstance.GetTextString(1177);
			EditTitleText = EZInstance.GetTextString(1178);
		}

		/// <summary>
		/// The four values are handed to the base form; UserDefined4 later becomes the saved row's
		/// ID column.
		/// </summary>
		public FormDmPBTTSPEditor(object poUserDefined1, object poUserDefined2, object poUserDefined3, object poUserDefined4) : base(poUserDefined1, poUserDefined2, poUserDefined3, poUserDefined4)
		{
			InitializeComponent();
			AddTitleText = EZInstance.GetTextString(1177);
			EditTitleText = EZInstance.GetTextString(1178);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager((typeof(FormDmPBTTSPEditor)));
			this.txtMa_VV = new RALNOBEX.Controls.TextSearch();
			this.txtTen_VV = new RALNOBEX.Controls.TextControl();
			this.lblMa_VV = new RALNOBEX.Controls.LabelControl();
			this.txtTen_CV = new RALNOBEX.Controls.TextControl();
			this.txtMa_CV = new RALNOBEX.Controls.TextSearch();
			this.lblMa_CV = new RALNOBEX.Controls.LabelControl();
			this.LabelControl1 = new RALNOBEX.Controls.LabelControl();
			this.LabelControl2 = new RALNOBEX.Controls.LabelControl();
			this.txtMo_Ta = new RALNOBEX.Controls.TextControl();
			this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
			this.LabelControl4 = new RALNOBEX.Controls.LabelControl();
			this.txtNam = new RALNOBEX.Controls.TextOption();
			this.LabelControl5 = new RALNOBEX.Controls.LabelControl();
			this.SuspendLayout();
			//
			//txtMa_Loai3
			//
			this.txtMa_Loai3.Location = new System.Drawing.Point(379, 162);
			//
			//txtMa_Loai2
			//
			this.txtMa_Loai2.Location = new System.Drawing.Point(251, 162);
			//
			//txtMa_Loai1
			//
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 162);
			//
			//lblPhan_Loai
			//
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 165);
			//
			//TextValidateLastControl
			//
			this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			//
			//txtMa_VV
			//
			this.txtMa_VV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_VV.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_VV.EmptyIsValid = true;
			this.txtMa_VV.FieldDisplay = "Ten_VV";
			this.txtMa_VV.FieldName = string.Empty;
			this.txtMa_VV.FirstFilter = "Chi_Dao = 0";
			this.txtMa_VV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtMa_VV.FoundIsValid = true;
			this.txtMa_VV.Location = new System.Drawing.Point(97, 67);
			this.txtMa_VV.MaxLength = 32;
			this.txtMa_VV.Name = "txtMa_VV";
			this.txtMa_VV.OldValue = null;
			this.txtMa_VV.Size = new System.Drawing.Size(111, 20);
			this.txtMa_VV.TabIndex = 1;
			this.txtMa_VV.TableName = "DmVV";
			this.txtMa_VV.TargetTranslatorTextBox = null;
			this.txtMa_VV.TextDisplay = this.txtTen_VV;
			this.txtMa_VV.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_VV.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_VV.Value = ((object)(resources.GetObject("txtMa_VV.Value")));
			//
			//txtTen_VV
			//
			this.txtTen_VV.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_VV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_VV.Enabled = false;
			this.txtTen_VV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtTen_VV.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_VV.Location = new System.Drawing.Point(214, 70);
			this.txtTen_VV.Name = "txtTen_VV";
			this.txtTen_VV.OldValue = null;
			this.txtTen_VV.Size = new System.Drawing.Size(326, 13);
			this.txtTen_VV.TabIndex = 86;
			this.txtTen_VV.TargetTranslatorTextBox = null;
			this.txtTen_VV.Value = ((object)(resources.GetObject("txtTen_VV.Value")));
			//
			//lblMa_VV
			//
			this.lblMa_VV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblMa_VV.Location = new System.Drawing.Point(9, 31);
			this.lblMa_VV.Name = "lblMa_VV";
			this.lblMa_VV.Size = new System.Drawing.Size(84, 28);
			this.lblMa_VV.TabIndex = 83;
			this.lblMa_VV.Text = "LabelControl1";
			this.lblMa_VV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_VV.TextStringID = 504;
			//
			//txtTen_CV
			//
			this.txtTen_CV.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_CV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_CV.Enabled = false;
			this.txtTen_CV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtTen_CV.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_CV.Location = new System.Drawing.Point(214, 38);
			this.txtTen_CV.Name = "txtTen_CV";
			this.txtTen_CV.OldValue = null;
			this.txtTen_CV.Size = new System.Drawing.Size(326, 13);
			this.txtTen_CV.TabIndex = 85;
			this.txtTen_CV.TargetTranslatorTextBox = null;
			this.txtTen_CV.Value = ((object)(resources.GetObject("txtTen_CV.Value")));
			//
			//txtMa_CV
			//
			this.txtMa_CV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_CV.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_CV.FieldDisplay = "Ten_CV";
			this.txtMa_CV.FieldName = string.Empty;
			this.txtMa_CV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtMa_CV.Location = new System.Drawing.Point(97, 35);
			this.txtMa_CV.MaxLength = 32;
			this.txtMa_CV.Name = "txtMa_CV";
			this.txtMa_CV.OldValue = null;
			this.txtMa_CV.Size = new System.Drawing.Size(111, 20);
			this.txtMa_CV.TabIndex = 0;
			this.txtMa_CV.TableName = "DmCV";
			this.txtMa_CV.TargetTranslatorTextBox = null;
			this.txtMa_CV.TextDisplay = this.txtTen_CV;
			this.txtMa_CV.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_CV.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_CV.Value = ((object)(resources.GetObject("txtMa_CV.Value")));
			//
			//lblMa_CV
			//
			this.lblMa_CV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblMa_CV.Location = new System.Drawing.Point(9, 63);
			this.lblMa_CV.Name = "lblMa_CV";
			this.lblMa_CV.Size = new System.Drawing.Size(84, 28);
			this.lblMa_CV.TabIndex = 84;
			this.lblMa_CV.Text = "LabelControl2";
			this.lblMa_CV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_CV.TextStringID = 540;
			//
			//LabelControl1
			//
			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.LabelControl1.Location = new System.Drawing.Point(9, 127);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(84, 28);
			this.LabelControl1.TabIndex = 89;
			this.LabelControl1.Text = "LabelControl3";
			this.LabelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl1.TextStringID = 286;
			//
			//LabelControl2
			//
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.LabelControl2.Location = new System.Drawing.Point(9, 95);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(84, 28);
			this.LabelControl2.TabIndex = 90;
			this.LabelControl2.Text = "LabelControl4";
			this.LabelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl2.TextStringID = 285;
			//
			//txtMo_Ta
			//
			this.txtMo_Ta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMo_Ta.ButtonTranslatorIsShowed = true;
			this.txtMo_Ta.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMo_Ta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtMo_Ta.Location = new System.Drawing.Point(97, 131);
			this.txtMo_Ta.MaxLength = 128;
			this.txtMo_Ta.Name = "txtMo_Ta";
			this.txtMo_Ta.OldValue = null;
			this.txtMo_Ta.Size = new System.Drawing.Size(443, 20);
			this.txtMo_Ta.TabIndex = 3;
			this.txtMo_Ta.TargetTranslatorTextBox = this.txtGhi_Chu;
			this.txtMo_Ta.TranslatorReversed = true;
			this.txtMo_Ta.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtMo_Ta.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMo_Ta.Value = ((object)(resources.GetObject("txtMo_Ta.Value")));
			//
			//txtGhi_Chu
			//
			this.txtGhi_Chu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGhi_Chu.ButtonTranslatorIsShowed = true;
			this.txtGhi_Chu.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtGhi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtGhi_Chu.Location = new System.Drawing.Point(97, 99);
			this.txtGhi_Chu.MaxLength = 128;
			this.txtGhi_Chu.Name = "txtGhi_Chu";
			this.txtGhi_Chu.OldValue = null;
			this.txtGhi_Chu.Size = new System.Drawing.Size(443, 20);
			this.txtGhi_Chu.TabIndex = 2;
			this.txtGhi_Chu.TargetTranslatorTextBox = this.txtMo_Ta;
			this.txtGhi_Chu.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtGhi_Chu.Value = ((object)(resources.GetObject("txtGhi_Chu.Value")));
			//
			//LabelControl4
			//
			this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.LabelControl4.ForeColor = System.Drawing.Color.Blue;
			this.LabelControl4.Location = new System.Drawing.Point(126, 159);
			this.LabelControl4.Name = "LabelControl4";
			this.LabelControl4.Size = new System.Drawing.Size(414, 28);
			this.LabelControl4.TabIndex = 93;
			this.LabelControl4.Text = "Label2_Content";
			this.LabelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl4.TextStringID = 1157;
			//
			//txtNam
			//
			this.txtNam.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNam.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtNam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.txtNam.InputMask = "0000";
			this.txtNam.Location = new System.Drawing.Point(97, 163);
			this.txtNam.Name = "txtNam";
			this.txtNam.OldValue = null;
			this.txtNam.Size = new System.Drawing.Size(23, 20);
			this.txtNam.TabIndex = 4;
			this.txtNam.TargetTranslatorTextBox = null;
			this.txtNam.Text = "NAM";
			this.txtNam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtNam.Value = "NAM";
			//
			//LabelControl5
			//
			this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.LabelControl5.Location = new System.Drawing.Point(9, 159);
			this.LabelControl5.Name = "LabelControl5";
			this.LabelControl5.Size = new System.Drawing.Size(84, 28);
			this.LabelControl5.TabIndex = 91;
			this.LabelControl5.Text = "LabelControl1";
			this.LabelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl5.TextStringID = 1156;
			//
			//FormDmPBTTSPEditor
			//
			this.AddTitleText = "FormDmPBTTSP";
			this.ClientSize = new System.Drawing.Size(552, 196);
			this.Controls.Add(this.LabelControl4);
			this.Controls.Add(this.txtNam);
			this.Controls.Add(this.LabelControl5);
			this.Controls.Add(this.LabelControl1);
			this.Controls.Add(this.LabelControl2);
			this.Controls.Add(this.txtMo_Ta);
			this.Controls.Add(this.txtGhi_Chu);
			this.Controls.Add(this.txtMa_VV);
			this.Controls.Add(this.lblMa_VV);
			this.Controls.Add(this.txtTen_CV);
			this.Controls.Add(this.txtTen_VV);
			this.Controls.Add(this.txtMa_CV);
			this.Controls.Add(this.lblMa_CV);
			this.EditTitleText = "FormDmPBTTSPEratorText";
			this.Name = "FormDmPBTTSPEditor";
			this.ShowFreeFields = false;
			this.Text = "FormDmPBTTSP";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.lblMa_CV, 0);
			this.Controls.SetChildIndex(this.txtMa_CV, 0);
			this.Controls.SetChildIndex(this.txtTen_VV, 0);
			this.Controls.SetChildIndex(this.txtTen_CV, 0);
			this.Controls.SetChildIndex(this.lblMa_VV, 0);
			this.Controls.SetChildIndex(this.txtMa_VV, 0);
			this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
			this.Controls.SetChildIndex(this.txtMo_Ta, 0);
			this.Controls.SetChildIndex(this.LabelControl2, 0);
			this.Controls.SetChildIndex(this.LabelControl1, 0);
			this.Controls.SetChildIndex(this.LabelControl5, 0);
			this.Controls.SetChildIndex(this.txtNam, 0);
			this.Controls.SetChildIndex(this.LabelControl4, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Controls are filled before base.OnShow runs, so the base form sees the loaded values.
		/// </summary>
		public override void OnShow()
		{
			txtMa_CV.Value = LocalCurrentRow["Ma_CV"];
			txtTen_CV.Value = LocalCurrentRow["Ten_CV"];
			txtMa_VV.Value = LocalCurrentRow["Ma_VV"];
			txtTen_VV.Value = LocalCurrentRow["Ten_VV"];
			txtMo_Ta.Value = LocalCurrentRow["Mo_Ta"];
			txtGhi_Chu.Value = LocalCurrentRow["Ghi_Chu"];
			txtNam.Value = LocalCurrentRow["NAM"];
			base.OnShow();
		}

		public override bool OnSave()
		{
			// An empty Ma_CV stops the save with message 123, and nothing is written to the row or
			// the database.
			if (string.IsNullOrEmpty(txtMa_CV.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(123), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			DataRow loRow;
			// A new row stays detached from LocalTable until the database save succeeds. An edit
			// writes straight into the current row, so a failed edit has to be rolled back.
			if (NewChecked)
				loRow = LocalTable.NewRow();
			else
				loRow = LocalCurrentRow;

			loRow["DV_QLy"] = EZInstance.Subsidiary;
			loRow["Ma_CV"] = txtMa_CV.Value;
			loRow["Ten_CV"] = txtTen_CV.Value;
			loRow["Ma_VV"] = txtMa_VV.Value;
			loRow["Ten_VV"] = txtTen_VV.Value;
			loRow["Ghi_Chu"] = txtGhi_Chu.Value;
			loRow["Mo_Ta"] = txtMo_Ta.Value;
			loRow["NAM"] = txtNam.Value;
			// Every row saved here takes the UserDefined4 value, so the lister's filter on that
			// value still finds it.
			loRow["ID"] = UserDefined4;
			// NguoiTao is set only on insert, while NguoiSua is set on both insert and edit.
			if (NewChecked)
				loRow["NguoiTao"] = EZInstance.UserName;
			loRow["NguoiSua"] = EZInstance.UserName;

			// Any result other than 1 counts as failure. An edited row gets RejectChanges so the
			// grid shows its stored values again; a new row is simply dropped because it was never
			// added.
			if (moDB.SaveRow(NewChecked, loRow) != 1)
			{
				if (!NewChecked)
					loRow.RejectChanges();
				MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			else
			{
				if (NewChecked)
				{
					LocalTable.Rows.Add(loRow);
				}
				LocalCurrentRow = loRow;
				// Marks the whole table unchanged so the saved values count as the new originals.
				LocalTable.AcceptChanges();
			}

			txtMa_CV.Focus();
			return base.OnSave();
		}

	}
}
