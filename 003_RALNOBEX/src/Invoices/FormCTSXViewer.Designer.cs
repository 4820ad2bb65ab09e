using System;

namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Dialog xem chứng từ Chuyển kho
    /// </summary>
    public class FormCTSXViewer : RALNOBEX.Controls.FormHistoryViewer
    {
        private System.ComponentModel.IContainer components = null;

        private RALNOBEX.Controls.TextControl txtDien_Giai_Ve;
        private RALNOBEX.Controls.TextControl txtDien_Giai;
        private RALNOBEX.Controls.TextControl txtName_Ve;
        private RALNOBEX.Controls.TextControl txtName;

        #region "Khai báo controls"

        private RALNOBEX.Controls.LabelControl lblDien_Giai;
        private RALNOBEX.Controls.LabelControl lblDien_Giai_Ve;
        private RALNOBEX.Controls.TextSearch txtMa_Hopdong_131;
        private RALNOBEX.Controls.LabelControl lblMa_Hopdong_131;
        private RALNOBEX.Controls.TextSearch txtMa_Bo_Phan_131;
        private RALNOBEX.Controls.LabelControl lblMa_Bo_Phan_131;
        private RALNOBEX.Controls.LabelControl lblTKChiPhi1;
        private RALNOBEX.Controls.GridDetail grdChildRe;
        private RALNOBEX.Controls.TextControl txtName_131;
        private RALNOBEX.Controls.TextControl txtName_330;
        private RALNOBEX.Controls.TextControl txtDien_Giai_SA;
        private RALNOBEX.Controls.TextSearch txtMa_330;
        private RALNOBEX.Controls.TextSearch txtMa_131;
        private RALNOBEX.Controls.LabelControl lblMaKH2;
        private RALNOBEX.Controls.LabelControl lblMaKH3;
        private RALNOBEX.Controls.TextDate txtNgay_Ph;
        private RALNOBEX.Controls.LabelControl lblNgay_Ph;
        #endregion

        #region "Khai báo Columns"

        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Vt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTen_Vt;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn colDvt;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Kho_i;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colMa_Kho_n;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn colSo_Luong;
        private NorvaVel.CTSXDataAccess BusinessAddRe = new NorvaVel.CTSXDataAccess();
        #endregion

        public FormCTSXViewer()
        {
            InitializeComponent();
            this.colMa_Vt.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(644, true);
            this.colTen_Vt.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(1184, true);
            this.colDvt.HeaderText = EZInstance.GetTextString(340, false) + " " + EZInstance.GetTextString(334, true);
            this.colMa_Kho_i.HeaderText = EZInstance.GetTextString(323, true);
            this.colMa_Kho_n.HeaderText = EZInstance.GetTextString(324, true);
            this.colSo_Luong.HeaderText = EZInstance.GetTextString(335, true);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCTSXViewer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblDien_Giai = new RALNOBEX.Controls.LabelControl();
            this.lblDien_Giai_Ve = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Hopdong_131 = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Hopdong_131 = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Bo_Phan_131 = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Bo_Phan_131 = new RALNOBEX.Controls.LabelControl();
            this.lblTKChiPhi1 = new RALNOBEX.Controls.LabelControl();
            this.grdChildRe = new RALNOBEX.Controls.GridDetail();
            this.txtName_Ve = new RALNOBEX.Controls.TextControl();
            this.txtName = new RALNOBEX.Controls.TextControl();
            this.txtName_131 = new RALNOBEX.Controls.TextControl();
            this.txtName_330 = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai_Ve = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
            this.txtDien_Giai_SA = new RALNOBEX.Controls.TextControl();
            this.txtMa_330 = new RALNOBEX.Controls.TextSearch();
            this.txtMa_131 = new RALNOBEX.Controls.TextSearch();
            this.lblMaKH2 = new RALNOBEX.Controls.LabelControl();
            this.lblMaKH3 = new RALNOBEX.Controls.LabelControl();
            this.txtNgay_Ph = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ph = new RALNOBEX.Controls.LabelControl();
            this.colMa_Vt = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colTen_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDvt = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.colMa_Kho_i = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colMa_Kho_n = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colSo_Luong = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdChildRe)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.TabIndex = 16;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.TabIndex = 15;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.TabIndex = 14;
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.TabIndex = 1;
            // 
            // txtNgay_Ps
            // 
            this.txtNgay_Ps.TabIndex = 0;
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.TabIndex = 2;
            // 
            // txtDien_Giai
            // 
            this.txtDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai.CheckTextSearched = false;
            this.txtDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai.Location = new System.Drawing.Point(594, 210);
            this.txtDien_Giai.MaxLength = 254;
            this.txtDien_Giai.Name = "txtDien_Giai";
            this.txtDien_Giai.OldValue = null;
            this.txtDien_Giai.ReadOnly = true;
            this.txtDien_Giai.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai.TabIndex = 11;
            this.txtDien_Giai.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai.Value = ((object)(resources.GetObject("txtDien_Giai.Value")));
            // 
            // txtDien_Giai_Ve
            // 
            this.txtDien_Giai_Ve.CheckTextSearched = false;
            this.txtDien_Giai_Ve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai_Ve.Location = new System.Drawing.Point(98, 210);
            this.txtDien_Giai_Ve.MaxLength = 254;
            this.txtDien_Giai_Ve.Name = "txtDien_Giai_Ve";
            this.txtDien_Giai_Ve.OldValue = null;
            this.txtDien_Giai_Ve.ReadOnly = true;
            this.txtDien_Giai_Ve.Size = new System.Drawing.Size(400, 20);
            this.txtDien_Giai_Ve.TabIndex = 10;
            this.txtDien_Giai_Ve.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtDien_Giai_Ve.Value = ((object)(resources.GetObject("txtDien_Giai_Ve.Value")));
            // 
            // txtName_Ve
            // 
            this.txtName_Ve.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName_Ve.BackColor = System.Drawing.SystemColors.Control;
            this.txtName_Ve.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName_Ve.CheckTextSearched = false;
            this.txtName_Ve.Enabled = false;
            this.txtName_Ve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtName_Ve.ForeColor = System.Drawing.Color.Blue;
            this.txtName_Ve.Location = new System.Drawing.Point(223, 181);
            this.txtName_Ve.Name = "txtName_Ve";
            this.txtName_Ve.OldValue = null;
            this.txtName_Ve.Size = new System.Drawing.Size(771, 13);
            this.txtName_Ve.TabIndex = 86;
            this.txtName_Ve.Value = ((object)(resources.GetObject("txtName_Ve.Value")));
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.SystemColors.Control;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.CheckTextSearched = false;
            this.txtName.Enabled = false;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtName.ForeColor = System.Drawing.Color.Blue;
            this.txtName.Location = new System.Drawing.Point(223, 149);
            this.txtName.Name = "txtName";
            this.txtName.OldValue = null;
            this.txtName.Size = new System.Drawing.Size(771, 13);
            this.txtName.TabIndex = 87;
            this.txtName.Value = ((object)(resources.GetObject("txtName.Value")));
            // 
            // lblDien_Giai
            // 
            this.lblDien_Giai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDien_Giai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai.Location = new System.Drawing.Point(508, 206);
            this.lblDien_Giai.Name = "lblDien_Giai";
            this.lblDien_Giai.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai.TabIndex = 80;
            this.lblDien_Giai.Text = "Explanation";
            this.lblDien_Giai.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDien_Giai.TextStringID = 286;
            // 
            // lblDien_Giai_Ve
            // 
            this.lblDien_Giai_Ve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDien_Giai_Ve.Location = new System.Drawing.Point(12, 206);
            this.lblDien_Giai_Ve.Name = "lblDien_Giai_Ve";
            this.lblDien_Giai_Ve.Size = new System.Drawing.Size(80, 28);
            this.lblDien_Giai_Ve.TabIndex = 81;
            this.lblDien_Giai_Ve.Text = "Explanation";
            this.lblDien_Giai_Ve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDien_Giai_Ve.TextStringID = 285;
            // 
            // txtMa_Hopdong_131
            // 
            this.txtMa_Hopdong_131.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hopdong_131.CheckTextSearched = false;
            this.txtMa_Hopdong_131.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hopdong_131.EmptyIsValid = true;
            this.txtMa_Hopdong_131.FieldDisplay = "Ten_Hd";
            this.txtMa_Hopdong_131.FieldName = "";
            this.txtMa_Hopdong_131.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hopdong_131.FoundIsValid = true;
            this.txtMa_Hopdong_131.Location = new System.Drawing.Point(99, 178);
            this.txtMa_Hopdong_131.MaxLength = 32;
            this.txtMa_Hopdong_131.Name = "txtMa_Hopdong_131";
            this.txtMa_Hopdong_131.OldValue = null;
            this.txtMa_Hopdong_131.ReadOnly = true;
            this.txtMa_Hopdong_131.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Hopdong_131.TabIndex = 9;
            this.txtMa_Hopdong_131.TableName = "Hopdong";
            this.txtMa_Hopdong_131.TextDisplay = this.txtName_Ve;
            this.txtMa_Hopdong_131.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hopdong_131.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Hopdong_131.Value = ((object)(resources.GetObject("txtMa_Hopdong_131.Value")));
            // 
            // lblMa_Hopdong_131
            // 
            this.lblMa_Hopdong_131.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Hopdong_131.Location = new System.Drawing.Point(12, 174);
            this.lblMa_Hopdong_131.Name = "lblMa_Hopdong_131";
            this.lblMa_Hopdong_131.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Hopdong_131.TabIndex = 82;
            this.lblMa_Hopdong_131.Text = "Debit contract";
            this.lblMa_Hopdong_131.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hopdong_131.TextStringID = 324;
            // 
            // txtMa_Bo_Phan_131
            // 
            this.txtMa_Bo_Phan_131.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bo_Phan_131.CheckTextSearched = false;
            this.txtMa_Bo_Phan_131.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bo_Phan_131.EmptyIsValid = true;
            this.txtMa_Bo_Phan_131.FieldDisplay = "Ten_Dt";
            this.txtMa_Bo_Phan_131.FieldName = "";
            this.txtMa_Bo_Phan_131.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bo_Phan_131.FoundIsValid = true;
            this.txtMa_Bo_Phan_131.Location = new System.Drawing.Point(99, 146);
            this.txtMa_Bo_Phan_131.MaxLength = 32;
            this.txtMa_Bo_Phan_131.Name = "txtMa_Bo_Phan_131";
            this.txtMa_Bo_Phan_131.OldValue = null;
            this.txtMa_Bo_Phan_131.ReadOnly = true;
            this.txtMa_Bo_Phan_131.Size = new System.Drawing.Size(118, 20);
            this.txtMa_Bo_Phan_131.TabIndex = 8;
            this.txtMa_Bo_Phan_131.TableName = "Dmdt";
            this.txtMa_Bo_Phan_131.TextDisplay = this.txtName;
            this.txtMa_Bo_Phan_131.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bo_Phan_131.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Bo_Phan_131.Value = ((object)(resources.GetObject("txtMa_Bo_Phan_131.Value")));
            // 
            // lblMa_Bo_Phan_131
            // 
            this.lblMa_Bo_Phan_131.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Bo_Phan_131.Location = new System.Drawing.Point(12, 142);
            this.lblMa_Bo_Phan_131.Name = "lblMa_Bo_Phan_131";
            this.lblMa_Bo_Phan_131.Size = new System.Drawing.Size(80, 28);
            this.lblMa_Bo_Phan_131.TabIndex = 83;
            this.lblMa_Bo_Phan_131.Text = "Debit department";
            this.lblMa_Bo_Phan_131.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bo_Phan_131.TextStringID = 323;
            // 
            // lblTKChiPhi1
            // 
            this.lblTKChiPhi1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTKChiPhi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTKChiPhi1.Location = new System.Drawing.Point(12, 625);
            this.lblTKChiPhi1.Name = "lblTKChiPhi1";
            this.lblTKChiPhi1.Size = new System.Drawing.Size(80, 28);
            this.lblTKChiPhi1.TabIndex = 99;
            this.lblTKChiPhi1.Text = "Cost accounting";
            this.lblTKChiPhi1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTKChiPhi1.TextStringID = 330;
            // 
            // grdChildRe
            // 
            this.grdChildRe.AllowUserToAddRows = false;
            this.grdChildRe.AllowUserToDeleteRows = false;
            this.grdChildRe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdChildRe.CheckAutoSize = true;
            this.grdChildRe.CheckColor = false;
            this.grdChildRe.ColumnHeadersHeight = 46;
            this.grdChildRe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdChildRe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMa_Vt,
            this.colTen_Vt,
            this.colDvt,
            this.colMa_Kho_i,
            this.colMa_Kho_n,
            this.colSo_Luong});
            this.grdChildRe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdChildRe.IsParentBrowser = false;
            this.grdChildRe.Location = new System.Drawing.Point(0, 237);
            this.grdChildRe.Name = "grdChildRe";
            this.grdChildRe.Size = new System.Drawing.Size(1006, 385);
            this.grdChildRe.TabIndex = 12;
            // 
            // txtName_131
            // 
            this.txtName_131.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName_131.CheckTextSearched = false;
            this.txtName_131.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtName_131.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtName_131.Location = new System.Drawing.Point(99, 629);
            this.txtName_131.MaxLength = 254;
            this.txtName_131.Name = "txtName_131";
            this.txtName_131.OldValue = null;
            this.txtName_131.ReadOnly = true;
            this.txtName_131.Size = new System.Drawing.Size(895, 20);
            this.txtName_131.TabIndex = 13;
            this.txtName_131.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
            this.txtName_131.Value = ((object)(resources.GetObject("txtName_131.Value")));
            // 
            // txtName_330
            // 
            this.txtName_330.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName_330.BackColor = System.Drawing.SystemColors.Control;
            this.txtName_330.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName_330.CheckTextSearched = false;
            this.txtName_330.Enabled = false;
            this.txtName_330.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtName_330.ForeColor = System.Drawing.Color.Blue;
            this.txtName_330.Location = new System.Drawing.Point(223, 117);
            this.txtName_330.Name = "txtName_330";
            this.txtName_330.OldValue = null;
            this.txtName_330.Size = new System.Drawing.Size(771, 13);
            this.txtName_330.TabIndex = 106;
            this.txtName_330.Value = ((object)(resources.GetObject("txtName_330.Value")));
            // 
            // txtDien_Giai_SA
            // 
            this.txtDien_Giai_SA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDien_Giai_SA.BackColor = System.Drawing.SystemColors.Control;
            this.txtDien_Giai_SA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDien_Giai_SA.CheckTextSearched = false;
            this.txtDien_Giai_SA.Enabled = false;
            this.txtDien_Giai_SA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDien_Giai_SA.ForeColor = System.Drawing.Color.Blue;
            this.txtDien_Giai_SA.Location = new System.Drawing.Point(223, 85);
            this.txtDien_Giai_SA.Name = "txtDien_Giai_SA";
            this.txtDien_Giai_SA.OldValue = null;
            this.txtDien_Giai_SA.Size = new System.Drawing.Size(771, 13);
            this.txtDien_Giai_SA.TabIndex = 107;
            this.txtDien_Giai_SA.Value = ((object)(resources.GetObject("txtDien_Giai_SA.Value")));
            // 
            // txtMa_330
            // 
            this.txtMa_330.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_330.CheckTextSearched = false;
            this.txtMa_330.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_330.FieldDisplay = "Ten_Dt";
            this.txtMa_330.FieldName = "";
            this.txtMa_330.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_330.Location = new System.Drawing.Point(99, 114);
            this.txtMa_330.MaxLength = 32;
            this.txtMa_330.Name = "txtMa_330";
            this.txtMa_330.OldValue = null;
            this.txtMa_330.ReadOnly = true;
            this.txtMa_330.Size = new System.Drawing.Size(118, 20);
            this.txtMa_330.TabIndex = 7;
            this.txtMa_330.TableName = "Dmdt";
            this.txtMa_330.TextDisplay = this.txtName_330;
            this.txtMa_330.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_330.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_330.Value = ((object)(resources.GetObject("txtMa_330.Value")));
            // 
            // txtMa_131
            // 
            this.txtMa_131.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_131.CheckTextSearched = false;
            this.txtMa_131.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_131.FieldDisplay = "Ten_Dt";
            this.txtMa_131.FieldName = "";
            this.txtMa_131.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_131.Location = new System.Drawing.Point(99, 82);
            this.txtMa_131.MaxLength = 32;
            this.txtMa_131.Name = "txtMa_131";
            this.txtMa_131.OldValue = null;
            this.txtMa_131.ReadOnly = true;
            this.txtMa_131.Size = new System.Drawing.Size(118, 20);
            this.txtMa_131.TabIndex = 6;
            this.txtMa_131.TableName = "Dmdt";
            this.txtMa_131.TextDisplay = this.txtDien_Giai_SA;
            this.txtMa_131.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_131.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_131.Value = ((object)(resources.GetObject("txtMa_131.Value")));
            // 
            // lblMaKH2
            // 
            this.lblMaKH2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaKH2.Location = new System.Drawing.Point(12, 110);
            this.lblMaKH2.Name = "lblMaKH2";
            this.lblMaKH2.Size = new System.Drawing.Size(80, 28);
            this.lblMaKH2.TabIndex = 105;
            this.lblMaKH2.Text = "Credit department";
            this.lblMaKH2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaKH2.TextStringID = 509;
            // 
            // lblMaKH3
            // 
            this.lblMaKH3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMaKH3.Location = new System.Drawing.Point(12, 78);
            this.lblMaKH3.Name = "lblMaKH3";
            this.lblMaKH3.Size = new System.Drawing.Size(80, 28);
            this.lblMaKH3.TabIndex = 104;
            this.lblMaKH3.Text = "Credit department";
            this.lblMaKH3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMaKH3.TextStringID = 508;
            // 
            // txtNgay_Ph
            // 
            this.txtNgay_Ph.Enabled = false;
            this.txtNgay_Ph.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtNgay_Ph.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtNgay_Ph.Location = new System.Drawing.Point(475, 50);
            this.txtNgay_Ph.Mask = "  /  /    ";
            this.txtNgay_Ph.Name = "txtNgay_Ph";
            this.txtNgay_Ph.OldValue = null;
            this.txtNgay_Ph.Size = new System.Drawing.Size(79, 20);
            this.txtNgay_Ph.TabIndex = 3;
            this.txtNgay_Ph.Value = ((object)(resources.GetObject("txtNgay_Ph.Value")));
            // 
            // lblNgay_Ph
            // 
            this.lblNgay_Ph.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ph.Location = new System.Drawing.Point(352, 46);
            this.lblNgay_Ph.Name = "lblNgay_Ph";
            this.lblNgay_Ph.Size = new System.Drawing.Size(117, 28);
            this.lblNgay_Ph.TabIndex = 109;
            this.lblNgay_Ph.Text = "Production date";
            this.lblNgay_Ph.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ph.TextStringID = 512;
            // 
            // colMa_Vt
            // 
            this.colMa_Vt.DataPropertyName = "Ma_Vt";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Vt.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMa_Vt.DestinationFields = "Ten_Vt";
            this.colMa_Vt.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Vt.EmptyIsValid = true;
            this.colMa_Vt.HeaderText = "Element code";
            this.colMa_Vt.Name = "colMa_Vt";
            this.colMa_Vt.ReadOnly = true;
            this.colMa_Vt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Vt.SourceFields = "Ten_Vt";
            this.colMa_Vt.TableName = "Dmvt";
            this.colMa_Vt.Width = 102;
            // 
            // colTen_Vt
            // 
            this.colTen_Vt.DataPropertyName = "Ten_Vt";
            this.colTen_Vt.HeaderText = "Element name";
            this.colTen_Vt.Name = "colTen_Vt";
            this.colTen_Vt.ReadOnly = true;
            this.colTen_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTen_Vt.Width = 453;
            // 
            // colDvt
            // 
            this.colDvt.DataPropertyName = "Dvt";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDvt.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDvt.DisabledForeColor = System.Drawing.Color.Blue;
            this.colDvt.HeaderText = "Unit of measure";
            this.colDvt.Name = "colDvt";
            this.colDvt.ReadOnly = true;
            this.colDvt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDvt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDvt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.colDvt.Width = 76;
            // 
            // colMa_Kho_i
            // 
            this.colMa_Kho_i.DataPropertyName = "Ma_Dt";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Kho_i.DefaultCellStyle = dataGridViewCellStyle6;
            this.colMa_Kho_i.DestinationFields = "Ten_Dt";
            this.colMa_Kho_i.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Kho_i.EmptyIsValid = true;
            this.colMa_Kho_i.HeaderText = "Debit department";
            this.colMa_Kho_i.Name = "colMa_Kho_i";
            this.colMa_Kho_i.ReadOnly = true;
            this.colMa_Kho_i.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_Kho_i.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Kho_i.SourceFields = "Ten_Dt";
            this.colMa_Kho_i.TableName = "Dmdt";
            this.colMa_Kho_i.Width = 102;
            // 
            // colMa_Kho_n
            // 
            this.colMa_Kho_n.DataPropertyName = "Ma_Hd";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colMa_Kho_n.DefaultCellStyle = dataGridViewCellStyle7;
            this.colMa_Kho_n.DestinationFields = "Ten_Hd";
            this.colMa_Kho_n.DisabledForeColor = System.Drawing.Color.Blue;
            this.colMa_Kho_n.EmptyIsValid = true;
            this.colMa_Kho_n.HeaderText = "Debit contract";
            this.colMa_Kho_n.Name = "colMa_Kho_n";
            this.colMa_Kho_n.ReadOnly = true;
            this.colMa_Kho_n.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_Kho_n.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Kho_n.SourceFields = "Ten_Hd";
            this.colMa_Kho_n.TableName = "Hopdong";
            this.colMa_Kho_n.Width = 102;
            // 
            // colSo_Luong
            // 
            this.colSo_Luong.DataPropertyName = "So_Luong";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colSo_Luong.DefaultCellStyle = dataGridViewCellStyle8;
            this.colSo_Luong.HeaderText = "Quantity";
            this.colSo_Luong.Name = "colSo_Luong";
            this.colSo_Luong.ReadOnly = true;
            this.colSo_Luong.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSo_Luong.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.colSo_Luong.Width = 128;
            this.colSo_Luong.ZeroIsValid = true;
            // 
            // FormCTSXViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.txtNgay_Ph);
            this.Controls.Add(this.lblNgay_Ph);
            this.Controls.Add(this.txtName_330);
            this.Controls.Add(this.txtDien_Giai_SA);
            this.Controls.Add(this.txtMa_330);
            this.Controls.Add(this.txtMa_131);
            this.Controls.Add(this.lblMaKH2);
            this.Controls.Add(this.lblMaKH3);
            this.Controls.Add(this.lblTKChiPhi1);
            this.Controls.Add(this.txtDien_Giai);
            this.Controls.Add(this.txtDien_Giai_Ve);
            this.Controls.Add(this.txtName_Ve);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblDien_Giai);
            this.Controls.Add(this.lblDien_Giai_Ve);
            this.Controls.Add(this.txtName_131);
            this.Controls.Add(this.txtMa_Hopdong_131);
            this.Controls.Add(this.lblMa_Hopdong_131);
            this.Controls.Add(this.txtMa_Bo_Phan_131);
            this.Controls.Add(this.lblMa_Bo_Phan_131);
            this.Controls.Add(this.grdChildRe);
            this.Name = "FormCTSXViewer";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.grdChildRe, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtSo_Ct, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ps, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ct, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.lblMa_Bo_Phan_131, 0);
            this.Controls.SetChildIndex(this.txtMa_Bo_Phan_131, 0);
            this.Controls.SetChildIndex(this.lblMa_Hopdong_131, 0);
            this.Controls.SetChildIndex(this.txtMa_Hopdong_131, 0);
            this.Controls.SetChildIndex(this.txtName_131, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai_Ve, 0);
            this.Controls.SetChildIndex(this.lblDien_Giai, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.txtName_Ve, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_Ve, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai, 0);
            this.Controls.SetChildIndex(this.lblTKChiPhi1, 0);
            this.Controls.SetChildIndex(this.lblMaKH3, 0);
            this.Controls.SetChildIndex(this.lblMaKH2, 0);
            this.Controls.SetChildIndex(this.txtMa_131, 0);
            this.Controls.SetChildIndex(this.txtMa_330, 0);
            this.Controls.SetChildIndex(this.txtDien_Giai_SA, 0);
            this.Controls.SetChildIndex(this.txtName_330, 0);
            this.Controls.SetChildIndex(this.lblNgay_Ph, 0);
            this.Controls.SetChildIndex(this.txtNgay_Ph, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdChildRe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Hiển thị/ẩn các textbox/control lên màn hình tùy vào các tham số liên quan
        /// Ẩn/Hiện Bộ phận/Hợp đồng/Diễn giải song ngữ/Tiền,số lượng theo tham số...
        /// Thay đổi thông tin trên lưới tùy thuộc vào tham số tương ứng.
        /// </summary>
        internal override void ApplyColumnLayout()
        {
            this.DetailGridBrowser = this.grdChildRe;
            int heightFix = 0;
            //Tham số sử dụng bộ phận
            if (this.EZInvoiceParameters.AllowDepartmentControl != 1)
            {
                heightFix += this.txtMa_Hopdong_131.Top - this.txtMa_Bo_Phan_131.Top;
                //Ẩn các control không sử dụng
                this.lblMa_Bo_Phan_131.Visible = false;
                this.txtMa_Bo_Phan_131.Visible = false;
                this.txtName.Visible = false;
            }

            //Tham số sử dụng Hợp đồng
            if (this.EZInvoiceParameters.AllowContractControl != 1)
            {
                heightFix += this.txtDien_Giai_Ve.Top - this.txtMa_Hopdong_131.Top;
                //Ẩn các control không sử dụng
                this.lblMa_Hopdong_131.Visible = false;
                this.txtMa_Hopdong_131.Visible = false;
                this.txtName_Ve.Visible = false;
            }

            if (heightFix != 0)
            {
                if (this.EZInvoiceParameters.AllowContractControl == 1)
                {
                    this.lblMa_Hopdong_131.Top -= heightFix;
                    this.txtMa_Hopdong_131.Top -= heightFix;
                    this.txtName_Ve.Top -= heightFix;
                }
                this.lblDien_Giai_Ve.Top -= heightFix;
                this.txtDien_Giai_Ve.Top -= heightFix;
                this.lblDien_Giai.Top -= heightFix;
                this.txtDien_Giai.Top -= heightFix;
                this.grdChildRe.Top -= heightFix;
                this.grdChildRe.Height += heightFix;
            }

            //Ẩn diễn giải song ngữ, mặc định hiển thị
            if (this.EZInvoiceParameters.BilingualUsed == false)
            {
                this.lblDien_Giai.Visible = false;
                this.txtDien_Giai.Visible = false;
                //Nới rộng diễn giải bên trái full chiều ngang
                this.txtDien_Giai_Ve.Width = this.txtDien_Giai.Left + this.txtDien_Giai.Width - this.txtDien_Giai_Ve.Left;
                //Chỉnh chiều neo để control nới theo form
                this.txtDien_Giai_Ve.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            }
            //Hiển thị kho nhập/ẩn theo tham số
            if (this.EZInvoiceParameters.AllowDepartmentControl != 2)
            {
                this.DetailGridBrowser.Columns[3].Visible = false;
            }
            //Hiển thị kho xuất/ẩn theo tham số
            if (this.EZInvoiceParameters.AllowContractControl != 2)
            {
                this.DetailGridBrowser.Columns[4].Visible = false;
            }
            if (this.EZInvoiceParameters.FreeFields <= 0)
            {
                heightFix = this.txtMa_Loai1.Top - this.txtName_131.Top;
                this.lblTKChiPhi1.Top += heightFix;
                this.txtName_131.Top += heightFix;
                this.grdChildRe.Height += heightFix;
            }
            base.ApplyColumnLayout();
        }
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            if (this.txtDien_Giai_Ve != null && this.EZInvoiceParameters != null && this.EZInvoiceParameters.BilingualUsed == true)
            {
                int locationWidth = this.ClientSize.Width - 203;
                this.txtDien_Giai_Ve.Width = locationWidth / 2;
                this.txtDien_Giai.Left = this.txtDien_Giai_Ve.Left + this.txtDien_Giai_Ve.Width + 92;
                this.txtDien_Giai.Width = (locationWidth - this.txtDien_Giai_Ve.Width);
                this.lblDien_Giai.Left = this.txtDien_Giai.Left - this.lblDien_Giai.Width - 6;
            }
        }
        internal override void LoadHistory()
        {
            base.LoadHistory();
            this.txtNgay_Ph.Value = this.LocalMasterRow["Ngay_Ph"];
            this.txtMa_131.Value = this.LocalMasterRow["Ma_Dt"];
            this.txtDien_Giai_SA.Value = this.LocalMasterRow["Ten_Dt"];
            this.txtMa_330.Value = this.LocalMasterRow["Ma_Dt_Ng"];
            this.txtName_330.Value = this.LocalMasterRow["Ten_Dt_n"];
            this.txtMa_Bo_Phan_131.Value = this.LocalMasterRow["Ma_Dt"];
            this.txtMa_Bo_Phan_131.Value = this.LocalMasterRow["Ma_Dt"];
            this.txtName.Value = this.LocalMasterRow["Ten_Dt"];
            this.txtMa_Hopdong_131.Value = this.LocalMasterRow["Ma_Hd"];
            this.txtName_Ve.Value = this.LocalMasterRow["Ten_Hd"];
            this.txtDien_Giai_Ve.Value = this.LocalMasterRow["Dien_Giai"];
            this.txtDien_Giai.Value = this.LocalMasterRow["Dien_Giai_SA"];
            this.txtName_131.Value = this.LocalMasterRow["Ten_Dt"];
        }
    }
}
