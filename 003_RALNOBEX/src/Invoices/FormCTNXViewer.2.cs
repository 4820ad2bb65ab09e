/*
 * Shows a stored document in a read-only form made of header boxes and two detail grids that share
 * one screen area; the designer part creates and places every control. The constructor fills the
 * column headers and two labels from numbered text strings. InitControls reads the invoice
 * parameters and instance flags, hides the header rows and grid columns that are switched off, and
 * slides the remaining controls up to close the gaps before the base class runs. OnResize splits
 * the description row between two boxes, and DisplayAdditionalMasterLabels copies fields from the
 * master row into those boxes.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTNXViewer : FormHistoryViewer
    {
        private NorvaVel.CTNXDataAccess dtaCTNX = new NorvaVel.CTNXDataAccess();

        /// <summary>
        /// InitializeComponent has to run first because every column and label written below is
        /// created there; the designer's placeholder header texts are then replaced by strings
        /// looked up by number.
        /// </summary>
        public FormCTNXViewer()
        {
            this.InitializeComponent();

            // Tạo header text cho các column của bảng data. Tu khoa: ghep header text
            this.colStt.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true);
            // These headers join the shared prefix string 340 and a column-specific string with
            // one space; the prefix is fetched with false and the suffix with true.
            this.colVAT_description.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, true);
            this.colOriginal_Code.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true);

            // These headers take one string each. The sub-detail grid reuses numbers 333 to 337,
            // so its columns carry the same headings as the matching main-grid columns.
            this.colOrderCode.HeaderText = EZInstance.GetTextString(365, true);
            this.colMa_Bp.HeaderText = EZInstance.GetTextString(323, true);
            this.colMa_Hd.HeaderText = EZInstance.GetTextString(324, true);
            this.colMa_Hang.HeaderText = EZInstance.GetTextString(363, true);
            this.colMa_Sp.HeaderText = EZInstance.GetTextString(463, true);
            this.colNoiDungTT.HeaderText = EZInstance.GetTextString(504, true);
            this.colMaLo.HeaderText = EZInstance.GetTextString(359, true);

            this.colDeadline.HeaderText = EZInstance.GetTextString(360, true);

            this.colQuality.HeaderText = EZInstance.GetTextString(366, true);
            this.colDampness.HeaderText = EZInstance.GetTextString(367, true);
            this.colAlcoholDegree.HeaderText = EZInstance.GetTextString(368, true);
            this.colQuantity.HeaderText = EZInstance.GetTextString(335, true);
            this.colFOB_UnitPrice.HeaderText = EZInstance.GetTextString(336, true);
            this.colFOB_Amount.HeaderText = EZInstance.GetTextString(337, true);
            this.colSubDescription.HeaderText = EZInstance.GetTextString(333, true);
            this.colSubUnit.HeaderText = EZInstance.GetTextString(334, true);
            this.colSubQuantity.HeaderText = EZInstance.GetTextString(335, true);
            this.colSubUnitPrice.HeaderText = EZInstance.GetTextString(336, true);
            this.colSubAmount.HeaderText = EZInstance.GetTextString(337, true);
            // The service and print-group columns share prefix 416 the same way the first three
            // columns share 340.
            this.colServiceCode.HeaderText = EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(638, true);
            this.colPrintGroup.HeaderText = EZInstance.GetTextString(416, false) + " " + EZInstance.GetTextString(639, true);

            this.colInsuranceRate.HeaderText = EZInstance.GetTextString(1698, true);
            this.colQuantity2.HeaderText = EZInstance.GetTextString(1799, true);

            // Both labels depend on one condition: quantity control is on and the invoice type is
            // exactly "X". For type "N" they get strings 1869 and 450. InitControls later
            // overwrites both labels with fixed texts under the same condition.
            this.lblUnit.Text = (EZInvoiceParameters.AllowQuantityControl == true && EZInvoiceParameters.InvoiceType == "X") == true ? EZInstance.GetTextString(1867, true) : EZInstance.GetTextString(1869, true);

            this.lblOrderCode.Text = (EZInvoiceParameters.AllowQuantityControl == true && EZInvoiceParameters.InvoiceType == "X") == true ? EZInstance.GetTextString(507, true) : EZInstance.GetTextString(450, true);
        }

        internal override void InitControls()
        {
            // These must be set before the column-hiding steps below, which index into
            // DetailGridBrowser and DetailSubBrowser.
            DetailGridBrowser = grdDetail;
            DetailSubBrowser = grdSubDetail;

            // nDeltha adds up the vertical pixels freed by hidden header rows so that every row
            // below can be slid up by the total. Each gap is the distance from a row's box to the
            // next row's box.
            int nDeltha = 0;
            // Value 1 shows the department in the header and value 2, checked further down, shows
            // it as a grid column; any other value shows neither.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                // With the designer positions, department at 76 and contract at 115 give 39 px,
                // and contract to excise at 147 gives 32 more. If both rows are hidden the gap is
                // 71, and the excise row moves from 147 to 76.
                nDeltha = nDeltha + (txtContractCode.Top - txtDepartmentCode.Top);
                lblDepartment.Visible = false;
                txtDepartmentCode.Visible = false;
                txtDepartmentName.Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                nDeltha = nDeltha + (txtExciseCode.Top - txtContractCode.Top);
                lblContractCode.Visible = false;
                txtContractCode.Visible = false;
                txtContractName.Visible = false;
            }

            if (nDeltha != 0)
            {
                // A hidden contract row is left where it is; only a visible one moves up.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    lblContractCode.Top = lblContractCode.Top - nDeltha;
                    txtContractCode.Top = txtContractCode.Top - nDeltha;
                    txtContractName.Top = txtContractName.Top - nDeltha;
                }

                lblExciseCode.Top = lblExciseCode.Top - nDeltha;
                txtExciseCode.Top = txtExciseCode.Top - nDeltha;
                txtExciseName.Top = txtExciseName.Top - nDeltha;
                lblDescription.Top = lblDescription.Top - nDeltha;
                txtDescription.Top = txtDescription.Top - nDeltha;
                lblDescription2.Top = lblDescription2.Top - nDeltha;
                txtDescription2.Top = txtDescription2.Top - nDeltha;
                lblContactor.Top = lblContactor.Top - nDeltha;
                txtContactor.Top = txtContactor.Top - nDeltha;
                lblPartnerName.Top = lblPartnerName.Top - nDeltha;
                txtPartnerName.Top = txtPartnerName.Top - nDeltha;
            }

            // The category gap is added before the product row moves, so the product row slides by
            // the sum of every gap above it. A visible category row moves only by the department
            // and contract gaps.
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                nDeltha = nDeltha + (txtProductCode.Top - txtCategoryCode.Top);
                lblCategoryCode.Visible = false;
                txtCategoryCode.Visible = false;
                txtCategoryDescription.Visible = false;
            } else
            {
                lblCategoryCode.Top = lblCategoryCode.Top - nDeltha;
                txtCategoryCode.Top = txtCategoryCode.Top - nDeltha;
                txtCategoryDescription.Top = txtCategoryDescription.Top - nDeltha;
            }

            if (EZInvoiceParameters.AllowQuantityControl == false)
            {
                // The unit gap (275 to 307, 32 px in the designer) is measured before
                // txtProductCode moves, so both Top values are still the original ones. The sum is
                // kept in nDeltha3 so the product row itself moves only by the earlier gaps.
                int nDeltha3 = nDeltha + (txtUnit.Top - txtProductCode.Top);
                if (nDeltha != 0)
                {
                    lblProductCode.Top = lblProductCode.Top - nDeltha;
                    txtProductCode.Top = txtProductCode.Top - nDeltha;
                    txtProductDescription.Top = txtProductDescription.Top - nDeltha;
                }
                nDeltha = nDeltha3;

                lblUnit.Visible = false;
                txtUnit.Visible = false;
                lblPL.Visible = false;
                cboPL.Visible = false;
                lblQuantity2.Visible = false;
                txtQuantity2.Visible = false;
                lblQuantity.Visible = false;
                txtQuantity.Visible = false;
                lblLotNumber.Visible = false;
                txtLotNumber.Visible = false;
                lblExpireDate.Visible = false;
                txtDeadline.Visible = false;
            } else if (nDeltha != 0)
            {
                // With quantity control on, the product, unit and quantity rows stay visible and
                // slide up together by the total gap.
                lblProductCode.Top = lblProductCode.Top - nDeltha;
                txtProductCode.Top = txtProductCode.Top - nDeltha;
                txtProductDescription.Top = txtProductDescription.Top - nDeltha;
                lblUnit.Top = lblUnit.Top - nDeltha;
                txtUnit.Top = txtUnit.Top - nDeltha;
                lblPL.Top = lblPL.Top - nDeltha;
                cboPL.Top = cboPL.Top - nDeltha;
                lblQuantity2.Top = lblQuantity2.Top - nDeltha;
                txtQuantity2.Top = txtQuantity2.Top - nDeltha;
                lblQuantity.Top = lblQuantity.Top - nDeltha;
                txtQuantity.Top = txtQuantity.Top - nDeltha;
            }

            if (nDeltha != 0)
            {
                // Each grid moves up and grows by the same amount, so its bottom edge stays where
                // the designer put it.
                grdDetail.Top = grdDetail.Top - nDeltha;
                grdDetail.Height = grdDetail.Height + nDeltha;
                grdSubDetail.Top = grdSubDetail.Top - nDeltha;
                grdSubDetail.Height = grdSubDetail.Height + nDeltha;
            }

            // Without bilingual mode the contact box takes over the partner box's space: 594 + 400
            // − 99 = 895 px with designer sizes. It is then anchored right so it keeps stretching
            // with the form.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblPartnerName.Visible = false;
                txtPartnerName.Visible = false;
                txtContactor.Width = txtPartnerName.Left + txtPartnerName.Width - txtContactor.Left;
                txtContactor.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
                | AnchorStyles.Right)));
            }

            if (!EZInvoiceParameters.AllowInsurance)
            {
                DetailGridBrowser.Columns[colInsuranceRate.Index].Visible = false;
            }

            // For these three settings value 2 puts the field in the grid instead of the header,
            // so the column is shown only for 2.
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[colMa_Bp.Index].Visible = false;
            }

            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[colMa_Hd.Index].Visible = false;
            }

            if (EZInvoiceParameters.AllowCategoryControl != 2)
            {
                DetailGridBrowser.Columns[colMa_Hang.Index].Visible = false;
            }

            // The product column is also hidden for invoice code "03XKB" even with product control
            // on. The payment-content column below appears only for "03XNB".
            if (!EZInvoiceParameters.AllowProductControl || EZInvoiceParameters.InvoiceCode == "03XKB")
            {
                DetailGridBrowser.Columns[colMa_Sp.Index].Visible = false;
            }

            if (EZInvoiceParameters.InvoiceCode != "03XNB")
            {
                DetailGridBrowser.Columns[colNoiDungTT.Index].Visible = false;
            }

            // The lot and expiry flags hide the header box and the grid column together.
            if (!EZInstance.LotNumberCtrl)
            {
                lblLotNumber.Visible = false;
                txtLotNumber.Visible = false;
                DetailGridBrowser.Columns[colMaLo.Index].Visible = false;
            }

            if (!EZInstance.DeadLineCtrl)
            {
                lblExpireDate.Visible = false;
                txtDeadline.Visible = false;
                DetailGridBrowser.Columns[colDeadline.Index].Visible = false;
            }

            if (!EZInstance.QualityCtrl)
            {
                DetailGridBrowser.Columns[colQuality.Index].Visible = false;
            }

            if (!EZInstance.DampCtrl)
            {
                DetailGridBrowser.Columns[colDampness.Index].Visible = false;
            }

            if (!EZInstance.AlcoholCtrl)
            {
                DetailGridBrowser.Columns[colAlcoholDegree.Index].Visible = false;
            }

            // With double quantity columns, the first quantity column of both grids binds to
            // "SL_NX_NT008". The second column, which the designer binds to "so_luong", becomes
            // visible. Otherwise the first column shows "so_luong" and the second stays hidden.
            DetailGridBrowser.Columns[colQuantity.Index].DataPropertyName = EZInstance.DoubleQuantityColumns == true ? "SL_NX_NT008" : "so_luong";
            DetailGridBrowser.Columns[colQuantity2.Index].Visible = EZInstance.DoubleQuantityColumns;
            DetailSubBrowser.Columns[colSubQuantity.Index].DataPropertyName = EZInstance.DoubleQuantityColumns == true ? "SL_NX_NT008" : "so_luong";

            if (EZInvoiceParameters.FreeFields <= 0)
            {
                // Here nDeltha is reassigned, not added to. Adding txtMa_Loai1.Top −
                // txtOrderCode.Top to each bottom control lands its top on txtMa_Loai1's row. The
                // grids only grow because their tops stay put.
                nDeltha = txtMa_Loai1.Top - txtOrderCode.Top;

                lblOrderCode.Top = lblOrderCode.Top + nDeltha;
                txtOrderCode.Top = txtOrderCode.Top + nDeltha;
                txtOrderDescription.Top = txtOrderDescription.Top + nDeltha;

                lblForeignAmount.Top = lblForeignAmount.Top + nDeltha;
                txtForeignAmount.Top = txtForeignAmount.Top + nDeltha;

                lblLotNumber.Top = lblLotNumber.Top + nDeltha;
                txtLotNumber.Top = txtLotNumber.Top + nDeltha;
                lblExpireDate.Top = lblExpireDate.Top + nDeltha;
                txtDeadline.Top = txtDeadline.Top + nDeltha;

                grdDetail.Height = grdDetail.Height + nDeltha;
                grdSubDetail.Height = grdSubDetail.Height + nDeltha;
            }

            // The order row is kept only for invoice code "03XTB" or when quantity control is on.
            if (EZInvoiceParameters.InvoiceCode != "03XTB" && !EZInvoiceParameters.AllowQuantityControl)
            {
                lblOrderCode.Visible = false;
                txtOrderCode.Visible = false;
                txtOrderDescription.Visible = false;
            }

            if (EZInvoiceParameters.AllowQuantityControl && EZInvoiceParameters.InvoiceType == "X")
            {
                // These fixed texts replace the strings the constructor chose under the same
                // condition.
                lblOrderCode.Text = "PO";
                lblUnit.Text = "Don_vi_doi_chieu";
            }

            if (EZInvoiceParameters.AllowViewPrice == false)
            {
                DetailGridBrowser.Columns[colFOB_UnitPrice.Index].Visible = false;
                DetailGridBrowser.Columns[colFOB_Amount.Index].Visible = false;

                lblForeignAmount.Visible = false;
                txtForeignAmount.Visible = false;

                if (txtOrderCode.Visible == false)
                {
                    // Only when the order row is hidden too is the bottom line empty. Both grids
                    // then take the detail grid's height plus the amount box's height, for example
                    // 284 + 20 = 304 with designer sizes.
                    DetailGridBrowser.Height = DetailSubBrowser.Height = (DetailGridBrowser.Height + txtForeignAmount.Height);
                }
            }

            base.InitControls();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Skips the layout while the description box has not been created yet.
            if (txtDescription != null)
            {
                // The 203 px of fixed space is the 99 px left margin, the 92 px step between the
                // boxes and the 12 px right margin. At width 1006, num is 803: the first box gets
                // 401 (integer division), and the second starts at 592 with the remaining 402,
                // ending at 994 as in the designer.
                int num = ClientSize.Width - 203;
                txtDescription.Width = num / 2;
                txtDescription2.Left = txtDescription.Left + txtDescription.Width + 92;
                txtDescription2.Width = num - txtDescription.Width;
                // Each label is kept 6 px left of its box so it follows the box.
                lblDescription2.Left = txtDescription2.Left - lblDescription2.Width - 6;

                // In bilingual mode the contact and partner boxes copy the widths and left edges
                // of the two description boxes so the columns line up.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed == true)
                {
                    txtContactor.Width = txtDescription.Width;
                    txtPartnerName.Left = txtDescription2.Left;
                    txtPartnerName.Width = txtDescription2.Width;
                    lblPartnerName.Left = txtPartnerName.Left - lblPartnerName.Width - 6;
                }
            }
        }

        internal override void DisplayAdditionalMasterLabels()
        {
            // Runs after the base fills its own fields. Each code box and the name box beside it
            // are filled from separate master-row columns.
            base.DisplayAdditionalMasterLabels();

            // The box between the currency label and the exchange rate shows the currency code.
            cboInvoiceType.Value = LocalMasterRow["ma_nt"];
            txtExchangeRate.Value = LocalMasterRow["ty_gia"];
            txtDepartmentCode.Value = LocalMasterRow["ma_bp"];
            txtDepartmentName.Value = LocalMasterRow["Ten_bp"];
            txtContractCode.Value = LocalMasterRow["ma_hd"];
            txtContractName.Value = LocalMasterRow["Ten_hd"];
            txtExciseCode.Value = LocalMasterRow["ma_thue"];
            txtExciseName.Value = LocalMasterRow["Ten_ma_thue"];
            txtDescription.Value = LocalMasterRow["dien_giai"];
            txtDescription2.Value = LocalMasterRow["dien_giai_nt"];
            txtContactor.Value = LocalMasterRow["ong_ba"];
            txtPartnerName.Value = LocalMasterRow["ten_dt"];
            txtCategoryCode.Value = LocalMasterRow["ma_hang"];
            txtCategoryDescription.Value = LocalMasterRow["Ghi_chu"];
            txtProductCode.Value = LocalMasterRow["ma_sp"];
            txtProductDescription.Value = LocalMasterRow["Ten_vt"];
            // The order, unit, lot and expiry boxes read the generic data0, data1, data5, data2
            // and data3 columns.
            txtOrderCode.Value = LocalMasterRow["data0"];
            txtOrderDescription.Value = LocalMasterRow["data1"];
            txtUnit.Value = LocalMasterRow["data5"];
            cboPL.Value = LocalMasterRow["ma_kh4"];
            txtLotNumber.Value = LocalMasterRow["data2"];
            txtDeadline.Value = LocalMasterRow["data3"];
            // The two quantity boxes swap sources with the double-quantity flag. When it is on,
            // the first box shows "sl_nx" and the second "sl_nx_nt008"; when it is off, the
            // reverse.
            txtQuantity.Value = EZInstance.DoubleQuantityColumns == true ? LocalMasterRow["sl_nx"] : LocalMasterRow["sl_nx_nt008"];
            txtQuantity2.Value = EZInstance.DoubleQuantityColumns == true ? LocalMasterRow["sl_nx_nt008"] : LocalMasterRow["sl_nx"];
            txtForeignAmount.Value = LocalMasterRow["tien_nt"];
        }
    }
}
