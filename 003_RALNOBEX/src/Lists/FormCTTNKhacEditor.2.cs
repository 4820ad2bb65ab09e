/*
 * Dialog that adds or edits one row of the table handled by CTTNKhacDataAccess, using LocalTable,
 * LocalCurrentRow, NewChecked and SavedMasterOrder inherited from FormOpenningEditor. OnShow
 * copies the current row's columns into the controls. OnSave validates, writes the control values
 * into a new or the current row and saves it through CTTNKhacDataAccess. Only on success does it
 * add the row to LocalTable, accept the changes and hand off to the base OnSave.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormCTTNKhacEditor : FormOpenningEditor
	{
		private System.ComponentModel.IContainer components = null;
		private RALNOBEX.Controls.TextControl textDescription;
		private RALNOBEX.Controls.TextSearch textCode;
		private RALNOBEX.Controls.LabelControl labelCode;
		private RALNOBEX.Controls.TextDate textTransferDate;
		private RALNOBEX.Controls.LabelControl labelTransferDate;
		private RALNOBEX.Controls.LabelControl labelOtherObjectAddress;
		private RALNOBEX.Controls.TextControl textOtherObjectAddress;
		private RALNOBEX.Controls.LabelControl labelOtherObject;
		private RALNOBEX.Controls.TextControl textOtherObjectName;
		private RALNOBEX.Controls.LabelControl labelOtherObjectTaxIDNumber;
		private RALNOBEX.Controls.LabelControl labelOutputDob;
		private RALNOBEX.Controls.TextOption textOutputDob;
		private RALNOBEX.Controls.LabelControl labelOutputDobName;
		private RALNOBEX.Controls.LabelControl labelInterestDob;
		private RALNOBEX.Controls.TextOption textInterestDob;
		private RALNOBEX.Controls.LabelControl labelInterestDobName;
		private TextNumeric textTax;
		private RALNOBEX.Controls.LabelControl labelTax;
		private RALNOBEX.Controls.TextOption textTransferDob;
		private RALNOBEX.Controls.LabelControl labelTransferDob;
		
		public FormCTTNKhacEditor(): base()
		{
			InitializeComponent();

			// Runs after InitializeComponent, so these lookups replace the literal titles set
			// there.
			AddTitleText = EZInstance.GetTextString(2222); // THÊM CTTN KHÁC
			EditTitleText = EZInstance.GetTextString(2223); // SỬA CTTN KHÁC
		}

		public override void OnShow()
		{
			this.textTransferDate.Value = LocalCurrentRow[CTTNKhacDataAccess.COLUMN_TRANSFER_DATE];
			// The control named for the object's name is bound to the tax ID column, and OnSave
			// writes it back to that same column.
			this.textOtherObjectName.Value = LocalCurrentRow[CTTNKhacDataAccess.COLUMN_OTHER_OBJECT_TAX_ID_NUMBER];
			this.textTransferDob.Value = LocalCurrentRow[CTTNKhacDataAccess.COLUMN_TRANSFER_DOB];
			this.textOutputDob.Value = LocalCurrentRow[CTTNKhacDataAccess.COLUMN_OUTPUT_DOB];
			this.textCode.Value = LocalCurrentRow[CTTNKhacDataAccess.COLUMN_TRANSFER_ID];
			this.textDescription.Value = LocalCurrentRow[CTTNKhacDataAccess.COLUMN_DESCRIPTION];
			this.textInterestDob.Value = LocalCurrentRow[CTTNKhacDataAccess.COLUMN_INTEREST_DOB];
			this.textTax.Value = LocalCurrentRow[CTTNKhacDataAccess.COLUMN_TAX];
			this.textOtherObjectAddress.Value = LocalCurrentRow[CTTNKhacDataAccess.COLUMN_OTHER_OBJECT_ADDRESS];

			return;
		}
		
		public override bool OnSave()
		{
			// An empty date is DBNull and must be rejected before the DateTime casts below.
			if (this.textTransferDate.Value.Equals (System.DBNull.Value)) 
			{
                MessageBox.Show(EZInstance.GetTextString(23), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
			}

			// The date must lie between the opening and ending dates, with both ends allowed.
			if ((DateTime) this.textTransferDate.Value < EZInstance.OpeningDateOfEnterprise)
			{
				MessageBox.Show(EZInstance.GetTextString(2231) + " " + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			
			if ((DateTime) this.textTransferDate.Value > EZInstance.EndingDateOfEnterprise)
			{
				// The message shows the day after the ending date, e.g. an ending date of
				// 31-12-2020 is reported as 01-01-2021.
				MessageBox.Show(EZInstance.GetTextString(2231) + " " + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
			}
			
			// Besides the date, this is the only required field; code, tax and address may stay
			// empty.
			if (string.IsNullOrEmpty(this.textOtherObjectName.Text))
			{
				MessageBox.Show(EZInstance.GetTextString(2230), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			DataRow drSavingRow;

			if (NewChecked)
			{
				// A new row stays detached from LocalTable and is stamped with the current
				// subsidiary; it joins the table only after a successful save.
				drSavingRow = LocalTable.NewRow();
				drSavingRow[CTTNKhacDataAccess.COLUMN_SUBSIDIARY] = EZInstance.Subsidiary;
			}
			else
				drSavingRow = LocalCurrentRow;

			drSavingRow[CTTNKhacDataAccess.COLUMN_TRANSFER_DATE] = this.textTransferDate.Value;
			drSavingRow[CTTNKhacDataAccess.COLUMN_OTHER_OBJECT_TAX_ID_NUMBER] = this.textOtherObjectName.Value;
			drSavingRow[CTTNKhacDataAccess.COLUMN_TRANSFER_DOB] = this.textTransferDob.Value;
			drSavingRow[CTTNKhacDataAccess.COLUMN_OUTPUT_DOB] = this.textOutputDob.Value;
			drSavingRow[CTTNKhacDataAccess.COLUMN_TRANSFER_ID] = this.textCode.Value;
			// The transfer name has no control of its own; it is read from textCode through
			// GetFieldData.
			drSavingRow[CTTNKhacDataAccess.COLUMN_TRANSFER_NAME] = this.textCode.GetFieldData (CTTNKhacDataAccess.COLUMN_TRANSFER_NAME);
			drSavingRow[CTTNKhacDataAccess.COLUMN_DESCRIPTION] = this.textDescription.Value;
			drSavingRow[CTTNKhacDataAccess.COLUMN_INTEREST_DOB] = this.textInterestDob.Value;
			drSavingRow[CTTNKhacDataAccess.COLUMN_TAX] = this.textTax.Value;
			drSavingRow[CTTNKhacDataAccess.COLUMN_OTHER_OBJECT_ADDRESS] = this.textOtherObjectAddress.Value;

			CTTNKhacDataAccess objectDataAccess = new CTTNKhacDataAccess ();
			
			// -1 and -2 are the only error codes handled; any other value counts as success.
			int iErrorNo = objectDataAccess.Save (NewChecked, drSavingRow);
			
			if (iErrorNo == -1)
			{
                MessageBox.Show(EZInstance.GetTextString(2202), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
			}
			else if (iErrorNo == -2)
			{
				MessageBox.Show(EZInstance.GetTextString(2229), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			
			SavedMasterOrder = drSavingRow [CTTNKhacDataAccess.COLUMN_MASTER_ORDER];
			
			if (NewChecked)
				LocalTable.Rows.Add (drSavingRow);
			
			LocalCurrentRow = drSavingRow;
			
			// Clears the Added or Modified state of the rows in LocalTable, since the data is
			// already stored.
			LocalTable.AcceptChanges ();

			this.textCode.Focus();
			
			return base.OnSave ();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// The three option fields take one letter, forced to upper case by the "&gt;L" mask, and
		/// start as "X"; textTax starts at zero in the local-amount format.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTTNKhacEditor));
            this.textDescription = new RALNOBEX.Controls.TextControl();
            this.textCode = new RALNOBEX.Controls.TextSearch();
            this.labelCode = new RALNOBEX.Controls.LabelControl();
            this.textTransferDate = new RALNOBEX.Controls.TextDate();
            this.labelTransferDate = new RALNOBEX.Controls.LabelControl();
            this.labelOtherObjectAddress = new RALNOBEX.Controls.LabelControl();
            this.textOtherObjectAddress = new RALNOBEX.Controls.TextControl();
            this.labelOtherObject = new RALNOBEX.Controls.LabelControl();
            this.textOtherObjectName = new RALNOBEX.Controls.TextControl();
            this.labelOtherObjectTaxIDNumber = new RALNOBEX.Controls.LabelControl();
            this.labelOutputDob = new RALNOBEX.Controls.LabelControl();
            this.textOutputDob = new RALNOBEX.Controls.TextOption();
            this.labelOutputDobName = new RALNOBEX.Controls.LabelControl();
            this.labelInterestDob = new RALNOBEX.Controls.LabelControl();
            this.textInterestDob = new RALNOBEX.Controls.TextOption();
            this.labelInterestDobName = new RALNOBEX.Controls.LabelControl();
            this.textTax = new TextNumeric();
            this.labelTax = new RALNOBEX.Controls.LabelControl();
            this.textTransferDob = new RALNOBEX.Controls.TextOption();
            this.labelTransferDob = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // textDescription
            // 
            this.textDescription.BackColor = System.Drawing.SystemColors.Control;
            this.textDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDescription.CheckTextSearched = false;
            this.textDescription.Enabled = false;
            this.textDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDescription.ForeColor = System.Drawing.Color.Blue;
            this.textDescription.Location = new System.Drawing.Point(250, 167);
            this.textDescription.Name = "textDescription";
            this.textDescription.OldValue = null;
            this.textDescription.Size = new System.Drawing.Size(278, 13);
            this.textDescription.TabIndex = 15;
            this.textDescription.Value = resources.GetObject("textDescription.Value");
            // 
            // textCode
            // 
            this.textCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textCode.CheckTextSearched = false;
            this.textCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textCode.FieldDisplay = CTTNKhacDataAccess.COLUMN_DESCRIPTION;
            this.textCode.FieldName = "";
            this.textCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textCode.Location = new System.Drawing.Point(133, 163);
            this.textCode.MaxLength = 32;
            this.textCode.Name = "textCode";
            this.textCode.OldValue = null;
            this.textCode.Size = new System.Drawing.Size(111, 20);
            this.textCode.TabIndex = 14;
            this.textCode.TableName = CTTNKhacDataAccess.TABLE_MASTER;
            this.textCode.TextDisplay = this.textDescription;
            this.textCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textCode.Value = resources.GetObject("textCode.Value");
            // 
            // labelCode
            // 
            this.labelCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelCode.Location = new System.Drawing.Point(12, 159);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(110, 28);
            this.labelCode.TabIndex = 13;
            this.labelCode.Text = "Mã";
            this.labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCode.TextStringID = 322;
            // 
            // textTransferDate
            // 
            this.textTransferDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textTransferDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textTransferDate.Location = new System.Drawing.Point(133, 35);
            this.textTransferDate.Mask = "00-00-0000";
            this.textTransferDate.Name = "textTransferDate";
            this.textTransferDate.OldValue = null;
            this.textTransferDate.Size = new System.Drawing.Size(111, 20);
            this.textTransferDate.TabIndex = 1;
            this.textTransferDate.Value = resources.GetObject("textTransferDate.Value");
            // 
            // labelTransferDate
            // 
            this.labelTransferDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelTransferDate.Location = new System.Drawing.Point(12, 31);
            this.labelTransferDate.Name = "labelTransferDate";
            this.labelTransferDate.Size = new System.Drawing.Size(110, 28);
            this.labelTransferDate.TabIndex = 0;
            this.labelTransferDate.Text = "Ngày chuyển giao";
            this.labelTransferDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTransferDate.TextStringID = 284;
            // 
            // labelOtherObjectAddress
            // 
            this.labelOtherObjectAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelOtherObjectAddress.Location = new System.Drawing.Point(12, 230);
            this.labelOtherObjectAddress.Name = "labelOtherObjectAddress";
            this.labelOtherObjectAddress.Size = new System.Drawing.Size(110, 28);
            this.labelOtherObjectAddress.TabIndex = 18;
            this.labelOtherObjectAddress.Text = "Địa chỉ";
            this.labelOtherObjectAddress.TextStringID = 330;
            // 
            // textOtherObjectAddress
            // 
            this.textOtherObjectAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textOtherObjectAddress.CheckTextSearched = false;
            this.textOtherObjectAddress.DisabledForeColor = System.Drawing.Color.Empty;
            this.textOtherObjectAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textOtherObjectAddress.Location = new System.Drawing.Point(133, 227);
            this.textOtherObjectAddress.Multiline = true;
            this.textOtherObjectAddress.Name = "textOtherObjectAddress";
            this.textOtherObjectAddress.OldValue = null;
            this.textOtherObjectAddress.Size = new System.Drawing.Size(395, 69);
            this.textOtherObjectAddress.TabIndex = 19;
            this.textOtherObjectAddress.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textOtherObjectAddress.Value = resources.GetObject("textOtherObjectAddress.Value");
            // 
            // labelOtherObject
            // 
            this.labelOtherObject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelOtherObject.Location = new System.Drawing.Point(301, 31);
            this.labelOtherObject.Name = "labelOtherObject";
            this.labelOtherObject.Size = new System.Drawing.Size(110, 28);
            this.labelOtherObject.TabIndex = 2;
            this.labelOtherObject.Text = "Đối tượng khác";
            this.labelOtherObject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOtherObject.TextStringID = 270;
            // 
            // textOtherObjectName
            // 
            this.textOtherObjectName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOtherObjectName.CheckTextSearched = false;
            this.textOtherObjectName.DisabledForeColor = System.Drawing.Color.Empty;
            this.textOtherObjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textOtherObjectName.Location = new System.Drawing.Point(417, 35);
            this.textOtherObjectName.MaxLength = 32;
            this.textOtherObjectName.Name = "textOtherObjectName";
            this.textOtherObjectName.OldValue = null;
            this.textOtherObjectName.Size = new System.Drawing.Size(111, 20);
            this.textOtherObjectName.TabIndex = 3;
            this.textOtherObjectName.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textOtherObjectName.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textOtherObjectName.Value = resources.GetObject("textOtherObjectName.Value");
            // 
            // labelOtherObjectTaxIDNumber
            // 
            this.labelOtherObjectTaxIDNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelOtherObjectTaxIDNumber.Location = new System.Drawing.Point(12, 191);
            this.labelOtherObjectTaxIDNumber.Name = "labelOtherObjectTaxIDNumber";
            this.labelOtherObjectTaxIDNumber.Size = new System.Drawing.Size(110, 28);
            this.labelOtherObjectTaxIDNumber.TabIndex = 16;
            this.labelOtherObjectTaxIDNumber.Text = "Mã số thuế";
            this.labelOtherObjectTaxIDNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOtherObjectTaxIDNumber.TextStringID = 1226;
            // 
            // labelOutputDob
            // 
            this.labelOutputDob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelOutputDob.ForeColor = System.Drawing.Color.Blue;
            this.labelOutputDob.Location = new System.Drawing.Point(162, 95);
            this.labelOutputDob.Name = "labelOutputDob";
            this.labelOutputDob.Size = new System.Drawing.Size(266, 28);
            this.labelOutputDob.TabIndex = 9;
            this.labelOutputDob.Text = "Tôi bán";
            this.labelOutputDob.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOutputDob.TextStringID = 2226;
            // 
            // textOutputDob
            // 
            this.textOutputDob.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOutputDob.CheckTextSearched = false;
            this.textOutputDob.DisabledForeColor = System.Drawing.Color.Empty;
            this.textOutputDob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textOutputDob.InputMask = ">L";
            this.textOutputDob.Location = new System.Drawing.Point(133, 99);
            this.textOutputDob.Name = "textOutputDob";
            this.textOutputDob.OldValue = null;
            this.textOutputDob.Size = new System.Drawing.Size(23, 20);
            this.textOutputDob.TabIndex = 8;
            this.textOutputDob.Text = "X";
            this.textOutputDob.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textOutputDob.Value = "X";
            // 
            // labelOutputDobName
            // 
            this.labelOutputDobName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelOutputDobName.Location = new System.Drawing.Point(12, 95);
            this.labelOutputDobName.Name = "labelOutputDobName";
            this.labelOutputDobName.Size = new System.Drawing.Size(110, 28);
            this.labelOutputDobName.TabIndex = 7;
            this.labelOutputDobName.Text = "Hạng mục";
            this.labelOutputDobName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOutputDobName.TextStringID = 2225;
            // 
            // labelInterestDob
            // 
            this.labelInterestDob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelInterestDob.Location = new System.Drawing.Point(12, 127);
            this.labelInterestDob.Name = "labelInterestDob";
            this.labelInterestDob.Size = new System.Drawing.Size(110, 28);
            this.labelInterestDob.TabIndex = 10;
            this.labelInterestDob.Text = "Tôi được lợi";
            this.labelInterestDob.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInterestDob.TextStringID = 2227;
            // 
            // textInterestDob
            // 
            this.textInterestDob.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textInterestDob.CheckTextSearched = false;
            this.textInterestDob.DisabledForeColor = System.Drawing.Color.Empty;
            this.textInterestDob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textInterestDob.InputMask = ">L";
            this.textInterestDob.Location = new System.Drawing.Point(133, 131);
            this.textInterestDob.Name = "textInterestDob";
            this.textInterestDob.OldValue = null;
            this.textInterestDob.Size = new System.Drawing.Size(23, 20);
            this.textInterestDob.TabIndex = 11;
            this.textInterestDob.Text = "X";
            this.textInterestDob.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textInterestDob.Value = "X";
            // 
            // labelInterestDobName
            // 
            this.labelInterestDobName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelInterestDobName.ForeColor = System.Drawing.Color.Blue;
            this.labelInterestDobName.Location = new System.Drawing.Point(162, 127);
            this.labelInterestDobName.Name = "labelInterestDobName";
            this.labelInterestDobName.Size = new System.Drawing.Size(266, 28);
            this.labelInterestDobName.TabIndex = 12;
            this.labelInterestDobName.Text = "Tôi mua";
            this.labelInterestDobName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelInterestDobName.TextStringID = 2228;
            // 
            // textTax
            // 
            this.textTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textTax.Location = new System.Drawing.Point(133, 195);
            this.textTax.Name = "textTax";
            this.textTax.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textTax.OldValue = null;
            this.textTax.Size = new System.Drawing.Size(111, 20);
            this.textTax.TabIndex = 17;
            this.textTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textTax.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textTax.Value = resources.GetObject("textTax.Value");
            // 
            // labelTax
            // 
            this.labelTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelTax.Location = new System.Drawing.Point(12, 63);
            this.labelTax.Name = "labelTax";
            this.labelTax.Size = new System.Drawing.Size(110, 28);
            this.labelTax.TabIndex = 4;
            this.labelTax.Text = "Thuế GTGT";
            this.labelTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTax.TextStringID = 576;
            // 
            // textTransferDob
            // 
            this.textTransferDob.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textTransferDob.CheckTextSearched = false;
            this.textTransferDob.DisabledForeColor = System.Drawing.Color.Empty;
            this.textTransferDob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textTransferDob.InputMask = ">L";
            this.textTransferDob.Location = new System.Drawing.Point(133, 67);
            this.textTransferDob.Name = "textTransferDob";
            this.textTransferDob.OldValue = null;
            this.textTransferDob.Size = new System.Drawing.Size(23, 20);
            this.textTransferDob.TabIndex = 5;
            this.textTransferDob.Text = "X";
            this.textTransferDob.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textTransferDob.Value = "X";
            // 
            // labelTransferDob
            // 
            this.labelTransferDob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelTransferDob.ForeColor = System.Drawing.Color.Blue;
            this.labelTransferDob.Location = new System.Drawing.Point(162, 63);
            this.labelTransferDob.Name = "labelTransferDob";
            this.labelTransferDob.Size = new System.Drawing.Size(266, 28);
            this.labelTransferDob.TabIndex = 6;
            this.labelTransferDob.Text = "Tôi chuyển giao quyền sử dụng đất và tài sản";
            this.labelTransferDob.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTransferDob.TextStringID = 2224;
            // 
            // FormCTTNKhacEditor
            // 
            this.AddTitleText = "THÊM CTTN KHÁC";
            this.ClientSize = new System.Drawing.Size(540, 306);
            this.Controls.Add(this.textTax);
            this.Controls.Add(this.labelInterestDobName);
            this.Controls.Add(this.labelTransferDob);
            this.Controls.Add(this.labelOutputDob);
            this.Controls.Add(this.textInterestDob);
            this.Controls.Add(this.labelInterestDob);
            this.Controls.Add(this.textTransferDob);
            this.Controls.Add(this.labelTax);
            this.Controls.Add(this.textOutputDob);
            this.Controls.Add(this.labelOutputDobName);
            this.Controls.Add(this.labelOtherObject);
            this.Controls.Add(this.textOtherObjectName);
            this.Controls.Add(this.labelOtherObjectAddress);
            this.Controls.Add(this.textOtherObjectAddress);
            this.Controls.Add(this.labelOtherObjectTaxIDNumber);
            this.Controls.Add(this.textTransferDate);
            this.Controls.Add(this.labelTransferDate);
            this.Controls.Add(this.textCode);
            this.Controls.Add(this.textDescription);
            this.Controls.Add(this.labelCode);
            this.EditTitleText = "SỬA CTTN KHÁC";
            this.Name = "FormCTTNKhacEditor";
            this.Text = "THÊM CTTN KHÁC";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.labelCode, 0);
            this.Controls.SetChildIndex(this.textDescription, 0);
            this.Controls.SetChildIndex(this.textCode, 0);
            this.Controls.SetChildIndex(this.labelTransferDate, 0);
            this.Controls.SetChildIndex(this.textTransferDate, 0);
            this.Controls.SetChildIndex(this.labelOtherObjectTaxIDNumber, 0);
            this.Controls.SetChildIndex(this.textOtherObjectAddress, 0);
            this.Controls.SetChildIndex(this.labelOtherObjectAddress, 0);
            this.Controls.SetChildIndex(this.textOtherObjectName, 0);
            this.Controls.SetChildIndex(this.labelOtherObject, 0);
            this.Controls.SetChildIndex(this.labelOutputDobName, 0);
            this.Controls.SetChildIndex(this.textOutputDob, 0);
            this.Controls.SetChildIndex(this.labelTax, 0);
            this.Controls.SetChildIndex(this.textTransferDob, 0);
            this.Controls.SetChildIndex(this.labelInterestDob, 0);
            this.Controls.SetChildIndex(this.textInterestDob, 0);
            this.Controls.SetChildIndex(this.labelOutputDob, 0);
            this.Controls.SetChildIndex(this.labelTransferDob, 0);
            this.Controls.SetChildIndex(this.labelInterestDobName, 0);
            this.Controls.SetChildIndex(this.textTax, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}

}
