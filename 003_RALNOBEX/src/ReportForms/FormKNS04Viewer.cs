/*
 * Builds a report over a start-to-end date range with an optional customer code. The constructor
 * lays out the controls and seeds both dates from EZInstance's shared working dates. OnMakeReport
 * writes the chosen dates back, composes DateTimeString and loads LocalTable through
 * ReportDataAccess.KNS04_Get. OnSendParameters then passes DateTimeString and any customer caption
 * to StimulReport, while OnGenerateColumns declares the grid columns.
 */
namespace RALNOBEX.ReportForms
{
    public class FormKNS04Viewer : Controls.FormReportViewer
    {
        public FormKNS04Viewer()
        {
            InitializeComponent();
            // Both seeds follow InitializeComponent, which loads each date control's Value from
            // resources and would overwrite any earlier assignment.
            StartDateControl.Value = EZInstance.StartWorkingDate;
            EndDateControl.Value = EZInstance.EndWorkingDate;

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
        private Controls.TextDate StartDateControl = new Controls.TextDate();
        private Controls.LabelControl StartDateLabel = new Controls.LabelControl();
        private Controls.LabelControl CustomerNameLabel = new Controls.LabelControl();

        /// <summary>
        /// Label names do not match their places: CustomerIDLabel, showing string 272, sits
        /// right-aligned between the start and end date boxes, and StartDateLabel shows string 273,
        /// the same ID used for the start date in DateTimeString.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS04Viewer));
            this.ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1.Controls.Add(this.CustomerNameControl);
            this.ReportContainer.Panel1.Controls.Add(this.CustomerIDControl);
            this.ReportContainer.Panel1.Controls.Add(this.CustomerNameLabel);
            this.ReportContainer.Panel1.Controls.Add(this.EndDateControl);
            this.ReportContainer.Panel1.Controls.Add(this.CustomerIDLabel);
            this.ReportContainer.Panel1.Controls.Add(this.StartDateControl);
            this.ReportContainer.Panel1.Controls.Add(this.StartDateLabel);
            this.ReportContainer.SplitterDistance = 72;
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
            this.CustomerNameControl.Location = new System.Drawing.Point(229, 46);
            this.CustomerNameControl.Name = "CustomerNameControl";
            this.CustomerNameControl.OldValue = null;
            this.CustomerNameControl.Size = new System.Drawing.Size(458, 13);
            this.CustomerNameControl.TabIndex = 6;
            this.CustomerNameControl.Value = ((object)(resources.GetObject("CustomerNameControl.Value")));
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
            this.CustomerIDControl.TabIndex = 5;
            this.CustomerIDControl.TableName = "Customer";
            this.CustomerIDControl.TextDisplay = this.CustomerNameControl;
            this.CustomerIDControl.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.CustomerIDControl.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.CustomerIDControl.Value = ((object)(resources.GetObject("CustomerIDControl.Value")));
            // 
            // CustomerNameLabel
            // 
            this.CustomerNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CustomerNameLabel.Location = new System.Drawing.Point(12, 38);
            this.CustomerNameLabel.Name = "CustomerNameLabel";
            this.CustomerNameLabel.Size = new System.Drawing.Size(100, 28);
            this.CustomerNameLabel.TabIndex = 4;
            this.CustomerNameLabel.Text = "Müşteri:";
            this.CustomerNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CustomerNameLabel.TextStringID = 323;
            // 
            // CustomerIDLabel
            // 
            this.CustomerIDLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CustomerIDLabel.Location = new System.Drawing.Point(245, 6);
            this.CustomerIDLabel.Name = "CustomerIDLabel";
            this.CustomerIDLabel.Size = new System.Drawing.Size(100, 28);
            this.CustomerIDLabel.TabIndex = 2;
            this.CustomerIDLabel.Text = "Tarih";
            this.CustomerIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CustomerIDLabel.TextStringID = 272;
			// 
            // EndDateControl
            // 
            this.EndDateControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.EndDateControl.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.EndDateControl.Location = new System.Drawing.Point(351, 10);
            this.EndDateControl.Mask = "00-00-0000";
            this.EndDateControl.Name = "EndDateControl";
            this.EndDateControl.OldValue = null;
            this.EndDateControl.Size = new System.Drawing.Size(100, 20);
            this.EndDateControl.TabIndex = 3;
            this.EndDateControl.Value = ((object)(resources.GetObject("EndDateControl.Value")));
            // 
            // StartDateControl
            // 
            this.StartDateControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.StartDateControl.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.StartDateControl.Location = new System.Drawing.Point(123, 10);
            this.StartDateControl.Mask = "00-00-0000";
            this.StartDateControl.Name = "StartDateControl";
            this.StartDateControl.OldValue = null;
            this.StartDateControl.Size = new System.Drawing.Size(100, 20);
            this.StartDateControl.TabIndex = 1;
            this.StartDateControl.Value = ((object)(resources.GetObject("StartDateControl.Value")));
            // 
            // StartDateLabel
            // 
            this.StartDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.StartDateLabel.Location = new System.Drawing.Point(12, 6);
            this.StartDateLabel.Name = "StartDateLabel";
            this.StartDateLabel.Size = new System.Drawing.Size(100, 28);
            this.StartDateLabel.TabIndex = 0;
            this.StartDateLabel.Text = "Tarih";
            this.StartDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StartDateLabel.TextStringID = 273;
			// 
            // FormKNS04Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = string.Empty;
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        // Generate columns
        protected override void OnGenerateColumns()
        {
            LocalColNames = new object[][] {
				new object[] { "CodeMID",EZInstance.GetTextString(322,false) + " " + EZInstance.GetTextString(644, true),"Description", null},
				new object[] { "MasterName",EZInstance.GetTextString(322,false) + " " + EZInstance.GetTextString(1184, true),"Description", null},
				new object[] { "CustomerName",EZInstance.GetTextString(322,false) + " " + EZInstance.GetTextString(323, true),"Description", null},
				new object[] { "TransactionType",EZInstance.GetTextString(322,false) + " " + EZInstance.GetTextString(2090, true),"Description", null},
				new object[] { "CashTransactionType",EZInstance.GetTextString(2100, true)  , "Name", null},
			};
            base.OnGenerateColumns();
        }

        // Make Report
        protected override void OnMakeReport()
        {
            EZInstance.StartWorkingDate = (System.DateTime)StartDateControl.Value;
            EZInstance.EndWorkingDate = (System.DateTime)EndDateControl.Value;

            // Joins four parts with colons: string 273, the start date as dd-MM-yyyy, string 1322,
            // then the end date, the same digit layout as the controls' 00-00-0000 mask.
            DateTimeString = EZInstance.GetReportString(273) + ":" + string.Format("{0:dd-MM-yyyy}", StartDateControl.Value) +
               ":" + EZInstance.GetReportString(1322) + ":" + string.Format("{0:dd-MM-yyyy}", EndDateControl.Value);

            NorvaVel.ReportDataAccess Report = new NorvaVel.ReportDataAccess();
			// Unlike FormKNS03Viewer, only the date range and the customer code filter this query.
			LocalTable = Report.KNS04_Get(EZInstance.Subsidiaries, StartDateControl.Value, EndDateControl.Value, CustomerIDControl.Value, CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);
            base.OnMakeReport();
        }

        // send parameters to stimulreport
        protected override void OnSendParameters()
        {
            StimulReport["TransactionDate"] = DateTimeString;
            if (!string.IsNullOrEmpty(CustomerIDControl.Value.ToString()))
                StimulReport["CustomerName"] = EZInstance.GetReportString(323) + ":" + CustomerIDControl.Text + "-" + CustomerNameControl.Text;
        }

    }
}
