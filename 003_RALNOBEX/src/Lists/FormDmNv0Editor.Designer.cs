using System;
using System.Windows.Forms;
using RALNOBEX.Controls.ChildGridControls;
using RALNOBEX.Properties;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.Lists
{
    public partial class FormDmNv0Editor
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdDetail = new RALNOBEX.Controls.GridDetail();
            this.colMa_Cn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNgay_Gr = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.colThang_Vt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTinh_Trang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGhi_Chu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNgay_Vt = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            this.colNgay_Cr = new RALNOBEX.Controls.ChildGridControls.DateColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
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
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // grdDetail
            // 
            this.grdDetail.AllowUserToAddRows = false;
            this.grdDetail.AllowUserToDeleteRows = false;
            this.grdDetail.CheckAutoSize = true;
            this.grdDetail.CheckColor = false;
            this.grdDetail.ColumnHeadersHeight = 46;
            this.grdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMa_Cn1,
            this.colNgay_Gr,
            this.colThang_Vt,
            this.colTinh_Trang,
            this.colGhi_Chu,
            this.colNgay_Vt,
            this.colNgay_Cr});
            this.grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grdDetail.IsParentBrowser = false;
            this.grdDetail.Location = new System.Drawing.Point(0, 25);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Size = new System.Drawing.Size(754, 271);
            this.grdDetail.TabIndex = 39;
            this.grdDetail.CellRightLeaved += new System.EventHandler(this.grdDetail_CellRightLeaved);
            this.grdDetail.CurrentRowsRemoved += new System.EventHandler(this.grdDetail_CurrentRowsRemoved);
            this.grdDetail.CellBottomLeftLeaved += new System.EventHandler(this.grdDetail_CellBottomLeftLeaved);
            // 
            // Ma_Cn1
            // 
            this.colMa_Cn1.DataPropertyName = "Ma_Cn1";
            this.colMa_Cn1.FillWeight = 93.08755F;
            this.colMa_Cn1.HeaderText = "Mã cn1 (F3)";
            this.colMa_Cn1.Name = "Ma_Cn1";
            this.colMa_Cn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMa_Cn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colMa_Cn1.Width = 156;
            // 
            // Ngay_Gr
            // 
            this.colNgay_Gr.DataPropertyName = "Ngay_Gr";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colNgay_Gr.DefaultCellStyle = dataGridViewCellStyle1;
            this.colNgay_Gr.FillWeight = 202.3249F;
            this.colNgay_Gr.HeaderText = "Ngày GR";
            this.colNgay_Gr.Name = "Ngay_Gr";
            this.colNgay_Gr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNgay_Gr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNgay_Gr.Width = 62;
            // 
            // Thang_Vt
            // 
            this.colThang_Vt.DataPropertyName = "Thang_Vt";
            this.colThang_Vt.FillWeight = 39.63169F;
            this.colThang_Vt.HeaderText = "Tháng vt";
            this.colThang_Vt.Name = "Thang_Vt";
            this.colThang_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colThang_Vt.Width = 123;
            // 
            // Tinh_Trang
            // 
            this.colTinh_Trang.DataPropertyName = "Tinh_Trang";
            this.colTinh_Trang.FillWeight = 72.42487F;
            this.colTinh_Trang.HeaderText = "Tình trạng";
            this.colTinh_Trang.Name = "Tinh_Trang";
            this.colTinh_Trang.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTinh_Trang.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTinh_Trang.Width = 123;
            // 
            // Ghi_Chu
            // 
            this.colGhi_Chu.DataPropertyName = "Ghi_Chu";
            this.colGhi_Chu.FillWeight = 95.47137F;
            this.colGhi_Chu.HeaderText = "Ghi chú";
            this.colGhi_Chu.Name = "Ghi_Chu";
            this.colGhi_Chu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colGhi_Chu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colGhi_Chu.Width = 123;
            // 
            // Ngay_Vt
            // 
            this.colNgay_Vt.DataPropertyName = "Ngay_Vt";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colNgay_Vt.DefaultCellStyle = dataGridViewCellStyle2;
            this.colNgay_Vt.FillWeight = 97.05963F;
            this.colNgay_Vt.HeaderText = "Ngày DX 1";
            this.colNgay_Vt.Name = "Ngay_Vt";
            this.colNgay_Vt.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNgay_Vt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNgay_Vt.Width = 62;
            // 
            // Ngay_Cr
            // 
            this.colNgay_Cr.DataPropertyName = "Ngay_Cr";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colNgay_Cr.DefaultCellStyle = dataGridViewCellStyle3;
            this.colNgay_Cr.HeaderText = "Ngày DX 2";
            this.colNgay_Cr.Name = "Ngay_Cr";
            this.colNgay_Cr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNgay_Cr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colNgay_Cr.Width = 62;
            // 
            // FormDmNv0Editor
            // 
            this.AddTitleText = "Diễn biến lương";
            this.ClientSize = new System.Drawing.Size(754, 296);
            this.Controls.Add(this.grdDetail);
            this.EditTitleText = "Diễn biến lương";
            this.Name = "FormDmNv0Editor";
            this.ShowAddButton = false;
            this.ShowFreeFields = false;
            this.Text = "Diễn biến lương";
            this.TextStringID = 2182;
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
            this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
            this.Controls.SetChildIndex(this.grdDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataTable detailTable;
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.GridDetail grdDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMa_Cn1;
        private RALNOBEX.Controls.ChildGridControls.DateColumn colNgay_Gr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colThang_Vt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTinh_Trang;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGhi_Chu;
        private RALNOBEX.Controls.ChildGridControls.DateColumn colNgay_Vt;
        private RALNOBEX.Controls.ChildGridControls.DateColumn colNgay_Cr;

        private DmNvDataAccess dmNvDataAccess = new DmNvDataAccess();

    }
}
