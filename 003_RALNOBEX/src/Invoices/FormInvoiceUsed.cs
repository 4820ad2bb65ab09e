/*
 * Read-only dialog that lists the rows of a caller-supplied DataTable under a caption holding a
 * warning message. The constructor sets localized headers, the caption and the binding, and hides
 * the fifth column unless EZInstance.Bilingual is 1. Escape closes the form.
 */
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Private;

namespace RALNOBEX.Invoices
{
    public partial class FormInvoiceUsed : RALNOBEX.Controls.FormControl
    {
        private System.Data.DataTable notDeleteDataTable;

        /// <summary>
        /// Write-only; the message becomes the window caption.
        /// </summary>
        public string WarningMessage
        {
            set
            {
                this.Text = value;
            }
        }

        public DataTable NotDeleteDataTable
        {
            set
            {
                this.notDeleteDataTable = value;
                // Must precede the binding so only the five designer columns appear.
                this.gridBrowser.AutoGenerateColumns = false;
                // Binds directly to the table with no DataMember and sorts by VAIEUT.
                // Setting the property again rebinds to the new table.
                this.gridBrowser.DataSource = new BindingSource(this.notDeleteDataTable, string.Empty);
                ((BindingSource)this.gridBrowser.DataSource).Sort = DKConstant.VAIEUT;
            }
        }

        public FormInvoiceUsed(string ps_WarningMessage, DataTable po_NotDeleteDataTable)
        {
            this.InitializeComponent();
            this.SetHeaderTexts();

            this.WarningMessage = ps_WarningMessage;
            this.NotDeleteDataTable = po_NotDeleteDataTable;
            if (EZInstance.Bilingual != 1)
            {
                // Index 4 is BorrowerCustomerNameE, bound to ECCUAG.
                this.gridBrowser.Columns[4].Visible = false;
            }
        }

        private void SetHeaderTexts()
        {
            // Each header joins two localized texts with DKConstant.REMARK between them.
            this.CustomerSerial.HeaderText = EZInstance.GetTextString(495, false) + DKConstant.REMARK + EZInstance.GetTextString(644, true);
            this.InvoiceSeries.HeaderText = EZInstance.GetTextString(495, false) + DKConstant.REMARK + EZInstance.GetTextString(284, true);
            this.InvoiceNumber.HeaderText = EZInstance.GetTextString(495, false) + DKConstant.REMARK + EZInstance.GetTextString(270, true);
            this.BorrowerCustomerName.HeaderText = EZInstance.GetTextString(345, false) + DKConstant.REMARK + EZInstance.GetTextString(622, true);
            this.BorrowerCustomerNameE.HeaderText = EZInstance.GetTextString(345, false) + DKConstant.REMARK + EZInstance.GetTextString(623, true);
        }

        #region OVERWRITE FUNCTION
        protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData)
        {
            // Escape closes directly and reports the key as unhandled; the base handler is not
            // called for it.
            if (keyData == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
                return false;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
