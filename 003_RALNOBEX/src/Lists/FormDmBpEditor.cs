/*
 * Edits one DmBp row in a dialog. OnShow copies the columns of LocalCurrentRow into the controls.
 * OnReset proposes a new code when adding and unlocks the type field only for new rows. OnSave
 * rejects an empty code or name, copies the controls into a new row or the current row, and saves
 * through DmBpDataAccess. It adds a new row to LocalTable and accepts changes only after that save
 * goes through.
 */
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public class FormDmBpEditor:FormListEditor
    {
        private System.ComponentModel.IContainer components;
        private TextControl txtMa_Bp;
        private LabelControl lblMa_Bp;
        private TextControl txtTen_Bp;
        private LabelControl lblTen_Bp;
        private TextControl txtDia_Chi;
        private LabelControl lblDia_Chi;
        private LabelControl lblMa_So_Thue;
        private TextControl txtMa_So_Thue;
        private TextSearch txtSO_TAI_KHOAN;
        private TextOption txtNha_Cung_Cap;
        private LabelControl lblNha_Cung_Cap;
        private LabelControl lblSO_TAI_KHOAN;
        public FormDmBpEditor()
        {
            InitializeComponent();
            // These run after InitializeComponent, so the string-table titles replace the literal
            // titles the designer sets there.
            AddTitleText = EZInstance.GetTextString(996);
            EditTitleText = EZInstance.GetTextString(997);
        }
        
        public override void OnShow()
        {
            txtMa_Bp.Value = LocalCurrentRow["Ma_Bp"];
            txtTen_Bp.Value = LocalCurrentRow["Ten_Bp"];
            txtDia_Chi.Value = LocalCurrentRow["Dia_Chi"];
            txtNha_Cung_Cap.Value = LocalCurrentRow["Nha_Cung_Cap"];
            txtSO_TAI_KHOAN.Value = LocalCurrentRow["SO_TAI_KHOAN"];  
            txtMa_So_Thue.Value = LocalCurrentRow["Ma_So_Thue"]; 
            txtMa_Loai1.Value = LocalCurrentRow["Ma_Loai1"];  
            txtMa_Loai2.Value = LocalCurrentRow["Ma_Loai2"]; 
            txtMa_Loai3.Value = LocalCurrentRow["Ma_Loai3"];
            base.OnShow();
        }

        protected override void OnReset()
        {
            if (NewChecked && LocalCurrentRow != null)
            {
                // This runs only when adding and a current row exists, since that row's Ma_Bp is
                // passed in. The length 32 matches txtMa_Bp.MaxLength.
                txtMa_Bp.Value = NorvaVel.NorvaVel.NewDictionaryCode("DmBp", "Ma_Bp", 32, LocalCurrentRow["Ma_Bp"]);              
            }
            // The partner type can be set only on a new row; when editing it is read-only.
            txtNha_Cung_Cap.ReadOnly = !NewChecked;
            
            base.OnReset();
      
        }

        public override bool OnSave()
        {
            // This checks Text, not Value. An empty code or name shows a message and returns false
            // before any row is touched.
            if (string.IsNullOrEmpty(txtMa_Bp.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(85), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrEmpty(txtTen_Bp.Text))
            {
                System.Windows.Forms.MessageBox.Show(EZInstance.GetTextString(86), EZInstance.SoftwareName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            DataRow drv;
            if (NewChecked)
            {
                // The new row stays detached from LocalTable until the save below succeeds.
                drv = LocalTable.NewRow();
            }
            else
            {
                drv = LocalCurrentRow;
            }

            drv["Ma_Bp"] = txtMa_Bp.Value;
            drv["Ten_Bp"] = txtTen_Bp.Value;
            drv["Dia_Chi"] = txtDia_Chi.Value;
            drv["Nha_Cung_Cap"] = txtNha_Cung_Cap.Value;
            drv["SO_TAI_KHOAN"] = txtSO_TAI_KHOAN.Value;
            drv["Ma_So_Thue"] = txtMa_So_Thue.Value;
            drv["Ma_Loai1"] = txtMa_Loai1.Value; 
            drv["Ma_Loai2"] = txtMa_Loai2.Value;
            drv["Ma_Loai3"] = txtMa_Loai3.Value;
             
            DmBpDataAccess Da = new DmBpDataAccess();
            // If ShowMessage returns true for the SaveRow result, OnSave returns false before a
            // new row is added or changes are accepted.
            if (ShowMessage(drv, Da.SaveRow(NewChecked, drv))) return false;

            if (NewChecked)
            {
                // The row is added only after SaveRow, so a refused insert leaves LocalTable
                // without it.
                LocalTable.Rows.Add(drv);
            }

            //Chấp nhận các thay đổi cho dữ liệu của bảng
            LocalCurrentRow = drv;
            // AcceptChanges sets every row of LocalTable to Unchanged, so these edits no longer
            // count as pending.
            LocalTable.AcceptChanges();
            txtMa_Bp.Focus();
            return base.OnSave();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// txtMa_Loai1, txtMa_Loai2 and txtMa_Loai3 are filtered to Loai_Danh_Muc BP1, BP2 and BP3,
        /// the same codes as FirstFreeCode, SecondFreeCode and ThirdFreeCode. txtTen_Bp and
        /// txtDia_Chi name each other as translator targets, with txtDia_Chi reversed.
        /// txtSO_TAI_KHOAN looks up in DmBp and shows Ten_Bp in the disabled txtMa_So_Thue.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmBpEditor));
            this.txtMa_Bp = new RALNOBEX.Controls.TextControl();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
            this.lblTen_Bp = new RALNOBEX.Controls.LabelControl();
            this.txtDia_Chi = new RALNOBEX.Controls.TextControl();
            this.lblDia_Chi = new RALNOBEX.Controls.LabelControl();
            this.lblMa_So_Thue = new RALNOBEX.Controls.LabelControl();
            this.txtMa_So_Thue = new RALNOBEX.Controls.TextControl();
            this.txtSO_TAI_KHOAN = new RALNOBEX.Controls.TextSearch();
            this.txtNha_Cung_Cap = new RALNOBEX.Controls.TextOption();
            this.lblNha_Cung_Cap = new RALNOBEX.Controls.LabelControl();
            this.lblSO_TAI_KHOAN = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "Loai_Danh_Muc = \'BP3\'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 195);
            this.txtMa_Loai3.TabIndex = 7;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Loai_Danh_Muc = \'BP2\'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 195);
            this.txtMa_Loai2.TabIndex = 6;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Loai_Danh_Muc = \'BP1\'";
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 195);
            this.txtMa_Loai1.TabIndex = 5;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 191);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Bp.Location = new System.Drawing.Point(123, 35);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(126, 20);
            this.txtMa_Bp.TabIndex = 0;
            this.txtMa_Bp.TargetTranslatorTextBox = null;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = ((object)(resources.GetObject("txtMa_Bp.Value")));
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 31);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(105, 28);
            this.lblMa_Bp.TabIndex = 4;
            this.lblMa_Bp.Text = "Mã đối tác:";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 998;
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bp.ButtonTranslatorIsShowed = true;
            this.txtTen_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTen_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Bp.Location = new System.Drawing.Point(123, 67);
            this.txtTen_Bp.MaxLength = 128;
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(382, 20);
            this.txtTen_Bp.TabIndex = 1;
            this.txtTen_Bp.TargetTranslatorTextBox = this.txtDia_Chi;
            this.txtTen_Bp.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTen_Bp.Value = ((object)(resources.GetObject("txtTen_Bp.Value")));
            // 
            // lblTen_Bp
            // 
            this.lblTen_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTen_Bp.Location = new System.Drawing.Point(12, 63);
            this.lblTen_Bp.Name = "lblTen_Bp";
            this.lblTen_Bp.Size = new System.Drawing.Size(105, 28);
            this.lblTen_Bp.TabIndex = 4;
            this.lblTen_Bp.Text = "Tên đối tác:";
            this.lblTen_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Bp.TextStringID = 999;
            // 
            // txtDia_Chi
            // 
            this.txtDia_Chi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDia_Chi.ButtonTranslatorIsShowed = true;
            this.txtDia_Chi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDia_Chi.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDia_Chi.Location = new System.Drawing.Point(123, 99);
            this.txtDia_Chi.MaxLength = 128;
            this.txtDia_Chi.Name = "txtDia_Chi";
            this.txtDia_Chi.OldValue = null;
            this.txtDia_Chi.Size = new System.Drawing.Size(382, 20);
            this.txtDia_Chi.TabIndex = 2;
            this.txtDia_Chi.TargetTranslatorTextBox = this.txtTen_Bp;
            this.txtDia_Chi.TranslatorReversed = true;
            this.txtDia_Chi.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDia_Chi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDia_Chi.Value = ((object)(resources.GetObject("txtDia_Chi.Value")));
            // 
            // lblDia_Chi
            // 
            this.lblDia_Chi.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDia_Chi.Location = new System.Drawing.Point(12, 95);
            this.lblDia_Chi.Name = "lblDia_Chi";
            this.lblDia_Chi.Size = new System.Drawing.Size(105, 28);
            this.lblDia_Chi.TabIndex = 4;
            this.lblDia_Chi.Text = "Địa chỉ:";
            this.lblDia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDia_Chi.TextStringID = 606;
            // 
            // lblMa_So_Thue
            // 
            this.lblMa_So_Thue.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_So_Thue.ForeColor = System.Drawing.Color.Blue;
            this.lblMa_So_Thue.Location = new System.Drawing.Point(152, 127);
            this.lblMa_So_Thue.Name = "lblMa_So_Thue";
            this.lblMa_So_Thue.Size = new System.Drawing.Size(232, 28);
            this.lblMa_So_Thue.TabIndex = 41;
            this.lblMa_So_Thue.Text = "Mã số thuế";
            this.lblMa_So_Thue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_So_Thue.TextStringID = 1001;
            // 
            // txtMa_So_Thue
            // 
            this.txtMa_So_Thue.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_So_Thue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_So_Thue.Enabled = false;
            this.txtMa_So_Thue.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_So_Thue.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_So_Thue.Location = new System.Drawing.Point(255, 166);
            this.txtMa_So_Thue.Name = "txtMa_So_Thue";
            this.txtMa_So_Thue.OldValue = null;
            this.txtMa_So_Thue.Size = new System.Drawing.Size(250, 13);
            this.txtMa_So_Thue.TabIndex = 40;
            this.txtMa_So_Thue.TargetTranslatorTextBox = null;
            this.txtMa_So_Thue.Value = ((object)(resources.GetObject("txtMa_So_Thue.Value")));
            // 
            // txtSO_TAI_KHOAN
            // 
            this.txtSO_TAI_KHOAN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSO_TAI_KHOAN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSO_TAI_KHOAN.EmptyIsValid = true;
            this.txtSO_TAI_KHOAN.FieldDisplay = "Ten_Bp";
            this.txtSO_TAI_KHOAN.FieldName = "";
            this.txtSO_TAI_KHOAN.FirstFilter = "";
            this.txtSO_TAI_KHOAN.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSO_TAI_KHOAN.Location = new System.Drawing.Point(123, 163);
            this.txtSO_TAI_KHOAN.MaxLength = 32;
            this.txtSO_TAI_KHOAN.Name = "txtSO_TAI_KHOAN";
            this.txtSO_TAI_KHOAN.OldValue = null;
            this.txtSO_TAI_KHOAN.Size = new System.Drawing.Size(126, 20);
            this.txtSO_TAI_KHOAN.TabIndex = 4;
            this.txtSO_TAI_KHOAN.TableName = "DmBp";
            this.txtSO_TAI_KHOAN.TargetTranslatorTextBox = null;
            this.txtSO_TAI_KHOAN.TextDisplay = this.txtMa_So_Thue;
            this.txtSO_TAI_KHOAN.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSO_TAI_KHOAN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSO_TAI_KHOAN.Value = ((object)(resources.GetObject("txtSO_TAI_KHOAN.Value")));
            // 
            // txtNha_Cung_Cap
            // 
            this.txtNha_Cung_Cap.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNha_Cung_Cap.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNha_Cung_Cap.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNha_Cung_Cap.InputMask = "U[U]";
            this.txtNha_Cung_Cap.Location = new System.Drawing.Point(123, 131);
            this.txtNha_Cung_Cap.Name = "txtNha_Cung_Cap";
            this.txtNha_Cung_Cap.OldValue = null;
            this.txtNha_Cung_Cap.Size = new System.Drawing.Size(23, 20);
            this.txtNha_Cung_Cap.TabIndex = 3;
            this.txtNha_Cung_Cap.TargetTranslatorTextBox = null;
            this.txtNha_Cung_Cap.Text = "S";
            this.txtNha_Cung_Cap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNha_Cung_Cap.Value = "S";
            // 
            // lblNha_Cung_Cap
            // 
            this.lblNha_Cung_Cap.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblNha_Cung_Cap.Location = new System.Drawing.Point(12, 127);
            this.lblNha_Cung_Cap.Name = "lblNha_Cung_Cap";
            this.lblNha_Cung_Cap.Size = new System.Drawing.Size(105, 28);
            this.lblNha_Cung_Cap.TabIndex = 37;
            this.lblNha_Cung_Cap.Text = "Loại đối tác:";
            this.lblNha_Cung_Cap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNha_Cung_Cap.TextStringID = 1000;
            // 
            // lblSO_TAI_KHOAN
            // 
            this.lblSO_TAI_KHOAN.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSO_TAI_KHOAN.Location = new System.Drawing.Point(12, 159);
            this.lblSO_TAI_KHOAN.Name = "lblSO_TAI_KHOAN";
            this.lblSO_TAI_KHOAN.Size = new System.Drawing.Size(105, 28);
            this.lblSO_TAI_KHOAN.TabIndex = 38;
            this.lblSO_TAI_KHOAN.Text = "Số tài khoản:";
            this.lblSO_TAI_KHOAN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSO_TAI_KHOAN.TextStringID = 1002;
            // 
            // FormDmBpEditor
            // 
            this.AddTitleText = "Thêm đối tác";
            this.ClientSize = new System.Drawing.Size(522, 229);
            this.Controls.Add(this.lblMa_So_Thue);
            this.Controls.Add(this.txtMa_So_Thue);
            this.Controls.Add(this.txtSO_TAI_KHOAN);
            this.Controls.Add(this.txtNha_Cung_Cap);
            this.Controls.Add(this.lblNha_Cung_Cap);
            this.Controls.Add(this.lblSO_TAI_KHOAN);
            this.Controls.Add(this.lblDia_Chi);
            this.Controls.Add(this.lblTen_Bp);
            this.Controls.Add(this.lblMa_Bp);
            this.Controls.Add(this.txtDia_Chi);
            this.Controls.Add(this.txtTen_Bp);
            this.Controls.Add(this.txtMa_Bp);
            this.EditTitleText = "Cập nhật đối tác";
            this.FirstFreeCode = "BP1";
            this.Name = "FormDmBpEditor";
            this.SecondFreeCode = "BP2";
            this.Text = "Thêm đối tác";
            this.ThirdFreeCode = "BP3";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtDia_Chi, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp, 0);
            this.Controls.SetChildIndex(this.lblTen_Bp, 0);
            this.Controls.SetChildIndex(this.lblDia_Chi, 0);
            this.Controls.SetChildIndex(this.lblSO_TAI_KHOAN, 0);
            this.Controls.SetChildIndex(this.lblNha_Cung_Cap, 0);
            this.Controls.SetChildIndex(this.txtNha_Cung_Cap, 0);
            this.Controls.SetChildIndex(this.txtSO_TAI_KHOAN, 0);
            this.Controls.SetChildIndex(this.txtMa_So_Thue, 0);
            this.Controls.SetChildIndex(this.lblMa_So_Thue, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
