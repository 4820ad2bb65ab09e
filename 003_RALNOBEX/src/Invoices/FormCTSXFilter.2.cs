/*
 * Collects a date range, a document-number range, several lookup codes, two free-text criteria and
 * three option-group choices, and exposes each one as a property for the caller to read after the
 * form closes. Accepting, by the accept button or Ctrl+Enter, sets CheckAccepted to true and then
 * closes. Cancelling closes without touching the flag, so callers check it before they trust the
 * values. The two date properties share state with EZInstance: reading one stores the entered date
 * there, and assigning null or DBNull to one pulls the stored date back in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public class FormCTSXFilter : FormControl
    {
        /// <summary>
        /// Stays false unless the accept path runs, and nothing here resets it, so an instance
        /// shown again keeps true from an earlier accept.
        /// </summary>
        private bool fCheckAccepted = false;

        private IContainer components;
        private LabelControl lblNgay_Ct1;
        private TextDate txtNgay_Ct1;
        private LabelControl lblNgay_Ct2;
        private TextDate txtNgay_Ct2;
        private TextControl txtSo_Ct1;
        private TextControl txtSo_Ct2;
        private LabelControl lblSo_Ct2;
        private LabelControl lblSo_Ct1;
        private GBoxControl grpFilterByUser;
        private RdioControl optFileterByUser_No;
        private RdioControl optFileterByUser_Yes;
        private GBoxControl grpBlock;
        private RdioControl optLocked_All;
        private RdioControl optLocked_Yes;
        private RdioControl optLocked_No;
        private GBoxControl grpPost;
        private RdioControl optPosted_All;
        private RdioControl optPosted_No;
        private RdioControl optPosted_Yes;
        private RdioControl optPosted_Haspost;
        private LabelControl lblMa_Bp;
        private TextSearch txtMa_Bp;
        private TextControl txtTen_Bp;
        private LabelControl lblMa_Hd;
        private TextSearch txtMa_Hd;
        private TextControl txtTen_Hd;
        private LabelControl lblMa_YC;
        private TextSearch txtMa_YC;
        private TextControl txtTen_Yc;
        private LabelControl lblMa_NN;
        private TextSearch txtMa_NN;
        private TextControl txtTen_NN;
        private LabelControl lblMa_Vt;
        private TextControl txtTen_Vt;
        private LabelControl lblDien_Giai;
        private TextControl txtDien_Giai;
        private LabelControl lblMua_Ban;
        private TextSearch txtMa_Loai1;
        private TextSearch txtMa_Loai2;
        private TextSearch txtMa_Loai3;
        private BtnControl btnAccept;
        private BtnControl btnCancel;
        private TextControl txtTen_Kh;
        private TextSearch txtArrival_Place;
        private LabelControl LblReadonly;
        #region " CONSTRUCTOR "

        public FormCTSXFilter()
        {
            this.InitializeComponent();
        }

        #endregion

        #region " EZUPGRADE PROPERTIES "

        /// <summary>
        /// Set to true only by the parameterless btnAccept_Click; callers read it after closing to
        /// tell accept from cancel.
        /// </summary>
        public bool CheckAccepted
        {
            get { return fCheckAccepted; }
            set { fCheckAccepted = value; }
        }

        public object Ngay_Ct1
        {
            get
            {
                // Reading has a side effect: a date that is not DBNull is written to
                // EZInstance.StartWorkingDate and then returned from there, so the shared start
                // date follows the last read. The cast assumes the control holds a DateTime
                // whenever it is not DBNull.
                if (txtNgay_Ct1.Value != DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime) txtNgay_Ct1.Value;
                    return EZInstance.StartWorkingDate;
                }
                else return DBNull.Value;
            }
            set
            {
                // Null or DBNull is replaced by the shared start date, so assigning null pre-fills
                // the start date last stored through the getter.
                if (value == DBNull.Value || value == null)
                    value = EZInstance.StartWorkingDate;
                txtNgay_Ct1.Value = value;
            }
        }

        /// <summary>
        /// Works like Ngay_Ct1 for the end date, sharing EZInstance.EndWorkingDate in the same way.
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
                else return DBNull.Value;
            }
            set
            {
                if (value == DBNull.Value || value == null)
                    value = EZInstance.EndWorkingDate;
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

        public object Ma_Bp
        {
            get { return txtMa_Bp.Value; }
            set { txtMa_Bp.Value = value; }
        }

        public object Ma_Hd
        {
            get { return txtMa_Hd.Value; }
            set { txtMa_Hd.Value = value; }
        }

        public object Ma_YC
        {
            get { return txtMa_YC.Value; }
            set { txtMa_YC.Value = value; }
        }

        public object Ma_NN
        {
            get { return txtMa_NN.Value; }
            set { txtMa_NN.Value = value; }
        }

        /// <summary>
        /// Backed by txtArrival_Place, the lookup bound to table URA_TERMINAL.
        /// </summary>
        public object Ma_Vt
        {
            get { return txtArrival_Place.Value; }
            set { txtArrival_Place.Value = value; }
        }

        /// <summary>
        /// Backed by txtTen_Vt, a free-text box of up to 254 characters.
        /// </summary>
        public object Dien_Giai
        {
            get { return txtTen_Vt.Value; }
            set { txtTen_Vt.Value = value; }
        }

        /// <summary>
        /// Backed by txtDien_Giai, the second 254-character free-text box.
        /// </summary>
        public object Ghi_Chu
        {
            get { return txtDien_Giai.Value; }
            set { txtDien_Giai.Value = value; }
        }

        /// <summary>
        /// Each Ma_Loai property passes through one of three lookups on table IA_ITCLS, all with
        /// FirstFilter "1 = 1".
        /// </summary>
        public object Ma_Loai1
        {
            get { return txtMa_Loai1.Value; }
            set { txtMa_Loai1.Value = value; }
        }

        public object Ma_Loai2
        {
            get { return txtMa_Loai2.Value; }
            set { txtMa_Loai2.Value = value; }
        }

        public object Ma_Loai3
        {
            get { return txtMa_Loai3.Value; }
            set { txtMa_Loai3.Value = value; }
        }

        /// <summary>
        /// Returns the option group's integer Value; which number each radio button yields is
        /// decided inside GBoxControl.
        /// </summary>
        public int FilterByUser
        {
            get { return this.grpFilterByUser.Value; }
            set { this.grpFilterByUser.Value = value; }
        }

        public int Posted
        {
            get { return this.grpPost.Value; }
            set { this.grpPost.Value = value; }
        }

        public int Locked
        {
            get { return this.grpBlock.Value; }
            set { this.grpBlock.Value = value; }
        }

        #endregion

        /// <summary>
        /// Ctrl+Enter accepts from any focused control. Returning true marks the key as handled, so
        /// the focused control does not also process it; other keys go to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Enter))
            {
                this.btnAccept_Click();
                return true;
            }
            else return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The button and the shortcut share this accept path. The flag is set before Close, so it
        /// is already true when the caller regains control.
        /// </summary>
        private void btnAccept_Click()
        {
            this.CheckAccepted = true;
            this.Close();
        }

        #region " PROCESS EVENT "

        private void btnAccept_Click(object sender, EventArgs e)
        {
            this.btnAccept_Click();
        }

        /// <summary>
        /// Closes without setting CheckAccepted. This button is also the form's CancelButton, so
        /// Escape ends here too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region " COMPONENT DESIGNER"

        /// <summary>
        /// Disposes the container only on explicit disposal, then lets the base class release the
        /// form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each TextSearch lookup except the three Ma_Loai boxes is linked through TextDisplay to a
        /// disabled, borderless box that shows the matched record's FieldDisplay column. Initial
        /// control values are loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCTSXFilter));
            this.lblNgay_Ct1 = new LabelControl();
            this.txtNgay_Ct1 = new TextDate();
            this.lblNgay_Ct2 = new LabelControl();
            this.txtNgay_Ct2 = new TextDate();
            this.txtSo_Ct1 = new TextControl();
            this.txtSo_Ct2 = new TextControl();
            this.lblSo_Ct2 = new LabelControl();
            this.lblSo_Ct1 = new LabelControl();
            this.grpFilterByUser = new GBoxControl();
            this.optFileterByUser_No = new RdioControl();
            this.optFileterByUser_Yes = new RdioControl();
            this.grpBlock = new GBoxControl();
            this.optLocked_All = new RdioControl();
            this.optLocked_Yes = new RdioControl();
            this.optLocked_No = new RdioControl();
            this.grpPost = new GBoxControl();
            this.optPosted_All = new RdioControl();
            this.optPosted_No = new RdioControl();
            this.optPosted_Yes = new RdioControl();
            this.optPosted_Haspost = new RdioControl();
            this.lblMa_Bp = new LabelControl();
            this.txtMa_Bp = new TextSearch();
            this.txtTen_Bp = new TextControl();
            this.lblMa_Hd = new LabelControl();
            this.txtMa_Hd = new TextSearch();
            this.txtTen_Hd = new TextControl();
            this.lblMa_YC = new LabelControl();
            this.txtMa_YC = new TextSearch();
            this.txtTen_Yc = new TextControl();
            this.lblMa_NN = new LabelControl();
            this.txtMa_NN = new TextSearch();
            this.txtTen_NN = new TextControl();
            this.lblMa_Vt = new LabelControl();
            this.txtTen_Vt = new TextControl();
            this.lblDien_Giai = new LabelControl();
            this.txtDien_Giai = new TextControl();
            this.lblMua_Ban = new LabelControl();
            this.txtMa_Loai1 = new TextSearch();
            this.txtMa_Loai2 = new TextSearch();
            this.txtMa_Loai3 = new TextSearch();
            this.btnAccept = new BtnControl();
            this.btnCancel = new BtnControl();
            this.txtTen_Kh = new TextControl();
            this.txtArrival_Place = new TextSearch();
            this.LblReadonly = new LabelControl();
            this.grpFilterByUser.SuspendLayout();
            this.grpBlock.SuspendLayout();
            this.grpPost.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);

            // 
            // lblNgay_Ct1
            // 
            this.lblNgay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 15);
            this.lblNgay_Ct1.Name = "lblNgay_Ct1";
            this.lblNgay_Ct1.Size = new System.Drawing.Size(88, 28);
            this.lblNgay_Ct1.TabIndex = 0;
            this.lblNgay_Ct1.Text = "Ngày chứng từ";
            this.lblNgay_Ct1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = 273;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = InsertKeyMode.Overwrite;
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
            this.lblNgay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay_Ct2.Location = new System.Drawing.Point(256, 15);
            this.lblNgay_Ct2.Name = "lblNgay_Ct2";
            this.lblNgay_Ct2.Size = new System.Drawing.Size(88, 28);
            this.lblNgay_Ct2.TabIndex = 0;
            this.lblNgay_Ct2.Text = "Ngày";
            this.lblNgay_Ct2.TextAlign = ContentAlignment.MiddleLeft;
            this.lblNgay_Ct2.TextStringID = 272;
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = InsertKeyMode.Overwrite;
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
            this.txtSo_Ct1.CharacterCasing = CharacterCasing.Upper;
            this.txtSo_Ct1.CheckTextSearched = false;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            this.txtSo_Ct2.CharacterCasing = CharacterCasing.Upper;
            this.txtSo_Ct2.CheckTextSearched = false;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            // lblSo_Ct2
            // 
            this.lblSo_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_Ct2.Location = new System.Drawing.Point(12, 47);
            this.lblSo_Ct2.Name = "lblSo_Ct2";
            this.lblSo_Ct2.Size = new System.Drawing.Size(88, 28);
            this.lblSo_Ct2.TabIndex = 0;
            this.lblSo_Ct2.Text = "Số chứng từ";
            this.lblSo_Ct2.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSo_Ct2.TextStringID = 341;
            // 
            // lblSo_Ct1
            // 
            this.lblSo_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSo_Ct1.Location = new System.Drawing.Point(268, 47);
            this.lblSo_Ct1.Name = "lblSo_Ct1";
            this.lblSo_Ct1.Size = new System.Drawing.Size(88, 28);
            this.lblSo_Ct1.TabIndex = 0;
            this.lblSo_Ct1.Text = "Đến";
            this.lblSo_Ct1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSo_Ct1.TextStringID = 342;
            // 
            // grpFilterByUser
            // 
            this.grpFilterByUser.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.grpFilterByUser.Controls.Add(this.optFileterByUser_No);
            this.grpFilterByUser.Controls.Add(this.optFileterByUser_Yes);
            this.grpFilterByUser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpFilterByUser.Location = new System.Drawing.Point(15, 341);
            this.grpFilterByUser.Name = "grpFilterByUser";
            this.grpFilterByUser.OptionBox = true;
            this.grpFilterByUser.Size = new System.Drawing.Size(207, 67);
            this.grpFilterByUser.TabIndex = 14;
            this.grpFilterByUser.TabStop = false;
            this.grpFilterByUser.Text = "Theo Username";
            this.grpFilterByUser.TextStringID = 346;
            // 
            // optFileterByUser_No
            // 
            this.optFileterByUser_No.AutoSize = true;
            this.optFileterByUser_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optFileterByUser_No.Location = new System.Drawing.Point(106, 19);
            this.optFileterByUser_No.Name = "optFileterByUser_No";
            this.optFileterByUser_No.Size = new System.Drawing.Size(38, 18);
            this.optFileterByUser_No.TabIndex = 1;
            this.optFileterByUser_No.TabStop = true;
            this.optFileterByUser_No.Text = "Tất cả";
            this.optFileterByUser_No.TextStringID = 347;
            this.optFileterByUser_No.UseVisualStyleBackColor = true;
            // 
            // optFileterByUser_Yes
            // 
            this.optFileterByUser_Yes.AutoSize = true;
            this.optFileterByUser_Yes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optFileterByUser_Yes.Location = new System.Drawing.Point(6, 19);
            this.optFileterByUser_Yes.Name = "optFileterByUser_Yes";
            this.optFileterByUser_Yes.Size = new System.Drawing.Size(56, 18);
            this.optFileterByUser_Yes.TabIndex = 0;
            this.optFileterByUser_Yes.TabStop = true;
            this.optFileterByUser_Yes.Text = "Của tôi";
            this.optFileterByUser_Yes.TextStringID = 348;
            this.optFileterByUser_Yes.UseVisualStyleBackColor = true;
            // 
            // grpBlock
            // 
            this.grpBlock.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.grpBlock.Controls.Add(this.optLocked_All);
            this.grpBlock.Controls.Add(this.optLocked_Yes);
            this.grpBlock.Controls.Add(this.optLocked_No);
            this.grpBlock.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpBlock.Location = new System.Drawing.Point(465, 341);
            this.grpBlock.Name = "grpBlock";
            this.grpBlock.OptionBox = true;
            this.grpBlock.Size = new System.Drawing.Size(207, 67);
            this.grpBlock.TabIndex = 16;
            this.grpBlock.TabStop = false;
            this.grpBlock.Text = "Tình trạng ghi";
            this.grpBlock.TextStringID = 263;
            // 
            // optLocked_All
            // 
            this.optLocked_All.AutoSize = true;
            this.optLocked_All.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optLocked_All.Location = new System.Drawing.Point(6, 19);
            this.optLocked_All.Name = "optLocked_All";
            this.optLocked_All.Size = new System.Drawing.Size(40, 18);
            this.optLocked_All.TabIndex = 0;
            this.optLocked_All.TabStop = true;
            this.optLocked_All.Text = "Tất ";
            this.optLocked_All.TextStringID = 264;
            this.optLocked_All.UseVisualStyleBackColor = true;
            // 
            // optLocked_Yes
            // 
            this.optLocked_Yes.AutoSize = true;
            this.optLocked_Yes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optLocked_Yes.Location = new System.Drawing.Point(6, 43);
            this.optLocked_Yes.Name = "optLocked_Yes";
            this.optLocked_Yes.Size = new System.Drawing.Size(50, 18);
            this.optLocked_Yes.TabIndex = 1;
            this.optLocked_Yes.TabStop = true;
            this.optLocked_Yes.Text = "Ghi ";
            this.optLocked_Yes.TextStringID = 263;
            this.optLocked_Yes.UseVisualStyleBackColor = true;
            // 
            // optLocked_No
            // 
            this.optLocked_No.AutoSize = true;
            this.optLocked_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optLocked_No.Location = new System.Drawing.Point(106, 43);
            this.optLocked_No.Name = "optLocked_No";
            this.optLocked_No.Size = new System.Drawing.Size(55, 18);
            this.optLocked_No.TabIndex = 2;
            this.optLocked_No.TabStop = true;
            this.optLocked_No.Text = "Chưa ghi";
            this.optLocked_No.TextStringID = 350;
            this.optLocked_No.UseVisualStyleBackColor = true;
            // 
            // grpPost
            // 
            this.grpPost.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom)));
            this.grpPost.Controls.Add(this.optPosted_All);
            this.grpPost.Controls.Add(this.optPosted_No);
            this.grpPost.Controls.Add(this.optPosted_Yes);
            this.grpPost.Controls.Add(this.optPosted_Haspost);
            this.grpPost.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grpPost.Location = new System.Drawing.Point(239, 341);
            this.grpPost.Name = "grpPost";
            this.grpPost.OptionBox = true;
            this.grpPost.Size = new System.Drawing.Size(207, 67);
            this.grpPost.TabIndex = 15;
            this.grpPost.TabStop = false;
            this.grpPost.Text = "TÌnh trạng vào sổ";
            this.grpPost.TextStringID = 349;
            // 
            // optPosted_All
            // 
            this.optPosted_All.AutoSize = true;
            this.optPosted_All.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optPosted_All.Location = new System.Drawing.Point(6, 19);
            this.optPosted_All.Name = "optPosted_All";
            this.optPosted_All.Size = new System.Drawing.Size(44, 18);
            this.optPosted_All.TabIndex = 0;
            this.optPosted_All.TabStop = true;
            this.optPosted_All.Text = "Tất ";
            this.optPosted_All.TextStringID = 265;
            this.optPosted_All.UseVisualStyleBackColor = true;
            // 
            // optPosted_No
            // 
            this.optPosted_No.AutoSize = true;
            this.optPosted_No.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optPosted_No.Location = new System.Drawing.Point(106, 19);
            this.optPosted_No.Name = "optPosted_No";
            this.optPosted_No.Size = new System.Drawing.Size(53, 18);
            this.optPosted_No.TabIndex = 2;
            this.optPosted_No.TabStop = true;
            this.optPosted_No.Text = "Chưa ghi";
            this.optPosted_No.TextStringID = 267;
            this.optPosted_No.UseVisualStyleBackColor = true;
            // 
            // optPosted_Yes
            // 
            this.optPosted_Yes.AutoSize = true;
            this.optPosted_Yes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optPosted_Yes.Location = new System.Drawing.Point(6, 43);
            this.optPosted_Yes.Name = "optPosted_Yes";
            this.optPosted_Yes.Size = new System.Drawing.Size(55, 18);
            this.optPosted_Yes.TabIndex = 1;
            this.optPosted_Yes.TabStop = true;
            this.optPosted_Yes.Text = "Đã ghi";
            this.optPosted_Yes.TextStringID = 266;
            this.optPosted_Yes.UseVisualStyleBackColor = true;
            // 
            // optPosted_Haspost
            // 
            this.optPosted_Haspost.AutoSize = true;
            this.optPosted_Haspost.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.optPosted_Haspost.Location = new System.Drawing.Point(106, 43);
            this.optPosted_Haspost.Name = "optPosted_Haspost";
            this.optPosted_Haspost.Size = new System.Drawing.Size(55, 18);
            this.optPosted_Haspost.TabIndex = 3;
            this.optPosted_Haspost.TabStop = true;
            this.optPosted_Haspost.Text = "Chưa ghi";
            this.optPosted_Haspost.TextStringID = 350;
            this.optPosted_Haspost.UseVisualStyleBackColor = true;
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 143);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Bp.TabIndex = 78;
            this.lblMa_Bp.Text = "Mã bộ phận";
            this.lblMa_Bp.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 323;
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "fdesc";
            this.txtMa_Bp.FieldName = string.Empty;
            this.txtMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(108, 147);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 6;
            this.txtMa_Bp.TableName = "IA_DEPARTMENT";
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.txtTen_Bp.BackColor = SystemColors.Control;
            this.txtTen_Bp.BorderStyle = BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Bp.ForeColor = Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(214, 151);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Bp.TabIndex = 79;
            this.txtTen_Bp.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Bp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 175);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Hd.TabIndex = 78;
            this.lblMa_Hd.Text = "Hợp đồng";
            this.lblMa_Hd.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 324;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "ref_code";
            this.txtMa_Hd.FieldName = string.Empty;
            this.txtMa_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new System.Drawing.Point(108, 179);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 7;
            this.txtMa_Hd.TableName = "IA_REFCOD";
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.txtTen_Hd.BackColor = SystemColors.Control;
            this.txtTen_Hd.BorderStyle = BorderStyle.None;
            this.txtTen_Hd.CheckTextSearched = false;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Hd.ForeColor = Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(214, 183);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Hd.TabIndex = 79;
            this.txtTen_Hd.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Hd.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");
            // 
            // lblMa_YC
            // 
            this.lblMa_YC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_YC.Location = new System.Drawing.Point(12, 79);
            this.lblMa_YC.Name = "lblMa_YC";
            this.lblMa_YC.Size = new System.Drawing.Size(88, 28);
            this.lblMa_YC.TabIndex = 78;
            this.lblMa_YC.Text = "Mã yêu cầu";
            this.lblMa_YC.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_YC.TextStringID = 508;
            // 
            // txtMa_YC
            // 
            this.txtMa_YC.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_YC.CheckTextSearched = false;
            this.txtMa_YC.DisabledForeColor = Color.Empty;
            this.txtMa_YC.EmptyIsValid = true;
            this.txtMa_YC.FieldDisplay = "request_code";
            this.txtMa_YC.FieldName = string.Empty;
            this.txtMa_YC.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_YC.FoundIsValid = true;
            this.txtMa_YC.Location = new System.Drawing.Point(108, 83);
            this.txtMa_YC.MaxLength = 32;
            this.txtMa_YC.Name = "txtMa_YC";
            this.txtMa_YC.OldValue = null;
            this.txtMa_YC.Size = new System.Drawing.Size(100, 20);
            this.txtMa_YC.TabIndex = 4;
            this.txtMa_YC.TableName = "ORC_REQUEST";
            this.txtMa_YC.TextDisplay = this.txtTen_Yc;
            this.txtMa_YC.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_YC.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_YC.Value = resources.GetObject("txtMa_YC.Value");
            // 
            // txtTen_Yc
            // 
            this.txtTen_Yc.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.txtTen_Yc.BackColor = SystemColors.Control;
            this.txtTen_Yc.BorderStyle = BorderStyle.None;
            this.txtTen_Yc.CheckTextSearched = false;
            this.txtTen_Yc.Enabled = false;
            this.txtTen_Yc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Yc.ForeColor = Color.Blue;
            this.txtTen_Yc.Location = new System.Drawing.Point(214, 87);
            this.txtTen_Yc.Name = "txtTen_Yc";
            this.txtTen_Yc.OldValue = null;
            this.txtTen_Yc.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Yc.TabIndex = 79;
            this.txtTen_Yc.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Yc.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Yc.Value = resources.GetObject("txtTen_Yc.Value");
            // 
            // lblMa_NN
            // 
            this.lblMa_NN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_NN.Location = new System.Drawing.Point(12, 111);
            this.lblMa_NN.Name = "lblMa_NN";
            this.lblMa_NN.Size = new System.Drawing.Size(88, 28);
            this.lblMa_NN.TabIndex = 78;
            this.lblMa_NN.Text = "Người nhập";
            this.lblMa_NN.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_NN.TextStringID = 509;
            // 
            // txtMa_NN
            // 
            this.txtMa_NN.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_NN.CheckTextSearched = false;
            this.txtMa_NN.DisabledForeColor = Color.Empty;
            this.txtMa_NN.EmptyIsValid = true;
            this.txtMa_NN.FieldDisplay = "fdesc";
            this.txtMa_NN.FieldName = string.Empty;
            this.txtMa_NN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_NN.FoundIsValid = true;
            this.txtMa_NN.Location = new System.Drawing.Point(108, 115);
            this.txtMa_NN.MaxLength = 32;
            this.txtMa_NN.Name = "txtMa_NN";
            this.txtMa_NN.OldValue = null;
            this.txtMa_NN.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NN.TabIndex = 5;
            this.txtMa_NN.TableName = "IA_PERSON";
            this.txtMa_NN.TextDisplay = this.txtTen_NN;
            this.txtMa_NN.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NN.Value = resources.GetObject("txtMa_NN.Value");
            // 
            // txtTen_NN
            // 
            this.txtTen_NN.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.txtTen_NN.BackColor = SystemColors.Control;
            this.txtTen_NN.BorderStyle = BorderStyle.None;
            this.txtTen_NN.CheckTextSearched = false;
            this.txtTen_NN.Enabled = false;
            this.txtTen_NN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_NN.ForeColor = Color.Blue;
            this.txtTen_NN.Location = new System.Drawing.Point(214, 119);
            this.txtTen_NN.Name = "txtTen_NN";
            this.txtTen_NN.OldValue = null;
            this.txtTen_NN.Size = new System.Drawing.Size(458, 13);
            this.txtTen_NN.TabIndex = 79;
            this.txtTen_NN.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_NN.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_NN.Value = resources.GetObject("txtTen_NN.Value");
            // 
            // lblMa_Vt
            // 
            this.lblMa_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 239);
            this.lblMa_Vt.Name = "lblMa_Vt";
            this.lblMa_Vt.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Vt.TabIndex = 0;
            this.lblMa_Vt.Text = "Mã vật tư";
            this.lblMa_Vt.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 345;
            // 
            // txtTen_Vt
            // 
            this.txtTen_Vt.CheckTextSearched = false;
            this.txtTen_Vt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Vt.Location = new System.Drawing.Point(108, 243);
            this.txtTen_Vt.MaxLength = 254;
            this.txtTen_Vt.Name = "txtTen_Vt";
            this.txtTen_Vt.OldValue = null;
            this.txtTen_Vt.Size = new System.Drawing.Size(564, 20);
            this.txtTen_Vt.TabIndex = 9;
            this.txtTen_Vt.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtTen_Vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Vt.Value = resources.GetObject("txtTen_Vt.Value");
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 271);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(88, 28);
            this.lblDien_Giai.TabIndex = 0;
            this.lblDien_Giai.Text = "Diễn giải";
            this.lblDien_Giai.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 330;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(108, 275);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(564, 20);
            this.txtDien_Giai.TabIndex = 10;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.None;
            this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
            // 
            // lblMua_Ban
            // 
            this.lblMua_Ban.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMua_Ban.Location = new System.Drawing.Point(12, 303);
            this.lblMua_Ban.Name = "lblMua_Ban";
            this.lblMua_Ban.Size = new System.Drawing.Size(88, 28);
            this.lblMua_Ban.TabIndex = 78;
            this.lblMua_Ban.Text = "Mua/Bán";
            this.lblMua_Ban.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMua_Ban.TextStringID = 271;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai1.CheckTextSearched = false;
            this.txtMa_Loai1.DisabledForeColor = Color.Empty;
            this.txtMa_Loai1.EmptyIsValid = true;
            this.txtMa_Loai1.FieldName = string.Empty;
            this.txtMa_Loai1.FirstFilter = "1 = 1";
            this.txtMa_Loai1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Loai1.FoundIsValid = true;
            this.txtMa_Loai1.Location = new System.Drawing.Point(108, 307);
            this.txtMa_Loai1.MaxLength = 32;
            this.txtMa_Loai1.Name = "txtMa_Loai1";
            this.txtMa_Loai1.OldValue = null;
            this.txtMa_Loai1.Size = new System.Drawing.Size(187, 20);
            this.txtMa_Loai1.TabIndex = 11;
            this.txtMa_Loai1.TableName = "IA_ITCLS";
            this.txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai1.Value = resources.GetObject("txtMa_Loai1.Value");
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai2.CheckTextSearched = false;
            this.txtMa_Loai2.DisabledForeColor = Color.Empty;
            this.txtMa_Loai2.EmptyIsValid = true;
            this.txtMa_Loai2.FieldName = string.Empty;
            this.txtMa_Loai2.FirstFilter = "1 = 1";
            this.txtMa_Loai2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Loai2.FoundIsValid = true;
            this.txtMa_Loai2.Location = new System.Drawing.Point(296, 307);
            this.txtMa_Loai2.MaxLength = 32;
            this.txtMa_Loai2.Name = "txtMa_Loai2";
            this.txtMa_Loai2.OldValue = null;
            this.txtMa_Loai2.Size = new System.Drawing.Size(188, 20);
            this.txtMa_Loai2.TabIndex = 12;
            this.txtMa_Loai2.TableName = "IA_ITCLS";
            this.txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai2.Value = resources.GetObject("txtMa_Loai2.Value");
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.CharacterCasing = CharacterCasing.Upper;
            this.txtMa_Loai3.CheckTextSearched = false;
            this.txtMa_Loai3.DisabledForeColor = Color.Empty;
            this.txtMa_Loai3.EmptyIsValid = true;
            this.txtMa_Loai3.FieldName = string.Empty;
            this.txtMa_Loai3.FirstFilter = "1 = 1";
            this.txtMa_Loai3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Loai3.FoundIsValid = true;
            this.txtMa_Loai3.Location = new System.Drawing.Point(485, 307);
            this.txtMa_Loai3.MaxLength = 32;
            this.txtMa_Loai3.Name = "txtMa_Loai3";
            this.txtMa_Loai3.OldValue = null;
            this.txtMa_Loai3.Size = new System.Drawing.Size(187, 20);
            this.txtMa_Loai3.TabIndex = 13;
            this.txtMa_Loai3.TableName = "IA_ITCLS";
            this.txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai3.Value = resources.GetObject("txtMa_Loai3.Value");
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnAccept.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(426, 420);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(120, 23);
            this.btnAccept.TabIndex = 17;
            this.btnAccept.Text = "Đồng ý";
            this.btnAccept.TextStringID = 275;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(552, 420);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Bỏ qua";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // txtTen_Kh
            // 
            this.txtTen_Kh.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.txtTen_Kh.BackColor = SystemColors.Control;
            this.txtTen_Kh.BorderStyle = BorderStyle.None;
            this.txtTen_Kh.CheckTextSearched = false;
            this.txtTen_Kh.Enabled = false;
            this.txtTen_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Kh.ForeColor = Color.Blue;
            this.txtTen_Kh.Location = new System.Drawing.Point(214, 215);
            this.txtTen_Kh.Name = "txtTen_Kh";
            this.txtTen_Kh.OldValue = null;
            this.txtTen_Kh.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Kh.TabIndex = 92;
            this.txtTen_Kh.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Kh.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Kh.Value = resources.GetObject("txtTen_Kh.Value");
            // 
            // txtArrival_Place
            // 
            this.txtArrival_Place.CharacterCasing = CharacterCasing.Upper;
            this.txtArrival_Place.CheckTextSearched = false;
            this.txtArrival_Place.DisabledForeColor = Color.Empty;
            this.txtArrival_Place.EmptyIsValid = true;
            this.txtArrival_Place.FieldDisplay = "fdesc";
            this.txtArrival_Place.FieldName = string.Empty;
            this.txtArrival_Place.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtArrival_Place.FoundIsValid = true;
            this.txtArrival_Place.Location = new System.Drawing.Point(108, 211);
            this.txtArrival_Place.MaxLength = 32;
            this.txtArrival_Place.Name = "txtArrival_Place";
            this.txtArrival_Place.OldValue = null;
            this.txtArrival_Place.Size = new System.Drawing.Size(100, 20);
            this.txtArrival_Place.TabIndex = 8;
            this.txtArrival_Place.TableName = "URA_TERMINAL";
            this.txtArrival_Place.TextDisplay = this.txtTen_Kh;
            this.txtArrival_Place.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtArrival_Place.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtArrival_Place.Value = resources.GetObject("txtArrival_Place.Value");
            // 
            // LblReadonly
            // 
            this.LblReadonly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.LblReadonly.Location = new System.Drawing.Point(12, 207);
            this.LblReadonly.Name = "LblReadonly";
            this.LblReadonly.Size = new System.Drawing.Size(88, 28);
            this.LblReadonly.TabIndex = 91;
            this.LblReadonly.Text = "Mã KH(TẬP)";
            this.LblReadonly.TextAlign = ContentAlignment.MiddleLeft;
            this.LblReadonly.TextStringID = 344;

            // 
            // FormCTSXFilter
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(684, 455);
            this.Controls.Add(this.txtTen_Kh);
            this.Controls.Add(this.txtArrival_Place);
            this.Controls.Add(this.LblReadonly);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.txtTen_NN);
            this.Controls.Add(this.txtTen_Yc);
            this.Controls.Add(this.txtTen_Hd);
            this.Controls.Add(this.txtTen_Bp);
            this.Controls.Add(this.txtMa_NN);
            this.Controls.Add(this.txtMa_YC);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.lblMa_NN);
            this.Controls.Add(this.lblMa_YC);
            this.Controls.Add(this.txtMa_Loai3);
            this.Controls.Add(this.txtMa_Loai2);
            this.Controls.Add(this.txtMa_Loai1);
            this.Controls.Add(this.lblMa_Hd);
            this.Controls.Add(this.lblMa_Bp);
            this.Controls.Add(this.lblMua_Ban);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtTen_Vt);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.txtNgay_Ct2);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.lblSo_Ct1);
            this.Controls.Add(this.lblNgay_Ct2);
            this.Controls.Add(this.lblMa_Vt);
            this.Controls.Add(this.txtNgay_Ct1);
            this.Controls.Add(this.lblSo_Ct2);
            this.Controls.Add(this.lblNgay_Ct1);
            this.Controls.Add(this.grpBlock);
            this.Controls.Add(this.grpPost);
            this.Controls.Add(this.grpFilterByUser);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTSXFilter";
            this.Text = "Bộ lọc";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grpFilterByUser, 0);
            this.Controls.SetChildIndex(this.grpPost, 0);
            this.Controls.SetChildIndex(this.grpBlock, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct2, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lblMa_Vt, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct1, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.txtTen_Vt, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.lblMua_Ban, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp, 0);
            this.Controls.SetChildIndex(this.lblMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_YC, 0);
            this.Controls.SetChildIndex(this.lblMa_NN, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_YC, 0);
            this.Controls.SetChildIndex(this.txtMa_NN, 0);
            this.Controls.SetChildIndex(this.txtTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_Yc, 0);
            this.Controls.SetChildIndex(this.txtTen_NN, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.LblReadonly, 0);
            this.Controls.SetChildIndex(this.txtArrival_Place, 0);
            this.Controls.SetChildIndex(this.txtTen_Kh, 0);
            this.grpFilterByUser.ResumeLayout(false);
            this.grpFilterByUser.PerformLayout();
            this.grpBlock.ResumeLayout(false);
            this.grpBlock.PerformLayout();
            this.grpPost.ResumeLayout(false);
            this.grpPost.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
