/*
 * Sets up the invoice editor from the parameter and instance flags, fills new invoices with
 * defaults, and moves invoice data into the form's controls. ApplyLayout hides or moves header
 * rows, buttons and detail-grid columns, and OnResize splits the width between the two name
 * columns. InitializeNewInvoice builds a fresh master row and first detail row, and
 * RefreshInvoiceNumber issues a new document number. LoadMasterValues copies master-row columns
 * into controls, and UpdateQtyWarning builds a quantity warning for the current detail row.
 * ApplyLayout and InitializeNewInvoice call their base last, RefreshInvoiceNumber and
 * LoadMasterValues call it first, and UpdateQtyWarning sets WarningMessage before calling it.
 */
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;
using Newtonsoft.Json;
using Stimulsoft.Report.Dialogs;
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public partial class FormCTMHEditor : FormEditor
    {
        #region Define event and event-handler

        /// <summary>
        /// Hiển thị và xử lý giao diện
        /// </summary>
        internal override void ApplyLayout()
        {
            //Đăng ký lưới chi tiết
            DetailGridBrowser = this.InvoiceGrid;
            // Both grids are registered before any column is touched, because every column rule
            // below reaches them through DetailGridBrowser and DetailSubBrowser.
            DetailSubBrowser = this.grdSubDetail;
            //==>Khởi tạo giao diện theo tham số
            int offset = 0;
            // offset adds up the vertical space freed by hidden header rows. A value of 1 keeps
            // the department row in the header, 2 moves it to detail column 5, and any other value
            // hides the header row.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // One row's height is the gap between the department search and the contract
                // search under it. For example, tops of 40 and 65 add 25.
                offset += this.searchReference1.Top - this.descriptionSearch.Top;
                this.lblDepartment.Visible = false;
                this.descriptionSearch.Visible = false;
                this.itemUnit.Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                // The contract gap is added to what is already freed, so hiding both rows gives,
                // for example, 25 + 25 = 50.
                offset += this.customerSearch.Top - this.searchReference1.Top;
                this.lblContract.Visible = false;
                this.searchReference1.Visible = false;
                this.itemName.Visible = false;
            }
            if (offset != 0)
            {
                // A visible contract row moves up only by the department space above it, because
                // offset holds nothing else yet. A hidden contract row is not moved.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    this.lblContract.Top = this.lblContract.Top - offset;
                    this.searchReference1.Top = this.searchReference1.Top - offset;
                    this.itemName.Top = this.itemName.Top - offset;
                }
                // Rows from the date down to the English description move up by the whole offset,
                // so no empty band is left between them.
                this.lblDate.Top = this.lblDate.Top - offset;
                this.customerSearch.Top = this.customerSearch.Top - offset;
                this.customerNameDefault.Top = this.customerNameDefault.Top - offset;
                this.lblNote3.Top = this.lblNote3.Top - offset;
                this.customerName.Top = this.customerName.Top - offset;
                this.lblNote2.Top = this.lblNote2.Top - offset;
                this.customerContact.Top = this.customerContact.Top - offset;
                this.lblDescription.Top = this.lblDescription.Top - offset;
                this.partnerAddress.Top = this.partnerAddress.Top - offset;
                this.lblDescriptionEn.Top = this.lblDescriptionEn.Top - offset;
                this.remarks.Top = this.remarks.Top - offset;
            }

            // The category row follows the same rule. If visible it moves up by the space freed so
            // far, and if hidden its own gap is added to offset.
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                // For example, 50 already freed plus a category gap of 25 gives 75 for the blocks
                // below.
                offset += this.AccountSearch.Top - this.itemGroupSearch.Top;
                this.lblCategory.Visible = false;
                this.itemGroupSearch.Visible = false;
                this.itemGroupName.Visible = false;
            }
            else
            {
                this.lblCategory.Top = this.lblCategory.Top - offset;
                this.itemGroupSearch.Top = this.itemGroupSearch.Top - offset;
                this.itemGroupName.Top = this.itemGroupName.Top - offset;
            }

            // The buttons, the account row and both grids move up by the total, and the grids grow
            // by the same amount, so their bottom edges stay where the designer put them.
            if (offset != 0)
            {
                this.btnImportTax.Top = this.btnImportTax.Top - offset;
                this.btnDelete.Top = this.btnDelete.Top - offset;
                this.lblInputType.Top = this.lblInputType.Top - offset;
                this.AccountSearch.Top = this.AccountSearch.Top - offset;
                this.accountName.Top = this.accountName.Top - offset;
                this.btnAdd.Top = this.btnAdd.Top - offset;
                this.InvoiceGrid.Top = this.InvoiceGrid.Top - offset;
                this.InvoiceGrid.Height = this.InvoiceGrid.Height + offset;
                this.grdSubDetail.Top = this.grdSubDetail.Top - offset;
                grdSubDetail.Height = grdSubDetail.Height + offset;
            }
            // Without bilingual mode the English description is hidden and partnerAddress is
            // stretched to the right edge of remarks. The right anchor keeps it full width on
            // resize, because OnResize only sets its width in bilingual mode.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                this.lblDescriptionEn.Visible = false;
                this.remarks.Visible = false;
                this.partnerAddress.Width = this.remarks.Left + this.remarks.Width - this.partnerAddress.Left;
                this.partnerAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            }
            if (!EZInvoiceParameters.AllowInsurance)
            {
                // Detail columns are addressed by fixed index, so reordering the designer's
                // columns would break every rule below.
                DetailGridBrowser.Columns[3].Visible = false;
            }
            if (InvoiceCode == "CMT8")
            {
                DetailGridBrowser.Columns[4].Visible = false;
            }
            // A value of 2 shows the department as a detail column, which matches the header rule
            // above, where only 1 keeps the header row.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[5].Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[6].Visible = false;
            }
            if (EZInvoiceParameters.AllowCategoryControl != 2)
            {
                DetailGridBrowser.Columns[7].Visible = false;
            }
            // Column 8 shows only on CMT8 invoices with product control. InitializeNewInvoice
            // clears ma_phi_nx and ma_ctkm under the same condition.
            if (!EZInvoiceParameters.AllowProductControl || InvoiceCode != "CMT8")
            {
                DetailGridBrowser.Columns[8].Visible = false;
            }
            if (!EZInstance.LotNumberCtrl)
            {
                DetailGridBrowser.Columns[9].Visible = false;
            }
            if (!EZInstance.DeadLineCtrl)
            {
                DetailGridBrowser.Columns[10].Visible = false;
            }
            // On CMT3 columns 11 to 13 are hidden whatever the instance flags say.
            if (!EZInstance.QualityCtrl || InvoiceCode == "CMT3")
            {
                DetailGridBrowser.Columns[11].Visible = false;
            }
            if (!EZInstance.DampCtrl || InvoiceCode == "CMT3")
            {
                DetailGridBrowser.Columns[12].Visible = false;
            }
            if (!EZInstance.AlcoholCtrl || InvoiceCode == "CMT3")
            {
                DetailGridBrowser.Columns[13].Visible = false;
            }
            // With double quantity columns, column 14 binds to m_so_luong1 and column 15 appears.
            // Otherwise column 14 shows so_luong.
            DetailGridBrowser.Columns[14].DataPropertyName = EZInstance.DoubleQuantityColumns ? "m_so_luong1" : "so_luong";
            DetailGridBrowser.Columns[15].Visible = EZInstance.DoubleQuantityColumns;
            if (InvoiceCode == "CMT3")
            {
                this.btnAdd.Visible = true;
                this.btnDelete.Visible = false;
                DetailGridBrowser.Columns[14].Visible = false;
                DetailGridBrowser.Columns[15].Visible = false;
                DetailGridBrowser.Columns[16].Visible = false;
                DetailGridBrowser.Columns[23].Visible = false;
            }
            // With import tax off, the button, detail column 18 and sub-grid columns 5 and 6 are
            // all hidden together.
            if (!EZInvoiceParameters.AllowImportTax)
            {
                btnImportTax.Visible = false;
                DetailGridBrowser.Columns[18].Visible = false;
                DetailSubBrowser.Columns[5].Visible = false;
                DetailSubBrowser.Columns[6].Visible = false;
            }
            if (!EZInvoiceParameters.AllowSpecialTax)
            {
                DetailGridBrowser.Columns[19].Visible = false;
                DetailGridBrowser.Columns[20].Visible = false;
                DetailSubBrowser.Columns[7].Visible = false;
                DetailSubBrowser.Columns[8].Visible = false;
            }
            if (!EZInvoiceParameters.AllowDiscountAndCommission)
            {
                DetailGridBrowser.Columns[21].Visible = false;
                DetailGridBrowser.Columns[22].Visible = false;
            }
            if (!EZInvoiceParameters.AllowExpensesControl)
            {
                this.btnDelete.Visible = false;
                DetailGridBrowser.Columns[23].Visible = false;
            }
            if (!EZInvoiceParameters.AllowMultiVAT)
            {
                DetailGridBrowser.Columns[24].Visible = false;
                DetailGridBrowser.Columns[25].Visible = false;
            }
            // When btnDelete is hidden but btnImportTax still shows, btnImportTax takes
            // btnDelete's left position, so no gap is left in the button row.
            if (!EZInvoiceParameters.AllowExpensesControl && EZInvoiceParameters.AllowImportTax)
            {
                this.btnImportTax.Left = btnDelete.Left;
            }
            // Here offset is reassigned, not added to. The footer block shifts by the signed
            // distance between txtMa_Loai1 and txtNgay_Ct0, and both grids change height by that
            // amount. For example, tops of 300 and 275 push every listed control down 25 and make
            // both grids 25 taller.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                offset = this.txtMa_Loai1.Top - this.txtNgay_Ct0.Top;
                this.lblQuantity.Top = this.lblQuantity.Top + offset;
                this.numQuantity.Top = this.numQuantity.Top + offset;
                this.lblCostPrice.Top = this.lblCostPrice.Top + offset;
                this.netAmount.Top = this.netAmount.Top + offset;
                this.lblPrice.Top = this.lblPrice.Top + offset;
                this.numPrice.Top = this.numPrice.Top + offset;
                this.lblDueDate.Top = this.lblDueDate.Top + offset;
                this.txtHan_Tt.Top = this.txtHan_Tt.Top + offset;
                this.lblTaxBase.Top = this.lblTaxBase.Top + offset;
                this.grossAmount.Top = this.grossAmount.Top + offset;
                this.lblDiscount.Top = this.lblDiscount.Top + offset;
                this.numDiscount.Top = this.numDiscount.Top + offset;
                this.lblTotal.Top = this.lblTotal.Top + offset;
                this.discountTypeOption.Top = this.discountTypeOption.Top + offset;
                this.numVatRate.Top = this.numVatRate.Top + offset;
                this.lblSerial.Top = this.lblSerial.Top + offset;
                this.optInvoiceType.Top = this.optInvoiceType.Top + offset;
                this.lblDiscount2.Top = this.lblDiscount2.Top + offset;
                this.ForeignAmountInput.Top = this.ForeignAmountInput.Top + offset;
                this.lblSubtotal.Top = this.lblSubtotal.Top + offset;
                this.discountNumeric.Top = this.discountNumeric.Top + offset;
                this.lblDocumentDate.Top = this.lblDocumentDate.Top + offset;
                this.txtNgay_Ct0.Top = this.txtNgay_Ct0.Top + offset;
                this.lblDocumentNo.Top = this.lblDocumentNo.Top + offset;
                this.txtSo_Ct0.Top = this.txtSo_Ct0.Top + offset;
                this.lblDetail.Top = this.lblDetail.Top + offset;
                this.txtSo_Seri0.Top = this.txtSo_Seri0.Top + offset;
                this.lblAccount.Top = this.lblAccount.Top + offset;
                this.amountInput.Top = this.amountInput.Top + offset;
                this.InvoiceGrid.Height = this.InvoiceGrid.Height + offset;
                grdSubDetail.Height = grdSubDetail.Height + offset;
            }

            ((SearchLotNumberColumn)DetailGridBrowser.Columns[9]).TableName = "CTMH_M";
            ((SearchLotNumberColumn)DetailGridBrowser.Columns[9]).IsOutput = EZInvoiceParameters.InvoiceType == "O";
            // The lot column was just bound to CTMH_M and set to output mode when the type is O.
            // For that type, columns 10 to 13 are also locked against typing.
            if (EZInvoiceParameters.InvoiceType == "O")
            {
                DetailGridBrowser.Columns[10].ReadOnly = true;
                DetailGridBrowser.Columns[11].ReadOnly = true;
                DetailGridBrowser.Columns[12].ReadOnly = true;
                DetailGridBrowser.Columns[13].ReadOnly = true;
            }

            // Without price viewing, every price button, price columns 16 to 25 and the whole
            // amount block are hidden. The document-date and number fields stay visible.
            if (!EZInvoiceParameters.AllowViewPrice)
            {
                btnImportTax.Visible = false;
                btnDelete.Visible = false;
                btnAdd.Visible = false;
                btnCurrency.Visible = false;
                this.DetailGridBrowser.Columns[16].Visible = false;
                this.DetailGridBrowser.Columns[17].Visible = false;
                this.DetailGridBrowser.Columns[18].Visible = false;
                this.DetailGridBrowser.Columns[19].Visible = false;
                this.DetailGridBrowser.Columns[20].Visible = false;
                this.DetailGridBrowser.Columns[21].Visible = false;
                this.DetailGridBrowser.Columns[22].Visible = false;
                this.DetailGridBrowser.Columns[23].Visible = false;
                this.DetailGridBrowser.Columns[24].Visible = false;
                this.DetailGridBrowser.Columns[25].Visible = false;
                this.lblQuantity.Visible = false;
                this.numQuantity.Visible = false;
                this.lblCostPrice.Visible = false;
                this.netAmount.Visible = false;
                this.lblPrice.Visible = false;
                this.numPrice.Visible = false;
                this.lblDueDate.Visible = false;
                this.txtHan_Tt.Visible = false;
                this.lblTaxBase.Visible = false;
                this.grossAmount.Visible = false;
                this.lblDiscount.Visible = false;
                this.numDiscount.Visible = false;
                this.lblTotal.Visible = false;
                this.discountTypeOption.Visible = false;
                this.numVatRate.Visible = false;
                this.lblSerial.Visible = false;
                this.optInvoiceType.Visible = false;
                this.lblDiscount2.Visible = false;
                this.ForeignAmountInput.Visible = false;
                this.lblSubtotal.Visible = false;
                this.discountNumeric.Visible = false;
                this.lblAccount.Visible = false;
                this.amountInput.Visible = false;
                // Both grids get the same height: the detail grid's height plus the span from
                // numQuantity down to txtNgay_Ct0. For example, 200 + (450 - 400) = 250. Both tops
                // moved by the same footer shift, so their difference is unchanged.
                DetailGridBrowser.Height = DetailSubBrowser.Height = DetailGridBrowser.Height + txtNgay_Ct0.Top - numQuantity.Top;
            }
            // Without price editing, the price columns and three inputs stay visible but
            // read-only, unless the viewing rule above already hid them.
            if (!EZInvoiceParameters.AllowEditPrice)
            {
                btnImportTax.Visible = false;
                btnDelete.Visible = false;
                btnAdd.Visible = false;
                btnCurrency.Visible = false;
                this.DetailGridBrowser.Columns[16].ReadOnly = true;
                this.DetailGridBrowser.Columns[17].ReadOnly = true;
                this.DetailGridBrowser.Columns[18].ReadOnly = true;
                this.DetailGridBrowser.Columns[19].ReadOnly = true;
                this.DetailGridBrowser.Columns[20].ReadOnly = true;
                this.DetailGridBrowser.Columns[21].ReadOnly = true;
                this.DetailGridBrowser.Columns[22].ReadOnly = true;
                this.DetailGridBrowser.Columns[23].ReadOnly = true;
                this.DetailGridBrowser.Columns[24].ReadOnly = true;
                this.DetailGridBrowser.Columns[25].ReadOnly = true;
                this.numQuantity.ReadOnly = true;
                this.ForeignAmountInput.ReadOnly = true;
                this.discountNumeric.ReadOnly = true;
            }
            // The base layout runs only after all local visibility, positions and column bindings
            // are set.
            base.ApplyLayout();
        }

        /// <summary>
        /// Kích thước thay đổi
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // OnResize can fire while the designer is still creating controls, so a null
            // customerName skips the layout.
            if (this.customerName != null)
            {
                // The width left after a fixed 203 is split in two. For example, a client width of
                // 803 gives 600: customerName gets 300, and customerContact starts 92 to the right
                // of it.
                int dimWidth = this.ClientSize.Width - 203;
                this.customerName.Width = dimWidth / 2;
                this.customerContact.Left = this.customerName.Left + this.customerName.Width + 92;
                // customerContact takes the remainder, so an odd width such as 601 gives 300 and
                // 301.
                this.customerContact.Width = dimWidth - this.customerName.Width;
                this.lblNote2.Left = this.customerContact.Left - this.lblNote2.Width - 6;
                // EZInvoiceParameters may not be set yet on an early resize. Only bilingual mode
                // lines partnerAddress and remarks up under the two name columns.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    this.partnerAddress.Width = this.customerName.Width;
                    this.remarks.Left = this.customerContact.Left;
                    this.remarks.Width = this.customerContact.Width;
                    this.lblDescriptionEn.Left = this.remarks.Left - this.lblDescriptionEn.Width - 6;
                }
            }
        }

        /// <summary>
        /// Khởi tạo giá trị mặc định cho dòng master
        /// </summary>
        internal override void InitializeNewInvoice()
        {
            // The previous number is captured before NewMasterRow replaces LocalMasterRow, because the new
            // row no longer holds it. The next number is then issued using the new row's date.
            object soCtOld = LocalMasterRow["so_ct"];
            LocalMasterRow = NewMasterRow();
            //==>Thiết lập các giá trị mặc định cho dòng master
            LocalMasterRow["tr_type"] = EZInvoiceParameters.InvoiceType;
            // Cong_So_Ct gets the subsidiary, invoice code, date and previous number, and its
            // result becomes the new row's number.
            LocalMasterRow["so_ct"] = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["ngay_ct"], soCtOld);
            LocalMasterRow["ma_nt"] = EZInstance.DefaultCurrency;
            // The rate starts at 1 for the default currency.
            LocalMasterRow["ty_gia"] = 1;
            LocalMasterRow["M_han_tt"] = 1;
            // Master totals in both base and foreign currency start at zero instead of DBNull.
            LocalMasterRow["m_tien"] = 0;
            LocalMasterRow["m_cktm"] = 0;
            LocalMasterRow["m_tthue"] = 0;
            LocalMasterRow["m_cthue"] = 0;
            // ma_tt 1001 is also set on the first detail row below, so master and detail start
            // with the same value.
            LocalMasterRow["ma_tt"] = "1001";
            LocalMasterRow["lammoi"] = 0;
            LocalMasterRow["tc_ibt"] = "0";
            LocalMasterRow["ngaycu"] = 0;
            LocalMasterRow["m_ttien_nt"] = 0;
            LocalMasterRow["m_ck_nt"] = 0;
            LocalMasterRow["m_ttuthue_nt"] = 0;
            LocalMasterRow["m_thue_nt"] = 0;
            LocalMasterRow["m_thue_nk_nt"] = 0;
            LocalMasterRow["m_thue_db_nt"] = 0;
            LocalMasterRow["m_thue_nk"] = 0;
            LocalMasterRow["m_thue_db"] = 0;
            LocalMasterRow["m_tgng"] = 0;
            LocalMasterRow["m_tgng_nt"] = 0;
            LocalMasterRow["m_cpmh"] = 0;
            LocalMasterRow["m_cpmh_nt"] = 0;
            // For type P, ngay_ct0 copies whatever ngay_ct the new row holds, the same date used
            // to number it.
            if (EZInvoiceParameters.InvoiceType == "P")
            {
                LocalMasterRow["ngay_ct0"] = LocalMasterRow["ngay_ct"];
            }
            // NewDetailTable must leave at least one row, because the lines below index Rows[0]
            // directly and an empty table would throw.
            NewDetailTable();
            //==>Thiết lập giá trị mặc định cho dòng detail
            LocalDetailTable.Rows[0]["noi_den"] = 1;
            // The instance's warehouse is used only when it is non-empty. Otherwise the row keeps
            // the value NewDetailTable gave it.
            LocalDetailTable.Rows[0]["ma_kho_i"] = string.IsNullOrEmpty(EZInstance.DefaultWarehouse) ? LocalDetailTable.Rows[0]["ma_kho_i"] : EZInstance.DefaultWarehouse;
            LocalDetailTable.Rows[0]["vat_tu"] = "O";
            LocalDetailTable.Rows[0]["ma_tt"] = "1001";
            LocalDetailTable.Rows[0]["he_so_qd"] = 1;
            LocalDetailTable.Rows[0]["so_luong"] = 0;
            LocalDetailTable.Rows[0]["so_luong_nvl"] = 0;
            LocalDetailTable.Rows[0]["gia_nvl"] = 0;
            LocalDetailTable.Rows[0]["gia_nt1"] = 0;
            LocalDetailTable.Rows[0]["gia2_nt"] = 0;
            LocalDetailTable.Rows[0]["m_so_luong1"] = 0;
            LocalDetailTable.Rows[0][StringDecryptor.Get(-1796331197)] = 0;
            LocalDetailTable.Rows[0]["so_luong1"] = 0;
            LocalDetailTable.Rows[0]["gia_nt0"] = 0;
            LocalDetailTable.Rows[0]["ck_nt"] = 0;
            LocalDetailTable.Rows[0]["lammoi"] = 0;
            LocalDetailTable.Rows[0]["tien_bh_nt"] = 0;
            LocalDetailTable.Rows[0]["tien_nt2"] = 0;
            LocalDetailTable.Rows[0]["thue_nt"] = 0;
            LocalDetailTable.Rows[0]["thue_suat"] = 0;
            LocalDetailTable.Rows[0]["thue_nk_suat"] = 0;
            LocalDetailTable.Rows[0]["thue_db_suat"] = 0;
            LocalDetailTable.Rows[0]["thue_nk_nt"] = 0;
            LocalDetailTable.Rows[0]["thue_db_nt"] = 0;
            LocalDetailTable.Rows[0]["hh_nt"] = 0;
            LocalDetailTable.Rows[0]["gt_nt"] = 0;
            LocalDetailTable.Rows[0]["cp_nt"] = 0;
            LocalDetailTable.Rows[0]["cp_nt2"] = 0;
            LocalDetailTable.Rows[0]["cp_nt012"] = 0;
            LocalDetailTable.Rows[0]["ma_vv"] = 0;
            LocalDetailTable.Rows[0]["ma_thue"] = 0;
            // This runs after the warehouse default, so CMT8 always starts with no warehouse, even
            // when a default exists.
            if (InvoiceCode == "CMT8")
            {
                LocalDetailTable.Rows[0]["ma_kho_i"] = DBNull.Value;
                LocalDetailTable.Rows[0]["ma_nx"] = DBNull.Value;
            }
            // For departments, 1 copies the master's codes into the first detail row. Any other
            // value clears the master codes, and 0 also clears the detail codes. With 2, the
            // detail row keeps what NewDetailTable gave it, matching the grid column that
            // ApplyLayout shows.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                this.LocalMasterRow["ma_bp"] = DBNull.Value;
                this.LocalMasterRow["ma_bp1"] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowDepartmentControl == 1)
            {
                this.LocalDetailTable.Rows[0]["ma_bp"] = this.LocalMasterRow["ma_bp"];
                this.LocalDetailTable.Rows[0]["ma_bp1"] = this.LocalMasterRow["ma_bp1"];
            }
            else if (EZInvoiceParameters.AllowDepartmentControl == 0)
            {
                this.LocalDetailTable.Rows[0]["ma_bp"] = DBNull.Value;
                this.LocalDetailTable.Rows[0]["ma_bp1"] = DBNull.Value;
            }
            // Contracts follow the same three-way rule as departments.
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                this.LocalMasterRow["ma_hd"] = DBNull.Value;
                this.LocalMasterRow["ma_hd1"] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowContractControl == 1)
            {
                this.LocalDetailTable.Rows[0]["ma_hd"] = this.LocalMasterRow["ma_hd"];
                this.LocalDetailTable.Rows[0]["ma_hd1"] = this.LocalMasterRow["ma_hd1"];
            }
            else if (EZInvoiceParameters.AllowContractControl == 0)
            {
                this.LocalDetailTable.Rows[0]["ma_hd"] = DBNull.Value;
                this.LocalDetailTable.Rows[0]["ma_hd1"] = DBNull.Value;
            }
            // Categories follow the same three-way rule as departments.
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                this.LocalMasterRow["ma_lsx"] = DBNull.Value;
                this.LocalMasterRow["ma_lsx1"] = DBNull.Value;
            }
            if (EZInvoiceParameters.AllowCategoryControl == 1)
            {
                this.LocalDetailTable.Rows[0]["ma_lsx"] = this.LocalMasterRow["ma_lsx"];
                this.LocalDetailTable.Rows[0]["ma_lsx1"] = this.LocalMasterRow["ma_lsx1"];
            }
            else if (EZInvoiceParameters.AllowCategoryControl == 0)
            {
                this.LocalDetailTable.Rows[0]["ma_lsx"] = DBNull.Value;
                this.LocalDetailTable.Rows[0]["ma_lsx1"] = DBNull.Value;
            }
            if (!EZInvoiceParameters.AllowProductControl || InvoiceCode != "CMT8")
            {
                LocalDetailTable.Rows[0]["ma_phi_nx"] = DBNull.Value;
                LocalDetailTable.Rows[0]["ma_ctkm"] = DBNull.Value;
            }
            // The base runs only after the master row and first detail row hold all their
            // defaults.
            base.InitializeNewInvoice();
        }

        /// <summary>
        /// Sau cập nhật số chứng từ
        /// </summary>
        internal override void RefreshInvoiceNumber()
        {
            // After the base runs, a new number is issued from the current number and date, and
            // SOCT5_GOC is cleared. The result is pushed into txtSo_Ct directly.
            base.RefreshInvoiceNumber();
            object soCtOld = LocalMasterRow["so_ct"];
            LocalMasterRow["so_ct"] = dataAccess.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode, LocalMasterRow["ngay_ct"], soCtOld);
            LocalMasterRow["SOCT5_GOC"] = DBNull.Value;
            txtSo_Ct.Value = LocalMasterRow["so_ct"];
        }

        /// <summary>
        /// Binding thông tin giao dịch
        /// </summary>
        internal override void LoadMasterValues()
        {
            // Controls are paired by column, not by control name. For example, numQuantity shows
            // m_cpmh_nt and netAmount shows m_tthue, so change a pairing only together with the
            // matching save code.
            base.LoadMasterValues();
            currencyOption.Value = LocalMasterRow["ma_nt"];
            numExchangeRate.Value = LocalMasterRow["ty_gia"];
            descriptionSearch.Value = LocalMasterRow["ma_bp"];
            itemUnit.Value = LocalMasterRow["ma_bp1"];
            searchReference1.Value = LocalMasterRow["ma_hd"];
            itemName.Value = LocalMasterRow["ma_hd1"];
            customerSearch.Value = LocalMasterRow["nguoi_gd"];
            customerNameDefault.Value = LocalMasterRow["dia_chi"];
            customerName.Value = LocalMasterRow["ong_ba"];
            customerContact.Value = LocalMasterRow["ong_ba2"];
            partnerAddress.Value = LocalMasterRow["ong_ba1"];
            remarks.Value = LocalMasterRow["ong_ba12"];
            itemGroupSearch.Value = LocalMasterRow["ma_lsx"];
            itemGroupName.Value = LocalMasterRow["ma_lsx1"];
            AccountSearch.Value = LocalMasterRow["ma_pb"];
            accountName.Value = LocalMasterRow["ma_pb1"];
            numQuantity.Value = LocalMasterRow["m_cpmh_nt"];
            netAmount.Value = LocalMasterRow["m_tthue"];
            numPrice.Value = LocalMasterRow["m_thue_db"];
            txtHan_Tt.Value = LocalMasterRow[StringDecryptor.Get(-1796315332)];
            grossAmount.Value = LocalMasterRow["m_ck_nt"];
            numDiscount.Value = LocalMasterRow["m_thue_nt"];
            discountTypeOption.Value = LocalMasterRow["ma_tt"];
            numVatRate.Value = LocalMasterRow["lammoi"];
            optInvoiceType.Value = LocalMasterRow["tc_ibt"];
            ForeignAmountInput.Value = LocalMasterRow["ngaycu"];
            discountNumeric.Value = LocalMasterRow["m_thue_db_nt"];
            txtNgay_Ct0.Value = LocalMasterRow["ngay_ct0"];
            txtSo_Ct0.Value = LocalMasterRow["ma_dt"];
            txtSo_Seri0.Value = LocalMasterRow["ma_dvcs"];
            amountInput.Value = LocalMasterRow["m_tien"];
            SetPendingValue(LocalMasterRow["is_sua"]);
            // TranCurrencyCode is read from the control's text after the currency value has been
            // set on it.
            TranCurrencyCode = currencyOption.Text;
            // Only a row that already exists sets ExchangeRateOfBook from its stored rate. A new
            // row leaves it unchanged.
            if (!CheckNewRow)
            {
                ExchangeRateOfBook = (decimal)numExchangeRate.Value;
            }
        }

        /// <summary>
        /// Builds the quantity warning for the row under the grid cursor, then hands over to the
        /// base.
        /// </summary>
        internal override void UpdateQtyWarning()
        {
            // The grid needs a current row bound to a DataRowView. With no current row, this line
            // throws.
            DataRow currentRow = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            string thongBao = string.Empty;
            // The message comes back through thongBao, built from the saved master and detail
            // order, the date, the type, and the row's contract, warehouse and item.
            EZInvoiceParameters.MakeQtyWarningMessage(true, LocalMasterRow["ma_ct"], SavedMasterOrder, SavedDetailOrder, txtNgay_Ct.Value, EZInvoiceParameters.InvoiceType, currentRow["ma_hd"],
                currentRow["ma_kho_i"], currentRow["ma_vt"], DBNull.Value, LocalDetailTable, ref thongBao);
            // WarningMessage is set before the base call, so the base works with the new text.
            WarningMessage = thongBao;
            base.UpdateQtyWarning();

        }
        #endregion
    }
}
