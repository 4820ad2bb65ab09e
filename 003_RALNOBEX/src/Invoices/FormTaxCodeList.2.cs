/*
 * Read-only lookup window that shows one of two grids bound to a caller-supplied DataTable, with
 * column headers replaced by localized text. A constructor flag picks which grid becomes visible,
 * and the other stays hidden as the designer left it. Double-clicking a row, or clicking that
 * grid's button column, builds a web address from the row's link field and opens it with
 * Process.Start. Escape closes the window.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class FormTaxCodeList : RALNOBEX.Controls.FormControl
    {
        #region private Function
        /// <summary>
        /// Swaps the designer's header texts for strings from EZInstance across both grids, which
        /// is why each constructor calls it right after InitializeComponent.
        /// </summary>
        private void SetGridMulti()
        {
            this.tax_code.HeaderText = EZInstance.GetTextString(559, true);
            this.taxpayer_name.HeaderText = EZInstance.GetTextString(560, true);
            this.code.HeaderText = EZInstance.GetTextString(561, true);
            this.taxpayer_foreigh_name.HeaderText = EZInstance.GetTextString(562, true);
            this.taxpayer_address.HeaderText = EZInstance.GetTextString(386, true);
        }
        #endregion

        /// <summary>
        /// Neither grid is made visible here, so this form shows no rows.
        /// </summary>
        public FormTaxCodeList()
        {
            InitializeComponent();
            this.SetGridMulti();
                    }
        /// <summary>
        /// With pb_ShowedOption true, the three-column grid (tax_code, taxpayer_name, button) is
        /// shown; otherwise the four-column grid (code, name, address, button) is shown.
        /// AutoGenerateColumns is turned off so that only the designer columns appear, each taking
        /// its field through DataPropertyName.
        /// </summary>
        public FormTaxCodeList(bool pb_ShowedOption, DataTable po_LocalDataSource)
        {
            InitializeComponent();

            this.SetGridMulti();

            if (pb_ShowedOption)
            {
                this.dgvTaxCodeOrInforTaxCode.AutoGenerateColumns = false;
                this.dgvTaxCodeOrInforTaxCode.Visible = true;
                this.dgvTaxCodeOrInforTaxCode.DataSource = new BindingSource(po_LocalDataSource, po_LocalDataSource.TableName);
            }
            else
            {
                this.dgvTaxCodeOrSearchTaxCode.AutoGenerateColumns = false;
                this.dgvTaxCodeOrSearchTaxCode.Visible = true;
                this.dgvTaxCodeOrSearchTaxCode.DataSource = new BindingSource(po_LocalDataSource, po_LocalDataSource.TableName);
            }
        }

        /// <summary>
        /// Escape closes the form, and the key still goes on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        //Mở ra trang web
        private void dgvTaxCodeOrInforTaxCode_DoubleClick(object sender, EventArgs e)
        {
            // Returns when there is no current row or the row has no bound item, which keeps the
            // DataRowView cast from running on an empty grid.
            if ((this.dgvTaxCodeOrInforTaxCode.CurrentRow == null) || (this.dgvTaxCodeOrInforTaxCode.CurrentRow.DataBoundItem == null)) return;

            DataRow dr = ((DataRowView)this.dgvTaxCodeOrInforTaxCode.CurrentRow.DataBoundItem).Row;
            // A DBNull or empty link converts to an empty string and opens nothing.
            if (!string.IsNullOrEmpty(dr["link"].ToString()))
            {
                // The path joins the link from index 6, the link from index 3, and the whole link
                // plus .html. For a link 0101234567 that gives 4567/1234567/0101234567.html. The
                // link needs at least 6 characters for Substring(6).
                string _open = "https://dichvucong.gdt.gov.vn/" + dr["link"].ToString().Substring(6) + "/" + dr["link"].ToString().Substring(3) + "/" + dr["link"].ToString() + ".html";
                Process.Start(_open);
            }
        }
        /// <summary>
        /// Same steps as the other double-click handler, applied to the four-column grid.
        /// </summary>
        private void dgvTaxCodeOrSearchTaxCode_DoubleClick(object sender, EventArgs e)
        {
            if ((this.dgvTaxCodeOrSearchTaxCode.CurrentRow == null) || (this.dgvTaxCodeOrSearchTaxCode.CurrentRow.DataBoundItem == null)) return;

            DataRow dr = ((DataRowView)this.dgvTaxCodeOrSearchTaxCode.CurrentRow.DataBoundItem).Row;
            if (!string.IsNullOrEmpty(dr["link"].ToString()))
            {
                string _open = "https://dichvucong.gdt.gov.vn/" + dr["link"].ToString().Substring(6) + "/" + dr["link"].ToString().Substring(3) + "/" + dr["link"].ToString() + ".html";
                Process.Start(_open);
            }
        }
        private void dgvTaxCodeOrInforTaxCode_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on column index 2, the button column of this three-column grid, then opens
            // the same address as a double-click.
            if (e.ColumnIndex != 2 || (this.dgvTaxCodeOrInforTaxCode.CurrentRow == null) || (this.dgvTaxCodeOrInforTaxCode.CurrentRow.DataBoundItem == null)) return;


            DataRow dr = ((DataRowView)this.dgvTaxCodeOrInforTaxCode.CurrentRow.DataBoundItem).Row;
            if (!string.IsNullOrEmpty(dr["link"].ToString()))
            {
                string _open = "https://dichvucong.gdt.gov.vn/" + dr["link"].ToString().Substring(6) + "/" + dr["link"].ToString().Substring(3) + "/" + dr["link"].ToString() + ".html";
                Process.Start(_open);
            }
        }
        private void dgvTaxCodeOrSearchTaxCode_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column index 3 is Link2, the last of the four columns, so only the button cell opens
            // the page.
            if (e.ColumnIndex != 3 || (this.dgvTaxCodeOrSearchTaxCode.CurrentRow == null) || (this.dgvTaxCodeOrSearchTaxCode.CurrentRow.DataBoundItem == null)) return;

            DataRow dr = ((DataRowView)this.dgvTaxCodeOrSearchTaxCode.CurrentRow.DataBoundItem).Row;
            if (!string.IsNullOrEmpty(dr["link"].ToString()))
            {
                string _open = "https://dichvucong.gdt.gov.vn/" + dr["link"].ToString().Substring(6) + "/" + dr["link"].ToString().Substring(3) + "/" + dr["link"].ToString() + ".html";
                Process.Start(_open);
            }
        }
    }
}
