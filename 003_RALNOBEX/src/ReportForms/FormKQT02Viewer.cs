/*
 * Shows the same report as the dynamic viewer, but with the fixed six-column grid from
 * OnGenerateColumns. The constructor fills three date boxes from the shared EZInstance working
 * dates. OnMakeReport checks the dates, writes two back to shared state, builds the date line and
 * loads LocalTable. OnSendParameters then passes that date line to the report.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKQT02Viewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private TextDate FromDate;
        private LabelControl FromDateLabel;
        private TextDate ToDate;
        private LabelControl ToDateLabel;
        private TextDate ReportDate;
        private LabelControl ReportDateLabel;

        public FormKQT02Viewer()
        {
            InitializeComponent();

            // OnMakeReport writes these shared dates back, so a later viewer starts from the dates
            // last reported.
            ReportDate.Value = EZInstance.StartWorkingDate;
            FromDate.Value = EZInstance.EndWorkingDate;
            // This is 1 January of the year before ReportDate: year Y gives 01/01/(Y-1).
            ToDate.Value = new DateTime(((DateTime)ReportDate.Value).Year - 1, 1, 1);
        }

        /// <summary>
        /// Free up Resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region ZONE DESINGER CODE  

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT02Viewer));
            this.FromDate = new RALNOBEX.Controls.TextDate();
            this.FromDateLabel = new RALNOBEX.Controls.LabelControl();
            this.ToDate = new RALNOBEX.Controls.TextDate();
            this.ToDateLabel = new RALNOBEX.Controls.LabelControl();
            this.ReportDate = new RALNOBEX.Controls.TextDate();
            this.ReportDateLabel = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.ReportDate);
            this.ReportContainer.Panel1.Controls.Add(this.ReportDateLabel);
            this.ReportContainer.Panel1.Controls.Add(this.FromDate);
            this.ReportContainer.Panel1.Controls.Add(this.FromDateLabel);
            this.ReportContainer.Panel1.Controls.Add(this.ToDate);
            this.ReportContainer.Panel1.Controls.Add(this.ToDateLabel);
            // 	
            // FromDate
            // 	
            this.FromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.FromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.FromDate.Location = new System.Drawing.Point(123, 42);
            this.FromDate.Mask = "##/##/####";
            this.FromDate.Name = "FromDate";
            this.FromDate.OldValue = null;
            this.FromDate.Size = new System.Drawing.Size(100, 20);
            this.FromDate.TabIndex = 1;
            this.FromDate.Value = resources.GetObject("FromDate.Value");
            // 
            // FromDateLabel
            // 
            this.FromDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FromDateLabel.Location = new System.Drawing.Point(12, 38);
            this.FromDateLabel.Name = "FromDateLabel";
            this.FromDateLabel.Size = new System.Drawing.Size(100, 28);
            this.FromDateLabel.TabIndex = 97;
            this.FromDateLabel.Text = "Từ ngày";
            this.FromDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FromDateLabel.TextStringID = 272;
            // 
            // ToDate
            // 
            this.ToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ToDate.Location = new System.Drawing.Point(123, 74);
            this.ToDate.Mask = "##/##/####";
            this.ToDate.Name = "ToDate";
            this.ToDate.OldValue = null;
            this.ToDate.Size = new System.Drawing.Size(100, 20);
            this.ToDate.TabIndex = 2;
            this.ToDate.Value = resources.GetObject("ToDate.Value");
            // 
            // ToDateLabel
            // 
            this.ToDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ToDateLabel.Location = new System.Drawing.Point(12, 70);
            this.ToDateLabel.Name = "ToDateLabel";
            this.ToDateLabel.Size = new System.Drawing.Size(100, 28);
            this.ToDateLabel.TabIndex = 98;
            this.ToDateLabel.Text = "Đến ngày";
            this.ToDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToDateLabel.TextStringID = 670;
            // 
            // ReportDate
            // 
            this.ReportDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.ReportDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ReportDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ReportDate.Location = new System.Drawing.Point(123, 10);
            this.ReportDate.Mask = "##/##/####";
            this.ReportDate.Name = "ReportDate";
            this.ReportDate.OldValue = null;
            this.ReportDate.Size = new System.Drawing.Size(100, 20);
            this.ReportDate.TabIndex = 0;
            this.ReportDate.Value = resources.GetObject("ReportDate.Value");
            // 
            // ReportDateLabel
            // 
            this.ReportDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ReportDateLabel.Location = new System.Drawing.Point(12, 6);
            this.ReportDateLabel.Name = "ReportDateLabel";
            this.ReportDateLabel.Size = new System.Drawing.Size(100, 28);
            this.ReportDateLabel.TabIndex = 100;
            this.ReportDateLabel.Text = "Ngày báo cáo";
            this.ReportDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ReportDateLabel.TextStringID = 273;
            // 
            // FormKQT02Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKQT02Viewer";
            this.UserLastKey = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
                        | System.Windows.Forms.Keys.Alt)));
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Tao column
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();

            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "SumAccountLocalName"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "SumAccountEnglishName"));

            // Entries here have four elements (name, caption, style and numeric format), with no
            // flag or width.
            LocalColNames = new object[][]
            {
                new object[] { "SumAccountLocalName", EZInstance.GetTextString(1350, false) +" | "+ EZInstance.GetTextString(1387, false) +" | " + EZInstance.GetTextString(622), "ReadOnly2", null },
                new object[] { "SumAccountEnglishName", EZInstance.GetTextString(1350, false) +" | "+ EZInstance.GetTextString(1387, false) +" | " + EZInstance.GetTextString(623), "ReadOnly2", null },
                new object[] { "SumAccountCode", EZInstance.GetTextString(1350, false) +" | "+ EZInstance.GetTextString(559), "ReadOnly2", null },
                new object[] { "ContraAccountCode", EZInstance.GetTextString(1351), "ReadOnly2", null },
                new object[] { "EndingAmount", EZInstance.GetTextString(464, false) +" | "+ EZInstance.GetTextString(1354), "ReadOnly",  EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "PaymentAmount", EZInstance.GetTextString(464, false) +" | "+ EZInstance.GetTextString(1355), "ReadOnly",  EZInstance.TextNumericFormat.LocalAmount }
            };
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Tao report trong table
        /// </summary>
        protected override void OnMakeReport()
        {
            // Returns without touching shared dates or data if any box does not hold a DateTime,
            // which keeps the casts below from failing.
            if (!(ToDate.Value is DateTime) || !(ReportDate.Value is DateTime) || !(FromDate.Value is DateTime))
                return;
            // Clamps ToDate so it is never later than ReportDate.
            if ((DateTime)ToDate.Value > (DateTime)ReportDate.Value)
                ToDate.Value = ReportDate.Value;
            //Thiet lap ngay hien tai cho chuong tring
            EZInstance.StartWorkingDate = (DateTime)ReportDate.Value;
            // Updating the shared working dates before the query is what the next viewer's
            // constructor reads.
            EZInstance.EndWorkingDate = (DateTime)FromDate.Value;
            // Ngay dien trong Report
            DateTimeString = EZInstance.GetReportString(273) + "  " +
                                String.Format("{0:dd/MM/yyyy}", ReportDate.Value) + "  " +
                                EZInstance.GetReportString(1322) + "  " +
                                String.Format("{0:dd/MM/yyyy}", FromDate.Value);

            // Doi tuong truy van
            NorvaVel.ReportDataAccess grd = new NorvaVel.ReportDataAccess();
            // The number argument is fixed at 0 and no field table is requested, so LocalColNames
            // stays as OnGenerateColumns built it.
            LocalTable = grd.KQT02_Get(EZInstance.Subsidiaries, ReportDate.Value, FromDate.Value, ToDate.Value, 0, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        /// <summary>
        /// Khai bao Formlist
        /// </summary>
        protected override void OnDeclare()
        {
            base.OnDeclare();
            // After the base declaration, the lister form is opened without blocking this viewer.
            FormKQT02Lister F = new FormKQT02Lister();
            F.Show();
        }

        /// <summary>
        /// Gui tham so report
        /// </summary>
        protected override void OnSendParameters()
        {
            // Sends the date line that OnMakeReport built as the report variable DateTimeString.
            StimulReport["DateTimeString"] = DateTimeString;
        }
    }
}
