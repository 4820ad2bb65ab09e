/*
 * Collects report parameters in a fixed dialog and hands them back to the caller through
 * object-typed properties. Each property setter stores the value in its backing field and also
 * pushes it into the matching input control, so a caller can preset defaults before showing the
 * form. The getters return only the backing fields, so edits the user makes stay in the controls
 * until they are committed. Execute and Ctrl+Enter copy every control's current Value back through
 * the properties and then close the form. Cancel closes it without copying, leaving the properties
 * as the caller last set them.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public partial class FormVTH04Express : RALNOBEX.Controls.FormControl
    {
        /// <summary>
        /// Backing fields hold the last committed value of each parameter. They are typed object so
        /// a control's Value, whether text or numeric, passes through without conversion.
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
        private object _Ma_Sp;
        private object _Ten_Sp;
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

        public FormVTH04Express()
        {
            // Every setter writes to a control created here. The properties can therefore be used
            // once construction has finished, including from an object initializer, which runs
            // after this constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Mã chứng từ
        /// </summary>
        public object Ma_Ct_List
        {
            // Reads the field rather than TextDB_Ma_Ct_List.Value. Text typed after the last
            // commit is not returned until the user executes.
            get => _Ma_Ct_List;
            set
            {
                _Ma_Ct_List = value;
                // Mirrors the value into the control so that a caller's preset appears in the
                // dialog. The same setter runs again during a commit, writing the control's own
                // value back into it.
                TextDB_Ma_Ct_List.Value = value;
            }
        }

        /// <summary>
        /// Số chứng từ 1
        /// </summary>
        public object So_Ct1
        {
            get => _So_Ct1;
            set
            {
                _So_Ct1 = value;
                TextDB_So_Ct1.Value = value;
            }
        }

        /// <summary>
        /// Số chứng từ 2
        /// </summary>
        public object So_Ct2
        {
            get => _So_Ct2;
            set
            {
                _So_Ct2 = value;
                TextDB_So_Ct2.Value = value;
            }
        }

        /// <summary>
        /// Tiền ngoại tệ 1
        /// </summary>
        public object TTien_Nt1
        {
            get => _TTien_Nt1;
            set
            {
                _TTien_Nt1 = value;
                // TextDB_TTien_Nt1 is a numeric control, but this property passes the value on as
                // a plain object. The caller decides how to interpret it.
                TextDB_TTien_Nt1.Value = value;
            }
        }

        /// <summary>
        /// Tiền ngoại tệ 2
        /// </summary>
        public object TTien_Nt2
        {
            get => _TTien_Nt2;
            set
            {
                _TTien_Nt2 = value;
                TextDB_TTien_Nt2.Value = value;
            }
        }

        /// <summary>
        /// Mã bộ phận
        /// </summary>
        public object Ma_Bp
        {
            get => _Ma_Bp;
            set
            {
                _Ma_Bp = value;
                // TextDB_Ma_Bp is a search control whose TextDisplay is TextDB_Ten_Bp. Setting the
                // code here does not set Ten_Bp, which has its own property and field.
                TextDB_Ma_Bp.Value = value;
            }
        }

        /// <summary>
        /// Tên bộ phận
        /// </summary>
        public object Ten_Bp
        {
            get => _Ten_Bp;
            set
            {
                _Ten_Bp = value;
                TextDB_Ten_Bp.Value = value;
            }
        }

        /// <summary>
        /// Mã hợp đồng
        /// </summary>
        public object Ma_Hd
        {
            get => _Ma_Hd;
            set
            {
                _Ma_Hd = value;
                TextDB_Ma_Hd.Value = value;
            }
        }

        /// <summary>
        /// Tên hợp đồng
        /// </summary>
        public object Ten_Hd
        {
            get => _Ten_Hd;
            set
            {
                _Ten_Hd = value;
                TextDB_Ten_Hd.Value = value;
            }
        }

        /// <summary>
        /// Mã sản phẩm
        /// </summary>
        public object Ma_Sp
        {
            get => _Ma_Sp;
            set
            {
                _Ma_Sp = value;
                TextDB_Ma_Sp.Value = value;
            }
        }

        /// <summary>
        /// Tên sản phẩm
        /// </summary>
        public object Ten_Sp
        {
            get => _Ten_Sp;
            set
            {
                _Ten_Sp = value;
                TextDB_Ten_Sp.Value = value;
            }
        }

        /// <summary>
        /// Mã khoản mục phí
        /// </summary>
        public object Ma_Km
        {
            get => _Ma_Km;
            set
            {
                _Ma_Km = value;
                TextDB_Ma_Km.Value = value;
            }
        }

        /// <summary>
        /// Tên khoản mục phí
        /// </summary>
        public object Ten_Km
        {
            get => _Ten_Km;
            set
            {
                _Ten_Km = value;
                TextDB_Ten_Km.Value = value;
            }
        }

        /// <summary>
        /// Mã nhân viên sales
        /// </summary>
        public object Ma_Nx
        {
            get => _Ma_Nx;
            set
            {
                _Ma_Nx = value;
                TextDB_Ma_Nx.Value = value;
            }
        }

        /// <summary>
        /// Tên nhân viên sales
        /// </summary>
        public object Ten_Nx
        {
            get => _Ten_Nx;
            set
            {
                _Ten_Nx = value;
                TextDB_Ten_Nx.Value = value;
            }
        }

        /// <summary>
        /// Tài khoản nợ
        /// </summary>
        public object Tk_No
        {
            get => _Tk_No;
            set
            {
                _Tk_No = value;
                TextDB_Tk_No.Value = value;
            }
        }

        /// <summary>
        /// Tên tài khoản nợ
        /// </summary>
        public object Ten_Tk_No
        {
            get => _Ten_Tk_No;
            set
            {
                _Ten_Tk_No = value;
                TextDB_Ten_Tk_No.Value = value;
            }
        }

        /// <summary>
        /// Tài khoản có
        /// </summary>
        public object Tk_Co
        {
            get => _Tk_Co;
            set
            {
                _Tk_Co = value;
                TextDB_Tk_Co.Value = value;
            }
        }

        /// <summary>
        /// Tên tài khoản có
        /// </summary>
        public object Ten_Tk_Co
        {
            get => _Ten_Tk_Co;
            set
            {
                _Ten_Tk_Co = value;
                TextDB_Ten_Tk_Co.Value = value;
            }
        }

        /// <summary>
        /// Diễn giải chung
        /// </summary>
        public object Dien_Giai
        {
            get => _Dien_Giai;
            set
            {
                _Dien_Giai = value;
                TextDB_Dien_Giai.Value = value;
            }
        }

        /// <summary>
        /// Desc_EN
        /// </summary>
        public object Desc_EN
        {
            get => _Desc_EN;
            set
            {
                _Desc_EN = value;
                TextDB_Desc_EN.Value = value;
            }
        }

        /// <summary>
        /// Y/B
        /// </summary>
        public object Ong_Ba
        {
            get => _Ong_Ba;
            set
            {
                _Ong_Ba = value;
                TextDB_Ong_Ba.Value = value;
            }
        }

        #region --- Locals ---
        /// <summary>
        /// Cập nhật lại Reserved Values
        /// </summary>
        void UpdateResevedValues()
        {
            // Assigns through the properties rather than the fields, so each field takes the
            // control's value and the setter writes that same value back to the control. Code and
            // name fields are copied independently, so each pair is committed as the controls show
            // it, even if the name was never looked up.
            Ma_Ct_List = TextDB_Ma_Ct_List.Value;
            So_Ct1 = TextDB_So_Ct1.Value;
            So_Ct2 = TextDB_So_Ct2.Value;
            TTien_Nt1 = TextDB_TTien_Nt1.Value;
            TTien_Nt2 = TextDB_TTien_Nt2.Value;
            Ma_Bp = TextDB_Ma_Bp.Value;
            Ten_Bp = TextDB_Ten_Bp.Value;
            Ma_Hd = TextDB_Ma_Hd.Value;
            Ten_Hd = TextDB_Ten_Hd.Value;
            Ma_Sp = TextDB_Ma_Sp.Value;
            Ten_Sp = TextDB_Ten_Sp.Value;
            Ma_Km = TextDB_Ma_Km.Value;
            Ten_Km = TextDB_Ten_Km.Value;
            Ma_Nx = TextDB_Ma_Nx.Value;
            Ten_Nx = TextDB_Ten_Nx.Value;
            Tk_No = TextDB_Tk_No.Value;
            Ten_Tk_No = TextDB_Ten_Tk_No.Value;
            Tk_Co = TextDB_Tk_Co.Value;
            Ten_Tk_Co = TextDB_Ten_Tk_Co.Value;
            Dien_Giai = TextDB_Dien_Giai.Value;
            Desc_EN = TextDB_Desc_EN.Value;
            Ong_Ba = TextDB_Ong_Ba.Value;
        }
        /// <summary>
        /// Handle button Execute click
        /// </summary>
        void Execute_Click(object sender, EventArgs e)
        {
            // Committing must come before Close. A caller that reads the properties after the
            // dialog returns then sees the user's edits rather than its own presets.
            UpdateResevedValues();
            Close();
        }

        /// <summary>
        /// Handle button cancel click
        /// </summary>
        void Cancel_Click(object sender, EventArgs e)
        {
            // Does not call UpdateResevedValues. After cancel, every property still returns what
            // the caller assigned, or null if it never assigned one. The Cancel button is also the
            // form's CancelButton and carries DialogResult.Cancel.
            Close();
        }

        /// <summary>
        /// Handle Ctrl-Enter
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The whole keyData is compared, modifiers included. Ctrl+Enter matches, while plain
            // Enter or Ctrl+Shift+Enter (Control | Shift | Enter) do not and fall through to the
            // base handling alone.
            if (keyData == (Keys.Control | Keys.Enter))
            {
                // Uses the same commit-then-close order as Execute_Click, so the shortcut and the
                // button leave the properties in the same state.
                UpdateResevedValues();
                Close();
            }
            // The base implementation still runs for every key, matched or not, and its result is
            // what this method returns.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
