/*
 * Edits one row of LocalTable for FormDmBHXH2Lister. OnShow copies the Tu_ngay, Gia_tri, Noi_khac,
 * Mo_ta, Gia_tri_BD and Ghi_chu columns of LocalCurrentRow into the controls. OnSave checks those
 * values, writes them back to a row and passes it to DmBHXHDataAccess.Save. Picking a code in
 * textSearch1 looks it up in DmKhac and shows its Mo_ta in the disabled textControl1; the
 * Validated handler then fills the read-only textControl2 with its Gia_tri_BD, and Ten_tinh is
 * read from the same record on save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
	public class FormDmBHXH2Editor : FormOpenningEditor
	{
			private IContainer components;
			private TextControl textControl1;
			private TextSearch textSearch1;
			private LabelControl labelControl3;
			private TextDate textDate1;
			private LabelControl labelControl1;
			private LabelControl labelControl6;
			private TextControl textControl3;
			private LabelControl labelControl7;
			private TextControl textControl4;
			private TextControl textControl2;
			private LabelControl labelControl8;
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
				ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormDmBHXH2Editor));
				this.textControl1 = new TextControl();
				this.textSearch1 = new TextSearch();
				this.labelControl3 = new LabelControl();
				this.textDate1 = new TextDate();
				this.labelControl1 = new LabelControl();
				this.labelControl6 = new LabelControl();
				this.textControl3 = new TextControl();
				this.labelControl7 = new LabelControl();
				this.textControl4 = new TextControl();
				this.textControl2 = new TextControl();
				this.labelControl8 = new LabelControl();
				base.SuspendLayout();
				this.TextValidateLastControl.Font = new Font("Tahoma", 8.25f);
				this.textControl1.BackColor = SystemColors.Control;
				this.textControl1.BorderStyle = BorderStyle.None;
				this.textControl1.CheckTextSearched = false;
				this.textControl1.Enabled = false;
				this.textControl1.Font = new Font("Tahoma", 8.25f);
				this.textControl1.ForeColor = Color.Blue;
				this.textControl1.Location = new Point(250, 71);
				this.textControl1.Name = "panelText_Mo_ta";
				this.textControl1.OldValue = null;
				this.textControl1.Size = new Size(278, 13);
				this.textControl1.TabIndex = 6;
				this.textControl1.Value = componentResourceManager.GetObject("panelText_Mo_ta.Value");
				this.textSearch1.CharacterCasing = CharacterCasing.Upper;
				this.textSearch1.CheckTextSearched = false;
				this.textSearch1.DisabledForeColor = Color.Empty;
				this.textSearch1.FieldDisplay = "Mo_ta";
				this.textSearch1.FieldName = string.Empty;
				this.textSearch1.Font = new Font("Tahoma", 8.25f);
				this.textSearch1.Location = new Point(133, 67);
				this.textSearch1.MaxLength = 32;
				this.textSearch1.Name = "textSearch_Noi_khac";
				this.textSearch1.OldValue = null;
				this.textSearch1.Size = new Size(111, 20);
				this.textSearch1.TabIndex = 5;
				this.textSearch1.TableName = "DmKhac";
				this.textSearch1.TextDisplay = this.textControl1;
				this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
				this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
				this.textSearch1.Value = componentResourceManager.GetObject("textSearch_Noi_khac.Value");
				this.textSearch1.Validated += new EventHandler(this.textSearch_Noi_khac_Validated);
				this.labelControl3.Font = new Font("Tahoma", 8.25f);
				this.labelControl3.Location = new Point(12, 63);
				this.labelControl3.Name = "labelControl3";
				this.labelControl3.Size = new Size(110, 28);
				this.labelControl3.TabIndex = 4;
				this.labelControl3.Text = "Mã nơi khác";
				this.labelControl3.TextAlign = ContentAlignment.MiddleLeft;
				this.labelControl3.TextStringID = 322;
				this.textDate1.Font = new Font("Tahoma", 8.25f);
				this.textDate1.InsertKeyMode = InsertKeyMode.Overwrite;
				this.textDate1.Location = new Point(133, 35);
				this.textDate1.Mask = "00/00/0000";
				this.textDate1.Name = "textDate_Tu_ngay";
				this.textDate1.OldValue = null;
				this.textDate1.Size = new Size(111, 20);
				this.textDate1.TabIndex = 1;
				this.textDate1.Value = componentResourceManager.GetObject("textDate_Tu_ngay.Value");
				this.labelControl1.Font = new Font("Tahoma", 8.25f);
				this.labelControl1.Location = new Point(12, 31);
				this.labelControl1.Name = "labelControl1";
				this.labelControl1.Size = new Size(110, 28);
				this.labelControl1.TabIndex = 0;
				this.labelControl1.Text = "Từ ngày";
				this.labelControl1.TextAlign = ContentAlignment.MiddleLeft;
				this.labelControl1.TextStringID = 284;
				this.labelControl6.Font = new Font("Tahoma", 8.25f);
				this.labelControl6.Location = new Point(12, 134);
				this.labelControl6.Name = "labelControl6";
				this.labelControl6.Size = new Size(110, 28);
				this.labelControl6.TabIndex = 9;
				this.labelControl6.Text = "Ghi chú";
				this.labelControl6.TextStringID = 330;
				this.textControl3.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
				this.textControl3.CheckTextSearched = false;
				this.textControl3.DisabledForeColor = Color.Empty;
				this.textControl3.Font = new Font("Tahoma", 8.25f);
				this.textControl3.Location = new Point(133, 131);
				this.textControl3.Multiline = true;
				this.textControl3.Name = "textControl_Ghi_chu";
				this.textControl3.OldValue = null;
				this.textControl3.Size = new Size(395, 69);
				this.textControl3.TabIndex = 10;
				this.textControl3.UserTrimMode = EZInstance.TextControlTrimMode.All;
				this.textControl3.Value = componentResourceManager.GetObject("textControl_Ghi_chu.Value");
				this.labelControl7.Font = new Font("Tahoma", 8.25f);
				this.labelControl7.Location = new Point(391, 31);
				this.labelControl7.Name = "labelControl7";
				this.labelControl7.Size = new Size(110, 28);
				this.labelControl7.TabIndex = 2;
				this.labelControl7.Text = "Giá trị";
				this.labelControl7.TextAlign = ContentAlignment.MiddleRight;
				this.labelControl7.TextStringID = 270;
				this.textControl4.CharacterCasing = CharacterCasing.Upper;
				this.textControl4.CheckTextSearched = false;
				this.textControl4.DisabledForeColor = Color.Empty;
				this.textControl4.Font = new Font("Tahoma", 8.25f);
				this.textControl4.Location = new Point(417, 35);
				this.textControl4.MaxLength = 32;
				this.textControl4.Name = "textControl_Gia_tri";
				this.textControl4.OldValue = null;
				this.textControl4.Size = new Size(111, 20);
				this.textControl4.TabIndex = 3;
				this.textControl4.UserTextLength = EZInstance.TextControlLength.ItemCode;
				this.textControl4.UserTrimMode = EZInstance.TextControlTrimMode.All;
				this.textControl4.Value = componentResourceManager.GetObject("textControl_Gia_tri.Value");
				this.textControl2.CharacterCasing = CharacterCasing.Upper;
				this.textControl2.CheckTextSearched = false;
				this.textControl2.DisabledForeColor = Color.Empty;
				this.textControl2.Font = new Font("Tahoma", 8.25f);
				this.textControl2.Location = new Point(133, 99);
				this.textControl2.MaxLength = 32;
				this.textControl2.Name = "textControl_Gia_tri_BD";
				this.textControl2.OldValue = null;
				this.textControl2.ReadOnly = true;
				this.textControl2.Size = new Size(111, 20);
				this.textControl2.TabIndex = 8;
				this.textControl2.UserTextLength = EZInstance.TextControlLength.ItemCode;
				this.textControl2.UserTrimMode = EZInstance.TextControlTrimMode.All;
				this.textControl2.Value = componentResourceManager.GetObject("textControl_Gia_tri_BD.Value");
				this.labelControl8.Font = new Font("Tahoma", 8.25f);
				this.labelControl8.Location = new Point(12, 95);
				this.labelControl8.Name = "labelControl8";
				this.labelControl8.Size = new Size(110, 28);
				this.labelControl8.TabIndex = 7;
				this.labelControl8.Text = "Giá trị chính";
				this.labelControl8.TextAlign = ContentAlignment.MiddleLeft;
				this.labelControl8.TextStringID = 2117;
				base.AddTitleText = "Thêm nơi khác BHXH";
				base.ClientSize = new Size(540, 212);
				base.Controls.Add(this.labelControl8);
				base.Controls.Add(this.labelControl7);
				base.Controls.Add(this.textControl2);
				base.Controls.Add(this.textControl4);
				base.Controls.Add(this.labelControl6);
				base.Controls.Add(this.textControl3);
				base.Controls.Add(this.textDate1);
				base.Controls.Add(this.labelControl1);
				base.Controls.Add(this.textSearch1);
				base.Controls.Add(this.textControl1);
				base.Controls.Add(this.labelControl3);
				base.EditTitleText = "Sửa danh mục nơi khác BHXH";
				base.Name = "FormDmNoiKhacBHXH2Editor";
				this.Text = "Thêm nơi khác BHXH";
				base.Controls.SetChildIndex(this.TextValidateLastControl, 0);
				base.Controls.SetChildIndex(this.labelControl3, 0);
				base.Controls.SetChildIndex(this.textControl1, 0);
				base.Controls.SetChildIndex(this.textSearch1, 0);
				base.Controls.SetChildIndex(this.labelControl1, 0);
				base.Controls.SetChildIndex(this.textDate1, 0);
				base.Controls.SetChildIndex(this.textControl3, 0);
				base.Controls.SetChildIndex(this.labelControl6, 0);
				base.Controls.SetChildIndex(this.textControl4, 0);
				base.Controls.SetChildIndex(this.textControl2, 0);
				base.Controls.SetChildIndex(this.labelControl7, 0);
				base.Controls.SetChildIndex(this.labelControl8, 0);
				base.ResumeLayout(false);
				base.PerformLayout();
			}
			/// <summary>
			/// Runs after textSearch1 validates. Gia_tri_BD is pulled from the found record only
			/// when the value changed, so leaving the code as it was keeps what OnShow loaded.
			/// Because textControl2 is read-only, this handler and OnShow are how it gets a value.
			/// </summary>
			private void textSearch_Noi_khac_Validated(object sender, EventArgs e)
			{
				if (this.textSearch1.ValueChanged)
				{
					this.textControl2.Value = this.textSearch1.GetFieldData("Gia_tri_BD");
				}
			}
			public FormDmBHXH2Editor()
			{
				this.InitializeComponent();
				// Replaces the designer's fixed title texts with localized strings looked up by
				// id.
				base.AddTitleText = EZInstance.GetTextString(2193);
				base.EditTitleText = EZInstance.GetTextString(2194);
			}
			public override void OnShow()
			{
				this.textDate1.Value = base.LocalCurrentRow["Tu_ngay"];
				this.textControl4.Value = base.LocalCurrentRow["Gia_tri"];
				this.textSearch1.Value = base.LocalCurrentRow["Noi_khac"];
				this.textControl1.Value = base.LocalCurrentRow["Mo_ta"];
				this.textControl2.Value = base.LocalCurrentRow["Gia_tri_BD"];
				this.textControl3.Value = base.LocalCurrentRow["Ghi_chu"];
			}
			public override bool OnSave()
			{
				// Checks run in order and stop at the first failure, returning false before any
				// row is touched. An empty date arrives as DBNull and has to be caught before the
				// DateTime cast below.
				if (this.textDate1.Value.Equals(DBNull.Value))
				{
					MessageBox.Show(EZInstance.GetTextString(2203), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					bool result = false;
					return result;
				}
				// The comparison is <=, so a date equal to EndingDateOfEnterprise is refused too.
				// The message names the day after that date as the earliest one allowed.
				if ((DateTime)this.textDate1.Value <= EZInstance.EndingDateOfEnterprise)
				{
					MessageBox.Show(EZInstance.GetTextString(2204) + ":" + EZInstance.EndingDateOfEnterprise.AddDays(1.0).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					bool result = false;
					return result;
				}
				if (string.IsNullOrEmpty(this.textControl4.Text))
				{
					MessageBox.Show(EZInstance.GetTextString(2205), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					bool result = false;
					return result;
				}
				DataRow dataRow;
				// A new row starts detached and gets Ma_cn and Ma_bp2 only here. An edit changes
				// LocalCurrentRow in place and keeps its existing values of those columns.
				if (base.NewChecked)
				{
					dataRow = base.LocalTable.NewRow();
					dataRow["Ma_cn"] = EZInstance.Subsidiary;
					dataRow["Ma_bp2"] = "";
				}
				else
				{
					dataRow = base.LocalCurrentRow;
				}
				dataRow["Tu_ngay"] = this.textDate1.Value;
				dataRow["Gia_tri"] = this.textControl4.Value;
				dataRow["Noi_khac"] = this.textSearch1.Value;
				dataRow["Mo_ta"] = this.textControl1.Value;
				// Ten_tinh has no control on this form and comes from the record textSearch1
				// found.
				dataRow["Ten_tinh"] = this.textSearch1.GetFieldData("Ten_tinh");
				dataRow["Gia_tri_BD"] = this.textControl2.Value;
				dataRow["Ghi_chu"] = this.textControl3.Value;
				NorvaVel.DmBHXHDataAccess dmBHXHDataAccess = new NorvaVel.DmBHXHDataAccess();
				int num = dmBHXHDataAccess.Save(base.NewChecked, dataRow);
				// On -1 a new row is never added to LocalTable, and an edited row keeps its
				// pending changes.
				if (num == -1)
				{
					MessageBox.Show(EZInstance.GetTextString(2202), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					bool result = false;
					return result;
				}
				// Uniqid is read only after Save succeeds. A new row joins LocalTable only at this
				// point, and AcceptChanges then marks the table's rows unchanged.
				base.SavedMasterOrder = dataRow["Uniqid"];
				if (base.NewChecked)
				{
					base.LocalTable.Rows.Add(dataRow);
				}
				base.LocalCurrentRow = dataRow;
				base.LocalTable.AcceptChanges();
				this.textSearch1.Focus();
				return base.OnSave();
			}
	}
}
