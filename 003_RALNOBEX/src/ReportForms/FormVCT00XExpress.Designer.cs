namespace RALNOBEX.ReportForms
{
    partial class FormVCT00XExpress
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true nếu managed resources cần dispose; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::RALNOBEX.ReportForms.FormVCT00XExpress));
            this.lblMa_Ct_List = new global::RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct1 = new global::RALNOBEX.Controls.TextControl();
            this.lblSo_Ct2 = new global::RALNOBEX.Controls.LabelControl();
            this.txtSo_Ct2 = new global::RALNOBEX.Controls.TextControl();
            this.nmbTTien_Nt1 = new global::RALNOBEX.Controls.TextNumeric();
            this.nmbTTien_Nt2 = new global::RALNOBEX.Controls.TextNumeric();
            this.lblTTien_Nt1 = new global::RALNOBEX.Controls.LabelControl();
            this.lblTTien_Nt2 = new global::RALNOBEX.Controls.LabelControl();
            this.lblT9 = new global::RALNOBEX.Controls.LabelControl();
            this.txtTen_Hd = new global::RALNOBEX.Controls.TextControl();
            this.txtMa_Hd = new global::RALNOBEX.Controls.TextSearch();
            this.lblMa_Hd = new global::RALNOBEX.Controls.LabelControl();
            this.lblMa_Bp = new global::RALNOBEX.Controls.LabelControl();
            this.txtMa_Bp = new global::RALNOBEX.Controls.TextSearch();
            this.txtTen_Bp = new global::RALNOBEX.Controls.TextControl();
            this.lblMa_Nh_Dt = new global::RALNOBEX.Controls.LabelControl();
            this.txtMa_Sp = new global::RALNOBEX.Controls.TextSearch();
            this.txtTen_Sp = new global::RALNOBEX.Controls.TextControl();
            this.lblTk_Co = new global::RALNOBEX.Controls.LabelControl();
            this.txtMa_Km = new global::RALNOBEX.Controls.TextSearch();
            this.txtTen_Km = new global::RALNOBEX.Controls.TextControl();
            this.txtDien_Giai = new global::RALNOBEX.Controls.TextControl();
            this.txtDesc_EN = new global::RALNOBEX.Controls.TextControl();
            this.txtOng_Ba = new global::RALNOBEX.Controls.TextControl();
            this.lblDien_Giai = new global::RALNOBEX.Controls.LabelControl();
            this.lblDesc_EN = new global::RALNOBEX.Controls.LabelControl();
            this.lblOng_Ba = new global::RALNOBEX.Controls.LabelControl();
            this.lblT3 = new global::RALNOBEX.Controls.LabelControl();
            this.btnCancel = new global::RALNOBEX.Controls.BtnControl();
            this.btnOk = new global::RALNOBEX.Controls.BtnControl();
            this.txtMa_Ct_List = new global::RALNOBEX.Controls.TextControl();
            this.lblLoai_Ct_List = new global::RALNOBEX.Controls.LabelControl();
            this.lblMa_Km = new global::RALNOBEX.Controls.LabelControl();
            this.txtMa_Nx = new global::RALNOBEX.Controls.TextSearch();
            this.txtTen_Nx = new global::RALNOBEX.Controls.TextControl();
            this.lblMa_Nx = new global::RALNOBEX.Controls.LabelControl();
            this.txtTk_No = new global::RALNOBEX.Controls.TextSearch();
            this.txtTen_Tk_No = new global::RALNOBEX.Controls.TextControl();
            this.lblTk_No = new global::RALNOBEX.Controls.LabelControl();
            this.txtTk_Co = new global::RALNOBEX.Controls.TextSearch();
            this.txtTen_Tk_Co = new global::RALNOBEX.Controls.TextControl();
            this.txtTen_Nh_Vt = new global::RALNOBEX.Controls.TextControl();
            this.txtMa_Nh_Vt = new global::RALNOBEX.Controls.TextSearch();
            this.lblTen_Nh_Vt = new global::RALNOBEX.Controls.LabelControl();
            this.txtTen_Nh_Dt = new global::RALNOBEX.Controls.TextControl();
            this.txtMa_Nh_Dt = new global::RALNOBEX.Controls.TextSearch();
            this.lblTen_Nh_Dt = new global::RALNOBEX.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // lblMa_Ct_List
            // 
            this.lblMa_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Ct_List.Location = new System.Drawing.Point(12, 47);
            this.lblMa_Ct_List.Name = "lblMa_Ct_List";
            this.lblMa_Ct_List.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Ct_List.TabIndex = 2;
            this.lblMa_Ct_List.Text = "Số CT :";
            this.lblMa_Ct_List.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Ct_List.TextStringID = 341;
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct1.CheckTextSearched = false;
            this.txtSo_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct1.Location = new System.Drawing.Point(126, 51);
            this.txtSo_Ct1.MaxLength = 20;
            this.txtSo_Ct1.Name = "txtSo_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct1.TabIndex = 3;
            this.txtSo_Ct1.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct1.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtSo_Ct1.Value = ((object)(resources.GetObject("txtSo_Ct1.Value")));
            // 
            // lblSo_Ct2
            // 
            this.lblSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Ct2.Location = new System.Drawing.Point(236, 47);
            this.lblSo_Ct2.Name = "lblSo_Ct2";
            this.lblSo_Ct2.Size = new System.Drawing.Size(108, 28);
            this.lblSo_Ct2.TabIndex = 4;
            this.lblSo_Ct2.Text = "--->";
            this.lblSo_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSo_Ct2.TextStringID = 342;
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Ct2.CheckTextSearched = false;
            this.txtSo_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Ct2.Location = new System.Drawing.Point(350, 51);
            this.txtSo_Ct2.MaxLength = 20;
            this.txtSo_Ct2.Name = "txtSo_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Ct2.TabIndex = 5;
            this.txtSo_Ct2.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.InvoiceNumber;
            this.txtSo_Ct2.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtSo_Ct2.Value = ((object)(resources.GetObject("txtSo_Ct2.Value")));
            // 
            // nmbTTien_Nt1
            // 
            this.nmbTTien_Nt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmbTTien_Nt1.Location = new System.Drawing.Point(126, 83);
            this.nmbTTien_Nt1.Name = "nmbTTien_Nt1";
            this.nmbTTien_Nt1.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmbTTien_Nt1.OldValue = null;
            this.nmbTTien_Nt1.Size = new System.Drawing.Size(100, 20);
            this.nmbTTien_Nt1.TabIndex = 7;
            this.nmbTTien_Nt1.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.nmbTTien_Nt1.UserTextNumericFormat = global::RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.nmbTTien_Nt1.Value = ((object)(resources.GetObject("nmbTTien_Nt1.Value")));
            // 
            // nmbTTien_Nt2
            // 
            this.nmbTTien_Nt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nmbTTien_Nt2.Location = new System.Drawing.Point(350, 83);
            this.nmbTTien_Nt2.Name = "nmbTTien_Nt2";
            this.nmbTTien_Nt2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nmbTTien_Nt2.OldValue = null;
            this.nmbTTien_Nt2.Size = new System.Drawing.Size(100, 20);
            this.nmbTTien_Nt2.TabIndex = 9;
            this.nmbTTien_Nt2.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.nmbTTien_Nt2.UserTextNumericFormat = global::RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.nmbTTien_Nt2.Value = ((object)(resources.GetObject("nmbTTien_Nt2.Value")));
            // 
            // lblTTien_Nt1
            // 
            this.lblTTien_Nt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTTien_Nt1.Location = new System.Drawing.Point(12, 79);
            this.lblTTien_Nt1.Name = "lblTTien_Nt1";
            this.lblTTien_Nt1.Size = new System.Drawing.Size(108, 28);
            this.lblTTien_Nt1.TabIndex = 6;
            this.lblTTien_Nt1.Text = "TTiền NT1 :";
            this.lblTTien_Nt1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTTien_Nt1.TextStringID = 1434;
            // 
            // lblTTien_Nt2
            // 
            this.lblTTien_Nt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTTien_Nt2.Location = new System.Drawing.Point(236, 79);
            this.lblTTien_Nt2.Name = "lblTTien_Nt2";
            this.lblTTien_Nt2.Size = new System.Drawing.Size(108, 28);
            this.lblTTien_Nt2.TabIndex = 8;
            this.lblTTien_Nt2.Text = "--->";
            this.lblTTien_Nt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTTien_Nt2.TextStringID = 342;
            // 
            // lblT9
            // 
            this.lblT9.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lblT9.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblT9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblT9.Location = new System.Drawing.Point(12, 114);
            this.lblT9.Name = "lblT9";
            this.lblT9.Size = new System.Drawing.Size(647, 2);
            this.lblT9.TabIndex = 0;
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.BackColor = global::System.Drawing.SystemColors.Control;
            this.txtTen_Hd.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hd.CheckTextSearched = false;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(232, 130);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Hd.TabIndex = 12;
            this.txtTen_Hd.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Hd.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Hd.Value = ((object)(resources.GetObject("txtTen_Hd.Value")));
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = global::System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "Ten_Hd";
            this.txtMa_Hd.FieldName = string.Empty;
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.Location = new System.Drawing.Point(126, 126);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 11;
            this.txtMa_Hd.TableName = "AL_HDEZU";
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = ((object)(resources.GetObject("txtMa_Hd.Value")));
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 122);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Hd.TabIndex = 10;
            this.lblMa_Hd.Text = "Mã BP :";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 324;
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 154);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Bp.TabIndex = 13;
            this.lblMa_Bp.Text = "Nhóm DT :";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 323;
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = global::System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "Ten_Bp";
            this.txtMa_Bp.FieldName = string.Empty;
            this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp.Location = new System.Drawing.Point(126, 158);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 14;
            this.txtMa_Bp.TableName = "AL_DMBP";
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = ((object)(resources.GetObject("txtMa_Bp.Value")));
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bp.BackColor = global::System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(232, 162);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Bp.TabIndex = 15;
            this.txtTen_Bp.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Bp.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Bp.Value = ((object)(resources.GetObject("txtTen_Bp.Value")));
            // 
            // lblMa_Nh_Dt
            // 
            this.lblMa_Nh_Dt.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nh_Dt.Location = new System.Drawing.Point(12, 218);
            this.lblMa_Nh_Dt.Name = "lblMa_Nh_Dt";
            this.lblMa_Nh_Dt.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Nh_Dt.TabIndex = 19;
            this.lblMa_Nh_Dt.Text = "Nhãn Hàng :";
            this.lblMa_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nh_Dt.TextStringID = 463;
            // 
            // txtMa_Sp
            // 
            this.txtMa_Sp.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Sp.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Sp.CheckTextSearched = false;
            this.txtMa_Sp.DisabledForeColor = global::System.Drawing.Color.Empty;
            this.txtMa_Sp.EmptyIsValid = true;
            this.txtMa_Sp.FieldDisplay = "Ten_DmGn_Dt0";
            this.txtMa_Sp.FieldName = string.Empty;
            this.txtMa_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Sp.Location = new System.Drawing.Point(126, 222);
            this.txtMa_Sp.MaxLength = 32;
            this.txtMa_Sp.Name = "txtMa_Sp";
            this.txtMa_Sp.OldValue = null;
            this.txtMa_Sp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Sp.TabIndex = 20;
            this.txtMa_Sp.TableName = "AL_DMGNDT";
            this.txtMa_Sp.TextDisplay = this.txtTen_Sp;
            this.txtMa_Sp.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Sp.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Sp.Value = ((object)(resources.GetObject("txtMa_Sp.Value")));
            // 
            // txtTen_Sp
            // 
            this.txtTen_Sp.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Sp.BackColor = global::System.Drawing.SystemColors.Control;
            this.txtTen_Sp.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.txtTen_Sp.CheckTextSearched = false;
            this.txtTen_Sp.Enabled = false;
            this.txtTen_Sp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Sp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Sp.Location = new System.Drawing.Point(232, 226);
            this.txtTen_Sp.Name = "txtTen_Sp";
            this.txtTen_Sp.OldValue = null;
            this.txtTen_Sp.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Sp.TabIndex = 21;
            this.txtTen_Sp.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Sp.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Sp.Value = ((object)(resources.GetObject("txtTen_Sp.Value")));
            // 
            // lblTk_Co
            // 
            this.lblTk_Co.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk_Co.Location = new System.Drawing.Point(12, 250);
            this.lblTk_Co.Name = "lblTk_Co";
            this.lblTk_Co.Size = new System.Drawing.Size(108, 28);
            this.lblTk_Co.TabIndex = 22;
            this.lblTk_Co.Text = "NL/VT :";
            this.lblTk_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_Co.TextStringID = 363;
            // 
            // txtMa_Km
            // 
            this.txtMa_Km.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Km.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Km.CheckTextSearched = false;
            this.txtMa_Km.DisabledForeColor = global::System.Drawing.Color.Empty;
            this.txtMa_Km.EmptyIsValid = true;
            this.txtMa_Km.FieldDisplay = "Ten_Vt";
            this.txtMa_Km.FieldName = string.Empty;
            this.txtMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Km.Location = new System.Drawing.Point(126, 254);
            this.txtMa_Km.MaxLength = 32;
            this.txtMa_Km.Name = "txtMa_Km";
            this.txtMa_Km.OldValue = null;
            this.txtMa_Km.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Km.TabIndex = 23;
            this.txtMa_Km.TableName = "AL_DMVTEZU";
            this.txtMa_Km.TextDisplay = this.txtTen_Km;
            this.txtMa_Km.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Km.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Km.Value = ((object)(resources.GetObject("txtMa_Km.Value")));
            // 
            // txtTen_Km
            // 
            this.txtTen_Km.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Km.BackColor = global::System.Drawing.SystemColors.Control;
            this.txtTen_Km.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.txtTen_Km.CheckTextSearched = false;
            this.txtTen_Km.Enabled = false;
            this.txtTen_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Km.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Km.Location = new System.Drawing.Point(232, 258);
            this.txtTen_Km.Name = "txtTen_Km";
            this.txtTen_Km.OldValue = null;
            this.txtTen_Km.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Km.TabIndex = 24;
            this.txtTen_Km.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Km.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Km.Value = ((object)(resources.GetObject("txtTen_Km.Value")));
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(126, 414);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(533, 20);
            this.txtDien_Giai.TabIndex = 38;
            this.txtDien_Giai.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtDien_Giai.Value = ((object)(resources.GetObject("txtDien_Giai.Value")));
            // 
            // txtDesc_EN
            // 
            this.txtDesc_EN.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtDesc_EN.CheckTextSearched = false;
            this.txtDesc_EN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDesc_EN.Location = new System.Drawing.Point(126, 446);
            this.txtDesc_EN.MaxLength = 254;
            this.txtDesc_EN.Name = "txtDesc_EN";
            this.txtDesc_EN.OldValue = null;
            this.txtDesc_EN.Size = new System.Drawing.Size(533, 20);
            this.txtDesc_EN.TabIndex = 40;
            this.txtDesc_EN.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtDesc_EN.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtDesc_EN.Value = ((object)(resources.GetObject("txtDesc_EN.Value")));
            // 
            // txtOng_Ba
            // 
            this.txtOng_Ba.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtOng_Ba.CheckTextSearched = false;
            this.txtOng_Ba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtOng_Ba.Location = new System.Drawing.Point(126, 478);
            this.txtOng_Ba.MaxLength = 128;
            this.txtOng_Ba.Name = "txtOng_Ba";
            this.txtOng_Ba.OldValue = null;
            this.txtOng_Ba.Size = new System.Drawing.Size(533, 20);
            this.txtOng_Ba.TabIndex = 42;
            this.txtOng_Ba.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtOng_Ba.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtOng_Ba.Value = ((object)(resources.GetObject("txtOng_Ba.Value")));
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.lblDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 410);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(108, 28);
            this.lblDien_Giai.TabIndex = 37;
            this.lblDien_Giai.Text = "Nội Dung :";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 285;
            // 
            // lblDesc_EN
            // 
            this.lblDesc_EN.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.lblDesc_EN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDesc_EN.Location = new System.Drawing.Point(12, 442);
            this.lblDesc_EN.Name = "lblDesc_EN";
            this.lblDesc_EN.Size = new System.Drawing.Size(108, 28);
            this.lblDesc_EN.TabIndex = 39;
            this.lblDesc_EN.Text = "Nội Dung E :";
            this.lblDesc_EN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDesc_EN.TextStringID = 286;
            // 
            // lblOng_Ba
            // 
            this.lblOng_Ba.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.lblOng_Ba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblOng_Ba.Location = new System.Drawing.Point(12, 474);
            this.lblOng_Ba.Name = "lblOng_Ba";
            this.lblOng_Ba.Size = new System.Drawing.Size(108, 28);
            this.lblOng_Ba.TabIndex = 41;
            this.lblOng_Ba.Text = "Ông/Bà :";
            this.lblOng_Ba.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOng_Ba.TextStringID = 326;
            // 
            // lblT3
            // 
            this.lblT3.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.lblT3.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblT3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblT3.Location = new System.Drawing.Point(12, 509);
            this.lblT3.Name = "lblT3";
            this.lblT3.Size = new System.Drawing.Size(647, 2);
            this.lblT3.TabIndex = 99;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(539, 523);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 44;
            this.btnCancel.Text = "Không in / Huỷ";
            this.btnCancel.TextStringID = 517;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.Location = new System.Drawing.Point(413, 523);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 23);
            this.btnOk.TabIndex = 43;
            this.btnOk.Text = "Đồng ý";
            this.btnOk.TextStringID = 275;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtMa_Ct_List
            // 
            this.txtMa_Ct_List.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Ct_List.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Ct_List.CheckTextSearched = false;
            this.txtMa_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Ct_List.Location = new System.Drawing.Point(126, 19);
            this.txtMa_Ct_List.MaxLength = 128;
            this.txtMa_Ct_List.Name = "txtMa_Ct_List";
            this.txtMa_Ct_List.OldValue = null;
            this.txtMa_Ct_List.Size = new System.Drawing.Size(533, 20);
            this.txtMa_Ct_List.TabIndex = 1;
            this.txtMa_Ct_List.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ct_List.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Ct_List.Value = ((object)(resources.GetObject("txtMa_Ct_List.Value")));
            // 
            // lblLoai_Ct_List
            // 
            this.lblLoai_Ct_List.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblLoai_Ct_List.Location = new System.Drawing.Point(12, 15);
            this.lblLoai_Ct_List.Name = "lblLoai_Ct_List";
            this.lblLoai_Ct_List.Size = new System.Drawing.Size(108, 28);
            this.lblLoai_Ct_List.TabIndex = 0;
            this.lblLoai_Ct_List.Text = "Chọn CT :";
            this.lblLoai_Ct_List.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLoai_Ct_List.TextStringID = 1433;
            // 
            // lblMa_Km
            // 
            this.lblMa_Km.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Km.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Km.Location = new System.Drawing.Point(12, 282);
            this.lblMa_Km.Name = "lblMa_Km";
            this.lblMa_Km.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Km.TabIndex = 25;
            this.lblMa_Km.Text = "Mặt Hàng :";
            this.lblMa_Km.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Km.TextStringID = 364;
            // 
            // txtMa_Nx
            // 
            this.txtMa_Nx.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Nx.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nx.CheckTextSearched = false;
            this.txtMa_Nx.DisabledForeColor = global::System.Drawing.Color.Empty;
            this.txtMa_Nx.EmptyIsValid = true;
            this.txtMa_Nx.FieldDisplay = "Ten_Dt_Km";
            this.txtMa_Nx.FieldName = string.Empty;
            this.txtMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nx.Location = new System.Drawing.Point(126, 286);
            this.txtMa_Nx.MaxLength = 32;
            this.txtMa_Nx.Name = "txtMa_Nx";
            this.txtMa_Nx.OldValue = null;
            this.txtMa_Nx.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nx.TabIndex = 26;
            this.txtMa_Nx.TableName = "AL_DMDTKMEZU";
            this.txtMa_Nx.TextDisplay = this.txtTen_Nx;
            this.txtMa_Nx.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nx.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Nx.Value = ((object)(resources.GetObject("txtMa_Nx.Value")));
            // 
            // txtTen_Nx
            // 
            this.txtTen_Nx.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Nx.BackColor = global::System.Drawing.SystemColors.Control;
            this.txtTen_Nx.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nx.CheckTextSearched = false;
            this.txtTen_Nx.Enabled = false;
            this.txtTen_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nx.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nx.Location = new System.Drawing.Point(232, 290);
            this.txtTen_Nx.Name = "txtTen_Nx";
            this.txtTen_Nx.OldValue = null;
            this.txtTen_Nx.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Nx.TabIndex = 27;
            this.txtTen_Nx.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Nx.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nx.Value = ((object)(resources.GetObject("txtTen_Nx.Value")));
            // 
            // lblMa_Nx
            // 
            this.lblMa_Nx.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.lblMa_Nx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nx.Location = new System.Drawing.Point(12, 346);
            this.lblMa_Nx.Name = "lblMa_Nx";
            this.lblMa_Nx.Size = new System.Drawing.Size(108, 28);
            this.lblMa_Nx.TabIndex = 31;
            this.lblMa_Nx.Text = "Số Hợp Đồng :";
            this.lblMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nx.TextStringID = 1337;
            // 
            // txtTk_No
            // 
            this.txtTk_No.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_No.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_No.CheckTextSearched = false;
            this.txtTk_No.DisabledForeColor = global::System.Drawing.Color.Empty;
            this.txtTk_No.EmptyIsValid = true;
            this.txtTk_No.FieldDisplay = "AL_HOPDONG_SO_HD";
            this.txtTk_No.FieldName = string.Empty;
            this.txtTk_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_No.Location = new System.Drawing.Point(126, 350);
            this.txtTk_No.MaxLength = 32;
            this.txtTk_No.Name = "txtTk_No";
            this.txtTk_No.OldValue = null;
            this.txtTk_No.Size = new System.Drawing.Size(100, 20);
            this.txtTk_No.TabIndex = 32;
            this.txtTk_No.TableName = "AL_HOPDONG";
            this.txtTk_No.TextDisplay = this.txtTen_Tk_No;
            this.txtTk_No.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTk_No.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTk_No.Value = ((object)(resources.GetObject("txtTk_No.Value")));
            // 
            // txtTen_Tk_No
            // 
            this.txtTen_Tk_No.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Tk_No.BackColor = global::System.Drawing.SystemColors.Control;
            this.txtTen_Tk_No.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk_No.CheckTextSearched = false;
            this.txtTen_Tk_No.Enabled = false;
            this.txtTen_Tk_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Tk_No.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk_No.Location = new System.Drawing.Point(232, 354);
            this.txtTen_Tk_No.Name = "txtTen_Tk_No";
            this.txtTen_Tk_No.OldValue = null;
            this.txtTen_Tk_No.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Tk_No.TabIndex = 33;
            this.txtTen_Tk_No.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Tk_No.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Tk_No.Value = ((object)(resources.GetObject("txtTen_Tk_No.Value")));
            // 
            // lblTk_No
            // 
            this.lblTk_No.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.lblTk_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk_No.Location = new System.Drawing.Point(12, 378);
            this.lblTk_No.Name = "lblTk_No";
            this.lblTk_No.Size = new System.Drawing.Size(108, 28);
            this.lblTk_No.TabIndex = 34;
            this.lblTk_No.Text = "Loại Hàng :";
            this.lblTk_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_No.TextStringID = 1338;
            // 
            // txtTk_Co
            // 
            this.txtTk_Co.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtTk_Co.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtTk_Co.CheckTextSearched = false;
            this.txtTk_Co.DisabledForeColor = global::System.Drawing.Color.Empty;
            this.txtTk_Co.EmptyIsValid = true;
            this.txtTk_Co.FieldDisplay = "AL_HOPDONG_SO_HD";
            this.txtTk_Co.FieldName = string.Empty;
            this.txtTk_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTk_Co.Location = new System.Drawing.Point(126, 382);
            this.txtTk_Co.MaxLength = 32;
            this.txtTk_Co.Name = "txtTk_Co";
            this.txtTk_Co.OldValue = null;
            this.txtTk_Co.Size = new System.Drawing.Size(100, 20);
            this.txtTk_Co.TabIndex = 35;
            this.txtTk_Co.TableName = "AL_HOPDONG";
            this.txtTk_Co.TextDisplay = this.txtTen_Tk_Co;
            this.txtTk_Co.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtTk_Co.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtTk_Co.Value = ((object)(resources.GetObject("txtTk_Co.Value")));
            // 
            // txtTen_Tk_Co
            // 
            this.txtTen_Tk_Co.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Tk_Co.BackColor = global::System.Drawing.SystemColors.Control;
            this.txtTen_Tk_Co.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk_Co.CheckTextSearched = false;
            this.txtTen_Tk_Co.Enabled = false;
            this.txtTen_Tk_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Tk_Co.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk_Co.Location = new System.Drawing.Point(232, 386);
            this.txtTen_Tk_Co.Name = "txtTen_Tk_Co";
            this.txtTen_Tk_Co.OldValue = null;
            this.txtTen_Tk_Co.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Tk_Co.TabIndex = 36;
            this.txtTen_Tk_Co.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Tk_Co.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Tk_Co.Value = ((object)(resources.GetObject("txtTen_Tk_Co.Value")));
            // 
            // txtTen_Nh_Vt
            // 
            this.txtTen_Nh_Vt.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtTen_Nh_Vt.BackColor = global::System.Drawing.SystemColors.Control;
            this.txtTen_Nh_Vt.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nh_Vt.CheckTextSearched = false;
            this.txtTen_Nh_Vt.Enabled = false;
            this.txtTen_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nh_Vt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Vt.Location = new System.Drawing.Point(232, 321);
            this.txtTen_Nh_Vt.Name = "txtTen_Nh_Vt";
            this.txtTen_Nh_Vt.OldValue = null;
            this.txtTen_Nh_Vt.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Nh_Vt.TabIndex = 30;
            this.txtTen_Nh_Vt.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Nh_Vt.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nh_Vt.Value = ((object)(resources.GetObject("txtTen_Nh_Vt.Value")));
            // 
            // txtMa_Nh_Vt
            // 
            this.txtMa_Nh_Vt.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.txtMa_Nh_Vt.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Vt.CheckTextSearched = false;
            this.txtMa_Nh_Vt.DisabledForeColor = global::System.Drawing.Color.Empty;
            this.txtMa_Nh_Vt.EmptyIsValid = true;
            this.txtMa_Nh_Vt.FieldDisplay = "Ten_Dv_Tien_Nh";
            this.txtMa_Nh_Vt.FieldName = string.Empty;
            this.txtMa_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Vt.FoundIsValid = true;
            this.txtMa_Nh_Vt.Location = new System.Drawing.Point(126, 318);
            this.txtMa_Nh_Vt.MaxLength = 32;
            this.txtMa_Nh_Vt.Name = "txtMa_Nh_Vt";
            this.txtMa_Nh_Vt.OldValue = null;
            this.txtMa_Nh_Vt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Vt.TabIndex = 29;
            this.txtMa_Nh_Vt.TableName = "AL_DMDV";
            this.txtMa_Nh_Vt.TextDisplay = this.txtTen_Nh_Vt;
            this.txtMa_Nh_Vt.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Vt.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Vt.Value = ((object)(resources.GetObject("txtMa_Nh_Vt.Value")));
            // 
            // lblTen_Nh_Vt
            // 
            this.lblTen_Nh_Vt.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.lblTen_Nh_Vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Nh_Vt.Location = new System.Drawing.Point(12, 314);
            this.lblTen_Nh_Vt.Name = "lblTen_Nh_Vt";
            this.lblTen_Nh_Vt.Size = new System.Drawing.Size(108, 28);
            this.lblTen_Nh_Vt.TabIndex = 28;
            this.lblTen_Nh_Vt.Text = "Loại Tiền :";
            this.lblTen_Nh_Vt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Nh_Vt.TextStringID = 426;
            // 
            // txtTen_Nh_Dt
            // 
            this.txtTen_Nh_Dt.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nh_Dt.BackColor = global::System.Drawing.SystemColors.Control;
            this.txtTen_Nh_Dt.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nh_Dt.CheckTextSearched = false;
            this.txtTen_Nh_Dt.Enabled = false;
            this.txtTen_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Dt.Location = new System.Drawing.Point(232, 194);
            this.txtTen_Nh_Dt.Name = "txtTen_Nh_Dt";
            this.txtTen_Nh_Dt.OldValue = null;
            this.txtTen_Nh_Dt.Size = new System.Drawing.Size(427, 13);
            this.txtTen_Nh_Dt.TabIndex = 18;
            this.txtTen_Nh_Dt.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.None;
            this.txtTen_Nh_Dt.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.txtTen_Nh_Dt.Value = ((object)(resources.GetObject("txtTen_Nh_Dt.Value")));
            // 
            // txtMa_Nh_Dt
            // 
            this.txtMa_Nh_Dt.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Dt.CheckTextSearched = false;
            this.txtMa_Nh_Dt.DisabledForeColor = global::System.Drawing.Color.Empty;
            this.txtMa_Nh_Dt.EmptyIsValid = true;
            this.txtMa_Nh_Dt.FieldDisplay = "Ten_DmGn_Dt";
            this.txtMa_Nh_Dt.FieldName = string.Empty;
            this.txtMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Dt.FoundIsValid = true;
            this.txtMa_Nh_Dt.Location = new System.Drawing.Point(126, 190);
            this.txtMa_Nh_Dt.MaxLength = 32;
            this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
            this.txtMa_Nh_Dt.OldValue = null;
            this.txtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Dt.TabIndex = 17;
            this.txtMa_Nh_Dt.TableName = "AL_DMGNDTEZU";
            this.txtMa_Nh_Dt.TextDisplay = this.txtTen_Nh_Dt;
            this.txtMa_Nh_Dt.UserTextLength = global::RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Dt.UserTrimMode = global::RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Dt.Value = ((object)(resources.GetObject("txtMa_Nh_Dt.Value")));
            // 
            // lblTen_Nh_Dt
            // 
            this.lblTen_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTen_Nh_Dt.Location = new System.Drawing.Point(12, 186);
            this.lblTen_Nh_Dt.Name = "lblTen_Nh_Dt";
            this.lblTen_Nh_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblTen_Nh_Dt.TabIndex = 16;
            this.lblTen_Nh_Dt.Text = "MH BÁN :";
            this.lblTen_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Nh_Dt.TextStringID = 1040;
            // 
            // FormVCT00XExpress
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(671, 558);
            this.Controls.Add(this.txtTen_Nh_Dt);
            this.Controls.Add(this.txtMa_Nh_Dt);
            this.Controls.Add(this.lblTen_Nh_Dt);
            this.Controls.Add(this.txtTen_Nh_Vt);
            this.Controls.Add(this.txtMa_Nh_Vt);
            this.Controls.Add(this.lblTen_Nh_Vt);
            this.Controls.Add(this.txtMa_Ct_List);
            this.Controls.Add(this.lblLoai_Ct_List);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblT3);
            this.Controls.Add(this.txtOng_Ba);
            this.Controls.Add(this.txtDesc_EN);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtTen_Tk_Co);
            this.Controls.Add(this.txtTen_Km);
            this.Controls.Add(this.txtTen_Tk_No);
            this.Controls.Add(this.txtTen_Sp);
            this.Controls.Add(this.txtTen_Nx);
            this.Controls.Add(this.txtTen_Bp);
            this.Controls.Add(this.txtTen_Hd);
            this.Controls.Add(this.txtTk_Co);
            this.Controls.Add(this.txtMa_Km);
            this.Controls.Add(this.lblOng_Ba);
            this.Controls.Add(this.lblDesc_EN);
            this.Controls.Add(this.lblTk_No);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.txtTk_No);
            this.Controls.Add(this.lblTk_Co);
            this.Controls.Add(this.lblMa_Nx);
            this.Controls.Add(this.txtMa_Sp);
            this.Controls.Add(this.txtMa_Nx);
            this.Controls.Add(this.lblMa_Nh_Dt);
            this.Controls.Add(this.lblMa_Km);
            this.Controls.Add(this.txtMa_Bp);
            this.Controls.Add(this.lblMa_Bp);
            this.Controls.Add(this.txtMa_Hd);
            this.Controls.Add(this.lblMa_Hd);
            this.Controls.Add(this.nmbTTien_Nt2);
            this.Controls.Add(this.nmbTTien_Nt1);
            this.Controls.Add(this.txtSo_Ct2);
            this.Controls.Add(this.lblTTien_Nt2);
            this.Controls.Add(this.lblSo_Ct2);
            this.Controls.Add(this.lblT9);
            this.Controls.Add(this.lblTTien_Nt1);
            this.Controls.Add(this.txtSo_Ct1);
            this.Controls.Add(this.lblMa_Ct_List);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVCT00XExpress";
            this.Text = "Nhập WHTIÊU HỌC MS Tri";
            this.TextStringID = 276;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblMa_Ct_List, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct1, 0);
            this.Controls.SetChildIndex(this.lblTTien_Nt1, 0);
            this.Controls.SetChildIndex(this.lblT9, 0);
            this.Controls.SetChildIndex(this.lblSo_Ct2, 0);
            this.Controls.SetChildIndex(this.lblTTien_Nt2, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct2, 0);
            this.Controls.SetChildIndex(this.nmbTTien_Nt1, 0);
            this.Controls.SetChildIndex(this.nmbTTien_Nt2, 0);
            this.Controls.SetChildIndex(this.lblMa_Hd, 0);
            this.Controls.SetChildIndex(this.txtMa_Hd, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp, 0);
            this.Controls.SetChildIndex(this.lblMa_Km, 0);
            this.Controls.SetChildIndex(this.lblMa_Nh_Dt, 0);
            this.Controls.SetChildIndex(this.txtMa_Nx, 0);
            this.Controls.SetChildIndex(this.txtMa_Sp, 0);
            this.Controls.SetChildIndex(this.lblMa_Nx, 0);
            this.Controls.SetChildIndex(this.lblTk_Co, 0);
            this.Controls.SetChildIndex(this.txtTk_No, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.lblTk_No, 0);
            this.Controls.SetChildIndex(this.lblDesc_EN, 0);
            this.Controls.SetChildIndex(this.lblOng_Ba, 0);
            this.Controls.SetChildIndex(this.txtMa_Km, 0);
            this.Controls.SetChildIndex(this.txtTk_Co, 0);
            this.Controls.SetChildIndex(this.txtTen_Hd, 0);
            this.Controls.SetChildIndex(this.txtTen_Bp, 0);
            this.Controls.SetChildIndex(this.txtTen_Nx, 0);
            this.Controls.SetChildIndex(this.txtTen_Sp, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk_No, 0);
            this.Controls.SetChildIndex(this.txtTen_Km, 0);
            this.Controls.SetChildIndex(this.txtTen_Tk_Co, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtDesc_EN, 0);
            this.Controls.SetChildIndex(this.txtOng_Ba, 0);
            this.Controls.SetChildIndex(this.lblT3, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblLoai_Ct_List, 0);
            this.Controls.SetChildIndex(this.txtMa_Ct_List, 0);
            this.Controls.SetChildIndex(this.lblTen_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.txtTen_Nh_Vt, 0);
            this.Controls.SetChildIndex(this.lblTen_Nh_Dt, 0);
            this.Controls.SetChildIndex(this.txtMa_Nh_Dt, 0);
            this.Controls.SetChildIndex(this.txtTen_Nh_Dt, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private global::RALNOBEX.Controls.LabelControl lblMa_Ct_List;
        private global::RALNOBEX.Controls.TextControl txtSo_Ct1;
        private global::RALNOBEX.Controls.LabelControl lblSo_Ct2;
        private global::RALNOBEX.Controls.TextControl txtSo_Ct2;
        private global::RALNOBEX.Controls.TextNumeric nmbTTien_Nt1;
        private global::RALNOBEX.Controls.TextNumeric nmbTTien_Nt2;
        private global::RALNOBEX.Controls.LabelControl lblTTien_Nt1;
        private global::RALNOBEX.Controls.LabelControl lblTTien_Nt2;
        private global::RALNOBEX.Controls.LabelControl lblT9;
        private global::RALNOBEX.Controls.TextControl txtTen_Hd;
        private global::RALNOBEX.Controls.TextSearch txtMa_Hd;
        private global::RALNOBEX.Controls.LabelControl lblMa_Hd;
        private global::RALNOBEX.Controls.LabelControl lblMa_Bp;
        private global::RALNOBEX.Controls.TextSearch txtMa_Bp;
        private global::RALNOBEX.Controls.TextControl txtTen_Bp;
        private global::RALNOBEX.Controls.LabelControl lblMa_Nh_Dt;
        private global::RALNOBEX.Controls.TextSearch txtMa_Nh_Dt;
        private global::RALNOBEX.Controls.TextSearch txtMa_Sp;
        private global::RALNOBEX.Controls.TextControl txtTen_Sp;
        private global::RALNOBEX.Controls.LabelControl lblMa_Km;
        private global::RALNOBEX.Controls.TextSearch txtMa_Km;
        private global::RALNOBEX.Controls.TextControl txtTen_Km;
        private global::RALNOBEX.Controls.TextControl txtDien_Giai;
        private global::RALNOBEX.Controls.TextControl txtDesc_EN;
        private global::RALNOBEX.Controls.TextControl txtOng_Ba;
        private global::RALNOBEX.Controls.LabelControl lblDien_Giai;
        private global::RALNOBEX.Controls.LabelControl lblDesc_EN;
        private global::RALNOBEX.Controls.LabelControl lblOng_Ba;
        private global::RALNOBEX.Controls.LabelControl lblT3;
        private global::RALNOBEX.Controls.BtnControl btnCancel;
        private global::RALNOBEX.Controls.BtnControl btnOk;
        private global::RALNOBEX.Controls.TextControl txtMa_Ct_List;
        private global::RALNOBEX.Controls.LabelControl lblLoai_Ct_List;
        private global::RALNOBEX.Controls.LabelControl lblMa_Nx;
        private global::RALNOBEX.Controls.TextSearch txtMa_Nx;
        private global::RALNOBEX.Controls.TextControl txtTen_Nx;
        private global::RALNOBEX.Controls.LabelControl lblTk_No;
        private global::RALNOBEX.Controls.TextSearch txtTk_No;
        private global::RALNOBEX.Controls.TextControl txtTen_Tk_No;
        private global::RALNOBEX.Controls.TextSearch txtMa_Nh_Vt;
        private global::RALNOBEX.Controls.TextControl txtTen_Nh_Vt;
        private global::RALNOBEX.Controls.LabelControl lblTen_Nh_Vt;
        private global::RALNOBEX.Controls.LabelControl lblTk_Co;
        private global::RALNOBEX.Controls.TextSearch txtTk_Co;
        private global::RALNOBEX.Controls.TextControl txtTen_Tk_Co;
        private global::RALNOBEX.Controls.LabelControl lblTen_Nh_Dt;
        private global::RALNOBEX.Controls.TextControl txtTen_Nh_Dt;
    }
}
