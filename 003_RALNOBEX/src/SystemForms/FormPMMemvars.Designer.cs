namespace RALNOBEX.SystemForms
{
    partial class FormPMMemvars
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPMMemvars));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNgay_Ad = new RALNOBEX.Controls.TextDate();
            this.txtNgay_Ps = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ad = new RALNOBEX.Controls.LabelControl();
            this.lblNgay_Ps = new RALNOBEX.Controls.LabelControl();
            this.grdMaster = new RALNOBEX.Controls.GridControl();
            this.colNgay_Ps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grpNorms = new RALNOBEX.Controls.GBoxControl();
            this.lblDm_Vv = new RALNOBEX.Controls.LabelControl();
            this.lblDm_Thoi = new RALNOBEX.Controls.LabelControl();
            this.lblDm_Vd = new RALNOBEX.Controls.LabelControl();
            this.lblDm_Ca = new RALNOBEX.Controls.LabelControl();
            this.lblDm_Chet = new RALNOBEX.Controls.LabelControl();
            this.lblDm_Thuc_An = new RALNOBEX.Controls.LabelControl();
            this.lblDm_Du = new RALNOBEX.Controls.LabelControl();
            this.lblDm_Trung = new RALNOBEX.Controls.LabelControl();
            this.txtDm_Vv = new RALNOBEX.Controls.TextNumeric();
            this.txtDm_Thoi = new RALNOBEX.Controls.TextNumeric();
            this.txtDm_Vd = new RALNOBEX.Controls.TextNumeric();
            this.txtDm_Ca = new RALNOBEX.Controls.TextNumeric();
            this.txtDm_Chet = new RALNOBEX.Controls.TextNumeric();
            this.txtDm_Thuc_An = new RALNOBEX.Controls.TextNumeric();
            this.txtDm_Du = new RALNOBEX.Controls.TextNumeric();
            this.txtDm_Trung = new RALNOBEX.Controls.TextNumeric();
            this.lblHeaderThoi = new RALNOBEX.Controls.LabelControl();
            this.lblHeaderCa = new RALNOBEX.Controls.LabelControl();
            this.lblHeaderThucAn = new RALNOBEX.Controls.LabelControl();
            this.lblHeaderTrung = new RALNOBEX.Controls.LabelControl();
            this.grpDetails = new RALNOBEX.Controls.GBoxControl();
            this.grdDetails = new RALNOBEX.Controls.GridControl();
            this.colMa_Scaps = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.colHs_Tc = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.txtHs_Tc = new RALNOBEX.Controls.TextNumeric();
            this.lblHs_Tc = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Scaps = new RALNOBEX.Controls.TextNumeric();
            this.lblMa_Scaps = new RALNOBEX.Controls.LabelControl();
            this.btnDeleteDetails = new RALNOBEX.Controls.BtnControl();
            this.btnSaveDetails = new RALNOBEX.Controls.BtnControl();
            this.btnAddDetails = new RALNOBEX.Controls.BtnControl();
            this.txtUserID = new RALNOBEX.Controls.TextControl();
            this.lblLine = new RALNOBEX.Controls.LabelControl();
            this.grpQuantity = new RALNOBEX.Controls.GBoxControl();
            this.txtSl_Trung = new RALNOBEX.Controls.TextNumeric();
            this.txtTl_Trung = new RALNOBEX.Controls.TextNumeric();
            this.lblTl_Trung = new RALNOBEX.Controls.LabelControl();
            this.lblSl_Trung = new RALNOBEX.Controls.LabelControl();
            this.txtSl_Hau = new RALNOBEX.Controls.TextNumeric();
            this.lblSl_Hau = new RALNOBEX.Controls.LabelControl();
            this.grpFeed = new RALNOBEX.Controls.GBoxControl();
            this.txtWt_Thuc_An = new RALNOBEX.Controls.TextNumeric();
            this.lblWt_Thuc_An = new RALNOBEX.Controls.LabelControl();
            this.grpWeight = new RALNOBEX.Controls.GBoxControl();
            this.txtWt_Hau = new RALNOBEX.Controls.TextNumeric();
            this.lblWt_Hau = new RALNOBEX.Controls.LabelControl();
            this.txtWt_Chet = new RALNOBEX.Controls.TextNumeric();
            this.lblWt_Chet = new RALNOBEX.Controls.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdMaster)).BeginInit();
            this.toolStripMain.SuspendLayout();
            this.grpNorms.SuspendLayout();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            this.grpQuantity.SuspendLayout();
            this.grpFeed.SuspendLayout();
            this.grpWeight.SuspendLayout();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            // 
            // txtNgay_Ad
            // 
            this.txtNgay_Ad.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtNgay_Ad.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ad.Location = new System.Drawing.Point(443, 37);
            this.txtNgay_Ad.Mask = StringDecryptor.Get(-1796285778);
            this.txtNgay_Ad.Name = StringDecryptor.Get(-1796404283);
            this.txtNgay_Ad.OldValue = null;
            this.txtNgay_Ad.ReadOnly = true;
            this.txtNgay_Ad.Size = new System.Drawing.Size(70, 20);
            this.txtNgay_Ad.TabIndex = 4;
            this.txtNgay_Ad.Value = resources.GetObject(StringDecryptor.Get(-1796404238));
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtNgay_Ps.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ps.Location = new System.Drawing.Point(238, 37);
            this.txtNgay_Ps.Mask = StringDecryptor.Get(-1796285778);
            this.txtNgay_Ps.Name = StringDecryptor.Get(-1796283636);
            this.txtNgay_Ps.OldValue = null;
            this.txtNgay_Ps.ReadOnly = true;
            this.txtNgay_Ps.Size = new System.Drawing.Size(70, 20);
            this.txtNgay_Ps.TabIndex = 2;
            this.txtNgay_Ps.Value = resources.GetObject(StringDecryptor.Get(-1796283587));
            // 
            // lblNgay_Ad
            // 
            this.lblNgay_Ad.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblNgay_Ad.Location = new System.Drawing.Point(343, 33);
            this.lblNgay_Ad.Name = StringDecryptor.Get(-1796404323);
            this.lblNgay_Ad.Size = new System.Drawing.Size(94, 28);
            this.lblNgay_Ad.TabIndex = 3;
            this.lblNgay_Ad.Text = StringDecryptor.Get(-1796372748);
            this.lblNgay_Ad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ad.TextStringID = 1673;
            // 
            // lblNgay_Ps
            // 
            this.lblNgay_Ps.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblNgay_Ps.Location = new System.Drawing.Point(138, 33);
            this.lblNgay_Ps.Name = StringDecryptor.Get(-1796283584);
            this.lblNgay_Ps.Size = new System.Drawing.Size(94, 28);
            this.lblNgay_Ps.TabIndex = 1;
            this.lblNgay_Ps.Text = StringDecryptor.Get(-1796452184);
            this.lblNgay_Ps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ps.TextStringID = 1451;
            // 
            // grdMaster
            // 
            this.grdMaster.AllowUserToAddRows = false;
            this.grdMaster.AllowUserToDeleteRows = false;
            this.grdMaster.AllowUserToResizeRows = false;
            this.grdMaster.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdMaster.CheckColor = false;
            this.grdMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNgay_Ps});
            this.grdMaster.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.grdMaster.IsParentBrowser = false;
            this.grdMaster.Location = new System.Drawing.Point(3, 28);
            this.grdMaster.Name = StringDecryptor.Get(-1796247943);
            this.grdMaster.ReadOnly = true;
            this.grdMaster.Size = new System.Drawing.Size(123, 487);
            this.grdMaster.TabIndex = 0;
            // 
            // colNgay_Ps
            // 
            this.colNgay_Ps.DataPropertyName = StringDecryptor.Get(-1796284189);
            this.colNgay_Ps.FillWeight = 50.76142F;
            this.colNgay_Ps.HeaderText = StringDecryptor.Get(-1796282258);
            this.colNgay_Ps.Name = StringDecryptor.Get(-1796282267);
            this.colNgay_Ps.ReadOnly = true;
            this.colNgay_Ps.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator1,
            this.btnSave,
            this.toolStripSeparator2,
            this.btnCancel,
            this.toolStripSeparator3,
            this.btnClose});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = StringDecryptor.Get(-1796283375);
            this.toolStripMain.Size = new System.Drawing.Size(796, 25);
            this.toolStripMain.TabIndex = 21;
            this.toolStripMain.Text = StringDecryptor.Get(-1796283375);
            // 
            // btnNew
            // 
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject(StringDecryptor.Get(-1796283159))));
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = StringDecryptor.Get(-1796283244);
            this.btnNew.Size = new System.Drawing.Size(23, 22);
            this.btnNew.Text = StringDecryptor.Get(-1796306221);
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNew.ToolTipText = StringDecryptor.Get(-1796282640);
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(Resources2.cc()));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = StringDecryptor.Get(-1796306234);
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = StringDecryptor.Get(-1796283255);
            this.btnEdit.ToolTipText = StringDecryptor.Get(-1796306195);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(Resources2.bx()));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = StringDecryptor.Get(-1796306284);
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = StringDecryptor.Get(-1796306300);
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = StringDecryptor.Get(-1796306246);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringDecryptor.Get(-1796283146);
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(Resources2.dq()));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = StringDecryptor.Get(-1796283114);
            this.btnSave.Size = new System.Drawing.Size(23, 22);
            this.btnSave.Text = StringDecryptor.Get(-1796306259);
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.ToolTipText = StringDecryptor.Get(-1796247716);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = StringDecryptor.Get(-1796283033);
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCancel
            // 
            this.btnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = ((System.Drawing.Image)(Resources2.br()));
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = StringDecryptor.Get(-1796285551);
            this.btnCancel.Size = new System.Drawing.Size(23, 22);
            this.btnCancel.Text = StringDecryptor.Get(-1796306082);
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancel.ToolTipText = StringDecryptor.Get(-1796306082);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = StringDecryptor.Get(-1796282935);
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnClose
            // 
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClose.Image = ((System.Drawing.Image)(Resources2.bt()));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = StringDecryptor.Get(-1796283695);
            this.btnClose.Size = new System.Drawing.Size(23, 22);
            this.btnClose.Text = StringDecryptor.Get(-1796283255);
            this.btnClose.ToolTipText = StringDecryptor.Get(-1796282521);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpNorms
            // 
            this.grpNorms.Controls.Add(this.lblDm_Vv);
            this.grpNorms.Controls.Add(this.lblDm_Thoi);
            this.grpNorms.Controls.Add(this.lblDm_Vd);
            this.grpNorms.Controls.Add(this.lblDm_Ca);
            this.grpNorms.Controls.Add(this.lblDm_Chet);
            this.grpNorms.Controls.Add(this.lblDm_Thuc_An);
            this.grpNorms.Controls.Add(this.lblDm_Du);
            this.grpNorms.Controls.Add(this.lblDm_Trung);
            this.grpNorms.Controls.Add(this.txtDm_Vv);
            this.grpNorms.Controls.Add(this.txtDm_Thoi);
            this.grpNorms.Controls.Add(this.txtDm_Vd);
            this.grpNorms.Controls.Add(this.txtDm_Ca);
            this.grpNorms.Controls.Add(this.txtDm_Chet);
            this.grpNorms.Controls.Add(this.txtDm_Thuc_An);
            this.grpNorms.Controls.Add(this.txtDm_Du);
            this.grpNorms.Controls.Add(this.txtDm_Trung);
            this.grpNorms.Controls.Add(this.lblHeaderThoi);
            this.grpNorms.Controls.Add(this.lblHeaderCa);
            this.grpNorms.Controls.Add(this.lblHeaderThucAn);
            this.grpNorms.Controls.Add(this.lblHeaderTrung);
            this.grpNorms.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.grpNorms.Location = new System.Drawing.Point(132, 398);
            this.grpNorms.Name = StringDecryptor.Get(-1796373154);
            this.grpNorms.Size = new System.Drawing.Size(659, 117);
            this.grpNorms.TabIndex = 10;
            this.grpNorms.TabStop = false;
            this.grpNorms.Text = StringDecryptor.Get(-1796404342);
            this.grpNorms.TextStringID = 2068;
            // 
            // lblDm_Vv
            // 
            this.lblDm_Vv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDm_Vv.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblDm_Vv.Location = new System.Drawing.Point(573, 58);
            this.lblDm_Vv.Name = StringDecryptor.Get(-1796405153);
            this.lblDm_Vv.Size = new System.Drawing.Size(80, 32);
            this.lblDm_Vv.TabIndex = 11;
            this.lblDm_Vv.Text = StringDecryptor.Get(-1796327442);
            this.lblDm_Vv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDm_Vv.TextStringID = 322;
            // 
            // lblDm_Thoi
            // 
            this.lblDm_Thoi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDm_Thoi.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblDm_Thoi.Location = new System.Drawing.Point(492, 58);
            this.lblDm_Thoi.Name = StringDecryptor.Get(-1796405170);
            this.lblDm_Thoi.Size = new System.Drawing.Size(80, 32);
            this.lblDm_Thoi.TabIndex = 10;
            this.lblDm_Thoi.Text = StringDecryptor.Get(-1796405183);
            this.lblDm_Thoi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDm_Thoi.TextStringID = 2070;
            // 
            // lblDm_Vd
            // 
            this.lblDm_Vd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDm_Vd.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblDm_Vd.Location = new System.Drawing.Point(411, 58);
            this.lblDm_Vd.Name = StringDecryptor.Get(-1796405133);
            this.lblDm_Vd.Size = new System.Drawing.Size(80, 32);
            this.lblDm_Vd.TabIndex = 9;
            this.lblDm_Vd.Text = StringDecryptor.Get(-1796327442);
            this.lblDm_Vd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDm_Vd.TextStringID = 322;
            // 
            // lblDm_Ca
            // 
            this.lblDm_Ca.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDm_Ca.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblDm_Ca.Location = new System.Drawing.Point(330, 58);
            this.lblDm_Ca.Name = StringDecryptor.Get(-1796405150);
            this.lblDm_Ca.Size = new System.Drawing.Size(80, 32);
            this.lblDm_Ca.TabIndex = 8;
            this.lblDm_Ca.Text = StringDecryptor.Get(-1796405183);
            this.lblDm_Ca.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDm_Ca.TextStringID = 2070;
            // 
            // lblDm_Chet
            // 
            this.lblDm_Chet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDm_Chet.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblDm_Chet.Location = new System.Drawing.Point(249, 58);
            this.lblDm_Chet.Name = StringDecryptor.Get(-1796405227);
            this.lblDm_Chet.Size = new System.Drawing.Size(80, 32);
            this.lblDm_Chet.TabIndex = 7;
            this.lblDm_Chet.Text = StringDecryptor.Get(-1796327442);
            this.lblDm_Chet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDm_Chet.TextStringID = 322;
            // 
            // lblDm_Thuc_An
            // 
            this.lblDm_Thuc_An.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDm_Thuc_An.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblDm_Thuc_An.Location = new System.Drawing.Point(168, 58);
            this.lblDm_Thuc_An.Name = StringDecryptor.Get(-1796405244);
            this.lblDm_Thuc_An.Size = new System.Drawing.Size(80, 32);
            this.lblDm_Thuc_An.TabIndex = 6;
            this.lblDm_Thuc_An.Text = StringDecryptor.Get(-1796405183);
            this.lblDm_Thuc_An.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDm_Thuc_An.TextStringID = 2070;
            // 
            // lblDm_Du
            // 
            this.lblDm_Du.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDm_Du.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblDm_Du.Location = new System.Drawing.Point(87, 58);
            this.lblDm_Du.Name = StringDecryptor.Get(-1796405193);
            this.lblDm_Du.Size = new System.Drawing.Size(80, 32);
            this.lblDm_Du.TabIndex = 5;
            this.lblDm_Du.Text = StringDecryptor.Get(-1796327442);
            this.lblDm_Du.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDm_Du.TextStringID = 322;
            // 
            // lblDm_Trung
            // 
            this.lblDm_Trung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDm_Trung.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblDm_Trung.Location = new System.Drawing.Point(6, 58);
            this.lblDm_Trung.Name = StringDecryptor.Get(-1796405210);
            this.lblDm_Trung.Size = new System.Drawing.Size(80, 32);
            this.lblDm_Trung.TabIndex = 4;
            this.lblDm_Trung.Text = StringDecryptor.Get(-1796405183);
            this.lblDm_Trung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDm_Trung.TextStringID = 2070;
            // 
            // txtDm_Vv
            // 
            this.txtDm_Vv.AllowNegative = false;
            this.txtDm_Vv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDm_Vv.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDm_Vv.Location = new System.Drawing.Point(573, 91);
            this.txtDm_Vv.Name = StringDecryptor.Get(-1796405031);
            this.txtDm_Vv.NumericPrecision = 2;
            this.txtDm_Vv.NumericScaleOnFocus = 0;
            this.txtDm_Vv.NumericScaleOnLostFocus = 0;
            this.txtDm_Vv.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDm_Vv.OldValue = null;
            this.txtDm_Vv.ReadOnly = true;
            this.txtDm_Vv.Size = new System.Drawing.Size(80, 20);
            this.txtDm_Vv.TabIndex = 19;
            this.txtDm_Vv.Text = StringDecryptor.Get(-1796290526);
            this.txtDm_Vv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDm_Vv.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtDm_Vv.Value = resources.GetObject(StringDecryptor.Get(-1796405048));
            this.txtDm_Vv.ZeroIsShown = true;
            // 
            // txtDm_Thoi
            // 
            this.txtDm_Thoi.AllowNegative = false;
            this.txtDm_Thoi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDm_Thoi.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDm_Thoi.Location = new System.Drawing.Point(492, 91);
            this.txtDm_Thoi.Name = StringDecryptor.Get(-1796405003);
            this.txtDm_Thoi.NumericPrecision = 2;
            this.txtDm_Thoi.NumericScaleOnFocus = 0;
            this.txtDm_Thoi.NumericScaleOnLostFocus = 0;
            this.txtDm_Thoi.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDm_Thoi.OldValue = null;
            this.txtDm_Thoi.ReadOnly = true;
            this.txtDm_Thoi.Size = new System.Drawing.Size(80, 20);
            this.txtDm_Thoi.TabIndex = 18;
            this.txtDm_Thoi.Text = StringDecryptor.Get(-1796290526);
            this.txtDm_Thoi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDm_Thoi.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtDm_Thoi.Value = resources.GetObject(StringDecryptor.Get(-1796405020));
            this.txtDm_Thoi.ZeroIsShown = true;
            // 
            // txtDm_Vd
            // 
            this.txtDm_Vd.AllowNegative = false;
            this.txtDm_Vd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDm_Vd.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDm_Vd.Location = new System.Drawing.Point(411, 91);
            this.txtDm_Vd.Name = StringDecryptor.Get(-1796405103);
            this.txtDm_Vd.NumericPrecision = 2;
            this.txtDm_Vd.NumericScaleOnFocus = 0;
            this.txtDm_Vd.NumericScaleOnLostFocus = 0;
            this.txtDm_Vd.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDm_Vd.OldValue = null;
            this.txtDm_Vd.ReadOnly = true;
            this.txtDm_Vd.Size = new System.Drawing.Size(80, 20);
            this.txtDm_Vd.TabIndex = 17;
            this.txtDm_Vd.Text = StringDecryptor.Get(-1796290526);
            this.txtDm_Vd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDm_Vd.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtDm_Vd.Value = resources.GetObject(StringDecryptor.Get(-1796405120));
            this.txtDm_Vd.ZeroIsShown = true;
            // 
            // txtDm_Ca
            // 
            this.txtDm_Ca.AllowNegative = false;
            this.txtDm_Ca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDm_Ca.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDm_Ca.Location = new System.Drawing.Point(330, 91);
            this.txtDm_Ca.Name = StringDecryptor.Get(-1796405075);
            this.txtDm_Ca.NumericPrecision = 2;
            this.txtDm_Ca.NumericScaleOnFocus = 0;
            this.txtDm_Ca.NumericScaleOnLostFocus = 0;
            this.txtDm_Ca.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDm_Ca.OldValue = null;
            this.txtDm_Ca.ReadOnly = true;
            this.txtDm_Ca.Size = new System.Drawing.Size(80, 20);
            this.txtDm_Ca.TabIndex = 16;
            this.txtDm_Ca.Text = StringDecryptor.Get(-1796290526);
            this.txtDm_Ca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDm_Ca.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtDm_Ca.Value = resources.GetObject(StringDecryptor.Get(-1796404900));
            this.txtDm_Ca.ZeroIsShown = true;
            // 
            // txtDm_Chet
            // 
            this.txtDm_Chet.AllowNegative = false;
            this.txtDm_Chet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDm_Chet.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDm_Chet.Location = new System.Drawing.Point(249, 91);
            this.txtDm_Chet.Name = StringDecryptor.Get(-1796404919);
            this.txtDm_Chet.NumericPrecision = 2;
            this.txtDm_Chet.NumericScaleOnFocus = 0;
            this.txtDm_Chet.NumericScaleOnLostFocus = 0;
            this.txtDm_Chet.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDm_Chet.OldValue = null;
            this.txtDm_Chet.ReadOnly = true;
            this.txtDm_Chet.Size = new System.Drawing.Size(80, 20);
            this.txtDm_Chet.TabIndex = 15;
            this.txtDm_Chet.Text = StringDecryptor.Get(-1796290526);
            this.txtDm_Chet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDm_Chet.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtDm_Chet.Value = resources.GetObject(StringDecryptor.Get(-1796404872));
            this.txtDm_Chet.ZeroIsShown = true;
            // 
            // txtDm_Thuc_An
            // 
            this.txtDm_Thuc_An.AllowNegative = false;
            this.txtDm_Thuc_An.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDm_Thuc_An.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDm_Thuc_An.Location = new System.Drawing.Point(168, 91);
            this.txtDm_Thuc_An.Name = StringDecryptor.Get(-1796404891);
            this.txtDm_Thuc_An.NumericPrecision = 2;
            this.txtDm_Thuc_An.NumericScaleOnFocus = 0;
            this.txtDm_Thuc_An.NumericScaleOnLostFocus = 0;
            this.txtDm_Thuc_An.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDm_Thuc_An.OldValue = null;
            this.txtDm_Thuc_An.ReadOnly = true;
            this.txtDm_Thuc_An.Size = new System.Drawing.Size(80, 20);
            this.txtDm_Thuc_An.TabIndex = 14;
            this.txtDm_Thuc_An.Text = StringDecryptor.Get(-1796290526);
            this.txtDm_Thuc_An.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDm_Thuc_An.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtDm_Thuc_An.Value = resources.GetObject(StringDecryptor.Get(-1796404972));
            this.txtDm_Thuc_An.ZeroIsShown = true;
            // 
            // txtDm_Du
            // 
            this.txtDm_Du.AllowNegative = false;
            this.txtDm_Du.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDm_Du.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDm_Du.Location = new System.Drawing.Point(87, 91);
            this.txtDm_Du.Name = StringDecryptor.Get(-1796404991);
            this.txtDm_Du.NumericPrecision = 2;
            this.txtDm_Du.NumericScaleOnFocus = 0;
            this.txtDm_Du.NumericScaleOnLostFocus = 0;
            this.txtDm_Du.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDm_Du.OldValue = null;
            this.txtDm_Du.ReadOnly = true;
            this.txtDm_Du.Size = new System.Drawing.Size(80, 20);
            this.txtDm_Du.TabIndex = 13;
            this.txtDm_Du.Text = StringDecryptor.Get(-1796290526);
            this.txtDm_Du.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDm_Du.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtDm_Du.Value = resources.GetObject(StringDecryptor.Get(-1796404944));
            this.txtDm_Du.ZeroIsShown = true;
            // 
            // txtDm_Trung
            // 
            this.txtDm_Trung.AllowNegative = false;
            this.txtDm_Trung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDm_Trung.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDm_Trung.Location = new System.Drawing.Point(6, 91);
            this.txtDm_Trung.Name = StringDecryptor.Get(-1796404771);
            this.txtDm_Trung.NumericPrecision = 2;
            this.txtDm_Trung.NumericScaleOnFocus = 0;
            this.txtDm_Trung.NumericScaleOnLostFocus = 0;
            this.txtDm_Trung.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDm_Trung.OldValue = null;
            this.txtDm_Trung.ReadOnly = true;
            this.txtDm_Trung.Size = new System.Drawing.Size(80, 20);
            this.txtDm_Trung.TabIndex = 12;
            this.txtDm_Trung.Text = StringDecryptor.Get(-1796290526);
            this.txtDm_Trung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDm_Trung.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtDm_Trung.Value = resources.GetObject(StringDecryptor.Get(-1796404788));
            this.txtDm_Trung.ZeroIsShown = true;
            // 
            // lblHeaderThoi
            // 
            this.lblHeaderThoi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHeaderThoi.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblHeaderThoi.Location = new System.Drawing.Point(492, 25);
            this.lblHeaderThoi.Name = StringDecryptor.Get(-1796404743);
            this.lblHeaderThoi.Size = new System.Drawing.Size(161, 32);
            this.lblHeaderThoi.TabIndex = 3;
            this.lblHeaderThoi.Text = StringDecryptor.Get(-1796422208);
            this.lblHeaderThoi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeaderThoi.TextStringID = 1743;
            // 
            // lblHeaderCa
            // 
            this.lblHeaderCa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHeaderCa.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblHeaderCa.Location = new System.Drawing.Point(330, 25);
            this.lblHeaderCa.Name = StringDecryptor.Get(-1796404757);
            this.lblHeaderCa.Size = new System.Drawing.Size(161, 32);
            this.lblHeaderCa.TabIndex = 2;
            this.lblHeaderCa.Text = StringDecryptor.Get(-1796422299);
            this.lblHeaderCa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeaderCa.TextStringID = 2069;
            // 
            // lblHeaderThucAn
            // 
            this.lblHeaderThucAn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHeaderThucAn.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblHeaderThucAn.Location = new System.Drawing.Point(168, 25);
            this.lblHeaderThucAn.Name = StringDecryptor.Get(-1796404835);
            this.lblHeaderThucAn.Size = new System.Drawing.Size(161, 32);
            this.lblHeaderThucAn.TabIndex = 1;
            this.lblHeaderThucAn.Text = StringDecryptor.Get(-1796422472);
            this.lblHeaderThucAn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeaderThucAn.TextStringID = 1745;
            // 
            // lblHeaderTrung
            // 
            this.lblHeaderTrung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHeaderTrung.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblHeaderTrung.Location = new System.Drawing.Point(6, 25);
            this.lblHeaderTrung.Name = StringDecryptor.Get(-1796404849);
            this.lblHeaderTrung.Size = new System.Drawing.Size(161, 32);
            this.lblHeaderTrung.TabIndex = 0;
            this.lblHeaderTrung.Text = StringDecryptor.Get(-1796422418);
            this.lblHeaderTrung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeaderTrung.TextStringID = 1744;
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.grdDetails);
            this.grpDetails.Controls.Add(this.txtHs_Tc);
            this.grpDetails.Controls.Add(this.lblHs_Tc);
            this.grpDetails.Controls.Add(this.txtMa_Scaps);
            this.grpDetails.Controls.Add(this.lblMa_Scaps);
            this.grpDetails.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.grpDetails.Location = new System.Drawing.Point(454, 83);
            this.grpDetails.Name = StringDecryptor.Get(-1796284340);
            this.grpDetails.Size = new System.Drawing.Size(337, 303);
            this.grpDetails.TabIndex = 11;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = StringDecryptor.Get(-1796404863);
            this.grpDetails.TextStringID = 2059;
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            this.grdDetails.CheckColor = false;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMa_Scaps,
            this.colHs_Tc});
            this.grdDetails.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.grdDetails.IsParentBrowser = false;
            this.grdDetails.Location = new System.Drawing.Point(4, 90);
            this.grdDetails.Name = StringDecryptor.Get(-1796404830);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.Size = new System.Drawing.Size(329, 209);
            this.grdDetails.TabIndex = 4;
            // 
            // colMa_Scaps
            // 
            this.colMa_Scaps.DataPropertyName = StringDecryptor.Get(-1796316391);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colMa_Scaps.DefaultCellStyle = dataGridViewCellStyle2;
            this.colMa_Scaps.HeaderText = StringDecryptor.Get(-1796401581);
            this.colMa_Scaps.Name = StringDecryptor.Get(-1796281869);
            this.colMa_Scaps.ReadOnly = true;
            this.colMa_Scaps.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_Scaps.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Scaps.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.colMa_Scaps.Width = 206;
            this.colMa_Scaps.ZeroIsShown = true;
            this.colMa_Scaps.ZeroIsValid = true;
            // 
            // colHs_Tc
            // 
            this.colHs_Tc.DataPropertyName = StringDecryptor.Get(-1796401550);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHs_Tc.DefaultCellStyle = dataGridViewCellStyle3;
            this.colHs_Tc.HeaderText = StringDecryptor.Get(-1796401562);
            this.colHs_Tc.Name = StringDecryptor.Get(-1796281963);
            this.colHs_Tc.ReadOnly = true;
            this.colHs_Tc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colHs_Tc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colHs_Tc.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.colHs_Tc.Width = 120;
            this.colHs_Tc.ZeroIsShown = true;
            this.colHs_Tc.ZeroIsValid = true;
            // 
            // txtHs_Tc
            // 
            this.txtHs_Tc.AllowNegative = false;
            this.txtHs_Tc.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtHs_Tc.Location = new System.Drawing.Point(227, 61);
            this.txtHs_Tc.Name = StringDecryptor.Get(-1796401657);
            this.txtHs_Tc.NumericPrecision = 1;
            this.txtHs_Tc.NumericScaleOnFocus = 0;
            this.txtHs_Tc.NumericScaleOnLostFocus = 0;
            this.txtHs_Tc.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHs_Tc.OldValue = null;
            this.txtHs_Tc.ReadOnly = true;
            this.txtHs_Tc.Size = new System.Drawing.Size(104, 20);
            this.txtHs_Tc.TabIndex = 3;
            this.txtHs_Tc.Text = StringDecryptor.Get(-1796290526);
            this.txtHs_Tc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHs_Tc.UserTextNumericFormat = EZInstance.TextNumericFormat.Percent;
            this.txtHs_Tc.Value = resources.GetObject(StringDecryptor.Get(-1796401610));
            this.txtHs_Tc.ZeroIsShown = true;
            // 
            // lblHs_Tc
            // 
            this.lblHs_Tc.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblHs_Tc.Location = new System.Drawing.Point(4, 57);
            this.lblHs_Tc.Name = StringDecryptor.Get(-1796401629);
            this.lblHs_Tc.Size = new System.Drawing.Size(192, 28);
            this.lblHs_Tc.TabIndex = 2;
            this.lblHs_Tc.Text = StringDecryptor.Get(-1796401562);
            this.lblHs_Tc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHs_Tc.TextStringID = 2056;
            // 
            // txtMa_Scaps
            // 
            this.txtMa_Scaps.AllowNegative = false;
            this.txtMa_Scaps.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtMa_Scaps.Location = new System.Drawing.Point(227, 29);
            this.txtMa_Scaps.Name = StringDecryptor.Get(-1796214332);
            this.txtMa_Scaps.NumericPrecision = 1;
            this.txtMa_Scaps.NumericScaleOnFocus = 0;
            this.txtMa_Scaps.NumericScaleOnLostFocus = 0;
            this.txtMa_Scaps.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMa_Scaps.OldValue = null;
            this.txtMa_Scaps.ReadOnly = true;
            this.txtMa_Scaps.Size = new System.Drawing.Size(104, 20);
            this.txtMa_Scaps.TabIndex = 1;
            this.txtMa_Scaps.Text = StringDecryptor.Get(-1796290526);
            this.txtMa_Scaps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMa_Scaps.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtMa_Scaps.Value = resources.GetObject(StringDecryptor.Get(-1796214282));
            this.txtMa_Scaps.ZeroIsShown = true;
            // 
            // lblMa_Scaps
            // 
            this.lblMa_Scaps.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblMa_Scaps.Location = new System.Drawing.Point(4, 25);
            this.lblMa_Scaps.Name = StringDecryptor.Get(-1796214440);
            this.lblMa_Scaps.Size = new System.Drawing.Size(192, 28);
            this.lblMa_Scaps.TabIndex = 0;
            this.lblMa_Scaps.Text = StringDecryptor.Get(-1796401581);
            this.lblMa_Scaps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Scaps.TextStringID = 2055;
            // 
            // btnDeleteDetails
            // 
            this.btnDeleteDetails.BackgroundImage = ((System.Drawing.Image)(Resources2.bx()));
            this.btnDeleteDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteDetails.Enabled = false;
            this.btnDeleteDetails.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.btnDeleteDetails.Location = new System.Drawing.Point(753, 74);
            this.btnDeleteDetails.Name = StringDecryptor.Get(-1796401454);
            this.btnDeleteDetails.Size = new System.Drawing.Size(28, 26);
            this.btnDeleteDetails.TabIndex = 14;
            this.btnDeleteDetails.TabStop = false;
            this.btnDeleteDetails.UseVisualStyleBackColor = true;
            this.btnDeleteDetails.Click += new System.EventHandler(this.btnDeleteDetails_Click);
            // 
            // btnSaveDetails
            // 
            this.btnSaveDetails.BackgroundImage = ((System.Drawing.Image)(Resources2.dq()));
            this.btnSaveDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveDetails.Enabled = false;
            this.btnSaveDetails.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.btnSaveDetails.Location = new System.Drawing.Point(725, 74);
            this.btnSaveDetails.Name = StringDecryptor.Get(-1796401412);
            this.btnSaveDetails.Size = new System.Drawing.Size(28, 26);
            this.btnSaveDetails.TabIndex = 13;
            this.btnSaveDetails.TabStop = false;
            this.btnSaveDetails.UseVisualStyleBackColor = true;
            this.btnSaveDetails.Click += new System.EventHandler(this.btnSaveDetails_Click);
            // 
            // btnAddDetails
            // 
            this.btnAddDetails.BackgroundImage = ((System.Drawing.Image)(Resources2.xxi()));
            this.btnAddDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddDetails.Enabled = false;
            this.btnAddDetails.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.btnAddDetails.Location = new System.Drawing.Point(697, 74);
            this.btnAddDetails.Name = StringDecryptor.Get(-1796401432);
            this.btnAddDetails.Size = new System.Drawing.Size(28, 26);
            this.btnAddDetails.TabIndex = 12;
            this.btnAddDetails.TabStop = false;
            this.btnAddDetails.UseVisualStyleBackColor = true;
            this.btnAddDetails.Click += new System.EventHandler(this.btnAddDetails_Click);
            // 
            // txtUserID
            // 
            this.txtUserID.BackColor = System.Drawing.Color.Aquamarine;
            this.txtUserID.CheckTextSearched = false;
            this.txtUserID.Enabled = false;
            this.txtUserID.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtUserID.Location = new System.Drawing.Point(728, 37);
            this.txtUserID.Name = StringDecryptor.Get(-1796283712);
            this.txtUserID.OldValue = null;
            this.txtUserID.Size = new System.Drawing.Size(58, 20);
            this.txtUserID.TabIndex = 5;
            this.txtUserID.Text = StringDecryptor.Get(-1796283666);
            this.txtUserID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUserID.Value = StringDecryptor.Get(-1796283666);
            // 
            // lblLine
            // 
            this.lblLine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLine.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblLine.Location = new System.Drawing.Point(128, 66);
            this.lblLine.Name = StringDecryptor.Get(-1796247962);
            this.lblLine.Size = new System.Drawing.Size(667, 2);
            this.lblLine.TabIndex = 6;
            // 
            // grpQuantity
            // 
            this.grpQuantity.Controls.Add(this.txtSl_Trung);
            this.grpQuantity.Controls.Add(this.txtTl_Trung);
            this.grpQuantity.Controls.Add(this.lblTl_Trung);
            this.grpQuantity.Controls.Add(this.lblSl_Trung);
            this.grpQuantity.Controls.Add(this.txtSl_Hau);
            this.grpQuantity.Controls.Add(this.lblSl_Hau);
            this.grpQuantity.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.grpQuantity.Location = new System.Drawing.Point(132, 83);
            this.grpQuantity.Name = StringDecryptor.Get(-1796354031);
            this.grpQuantity.Size = new System.Drawing.Size(316, 93);
            this.grpQuantity.TabIndex = 7;
            this.grpQuantity.TabStop = false;
            this.grpQuantity.Text = StringDecryptor.Get(-1796401513);
            this.grpQuantity.TextStringID = 2058;
            // 
            // txtSl_Trung
            // 
            this.txtSl_Trung.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtSl_Trung.Location = new System.Drawing.Point(33, 61);
            this.txtSl_Trung.Name = StringDecryptor.Get(-1796401504);
            this.txtSl_Trung.NumericScaleOnFocus = 0;
            this.txtSl_Trung.NumericScaleOnLostFocus = 0;
            this.txtSl_Trung.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSl_Trung.OldValue = resources.GetObject(StringDecryptor.Get(-1796401328));
            this.txtSl_Trung.ReadOnly = true;
            this.txtSl_Trung.Size = new System.Drawing.Size(43, 20);
            this.txtSl_Trung.TabIndex = 3;
            this.txtSl_Trung.Text = StringDecryptor.Get(-1796290526);
            this.txtSl_Trung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSl_Trung.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.txtSl_Trung.Value = resources.GetObject(StringDecryptor.Get(-1796401287));
            this.txtSl_Trung.ZeroIsShown = true;
            // 
            // txtTl_Trung
            // 
            this.txtTl_Trung.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtTl_Trung.Location = new System.Drawing.Point(229, 61);
            this.txtTl_Trung.Name = StringDecryptor.Get(-1796401309);
            this.txtTl_Trung.NumericScaleOnFocus = 0;
            this.txtTl_Trung.NumericScaleOnLostFocus = 0;
            this.txtTl_Trung.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTl_Trung.OldValue = resources.GetObject(StringDecryptor.Get(-1796401394));
            this.txtTl_Trung.ReadOnly = true;
            this.txtTl_Trung.Size = new System.Drawing.Size(76, 20);
            this.txtTl_Trung.TabIndex = 5;
            this.txtTl_Trung.Text = StringDecryptor.Get(-1796290526);
            this.txtTl_Trung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTl_Trung.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.txtTl_Trung.Value = resources.GetObject(StringDecryptor.Get(-1796401358));
            this.txtTl_Trung.ZeroIsShown = true;
            // 
            // lblTl_Trung
            // 
            this.lblTl_Trung.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblTl_Trung.Location = new System.Drawing.Point(82, 57);
            this.lblTl_Trung.Name = StringDecryptor.Get(-1796401189);
            this.lblTl_Trung.Size = new System.Drawing.Size(141, 28);
            this.lblTl_Trung.TabIndex = 4;
            this.lblTl_Trung.Text = StringDecryptor.Get(-1796401210);
            this.lblTl_Trung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTl_Trung.TextStringID = 2062;
            // 
            // lblSl_Trung
            // 
            this.lblSl_Trung.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblSl_Trung.Location = new System.Drawing.Point(6, 57);
            this.lblSl_Trung.Name = StringDecryptor.Get(-1796401269);
            this.lblSl_Trung.Size = new System.Drawing.Size(21, 28);
            this.lblSl_Trung.TabIndex = 2;
            this.lblSl_Trung.Text = StringDecryptor.Get(-1796401221);
            this.lblSl_Trung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSl_Trung.TextStringID = 2061;
            // 
            // txtSl_Hau
            // 
            this.txtSl_Hau.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtSl_Hau.Location = new System.Drawing.Point(229, 29);
            this.txtSl_Hau.Name = StringDecryptor.Get(-1796401234);
            this.txtSl_Hau.NumericScaleOnFocus = 0;
            this.txtSl_Hau.NumericScaleOnLostFocus = 0;
            this.txtSl_Hau.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSl_Hau.OldValue = resources.GetObject(StringDecryptor.Get(-1796402083));
            this.txtSl_Hau.ReadOnly = true;
            this.txtSl_Hau.Size = new System.Drawing.Size(76, 20);
            this.txtSl_Hau.TabIndex = 1;
            this.txtSl_Hau.Text = StringDecryptor.Get(-1796290526);
            this.txtSl_Hau.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSl_Hau.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.txtSl_Hau.Value = resources.GetObject(StringDecryptor.Get(-1796402111));
            this.txtSl_Hau.ZeroIsShown = true;
            // 
            // lblSl_Hau
            // 
            this.lblSl_Hau.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblSl_Hau.Location = new System.Drawing.Point(6, 25);
            this.lblSl_Hau.Name = StringDecryptor.Get(-1796402074);
            this.lblSl_Hau.Size = new System.Drawing.Size(192, 28);
            this.lblSl_Hau.TabIndex = 0;
            this.lblSl_Hau.Text = StringDecryptor.Get(-1796402155);
            this.lblSl_Hau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSl_Hau.TextStringID = 2060;
            // 
            // grpFeed
            // 
            this.grpFeed.Controls.Add(this.txtWt_Thuc_An);
            this.grpFeed.Controls.Add(this.lblWt_Thuc_An);
            this.grpFeed.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.grpFeed.Location = new System.Drawing.Point(132, 325);
            this.grpFeed.Name = StringDecryptor.Get(-1796284293);
            this.grpFeed.Size = new System.Drawing.Size(316, 61);
            this.grpFeed.TabIndex = 9;
            this.grpFeed.TabStop = false;
            this.grpFeed.Text = StringDecryptor.Get(-1796402114);
            this.grpFeed.TextStringID = 2066;
            // 
            // txtWt_Thuc_An
            // 
            this.txtWt_Thuc_An.AllowNegative = false;
            this.txtWt_Thuc_An.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtWt_Thuc_An.Location = new System.Drawing.Point(229, 29);
            this.txtWt_Thuc_An.Name = StringDecryptor.Get(-1796421334);
            this.txtWt_Thuc_An.NumericScaleOnFocus = 0;
            this.txtWt_Thuc_An.NumericScaleOnLostFocus = 0;
            this.txtWt_Thuc_An.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtWt_Thuc_An.OldValue = resources.GetObject(StringDecryptor.Get(-1796401957));
            this.txtWt_Thuc_An.ReadOnly = true;
            this.txtWt_Thuc_An.Size = new System.Drawing.Size(76, 20);
            this.txtWt_Thuc_An.TabIndex = 1;
            this.txtWt_Thuc_An.Text = StringDecryptor.Get(-1796290526);
            this.txtWt_Thuc_An.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWt_Thuc_An.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.txtWt_Thuc_An.Value = resources.GetObject(StringDecryptor.Get(-1796421160));
            this.txtWt_Thuc_An.ZeroIsShown = true;
            // 
            // lblWt_Thuc_An
            // 
            this.lblWt_Thuc_An.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblWt_Thuc_An.Location = new System.Drawing.Point(6, 25);
            this.lblWt_Thuc_An.Name = StringDecryptor.Get(-1796421273);
            this.lblWt_Thuc_An.Size = new System.Drawing.Size(192, 28);
            this.lblWt_Thuc_An.TabIndex = 0;
            this.lblWt_Thuc_An.Text = StringDecryptor.Get(-1796401922);
            this.lblWt_Thuc_An.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWt_Thuc_An.TextStringID = 2067;
            // 
            // grpWeight
            // 
            this.grpWeight.Controls.Add(this.txtWt_Hau);
            this.grpWeight.Controls.Add(this.lblWt_Hau);
            this.grpWeight.Controls.Add(this.txtWt_Chet);
            this.grpWeight.Controls.Add(this.lblWt_Chet);
            this.grpWeight.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.grpWeight.Location = new System.Drawing.Point(132, 204);
            this.grpWeight.Name = StringDecryptor.Get(-1796326581);
            this.grpWeight.Size = new System.Drawing.Size(316, 93);
            this.grpWeight.TabIndex = 8;
            this.grpWeight.TabStop = false;
            this.grpWeight.Text = StringDecryptor.Get(-1796402031);
            this.grpWeight.TextStringID = 2063;
            // 
            // txtWt_Hau
            // 
            this.txtWt_Hau.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtWt_Hau.Location = new System.Drawing.Point(203, 61);
            this.txtWt_Hau.Name = StringDecryptor.Get(-1796222180);
            this.txtWt_Hau.NumericScaleOnFocus = 0;
            this.txtWt_Hau.NumericScaleOnLostFocus = 0;
            this.txtWt_Hau.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtWt_Hau.OldValue = resources.GetObject(StringDecryptor.Get(-1796401852));
            this.txtWt_Hau.ReadOnly = true;
            this.txtWt_Hau.Size = new System.Drawing.Size(102, 20);
            this.txtWt_Hau.TabIndex = 3;
            this.txtWt_Hau.Text = StringDecryptor.Get(-1796290526);
            this.txtWt_Hau.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWt_Hau.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtWt_Hau.Value = resources.GetObject(StringDecryptor.Get(-1796222193));
            this.txtWt_Hau.ZeroIsShown = true;
            // 
            // lblWt_Hau
            // 
            this.lblWt_Hau.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblWt_Hau.Location = new System.Drawing.Point(6, 57);
            this.lblWt_Hau.Name = StringDecryptor.Get(-1796222152);
            this.lblWt_Hau.Size = new System.Drawing.Size(192, 28);
            this.lblWt_Hau.TabIndex = 2;
            this.lblWt_Hau.Text = StringDecryptor.Get(-1796401812);
            this.lblWt_Hau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWt_Hau.TextStringID = 2065;
            // 
            // txtWt_Chet
            // 
            this.txtWt_Chet.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.txtWt_Chet.Location = new System.Drawing.Point(203, 29);
            this.txtWt_Chet.Name = StringDecryptor.Get(-1796213964);
            this.txtWt_Chet.NumericScaleOnFocus = 0;
            this.txtWt_Chet.NumericScaleOnLostFocus = 0;
            this.txtWt_Chet.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtWt_Chet.OldValue = resources.GetObject(StringDecryptor.Get(-1796401909));
            this.txtWt_Chet.ReadOnly = true;
            this.txtWt_Chet.Size = new System.Drawing.Size(102, 20);
            this.txtWt_Chet.TabIndex = 1;
            this.txtWt_Chet.Text = StringDecryptor.Get(-1796290526);
            this.txtWt_Chet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWt_Chet.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.txtWt_Chet.Value = resources.GetObject(StringDecryptor.Get(-1796213977));
            this.txtWt_Chet.ZeroIsShown = true;
            // 
            // lblWt_Chet
            // 
            this.lblWt_Chet.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.lblWt_Chet.Location = new System.Drawing.Point(6, 25);
            this.lblWt_Chet.Name = StringDecryptor.Get(-1796421260);
            this.lblWt_Chet.Size = new System.Drawing.Size(192, 28);
            this.lblWt_Chet.TabIndex = 0;
            this.lblWt_Chet.Text = StringDecryptor.Get(-1796401869);
            this.lblWt_Chet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWt_Chet.TextStringID = 2064;
            // 
            // FormPMMemvars
            // 
            this.ClientSize = new System.Drawing.Size(796, 517);
            this.Controls.Add(this.btnDeleteDetails);
            this.Controls.Add(this.btnSaveDetails);
            this.Controls.Add(this.btnAddDetails);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.grpQuantity);
            this.Controls.Add(this.grpFeed);
            this.Controls.Add(this.grpWeight);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.txtUserID);
            this.Controls.Add(this.grpNorms);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.grdMaster);
            this.Controls.Add(this.lblNgay_Ps);
            this.Controls.Add(this.txtNgay_Ad);
            this.Controls.Add(this.txtNgay_Ps);
            this.Controls.Add(this.lblNgay_Ad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecryptor.Get(-1796401883);
            this.Text = StringDecryptor.Get(-1796401711);
            this.TextStringID = 2057;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ad, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ad, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ps, 0);
            this.Controls.SetChildIndex(this.grdMaster, 0);
            this.Controls.SetChildIndex(this.toolStripMain, 0);
            this.Controls.SetChildIndex(this.grpNorms, 0);
            this.Controls.SetChildIndex(this.txtUserID, 0);
            this.Controls.SetChildIndex(this.lblLine, 0);
            this.Controls.SetChildIndex(this.grpWeight, 0);
            this.Controls.SetChildIndex(this.grpFeed, 0);
            this.Controls.SetChildIndex(this.grpQuantity, 0);
            this.Controls.SetChildIndex(this.grpDetails, 0);
            this.Controls.SetChildIndex(this.btnAddDetails, 0);
            this.Controls.SetChildIndex(this.btnSaveDetails, 0);
            this.Controls.SetChildIndex(this.btnDeleteDetails, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdMaster)).EndInit();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.grpNorms.ResumeLayout(false);
            this.grpNorms.PerformLayout();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            this.grpQuantity.ResumeLayout(false);
            this.grpQuantity.PerformLayout();
            this.grpFeed.ResumeLayout(false);
            this.grpFeed.PerformLayout();
            this.grpWeight.ResumeLayout(false);
            this.grpWeight.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public RALNOBEX.Controls.TextDate txtNgay_Ad;
        public RALNOBEX.Controls.TextDate txtNgay_Ps;
        private RALNOBEX.Controls.LabelControl lblNgay_Ad;
        private RALNOBEX.Controls.LabelControl lblNgay_Ps;
        private RALNOBEX.Controls.GridControl grdMaster;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton btnNew;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnClose;
        private RALNOBEX.Controls.GBoxControl grpNorms;
        private RALNOBEX.Controls.GBoxControl grpDetails;
        private RALNOBEX.Controls.TextNumeric txtHs_Tc;
        private RALNOBEX.Controls.LabelControl lblHs_Tc;
        private RALNOBEX.Controls.TextNumeric txtMa_Scaps;
        private RALNOBEX.Controls.LabelControl lblMa_Scaps;
        private RALNOBEX.Controls.BtnControl btnDeleteDetails;
        private RALNOBEX.Controls.BtnControl btnSaveDetails;
        private RALNOBEX.Controls.BtnControl btnAddDetails;
        private RALNOBEX.Controls.GridControl grdDetails;
        private RALNOBEX.Controls.TextControl txtUserID;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNgay_Ps;
        private RALNOBEX.Controls.LabelControl lblDm_Trung;
        private RALNOBEX.Controls.LabelControl lblHeaderTrung;
        private RALNOBEX.Controls.LabelControl lblLine;
        private RALNOBEX.Controls.GBoxControl grpQuantity;
        private RALNOBEX.Controls.TextNumeric txtSl_Trung;
        private RALNOBEX.Controls.TextNumeric txtTl_Trung;
        private RALNOBEX.Controls.LabelControl lblTl_Trung;
        private RALNOBEX.Controls.LabelControl lblSl_Trung;
        private RALNOBEX.Controls.TextNumeric txtSl_Hau;
        private RALNOBEX.Controls.LabelControl lblSl_Hau;
        private RALNOBEX.Controls.GBoxControl grpFeed;
        private RALNOBEX.Controls.TextNumeric txtWt_Thuc_An;
        private RALNOBEX.Controls.LabelControl lblWt_Thuc_An;
        private RALNOBEX.Controls.GBoxControl grpWeight;
        private RALNOBEX.Controls.TextNumeric txtWt_Hau;
        private RALNOBEX.Controls.LabelControl lblWt_Hau;
        private RALNOBEX.Controls.TextNumeric txtWt_Chet;
        private RALNOBEX.Controls.LabelControl lblWt_Chet;
        private RALNOBEX.Controls.LabelControl lblHeaderCa;
        private RALNOBEX.Controls.LabelControl lblHeaderThucAn;
        private RALNOBEX.Controls.TextNumeric txtDm_Vv;
        private RALNOBEX.Controls.TextNumeric txtDm_Thoi;
        private RALNOBEX.Controls.TextNumeric txtDm_Vd;
        private RALNOBEX.Controls.TextNumeric txtDm_Ca;
        private RALNOBEX.Controls.TextNumeric txtDm_Chet;
        private RALNOBEX.Controls.TextNumeric txtDm_Thuc_An;
        private RALNOBEX.Controls.TextNumeric txtDm_Du;
        private RALNOBEX.Controls.TextNumeric txtDm_Trung;
        private RALNOBEX.Controls.LabelControl lblHeaderThoi;
        private RALNOBEX.Controls.LabelControl lblDm_Vv;
        private RALNOBEX.Controls.LabelControl lblDm_Thoi;
        private RALNOBEX.Controls.LabelControl lblDm_Vd;
        private RALNOBEX.Controls.LabelControl lblDm_Ca;
        private RALNOBEX.Controls.LabelControl lblDm_Chet;
        private RALNOBEX.Controls.LabelControl lblDm_Thuc_An;
        private RALNOBEX.Controls.LabelControl lblDm_Du;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colMa_Scaps;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colHs_Tc;
    }
}
