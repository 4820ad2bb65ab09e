namespace RALNOBEX.ReportForms
{
    partial class FormKQT05Viewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT05Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.LabelDate = new RALNOBEX.Controls.LabelControl();
            this.TextFromDate = new RALNOBEX.Controls.TextDate();
            this.LabelFromAmt = new RALNOBEX.Controls.LabelControl();
            this.TextToDate = new RALNOBEX.Controls.TextDate();
            this.LabelECC = new RALNOBEX.Controls.LabelControl();
            this.TextECC = new RALNOBEX.Controls.TextNumeric();
            this.TextOrg1 = new RALNOBEX.Controls.TextControl();
            this.LabelOrg1 = new RALNOBEX.Controls.LabelControl();
            this.TextClStaff1 = new RALNOBEX.Controls.TextControl();
            this.TextClCrn1 = new RALNOBEX.Controls.TextControl();
            this.TextClStaff2 = new RALNOBEX.Controls.TextControl();
            this.TextClCrn2 = new RALNOBEX.Controls.TextControl();
            this.TextOrg2 = new RALNOBEX.Controls.TextControl();
            this.LabelCl2 = new RALNOBEX.Controls.LabelControl();
            this.LabelCl1 = new RALNOBEX.Controls.LabelControl();
            this.LabelClCrn21 = new RALNOBEX.Controls.LabelControl();
            this.LabelClCrn11 = new RALNOBEX.Controls.LabelControl();
            this.LabelOrg21 = new RALNOBEX.Controls.LabelControl();
            this.LabelClStaff21 = new RALNOBEX.Controls.LabelControl();
            this.TextToAmt = new RALNOBEX.Controls.TextNumeric();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextOrg2);
            this.ReportContainer.Panel1.Controls.Add(this.TextClCrn2);
            this.ReportContainer.Panel1.Controls.Add(this.TextClStaff1);
            this.ReportContainer.Panel1.Controls.Add(this.TextClCrn1);
            this.ReportContainer.Panel1.Controls.Add(this.TextClStaff2);
            this.ReportContainer.Panel1.Controls.Add(this.TextOrg1);
            this.ReportContainer.Panel1.Controls.Add(this.TextToAmt);
            this.ReportContainer.Panel1.Controls.Add(this.TextECC);
            this.ReportContainer.Panel1.Controls.Add(this.TextToDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelFromAmt);
            this.ReportContainer.Panel1.Controls.Add(this.TextFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelECC);
            this.ReportContainer.Panel1.Controls.Add(this.LabelClCrn21);
            this.ReportContainer.Panel1.Controls.Add(this.LabelOrg21);
            this.ReportContainer.Panel1.Controls.Add(this.LabelClCrn11);
            this.ReportContainer.Panel1.Controls.Add(this.LabelCl1);
            this.ReportContainer.Panel1.Controls.Add(this.LabelCl2);
            this.ReportContainer.Panel1.Controls.Add(this.LabelClStaff21);
            this.ReportContainer.Panel1.Controls.Add(this.LabelOrg1);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDate);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // LabelDate
            // 
            this.LabelDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelDate.Location = new System.Drawing.Point(12, 38);
            this.LabelDate.Name = "LabelDate";
            this.LabelDate.Size = new System.Drawing.Size(120, 28);
            this.LabelDate.TabIndex = 4;
            this.LabelDate.Text = "Ngày báo cáo";
            this.LabelDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDate.TextStringID = 2033;
            // 
            // TextFromDate
            // 
            this.TextFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextFromDate.Location = new System.Drawing.Point(143, 10);
            this.TextFromDate.Mask = "  /  /    ";
            this.TextFromDate.Name = "TextFromDate";
            this.TextFromDate.OldValue = null;
            this.TextFromDate.Size = new System.Drawing.Size(100, 20);
            this.TextFromDate.TabIndex = 1;
            this.TextFromDate.Value = ((object)(resources.GetObject("TextFromDate.Value")));
            // 
            // LabelFromAmt
            // 
            this.LabelFromAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelFromAmt.Location = new System.Drawing.Point(244, 6);
            this.LabelFromAmt.Name = "LabelFromAmt";
            this.LabelFromAmt.Size = new System.Drawing.Size(120, 28);
            this.LabelFromAmt.TabIndex = 2;
            this.LabelFromAmt.Text = "Trong khoảng từ";
            this.LabelFromAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelFromAmt.TextStringID = 272;
            // 
            // TextToDate
            // 
            this.TextToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextToDate.Location = new System.Drawing.Point(370, 10);
            this.TextToDate.Mask = "  /  /    ";
            this.TextToDate.Name = "TextToDate";
            this.TextToDate.OldValue = null;
            this.TextToDate.Size = new System.Drawing.Size(100, 20);
            this.TextToDate.TabIndex = 3;
            this.TextToDate.Value = ((object)(resources.GetObject("TextToDate.Value")));
            // 
            // LabelECC
            // 
            this.LabelECC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelECC.Location = new System.Drawing.Point(12, 6);
            this.LabelECC.Name = "LabelECC";
            this.LabelECC.Size = new System.Drawing.Size(120, 28);
            this.LabelECC.TabIndex = 0;
            this.LabelECC.Text = "Từ số";
            this.LabelECC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelECC.TextStringID = 273;
            // 
            // TextECC
            // 
            this.TextECC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextECC.Location = new System.Drawing.Point(143, 42);
            this.TextECC.Name = "TextECC";
            this.TextECC.NumericValue = 0;
            this.TextECC.OldValue = null;
            this.TextECC.Size = new System.Drawing.Size(100, 20);
            this.TextECC.TabIndex = 5;
            this.TextECC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextECC.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.TextECC.Value = ((object)(resources.GetObject("TextECC.Value")));
            // 
            // TextOrg1
            // 
            this.TextOrg1.CheckTextSearched = false;
            this.TextOrg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextOrg1.Location = new System.Drawing.Point(143, 74);
            this.TextOrg1.Name = "TextOrg1";
            this.TextOrg1.OldValue = null;
            this.TextOrg1.Size = new System.Drawing.Size(100, 20);
            this.TextOrg1.TabIndex = 9;
            this.TextOrg1.Value = ((object)(resources.GetObject("TextOrg1.Value")));
            // 
            // LabelOrg1
            // 
            this.LabelOrg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelOrg1.Location = new System.Drawing.Point(12, 70);
            this.LabelOrg1.Name = "LabelOrg1";
            this.LabelOrg1.Size = new System.Drawing.Size(120, 28);
            this.LabelOrg1.TabIndex = 8;
            this.LabelOrg1.Text = "Đơn vị phát hành";
            this.LabelOrg1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelOrg1.TextStringID = 1471;
            // 
            // TextClStaff1
            // 
            this.TextClStaff1.CheckTextSearched = false;
            this.TextClStaff1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextClStaff1.Location = new System.Drawing.Point(597, 74);
            this.TextClStaff1.Name = "TextClStaff1";
            this.TextClStaff1.OldValue = null;
            this.TextClStaff1.Size = new System.Drawing.Size(250, 20);
            this.TextClStaff1.TabIndex = 13;
            this.TextClStaff1.Value = ((object)(resources.GetObject("TextClStaff1.Value")));
            // 
            // TextClCrn1
            // 
            this.TextClCrn1.CheckTextSearched = false;
            this.TextClCrn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextClCrn1.Location = new System.Drawing.Point(370, 74);
            this.TextClCrn1.Name = "TextClCrn1";
            this.TextClCrn1.OldValue = null;
            this.TextClCrn1.Size = new System.Drawing.Size(100, 20);
            this.TextClCrn1.TabIndex = 11;
            this.TextClCrn1.Value = ((object)(resources.GetObject("TextClCrn1.Value")));
            // 
            // TextClStaff2
            // 
            this.TextClStaff2.CheckTextSearched = false;
            this.TextClStaff2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextClStaff2.Location = new System.Drawing.Point(597, 106);
            this.TextClStaff2.Name = "TextClStaff2";
            this.TextClStaff2.OldValue = null;
            this.TextClStaff2.Size = new System.Drawing.Size(250, 20);
            this.TextClStaff2.TabIndex = 19;
            this.TextClStaff2.Value = ((object)(resources.GetObject("TextClStaff2.Value")));
            // 
            // TextClCrn2
            // 
            this.TextClCrn2.CheckTextSearched = false;
            this.TextClCrn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextClCrn2.Location = new System.Drawing.Point(143, 106);
            this.TextClCrn2.Name = "TextClCrn2";
            this.TextClCrn2.OldValue = null;
            this.TextClCrn2.Size = new System.Drawing.Size(100, 20);
            this.TextClCrn2.TabIndex = 15;
            this.TextClCrn2.Value = ((object)(resources.GetObject("TextClCrn2.Value")));
            // 
            // TextOrg2
            // 
            this.TextOrg2.CheckTextSearched = false;
            this.TextOrg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextOrg2.Location = new System.Drawing.Point(370, 106);
            this.TextOrg2.Name = "TextOrg2";
            this.TextOrg2.OldValue = null;
            this.TextOrg2.Size = new System.Drawing.Size(100, 20);
            this.TextOrg2.TabIndex = 17;
            this.TextOrg2.Value = ((object)(resources.GetObject("TextOrg2.Value")));
            // 
            // LabelCl2
            // 
            this.LabelCl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelCl2.Location = new System.Drawing.Point(244, 70);
            this.LabelCl2.Name = "LabelCl2";
            this.LabelCl2.Size = new System.Drawing.Size(120, 28);
            this.LabelCl2.TabIndex = 10;
            this.LabelCl2.Text = "Người nhận";
            this.LabelCl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelCl2.TextStringID = 1472;
            // 
            // LabelCl1
            // 
            this.LabelCl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelCl1.Location = new System.Drawing.Point(12, 102);
            this.LabelCl1.Name = "LabelCl1";
            this.LabelCl1.Size = new System.Drawing.Size(120, 28);
            this.LabelCl1.TabIndex = 14;
            this.LabelCl1.Text = "Ngày phát hành";
            this.LabelCl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelCl1.TextStringID = 328;
            // 
            // LabelClCrn21
            // 
            this.LabelClCrn21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelClCrn21.Location = new System.Drawing.Point(471, 102);
            this.LabelClCrn21.Name = "LabelClCrn21";
            this.LabelClCrn21.Size = new System.Drawing.Size(120, 28);
            this.LabelClCrn21.TabIndex = 18;
            this.LabelClCrn21.Text = "E-mail";
            this.LabelClCrn21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelClCrn21.TextStringID = 329;
            // 
            // LabelClCrn11
            // 
            this.LabelClCrn11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelClCrn11.Location = new System.Drawing.Point(471, 70);
            this.LabelClCrn11.Name = "LabelClCrn11";
            this.LabelClCrn11.Size = new System.Drawing.Size(120, 28);
            this.LabelClCrn11.TabIndex = 12;
            this.LabelClCrn11.Text = "Số chứng minh";
            this.LabelClCrn11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelClCrn11.TextStringID = 1473;
            // 
            // LabelOrg21
            // 
            this.LabelOrg21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelOrg21.Location = new System.Drawing.Point(244, 102);
            this.LabelOrg21.Name = "LabelOrg21";
            this.LabelOrg21.Size = new System.Drawing.Size(120, 28);
            this.LabelOrg21.TabIndex = 16;
            this.LabelOrg21.Text = "Địa chỉ";
            this.LabelOrg21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelOrg21.TextStringID = 1032;
            // 
            // LabelClStaff21
            // 
            this.LabelClStaff21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelClStaff21.Location = new System.Drawing.Point(244, 38);
            this.LabelClStaff21.Name = "LabelClStaff21";
            this.LabelClStaff21.Size = new System.Drawing.Size(120, 28);
            this.LabelClStaff21.TabIndex = 6;
            this.LabelClStaff21.Text = "Số lượng";
            this.LabelClStaff21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelClStaff21.TextStringID = 2034;
            // 
            // TextToAmt
            // 
            this.TextToAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextToAmt.Location = new System.Drawing.Point(370, 42);
            this.TextToAmt.Name = "TextToAmt";
            this.TextToAmt.NumericValue = 0;
            this.TextToAmt.OldValue = null;
            this.TextToAmt.Size = new System.Drawing.Size(100, 20);
            this.TextToAmt.TabIndex = 7;
            this.TextToAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextToAmt.UserTextNumericFormat = EZInstance.TextNumericFormat.LocalAmount;
            this.TextToAmt.Value = ((object)(resources.GetObject("TextToAmt.Value")));
            // 
            // FormKQT05Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "AMOUNT <> 0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKQT05Viewer";
            this.UserLastKey = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Alt)));
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RALNOBEX.Controls.LabelControl LabelDate;
        private RALNOBEX.Controls.TextDate TextFromDate;
        private RALNOBEX.Controls.LabelControl LabelFromAmt;
        private RALNOBEX.Controls.TextDate TextToDate;
        private RALNOBEX.Controls.LabelControl LabelECC;
        private RALNOBEX.Controls.TextNumeric TextECC;
        private RALNOBEX.Controls.TextControl TextOrg1;
        private RALNOBEX.Controls.LabelControl LabelOrg1;
        private RALNOBEX.Controls.TextControl TextClStaff1;
        private RALNOBEX.Controls.TextControl TextClCrn1;
        private RALNOBEX.Controls.TextControl TextClStaff2;
        private RALNOBEX.Controls.TextControl TextClCrn2;
        private RALNOBEX.Controls.TextControl TextOrg2;
        private RALNOBEX.Controls.LabelControl LabelCl2;
        private RALNOBEX.Controls.LabelControl LabelCl1;
        private RALNOBEX.Controls.LabelControl LabelClCrn21;
        private RALNOBEX.Controls.LabelControl LabelClCrn11;
        private RALNOBEX.Controls.LabelControl LabelOrg21;
        private RALNOBEX.Controls.LabelControl LabelClStaff21;
        private RALNOBEX.Controls.TextNumeric TextToAmt;
    }
}
