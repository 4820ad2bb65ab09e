namespace RALNOBEX.Invoices
{
    partial class FormCTBHF4Editor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTBHF4Editor));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gridMaster = new RALNOBEX.Controls.GridControl();
            this.Ma_sp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_kho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ten_sp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ten_sp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_nt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sales_fc = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.XK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gridDetail = new RALNOBEX.Controls.GridControl();
            this.Ma_ct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ten_dt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ten_pb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ngay_ct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ngay_nt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.So_luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.So_luongAV = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.So_luongcl = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.Masterso_luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.XK2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnDisplay = new RALNOBEX.Controls.BtnControl();
            this.btnAccept = new RALNOBEX.Controls.BtnControl();
            this.btnQuit = new RALNOBEX.Controls.BtnControl();
            this.dtpFrom = new RALNOBEX.Controls.TextDate();
            this.lbFrom = new RALNOBEX.Controls.LabelControl();
            this.dtpTo = new RALNOBEX.Controls.TextDate();
            this.lbTo = new RALNOBEX.Controls.LabelControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 45);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gridMaster);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gridDetail);
            this.splitContainer1.Size = new System.Drawing.Size(1006, 643);
            this.splitContainer1.SplitterDistance = 299;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 5;
            // 
            // gridMaster
            // 
            this.gridMaster.AllowUserToAddRows = false;
            this.gridMaster.AllowUserToDeleteRows = false;
            this.gridMaster.CheckAutoSize = true;
            this.gridMaster.CheckColor = false;
            this.gridMaster.ColumnHeadersHeight = 46;
            this.gridMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridMaster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ma_sp,
            this.Ma_kho,
            this.Ten_sp,
            this.Ten_sp2,
            this.Ma_nt,
            this.Sales_fc,
            this.XK});
            this.gridMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridMaster.IsParentBrowser = false;
            this.gridMaster.Location = new System.Drawing.Point(0, 0);
            this.gridMaster.Name = "gridMaster";
            this.gridMaster.Size = new System.Drawing.Size(1006, 299);
            this.gridMaster.TabIndex = 0;
            this.gridMaster.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellEnter);
            this.gridMaster.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaster_CellContentClick);
            // 
            // Ma_sp
            // 
            this.Ma_sp.DataPropertyName = "Ma_sp";
            this.Ma_sp.HeaderText = "Mã vật tư";
            this.Ma_sp.Name = "Ma_sp";
            this.Ma_sp.ReadOnly = true;
            this.Ma_sp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Ma_sp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_sp.Width = 62;
            // 
            // Ma_kho
            // 
            this.Ma_kho.DataPropertyName = "Ma_kho";
            this.Ma_kho.HeaderText = "Mã hàng";
            this.Ma_kho.Name = "Ma_kho";
            this.Ma_kho.ReadOnly = true;
            this.Ma_kho.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_kho.Width = 89;
            // 
            // Ten_sp
            // 
            this.Ten_sp.DataPropertyName = "Ten_sp";
            this.Ten_sp.HeaderText = "Tên vật tư";
            this.Ten_sp.Name = "Ten_sp";
            this.Ten_sp.ReadOnly = true;
            this.Ten_sp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_sp.Width = 225;
            // 
            // Ten_sp2
            // 
            this.Ten_sp2.DataPropertyName = "Ten_sp2";
            this.Ten_sp2.HeaderText = "Tên hàng";
            this.Ten_sp2.Name = "Ten_sp2";
            this.Ten_sp2.ReadOnly = true;
            this.Ten_sp2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_sp2.Width = 223;
            // 
            // Ma_nt
            // 
            this.Ma_nt.DataPropertyName = "Ma_nt";
            this.Ma_nt.HeaderText = "Nguyên tệ";
            this.Ma_nt.Name = "Ma_nt";
            this.Ma_nt.ReadOnly = true;
            this.Ma_nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_nt.Width = 239;
            // 
            // Sales_fc
            // 
            this.Sales_fc.DataPropertyName = "Sales_fc";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Sales_fc.DefaultCellStyle = dataGridViewCellStyle1;
            this.Sales_fc.HeaderText = "XK NT";
            this.Sales_fc.Name = "Sales_fc";
            this.Sales_fc.ReadOnly = true;
            this.Sales_fc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Sales_fc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Sales_fc.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.ForeignAmount;
            this.Sales_fc.Width = 105;
            // 
            // XK
            // 
            this.XK.DataPropertyName = "XK";
            this.XK.HeaderText = "";
            this.XK.Name = "XK";
            this.XK.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.XK.Width = 20;
            // 
            // gridDetail
            // 
            this.gridDetail.AllowUserToAddRows = false;
            this.gridDetail.AllowUserToDeleteRows = false;
            this.gridDetail.CheckAutoSize = true;
            this.gridDetail.CheckColor = false;
            this.gridDetail.ColumnHeadersHeight = 46;
            this.gridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Ma_ct,
            this.Ten_dt,
            this.Ten_pb,
            this.Ngay_ct,
            this.Ngay_nt,
            this.So_luong,
            this.So_luongAV,
            this.So_luongcl,
            this.Masterso_luong,
            this.XK2});
            this.gridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridDetail.IsParentBrowser = false;
            this.gridDetail.Location = new System.Drawing.Point(0, 0);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.Size = new System.Drawing.Size(1006, 343);
            this.gridDetail.TabIndex = 0;
            this.gridDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellContentClick);
            // 
            // Ma_ct
            // 
            this.Ma_ct.DataPropertyName = "Ma_ct";
            this.Ma_ct.HeaderText = "Số hóa đơn";
            this.Ma_ct.Name = "Ma_ct";
            this.Ma_ct.ReadOnly = true;
            this.Ma_ct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ma_ct.Width = 89;
            // 
            // Ten_dt
            // 
            this.Ten_dt.DataPropertyName = "Ten_dt";
            this.Ten_dt.HeaderText = "Đối tượng";
            this.Ten_dt.Name = "Ten_dt";
            this.Ten_dt.ReadOnly = true;
            this.Ten_dt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_dt.Width = 277;
            // 
            // Ten_pb
            // 
            this.Ten_pb.DataPropertyName = "Ten_pb";
            this.Ten_pb.HeaderText = "Bộ phần";
            this.Ten_pb.Name = "Ten_pb";
            this.Ten_pb.ReadOnly = true;
            this.Ten_pb.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ten_pb.Width = 38;
            // 
            // Ngay_ct
            // 
            this.Ngay_ct.DataPropertyName = "Ngay_ct";
            this.Ngay_ct.HeaderText = "Ngày hóa đơn";
            this.Ngay_ct.Name = "Ngay_ct";
            this.Ngay_ct.ReadOnly = true;
            this.Ngay_ct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ngay_ct.Width = 89;
            // 
            // Ngay_nt
            // 
            this.Ngay_nt.DataPropertyName = "Ngay_nt";
            this.Ngay_nt.HeaderText = "Ngày nhập";
            this.Ngay_nt.Name = "Ngay_nt";
            this.Ngay_nt.ReadOnly = true;
            this.Ngay_nt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Ngay_nt.Width = 89;
            // 
            // So_luong
            // 
            this.So_luong.DataPropertyName = "So_luong";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_luong.DefaultCellStyle = dataGridViewCellStyle2;
            this.So_luong.HeaderText = "Số lượng";
            this.So_luong.Name = "So_luong";
            this.So_luong.ReadOnly = true;
            this.So_luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_luong.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.So_luong.Width = 89;
            // 
            // So_luongAV
            // 
            this.So_luongAV.DataPropertyName = "So_luongAV";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_luongAV.DefaultCellStyle = dataGridViewCellStyle3;
            this.So_luongAV.HeaderText = "Đã XK";
            this.So_luongAV.Name = "So_luongAV";
            this.So_luongAV.ReadOnly = true;
            this.So_luongAV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_luongAV.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.So_luongAV.Width = 89;
            // 
            // So_luongcl
            // 
            this.So_luongcl.DataPropertyName = "So_luongcl";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.So_luongcl.DefaultCellStyle = dataGridViewCellStyle4;
            this.So_luongcl.HeaderText = "Chưa XK";
            this.So_luongcl.Name = "So_luongcl";
            this.So_luongcl.ReadOnly = true;
            this.So_luongcl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.So_luongcl.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.So_luongcl.Width = 89;
            // 
            // Masterso_luong
            // 
            this.Masterso_luong.AllowNegative = false;
            this.Masterso_luong.DataPropertyName = "Masterso_luong";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Masterso_luong.DefaultCellStyle = dataGridViewCellStyle5;
            this.Masterso_luong.HeaderText = "XK số lượng";
            this.Masterso_luong.Name = "Masterso_luong";
            this.Masterso_luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Masterso_luong.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.Masterso_luong.Width = 89;
            this.Masterso_luong.ZeroIsValid = true;
            // 
            // XK2
            // 
            this.XK2.DataPropertyName = "XK";
            this.XK2.HeaderText = "";
            this.XK2.Name = "XK2";
            this.XK2.Width = 25;
            // 
            // btnDisplay
            // 
            this.btnDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDisplay.Location = new System.Drawing.Point(562, 12);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(140, 23);
            this.btnDisplay.TabIndex = 2;
            this.btnDisplay.Text = "Hiển thị";
            this.btnDisplay.TextStringID = 339;
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(708, 12);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(140, 23);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = "Đồng ý";
            this.btnAccept.TextStringID = 275;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnQuit.Location = new System.Drawing.Point(854, 12);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(140, 23);
            this.btnQuit.TabIndex = 4;
            this.btnQuit.Text = "Hủy";
            this.btnQuit.TextStringID = 274;
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // dtpFrom
            // 
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpFrom.Location = new System.Drawing.Point(118, 13);
            this.dtpFrom.Mask = "00/00/0000";
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.OldValue = null;
            this.dtpFrom.Size = new System.Drawing.Size(80, 20);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = resources.GetObject("dtpFrom.Value");
            // 
            // lbFrom
            // 
            this.lbFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbFrom.Location = new System.Drawing.Point(12, 9);
            this.lbFrom.Name = "lbFrom";
            this.lbFrom.Size = new System.Drawing.Size(100, 28);
            this.lbFrom.TabIndex = 3;
            this.lbFrom.Text = "Từ ngày";
            this.lbFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbFrom.TextStringID = 411;
            // 
            // dtpTo
            // 
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtpTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpTo.Location = new System.Drawing.Point(290, 13);
            this.dtpTo.Mask = "00/00/0000";
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.OldValue = null;
            this.dtpTo.Size = new System.Drawing.Size(80, 20);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = resources.GetObject("dtpTo.Value");
            // 
            // lbTo
            // 
            this.lbTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbTo.Location = new System.Drawing.Point(204, 9);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new System.Drawing.Size(80, 28);
            this.lbTo.TabIndex = 3;
            this.lbTo.Text = "Đến ngày";
            this.lbTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbTo.TextStringID = 272;
            // 
            // FormCTBHF4Editor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.lbTo);
            this.Controls.Add(this.lbFrom);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnDisplay);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCTBHF4Editor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.btnDisplay, 0);
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnQuit, 0);
            this.Controls.SetChildIndex(this.dtpFrom, 0);
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.Controls.SetChildIndex(this.lbFrom, 0);
            this.Controls.SetChildIndex(this.lbTo, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Controls.GridControl gridMaster;
        private Controls.GridControl gridDetail;
        private Controls.BtnControl btnDisplay;
        private Controls.BtnControl btnAccept;
        private Controls.BtnControl btnQuit;
        private Controls.TextDate dtpFrom;
        private Controls.LabelControl lbFrom;
        private Controls.TextDate dtpTo;
        private Controls.LabelControl lbTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ma_sp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ma_kho;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ten_sp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ten_sp2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ma_nt;
        private Controls.ChildGridControls.NumericColumn Sales_fc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn XK;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ma_ct;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ten_dt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ten_pb;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ngay_ct;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ngay_nt;
        private Controls.ChildGridControls.NumericColumn So_luong;
        private Controls.ChildGridControls.NumericColumn So_luongAV;
        private Controls.ChildGridControls.NumericColumn So_luongcl;
        private Controls.ChildGridControls.NumericColumn Masterso_luong;
        private System.Windows.Forms.DataGridViewCheckBoxColumn XK2;
    }
}
