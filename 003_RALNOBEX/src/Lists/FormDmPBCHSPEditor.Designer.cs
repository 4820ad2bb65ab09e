namespace RALNOBEX.Lists
{
    partial class FormDmPBCHSPEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDmPBCHSPEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtMa_CtChiPhi = new RALNOBEX.Controls.TextSearch();
            this.txtDien_Giai_CtChiPhi = new RALNOBEX.Controls.TextControl();
            this.lblMa_CtChiPhi = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Mhang = new RALNOBEX.Controls.TextControl();
            this.txtMa_MhangChiPhi = new RALNOBEX.Controls.TextSearch();
            this.lblMa_MhangChiPhi = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Mhang_phan_bo = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Loai = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Loai = new RALNOBEX.Controls.TextControl();
            this.txtTien_Nt = new RALNOBEX.Controls.TextControl();
            this.gridDetail1 = new RALNOBEX.Controls.GridDetail();
            this.colMa_CtChiPhiSearch = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colDien_Giai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colA_Phd = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colTien_Nt2ChiPhi = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.btnCreateChiPhi = new RALNOBEX.Controls.BtnControl();
            this.btnCreateCtChiPhi = new RALNOBEX.Controls.BtnControl();
            this.txtTien_Nt_Phan_Bo = new RALNOBEX.Controls.TextNumeric();
            this.lblTien_Nt_Phan_Bo = new RALNOBEX.Controls.LabelControl();
            this.lblTien_Nt = new RALNOBEX.Controls.LabelControl();
            this.txtTien_Nt_CtChiPhi = new RALNOBEX.Controls.TextNumeric();
            this.lblMa_Nt = new RALNOBEX.Controls.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 431);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 431);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 431);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 434);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtMa_CtChiPhi
            // 
            this.txtMa_CtChiPhi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_CtChiPhi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_CtChiPhi.EmptyIsValid = true;
            this.txtMa_CtChiPhi.FieldDisplay = "Dien_Giai";
            this.txtMa_CtChiPhi.FieldName = "";
            this.txtMa_CtChiPhi.FirstFilter = "1=1";
            this.txtMa_CtChiPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_CtChiPhi.FoundIsValid = true;
            this.txtMa_CtChiPhi.Location = new System.Drawing.Point(97, 67);
            this.txtMa_CtChiPhi.MaxLength = 32;
            this.txtMa_CtChiPhi.Name = "txtMa_CtChiPhi";
            this.txtMa_CtChiPhi.OldValue = null;
            this.txtMa_CtChiPhi.Size = new System.Drawing.Size(111, 20);
            this.txtMa_CtChiPhi.TabIndex = 1;
            this.txtMa_CtChiPhi.TableName = "Dm_CtChiPhi";
            this.txtMa_CtChiPhi.TargetTranslatorTextBox = null;
            this.txtMa_CtChiPhi.TextDisplay = this.txtDien_Giai_CtChiPhi;
            this.txtMa_CtChiPhi.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_CtChiPhi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_CtChiPhi.Value = resources.GetObject("txtMa_CtChiPhi.Value");
            // 
            // txtDien_Giai_CtChiPhi
            // 
            this.txtDien_Giai_CtChiPhi.BackColor = System.Drawing.SystemColors.Control;
            this.txtDien_Giai_CtChiPhi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDien_Giai_CtChiPhi.Enabled = false;
            this.txtDien_Giai_CtChiPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai_CtChiPhi.ForeColor = System.Drawing.Color.Blue;
            this.txtDien_Giai_CtChiPhi.Location = new System.Drawing.Point(214, 70);
            this.txtDien_Giai_CtChiPhi.Name = "txtDien_Giai_CtChiPhi";
            this.txtDien_Giai_CtChiPhi.OldValue = null;
            this.txtDien_Giai_CtChiPhi.Size = new System.Drawing.Size(570, 13);
            this.txtDien_Giai_CtChiPhi.TabIndex = 86;
            this.txtDien_Giai_CtChiPhi.TargetTranslatorTextBox = null;
            this.txtDien_Giai_CtChiPhi.Value = resources.GetObject("txtDien_Giai_CtChiPhi.Value");
            // 
            // lblMa_CtChiPhi
            // 
            this.lblMa_CtChiPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_CtChiPhi.Location = new System.Drawing.Point(9, 31);
            this.lblMa_CtChiPhi.Name = "lblMa_CtChiPhi";
            this.lblMa_CtChiPhi.Size = new System.Drawing.Size(80, 28);
            this.lblMa_CtChiPhi.TabIndex = 83;
            this.lblMa_CtChiPhi.Text = "Ct_ChiPhi";
            this.lblMa_CtChiPhi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_CtChiPhi.TextStringID = 504;
            // 
            // txtMa_Mhang
            // 
            this.txtMa_Mhang.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Mhang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Mhang.Enabled = false;
            this.txtMa_Mhang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Mhang.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Mhang.Location = new System.Drawing.Point(214, 38);
            this.txtMa_Mhang.Name = "txtMa_Mhang";
            this.txtMa_Mhang.OldValue = null;
            this.txtMa_Mhang.Size = new System.Drawing.Size(570, 13);
            this.txtMa_Mhang.TabIndex = 85;
            this.txtMa_Mhang.TargetTranslatorTextBox = null;
            this.txtMa_Mhang.Value = resources.GetObject("txtMa_Mhang.Value");
            // 
            // txtMa_MhangChiPhi
            // 
            this.txtMa_MhangChiPhi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_MhangChiPhi.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_MhangChiPhi.FieldDisplay = "Ten_Mhang";
            this.txtMa_MhangChiPhi.FieldName = "";
            this.txtMa_MhangChiPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_MhangChiPhi.Location = new System.Drawing.Point(97, 35);
            this.txtMa_MhangChiPhi.MaxLength = 32;
            this.txtMa_MhangChiPhi.Name = "txtMa_MhangChiPhi";
            this.txtMa_MhangChiPhi.OldValue = null;
            this.txtMa_MhangChiPhi.Size = new System.Drawing.Size(111, 20);
            this.txtMa_MhangChiPhi.TabIndex = 0;
            this.txtMa_MhangChiPhi.TableName = "Dm_MhangChiPhi";
            this.txtMa_MhangChiPhi.TargetTranslatorTextBox = null;
            this.txtMa_MhangChiPhi.TextDisplay = this.txtMa_Mhang;
            this.txtMa_MhangChiPhi.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtMa_MhangChiPhi.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_MhangChiPhi.Value = resources.GetObject("txtMa_MhangChiPhi.Value");
            // 
            // lblMa_MhangChiPhi
            // 
            this.lblMa_MhangChiPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_MhangChiPhi.Location = new System.Drawing.Point(9, 63);
            this.lblMa_MhangChiPhi.Name = "lblMa_MhangChiPhi";
            this.lblMa_MhangChiPhi.Size = new System.Drawing.Size(80, 28);
            this.lblMa_MhangChiPhi.TabIndex = 84;
            this.lblMa_MhangChiPhi.Text = "Mhang";
            this.lblMa_MhangChiPhi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_MhangChiPhi.TextStringID = 540;
            // 
            // lblMa_Mhang_phan_bo
            // 
            this.lblMa_Mhang_phan_bo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Mhang_phan_bo.Location = new System.Drawing.Point(9, 127);
            this.lblMa_Mhang_phan_bo.Name = "lblMa_Mhang_phan_bo";
            this.lblMa_Mhang_phan_bo.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Mhang_phan_bo.TabIndex = 89;
            this.lblMa_Mhang_phan_bo.Text = "Dien_Giai";
            this.lblMa_Mhang_phan_bo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Mhang_phan_bo.TextStringID = 286;
            // 
            // lblMa_Loai
            // 
            this.lblMa_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Loai.Location = new System.Drawing.Point(9, 95);
            this.lblMa_Loai.Name = "lblMa_Loai";
            this.lblMa_Loai.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Loai.TabIndex = 90;
            this.lblMa_Loai.Text = "Ma_Loai";
            this.lblMa_Loai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Loai.TextStringID = 285;
            // 
            // txtMa_Loai
            // 
            this.txtMa_Loai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Loai.ButtonTranslatorIsShowed = true;
            this.txtMa_Loai.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Loai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Loai.Location = new System.Drawing.Point(97, 131);
            this.txtMa_Loai.MaxLength = 128;
            this.txtMa_Loai.Name = "txtMa_Loai";
            this.txtMa_Loai.OldValue = null;
            this.txtMa_Loai.Size = new System.Drawing.Size(687, 20);
            this.txtMa_Loai.TabIndex = 3;
            this.txtMa_Loai.TargetTranslatorTextBox = this.txtTien_Nt;
            this.txtMa_Loai.TranslatorReversed = true;
            this.txtMa_Loai.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtMa_Loai.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtMa_Loai.Value = resources.GetObject("txtMa_Loai.Value");
            // 
            // txtTien_Nt
            // 
            this.txtTien_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTien_Nt.ButtonTranslatorIsShowed = true;
            this.txtTien_Nt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtTien_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTien_Nt.Location = new System.Drawing.Point(97, 99);
            this.txtTien_Nt.MaxLength = 128;
            this.txtTien_Nt.Name = "txtTien_Nt";
            this.txtTien_Nt.OldValue = null;
            this.txtTien_Nt.Size = new System.Drawing.Size(687, 20);
            this.txtTien_Nt.TabIndex = 2;
            this.txtTien_Nt.TargetTranslatorTextBox = this.txtMa_Loai;
            this.txtTien_Nt.UserTextLength = EZInstance.TextControlLength.ItemDescription;
            this.txtTien_Nt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtTien_Nt.Value = resources.GetObject("txtTien_Nt.Value");
            // 
            // gridDetail1
            // 
            this.gridDetail1.AllowUserToAddRows = false;
            this.gridDetail1.AllowUserToDeleteRows = false;
            this.gridDetail1.CheckAutoSize = true;
            this.gridDetail1.CheckColor = false;
            this.gridDetail1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDetail1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMa_CtChiPhiSearch,
            this.colDien_Giai,
            this.colA_Phd,
            this.colTien_Nt2ChiPhi});
            this.gridDetail1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridDetail1.IsParentBrowser = false;
            this.gridDetail1.Location = new System.Drawing.Point(0, 158);
            this.gridDetail1.Name = "gridDetail1";
            this.gridDetail1.Size = new System.Drawing.Size(796, 221);
            this.gridDetail1.TabIndex = 4;
            this.gridDetail1.CellRightLeaved += new System.EventHandler(this.gridDetail1_CellRightLeaved);
            this.gridDetail1.CellBottomLeftLeaved += new System.EventHandler(this.gridDetail1_CellBottomLeftLeaved);
            this.gridDetail1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDetail1_CellEndEdit);
            // 
            // colMa_CtChiPhiSearch
            // 
            this.colMa_CtChiPhiSearch.DataPropertyName = "Ma_CtChiPhi";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_CtChiPhiSearch.DefaultCellStyle = dataGridViewCellStyle16;
            this.colMa_CtChiPhiSearch.DestinationFields = "Dien_Giai";
            this.colMa_CtChiPhiSearch.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_CtChiPhiSearch.EmptyIsValid = true;
            this.colMa_CtChiPhiSearch.FirstFilter = "1=1";
            this.colMa_CtChiPhiSearch.HeaderText = "Mhang";
            this.colMa_CtChiPhiSearch.Name = "colMa_CtChiPhiSearch";
            this.colMa_CtChiPhiSearch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_CtChiPhiSearch.SourceFields = "Dien_Giai";
            this.colMa_CtChiPhiSearch.TableName = "Dm_CtChiPhi";
            // 
            // colDien_Giai
            // 
            this.colDien_Giai.DataPropertyName = "Dien_Giai";
            this.colDien_Giai.HeaderText = "Tai_Khoan";
            this.colDien_Giai.Name = "colDien_Giai";
            this.colDien_Giai.ReadOnly = true;
            this.colDien_Giai.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDien_Giai.Width = 443;
            // 
            // colA_Phd
            // 
            this.colA_Phd.DataPropertyName = "A_Phd";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colA_Phd.DefaultCellStyle = dataGridViewCellStyle17;
            this.colA_Phd.HeaderText = "A_Phd";
            this.colA_Phd.Name = "colA_Phd";
            this.colA_Phd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colA_Phd.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colA_Phd.Width = 90;
            this.colA_Phd.ZeroIsValid = true;
            // 
            // colTien_Nt2ChiPhi
            // 
            this.colTien_Nt2ChiPhi.DataPropertyName = "Tien_Nt2";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTien_Nt2ChiPhi.DefaultCellStyle = dataGridViewCellStyle18;
            this.colTien_Nt2ChiPhi.HeaderText = "Tien_Nt2";
            this.colTien_Nt2ChiPhi.Name = "colTien_Nt2ChiPhi";
            this.colTien_Nt2ChiPhi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTien_Nt2ChiPhi.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colTien_Nt2ChiPhi.Width = 120;
            this.colTien_Nt2ChiPhi.ZeroIsValid = true;
            // 
            // btnCreateChiPhi
            // 
            this.btnCreateChiPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCreateChiPhi.Location = new System.Drawing.Point(644, 430);
            this.btnCreateChiPhi.Name = "btnCreateChiPhi";
            this.btnCreateChiPhi.Size = new System.Drawing.Size(140, 23);
            this.btnCreateChiPhi.TabIndex = 8;
            this.btnCreateChiPhi.Text = "Create A_Phd";
            this.btnCreateChiPhi.TextStringID = 1151;
            this.btnCreateChiPhi.UseVisualStyleBackColor = true;
            this.btnCreateChiPhi.Click += new System.EventHandler(this.btnCreateChiPhi_Click);
            // 
            // btnCreateCtChiPhi
            // 
            this.btnCreateCtChiPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCreateCtChiPhi.Location = new System.Drawing.Point(12, 430);
            this.btnCreateCtChiPhi.Name = "btnCreateCtChiPhi";
            this.btnCreateCtChiPhi.Size = new System.Drawing.Size(140, 23);
            this.btnCreateCtChiPhi.TabIndex = 7;
            this.btnCreateCtChiPhi.Text = "Create Ct_ChiPhi";
            this.btnCreateCtChiPhi.TextStringID = 1150;
            this.btnCreateCtChiPhi.UseVisualStyleBackColor = true;
            this.btnCreateCtChiPhi.Click += new System.EventHandler(this.btnCreateCtChiPhi_Click);
            // 
            // txtTien_Nt_Phan_Bo
            // 
            this.txtTien_Nt_Phan_Bo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTien_Nt_Phan_Bo.BackColor = System.Drawing.Color.White;
            this.txtTien_Nt_Phan_Bo.Enabled = false;
            this.txtTien_Nt_Phan_Bo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTien_Nt_Phan_Bo.ForeColor = System.Drawing.Color.Black;
            this.txtTien_Nt_Phan_Bo.Location = new System.Drawing.Point(125, 388);
            this.txtTien_Nt_Phan_Bo.Name = "txtTien_Nt_Phan_Bo";
            this.txtTien_Nt_Phan_Bo.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien_Nt_Phan_Bo.OldValue = null;
            this.txtTien_Nt_Phan_Bo.Size = new System.Drawing.Size(120, 20);
            this.txtTien_Nt_Phan_Bo.TabIndex = 5;
            this.txtTien_Nt_Phan_Bo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_Nt_Phan_Bo.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien_Nt_Phan_Bo.Value = resources.GetObject("txtTien_Nt_Phan_Bo.Value");
            // 
            // lblTien_Nt_Phan_Bo
            // 
            this.lblTien_Nt_Phan_Bo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTien_Nt_Phan_Bo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTien_Nt_Phan_Bo.Location = new System.Drawing.Point(9, 384);
            this.lblTien_Nt_Phan_Bo.Name = "lblTien_Nt_Phan_Bo";
            this.lblTien_Nt_Phan_Bo.Size = new System.Drawing.Size(110, 28);
            this.lblTien_Nt_Phan_Bo.TabIndex = 103;
            this.lblTien_Nt_Phan_Bo.Text = "Tien_Nt_Phan_Bo";
            this.lblTien_Nt_Phan_Bo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTien_Nt_Phan_Bo.TextStringID = 1148;
            // 
            // lblTien_Nt
            // 
            this.lblTien_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTien_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTien_Nt.Location = new System.Drawing.Point(551, 384);
            this.lblTien_Nt.Name = "lblTien_Nt";
            this.lblTien_Nt.Size = new System.Drawing.Size(107, 28);
            this.lblTien_Nt.TabIndex = 103;
            this.lblTien_Nt.Text = "Tien_Nt";
            this.lblTien_Nt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTien_Nt.TextStringID = 1149;
            // 
            // txtTien_Nt_CtChiPhi
            // 
            this.txtTien_Nt_CtChiPhi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTien_Nt_CtChiPhi.BackColor = System.Drawing.Color.White;
            this.txtTien_Nt_CtChiPhi.Enabled = false;
            this.txtTien_Nt_CtChiPhi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTien_Nt_CtChiPhi.ForeColor = System.Drawing.Color.Black;
            this.txtTien_Nt_CtChiPhi.Location = new System.Drawing.Point(664, 388);
            this.txtTien_Nt_CtChiPhi.Name = "txtTien_Nt_CtChiPhi";
            this.txtTien_Nt_CtChiPhi.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTien_Nt_CtChiPhi.OldValue = null;
            this.txtTien_Nt_CtChiPhi.Size = new System.Drawing.Size(120, 20);
            this.txtTien_Nt_CtChiPhi.TabIndex = 6;
            this.txtTien_Nt_CtChiPhi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTien_Nt_CtChiPhi.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.txtTien_Nt_CtChiPhi.Value = resources.GetObject("txtTien_Nt_CtChiPhi.Value");
            // 
            // lblMa_Nt
            // 
            this.lblMa_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMa_Nt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMa_Nt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nt.Location = new System.Drawing.Point(0, 416);
            this.lblMa_Nt.Name = "lblMa_Nt";
            this.lblMa_Nt.Size = new System.Drawing.Size(796, 2);
            this.lblMa_Nt.TabIndex = 103;
            // 
            // FormDmPBCHSPEditor
            // 
            this.AddTitleText = "DmPBCHSPEditor_Add";
            this.ClientSize = new System.Drawing.Size(796, 465);
            this.Controls.Add(this.txtTien_Nt_CtChiPhi);
            this.Controls.Add(this.lblTien_Nt);
            this.Controls.Add(this.txtTien_Nt_Phan_Bo);
            this.Controls.Add(this.lblMa_Nt);
            this.Controls.Add(this.lblTien_Nt_Phan_Bo);
            this.Controls.Add(this.btnCreateCtChiPhi);
            this.Controls.Add(this.btnCreateChiPhi);
            this.Controls.Add(this.gridDetail1);
            this.Controls.Add(this.lblMa_Mhang_phan_bo);
            this.Controls.Add(this.lblMa_Loai);
            this.Controls.Add(this.txtMa_Loai);
            this.Controls.Add(this.txtTien_Nt);
            this.Controls.Add(this.txtMa_CtChiPhi);
            this.Controls.Add(this.lblMa_CtChiPhi);
            this.Controls.Add(this.txtMa_Mhang);
            this.Controls.Add(this.txtDien_Giai_CtChiPhi);
            this.Controls.Add(this.txtMa_MhangChiPhi);
            this.Controls.Add(this.lblMa_MhangChiPhi);
            this.EditTitleText = "DmPBCHSPEditor_Edit";
            this.Name = "FormDmPBCHSPEditor";
            this.ShowFreeFields = false;
            this.Text = "DmPBCHSPEditor_Add";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_MhangChiPhi, 0);
            this.Controls.SetChildIndex(this.txtMa_MhangChiPhi, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_CtChiPhi, 0);
            this.Controls.SetChildIndex(this.txtMa_Mhang, 0);
            this.Controls.SetChildIndex(this.lblMa_CtChiPhi, 0);
            this.Controls.SetChildIndex(this.txtMa_CtChiPhi, 0);
            this.Controls.SetChildIndex(this.txtTien_Nt, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai, 0);
            this.Controls.SetChildIndex(this.lblMa_Loai, 0);
            this.Controls.SetChildIndex(this.lblMa_Mhang_phan_bo, 0);
            this.Controls.SetChildIndex(this.gridDetail1, 0);
            this.Controls.SetChildIndex(this.btnCreateChiPhi, 0);
            this.Controls.SetChildIndex(this.btnCreateCtChiPhi, 0);
            this.Controls.SetChildIndex(this.lblTien_Nt_Phan_Bo, 0);
            this.Controls.SetChildIndex(this.lblMa_Nt, 0);
            this.Controls.SetChildIndex(this.txtTien_Nt_Phan_Bo, 0);
            this.Controls.SetChildIndex(this.lblTien_Nt, 0);
            this.Controls.SetChildIndex(this.txtTien_Nt_CtChiPhi, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.TextSearch txtMa_CtChiPhi;
        private RALNOBEX.Controls.TextControl txtDien_Giai_CtChiPhi;
        private RALNOBEX.Controls.LabelControl lblMa_CtChiPhi;
        private RALNOBEX.Controls.TextControl txtMa_Mhang;
        private RALNOBEX.Controls.TextSearch txtMa_MhangChiPhi;
        private RALNOBEX.Controls.LabelControl lblMa_MhangChiPhi;
        private RALNOBEX.Controls.LabelControl lblMa_Mhang_phan_bo;
        private RALNOBEX.Controls.LabelControl lblMa_Loai;
        private RALNOBEX.Controls.TextControl txtMa_Loai;
        private RALNOBEX.Controls.TextControl txtTien_Nt;
        private RALNOBEX.Controls.GridDetail gridDetail1;
        private RALNOBEX.Controls.BtnControl btnCreateChiPhi;
        private RALNOBEX.Controls.BtnControl btnCreateCtChiPhi;
        private RALNOBEX.Controls.TextNumeric txtTien_Nt_Phan_Bo;
        private RALNOBEX.Controls.LabelControl lblTien_Nt_Phan_Bo;
        private RALNOBEX.Controls.LabelControl lblTien_Nt;
        private RALNOBEX.Controls.TextNumeric txtTien_Nt_CtChiPhi;
        private RALNOBEX.Controls.LabelControl lblMa_Nt;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_CtChiPhiSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDien_Giai;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colA_Phd;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colTien_Nt2ChiPhi;
    }
}
