/*
 * Edits one cost-to-product allocation record: header fields for a cost code, a product code and
 * two descriptions, plus a grid of detail rows that each carry a rate (Ty_le) and an amount
 * (Thanh_tien). OnReset loads the detail table and binds the grid to it. The allocation button
 * fetches an amount to split and a source table into _dtblTmp. The save-allocation button then
 * spreads that amount over the grid rows in proportion to their rates. OnSave checks the date, the
 * cost code and that the fetched amount equals the grid total, writes the header and detail rows,
 * and can build an aggregated table from _dtblTmp for invoice creation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources;

namespace RALNOBEX.Lists
{
    public partial class FormDmPBCHSPEditor : Controls.FormListEditor
    {
        /// <summary>
        /// Detail rows bound to the grid; for new records the same table object is kept across
        /// resets, for existing records it is reloaded.
        /// </summary>
        DataTable _dtbl;
        /// <summary>
        /// Result of PhanBo_CHSP; OnReset sets it back to null, so allocation must be run again
        /// after a reset before the save-allocation button or invoice creation will accept it.
        /// </summary>
        private DataTable _dtblTmp;
        NorvaVel.DmPBSPDataAccess da = new NorvaVel.DmPBSPDataAccess();
        public FormDmPBCHSPEditor()
        {
            InitializeComponent();
            InitializeLogic();
        }

        public FormDmPBCHSPEditor(Object poUserDefined1, Object poUserDefined2, Object poUserDefined3)
            : base(poUserDefined1, poUserDefined2, poUserDefined3)
        {
            InitializeComponent();
            InitializeLogic();
        }

        /// <summary>
        /// Runs after InitializeComponent so the localized strings replace the designer's fixed
        /// titles and column headers.
        /// </summary>
        private void InitializeLogic()
        {
            AddTitleText = EZInstance.GetTextString(1146);
            EditTitleText = EZInstance.GetTextString(1147);
            SearchColumn.HeaderText = EZInstance.GetTextString(540, false) + " - " + EZInstance.GetTextString(644, true);
            NameColumn.HeaderText = EZInstance.GetTextString(540, false) + " - " + EZInstance.GetTextString(1184, true);
            TyLeColumn.HeaderText = EZInstance.GetTextString(1075, true);
            ThanhTienColumn.HeaderText = EZInstance.GetTextString(1153, true);
        }

        /// <summary>
        /// Both amount boxes get the stored Thanh_tien, so a reopened record passes the equality
        /// check in OnSave without reallocating.
        /// </summary>
        public override void OnShow()
        {
            txtMa_CP.Value = LocalCurrentRow["Ma_CP"];
            txtTen_CP.Value = LocalCurrentRow["Ten_CP"];
            txtMa_SP.Value = LocalCurrentRow["Ma_SP"];
            txtTen_SP.Value = LocalCurrentRow["Ten_SP"];
            txtMoTa.Value = LocalCurrentRow["Mo_ta"];
            txtMoTaEnglish.Value = LocalCurrentRow["Mo_ta_uc"];
            txtTien.Value = LocalCurrentRow["Thanh_tien"];
            txtTienTotal.Value = LocalCurrentRow["Thanh_tien"];
            base.OnShow();
        }

        protected override void OnReset()
        {
            _dtblTmp = null;
            if (NewChecked)
            {
                txtTien.Value = DBNull.Value;
                txtTienTotal.Value = DBNull.Value;
                // GetDetailTableC is called with -1 only the first time, for its column layout.
                if (_dtbl == null)
                    _dtbl = da.GetDetailTableC(-1);

                var _newR = _dtbl.NewRow();
                _newR["Ty_le"] = 0;
                _newR["Thanh_tien"] = 0;
                // Existing rows are cleared first so each new record starts with exactly one row;
                // its zeros keep the decimal casts in CalTotal and btnPhanSo_Click off DBNull.
                _dtbl.Rows.Clear();
                _dtbl.Rows.Add(_newR);
            }
            else
                _dtbl = da.GetDetailTableC(LocalCurrentRow["Stt_rec"]);

            // The binding is replaced on every reset, since _dtbl may be a different table object.
            gridDetail1.DataSource = new BindingSource(_dtbl, _dtbl.TableName);
            base.OnReset();
        }

        public override bool OnSave()
        {
            // UserDefined2 is cast to DateTime and must fall inside the enterprise's opening and
            // ending dates.
            if ((DateTime)UserDefined2 < EZInstance.OpeningDateOfEnterprise || (DateTime)UserDefined2 > EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(26), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            if (string.IsNullOrEmpty(txtMa_CP.Text))
            {
                MessageBox.Show(EZInstance.GetTextString(123), EZInstance.SoftwareName,
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Stop);
                return false;
            }
            // The fetched amount and the grid total must match exactly; for example 1000 against
            // 999.99 stops the save.
            if (txtTien.NumericValue != txtTienTotal.NumericValue)
            {
                MessageBox.Show(EZInstance.GetTextString(124), EZInstance.SoftwareName,
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Stop);
                return false;
            }
            DataRow _CurrentRow;

            // A new row stays detached and is added to LocalTable only after SaveRowC has
            // succeeded.
            if (NewChecked) _CurrentRow = LocalTable.NewRow();
            else _CurrentRow = LocalCurrentRow;
            _CurrentRow["Ma_CT"] = EZInstance.Subsidiary;
            _CurrentRow["Ma_CP"] = txtMa_CP.Value;
            _CurrentRow["Ten_CP"] = txtTen_CP.Value;
            _CurrentRow["Ma_SP"] = txtMa_SP.Value;
            _CurrentRow["Ten_SP"] = txtTen_SP.Value;
            _CurrentRow["Mo_ta"] = txtMoTa.Value;
            _CurrentRow["Mo_ta_uc"] = txtMoTaEnglish.Value;
            _CurrentRow["Thanh_tien"] = txtTienTotal.Value;

            if (!da.SaveRowC(NewChecked, UserDefined1,UserDefined2, _CurrentRow, _dtbl))
            {
                MessageBox.Show(EZInstance.GetTextString(72), EZInstance.SoftwareName,
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Stop);
                return false;
            }
            // If CreateInvoiceTemp returns null it has already shown a message; the record itself
            // is still saved.
            if (EZInstance.CostingInvoice)
            {
                var _dtblInvoice = CreateInvoiceTemp();
                if (_dtblInvoice != null)
                    da.CreateInvoice(EZInstance.Subsidiary, UserDefined2, txtMoTa.Value, txtMoTaEnglish.Value, EZInstance.DefaultCurrency, EZInstance.UserName,
                                     EZInstance.PostDefault ? 1 : 0, EZInstance.LockDefault, _dtblInvoice);
            }
            if (NewChecked) LocalTable.Rows.Add(_CurrentRow);
            LocalCurrentRow = _CurrentRow;
            LocalTable.AcceptChanges();
            txtMa_CP.Focus();
            return base.OnSave();
        }

        /// <summary>
        /// Groups _dtblTmp rows by their Ma_Sp and sums Thanh_tien into one row per group. Each
        /// group's key pairs UserDefined3 (written to Ma_Sp) with the source Ma_Sp (written to
        /// Ma_Vt). For example, source rows A=100 and A=50 become one row with Ma_Vt A and 150.
        /// </summary>
        private DataTable CreateInvoiceTemp()
        {
            if (_dtblTmp == null || _dtblTmp.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(95), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return null;
            }
            var _dtbl = new DataTable();
            var _col = new DataColumn("Ma_Ct", typeof(String));
            _dtbl.Columns.Add(_col);
            _col = new DataColumn("Ma_Ctn", typeof(String));
            _dtbl.Columns.Add(_col);
            _col = new DataColumn("Ma_Sp", typeof(String));
            _dtbl.Columns.Add(_col);
            _col = new DataColumn("Ma_Vt", typeof(String));
            _dtbl.Columns.Add(_col);
            _col = new DataColumn("Thanh_tien", typeof(decimal));
            _dtbl.Columns.Add(_col);
            _dtbl.PrimaryKey = new[] { _dtbl.Columns["Ma_Sp"], _dtbl.Columns["Ma_Vt"] };
            DataRow _dr; object[] _key;
            foreach (DataRow dr in _dtblTmp.Rows)
            {
                // Source rows with an empty product code are skipped.
                if (!string.IsNullOrEmpty(dr["Ma_Sp"].ToString()))
                {
                    _key = new object[] { UserDefined3, dr["Ma_Sp"] };
                    _dr = _dtbl.Rows.Find(_key);
                    if (_dr == null)
                    {
                        _dr = _dtbl.NewRow();
                        _dr["Ma_Ct"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                        _dr["Ma_Ctn"] = NorvaVel.NorvaVel.Cong_So_Tt(EZInstance.Subsidiary);
                        _dr["Ma_Sp"] = UserDefined3;
                        _dr["Ma_Vt"] = dr["Ma_Sp"];
                        _dr["Thanh_tien"] = 0;
                    }
                    _dr["Thanh_tien"] = (decimal)_dr["Thanh_tien"] + (decimal)dr["Thanh_tien"];
                    // Only a row created in this pass is still detached, so each key is added once
                    // and later matches just accumulate.
                    if (_dr.RowState == DataRowState.Detached) _dtbl.Rows.Add(_dr);
                }
            }
            return _dtbl;
        }

        /// <summary>
        /// Keeps moving through cells when this is the only row, the row has a product code, or the
        /// active editor holds text; otherwise the blank row is deleted and focus jumps to the
        /// allocation button.
        /// </summary>
        private void gridDetail1_CellBottomLeftLeaved(object sender, EventArgs e)
        {
            if (gridDetail1.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)gridDetail1.CurrentRow.DataBoundItem).Row["Ma_SP"].ToString()) || !string.IsNullOrEmpty(ActiveControl.Text))
                gridDetail1.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.NextCell;
            else
            {
                btnPhanBo.Focus();
                gridDetail1.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }

        /// <summary>
        /// Leaving the last cell of the last row appends a row and moves to its first cell;
        /// anywhere else moves to the first cell of the next row.
        /// </summary>
        private void gridDetail1_CellRightLeaved(object sender, EventArgs e)
        {
            if (AddRow(false))
                gridDetail1.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCell;
            else
                gridDetail1.UserMoveNextCell = RALNOBEX.Controls.GridDetail.MoveNextType.FirstCellNextRow;
        }

        private void gridDetail1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == ThanhTienColumn.Index)
                CalTotal();
        }

        /// <summary>
        /// Returns false unless the current row is bound and is the grid's last row. EndEdit
        /// commits the pending cell edit before the new zeroed row is appended, and advancing the
        /// BindingSource position moves the grid onto that row.
        /// </summary>
        private bool AddRow(bool p_IsRequire)
        {
            if (gridDetail1.CurrentRow == null || gridDetail1.CurrentRow.DataBoundItem == null) return false;
            var oRow = ((DataRowView)gridDetail1.CurrentRow.DataBoundItem).Row;
            if (gridDetail1.CurrentRow.Index != gridDetail1.Rows.Count - 1) return false;
            gridDetail1.EndEdit();
            var newR = _dtbl.NewRow();
            newR["Ty_le"] = 0;
            newR["Thanh_tien"] = 0;
            _dtbl.Rows.Add(newR);
            var f = gridDetail1.DataSource as BindingSource;
            f.Position += 1;
            return true;
        }

        /// <summary>
        /// Sums Thanh_tien over rows that are not deleted; only edits in the amount column call it.
        /// </summary>
        private void CalTotal()
        {
            decimal _total = 0;
            foreach (DataRow dr in _dtbl.Rows)
            {
                if (dr.RowState != DataRowState.Deleted) _total += (decimal)dr["Thanh_tien"];
            }
            txtTienTotal.Value = _total;
        }
        /// <summary>
        /// The amount to allocate comes back through the ref argument, while the returned table is
        /// kept for later steps.
        /// </summary>
        private void btnPhanBo_Click(object sender, EventArgs e)
        {
            Object _total = 0;
            _dtblTmp = da.PhanBo_CHSP(EZInstance.Subsidiary, UserDefined1, UserDefined2, txtMa_SP.Value, txtMa_CP.Value, ref _total);
            txtTien.Value = _total;
        }

        /// <summary>
        /// Splits the fetched amount across the grid by rate, then sets the total box to equal that
        /// amount so OnSave's check passes.
        /// </summary>
        private void btnPhanSo_Click(object sender, EventArgs e)
        {
            if (_dtbl.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(126), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (txtTien.NumericValue == 0 || _dtblTmp == null || _dtblTmp.Rows.Count == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(95), EZInstance.SoftwareName,
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Stop);
                return;
            }
            // A zero sum of rates would divide by zero below, so it is rejected first.
            decimal _total = 0;
            foreach (DataRow dr in _dtbl.Rows)
            {
                if (dr.RowState != DataRowState.Deleted) _total += (decimal)dr["Ty_le"];
            }
            if (_total == 0)
            {
                MessageBox.Show(EZInstance.GetTextString(126), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            decimal _total2 = 0;
            decimal _max = 0; DataRow _rMax = null;
            foreach (DataRow dr in _dtbl.Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Each row gets rate × amount ÷ sum of rates, rounded to the local-currency
                    // decimals. For example, an amount of 100 with rates 1, 1, 1 and 0 decimals
                    // gives 33 each, which adds up to 99.
                    dr["Thanh_tien"] = Math.Round((decimal)dr["Ty_le"] * (decimal)txtTien.NumericValue / _total, EZInstance.LCAmountDecimals, MidpointRounding.AwayFromZero);
                    _total2 += (decimal)dr["Thanh_tien"];
                    // Because the comparison is strict, the first row with the largest absolute
                    // amount is chosen.
                    if (Math.Abs((decimal)dr["Thanh_tien"]) > _max)
                    {
                        _max = (decimal)dr["Thanh_tien"];
                        _rMax = dr;
                    }
                }
            }
            // The rounding difference goes to that chosen row, so in the example the rows become
            // 34, 33 and 33.
            if (_total2 != txtTien.NumericValue)
                _rMax["Thanh_tien"] = (decimal)_rMax["Thanh_tien"] + (txtTien.NumericValue - _total2);
            txtTienTotal.Value = txtTien.Value;
        }
    }
}
