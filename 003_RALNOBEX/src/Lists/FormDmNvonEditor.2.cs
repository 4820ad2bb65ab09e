/*
 * Edits one DMNVON row. OnShow copies MaSo, TenDayDu, GhiChu, KieuSo and the three Ma_Loai fields
 * into the controls. OnSave checks the code and name, writes the same fields back, saves through
 * DmNvonDataAccess and updates the local table. OnReset fills in a generated code for new entries,
 * and NewChecked chooses between a new row and the current one.
 */
using RALNOBEX.Controls;
using NorvaVel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RALNOBEX.Lists
{
    public class FormDmNvonEditor : FormListEditor
    {
        private IContainer components;
        private TextControl txtMa_NVon;
        private LabelControl lblMa_NVon;
        private TextControl txtTen_NVon;
        private LabelControl lblTen_NVon;
        private TextControl txtTen_NVon2;
        private LabelControl lblTen_NVon2;
        private LabelControl lblTen_DayDu;
        /// <summary>
        /// Takes one upper-case letter (mask "L"), defaults to "K" and maps to the KieuSo column.
        /// </summary>
        private TextOption cboKes;
        private LabelControl lblKes;

        public FormDmNvonEditor()
        {
            this.InitializeComponent();
            this.AddTitleText = this.EZInstance.GetTextString(1124);
            this.EditTitleText = this.EZInstance.GetTextString(1125);
        }

        public override void OnShow()
        {
            this.txtMa_NVon.Value = this.LocalCurrentRow["MaSo"];
            this.txtTen_NVon.Value = this.LocalCurrentRow["TenDayDu"];
            this.txtTen_NVon2.Value = this.LocalCurrentRow["GhiChu"];
            this.cboKes.Value = this.LocalCurrentRow["KieuSo"];
            this.txtMa_Loai1.Value = this.LocalCurrentRow["Ma_Loai1"];
            this.txtMa_Loai2.Value = this.LocalCurrentRow["Ma_Loai2"];
            this.txtMa_Loai3.Value = this.LocalCurrentRow["Ma_Loai3"];
            base.OnShow();
        }

        protected override void OnReset()
        {
            // Runs only for a new entry with a current row. NewDictionaryCode proposes a DMNVON
            // IDNvon code of up to 32 characters, the same limit as txtMa_NVon's MaxLength, and
            // takes the current row's MaSo as its last argument.
            if (this.NewChecked & this.LocalCurrentRow != null)
                this.txtMa_NVon.Value = NorvaVel.NorvaVel.NewDictionaryCode("DMNVON", "IDNvon", 32, this.LocalCurrentRow["MaSo"]);
            base.OnReset();
        }

        public override bool OnSave()
        {
            // Code and name are checked on their Text before anything is written; if either is
            // empty, a message is shown and the save returns false.
            if (string.IsNullOrEmpty(this.txtMa_NVon.Text))
            {
                int num = (int)MessageBox.Show(this.EZInstance.GetTextString(117), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtTen_NVon.Text))
            {
                int num = (int)MessageBox.Show(this.EZInstance.GetTextString(118), this.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            DataRow row = this.NewChecked ? this.LocalTable.NewRow() : this.LocalCurrentRow;
            row["MaSo"] = this.txtMa_NVon.Value;
            row["TenDayDu"] = this.txtTen_NVon.Value;
            row["GhiChu"] = this.txtTen_NVon2.Value;
            row["KieuSo"] = this.cboKes.Value;
            row["Ma_Loai1"] = this.txtMa_Loai1.Value;
            row["Ma_Loai2"] = this.txtMa_Loai2.Value;
            row["Ma_Loai3"] = this.txtMa_Loai3.Value;
            // When ShowMessage returns true for the SaveRow result, the method returns false
            // before the add, so a new row stays out of LocalTable.
            if (this.ShowMessage(row, new DmNvonDataAccess().SaveRow(this.NewChecked, row)))
                return false;
            if (this.NewChecked)
                this.LocalTable.Rows.Add(row);
            this.LocalCurrentRow = row;
            // AcceptChanges marks every row in LocalTable unchanged, so the values just saved are
            // no longer counted as pending edits.
            this.LocalTable.AcceptChanges();
            this.txtMa_NVon.Focus();
            return base.OnSave();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormDmNvonEditor));
            this.txtMa_NVon = new TextControl();
            this.lblMa_NVon = new LabelControl();
            this.txtTen_NVon = new TextControl();
            this.lblTen_NVon = new LabelControl();
            this.txtTen_NVon2 = new TextControl();
            this.lblTen_NVon2 = new LabelControl();
            this.lblTen_DayDu = new LabelControl();
            this.cboKes = new TextOption();
            this.lblKes = new LabelControl();
            this.SuspendLayout();
            this.txtMa_Loai3.FirstFilter = "Loai=3";
            this.txtMa_Loai3.Location = new Point(396, 163);
            this.txtMa_Loai3.Size = new Size(133, 20);
            this.txtMa_Loai3.TabIndex = 5;
            this.txtMa_Loai2.FirstFilter = "Loai=2";
            this.txtMa_Loai2.Location = new Point(259, 163);
            this.txtMa_Loai2.Size = new Size(135, 20);
            this.txtMa_Loai2.TabIndex = 4;
            this.txtMa_Loai1.FirstFilter = "Loai=1";
            this.txtMa_Loai1.Location = new Point(123, 163);
            this.txtMa_Loai1.Size = new Size(134, 20);
            this.txtMa_Loai1.TabIndex = 3;
            this.lblPhan_Loai.Location = new Point(12, 159);
            this.TextValidateLastControl.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtMa_NVon.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_NVon.DisabledForeColor = Color.Empty;
            this.txtMa_NVon.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtMa_NVon.Location = new Point(123, 35);
            this.txtMa_NVon.MaxLength = 32;
            this.txtMa_NVon.Name = "txtMa_NVon";
            this.txtMa_NVon.OldValue = (object)null;
            this.txtMa_NVon.Size = new Size(133, 20);
            this.txtMa_NVon.TabIndex = 0;
            this.txtMa_NVon.TargetTranslatorTextBox = (TextBox)null;
            this.txtMa_NVon.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NVon.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NVon.Value = componentResourceManager.GetObject("txtMa_NVon.Value");
            this.lblMa_NVon.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblMa_NVon.Location = new Point(12, 31);
            this.lblMa_NVon.Name = "lblMa_NVon";
            this.lblMa_NVon.Size = new Size(105, 28);
            this.lblMa_NVon.TabIndex = 4;
            this.lblMa_NVon.Text = "Mã nguồn vốn";
            this.lblMa_NVon.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_NVon.TextStringID = 1126;
            this.txtTen_NVon.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTen_NVon.ButtonTranslatorIsShowed = true;
            this.txtTen_NVon.DisabledForeColor = Color.Empty;
            this.txtTen_NVon.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtTen_NVon.Location = new Point(123, 67);
            this.txtTen_NVon.MaxLength = 128;
            this.txtTen_NVon.Name = "txtTen_NVon";
            this.txtTen_NVon.OldValue = (object)null;
            this.txtTen_NVon.Size = new Size(406, 20);
            this.txtTen_NVon.TabIndex = 1;
            this.txtTen_NVon.TargetTranslatorTextBox = this.txtTen_NVon2;
            this.txtTen_NVon.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_NVon.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_NVon.Value = componentResourceManager.GetObject("txtTen_NVon.Value");
            this.lblTen_NVon.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblTen_NVon.Location = new Point(12, 63);
            this.lblTen_NVon.Name = "lblTen_NVon";
            this.lblTen_NVon.Size = new Size(105, 28);
            this.lblTen_NVon.TabIndex = 4;
            this.lblTen_NVon.Text = "Tên nguồn vốn";
            this.lblTen_NVon.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTen_NVon.TextStringID = 1127;
            this.txtTen_NVon2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTen_NVon2.ButtonTranslatorIsShowed = true;
            this.txtTen_NVon2.DisabledForeColor = Color.Empty;
            this.txtTen_NVon2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txtTen_NVon2.Location = new Point(123, 99);
            this.txtTen_NVon2.MaxLength = 128;
            this.txtTen_NVon2.Name = "txtTen_NVon2";
            this.txtTen_NVon2.OldValue = (object)null;
            this.txtTen_NVon2.Size = new Size(406, 20);
            this.txtTen_NVon2.TabIndex = 2;
            this.txtTen_NVon2.TargetTranslatorTextBox = this.txtTen_NVon;
            this.txtTen_NVon2.TranslatorReversed = true;
            this.txtTen_NVon2.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_NVon2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_NVon2.Value = componentResourceManager.GetObject("txtTen_NVon2.Value");
            this.lblTen_NVon2.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblTen_NVon2.Location = new Point(12, 95);
            this.lblTen_NVon2.Name = "lblTen_NVon2";
            this.lblTen_NVon2.Size = new Size(105, 28);
            this.lblTen_NVon2.TabIndex = 4;
            this.lblTen_NVon2.Text = "Tên khác";
            this.lblTen_NVon2.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTen_NVon2.TextStringID = 606;
            this.lblTen_DayDu.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblTen_DayDu.ForeColor = Color.Blue;
            this.lblTen_DayDu.Location = new Point(152, 127);
            this.lblTen_DayDu.Name = "lblTen_DayDu";
            this.lblTen_DayDu.Size = new Size(377, 28);
            this.lblTen_DayDu.TabIndex = 41;
            this.lblTen_DayDu.Text = "Nếu là \"Kết số\" thì được liệt kê trong danh mục Nguồn vốn";
            this.lblTen_DayDu.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTen_DayDu.TextStringID = 1129;
            this.cboKes.CharacterCasing = CharacterCasing.Upper;
            this.cboKes.DisabledForeColor = Color.Empty;
            this.cboKes.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.cboKes.InputMask = "L";
            this.cboKes.Location = new Point(123, 131);
            this.cboKes.Name = "cboKes";
            this.cboKes.OldValue = (object)null;
            this.cboKes.Size = new Size(23, 20);
            this.cboKes.TabIndex = 39;
            this.cboKes.TargetTranslatorTextBox = (TextBox)null;
            this.cboKes.Text = "K";
            this.cboKes.TextAlign = HorizontalAlignment.Center;
            this.cboKes.Value = (object)"K";
            this.lblKes.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.lblKes.Location = new Point(12, 127);
            this.lblKes.Name = "lblKes";
            this.lblKes.Size = new Size(105, 28);
            this.lblKes.TabIndex = 40;
            this.lblKes.Text = "Kiểu sổ";
            this.lblKes.TextAlign = ContentAlignment.MiddleLeft;
            this.lblKes.TextStringID = 1128;
            this.AddTitleText = "Thêm mới DMNVON";
            this.ClientSize = new Size(546, 197);
            this.Controls.Add((Control)this.lblTen_DayDu);
            this.Controls.Add((Control)this.cboKes);
            this.Controls.Add((Control)this.lblKes);
            this.Controls.Add((Control)this.lblTen_NVon2);
            this.Controls.Add((Control)this.lblTen_NVon);
            this.Controls.Add((Control)this.lblMa_NVon);
            this.Controls.Add((Control)this.txtTen_NVon2);
            this.Controls.Add((Control)this.txtTen_NVon);
            this.Controls.Add((Control)this.txtMa_NVon);
            this.EditTitleText = "Sửa DMNVON";
            this.FirstFreeCode = "Ma_Nguon_Von";
            this.Name = "FormDmNvonEditor";
            this.SecondFreeCode = "Ten_khac";
            this.Text = "Thêm mới DMNVON";
            this.ThirdFreeCode = "Kieu_So";
            this.Controls.SetChildIndex((Control)this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex((Control)this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex((Control)this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex((Control)this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex((Control)this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex((Control)this.txtMa_NVon, 0);
            this.Controls.SetChildIndex((Control)this.txtTen_NVon, 0);
            this.Controls.SetChildIndex((Control)this.txtTen_NVon2, 0);
            this.Controls.SetChildIndex((Control)this.lblMa_NVon, 0);
            this.Controls.SetChildIndex((Control)this.lblTen_NVon, 0);
            this.Controls.SetChildIndex((Control)this.lblTen_NVon2, 0);
            this.Controls.SetChildIndex((Control)this.lblKes, 0);
            this.Controls.SetChildIndex((Control)this.cboKes, 0);
            this.Controls.SetChildIndex((Control)this.lblTen_DayDu, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
