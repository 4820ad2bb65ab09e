using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTBGEditor : FormEditor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FormCTBGEditor"/> class.
        /// </summary>
        public FormCTBGEditor()
        {
            // InitializeComponent has to run first, because FormEditorStart writes HeaderText on
            // the column objects it creates; in the reverse order those fields would still be
            // null.
            InitializeComponent();
            FormEditorStart();

            ToolStripFunctions = null;

            // Currency list
            txtMa_TTe.InputMask = EZInstance.Currencies;
            // These handlers attach to whatever DetailGridBrowser refers to at this moment. In
            // this class it is set to cgrdDetail in ApplyParameterVisibility, so that must already
            // have run, or the grid events land on another object or fail on null.
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridBrowser_CellEnter);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(DetailGridBrowser_CellEndEdit);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormCTBGEditor"/> class.
        /// </summary>
        /// <param name="po_EZInvoiceLib">The po_ EZ invoice lib.</param>
        public FormCTBGEditor(EZInvoiceLib po_EZInvoiceLib)
            : base(po_EZInvoiceLib)
        {
            InitializeComponent();
            FormEditorStart();

            ToolStripFunctions = null;

            // InvoiceCode is later passed to Cong_So_Ct and NumberExisted, so it must be set
            // before any renumbering or save.
            this.InvoiceCode = po_EZInvoiceLib.InvoiceCode;

            // Currency list
            txtMa_TTe.InputMask = EZInstance.Currencies;
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridBrowser_CellEnter);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(DetailGridBrowser_CellEndEdit);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormCTBGEditor"/> class.
        /// </summary>
        /// <param name="ps_InvoiceCode">The ps_ invoice code.</param>
        /// <param name="ps_MasterInvoiceOrder">The ps_ master invoice order.</param>
        public FormCTBGEditor(String ps_InvoiceCode, String ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();
            FormEditorStart();

            ToolStripFunctions = null;

            // The code comes from the caller here rather than from an invoice library object, as
            // it does in the other constructor.
            this.InvoiceCode = ps_InvoiceCode;

            // Currency list
            txtMa_TTe.InputMask = EZInstance.Currencies;
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridBrowser_CellEnter);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(DetailGridBrowser_CellEndEdit);

            // SavedMasterOrder is read only after base(ps_InvoiceCode, ps_MasterInvoiceOrder) has
            // run. Both the master row and the detail data are fetched by that same key.
            LocalMasterRow = EZInvDataAccess.GetMasterDataRow(SavedMasterOrder);
            LocalDetailDataSet = EZInvDataAccess.GetDetailDataSet(SavedMasterOrder);

            // Must follow the two loads, because it copies fields out of the LocalMasterRow that
            // was just fetched.
            LoadMasterValues();
        }

        /// <summary>
        /// FormEditorStart
        /// </summary>
        private void FormEditorStart()
        {
            // Set help for DataGridViewCells
            this.col_Ma_Vt.HeaderText = EZInstance.GetTextString(340, false) + " -> " + EZInstance.GetTextString(644, true);
            // Item-related headers join two localized strings with " -> ". If text 340 returned
            // "A" and text 1184 returned "B", the header would read "A -> B".
            this.col_Ten_Vt.HeaderText = EZInstance.GetTextString(340, false) + " -> " + EZInstance.GetTextString(1184, true);
            this.col_Ma_Dvt.HeaderText = EZInstance.GetTextString(340, false) + " -> " + EZInstance.GetTextString(334, true);
            this.col_Ma_Bp_i.HeaderText = EZInstance.GetTextString(323, true);
            this.col_TK_i.HeaderText = EZInstance.GetTextString(324, true);
            this.col_Dien_Giai.HeaderText = EZInstance.GetTextString(330, true);
            this.cnum_SL.HeaderText = EZInstance.GetTextString(335, true);
            this.cnum_Gia_Nt2.HeaderText = EZInstance.GetTextString(336, true);
            this.cnum_Tien_NT2.HeaderText = EZInstance.GetTextString(337, true);
            this.cnum_Tien2.HeaderText = EZInstance.GetTextString(338, true);
        }

        /// <summary>
        /// TabNewRow
        /// </summary>
        /// <param name="blnBellowRow">if set to <c>true</c> [BLN bellow row].</param>
        /// <returns></returns>
        private bool TabNewRow(bool blnBellowRow)
        {
            // No row or New Row
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
            {
                // Returns false when there is no current row, or when that row is not bound to a
                // DataRowView. In either case no new row is added.
                return false;
            }

            DataRow dataRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            // No change row
            if ((decimal)dataRow["So_Luong"] == 0
                && (decimal)dataRow["Gia"] == 0)
            {
                // A row whose So_Luong and Gia are both zero counts as untouched, so tabbing out
                // of it does not create another row.
                return false;
            }

            Int32 intNumberRow = 0;

            if (blnBellowRow)
            {
                // Insert-below mode: every live row ordered after the current one moves down by
                // one. With order numbers 1, 2, 3, 4 and the current row at 2, rows 3 and 4 become
                // 4 and 5, which frees number 3 for the new row.
                intNumberRow = (int)dataRow["So_Ct_G2"];

                // Increase index order rows bellow row
                foreach (DataRow orowRow in LocalDetailTable.Rows)
                {
                    // Deleted rows are skipped, because reading a field of a deleted DataRow
                    // throws DeletedRowInaccessibleException.
                    if (orowRow.RowState != DataRowState.Deleted && (int)orowRow["So_Ct_G2"] > intNumberRow)
                    {
                        orowRow["So_Ct_G2"] = (int)orowRow["So_Ct_G2"] + 1;
                    }
                }
            }
            else // Add to bottom
            {
                // get max index order
                foreach (DataRow orowRow in LocalDetailTable.Rows)
                {
                    // Bottom mode: this finds the highest So_Ct_G2 among live rows, starting from
                    // 0.
                    if (orowRow.RowState != DataRowState.Deleted && (int)orowRow["So_Ct_G2"] > intNumberRow)
                    {
                        intNumberRow = (int)orowRow["So_Ct_G2"];
                    }
                }

                // bottom row, no change
                if ((int)dataRow["So_Ct_G2"] < intNumberRow)
                {
                    // Only the row holding the highest order number may append. With numbers 1 to
                    // 4 and the current row at 2, 2 < 4, so the method returns false.
                    return false;
                }
            }

            // Save old data
            object stMa_Bp_i = string.IsNullOrEmpty(cbo_Ma_Bp_i.Text)
                                   ? dataRow["Ma_Bp_i"]
                                   : cbo_Ma_Bp_i.Value;
            // The new row inherits the department and contract. When the header search box is
            // blank it takes the current row's own value; otherwise it takes the header's Value.
            object stTK_i = string.IsNullOrEmpty(cbo_TK_i.Text)
                                  ? dataRow["TK_i"]
                                  : cbo_TK_i.Value;

            // Commits any pending cell edit to the current DataRow before the table gets a new
            // row.
            DetailGridBrowser.EndEdit();

            // Add new default value
            DataRow orowNewRow = NewDetailRow();
            // Below mode gives current+1, the gap opened by the shift above. Bottom mode gives
            // max+1; with a maximum of 4 the new row is 5.
            Int32 intNew_So_Ct_G2 = intNumberRow + 1;
            orowNewRow["So_Ct_G2"] = intNew_So_Ct_G2;
            // He_So1 starts at 1 and every numeric column starts at zero, so the direct (decimal)
            // casts in TabNewRow and RefreshRowData meet a decimal rather than DBNull.
            orowNewRow["He_So1"] = 1;
            orowNewRow["Ma_Bp_i"] = stMa_Bp_i;
            orowNewRow["TK_i"] = stTK_i;
            orowNewRow["So_Luong"] = (decimal)0;
            orowNewRow["Gia2"] = (decimal)0;
            orowNewRow["Gia"] = (decimal)0;
            orowNewRow["So_Luong1"] = (decimal)0;
            orowNewRow["Gia_Nt2_G"] = (decimal)0;
            orowNewRow["Gia_G"] = (decimal)0;
            orowNewRow["Tien_NT2"] = (decimal)0;
            orowNewRow["Tien"] = (decimal)0;
            orowNewRow["Tien_NT2_G"] = (decimal)0;
            orowNewRow["Tien_G"] = (decimal)0;
            // Fills the field bound to the hidden clbl_DVT column, which uses the same key, with
            // the same default that ResetNewMasterRow writes.
            orowNewRow[StringDecryptor.Get(-1796331235)] = StringDecryptor.Get(-1796289685);
            LocalDetailTable.Rows.Add(orowNewRow);

            // Focus to new row
            BindingSource sourceGridDetail = DetailGridBrowser.DataSource as BindingSource;
            if (sourceGridDetail != null)
            {
                // Moves the binding position to the row whose DetailOrderString value equals the
                // new order number, so the grid's current row becomes the added row.
                sourceGridDetail.Position = sourceGridDetail.Find(DetailOrderString, intNew_So_Ct_G2);
            }

            return true;
        }

        /// <summary>
        /// SumDetailColumn
        /// </summary>
        /// <returns></returns>
        private bool SumDetailColumn()
        {
            // Four running totals, one per amount column on the detail rows.
            decimal decSum_Tien2 = (decimal)0;
            decimal decSum_Tien = (decimal)0;
            decimal decSum_Tien_NT2 = (decimal)0;
            decimal decSum_Tien_NT_G = (decimal)0;
            foreach (DataRow orowRow in LocalDetailTable.Rows)
            {
                // Only live rows with a non-empty Ma_Vt are counted. A row with no Ma_Vt adds
                // nothing even if its amounts are non-zero.
                if (orowRow.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(orowRow["Ma_Vt"].ToString()))
                {
                    decSum_Tien2 += Convert.ToDecimal(orowRow["Tien_NT2"]);
                    decSum_Tien += Convert.ToDecimal(orowRow["Tien"]);
                    decSum_Tien_NT2 += Convert.ToDecimal(orowRow["Tien_NT2_G"]);
                    decSum_Tien_NT_G += Convert.ToDecimal(orowRow["Tien_G"]);
                }
            }

            // Mapping: Tien_NT2 to t_Tien2, Tien to t_Tien, Tien_NT2_G to t_Tien_Nt2_G, Tien_G to
            // t_Tien_G. Two rows with Tien_NT2 10.50 and 4.25 give t_Tien2 14.75.
            LocalMasterRow["t_Tien2"] = decSum_Tien2;
            LocalMasterRow["t_Tien"] = decSum_Tien;
            LocalMasterRow["t_Tien_Nt2_G"] = decSum_Tien_NT2;
            LocalMasterRow["t_Tien_G"] = decSum_Tien_NT_G;

            // Only t_Tien2 is shown on the form. OnSave writes this box back into t_Tien2, so the
            // box and the row have to agree.
            cnum_t_Tien_NT2.Value = decSum_Tien2;

            return true;
        }

        /// <summary>
        /// RefreshItemData
        /// </summary>
        /// <param name="intCase">The int case.</param>
        private void RefreshItemData(Int32 intCase)
        {
            // Reads cgrdDetail.CurrentRow directly. That requires a current row bound to a
            // DataRowView.
            DataRow dataRow = ((DataRowView)cgrdDetail.CurrentRow.DataBoundItem).Row;

            RefreshRowData(dataRow, intCase);
        }

        /// <summary>
        /// Recalculates quantities, prices and amounts of a detail row
        /// </summary>
        /// <param name="dataRow">The detail row.</param>
        /// <param name="intCase">The int case.</param>
        private void RefreshRowData(DataRow dataRow, Int32 intCase)
        {
            // Case 1 comes from the So_Luong column and case 3 from the Tien_NT2_G column. Any
            // other value, including the 2 sent by price, currency and rate changes, takes the
            // default branch.
            switch (intCase)
            {
                case 1: // So_Luong
                    // He_So1 above zero multiplies and zero or below divides by its absolute
                    // value. So_Luong 3 with He_So1 12 gives 36; with He_So1 -4 it gives 0.75,
                    // rounded to QuantityDecimals with halves away from zero.
                    dataRow["So_Luong1"] = Math.Round(Convert.ToDecimal(dataRow["He_So1"]) > 0
                        ? Convert.ToDecimal(dataRow["So_Luong"]) * Convert.ToDecimal(dataRow["He_So1"])
                        : Convert.ToDecimal(dataRow["So_Luong"]) / (decimal)Math.Abs((decimal)dataRow["He_So1"]), QuantityDecimals, MidpointRounding.AwayFromZero);

                    // The foreign amount is So_Luong × Gia2. For 3 × 12.345 = 37.035 with two
                    // decimals, this gives 37.04, not the 37.04/37.03 choice of banker's rounding.
                    dataRow["Tien_NT2"] = Math.Round(Convert.ToDecimal(dataRow["So_Luong"]) * Convert.ToDecimal(dataRow["Gia2"]), FCAmountDecimals, MidpointRounding.AwayFromZero);
                    // Tien is computed from the already rounded Tien_NT2, so the two roundings
                    // compound. For example, 37.04 × 1.5 = 55.56.
                    dataRow["Tien"] = Math.Round(Convert.ToDecimal(dataRow["Tien_NT2"]) * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);

                    // Case 1 leaves Gia, Gia_Nt2_G and Gia_G as they were.
                    break;
                case 3: // Tien_NT2_G
                    // Only Tien_G follows a direct edit of Tien_NT2_G; the row's other fields are
                    // untouched.
                    dataRow["Tien_G"] = Math.Round(Convert.ToDecimal(dataRow["Tien_NT2_G"]) * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    break;
                default: // Gia2 -> Gia, Tien_NT2, Tien, Gia_Nt2_G, Gia_G
                    // A non-zero So_Luong derives the per-unit price from the amount. A zero
                    // So_Luong derives it from Gia2 and the unit factor instead.
                    if (Convert.ToDecimal(dataRow["So_Luong"]) != 0)
                    {
                        dataRow["Gia"] = Math.Round(Convert.ToDecimal(dataRow["Gia2"]) * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                        dataRow["Tien_NT2"] = Math.Round(Convert.ToDecimal(dataRow["So_Luong"]) * Convert.ToDecimal(dataRow["Gia2"]), FCAmountDecimals, MidpointRounding.AwayFromZero);
                        dataRow["Tien"] = Math.Round(Convert.ToDecimal(dataRow["Tien_NT2"]) * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                        // The price per converted unit relies on So_Luong1 being current. Tien_NT2
                        // 37.04 over So_Luong1 36 gives about 1.0289, which is 1.03 at two
                        // decimals.
                        dataRow["Gia_Nt2_G"] = Math.Round(Convert.ToDecimal(dataRow["Tien_NT2"]) / Convert.ToDecimal(dataRow["So_Luong1"]), FCPriceDecimals, MidpointRounding.AwayFromZero);
                        dataRow["Gia_G"] = Math.Round(Convert.ToDecimal(dataRow["Gia_Nt2_G"]) * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        dataRow["Gia"] = Math.Round(Convert.ToDecimal(dataRow["Gia2"]) * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                        // This is the inverse of the So_Luong1 rule: a positive He_So1 divides and
                        // a non-positive one multiplies by its magnitude. Gia2 12 with He_So1 12
                        // gives 1. Tien_NT2 and Tien stay unchanged in this branch.
                        dataRow["Gia_Nt2_G"] = Math.Round(Convert.ToDecimal(dataRow["He_So1"]) > 0
                        ? Convert.ToDecimal(dataRow["Gia2"]) / Convert.ToDecimal(dataRow["He_So1"])
                        : Convert.ToDecimal(dataRow["Gia2"]) * (decimal)Math.Abs((decimal)dataRow["He_So1"]), FCPriceDecimals, MidpointRounding.AwayFromZero);
                        dataRow["Gia_G"] = Math.Round(Convert.ToDecimal(dataRow["Gia_Nt2_G"]) * ExchangeRate, LCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                    // Runs in both branches of the default case, so a rate change also refreshes
                    // Tien_G.
                    dataRow["Tien_G"] = Math.Round(Convert.ToDecimal(dataRow["Tien_NT2_G"]) * ExchangeRate, LCAmountDecimals, MidpointRounding.AwayFromZero);
                    break;
            }
        }

        /// <summary>
        /// RefreshDataUnitList
        /// </summary>
        private void RefreshDataUnitList()
        {
            DataRow orowItem = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            // Looks up the item record in Dm_Vat_Tu by the row's Ma_Vt to learn which units it
            // allows.
            DataRow orowItemData = NorvaVel.NorvaVel.SelectDataRow(
                false, "Dm_Vat_Tu", "Ma_Vt", orowItem["Ma_Vt"].ToString(), null);

            // Find -> set data
            if (orowItemData == null || string.IsNullOrEmpty(orowItemData["Ma_Dvt2"].ToString()))
            {
                // With no item record or no second unit, there is nothing to choose from, so the
                // unit cell is locked.
                DetailGridBrowser.CurrentCell.ReadOnly = true;
            }
            else
            {
                // Builds a semicolon-separated list from up to five units and skips the empty
                // ones. Units "PCS", "BOX" and an empty third give "PCS;BOX". An empty first unit
                // makes the list start with ";".
                string stUnitList = (string.IsNullOrEmpty(orowItemData["Ma_Dvt"].ToString()) ? string.Empty : orowItemData["Ma_Dvt"].ToString())
                    + (string.IsNullOrEmpty(orowItemData["Ma_Dvt2"].ToString()) ? string.Empty : ";" + orowItemData["Ma_Dvt2"].ToString())
                    + (string.IsNullOrEmpty(orowItemData["Ma_Dvt3"].ToString()) ? string.Empty : ";" + orowItemData["Ma_Dvt3"].ToString())
                    + (string.IsNullOrEmpty(orowItemData["Ma_Dvt4"].ToString()) ? string.Empty : ";" + orowItemData["Ma_Dvt4"].ToString())
                    + (string.IsNullOrEmpty(orowItemData["Ma_Dvt5"].ToString()) ? string.Empty : ";" + orowItemData["Ma_Dvt5"].ToString());

                ((OptionCell)DetailGridBrowser.CurrentCell).InputMask = stUnitList;
                // The cast above holds because this is called only when entering column 2, and
                // col_Ma_Dvt is an OptionColumn.
                DetailGridBrowser.CurrentCell.ReadOnly = false;
            }
        }

        /// <summary>
        /// RefreshHeSoData
        /// </summary>
        private void RefreshHeSoData()
        {
            DataRow orowItem = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            DataRow orowItemData = NorvaVel.NorvaVel.SelectDataRow(
                false, "Dm_Vat_Tu", "Ma_Vt", orowItem["Ma_Vt"].ToString(), null);

            // Without an item record, He_So1 and So_Luong1 are left alone and only the totals are
            // redone.
            if (orowItemData == null)
            {
                SumDetailColumn();
                return;
            }

            // Picks the factor by which unit the row uses: the base unit gives 1, and the second,
            // third and fourth units each take a factor from the item record. A fifth or unmatched
            // unit keeps the previous He_So1. Equals on the boxed values compares string contents,
            // and two DBNull values match.
            if (orowItem["Ma_Dvt"].Equals(orowItemData["Ma_Dvt"]))
            {
                orowItem["He_So1"] = 1;
            }
            else if (orowItem["Ma_Dvt"].Equals(orowItemData["Ma_Dvt2"]))
            {
                orowItem["He_So1"] = orowItemData[StringDecryptor.Get(-1796331068)];
            }
            else if (orowItem["Ma_Dvt"].Equals(orowItemData["Ma_Dvt3"]))
            {
                orowItem["He_So1"] = orowItemData["He_So2"];
            }
            else if (orowItem["Ma_Dvt"].Equals(orowItemData["Ma_Dvt4"]))
            {
                orowItem["He_So1"] = orowItemData["He_So3"];
            }

            // Same conversion rule as case 1 of RefreshRowData. Amounts are not recomputed here,
            // only So_Luong1.
            orowItem["So_Luong1"] = Math.Round(Convert.ToDecimal(orowItem["He_So1"]) > 0
                            ? Convert.ToDecimal(orowItem["So_Luong"]) * Convert.ToDecimal(orowItem["He_So1"])
                            : Convert.ToDecimal(orowItem["So_Luong"]) / (decimal)Math.Abs((decimal)orowItem["He_So1"]), QuantityDecimals, MidpointRounding.AwayFromZero);

            // Commits the field changes on the row so the bound grid sees them.
            orowItem.EndEdit();
        }

        /// <summary>
        /// Shows or hides controls according to the invoice parameters.
        /// </summary>
        internal override void ApplyParameterVisibility()
        {
            // Child grids used early, because some column maybe hide if parameter is 0
            DetailGridBrowser = cgrdDetail;

            // Collects the height of the header lines that get hidden, so the lines below can move
            // up by that amount.
            int intControlDistance = 0;

            // Remove unused control
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // The department header line shows only when the parameter is 1. Its height is the
                // gap to the contract line: 170 − 138 = 32 in the designer layout.
                intControlDistance += this.cbo_TK_i.Top - this.cbo_Ma_Bp_i.Top;

                this.lblMa_Bp_i.Visible = false;
                this.cbo_Ma_Bp_i.Visible = false;
                this.txtMa_Bp_i.Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                // The same for the contract line: 202 − 170 = 32, so hiding both lines gives 64.
                intControlDistance += this.cbo_Ma_Kh.Top - this.cbo_TK_i.Top;

                this.lblTK_i.Visible = false;
                this.cbo_TK_i.Visible = false;
                this.txtTK_i.Visible = false;
            }

            // Moves the remaining header controls up and grows the grid by the same amount, so its
            // bottom edge stays put. With both lines hidden, the grid goes from Top 325, Height
            // 241 to Top 261, Height 305.
            if (intControlDistance != 0)
            {
                // Adjust control position
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    // The contract line moves only while it is still visible. With only the
                    // department hidden, it rises 32 into the department's slot.
                    this.lblTK_i.Top = this.lblTK_i.Top - intControlDistance;
                    this.cbo_TK_i.Top = this.cbo_TK_i.Top - intControlDistance;
                    this.txtTK_i.Top = this.txtTK_i.Top - intControlDistance;
                }

                this.lblMa_Kh.Top = this.lblMa_Kh.Top - intControlDistance;
                this.cbo_Ma_Kh.Top = this.cbo_Ma_Kh.Top - intControlDistance;
                this.txtTen_Kh.Top = this.txtTen_Kh.Top - intControlDistance;
                this.lblMa_Nx_G.Top = this.lblMa_Nx_G.Top - intControlDistance;
                this.txtMa_Nx_G.Top = this.txtMa_Nx_G.Top - intControlDistance;
                this.lblMa_Ngv_G.Top = this.lblMa_Ngv_G.Top - intControlDistance;
                this.txtMa_Ngv_G.Top = this.txtMa_Ngv_G.Top - intControlDistance;
                this.lblTen_Kh_G.Top = this.lblTen_Kh_G.Top - intControlDistance;
                this.txtTen_Kh_G.Top = this.txtTen_Kh_G.Top - intControlDistance;
                this.lblTen_Ngv_G.Top = this.lblTen_Ngv_G.Top - intControlDistance;
                this.txtTen_Ngv_G.Top = this.txtTen_Ngv_G.Top - intControlDistance;
                this.lblDien_Giai.Top = this.lblDien_Giai.Top - intControlDistance;
                this.txtDien_Giai.Top = this.txtDien_Giai.Top - intControlDistance;
                this.lblDien_GiaiEng.Top = this.lblDien_GiaiEng.Top - intControlDistance;
                this.txtDien_GiaiEng.Top = this.txtDien_GiaiEng.Top - intControlDistance;

                this.cgrdDetail.Top = this.cgrdDetail.Top - intControlDistance;
                this.cgrdDetail.Height = this.cgrdDetail.Height + intControlDistance;
            }

            // BiLingual used
            if (!EZInvoiceParameters.BilingualUsed)
            {
                // Without bilingual use, the second description box is hidden and the first is
                // stretched to the hidden box's right edge: 594 + 400 − 98 = 896 wide.
                lblDien_GiaiEng.Visible = false;
                txtDien_GiaiEng.Visible = false;

                // Resize and reposition control
                this.txtDien_Giai.Width = this.txtDien_GiaiEng.Left + this.txtDien_GiaiEng.Width
                    - this.txtDien_Giai.Left;
                // Adding the Right anchor lets the widened box keep stretching with the form.
                this.txtDien_Giai.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            }

            // Detail columns
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                // A detail column shows only when its parameter is 2. Value 1 shows the header box
                // instead, and any other value shows neither.
                DetailGridBrowser.Columns[3].Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[4].Visible = false;
            }

            if (!EZInvoiceParameters.AllowQuantityControl)
            {
                // Hides cnum_SL and cnum_Tien_NT2 together with the total box and its label.
                DetailGridBrowser.Columns[6].Visible = false;
                DetailGridBrowser.Columns[8].Visible = false;
                lblT_Tien.Visible = false;
                cnum_t_Tien_NT2.Visible = false;
            }

            if (!EZInvoiceParameters.AllowExpensesControl)
            {
                // Index 9 is cnum_Tien2.
                DetailGridBrowser.Columns[9].Visible = false;
            }

            // No free fields: move the bottom lines down and enlarge the grid
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                // Moves the bottom lines down by the distance from txtMa_Loai1 to txtNgay_HL1 and
                // grows the grid by that same distance.
                intControlDistance = this.txtMa_Loai1.Top - this.txtNgay_HL1.Top;
                this.lblNote.Top = this.lblNote.Top + intControlDistance;
                this.txtNote.Top = this.txtNote.Top + intControlDistance;
                this.lblNgay_HL1.Top = this.lblNgay_HL1.Top + intControlDistance;
                this.txtNgay_HL1.Top = this.txtNgay_HL1.Top + intControlDistance;
                this.lblNgay_HL2.Top = this.lblNgay_HL2.Top + intControlDistance;
                this.txtNgay_HL2.Top = this.txtNgay_HL2.Top + intControlDistance;
                this.lblT_Tien.Top = this.lblT_Tien.Top + intControlDistance;
                this.cnum_t_Tien_NT2.Top = this.cnum_t_Tien_NT2.Top + intControlDistance;

                this.cgrdDetail.Height = this.cgrdDetail.Height + intControlDistance;
            }

            // The base version runs last, after this layout is settled.
            base.ApplyParameterVisibility();
        }

        /// <summary>
        /// Customs the OnResize.
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnResize(EventArgs e)
        {
            // The guard below skips this layout when the override runs before this class's
            // InitializeComponent has created the text boxes.
            base.OnResize(e);

            // Split the width between the left and the right column of text boxes
            if (this.txtMa_Nx_G != null)
            {
                // 203 is the fixed horizontal space outside the two columns of boxes. At width
                // 1006 this leaves 803: the left column gets 401 and the right 402, because the
                // remainder of the halving goes to the right.
                Int32 intSpaceBetween = this.ClientSize.Width - 203;

                // TxtMa_Nx_G
                this.txtMa_Nx_G.Width = intSpaceBetween / 2;

                // TxtMa_Ngv_G
                this.txtMa_Ngv_G.Left = this.txtMa_Nx_G.Left + this.txtMa_Nx_G.Width + 92;
                // With txtMa_Nx_G at Left 99 and width 401, the right column starts at 99 + 401 +
                // 92 = 592.
                this.txtMa_Ngv_G.Width = intSpaceBetween - this.txtMa_Nx_G.Width;

                // LblMa_Ngv_G
                this.lblMa_Ngv_G.Left = this.txtMa_Ngv_G.Left - this.lblMa_Ngv_G.Width - 6;

                // TxtTen_Kh_G
                this.txtTen_Kh_G.Width = this.txtMa_Nx_G.Width;

                // TxtTen_Ngv_G
                this.txtTen_Ngv_G.Left = this.txtMa_Ngv_G.Left;
                // Keeps the second right-hand box aligned with the first, and its label 6 pixels
                // to the left of it.
                this.txtTen_Ngv_G.Width = this.txtMa_Ngv_G.Width;

                // LblTen_Ngv_G
                this.lblTen_Ngv_G.Left = this.txtTen_Ngv_G.Left - this.lblTen_Ngv_G.Width - 6;

                // TxtDien_Giai
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    // Only in bilingual mode; otherwise txtDien_Giai keeps the width and Right
                    // anchor set in ApplyParameterVisibility. The null check covers resizes that
                    // happen before the parameters exist.
                    this.txtDien_Giai.Width = this.txtMa_Nx_G.Width;
                    this.txtDien_GiaiEng.Left = this.txtMa_Ngv_G.Left;
                    this.txtDien_GiaiEng.Width = this.txtMa_Ngv_G.Width;

                    // LblDien_GiaiEng
                    this.lblDien_GiaiEng.Left = this.txtDien_GiaiEng.Left - this.lblDien_GiaiEng.Width - 6;
                }
            }
        }

        /// <summary>
        /// Resets the new master row.
        /// </summary>
        internal override void ResetNewMasterRow()
        {
            // Backup old number
            object objSo_Ct = LocalMasterRow["So_Ct"];

            // The old So_Ct was kept above so that Cong_So_Ct can produce the number that follows
            // it.
            LocalMasterRow = NewMasterRow();
            LocalMasterRow["Loai_Ct"] = EZInvoiceParameters.InvoiceType;
            // Loai_Ps is read from the row that NewMasterRow has just created.
            LocalMasterRow["So_Ct"] = EZInvDataAccess.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, LocalMasterRow["Loai_Ps"], objSo_Ct);
            LocalMasterRow["Ma_TTe"] = EZInstance.DefaultCurrency;
            // A new record starts with rate 1 in the default currency and zero totals.
            LocalMasterRow["Ty_Gia"] = (decimal)1;
            LocalMasterRow["Ty_Gia_H"] = (decimal)1;
            LocalMasterRow["t_Tien2"] = (decimal)0;
            LocalMasterRow["t_Tien"] = (decimal)0;
            LocalMasterRow["t_Tien_Nt2_G"] = (decimal)0;
            LocalMasterRow["t_Tien_G"] = (decimal)0;
            // The defaults below index Rows[0], so they rely on NewDetailTable leaving exactly
            // that row; an empty table would throw IndexOutOfRangeException.
            NewDetailTable();

            // Detail Default
            LocalDetailTable.Rows[0]["So_Ct_G2"] = 1;
            LocalDetailTable.Rows[0]["He_So1"] = 1;
            LocalDetailTable.Rows[0]["So_Luong"] = (decimal)0;
            LocalDetailTable.Rows[0]["Gia2"] = (decimal)0;
            LocalDetailTable.Rows[0]["Gia"] = (decimal)0;
            LocalDetailTable.Rows[0]["So_Luong1"] = (decimal)0;
            LocalDetailTable.Rows[0]["Gia_Nt2_G"] = (decimal)0;
            LocalDetailTable.Rows[0]["Gia_G"] = (decimal)0;
            LocalDetailTable.Rows[0]["Tien_NT2"] = (decimal)0;
            LocalDetailTable.Rows[0]["Tien"] = (decimal)0;
            LocalDetailTable.Rows[0]["Tien_NT2_G"] = (decimal)0;
            LocalDetailTable.Rows[0]["Tien_G"] = (decimal)0;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331235)] = StringDecryptor.Get(-1796289685);

            // Zero Rule
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // The master department is cleared unless the department sits on the header, which
                // is parameter 1.
                LocalMasterRow["Ma_Bp_i"] = DBNull.Value;
                LocalMasterRow["Ma_Bp_G"] = DBNull.Value;
            }

            // Set default value for detail Department to master Department if Allow Departemnt Control is 1
            if (EZInvoiceParameters.AllowDepartmentControl == 1)
            {
                // In header mode, the first detail row copies the master department. In mode 0 it
                // is cleared, and in mode 2 it is left as NewDetailTable made it.
                LocalDetailTable.Rows[0]["Ma_Bp_i"] = LocalMasterRow["Ma_Bp_i"];
                LocalDetailTable.Rows[0]["Ma_Bp_G"] = LocalMasterRow["Ma_Bp_G"];
            }
            else if (EZInvoiceParameters.AllowDepartmentControl == 0)
            {
                LocalDetailTable.Rows[0]["Ma_Bp_i"] = DBNull.Value;
                LocalDetailTable.Rows[0]["Ma_Bp_G"] = DBNull.Value;
            }

            // Zero Rule
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                // The contract follows the same rules as the department.
                LocalMasterRow["TK_i"] = DBNull.Value;
                LocalMasterRow["TK_G"] = DBNull.Value;
            }

            // Set default value for detail Contract to master Contract if Allow Contract Control is 1
            if (EZInvoiceParameters.AllowContractControl == 1)
            {
                LocalDetailTable.Rows[0]["TK_i"] = LocalMasterRow["TK_i"];
                LocalDetailTable.Rows[0]["TK_G"] = LocalMasterRow["TK_G"];
            }
            else if (EZInvoiceParameters.AllowContractControl == 0)
            {
                LocalDetailTable.Rows[0]["TK_i"] = DBNull.Value;
                LocalDetailTable.Rows[0]["TK_G"] = DBNull.Value;
            }

            // The base version runs after all fields are set.
            base.ResetNewMasterRow();
        }

        /// <summary>
        /// Refreshes the invoice number.
        /// </summary>
        internal override void RefreshInvoiceNumber()
        {
            base.RefreshInvoiceNumber();

            // Derives the next number from the current So_Ct and shows it in txtSo_Ct.
            object partOld = LocalMasterRow["So_Ct"];
            LocalMasterRow["So_Ct"] = EZInvDataAccess.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, LocalMasterRow["Loai_Ps"], partOld);
            txtSo_Ct.Value = LocalMasterRow["So_Ct"];
        }

        /// <summary>
        /// Loads the master row values into the controls.
        /// </summary>
        internal override void LoadMasterValues()
        {
            // Each search box is paired with a display box, and the master row holds both the code
            // and the display text.
            base.LoadMasterValues();
            txtMa_TTe.Value = LocalMasterRow["Ma_TTe"];
            cnum_Ty_Gia.Value = LocalMasterRow["Ty_Gia"];
            cbo_Ma_Nx.Value = LocalMasterRow[StringDecryptor.Get(-1796331083)];
            txtTen_Nx.Value = LocalMasterRow[StringDecryptor.Get(-1796331095)];
            cbo_Ma_Bp_i.Value = LocalMasterRow["Ma_Bp_i"];
            txtMa_Bp_i.Value = LocalMasterRow["Ma_Bp_G"];
            cbo_TK_i.Value = LocalMasterRow["TK_i"];
            txtTK_i.Value = LocalMasterRow["TK_G"];
            cbo_Ma_Kh.Value = LocalMasterRow[StringDecryptor.Get(-1796289932)];
            txtTen_Kh.Value = LocalMasterRow[StringDecryptor.Get(-1796308065)];
            txtMa_Nx_G.Value = LocalMasterRow[StringDecryptor.Get(-1796327846)];
            txtMa_Ngv_G.Value = LocalMasterRow[StringDecryptor.Get(-1796327857)];
            txtTen_Kh_G.Value = LocalMasterRow[StringDecryptor.Get(-1796308017)];
            txtTen_Ngv_G.Value = LocalMasterRow[StringDecryptor.Get(-1796286952)];
            txtDien_Giai.Value = LocalMasterRow["Dien_Giai"];
            txtDien_GiaiEng.Value = LocalMasterRow["Dien_GiaiEng"];
            txtNote.Value = LocalMasterRow[StringDecryptor.Get(-1796296194)];
            txtNgay_HL1.Value = LocalMasterRow["Ngay_HL1"];
            txtNgay_HL2.Value = LocalMasterRow["Ngay_HL2"];
            // The total is shown from the stored t_Tien2, not summed again from the details.
            cnum_t_Tien_NT2.Value = LocalMasterRow["t_Tien2"];
        }

        /// <summary>
        /// Form_s the save.
        /// </summary>
        /// <returns></returns>
        protected override bool OnSave()
        {
            // A document date is required; every later check reads it.
            if (txtNgay_Ct.Value == DBNull.Value)
            {
                MessageBox.Show(EZInstance.GetTextString(24), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Check license date
            if (!EZInstance.LicenceDateChecked(txtNgay_Ct.Value))
            {
                // A failed licence check aborts the save with no message from this method.
                return false;
            }

            // The date must fall within the opening and ending dates. The second message shows the
            // day after the ending date.
            if ((DateTime)txtNgay_Ct.Value < EZInstance.OpeningDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + ": "
                + EZInstance.OpeningDateOfEnterprise.ToShortDateString(),
                EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if ((DateTime)txtNgay_Ct.Value > EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(EZInstance.GetTextString(25) + ": "
                + EZInstance.EndingDateOfEnterprise.AddDays(1d).ToShortDateString(),
                EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            int intInvStatus;
            // For post only - recheck invoice status
            if (!CheckNewRow)
            {
                intInvStatus = EZInvDataAccess.CheckInvoiceStatus(
                    EZInstance.Subsidiary, EZInstance.UserName, SavedMasterOrder);
                // Statuses 9 and 7 always block the save. Statuses 5 and 6 block it unless both
                // posting and locking are allowed.
                if (intInvStatus == 9 // No action allowed for special or
                    || intInvStatus == 7 // restore or
                    || ((!EZInvoiceParameters.AllowPostInvoice || !EZInvoiceParameters.AllowLockInvoice)
                        && (intInvStatus == 6 || intInvStatus == 5))) // not allowed to post or lock
                {
                    MessageBox.Show(EZInvoiceParameters.StatusMessage(intInvStatus), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (intInvStatus == 8) // For Inv number -> warn and going show inv
                {
                    // Status 8 shows where the record is used and abandons the save.
                    EZInvoiceParameters.ShowInvoiceUsed(SavedMasterOrder, EZInvoiceParameters.StatusMessage(intInvStatus));
                    return false;
                }
            }

            // Check number if existed
            if (EZInvDataAccess.NumberExisted(
                EZInstance.Subsidiary, CheckNewRow, SavedMasterOrder,
                this.InvoiceCode, txtNgay_Ct.Value, txtSo_Ct.Value))
            {
                // Type 0 asks twice: Yes on the first question keeps the duplicate number; No,
                // then Yes, renumbers; No, then No, aborts. Type 1 asks once: Yes renumbers and No
                // aborts. Any other type renumbers without asking.
                if (EZInvoiceParameters.NumberExistedType == 0)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(31), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if (MessageBox.Show(EZInstance.GetTextString(32), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            object objPart_OldTmp = txtSo_Ct.Value;
                            // The new number is not checked again before saving.
                            txtSo_Ct.Value = EZInvDataAccess.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, txtNgay_Ct.Value, objPart_OldTmp);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else if (EZInvoiceParameters.NumberExistedType == 1)
                {
                    if (MessageBox.Show(EZInstance.GetTextString(1554), EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        object objPart_OldTmp = txtSo_Ct.Value;
                        txtSo_Ct.Value = EZInvDataAccess.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, txtNgay_Ct.Value, objPart_OldTmp);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    object objPart_OldTmp = this.txtSo_Ct.Value;
                    this.txtSo_Ct.Value = EZInvDataAccess.Cong_So_Ct(EZInstance.Subsidiary, this.InvoiceCode, this.txtNgay_Ct.Value, objPart_OldTmp);
                }
            }

            // Commits a pending grid edit so that LocalDetailTable holds it before the save.
            DetailGridBrowser.EndEdit();

            //************************************************************
            // Save Data
            //***********************************************************
            // Save to datatable
            LocalMasterRow["Ngay_Ct"] = txtNgay_Ct.Value;
            // Loai_Ps receives the document date. This matches the third argument OnSave passes to
            // Cong_So_Ct, while ResetNewMasterRow and RefreshInvoiceNumber pass the stored
            // Loai_Ps.
            LocalMasterRow["Loai_Ps"] = txtNgay_Ct.Value;
            LocalMasterRow["So_Ct"] = txtSo_Ct.Value;
            LocalMasterRow["Ma_TTe"] = txtMa_TTe.Value;
            LocalMasterRow["Ty_Gia"] = cnum_Ty_Gia.Value;
            // Ty_Gia stores the box value as typed, while Ty_Gia_H stores ExchangeRate rounded to
            // 9 decimals.
            LocalMasterRow["Ty_Gia_H"] = Math.Round(ExchangeRate, 9, MidpointRounding.AwayFromZero);

            LocalMasterRow[StringDecryptor.Get(-1796331083)] = cbo_Ma_Nx.Value;
            LocalMasterRow[StringDecryptor.Get(-1796331095)] = txtTen_Nx.Value;
            LocalMasterRow["Ma_Bp_i"] = cbo_Ma_Bp_i.Value;
            LocalMasterRow["Ma_Bp_G"] = txtMa_Bp_i.Value;
            LocalMasterRow["TK_i"] = cbo_TK_i.Value;
            LocalMasterRow["TK_G"] = txtTK_i.Value;
            LocalMasterRow[StringDecryptor.Get(-1796289932)] = cbo_Ma_Kh.Value;
            LocalMasterRow[StringDecryptor.Get(-1796308065)] = txtTen_Kh.Value;
            LocalMasterRow[StringDecryptor.Get(-1796327846)] = txtMa_Nx_G.Value;
            LocalMasterRow[StringDecryptor.Get(-1796327857)] = txtMa_Ngv_G.Value;
            LocalMasterRow[StringDecryptor.Get(-1796308017)] = txtTen_Kh_G.Value;
            LocalMasterRow[StringDecryptor.Get(-1796286952)] = txtTen_Ngv_G.Value;
            LocalMasterRow["Dien_Giai"] = txtDien_Giai.Value;
            LocalMasterRow["Dien_GiaiEng"] = txtDien_GiaiEng.Value;
            LocalMasterRow[StringDecryptor.Get(-1796296194)] = txtNote.Value;
            LocalMasterRow["Ngay_HL1"] = txtNgay_HL1.Value;
            LocalMasterRow["Ngay_HL2"] = txtNgay_HL2.Value;
            // The total comes from the display box that SumDetailColumn keeps up to date.
            LocalMasterRow["t_Tien2"] = cnum_t_Tien_NT2.Value;
            LocalMasterRow["Ma_phi1_D"] = txtMa_Loai1.Value;
            LocalMasterRow["Ma_phi2_D"] = txtMa_Loai2.Value;
            LocalMasterRow["Ma_phi"] = txtMa_Loai3.Value;
            // Records the current user name in L_Sua.
            LocalMasterRow["L_Sua"] = EZInstance.UserName;

            // Save invoice
            if (EZInvDataAccess.Save(
                EZInvoiceParameters.InvoiceHistory, CheckNewRow,
                EZInstance.Subsidiary, EZInstance.UserName,
                LocalMasterRow, LocalDetailTable))
            {
                // The base save runs only after the data access save succeeds. On failure the
                // master row keeps the copied values.
                return base.OnSave();
            }
            else
            {
                MessageBox.Show(EZInstance.GetTextString(1689), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Handles the currency change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void txtMa_TTe_ValueChanged(object sender, EventArgs e)
        {
            // Skips the work while the form is still initialising, when the parameters or the
            // master row are null, or when the currency did not actually change.
            if (EZInvoiceParameters == null
                || LocalMasterRow == null
                || !txtMa_TTe.ValueChanged)
            {
                return;
            }

            TranCurrencyCode = txtMa_TTe.Text;
            // Setting the box in code does not raise its Validated event, so the rate handler does
            // not run; this handler does the recalculation itself.
            cnum_Ty_Gia.Value = ExchangeRateOfBook;

            foreach (DataRow orowRow in LocalDetailTable.Rows)
            {
                if (orowRow.RowState != DataRowState.Deleted)
                {
                    // Case 2 takes the default branch, which reprices every live row at the new
                    // rate before the totals are redone.
                    RefreshRowData(orowRow, 2);
                }
            }

            SumDetailColumn();
        }

        /// <summary>
        /// Handles the exchange rate change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void cnum_Ty_Gia_ValueChanged(object sender, EventArgs e)
        {
            if (!cnum_Ty_Gia.ValueChanged)
            {
                return;
            }
            else
            {
                // Stores the typed rate, then recalculates every live row and the totals, as a
                // currency change does.
                ExchangeRateOfBook = (decimal)cnum_Ty_Gia.Value;

                foreach (DataRow orowRow in LocalDetailTable.Rows)
                {
                    if (orowRow.RowState != DataRowState.Deleted)
                    {
                        RefreshRowData(orowRow, 2);
                    }
                }

                SumDetailColumn();
            }
        }

        /// <summary>
        /// Handles the EZ input code_ value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void EZInputCode_ValueChanged(object sender, EventArgs e)
        {
            // Copies a new header department onto detail rows that still carry the old one; rows
            // with a different department are left alone.
            if (!cbo_Ma_Bp_i.ValueChanged)
            {
                return;
            }

            foreach (DataRow orowRow in LocalDetailTable.Rows)
            {
                if (orowRow.RowState != DataRowState.Deleted)
                {
                    // The string comparison also treats DBNull and an empty string as equal,
                    // because DBNull.ToString() is "". So clearing or setting a blank header
                    // updates rows holding either form.
                    if (cbo_Ma_Bp_i.OldValue.Equals(orowRow["Ma_Bp_i"])
                        || cbo_Ma_Bp_i.OldValue.ToString() == orowRow["Ma_Bp_i"].ToString())
                    {
                        // The display text comes from txtMa_Bp_i, which is the TextDisplay of
                        // cbo_Ma_Bp_i.
                        orowRow["Ma_Bp_i"] = cbo_Ma_Bp_i.Value;
                        orowRow["Ma_Bp_G"] = txtMa_Bp_i.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the EZ text code_ value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void EZTextCode_ValueChanged(object sender, EventArgs e)
        {
            // Contract counterpart of EZInputCode_ValueChanged, with the same matching rule.
            if (!cbo_TK_i.ValueChanged)
            {
                return;
            }

            foreach (DataRow orowRow in LocalDetailTable.Rows)
            {
                if (orowRow.RowState != DataRowState.Deleted)
                {
                    if (cbo_TK_i.OldValue.Equals(orowRow["TK_i"])
                        || cbo_TK_i.OldValue.ToString() == orowRow["TK_i"].ToString())
                    {
                        orowRow["TK_i"] = cbo_TK_i.Value;
                        orowRow["TK_G"] = txtTK_i.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the EZ SearchCode_ Value Changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void EZSearchCode_ValueChanged(object sender, System.EventArgs e)
        {
            // Fills four header boxes from fields of the record selected in cbo_Ma_Kh.
            if (!cbo_Ma_Kh.ValueChanged)
            {
                return;
            }

            // When the first field is DBNull, the box falls back to the display name shown in
            // txtTen_Kh.
            txtMa_Nx_G.Value = cbo_Ma_Kh.GetFieldData(StringDecryptor.Get(-1796327837)).Equals(DBNull.Value)
                                      ? txtTen_Kh.Value
                                      : cbo_Ma_Kh.GetFieldData(StringDecryptor.Get(-1796327837));

            // These three are copied as they are, so DBNull passes through into the boxes.
            txtMa_Ngv_G.Value = cbo_Ma_Kh.GetFieldData(StringDecryptor.Get(-1796327857));
            txtTen_Kh_G.Value = cbo_Ma_Kh.GetFieldData(StringDecryptor.Get(-1796308017));
            txtTen_Ngv_G.Value = cbo_Ma_Kh.GetFieldData(StringDecryptor.Get(-1796286952));
        }

        /// <summary>
        /// Handles the CellEnter event of the DetailGridBrowser control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void DetailGridBrowser_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The unit list is rebuilt on every entry into column 2, because it depends on the
            // item of the row being entered.
            if (e.ColumnIndex == 2)
            {
                RefreshDataUnitList();
            }
        }

        /// <summary>
        /// Detail Grid View Check Cell Edit
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void DetailGridBrowser_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 0 and 2 refresh only the unit factor and So_Luong1. Column 6 uses case 1,
            // column 7 uses case 2 and column 9 uses case 3, each followed by the totals. Other
            // columns trigger nothing.
            if (e.ColumnIndex == 0)  // Ma_Vt
                RefreshHeSoData();
            else if (e.ColumnIndex == 2) // Ma_Dvt
                RefreshHeSoData();
            else if (e.ColumnIndex == 6) // So_Luong
            {
                RefreshItemData(1);
                SumDetailColumn();
            }
            else if (e.ColumnIndex == 7) // Gia2
            {
                RefreshItemData(2);
                SumDetailColumn();
            }
            else if (e.ColumnIndex == 9) // Tien_NT2_G
            {
                RefreshItemData(3);
                SumDetailColumn();
            }
        }

        /// <summary>
        /// Handles the CellBottomLeftLeaved event of the detail grid.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void pEZColDetail_KeyIn_Event_0(object sender, System.EventArgs e)
        {
            // Add new row when : Not empty row (Ma_Vt)
            if (DetailGridBrowser.Rows.Count == 1 // Last rwo already added
                || !string.IsNullOrEmpty(((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row["Ma_Vt"].ToString()) // case not last row
                || !string.IsNullOrEmpty(ActiveControl.Text) // case last row, but User input hit tab at column: Ma_Vt
                )
            {
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
            else
            {
                // Focus det next column before delete row, prevent data binding error
                this.txtNote.Focus();

                // Delete empty row when: last row and empty row (Ma_Vt)
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow;
            }
        }

        /// <summary>
        /// GridViewCell_Right_Leaved
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GridViewCell_Right_Leaved(object sender, EventArgs e)
        {
            // Leaving the last cell of the grid tries to append a row at the bottom. On success
            // the cursor goes to the first cell; otherwise it moves to the first cell of the next
            // row.
            if (TabNewRow(false))
            {
                // Every column is new cell and firt column
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                // Some column is existed cell and First editable column, or first column
                ((GridDetail)DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
            }
        }
    }
}
