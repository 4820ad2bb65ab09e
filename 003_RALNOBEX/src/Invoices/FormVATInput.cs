using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Hóa đơn GTGT (CTVAT) của chứng từ. Opened from the menu with a voucher code it lists the VAT
    /// invoices of that code; opened from a voucher (Detail VAT) it shows the voucher's VAT
    /// invoices and enters a new one from the voucher's values. Rows are edited in the grid and
    /// saved through CTVATDataAccess.
    /// </summary>
    public partial class FormVATInput : RALNOBEX.Controls.FormControl
    {
        CTVATDataAccess oCTVATData = new CTVATDataAccess();
        EZInvoiceLib oEZInvoiceLib = null;
        DataTable oDataTable;
        string ms_MasterInvoiceOrder = string.Empty;
        string ms_ActiveTransaction = string.Empty;
        ToolStripButton mo_VATToolbarButton = null;

        /// <summary>
        /// Values a new VAT invoice takes from the voucher, by column name.
        /// </summary>
        Dictionary<string, object> mo_NewValues = null;

        /// <summary>
        /// Lister: the VAT invoices of one voucher code (active transaction).
        /// </summary>
        public FormVATInput(string ps_ActiveTransaction)
        {
            InitializeComponent();
            SetTextString();

            oEZInvoiceLib = new EZInvoiceLib();
            oEZInvoiceLib.InvoiceCode = ps_ActiveTransaction;
            ms_ActiveTransaction = ps_ActiveTransaction;
            if (!string.IsNullOrEmpty(oEZInvoiceLib.InvoiceTitle))
            {
                Text = oEZInvoiceLib.InvoiceTitle;
            }
            // A VAT invoice is always entered from its voucher, so the lister adds none.
            tsButtonNew.Visible = false;

            oDataTable = oCTVATData.GetTableByType(EZInstance.Subsidiary, ps_ActiveTransaction);
            SetControlDataSource();
        }

        /// <summary>
        /// The VAT invoices of one voucher. The voucher's values fill a new VAT invoice: invoice
        /// date, number, form number, serial, tax code, VAT account, partner code, name, address,
        /// description, tax amount, invoice type, tax rate, the two amounts, and the kind of
        /// transaction (ps_Loai_Ps) it is saved under. pi_Posted is the voucher's posted status.
        /// </summary>
        public FormVATInput(EZInvoiceLib po_EZInvoiceLib, string ps_MasterInvoiceOrder, int pi_Posted,
            object pd_Ngay_Ct, object ps_So_Ct, object pd_Ngay_Ct0, object ps_So_Ct0, object ps_Mau_So0,
            object ps_So_Seri0, object ps_Ma_DtGTGT, object ps_Tk_Thue, object ps_Ma_Dt, object ps_Ten_Dt,
            object ps_Dia_Chi, object ps_Dien_Giai, decimal pn_Tien_Thue, object ps_Loai_Hd, decimal pn_Thue_Suat,
            decimal pn_Tien_Nt, decimal pn_Tien, object ps_Loai_Ps)
        {
            InitializeComponent();
            SetTextString();

            oEZInvoiceLib = po_EZInvoiceLib ?? new EZInvoiceLib();
            ms_MasterInvoiceOrder = ps_MasterInvoiceOrder;
            ms_ActiveTransaction = Convert.ToString(ps_Loai_Ps);
            Text = Text + " " + Convert.ToString(ps_So_Ct);

            // The serial, form number and template the invoice code gives on the voucher date
            // fill those the voucher leaves empty.
            object lo_So_Seri0 = DBNull.Value, lo_Mau_So0 = DBNull.Value, lo_Ma_Hd0 = DBNull.Value;
            oCTVATData.So_Seri_Get(EZInstance.Subsidiary, oEZInvoiceLib.InvoiceCode, pd_Ngay_Ct, ms_MasterInvoiceOrder, ref lo_So_Seri0, ref lo_Mau_So0, ref lo_Ma_Hd0);

            mo_NewValues = new Dictionary<string, object>();
            mo_NewValues["InvoiceCode"] = oEZInvoiceLib.InvoiceCode;
            mo_NewValues["TransactionTypeID"] = oEZInvoiceLib.TransactionType;
            mo_NewValues["InvoiceDate"] = pd_Ngay_Ct0;
            mo_NewValues["Number"] = ps_So_Ct0;
            mo_NewValues["FormNumber"] = string.IsNullOrEmpty(Convert.ToString(ps_Mau_So0)) ? lo_Mau_So0 : ps_Mau_So0;
            mo_NewValues["Serial"] = string.IsNullOrEmpty(Convert.ToString(ps_So_Seri0)) ? lo_So_Seri0 : ps_So_Seri0;
            mo_NewValues["InvoiceTemplate"] = lo_Ma_Hd0;
            mo_NewValues["VATObjectName"] = ps_Ma_DtGTGT;
            mo_NewValues["VATTaxLedger"] = ps_Tk_Thue;
            mo_NewValues["ObjectID1"] = ps_Ma_Dt;
            mo_NewValues["FullName1"] = ps_Ten_Dt;
            mo_NewValues["VATAnaKey1"] = ps_Dia_Chi;
            mo_NewValues["VATAnaKey2"] = ps_Dien_Giai;
            mo_NewValues["TaxParidLedger"] = pn_Tien_Thue;
            mo_NewValues["InvoiceType"] = ps_Loai_Hd;
            mo_NewValues["TaxRate"] = pn_Thue_Suat;
            mo_NewValues["TaxDebitLedger"] = pn_Tien_Nt;
            mo_NewValues["TaxDebitExpLedger"] = pn_Tien;
            mo_NewValues["BatchType"] = EZInstance.UserName;
            mo_NewValues["Posted"] = pi_Posted;

            oDataTable = oCTVATData.GetTableByMaster(ms_MasterInvoiceOrder);
            SetControlDataSource();
            // A voucher without a VAT invoice opens on a new one.
            if (oDataTable.Rows.Count == 0)
            {
                OnNew();
            }
        }

        /// <summary>
        /// The lister's Detail VAT button; its colour follows the voucher's VAT status after each
        /// save or delete.
        /// </summary>
        public ToolStripButton VATToolbarButton
        {
            get { return mo_VATToolbarButton; }
            set { mo_VATToolbarButton = value; }
        }

        private void SetTextString()
        {
            tsButtonNew.ToolTipText = EZInstance.GetTextString(256);
            tsButtonSave.ToolTipText = EZInstance.GetTextString(258);
            tsButtonDelete.ToolTipText = EZInstance.GetTextString(295);
            tsButtonClose.ToolTipText = EZInstance.GetTextString(262);
            clmSerial.HeaderText = EZInstance.GetTextString(365, true);
            clmObjectID1.HeaderText = EZInstance.GetTextString(345, false) + "|" + EZInstance.GetTextString(622, true);
            clmFullName1.HeaderText = EZInstance.GetTextString(345, false) + "|" + EZInstance.GetTextString(623, true);
            clmVATAnaKey1.HeaderText = EZInstance.GetTextString(325, true);
        }

        private void SetControlDataSource()
        {
            dgvVAT.DataSource = new BindingSource(oDataTable, oDataTable.TableName);
        }

        /// <summary>
        /// Adds a VAT invoice filled with the voucher's values.
        /// </summary>
        private void OnNew()
        {
            if (mo_NewValues == null)
            {
                return;
            }
            DataRow lo_Row = oDataTable.NewRow();
            foreach (KeyValuePair<string, object> lo_Value in mo_NewValues)
            {
                lo_Row[lo_Value.Key] = lo_Value.Value ?? DBNull.Value;
            }
            oDataTable.Rows.Add(lo_Row);
        }

        /// <summary>
        /// Saves the new and changed rows. In the lister each row is saved under its own voucher.
        /// </summary>
        private void OnSave()
        {
            dgvVAT.EndEdit();
            ((BindingSource)dgvVAT.DataSource).EndEdit();
            foreach (DataRow lo_Row in oDataTable.Rows)
            {
                if (lo_Row.RowState != DataRowState.Added && lo_Row.RowState != DataRowState.Modified)
                {
                    continue;
                }
                string ls_MasterInvoiceOrder = mo_NewValues == null ? lo_Row["MasterInvoiceOrder"].ToString() : ms_MasterInvoiceOrder;
                oCTVATData.Save(oEZInvoiceLib.InvoiceHistory, lo_Row.RowState == DataRowState.Added, EZInstance.Subsidiary, EZInstance.UserName,
                    ls_MasterInvoiceOrder, ms_ActiveTransaction, lo_Row);
                lo_Row.AcceptChanges();
            }
            RefreshVATToolbarButton();
            MessageBox.Show(EZInstance.EndMessage, EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Deletes the current row; a row not yet saved is only dropped.
        /// </summary>
        private void OnDelete()
        {
            if (dgvVAT.CurrentRow == null || !(dgvVAT.CurrentRow.DataBoundItem is DataRowView))
            {
                return;
            }
            if (MessageBox.Show(EZInstance.DeleMessage, EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            DataRow lo_Row = ((DataRowView)dgvVAT.CurrentRow.DataBoundItem).Row;
            if (lo_Row.RowState == DataRowState.Added)
            {
                lo_Row.Delete();
                return;
            }
            oCTVATData.Delete(EZInstance.UserName, lo_Row["InvoiceOrder", DataRowVersion.Original]);
            lo_Row.Delete();
            lo_Row.AcceptChanges();
            RefreshVATToolbarButton();
        }

        private void RefreshVATToolbarButton()
        {
            if (VATToolbarButton != null && mo_NewValues != null)
            {
                VATToolbarButton.ForeColor = oEZInvoiceLib.CtVAT_Status_Get(ms_MasterInvoiceOrder);
            }
        }

        private void tsButtonNew_Click(object sender, EventArgs e)
        {
            OnNew();
        }

        private void tsButtonSave_Click(object sender, EventArgs e)
        {
            OnSave();
        }

        private void tsButtonDelete_Click(object sender, EventArgs e)
        {
            OnDelete();
        }

        private void tsButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
