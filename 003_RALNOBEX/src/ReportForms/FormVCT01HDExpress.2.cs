/*
 * A dialog that lets a caller preload and then read back a set of document, account, staff and
 * description values, each shown in its own input control. Every public property keeps a private
 * field and, when set, also pushes the value into its control, so the caller sets properties
 * before showing the form. The getters return only the fields, so typed edits become visible to
 * the caller only after UpdateValues copies each control back. The confirm button and Ctrl+Enter
 * commit and close. The close button closes without committing.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public partial class FormVCT01HDExpress : Controls.FormControl
    {
        /// <summary>
        /// Fields are typed object, so whatever a control's Value yields (text or number) is stored
        /// and returned unchanged.
        /// </summary>
        private object _Ma_Ct_List;
        private object _So_Ct1;
        private object _So_Ct2;
        private object _TTien_Nt1;
        private object _TTien_Nt2;
        private object _Ma_Bp;
        private object _Ten_Bp;
        private object _Ma_NVBH;
        private object _Ten_NVBH;
        private object _Ma_NVGH;
        private object _Ten_NVGH;
        private object _Ma_Hd;
        private object _Ten_Hd;
        private object _Ma_Nh_Dt;
        private object _Ten_Nh_Dt;
        private object _Ma_Km;
        private object _Ten_Km;
        private object _Ma_Nx;
        private object _Ten_Nx;
        private object _Tk_No;
        private object _Ten_Tk_No;
        private object _Tk_Co;
        private object _Ten_Tk_Co;
        private object _Dien_Giai;
        private object _Desc_EN;
        private object _Ong_Ba;

        /// <summary>
        /// InitializeComponent must run first, because every property setter writes into a control
        /// and would fail on a null control reference.
        /// </summary>
        public FormVCT01HDExpress() {
            InitializeComponent();
        }

        /// <summary>
        /// Each property follows one pattern: the setter updates both the field and the control.
        /// The getter reads only the field, so until a commit it still returns the value the caller
        /// set, even if the user has edited the control.
        /// </summary>
        public object Ma_Ct_List {
            get { return _Ma_Ct_List; }
            set {
                _Ma_Ct_List = value;
                texMa_Ct_List.Value = value;
            }
        }
        public object So_Ct1 {
            get { return _So_Ct1; }
            set {
                _So_Ct1 = value;
                texSo_Ct1.Value = value;
            }
        }
        public object So_Ct2 {
            get { return _So_Ct2; }
            set {
                _So_Ct2 = value;
                texSo_Ct2.Value = value;
            }
        }
        /// <summary>
        /// The two amount properties are bound to numeric controls instead of text controls, but
        /// still pass values through as object.
        /// </summary>
        public object TTien_Nt1 {
            get { return _TTien_Nt1; }
            set {
                _TTien_Nt1 = value;
                numTTien_Nt1.Value = value;
            }
        }
        public object TTien_Nt2 {
            get { return _TTien_Nt2; }
            set {
                _TTien_Nt2 = value;
                numTTien_Nt2.Value = value;
            }
        }
        public object Ma_Bp {
            get { return _Ma_Bp; }
            set {
                _Ma_Bp = value;
                texMa_Bp.Value = value;
            }
        }
        /// <summary>
        /// Properties whose names begin with Ten_ feed controls that the designer makes read-only
        /// display targets of the matching lookup controls, yet they are committed like editable
        /// ones.
        /// </summary>
        public object Ten_Bp {
            get { return _Ten_Bp; }
            set {
                _Ten_Bp = value;
                texTen_Bp.Value = value;
            }
        }
        public object Ma_NVBH {
            get { return _Ma_NVBH; }
            set {
                _Ma_NVBH = value;
                texMa_Nvbh.Value = value;
            }
        }
        public object Ten_NVBH {
            get { return _Ten_NVBH; }
            set {
                _Ten_NVBH = value;
                texTen_Nvbh.Value = value;
            }
        }
        public object Ma_NVGH {
            get { return _Ma_NVGH; }
            set {
                _Ma_NVGH = value;
                texMa_Nvgh.Value = value;
            }
        }
        public object Ten_NVGH {
            get { return _Ten_NVGH; }
            set {
                _Ten_NVGH = value;
                texTen_Nvgh.Value = value;
            }
        }
        public object Ma_Hd {
            get { return _Ma_Hd; }
            set {
                _Ma_Hd = value;
                texMa_Hd.Value = value;
            }
        }
        public object Ten_Hd {
            get { return _Ten_Hd; }
            set {
                _Ten_Hd = value;
                texTen_Hd.Value = value;
            }
        }
        public object Ma_Nh_Dt {
            get { return _Ma_Nh_Dt; }
            set {
                _Ma_Nh_Dt = value;
                texMa_Nh_Dt.Value = value;
            }
        }
        public object Ten_Nh_Dt {
            get { return _Ten_Nh_Dt; }
            set {
                _Ten_Nh_Dt = value;
                texTen_Nh_Dt.Value = value;
            }
        }
        public object Ma_Km {
            get { return _Ma_Km; }
            set {
                _Ma_Km = value;
                texMa_Km.Value = value;
            }
        }
        public object Ten_Km {
            get { return _Ten_Km; }
            set {
                _Ten_Km = value;
                texTen_Km.Value = value;
            }
        }
        public object Ma_Nx {
            get { return _Ma_Nx; }
            set {
                _Ma_Nx = value;
                texMa_Nx.Value = value;
            }
        }
        public object Ten_Nx {
            get { return _Ten_Nx; }
            set {
                _Ten_Nx = value;
                texTen_Nx.Value = value;
            }
        }
        public object Tk_No {
            get { return _Tk_No; }
            set {
                _Tk_No = value;
                texTk_No.Value = value;
            }
        }
        public object Ten_Tk_No {
            get { return _Ten_Tk_No; }
            set {
                _Ten_Tk_No = value;
                texTen_Tk_No.Value = value;
            }
        }
        public object Tk_Co {
            get { return _Tk_Co; }
            set {
                _Tk_Co = value;
                texTk_Co.Value = value;
            }
        }
        public object Ten_Tk_Co {
            get { return _Ten_Tk_Co; }
            set {
                _Ten_Tk_Co = value;
                texTen_Tk_Co.Value = value;
            }
        }
        public object Dien_Giai {
            get { return _Dien_Giai; }
            set {
                _Dien_Giai = value;
                texDien_Giai.Value = value;
            }
        }
        public object Desc_EN {
            get { return _Desc_EN; }
            set {
                _Desc_EN = value;
                texDesc_EN.Value = value;
            }
        }
        public object Ong_Ba {
            get { return _Ong_Ba; }
            set {
                _Ong_Ba = value;
                texOng_Ba.Value = value;
            }
        }

        /// <summary>
        /// Copies every control's current Value back through its property setter. That also writes
        /// the same value into the control again, so a commit leaves field and control equal.
        /// Nothing is validated here: a blank control yields whatever its Value returns for empty
        /// input, and that is stored as is.
        /// </summary>
        private void UpdateValues() {
            Ma_Ct_List = texMa_Ct_List.Value;
            So_Ct1 = texSo_Ct1.Value;
            So_Ct2 = texSo_Ct2.Value;
            TTien_Nt1 = numTTien_Nt1.Value;
            TTien_Nt2 = numTTien_Nt2.Value;
            Ma_Bp = texMa_Bp.Value;
            Ten_Bp = texTen_Bp.Value;
            Ma_NVBH = texMa_Nvbh.Value;
            Ten_NVBH = texTen_Nvbh.Value;
            Ma_NVGH = texMa_Nvgh.Value;
            Ten_NVGH = texTen_Nvgh.Value;
            Ma_Hd = texMa_Hd.Value;
            Ten_Hd = texTen_Hd.Value;
            Ma_Nh_Dt = texMa_Nh_Dt.Value;
            Ten_Nh_Dt = texTen_Nh_Dt.Value;
            Ma_Km = texMa_Km.Value;
            Ten_Km = texTen_Km.Value;
            Ma_Nx = texMa_Nx.Value;
            Ten_Nx = texTen_Nx.Value;
            Tk_No = texTk_No.Value;
            Ten_Tk_No = texTen_Tk_No.Value;
            Tk_Co = texTk_Co.Value;
            Ten_Tk_Co = texTen_Tk_Co.Value;
            Dien_Giai = texDien_Giai.Value;
            Desc_EN = texDesc_EN.Value;
            Ong_Ba = texOng_Ba.Value;
        }

        /// <summary>
        /// Commit before Close so the caller, after the dialog returns, reads the edited values
        /// from the properties.
        /// </summary>
        private void BtnUpdate_Click(object sender, EventArgs e) {
            UpdateValues();
            Close();
        }

        /// <summary>
        /// Closes without UpdateValues, so every property keeps the value it held before the form
        /// was shown. This button is also the form's CancelButton, so Escape takes the same path.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Ctrl+Enter acts like the confirm button from whichever control has focus. No other key
        /// combination commits.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == (Keys.Control | Keys.Enter)) {
                UpdateValues();
                Close();
            }
            // The base handler is still called and its result returned, including after Close, so
            // this override never marks the key as handled itself.
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
