/*
 * Checks the text typed into a multi-line box by passing it to
 * PublicClass.CheckSecurityPrintedChars, along with ref variables for a document number, date,
 * store, WP code, cash register, quantity, unit and amount. When the check returns true, the form
 * shows a warning-styled message and copies those variables into read-only fields, reading the
 * item name through the search control. When it returns false, it shows another message and blanks
 * every field. Escape closes the form.
 */
using System;
using System.Windows.Forms;

using NorvaVel;

namespace RALNOBEX.SystemForms
{
    public partial class FormCheckLegalInvoice : RALNOBEX.Controls.FormControl
    {
        #region Constructors

        public FormCheckLegalInvoice()
        {
            InitializeComponent();
        }

        #endregion

        #region Button Click Events

        private void btnControl1_Click(object sender, EventArgs e)
        {
            // Empty input stops here with an error message and leaves the result fields as they
            // were.
            if (string.IsNullOrEmpty(textControl1.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(1658), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Defaults passed by ref: DBNull for object values and zero for numbers, so anything
            // the check leaves unchanged shows as blank or 0.
            string strDocNo = string.Empty;
            object objDocDate = DBNull.Value;
            object objStoreCode = DBNull.Value;
            object objWPCode = DBNull.Value;
            object objCashRegisterCode = DBNull.Value;
            decimal numQuantity = 0;
            object objUnitCode = DBNull.Value;
            decimal numLocalAmount = 0;

            if (PublicClass.CheckSecurityPrintedChars(textControl1.Text,
                ref strDocNo, ref objDocDate, ref objStoreCode, ref objWPCode, ref objCashRegisterCode,
                ref numQuantity, ref objUnitCode, ref numLocalAmount))
            {
                MessageBox.Show(EZInstance.GetTextString(1659), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // The item name is read from the search control only after its value is set, so
                // these two lines must stay in this order.
                textSearch1.Value = strDocNo;
                textControl2.Value = textSearch1.GetFieldData("ItemName");
                textDate1.Value = objDocDate;
                labelControl16.Value = objStoreCode;
                textControl6.Value = objWPCode;
                textNumeric1.Value = numQuantity;
                textNumeric2.Value = objUnitCode;
                textControl4.Value = objCashRegisterCode;
                textNumeric3.Value = numLocalAmount;
            }
            else
            {
                MessageBox.Show(EZInstance.GetTextString(1660), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Clearing every field keeps the results of an earlier successful check from
                // staying on screen.
                textSearch1.Value = DBNull.Value;
                textControl2.Value = DBNull.Value;
                textDate1.Value = DBNull.Value;
                labelControl16.Value = DBNull.Value;
                textControl6.Value = DBNull.Value;
                textNumeric1.Value = DBNull.Value;
                textNumeric2.Value = DBNull.Value;
                textControl4.Value = DBNull.Value;
                textNumeric3.Value = DBNull.Value;
            }
        }
        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form, yet the key still goes on to the base handler, whose return
            // value is passed back.
            if (keyData == Keys.Escape)
                this.Close();

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
