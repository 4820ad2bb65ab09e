/*
 * Edits a single opening record made of an item code, a date and a quantity for the current
 * subsidiary. OnShow copies the current row into the controls. OnSave validates the input, writes
 * it into a new or existing DataRow, persists it through CDNPDataAccess, and only then adds the
 * row to LocalTable and accepts the changes.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Opening
{
    //=============================================================================================
    public class FormCDNPEditor : FormOpenningEditor
    {
        //=============================================================================================
        private IContainer components;
        private TextControl BookName;
        /// <summary>
        /// InitializeComponent binds this search box to table MBOOK and sets BookName as its
        /// display target. BookName is disabled, so it only shows the looked-up name.
        /// </summary>
        private TextSearch BookCode;
        private LabelControl label2;
        private TextNumeric ByUnitQuantity;
        private LabelControl label118;
        private TextDate OpeningDate;
        private LabelControl label1;

        //=============================================================================================
        public FormCDNPEditor()
        {
            InitializeComponent();
            // These titles are set after InitializeComponent, so the localized strings replace the
            // literal titles the designer wrote.
            AddTitleText = EZInstance.GetTextString(2158);
            EditTitleText = EZInstance.GetTextString(2159);
        }

        //=============================================================================================
        public override void OnShow()
        {
            BookCode.Value = LocalCurrentRow[CDNP.BookCode];
            BookName.Value = LocalCurrentRow[CDNP.BookName];
            OpeningDate.Value = LocalCurrentRow[CDNP.OpeningDate];
            ByUnitQuantity.Value = LocalCurrentRow[CDNP.ByUnitQuantity];
        }

        //=============================================================================================
        public override bool OnSave()
        {
            // The checks run in order: the date must be set, the period must be open, and the
            // quantity must be non-zero. The first failure shows its message and returns false.
            if (OpeningDate.Value.Equals(DBNull.Value) == true)  // Không chọn ngày
            {
                MessageBox.Show(EZInstance.GetTextString(2160), EZInstance.SoftwareName  // Chưa chọn ngày gốc
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            if (EZInstance.EndingDateOfEnterprise >= EZInstance.OpeningDateOfEnterprise)  // Đã chốt sổ
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Only exactly zero is rejected, so negative quantities pass.
            if (ByUnitQuantity.NumericValue == 0)  // Không có số lượng hàng tồn
            {
                MessageBox.Show(EZInstance.GetTextString(2161), EZInstance.SoftwareName
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DataRow curRow;
            if (NewChecked == true)
            {
                curRow = LocalTable.NewRow();
                // ContactID is set only on new rows. An existing row keeps the subsidiary it
                // already has.
                curRow[CDNP.ContactID] = EZInstance.Subsidiary;
            }
            else
            {
                curRow = LocalCurrentRow;
            }

            curRow[CDNP.BookCode] = BookCode.Value;
            curRow[CDNP.BookName] = BookName.Value;
            curRow[CDNP.OpeningDate] = OpeningDate.Value;
            curRow[CDNP.ByUnitQuantity] = ByUnitQuantity.Value;

            CDNPDataAccess DataAccess = new CDNPDataAccess();
            // A return value of -1 means the save failed. In that case the row is not added to
            // LocalTable and no changes are accepted.
            if (DataAccess.Save(NewChecked, curRow) == -1)
            {
                MessageBox.Show(EZInstance.GetTextString(2162), EZInstance.SoftwareName  // Số dư đầu chưa được lưu
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // MasterID is read only after Save has returned successfully.
            SavedMasterOrder = curRow[CDNP.MasterID];

            if (NewChecked == true)
            {
                // A new row joins LocalTable only after a successful save. An edited row is
                // already in the table.
                LocalTable.Rows.Add(curRow);
            }
            LocalCurrentRow = curRow;
            LocalTable.AcceptChanges();
            BookCode.Focus();
            return base.OnSave();
        }

        //=============================================================================================
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //=============================================================================================
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCDNPEditor));
            this.BookName = new RALNOBEX.Controls.TextControl();
            this.BookCode = new RALNOBEX.Controls.TextSearch();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.ByUnitQuantity = new RALNOBEX.Controls.TextNumeric();
            this.label118 = new RALNOBEX.Controls.LabelControl();
            this.OpeningDate = new RALNOBEX.Controls.TextDate();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            //
            // TextValidateLastControl
            //
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // BookName
            // 
            this.BookName.BackColor = System.Drawing.SystemColors.Control;
            this.BookName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BookName.CheckTextSearched = false;
            this.BookName.Enabled = false;
            this.BookName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.BookName.ForeColor = System.Drawing.Color.Blue;
            this.BookName.Location = new System.Drawing.Point(210, 51);
            this.BookName.Name = "BookName";
            this.BookName.OldValue = null;
            this.BookName.Size = new System.Drawing.Size(296, 13);
            this.BookName.TabIndex = 2;
            this.BookName.Value = resources.GetObject("BookName.Value");
            // 
            // BookCode
            // 
            this.BookCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.BookCode.CheckTextSearched = false;
            this.BookCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.BookCode.FieldDisplay = "BookName";
            this.BookCode.FieldName = "";
            this.BookCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.BookCode.Location = new System.Drawing.Point(93, 47);
            this.BookCode.MaxLength = 32;
            this.BookCode.Name = "BookCode";
            this.BookCode.OldValue = null;
            this.BookCode.Size = new System.Drawing.Size(111, 20);
            this.BookCode.TabIndex = 1;
            this.BookCode.TableName = "MBOOK";
            this.BookCode.TextDisplay = this.BookName;
            this.BookCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.BookCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.BookCode.Value = resources.GetObject("BookCode.Value");
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 28);
            this.label2.TabIndex = 0;
            this.label2.Text = "Mã hàng";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 322;
            // 
            // ByUnitQuantity
            // 
            this.ByUnitQuantity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ByUnitQuantity.Location = new System.Drawing.Point(93, 111);
            this.ByUnitQuantity.Name = "ByUnitQuantity";
            this.ByUnitQuantity.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ByUnitQuantity.OldValue = null;
            this.ByUnitQuantity.Size = new System.Drawing.Size(111, 20);
            this.ByUnitQuantity.TabIndex = 6;
            this.ByUnitQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ByUnitQuantity.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.ByUnitQuantity.Value = resources.GetObject("ByUnitQuantity.Value");
            // 
            // label118
            // 
            this.label118.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label118.Location = new System.Drawing.Point(12, 107);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(80, 28);
            this.label118.TabIndex = 5;
            this.label118.Text = "Số lượng";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label118.TextStringID = 1931;
            // 
            // OpeningDate
            // 
            this.OpeningDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.OpeningDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.OpeningDate.Location = new System.Drawing.Point(93, 79);
            this.OpeningDate.Mask = "00/00/0000";
            this.OpeningDate.Name = "OpeningDate";
            this.OpeningDate.OldValue = null;
            this.OpeningDate.Size = new System.Drawing.Size(111, 20);
            this.OpeningDate.TabIndex = 4;
            this.OpeningDate.Value = resources.GetObject("OpeningDate.Value");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 28);
            this.label1.TabIndex = 3;
            this.label1.Text = "Ngày";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 284;
            // 
            // FormCDNPEditor
            // 
            this.AddTitleText = "Thêm số dư đầu năm theo mã hàng";
            this.ClientSize = new System.Drawing.Size(540, 166);
            this.Controls.Add(this.OpeningDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BookCode);
            this.Controls.Add(this.label118);
            this.Controls.Add(this.ByUnitQuantity);
            this.Controls.Add(this.BookName);
            this.Controls.Add(this.label2);
            this.EditTitleText = "Sửa số dư đầu năm theo mã hàng";
            this.Name = "FormCDNPEditor";
            this.Text = "Thêm số dư đầu năm theo mã hàng";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.BookName, 0);
            this.Controls.SetChildIndex(this.ByUnitQuantity, 0);
            this.Controls.SetChildIndex(this.label118, 0);
            this.Controls.SetChildIndex(this.BookCode, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.OpeningDate, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
