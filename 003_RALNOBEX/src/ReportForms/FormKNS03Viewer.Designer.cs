namespace RALNOBEX.ReportForms
{
    partial class FormKNS03Viewer
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormKNS03Viewer));
            this.tbDepartID = new RALNOBEX.Controls.TextControl();
            this.tsDepartID = new RALNOBEX.Controls.TextSearch();
            this.tbFrom = new RALNOBEX.Controls.LabelControl();
            this.dateValue = new RALNOBEX.Controls.TextDate();
            this.lFrom = new RALNOBEX.Controls.LabelControl();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.tsCustomerPID = new RALNOBEX.Controls.TextSearch();
            this.tbCustomerPID = new RALNOBEX.Controls.TextControl();
            this.tsLocalInvoiceMSEnd = new RALNOBEX.Controls.TextNumeric();
            this.tsLocalInvoiceMSStart = new RALNOBEX.Controls.TextNumeric();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.tsLocalInvoiceMSEnd);
            this.ReportContainer.Panel1.Controls.Add(this.tsLocalInvoiceMSStart);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.dateValue);
            this.ReportContainer.Panel1.Controls.Add(this.lFrom);
            this.ReportContainer.Panel1.Controls.Add(this.tbCustomerPID);
            this.ReportContainer.Panel1.Controls.Add(this.tbDepartID);
            this.ReportContainer.Panel1.Controls.Add(this.tsCustomerPID);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.tsDepartID);
            this.ReportContainer.Panel1.Controls.Add(this.tbFrom);
            this.ReportContainer.SplitterDistance = 136;
            this.ReportContainer.TabIndex = 0;
            // 
            // tbDepartID
            // 
            this.tbDepartID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbDepartID.BackColor = System.Drawing.SystemColors.Control;
            this.tbDepartID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDepartID.CheckTextSearched = false;
            this.tbDepartID.Enabled = false;
            this.tbDepartID.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.tbDepartID.ForeColor = System.Drawing.Color.Blue;
            this.tbDepartID.Location = new System.Drawing.Point(229, 45);
            this.tbDepartID.Name = "tbDepartID";
            this.tbDepartID.OldValue = null;
            this.tbDepartID.Size = new System.Drawing.Size(458, 13);
            this.tbDepartID.TabIndex = 4;
            this.tbDepartID.Value = resources.GetObject("tbDepartID.Value");
            // 
            // tsDepartID
            // 
            this.tsDepartID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsDepartID.CheckTextSearched = false;
            this.tsDepartID.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsDepartID.EmptyIsValid = true;
            this.tsDepartID.FieldDisplay = "DepartName";
            this.tsDepartID.FieldName = "";
            this.tsDepartID.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.tsDepartID.FoundIsValid = true;
            this.tsDepartID.Location = new System.Drawing.Point(123, 42);
            this.tsDepartID.MaxLength = 32;
            this.tsDepartID.Name = "tsDepartID";
            this.tsDepartID.OldValue = null;
            this.tsDepartID.Size = new System.Drawing.Size(100, 20);
            this.tsDepartID.TabIndex = 3;
            this.tsDepartID.TableName = "Departments";
            this.tsDepartID.TextDisplay = this.tbDepartID;
            this.tsDepartID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsDepartID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsDepartID.Value = resources.GetObject("tsDepartID.Value");
            // 
            // tbFrom
            // 
            this.tbFrom.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.tbFrom.Location = new System.Drawing.Point(12, 38);
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.Size = new System.Drawing.Size(100, 28);
            this.tbFrom.TabIndex = 2;
            this.tbFrom.Text = "Departments";
            this.tbFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbFrom.TextStringID = 323;
            // 
            // dateValue
            // 
            this.dateValue.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.dateValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dateValue.Location = new System.Drawing.Point(123, 10);
            this.dateValue.Mask = "0000/00/00";
            this.dateValue.Name = "dateEnd";
            this.dateValue.OldValue = null;
            this.dateValue.Size = new System.Drawing.Size(100, 20);
            this.dateValue.TabIndex = 1;
            this.dateValue.Value = resources.GetObject("dateEnd.Value");
            // 
            // lFrom
            // 
            this.lFrom.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.lFrom.Location = new System.Drawing.Point(12, 6);
            this.lFrom.Name = "tbTo";
            this.lFrom.Size = new System.Drawing.Size(100, 28);
            this.lFrom.TabIndex = 0;
            this.lFrom.Text = "Date";
            this.lFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lFrom.TextStringID = 272;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "CustomerPIDs";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 322;
            // 
            // tsCustomerPID
            // 
            this.tsCustomerPID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsCustomerPID.CheckTextSearched = false;
            this.tsCustomerPID.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsCustomerPID.EmptyIsValid = true;
            this.tsCustomerPID.FieldDisplay = "CustomerPName";
            this.tsCustomerPID.FieldName = "";
            this.tsCustomerPID.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.tsCustomerPID.FoundIsValid = true;
            this.tsCustomerPID.Location = new System.Drawing.Point(123, 74);
            this.tsCustomerPID.MaxLength = 32;
            this.tsCustomerPID.Name = "tsCustomerPID";
            this.tsCustomerPID.OldValue = null;
            this.tsCustomerPID.Size = new System.Drawing.Size(100, 20);
            this.tsCustomerPID.TabIndex = 6;
            this.tsCustomerPID.TableName = "CustomerP";
            this.tsCustomerPID.TextDisplay = this.tbCustomerPID;
            this.tsCustomerPID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsCustomerPID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsCustomerPID.Value = resources.GetObject("tsCustomerPID.Value");
            // 
            // tbCustomerPID
            // 
            this.tbCustomerPID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbCustomerPID.BackColor = System.Drawing.SystemColors.Control;
            this.tbCustomerPID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbCustomerPID.CheckTextSearched = false;
            this.tbCustomerPID.Enabled = false;
            this.tbCustomerPID.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.tbCustomerPID.ForeColor = System.Drawing.Color.Blue;
            this.tbCustomerPID.Location = new System.Drawing.Point(229, 77);
            this.tbCustomerPID.Name = "tbCustomerPID";
            this.tbCustomerPID.OldValue = null;
            this.tbCustomerPID.Size = new System.Drawing.Size(458, 13);
            this.tbCustomerPID.TabIndex = 7;
            this.tbCustomerPID.Value = resources.GetObject("tbCustomerPID.Value");
            // 
            // tsLocalInvoiceMSEnd
            // 
            this.tsLocalInvoiceMSEnd.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.tsLocalInvoiceMSEnd.Location = new System.Drawing.Point(351, 106);
            this.tsLocalInvoiceMSEnd.Name = "tsLocalInvoiceMSEnd";
            this.tsLocalInvoiceMSEnd.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tsLocalInvoiceMSEnd.OldValue = null;
            this.tsLocalInvoiceMSEnd.Size = new System.Drawing.Size(100, 20);
            this.tsLocalInvoiceMSEnd.TabIndex = 11;
            this.tsLocalInvoiceMSEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tsLocalInvoiceMSEnd.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.tsLocalInvoiceMSEnd.Value = resources.GetObject("tsLocalInvoiceMSEnd.Value");
            // 
            // tsLocalInvoiceMSStart
            // 
            this.tsLocalInvoiceMSStart.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.tsLocalInvoiceMSStart.Location = new System.Drawing.Point(123, 106);
            this.tsLocalInvoiceMSStart.Name = "tsLocalInvoiceMSStart";
            this.tsLocalInvoiceMSStart.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tsLocalInvoiceMSStart.OldValue = null;
            this.tsLocalInvoiceMSStart.Size = new System.Drawing.Size(100, 20);
            this.tsLocalInvoiceMSStart.TabIndex = 9;
            this.tsLocalInvoiceMSStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tsLocalInvoiceMSStart.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.tsLocalInvoiceMSStart.Value = resources.GetObject("tsLocalInvoiceMSStart.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(245, 102);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "~";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl3.TextStringID = 1536;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("MS UI Gothic", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 102);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "LocalInvoiceMS";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 2097;
            // 
            // FormKNS03Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKNS03Viewer";
            this.UserLastKey = System.Windows.Forms.Keys.Up;
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.TextControl tbDepartID;
        private Controls.TextSearch tsDepartID;
        private Controls.LabelControl tbFrom;
        private Controls.TextDate dateValue;
        private Controls.LabelControl lFrom;
        private Controls.LabelControl labelControl1;
        private Controls.TextSearch tsCustomerPID;
        private Controls.TextControl tbCustomerPID;
        private Controls.TextNumeric tsLocalInvoiceMSEnd;
        private Controls.TextNumeric tsLocalInvoiceMSStart;
        private Controls.LabelControl labelControl3;
        private Controls.LabelControl labelControl5;
    }
}
