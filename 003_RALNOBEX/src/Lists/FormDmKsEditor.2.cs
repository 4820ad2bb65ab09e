/*
 * Edits one row holding a code, two lookup codes each paired with a display name, and two linked
 * description boxes. OnShow fills the controls from So_CT, So_CT0/Ten_VT0, So_CT1/Ten_VT1,
 * Dien_Giai and Tai_Khoan. OnSave requires both lookups, writes every control back into a new or
 * existing DataRow, and saves it through DmKsDataAccess. The base class's free classification
 * fields are turned off with ShowFreeFields = false.
 */
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
namespace RALNOBEX.Lists {
    public class FormDmKsEditor : RALNOBEX.Controls.FormListEditor {
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.LabelControl lblMa_Kho0;
        private RALNOBEX.Controls.TextControl txtAccountName0;
        /// <summary>
        /// Searches EZTABLE_DM_KM and shows the found Ten_Kh in the disabled txtAccountName0.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtLocation_AutoID0;
        private RALNOBEX.Controls.LabelControl lblMa_Kho1;
        private RALNOBEX.Controls.LabelControl lblPhan_Loai0;
        /// <summary>
        /// This box and txtTen_NhomSuaChua name each other as translator targets, and this one is
        /// reversed. They hold Tai_Khoan and Dien_Giai respectively.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtMa_NhomSuaChua;
        private RALNOBEX.Controls.TextControl txtTen_NhomSuaChua;
        /// <summary>
        /// Searches EZTABLE_DM_KM filtered by ma_loai1 = 'DMCP' and shows Ten_Nha_Cung_Cap in
        /// txtAccountName.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtNhomSuaChua_AutoID;
        private RALNOBEX.Controls.TextControl txtAccountName;
        private RALNOBEX.Controls.LabelControl lblAccount;
        private RALNOBEX.Controls.LabelControl lblMa_Kho;
        private RALNOBEX.Controls.TextControl txtMa_Kho;
        public FormDmKsEditor() {
            InitializeComponent();
            AddTitleText = EZInstance.GetTextString(1092);
            EditTitleText = EZInstance.GetTextString(1093);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmKsEditor));
            this.lblMa_Kho0 = new RALNOBEX.Controls.LabelControl();
            this.txtAccountName0 = new RALNOBEX.Controls.TextControl();
            this.txtLocation_AutoID0 = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Kho1 = new RALNOBEX.Controls.LabelControl();
            this.lblPhan_Loai0 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NhomSuaChua = new RALNOBEX.Controls.TextControl();
            this.txtTen_NhomSuaChua = new RALNOBEX.Controls.TextControl();
            this.txtNhomSuaChua_AutoID = new RALNOBEX.Controls.TextSearch();
            this.txtAccountName = new RALNOBEX.Controls.TextControl();
            this.lblAccount = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextControl();
            this.lblMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 195);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 195);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 195);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 191);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // lblMa_Kho0
            // 
            this.lblMa_Kho0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Kho0.Location = new System.Drawing.Point(9, 63);
            this.lblMa_Kho0.Name = "lblMa_Kho0";
            this.lblMa_Kho0.Size = new System.Drawing.Size(73, 28);
            this.lblMa_Kho0.TabIndex = 83;
            this.lblMa_Kho0.Text = "Tài khoản";
            this.lblMa_Kho0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kho0.TextStringID = 1066;
            // 
            // txtAccountName0
            // 
            this.txtAccountName0.BackColor = System.Drawing.SystemColors.Control;
            this.txtAccountName0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccountName0.Enabled = false;
            this.txtAccountName0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtAccountName0.ForeColor = System.Drawing.Color.Blue;
            this.txtAccountName0.Location = new System.Drawing.Point(214, 70);
            this.txtAccountName0.Name = "txtAccountName0";
            this.txtAccountName0.OldValue = null;
            this.txtAccountName0.Size = new System.Drawing.Size(326, 13);
            this.txtAccountName0.TabIndex = 85;
            this.txtAccountName0.TargetTranslatorTextBox = null;
            this.txtAccountName0.Value = resources.GetObject("txtAccountName0.Value");
            // 
            // txtLocation_AutoID0
            // 
            this.txtLocation_AutoID0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocation_AutoID0.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtLocation_AutoID0.FieldDisplay = "Ten_Kh";
            this.txtLocation_AutoID0.FieldName = "";
            this.txtLocation_AutoID0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtLocation_AutoID0.Location = new System.Drawing.Point(97, 67);
            this.txtLocation_AutoID0.MaxLength = 32;
            this.txtLocation_AutoID0.Name = "txtLocation_AutoID0";
            this.txtLocation_AutoID0.OldValue = null;
            this.txtLocation_AutoID0.Size = new System.Drawing.Size(111, 20);
            this.txtLocation_AutoID0.TabIndex = 1;
            this.txtLocation_AutoID0.TableName = "EZTABLE_DM_KM";
            this.txtLocation_AutoID0.TargetTranslatorTextBox = null;
            this.txtLocation_AutoID0.TextDisplay = this.txtAccountName0;
            this.txtLocation_AutoID0.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtLocation_AutoID0.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtLocation_AutoID0.Value = resources.GetObject("txtLocation_AutoID0.Value");
            // 
            // lblMa_Kho1
            // 
            this.lblMa_Kho1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Kho1.Location = new System.Drawing.Point(9, 127);
            this.lblMa_Kho1.Name = "lblMa_Kho1";
            this.lblMa_Kho1.Size = new System.Drawing.Size(73, 28);
            this.lblMa_Kho1.TabIndex = 89;
            this.lblMa_Kho1.Text = "Mã nhóm";
            this.lblMa_Kho1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kho1.TextStringID = 286;
            // 
            // lblPhan_Loai0
            // 
            this.lblPhan_Loai0.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPhan_Loai0.Location = new System.Drawing.Point(9, 95);
            this.lblPhan_Loai0.Name = "lblPhan_Loai0";
            this.lblPhan_Loai0.Size = new System.Drawing.Size(73, 28);
            this.lblPhan_Loai0.TabIndex = 90;
            this.lblPhan_Loai0.Text = "Tên danh mục";
            this.lblPhan_Loai0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPhan_Loai0.TextStringID = 285;
            // 
            // txtMa_NhomSuaChua
            // 
            this.txtMa_NhomSuaChua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtMa_NhomSuaChua.ButtonTranslatorIsShowed = true;
            this.txtMa_NhomSuaChua.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NhomSuaChua.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NhomSuaChua.Location = new System.Drawing.Point(97, 131);
            this.txtMa_NhomSuaChua.MaxLength = 128;
            this.txtMa_NhomSuaChua.Name = "txtMa_NhomSuaChua";
            this.txtMa_NhomSuaChua.OldValue = null;
            this.txtMa_NhomSuaChua.Size = new System.Drawing.Size(443, 20);
            this.txtMa_NhomSuaChua.TabIndex = 3;
            this.txtMa_NhomSuaChua.TargetTranslatorTextBox = this.txtTen_NhomSuaChua;
            this.txtMa_NhomSuaChua.TranslatorReversed = true;
            this.txtMa_NhomSuaChua.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_NhomSuaChua.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NhomSuaChua.Value = resources.GetObject("txtMa_NhomSuaChua.Value");
            // 
            // txtTen_NhomSuaChua
            // 
            this.txtTen_NhomSuaChua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtTen_NhomSuaChua.ButtonTranslatorIsShowed = true;
            this.txtTen_NhomSuaChua.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_NhomSuaChua.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_NhomSuaChua.Location = new System.Drawing.Point(97, 99);
            this.txtTen_NhomSuaChua.MaxLength = 128;
            this.txtTen_NhomSuaChua.Name = "txtTen_NhomSuaChua";
            this.txtTen_NhomSuaChua.OldValue = null;
            this.txtTen_NhomSuaChua.Size = new System.Drawing.Size(443, 20);
            this.txtTen_NhomSuaChua.TabIndex = 2;
            this.txtTen_NhomSuaChua.TargetTranslatorTextBox = this.txtMa_NhomSuaChua;
            this.txtTen_NhomSuaChua.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_NhomSuaChua.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_NhomSuaChua.Value = resources.GetObject("txtTen_NhomSuaChua.Value");
            // 
            // txtNhomSuaChua_AutoID
            // 
            this.txtNhomSuaChua_AutoID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNhomSuaChua_AutoID.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNhomSuaChua_AutoID.FieldDisplay = "Ten_Nha_Cung_Cap";
            this.txtNhomSuaChua_AutoID.FieldName = "";
            this.txtNhomSuaChua_AutoID.FirstFilter = "ma_loai1 = \'DMCP\'";
            this.txtNhomSuaChua_AutoID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNhomSuaChua_AutoID.Location = new System.Drawing.Point(97, 163);
            this.txtNhomSuaChua_AutoID.MaxLength = 32;
            this.txtNhomSuaChua_AutoID.Name = "txtNhomSuaChua_AutoID";
            this.txtNhomSuaChua_AutoID.OldValue = null;
            this.txtNhomSuaChua_AutoID.Size = new System.Drawing.Size(111, 20);
            this.txtNhomSuaChua_AutoID.TabIndex = 4;
            this.txtNhomSuaChua_AutoID.TableName = "EZTABLE_DM_KM";
            this.txtNhomSuaChua_AutoID.TargetTranslatorTextBox = null;
            this.txtNhomSuaChua_AutoID.TextDisplay = this.txtAccountName;
            this.txtNhomSuaChua_AutoID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtNhomSuaChua_AutoID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtNhomSuaChua_AutoID.Value = resources.GetObject("txtNhomSuaChua_AutoID.Value");
            // 
            // txtAccountName
            // 
            this.txtAccountName.BackColor = System.Drawing.SystemColors.Control;
            this.txtAccountName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccountName.Enabled = false;
            this.txtAccountName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtAccountName.ForeColor = System.Drawing.Color.Blue;
            this.txtAccountName.Location = new System.Drawing.Point(214, 166);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.OldValue = null;
            this.txtAccountName.Size = new System.Drawing.Size(326, 13);
            this.txtAccountName.TabIndex = 85;
            this.txtAccountName.TargetTranslatorTextBox = null;
            this.txtAccountName.Value = resources.GetObject("txtAccountName.Value");
            // 
            // lblAccount
            // 
            this.lblAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAccount.Location = new System.Drawing.Point(9, 159);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(73, 28);
            this.lblAccount.TabIndex = 83;
            this.lblAccount.Text = "Tài khoản";
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccount.TextStringID = 1067;
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Kho.Location = new System.Drawing.Point(97, 35);
            this.txtMa_Kho.MaxLength = 20;
            this.txtMa_Kho.Name = "txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(111, 20);
            this.txtMa_Kho.TabIndex = 0;
            this.txtMa_Kho.TargetTranslatorTextBox = null;
            this.txtMa_Kho.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtMa_Kho.Value = resources.GetObject("txtMa_Kho.Value");
            // 
            // lblMa_Kho
            // 
            this.lblMa_Kho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Kho.Location = new System.Drawing.Point(9, 31);
            this.lblMa_Kho.Name = "lblMa_Kho";
            this.lblMa_Kho.Size = new System.Drawing.Size(73, 28);
            this.lblMa_Kho.TabIndex = 83;
            this.lblMa_Kho.Text = "Mã khoản mục";
            this.lblMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kho.TextStringID = 1094;
            // 
            // FormDmKsEditor
            // 
            this.AddTitleText = "Thêm khoản mục";
            this.ClientSize = new System.Drawing.Size(552, 229);
            this.Controls.Add(this.txtMa_Kho);
            this.Controls.Add(this.lblMa_Kho1);
            this.Controls.Add(this.lblPhan_Loai0);
            this.Controls.Add(this.txtMa_NhomSuaChua);
            this.Controls.Add(this.txtTen_NhomSuaChua);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.lblMa_Kho);
            this.Controls.Add(this.lblMa_Kho0);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.txtAccountName0);
            this.Controls.Add(this.txtNhomSuaChua_AutoID);
            this.Controls.Add(this.txtLocation_AutoID0);
            this.EditTitleText = "Chỉnh sửa";
            this.Name = "FormDmKsEditor";
            this.ShowFreeFields = false;
            this.Text = "Khoản mục";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtLocation_AutoID0, 0);
            this.Controls.SetChildIndex(this.txtNhomSuaChua_AutoID, 0);
            this.Controls.SetChildIndex(this.txtAccountName0, 0);
            this.Controls.SetChildIndex(this.txtAccountName, 0);
            this.Controls.SetChildIndex(this.lblMa_Kho0, 0);
            this.Controls.SetChildIndex(this.lblMa_Kho, 0);
            this.Controls.SetChildIndex(this.lblAccount, 0);
            this.Controls.SetChildIndex(this.txtTen_NhomSuaChua, 0);
            this.Controls.SetChildIndex(this.txtMa_NhomSuaChua, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai0, 0);
            this.Controls.SetChildIndex(this.lblMa_Kho1, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        public override void OnShow() {
            this.txtMa_Kho.Value = this.LocalCurrentRow["So_CT"];
            this.txtLocation_AutoID0.Value = this.LocalCurrentRow["So_CT0"];
            // The disabled name boxes are filled from the stored Ten_VT0 and Ten_VT1 columns
            // rather than looked up again.
            this.txtAccountName0.Value = this.LocalCurrentRow["Ten_VT0"];
            this.txtNhomSuaChua_AutoID.Value = this.LocalCurrentRow["So_CT1"];
            this.txtAccountName.Value = this.LocalCurrentRow["Ten_VT1"];
            this.txtTen_NhomSuaChua.Value = this.LocalCurrentRow["Dien_Giai"];
            this.txtMa_NhomSuaChua.Value = this.LocalCurrentRow["Tai_Khoan"];
            base.OnShow();
        }
        public override bool OnSave() {
            // Only the two lookup codes are checked, so So_CT, Dien_Giai and Tai_Khoan may be
            // saved empty.
            if (string.IsNullOrEmpty(this.txtLocation_AutoID0.Text) || string.IsNullOrEmpty(this.txtNhomSuaChua_AutoID.Text)) {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(93), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            System.Data.DataRow currentRow;
            if (this.NewChecked) {
                currentRow = this.LocalTable.NewRow();
            }
            else {
                currentRow = this.LocalCurrentRow;
            }
            currentRow["So_CT"] = this.txtMa_Kho.Value;
            currentRow["So_CT0"] = this.txtLocation_AutoID0.Value;
            // Each display name is stored next to its code, so the row keeps both the code and the
            // text shown for it.
            currentRow["Ten_VT0"] = this.txtAccountName0.Value;
            currentRow["So_CT1"] = this.txtNhomSuaChua_AutoID.Value;
            currentRow["Ten_VT1"] = this.txtAccountName.Value;
            currentRow["Dien_Giai"] = this.txtTen_NhomSuaChua.Value;
            currentRow["Tai_Khoan"] = this.txtMa_NhomSuaChua.Value;
            DmKsDataAccess dmKsDataAccess = new DmKsDataAccess();
            // A true return from ShowMessage on SaveRow's result stops the save, and the new row
            // is never added to LocalTable.
            if (this.ShowMessage(currentRow, dmKsDataAccess.SaveRow(this.NewChecked, currentRow))) {
                return false;
            }
            if (this.NewChecked) {
                this.LocalTable.Rows.Add(currentRow);
            }
            this.LocalCurrentRow = currentRow;
            // AcceptChanges marks every row in LocalTable unchanged once the row has been saved
            // and, when new, added.
            this.LocalTable.AcceptChanges();
            this.txtMa_Kho.Focus();
            return base.OnSave();
        }
    }
}
