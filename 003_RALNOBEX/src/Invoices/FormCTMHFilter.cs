/*
 * A filter dialog that collects criteria for listing vouchers: date and number ranges, accounts,
 * an amount range, currency, lookup codes, two description texts, three category codes and three
 * option groups. The caller sets the public properties, shows the form, then reads CheckAccepted
 * to learn whether the refresh button or Ctrl+Enter closed it, and reads the same properties back.
 * Each property reads or writes one control's Value, so the controls are the only store of the
 * criteria. The two date properties also share state with EZInstance, writing its working dates
 * whenever they are read.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public class FormCTMHFilter : FormControl
    {
        private LabelControl lblNgay_Ct1;
        private TextDate txtNgay_Ct1;
        private LabelControl lblNgay_Ct2;
        private TextDate txtNgay_Ct2;
        private TextControl txtSo_Ct1;
        private TextControl txtSo_Ct2;
        private LabelControl lblSo_Ct;
        private LabelControl lblTk;
        private TextControl txtTk_ten;
        private TextSearch fstTk;
        private LabelControl lblLckdTKDu;
        private GBoxControl rdgFilterByUser;
        private RdioControl rdoPost;
        private RdioControl rdoUnpost;
        private LabelControl lblTkDu;
        private TextSearch fstTk_du;
        private TextNumeric txtTien1;
        private LabelControl lblTien;
        private TextNumeric txtTien2;
        private LabelControl lblTien1;
        private TextControl txtTk_du_ten;
        private GBoxControl rdgLocked;
        private RdioControl rdoLockedAll;
        private RdioControl rdoLocked;
        private RdioControl rdoUnlock;
        private GBoxControl rdgPosted;
        private RdioControl rdoPostedAll;
        private RdioControl rdoDisabled;
        private RdioControl rdoCheck;
        private RdioControl rdoUnapproved;
        private LabelControl lblma_tte;
        private TextOption txtma_tte;
        private LabelControl lblMa_km;
        private TextSearch fstMa_km;
        private TextControl txtten_km;
        private LabelControl lblMa_bp;
        private TextSearch fstMa_bp;
        private TextControl txtten_bp;
        private LabelControl lblMa_hd;
        private TextSearch fstMa_hd;
        private TextControl txtten_hd;
        private LabelControl lblMa_dt;
        private TextSearch fstMa_dt;
        private TextControl txtten_dt;
        private LabelControl lblMa_sp;
        private TextSearch fstMa_sp;
        private TextControl txtten_sp;
        private LabelControl lblten_hdtt;
        private TextControl txtten_hdtt;
        private LabelControl lblma_hdtt;
        private TextControl txtma_hdtt;
        private LabelControl lblghi_chu;
        private TextSearch fstMa_loai1;
        private TextSearch fstMa_loai2;
        private TextSearch fstMa_loai3;
        private BtnControl btnRefresh;
        private BtnControl btnClose;
        private TextControl txtten_nx;
        private TextSearch fstMa_nx;
        private LabelControl lblma_nx;
        private TextControl txtten_kho;
        private TextSearch fstMa_kho;
        private LabelControl lblma_kho;
        private TextControl txtten_vt;
        private TextSearch fstMa_vt;
        private LabelControl lblma_vt;
        /// <summary>
        /// Set to true only by txtRefresh_Click; closing through btnClose leaves it unchanged, so a
        /// reused form keeps whatever value it last had.
        /// </summary>
        private bool _CheckAccepted;
        private System.ComponentModel.IContainer components;

        public FormCTMHFilter()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the designer's mask on txtma_tte with
            // a string fetched by numeric key followed by EZInstance.Currencies; the designer's
            // default value "P" is kept.
            txtma_tte.InputMask = StringDecryptor.Get(-1796329316) + EZInstance.Currencies;
        }

        public bool CheckAccepted
        {
            get { return _CheckAccepted; }
            set { _CheckAccepted = value; }
        }

        /// <summary>
        /// Reading has a side effect: a non-DBNull date is stored into EZInstance.StartWorkingDate
        /// and that stored value is returned. An empty box returns DBNull.Value and leaves the
        /// global unchanged.
        /// </summary>
        public object Ngay_Ct1
        {
            get
            {
                if (txtNgay_Ct1.Value != DBNull.Value)
                {
                    // The cast needs the control's value to be a DateTime whenever it is not
                    // DBNull.
                    EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
                    return EZInstance.StartWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                // Null or DBNull falls back to the current global start date, so the box is never
                // left empty by this setter.
                if (value == DBNull.Value || value == null) value = EZInstance.StartWorkingDate;
                txtNgay_Ct1.Value = value;
            }
        }

        /// <summary>
        /// Same pattern as Ngay_Ct1, using EZInstance.EndWorkingDate.
        /// </summary>
        public object Ngay_Ct2
        {
            get
            {
                if (txtNgay_Ct2.Value != DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;
                    return EZInstance.EndWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                if (value == DBNull.Value || value == null) value = EZInstance.EndWorkingDate;
                txtNgay_Ct2.Value = value;
            }
        }

        public object So_Ct1
        {
            get { return txtSo_Ct1.Value; }
            set { txtSo_Ct1.Value = value; }
        }

        public object So_Ct2
        {
            get { return txtSo_Ct2.Value; }
            set { txtSo_Ct2.Value = value; }
        }

        public object Tk
        {
            get { return fstTk.Value; }
            set { fstTk.Value = value; }
        }

        public object Tk_Du
        {
            get { return fstTk_du.Value; }
            set { fstTk_du.Value = value; }
        }

        public object Tien1
        {
            get { return txtTien1.Value; }
            set { txtTien1.Value = value; }
        }

        public object Tien2
        {
            get { return txtTien2.Value; }
            set { txtTien2.Value = value; }
        }

        public object Ma_Tte
        {
            get { return txtma_tte.Value; }
            set { txtma_tte.Value = value; }
        }

        public object Ma_Km
        {
            get { return fstMa_km.Value; }
            set { fstMa_km.Value = value; }
        }

        public object Ma_Bp
        {
            get { return fstMa_bp.Value; }
            set { fstMa_bp.Value = value; }
        }

        public object Ma_Hd
        {
            get { return fstMa_hd.Value; }
            set { fstMa_hd.Value = value; }
        }

        public object Ma_Dt
        {
            get { return fstMa_dt.Value; }
            set { fstMa_dt.Value = value; }
        }

        public object Ma_Sp
        {
            get { return fstMa_sp.Value; }
            set { fstMa_sp.Value = value; }
        }

        public object Ma_Nx
        {
            get { return fstMa_nx.Value; }
            set { fstMa_nx.Value = value; }
        }

        public object Ma_Kho
        {
            get { return fstMa_kho.Value; }
            set { fstMa_kho.Value = value; }
        }

        public object Ma_Vt
        {
            get { return fstMa_vt.Value; }
            set { fstMa_vt.Value = value; }
        }

        /// <summary>
        /// Backed by txtten_hdtt, the first description box.
        /// </summary>
        public object Dien_Giai
        {
            get { return txtten_hdtt.Value; }
            set { txtten_hdtt.Value = value; }
        }

        /// <summary>
        /// Backed by txtma_hdtt, the second description box, not by a code field.
        /// </summary>
        public object Ghi_Chu
        {
            get { return txtma_hdtt.Value; }
            set { txtma_hdtt.Value = value; }
        }

        public object Ma_Loai1
        {
            get { return fstMa_loai1.Value; }
            set { fstMa_loai1.Value = value; }
        }

        public object Ma_Loai2
        {
            get { return fstMa_loai2.Value; }
            set { fstMa_loai2.Value = value; }
        }

        public object Ma_Loai3
        {
            get { return fstMa_loai3.Value; }
            set { fstMa_loai3.Value = value; }
        }

        /// <summary>
        /// Returns the group control's integer Value over its two radio buttons; Posted and Locked
        /// work the same way over four and three buttons.
        /// </summary>
        public int FilterByUser
        {
            get { return rdgFilterByUser.Value; }
            set { rdgFilterByUser.Value = value; }
        }

        public int Posted
        {
            get { return rdgPosted.Value; }
            set { rdgPosted.Value = value; }
        }

        public int Locked
        {
            get { return rdgLocked.Value; }
            set { rdgLocked.Value = value; }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys.Back | Keys.LButton | Keys.MButton is 8 | 1 | 4 = 13, the value of Keys.Enter,
            // so this matches Ctrl+Enter and accepts exactly as the refresh button does; returning
            // true stops further handling of the key.
            if (keyData == (Keys.Control | Keys.Back | Keys.LButton | Keys.MButton))
            {
                txtRefresh_Click();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Marks acceptance before closing so the caller can tell this path from a plain close.
        /// </summary>
        private void txtRefresh_Click()
        {
            CheckAccepted = true;
            Close();
        }

        private void txtRefresh_Click(object sender, EventArgs e)
        {
            txtRefresh_Click();
        }

        /// <summary>
        /// Leaves CheckAccepted untouched; the button is also the form's CancelButton with
        /// DialogResult Cancel, so Esc ends here too.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Windows Form Designer generated code

        #region Components

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Creates and places every control, links each lookup box to its name display through
        /// TextDisplay and to its table through TableName, and loads starting values from the
        /// form's resources. Only fstMa_loai1 gets a FirstFilter, limiting its lookup to rows whose
        /// loai is '1'.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTMHFilter));
            this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.lblSo_Ct = new RALNOBEX.Controls.LabelControl();
            this.lblTk = new RALNOBEX.Controls.LabelControl();
            this.txtTk_ten = new RALNOBEX.Controls.TextControl();
            this.fstTk = new RALNOBEX.Controls.TextSearch();
            this.lblLckdTKDu = new RALNOBEX.Controls.LabelControl();
            this.rdgFilterByUser = new RALNOBEX.Controls.GBoxControl();
            this.rdoPost = new RALNOBEX.Controls.RdioControl();
            this.rdoUnpost = new RALNOBEX.Controls.RdioControl();
            this.lblTkDu = new RALNOBEX.Controls.LabelControl();
            this.fstTk_du = new RALNOBEX.Controls.TextSearch();
            this.txtTk_du_ten = new RALNOBEX.Controls.TextControl();
            this.txtTien1 = new RALNOBEX.Controls.TextNumeric();
            this.lblTien = new RALNOBEX.Controls.LabelControl();
            this.txtTien2 = new RALNOBEX.Controls.TextNumeric();
            this.lblTien1 = new RALNOBEX.Controls.LabelControl();
            this.rdgLocked = new RALNOBEX.Controls.GBoxControl();
            this.rdoLockedAll = new RALNOBEX.Controls.RdioControl();
            this.rdoLocked = new RALNOBEX.Controls.RdioControl();
            this.rdoUnlock = new RALNOBEX.Controls.RdioControl();
            this.rdgPosted = new RALNOBEX.Controls.GBoxControl();
            this.rdoPostedAll = new RALNOBEX.Controls.RdioControl();
            this.rdoDisabled = new RALNOBEX.Controls.RdioControl();
            this.rdoCheck = new RALNOBEX.Controls.RdioControl();
            this.rdoUnapproved = new RALNOBEX.Controls.RdioControl();
            this.lblma_tte = new RALNOBEX.Controls.LabelControl();
            this.txtma_tte = new RALNOBEX.Controls.TextOption();
            this.lblMa_km = new RALNOBEX.Controls.LabelControl();
            this.fstMa_km = new RALNOBEX.Controls.TextSearch();
            this.txtten_km = new RALNOBEX.Controls.TextControl();
            this.lblMa_bp = new RALNOBEX.Controls.LabelControl();
            this.fstMa_bp = new RALNOBEX.Controls.TextSearch();
            this.txtten_bp = new RALNOBEX.Controls.TextControl();
            this.lblMa_hd = new RALNOBEX.Controls.LabelControl();
            this.fstMa_hd = new RALNOBEX.Controls.TextSearch();
            this.txtten_hd = new RALNOBEX.Controls.TextControl();
            this.lblMa_dt = new RALNOBEX.Controls.LabelControl();
            this.fstMa_dt = new RALNOBEX.Controls.TextSearch();
            this.txtten_dt = new RALNOBEX.Controls.TextControl();
            this.lblMa_sp = new RALNOBEX.Controls.LabelControl();
            this.fstMa_sp = new RALNOBEX.Controls.TextSearch();
            this.txtten_sp = new RALNOBEX.Controls.TextControl();
            this.lblten_hdtt = new RALNOBEX.Controls.LabelControl();
            this.txtten_hdtt = new RALNOBEX.Controls.TextControl();
            this.lblma_hdtt = new RALNOBEX.Controls.LabelControl();
            this.txtma_hdtt = new RALNOBEX.Controls.TextControl();
            this.lblghi_chu = new RALNOBEX.Controls.LabelControl();
            this.fstMa_loai1 = new RALNOBEX.Controls.TextSearch();
            this.fstMa_loai2 = new RALNOBEX.Controls.TextSearch();
            this.fstMa_loai3 = new RALNOBEX.Controls.TextSearch();
            this.btnRefresh = new RALNOBEX.Controls.BtnControl();
            this.btnClose = new RALNOBEX.Controls.BtnControl();
            this.txtten_nx = new RALNOBEX.Controls.TextControl();
            this.fstMa_nx = new RALNOBEX.Controls.TextSearch();
            this.lblma_nx = new RALNOBEX.Controls.LabelControl();
            this.txtten_kho = new RALNOBEX.Controls.TextControl();
            this.fstMa_kho = new RALNOBEX.Controls.TextSearch();
            this.lblma_kho = new RALNOBEX.Controls.LabelControl();
            this.txtten_vt = new RALNOBEX.Controls.TextControl();
            this.fstMa_vt = new RALNOBEX.Controls.TextSearch();
            this.lblma_vt = new RALNOBEX.Controls.LabelControl();
            this.rdgFilterByUser.SuspendLayout();
            this.rdgLocked.SuspendLayout();
            this.rdgPosted.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Arial", 8.25F);

            // 
            // lblNgay_Ct1
            // 
            this.lblNgay_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 15);
            this.lblNgay_Ct1.Name = "lblNgay_Ct1";
            this.lblNgay_Ct1.Size = new System.Drawing.Size(92, 28);
            this.lblNgay_Ct1.TabIndex = 0;
            this.lblNgay_Ct1.Text = "Từ Ngày";
            this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = 273;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(108, 19);
            this.txtNgay_Ct1.Mask = "99/99/9999";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 0;
            this.txtNgay_Ct1.Value = resources.GetObject("txtNgay_Ct1.Value");
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblNgay_Ct2.Location = new System.Drawing.Point(218, 15);
            this.lblNgay_Ct2.Name = "lblNgay_Ct2";
            this.lblNgay_Ct2.Size = new System.Drawing.Size(92, 28);
            this.lblNgay_Ct2.TabIndex = 0;
            this.lblNgay_Ct2.Text = "Đến Ngày";
            this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct2.TextStringID = 272;
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(316, 19);
            this.txtNgay_Ct2.Mask = "99/99/9999";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 1;
            this.txtNgay_Ct2.Value = resources.GetObject("txtNgay_Ct2.Value");
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct1.CheckTextSearched = false;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSo_Ct1.Location = new System.Drawing.Point(108, 51);
            this.txtSo_Ct1.MaxLength = 20;
            this.txtSo_Ct1.Name = "txtSo_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct1.TabIndex = 2;
            this.txtSo_Ct1.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtSo_Ct1.Value = resources.GetObject("txtSo_Ct1.Value");
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct2.CheckTextSearched = false;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtSo_Ct2.Location = new System.Drawing.Point(316, 51);
            this.txtSo_Ct2.MaxLength = 20;
            this.txtSo_Ct2.Name = "txtSo_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct2.TabIndex = 3;
            this.txtSo_Ct2.UserTextLength = EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtSo_Ct2.Value = resources.GetObject("txtSo_Ct2.Value");
            // 
            // lblSo_Ct
            // 
            this.lblSo_Ct.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblSo_Ct.Location = new System.Drawing.Point(12, 47);
            this.lblSo_Ct.Name = "lblSo_Ct";
            this.lblSo_Ct.Size = new System.Drawing.Size(92, 28);
            this.lblSo_Ct.TabIndex = 0;
            this.lblSo_Ct.Text = "Số chứng từ";
            this.lblSo_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSo_Ct.TextStringID = 341;
            // 
            // lblTk
            // 
            this.lblTk.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTk.Location = new System.Drawing.Point(218, 47);
            this.lblTk.Name = "lblTk";
            this.lblTk.Size = new System.Drawing.Size(92, 28);
            this.lblTk.TabIndex = 0;
            this.lblTk.Text = "Đến";
            this.lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTk.TextStringID = 342;
            // 
            // txtTk_ten
            // 
            this.txtTk_ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTk_ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtTk_ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTk_ten.CheckTextSearched = false;
            this.txtTk_ten.Enabled = false;
            this.txtTk_ten.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTk_ten.ForeColor = System.Drawing.Color.Blue;
            this.txtTk_ten.Location = new System.Drawing.Point(214, 86);
            this.txtTk_ten.Name = "txtTk_ten";
            this.txtTk_ten.OldValue = null;
            this.txtTk_ten.Size = new System.Drawing.Size(750, 13);
            this.txtTk_ten.TabIndex = 79;
            this.txtTk_ten.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTk_ten.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTk_ten.Value = resources.GetObject("txtTk_ten.Value");
            // 
            // fstTk
            // 
            this.fstTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fstTk.CheckTextSearched = false;
            this.fstTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.fstTk.EmptyIsValid = true;
            this.fstTk.FieldDisplay = "Ten_Tk";
            this.fstTk.FieldName = "";
            this.fstTk.Font = new System.Drawing.Font("Arial", 8.25F);
            this.fstTk.FoundIsValid = true;
            this.fstTk.Location = new System.Drawing.Point(108, 83);
            this.fstTk.MaxLength = 32;
            this.fstTk.Name = "fstTk";
            this.fstTk.OldValue = null;
            this.fstTk.Size = new System.Drawing.Size(100, 20);
            this.fstTk.TabIndex = 4;
            this.fstTk.TableName = "SO_1";
            this.fstTk.TextDisplay = this.txtTk_ten;
            this.fstTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fstTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fstTk.Value = resources.GetObject("fstTk.Value");
            // 
            // lblLckdTKDu
            // 
            this.lblLckdTKDu.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblLckdTKDu.Location = new System.Drawing.Point(12, 79);
            this.lblLckdTKDu.Name = "lblLckdTKDu";
            this.lblLckdTKDu.Size = new System.Drawing.Size(92, 28);
            this.lblLckdTKDu.TabIndex = 78;
            this.lblLckdTKDu.Text = "Tk công nợ";
            this.lblLckdTKDu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLckdTKDu.TextStringID = 416;
            // 
            // rdgFilterByUser
            // 
            this.rdgFilterByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdgFilterByUser.Controls.Add(this.rdoPost);
            this.rdgFilterByUser.Controls.Add(this.rdoUnpost);
            this.rdgFilterByUser.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdgFilterByUser.Location = new System.Drawing.Point(15, 533);
            this.rdgFilterByUser.Name = "rdgFilterByUser";
            this.rdgFilterByUser.OptionBox = true;
            this.rdgFilterByUser.Size = new System.Drawing.Size(301, 67);
            this.rdgFilterByUser.TabIndex = 23;
            this.rdgFilterByUser.TabStop = false;
            this.rdgFilterByUser.Text = "Giới hạn theo người dùng";
            this.rdgFilterByUser.TextStringID = 346;
            // 
            // rdoPost
            // 
            this.rdoPost.AutoSize = true;
            this.rdoPost.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdoPost.Location = new System.Drawing.Point(138, 19);
            this.rdoPost.Name = "rdoPost";
            this.rdoPost.Size = new System.Drawing.Size(38, 18);
            this.rdoPost.TabIndex = 1;
            this.rdoPost.TabStop = true;
            this.rdoPost.Text = "Nhập";
            this.rdoPost.TextStringID = 347;
            this.rdoPost.UseVisualStyleBackColor = true;
            // 
            // rdoUnpost
            // 
            this.rdoUnpost.AutoSize = true;
            this.rdoUnpost.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdoUnpost.Location = new System.Drawing.Point(6, 19);
            this.rdoUnpost.Name = "rdoUnpost";
            this.rdoUnpost.Size = new System.Drawing.Size(56, 18);
            this.rdoUnpost.TabIndex = 0;
            this.rdoUnpost.TabStop = true;
            this.rdoUnpost.Text = "Nháp";
            this.rdoUnpost.TextStringID = 348;
            this.rdoUnpost.UseVisualStyleBackColor = true;
            // 
            // lblTkDu
            // 
            this.lblTkDu.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTkDu.Location = new System.Drawing.Point(12, 111);
            this.lblTkDu.Name = "lblTkDu";
            this.lblTkDu.Size = new System.Drawing.Size(92, 28);
            this.lblTkDu.TabIndex = 78;
            this.lblTkDu.Text = "Tk DT";
            this.lblTkDu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTkDu.TextStringID = 417;
            // 
            // fstTk_du
            // 
            this.fstTk_du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fstTk_du.CheckTextSearched = false;
            this.fstTk_du.DisabledForeColor = System.Drawing.Color.Empty;
            this.fstTk_du.EmptyIsValid = true;
            this.fstTk_du.FieldDisplay = "Ten_Tk";
            this.fstTk_du.FieldName = string.Empty;
            this.fstTk_du.Font = new System.Drawing.Font("Arial", 8.25F);
            this.fstTk_du.FoundIsValid = true;
            this.fstTk_du.Location = new System.Drawing.Point(108, 115);
            this.fstTk_du.MaxLength = 32;
            this.fstTk_du.Name = "fstTk_du";
            this.fstTk_du.OldValue = null;
            this.fstTk_du.Size = new System.Drawing.Size(100, 20);
            this.fstTk_du.TabIndex = 5;
            this.fstTk_du.TableName = "SO_1";
            this.fstTk_du.TextDisplay = this.txtTk_du_ten;
            this.fstTk_du.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fstTk_du.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fstTk_du.Value = resources.GetObject("fstTk_du.Value");
            // 
            // txtTk_du_ten
            // 
            this.txtTk_du_ten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTk_du_ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtTk_du_ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTk_du_ten.CheckTextSearched = false;
            this.txtTk_du_ten.Enabled = false;
            this.txtTk_du_ten.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTk_du_ten.ForeColor = System.Drawing.Color.Blue;
            this.txtTk_du_ten.Location = new System.Drawing.Point(214, 119);
            this.txtTk_du_ten.Name = "txtTk_du_ten";
            this.txtTk_du_ten.OldValue = null;
            this.txtTk_du_ten.Size = new System.Drawing.Size(750, 13);
            this.txtTk_du_ten.TabIndex = 79;
            this.txtTk_du_ten.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTk_du_ten.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTk_du_ten.Value = resources.GetObject("txtTk_du_ten.Value");
            // 
            // txtTien1
            // 
            this.txtTien1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTien1.Location = new System.Drawing.Point(316, 147);
            this.txtTien1.Name = "txtTien1";
            this.txtTien1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien1.OldValue = null;
            this.txtTien1.Size = new System.Drawing.Size(100, 20);
            this.txtTien1.TabIndex = 7;
            this.txtTien1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien1.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien1.Value = resources.GetObject("txtTien1.Value");
            // 
            // lblTien
            // 
            this.lblTien.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTien.Location = new System.Drawing.Point(218, 143);
            this.lblTien.Name = "lblTien";
            this.lblTien.Size = new System.Drawing.Size(92, 28);
            this.lblTien.TabIndex = 78;
            this.lblTien.Text = "Số tiền";
            this.lblTien.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTien.TextStringID = 418;
            // 
            // txtTien2
            // 
            this.txtTien2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTien2.Location = new System.Drawing.Point(572, 147);
            this.txtTien2.Name = "txtTien2";
            this.txtTien2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien2.OldValue = null;
            this.txtTien2.Size = new System.Drawing.Size(100, 20);
            this.txtTien2.TabIndex = 8;
            this.txtTien2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien2.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien2.Value = resources.GetObject("txtTien2.Value");
            // 
            // lblTien1
            // 
            this.lblTien1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblTien1.Location = new System.Drawing.Point(474, 143);
            this.lblTien1.Name = "lblTien1";
            this.lblTien1.Size = new System.Drawing.Size(92, 28);
            this.lblTien1.TabIndex = 0;
            this.lblTien1.Text = "Đến";
            this.lblTien1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTien1.TextStringID = 342;
            // 
            // rdgLocked
            // 
            this.rdgLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rdgLocked.Controls.Add(this.rdoLockedAll);
            this.rdgLocked.Controls.Add(this.rdoLocked);
            this.rdgLocked.Controls.Add(this.rdoUnlock);
            this.rdgLocked.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdgLocked.Location = new System.Drawing.Point(663, 533);
            this.rdgLocked.Name = "rdgLocked";
            this.rdgLocked.OptionBox = true;
            this.rdgLocked.Size = new System.Drawing.Size(301, 67);
            this.rdgLocked.TabIndex = 25;
            this.rdgLocked.TabStop = false;
            this.rdgLocked.Text = "Khoá";
            this.rdgLocked.TextStringID = 263;
            // 
            // rdoLockedAll
            // 
            this.rdoLockedAll.AutoSize = true;
            this.rdoLockedAll.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdoLockedAll.Location = new System.Drawing.Point(6, 19);
            this.rdoLockedAll.Name = "rdoLockedAll";
            this.rdoLockedAll.Size = new System.Drawing.Size(40, 18);
            this.rdoLockedAll.TabIndex = 0;
            this.rdoLockedAll.TabStop = true;
            this.rdoLockedAll.Text = "Tất cả";
            this.rdoLockedAll.TextStringID = 264;
            this.rdoLockedAll.UseVisualStyleBackColor = true;
            // 
            // rdoLocked
            // 
            this.rdoLocked.AutoSize = true;
            this.rdoLocked.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdoLocked.Location = new System.Drawing.Point(6, 43);
            this.rdoLocked.Name = "rdoLocked";
            this.rdoLocked.Size = new System.Drawing.Size(50, 18);
            this.rdoLocked.TabIndex = 1;
            this.rdoLocked.TabStop = true;
            this.rdoLocked.Text = "Khoá";
            this.rdoLocked.TextStringID = 263;
            this.rdoLocked.UseVisualStyleBackColor = true;
            // 
            // rdoUnlock
            // 
            this.rdoUnlock.AutoSize = true;
            this.rdoUnlock.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdoUnlock.Location = new System.Drawing.Point(131, 43);
            this.rdoUnlock.Name = "rdoUnlock";
            this.rdoUnlock.Size = new System.Drawing.Size(55, 18);
            this.rdoUnlock.TabIndex = 2;
            this.rdoUnlock.TabStop = true;
            this.rdoUnlock.Text = "Mở khó";
            this.rdoUnlock.TextStringID = 350;
            this.rdoUnlock.UseVisualStyleBackColor = true;
            // 
            // rdgPosted
            // 
            this.rdgPosted.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.rdgPosted.Controls.Add(this.rdoPostedAll);
            this.rdgPosted.Controls.Add(this.rdoCheck);
            this.rdgPosted.Controls.Add(this.rdoDisabled);
            this.rdgPosted.Controls.Add(this.rdoUnapproved);
            this.rdgPosted.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdgPosted.Location = new System.Drawing.Point(338, 533);
            this.rdgPosted.Name = "rdgPosted";
            this.rdgPosted.OptionBox = true;
            this.rdgPosted.Size = new System.Drawing.Size(301, 67);
            this.rdgPosted.TabIndex = 24;
            this.rdgPosted.TabStop = false;
            this.rdgPosted.Text = "Tình trạng ghi sổ";
            this.rdgPosted.TextStringID = 349;
            // 
            // rdoPostedAll
            // 
            this.rdoPostedAll.AutoSize = true;
            this.rdoPostedAll.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdoPostedAll.Location = new System.Drawing.Point(6, 19);
            this.rdoPostedAll.Name = "rdoPostedAll";
            this.rdoPostedAll.Size = new System.Drawing.Size(44, 18);
            this.rdoPostedAll.TabIndex = 0;
            this.rdoPostedAll.TabStop = true;
            this.rdoPostedAll.Text = "Tất cả";
            this.rdoPostedAll.TextStringID = 265;
            this.rdoPostedAll.UseVisualStyleBackColor = true;
            // 
            // rdoDisabled
            // 
            this.rdoDisabled.AutoSize = true;
            this.rdoDisabled.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdoDisabled.Location = new System.Drawing.Point(6, 43);
            this.rdoDisabled.Name = "rdoDisabled";
            this.rdoDisabled.Size = new System.Drawing.Size(55, 18);
            this.rdoDisabled.TabIndex = 1;
            this.rdoDisabled.TabStop = true;
            this.rdoDisabled.Text = "Huỷ";
            this.rdoDisabled.TextStringID = 266;
            this.rdoDisabled.UseVisualStyleBackColor = true;
            // 
            // rdoCheck
            // 
            this.rdoCheck.AutoSize = true;
            this.rdoCheck.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdoCheck.Location = new System.Drawing.Point(128, 19);
            this.rdoCheck.Name = "rdoCheck";
            this.rdoCheck.Size = new System.Drawing.Size(53, 18);
            this.rdoCheck.TabIndex = 2;
            this.rdoCheck.TabStop = true;
            this.rdoCheck.Text = "Duyệt";
            this.rdoCheck.TextStringID = 267;
            this.rdoCheck.UseVisualStyleBackColor = true;
            // 
            // rdoUnapproved
            // 
            this.rdoUnapproved.AutoSize = true;
            this.rdoUnapproved.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdoUnapproved.Location = new System.Drawing.Point(128, 43);
            this.rdoUnapproved.Name = "rdoUnapproved";
            this.rdoUnapproved.Size = new System.Drawing.Size(55, 18);
            this.rdoUnapproved.TabIndex = 3;
            this.rdoUnapproved.TabStop = true;
            this.rdoUnapproved.Text = "Mở khó";
            this.rdoUnapproved.TextStringID = 350;
            this.rdoUnapproved.UseVisualStyleBackColor = true;
            // 
            // lblma_tte
            // 
            this.lblma_tte.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblma_tte.Location = new System.Drawing.Point(12, 143);
            this.lblma_tte.Name = "lblma_tte";
            this.lblma_tte.Size = new System.Drawing.Size(92, 28);
            this.lblma_tte.TabIndex = 78;
            this.lblma_tte.Text = "Nguyên tệ";
            this.lblma_tte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblma_tte.TextStringID = 343;
            // 
            // txtma_tte
            // 
            this.txtma_tte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtma_tte.CheckTextSearched = false;
            this.txtma_tte.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtma_tte.InputMask = "B\\C P";
            this.txtma_tte.Location = new System.Drawing.Point(108, 147);
            this.txtma_tte.Name = "txtma_tte";
            this.txtma_tte.OldValue = null;
            this.txtma_tte.Size = new System.Drawing.Size(30, 20);
            this.txtma_tte.TabIndex = 6;
            this.txtma_tte.Text = "P";
            this.txtma_tte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtma_tte.UserTextLength = EZInstance.TextControlLength.None;
            this.txtma_tte.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtma_tte.Value = "P";
            // 
            // lblMa_km
            // 
            this.lblMa_km.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_km.Location = new System.Drawing.Point(12, 175);
            this.lblMa_km.Name = "lblMa_km";
            this.lblMa_km.Size = new System.Drawing.Size(92, 28);
            this.lblMa_km.TabIndex = 78;
            this.lblMa_km.Text = "Mã hợp đồng mua";
            this.lblMa_km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_km.TextStringID = 363;
            // 
            // fstMa_km
            // 
            this.fstMa_km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fstMa_km.CheckTextSearched = false;
            this.fstMa_km.DisabledForeColor = System.Drawing.Color.Empty;
            this.fstMa_km.EmptyIsValid = true;
            this.fstMa_km.FieldDisplay = "Ten_Km";
            this.fstMa_km.FieldName = string.Empty;
            this.fstMa_km.Font = new System.Drawing.Font("Arial", 8.25F);
            this.fstMa_km.FoundIsValid = true;
            this.fstMa_km.Location = new System.Drawing.Point(108, 179);
            this.fstMa_km.MaxLength = 32;
            this.fstMa_km.Name = "fstMa_km";
            this.fstMa_km.OldValue = null;
            this.fstMa_km.Size = new System.Drawing.Size(100, 20);
            this.fstMa_km.TabIndex = 9;
            this.fstMa_km.TableName = "SO_3001";
            this.fstMa_km.TextDisplay = this.txtten_km;
            this.fstMa_km.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fstMa_km.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fstMa_km.Value = resources.GetObject("fstMa_km.Value");
            // 
            // txtten_km
            // 
            this.txtten_km.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtten_km.BackColor = System.Drawing.SystemColors.Control;
            this.txtten_km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtten_km.CheckTextSearched = false;
            this.txtten_km.Enabled = false;
            this.txtten_km.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtten_km.ForeColor = System.Drawing.Color.Blue;
            this.txtten_km.Location = new System.Drawing.Point(214, 183);
            this.txtten_km.Name = "txtten_km";
            this.txtten_km.OldValue = null;
            this.txtten_km.Size = new System.Drawing.Size(750, 13);
            this.txtten_km.TabIndex = 79;
            this.txtten_km.UserTextLength = EZInstance.TextControlLength.None;
            this.txtten_km.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtten_km.Value = resources.GetObject("txtten_km.Value");
            // 
            // lblMa_bp
            // 
            this.lblMa_bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_bp.Location = new System.Drawing.Point(12, 207);
            this.lblMa_bp.Name = "lblMa_bp";
            this.lblMa_bp.Size = new System.Drawing.Size(92, 28);
            this.lblMa_bp.TabIndex = 78;
            this.lblMa_bp.Text = "Bộ phận";
            this.lblMa_bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_bp.TextStringID = 323;
            // 
            // fstMa_bp
            // 
            this.fstMa_bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fstMa_bp.CheckTextSearched = false;
            this.fstMa_bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.fstMa_bp.EmptyIsValid = true;
            this.fstMa_bp.FieldDisplay = "Ten_Bp";
            this.fstMa_bp.FieldName = string.Empty;
            this.fstMa_bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.fstMa_bp.FoundIsValid = true;
            this.fstMa_bp.Location = new System.Drawing.Point(108, 211);
            this.fstMa_bp.MaxLength = 32;
            this.fstMa_bp.Name = "fstMa_bp";
            this.fstMa_bp.OldValue = null;
            this.fstMa_bp.Size = new System.Drawing.Size(100, 20);
            this.fstMa_bp.TabIndex = 10;
            this.fstMa_bp.TableName = "VIEW_DM_BP";
            this.fstMa_bp.TextDisplay = this.txtten_bp;
            this.fstMa_bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fstMa_bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fstMa_bp.Value = resources.GetObject("fstMa_bp.Value");
            // 
            // txtten_bp
            // 
            this.txtten_bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtten_bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtten_bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtten_bp.CheckTextSearched = false;
            this.txtten_bp.Enabled = false;
            this.txtten_bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtten_bp.ForeColor = System.Drawing.Color.Blue;
            this.txtten_bp.Location = new System.Drawing.Point(214, 215);
            this.txtten_bp.Name = "txtten_bp";
            this.txtten_bp.OldValue = null;
            this.txtten_bp.Size = new System.Drawing.Size(750, 13);
            this.txtten_bp.TabIndex = 79;
            this.txtten_bp.UserTextLength = EZInstance.TextControlLength.None;
            this.txtten_bp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtten_bp.Value = resources.GetObject("txtten_bp.Value");
            // 
            // lblMa_hd
            // 
            this.lblMa_hd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_hd.Location = new System.Drawing.Point(12, 239);
            this.lblMa_hd.Name = "lblMa_hd";
            this.lblMa_hd.Size = new System.Drawing.Size(92, 28);
            this.lblMa_hd.TabIndex = 78;
            this.lblMa_hd.Text = "Hợp đồng";
            this.lblMa_hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_hd.TextStringID = 324;
            // 
            // fstMa_hd
            // 
            this.fstMa_hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fstMa_hd.CheckTextSearched = false;
            this.fstMa_hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.fstMa_hd.EmptyIsValid = true;
            this.fstMa_hd.FieldDisplay = "Ten_Hd";
            this.fstMa_hd.FieldName = string.Empty;
            this.fstMa_hd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.fstMa_hd.FoundIsValid = true;
            this.fstMa_hd.Location = new System.Drawing.Point(108, 243);
            this.fstMa_hd.MaxLength = 32;
            this.fstMa_hd.Name = "fstMa_hd";
            this.fstMa_hd.OldValue = null;
            this.fstMa_hd.Size = new System.Drawing.Size(100, 20);
            this.fstMa_hd.TabIndex = 11;
            this.fstMa_hd.TableName = "ORDERS";
            this.fstMa_hd.TextDisplay = this.txtten_hd;
            this.fstMa_hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fstMa_hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fstMa_hd.Value = resources.GetObject("fstMa_hd.Value");
            // 
            // txtten_hd
            // 
            this.txtten_hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtten_hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtten_hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtten_hd.CheckTextSearched = false;
            this.txtten_hd.Enabled = false;
            this.txtten_hd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtten_hd.ForeColor = System.Drawing.Color.Blue;
            this.txtten_hd.Location = new System.Drawing.Point(214, 247);
            this.txtten_hd.Name = "txtten_hd";
            this.txtten_hd.OldValue = null;
            this.txtten_hd.Size = new System.Drawing.Size(750, 13);
            this.txtten_hd.TabIndex = 79;
            this.txtten_hd.UserTextLength = EZInstance.TextControlLength.None;
            this.txtten_hd.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtten_hd.Value = resources.GetObject("txtten_hd.Value");
            // 
            // lblMa_dt
            // 
            this.lblMa_dt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_dt.Location = new System.Drawing.Point(12, 271);
            this.lblMa_dt.Name = "lblMa_dt";
            this.lblMa_dt.Size = new System.Drawing.Size(92, 28);
            this.lblMa_dt.TabIndex = 78;
            this.lblMa_dt.Text = "Đối tượng";
            this.lblMa_dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_dt.TextStringID = 325;
            // 
            // fstMa_dt
            // 
            this.fstMa_dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fstMa_dt.CheckTextSearched = false;
            this.fstMa_dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.fstMa_dt.EmptyIsValid = true;
            this.fstMa_dt.FieldDisplay = "Ten_Dt";
            this.fstMa_dt.FieldName = string.Empty;
            this.fstMa_dt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.fstMa_dt.FoundIsValid = true;
            this.fstMa_dt.Location = new System.Drawing.Point(108, 275);
            this.fstMa_dt.MaxLength = 32;
            this.fstMa_dt.Name = "fstMa_dt";
            this.fstMa_dt.OldValue = null;
            this.fstMa_dt.Size = new System.Drawing.Size(100, 20);
            this.fstMa_dt.TabIndex = 12;
            this.fstMa_dt.TableName = "CUSTOMER";
            this.fstMa_dt.TextDisplay = this.txtten_dt;
            this.fstMa_dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fstMa_dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fstMa_dt.Value = resources.GetObject("fstMa_dt.Value");
            // 
            // txtten_dt
            // 
            this.txtten_dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtten_dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtten_dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtten_dt.CheckTextSearched = false;
            this.txtten_dt.Enabled = false;
            this.txtten_dt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtten_dt.ForeColor = System.Drawing.Color.Blue;
            this.txtten_dt.Location = new System.Drawing.Point(214, 279);
            this.txtten_dt.Name = "txtten_dt";
            this.txtten_dt.OldValue = null;
            this.txtten_dt.Size = new System.Drawing.Size(750, 13);
            this.txtten_dt.TabIndex = 79;
            this.txtten_dt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtten_dt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtten_dt.Value = resources.GetObject("txtten_dt.Value");
            // 
            // lblMa_sp
            // 
            this.lblMa_sp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_sp.Location = new System.Drawing.Point(12, 303);
            this.lblMa_sp.Name = "lblMa_sp";
            this.lblMa_sp.Size = new System.Drawing.Size(92, 28);
            this.lblMa_sp.TabIndex = 78;
            this.lblMa_sp.Text = "Mã sản phẩm";
            this.lblMa_sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_sp.TextStringID = 463;
            // 
            // fstMa_sp
            // 
            this.fstMa_sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fstMa_sp.CheckTextSearched = false;
            this.fstMa_sp.DisabledForeColor = System.Drawing.Color.Empty;
            this.fstMa_sp.EmptyIsValid = true;
            this.fstMa_sp.FieldDisplay = "Sp_Ten";
            this.fstMa_sp.FieldName = string.Empty;
            this.fstMa_sp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.fstMa_sp.FoundIsValid = true;
            this.fstMa_sp.Location = new System.Drawing.Point(108, 307);
            this.fstMa_sp.MaxLength = 32;
            this.fstMa_sp.Name = "fstMa_sp";
            this.fstMa_sp.OldValue = null;
            this.fstMa_sp.Size = new System.Drawing.Size(100, 20);
            this.fstMa_sp.TabIndex = 13;
            this.fstMa_sp.TableName = "ITEM";
            this.fstMa_sp.TextDisplay = this.txtten_sp;
            this.fstMa_sp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fstMa_sp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fstMa_sp.Value = resources.GetObject("fstMa_sp.Value");
            // 
            // txtten_sp
            // 
            this.txtten_sp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtten_sp.BackColor = System.Drawing.SystemColors.Control;
            this.txtten_sp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtten_sp.CheckTextSearched = false;
            this.txtten_sp.Enabled = false;
            this.txtten_sp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtten_sp.ForeColor = System.Drawing.Color.Blue;
            this.txtten_sp.Location = new System.Drawing.Point(214, 311);
            this.txtten_sp.Name = "txtten_sp";
            this.txtten_sp.OldValue = null;
            this.txtten_sp.Size = new System.Drawing.Size(750, 13);
            this.txtten_sp.TabIndex = 79;
            this.txtten_sp.UserTextLength = EZInstance.TextControlLength.None;
            this.txtten_sp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtten_sp.Value = resources.GetObject("txtten_sp.Value");
            // 
            // lblten_hdtt
            // 
            this.lblten_hdtt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblten_hdtt.Location = new System.Drawing.Point(12, 431);
            this.lblten_hdtt.Name = "lblten_hdtt";
            this.lblten_hdtt.Size = new System.Drawing.Size(92, 28);
            this.lblten_hdtt.TabIndex = 0;
            this.lblten_hdtt.Text = "Diễn giải";
            this.lblten_hdtt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblten_hdtt.TextStringID = 345;
            // 
            // txtten_hdtt
            // 
            this.txtten_hdtt.CheckTextSearched = false;
            this.txtten_hdtt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtten_hdtt.Location = new System.Drawing.Point(108, 435);
            this.txtten_hdtt.MaxLength = 254;
            this.txtten_hdtt.Name = "txtten_hdtt";
            this.txtten_hdtt.OldValue = null;
            this.txtten_hdtt.Size = new System.Drawing.Size(856, 20);
            this.txtten_hdtt.TabIndex = 17;
            this.txtten_hdtt.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtten_hdtt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtten_hdtt.Value = resources.GetObject("txtten_hdtt.Value");
            // 
            // lblma_hdtt
            // 
            this.lblma_hdtt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblma_hdtt.Location = new System.Drawing.Point(12, 463);
            this.lblma_hdtt.Name = "lblma_hdtt";
            this.lblma_hdtt.Size = new System.Drawing.Size(92, 28);
            this.lblma_hdtt.TabIndex = 0;
            this.lblma_hdtt.Text = "Diễn giải 2";
            this.lblma_hdtt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblma_hdtt.TextStringID = 330;
            // 
            // txtma_hdtt
            // 
            this.txtma_hdtt.CheckTextSearched = false;
            this.txtma_hdtt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtma_hdtt.Location = new System.Drawing.Point(108, 467);
            this.txtma_hdtt.MaxLength = 254;
            this.txtma_hdtt.Name = "txtma_hdtt";
            this.txtma_hdtt.OldValue = null;
            this.txtma_hdtt.Size = new System.Drawing.Size(856, 20);
            this.txtma_hdtt.TabIndex = 19;
            this.txtma_hdtt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtma_hdtt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtma_hdtt.Value = resources.GetObject("txtma_hdtt.Value");
            // 
            // lblghi_chu
            // 
            this.lblghi_chu.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblghi_chu.Location = new System.Drawing.Point(12, 495);
            this.lblghi_chu.Name = "lblghi_chu";
            this.lblghi_chu.Size = new System.Drawing.Size(92, 28);
            this.lblghi_chu.TabIndex = 78;
            this.lblghi_chu.Text = "Ngành hàng";
            this.lblghi_chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblghi_chu.TextStringID = 271;
            // 
            // fstMa_loai1
            // 
            this.fstMa_loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fstMa_loai1.CheckTextSearched = false;
            this.fstMa_loai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.fstMa_loai1.EmptyIsValid = true;
            this.fstMa_loai1.FieldName = string.Empty;
            this.fstMa_loai1.FirstFilter = "loai = \'1\'";
            this.fstMa_loai1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.fstMa_loai1.FoundIsValid = true;
            this.fstMa_loai1.Location = new System.Drawing.Point(108, 499);
            this.fstMa_loai1.MaxLength = 32;
            this.fstMa_loai1.Name = "fstMa_loai1";
            this.fstMa_loai1.OldValue = null;
            this.fstMa_loai1.Size = new System.Drawing.Size(284, 20);
            this.fstMa_loai1.TabIndex = 20;
            this.fstMa_loai1.TableName = "NGANH";
            this.fstMa_loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fstMa_loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fstMa_loai1.Value = resources.GetObject("fstMa_loai1.Value");
            // 
            // fstMa_loai2
            // 
            this.fstMa_loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fstMa_loai2.CheckTextSearched = false;
            this.fstMa_loai2.DisabledForeColor = System.Drawing.Color.Empty;
            this.fstMa_loai2.EmptyIsValid = true;
            this.fstMa_loai2.FieldName = string.Empty;
            this.fstMa_loai2.FirstFilter = "";
            this.fstMa_loai2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.fstMa_loai2.FoundIsValid = true;
            this.fstMa_loai2.Location = new System.Drawing.Point(393, 499);
            this.fstMa_loai2.MaxLength = 32;
            this.fstMa_loai2.Name = "fstMa_loai2";
            this.fstMa_loai2.OldValue = null;
            this.fstMa_loai2.Size = new System.Drawing.Size(285, 20);
            this.fstMa_loai2.TabIndex = 21;
            this.fstMa_loai2.TableName = "NGANH";
            this.fstMa_loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fstMa_loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fstMa_loai2.Value = resources.GetObject("fstMa_loai2.Value");
            // 
            // fstMa_loai3
            // 
            this.fstMa_loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fstMa_loai3.CheckTextSearched = false;
            this.fstMa_loai3.DisabledForeColor = System.Drawing.Color.Empty;
            this.fstMa_loai3.EmptyIsValid = true;
            this.fstMa_loai3.FieldName = string.Empty;
            this.fstMa_loai3.FirstFilter = "";
            this.fstMa_loai3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.fstMa_loai3.FoundIsValid = true;
            this.fstMa_loai3.Location = new System.Drawing.Point(679, 499);
            this.fstMa_loai3.MaxLength = 32;
            this.fstMa_loai3.Name = "fstMa_loai3";
            this.fstMa_loai3.OldValue = null;
            this.fstMa_loai3.Size = new System.Drawing.Size(285, 20);
            this.fstMa_loai3.TabIndex = 22;
            this.fstMa_loai3.TableName = "NGANH";
            this.fstMa_loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fstMa_loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fstMa_loai3.Value = resources.GetObject("fstMa_loai3.Value");
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnRefresh.Location = new System.Drawing.Point(718, 610);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(120, 23);
            this.btnRefresh.TabIndex = 26;
            this.btnRefresh.Text = "Làm lại";
            this.btnRefresh.TextStringID = 275;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.txtRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnClose.Location = new System.Drawing.Point(844, 610);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 23);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "Thoát";
            this.btnClose.TextStringID = 274;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtten_nx
            // 
            this.txtten_nx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtten_nx.BackColor = System.Drawing.SystemColors.Control;
            this.txtten_nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtten_nx.CheckTextSearched = false;
            this.txtten_nx.Enabled = false;
            this.txtten_nx.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtten_nx.ForeColor = System.Drawing.Color.Blue;
            this.txtten_nx.Location = new System.Drawing.Point(214, 343);
            this.txtten_nx.Name = "txtten_nx";
            this.txtten_nx.OldValue = null;
            this.txtten_nx.Size = new System.Drawing.Size(750, 13);
            this.txtten_nx.TabIndex = 86;
            this.txtten_nx.UserTextLength = EZInstance.TextControlLength.None;
            this.txtten_nx.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtten_nx.Value = resources.GetObject("txtten_nx.Value");
            // 
            // fstMa_nx
            // 
            this.fstMa_nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fstMa_nx.CheckTextSearched = false;
            this.fstMa_nx.DisabledForeColor = System.Drawing.Color.Empty;
            this.fstMa_nx.EmptyIsValid = true;
            this.fstMa_nx.FieldDisplay = "ten_nx";
            this.fstMa_nx.FieldName = string.Empty;
            this.fstMa_nx.Font = new System.Drawing.Font("Arial", 8.25F);
            this.fstMa_nx.FoundIsValid = true;
            this.fstMa_nx.Location = new System.Drawing.Point(108, 339);
            this.fstMa_nx.MaxLength = 32;
            this.fstMa_nx.Name = "fstMa_nx";
            this.fstMa_nx.OldValue = null;
            this.fstMa_nx.Size = new System.Drawing.Size(100, 20);
            this.fstMa_nx.TabIndex = 14;
            this.fstMa_nx.TableName = "XUATNHAP_VIEW";
            this.fstMa_nx.TextDisplay = this.txtten_nx;
            this.fstMa_nx.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fstMa_nx.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fstMa_nx.Value = resources.GetObject("fstMa_nx.Value");
            // 
            // lblma_nx
            // 
            this.lblma_nx.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblma_nx.Location = new System.Drawing.Point(12, 335);
            this.lblma_nx.Name = "lblma_nx";
            this.lblma_nx.Size = new System.Drawing.Size(92, 28);
            this.lblma_nx.TabIndex = 85;
            this.lblma_nx.Text = "Nghiệp vụ";
            this.lblma_nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblma_nx.TextStringID = 364;
            // 
            // txtten_kho
            // 
            this.txtten_kho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtten_kho.BackColor = System.Drawing.SystemColors.Control;
            this.txtten_kho.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtten_kho.CheckTextSearched = false;
            this.txtten_kho.Enabled = false;
            this.txtten_kho.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtten_kho.ForeColor = System.Drawing.Color.Blue;
            this.txtten_kho.Location = new System.Drawing.Point(214, 375);
            this.txtten_kho.Name = "txtten_kho";
            this.txtten_kho.OldValue = null;
            this.txtten_kho.Size = new System.Drawing.Size(750, 13);
            this.txtten_kho.TabIndex = 89;
            this.txtten_kho.UserTextLength = EZInstance.TextControlLength.None;
            this.txtten_kho.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtten_kho.Value = resources.GetObject("txtten_kho.Value");
            // 
            // fstMa_kho
            // 
            this.fstMa_kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fstMa_kho.CheckTextSearched = false;
            this.fstMa_kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.fstMa_kho.EmptyIsValid = true;
            this.fstMa_kho.FieldDisplay = "ten_kho";
            this.fstMa_kho.FieldName = string.Empty;
            this.fstMa_kho.Font = new System.Drawing.Font("Arial", 8.25F);
            this.fstMa_kho.FoundIsValid = true;
            this.fstMa_kho.Location = new System.Drawing.Point(108, 371);
            this.fstMa_kho.MaxLength = 32;
            this.fstMa_kho.Name = "fstMa_kho";
            this.fstMa_kho.OldValue = null;
            this.fstMa_kho.Size = new System.Drawing.Size(100, 20);
            this.fstMa_kho.TabIndex = 15;
            this.fstMa_kho.TableName = "WAREHOUSE_VIEW";
            this.fstMa_kho.TextDisplay = this.txtten_kho;
            this.fstMa_kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fstMa_kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fstMa_kho.Value = resources.GetObject("fstMa_kho.Value");
            // 
            // lblma_kho
            // 
            this.lblma_kho.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblma_kho.Location = new System.Drawing.Point(12, 367);
            this.lblma_kho.Name = "lblma_kho";
            this.lblma_kho.Size = new System.Drawing.Size(92, 28);
            this.lblma_kho.TabIndex = 88;
            this.lblma_kho.Text = "Mã kho";
            this.lblma_kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblma_kho.TextStringID = 419;
            // 
            // txtten_vt
            // 
            this.txtten_vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtten_vt.BackColor = System.Drawing.SystemColors.Control;
            this.txtten_vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtten_vt.CheckTextSearched = false;
            this.txtten_vt.Enabled = false;
            this.txtten_vt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtten_vt.ForeColor = System.Drawing.Color.Blue;
            this.txtten_vt.Location = new System.Drawing.Point(214, 407);
            this.txtten_vt.Name = "txtten_vt";
            this.txtten_vt.OldValue = null;
            this.txtten_vt.Size = new System.Drawing.Size(750, 13);
            this.txtten_vt.TabIndex = 92;
            this.txtten_vt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtten_vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtten_vt.Value = resources.GetObject("txtten_vt.Value");
            // 
            // fstMa_vt
            // 
            this.fstMa_vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fstMa_vt.CheckTextSearched = false;
            this.fstMa_vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.fstMa_vt.EmptyIsValid = true;
            this.fstMa_vt.FieldDisplay = "ten_vt";
            this.fstMa_vt.FieldName = string.Empty;
            this.fstMa_vt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.fstMa_vt.FoundIsValid = true;
            this.fstMa_vt.Location = new System.Drawing.Point(108, 403);
            this.fstMa_vt.MaxLength = 32;
            this.fstMa_vt.Name = "fstMa_vt";
            this.fstMa_vt.OldValue = null;
            this.fstMa_vt.Size = new System.Drawing.Size(100, 20);
            this.fstMa_vt.TabIndex = 16;
            this.fstMa_vt.TableName = "INVENTORY_VIEW";
            this.fstMa_vt.TextDisplay = this.txtten_vt;
            this.fstMa_vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.fstMa_vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.fstMa_vt.Value = resources.GetObject("fstMa_vt.Value");
            // 
            // lblma_vt
            // 
            this.lblma_vt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblma_vt.Location = new System.Drawing.Point(12, 399);
            this.lblma_vt.Name = "lblma_vt";
            this.lblma_vt.Size = new System.Drawing.Size(92, 28);
            this.lblma_vt.TabIndex = 91;
            this.lblma_vt.Text = "Mã vật tư";
            this.lblma_vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblma_vt.TextStringID = 344;
            // 
            // FormCTMHFilter
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(976, 645);
            this.Controls.Add(this.txtten_vt);
            this.Controls.Add(this.fstMa_vt);
            this.Controls.Add(this.lblma_vt);
            this.Controls.Add(this.txtten_kho);
            this.Controls.Add(this.fstMa_kho);
            this.Controls.Add(this.lblma_kho);
            this.Controls.Add(this.txtten_nx);
            this.Controls.Add(this.fstMa_nx);
            this.Controls.Add(this.lblma_nx);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.txtma_tte);
            this.Controls.Add(this.txtTien2);
            this.Controls.Add(this.txtTien1);
            this.Controls.Add(this.txtten_sp);
            this.Controls.Add(this.txtten_dt);
            this.Controls.Add(this.txtten_hd);
            this.Controls.Add(this.txtten_bp);
            this.Controls.Add(this.txtten_km);
            this.Controls.Add(this.txtTk_du_ten);
            this.Controls.Add(this.txtTk_ten);
            this.Controls.Add(this.fstMa_sp);
            this.Controls.Add(this.fstMa_dt);
            this.Controls.Add(this.fstMa_hd);
            this.Controls.Add(this.fstMa_bp);
            this.Controls.Add(this.lblMa_sp);
            this.Controls.Add(this.fstMa_km);
            this.Controls.Add(this.lblMa_dt);
            this.Controls.Add(this.fstMa_loai3);
            this.Controls.Add(this.fstMa_loai2);
            this.Controls.Add(this.fstMa_loai1);
            this.Controls.Add(this.fstTk_du);
            this.Controls.Add(this.lblMa_hd);
            this.Controls.Add(this.fstTk);
            this.Controls.Add(this.lblMa_bp);
            this.Controls.Add(this.lblTien);
            this.Controls.Add(this.lblMa_km);
            this.Controls.Add(this.lblghi_chu);
            this.Controls.Add(this.lblma_tte);
            this.Controls.Add(this.lblTkDu);
            this.Controls.Add(this.lblLckdTKDu);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.txtma_hdtt);
            this.Controls.Add(this.txtten_hdtt);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.txtNgay_Ct2);
            this.Controls.Add(this.lblTien1);
            this.Controls.Add(this.lblma_hdtt);
            this.Controls.Add(this.lblTk);
            this.Controls.Add(this.lblNgay_Ct2);
            this.Controls.Add(this.lblten_hdtt);
            this.Controls.Add(this.txtNgay_Ct1);
            this.Controls.Add(this.lblSo_Ct);
            this.Controls.Add(this.lblNgay_Ct1);
            this.Controls.Add(this.rdgPosted);
            this.Controls.Add(this.rdgLocked);
            this.Controls.Add(this.rdgFilterByUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTMHFilter";
            this.Text = "Điều kiện lọc";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.rdgFilterByUser, 0);
            this.Controls.SetChildIndex(this.rdgLocked, 0);
            this.Controls.SetChildIndex(this.rdgPosted, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lblten_hdtt, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.lblTk, 0);
            this.Controls.SetChildIndex(this.lblma_hdtt, 0);
            this.Controls.SetChildIndex(this.lblTien1, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.txtten_hdtt, 0);
            this.Controls.SetChildIndex(this.txtma_hdtt, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.lblLckdTKDu, 0);
            this.Controls.SetChildIndex(this.lblTkDu, 0);
            this.Controls.SetChildIndex(this.lblma_tte, 0);
            this.Controls.SetChildIndex(this.lblghi_chu, 0);
            this.Controls.SetChildIndex(this.lblMa_km, 0);
            this.Controls.SetChildIndex(this.lblTien, 0);
            this.Controls.SetChildIndex(this.lblMa_bp, 0);
            this.Controls.SetChildIndex(this.fstTk, 0);
            this.Controls.SetChildIndex(this.lblMa_hd, 0);
            this.Controls.SetChildIndex(this.fstTk_du, 0);
            this.Controls.SetChildIndex(this.fstMa_loai1, 0);
            this.Controls.SetChildIndex(this.fstMa_loai2, 0);
            this.Controls.SetChildIndex(this.fstMa_loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_dt, 0);
            this.Controls.SetChildIndex(this.fstMa_km, 0);
            this.Controls.SetChildIndex(this.lblMa_sp, 0);
            this.Controls.SetChildIndex(this.fstMa_bp, 0);
            this.Controls.SetChildIndex(this.fstMa_hd, 0);
            this.Controls.SetChildIndex(this.fstMa_dt, 0);
            this.Controls.SetChildIndex(this.fstMa_sp, 0);
            this.Controls.SetChildIndex(this.txtTk_ten, 0);
            this.Controls.SetChildIndex(this.txtTk_du_ten, 0);
            this.Controls.SetChildIndex(this.txtten_km, 0);
            this.Controls.SetChildIndex(this.txtten_bp, 0);
            this.Controls.SetChildIndex(this.txtten_hd, 0);
            this.Controls.SetChildIndex(this.txtten_dt, 0);
            this.Controls.SetChildIndex(this.txtten_sp, 0);
            this.Controls.SetChildIndex(this.txtTien1, 0);
            this.Controls.SetChildIndex(this.txtTien2, 0);
            this.Controls.SetChildIndex(this.txtma_tte, 0);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.lblma_nx, 0);
            this.Controls.SetChildIndex(this.fstMa_nx, 0);
            this.Controls.SetChildIndex(this.txtten_nx, 0);
            this.Controls.SetChildIndex(this.lblma_kho, 0);
            this.Controls.SetChildIndex(this.fstMa_kho, 0);
            this.Controls.SetChildIndex(this.txtten_kho, 0);
            this.Controls.SetChildIndex(this.lblma_vt, 0);
            this.Controls.SetChildIndex(this.fstMa_vt, 0);
            this.Controls.SetChildIndex(this.txtten_vt, 0);
            this.rdgFilterByUser.ResumeLayout(false);
            this.rdgFilterByUser.PerformLayout();
            this.rdgLocked.ResumeLayout(false);
            this.rdgLocked.PerformLayout();
            this.rdgPosted.ResumeLayout(false);
            this.rdgPosted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
