namespace RALNOBEX.Notification
{
    partial class FormNotificationInvoice
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridCTM = new RALNOBEX.Controls.GridControl();
            this.statusColumn3 = new RALNOBEX.Controls.ChildGridControls.StatusColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numericColumn4 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.numericColumn5 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.numericColumn6 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.numericColumn7 = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridCTM)).BeginInit();
            this.SuspendLayout();
            // 
            // UserTextErrorBalloon
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // gridCTM
            // 
            this.gridCTM.AllowUserToAddRows = false;
            this.gridCTM.AllowUserToDeleteRows = false;
            this.gridCTM.CheckColor = false;
            this.gridCTM.ColumnHeadersHeight = 46;
            this.gridCTM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridCTM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusColumn3,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.numericColumn4,
            this.numericColumn5,
            this.numericColumn6,
            this.numericColumn7,
            this.dataGridViewTextBoxColumn6});
            this.gridCTM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridCTM.FullRowSelect = true;
            this.gridCTM.IsParentBrowser = false;
            this.gridCTM.Location = new System.Drawing.Point(0, 0);
            this.gridCTM.Name = "gridCTM";
            this.gridCTM.ReadOnly = true;
            this.gridCTM.Size = new System.Drawing.Size(916, 358);
            this.gridCTM.TabIndex = 2;
            this.gridCTM.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.onGridDoubleClick);
            this.gridCTM.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.onRowPostPaint);
            // 
            // statusColumn3
            // 
            this.statusColumn3.DataPropertyName = "PXH";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.statusColumn3.DefaultCellStyle = dataGridViewCellStyle1;
            this.statusColumn3.Frozen = true;
            this.statusColumn3.HeaderText = "";
            this.statusColumn3.Name = "statusColumn3";
            this.statusColumn3.ReadOnly = true;
            this.statusColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.statusColumn3.StatusField = 0;
            this.statusColumn3.Width = 22;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "InvoiceId";
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "Số";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn1.Width = 62;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "InvoiceDate";
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Ngày";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "AXH";
            this.dataGridViewTextBoxColumn3.Frozen = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "Tra cứu";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn3.Width = 80;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "BuyerName";
            this.dataGridViewTextBoxColumn4.HeaderText = "Khách hàng";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn4.Width = 80;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "CompanyName";
            this.dataGridViewTextBoxColumn5.HeaderText = "Đơn vị";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn5.Width = 190;
            // 
            // numericColumn4
            // 
            this.numericColumn4.DataPropertyName = "GSXB4";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericColumn4.DefaultCellStyle = dataGridViewCellStyle3;
            this.numericColumn4.HeaderText = "GTGT";
            this.numericColumn4.Name = "numericColumn4";
            this.numericColumn4.ReadOnly = true;
            this.numericColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.numericColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericColumn4.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.numericColumn4.Width = 90;
            this.numericColumn4.ZeroIsValid = true;
            // 
            // numericColumn5
            // 
            this.numericColumn5.DataPropertyName = "PQPXB4";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericColumn5.DefaultCellStyle = dataGridViewCellStyle5;
            this.numericColumn5.HeaderText = "SL hóa đơn";
            this.numericColumn5.Name = "numericColumn5";
            this.numericColumn5.ReadOnly = true;
            this.numericColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericColumn5.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.numericColumn5.Width = 90;
            this.numericColumn5.ZeroIsValid = true;
            // 
            // numericColumn6
            // 
            this.numericColumn6.DataPropertyName = "PQPXB3";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericColumn6.DefaultCellStyle = dataGridViewCellStyle7;
            this.numericColumn6.HeaderText = "SL trả về";
            this.numericColumn6.Name = "numericColumn6";
            this.numericColumn6.ReadOnly = true;
            this.numericColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericColumn6.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.numericColumn6.Width = 90;
            this.numericColumn6.ZeroIsValid = true;
            // 
            // numericColumn7
            // 
            this.numericColumn7.DataPropertyName = "---";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.numericColumn7.DefaultCellStyle = dataGridViewCellStyle9;
            this.numericColumn7.HeaderText = "SL mua";
            this.numericColumn7.Name = "numericColumn7";
            this.numericColumn7.ReadOnly = true;
            this.numericColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.numericColumn7.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.numericColumn7.Width = 90;
            this.numericColumn7.ZeroIsValid = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "UserNameCreated";
            this.dataGridViewTextBoxColumn6.HeaderText = "Người xuất";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn6.Width = 250;
            // 
            // FormNotificationInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 358);
            this.Controls.Add(this.gridCTM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNotificationInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "Đồng ý lập hóa đơn";
            this.TextStringID = 2323;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.onCloseForm);
            this.Controls.SetChildIndex(this.gridCTM, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridCTM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.GridControl gridCTM;
        private Controls.ChildGridControls.StatusColumn statusColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Controls.ChildGridControls.NumericColumn numericColumn4;
        private Controls.ChildGridControls.NumericColumn numericColumn5;
        private Controls.ChildGridControls.NumericColumn numericColumn6;
        private Controls.ChildGridControls.NumericColumn numericColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
    }
}
