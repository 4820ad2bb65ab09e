namespace RALNOBEX.Invoices
{
    /// <summary>
    /// Form nhập chứng từ xuất điều chuyển.
    /// </summary>
    public partial class FormCTNXDelivery : RALNOBEX.Controls.FormControl
    {
        #region Controls
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.BtnControl btnCancel;
        private RALNOBEX.Controls.BtnControl btnAccept;
        private RALNOBEX.Controls.TextDate textNgay_Ct;
        private RALNOBEX.Controls.LabelControl labelNgay_Ct;
        private RALNOBEX.Controls.LabelControl labelSeparator;
        private RALNOBEX.Controls.TextControl txtMa_Kho_TextDisplay;
        private RALNOBEX.Controls.TextSearch txtMa_Kho;
        private RALNOBEX.Controls.LabelControl labelMa_Kho;
        private RALNOBEX.Controls.LabelControl labelMa_Nx;
        private RALNOBEX.Controls.TextSearch textMa_Nx;
        private RALNOBEX.Controls.TextControl txtMa_Nx_TextDisplay;
        #endregion
        #region Hàm khởi tạo và hủy
        /// <summary>
        /// Hủy tất cả tài nguyên được sử dụng.
        /// </summary>
        /// <param name="disposing">true nếu quản lý tài nguyên được Dispose, còn lại là false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Phương thức được gọi bởi Hàm khởi tạo.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormCTNXDelivery));
            this.btnCancel = new RALNOBEX.Controls.BtnControl();
            this.btnAccept = new RALNOBEX.Controls.BtnControl();
            this.textNgay_Ct = new RALNOBEX.Controls.TextDate();
            this.labelNgay_Ct = new RALNOBEX.Controls.LabelControl();
            this.labelSeparator = new RALNOBEX.Controls.LabelControl();
            this.txtMa_Kho_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.txtMa_Kho = new RALNOBEX.Controls.TextSearch();
            this.labelMa_Kho = new RALNOBEX.Controls.LabelControl();
            this.labelMa_Nx = new RALNOBEX.Controls.LabelControl();
            this.textMa_Nx = new RALNOBEX.Controls.TextSearch();
            this.txtMa_Nx_TextDisplay = new RALNOBEX.Controls.TextControl();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles)(
                System.Windows.Forms.AnchorStyles.Bottom |
                System.Windows.Forms.AnchorStyles.Right);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font(
                @"Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(223, 144);
            this.btnCancel.Name = @"btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = @" Bỏ qua";
            this.btnCancel.TextStringID = 274;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = (System.Windows.Forms.AnchorStyles)(
                System.Windows.Forms.AnchorStyles.Bottom |
                System.Windows.Forms.AnchorStyles.Right);
            this.btnAccept.Font = new System.Drawing.Font(
                @"Microsoft Sans Serif", 8.25F);
            this.btnAccept.Location = new System.Drawing.Point(97, 144);
            this.btnAccept.Name = @"btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(120, 23);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = @"Chấp nhận";
            this.btnAccept.TextStringID = 275;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // textNgay_Ct
            // 
            this.textNgay_Ct.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textNgay_Ct.Font = new System.Drawing.Font(
                @"Microsoft Sans Serif", 8.25F);
            this.textNgay_Ct.InsertKeyMode =
                System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textNgay_Ct.Location = new System.Drawing.Point(96, 25);
            this.textNgay_Ct.Mask = @"##/##/####";
            this.textNgay_Ct.Name = @"textNgay_Ct";
            this.textNgay_Ct.OldValue = null;
            this.textNgay_Ct.Size = new System.Drawing.Size(100, 20);
            this.textNgay_Ct.TabIndex = 0;
            this.textNgay_Ct.Value = resources.GetObject(@"textNgay_Ct.Value");
            // 
            // labelNgay_Ct
            // 
            this.labelNgay_Ct.Font = new System.Drawing.Font(
                @"Microsoft Sans Serif", 8.25F);
            this.labelNgay_Ct.Location = new System.Drawing.Point(12, 21);
            this.labelNgay_Ct.Name = @"labelNgay_Ct";
            this.labelNgay_Ct.Size = new System.Drawing.Size(79, 28);
            this.labelNgay_Ct.TabIndex = 102;
            this.labelNgay_Ct.Text = @"Ngày chứng từ";
            this.labelNgay_Ct.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNgay_Ct.TextStringID = 269;
            // 
            // labelSeparator
            // 
            this.labelSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSeparator.Font = new System.Drawing.Font(
                @"Microsoft Sans Serif", 8.25F);
            this.labelSeparator.Location = new System.Drawing.Point(12, 125);
            this.labelSeparator.Name = @"labelSeparator";
            this.labelSeparator.Size = new System.Drawing.Size(416, 2);
            this.labelSeparator.TabIndex = 104;
            // 
            // txtMa_Kho_TextDisplay
            // 
            this.txtMa_Kho_TextDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(
                (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right));
            this.txtMa_Kho_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Kho_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Kho_TextDisplay.CheckTextSearched = false;
            this.txtMa_Kho_TextDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Kho_TextDisplay.Enabled = false;
            this.txtMa_Kho_TextDisplay.Font = new System.Drawing.Font(
                @"Microsoft Sans Serif", 8.25F);
            this.txtMa_Kho_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Kho_TextDisplay.Location = new System.Drawing.Point(202, 59);
            this.txtMa_Kho_TextDisplay.Name = @"txtMa_Kho_TextDisplay";
            this.txtMa_Kho_TextDisplay.OldValue = null;
            this.txtMa_Kho_TextDisplay.Size = new System.Drawing.Size(233, 13);
            this.txtMa_Kho_TextDisplay.TabIndex = 119;
            this.txtMa_Kho_TextDisplay.Value = resources.GetObject(@"txtMa_Kho_TextDisplay.Value");
            // 
            // txtMa_Kho
            // 
            this.txtMa_Kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Kho.CheckTextSearched = false;
            this.txtMa_Kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Kho.FieldDisplay = @"Ten_kho";
            this.txtMa_Kho.FieldName = @"";
            this.txtMa_Kho.Font = new System.Drawing.Font(
                @"Microsoft Sans Serif", 8.25F);
            this.txtMa_Kho.Location = new System.Drawing.Point(97, 56);
            this.txtMa_Kho.MaxLength = 32;
            this.txtMa_Kho.Name = @"txtMa_Kho";
            this.txtMa_Kho.OldValue = null;
            this.txtMa_Kho.Size = new System.Drawing.Size(99, 20);
            this.txtMa_Kho.TabIndex = 1;
            this.txtMa_Kho.TableName = @"Kho";
            this.txtMa_Kho.TextDisplay = this.txtMa_Kho_TextDisplay;
            this.txtMa_Kho.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Kho.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Kho.Value = resources.GetObject(@"txtMa_Kho.Value");
            // 
            // labelMa_Kho
            // 
            this.labelMa_Kho.Font = new System.Drawing.Font(
                @"Microsoft Sans Serif", 8.25F);
            this.labelMa_Kho.Location = new System.Drawing.Point(12, 52);
            this.labelMa_Kho.Name = @"labelMa_Kho";
            this.labelMa_Kho.Size = new System.Drawing.Size(79, 28);
            this.labelMa_Kho.TabIndex = 120;
            this.labelMa_Kho.Text = @"Xuất từ kho";
            this.labelMa_Kho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMa_Kho.TextStringID = 502;
            // 
            // labelMa_Nx
            // 
            this.labelMa_Nx.Font = new System.Drawing.Font(
                @"Microsoft Sans Serif", 8.25F);
            this.labelMa_Nx.Location = new System.Drawing.Point(12, 84);
            this.labelMa_Nx.Name = @"labelMa_Nx";
            this.labelMa_Nx.Size = new System.Drawing.Size(79, 28);
            this.labelMa_Nx.TabIndex = 120;
            this.labelMa_Nx.Text = @"Mã nghiệp vụ";
            this.labelMa_Nx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelMa_Nx.TextStringID = 364;
            // 
            // textMa_Nx
            // 
            this.textMa_Nx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textMa_Nx.CheckTextSearched = false;
            this.textMa_Nx.DisabledForeColor = System.Drawing.Color.Empty;
            this.textMa_Nx.FieldDisplay = @"Ten_Nx";
            this.textMa_Nx.FieldName = @"";
            this.textMa_Nx.FirstFilter = @" [Type] IN ('F', 'H', 'I', 'O', 'T')";
            this.textMa_Nx.Font = new System.Drawing.Font(
                @"Microsoft Sans Serif", 8.25F);
            this.textMa_Nx.Location = new System.Drawing.Point(97, 88);
            this.textMa_Nx.MaxLength = 32;
            this.textMa_Nx.Name = @"textMa_Nx";
            this.textMa_Nx.OldValue = null;
            this.textMa_Nx.Size = new System.Drawing.Size(99, 20);
            this.textMa_Nx.TabIndex = 2;
            this.textMa_Nx.TableName = @"Nx";
            this.textMa_Nx.TextDisplay = this.txtMa_Nx_TextDisplay;
            this.textMa_Nx.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textMa_Nx.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textMa_Nx.Value = resources.GetObject(@"textMa_Nx.Value");
            // 
            // txtMa_Nx_TextDisplay
            // 
            this.txtMa_Nx_TextDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(
                (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right));
            this.txtMa_Nx_TextDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.txtMa_Nx_TextDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMa_Nx_TextDisplay.CheckTextSearched = false;
            this.txtMa_Nx_TextDisplay.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtMa_Nx_TextDisplay.Enabled = false;
            this.txtMa_Nx_TextDisplay.Font = new System.Drawing.Font(
                @"Microsoft Sans Serif", 8.25F);
            this.txtMa_Nx_TextDisplay.ForeColor = System.Drawing.Color.Blue;
            this.txtMa_Nx_TextDisplay.Location = new System.Drawing.Point(202, 91);
            this.txtMa_Nx_TextDisplay.Name = @"txtMa_Nx_TextDisplay";
            this.txtMa_Nx_TextDisplay.OldValue = null;
            this.txtMa_Nx_TextDisplay.Size = new System.Drawing.Size(233, 13);
            this.txtMa_Nx_TextDisplay.TabIndex = 119;
            this.txtMa_Nx_TextDisplay.Value = resources.GetObject(@"txtMa_Nx_TextDisplay.Value");
            // 
            // FormCTNXDelivery
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(440, 179);
            this.Controls.Add(this.txtMa_Nx_TextDisplay);
            this.Controls.Add(this.txtMa_Kho_TextDisplay);
            this.Controls.Add(this.textMa_Nx);
            this.Controls.Add(this.labelMa_Nx);
            this.Controls.Add(this.txtMa_Kho);
            this.Controls.Add(this.labelMa_Kho);
            this.Controls.Add(this.labelSeparator);
            this.Controls.Add(this.textNgay_Ct);
            this.Controls.Add(this.labelNgay_Ct);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = @"FormCTNXDelivery";
            this.Text = @"Nhập chứng từ xuất điều chuyển";
            this.TextStringID = 501;
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.labelNgay_Ct, 0);
            this.Controls.SetChildIndex(this.textNgay_Ct, 0);
            this.Controls.SetChildIndex(this.labelSeparator, 0);
            this.Controls.SetChildIndex(this.labelMa_Kho, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho, 0);
            this.Controls.SetChildIndex(this.labelMa_Nx, 0);
            this.Controls.SetChildIndex(this.textMa_Nx, 0);
            this.Controls.SetChildIndex(this.txtMa_Kho_TextDisplay, 0);
            this.Controls.SetChildIndex(this.txtMa_Nx_TextDisplay, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
