/*
 * A dialog that collects a document date, a warehouse code and a transaction code for an internal
 * transfer slip. The OK button or Ctrl+Enter runs CheckData, which shows the first failing check's
 * message and stops there. When every check passes, CheckData sets CheckAccepted and the form
 * closes. Cancel closes without validating. The caller reads CheckAccepted after the form closes,
 * then takes Ngay_Ct, Ma_Kho and Ma_Nx from the still-live controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using NorvaVel;
using EZInstance = RALNOBEX.Controls.ControlMethods;
using Control = System.Windows.Forms.Control;

namespace RALNOBEX.Invoices
{
    public class FormCTNXDelivery : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// pd_Ngay_Ct is assigned after InitializeComponent, so it replaces the date value the
        /// designer loaded from resources.
        /// </summary>
        public FormCTNXDelivery(DateTime pd_Ngay_Ct)
        {
            InitializeComponent();

            dTextDate1.Value = pd_Ngay_Ct;
        }

        #region ================ Class Members ================

        /// <summary>
        /// Starts false and becomes true only when CheckData passes all four checks; nothing in
        /// this form sets it back to false.
        /// </summary>
        private bool mv_bAccepted = false;
        public bool CheckAccepted
        {
            get { return mv_bAccepted; }
            set { mv_bAccepted = value; }
        }

        /// <summary>
        /// Returns the raw control value, which can be DBNull, so callers should rely on it only
        /// when CheckAccepted is true.
        /// </summary>
        public object Ngay_Ct
        {
            get { return dTextDate1.Value; }
        }

        public object Ma_Kho
        {
            get { return txtMaKho.Value; }
        }

        public object Ma_Nx
        {
            get { return txtMaNXTrichXuatKhuVuc.Value; }
        }

        #endregion ============= Class Members ================

        #region ================ FormCTNXDelivery Events ================

        /// <summary>
        /// Checks run in this order: date present, date later than EndingDateOfEnterprise (an equal
        /// date is rejected), warehouse text non-empty, transaction text non-empty. A failure shows
        /// a GetTextString message and returns false without touching CheckAccepted.
        /// </summary>
        private bool CheckData()
        {
            if (dTextDate1.Value is DBNull)
            {
                MessageBox.Show(
                    EZInstance.GetTextString(24),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            // This cast is reached only after the DBNull check above has passed.
            if ((DateTime)dTextDate1.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(
                    EZInstance.GetTextString(26),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            // Only emptiness of the typed text is tested here.
            if (string.IsNullOrEmpty(txtMaKho.Text))
            {
                MessageBox.Show(
                    EZInstance.GetTextString(67),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return false;
            }

            if (string.IsNullOrEmpty(txtMaNXTrichXuatKhuVuc.Text))
            {
                MessageBox.Show(
                    EZInstance.GetTextString(51),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            CheckAccepted = true;
            return true;
        }

        private void OK_Click(object sender, EventArgs e)
        {
            if (CheckData())
            {
                Close();
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Ctrl+Enter behaves like the OK button, and the base handler still runs afterwards
        /// whether or not the form closed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter) && CheckData())
            {
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion ============= FormCTNXDelivery Events ================

        #region ================ Designed by WinForm Designer ================

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTNXDelivery));
            this.btnHuy = new RALNOBEX.Controls.BtnControl();
            this.btnDongY = new RALNOBEX.Controls.BtnControl();
            this.dTextDate1 = new RALNOBEX.Controls.TextDate();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.labelControl18 = new RALNOBEX.Controls.LabelControl();
            this.textValue11 = new RALNOBEX.Controls.TextControl();
            this.txtMaKho = new RALNOBEX.Controls.TextSearch();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.labelControl11 = new RALNOBEX.Controls.LabelControl();
            this.txtMaNXTrichXuatKhuVuc = new RALNOBEX.Controls.TextSearch();
            this.textValue12 = new RALNOBEX.Controls.TextControl();
            this.SuspendLayout();
            // 
            // btnHuy
            // 
            this.btnHuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHuy.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnHuy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnHuy.Location = new System.Drawing.Point(223, 144);
            this.btnHuy.Name = "btnHuy";
            this.btnHuy.Size = new System.Drawing.Size(120, 23);
            this.btnHuy.TabIndex = 4;
            this.btnHuy.Text = "Thoát";
            this.btnHuy.TextStringID = 274;
            this.btnHuy.UseVisualStyleBackColor = true;
            this.btnHuy.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // btnDongY
            // 
            this.btnDongY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDongY.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDongY.Location = new System.Drawing.Point(97, 144);
            this.btnDongY.Name = "btnDongY";
            this.btnDongY.Size = new System.Drawing.Size(120, 23);
            this.btnDongY.TabIndex = 3;
            this.btnDongY.Text = "Chấp nhận";
            this.btnDongY.TextStringID = 275;
            this.btnDongY.UseVisualStyleBackColor = true;
            this.btnDongY.Click += new System.EventHandler(this.OK_Click);
            // 
            // dTextDate1
            // 
            this.dTextDate1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dTextDate1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dTextDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dTextDate1.Location = new System.Drawing.Point(96, 25);
            this.dTextDate1.Mask = "00/00/0000";
            this.dTextDate1.Name = "dTextDate1";
            this.dTextDate1.OldValue = null;
            this.dTextDate1.Size = new System.Drawing.Size(100, 20);
            this.dTextDate1.TabIndex = 0;
            this.dTextDate1.Value = ((object)(resources.GetObject("dTextDate1.Value")));
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 28);
            this.labelControl1.TabIndex = 102;
            this.labelControl1.Text = "Ngày CT";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 269;
            // 
            // labelControl18
            // 
            this.labelControl18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelControl18.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl18.Location = new System.Drawing.Point(12, 125);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(416, 2);
            this.labelControl18.TabIndex = 104;
            // 
            // textValue11
            // 
            this.textValue11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textValue11.BackColor = System.Drawing.SystemColors.Control;
            this.textValue11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textValue11.CheckTextSearched = false;
            this.textValue11.DisabledForeColor = System.Drawing.Color.Blue;
            this.textValue11.Enabled = false;
            this.textValue11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textValue11.ForeColor = System.Drawing.Color.Blue;
            this.textValue11.Location = new System.Drawing.Point(202, 59);
            this.textValue11.Name = "textValue11";
            this.textValue11.OldValue = null;
            this.textValue11.Size = new System.Drawing.Size(233, 13);
            this.textValue11.TabIndex = 119;
            this.textValue11.Value = ((object)(resources.GetObject("textValue11.Value")));
            // 
            // txtMaKho
            // 
            this.txtMaKho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaKho.CheckTextSearched = false;
            this.txtMaKho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaKho.FieldDisplay = "ten_kho";
            this.txtMaKho.FieldName = string.Empty;
            this.txtMaKho.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaKho.Location = new System.Drawing.Point(97, 56);
            this.txtMaKho.MaxLength = 32;
            this.txtMaKho.Name = "txtMaKho";
            this.txtMaKho.OldValue = null;
            this.txtMaKho.Size = new System.Drawing.Size(99, 20);
            this.txtMaKho.TabIndex = 1;
            this.txtMaKho.TableName = "dmkho";
            this.txtMaKho.TextDisplay = this.textValue11;
            this.txtMaKho.UserTextLength = RALNOBEX.Controls.ControlMethods.TextControlLength.ItemCode;
            this.txtMaKho.UserTrimMode = RALNOBEX.Controls.ControlMethods.TextControlTrimMode.All;
            this.txtMaKho.Value = ((object)(resources.GetObject("txtMaKho.Value")));
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(12, 52);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(79, 28);
            this.labelControl10.TabIndex = 120;
            this.labelControl10.Text = "Mã kho";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = 502;
            // 
            // labelControl11
            // 
            this.labelControl11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl11.Location = new System.Drawing.Point(12, 84);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(79, 28);
            this.labelControl11.TabIndex = 120;
            this.labelControl11.Text = "Nghiệp vụ";
            this.labelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl11.TextStringID = 364;
            // 
            // txtMaNXTrichXuatKhuVuc
            // 
            this.txtMaNXTrichXuatKhuVuc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMaNXTrichXuatKhuVuc.CheckTextSearched = false;
            this.txtMaNXTrichXuatKhuVuc.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMaNXTrichXuatKhuVuc.FieldDisplay = "ten_nx";
            this.txtMaNXTrichXuatKhuVuc.FieldName = string.Empty;
            this.txtMaNXTrichXuatKhuVuc.FirstFilter = "ma_loai_nx='XK'";
            this.txtMaNXTrichXuatKhuVuc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaNXTrichXuatKhuVuc.Location = new System.Drawing.Point(97, 88);
            this.txtMaNXTrichXuatKhuVuc.MaxLength = 32;
            this.txtMaNXTrichXuatKhuVuc.Name = "txtMaNXTrichXuatKhuVuc";
            this.txtMaNXTrichXuatKhuVuc.OldValue = null;
            this.txtMaNXTrichXuatKhuVuc.Size = new System.Drawing.Size(99, 20);
            this.txtMaNXTrichXuatKhuVuc.TabIndex = 2;
            this.txtMaNXTrichXuatKhuVuc.TableName = "dmnx";
            this.txtMaNXTrichXuatKhuVuc.TextDisplay = this.textValue12;
            this.txtMaNXTrichXuatKhuVuc.UserTextLength = RALNOBEX.Controls.ControlMethods.TextControlLength.ItemCode;
            this.txtMaNXTrichXuatKhuVuc.UserTrimMode = RALNOBEX.Controls.ControlMethods.TextControlTrimMode.All;
            this.txtMaNXTrichXuatKhuVuc.Value = ((object)(resources.GetObject("txtMaNXTrichXuatKhuVuc.Value")));
            // 
            // textValue12
            // 
            this.textValue12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textValue12.BackColor = System.Drawing.SystemColors.Control;
            this.textValue12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textValue12.CheckTextSearched = false;
            this.textValue12.DisabledForeColor = System.Drawing.Color.Blue;
            this.textValue12.Enabled = false;
            this.textValue12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textValue12.ForeColor = System.Drawing.Color.Blue;
            this.textValue12.Location = new System.Drawing.Point(202, 91);
            this.textValue12.Name = "textValue12";
            this.textValue12.OldValue = null;
            this.textValue12.Size = new System.Drawing.Size(233, 13);
            this.textValue12.TabIndex = 119;
            this.textValue12.Value = ((object)(resources.GetObject("textValue12.Value")));
            // 
            // FormCTNXDelivery
            // 
            this.CancelButton = this.btnHuy;
            this.ClientSize = new System.Drawing.Size(440, 179);
            this.Controls.Add(this.textValue12);
            this.Controls.Add(this.textValue11);
            this.Controls.Add(this.txtMaNXTrichXuatKhuVuc);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.txtMaKho);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.dTextDate1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnHuy);
            this.Controls.Add(this.btnDongY);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTNXDelivery";
            this.Text = "Chọn thông tin phiếu chuyển nội bộ";
            this.TextStringID = 501;
            this.Controls.SetChildIndex(this.btnDongY, 0);
            this.Controls.SetChildIndex(this.btnHuy, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.dTextDate1, 0);
            this.Controls.SetChildIndex(this.labelControl18, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.txtMaKho, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.txtMaNXTrichXuatKhuVuc, 0);
            this.Controls.SetChildIndex(this.textValue11, 0);
            this.Controls.SetChildIndex(this.textValue12, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion ================ Designed by WinForm Designer ================

        #region ============= Class Members ================

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.BtnControl btnHuy;
        private RALNOBEX.Controls.BtnControl btnDongY;
        private RALNOBEX.Controls.TextDate dTextDate1;
        private RALNOBEX.Controls.LabelControl labelControl1;
        private RALNOBEX.Controls.LabelControl labelControl18;
        private RALNOBEX.Controls.TextControl textValue11;
        /// <summary>
        /// Looks up codes in table dmkho and shows ten_kho in textValue11.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtMaKho;
        private RALNOBEX.Controls.LabelControl labelControl10;
        private RALNOBEX.Controls.LabelControl labelControl11;
        /// <summary>
        /// Looks up dmnx restricted by FirstFilter to ma_loai_nx='XK' and shows ten_nx in
        /// textValue12.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtMaNXTrichXuatKhuVuc;
        private RALNOBEX.Controls.TextControl textValue12;

        #endregion ============= FormCTNXDelivery Members ================
    }
}
