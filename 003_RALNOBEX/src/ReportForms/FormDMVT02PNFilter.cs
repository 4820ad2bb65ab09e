/*
 * Collects report filters, runs the DMVT02PN query on Run or Ctrl+Enter, and stores the rows in
 * LocalTable with CheckAccepted set so the caller can read both after the form closes. The
 * type-list box's button opens a viewer dialog with the current filters. The list it returns is
 * kept in _stt_CtMH and passed as the query's last argument, while the box shows a separate list.
 * Both dates are required, and a successful run writes them back to EZInstance.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public partial class FormDMVT02PNFilter : FormControl
    {
        /// <summary>
        /// Set only by the viewer dialog. It stays empty until that button is used, and the empty
        /// value is then passed to the query.
        /// </summary>
        private string _stt_CtMH = string.Empty;

        public FormDMVT02PNFilter()
        {
            InitializeComponent();
            // Preloads the shared EZInstance dates, which IsValidData updates after each
            // successful run.
            txtStartWorkingDate.Value = EZInstance.StartWorkingDate;
            txtEndWorkingDate.Value = EZInstance.EndWorkingDate;
        }

        public bool CheckAccepted { get; set; }

        public DataTable LocalTable { get; set; }

        private bool IsValidData()
        {
            // Blank dates are rejected here because they are cast to DateTime further down.
            if (txtStartWorkingDate.Value == DBNull.Value || txtEndWorkingDate.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(61), EZInstance.SoftwareName,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            var accessReport = new ReportDataAccess();
            LocalTable = accessReport.DMVT02PN_Get(EZInstance.Subsidiary
                , txtStartWorkingDate.Value
                , txtEndWorkingDate.Value
                , txtInvoiceNumber.Value
                , txtInvoiceTo.Value
                , "P"
                , txtBudget1Code.Value
                , txtSectionCode.Value
                , txtTagBudget1Code.Value
                , txtBudget2Code.Value
                , txtContractCode.Value
                , txtJobCode.Value
                , _stt_CtMH);
            // These lines run only after the query returns, so a thrown query leaves the shared
            // dates and CheckAccepted unchanged.
            EZInstance.StartWorkingDate = (DateTime)txtStartWorkingDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtEndWorkingDate.Value;
            CheckAccepted = true;
            return true;
        }

        private void BtnRunOnClick(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                Close();
            }
        }

        private void BtnCancelOnClick(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter takes the same path as Run, and the key is still passed to the base
            // handler afterwards.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                if (IsValidData())
                {
                    Close();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void BtnBonusDetailViewOnClick(object sender, EventArgs e)
        {
            FormDMVT02PNViewer formDmvt02PnViewer = new FormDMVT02PNViewer(txtStartWorkingDate.Value, 
                txtEndWorkingDate.Value, 
                txtInvoiceNumber.Value, 
                txtInvoiceTo.Value, 
                txtSectionCode.Value, 
                txtBudget1Code.Value, 
                txtTagBudget1Code.Value, 
                txtBudget2Code.Value, 
                txtContractCode.Value, 
                txtJobCode.Value);
            formDmvt02PnViewer.TitleText = EZInstance.GetTextString(815);
            formDmvt02PnViewer.ShowDialog();
            // Read after the dialog closes: the hidden list feeds the query, and the display list
            // goes into the text box.
            _stt_CtMH = formDmvt02PnViewer.Stt_CtMH_List;
            txtType_ID_List.Value = formDmvt02PnViewer.So_CtMH_List;
        }
    }
}
