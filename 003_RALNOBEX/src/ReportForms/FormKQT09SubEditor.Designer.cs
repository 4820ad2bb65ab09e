namespace RALNOBEX.ReportForms
{
    partial class FormKQT09SubEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT09SubEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtShort = new RALNOBEX.Controls.LabelControl();
            this.txtCong_Thuc = new RALNOBEX.Controls.TextControl();
            this.gridDetail = new RALNOBEX.Controls.GridDetail();
            this.colKyHieu = new RALNOBEX.Controls.ChildGridControls.OptionColumn();
            this.colName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colCodeName = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.colPhepToan = new RALNOBEX.Controls.ChildGridControls.SearchColumn();
            this.lblHeader = new RALNOBEX.Controls.LabelControl();
            this.lblDetail = new RALNOBEX.Controls.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Enabled = false;
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 318);
            this.txtMa_Loai3.Size = new System.Drawing.Size(0, 20);
            this.txtMa_Loai3.Visible = false;
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Enabled = false;
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 318);
            this.txtMa_Loai2.Size = new System.Drawing.Size(0, 20);
            this.txtMa_Loai2.Visible = false;
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Enabled = false;
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 318);
            this.txtMa_Loai1.Size = new System.Drawing.Size(0, 20);
            this.txtMa_Loai1.Visible = false;
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Enabled = false;
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 321);
            this.lblPhan_Loai.Margin = new System.Windows.Forms.Padding(0);
            this.lblPhan_Loai.Size = new System.Drawing.Size(0, 14);
            this.lblPhan_Loai.Text = string.Empty;
            this.lblPhan_Loai.Visible = false;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtShort
            // 
            this.txtShort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtShort.ForeColor = System.Drawing.Color.Blue;
            this.txtShort.Location = new System.Drawing.Point(12, 36);
            this.txtShort.Name = "txtShort";
            this.txtShort.Size = new System.Drawing.Size(586, 14);
            this.txtShort.TabIndex = 40;
            this.txtShort.Text = "Name";
            this.txtShort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCong_Thuc
            // 
            this.txtCong_Thuc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCong_Thuc.Location = new System.Drawing.Point(12, 76);
            this.txtCong_Thuc.Multiline = true;
            this.txtCong_Thuc.Name = "txtCong_Thuc";
            this.txtCong_Thuc.OldValue = null;
            this.txtCong_Thuc.ReadOnly = true;
            this.txtCong_Thuc.Size = new System.Drawing.Size(586, 60);
            this.txtCong_Thuc.TabIndex = 41;
            this.txtCong_Thuc.TabStop = false;
            this.txtCong_Thuc.Value = resources.GetObject("txtCong_Thuc.Value");
            // 
            // gridDetail
            // 
            this.gridDetail.AllowUserToAddRows = false;
            this.gridDetail.AllowUserToDeleteRows = false;
            this.gridDetail.CheckAutoSize = true;
            this.gridDetail.CheckColor = false;
            this.gridDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colKyHieu,
            this.colName,
            this.colCodeName,
            this.colPhepToan});
            this.gridDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridDetail.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.gridDetail.IsParentBrowser = false;
            this.gridDetail.Location = new System.Drawing.Point(12, 174);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridDetail.Size = new System.Drawing.Size(586, 166);
            this.gridDetail.TabIndex = 42;
            this.gridDetail.CellRightLeaved += new System.EventHandler(this.gridDetail_CellRightLeaved);
            this.gridDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDetail_CellEndEdit);
            this.gridDetail.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gridDetail_CellPainting);
            // 
            // colKyHieu
            // 
            this.colKyHieu.DataPropertyName = "K_Ky_Hieu";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colKyHieu.DefaultCellStyle = dataGridViewCellStyle1;
            this.colKyHieu.DisabledForeColor = System.Drawing.Color.Blue;
            this.colKyHieu.HeaderText = "Operator";
            this.colKyHieu.InputMask = "+-*/";
            this.colKyHieu.Name = "K_Ky_Hieu";
            this.colKyHieu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colKyHieu.UserTextLength = EZInstance.TextControlLength.None;
            this.colKyHieu.Width = 80;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "K_Name";
            this.colName.HeaderText = "Symbol";
            this.colName.Name = "K_Name";
            this.colName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colName.Width = 263;
            // 
            // colCodeName
            // 
            this.colCodeName.DataPropertyName = "Code_Name";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCodeName.DefaultCellStyle = dataGridViewCellStyle2;
            this.colCodeName.DisabledForeColor = System.Drawing.Color.Blue;
            this.colCodeName.EmptyIsValid = true;
            this.colCodeName.HeaderText = "Code";
            this.colCodeName.Name = "Code_Name";
            this.colCodeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colCodeName.TableName = "KQT09_Code";
            // 
            // colPhepToan
            // 
            this.colPhepToan.DataPropertyName = "Phep_Toan";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colPhepToan.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPhepToan.DisabledForeColor = System.Drawing.Color.Blue;
            this.colPhepToan.EmptyIsValid = true;
            this.colPhepToan.HeaderText = "Operation";
            this.colPhepToan.Name = "Phep_Toan";
            this.colPhepToan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colPhepToan.TableName = "KQT09_Code";
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblHeader.ForeColor = System.Drawing.Color.Blue;
            this.lblHeader.Location = new System.Drawing.Point(12, 55);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(586, 14);
            this.lblHeader.TabIndex = 40;
            this.lblHeader.Text = "Header";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDetail
            // 
            this.lblDetail.AutoSize = true;
            this.lblDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDetail.ForeColor = System.Drawing.Color.Blue;
            this.lblDetail.Location = new System.Drawing.Point(12, 153);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(60, 14);
            this.lblDetail.TabIndex = 40;
            this.lblDetail.Text = "Detail";
            // 
            // FormKQT09SubEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 352);
            this.Controls.Add(this.txtCong_Thuc);
            this.Controls.Add(this.gridDetail);
            this.Controls.Add(this.txtShort);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblDetail);
            this.Name = "FormKQT09SubEditor";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Formula";
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.lblDetail, 0);
            this.Controls.SetChildIndex(this.lblHeader, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtShort, 0);
            this.Controls.SetChildIndex(this.gridDetail, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.txtCong_Thuc, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RALNOBEX.Controls.LabelControl txtShort;
        private RALNOBEX.Controls.TextControl txtCong_Thuc;
        private RALNOBEX.Controls.GridDetail gridDetail;
        private RALNOBEX.Controls.ChildGridControls.OptionColumn colKyHieu;
        private System.Windows.Forms.DataGridViewComboBoxColumn colName;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colCodeName;
        private RALNOBEX.Controls.ChildGridControls.SearchColumn colPhepToan;
        private RALNOBEX.Controls.LabelControl lblHeader;
        private RALNOBEX.Controls.LabelControl lblDetail;
    }
}
