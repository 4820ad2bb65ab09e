/*
 * Configures and drives a stock voucher editor form, covering the fields shown, where they sit,
 * the row defaults and the quantity warnings. BeforeLoad runs before the form loads data and reads
 * EZInvoiceParameters and EZInstance flags. It hides header rows and slides the rows and grids
 * below them up, shows, hides or locks detail-grid columns by fixed index, and ends with
 * base.BeforeLoad. OnResize splits the free width between two paired fields. AfterNew builds and
 * defaults a new master row and its first detail row. BeforeRequery and AfterRequery renumber the
 * master row and copy its values into the controls. AfterCurrentRowChanged rebuilds the quantity
 * warning for the selected detail line.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using NorvaVel;

namespace RALNOBEX.Invoices
{
    public partial class FormCTMHEditor : FormEditor
    {
        #region  Method

        //Chỉnh lại các control trên giao diện phụ thuộc vào yêu cầu (và tham số)
        internal override void BeforeLoad()
        {
            // Every column change below goes through DetailGridBrowser and DetailSubBrowser, so
            // both must point at this form's two grids before anything else runs.
            DetailGridBrowser = fch;
            DetailSubBrowser = grdSubDetail;

            //Điều chỉnh giao diện phụ thuộc vào tham số
            int dY = 0;
            // dY adds up the height freed by each hidden header row, measured as the gap between
            // that row's Top and the next row's Top. For example, with rows 25 px apart, hiding
            // the department row gives dY = 25, and also hiding the contract row gives 50.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                dY = dY + fap.Top - far.Top;
                fas.Visible = false;
                far.Visible = false;
                fam.Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                // fap has not moved yet at this point, so faz.Top - fap.Top is still the original
                // spacing of the contract row.
                dY = dY + faz.Top - fap.Top;
                faq.Visible = false;
                fap.Visible = false;
                fal.Visible = false;
            }
            if (dY != 0)
            {
                // The contract row only has to move when it stays visible. When it is hidden, its
                // height is already counted in dY.
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    faq.Top = faq.Top - dY;
                    fap.Top = fap.Top - dY;
                    fal.Top = fal.Top - dY;
                }

                // These rows sit below the department and contract rows, so they rise by the full
                // space those rows freed.
                fbc.Top = fbc.Top - dY;
                faz.Top = faz.Top - dY;
                fax.Top = fax.Top - dY;

                fbb.Top = fbb.Top - dY;
                faw.Top = faw.Top - dY;
                fba.Top = fba.Top - dY;
                fav.Top = fav.Top - dY;

                fao.Top = fao.Top - dY;
                fak.Top = fak.Top - dY;
                fan.Top = fan.Top - dY;
                faj.Top = faj.Top - dY;
            }

            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                // fbk and fbh have not moved yet, so this adds the original height of the category
                // row. A visible category row is instead lifted by the dY built so far.
                dY = dY + fbk.Top - fbh.Top;

                fbg.Visible = false;
                fbh.Visible = false;
                fbi.Visible = false;
            }
            else
            {
                fbg.Top = fbg.Top - dY;
                fbh.Top = fbh.Top - dY;
                fbi.Top = fbi.Top - dY;
            }

            // Everything from fck down rises by the total freed height. The two grids keep their
            // bottom edge: Top drops by dY and Height grows by dY. For example, dY = 50 moves fch
            // up 50 px and makes it 50 px taller.
            if (dY != 0)
            {
                fck.Top = fck.Top - dY;
                fcj.Top = fcj.Top - dY;

                fbj.Top = fbj.Top - dY;
                fbk.Top = fbk.Top - dY;
                fbl.Top = fbl.Top - dY;

                fci.Top = fci.Top - dY;

                fch.Top = fch.Top - dY;
                fch.Height = fch.Height + dY;

                grdSubDetail.Top = grdSubDetail.Top - dY;
                grdSubDetail.Height = grdSubDetail.Height + dY;
            }

            if (!EZInvoiceParameters.BilingualUsed)
            {
                // When only one language is used, the second comment field faj and its caption fan
                // are hidden. fak is then stretched to faj's right edge and anchored right so that
                // it keeps filling that width on resize.
                fan.Visible = false;

                faj.Visible = false;
                fak.Width = faj.Left + faj.Width - fak.Left;
                fak.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            }

            if (!EZInvoiceParameters.AllowInsurance)
            {
                // Columns are addressed by fixed position, so reordering the grid's columns in the
                // designer silently changes which column each flag affects.
                DetailGridBrowser.Columns[3].Visible = false; //fix cung
            }

            if (InvoiceCode == VoucherTypeCode.PhieuXuatKho)
            {
                DetailGridBrowser.Columns[4].Visible = false; //fix cung
            }

            if (EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                DetailGridBrowser.Columns[5].Visible = false; //fix cung
            }

            if (EZInvoiceParameters.AllowContractControl != 2)
            {
                DetailGridBrowser.Columns[6].Visible = false; //fix cung
            }

            if (EZInvoiceParameters.AllowCategoryControl != 2)
            {
                DetailGridBrowser.Columns[7].Visible = false; //fix cung
            }

            // The same condition clears INVENTORYID and GQQD in AfterNew, so a column hidden here
            // never carries a value in a new row.
            if (!EZInvoiceParameters.AllowProductControl || InvoiceCode != VoucherTypeCode.PhieuXuatKho)
            {
                DetailGridBrowser.Columns[8].Visible = false; //fix cung
            }

            if (!EZInstance.LotNumberCtrl)
            {
                DetailGridBrowser.Columns[9].Visible = false; //fix cung
            }

            if (!EZInstance.DeadLineCtrl)
            {
                DetailGridBrowser.Columns[10].Visible = false; //fix cung
            }

            if (!EZInstance.QualityCtrl || InvoiceCode == VoucherTypeCode.PhieuNhapXuatNghiemThu)
            {
                DetailGridBrowser.Columns[11].Visible = false; //fix cung
            }

            if (!EZInstance.DampCtrl || InvoiceCode == VoucherTypeCode.PhieuNhapXuatNghiemThu)
            {
                DetailGridBrowser.Columns[12].Visible = false; //fix cung
            }

            if (!EZInstance.AlcoholCtrl || InvoiceCode == VoucherTypeCode.PhieuNhapXuatNghiemThu)
            {
                DetailGridBrowser.Columns[13].Visible = false; //fix cung
            }

            // Column 14 binds either to TOTALQTYR or to TOTALQUAN. Column 15 is shown only in the
            // two-quantity layout.
            if (EZInstance.DoubleQuantityColumns)
            {
                DetailGridBrowser.Columns[14].DataPropertyName = "TOTALQTYR";
                DetailGridBrowser.Columns[15].Visible = true;
            }
            else
            {
                DetailGridBrowser.Columns[14].DataPropertyName = "TOTALQUAN";
                DetailGridBrowser.Columns[15].Visible = false;
            }

            // The acceptance voucher shows fci in place of fcj and hides the quantity and price
            // columns. Later blocks can still hide fci again, for example when prices may not be
            // viewed.
            if (InvoiceCode == VoucherTypeCode.PhieuNhapXuatNghiemThu)
            {
                fci.Visible = true;
                fcj.Visible = false;
                DetailGridBrowser.Columns[14].Visible = false;
                DetailGridBrowser.Columns[15].Visible = false;
                DetailGridBrowser.Columns[16].Visible = false;
                DetailGridBrowser.Columns[23].Visible = false;
            }

            // Import tax switches off both the detail column and the two tax columns in the sub
            // grid, along with the fck control.
            if (!EZInvoiceParameters.AllowImportTax)
            {
                fck.Visible = false;
                DetailGridBrowser.Columns[18].Visible = false; //fix cung
                DetailSubBrowser.Columns[5].Visible = false; //GridViewTax_ThueNK
                DetailSubBrowser.Columns[6].Visible = false; //GridViewTax_ThuePNK
            }

            if (!EZInvoiceParameters.AllowSpecialTax)
            {
                DetailGridBrowser.Columns[19].Visible = false; //fix cung
                DetailGridBrowser.Columns[20].Visible = false; //fix cung
                DetailSubBrowser.Columns[7].Visible = false; //GridViewTax_ThueTTDB
                DetailSubBrowser.Columns[8].Visible = false; //GridViewTax_ThueTTDB_So_Tien
            }

            if (!EZInvoiceParameters.AllowDiscountAndCommission)
            {
                DetailGridBrowser.Columns[21].Visible = false; //fix cung
                DetailGridBrowser.Columns[22].Visible = false; //fix cung
            }

            if (!EZInvoiceParameters.AllowExpensesControl)
            {
                fcj.Visible = false;
                DetailGridBrowser.Columns[23].Visible = false;
            }

            if (!EZInvoiceParameters.AllowMultiVAT)
            {
                DetailGridBrowser.Columns[24].Visible = false; //fix cung
                DetailGridBrowser.Columns[25].Visible = false; //fix cung
            }

            // When expenses are off, fcj is hidden above, so fck moves into its horizontal slot to
            // avoid leaving a gap.
            if (!EZInvoiceParameters.AllowExpensesControl && EZInvoiceParameters.AllowImportTax)
            {
                fck.Left = fcj.Left;
            }

            // dY is reassigned here, not added to, because the header shifts are already applied.
            // The footer block moves by the distance from txtNgay_Ct0 to txtMa_Loai1, and the
            // grids change height by the same amount without changing Top.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                dY = txtMa_Loai1.Top - txtNgay_Ct0.Top;

                fbm.Top = fbm.Top + dY;
                fbn.Top = fbn.Top + dY;
                fbu.Top = fbu.Top + dY;
                fbv.Top = fbv.Top + dY;

                fbo.Top = fbo.Top + dY;
                fbp.Top = fbp.Top + dY;

                fbd.Top = fbd.Top + dY;
                txtHan_Tt.Top = txtHan_Tt.Top + dY;

                fbw.Top = fbw.Top + dY;
                fbx.Top = fbx.Top + dY;

                fbq.Top = fbq.Top + dY;
                fbr.Top = fbr.Top + dY;

                fca.Top = fca.Top + dY;
                fcm.Top = fcm.Top + dY;
                fcb.Top = fcb.Top + dY;

                fcf.Top = fcf.Top + dY;
                fce.Top = fce.Top + dY;

                fby.Top = fby.Top + dY;
                fbz.Top = fbz.Top + dY;

                fbs.Top = fbs.Top + dY;
                fbt.Top = fbt.Top + dY;

                fcc.Top = fcc.Top + dY;
                txtNgay_Ct0.Top = txtNgay_Ct0.Top + dY;

                fcd.Top = fcd.Top + dY;
                txtSo_Ct0.Top = txtSo_Ct0.Top + dY;

                fcg.Top = fcg.Top + dY;
                txtSo_Seri0.Top = txtSo_Seri0.Top + dY;

                fbf.Top = fbf.Top + dY;
                fbe.Top = fbe.Top + dY;

                fch.Height = fch.Height + dY;
                grdSubDetail.Height = grdSubDetail.Height + dY;
            }

            //Thiết lập thông tin cho cột số lô của Detail - Lô vào lô ra
            (DetailGridBrowser.Columns[9] as SearchLotNumberColumn).TableName = "AIV60029";
            (DetailGridBrowser.Columns[9] as SearchLotNumberColumn).IsOutput = EZInvoiceParameters.InvoiceType == InvoiceTypeString.Outward;

            // For outward vouchers, columns 10 to 13 become read-only. Column 9 was set just above
            // to search the lot table in output mode.
            if (EZInvoiceParameters.InvoiceType == InvoiceTypeString.Outward)
            {
                DetailGridBrowser.Columns[10].ReadOnly = true; //fix cung
                DetailGridBrowser.Columns[11].ReadOnly = true; //fix cung
                DetailGridBrowser.Columns[12].ReadOnly = true; //fix cung
                DetailGridBrowser.Columns[13].ReadOnly = true; //fix cung
            }

            // When prices may not be viewed, every price control, the price columns 16 to 25 and
            // the footer amount fields are hidden. The grids then grow by the distance from fbn
            // down to txtNgay_Ct0.
            if (!EZInvoiceParameters.AllowViewPrice)
            {
                //Ẩn toàn bộ các control liên qua đến view giá
                fck.Visible = false;
                fcj.Visible = false;
                fci.Visible = false;
                fcl.Visible = false;

                DetailGridBrowser.Columns[16].Visible = false; //fix cung
                DetailGridBrowser.Columns[17].Visible = false; //fix cung
                DetailGridBrowser.Columns[18].Visible = false; //fix cung
                DetailGridBrowser.Columns[19].Visible = false; //fix cung
                DetailGridBrowser.Columns[20].Visible = false; //fix cung
                DetailGridBrowser.Columns[21].Visible = false; //fix cung
                DetailGridBrowser.Columns[22].Visible = false; //fix cung
                DetailGridBrowser.Columns[23].Visible = false; //fix cung
                DetailGridBrowser.Columns[24].Visible = false; //fix cung
                DetailGridBrowser.Columns[25].Visible = false; //fix cung

                fbm.Visible = false;
                fbn.Visible = false;
                fbu.Visible = false;
                fbv.Visible = false;
                fbo.Visible = false;
                fbp.Visible = false;
                fbd.Visible = false;
                txtHan_Tt.Visible = false;
                fbw.Visible = false;
                fbx.Visible = false;
                fbq.Visible = false;
                fbr.Visible = false;
                fca.Visible = false;
                fcm.Visible = false;
                fcb.Visible = false;
                fcf.Visible = false;
                fce.Visible = false;
                fby.Visible = false;
                fbz.Visible = false;
                fbs.Visible = false;
                fbt.Visible = false;
                fbf.Visible = false;
                fbe.Visible = false;

                // In this chained assignment DetailSubBrowser.Height is set first, and both grids
                // end up with the same height computed from DetailGridBrowser's current height.
                DetailGridBrowser.Height = DetailSubBrowser.Height = DetailGridBrowser.Height + txtNgay_Ct0.Top -
                                                                      fbn.Top;

            }

            // When prices may not be edited, the same four controls are hidden and the price
            // columns and footer amount fields are locked, not hidden. This block can run after
            // the view block and only adds ReadOnly on top of it.
            if (!EZInvoiceParameters.AllowEditPrice)
            {
                fck.Visible = false;
                fcj.Visible = false;
                fci.Visible = false;
                fcl.Visible = false;

                DetailGridBrowser.Columns[16].ReadOnly = true; //fix cung
                DetailGridBrowser.Columns[17].ReadOnly = true; //fix cung
                DetailGridBrowser.Columns[18].ReadOnly = true; //fix cung
                DetailGridBrowser.Columns[19].ReadOnly = true; //fix cung
                DetailGridBrowser.Columns[20].ReadOnly = true; //fix cung
                DetailGridBrowser.Columns[21].ReadOnly = true; //fix cung
                DetailGridBrowser.Columns[22].ReadOnly = true; //fix cung
                DetailGridBrowser.Columns[23].ReadOnly = true; //fix cung
                DetailGridBrowser.Columns[24].ReadOnly = true; //fix cung
                DetailGridBrowser.Columns[25].ReadOnly = true; //fix cung

                fbn.ReadOnly = true;
                txtHan_Tt.ReadOnly = true;
                fcm.ReadOnly = true;
                fcb.ReadOnly = true;
                fce.ReadOnly = true;
                fbz.ReadOnly = true;
                fbt.ReadOnly = true;
            }
            // The base call comes last, so the base logic works with the layout and columns as
            // adjusted above.
            base.BeforeLoad();
        }


        /// <summary>
        /// Splits the width left after a fixed 203 px of margins between faw and fav. fba is kept 6
        /// px to the left of fav.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // OnResize can fire before the designer controls are created, so it does nothing until
            // faw exists.
            if (faw == null)
                return;
            // Integer division gives faw the smaller half and fav the remainder. For example,
            // ClientSize.Width 804 gives dW = 601, so faw.Width = 300 and fav.Width = 301, and fav
            // starts 92 px after faw ends.
            var dW = this.ClientSize.Width - 203;
            faw.Width = dW/2;
            fav.Left = faw.Left + faw.Width + 92;
            fav.Width = dW - faw.Width;
            fba.Left = fav.Left - fba.Width - 6;
            // EZInvoiceParameters can still be null during early resizes. In bilingual mode the
            // comment pair fak/faj mirrors the faw/fav split, with fan 6 px left of faj.
            if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
            {
                fak.Width = faw.Width;
                faj.Left = fav.Left;
                faj.Width = fav.Width;
                fan.Left = faj.Left - fan.Width - 6;
            }
        }
        #region Events OF Water Marks

        //This _AfterNew() occurs immediately after a new record has been added. Use to set value to new record
        internal override void AfterNew() // _AfterNew()
        {
            // The previous voucher number is read before LoadRowLocalBill replaces LocalMasterRow,
            // because fag.Cong_So_Ct uses it to work out the next number.
            var dOldSo_Ct = LocalMasterRow["VCHNUMBE"];

            LocalMasterRow = LoadRowLocalBill(); //Gọi hàm 

            LocalMasterRow["TRANTYPE"] = EZInvoiceParameters.InvoiceType;
            // The number comes from the subsidiary, the voucher type, the new row's VOUCDATE and
            // the old number.
            LocalMasterRow["VCHNUMBE"] = fag.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode,
                        LocalMasterRow["VOUCDATE"], dOldSo_Ct);
            LocalMasterRow["CURRENCYC"] = EZInstance.DefaultCurrency;
            LocalMasterRow["EXCHARAT"] = 1;
            LocalMasterRow["EXAMRATE"] = 1;
            LocalMasterRow["TOTALA2"] = 0;
            LocalMasterRow["TOTALUNIT"] = 0;
            LocalMasterRow["TOTQUANTITY"] = 0;
            LocalMasterRow["TOTALQUANTITYRE"] = 0;
            LocalMasterRow["BILLTYPE"] = BilltypeTypeString.CO;
            LocalMasterRow["BILLSERI2"] = 0;
            LocalMasterRow["PERSON3"] = BillPersontyTypeString.DN;
            LocalMasterRow["TOTALDISCAMOUNT"] = 0;
            LocalMasterRow["TOTAMTBILL"] = 0;
            LocalMasterRow["BEGIBALAAMOUNTS"] = 0;
            LocalMasterRow["BancOpenDiSS"] = 0;
            LocalMasterRow["TOTALCOMAMOUNT"] = 0;
            LocalMasterRow["TOTALREALAMOUNT"] = 0;
            LocalMasterRow["CASHBEGAMOUNTS"] = 0;
            LocalMasterRow["TOTALPAYMENTAMOUNT"] = 0;
            LocalMasterRow["AMOUNT01"] = 0;
            LocalMasterRow["AMOUNT02"] = 0;
            LocalMasterRow["AMOUNT03"] = 0;
            LocalMasterRow["AMOUNT04"] = 0;
            LocalMasterRow["AMOUNT05"] = 0;

            // For inward vouchers, the reference date starts equal to the voucher date.
            if (EZInvoiceParameters.InvoiceType == InvoiceTypeString.Inward)
            {
                LocalMasterRow["REFDATE"] = LocalMasterRow["VOUCDATE"];
            }

            // CreateLocalDetailTransaction must leave at least one row in LocalDetailTable,
            // because every line below writes to Rows[0].
            this.CreateLocalDetailTransaction();

            LocalDetailTable.Rows[0]["ISSERVICE"] = 1;
            // The default warehouse replaces BATCHID only when it is non-empty. Otherwise the
            // value already in the row is kept.
            LocalDetailTable.Rows[0]["BATCHID"] = string.IsNullOrEmpty(EZInstance.DefaultWarehouse) ? LocalDetailTable.Rows[0]["BATCHID"] : EZInstance.DefaultWarehouse;
            LocalDetailTable.Rows[0]["CATEGORY"] = InvoiceTypeString.Outward;
            LocalDetailTable.Rows[0]["BILLTYPE"] = BilltypeTypeString.CO;
            LocalDetailTable.Rows[0]["TVTXRATE"] = 1;
            LocalDetailTable.Rows[0]["TOTALQUAN"] = 0;
            LocalDetailTable.Rows[0]["TOTALAMOUNT"] = 0;
            LocalDetailTable.Rows[0]["OTAXAMOUNT"] = 0;
            LocalDetailTable.Rows[0]["NOTAX"] = 0;
            LocalDetailTable.Rows[0]["TOTALQUANTITY"] = 0;
            LocalDetailTable.Rows[0]["TOTALQTYR"] = 0;
            LocalDetailTable.Rows[0]["CLOAMOUNT"] = 0;
            LocalDetailTable.Rows[0]["TSLGIA"] = 0;
            LocalDetailTable.Rows[0]["TSLGIAQD"] = 0;
            LocalDetailTable.Rows[0]["OBJSLGIA"] = 0;
            LocalDetailTable.Rows[0]["BILLSERI2"] = 0;
            LocalDetailTable.Rows[0]["THANGTIEN"] = 0;
            LocalDetailTable.Rows[0]["THANGTIENQD"] = 0;
            LocalDetailTable.Rows[0]["INSAMOUNT"] = 0;
            LocalDetailTable.Rows[0]["INSAMOUNTQD"] = 0;
            LocalDetailTable.Rows[0]["NOTAXAMO"] = 0;
            LocalDetailTable.Rows[0]["NOTAXAMOQD"] = 0;
            LocalDetailTable.Rows[0]["NHAPKTAMOUNT"] = 0;
            LocalDetailTable.Rows[0]["NHAPKTAMOUNTQD"] = 0;
            LocalDetailTable.Rows[0]["NETAMOUNT"] = 0;
            LocalDetailTable.Rows[0]["NETAMOUNTQD"] = 0;
            LocalDetailTable.Rows[0]["TTDBTHUAMOUNT"] = 0;
            LocalDetailTable.Rows[0]["TTDBTHUAMOUNTQD"] = 0;
            LocalDetailTable.Rows[0]["TTDBKOTHUAMOUNT"] = 0;
            LocalDetailTable.Rows[0]["TTDBKOTHUAMOUNTQD"] = 0;
            LocalDetailTable.Rows[0]["TMAMOUNT"] = 0;

            // For PhieuXuatKho this overrides the default warehouse set above and leaves BATCHID
            // and SORGPRICE empty.
            if (InvoiceCode == VoucherTypeCode.PhieuXuatKho)
            {
                LocalDetailTable.Rows[0]["BATCHID"] = DBNull.Value;
                LocalDetailTable.Rows[0]["SORGPRICE"] = DBNull.Value;
            }

            // Header fields that are hidden in BeforeLoad (flag not 1) are cleared in the master
            // row.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                LocalMasterRow["DEPTID"] = DBNull.Value;
                LocalMasterRow["EMPLOYEE"] = DBNull.Value;
            }

            //Force default Department and Employee
            if (EZInvoiceParameters.AllowDepartmentControl == 1)
            {
                // Flag 1 copies the master department and employee to the first line, and 0 clears
                // them. Any other value, such as the per-line mode 2 that shows grid column 5,
                // leaves the line's own values untouched.
                LocalDetailTable.Rows[0]["DEPTID"] = LocalMasterRow["DEPTID"];
                LocalDetailTable.Rows[0]["EMPLOYEE"] = LocalMasterRow["EMPLOYEE"];
            }
            else if (EZInvoiceParameters.AllowDepartmentControl == 0)
            {
                LocalDetailTable.Rows[0]["DEPTID"] = DBNull.Value;
                LocalDetailTable.Rows[0]["EMPLOYEE"] = DBNull.Value;
            }

            // Contract numbers follow the same rules as the department: cleared in the master when
            // not 1, copied to the line when 1, cleared on the line when 0.
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                LocalMasterRow["SONO"] = DBNull.Value;
                LocalMasterRow["SEONO"] = DBNull.Value;
            }

            if (EZInvoiceParameters.AllowContractControl == 1)
            {
                LocalDetailTable.Rows[0]["SONO"] = LocalMasterRow["SONO"];
                LocalDetailTable.Rows[0]["SEONO"] = LocalMasterRow["SEONO"];
            }
            else if (EZInvoiceParameters.AllowContractControl == 0)
            {
                LocalDetailTable.Rows[0]["SONO"] = DBNull.Value;
                LocalDetailTable.Rows[0]["SEONO"] = DBNull.Value;
            }

            // Category fields follow the same rules, driven by AllowCategoryControl.
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                LocalMasterRow["VDCHIEUKHOANMUC"] = DBNull.Value;
                LocalMasterRow["ACCEPTUSERNAME"] = DBNull.Value;
            }

            if (EZInvoiceParameters.AllowCategoryControl == 1)
            {
                LocalDetailTable.Rows[0]["VDCHIEUKHOANMUC"] = LocalMasterRow["VDCHIEUKHOANMUC"];
                LocalDetailTable.Rows[0]["ACCEPTUSERNAME"] = LocalMasterRow["ACCEPTUSERNAME"];
            }
            else if (EZInvoiceParameters.AllowCategoryControl == 0)
            {
                LocalDetailTable.Rows[0]["VDCHIEUKHOANMUC"] = DBNull.Value;
                LocalDetailTable.Rows[0]["ACCEPTUSERNAME"] = DBNull.Value;
            }

            // This matches the condition that hides grid column 8 in BeforeLoad.
            if (!EZInvoiceParameters.AllowProductControl || InvoiceCode != VoucherTypeCode.PhieuXuatKho)
            {
                LocalDetailTable.Rows[0]["INVENTORYID"] = DBNull.Value;
                LocalDetailTable.Rows[0]["GQQD"] = DBNull.Value;
            }

            // The base call runs after all defaults, so the base logic sees the fully filled rows.
            base.AfterNew();
        }

        /// <summary>
        /// The base call runs first, then the row gets a fresh VCHNUMBE from fag.Cong_So_Ct, seeded
        /// with its current number. SOURCEID is cleared so the row no longer points to a source
        /// record.
        /// </summary>
        internal override void BeforeRequery()
        {
            base.BeforeRequery();
            var dOldSo_Ct = LocalMasterRow["VCHNUMBE"];
            LocalMasterRow["VCHNUMBE"] = fag.Cong_So_Ct(EZInstance.Subsidiary, InvoiceCode,
                        LocalMasterRow["VOUCDATE"] , dOldSo_Ct);
            LocalMasterRow["SOURCEID"] = DBNull.Value;
            // txtSo_Ct is set directly because AfterRequery does not copy VCHNUMBE into it.
            txtSo_Ct.Value = LocalMasterRow["VCHNUMBE"];
        }

        /// <summary>
        /// Once base requery is done, each master-row column is copied into the control that edits
        /// it. A control paired with the wrong column would show and save the wrong field.
        /// </summary>
        internal override void AfterRequery()// _AfterRequery()
        {
            base.AfterRequery();
            fat.Value = LocalMasterRow["CURRENCYC"];
            fau.Value = LocalMasterRow["EXCHARAT"];
            far.Value = LocalMasterRow["DEPTID"];
            fam.Value = LocalMasterRow["EMPLOYEE"];
            fap.Value = LocalMasterRow["SONO"];
            fal.Value = LocalMasterRow["SEONO"];
            faz.Value = LocalMasterRow["CUSTOMERCODE"];
            fax.Value = LocalMasterRow["ADDRESS"];
            faw.Value = LocalMasterRow["RECIEVER"];
            fav.Value = LocalMasterRow["RECIEVERE"];
            fak.Value = LocalMasterRow["COMMENT"];
            faj.Value = LocalMasterRow["COMMENTE"];
            fbh.Value = LocalMasterRow["VDCHIEUKHOANMUC"];
            fbi.Value = LocalMasterRow["ACCEPTUSERNAME"];
            fbk.Value = LocalMasterRow["BANKACC2"];
            fbl.Value = LocalMasterRow["REFNO"];
            fbn.Value = LocalMasterRow["AMOUNT05"];
            fbv.Value = LocalMasterRow["TOTQUANTITY"];
            fbp.Value = LocalMasterRow["AMOUNT01"];
            txtHan_Tt.Value = LocalMasterRow["DATE03"];
            fbx.Value = LocalMasterRow["BEGIBALAAMOUNTS"];
            fbr.Value = LocalMasterRow["TOTALCOMAMOUNT"];
            fcm.Value = LocalMasterRow["BILLTYPE"];
            fcb.Value = LocalMasterRow["BILLSERI2"];
            fce.Value = LocalMasterRow["PERSON3"];
            fbz.Value = LocalMasterRow["TOTALDISCAMOUNT"];
            fbt.Value = LocalMasterRow["CASHBEGAMOUNTS"];
            txtNgay_Ct0.Value = LocalMasterRow["REFDATE"];
            txtSo_Ct0.Value = LocalMasterRow["REFSERIAL"];
            txtSo_Seri0.Value = LocalMasterRow["REFNUMBER"];
            fbe.Value = LocalMasterRow["TOTALA2"];
            SetUserName(LocalMasterRow["USERNAME"]);
            // TranCurrencyCode is read from fat.Text after fat.Value is set, so it reflects the
            // currency just loaded.
            TranCurrencyCode = fat.Text;
            // The book exchange rate is taken only for existing rows. The unboxing cast requires
            // fau.Value to hold a decimal.
            if (!CheckNewRow)

                ExchangeRateOfBook = (decimal)fau.Value;
        }

        //called after grid detail fully excute
        internal override void AfterCurrentRowChanged()
        {
            // The grid's current row must be bound to a DataRowView so that its underlying DataRow
            // can supply the line's contract, warehouse and item code.
            var foo = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;

            var warningMessage = string.Empty;

            // MakeQtyWarningMessage gets the voucher date, type, saved order values, the whole
            // detail table and the current line's keys. It writes its text back through the ref
            // string, which starts empty.
            EZInvoiceParameters.MakeQtyWarningMessage(
                true,
                LocalMasterRow["AUTOVOU"],
                SavedMasterOrder,
                SavedDetailOrder,
                txtNgay_Ct.Value,
                EZInvoiceParameters.InvoiceType,
                foo["SONO"],
                foo["BATCHID"],
                foo["INVENTORYCODE"],
                DBNull.Value,
                LocalDetailTable,
                ref warningMessage);

            // The message is stored before the base call, so the base logic sees the warning for
            // the newly selected line.
            WarningMessage = warningMessage;

            base.AfterCurrentRowChanged();
        }
        #endregion
        #endregion
    }
}
