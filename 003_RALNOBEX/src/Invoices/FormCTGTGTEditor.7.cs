/*
 * Runs an invoice editor form built on FormEditor. One override fills a fresh master row with a
 * new number, fixed values and, for one invoice type, a second number and series from dun. Another
 * copies the columns of LocalMasterRow into the form's controls. OnSave runs a chain of checks,
 * each of which stops the save by returning false, then writes the controls back into
 * LocalMasterRow and passes the master row and LocalDetailTable to dul.Save. The event handlers
 * keep detail rows in line with master fields and call dus, dur and wob after amount-related
 * changes, with LocalMasterRow, LocalDetailTable, CheckNewRow and SavedMasterOrder as the shared
 * state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;


namespace RALNOBEX.Invoices
{
    public partial class FormCTGTGTEditor : FormEditor
    {
    /// <summary>
    /// Sets up the master row of a new record. It replaces the number with the result of
    /// dul.Cong_So_Ct and gives three columns constant values. For the invoice type tested below,
    /// it also fetches a second number and series. Only after all of this are the header controls
    /// loaded from the row.
    /// </summary>
    internal override void __n33e3057fdecaa0eb372e6413()
        {
            // The base version runs first, so the values set below override what it put in the row
            // rather than being overwritten by it.
            base.__n33e3057fdecaa0eb372e6413();

            // The current number is read before it is replaced, so Cong_So_Ct receives the old
            // value along with the company, InvoiceCode and the row's date column.
            object so_ct = LocalMasterRow[StringDecryptor.Get(-2038291494)];
            LocalMasterRow[StringDecryptor.Get(-2038291494)] = dul.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-2038291545)], so_ct);
            LocalMasterRow[StringDecryptor.Get(-2038219192)] = StringDecryptor.Get(-2038295480);

            LocalMasterRow[StringDecryptor.Get(-2038219055)] = 0;
            LocalMasterRow[StringDecryptor.Get(-2038251073)] = 7;

            // Only this invoice type gets a second number, series and today's dates; for other
            // types those columns keep whatever the row already held.
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295408))
            {
                object so_ct0 = DBNull.Value;
                object so_seri0 = DBNull.Value;

                // dun fills so_ct0 and so_seri0 through ref. Both start as DBNull, so if dun
                // leaves them untouched the row stores DBNull.
                dun(LocalMasterRow[StringDecryptor.Get(-2038248093)], ref so_ct0, ref so_seri0);

                // The chained assignment sets both date columns to today. The inner assignment
                // runs first and its value is reused for the outer one.
                LocalMasterRow[StringDecryptor.Get(-2038286681)] = LocalMasterRow[StringDecryptor.Get(-2038291545)] = DateTime.Today;
                LocalMasterRow[StringDecryptor.Get(-2038293904)] = so_ct0;
                LocalMasterRow[StringDecryptor.Get(-2038299345)] = so_seri0;
            }

            // The controls are loaded only after every change above, so they show the final
            // values. txtNgay_Ct0 is fed from the same date column as txtNgay_Ct here, not from
            // the second date column that the load method uses.
            txtNgay_Ct.Value = LocalMasterRow[StringDecryptor.Get(-2038291545)];
            txtSo_Ct.Value = LocalMasterRow[StringDecryptor.Get(-2038291494)];
            txtNgay_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-2038291545)];
            txtSo_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-2038293904)];
            txtSo_Seri0.Value = LocalMasterRow[StringDecryptor.Get(-2038299345)];
        }
    /// <summary>
    /// Loads the controls from LocalMasterRow after the base load, one control per column. It then
    /// sets the currency state and, for saved records, the book rate. For saved records with a
    /// nonzero InvoiceTypePrinted, it may also lock dto and call dun.
    /// </summary>
    internal override void __n8ef0e04bcbed3e0e737ebf32()
        {
            base.__n8ef0e04bcbed3e0e737ebf32();

            txtSo_Seri.Value = LocalMasterRow[StringDecryptor.Get(-2038220386)];
            dqm.Value = LocalMasterRow[StringDecryptor.Get(-2038260870)];
            dqn.Value = LocalMasterRow[StringDecryptor.Get(-2038260873)];
            dto.Value = LocalMasterRow[StringDecryptor.Get(-2038248093)];
            dtr.Value = LocalMasterRow[StringDecryptor.Get(-2038219192)];

            dqk.Value = LocalMasterRow[StringDecryptor.Get(-2038248770)];
            dqf.Value = LocalMasterRow[StringDecryptor.Get(-2038249204)];
            dsi.Value = LocalMasterRow[StringDecryptor.Get(-2038220404)];
            dsg.Value = LocalMasterRow[StringDecryptor.Get(-2038220294)];
            dsk.Value = LocalMasterRow[StringDecryptor.Get(-2038220311)];
            dsh.Value = LocalMasterRow[StringDecryptor.Get(-2038220313)];
            dqi.Value = LocalMasterRow[StringDecryptor.Get(-2038239190)];
            dqe.Value = LocalMasterRow[StringDecryptor.Get(-2038247707)];
            dqs.Value = LocalMasterRow[StringDecryptor.Get(-2038286771)];
            dqq.Value = LocalMasterRow[StringDecryptor.Get(-2038298747)];
            dqp.Value = LocalMasterRow[StringDecryptor.Get(-2038221715)];
            dqo.Value = LocalMasterRow[StringDecryptor.Get(-2038221734)];
            dqd.Value = LocalMasterRow[StringDecryptor.Get(-2038289496)];
            dqc.Value = LocalMasterRow[StringDecryptor.Get(-2038289431)];

            dra.Value = LocalMasterRow[StringDecryptor.Get(-2038218773)];
            drb.Value = LocalMasterRow[StringDecryptor.Get(-2038220383)];
            drd.Value = LocalMasterRow[StringDecryptor.Get(-2038218859)];
            dre.Value = LocalMasterRow[StringDecryptor.Get(-2038220330)];
            drg.Value = LocalMasterRow[StringDecryptor.Get(-2038219039)];
            dro.Value = LocalMasterRow[StringDecryptor.Get(-2038260934)];
            dri.Value = LocalMasterRow[StringDecryptor.Get(-2038250556)];
            txtHan_Tt.Value = LocalMasterRow[StringDecryptor.Get(-2038220349)];
            drq.Value = LocalMasterRow[StringDecryptor.Get(-2038250956)];
            drk.Value = LocalMasterRow[StringDecryptor.Get(-2038219083)];

            dsf.Value = LocalMasterRow[StringDecryptor.Get(-2038261516)];
            dru.Value = LocalMasterRow[StringDecryptor.Get(-2038261542)];
            drx.Value = LocalMasterRow[StringDecryptor.Get(-2038219194)];
            // drs shows the difference of two decimal columns, e.g. 1000 and 200 give 800. Both
            // are cast directly to decimal, so they must hold decimal values.
            drs.Value = (decimal)LocalMasterRow[StringDecryptor.Get(-2038260950)] - (decimal)LocalMasterRow[StringDecryptor.Get(-2038260966)];
            dsd.Value = LocalMasterRow[StringDecryptor.Get(-2038250770)];
            drm.Value = LocalMasterRow[StringDecryptor.Get(-2038261558)];

            txtNgay_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-2038286681)];
            txtSo_Ct0.Value = LocalMasterRow[StringDecryptor.Get(-2038293904)];
            txtSo_Seri0.Value = LocalMasterRow[StringDecryptor.Get(-2038299345)];
            dqx.Value = LocalMasterRow[StringDecryptor.Get(-2038260982)];

            // TranCurrencyCode comes from the currency control's text. ExchangeRateOfBook is
            // copied from dqn only for saved records, so a new record keeps the rate it already
            // had.
            TranCurrencyCode = dqm.Text;
            if (!CheckNewRow) ExchangeRateOfBook = (decimal) dqn.Value;

            if (EZInstance.InvoiceTypePrinted !=0 && !CheckNewRow)
            {
                // Once dto holds text it becomes read-only, so a saved record's dto value cannot
                // be changed from this form.
                dto.ReadOnly = !String.IsNullOrEmpty(dto.Text);
                // dun is called with an integer column of the row only while the invoice is not
                // yet issued.
                if (!EZInvoiceParameters.CheckInvoiceIssued((string)SavedMasterOrder))
                {
                    dun((int)LocalMasterRow[StringDecryptor.Get(-2038228237)]);
                }
            }
        }
    /// <summary>
    /// Builds a quantity warning for the grid's current row from the master key, both saved orders,
    /// the voucher date, the invoice type and three columns of that row, then stores it in
    /// WarningMessage. CurrentRow must be bound to a DataRowView, or the cast fails.
    /// </summary>
    internal override  void __n67808c7cc05ed74f899c9743()
        {
            DataRow whForm = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            string warning = String.Empty;
            EZInvoiceParameters.MakeQtyWarningMessage(true,
                LocalMasterRow[StringDecryptor.Get(-2038291612)], (string)SavedMasterOrder, (string)SavedDetailOrder,
                txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType,
                whForm[StringDecryptor.Get(-2038239190)], whForm[StringDecryptor.Get(-2038239194)], whForm[StringDecryptor.Get(-2038260892)], DBNull.Value, LocalDetailTable, ref warning);
            WarningMessage = warning;
            // WarningMessage is set before the base call, so it is already in place when the base
            // handling runs.
            base.__n67808c7cc05ed74f899c9743();
        }
    /// <summary>
    /// Returns true only when every check passes, dul.Save succeeds and base.OnSave returns true.
    /// Most failed checks show a message and return false before LocalMasterRow is written. Some
    /// steps on the way still change detail rows or the number controls, and those changes remain
    /// even when a later check fails.
    /// </summary>
    protected override bool OnSave()
        {
            // The voucher date is required because the checks below cast it to DateTime.
            if (txtNgay_Ct.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A false result from LicenceDateChecked stops the save without any message here.
            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value))
            {
                return false;
            }
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + StringDecryptor.Get(-2038285090) + EZInstance.OpeningDateOfEnterprise.ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Dates on or before EndingDateOfEnterprise are refused. The message names the first
            // allowed day, one day later: an ending date of day D produces D+1 in the text.
            if ((DateTime)txtNgay_Ct.Value <= EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + StringDecryptor.Get(-2038285090) + EZInstance.EndingDateOfEnterprise.AddDays(1D).ToShortDateString(), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Both dqs and drd must be filled, and each has its own message.
            if (dqs.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(50), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (drd.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(51), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // These extra checks apply only to this invoice type, and only when InvoiceTypePrinted
            // is nonzero.
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295408) && EZInstance.InvoiceTypePrinted != 0)
            {
                if (dto.Value.Equals(DBNull.Value))
                {
                    MessageBox.Show(EZInstance.GetTextString(1623), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // When InvoiceTypePrinted is 3 the second number may stay empty, but the series is
                // still required.
                if (EZInstance.InvoiceTypePrinted != 3 && txtSo_Ct0.Value.Equals(DBNull.Value))
                {
                    MessageBox.Show(EZInstance.GetTextString(1624), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (txtSo_Seri0.Value.Equals(DBNull.Value))
                {
                    MessageBox.Show(EZInstance.GetTextString(1625), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // A saved record whose invoice is already issued cannot be saved again.
                if (!CheckNewRow && EZInvoiceParameters.CheckInvoiceIssued((string)SavedMasterOrder))
                {
                    MessageBox.Show(EZInstance.GetTextString(1626), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Committing pending grid edits first lets the loops below see values that were just
            // typed.
            DetailGridBrowser.EndEdit();
            foreach (DataRow whForm in LocalDetailTable.Rows)
            {
                // In live rows whose one column equals a fixed text, a nonempty value in another
                // column is cleared. Deleted rows are skipped because reading their current fields
                // throws.
                if (whForm.RowState != DataRowState.Deleted && !String.IsNullOrEmpty(whForm[StringDecryptor.Get(-2038239194)].ToString())
                    && whForm[StringDecryptor.Get(-2038220511)].ToString() == StringDecryptor.Get(-2038272797))
                {
                    whForm[StringDecryptor.Get(-2038239194)] = DBNull.Value;
                }
            }

            // The per-row requirement applies to the other invoice type, or to any type when
            // AllowEmptyWarehouse is false.
            if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295480) || !EZInstance.AllowEmptyWarehouse)
            {
                foreach (DataRow whForm in LocalDetailTable.Rows)
                {
                    // A live row with a value in one column but an empty value in the column
                    // cleared above fails the save, unless it carries the fixed text. The first
                    // such row ends the loop.
                    if (whForm.RowState != DataRowState.Deleted && !String.IsNullOrEmpty(whForm[StringDecryptor.Get(-2038260892)].ToString())
                        && String.IsNullOrEmpty(whForm[StringDecryptor.Get(-2038239194)].ToString()) && whForm[StringDecryptor.Get(-2038220511)].ToString() != StringDecryptor.Get(-2038272797))
                    {
                        MessageBox.Show(EZInstance.GetTextString(49), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            // The status checks apply only to records that were saved before.
            if (!CheckNewRow)
            {
                int result = -1;
                int invoice_stats = EZInvoiceParameters.EZInvoiceMethod.GetInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder, ref result);
                // GetInvoiceStatus must return a value from 4 to 7 inclusive: 4 and 7 pass, while
                // 3 and 8 fail.
                if (invoice_stats < 4 || invoice_stats > 7)
                {
                    MessageBox.Show(EZInstance.GetTextString(2303), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // A second status, from dul.CheckInvoiceStatus, replaces the first. Values 9 and 7
                // fail. Values 5 and 6 fail unless AllowPostInvoice and AllowLockInvoice are both
                // true, so status 5 with either flag off is refused.
                invoice_stats = dul.CheckInvoiceStatus(EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);
                if (invoice_stats == 9 || invoice_stats == 7 || 
                    ((!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice) && (invoice_stats == 6 || invoice_stats == 5)))
                {
                    MessageBox.Show(EZInvoiceParameters.StatusMessage(invoice_stats), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Status 8 takes its own path: ShowInvoiceUsed receives the saved order and the
                // status text instead of a plain message box.
                if (invoice_stats == 8)
                {
                    EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, EZInvoiceParameters.StatusMessage(invoice_stats));
                    return false;
                }
            }

            // When dul.NumberExisted0 reports the dto value, series and second number as taken,
            // the user can ask for new ones; answering No cancels the save.
            if (dul.NumberExisted0(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, dto.Value, txtSo_Seri0.Value, txtSo_Ct0.Value))
            {
                if (MessageBox.Show(EZInstance.GetTextString(1627), EZInstance.SoftwareName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    object so_ct0 = DBNull.Value;
                    object so_seri0 = DBNull.Value;
                    // A negative result from dun means no number could be obtained, so both fields
                    // are cleared and the save stops. Otherwise the returned number and series go
                    // into the controls and the save continues.
                    if (dun(dto.Value, ref so_ct0, ref so_seri0) < 0)
                    {
                        txtSo_Ct0.Value = DBNull.Value;
                        txtSo_Seri0.Value = DBNull.Value;
                        MessageBox.Show(EZInstance.GetTextString(1628), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    txtSo_Ct0.Value = so_ct0;
                    txtSo_Seri0.Value = so_seri0;
                }
                else
                {
                    return false;
                }

            }

            // When the voucher number already exists, NumberExistedType decides the reaction. Type
            // 0 can ask two questions, type 1 asks one, and any other value renumbers without
            // asking.
            if (dul.NumberExisted(EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder, InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
            {
                if (EZInvoiceParameters.NumberExistedType == 0)
                {
                    // With type 0, Yes to the first question keeps the duplicate number and
                    // continues. No leads to a second question, where Yes renumbers and No
                    // cancels.
                    if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            object so_ct = txtSo_Ct.Value;
                            // Cong_So_Ct receives the master row's date column, not txtNgay_Ct,
                            // because the edited date is copied into the row only further down.
                            txtSo_Ct.Value = dul.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-2038291545)], so_ct);           
                        }
                        else
                        {
                            return false;
                        }

                    }
                }
                else if (EZInvoiceParameters.NumberExistedType == 1)
                {
                    // With type 1, Yes renumbers and No cancels the save.
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        object so_ct = txtSo_Ct.Value;
                        txtSo_Ct.Value = dul.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-2038291545)], so_ct);            
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    object so_ct = txtSo_Ct.Value;
                    txtSo_Ct.Value = dul.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow[StringDecryptor.Get(-2038291545)], so_ct);         
                }
            }

            string warning = String.Empty;
            // The debit check runs only when DebitWarning and dqx are both nonzero. If
            // MakeAmountWarningMessage returns false, its text is shown. Only DebitWarning 2 then
            // stops the save; any other nonzero value merely warns.
            if (EZInstance.DebitWarning != 0 && dqx.NumericValue != 0 &&
                !EZInvoiceParameters.MakeAmountWarningMessage(false,
                LocalMasterRow[StringDecryptor.Get(-2038291612)], SavedMasterOrder, DBNull.Value,
                txtNgay_Ct.Value, DBNull.Value, dqs.Value, LocalMasterRow[StringDecryptor.Get(-2038250770)].ToString(), LocalDetailTable, ref warning))
            {
                MessageBox.Show(warning, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);

                if (EZInstance.DebitWarning == 2) return false;
            }

            // Grid edits are committed once more right before the rows are handed to dul.Save.
            DetailGridBrowser.EndEdit();

            // Every check has passed by this point. The controls are copied back into
            // LocalMasterRow in the opposite direction from the load method, and both date columns
            // receive txtNgay_Ct.
            LocalMasterRow[StringDecryptor.Get(-2038291543)] = txtNgay_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-2038291545)] = txtNgay_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-2038291494)] = txtSo_Ct.Value;
            LocalMasterRow[StringDecryptor.Get(-2038220386)] = txtSo_Seri.Value;

            // For a new record with InvoiceTypePrinted 0, the dto column is stored as DBNull
            // whatever the control holds; in every other case the control value is kept.
            LocalMasterRow[StringDecryptor.Get(-2038248093)] = EZInstance.InvoiceTypePrinted == 0 && CheckNewRow ? DBNull.Value : dto.Value;
            LocalMasterRow[StringDecryptor.Get(-2038219192)] = dtr.Value;

            LocalMasterRow[StringDecryptor.Get(-2038260870)] = dqm.Value;
            LocalMasterRow[StringDecryptor.Get(-2038260873)] = dqn.Value;
            // The rate is stored rounded to 9 decimals, with halves rounded away from zero. For
            // example, 1.2345678905 becomes 1.234567891 and -1.2345678905 becomes -1.234567891.
            LocalMasterRow[StringDecryptor.Get(-2038221823)] = Decimal.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);
            LocalMasterRow[StringDecryptor.Get(-2038248770)] = dqk.Value;
            LocalMasterRow[StringDecryptor.Get(-2038249204)] = dqf.Value;
            LocalMasterRow[StringDecryptor.Get(-2038220404)] = dsi.Value;
            LocalMasterRow[StringDecryptor.Get(-2038220294)] = dsg.Value;
            LocalMasterRow[StringDecryptor.Get(-2038220311)] = dsk.Value;
            LocalMasterRow[StringDecryptor.Get(-2038220313)] = dsh.Value;
            LocalMasterRow[StringDecryptor.Get(-2038239190)] = dqi.Value;
            LocalMasterRow[StringDecryptor.Get(-2038247707)] = dqe.Value;
            LocalMasterRow[StringDecryptor.Get(-2038286771)] = dqs.Value;
            LocalMasterRow[StringDecryptor.Get(-2038298747)] = dqq.Value;
            LocalMasterRow[StringDecryptor.Get(-2038221715)] = dqp.Value;
            LocalMasterRow[StringDecryptor.Get(-2038221734)] = dqo.Value;
            // Three extra columns are filled from fields of the record selected in dqs, using the
            // same key on both sides.
            LocalMasterRow[StringDecryptor.Get(-2038298699)] = dqs.GetFieldData(StringDecryptor.Get(-2038298699));
            LocalMasterRow[StringDecryptor.Get(-2038218841)] = dqs.GetFieldData(StringDecryptor.Get(-2038218841));
            LocalMasterRow[StringDecryptor.Get(-2038294131)] = dqs.GetFieldData(StringDecryptor.Get(-2038294131));
            LocalMasterRow[StringDecryptor.Get(-2038289496)] = dqd.Value;
            LocalMasterRow[StringDecryptor.Get(-2038289431)] = dqc.Value;
            LocalMasterRow[StringDecryptor.Get(-2038218773)] = dra.Value;
            LocalMasterRow[StringDecryptor.Get(-2038220383)] = drb.Value;
            LocalMasterRow[StringDecryptor.Get(-2038218859)] = drd.Value;
            LocalMasterRow[StringDecryptor.Get(-2038220330)] = dre.Value;
            // The boolean column is true only when a field of the record chosen in drd equals a
            // fixed text. drd_ValueChanged repeats the same rule, so the two must be changed
            // together.
            LocalMasterRow[StringDecryptor.Get(-2038219072)] = (drd.GetFieldData(StringDecryptor.Get(-2038218879)).ToString() == StringDecryptor.Get(-2038289322) ? true : false); ;
            LocalMasterRow[StringDecryptor.Get(-2038219039)] = drg.Value;
            LocalMasterRow[StringDecryptor.Get(-2038260934)] = dro.Value;
            LocalMasterRow[StringDecryptor.Get(-2038250556)] = dri.Value;
            LocalMasterRow[StringDecryptor.Get(-2038220349)] = txtHan_Tt.Value;
            LocalMasterRow[StringDecryptor.Get(-2038250956)] = drq.Value;
            LocalMasterRow[StringDecryptor.Get(-2038219083)] = drk.Value;
            LocalMasterRow[StringDecryptor.Get(-2038261516)] = dsf.Value;
            LocalMasterRow[StringDecryptor.Get(-2038261542)] = dru.Value;
            LocalMasterRow[StringDecryptor.Get(-2038219194)] = drx.Value;
            LocalMasterRow[StringDecryptor.Get(-2038250770)] = dsd.Value;
            LocalMasterRow[StringDecryptor.Get(-2038261558)] = drm.Value;

            LocalMasterRow[StringDecryptor.Get(-2038286681)] = txtNgay_Ct0.Value;
            LocalMasterRow[StringDecryptor.Get(-2038293904)] = txtSo_Ct0.Value;
            LocalMasterRow[StringDecryptor.Get(-2038299345)] = txtSo_Seri0.Value;
            LocalMasterRow[StringDecryptor.Get(-2038260982)] = dqx.Value;

            LocalMasterRow[StringDecryptor.Get(-2038291571)] = txtMa_Loai1.Value;
            LocalMasterRow[StringDecryptor.Get(-2038291460)] = txtMa_Loai2.Value;
            LocalMasterRow[StringDecryptor.Get(-2038291477)] = txtMa_Loai3.Value;

            // The current user name is written on the row before saving.
            LocalMasterRow[StringDecryptor.Get(-2038291634)] = EZInstance.UserName;

            bool status = true;
            // status starts as true, and dul.Save can set it to false through ref. On success,
            // base.OnSave decides the result. On failure, a false status selects one message and
            // otherwise a different one is shown; both paths return false.
            if (dul.Save(EZInvoiceParameters.InvoiceHistory, CheckNewRow, EZInstance.Subsidiary, EZInstance.UserName, LocalMasterRow, LocalDetailTable, ref status))
            {
                return base.OnSave();
            }
            if (!status)
            {
                MessageBox.Show(EZInstance.GetTextString(2304), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

    /// <summary>
    /// For this invoice type, a real change of the voucher date is mirrored into txtNgay_Ct0.
    /// Clearing the date leaves txtNgay_Ct0 as it was.
    /// </summary>
    private void txtNgay_Ct_ValueChanged(object sender, EventArgs e)
        {
            if ((EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295408)) && this.txtNgay_Ct.ValueChanged && (this.txtNgay_Ct.Value != DBNull.Value))
            {
                this.txtNgay_Ct0.Value = this.txtNgay_Ct.Value;
            }
        }

        /// <summary>
        /// Runs before dto's lookup opens and needs a voucher date. Without one, it shows a
        /// message, returns focus to txtNgay_Ct and sets no filter. With one, FirstFilter is built
        /// from the company and the date formatted with a fixed pattern.
        /// </summary>
        private void ctrSo_Ct6_FormShowBefore(object sender, EventArgs e)
        {
            if (txtNgay_Ct.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNgay_Ct.Select();
            }
            else
            {
                dto.FirstFilter = StringDecryptor.Get(-2038292538) + EZInstance.Subsidiary + StringDecryptor.Get(-2038220752) + ((DateTime)this.txtNgay_Ct.Value).ToString(StringDecryptor.Get(-2038220792)) + StringDecryptor.Get(-2038287408);
            }
        }

        /// <summary>
        /// Choosing a nonempty dto value fetches a second number and series through dun with the
        /// same rule as OnSave: a negative result clears both fields and shows an error.
        /// </summary>
        private void ctrSo_Ct6_ValueChanged(object sender, EventArgs e)
        {
            if (dto.ValueChanged && !String.IsNullOrEmpty(dto.Text))
            {
                object so_ct0 = DBNull.Value;
                object so_seri0 = DBNull.Value;
                if (dun(dto.Value, ref so_ct0, ref so_seri0) < 0)
                {
                    txtSo_Ct0.Value = DBNull.Value;
                    txtSo_Seri0.Value = DBNull.Value;
                    MessageBox.Show(EZInstance.GetTextString(1628), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    txtSo_Ct0.Value = so_ct0;
                    txtSo_Seri0.Value = so_seri0;
                }
            }
        }

        /// <summary>
        /// dtn is visible only while the mouse is over this control.
        /// </summary>
        private void ctrMa_Pttt_MouseEnter(object sender, EventArgs e)
        {
            dtn.Visible = true;
        }

        private void ctrMa_Pttt_MouseLeave(object sender, EventArgs e)
        {
            dtn.Visible = false;
        }

        /// <summary>
        /// Thay doi ma nguyen te
        /// </summary>
        private void ctrMa_Nt_ValueChanged(object sender, EventArgs e)
        {
            // Exits while the parameters or the master row are null, since the code below uses
            // both.
            if (EZInvoiceParameters == null || LocalMasterRow == null) return;
            if (!dqm.ValueChanged) return;
            TranCurrencyCode = dqm.Text;
            // After TranCurrencyCode changes, the rate control is reset to ExchangeRateOfBook.
            // Then each live detail row is recalculated by dun with 2 and true, and wob runs once
            // after the loop.
            dqn.Value = ExchangeRateOfBook;
            foreach (DataRow detailRow in LocalDetailTable.Rows)
            {
                if (detailRow.RowState != DataRowState.Deleted)
                {
                    dun(detailRow, 2, true);
                }
            }
            wob();
        }

        /// <summary>
        /// Thay doi ty gia
        /// </summary>
        private void ctrTy_Gia_ValueChanged(object sender, EventArgs e)
        {
            if (!dqn.ValueChanged) return;
            // The typed rate becomes ExchangeRateOfBook, then the same per-row dun call and wob
            // run as in the currency handler.
            ExchangeRateOfBook = (decimal)dqn.Value;
            foreach (DataRow detailRow in LocalDetailTable.Rows)
            {
                if (detailRow.RowState != DataRowState.Deleted)
                {
                    dun(detailRow, 2, true);
                }
            }
            wob();
        }

        private void ctrMa_Dvcs_ValueChanged(object sender, EventArgs e)
        {
            // Only detail rows that still hold the old master value, compared either as objects or
            // as text, receive the new value and its companion dqf. For example, with old A and
            // new B, rows holding A become B while rows holding C stay C.
            if (!dqk.ValueChanged) return;
            foreach (DataRow detailRow in LocalDetailTable.Rows)
            {
                if (detailRow.RowState != DataRowState.Deleted)
                {
                    if (dqk.OldValue.Equals(detailRow[StringDecryptor.Get(-2038248770)]) ||
                        dqk.OldValue.ToString() == detailRow[StringDecryptor.Get(-2038248770)].ToString())
                    {
                        detailRow[StringDecryptor.Get(-2038248770)] = dqk.Value;
                        detailRow[StringDecryptor.Get(-2038249204)] = dqf.Value;
                    }
                }
            }
        }

        private void ctrMa_Dvcs2_ValueChanged(object sender, EventArgs e)
        {
            // Applies the same old-value rule as the dqk handler, here to dqi and its companion
            // dqe.
            if (!dqi.ValueChanged) return;
            foreach (DataRow detailRow in LocalDetailTable.Rows)
            {
                if (detailRow.RowState != DataRowState.Deleted)
                {
                    if (dqi.OldValue.Equals(detailRow[StringDecryptor.Get(-2038239190)]) ||
                        dqi.OldValue.ToString() == detailRow[StringDecryptor.Get(-2038239190)].ToString())
                    {
                        detailRow[StringDecryptor.Get(-2038239190)] = dqi.Value;
                        detailRow[StringDecryptor.Get(-2038247707)] = dqe.Value;
                    }
                }
            }
        }

        private void ctrtien_hang_ValueChanged(object sender, EventArgs e)
        {
            // Builds the amount warning in the mode whose first argument is true and stores it in
            // WarningMessage. Unlike the call in OnSave, the result here never blocks anything.
            MasterOrDetail = true;
            string warning = String.Empty;
            EZInvoiceParameters.MakeAmountWarningMessage(true,
                LocalMasterRow[StringDecryptor.Get(-2038291612)], SavedMasterOrder, DBNull.Value,
                txtNgay_Ct.Value, DBNull.Value, dqs.Value, LocalMasterRow[StringDecryptor.Get(-2038250770)].ToString(),
                LocalDetailTable, ref warning);
            WarningMessage = warning;
        }

        private void ctrMa_Kh_I_ValueChanged(object sender, EventArgs e)
        {
            // For new records with dqs filled, the due date is the voucher date plus a day count
            // read from dqs, e.g. 30 days later. A DBNull or zero count clears the due date.
            // txtNgay_Ct must hold a date for the cast.
            if (CheckNewRow && !String.IsNullOrEmpty(dqs.Text))
            {
                if (dqs.GetFieldData(StringDecryptor.Get(-2038220349))!=DBNull.Value && (int)(dqs.GetFieldData(StringDecryptor.Get(-2038220349))) != 0)
                    txtHan_Tt.Value = ((DateTime)txtNgay_Ct.Value).AddDays((int)dqs.GetFieldData(StringDecryptor.Get(-2038220349)));
                else txtHan_Tt.Value = DBNull.Value;
            }

            // Only a real change of dqs refreshes dqp and dqo. dqp takes a field from dqs, or
            // falls back to dqq when that field is DBNull.
            if (!dqs.ValueChanged) return;
                dqp.Value = dqs.GetFieldData(StringDecryptor.Get(-2038221642)).Equals(DBNull.Value)
                    ? dqq.Value : dqs.GetFieldData(StringDecryptor.Get(-2038221642));
                dqo.Value = dqs.GetFieldData(StringDecryptor.Get(-2038221734));
        }

        private void ctrMa_Kh_I_OnTextChange(object sender, EventArgs e)
        {
            // Applies the same old-value rule to dra and its companion drb, updating only the
            // detail rows that still hold dra's previous value.
            if (!dra.ValueChanged) return;

            foreach (DataRow detailRow in LocalDetailTable.Rows)
            {
                if (detailRow.RowState != DataRowState.Deleted)
                {
                    if (dra.OldValue.Equals(detailRow[StringDecryptor.Get(-2038218773)]) ||
                        dra.OldValue.ToString() == detailRow[StringDecryptor.Get(-2038218773)].ToString())
                    {
                        detailRow[StringDecryptor.Get(-2038218773)] = dra.Value;
                        detailRow[StringDecryptor.Get(-2038220383)] = drb.Value;
                    }
                }
            }
        }

        private void drd_ValueChanged(object sender, EventArgs e)
        {
            // Recomputes the boolean column with the same rule as OnSave. Then it writes one field
            // of the chosen drd record into four columns of each live detail row, and which four
            // columns depends on the invoice type.
            if (!drd.ValueChanged) return;

            LocalMasterRow[StringDecryptor.Get(-2038219072)] = (drd.GetFieldData(StringDecryptor.Get(-2038218879)).ToString() == StringDecryptor.Get(-2038289322) ? true : false); ;
            foreach (DataRow detailRow in LocalDetailTable.Rows)
            {
                if (detailRow.RowState != DataRowState.Deleted)
                {
                    object tk_no = drd.GetFieldData(StringDecryptor.Get(-2038261083));
                    if (EZInvoiceParameters.InvoiceType == StringDecryptor.Get(-2038295480))
                    {
                        detailRow[StringDecryptor.Get(-2038266625)] = tk_no;
                        detailRow[StringDecryptor.Get(-2038266066)] = tk_no;
                        detailRow[StringDecryptor.Get(-2038266665)] = tk_no;
                        detailRow[StringDecryptor.Get(-2038266043)] = tk_no;
                    }
                    else
                    {

                        detailRow[StringDecryptor.Get(-2038266788)] = tk_no;
                        detailRow[StringDecryptor.Get(-2038266063)] = tk_no;
                        detailRow[StringDecryptor.Get(-2038266684)] = tk_no;
                        detailRow[StringDecryptor.Get(-2038266040)] = tk_no;
                    }
                }
            }
        }

        /// <summary>
        /// dsm is visible only while the mouse is over this control.
        /// </summary>
        private void chitiet_MouseEnter(object sender, EventArgs e)
        {
            dsm.Visible = true;
        }

        private void chitiet_MouseLeave(object sender, EventArgs e)
        {
            dsm.Visible = false;
        }

        private void ctrMa_Pttt_ValueChanged(object sender, EventArgs e)
        {
            if (!dsf.ValueChanged) return;
            // When dsf's text is not the fixed value, dru is reset to 0 before dus(3) and wob run.
            // The read-only handler below uses the same test, keeping dru locked at 0 in that
            // case.
            if (dsf.Text != StringDecryptor.Get(-2038289322))
            {
                dru.Value = 0;
            }
            dus(3);
            wob();
        }

        private void ctrSotienck_ReadOnlyChanged(object sender, EventArgs e)
        {
            dru.ReadOnly = dsf.Text != StringDecryptor.Get(-2038289322);
        }

        private void ctrSotienck_ValueChanged(object sender, EventArgs e)
        {
            // A changed dru triggers the same dus(3) and wob call as a change of dsf.
            if (!dru.ValueChanged) return;
            dus(3);
            wob();
        }

        private void ctrkhdco_mavt_ValueChanged(object sender, EventArgs e)
        {
            if (!drx.ValueChanged) return;
            // dus is called with 5 here and with 4 for drs, while the drm handler calls dur with
            // 4. Each handler then calls wob, and each one acts only on a real value change.
            dus(5);
            wob();
        }

        private void ctrthanh_toan_ValueChanged(object sender, EventArgs e)
        {
            if (!drs.ValueChanged) return;
            dus(4);
            wob();
        }

        private void tien_cl_ValueChanged(object sender, EventArgs e)
        {
            if (!drm.ValueChanged) return;
            dur(4);
            wob();
        }
    }
}
