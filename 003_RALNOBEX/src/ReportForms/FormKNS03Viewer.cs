/*
 * Builds a report filtered by an end date, two numeric inputs, and optional customer and master
 * codes. The constructor lays out the filter controls and seeds the date from the shared
 * EZInstance.EndWorkingDate. OnGenerateColumns declares the grid columns. OnMakeReport writes the
 * date back to EZInstance, composes DateTimeString and loads LocalTable through
 * ReportDataAccess.KNS03_Get. OnSendParameters copies DateTimeString and the selected customer and
 * master captions into StimulReport, and since only OnMakeReport sets DateTimeString, it sends a
 * real date only after that method has run.
 */
namespace RALNOBEX.ReportForms
{
    public class FormKNS03Viewer : Controls.FormReportViewer
    {
        public FormKNS03Viewer()
        {
            // InitializeComponent assigns EndDateControl.Value from resources, so the seed on the
            // next line must come after it or it would be overwritten.
            InitializeComponent();
            EndDateControl.Value = EZInstance.EndWorkingDate;
        }

        // Generate columns
        protected override void OnGenerateColumns()
        {
            // Each row gives a data field, its caption, a third setting and a numeric format, and
            // only FCurAmount has a format. The first four captions join text string 322, a space
            // and a second string.
            LocalColNames = new object[][] {
				new object[] { "CodeMID",EZInstance.GetTextString(322,false) + " " + EZInstance.GetTextString(644, true),"Description", null},
				new object[] { "MasterName",EZInstance.GetTextString(322,false) + " " + EZInstance.GetTextString(1184, true),"Description", null},
				new object[] { "CustomerName",EZInstance.GetTextString(322,false) + " " + EZInstance.GetTextString(323, true),"Description", null},
				new object[] { "TransactionType",EZInstance.GetTextString(322,false) + " " + EZInstance.GetTextString(2090, true),"Description", null},
				new object[] { "VoucherNoS",EZInstance.GetTextString(2098, true)  , "Description", null},
				new object[] { "FCurAmount",EZInstance.GetTextString(2099, true)  , "Name", EZInstance.TextNumericFormat.ForeignAmount},
			};
            base.OnGenerateColumns();
        }

        // Make Report
        protected override void OnMakeReport()
        {
            // Saving the date back means the next viewer that reads EZInstance.EndWorkingDate,
            // here or in FormKNS04Viewer, opens on this date; the unboxing cast throws if Value
            // does not hold a DateTime.
            EZInstance.EndWorkingDate = (System.DateTime)EndDateControl.Value;
            DateTimeString = EZInstance.GetReportString(272) + ":" + string.Format("{0:dd-MM-yyyy}", EndDateControl.Value);

            NorvaVel.ReportDataAccess Report = new NorvaVel.ReportDataAccess();
            LocalTable = Report.KNS03_Get(EZInstance.Subsidiaries, EndDateControl.Value, ChangeAmountTypeControl.Value, TransactionTypeSGControl.Value,
                CustomerIDControl.Value, MasterIDControl.Value, CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);
            base.OnMakeReport();
        }

        // send parameters to stimulreport
        protected override void OnSendParameters()
        {
            StimulReport["TransactionDate"] = DateTimeString;
            // The customer caption is set only when a code was entered, written as the code, a
            // hyphen, then the name shown in the linked display box.
            if (!string.IsNullOrEmpty(CustomerIDControl.Value.ToString()))
                StimulReport["CustomerName"] = EZInstance.GetReportString(323) + ":" + CustomerIDControl.Text + "-" + CustomerNameControl.Text;

            if (!string.IsNullOrEmpty(MasterIDControl.Value.ToString()))
                StimulReport["MasterName"] = EZInstance.GetReportString(322) + ":" + MasterIDControl.Text + "-" + MasterNameControl.Text;
        }
        //IContaine
        private System.ComponentModel.IContainer components;

        // Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //--------------------------------------------------DESIGNER-------------------------------------------
        private Controls.TextControl CustomerNameControl = new Controls.TextControl();
        private Controls.TextSearch CustomerIDControl = new Controls.TextSearch();
        private Controls.LabelControl CustomerIDLabel = new Controls.LabelControl();
        private Controls.TextDate EndDateControl = new Controls.TextDate();
        private Controls.LabelControl EndDateLabel = new Controls.LabelControl();
        private Controls.LabelControl CustomerNameLabel = new Controls.LabelControl();
        private Controls.TextSearch MasterIDControl = new Controls.TextSearch();
        private Controls.TextControl MasterNameControl = new Controls.TextControl();
        private Controls.TextNumeric TransactionTypeSGControl = new Controls.TextNumeric();
        private Controls.TextNumeric ChangeAmountTypeControl = new Controls.TextNumeric();
        private Controls.LabelControl TransactionTypeSGLabel = new Controls.LabelControl();
        private Controls.LabelControl ChangeAmountTypeLabel = new Controls.LabelControl();

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS03Viewer));
            this.ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TransactionTypeSGControl);
            this.ReportContainer.Panel1.Controls.Add(this.ChangeAmountTypeControl);
            this.ReportContainer.Panel1.Controls.Add(this.TransactionTypeSGLabel);
            this.ReportContainer.Panel1.Controls.Add(this.ChangeAmountTypeLabel);
            this.ReportContainer.Panel1.Controls.Add(this.EndDateControl);
            this.ReportContainer.Panel1.Controls.Add(this.CustomerIDLabel);
            this.ReportContainer.Panel1.Controls.Add(this.MasterNameControl);
            this.ReportContainer.Panel1.Controls.Add(this.CustomerNameControl);
            this.ReportContainer.Panel1.Controls.Add(this.MasterIDControl);
            this.ReportContainer.Panel1.Controls.Add(this.EndDateLabel);
            this.ReportContainer.Panel1.Controls.Add(this.CustomerIDControl);
            this.ReportContainer.Panel1.Controls.Add(this.CustomerNameLabel);
            this.ReportContainer.SplitterDistance = 136;
            this.ReportContainer.TabIndex = 0;
            // 
            // CustomerNameControl
            // 
            this.CustomerNameControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
							| System.Windows.Forms.AnchorStyles.Right)));
            this.CustomerNameControl.BackColor = System.Drawing.SystemColors.Control;
            this.CustomerNameControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CustomerNameControl.CheckTextSearched = false;
            this.CustomerNameControl.Enabled = false;
            this.CustomerNameControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CustomerNameControl.ForeColor = System.Drawing.Color.Blue;
            this.CustomerNameControl.Location = new System.Drawing.Point(229, 45);
            this.CustomerNameControl.Name = "CustomerNameControl";
            this.CustomerNameControl.OldValue = null;
            this.CustomerNameControl.Size = new System.Drawing.Size(458, 13);
            this.CustomerNameControl.TabIndex = 4;
            this.CustomerNameControl.Value = ((object)(resources.GetObject("CustomerNameControl.Value")));
            // 
            // CustomerNameLabel
            // 
            this.CustomerNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CustomerNameLabel.Location = new System.Drawing.Point(12, 38);
            this.CustomerNameLabel.Name = "CustomerNameLabel";
            this.CustomerNameLabel.Size = new System.Drawing.Size(100, 28);
            this.CustomerNameLabel.TabIndex = 2;
            this.CustomerNameLabel.Text = "Müşteri:";
            this.CustomerNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CustomerNameLabel.TextStringID = 323;
            // 
            // CustomerIDControl
            // 
            this.CustomerIDControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CustomerIDControl.CheckTextSearched = false;
            this.CustomerIDControl.DisabledForeColor = new System.Drawing.Color();
            this.CustomerIDControl.EmptyIsValid = true;
            this.CustomerIDControl.FieldDisplay = "CustomerName";
            this.CustomerIDControl.FieldName = string.Empty;
            this.CustomerIDControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CustomerIDControl.FoundIsValid = true;
            this.CustomerIDControl.Location = new System.Drawing.Point(123, 42);
            this.CustomerIDControl.MaxLength = 32;
            this.CustomerIDControl.Name = "CustomerIDControl";
            this.CustomerIDControl.OldValue = null;
            this.CustomerIDControl.Size = new System.Drawing.Size(100, 20);
            this.CustomerIDControl.TabIndex = 3;
            this.CustomerIDControl.TableName = "Customer";
            this.CustomerIDControl.TextDisplay = this.CustomerNameControl;
            this.CustomerIDControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.CustomerIDControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.CustomerIDControl.Value = ((object)(resources.GetObject("CustomerIDControl.Value")));
            // 
            // CustomerIDLabel
            // 
            this.CustomerIDLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CustomerIDLabel.Location = new System.Drawing.Point(12, 6);
            this.CustomerIDLabel.Name = "CustomerIDLabel";
            this.CustomerIDLabel.Size = new System.Drawing.Size(100, 28);
            this.CustomerIDLabel.TabIndex = 0;
            this.CustomerIDLabel.Text = "Tarih";
            this.CustomerIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CustomerIDLabel.TextStringID = 272;
            // 
            // MasterIDControl
            // 
            this.MasterIDControl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MasterIDControl.CheckTextSearched = false;
            this.MasterIDControl.DisabledForeColor = new System.Drawing.Color();
            this.MasterIDControl.EmptyIsValid = true;
            this.MasterIDControl.FieldDisplay = "MasterName";
            this.MasterIDControl.FieldName = string.Empty;
            this.MasterIDControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MasterIDControl.FoundIsValid = true;
            this.MasterIDControl.Location = new System.Drawing.Point(123, 74);
            this.MasterIDControl.MaxLength = 32;
            this.MasterIDControl.Name = "MasterIDControl";
            this.MasterIDControl.OldValue = null;
            this.MasterIDControl.Size = new System.Drawing.Size(100, 20);
            this.MasterIDControl.TabIndex = 6;
            this.MasterIDControl.TableName = "Master";
            this.MasterIDControl.TextDisplay = this.MasterNameControl;
            this.MasterIDControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.MasterIDControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.MasterIDControl.Value = ((object)(resources.GetObject("MasterIDControl.Value")));
            // 
            // MasterNameControl
            // 
            this.MasterNameControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
            this.MasterNameControl.BackColor = System.Drawing.SystemColors.Control;
            this.MasterNameControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MasterNameControl.CheckTextSearched = false;
            this.MasterNameControl.Enabled = false;
            this.MasterNameControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MasterNameControl.ForeColor = System.Drawing.Color.Blue;
            this.MasterNameControl.Location = new System.Drawing.Point(229, 77);
            this.MasterNameControl.Name = "MasterNameControl";
            this.MasterNameControl.OldValue = null;
            this.MasterNameControl.Size = new System.Drawing.Size(458, 13);
            this.MasterNameControl.TabIndex = 7;
            this.MasterNameControl.Value = ((object)(resources.GetObject("MasterNameControl.Value")));
            // TransactionTypeSGControl
            // 
            this.TransactionTypeSGControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TransactionTypeSGControl.Location = new System.Drawing.Point(351, 106);
            this.TransactionTypeSGControl.Name = "TransactionTypeSGControl";
            this.TransactionTypeSGControl.NumericValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.TransactionTypeSGControl.OldValue = null;
            this.TransactionTypeSGControl.Size = new System.Drawing.Size(100, 20);
            this.TransactionTypeSGControl.TabIndex = 11;
            this.TransactionTypeSGControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TransactionTypeSGControl.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.TransactionTypeSGControl.Value = ((object)(resources.GetObject("TransactionTypeSGControl.Value")));
            // 
            // ChangeAmountTypeControl
            // 
            this.ChangeAmountTypeControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ChangeAmountTypeControl.Location = new System.Drawing.Point(123, 106);
            this.ChangeAmountTypeControl.Name = "ChangeAmountTypeControl";
            this.ChangeAmountTypeControl.NumericValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.ChangeAmountTypeControl.OldValue = null;
            this.ChangeAmountTypeControl.Size = new System.Drawing.Size(100, 20);
            this.ChangeAmountTypeControl.TabIndex = 9;
            this.ChangeAmountTypeControl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ChangeAmountTypeControl.UserTextNumericFormat = EZInstance.TextNumericFormat.ForeignAmount;
            this.ChangeAmountTypeControl.Value = ((object)(resources.GetObject("ChangeAmountTypeControl.Value")));
            // 
            // TransactionTypeSGLabel
            // 
            this.TransactionTypeSGLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TransactionTypeSGLabel.Location = new System.Drawing.Point(245, 102);
            this.TransactionTypeSGLabel.Name = "TransactionTypeSGLabel";
            this.TransactionTypeSGLabel.Size = new System.Drawing.Size(100, 28);
            this.TransactionTypeSGLabel.TabIndex = 10;
            this.TransactionTypeSGLabel.Text = "-->";
            this.TransactionTypeSGLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TransactionTypeSGLabel.TextStringID = 1536;
            // 
            // ChangeAmountTypeLabel
            // 
            this.ChangeAmountTypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ChangeAmountTypeLabel.Location = new System.Drawing.Point(12, 102);
            this.ChangeAmountTypeLabel.Name = "ChangeAmountTypeLabel";
            this.ChangeAmountTypeLabel.Size = new System.Drawing.Size(100, 28);
            this.ChangeAmountTypeLabel.TabIndex = 8;
            this.ChangeAmountTypeLabel.Text = "Borç Alacak";
            this.ChangeAmountTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChangeAmountTypeLabel.TextStringID = 2097;
            // 
            // EndDateControl
            // 
            this.EndDateControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.EndDateControl.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.EndDateControl.Location = new System.Drawing.Point(123, 10);
            this.EndDateControl.Mask = "00-00-0000";
            this.EndDateControl.Name = "EndDateControl";
            this.EndDateControl.OldValue = null;
            this.EndDateControl.Size = new System.Drawing.Size(100, 20);
            this.EndDateControl.TabIndex = 1;
            this.EndDateControl.Value = ((object)(resources.GetObject("EndDateControl.Value")));
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.EndDateLabel.Location = new System.Drawing.Point(12, 70);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(100, 28);
            this.EndDateLabel.TabIndex = 5;
            this.EndDateLabel.Text = "Pers. Kodu:";
            this.EndDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EndDateLabel.TextStringID = 322;
            // 
            // FormKNS03Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = string.Empty;
            this.UserLastKey = System.Windows.Forms.Keys.Up;
            
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }



    }
}
