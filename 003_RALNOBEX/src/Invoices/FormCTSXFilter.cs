/*
 * A filter dialog that collects a date range, a number range, several catalog lookup codes, two
 * free-text fields, three classification codes and three option groups. Callers set the public
 * properties, show the form, and then read CheckAccepted and the properties after it closes.
 * CheckAccepted becomes true only through the accept button or Ctrl+Enter. The cancel button,
 * Escape and closing the window leave it unchanged. Reading either date property also writes that
 * date into a shared EZInstance working date, so reads change state outside the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.Invoices
{
    public class FormCTSXFilter : FormControl
    {
        #region Controls & VBC
        private IContainer components;
        private LabelControl lblNgay_Ct1;
        private TextDate txtNgay_Ct1;
        private LabelControl lblNgay_Ct2;
        private TextDate txtNgay_Ct2;
        private TextControl txtSo_Ct1;
        private TextControl txtSo_Ct2;
        private LabelControl lblFilterByUser;
        private LabelControl lblPosted;
        private GBoxControl gboxFilterByUser;
        private RdioControl rdioFBU_All;
        private RdioControl rdioFBU_Me;
        private GBoxControl gboxLocked;
        private RdioControl rdioLocked_a;
        private RdioControl rdioLocked_y;
        private RdioControl rdioLocked_O;
        private GBoxControl gboxPosted;
        private RdioControl rdioP_a;
        private RdioControl rdioP_y;
        private RdioControl rdioP_n;
        private RdioControl rdioP_x;
        private LabelControl lblMa_Bp;
        private TextSearch txtMa_Bp;
        private TextControl txtTen_Bp;
        private LabelControl lblMa_Hd;
        private TextSearch txtMa_Hd;
        private TextControl txtTen_Hd;
        private LabelControl lblMa_Yc;
        private TextSearch txtMa_YC;
        private TextControl txtTen_YC;
        private LabelControl lblMa_NN;
        private TextSearch txtMa_NN;
        private TextControl txtTen_NN;
        private LabelControl lblDien_Giai;
        private TextControl txtDien_Giai;
        private LabelControl lblGhi_Chu;
        private TextControl txtGhi_Chu;
        private LabelControl lblMa_Loai1;
        private TextSearch txtMa_Loai1;
        private TextSearch txtMa_Loai2;
        private TextSearch txtMa_Loai3;
        private BtnControl btnChapNhan;
        private BtnControl btnKhong;
        private TextControl txtTen_Vt;
        private TextSearch txtMa_Vt;
        private LabelControl lblMa_Vt;
        #endregion Controls...

        /// <summary>
        /// All controls and their starting values are built here, and each Value is loaded from the
        /// form's resources.
        /// </summary>
        public FormCTSXFilter()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) { this.components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTSXFilter));
            this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.txtSo_Ct1 = new RALNOBEX.Controls.TextControl();
            this.txtSo_Ct2 = new RALNOBEX.Controls.TextControl();
            this.lblFilterByUser = new RALNOBEX.Controls.LabelControl();
            this.lblPosted = new RALNOBEX.Controls.LabelControl();
            this.gboxFilterByUser = new RALNOBEX.Controls.GBoxControl();
            this.rdioFBU_Me = new RALNOBEX.Controls.RdioControl();
            this.rdioFBU_All = new RALNOBEX.Controls.RdioControl();
            this.gboxLocked = new RALNOBEX.Controls.GBoxControl();
            this.rdioLocked_a = new RALNOBEX.Controls.RdioControl();
            this.rdioLocked_O = new RALNOBEX.Controls.RdioControl();
            this.rdioLocked_y = new RALNOBEX.Controls.RdioControl();
            this.gboxPosted = new RALNOBEX.Controls.GBoxControl();
            this.rdioP_a = new RALNOBEX.Controls.RdioControl();
            this.rdioP_x = new RALNOBEX.Controls.RdioControl();
            this.rdioP_n = new RALNOBEX.Controls.RdioControl();
            this.rdioP_y = new RALNOBEX.Controls.RdioControl();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
            this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
            this.lblMa_Yc = new RALNOBEX.Controls.LabelControl();
            this.txtMa_YC = new RALNOBEX.Controls.TextSearch();
            this.txtTen_YC = new RALNOBEX.Controls.TextControl();
            this.lblMa_NN = new RALNOBEX.Controls.LabelControl();
            this.txtMa_NN = new RALNOBEX.Controls.TextSearch();
            this.txtTen_NN = new RALNOBEX.Controls.TextControl();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.lblGhi_Chu = new RALNOBEX.Controls.LabelControl();
            this.txtGhi_Chu = new RALNOBEX.Controls.TextControl();
            this.lblMa_Loai1 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai1 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Loai2 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Loai3 = new RALNOBEX.Controls.TextSearch();
            this.btnChapNhan = new RALNOBEX.Controls.BtnControl();
            this.btnKhong = new RALNOBEX.Controls.BtnControl();
            this.txtTen_Vt = new RALNOBEX.Controls.TextControl();
            this.txtMa_Vt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Vt = new RALNOBEX.Controls.LabelControl();
            this.gboxFilterByUser.SuspendLayout();
            this.gboxLocked.SuspendLayout();
            this.gboxPosted.SuspendLayout();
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
            this.lblNgay_Ct1.Size = new System.Drawing.Size(88, 28);
            this.lblNgay_Ct1.TabIndex = 0;
            this.lblNgay_Ct1.Text = "&Ngày";
            this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = 273;
            // 
            // txtNgay_Ct1
            // 
            this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct1.Location = new System.Drawing.Point(108, 19);
            this.txtNgay_Ct1.Mask = "##/##/####";
            this.txtNgay_Ct1.Name = "txtNgay_Ct1";
            this.txtNgay_Ct1.OldValue = null;
            this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct1.TabIndex = 0;
            this.txtNgay_Ct1.Value = ((object)(resources.GetObject("txtNgay_Ct1.Value")));
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblNgay_Ct2.Location = new System.Drawing.Point(256, 15);
            this.lblNgay_Ct2.Name = "lblNgay_Ct2";
            this.lblNgay_Ct2.Size = new System.Drawing.Size(88, 28);
            this.lblNgay_Ct2.TabIndex = 0;
            this.lblNgay_Ct2.Text = "Đến ngày";
            this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct2.TextStringID = 272;
            // 
            // txtNgay_Ct2
            // 
            this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtNgay_Ct2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ct2.Location = new System.Drawing.Point(316, 19);
            this.txtNgay_Ct2.Mask = "##/##/####";
            this.txtNgay_Ct2.Name = "txtNgay_Ct2";
            this.txtNgay_Ct2.OldValue = null;
            this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtNgay_Ct2.TabIndex = 1;
            this.txtNgay_Ct2.Value = ((object)(resources.GetObject("txtNgay_Ct2.Value")));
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
            this.txtSo_Ct1.Value = ((object)(resources.GetObject("txtSo_Ct1.Value")));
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
            this.txtSo_Ct2.Value = ((object)(resources.GetObject("txtSo_Ct2.Value")));
            // 
            // lblFilterByUser
            // 
            this.lblFilterByUser.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFilterByUser.Location = new System.Drawing.Point(12, 47);
            this.lblFilterByUser.Name = "lblFilterByUser";
            this.lblFilterByUser.Size = new System.Drawing.Size(88, 28);
            this.lblFilterByUser.TabIndex = 0;
            this.lblFilterByUser.Text = "Từ số";
            this.lblFilterByUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFilterByUser.TextStringID = 341;
            // 
            // lblPosted
            // 
            this.lblPosted.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblPosted.Location = new System.Drawing.Point(268, 47);
            this.lblPosted.Name = "lblPosted";
            this.lblPosted.Size = new System.Drawing.Size(88, 28);
            this.lblPosted.TabIndex = 0;
            this.lblPosted.Text = "Đến số";
            this.lblPosted.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPosted.TextStringID = 342;
            // 
            // gboxFilterByUser
            // 
            this.gboxFilterByUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gboxFilterByUser.Controls.Add(this.rdioFBU_Me);
            this.gboxFilterByUser.Controls.Add(this.rdioFBU_All);
            this.gboxFilterByUser.Font = new System.Drawing.Font("Arial", 8.25F);
            this.gboxFilterByUser.Location = new System.Drawing.Point(15, 341);
            this.gboxFilterByUser.Name = "gboxFilterByUser";
            this.gboxFilterByUser.OptionBox = true;
            this.gboxFilterByUser.Size = new System.Drawing.Size(207, 67);
            this.gboxFilterByUser.TabIndex = 14;
            this.gboxFilterByUser.TabStop = false;
            this.gboxFilterByUser.Text = "Người lập";
            this.gboxFilterByUser.TextStringID = 346;
            // 
            // rdioFBU_Me
            // 
            this.rdioFBU_Me.AutoSize = true;
            this.rdioFBU_Me.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdioFBU_Me.Location = new System.Drawing.Point(106, 19);
            this.rdioFBU_Me.Name = "rdioFBU_Me";
            this.rdioFBU_Me.Size = new System.Drawing.Size(38, 18);
            this.rdioFBU_Me.TabIndex = 1;
            this.rdioFBU_Me.TabStop = true;
            this.rdioFBU_Me.Text = "Tôi";
            this.rdioFBU_Me.TextStringID = 347;
            this.rdioFBU_Me.UseVisualStyleBackColor = true;
            // 
            // rdioFBU_All
            // 
            this.rdioFBU_All.AutoSize = true;
            this.rdioFBU_All.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdioFBU_All.Location = new System.Drawing.Point(6, 19);
            this.rdioFBU_All.Name = "rdioFBU_All";
            this.rdioFBU_All.Size = new System.Drawing.Size(56, 18);
            this.rdioFBU_All.TabIndex = 0;
            this.rdioFBU_All.TabStop = true;
            this.rdioFBU_All.Text = "Tất cả";
            this.rdioFBU_All.TextStringID = 348;
            this.rdioFBU_All.UseVisualStyleBackColor = true;
            // 
            // gboxLocked
            // 
            this.gboxLocked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gboxLocked.Controls.Add(this.rdioLocked_a);
            this.gboxLocked.Controls.Add(this.rdioLocked_O);
            this.gboxLocked.Controls.Add(this.rdioLocked_y);
            this.gboxLocked.Font = new System.Drawing.Font("Arial", 8.25F);
            this.gboxLocked.Location = new System.Drawing.Point(465, 341);
            this.gboxLocked.Name = "gboxLocked";
            this.gboxLocked.OptionBox = true;
            this.gboxLocked.Size = new System.Drawing.Size(207, 67);
            this.gboxLocked.TabIndex = 16;
            this.gboxLocked.TabStop = false;
            this.gboxLocked.Text = "Khóa";
            this.gboxLocked.TextStringID = 263;
            // 
            // rdioLocked_a
            // 
            this.rdioLocked_a.AutoSize = true;
            this.rdioLocked_a.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdioLocked_a.Location = new System.Drawing.Point(6, 19);
            this.rdioLocked_a.Name = "rdioLocked_a";
            this.rdioLocked_a.Size = new System.Drawing.Size(40, 18);
            this.rdioLocked_a.TabIndex = 0;
            this.rdioLocked_a.TabStop = true;
            this.rdioLocked_a.Text = "(Al)";
            this.rdioLocked_a.TextStringID = 264;
            this.rdioLocked_a.UseVisualStyleBackColor = true;
            // 
            // rdioLocked_y
            // 
            this.rdioLocked_y.AutoSize = true;
            this.rdioLocked_y.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdioLocked_y.Location = new System.Drawing.Point(6, 43);
            this.rdioLocked_y.Name = "rdioLocked_y";
            this.rdioLocked_y.Size = new System.Drawing.Size(50, 18);
            this.rdioLocked_y.TabIndex = 1;
            this.rdioLocked_y.TabStop = true;
            this.rdioLocked_y.Text = "Khóa";
            this.rdioLocked_y.TextStringID = 263;
            this.rdioLocked_y.UseVisualStyleBackColor = true;
            // 
            // rdioLocked_O
            // 
            this.rdioLocked_O.AutoSize = true;
            this.rdioLocked_O.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdioLocked_O.Location = new System.Drawing.Point(106, 43);
            this.rdioLocked_O.Name = "rdioLocked_O";
            this.rdioLocked_O.Size = new System.Drawing.Size(55, 18);
            this.rdioLocked_O.TabIndex = 2;
            this.rdioLocked_O.TabStop = true;
            this.rdioLocked_O.Text = "Không";
            this.rdioLocked_O.TextStringID = 350;
            this.rdioLocked_O.UseVisualStyleBackColor = true;
            // 
            // gboxPosted
            // 
            this.gboxPosted.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.gboxPosted.Controls.Add(this.rdioP_a);
            this.gboxPosted.Controls.Add(this.rdioP_x);
            this.gboxPosted.Controls.Add(this.rdioP_n);
            this.gboxPosted.Controls.Add(this.rdioP_y);
            this.gboxPosted.Font = new System.Drawing.Font("Arial", 8.25F);
            this.gboxPosted.Location = new System.Drawing.Point(239, 341);
            this.gboxPosted.Name = "gboxPosted";
            this.gboxPosted.OptionBox = true;
            this.gboxPosted.Size = new System.Drawing.Size(207, 67);
            this.gboxPosted.TabIndex = 15;
            this.gboxPosted.TabStop = false;
            this.gboxPosted.Text = "Ghi sổ";
            this.gboxPosted.TextStringID = 349;
            // 
            // rdioP_a
            // 
            this.rdioP_a.AutoSize = true;
            this.rdioP_a.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdioP_a.Location = new System.Drawing.Point(6, 19);
            this.rdioP_a.Name = "rdioP_a";
            this.rdioP_a.Size = new System.Drawing.Size(44, 18);
            this.rdioP_a.TabIndex = 0;
            this.rdioP_a.TabStop = true;
            this.rdioP_a.Text = "(Al)";
            this.rdioP_a.TextStringID = 265;
            this.rdioP_a.UseVisualStyleBackColor = true;
            // 
            // rdioP_y
            // 
            this.rdioP_y.AutoSize = true;
            this.rdioP_y.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdioP_y.Location = new System.Drawing.Point(106, 19);
            this.rdioP_y.Name = "rdioP_y";
            this.rdioP_y.Size = new System.Drawing.Size(53, 18);
            this.rdioP_y.TabIndex = 2;
            this.rdioP_y.TabStop = true;
            this.rdioP_y.Text = "Ghi sổ";
            this.rdioP_y.TextStringID = 267;
            this.rdioP_y.UseVisualStyleBackColor = true;
            // 
            // rdioP_n
            // 
            this.rdioP_n.AutoSize = true;
            this.rdioP_n.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdioP_n.Location = new System.Drawing.Point(6, 43);
            this.rdioP_n.Name = "rdioP_n";
            this.rdioP_n.Size = new System.Drawing.Size(55, 18);
            this.rdioP_n.TabIndex = 1;
            this.rdioP_n.TabStop = true;
            this.rdioP_n.Text = "Chưa";
            this.rdioP_n.TextStringID = 266;
            this.rdioP_n.UseVisualStyleBackColor = true;
            // 
            // rdioP_x
            // 
            this.rdioP_x.AutoSize = true;
            this.rdioP_x.Font = new System.Drawing.Font("Arial", 8.25F);
            this.rdioP_x.Location = new System.Drawing.Point(106, 43);
            this.rdioP_x.Name = "rdioP_x";
            this.rdioP_x.Size = new System.Drawing.Size(55, 18);
            this.rdioP_x.TabIndex = 3;
            this.rdioP_x.TabStop = true;
            this.rdioP_x.Text = "Không";
            this.rdioP_x.TextStringID = 350;
            this.rdioP_x.UseVisualStyleBackColor = true;
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 143);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Bp.TabIndex = 78;
            this.lblMa_Bp.Text = "Bộ phận";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 323;
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "T_Bp";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(108, 147);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 6;
            this.txtMa_Bp.TableName = "BP";
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = ((object)(resources.GetObject("txtMa_Bp.Value")));
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(214, 151);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Bp.TabIndex = 79;
            this.txtTen_Bp.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Bp.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Bp.Value = ((object)(resources.GetObject("txtTen_Bp.Value")));
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 175);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Hd.TabIndex = 78;
            this.lblMa_Hd.Text = "Hợp động";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 324;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "Mo_Ta";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new System.Drawing.Point(108, 179);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 7;
            this.txtMa_Hd.TableName = "HDBH";
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = ((object)(resources.GetObject("txtMa_Hd.Value")));
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hd.CheckTextSearched = false;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(214, 183);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Hd.TabIndex = 79;
            this.txtTen_Hd.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Hd.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Hd.Value = ((object)(resources.GetObject("txtTen_Hd.Value")));
            // 
            // lblMa_Yc
            // 
            this.lblMa_Yc.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Yc.Location = new System.Drawing.Point(12, 79);
            this.lblMa_Yc.Name = "lblMa_Yc";
            this.lblMa_Yc.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Yc.TabIndex = 78;
            this.lblMa_Yc.Text = "Yêu cầu SX";
            this.lblMa_Yc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Yc.TextStringID = 508;
            // 
            // txtMa_YC
            // 
            this.txtMa_YC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_YC.CheckTextSearched = false;
            this.txtMa_YC.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_YC.EmptyIsValid = true;
            this.txtMa_YC.FieldDisplay = "Mo_Ta";
            this.txtMa_YC.FieldName = "";
            this.txtMa_YC.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_YC.FoundIsValid = true;
            this.txtMa_YC.Location = new System.Drawing.Point(108, 83);
            this.txtMa_YC.MaxLength = 32;
            this.txtMa_YC.Name = "txtMa_YC";
            this.txtMa_YC.OldValue = null;
            this.txtMa_YC.Size = new System.Drawing.Size(100, 20);
            this.txtMa_YC.TabIndex = 4;
            this.txtMa_YC.TableName = "YCSX";
            this.txtMa_YC.TextDisplay = this.txtTen_YC;
            this.txtMa_YC.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_YC.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_YC.Value = ((object)(resources.GetObject("txtMa_YC.Value")));
            // 
            // txtTen_YC
            // 
            this.txtTen_YC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_YC.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_YC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_YC.CheckTextSearched = false;
            this.txtTen_YC.Enabled = false;
            this.txtTen_YC.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_YC.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_YC.Location = new System.Drawing.Point(214, 87);
            this.txtTen_YC.Name = "txtTen_YC";
            this.txtTen_YC.OldValue = null;
            this.txtTen_YC.Size = new System.Drawing.Size(458, 13);
            this.txtTen_YC.TabIndex = 79;
            this.txtTen_YC.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_YC.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_YC.Value = ((object)(resources.GetObject("txtTen_YC.Value")));
            // 
            // lblMa_NN
            // 
            this.lblMa_NN.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_NN.Location = new System.Drawing.Point(12, 111);
            this.lblMa_NN.Name = "lblMa_NN";
            this.lblMa_NN.Size = new System.Drawing.Size(88, 28);
            this.lblMa_NN.TabIndex = 78;
            this.lblMa_NN.Text = "Nhân viên";
            this.lblMa_NN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_NN.TextStringID = 509;
            // 
            // txtMa_NN
            // 
            this.txtMa_NN.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_NN.CheckTextSearched = false;
            this.txtMa_NN.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_NN.EmptyIsValid = true;
            this.txtMa_NN.FieldDisplay = "Ten_Nv";
            this.txtMa_NN.FieldName = "";
            this.txtMa_NN.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_NN.FoundIsValid = true;
            this.txtMa_NN.Location = new System.Drawing.Point(108, 115);
            this.txtMa_NN.MaxLength = 32;
            this.txtMa_NN.Name = "txtMa_NN";
            this.txtMa_NN.OldValue = null;
            this.txtMa_NN.Size = new System.Drawing.Size(100, 20);
            this.txtMa_NN.TabIndex = 5;
            this.txtMa_NN.TableName = "DM_NV";
            this.txtMa_NN.TextDisplay = this.txtTen_NN;
            this.txtMa_NN.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_NN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_NN.Value = ((object)(resources.GetObject("txtMa_NN.Value")));
            // 
            // txtTen_NN
            // 
            this.txtTen_NN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_NN.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_NN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_NN.CheckTextSearched = false;
            this.txtTen_NN.Enabled = false;
            this.txtTen_NN.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_NN.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_NN.Location = new System.Drawing.Point(214, 119);
            this.txtTen_NN.Name = "txtTen_NN";
            this.txtTen_NN.OldValue = null;
            this.txtTen_NN.Size = new System.Drawing.Size(458, 13);
            this.txtTen_NN.TabIndex = 79;
            this.txtTen_NN.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_NN.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_NN.Value = ((object)(resources.GetObject("txtTen_NN.Value")));
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 239);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(88, 28);
            this.lblDien_Giai.TabIndex = 0;
            this.lblDien_Giai.Text = "Diễn giải";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 345;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(108, 243);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(564, 20);
            this.txtDien_Giai.TabIndex = 9;
            this.txtDien_Giai.UserTextLength = EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtDien_Giai.Value = ((object)(resources.GetObject("txtDien_Giai.Value")));
            // 
            // lblGhi_Chu
            // 
            this.lblGhi_Chu.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblGhi_Chu.Location = new System.Drawing.Point(12, 271);
            this.lblGhi_Chu.Name = "lblGhi_Chu";
            this.lblGhi_Chu.Size = new System.Drawing.Size(88, 28);
            this.lblGhi_Chu.TabIndex = 0;
            this.lblGhi_Chu.Text = "Ghi chú";
            this.lblGhi_Chu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGhi_Chu.TextStringID = 330;
            // 
            // txtGhi_Chu
            // 
            this.txtGhi_Chu.CheckTextSearched = false;
            this.txtGhi_Chu.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtGhi_Chu.Location = new System.Drawing.Point(108, 275);
            this.txtGhi_Chu.MaxLength = 254;
            this.txtGhi_Chu.Name = "txtGhi_Chu";
            this.txtGhi_Chu.OldValue = null;
            this.txtGhi_Chu.Size = new System.Drawing.Size(564, 20);
            this.txtGhi_Chu.TabIndex = 10;
            this.txtGhi_Chu.UserTextLength = EZInstance.TextControlLength.None;
            this.txtGhi_Chu.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtGhi_Chu.Value = ((object)(resources.GetObject("txtGhi_Chu.Value")));
            // 
            // lblMa_Loai1
            // 
            this.lblMa_Loai1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Loai1.Location = new System.Drawing.Point(12, 303);
            this.lblMa_Loai1.Name = "lblMa_Loai1";
            this.lblMa_Loai1.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Loai1.TabIndex = 78;
            this.lblMa_Loai1.Text = "Phân loại 1";
            this.lblMa_Loai1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Loai1.TextStringID = 271;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai1.CheckTextSearched = false;
            this.txtMa_Loai1.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai1.EmptyIsValid = true;
            this.txtMa_Loai1.FieldName = "";
            this.txtMa_Loai1.FirstFilter = " KIND=\'SX\'";
            this.txtMa_Loai1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Loai1.FoundIsValid = true;
            this.txtMa_Loai1.Location = new System.Drawing.Point(108, 307);
            this.txtMa_Loai1.MaxLength = 32;
            this.txtMa_Loai1.Name = "txtMa_Loai1";
            this.txtMa_Loai1.OldValue = null;
            this.txtMa_Loai1.Size = new System.Drawing.Size(187, 20);
            this.txtMa_Loai1.TabIndex = 11;
            this.txtMa_Loai1.TableName = "CLN";
            this.txtMa_Loai1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai1.Value = ((object)(resources.GetObject("txtMa_Loai1.Value")));
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai2.CheckTextSearched = false;
            this.txtMa_Loai2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai2.EmptyIsValid = true;
            this.txtMa_Loai2.FieldName = "";
            this.txtMa_Loai2.FirstFilter = " KIND=\'BP\'";
            this.txtMa_Loai2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Loai2.FoundIsValid = true;
            this.txtMa_Loai2.Location = new System.Drawing.Point(296, 307);
            this.txtMa_Loai2.MaxLength = 32;
            this.txtMa_Loai2.Name = "txtMa_Loai2";
            this.txtMa_Loai2.OldValue = null;
            this.txtMa_Loai2.Size = new System.Drawing.Size(188, 20);
            this.txtMa_Loai2.TabIndex = 12;
            this.txtMa_Loai2.TableName = "CLN";
            this.txtMa_Loai2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai2.Value = ((object)(resources.GetObject("txtMa_Loai2.Value")));
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Loai3.CheckTextSearched = false;
            this.txtMa_Loai3.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai3.EmptyIsValid = true;
            this.txtMa_Loai3.FieldName = "";
            this.txtMa_Loai3.FirstFilter = " KIND=\'TT\'";
            this.txtMa_Loai3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Loai3.FoundIsValid = true;
            this.txtMa_Loai3.Location = new System.Drawing.Point(485, 307);
            this.txtMa_Loai3.MaxLength = 32;
            this.txtMa_Loai3.Name = "txtMa_Loai3";
            this.txtMa_Loai3.OldValue = null;
            this.txtMa_Loai3.Size = new System.Drawing.Size(187, 20);
            this.txtMa_Loai3.TabIndex = 13;
            this.txtMa_Loai3.TableName = "CLN";
            this.txtMa_Loai3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Loai3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai3.Value = ((object)(resources.GetObject("txtMa_Loai3.Value")));
            // 
            // btnChapNhan
            // 
            this.btnChapNhan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChapNhan.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnChapNhan.Location = new System.Drawing.Point(426, 420);
            this.btnChapNhan.Name = "btnChapNhan";
            this.btnChapNhan.Size = new System.Drawing.Size(120, 23);
            this.btnChapNhan.TabIndex = 17;
            this.btnChapNhan.Text = "Chấp nhận";
            this.btnChapNhan.TextStringID = 275;
            this.btnChapNhan.UseVisualStyleBackColor = true;
            this.btnChapNhan.Click += new System.EventHandler(this.btnChapNhan_Click);
            // 
            // btnKhong
            // 
            this.btnKhong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKhong.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKhong.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnKhong.Location = new System.Drawing.Point(552, 420);
            this.btnKhong.Name = "btnKhong";
            this.btnKhong.Size = new System.Drawing.Size(120, 23);
            this.btnKhong.TabIndex = 18;
            this.btnKhong.Text = "Không";
            this.btnKhong.TextStringID = 274;
            this.btnKhong.UseVisualStyleBackColor = true;
            this.btnKhong.Click += new System.EventHandler(this.btnKhong_Click);
            // 
            // txtTen_Vt
            // 
            this.txtTen_Vt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Vt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Vt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Vt.CheckTextSearched = false;
            this.txtTen_Vt.Enabled = false;
            this.txtTen_Vt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtTen_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Vt.Location = new System.Drawing.Point(214, 215);
            this.txtTen_Vt.Name = "txtTen_Vt";
            this.txtTen_Vt.OldValue = null;
            this.txtTen_Vt.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Vt.TabIndex = 92;
            this.txtTen_Vt.UserTextLength = EZInstance.TextControlLength.None;
            this.txtTen_Vt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.txtTen_Vt.Value = ((object)(resources.GetObject("txtTen_Vt.Value")));
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Vt.CheckTextSearched = false;
            this.txtMa_Vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Vt.EmptyIsValid = true;
            this.txtMa_Vt.FieldDisplay = "Ten_Vt";
            this.txtMa_Vt.FieldName = "";
            this.txtMa_Vt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtMa_Vt.FoundIsValid = true;
            this.txtMa_Vt.Location = new System.Drawing.Point(108, 211);
            this.txtMa_Vt.MaxLength = 32;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Vt.TabIndex = 8;
            this.txtMa_Vt.TableName = "VT";
            this.txtMa_Vt.TextDisplay = this.txtTen_Vt;
            this.txtMa_Vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_Vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Vt.Value = ((object)(resources.GetObject("txtMa_Vt.Value")));
            // 
            // lblMa_Vt
            // 
            this.lblMa_Vt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblMa_Vt.Location = new System.Drawing.Point(12, 207);
            this.lblMa_Vt.Name = "lblMa_Vt";
            this.lblMa_Vt.Size = new System.Drawing.Size(88, 28);
            this.lblMa_Vt.TabIndex = 91;
            this.lblMa_Vt.Text = "Hàng hóa";
            this.lblMa_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Vt.TextStringID = 344;
            // 
            // FormCTSXFilter
            // 
            this.CancelButton = this.btnKhong;
            this.ClientSize = new System.Drawing.Size(684, 455);
            this.Controls.Add(this.txtTen_Vt);
            this.Controls.Add(this.txtMa_Vt);
            this.Controls.Add(this.lblMa_Vt);
            this.Controls.Add(this.btnKhong);
            this.Controls.Add(this.btnChapNhan);
            this.Controls.Add(this.txtTen_NN);
            this.Controls.Add(this.txtTen_YC);
            this.Controls.Add(this.txtTen_Hd);
            this.Controls.Add(this.txtTen_Bp);
            this.Controls.Add(this.txtMa_NN);
            this.Controls.Add(this.txtMa_YC);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.lblMa_NN);
            this.Controls.Add(this.lblMa_Yc);
            this.Controls.Add(this.txtMa_Loai3);
            this.Controls.Add(this.txtMa_Loai2);
            this.Controls.Add(this.txtMa_Loai1);
            this.Controls.Add(this.lblMa_Hd);
            this.Controls.Add(this.lblMa_Bp);
            this.Controls.Add(this.lblMa_Loai1);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.txtGhi_Chu);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.txtNgay_Ct2);
            this.Controls.Add(this.lblGhi_Chu);
            this.Controls.Add(this.lblPosted);
            this.Controls.Add(this.lblNgay_Ct2);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.txtNgay_Ct1);
            this.Controls.Add(this.lblFilterByUser);
            this.Controls.Add(this.lblNgay_Ct1);
            this.Controls.Add(this.gboxLocked);
            this.Controls.Add(this.gboxPosted);
            this.Controls.Add(this.gboxFilterByUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCTSXFilter";
            this.Text = "Lọc điều kiện";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.gboxFilterByUser, 0);
            this.Controls.SetChildIndex(this.gboxPosted, 0);
            this.Controls.SetChildIndex(this.gboxLocked, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lblFilterByUser, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct1, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.lblPosted, 0);
            this.Controls.SetChildIndex(this.lblGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct2, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtGhi_Chu, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.lblMa_Loai1, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp, 0);
            this.Controls.SetChildIndex(this.lblMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_Yc, 0);
            this.Controls.SetChildIndex(this.lblMa_NN, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_YC, 0);
            this.Controls.SetChildIndex(this.txtMa_NN, 0);
            this.Controls.SetChildIndex(this.txtTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_YC, 0);
            this.Controls.SetChildIndex(this.txtTen_NN, 0);
            this.Controls.SetChildIndex(this.btnChapNhan, 0);
            this.Controls.SetChildIndex(this.btnKhong, 0);
            this.Controls.SetChildIndex(this.lblMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtMa_Vt, 0);
            this.Controls.SetChildIndex(this.txtTen_Vt, 0);
            this.gboxFilterByUser.ResumeLayout(false);
            this.gboxFilterByUser.PerformLayout();
            this.gboxLocked.ResumeLayout(false);
            this.gboxLocked.PerformLayout();
            this.gboxPosted.ResumeLayout(false);
            this.gboxPosted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region ==== Palpable fields, values ====

        /// <summary>
        /// The form never resets this flag to false, so a caller that reuses one instance must
        /// clear it before showing the dialog again.
        /// </summary>
        public Boolean CheckAccepted
        {
            get { return checkAccepted; }
            set { checkAccepted = value; }
        }

        Boolean checkAccepted;

        /// <summary>
        /// The getter returns DBNull when the box is empty. Otherwise it casts the value to
        /// DateTime, stores it in EZInstance.StartWorkingDate and returns that, so any non-date
        /// value other than DBNull makes the cast throw. The setter replaces null or DBNull with
        /// the current StartWorkingDate, so this setter never empties the box.
        /// </summary>
        public Object Ngay_Ct1
        {
            get
            {
                if (txtNgay_Ct1.Value != System.DBNull.Value)
                {
                    EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
                    return EZInstance.StartWorkingDate;
                }
                else { return System.DBNull.Value; }
            }
            set
            {
                if (value == System.DBNull.Value || value == null)
                {
                    value = EZInstance.StartWorkingDate;
                }
                txtNgay_Ct1.Value = value;
            }
        }

        /// <summary>
        /// This follows the same rules as Ngay_Ct1, but with EZInstance.EndWorkingDate, so a read
        /// of both properties saves the whole range for later use.
        /// </summary>
        public Object Ngay_Ct2
        {
            get
            {
                if (txtNgay_Ct2.Value != System.DBNull.Value)
                {
                    EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;
                    return EZInstance.EndWorkingDate;
                }
                else { return System.DBNull.Value; }
            }
            set
            {
                if (value == System.DBNull.Value || value == null)
                {
                    value = EZInstance.EndWorkingDate;
                }
                txtNgay_Ct2.Value = value;
            }
        }

        /// <summary>
        /// Values pass straight through to the boxes, and the text is kept upper case and trimmed
        /// on the right by the control settings.
        /// </summary>
        public Object So_Ct1
        {
            get { return txtSo_Ct1.Value; }
            set { txtSo_Ct1.Value = value; }
        }

        public Object So_Ct2
        {
            get { return txtSo_Ct2.Value; }
            set { txtSo_Ct2.Value = value; }
        }

        /// <summary>
        /// Each lookup box is bound in InitializeComponent to a table and to a disabled box beside
        /// it that shows the matching display field. An empty code is accepted as valid.
        /// </summary>
        public Object Ma_Bp
        {
            get { return txtMa_Bp.Value; }
            set { txtMa_Bp.Value = value; }
        }

        public Object Ma_Hd
        {
            get { return txtMa_Hd.Value; }
            set { txtMa_Hd.Value = value; }
        }

        public Object Ma_YC
        {
            get { return txtMa_YC.Value; }
            set { txtMa_YC.Value = value; }
        }

        public Object Ma_NN
        {
            get { return txtMa_NN.Value; }
            set { txtMa_NN.Value = value; }
        }

        public Object Ma_Vt
        {
            get { return txtMa_Vt.Value; }
            set { txtMa_Vt.Value = value; }
        }

        public Object Dien_Giai
        {
            get { return txtDien_Giai.Value; }
            set { txtDien_Giai.Value = value; }
        }

        public Object Ghi_Chu
        {
            get { return txtGhi_Chu.Value; }
            set { txtGhi_Chu.Value = value; }
        }

        /// <summary>
        /// All three classification boxes search the same CLN table, and each is narrowed by its
        /// own FirstFilter on KIND. They have no display box.
        /// </summary>
        public Object Ma_Loai1
        {
            get { return txtMa_Loai1.Value; }
            set { txtMa_Loai1.Value = value; }
        }

        public Object Ma_Loai2
        {
            get { return txtMa_Loai2.Value; }
            set { txtMa_Loai2.Value = value; }
        }

        public Object Ma_Loai3
        {
            get { return txtMa_Loai3.Value; }
            set { txtMa_Loai3.Value = value; }
        }

        /// <summary>
        /// These integers come straight from GBoxControl.Value. The mapping between a number and
        /// the checked radio button is defined by that control.
        /// </summary>
        public Int32 FilterByUser
        {
            get { return gboxFilterByUser.Value; }
            set { gboxFilterByUser.Value = value; }
        }

        public Int32 Posted
        {
            get { return gboxPosted.Value; }
            set { gboxPosted.Value = value; }
        }

        public Int32 Locked
        {
            get { return gboxLocked.Value; }
            set { gboxLocked.Value = value; }
        }

        /// <summary>
        /// Ctrl+Enter accepts the dialog even while focus is inside a text box, and returning true
        /// stops further handling of the key. Every other key falls through to the base form.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //========== Call appropriate event-procedure, eg [Chấp nhận] button ==========
            if (keyData == (Keys.Control | Keys.Enter))
            {
                btnChapNhan_Click();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// This is the shared accept path for the button and the shortcut. The flag is set before
        /// Close, so it is already true when the dialog returns to the caller.
        /// </summary>
        private void btnChapNhan_Click()
        {
            checkAccepted = true;
            Close();
        }
        #endregion (==== Palpable fields, values ====)

        #region ==== Form events ====

        private void btnChapNhan_Click(Object sender, EventArgs e)
        {
            btnChapNhan_Click();
        }

        /// <summary>
        /// Escape also runs this handler, because btnKhong is the form's CancelButton. The handler
        /// leaves checkAccepted untouched.
        /// </summary>
        private void btnKhong_Click(Object sender, EventArgs e)
        {
            Close();
        }

        #endregion (==== Form events ====)
    }
}
