namespace RALNOBEX.Lists
{
    partial class FormDmTs3Editor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.gridDetail = new RALNOBEX.Controls.GridDetail();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numericGridColumn7 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.numericGridColumn8 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.numericGridColumn9 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMa_Loai3
            // 
            this.txtMa_Loai3.Location = new System.Drawing.Point(379, 262);
            // 
            // txtMa_Loai2
            // 
            this.txtMa_Loai2.Location = new System.Drawing.Point(251, 262);
            // 
            // txtMa_Loai1
            // 
            this.txtMa_Loai1.Location = new System.Drawing.Point(123, 262);
            // 
            // lblPhan_Loai
            // 
            this.lblPhan_Loai.Location = new System.Drawing.Point(12, 265);
            // 
            // gridDetail
            // 
            this.gridDetail.AllowUserToAddRows = false;
            this.gridDetail.AllowUserToDeleteRows = false;
            this.gridDetail.CheckAutoSize = true;
            this.gridDetail.CheckColor = false;
            this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.numericGridColumn7,
            this.numericGridColumn8,
            this.numericGridColumn9});
            this.gridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDetail.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridDetail.Location = new System.Drawing.Point(0, 25);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.Size = new System.Drawing.Size(731, 271);
            this.gridDetail.TabIndex = 39;
            this.gridDetail.CurrentRowsRemoved += new System.EventHandler(this.gridDetail_CurrentRowsRemoved);
            this.gridDetail.CellRightLeaved += new System.EventHandler(this.grid_CellRightLeaved);
            this.gridDetail.CellBottomLeftLeaved += new System.EventHandler(this.grid_CellBottomLeftLeaved);
            this.gridDetail.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDetail_CellEndEdit);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Ma_Tro";
            this.dataGridViewTextBoxColumn1.FillWeight = 93.08755F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Mã số";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 204;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Dien_Giai";
            this.dataGridViewTextBoxColumn4.FillWeight = 202.3249F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Diễn giải";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 204;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Kihieu_DViTinh";
            this.dataGridViewTextBoxColumn5.FillWeight = 39.63169F;
            this.dataGridViewTextBoxColumn5.HeaderText = "ĐV";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 40;
            // 
            // numericGridColumn7
            // 
            this.numericGridColumn7.DataPropertyName = "So_Luong";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericGridColumn7.DefaultCellStyle = dataGridViewCellStyle1;
            this.numericGridColumn7.FillWeight = 72.42487F;
            this.numericGridColumn7.HeaderText = "Số lượng";
            this.numericGridColumn7.Name = "numericGridColumn7";
            this.numericGridColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.numericGridColumn7.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.Quantity;
            this.numericGridColumn7.Width = 70;
            // 
            // numericGridColumn8
            // 
            this.numericGridColumn8.DataPropertyName = "Don_Gia_NT";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericGridColumn8.DefaultCellStyle = dataGridViewCellStyle2;
            this.numericGridColumn8.FillWeight = 95.47137F;
            this.numericGridColumn8.HeaderText = "Đơn giá";
            this.numericGridColumn8.Name = "numericGridColumn8";
            this.numericGridColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.numericGridColumn8.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalPrice;
            this.numericGridColumn8.Width = 80;
            this.numericGridColumn8.ZeroIsValid = true;
            // 
            // numericGridColumn9
            // 
            this.numericGridColumn9.DataPropertyName = "Thanh_Tien";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericGridColumn9.DefaultCellStyle = dataGridViewCellStyle3;
            this.numericGridColumn9.FillWeight = 97.05963F;
            this.numericGridColumn9.HeaderText = "Thành tiền";
            this.numericGridColumn9.Name = "numericGridColumn9";
            this.numericGridColumn9.ReadOnly = true;
            this.numericGridColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.numericGridColumn9.UserTextNumericFormat = RALNOBEX.EZInstance.TextNumericFormat.LocalAmount;
            this.numericGridColumn9.Width = 90;
            // 
            // FormDmTs3Editor
            // 
            this.AddTitleText = "Khai báo chi tiết thành phần khuôn mẫu";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(731, 296);
            this.Controls.Add(this.gridDetail);
            this.EditTitleText = "Khai báo chi tiết thành phần khuôn mẫu";
            this.MinimumSize = new System.Drawing.Size(737, 328);
            this.Name = "FormDmTs3Editor";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Khai báo chi tiết thành phần khuôn mẫu";
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.gridDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.GridDetail gridDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn numericGridColumn7;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn numericGridColumn8;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn numericGridColumn9;


    }
}
