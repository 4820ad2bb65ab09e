/*
 * Adds or edits one opening row (document number, item type and code, account, quantity and
 * amount) in the table shared with its lister. OnShow copies the current row into the controls.
 * OnSave validates the two dates passed in at construction, the document number and the amount. It
 * then writes the controls into a new or existing DataRow and saves it through CDZDataAccess, and
 * only after that adds the row to LocalTable and accepts changes. The item-type box steers the
 * item-code lookup: leaving it clears a changed code, and entering the code box picks the lookup
 * source.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Opening
{
    public class FormCDZ1Editor : FormOpenningEditor
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl tbTableName;
        private RALNOBEX.Controls.TextControl tbAccountName;
        private RALNOBEX.Controls.TextSearch tbTableID;
        private RALNOBEX.Controls.LabelControl lbTableID;
        private RALNOBEX.Controls.TextSearch tbAccountNumber;
        private RALNOBEX.Controls.LabelControl lbAccountNumber;
        private RALNOBEX.Controls.LabelControl lbOriginalAmount;
        private RALNOBEX.Controls.TextNumeric tcOriginalAmount;
        private RALNOBEX.Controls.LabelControl lbItemCode;
        private RALNOBEX.Controls.TextControl tbItemName;
        private RALNOBEX.Controls.TextSearch tbItemCode;
        private RALNOBEX.Controls.LabelControl lbItemTypeDescription;
        private RALNOBEX.Controls.TextOption tbItemTypeID;
        private RALNOBEX.Controls.LabelControl lbItemTypeID;
        private RALNOBEX.Controls.TextNumeric tcQuantity1;
        private RALNOBEX.Controls.LabelControl lbQuantity1;

        #region Constructors

        public FormCDZ1Editor()
        {
            InitializeComponent();
            // Set after InitializeComponent, so these localized titles replace the "Insert " and
            // "Edit " placeholders it assigns.
            AddTitleText = EZInstance.GetTextString(974);
            EditTitleText = EZInstance.GetTextString(975);
        }

        /// <summary>
        /// The three values reach the base as UserDefined1 to UserDefined3. OnSave casts the first
        /// two to DateTime and stores the third as DocSSRTypeID.
        /// </summary>
        public FormCDZ1Editor(object poUserDefined1, object poUserDefined2, object poUserDefined3): base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            // Giá trị 1 ngày chứng từ tối thiểu, chứng từ phải trong năm tài chính - Tham số 3 chính là Mã số chứng từ phân hệ

            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(974);
            EditTitleText = EZInstance.GetTextString(975);
        }

        #endregion Constructors

        #region Event Procedures

        public override void OnShow()
        {
            // These column names match the ones OnSave writes, so a saved row reloads into the
            // same controls.
            tbTableID.Value = LocalCurrentRow["DocNo"];
            tbTableName.Value = LocalCurrentRow["Description"];

            tbItemTypeID.Value = LocalCurrentRow["ItemTypeID"];
            tbItemCode.Value = LocalCurrentRow["ItemCode"];
            tbItemName.Value = LocalCurrentRow["ItemName"];
            tbAccountNumber.Value = LocalCurrentRow["AccountNumber"];
            tbAccountName.Value = LocalCurrentRow["AccountName"];
            tcQuantity1.Value = LocalCurrentRow["Quantity1"];
            tcOriginalAmount.Value = LocalCurrentRow["OriginalAmount"];
        }

        protected override void OnReset()
        {
            // Only new records get zeroed numbers; an edited record keeps the values OnShow
            // loaded.
            if (NewChecked == true)
            {
                tcQuantity1.Value = 0;
                tcOriginalAmount.Value = 0;
            }
        }

        // - Kiểm tra dữ liệu hợp lệ trước khi lưu trên Client
        public override Boolean OnSave()
        {
            // Gia tri 1 ngày phải nằm trong năm tài chính
            if ((DateTime)UserDefined1 != EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 <= EZInstance.EndingDateOfEnterprise)
            {
                // Reached when UserDefined1 is not exactly the enterprise opening date, or when
                // UserDefined2 is before the opening date or on or before the ending date, as the
                // lister checks. The casts throw if either value is not a DateTime.
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(162), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // An empty document number is rejected before any row is built.
            if (String.IsNullOrEmpty(tbTableID.Text) == true)
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(123), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Số tiền quy đổi phải <> 0
            if (tcOriginalAmount.NumericValue == 0)
            {
                // A zero amount is rejected; negative amounts pass this check.
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(165), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Khai báo dòng dữ liệu
            DataRow loCurrentRow;

            // Gán giá trị cho các cột
            if (NewChecked == true)
            {
                // A new row takes LocalTable's schema. Subsidiary is set only here, so an edited
                // row keeps its stored subsidiary.
                loCurrentRow = LocalTable.NewRow();
                loCurrentRow["Subsidiary"] = EZInstance.Subsidiary;
            }

            else
            {
                loCurrentRow = LocalCurrentRow;
            }

            loCurrentRow["DocNo"] = tbTableID.Value;
            loCurrentRow["Description"] = tbTableName.Value;

            loCurrentRow["ItemTypeID"] = tbItemTypeID.Value;
            loCurrentRow["ItemCode"] = tbItemCode.Value;
            // Bổ sung lưu của tên mã nguyên liệu theo mã
            loCurrentRow["ItemName"] = tbItemName.Value;
            // The stored ItemName is the one tbItemCode looks up for the chosen code, replacing
            // the display text written just above.
            loCurrentRow["ItemName"] = tbItemCode.GetFieldData("ItemName");
            loCurrentRow["AccountNumber"] = tbAccountNumber.Value;
            loCurrentRow["AccountName"] = tbAccountName.Value;
            loCurrentRow["Quantity1"] = tcQuantity1.Value;
            loCurrentRow["OriginalAmount"] = tcOriginalAmount.Value;

            loCurrentRow["DocSSRTypeID"] = UserDefined3;

            // DocDate is one day before UserDefined1; an opening date on the first of a month
            // gives the last day of the previous month.
            loCurrentRow["DocDate"] = ((DateTime)UserDefined1).AddDays(-1);

            // Có lỗi hệ thống mới thông tin
            if (new CDZDataAccess().Save(NewChecked, loCurrentRow) == -1)
            {
                // When Save returns -1, the method stops here, so the row is not added and
                // LocalTable is not committed.
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(169), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Read after Save, so the recorded id is whatever the save left in the row.
            SavedMasterOrder = loCurrentRow["id"];

            if (NewChecked == true)
            {
                // Added only after a successful save, so a failed save never leaves a new row in
                // the grid's table.
                LocalTable.Rows.Add(loCurrentRow);
            }

            // 5 - Gán lại trạng thái
            LocalCurrentRow = loCurrentRow;
            // Marks every row in LocalTable as unchanged, including the one just added or edited.
            LocalTable.AcceptChanges();

            // 6 - Chuyển Focus về Control đầu tiên
            tbTableID.Focus();

            // 7- Gọi Qorm cha để hiển thị thông báo
            return base.OnSave();
        }

        /// <summary>
        /// Runs on tbItemCode.Enter. Item type "0" searches CDZ joined with AT1302 names. Any other
        /// type searches non-empty note names from AT1324 for the same item code.
        /// </summary>
        private void GetDefaultinfo(object sender, EventArgs e)
        {
            if (tbItemTypeID.Text == "0")
            {
                tbItemCode.FieldDisplay = "ItemCode + ' - ' + ItemName";
                tbItemCode.TableName = "CDZ, AT1302";
            }
            else
            {
                tbItemCode.FieldDisplay = "(Select Distinct ItemCode + ' - ' + NoteName From AT1324 Where ItemCode = CDZ.ItemCode And IsNull(NoteName, '') <> '')";
                tbItemCode.TableName = "CDZ, AT1324 Where ItemCode = CDZ.ItemCode";
            }
        }

        private void ResetItemCode(object sender, EventArgs e)
        {
            // Runs on tbItemTypeID.Validated. Clearing the code when the type changes stops a code
            // found in one lookup source from staying under the other.
            if (tbItemTypeID.ValueChanged == true) tbItemCode.Value = string.Empty;
        }

        #endregion Event Procedures

        #region Custom Procedures

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDZ1Editor));
            this.tbTableName = new RALNOBEX.Controls.TextControl();
            this.tbAccountName = new RALNOBEX.Controls.TextControl();
            this.tbTableID = new RALNOBEX.Controls.TextSearch();
            this.lbTableID = new RALNOBEX.Controls.LabelControl();
            this.tbAccountNumber = new RALNOBEX.Controls.TextSearch();
            this.lbAccountNumber = new RALNOBEX.Controls.LabelControl();
            this.lbOriginalAmount = new RALNOBEX.Controls.LabelControl();
            this.tcOriginalAmount = new RALNOBEX.Controls.TextNumeric();
            this.lbItemCode = new RALNOBEX.Controls.LabelControl();
            this.tbItemName = new RALNOBEX.Controls.TextControl();
            this.tbItemCode = new RALNOBEX.Controls.TextSearch();
            this.lbItemTypeDescription = new RALNOBEX.Controls.LabelControl();
            this.tbItemTypeID = new RALNOBEX.Controls.TextOption();
            this.lbItemTypeID = new RALNOBEX.Controls.LabelControl();
            this.tcQuantity1 = new RALNOBEX.Controls.TextNumeric();
            this.lbQuantity1 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // tbTableName
            // 
            this.tbTableName.BackColor = System.Drawing.SystemColors.Control;
            this.tbTableName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTableName.CheckTextSearched = false;
            this.tbTableName.DisabledForeColor = System.Drawing.Color.Blue;
            this.tbTableName.Enabled = false;
            this.tbTableName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbTableName.ForeColor = System.Drawing.Color.Blue;
            this.tbTableName.Location = new System.Drawing.Point(216, 39);
            this.tbTableName.Name = "tbTableName";
            this.tbTableName.OldValue = null;
            this.tbTableName.Size = new System.Drawing.Size(293, 13);
            this.tbTableName.TabIndex = 79;
            this.tbTableName.Value = resources.GetObject("tbTableName.Value");
            // 
            // tbAccountName
            // 
            this.tbAccountName.BackColor = System.Drawing.SystemColors.Control;
            this.tbAccountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbAccountName.CheckTextSearched = false;
            this.tbAccountName.DisabledForeColor = System.Drawing.Color.Blue;
            this.tbAccountName.Enabled = false;
            this.tbAccountName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbAccountName.ForeColor = System.Drawing.Color.Blue;
            this.tbAccountName.Location = new System.Drawing.Point(216, 135);
            this.tbAccountName.Name = "tbAccountName";
            this.tbAccountName.OldValue = null;
            this.tbAccountName.Size = new System.Drawing.Size(293, 13);
            this.tbAccountName.TabIndex = 80;
            this.tbAccountName.Value = resources.GetObject("tbAccountName.Value");
            // 
            // tbTableID
            // 
            this.tbTableID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTableID.CheckTextSearched = false;
            this.tbTableID.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbTableID.FieldDisplay = "Description";
            this.tbTableID.FieldName = string.Empty;
            this.tbTableID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbTableID.Location = new System.Drawing.Point(99, 35);
            this.tbTableID.MaxLength = 32;
            this.tbTableID.Name = "tbTableID";
            this.tbTableID.OldValue = null;
            this.tbTableID.Size = new System.Drawing.Size(111, 20);
            this.tbTableID.TabIndex = 0;
            this.tbTableID.TableName = "CDZ";
            this.tbTableID.TextDisplay = this.tbTableName;
            this.tbTableID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tbTableID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tbTableID.Value = resources.GetObject("tbTableID.Value");
            // 
            // lbTableID
            // 
            this.lbTableID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbTableID.Location = new System.Drawing.Point(12, 31);
            this.lbTableID.Name = "lbTableID";
            this.lbTableID.Size = new System.Drawing.Size(81, 28);
            this.lbTableID.TabIndex = 77;
            this.lbTableID.Text = "DocNo";
            this.lbTableID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTableID.TextStringID = 504;
            // 
            // tbAccountNumber
            // 
            this.tbAccountNumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAccountNumber.CheckTextSearched = false;
            this.tbAccountNumber.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbAccountNumber.EmptyIsValid = true;
            this.tbAccountNumber.FieldDisplay = "AccountName";
            this.tbAccountNumber.FieldName = string.Empty;
            this.tbAccountNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbAccountNumber.FoundIsValid = true;
            this.tbAccountNumber.Location = new System.Drawing.Point(99, 131);
            this.tbAccountNumber.MaxLength = 32;
            this.tbAccountNumber.Name = "tbAccountNumber";
            this.tbAccountNumber.OldValue = null;
            this.tbAccountNumber.Size = new System.Drawing.Size(111, 20);
            this.tbAccountNumber.TabIndex = 3;
            this.tbAccountNumber.TableName = "AT1005";
            this.tbAccountNumber.TextDisplay = this.tbAccountName;
            this.tbAccountNumber.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tbAccountNumber.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tbAccountNumber.Value = resources.GetObject("tbAccountNumber.Value");
            // 
            // lbAccountNumber
            // 
            this.lbAccountNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbAccountNumber.Location = new System.Drawing.Point(12, 127);
            this.lbAccountNumber.Name = "lbAccountNumber";
            this.lbAccountNumber.Size = new System.Drawing.Size(81, 28);
            this.lbAccountNumber.TabIndex = 78;
            this.lbAccountNumber.Text = "Account";
            this.lbAccountNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAccountNumber.TextStringID = 463;
            // 
            // lbOriginalAmount
            // 
            this.lbOriginalAmount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbOriginalAmount.Location = new System.Drawing.Point(12, 191);
            this.lbOriginalAmount.Name = "lbOriginalAmount";
            this.lbOriginalAmount.Size = new System.Drawing.Size(81, 28);
            this.lbOriginalAmount.TabIndex = 86;
            this.lbOriginalAmount.Text = "LocalAmount";
            this.lbOriginalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbOriginalAmount.TextStringID = 968;
            // 
            // tcOriginalAmount
            // 
            this.tcOriginalAmount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tcOriginalAmount.Location = new System.Drawing.Point(99, 195);
            this.tcOriginalAmount.Name = "tcOriginalAmount";
            this.tcOriginalAmount.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tcOriginalAmount.OldValue = null;
            this.tcOriginalAmount.Size = new System.Drawing.Size(162, 20);
            this.tcOriginalAmount.TabIndex = 5;
            this.tcOriginalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tcOriginalAmount.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.tcOriginalAmount.Value = resources.GetObject("tcOriginalAmount.Value");
            // 
            // lbItemCode
            // 
            this.lbItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbItemCode.Location = new System.Drawing.Point(12, 95);
            this.lbItemCode.Name = "lbItemCode";
            this.lbItemCode.Size = new System.Drawing.Size(81, 28);
            this.lbItemCode.TabIndex = 78;
            this.lbItemCode.Text = "Material Code";
            this.lbItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbItemCode.TextStringID = 978;
            // 
            // tbItemName
            // 
            this.tbItemName.BackColor = System.Drawing.SystemColors.Control;
            this.tbItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbItemName.CheckTextSearched = false;
            this.tbItemName.DisabledForeColor = System.Drawing.Color.Blue;
            this.tbItemName.Enabled = false;
            this.tbItemName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbItemName.ForeColor = System.Drawing.Color.Blue;
            this.tbItemName.Location = new System.Drawing.Point(216, 103);
            this.tbItemName.Name = "tbItemName";
            this.tbItemName.OldValue = null;
            this.tbItemName.Size = new System.Drawing.Size(293, 13);
            this.tbItemName.TabIndex = 80;
            this.tbItemName.Value = resources.GetObject("tbItemName.Value");
            // 
            // tbItemCode
            // 
            this.tbItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbItemCode.CheckTextSearched = false;
            this.tbItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbItemCode.FieldDisplay = "ItemCode + ' - ' + ItemName";
            this.tbItemCode.FieldName = string.Empty;
            this.tbItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbItemCode.Location = new System.Drawing.Point(99, 99);
            this.tbItemCode.MaxLength = 32;
            this.tbItemCode.Name = "tbItemCode";
            this.tbItemCode.OldValue = null;
            this.tbItemCode.Size = new System.Drawing.Size(111, 20);
            this.tbItemCode.TabIndex = 2;
            this.tbItemCode.TableName = "CDZ, AT1302";
            this.tbItemCode.TextDisplay = this.tbItemName;
            this.tbItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tbItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tbItemCode.Value = resources.GetObject("tbItemCode.Value");
            this.tbItemCode.Enter += new System.EventHandler(this.GetDefaultinfo);
            // 
            // lbItemTypeDescription
            // 
            this.lbItemTypeDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbItemTypeDescription.ForeColor = System.Drawing.Color.Blue;
            this.lbItemTypeDescription.Location = new System.Drawing.Point(128, 63);
            this.lbItemTypeDescription.Name = "lbItemTypeID";
            this.lbItemTypeDescription.Size = new System.Drawing.Size(381, 28);
            this.lbItemTypeDescription.TabIndex = 89;
            this.lbItemTypeDescription.Text = "Material Type";
            this.lbItemTypeDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbItemTypeDescription.TextStringID = 977;
            // 
            // tbItemTypeID
            // 
            this.tbItemTypeID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbItemTypeID.CheckTextSearched = false;
            this.tbItemTypeID.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbItemTypeID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbItemTypeID.InputMask = "L";
            this.tbItemTypeID.Location = new System.Drawing.Point(99, 67);
            this.tbItemTypeID.Name = "tbItemTypeID";
            this.tbItemTypeID.OldValue = null;
            this.tbItemTypeID.Size = new System.Drawing.Size(23, 20);
            this.tbItemTypeID.TabIndex = 1;
            this.tbItemTypeID.Text = "0";
            this.tbItemTypeID.Value = "0";
            this.tbItemTypeID.Validated += new System.EventHandler(this.ResetItemCode);
            // 
            // lbItemTypeID
            // 
            this.lbItemTypeID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbItemTypeID.Location = new System.Drawing.Point(12, 63);
            this.lbItemTypeID.Name = "lbItemTypeID";
            this.lbItemTypeID.Size = new System.Drawing.Size(81, 28);
            this.lbItemTypeID.TabIndex = 87;
            this.lbItemTypeID.Text = "Material Type";
            this.lbItemTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbItemTypeID.TextStringID = 976;
            // 
            // tcQuantity1
            // 
            this.tcQuantity1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tcQuantity1.Location = new System.Drawing.Point(99, 163);
            this.tcQuantity1.Name = "tcQuantity1";
            this.tcQuantity1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tcQuantity1.OldValue = null;
            this.tcQuantity1.Size = new System.Drawing.Size(162, 20);
            this.tcQuantity1.TabIndex = 4;
            this.tcQuantity1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tcQuantity1.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.tcQuantity1.Value = resources.GetObject("tcQuantity1.Value");
            // 
            // lbQuantity1
            // 
            this.lbQuantity1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbQuantity1.Location = new System.Drawing.Point(12, 159);
            this.lbQuantity1.Name = "lbQuantity1";
            this.lbQuantity1.Size = new System.Drawing.Size(81, 28);
            this.lbQuantity1.TabIndex = 86;
            this.lbQuantity1.Text = "Quantity";
            this.lbQuantity1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbQuantity1.TextStringID = 335;
            // 
            // FormCDZEditor
            // 
            this.AddTitleText = "Insert ";
            this.ClientSize = new System.Drawing.Size(522, 228);
            this.Controls.Add(this.lbItemTypeDescription);
            this.Controls.Add(this.tbItemTypeID);
            this.Controls.Add(this.lbItemTypeID);
            this.Controls.Add(this.tbItemCode);
            this.Controls.Add(this.tbAccountNumber);
            this.Controls.Add(this.lbQuantity1);
            this.Controls.Add(this.lbOriginalAmount);
            this.Controls.Add(this.tcQuantity1);
            this.Controls.Add(this.tcOriginalAmount);
            this.Controls.Add(this.lbTableID);
            this.Controls.Add(this.tbItemName);
            this.Controls.Add(this.tbTableName);
            this.Controls.Add(this.tbAccountName);
            this.Controls.Add(this.lbItemCode);
            this.Controls.Add(this.tbTableID);
            this.Controls.Add(this.lbAccountNumber);
            this.EditTitleText = "Edit ";
            this.Name = "FormCDZEditor";
            this.Text = "Insert ";
            this.Controls.SetChildIndex(this.lbAccountNumber, 0);
            this.Controls.SetChildIndex(this.tbTableID, 0);
            this.Controls.SetChildIndex(this.lbItemCode, 0);
            this.Controls.SetChildIndex(this.tbAccountName, 0);
            this.Controls.SetChildIndex(this.tbTableName, 0);
            this.Controls.SetChildIndex(this.tbItemName, 0);
            this.Controls.SetChildIndex(this.lbTableID, 0);
            this.Controls.SetChildIndex(this.tcOriginalAmount, 0);
            this.Controls.SetChildIndex(this.tcQuantity1, 0);
            this.Controls.SetChildIndex(this.lbOriginalAmount, 0);
            this.Controls.SetChildIndex(this.lbQuantity1, 0);
            this.Controls.SetChildIndex(this.tbAccountNumber, 0);
            this.Controls.SetChildIndex(this.tbItemCode, 0);
            this.Controls.SetChildIndex(this.lbItemTypeID, 0);
            this.Controls.SetChildIndex(this.tbItemTypeID, 0);
            this.Controls.SetChildIndex(this.lbItemTypeDescription, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Custom Procedures

        #region Dispose Resources

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose Resources
    }
}
