/*
 * Collects a local warehouse code and records whether the user confirmed it. The OK button and
 * Ctrl+Enter both run ControlDataAccepted, which shows an error for an empty code or else sets
 * CheckAccepted and closes the form. Cancel closes without setting it. Callers should check
 * CheckAccepted before using LocalWarehousecode.
 */
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTNXLRFilter : FormControl
    {
        #region Class Form Filter Local Warehouse Code

        public FormCTNXLRFilter()
        {
            InitializeComponent();
            Text = EZInstance.SoftwareName;
        }

        #region Variables
        /// <summary>
        /// Starts false, and only a passing check sets it true. Nothing here sets it back to false.
        /// </summary>
        private bool _CheckAccepted = false;
        #endregion

        #region Properties

        public bool CheckAccepted
        {
            get { return _CheckAccepted; }
            set { _CheckAccepted = value; }
        }

        public object LocalWarehousecode
        {
            // Returns the search control's Value object, while the check below tests its Text.
            get { return CtlLocalWHCode.Value; }
        }        
        #endregion

        #region procedures


        /// <summary>
        /// Check Validation Control (* Return True =  No Error Data) :
        /// - CtlLocalWHCode
        /// </summary>
        private bool ControlDataAccepted()
        {
            // Only null or empty text fails here. The message comes from text string 67.
            if (string.IsNullOrEmpty(CtlLocalWHCode.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(67) + "", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            CheckAccepted = true;
            return true;
        }

        
        #endregion

        #region Event

        private void BtnOK_Click(object sender, System.EventArgs e)
        {
            if (ControlDataAccepted())
                Close();
        }

        private void BtnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //If Press Key (CTRL + ENTER) confirm and close
            if (keyData == (Keys.Control | Keys.Enter))
            {
                if (ControlDataAccepted())
                    Close();
            }
            // The key still reaches the base handler, whether or not the form closed.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #endregion
    }
}
