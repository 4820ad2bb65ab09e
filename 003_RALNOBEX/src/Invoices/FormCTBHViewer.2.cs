/*
 * A read-only form that shows one stored sales document: a header of code and text fields, a
 * detail grid with a secondary grid stacked at the same position, and a totals area at the bottom.
 * The constructor builds the controls and replaces the grid headers with texts looked up by
 * number. ControlsGotFocus then adapts the layout to the invoice settings by hiding optional rows,
 * sliding the rows below them upward and hiding grid columns by position. It must run after
 * InitializeComponent, because it measures gaps between control positions set there. OnResize
 * keeps the paired header text boxes sharing the width, and SetLocalMasterRow copies the current
 * master row's columns into the controls.
 */
using NorvaVel;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;
using EZControls.Classes;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Subclass of FormHistoryViewer that also uses inherited members it does not declare, such as
    /// txtMa_Loai1, txtNgay_Ct0's neighbours in the base layout, LocalMasterRow,
    /// EZInvoiceParameters and the DetailGridBrowser and DetailSubBrowser properties.
    /// </summary>
    public class FormCTBHViewer : FormHistoryViewer
    {
        /// <summary>
        /// Disposed in Dispose only when it has been assigned; InitializeComponent here does not
        /// set it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TextControl txtKHMa_KH;
        private TextControl txtKHTen_KH;
        private TextControl txtKHDia_Chi;
        private TextControl txtKHTen_MH;
        private LabelControl lblKHMa_KH;
        private LabelControl lblKHTen_KH;
        private TextSearch txtNVMa_NV;
        private LabelControl lblNVMa_NV;
        private TextSearch txtPBMa_PB;
        private LabelControl lblPBMa_PB;
        private TextOption txtTK;
        private TextNumeric txtT_Gia;
        private TextControl txtVatTen_KH;
        private TextControl txtVatMa_So_Thue;
        private TextControl txtVatDia_Chi;
        private LabelControl lblVatMa_So_Thue;
        private TextSearch txtHDMa_HD;
        private LabelControl lblVatTen_KH;
        private LabelControl lblHDMa_HD;
        private LabelControl lblVatDia_Chi;
        /// <summary>
        /// Public so code outside the form can reach this date box; it is moved and hidden with the
        /// totals area in ControlsGotFocus.
        /// </summary>
        public TextDate txtHan_Tt;
        private LabelControl lblHan_Tt;
        private TextNumeric txtTy_Gia;
        private LabelControl lblTy_Gia;
        private LabelControl lblHT;
        private TextSearch txtHTMa_HT;
        private TextControl txtHTen_HT;
        private LabelControl lblHTen_HT;
        private TextSearch txtNVGiaoHang_MaNV;
        private TextControl txtNVGiaoHang_Ten;
        private LabelControl lblNVGiaoHang;
        private TextNumeric txtTT;
        private LabelControl lblTT;
        private TextNumeric txtTT_Nt;
        private LabelControl lblTT_Nt;
        private TextNumeric txtTong_TL;
        private LabelControl lblTong_TL;
        private TextNumeric txtTong_TL_Nt;
        private LabelControl lblTong_TL_Nt;
        private TextNumeric txtOthCost;
        private LabelControl lblOthCost;
        private TextNumeric txtOthCost_Nt;
        private LabelControl lblOthCost_Nt;
        private TextNumeric txtRemain_Nt;
        private LabelControl lblTransType;
        private TextNumeric txtTransValue;
        private LabelControl lblNgay_Ct0;
        public TextDate txtNgay_Ct0;
        private LabelControl labelControl20;
        public TextControl txtSo_Ct0;
        private TextOption txtMA_NT0;
        private LabelControl labelControl21;
        public TextControl txtSo_Seri0;
        private LabelControl labelControl22;
        /// <summary>
        /// Main detail grid; its 26 columns are added in the order col09 to col40, and that order
        /// fixes the indexes 0 to 25 that ControlsGotFocus uses.
        /// </summary>
        private GridDetail grdDetail;
        public TextControl txtSo_Seri;
        private LabelControl labelControl23;
        private LabelControl lblFK4;
        private TextOption txtFK4;
        /// <summary>
        /// Secondary grid placed at the same location and size as grdDetail and hidden at design
        /// time; ControlsGotFocus moves and resizes both grids together so they stay stacked.
        /// </summary>
        public GridDetail grdSubDetail;
        private TextOption txtMa_Gd;
        private TextControl txtCus_Name;
        private TextControl txtVatCus_Addr;
        private TextSearch txtCus_Addr;
        private LabelControl lblCus_Addr;
        private TextSearch txtCus_RegNo;
        private LabelControl lblCus_RegNo;
        /// <summary>
        /// Columns of grdDetail: col09 is index 0, col12 is 3, col15 is 5, col23 is 13, col24 is
        /// 14, col26 is 15 and col40 is 25, because col14, col25 and col28/29 etc. do not exist and
        /// positions follow the AddRange list.
        /// </summary>
        private SearchColumn col09;
        private DataGridViewTextBoxColumn col10;
        private OptionColumn col11;
        private NumericColumn col12;
        private SearchColumn col13;
        private SearchColumn col15;
        private SearchColumn col16;
        private SearchColumn col17;
        private DataGridViewTextBoxColumn col18;
        private DateColumn col19;
        private NumericColumn col20;
        private NumericColumn col21;
        private NumericColumn col22;
        private NumericColumn col23;
        private NumericColumn col24;
        private NumericColumn col26;
        private NumericColumn col27;
        private NumericColumn col30;
        private NumericColumn col31;
        private NumericColumn col32;
        private NumericColumn col35;
        private NumericColumn col36;
        private NumericColumn col37;
        private NumericColumn col38;
        private NumericColumn col39;
        private NumericColumn col40;
        private TextControl txtBRM_NAME;
        private LabelControl lblBRM_NAME;
        private TextOption txtTRA_NGAY;
        private LabelControl lblTRA_NGAY;
        private TextSearch txtBRM_CODE;
        /// <summary>
        /// Columns of grdSubDetail in AddRange order: the two text columns are indexes 0 and 1,
        /// searchColumn1 to searchColumn12 are 2 to 13, optionColumn1 is 14, numericColumn1 and 2
        /// are 15 and 16, searchColumn20 and 21 are 17 and 18.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private SearchColumn searchColumn1;
        private SearchColumn searchColumn2;
        private SearchColumn searchColumn3;
        private SearchColumn searchColumn4;
        private SearchColumn searchColumn5;
        private SearchColumn searchColumn6;
        private SearchColumn searchColumn7;
        private SearchColumn searchColumn8;
        private SearchColumn searchColumn9;
        private SearchColumn searchColumn10;
        private SearchColumn searchColumn11;
        private SearchColumn searchColumn12;
        private OptionColumn optionColumn1;
        private NumericColumn numericColumn1;
        private NumericColumn numericColumn2;
        private SearchColumn searchColumn20;
        private SearchColumn searchColumn21;
        private CTBHDataAccess ctBH_Acc = new CTBHDataAccess();

        /// <summary>
        /// Runs InitializeComponent first, because the header assignments below need the column
        /// objects it creates.
        /// </summary>
        public FormCTBHViewer()
        {
            InitializeComponent();

            // Each header replaces the designer text with strings fetched by number; parts joined
            // with "\n" show as stacked lines, which the fixed header heights (82 on grdDetail, 46
            // on grdSubDetail, resizing disabled) leave room for.
            col09.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(644, true);
            col10.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, true);
            col11.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(334, true);
            col13.HeaderText = EZInstance.GetTextString(365, true);
            col15.HeaderText = EZInstance.GetTextString(323, true);
            col16.HeaderText = EZInstance.GetTextString(324, true);
            col17.HeaderText = EZInstance.GetTextString(363, true);
            col18.HeaderText = EZInstance.GetTextString(359, true);
            col19.HeaderText = EZInstance.GetTextString(360, true);
            col20.HeaderText = EZInstance.GetTextString(366, true);
            col21.HeaderText = EZInstance.GetTextString(367, true);
            col22.HeaderText = EZInstance.GetTextString(368, true);
            col23.HeaderText = EZInstance.GetTextString(335, true);
            col26.HeaderText = EZInstance.GetTextString(336, true);
            col27.HeaderText = EZInstance.GetTextString(337, true);
            // A header that ends in "\n" gets an empty second line, so it takes the same two-line
            // shape as the next column's header that shares the first part.
            col30.HeaderText = EZInstance.GetTextString(380, false) + "\n";
            col31.HeaderText = EZInstance.GetTextString(380, false) + "\n" + EZInstance.GetTextString(337, true);
            col32.HeaderText = EZInstance.GetTextString(372, false) + "\n";
            col35.HeaderText = EZInstance.GetTextString(372, false) + "\n" + EZInstance.GetTextString(337, true);
            col36.HeaderText = EZInstance.GetTextString(354, false) + "\n";
            col37.HeaderText = EZInstance.GetTextString(354, false) + "\n" + EZInstance.GetTextString(337, true);
            col38.HeaderText = EZInstance.GetTextString(338, true);
            col39.HeaderText = EZInstance.GetTextString(374, false) + "\n";
            col40.HeaderText = EZInstance.GetTextString(374, false) + "\n" + EZInstance.GetTextString(337, true);
            dataGridViewTextBoxColumn1.HeaderText = EZInstance.GetTextString(333, true);
            // Sub-grid headers have three parts, giving three lines; searchColumn1 to
            // searchColumn12 form six pairs that share the middle part and differ only in the
            // last.
            searchColumn1.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(353, false) + "\n" + EZInstance.GetTextString(638, true);
            searchColumn2.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(353, false) + "\n" + EZInstance.GetTextString(639, true);
            searchColumn3.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(374, false) + "\n" + EZInstance.GetTextString(638, true);
            searchColumn4.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(374, false) + "\n" + EZInstance.GetTextString(639, true);
            searchColumn5.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(380, false) + "\n" + EZInstance.GetTextString(638, true);
            searchColumn6.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(380, false) + "\n" + EZInstance.GetTextString(639, true);
            searchColumn7.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(372, false) + "\n" + EZInstance.GetTextString(638, true);
            searchColumn8.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(372, false) + "\n" + EZInstance.GetTextString(639, true);
            searchColumn9.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(354, false) + "\n" + EZInstance.GetTextString(638, true);
            searchColumn10.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(354, false) + "\n" + EZInstance.GetTextString(639, true);
            searchColumn11.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(338, false) + "\n" + EZInstance.GetTextString(638, true);
            searchColumn12.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(338, false) + "\n" + EZInstance.GetTextString(639, true);
            optionColumn1.HeaderText = EZInstance.GetTextString(403, false) + "\n";
            numericColumn1.HeaderText = EZInstance.GetTextString(403, false) + "\n" + EZInstance.GetTextString(336, true);
            numericColumn2.HeaderText = EZInstance.GetTextString(403, false) + "\n" + EZInstance.GetTextString(337, true);
            searchColumn20.HeaderText = EZInstance.GetTextString(403, false) + "\n" + EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(638, true);
            searchColumn21.HeaderText = EZInstance.GetTextString(403, false) + "\n" + EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(639, true);
            // col12, col24 and dataGridViewTextBoxColumn2 take a single text each, set after the
            // grouped headers above.
            col12.HeaderText = EZInstance.GetTextString(1698, true);
            col24.HeaderText = EZInstance.GetTextString(1799, true);
            dataGridViewTextBoxColumn2.HeaderText = EZInstance.GetTextString(2302, true);
        }

        /// <summary>
        /// Binds the base-class grid properties to this form's grids first, since every column hide
        /// below goes through DetailGridBrowser and DetailSubBrowser; the base call is left for the
        /// end so it sees the adjusted layout.
        /// </summary>
        internal override void ControlsGotFocus()
        {
            DetailGridBrowser = grdDetail;
            DetailSubBrowser = grdSubDetail;

            // Running total of vertical pixels freed by hidden header rows; every row that stays
            // visible below a hidden one is moved up by the total reached so far.
            int tmpMoveTop = 0;

            // These four controls are shown only when InvoiceTypePrinted is non-zero and
            // InvoiceType is "BN"; the label and box pairing is as written, each line setting one
            // label and one box.
            lblTRA_NGAY.Visible = txtBRM_CODE.Visible = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "BN";
            lblBRM_NAME.Visible = txtTRA_NGAY.Visible = EZInstance.InvoiceTypePrinted != 0 && EZInvoiceParameters.InvoiceType == "BN";

            // Only the value 1 keeps the department row; the gap to the next row is measured from
            // the design positions, e.g. 114 - 82 = 32 pixels added to the total.
            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                tmpMoveTop += txtCus_Addr.Top - txtPBMa_PB.Top;
                lblPBMa_PB.Visible = false;
                txtPBMa_PB.Visible = false;
                txtKHTen_MH.Visible = false;
            }

            // When this row stays, the else branch slides it up by whatever rows above were
            // hidden; at design positions 146 - 114 = 32 is added if it is hidden instead.
            if (EZInvoiceParameters.AllowSaleStaffControl != 1)
            {
                tmpMoveTop += txtCus_RegNo.Top - txtCus_Addr.Top;
                lblCus_Addr.Visible = false;
                txtCus_Addr.Visible = false;
                txtCus_Name.Visible = false;
            }
            else if (tmpMoveTop != 0)
            {
                lblCus_Addr.Top = lblCus_Addr.Top - tmpMoveTop;
                txtCus_Addr.Top = txtCus_Addr.Top - tmpMoveTop;
                txtCus_Name.Top = txtCus_Name.Top - tmpMoveTop;
            }

            // Same pattern for the next row; its height is 178 - 146 = 32 at design positions.
            if (EZInvoiceParameters.AllowDeliveryStaffControl != 1)
            {
                tmpMoveTop += txtNVMa_NV.Top - txtCus_RegNo.Top;
                lblCus_RegNo.Visible = false;
                txtCus_RegNo.Visible = false;
                txtVatCus_Addr.Visible = false;
            }
            else if (tmpMoveTop != 0)
            {
                lblCus_RegNo.Top = lblCus_RegNo.Top - tmpMoveTop;
                txtCus_RegNo.Top = txtCus_RegNo.Top - tmpMoveTop;
                txtVatCus_Addr.Top = txtVatCus_Addr.Top - tmpMoveTop;
            }

            // This setting controls the row holding txtNVMa_NV and its text box txtKHDia_Chi;
            // hiding it adds 210 - 178 = 32.
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                tmpMoveTop += txtHDMa_HD.Top - txtNVMa_NV.Top;
                lblNVMa_NV.Visible = false;
                txtNVMa_NV.Visible = false;
                txtKHDia_Chi.Visible = false;
            }
            else if (tmpMoveTop != 0)
            {
                lblNVMa_NV.Top = lblNVMa_NV.Top - tmpMoveTop;
                txtNVMa_NV.Top = txtNVMa_NV.Top - tmpMoveTop;
                txtKHDia_Chi.Top = txtKHDia_Chi.Top - tmpMoveTop;
            }

            // The rows from txtHDMa_HD down to the txtKHMa_KH row have no setting of their own and
            // always move by the full total; with all four rows above hidden, txtKHMa_KH goes from
            // 274 to 274 - 128 = 146.
            if (tmpMoveTop != 0)
            {
                lblVatDia_Chi.Top = lblVatDia_Chi.Top - tmpMoveTop;
                txtHDMa_HD.Top = txtHDMa_HD.Top - tmpMoveTop;
                txtVatDia_Chi.Top = txtVatDia_Chi.Top - tmpMoveTop;
                lblHDMa_HD.Top = lblHDMa_HD.Top - tmpMoveTop;
                txtVatMa_So_Thue.Top = txtVatMa_So_Thue.Top - tmpMoveTop;
                lblVatTen_KH.Top = lblVatTen_KH.Top - tmpMoveTop;
                txtVatTen_KH.Top = txtVatTen_KH.Top - tmpMoveTop;
                lblKHTen_KH.Top = lblKHTen_KH.Top - tmpMoveTop;
                txtKHTen_KH.Top = txtKHTen_KH.Top - tmpMoveTop;
                lblKHMa_KH.Top = lblKHMa_KH.Top - tmpMoveTop;
                txtKHMa_KH.Top = txtKHMa_KH.Top - tmpMoveTop;
            }

            // The else branch subtracts without testing for zero; that is a no-op when nothing
            // above was hidden. Hiding this row adds 338 - 306 = 32.
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                tmpMoveTop += txtNVGiaoHang_MaNV.Top - txtHTMa_HT.Top;
                lblHT.Visible = false;
                txtHTMa_HT.Visible = false;
                txtHTen_HT.Visible = false;
            }
            else
            {
                lblHT.Top = lblHT.Top - tmpMoveTop;
                txtHTMa_HT.Top = txtHTMa_HT.Top - tmpMoveTop;
                txtHTen_HT.Top = txtHTen_HT.Top - tmpMoveTop;
            }

            // Each grid moves up and grows by the same amount, so its bottom edge stays where it
            // was; e.g. a total of 160 takes grdDetail from top 365, height 161 to top 205, height
            // 321.
            if (tmpMoveTop != 0)
            {
                lblHTen_HT.Top = lblHTen_HT.Top - tmpMoveTop;
                txtNVGiaoHang_MaNV.Top = txtNVGiaoHang_MaNV.Top - tmpMoveTop;
                txtNVGiaoHang_Ten.Top = txtNVGiaoHang_Ten.Top - tmpMoveTop;
                grdDetail.Top = grdDetail.Top - tmpMoveTop;
                grdDetail.Height = grdDetail.Height + tmpMoveTop;
                grdSubDetail.Top = grdSubDetail.Top - tmpMoveTop;
                grdSubDetail.Height = grdSubDetail.Height + tmpMoveTop;
            }

            // Without bilingual mode the code field is hidden and the name box is stretched to its
            // right edge (593 + 400 - 99 = 894 at design size) and anchored right so it keeps
            // following resizes.
            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblKHMa_KH.Visible = false;
                txtKHMa_KH.Visible = false;
                txtKHTen_KH.Width = txtKHMa_KH.Left + txtKHMa_KH.Width - txtKHTen_KH.Left;
                txtKHTen_KH.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }
            // From here columns are hidden by index, so adding, removing or reordering columns in
            // InitializeComponent shifts every index below.
            if (!EZInvoiceParameters.AllowInsurance)
            {
                DetailGridBrowser.Columns[3].Visible = false;
            }
            // The value 2 of these three settings shows the matching grid column, while 1 shows
            // the header row above; any other value shows neither.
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
            if (!EZInstance.LotNumberCtrl)
            {
                DetailGridBrowser.Columns[8].Visible = false;
            }
            if (!EZInstance.DeadLineCtrl)
            {
                DetailGridBrowser.Columns[9].Visible = false;
            }
            if (!EZInstance.QualityCtrl)
            {
                DetailGridBrowser.Columns[10].Visible = false;
            }
            if (!EZInstance.DampCtrl)
            {
                DetailGridBrowser.Columns[11].Visible = false;
            }
            if (!EZInstance.AlcoholCtrl)
            {
                DetailGridBrowser.Columns[12].Visible = false;
            }
            // Index 13 (col23) switches its binding to So_Luong3 when double quantities are on,
            // and index 14 (col24) is visible only in that mode.
            DetailGridBrowser.Columns[13].DataPropertyName = EZInstance.DoubleQuantityColumns ? "So_Luong3" : "So_Luong";
            DetailGridBrowser.Columns[14].Visible = EZInstance.DoubleQuantityColumns;
            // Each tax or charge option hides a pair of main-grid columns and the matching pair in
            // the secondary grid, e.g. import tax hides col30 and col31 and sub-grid indexes 6 and
            // 7.
            if (!EZInvoiceParameters.AllowImportTax)
            {
                DetailGridBrowser.Columns[17].Visible = false;
                DetailGridBrowser.Columns[18].Visible = false;
                DetailSubBrowser.Columns[6].Visible = false;
                DetailSubBrowser.Columns[7].Visible = false;
            }
            if (!EZInvoiceParameters.AllowSpecialTax)
            {
                DetailGridBrowser.Columns[19].Visible = false;
                DetailGridBrowser.Columns[20].Visible = false;
                DetailSubBrowser.Columns[8].Visible = false;
                DetailSubBrowser.Columns[9].Visible = false;
            }
            // Turning this option off also hides the lblFK4 and txtFK4 pair in the totals area.
            if (!EZInvoiceParameters.AllowDiscountAndCommission)
            {
                DetailGridBrowser.Columns[21].Visible = false;
                DetailGridBrowser.Columns[22].Visible = false;
                DetailSubBrowser.Columns[10].Visible = false;
                DetailSubBrowser.Columns[11].Visible = false;
                lblFK4.Visible = false;
                txtFK4.Visible = false;
            }
            if (!EZInvoiceParameters.AllowExpensesControl)
            {
                DetailGridBrowser.Columns[23].Visible = false;
                DetailSubBrowser.Columns[12].Visible = false;
                DetailSubBrowser.Columns[13].Visible = false;
            }
            if (!EZInvoiceParameters.AllowMultiVAT)
            {
                DetailGridBrowser.Columns[24].Visible = false;
                DetailGridBrowser.Columns[25].Visible = false;
            }
            // Here tmpMoveTop is reassigned, not added to; the header total has already been
            // applied. The offset is the distance between an inherited control and txtNgay_Ct0,
            // added to every totals-area control, and both grids grow by it.
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                tmpMoveTop = txtMa_Loai1.Top - txtNgay_Ct0.Top;
                lblNVGiaoHang.Top = lblNVGiaoHang.Top + tmpMoveTop;
                txtTT.Top = txtTT.Top + tmpMoveTop;
                lblTong_TL_Nt.Top = lblTong_TL_Nt.Top + tmpMoveTop;
                txtOthCost.Top = txtOthCost.Top + tmpMoveTop;
                lblTT.Top = lblTT.Top + tmpMoveTop;
                txtTT_Nt.Top = txtTT_Nt.Top + tmpMoveTop;
                lblHan_Tt.Top = lblHan_Tt.Top + tmpMoveTop;
                txtHan_Tt.Top = txtHan_Tt.Top + tmpMoveTop;
                lblFK4.Top = lblFK4.Top + tmpMoveTop;
                txtFK4.Top = txtFK4.Top + tmpMoveTop;
                lblOthCost.Top = lblOthCost.Top + tmpMoveTop;
                txtOthCost_Nt.Top = txtOthCost_Nt.Top + tmpMoveTop;
                lblTT_Nt.Top = lblTT_Nt.Top + tmpMoveTop;
                txtTong_TL.Top = txtTong_TL.Top + tmpMoveTop;
                lblTransType.Top = lblTransType.Top + tmpMoveTop;
                txtMa_Gd.Top = txtMa_Gd.Top + tmpMoveTop;
                txtTransValue.Top = txtTransValue.Top + tmpMoveTop;
                labelControl21.Top = labelControl21.Top + tmpMoveTop;
                txtMA_NT0.Top = txtMA_NT0.Top + tmpMoveTop;
                lblOthCost_Nt.Top = lblOthCost_Nt.Top + tmpMoveTop;
                txtRemain_Nt.Top = txtRemain_Nt.Top + tmpMoveTop;
                lblTong_TL.Top = lblTong_TL.Top + tmpMoveTop;
                txtTong_TL_Nt.Top = txtTong_TL_Nt.Top + tmpMoveTop;
                lblNgay_Ct0.Top = lblNgay_Ct0.Top + tmpMoveTop;
                txtNgay_Ct0.Top = txtNgay_Ct0.Top + tmpMoveTop;
                labelControl20.Top = labelControl20.Top + tmpMoveTop;
                txtSo_Ct0.Top = txtSo_Ct0.Top + tmpMoveTop;
                labelControl22.Top = labelControl22.Top + tmpMoveTop;
                txtSo_Seri0.Top = txtSo_Seri0.Top + tmpMoveTop;
                lblTy_Gia.Top = lblTy_Gia.Top + tmpMoveTop;
                txtTy_Gia.Top = txtTy_Gia.Top + tmpMoveTop;

                grdDetail.Height = grdDetail.Height + tmpMoveTop;
                grdSubDetail.Height = grdSubDetail.Height + tmpMoveTop;
            }

            // Only users with UserType 0 are checked; if the rights call returns false, the last
            // five sub-grid columns (indexes 14 to 18) are hidden.
            if (EZInstance.UserType == 0 && !NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName, "FrmListDoanhThuNV", 276L, 1))
            {
                DetailSubBrowser.Columns[14].Visible = false;
                DetailSubBrowser.Columns[15].Visible = false;
                DetailSubBrowser.Columns[16].Visible = false;
                DetailSubBrowser.Columns[17].Visible = false;
                DetailSubBrowser.Columns[18].Visible = false;
            }
            // Without price viewing, every main-grid column from index 15 (col26) to 25 is hidden,
            // as well as sub-grid indexes 14 to 16 and the whole totals area.
            if (!EZInvoiceParameters.AllowViewPrice)
            {
                DetailGridBrowser.Columns[15].Visible = false;
                DetailGridBrowser.Columns[16].Visible = false;
                DetailGridBrowser.Columns[17].Visible = false;
                DetailGridBrowser.Columns[18].Visible = false;
                DetailGridBrowser.Columns[19].Visible = false;
                DetailGridBrowser.Columns[20].Visible = false;
                DetailGridBrowser.Columns[21].Visible = false;
                DetailGridBrowser.Columns[22].Visible = false;
                DetailGridBrowser.Columns[23].Visible = false;
                DetailGridBrowser.Columns[24].Visible = false;
                DetailGridBrowser.Columns[25].Visible = false;
                DetailSubBrowser.Columns[14].Visible = false;
                DetailSubBrowser.Columns[15].Visible = false;
                DetailSubBrowser.Columns[16].Visible = false;
                lblNVGiaoHang.Visible = false;
                txtTT.Visible = false;
                lblTong_TL_Nt.Visible = false;
                txtOthCost.Visible = false;
                lblTT.Visible = false;
                txtTT_Nt.Visible = false;
                lblHan_Tt.Visible = false;
                txtHan_Tt.Visible = false;
                lblFK4.Visible = false;
                txtFK4.Visible = false;
                lblOthCost.Visible = false;
                txtOthCost_Nt.Visible = false;
                lblTT_Nt.Visible = false;
                txtTong_TL.Visible = false;
                lblTransType.Visible = false;
                txtMa_Gd.Visible = false;
                txtTransValue.Visible = false;
                labelControl21.Visible = false;
                txtMA_NT0.Visible = false;
                lblOthCost_Nt.Visible = false;
                txtRemain_Nt.Visible = false;
                lblTong_TL.Visible = false;
                txtTong_TL_Nt.Visible = false;
                lblTy_Gia.Visible = false;
                txtTy_Gia.Visible = false;
                // Both grids get one height, computed from the main grid, so they stay stacked; at
                // design values 161 + 629 - 533 = 257 pixels if no other step changed them.
                DetailGridBrowser.Height = DetailSubBrowser.Height =
                   DetailGridBrowser.Height + txtNgay_Ct0.Top - txtTT.Top;
            }

            // Called last, after every visibility and position change above.
            base.ControlsGotFocus();
        }

        /// <summary>
        /// Set the width of controls.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            // Runs the base handler first; the guard below is there because a resize can fire
            // while InitializeComponent is still creating the fields.
            base.OnResize(e);
            // Ensure that the constructor has finished called this method.
            if (txtVatMa_So_Thue != null)
            {
                // 203 pixels are held back for the left margin, labels and gaps; the rest is split
                // between the two text boxes of the row.
                int subLength = ClientSize.Width - 203;

                // Integer division gives any odd pixel to the right box: at width 1006, subLength
                // is 803, the left box gets 401 and the right box 402.
                txtVatMa_So_Thue.Width = subLength / 2;
                // The right box starts 92 pixels after the left one ends, e.g. 99 + 401 + 92 =
                // 592, and its label is set 6 pixels to the left of it: 592 - 80 - 6 = 506.
                txtVatTen_KH.Left = txtVatMa_So_Thue.Left + txtVatMa_So_Thue.Width + 92;
                txtVatTen_KH.Width = subLength - txtVatMa_So_Thue.Width;

                lblVatTen_KH.Left = txtVatTen_KH.Left - lblVatTen_KH.Width - 6;

                // EZInvoiceParameters is tested for null because a resize can happen before the
                // settings are available.
                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    // In bilingual mode the txtKHTen_KH and txtKHMa_KH row copies the split of the
                    // row above, so the two rows stay aligned column for column.
                    txtKHTen_KH.Width = txtVatMa_So_Thue.Width;
                    txtKHMa_KH.Left = txtVatTen_KH.Left;
                    txtKHMa_KH.Width = txtVatTen_KH.Width;
                    lblKHMa_KH.Left = txtKHMa_KH.Left - lblKHMa_KH.Width - 6;
                }
            }
        }

        /// <summary>
        /// Calls the base first, and every read below then takes its value from LocalMasterRow by
        /// column name.
        /// </summary>
        internal override void SetLocalMasterRow()
        {
            base.SetLocalMasterRow();

            txtSo_Seri.Value = LocalMasterRow["So_Seri"];
            txtTK.Value = LocalMasterRow["TK"];
            txtT_Gia.Value = LocalMasterRow["T_Gia"];
            txtBRM_CODE.Value = LocalMasterRow["Ma_Branch"];
            txtTRA_NGAY.Value = LocalMasterRow["Tra_Ngay"];
            txtPBMa_PB.Value = LocalMasterRow["Ma_Ksp"];
            txtKHTen_MH.Value = LocalMasterRow["Ten_Ksp"];
            txtCus_Addr.Value = LocalMasterRow["Cus_Addr"];
            txtCus_Name.Value = LocalMasterRow["Cus_Name"];
            txtCus_RegNo.Value = LocalMasterRow["Cus_RegNo"];
            txtVatCus_Addr.Value = LocalMasterRow["CusAddr"];
            txtNVMa_NV.Value = LocalMasterRow["Ma_NX"];
            txtKHDia_Chi.Value = LocalMasterRow["Ten_NV"];
            txtHDMa_HD.Value = LocalMasterRow["Ma_HDong"];
            txtVatDia_Chi.Value = LocalMasterRow["Dia_Chi_HD"];
            txtVatMa_So_Thue.Value = LocalMasterRow["Ma_So_Thue"];
            txtVatTen_KH.Value = LocalMasterRow["Ten_KHang"];
            txtKHTen_KH.Value = LocalMasterRow["Ten_KH"];
            txtKHMa_KH.Value = LocalMasterRow["Ma_KH"];
            txtHTMa_HT.Value = LocalMasterRow["Ma_MHTu"];
            txtHTen_HT.Value = LocalMasterRow["Ten_MHTu"];
            txtNVGiaoHang_MaNV.Value = LocalMasterRow["Ma_NVCNo"];
            txtNVGiaoHang_Ten.Value = LocalMasterRow["Ten_NVCNo"];
            txtTT.Value = LocalMasterRow["TT"];
            txtOthCost.Value = LocalMasterRow["Thuoc_Tinh"];
            txtTT_Nt.Value = LocalMasterRow["TT_Nt"];
            txtHan_Tt.Value = LocalMasterRow["Han_Tt"];
            txtOthCost_Nt.Value = LocalMasterRow["Thuoc_Tinh_NT"];
            txtTong_TL.Value = LocalMasterRow["Tong_TL"];
            txtMa_Gd.Value = LocalMasterRow["Ma_Gd"];
            txtTransValue.Value = LocalMasterRow["FK4_nt"];
            txtMA_NT0.Value = LocalMasterRow["Ma_NT0"];
            // The remaining amount is derived, not stored: Total_Nt minus Paid_Nt, e.g. 1500 - 400
            // = 1100. Both casts unbox, so a column holding DBNull or a non-decimal value throws
            // InvalidCastException.
            txtRemain_Nt.Value = (decimal)LocalMasterRow["Total_Nt"] - (decimal)LocalMasterRow["Paid_Nt"];
            txtTong_TL_Nt.Value = LocalMasterRow["Tong_TL_Nt"];
            txtNgay_Ct0.Value = LocalMasterRow["Ngay_Ct0"];
            txtSo_Ct0.Value = LocalMasterRow["So_Ct0"];
            txtSo_Seri0.Value = LocalMasterRow["So_Seri0"];
            txtTy_Gia.Value = LocalMasterRow["Ty_Gia"];
        }

        /// <summary>
        /// Shows the multi-line txtBRM_NAME box; btnEdit_Click hides it again.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            txtBRM_NAME.Visible = true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            txtBRM_NAME.Visible = false;
        }

        /// <summary>
        /// Releases the component container only on explicit disposal and only when it was created,
        /// then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and both grids; each search box's TextDisplay points at the text
        /// box that shows its looked-up name, which is why ControlsGotFocus hides them in pairs.
        /// The repeated SetChildIndex(..., 0) calls bring each control to the front in turn, so the
        /// last one called ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBHViewer));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtKHMa_KH = new RALNOBEX.Controls.TextControl();
            this.txtKHTen_KH = new RALNOBEX.Controls.TextControl();
            this.txtKHDia_Chi = new RALNOBEX.Controls.TextControl();
            this.txtKHTen_MH = new RALNOBEX.Controls.TextControl();
            this.lblKHMa_KH = new RALNOBEX.Controls.LabelControl();
            this.lblKHTen_KH = new RALNOBEX.Controls.LabelControl();
            this.txtNVMa_NV = new RALNOBEX.Controls.TextSearch();
            this.lblNVMa_NV = new RALNOBEX.Controls.LabelControl();
            this.txtPBMa_PB = new RALNOBEX.Controls.TextSearch();
            this.lblPBMa_PB = new RALNOBEX.Controls.LabelControl();
            this.txtTK = new RALNOBEX.Controls.TextOption();
            this.txtT_Gia = new RALNOBEX.Controls.TextNumeric();
            this.txtVatTen_KH = new RALNOBEX.Controls.TextControl();
            this.txtVatMa_So_Thue = new RALNOBEX.Controls.TextControl();
            this.txtVatDia_Chi = new RALNOBEX.Controls.TextControl();
            this.lblVatMa_So_Thue = new RALNOBEX.Controls.LabelControl();
            this.txtHDMa_HD = new RALNOBEX.Controls.TextSearch();
            this.lblVatTen_KH = new RALNOBEX.Controls.LabelControl();
            this.lblHDMa_HD = new RALNOBEX.Controls.LabelControl();
            this.lblVatDia_Chi = new RALNOBEX.Controls.LabelControl();
            this.txtHan_Tt = new RALNOBEX.Controls.TextDate();
            this.lblHan_Tt = new RALNOBEX.Controls.LabelControl();
            this.txtTy_Gia = new RALNOBEX.Controls.TextNumeric();
            this.lblTy_Gia = new RALNOBEX.Controls.LabelControl();
            this.lblHT = new RALNOBEX.Controls.LabelControl();
            this.txtHTMa_HT = new RALNOBEX.Controls.TextSearch();
            this.txtHTen_HT = new RALNOBEX.Controls.TextControl();
            this.lblHTen_HT = new RALNOBEX.Controls.LabelControl();
            this.txtNVGiaoHang_MaNV = new RALNOBEX.Controls.TextSearch();
            this.txtNVGiaoHang_Ten = new RALNOBEX.Controls.TextControl();
            this.lblNVGiaoHang = new RALNOBEX.Controls.LabelControl();
            this.txtTT = new RALNOBEX.Controls.TextNumeric();
            this.lblTT = new RALNOBEX.Controls.LabelControl();
            this.txtTT_Nt = new RALNOBEX.Controls.TextNumeric();
            this.lblTT_Nt = new RALNOBEX.Controls.LabelControl();
            this.txtTong_TL = new RALNOBEX.Controls.TextNumeric();
            this.lblTong_TL = new RALNOBEX.Controls.LabelControl();
            this.txtTong_TL_Nt = new RALNOBEX.Controls.TextNumeric();
            this.lblTong_TL_Nt = new RALNOBEX.Controls.LabelControl();
            this.txtOthCost = new RALNOBEX.Controls.TextNumeric();
            this.lblOthCost = new RALNOBEX.Controls.LabelControl();
            this.txtOthCost_Nt = new RALNOBEX.Controls.TextNumeric();
            this.lblOthCost_Nt = new RALNOBEX.Controls.LabelControl();
            this.txtRemain_Nt = new RALNOBEX.Controls.TextNumeric();
            this.lblTransType = new RALNOBEX.Controls.LabelControl();
            this.txtTransValue = new RALNOBEX.Controls.TextNumeric();
            this.lblNgay_Ct0 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct0 = new RALNOBEX.Controls.TextDate();
            this.labelControl20 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct0 = new RALNOBEX.Controls.TextControl();
            this.txtMA_NT0 = new RALNOBEX.Controls.TextOption();
            this.labelControl21 = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Seri0 = new RALNOBEX.Controls.TextControl();
            this.labelControl22 = new RALNOBEX.Controls.LabelControl();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.col09 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.col10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col11 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.col12 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col13 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.col15 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.col16 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.col17 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.col18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col19 = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.col20 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col21 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col22 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col23 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col24 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col26 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col27 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col30 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col31 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col32 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col35 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col36 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col37 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col38 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col39 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.col40 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtSo_Seri = new RALNOBEX.Controls.TextControl();
            this.labelControl23 = new RALNOBEX.Controls.LabelControl();
            this.lblFK4 = new RALNOBEX.Controls.LabelControl();
            this.txtFK4 = new RALNOBEX.Controls.TextOption();
            this.grdSubDetail = new RALNOBEX.Controls.GridDetail();
            this.txtMa_Gd = new RALNOBEX.Controls.TextOption();
            this.txtCus_Name = new RALNOBEX.Controls.TextControl();
            this.txtVatCus_Addr = new RALNOBEX.Controls.TextControl();
            this.txtCus_Addr = new RALNOBEX.Controls.TextSearch();
            this.lblCus_Addr = new RALNOBEX.Controls.LabelControl();
            this.txtCus_RegNo = new RALNOBEX.Controls.TextSearch();
            this.lblCus_RegNo = new RALNOBEX.Controls.LabelControl();
            this.txtBRM_NAME = new RALNOBEX.Controls.TextControl();
            this.lblBRM_NAME = new RALNOBEX.Controls.LabelControl();
            this.txtTRA_NGAY = new RALNOBEX.Controls.TextOption();
            this.lblTRA_NGAY = new RALNOBEX.Controls.LabelControl();
            this.txtBRM_CODE = new RALNOBEX.Controls.TextSearch();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchColumn1 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.searchColumn2 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.searchColumn3 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.searchColumn4 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.searchColumn5 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.searchColumn6 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.searchColumn7 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.searchColumn8 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.searchColumn9 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.searchColumn10 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.searchColumn11 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.searchColumn12 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.optionColumn1 = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.numericColumn1 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.numericColumn2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.searchColumn20 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.searchColumn21 = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 76;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 75;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 74;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 0;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 1;
            // 
            // txtKHMa_KH
            // 
            this.txtKHMa_KH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKHMa_KH.CheckTextSearched = false;
            this.txtKHMa_KH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKHMa_KH.Location = new System.Drawing.Point(593, 274);
            this.txtKHMa_KH.MaxLength = 254;
            this.txtKHMa_KH.Name = "txtKHMa_KH";
            this.txtKHMa_KH.OldValue = null;
            this.txtKHMa_KH.ReadOnly = true;
            this.txtKHMa_KH.Size = new System.Drawing.Size(400, 20);
            this.txtKHMa_KH.TabIndex = 25;
            this.txtKHMa_KH.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.InvoiceDescription;
            this.txtKHMa_KH.Value = resources.GetObject("txtKHMa_KH.Value");
            // 
            // txtKHTen_KH
            // 
            this.txtKHTen_KH.CheckTextSearched = false;
            this.txtKHTen_KH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKHTen_KH.Location = new System.Drawing.Point(99, 274);
            this.txtKHTen_KH.MaxLength = 254;
            this.txtKHTen_KH.Name = "txtKHTen_KH";
            this.txtKHTen_KH.OldValue = null;
            this.txtKHTen_KH.ReadOnly = true;
            this.txtKHTen_KH.Size = new System.Drawing.Size(400, 20);
            this.txtKHTen_KH.TabIndex = 24;
            this.txtKHTen_KH.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.InvoiceDescription;
            this.txtKHTen_KH.Value = resources.GetObject("txtKHTen_KH.Value");
            // 
            // txtKHDia_Chi
            // 
            this.txtKHDia_Chi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKHDia_Chi.BackColor = System.Drawing.SystemColors.Control;
            this.txtKHDia_Chi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKHDia_Chi.CheckTextSearched = false;
            this.txtKHDia_Chi.Enabled = false;
            this.txtKHDia_Chi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKHDia_Chi.ForeColor = System.Drawing.Color.Blue;
            this.txtKHDia_Chi.Location = new System.Drawing.Point(223, 181);
            this.txtKHDia_Chi.Name = "txtKHDia_Chi";
            this.txtKHDia_Chi.OldValue = null;
            this.txtKHDia_Chi.Size = new System.Drawing.Size(771, 13);
            this.txtKHDia_Chi.TabIndex = 86;
            this.txtKHDia_Chi.Value = resources.GetObject("txtKHDia_Chi.Value");
            // 
            // txtKHTen_MH
            // 
            this.txtKHTen_MH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKHTen_MH.BackColor = System.Drawing.SystemColors.Control;
            this.txtKHTen_MH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKHTen_MH.CheckTextSearched = false;
            this.txtKHTen_MH.Enabled = false;
            this.txtKHTen_MH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKHTen_MH.ForeColor = System.Drawing.Color.Blue;
            this.txtKHTen_MH.Location = new System.Drawing.Point(222, 85);
            this.txtKHTen_MH.Name = "txtKHTen_MH";
            this.txtKHTen_MH.OldValue = null;
            this.txtKHTen_MH.Size = new System.Drawing.Size(771, 13);
            this.txtKHTen_MH.TabIndex = 87;
            this.txtKHTen_MH.Value = resources.GetObject("txtKHTen_MH.Value");
            // 
            // lblKHMa_KH
            // 
            this.lblKHMa_KH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKHMa_KH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblKHMa_KH.Location = new System.Drawing.Point(507, 270);
            this.lblKHMa_KH.Name = "lblKHMa_KH";
            this.lblKHMa_KH.Size = new System.Drawing.Size(80, 28);
            this.lblKHMa_KH.TabIndex = 80;
            this.lblKHMa_KH.Text = "MÃ KH";
            this.lblKHMa_KH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblKHMa_KH.TextStringID = 286;
            // 
            // lblKHTen_KH
            // 
            this.lblKHTen_KH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblKHTen_KH.Location = new System.Drawing.Point(12, 270);
            this.lblKHTen_KH.Name = "lblKHTen_KH";
            this.lblKHTen_KH.Size = new System.Drawing.Size(80, 28);
            this.lblKHTen_KH.TabIndex = 81;
            this.lblKHTen_KH.Text = "TÊN KH";
            this.lblKHTen_KH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKHTen_KH.TextStringID = 285;
            // 
            // txtNVMa_NV
            // 
            this.txtNVMa_NV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNVMa_NV.CheckTextSearched = false;
            this.txtNVMa_NV.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNVMa_NV.EmptyIsValid = true;
            this.txtNVMa_NV.FieldDisplay = "Ten_NV";
            this.txtNVMa_NV.FieldName = "";
            this.txtNVMa_NV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNVMa_NV.FoundIsValid = true;
            this.txtNVMa_NV.Location = new System.Drawing.Point(99, 178);
            this.txtNVMa_NV.MaxLength = 32;
            this.txtNVMa_NV.Name = "txtNVMa_NV";
            this.txtNVMa_NV.OldValue = null;
            this.txtNVMa_NV.ReadOnly = true;
            this.txtNVMa_NV.Size = new System.Drawing.Size(118, 20);
            this.txtNVMa_NV.TabIndex = 20;
            this.txtNVMa_NV.TableName = "A81";
            this.txtNVMa_NV.TextDisplay = this.txtKHDia_Chi;
            this.txtNVMa_NV.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.ItemCode;
            this.txtNVMa_NV.UserTrimMode = EZControls.Classes.EZInstance.TextControlTrimMode.All;
            this.txtNVMa_NV.Value = resources.GetObject("txtNVMa_NV.Value");
            // 
            // lblNVMa_NV
            // 
            this.lblNVMa_NV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNVMa_NV.Location = new System.Drawing.Point(12, 174);
            this.lblNVMa_NV.Name = "lblNVMa_NV";
            this.lblNVMa_NV.Size = new System.Drawing.Size(80, 28);
            this.lblNVMa_NV.TabIndex = 82;
            this.lblNVMa_NV.Text = "NV BÁN";
            this.lblNVMa_NV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNVMa_NV.TextStringID = 324;
            // 
            // txtPBMa_PB
            // 
            this.txtPBMa_PB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPBMa_PB.CheckTextSearched = false;
            this.txtPBMa_PB.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtPBMa_PB.EmptyIsValid = true;
            this.txtPBMa_PB.FieldDisplay = "Ten_Ksp";
            this.txtPBMa_PB.FieldName = "";
            this.txtPBMa_PB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPBMa_PB.FoundIsValid = true;
            this.txtPBMa_PB.Location = new System.Drawing.Point(98, 82);
            this.txtPBMa_PB.MaxLength = 32;
            this.txtPBMa_PB.Name = "txtPBMa_PB";
            this.txtPBMa_PB.OldValue = null;
            this.txtPBMa_PB.ReadOnly = true;
            this.txtPBMa_PB.Size = new System.Drawing.Size(118, 20);
            this.txtPBMa_PB.TabIndex = 8;
            this.txtPBMa_PB.TableName = "A87";
            this.txtPBMa_PB.TextDisplay = this.txtKHTen_MH;
            this.txtPBMa_PB.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.ItemCode;
            this.txtPBMa_PB.UserTrimMode = EZControls.Classes.EZInstance.TextControlTrimMode.All;
            this.txtPBMa_PB.Value = resources.GetObject("txtPBMa_PB.Value");
            // 
            // lblPBMa_PB
            // 
            this.lblPBMa_PB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPBMa_PB.Location = new System.Drawing.Point(12, 78);
            this.lblPBMa_PB.Name = "lblPBMa_PB";
            this.lblPBMa_PB.Size = new System.Drawing.Size(80, 28);
            this.lblPBMa_PB.TabIndex = 83;
            this.lblPBMa_PB.Text = "PHÒNG BÁN";
            this.lblPBMa_PB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPBMa_PB.TextStringID = 323;
            // 
            // txtTK
            // 
            this.txtTK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTK.CheckTextSearched = false;
            this.txtTK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTK.InputMask = "B";
            this.txtTK.Location = new System.Drawing.Point(909, 50);
            this.txtTK.Name = "txtTK";
            this.txtTK.OldValue = null;
            this.txtTK.ReadOnly = true;
            this.txtTK.Size = new System.Drawing.Size(28, 20);
            this.txtTK.TabIndex = 6;
            this.txtTK.Text = "B";
            this.txtTK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTK.Value = "B";
            // 
            // txtT_Gia
            // 
            this.txtT_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtT_Gia.BackColor = System.Drawing.Color.White;
            this.txtT_Gia.DisabledBackColor = System.Drawing.Color.Empty;
            this.txtT_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtT_Gia.ForeColor = System.Drawing.Color.Black;
            this.txtT_Gia.Location = new System.Drawing.Point(936, 50);
            this.txtT_Gia.Name = "txtT_Gia";
            this.txtT_Gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtT_Gia.OldValue = null;
            this.txtT_Gia.ReadOnly = true;
            this.txtT_Gia.Size = new System.Drawing.Size(58, 20);
            this.txtT_Gia.TabIndex = 7;
            this.txtT_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtT_Gia.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ExchangeRate;
            this.txtT_Gia.Value = resources.GetObject("txtT_Gia.Value");
            // 
            // txtVatTen_KH
            // 
            this.txtVatTen_KH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatTen_KH.CheckTextSearched = false;
            this.txtVatTen_KH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtVatTen_KH.Location = new System.Drawing.Point(593, 242);
            this.txtVatTen_KH.MaxLength = 128;
            this.txtVatTen_KH.Name = "txtVatTen_KH";
            this.txtVatTen_KH.OldValue = null;
            this.txtVatTen_KH.ReadOnly = true;
            this.txtVatTen_KH.Size = new System.Drawing.Size(400, 20);
            this.txtVatTen_KH.TabIndex = 23;
            this.txtVatTen_KH.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.ItemDescription;
            this.txtVatTen_KH.Value = resources.GetObject("txtVatTen_KH.Value");
            // 
            // txtVatMa_So_Thue
            // 
            this.txtVatMa_So_Thue.CheckTextSearched = false;
            this.txtVatMa_So_Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtVatMa_So_Thue.Location = new System.Drawing.Point(99, 242);
            this.txtVatMa_So_Thue.MaxLength = 128;
            this.txtVatMa_So_Thue.Name = "txtVatMa_So_Thue";
            this.txtVatMa_So_Thue.OldValue = null;
            this.txtVatMa_So_Thue.ReadOnly = true;
            this.txtVatMa_So_Thue.Size = new System.Drawing.Size(400, 20);
            this.txtVatMa_So_Thue.TabIndex = 22;
            this.txtVatMa_So_Thue.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.ItemDescription;
            this.txtVatMa_So_Thue.Value = resources.GetObject("txtVatMa_So_Thue.Value");
            // 
            // txtVatDia_Chi
            // 
            this.txtVatDia_Chi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatDia_Chi.BackColor = System.Drawing.SystemColors.Control;
            this.txtVatDia_Chi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVatDia_Chi.CheckTextSearched = false;
            this.txtVatDia_Chi.Enabled = false;
            this.txtVatDia_Chi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtVatDia_Chi.ForeColor = System.Drawing.Color.Blue;
            this.txtVatDia_Chi.Location = new System.Drawing.Point(223, 213);
            this.txtVatDia_Chi.Name = "txtVatDia_Chi";
            this.txtVatDia_Chi.OldValue = null;
            this.txtVatDia_Chi.Size = new System.Drawing.Size(771, 13);
            this.txtVatDia_Chi.TabIndex = 97;
            this.txtVatDia_Chi.Value = resources.GetObject("txtVatDia_Chi.Value");
            // 
            // lblVatMa_So_Thue
            // 
            this.lblVatMa_So_Thue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatMa_So_Thue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblVatMa_So_Thue.Location = new System.Drawing.Point(843, 46);
            this.lblVatMa_So_Thue.Name = "lblVatMa_So_Thue";
            this.lblVatMa_So_Thue.Size = new System.Drawing.Size(60, 28);
            this.lblVatMa_So_Thue.TabIndex = 93;
            this.lblVatMa_So_Thue.Text = "MÃ SỐ THUẾ";
            this.lblVatMa_So_Thue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVatMa_So_Thue.TextStringID = 375;
            // 
            // txtHDMa_HD
            // 
            this.txtHDMa_HD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHDMa_HD.CheckTextSearched = false;
            this.txtHDMa_HD.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtHDMa_HD.FieldDisplay = "Dia_Chi_HD";
            this.txtHDMa_HD.FieldName = "";
            this.txtHDMa_HD.FirstFilter = "";
            this.txtHDMa_HD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtHDMa_HD.Location = new System.Drawing.Point(99, 210);
            this.txtHDMa_HD.MaxLength = 32;
            this.txtHDMa_HD.Name = "txtHDMa_HD";
            this.txtHDMa_HD.OldValue = null;
            this.txtHDMa_HD.ReadOnly = true;
            this.txtHDMa_HD.Size = new System.Drawing.Size(118, 20);
            this.txtHDMa_HD.TabIndex = 21;
            this.txtHDMa_HD.TableName = "B01";
            this.txtHDMa_HD.TextDisplay = this.txtVatDia_Chi;
            this.txtHDMa_HD.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.ItemCode;
            this.txtHDMa_HD.UserTrimMode = EZControls.Classes.EZInstance.TextControlTrimMode.All;
            this.txtHDMa_HD.Value = resources.GetObject("txtHDMa_HD.Value");
            // 
            // lblVatTen_KH
            // 
            this.lblVatTen_KH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatTen_KH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblVatTen_KH.Location = new System.Drawing.Point(507, 238);
            this.lblVatTen_KH.Name = "lblVatTen_KH";
            this.lblVatTen_KH.Size = new System.Drawing.Size(80, 28);
            this.lblVatTen_KH.TabIndex = 95;
            this.lblVatTen_KH.Text = "TÊN KH";
            this.lblVatTen_KH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVatTen_KH.TextStringID = 327;
            // 
            // lblHDMa_HD
            // 
            this.lblHDMa_HD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHDMa_HD.Location = new System.Drawing.Point(12, 238);
            this.lblHDMa_HD.Name = "lblHDMa_HD";
            this.lblHDMa_HD.Size = new System.Drawing.Size(80, 28);
            this.lblHDMa_HD.TabIndex = 96;
            this.lblHDMa_HD.Text = "MÃ HĐ";
            this.lblHDMa_HD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHDMa_HD.TextStringID = 326;
            // 
            // lblVatDia_Chi
            // 
            this.lblVatDia_Chi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblVatDia_Chi.Location = new System.Drawing.Point(12, 206);
            this.lblVatDia_Chi.Name = "lblVatDia_Chi";
            this.lblVatDia_Chi.Size = new System.Drawing.Size(80, 28);
            this.lblVatDia_Chi.TabIndex = 94;
            this.lblVatDia_Chi.Text = "MÃ PBÁN";
            this.lblVatDia_Chi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVatDia_Chi.TextStringID = 325;
            // 
            // txtHan_Tt
            // 
            this.txtHan_Tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtHan_Tt.Enabled = false;
            this.txtHan_Tt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtHan_Tt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtHan_Tt.Location = new System.Drawing.Point(99, 565);
            this.txtHan_Tt.Mask = "";
            this.txtHan_Tt.Name = "txtHan_Tt";
            this.txtHan_Tt.OldValue = null;
            this.txtHan_Tt.Size = new System.Drawing.Size(79, 20);
            this.txtHan_Tt.TabIndex = 53;
            this.txtHan_Tt.Value = resources.GetObject("txtHan_Tt.Value");
            // 
            // lblHan_Tt
            // 
            this.lblHan_Tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHan_Tt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHan_Tt.Location = new System.Drawing.Point(12, 561);
            this.lblHan_Tt.Name = "lblHan_Tt";
            this.lblHan_Tt.Size = new System.Drawing.Size(84, 28);
            this.lblHan_Tt.TabIndex = 99;
            this.lblHan_Tt.Text = "HẠN TT";
            this.lblHan_Tt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHan_Tt.TextStringID = 378;
            // 
            // txtTy_Gia
            // 
            this.txtTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTy_Gia.BackColor = System.Drawing.Color.White;
            this.txtTy_Gia.Enabled = false;
            this.txtTy_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTy_Gia.ForeColor = System.Drawing.Color.Black;
            this.txtTy_Gia.Location = new System.Drawing.Point(886, 629);
            this.txtTy_Gia.Name = "txtTy_Gia";
            this.txtTy_Gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTy_Gia.OldValue = null;
            this.txtTy_Gia.Size = new System.Drawing.Size(108, 20);
            this.txtTy_Gia.TabIndex = 73;
            this.txtTy_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Gia.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTy_Gia.Value = resources.GetObject("txtTy_Gia.Value");
            // 
            // lblTy_Gia
            // 
            this.lblTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTy_Gia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTy_Gia.Location = new System.Drawing.Point(720, 625);
            this.lblTy_Gia.Name = "lblTy_Gia";
            this.lblTy_Gia.Size = new System.Drawing.Size(160, 28);
            this.lblTy_Gia.TabIndex = 101;
            this.lblTy_Gia.Text = "TỶ GIÁ";
            this.lblTy_Gia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTy_Gia.TextStringID = 291;
            // 
            // lblHT
            // 
            this.lblHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHT.Location = new System.Drawing.Point(12, 302);
            this.lblHT.Name = "lblHT";
            this.lblHT.Size = new System.Drawing.Size(80, 28);
            this.lblHT.TabIndex = 83;
            this.lblHT.Text = "HÌNH THỨC";
            this.lblHT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHT.TextStringID = 363;
            // 
            // txtHTMa_HT
            // 
            this.txtHTMa_HT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHTMa_HT.CheckTextSearched = false;
            this.txtHTMa_HT.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtHTMa_HT.EmptyIsValid = true;
            this.txtHTMa_HT.FieldDisplay = "Ten_MHTu";
            this.txtHTMa_HT.FieldName = "";
            this.txtHTMa_HT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtHTMa_HT.FoundIsValid = true;
            this.txtHTMa_HT.Location = new System.Drawing.Point(98, 306);
            this.txtHTMa_HT.MaxLength = 32;
            this.txtHTMa_HT.Name = "txtHTMa_HT";
            this.txtHTMa_HT.OldValue = null;
            this.txtHTMa_HT.ReadOnly = true;
            this.txtHTMa_HT.Size = new System.Drawing.Size(118, 20);
            this.txtHTMa_HT.TabIndex = 26;
            this.txtHTMa_HT.TableName = "A05";
            this.txtHTMa_HT.TextDisplay = this.txtHTen_HT;
            this.txtHTMa_HT.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.ItemCode;
            this.txtHTMa_HT.UserTrimMode = EZControls.Classes.EZInstance.TextControlTrimMode.All;
            this.txtHTMa_HT.Value = resources.GetObject("txtHTMa_HT.Value");
            // 
            // txtHTen_HT
            // 
            this.txtHTen_HT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHTen_HT.BackColor = System.Drawing.SystemColors.Control;
            this.txtHTen_HT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHTen_HT.CheckTextSearched = false;
            this.txtHTen_HT.Enabled = false;
            this.txtHTen_HT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtHTen_HT.ForeColor = System.Drawing.Color.Blue;
            this.txtHTen_HT.Location = new System.Drawing.Point(222, 309);
            this.txtHTen_HT.Name = "txtHTen_HT";
            this.txtHTen_HT.OldValue = null;
            this.txtHTen_HT.Size = new System.Drawing.Size(771, 13);
            this.txtHTen_HT.TabIndex = 87;
            this.txtHTen_HT.Value = resources.GetObject("txtHTen_HT.Value");
            // 
            // lblHTen_HT
            // 
            this.lblHTen_HT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHTen_HT.Location = new System.Drawing.Point(12, 334);
            this.lblHTen_HT.Name = "lblHTen_HT";
            this.lblHTen_HT.Size = new System.Drawing.Size(80, 28);
            this.lblHTen_HT.TabIndex = 82;
            this.lblHTen_HT.Text = "TÊN H.T";
            this.lblHTen_HT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHTen_HT.TextStringID = 364;
            // 
            // txtNVGiaoHang_MaNV
            // 
            this.txtNVGiaoHang_MaNV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNVGiaoHang_MaNV.CheckTextSearched = false;
            this.txtNVGiaoHang_MaNV.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtNVGiaoHang_MaNV.FieldDisplay = "Ten_NVCNo";
            this.txtNVGiaoHang_MaNV.FieldName = "";
            this.txtNVGiaoHang_MaNV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNVGiaoHang_MaNV.FoundIsValid = true;
            this.txtNVGiaoHang_MaNV.Location = new System.Drawing.Point(99, 338);
            this.txtNVGiaoHang_MaNV.MaxLength = 32;
            this.txtNVGiaoHang_MaNV.Name = "txtNVGiaoHang_MaNV";
            this.txtNVGiaoHang_MaNV.OldValue = null;
            this.txtNVGiaoHang_MaNV.ReadOnly = true;
            this.txtNVGiaoHang_MaNV.Size = new System.Drawing.Size(118, 20);
            this.txtNVGiaoHang_MaNV.TabIndex = 27;
            this.txtNVGiaoHang_MaNV.TableName = "A81";
            this.txtNVGiaoHang_MaNV.TextDisplay = this.txtNVGiaoHang_Ten;
            this.txtNVGiaoHang_MaNV.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.ItemCode;
            this.txtNVGiaoHang_MaNV.UserTrimMode = EZControls.Classes.EZInstance.TextControlTrimMode.All;
            this.txtNVGiaoHang_MaNV.Value = resources.GetObject("txtNVGiaoHang_MaNV.Value");
            // 
            // txtNVGiaoHang_Ten
            // 
            this.txtNVGiaoHang_Ten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNVGiaoHang_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtNVGiaoHang_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNVGiaoHang_Ten.CheckTextSearched = false;
            this.txtNVGiaoHang_Ten.Enabled = false;
            this.txtNVGiaoHang_Ten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNVGiaoHang_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtNVGiaoHang_Ten.Location = new System.Drawing.Point(223, 341);
            this.txtNVGiaoHang_Ten.Name = "txtNVGiaoHang_Ten";
            this.txtNVGiaoHang_Ten.OldValue = null;
            this.txtNVGiaoHang_Ten.Size = new System.Drawing.Size(771, 13);
            this.txtNVGiaoHang_Ten.TabIndex = 86;
            this.txtNVGiaoHang_Ten.Value = resources.GetObject("txtNVGiaoHang_Ten.Value");
            // 
            // lblNVGiaoHang
            // 
            this.lblNVGiaoHang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNVGiaoHang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNVGiaoHang.Location = new System.Drawing.Point(12, 529);
            this.lblNVGiaoHang.Name = "lblNVGiaoHang";
            this.lblNVGiaoHang.Size = new System.Drawing.Size(84, 28);
            this.lblNVGiaoHang.TabIndex = 101;
            this.lblNVGiaoHang.Text = "NV G.H";
            this.lblNVGiaoHang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNVGiaoHang.TextStringID = 377;
            // 
            // txtTT
            // 
            this.txtTT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTT.BackColor = System.Drawing.Color.White;
            this.txtTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTT.ForeColor = System.Drawing.Color.Black;
            this.txtTT.Location = new System.Drawing.Point(98, 533);
            this.txtTT.Name = "txtTT";
            this.txtTT.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTT.OldValue = null;
            this.txtTT.ReadOnly = true;
            this.txtTT.Size = new System.Drawing.Size(108, 20);
            this.txtTT.TabIndex = 50;
            this.txtTT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTT.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTT.Value = resources.GetObject("txtTT.Value");
            // 
            // lblTT
            // 
            this.lblTT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTT.Location = new System.Drawing.Point(720, 529);
            this.lblTT.Name = "lblTT";
            this.lblTT.Size = new System.Drawing.Size(160, 28);
            this.lblTT.TabIndex = 101;
            this.lblTT.Text = "THÀNH TIỀN";
            this.lblTT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTT.TextStringID = 338;
            // 
            // txtTT_Nt
            // 
            this.txtTT_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTT_Nt.BackColor = System.Drawing.Color.White;
            this.txtTT_Nt.Enabled = false;
            this.txtTT_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTT_Nt.ForeColor = System.Drawing.Color.Black;
            this.txtTT_Nt.Location = new System.Drawing.Point(885, 533);
            this.txtTT_Nt.Name = "txtTT_Nt";
            this.txtTT_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTT_Nt.OldValue = null;
            this.txtTT_Nt.Size = new System.Drawing.Size(108, 20);
            this.txtTT_Nt.TabIndex = 52;
            this.txtTT_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTT_Nt.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTT_Nt.Value = resources.GetObject("txtTT_Nt.Value");
            // 
            // lblTT_Nt
            // 
            this.lblTT_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTT_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTT_Nt.Location = new System.Drawing.Point(720, 561);
            this.lblTT_Nt.Name = "lblTT_Nt";
            this.lblTT_Nt.Size = new System.Drawing.Size(160, 28);
            this.lblTT_Nt.TabIndex = 101;
            this.lblTT_Nt.Text = "TT NGUYÊN TỆ";
            this.lblTT_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTT_Nt.TextStringID = 381;
            // 
            // txtTong_TL
            // 
            this.txtTong_TL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTong_TL.BackColor = System.Drawing.Color.White;
            this.txtTong_TL.Enabled = false;
            this.txtTong_TL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTong_TL.ForeColor = System.Drawing.Color.Black;
            this.txtTong_TL.Location = new System.Drawing.Point(885, 565);
            this.txtTong_TL.Name = "txtTong_TL";
            this.txtTong_TL.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_TL.OldValue = null;
            this.txtTong_TL.Size = new System.Drawing.Size(108, 20);
            this.txtTong_TL.TabIndex = 60;
            this.txtTong_TL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_TL.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTong_TL.Value = resources.GetObject("txtTong_TL.Value");
            // 
            // lblTong_TL
            // 
            this.lblTong_TL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTong_TL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTong_TL.Location = new System.Drawing.Point(720, 593);
            this.lblTong_TL.Name = "lblTong_TL";
            this.lblTong_TL.Size = new System.Drawing.Size(160, 28);
            this.lblTong_TL.TabIndex = 101;
            this.lblTong_TL.Text = "TỔNG TL";
            this.lblTong_TL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTong_TL.TextStringID = 354;
            // 
            // txtTong_TL_Nt
            // 
            this.txtTong_TL_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTong_TL_Nt.BackColor = System.Drawing.Color.White;
            this.txtTong_TL_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTong_TL_Nt.ForeColor = System.Drawing.Color.Black;
            this.txtTong_TL_Nt.Location = new System.Drawing.Point(886, 597);
            this.txtTong_TL_Nt.Name = "txtTong_TL_Nt";
            this.txtTong_TL_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTong_TL_Nt.OldValue = null;
            this.txtTong_TL_Nt.ReadOnly = true;
            this.txtTong_TL_Nt.Size = new System.Drawing.Size(108, 20);
            this.txtTong_TL_Nt.TabIndex = 65;
            this.txtTong_TL_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTong_TL_Nt.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTong_TL_Nt.Value = resources.GetObject("txtTong_TL_Nt.Value");
            // 
            // lblTong_TL_Nt
            // 
            this.lblTong_TL_Nt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblTong_TL_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTong_TL_Nt.Location = new System.Drawing.Point(436, 529);
            this.lblTong_TL_Nt.Name = "lblTong_TL_Nt";
            this.lblTong_TL_Nt.Size = new System.Drawing.Size(110, 28);
            this.lblTong_TL_Nt.TabIndex = 101;
            this.lblTong_TL_Nt.Text = "TỔNG TL NT";
            this.lblTong_TL_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTong_TL_Nt.TextStringID = 353;
            // 
            // txtOthCost
            // 
            this.txtOthCost.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtOthCost.BackColor = System.Drawing.Color.White;
            this.txtOthCost.Enabled = false;
            this.txtOthCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtOthCost.ForeColor = System.Drawing.Color.Black;
            this.txtOthCost.Location = new System.Drawing.Point(551, 533);
            this.txtOthCost.Name = "txtOthCost";
            this.txtOthCost.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOthCost.OldValue = null;
            this.txtOthCost.Size = new System.Drawing.Size(108, 20);
            this.txtOthCost.TabIndex = 51;
            this.txtOthCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOthCost.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ForeignAmount;
            this.txtOthCost.Value = resources.GetObject("txtOthCost.Value");
            // 
            // lblOthCost
            // 
            this.lblOthCost.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblOthCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblOthCost.Location = new System.Drawing.Point(436, 561);
            this.lblOthCost.Name = "lblOthCost";
            this.lblOthCost.Size = new System.Drawing.Size(110, 28);
            this.lblOthCost.TabIndex = 101;
            this.lblOthCost.Text = "K/C T.MẠI";
            this.lblOthCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOthCost.TextStringID = 380;
            // 
            // txtOthCost_Nt
            // 
            this.txtOthCost_Nt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtOthCost_Nt.BackColor = System.Drawing.Color.White;
            this.txtOthCost_Nt.Enabled = false;
            this.txtOthCost_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtOthCost_Nt.ForeColor = System.Drawing.Color.Black;
            this.txtOthCost_Nt.Location = new System.Drawing.Point(552, 565);
            this.txtOthCost_Nt.Name = "txtOthCost_Nt";
            this.txtOthCost_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOthCost_Nt.OldValue = null;
            this.txtOthCost_Nt.Size = new System.Drawing.Size(108, 20);
            this.txtOthCost_Nt.TabIndex = 55;
            this.txtOthCost_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOthCost_Nt.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ForeignAmount;
            this.txtOthCost_Nt.Value = resources.GetObject("txtOthCost_Nt.Value");
            // 
            // lblOthCost_Nt
            // 
            this.lblOthCost_Nt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblOthCost_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblOthCost_Nt.Location = new System.Drawing.Point(436, 593);
            this.lblOthCost_Nt.Name = "lblOthCost_Nt";
            this.lblOthCost_Nt.Size = new System.Drawing.Size(110, 28);
            this.lblOthCost_Nt.TabIndex = 101;
            this.lblOthCost_Nt.Text = "KCẤU NGUYÊN TỆ";
            this.lblOthCost_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOthCost_Nt.TextStringID = 374;
            // 
            // txtRemain_Nt
            // 
            this.txtRemain_Nt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtRemain_Nt.BackColor = System.Drawing.Color.White;
            this.txtRemain_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtRemain_Nt.ForeColor = System.Drawing.Color.Black;
            this.txtRemain_Nt.Location = new System.Drawing.Point(552, 597);
            this.txtRemain_Nt.Name = "txtRemain_Nt";
            this.txtRemain_Nt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtRemain_Nt.OldValue = null;
            this.txtRemain_Nt.ReadOnly = true;
            this.txtRemain_Nt.Size = new System.Drawing.Size(108, 20);
            this.txtRemain_Nt.TabIndex = 64;
            this.txtRemain_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRemain_Nt.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ForeignAmount;
            this.txtRemain_Nt.Value = resources.GetObject("txtRemain_Nt.Value");
            // 
            // lblTransType
            // 
            this.lblTransType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTransType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTransType.Location = new System.Drawing.Point(12, 593);
            this.lblTransType.Name = "lblTransType";
            this.lblTransType.Size = new System.Drawing.Size(84, 28);
            this.lblTransType.TabIndex = 101;
            this.lblTransType.Text = "";
            this.lblTransType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTransType.TextStringID = 382;
            // 
            // txtTransValue
            // 
            this.txtTransValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTransValue.BackColor = System.Drawing.Color.White;
            this.txtTransValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTransValue.ForeColor = System.Drawing.Color.Black;
            this.txtTransValue.Location = new System.Drawing.Point(122, 597);
            this.txtTransValue.Name = "txtTransValue";
            this.txtTransValue.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTransValue.OldValue = null;
            this.txtTransValue.ReadOnly = true;
            this.txtTransValue.Size = new System.Drawing.Size(56, 20);
            this.txtTransValue.TabIndex = 62;
            this.txtTransValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTransValue.Value = resources.GetObject("txtTransValue.Value");
            // 
            // lblNgay_Ct0
            // 
            this.lblNgay_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNgay_Ct0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct0.Location = new System.Drawing.Point(12, 625);
            this.lblNgay_Ct0.Name = "lblNgay_Ct0";
            this.lblNgay_Ct0.Size = new System.Drawing.Size(84, 28);
            this.lblNgay_Ct0.TabIndex = 99;
            this.lblNgay_Ct0.Text = "";
            this.lblNgay_Ct0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct0.TextStringID = 385;
            // 
            // txtNgay_Ct0
            // 
            this.txtNgay_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNgay_Ct0.Enabled = false;
            this.txtNgay_Ct0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ct0.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct0.Location = new System.Drawing.Point(99, 629);
            this.txtNgay_Ct0.Mask = "";
            this.txtNgay_Ct0.Name = "txtNgay_Ct0";
            this.txtNgay_Ct0.OldValue = null;
            this.txtNgay_Ct0.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ct0.TabIndex = 70;
            this.txtNgay_Ct0.Value = resources.GetObject("txtNgay_Ct0.Value");
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl20.Location = new System.Drawing.Point(232, 625);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(80, 28);
            this.labelControl20.TabIndex = 104;
            this.labelControl20.Text = "NGÀY HĐ1";
            this.labelControl20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl20.TextStringID = 386;
            // 
            // txtSo_Ct0
            // 
            this.txtSo_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSo_Ct0.CheckTextSearched = false;
            this.txtSo_Ct0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct0.Location = new System.Drawing.Point(318, 629);
            this.txtSo_Ct0.Name = "txtSo_Ct0";
            this.txtSo_Ct0.OldValue = null;
            this.txtSo_Ct0.ReadOnly = true;
            this.txtSo_Ct0.Size = new System.Drawing.Size(90, 20);
            this.txtSo_Ct0.TabIndex = 71;
            this.txtSo_Ct0.Value = resources.GetObject("txtSo_Ct0.Value");
            // 
            // txtMA_NT0
            // 
            this.txtMA_NT0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMA_NT0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMA_NT0.CheckTextSearched = false;
            this.txtMA_NT0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMA_NT0.InputMask = "U";
            this.txtMA_NT0.Location = new System.Drawing.Point(318, 597);
            this.txtMA_NT0.Name = "txtMA_NT0";
            this.txtMA_NT0.OldValue = null;
            this.txtMA_NT0.ReadOnly = true;
            this.txtMA_NT0.Size = new System.Drawing.Size(23, 20);
            this.txtMA_NT0.TabIndex = 63;
            this.txtMA_NT0.Text = "V";
            this.txtMA_NT0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMA_NT0.Value = "V";
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl21.Location = new System.Drawing.Point(232, 593);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(80, 28);
            this.labelControl21.TabIndex = 104;
            this.labelControl21.Text = "LOẠI N.TỆ";
            this.labelControl21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl21.TextStringID = 383;
            // 
            // txtSo_Seri0
            // 
            this.txtSo_Seri0.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtSo_Seri0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Seri0.CheckTextSearched = false;
            this.txtSo_Seri0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Seri0.Location = new System.Drawing.Point(552, 629);
            this.txtSo_Seri0.Name = "txtSo_Seri0";
            this.txtSo_Seri0.OldValue = null;
            this.txtSo_Seri0.ReadOnly = true;
            this.txtSo_Seri0.Size = new System.Drawing.Size(108, 20);
            this.txtSo_Seri0.TabIndex = 72;
            this.txtSo_Seri0.Value = resources.GetObject("txtSo_Seri0.Value");
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelControl22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl22.Location = new System.Drawing.Point(436, 625);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(110, 28);
            this.labelControl22.TabIndex = 104;
            this.labelControl22.Text = "KÍ HIỆU HĐ1";
            this.labelControl22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl22.TextStringID = 362;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeight = 82;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col09,
            this.col10,
            this.col11,
            this.col12,
            this.col13,
            this.col15,
            this.col16,
            this.col17,
            this.col18,
            this.col19,
            this.col20,
            this.col21,
            this.col22,
            this.col23,
            this.col24,
            this.col26,
            this.col27,
            this.col30,
            this.col31,
            this.col32,
            this.col35,
            this.col36,
            this.col37,
            this.col38,
            this.col39,
            this.col40});
            this.grdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 365);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(1006, 161);
            this.grdDetail.TabIndex = 40;
            // 
            // col09
            // 
            this.col09.DataPropertyName = "Ma_VT";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col09.DefaultCellStyle = dataGridViewCellStyle1;
            this.col09.DestinationFields = "Ma_VT,Ten_VT,Ma_DVT,Gia_NT";
            this.col09.DisabledForeColor = System.Drawing.Color.Blue;
            this.col09.EmptyIsValid = true;
            this.col09.HeaderText = "MÃ VTU";
            this.col09.Name = "col09";
            this.col09.ReadOnly = true;
            this.col09.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col09.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col09.SourceFields = "Ma_VT,Ten_VT,Ma_DVT,Gia_NT";
            this.col09.TableName = "A80";
            this.col09.Width = 40;
            // 
            // col10
            // 
            this.col10.DataPropertyName = "Ten_VT";
            this.col10.HeaderText = "TÊN VẬT TƯ";
            this.col10.Name = "col10";
            this.col10.ReadOnly = true;
            this.col10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col10.Width = 134;
            // 
            // col11
            // 
            this.col11.DataPropertyName = "Ma_Thue";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col11.DefaultCellStyle = dataGridViewCellStyle2;
            this.col11.DisabledForeColor = System.Drawing.Color.Blue;
            this.col11.HeaderText = "T SUẤT";
            this.col11.Name = "col11";
            this.col11.ReadOnly = true;
            this.col11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col11.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.None;
            this.col11.Width = 20;
            // 
            // col12
            // 
            this.col12.DataPropertyName = "Tk_Du";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col12.DefaultCellStyle = dataGridViewCellStyle3;
            this.col12.HeaderText = "KHO";
            this.col12.Name = "col12";
            this.col12.ReadOnly = true;
            this.col12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col12.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.IntNumber;
            this.col12.Width = 19;
            this.col12.ZeroIsValid = true;
            // 
            // col13
            // 
            this.col13.DataPropertyName = "Ma_Ct_Ps";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col13.DefaultCellStyle = dataGridViewCellStyle4;
            this.col13.DestinationFields = "Tk_DoiUng";
            this.col13.DisabledForeColor = System.Drawing.Color.Blue;
            this.col13.EmptyIsValid = true;
            this.col13.HeaderText = "K.HIỆU";
            this.col13.Name = "col13";
            this.col13.ReadOnly = true;
            this.col13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col13.SourceFields = "Tk_DoiUng";
            this.col13.TableName = "A93";
            this.col13.Width = 40;
            // 
            // col15
            // 
            this.col15.DataPropertyName = "Ma_Ksp";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col15.DefaultCellStyle = dataGridViewCellStyle5;
            this.col15.DestinationFields = "Ten_Ksp";
            this.col15.DisabledForeColor = System.Drawing.Color.Blue;
            this.col15.EmptyIsValid = true;
            this.col15.HeaderText = "PHÒNG BÁN";
            this.col15.Name = "col15";
            this.col15.ReadOnly = true;
            this.col15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col15.SourceFields = "Ten_Ksp";
            this.col15.TableName = "A87";
            this.col15.Width = 40;
            // 
            // col16
            // 
            this.col16.DataPropertyName = "Ma_NX";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col16.DefaultCellStyle = dataGridViewCellStyle6;
            this.col16.DestinationFields = "Ten_NV";
            this.col16.DisabledForeColor = System.Drawing.Color.Blue;
            this.col16.EmptyIsValid = true;
            this.col16.HeaderText = "NV BÁN";
            this.col16.Name = "col16";
            this.col16.ReadOnly = true;
            this.col16.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col16.SourceFields = "Ten_NV";
            this.col16.TableName = "A81";
            this.col16.Width = 40;
            // 
            // col17
            // 
            this.col17.DataPropertyName = "Ma_MHTu";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col17.DefaultCellStyle = dataGridViewCellStyle7;
            this.col17.DestinationFields = "Ten_MHTu";
            this.col17.DisabledForeColor = System.Drawing.Color.Blue;
            this.col17.EmptyIsValid = true;
            this.col17.HeaderText = "HÌNH THỨC";
            this.col17.Name = "col17";
            this.col17.ReadOnly = true;
            this.col17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col17.SourceFields = "Ten_MHTu";
            this.col17.TableName = "A05";
            this.col17.Width = 40;
            // 
            // col18
            // 
            this.col18.DataPropertyName = "Lo_Sx";
            this.col18.HeaderText = "LÔ SX";
            this.col18.Name = "col18";
            this.col18.ReadOnly = true;
            this.col18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col18.Width = 40;
            // 
            // col19
            // 
            this.col19.DataPropertyName = "Ngay_HH";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col19.DefaultCellStyle = dataGridViewCellStyle8;
            this.col19.HeaderText = "HẠN SD";
            this.col19.Name = "col19";
            this.col19.ReadOnly = true;
            this.col19.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.col19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col19.Width = 62;
            // 
            // col20
            // 
            this.col20.DataPropertyName = "Ma_Ngoai_te";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col20.DefaultCellStyle = dataGridViewCellStyle9;
            this.col20.HeaderText = "MÃ NT";
            this.col20.Name = "col20";
            this.col20.ReadOnly = true;
            this.col20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col20.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.Percent;
            this.col20.Width = 19;
            // 
            // col21
            // 
            this.col21.DataPropertyName = "Ma_Ngoai_te_Thue";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col21.DefaultCellStyle = dataGridViewCellStyle10;
            this.col21.HeaderText = "TẠO?";
            this.col21.Name = "col21";
            this.col21.ReadOnly = true;
            this.col21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col21.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.Percent;
            this.col21.Width = 19;
            // 
            // col22
            // 
            this.col22.DataPropertyName = "Ma_Ngoai_te_Ck";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col22.DefaultCellStyle = dataGridViewCellStyle11;
            this.col22.HeaderText = "CHƠI?";
            this.col22.Name = "col22";
            this.col22.ReadOnly = true;
            this.col22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col22.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.Percent;
            this.col22.Width = 19;
            // 
            // col23
            // 
            this.col23.DataPropertyName = "So_Luong";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col23.DefaultCellStyle = dataGridViewCellStyle12;
            this.col23.HeaderText = "SỐ LƯỢNG";
            this.col23.Name = "col23";
            this.col23.ReadOnly = true;
            this.col23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col23.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.Quantity;
            this.col23.Width = 36;
            this.col23.ZeroIsValid = true;
            // 
            // col24
            // 
            this.col24.DataPropertyName = "So_Luong";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col24.DefaultCellStyle = dataGridViewCellStyle13;
            this.col24.HeaderText = "SỐ LƯỢNG";
            this.col24.Name = "col24";
            this.col24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col24.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.Quantity;
            this.col24.Width = 36;
            this.col24.ZeroIsValid = true;
            // 
            // col26
            // 
            this.col26.DataPropertyName = "Gia_nt";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col26.DefaultCellStyle = dataGridViewCellStyle14;
            this.col26.HeaderText = "GIÁ NT\nHẠCH TOÁN";
            this.col26.Name = "col26";
            this.col26.ReadOnly = true;
            this.col26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col26.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ForeignPrice;
            this.col26.Width = 40;
            this.col26.ZeroIsValid = true;
            // 
            // col27
            // 
            this.col27.DataPropertyName = "Tien_nt";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col27.DefaultCellStyle = dataGridViewCellStyle15;
            this.col27.HeaderText = "TIỀN NT\nHẠCH TOÁN";
            this.col27.Name = "col27";
            this.col27.ReadOnly = true;
            this.col27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col27.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ForeignAmount;
            this.col27.Width = 43;
            this.col27.ZeroIsValid = true;
            // 
            // col30
            // 
            this.col30.DataPropertyName = "Ck";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col30.DefaultCellStyle = dataGridViewCellStyle16;
            this.col30.HeaderText = "CK";
            this.col30.Name = "col30";
            this.col30.ReadOnly = true;
            this.col30.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col30.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.Percent;
            this.col30.Width = 19;
            this.col30.ZeroIsValid = true;
            // 
            // col31
            // 
            this.col31.DataPropertyName = "Tien_Ck";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col31.DefaultCellStyle = dataGridViewCellStyle17;
            this.col31.HeaderText = "TIỀN CK";
            this.col31.Name = "col31";
            this.col31.ReadOnly = true;
            this.col31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col31.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.LocalAmount;
            this.col31.Width = 40;
            this.col31.ZeroIsValid = true;
            // 
            // col32
            // 
            this.col32.DataPropertyName = "Ck_nt";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col32.DefaultCellStyle = dataGridViewCellStyle18;
            this.col32.HeaderText = "+ CK NT";
            this.col32.Name = "col32";
            this.col32.ReadOnly = true;
            this.col32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col32.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.Percent;
            this.col32.Width = 19;
            this.col32.ZeroIsValid = true;
            // 
            // col35
            // 
            this.col35.DataPropertyName = "Ck_tt_nt";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col35.DefaultCellStyle = dataGridViewCellStyle19;
            this.col35.HeaderText = "T.ĐỔI NT";
            this.col35.Name = "col35";
            this.col35.ReadOnly = true;
            this.col35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col35.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.LocalAmount;
            this.col35.Width = 40;
            this.col35.ZeroIsValid = true;
            // 
            // col36
            // 
            this.col36.DataPropertyName = "Ck_tt";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col36.DefaultCellStyle = dataGridViewCellStyle20;
            this.col36.HeaderText = "T.ĐỔI VND";
            this.col36.Name = "col36";
            this.col36.ReadOnly = true;
            this.col36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col36.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.Percent;
            this.col36.Width = 19;
            this.col36.ZeroIsValid = true;
            // 
            // col37
            // 
            this.col37.DataPropertyName = "Ck_tt_nt";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col37.DefaultCellStyle = dataGridViewCellStyle21;
            this.col37.HeaderText = "T.ĐỔI NGOẠI TỆ";
            this.col37.Name = "col37";
            this.col37.ReadOnly = true;
            this.col37.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col37.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ForeignAmount;
            this.col37.Width = 40;
            this.col37.ZeroIsValid = true;
            // 
            // col38
            // 
            this.col38.DataPropertyName = "FK4";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col38.DefaultCellStyle = dataGridViewCellStyle22;
            this.col38.HeaderText = "THÀNH TIỀN";
            this.col38.Name = "col38";
            this.col38.ReadOnly = true;
            this.col38.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col38.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ForeignAmount;
            this.col38.Width = 40;
            this.col38.ZeroIsValid = true;
            // 
            // col39
            // 
            this.col39.DataPropertyName = "FK4_nt";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col39.DefaultCellStyle = dataGridViewCellStyle23;
            this.col39.HeaderText = "KHOẢN MỤC\nPHÍ\nNGUYÊN TỆ";
            this.col39.Name = "col39";
            this.col39.ReadOnly = true;
            this.col39.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col39.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.Percent;
            this.col39.Width = 19;
            this.col39.ZeroIsValid = true;
            // 
            // col40
            // 
            this.col40.DataPropertyName = "";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col40.DefaultCellStyle = dataGridViewCellStyle24;
            this.col40.HeaderText = "";
            this.col40.Name = "col40";
            this.col40.ReadOnly = true;
            this.col40.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col40.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.ForeignAmount;
            this.col40.Width = 40;
            this.col40.ZeroIsValid = true;
            // 
            // txtSo_Seri
            // 
            this.txtSo_Seri.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Seri.CheckTextSearched = false;
            this.txtSo_Seri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Seri.Location = new System.Drawing.Point(593, 50);
            this.txtSo_Seri.Name = "txtSo_Seri";
            this.txtSo_Seri.OldValue = null;
            this.txtSo_Seri.ReadOnly = true;
            this.txtSo_Seri.Size = new System.Drawing.Size(118, 20);
            this.txtSo_Seri.TabIndex = 5;
            this.txtSo_Seri.Value = resources.GetObject("txtSo_Seri.Value");
            this.txtSo_Seri.Visible = false;
            // 
            // labelControl23
            // 
            this.labelControl23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl23.Location = new System.Drawing.Point(501, 46);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(86, 28);
            this.labelControl23.TabIndex = 104;
            this.labelControl23.Text = "KÍ HIỆU HĐ1";
            this.labelControl23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl23.TextStringID = 362;
            this.labelControl23.Visible = false;
            // 
            // lblFK4
            // 
            this.lblFK4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFK4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFK4.Location = new System.Drawing.Point(232, 561);
            this.lblFK4.Name = "lblFK4";
            this.lblFK4.Size = new System.Drawing.Size(80, 28);
            this.lblFK4.TabIndex = 104;
            this.lblFK4.Text = "KHOẢN MỤC P";
            this.lblFK4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFK4.TextStringID = 379;
            // 
            // txtFK4
            // 
            this.txtFK4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFK4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFK4.CheckTextSearched = false;
            this.txtFK4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFK4.InputMask = "|0,1,2,3,4,5,6,7,8,9|";
            this.txtFK4.Location = new System.Drawing.Point(318, 565);
            this.txtFK4.Name = "txtFK4";
            this.txtFK4.OldValue = null;
            this.txtFK4.ReadOnly = true;
            this.txtFK4.Size = new System.Drawing.Size(23, 20);
            this.txtFK4.TabIndex = 54;
            this.txtFK4.Text = "1";
            this.txtFK4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFK4.Value = "1";
            // 
            // grdSubDetail
            // 
            this.grdSubDetail.AllowUserToAddRows = false;
            this.grdSubDetail.AllowUserToDeleteRows = false;
            this.grdSubDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSubDetail.CheckAutoSize = true;
            this.grdSubDetail.CheckColor = false;
            this.grdSubDetail.ColumnHeadersHeight = 46;
            this.grdSubDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdSubDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.searchColumn1,
            this.searchColumn2,
            this.searchColumn3,
            this.searchColumn4,
            this.searchColumn5,
            this.searchColumn6,
            this.searchColumn7,
            this.searchColumn8,
            this.searchColumn9,
            this.searchColumn10,
            this.searchColumn11,
            this.searchColumn12,
            this.optionColumn1,
            this.numericColumn1,
            this.numericColumn2,
            this.searchColumn20,
            this.searchColumn21});
            this.grdSubDetail.FirstColumnIndex = -1;
            this.grdSubDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdSubDetail.IsParentBrowser = false;
            this.grdSubDetail.Location = new System.Drawing.Point(0, 365);
            this.grdSubDetail.Name = "grdSubDetail";
            this.grdSubDetail.Size = new System.Drawing.Size(1006, 161);
            this.grdSubDetail.TabIndex = 45;
            this.grdSubDetail.Visible = false;
            // 
            // txtMa_Gd
            // 
            this.txtMa_Gd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Gd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Gd.CheckTextSearched = false;
            this.txtMa_Gd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Gd.InputMask = "B";
            this.txtMa_Gd.Location = new System.Drawing.Point(98, 597);
            this.txtMa_Gd.Name = "txtMa_Gd";
            this.txtMa_Gd.OldValue = null;
            this.txtMa_Gd.ReadOnly = true;
            this.txtMa_Gd.Size = new System.Drawing.Size(23, 20);
            this.txtMa_Gd.TabIndex = 61;
            this.txtMa_Gd.Text = "1";
            this.txtMa_Gd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_Gd.Value = "1";
            // 
            // txtCus_Name
            // 
            this.txtCus_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCus_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txtCus_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCus_Name.CheckTextSearched = false;
            this.txtCus_Name.Enabled = false;
            this.txtCus_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCus_Name.ForeColor = System.Drawing.Color.Blue;
            this.txtCus_Name.Location = new System.Drawing.Point(223, 118);
            this.txtCus_Name.Name = "txtCus_Name";
            this.txtCus_Name.OldValue = null;
            this.txtCus_Name.Size = new System.Drawing.Size(771, 13);
            this.txtCus_Name.TabIndex = 117;
            this.txtCus_Name.Value = resources.GetObject("txtCus_Name.Value");
            // 
            // txtVatCus_Addr
            // 
            this.txtVatCus_Addr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVatCus_Addr.BackColor = System.Drawing.SystemColors.Control;
            this.txtVatCus_Addr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVatCus_Addr.CheckTextSearched = false;
            this.txtVatCus_Addr.Enabled = false;
            this.txtVatCus_Addr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtVatCus_Addr.ForeColor = System.Drawing.Color.Blue;
            this.txtVatCus_Addr.Location = new System.Drawing.Point(223, 150);
            this.txtVatCus_Addr.Name = "txtVatCus_Addr";
            this.txtVatCus_Addr.OldValue = null;
            this.txtVatCus_Addr.Size = new System.Drawing.Size(771, 13);
            this.txtVatCus_Addr.TabIndex = 118;
            this.txtVatCus_Addr.Value = resources.GetObject("txtVatCus_Addr.Value");
            // 
            // txtCus_Addr
            // 
            this.txtCus_Addr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCus_Addr.CheckTextSearched = false;
            this.txtCus_Addr.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCus_Addr.EmptyIsValid = true;
            this.txtCus_Addr.FieldDisplay = "Ten_HuyenQ";
            this.txtCus_Addr.FieldName = "";
            this.txtCus_Addr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCus_Addr.FoundIsValid = true;
            this.txtCus_Addr.Location = new System.Drawing.Point(99, 114);
            this.txtCus_Addr.MaxLength = 32;
            this.txtCus_Addr.Name = "txtCus_Addr";
            this.txtCus_Addr.OldValue = null;
            this.txtCus_Addr.ReadOnly = true;
            this.txtCus_Addr.Size = new System.Drawing.Size(118, 20);
            this.txtCus_Addr.TabIndex = 9;
            this.txtCus_Addr.TableName = "A69";
            this.txtCus_Addr.TextDisplay = this.txtCus_Name;
            this.txtCus_Addr.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.ItemCode;
            this.txtCus_Addr.UserTrimMode = EZControls.Classes.EZInstance.TextControlTrimMode.All;
            this.txtCus_Addr.Value = resources.GetObject("txtCus_Addr.Value");
            // 
            // lblCus_Addr
            // 
            this.lblCus_Addr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCus_Addr.Location = new System.Drawing.Point(12, 110);
            this.lblCus_Addr.Name = "lblCus_Addr";
            this.lblCus_Addr.Size = new System.Drawing.Size(87, 28);
            this.lblCus_Addr.TabIndex = 115;
            this.lblCus_Addr.Text = "MÃ HUYỆN";
            this.lblCus_Addr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCus_Addr.TextStringID = 2079;
            // 
            // txtCus_RegNo
            // 
            this.txtCus_RegNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCus_RegNo.CheckTextSearched = false;
            this.txtCus_RegNo.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCus_RegNo.EmptyIsValid = true;
            this.txtCus_RegNo.FieldDisplay = "Ten_HuyenQ";
            this.txtCus_RegNo.FieldName = "";
            this.txtCus_RegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCus_RegNo.FoundIsValid = true;
            this.txtCus_RegNo.Location = new System.Drawing.Point(99, 146);
            this.txtCus_RegNo.MaxLength = 32;
            this.txtCus_RegNo.Name = "txtCus_RegNo";
            this.txtCus_RegNo.OldValue = null;
            this.txtCus_RegNo.ReadOnly = true;
            this.txtCus_RegNo.Size = new System.Drawing.Size(118, 20);
            this.txtCus_RegNo.TabIndex = 10;
            this.txtCus_RegNo.TableName = "A69";
            this.txtCus_RegNo.TextDisplay = this.txtVatCus_Addr;
            this.txtCus_RegNo.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.ItemCode;
            this.txtCus_RegNo.UserTrimMode = EZControls.Classes.EZInstance.TextControlTrimMode.All;
            this.txtCus_RegNo.Value = resources.GetObject("txtCus_RegNo.Value");
            // 
            // lblCus_RegNo
            // 
            this.lblCus_RegNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCus_RegNo.Location = new System.Drawing.Point(12, 142);
            this.lblCus_RegNo.Name = "lblCus_RegNo";
            this.lblCus_RegNo.Size = new System.Drawing.Size(87, 28);
            this.lblCus_RegNo.TabIndex = 116;
            this.lblCus_RegNo.Text = "MÃ TỈNH";
            this.lblCus_RegNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCus_RegNo.TextStringID = 2080;
            // 
            // txtBRM_NAME
            // 
            this.txtBRM_NAME.CheckTextSearched = false;
            this.txtBRM_NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBRM_NAME.Location = new System.Drawing.Point(593, 71);
            this.txtBRM_NAME.MaxLength = 128;
            this.txtBRM_NAME.Multiline = true;
            this.txtBRM_NAME.Name = "txtBRM_NAME";
            this.txtBRM_NAME.OldValue = null;
            this.txtBRM_NAME.ReadOnly = true;
            this.txtBRM_NAME.Size = new System.Drawing.Size(179, 90);
            this.txtBRM_NAME.TabIndex = 124;
            this.txtBRM_NAME.TabStop = false;
            this.txtBRM_NAME.Text = "1";
            this.txtBRM_NAME.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.ItemDescription;
            this.txtBRM_NAME.Value = "1";
            this.txtBRM_NAME.Visible = false;
            // 
            // lblBRM_NAME
            // 
            this.lblBRM_NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblBRM_NAME.Location = new System.Drawing.Point(507, 46);
            this.lblBRM_NAME.Name = "lblBRM_NAME";
            this.lblBRM_NAME.Size = new System.Drawing.Size(80, 28);
            this.lblBRM_NAME.TabIndex = 126;
            this.lblBRM_NAME.Text = "NHÁNH ĐI";
            this.lblBRM_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBRM_NAME.TextStringID = 2049;
            this.lblBRM_NAME.Visible = false;
            // 
            // txtTRA_NGAY
            // 
            this.txtTRA_NGAY.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTRA_NGAY.CheckTextSearched = false;
            this.txtTRA_NGAY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTRA_NGAY.InputMask = "1,2,3,4,5,6";
            this.txtTRA_NGAY.Location = new System.Drawing.Point(593, 50);
            this.txtTRA_NGAY.Name = "txtTRA_NGAY";
            this.txtTRA_NGAY.OldValue = null;
            this.txtTRA_NGAY.ReadOnly = true;
            this.txtTRA_NGAY.Size = new System.Drawing.Size(23, 20);
            this.txtTRA_NGAY.TabIndex = 3;
            this.txtTRA_NGAY.Text = "1";
            this.txtTRA_NGAY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTRA_NGAY.Value = "1";
            this.txtTRA_NGAY.Visible = false;
            // 
            // lblTRA_NGAY
            // 
            this.lblTRA_NGAY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTRA_NGAY.Location = new System.Drawing.Point(235, 46);
            this.lblTRA_NGAY.Name = "lblTRA_NGAY";
            this.lblTRA_NGAY.Size = new System.Drawing.Size(136, 28);
            this.lblTRA_NGAY.TabIndex = 125;
            this.lblTRA_NGAY.Text = "PHƯƠNG THỨC TT";
            this.lblTRA_NGAY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTRA_NGAY.TextStringID = 1620;
            // 
            // txtBRM_CODE
            // 
            this.txtBRM_CODE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBRM_CODE.CheckTextSearched = false;
            this.txtBRM_CODE.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtBRM_CODE.FieldName = "";
            this.txtBRM_CODE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBRM_CODE.Location = new System.Drawing.Point(381, 50);
            this.txtBRM_CODE.MaxLength = 32;
            this.txtBRM_CODE.Name = "txtBRM_CODE";
            this.txtBRM_CODE.OldValue = null;
            this.txtBRM_CODE.ReadOnly = true;
            this.txtBRM_CODE.Size = new System.Drawing.Size(118, 20);
            this.txtBRM_CODE.TabIndex = 2;
            this.txtBRM_CODE.TableName = "BRANCH_MONEY";
            this.txtBRM_CODE.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.ItemCode;
            this.txtBRM_CODE.UserTrimMode = EZControls.Classes.EZInstance.TextControlTrimMode.All;
            this.txtBRM_CODE.Value = resources.GetObject("txtBRM_CODE.Value");
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Ten_VT";
            this.dataGridViewTextBoxColumn1.HeaderText = "TK NGÂN HÀNG";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn1.Width = 195;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Ma_thue";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTextBoxColumn2.HeaderText = "TR.THÁI";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn2.Width = 20;
            // 
            // searchColumn1
            // 
            this.searchColumn1.DataPropertyName = "Tk_cn";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn1.DefaultCellStyle = dataGridViewCellStyle26;
            this.searchColumn1.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn1.FirstFilter = "Loai_Tk = 1";
            this.searchColumn1.HeaderText = "CÓ";
            this.searchColumn1.Name = "searchColumn1";
            this.searchColumn1.ReadOnly = true;
            this.searchColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn1.TableName = "A00";
            this.searchColumn1.Width = 42;
            // 
            // searchColumn2
            // 
            this.searchColumn2.DataPropertyName = "Tk_cn";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn2.DefaultCellStyle = dataGridViewCellStyle27;
            this.searchColumn2.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn2.FirstFilter = "Loai_Tk = 1";
            this.searchColumn2.HeaderText = "N.TẠI N.GỬI";
            this.searchColumn2.Name = "searchColumn2";
            this.searchColumn2.ReadOnly = true;
            this.searchColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn2.TableName = "A00";
            this.searchColumn2.Width = 42;
            // 
            // searchColumn3
            // 
            this.searchColumn3.DataPropertyName = "Tk_cn";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn3.DefaultCellStyle = dataGridViewCellStyle28;
            this.searchColumn3.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn3.FirstFilter = "Loai_Tk = 1";
            this.searchColumn3.HeaderText = "GỬI?";
            this.searchColumn3.Name = "searchColumn3";
            this.searchColumn3.ReadOnly = true;
            this.searchColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn3.TableName = "A00";
            this.searchColumn3.Width = 42;
            // 
            // searchColumn4
            // 
            this.searchColumn4.DataPropertyName = "Tk_cn";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn4.DefaultCellStyle = dataGridViewCellStyle29;
            this.searchColumn4.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn4.FirstFilter = "Loai_Tk = 1";
            this.searchColumn4.HeaderText = "NỢ";
            this.searchColumn4.Name = "searchColumn4";
            this.searchColumn4.ReadOnly = true;
            this.searchColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn4.TableName = "A00";
            this.searchColumn4.Width = 42;
            // 
            // searchColumn5
            // 
            this.searchColumn5.DataPropertyName = "Tk_cn";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn5.DefaultCellStyle = dataGridViewCellStyle30;
            this.searchColumn5.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn5.FirstFilter = "Loai_Tk = 1";
            this.searchColumn5.HeaderText = "MỜI?";
            this.searchColumn5.Name = "searchColumn5";
            this.searchColumn5.ReadOnly = true;
            this.searchColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn5.TableName = "A00";
            this.searchColumn5.Width = 42;
            // 
            // searchColumn6
            // 
            this.searchColumn6.DataPropertyName = "Tk_cn";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn6.DefaultCellStyle = dataGridViewCellStyle31;
            this.searchColumn6.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn6.FirstFilter = "Loai_Tk = 1";
            this.searchColumn6.HeaderText = "CỦA SP";
            this.searchColumn6.Name = "searchColumn6";
            this.searchColumn6.ReadOnly = true;
            this.searchColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn6.TableName = "A00";
            this.searchColumn6.Width = 42;
            // 
            // searchColumn7
            // 
            this.searchColumn7.DataPropertyName = "Tk_cn";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn7.DefaultCellStyle = dataGridViewCellStyle32;
            this.searchColumn7.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn7.FirstFilter = "Loai_Tk = 1";
            this.searchColumn7.HeaderText = "ĐƠN HÀNG";
            this.searchColumn7.Name = "searchColumn7";
            this.searchColumn7.ReadOnly = true;
            this.searchColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn7.TableName = "A00";
            this.searchColumn7.Width = 42;
            // 
            // searchColumn8
            // 
            this.searchColumn8.DataPropertyName = "Tk_cn";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn8.DefaultCellStyle = dataGridViewCellStyle33;
            this.searchColumn8.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn8.FirstFilter = "Loai_Tk = 1";
            this.searchColumn8.HeaderText = "PHÍ?";
            this.searchColumn8.Name = "searchColumn8";
            this.searchColumn8.ReadOnly = true;
            this.searchColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn8.TableName = "A00";
            this.searchColumn8.Width = 42;
            // 
            // searchColumn9
            // 
            this.searchColumn9.DataPropertyName = "Tk_cn";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn9.DefaultCellStyle = dataGridViewCellStyle34;
            this.searchColumn9.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn9.FirstFilter = "Loai_Tk = 1";
            this.searchColumn9.HeaderText = "CÓ";
            this.searchColumn9.Name = "searchColumn9";
            this.searchColumn9.ReadOnly = true;
            this.searchColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn9.TableName = "A00";
            this.searchColumn9.Width = 42;
            // 
            // searchColumn10
            // 
            this.searchColumn10.DataPropertyName = "Tk_cn";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn10.DefaultCellStyle = dataGridViewCellStyle35;
            this.searchColumn10.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn10.FirstFilter = "Loai_Tk = 1";
            this.searchColumn10.HeaderText = "N.TẠI N.GỬI";
            this.searchColumn10.Name = "searchColumn10";
            this.searchColumn10.ReadOnly = true;
            this.searchColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn10.TableName = "A00";
            this.searchColumn10.Width = 42;
            // 
            // searchColumn11
            // 
            this.searchColumn11.DataPropertyName = "Tk_cn";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn11.DefaultCellStyle = dataGridViewCellStyle36;
            this.searchColumn11.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn11.FirstFilter = "Loai_Tk = 1";
            this.searchColumn11.HeaderText = "GỬI?";
            this.searchColumn11.Name = "searchColumn11";
            this.searchColumn11.ReadOnly = true;
            this.searchColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn11.TableName = "A00";
            this.searchColumn11.Width = 42;
            // 
            // searchColumn12
            // 
            this.searchColumn12.DataPropertyName = "Tk_cn";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn12.DefaultCellStyle = dataGridViewCellStyle37;
            this.searchColumn12.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn12.FirstFilter = "Loai_Tk = 1";
            this.searchColumn12.HeaderText = "NỢ";
            this.searchColumn12.Name = "searchColumn12";
            this.searchColumn12.ReadOnly = true;
            this.searchColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn12.TableName = "A00";
            this.searchColumn12.Width = 42;
            // 
            // optionColumn1
            // 
            this.optionColumn1.DataPropertyName = "Tk_vt";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.optionColumn1.DefaultCellStyle = dataGridViewCellStyle38;
            this.optionColumn1.DisabledForeColor = System.Drawing.Color.Blue;
            this.optionColumn1.HeaderText = "";
            this.optionColumn1.InputMask = "B";
            this.optionColumn1.Name = "optionColumn1";
            this.optionColumn1.ReadOnly = true;
            this.optionColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.optionColumn1.UserTextLength = EZControls.Classes.EZInstance.TextControlLength.None;
            this.optionColumn1.Width = 20;
            // 
            // numericColumn1
            // 
            this.numericColumn1.DataPropertyName = "Thanh_Tien_NH";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericColumn1.DefaultCellStyle = dataGridViewCellStyle39;
            this.numericColumn1.HeaderText = "THÀNH TIỀN";
            this.numericColumn1.Name = "numericColumn1";
            this.numericColumn1.ReadOnly = true;
            this.numericColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericColumn1.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.LocalPrice;
            this.numericColumn1.Width = 70;
            this.numericColumn1.ZeroIsValid = true;
            // 
            // numericColumn2
            // 
            this.numericColumn2.DataPropertyName = "Thue_GTGT";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericColumn2.DefaultCellStyle = dataGridViewCellStyle40;
            this.numericColumn2.HeaderText = "TIỀN THUẾ GTGT";
            this.numericColumn2.Name = "numericColumn2";
            this.numericColumn2.ReadOnly = true;
            this.numericColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericColumn2.UserTextNumericFormat = EZControls.Classes.EZInstance.TextNumericFormat.LocalAmount;
            this.numericColumn2.Width = 70;
            this.numericColumn2.ZeroIsValid = true;
            // 
            // searchColumn20
            // 
            this.searchColumn20.DataPropertyName = "Sl_no";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn20.DefaultCellStyle = dataGridViewCellStyle41;
            this.searchColumn20.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn20.FirstFilter = "Loai_Tk = 1";
            this.searchColumn20.HeaderText = "N.TẠI N.GỬI";
            this.searchColumn20.Name = "searchColumn20";
            this.searchColumn20.ReadOnly = true;
            this.searchColumn20.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.searchColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn20.TableName = "A00";
            this.searchColumn20.Width = 42;
            // 
            // searchColumn21
            // 
            this.searchColumn21.DataPropertyName = "Sl_Co";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.searchColumn21.DefaultCellStyle = dataGridViewCellStyle42;
            this.searchColumn21.DisabledForeColor = System.Drawing.Color.Blue;
            this.searchColumn21.FirstFilter = "Loai_Tk = 1";
            this.searchColumn21.HeaderText = "GỬI?";
            this.searchColumn21.Name = "searchColumn21";
            this.searchColumn21.ReadOnly = true;
            this.searchColumn21.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.searchColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.searchColumn21.TableName = "A00";
            this.searchColumn21.Width = 42;
            // 
            // FormCTBHViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtBRM_NAME);
            this.Controls.Add(this.lblBRM_NAME);
            this.Controls.Add(this.txtTRA_NGAY);
            this.Controls.Add(this.lblTRA_NGAY);
            this.Controls.Add(this.txtBRM_CODE);
            this.Controls.Add(this.txtCus_Name);
            this.Controls.Add(this.txtVatCus_Addr);
            this.Controls.Add(this.txtCus_Addr);
            this.Controls.Add(this.lblCus_Addr);
            this.Controls.Add(this.txtCus_RegNo);
            this.Controls.Add(this.lblCus_RegNo);
            this.Controls.Add(this.txtFK4);
            this.Controls.Add(this.lblFK4);
            this.Controls.Add(this.txtMa_Gd);
            this.Controls.Add(this.txtMA_NT0);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.txtSo_Seri0);
            this.Controls.Add(this.txtSo_Ct0);
            this.Controls.Add(this.txtTransValue);
            this.Controls.Add(this.lblTransType);
            this.Controls.Add(this.txtTT);
            this.Controls.Add(this.lblNVGiaoHang);
            this.Controls.Add(this.txtRemain_Nt);
            this.Controls.Add(this.lblOthCost_Nt);
            this.Controls.Add(this.txtTong_TL_Nt);
            this.Controls.Add(this.txtOthCost_Nt);
            this.Controls.Add(this.lblTong_TL);
            this.Controls.Add(this.lblOthCost);
            this.Controls.Add(this.txtTong_TL);
            this.Controls.Add(this.txtOthCost);
            this.Controls.Add(this.lblTT_Nt);
            this.Controls.Add(this.lblTong_TL_Nt);
            this.Controls.Add(this.txtTT_Nt);
            this.Controls.Add(this.lblTT);
            this.Controls.Add(this.txtTy_Gia);
            this.Controls.Add(this.lblTy_Gia);
            this.Controls.Add(this.txtNgay_Ct0);
            this.Controls.Add(this.lblNgay_Ct0);
            this.Controls.Add(this.txtHan_Tt);
            this.Controls.Add(this.lblHan_Tt);
            this.Controls.Add(this.txtTK);
            this.Controls.Add(this.txtT_Gia);
            this.Controls.Add(this.txtVatTen_KH);
            this.Controls.Add(this.txtVatMa_So_Thue);
            this.Controls.Add(this.txtVatDia_Chi);
            this.Controls.Add(this.lblVatMa_So_Thue);
            this.Controls.Add(this.txtHDMa_HD);
            this.Controls.Add(this.lblVatTen_KH);
            this.Controls.Add(this.lblHDMa_HD);
            this.Controls.Add(this.lblVatDia_Chi);
            this.Controls.Add(this.txtKHMa_KH);
            this.Controls.Add(this.txtKHTen_KH);
            this.Controls.Add(this.txtNVGiaoHang_Ten);
            this.Controls.Add(this.txtKHDia_Chi);
            this.Controls.Add(this.txtHTen_HT);
            this.Controls.Add(this.txtKHTen_MH);
            this.Controls.Add(this.lblKHMa_KH);
            this.Controls.Add(this.lblKHTen_KH);
            this.Controls.Add(this.txtNVGiaoHang_MaNV);
            this.Controls.Add(this.txtNVMa_NV);
            this.Controls.Add(this.lblHTen_HT);
            this.Controls.Add(this.lblNVMa_NV);
            this.Controls.Add(this.txtHTMa_HT);
            this.Controls.Add(this.lblHT);
            this.Controls.Add(this.txtPBMa_PB);
            this.Controls.Add(this.lblPBMa_PB);
            this.Controls.Add(this.grdDetail);
            this.Controls.Add(this.grdSubDetail);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.txtSo_Seri);
            this.Name = "FormCTBHViewer";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.txtSo_Seri, 0);
            this.Controls.SetChildIndex(this.labelControl23, 0);
            this.Controls.SetChildIndex(this.grdSubDetail, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblPBMa_PB, 0);
            this.Controls.SetChildIndex(this.txtPBMa_PB, 0);
            this.Controls.SetChildIndex(this.lblHT, 0);
            this.Controls.SetChildIndex(this.txtHTMa_HT, 0);
            this.Controls.SetChildIndex(this.lblNVMa_NV, 0);
            this.Controls.SetChildIndex(this.lblHTen_HT, 0);
            this.Controls.SetChildIndex(this.txtNVMa_NV, 0);
            this.Controls.SetChildIndex(this.txtNVGiaoHang_MaNV, 0);
            this.Controls.SetChildIndex(this.lblKHTen_KH, 0);
            this.Controls.SetChildIndex(this.lblKHMa_KH, 0);
            this.Controls.SetChildIndex(this.txtKHTen_MH, 0);
            this.Controls.SetChildIndex(this.txtHTen_HT, 0);
            this.Controls.SetChildIndex(this.txtKHDia_Chi, 0);
            this.Controls.SetChildIndex(this.txtNVGiaoHang_Ten, 0);
            this.Controls.SetChildIndex(this.txtKHTen_KH, 0);
            this.Controls.SetChildIndex(this.txtKHMa_KH, 0);
            this.Controls.SetChildIndex(this.lblVatDia_Chi, 0);
            this.Controls.SetChildIndex(this.lblHDMa_HD, 0);
            this.Controls.SetChildIndex(this.lblVatTen_KH, 0);
            this.Controls.SetChildIndex(this.txtHDMa_HD, 0);
            this.Controls.SetChildIndex(this.lblVatMa_So_Thue, 0);
            this.Controls.SetChildIndex(this.txtVatDia_Chi, 0);
            this.Controls.SetChildIndex(this.txtVatMa_So_Thue, 0);
            this.Controls.SetChildIndex(this.txtVatTen_KH, 0);
            this.Controls.SetChildIndex(this.txtT_Gia, 0);
            this.Controls.SetChildIndex(this.txtTK, 0);
            this.Controls.SetChildIndex(this.lblHan_Tt, 0);
            this.Controls.SetChildIndex(this.txtHan_Tt, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct0, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct0, 0);
            this.Controls.SetChildIndex(this.lblTy_Gia, 0);
            this.Controls.SetChildIndex(this.txtTy_Gia, 0);
            this.Controls.SetChildIndex(this.lblTT, 0);
            this.Controls.SetChildIndex(this.txtTT_Nt, 0);
            this.Controls.SetChildIndex(this.lblTong_TL_Nt, 0);
            this.Controls.SetChildIndex(this.lblTT_Nt, 0);
            this.Controls.SetChildIndex(this.txtOthCost, 0);
            this.Controls.SetChildIndex(this.txtTong_TL, 0);
            this.Controls.SetChildIndex(this.lblOthCost, 0);
            this.Controls.SetChildIndex(this.lblTong_TL, 0);
            this.Controls.SetChildIndex(this.txtOthCost_Nt, 0);
            this.Controls.SetChildIndex(this.txtTong_TL_Nt, 0);
            this.Controls.SetChildIndex(this.lblOthCost_Nt, 0);
            this.Controls.SetChildIndex(this.txtRemain_Nt, 0);
            this.Controls.SetChildIndex(this.lblNVGiaoHang, 0);
            this.Controls.SetChildIndex(this.txtTT, 0);
            this.Controls.SetChildIndex(this.lblTransType, 0);
            this.Controls.SetChildIndex(this.txtTransValue, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct0, 0);
            this.Controls.SetChildIndex(this.txtSo_Seri0, 0);
            this.Controls.SetChildIndex(this.labelControl20, 0);
            this.Controls.SetChildIndex(this.labelControl22, 0);
            this.Controls.SetChildIndex(this.labelControl21, 0);
            this.Controls.SetChildIndex(this.txtMA_NT0, 0);
            this.Controls.SetChildIndex(this.txtMa_Gd, 0);
            this.Controls.SetChildIndex(this.lblFK4, 0);
            this.Controls.SetChildIndex(this.txtFK4, 0);
            this.Controls.SetChildIndex(this.lblCus_RegNo, 0);
            this.Controls.SetChildIndex(this.txtCus_RegNo, 0);
            this.Controls.SetChildIndex(this.lblCus_Addr, 0);
            this.Controls.SetChildIndex(this.txtCus_Addr, 0);
            this.Controls.SetChildIndex(this.txtVatCus_Addr, 0);
            this.Controls.SetChildIndex(this.txtCus_Name, 0);
            this.Controls.SetChildIndex(this.txtBRM_CODE, 0);
            this.Controls.SetChildIndex(this.lblTRA_NGAY, 0);
            this.Controls.SetChildIndex(this.txtTRA_NGAY, 0);
            this.Controls.SetChildIndex(this.lblBRM_NAME, 0);
            this.Controls.SetChildIndex(this.txtBRM_NAME, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
