namespace RALNOBEX.Lists
{
  partial class FormDmNv3Editor
  {
    /// <summary> 
    /// Biến số cần thiết cho trình thiết kế.
    /// </summary>
    private System.ComponentModel.IContainer components = null;


    private RALNOBEX.Controls.GridDetail gridEducation;
    private System.Windows.Forms.DataGridViewTextBoxColumn NamesColumn;
    private RALNOBEX.Controls.ChildGridControls.DateColumn DateColumn;

    #region Windows Form Designer generated code

    /// <summary> 
    /// Yêu cầu cần thiết cho trình thiết kế - không sửa chữa phương thức này bằng trình soạn thảo mã.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.gridEducation = new RALNOBEX.Controls.GridDetail();
      this.NamesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.DateColumn = new RALNOBEX.Controls.ChildGridControls.DateColumn();
      ((System.ComponentModel.ISupportInitialize)(this.gridEducation)).BeginInit();
      this.SuspendLayout();
      // 
      // txtMa_Loai3
      // 
      this.txtMa_Loai3.Location = new System.Drawing.Point(379, 192);
      // 
      // txtMa_Loai2
      // 
      this.txtMa_Loai2.Location = new System.Drawing.Point(251, 192);
      // 
      // txtMa_Loai1
      // 
      this.txtMa_Loai1.Location = new System.Drawing.Point(123, 192);
      // 
      // lblPhan_Loai
      // 
      this.lblPhan_Loai.Location = new System.Drawing.Point(12, 195);    
      // 
      // TextValidateLastControl
      // 
      this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
      // 
      // gridEducation
      // 
      this.gridEducation.AllowUserToAddRows = false;
      this.gridEducation.AllowUserToDeleteRows = false;
      this.gridEducation.CheckAutoSize = true;
      this.gridEducation.CheckColor = false;
      this.gridEducation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.gridEducation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NamesColumn,
            this.DateColumn});
      this.gridEducation.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridEducation.Font = new System.Drawing.Font("Tahoma", 8.25F);
      this.gridEducation.IsParentBrowser = false;
      this.gridEducation.Location = new System.Drawing.Point(0, 25);
      this.gridEducation.Name = "gridEducation";
      this.gridEducation.Size = new System.Drawing.Size(369, 201);
      this.gridEducation.TabIndex = 39;
      this.gridEducation.CellRightLeaved += new System.EventHandler(gridEducation_EducationRightLeaved);
      this.gridEducation.CurrentRowsRemoved += new System.EventHandler(gridEducation_EducationRowsDetele);
      this.gridEducation.CellBottomLeftLeaved += new System.EventHandler(gridEducation_EducationBottomLeftLeaved);
      // 
      // NamesColumn
      // 
      this.NamesColumn.DataPropertyName = "Ma_Nv";
      this.NamesColumn.FillWeight = 93.08755F;
      this.NamesColumn.HeaderText = "Tỷ suất";
      this.NamesColumn.Name = "NamesColumn";
      this.NamesColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.NamesColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.NamesColumn.Width = 264;
      // 
      // DateColumn
      // 
      this.DateColumn.DataPropertyName = "NNghi";
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.DateColumn.DefaultCellStyle = dataGridViewCellStyle2;
      this.DateColumn.FillWeight = 202.3249F;
      this.DateColumn.HeaderText = "Số ngày";
      this.DateColumn.Name = "DateColumn";
      this.DateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.DateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
      this.DateColumn.Width = 62;
      // 
      // FormDmNv3Editor
      // 
      this.AddTitleText = "Ngỉ phép";
      this.ClientSize = new System.Drawing.Size(369, 226);
      this.Controls.Add(this.gridEducation);
      this.EditTitleText = "Ngỉ phép";
      this.Name = "FormDmNv3Editor";
      this.ShowAddButton = false;
      this.ShowFreeFields = false;
      this.Text = "Ngỉ phép";
      this.TextStringID = 2002;
      this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
      this.Controls.SetChildIndex(this.lblPhan_Loai, 0);
      this.Controls.SetChildIndex(this.txtMa_Loai1, 0);
      this.Controls.SetChildIndex(this.txtMa_Loai2, 0);
      this.Controls.SetChildIndex(this.txtMa_Loai3, 0);
      this.Controls.SetChildIndex(this.gridEducation, 0);
      ((System.ComponentModel.ISupportInitialize)(this.gridEducation)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  
    #endregion
  }
}
