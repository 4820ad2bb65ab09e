namespace RALNOBEX.Invoices
{
    partial class FormCTBGEditor
    {
        /// <summary>
        /// The cont
        /// </summary>
        private System.ComponentModel.IContainer components;

        private RALNOBEX.Controls.TextControl txtDien_GiaiEng;
        private RALNOBEX.Controls.TextControl txtDien_Giai;
        private RALNOBEX.Controls.TextControl txtTK_i;
        private RALNOBEX.Controls.TextControl txtMa_Bp_i;
        private RALNOBEX.Controls.LabelControl lblDien_GiaiEng;
        private RALNOBEX.Controls.LabelControl lblDien_Giai;
        private RALNOBEX.Controls.TextSearch cbo_TK_i;
        private RALNOBEX.Controls.LabelControl lblTK_i;
        private RALNOBEX.Controls.TextSearch cbo_Ma_Bp_i;
        private RALNOBEX.Controls.LabelControl lblMa_Bp_i;
        private RALNOBEX.Controls.LabelControl lblMa_Nx;
        private RALNOBEX.Controls.TextSearch cbo_Ma_Nx;
        private RALNOBEX.Controls.TextControl txtTen_Nx;
        private RALNOBEX.Controls.LabelControl lblNote;
        private RALNOBEX.Controls.TextControl txtNote;
        private RALNOBEX.Controls.TextOption txtMa_TTe;
        private RALNOBEX.Controls.TextNumeric cnum_Ty_Gia;
        private RALNOBEX.Controls.TextControl txtMa_Ngv_G;
        private RALNOBEX.Controls.TextControl txtMa_Nx_G;
        private RALNOBEX.Controls.TextControl txtTen_Kh;
        private RALNOBEX.Controls.LabelControl lblMa_TTe;
        private RALNOBEX.Controls.TextSearch cbo_Ma_Kh;
        private RALNOBEX.Controls.LabelControl lblMa_Ngv_G;
        private RALNOBEX.Controls.LabelControl lblMa_Nx_G;
        private RALNOBEX.Controls.LabelControl lblMa_Kh;
        private RALNOBEX.Controls.LabelControl lblTen_Kh_G;
        private RALNOBEX.Controls.LabelControl lblTen_Ngv_G;
        private RALNOBEX.Controls.TextControl txtTen_Kh_G;
        private RALNOBEX.Controls.TextControl txtTen_Ngv_G;
        public RALNOBEX.Controls.TextDate txtNgay_HL1;
        private RALNOBEX.Controls.LabelControl lblNgay_HL1;
        private RALNOBEX.Controls.LabelControl lblNgay_HL2;
        public RALNOBEX.Controls.TextDate txtNgay_HL2;

        /// <summary>
        /// The cgrdDetail
        /// </summary>
        private RALNOBEX.Controls.GridDetail cgrdDetail;

        /// <summary>
        /// The cnum_t_Tien_NT2
        /// </summary>
        private RALNOBEX.Controls.TextNumeric cnum_t_Tien_NT2;

        /// <summary>
        /// The lblT_Tien
        /// </summary>
        private RALNOBEX.Controls.LabelControl lblT_Tien;

        private RALNOBEX.Controls.ChildGridControls.SearchColumn col_Ma_Vt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Ten_Vt;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn col_Ma_Dvt;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn col_Ma_Bp_i;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn col_TK_i;

        /// <summary>
        /// The col_Dien_Giai
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Dien_Giai;

        /// <summary>
        /// The cnum_Sl
        /// </summary>
        private RALNOBEX.Controls.ChildGridControls.NumericColumn cnum_SL;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn cnum_Gia_Nt2;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn cnum_Tien_NT2;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn cnum_Tien2;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn clbl_DVT;
        private NorvaVel.CTBGDataAccess EZInvDataAccess = new NorvaVel.CTBGDataAccess();

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBGEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtDien_GiaiEng = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtTK_i = new RALNOBEX.Controls.TextControl();
            this.txtMa_Bp_i = new RALNOBEX.Controls.TextControl();
            this.lblDien_GiaiEng = new RALNOBEX.Controls.LabelControl();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.cbo_TK_i = new RALNOBEX.Controls.TextSearch();
            this.lblTK_i = new RALNOBEX.Controls.LabelControl();
            this.cbo_Ma_Bp_i = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Bp_i = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Nx = new RALNOBEX.Controls.LabelControl();
            this.cbo_Ma_Nx = new RALNOBEX.Controls.TextSearch();
            this.txtTen_Nx = new RALNOBEX.Controls.TextControl();
            this.lblNote = new RALNOBEX.Controls.LabelControl();
            this.txtNote = new RALNOBEX.Controls.TextControl();
            this.txtMa_TTe = new RALNOBEX.Controls.TextOption();
            this.cnum_Ty_Gia = new RALNOBEX.Controls.TextNumeric();
            this.txtMa_Ngv_G = new RALNOBEX.Controls.TextControl();
            this.txtMa_Nx_G = new RALNOBEX.Controls.TextControl();
            this.txtTen_Kh = new RALNOBEX.Controls.TextControl();
            this.lblMa_TTe = new RALNOBEX.Controls.LabelControl();
            this.cbo_Ma_Kh = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Ngv_G = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Nx_G = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Kh = new RALNOBEX.Controls.LabelControl();
            this.lblTen_Kh_G = new RALNOBEX.Controls.LabelControl();
            this.lblTen_Ngv_G = new RALNOBEX.Controls.LabelControl();
            this.txtTen_Kh_G = new RALNOBEX.Controls.TextControl();
            this.txtTen_Ngv_G = new RALNOBEX.Controls.TextControl();
            this.txtNgay_HL1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_HL1 = new RALNOBEX.Controls.LabelControl();
            this.lblNgay_HL2 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_HL2 = new RALNOBEX.Controls.TextDate();
            this.cgrdDetail = new RALNOBEX.Controls.GridDetail();
            this.col_Ma_Vt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.col_Ten_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Ma_Dvt = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.col_Ma_Bp_i = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.col_TK_i = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.col_Dien_Giai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnum_SL = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.cnum_Gia_Nt2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.cnum_Tien_NT2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.cnum_Tien2 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.clbl_DVT = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.cnum_t_Tien_NT2 = new RALNOBEX.Controls.TextNumeric();
            this.lblT_Tien = new RALNOBEX.Controls.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cgrdDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 19;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 20;
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 21;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            // 
            // txtDien_GiaiEng
            // 
            this.txtDien_GiaiEng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_GiaiEng.ButtonTranslatorIsShowed = true;
            this.txtDien_GiaiEng.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_GiaiEng.Location = new System.Drawing.Point(594, 298);
            this.txtDien_GiaiEng.MaxLength = 254;
            this.txtDien_GiaiEng.Name = StringDecryptor.Get(-1796327915);
            this.txtDien_GiaiEng.OldValue = null;
            this.txtDien_GiaiEng.Size = new System.Drawing.Size(400, 20);
            this.txtDien_GiaiEng.TabIndex = 14;
            this.txtDien_GiaiEng.TargetTranslatorTextBox = this.txtDien_Giai;
            this.txtDien_GiaiEng.TranslatorReversed = true;
            this.txtDien_GiaiEng.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_GiaiEng.Value = resources.GetObject(StringDecryptor.Get(-1796327934));
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.ButtonTranslatorIsShowed = true;
            this.txtDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(98, 298);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = StringDecryptor.Get(-1796327891);
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai.TabIndex = 13;
            this.txtDien_Giai.TargetTranslatorTextBox = this.txtDien_GiaiEng;
            this.txtDien_Giai.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.Value = resources.GetObject(StringDecryptor.Get(-1796327720));
            // 
            // txtTK_i
            // 
            this.txtTK_i.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTK_i.BackColor = System.Drawing.SystemColors.Control;
            this.txtTK_i.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTK_i.Enabled = false;
            this.txtTK_i.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTK_i.ForeColor = System.Drawing.Color.Blue;
            this.txtTK_i.Location = new System.Drawing.Point(222, 173);
            this.txtTK_i.Name = StringDecryptor.Get(-1796327743);
            this.txtTK_i.OldValue = null;
            this.txtTK_i.Size = new System.Drawing.Size(771, 13);
            this.txtTK_i.TabIndex = 86;
            this.txtTK_i.TargetTranslatorTextBox = null;
            this.txtTK_i.Value = resources.GetObject(StringDecryptor.Get(-1796327695));
            // 
            // txtMa_Bp_i
            // 
            this.txtMa_Bp_i.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Bp_i.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Bp_i.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Bp_i.Enabled = false;
            this.txtMa_Bp_i.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Bp_i.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Bp_i.Location = new System.Drawing.Point(223, 141);
            this.txtMa_Bp_i.Name = StringDecryptor.Get(-1796327781);
            this.txtMa_Bp_i.OldValue = null;
            this.txtMa_Bp_i.Size = new System.Drawing.Size(771, 13);
            this.txtMa_Bp_i.TabIndex = 87;
            this.txtMa_Bp_i.TargetTranslatorTextBox = null;
            this.txtMa_Bp_i.Value = resources.GetObject(StringDecryptor.Get(-1796327797));
            // 
            // lblDien_GiaiEng
            // 
            this.lblDien_GiaiEng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDien_GiaiEng.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDien_GiaiEng.Location = new System.Drawing.Point(508, 294);
            this.lblDien_GiaiEng.Name = StringDecryptor.Get(-1796327755);
            this.lblDien_GiaiEng.Size = new System.Drawing.Size(80, 28);
            this.lblDien_GiaiEng.TabIndex = 80;
            this.lblDien_GiaiEng.Text = StringDecryptor.Get(-1796282120);
            this.lblDien_GiaiEng.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDien_GiaiEng.TextStringID = 286;
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(12, 294);
            this.lblDien_Giai.Name = StringDecryptor.Get(-1796327774);
            this.lblDien_Giai.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai.TabIndex = 81;
            this.lblDien_Giai.Text = StringDecryptor.Get(-1796282311);
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai.TextStringID = 285;
            // 
            // cbo_TK_i
            // 
            this.cbo_TK_i.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbo_TK_i.DisabledForeColor = System.Drawing.Color.Empty;
            this.cbo_TK_i.EmptyIsValid = true;
            this.cbo_TK_i.FieldDisplay = "TK_G";
            this.cbo_TK_i.FieldName = "";
            this.cbo_TK_i.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbo_TK_i.FoundIsValid = true;
            this.cbo_TK_i.Location = new System.Drawing.Point(98, 170);
            this.cbo_TK_i.MaxLength = 32;
            this.cbo_TK_i.Name = StringDecryptor.Get(-1796327599);
            this.cbo_TK_i.OldValue = null;
            this.cbo_TK_i.Size = new System.Drawing.Size(118, 20);
            this.cbo_TK_i.TabIndex = 7;
            this.cbo_TK_i.TableName = StringDecryptor.Get(-1796298565);
            this.cbo_TK_i.TargetTranslatorTextBox = null;
            this.cbo_TK_i.TextDisplay = this.txtTK_i;
            this.cbo_TK_i.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.cbo_TK_i.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.cbo_TK_i.Value = resources.GetObject(StringDecryptor.Get(-1796327616));
            this.cbo_TK_i.Validated += new System.EventHandler(this.EZTextCode_ValueChanged);
            // 
            // lblTK_i
            // 
            this.lblTK_i.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTK_i.Location = new System.Drawing.Point(12, 166);
            this.lblTK_i.Name = StringDecryptor.Get(-1796327571);
            this.lblTK_i.Size = new System.Drawing.Size(80, 28);
            this.lblTK_i.TabIndex = 82;
            this.lblTK_i.Text = "Contract";
            this.lblTK_i.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTK_i.TextStringID = 324;
            // 
            // cbo_Ma_Bp_i
            // 
            this.cbo_Ma_Bp_i.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbo_Ma_Bp_i.DisabledForeColor = System.Drawing.Color.Empty;
            this.cbo_Ma_Bp_i.EmptyIsValid = true;
            this.cbo_Ma_Bp_i.FieldDisplay = "Ma_Bp_G";
            this.cbo_Ma_Bp_i.FieldName = "";
            this.cbo_Ma_Bp_i.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbo_Ma_Bp_i.FoundIsValid = true;
            this.cbo_Ma_Bp_i.Location = new System.Drawing.Point(99, 138);
            this.cbo_Ma_Bp_i.MaxLength = 32;
            this.cbo_Ma_Bp_i.Name = StringDecryptor.Get(-1796327673);
            this.cbo_Ma_Bp_i.OldValue = null;
            this.cbo_Ma_Bp_i.Size = new System.Drawing.Size(118, 20);
            this.cbo_Ma_Bp_i.TabIndex = 6;
            this.cbo_Ma_Bp_i.TableName = StringDecryptor.Get(-1796298380);
            this.cbo_Ma_Bp_i.TargetTranslatorTextBox = null;
            this.cbo_Ma_Bp_i.TextDisplay = this.txtMa_Bp_i;
            this.cbo_Ma_Bp_i.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.cbo_Ma_Bp_i.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.cbo_Ma_Bp_i.Value = resources.GetObject(StringDecryptor.Get(-1796327626));
            this.cbo_Ma_Bp_i.Validated += new System.EventHandler(this.EZInputCode_ValueChanged);
            // 
            // lblMa_Bp_i
            // 
            this.lblMa_Bp_i.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Bp_i.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Bp_i.Name = StringDecryptor.Get(-1796327645);
            this.lblMa_Bp_i.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Bp_i.TabIndex = 83;
            this.lblMa_Bp_i.Text = StringDecryptor.Get(-1796327470);
            this.lblMa_Bp_i.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp_i.TextStringID = 323;
            // 
            // lblMa_Nx
            // 
            this.lblMa_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Nx.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Nx.Name = StringDecryptor.Get(-1796327425);
            this.lblMa_Nx.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Nx.TabIndex = 84;
            this.lblMa_Nx.Text = StringDecryptor.Get(-1796327442);
            this.lblMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nx.TextStringID = 322;
            // 
            // cbo_Ma_Nx
            // 
            this.cbo_Ma_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbo_Ma_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            this.cbo_Ma_Nx.EmptyIsValid = true;
            this.cbo_Ma_Nx.FieldDisplay = StringDecryptor.Get(-1796331095);
            this.cbo_Ma_Nx.FieldName = "";
            this.cbo_Ma_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbo_Ma_Nx.FoundIsValid = true;
            this.cbo_Ma_Nx.Location = new System.Drawing.Point(98, 106);
            this.cbo_Ma_Nx.MaxLength = 32;
            this.cbo_Ma_Nx.Name = StringDecryptor.Get(-1796327522);
            this.cbo_Ma_Nx.OldValue = null;
            this.cbo_Ma_Nx.Size = new System.Drawing.Size(118, 20);
            this.cbo_Ma_Nx.TabIndex = 5;
            this.cbo_Ma_Nx.TableName = StringDecryptor.Get(-1796298298);
            this.cbo_Ma_Nx.TargetTranslatorTextBox = null;
            this.cbo_Ma_Nx.TextDisplay = this.txtTen_Nx;
            this.cbo_Ma_Nx.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.cbo_Ma_Nx.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.cbo_Ma_Nx.Value = resources.GetObject(StringDecryptor.Get(-1796327535));
            // 
            // txtTen_Nx
            // 
            this.txtTen_Nx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nx.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nx.Enabled = false;
            this.txtTen_Nx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Nx.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nx.Location = new System.Drawing.Point(222, 109);
            this.txtTen_Nx.Name = StringDecryptor.Get(-1796327494);
            this.txtTen_Nx.OldValue = null;
            this.txtTen_Nx.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Nx.TabIndex = 85;
            this.txtTen_Nx.TargetTranslatorTextBox = null;
            this.txtTen_Nx.Value = resources.GetObject(StringDecryptor.Get(-1796327510));
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNote.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNote.Location = new System.Drawing.Point(12, 569);
            this.lblNote.Name = StringDecryptor.Get(-1796328364);
            this.lblNote.Size = new System.Drawing.Size(80, 28);
            this.lblNote.TabIndex = 81;
            this.lblNote.Text = "Description";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNote.TextStringID = 330;
            // 
            // txtNote
            // 
            this.txtNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNote.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNote.Location = new System.Drawing.Point(99, 573);
            this.txtNote.MaxLength = 254;
            this.txtNote.Name = StringDecryptor.Get(-1796328379);
            this.txtNote.OldValue = null;
            this.txtNote.Size = new System.Drawing.Size(895, 20);
            this.txtNote.TabIndex = 16;
            this.txtNote.TargetTranslatorTextBox = null;
            this.txtNote.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtNote.Value = resources.GetObject(StringDecryptor.Get(-1796328334));
            // 
            // txtMa_TTe
            // 
            this.txtMa_TTe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_TTe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_TTe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_TTe.InputMask = StringDecryptor.Get(-1796328419);
            this.txtMa_TTe.Location = new System.Drawing.Point(909, 74);
            this.txtMa_TTe.Name = StringDecryptor.Get(-1796328433);
            this.txtMa_TTe.OldValue = null;
            this.txtMa_TTe.Size = new System.Drawing.Size(28, 20);
            this.txtMa_TTe.TabIndex = 3;
            this.txtMa_TTe.TargetTranslatorTextBox = null;
            this.txtMa_TTe.Text = StringDecryptor.Get(-1796328385);
            this.txtMa_TTe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMa_TTe.Value = StringDecryptor.Get(-1796328385);
            this.txtMa_TTe.Validated += new System.EventHandler(this.txtMa_TTe_ValueChanged);
            // 
            // cnum_Ty_Gia
            // 
            this.cnum_Ty_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cnum_Ty_Gia.BackColor = System.Drawing.Color.White;
            this.cnum_Ty_Gia.DisabledBackColor = System.Drawing.Color.Empty;
            this.cnum_Ty_Gia.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cnum_Ty_Gia.ForeColor = System.Drawing.Color.Black;
            this.cnum_Ty_Gia.Location = new System.Drawing.Point(936, 74);
            this.cnum_Ty_Gia.Name = StringDecryptor.Get(-1796328395);
            this.cnum_Ty_Gia.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cnum_Ty_Gia.OldValue = null;
            this.cnum_Ty_Gia.Size = new System.Drawing.Size(58, 20);
            this.cnum_Ty_Gia.TabIndex = 4;
            this.cnum_Ty_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cnum_Ty_Gia.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ExchangeRate;
            this.cnum_Ty_Gia.Value = resources.GetObject(StringDecryptor.Get(-1796328411));
            this.cnum_Ty_Gia.Validated += new System.EventHandler(this.cnum_Ty_Gia_ValueChanged);
            // 
            // txtMa_Ngv_G
            // 
            this.txtMa_Ngv_G.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Ngv_G.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Ngv_G.Location = new System.Drawing.Point(594, 234);
            this.txtMa_Ngv_G.MaxLength = 128;
            this.txtMa_Ngv_G.Name = StringDecryptor.Get(-1796279778);
            this.txtMa_Ngv_G.OldValue = null;
            this.txtMa_Ngv_G.Size = new System.Drawing.Size(400, 20);
            this.txtMa_Ngv_G.TabIndex = 10;
            this.txtMa_Ngv_G.TargetTranslatorTextBox = null;
            this.txtMa_Ngv_G.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Ngv_G.Value = resources.GetObject(StringDecryptor.Get(-1796279793));
            // 
            // txtMa_Nx_G
            // 
            this.txtMa_Nx_G.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMa_Nx_G.Location = new System.Drawing.Point(99, 234);
            this.txtMa_Nx_G.MaxLength = 128;
            this.txtMa_Nx_G.Name = StringDecryptor.Get(-1796278851);
            this.txtMa_Nx_G.OldValue = null;
            this.txtMa_Nx_G.Size = new System.Drawing.Size(400, 20);
            this.txtMa_Nx_G.TabIndex = 9;
            this.txtMa_Nx_G.TargetTranslatorTextBox = null;
            this.txtMa_Nx_G.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Nx_G.Value = resources.GetObject(StringDecryptor.Get(-1796278867));
            // 
            // txtTen_Kh
            // 
            this.txtTen_Kh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Kh.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Kh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Kh.Enabled = false;
            this.txtTen_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Kh.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Kh.Location = new System.Drawing.Point(223, 205);
            this.txtTen_Kh.Name = StringDecryptor.Get(-1796279499);
            this.txtTen_Kh.OldValue = null;
            this.txtTen_Kh.Size = new System.Drawing.Size(771, 13);
            this.txtTen_Kh.TabIndex = 97;
            this.txtTen_Kh.TargetTranslatorTextBox = null;
            this.txtTen_Kh.Value = resources.GetObject(StringDecryptor.Get(-1796279515));
            // 
            // lblMa_TTe
            // 
            this.lblMa_TTe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMa_TTe.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_TTe.Location = new System.Drawing.Point(843, 70);
            this.lblMa_TTe.Name = StringDecryptor.Get(-1796328241);
            this.lblMa_TTe.Size = new System.Drawing.Size(60, 28);
            this.lblMa_TTe.TabIndex = 93;
            this.lblMa_TTe.Text = StringDecryptor.Get(-1796328193);
            this.lblMa_TTe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_Ma_Kh
            // 
            this.cbo_Ma_Kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbo_Ma_Kh.DisabledForeColor = System.Drawing.Color.Empty;
            this.cbo_Ma_Kh.EmptyIsValid = true;
            this.cbo_Ma_Kh.FieldDisplay = StringDecryptor.Get(-1796308065);
            this.cbo_Ma_Kh.FieldName = "";
            this.cbo_Ma_Kh.FirstFilter = "Select code, name";
            this.cbo_Ma_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbo_Ma_Kh.Location = new System.Drawing.Point(99, 202);
            this.cbo_Ma_Kh.MaxLength = 32;
            this.cbo_Ma_Kh.Name = StringDecryptor.Get(-1796328300);
            this.cbo_Ma_Kh.OldValue = null;
            this.cbo_Ma_Kh.Size = new System.Drawing.Size(118, 20);
            this.cbo_Ma_Kh.TabIndex = 8;
            this.cbo_Ma_Kh.TableName = StringDecryptor.Get(-1796308008);
            this.cbo_Ma_Kh.TargetTranslatorTextBox = null;
            this.cbo_Ma_Kh.TextDisplay = this.txtTen_Kh;
            this.cbo_Ma_Kh.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.cbo_Ma_Kh.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.cbo_Ma_Kh.Value = resources.GetObject(StringDecryptor.Get(-1796328313));
            this.cbo_Ma_Kh.Validated += new System.EventHandler(this.EZSearchCode_ValueChanged);
            // 
            // lblMa_Ngv_G
            // 
            this.lblMa_Ngv_G.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMa_Ngv_G.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Ngv_G.Location = new System.Drawing.Point(508, 230);
            this.lblMa_Ngv_G.Name = StringDecryptor.Get(-1796279754);
            this.lblMa_Ngv_G.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Ngv_G.TabIndex = 95;
            this.lblMa_Ngv_G.Text = StringDecryptor.Get(-1796279769);
            this.lblMa_Ngv_G.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMa_Ngv_G.TextStringID = 327;
            // 
            // lblMa_Nx_G
            // 
            this.lblMa_Nx_G.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Nx_G.Location = new System.Drawing.Point(12, 230);
            this.lblMa_Nx_G.Name = StringDecryptor.Get(-1796279721);
            this.lblMa_Nx_G.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Nx_G.TabIndex = 96;
            this.lblMa_Nx_G.Text = StringDecryptor.Get(-1796328272);
            this.lblMa_Nx_G.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nx_G.TextStringID = 326;
            // 
            // lblMa_Kh
            // 
            this.lblMa_Kh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMa_Kh.Location = new System.Drawing.Point(12, 198);
            this.lblMa_Kh.Name = StringDecryptor.Get(-1796328283);
            this.lblMa_Kh.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Kh.TabIndex = 94;
            this.lblMa_Kh.Text = StringDecryptor.Get(-1796328108);
            this.lblMa_Kh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Kh.TextStringID = 325;
            // 
            // lblTen_Kh_G
            // 
            this.lblTen_Kh_G.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Kh_G.Location = new System.Drawing.Point(12, 262);
            this.lblTen_Kh_G.Name = StringDecryptor.Get(-1796328067);
            this.lblTen_Kh_G.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Kh_G.TabIndex = 96;
            this.lblTen_Kh_G.Text = StringDecryptor.Get(-1796300338);
            this.lblTen_Kh_G.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTen_Kh_G.TextStringID = 328;
            // 
            // lblTen_Ngv_G
            // 
            this.lblTen_Ngv_G.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTen_Ngv_G.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblTen_Ngv_G.Location = new System.Drawing.Point(508, 262);
            this.lblTen_Ngv_G.Name = StringDecryptor.Get(-1796328083);
            this.lblTen_Ngv_G.Size = new System.Drawing.Size(80, 28);
            this.lblTen_Ngv_G.TabIndex = 95;
            this.lblTen_Ngv_G.Text = StringDecryptor.Get(-1796286952);
            this.lblTen_Ngv_G.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTen_Ngv_G.TextStringID = 329;
            // 
            // txtTen_Kh_G
            // 
            this.txtTen_Kh_G.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Kh_G.Location = new System.Drawing.Point(99, 266);
            this.txtTen_Kh_G.MaxLength = 128;
            this.txtTen_Kh_G.Name = StringDecryptor.Get(-1796328164);
            this.txtTen_Kh_G.OldValue = null;
            this.txtTen_Kh_G.Size = new System.Drawing.Size(400, 20);
            this.txtTen_Kh_G.TabIndex = 11;
            this.txtTen_Kh_G.TargetTranslatorTextBox = null;
            this.txtTen_Kh_G.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Kh_G.Value = resources.GetObject(StringDecryptor.Get(-1796328180));
            // 
            // txtTen_Ngv_G
            // 
            this.txtTen_Ngv_G.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Ngv_G.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtTen_Ngv_G.Location = new System.Drawing.Point(594, 266);
            this.txtTen_Ngv_G.MaxLength = 128;
            this.txtTen_Ngv_G.Name = StringDecryptor.Get(-1796328138);
            this.txtTen_Ngv_G.OldValue = null;
            this.txtTen_Ngv_G.Size = new System.Drawing.Size(400, 20);
            this.txtTen_Ngv_G.TabIndex = 12;
            this.txtTen_Ngv_G.TargetTranslatorTextBox = null;
            this.txtTen_Ngv_G.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemDescription;
            this.txtTen_Ngv_G.Value = resources.GetObject(StringDecryptor.Get(-1796328151));
            // 
            // txtNgay_HL1
            // 
            this.txtNgay_HL1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNgay_HL1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_HL1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_HL1.Location = new System.Drawing.Point(98, 605);
            this.txtNgay_HL1.Mask = StringDecryptor.Get(-1796285778);
            this.txtNgay_HL1.Name = StringDecryptor.Get(-1796327982);
            this.txtNgay_HL1.OldValue = null;
            this.txtNgay_HL1.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_HL1.TabIndex = 17;
            this.txtNgay_HL1.Value = resources.GetObject(StringDecryptor.Get(-1796328000));
            // 
            // lblNgay_HL1
            // 
            this.lblNgay_HL1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNgay_HL1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay_HL1.Location = new System.Drawing.Point(12, 601);
            this.lblNgay_HL1.Name = StringDecryptor.Get(-1796327960);
            this.lblNgay_HL1.Size = new System.Drawing.Size(80, 28);
            this.lblNgay_HL1.TabIndex = 99;
            this.lblNgay_HL1.Text = StringDecryptor.Get(-1796328042);
            this.lblNgay_HL1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_HL1.TextStringID = 331;
            // 
            // lblNgay_HL2
            // 
            this.lblNgay_HL2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNgay_HL2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblNgay_HL2.Location = new System.Drawing.Point(187, 601);
            this.lblNgay_HL2.Name = StringDecryptor.Get(-1796328011);
            this.lblNgay_HL2.Size = new System.Drawing.Size(85, 28);
            this.lblNgay_HL2.TabIndex = 99;
            this.lblNgay_HL2.Text = StringDecryptor.Get(-1796281811);
            this.lblNgay_HL2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_HL2.TextStringID = 272;
            // 
            // txtNgay_HL2
            // 
            this.txtNgay_HL2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNgay_HL2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtNgay_HL2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_HL2.Location = new System.Drawing.Point(278, 605);
            this.txtNgay_HL2.Mask = StringDecryptor.Get(-1796285778);
            this.txtNgay_HL2.Name = StringDecryptor.Get(-1796328029);
            this.txtNgay_HL2.OldValue = null;
            this.txtNgay_HL2.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_HL2.TabIndex = 18;
            this.txtNgay_HL2.Value = resources.GetObject(StringDecryptor.Get(-1796328879));
            // 
            // cgrdDetail
            // 
            this.cgrdDetail.AllowUserToAddRows = false;
            this.cgrdDetail.AllowUserToDeleteRows = false;
            this.cgrdDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cgrdDetail.CheckAutoSize = true;
            this.cgrdDetail.CheckColor = false;
            this.cgrdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cgrdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Ma_Vt,
            this.col_Ten_Vt,
            this.col_Ma_Dvt,
            this.col_Ma_Bp_i,
            this.col_TK_i,
            this.col_Dien_Giai,
            this.cnum_SL,
            this.cnum_Gia_Nt2,
            this.cnum_Tien_NT2,
            this.cnum_Tien2,
            this.clbl_DVT});
            this.cgrdDetail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cgrdDetail.IsParentBrowser = false;
            this.cgrdDetail.Location = new System.Drawing.Point(0, 325);
            this.cgrdDetail.Name = StringDecryptor.Get(-1796281883);
            this.cgrdDetail.Size = new System.Drawing.Size(1006, 241);
            this.cgrdDetail.TabIndex = 15;
            this.cgrdDetail.CellRightLeaved += new System.EventHandler(this.GridViewCell_Right_Leaved);
            this.cgrdDetail.CellBottomLeftLeaved += new System.EventHandler(this.pEZColDetail_KeyIn_Event_0);
            // 
            // col_Ma_Vt
            // 
            this.col_Ma_Vt.DataPropertyName = "Ma_Vt";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_Ma_Vt.DefaultCellStyle = dataGridViewCellStyle1;
            this.col_Ma_Vt.DestinationFields = "Ten_Vt";
            this.col_Ma_Vt.DisabledForeColor = System.Drawing.Color.Blue;
            this.col_Ma_Vt.EmptyIsValid = true;
            this.col_Ma_Vt.FirstFilter = "Select code, name";
            this.col_Ma_Vt.HeaderText = "Ma_VT";
            this.col_Ma_Vt.Name = StringDecryptor.Get(-1796281963);
            this.col_Ma_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col_Ma_Vt.SourceFields = "Ten_Vt";
            this.col_Ma_Vt.TableName = "Dm_Vat_Tu";
            this.col_Ma_Vt.Width = 71;
            // 
            // col_Ten_Vt
            // 
            this.col_Ten_Vt.DataPropertyName = StringDecryptor.Get(-1796292499);
            this.col_Ten_Vt.HeaderText = StringDecryptor.Get(-1796328905);
            this.col_Ten_Vt.Name = StringDecryptor.Get(-1796281977);
            this.col_Ten_Vt.ReadOnly = true;
            this.col_Ten_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col_Ten_Vt.Width = 186;
            // 
            // col_Ma_Dvt
            // 
            this.col_Ma_Dvt.DataPropertyName = "Ma_Dvt";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_Ma_Dvt.DefaultCellStyle = dataGridViewCellStyle2;
            this.col_Ma_Dvt.DisabledForeColor = System.Drawing.Color.Blue;
            this.col_Ma_Dvt.HeaderText = StringDecryptor.Get(-1796328742);
            this.col_Ma_Dvt.Name = StringDecryptor.Get(-1796281930);
            this.col_Ma_Dvt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col_Ma_Dvt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.col_Ma_Dvt.Width = 38;
            // 
            // col_Ma_Bp_i
            // 
            this.col_Ma_Bp_i.DataPropertyName = "Ma_Bp_i";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_Ma_Bp_i.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_Ma_Bp_i.DestinationFields = "Ma_Bp_G";
            this.col_Ma_Bp_i.DisabledForeColor = System.Drawing.Color.Blue;
            this.col_Ma_Bp_i.EmptyIsValid = true;
            this.col_Ma_Bp_i.HeaderText = StringDecryptor.Get(-1796327470);
            this.col_Ma_Bp_i.Name = StringDecryptor.Get(-1796281943);
            this.col_Ma_Bp_i.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col_Ma_Bp_i.SourceFields = "Ma_Bp_G";
            this.col_Ma_Bp_i.TableName = StringDecryptor.Get(-1796298380);
            this.col_Ma_Bp_i.Width = 71;
            // 
            // col_TK_i
            // 
            this.col_TK_i.DataPropertyName = "TK_i";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.col_TK_i.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_TK_i.DestinationFields = "TK_G";
            this.col_TK_i.DisabledForeColor = System.Drawing.Color.Blue;
            this.col_TK_i.EmptyIsValid = true;
            this.col_TK_i.HeaderText = "Contract";
            this.col_TK_i.Name = StringDecryptor.Get(-1796278672);
            this.col_TK_i.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col_TK_i.SourceFields = "TK_G";
            this.col_TK_i.TableName = StringDecryptor.Get(-1796298565);
            this.col_TK_i.Width = 71;
            // 
            // col_Dien_Giai
            // 
            this.col_Dien_Giai.DataPropertyName = StringDecryptor.Get(-1796296194);
            this.col_Dien_Giai.HeaderText = "Description";
            this.col_Dien_Giai.Name = StringDecryptor.Get(-1796278726);
            this.col_Dien_Giai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col_Dien_Giai.Width = 171;
            // 
            // cnum_SL
            // 
            this.cnum_SL.DataPropertyName = "So_Luong";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cnum_SL.DefaultCellStyle = dataGridViewCellStyle5;
            this.cnum_SL.HeaderText = "Qty";
            this.cnum_SL.Name = StringDecryptor.Get(-1796278532);
            this.cnum_SL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.cnum_SL.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.cnum_SL.Width = 75;
            this.cnum_SL.ZeroIsValid = true;
            // 
            // cnum_Gia_Nt2
            // 
            this.cnum_Gia_Nt2.DataPropertyName = "Gia2";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cnum_Gia_Nt2.DefaultCellStyle = dataGridViewCellStyle6;
            this.cnum_Gia_Nt2.HeaderText = "P.U Dev";
            this.cnum_Gia_Nt2.Name = StringDecryptor.Get(-1796328733);
            this.cnum_Gia_Nt2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.cnum_Gia_Nt2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignPrice;
            this.cnum_Gia_Nt2.Width = 84;
            this.cnum_Gia_Nt2.ZeroIsValid = true;
            // 
            // cnum_Tien_NT2
            // 
            this.cnum_Tien_NT2.DataPropertyName = "Tien_NT2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cnum_Tien_NT2.DefaultCellStyle = dataGridViewCellStyle7;
            this.cnum_Tien_NT2.HeaderText = "Total";
            this.cnum_Tien_NT2.Name = StringDecryptor.Get(-1796328775);
            this.cnum_Tien_NT2.ReadOnly = true;
            this.cnum_Tien_NT2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.cnum_Tien_NT2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.cnum_Tien_NT2.Width = 98;
            this.cnum_Tien_NT2.ZeroIsValid = true;
            // 
            // cnum_Tien2
            // 
            this.cnum_Tien2.DataPropertyName = "Tien_NT2_G";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cnum_Tien2.DefaultCellStyle = dataGridViewCellStyle8;
            this.cnum_Tien2.HeaderText = "Total-Exch";
            this.cnum_Tien2.Name = StringDecryptor.Get(-1796328614);
            this.cnum_Tien2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.cnum_Tien2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.cnum_Tien2.Width = 98;
            this.cnum_Tien2.ZeroIsValid = true;
            // 
            // clbl_DVT
            // 
            this.clbl_DVT.DataPropertyName = StringDecryptor.Get(-1796331235);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.clbl_DVT.DefaultCellStyle = dataGridViewCellStyle9;
            this.clbl_DVT.DisabledForeColor = System.Drawing.Color.Blue;
            this.clbl_DVT.HeaderText = "Nvn.Cap";
            this.clbl_DVT.InputMask = "z";
            this.clbl_DVT.Name = StringDecryptor.Get(-1796328583);
            this.clbl_DVT.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clbl_DVT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clbl_DVT.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.clbl_DVT.Visible = false;
            this.clbl_DVT.Width = 20;
            // 
            // cnum_t_Tien_NT2
            // 
            this.cnum_t_Tien_NT2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cnum_t_Tien_NT2.BackColor = System.Drawing.Color.White;
            this.cnum_t_Tien_NT2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cnum_t_Tien_NT2.ForeColor = System.Drawing.Color.Black;
            this.cnum_t_Tien_NT2.Location = new System.Drawing.Point(885, 605);
            this.cnum_t_Tien_NT2.Name = StringDecryptor.Get(-1796328600);
            this.cnum_t_Tien_NT2.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cnum_t_Tien_NT2.OldValue = null;
            this.cnum_t_Tien_NT2.ReadOnly = true;
            this.cnum_t_Tien_NT2.Size = new System.Drawing.Size(108, 20);
            this.cnum_t_Tien_NT2.TabIndex = 102;
            this.cnum_t_Tien_NT2.TabStop = false;
            this.cnum_t_Tien_NT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cnum_t_Tien_NT2.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.cnum_t_Tien_NT2.Value = resources.GetObject(StringDecryptor.Get(-1796328682));
            // 
            // lblT_Tien
            // 
            this.lblT_Tien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblT_Tien.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblT_Tien.Location = new System.Drawing.Point(800, 602);
            this.lblT_Tien.Name = StringDecryptor.Get(-1796328642);
            this.lblT_Tien.Size = new System.Drawing.Size(80, 28);
            this.lblT_Tien.TabIndex = 101;
            this.lblT_Tien.Text = "TOTAL";
            this.lblT_Tien.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblT_Tien.TextStringID = 291;
            // 
            // FormCTBGEditor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.cnum_t_Tien_NT2);
            this.Controls.Add(this.lblT_Tien);
            this.Controls.Add(this.cgrdDetail);
            this.Controls.Add(this.txtNgay_HL2);
            this.Controls.Add(this.lblNgay_HL2);
            this.Controls.Add(this.txtNgay_HL1);
            this.Controls.Add(this.lblNgay_HL1);
            this.Controls.Add(this.txtMa_TTe);
            this.Controls.Add(this.cnum_Ty_Gia);
            this.Controls.Add(this.txtTen_Ngv_G);
            this.Controls.Add(this.txtTen_Kh_G);
            this.Controls.Add(this.txtMa_Ngv_G);
            this.Controls.Add(this.txtMa_Nx_G);
            this.Controls.Add(this.txtTen_Kh);
            this.Controls.Add(this.lblMa_TTe);
            this.Controls.Add(this.lblTen_Ngv_G);
            this.Controls.Add(this.cbo_Ma_Kh);
            this.Controls.Add(this.lblTen_Kh_G);
            this.Controls.Add(this.lblMa_Ngv_G);
            this.Controls.Add(this.lblMa_Nx_G);
            this.Controls.Add(this.lblMa_Kh);
            this.Controls.Add(this.txtDien_GiaiEng);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtTen_Nx);
            this.Controls.Add(this.txtTK_i);
            this.Controls.Add(this.txtMa_Bp_i);
            this.Controls.Add(this.lblDien_GiaiEng);
            this.Controls.Add(this.cbo_Ma_Nx);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.lblMa_Nx);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.cbo_TK_i);
            this.Controls.Add(this.lblTK_i);
            this.Controls.Add(this.cbo_Ma_Bp_i);
            this.Controls.Add(this.lblMa_Bp_i);
            this.Name = "FormCTBGEditor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_Bp_i, 0);
            this.Controls.SetChildIndex(this.cbo_Ma_Bp_i, 0);
            this.Controls.SetChildIndex(this.lblTK_i, 0);
            this.Controls.SetChildIndex(this.cbo_TK_i, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.lblMa_Nx, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.cbo_Ma_Nx, 0);
            this.Controls.SetChildIndex(this.lblDien_GiaiEng, 0);
            this.Controls.SetChildIndex(this.txtMa_Bp_i, 0);
            this.Controls.SetChildIndex(this.txtTK_i, 0);
            this.Controls.SetChildIndex(this.txtTen_Nx, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtNote, 0);
            this.Controls.SetChildIndex(this.txtDien_GiaiEng, 0);
            this.Controls.SetChildIndex(this.lblMa_Kh, 0);
            this.Controls.SetChildIndex(this.lblMa_Nx_G, 0);
            this.Controls.SetChildIndex(this.lblMa_Ngv_G, 0);
            this.Controls.SetChildIndex(this.lblTen_Kh_G, 0);
            this.Controls.SetChildIndex(this.cbo_Ma_Kh, 0);
            this.Controls.SetChildIndex(this.lblTen_Ngv_G, 0);
            this.Controls.SetChildIndex(this.lblMa_TTe, 0);
            this.Controls.SetChildIndex(this.txtTen_Kh, 0);
            this.Controls.SetChildIndex(this.txtMa_Nx_G, 0);
            this.Controls.SetChildIndex(this.txtMa_Ngv_G, 0);
            this.Controls.SetChildIndex(this.txtTen_Kh_G, 0);
            this.Controls.SetChildIndex(this.txtTen_Ngv_G, 0);
            this.Controls.SetChildIndex(this.cnum_Ty_Gia, 0);
            this.Controls.SetChildIndex(this.txtMa_TTe, 0);
            this.Controls.SetChildIndex(this.lblNgay_HL1, 0);
            this.Controls.SetChildIndex(this.txtNgay_HL1, 0);
            this.Controls.SetChildIndex(this.lblNgay_HL2, 0);
            this.Controls.SetChildIndex(this.txtNgay_HL2, 0);
            this.Controls.SetChildIndex(this.cgrdDetail, 0);
            this.Controls.SetChildIndex(this.lblT_Tien, 0);
            this.Controls.SetChildIndex(this.cnum_t_Tien_NT2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cgrdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
