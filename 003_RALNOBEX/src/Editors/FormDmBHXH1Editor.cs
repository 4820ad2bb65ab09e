/*
 * Edits one row of the list shown by FormDmBHXH1Lister. OnShow copies the fields of
 * LocalCurrentRow into the controls, and OnSave checks them, writes them into a new row or the
 * current one, and saves it through DmBHXHDataAccess. The txtMaBH lookup displays its Loai_CT in
 * txtTenBH, and its Ma_tke fills the read-only txtMaTKe.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Editors
{
	public class FormDmBHXH1Editor : FormOpenningEditor
	{
		private System.ComponentModel.IContainer components = null;
		private TextControl txtTenBH;
		private TextSearch txtMaBH;
		private LabelControl label1;
		private TextDate dteNgayHl;
		private LabelControl label2;
		private LabelControl label3;
		private TextControl txtGhi_chu;
		private LabelControl label4;
		private TextControl txtTenBH_TA;
		private TextControl txtMaTKe;
		private LabelControl label5;

		public FormDmBHXH1Editor()
		{
			InitializeComponent();
			// The localized titles replace the literal ones set by InitializeComponent just
			// before.
			AddTitleText = EZInstance.GetTextString(2193);
			EditTitleText = EZInstance.GetTextString(2194);
		}

		public override void OnShow()
		{
			// Each control reads the column it is written back to in OnSave, so txtTenBH_TA
			// carries Ma_bh.
			dteNgayHl.Value = LocalCurrentRow["Tu_ngay"];
			txtTenBH_TA.Value = LocalCurrentRow["Ma_bh"];
			txtMaBH.Value = LocalCurrentRow["Loai_VT"];
			txtTenBH.Value = LocalCurrentRow["Loai_CT"];
			txtMaTKe.Value = LocalCurrentRow["Ma_tke"];
			txtGhi_chu.Value = LocalCurrentRow["Dien_giai"];
		}

		public override bool OnSave()
		{
			// An empty date arrives as DBNull and is refused before the DateTime cast below.
			if (dteNgayHl.Value.Equals(DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString(2199), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// Only dates after the closing date pass, and the message shows the first allowed day:
			// if the closing date is D, it shows D+1 and refuses D itself.
			if ((DateTime)dteNgayHl.Value <= EZInstance.EndingDateOfEnterprise)
			{
				MessageBox.Show(EZInstance.GetTextString(2200) + "\n" + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(),
					EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			if (string.IsNullOrEmpty(txtTenBH_TA.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(2201), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			DataRow theRow;
			// A new row gets the same "*" Type_2 value the lister passes when loading. It joins
			// LocalTable only after a successful save.
			if (NewChecked)
			{
				theRow = LocalTable.NewRow();
				theRow["Subsidiary"] = EZInstance.Subsidiary;
				theRow["Type_2"] = "*";
			}
			else
			{
				theRow = LocalCurrentRow;
			}

			theRow["Tu_ngay"] = dteNgayHl.Value;
			theRow["Ma_bh"] = txtTenBH_TA.Value;
			theRow["Loai_VT"] = txtMaBH.Value;
			theRow["Loai_CT"] = txtTenBH.Value;
			// Kieu is not edited here; it comes from the record txtMaBH points at.
			theRow["Kieu"] = txtMaBH.GetFieldData("Kieu");
			theRow["Ma_tke"] = txtMaTKe.Value;
			theRow["Dien_giai"] = txtGhi_chu.Value;

			DmBHXHDataAccess LocalAccess = new DmBHXHDataAccess();
			int save = LocalAccess.Save(NewChecked, theRow);
			// Save signals failure with -1, and any other value counts as success.
			if (save == -1)
			{
				MessageBox.Show(EZInstance.GetTextString(2202), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			SavedMasterOrder = theRow["CODE_1"];
			if (NewChecked)
			{
				LocalTable.Rows.Add(theRow);
			}
			// The row is added before AcceptChanges so that it is committed along with the rest of
			// the table.
			LocalCurrentRow = theRow;
			LocalTable.AcceptChanges();
			txtMaBH.Focus();

			return base.OnSave();
		}

		private void txtMaBH_Validated(object sender, EventArgs e)
		{
			// Revisiting the field without changing it leaves txtMaTKe as it is.
			if (txtMaBH.ValueChanged)
			{
				txtMaTKe.Value = txtMaBH.GetFieldData("Ma_tke");
			}
		}

		#region Designer generated code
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmBHXH1Editor));
			this.txtTenBH = new RALNOBEX.Controls.TextControl();
			this.txtMaBH = new RALNOBEX.Controls.TextSearch();
			this.label1 = new RALNOBEX.Controls.LabelControl();
			this.dteNgayHl = new RALNOBEX.Controls.TextDate();
			this.label2 = new RALNOBEX.Controls.LabelControl();
			this.label3 = new RALNOBEX.Controls.LabelControl();
			this.txtGhi_chu = new RALNOBEX.Controls.TextControl();
			this.label4 = new RALNOBEX.Controls.LabelControl();
			this.txtTenBH_TA = new RALNOBEX.Controls.TextControl();
			this.txtMaTKe = new RALNOBEX.Controls.TextControl();
			this.label5 = new RALNOBEX.Controls.LabelControl();
			this.SuspendLayout();
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			// 
			// txtTenBH
			// 
			this.txtTenBH.BackColor = System.Drawing.SystemColors.Control;
			this.txtTenBH.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTenBH.CheckTextSearched = false;
			this.txtTenBH.Enabled = false;
			this.txtTenBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTenBH.ForeColor = System.Drawing.Color.Blue;
			this.txtTenBH.Location = new System.Drawing.Point(250, 71);
			this.txtTenBH.Name = "txtTenBH";
			this.txtTenBH.OldValue = null;
			this.txtTenBH.Size = new System.Drawing.Size(278, 13);
			this.txtTenBH.TabIndex = 6;
			this.txtTenBH.Value = resources.GetObject("txtTenBH.Value");
			// 
			// txtMaBH
			// 
			this.txtMaBH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMaBH.CheckTextSearched = false;
			this.txtMaBH.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMaBH.FieldDisplay = "Loai_CT";
			this.txtMaBH.FieldName = string.Empty;
			this.txtMaBH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMaBH.Location = new System.Drawing.Point(133, 67);
			this.txtMaBH.MaxLength = 32;
			this.txtMaBH.Name = "txtMaBH";
			this.txtMaBH.OldValue = null;
			this.txtMaBH.Size = new System.Drawing.Size(111, 20);
			this.txtMaBH.TabIndex = 5;
			this.txtMaBH.TableName = "VView_EZ_Dm_bhxh";
			this.txtMaBH.TextDisplay = this.txtTenBH;
			this.txtMaBH.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtMaBH.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtMaBH.Value = resources.GetObject("txtMaBH.Value");
			this.txtMaBH.Validated += new System.EventHandler(this.txtMaBH_Validated);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label1.Location = new System.Drawing.Point(12, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(110, 28);
			this.label1.TabIndex = 4;
			this.label1.Text = "Mã bảo hiểm";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.TextStringID = 322;
			// 
			// dteNgayHl
			// 
			this.dteNgayHl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.dteNgayHl.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.dteNgayHl.Location = new System.Drawing.Point(133, 35);
			this.dteNgayHl.Mask = "##/##/####";
			this.dteNgayHl.Name = "dteNgayHl";
			this.dteNgayHl.OldValue = null;
			this.dteNgayHl.Size = new System.Drawing.Size(111, 20);
			this.dteNgayHl.TabIndex = 1;
			this.dteNgayHl.Value = resources.GetObject("dteNgayHl.Value");
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label2.Location = new System.Drawing.Point(12, 31);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 28);
			this.label2.TabIndex = 0;
			this.label2.Text = "Ngày hiệu lực";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.TextStringID = 284;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label3.Location = new System.Drawing.Point(12, 134);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(110, 28);
			this.label3.TabIndex = 9;
			this.label3.Text = "Ghi chú";
			this.label3.TextStringID = 330;
			// 
			// txtGhi_chu
			// 
			this.txtGhi_chu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGhi_chu.CheckTextSearched = false;
			this.txtGhi_chu.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtGhi_chu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtGhi_chu.Location = new System.Drawing.Point(133, 131);
			this.txtGhi_chu.Multiline = true;
			this.txtGhi_chu.Name = "txtGhi_chu";
			this.txtGhi_chu.OldValue = null;
			this.txtGhi_chu.Size = new System.Drawing.Size(395, 69);
			this.txtGhi_chu.TabIndex = 10;
			this.txtGhi_chu.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtGhi_chu.Value = resources.GetObject("txtGhi_chu.Value");
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label4.Location = new System.Drawing.Point(301, 31);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(110, 28);
			this.label4.TabIndex = 2;
			this.label4.Text = "Tên bảo hiểm TA";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label4.TextStringID = 270;
			// 
			// txtTenBH_TA
			// 
			this.txtTenBH_TA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTenBH_TA.CheckTextSearched = false;
			this.txtTenBH_TA.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTenBH_TA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtTenBH_TA.Location = new System.Drawing.Point(417, 35);
			this.txtTenBH_TA.MaxLength = 32;
			this.txtTenBH_TA.Name = "txtTenBH_TA";
			this.txtTenBH_TA.OldValue = null;
			this.txtTenBH_TA.Size = new System.Drawing.Size(111, 20);
			this.txtTenBH_TA.TabIndex = 3;
			this.txtTenBH_TA.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtTenBH_TA.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtTenBH_TA.Value = resources.GetObject("txtTenBH_TA.Value");
			// 
			// txtMaTKe
			// 
			this.txtMaTKe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMaTKe.CheckTextSearched = false;
			this.txtMaTKe.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMaTKe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtMaTKe.Location = new System.Drawing.Point(133, 99);
			this.txtMaTKe.MaxLength = 32;
			this.txtMaTKe.Name = "txtMaTKe";
			this.txtMaTKe.OldValue = null;
			this.txtMaTKe.ReadOnly = true;
			this.txtMaTKe.Size = new System.Drawing.Size(111, 20);
			this.txtMaTKe.TabIndex = 8;
			this.txtMaTKe.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtMaTKe.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtMaTKe.Value = resources.GetObject("txtMaTKe.Value");
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label5.Location = new System.Drawing.Point(12, 95);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(110, 28);
			this.label5.TabIndex = 7;
			this.label5.Text = "Mã tờ khai";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label5.TextStringID = 2117;
			// 
			// FormDmBHXH1Editor
			// 
			this.AddTitleText = "Nhập mới danh mục thông tin BHXH";
			this.ClientSize = new System.Drawing.Size(540, 212);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtMaTKe);
			this.Controls.Add(this.txtTenBH_TA);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtGhi_chu);
			this.Controls.Add(this.dteNgayHl);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtMaBH);
			this.Controls.Add(this.txtTenBH);
			this.Controls.Add(this.label1);
			this.EditTitleText = "Sửa lại danh mục thông tin BHXH";
			this.Name = "FormDmBHXH1Editor";
			this.Text = "Nhập mới danh mục thông tin BHXH";
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.txtTenBH, 0);
			this.Controls.SetChildIndex(this.txtMaBH, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.dteNgayHl, 0);
			this.Controls.SetChildIndex(this.txtGhi_chu, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.txtTenBH_TA, 0);
			this.Controls.SetChildIndex(this.txtMaTKe, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
