namespace RALNOBEX.Invoices
{
    partial class FormCTSX0F4Editor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.gridMaster = new RALNOBEX.Controls.GridControl();
            this.clmnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnToAccountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnToAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnToAccountSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnMasterUsed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gridDetail = new RALNOBEX.Controls.GridControl();
            this.clmnDetailCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnDetailName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnDetailToAccountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnMasterQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnUsedQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmnMasterSubAccountQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.clmnMasterAccountQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.clmnMasterAllDetailQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.clmnQuantity = new RALNOBEX.Controls.ChildGridControls.NumericColumn();
            this.clmnUsed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.buttonUnused = new RALNOBEX.Controls.BtnControl();
            this.buttonOk = new RALNOBEX.Controls.BtnControl();
            this.buttonCancel = new RALNOBEX.Controls.BtnControl();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerMain.Location = new System.Drawing.Point(0, 45);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.gridMaster);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.gridDetail);
            this.splitContainerMain.Size = new System.Drawing.Size(1006, 643);
            this.splitContainerMain.SplitterDistance = 299;
            this.splitContainerMain.SplitterWidth = 1;
            this.splitContainerMain.TabIndex = 0;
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
            this.clmnCode,
            this.clmnName,
            this.clmnToAccountCode,
            this.clmnToAccountName,
            this.clmnToAccountSerial,
            this.clmnDirection,
            this.clmnMasterUsed});
            this.gridMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridMaster.IsParentBrowser = false;
            this.gridMaster.Location = new System.Drawing.Point(0, 0);
            this.gridMaster.Name = "gridMaster";
            this.gridMaster.Size = new System.Drawing.Size(1006, 299);
            this.gridMaster.TabIndex = 0;
            this.gridMaster.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_Master_CellEnter);
            this.gridMaster.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_Master_CellContentClick);
            // 
            // clmnCode
            // 
            this.clmnCode.DataPropertyName = "Code";
            this.clmnCode.HeaderText = "Code";
            this.clmnCode.Name = "clmnCode";
            this.clmnCode.ReadOnly = true;
            this.clmnCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmnCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnCode.Width = 62;
            // 
            // clmnName
            // 
            this.clmnName.DataPropertyName = "Name";
            this.clmnName.HeaderText = "Name";
            this.clmnName.Name = "clmnName";
            this.clmnName.ReadOnly = true;
            this.clmnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnName.Width = 89;
            // 
            // clmnToAccountCode
            // 
            this.clmnToAccountCode.DataPropertyName = "ToAccountCode";
            this.clmnToAccountCode.HeaderText = "Account Code";
            this.clmnToAccountCode.Name = "clmnToAccountCode";
            this.clmnToAccountCode.ReadOnly = true;
            this.clmnToAccountCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnToAccountCode.Width = 227;
            // 
            // clmnToAccountName
            // 
            this.clmnToAccountName.DataPropertyName = "ToAccountName";
            this.clmnToAccountName.HeaderText = "Account Name";
            this.clmnToAccountName.Name = "clmnToAccountName";
            this.clmnToAccountName.ReadOnly = true;
            this.clmnToAccountName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnToAccountName.Width = 223;
            // 
            // clmnToAccountSerial
            // 
            this.clmnToAccountSerial.DataPropertyName = "ToAccountSerial";
            this.clmnToAccountSerial.HeaderText = "Serial";
            this.clmnToAccountSerial.Name = "clmnToAccountSerial";
            this.clmnToAccountSerial.ReadOnly = true;
            this.clmnToAccountSerial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnToAccountSerial.Width = 171;
            // 
            // clmnDirection
            // 
            this.clmnDirection.DataPropertyName = "Direction";
            this.clmnDirection.HeaderText = "Direction";
            this.clmnDirection.Name = "clmnDirection";
            this.clmnDirection.ReadOnly = true;
            this.clmnDirection.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmnDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnDirection.Width = 171;
            // 
            // clmnMasterUsed
            // 
            this.clmnMasterUsed.DataPropertyName = "Column10";
            this.clmnMasterUsed.HeaderText = "";
            this.clmnMasterUsed.Name = "clmnMasterUsed";
            this.clmnMasterUsed.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmnMasterUsed.Width = 20;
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
            this.clmnDetailCode,
            this.clmnDetailName,
            this.clmnDetailToAccountCode,
            this.clmnMasterQuantity,
            this.clmnUsedQuantity,
            this.clmnMasterSubAccountQuantity,
            this.clmnMasterAccountQuantity,
            this.clmnMasterAllDetailQuantity,
            this.clmnQuantity,
            this.clmnUsed});
            this.gridDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridDetail.IsParentBrowser = false;
            this.gridDetail.Location = new System.Drawing.Point(0, 0);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.Size = new System.Drawing.Size(1006, 343);
            this.gridDetail.TabIndex = 0;
            this.gridDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_Detail_CellContentClick);
            // 
            // clmnDetailCode
            // 
            this.clmnDetailCode.DataPropertyName = "DocNo";
            this.clmnDetailCode.HeaderText = "Code";
            this.clmnDetailCode.Name = "clmnDetailCode";
            this.clmnDetailCode.ReadOnly = true;
            this.clmnDetailCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnDetailCode.Width = 89;
            // 
            // clmnDetailName
            // 
            this.clmnDetailName.DataPropertyName = "InStockNo";
            this.clmnDetailName.HeaderText = "Name";
            this.clmnDetailName.Name = "clmnDetailName";
            this.clmnDetailName.ReadOnly = true;
            this.clmnDetailName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnDetailName.Width = 277;
            // 
            // clmnDetailToAccountCode
            // 
            this.clmnDetailToAccountCode.DataPropertyName = "InvoiceNo";
            this.clmnDetailToAccountCode.HeaderText = "Unit";
            this.clmnDetailToAccountCode.Name = "clmnDetailToAccountCode";
            this.clmnDetailToAccountCode.ReadOnly = true;
            this.clmnDetailToAccountCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnDetailToAccountCode.Width = 38;
            // 
            // clmnMasterQuantity
            // 
            this.clmnMasterQuantity.DataPropertyName = "FormOrder";
            this.clmnMasterQuantity.HeaderText = "Department";
            this.clmnMasterQuantity.Name = "clmnMasterQuantity";
            this.clmnMasterQuantity.ReadOnly = true;
            this.clmnMasterQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnMasterQuantity.Width = 89;
            // 
            // clmnUsedQuantity
            // 
            this.clmnUsedQuantity.DataPropertyName = "FormDocNo";
            this.clmnUsedQuantity.HeaderText = "Contract";
            this.clmnUsedQuantity.Name = "clmnUsedQuantity";
            this.clmnUsedQuantity.ReadOnly = true;
            this.clmnUsedQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnUsedQuantity.Width = 89;
            // 
            // clmnMasterSubAccountQuantity
            // 
            this.clmnMasterSubAccountQuantity.DataPropertyName = "SubAccountQuantity";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmnMasterSubAccountQuantity.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmnMasterSubAccountQuantity.HeaderText = "Quantity";
            this.clmnMasterSubAccountQuantity.Name = "clmnMasterSubAccountQuantity";
            this.clmnMasterSubAccountQuantity.ReadOnly = true;
            this.clmnMasterSubAccountQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnMasterSubAccountQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmnMasterSubAccountQuantity.Width = 89;
            // 
            // clmnMasterAccountQuantity
            // 
            this.clmnMasterAccountQuantity.DataPropertyName = "AccountQuantity";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmnMasterAccountQuantity.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmnMasterAccountQuantity.HeaderText = "Used";
            this.clmnMasterAccountQuantity.Name = "clmnMasterAccountQuantity";
            this.clmnMasterAccountQuantity.ReadOnly = true;
            this.clmnMasterAccountQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnMasterAccountQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmnMasterAccountQuantity.Width = 89;
            // 
            // clmnMasterAllDetailQuantity
            // 
            this.clmnMasterAllDetailQuantity.DataPropertyName = "Column4";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmnMasterAllDetailQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmnMasterAllDetailQuantity.HeaderText = "Remaining";
            this.clmnMasterAllDetailQuantity.Name = "clmnMasterAllDetailQuantity";
            this.clmnMasterAllDetailQuantity.ReadOnly = true;
            this.clmnMasterAllDetailQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnMasterAllDetailQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmnMasterAllDetailQuantity.Width = 89;
            // 
            // clmnQuantity
            // 
            this.clmnQuantity.AllowNegative = false;
            this.clmnQuantity.DataPropertyName = "TX_TXTMWLAC_1_FormMWPA0D2_Hafif";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.clmnQuantity.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmnQuantity.HeaderText = "Transfer";
            this.clmnQuantity.Name = "clmnQuantity";
            this.clmnQuantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.clmnQuantity.UserTextNumericFormat = EZInstance.TextNumericFormat.Quantity;
            this.clmnQuantity.Width = 89;
            this.clmnQuantity.ZeroIsValid = true;
            // 
            // clmnUsed
            // 
            this.clmnUsed.DataPropertyName = "Column10";
            this.clmnUsed.HeaderText = "";
            this.clmnUsed.Name = "clmnUsed";
            this.clmnUsed.Width = 25;
            // 
            // buttonUnused
            // 
            this.buttonUnused.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUnused.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonUnused.Location = new System.Drawing.Point(562, 12);
            this.buttonUnused.Name = "buttonUnused";
            this.buttonUnused.Size = new System.Drawing.Size(140, 23);
            this.buttonUnused.TabIndex = 0;
            this.buttonUnused.Text = "Unused";
            this.buttonUnused.TextStringID = 339;
            this.buttonUnused.UseVisualStyleBackColor = true;
            this.buttonUnused.Click += new System.EventHandler(this.Button_Unused_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonOk.Location = new System.Drawing.Point(708, 12);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(140, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.TextStringID = 275;
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.Button_Ok_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonCancel.Location = new System.Drawing.Point(854, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(140, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.TextStringID = 274;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // FormCTSX0F4Editor
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonUnused);
            this.Controls.Add(this.splitContainerMain);
            this.MinimumSize = new System.Drawing.Size(1022, 726);
            this.Name = "FormCTSX0F4Editor";
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.Controls.SetChildIndex(this.splitContainerMain, 0);
            this.Controls.SetChildIndex(this.buttonUnused, 0);
            this.Controls.SetChildIndex(this.buttonOk, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainerMain;
        private RALNOBEX.Controls.GridControl gridMaster;
        private RALNOBEX.Controls.GridControl gridDetail;
        private RALNOBEX.Controls.BtnControl buttonUnused;
        private RALNOBEX.Controls.BtnControl buttonOk;
        private RALNOBEX.Controls.BtnControl buttonCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnToAccountCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnToAccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnToAccountSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnDirection;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmnMasterUsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnDetailCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnDetailName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnDetailToAccountCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnMasterQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmnUsedQuantity;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn clmnMasterSubAccountQuantity;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn clmnMasterAccountQuantity;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn clmnMasterAllDetailQuantity;
        private RALNOBEX.Controls.ChildGridControls.NumericColumn clmnQuantity;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmnUsed;
    }
}
