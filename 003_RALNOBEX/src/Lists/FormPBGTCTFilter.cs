/*
 * Shows a small dialog with a from-date box and a to-date box, then reports whether the user
 * accepted it. The OK button or Ctrl+Enter sets CheckAccepted and closes the dialog. Cancel closes
 * it without setting CheckAccepted. Callers set Ngay_Ct1 and Ngay_Ct2 before showing the dialog
 * and read them back after it closes. Reading a non-empty date also stores it in the shared
 * EZInstance working dates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    /// <summary>
    /// Date range filter for deferred-payment sales slips.
    /// </summary>
    public class FormPBGTCTFilter : FormControl
    {
        private IContainer components;
        private TextDate ngay_ct2;
        private LabelControl lblDenTu;
        private TextDate ngay_ct1;
        private LabelControl labelControl2;
        private BtnControl btnhuy;
        private BtnControl btnchon;
        private GBoxControl groupBox1;
        /// <summary>
        /// Stays false unless OK or Ctrl+Enter is used, so callers check it after closing to tell
        /// acceptance apart from Cancel or the close box.
        /// </summary>
        private bool checkAccepted;

        public FormPBGTCTFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPBGTCTFilter));
            this.ngay_ct2 = new RALNOBEX.Controls.TextDate();
            this.lblDenTu = new RALNOBEX.Controls.LabelControl();
            this.ngay_ct1 = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.btnhuy = new RALNOBEX.Controls.BtnControl();
            this.btnchon = new RALNOBEX.Controls.BtnControl();
            this.groupBox1 = new RALNOBEX.Controls.GBoxControl();
            this.SuspendLayout();

            // 
            // ngay_ct2
            // 
            this.ngay_ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ngay_ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ngay_ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ngay_ct2.Location = new System.Drawing.Point(162, 66);
            this.ngay_ct2.Mask = "00/00/0000";
            this.ngay_ct2.Name = "ngay_ct2";
            this.ngay_ct2.OldValue = null;
            this.ngay_ct2.Size = new System.Drawing.Size(100, 20);
            this.ngay_ct2.TabIndex = 1;
            this.ngay_ct2.Value = ((object)(resources.GetObject("NgT2_ID.Value")));

            // 
            // lblDenTu
            // 
            this.lblDenTu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDenTu.Location = new System.Drawing.Point(66, 62);
            this.lblDenTu.Name = "lblDenTu2";
            this.lblDenTu.Size = new System.Drawing.Size(90, 28);
            this.lblDenTu.TabIndex = 4;
            this.lblDenTu.Text = "Đến Từ Ng";
            this.lblDenTu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDenTu.TextStringID = ((System.Int16)(272));
            // 
            // ngay_ct1
            // 
            this.ngay_ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ngay_ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ngay_ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ngay_ct1.Location = new System.Drawing.Point(162, 34);
            this.ngay_ct1.Mask = "00/00/0000";
            this.ngay_ct1.Name = "ngay_ct1";
            this.ngay_ct1.OldValue = null;
            this.ngay_ct1.Size = new System.Drawing.Size(100, 20);
            this.ngay_ct1.TabIndex = 0;
            this.ngay_ct1.Value = ((object)(resources.GetObject("KyKeT1_ID.Value")));
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(66, 30);
            this.labelControl2.Name = "lblDenTu1";
            this.labelControl2.Size = new System.Drawing.Size(90, 28);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Đến Từ Ngày";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = ((System.Int16)(273));
            // 
            // btnhuy
            // 
            this.btnhuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnhuy.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnhuy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnhuy.Location = new System.Drawing.Point(187, 116);
            this.btnhuy.Name = "btnhuy";
            this.btnhuy.Size = new System.Drawing.Size(120, 23);
            this.btnhuy.TabIndex = 3;
            this.btnhuy.Text = "Huy";
            this.btnhuy.TextStringID = ((System.Int16)(274));
            this.btnhuy.UseVisualStyleBackColor = true;
            this.btnhuy.Click += new System.EventHandler(this.HUY_Click);
            // 
            // btnchon
            // 
            this.btnchon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnchon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnchon.Location = new System.Drawing.Point(61, 116);
            this.btnchon.Name = "btnchon";
            this.btnchon.Size = new System.Drawing.Size(120, 23);
            this.btnchon.TabIndex = 2;
            this.btnchon.Text = "OK";
            this.btnchon.TextStringID = ((System.Int16)(275));
            this.btnchon.UseVisualStyleBackColor = true;
            this.btnchon.Click += new System.EventHandler(this.CHON_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 89);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.TextStringID = -1;
            // 
            // frmTK2_FIND
            // 
            this.CancelButton = this.btnhuy;
            this.ClientSize = new System.Drawing.Size(368, 151);
            this.Controls.Add(this.btnhuy);
            this.Controls.Add(this.btnchon);
            this.Controls.Add(this.ngay_ct2);
            this.Controls.Add(this.lblDenTu);
            this.Controls.Add(this.ngay_ct1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTK2_FIND";
            this.Text = "Tìm kiếm phiếu bán hàng trả chậm";
            this.TextStringID = ((System.Int16)(1296));
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.ngay_ct1, 0);
            this.Controls.SetChildIndex(this.lblDenTu, 0);
            this.Controls.SetChildIndex(this.ngay_ct2, 0);
            this.Controls.SetChildIndex(this.btnchon, 0);
            this.Controls.SetChildIndex(this.btnhuy, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public bool CheckAccepted
        {
            get { return checkAccepted; }
            set { checkAccepted = value; }
        }

        /// <summary>
        /// set TU_NGAY
        /// </summary>
        public System.Object Ngay_Ct1
        {
            set
            {
                if ((value == DBNull.Value) || (value == null))
                {
                    // A null or DBNull input falls back to the shared start date, so the box never
                    // opens empty.
                    value = EZInstance.StartWorkingDate;
                }

                ngay_ct1.Value = value;
            }

            //get TU_NGAY
            get
            {
                // Each read has a side effect: it copies the entered date into
                // EZInstance.StartWorkingDate, so the next dialog given null starts from it. The
                // cast expects a DateTime whenever the value is not DBNull.
                if (ngay_ct1.Value != DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime)ngay_ct1.Value;
                    return EZInstance.StartWorkingDate;
                }
                return DBNull.Value;
            }

        }

        /// <summary>
        /// set DEN_NGAY
        /// </summary>
        public System.Object Ngay_Ct2
        {
            set
            {
                if ((value == DBNull.Value) || (value == null))
                {
                    value = EZInstance.EndWorkingDate;
                }

                ngay_ct2.Value = value;
            }

            //get DEN_NGAY
            get
            {
                if (ngay_ct2.Value != DBNull.Value)
                {
                    // This is the same write-back as Ngay_Ct1, but into the shared end date.
                    EZInstance.EndWorkingDate = (DateTime)ngay_ct2.Value;
                    return EZInstance.EndWorkingDate;
                }
                return DBNull.Value;
            }

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Ctrl+Enter accepts the dialog the same way OK does, and the key is still passed on
            // to the base handler.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                CheckAccepted = true;
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);

        }

        private void CHON_Click(object sender, EventArgs e)
        {
            CheckAccepted = true;
            Close();
        }

        private void HUY_Click(object sender, EventArgs e)
        {
            // CheckAccepted is left unchanged, which is false for a newly created dialog.
            Close();
        }
    }
}
