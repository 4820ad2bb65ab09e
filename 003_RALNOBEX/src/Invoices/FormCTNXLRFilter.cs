/*
 * Prompts for a warehouse code and records whether the user confirmed it. OK or Ctrl+Enter run
 * ValidateInput, which rejects an empty code with an error box and otherwise sets CheckAccepted
 * before the form closes. Cancel only closes, so CheckAccepted keeps its prior value. Callers read
 * CheckAccepted and LocalWarehousecode after closing.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public partial class FormCTNXLRFilter : Controls.FormControl
    {
        public FormCTNXLRFilter()
        {
            InitializeComponent();
            Text = EZInstance.SoftwareName;
        }

        #region Properties

        /// <summary>
        /// Nothing in this form resets it to false; only a successful ValidateInput sets it.
        /// </summary>
        private bool checkAccepted;
        public bool CheckAccepted
        {
            get { return checkAccepted; }
            set { checkAccepted = value; }
        }

        public Object LocalWarehousecode
        {
            // Exposes the search control's Value, while validation checks its Text.
            get { return txtWarehouseCode.Value; }
        }

        #endregion

        #region Event Handling

        private bool ValidateInput()
        {
            if (string.IsNullOrEmpty(txtWarehouseCode.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(67),
                    EZInstance.SoftwareName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return false;
            }

            // Set before returning so the caller sees acceptance once Close runs.
            CheckAccepted = true;

            return true;
        }

        #endregion

        #region Events

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ValidateInput())
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Override Methods

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Enter works like the OK button.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                if (ValidateInput())
                {
                    Close();
                }
            }

            // Reached in every case, including after Close.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
