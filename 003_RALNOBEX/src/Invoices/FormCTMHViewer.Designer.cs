using System;
using System.Windows.Forms;

namespace RALNOBEX.Invoices
{
    public class FormCTMHViewer : RALNOBEX.Controls.FormHistoryViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RALNOBEX.Controls.TextControl txtMa_Khach0;
        private RALNOBEX.Controls.TextControl txtMa_Khach;
        private RALNOBEX.Controls.TextControl txtTen_Khach0;
        private RALNOBEX.Controls.TextControl txtTen_Khach;
        private RALNOBEX.Controls.LabelControl lblTen_Khach0;
        private RALNOBEX.Controls.LabelControl lblDESC_Khach;
        private RALNOBEX.Controls.TextSearch txtMa_Bp;
        private RALNOBEX.Controls.LabelControl lblCenter;
        private RALNOBEX.Controls.TextSearch txtMa_Hd;
        private RALNOBEX.Controls.LabelControl lblContract;
        private RALNOBEX.Controls.TextOption txtTy_Gia;
        private RALNOBEX.Controls.TextNumeric txtTy_Gia0;
        private RALNOBEX.Controls.TextControl txtDien_Giai0;
        private RALNOBEX.Controls.TextControl txtDien_Giai;
        private RALNOBEX.Controls.TextControl txtDKHD0;
        private RALNOBEX.Controls.LabelControl lblReasonIncreaseDecrease;
        private RALNOBEX.Controls.TextSearch txtMa_Nvbh;
        private RALNOBEX.Controls.LabelControl lblStaff;
        private RALNOBEX.Controls.LabelControl lblClass;
        private RALNOBEX.Controls.LabelControl lblDescription;
        public RALNOBEX.Controls.TextDate txtHan_Tt;
        private RALNOBEX.Controls.LabelControl lblDUE;
        private RALNOBEX.Controls.TextNumeric txtT_Tien_Nt;
        private RALNOBEX.Controls.LabelControl lblTax_Nt;
        private RALNOBEX.Controls.LabelControl lblTax;
        private RALNOBEX.Controls.TextSearch txtMa_Lo;
        private RALNOBEX.Controls.TextControl txtMa_Lo0;
        private RALNOBEX.Controls.LabelControl lblBatchCode;
        private RALNOBEX.Controls.TextSearch txtBatchCode;
        private RALNOBEX.Controls.TextControl txtBatchCode0;
        private RALNOBEX.Controls.LabelControl lblStaff_Nt;
        private RALNOBEX.Controls.TextNumeric txtstkn_Nt;
        private RALNOBEX.Controls.LabelControl lblthkn;
        private RALNOBEX.Controls.TextNumeric txtchi_thai_ng;
        private RALNOBEX.Controls.LabelControl lblchi_thai_Nt;
        private RALNOBEX.Controls.TextNumeric txtseri;
        private RALNOBEX.Controls.LabelControl lblNumDel;
        private RALNOBEX.Controls.TextNumeric txtquantity;
        private RALNOBEX.Controls.LabelControl lblChietKhauTotal;
        private RALNOBEX.Controls.TextNumeric txtT_CK_Nt;
        private RALNOBEX.Controls.LabelControl lblthkn_Nt;
        private RALNOBEX.Controls.TextNumeric txtmodel;
        private RALNOBEX.Controls.LabelControl lblC_INV_SENT;
        private RALNOBEX.Controls.TextNumeric txtSE_NO;
        private RALNOBEX.Controls.LabelControl lblAmount_Nt;
        private RALNOBEX.Controls.TextNumeric txtT_Tien_Nt0;
        private RALNOBEX.Controls.LabelControl lblAmount;
        public RALNOBEX.Controls.TextDate txtNgay_Ct0;
        private RALNOBEX.Controls.LabelControl lblDateVoucherDTL;
        public RALNOBEX.Controls.TextControl txtSo_Ct0;
        private RALNOBEX.Controls.TextOption txtMau_Ct;
        private RALNOBEX.Controls.LabelControl lblSerie;
        public RALNOBEX.Controls.TextControl txtSo_Seri0;
        private RALNOBEX.Controls.LabelControl lblSE;
        private RALNOBEX.Controls.GridDetail grdManager;
        public RALNOBEX.Controls.GridDetail grdSubDetail;
        private RALNOBEX.Controls.TextOption txtMa_Nt;
        private System.Windows.Forms.DataGridViewTextBoxColumn iD_DTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iD_MHDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stT_RecDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn lock_130;
        private System.Windows.Forms.DataGridViewTextBoxColumn tK_VTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tK_DTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tK_CKDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn databaseCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tK_TTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tK_VT_CuDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn traceableDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn n_GiaDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn pP_GG_1DataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn pT_GG_1DataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn vAT_RateDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn k_Tk_INV;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn pT_Thu_KhacDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn pT_DK_HHDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn pT_HH_KTDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn pT_HH_NhapDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn qUY_DOI_TPDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn qUY_DOI_HHUDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn k_QuyDoiDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn gia_Thu_Khac_TPDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn gia_Thu_Khac_HHUDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn giaTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dien_GiaiDataGridViewTextBoxColumn;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn tK_VT;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn tK_DT;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn tK_CK;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn tK_TT;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn tK_VT_Cu;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn tK_GV;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn tK_INV;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn tK_INV_INTRA;

        private NorvaVel.CTMHDataAccess m_CtmhData = new NorvaVel.CTMHDataAccess();

        /// <summary>
        /// Constructor
        /// </summary>
        public FormCTMHViewer()
        {
            InitializeComponent();

            iD_DTDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(644, true);
            iD_MHDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(1184, true);
            stT_RecDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(340, false) + "\n" + EZInstance.GetTextString(334, true);
            tK_VTDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(365, true);
            tK_DTDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(323, true);
            tK_CKDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(324, true);
            databaseCodeDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(363, true);
            tK_TTDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(463, true);
            tK_VT_CuDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(359, true);
            traceableDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(360, true);
            n_GiaDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(366, true);
            pP_GG_1DataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(367, true);
            pT_GG_1DataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(368, true);
            vAT_RateDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(335, true);
            pT_Thu_KhacDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(336, true);
            pT_DK_HHDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(337, true);
            pT_HH_KTDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(483, true);
            pT_HH_NhapDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(372, false) + StringDecryptor.Get(-1796224018);
            qUY_DOI_TPDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(372, false) + "\n" + EZInstance.GetTextString(337, true);
            qUY_DOI_HHUDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(481, false) + StringDecryptor.Get(-1796224018);
            k_QuyDoiDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(481, false) + "\n" + EZInstance.GetTextString(337, true);
            gia_Thu_Khac_TPDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(338, true);
            gia_Thu_Khac_HHUDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(374, false) + StringDecryptor.Get(-1796224018);
            giaTDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(374, false) + "\n" + EZInstance.GetTextString(337, true);
            dien_GiaiDataGridViewTextBoxColumn.HeaderText = EZInstance.GetTextString(333, true);
            tK_VT.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(353, false) + "\n" + EZInstance.GetTextString(638, true);
            tK_DT.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(353, false) + "\n" + EZInstance.GetTextString(639, true);
            tK_CK.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(374, false) + "\n" + EZInstance.GetTextString(638, true);
            tK_TT.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(374, false) + "\n" + EZInstance.GetTextString(639, true);
            tK_VT_Cu.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(480, false) + "\n" + EZInstance.GetTextString(638, true);
            tK_GV.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(480, false) + "\n" + EZInstance.GetTextString(639, true);
            tK_INV.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(372, false) + "\n" + EZInstance.GetTextString(638, true);
            tK_INV_INTRA.HeaderText = EZInstance.GetTextString(416, false) + "\n" + EZInstance.GetTextString(372, false) + "\n" + EZInstance.GetTextString(639, true);

            lock_130.HeaderText = EZInstance.GetTextString(1698, true);
            k_Tk_INV.HeaderText = EZInstance.GetTextString(1799, true);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTMHViewer));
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
            this.txtMa_Khach0 = new RALNOBEX.Controls.TextControl();
            this.txtMa_Khach = new RALNOBEX.Controls.TextControl();
            this.txtTen_Khach0 = new RALNOBEX.Controls.TextControl();
            this.txtTen_Khach = new RALNOBEX.Controls.TextControl();
            this.lblTen_Khach0 = new RALNOBEX.Controls.LabelControl();
            this.lblDESC_Khach = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.lblCenter = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.lblContract = new RALNOBEX.Controls.LabelControl();
            this.txtTy_Gia = new RALNOBEX.Controls.TextOption();
            this.txtTy_Gia0 = new RALNOBEX.Controls.TextNumeric();
            this.txtDien_Giai0 = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtDKHD0 = new RALNOBEX.Controls.TextControl();
            this.lblReasonIncreaseDecrease = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Nvbh = new RALNOBEX.Controls.TextSearch();
            this.lblStaff = new RALNOBEX.Controls.LabelControl();
            this.lblClass = new RALNOBEX.Controls.LabelControl();
            this.lblDescription = new RALNOBEX.Controls.LabelControl();
            this.txtHan_Tt = new RALNOBEX.Controls.TextDate();
            this.lblDUE = new RALNOBEX.Controls.LabelControl();
            this.txtT_Tien_Nt = new RALNOBEX.Controls.TextNumeric();
            this.lblTax_Nt = new RALNOBEX.Controls.LabelControl();
            this.lblTax = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Lo = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Lo0 = new RALNOBEX.Controls.TextControl();
            this.lblBatchCode = new RALNOBEX.Controls.LabelControl();
            this.txtBatchCode = new RALNOBEX.Controls.TextSearch();
            this.txtBatchCode0 = new RALNOBEX.Controls.TextControl();
            this.lblStaff_Nt = new RALNOBEX.Controls.LabelControl();
            this.txtstkn_Nt = new RALNOBEX.Controls.TextNumeric();
            this.lblthkn = new RALNOBEX.Controls.LabelControl();
            this.txtchi_thai_ng = new RALNOBEX.Controls.TextNumeric();
            this.lblchi_thai_Nt = new RALNOBEX.Controls.LabelControl();
            this.txtseri = new RALNOBEX.Controls.TextNumeric();
            this.lblNumDel = new RALNOBEX.Controls.LabelControl();
            this.txtquantity = new RALNOBEX.Controls.TextNumeric();
            this.lblChietKhauTotal = new RALNOBEX.Controls.LabelControl();
            this.txtT_CK_Nt = new RALNOBEX.Controls.TextNumeric();
            this.lblthkn_Nt = new RALNOBEX.Controls.LabelControl();
            this.txtmodel = new RALNOBEX.Controls.TextNumeric();
            this.lblC_INV_SENT = new RALNOBEX.Controls.LabelControl();
            this.txtSE_NO = new RALNOBEX.Controls.TextNumeric();
            this.lblAmount_Nt = new RALNOBEX.Controls.LabelControl();
            this.txtT_Tien_Nt0 = new RALNOBEX.Controls.TextNumeric();
            this.lblAmount = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct0 = new RALNOBEX.Controls.TextDate();
            this.lblDateVoucherDTL = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct0 = new RALNOBEX.Controls.TextControl();
            this.txtMau_Ct = new RALNOBEX.Controls.TextOption();
            this.lblSerie = new RALNOBEX.Controls.LabelControl();
            this.txtSo_Seri0 = new RALNOBEX.Controls.TextControl();
            this.lblSE = new RALNOBEX.Controls.LabelControl();
            this.grdManager = new RALNOBEX.Controls.GridDetail();
            this.grdSubDetail = new RALNOBEX.Controls.GridDetail();
            this.txtMa_Nt = new RALNOBEX.Controls.TextOption();
            this.iD_DTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iD_MHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stT_RecDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lock_130 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.tK_VTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tK_DTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tK_CKDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.databaseCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tK_TTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tK_VT_CuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.traceableDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_GiaDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.pP_GG_1DataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.pT_GG_1DataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.vAT_RateDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.k_Tk_INV = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.pT_Thu_KhacDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.pT_DK_HHDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.pT_HH_KTDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.pT_HH_NhapDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.qUY_DOI_TPDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.qUY_DOI_HHUDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.k_QuyDoiDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.gia_Thu_Khac_TPDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.gia_Thu_Khac_HHUDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.giaTDataGridViewTextBoxColumn = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.dien_GiaiDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tK_VT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.tK_DT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.tK_CK = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.tK_TT = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.tK_VT_Cu = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.tK_GV = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.tK_INV = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.tK_INV_INTRA = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 32;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 31;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 30;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtMa_Khach0
            // 
            this.txtMa_Khach0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Khach0.CheckTextSearched = false;
            this.txtMa_Khach0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Khach0.Location = new System.Drawing.Point(594, 210);
            this.txtMa_Khach0.MaxLength = 254;
            this.txtMa_Khach0.Name = "txtMa_Khach0";
            this.txtMa_Khach0.OldValue = null;
            this.txtMa_Khach0.ReadOnly = true;
            this.txtMa_Khach0.Size = new System.Drawing.Size(400, 20);
            this.txtMa_Khach0.TabIndex = 11;
            this.txtMa_Khach0.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtMa_Khach0.Value = ((object)(resources.GetObject("txtMa_Khach0.Value")));
            // 
            // txtMa_Khach
            // 
            this.txtMa_Khach.CheckTextSearched = false;
            this.txtMa_Khach.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Khach.Location = new System.Drawing.Point(99, 210);
            this.txtMa_Khach.MaxLength = 254;
            this.txtMa_Khach.Name = "txtMa_Khach";
            this.txtMa_Khach.OldValue = null;
            this.txtMa_Khach.ReadOnly = true;
            this.txtMa_Khach.Size = new System.Drawing.Size(400, 20);
            this.txtMa_Khach.TabIndex = 10;
            this.txtMa_Khach.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtMa_Khach.Value = ((object)(resources.GetObject("txtMa_Khach.Value")));
            // 
            // txtTen_Khach0
            // 
            this.txtTen_Khach0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Khach0.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Khach0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Khach0.CheckTextSearched = false;
            this.txtTen_Khach0.Enabled = false;
            this.txtTen_Khach0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Khach0.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Khach0.Location = new System.Drawing.Point(223, 117);
            this.txtTen_Khach0.Name = "txtTen_Khach0";
            this.txtTen_Khach0.OldValue = null;
            this.txtTen_Khach0.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Khach0.TabIndex = 86;
            this.txtTen_Khach0.Value = ((object)(resources.GetObject("txtTen_Khach0.Value")));
            // 
            // txtTen_Khach
            // 
            this.txtTen_Khach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Khach.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Khach.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Khach.CheckTextSearched = false;
            this.txtTen_Khach.Enabled = false;
            this.txtTen_Khach.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Khach.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Khach.Location = new System.Drawing.Point(223, 85);
            this.txtTen_Khach.Name = "txtTen_Khach";
            this.txtTen_Khach.OldValue = null;
            this.txtTen_Khach.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Khach.TabIndex = 87;
            this.txtTen_Khach.Value = ((object)(resources.GetObject("txtTen_Khach.Value")));
            // 
            // lblTen_Khach0
            // 
            this.lblTen_Khach0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTen_Khach0.Location = new System.Drawing.Point(508, 206);
            this.lblTen_Khach0.Name = "lblTen_Khach0";
            this.lblTen_Khach0.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Khach0.TabIndex = 80;
            this.lblTen_Khach0.Text = "Tên khách (VN)";
            this.lblTen_Khach0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_Khach0.TextStringID = 286;
            // 
            // lblDESC_Khach
            // 
            this.lblDESC_Khach.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDESC_Khach.Location = new System.Drawing.Point(12, 206);
            this.lblDESC_Khach.Name = "lblDESC_Khach";
            this.lblDESC_Khach.Size = new System.Drawing.Size(80, 28);
            this.lblDESC_Khach.TabIndex = 81;
            this.lblDESC_Khach.Text = "Customer Desc";
            this.lblDESC_Khach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDESC_Khach.TextStringID = 285;
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "TEN_BP";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(99, 114);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.ReadOnly = true;
            this.txtMa_Bp.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Bp.TabIndex = 6;
            this.txtMa_Bp.TableName = "DMBP671";
            this.txtMa_Bp.TextDisplay = this.txtTen_Khach0;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = ((object)(resources.GetObject("txtMa_Bp.Value")));
            // 
            // lblCenter
            // 
            this.lblCenter.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblCenter.Location = new System.Drawing.Point(12, 110);
            this.lblCenter.Name = "lblCenter";
            this.lblCenter.Size = new System.Drawing.Size(80, 28);
            this.lblCenter.TabIndex = 82;
            this.lblCenter.Text = "Department";
            this.lblCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCenter.TextStringID = 324;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "TEN_HD";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new System.Drawing.Point(99, 82);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.ReadOnly = true;
            this.txtMa_Hd.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Hd.TabIndex = 5;
            this.txtMa_Hd.TableName = "DMHD671";
            this.txtMa_Hd.TextDisplay = this.txtTen_Khach;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = ((object)(resources.GetObject("txtMa_Hd.Value")));
            // 
            // lblContract
            // 
            this.lblContract.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblContract.Location = new System.Drawing.Point(12, 78);
            this.lblContract.Name = "lblContract";
            this.lblContract.Size = new System.Drawing.Size(80, 28);
            this.lblContract.TabIndex = 83;
            this.lblContract.Text = "Contract";
            this.lblContract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblContract.TextStringID = 323;
            // 
            // txtTy_Gia
            // 
            this.txtTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTy_Gia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTy_Gia.CheckTextSearched = false;
            this.txtTy_Gia.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTy_Gia.InputMask = "U";
            this.txtTy_Gia.Location = new System.Drawing.Point(909, 50);
            this.txtTy_Gia.Name = "txtTy_Gia";
            this.txtTy_Gia.OldValue = null;
            this.txtTy_Gia.ReadOnly = true;
            this.txtTy_Gia.Size = new System.Drawing.Size(28, 20);
            this.txtTy_Gia.TabIndex = 3;
            this.txtTy_Gia.Text = "G";
            this.txtTy_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTy_Gia.Value = "G";
            // 
            // txtTy_Gia0
            // 
            this.txtTy_Gia0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTy_Gia0.BackColor = System.Drawing.Color.White;
            this.txtTy_Gia0.DisabledBackColor = System.Drawing.Color.Empty;
            this.txtTy_Gia0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTy_Gia0.ForeColor = System.Drawing.Color.Black;
            this.txtTy_Gia0.Location = new System.Drawing.Point(936, 50);
            this.txtTy_Gia0.Name = "txtTy_Gia0";
            this.txtTy_Gia0.NumericValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.txtTy_Gia0.OldValue = null;
            this.txtTy_Gia0.ReadOnly = true;
            this.txtTy_Gia0.Size = new System.Drawing.Size(58, 20);
            this.txtTy_Gia0.TabIndex = 4;
            this.txtTy_Gia0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Gia0.UserTextNumericFormat = EZInstance.TextNumericFormat.ExchangeRate;
            this.txtTy_Gia0.Value = ((object)(resources.GetObject("txtTy_Gia0.Value")));
            // 
            // txtDien_Giai0
            // 
            this.txtDien_Giai0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai0.CheckTextSearched = false;
            this.txtDien_Giai0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDien_Giai0.Location = new System.Drawing.Point(594, 178);
            this.txtDien_Giai0.MaxLength = 128;
            this.txtDien_Giai0.Name = "txtDien_Giai0";
            this.txtDien_Giai0.OldValue = null;
            this.txtDien_Giai0.ReadOnly = true;
            this.txtDien_Giai0.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai0.TabIndex = 9;
            this.txtDien_Giai0.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai0.Value = ((object)(resources.GetObject("txtDien_Giai0.Value")));
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(99, 178);
            this.txtDien_Giai.MaxLength = 128;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.ReadOnly = true;
            this.txtDien_Giai.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai.TabIndex = 8;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtDien_Giai.Value = ((object)(resources.GetObject("txtDien_Giai.Value")));
            // 
            // txtDKHD0
            // 
            this.txtDKHD0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDKHD0.BackColor = System.Drawing.SystemColors.Control;
            this.txtDKHD0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDKHD0.CheckTextSearched = false;
            this.txtDKHD0.Enabled = false;
            this.txtDKHD0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDKHD0.ForeColor = System.Drawing.Color.Blue;
            this.txtDKHD0.Location = new System.Drawing.Point(223, 149);
            this.txtDKHD0.Name = "txtDKHD0";
            this.txtDKHD0.OldValue = null;
            this.txtDKHD0.Size = new System.Drawing.Size(771, 13);
            this.txtDKHD0.TabIndex = 97;
            this.txtDKHD0.Value = ((object)(resources.GetObject("txtDKHD0.Value")));
            // 
            // lblReasonIncreaseDecrease
            // 
            this.lblReasonIncreaseDecrease.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblReasonIncreaseDecrease.Location = new System.Drawing.Point(843, 46);
            this.lblReasonIncreaseDecrease.Name = "lblReasonIncreaseDecrease";
            this.lblReasonIncreaseDecrease.Size = new System.Drawing.Size(60, 28);
            this.lblReasonIncreaseDecrease.TabIndex = 93;
            this.lblReasonIncreaseDecrease.Text = "TĂNG/GIẢM";
            this.lblReasonIncreaseDecrease.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReasonIncreaseDecrease.TextStringID = 375;
            // 
            // txtMa_Nvbh
            // 
            this.txtMa_Nvbh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nvbh.CheckTextSearched = false;
            this.txtMa_Nvbh.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nvbh.FieldDisplay = "TEN_NVBH";
            this.txtMa_Nvbh.FieldName = "";
            this.txtMa_Nvbh.FirstFilter = "";
            this.txtMa_Nvbh.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Nvbh.Location = new System.Drawing.Point(99, 146);
            this.txtMa_Nvbh.MaxLength = 32;
            this.txtMa_Nvbh.Name = "txtMa_Nvbh";
            this.txtMa_Nvbh.OldValue = null;
            this.txtMa_Nvbh.ReadOnly = true;
            this.txtMa_Nvbh.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Nvbh.TabIndex = 7;
            this.txtMa_Nvbh.TableName = "DMNVBH671";
            this.txtMa_Nvbh.TextDisplay = this.txtDKHD0;
            this.txtMa_Nvbh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nvbh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Nvbh.Value = ((object)(resources.GetObject("txtMa_Nvbh.Value")));
            // 
            // lblStaff
            // 
            this.lblStaff.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblStaff.Location = new System.Drawing.Point(508, 174);
            this.lblStaff.Name = "lblStaff";
            this.lblStaff.Size = new System.Drawing.Size(80, 28);
            this.lblStaff.TabIndex = 95;
            this.lblStaff.Text = "Giảm CN";
            this.lblStaff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStaff.TextStringID = 327;
            // 
            // lblClass
            // 
            this.lblClass.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblClass.Location = new System.Drawing.Point(12, 174);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(80, 28);
            this.lblClass.TabIndex = 96;
            this.lblClass.Text = "Tăng CN";
            this.lblClass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblClass.TextStringID = 326;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDescription.Location = new System.Drawing.Point(12, 142);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(80, 28);
            this.lblDescription.TabIndex = 94;
            this.lblDescription.Text = "Ngân sách";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescription.TextStringID = 325;
            // 
            // txtHan_Tt
            // 
            this.txtHan_Tt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtHan_Tt.Enabled = false;
            this.txtHan_Tt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtHan_Tt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtHan_Tt.Location = new System.Drawing.Point(99, 565);
            this.txtHan_Tt.Mask = "##/##/####";
            this.txtHan_Tt.Name = "txtHan_Tt";
            this.txtHan_Tt.OldValue = null;
            this.txtHan_Tt.Size = new System.Drawing.Size(79, 20);
            this.txtHan_Tt.TabIndex = 18;
            this.txtHan_Tt.Value = ((object)(resources.GetObject("txtHan_Tt.Value")));
            // 
            // lblDUE
            // 
            this.lblDUE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDUE.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDUE.Location = new System.Drawing.Point(12, 561);
            this.lblDUE.Name = "lblDUE";
            this.lblDUE.Size = new System.Drawing.Size(83, 28);
            this.lblDUE.TabIndex = 99;
            this.lblDUE.Text = "Due By";
            this.lblDUE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDUE.TextStringID = 378;
            // 
            // txtT_Tien_Nt
            // 
            this.txtT_Tien_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtT_Tien_Nt.BackColor = System.Drawing.Color.White;
            this.txtT_Tien_Nt.Enabled = false;
            this.txtT_Tien_Nt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtT_Tien_Nt.ForeColor = System.Drawing.Color.Black;
            this.txtT_Tien_Nt.Location = new System.Drawing.Point(886, 629);
            this.txtT_Tien_Nt.Name = "txtT_Tien_Nt";
            this.txtT_Tien_Nt.NumericValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.txtT_Tien_Nt.OldValue = null;
            this.txtT_Tien_Nt.Size = new System.Drawing.Size(108, 20);
            this.txtT_Tien_Nt.TabIndex = 29;
            this.txtT_Tien_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtT_Tien_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtT_Tien_Nt.Value = ((object)(resources.GetObject("txtT_Tien_Nt.Value")));
            // 
            // lblTax_Nt
            // 
            this.lblTax_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTax_Nt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTax_Nt.Location = new System.Drawing.Point(720, 625);
            this.lblTax_Nt.Name = "lblTax_Nt";
            this.lblTax_Nt.Size = new System.Drawing.Size(160, 28);
            this.lblTax_Nt.TabIndex = 101;
            this.lblTax_Nt.Text = "Price After Tax";
            this.lblTax_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTax_Nt.TextStringID = 291;
            // 
            // lblTax
            // 
            this.lblTax.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTax.Location = new System.Drawing.Point(12, 238);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(80, 28);
            this.lblTax.TabIndex = 83;
            this.lblTax.Text = "Tax";
            this.lblTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTax.TextStringID = 363;
            // 
            // txtMa_Lo
            // 
            this.txtMa_Lo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Lo.CheckTextSearched = false;
            this.txtMa_Lo.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Lo.EmptyIsValid = true;
            this.txtMa_Lo.FieldDisplay = "TEN_LO";
            this.txtMa_Lo.FieldName = "";
            this.txtMa_Lo.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Lo.FoundIsValid = true;
            this.txtMa_Lo.Location = new System.Drawing.Point(99, 242);
            this.txtMa_Lo.MaxLength = 32;
            this.txtMa_Lo.Name = "txtMa_Lo";
            this.txtMa_Lo.OldValue = null;
            this.txtMa_Lo.ReadOnly = true;
            this.txtMa_Lo.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Lo.TabIndex = 12;
            this.txtMa_Lo.TableName = "DMLOHANG671";
            this.txtMa_Lo.TextDisplay = this.txtMa_Lo0;
            this.txtMa_Lo.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Lo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Lo.Value = ((object)(resources.GetObject("txtMa_Lo.Value")));
            // 
            // txtMa_Lo0
            // 
            this.txtMa_Lo0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Lo0.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Lo0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Lo0.CheckTextSearched = false;
            this.txtMa_Lo0.Enabled = false;
            this.txtMa_Lo0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Lo0.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Lo0.Location = new System.Drawing.Point(223, 245);
            this.txtMa_Lo0.Name = "txtMa_Lo0";
            this.txtMa_Lo0.OldValue = null;
            this.txtMa_Lo0.Size = new System.Drawing.Size(771, 13);
            this.txtMa_Lo0.TabIndex = 87;
            this.txtMa_Lo0.Value = ((object)(resources.GetObject("txtMa_Lo0.Value")));
            // 
            // lblBatchCode
            // 
            this.lblBatchCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblBatchCode.Location = new System.Drawing.Point(12, 270);
            this.lblBatchCode.Name = "lblBatchCode";
            this.lblBatchCode.Size = new System.Drawing.Size(80, 28);
            this.lblBatchCode.TabIndex = 82;
            this.lblBatchCode.Text = "Batch";
            this.lblBatchCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBatchCode.TextStringID = 364;
            // 
            // txtBatchCode
            // 
            this.txtBatchCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBatchCode.CheckTextSearched = false;
            this.txtBatchCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtBatchCode.FieldDisplay = StringDecryptor.Get(-1796225403);
            this.txtBatchCode.FieldName = "";
            this.txtBatchCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtBatchCode.FoundIsValid = true;
            this.txtBatchCode.Location = new System.Drawing.Point(99, 274);
            this.txtBatchCode.MaxLength = 32;
            this.txtBatchCode.Name = StringDecryptor.Get(-1796225354);
            this.txtBatchCode.OldValue = null;
            this.txtBatchCode.ReadOnly = true;
            this.txtBatchCode.Size = new System.Drawing.Size(118, 20);
            this.txtBatchCode.TabIndex = 13;
            this.txtBatchCode.TableName = StringDecryptor.Get(-1796298587);
            this.txtBatchCode.TextDisplay = this.txtBatchCode0;
            this.txtBatchCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtBatchCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtBatchCode.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796225367))));
            // 
            // txtBatchCode0
            // 
            this.txtBatchCode0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBatchCode0.BackColor = System.Drawing.SystemColors.Control;
            this.txtBatchCode0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBatchCode0.CheckTextSearched = false;
            this.txtBatchCode0.Enabled = false;
            this.txtBatchCode0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtBatchCode0.ForeColor = System.Drawing.Color.Blue;
            this.txtBatchCode0.Location = new System.Drawing.Point(223, 277);
            this.txtBatchCode0.Name = StringDecryptor.Get(-1796225198);
            this.txtBatchCode0.OldValue = null;
            this.txtBatchCode0.Size = new System.Drawing.Size(771, 13);
            this.txtBatchCode0.TabIndex = 86;
            this.txtBatchCode0.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796225214))));
            // 
            // lblStaff_Nt
            // 
            this.lblStaff_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStaff_Nt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblStaff_Nt.Location = new System.Drawing.Point(12, 529);
            this.lblStaff_Nt.Name = StringDecryptor.Get(-1796326110);
            this.lblStaff_Nt.Size = new System.Drawing.Size(83, 28);
            this.lblStaff_Nt.TabIndex = 101;
            this.lblStaff_Nt.Text = StringDecryptor.Get(-1796225172);
            this.lblStaff_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStaff_Nt.TextStringID = 377;
            // 
            // txtstkn_Nt
            // 
            this.txtstkn_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtstkn_Nt.BackColor = System.Drawing.Color.White;
            this.txtstkn_Nt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtstkn_Nt.ForeColor = System.Drawing.Color.Black;
            this.txtstkn_Nt.Location = new System.Drawing.Point(99, 533);
            this.txtstkn_Nt.Name = StringDecryptor.Get(-1796325898);
            this.txtstkn_Nt.NumericValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.txtstkn_Nt.OldValue = null;
            this.txtstkn_Nt.ReadOnly = true;
            this.txtstkn_Nt.Size = new System.Drawing.Size(108, 20);
            this.txtstkn_Nt.TabIndex = 15;
            this.txtstkn_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtstkn_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtstkn_Nt.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796325915))));
            // 
            // lblthkn
            // 
            this.lblthkn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblthkn.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblthkn.Location = new System.Drawing.Point(720, 529);
            this.lblthkn.Name = StringDecryptor.Get(-1796225257);
            this.lblthkn.Size = new System.Drawing.Size(160, 28);
            this.lblthkn.TabIndex = 101;
            this.lblthkn.Text = "Giá thuế khác TP";
            this.lblthkn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblthkn.TextStringID = 338;
            // 
            // txtchi_thai_ng
            // 
            this.txtchi_thai_ng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtchi_thai_ng.BackColor = System.Drawing.Color.White;
            this.txtchi_thai_ng.Enabled = false;
            this.txtchi_thai_ng.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtchi_thai_ng.ForeColor = System.Drawing.Color.Black;
            this.txtchi_thai_ng.Location = new System.Drawing.Point(886, 533);
            this.txtchi_thai_ng.Name = StringDecryptor.Get(-1796225278);
            this.txtchi_thai_ng.NumericValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.txtchi_thai_ng.OldValue = null;
            this.txtchi_thai_ng.Size = new System.Drawing.Size(108, 20);
            this.txtchi_thai_ng.TabIndex = 17;
            this.txtchi_thai_ng.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtchi_thai_ng.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtchi_thai_ng.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796225231))));
            // 
            // lblchi_thai_Nt
            // 
            this.lblchi_thai_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblchi_thai_Nt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblchi_thai_Nt.Location = new System.Drawing.Point(720, 561);
            this.lblchi_thai_Nt.Name = StringDecryptor.Get(-1796225066);
            this.lblchi_thai_Nt.Size = new System.Drawing.Size(160, 28);
            this.lblchi_thai_Nt.TabIndex = 101;
            this.lblchi_thai_Nt.Text = StringDecryptor.Get(-1796225083);
            this.lblchi_thai_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblchi_thai_Nt.TextStringID = 381;
            // 
            // txtseri
            // 
            this.txtseri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtseri.BackColor = System.Drawing.Color.White;
            this.txtseri.Enabled = false;
            this.txtseri.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtseri.ForeColor = System.Drawing.Color.Black;
            this.txtseri.Location = new System.Drawing.Point(886, 565);
            this.txtseri.Name = StringDecryptor.Get(-1796225136);
            this.txtseri.NumericValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.txtseri.OldValue = null;
            this.txtseri.Size = new System.Drawing.Size(108, 20);
            this.txtseri.TabIndex = 20;
            this.txtseri.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtseri.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtseri.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796225089))));
            // 
            // lblNumDel
            // 
            this.lblNumDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNumDel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblNumDel.Location = new System.Drawing.Point(720, 593);
            this.lblNumDel.Name = StringDecryptor.Get(-1796327350);
            this.lblNumDel.Size = new System.Drawing.Size(160, 28);
            this.lblNumDel.TabIndex = 101;
            this.lblNumDel.Text = StringDecryptor.Get(-1796213468);
            this.lblNumDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNumDel.TextStringID = 481;
            // 
            // txtquantity
            // 
            this.txtquantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtquantity.BackColor = System.Drawing.Color.White;
            this.txtquantity.Enabled = false;
            this.txtquantity.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtquantity.ForeColor = System.Drawing.Color.Black;
            this.txtquantity.Location = new System.Drawing.Point(886, 597);
            this.txtquantity.Name = StringDecryptor.Get(-1796327396);
            this.txtquantity.NumericValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.txtquantity.OldValue = null;
            this.txtquantity.Size = new System.Drawing.Size(108, 20);
            this.txtquantity.TabIndex = 25;
            this.txtquantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtquantity.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtquantity.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796327413))));
            // 
            // lblChietKhauTotal
            // 
            this.lblChietKhauTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblChietKhauTotal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblChietKhauTotal.Location = new System.Drawing.Point(436, 529);
            this.lblChietKhauTotal.Name = StringDecryptor.Get(-1796328642);
            this.lblChietKhauTotal.Size = new System.Drawing.Size(110, 28);
            this.lblChietKhauTotal.TabIndex = 101;
            this.lblChietKhauTotal.Text = StringDecryptor.Get(-1796326511);
            this.lblChietKhauTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblChietKhauTotal.TextStringID = 353;
            // 
            // txtT_CK_Nt
            // 
            this.txtT_CK_Nt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtT_CK_Nt.BackColor = System.Drawing.Color.White;
            this.txtT_CK_Nt.Enabled = false;
            this.txtT_CK_Nt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtT_CK_Nt.ForeColor = System.Drawing.Color.Black;
            this.txtT_CK_Nt.Location = new System.Drawing.Point(552, 533);
            this.txtT_CK_Nt.Name = StringDecryptor.Get(-1796328600);
            this.txtT_CK_Nt.NumericValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.txtT_CK_Nt.OldValue = null;
            this.txtT_CK_Nt.Size = new System.Drawing.Size(108, 20);
            this.txtT_CK_Nt.TabIndex = 16;
            this.txtT_CK_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtT_CK_Nt.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtT_CK_Nt.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796328682))));
            // 
            // lblthkn_Nt
            // 
            this.lblthkn_Nt.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblthkn_Nt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblthkn_Nt.Location = new System.Drawing.Point(436, 561);
            this.lblthkn_Nt.Name = StringDecryptor.Get(-1796225116);
            this.lblthkn_Nt.Size = new System.Drawing.Size(110, 28);
            this.lblthkn_Nt.TabIndex = 101;
            this.lblthkn_Nt.Text = StringDecryptor.Get(-1796213297);
            this.lblthkn_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblthkn_Nt.TextStringID = 480;
            // 
            // txtmodel
            // 
            this.txtmodel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtmodel.BackColor = System.Drawing.Color.White;
            this.txtmodel.Enabled = false;
            this.txtmodel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtmodel.ForeColor = System.Drawing.Color.Black;
            this.txtmodel.Location = new System.Drawing.Point(552, 565);
            this.txtmodel.Name = StringDecryptor.Get(-1796225938);
            this.txtmodel.NumericValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.txtmodel.OldValue = null;
            this.txtmodel.Size = new System.Drawing.Size(108, 20);
            this.txtmodel.TabIndex = 19;
            this.txtmodel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtmodel.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtmodel.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796226019))));
            // 
            // lblC_INV_SENT
            // 
            this.lblC_INV_SENT.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblC_INV_SENT.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblC_INV_SENT.Location = new System.Drawing.Point(436, 593);
            this.lblC_INV_SENT.Name = StringDecryptor.Get(-1796226046);
            this.lblC_INV_SENT.Size = new System.Drawing.Size(110, 28);
            this.lblC_INV_SENT.TabIndex = 101;
            this.lblC_INV_SENT.Text = StringDecryptor.Get(-1796225999);
            this.lblC_INV_SENT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblC_INV_SENT.TextStringID = 374;
            // 
            // txtSE_NO
            // 
            this.txtSE_NO.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtSE_NO.BackColor = System.Drawing.Color.White;
            this.txtSE_NO.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSE_NO.ForeColor = System.Drawing.Color.Black;
            this.txtSE_NO.Location = new System.Drawing.Point(552, 597);
            this.txtSE_NO.Name = StringDecryptor.Get(-1796225834);
            this.txtSE_NO.NumericValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.txtSE_NO.OldValue = null;
            this.txtSE_NO.ReadOnly = true;
            this.txtSE_NO.Size = new System.Drawing.Size(108, 20);
            this.txtSE_NO.TabIndex = 24;
            this.txtSE_NO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSE_NO.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtSE_NO.Value = ((object)(resources.GetObject(StringDecryptor.Get(-1796225851))));
            // 
            // lblAmount_Nt
            // 
            this.lblAmount_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAmount_Nt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblAmount_Nt.Location = new System.Drawing.Point(12, 593);
            this.lblAmount_Nt.Name = "lblAmount_Nt";
            this.lblAmount_Nt.Size = new System.Drawing.Size(83, 28);
            this.lblAmount_Nt.TabIndex = 101;
            this.lblAmount_Nt.Text = "Amount";
            this.lblAmount_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAmount_Nt.TextStringID = 382;
            // 
            // txtT_Tien_Nt0
            // 
            this.txtT_Tien_Nt0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtT_Tien_Nt0.BackColor = System.Drawing.Color.White;
            this.txtT_Tien_Nt0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtT_Tien_Nt0.ForeColor = System.Drawing.Color.Black;
            this.txtT_Tien_Nt0.Location = new System.Drawing.Point(123, 597);
            this.txtT_Tien_Nt0.Name = "txtT_Tien_Nt0";
            this.txtT_Tien_Nt0.NumericValue = new decimal(new int[] {
                                0,
                                0,
                                0,
                                0});
            this.txtT_Tien_Nt0.OldValue = null;
            this.txtT_Tien_Nt0.ReadOnly = true;
            this.txtT_Tien_Nt0.Size = new System.Drawing.Size(55, 20);
            this.txtT_Tien_Nt0.TabIndex = 22;
            this.txtT_Tien_Nt0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtT_Tien_Nt0.Value = ((object)(resources.GetObject("txtT_Tien_Nt0.Value")));
            // 
            // lblAmount
            // 
            this.lblAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAmount.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblAmount.Location = new System.Drawing.Point(12, 625);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(83, 28);
            this.lblAmount.TabIndex = 99;
            this.lblAmount.Text = "Discount";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAmount.TextStringID = 385;
            // 
            // txtNgay_Ct0
            // 
            this.txtNgay_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNgay_Ct0.Enabled = false;
            this.txtNgay_Ct0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNgay_Ct0.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct0.Location = new System.Drawing.Point(99, 629);
            this.txtNgay_Ct0.Mask = "##/##/####";
            this.txtNgay_Ct0.Name = "txtNgay_Ct0";
            this.txtNgay_Ct0.OldValue = null;
            this.txtNgay_Ct0.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ct0.TabIndex = 26;
            this.txtNgay_Ct0.Value = ((object)(resources.GetObject("txtNgay_Ct0.Value")));
            // 
            // lblDateVoucherDTL
            // 
            this.lblDateVoucherDTL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDateVoucherDTL.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDateVoucherDTL.Location = new System.Drawing.Point(232, 625);
            this.lblDateVoucherDTL.Name = "lblDateVoucherDTL";
            this.lblDateVoucherDTL.Size = new System.Drawing.Size(80, 28);
            this.lblDateVoucherDTL.TabIndex = 104;
            this.lblDateVoucherDTL.Text = "Entry Date";
            this.lblDateVoucherDTL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDateVoucherDTL.TextStringID = 386;
            // 
            // txtSo_Ct0
            // 
            this.txtSo_Ct0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSo_Ct0.CheckTextSearched = false;
            this.txtSo_Ct0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSo_Ct0.Location = new System.Drawing.Point(318, 629);
            this.txtSo_Ct0.Name = "txtSo_Ct0";
            this.txtSo_Ct0.OldValue = null;
            this.txtSo_Ct0.ReadOnly = true;
            this.txtSo_Ct0.Size = new System.Drawing.Size(90, 20);
            this.txtSo_Ct0.TabIndex = 27;
            this.txtSo_Ct0.Value = ((object)(resources.GetObject("txtSo_Ct0.Value")));
            // 
            // txtMau_Ct
            // 
            this.txtMau_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMau_Ct.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMau_Ct.CheckTextSearched = false;
            this.txtMau_Ct.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMau_Ct.InputMask = "U";
            this.txtMau_Ct.Location = new System.Drawing.Point(318, 597);
            this.txtMau_Ct.Name = "txtMau_Ct";
            this.txtMau_Ct.OldValue = null;
            this.txtMau_Ct.ReadOnly = true;
            this.txtMau_Ct.Size = new System.Drawing.Size(23, 20);
            this.txtMau_Ct.TabIndex = 23;
            this.txtMau_Ct.Text = "N";
            this.txtMau_Ct.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMau_Ct.Value = "N";
            this.txtMau_Ct.Visible = false;
            // 
            // lblSerie
            // 
            this.lblSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSerie.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSerie.Location = new System.Drawing.Point(232, 593);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(80, 28);
            this.lblSerie.TabIndex = 104;
            this.lblSerie.Text = "Unit No";
            this.lblSerie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSerie.TextStringID = 383;
            this.lblSerie.Visible = false;
            // 
            // txtSo_Seri0
            // 
            this.txtSo_Seri0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtSo_Seri0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Seri0.CheckTextSearched = false;
            this.txtSo_Seri0.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSo_Seri0.Location = new System.Drawing.Point(552, 629);
            this.txtSo_Seri0.Name = "txtSo_Seri0";
            this.txtSo_Seri0.OldValue = null;
            this.txtSo_Seri0.ReadOnly = true;
            this.txtSo_Seri0.Size = new System.Drawing.Size(108, 20);
            this.txtSo_Seri0.TabIndex = 28;
            this.txtSo_Seri0.Value = ((object)(resources.GetObject("txtSo_Seri0.Value")));
            // 
            // lblSE
            // 
            this.lblSE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblSE.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSE.Location = new System.Drawing.Point(436, 625);
            this.lblSE.Name = "lblSE";
            this.lblSE.Size = new System.Drawing.Size(110, 28);
            this.lblSE.TabIndex = 104;
            this.lblSE.Text = "Invoice No";
            this.lblSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSE.TextStringID = 362;
            // 
            // grdManager
            // 
            this.grdManager.AllowUserToAddRows = false;
            this.grdManager.AllowUserToDeleteRows = false;
            this.grdManager.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                                | System.Windows.Forms.AnchorStyles.Left) 
                                | System.Windows.Forms.AnchorStyles.Right)));
            this.grdManager.CheckAutoSize = true;
            this.grdManager.CheckColor = false;
            this.grdManager.ColumnHeadersHeight = 68;
            this.grdManager.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdManager.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                                this.iD_DTDataGridViewTextBoxColumn,
                                this.iD_MHDataGridViewTextBoxColumn,
                                this.stT_RecDataGridViewTextBoxColumn,
                                this.lock_130,
                                this.tK_VTDataGridViewTextBoxColumn,
                                this.tK_DTDataGridViewTextBoxColumn,
                                this.tK_CKDataGridViewTextBoxColumn,
                                this.databaseCodeDataGridViewTextBoxColumn,
                                this.tK_TTDataGridViewTextBoxColumn,
                                this.tK_VT_CuDataGridViewTextBoxColumn,
                                this.traceableDataGridViewTextBoxColumn,
                                this.n_GiaDataGridViewTextBoxColumn,
                                this.pP_GG_1DataGridViewTextBoxColumn,
                                this.pT_GG_1DataGridViewTextBoxColumn,
                                this.vAT_RateDataGridViewTextBoxColumn,
                                this.k_Tk_INV,
                                this.pT_Thu_KhacDataGridViewTextBoxColumn,
                                this.pT_DK_HHDataGridViewTextBoxColumn,
                                this.pT_HH_KTDataGridViewTextBoxColumn,
                                this.pT_HH_NhapDataGridViewTextBoxColumn,
                                this.qUY_DOI_TPDataGridViewTextBoxColumn,
                                this.qUY_DOI_HHUDataGridViewTextBoxColumn,
                                this.k_QuyDoiDataGridViewTextBoxColumn,
                                this.gia_Thu_Khac_TPDataGridViewTextBoxColumn,
                                this.gia_Thu_Khac_HHUDataGridViewTextBoxColumn,
                                this.giaTDataGridViewTextBoxColumn});
            this.grdManager.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdManager.IsParentBrowser = false;
            this.grdManager.Location = new System.Drawing.Point(0, 301);
            this.grdManager.Name = "grdManager";
            this.grdManager.Size = new System.Drawing.Size(1006, 225);
            this.grdManager.TabIndex = 14;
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
            this.grdSubDetail.ColumnHeadersHeight = 68;
            this.grdSubDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdSubDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                                this.dien_GiaiDataGridViewTextBoxColumn,
                                this.tK_VT,
                                this.tK_DT,
                                this.tK_CK,
                                this.tK_TT,
                                this.tK_VT_Cu,
                                this.tK_GV,
                                this.tK_INV,
                                this.tK_INV_INTRA});
            this.grdSubDetail.FirstColumnIndex = -1;
            this.grdSubDetail.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdSubDetail.IsParentBrowser = false;
            this.grdSubDetail.Location = new System.Drawing.Point(0, 301);
            this.grdSubDetail.Name = "grdAnaly4";
            this.grdSubDetail.Size = new System.Drawing.Size(1006, 225);
            this.grdSubDetail.TabIndex = 105;
            this.grdSubDetail.Visible = false;
            // 
            // txtMa_Nt
            // 
            this.txtMa_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nt.CheckTextSearched = false;
            this.txtMa_Nt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Nt.InputMask = "U";
            this.txtMa_Nt.Location = new System.Drawing.Point(99, 597);
            this.txtMa_Nt.Name = "txtMa_Nt";
            this.txtMa_Nt.OldValue = null;
            this.txtMa_Nt.ReadOnly = true;
            this.txtMa_Nt.Size = new System.Drawing.Size(23, 20);
            this.txtMa_Nt.TabIndex = 21;
            this.txtMa_Nt.Text = "D";
            this.txtMa_Nt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_Nt.Value = "D";
            // 
            // iD_DTDataGridViewTextBoxColumn
            // 
            this.iD_DTDataGridViewTextBoxColumn.DataPropertyName = "ID_DT";
            this.iD_DTDataGridViewTextBoxColumn.HeaderText = "DOA \nMT";
            this.iD_DTDataGridViewTextBoxColumn.Name = "iD_DTDataGridViewTextBoxColumn";
            this.iD_DTDataGridViewTextBoxColumn.ReadOnly = true;
            this.iD_DTDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iD_DTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.iD_DTDataGridViewTextBoxColumn.Width = 36;
            // 
            // iD_MHDataGridViewTextBoxColumn
            // 
            this.iD_MHDataGridViewTextBoxColumn.DataPropertyName = "DIEN_GIAI_PO";
            this.iD_MHDataGridViewTextBoxColumn.HeaderText = "DOA \nNCC";
            this.iD_MHDataGridViewTextBoxColumn.Name = "iD_MHDataGridViewTextBoxColumn";
            this.iD_MHDataGridViewTextBoxColumn.ReadOnly = true;
            this.iD_MHDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.iD_MHDataGridViewTextBoxColumn.Width = 138;
            // 
            // stT_RecDataGridViewTextBoxColumn
            // 
            this.stT_RecDataGridViewTextBoxColumn.DataPropertyName = "STT_REC";
            this.stT_RecDataGridViewTextBoxColumn.HeaderText = "DOA\nSTT";
            this.stT_RecDataGridViewTextBoxColumn.Name = "stT_RecDataGridViewTextBoxColumn";
            this.stT_RecDataGridViewTextBoxColumn.ReadOnly = true;
            this.stT_RecDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.stT_RecDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stT_RecDataGridViewTextBoxColumn.Width = 23;
            // 
            // lock_130
            // 
            this.lock_130.DataPropertyName = "LOCK";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.lock_130.DefaultCellStyle = dataGridViewCellStyle1;
            this.lock_130.HeaderText = "BKKT";
            this.lock_130.Name = "lock_130";
            this.lock_130.ReadOnly = true;
            this.lock_130.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.lock_130.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.lock_130.Width = 21;
            this.lock_130.ZeroIsValid = true;
            // 
            // tK_VTDataGridViewTextBoxColumn
            // 
            this.tK_VTDataGridViewTextBoxColumn.DataPropertyName = "TK_VT";
            this.tK_VTDataGridViewTextBoxColumn.HeaderText = "TK kho";
            this.tK_VTDataGridViewTextBoxColumn.Name = "tK_VTDataGridViewTextBoxColumn";
            this.tK_VTDataGridViewTextBoxColumn.ReadOnly = true;
            this.tK_VTDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tK_VTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tK_VTDataGridViewTextBoxColumn.Width = 36;
            // 
            // tK_DTDataGridViewTextBoxColumn
            // 
            this.tK_DTDataGridViewTextBoxColumn.DataPropertyName = "Ma_hd";
            this.tK_DTDataGridViewTextBoxColumn.HeaderText = "Contract";
            this.tK_DTDataGridViewTextBoxColumn.Name = "tK_DTDataGridViewTextBoxColumn";
            this.tK_DTDataGridViewTextBoxColumn.ReadOnly = true;
            this.tK_DTDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tK_DTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tK_DTDataGridViewTextBoxColumn.Width = 36;
            // 
            // tK_CKDataGridViewTextBoxColumn
            // 
            this.tK_CKDataGridViewTextBoxColumn.DataPropertyName = "Ma_bp";
            this.tK_CKDataGridViewTextBoxColumn.HeaderText = "Department";
            this.tK_CKDataGridViewTextBoxColumn.Name = "tK_CKDataGridViewTextBoxColumn";
            this.tK_CKDataGridViewTextBoxColumn.ReadOnly = true;
            this.tK_CKDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tK_CKDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tK_CKDataGridViewTextBoxColumn.Width = 36;
            // 
            // databaseCodeDataGridViewTextBoxColumn
            // 
            this.databaseCodeDataGridViewTextBoxColumn.DataPropertyName = "Ma_lo";
            this.databaseCodeDataGridViewTextBoxColumn.HeaderText = "Tax";
            this.databaseCodeDataGridViewTextBoxColumn.Name = "databaseCodeDataGridViewTextBoxColumn";
            this.databaseCodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.databaseCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.databaseCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.databaseCodeDataGridViewTextBoxColumn.Width = 36;
            // 
            // tK_TTDataGridViewTextBoxColumn
            // 
            this.tK_TTDataGridViewTextBoxColumn.DataPropertyName = "TK_TT";
            this.tK_TTDataGridViewTextBoxColumn.HeaderText = "TK chi phí";
            this.tK_TTDataGridViewTextBoxColumn.Name = "tK_TTDataGridViewTextBoxColumn";
            this.tK_TTDataGridViewTextBoxColumn.ReadOnly = true;
            this.tK_TTDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tK_TTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tK_TTDataGridViewTextBoxColumn.Width = 36;
            // 
            // tK_VT_CuDataGridViewTextBoxColumn
            // 
            this.tK_VT_CuDataGridViewTextBoxColumn.DataPropertyName = "TK_VT_CU";
            this.tK_VT_CuDataGridViewTextBoxColumn.HeaderText = "TK giá vốn HH";
            this.tK_VT_CuDataGridViewTextBoxColumn.Name = "tK_VT_CuDataGridViewTextBoxColumn";
            this.tK_VT_CuDataGridViewTextBoxColumn.ReadOnly = true;
            this.tK_VT_CuDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tK_VT_CuDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tK_VT_CuDataGridViewTextBoxColumn.Width = 36;
            // 
            // traceableDataGridViewTextBoxColumn
            // 
            this.traceableDataGridViewTextBoxColumn.DataPropertyName = "TRACEABLE";
            this.traceableDataGridViewTextBoxColumn.HeaderText = "crelease";
            this.traceableDataGridViewTextBoxColumn.Name = "traceableDataGridViewTextBoxColumn";
            this.traceableDataGridViewTextBoxColumn.ReadOnly = true;
            this.traceableDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.traceableDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.traceableDataGridViewTextBoxColumn.Width = 62;
            // 
            // n_GiaDataGridViewTextBoxColumn
            // 
            this.n_GiaDataGridViewTextBoxColumn.DataPropertyName = "N_GIA";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.n_GiaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.n_GiaDataGridViewTextBoxColumn.HeaderText = "Đơn giá NT (Hệ số M/C) case";
            this.n_GiaDataGridViewTextBoxColumn.Name = "n_GiaDataGridViewTextBoxColumn";
            this.n_GiaDataGridViewTextBoxColumn.ReadOnly = true;
            this.n_GiaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.n_GiaDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.n_GiaDataGridViewTextBoxColumn.Width = 19;
            // 
            // pP_GG_1DataGridViewTextBoxColumn
            // 
            this.pP_GG_1DataGridViewTextBoxColumn.DataPropertyName = "PP_GG_1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pP_GG_1DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.pP_GG_1DataGridViewTextBoxColumn.HeaderText = "DOA\nPP GG";
            this.pP_GG_1DataGridViewTextBoxColumn.Name = "pP_GG_1DataGridViewTextBoxColumn";
            this.pP_GG_1DataGridViewTextBoxColumn.ReadOnly = true;
            this.pP_GG_1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.pP_GG_1DataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.pP_GG_1DataGridViewTextBoxColumn.Width = 19;
            // 
            // pT_GG_1DataGridViewTextBoxColumn
            // 
            this.pT_GG_1DataGridViewTextBoxColumn.DataPropertyName = "PT_GG_1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pT_GG_1DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.pT_GG_1DataGridViewTextBoxColumn.HeaderText = "DOA\nTL GG";
            this.pT_GG_1DataGridViewTextBoxColumn.Name = "pT_GG_1DataGridViewTextBoxColumn";
            this.pT_GG_1DataGridViewTextBoxColumn.ReadOnly = true;
            this.pT_GG_1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.pT_GG_1DataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.pT_GG_1DataGridViewTextBoxColumn.Width = 19;
            // 
            // vAT_RateDataGridViewTextBoxColumn
            // 
            this.vAT_RateDataGridViewTextBoxColumn.DataPropertyName = "LOCK";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vAT_RateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.vAT_RateDataGridViewTextBoxColumn.HeaderText = "Thuế khác \n%";
            this.vAT_RateDataGridViewTextBoxColumn.Name = "vAT_RateDataGridViewTextBoxColumn";
            this.vAT_RateDataGridViewTextBoxColumn.ReadOnly = true;
            this.vAT_RateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.vAT_RateDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.vAT_RateDataGridViewTextBoxColumn.Width = 36;
            // 
            // k_Tk_INV
            // 
            this.k_Tk_INV.DataPropertyName = "LOCK";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.k_Tk_INV.DefaultCellStyle = dataGridViewCellStyle6;
            this.k_Tk_INV.HeaderText = "Phân tích 4\nTL \nKho";
            this.k_Tk_INV.Name = "k_Tk_INV";
            this.k_Tk_INV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.k_Tk_INV.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.k_Tk_INV.Width = 36;
            this.k_Tk_INV.ZeroIsValid = true;
            // 
            // pT_Thu_KhacDataGridViewTextBoxColumn
            // 
            this.pT_Thu_KhacDataGridViewTextBoxColumn.DataPropertyName = "PT_THU_KHAC";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pT_Thu_KhacDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.pT_Thu_KhacDataGridViewTextBoxColumn.HeaderText = "DOA PT thu \nKH";
            this.pT_Thu_KhacDataGridViewTextBoxColumn.Name = "pT_Thu_KhacDataGridViewTextBoxColumn";
            this.pT_Thu_KhacDataGridViewTextBoxColumn.ReadOnly = true;
            this.pT_Thu_KhacDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.pT_Thu_KhacDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignPrice;
            this.pT_Thu_KhacDataGridViewTextBoxColumn.Width = 38;
            // 
            // pT_DK_HHDataGridViewTextBoxColumn
            // 
            this.pT_DK_HHDataGridViewTextBoxColumn.DataPropertyName = "PT_DK_HH";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pT_DK_HHDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.pT_DK_HHDataGridViewTextBoxColumn.HeaderText = "ĐK HH";
            this.pT_DK_HHDataGridViewTextBoxColumn.Name = "pT_DK_HHDataGridViewTextBoxColumn";
            this.pT_DK_HHDataGridViewTextBoxColumn.ReadOnly = true;
            this.pT_DK_HHDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.pT_DK_HHDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.pT_DK_HHDataGridViewTextBoxColumn.Width = 43;
            // 
            // pT_HH_KTDataGridViewTextBoxColumn
            // 
            this.pT_HH_KTDataGridViewTextBoxColumn.DataPropertyName = "PT_HH_KT";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pT_HH_KTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.pT_HH_KTDataGridViewTextBoxColumn.HeaderText = "HH kiểm";
            this.pT_HH_KTDataGridViewTextBoxColumn.Name = "pT_HH_KTDataGridViewTextBoxColumn";
            this.pT_HH_KTDataGridViewTextBoxColumn.ReadOnly = true;
            this.pT_HH_KTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.pT_HH_KTDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.pT_HH_KTDataGridViewTextBoxColumn.Width = 40;
            // 
            // pT_HH_NhapDataGridViewTextBoxColumn
            // 
            this.pT_HH_NhapDataGridViewTextBoxColumn.DataPropertyName = "PT_HH_NHAP";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pT_HH_NhapDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.pT_HH_NhapDataGridViewTextBoxColumn.HeaderText = "DOA\nSL";
            this.pT_HH_NhapDataGridViewTextBoxColumn.Name = "pT_HH_NhapDataGridViewTextBoxColumn";
            this.pT_HH_NhapDataGridViewTextBoxColumn.ReadOnly = true;
            this.pT_HH_NhapDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.pT_HH_NhapDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.pT_HH_NhapDataGridViewTextBoxColumn.Width = 19;
            // 
            // qUY_DOI_TPDataGridViewTextBoxColumn
            // 
            this.qUY_DOI_TPDataGridViewTextBoxColumn.DataPropertyName = "QUY_DOI_TP";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qUY_DOI_TPDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.qUY_DOI_TPDataGridViewTextBoxColumn.HeaderText = "HSQĐ TP";
            this.qUY_DOI_TPDataGridViewTextBoxColumn.Name = "qUY_DOI_TPDataGridViewTextBoxColumn";
            this.qUY_DOI_TPDataGridViewTextBoxColumn.ReadOnly = true;
            this.qUY_DOI_TPDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.qUY_DOI_TPDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.qUY_DOI_TPDataGridViewTextBoxColumn.Width = 40;
            // 
            // qUY_DOI_HHUDataGridViewTextBoxColumn
            // 
            this.qUY_DOI_HHUDataGridViewTextBoxColumn.DataPropertyName = "QUY_DOI_HHU";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qUY_DOI_HHUDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.qUY_DOI_HHUDataGridViewTextBoxColumn.HeaderText = "DOA\nPT K";
            this.qUY_DOI_HHUDataGridViewTextBoxColumn.Name = "qUY_DOI_HHUDataGridViewTextBoxColumn";
            this.qUY_DOI_HHUDataGridViewTextBoxColumn.ReadOnly = true;
            this.qUY_DOI_HHUDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.qUY_DOI_HHUDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.qUY_DOI_HHUDataGridViewTextBoxColumn.Width = 19;
            // 
            // k_QuyDoiDataGridViewTextBoxColumn
            // 
            this.k_QuyDoiDataGridViewTextBoxColumn.DataPropertyName = "K_QUY_DOI";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.k_QuyDoiDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.k_QuyDoiDataGridViewTextBoxColumn.HeaderText = "HSQĐ KH";
            this.k_QuyDoiDataGridViewTextBoxColumn.Name = "k_QuyDoiDataGridViewTextBoxColumn";
            this.k_QuyDoiDataGridViewTextBoxColumn.ReadOnly = true;
            this.k_QuyDoiDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.k_QuyDoiDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.k_QuyDoiDataGridViewTextBoxColumn.Width = 40;
            // 
            // gia_Thu_Khac_TPDataGridViewTextBoxColumn
            // 
            this.gia_Thu_Khac_TPDataGridViewTextBoxColumn.DataPropertyName = "GIA_THU_KHAC_TP";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gia_Thu_Khac_TPDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.gia_Thu_Khac_TPDataGridViewTextBoxColumn.HeaderText = "Giá thuế khác TP";
            this.gia_Thu_Khac_TPDataGridViewTextBoxColumn.Name = "gia_Thu_Khac_TPDataGridViewTextBoxColumn";
            this.gia_Thu_Khac_TPDataGridViewTextBoxColumn.ReadOnly = true;
            this.gia_Thu_Khac_TPDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.gia_Thu_Khac_TPDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.gia_Thu_Khac_TPDataGridViewTextBoxColumn.Width = 40;
            // 
            // gia_Thu_Khac_HHUDataGridViewTextBoxColumn
            // 
            this.gia_Thu_Khac_HHUDataGridViewTextBoxColumn.DataPropertyName = "T_tien_nt0";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gia_Thu_Khac_HHUDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.gia_Thu_Khac_HHUDataGridViewTextBoxColumn.HeaderText = "DOA\nTL K";
            this.gia_Thu_Khac_HHUDataGridViewTextBoxColumn.Name = "gia_Thu_Khac_HHUDataGridViewTextBoxColumn";
            this.gia_Thu_Khac_HHUDataGridViewTextBoxColumn.ReadOnly = true;
            this.gia_Thu_Khac_HHUDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.gia_Thu_Khac_HHUDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.gia_Thu_Khac_HHUDataGridViewTextBoxColumn.Width = 19;
            // 
            // giaTDataGridViewTextBoxColumn
            // 
            this.giaTDataGridViewTextBoxColumn.DataPropertyName = "GIA_T";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.giaTDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.giaTDataGridViewTextBoxColumn.HeaderText = "DOA\nĐơn giá";
            this.giaTDataGridViewTextBoxColumn.Name = "giaTDataGridViewTextBoxColumn";
            this.giaTDataGridViewTextBoxColumn.ReadOnly = true;
            this.giaTDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.giaTDataGridViewTextBoxColumn.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.giaTDataGridViewTextBoxColumn.Width = 40;
            // 
            // dien_GiaiDataGridViewTextBoxColumn
            // 
            this.dien_GiaiDataGridViewTextBoxColumn.DataPropertyName = "DIEN_GIAI_PO";
            this.dien_GiaiDataGridViewTextBoxColumn.HeaderText = "Diễn giải mua hàng";
            this.dien_GiaiDataGridViewTextBoxColumn.Name = "dien_GiaiDataGridViewTextBoxColumn";
            this.dien_GiaiDataGridViewTextBoxColumn.ReadOnly = true;
            this.dien_GiaiDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dien_GiaiDataGridViewTextBoxColumn.Width = 227;
            // 
            // tK_VT
            // 
            this.tK_VT.DataPropertyName = StringDecryptor.Get(-1796316198);
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tK_VT.DefaultCellStyle = dataGridViewCellStyle17;
            this.tK_VT.DisabledForeColor = System.Drawing.Color.Blue;
            this.tK_VT.FirstFilter = "";
            this.tK_VT.HeaderText = "TK kho \nTL \nKho";
            this.tK_VT.Name = "tK_VT";
            this.tK_VT.ReadOnly = true;
            this.tK_VT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tK_VT.TableName = "DMTK671";
            this.tK_VT.Width = 92;
            // 
            // tK_DT
            // 
            this.tK_DT.DataPropertyName = StringDecryptor.Get(-1796316210);
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tK_DT.DefaultCellStyle = dataGridViewCellStyle18;
            this.tK_DT.DisabledForeColor = System.Drawing.Color.Blue;
            this.tK_DT.FirstFilter = "";
            this.tK_DT.HeaderText = "TK Doanh\nTL \nKho";
            this.tK_DT.Name = "tK_DT";
            this.tK_DT.ReadOnly = true;
            this.tK_DT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tK_DT.TableName = "DMTK671";
            this.tK_DT.Width = 92;
            // 
            // tK_CK
            // 
            this.tK_CK.DataPropertyName = StringDecryptor.Get(-1796317108);
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tK_CK.DefaultCellStyle = dataGridViewCellStyle19;
            this.tK_CK.DisabledForeColor = System.Drawing.Color.Blue;
            this.tK_CK.FirstFilter = "";
            this.tK_CK.HeaderText = "TK giảm giá\nTL \nKho";
            this.tK_CK.Name = "tK_CK";
            this.tK_CK.ReadOnly = true;
            this.tK_CK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tK_CK.TableName = "DMTK671";
            this.tK_CK.Width = 92;
            // 
            // tK_TT
            // 
            this.tK_TT.DataPropertyName = StringDecryptor.Get(-1796317119);
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tK_TT.DefaultCellStyle = dataGridViewCellStyle20;
            this.tK_TT.DisabledForeColor = System.Drawing.Color.Blue;
            this.tK_TT.FirstFilter = "";
            this.tK_TT.HeaderText = "TK chi phí\nTL \nKho";
            this.tK_TT.Name = "tK_TT";
            this.tK_TT.ReadOnly = true;
            this.tK_TT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tK_TT.TableName = "DMTK671";
            this.tK_TT.Width = 92;
            // 
            // tK_VT_Cu
            // 
            this.tK_VT_Cu.DataPropertyName = StringDecryptor.Get(-1796317158);
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tK_VT_Cu.DefaultCellStyle = dataGridViewCellStyle21;
            this.tK_VT_Cu.DisabledForeColor = System.Drawing.Color.Blue;
            this.tK_VT_Cu.FirstFilter = "";
            this.tK_VT_Cu.HeaderText = "TK giá vốn \nTL \nKho";
            this.tK_VT_Cu.Name = "tK_VT_Cu";
            this.tK_VT_Cu.ReadOnly = true;
            this.tK_VT_Cu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tK_VT_Cu.TableName = "DMTK671";
            this.tK_VT_Cu.Width = 92;
            // 
            // tK_GV
            // 
            this.tK_GV.DataPropertyName = StringDecryptor.Get(-1796317169);
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tK_GV.DefaultCellStyle = dataGridViewCellStyle22;
            this.tK_GV.DisabledForeColor = System.Drawing.Color.Blue;
            this.tK_GV.FirstFilter = "";
            this.tK_GV.HeaderText = "Phân tích 1\nTL \nKho";
            this.tK_GV.Name = "tK_GV";
            this.tK_GV.ReadOnly = true;
            this.tK_GV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tK_GV.TableName = "DMTK671";
            this.tK_GV.Width = 92;
            // 
            // tK_INV
            // 
            this.tK_INV.DataPropertyName = StringDecryptor.Get(-1796316979);
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tK_INV.DefaultCellStyle = dataGridViewCellStyle23;
            this.tK_INV.DisabledForeColor = System.Drawing.Color.Blue;
            this.tK_INV.FirstFilter = "";
            this.tK_INV.HeaderText = "Phân tích 2\nTL \nKho";
            this.tK_INV.Name = "tK_INV";
            this.tK_INV.ReadOnly = true;
            this.tK_INV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tK_INV.TableName = "DMTK671";
            this.tK_INV.Width = 92;
            // 
            // tK_INV_INTRA
            // 
            this.tK_INV_INTRA.DataPropertyName = StringDecryptor.Get(-1796223355);
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.tK_INV_INTRA.DefaultCellStyle = dataGridViewCellStyle24;
            this.tK_INV_INTRA.DisabledForeColor = System.Drawing.Color.Blue;
            this.tK_INV_INTRA.FirstFilter = "";
            this.tK_INV_INTRA.HeaderText = "Phân tích 3\nTL \nKho";
            this.tK_INV_INTRA.Name = "tK_INV_INTRA";
            this.tK_INV_INTRA.ReadOnly = true;
            this.tK_INV_INTRA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.tK_INV_INTRA.TableName = "DMTK671";
            this.tK_INV_INTRA.Width = 92;
            // 
            // FormCTMHViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.grdManager);
            this.Controls.Add(this.txtMa_Nt);
            this.Controls.Add(this.txtMau_Ct);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.lblSE);
            this.Controls.Add(this.lblDateVoucherDTL);
            this.Controls.Add(this.txtSo_Seri0);
            this.Controls.Add(this.txtSo_Ct0);
            this.Controls.Add(this.txtT_Tien_Nt0);
            this.Controls.Add(this.lblAmount_Nt);
            this.Controls.Add(this.txtstkn_Nt);
            this.Controls.Add(this.lblStaff_Nt);
            this.Controls.Add(this.txtSE_NO);
            this.Controls.Add(this.lblC_INV_SENT);
            this.Controls.Add(this.txtquantity);
            this.Controls.Add(this.txtmodel);
            this.Controls.Add(this.lblNumDel);
            this.Controls.Add(this.lblthkn_Nt);
            this.Controls.Add(this.txtseri);
            this.Controls.Add(this.txtT_CK_Nt);
            this.Controls.Add(this.lblchi_thai_Nt);
            this.Controls.Add(this.lblChietKhauTotal);
            this.Controls.Add(this.txtchi_thai_ng);
            this.Controls.Add(this.lblthkn);
            this.Controls.Add(this.txtT_Tien_Nt);
            this.Controls.Add(this.lblTax_Nt);
            this.Controls.Add(this.txtNgay_Ct0);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtHan_Tt);
            this.Controls.Add(this.lblDUE);
            this.Controls.Add(this.txtTy_Gia);
            this.Controls.Add(this.txtTy_Gia0);
            this.Controls.Add(this.txtDien_Giai0);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtDKHD0);
            this.Controls.Add(this.lblReasonIncreaseDecrease);
            this.Controls.Add(this.txtMa_Nvbh);
            this.Controls.Add(this.lblStaff);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.txtMa_Khach0);
            this.Controls.Add(this.txtMa_Khach);
            this.Controls.Add(this.txtBatchCode0);
            this.Controls.Add(this.txtTen_Khach0);
            this.Controls.Add(this.txtMa_Lo0);
            this.Controls.Add(this.txtTen_Khach);
            this.Controls.Add(this.lblTen_Khach0);
            this.Controls.Add(this.lblDESC_Khach);
            this.Controls.Add(this.txtBatchCode);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.lblBatchCode);
            this.Controls.Add(this.lblCenter);
            this.Controls.Add(this.txtMa_Lo);
            this.Controls.Add(this.lblTax);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.lblContract);
            this.Controls.Add(this.grdSubDetail);
            this.Name = "FormCTMHViewer";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grdSubDetail, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblContract, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.lblTax, 0);
            this.Controls.SetChildIndex(this.txtMa_Lo, 0);
            this.Controls.SetChildIndex(this.lblCenter, 0);
            this.Controls.SetChildIndex(this.lblBatchCode, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtBatchCode, 0);
            this.Controls.SetChildIndex(this.lblDESC_Khach, 0);
            this.Controls.SetChildIndex(this.lblTen_Khach0, 0);
            this.Controls.SetChildIndex(this.txtTen_Khach, 0);
            this.Controls.SetChildIndex(this.txtMa_Lo0, 0);
            this.Controls.SetChildIndex(this.txtTen_Khach0, 0);
            this.Controls.SetChildIndex(this.txtBatchCode0, 0);
            this.Controls.SetChildIndex(this.txtMa_Khach, 0);
            this.Controls.SetChildIndex(this.txtMa_Khach0, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.lblClass, 0);
            this.Controls.SetChildIndex(this.lblStaff, 0);
            this.Controls.SetChildIndex(this.txtMa_Nvbh, 0);
            this.Controls.SetChildIndex(this.lblReasonIncreaseDecrease, 0);
            this.Controls.SetChildIndex(this.txtDKHD0, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai0, 0);
            this.Controls.SetChildIndex(this.txtTy_Gia0, 0);
            this.Controls.SetChildIndex(this.txtTy_Gia, 0);
            this.Controls.SetChildIndex(this.lblDUE, 0);
            this.Controls.SetChildIndex(this.txtHan_Tt, 0);
            this.Controls.SetChildIndex(this.lblAmount, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct0, 0);
            this.Controls.SetChildIndex(this.lblTax_Nt, 0);
            this.Controls.SetChildIndex(this.txtT_Tien_Nt, 0);
            this.Controls.SetChildIndex(this.lblthkn, 0);
            this.Controls.SetChildIndex(this.txtchi_thai_ng, 0);
            this.Controls.SetChildIndex(this.lblChietKhauTotal, 0);
            this.Controls.SetChildIndex(this.lblchi_thai_Nt, 0);
            this.Controls.SetChildIndex(this.txtT_CK_Nt, 0);
            this.Controls.SetChildIndex(this.txtseri, 0);
            this.Controls.SetChildIndex(this.lblthkn_Nt, 0);
            this.Controls.SetChildIndex(this.lblNumDel, 0);
            this.Controls.SetChildIndex(this.txtmodel, 0);
            this.Controls.SetChildIndex(this.txtquantity, 0);
            this.Controls.SetChildIndex(this.lblC_INV_SENT, 0);
            this.Controls.SetChildIndex(this.txtSE_NO, 0);
            this.Controls.SetChildIndex(this.lblStaff_Nt, 0);
            this.Controls.SetChildIndex(this.txtstkn_Nt, 0);
            this.Controls.SetChildIndex(this.lblAmount_Nt, 0);
            this.Controls.SetChildIndex(this.txtT_Tien_Nt0, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct0, 0);
            this.Controls.SetChildIndex(this.txtSo_Seri0, 0);
            this.Controls.SetChildIndex(this.lblDateVoucherDTL, 0);
            this.Controls.SetChildIndex(this.lblSE, 0);
            this.Controls.SetChildIndex(this.lblSerie, 0);
            this.Controls.SetChildIndex(this.txtMau_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Nt, 0);
            this.Controls.SetChildIndex(this.grdManager, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSubDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		#region Event handlers

		internal override void ApplyColumnLayout()
		{
			DetailGridBrowser = grdManager;
			DetailSubBrowser = grdSubDetail;

			int heightChange = 0;

            if (EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                heightChange += txtMa_Bp.Top - txtMa_Hd.Top;
                lblContract.Visible = false;
                txtMa_Hd.Visible = false;
                txtTen_Khach.Visible = false;
            }
            if (EZInvoiceParameters.AllowContractControl != 1)
            {
                heightChange += txtMa_Nvbh.Top - txtMa_Bp.Top;
                lblCenter.Visible = false;
                txtMa_Bp.Visible = false;
                txtTen_Khach0.Visible = false;
            }

            if (heightChange != 0)
            {
                if (EZInvoiceParameters.AllowContractControl == 1)
                {
                    lblCenter.Top -= heightChange;
                    txtMa_Bp.Top -= heightChange;
                    txtTen_Khach0.Top -= heightChange;
                }
                lblDescription.Top -= heightChange;
                txtMa_Nvbh.Top -= heightChange;
                txtDKHD0.Top -= heightChange;
                lblClass.Top -= heightChange;
                txtDien_Giai.Top -= heightChange;
                lblStaff.Top -= heightChange;
                txtDien_Giai0.Top -= heightChange;
                lblDESC_Khach.Top -= heightChange;
                txtMa_Khach.Top -= heightChange;
                lblTen_Khach0.Top -= heightChange;
                txtMa_Khach0.Top -= heightChange;
            }
            if (EZInvoiceParameters.AllowCategoryControl != 1)
            {
                heightChange += txtBatchCode.Top - txtMa_Lo.Top;
                lblTax.Visible = false;
                txtMa_Lo.Visible = false;
                txtMa_Lo0.Visible = false;
            }
            else
            {
                lblTax.Top -= heightChange;
                txtMa_Lo.Top -= heightChange;
                txtMa_Lo0.Top -= heightChange;
            }
            if (heightChange != 0)
            {
                lblBatchCode.Top -= heightChange;
                txtBatchCode.Top -= heightChange;
                txtBatchCode0.Top -= heightChange;
                grdManager.Top -= heightChange;
                grdManager.Height += heightChange;
                grdSubDetail.Top -= heightChange;
                grdSubDetail.Height += heightChange;
            }
            if (!EZInvoiceParameters.BilingualUsed)
            {
                lblTen_Khach0.Visible = false;
                txtMa_Khach0.Visible = false;
                txtMa_Khach.Width = txtMa_Khach0.Left + txtMa_Khach0.Width - txtMa_Khach.Left;
                txtMa_Khach.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }

            // Insurance
            if (!EZInvoiceParameters.AllowInsurance)
                DetailGridBrowser.Columns[3].Visible = false;

            if (EZInvoiceParameters.InvoiceCode == "CTMH7")
                DetailGridBrowser.Columns[4].Visible = false;

            // Department
            if (EZInvoiceParameters.AllowDepartmentControl != 2)
                DetailGridBrowser.Columns[5].Visible = false;

            // Contract
            if (EZInvoiceParameters.AllowContractControl != 2)
                DetailGridBrowser.Columns[6].Visible = false;

            // Category
            if (EZInvoiceParameters.AllowCategoryControl != 2)
                DetailGridBrowser.Columns[7].Visible = false;

            // ProductControl
            if (!EZInvoiceParameters.AllowProductControl || EZInvoiceParameters.InvoiceCode != "CTMH7")
                DetailGridBrowser.Columns[8].Visible = false;

            // LotNumberCtrl
            if (!EZInstance.LotNumberCtrl)
                DetailGridBrowser.Columns[9].Visible = false;

            // DeadLineCtrl
            if (!EZInstance.DeadLineCtrl)
                DetailGridBrowser.Columns[10].Visible = false;

            // QualityCtrl
            if (!EZInstance.QualityCtrl || EZInvoiceParameters.InvoiceCode == "CTMH8")
                DetailGridBrowser.Columns[11].Visible = false;

            // DampCtrl
            if (!EZInstance.DampCtrl || EZInvoiceParameters.InvoiceCode == "CTMH8")
                DetailGridBrowser.Columns[12].Visible = false;

            // AlcoholCtrl
            if (!EZInstance.AlcoholCtrl || EZInvoiceParameters.InvoiceCode == "CTMH8")
                DetailGridBrowser.Columns[13].Visible = false;

            // Double Quantity
            DetailGridBrowser.Columns[14].DataPropertyName = EZInstance.DoubleQuantityColumns ? "LOCK_130" : "LOCK";
            DetailGridBrowser.Columns[15].Visible = EZInstance.DoubleQuantityColumns;
            if (EZInvoiceParameters.InvoiceCode == "CTMH8")
            {
                DetailGridBrowser.Columns[14].Visible = false;
                DetailGridBrowser.Columns[15].Visible = false;
                DetailGridBrowser.Columns[16].Visible = false;
                DetailGridBrowser.Columns[23].Visible = false;
            }

            // Tax
            if (!EZInvoiceParameters.AllowImportTax)
            {
                DetailGridBrowser.Columns[18].Visible = false;
                DetailSubBrowser.Columns[5].Visible = false;
                DetailSubBrowser.Columns[6].Visible = false;
            }

            // SpecialTax
            if (!EZInvoiceParameters.AllowSpecialTax)
            {
                DetailGridBrowser.Columns[19].Visible = false;
                DetailGridBrowser.Columns[20].Visible = false;
                DetailSubBrowser.Columns[7].Visible = false;
                DetailSubBrowser.Columns[8].Visible = false;
            }

            // DiscountAndCommission
            if (!EZInvoiceParameters.AllowDiscountAndCommission)
            {
                DetailGridBrowser.Columns[21].Visible = false;
                DetailGridBrowser.Columns[22].Visible = false;
            }

            // ExpensesControl
            if (!EZInvoiceParameters.AllowExpensesControl)
                DetailGridBrowser.Columns[23].Visible = false;

            // AllowMultiVAT
            if (!EZInvoiceParameters.AllowMultiVAT)
            {
                DetailGridBrowser.Columns[24].Visible = false;
                DetailGridBrowser.Columns[25].Visible = false;
            }

            // FreeFields
            if (EZInvoiceParameters.FreeFields <= 0)
            {
                heightChange = txtMa_Loai1.Top - txtNgay_Ct0.Top;
                lblStaff_Nt.Top += heightChange;
                txtstkn_Nt.Top += heightChange;
                lblChietKhauTotal.Top += heightChange;
                txtT_CK_Nt.Top += heightChange;
                lblthkn.Top += heightChange;
                txtchi_thai_ng.Top += heightChange;
                lblDUE.Top += heightChange;
                txtHan_Tt.Top += heightChange;
                lblthkn_Nt.Top += heightChange;
                txtmodel.Top += heightChange;
                lblchi_thai_Nt.Top += heightChange;
                txtseri.Top += heightChange;
                lblAmount_Nt.Top += heightChange;
                txtMa_Nt.Top += heightChange;
                txtT_Tien_Nt0.Top += heightChange;
                lblSerie.Top += heightChange;
                txtMau_Ct.Top += heightChange;
                lblC_INV_SENT.Top += heightChange;
                txtSE_NO.Top += heightChange;
                lblNumDel.Top += heightChange;
                txtquantity.Top += heightChange;
                lblAmount.Top += heightChange;
                txtNgay_Ct0.Top += heightChange;
                lblDateVoucherDTL.Top += heightChange;
                txtSo_Ct0.Top += heightChange;
                lblSE.Top += heightChange;
                txtSo_Seri0.Top += heightChange;
                lblTax_Nt.Top += heightChange;
                txtT_Tien_Nt.Top += heightChange;
                grdManager.Height += heightChange;
                grdSubDetail.Height += heightChange;
            }

            // Hide price columns and fields when prices may not be viewed
            if (!EZInvoiceParameters.AllowViewPrice)
            {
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
                lblStaff_Nt.Visible = false;
                txtstkn_Nt.Visible = false;
                lblChietKhauTotal.Visible = false;
                txtT_CK_Nt.Visible = false;
                lblthkn.Visible = false;
                txtchi_thai_ng.Visible = false;
                lblDUE.Visible = false;
                txtHan_Tt.Visible = false;
                lblthkn_Nt.Visible = false;
                txtmodel.Visible = false;
                lblchi_thai_Nt.Visible = false;
                txtseri.Visible = false;
                lblAmount_Nt.Visible = false;
                txtMa_Nt.Visible = false;
                txtT_Tien_Nt0.Visible = false;
                lblSerie.Visible = false;
                txtMau_Ct.Visible = false;
                lblC_INV_SENT.Visible = false;
                txtSE_NO.Visible = false;
                lblNumDel.Visible = false;
                txtquantity.Visible = false;
                lblTax_Nt.Visible = false;
                txtT_Tien_Nt.Visible = false;
                DetailGridBrowser.Height = DetailSubBrowser.Height = DetailGridBrowser.Height + txtNgay_Ct0.Top - txtstkn_Nt.Top;
            }

            base.ApplyColumnLayout();
		}

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if(txtDien_Giai != null)
            {
                int width = ClientSize.Width - 203;
                txtDien_Giai.Width = width / 2;

                txtDien_Giai0.Left = txtDien_Giai.Left + txtDien_Giai.Width + 92;
                txtDien_Giai0.Width = width - txtDien_Giai.Width;

                lblStaff.Left = txtDien_Giai0.Left - lblStaff.Width - 6;

                if (EZInvoiceParameters != null && EZInvoiceParameters.BilingualUsed)
                {
                    txtMa_Khach.Width = txtDien_Giai.Width;
                    txtMa_Khach0.Left = txtDien_Giai0.Left;
                    txtMa_Khach0.Width = txtDien_Giai0.Width;
                    lblTen_Khach0.Left = txtMa_Khach0.Left - lblTen_Khach0.Width - 6;
                }
            }

        }

        internal override void LoadHistory()
        {
            base.LoadHistory();

            txtTy_Gia.Value = LocalMasterRow["Loc_Ngoai_te"];
            txtTy_Gia0.Value = LocalMasterRow["Ty_gia"];
            txtMa_Hd.Value = LocalMasterRow["Ma_hd"];
            txtTen_Khach.Value = LocalMasterRow["TEN_HD"];
            txtMa_Bp.Value = LocalMasterRow["Ma_bp"];
            txtTen_Khach0.Value = LocalMasterRow["TEN_BP"];
            txtMa_Nvbh.Value = LocalMasterRow["Ma_nx"];
            txtDKHD0.Value = LocalMasterRow["TEN_NVBH"];
            txtDien_Giai.Value = LocalMasterRow["Ly_do"];
            txtDien_Giai0.Value = LocalMasterRow["Ly_do_nt"];
            txtMa_Khach.Value = LocalMasterRow["Ma_khach"];
            txtMa_Khach0.Value = LocalMasterRow[StringDecryptor.Get(-1796282170)];
            txtMa_Lo.Value = LocalMasterRow["Ma_lo"];
            txtMa_Lo0.Value = LocalMasterRow["TEN_LO"];
            txtBatchCode.Value = LocalMasterRow[StringDecryptor.Get(-1796327226)];
            txtBatchCode0.Value = LocalMasterRow[StringDecryptor.Get(-1796225403)];
            txtstkn_Nt.Value = LocalMasterRow[StringDecryptor.Get(-1796326919)];
            txtT_CK_Nt.Value = LocalMasterRow[StringDecryptor.Get(-1796278696)];
            txtchi_thai_ng.Value = LocalMasterRow[StringDecryptor.Get(-1796330311)];
            txtHan_Tt.Value = LocalMasterRow["Han_tt"];
            txtmodel.Value = LocalMasterRow[StringDecryptor.Get(-1796330327)];
            txtseri.Value = LocalMasterRow[StringDecryptor.Get(-1796327163)];
            txtMa_Nt.Value = LocalMasterRow[StringDecryptor.Get(-1796290930)];
            txtT_Tien_Nt0.Value = LocalMasterRow["T_tien_nt0"];
            txtMau_Ct.Value = LocalMasterRow[StringDecryptor.Get(-1796315371)];
            txtSE_NO.Value = LocalMasterRow[StringDecryptor.Get(-1796286882)];
            txtquantity.Value = LocalMasterRow[StringDecryptor.Get(-1796290941)];
            txtNgay_Ct0.Value = LocalMasterRow["Ngay_ct0"];
            txtSo_Ct0.Value = LocalMasterRow["So_ct0"];
            txtSo_Seri0.Value = LocalMasterRow["So_seri0"];
            txtT_Tien_Nt.Value = LocalMasterRow["T_tien_nt"];
        }
        #endregion
    }
}
