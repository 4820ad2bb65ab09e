/*
 * Collects a date range plus optional warehouse and item codes, checks them, writes the range back
 * to the shared EZInstance working dates, and runs a price calculation through
 * NorvaVel.PriceCalculateDataAccess. The run starts from either the button or Ctrl+Enter. The
 * button adds its own checks before calling CalculatePrice, while Ctrl+Enter calls CalculatePrice
 * directly. After any run the form shows EZInstance.EndMessage and closes.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.SystemForms
{
    public partial class FormPriceCalculate : Controls.FormControl
    {
        public FormPriceCalculate()
        {
            InitializeComponent();

            // Prefills the range from the shared working dates, which CalculatePrice overwrites
            // once its checks pass, so the form reopens on the last range used.
            ctlDateB.Value = EZInstance.StartWorkingDate;
            ctlDateC.Value = EZInstance.EndWorkingDate;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            #region Closing

            this.Close();
            #endregion
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Empty dates stop here with text 211. CalculatePrice repeats this check with text 209
            // because the Ctrl+Enter path never runs this handler.
            if (ctlDateB.Value == DBNull.Value || ctlDateC.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(211), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Rejects an end date before the opening date or on or before the enterprise ending
            // date. For example, an end date equal to EndingDateOfEnterprise is refused and the
            // following day passes.
            if ((DateTime)ctlDateC.Value < EZInstance.OpeningDateOfEnterprise || (DateTime)ctlDateC.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            CalculatePrice();
        }

        private void CalculatePrice()
        {
            #region Kiểm tra hợp lệ

            if (ctlDateB.Value == DBNull.Value || ctlDateC.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(209), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if ((DateTime)ctlDateB.Value > (DateTime)ctlDateC.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(210), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if ((DateTime)ctlDateB.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(136) + " (" + EZInstance.OpeningDateOfEnterprise.ToShortDateString() + ")", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if ((DateTime)ctlDateB.Value <= EZInstance.EndingDateOfEnterprise)
            {
                // Because the check uses <=, the message shows EndingDateOfEnterprise plus one
                // day, the first start date that is accepted.
                MessageBox.Show(EZInstance.GetTextString(136) + " (" + EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString() + ")", EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Saved only after every check passes, so a refused range leaves the shared dates
            // unchanged.
            EZInstance.StartWorkingDate = (DateTime)ctlDateB.Value;
            EZInstance.EndWorkingDate = (DateTime)ctlDateC.Value;
            #endregion

            #region Import

            NorvaVel.PriceCalculateDataAccess dac = new NorvaVel.PriceCalculateDataAccess();
            // A CostingMethod other than 0, 1 or 2 runs no calculation, yet still shows the end
            // message and closes.
            if (gbxNBFB.Value == 0)
            {
                if (EZInstance.CostingMethod == 0)
                {
                    // Warehouse and item codes may be empty (EmptyIsValid), and their raw Values
                    // are passed through unchanged.
                    dac.Calculate0(EZInstance.Subsidiary, ctlDateB.Value, ctlDateC.Value, ctlWHCodeRoute.Value, ctlItemCodeRoute.Value);
                }
                else if (EZInstance.CostingMethod == 1)
                {
                    dac.Calculate1(EZInstance.Subsidiary, ctlDateB.Value, ctlDateC.Value, ctlWHCodeRoute.Value, ctlItemCodeRoute.Value);
                }
                else if (EZInstance.CostingMethod == 2)
                {
                    dac.Calculate2(EZInstance.Subsidiary, ctlDateB.Value, ctlDateC.Value, ctlWHCodeRoute.Value, ctlItemCodeRoute.Value);
                }
            }
            else
            {
                dac.CalculateNB(EZInstance.Subsidiary, ctlDateB.Value, ctlDateC.Value, ctlWHCodeRoute.Value, ctlItemCodeRoute.Value);
            }

            #endregion

            #region Kết thúc

            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
            #endregion
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Skips btnImport_Click's end-date check. The key still goes to the base handler even
            // after CalculatePrice has closed the form.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                CalculatePrice();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
