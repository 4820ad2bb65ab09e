/*
 * Edits one record for a lister. OnShow copies columns of LocalCurrentRow into the controls.
 * OnSave validates them, writes them into a row and stores it through DmBHYTDataAccess. Both
 * methods read LocalCurrentRow and LocalTable from the base class, and NewChecked decides whether
 * OnSave builds a new row or changes LocalCurrentRow in place. The Date column is edited through
 * the FieldDate6 control. FieldCode has no input of its own and is taken from the item matched in
 * ItemCode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
	/// <summary>
	/// Summary description for FormDmBHYTEditor.
	/// </summary>
	public class FormDmBHYTEditor : FormOpenningEditor
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#region Ctor+Dtor

		/// <summary>
		/// Disabled and borderless, so it only displays the description that ItemCode fills in.
		/// </summary>
		private TextControl ItemDescription;
		/// <summary>
		/// Search box over the Items table, upper-cased and limited to 32 characters. Its
		/// TextDisplay is ItemDescription, which receives the matched record's ItemDescription
		/// column.
		/// </summary>
		private TextSearch ItemCode;
		private LabelControl FieldCode;
		private TextDate FieldDate6;
		private LabelControl FieldDate1;
		private LabelControl FieldDate7;
		private TextControl FieldText1;
		private LabelControl labelControl2;
		private TextControl FieldText2;
		private LabelControl labelControl3;
		private TextDate FieldDate3;
		private LabelControl labelControl4;
		private TextDate FieldDate2;
		public FormDmBHYTEditor()
		{
			InitializeComponent();
			// Set after InitializeComponent so these text strings replace the placeholder titles
			// assigned in the designer code.
			AddTitleText = EZInstance.GetTextString((int)SpecialTextID.DapUngThemHeThong);
			EditTitleText = EZInstance.GetTextString((int)SpecialTextID.DapUngSuaHeThong);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmBHYTEditor));
            this.ItemDescription = new RALNOBEX.Controls.TextControl();
            this.ItemCode = new RALNOBEX.Controls.TextSearch();
            this.FieldCode = new RALNOBEX.Controls.LabelControl();
            this.FieldDate6 = new RALNOBEX.Controls.TextDate();
            this.FieldDate1 = new RALNOBEX.Controls.LabelControl();
            this.FieldDate7 = new RALNOBEX.Controls.LabelControl();
            this.FieldText1 = new RALNOBEX.Controls.TextControl();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.FieldText2 = new RALNOBEX.Controls.TextControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.FieldDate3 = new RALNOBEX.Controls.TextDate();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.FieldDate2 = new RALNOBEX.Controls.TextDate();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            // 
            // ItemDescription
            // 
            this.ItemDescription.BackColor = System.Drawing.SystemColors.Control;
            this.ItemDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ItemDescription.CheckTextSearched = false;
            this.ItemDescription.Enabled = false;
            this.ItemDescription.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            this.ItemDescription.ForeColor = System.Drawing.Color.Blue;
            this.ItemDescription.Location = new System.Drawing.Point(250, 39);
            this.ItemDescription.Name = GlobalVariables.FieldNames.ItemDescription;
            this.ItemDescription.OldValue = null;
            this.ItemDescription.Size = new System.Drawing.Size(278, 13);
            this.ItemDescription.TabIndex = 2;
            this.ItemDescription.Value = ((object)(resources.GetObject("ItemDescription.Value")));
            // 
            // ItemCode
            // 
            this.ItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ItemCode.CheckTextSearched = false;
            this.ItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.ItemCode.FieldDisplay = GlobalVariables.FieldNames.ItemDescription;
            this.ItemCode.FieldName = string.Empty;
            this.ItemCode.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            this.ItemCode.Location = new System.Drawing.Point(133, 35);
            this.ItemCode.MaxLength = 32;
            this.ItemCode.Name = GlobalVariables.FieldNames.ItemCode;
            this.ItemCode.OldValue = null;
            this.ItemCode.Size = new System.Drawing.Size(111, 20);
            this.ItemCode.TabIndex = 1;
            this.ItemCode.TableName = GlobalVariables.TableNames.Items;
            this.ItemCode.TextDisplay = this.ItemDescription;
            this.ItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ItemCode.Value = ((object)(resources.GetObject("ItemCode.Value")));
            // 
            // FieldCode
            // 
            this.FieldCode.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            this.FieldCode.Location = new System.Drawing.Point(12, 31);
            this.FieldCode.Name = "FieldCode";
            this.FieldCode.Size = new System.Drawing.Size(110, 28);
            this.FieldCode.TabIndex = 0;
            this.FieldCode.Text = "FieldCode";
            this.FieldCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FieldCode.TextStringID = 322;
            // 
            // FieldDate6
            // 
            this.FieldDate6.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            this.FieldDate6.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.FieldDate6.Location = new System.Drawing.Point(133, 67);
            this.FieldDate6.Mask = GlobalVariables.TextControlMask.DateMask;
            this.FieldDate6.Name = GlobalVariables.FieldNames.FieldDate6;
            this.FieldDate6.OldValue = null;
            this.FieldDate6.Size = new System.Drawing.Size(111, 20);
            this.FieldDate6.TabIndex = 3;
            this.FieldDate6.Value = ((object)(resources.GetObject("FieldDate6.Value")));
            // 
            // FieldDate1
            // 
            this.FieldDate1.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            this.FieldDate1.Location = new System.Drawing.Point(12, 63);
            this.FieldDate1.Name = "FieldDate1";
            this.FieldDate1.Size = new System.Drawing.Size(110, 28);
            this.FieldDate1.TabIndex = 3;
            this.FieldDate1.Text = "FieldDate1";
            this.FieldDate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FieldDate1.TextStringID = 2213;
            // 
            // FieldDate7
            // 
            this.FieldDate7.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            this.FieldDate7.Location = new System.Drawing.Point(12, 134);
            this.FieldDate7.Name = "FieldDate7";
            this.FieldDate7.Size = new System.Drawing.Size(110, 28);
            this.FieldDate7.TabIndex = 10;
            this.FieldDate7.Text = "FieldDate7";
            this.FieldDate7.TextStringID = 330;
            // 
            // FieldText1
            // 
            this.FieldText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FieldText1.CheckTextSearched = false;
            this.FieldText1.DisabledForeColor = System.Drawing.Color.Empty;
            this.FieldText1.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            this.FieldText1.Location = new System.Drawing.Point(133, 131);
            this.FieldText1.Multiline = true;
            this.FieldText1.Name = GlobalVariables.FieldNames.FieldText1;
            this.FieldText1.OldValue = null;
            this.FieldText1.Size = new System.Drawing.Size(395, 69);
            this.FieldText1.TabIndex = 11;
            this.FieldText1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.FieldText1.Value = ((object)(resources.GetObject("FieldText1.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(301, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 28);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "FieldText2";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 2214;
            // 
            // FieldText2
            // 
            this.FieldText2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.FieldText2.CheckTextSearched = false;
            this.FieldText2.DisabledForeColor = System.Drawing.Color.Empty;
            this.FieldText2.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            this.FieldText2.Location = new System.Drawing.Point(417, 67);
            this.FieldText2.MaxLength = 32;
            this.FieldText2.Name = GlobalVariables.FieldNames.FieldText2;
            this.FieldText2.OldValue = null;
            this.FieldText2.Size = new System.Drawing.Size(111, 20);
            this.FieldText2.TabIndex = 5;
            this.FieldText2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.FieldText2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.FieldText2.Value = ((object)(resources.GetObject("FieldText2.Value")));
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 95);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 28);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "FieldDate3";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 2215;
            // 
            // FieldDate3
            // 
            this.FieldDate3.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            this.FieldDate3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.FieldDate3.Location = new System.Drawing.Point(133, 99);
            this.FieldDate3.Mask = GlobalVariables.TextControlMask.DateMask;
            this.FieldDate3.Name = GlobalVariables.FieldNames.FieldDate3;
            this.FieldDate3.OldValue = null;
            this.FieldDate3.Size = new System.Drawing.Size(111, 20);
            this.FieldDate3.TabIndex = 7;
            this.FieldDate3.Value = ((object)(resources.GetObject("FieldDate3.Value")));
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(301, 95);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 28);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "FieldDate2";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl4.TextStringID = 272;
            // 
            // FieldDate2
            // 
            this.FieldDate2.Font = new System.Drawing.Font(GlobalVariables.Fonts.DialogInput, 8.25F);
            this.FieldDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.FieldDate2.Location = new System.Drawing.Point(417, 99);
            this.FieldDate2.Mask = GlobalVariables.TextControlMask.DateMask;
            this.FieldDate2.Name = GlobalVariables.FieldNames.FieldDate2;
            this.FieldDate2.OldValue = null;
            this.FieldDate2.Size = new System.Drawing.Size(111, 20);
            this.FieldDate2.TabIndex = 9;
            this.FieldDate2.Value = ((object)(resources.GetObject("FieldDate2.Value")));
            // 
            // FormDmBHYTEditor
            // 
            this.AddTitleText = "FormDmBHYTEditor";
            this.ClientSize = new System.Drawing.Size(540, 212);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.FieldText2);
            this.Controls.Add(this.FieldDate7);
            this.Controls.Add(this.FieldText1);
            this.Controls.Add(this.FieldDate2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.FieldDate3);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.FieldDate6);
            this.Controls.Add(this.FieldDate1);
            this.Controls.Add(this.ItemCode);
            this.Controls.Add(this.ItemDescription);
            this.Controls.Add(this.FieldCode);
            this.EditTitleText = "FormDmBHYTEditor";
            this.Name = "FormDmBHYTEditor";
            this.Text = "FormDmBHYTEditor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.FieldCode, 0);
            this.Controls.SetChildIndex(this.ItemDescription, 0);
            this.Controls.SetChildIndex(this.ItemCode, 0);
            this.Controls.SetChildIndex(this.FieldDate1, 0);
            this.Controls.SetChildIndex(this.FieldDate6, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.FieldDate3, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.FieldDate2, 0);
            this.Controls.SetChildIndex(this.FieldText1, 0);
            this.Controls.SetChildIndex(this.FieldDate7, 0);
            this.Controls.SetChildIndex(this.FieldText2, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region OnShow + OnSave
        public override void OnShow()
		{
			// The Date column is shown in FieldDate6. ItemDescription is loaded straight from the
			// row, not looked up again through ItemCode.
			FieldDate6.Value = LocalCurrentRow[GlobalVariables.FieldNames.Date];
			FieldText2.Value = LocalCurrentRow[GlobalVariables.FieldNames.FieldText2];
			ItemCode.Value = LocalCurrentRow[GlobalVariables.FieldNames.ItemCode];
			ItemDescription.Value = LocalCurrentRow[GlobalVariables.FieldNames.ItemDescription];
			FieldDate3.Value = LocalCurrentRow[GlobalVariables.FieldNames.FieldDate3];
			FieldDate2.Value = LocalCurrentRow[GlobalVariables.FieldNames.FieldDate2];
			FieldText1.Value = LocalCurrentRow[GlobalVariables.FieldNames.FieldText1];
		}
		public override bool OnSave()
		{
			// Checked first, because the DateTime cast below cannot handle DBNull.
			if (FieldDate6.Value.Equals(System.DBNull.Value))
			{
				MessageBox.Show(EZInstance.GetTextString((int) SpecialTextID.BanChuaNhapNgay), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
            // Worked case: if the closing date is day D, D itself is refused, and the message
            // names D plus one day as the earliest date accepted.
            if ((DateTime)FieldDate6.Value <= EZInstance.EndingDateOfEnterprise)
			{
				MessageBox.Show(EZInstance.GetTextString((int) SpecialTextID.NgayPhaiLonHon) + GlobalVariables.SpecialSeperator + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// FieldText2 is the only text field required here. FieldDate3, FieldDate2 and
			// FieldText1 are not checked.
			if (string.IsNullOrEmpty(FieldText2.Text))
			{
				MessageBox.Show(EZInstance.GetTextString((int) SpecialTextID.BanChuaNhapMaSo), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			DataRow row;
			if (NewChecked)
			{
				// Only a new row gets InCharge set, to the current subsidiary. An edited row keeps
				// its existing value.
				row = LocalTable.NewRow();
				row[GlobalVariables.FieldNames.InCharge] = EZInstance.Subsidiary;
			}
			else
				row = LocalCurrentRow;
			row[GlobalVariables.FieldNames.Date] = FieldDate6.Value;
			row[GlobalVariables.FieldNames.FieldText2] = FieldText2.Value;
			row[GlobalVariables.FieldNames.ItemCode] = ItemCode.Value;
			row[GlobalVariables.FieldNames.ItemDescription] = ItemDescription.Value;
			// Read from the record ItemCode matched, not from any control on this form.
			row[GlobalVariables.FieldNames.FieldCode] = ItemCode.GetFieldData(GlobalVariables.FieldNames.FieldCode);
			row[GlobalVariables.FieldNames.FieldDate3] = FieldDate3.Value;	
			row[GlobalVariables.FieldNames.FieldDate2] = FieldDate2.Value;	
			row[GlobalVariables.FieldNames.FieldText1] = FieldText1.Value;
			DmBHYTDataAccess BHYTdt = new DmBHYTDataAccess();
			int errcode = BHYTdt.Save(NewChecked , row);
			// Only an edited existing row is rolled back to its earlier values. A new row was
			// never added to LocalTable, so on failure it is simply left detached.
			if ((errcode == -1 || errcode == -2) && !NewChecked)
				row.RejectChanges();
			if (errcode == -1)
			{
				MessageBox.Show(EZInstance.GetTextString((int) SpecialTextID.KhongLuuDuocBangBienBan), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			if (errcode == -2)
			{
				MessageBox.Show(EZInstance.GetTextString((int) SpecialTextID.TrungSoTheBaoHiem), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// Read from the row after Save returns success, so the lister can locate the saved
			// record.
			SavedMasterOrder = row[GlobalVariables.FieldNames.OrderMaster];
			if (NewChecked)
				LocalTable.Rows.Add(row);
			LocalCurrentRow = row;
			LocalTable.AcceptChanges();
			ItemCode.Focus();
			return base.OnSave ();
		}
        #endregion
	}
}
