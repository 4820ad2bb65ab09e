using System;
using System.Data;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using RALNOBEX.Controls.ChildGridControls;

namespace RALNOBEX.Invoices
{
    public partial class FormCTMHEditor : FormEditor
    {
        #region Code do not Edit Csss
        private System.ComponentModel.IContainer components;
        private TextControl txtTen_Kh;
        private TextControl txtDia_Chi;
        private TextControl txtOng_Ba;
        private TextControl txtDien_Giai;
        private LabelControl lblMa_Kh;
        private LabelControl lblTk_Dt;
        private TextSearch txtTk_Dt;
        private LabelControl lblTk_Vt;
        private TextSearch txtTk_Vt;
        private LabelControl lblMa_Nt;
        private TextOption txtMa_Nt;
        private TextNumeric txtTy_Gia;
        private TextControl txtSo_Ct;
        private TextControl txtMa_Qs;
        private TextControl txtSo_Seri;
        private LabelControl lblMa_Nx;
        private TextSearch txtMa_Nx;
        private LabelControl lblSo_Ct;
        private LabelControl lblNgay_Ct;
        private LabelControl lblHan_Tt;
        public TextDate txtHan_Tt;
        private LabelControl lblTy_Gia;
        private TextNumeric txtTong_Tien_Tt;
        private LabelControl lblTong_Tien_Tt;
        private LabelControl lblTk_Thue_Co;
        private TextSearch txtTk_Thue_Co;
        private TextControl txtTen_Tk_Thue_Co;
        private LabelControl lblTk_No;
        private TextSearch txtTk_No;
        private TextControl txtTen_Tk_No;
        private LabelControl lblTong_Sl;
        private TextNumeric txtTong_Sl;
        private LabelControl lblTong_Ttdb;
        private TextNumeric txtTong_Ttdb;
        private LabelControl lblTong_Nk;
        private TextNumeric txtTong_Nk;
        private LabelControl lblTong_Ck;
        private TextNumeric txtTong_Ck;
        private LabelControl lblTong_Tien;
        private TextNumeric txtTong_Tien;
        private LabelControl lblTong_Cp;
        private TextNumeric txtTong_Cp;
        private LabelControl lblTong_Thue;
        private TextNumeric txtTong_Thue;
        private LabelControl lblThue_Suat;
        private TextNumeric txtThue_Suat;
        private LabelControl lblNgay_Ct0;
        public TextDate txtNgay_Ct0;
        private LabelControl lblSo_Ct0;
        public TextControl txtSo_Ct0;
        private TextOption txtMa_Thue;
        private LabelControl lblSo_Seri0;
        public TextControl txtSo_Seri0;
        private LabelControl lblMa_Thue;
        private GridDetail grdDetail;
        public GridDetail grdSubDetail;
        private BtnControl btnAction1;
        private BtnControl btnAction2;
        private BtnControl btnAction3;
        private BtnControl lblSumQty_Ct;
        private TextOption txtLoai_Ct;
        private DataGridViewTextBoxColumn Header_Dien_Giai_Chung;
        private SearchColumn SearchColumn_TkdvCo;
        private SearchColumn SearchColumn_TkdtCo;
        private SearchColumn SearchColumn_Tkthue_Co;
        private SearchColumn SearchColumn_Tkthue_Co_Qd;
        private SearchColumn SearchColumn_Ck_Co;
        private SearchColumn SearchColumn_Ck_Co_Qd;
        private SearchColumn SearchColumn_Tkgv_Co;
        private SearchColumn SearchColumn_Tkgv_Co_Qd;
        private SearchColumn Header_Dkdv_Cuoi;
        private DataGridViewTextBoxColumn Header_Dkdv_Dau;
        private OptionColumn Header_Dkdt;
        private NumericColumn NumericColumn_GiaVon;
        private SearchColumn Header_Dt;
        private SearchColumn Header_Nk;
        private SearchColumn Header_Dv;
        private SearchColumn Header_Dvt;
        private SearchColumn Header_So_Phieu;
        private SearchLotNumberColumn Header_Ma_Lo_Sx;
        private DateColumn Header_Ngay_Sx;
        private NumericColumn Header_So_Sl;
        private NumericColumn Header_Tong_Sl_Xuat;
        private NumericColumn Header_Ton_Sl;
        private NumericColumn Header_So_Tien;
        private NumericColumn NumericColumn_OCvalue;
        private NumericColumn Header_Thue_Suat;
        private NumericColumn Header_Thue;
        private NumericColumn Header_Ck;
        private NumericColumn Header_Tk_Thue_Co;
        private NumericColumn Header_Tk_Thue_Co_Qd;
        private NumericColumn Header_Tk_Gv_Co;
        private NumericColumn Header_Tk_Gv_Co_Qd;
        private NumericColumn Header_PB;
        private NumericColumn Header_Tk_Ck_co;
        private NumericColumn Header_Tk_Ck_Co_Qd;

        private CTMHDataAccess LocalInvoiceDataAccess = new CTMHDataAccess();

        public FormCTMHEditor()
        {
            InitializeComponent();
            SetHeaderText();
            lblSumQty_Ct.Text = EZInstance.GetTextString(387) + LABEL_SUMQTY + EZInstance.DefaultCurrency;
            txtMa_Nt.InputMask = EZInstance.Currencies;
            InputTypeTextBox = txtTk_No;

            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridBrowser_CellEnter);
            DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(DetailGridBrowser_CellEndEdit);
            DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(DetailGridBrowser_CellValidating);
        }
        public FormCTMHEditor(EZInvoicing.EZInvoiceLib po_EZInvoiceLib)
            : base(po_EZInvoiceLib)
        {
            InitializeComponent();
            SetHeaderText();
            lblSumQty_Ct.Text = EZInstance.GetTextString(387) + LABEL_SUMQTY + EZInstance.DefaultCurrency;
            InvoiceCode = po_EZInvoiceLib.InvoiceCode;
            txtMa_Nt.InputMask = EZInstance.Currencies;
            InputTypeTextBox = txtTk_No;

            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridBrowser_CellEnter);
            DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(DetailGridBrowser_CellEndEdit);
            DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(DetailGridBrowser_CellValidating);
            ConfigInversedisount();
        }

        /// <summary>
        /// Hàm khởi tạo form dùng cho mục đích copy chứng từ gốc.
        /// </summary>
        public FormCTMHEditor(string ps_InvoiceCode, string ps_MasterInvoiceOrder)
            : base(ps_InvoiceCode, ps_MasterInvoiceOrder)
        {
            InitializeComponent();
            SetHeaderText();
            lblSumQty_Ct.Text = EZInstance.GetTextString(387) + LABEL_SUMQTY + EZInstance.DefaultCurrency;
            InvoiceCode = ps_InvoiceCode;
            txtMa_Nt.InputMask = EZInstance.Currencies;
            InputTypeTextBox = txtTk_No;

            DetailGridBrowser.CellEnter += new DataGridViewCellEventHandler(DetailGridBrowser_CellEnter);
            DetailGridBrowser.CellEndEdit += new DataGridViewCellEventHandler(DetailGridBrowser_CellEndEdit);
            DetailGridBrowser.CellValidating += new DataGridViewCellValidatingEventHandler(DetailGridBrowser_CellValidating);
            ConfigInversedisount();

            LocalMasterRow = LocalInvoiceDataAccess.GetMasterDataRow(SavedMasterOrder);
            LocalDetailDataSet = LocalInvoiceDataAccess.GetDetailDataSet(SavedMasterOrder);
            RestoreTableEditable();
        }

        object m_CurrentRowInex = string.Empty;

        private object CurrentRowInex
        {
            get { return m_CurrentRowInex; }
            set { m_CurrentRowInex = value; }
        }

        private void SetHeaderText()
        {
            Header_Dkdv_Cuoi.HeaderText = EZInstance.GetTextString(340, false)
                + LABEL_NGUON + EZInstance.GetTextString(644, true);
            Header_Dkdv_Dau.HeaderText = EZInstance.GetTextString(340, false)
                + LABEL_NGUON + EZInstance.GetTextString(1184, true);
            Header_Dkdt.HeaderText = EZInstance.GetTextString(340, false)
                + LABEL_NGUON + EZInstance.GetTextString(334, true);

            Header_Dt.HeaderText = EZInstance.GetTextString(365, true);
            Header_Nk.HeaderText = EZInstance.GetTextString(323, true);
            Header_Dv.HeaderText = EZInstance.GetTextString(324, true);
            Header_Dvt.HeaderText = EZInstance.GetTextString(363, true);
            Header_So_Phieu.HeaderText = EZInstance.GetTextString(463, true);
            Header_Ma_Lo_Sx.HeaderText = EZInstance.GetTextString(359, true);
            Header_Ngay_Sx.HeaderText = EZInstance.GetTextString(360, true);
            Header_So_Sl.HeaderText = EZInstance.GetTextString(366, true);
            Header_Tong_Sl_Xuat.HeaderText = EZInstance.GetTextString(367, true);
            Header_Ton_Sl.HeaderText = EZInstance.GetTextString(368, true);
            Header_So_Tien.HeaderText = EZInstance.GetTextString(335, true);
            Header_Thue_Suat.HeaderText = EZInstance.GetTextString(336, true);
            Header_Thue.HeaderText = EZInstance.GetTextString(337, true);
            Header_Ck.HeaderText = EZInstance.GetTextString(483, true);
            Header_Tk_Thue_Co.HeaderText = EZInstance.GetTextString(372, false) + LABEL_CO;
            Header_Tk_Thue_Co_Qd.HeaderText = EZInstance.GetTextString(372, false)
                + LABEL_NGUON + EZInstance.GetTextString(337, true);
            Header_Tk_Gv_Co.HeaderText = EZInstance.GetTextString(481, false) + LABEL_CO;
            Header_Tk_Gv_Co_Qd.HeaderText = EZInstance.GetTextString(481, false)
                + LABEL_NGUON + EZInstance.GetTextString(337, true);
            Header_PB.HeaderText = EZInstance.GetTextString(338, true);
            Header_Tk_Ck_co.HeaderText = EZInstance.GetTextString(374, false) + LABEL_CO;
            Header_Tk_Ck_Co_Qd.HeaderText = EZInstance.GetTextString(374, false)
                + LABEL_NGUON + EZInstance.GetTextString(337, true);
            Header_Dien_Giai_Chung.HeaderText = EZInstance.GetTextString(333, true);
            SearchColumn_TkdvCo.HeaderText = EZInstance.GetTextString(416, false) + LABEL_NGUON
                + EZInstance.GetTextString(353, false) + LABEL_NGUON + EZInstance.GetTextString(638, true);
            SearchColumn_TkdtCo.HeaderText = EZInstance.GetTextString(416, false) + LABEL_NGUON
                + EZInstance.GetTextString(353, false) + LABEL_NGUON + EZInstance.GetTextString(639, true);
            SearchColumn_Tkthue_Co.HeaderText = EZInstance.GetTextString(416, false) + LABEL_NGUON
                + EZInstance.GetTextString(374, false) + LABEL_NGUON + EZInstance.GetTextString(638, true);
            SearchColumn_Tkthue_Co_Qd.HeaderText = EZInstance.GetTextString(416, false) + LABEL_NGUON
                + EZInstance.GetTextString(374, false) + LABEL_NGUON + EZInstance.GetTextString(639, true);
            SearchColumn_Ck_Co.HeaderText = EZInstance.GetTextString(416, false) + LABEL_NGUON
                + EZInstance.GetTextString(480, false) + LABEL_NGUON + EZInstance.GetTextString(638, true);
            SearchColumn_Ck_Co_Qd.HeaderText = EZInstance.GetTextString(416, false) + LABEL_NGUON
                + EZInstance.GetTextString(480, false) + LABEL_NGUON + EZInstance.GetTextString(639, true);
            SearchColumn_Tkgv_Co.HeaderText = EZInstance.GetTextString(416, false) + LABEL_NGUON
                + EZInstance.GetTextString(372, false) + LABEL_NGUON + EZInstance.GetTextString(638, true);
            SearchColumn_Tkgv_Co_Qd.HeaderText = EZInstance.GetTextString(416, false) + LABEL_NGUON
                + EZInstance.GetTextString(372, false) + LABEL_NGUON + EZInstance.GetTextString(639, true);
            NumericColumn_GiaVon.HeaderText = EZInstance.GetTextString(1698, true);
            NumericColumn_OCvalue.HeaderText = EZInstance.GetTextString(1799, true);
        }

        /// <summary>
        /// Cấu hình menu chức năng bổ sung của phiếu hóa đơn
        /// </summary>
        private void ConfigInversedisount()
        {
            if (InvoiceCode == HD.Bl)
            {
                ToolStripFunctions = null;
                return;
            }
            ToolStripMenuItem l_TsmiInversedisount = new ToolStripMenuItem();
            l_TsmiInversedisount.AutoSize = true;
            if (EZInvoiceParameters.InvoiceType == HD.Bl_Type)
            {
                l_TsmiInversedisount.Text = EZInstance.GetTextString(388);
                l_TsmiInversedisount.Click += new EventHandler(TsmiImportReferenceMaster_Click);
            }
            else
            {
                l_TsmiInversedisount.Text = EZInstance.GetTextString(482);
                l_TsmiInversedisount.Click += new EventHandler(TsmiImportReferenceDetail_Click);
            }
            ToolStripFunctions = new ToolStripItem[] { l_TsmiInversedisount };
        }

        /// <summary>
        /// Thêm dòng mới vào bảng chi tiết
        /// </summary>
        private bool AddCloneRowToTable(bool pb_InverseDiscount)
        {
            if (DetailGridBrowser.CurrentRow == null || DetailGridBrowser.CurrentRow.DataBoundItem == null)
            {
                return false;
            }
            DataRow l_Row = ((DataRowView)DetailGridBrowser.CurrentRow.DataBoundItem).Row;
            if ((decimal)l_Row[HD.Tien] == 0 && (decimal)l_Row[HD.Ck] == 0 && (decimal)l_Row[HD.Thue] == 0 && (decimal)l_Row[HD.Gv] == 0)
            {
                return false;
            }
            int l_iser = 0;
            if (pb_InverseDiscount)
            {
                l_iser = (int)l_Row[HD.Ser];
                foreach (DataRow l_Rows in LocalDetailTable.Rows)
                {
                    if (l_Rows.RowState != DataRowState.Deleted && (int)l_Rows[HD.Ser] > l_iser)
                    {
                        l_Rows[HD.Ser] = (int)l_Rows[HD.Ser] + 1;
                    }
                }
            }
            else
            {
                foreach (DataRow l_Rows in LocalDetailTable.Rows)
                {
                    if (l_Rows.RowState != DataRowState.Deleted && (int)l_Rows[HD.Ser] > l_iser)
                    {
                        l_iser = (int)l_Rows[HD.Ser];
                    }
                }
                if ((int)l_Row[HD.Ser] < l_iser)
                {
                    return false;
                }
            }
            object po_TkdvCo = string.IsNullOrEmpty(txtTk_Vt.Text) ? l_Row[HD.Tk_Vt] : txtTk_Vt.Value;
            object po_TkdtCo = string.IsNullOrEmpty(txtTk_Dt.Text) ? l_Row[HD.Tk_Dt] : txtTk_Dt.Value;
            object po_TkThueCo = string.IsNullOrEmpty(txtTk_Thue_Co.Text) ? l_Row[HD.Tk_Thue_Co] : txtTk_Thue_Co.Value;
            object po_TaxRate = EZInvoiceParameters.AllowMultiVAT ? l_Row[HD.Thue_Suat] : (object)txtThue_Suat.NumericValue;
            object po_ProcessCode;
            if (!EZInvoiceParameters.AllowProductControl)
            {
                po_ProcessCode = DBNull.Value;
            }
            else
            {
                po_ProcessCode = string.IsNullOrEmpty(l_Row[HD.Ma_Sp].ToString()) ? EZInvoiceParameters.DefaultProcessCode : l_Row[HD.Ma_Sp];
            }
            object po_PaymentSupplier = l_Row[HD.Ma_Ct];
            object po_CostAccount = l_Row[HD.Tk_Cp];
            object po_DutyAccount = l_Row[HD.Tk_Nk];
            DetailGridBrowser.EndEdit();
            DataRow l_NewRow = AppendNewRow();
            int l_iOrder = l_iser + 1;
            l_NewRow[HD.Ser] = l_iOrder;
            l_NewRow[HD.Seq] = DEFAULT_SEQ;
            l_NewRow[HD.RowState] = CELL_DATA_NEW;
            l_NewRow[HD.RowQuantity] = 1;
            l_NewRow[HD.Tk_Vt] = po_TkdvCo;
            l_NewRow[HD.Tk_Dt] = po_TkdtCo;
            l_NewRow[HD.Tk_Thue_Co] = po_TkThueCo;
            l_NewRow[HD.Ma_Sp] = po_ProcessCode;
            l_NewRow[HD.Ma_Ct] = po_PaymentSupplier;
            l_NewRow[HD.Tien] = 0;
            l_NewRow[HD.Sl] = 0;
            l_NewRow[HD.Sl1] = 0;
            l_NewRow[HD.Thue] = 0;
            l_NewRow[HD.Gv] = 0;
            l_NewRow[HD.Ck] = 0;
            l_NewRow[HD.Gia] = 0;
            l_NewRow[HD.Gia_Nt] = 0;
            l_NewRow[HD.Tien0] = 0;
            l_NewRow[HD.Tien_Nt0] = 0;
            l_NewRow[HD.Thue_Suat] = po_TaxRate;
            l_NewRow[HD.Thue0] = 0;
            l_NewRow[HD.Thue_Nt0] = 0;
            l_NewRow[HD.Cp] = 0;
            l_NewRow[HD.Cp_Nt] = 0;
            l_NewRow[HD.Tk_Cp] = po_CostAccount;
            l_NewRow[HD.Nk] = 0;
            l_NewRow[HD.Nk_Nt] = 0;
            l_NewRow[HD.Tk_Nk] = po_DutyAccount;
            l_NewRow[HD.Ck0] = 0;
            l_NewRow[HD.Ck_Nt0] = 0;
            l_NewRow[HD.Ttdb] = 0;
            l_NewRow[HD.Ttdb_Nt] = 0;
            l_NewRow[HD.OvCmpnyAmnt] = 0;
            l_NewRow[HD.ResvOvAmn] = 0;
            l_NewRow[HD.OvAmnt] = 0;
            LocalDetailTable.Rows.Add(l_NewRow);
            BindingSource l_BindingSource = DetailGridBrowser.DataSource as BindingSource;
            l_BindingSource.Position = l_BindingSource.Find(DetailOrderString, l_iOrder);
            return true;
        }

        private bool CollectTableMasterInfo()
        {
            decimal l_TotAmount = 0;
            decimal l_TotAmountNt = 0;
            decimal l_TotTax = 0;
            decimal l_TotTaxNt = 0;
            decimal l_TotDiscount = 0;
            decimal l_TotDiscountNt = 0;
            decimal l_TotCost = 0;
            decimal l_TotCostNt = 0;
            decimal l_TotExcise = 0;
            decimal l_TotExciseNt = 0;
            decimal l_TotDuty = 0;
            decimal l_TotDutyNt = 0;
            foreach (DataRow l_Detail in LocalDetailTable.Rows)
            {
                if (l_Detail.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(l_Detail[HD.Ma_Vt].ToString()))
                {
                    l_TotAmount += (decimal)l_Detail[HD.Tien0];
                    l_TotAmountNt += (decimal)l_Detail[HD.Tien_Nt0];
                    l_TotTax += (decimal)l_Detail[HD.Thue0];
                    l_TotTaxNt += (decimal)l_Detail[HD.Thue_Nt0];
                    l_TotDiscount += (decimal)l_Detail[HD.Ck0];
                    l_TotDiscountNt += (decimal)l_Detail[HD.Ck_Nt0];
                    l_TotCost += (decimal)l_Detail[HD.Cp];
                    l_TotCostNt += (decimal)l_Detail[HD.Cp_Nt];
                    l_TotExcise += (decimal)l_Detail[HD.Ttdb];
                    l_TotExciseNt += (decimal)l_Detail[HD.Ttdb_Nt];
                    l_TotDuty += (decimal)l_Detail[HD.Nk];
                    l_TotDutyNt += (decimal)l_Detail[HD.Nk_Nt];
                }
            }
            LocalMasterRow[HD.Tong_Tien] = l_TotAmount;
            LocalMasterRow[HD.Tong_Tien_Nt] = l_TotAmountNt;
            LocalMasterRow[HD.Tong_Thue] = l_TotTax;
            LocalMasterRow[HD.Tong_Thue_Nt] = l_TotTaxNt;
            LocalMasterRow[HD.Tong_Ck] = l_TotDiscount;
            LocalMasterRow[HD.Tong_Ck_Nt] = l_TotDiscountNt;
            LocalMasterRow[HD.Tong_Cp] = l_TotCost;
            LocalMasterRow[HD.Tong_Cp_Nt] = l_TotCostNt;
            LocalMasterRow[HD.Tong_Ttdb] = l_TotExcise;
            LocalMasterRow[HD.Tong_Ttdb_Nt] = l_TotExciseNt;
            LocalMasterRow[HD.Tong_Nk] = l_TotDuty;
            LocalMasterRow[HD.Tong_Nk_Nt] = l_TotDutyNt;
            LocalMasterRow[HD.Tong_Tien_Tt] = l_TotAmount
                + l_TotTax + l_TotCost + l_TotExcise + l_TotDuty - l_TotDiscount;
            LocalMasterRow[HD.Tong_Tien_Tt_Nt] = l_TotAmountNt
                + l_TotTaxNt + l_TotCostNt + l_TotExciseNt + l_TotDutyNt - l_TotDiscountNt;
            LocalMasterRow[HD.Tong_Thue_Nt0] = l_TotTaxNt;
            txtTong_Tien.Value = l_TotAmount;
            txtTong_Thue.Value = l_TotTax;
            txtTong_Ck.Value = l_TotDiscount;
            txtTong_Cp.Value = l_TotCost;
            txtTong_Ttdb.Value = l_TotExcise;
            txtTong_Nk.Value = l_TotDuty;
            txtTong_Tien_Tt.Value = l_TotAmount
                + l_TotTax + l_TotCost + l_TotExcise + l_TotDuty - l_TotDiscount;
            return true;
        }

        private void PerformCurrentSer(int pi_NewStatus)
        {
            DataRow l_Row = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            PerformCurrent(l_Row, pi_NewStatus);
        }

        private void CreateAFCD()
        {
            DataRow l_Row = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            CreateAFCD(l_Row);
        }

        private void DisplayAFCD()
        {
        }

        private void SetCurrentRowState(int pi_Value)
        {
            DataRow l_Row = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            SetRowState(l_Row, pi_Value);
        }

        private void SetCurrentRowFlag(int pi_Value)
        {
            DataRow l_Row = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            SetRowFlag(l_Row, pi_Value);
        }

        private void ViewCurrentRow()
        {
            DataRow l_Row = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            ViewRow(l_Row);
        }

        private void SetCurrentRowMode(int pi_Value)
        {
            DataRow l_Row = ((DataRowView)grdDetail.CurrentRow.DataBoundItem).Row;
            SetRowMode(l_Row, pi_Value);
        }

        #endregion

    }
}
