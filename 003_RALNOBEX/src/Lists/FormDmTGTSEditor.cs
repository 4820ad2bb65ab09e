/*
 * Edits one row of LocalTable, covering Ma_TSCD, Ten_TSCD, Ten_TSCD2, Hach_Toan, Ma_Loai1 and
 * Ma_Loai2. OnShow copies those columns from LocalCurrentRow into the controls, and OnReset
 * proposes a fresh Ma_TSCD when adding. OnSave checks the code and name, writes the controls into
 * a new or current row and hands it to DmTGTSDataAccess.SaveRow. Only after the save result passes
 * ShowMessage is a new row added to LocalTable and the changes accepted. InitializeComponent lays
 * out the code box, two name boxes that name each other as translation targets, the Hach_Toan box
 * and three Ma_Loai lookups.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists {
	public class FormDmTGTSEditor : RALNOBEX.Controls.FormListEditor {
		private IContainer components;
		private RALNOBEX.Controls.TextControl TxtMa_TSCD;
		private RALNOBEX.Controls.LabelControl lblMa_TSCD;
		private RALNOBEX.Controls.TextControl txtTen_TSCD;
		private RALNOBEX.Controls.LabelControl lblTen_TSCD;
		private RALNOBEX.Controls.TextControl txtTen_TSCD2;
		private RALNOBEX.Controls.LabelControl lblTen_TSCD2;
		private RALNOBEX.Controls.LabelControl lblGhi_Chu;
		private RALNOBEX.Controls.TextOption txtHach_Toan;
		private RALNOBEX.Controls.LabelControl lblHach_Toan;

		/// <summary>
		/// InitializeComponent runs first, so the titles set here replace the literal AddTitleText
		/// and EditTitleText assigned inside it.
		/// </summary>
		public FormDmTGTSEditor () : base () {
			InitializeComponent ();
			AddTitleText = EZInstance.GetTextString (1190);
			EditTitleText = EZInstance.GetTextString (1191);
		}

		#region Custom
		public override void OnShow () {
			// The DataRow indexer throws if a column is missing, so LocalCurrentRow must carry all
			// six columns; OnSave writes the same six back.
			TxtMa_TSCD.Value = LocalCurrentRow["Ma_TSCD"];
			txtTen_TSCD.Value = LocalCurrentRow["Ten_TSCD"];
			txtTen_TSCD2.Value = LocalCurrentRow["Ten_TSCD2"];
			txtHach_Toan.Value = LocalCurrentRow["Hach_Toan"];
			txtMa_Loai1.Value = LocalCurrentRow["Ma_Loai1"];
			txtMa_Loai2.Value = LocalCurrentRow["Ma_Loai2"];

			base.OnShow ();
		}

		protected override void OnReset () {
			// This runs only when adding and when a current row exists. The new code comes from
			// table Dm_TSCD, column Ma_TSCD, with a length of 32 that matches
			// TxtMa_TSCD.MaxLength, and the current row's code is passed in.
			if ((this.NewChecked && this.LocalCurrentRow != null)) {
				this.TxtMa_TSCD.Value = NorvaVel.NorvaVel.NewDictionaryCode ("Dm_TSCD", "Ma_TSCD", 32, this.LocalCurrentRow["Ma_TSCD"]);
			}
			base.OnReset ();
		}

		public override bool OnSave () {
			// Validation reads Text rather than Value. An empty code shows message 130 and an
			// empty name shows message 131; either one returns false before any row is touched.
			if (string.IsNullOrEmpty (TxtMa_TSCD.Text)) {
				MessageBox.Show (EZInstance.GetTextString (130), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			if (string.IsNullOrEmpty (txtTen_TSCD.Text)) {
				MessageBox.Show (EZInstance.GetTextString (131), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			System.Data.DataRow L_LocalSaveRow;
			if ((this.NewChecked)) {
				// NewRow gives a detached row with the table's columns, and it joins LocalTable
				// only after a successful save. When editing, the current row itself is written,
				// so its fields change before SaveRow runs.
				L_LocalSaveRow = this.LocalTable.NewRow ();
			} else {
				L_LocalSaveRow = this.LocalCurrentRow;
			}

			L_LocalSaveRow["Ma_TSCD"] = TxtMa_TSCD.Value;
			L_LocalSaveRow["Ten_TSCD"] = txtTen_TSCD.Value;
			L_LocalSaveRow["Ten_TSCD2"] = txtTen_TSCD2.Value;
			L_LocalSaveRow["Hach_Toan"] = txtHach_Toan.Value;
			L_LocalSaveRow["Ma_Loai1"] = txtMa_Loai1.Value;
			L_LocalSaveRow["Ma_Loai2"] = txtMa_Loai2.Value;

			//Xử lý khi LƯU
			NorvaVel.DmTGTSDataAccess L_DmTGTSDataAccess = new NorvaVel.DmTGTSDataAccess ();
			// SaveRow's result goes to ShowMessage together with the row. If ShowMessage returns
			// true, OnSave returns false, so a new row stays out of LocalTable and AcceptChanges
			// is skipped.
			if (this.ShowMessage (L_LocalSaveRow, L_DmTGTSDataAccess.SaveRow (this.NewChecked, L_LocalSaveRow)))
				return false;

			if (this.NewChecked)
				this.LocalTable.Rows.Add (L_LocalSaveRow);

			// The saved row becomes LocalCurrentRow, which OnReset reads when it derives the next
			// code.
			LocalCurrentRow = L_LocalSaveRow;
			// Marks the added or edited row as Unchanged in the table.
			this.LocalTable.AcceptChanges ();
			// Focus returns to the code box before the base save runs.
			TxtMa_TSCD.Focus ();

			//Xử lý khác
			return base.OnSave ();
		}

		protected override void Dispose (bool disposing) {
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
		#endregion
		private void InitializeComponent () {
			// Loads design-time values from this form's resources. The keys use each control's
			// Name string, such as "txtTen_Loai1.Value" for TxtMa_TSCD.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (FormDmTGTSEditor));
			this.TxtMa_TSCD = new RALNOBEX.Controls.TextControl ();
			this.lblMa_TSCD = new RALNOBEX.Controls.LabelControl ();
			this.txtTen_TSCD = new RALNOBEX.Controls.TextControl ();
			this.lblTen_TSCD = new RALNOBEX.Controls.LabelControl ();
			this.txtTen_TSCD2 = new RALNOBEX.Controls.TextControl ();
			this.lblTen_TSCD2 = new RALNOBEX.Controls.LabelControl ();
			this.lblGhi_Chu = new RALNOBEX.Controls.LabelControl ();
			this.txtHach_Toan = new RALNOBEX.Controls.TextOption ();
			this.lblHach_Toan = new RALNOBEX.Controls.LabelControl ();
			this.SuspendLayout ();
			// 
			// txtMa_Loai3
			// 
			this.txtMa_Loai3.FirstFilter = "Ma_Nhom=\'TG_TSCD\'";
			this.txtMa_Loai3.Location = new System.Drawing.Point (396, 163);
			this.txtMa_Loai3.Size = new System.Drawing.Size (133, 20);
			// Tab order 4 to 6 follows the code box, the two name boxes and Hach_Toan at 0 to 3.
			this.txtMa_Loai3.TabIndex = 6;

			this.txtMa_Loai2.FirstFilter = "Ma_Nhom=\'TG_TSCD\'";
			this.txtMa_Loai2.Location = new System.Drawing.Point (259, 163);
			this.txtMa_Loai2.Size = new System.Drawing.Size (135, 20);
			this.txtMa_Loai2.TabIndex = 5;

			this.txtMa_Loai1.FirstFilter = "Ma_Nhom=\'TG_TSCD\'";
			this.txtMa_Loai1.Location = new System.Drawing.Point (123, 163);
			this.txtMa_Loai1.Size = new System.Drawing.Size (134, 20);
			this.txtMa_Loai1.TabIndex = 4;

			this.lblPhan_Loai.Location = new System.Drawing.Point (12, 159);

			this.TextValidateLastControl.Font = new System.Drawing.Font ("Tahoma", 8.25F);

			// 
			// txtTen_Loai1
			// 
			this.TxtMa_TSCD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxtMa_TSCD.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxtMa_TSCD.Font = new System.Drawing.Font ("Tahoma", 8.25F);
			this.TxtMa_TSCD.Location = new System.Drawing.Point (123, 35);
			this.TxtMa_TSCD.MaxLength = 32;
			// The Name set here is not the field name, and the resource key below is built from
			// this Name string.
			this.TxtMa_TSCD.Name = "txtTen_Loai1";
			this.TxtMa_TSCD.OldValue = null;
			this.TxtMa_TSCD.Size = new System.Drawing.Size (134, 20);
			this.TxtMa_TSCD.TabIndex = 0;
			this.TxtMa_TSCD.TargetTranslatorTextBox = null;
			this.TxtMa_TSCD.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxtMa_TSCD.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxtMa_TSCD.Value = resources.GetObject ("txtTen_Loai1.Value");
			// 
			// lblTen_Loai1
			// 
			this.lblMa_TSCD.Font = new System.Drawing.Font ("Tahoma", 8.25F);
			this.lblMa_TSCD.Location = new System.Drawing.Point (12, 31);
			this.lblMa_TSCD.Name = "lblTen_Loai1";
			this.lblMa_TSCD.Size = new System.Drawing.Size (105, 28);
			this.lblMa_TSCD.TabIndex = 4;
			this.lblMa_TSCD.Text = "Mã tài sản cố định";
			this.lblMa_TSCD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_TSCD.TextStringID = 1192;
			// 
			// txtTen_Loai2
			// 
			this.txtTen_TSCD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_TSCD.ButtonTranslatorIsShowed = true;
			this.txtTen_TSCD.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTen_TSCD.Font = new System.Drawing.Font ("Tahoma", 8.25F);
			this.txtTen_TSCD.Location = new System.Drawing.Point (123, 67);
			this.txtTen_TSCD.MaxLength = 128;
			this.txtTen_TSCD.Name = "txtTen_Loai2";
			this.txtTen_TSCD.OldValue = null;
			this.txtTen_TSCD.Size = new System.Drawing.Size (406, 20);
			this.txtTen_TSCD.TabIndex = 1;
			// Each name box names the other as TargetTranslatorTextBox and both show the
			// translator button; only the second box sets TranslatorReversed.
			this.txtTen_TSCD.TargetTranslatorTextBox = this.txtTen_TSCD2;
			this.txtTen_TSCD.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTen_TSCD.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTen_TSCD.Value = resources.GetObject ("txtTen_Loai2.Value");
			// 
			// lblTen_Loai2
			// 
			this.lblTen_TSCD.Font = new System.Drawing.Font ("Tahoma", 8.25F);
			this.lblTen_TSCD.Location = new System.Drawing.Point (12, 63);
			this.lblTen_TSCD.Name = "lblTen_Loai2";
			this.lblTen_TSCD.Size = new System.Drawing.Size (105, 28);
			this.lblTen_TSCD.TabIndex = 4;
			this.lblTen_TSCD.Text = "Tên tài sản cố định";
			this.lblTen_TSCD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTen_TSCD.TextStringID = 1193;
			// 
			// txtTen_Loai3
			// 
			this.txtTen_TSCD2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtTen_TSCD2.ButtonTranslatorIsShowed = true;
			this.txtTen_TSCD2.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTen_TSCD2.Font = new System.Drawing.Font ("Tahoma", 8.25F);
			this.txtTen_TSCD2.Location = new System.Drawing.Point (123, 99);
			this.txtTen_TSCD2.MaxLength = 128;
			this.txtTen_TSCD2.Name = "txtTen_Loai3";
			this.txtTen_TSCD2.OldValue = null;
			this.txtTen_TSCD2.Size = new System.Drawing.Size (406, 20);
			this.txtTen_TSCD2.TabIndex = 2;
			this.txtTen_TSCD2.TargetTranslatorTextBox = this.txtTen_TSCD;
			this.txtTen_TSCD2.TranslatorReversed = true;
			this.txtTen_TSCD2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
			this.txtTen_TSCD2.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTen_TSCD2.Value = resources.GetObject ("txtTen_Loai3.Value");
			// 
			// lblTen_Loai3
			// 
			this.lblTen_TSCD2.Font = new System.Drawing.Font ("Tahoma", 8.25F);
			this.lblTen_TSCD2.Location = new System.Drawing.Point (12, 95);
			this.lblTen_TSCD2.Name = "lblTen_Loai3";
			this.lblTen_TSCD2.Size = new System.Drawing.Size (105, 28);
			this.lblTen_TSCD2.TabIndex = 4;
			this.lblTen_TSCD2.Text = "Tên ngoại tệ";
			this.lblTen_TSCD2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTen_TSCD2.TextStringID = 606;
			// 
			// lblGhi_Chu
			// 
			this.lblGhi_Chu.Font = new System.Drawing.Font ("Tahoma", 8.25F);
			// The blue note sits at x 152, just right of the Hach_Toan box, whose right edge is at
			// 123 + 23 = 146.
			this.lblGhi_Chu.ForeColor = System.Drawing.Color.Blue;
			this.lblGhi_Chu.Location = new System.Drawing.Point (152, 127);
			this.lblGhi_Chu.Name = "lblGhi_Chu";
			this.lblGhi_Chu.Size = new System.Drawing.Size (167, 28);
			this.lblGhi_Chu.TabIndex = 38;
			this.lblGhi_Chu.Text = "3 ký tự tài khoản thuế VAT được khấu trừ";
			this.lblGhi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGhi_Chu.TextStringID = 1195;
			// 
			// txtKy_Tu_HT
			// 
			this.txtHach_Toan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtHach_Toan.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtHach_Toan.Font = new System.Drawing.Font ("Tahoma", 8.25F);
			// The three-character mask and 23-pixel width fit a short entry, which is centered and
			// upper-cased. Text and Value both start as "TK".
			this.txtHach_Toan.InputMask = "CLL";
			this.txtHach_Toan.Location = new System.Drawing.Point (123, 131);
			this.txtHach_Toan.Name = "txtKy_Tu_HT";
			this.txtHach_Toan.OldValue = null;
			this.txtHach_Toan.Size = new System.Drawing.Size (23, 20);
			this.txtHach_Toan.TabIndex = 3;
			this.txtHach_Toan.TargetTranslatorTextBox = null;
			this.txtHach_Toan.Text = "TK";
			this.txtHach_Toan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtHach_Toan.Value = "TK";
			// 
			// lblKy_Tu_HT
			// 
			this.lblHach_Toan.Font = new System.Drawing.Font ("Tahoma", 8.25F);
			this.lblHach_Toan.Location = new System.Drawing.Point (12, 127);
			this.lblHach_Toan.Name = "lblKy_Tu_HT";
			this.lblHach_Toan.Size = new System.Drawing.Size (105, 28);
			this.lblHach_Toan.TabIndex = 36;
			this.lblHach_Toan.Text = "Ký tự hạch toán";
			this.lblHach_Toan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHach_Toan.TextStringID = 1194;
			// 
			// AddTitleText
			// 
			this.AddTitleText = "Thêm mới tài sản cố định";
			// 
			// ClientSize
			// 
			this.ClientSize = new System.Drawing.Size (546, 197);
			// Controls are added in this order; the SetChildIndex calls below then set the final
			// z-order.
			this.Controls.Add (this.lblGhi_Chu);
			this.Controls.Add (this.txtHach_Toan);
			this.Controls.Add (this.lblHach_Toan);
			this.Controls.Add (this.lblTen_TSCD2);
			this.Controls.Add (this.lblTen_TSCD);
			this.Controls.Add (this.lblMa_TSCD);
			this.Controls.Add (this.txtTen_TSCD2);
			this.Controls.Add (this.txtTen_TSCD);
			this.Controls.Add (this.TxtMa_TSCD);
			this.EditTitleText = "Sửa nhóm hàng hóa";
			this.FirstFreeCode = "A";
			this.Name = "frmDmMaCCDCEditor";
			this.SecondFreeCode = "B";
			this.Text = "Thêm mới tài sản cố định";
			this.ThirdFreeCode = "C";
			// Each SetChildIndex(…, 0) moves a control to the front, so later calls win.
			// lblGhi_Chu, set last, ends on top, and TextValidateLastControl, set first, ends
			// beneath the other controls moved here.
			this.Controls.SetChildIndex (this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex (this.lblPhan_Loai, 0);
			this.Controls.SetChildIndex (this.txtMa_Loai1, 0);
			this.Controls.SetChildIndex (this.txtMa_Loai2, 0);
			this.Controls.SetChildIndex (this.txtMa_Loai3, 0);
			this.Controls.SetChildIndex (this.TxtMa_TSCD, 0);
			this.Controls.SetChildIndex (this.txtTen_TSCD, 0);
			this.Controls.SetChildIndex (this.txtTen_TSCD2, 0);
			this.Controls.SetChildIndex (this.lblMa_TSCD, 0);
			this.Controls.SetChildIndex (this.lblTen_TSCD, 0);
			this.Controls.SetChildIndex (this.lblTen_TSCD2, 0);
			this.Controls.SetChildIndex (this.lblHach_Toan, 0);
			this.Controls.SetChildIndex (this.txtHach_Toan, 0);
			this.Controls.SetChildIndex (this.lblGhi_Chu, 0);
			// ResumeLayout(false) holds back the pending layout, and PerformLayout then applies it
			// once for all the changes above.
			this.ResumeLayout (false);
			this.PerformLayout ();

		}
	}
}
