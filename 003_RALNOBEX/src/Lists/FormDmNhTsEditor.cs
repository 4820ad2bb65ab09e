/*
 * Edits one row of the DM_NHTS table in a form derived from FormListEditor. OnShow copies the
 * current row's columns into the controls, OnReset proposes a new code for a new entry and locks
 * txtLoai_Nh unless adding, and OnSave checks the input, writes the controls back into a DataRow,
 * stores it through DmNhTsDataAccess.SaveRow and then updates LocalTable. The column-to-control
 * mapping in OnShow and OnSave must be kept in step, or a field will load but not save, or the
 * reverse.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmNhTsEditor : FormListEditor
    {
        private IContainer components;
        private RALNOBEX.Controls.TextControl txtMa_Nh;
        private RALNOBEX.Controls.LabelControl lblMa_Nh;
        private RALNOBEX.Controls.TextControl txtTen_Nh;
        private RALNOBEX.Controls.LabelControl lblPhan_Nhom;
        private RALNOBEX.Controls.TextControl txtTen_Nh2;
        private RALNOBEX.Controls.LabelControl lblTen_Nh2;
        private RALNOBEX.Controls.LabelControl lblTen_Nh;
        private RALNOBEX.Controls.TextOption txtLoai_Nh;
        private RALNOBEX.Controls.TextSearch txtTK;
        private RALNOBEX.Controls.LabelControl lblTK;
        private RALNOBEX.Controls.TextControl txtTen_TK;
        private RALNOBEX.Controls.LabelControl lblWarning;

        public FormDmNhTsEditor()
        {
            this.InitializeComponent();
            this.AddTitleText = EZInstance.GetTextString(1116);
            this.EditTitleText = EZInstance.GetTextString(1117);

        }
        public override void OnShow()
        {
            // Controls are filled from LocalCurrentRow before base.OnShow runs; TEN_NH_LIENTAC
            // goes into txtTen_TK, the same box that txtTK uses as its TextDisplay.
            this.txtMa_Nh.Value = this.LocalCurrentRow[DmNhTsDefinition.MA_NH];
            this.txtTen_Nh.Value = this.LocalCurrentRow[DmNhTsDefinition.TEN_NH];
            this.txtTen_Nh2.Value = this.LocalCurrentRow[DmNhTsDefinition.TEN_NH2];
            this.txtLoai_Nh.Value = this.LocalCurrentRow[DmNhTsDefinition.LOAI_NH];
            this.txtTK.Value = this.LocalCurrentRow[DmNhTsDefinition.TK_NH];
            this.txtTen_TK.Value = this.LocalCurrentRow[DmNhTsDefinition.TEN_NH_LIENTAC];

            txtMa_Loai1.Value = LocalCurrentRow[DmNhTsDefinition.MA_LOAI1];

            txtMa_Loai2.Value = LocalCurrentRow[DmNhTsDefinition.MA_LOAI2];

            base.OnShow();
        }
        protected override void OnReset()
        {
            // Runs only for a new entry that has a row to start from. NewDictionaryCode gets the
            // table, the code column, a length of 32 (equal to txtMa_Nh.MaxLength) and the current
            // row's code.
            if (this.NewChecked && this.LocalCurrentRow != null)
            {
                this.txtMa_Nh.Value = NorvaVel.NorvaVel.NewDictionaryCode(DmNhTsDefinition.TABLE_NAME, DmNhTsDefinition.MA_NH, 32, this.LocalCurrentRow[DmNhTsDefinition.MA_NH]);
            }
            // LOAI_NH can be changed only while adding; on an existing entry it is read-only. The
            // lister treats the value "N" as having child items.
            txtLoai_Nh.ReadOnly = !NewChecked;
            base.OnReset();
        }
        public override bool OnSave()
        {
            // Both checks use Text, so an empty code or name shows a message and returns false
            // before any row is touched.
            if (string.IsNullOrEmpty(this.txtMa_Nh.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(111), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtTen_Nh.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(112), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            DataRow row;
            // A new entry gets a detached row from LocalTable. An edit writes straight into
            // LocalCurrentRow, so the in-place changes happen before SaveRow is called.
            if (this.NewChecked)
            {
                row = this.LocalTable.NewRow();
            }
            else
            {
                row = this.LocalCurrentRow;
            }
            row[DmNhTsDefinition.MA_NH] = this.txtMa_Nh.Value;
            row[DmNhTsDefinition.TEN_NH] = this.txtTen_Nh.Value;
            row[DmNhTsDefinition.TEN_NH2] = this.txtTen_Nh2.Value;
            row[DmNhTsDefinition.LOAI_NH] = this.txtLoai_Nh.Value;
            row[DmNhTsDefinition.TK_NH] = this.txtTK.Value;
            row[DmNhTsDefinition.TEN_NH_LIENTAC] = this.txtTen_TK.Value;

            row[DmNhTsDefinition.MA_LOAI1] = txtMa_Loai1.Value;
            row[DmNhTsDefinition.MA_LOAI2] = txtMa_Loai2.Value;

            DmNhTsDataAccess _systemData = new DmNhTsDataAccess();
            // When ShowMessage returns true for the SaveRow result, OnSave returns false, and a
            // new row is neither added nor accepted.
            if (ShowMessage(row, _systemData.SaveRow(this.NewChecked, row)))
            {
                return false;
            }
            // Only a new row is added, and only after SaveRow. AcceptChanges then marks every row
            // in LocalTable as unchanged.
            if (this.NewChecked)
            {
                this.LocalTable.Rows.Add(row);
            }
            this.LocalCurrentRow = row;
            this.LocalTable.AcceptChanges();
            this.txtMa_Nh.Focus();
            return base.OnSave();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txtTen_Nh and txtTen_Nh2 name each other as TargetTranslatorTextBox, and the second is
        /// reversed. txtLoai_Nh starts at "N". txtTK looks up DM_NHTS rows filtered by TYPE and
        /// shows TEN_NH in txtTen_TK.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDmNhTsEditor));
            this.txtMa_Nh = new TextControl();
            this.lblMa_Nh = new LabelControl();
            this.txtTen_Nh = new TextControl();
            this.lblPhan_Nhom = new LabelControl();
            this.txtTen_Nh2 = new TextControl();
            this.lblTen_Nh2 = new LabelControl();
            this.lblTen_Nh = new LabelControl();
            this.txtLoai_Nh = new TextOption();
            this.txtTK = new TextSearch();
            this.lblTK = new LabelControl();
            this.txtTen_TK = new TextControl();
            this.lblWarning = new LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "(LOAI = \'DMNH\')";
            this.txtMa_Loai3.Location = new System.Drawing.Point(395, 195);
            this.txtMa_Loai3.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai3.TabIndex = 8;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "(LOAI = \'DMNH\')";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 195);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 7;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "(LOAI = \'DMLB\' AND PHAN_LOAI = \'DMNH\')";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 195);
            this.txtMa_Loai1.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai1.TabIndex = 6;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 191);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            // 
            // txtMa_Nh
            // 
            this.txtMa_Nh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtMa_Nh.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Nh.MaxLength = 32;
            this.txtMa_Nh.Name = "txtMa_Nh";
            this.txtMa_Nh.OldValue = null;
            this.txtMa_Nh.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Nh.TabIndex = 1;
            this.txtMa_Nh.TargetTranslatorTextBox = null;
            this.txtMa_Nh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh.Value = resources.GetObject("txtMa_Nh.Value");
            // 
            // lblMa_Nh
            // 
            this.lblMa_Nh.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblMa_Nh.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Nh.Name = "lblMa_Nh";
            this.lblMa_Nh.Size = new System.Drawing.Size(105, 28);
            this.lblMa_Nh.TabIndex = 4;
            this.lblMa_Nh.Text = "labelControl1";
            this.lblMa_Nh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nh.TextStringID = 673;
            // 
            // txtTen_Nh
            // 
            this.txtTen_Nh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nh.ButtonTranslatorIsShowed = true;
            this.txtTen_Nh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Nh.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtTen_Nh.Location = new System.Drawing.Point(123, 67);
            this.txtTen_Nh.MaxLength = 128;
            this.txtTen_Nh.Name = "txtTen_Nh";
            this.txtTen_Nh.OldValue = null;
            this.txtTen_Nh.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Nh.TabIndex = 2;
            this.txtTen_Nh.TargetTranslatorTextBox = this.txtTen_Nh2;
            this.txtTen_Nh.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Nh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Nh.Value = resources.GetObject("txtTen_Nh.Value");
            // 
            // lblPhan_Nhom
            // 
            this.lblPhan_Nhom.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblPhan_Nhom.Location = new System.Drawing.Point(12, 63);
            this.lblPhan_Nhom.Name = "lblPhan_Nhom";
            this.lblPhan_Nhom.Size = new System.Drawing.Size(105, 28);
            this.lblPhan_Nhom.TabIndex = 4;
            this.lblPhan_Nhom.Text = "labelControl2";
            this.lblPhan_Nhom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPhan_Nhom.TextStringID = 674;
            // 
            // txtTen_Nh2
            // 
            this.txtTen_Nh2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nh2.ButtonTranslatorIsShowed = true;
            this.txtTen_Nh2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Nh2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtTen_Nh2.Location = new System.Drawing.Point(123, 99);
            this.txtTen_Nh2.MaxLength = 128;
            this.txtTen_Nh2.Name = "txtTen_Nh2";
            this.txtTen_Nh2.OldValue = null;
            this.txtTen_Nh2.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Nh2.TabIndex = 3;
            this.txtTen_Nh2.TargetTranslatorTextBox = this.txtTen_Nh;
            this.txtTen_Nh2.TranslatorReversed = true;
            this.txtTen_Nh2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Nh2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Nh2.Value = resources.GetObject("txtTen_Nh2.Value");
            // 
            // lblTen_Nh2
            // 
            this.lblTen_Nh2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblTen_Nh2.Location = new System.Drawing.Point(12, 95);
            this.lblTen_Nh2.Name = "lblTen_Nh2";
            this.lblTen_Nh2.Size = new System.Drawing.Size(105, 28);
            this.lblTen_Nh2.TabIndex = 4;
            this.lblTen_Nh2.Text = "labelControl3";
            this.lblTen_Nh2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Nh2.TextStringID = 606;
            // 
            // lblTen_Nh
            // 
            this.lblTen_Nh.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblTen_Nh.Location = new System.Drawing.Point(12, 127);
            this.lblTen_Nh.Name = "lblTen_Nh";
            this.lblTen_Nh.Size = new System.Drawing.Size(105, 28);
            this.lblTen_Nh.TabIndex = 4;
            this.lblTen_Nh.Text = "labelControl4";
            this.lblTen_Nh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Nh.TextStringID = 1111;
            // 
            // txtLoai_Nh
            // 
            this.txtLoai_Nh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoai_Nh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLoai_Nh.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtLoai_Nh.InputMask = "BBBBBBBBBB";
            this.txtLoai_Nh.Location = new System.Drawing.Point(123, 131);
            this.txtLoai_Nh.Name = "txtLoai_Nh";
            this.txtLoai_Nh.OldValue = null;
            this.txtLoai_Nh.Size = new System.Drawing.Size(23, 20);
            this.txtLoai_Nh.TabIndex = 4;
            this.txtLoai_Nh.TargetTranslatorTextBox = null;
            this.txtLoai_Nh.Text = "N";
            this.txtLoai_Nh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtLoai_Nh.Value = "N";
            // 
            // txtTK
            // 
            this.txtTK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTK.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTK.EmptyIsValid = true;
            this.txtTK.FieldDisplay = "TEN_NH";
            this.txtTK.FieldName = "";
            this.txtTK.FirstFilter = "(TYPE = \'NGANHANG\')";
            this.txtTK.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtTK.Location = new System.Drawing.Point(123, 163);
            this.txtTK.MaxLength = 32;
            this.txtTK.Name = "txtTK";
            this.txtTK.OldValue = null;
            this.txtTK.Size = new System.Drawing.Size(134, 20);
            this.txtTK.TabIndex = 5;
            this.txtTK.TableName = "DM_NHTS";
            this.txtTK.TargetTranslatorTextBox = null;
            this.txtTK.TextDisplay = this.txtTen_TK;
            this.txtTK.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtTK.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTK.Value = resources.GetObject("txtTK.Value");
            // 
            // lblTK
            // 
            this.lblTK.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblTK.Location = new System.Drawing.Point(12, 159);
            this.lblTK.Name = "lblTK";
            this.lblTK.Size = new System.Drawing.Size(105, 28);
            this.lblTK.TabIndex = 4;
            this.lblTK.Text = "labelControl5";
            this.lblTK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTK.TextStringID = 1113;
            // 
            // txtTen_TK
            // 
            this.txtTen_TK.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_TK.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_TK.Enabled = false;
            this.txtTen_TK.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.txtTen_TK.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_TK.Location = new System.Drawing.Point(263, 166);
            this.txtTen_TK.Name = "txtTen_TK";
            this.txtTen_TK.OldValue = null;
            this.txtTen_TK.Size = new System.Drawing.Size(266, 13);
            this.txtTen_TK.TabIndex = 13;
            this.txtTen_TK.TargetTranslatorTextBox = null;
            this.txtTen_TK.Value = resources.GetObject("txtTen_TK.Value");
            // 
            // lblWarning
            // 
            this.lblWarning.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblWarning.ForeColor = System.Drawing.Color.Blue;
            this.lblWarning.Location = new System.Drawing.Point(152, 127);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(377, 28);
            this.lblWarning.TabIndex = 33;
            this.lblWarning.Text = "labelControl1";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWarning.TextStringID = 1112;
            // 
            // FormDmNhTsEditor
            // 
            this.AddTitleText = "Thêm mới loại ngân hàng";
            this.ClientSize = new System.Drawing.Size(546, 229);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.txtTen_TK);
            this.Controls.Add(this.txtTK);
            this.Controls.Add(this.txtLoai_Nh);
            this.Controls.Add(this.lblTen_Nh2);
            this.Controls.Add(this.lblTen_Nh);
            this.Controls.Add(this.lblPhan_Nhom);
            this.Controls.Add(this.lblTK);
            this.Controls.Add(this.lblMa_Nh);
            this.Controls.Add(this.txtTen_Nh2);
            this.Controls.Add(this.txtTen_Nh);
            this.Controls.Add(this.txtMa_Nh);
            this.EditTitleText = "Sửa loại ngân hàng";
            this.FirstFreeCode = "CFN";
            this.Name = "FormDmNhTsEditor";
            this.SecondFreeCode = "CFN2";
            this.Text = "Thêm mới loại ngân hàng";
            this.ThirdFreeCode = "CFN3";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh, 0);
            this.Controls.SetChildIndex(this.txtTen_Nh, 0);
            this.Controls.SetChildIndex(this.txtTen_Nh2, 0);
            this.Controls.SetChildIndex(this.lblMa_Nh, 0);
            this.Controls.SetChildIndex(this.lblTK, 0);
            this.Controls.SetChildIndex(this.lblPhan_Nhom, 0);
            this.Controls.SetChildIndex(this.lblTen_Nh, 0);
            this.Controls.SetChildIndex(this.lblTen_Nh2, 0);
            this.Controls.SetChildIndex(this.txtLoai_Nh, 0);
            this.Controls.SetChildIndex(this.txtTK, 0);
            this.Controls.SetChildIndex(this.txtTen_TK, 0);
            this.Controls.SetChildIndex(this.lblWarning, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
