/*
 * Runs a filter dialog. Each public property reads or writes one input control, so a caller sets
 * properties before showing the form and reads them back after it closes. CheckAccepted tells the
 * caller whether the user confirmed. The two date properties also read from and write to the
 * shared working dates on EZInstance.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public partial class FormCTYCMFilter : RALNOBEX.Controls.FormControl
    {
        public FormCTYCMFilter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts false on a new form and becomes true only through btnOK_Click; closing with
        /// Cancel or the window frame leaves it unchanged.
        /// </summary>
        public bool CheckAccepted { get; set; }

        public object Ngay_Ct1
        {
            get
            {
                // Reading a non-empty date stores it in EZInstance.StartWorkingDate before
                // returning it, so the last confirmed start date becomes the default for the next
                // form; a non-DBNull value that is not a DateTime makes the cast throw.
                if (txtNgay_Ct1.Value != DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
                    return EZInstance.StartWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                // Null and DBNull are replaced by the shared start date, so setting an empty value
                // never leaves this box blank.
                if (value == DBNull.Value || value == null)
                {
                    value = EZInstance.StartWorkingDate;
                }
                txtNgay_Ct1.Value = value;
            }
        }

        public object Ngay_Ct2
        {
            get
            {
                // Same read-and-store rule as Ngay_Ct1, applied to EZInstance.EndWorkingDate.
                if (txtNgay_Ct2.Value != DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;
                    return EZInstance.EndWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                if (value == DBNull.Value || value == null)
                {
                    value = EZInstance.EndWorkingDate;
                }
                txtNgay_Ct2.Value = value;
            }
        }

        public Object So_Ct1
        {
            get { return txtSo_Ct1.Value; }
            set { txtSo_Ct1.Value = value; }
        }

        public Object So_Ct2
        {
            get { return txtSo_Ct2.Value; }
            set { txtSo_Ct2.Value = value; }

        }

        public Object Ma_Bp
        {
            get { return txtMa_Bp.Value; }
            set { txtMa_Bp.Value = value; }
        }

        public Object Ma_Hd
        {
            get { return txtMa_Hd.Value; }
            set { txtMa_Hd.Value = value; }
        }

        public Object Ma_YC
        {
            get { return txtMa_YC.Value; }
            set { txtMa_YC.Value = value; }
        }

        public Object Ma_NN
        {
            get { return txtMa_NN.Value; }
            set { txtMa_NN.Value = value; }
        }

        public Object Ma_Vt
        {
            get { return txtMa_Vt.Value; }
            set { txtMa_Vt.Value = value; }
        }

        public Object Dien_Giai
        {
            get { return txtDien_Giai.Value; }
            set { txtDien_Giai.Value = value; }
        }

        public Object Ghi_Chu
        {
            get { return txtGhi_Chu.Value; }
            set { txtGhi_Chu.Value = value; }
        }

        public Object Ma_Loai1
        {
            get { return txtMa_Loai1.Value; }
            set { txtMa_Loai1.Value = value; }
        }

        public Object Ma_Loai2
        {
            get { return txtMa_Loai2.Value; }
            set { txtMa_Loai2.Value = value; }
        }

        public Object Ma_Loai3
        {
            get { return txtMa_Loai3.Value; }
            set { txtMa_Loai3.Value = value; }
        }


        /// <summary>
        /// Each integer passes straight through to its group box Value, so its meaning is whatever
        /// that option box assigns to its radio buttons.
        /// </summary>
        public int FilterByUser { get { return grFilterByUser.Value; } set { grFilterByUser.Value = value; } }
        public int Posted { get { return grPosted.Value; } set { grPosted.Value = value; } }
        public int Locked { get { return grLocked.Value; } set { grLocked.Value = value; } }

        #region --Process Special Key--
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // LButton | MButton | Back is 1 | 4 | 8 = 13, the value of Keys.Enter, so this matches
            // Ctrl+Enter and accepts the dialog; returning true stops further handling of the key.
            if (keyData == (Keys.LButton | Keys.MButton | Keys.Back | Keys.Control))
            {
                btnOK_Click();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion --Process Special Key--

        void btnOK_Click()
        {
            // The flag is set before Close so it is already true when the caller resumes.
            this.CheckAccepted = true;
            this.Close();
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            btnOK_Click();
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is the form's CancelButton, so Escape also reaches here and closes without
            // setting CheckAccepted.
            this.Close();
        }
    }
}
