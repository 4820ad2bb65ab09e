namespace RALNOBEX.ReportForms
{
    partial class FormVCT01Viewer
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            PublicClass.DynamicFontColorClass dynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
            this.ten_vt_view = new RALNOBEX.Controls.TextControl();
            this.ma_vt = new RALNOBEX.Controls.TextSearch();
            this.ma_vt_label = new RALNOBEX.Controls.LabelControl();
            this.ngay_ct_to = new RALNOBEX.Controls.TextDate();
            this.ngay_ct_to_label = new RALNOBEX.Controls.LabelControl();
            this.ngay_ct_from = new RALNOBEX.Controls.TextDate();
            this.ngay_ct_from_label = new RALNOBEX.Controls.LabelControl();
            this.ten_kho_view = new RALNOBEX.Controls.TextControl();
            this.ma_kho = new RALNOBEX.Controls.TextSearch();
            this.ma_kho_label = new RALNOBEX.Controls.LabelControl();
            this.dvt0_label = new RALNOBEX.Controls.LabelControl();
            this.dvt_label = new RALNOBEX.Controls.LabelControl();
            this.dvt0 = new RALNOBEX.Controls.TextControl();
            this.dvt = new RALNOBEX.Controls.TextControl();
            this.ma_px_dc_ck_note = new RALNOBEX.Controls.LabelControl();
            this.ma_px_dc_ck = new RALNOBEX.Controls.TextOption();
            this.ma_px_dc_ck_label = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.ma_px_dc_ck_note);
            this.ReportContainer.Panel1.Controls.Add(this.ma_px_dc_ck);
            this.ReportContainer.Panel1.Controls.Add(this.ma_px_dc_ck_label);
            this.ReportContainer.Panel1.Controls.Add(this.dvt0_label);
            this.ReportContainer.Panel1.Controls.Add(this.dvt_label);
            this.ReportContainer.Panel1.Controls.Add(this.dvt0);
            this.ReportContainer.Panel1.Controls.Add(this.dvt);
            this.ReportContainer.Panel1.Controls.Add(this.ten_kho_view);
            this.ReportContainer.Panel1.Controls.Add(this.ma_kho);
            this.ReportContainer.Panel1.Controls.Add(this.ma_kho_label);
            this.ReportContainer.Panel1.Controls.Add(this.ngay_ct_to);
            this.ReportContainer.Panel1.Controls.Add(this.ngay_ct_to_label);
            this.ReportContainer.Panel1.Controls.Add(this.ngay_ct_from);
            this.ReportContainer.Panel1.Controls.Add(this.ngay_ct_from_label);
            this.ReportContainer.Panel1.Controls.Add(this.ten_vt_view);
            this.ReportContainer.Panel1.Controls.Add(this.ma_vt);
            this.ReportContainer.Panel1.Controls.Add(this.ma_vt_label);
            // 
            // ten_vt_view
            // 
            this.ten_vt_view.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ten_vt_view.BackColor = System.Drawing.SystemColors.Control;
            this.ten_vt_view.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ten_vt_view.CheckTextSearched = false;
            this.ten_vt_view.Enabled = false;
            this.ten_vt_view.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ten_vt_view.ForeColor = System.Drawing.Color.Blue;
            this.ten_vt_view.Location = new System.Drawing.Point(229, 46);
            this.ten_vt_view.Name = "ten_vt_view";
            this.ten_vt_view.OldValue = null;
            this.ten_vt_view.Size = new System.Drawing.Size(458, 13);
            this.ten_vt_view.TabIndex = 5;
            this.ten_vt_view.Value = resources.GetObject("ten_vt_view.Value");
            // 
            // ma_vt
            // 
            this.ma_vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma_vt.CheckTextSearched = false;
            this.ma_vt.DisabledForeColor = System.Drawing.Color.Empty;
            this.ma_vt.EmptyIsValid = true;
            this.ma_vt.FieldDisplay = PublicConst.CLabelFieldName;
            this.ma_vt.FieldName = string.Empty;
            this.ma_vt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_vt.FoundIsValid = true;
            this.ma_vt.Location = new System.Drawing.Point(123, 42);
            this.ma_vt.MaxLength = 32;
            this.ma_vt.Name = "ma_vt";
            this.ma_vt.OldValue = null;
            this.ma_vt.Size = new System.Drawing.Size(100, 20);
            this.ma_vt.TabIndex = 2;
            this.ma_vt.TableName = "dmvt";
            this.ma_vt.TextDisplay = this.ten_vt_view;
            this.ma_vt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ma_vt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ma_vt.Value = resources.GetObject("ma_vt.Value");
            this.ma_vt.Validating += new System.ComponentModel.CancelEventHandler(this.ma_vt_Validating);
            // 
            // ma_vt_label
            // 
            this.ma_vt_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_vt_label.Location = new System.Drawing.Point(12, 38);
            this.ma_vt_label.Name = "ma_vt_label";
            this.ma_vt_label.Size = new System.Drawing.Size(100, 28);
            this.ma_vt_label.TabIndex = 87;
            this.ma_vt_label.Text = "Item";
            this.ma_vt_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ma_vt_label.TextStringID = 332;
            // 
            // ngay_ct_to
            // 
            this.ngay_ct_to.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ngay_ct_to.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ngay_ct_to.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ngay_ct_to.Location = new System.Drawing.Point(351, 74);
            this.ngay_ct_to.Mask = "00/00/0000";
            this.ngay_ct_to.Name = "ngay_ct_to";
            this.ngay_ct_to.OldValue = null;
            this.ngay_ct_to.Size = new System.Drawing.Size(100, 20);
            this.ngay_ct_to.TabIndex = 4;
            this.ngay_ct_to.Value = resources.GetObject("ngay_ct_to.Value");
            // 
            // ngay_ct_to_label
            // 
            this.ngay_ct_to_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ngay_ct_to_label.Location = new System.Drawing.Point(245, 70);
            this.ngay_ct_to_label.Name = "ngay_ct_to_label";
            this.ngay_ct_to_label.Size = new System.Drawing.Size(100, 28);
            this.ngay_ct_to_label.TabIndex = 97;
            this.ngay_ct_to_label.Text = "To date";
            this.ngay_ct_to_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ngay_ct_to_label.TextStringID = 272;
            // 
            // ngay_ct_from
            // 
            this.ngay_ct_from.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ngay_ct_from.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ngay_ct_from.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ngay_ct_from.Location = new System.Drawing.Point(123, 74);
            this.ngay_ct_from.Mask = "00/00/0000";
            this.ngay_ct_from.Name = "ngay_ct_from";
            this.ngay_ct_from.OldValue = null;
            this.ngay_ct_from.Size = new System.Drawing.Size(100, 20);
            this.ngay_ct_from.TabIndex = 3;
            this.ngay_ct_from.Value = resources.GetObject("ngay_ct_from.Value");
            // 
            // ngay_ct_from_label
            // 
            this.ngay_ct_from_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ngay_ct_from_label.Location = new System.Drawing.Point(12, 70);
            this.ngay_ct_from_label.Name = "ngay_ct_from_label";
            this.ngay_ct_from_label.Size = new System.Drawing.Size(100, 28);
            this.ngay_ct_from_label.TabIndex = 98;
            this.ngay_ct_from_label.Text = "From date";
            this.ngay_ct_from_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ngay_ct_from_label.TextStringID = 273;
            // 
            // ten_kho_view
            // 
            this.ten_kho_view.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ten_kho_view.BackColor = System.Drawing.SystemColors.Control;
            this.ten_kho_view.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ten_kho_view.CheckTextSearched = false;
            this.ten_kho_view.Enabled = false;
            this.ten_kho_view.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ten_kho_view.ForeColor = System.Drawing.Color.Blue;
            this.ten_kho_view.Location = new System.Drawing.Point(229, 14);
            this.ten_kho_view.Name = "ten_kho_view";
            this.ten_kho_view.OldValue = null;
            this.ten_kho_view.Size = new System.Drawing.Size(458, 13);
            this.ten_kho_view.TabIndex = 1;
            this.ten_kho_view.Value = resources.GetObject("ten_kho_view.Value");
            // 
            // ma_kho
            // 
            this.ma_kho.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma_kho.CheckTextSearched = false;
            this.ma_kho.DisabledForeColor = System.Drawing.Color.Empty;
            this.ma_kho.EmptyIsValid = true;
            this.ma_kho.FieldDisplay = PublicConst.BLabelFieldName;
            this.ma_kho.FieldName = string.Empty;
            this.ma_kho.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_kho.FoundIsValid = true;
            this.ma_kho.Location = new System.Drawing.Point(123, 10);
            this.ma_kho.MaxLength = 32;
            this.ma_kho.Name = "ma_kho";
            this.ma_kho.OldValue = null;
            this.ma_kho.Size = new System.Drawing.Size(100, 20);
            this.ma_kho.TabIndex = 0;
            this.ma_kho.TableName = "dmkho";
            this.ma_kho.TextDisplay = this.ten_kho_view;
            this.ma_kho.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.ma_kho.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.ma_kho.Value = resources.GetObject("ma_kho.Value");
            // 
            // ma_kho_label
            // 
            this.ma_kho_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_kho_label.Location = new System.Drawing.Point(12, 6);
            this.ma_kho_label.Name = "ma_kho_label";
            this.ma_kho_label.Size = new System.Drawing.Size(100, 28);
            this.ma_kho_label.TabIndex = 108;
            this.ma_kho_label.Text = "Warehouse";
            this.ma_kho_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ma_kho_label.TextStringID = 425;
            // 
            // dvt0_label
            // 
            this.dvt0_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dvt0_label.Location = new System.Drawing.Point(709, 71);
            this.dvt0_label.Name = "dvt0_label";
            this.dvt0_label.Size = new System.Drawing.Size(100, 28);
            this.dvt0_label.TabIndex = 111;
            this.dvt0_label.Text = "Unit 2";
            this.dvt0_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dvt0_label.TextStringID = 1273;
            // 
            // dvt_label
            // 
            this.dvt_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dvt_label.Location = new System.Drawing.Point(476, 70);
            this.dvt_label.Name = "dvt_label";
            this.dvt_label.Size = new System.Drawing.Size(100, 28);
            this.dvt_label.TabIndex = 109;
            this.dvt_label.Text = "Unit";
            this.dvt_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dvt_label.TextStringID = 422;
            // 
            // dvt0
            // 
            this.dvt0.CheckTextSearched = false;
            this.dvt0.DisabledForeColor = System.Drawing.Color.Empty;
            this.dvt0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dvt0.Location = new System.Drawing.Point(815, 75);
            this.dvt0.MaxLength = 20;
            this.dvt0.Name = "dvt0";
            this.dvt0.OldValue = null;
            this.dvt0.Size = new System.Drawing.Size(100, 20);
            this.dvt0.TabIndex = 6;
            this.dvt0.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.dvt0.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.dvt0.Value = resources.GetObject("dvt0.Value");
            // 
            // dvt
            // 
            this.dvt.CheckTextSearched = false;
            this.dvt.DisabledForeColor = System.Drawing.Color.Empty;
            this.dvt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dvt.Location = new System.Drawing.Point(587, 74);
            this.dvt.MaxLength = 20;
            this.dvt.Name = "dvt";
            this.dvt.OldValue = null;
            this.dvt.Size = new System.Drawing.Size(100, 20);
            this.dvt.TabIndex = 5;
            this.dvt.UserTextLength = EZInstance.TextControlLength.ItemUnit;
            this.dvt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.dvt.Value = resources.GetObject("dvt.Value");
            // 
            // ma_px_dc_ck_note
            // 
            this.ma_px_dc_ck_note.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_px_dc_ck_note.ForeColor = System.Drawing.Color.Blue;
            this.ma_px_dc_ck_note.Location = new System.Drawing.Point(843, 6);
            this.ma_px_dc_ck_note.Name = "ma_px_dc_ck_note";
            this.ma_px_dc_ck_note.Size = new System.Drawing.Size(150, 28);
            this.ma_px_dc_ck_note.TabIndex = 115;
            this.ma_px_dc_ck_note.Text = "0 - No, 1 - Yes";
            this.ma_px_dc_ck_note.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ma_px_dc_ck_note.TextStringID = 1837;
            // 
            // ma_px_dc_ck
            // 
            this.ma_px_dc_ck.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ma_px_dc_ck.CheckTextSearched = false;
            this.ma_px_dc_ck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_px_dc_ck.InputMask = "01";
            this.ma_px_dc_ck.Location = new System.Drawing.Point(815, 10);
            this.ma_px_dc_ck.Name = "ma_px_dc_ck";
            this.ma_px_dc_ck.OldValue = null;
            this.ma_px_dc_ck.Size = new System.Drawing.Size(22, 20);
            this.ma_px_dc_ck.TabIndex = 1;
            this.ma_px_dc_ck.Text = PublicConst.VarcharDataType;
            this.ma_px_dc_ck.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ma_px_dc_ck.Value = PublicConst.VarcharDataType;
            // 
            // ma_px_dc_ck_label
            // 
            this.ma_px_dc_ck_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ma_px_dc_ck_label.Location = new System.Drawing.Point(609, 6);
            this.ma_px_dc_ck_label.Name = "ma_px_dc_ck_label";
            this.ma_px_dc_ck_label.Size = new System.Drawing.Size(200, 28);
            this.ma_px_dc_ck_label.TabIndex = 113;
            this.ma_px_dc_ck_label.Text = "Include transfers";
            this.ma_px_dc_ck_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ma_px_dc_ck_label.TextStringID = 1836;
            // 
            // FormVCT01Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "ma_ct = \'\'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass2.DynamicFontColorCondition = "ma_ct <> \'\'";
            dynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.DynamicFontColors.Add(dynamicFontColorClass2);
            this.Name = "FormVCT01Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RALNOBEX.Controls.TextControl ten_vt_view;
        private RALNOBEX.Controls.TextSearch ma_vt;
        private RALNOBEX.Controls.LabelControl ma_vt_label;
        private RALNOBEX.Controls.TextDate ngay_ct_to;
        private RALNOBEX.Controls.LabelControl ngay_ct_to_label;
        private RALNOBEX.Controls.TextDate ngay_ct_from;
        private RALNOBEX.Controls.LabelControl ngay_ct_from_label;
        private RALNOBEX.Controls.TextControl ten_kho_view;
        private RALNOBEX.Controls.TextSearch ma_kho;
        private RALNOBEX.Controls.LabelControl ma_kho_label;
        private RALNOBEX.Controls.LabelControl dvt0_label;
        private RALNOBEX.Controls.LabelControl dvt_label;
        private RALNOBEX.Controls.TextControl dvt0;
        private RALNOBEX.Controls.TextControl dvt;
        private RALNOBEX.Controls.LabelControl ma_px_dc_ck_note;
        private RALNOBEX.Controls.TextOption ma_px_dc_ck;
        private RALNOBEX.Controls.LabelControl ma_px_dc_ck_label;
    }
}
