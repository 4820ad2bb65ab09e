/*
 * Shows one master DataRow and its detail DataTable as six amounts, each in a row of three boxes:
 * a read-only amount from one master column, a read-only current amount, and an editable accepted
 * amount that starts equal to the current one. The detail table is bound to a grid. The
 * recalculate button runs recalculateNumericValues, which rescales one detail column per amount so
 * the non-deleted rows add up to the accepted amount, then copies the accepted amount into the
 * current box. Accept or Ctrl+Enter sets CheckAccepted and closes. The finish button closes
 * without setting it, and edits already made to the passed table stay there either way.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Form that edits the passed rows in place; the caller reads CheckAccepted after the form
    /// closes to learn which way it was closed.
    /// </summary>
    public class FormCTGTGTEditVND : FormControl
    {
        /// <summary>
        /// Becomes true only in buttonAccept_Click or on Ctrl+Enter in ProcessCmdKey; nothing in
        /// this class sets it back to false.
        /// </summary>
        private bool bparCheckAccepted = false;
        /// <summary>
        /// Same master row object the caller passed in; the total block of recalculateNumericValues
        /// reads one of its columns again.
        /// </summary>
        private DataRow parrowMaster;
        /// <summary>
        /// Same table object the caller passed in and the grid shows, so rescaled values are
        /// written straight into the caller's rows.
        /// </summary>
        private DataTable partableDetail;

        private IContainer components;
        private BtnControl buttonFinish;
        private BtnControl buttonAccept;
        private TextNumeric textNumericExpensesNT;
        private TextNumeric textNumericDiscountNT;
        private LabelControl labelExpenses;
        private LabelControl labelDiscount;
        private GBoxControl gBoxControlValues;
        private TextNumeric textNumericDiscountRateValueBeforeTax;
        private TextNumeric textNumericDiscountBeforeTax;
        private TextNumeric textNumericExpensesRateValue;
        private TextNumeric textNumericExpenses;
        private LabelControl labelSeparator;
        private TextControl textControlCurrent;
        private TextControl textControlAccept;
        private TextNumeric textNumericCommissionRateValue;
        private TextNumeric textNumericCommission;
        private TextNumeric textNumericCommissionNT;
        private TextNumeric textNumericTongTienNT2;
        private TextNumeric textNumericTotalValue;
        private TextNumeric textNumericTotalValueNT;
        private LabelControl labelCommission;
        private LabelControl labelTotalValue;
        private GridControl gridControlOutputVATDetails;
        private BtnControl btnRecalculateButton;
        private TextNumeric textNumericSpecialTaxValue;
        private TextNumeric textNumericSpecialTax;
        private TextNumeric textNumericSpecialTaxNT;
        private LabelControl labelSpecialTax;
        private TextNumeric textNumericImportTaxValue;
        private TextNumeric textNumericImportTax;
        private TextNumeric textNumericImportTaxNT;
        private LabelControl labelImportTax;
        private DataGridViewTextBoxColumn textColumnTKDoanhThu;
        private NumericColumn textNumericColumnTienHuongNT;
        private NumericColumn textNumericColumnTienThueGTGTNT;
        private NumericColumn textNumericColumnTienThueGTGTNT0;
        private NumericColumn textNumericColumnTienThuePBVCChiPhiKhacNT0;
        private NumericColumn textNumericColumnTienThuePBVCChiPhiKhacNT;
        private NumericColumn textNumericColumnTienThueDacBietNT;

        /// <summary>
        /// The master columns read below must hold decimal values where they are cast; a DBNull
        /// there makes the explicit cast throw.
        /// </summary>
        public FormCTGTGTEditVND(EZInvoiceLib po_EZInvoiceParameters, DataRow po_MasterRow, DataTable po_DetailTable, string ps_Ma_Tte)
        {
            InitializeComponent();

            // The title joins a text string looked up by ID, a StringDecryptor piece, and
            // ps_Ma_Tte as given.
            this.Text = EZInstance.GetTextString(407) + StringDecryptor.Get(-1796285374) + ps_Ma_Tte;
            textControlCurrent.Text = EZInstance.GetTextString(409, true);
            textControlAccept.Text = EZInstance.GetTextString(410, true);

            parrowMaster = po_MasterRow;
            partableDetail = po_DetailTable;

            // Each amount row fills its first box from one master column. The next two boxes both
            // read a second column, so current and accepted start equal and recalculating changes
            // nothing until the accepted box is edited.
            textNumericDiscountNT.Value = po_MasterRow[StringDecryptor.Get(-1796290130)];

            textNumericDiscountBeforeTax.Value = po_MasterRow[StringDecryptor.Get(-1796327138)];
            textNumericDiscountRateValueBeforeTax.Value = po_MasterRow[StringDecryptor.Get(-1796327138)];

            textNumericExpensesNT.Value = po_MasterRow[StringDecryptor.Get(-1796330311)];

            textNumericExpenses.Value = po_MasterRow[StringDecryptor.Get(-1796330269)];
            textNumericExpensesRateValue.Value = po_MasterRow[StringDecryptor.Get(-1796330269)];

            textNumericCommissionNT.Value = po_MasterRow[StringDecryptor.Get(-1796290941)];

            textNumericCommission.Value = po_MasterRow[StringDecryptor.Get(-1796330258)];
            textNumericCommissionRateValue.Value = po_MasterRow[StringDecryptor.Get(-1796330258)];

            textNumericImportTaxNT.Value = po_MasterRow[StringDecryptor.Get(-1796330327)];

            textNumericImportTax.Value = po_MasterRow[StringDecryptor.Get(-1796330348)];
            textNumericImportTaxValue.Value = po_MasterRow[StringDecryptor.Get(-1796330348)];

            // The first box shows one master column minus another. The current and accepted total
            // boxes both show a second difference, and recalculateNumericValues adds the
            // subtracted column back before it scales.
            textNumericTotalValueNT.Value = (decimal)po_MasterRow[StringDecryptor.Get(-1796286882)] - (decimal)po_MasterRow[StringDecryptor.Get(-1796290502)];
            textNumericTotalValue.Value = (decimal)po_MasterRow[StringDecryptor.Get(-1796330171)] - (decimal)po_MasterRow[StringDecryptor.Get(-1796327130)];
            textNumericTongTienNT2.Value = (decimal)po_MasterRow[StringDecryptor.Get(-1796330171)] - (decimal)po_MasterRow[StringDecryptor.Get(-1796327130)];

            textNumericSpecialTaxNT.Value = po_MasterRow[StringDecryptor.Get(-1796327163)];
            textNumericSpecialTax.Value = po_MasterRow[StringDecryptor.Get(-1796327115)];
            textNumericSpecialTaxValue.Value = po_MasterRow[StringDecryptor.Get(-1796327115)];

            // AutoGenerateColumns is false, so only the seven designer columns appear, bound
            // through DataPropertyName to the detail table.
            BindingSource lbindSource = new BindingSource();
            lbindSource.DataSource = po_DetailTable;
            gridControlOutputVATDetails.AutoGenerateColumns = false;
            gridControlOutputVATDetails.DataSource = lbindSource;

            // Columns are hidden by their index in the Columns collection, so the order in the
            // Columns.AddRange call in InitializeComponent must not change. Indices 2, 3, 4 and 6
            // are the columns bound to the detail fields scaled by the expenses, commission,
            // import tax and special tax blocks. Making the accepted box read-only keeps it equal
            // to the current box, so that block is skipped when recalculating.
            if (!po_EZInvoiceParameters.AllowExpensesControl)
            {
                gridControlOutputVATDetails.Columns[2].Visible = false;
                textNumericExpensesRateValue.ReadOnly = true;
            }

            if (!po_EZInvoiceParameters.AllowDiscountAndCommission)
            {
                gridControlOutputVATDetails.Columns[3].Visible = false;
                textNumericCommissionRateValue.ReadOnly = true;
            }

            if (!po_EZInvoiceParameters.AllowImportTax)
            {
                gridControlOutputVATDetails.Columns[4].Visible = false;
                textNumericImportTaxValue.ReadOnly = true;
            }

            if (!po_EZInvoiceParameters.AllowSpecialTax)
            {
                gridControlOutputVATDetails.Columns[6].Visible = false;
                textNumericSpecialTaxValue.ReadOnly = true;
            }

            // These header lookups by ID replace the header texts set in InitializeComponent, so
            // they must run after it.
            textColumnTKDoanhThu.HeaderText = EZInstance.GetTextString(333, true);
            textNumericColumnTienHuongNT.HeaderText = EZInstance.GetTextString(353, true);
            textNumericColumnTienThueGTGTNT.HeaderText = EZInstance.GetTextString(338, true);
            textNumericColumnTienThueGTGTNT0.HeaderText = EZInstance.GetTextString(354, true);
            textNumericColumnTienThuePBVCChiPhiKhacNT.HeaderText = EZInstance.GetTextString(374, true);
            textNumericColumnTienThuePBVCChiPhiKhacNT0.HeaderText = EZInstance.GetTextString(370, true);
            textNumericColumnTienThueDacBietNT.HeaderText = EZInstance.GetTextString(372, true);
        }

        /// <summary>
        /// Read by the caller after the form closes to tell an accept from a plain close.
        /// </summary>
        public bool CheckAccepted
        {
            set
            {
                bparCheckAccepted = value;
            }

            get
            {
                return bparCheckAccepted;
            }
        }

        private DataRow DataRowMaster
        {
            set
            {
                parrowMaster= value;
            }

            get
            {
                return parrowMaster;
            }
        }

        private DataTable DataTableDetail
        {
            set
            {
                partableDetail = value;
            }

            get
            {
                return partableDetail;
            }
        }

        /// <summary>
        /// Runs six blocks of the same shape, one per amount. Each reads the current box (ldc0) and
        /// the accepted box (ldc1). When ldc0 is non-zero and differs from ldc1, every non-deleted
        /// detail row has its field multiplied by ldc1/ldc0 and rounded to
        /// EZInstance.LCAmountDecimals, away from zero. Any rounding remainder is put on the row
        /// with the largest value, and the current box then takes the accepted value, so a second
        /// click without a new edit does nothing.
        /// </summary>
        private void recalculateNumericValues()
        {
            // These running values must be reset before each block, because a block's remainder
            // step reads lobjMax left by its own scan.
            decimal ldcSum = 0, lldcMax = 0;
            object lobjMax = null;
            decimal ldc0, ldc1;

            ldc0 = textNumericDiscountBeforeTax.NumericValue;
            ldc1 = textNumericDiscountRateValueBeforeTax.NumericValue;
            // Skipping when ldc0 is zero avoids dividing by zero, and skipping when the two are
            // equal leaves the rows untouched. Worked example with 2 decimals: current 100,
            // accepted 90, rows 33.33, 33.33 and 33.34 become 30.00, 30.00 and 30.01, which sum to
            // 90.01. The remainder of -0.01 goes to the third row, giving 30.00 and a sum of
            // 90.00.
            if (ldc0 != 0 && ldc0 != ldc1)
            {
                foreach (DataRow row0 in DataTableDetail.Rows)
                {
                    // Deleted rows are skipped both because reading their values throws and
                    // because they must not take part in the share.
                    if (row0.RowState != DataRowState.Deleted)
                    {
                        row0[StringDecryptor.Get(-1796316238)] = decimal.Round(((decimal)row0[StringDecryptor.Get(-1796316238)] * ldc1) / ldc0, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);

                        ldcSum = ldcSum + (decimal)row0[StringDecryptor.Get(-1796316238)];

                        // The comparison is strict and starts from 0, so among equal largest
                        // values the first row wins, and rows at zero or below are never chosen.
                        if ((decimal)row0[StringDecryptor.Get(-1796316238)] > lldcMax)
                        {
                            lldcMax = (decimal)row0[StringDecryptor.Get(-1796316238)];
                            // The row is remembered by the value of its key column rather than by
                            // reference; the remainder loop finds it again by matching that value.
                            lobjMax = row0[StringDecryptor.Get(-1796308187)];
                        }
                    }
                }

                // Only a rounding difference reaches this point, because without rounding the
                // scaled values would sum exactly to ldc1.
                if (ldcSum != ldc1)
                {
                    foreach (DataRow row1 in DataTableDetail.Rows)
                    {
                        // If several rows share the same key value, the first non-deleted match
                        // gets the remainder even when it is not the row with the largest value.
                        if (row1.RowState != DataRowState.Deleted
                            && object.Equals(row1[StringDecryptor.Get(-1796308187)], lobjMax))
                        {
                            row1[StringDecryptor.Get(-1796316238)] = decimal.Round((decimal)row1[StringDecryptor.Get(-1796316238)] + ldc1 - ldcSum, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            // The loop stops after the first match so the remainder is added only
                            // once.
                            break;
                        }
                    }
                }
                // Writing the accepted value into the current box makes the next run see ldc0
                // equal to ldc1 and skip this block.
                textNumericDiscountBeforeTax.Value = textNumericDiscountRateValueBeforeTax.NumericValue;
            }

            ldcSum = 0;
            lldcMax = 0;
            lobjMax = null;
            ldc0 = textNumericExpenses.NumericValue;
            ldc1 = textNumericExpensesRateValue.NumericValue;
            if (ldc0 != 0 && ldc0 != ldc1)
            {
                foreach (DataRow row0 in DataTableDetail.Rows)
                {
                    if (row0.RowState != DataRowState.Deleted)
                    {
                        row0[StringDecryptor.Get(-1796316169)] = decimal.Round(((decimal)row0[StringDecryptor.Get(-1796316169)] * ldc1) / ldc0, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);

                        ldcSum = ldcSum + (decimal)row0[StringDecryptor.Get(-1796316169)];

                        if ((decimal)row0[StringDecryptor.Get(-1796316169)] > lldcMax)
                        {
                            lldcMax = (decimal)row0[StringDecryptor.Get(-1796316169)];
                            lobjMax = row0[StringDecryptor.Get(-1796308187)];
                        }
                    }
                }

                if (ldcSum != ldc1)
                {
                    foreach (DataRow row1 in DataTableDetail.Rows)
                    {
                        if (row1.RowState != DataRowState.Deleted
                            && object.Equals(row1[StringDecryptor.Get(-1796308187)], lobjMax))
                        {
                            row1[StringDecryptor.Get(-1796316169)] = decimal.Round((decimal)row1[StringDecryptor.Get(-1796316169)] + ldc1 - ldcSum, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            break;
                        }
                    }
                }
                textNumericExpenses.Value = textNumericExpensesRateValue.NumericValue;
            }

            ldcSum = 0;
            lldcMax = 0;
            lobjMax = null;
            ldc0 = textNumericCommission.NumericValue;
            ldc1 = textNumericCommissionRateValue.NumericValue;
            if (ldc0 != 0 && ldc0 != ldc1)
            {
                foreach (DataRow row0 in DataTableDetail.Rows)
                {
                    if (row0.RowState != DataRowState.Deleted)
                    {
                        row0[StringDecryptor.Get(-1796316181)] = decimal.Round(((decimal)row0[StringDecryptor.Get(-1796316181)] * ldc1) / ldc0, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);

                        ldcSum = ldcSum + (decimal)row0[StringDecryptor.Get(-1796316181)];

                        if ((decimal)row0[StringDecryptor.Get(-1796316181)] > lldcMax)
                        {
                            lldcMax = (decimal)row0[StringDecryptor.Get(-1796316181)];
                            lobjMax = row0[StringDecryptor.Get(-1796308187)];
                        }
                    }
                }

                if (ldcSum != ldc1)
                {
                    foreach (DataRow row1 in DataTableDetail.Rows)
                    {
                        if (row1.RowState != DataRowState.Deleted
                            && object.Equals(row1[StringDecryptor.Get(-1796308187)], lobjMax))
                        {
                            row1[StringDecryptor.Get(-1796316181)] = decimal.Round((decimal)row1[StringDecryptor.Get(-1796316181)] + ldc1 - ldcSum, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            break;
                        }
                    }
                }
                textNumericCommission.Value = textNumericCommissionRateValue.NumericValue;
            }

            ldcSum = 0;
            lldcMax = 0;
            lobjMax = null;
            ldc0 = textNumericImportTax.NumericValue;
            ldc1 = textNumericImportTaxValue.NumericValue;
            if (ldc0 != 0 && ldc0 != ldc1)
            {
                foreach (DataRow row0 in DataTableDetail.Rows)
                {
                    if (row0.RowState != DataRowState.Deleted)
                    {
                        row0[StringDecryptor.Get(-1796317184)] = decimal.Round(((decimal)row0[StringDecryptor.Get(-1796317184)] * ldc1) / ldc0, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);

                        ldcSum = ldcSum + (decimal)row0[StringDecryptor.Get(-1796317184)];

                        if ((decimal)row0[StringDecryptor.Get(-1796317184)] > lldcMax)
                        {
                            lldcMax = (decimal)row0[StringDecryptor.Get(-1796317184)];
                            lobjMax = row0[StringDecryptor.Get(-1796308187)];
                        }
                    }
                }

                if (ldcSum != ldc1)
                {
                    foreach (DataRow row1 in DataTableDetail.Rows)
                    {
                        if (row1.RowState != DataRowState.Deleted
                            && object.Equals(row1[StringDecryptor.Get(-1796308187)], lobjMax))
                        {
                            row1[StringDecryptor.Get(-1796317184)] = decimal.Round((decimal)row1[StringDecryptor.Get(-1796317184)] + ldc1 - ldcSum, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            break;
                        }
                    }
                }
                textNumericImportTax.Value = textNumericImportTaxValue.NumericValue;
            }

            ldcSum = 0;
            lldcMax = 0;
            lobjMax = null;
            // The master column subtracted in the constructor is added back to both totals, so the
            // ratio uses the amounts before that deduction. With current 1000, accepted 900 and a
            // deducted 100, rows are scaled by 1000/1100. Only the net box value is copied back
            // afterwards.
            ldc0 = textNumericTotalValue.NumericValue + (decimal)DataRowMaster[StringDecryptor.Get(-1796327130)];
            ldc1 = textNumericTongTienNT2.NumericValue + (decimal)DataRowMaster[StringDecryptor.Get(-1796327130)];
            if (ldc0 != 0 && ldc0 != ldc1)
            {
                foreach (DataRow row0 in DataTableDetail.Rows)
                {
                    if (row0.RowState != DataRowState.Deleted)
                    {
                        row0[StringDecryptor.Get(-1796317070)] = decimal.Round(((decimal)row0[StringDecryptor.Get(-1796317070)] * ldc1) / ldc0, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);

                        ldcSum = ldcSum + (decimal)row0[StringDecryptor.Get(-1796317070)];

                        if ((decimal)row0[StringDecryptor.Get(-1796317070)] > lldcMax)
                        {
                            lldcMax = (decimal)row0[StringDecryptor.Get(-1796317070)];
                            lobjMax = row0[StringDecryptor.Get(-1796308187)];
                        }
                    }
                }

                if (ldcSum != ldc1)
                {
                    foreach (DataRow row1 in DataTableDetail.Rows)
                    {
                        if (row1.RowState != DataRowState.Deleted
                            && object.Equals(row1[StringDecryptor.Get(-1796308187)], lobjMax))
                        {
                            row1[StringDecryptor.Get(-1796317070)] = decimal.Round((decimal)row1[StringDecryptor.Get(-1796317070)] + ldc1 - ldcSum, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            break;
                        }
                    }
                }
                // The net accepted value is copied, so the next run again gets equal sums and
                // skips this block.
                textNumericTotalValue.Value = textNumericTongTienNT2.NumericValue;
            }

            ldcSum = 0;
            lldcMax = 0;
            lobjMax = null;
            ldc0 = textNumericSpecialTax.NumericValue;
            ldc1 = textNumericSpecialTaxValue.NumericValue;
            if (ldc0 != 0 && ldc0 != ldc1)
            {
                foreach (DataRow row0 in DataTableDetail.Rows)
                {
                    if (row0.RowState != DataRowState.Deleted)
                    {
                        row0[StringDecryptor.Get(-1796316941)] = decimal.Round(((decimal)row0[StringDecryptor.Get(-1796316941)] * ldc1) / ldc0, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);

                        ldcSum = ldcSum + (decimal)row0[StringDecryptor.Get(-1796316941)];

                        if ((decimal)row0[StringDecryptor.Get(-1796316941)] > lldcMax)
                        {
                            lldcMax = (decimal)row0[StringDecryptor.Get(-1796316941)];
                            lobjMax = row0[StringDecryptor.Get(-1796308187)];
                        }
                    }
                }

                if (ldcSum != ldc1)
                {
                    foreach (DataRow row1 in DataTableDetail.Rows)
                    {
                        if (row1.RowState != DataRowState.Deleted
                            && object.Equals(row1[StringDecryptor.Get(-1796308187)], lobjMax))
                        {
                            row1[StringDecryptor.Get(-1796316941)] = decimal.Round((decimal)row1[StringDecryptor.Get(-1796316941)] + ldc1 - ldcSum, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                            break;
                        }
                    }
                }
                textNumericSpecialTax.Value = textNumericSpecialTaxValue.NumericValue;
            }
        }

        /// <summary>
        /// Recalculation runs only on this click; editing an accepted box alone does not change the
        /// grid rows.
        /// </summary>
        private void btnRecalculateButton_Click(object sender, EventArgs e)
        {
            recalculateNumericValues();
        }

        /// <summary>
        /// Sets the flag before Close so the caller sees it once the form is closed.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            CheckAccepted = true;
            Close();
        }

        /// <summary>
        /// Closes without setting CheckAccepted. This button is also the form's CancelButton with
        /// DialogResult.Cancel, so Escape ends the same way. Rows rescaled earlier keep their new
        /// values.
        /// </summary>
        private void buttonFinish_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Ctrl+Enter behaves like the accept button, and the key is still passed on to the base
        /// handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                CheckAccepted = true;
                Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// components is disposed only when it is non-null; the base Dispose call then releases the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls. In the value group box, the boxes at x 6 and 128 are read-only and
        /// the box at x 250 is editable, except where the constructor locks it. Each grid column's
        /// DataPropertyName matches the detail field that one block of recalculateNumericValues
        /// scales.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTGTGTEditVND));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.buttonFinish = new BtnControl();
            this.buttonAccept = new BtnControl();
            this.textNumericExpensesNT = new TextNumeric();
            this.textNumericDiscountNT = new TextNumeric();
            this.labelExpenses = new LabelControl();
            this.labelDiscount = new LabelControl();
            this.gBoxControlValues = new GBoxControl();
            this.textNumericCommissionRateValue = new TextNumeric();
            this.textNumericDiscountRateValueBeforeTax = new TextNumeric();
            this.textNumericCommission = new TextNumeric();
            this.textNumericDiscountBeforeTax = new TextNumeric();
            this.textNumericCommissionNT = new TextNumeric();
            this.textNumericTongTienNT2 = new TextNumeric();
            this.textNumericTotalValue = new TextNumeric();
            this.textNumericExpensesRateValue = new TextNumeric();
            this.textNumericTotalValueNT = new TextNumeric();
            this.textNumericExpenses = new TextNumeric();
            this.textControlCurrent = new TextControl();
            this.textControlAccept = new TextControl();
            this.labelSeparator = new LabelControl();
            this.labelCommission = new LabelControl();
            this.labelTotalValue = new LabelControl();
            this.gridControlOutputVATDetails = new GridControl();
            this.btnRecalculateButton = new BtnControl();
            this.textNumericSpecialTaxNT = new TextNumeric();
            this.textNumericSpecialTax = new TextNumeric();
            this.textNumericSpecialTaxValue = new TextNumeric();
            this.labelSpecialTax = new LabelControl();
            this.textNumericImportTaxNT = new TextNumeric();
            this.textNumericImportTax = new TextNumeric();
            this.textNumericImportTaxValue = new TextNumeric();
            this.labelImportTax = new LabelControl();
            this.textColumnTKDoanhThu = new DataGridViewTextBoxColumn();
            this.textNumericColumnTienHuongNT = new NumericColumn();
            this.textNumericColumnTienThueGTGTNT = new NumericColumn();
            this.textNumericColumnTienThueGTGTNT0 = new NumericColumn();
            this.textNumericColumnTienThuePBVCChiPhiKhacNT0 = new NumericColumn();
            this.textNumericColumnTienThuePBVCChiPhiKhacNT = new NumericColumn();
            this.textNumericColumnTienThueDacBietNT = new NumericColumn();
            this.gBoxControlValues.SuspendLayout();
            ((ISupportInitialize)(this.gridControlOutputVATDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            // 
            // buttonFinish
            // 
            this.buttonFinish.Anchor = AnchorStyles.Bottom;
            this.buttonFinish.DialogResult = DialogResult.Cancel;
            this.buttonFinish.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.buttonFinish.Location = new Point(545, 423);
            this.buttonFinish.Name = StringDecryptor.Get(-1796285551);
            this.buttonFinish.Size = new Size(120, 23);
            this.buttonFinish.TabIndex = 4;
            this.buttonFinish.Text = StringDecryptor.Get(-1796285567);
            this.buttonFinish.TextStringID = 274;
            this.buttonFinish.UseVisualStyleBackColor = true;
            this.buttonFinish.Click += new EventHandler(this.buttonFinish_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = AnchorStyles.Bottom;
            this.buttonAccept.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.buttonAccept.Location = new Point(419, 423);
            this.buttonAccept.Name = StringDecryptor.Get(-1796285526);
            this.buttonAccept.Size = new Size(120, 23);
            this.buttonAccept.TabIndex = 3;
            this.buttonAccept.Text = StringDecryptor.Get(-1796286370);
            this.buttonAccept.TextStringID = 275;
            this.buttonAccept.UseVisualStyleBackColor = true;
            this.buttonAccept.Click += new EventHandler(this.buttonAccept_Click);
            // 
            // textNumericExpensesNT
            // 
            this.textNumericExpensesNT.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericExpensesNT.Location = new Point(6, 59);
            this.textNumericExpensesNT.Name = StringDecryptor.Get(-1796224868);
            this.textNumericExpensesNT.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericExpensesNT.OldValue = null;
            this.textNumericExpensesNT.ReadOnly = true;
            this.textNumericExpensesNT.Size = new Size(120, 20);
            this.textNumericExpensesNT.TabIndex = 3;
            this.textNumericExpensesNT.TextAlign = HorizontalAlignment.Right;
            this.textNumericExpensesNT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.textNumericExpensesNT.Value = resources.GetObject(StringDecryptor.Get(-1796224886));
            // 
            // textNumericDiscountNT
            // 
            this.textNumericDiscountNT.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericDiscountNT.Location = new Point(6, 26);
            this.textNumericDiscountNT.Name = StringDecryptor.Get(-1796224846);
            this.textNumericDiscountNT.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericDiscountNT.OldValue = null;
            this.textNumericDiscountNT.ReadOnly = true;
            this.textNumericDiscountNT.Size = new Size(120, 20);
            this.textNumericDiscountNT.TabIndex = 0;
            this.textNumericDiscountNT.TextAlign = HorizontalAlignment.Right;
            this.textNumericDiscountNT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.textNumericDiscountNT.Value = resources.GetObject(StringDecryptor.Get(-1796224864));
            // 
            // labelExpenses
            // 
            this.labelExpenses.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelExpenses.Location = new Point(12, 72);
            this.labelExpenses.Name = StringDecryptor.Get(-1796224696);
            this.labelExpenses.Size = new Size(75, 28);
            this.labelExpenses.TabIndex = 40;
            this.labelExpenses.Text = StringDecryptor.Get(-1796328792);
            this.labelExpenses.TextAlign = ContentAlignment.MiddleLeft;
            this.labelExpenses.TextStringID = 338;
            // 
            // labelDiscount
            // 
            this.labelDiscount.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelDiscount.Location = new Point(12, 39);
            this.labelDiscount.Name = StringDecryptor.Get(-1796224650);
            this.labelDiscount.Size = new Size(75, 28);
            this.labelDiscount.TabIndex = 36;
            this.labelDiscount.Text = StringDecryptor.Get(-1796326511);
            this.labelDiscount.TextAlign = ContentAlignment.MiddleLeft;
            this.labelDiscount.TextStringID = 353;
            // 
            // gBoxControlValues
            // 
            this.gBoxControlValues.Controls.Add(this.textNumericCommissionRateValue);
            this.gBoxControlValues.Controls.Add(this.textNumericDiscountRateValueBeforeTax);
            this.gBoxControlValues.Controls.Add(this.textNumericCommission);
            this.gBoxControlValues.Controls.Add(this.textNumericDiscountBeforeTax);
            this.gBoxControlValues.Controls.Add(this.textNumericCommissionNT);
            this.gBoxControlValues.Controls.Add(this.textNumericDiscountNT);
            this.gBoxControlValues.Controls.Add(this.textNumericSpecialTaxValue);
            this.gBoxControlValues.Controls.Add(this.textNumericImportTaxValue);
            this.gBoxControlValues.Controls.Add(this.textNumericTongTienNT2);
            this.gBoxControlValues.Controls.Add(this.textNumericSpecialTax);
            this.gBoxControlValues.Controls.Add(this.textNumericImportTax);
            this.gBoxControlValues.Controls.Add(this.textNumericTotalValue);
            this.gBoxControlValues.Controls.Add(this.textNumericExpensesRateValue);
            this.gBoxControlValues.Controls.Add(this.textNumericSpecialTaxNT);
            this.gBoxControlValues.Controls.Add(this.textNumericImportTaxNT);
            this.gBoxControlValues.Controls.Add(this.textNumericTotalValueNT);
            this.gBoxControlValues.Controls.Add(this.textNumericExpenses);
            this.gBoxControlValues.Controls.Add(this.textNumericExpensesNT);
            this.gBoxControlValues.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gBoxControlValues.Location = new Point(87, 17);
            this.gBoxControlValues.Name = StringDecryptor.Get(-1796224668);
            this.gBoxControlValues.Size = new Size(376, 221);
            this.gBoxControlValues.TabIndex = 0;
            this.gBoxControlValues.TabStop = false;
            this.gBoxControlValues.Text = StringDecryptor.Get(-1796224750);
            this.gBoxControlValues.TextStringID = 408;
            // 
            // textNumericCommissionRateValue
            // 
            this.textNumericCommissionRateValue.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericCommissionRateValue.Location = new Point(250, 92);
            this.textNumericCommissionRateValue.Name = StringDecryptor.Get(-1796224725);
            this.textNumericCommissionRateValue.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericCommissionRateValue.OldValue = null;
            this.textNumericCommissionRateValue.Size = new Size(120, 20);
            this.textNumericCommissionRateValue.TabIndex = 8;
            this.textNumericCommissionRateValue.TextAlign = HorizontalAlignment.Right;
            this.textNumericCommissionRateValue.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericCommissionRateValue.Value = resources.GetObject(StringDecryptor.Get(-1796224552));
            // 
            // textNumericDiscountRateValueBeforeTax
            // 
            this.textNumericDiscountRateValueBeforeTax.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericDiscountRateValueBeforeTax.Location = new Point(250, 26);
            this.textNumericDiscountRateValueBeforeTax.Name = StringDecryptor.Get(-1796224573);
            this.textNumericDiscountRateValueBeforeTax.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericDiscountRateValueBeforeTax.OldValue = null;
            this.textNumericDiscountRateValueBeforeTax.Size = new Size(120, 20);
            this.textNumericDiscountRateValueBeforeTax.TabIndex = 2;
            this.textNumericDiscountRateValueBeforeTax.TextAlign = HorizontalAlignment.Right;
            this.textNumericDiscountRateValueBeforeTax.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericDiscountRateValueBeforeTax.Value = resources.GetObject(StringDecryptor.Get(-1796224528));
            // 
            // textNumericCommission
            // 
            this.textNumericCommission.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericCommission.Location = new Point(128, 92);
            this.textNumericCommission.Name = StringDecryptor.Get(-1796224613);
            this.textNumericCommission.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericCommission.OldValue = null;
            this.textNumericCommission.ReadOnly = true;
            this.textNumericCommission.Size = new Size(120, 20);
            this.textNumericCommission.TabIndex = 7;
            this.textNumericCommission.TextAlign = HorizontalAlignment.Right;
            this.textNumericCommission.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericCommission.Value = resources.GetObject(StringDecryptor.Get(-1796224632));
            // 
            // textNumericDiscountBeforeTax
            // 
            this.textNumericDiscountBeforeTax.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericDiscountBeforeTax.Location = new Point(128, 26);
            this.textNumericDiscountBeforeTax.Name = StringDecryptor.Get(-1796224589);
            this.textNumericDiscountBeforeTax.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericDiscountBeforeTax.OldValue = null;
            this.textNumericDiscountBeforeTax.ReadOnly = true;
            this.textNumericDiscountBeforeTax.Size = new Size(120, 20);
            this.textNumericDiscountBeforeTax.TabIndex = 1;
            this.textNumericDiscountBeforeTax.TextAlign = HorizontalAlignment.Right;
            this.textNumericDiscountBeforeTax.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericDiscountBeforeTax.Value = resources.GetObject(StringDecryptor.Get(-1796224608));
            // 
            // textNumericCommissionNT
            // 
            this.textNumericCommissionNT.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericCommissionNT.Location = new Point(6, 92);
            this.textNumericCommissionNT.Name = StringDecryptor.Get(-1796221365);
            this.textNumericCommissionNT.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericCommissionNT.OldValue = null;
            this.textNumericCommissionNT.ReadOnly = true;
            this.textNumericCommissionNT.Size = new Size(120, 20);
            this.textNumericCommissionNT.TabIndex = 6;
            this.textNumericCommissionNT.TextAlign = HorizontalAlignment.Right;
            this.textNumericCommissionNT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.textNumericCommissionNT.Value = resources.GetObject(StringDecryptor.Get(-1796221319));
            // 
            // textNumericTongTienNT2
            // 
            this.textNumericTongTienNT2.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericTongTienNT2.Location = new Point(250, 158);
            this.textNumericTongTienNT2.Name = StringDecryptor.Get(-1796221343);
            this.textNumericTongTienNT2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericTongTienNT2.OldValue = null;
            this.textNumericTongTienNT2.Size = new Size(120, 20);
            this.textNumericTongTienNT2.TabIndex = 14;
            this.textNumericTongTienNT2.TextAlign = HorizontalAlignment.Right;
            this.textNumericTongTienNT2.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericTongTienNT2.Value = resources.GetObject(StringDecryptor.Get(-1796221426));
            // 
            // textNumericTotalValue
            // 
            this.textNumericTotalValue.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericTotalValue.Location = new Point(128, 158);
            this.textNumericTotalValue.Name = StringDecryptor.Get(-1796221383);
            this.textNumericTotalValue.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericTotalValue.OldValue = null;
            this.textNumericTotalValue.ReadOnly = true;
            this.textNumericTotalValue.Size = new Size(120, 20);
            this.textNumericTotalValue.TabIndex = 13;
            this.textNumericTotalValue.TextAlign = HorizontalAlignment.Right;
            this.textNumericTotalValue.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericTotalValue.Value = resources.GetObject(StringDecryptor.Get(-1796221402));
            // 
            // textNumericExpensesRateValue
            // 
            this.textNumericExpensesRateValue.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericExpensesRateValue.Location = new Point(250, 59);
            this.textNumericExpensesRateValue.Name = StringDecryptor.Get(-1796221231);
            this.textNumericExpensesRateValue.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericExpensesRateValue.OldValue = null;
            this.textNumericExpensesRateValue.Size = new Size(120, 20);
            this.textNumericExpensesRateValue.TabIndex = 5;
            this.textNumericExpensesRateValue.TextAlign = HorizontalAlignment.Right;
            this.textNumericExpensesRateValue.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericExpensesRateValue.Value = resources.GetObject(StringDecryptor.Get(-1796221186));
            // 
            // textNumericTotalValueNT
            // 
            this.textNumericTotalValueNT.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericTotalValueNT.Location = new Point(6, 158);
            this.textNumericTotalValueNT.Name = StringDecryptor.Get(-1796221207);
            this.textNumericTotalValueNT.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericTotalValueNT.OldValue = null;
            this.textNumericTotalValueNT.ReadOnly = true;
            this.textNumericTotalValueNT.Size = new Size(120, 20);
            this.textNumericTotalValueNT.TabIndex = 12;
            this.textNumericTotalValueNT.TextAlign = HorizontalAlignment.Right;
            this.textNumericTotalValueNT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.textNumericTotalValueNT.Value = resources.GetObject(StringDecryptor.Get(-1796221289));
            // 
            // textNumericExpenses
            // 
            this.textNumericExpenses.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericExpenses.Location = new Point(128, 59);
            this.textNumericExpenses.Name = StringDecryptor.Get(-1796221249);
            this.textNumericExpenses.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericExpenses.OldValue = null;
            this.textNumericExpenses.ReadOnly = true;
            this.textNumericExpenses.Size = new Size(120, 20);
            this.textNumericExpenses.TabIndex = 4;
            this.textNumericExpenses.TextAlign = HorizontalAlignment.Right;
            this.textNumericExpenses.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericExpenses.Value = resources.GetObject(StringDecryptor.Get(-1796221268));
            // 
            // textControlCurrent
            // 
            this.textControlCurrent.BackColor = SystemColors.Control;
            this.textControlCurrent.BorderStyle = BorderStyle.None;
            this.textControlCurrent.CheckTextSearched = false;
            this.textControlCurrent.Enabled = false;
            this.textControlCurrent.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textControlCurrent.Location = new Point(230, 10);
            this.textControlCurrent.Multiline = true;
            this.textControlCurrent.Name = StringDecryptor.Get(-1796221097);
            this.textControlCurrent.OldValue = null;
            this.textControlCurrent.Size = new Size(90, 29);
            this.textControlCurrent.TabIndex = 15;
            this.textControlCurrent.Text = StringDecryptor.Get(-1796221111);
            this.textControlCurrent.TextAlign = HorizontalAlignment.Center;
            this.textControlCurrent.UserTextLength = EZInstance.TextControlLength.None;
            this.textControlCurrent.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControlCurrent.Value = StringDecryptor.Get(-1796221111);
            // 
            // textControlAccept
            // 
            this.textControlAccept.BackColor = SystemColors.Control;
            this.textControlAccept.BorderStyle = BorderStyle.None;
            this.textControlAccept.CheckTextSearched = false;
            this.textControlAccept.Enabled = false;
            this.textControlAccept.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textControlAccept.Location = new Point(352, 10);
            this.textControlAccept.Multiline = true;
            this.textControlAccept.Name = StringDecryptor.Get(-1796221080);
            this.textControlAccept.OldValue = null;
            this.textControlAccept.Size = new Size(90, 29);
            this.textControlAccept.TabIndex = 15;
            this.textControlAccept.Text = StringDecryptor.Get(-1796221158);
            this.textControlAccept.TextAlign = HorizontalAlignment.Center;
            this.textControlAccept.UserTextLength = EZInstance.TextControlLength.None;
            this.textControlAccept.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textControlAccept.Value = StringDecryptor.Get(-1796221158);
            // 
            // labelSeparator
            // 
            this.labelSeparator.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelSeparator.BorderStyle = BorderStyle.Fixed3D;
            this.labelSeparator.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelSeparator.Location = new Point(12, 410);
            this.labelSeparator.Name = StringDecryptor.Get(-1796221121);
            this.labelSeparator.Size = new Size(653, 2);
            this.labelSeparator.TabIndex = 41;
            // 
            // labelCommission
            // 
            this.labelCommission.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelCommission.Location = new Point(12, 105);
            this.labelCommission.Name = StringDecryptor.Get(-1796221141);
            this.labelCommission.Size = new Size(75, 28);
            this.labelCommission.TabIndex = 36;
            this.labelCommission.Text = StringDecryptor.Get(-1796327303);
            this.labelCommission.TextAlign = ContentAlignment.MiddleLeft;
            this.labelCommission.TextStringID = 354;
            // 
            // labelTotalValue
            // 
            this.labelTotalValue.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelTotalValue.Location = new Point(12, 171);
            this.labelTotalValue.Name = StringDecryptor.Get(-1796220967);
            this.labelTotalValue.Size = new Size(75, 28);
            this.labelTotalValue.TabIndex = 40;
            this.labelTotalValue.Text = StringDecryptor.Get(-1796225999);
            this.labelTotalValue.TextAlign = ContentAlignment.MiddleLeft;
            this.labelTotalValue.TextStringID = 374;
            // 
            // gridControlOutputVATDetails
            // 
            this.gridControlOutputVATDetails.AllowUserToAddRows = false;
            this.gridControlOutputVATDetails.AllowUserToDeleteRows = false;
            this.gridControlOutputVATDetails.AllowUserToOrderColumns = true;
            this.gridControlOutputVATDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControlOutputVATDetails.CheckAutoSize = true;
            this.gridControlOutputVATDetails.CheckColor = false;
            this.gridControlOutputVATDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridControlOutputVATDetails.Columns.AddRange(new DataGridViewColumn[] {
            this.textColumnTKDoanhThu,
            this.textNumericColumnTienHuongNT,
            this.textNumericColumnTienThueGTGTNT,
            this.textNumericColumnTienThueGTGTNT0,
            this.textNumericColumnTienThuePBVCChiPhiKhacNT0,
            this.textNumericColumnTienThuePBVCChiPhiKhacNT,
            this.textNumericColumnTienThueDacBietNT});
            this.gridControlOutputVATDetails.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.gridControlOutputVATDetails.IsParentBrowser = false;
            this.gridControlOutputVATDetails.Location = new Point(0, 244);
            this.gridControlOutputVATDetails.Name = StringDecryptor.Get(-1796220985);
            this.gridControlOutputVATDetails.Size = new Size(677, 154);
            this.gridControlOutputVATDetails.TabIndex = 2;
            // 
            // btnRecalculateButton
            // 
            this.btnRecalculateButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnRecalculateButton.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.btnRecalculateButton.Location = new Point(506, 116);
            this.btnRecalculateButton.Name = StringDecryptor.Get(-1796220943);
            this.btnRecalculateButton.Size = new Size(131, 23);
            this.btnRecalculateButton.TabIndex = 1;
            this.btnRecalculateButton.Text = StringDecryptor.Get(-1796220959);
            this.btnRecalculateButton.TextStringID = 1151;
            this.btnRecalculateButton.UseVisualStyleBackColor = true;
            this.btnRecalculateButton.Click += new EventHandler(this.btnRecalculateButton_Click);
            // 
            // textNumericSpecialTaxNT
            // 
            this.textNumericSpecialTaxNT.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericSpecialTaxNT.Location = new Point(6, 191);
            this.textNumericSpecialTaxNT.Name = StringDecryptor.Get(-1796221048);
            this.textNumericSpecialTaxNT.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericSpecialTaxNT.OldValue = null;
            this.textNumericSpecialTaxNT.ReadOnly = true;
            this.textNumericSpecialTaxNT.Size = new Size(120, 20);
            this.textNumericSpecialTaxNT.TabIndex = 15;
            this.textNumericSpecialTaxNT.TextAlign = HorizontalAlignment.Right;
            this.textNumericSpecialTaxNT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.textNumericSpecialTaxNT.Value = resources.GetObject(StringDecryptor.Get(-1796221002));
            // 
            // textNumericSpecialTax
            // 
            this.textNumericSpecialTax.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericSpecialTax.Location = new Point(128, 191);
            this.textNumericSpecialTax.Name = StringDecryptor.Get(-1796221858);
            this.textNumericSpecialTax.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericSpecialTax.OldValue = null;
            this.textNumericSpecialTax.ReadOnly = true;
            this.textNumericSpecialTax.Size = new Size(120, 20);
            this.textNumericSpecialTax.TabIndex = 16;
            this.textNumericSpecialTax.TextAlign = HorizontalAlignment.Right;
            this.textNumericSpecialTax.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericSpecialTax.Value = resources.GetObject(StringDecryptor.Get(-1796221873));
            // 
            // textNumericSpecialTaxValue
            // 
            this.textNumericSpecialTaxValue.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericSpecialTaxValue.Location = new Point(250, 191);
            this.textNumericSpecialTaxValue.Name = StringDecryptor.Get(-1796221834);
            this.textNumericSpecialTaxValue.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericSpecialTaxValue.OldValue = null;
            this.textNumericSpecialTaxValue.Size = new Size(120, 20);
            this.textNumericSpecialTaxValue.TabIndex = 17;
            this.textNumericSpecialTaxValue.TextAlign = HorizontalAlignment.Right;
            this.textNumericSpecialTaxValue.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericSpecialTaxValue.Value = resources.GetObject(StringDecryptor.Get(-1796221849));
            // 
            // labelSpecialTax
            // 
            this.labelSpecialTax.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelSpecialTax.Location = new Point(12, 204);
            this.labelSpecialTax.Name = StringDecryptor.Get(-1796221938);
            this.labelSpecialTax.Size = new Size(75, 28);
            this.labelSpecialTax.TabIndex = 40;
            this.labelSpecialTax.Text = StringDecryptor.Get(-1796221892);
            this.labelSpecialTax.TextAlign = ContentAlignment.MiddleLeft;
            this.labelSpecialTax.TextStringID = 372;
            // 
            // textNumericImportTaxNT
            // 
            this.textNumericImportTaxNT.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericImportTaxNT.Location = new Point(6, 125);
            this.textNumericImportTaxNT.Name = StringDecryptor.Get(-1796221915);
            this.textNumericImportTaxNT.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericImportTaxNT.OldValue = null;
            this.textNumericImportTaxNT.ReadOnly = true;
            this.textNumericImportTaxNT.Size = new Size(120, 20);
            this.textNumericImportTaxNT.TabIndex = 9;
            this.textNumericImportTaxNT.TextAlign = HorizontalAlignment.Right;
            this.textNumericImportTaxNT.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.textNumericImportTaxNT.Value = resources.GetObject(StringDecryptor.Get(-1796221741));
            // 
            // textNumericImportTax
            // 
            this.textNumericImportTax.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericImportTax.Location = new Point(128, 125);
            this.textNumericImportTax.Name = StringDecryptor.Get(-1796221701);
            this.textNumericImportTax.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericImportTax.OldValue = null;
            this.textNumericImportTax.ReadOnly = true;
            this.textNumericImportTax.Size = new Size(120, 20);
            this.textNumericImportTax.TabIndex = 10;
            this.textNumericImportTax.TextAlign = HorizontalAlignment.Right;
            this.textNumericImportTax.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericImportTax.Value = resources.GetObject(StringDecryptor.Get(-1796221720));
            // 
            // textNumericImportTaxValue
            // 
            this.textNumericImportTaxValue.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.textNumericImportTaxValue.Location = new Point(250, 125);
            this.textNumericImportTaxValue.Name = StringDecryptor.Get(-1796221805);
            this.textNumericImportTaxValue.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.textNumericImportTaxValue.OldValue = null;
            this.textNumericImportTaxValue.Size = new Size(120, 20);
            this.textNumericImportTaxValue.TabIndex = 11;
            this.textNumericImportTaxValue.TextAlign = HorizontalAlignment.Right;
            this.textNumericImportTaxValue.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericImportTaxValue.Value = resources.GetObject(StringDecryptor.Get(-1796221824));
            // 
            // labelImportTax
            // 
            this.labelImportTax.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.labelImportTax.Location = new Point(12, 139);
            this.labelImportTax.Name = StringDecryptor.Get(-1796221781);
            this.labelImportTax.Size = new Size(75, 28);
            this.labelImportTax.TabIndex = 40;
            this.labelImportTax.Text = StringDecryptor.Get(-1796221607);
            this.labelImportTax.TextAlign = ContentAlignment.MiddleLeft;
            this.labelImportTax.TextStringID = 370;
            // 
            // textColumnTKDoanhThu
            // 
            this.textColumnTKDoanhThu.DataPropertyName = StringDecryptor.Get(-1796292499);
            this.textColumnTKDoanhThu.HeaderText = StringDecryptor.Get(-1796328905);
            this.textColumnTKDoanhThu.Name = StringDecryptor.Get(-1796282267);
            this.textColumnTKDoanhThu.ReadOnly = true;
            this.textColumnTKDoanhThu.Width = 238;
            // 
            // textNumericColumnTienHuongNT
            // 
            this.textNumericColumnTienHuongNT.DataPropertyName = StringDecryptor.Get(-1796316238);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.textNumericColumnTienHuongNT.DefaultCellStyle = dataGridViewCellStyle1;
            this.textNumericColumnTienHuongNT.HeaderText = StringDecryptor.Get(-1796326511);
            this.textNumericColumnTienHuongNT.Name = StringDecryptor.Get(-1796282345);
            this.textNumericColumnTienHuongNT.SortMode = DataGridViewColumnSortMode.Automatic;
            this.textNumericColumnTienHuongNT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericColumnTienHuongNT.Width = 99;
            this.textNumericColumnTienHuongNT.ZeroIsValid = true;
            // 
            // textNumericColumnTienThueGTGTNT
            // 
            this.textNumericColumnTienThueGTGTNT.DataPropertyName = StringDecryptor.Get(-1796316169);
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.textNumericColumnTienThueGTGTNT.DefaultCellStyle = dataGridViewCellStyle2;
            this.textNumericColumnTienThueGTGTNT.HeaderText = StringDecryptor.Get(-1796328792);
            this.textNumericColumnTienThueGTGTNT.Name = StringDecryptor.Get(-1796282156);
            this.textNumericColumnTienThueGTGTNT.SortMode = DataGridViewColumnSortMode.Automatic;
            this.textNumericColumnTienThueGTGTNT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericColumnTienThueGTGTNT.Width = 99;
            this.textNumericColumnTienThueGTGTNT.ZeroIsValid = true;
            // 
            // textNumericColumnTienThueGTGTNT0
            // 
            this.textNumericColumnTienThueGTGTNT0.DataPropertyName = StringDecryptor.Get(-1796316181);
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.textNumericColumnTienThueGTGTNT0.DefaultCellStyle = dataGridViewCellStyle3;
            this.textNumericColumnTienThueGTGTNT0.HeaderText = StringDecryptor.Get(-1796327303);
            this.textNumericColumnTienThueGTGTNT0.Name = StringDecryptor.Get(-1796282217);
            this.textNumericColumnTienThueGTGTNT0.SortMode = DataGridViewColumnSortMode.Automatic;
            this.textNumericColumnTienThueGTGTNT0.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericColumnTienThueGTGTNT0.Width = 99;
            this.textNumericColumnTienThueGTGTNT0.ZeroIsValid = true;
            // 
            // textNumericColumnTienThuePBVCChiPhiKhacNT0
            // 
            this.textNumericColumnTienThuePBVCChiPhiKhacNT0.DataPropertyName = StringDecryptor.Get(-1796317184);
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.textNumericColumnTienThuePBVCChiPhiKhacNT0.DefaultCellStyle = dataGridViewCellStyle4;
            this.textNumericColumnTienThuePBVCChiPhiKhacNT0.HeaderText = StringDecryptor.Get(-1796221607);
            this.textNumericColumnTienThuePBVCChiPhiKhacNT0.Name = StringDecryptor.Get(-1796282011);
            this.textNumericColumnTienThuePBVCChiPhiKhacNT0.SortMode = DataGridViewColumnSortMode.Automatic;
            this.textNumericColumnTienThuePBVCChiPhiKhacNT0.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericColumnTienThuePBVCChiPhiKhacNT0.Width = 99;
            this.textNumericColumnTienThuePBVCChiPhiKhacNT0.ZeroIsValid = true;
            // 
            // textNumericColumnTienThuePBVCChiPhiKhacNT
            // 
            this.textNumericColumnTienThuePBVCChiPhiKhacNT.DataPropertyName = StringDecryptor.Get(-1796317070);
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.textNumericColumnTienThuePBVCChiPhiKhacNT.DefaultCellStyle = dataGridViewCellStyle5;
            this.textNumericColumnTienThuePBVCChiPhiKhacNT.HeaderText = StringDecryptor.Get(-1796225999);
            this.textNumericColumnTienThuePBVCChiPhiKhacNT.Name = StringDecryptor.Get(-1796282208);
            this.textNumericColumnTienThuePBVCChiPhiKhacNT.SortMode = DataGridViewColumnSortMode.Automatic;
            this.textNumericColumnTienThuePBVCChiPhiKhacNT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericColumnTienThuePBVCChiPhiKhacNT.Width = 99;
            this.textNumericColumnTienThuePBVCChiPhiKhacNT.ZeroIsValid = true;
            // 
            // textNumericColumnTienThueDacBietNT
            // 
            this.textNumericColumnTienThueDacBietNT.DataPropertyName = StringDecryptor.Get(-1796316941);
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.textNumericColumnTienThueDacBietNT.DefaultCellStyle = dataGridViewCellStyle6;
            this.textNumericColumnTienThueDacBietNT.HeaderText = StringDecryptor.Get(-1796221892);
            this.textNumericColumnTienThueDacBietNT.Name = StringDecryptor.Get(-1796282066);
            this.textNumericColumnTienThueDacBietNT.SortMode = DataGridViewColumnSortMode.Automatic;
            this.textNumericColumnTienThueDacBietNT.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.textNumericColumnTienThueDacBietNT.Width = 99;
            this.textNumericColumnTienThueDacBietNT.ZeroIsValid = true;
            // 
            // FormCTGTGTEditVND
            // 
            this.CancelButton = this.buttonFinish;
            this.ClientSize = new Size(677, 458);
            this.Controls.Add(this.btnRecalculateButton);
            this.Controls.Add(this.gridControlOutputVATDetails);
            this.Controls.Add(this.textControlCurrent);
            this.Controls.Add(this.labelSeparator);
            this.Controls.Add(this.textControlAccept);
            this.Controls.Add(this.gBoxControlValues);
            this.Controls.Add(this.labelTotalValue);
            this.Controls.Add(this.labelExpenses);
            this.Controls.Add(this.labelImportTax);
            this.Controls.Add(this.labelCommission);
            this.Controls.Add(this.labelDiscount);
            this.Controls.Add(this.labelSpecialTax);
            this.Controls.Add(this.buttonFinish);
            this.Controls.Add(this.buttonAccept);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecryptor.Get(-1796218347);
            this.Text = StringDecryptor.Get(-1796221588);
            this.Controls.SetChildIndex(this.buttonAccept, 0);
            this.Controls.SetChildIndex(this.buttonFinish, 0);
            this.Controls.SetChildIndex(this.labelSpecialTax, 0);
            this.Controls.SetChildIndex(this.labelDiscount, 0);
            this.Controls.SetChildIndex(this.labelCommission, 0);
            this.Controls.SetChildIndex(this.labelImportTax, 0);
            this.Controls.SetChildIndex(this.labelExpenses, 0);
            this.Controls.SetChildIndex(this.labelTotalValue, 0);
            this.Controls.SetChildIndex(this.gBoxControlValues, 0);
            this.Controls.SetChildIndex(this.textControlAccept, 0);
            this.Controls.SetChildIndex(this.labelSeparator, 0);
            this.Controls.SetChildIndex(this.textControlCurrent, 0);
            this.Controls.SetChildIndex(this.gridControlOutputVATDetails, 0);
            this.Controls.SetChildIndex(this.btnRecalculateButton, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.gBoxControlValues.ResumeLayout(false);
            this.gBoxControlValues.PerformLayout();
            ((ISupportInitialize)(this.gridControlOutputVATDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
