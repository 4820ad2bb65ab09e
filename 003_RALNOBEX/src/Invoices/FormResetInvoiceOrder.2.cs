/*
 * Dialog for resetting invoice order: it collects a date range, a number format and a start
 * number, with the dates pre-filled from the shared EZInstance working dates. Accept and
 * Ctrl+Enter both run CheckResetInvoice. When that passes, the chosen dates are written back to
 * EZInstance, CheckAccepted becomes true and the form closes, and the entered values stay readable
 * through the read-only properties. Cancel closes without touching shared state.
 */
using System;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public partial class FormResetInvoiceOrder : FormControl
    {
        /// <summary>
        /// Stays false unless CheckResetInvoice passes, so a dialog closed by Cancel or by the
        /// window leaves it false.
        /// </summary>
        private bool _b_CheckAccepted;

        public FormResetInvoiceOrder()
        {
            InitializeComponent();
            this.dteStartDate.Value = EZInstance.StartWorkingDate;
            this.dteEndDate.Value = EZInstance.EndWorkingDate;

        }
        #region Properties
        public bool CheckAccepted
        {
            get { return this._b_CheckAccepted; }
            set { this._b_CheckAccepted = value; }
        }
        public object StartDate
        {
            get { return this.dteStartDate.Value; }
        }
        public object EndDate
        {
            get { return this.dteEndDate.Value; }
        }
        public object NumberFormat
        {
            get { return this.txtFormat.Value; }
        }
        public object StartNumber
        {
            get { return this.numStartNumber.Value; }
        }
        #endregion
        #region Private Functions
        /// <summary>
        /// Runs the checks in order and stops at the first failure, showing an error box and
        /// returning false. The DBNull test must come first because the next check casts both
        /// values to DateTime. Both dates must be strictly later than
        /// EZInstance.EndingDateOfEnterprise, so a date equal to it is rejected. A start number of
        /// 0 fails the last check. The format is checked through its Text.
        /// </summary>
        private bool CheckResetInvoice()
        {
            //Kiểm tra điều kiện
            if ((dteStartDate.Value == DBNull.Value) || (dteEndDate.Value == DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(78), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (((DateTime)dteStartDate.Value <= EZInstance.EndingDateOfEnterprise) || ((DateTime)dteEndDate.Value <= EZInstance.EndingDateOfEnterprise))
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtFormat.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(79), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (numStartNumber.NumericValue <= 0)
            {
                MessageBox.Show(EZInstance.GetTextString(80), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Reached only when every check passed, so the shared working dates change only on a
            // valid accept.
            EZInstance.StartWorkingDate = (DateTime)dteStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)dteEndDate.Value;
            this.CheckAccepted = true;
            return true;
        }
        #endregion
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (CheckResetInvoice())
            {
                Close();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Ctrl+Enter goes through the same validation as the Accept button. The key is still
        /// passed to the base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                if (CheckResetInvoice())
                {
                    Close();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
