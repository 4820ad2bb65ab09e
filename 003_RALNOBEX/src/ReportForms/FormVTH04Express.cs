/*
 * Runs a fixed-size dialog that edits one set of values: a document code list, two document
 * numbers, two amounts, six code lookups each paired with a read-only name box, and three
 * free-text fields. Every public property has a private backing field and pushes each value it is
 * given into its control. User edits stay only in the controls until ApplyValue copies all of them
 * back into the properties. OK and Ctrl+Enter both apply and then close. Close and Esc close
 * without applying, so the properties keep whatever was last assigned to them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormVTH04Express : FormControl
    {
        private IContainer components;

        private LabelControl lblSo_Ct1;

        private TextControl txtSo_Ct1;

        private LabelControl lblSo_Ct2;

        private TextControl txtSo_Ct2;

        private TextNumeric nudTTien_Nt1;

        private TextNumeric nudTTien_Nt2;

        private LabelControl lblTTien_Nt1;

        private LabelControl lblTTien_Nt2;

        private LabelControl lblLine;

        private TextControl txtTen_Hd;

        private TextSearch txtMa_Hd;

        private LabelControl lblMa_Hd;

        private LabelControl lblMa_Bp;

        private TextSearch txtMa_Bp;

        private TextControl txtTen_Bp;

        private LabelControl lblMa_Sp;

        private TextSearch txtMa_Sp;

        private TextControl txtTen_Sp;

        private LabelControl lblMa_Km;

        private TextSearch txtMa_Km;

        private TextControl txtTen_Km;

        private TextControl txtDien_Giai;

        private TextControl txtDesc_EN;

        private TextControl txtOng_Ba;

        private LabelControl lblDien_Giai;

        private LabelControl lblDesc_EN;

        private LabelControl lblOng_Ba;

        private LabelControl lblLine2;

        private BtnControl btnClose;

        private BtnControl btnOK;

        private TextControl txtMa_Ct_List;

        private LabelControl lblMa_Ct_List;

        private LabelControl lblMa_Nx;

        private TextSearch txtMa_Nx;

        private TextControl txtTen_Nx;

        private LabelControl lblTk_No;

        private TextSearch txtTk_No;

        private TextControl txtTen_Tk_No;

        private LabelControl lblTk_Co;

        private TextSearch txtTk_Co;

        private TextControl txtTen_Tk_Co;

        /// <summary>
        /// Each field-and-property pair below follows one rule: the setter writes the backing field
        /// and the control, but the getter reads only the backing field. Reading a property while
        /// the dialog is open returns the value from the last assignment or the last ApplyValue,
        /// not what is currently typed. Values pass through as object, unconverted, in both
        /// directions.
        /// </summary>
        private object _Ma_Ct_List = null;

        public object Ma_Ct_List
        {
            get { return _Ma_Ct_List; }
            set
            {
                _Ma_Ct_List = value;
                txtMa_Ct_List.Value = value;
            }
        }

        private object _So_Ct1 = null;

        public object So_Ct1
        {
            get { return _So_Ct1; }
            set
            {
                _So_Ct1 = value;
                txtSo_Ct1.Value = value;
            }
        }

        private object _So_Ct2 = null;

        public object So_Ct2
        {
            get { return _So_Ct2; }
            set
            {
                _So_Ct2 = value;
                txtSo_Ct2.Value = value;
            }
        }

        private object _TTien_Nt1 = null;

        public object TTien_Nt1
        {
            get { return _TTien_Nt1; }
            set
            {
                _TTien_Nt1 = value;
                nudTTien_Nt1.Value = value;
            }
        }

        private object _TTien_Nt2 = null;

        public object TTien_Nt2
        {
            get { return _TTien_Nt2; }
            set
            {
                _TTien_Nt2 = value;
                nudTTien_Nt2.Value = value;
            }
        }

        private object _Ma_Bp = null;

        public object Ma_Bp
        {
            get { return _Ma_Bp; }
            set
            {
                _Ma_Bp = value;
                txtMa_Bp.Value = value;
            }
        }

        private object _Ten_Bp = null;

        public object Ten_Bp
        {
            get { return _Ten_Bp; }
            set
            {
                _Ten_Bp = value;
                txtTen_Bp.Value = value;
            }
        }

        private object _Ma_Hd = null;

        public object Ma_Hd
        {
            get { return _Ma_Hd; }
            set
            {
                _Ma_Hd = value;
                txtMa_Hd.Value = value;
            }
        }

        private object _Ten_Hd = null;

        public object Ten_Hd
        {
            get { return _Ten_Hd; }
            set
            {
                _Ten_Hd = value;
                txtTen_Hd.Value = value;
            }
        }

        private object _Ma_Sp = null;

        public object Ma_Sp
        {
            get { return _Ma_Sp; }
            set
            {
                _Ma_Sp = value;
                txtMa_Sp.Value = value;
            }
        }

        private object _Ten_Sp = null;

        public object Ten_Sp
        {
            get { return _Ten_Sp; }
            set
            {
                _Ten_Sp = value;
                txtTen_Sp.Value = value;
            }
        }

        private object _Ma_Km = null;

        public object Ma_Km
        {
            get { return _Ma_Km; }
            set
            {
                _Ma_Km = value;
                txtMa_Km.Value = value;
            }
        }

        private object _Ten_Km = null;

        public object Ten_Km
        {
            get { return _Ten_Km; }
            set
            {
                _Ten_Km = value;
                txtTen_Km.Value = value;
            }
        }

        private object _Ma_Nx = null;

        public object Ma_Nx
        {
            get { return _Ma_Nx; }
            set
            {
                _Ma_Nx = value;
                txtMa_Nx.Value = value;
            }
        }

        private object _Ten_Nx = null;

        public object Ten_Nx
        {
            get { return _Ten_Nx; }
            set
            {
                _Ten_Nx = value;
                txtTen_Nx.Value = value;
            }
        }

        private object _Tk_No = null;

        public object Tk_No
        {
            get { return _Tk_No; }
            set
            {
                _Tk_No = value;
                txtTk_No.Value = value;
            }
        }

        private object _Ten_Tk_No = null;

        public object Ten_Tk_No
        {
            get { return _Ten_Tk_No; }
            set
            {
                _Ten_Tk_No = value;
                txtTen_Tk_No.Value = value;
            }
        }

        private object _Tk_Co = null;

        public object Tk_Co
        {
            get { return _Tk_Co; }
            set
            {
                _Tk_Co = value;
                txtTk_Co.Value = value;
            }
        }

        private object _Ten_Tk_Co = null;

        public object Ten_Tk_Co
        {
            get { return _Ten_Tk_Co; }
            set
            {
                _Ten_Tk_Co = value;
                txtTen_Tk_Co.Value = value;
            }
        }

        private object _Dien_Giai = null;

        public object Dien_Giai
        {
            get { return _Dien_Giai; }
            set
            {
                _Dien_Giai = value;
                txtDien_Giai.Value = value;
            }
        }

        private object _Desc_EN = null;

        public object Desc_EN
        {
            get { return _Desc_EN; }
            set
            {
                _Desc_EN = value;
                txtDesc_EN.Value = value;
            }
        }

        private object _Ong_Ba = null;

        public object Ong_Ba
        {
            get { return _Ong_Ba; }
            set
            {
                _Ong_Ba = value;
                txtOng_Ba.Value = value;
            }
        }

        /// <summary>
        /// Every property setter writes to a control that exists only after InitializeComponent has
        /// run. Assigning a property before that point would dereference a null field.
        /// </summary>
        public FormVTH04Express()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies each control's current value into its property, the amounts and the disabled name
        /// boxes included. Because each assignment goes through a setter, the value is also written
        /// back into the same control, which is a round trip with no visible change. Any new field
        /// needs a line here, or its edits are lost when the dialog closes with OK.
        /// </summary>
        private void ApplyValue()
        {
            Ma_Ct_List = txtMa_Ct_List.Value;
            So_Ct1 = txtSo_Ct1.Value;
            So_Ct2 = txtSo_Ct2.Value;
            TTien_Nt1 = nudTTien_Nt1.Value;
            TTien_Nt2 = nudTTien_Nt2.Value;
            Ma_Bp = txtMa_Bp.Value;
            Ten_Bp = txtTen_Bp.Value;
            Ma_Hd = txtMa_Hd.Value;
            Ten_Hd = txtTen_Hd.Value;
            Ma_Sp = txtMa_Sp.Value;
            Ten_Sp = txtTen_Sp.Value;
            Ma_Km = txtMa_Km.Value;
            Ten_Km = txtTen_Km.Value;
            Ma_Nx = txtMa_Nx.Value;
            Ten_Nx = txtTen_Nx.Value;
            Tk_No = txtTk_No.Value;
            Ten_Tk_No = txtTen_Tk_No.Value;
            Tk_Co = txtTk_Co.Value;
            Ten_Tk_Co = txtTen_Tk_Co.Value;
            Dien_Giai = txtDien_Giai.Value;
            Desc_EN = txtDesc_EN.Value;
            Ong_Ba = txtOng_Ba.Value;
        }

        /// <summary>
        /// Applies before closing, because after Close the controls may no longer hold the edited
        /// values that callers read through the properties.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ApplyValue();
            base.Close();
        }

        /// <summary>
        /// Closes without calling ApplyValue, so the edits are discarded. The form's CancelButton
        /// is this button, so pressing Esc raises the same Click and ends up here.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Only the exact chord Ctrl+Enter matches, so adding Shift or Alt makes no match. After
        /// applying and closing, the key is still handed to the base handler, and its result is
        /// returned unchanged rather than reporting the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                ApplyValue();
                base.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose and only if it was
        /// created, then lets the base form release the controls it owns.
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
        /// Builds every control, then places them in a 671 by 494 client area with labels at x 12
        /// and inputs at x 126. Each code lookup is linked to its name box through TextDisplay and
        /// FieldDisplay. The name boxes are disabled, so tabbing skips them and the tab order runs
        /// from the code list at 0 to OK at 15 and Close at 16. Button clicks are wired here, and
        /// Close is set as the CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVCT00NExpress));
            lblSo_Ct1 = new LabelControl();
            txtSo_Ct1 = new TextControl();
            lblSo_Ct2 = new LabelControl();
            txtSo_Ct2 = new TextControl();
            nudTTien_Nt1 = new TextNumeric();
            nudTTien_Nt2 = new TextNumeric();
            lblTTien_Nt1 = new LabelControl();
            lblTTien_Nt2 = new LabelControl();
            lblLine = new LabelControl();
            txtTen_Hd = new TextControl();
            txtMa_Hd = new TextSearch();
            lblMa_Hd = new LabelControl();
            lblMa_Bp = new LabelControl();
            txtMa_Bp = new TextSearch();
            txtTen_Bp = new TextControl();
            lblMa_Sp = new LabelControl();
            txtMa_Sp = new TextSearch();
            txtTen_Sp = new TextControl();
            lblMa_Km = new LabelControl();
            txtMa_Km = new TextSearch();
            txtTen_Km = new TextControl();
            txtDien_Giai = new TextControl();
            txtDesc_EN = new TextControl();
            txtOng_Ba = new TextControl();
            lblDien_Giai = new LabelControl();
            lblDesc_EN = new LabelControl();
            lblOng_Ba = new LabelControl();
            lblLine2 = new LabelControl();
            btnClose = new BtnControl();
            btnOK = new BtnControl();
            txtMa_Ct_List = new TextControl();
            lblMa_Ct_List = new LabelControl();
            lblMa_Nx = new LabelControl();
            txtMa_Nx = new TextSearch();
            txtTen_Nx = new TextControl();
            lblTk_No = new LabelControl();
            txtTk_No = new TextSearch();
            txtTen_Tk_No = new TextControl();
            lblTk_Co = new LabelControl();
            txtTk_Co = new TextSearch();
            txtTen_Tk_Co = new TextControl();
            SuspendLayout();
            lblSo_Ct1.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblSo_Ct1.Location = new Point(12, 47);
            lblSo_Ct1.Name = "lblSo_Ct1";
            lblSo_Ct1.Size = new Size(108, 28);
            lblSo_Ct1.TabIndex = 0;
            lblSo_Ct1.Text = "Số CT 1";
            lblSo_Ct1.TextAlign = ContentAlignment.MiddleLeft;
            lblSo_Ct1.TextStringID = 341;
            txtSo_Ct1.CharacterCasing = CharacterCasing.Upper;
            txtSo_Ct1.CheckTextSearched = false;
            txtSo_Ct1.DisabledForeColor = Color.Blue;
            txtSo_Ct1.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtSo_Ct1.Location = new Point(126, 51);
            txtSo_Ct1.MaxLength = 20;
            txtSo_Ct1.Name = "txtSo_Ct1";
            txtSo_Ct1.OldValue = null;
            txtSo_Ct1.Size = new Size(100, 20);
            txtSo_Ct1.TabIndex = 1;
            txtSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            txtSo_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtSo_Ct1.Value = resources.GetObject("txtSo_Ct1.Value");
            lblSo_Ct2.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblSo_Ct2.Location = new Point(236, 47);
            lblSo_Ct2.Name = "lblSo_Ct2";
            lblSo_Ct2.Size = new Size(108, 28);
            lblSo_Ct2.TabIndex = 0;
            lblSo_Ct2.Text = "Số CT 2";
            lblSo_Ct2.TextAlign = ContentAlignment.MiddleRight;
            lblSo_Ct2.TextStringID = 342;
            txtSo_Ct2.CharacterCasing = CharacterCasing.Upper;
            txtSo_Ct2.CheckTextSearched = false;
            txtSo_Ct2.DisabledForeColor = Color.Blue;
            txtSo_Ct2.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtSo_Ct2.Location = new Point(350, 51);
            txtSo_Ct2.MaxLength = 20;
            txtSo_Ct2.Name = "txtSo_Ct2";
            txtSo_Ct2.OldValue = null;
            txtSo_Ct2.Size = new Size(100, 20);
            txtSo_Ct2.TabIndex = 2;
            txtSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            txtSo_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtSo_Ct2.Value = resources.GetObject("txtSo_Ct2.Value");
            nudTTien_Nt1.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            nudTTien_Nt1.Location = new Point(126, 83);
            nudTTien_Nt1.Name = "nudTTien_Nt1";
            TextNumeric textNumeric = nudTTien_Nt1;
            int[] bits = new int[4];
            textNumeric.NumericValue = new decimal(bits);
            nudTTien_Nt1.OldValue = null;
            nudTTien_Nt1.Size = new Size(100, 20);
            nudTTien_Nt1.TabIndex = 3;
            nudTTien_Nt1.TextAlign = HorizontalAlignment.Right;
            nudTTien_Nt1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            nudTTien_Nt1.Value = resources.GetObject("nudTTien_Nt1.Value");
            nudTTien_Nt2.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            nudTTien_Nt2.Location = new Point(350, 83);
            nudTTien_Nt2.Name = "nudTTien_Nt2";
            TextNumeric textNumeric2 = nudTTien_Nt2;
            int[] bits2 = new int[4];
            textNumeric2.NumericValue = new decimal(bits2);
            nudTTien_Nt2.OldValue = null;
            nudTTien_Nt2.Size = new Size(100, 20);
            nudTTien_Nt2.TabIndex = 4;
            nudTTien_Nt2.TextAlign = HorizontalAlignment.Right;
            nudTTien_Nt2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            nudTTien_Nt2.Value = resources.GetObject("nudTTien_Nt2.Value");
            lblTTien_Nt1.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblTTien_Nt1.Location = new Point(12, 79);
            lblTTien_Nt1.Name = "lblTTien_Nt1";
            lblTTien_Nt1.Size = new Size(108, 28);
            lblTTien_Nt1.TabIndex = 0;
            lblTTien_Nt1.Text = "Tổng tiền";
            lblTTien_Nt1.TextAlign = ContentAlignment.MiddleLeft;
            lblTTien_Nt1.TextStringID = 1434;
            lblTTien_Nt2.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblTTien_Nt2.Location = new Point(236, 79);
            lblTTien_Nt2.Name = "lblTTien_Nt2";
            lblTTien_Nt2.Size = new Size(108, 28);
            lblTTien_Nt2.TabIndex = 0;
            lblTTien_Nt2.Text = "Số CT 2";
            lblTTien_Nt2.TextAlign = ContentAlignment.MiddleRight;
            lblTTien_Nt2.TextStringID = 342;
            lblLine.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblLine.BorderStyle = BorderStyle.Fixed3D;
            lblLine.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblLine.Location = new Point(12, 114);
            lblLine.Name = "lblLine";
            lblLine.Size = new Size(647, 2);
            lblLine.TabIndex = 0;
            txtTen_Hd.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTen_Hd.BackColor = SystemColors.Control;
            txtTen_Hd.BorderStyle = BorderStyle.None;
            txtTen_Hd.CheckTextSearched = false;
            txtTen_Hd.DisabledForeColor = Color.Blue;
            txtTen_Hd.Enabled = false;
            txtTen_Hd.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtTen_Hd.ForeColor = Color.Blue;
            txtTen_Hd.Location = new Point(232, 130);
            txtTen_Hd.Name = "txtTen_Hd";
            txtTen_Hd.OldValue = null;
            txtTen_Hd.Size = new Size(427, 13);
            txtTen_Hd.TabIndex = 96;
            txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");
            txtMa_Hd.CharacterCasing = CharacterCasing.Upper;
            txtMa_Hd.CheckTextSearched = false;
            txtMa_Hd.DisabledForeColor = Color.Empty;
            txtMa_Hd.EmptyIsValid = true;
            txtMa_Hd.FieldDisplay = "Ten_Hd";
            txtMa_Hd.FieldName = string.Empty;
            txtMa_Hd.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtMa_Hd.Location = new Point(126, 126);
            txtMa_Hd.MaxLength = 32;
            txtMa_Hd.Name = "txtMa_Hd";
            txtMa_Hd.OldValue = null;
            txtMa_Hd.Size = new Size(100, 20);
            txtMa_Hd.TabIndex = 5;
            txtMa_Hd.TableName = "AV9005";
            txtMa_Hd.TextDisplay = txtTen_Hd;
            txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
            lblMa_Hd.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblMa_Hd.Location = new Point(12, 122);
            lblMa_Hd.Name = "lblMa_Hd";
            lblMa_Hd.Size = new Size(108, 28);
            lblMa_Hd.TabIndex = 97;
            lblMa_Hd.Text = "Mã HĐ";
            lblMa_Hd.TextAlign = ContentAlignment.MiddleLeft;
            lblMa_Hd.TextStringID = 324;
            lblMa_Bp.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblMa_Bp.Location = new Point(12, 154);
            lblMa_Bp.Name = "lblMa_Bp";
            lblMa_Bp.Size = new Size(108, 28);
            lblMa_Bp.TabIndex = 97;
            lblMa_Bp.Text = "Mã Bộ phận";
            lblMa_Bp.TextAlign = ContentAlignment.MiddleLeft;
            lblMa_Bp.TextStringID = 323;
            txtMa_Bp.CharacterCasing = CharacterCasing.Upper;
            txtMa_Bp.CheckTextSearched = false;
            txtMa_Bp.DisabledForeColor = Color.Empty;
            txtMa_Bp.EmptyIsValid = true;
            txtMa_Bp.FieldDisplay = "Ten_Bp";
            txtMa_Bp.FieldName = string.Empty;
            txtMa_Bp.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtMa_Bp.Location = new Point(126, 158);
            txtMa_Bp.MaxLength = 32;
            txtMa_Bp.Name = "txtMa_Bp";
            txtMa_Bp.OldValue = null;
            txtMa_Bp.Size = new Size(100, 20);
            txtMa_Bp.TabIndex = 6;
            txtMa_Bp.TableName = "AV9003";
            txtMa_Bp.TextDisplay = txtTen_Bp;
            txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
            txtTen_Bp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTen_Bp.BackColor = SystemColors.Control;
            txtTen_Bp.BorderStyle = BorderStyle.None;
            txtTen_Bp.CheckTextSearched = false;
            txtTen_Bp.DisabledForeColor = Color.Blue;
            txtTen_Bp.Enabled = false;
            txtTen_Bp.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtTen_Bp.ForeColor = Color.Blue;
            txtTen_Bp.Location = new Point(232, 162);
            txtTen_Bp.Name = "txtTen_Bp";
            txtTen_Bp.OldValue = null;
            txtTen_Bp.Size = new Size(427, 13);
            txtTen_Bp.TabIndex = 96;
            txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");
            lblMa_Sp.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblMa_Sp.Location = new Point(12, 186);
            lblMa_Sp.Name = "lblMa_Sp";
            lblMa_Sp.Size = new Size(108, 28);
            lblMa_Sp.TabIndex = 97;
            lblMa_Sp.Text = "Mã SP";
            lblMa_Sp.TextAlign = ContentAlignment.MiddleLeft;
            lblMa_Sp.TextStringID = 463;
            txtMa_Sp.CharacterCasing = CharacterCasing.Upper;
            txtMa_Sp.CheckTextSearched = false;
            txtMa_Sp.DisabledForeColor = Color.Empty;
            txtMa_Sp.EmptyIsValid = true;
            txtMa_Sp.FieldDisplay = "Ten_Sp";
            txtMa_Sp.FieldName = string.Empty;
            txtMa_Sp.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtMa_Sp.Location = new Point(126, 190);
            txtMa_Sp.MaxLength = 32;
            txtMa_Sp.Name = "txtMa_Sp";
            txtMa_Sp.OldValue = null;
            txtMa_Sp.Size = new Size(100, 20);
            txtMa_Sp.TabIndex = 7;
            txtMa_Sp.TableName = "AV9000";
            txtMa_Sp.TextDisplay = txtTen_Sp;
            txtMa_Sp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Sp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Sp.Value = resources.GetObject("txtMa_Sp.Value");
            txtTen_Sp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTen_Sp.BackColor = SystemColors.Control;
            txtTen_Sp.BorderStyle = BorderStyle.None;
            txtTen_Sp.CheckTextSearched = false;
            txtTen_Sp.DisabledForeColor = Color.Blue;
            txtTen_Sp.Enabled = false;
            txtTen_Sp.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtTen_Sp.ForeColor = Color.Blue;
            txtTen_Sp.Location = new Point(232, 194);
            txtTen_Sp.Name = "txtTen_Sp";
            txtTen_Sp.OldValue = null;
            txtTen_Sp.Size = new Size(427, 13);
            txtTen_Sp.TabIndex = 96;
            txtTen_Sp.Value = resources.GetObject("txtTen_Sp.Value");
            lblMa_Km.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblMa_Km.Location = new Point(12, 218);
            lblMa_Km.Name = "lblMa_Km";
            lblMa_Km.Size = new Size(108, 28);
            lblMa_Km.TabIndex = 97;
            lblMa_Km.Text = "Mã KM";
            lblMa_Km.TextAlign = ContentAlignment.MiddleLeft;
            lblMa_Km.TextStringID = 363;
            txtMa_Km.CharacterCasing = CharacterCasing.Upper;
            txtMa_Km.CheckTextSearched = false;
            txtMa_Km.DisabledForeColor = Color.Empty;
            txtMa_Km.EmptyIsValid = true;
            txtMa_Km.FieldDisplay = "Ten_Km";
            txtMa_Km.FieldName = string.Empty;
            txtMa_Km.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtMa_Km.Location = new Point(126, 222);
            txtMa_Km.MaxLength = 32;
            txtMa_Km.Name = "txtMa_Km";
            txtMa_Km.OldValue = null;
            txtMa_Km.Size = new Size(100, 20);
            txtMa_Km.TabIndex = 8;
            txtMa_Km.TableName = "AV9001";
            txtMa_Km.TextDisplay = txtTen_Km;
            txtMa_Km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Km.Value = resources.GetObject("txtMa_Km.Value");
            txtTen_Km.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTen_Km.BackColor = SystemColors.Control;
            txtTen_Km.BorderStyle = BorderStyle.None;
            txtTen_Km.CheckTextSearched = false;
            txtTen_Km.DisabledForeColor = Color.Blue;
            txtTen_Km.Enabled = false;
            txtTen_Km.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtTen_Km.ForeColor = Color.Blue;
            txtTen_Km.Location = new Point(232, 226);
            txtTen_Km.Name = "txtTen_Km";
            txtTen_Km.OldValue = null;
            txtTen_Km.Size = new Size(427, 13);
            txtTen_Km.TabIndex = 96;
            txtTen_Km.Value = resources.GetObject("txtTen_Km.Value");
            txtDien_Giai.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDien_Giai.CheckTextSearched = false;
            txtDien_Giai.DisabledForeColor = Color.Blue;
            txtDien_Giai.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtDien_Giai.Location = new Point(126, 350);
            txtDien_Giai.MaxLength = 254;
            txtDien_Giai.Name = "txtDien_Giai";
            txtDien_Giai.OldValue = null;
            txtDien_Giai.Size = new Size(533, 20);
            txtDien_Giai.TabIndex = 12;
            txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            txtDesc_EN.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDesc_EN.CheckTextSearched = false;
            txtDesc_EN.DisabledForeColor = Color.Blue;
            txtDesc_EN.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtDesc_EN.Location = new Point(126, 382);
            txtDesc_EN.MaxLength = 254;
            txtDesc_EN.Name = "txtDesc_EN";
            txtDesc_EN.OldValue = null;
            txtDesc_EN.Size = new Size(533, 20);
            txtDesc_EN.TabIndex = 13;
            txtDesc_EN.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            txtDesc_EN.Value = resources.GetObject("txtDesc_EN.Value");
            txtOng_Ba.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtOng_Ba.CheckTextSearched = false;
            txtOng_Ba.DisabledForeColor = Color.Blue;
            txtOng_Ba.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtOng_Ba.Location = new Point(126, 414);
            txtOng_Ba.MaxLength = 128;
            txtOng_Ba.Name = "txtOng_Ba";
            txtOng_Ba.OldValue = null;
            txtOng_Ba.Size = new Size(533, 20);
            txtOng_Ba.TabIndex = 14;
            txtOng_Ba.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtOng_Ba.Value = resources.GetObject("txtOng_Ba.Value");
            lblDien_Giai.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblDien_Giai.Location = new Point(12, 346);
            lblDien_Giai.Name = "lblDien_Giai";
            lblDien_Giai.Size = new Size(108, 28);
            lblDien_Giai.TabIndex = 97;
            lblDien_Giai.Text = "Diễn giải";
            lblDien_Giai.TextAlign = ContentAlignment.MiddleLeft;
            lblDien_Giai.TextStringID = 285;
            lblDesc_EN.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblDesc_EN.Location = new Point(12, 378);
            lblDesc_EN.Name = "lblDesc_EN";
            lblDesc_EN.Size = new Size(108, 28);
            lblDesc_EN.TabIndex = 97;
            lblDesc_EN.Text = "Diễn giải (Tiếng Anh)";
            lblDesc_EN.TextAlign = ContentAlignment.MiddleLeft;
            lblDesc_EN.TextStringID = 286;
            lblOng_Ba.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblOng_Ba.Location = new Point(12, 410);
            lblOng_Ba.Name = "lblOng_Ba";
            lblOng_Ba.Size = new Size(108, 28);
            lblOng_Ba.TabIndex = 97;
            lblOng_Ba.Text = "Ông, bà";
            lblOng_Ba.TextAlign = ContentAlignment.MiddleLeft;
            lblOng_Ba.TextStringID = 326;
            lblLine2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblLine2.BorderStyle = BorderStyle.Fixed3D;
            lblLine2.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblLine2.Location = new Point(12, 445);
            lblLine2.Name = "lblLine2";
            lblLine2.Size = new Size(647, 2);
            lblLine2.TabIndex = 99;
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            btnClose.Location = new Point(539, 459);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(120, 23);
            btnClose.TabIndex = 16;
            btnClose.Text = "Đóng";
            btnClose.TextStringID = 517;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnOK.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            btnOK.Location = new Point(413, 459);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(120, 23);
            btnOK.TabIndex = 15;
            btnOK.Text = "Đồng ý";
            btnOK.TextStringID = 275;
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            txtMa_Ct_List.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtMa_Ct_List.CharacterCasing = CharacterCasing.Upper;
            txtMa_Ct_List.CheckTextSearched = false;
            txtMa_Ct_List.DisabledForeColor = Color.Blue;
            txtMa_Ct_List.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtMa_Ct_List.Location = new Point(126, 19);
            txtMa_Ct_List.MaxLength = 128;
            txtMa_Ct_List.Name = "txtMa_Ct_List";
            txtMa_Ct_List.OldValue = null;
            txtMa_Ct_List.Size = new Size(533, 20);
            txtMa_Ct_List.TabIndex = 0;
            txtMa_Ct_List.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            txtMa_Ct_List.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Ct_List.Value = resources.GetObject("txtMa_Ct_List.Value");
            lblMa_Ct_List.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblMa_Ct_List.Location = new Point(12, 15);
            lblMa_Ct_List.Name = "lblMa_Ct_List";
            lblMa_Ct_List.Size = new Size(108, 28);
            lblMa_Ct_List.TabIndex = 100;
            lblMa_Ct_List.Text = "Mã CT";
            lblMa_Ct_List.TextAlign = ContentAlignment.MiddleLeft;
            lblMa_Ct_List.TextStringID = 1433;
            lblMa_Nx.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblMa_Nx.Location = new Point(12, 250);
            lblMa_Nx.Name = "lblMa_Nx";
            lblMa_Nx.Size = new Size(108, 28);
            lblMa_Nx.TabIndex = 97;
            lblMa_Nx.Text = "Mã NX";
            lblMa_Nx.TextAlign = ContentAlignment.MiddleLeft;
            lblMa_Nx.TextStringID = 364;
            txtMa_Nx.CharacterCasing = CharacterCasing.Upper;
            txtMa_Nx.CheckTextSearched = false;
            txtMa_Nx.DisabledForeColor = Color.Empty;
            txtMa_Nx.EmptyIsValid = true;
            txtMa_Nx.FieldDisplay = "Ten_Nx";
            txtMa_Nx.FieldName = string.Empty;
            txtMa_Nx.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtMa_Nx.Location = new Point(126, 254);
            txtMa_Nx.MaxLength = 32;
            txtMa_Nx.Name = "txtMa_Nx";
            txtMa_Nx.OldValue = null;
            txtMa_Nx.Size = new Size(100, 20);
            txtMa_Nx.TabIndex = 9;
            txtMa_Nx.TableName = "AV9002";
            txtMa_Nx.TextDisplay = txtTen_Nx;
            txtMa_Nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtMa_Nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtMa_Nx.Value = resources.GetObject("txtMa_Nx.Value");
            txtTen_Nx.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTen_Nx.BackColor = SystemColors.Control;
            txtTen_Nx.BorderStyle = BorderStyle.None;
            txtTen_Nx.CheckTextSearched = false;
            txtTen_Nx.DisabledForeColor = Color.Blue;
            txtTen_Nx.Enabled = false;
            txtTen_Nx.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtTen_Nx.ForeColor = Color.Blue;
            txtTen_Nx.Location = new Point(232, 258);
            txtTen_Nx.Name = "txtTen_Nx";
            txtTen_Nx.OldValue = null;
            txtTen_Nx.Size = new Size(427, 13);
            txtTen_Nx.TabIndex = 96;
            txtTen_Nx.Value = resources.GetObject("txtTen_Nx.Value");
            lblTk_No.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblTk_No.Location = new Point(12, 282);
            lblTk_No.Name = "lblTk_No";
            lblTk_No.Size = new Size(108, 28);
            lblTk_No.TabIndex = 97;
            lblTk_No.Text = "TK Nợ";
            lblTk_No.TextAlign = ContentAlignment.MiddleLeft;
            lblTk_No.TextStringID = 1337;
            txtTk_No.CharacterCasing = CharacterCasing.Upper;
            txtTk_No.CheckTextSearched = false;
            txtTk_No.DisabledForeColor = Color.Empty;
            txtTk_No.EmptyIsValid = true;
            txtTk_No.FieldDisplay = "Ten_Tk_No";
            txtTk_No.FieldName = string.Empty;
            txtTk_No.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtTk_No.Location = new Point(126, 286);
            txtTk_No.MaxLength = 32;
            txtTk_No.Name = "txtTk_No";
            txtTk_No.OldValue = null;
            txtTk_No.Size = new Size(100, 20);
            txtTk_No.TabIndex = 10;
            txtTk_No.TableName = "AV000";
            txtTk_No.TextDisplay = txtTen_Tk_No;
            txtTk_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtTk_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTk_No.Value = resources.GetObject("txtTk_No.Value");
            txtTen_Tk_No.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTen_Tk_No.BackColor = SystemColors.Control;
            txtTen_Tk_No.BorderStyle = BorderStyle.None;
            txtTen_Tk_No.CheckTextSearched = false;
            txtTen_Tk_No.DisabledForeColor = Color.Blue;
            txtTen_Tk_No.Enabled = false;
            txtTen_Tk_No.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtTen_Tk_No.ForeColor = Color.Blue;
            txtTen_Tk_No.Location = new Point(232, 290);
            txtTen_Tk_No.Name = "txtTen_Tk_No";
            txtTen_Tk_No.OldValue = null;
            txtTen_Tk_No.Size = new Size(427, 13);
            txtTen_Tk_No.TabIndex = 96;
            txtTen_Tk_No.Value = resources.GetObject("txtTen_Tk_No.Value");
            lblTk_Co.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            lblTk_Co.Location = new Point(12, 314);
            lblTk_Co.Name = "lblTk_Co";
            lblTk_Co.Size = new Size(108, 28);
            lblTk_Co.TabIndex = 97;
            lblTk_Co.Text = "TK Có";
            lblTk_Co.TextAlign = ContentAlignment.MiddleLeft;
            lblTk_Co.TextStringID = 1338;
            txtTk_Co.CharacterCasing = CharacterCasing.Upper;
            txtTk_Co.CheckTextSearched = false;
            txtTk_Co.DisabledForeColor = Color.Empty;
            txtTk_Co.EmptyIsValid = true;
            txtTk_Co.FieldDisplay = "Ten_Tk_No";
            txtTk_Co.FieldName = string.Empty;
            txtTk_Co.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtTk_Co.Location = new Point(126, 318);
            txtTk_Co.MaxLength = 32;
            txtTk_Co.Name = "txtTk_Co";
            txtTk_Co.OldValue = null;
            txtTk_Co.Size = new Size(100, 20);
            txtTk_Co.TabIndex = 11;
            txtTk_Co.TableName = "AV000";
            txtTk_Co.TextDisplay = txtTen_Tk_Co;
            txtTk_Co.UserTextLength = EZInstance.TextControlLength.ItemCode;
            txtTk_Co.UserTrimMode = EZInstance.TextControlTrimMode.All;
            txtTk_Co.Value = resources.GetObject("txtTk_Co.Value");
            txtTen_Tk_Co.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTen_Tk_Co.BackColor = SystemColors.Control;
            txtTen_Tk_Co.BorderStyle = BorderStyle.None;
            txtTen_Tk_Co.CheckTextSearched = false;
            txtTen_Tk_Co.DisabledForeColor = Color.Blue;
            txtTen_Tk_Co.Enabled = false;
            txtTen_Tk_Co.Font = new Font(StringDecryptor.Get(-1796285428), 8.25f);
            txtTen_Tk_Co.ForeColor = Color.Blue;
            txtTen_Tk_Co.Location = new Point(232, 322);
            txtTen_Tk_Co.Name = "txtTen_Tk_Co";
            txtTen_Tk_Co.OldValue = null;
            txtTen_Tk_Co.Size = new Size(427, 13);
            txtTen_Tk_Co.TabIndex = 96;
            txtTen_Tk_Co.Value = resources.GetObject("txtTen_Tk_Co.Value");
            base.CancelButton = btnClose;
            base.ClientSize = new Size(671, 494);
            base.Controls.Add(txtMa_Ct_List);
            base.Controls.Add(lblMa_Ct_List);
            base.Controls.Add(btnClose);
            base.Controls.Add(btnOK);
            base.Controls.Add(lblLine2);
            base.Controls.Add(txtOng_Ba);
            base.Controls.Add(txtDesc_EN);
            base.Controls.Add(txtDien_Giai);
            base.Controls.Add(txtTen_Tk_Co);
            base.Controls.Add(txtTen_Km);
            base.Controls.Add(txtTen_Tk_No);
            base.Controls.Add(txtTen_Sp);
            base.Controls.Add(txtTen_Nx);
            base.Controls.Add(txtTen_Bp);
            base.Controls.Add(txtTen_Hd);
            base.Controls.Add(txtTk_Co);
            base.Controls.Add(txtMa_Km);
            base.Controls.Add(lblOng_Ba);
            base.Controls.Add(lblDesc_EN);
            base.Controls.Add(lblTk_Co);
            base.Controls.Add(lblDien_Giai);
            base.Controls.Add(txtTk_No);
            base.Controls.Add(lblMa_Km);
            base.Controls.Add(lblTk_No);
            base.Controls.Add(txtMa_Sp);
            base.Controls.Add(txtMa_Nx);
            base.Controls.Add(lblMa_Sp);
            base.Controls.Add(lblMa_Nx);
            base.Controls.Add(txtMa_Bp);
            base.Controls.Add(lblMa_Bp);
            base.Controls.Add(txtMa_Hd);
            base.Controls.Add(lblMa_Hd);
            base.Controls.Add(nudTTien_Nt2);
            base.Controls.Add(nudTTien_Nt1);
            base.Controls.Add(txtSo_Ct2);
            base.Controls.Add(lblTTien_Nt2);
            base.Controls.Add(lblSo_Ct2);
            base.Controls.Add(lblLine);
            base.Controls.Add(lblTTien_Nt1);
            base.Controls.Add(txtSo_Ct1);
            base.Controls.Add(lblSo_Ct1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormVCT00NExpress";
            Text = "Thông tin trên từng hóa đơn";
            TextStringID = 276;
            base.Controls.SetChildIndex(lblSo_Ct1, 0);
            base.Controls.SetChildIndex(txtSo_Ct1, 0);
            base.Controls.SetChildIndex(lblTTien_Nt1, 0);
            base.Controls.SetChildIndex(lblLine, 0);
            base.Controls.SetChildIndex(lblSo_Ct2, 0);
            base.Controls.SetChildIndex(lblTTien_Nt2, 0);
            base.Controls.SetChildIndex(txtSo_Ct2, 0);
            base.Controls.SetChildIndex(nudTTien_Nt1, 0);
            base.Controls.SetChildIndex(nudTTien_Nt2, 0);
            base.Controls.SetChildIndex(lblMa_Hd, 0);
            base.Controls.SetChildIndex(txtMa_Hd, 0);
            base.Controls.SetChildIndex(lblMa_Bp, 0);
            base.Controls.SetChildIndex(txtMa_Bp, 0);
            base.Controls.SetChildIndex(lblMa_Nx, 0);
            base.Controls.SetChildIndex(lblMa_Sp, 0);
            base.Controls.SetChildIndex(txtMa_Nx, 0);
            base.Controls.SetChildIndex(txtMa_Sp, 0);
            base.Controls.SetChildIndex(lblTk_No, 0);
            base.Controls.SetChildIndex(lblMa_Km, 0);
            base.Controls.SetChildIndex(txtTk_No, 0);
            base.Controls.SetChildIndex(lblDien_Giai, 0);
            base.Controls.SetChildIndex(lblTk_Co, 0);
            base.Controls.SetChildIndex(lblDesc_EN, 0);
            base.Controls.SetChildIndex(lblOng_Ba, 0);
            base.Controls.SetChildIndex(txtMa_Km, 0);
            base.Controls.SetChildIndex(txtTk_Co, 0);
            base.Controls.SetChildIndex(txtTen_Hd, 0);
            base.Controls.SetChildIndex(txtTen_Bp, 0);
            base.Controls.SetChildIndex(txtTen_Nx, 0);
            base.Controls.SetChildIndex(txtTen_Sp, 0);
            base.Controls.SetChildIndex(txtTen_Tk_No, 0);
            base.Controls.SetChildIndex(txtTen_Km, 0);
            base.Controls.SetChildIndex(txtTen_Tk_Co, 0);
            base.Controls.SetChildIndex(txtDien_Giai, 0);
            base.Controls.SetChildIndex(txtDesc_EN, 0);
            base.Controls.SetChildIndex(txtOng_Ba, 0);
            base.Controls.SetChildIndex(lblLine2, 0);
            base.Controls.SetChildIndex(btnOK, 0);
            base.Controls.SetChildIndex(btnClose, 0);
            base.Controls.SetChildIndex(lblMa_Ct_List, 0);
            base.Controls.SetChildIndex(txtMa_Ct_List, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
