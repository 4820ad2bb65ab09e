/*
 * A criteria dialog that holds document-number, amount and lookup-code filters and gives them back
 * to the caller through properties. Each property setter stores the value in its field and also
 * writes it into the matching input control, so a caller can preset the dialog before showing it.
 * The getters read only the fields, so control edits reach the caller only when SelectCriteria
 * copies them across. SelectCriteria runs on btnClose and on the Ctrl+Enter shortcut. btnOK, the
 * form's CancelButton with DialogResult.Cancel, closes without copying, so earlier values remain.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public partial class FormVTH03Express : Controls.FormControl
    {
        #region Fields
        /// <summary>
        /// These fields are null until their property is set, either by the caller or by
        /// SelectCriteria.
        /// </summary>
        private object ma_Ct_List;
        private object so_Ct1;
        private object so_Ct2;
        private object tTien_Nt1;
        private object tTien_Nt2;
        private object ma_Bp;
        private object ten_Bp;
        private object ma_NVBH;
        private object ten_NVBH;
        private object ma_NVGH;
        private object ten_NVGH;
        private object ma_Hd;
        private object ten_Hd;
        private object ma_Nh_Dt;
        private object ten_Nh_Dt;
        private object ma_Km;
        private object ten_Km;
        private object ma_Nx;
        private object ten_Nx;
        #endregion

        public FormVTH03Express()
        {
            InitializeComponent();
            
        }

        #region Properties
        /// <summary>
        /// Each setter below follows the same pattern: it writes the field, then mirrors the value
        /// into the control.
        /// </summary>
        public object Ma_Ct_List
        {
            get { return ma_Ct_List; }
            set { ma_Ct_List = value; txtMa_Ct_List.Value = value; }
        }
        public object So_Ct1
        {
            get { return so_Ct1; }
            set { so_Ct1 = value; txtSo_Ct1.Value = value; }
        }
        public object So_Ct2
        {
            get { return so_Ct2; }
            set { so_Ct2 = value; txtSo_Ct2.Value = value; }
        }
        public object TTien_Nt1
        {
            get { return tTien_Nt1; }
            set { tTien_Nt1 = value; txtTTien_Nt1.Value = value; }
        }
        public object TTien_Nt2
        {
            get { return tTien_Nt2; }
            set { tTien_Nt2 = value; txtTTien_Nt2.Value = value; }
        }
        public object Ma_Bp
        {
            get { return ma_Bp; }
            set { ma_Bp = value; txtMa_BpSearch.Value = value; }
        }
        public object Ten_Bp
        {
            get { return ten_Bp; }
            set { ten_Bp = value; txtTen_Bp.Value = value; }
        }
        public object Ma_NVBH
        {
            get { return ma_NVBH; }
            set { ma_NVBH = value; txtMa_NVBHSearch.Value = value; }
        }
        public object Ten_NVBH
        {
            get { return ten_NVBH; }
            set { ten_NVBH = value; txtTen_NVBH.Value = value; }
        }
        public object Ma_NVGH
        {
            get { return ma_NVGH; }
            set { ma_NVGH = value; txtMa_NVGHSearch.Value = value; }
        }
        public object Ten_NVGH
        {
            get { return ten_NVGH; }
            set { ten_NVGH = value; txtTen_NVGH.Value = value; }
        }

        public object Ma_Hd
        {
            get { return ma_Hd; }
            set { ma_Hd = value; txtMa_HdSearch.Value = value; }
        }
        /// <summary>
        /// Ten_Hd is paired with txtMa_Hd, the read-only box that txtMa_HdSearch fills through its
        /// TextDisplay link, not with a txtTen_ control.
        /// </summary>
        public object Ten_Hd
        {
            get { return ten_Hd; }
            set { ten_Hd = value; txtMa_Hd.Value = value; }
        }
        public object Ma_Nh_Dt
        {
            get { return ma_Nh_Dt; }
            set { ma_Nh_Dt = value; txtMa_Nh_DtSearch.Value = value; }
        }
        public object Ten_Nh_Dt
        {
            get { return ten_Nh_Dt; }
            set { ten_Nh_Dt = value; txtTen_Nh_Dt.Value = value; }
        }
        public object Ma_Km
        {
            get { return ma_Km; }
            set { ma_Km = value; txtMa_KmSearch.Value = value; }
        }
        public object Ten_Km
        {
            get { return ten_Km; }
            set { ten_Km = value; txtTen_Km.Value = value; }
        }
        public object Ma_Nx
        {
            get { return ma_Nx; }
            set { ma_Nx = value; txtMa_NxSearch.Value = value; }
        }
        public object Ten_Nx
        {
            get { return ten_Nx; }
            set { ten_Nx = value; txtTen_Nx.Value = value; }
        }

        #endregion

        #region Local Event

        /// <summary>
        /// Each assignment goes through the property setter, so the same value is written back into
        /// its control. This is harmless and leaves every field equal to what is on screen. The
        /// description (Ten_) values are captured from the display boxes the search controls fill.
        /// </summary>
        void SelectCriteria()
        {
            Ma_Ct_List = txtMa_Ct_List.Value;
            So_Ct1 = txtSo_Ct1.Value;
            So_Ct2 = txtSo_Ct2.Value;
            TTien_Nt1 = txtTTien_Nt1.Value;
            TTien_Nt2 = txtTTien_Nt2.Value;
            Ma_Bp = txtMa_BpSearch.Value;
            Ten_Bp = txtTen_Bp.Value;
            Ma_NVBH = txtMa_NVBHSearch.Value;
            Ten_NVBH = txtTen_NVBH.Value;
            Ma_NVGH = txtMa_NVGHSearch.Value;
            Ten_NVGH = txtTen_NVGH.Value;
            Ma_Hd = txtMa_HdSearch.Value;
            Ten_Hd = txtMa_Hd.Value;
            Ma_Nh_Dt = txtMa_Nh_DtSearch.Value;
            Ten_Nh_Dt = txtTen_Nh_Dt.Value;
            Ma_Km = txtMa_KmSearch.Value;
            Ten_Km = txtTen_Km.Value;
            Ma_Nx = txtMa_NxSearch.Value;
            Ten_Nx = txtTen_Nx.Value;
            
        }

        /// <summary>
        /// The capture must happen before Close, while the controls still hold the user's entries.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            SelectCriteria();

            Close();
        }

        /// <summary>
        /// Skipping SelectCriteria means the properties keep their values from before the dialog
        /// opened.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Form Event
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // LButton (1), MButton (4) and Back (8) OR together to 13, the value of Keys.Enter, so
            // this matches Ctrl+Enter. It confirms the same way as btnClose.
            if (keyData == (Keys.Control | Keys.MButton | Keys.LButton | Keys.Back))
            {
                SelectCriteria();
                Close();
            }
            // The base handler still runs after Close, including for Ctrl+Enter, so key processing
            // continues normally.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
