/*
 * Dialog that collects a date range and a subsidiary, checks both dates against the subsidiary's
 * ESMOFLY cutoff, and sets CheckAccepted when they pass. The caller reads StartDate, EndDate,
 * SubsidiaryCode and CheckAccepted after the form closes. The date controls are crossed with their
 * names: txtEndDate sits beside the start-date label, holds the start date and backs StartDate,
 * while txtStartDate backs EndDate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Private;

namespace RALNOBEX.Invoices
{
    public partial class FormMoveInvoices : RALNOBEX.Controls.FormControl
    {
        private bool checkAccepted = false;

        public FormMoveInvoices(DataTable po_CompanyTable)
        {
            this.InitializeComponent();

            this.txtEndDate.Value = EZInstance.StartWorkingDate;
            this.txtStartDate.Value = EZInstance.EndWorkingDate;

            // The company table must contain SUSULU, SUBSIDIARY_CODE and ESMOFLY columns;
            // ValidateInput reads ESMOFLY from the selected row.
            this.cboSubsidiary.DataSource = po_CompanyTable;
            this.cboSubsidiary.DisplayMember = DKConstant.SUSULU;
            this.cboSubsidiary.ValueMember = DKConstant.SUBSIDIARY_CODE;
            // An empty company table has no item 0 to select.
            this.cboSubsidiary.SelectedIndex = 0;
        }

        #region PROPERTY DECLARATION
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
        public object StartDate
        {
            get
            {
                return this.txtEndDate.Value;
            }
        }
        public object EndDate
        {
            get
            {
                return this.txtStartDate.Value;
            }
        }
        public string SubsidiaryCode
        {
            get
            {
                // With no items the code is an empty string rather than a call on a null
                // SelectedValue.
                if (this.cboSubsidiary != null && this.cboSubsidiary.Items.Count > 0)
                {
                    return this.cboSubsidiary.SelectedValue.ToString();
                }
                else return string.Empty;
            }
        }
        #endregion

        #region FUNCTION DEFINITION METHOD
        private bool ValidateInput()
        {
            //Check input is enough
            if (this.txtEndDate.Value == DBNull.Value || this.txtStartDate.Value == DBNull.Value)
            {
                // An empty date is reported as DBNull.Value; both are required.
                MessageBox.Show(EZInstance.GetTextString(61), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //check cutoff
            DataRow lo_Subsidiary = ((DataRowView)this.cboSubsidiary.SelectedItem).Row;
            // Each date must fall strictly after ESMOFLY: with a cutoff of 31/03, a date of 31/03
            // fails and 01/04 passes. ESMOFLY must not be DBNull for the cast.
            if ((DateTime)this.txtEndDate.Value <= (DateTime)lo_Subsidiary["ESMOFLY"] || (DateTime)this.txtStartDate.Value <= (DateTime)lo_Subsidiary["ESMOFLY"])
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // CheckAccepted is only ever set to true here and is never reset.
            this.CheckAccepted = true; return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The control names are crossed with the buttons: btnCancel is the OK button (text 275)
            // and btnOK the Cancel button (text 274, the form's CancelButton).
            // Only this handler and Ctrl+Enter validate. Closing any other way leaves
            // CheckAccepted false.
            if (this.ValidateInput())
            {
                this.Close();
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Closes without validation; as btnOK's DialogResult is Cancel, the form's
            // DialogResult becomes Cancel.
            this.Close();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter validates like the OK button, and the key is then still passed on to the
            // base handler.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                if (this.ValidateInput())
                {
                    this.Close();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
