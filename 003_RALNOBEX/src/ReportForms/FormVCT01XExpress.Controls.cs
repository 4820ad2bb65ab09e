/*
 * Holds the fields of a dialog as object-typed properties and moves values between those
 * properties and the input controls. A caller assigns the properties before showing the form, and
 * each setter pushes its value into the matching control, so the dialog opens pre-filled. The user
 * edits the controls. On confirm, doControl2Variable reads every control back into the properties
 * and the form closes. On cancel the form closes without that copy, so callers read back exactly
 * what they assigned. Getters return only the backing fields, so edits the user has not yet
 * confirmed are invisible to callers.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using static RALNOBEX.EZInstance;

namespace RALNOBEX.ReportForms
{
    public partial class FormVCT01XExpress : FormControl
    {
        #region ----- Properties -----

        /// <summary>
        /// Every property in this region except Ten_Nh_Vt_E follows this shape. The setter stores
        /// the value and writes it to the matching control, so setting it also changes what the
        /// user sees. The getter never reads the control, only the stored field.
        /// </summary>
        public object Ma_Ct_List
        {
            get
            {
                return _Ma_Ct_List;
            }
            set
            {
                _Ma_Ct_List = value;
                txtMa_Ct_List.Value = value;
            }
        }
        /// <summary>
        /// Backing field that keeps the caller's value until doControl2Variable overwrites it on
        /// confirm.
        /// </summary>
        private object _Ma_Ct_List;

        public object So_Ct1
        {
            get
            {
                return _So_Ct1;
            }
            set
            {
                _So_Ct1 = value;
                txtSo_Ct1.Value = value;
            }
        }
        private object _So_Ct1;

        public object So_Ct2
        {
            get
            {
                return _So_Ct2;
            }
            set
            {
                _So_Ct2 = value;
                txtSo_Ct2.Value = value;
            }
        }
        private object _So_Ct2;

        public object TTien_Nt1
        {
            get
            {
                return _TTien_Nt1;
            }
            set
            {
                _TTien_Nt1 = value;
                txtTTien_Nt1.Value = value;
            }
        }
        private object _TTien_Nt1;

        public object TTien_Nt2
        {
            get
            {
                return _TTien_Nt2;
            }
            set
            {
                _TTien_Nt2 = value;
                txtTTien_Nt2.Value = value;
            }
        }
        private object _TTien_Nt2;

        public object Ma_Bp
        {
            get
            {
                return _Ma_Bp;
            }
            set
            {
                _Ma_Bp = value;
                txtMa_Bp.Value = value;
            }
        }
        private object _Ma_Bp;

        public object Ten_Bp
        {
            get
            {
                return _Ten_Bp;
            }
            set
            {
                _Ten_Bp = value;
                txtTen_Bp.Value = value;
            }
        }
        private object _Ten_Bp;

        public object Ma_Hd
        {
            get
            {
                return _Ma_Hd;
            }
            set
            {
                _Ma_Hd = value;
                txtMa_Hd.Value = value;
            }
        }
        private object _Ma_Hd;

        public object Ten_Hd
        {
            get
            {
                return _Ten_Hd;
            }
            set
            {
                _Ten_Hd = value;
                txtTen_Hd.Value = value;
            }
        }
        private object _Ten_Hd;

        public object Ma_Nh_Dt
        {
            get
            {
                return _Ma_Nh_Dt;
            }
            set
            {
                _Ma_Nh_Dt = value;
                txtMa_Nh_Dt.Value = value;
            }
        }
        private object _Ma_Nh_Dt;

        public object Ten_Nh_Dt
        {
            get
            {
                return _Ten_Nh_Dt;
            }
            set
            {
                _Ten_Nh_Dt = value;
                txtTen_Nh_Dt.Value = value;
            }
        }
        private object _Ten_Nh_Dt;

        public object Ma_Sp
        {
            get
            {
                return _Ma_Sp;
            }
            set
            {
                _Ma_Sp = value;
                txtMa_Sp.Value = value;
            }
        }
        private object _Ma_Sp;

        public object Ten_Sp
        {
            get
            {
                return _Ten_Sp;
            }
            set
            {
                _Ten_Sp = value;
                txtTen_Sp.Value = value;
            }
        }
        private object _Ten_Sp;

        public object Ma_Km
        {
            get
            {
                return _Ma_Km;
            }
            set
            {
                _Ma_Km = value;
                txtMa_Km.Value = value;
            }
        }
        private object _Ma_Km;

        public object Ten_Km
        {
            get
            {
                return _Ten_Km;
            }
            set
            {
                _Ten_Km = value;
                txtTen_Km.Value = value;
            }
        }
        private object _Ten_Km;

        public object Ma_Nx
        {
            get
            {
                return _Ma_Nx;
            }
            set
            {
                _Ma_Nx = value;
                txtMa_Nx.Value = value;
            }
        }
        private object _Ma_Nx;

        public object Ten_Nx
        {
            get
            {
                return _Ten_Nx;
            }
            set
            {
                _Ten_Nx = value;
                txtTen_Nx.Value = value;
            }
        }
        private object _Ten_Nx;

        public object Ma_Nh_Vt
        {
            get
            {
                return _Ma_Nh_Vt;
            }
            set
            {
                _Ma_Nh_Vt = value;
                txtMa_Nh_Vt.Value = value;
            }
        }
        private object _Ma_Nh_Vt;

        public object Ten_Nh_Vt
        {
            get
            {
                return _Ten_Nh_Vt;
            }
            set
            {
                _Ten_Nh_Vt = value;
                txtTen_Nh_Vt.Value = value;
            }
        }
        private object _Ten_Nh_Vt;

        /// <summary>
        /// Has no control of its own: the setter only stores the value, and doControl2Variable
        /// fills it from the lookup data of txtMa_Nh_Vt instead of from a text box.
        /// </summary>
        public object Ten_Nh_Vt_E
        {
            get
            {
                return _Ten_Nh_Vt_E;
            }
            set
            {
                _Ten_Nh_Vt_E = value;
            }
        }
        private object _Ten_Nh_Vt_E;

        public object Tk_No
        {
            get
            {
                return _Tk_No;
            }
            set
            {
                _Tk_No = value;
                txtTk_No.Value = value;
            }
        }
        private object _Tk_No;

        public object Ten_Tk_No
        {
            get
            {
                return _Ten_Tk_No;
            }
            set
            {
                _Ten_Tk_No = value;
                txtTen_Tk_No.Value = value;
            }
        }
        private object _Ten_Tk_No;

        public object Tk_Co
        {
            get
            {
                return _Tk_Co;
            }
            set
            {
                _Tk_Co = value;
                txtTk_Co.Value = value;
            }
        }
        private object _Tk_Co;

        public object Ten_Tk_Co
        {
            get
            {
                return _Ten_Tk_Co;
            }
            set
            {
                _Ten_Tk_Co = value;
                txtTen_Tk_Co.Value = value;
            }
        }
        private object _Ten_Tk_Co;

        public object Dien_Giai
        {
            get
            {
                return _Dien_Giai;
            }
            set
            {
                _Dien_Giai = value;
                txtDien_Giai.Value = value;
            }
        }
        private object _Dien_Giai;

        public object Desc_EN
        {
            get
            {
                return _Desc_EN;
            }
            set
            {
                _Desc_EN = value;
                txtDesc_EN.Value = value;
            }
        }
        private object _Desc_EN;

        public object Ong_Ba
        {
            get
            {
                return _Ong_Ba;
            }
            set
            {
                _Ong_Ba = value;
                txtOng_Ba.Value = value;
            }
        }
        private object _Ong_Ba;

        public object Tk_621
        {
            get
            {
                return _Tk_621;
            }
            set
            {
                _Tk_621 = value;
                txtTk_621.Value = value;
            }
        }
        private object _Tk_621;

        public object Tk_627
        {
            get
            {
                return _Tk_627;
            }
            set
            {
                _Tk_627 = value;
                txtTk_627.Value = value;
            }
        }
        private object _Tk_627;

        public object Tk_632
        {
            get
            {
                return _Tk_632;
            }
            set
            {
                _Tk_632 = value;
                txtTk_632.Value = value;
            }
        }
        private object _Tk_632;

        public object Tk_641
        {
            get
            {
                return _Tk_641;
            }
            set
            {
                _Tk_641 = value;
                txtTk_641.Value = value;
            }
        }
        private object _Tk_641;

        public object Tk_642
        {
            get
            {
                return _Tk_642;
            }
            set
            {
                _Tk_642 = value;
                txtTk_642.Value = value;
            }
        }
        private object _Tk_642;

        #endregion

        #region ----- Control Events -----

        /// <summary>
        /// Copies before closing so that a caller reading the properties once the dialog returns
        /// sees the edited values.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            doControl2Variable();
            this.Close();
        }

        /// <summary>
        /// Closes without calling doControl2Variable, so every property keeps the value it held
        /// before the dialog was shown.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets the keyboard confirm the dialog without clicking, using the same copy-then-close
        /// sequence as btnOk_Click.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // LButton | MButton | Back is 1 | 4 | 8 = 13, the same value as Keys.Enter, so this
            // matches Ctrl+Enter.
            if (keyData == (Keys.Control | Keys.LButton | Keys.MButton | Keys.Back))
            {
                doControl2Variable();
                this.Close();
            }
            // Runs for every key, including after the Ctrl+Enter branch has closed the form, so
            // base handling still receives that keystroke.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
        #region ----- Utils -----
        /// <summary>
        /// Reads each control's Value and assigns it through the property setter. That setter
        /// stores the value and also writes the same object back into the control it came from. The
        /// order of the assignments has no effect, because no step reads another property.
        /// </summary>
        private void doControl2Variable()
        {
            Ma_Ct_List = txtMa_Ct_List.Value;
            So_Ct1 = txtSo_Ct1.Value;
            So_Ct2 = txtSo_Ct2.Value;
            // The two amounts come from TextNumeric controls and are stored as object, so callers
            // must convert them themselves.
            TTien_Nt1 = txtTTien_Nt1.Value;
            TTien_Nt2 = txtTTien_Nt2.Value;
            Ma_Bp = txtMa_Bp.Value;
            // Ten_Bp is read from its own read-only box, disabled in InitializeComponent, which
            // txtMa_Bp names as its TextDisplay. The other Ten_ values below pair with their code
            // boxes the same way.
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
            // Asks txtMa_Nh_Vt for its "Ten_Nh_Vt_E" field data. This is the only property whose
            // value does not come from a control's Value, and assigning it does not update the
            // screen.
            Ten_Nh_Vt_E = txtMa_Nh_Vt.GetFieldData("Ten_Nh_Vt_E");
            Tk_No = txtTk_No.Value;
            Ten_Tk_No = txtTen_Tk_No.Value;
            Tk_Co = txtTk_Co.Value;
            Ten_Tk_Co = txtTen_Tk_Co.Value;
            Dien_Giai = txtDien_Giai.Value;
            Desc_EN = txtDesc_EN.Value;
            Ong_Ba = txtOng_Ba.Value;
            // The five accounts Tk_621 through Tk_642 are lookup boxes over DMTK with no display
            // box attached, so only their codes are captured and no account names are kept for
            // them.
            Tk_621 = txtTk_621.Value;
            Tk_627 = txtTk_627.Value;
            Tk_632 = txtTk_632.Value;
            Tk_641 = txtTk_641.Value;
            Tk_642 = txtTk_642.Value;
        }
        #endregion
    }
}
