/*
 * A filter dialog for a report: the caller sets the public properties to pre-fill the controls,
 * shows the form, then reads the properties back after it closes. Each setter writes both a
 * private field and the matching control. GetPage copies the controls back into the properties
 * when the user confirms with OK or Ctrl+Enter. Cancel closes without copying, so the caller sees
 * the values it set beforehand.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using NorvaVel;
using static RALNOBEX.EZInstance;
using Stimulsoft.Report;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public partial class FormVCT00XExpress : FormControl
    {
        /// <summary>
        /// Backing fields for the public properties. Each holds the last value assigned by the
        /// caller or by GetPage, and reading a property never reads its control directly.
        /// </summary>
        private object _Ma_Ct_List;
        private object _So_Ct1;
        private object _So_Ct2;
        private object _TTien_Nt1;
        private object _TTien_Nt2;
        private object _Ma_Bp;
        private object _Ten_Bp;
        private object _Ma_Hd;
        private object _Ten_Hd;
        private object _Ma_Nh_Dt;
        private object _Ten_Nh_Dt;
        private object _Ma_Sp;
        private object _Ten_Sp;
        private object _Ma_Km;
        private object _Ten_Km;
        private object _Ma_Nx;
        private object _Ten_Nx;
        private object _Ma_Nh_Vt;
        private object _Ten_Nh_Vt;
        private object _Ten_Nh_Vt_E;
        private object _Tk_No;
        private object _Ten_Tk_No;
        private object _Tk_Co;
        private object _Ten_Tk_Co;
        private object _Dien_Giai;
        private object _Desc_EN;
        private object _Ong_Ba;
        /// <summary>
        /// InitializeComponent builds the controls and loads their starting Value objects from the
        /// form's resources, before any property can be set.
        /// </summary>
        public FormVCT00XExpress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter returns the stored field, not the live control. Edits the user makes appear
        /// here only after GetPage runs.
        /// </summary>
        public object Ma_Ct_List { get { return _Ma_Ct_List; } set { _Ma_Ct_List = value; txtMa_Ct_List.Value = value; } }
        public object So_Ct1 { get { return _So_Ct1; } set { _So_Ct1 = value; txtSo_Ct1.Value = value; } }
        public object So_Ct2 { get { return _So_Ct2; } set { _So_Ct2 = value; txtSo_Ct2.Value = value; } }
        public object TTien_Nt1 { get { return _TTien_Nt1; } set { _TTien_Nt1 = value; nmbTTien_Nt1.Value = value; } }
        public object TTien_Nt2 { get { return _TTien_Nt2; } set { _TTien_Nt2 = value; nmbTTien_Nt2.Value = value; } }
        public object Ma_Bp { get { return _Ma_Bp; } set { _Ma_Bp = value; txtMa_Bp.Value = value; } }
        public object Ten_Bp { get { return _Ten_Bp; } set { _Ten_Bp = value; txtTen_Bp.Value = value; } }
        public object Ma_Hd { get { return _Ma_Hd; } set { _Ma_Hd = value; txtMa_Hd.Value = value; } }
        public object Ten_Hd { get { return _Ten_Hd; } set { _Ten_Hd = value; txtTen_Hd.Value = value; } }
        public object Ma_Nh_Dt { get { return _Ma_Nh_Dt; } set { _Ma_Nh_Dt = value; txtMa_Nh_Dt.Value = value; } }
        public object Ten_Nh_Dt { get { return _Ten_Nh_Dt; } set { _Ten_Nh_Dt = value; txtTen_Nh_Dt.Value = value; } }
        public object Ma_Sp { get { return _Ma_Sp; } set { _Ma_Sp = value; txtMa_Sp.Value = value; } }
        public object Ten_Sp { get { return _Ten_Sp; } set { _Ten_Sp = value; txtTen_Sp.Value = value; } }
        public object Ma_Km { get { return _Ma_Km; } set { _Ma_Km = value; txtMa_Km.Value = value; } }
        public object Ten_Km { get { return _Ten_Km; } set { _Ten_Km = value; txtTen_Km.Value = value; } }
        public object Ma_Nx { get { return _Ma_Nx; } set { _Ma_Nx = value; txtMa_Nx.Value = value; } }
        public object Ten_Nx { get { return _Ten_Nx; } set { _Ten_Nx = value; txtTen_Nx.Value = value; } }
        public object Ma_Nh_Vt { get { return _Ma_Nh_Vt; } set { _Ma_Nh_Vt = value; txtMa_Nh_Vt.Value = value; } }
        public object Ten_Nh_Vt { get { return _Ten_Nh_Vt; } set { _Ten_Nh_Vt = value; txtTen_Nh_Vt.Value = value; } }
        /// <summary>
        /// The only property with no control of its own. It changes only when the caller assigns it
        /// or when GetPage reads it from the lookup on txtMa_Nh_Vt.
        /// </summary>
        public object Ten_Nh_Vt_E { get { return _Ten_Nh_Vt_E; } set { _Ten_Nh_Vt_E = value; } }
        public object Tk_No { get { return _Tk_No; } set { _Tk_No = value; txtTk_No.Value = value; } }
        public object Ten_Tk_No { get { return _Ten_Tk_No; } set { _Ten_Tk_No = value; txtTen_Tk_No.Value = value; } }
        public object Tk_Co { get { return _Tk_Co; } set { _Tk_Co = value; txtTk_Co.Value = value; } }
        public object Ten_Tk_Co { get { return _Ten_Tk_Co; } set { _Ten_Tk_Co = value; txtTen_Tk_Co.Value = value; } }
        public object Dien_Giai { get { return _Dien_Giai; } set { _Dien_Giai = value; txtDien_Giai.Value = value; } }
        public object Desc_EN { get { return _Desc_EN; } set { _Desc_EN = value; txtDesc_EN.Value = value; } }
        public object Ong_Ba { get { return _Ong_Ba; } set { _Ong_Ba = value; txtOng_Ba.Value = value; } }

        /// <summary>
        /// Assigns through the property setters, so each control's Value is also written back to
        /// that same control. The values go out unchanged as objects, with no checks for empty
        /// codes or for an amount range where TTien_Nt1 is greater than TTien_Nt2.
        /// </summary>
        private void GetPage()
        {
            Ma_Ct_List = txtMa_Ct_List.Value;
            So_Ct1 = txtSo_Ct1.Value;
            So_Ct2 = txtSo_Ct2.Value;
            TTien_Nt1 = nmbTTien_Nt1.Value;
            TTien_Nt2 = nmbTTien_Nt2.Value;
            Ma_Bp = txtMa_Bp.Value;
            Ten_Bp = txtTen_Bp.Value;
            Ma_Hd = txtMa_Hd.Value;
            Ten_Hd = txtTen_Hd.Value;
            Ma_Nh_Dt = txtMa_Nh_Dt.Value;
            Ten_Nh_Dt = txtTen_Nh_Dt.Value;
            Ma_Sp = txtMa_Sp.Value;
            Ten_Sp = txtTen_Sp.Value;
            Ma_Km = txtMa_Km.Value;
            Ten_Km = txtTen_Km.Value;
            Ma_Nx = txtMa_Nx.Value;
            Ten_Nx = txtTen_Nx.Value;
            Ma_Nh_Vt = txtMa_Nh_Vt.Value;
            Ten_Nh_Vt = txtTen_Nh_Vt.Value;
            // Reads the Ten_Nh_Vt_E column from the record that the txtMa_Nh_Vt search control has
            // looked up, rather than from a text box.
            Ten_Nh_Vt_E = txtMa_Nh_Vt.GetFieldData("Ten_Nh_Vt_E");
            Tk_No = txtTk_No.Value;
            Ten_Tk_No = txtTen_Tk_No.Value;
            Tk_Co = txtTk_Co.Value;
            Ten_Tk_Co = txtTen_Tk_Co.Value;
            Dien_Giai = txtDien_Giai.Value;
            Desc_EN = txtDesc_EN.Value;
            Ong_Ba = txtOng_Ba.Value;
        }

        /// <summary>
        /// Confirms: it stores the current control values first, because once the form is closed
        /// the caller reads only the properties.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            GetPage();
            this.Close();
        }

        /// <summary>
        /// Closes without GetPage, so every property keeps the value it had when the dialog opened.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets Ctrl+Enter confirm the dialog from any focused control, with the same steps as the
        /// OK button.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The check is exact equality, so Ctrl+Shift+Enter or Alt+Ctrl+Enter does not match.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                GetPage();
                this.Close();
            }

            // The base handler still runs after the close, and its result is what gets returned.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
