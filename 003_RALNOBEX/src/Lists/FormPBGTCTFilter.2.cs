/*
 * A fixed-size form that collects a start and end date and records whether the user accepted them.
 * Callers set Ngay_Ct1 and Ngay_Ct2 before showing it, then read CheckAccepted and the two date
 * properties after it closes. Reading a date also writes it into EZInstance as the start or end
 * working date. Accept and Ctrl+Enter set CheckAccepted before closing, while Close only closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Lists
{
    public class FormPBGTCTFilter : FormControl
    {
        private IContainer components;
        private TextDate txtNgayCt2;
        private LabelControl lblNgayCtDen;
        private TextDate txtNgayCt1;
        private LabelControl lblNgayCtTu;
        private BtnControl btnClose;
        private BtnControl btnAccept;
        private GBoxControl gbDateRange;
        /// <summary>
        /// Stays false until Accept or Ctrl+Enter sets it.
        /// </summary>
        private bool checkAccepted;

        public FormPBGTCTFilter()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPBGTCTFilter));
            this.txtNgayCt2 = new TextDate();
            this.lblNgayCtDen = new LabelControl();
            this.txtNgayCt1 = new TextDate();
            this.lblNgayCtTu = new LabelControl();
            this.btnClose = new BtnControl();
            this.btnAccept = new BtnControl();
            this.gbDateRange = new GBoxControl();
            base.SuspendLayout();
            this.txtNgayCt2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtNgayCt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.txtNgayCt2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtNgayCt2.Location = new System.Drawing.Point(162, 66);
            this.txtNgayCt2.Mask = "00/00/0000";
            this.txtNgayCt2.Name = "TNgay_Ct2";
            this.txtNgayCt2.OldValue = null;
            this.txtNgayCt2.Size = new System.Drawing.Size(100, 20);
            this.txtNgayCt2.TabIndex = 1;
            this.txtNgayCt2.Value = resources.GetObject("TNgay_Ct2.Value");
            this.lblNgayCtDen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lblNgayCtDen.Location = new System.Drawing.Point(66, 62);
            this.lblNgayCtDen.Name = "l_NGAY_CT_DEN";
            this.lblNgayCtDen.Size = new System.Drawing.Size(90, 28);
            this.lblNgayCtDen.TabIndex = 4;
            this.lblNgayCtDen.Text = "Ngày chứng từ đến";
            this.lblNgayCtDen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgayCtDen.TextStringID = 272;
            this.txtNgayCt1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtNgayCt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.txtNgayCt1.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtNgayCt1.Location = new System.Drawing.Point(162, 34);
            this.txtNgayCt1.Mask = "00/00/0000";
            this.txtNgayCt1.Name = "TNgay_Ct1";
            this.txtNgayCt1.OldValue = null;
            this.txtNgayCt1.Size = new System.Drawing.Size(100, 20);
            this.txtNgayCt1.TabIndex = 0;
            this.txtNgayCt1.Value = resources.GetObject("TNgay_Ct1.Value");
            this.lblNgayCtTu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.lblNgayCtTu.Location = new System.Drawing.Point(66, 30);
            this.lblNgayCtTu.Name = "l_NGAY_CT_TU";
            this.lblNgayCtTu.Size = new System.Drawing.Size(90, 28);
            this.lblNgayCtTu.TabIndex = 3;
            this.lblNgayCtTu.Text = "Ngày chứng từ từ";
            this.lblNgayCtTu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgayCtTu.TextStringID = 273;
            this.btnClose.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.btnClose.Location = new System.Drawing.Point(187, 116);
            this.btnClose.Name = "DONG_Y";
            this.btnClose.Size = new System.Drawing.Size(120, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Đóng";
            this.btnClose.TextStringID = 274;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnAccept.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.btnAccept.Location = new System.Drawing.Point(61, 116);
            this.btnAccept.Name = "CHAP_NHAN";
            this.btnAccept.Size = new System.Drawing.Size(120, 23);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "Chấp nhận";
            this.btnAccept.TextStringID = 275;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            this.gbDateRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.gbDateRange.Location = new System.Drawing.Point(12, 12);
            this.gbDateRange.Name = "GB_KHOANG_NGAY";
            this.gbDateRange.Size = new System.Drawing.Size(344, 89);
            this.gbDateRange.TabIndex = 5;
            this.gbDateRange.TabStop = false;
            this.gbDateRange.TextStringID = -1;
            base.CancelButton = this.btnClose;
            base.ClientSize = new System.Drawing.Size(368, 151);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnAccept);
            base.Controls.Add(this.txtNgayCt2);
            base.Controls.Add(this.lblNgayCtDen);
            base.Controls.Add(this.txtNgayCt1);
            base.Controls.Add(this.lblNgayCtTu);
            base.Controls.Add(this.gbDateRange);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "BcPBGTCT";
            this.Text = "Báo cáo bù giá thuế cụ thể";
            base.TextStringID = 1296;
            base.Controls.SetChildIndex(this.gbDateRange, 0);
            base.Controls.SetChildIndex(this.lblNgayCtTu, 0);
            base.Controls.SetChildIndex(this.txtNgayCt1, 0);
            base.Controls.SetChildIndex(this.lblNgayCtDen, 0);
            base.Controls.SetChildIndex(this.txtNgayCt2, 0);
            base.Controls.SetChildIndex(this.btnAccept, 0);
            base.Controls.SetChildIndex(this.btnClose, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public bool CheckAccepted
        {
            get
            {
                return this.checkAccepted;
            }
            set
            {
                this.checkAccepted = value;
            }
        }

        public object Ngay_Ct1
        {
            get
            {
                // A non-empty box overwrites EZInstance.StartWorkingDate, and the cast expects the
                // box to hold a DateTime. An empty box returns DBNull and leaves EZInstance
                // unchanged.
                if (this.txtNgayCt1.Value != DBNull.Value)
                {
                    base.EZInstance.StartWorkingDate = (DateTime)this.txtNgayCt1.Value;
                    return base.EZInstance.StartWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                // Null or DBNull falls back to the current EZInstance.StartWorkingDate, so this
                // setter never leaves the box empty.
                if (value == DBNull.Value || value == null)
                {
                    value = base.EZInstance.StartWorkingDate;
                }
                this.txtNgayCt1.Value = value;
            }
        }

        public object Ngay_Ct2
        {
            get
            {
                // Works like Ngay_Ct1, but stores into EZInstance.EndWorkingDate.
                if (this.txtNgayCt2.Value != DBNull.Value)
                {
                    base.EZInstance.EndWorkingDate = (DateTime)this.txtNgayCt2.Value;
                    return base.EZInstance.EndWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                if (value == DBNull.Value || value == null)
                {
                    value = base.EZInstance.EndWorkingDate;
                }
                this.txtNgayCt2.Value = value;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter acts like Accept, and the key is still passed to the base handler
            // afterward.
            if (keyData == (Keys.Enter | Keys.Control))
            {
                this.CheckAccepted = true;
                base.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            this.CheckAccepted = true;
            base.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Leaves CheckAccepted unchanged. This button is also the form's CancelButton, so
            // Escape presses it too.
            base.Close();
        }
    }
}
