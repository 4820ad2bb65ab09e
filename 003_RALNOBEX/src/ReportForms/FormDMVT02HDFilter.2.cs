/*
 * Collects report filter values from input controls, fetches the matching table and hands it to
 * the caller through LocalTable, with CheckAccepted set. AcceptFilter is the single path that
 * checks both dates, runs the query, writes the dates back to the shared EZInstance working range
 * and marks acceptance. It runs from Ctrl+Enter and from a button handler. Invoices picked in the
 * viewer are stored as a list that AcceptFilter later passes to the query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public partial class FormDMVT02HDFilter : FormControl
    {
        /// <summary>
        /// Starts false and becomes true only after a query has run, so a caller can read it after
        /// the form closes.
        /// </summary>
        private bool checkAccepted;
        private DataTable localTable;
        /// <summary>
        /// Filled by the viewer in txtDscription_buttonPress; it stays empty until then and is
        /// passed unchanged as the last query argument.
        /// </summary>
        private string selectedInvoiceList = string.Empty;

        public FormDMVT02HDFilter()
        {
            InitializeComponent();
            // Pre-fills the dates from the shared working range, so the last accepted dates
            // reappear.
            txtStartWorkingDate.Value = EZInstance.StartWorkingDate;
            txtEndWorkingDate.Value = EZInstance.EndWorkingDate;
        }

        public bool CheckAccepted
        {
            get { return checkAccepted; }
            set { checkAccepted = value; }
        }

        public DataTable LocalTable
        {
            get { return localTable; }
            set { localTable = value; }
        }

        private bool AcceptFilter()
        {
            // Both dates must be set, because the DateTime casts below would fail on DBNull.
            if (txtStartWorkingDate.Value == DBNull.Value || txtEndWorkingDate.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(61), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            ReportDataAccess dataAccess = new ReportDataAccess();
            LocalTable = dataAccess.DMVT02HD_Get(EZInstance.Subsidiary, txtStartWorkingDate.Value, txtEndWorkingDate.Value,
                txtNumber.Value, txtVoucherCode.Value, "", txtDeptCode.Value, txtDVCS.Value, txtProjectCode.Value,
                txtSupplierCode.Value, txtCustomerCode.Value, txtToken.Value, selectedInvoiceList);
            // Stored only after the query runs, so a rejected filter leaves the shared range
            // unchanged.
            EZInstance.StartWorkingDate = (DateTime)txtStartWorkingDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtEndWorkingDate.Value;
            CheckAccepted = true;
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (AcceptFilter())
            {
                Close();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter accepts the filter, and the key still goes on to the base handler.
            if (keyData == (Keys.Control | Keys.Enter) && AcceptFilter())
            {
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void txtDscription_buttonPress(object sender, EventArgs e)
        {
            FormDMVT02HDViewer viewer = new FormDMVT02HDViewer(txtStartWorkingDate.Value, txtEndWorkingDate.Value,
                txtNumber.Value, txtVoucherCode.Value, txtDVCS.Value, txtDeptCode.Value, txtProjectCode.Value,
                txtSupplierCode.Value, txtCustomerCode.Value, txtToken.Value);
            viewer.TitleText = EZInstance.GetTextString(1528);
            viewer.ShowDialog();
            // Overwritten each time the viewer closes, so the last pick replaces earlier ones.
            selectedInvoiceList = viewer.Stt_CtHD_List;
            txtDscription.Value = viewer.So_CtHD_List;
        }
    }
}
