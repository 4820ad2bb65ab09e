/*
 * Edits one row of a list table through a dialog. OnShow copies the row's So_CT, Dien_Giai,
 * Tai_Khoan and three Ma_Loai columns into text boxes. OnReset proposes a code when a new entry is
 * being added. OnSave checks the two required boxes, writes every box back into a new or existing
 * DataRow and hands it to DmKmDataAccess. The row and table are shared with the base
 * FormListEditor through LocalCurrentRow and LocalTable.
 */
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
namespace RALNOBEX.Lists {
    public class FormDmKmEditor : RALNOBEX.Controls.FormListEditor {
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.LabelControl lblMa_Kho;
        private RALNOBEX.Controls.TextControl txtMa_Kho;
        private RALNOBEX.Controls.LabelControl lblTen_Kho;
        private RALNOBEX.Controls.TextControl txtTen_Kho;
        private RALNOBEX.Controls.LabelControl LblBa_Kho;
        private RALNOBEX.Controls.TextControl txtBa_Kho;
        public FormDmKmEditor() {
            InitializeComponent();
            // These run after InitializeComponent, so the localized titles replace the fixed
            // AddTitleText and EditTitleText set in the designer code.
            AddTitleText = EZInstance.GetTextString(1087);
            EditTitleText = EZInstance.GetTextString(1088);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmKmEditor));
            this.lblMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextControl();
            this.lblTen_Kho = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kho = new RALNOBEX.Controls.TextControl();
            this.LblBa_Kho = new RALNOBEX.Controls.LabelControl();
            this.txtBa_Kho = new RALNOBEX.Controls.TextControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "PHU = 'XT'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(396, 131);
            this.txtMa_Loai3.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Loai3.TabIndex = 5;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "PHU = 'NX'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 131);
            this.txtMa_Loai2.Size = new System.Drawing.Size(135, 20);
            this.txtMa_Loai2.TabIndex = 4;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "PHU = 'KH'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 131);
            this.txtMa_Loai1.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai1.TabIndex = 3;

            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 127);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // lblMa_Kho
            // 
            this.lblMa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Kho.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Kho.Name = "lblMa_Kho";
            this.lblMa_Kho.Size = new System.Drawing.Size(105, 28);
            this.lblMa_Kho.TabIndex = 4;
            this.lblMa_Kho.Text = "Mã khoản mục";
            this.lblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kho.TextStringID = 1089;
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Kho.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(133, 20);
            this.txtMa_Kho.TabIndex = 0;
            this.txtMa_Kho.TargetTranslatorTextBox = null;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");
            // 
            // lblTen_Kho
            // 
            this.lblTen_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Kho.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Kho.Name = "lblTen_Kho";
            this.lblTen_Kho.Size = new System.Drawing.Size(105, 28);
            this.lblTen_Kho.TabIndex = 4;
            this.lblTen_Kho.Text = "Tên khoản mục";
            this.lblTen_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Kho.TextStringID = 1090;
            // 
            // txtTen_Kho
            // 
            this.txtTen_Kho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_Kho.ButtonTranslatorIsShowed = true;
            this.txtTen_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Kho.Location = new System.Drawing.Point(123, 67);
            this.txtTen_Kho.MaxLength = 128;
            this.txtTen_Kho.Name = "txtTen_Kho";
            this.txtTen_Kho.OldValue = null;
            this.txtTen_Kho.Size = new System.Drawing.Size(406, 20);
            this.txtTen_Kho.TabIndex = 1;
            this.txtTen_Kho.TargetTranslatorTextBox = this.txtBa_Kho;
            this.txtTen_Kho.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Kho.Value = resources.GetObject("txtTen_Kho.Value");
            // 
            // LblBa_Kho
            // 
            this.LblBa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblBa_Kho.Location = new System.Drawing.Point(12, 95);
            this.LblBa_Kho.Name = "LblBa_Kho";
            this.LblBa_Kho.Size = new System.Drawing.Size(105, 28);
            this.LblBa_Kho.TabIndex = 4;
            this.LblBa_Kho.Text = "Diễn giải";
            this.LblBa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblBa_Kho.TextStringID = 606;
            // 
            // txtBa_Kho
            // 
            this.txtBa_Kho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtBa_Kho.ButtonTranslatorIsShowed = true;
            this.txtBa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtBa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtBa_Kho.Location = new System.Drawing.Point(123, 99);
            this.txtBa_Kho.MaxLength = 128;
            this.txtBa_Kho.Name = "txtBa_Kho";
            this.txtBa_Kho.OldValue = null;
            this.txtBa_Kho.Size = new System.Drawing.Size(406, 20);
            this.txtBa_Kho.TabIndex = 2;
            this.txtBa_Kho.TargetTranslatorTextBox = this.txtTen_Kho;
            this.txtBa_Kho.TranslatorReversed = true;
            this.txtBa_Kho.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtBa_Kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtBa_Kho.Value = resources.GetObject("txtBa_Kho.Value");
            // 
            // FormDmKmEditor
            // 
            this.AddTitleText = "Thêm khoản mục";
            this.ClientSize = new System.Drawing.Size(546, 165);
            this.Controls.Add(this.LblBa_Kho);
            this.Controls.Add(this.lblTen_Kho);
            this.Controls.Add(this.lblMa_Kho);
            this.Controls.Add(this.txtBa_Kho);
            this.Controls.Add(this.txtTen_Kho);
            this.Controls.Add(this.txtMa_Kho);
            this.EditTitleText = "Chỉnh sửa khoản mục";
            this.FirstFreeCode = "PHU = 'XT'";
            this.Name = "FormDmKmEditor";
            this.SecondFreeCode = "PHU = ''";
            this.Text = "Khoản mục";
            this.ThirdFreeCode = "PHU = ''";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtBa_Kho, 0);
            this.Controls.SetChildIndex(this.txtTen_Kho, 0);
            this.Controls.SetChildIndex(this.lblMa_Kho, 0);
            this.Controls.SetChildIndex(this.lblTen_Kho, 0);
            this.Controls.SetChildIndex(this.LblBa_Kho, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        public override void OnShow() {
            // Ma_Loai3 is loaded here and written back in OnSave, so the third
            // classification box is filled from the row.
            this.txtMa_Kho.Value = this.LocalCurrentRow["So_CT"];
            this.txtTen_Kho.Value = this.LocalCurrentRow["Dien_Giai"];
            this.txtBa_Kho.Value = this.LocalCurrentRow["Tai_Khoan"];
            this.txtMa_Loai1.Value = this.LocalCurrentRow["Ma_Loai1"];
            this.txtMa_Loai2.Value = this.LocalCurrentRow["Ma_Loai2"];
            this.txtMa_Loai3.Value = this.LocalCurrentRow["Ma_Loai3"];
            base.OnShow();
        }
        protected override void OnReset() {
            // Runs only for a new entry that has a current row. It asks NorvaVel for a code for
            // the Ma_KM column of EZTABLE_DM_KM, capped at 32 to match txtMa_Kho's MaxLength, and
            // passes the current row's So_CT.
            if (this.NewChecked && this.LocalCurrentRow != null) {
                this.txtMa_Kho.Value = NorvaVel.NorvaVel.NewDictionaryCode("EZTABLE_DM_KM", "Ma_KM", 32, this.LocalCurrentRow["So_CT"]);
            }
            base.OnReset();
        }
        public override bool OnSave() {
            // Code and name are both required. If either is empty, a message is shown and nothing
            // is written to any row.
            if (string.IsNullOrEmpty(this.txtMa_Kho.Text)) {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(103), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(this.txtTen_Kho.Text)) {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(104), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            System.Data.DataRow currentRow;
            // A new entry gets a detached row from LocalTable, while an edit writes straight into
            // the current row.
            if (this.NewChecked) {
                currentRow = this.LocalTable.NewRow();
            }
            else {
                currentRow = this.LocalCurrentRow;
            }
            currentRow["So_CT"] = this.txtMa_Kho.Value;
            currentRow["Dien_Giai"] = this.txtTen_Kho.Value;
            currentRow["Tai_Khoan"] = this.txtBa_Kho.Value;
            currentRow["Ma_Loai1"] = this.txtMa_Loai1.Value;
            currentRow["Ma_Loai2"] = this.txtMa_Loai2.Value;
            currentRow["Ma_Loai3"] = this.txtMa_Loai3.Value;
            DmKmDataAccess dmKhDataAccess = new DmKmDataAccess();
            // SaveRow's result goes to ShowMessage, and a true return stops the save before the
            // row is added to LocalTable.
            if (this.ShowMessage(currentRow, dmKhDataAccess.SaveRow(this.NewChecked, currentRow))) {
                return false;
            }
            // The row is added only after a successful save. AcceptChanges then marks every row in
            // LocalTable unchanged.
            if (this.NewChecked) {
                this.LocalTable.Rows.Add(currentRow);
            }
            this.LocalCurrentRow = currentRow;
            this.LocalTable.AcceptChanges();
            this.txtMa_Kho.Focus();
            return base.OnSave();
        }
    }
}
