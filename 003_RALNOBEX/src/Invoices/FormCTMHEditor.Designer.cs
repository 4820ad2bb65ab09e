using System;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTMHEditor : RALNOBEX.Controls.FormEditor
    {
        #region "Khai báo đối tượng"

        private System.ComponentModel.IContainer components;
        RALNOBEX.Controls.TextControl remarks;
        RALNOBEX.Controls.TextControl partnerAddress;
        RALNOBEX.Controls.TextControl itemName;
        RALNOBEX.Controls.TextControl itemUnit;
        RALNOBEX.Controls.LabelControl lblDescriptionEn;
        RALNOBEX.Controls.LabelControl lblDescription;
        RALNOBEX.Controls.TextSearch searchReference1;
        RALNOBEX.Controls.LabelControl lblContract;
        RALNOBEX.Controls.TextSearch descriptionSearch;
        RALNOBEX.Controls.LabelControl lblDepartment;
        RALNOBEX.Controls.TextOption currencyOption;
        RALNOBEX.Controls.TextNumeric numExchangeRate;
        RALNOBEX.Controls.TextControl customerContact;
        RALNOBEX.Controls.TextControl customerName;
        RALNOBEX.Controls.TextControl customerNameDefault;
        RALNOBEX.Controls.LabelControl lblNote1;
        RALNOBEX.Controls.TextSearch customerSearch;
        RALNOBEX.Controls.LabelControl lblNote2;
        RALNOBEX.Controls.LabelControl lblNote3;
        RALNOBEX.Controls.LabelControl lblDate;
        public RALNOBEX.Controls.TextDate txtHan_Tt;
        RALNOBEX.Controls.LabelControl lblDueDate;
        RALNOBEX.Controls.TextNumeric amountInput;
        RALNOBEX.Controls.LabelControl lblAccount;
        RALNOBEX.Controls.LabelControl lblCategory;
        RALNOBEX.Controls.TextSearch itemGroupSearch;
        RALNOBEX.Controls.TextControl itemGroupName;
        RALNOBEX.Controls.LabelControl lblInputType;
        RALNOBEX.Controls.TextSearch AccountSearch;
        RALNOBEX.Controls.TextControl accountName;
        RALNOBEX.Controls.LabelControl lblQuantity;
        RALNOBEX.Controls.TextNumeric numQuantity;
        RALNOBEX.Controls.LabelControl lblPrice;
        RALNOBEX.Controls.TextNumeric numPrice;
        RALNOBEX.Controls.LabelControl lblDiscount;
        RALNOBEX.Controls.TextNumeric numDiscount;
        RALNOBEX.Controls.LabelControl lblSubtotal;
        RALNOBEX.Controls.TextNumeric discountNumeric;
        RALNOBEX.Controls.LabelControl lblCostPrice;
        RALNOBEX.Controls.TextNumeric netAmount;
        RALNOBEX.Controls.LabelControl lblTaxBase;
        RALNOBEX.Controls.TextNumeric grossAmount;
        RALNOBEX.Controls.LabelControl lblDiscount2;
        RALNOBEX.Controls.TextNumeric ForeignAmountInput;
        RALNOBEX.Controls.LabelControl lblTotal;
        RALNOBEX.Controls.TextNumeric numVatRate;
        RALNOBEX.Controls.LabelControl lblDocumentDate;
        public RALNOBEX.Controls.TextDate txtNgay_Ct0;
        RALNOBEX.Controls.LabelControl lblDocumentNo;
        public RALNOBEX.Controls.TextControl txtSo_Ct0;
        RALNOBEX.Controls.TextOption optInvoiceType;
        RALNOBEX.Controls.LabelControl lblSerial;
        public RALNOBEX.Controls.TextControl txtSo_Seri0;
        RALNOBEX.Controls.LabelControl lblDetail;
        RALNOBEX.Controls.GridDetail InvoiceGrid;
        public RALNOBEX.Controls.GridDetail grdSubDetail;
        RALNOBEX.Controls.BtnControl btnAdd;
        RALNOBEX.Controls.BtnControl btnDelete;
        RALNOBEX.Controls.BtnControl btnImportTax;
        RALNOBEX.Controls.BtnControl btnCurrency;
        RALNOBEX.Controls.TextOption discountTypeOption;
        DataGridViewTextBoxColumn colLineNo;
        SearchColumn colSearchDebit;
        SearchColumn colSearchDebitCode;
        SearchColumn colSearchCredit;
        SearchColumn colSearchCreditCode;
        SearchColumn colSearchContra;
        SearchColumn colSearchContraCode;
        SearchColumn colSearchOffset;
        SearchColumn colSearchOffsetCode;
        SearchColumn colSearchItem;
        DataGridViewTextBoxColumn colTextItem;
        OptionColumn colOptionType;
        NumericColumn colQuantity;
        SearchColumn colSearchUnit;
        SearchColumn colSearchSpec;
        SearchColumn colSearchWarehouse;
        SearchColumn colSearchCustomer;
        SearchColumn colSearchLocation;
        SearchLotNumberColumn colLotNumber;
        DateColumn colExpiryDate;
        NumericColumn colNumUnitPrice;
        NumericColumn colNumCost;
        NumericColumn colNumAmount;
        NumericColumn colNumTaxRate;
        NumericColumn colNumTaxAmount;
        NumericColumn colNumDiscountRate;
        NumericColumn colNumDiscountAmount;
        NumericColumn colNumTotal;
        NumericColumn colNumForeignAmount;
        NumericColumn colNumForeignTotal;
        NumericColumn colNumForeignCost;
        NumericColumn colNumForeignTaxAmount;
        NumericColumn colNumForeignDiscount;
        NumericColumn colNumLocalCost;
        NumericColumn colNumLocalTotal;
        private NorvaVel.CTMHDataAccess dataAccess = new NorvaVel.CTMHDataAccess();
        private object pendingValue = string.Empty;
        #endregion

        /// <summary>
        /// Khởi tạo giá trị đối tượng form
        /// </summary>
        public FormCTMHEditor()
        {

            this.InitializeControls();
            this.ApplyColumnHeaders();
            this.btnCurrency.Text = EZInstance.GetTextString(387) + " " + EZInstance.DefaultCurrency;
            this.currencyOption.InputMask = EZInstance.Currencies;
            InputTypeTextBox = this.AccountSearch;
            this.DetailGridBrowser.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(HandleDetailCellEnter);
            this.DetailGridBrowser.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(HandleDetailCellChanged);
            this.DetailGridBrowser.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(ValidateDetailCell);
        }


        /// <summary>
        /// Khởi tạo giá trị đối tượng form
        /// </summary>
        /// <param name="po_EZInvoiceLib">Đối tượng Invoice</param>
        /// <remarks></remarks>
        public FormCTMHEditor(EZInvoiceLib po_EZInvoiceLib)
            : base(po_EZInvoiceLib)
        {

            this.InitializeControls();
            this.ApplyColumnHeaders();
            this.btnCurrency.Text = EZInstance.GetTextString(387) + " " + EZInstance.DefaultCurrency;
            this.InvoiceCode = po_EZInvoiceLib.InvoiceCode;
            this.currencyOption.InputMask = EZInstance.Currencies;
            InputTypeTextBox = this.AccountSearch;
            this.DetailGridBrowser.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(HandleDetailCellEnter);
            this.DetailGridBrowser.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(HandleDetailCellChanged);
            this.DetailGridBrowser.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(ValidateDetailCell);
            this.BuildToolStripFunctions();
        }


        /// <summary>
        /// Khởi tạo giá trị đối tượng form
        /// </summary>
        /// <param name="ps_InvoiceCode">Mã chứng từ</param>
        /// <param name="ps_MasterInvoiceOrder">Sổ thứ tự chứng từ</param>
        /// <remarks></remarks>
        public FormCTMHEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {         

            this.InitializeControls();
            this.ApplyColumnHeaders();
            this.btnCurrency.Text = EZInstance.GetTextString(387) + " " + EZInstance.DefaultCurrency;
            this.InvoiceCode = ps_InvoiceCode;
            this.currencyOption.InputMask = EZInstance.Currencies;
            InputTypeTextBox = this.AccountSearch;
            this.DetailGridBrowser.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(HandleDetailCellEnter);
            this.DetailGridBrowser.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(HandleDetailCellChanged);
            this.DetailGridBrowser.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(ValidateDetailCell);
            this.BuildToolStripFunctions();
            //Cập nhật bảng tổng
            this.LocalMasterRow = this.dataAccess.GetMasterDataRow(this.SavedMasterOrder);
            this.LocalDetailDataSet = this.dataAccess.GetDetailDataSet(this.SavedMasterOrder);

            //Load dữ liệu tổng và chi tiết
            this.LoadMasterValues();
        }

        private object GetPendingValue()
        {
            return pendingValue;
        }

        private void SetPendingValue(object value)
        {
            pendingValue = value;
        }

        /// <summary>
        /// Thiết lập nhãn ngôn ngữ cho DataGridView
        /// </summary>
        /// <remarks></remarks>
        private void ApplyColumnHeaders()
        {
            this.colSearchItem.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true);
            this.colTextItem.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, true);
            this.colOptionType.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true);

            this.colSearchUnit.HeaderText = EZInstance.GetTextString(365, true);
            this.colSearchSpec.HeaderText = EZInstance.GetTextString(323, true);
            this.colSearchWarehouse.HeaderText = EZInstance.GetTextString(324, true);
            this.colSearchCustomer.HeaderText = EZInstance.GetTextString(363, true);
            this.colSearchLocation.HeaderText = EZInstance.GetTextString(463, true);
            this.colLotNumber.HeaderText = EZInstance.GetTextString(359, true);
            this.colExpiryDate.HeaderText = EZInstance.GetTextString(360, true);
            this.colNumUnitPrice.HeaderText = EZInstance.GetTextString(366, true);
            this.colNumCost.HeaderText = EZInstance.GetTextString(367, true);
            this.colNumAmount.HeaderText = EZInstance.GetTextString(368, true);
            this.colNumTaxRate.HeaderText = EZInstance.GetTextString(335, true);
            this.colNumDiscountRate.HeaderText = EZInstance.GetTextString(336, true);
            this.colNumDiscountAmount.HeaderText = EZInstance.GetTextString(337, true);
            this.colNumTotal.HeaderText = EZInstance.GetTextString(483, true);
            this.colNumForeignAmount.HeaderText = EZInstance.GetTextString(372, false) + StringDecryptor.Get(-1796224018);
            this.colNumForeignTotal.HeaderText = EZInstance.GetTextString(372, false) + " " + EZInstance.GetTextString(337, true);
            this.colNumForeignCost.HeaderText = EZInstance.GetTextString(481, false) + StringDecryptor.Get(-1796224018);
            this.colNumForeignTaxAmount.HeaderText = EZInstance.GetTextString(481, false) + " " + EZInstance.GetTextString(337, true);
            this.colNumForeignDiscount.HeaderText = EZInstance.GetTextString(338, true);
            this.colNumLocalCost.HeaderText = EZInstance.GetTextString(374, false) + StringDecryptor.Get(-1796224018);
            this.colNumLocalTotal.HeaderText = EZInstance.GetTextString(374, false) + " " + EZInstance.GetTextString(337, true);
            this.colLineNo.HeaderText = EZInstance.GetTextString(333, true);

            this.colSearchDebit.HeaderText = EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(353, false) + " " + EZInstance.GetTextString(638, true);
            this.colSearchDebitCode.HeaderText = EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(353, false) + " " + EZInstance.GetTextString(639, true);
            this.colSearchCredit.HeaderText = EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(374, false) + " " + EZInstance.GetTextString(638, true);
            this.colSearchCreditCode.HeaderText = EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(374, false) + " " + EZInstance.GetTextString(639, true);
            this.colSearchContra.HeaderText = EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(480, false) + " " + EZInstance.GetTextString(638, true);
            this.colSearchContraCode.HeaderText = EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(480, false) + " " + EZInstance.GetTextString(639, true);
            this.colSearchOffset.HeaderText = EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(372, false) + " " + EZInstance.GetTextString(638, true);
            this.colSearchOffsetCode.HeaderText = EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(372, false) + " " + EZInstance.GetTextString(639, true);
            this.colQuantity.HeaderText = EZInstance.GetTextString(1698, true);
            this.colNumTaxAmount.HeaderText = EZInstance.GetTextString(1799, true);
        }


        /// <summary>
        /// Thiết lập chức năng sao chép
        /// </summary>
        /// <remarks></remarks>
        private void BuildToolStripFunctions()
        {
            if (this.InvoiceCode == "CTPBA")
            {
                this.ToolStripFunctions = null;
                return;
            }

            System.Windows.Forms.ToolStripMenuItem functionMenuItem;
            functionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            functionMenuItem.AutoSize = true;
            if (this.EZInvoiceParameters.InvoiceType == "B")
            {
                functionMenuItem.Text = EZInstance.GetTextString(388);
                functionMenuItem.Click += new System.EventHandler(GenerateLotAllocation);
            }
            else
            {
                functionMenuItem.Text = EZInstance.GetTextString(482);
                functionMenuItem.Click += new System.EventHandler(ImportFromReference);
            }
            ToolStripFunctions = new System.Windows.Forms.ToolStripItem[] { functionMenuItem };
        }

        #region "Chức năng thêm mới, xóa dòng chi tiết"

        /// <summary>
        /// Bổ sung dòng mới vào lưới
        /// </summary>
        /// <param name="pn_Position">true: chèn sau dòng hiện tại; false: thêm vào cuối</param>
        /// <returns></returns>
        /// <remarks></remarks>
        private bool InsertDetailRow(bool pn_Position)
        {
            //Xác định dòng vừa chọn là dòng cuối 
            if (this.DetailGridBrowser.CurrentRow == null || this.DetailGridBrowser.CurrentRow.DataBoundItem == null)
            {
                //Form cũng xảy ra trường hợp không có dòng nào trong lưới
                return false;
            }

            System.Data.DataRow lastRow = ((System.Data.DataRowView)this.DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            //Trường hợp sửa, nếu tất cả các trường không nhập giá trị thì không thêm mới
            if ((decimal)lastRow["Gia_Nt"] == 0 && (decimal)lastRow["Tien_Nt"] == 0 && (decimal)lastRow["Gia_Ban"] == 0 && (decimal)lastRow["So_Luong"] == 0)
            {
                return false;
            }
            int li_Count = 0;
            if (pn_Position)
            {
                //Dòng hiện tại
                li_Count = (int)lastRow["Dong"];
                foreach (System.Data.DataRow currentRow in this.LocalDetailTable.Rows)
                {
                    if (currentRow.RowState != System.Data.DataRowState.Deleted)
                    {
                        if ((int)currentRow["Dong"] > li_Count)
                        {
                            currentRow["Dong"] = (int)currentRow["Dong"] + 1;
                        }
                    }
                }
            }
            else
            {
                foreach (System.Data.DataRow currentRow in this.LocalDetailTable.Rows)
                {
                    //Xác định số thứ tự dòng lớn nhất
                    if (currentRow.RowState != System.Data.DataRowState.Deleted)
                    {
                        if ((int)currentRow["Dong"] > li_Count)
                        {
                            li_Count = (int)currentRow["Dong"];
                        }
                    }
                }
                if ((int)lastRow["Dong"] < li_Count)
                {
                    //Dòng hiện tại không phải dòng cuối cùng
                    return false;
                }
            }
            object ls_DeptKey = string.IsNullOrEmpty(this.descriptionSearch.Text) ? lastRow["VKey_Dept"] : this.descriptionSearch.Value;
            object ls_EmployeeKey = string.IsNullOrEmpty(this.searchReference1.Text) ? lastRow["VKey_Emp"] : this.searchReference1.Value;
            object ls_ItemKey = string.IsNullOrEmpty(this.itemGroupSearch.Text) ? lastRow["Ma_Hang"] : this.itemGroupSearch.Value;
            object ln_Tl_Ck = this.EZInvoiceParameters.AllowMultiVAT ? lastRow["Tl_Ck"] : (object)this.numVatRate.NumericValue;            
            object ls_SPItemKey;
            if (!this.EZInvoiceParameters.AllowProductControl)
            {
                ls_SPItemKey = DBNull.Value;
            }
            else
            {
                ls_SPItemKey = string.IsNullOrEmpty(lastRow["Ma_Loc_Sp"].ToString()) ? this.EZInvoiceParameters.DefaultProcessCode : lastRow["Ma_Loc_Sp"];
            }
            object ls_ContractKey = lastRow["Ma_Nx"], ls_BatchKey = lastRow["Batch"], ls_PlanKey = lastRow["Plan"];
            this.DetailGridBrowser.EndEdit();
            System.Data.DataRow newRow = this.NewDetailRow();
            int ln_DongMoi = li_Count + 1;
            newRow["Dong"] = ln_DongMoi;
            newRow[StringDecryptor.Get(-1796287784)] = StringDecryptor.Get(-1796289148);
            newRow[StringDecryptor.Get(-1796290930)] = StringDecryptor.Get(-1796289685);
            newRow["Ty_Gia"] = 1;
            newRow["VKey_Dept"] = ls_DeptKey;
            newRow["VKey_Emp"] = ls_EmployeeKey;
            newRow["Ma_Hang"] = ls_ItemKey;
            newRow["Ma_Loc_Sp"] = ls_SPItemKey;
            newRow["Ma_Nx"] = ls_ContractKey;
            newRow["Gia_Nt"] = 0;
            newRow[StringDecryptor.Get(-1796292553)] = 0;
            newRow[StringDecryptor.Get(-1796330046)] = 0;
            newRow["Gia_Ban"] = 0;
            newRow["So_Luong"] = 0;
            newRow["Tien_Nt"] = 0;
            newRow[StringDecryptor.Get(-1796331197)] = 0;
            newRow[StringDecryptor.Get(-1796331148)] = 0;
            newRow[StringDecryptor.Get(-1796315293)] = 0;
            newRow[StringDecryptor.Get(-1796316391)] = 0;
            newRow["Tl_Ck"] = ln_Tl_Ck;
            newRow[StringDecryptor.Get(-1796292360)] = 0;
            newRow[StringDecryptor.Get(-1796317070)] = 0;
            newRow[StringDecryptor.Get(-1796317132)] = 0;
            newRow[StringDecryptor.Get(-1796317184)] = 0;
            newRow["Batch"] = ls_BatchKey;
            newRow[StringDecryptor.Get(-1796316953)] = 0;
            newRow[StringDecryptor.Get(-1796316941)] = 0;
            newRow["Plan"] = ls_PlanKey;
            newRow[StringDecryptor.Get(-1796292469)] = 0;
            newRow[StringDecryptor.Get(-1796316181)] = 0;
            newRow[StringDecryptor.Get(-1796316274)] = 0;
            newRow[StringDecryptor.Get(-1796316169)] = 0;
            newRow[StringDecryptor.Get(-1796339031)] = 0;
            newRow[StringDecryptor.Get(-1796338853)] = 0;
            newRow[StringDecryptor.Get(-1796338870)] = 0;
            this.LocalDetailTable.Rows.Add(newRow);
            var sqlBindingSource = this.DetailGridBrowser.DataSource as System.Windows.Forms.BindingSource;
            sqlBindingSource.Position = sqlBindingSource.Find(this.DetailOrderString, ln_DongMoi);
            return true;
        }



        /// <summary>
        /// Cập nhật số liệu tổng
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        private bool RecalculateTotals()
        {
            decimal ln_Tong_Gia_Tri = 0, ln_Tong_Gia_Tri_Nt = 0;
            decimal ln_Tong_Cong1 = 0, ln_Tong_Cong1_Nt = 0;
            decimal ln_Tong_Chiet_Khau = 0, ln_Tong_Chiet_Khau_Nt = 0;
            decimal ln_Tong_Cong2 = 0, ln_Tong_Cong2_Nt = 0;
            decimal ln_Tong_Cong3 = 0, ln_Tong_Cong3_Nt = 0;
            decimal ln_Tong_Cong4 = 0, ln_Tong_Cong4_Nt = 0;
            foreach (System.Data.DataRow currentRow in this.LocalDetailTable.Rows)
            {
                if (currentRow.RowState != System.Data.DataRowState.Deleted)
                {
                    if (!string.IsNullOrEmpty(currentRow["Ma_Hang"].ToString()))
                    {
                        ln_Tong_Gia_Tri += (decimal)currentRow[StringDecryptor.Get(-1796315293)];
                        ln_Tong_Gia_Tri_Nt += (decimal)currentRow[StringDecryptor.Get(-1796316391)];
                        ln_Tong_Cong1 += (decimal)currentRow[StringDecryptor.Get(-1796292360)];
                        ln_Tong_Cong1_Nt += (decimal)currentRow[StringDecryptor.Get(-1796317070)];
                        ln_Tong_Chiet_Khau += (decimal)currentRow[StringDecryptor.Get(-1796292469)];
                        ln_Tong_Chiet_Khau_Nt += (decimal)currentRow[StringDecryptor.Get(-1796316181)];
                        ln_Tong_Cong2 += (decimal)currentRow[StringDecryptor.Get(-1796317132)];
                        ln_Tong_Cong2_Nt += (decimal)currentRow[StringDecryptor.Get(-1796317184)];
                        ln_Tong_Cong3 += (decimal)currentRow[StringDecryptor.Get(-1796316274)];
                        ln_Tong_Cong3_Nt += (decimal)currentRow[StringDecryptor.Get(-1796316169)];
                        ln_Tong_Cong4 += (decimal)currentRow[StringDecryptor.Get(-1796316953)];
                        ln_Tong_Cong4_Nt += (decimal)currentRow[StringDecryptor.Get(-1796316941)];
                    }
                }
            }
            this.LocalMasterRow[StringDecryptor.Get(-1796278696)] = ln_Tong_Gia_Tri;
            this.LocalMasterRow[StringDecryptor.Get(-1796329817)] = ln_Tong_Gia_Tri_Nt;
            this.LocalMasterRow[StringDecryptor.Get(-1796286882)] = ln_Tong_Cong1;
            this.LocalMasterRow[StringDecryptor.Get(-1796330171)] = ln_Tong_Cong1_Nt;
            this.LocalMasterRow[StringDecryptor.Get(-1796290941)] = ln_Tong_Chiet_Khau;
            this.LocalMasterRow[StringDecryptor.Get(-1796330258)] = ln_Tong_Chiet_Khau_Nt;
            this.LocalMasterRow[StringDecryptor.Get(-1796330327)] = ln_Tong_Cong2;
            this.LocalMasterRow[StringDecryptor.Get(-1796330348)] = ln_Tong_Cong2_Nt;
            this.LocalMasterRow[StringDecryptor.Get(-1796330311)] = ln_Tong_Cong3;
            this.LocalMasterRow[StringDecryptor.Get(-1796330269)] = ln_Tong_Cong3_Nt;
            this.LocalMasterRow[StringDecryptor.Get(-1796327163)] = ln_Tong_Cong4;
            this.LocalMasterRow[StringDecryptor.Get(-1796327115)] = ln_Tong_Cong4_Nt;
            this.LocalMasterRow[StringDecryptor.Get(-1796286898)] = ln_Tong_Gia_Tri + ln_Tong_Cong1 + ln_Tong_Cong2 + ln_Tong_Cong3 + ln_Tong_Cong4 - ln_Tong_Chiet_Khau;
            this.LocalMasterRow[StringDecryptor.Get(-1796330018)] = ln_Tong_Gia_Tri_Nt + ln_Tong_Cong1_Nt + ln_Tong_Cong2_Nt + ln_Tong_Cong3_Nt + ln_Tong_Cong4_Nt - ln_Tong_Chiet_Khau_Nt;
            this.LocalMasterRow[StringDecryptor.Get(-1796326949)] = ln_Tong_Cong1_Nt;
            this.netAmount.Value = ln_Tong_Gia_Tri;
            this.ForeignAmountInput.Value = ln_Tong_Cong1;
            this.discountNumeric.Value = ln_Tong_Chiet_Khau;
            this.grossAmount.Value = ln_Tong_Cong2;
            this.numPrice.Value = ln_Tong_Cong3;
            this.numDiscount.Value = ln_Tong_Cong4;
            this.amountInput.Value = ln_Tong_Gia_Tri + ln_Tong_Cong1 + ln_Tong_Cong2 + ln_Tong_Cong3 + ln_Tong_Cong4 - ln_Tong_Chiet_Khau;
            return true;
        }


        private void InsertDetailRowAt(int pdbl_Position)
        {
            System.Data.DataRow lcurRow = ((System.Data.DataRowView)this.InvoiceGrid.CurrentRow.DataBoundItem).Row;
            this.CalculateLineAmounts(lcurRow, pdbl_Position);
        }

        private void ProcessCurrentRow()
        {
            System.Data.DataRow lcurRow = ((System.Data.DataRowView)this.InvoiceGrid.CurrentRow.DataBoundItem).Row;
            this.CalculateVATAmount(lcurRow);
        }

        private void ResetDetailState()
        {
        }

        private void EditCurrentRowValue(int pdbl_Position)
        {
            System.Data.DataRow lcurRow = ((System.Data.DataRowView)this.InvoiceGrid.CurrentRow.DataBoundItem).Row;
            this.CalculateTradeDiscount(lcurRow, pdbl_Position);
        }

        private void AdjustCurrentRow(int pdbl_Position)
        {
            System.Data.DataRow lcurRow = ((System.Data.DataRowView)this.InvoiceGrid.CurrentRow.DataBoundItem).Row;
            this.CalculateDiscount(lcurRow, pdbl_Position);
        }

        private void CommitCurrentRow()
        {
            System.Data.DataRow lcurRow = ((System.Data.DataRowView)this.InvoiceGrid.CurrentRow.DataBoundItem).Row;
            this.CalculateLandCost(lcurRow);
        }

        private void ValidateCurrentRow(int pdbl_Position)
        {
            System.Data.DataRow lcurRow = ((System.Data.DataRowView)this.InvoiceGrid.CurrentRow.DataBoundItem).Row;
            this.RecalculateAmounts(lcurRow, pdbl_Position);
        }

        #endregion
    }
}
