/*
 * Shows a modal filter dialog of voucher search criteria. The caller presets criteria through the
 * properties, shows the form, and after it closes reads CheckAccepted and the same properties
 * back. Each property forwards to one input control's Value, except the two date bounds, which
 * also read and write shared working dates on EZInstance. Accepting goes through OKButton_Click,
 * which sets CheckAccepted before closing; every other way of closing leaves it unchanged. Each
 * lookup box shows the matching name in a disabled companion text box assigned as its TextDisplay.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RALNOBEX.Controls;
using NorvaVel;

#endregion

namespace RALNOBEX.Invoices
{
    public class FormCTKTFilter : FormControl
    {
        #region Components

        /// <summary>
        /// False by default, and only OKButton_Click sets it true; nothing here resets it, so a
        /// reused instance keeps an earlier acceptance.
        /// </summary>
        private bool checkAccepted;
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.LabelControl m_LblNgay_Ct1;
        private RALNOBEX.Controls.TextDate m_Ngay_Ct1;
        private RALNOBEX.Controls.LabelControl m_LblNgay_Ct2;
        private RALNOBEX.Controls.TextDate m_Ngay_Ct2;
        private RALNOBEX.Controls.TextControl m_So_Ct1;
        private RALNOBEX.Controls.TextControl m_So_Ct2;
        private RALNOBEX.Controls.LabelControl m_LblSo_Ct1;
        private RALNOBEX.Controls.LabelControl m_LblSo_Ct2;
        /// <summary>
        /// Disabled, borderless box that m_Tk fills with the looked-up name through its TextDisplay
        /// link; it is never edited directly.
        /// </summary>
        private RALNOBEX.Controls.TextControl m_SearchTextr_Tk;
        private RALNOBEX.Controls.TextSearch m_Tk;
        private RALNOBEX.Controls.LabelControl m_LblTk;
        private RALNOBEX.Controls.LabelControl m_LblFilterByUser;
        private RALNOBEX.Controls.GBoxControl m_FilterByUser;
        private RALNOBEX.Controls.RdioControl m_OptFilterSelf;
        private RALNOBEX.Controls.RdioControl m_OptFilterNoneOrOthers;
        private RALNOBEX.Controls.LabelControl m_LblTk_Du;
        private RALNOBEX.Controls.TextSearch m_Tk_Du;
        private RALNOBEX.Controls.TextNumeric m_Tien1;
        private RALNOBEX.Controls.LabelControl m_LblTien2;
        private RALNOBEX.Controls.TextNumeric m_Tien2;
        private RALNOBEX.Controls.LabelControl m_LblTien1;
        private RALNOBEX.Controls.TextControl m_SearchTextr_Tk_Du;
        /// <summary>
        /// The designer gives this single-character box the initial value "T" and input mask "L".
        /// </summary>
        private RALNOBEX.Controls.TextOption m_No_Co;
        private RALNOBEX.Controls.LabelControl m_LblNo_Co;
        private RALNOBEX.Controls.GBoxControl m_Locked;
        private RALNOBEX.Controls.RdioControl m_OptAll;
        private RALNOBEX.Controls.RdioControl m_OptUnlocked;
        private RALNOBEX.Controls.RdioControl m_OptLocked;
        private RALNOBEX.Controls.GBoxControl m_Posted;
        private RALNOBEX.Controls.RdioControl m_OptPostedAll;
        private RALNOBEX.Controls.RdioControl m_OptPostedNo;
        private RALNOBEX.Controls.RdioControl m_OptPostedYes;
        private RALNOBEX.Controls.RdioControl m_OptPostedPending;
        private RALNOBEX.Controls.LabelControl m_LblMa_Tte;
        /// <summary>
        /// Starts with the same "T" value and "L" mask as m_No_Co, but the constructor replaces the
        /// mask.
        /// </summary>
        private RALNOBEX.Controls.TextOption m_Ma_Tte;
        private RALNOBEX.Controls.LabelControl m_LblMa_Km;
        private RALNOBEX.Controls.TextSearch m_Ma_Km;
        private RALNOBEX.Controls.TextControl m_SearchText_Ma_Km;
        private RALNOBEX.Controls.LabelControl m_LblMa_Bp;
        private RALNOBEX.Controls.TextSearch m_Ma_Bp;
        private RALNOBEX.Controls.TextControl m_SearchText_Ma_Bp;
        private RALNOBEX.Controls.LabelControl m_LblMa_Hd;
        private RALNOBEX.Controls.TextSearch m_Ma_Hd;
        private RALNOBEX.Controls.TextControl m_SearchText_Ma_Hd;
        private RALNOBEX.Controls.LabelControl m_LblMa_Dt;
        private RALNOBEX.Controls.TextSearch m_Ma_Dt;
        private RALNOBEX.Controls.TextControl m_SearchText_Ma_Dt;
        private RALNOBEX.Controls.LabelControl m_LblMa_Sp;
        private RALNOBEX.Controls.TextSearch m_Ma_Sp;
        private RALNOBEX.Controls.TextControl m_SearchText_Ma_Sp;
        private RALNOBEX.Controls.LabelControl m_LblDien_Giai;
        private RALNOBEX.Controls.TextControl m_Dien_Giai;
        private RALNOBEX.Controls.LabelControl m_LblDien_GiaiC;
        private RALNOBEX.Controls.TextControl m_Dien_GiaiC;
        private RALNOBEX.Controls.LabelControl m_LblGhi_Chu;
        private RALNOBEX.Controls.TextControl m_Ghi_Chu;
        private RALNOBEX.Controls.LabelControl m_LblLoai;
        /// <summary>
        /// The three voucher type lookups read the same table, and each is narrowed by its own
        /// FirstFilter expression set in InitializeComponent.
        /// </summary>
        private RALNOBEX.Controls.TextSearch m_Ma_Loai1;
        private RALNOBEX.Controls.TextSearch m_Ma_Loai2;
        private RALNOBEX.Controls.TextSearch m_Ma_Loai3;
        /// <summary>
        /// Despite its name, this button is labelled "Accept Filter" and its Click runs
        /// OKButton_Click.
        /// </summary>
        private RALNOBEX.Controls.BtnControl m_CancelButton;
        /// <summary>
        /// Despite its name, this button is labelled "Close", has DialogResult Cancel, runs
        /// CancelButton_Click, and is the form's CancelButton, so Escape presses it.
        /// </summary>
        private RALNOBEX.Controls.BtnControl m_OKButton;

        #endregion

        #region Constructor and Destructor

        public FormCTKTFilter()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets the mask to "L"; this replaces it with
            // "L" followed by the EZInstance.Currencies text.
            m_Ma_Tte.InputMask = "L" + EZInstance.Currencies;
        }

        #endregion

        #region Public Properties

        public bool CheckAccepted
        {
            get { return checkAccepted; }
            set { checkAccepted = value; }
        }

        /// <summary>
        /// Reading has a side effect: if the box holds a date D, the getter stores D in
        /// EZInstance.StartWorkingDate and returns D. If the box is empty, it returns DBNull and
        /// leaves the shared date alone.
        /// </summary>
        public object Ngay_Ct1
        {
            get
            {
                if (m_Ngay_Ct1.Value != DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime) m_Ngay_Ct1.Value;
                    return EZInstance.StartWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                // A null or DBNull argument is replaced by the shared start date, so assigning "no
                // date" refills the box with the last date read.
                if (value == DBNull.Value || value == null) value = EZInstance.StartWorkingDate;
                m_Ngay_Ct1.Value = value;
            }
        }

        /// <summary>
        /// Mirrors Ngay_Ct1 but shares EZInstance.EndWorkingDate. The two bounds are not compared,
        /// so a start later than the end passes through unchanged.
        /// </summary>
        public object Ngay_Ct2
        {
            get
            {
                if (m_Ngay_Ct2.Value != DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime) m_Ngay_Ct2.Value;
                    return EZInstance.EndWorkingDate;
                }
                return DBNull.Value;
            }
            set
            {
                if (value == DBNull.Value || value == null) value = EZInstance.EndWorkingDate;
                m_Ngay_Ct2.Value = value;
            }
        }

        /// <summary>
        /// This and the pass-through properties below neither convert nor validate; they hand over
        /// whatever object the control's Value holds.
        /// </summary>
        public object So_Ct1
        {
            get { return m_So_Ct1.Value; }
            set { m_So_Ct1.Value = value; }
        }

        public object So_Ct2
        {
            get { return m_So_Ct2.Value; }
            set { m_So_Ct2.Value = value; }
        }

        public object Tk
        {
            get { return m_Tk.Value; }
            set { m_Tk.Value = value; }
        }

        public object No_Co
        {
            get { return m_No_Co.Value; }
            set { m_No_Co.Value = value; }
        }

        public object Tk_Du
        {
            get { return m_Tk_Du.Value; }
            set { m_Tk_Du.Value = value; }
        }

        public object Tien1
        {
            get { return m_Tien1.Value; }
            set { m_Tien1.Value = value; }
        }

        public object Tien2
        {
            get { return m_Tien2.Value; }
            set { m_Tien2.Value = value; }
        }

        public object Ma_Tte
        {
            get { return m_Ma_Tte.Value; }
            set { m_Ma_Tte.Value = value; }
        }

        public object Ma_Km
        {
            get { return m_Ma_Km.Value; }
            set { m_Ma_Km.Value = value; }
        }

        public object Ma_Bp
        {
            get { return m_Ma_Bp.Value; }
            set { m_Ma_Bp.Value = value; }
        }

        public object Ma_Hd
        {
            get { return m_Ma_Hd.Value; }
            set { m_Ma_Hd.Value = value; }
        }

        public object Ma_Dt
        {
            get { return m_Ma_Dt.Value; }
            set { m_Ma_Dt.Value = value; }
        }

        public object Ma_Sp
        {
            get { return m_Ma_Sp.Value; }
            set { m_Ma_Sp.Value = value; }
        }

        public object Dien_Giai
        {
            get { return m_Dien_Giai.Value; }
            set { m_Dien_Giai.Value = value; }
        }

        public object Dien_GiaiC
        {
            get { return m_Dien_GiaiC.Value; }
            set { m_Dien_GiaiC.Value = value; }
        }

        public object Ghi_Chu
        {
            get { return m_Ghi_Chu.Value; }
            set { m_Ghi_Chu.Value = value; }
        }

        public object Ma_Loai1
        {
            get { return m_Ma_Loai1.Value; }
            set { m_Ma_Loai1.Value = value; }
        }

        public object Ma_Loai2
        {
            get { return m_Ma_Loai2.Value; }
            set { m_Ma_Loai2.Value = value; }
        }

        public object Ma_Loai3
        {
            get { return m_Ma_Loai3.Value; }
            set { m_Ma_Loai3.Value = value; }
        }

        /// <summary>
        /// Returns the option group box's integer value; what each number means is defined by
        /// GBoxControl and its radio buttons, not here.
        /// </summary>
        public int FilterByUser
        {
            get { return m_FilterByUser.Value; }
            set { m_FilterByUser.Value = value; }
        }

        public int Posted
        {
            get { return m_Posted.Value; }
            set { m_Posted.Value = value; }
        }

        public int Locked
        {
            get { return m_Locked.Value; }
            set { m_Locked.Value = value; }
        }

        #endregion

        #region Instance Methods

        /// <summary>
        /// Lets Ctrl+Enter accept the filter from any field without reaching the button.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //ctrl + enter
            if (keyData == (Keys.Control | Keys.Enter))
            {
                // Runs the same handler as the accept button, with null event data, which that
                // handler never reads.
                OKButton_Click(this, null);
                // Returning true marks the key as handled, so the focused control never receives
                // the Enter.
                return true;
            }

            // All other keys keep the base form's handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OKButton_Click(object sender, System.EventArgs e)
        {
            // Set before Close so the caller sees the acceptance as soon as ShowDialog returns.
            CheckAccepted = true;
            Close();
        }

        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            // Closes without touching CheckAccepted, so the caller sees the value from before the
            // dialog was shown, normally false.
            Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not during finalization.
            if (disposing)
            {
                // InitializeComponent never assigns components, so this check prevents a null
                // dereference.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class then releases the form and its child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormCTKTFilter));
            this.m_LblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.m_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.m_LblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.m_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.m_So_Ct1 = new RALNOBEX.Controls.TextControl();
            this.m_So_Ct2 = new RALNOBEX.Controls.TextControl();
            this.m_LblSo_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.m_LblSo_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.m_SearchTextr_Tk = new RALNOBEX.Controls.TextControl();
            this.m_Tk = new RALNOBEX.Controls.TextSearch();
            this.m_LblTk = new RALNOBEX.Controls.LabelControl();
            this.m_LblFilterByUser = new RALNOBEX.Controls.LabelControl();
            this.m_FilterByUser = new RALNOBEX.Controls.GBoxControl();
            this.m_OptFilterSelf = new RALNOBEX.Controls.RdioControl();
            this.m_OptFilterNoneOrOthers = new RALNOBEX.Controls.RdioControl();
            this.m_LblTk_Du = new RALNOBEX.Controls.LabelControl();
            this.m_Tk_Du = new RALNOBEX.Controls.TextSearch();
            this.m_SearchTextr_Tk_Du = new RALNOBEX.Controls.TextControl();
            this.m_Tien1 = new RALNOBEX.Controls.TextNumeric();
            this.m_LblTien2 = new RALNOBEX.Controls.LabelControl();
            this.m_Tien2 = new RALNOBEX.Controls.TextNumeric();
            this.m_LblTien1 = new RALNOBEX.Controls.LabelControl();
            this.m_No_Co = new RALNOBEX.Controls.TextOption();
            this.m_LblNo_Co = new RALNOBEX.Controls.LabelControl();
            this.m_Locked = new RALNOBEX.Controls.GBoxControl();
            this.m_OptAll = new RALNOBEX.Controls.RdioControl();
            this.m_OptUnlocked = new RALNOBEX.Controls.RdioControl();
            this.m_OptLocked = new RALNOBEX.Controls.RdioControl();
            this.m_Posted = new RALNOBEX.Controls.GBoxControl();
            this.m_OptPostedAll = new RALNOBEX.Controls.RdioControl();
            this.m_OptPostedNo = new RALNOBEX.Controls.RdioControl();
            this.m_OptPostedYes = new RALNOBEX.Controls.RdioControl();
            this.m_OptPostedPending = new RALNOBEX.Controls.RdioControl();
            this.m_LblMa_Tte = new RALNOBEX.Controls.LabelControl();
            this.m_Ma_Tte = new RALNOBEX.Controls.TextOption();
            this.m_LblMa_Km = new RALNOBEX.Controls.LabelControl();
            this.m_Ma_Km = new RALNOBEX.Controls.TextSearch();
            this.m_SearchText_Ma_Km = new RALNOBEX.Controls.TextControl();
            this.m_LblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.m_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            this.m_SearchText_Ma_Bp = new RALNOBEX.Controls.TextControl();
            this.m_LblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.m_Ma_Hd = new RALNOBEX.Controls.TextSearch();
            this.m_SearchText_Ma_Hd = new RALNOBEX.Controls.TextControl();
            this.m_LblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.m_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.m_SearchText_Ma_Dt = new RALNOBEX.Controls.TextControl();
            this.m_LblMa_Sp = new RALNOBEX.Controls.LabelControl();
            this.m_Ma_Sp = new RALNOBEX.Controls.TextSearch();
            this.m_SearchText_Ma_Sp = new RALNOBEX.Controls.TextControl();
            this.m_LblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.m_Dien_Giai = new RALNOBEX.Controls.TextControl();
            this.m_LblDien_GiaiC = new RALNOBEX.Controls.LabelControl();
            this.m_Dien_GiaiC = new RALNOBEX.Controls.TextControl();
            this.m_LblGhi_Chu = new RALNOBEX.Controls.LabelControl();
            this.m_Ghi_Chu = new RALNOBEX.Controls.TextControl();
            this.m_LblLoai = new RALNOBEX.Controls.LabelControl();
            this.m_Ma_Loai1 = new RALNOBEX.Controls.TextSearch();
            this.m_Ma_Loai2 = new RALNOBEX.Controls.TextSearch();
            this.m_Ma_Loai3 = new RALNOBEX.Controls.TextSearch();
            this.m_CancelButton = new RALNOBEX.Controls.BtnControl();
            this.m_OKButton = new RALNOBEX.Controls.BtnControl();
            this.m_FilterByUser.SuspendLayout();
            this.m_Locked.SuspendLayout();
            this.m_Posted.SuspendLayout();
            this.SuspendLayout();
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // 
            // m_LblNgay_Ct1
            // 
            this.m_LblNgay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblNgay_Ct1.Location = new System.Drawing.Point(12, 15);
            this.m_LblNgay_Ct1.Name = "m_LblNgay_Ct1";
            this.m_LblNgay_Ct1.Size = new System.Drawing.Size(92, 28);
            this.m_LblNgay_Ct1.TabIndex = 0;
            this.m_LblNgay_Ct1.Text = "Receipt Date";
            this.m_LblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblNgay_Ct1.TextStringID = 273;
            // 
            // m_Ngay_Ct1
            // 
            this.m_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.m_Ngay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.m_Ngay_Ct1.Location = new System.Drawing.Point(108, 19);
            this.m_Ngay_Ct1.Mask = "0000/00/00";
            this.m_Ngay_Ct1.Name = "m_Ngay_Ct1";
            this.m_Ngay_Ct1.OldValue = null;
            this.m_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.m_Ngay_Ct1.TabIndex = 0;
            this.m_Ngay_Ct1.Value = (object)resources.GetObject("m_Ngay_Ct1.Value");
            // 
            // m_LblNgay_Ct2
            // 
            this.m_LblNgay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblNgay_Ct2.Location = new System.Drawing.Point(218, 15);
            this.m_LblNgay_Ct2.Name = "m_LblNgay_Ct2";
            this.m_LblNgay_Ct2.Size = new System.Drawing.Size(92, 28);
            this.m_LblNgay_Ct2.TabIndex = 0;
            this.m_LblNgay_Ct2.Text = "To";
            this.m_LblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_LblNgay_Ct2.TextStringID = 272;
            // 
            // m_Ngay_Ct2
            // 
            this.m_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.m_Ngay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.m_Ngay_Ct2.Location = new System.Drawing.Point(316, 19);
            this.m_Ngay_Ct2.Mask = "0000/00/00";
            this.m_Ngay_Ct2.Name = "m_Ngay_Ct2";
            this.m_Ngay_Ct2.OldValue = null;
            this.m_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.m_Ngay_Ct2.TabIndex = 1;
            this.m_Ngay_Ct2.Value = (object)resources.GetObject("m_Ngay_Ct2.Value");
            // 
            // m_So_Ct1
            // 
            this.m_So_Ct1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_So_Ct1.CheckTextSearched = false;
            this.m_So_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_So_Ct1.Location = new System.Drawing.Point(108, 51);
            this.m_So_Ct1.MaxLength = 20;
            this.m_So_Ct1.Name = "m_So_Ct1";
            this.m_So_Ct1.OldValue = null;
            this.m_So_Ct1.Size = new System.Drawing.Size(100, 20);
            this.m_So_Ct1.TabIndex = 2;
            this.m_So_Ct1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.m_So_Ct1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_So_Ct1.Value = (object)resources.GetObject("m_So_Ct1.Value");
            // 
            // m_So_Ct2
            // 
            this.m_So_Ct2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_So_Ct2.CheckTextSearched = false;
            this.m_So_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_So_Ct2.Location = new System.Drawing.Point(316, 51);
            this.m_So_Ct2.MaxLength = 20;
            this.m_So_Ct2.Name = "m_So_Ct2";
            this.m_So_Ct2.OldValue = null;
            this.m_So_Ct2.Size = new System.Drawing.Size(100, 20);
            this.m_So_Ct2.TabIndex = 3;
            this.m_So_Ct2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.m_So_Ct2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_So_Ct2.Value = (object)resources.GetObject("m_So_Ct2.Value");
            // 
            // m_LblSo_Ct1
            // 
            this.m_LblSo_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblSo_Ct1.Location = new System.Drawing.Point(12, 47);
            this.m_LblSo_Ct1.Name = "m_LblSo_Ct1";
            this.m_LblSo_Ct1.Size = new System.Drawing.Size(92, 28);
            this.m_LblSo_Ct1.TabIndex = 0;
            this.m_LblSo_Ct1.Text = "Receipt No";
            this.m_LblSo_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblSo_Ct1.TextStringID = 341;
            // 
            // m_LblSo_Ct2
            // 
            this.m_LblSo_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblSo_Ct2.Location = new System.Drawing.Point(218, 47);
            this.m_LblSo_Ct2.Name = "m_LblSo_Ct2";
            this.m_LblSo_Ct2.Size = new System.Drawing.Size(92, 28);
            this.m_LblSo_Ct2.TabIndex = 0;
            this.m_LblSo_Ct2.Text = "To";
            this.m_LblSo_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_LblSo_Ct2.TextStringID = 342;
            // 
            // m_SearchTextr_Tk
            // 
            this.m_SearchTextr_Tk.Anchor =
                ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                      | System.Windows.Forms.AnchorStyles.Right)));
            this.m_SearchTextr_Tk.BackColor = System.Drawing.SystemColors.Control;
            this.m_SearchTextr_Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_SearchTextr_Tk.CheckTextSearched = false;
            this.m_SearchTextr_Tk.Enabled = false;
            this.m_SearchTextr_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_SearchTextr_Tk.ForeColor = System.Drawing.Color.Blue;
            this.m_SearchTextr_Tk.Location = new System.Drawing.Point(214, 86);
            this.m_SearchTextr_Tk.Name = "m_SearchTextr_Tk";
            this.m_SearchTextr_Tk.OldValue = null;
            this.m_SearchTextr_Tk.Size = new System.Drawing.Size(703, 13);
            this.m_SearchTextr_Tk.TabIndex = 79;
            this.m_SearchTextr_Tk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.m_SearchTextr_Tk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_SearchTextr_Tk.Value = (object)resources.GetObject("m_SearchTextr_Tk.Value");
            // 
            // m_Tk
            // 
            this.m_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_Tk.CheckTextSearched = false;
            this.m_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_Tk.EmptyIsValid = true;
            this.m_Tk.FieldDisplay = "ten_tk";
            this.m_Tk.FieldName = "";
            this.m_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Tk.FoundIsValid = true;
            this.m_Tk.Location = new System.Drawing.Point(108, 83);
            this.m_Tk.MaxLength = 32;
            this.m_Tk.Name = "m_Tk";
            this.m_Tk.OldValue = null;
            this.m_Tk.Size = new System.Drawing.Size(100, 20);
            this.m_Tk.TabIndex = 4;
            this.m_Tk.TableName = "ac32";
            this.m_Tk.TextDisplay = this.m_SearchTextr_Tk;
            this.m_Tk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.m_Tk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.m_Tk.Value = (object)resources.GetObject("m_Tk.Value");
            // 
            // m_LblTk
            // 
            this.m_LblTk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblTk.Location = new System.Drawing.Point(12, 79);
            this.m_LblTk.Name = "m_LblTk";
            this.m_LblTk.Size = new System.Drawing.Size(92, 28);
            this.m_LblTk.TabIndex = 78;
            this.m_LblTk.Text = "Account";
            this.m_LblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblTk.TextStringID = 416;
            // 
            // m_LblFilterByUser
            // 
            this.m_LblFilterByUser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblFilterByUser.Location = new System.Drawing.Point(12, 111);
            this.m_LblFilterByUser.Name = "m_LblFilterByUser";
            this.m_LblFilterByUser.Size = new System.Drawing.Size(92, 28);
            this.m_LblFilterByUser.TabIndex = 78;
            this.m_LblFilterByUser.Text = "Filtered";
            this.m_LblFilterByUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblFilterByUser.TextStringID = 464;
            // 
            // m_FilterByUser
            // 
            this.m_FilterByUser.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_FilterByUser.Controls.Add(this.m_OptFilterSelf);
            this.m_FilterByUser.Controls.Add(this.m_OptFilterNoneOrOthers);
            this.m_FilterByUser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_FilterByUser.Location = new System.Drawing.Point(15, 496);
            this.m_FilterByUser.Name = "m_FilterByUser";
            this.m_FilterByUser.OptionBox = true;
            this.m_FilterByUser.Size = new System.Drawing.Size(280, 67);
            this.m_FilterByUser.TabIndex = 21;
            this.m_FilterByUser.TabStop = false;
            this.m_FilterByUser.Text = "By Creator";
            this.m_FilterByUser.TextStringID = 346;
            // 
            // m_OptFilterSelf
            // 
            this.m_OptFilterSelf.AutoSize = true;
            this.m_OptFilterSelf.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_OptFilterSelf.Location = new System.Drawing.Point(141, 19);
            this.m_OptFilterSelf.Name = "m_OptFilterSelf";
            this.m_OptFilterSelf.Size = new System.Drawing.Size(38, 18);
            this.m_OptFilterSelf.TabIndex = 1;
            this.m_OptFilterSelf.TabStop = true;
            this.m_OptFilterSelf.Text = "Self";
            this.m_OptFilterSelf.TextStringID = 347;
            this.m_OptFilterSelf.UseVisualStyleBackColor = true;
            // 
            // m_OptFilterNoneOrOthers
            // 
            this.m_OptFilterNoneOrOthers.AutoSize = true;
            this.m_OptFilterNoneOrOthers.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_OptFilterNoneOrOthers.Location = new System.Drawing.Point(6, 19);
            this.m_OptFilterNoneOrOthers.Name = "m_OptFilterNoneOrOthers";
            this.m_OptFilterNoneOrOthers.Size = new System.Drawing.Size(56, 18);
            this.m_OptFilterNoneOrOthers.TabIndex = 0;
            this.m_OptFilterNoneOrOthers.TabStop = true;
            this.m_OptFilterNoneOrOthers.Text = "None";
            this.m_OptFilterNoneOrOthers.TextStringID = 348;
            this.m_OptFilterNoneOrOthers.UseVisualStyleBackColor = true;
            // 
            // m_LblTk_Du
            // 
            this.m_LblTk_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblTk_Du.Location = new System.Drawing.Point(12, 143);
            this.m_LblTk_Du.Name = "m_LblTk_Du";
            this.m_LblTk_Du.Size = new System.Drawing.Size(92, 28);
            this.m_LblTk_Du.TabIndex = 78;
            this.m_LblTk_Du.Text = "Related Acc.";
            this.m_LblTk_Du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblTk_Du.TextStringID = 417;
            // 
            // m_Tk_Du
            // 
            this.m_Tk_Du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_Tk_Du.CheckTextSearched = false;
            this.m_Tk_Du.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_Tk_Du.EmptyIsValid = true;
            this.m_Tk_Du.FieldDisplay = "ten_tk";
            this.m_Tk_Du.FieldName = "";
            this.m_Tk_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Tk_Du.FoundIsValid = true;
            this.m_Tk_Du.Location = new System.Drawing.Point(108, 147);
            this.m_Tk_Du.MaxLength = 32;
            this.m_Tk_Du.Name = "m_Tk_Du";
            this.m_Tk_Du.OldValue = null;
            this.m_Tk_Du.Size = new System.Drawing.Size(100, 20);
            this.m_Tk_Du.TabIndex = 6;
            this.m_Tk_Du.TableName = "ac32";
            this.m_Tk_Du.TextDisplay = this.m_SearchTextr_Tk_Du;
            this.m_Tk_Du.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.m_Tk_Du.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.m_Tk_Du.Value = (object)resources.GetObject("m_Tk_Du.Value");
            // 
            // m_SearchTextr_Tk_Du
            // 
            this.m_SearchTextr_Tk_Du.Anchor =
                ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                      | System.Windows.Forms.AnchorStyles.Right)));
            this.m_SearchTextr_Tk_Du.BackColor = System.Drawing.SystemColors.Control;
            this.m_SearchTextr_Tk_Du.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_SearchTextr_Tk_Du.CheckTextSearched = false;
            this.m_SearchTextr_Tk_Du.Enabled = false;
            this.m_SearchTextr_Tk_Du.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_SearchTextr_Tk_Du.ForeColor = System.Drawing.Color.Blue;
            this.m_SearchTextr_Tk_Du.Location = new System.Drawing.Point(214, 151);
            this.m_SearchTextr_Tk_Du.Name = "m_SearchTextr_Tk_Du";
            this.m_SearchTextr_Tk_Du.OldValue = null;
            this.m_SearchTextr_Tk_Du.Size = new System.Drawing.Size(703, 13);
            this.m_SearchTextr_Tk_Du.TabIndex = 79;
            this.m_SearchTextr_Tk_Du.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.m_SearchTextr_Tk_Du.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_SearchTextr_Tk_Du.Value = (object)resources.GetObject("m_SearchTextr_Tk_Du.Value");
            // 
            // m_Tien1
            // 
            this.m_Tien1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Tien1.Location = new System.Drawing.Point(316, 179);
            this.m_Tien1.Name = "m_Tien1";
            this.m_Tien1.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.m_Tien1.OldValue = null;
            this.m_Tien1.Size = new System.Drawing.Size(100, 20);
            this.m_Tien1.TabIndex = 8;
            this.m_Tien1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_Tien1.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.m_Tien1.Value = (object)resources.GetObject("m_Tien1.Value");
            // 
            // m_LblTien2
            // 
            this.m_LblTien2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblTien2.Location = new System.Drawing.Point(218, 175);
            this.m_LblTien2.Name = "m_LblTien2";
            this.m_LblTien2.Size = new System.Drawing.Size(92, 28);
            this.m_LblTien2.TabIndex = 78;
            this.m_LblTien2.Text = "From";
            this.m_LblTien2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_LblTien2.TextStringID = 418;
            // 
            // m_Tien2
            // 
            this.m_Tien2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Tien2.Location = new System.Drawing.Point(572, 179);
            this.m_Tien2.Name = "m_Tien2";
            this.m_Tien2.NumericValue = new decimal(new int[] {0, 0, 0, 0});
            this.m_Tien2.OldValue = null;
            this.m_Tien2.Size = new System.Drawing.Size(100, 20);
            this.m_Tien2.TabIndex = 9;
            this.m_Tien2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_Tien2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.m_Tien2.Value = (object)resources.GetObject("m_Tien2.Value");
            // 
            // m_LblTien1
            // 
            this.m_LblTien1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblTien1.Location = new System.Drawing.Point(474, 175);
            this.m_LblTien1.Name = "m_LblTien1";
            this.m_LblTien1.Size = new System.Drawing.Size(92, 28);
            this.m_LblTien1.TabIndex = 0;
            this.m_LblTien1.Text = "To";
            this.m_LblTien1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_LblTien1.TextStringID = 342;
            // 
            // m_No_Co
            // 
            this.m_No_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_No_Co.CheckTextSearched = false;
            this.m_No_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_No_Co.InputMask = "L";
            this.m_No_Co.Location = new System.Drawing.Point(108, 115);
            this.m_No_Co.Name = "m_No_Co";
            this.m_No_Co.OldValue = null;
            this.m_No_Co.Size = new System.Drawing.Size(22, 20);
            this.m_No_Co.TabIndex = 5;
            this.m_No_Co.Text = "T";
            this.m_No_Co.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_No_Co.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.m_No_Co.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_No_Co.Value = "T";
            // 
            // m_LblNo_Co
            // 
            this.m_LblNo_Co.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblNo_Co.ForeColor = System.Drawing.Color.Blue;
            this.m_LblNo_Co.Location = new System.Drawing.Point(136, 111);
            this.m_LblNo_Co.Name = "m_LblNo_Co";
            this.m_LblNo_Co.Size = new System.Drawing.Size(140, 28);
            this.m_LblNo_Co.TabIndex = 83;
            this.m_LblNo_Co.Text = "Debit/Credit";
            this.m_LblNo_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblNo_Co.TextStringID = 500;
            // 
            // m_Locked
            // 
            this.m_Locked.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_Locked.Controls.Add(this.m_OptAll);
            this.m_Locked.Controls.Add(this.m_OptUnlocked);
            this.m_Locked.Controls.Add(this.m_OptLocked);
            this.m_Locked.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Locked.Location = new System.Drawing.Point(637, 496);
            this.m_Locked.Name = "m_Locked";
            this.m_Locked.OptionBox = true;
            this.m_Locked.Size = new System.Drawing.Size(280, 67);
            this.m_Locked.TabIndex = 23;
            this.m_Locked.TabStop = false;
            this.m_Locked.Text = "Locked";
            this.m_Locked.TextStringID = 263;
            // 
            // m_OptAll
            // 
            this.m_OptAll.AutoSize = true;
            this.m_OptAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_OptAll.Location = new System.Drawing.Point(6, 19);
            this.m_OptAll.Name = "m_OptAll";
            this.m_OptAll.Size = new System.Drawing.Size(40, 18);
            this.m_OptAll.TabIndex = 0;
            this.m_OptAll.TabStop = true;
            this.m_OptAll.Text = "All";
            this.m_OptAll.TextStringID = 264;
            this.m_OptAll.UseVisualStyleBackColor = true;
            // 
            // m_OptUnlocked
            // 
            this.m_OptUnlocked.AutoSize = true;
            this.m_OptUnlocked.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_OptUnlocked.Location = new System.Drawing.Point(6, 43);
            this.m_OptUnlocked.Name = "m_OptUnlocked";
            this.m_OptUnlocked.Size = new System.Drawing.Size(50, 18);
            this.m_OptUnlocked.TabIndex = 1;
            this.m_OptUnlocked.TabStop = true;
            this.m_OptUnlocked.Text = "Locked";
            this.m_OptUnlocked.TextStringID = 263;
            this.m_OptUnlocked.UseVisualStyleBackColor = true;
            // 
            // m_OptLocked
            // 
            this.m_OptLocked.AutoSize = true;
            this.m_OptLocked.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_OptLocked.Location = new System.Drawing.Point(140, 43);
            this.m_OptLocked.Name = "m_OptLocked";
            this.m_OptLocked.Size = new System.Drawing.Size(55, 18);
            this.m_OptLocked.TabIndex = 2;
            this.m_OptLocked.TabStop = true;
            this.m_OptLocked.Text = "Free";
            this.m_OptLocked.TextStringID = 350;
            this.m_OptLocked.UseVisualStyleBackColor = true;
            // 
            // m_Posted
            // 
            this.m_Posted.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.m_Posted.Controls.Add(this.m_OptPostedAll);
            this.m_Posted.Controls.Add(this.m_OptPostedNo);
            this.m_Posted.Controls.Add(this.m_OptPostedYes);
            this.m_Posted.Controls.Add(this.m_OptPostedPending);
            this.m_Posted.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Posted.Location = new System.Drawing.Point(324, 496);
            this.m_Posted.Name = "m_Posted";
            this.m_Posted.OptionBox = true;
            this.m_Posted.Size = new System.Drawing.Size(280, 67);
            this.m_Posted.TabIndex = 22;
            this.m_Posted.TabStop = false;
            this.m_Posted.Text = "Posted";
            this.m_Posted.TextStringID = 349;
            // 
            // m_OptPostedAll
            // 
            this.m_OptPostedAll.AutoSize = true;
            this.m_OptPostedAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_OptPostedAll.Location = new System.Drawing.Point(6, 19);
            this.m_OptPostedAll.Name = "m_OptPostedAll";
            this.m_OptPostedAll.Size = new System.Drawing.Size(44, 18);
            this.m_OptPostedAll.TabIndex = 0;
            this.m_OptPostedAll.TabStop = true;
            this.m_OptPostedAll.Text = "Post";
            this.m_OptPostedAll.TextStringID = 265;
            this.m_OptPostedAll.UseVisualStyleBackColor = true;
            // 
            // m_OptPostedNo
            // 
            this.m_OptPostedNo.AutoSize = true;
            this.m_OptPostedNo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_OptPostedNo.Location = new System.Drawing.Point(137, 19);
            this.m_OptPostedNo.Name = "m_OptPostedNo";
            this.m_OptPostedNo.Size = new System.Drawing.Size(53, 18);
            this.m_OptPostedNo.TabIndex = 2;
            this.m_OptPostedNo.TabStop = true;
            this.m_OptPostedNo.Text = "None";
            this.m_OptPostedNo.TextStringID = 267;
            this.m_OptPostedNo.UseVisualStyleBackColor = true;
            // 
            // m_OptPostedYes
            // 
            this.m_OptPostedYes.AutoSize = true;
            this.m_OptPostedYes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_OptPostedYes.Location = new System.Drawing.Point(6, 43);
            this.m_OptPostedYes.Name = "m_OptPostedYes";
            this.m_OptPostedYes.Size = new System.Drawing.Size(55, 18);
            this.m_OptPostedYes.TabIndex = 1;
            this.m_OptPostedYes.TabStop = true;
            this.m_OptPostedYes.Text = "Posted";
            this.m_OptPostedYes.TextStringID = 266;
            this.m_OptPostedYes.UseVisualStyleBackColor = true;
            // 
            // m_OptPostedPending
            // 
            this.m_OptPostedPending.AutoSize = true;
            this.m_OptPostedPending.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_OptPostedPending.Location = new System.Drawing.Point(137, 43);
            this.m_OptPostedPending.Name = "m_OptPostedPending";
            this.m_OptPostedPending.Size = new System.Drawing.Size(55, 18);
            this.m_OptPostedPending.TabIndex = 3;
            this.m_OptPostedPending.TabStop = true;
            this.m_OptPostedPending.Text = "Free";
            this.m_OptPostedPending.TextStringID = 350;
            this.m_OptPostedPending.UseVisualStyleBackColor = true;
            // 
            // m_LblMa_Tte
            // 
            this.m_LblMa_Tte.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblMa_Tte.Location = new System.Drawing.Point(12, 175);
            this.m_LblMa_Tte.Name = "m_LblMa_Tte";
            this.m_LblMa_Tte.Size = new System.Drawing.Size(92, 28);
            this.m_LblMa_Tte.TabIndex = 78;
            this.m_LblMa_Tte.Text = "Curr./Amnt";
            this.m_LblMa_Tte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblMa_Tte.TextStringID = 343;
            // 
            // m_Ma_Tte
            // 
            this.m_Ma_Tte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_Ma_Tte.CheckTextSearched = false;
            this.m_Ma_Tte.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Ma_Tte.InputMask = "L";
            this.m_Ma_Tte.Location = new System.Drawing.Point(108, 179);
            this.m_Ma_Tte.Name = "m_Ma_Tte";
            this.m_Ma_Tte.OldValue = null;
            this.m_Ma_Tte.Size = new System.Drawing.Size(30, 20);
            this.m_Ma_Tte.TabIndex = 7;
            this.m_Ma_Tte.Text = "T";
            this.m_Ma_Tte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_Ma_Tte.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.m_Ma_Tte.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_Ma_Tte.Value = "T";
            // 
            // m_LblMa_Km
            // 
            this.m_LblMa_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblMa_Km.Location = new System.Drawing.Point(12, 207);
            this.m_LblMa_Km.Name = "m_LblMa_Km";
            this.m_LblMa_Km.Size = new System.Drawing.Size(92, 28);
            this.m_LblMa_Km.TabIndex = 78;
            this.m_LblMa_Km.Text = "Item";
            this.m_LblMa_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblMa_Km.TextStringID = 363;
            // 
            // m_Ma_Km
            // 
            this.m_Ma_Km.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_Ma_Km.CheckTextSearched = false;
            this.m_Ma_Km.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_Ma_Km.EmptyIsValid = true;
            this.m_Ma_Km.FieldDisplay = "ten_km";
            this.m_Ma_Km.FieldName = "";
            this.m_Ma_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Ma_Km.FoundIsValid = true;
            this.m_Ma_Km.Location = new System.Drawing.Point(108, 211);
            this.m_Ma_Km.MaxLength = 32;
            this.m_Ma_Km.Name = "m_Ma_Km";
            this.m_Ma_Km.OldValue = null;
            this.m_Ma_Km.Size = new System.Drawing.Size(100, 20);
            this.m_Ma_Km.TabIndex = 10;
            this.m_Ma_Km.TableName = "ac99";
            this.m_Ma_Km.TextDisplay = this.m_SearchText_Ma_Km;
            this.m_Ma_Km.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.m_Ma_Km.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.m_Ma_Km.Value = (object)resources.GetObject("m_Ma_Km.Value");
            // 
            // m_SearchText_Ma_Km
            // 
            this.m_SearchText_Ma_Km.Anchor =
                ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                      | System.Windows.Forms.AnchorStyles.Right)));
            this.m_SearchText_Ma_Km.BackColor = System.Drawing.SystemColors.Control;
            this.m_SearchText_Ma_Km.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_SearchText_Ma_Km.CheckTextSearched = false;
            this.m_SearchText_Ma_Km.Enabled = false;
            this.m_SearchText_Ma_Km.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_SearchText_Ma_Km.ForeColor = System.Drawing.Color.Blue;
            this.m_SearchText_Ma_Km.Location = new System.Drawing.Point(214, 215);
            this.m_SearchText_Ma_Km.Name = "m_SearchText_Ma_Km";
            this.m_SearchText_Ma_Km.OldValue = null;
            this.m_SearchText_Ma_Km.Size = new System.Drawing.Size(703, 13);
            this.m_SearchText_Ma_Km.TabIndex = 79;
            this.m_SearchText_Ma_Km.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.m_SearchText_Ma_Km.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_SearchText_Ma_Km.Value = (object)resources.GetObject("m_SearchText_Ma_Km.Value");
            // 
            // m_LblMa_Bp
            // 
            this.m_LblMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblMa_Bp.Location = new System.Drawing.Point(12, 239);
            this.m_LblMa_Bp.Name = "m_LblMa_Bp";
            this.m_LblMa_Bp.Size = new System.Drawing.Size(92, 28);
            this.m_LblMa_Bp.TabIndex = 78;
            this.m_LblMa_Bp.Text = "Department";
            this.m_LblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblMa_Bp.TextStringID = 323;
            // 
            // m_Ma_Bp
            // 
            this.m_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_Ma_Bp.CheckTextSearched = false;
            this.m_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_Ma_Bp.EmptyIsValid = true;
            this.m_Ma_Bp.FieldDisplay = "ten_bp";
            this.m_Ma_Bp.FieldName = "";
            this.m_Ma_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Ma_Bp.FoundIsValid = true;
            this.m_Ma_Bp.Location = new System.Drawing.Point(108, 243);
            this.m_Ma_Bp.MaxLength = 32;
            this.m_Ma_Bp.Name = "m_Ma_Bp";
            this.m_Ma_Bp.OldValue = null;
            this.m_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.m_Ma_Bp.TabIndex = 11;
            this.m_Ma_Bp.TableName = "ac40";
            this.m_Ma_Bp.TextDisplay = this.m_SearchText_Ma_Bp;
            this.m_Ma_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.m_Ma_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.m_Ma_Bp.Value = (object)resources.GetObject("m_Ma_Bp.Value");
            // 
            // m_SearchText_Ma_Bp
            // 
            this.m_SearchText_Ma_Bp.Anchor =
                ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                      | System.Windows.Forms.AnchorStyles.Right)));
            this.m_SearchText_Ma_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.m_SearchText_Ma_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_SearchText_Ma_Bp.CheckTextSearched = false;
            this.m_SearchText_Ma_Bp.Enabled = false;
            this.m_SearchText_Ma_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_SearchText_Ma_Bp.ForeColor = System.Drawing.Color.Blue;
            this.m_SearchText_Ma_Bp.Location = new System.Drawing.Point(214, 247);
            this.m_SearchText_Ma_Bp.Name = "m_SearchText_Ma_Bp";
            this.m_SearchText_Ma_Bp.OldValue = null;
            this.m_SearchText_Ma_Bp.Size = new System.Drawing.Size(703, 13);
            this.m_SearchText_Ma_Bp.TabIndex = 79;
            this.m_SearchText_Ma_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.m_SearchText_Ma_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_SearchText_Ma_Bp.Value = (object)resources.GetObject("m_SearchText_Ma_Bp.Value");
            // 
            // m_LblMa_Hd
            // 
            this.m_LblMa_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblMa_Hd.Location = new System.Drawing.Point(12, 271);
            this.m_LblMa_Hd.Name = "m_LblMa_Hd";
            this.m_LblMa_Hd.Size = new System.Drawing.Size(92, 28);
            this.m_LblMa_Hd.TabIndex = 78;
            this.m_LblMa_Hd.Text = "Sales Person";
            this.m_LblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblMa_Hd.TextStringID = 324;
            // 
            // m_Ma_Hd
            // 
            this.m_Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_Ma_Hd.CheckTextSearched = false;
            this.m_Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_Ma_Hd.EmptyIsValid = true;
            this.m_Ma_Hd.FieldDisplay = "ten_ns";
            this.m_Ma_Hd.FieldName = "";
            this.m_Ma_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Ma_Hd.FoundIsValid = true;
            this.m_Ma_Hd.Location = new System.Drawing.Point(108, 275);
            this.m_Ma_Hd.MaxLength = 32;
            this.m_Ma_Hd.Name = "m_Ma_Hd";
            this.m_Ma_Hd.OldValue = null;
            this.m_Ma_Hd.Size = new System.Drawing.Size(100, 20);
            this.m_Ma_Hd.TabIndex = 12;
            this.m_Ma_Hd.TableName = "ac31";
            this.m_Ma_Hd.TextDisplay = this.m_SearchText_Ma_Hd;
            this.m_Ma_Hd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.m_Ma_Hd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.m_Ma_Hd.Value = (object)resources.GetObject("m_Ma_Hd.Value");
            // 
            // m_SearchText_Ma_Hd
            // 
            this.m_SearchText_Ma_Hd.Anchor =
                ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                      | System.Windows.Forms.AnchorStyles.Right)));
            this.m_SearchText_Ma_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.m_SearchText_Ma_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_SearchText_Ma_Hd.CheckTextSearched = false;
            this.m_SearchText_Ma_Hd.Enabled = false;
            this.m_SearchText_Ma_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_SearchText_Ma_Hd.ForeColor = System.Drawing.Color.Blue;
            this.m_SearchText_Ma_Hd.Location = new System.Drawing.Point(214, 279);
            this.m_SearchText_Ma_Hd.Name = "m_SearchText_Ma_Hd";
            this.m_SearchText_Ma_Hd.OldValue = null;
            this.m_SearchText_Ma_Hd.Size = new System.Drawing.Size(703, 13);
            this.m_SearchText_Ma_Hd.TabIndex = 79;
            this.m_SearchText_Ma_Hd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.m_SearchText_Ma_Hd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_SearchText_Ma_Hd.Value = (object)resources.GetObject("m_SearchText_Ma_Hd.Value");
            // 
            // m_LblMa_Dt
            // 
            this.m_LblMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblMa_Dt.Location = new System.Drawing.Point(12, 303);
            this.m_LblMa_Dt.Name = "m_LblMa_Dt";
            this.m_LblMa_Dt.Size = new System.Drawing.Size(92, 28);
            this.m_LblMa_Dt.TabIndex = 78;
            this.m_LblMa_Dt.Text = "Cust./Contact";
            this.m_LblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblMa_Dt.TextStringID = 325;
            // 
            // m_Ma_Dt
            // 
            this.m_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_Ma_Dt.CheckTextSearched = false;
            this.m_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_Ma_Dt.EmptyIsValid = true;
            this.m_Ma_Dt.FieldDisplay = "ten";
            this.m_Ma_Dt.FieldName = "";
            this.m_Ma_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Ma_Dt.FoundIsValid = true;
            this.m_Ma_Dt.Location = new System.Drawing.Point(108, 307);
            this.m_Ma_Dt.MaxLength = 32;
            this.m_Ma_Dt.Name = "m_Ma_Dt";
            this.m_Ma_Dt.OldValue = null;
            this.m_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.m_Ma_Dt.TabIndex = 13;
            this.m_Ma_Dt.TableName = "ac30";
            this.m_Ma_Dt.TextDisplay = this.m_SearchText_Ma_Dt;
            this.m_Ma_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.m_Ma_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.m_Ma_Dt.Value = (object)resources.GetObject("m_Ma_Dt.Value");
            // 
            // m_SearchText_Ma_Dt
            // 
            this.m_SearchText_Ma_Dt.Anchor =
                ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                      | System.Windows.Forms.AnchorStyles.Right)));
            this.m_SearchText_Ma_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.m_SearchText_Ma_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_SearchText_Ma_Dt.CheckTextSearched = false;
            this.m_SearchText_Ma_Dt.Enabled = false;
            this.m_SearchText_Ma_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_SearchText_Ma_Dt.ForeColor = System.Drawing.Color.Blue;
            this.m_SearchText_Ma_Dt.Location = new System.Drawing.Point(214, 311);
            this.m_SearchText_Ma_Dt.Name = "m_SearchText_Ma_Dt";
            this.m_SearchText_Ma_Dt.OldValue = null;
            this.m_SearchText_Ma_Dt.Size = new System.Drawing.Size(703, 13);
            this.m_SearchText_Ma_Dt.TabIndex = 79;
            this.m_SearchText_Ma_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.m_SearchText_Ma_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_SearchText_Ma_Dt.Value = (object)resources.GetObject("m_SearchText_Ma_Dt.Value");
            // 
            // m_LblMa_Sp
            // 
            this.m_LblMa_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblMa_Sp.Location = new System.Drawing.Point(12, 335);
            this.m_LblMa_Sp.Name = "m_LblMa_Sp";
            this.m_LblMa_Sp.Size = new System.Drawing.Size(92, 28);
            this.m_LblMa_Sp.TabIndex = 78;
            this.m_LblMa_Sp.Text = "Invoice";
            this.m_LblMa_Sp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblMa_Sp.TextStringID = 463;
            // 
            // m_Ma_Sp
            // 
            this.m_Ma_Sp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_Ma_Sp.CheckTextSearched = false;
            this.m_Ma_Sp.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_Ma_Sp.EmptyIsValid = true;
            this.m_Ma_Sp.FieldDisplay = "ten_sp";
            this.m_Ma_Sp.FieldName = "";
            this.m_Ma_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Ma_Sp.FoundIsValid = true;
            this.m_Ma_Sp.Location = new System.Drawing.Point(108, 339);
            this.m_Ma_Sp.MaxLength = 32;
            this.m_Ma_Sp.Name = "m_Ma_Sp";
            this.m_Ma_Sp.OldValue = null;
            this.m_Ma_Sp.Size = new System.Drawing.Size(100, 20);
            this.m_Ma_Sp.TabIndex = 14;
            this.m_Ma_Sp.TableName = "em31";
            this.m_Ma_Sp.TextDisplay = this.m_SearchText_Ma_Sp;
            this.m_Ma_Sp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.m_Ma_Sp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.m_Ma_Sp.Value = (object)resources.GetObject("m_Ma_Sp.Value");
            // 
            // m_SearchText_Ma_Sp
            // 
            this.m_SearchText_Ma_Sp.Anchor =
                ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                      | System.Windows.Forms.AnchorStyles.Right)));
            this.m_SearchText_Ma_Sp.BackColor = System.Drawing.SystemColors.Control;
            this.m_SearchText_Ma_Sp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_SearchText_Ma_Sp.CheckTextSearched = false;
            this.m_SearchText_Ma_Sp.Enabled = false;
            this.m_SearchText_Ma_Sp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_SearchText_Ma_Sp.ForeColor = System.Drawing.Color.Blue;
            this.m_SearchText_Ma_Sp.Location = new System.Drawing.Point(214, 343);
            this.m_SearchText_Ma_Sp.Name = "m_SearchText_Ma_Sp";
            this.m_SearchText_Ma_Sp.OldValue = null;
            this.m_SearchText_Ma_Sp.Size = new System.Drawing.Size(703, 13);
            this.m_SearchText_Ma_Sp.TabIndex = 79;
            this.m_SearchText_Ma_Sp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.m_SearchText_Ma_Sp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_SearchText_Ma_Sp.Value = (object)resources.GetObject("m_SearchText_Ma_Sp.Value");
            // 
            // m_LblDien_Giai
            // 
            this.m_LblDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblDien_Giai.Location = new System.Drawing.Point(12, 367);
            this.m_LblDien_Giai.Name = "m_LblDien_Giai";
            this.m_LblDien_Giai.Size = new System.Drawing.Size(92, 28);
            this.m_LblDien_Giai.TabIndex = 0;
            this.m_LblDien_Giai.Text = "Voucher Dscr.";
            this.m_LblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblDien_Giai.TextStringID = 465;
            // 
            // m_Dien_Giai
            // 
            this.m_Dien_Giai.CheckTextSearched = false;
            this.m_Dien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Dien_Giai.Location = new System.Drawing.Point(108, 371);
            this.m_Dien_Giai.MaxLength = 254;
            this.m_Dien_Giai.Name = "m_Dien_Giai";
            this.m_Dien_Giai.OldValue = null;
            this.m_Dien_Giai.Size = new System.Drawing.Size(809, 20);
            this.m_Dien_Giai.TabIndex = 15;
            this.m_Dien_Giai.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.m_Dien_Giai.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_Dien_Giai.Value = (object)resources.GetObject("m_Dien_Giai.Value");
            // 
            // m_LblDien_GiaiC
            // 
            this.m_LblDien_GiaiC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblDien_GiaiC.Location = new System.Drawing.Point(12, 399);
            this.m_LblDien_GiaiC.Name = "m_LblDien_GiaiC";
            this.m_LblDien_GiaiC.Size = new System.Drawing.Size(92, 28);
            this.m_LblDien_GiaiC.TabIndex = 0;
            this.m_LblDien_GiaiC.Text = "USD Dscr.";
            this.m_LblDien_GiaiC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblDien_GiaiC.TextStringID = 466;
            // 
            // m_Dien_GiaiC
            // 
            this.m_Dien_GiaiC.CheckTextSearched = false;
            this.m_Dien_GiaiC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Dien_GiaiC.Location = new System.Drawing.Point(108, 403);
            this.m_Dien_GiaiC.MaxLength = 254;
            this.m_Dien_GiaiC.Name = "m_Dien_GiaiC";
            this.m_Dien_GiaiC.OldValue = null;
            this.m_Dien_GiaiC.Size = new System.Drawing.Size(809, 20);
            this.m_Dien_GiaiC.TabIndex = 16;
            this.m_Dien_GiaiC.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.m_Dien_GiaiC.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_Dien_GiaiC.Value = (object)resources.GetObject("m_Dien_GiaiC.Value");
            // 
            // m_LblGhi_Chu
            // 
            this.m_LblGhi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblGhi_Chu.Location = new System.Drawing.Point(12, 431);
            this.m_LblGhi_Chu.Name = "m_LblGhi_Chu";
            this.m_LblGhi_Chu.Size = new System.Drawing.Size(92, 28);
            this.m_LblGhi_Chu.TabIndex = 0;
            this.m_LblGhi_Chu.Text = "Note";
            this.m_LblGhi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblGhi_Chu.TextStringID = 330;
            // 
            // m_Ghi_Chu
            // 
            this.m_Ghi_Chu.CheckTextSearched = false;
            this.m_Ghi_Chu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Ghi_Chu.Location = new System.Drawing.Point(108, 435);
            this.m_Ghi_Chu.MaxLength = 254;
            this.m_Ghi_Chu.Name = "m_Ghi_Chu";
            this.m_Ghi_Chu.OldValue = null;
            this.m_Ghi_Chu.Size = new System.Drawing.Size(809, 20);
            this.m_Ghi_Chu.TabIndex = 17;
            this.m_Ghi_Chu.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.m_Ghi_Chu.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.m_Ghi_Chu.Value = (object)resources.GetObject("m_Ghi_Chu.Value");
            // 
            // m_LblLoai
            // 
            this.m_LblLoai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_LblLoai.Location = new System.Drawing.Point(12, 463);
            this.m_LblLoai.Name = "m_LblLoai";
            this.m_LblLoai.Size = new System.Drawing.Size(92, 28);
            this.m_LblLoai.TabIndex = 78;
            this.m_LblLoai.Text = "Voucher Type";
            this.m_LblLoai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_LblLoai.TextStringID = 271;
            // 
            // m_Ma_Loai1
            // 
            this.m_Ma_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_Ma_Loai1.CheckTextSearched = false;
            this.m_Ma_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_Ma_Loai1.EmptyIsValid = true;
            this.m_Ma_Loai1.FieldName = "";
            this.m_Ma_Loai1.FirstFilter = "Left(ma_ct, 2) = \'PT\'";
            this.m_Ma_Loai1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Ma_Loai1.FoundIsValid = true;
            this.m_Ma_Loai1.Location = new System.Drawing.Point(108, 467);
            this.m_Ma_Loai1.MaxLength = 32;
            this.m_Ma_Loai1.Name = "m_Ma_Loai1";
            this.m_Ma_Loai1.OldValue = null;
            this.m_Ma_Loai1.Size = new System.Drawing.Size(269, 20);
            this.m_Ma_Loai1.TabIndex = 18;
            this.m_Ma_Loai1.TableName = "ac05";
            this.m_Ma_Loai1.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.m_Ma_Loai1.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.m_Ma_Loai1.Value = (object)resources.GetObject("m_Ma_Loai1.Value");
            // 
            // m_Ma_Loai2
            // 
            this.m_Ma_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_Ma_Loai2.CheckTextSearched = false;
            this.m_Ma_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_Ma_Loai2.EmptyIsValid = true;
            this.m_Ma_Loai2.FieldName = "";
            this.m_Ma_Loai2.FirstFilter = "SubString(ma_ct, 2, 1) = \'N\'";
            this.m_Ma_Loai2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Ma_Loai2.FoundIsValid = true;
            this.m_Ma_Loai2.Location = new System.Drawing.Point(378, 467);
            this.m_Ma_Loai2.MaxLength = 32;
            this.m_Ma_Loai2.Name = "m_Ma_Loai2";
            this.m_Ma_Loai2.OldValue = null;
            this.m_Ma_Loai2.Size = new System.Drawing.Size(269, 20);
            this.m_Ma_Loai2.TabIndex = 19;
            this.m_Ma_Loai2.TableName = "ac05";
            this.m_Ma_Loai2.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.m_Ma_Loai2.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.m_Ma_Loai2.Value = (object)resources.GetObject("m_Ma_Loai2.Value");
            // 
            // m_Ma_Loai3
            // 
            this.m_Ma_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_Ma_Loai3.CheckTextSearched = false;
            this.m_Ma_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_Ma_Loai3.EmptyIsValid = true;
            this.m_Ma_Loai3.FieldName = "";
            this.m_Ma_Loai3.FirstFilter = "Left(ma_ct, 2) = \'PT\'";
            this.m_Ma_Loai3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_Ma_Loai3.FoundIsValid = true;
            this.m_Ma_Loai3.Location = new System.Drawing.Point(648, 467);
            this.m_Ma_Loai3.MaxLength = 32;
            this.m_Ma_Loai3.Name = "m_Ma_Loai3";
            this.m_Ma_Loai3.OldValue = null;
            this.m_Ma_Loai3.Size = new System.Drawing.Size(269, 20);
            this.m_Ma_Loai3.TabIndex = 20;
            this.m_Ma_Loai3.TableName = "ac05";
            this.m_Ma_Loai3.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.m_Ma_Loai3.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.m_Ma_Loai3.Value = (object)resources.GetObject("m_Ma_Loai3.Value");
            // 
            // m_CancelButton
            // 
            this.m_CancelButton.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_CancelButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_CancelButton.Location = new System.Drawing.Point(671, 573);
            this.m_CancelButton.Name = "m_CancelButton";
            this.m_CancelButton.Size = new System.Drawing.Size(120, 23);
            this.m_CancelButton.TabIndex = 24;
            this.m_CancelButton.Text = "&Accept Filter";
            this.m_CancelButton.TextStringID = 275;
            this.m_CancelButton.UseVisualStyleBackColor = true;
            this.m_CancelButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // m_OKButton
            // 
            this.m_OKButton.Anchor =
                ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_OKButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_OKButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_OKButton.Location = new System.Drawing.Point(797, 573);
            this.m_OKButton.Name = "m_OKButton";
            this.m_OKButton.Size = new System.Drawing.Size(120, 23);
            this.m_OKButton.TabIndex = 25;
            this.m_OKButton.Text = "Clo&se";
            this.m_OKButton.TextStringID = 274;
            this.m_OKButton.UseVisualStyleBackColor = true;
            this.m_OKButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // FormCTKTFilter
            // 
            this.CancelButton = this.m_OKButton;
            this.ClientSize = new System.Drawing.Size(929, 608);
            this.Controls.Add(this.m_OKButton);
            this.Controls.Add(this.m_CancelButton);
            this.Controls.Add(this.m_LblNo_Co);
            this.Controls.Add(this.m_Ma_Tte);
            this.Controls.Add(this.m_No_Co);
            this.Controls.Add(this.m_Tien2);
            this.Controls.Add(this.m_Tien1);
            this.Controls.Add(this.m_SearchText_Ma_Sp);
            this.Controls.Add(this.m_SearchText_Ma_Dt);
            this.Controls.Add(this.m_SearchText_Ma_Hd);
            this.Controls.Add(this.m_SearchText_Ma_Bp);
            this.Controls.Add(this.m_SearchText_Ma_Km);
            this.Controls.Add(this.m_SearchTextr_Tk_Du);
            this.Controls.Add(this.m_SearchTextr_Tk);
            this.Controls.Add(this.m_Ma_Sp);
            this.Controls.Add(this.m_Ma_Dt);
            this.Controls.Add(this.m_Ma_Hd);
            this.Controls.Add(this.m_Ma_Bp);
            this.Controls.Add(this.m_LblMa_Sp);
            this.Controls.Add(this.m_Ma_Km);
            this.Controls.Add(this.m_LblMa_Dt);
            this.Controls.Add(this.m_Ma_Loai3);
            this.Controls.Add(this.m_Ma_Loai2);
            this.Controls.Add(this.m_Ma_Loai1);
            this.Controls.Add(this.m_Tk_Du);
            this.Controls.Add(this.m_LblMa_Hd);
            this.Controls.Add(this.m_Tk);
            this.Controls.Add(this.m_LblMa_Bp);
            this.Controls.Add(this.m_LblTien2);
            this.Controls.Add(this.m_LblMa_Km);
            this.Controls.Add(this.m_LblLoai);
            this.Controls.Add(this.m_LblMa_Tte);
            this.Controls.Add(this.m_LblTk_Du);
            this.Controls.Add(this.m_LblFilterByUser);
            this.Controls.Add(this.m_LblTk);
            this.Controls.Add(this.m_So_Ct2);
            this.Controls.Add(this.m_Ghi_Chu);
            this.Controls.Add(this.m_Dien_GiaiC);
            this.Controls.Add(this.m_Dien_Giai);
            this.Controls.Add(this.m_So_Ct1);
            this.Controls.Add(this.m_Ngay_Ct2);
            this.Controls.Add(this.m_LblTien1);
            this.Controls.Add(this.m_LblGhi_Chu);
            this.Controls.Add(this.m_LblSo_Ct2);
            this.Controls.Add(this.m_LblDien_GiaiC);
            this.Controls.Add(this.m_LblNgay_Ct2);
            this.Controls.Add(this.m_LblDien_Giai);
            this.Controls.Add(this.m_Ngay_Ct1);
            this.Controls.Add(this.m_LblSo_Ct1);
            this.Controls.Add(this.m_LblNgay_Ct1);
            this.Controls.Add(this.m_Locked);
            this.Controls.Add(this.m_Posted);
            this.Controls.Add(this.m_FilterByUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTKTFilter";
            this.Text = "Filedter";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.m_FilterByUser, 0);
            this.Controls.SetChildIndex(this.m_Posted, 0);
            this.Controls.SetChildIndex(this.m_Locked, 0);
            this.Controls.SetChildIndex(this.m_LblNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.m_LblSo_Ct1, 0);
            this.Controls.SetChildIndex(this.m_Ngay_Ct1, 0);
            this.Controls.SetChildIndex(this.m_LblDien_Giai, 0);
            this.Controls.SetChildIndex(this.m_LblNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.m_LblDien_GiaiC, 0);
            this.Controls.SetChildIndex(this.m_LblSo_Ct2, 0);
            this.Controls.SetChildIndex(this.m_LblGhi_Chu, 0);
            this.Controls.SetChildIndex(this.m_LblTien1, 0);
            this.Controls.SetChildIndex(this.m_Ngay_Ct2, 0);
            this.Controls.SetChildIndex(this.m_So_Ct1, 0);
            this.Controls.SetChildIndex(this.m_Dien_Giai, 0);
            this.Controls.SetChildIndex(this.m_Dien_GiaiC, 0);
            this.Controls.SetChildIndex(this.m_Ghi_Chu, 0);
            this.Controls.SetChildIndex(this.m_So_Ct2, 0);
            this.Controls.SetChildIndex(this.m_LblTk, 0);
            this.Controls.SetChildIndex(this.m_LblFilterByUser, 0);
            this.Controls.SetChildIndex(this.m_LblTk_Du, 0);
            this.Controls.SetChildIndex(this.m_LblMa_Tte, 0);
            this.Controls.SetChildIndex(this.m_LblLoai, 0);
            this.Controls.SetChildIndex(this.m_LblMa_Km, 0);
            this.Controls.SetChildIndex(this.m_LblTien2, 0);
            this.Controls.SetChildIndex(this.m_LblMa_Bp, 0);
            this.Controls.SetChildIndex(this.m_Tk, 0);
            this.Controls.SetChildIndex(this.m_LblMa_Hd, 0);
            this.Controls.SetChildIndex(this.m_Tk_Du, 0);
            this.Controls.SetChildIndex(this.m_Ma_Loai1, 0);
            this.Controls.SetChildIndex(this.m_Ma_Loai2, 0);
            this.Controls.SetChildIndex(this.m_Ma_Loai3, 0);
            this.Controls.SetChildIndex(this.m_LblMa_Dt, 0);
            this.Controls.SetChildIndex(this.m_Ma_Km, 0);
            this.Controls.SetChildIndex(this.m_LblMa_Sp, 0);
            this.Controls.SetChildIndex(this.m_Ma_Bp, 0);
            this.Controls.SetChildIndex(this.m_Ma_Hd, 0);
            this.Controls.SetChildIndex(this.m_Ma_Dt, 0);
            this.Controls.SetChildIndex(this.m_Ma_Sp, 0);
            this.Controls.SetChildIndex(this.m_SearchTextr_Tk, 0);
            this.Controls.SetChildIndex(this.m_SearchTextr_Tk_Du, 0);
            this.Controls.SetChildIndex(this.m_SearchText_Ma_Km, 0);
            this.Controls.SetChildIndex(this.m_SearchText_Ma_Bp, 0);
            this.Controls.SetChildIndex(this.m_SearchText_Ma_Hd, 0);
            this.Controls.SetChildIndex(this.m_SearchText_Ma_Dt, 0);
            this.Controls.SetChildIndex(this.m_SearchText_Ma_Sp, 0);
            this.Controls.SetChildIndex(this.m_Tien1, 0);
            this.Controls.SetChildIndex(this.m_Tien2, 0);
            this.Controls.SetChildIndex(this.m_No_Co, 0);
            this.Controls.SetChildIndex(this.m_Ma_Tte, 0);
            this.Controls.SetChildIndex(this.m_LblNo_Co, 0);
            this.Controls.SetChildIndex(this.m_CancelButton, 0);
            this.Controls.SetChildIndex(this.m_OKButton, 0);
            this.m_FilterByUser.ResumeLayout(false);
            this.m_FilterByUser.PerformLayout();
            this.m_Locked.ResumeLayout(false);
            this.m_Locked.PerformLayout();
            this.m_Posted.ResumeLayout(false);
            this.m_Posted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion
    }
}
