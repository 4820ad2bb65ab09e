namespace RALNOBEX.Lists
{
    partial class FormDmNhDtEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmNhDtEditor));
            this.txtMaNhDt = new RALNOBEX.Controls.TextControl();
            this.lblMaNhDt = new RALNOBEX.Controls.LabelControl();
            this.txtTenNhDt = new RALNOBEX.Controls.TextControl();
            this.lblTenNhDt = new RALNOBEX.Controls.LabelControl();
            this.txtTenThayThe = new RALNOBEX.Controls.TextControl();
            this.lblTenThayThe = new RALNOBEX.Controls.LabelControl();
            this.lblChuyenCV = new RALNOBEX.Controls.LabelControl();
            this.cboChuyenCV = new RALNOBEX.Controls.TextOption();
            this.txtMaNhDtCha = new RALNOBEX.Controls.TextSearch();
            this.lblMaCha = new RALNOBEX.Controls.LabelControl();
            this.txtTenNhDtCha = new RALNOBEX.Controls.TextControl();
            this.lblTenCha = new RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.FirstFilter = "Loai=\'VTHH1\'";
            this.txtMa_Loai3.Location = new System.Drawing.Point(395, 195);
            this.txtMa_Loai3.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai3.TabIndex = 8;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.FirstFilter = "Loai=\'VTHH2\'";
            this.txtMa_Loai2.Location = new System.Drawing.Point(259, 195);
            this.txtMa_Loai2.Size = new System.Drawing.Size(134, 20);
            this.txtMa_Loai2.TabIndex = 7;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.FirstFilter = "Loai=\'VTHH\'";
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
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMaNhDt
            // 
            this.txtMaNhDt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaNhDt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaNhDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaNhDt.Location = new System.Drawing.Point(123, 35);
            this.txtMaNhDt.MaxLength = 32;
            this.txtMaNhDt.Name = "txtMaNhDt";
            this.txtMaNhDt.OldValue = null;
            this.txtMaNhDt.Size = new System.Drawing.Size(134, 20);
            this.txtMaNhDt.TabIndex = 1;
            this.txtMaNhDt.TargetTranslatorTextBox = null;
            this.txtMaNhDt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMaNhDt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMaNhDt.Value = ((object)(resources.GetObject("txtMaNhDt.Value")));
            // 
            // lblMaNhDt
            // 
            this.lblMaNhDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaNhDt.Location = new System.Drawing.Point(12, 31);
            this.lblMaNhDt.Name = "lblMaNhDt";
            this.lblMaNhDt.Size = new System.Drawing.Size(105, 28);
            this.lblMaNhDt.TabIndex = 4;
            this.lblMaNhDt.Text = "Mã nhóm";
            this.lblMaNhDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaNhDt.TextStringID = 673;
            // 
            // txtTenNhDt
            // 
            this.txtTenNhDt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenNhDt.ButtonTranslatorIsShowed = true;
            this.txtTenNhDt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTenNhDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenNhDt.Location = new System.Drawing.Point(123, 67);
            this.txtTenNhDt.MaxLength = 128;
            this.txtTenNhDt.Name = "txtTenNhDt";
            this.txtTenNhDt.OldValue = null;
            this.txtTenNhDt.Size = new System.Drawing.Size(406, 20);
            this.txtTenNhDt.TabIndex = 2;
            this.txtTenNhDt.TargetTranslatorTextBox = this.txtTenThayThe;
            this.txtTenNhDt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtTenNhDt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTenNhDt.Value = ((object)(resources.GetObject("txtTenNhDt.Value")));
            // 
            // lblTenNhDt
            // 
            this.lblTenNhDt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTenNhDt.Location = new System.Drawing.Point(12, 63);
            this.lblTenNhDt.Name = "lblTenNhDt";
            this.lblTenNhDt.Size = new System.Drawing.Size(105, 28);
            this.lblTenNhDt.TabIndex = 4;
            this.lblTenNhDt.Text = "Tên nhóm";
            this.lblTenNhDt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTenNhDt.TextStringID = 674;
            // 
            // txtTenThayThe
            // 
            this.txtTenThayThe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTenThayThe.ButtonTranslatorIsShowed = true;
            this.txtTenThayThe.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTenThayThe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenThayThe.Location = new System.Drawing.Point(123, 99);
            this.txtTenThayThe.MaxLength = 128;
            this.txtTenThayThe.Name = "txtTenThayThe";
            this.txtTenThayThe.OldValue = null;
            this.txtTenThayThe.Size = new System.Drawing.Size(406, 20);
            this.txtTenThayThe.TabIndex = 3;
            this.txtTenThayThe.TargetTranslatorTextBox = this.txtTenNhDt;
            this.txtTenThayThe.TranslatorReversed = true;
            this.txtTenThayThe.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtTenThayThe.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTenThayThe.Value = ((object)(resources.GetObject("txtTenThayThe.Value")));
            // 
            // lblTenThayThe
            // 
            this.lblTenThayThe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTenThayThe.Location = new System.Drawing.Point(12, 95);
            this.lblTenThayThe.Name = "lblTenThayThe";
            this.lblTenThayThe.Size = new System.Drawing.Size(105, 28);
            this.lblTenThayThe.TabIndex = 4;
            this.lblTenThayThe.Text = "Tên thay thế";
            this.lblTenThayThe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTenThayThe.TextStringID = 606;
            // 
            // lblChuyenCV
            // 
            this.lblChuyenCV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblChuyenCV.Location = new System.Drawing.Point(12, 127);
            this.lblChuyenCV.Name = "lblChuyenCV";
            this.lblChuyenCV.Size = new System.Drawing.Size(105, 28);
            this.lblChuyenCV.TabIndex = 4;
            this.lblChuyenCV.Text = "Chuyển CV";
            this.lblChuyenCV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChuyenCV.TextStringID = 1111;
            // 
            // cboChuyenCV
            // 
            this.cboChuyenCV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cboChuyenCV.DisabledForeColor = System.Drawing.Color.Empty;
            this.cboChuyenCV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboChuyenCV.InputMask = "c;Cần xác nhận;p;Phục vụ";
            this.cboChuyenCV.Location = new System.Drawing.Point(123, 131);
            this.cboChuyenCV.Name = "cboChuyenCV";
            this.cboChuyenCV.OldValue = null;
            this.cboChuyenCV.Size = new System.Drawing.Size(23, 20);
            this.cboChuyenCV.TabIndex = 4;
            this.cboChuyenCV.TargetTranslatorTextBox = null;
            this.cboChuyenCV.Text = "c";
            this.cboChuyenCV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cboChuyenCV.Value = "c";
            // 
            // txtMaNhDtCha
            // 
            this.txtMaNhDtCha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaNhDtCha.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaNhDtCha.EmptyIsValid = true;
            this.txtMaNhDtCha.FieldDisplay = "Ten_Nh_Dt";
            this.txtMaNhDtCha.FieldName = "";
            this.txtMaNhDtCha.FirstFilter = "Chuyen_CV=\'p\'";
            this.txtMaNhDtCha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMaNhDtCha.Location = new System.Drawing.Point(123, 163);
            this.txtMaNhDtCha.MaxLength = 32;
            this.txtMaNhDtCha.Name = "txtMaNhDtCha";
            this.txtMaNhDtCha.OldValue = null;
            this.txtMaNhDtCha.Size = new System.Drawing.Size(134, 20);
            this.txtMaNhDtCha.TabIndex = 5;
            this.txtMaNhDtCha.TableName = "Dm_Nh_Dt";
            this.txtMaNhDtCha.TargetTranslatorTextBox = null;
            this.txtMaNhDtCha.TextDisplay = this.txtTenNhDtCha;
            this.txtMaNhDtCha.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMaNhDtCha.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMaNhDtCha.Value = ((object)(resources.GetObject("txtMaNhDtCha.Value")));
            // 
            // lblMaCha
            // 
            this.lblMaCha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaCha.Location = new System.Drawing.Point(12, 159);
            this.lblMaCha.Name = "lblMaCha";
            this.lblMaCha.Size = new System.Drawing.Size(105, 28);
            this.lblMaCha.TabIndex = 4;
            this.lblMaCha.Text = "Mã nhóm cha";
            this.lblMaCha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaCha.TextStringID = 1113;
            // 
            // txtTenNhDtCha
            // 
            this.txtTenNhDtCha.BackColor = System.Drawing.SystemColors.Control;
            this.txtTenNhDtCha.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTenNhDtCha.Enabled = false;
            this.txtTenNhDtCha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTenNhDtCha.ForeColor = System.Drawing.Color.Blue;
            this.txtTenNhDtCha.Location = new System.Drawing.Point(263, 166);
            this.txtTenNhDtCha.Name = "txtTenNhDtCha";
            this.txtTenNhDtCha.OldValue = null;
            this.txtTenNhDtCha.Size = new System.Drawing.Size(266, 13);
            this.txtTenNhDtCha.TabIndex = 13;
            this.txtTenNhDtCha.TargetTranslatorTextBox = null;
            this.txtTenNhDtCha.Value = ((object)(resources.GetObject("txtTenNhDtCha.Value")));
            // 
            // lblTenCha
            // 
            this.lblTenCha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTenCha.ForeColor = System.Drawing.Color.Blue;
            this.lblTenCha.Location = new System.Drawing.Point(152, 127);
            this.lblTenCha.Name = "lblTenCha";
            this.lblTenCha.Size = new System.Drawing.Size(377, 28);
            this.lblTenCha.TabIndex = 33;
            this.lblTenCha.Text = "Tên nhóm";
            this.lblTenCha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTenCha.TextStringID = 1112;
            // 
            // FormDmNhDtEditor
            // 
            this.AddTitleText = "Thêm nhóm đối tượng";
            this.ClientSize = new System.Drawing.Size(546, 229);
            this.Controls.Add(this.lblTenCha);
            this.Controls.Add(this.txtTenNhDtCha);
            this.Controls.Add(this.txtMaNhDtCha);
            this.Controls.Add(this.cboChuyenCV);
            this.Controls.Add(this.lblTenThayThe);
            this.Controls.Add(this.lblChuyenCV);
            this.Controls.Add(this.lblTenNhDt);
            this.Controls.Add(this.lblMaCha);
            this.Controls.Add(this.lblMaNhDt);
            this.Controls.Add(this.txtTenThayThe);
            this.Controls.Add(this.txtTenNhDt);
            this.Controls.Add(this.txtMaNhDt);
            this.EditTitleText = "Sửa nhóm đối tượng";
            this.FirstFreeCode = "Loai=\'VTHH\'";
            this.Name = "FormDmNhDtEditor";
            this.SecondFreeCode = "Loai2=\'VTHH1\'";
            this.Text = "Thêm nhóm đối tượng";
            this.ThirdFreeCode = "Loai3=\'VTHH2\'";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtMaNhDt, 0);
            this.Controls.SetChildIndex(this.txtTenNhDt, 0);
            this.Controls.SetChildIndex(this.txtTenThayThe, 0);
            this.Controls.SetChildIndex(this.lblMaNhDt, 0);
            this.Controls.SetChildIndex(this.lblMaCha, 0);
            this.Controls.SetChildIndex(this.lblTenNhDt, 0);
            this.Controls.SetChildIndex(this.lblChuyenCV, 0);
            this.Controls.SetChildIndex(this.lblTenThayThe, 0);
            this.Controls.SetChildIndex(this.cboChuyenCV, 0);
            this.Controls.SetChildIndex(this.txtMaNhDtCha, 0);
            this.Controls.SetChildIndex(this.txtTenNhDtCha, 0);
            this.Controls.SetChildIndex(this.lblTenCha, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.TextControl txtMaNhDt;
        private RALNOBEX.Controls.LabelControl lblMaNhDt;
        private RALNOBEX.Controls.TextControl txtTenNhDt;
        private RALNOBEX.Controls.LabelControl lblTenNhDt;
        private RALNOBEX.Controls.TextControl txtTenThayThe;
        private RALNOBEX.Controls.LabelControl lblTenThayThe;
        private RALNOBEX.Controls.LabelControl lblChuyenCV;
        private RALNOBEX.Controls.TextOption cboChuyenCV;
        private RALNOBEX.Controls.TextSearch txtMaNhDtCha;
        private RALNOBEX.Controls.LabelControl lblMaCha;
        private RALNOBEX.Controls.TextControl txtTenNhDtCha;
        private RALNOBEX.Controls.LabelControl lblTenCha;


    }
}
