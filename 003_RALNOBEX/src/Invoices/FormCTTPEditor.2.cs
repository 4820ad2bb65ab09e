/*
 * Edits one invoice type as a header of master controls over a detail grid, with both backed by
 * the shared LocalMasterRow and LocalDetailTable and loaded, numbered, checked and saved through
 * one CTTPDataAccess instance. When a grid cell edit ends, the row's base quantity, amount and
 * per-base-unit price are recomputed, and the sum of RRCU_PR_P over lines that have an item is
 * pushed into the master Phn_Bt field and its read-only box. The Fill tool item collects the
 * distinct lines, lets FormCTSX2F4Editor edit their quantities, then replaces every detail row
 * with the accepted result. OnSave runs the date, required-code, status and number checks in order
 * and writes controls back to the master row only after all of them pass.
 * BaseSetControlsIfHavingTransferedInformation sets DetailGridBrowser to dgrDetail and hides or
 * shifts controls according to the invoice parameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public class FormCTTPEditor : FormEditor
    {
        /// <summary>
        /// One data-access object per form serves every database step here: loading the master row
        /// and detail set, proposing numbers through Cong_So_Ct, checking status and duplicate
        /// numbers, and saving.
        /// </summary>
        private CTTPDataAccess cTTPDataAccess = new CTTPDataAccess();

        /// <summary>
        /// Hoá đơn Điều chỉnh bảng giá
        /// </summary>
        public FormCTTPEditor()
        {
            // InitializeComponent must run first because ChangeControlTextString writes HeaderText
            // on column objects that only exist after it.
            this.InitializeComponent();
            this.ChangeControlTextString();
            // CellEnter prepares the unit option cell before the user edits it, and CellEndEdit
            // recalculates the row and the master total afterwards; this constructor adds no Fill
            // tool item.
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(ChangeControlCbn_Report_I_CODE);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(ChangeControlTxt_D_N);
        }

        /// <summary>
        /// Hoá đơn Điều chỉnh bảng giá
        /// </summary>
        public FormCTTPEditor(EZInvoiceLib po_EZInvoiceLib) : base(po_EZInvoiceLib)
        {
            this.InitializeComponent();
            this.ChangeControlTextString();
            // InvoiceCode is used later by Cong_So_Ct and NumberExisted, so it has to be set
            // before any numbering or save happens.
            this.InvoiceCode = po_EZInvoiceLib.InvoiceCode;
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(ChangeControlCbn_Report_I_CODE);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(ChangeControlTxt_D_N);
            // Adds the single Fill entry to the form's function tool strip.
            this.ApplyAutoFillString();
        }

        /// <summary>
        /// Hoá đơn Điều chỉnh bảng giá
        /// </summary>
        public FormCTTPEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder) : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            this.InitializeComponent();
            this.ChangeControlTextString();
            // Same wiring as the other constructors, followed by loading an existing invoice.
            this.InvoiceCode = ps_InvoiceCode;
            this.DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(ChangeControlCbn_Report_I_CODE);
            this.DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(ChangeControlTxt_D_N);
            this.ApplyAutoFillString();
            //
            this.LocalMasterRow = this.cTTPDataAccess.GetMasterDataRow(base.SavedMasterOrder);
            this.LocalDetailDataSet = this.cTTPDataAccess.GetDetailDataSet(base.SavedMasterOrder);
            this.AssignInvoiceToScreen();
        }

        /// <summary>
        /// Replaces the grid header texts with strings from EZInstance.GetTextString; the first
        /// three headers join two looked-up strings with " 1 " between them.
        /// </summary>
        private void ChangeControlTextString()
        {
            this.colContractCode.HeaderText = base.EZInstance.GetTextString(340, false) + " 1 " + base.EZInstance.GetTextString(644);
            this.colContractDescription.HeaderText = base.EZInstance.GetTextString(340, false) + " 1 " + base.EZInstance.GetTextString(1184);
            this.colContractDate.HeaderText = base.EZInstance.GetTextString(340, false) + " 1 " + base.EZInstance.GetTextString(334);
            this.colItemCode.HeaderText = base.EZInstance.GetTextString(463);
            this.colItemName.HeaderText = base.EZInstance.GetTextString(504);
            this.colAccountNumber.HeaderText = base.EZInstance.GetTextString(323);
            this.colCorrespondingAccountNumber.HeaderText = base.EZInstance.GetTextString(324);
            this.colDetailStringCode.HeaderText = base.EZInstance.GetTextString(359);
            this.colDetailDateCode.HeaderText = base.EZInstance.GetTextString(360);
            this.colUnit.HeaderText = base.EZInstance.GetTextString(366);
            this.colPackage.HeaderText = base.EZInstance.GetTextString(367);
            this.colFactor.HeaderText = base.EZInstance.GetTextString(368);
            this.colQuantity1.HeaderText = base.EZInstance.GetTextString(335);
            this.colQuantity2.HeaderText = base.EZInstance.GetTextString(336);
            this.colQuantity3.HeaderText = base.EZInstance.GetTextString(337);
        }

        private void ApplyAutoFillString()
        {
            // The item is created in code instead of the designer, and its Click leads to
            // tsFunction_Fill_Click.
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem.AutoSize = true;
            toolStripMenuItem.Text = "Fill";
            toolStripMenuItem.Click += new System.EventHandler(this.tsFunction_Fill_Click);
            // Assigning a new one-element array replaces whatever ToolStripFunctions held before,
            // so Fill ends up as its only entry.
            this.ToolStripFunctions = new System.Windows.Forms.ToolStripItem[]
            {
                toolStripMenuItem
            };
        }

        #region "Private Methods"

        /// <summary>
        /// Thêm dòng chi tiết mới
        /// </summary>
        /// <param name="pb_InsertToCurrentRow">Chèn dòng mới sau dòng hiện hành (Mặc định: thêm vào cuối)</param>
        /// <returns>False khi không thêm được dòng</returns>
        private bool AddNewRow(bool pb_InsertToCurrentRow = false)
        {
            // Nothing can be added without a bound current row, and the check below that reads D_N
            // and RRCU_QTY also returns false when both are zero, so an empty line never spawns
            // another.
            if (this.DetailGridBrowser.CurrentRow == null || this.DetailGridBrowser.CurrentRow.DataBoundItem == null) return false;
            DataRow row_CurrentDetailRow = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            //
            if ((decimal)row_CurrentDetailRow["D_N"] == 0 && (decimal)row_CurrentDetailRow["RRCU_QTY"] == 0) return false;
            //
            int l_Report_PRI_DIFF_SEQ = 0;
            // Insert mode gives the new row the current row's RRCU_SEQ plus one and first shifts
            // every live row above that number up by one; with sequences 1, 2, 3 and the current
            // row at 2, row 3 becomes 4 and the new row gets 3.
            if (pb_InsertToCurrentRow)
            {
                l_Report_PRI_DIFF_SEQ = (int)row_CurrentDetailRow["RRCU_SEQ"];
                foreach (DataRow row in this.LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if ((int)row["RRCU_SEQ"] > l_Report_PRI_DIFF_SEQ)
                        {
                            row["RRCU_SEQ"] = (int)row["RRCU_SEQ"] + 1;
                        }
                    }
                }
            }
            else
            {
                // Append mode looks for the highest RRCU_SEQ among live rows, and deleted rows are
                // skipped because reading their fields would throw.
                foreach (DataRow row in this.LocalDetailTable.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if ((int)row["RRCU_SEQ"] > l_Report_PRI_DIFF_SEQ)
                        {
                            l_Report_PRI_DIFF_SEQ = (int)row["RRCU_SEQ"];
                        }
                    }
                }
                // Appending is allowed only from the row holding the highest sequence; with a
                // maximum of 5 and the current row at 3, nothing is added and the caller moves to
                // the next row instead.
                if ((int)row_CurrentDetailRow["RRCU_SEQ"] < l_Report_PRI_DIFF_SEQ) return false;
            }
            //
            object lx_DepartmentCode = string.IsNullOrEmpty(this.txtDepartmentCode2.Text) ? row_CurrentDetailRow["Report_DEPARTMENT_CODE"] : this.txtDepartmentCode2.Value;
            // Just like the department code on the line above, the contract code comes from the
            // header control when that control has text, and otherwise is copied from the current
            // row.
            object lx_ContractCode = string.IsNullOrEmpty(this.txtContractCode2.Text) ? row_CurrentDetailRow["Report_CTCU_CODE"] : this.txtContractCode2.Value;
            //
            object lx_Report_I_CODE = row_CurrentDetailRow["Report_I_CODE"];
            // Report_I_CODE and Report_UNIT_CODE are always carried over from the current row, so
            // a new line starts with the same values in those columns.
            object lx_Report_UNIT_CODE = row_CurrentDetailRow["Report_UNIT_CODE"];
            //
            this.DetailGridBrowser.EndEdit();
            // EndEdit commits any pending cell value before PrepareDetailRow builds the new row,
            // so the values read above and the sequence scan reflect what the user typed.
            DataRow l_NewRow = this.PrepareDetailRow();
            //
            l_Report_PRI_DIFF_SEQ += 1;
            l_NewRow["RRCU_SEQ"] = l_Report_PRI_DIFF_SEQ;
            // A factor of 1 makes RRCU_QTY equal to D_N until a unit is chosen.
            l_NewRow["RRCU_FACTOR"] = 1;
            //
            l_NewRow["Report_DEPARTMENT_CODE"] = lx_DepartmentCode;
            l_NewRow["Report_CTCU_CODE"] = lx_ContractCode;
            l_NewRow["Report_I_CODE"] = lx_Report_I_CODE;
            l_NewRow["Report_UNIT_CODE"] = lx_Report_UNIT_CODE;
            //
            l_NewRow["D_N"] = 0;
            // Every numeric field starts at zero rather than DBNull, because the calculation
            // methods unbox these columns straight to decimal.
            l_NewRow["Report_R_PRI"] = 0;
            l_NewRow["RRCU_QTY"] = 0;
            l_NewRow["RRCU_PR_PR"] = 0;
            l_NewRow["RRCU_PR_P"] = 0;
            l_NewRow["Report_DCU_P"] = 0;
            l_NewRow["Report_DCU_PS"] = 0;
            l_NewRow["Report_DCU_PN"] = 0;
            this.LocalDetailTable.Rows.Add(l_NewRow);
            //
            BindingSource bs_Sorted = this.DetailGridBrowser.DataSource as BindingSource;
            // The new row is located through the binding source by DetailOrderString and its
            // sequence, so the cursor lands on it even when the grid is sorted by that order.
            bs_Sorted.Position = bs_Sorted.Find(this.DetailOrderString, l_Report_PRI_DIFF_SEQ);
            // A true result tells AddNewRowRight to move to the first cell.
            return true;
        }

        /// <summary>
        /// -- Master data ---
        /// 1. phn_bt Giảm tiền trên HĐ
        /// </summary>
        /// <returns></returns>
        private bool CalculateMasterFieldsByDetailLine()
        {
            // Sums RRCU_PR_P over rows that are not deleted and have a non-empty I_CODE; rows with
            // amounts 100 and 250 and a blank-item row with 40 give 350, and the result always
            // overwrites both the master Phn_Bt column and txtPhn_Bt.
            decimal l_vCurrPhn_bt = 0;
            foreach (DataRow vrowData in this.LocalDetailTable.Rows)
            {
                if (vrowData.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(vrowData["I_CODE"].ToString()))
                {
                    l_vCurrPhn_bt += (decimal)vrowData["RRCU_PR_P"];
                }
            }
            this.LocalMasterRow["Phn_Bt"] = l_vCurrPhn_bt;
            this.txtPhn_Bt.Value = l_vCurrPhn_bt;
            // Always returns true.
            return true;
        }

        /// <summary>
        /// Tính lại các trường của dòng chi tiết hiện hành
        /// </summary>
        /// <param name="argi_Switch"></param>
        private void CalculateRowFieldsByCommand(int argi_Switch)
        {
            // Reads the current row from dgrDetail, which is the same grid as DetailGridBrowser
            // once BaseSetControlsIfHavingTransferedInformation has run.
            DataRow vrowData = ((DataRowView)this.dgrDetail.CurrentRow.DataBoundItem).Row;
            this.CalculateRowFieldsByCommand(vrowData, argi_Switch);
        }

        /// <summary>
        /// Tính lại các trường của dòng chi tiết
        /// 1 Số lượng thay đổi
        /// 2 Đơn giá thay đổi
        /// 3 Thành tiền thay đổi
        /// </summary>
        /// <param name="agr_Row"></param>
        /// <param name="argi_Switch"></param>
        /// <returns></returns>
        private void CalculateRowFieldsByCommand(DataRow agr_Row, int argi_Switch)
        {
            // Switch 1 handles an edited D_N. RRCU_QTY is D_N times a positive factor, or D_N
            // divided by the factor's absolute value when the factor is zero or negative. The
            // amount is D_N times Report_R_PRI, and RRCU_PR_PR is the amount divided by RRCU_QTY.
            // With D_N 3, factor 12 and price 5, QTY is 36 and the amount is 15; with factor -4, a
            // D_N of 8 gives a QTY of 2.
            if (argi_Switch == 1)
            {
                // While D_N is zero every switch leaves the row's values as they are.
                if ((decimal)agr_Row["D_N"] != 0)
                {
                    agr_Row["RRCU_QTY"] = decimal.Round((decimal)agr_Row["RRCU_FACTOR"] > 0 ? (decimal)agr_Row["D_N"] * (decimal)agr_Row["RRCU_FACTOR"] : (decimal)agr_Row["D_N"] / Math.Abs((decimal)agr_Row["RRCU_FACTOR"]), this.QuantityDecimals, MidpointRounding.AwayFromZero);
                    agr_Row["RRCU_PR_P"] = decimal.Round((decimal)agr_Row["D_N"] * (decimal)agr_Row["Report_R_PRI"], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                    agr_Row["RRCU_PR_PR"] = decimal.Round((decimal)agr_Row["RRCU_PR_P"] / (decimal)agr_Row["RRCU_QTY"], this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
            }
            else if (argi_Switch == 2)
            {
                // Switch 2 handles an edited unit price, so RRCU_QTY stays as it is and only the
                // amount and the per-base-unit price are recomputed.
                if ((decimal)agr_Row["D_N"] != 0)
                {
                    agr_Row["RRCU_PR_P"] = decimal.Round((decimal)agr_Row["D_N"] * (decimal)agr_Row["Report_R_PRI"], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                    agr_Row["RRCU_PR_PR"] = decimal.Round((decimal)agr_Row["RRCU_PR_P"] / (decimal)agr_Row["RRCU_QTY"], this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                }
            }
            else if (argi_Switch == 3)
            {
                // Switch 3 handles an edited amount. A zero amount is rebuilt from D_N and the
                // price. If the price is zero, it is derived as amount divided by D_N. Otherwise
                // the entered amount is compared with the amount the price would give.
                if ((decimal)agr_Row["D_N"] != 0)
                {
                    if ((decimal)agr_Row["RRCU_PR_P"] == 0)
                    {
                        agr_Row["RRCU_PR_P"] = decimal.Round((decimal)agr_Row["D_N"] * (decimal)agr_Row["Report_R_PRI"], this.LCAmountDecimals, MidpointRounding.AwayFromZero);
                        agr_Row["RRCU_PR_PR"] = decimal.Round((decimal)agr_Row["RRCU_PR_P"] / (decimal)agr_Row["RRCU_QTY"], this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                    else if ((decimal)agr_Row["Report_R_PRI"] == 0)
                    {
                        agr_Row["Report_R_PRI"] = decimal.Round((decimal)agr_Row["RRCU_PR_P"] / (decimal)agr_Row["D_N"], this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                        agr_Row["RRCU_PR_PR"] = decimal.Round((decimal)agr_Row["RRCU_PR_P"] / (decimal)agr_Row["RRCU_QTY"], this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // This reference amount is rounded to FCAmountDecimals, while the stored
                        // amounts use LCAmountDecimals.
                        decimal ld_Original = decimal.Round((decimal)agr_Row["D_N"] * (decimal)agr_Row["Report_R_PRI"], this.FCAmountDecimals, MidpointRounding.AwayFromZero);
                        // Chênh lệch trong phạm vi làm tròn thì giữ nguyên đơn giá
                        if ((decimal)agr_Row["RRCU_PR_P"] < ld_Original - this.DiffAmountRange || (decimal)agr_Row["RRCU_PR_P"] > ld_Original + this.DiffAmountRange)
                        {
                            // The price is rederived only when the amount falls outside the
                            // reference plus or minus DiffAmountRange: with D_N 3 and price 3.33
                            // the reference is 9.99, so for a range of 0.05 an amount of 10.00
                            // keeps the price, and 12.00 sets it to 4.00.
                            agr_Row["Report_R_PRI"] = decimal.Round((decimal)agr_Row["RRCU_PR_P"] / (decimal)agr_Row["D_N"], this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                            agr_Row["RRCU_PR_PR"] = decimal.Round((decimal)agr_Row["RRCU_PR_P"] / (decimal)agr_Row["RRCU_QTY"], this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            agr_Row["RRCU_PR_PR"] = decimal.Round((decimal)agr_Row["RRCU_PR_P"] / (decimal)agr_Row["RRCU_QTY"], this.LCPriceDecimals, MidpointRounding.AwayFromZero);
                        }
                    }
                }
            }
            // Committing here ends the row edit whatever the switch was, including when none of
            // the branches ran.
            agr_Row.EndEdit();
        }

        /// <summary>
        /// Change data control behind TextOption to linked value
        /// </summary>
        private void SetEditableControl_Option()
        {
            // The unit choices depend on the item record, which is looked up by I_CODE in
            // InventoryWS.
            DataRow vrowData = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow row = NorvaVel.NorvaVel.SelectDataRow(false, "InventoryWS", "I_CODE", vrowData["I_CODE"].ToString(), null);
            // When the item is unknown or has no first alternative unit (I_CVT14_CODE), the unit
            // cell is made read-only and keeps its value.
            if (row == null || string.IsNullOrEmpty(row["I_CVT14_CODE"].ToString()))
            {
                this.DetailGridBrowser.CurrentCell.ReadOnly = true;
                return;
            }
            string inputMask;
            // The mask starts with the base unit and adds each non-empty alternative unit and
            // PAC_CODE after a ";"; base "PCS", I_CVT14 "BOX", an empty I_CVT15 and I_CVT16 "CASE"
            // give "PCS;BOX;CASE".
            string format_UNIT_CODE = string.IsNullOrEmpty(row["I_UNIT_CODE"].ToString()) ? string.Empty : row["I_UNIT_CODE"].ToString();
            string format_I_CVT14_CODE = string.IsNullOrEmpty(row["I_CVT14_CODE"].ToString()) ? string.Empty : ";" + row["I_CVT14_CODE"].ToString();
            string format_I_CVT15_CODE = string.IsNullOrEmpty(row["I_CVT15_CODE"].ToString()) ? string.Empty : ";" + row["I_CVT15_CODE"].ToString();
            string format_I_CVT16_CODE = string.IsNullOrEmpty(row["I_CVT16_CODE"].ToString()) ? string.Empty : ";" + row["I_CVT16_CODE"].ToString();
            string format_PAC_CODE = string.IsNullOrEmpty(row["PAC_CODE"].ToString()) ? string.Empty : ";" + row["PAC_CODE"].ToString();
            inputMask = format_UNIT_CODE + format_I_CVT14_CODE + format_I_CVT15_CODE + format_I_CVT16_CODE + format_PAC_CODE;
            ((OptionCell)this.DetailGridBrowser.CurrentCell).InputMask = inputMask;
            // The cell becomes editable again here, since an earlier visit may have made it
            // read-only.
            this.DetailGridBrowser.CurrentCell.ReadOnly = false;
        }

        /// <summary>
        /// Caculate fields and update in LocalDetailTable
        /// </summary>
        private void CalculateFieldsByItemCode()
        {
            // Runs when the item or unit cell is edited and recomputes the factor, the base
            // quantity, the amounts and the master total, in that order.
            DataRow vrowData = ((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            DataRow row_Summarized = NorvaVel.NorvaVel.SelectDataRow(false, "InventoryWS", "I_CODE", vrowData["I_CODE"].ToString(), null);
            // For an item not found in InventoryWS only the master total is refreshed, and the row
            // keeps its factor and amounts.
            if (row_Summarized == null)
            {
                this.CalculateMasterFieldsByDetailLine();
                return;
            }
            //
            if (vrowData["I_UNIT_CODE"].Equals(row_Summarized["I_UNIT_CODE"])) // Base Unit
            {
                // The factor depends on which of the item's units the row uses: 1 for the base
                // unit, or the factor paired with the matching alternative unit. If no unit
                // matches, RRCU_FACTOR keeps its previous value.
                vrowData["RRCU_FACTOR"] = 1;
            }
            else if (vrowData["I_UNIT_CODE"].Equals(row_Summarized["I_CVT14_CODE"]))
            {
                vrowData["RRCU_FACTOR"] = row_Summarized["I_CVT14_FACTOR"];
            }
            else if (vrowData["I_UNIT_CODE"].Equals(row_Summarized["I_CVT15_CODE"]))
            {
                vrowData["RRCU_FACTOR"] = row_Summarized["I_CVT15_FACTOR"];
            }
            else if (vrowData["I_UNIT_CODE"].Equals(row_Summarized["I_CVT16_CODE"]))
            {
                vrowData["RRCU_FACTOR"] = row_Summarized["I_CVT16_FACTOR"];
            }
            // Uses the same factor rule as switch 1, so a change of unit with an unchanged D_N
            // rescales RRCU_QTY before switch 2 recomputes the amount from the price.
            vrowData["RRCU_QTY"] = decimal.Round((decimal)vrowData["RRCU_FACTOR"] > 0 ? (decimal)vrowData["D_N"] * (decimal)vrowData["RRCU_FACTOR"] : (decimal)vrowData["D_N"] / Math.Abs((decimal)vrowData["RRCU_FACTOR"]), this.QuantityDecimals, MidpointRounding.AwayFromZero);
            //
            vrowData.EndEdit();
            //
            this.CalculateRowFieldsByCommand(vrowData, 2);
            //
            this.CalculateMasterFieldsByDetailLine();
        }
        #endregion

        #region "Override Methods"

        internal override void BaseSetControlsIfHavingTransferedInformation()
        {
            // Every other method reaches the grid through DetailGridBrowser, so this assignment
            // has to happen before the grid is used.
            this.DetailGridBrowser = this.dgrDetail;
            //
            int l_MoveUpHeight = 0;
            // Department mode 1 shows a header department row, and any other mode hides that row
            // and adds the vertical gap up to the contract row to the upward shift; with the
            // design positions of 170 and 202 the gap is 32.
            if (base.EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                l_MoveUpHeight += this.txtContractCode2.Top - this.txtDepartmentCode2.Top;
                this.lblDepartmentCode2.Visible = false;
                this.txtDepartmentCode2.Visible = false;
                this.txtDepartmentCode2Text.Visible = false;
            }
            // Contract mode works the same way, adding the gap from the contract row to Remark1
            // (202 to 234, so 32) when the header contract row is hidden.
            if (base.EZInvoiceParameters.AllowContractControl != 1)
            {
                l_MoveUpHeight += this.txtRemark1.Top - this.txtContractCode2.Top;
                //
                this.lblContractCode2.Visible = false;
                this.txtContractCode2.Visible = false;
                this.txtContractCode2Text.Visible = false;
            }
            // Everything below a hidden row moves up by the total shift, and the grid grows by the
            // same amount so its bottom stays in place; with both rows hidden, the grid moves from
            // 261 to 197 and its height grows from 337 to 401.
            if (l_MoveUpHeight != 0)
            {
                if (base.EZInvoiceParameters.AllowContractControl == 1)
                {
                    // The contract row moves only while it is still visible, which is the case
                    // where just the department row above it was hidden.
                    this.lblContractCode2.Top = this.lblContractCode2.Top - l_MoveUpHeight;
                    this.txtContractCode2.Top = this.txtContractCode2.Top - l_MoveUpHeight;
                    this.txtContractCode2Text.Top = this.txtContractCode2Text.Top - l_MoveUpHeight;
                }
                this.lblRemark1.Top = this.lblRemark1.Top - l_MoveUpHeight;
                this.txtRemark1.Top = this.txtRemark1.Top - l_MoveUpHeight;
                this.lblTranslator.Top = this.lblTranslator.Top - l_MoveUpHeight;
                this.txtTranslatorText.Top = this.txtTranslatorText.Top - l_MoveUpHeight;
                this.dgrDetail.Top = this.dgrDetail.Top - l_MoveUpHeight;
                this.dgrDetail.Height = this.dgrDetail.Height + l_MoveUpHeight;
            }
            //
            if (!base.EZInvoiceParameters.BilingualUsed)
            {
                // Without a second language, the translator box and its label are hidden, and
                // Remark1 stretches to the translator's right edge and anchors right so it keeps
                // growing with the form.
                this.lblTranslator.Visible = false;
                this.txtTranslatorText.Visible = false;
                this.txtRemark1.Width = this.txtTranslatorText.Left + this.txtTranslatorText.Width - this.txtRemark1.Left;
                this.txtRemark1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }
            //
            if (base.EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                // Column 5 is bound to Report_DEPARTMENT_CODE and column 6 to Report_CTCU_CODE,
                // and each stays visible only in mode 2. Mode 1 uses the header controls instead.
                this.dgrDetail.Columns[5].Visible = false;
            }
            if (base.EZInvoiceParameters.AllowContractControl != 2)
            {
                this.dgrDetail.Columns[6].Visible = false;
            }
            if (!base.EZInstance.LotNumberCtrl)
            {
                // Columns 7 to 11 are each hidden according to its own instance-wide flag.
                this.dgrDetail.Columns[7].Visible = false;
            }
            if (!base.EZInstance.DeadLineCtrl)
            {
                this.dgrDetail.Columns[8].Visible = false;
            }
            if (!base.EZInstance.QualityCtrl)
            {
                this.dgrDetail.Columns[9].Visible = false;
            }
            if (!base.EZInstance.DampCtrl)
            {
                this.dgrDetail.Columns[10].Visible = false;
            }
            if (!base.EZInstance.AlcoholCtrl)
            {
                this.dgrDetail.Columns[11].Visible = false;
            }
            //
            if (base.EZInvoiceParameters.FreeFields <= 0)
            {
                // Here the variable is reused with the opposite direction: with no free fields,
                // the bottom Remark2 and Phn_Bt rows move down to where txtMa_Loai1 sits, and the
                // grid grows by that distance before the base method runs.
                l_MoveUpHeight = this.txtMa_Loai1.Top - this.txtRemark2.Top;
                this.lblRemark2.Top = this.lblRemark2.Top + l_MoveUpHeight;
                this.txtRemark2.Top = this.txtRemark2.Top + l_MoveUpHeight;
                this.lblPhn_Bt.Top = this.lblPhn_Bt.Top + l_MoveUpHeight;
                this.txtPhn_Bt.Top = this.txtPhn_Bt.Top + l_MoveUpHeight;
                this.dgrDetail.Height = this.dgrDetail.Height + l_MoveUpHeight;
            }
            //
            base.BaseSetControlsIfHavingTransferedInformation();
        }

        /// <summary>
        /// Fix for width of 2 languages
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // The base layout runs first and the split below adjusts it. The guard leaves the
            // method without effect while txtRemark1 or EZInvoiceParameters is still null, and
            // when only one language is in use.
            base.OnResize(e);
            //
            if (this.txtRemark1 != null && this.EZInvoiceParameters != null && this.EZInvoiceParameters.BilingualUsed)
            {
                // The client width minus a fixed 203 pixels of margins and label space is split
                // between the two remark boxes, with the translator box 92 pixels to the right of
                // Remark1 and its label 6 pixels to its left; a width of 1006 gives 803, split
                // into 401 and 402, and places the translator box at 592.
                int li_Length = this.ClientSize.Width - (20 + 29 + 29 + 120 + 5);
                this.txtRemark1.Width = li_Length / 2;
                this.txtTranslatorText.Left = this.txtRemark1.Left + this.txtRemark1.Width + 92;
                this.txtTranslatorText.Width = li_Length - this.txtRemark1.Width;
                this.lblTranslator.Left = this.txtTranslatorText.Left - this.lblTranslator.Width - 6;
            }
        }

        /// <summary>
        /// Get New Invoice Data
        /// </summary>
        internal override void BaseGetNewInvoice()
        {
            // The current number must be read before PrepareNewMasterRow replaces the row, because
            // Cong_So_Ct proposes the next number from it together with the new row's date.
            object l_InvoiceNumber = this.LocalMasterRow["Report_INVOICE_NO"];
            this.LocalMasterRow = this.PrepareNewMasterRow();
            //
            this.LocalMasterRow["Report_INVOICE_NO"] = this.cTTPDataAccess.Cong_So_Ct(base.EZInstance.Subsidiary, InvoiceCode, this.LocalMasterRow["Report_INVOICE_DATE"], l_InvoiceNumber);
            this.LocalMasterRow["Phn_Bt"] = 0;
            //
            this.PrepareNewDetailRow();
            // The first detail row gets sequence 1, factor 1 and zeroed numeric fields, so the
            // unboxing casts in the calculations work from the first edit onwards.
            this.LocalDetailTable.Rows[0]["RRCU_SEQ"] = 1;
            this.LocalDetailTable.Rows[0]["RRCU_FACTOR"] = 1;
            this.LocalDetailTable.Rows[0]["D_N"] = 0;
            this.LocalDetailTable.Rows[0]["Report_R_PRI"] = 0;
            this.LocalDetailTable.Rows[0]["RRCU_QTY"] = 0;
            this.LocalDetailTable.Rows[0]["RRCU_PR_PR"] = 0;
            this.LocalDetailTable.Rows[0]["RRCU_PR_P"] = 0;
            this.LocalDetailTable.Rows[0]["Report_DCU_P"] = 0;
            this.LocalDetailTable.Rows[0]["Report_DCU_PS"] = 0;
            this.LocalDetailTable.Rows[0]["Report_DCU_PN"] = 0;
            // Header codes are cleared unless department mode 1 uses them. In mode 1 the first
            // line copies the header department and name, in mode 0 the line is cleared, and in
            // any other mode the line keeps what PrepareNewDetailRow gave it.
            if (base.EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                this.LocalMasterRow["Report_DEPARTMENT_CODE"] = DBNull.Value;
                this.LocalMasterRow["Report_CU_NAME"] = DBNull.Value;
            }
            if (base.EZInvoiceParameters.AllowDepartmentControl == 1)
            {
                this.LocalDetailTable.Rows[0]["Report_DEPARTMENT_CODE"] = this.LocalMasterRow["Report_DEPARTMENT_CODE"];
                this.LocalDetailTable.Rows[0]["Report_CU_NAME"] = this.LocalMasterRow["Report_CU_NAME"];
            }
            else if (base.EZInvoiceParameters.AllowDepartmentControl == 0)
            {
                this.LocalDetailTable.Rows[0]["Report_DEPARTMENT_CODE"] = DBNull.Value;
                this.LocalDetailTable.Rows[0]["Report_CU_NAME"] = DBNull.Value;
            }
            // The contract fields follow the same three-way rule as the department fields above.
            if (base.EZInvoiceParameters.AllowContractControl != 1)
            {
                this.LocalMasterRow["Report_CTCU_CODE"] = DBNull.Value;
                this.LocalMasterRow["Report_CO_NAME"] = DBNull.Value;
            }
            if (base.EZInvoiceParameters.AllowContractControl == 1)
            {
                this.LocalDetailTable.Rows[0]["Report_CTCU_CODE"] = this.LocalMasterRow["Report_CTCU_CODE"];
                this.LocalDetailTable.Rows[0]["Report_CO_NAME"] = this.LocalMasterRow["Report_CO_NAME"];
            }
            else if (base.EZInvoiceParameters.AllowContractControl == 0)
            {
                this.LocalDetailTable.Rows[0]["Report_CTCU_CODE"] = DBNull.Value;
                this.LocalDetailTable.Rows[0]["Report_CO_NAME"] = DBNull.Value;
            }
            //
            base.BaseGetNewInvoice();
        }

        /// <summary>
        /// Assign invoice number to screen
        /// </summary>
        internal override void GetInvoiceToScreen()
        {
            // After the base method has filled the screen, the stored number is replaced by what
            // Cong_So_Ct returns for it and the current date, and that result is what txtSo_Ct
            // shows.
            base.GetInvoiceToScreen();
            object l_InvoiceNumber = this.LocalMasterRow["Report_INVOICE_NO"];
            this.LocalMasterRow["Report_INVOICE_NO"] = this.cTTPDataAccess.Cong_So_Ct(base.EZInstance.Subsidiary, InvoiceCode, this.LocalMasterRow["Report_INVOICE_DATE"], l_InvoiceNumber);
            this.txtSo_Ct.Value = this.LocalMasterRow["Report_INVOICE_NO"];
        }

        /// <summary>
        /// Assign data control in screen by MasterRow
        /// Firstly, Put data from assigned MasterRow to Screen
        /// </summary>
        internal override void AssignInvoiceToScreen()
        {
            // This copies the same master columns that OnSave writes back, so a load followed by a
            // save keeps these fields unchanged.
            base.AssignInvoiceToScreen();
            this.txtUserCode1.Value = this.LocalMasterRow["Report_REQUIRED_DATE"];
            this.txtUserCode1Name.Value = this.LocalMasterRow["Report_CUST_CODE"];
            this.txtUserCode2.Value = this.LocalMasterRow["Report_AA_CODE"];
            this.txtUserCode2Name.Value = this.LocalMasterRow["Report_STAFF_CODE"];
            this.txtDepartmentCode2.Value = this.LocalMasterRow["Report_DEPARTMENT_CODE"];
            this.txtDepartmentCode2Text.Value = this.LocalMasterRow["Report_CU_NAME"];
            this.txtContractCode2.Value = this.LocalMasterRow["Report_CTCU_CODE"];
            this.txtContractCode2Text.Value = this.LocalMasterRow["Report_CO_NAME"];
            this.txtRemark1.Value = this.LocalMasterRow["Report_AD_NOTE"];
            this.txtTranslatorText.Value = this.LocalMasterRow["TRANSLATOR"];
            this.txtRemark2.Value = this.LocalMasterRow["PA_B_NL"];
            this.txtPhn_Bt.Value = this.LocalMasterRow["Phn_Bt"];
        }

        /// <summary>
        /// Save data to Database and return result:
        /// 1. True: Save successful
        /// 2. False: An error occures
        /// </summary>
        /// <returns></returns>
        protected override bool OnSave()
        {
            // Transaction_Date
            if (this.txtNgay_Ct.Value == DBNull.Value)
            {
                // Every check in OnSave shows a message and returns false before anything is
                // written to the master row or sent to the database.
                MessageBox.Show(base.EZInstance.GetTextString(24), base.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Check valid date time
            if (!base.EZInstance.LicenceDateChecked(this.txtNgay_Ct.Value)) return false;
            // Check financial date
            if ((DateTime)this.txtNgay_Ct.Value < base.EZInstance.OpeningDateOfEnterprise)
            {
                // Dates before the opening date are refused, and so are dates after the ending
                // date; the second message shows the day after the ending date.
                MessageBox.Show(base.EZInstance.GetTextString(25) + " " + base.EZInstance.OpeningDateOfEnterprise.ToShortDateString(), base.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if ((DateTime)this.txtNgay_Ct.Value > base.EZInstance.EndingDateOfEnterprise)
            {
                MessageBox.Show(base.EZInstance.GetTextString(25) + " " + base.EZInstance.EndingDateOfEnterprise.AddDays(1).ToShortDateString(), base.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Both header search codes are required, and tsFunction_Fill_Click enforces the same
            // rule.
            if (this.txtUserCode1.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(base.EZInstance.GetTextString(74), base.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (this.txtUserCode2.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(base.EZInstance.GetTextString(75), base.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            //
            // Check avaiable invoice order
            if (!base.CheckNewRow)
            {
                // Only a saved invoice (CheckNewRow false) has its status checked. Statuses 9 and
                // 7 always block the save, and 6 and 5 block it unless both posting and locking
                // are allowed.
                int l_vStatus = this.cTTPDataAccess.CheckInvoiceStatus(base.EZInstance.Subsidiary, base.EZInstance.UserName, base.SavedMasterOrder);
                if (l_vStatus == 9 || l_vStatus == 7 || ((!base.EZInvoiceParameters.AllowPostInvoice || !base.EZInvoiceParameters.AllowLockInvoice) && (l_vStatus == 6 || l_vStatus == 5)))
                {
                    MessageBox.Show(base.EZInvoiceParameters.StatusMessage(l_vStatus), base.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                else if (l_vStatus == 8)
                {
                    // Status 8 goes through ShowInvoiceUsed instead of a plain message box, and it
                    // also blocks the save.
                    base.EZInvoiceParameters.ShowInvoiceUsed(base.SavedMasterOrder, base.EZInvoiceParameters.StatusMessage(l_vStatus));
                    return false;
                }
            }
            // Check invoice number is existed
            if (this.cTTPDataAccess.NumberExisted(base.EZInstance.Subsidiary, base.CheckNewRow, base.SavedMasterOrder, base.InvoiceCode, this.txtNgay_Ct.Value, this.txtSo_Ct.Value))
            {
                // For a duplicate number, mode 0 asks first. Yes keeps the number. No leads to a
                // second question, where Yes takes a new number from Cong_So_Ct and No cancels.
                // Mode 1 asks once, Yes renumbering and No cancelling. Any other mode renumbers
                // without asking.
                if (base.EZInvoiceParameters.NumberExistedType == 0)
                {
                    if (MessageBox.Show(base.EZInstance.GetTextString(31), base.EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if (MessageBox.Show(base.EZInstance.GetTextString(32), base.EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            object l_OldInvoiceNumber = this.txtSo_Ct.Value;
                            this.txtSo_Ct.Value = this.cTTPDataAccess.Cong_So_Ct(base.EZInstance.Subsidiary, base.InvoiceCode, this.LocalMasterRow["Report_INVOICE_DATE"], l_OldInvoiceNumber);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else if (base.EZInvoiceParameters.NumberExistedType == 1)
                {
                    if (MessageBox.Show(base.EZInstance.GetTextString(1554), base.EZInstance.SoftwareName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        object l_OldInvoiceNumber = this.txtSo_Ct.Value;
                        this.txtSo_Ct.Value = this.cTTPDataAccess.Cong_So_Ct(base.EZInstance.Subsidiary, base.InvoiceCode, this.LocalMasterRow["Report_INVOICE_DATE"], l_OldInvoiceNumber);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    object l_OldInvoiceNumber = this.txtSo_Ct.Value;
                    this.txtSo_Ct.Value = this.cTTPDataAccess.Cong_So_Ct(base.EZInstance.Subsidiary, base.InvoiceCode, this.LocalMasterRow["Report_INVOICE_DATE"], l_OldInvoiceNumber);
                }
            }
            //
            this.DetailGridBrowser.EndEdit();
            // Prepare master data
            this.LocalMasterRow["Report_TRANSACTION_DATE"] = this.txtNgay_Ct.Value;
            // The transaction date and the invoice date both take the value of txtNgay_Ct.
            this.LocalMasterRow["Report_INVOICE_DATE"] = this.txtNgay_Ct.Value;
            this.LocalMasterRow["Report_INVOICE_NO"] = this.txtSo_Ct.Value;
            this.LocalMasterRow["Report_REQUIRED_DATE"] = this.txtUserCode1.Value;
            this.LocalMasterRow["Report_CUST_CODE"] = this.txtUserCode1Name.Value;
            this.LocalMasterRow["Report_AA_CODE"] = this.txtUserCode2.Value;
            this.LocalMasterRow["Report_STAFF_CODE"] = this.txtUserCode2Name.Value;
            this.LocalMasterRow["Report_DEPARTMENT_CODE"] = this.txtDepartmentCode2.Value;
            this.LocalMasterRow["Report_CU_NAME"] = this.txtDepartmentCode2Text.Value;
            this.LocalMasterRow["Report_CTCU_CODE"] = this.txtContractCode2.Value;
            this.LocalMasterRow["Report_CO_NAME"] = this.txtContractCode2Text.Value;
            this.LocalMasterRow["Report_AD_NOTE"] = this.txtRemark1.Value;
            this.LocalMasterRow["TRANSLATOR"] = this.txtTranslatorText.Value;
            this.LocalMasterRow["PA_B_NL"] = this.txtRemark2.Value;
            this.LocalMasterRow["Phn_Bt"] = this.txtPhn_Bt.Value;
            this.LocalMasterRow["MA_LOAI1"] = this.txtMa_Loai1.Value;
            this.LocalMasterRow["MA_LOAI2"] = this.txtMa_Loai2.Value;
            this.LocalMasterRow["MA_LOAI3"] = this.txtMa_Loai3.Value;
            // The master row is stamped with the current user name just before the save.
            this.LocalMasterRow["USER_NAME"] = base.EZInstance.UserName;
            bool lb_OutPutAccepted = true;
            // The data-access Save receives the history setting, the new-row flag, the master row
            // and the whole detail table, deleted rows included. It reports through
            // lb_OutPutAccepted whether the output was accepted.
            if (this.cTTPDataAccess.Save(base.EZInvoiceParameters.InvoiceHistory, base.CheckNewRow, base.EZInstance.Subsidiary, base.EZInstance.UserName, this.LocalMasterRow, this.LocalDetailTable, ref lb_OutPutAccepted))
            {
                //
                return base.OnSave();
                //
            }
            else
            {
                // When Save fails, the message depends on the flag: text 64 when the output was
                // refused, and text 1689 for any other failure.
                if (!lb_OutPutAccepted)
                {
                    MessageBox.Show(base.EZInstance.GetTextString(64), base.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                MessageBox.Show(base.EZInstance.GetTextString(1689), base.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
        #endregion

        #region "Event Methods"

        /// <summary>
        /// Sự kiện thay đổi giá trị của master control: Phòng ban
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDepartmentCode2_Validating(object sender, EventArgs e)
        {
            // Wired to the control's Validated event, and it does nothing unless the value
            // actually changed.
            if (!this.txtDepartmentCode2.ValueChanged) return;
            //
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // Only lines whose department equals the previous header value are updated,
                    // and the match is tried by Equals and also by string form, so blank and
                    // DBNull count as equal; lines set to a different department keep it.
                    if (this.txtDepartmentCode2.OldValue.Equals(row["Report_DEPARTMENT_CODE"]) || this.txtDepartmentCode2.OldValue.ToString() == row["Report_DEPARTMENT_CODE"].ToString())
                    {
                        row["Report_DEPARTMENT_CODE"] = this.txtDepartmentCode2.Value;
                        row["Report_CU_NAME"] = this.txtDepartmentCode2Text.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Sự kiện thay đổi giá trị của master control: Hợp đồng
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtContractCode_Validating(object sender, EventArgs e)
        {
            // Works like the department handler, with the contract code and name.
            if (!this.txtContractCode2.ValueChanged) return;
            //
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (this.txtContractCode2.OldValue.Equals(row["Report_CTCU_CODE"]) || this.txtContractCode2.OldValue.ToString() == row["Report_CTCU_CODE"].ToString())
                    {
                        row["Report_CTCU_CODE"] = this.txtContractCode2.Value;
                        row["Report_CO_NAME"] = this.txtContractCode2Text.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Sự kiện vào ô của lưới chi tiết
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeControlCbn_Report_I_CODE(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is bound to I_UNIT_CODE, the unit option cell whose mask is rebuilt each
            // time it is entered.
            if (e.ColumnIndex == 2)
            {
                SetEditableControl_Option();
            }
        }

        /// <summary>
        /// Sự kiện kết thúc sửa ô của lưới chi tiết
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeControlTxt_D_N(object sender, DataGridViewCellEventArgs e)
        {
            // Columns 0 and 2 (I_CODE and I_UNIT_CODE) recompute the factor and quantity. Columns
            // 12, 13 and 14 (D_N, Report_R_PRI and RRCU_PR_P) map to switches 1, 2 and 3, and
            // every branch ends with a new master total.
            if (e.ColumnIndex == 0)
            {
                CalculateFieldsByItemCode();
            }
            else if (e.ColumnIndex == 2)
            {
                CalculateFieldsByItemCode();
            }
            else if (e.ColumnIndex == 12)
            {
                CalculateRowFieldsByCommand(1);
                CalculateMasterFieldsByDetailLine();
            }
            else if (e.ColumnIndex == 13)
            {
                CalculateRowFieldsByCommand(2);
                CalculateMasterFieldsByDetailLine();
            }
            else if (e.ColumnIndex == 14)
            {
                CalculateRowFieldsByCommand(3);
                CalculateMasterFieldsByDetailLine();
            }
        }

        /// <summary>
        /// Sự kiện người dùng đã thay đổi ô nhưng không nhấn phím Enter (Addnew or none)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddNewRowBottom(object sender, EventArgs e)
        {
            // Raised when the user leaves the bottom-left cell. Focus moves on if the grid has a
            // single row, the line has an item, or the active control has text. Otherwise focus
            // jumps to Remark2 and the grid is told to delete the blank current line.
            if (this.DetailGridBrowser.Rows.Count == 1 || !string.IsNullOrEmpty(((DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row["I_CODE"].ToString()) || !string.IsNullOrEmpty(this.ActiveControl.Text))
            {
                ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.NextCell;
            }
            else
            {
                // The focus moves off the grid before the deletion request is set.
                this.txtRemark2.Focus();
                ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.DeleteCurrentRow; // Delete InvalidItem
            }
        }

        /// <summary>
        /// Sự kiện người dùng đã thay đổi ô và nhấn phím Enter (Addnew or goback first)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddNewRowRight(object sender, EventArgs e)
        {
            // Raised when the user leaves the right-most cell. A new line added by AddNewRow leads
            // to its first cell; otherwise the cursor goes to the first cell of the next row.
            if (this.AddNewRow(false))
            {
                ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCell;
            }
            else
            {
                ((GridDetail)this.DetailGridBrowser).UserMoveNextCell = GridDetail.MoveNextType.FirstCellNextRow;
            }
        }

        /// <summary>
        /// Lấy các hàng đã chọn và chuyển tiếp vào hoá đơn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsFunction_Fill_Click(object sender, EventArgs e)
        {
            // Filling needs the date and both header codes, and the date is also passed on to the
            // dialog.
            if (this.txtNgay_Ct.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(base.EZInstance.GetTextString(24), base.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (this.txtUserCode1.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(base.EZInstance.GetTextString(74), base.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (this.txtUserCode2.Value.Equals(DBNull.Value))
            {
                MessageBox.Show(base.EZInstance.GetTextString(75), base.EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The working table holds one row per distinct Report_ITEM_NO, enforced by the primary
            // key.
            DataTable dataTable = new DataTable();
            DataColumn column = new DataColumn("Report_ITEM_NO", typeof(string));
            dataTable.Columns.Add(column);
            column = new DataColumn("Report_DEPARTMENT_CODE", typeof(string));
            dataTable.Columns.Add(column);
            column = new DataColumn("Report_CTCU_CODE", typeof(string));
            dataTable.Columns.Add(column);
            column = new DataColumn("I_CODE", typeof(string));
            dataTable.Columns.Add(column);
            column = new DataColumn("Report_I_NAME", typeof(string));
            dataTable.Columns.Add(column);
            column = new DataColumn("I_UNIT_CODE", typeof(string));
            dataTable.Columns.Add(column);
            column = new DataColumn("RRCU_FACTOR", typeof(decimal));
            dataTable.Columns.Add(column);
            column = new DataColumn("RRCU_QTY", typeof(decimal));
            dataTable.Columns.Add(column);
            dataTable.PrimaryKey = new DataColumn[]
            {
                dataTable.Columns["Report_ITEM_NO"]
            };
            DataRow dataRow;
            // Only live lines with both an item and an item number are taken, and for a repeated
            // item number the first line wins because Find then returns the existing row.
            foreach (DataRow row in LocalDetailTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(row["I_CODE"].ToString()) && !string.IsNullOrEmpty(row["Report_ITEM_NO"].ToString()))
                {
                    dataRow = dataTable.Rows.Find(row["Report_ITEM_NO"]);
                    if (dataRow == null)
                    {
                        dataRow = dataTable.NewRow();
                        dataRow["Report_ITEM_NO"] = row["Report_ITEM_NO"];
                        dataRow["Report_DEPARTMENT_CODE"] = row["Report_DEPARTMENT_CODE"];
                        dataRow["Report_CTCU_CODE"] = row["Report_CTCU_CODE"];
                        dataRow["I_CODE"] = row["I_CODE"];
                        dataRow["Report_I_NAME"] = row["Report_I_NAME"];
                        dataRow["I_UNIT_CODE"] = row["I_UNIT_CODE"];
                        dataRow["RRCU_FACTOR"] = row["RRCU_FACTOR"];
                        dataRow["RRCU_QTY"] = row["RRCU_QTY"];
                        dataTable.Rows.Add(dataRow);
                    }
                }
            }
            // The dialog gets the saved order, the date and the table, and any quantity changes it
            // makes come back in that same table object.
            FormCTSX2F4Editor formSXF4Grd = new FormCTSX2F4Editor(base.SavedMasterOrder, this.txtNgay_Ct.Value, dataTable);
            formSXF4Grd.ShowDialog();
            // A cancelled dialog leaves the detail lines untouched, because the deletion below
            // only starts after acceptance.
            if (!formSXF4Grd.CheckAccepted) return;
            int l_GridRow = 0;
            object lx_DepartmentCode = string.Empty;
            object lx_ContractCode = string.Empty;
            object lx_Quantity1 = 0;
            object lx_Quantity = 0;
            // The rows are walked from a snapshot: Delete marks saved rows for the save, removes
            // rows that were Added, and rows deleted earlier stay deleted.
            foreach (DataRow row in LocalDetailTable.Select())
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // Every remaining live line is deleted, so after acceptance the grid holds
                    // only the lines rebuilt from the dialog's table.
                    row.Delete();
                }
            }
            foreach (DataRow row in dataTable.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    // Lines whose RRCU_QTY is null or zero are dropped, and the kept lines are
                    // numbered 1, 2, 3 in table order.
                    if (!row["RRCU_QTY"].Equals(DBNull.Value) && (decimal)row["RRCU_QTY"] != 0)
                    {
                        l_GridRow++;
                        dataRow = this.PrepareDetailRow();
                        // Empty department or contract codes fall back to the header control
                        // values.
                        lx_DepartmentCode = string.IsNullOrEmpty(row["Report_DEPARTMENT_CODE"].ToString()) ? this.txtDepartmentCode2.Value : row["Report_DEPARTMENT_CODE"];
                        lx_ContractCode = string.IsNullOrEmpty(row["Report_CTCU_CODE"].ToString()) ? this.txtContractCode2.Value : row["Report_CTCU_CODE"];
                        lx_Quantity = row["RRCU_QTY"];
                        // The entered-unit quantity D_N is derived from the base quantity, the
                        // reverse of switch 1: a QTY of 36 with factor 12 gives 3, and a factor of
                        // -4 turns a QTY of 2 into 8.
                        lx_Quantity1 = decimal.Round((decimal)row["RRCU_FACTOR"] > 0 ? (decimal)lx_Quantity / (decimal)row["RRCU_FACTOR"] : (decimal)lx_Quantity * Math.Abs((decimal)row["RRCU_FACTOR"]), this.QuantityDecimals, MidpointRounding.AwayFromZero);
                        // Dictionary data
                        dataRow["Report_ITEM_NO"] = row["Report_ITEM_NO"];
                        dataRow["RRCU_SEQ"] = l_GridRow;
                        dataRow["I_CODE"] = row["I_CODE"];
                        dataRow["Report_I_NAME"] = row["Report_I_NAME"];
                        dataRow["I_UNIT_CODE"] = row["I_UNIT_CODE"];
                        dataRow["RRCU_FACTOR"] = row["RRCU_FACTOR"];
                        dataRow["Report_DEPARTMENT_CODE"] = lx_DepartmentCode;
                        dataRow["Report_CTCU_CODE"] = lx_ContractCode;
                        // Quantity
                        dataRow["D_N"] = lx_Quantity1;
                        dataRow["RRCU_QTY"] = lx_Quantity;
                        // Summarized
                        dataRow["Report_R_PRI"] = 0;
                        dataRow["RRCU_PR_PR"] = 0;
                        dataRow["RRCU_PR_P"] = 0;
                        dataRow["Report_DCU_P"] = 0;
                        dataRow["Report_DCU_PS"] = 0;
                        dataRow["Report_DCU_PN"] = 0;
                        //
                        this.LocalDetailTable.Rows.Add(dataRow);
                    }
                }
            }
            // Puts the cursor on the first visible cell and focuses the grid, ready for entry.
            this.DetailGridBrowser.CurrentCell = this.DetailGridBrowser.FirstDisplayedCell;
            this.DetailGridBrowser.Focus();
        }

        #endregion

        #region "Designer.cs code"

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose, then hands over to
            // the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTTPEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtTranslatorText = new RALNOBEX.Controls.TextControl();
            this.txtRemark1 = new RALNOBEX.Controls.TextControl();
            this.txtContractCode2Text = new RALNOBEX.Controls.TextControl();
            this.txtDepartmentCode2Text = new RALNOBEX.Controls.TextControl();
            this.lblTranslator = new RALNOBEX.Controls.LabelControl();
            this.lblRemark1 = new RALNOBEX.Controls.LabelControl();
            this.txtContractCode2 = new RALNOBEX.Controls.TextSearch();
            this.lblContractCode2 = new RALNOBEX.Controls.LabelControl();
            this.txtDepartmentCode2 = new RALNOBEX.Controls.TextSearch();
            this.lblDepartmentCode2 = new RALNOBEX.Controls.LabelControl();
            this.txtPhn_Bt = new RALNOBEX.Controls.TextNumeric();
            this.lblPhn_Bt = new RALNOBEX.Controls.LabelControl();
            this.lblRemark2 = new RALNOBEX.Controls.LabelControl();
            this.dgrDetail = new RALNOBEX.Controls.GridDetail();
            this.colContractCode = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colContractDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContractDate = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.colItemCode = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colItemName = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colAccountNumber = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colCorrespondingAccountNumber = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colDetailStringCode = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colDetailDateCode = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.colUnit = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colPackage = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colFactor = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colQuantity1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colQuantity2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colQuantity3 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtRemark2 = new RALNOBEX.Controls.TextControl();
            this.txtUserCode2Name = new RALNOBEX.Controls.TextControl();
            this.txtUserCode1Name = new RALNOBEX.Controls.TextControl();
            this.txtUserCode2 = new RALNOBEX.Controls.TextSearch();
            this.txtUserCode1 = new RALNOBEX.Controls.TextSearch();
            this.lblUserCode2 = new RALNOBEX.Controls.LabelControl();
            this.lblUserCode1 = new RALNOBEX.Controls.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgrDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 13;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 14;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 15;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            // 
            // txtTranslatorText
            // 
            this.txtTranslatorText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTranslatorText.ButtonTranslatorIsShowed = true;
            this.txtTranslatorText.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTranslatorText.Location = new System.Drawing.Point(594, 234);
            this.txtTranslatorText.MaxLength = 254;
            this.txtTranslatorText.Name = "txtTranslatorText";
            this.txtTranslatorText.OldValue = null;
            this.txtTranslatorText.Size = new System.Drawing.Size(400, 20);
            this.txtTranslatorText.TabIndex = 10;
            this.txtTranslatorText.TargetTranslatorTextBox = this.txtRemark1;
            this.txtTranslatorText.TranslatorReversed = true;
            this.txtTranslatorText.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtTranslatorText.Value = resources.GetObject("txtTranslatorText.Value");
            // 
            // txtRemark1
            // 
            this.txtRemark1.ButtonTranslatorIsShowed = true;
            this.txtRemark1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtRemark1.Location = new System.Drawing.Point(99, 234);
            this.txtRemark1.MaxLength = 254;
            this.txtRemark1.Name = "txtRemark1";
            this.txtRemark1.OldValue = null;
            this.txtRemark1.Size = new System.Drawing.Size(400, 20);
            this.txtRemark1.TabIndex = 9;
            this.txtRemark1.TargetTranslatorTextBox = this.txtTranslatorText;
            this.txtRemark1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtRemark1.Value = resources.GetObject("txtRemark1.Value");
            // 
            // txtContractCode2Text
            // 
            this.txtContractCode2Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContractCode2Text.BackColor = System.Drawing.SystemColors.Control;
            this.txtContractCode2Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContractCode2Text.Enabled = false;
            this.txtContractCode2Text.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtContractCode2Text.ForeColor = System.Drawing.Color.Blue;
            this.txtContractCode2Text.Location = new System.Drawing.Point(223, 205);
            this.txtContractCode2Text.Name = "txtContractCode2Text";
            this.txtContractCode2Text.OldValue = null;
            this.txtContractCode2Text.Size = new System.Drawing.Size(771, 13);
            this.txtContractCode2Text.TabIndex = 86;
            this.txtContractCode2Text.TargetTranslatorTextBox = null;
            this.txtContractCode2Text.Value = resources.GetObject("txtContractCode2Text.Value");
            // 
            // txtDepartmentCode2Text
            // 
            this.txtDepartmentCode2Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepartmentCode2Text.BackColor = System.Drawing.SystemColors.Control;
            this.txtDepartmentCode2Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDepartmentCode2Text.Enabled = false;
            this.txtDepartmentCode2Text.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDepartmentCode2Text.ForeColor = System.Drawing.Color.Blue;
            this.txtDepartmentCode2Text.Location = new System.Drawing.Point(223, 173);
            this.txtDepartmentCode2Text.Name = "txtDepartmentCode2Text";
            this.txtDepartmentCode2Text.OldValue = null;
            this.txtDepartmentCode2Text.Size = new System.Drawing.Size(771, 13);
            this.txtDepartmentCode2Text.TabIndex = 87;
            this.txtDepartmentCode2Text.TargetTranslatorTextBox = null;
            this.txtDepartmentCode2Text.Value = resources.GetObject("txtDepartmentCode2Text.Value");
            // 
            // lblTranslator
            // 
            this.lblTranslator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTranslator.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTranslator.Location = new System.Drawing.Point(508, 230);
            this.lblTranslator.Name = "lblTranslator";
            this.lblTranslator.Size = new System.Drawing.Size(80, 28);
            this.lblTranslator.TabIndex = 80;
            this.lblTranslator.Text = "Dịch ra ?";
            this.lblTranslator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTranslator.TextStringID = 286;
            // 
            // lblRemark1
            // 
            this.lblRemark1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblRemark1.Location = new System.Drawing.Point(12, 230);
            this.lblRemark1.Name = "lblRemark1";
            this.lblRemark1.Size = new System.Drawing.Size(80, 28);
            this.lblRemark1.TabIndex = 81;
            this.lblRemark1.Text = "Diễn giải 1:";
            this.lblRemark1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRemark1.TextStringID = 285;
            // 
            // txtContractCode2
            // 
            this.txtContractCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContractCode2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtContractCode2.EmptyIsValid = true;
            this.txtContractCode2.FieldDisplay = "Report_CO_NAME";
            this.txtContractCode2.FieldName = "";
            this.txtContractCode2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtContractCode2.FoundIsValid = true;
            this.txtContractCode2.Location = new System.Drawing.Point(99, 202);
            this.txtContractCode2.MaxLength = 32;
            this.txtContractCode2.Name = "txtContractCode2";
            this.txtContractCode2.OldValue = null;
            this.txtContractCode2.Size = new System.Drawing.Size(118, 20);
            this.txtContractCode2.TabIndex = 8;
            this.txtContractCode2.TableName = "RateOrRefundWS";
            this.txtContractCode2.TargetTranslatorTextBox = null;
            this.txtContractCode2.TextDisplay = this.txtContractCode2Text;
            this.txtContractCode2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtContractCode2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtContractCode2.Value = resources.GetObject("txtContractCode2.Value");
            this.txtContractCode2.Validated += new System.EventHandler(this.txtContractCode_Validating);
            // 
            // lblContractCode2
            // 
            this.lblContractCode2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblContractCode2.Location = new System.Drawing.Point(12, 198);
            this.lblContractCode2.Name = "lblContractCode2";
            this.lblContractCode2.Size = new System.Drawing.Size(80, 28);
            this.lblContractCode2.TabIndex = 82;
            this.lblContractCode2.Text = "Khách hàng:";
            this.lblContractCode2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContractCode2.TextStringID = 324;
            // 
            // txtDepartmentCode2
            // 
            this.txtDepartmentCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDepartmentCode2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDepartmentCode2.EmptyIsValid = true;
            this.txtDepartmentCode2.FieldDisplay = "Report_CU_NAME";
            this.txtDepartmentCode2.FieldName = "";
            this.txtDepartmentCode2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDepartmentCode2.FoundIsValid = true;
            this.txtDepartmentCode2.Location = new System.Drawing.Point(99, 170);
            this.txtDepartmentCode2.MaxLength = 32;
            this.txtDepartmentCode2.Name = "txtDepartmentCode2";
            this.txtDepartmentCode2.OldValue = null;
            this.txtDepartmentCode2.Size = new System.Drawing.Size(118, 20);
            this.txtDepartmentCode2.TabIndex = 7;
            this.txtDepartmentCode2.TableName = "ContractWS";
            this.txtDepartmentCode2.TargetTranslatorTextBox = null;
            this.txtDepartmentCode2.TextDisplay = this.txtDepartmentCode2Text;
            this.txtDepartmentCode2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtDepartmentCode2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtDepartmentCode2.Value = resources.GetObject("txtDepartmentCode2.Value");
            this.txtDepartmentCode2.Validated += new System.EventHandler(this.txtDepartmentCode2_Validating);
            // 
            // lblDepartmentCode2
            // 
            this.lblDepartmentCode2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDepartmentCode2.Location = new System.Drawing.Point(12, 166);
            this.lblDepartmentCode2.Name = "lblDepartmentCode2";
            this.lblDepartmentCode2.Size = new System.Drawing.Size(80, 28);
            this.lblDepartmentCode2.TabIndex = 83;
            this.lblDepartmentCode2.Text = "Nhân viên:";
            this.lblDepartmentCode2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDepartmentCode2.TextStringID = 323;
            // 
            // txtPhn_Bt
            // 
            this.txtPhn_Bt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhn_Bt.BackColor = System.Drawing.Color.White;
            this.txtPhn_Bt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPhn_Bt.ForeColor = System.Drawing.Color.Black;
            this.txtPhn_Bt.Location = new System.Drawing.Point(886, 605);
            this.txtPhn_Bt.Name = "txtPhn_Bt";
            this.txtPhn_Bt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPhn_Bt.OldValue = null;
            this.txtPhn_Bt.ReadOnly = true;
            this.txtPhn_Bt.Size = new System.Drawing.Size(108, 20);
            this.txtPhn_Bt.TabIndex = 29;
            this.txtPhn_Bt.TabStop = false;
            this.txtPhn_Bt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPhn_Bt.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.txtPhn_Bt.Value = resources.GetObject("txtPhn_Bt.Value");
            // 
            // lblPhn_Bt
            // 
            this.lblPhn_Bt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPhn_Bt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblPhn_Bt.Location = new System.Drawing.Point(800, 601);
            this.lblPhn_Bt.Name = "lblPhn_Bt";
            this.lblPhn_Bt.Size = new System.Drawing.Size(80, 28);
            this.lblPhn_Bt.TabIndex = 101;
            this.lblPhn_Bt.Text = "Chiết khấu";
            this.lblPhn_Bt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRemark2
            // 
            this.lblRemark2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRemark2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblRemark2.Location = new System.Drawing.Point(12, 601);
            this.lblRemark2.Name = "lblRemark2";
            this.lblRemark2.Size = new System.Drawing.Size(80, 28);
            this.lblRemark2.TabIndex = 99;
            this.lblRemark2.Text = "Diễn giải:";
            this.lblRemark2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRemark2.TextStringID = 330;
            // 
            // dgrDetail
            // 
            this.dgrDetail.AllowUserToAddRows = false;
            this.dgrDetail.AllowUserToDeleteRows = false;
            this.dgrDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgrDetail.CheckAutoSize = true;
            this.dgrDetail.CheckColor = false;
            this.dgrDetail.ColumnHeadersHeight = 46;
            this.dgrDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgrDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colContractCode,
            this.colContractDescription,
            this.colContractDate,
            this.colItemCode,
            this.colItemName,
            this.colAccountNumber,
            this.colCorrespondingAccountNumber,
            this.colDetailStringCode,
            this.colDetailDateCode,
            this.colUnit,
            this.colPackage,
            this.colFactor,
            this.colQuantity1,
            this.colQuantity2,
            this.colQuantity3});
            this.dgrDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgrDetail.IsParentBrowser = false;
            this.dgrDetail.Location = new System.Drawing.Point(0, 261);
            this.dgrDetail.Name = "dgrDetail";
            this.dgrDetail.Size = new System.Drawing.Size(1006, 337);
            this.dgrDetail.TabIndex = 11;
            this.dgrDetail.CellRightLeaved += new System.EventHandler(this.AddNewRowRight);
            this.dgrDetail.CellBottomLeftLeaved += new System.EventHandler(this.AddNewRowBottom);
            // 
            // colContractCode
            // 
            this.colContractCode.DataPropertyName = "I_CODE";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colContractCode.DefaultCellStyle = dataGridViewCellStyle1;
            this.colContractCode.DestinationFields = "Report_CTCU_CODE";
            this.colContractCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colContractCode.EmptyIsValid = true;
            this.colContractCode.FirstFilter = "CO_CUST_CODE";
            this.colContractCode.HeaderText = "Hợp đồng";
            this.colContractCode.Name = "colContractCode";
            this.colContractCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colContractCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colContractCode.SourceFields = "Report_CTCU_CODE";
            this.colContractCode.TableName = "InventoryWS";
            this.colContractCode.Width = 65;
            // 
            // colContractDescription
            // 
            this.colContractDescription.DataPropertyName = "Report_I_NAME";
            this.colContractDescription.HeaderText = "Diễn giải";
            this.colContractDescription.Name = "colContractDescription";
            this.colContractDescription.ReadOnly = true;
            this.colContractDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colContractDescription.Width = 187;
            // 
            // colContractDate
            // 
            this.colContractDate.DataPropertyName = "I_UNIT_CODE";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colContractDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.colContractDate.DisabledForeColor = System.Drawing.Color.Blue;
            this.colContractDate.HeaderText = "Ngày ký";
            this.colContractDate.Name = "colContractDate";
            this.colContractDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colContractDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colContractDate.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.colContractDate.Width = 32;
            // 
            // colItemCode
            // 
            this.colItemCode.DataPropertyName = "Report_UNIT_CODE";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colItemCode.DefaultCellStyle = dataGridViewCellStyle3;
            this.colItemCode.DestinationFields = "Report_UNIT_CODE";
            this.colItemCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colItemCode.EmptyIsValid = true;
            this.colItemCode.HeaderText = "TK đối ứng";
            this.colItemCode.Name = "colItemCode";
            this.colItemCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colItemCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colItemCode.SourceFields = "Report_UNIT_CODE";
            this.colItemCode.TableName = "CorrespondingAccount";
            this.colItemCode.Width = 65;
            // 
            // colItemName
            // 
            this.colItemName.DataPropertyName = "Report_I_CODE";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colItemName.DefaultCellStyle = dataGridViewCellStyle4;
            this.colItemName.DestinationFields = "Report_I_CODE";
            this.colItemName.DisabledForeColor = System.Drawing.Color.Blue;
            this.colItemName.HeaderText = "Mã hàng";
            this.colItemName.Name = "colItemName";
            this.colItemName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colItemName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colItemName.SourceFields = "Report_I_CODE";
            this.colItemName.TableName = "InventoryWS";
            this.colItemName.Width = 65;
            // 
            // colAccountNumber
            // 
            this.colAccountNumber.DataPropertyName = "Report_DEPARTMENT_CODE";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colAccountNumber.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAccountNumber.DestinationFields = "Report_CU_NAME";
            this.colAccountNumber.DisabledForeColor = System.Drawing.Color.Blue;
            this.colAccountNumber.EmptyIsValid = true;
            this.colAccountNumber.HeaderText = "Nhân viên:";
            this.colAccountNumber.Name = "colAccountNumber";
            this.colAccountNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAccountNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colAccountNumber.SourceFields = "Report_CU_NAME";
            this.colAccountNumber.TableName = "ContractWS";
            this.colAccountNumber.Width = 65;
            // 
            // colCorrespondingAccountNumber
            // 
            this.colCorrespondingAccountNumber.DataPropertyName = "Report_CTCU_CODE";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCorrespondingAccountNumber.DefaultCellStyle = dataGridViewCellStyle6;
            this.colCorrespondingAccountNumber.DestinationFields = "Report_CO_NAME";
            this.colCorrespondingAccountNumber.DisabledForeColor = System.Drawing.Color.Blue;
            this.colCorrespondingAccountNumber.EmptyIsValid = true;
            this.colCorrespondingAccountNumber.HeaderText = "Khách hàng:";
            this.colCorrespondingAccountNumber.Name = "colCorrespondingAccountNumber";
            this.colCorrespondingAccountNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCorrespondingAccountNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colCorrespondingAccountNumber.SourceFields = "Report_CO_NAME";
            this.colCorrespondingAccountNumber.TableName = "RateOrRefundWS";
            this.colCorrespondingAccountNumber.Width = 65;
            // 
            // colDetailStringCode
            // 
            this.colDetailStringCode.DataPropertyName = "Report_CO_DATE_2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDetailStringCode.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDetailStringCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.colDetailStringCode.EmptyIsValid = true;
            this.colDetailStringCode.HeaderText = "Field Description 2";
            this.colDetailStringCode.Name = "colDetailStringCode";
            this.colDetailStringCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDetailStringCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDetailStringCode.TableName = "AccountWS";
            this.colDetailStringCode.Width = 65;
            // 
            // colDetailDateCode
            // 
            this.colDetailDateCode.DataPropertyName = "Report_CO_DATE_2";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDetailDateCode.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDetailDateCode.HeaderText = "Field Description 3";
            this.colDetailDateCode.Name = "colDetailDateCode";
            this.colDetailDateCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDetailDateCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDetailDateCode.Width = 62;
            // 
            // colUnit
            // 
            this.colUnit.DataPropertyName = "Report_DCU_P";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colUnit.DefaultCellStyle = dataGridViewCellStyle9;
            this.colUnit.HeaderText = "ĐVT";
            this.colUnit.Name = "colUnit";
            this.colUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colUnit.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.colUnit.Width = 26;
            // 
            // colPackage
            // 
            this.colPackage.DataPropertyName = "Report_DCU_PS";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colPackage.DefaultCellStyle = dataGridViewCellStyle10;
            this.colPackage.HeaderText = "ĐT";
            this.colPackage.Name = "colPackage";
            this.colPackage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colPackage.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.colPackage.Width = 26;
            // 
            // colFactor
            // 
            this.colFactor.DataPropertyName = "Report_DCU_PN";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colFactor.DefaultCellStyle = dataGridViewCellStyle11;
            this.colFactor.HeaderText = "Hệ số";
            this.colFactor.Name = "colFactor";
            this.colFactor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colFactor.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Percent;
            this.colFactor.Width = 26;
            // 
            // colQuantity1
            // 
            this.colQuantity1.DataPropertyName = "D_N";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity1.DefaultCellStyle = dataGridViewCellStyle12;
            this.colQuantity1.HeaderText = "Số lượng";
            this.colQuantity1.Name = "colQuantity1";
            this.colQuantity1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colQuantity1.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.colQuantity1.Width = 65;
            this.colQuantity1.ZeroIsValid = true;
            // 
            // colQuantity2
            // 
            this.colQuantity2.DataPropertyName = "Report_R_PRI";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity2.DefaultCellStyle = dataGridViewCellStyle13;
            this.colQuantity2.HeaderText = "Đơn giá";
            this.colQuantity2.Name = "colQuantity2";
            this.colQuantity2.ReadOnly = true;
            this.colQuantity2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colQuantity2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalPrice;
            this.colQuantity2.Width = 71;
            this.colQuantity2.ZeroIsValid = true;
            // 
            // colQuantity3
            // 
            this.colQuantity3.DataPropertyName = "RRCU_PR_P";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity3.DefaultCellStyle = dataGridViewCellStyle14;
            this.colQuantity3.HeaderText = "Thành tiền";
            this.colQuantity3.Name = "colQuantity3";
            this.colQuantity3.ReadOnly = true;
            this.colQuantity3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colQuantity3.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.colQuantity3.Width = 78;
            this.colQuantity3.ZeroIsValid = true;
            // 
            // txtRemark2
            // 
            this.txtRemark2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemark2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtRemark2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtRemark2.Location = new System.Drawing.Point(99, 605);
            this.txtRemark2.MaxLength = 254;
            this.txtRemark2.Name = "txtRemark2";
            this.txtRemark2.OldValue = null;
            this.txtRemark2.Size = new System.Drawing.Size(667, 20);
            this.txtRemark2.TabIndex = 12;
            this.txtRemark2.TargetTranslatorTextBox = null;
            this.txtRemark2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtRemark2.Value = resources.GetObject("txtRemark2.Value");
            // 
            // txtUserCode2Name
            // 
            this.txtUserCode2Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserCode2Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtUserCode2Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserCode2Name.Enabled = false;
            this.txtUserCode2Name.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtUserCode2Name.ForeColor = System.Drawing.Color.Blue;
            this.txtUserCode2Name.Location = new System.Drawing.Point(223, 141);
            this.txtUserCode2Name.Name = "txtUserCode2Name";
            this.txtUserCode2Name.OldValue = null;
            this.txtUserCode2Name.Size = new System.Drawing.Size(771, 13);
            this.txtUserCode2Name.TabIndex = 106;
            this.txtUserCode2Name.TargetTranslatorTextBox = null;
            this.txtUserCode2Name.Value = resources.GetObject("txtUserCode2Name.Value");
            // 
            // txtUserCode1Name
            // 
            this.txtUserCode1Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserCode1Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtUserCode1Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserCode1Name.Enabled = false;
            this.txtUserCode1Name.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtUserCode1Name.ForeColor = System.Drawing.Color.Blue;
            this.txtUserCode1Name.Location = new System.Drawing.Point(223, 109);
            this.txtUserCode1Name.Name = "txtUserCode1Name";
            this.txtUserCode1Name.OldValue = null;
            this.txtUserCode1Name.Size = new System.Drawing.Size(771, 13);
            this.txtUserCode1Name.TabIndex = 107;
            this.txtUserCode1Name.TargetTranslatorTextBox = null;
            this.txtUserCode1Name.Value = resources.GetObject("txtUserCode1Name.Value");
            // 
            // txtUserCode2
            // 
            this.txtUserCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserCode2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtUserCode2.FieldDisplay = "I_NAME";
            this.txtUserCode2.FieldName = "";
            this.txtUserCode2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtUserCode2.Location = new System.Drawing.Point(99, 138);
            this.txtUserCode2.MaxLength = 32;
            this.txtUserCode2.Name = "txtUserCode2";
            this.txtUserCode2.OldValue = null;
            this.txtUserCode2.Size = new System.Drawing.Size(118, 20);
            this.txtUserCode2.TabIndex = 6;
            this.txtUserCode2.TableName = "R_INVOICEWS";
            this.txtUserCode2.TargetTranslatorTextBox = null;
            this.txtUserCode2.TextDisplay = this.txtUserCode2Name;
            this.txtUserCode2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtUserCode2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtUserCode2.Value = resources.GetObject("txtUserCode2.Value");
            // 
            // txtUserCode1
            // 
            this.txtUserCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUserCode1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtUserCode1.FieldDisplay = "I_NAME";
            this.txtUserCode1.FieldName = "";
            this.txtUserCode1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtUserCode1.Location = new System.Drawing.Point(99, 106);
            this.txtUserCode1.MaxLength = 32;
            this.txtUserCode1.Name = "txtUserCode1";
            this.txtUserCode1.OldValue = null;
            this.txtUserCode1.Size = new System.Drawing.Size(118, 20);
            this.txtUserCode1.TabIndex = 5;
            this.txtUserCode1.TableName = "R_INVOICEWS";
            this.txtUserCode1.TargetTranslatorTextBox = null;
            this.txtUserCode1.TextDisplay = this.txtUserCode1Name;
            this.txtUserCode1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtUserCode1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtUserCode1.Value = resources.GetObject("txtUserCode1.Value");
            // 
            // lblUserCode2
            // 
            this.lblUserCode2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblUserCode2.Location = new System.Drawing.Point(12, 134);
            this.lblUserCode2.Name = "lblUserCode2";
            this.lblUserCode2.Size = new System.Drawing.Size(80, 28);
            this.lblUserCode2.TabIndex = 105;
            this.lblUserCode2.Text = "Nhóm hàng:";
            this.lblUserCode2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUserCode2.TextStringID = 509;
            // 
            // lblUserCode1
            // 
            this.lblUserCode1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblUserCode1.Location = new System.Drawing.Point(12, 102);
            this.lblUserCode1.Name = "lblUserCode1";
            this.lblUserCode1.Size = new System.Drawing.Size(80, 28);
            this.lblUserCode1.TabIndex = 104;
            this.lblUserCode1.Text = "Mã hàng:";
            this.lblUserCode1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUserCode1.TextStringID = 508;
            // 
            // CTTPEdit
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtUserCode2Name);
            this.Controls.Add(this.txtUserCode1Name);
            this.Controls.Add(this.txtUserCode2);
            this.Controls.Add(this.txtUserCode1);
            this.Controls.Add(this.lblUserCode2);
            this.Controls.Add(this.lblUserCode1);
            this.Controls.Add(this.txtPhn_Bt);
            this.Controls.Add(this.lblPhn_Bt);
            this.Controls.Add(this.lblRemark2);
            this.Controls.Add(this.txtTranslatorText);
            this.Controls.Add(this.txtRemark1);
            this.Controls.Add(this.txtContractCode2Text);
            this.Controls.Add(this.txtDepartmentCode2Text);
            this.Controls.Add(this.lblTranslator);
            this.Controls.Add(this.lblRemark1);
            this.Controls.Add(this.txtRemark2);
            this.Controls.Add(this.txtContractCode2);
            this.Controls.Add(this.lblContractCode2);
            this.Controls.Add(this.txtDepartmentCode2);
            this.Controls.Add(this.lblDepartmentCode2);
            this.Controls.Add(this.dgrDetail);
            this.Name = "CTTPEdit";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.dgrDetail, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblDepartmentCode2, 0);
            this.Controls.SetChildIndex(this.txtDepartmentCode2, 0);
            this.Controls.SetChildIndex(this.lblContractCode2, 0);
            this.Controls.SetChildIndex(this.txtContractCode2, 0);
            this.Controls.SetChildIndex(this.txtRemark2, 0);
            this.Controls.SetChildIndex(this.lblRemark1, 0);
            this.Controls.SetChildIndex(this.lblTranslator, 0);
            this.Controls.SetChildIndex(this.txtDepartmentCode2Text, 0);
            this.Controls.SetChildIndex(this.txtContractCode2Text, 0);
            this.Controls.SetChildIndex(this.txtRemark1, 0);
            this.Controls.SetChildIndex(this.txtTranslatorText, 0);
            this.Controls.SetChildIndex(this.lblRemark2, 0);
            this.Controls.SetChildIndex(this.lblPhn_Bt, 0);
            this.Controls.SetChildIndex(this.txtPhn_Bt, 0);
            this.Controls.SetChildIndex(this.lblUserCode1, 0);
            this.Controls.SetChildIndex(this.lblUserCode2, 0);
            this.Controls.SetChildIndex(this.txtUserCode1, 0);
            this.Controls.SetChildIndex(this.txtUserCode2, 0);
            this.Controls.SetChildIndex(this.txtUserCode1Name, 0);
            this.Controls.SetChildIndex(this.txtUserCode2Name, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgrDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container for non-control components; Dispose releases it when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Paired with txtRemark1 through TargetTranslatorTextBox, and hidden when only one
        /// language is in use.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtTranslatorText; // Translator
        private RALNOBEX.Controls.TextControl txtRemark1;
        private RALNOBEX.Controls.TextControl txtContractCode2Text;
        private RALNOBEX.Controls.TextControl txtDepartmentCode2Text;
        private RALNOBEX.Controls.LabelControl lblTranslator;
        private RALNOBEX.Controls.LabelControl lblRemark1;
        /// <summary>
        /// Searches RateOrRefundWS and shows Report_CO_NAME in txtContractCode2Text; its Validated
        /// event pushes changes into matching detail lines.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtContractCode2;
        private RALNOBEX.Controls.LabelControl lblContractCode2;
        /// <summary>
        /// Searches ContractWS and shows Report_CU_NAME in txtDepartmentCode2Text; its Validated
        /// event pushes changes into matching detail lines.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtDepartmentCode2;
        private RALNOBEX.Controls.LabelControl lblDepartmentCode2;
        /// <summary>
        /// Read-only box that shows the detail amount total kept in the master Phn_Bt column.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txtPhn_Bt;
        private RALNOBEX.Controls.LabelControl lblPhn_Bt;
        private RALNOBEX.Controls.LabelControl lblRemark2;
        /// <summary>
        /// The detail grid, which BaseSetControlsIfHavingTransferedInformation assigns to
        /// DetailGridBrowser; its column indices are the ones the cell handlers test.
        /// </summary>
        private RALNOBEX.Controls.GridDetail dgrDetail;
        private RALNOBEX.Controls.TextControl txtRemark2;
        private RALNOBEX.Controls.TextControl txtUserCode2Name;
        private RALNOBEX.Controls.TextControl txtUserCode1Name;
        /// <summary>
        /// Both search boxes look up R_INVOICEWS and must have a value before saving or filling.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtUserCode2;
        private RALNOBEX.Controls.TextSearch txtUserCode1;
        private RALNOBEX.Controls.LabelControl lblUserCode2;
        private RALNOBEX.Controls.LabelControl lblUserCode1;
        /// <summary>
        /// Column 0, bound to I_CODE and searched in InventoryWS; ending an edit here recomputes
        /// the unit factor.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colContractCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContractDescription;
        /// <summary>
        /// Column 2, bound to I_UNIT_CODE; its InputMask lists the item's units and is set on every
        /// entry to the cell.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.OptionColumn colContractDate;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colItemCode;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colItemName;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colAccountNumber;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colCorrespondingAccountNumber;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colDetailStringCode;
        private RALNOBEX.Controls.ChildGridControls.DateColumn colDetailDateCode;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colUnit;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colPackage;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colFactor;
        /// <summary>
        /// Column 12, bound to D_N, the quantity in the chosen unit, which drives switch 1.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colQuantity1;
        /// <summary>
        /// Column 13, bound to Report_R_PRI, the unit price that switch 2 reacts to.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colQuantity2;
        /// <summary>
        /// Column 14, bound to RRCU_PR_P, the line amount summed into Phn_Bt and handled by switch
        /// 3.
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colQuantity3;

        #endregion
    }
}
