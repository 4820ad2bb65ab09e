/*
 * Shows an edit dialog for four invoice reference values: date, description, note and file path.
 * The constructor seeds them through the AdditionalReference properties, which read and write the
 * controls' Value directly. The invoicePosted number decides whether the fields are editable and
 * whether OK can be used. After the form closes, the caller reads CheckAccepted, which only
 * btnOk_Clicked sets, and only once its checks pass.
 */
using RALNOBEX.Controls;
using System;
using System.Windows.Forms;
namespace RALNOBEX.Invoices
{
    public partial class FormCTGTGTDeleteInvoice : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// Stays false unless OK validation succeeds, so Escape, Cancel and the window close all
        /// read as not accepted.
        /// </summary>
        private bool _CheckAccepted;

        public FormCTGTGTDeleteInvoice(object additionalDate, object additionalDesc, object additionalNote, object additionalFile, int invoicePosted)
        {
            //
            //Required for designer support
            //
            InitializeComponent();

            AdditionalReferenceDate = additionalDate;
            AdditionalReferenceDesc = additionalDesc;
            AdditionalReferenceNote = additionalNote;
            AdditionalReferenceFile = additionalFile;

            // Any value above 10 locks all four fields.
            textDate.ReadOnly = (invoicePosted > 10);
            textDescription.ReadOnly = (invoicePosted > 10);
            textNote.ReadOnly = (invoicePosted > 10);
            textFile.ReadOnly = (invoicePosted > 10);
            // OK is enabled below 3 or from 8 to 10. For example, 5 leaves the fields editable but
            // OK disabled, 9 allows editing and OK, and 11 locks both.
            btnOk.Enabled = (invoicePosted < 3 || (invoicePosted > 7 && invoicePosted < 11));
        }

        public bool CheckAccepted
        {
            get { return _CheckAccepted; }
            set { _CheckAccepted = value; }
        }

        public object AdditionalReferenceDate
        {
            get { return textDate.Value; }
            set { textDate.Value = value; }
        }

        public object AdditionalReferenceDesc
        {
            get { return textDescription.Value; }
            set { textDescription.Value = value; }
        }

        public object AdditionalReferenceNote
        {
            get { return textNote.Value; }
            set { textNote.Value = value; }
        }

        public object AdditionalReferenceFile
        {
            get { return textFile.Value; }
            set { textFile.Value = value; }
        }

        /// <summary>
        /// Shared by the OK button and Ctrl+Enter. Ctrl+Enter calls this only when btnOk is
        /// enabled.
        /// </summary>
        private void btnOk_Clicked()
        {
            // The checks run in order, and the first failure shows its message and keeps the
            // dialog open. Description is tested on Text, while date is tested on Value, which is
            // DBNull when empty.
            if (string.IsNullOrEmpty(textDescription.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(2025), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (textDate.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(2026), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // This is set before Close so the caller sees acceptance once the dialog returns.
            CheckAccepted = true;
            Close();
        }

        private void textFile_ButtonInTextboxClicked(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.InitialDirectory = string.Empty;
            OFD.Filter = "CSV file (*.csv)|*.csv";
            OFD.CheckFileExists = true;
            // The dialog result is ignored, but a cancelled dialog leaves FileName empty, so the
            // field keeps its previous value.
            OFD.ShowDialog();
            if (!string.IsNullOrEmpty(OFD.FileName))
            {
                textFile.Value = OFD.FileName;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
            }
            else if (keyData == (Keys.Control | Keys.Enter) && btnOk.Enabled)
            {
                btnOk_Clicked();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            btnOk_Clicked();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
