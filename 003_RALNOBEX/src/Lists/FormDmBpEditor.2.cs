/*
 * Edits one row of the Dmbp table in a form. OnShow copies the current row's fields into the
 * controls. OnReset suggests a new code when adding and unlocks txtGhi_Chu only then. OnSave
 * checks the inputs, writes them back into a row, saves it through DmBpDataAccess, and only then
 * adds the row to LocalTable.
 */
#region
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

#endregion

namespace RALNOBEX.Lists
{
	/// <summary>
	/// Summary description for FormDmBpEditor.
	/// </summary>
	public class FormDmBpEditor : FormListEditor
	{
		private RALNOBEX.Controls.TextControl txtMa_Bp;
		private RALNOBEX.Controls.LabelControl lblMa_Bp;
		private RALNOBEX.Controls.TextControl txtTen_Bp;
		private RALNOBEX.Controls.LabelControl lblTen_Bp;
		private RALNOBEX.Controls.TextControl txtTen_Bp2;
		private RALNOBEX.Controls.LabelControl lblTen_Bp2;
		private RALNOBEX.Controls.LabelControl label20;
		private RALNOBEX.Controls.TextControl txtUsercode;
		private RALNOBEX.Controls.TextSearch txtCt_Cp;
		private RALNOBEX.Controls.TextOption txtGhi_Chu;
		private RALNOBEX.Controls.LabelControl label21;
		private RALNOBEX.Controls.LabelControl label22;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The titles are set after InitializeComponent, so these localized strings replace the "Bộ
		/// phận" titles the designer code assigns.
		/// </summary>
		public FormDmBpEditor()
		{
			InitializeComponent();

			AddTitleText = EZInstance.GetTextString(996);
			EditTitleText = EZInstance.GetTextString(997);
		}

		public override void OnShow()
		{
			txtMa_Bp.Value = LocalCurrentRow["Ma_Bp"];
			txtTen_Bp.Value = LocalCurrentRow["Ten_Bp"];
			txtTen_Bp2.Value = LocalCurrentRow[("Ten_Bp2")];
			txtGhi_Chu.Value = LocalCurrentRow[("Ghi_Chu")];
			txtCt_Cp.Value = LocalCurrentRow[("Ct_Cp")];
			txtUsercode.Value = LocalCurrentRow[("Usercode")];
			txtMa_Loai1.Value = LocalCurrentRow[("Ma_Loai1")];
			txtMa_Loai2.Value = LocalCurrentRow[("Ma_Loai2")];
			txtMa_Loai3.Value = LocalCurrentRow[("Ma_Loai3")];

			// The base call runs only after every control holds the row's values.
			base.OnShow();
		}

		protected override void OnReset()
		{
			// A suggested code is made only when adding and a current row exists. It is derived
			// from that row's Ma_Bp, and its length limit of 32 matches txtMa_Bp.MaxLength.
			if (NewChecked && LocalCurrentRow != null)
			{
				txtMa_Bp.Value = NorvaVel.NorvaVel.NewDictionaryCode("Dmbp", "Usercode", 32, LocalCurrentRow["Ma_Bp"]);
			}
			// txtGhi_Chu can be typed in only while adding a new row.
			txtGhi_Chu.ReadOnly = !NewChecked;
			base.OnReset();
		}

		public override bool OnSave()
		{
			// The code and the name are required. Each check stops the save with its own message
			// before any row is touched.
			if (string.IsNullOrEmpty(txtMa_Bp.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(85), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			if (string.IsNullOrEmpty(txtTen_Bp.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(86), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			DataRow item;

			if (NewChecked)
			{
				// A new row is built from the table but not yet added, so a failed save leaves
				// LocalTable unchanged.
				item = LocalTable.NewRow();
			}
			else
			{
				item = LocalCurrentRow;
			}

			item["Ma_Bp"] = txtMa_Bp.Value;
			item["Ten_Bp"] = txtTen_Bp.Value;
			item["Ten_Bp2"] = txtTen_Bp2.Value;
			item["Ghi_Chu"] = txtGhi_Chu.Value;
			item["Ct_Cp"] = txtCt_Cp.Value;
			item["Usercode"] = txtUsercode.Value;
			item["Ma_Loai1"] = txtMa_Loai1.Value;
			item["Ma_Loai2"] = txtMa_Loai2.Value;
			item["Ma_Loai3"] = txtMa_Loai3.Value;

			DmBpDataAccess dataAccess = new DmBpDataAccess();
			// A true result from ShowMessage aborts the save, so the row is added and committed
			// only after SaveRow reports success.
			if (ShowMessage(item, dataAccess.SaveRow(NewChecked, item)))
			{
				return false;
			}

			if (NewChecked)
			{
				LocalTable.Rows.Add(item);
			}

			LocalCurrentRow = item;

			// AcceptChanges marks the table's rows as unchanged, because SaveRow has already
			// written them.
			LocalTable.AcceptChanges();
			txtMa_Bp.Focus();
			return base.OnSave();
		}

		/// 
		/// Clean up any resources being used.
		/// 
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// txtCt_Cp looks up codes in Dmbp with its own filter and shows the matching Ten_Bp in the
		/// disabled txtUsercode box.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmBpEditor));
			this.txtMa_Bp = new RALNOBEX.Controls.TextControl();
			this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
			this.lblTen_Bp = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Bp2 = new RALNOBEX.Controls.TextControl();
			this.lblTen_Bp2 = new RALNOBEX.Controls.LabelControl();
			this.label20 = new RALNOBEX.Controls.LabelControl();
			this.txtUsercode = new RALNOBEX.Controls.TextControl();
			this.txtCt_Cp = new RALNOBEX.Controls.TextSearch();
			this.txtGhi_Chu = new RALNOBEX.Controls.TextOption();
			this.label21 = new RALNOBEX.Controls.LabelControl();
			this.label22 = new RALNOBEX.Controls.LabelControl();
			this.SuspendLayout();
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.FirstFilter = "AND Ma_Loai = 'MAY'";
			this.txtMa_Loai3.Location = new System.Drawing.Point(379, 195);
			this.txtMa_Loai3.TabIndex = 7;
			// 
			// txtMa_Loai2
			// 
			this.txtMa_Loai2.FirstFilter = "AND Ma_Loai = 'CC'";
			this.txtMa_Loai2.Location = new System.Drawing.Point(251, 195);
			this.txtMa_Loai2.TabIndex = 6;
			// 
			// txtMa_Loai1
			// 
			this.txtMa_Loai1.FirstFilter = "AND Ma_Loai = 'CD'";
			this.txtMa_Loai1.Location = new System.Drawing.Point(123, 195);
			this.txtMa_Loai1.TabIndex = 5;
			// 
			// lblPhan_Loai
			// 
			this.lblPhan_Loai.Location = new System.Drawing.Point(12, 191);
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			// 
			// txtMa_Bp
			// 
			this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMa_Bp.Location = new System.Drawing.Point(123, 35);
			this.txtMa_Bp.MaxLength = 32;
			this.txtMa_Bp.Name = "txtMa_Bp";
			this.txtMa_Bp.OldValue = null;
			this.txtMa_Bp.Size = new System.Drawing.Size(126, 20);
			this.txtMa_Bp.TabIndex = 0;
			this.txtMa_Bp.TargetTranslatorTextBox = null;
			this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
			// 
			// lblMa_Bp
			// 
			this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblMa_Bp.Location = new System.Drawing.Point(12, 31);
			this.lblMa_Bp.Name = "lblMa_Bp";
			this.lblMa_Bp.Size = new System.Drawing.Size(105, 28);
			this.lblMa_Bp.TabIndex = 4;
			this.lblMa_Bp.Text = "Mã Bộ phận";
			this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Bp.TextStringID = 998;
			// 
			// txtTen_Bp
			// 
			this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Bp.ButtonTranslatorIsShowed = true;
			this.txtTen_Bp.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Bp.Location = new System.Drawing.Point(123, 67);
			this.txtTen_Bp.MaxLength = 128;
			this.txtTen_Bp.Name = "txtTen_Bp";
			this.txtTen_Bp.OldValue = null;
			this.txtTen_Bp.Size = new System.Drawing.Size(382, 20);
			this.txtTen_Bp.TabIndex = 1;
			this.txtTen_Bp.TargetTranslatorTextBox = this.txtTen_Bp2;
			this.txtTen_Bp.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTen_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");
			// 
			// lblTen_Bp
			// 
			this.lblTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTen_Bp.Location = new System.Drawing.Point(12, 63);
			this.lblTen_Bp.Name = "lblTen_Bp";
			this.lblTen_Bp.Size = new System.Drawing.Size(105, 28);
			this.lblTen_Bp.TabIndex = 4;
			this.lblTen_Bp.Text = "Tên Bộ phận";
			this.lblTen_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTen_Bp.TextStringID = 999;
			// 
			// txtTen_Bp2
			// 
			this.txtTen_Bp2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_Bp2.ButtonTranslatorIsShowed = true;
			this.txtTen_Bp2.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTen_Bp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTen_Bp2.Location = new System.Drawing.Point(123, 99);
			this.txtTen_Bp2.MaxLength = 128;
			this.txtTen_Bp2.Name = "txtTen_Bp2";
			this.txtTen_Bp2.OldValue = null;
			this.txtTen_Bp2.Size = new System.Drawing.Size(382, 20);
			this.txtTen_Bp2.TabIndex = 2;
			this.txtTen_Bp2.TargetTranslatorTextBox = this.txtTen_Bp;
			this.txtTen_Bp2.TranslatorReversed = true;
			this.txtTen_Bp2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTen_Bp2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTen_Bp2.Value = resources.GetObject("txtTen_Bp2.Value");
			// 
			// lblTen_Bp2
			// 
			this.lblTen_Bp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTen_Bp2.Location = new System.Drawing.Point(12, 95);
			this.lblTen_Bp2.Name = "lblTen_Bp2";
			this.lblTen_Bp2.Size = new System.Drawing.Size(105, 28);
			this.lblTen_Bp2.TabIndex = 4;
			this.lblTen_Bp2.Text = "TT Kế toán";
			this.lblTen_Bp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTen_Bp2.TextStringID = 606;
			// 
			// label20
			// 
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label20.ForeColor = System.Drawing.Color.Blue;
			this.label20.Location = new System.Drawing.Point(152, 127);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(232, 28);
			this.label20.TabIndex = 41;
			this.label20.Text = "9 bp con chi tiết đến cấp,,, Bình đẳng giới(vd: 1,2,3,4)";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label20.TextStringID = 1001;
			// 
			// txtUsercode
			// 
			this.txtUsercode.BackColor = System.Drawing.SystemColors.Control;
			this.txtUsercode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtUsercode.Enabled = false;
			this.txtUsercode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtUsercode.ForeColor = System.Drawing.Color.Blue;
			this.txtUsercode.Location = new System.Drawing.Point(255, 166);
			this.txtUsercode.Name = "txtUsercode";
			this.txtUsercode.OldValue = null;
			this.txtUsercode.Size = new System.Drawing.Size(250, 13);
			this.txtUsercode.TabIndex = 40;
			this.txtUsercode.TargetTranslatorTextBox = null;
			this.txtUsercode.Value = resources.GetObject("txtUsercode.Value");
			// 
			// txtCt_Cp
			// 
			this.txtCt_Cp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCt_Cp.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtCt_Cp.EmptyIsValid = true;
			this.txtCt_Cp.FieldDisplay = "Ten_Bp";
			this.txtCt_Cp.FieldName = string.Empty;
			this.txtCt_Cp.FirstFilter = "AND Ma_Loai1='CD'";
			this.txtCt_Cp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtCt_Cp.Location = new System.Drawing.Point(123, 163);
			this.txtCt_Cp.MaxLength = 32;
			this.txtCt_Cp.Name = "txtCt_Cp";
			this.txtCt_Cp.OldValue = null;
			this.txtCt_Cp.Size = new System.Drawing.Size(126, 20);
			this.txtCt_Cp.TabIndex = 4;
			this.txtCt_Cp.TableName = "Dmbp";
			this.txtCt_Cp.TargetTranslatorTextBox = null;
			this.txtCt_Cp.TextDisplay = this.txtUsercode;
			this.txtCt_Cp.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtCt_Cp.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtCt_Cp.Value = resources.GetObject("txtCt_Cp.Value");
			// 
			// txtGhi_Chu
			// 
			this.txtGhi_Chu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtGhi_Chu.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtGhi_Chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtGhi_Chu.InputMask = "0";
			this.txtGhi_Chu.Location = new System.Drawing.Point(123, 131);
			this.txtGhi_Chu.Name = "txtGhi_Chu";
			this.txtGhi_Chu.OldValue = null;
			this.txtGhi_Chu.Size = new System.Drawing.Size(23, 20);
			this.txtGhi_Chu.TabIndex = 3;
			this.txtGhi_Chu.TargetTranslatorTextBox = null;
			this.txtGhi_Chu.Text = "";
			this.txtGhi_Chu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtGhi_Chu.Value = "";
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label21.Location = new System.Drawing.Point(12, 127);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(105, 28);
			this.label21.TabIndex = 37;
			this.label21.Text = "Loại Bộ phận";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label21.TextStringID = 1000;
			// 
			// label22
			// 
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label22.Location = new System.Drawing.Point(12, 159);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(105, 28);
			this.label22.TabIndex = 38;
			this.label22.Text = "Cấp trên";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label22.TextStringID = 1002;
			// 
			// FormDmBpEditor
			// 
			AddTitleText = "Bộ phận";
			this.ClientSize = new System.Drawing.Size(522, 229);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.txtUsercode);
			this.Controls.Add(this.txtCt_Cp);
			this.Controls.Add(this.txtGhi_Chu);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.lblTen_Bp2);
			this.Controls.Add(this.lblTen_Bp);
			this.Controls.Add(this.lblMa_Bp);
			this.Controls.Add(this.txtTen_Bp2);
			this.Controls.Add(this.txtTen_Bp);
			this.Controls.Add(this.txtMa_Bp);
			EditTitleText = "Bộ phận";
			FirstFreeCode = "2";
			this.Name = "FormDmBpEditor";
			SecondFreeCode = "DM06";
			Text = "Bộ phận";
			ThirdFreeCode = "DM07";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex(this.txtMa_Bp, 0);
			this.Controls.SetChildIndex(this.txtTen_Bp, 0);
			this.Controls.SetChildIndex(this.txtTen_Bp2, 0);
			this.Controls.SetChildIndex(this.lblMa_Bp, 0);
			this.Controls.SetChildIndex(this.lblTen_Bp, 0);
			this.Controls.SetChildIndex(this.lblTen_Bp2, 0);
			this.Controls.SetChildIndex(this.label22, 0);
			this.Controls.SetChildIndex(this.label21, 0);
			this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
			this.Controls.SetChildIndex(this.txtCt_Cp, 0);
			this.Controls.SetChildIndex(this.txtUsercode, 0);
			this.Controls.SetChildIndex(this.label20, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
