namespace RALNOBEX.ReportForms
{
    partial class FormVCD13Viewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD13Viewer));
            this.TextDocumentName = new RALNOBEX.Controls.TextControl();
            this.TextDocumentCode = new RALNOBEX.Controls.TextSearch();
            this.LabelDocumentName = new RALNOBEX.Controls.LabelControl();
            this.TextDateTo = new RALNOBEX.Controls.TextDate();
            this.LabelTo = new RALNOBEX.Controls.LabelControl();
            this.TextDateFrom = new RALNOBEX.Controls.TextDate();
            this.LabelDateFrom = new RALNOBEX.Controls.LabelControl();
            this.TextItemProductionName = new RALNOBEX.Controls.TextControl();
            this.TextItemProductionCode = new RALNOBEX.Controls.TextSearch();
            this.LabelItemProductionCode = new RALNOBEX.Controls.LabelControl();
            this.LabelCurrency = new RALNOBEX.Controls.LabelControl();
            this.TextCurrencyName = new RALNOBEX.Controls.TextControl();
            this.TextCurrencyCode = new RALNOBEX.Controls.TextSearch();
            this.LabelItemProductionGroupID = new RALNOBEX.Controls.LabelControl();
            this.TextBinaryOptionPrintZero = new RALNOBEX.Controls.TextOption();
            this.LabelPrintZero = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LabelItemProductionGroupID);
            this.ReportContainer.Panel1.Controls.Add(this.TextBinaryOptionPrintZero);
            this.ReportContainer.Panel1.Controls.Add(this.LabelPrintZero);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemProductionName);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemProductionCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelItemProductionCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextCurrencyName);
            this.ReportContainer.Panel1.Controls.Add(this.TextCurrencyCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.TextDateTo);
            this.ReportContainer.Panel1.Controls.Add(this.LabelTo);
            this.ReportContainer.Panel1.Controls.Add(this.TextDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.TextDocumentName);
            this.ReportContainer.Panel1.Controls.Add(this.TextDocumentCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDocumentName);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            // 
            // TextDocumentName
            // 
            this.TextDocumentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextDocumentName.BackColor = System.Drawing.SystemColors.Control;
            this.TextDocumentName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextDocumentName.CheckTextSearched = false;
            this.TextDocumentName.Enabled = false;
            this.TextDocumentName.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TextDocumentName.ForeColor = System.Drawing.Color.Blue;
            this.TextDocumentName.Location = new System.Drawing.Point(229, 77);
            this.TextDocumentName.Name = "TextDocumentName";
            this.TextDocumentName.OldValue = null;
            this.TextDocumentName.Size = new System.Drawing.Size(458, 13);
            this.TextDocumentName.TabIndex = 8;
            this.TextDocumentName.Value = ((object)(resources.GetObject("TextDocumentName.Value")));
            // 
            // TextDocumentCode
            // 
            this.TextDocumentCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextDocumentCode.CheckTextSearched = false;
            this.TextDocumentCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextDocumentCode.EmptyIsValid = true;
            this.TextDocumentCode.FieldDisplay = "TRANSACTION_TYPE_NAME";
            this.TextDocumentCode.FieldName = "";
            this.TextDocumentCode.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TextDocumentCode.FoundIsValid = true;
            this.TextDocumentCode.Location = new System.Drawing.Point(123, 74);
            this.TextDocumentCode.MaxLength = 32;
            this.TextDocumentCode.Name = "TextDocumentCode";
            this.TextDocumentCode.OldValue = null;
            this.TextDocumentCode.Size = new System.Drawing.Size(100, 20);
            this.TextDocumentCode.TabIndex = 7;
            this.TextDocumentCode.TableName = "TRANSACTION_TYPE";
            this.TextDocumentCode.TextDisplay = this.TextDocumentName;
            this.TextDocumentCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextDocumentCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextDocumentCode.Value = ((object)(resources.GetObject("TextDocumentCode.Value")));
            // 
            // LabelDocumentName
            // 
            this.LabelDocumentName.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.LabelDocumentName.Location = new System.Drawing.Point(12, 70);
            this.LabelDocumentName.Name = "LabelDocumentName";
            this.LabelDocumentName.Size = new System.Drawing.Size(100, 28);
            this.LabelDocumentName.TabIndex = 6;
            this.LabelDocumentName.Text = "Jane Sample";
            this.LabelDocumentName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDocumentName.TextStringID = 332;
            // 
            // TextDateTo
            // 
            this.TextDateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextDateTo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TextDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDateTo.Location = new System.Drawing.Point(351, 106);
            this.TextDateTo.Mask = "1900-01-01";
            this.TextDateTo.Name = "TextDateTo";
            this.TextDateTo.OldValue = null;
            this.TextDateTo.Size = new System.Drawing.Size(100, 20);
            this.TextDateTo.TabIndex = 12;
            this.TextDateTo.Value = ((object)(resources.GetObject("TextDateTo.Value")));
            // 
            // LabelTo
            // 
            this.LabelTo.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.LabelTo.Location = new System.Drawing.Point(245, 102);
            this.LabelTo.Name = "LabelTo";
            this.LabelTo.Size = new System.Drawing.Size(100, 28);
            this.LabelTo.TabIndex = 11;
            this.LabelTo.Text = "ДО ДАТА";
            this.LabelTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelTo.TextStringID = 272;
            // 
            // TextDateFrom
            // 
            this.TextDateFrom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextDateFrom.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TextDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDateFrom.Location = new System.Drawing.Point(123, 106);
            this.TextDateFrom.Mask = "1900-01-01";
            this.TextDateFrom.Name = "TextDateFrom";
            this.TextDateFrom.OldValue = null;
            this.TextDateFrom.Size = new System.Drawing.Size(100, 20);
            this.TextDateFrom.TabIndex = 10;
            this.TextDateFrom.Value = ((object)(resources.GetObject("TextDateFrom.Value")));
            // 
            // LabelDateFrom
            // 
            this.LabelDateFrom.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.LabelDateFrom.Location = new System.Drawing.Point(12, 102);
            this.LabelDateFrom.Name = "LabelDateFrom";
            this.LabelDateFrom.Size = new System.Drawing.Size(100, 28);
            this.LabelDateFrom.TabIndex = 9;
            this.LabelDateFrom.Text = "ОТ ДАТА";
            this.LabelDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDateFrom.TextStringID = 273;
            // 
            // TextItemProductionName
            // 
            this.TextItemProductionName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextItemProductionName.BackColor = System.Drawing.SystemColors.Control;
            this.TextItemProductionName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextItemProductionName.CheckTextSearched = false;
            this.TextItemProductionName.Enabled = false;
            this.TextItemProductionName.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TextItemProductionName.ForeColor = System.Drawing.Color.Blue;
            this.TextItemProductionName.Location = new System.Drawing.Point(229, 13);
            this.TextItemProductionName.Name = "TextItemProductionName";
            this.TextItemProductionName.OldValue = null;
            this.TextItemProductionName.Size = new System.Drawing.Size(458, 13);
            this.TextItemProductionName.TabIndex = 2;
            this.TextItemProductionName.Value = ((object)(resources.GetObject("TextItemProductionName.Value")));
            // 
            // TextItemProductionCode
            // 
            this.TextItemProductionCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextItemProductionCode.CheckTextSearched = false;
            this.TextItemProductionCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextItemProductionCode.EmptyIsValid = true;
            this.TextItemProductionCode.FieldDisplay = "ITEM_PRODUCTION_CODE";
            this.TextItemProductionCode.FieldName = "";
            this.TextItemProductionCode.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TextItemProductionCode.FoundIsValid = true;
            this.TextItemProductionCode.Location = new System.Drawing.Point(123, 10);
            this.TextItemProductionCode.MaxLength = 32;
            this.TextItemProductionCode.Name = "TextItemProductionCode";
            this.TextItemProductionCode.OldValue = null;
            this.TextItemProductionCode.Size = new System.Drawing.Size(100, 20);
            this.TextItemProductionCode.TabIndex = 1;
            this.TextItemProductionCode.TableName = "LOAN_CONTRACT_DOCUMENT";
            this.TextItemProductionCode.TextDisplay = this.TextItemProductionName;
            this.TextItemProductionCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextItemProductionCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextItemProductionCode.Value = ((object)(resources.GetObject("TextItemProductionCode.Value")));
            // 
            // LabelItemProductionCode
            // 
            this.LabelItemProductionCode.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.LabelItemProductionCode.Location = new System.Drawing.Point(12, 6);
            this.LabelItemProductionCode.Name = "LabelItemProductionCode";
            this.LabelItemProductionCode.Size = new System.Drawing.Size(100, 28);
            this.LabelItemProductionCode.TabIndex = 0;
            this.LabelItemProductionCode.Text = "Document";
            this.LabelItemProductionCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelItemProductionCode.TextStringID = 425;
            // 
            // LabelCurrency
            // 
            this.LabelCurrency.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.LabelCurrency.Location = new System.Drawing.Point(12, 38);
            this.LabelCurrency.Name = "LabelCurrency";
            this.LabelCurrency.Size = new System.Drawing.Size(100, 28);
            this.LabelCurrency.TabIndex = 3;
            this.LabelCurrency.Text = "Currency";
            this.LabelCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelCurrency.TextStringID = 426;
            // 
            // TextCurrencyName
            // 
            this.TextCurrencyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextCurrencyName.BackColor = System.Drawing.SystemColors.Control;
            this.TextCurrencyName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextCurrencyName.CheckTextSearched = false;
            this.TextCurrencyName.Enabled = false;
            this.TextCurrencyName.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TextCurrencyName.ForeColor = System.Drawing.Color.Blue;
            this.TextCurrencyName.Location = new System.Drawing.Point(229, 45);
            this.TextCurrencyName.Name = "TextCurrencyName";
            this.TextCurrencyName.OldValue = null;
            this.TextCurrencyName.Size = new System.Drawing.Size(458, 13);
            this.TextCurrencyName.TabIndex = 5;
            this.TextCurrencyName.Value = ((object)(resources.GetObject("TextCurrencyName.Value")));
            // 
            // TextCurrencyCode
            // 
            this.TextCurrencyCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCurrencyCode.CheckTextSearched = false;
            this.TextCurrencyCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextCurrencyCode.EmptyIsValid = true;
            this.TextCurrencyCode.FieldDisplay = "Currency";
            this.TextCurrencyCode.FieldName = "";
            this.TextCurrencyCode.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TextCurrencyCode.FoundIsValid = true;
            this.TextCurrencyCode.Location = new System.Drawing.Point(123, 42);
            this.TextCurrencyCode.MaxLength = 32;
            this.TextCurrencyCode.Name = "TextCurrencyCode";
            this.TextCurrencyCode.OldValue = null;
            this.TextCurrencyCode.Size = new System.Drawing.Size(100, 20);
            this.TextCurrencyCode.TabIndex = 4;
            this.TextCurrencyCode.TableName = "CURRENCY";
            this.TextCurrencyCode.TextDisplay = this.TextCurrencyName;
            this.TextCurrencyCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextCurrencyCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextCurrencyCode.Value = ((object)(resources.GetObject("TextCurrencyCode.Value")));
            // 
            // LabelItemProductionGroupID
            // 
            this.LabelItemProductionGroupID.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.LabelItemProductionGroupID.ForeColor = System.Drawing.Color.Blue;
            this.LabelItemProductionGroupID.Location = new System.Drawing.Point(691, 102);
            this.LabelItemProductionGroupID.Name = "LabelItemProductionGroupID";
            this.LabelItemProductionGroupID.Size = new System.Drawing.Size(150, 28);
            this.LabelItemProductionGroupID.TabIndex = 15;
            this.LabelItemProductionGroupID.Text = "на стойностна основа";
            this.LabelItemProductionGroupID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelItemProductionGroupID.TextStringID = 1387;
            // 
            // TextBinaryOptionPrintZero
            // 
            this.TextBinaryOptionPrintZero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBinaryOptionPrintZero.CheckTextSearched = false;
            this.TextBinaryOptionPrintZero.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.TextBinaryOptionPrintZero.InputMask = "Y, N";
            this.TextBinaryOptionPrintZero.Location = new System.Drawing.Point(663, 106);
            this.TextBinaryOptionPrintZero.Name = "TextBinaryOptionPrintZero";
            this.TextBinaryOptionPrintZero.OldValue = null;
            this.TextBinaryOptionPrintZero.Size = new System.Drawing.Size(22, 20);
            this.TextBinaryOptionPrintZero.TabIndex = 14;
            this.TextBinaryOptionPrintZero.Text = "N";
            this.TextBinaryOptionPrintZero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextBinaryOptionPrintZero.Value = "N";
            // 
            // LabelPrintZero
            // 
            this.LabelPrintZero.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.LabelPrintZero.Location = new System.Drawing.Point(457, 102);
            this.LabelPrintZero.Name = "LabelPrintZero";
            this.LabelPrintZero.Size = new System.Drawing.Size(200, 28);
            this.LabelPrintZero.TabIndex = 13;
            this.LabelPrintZero.Text = "ОТПЕЧАТВАНЕ НА НУЛЕВИ РЕДОВЕ";
            this.LabelPrintZero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelPrintZero.TextStringID = 1386;
            // 
            // FormVCD13Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormVCD13Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Controls.TextControl TextDocumentName;
        private Controls.TextSearch TextDocumentCode;
        private Controls.LabelControl LabelDocumentName;
        private Controls.TextDate TextDateTo;
        private Controls.LabelControl LabelTo;
        private Controls.TextDate TextDateFrom;
        private Controls.LabelControl LabelDateFrom;
        private Controls.TextControl TextItemProductionName;
        private Controls.TextSearch TextItemProductionCode;
        private Controls.LabelControl LabelItemProductionCode;
        private Controls.TextControl TextCurrencyName;
        private Controls.TextSearch TextCurrencyCode;
        private Controls.LabelControl LabelCurrency;
        private Controls.LabelControl LabelItemProductionGroupID;
        private Controls.TextOption TextBinaryOptionPrintZero;
        private Controls.LabelControl LabelPrintZero;
    }
}
