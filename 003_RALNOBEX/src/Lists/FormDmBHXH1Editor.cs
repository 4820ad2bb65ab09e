/*
 * Edits one DmBHXH2 record: its date (Halfyear), year (Mayear), lookup code and description.
 * OnShow copies the current row's fields into the controls, and OnSave writes them back in the
 * same pairing. The code field is a lookup over DmBHXH2. Its matched Partsix is shown in a
 * disabled field, and its Group is copied into a read-only field when the code changes. OnSave
 * validates the input, saves through DmBHXHDataAccess, then updates the shared LocalTable and
 * LocalCurrentRow.
 */
using System;

using System.Data;
using System.Windows.Forms;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.Lists
{
    public class FormDmBHXH1Editor : RALNOBEX.Controls.FormOpenningEditor
    {
        #region Variables

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disabled display box. mTextCode fills it through TextDisplay with the Partsix of the
        /// chosen lookup entry, and OnSave stores its value as Partsix.
        /// </summary>
        private RALNOBEX.Controls.TextControl mTextItemCode;
        /// <summary>
        /// Upper-case lookup over the DmBHXH2 table. Its value is saved as Lettercombine, and its
        /// matched record also supplies Itemcode and Group.
        /// </summary>
        private RALNOBEX.Controls.TextSearch mTextCode;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.TextDate mTextHalfyear;
        private RALNOBEX.Controls.LabelControl labelControl2;
        private RALNOBEX.Controls.LabelControl labelControl3;
        private RALNOBEX.Controls.TextControl mTextContent;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.TextControl mTextMayear;
        /// <summary>
        /// Read-only, so it changes only through mTextCode_Validated or OnShow.
        /// </summary>
        private RALNOBEX.Controls.TextControl mTextGroup;
        private RALNOBEX.Controls.LabelControl labelControl6;
        #endregion

        /// <summary>
        /// The titles are set after InitializeComponent, so they replace the literal titles
        /// assigned in the designer code.
        /// </summary>
        public FormDmBHXH1Editor()
        {
            InitializeComponent();
            // Bạn nên Đặt lại TiềuĐề hiển thị trên form khi thêm mới hoặc sửa
            this.AddTitleText = EZInstance.GetTextString(2193);
            this.EditTitleText = EZInstance.GetTextString(2194);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmBHXH1Editor));
            this.mTextItemCode = new RALNOBEX.Controls.TextControl();
            this.mTextCode = new RALNOBEX.Controls.TextSearch();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.mTextHalfyear = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.mTextContent = new RALNOBEX.Controls.TextControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.mTextMayear = new RALNOBEX.Controls.TextControl();
            this.mTextGroup = new RALNOBEX.Controls.TextControl();
            this.labelControl6 = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // mTextItemCode
            // 
            this.mTextItemCode.BackColor = System.Drawing.SystemColors.Control;
            this.mTextItemCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextItemCode.CheckTextSearched = false;
            this.mTextItemCode.Enabled = false;
            this.mTextItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mTextItemCode.ForeColor = System.Drawing.Color.Blue;
            this.mTextItemCode.Location = new System.Drawing.Point(250, 71);
            this.mTextItemCode.Name = "mTextItemCode";
            this.mTextItemCode.OldValue = null;
            this.mTextItemCode.Size = new System.Drawing.Size(278, 13);
            this.mTextItemCode.TabIndex = 6;
            this.mTextItemCode.Value = ((object)(resources.GetObject("mTextItemCode.Value")));
            // 
            // mTextCode
            // 
            this.mTextCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mTextCode.CheckTextSearched = false;
            this.mTextCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.mTextCode.FieldDisplay = "Partsix";
            this.mTextCode.FieldName = "";
            this.mTextCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mTextCode.Location = new System.Drawing.Point(133, 67);
            this.mTextCode.MaxLength = 32;
            this.mTextCode.Name = "mTextCode";
            this.mTextCode.OldValue = null;
            this.mTextCode.Size = new System.Drawing.Size(111, 20);
            this.mTextCode.TabIndex = 5;
            this.mTextCode.TableName = "DmBHXH2";
            this.mTextCode.TextDisplay = this.mTextItemCode;
            this.mTextCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.mTextCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.mTextCode.Value = ((object)(resources.GetObject("mTextCode.Value")));
            this.mTextCode.Validated += new System.EventHandler(this.mTextCode_Validated);
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 63);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 28);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Mã";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 322;
            // 
            // mTextHalfyear
            // 
            this.mTextHalfyear.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mTextHalfyear.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.mTextHalfyear.Location = new System.Drawing.Point(133, 35);
            this.mTextHalfyear.Mask = "00/00/0000";
            this.mTextHalfyear.Name = "mTextHalfyear";
            this.mTextHalfyear.OldValue = null;
            this.mTextHalfyear.Size = new System.Drawing.Size(111, 20);
            this.mTextHalfyear.TabIndex = 1;
            this.mTextHalfyear.Value = ((object)(resources.GetObject("mTextHalfyear.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 28);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Từ ngày";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 284;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 134);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 28);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Diễn giải";
            this.labelControl3.TextStringID = 330;
            // 
            // mTextContent
            // 
            this.mTextContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mTextContent.CheckTextSearched = false;
            this.mTextContent.DisabledForeColor = System.Drawing.Color.Empty;
            this.mTextContent.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mTextContent.Location = new System.Drawing.Point(133, 131);
            this.mTextContent.Multiline = true;
            this.mTextContent.Name = "mTextContent";
            this.mTextContent.OldValue = null;
            this.mTextContent.Size = new System.Drawing.Size(395, 69);
            this.mTextContent.TabIndex = 10;
            this.mTextContent.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.mTextContent.Value = ((object)(resources.GetObject("mTextContent.Value")));
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(301, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 28);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Năm";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl5.TextStringID = 270;
            // 
            // mTextMayear
            // 
            this.mTextMayear.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mTextMayear.CheckTextSearched = false;
            this.mTextMayear.DisabledForeColor = System.Drawing.Color.Empty;
            this.mTextMayear.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mTextMayear.Location = new System.Drawing.Point(417, 35);
            this.mTextMayear.MaxLength = 32;
            this.mTextMayear.Name = "mTextMayear";
            this.mTextMayear.OldValue = null;
            this.mTextMayear.Size = new System.Drawing.Size(111, 20);
            this.mTextMayear.TabIndex = 3;
            this.mTextMayear.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.mTextMayear.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.mTextMayear.Value = ((object)(resources.GetObject("mTextMayear.Value")));
            // 
            // mTextGroup
            // 
            this.mTextGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.mTextGroup.CheckTextSearched = false;
            this.mTextGroup.DisabledForeColor = System.Drawing.Color.Empty;
            this.mTextGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mTextGroup.Location = new System.Drawing.Point(133, 99);
            this.mTextGroup.MaxLength = 32;
            this.mTextGroup.Name = "mTextGroup";
            this.mTextGroup.OldValue = null;
            this.mTextGroup.ReadOnly = true;
            this.mTextGroup.Size = new System.Drawing.Size(111, 20);
            this.mTextGroup.TabIndex = 8;
            this.mTextGroup.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.mTextGroup.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.mTextGroup.Value = ((object)(resources.GetObject("mTextGroup.Value")));
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl6.Location = new System.Drawing.Point(12, 95);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 28);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "Quan hệ";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.TextStringID = 2117;
            // 
            // FormMenuListEditor
            // 
            this.AddTitleText = "Thêm Chi tiết thuế nhà thầu, khác hàng quý";
            this.ClientSize = new System.Drawing.Size(540, 212);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.mTextGroup);
            this.Controls.Add(this.mTextMayear);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mTextContent);
            this.Controls.Add(this.mTextHalfyear);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mTextCode);
            this.Controls.Add(this.mTextItemCode);
            this.Controls.Add(this.labelControl1);
            this.EditTitleText = "Thêm Chi tiết thuế nhà thầu, khác hàng quý";
            this.Name = "FormMenuListEditor";
            this.Text = "Thêm Chi tiết thuế nhà thầu, khác hàng quý";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.mTextItemCode, 0);
            this.Controls.SetChildIndex(this.mTextCode, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.mTextHalfyear, 0);
            this.Controls.SetChildIndex(this.mTextContent, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.mTextMayear, 0);
            this.Controls.SetChildIndex(this.mTextGroup, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region === Lệnh ===

        /// <summary>
        /// The field-to-control pairs here must match those in OnSave. For example, the description
        /// box holds Ordinarynumber in both methods.
        /// </summary>
        public override void OnShow()
        {
            this.mTextHalfyear.Value = this.LocalCurrentRow["Halfyear"];
            this.mTextMayear.Value = this.LocalCurrentRow["Mayear"];
            this.mTextCode.Value = this.LocalCurrentRow["Lettercombine"];
            this.mTextItemCode.Value = this.LocalCurrentRow["Partsix"];
            this.mTextGroup.Value = this.LocalCurrentRow["Group"];
            this.mTextContent.Value = this.LocalCurrentRow["Ordinarynumber"];
        }

        public override bool OnSave()
        {
            // The checks run in order (date present, date after closing, year present), and the
            // first failure shows its message and returns false before any row is touched.
            if (mTextHalfyear.Value.Equals(System.DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(2199), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);//Bạn phải nhập ngày quyết toán !
                return false;
            }

            // If the books are closed through day D, a Halfyear equal to D is rejected, and the
            // message names D plus one day as the earliest date accepted.
            if ((DateTime)mTextHalfyear.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(2200) + " " + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);//Bạn không được nhập ngày quyết toán nhỏ hơn hoặc bằng ngày khóa sổ !
                return false;
            }
            if (string.IsNullOrEmpty(mTextMayear.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(2201), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);//Bạn phải nhập năm !
                return false;
            }
            DataRow mCurrentRow;
            if (this.NewChecked)
            {
                // A new row is tagged with the current Subsidiary and the action string DmBHXH2,
                // the same string the lister passes when loading its table.
                mCurrentRow = this.LocalTable.NewRow();
                mCurrentRow["SubsidiaryID"] = EZInstance.Subsidiary;
                mCurrentRow["tAction"] = "DmBHXH2";
            }
            else
            {
                mCurrentRow = this.LocalCurrentRow;
            }

            mCurrentRow["Halfyear"] = this.mTextHalfyear.Value;
            mCurrentRow["Mayear"] = this.mTextMayear.Value;
            mCurrentRow["Lettercombine"] = this.mTextCode.Value;
            mCurrentRow["Partsix"] = this.mTextItemCode.Value;
            // Itemcode has no control of its own. It is read from the lookup's matched record at
            // save time.
            mCurrentRow["Itemcode"] = mTextCode.GetFieldData("Itemcode");
            mCurrentRow["Group"] = this.mTextGroup.Value;
            mCurrentRow["Ordinarynumber"] = this.mTextContent.Value;

            NorvaVel.DmBHXHDataAccess mDataAccess = new NorvaVel.DmBHXHDataAccess();
            int mResult = mDataAccess.Save(this.NewChecked, mCurrentRow);
            // Only -1 counts as failure; any other result is treated as a successful save.
            if (mResult == -1)
            {
                MessageBox.Show(EZInstance.GetTextString(2202), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);//Có lỗi xẩy ra, Bạn hãy kiểm tra lại !
                return false;
            }
            this.SavedMasterOrder = mCurrentRow["Partsix"];

            // A new row joins LocalTable only after the save succeeds, so a failed insert leaves
            // no stray row in the grid.
            if (this.NewChecked)
            {
                this.LocalTable.Rows.Add(mCurrentRow);
            }
            this.LocalCurrentRow = mCurrentRow;
            this.LocalTable.AcceptChanges();
            this.mTextCode.Focus();

            return base.OnSave();
        }
        private void mTextCode_Validated(object sender, EventArgs e)
        {
            // The guard keeps the group unchanged when the user leaves the code field without
            // changing it.
            if (!mTextCode.ValueChanged) return;
            this.mTextGroup.Value = this.mTextCode.GetFieldData("Group");
        }
        #endregion

    }
}
