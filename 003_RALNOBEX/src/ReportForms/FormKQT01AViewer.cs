/*
 * Displays the KQT01A report for a date range picked in two date boxes. OnMakeReport copies the
 * range into the shared EZInstance dates, builds DateTimeString and loads the report table from
 * ReportDataAccess. OnSendParameters later passes DateTimeString and the default currency to
 * StimulReport, so it shows the values from the most recent OnMakeReport. OnGenerateColumns sets
 * five columns, and OnDeclare opens the declaration list.
 */
namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// FormKQT01AViewer
    /// </summary>
    public class FormKQT01AViewer : RALNOBEX.Controls.FormReportViewer
    {
        #region Private Variables

        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.TextDate txtEndDate;
        private RALNOBEX.Controls.LabelControl labEndDate;
        private RALNOBEX.Controls.TextDate txtStartDate;
        private RALNOBEX.Controls.LabelControl labStartDate;

        #endregion

        #region Constructors

        /// <summary>
        /// Khởi tạo KQT01A
        /// </summary>
        public FormKQT01AViewer()
        {
            // InitializeComponent fills both date boxes from resources, so the lines after it must
            // come second to replace those values.
            InitializeComponent();
            txtEndDate.Value = EZInstance.EndWorkingDate;
            // The start date becomes 1 January of the end date's year: an end date in year Y gives
            // 1 January of Y.
            txtStartDate.Value = new System.DateTime(((System.DateTime)txtEndDate.Value).Year, 1, 1);
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the end date box above the start date box in the top panel, with the splitter at
        /// 46. Both boxes share one mask and font. The form gets the same bold and italic row
        /// styles as the list form.
        /// </summary>
        private void InitializeComponent()
        {    
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT01AViewer));
        	this.txtEndDate = new RALNOBEX.Controls.TextDate();
        	this.labEndDate = new RALNOBEX.Controls.LabelControl();
        	this.txtStartDate = new RALNOBEX.Controls.TextDate();
        	this.labStartDate = new RALNOBEX.Controls.LabelControl();
        	this.ReportContainer.Panel1.SuspendLayout();
        	this.ReportContainer.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// ReportContainer.Panel1
        	// 
        	this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
        	this.ReportContainer.Panel1.Controls.Add(this.labEndDate);
        	this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
        	this.ReportContainer.Panel1.Controls.Add(this.labStartDate);
        	this.ReportContainer.SplitterDistance = 46;
        	// 
        	// txtEndDate
        	// 
        	this.txtEndDate.Font = new System.Drawing.Font(StringDecryptor.Get(-421840322), 8.25F);
        	this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
        	this.txtEndDate.Location = new System.Drawing.Point(108, 3);
        	this.txtEndDate.Mask = StringDecryptor.Get(-421838884);
        	this.txtEndDate.Name = StringDecryptor.Get(-421851680);
        	this.txtEndDate.OldValue = null;
        	this.txtEndDate.Size = new System.Drawing.Size(100, 20);
        	this.txtEndDate.TabIndex = 0;
        	this.txtEndDate.Value = resources.GetObject(StringDecryptor.Get(-421851886));
        	// 
        	// labEndDate
        	// 
        	this.labEndDate.AutoSize = true;
        	this.labEndDate.Font = new System.Drawing.Font(StringDecryptor.Get(-421840322), 8.25F);
        	this.labEndDate.Location = new System.Drawing.Point(12, 6);
        	this.labEndDate.Name = StringDecryptor.Get(-421851894);
        	this.labEndDate.Size = new System.Drawing.Size(49, 14);
        	this.labEndDate.TabIndex = 97;
        	this.labEndDate.Text = StringDecryptor.Get(-422050835);
        	// 
        	// txtStartDate
        	// 
        	this.txtStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(-421840322), 8.25F);
        	this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
        	this.txtStartDate.Location = new System.Drawing.Point(108, 24);
        	this.txtStartDate.Mask = StringDecryptor.Get(-421838884);
        	this.txtStartDate.Name = StringDecryptor.Get(-421851821);
        	this.txtStartDate.OldValue = null;
        	this.txtStartDate.Size = new System.Drawing.Size(100, 20);
        	this.txtStartDate.TabIndex = 1;
        	this.txtStartDate.Value = resources.GetObject(StringDecryptor.Get(-421851827));
        	// 
        	// labStartDate
        	// 
        	this.labStartDate.AutoSize = true;
        	this.labStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(-421840322), 8.25F);
        	this.labStartDate.Location = new System.Drawing.Point(12, 27);
        	this.labStartDate.Name = StringDecryptor.Get(-421851803);
        	this.labStartDate.Size = new System.Drawing.Size(76, 14);
        	this.labStartDate.TabIndex = 98;
        	this.labStartDate.Text = StringDecryptor.Get(-421922974);
        	// 
        	// FormKQT01AViewer
        	// 
        	this.ClientSize = new System.Drawing.Size(794, 532);
        	PublicClass.DynamicFontColorClass fontColorBold = new PublicClass.DynamicFontColorClass();
        	PublicClass.DynamicFontColorClass fontColorItalic = new PublicClass.DynamicFontColorClass();
        	fontColorBold.DynamicBackColor = System.Drawing.Color.White;
        	fontColorBold.DynamicFontColor = System.Drawing.Color.Black;
        	fontColorBold.DynamicFontColorCondition = StringDecryptor.Get(-421852955);
        	fontColorBold.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-421840322), 8.25F, 
                System.Drawing.FontStyle.Bold);
        	fontColorItalic.DynamicBackColor = System.Drawing.Color.White;
        	fontColorItalic.DynamicFontColor = System.Drawing.Color.Black;
        	fontColorItalic.DynamicFontColorCondition = StringDecryptor.Get(-422036908);
        	fontColorItalic.DynamicFontStyle = new System.Drawing.Font((StringDecryptor.Get(-421840322)), 8.25F, 
                System.Drawing.FontStyle.Italic);
        	this.DynamicFontColors.Add(fontColorBold);
        	this.DynamicFontColors.Add(fontColorItalic);
        	this.Name = StringDecryptor.Get(-422051068);
        	this.UserLastKey = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | 
        	System.Windows.Forms.Keys.Alt)));
        	this.ReportContainer.Panel1.ResumeLayout(false);
        	this.ReportContainer.Panel1.PerformLayout();
        	this.ReportContainer.ResumeLayout(false);
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }

    	#endregion

        #region Protected Methods

        /// <summary>
        /// OnGenerateColumns
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Each row holds a field, a caption, a third value and a format. Only the last two
            // columns use the LocalAmount format.
            object[][] oArrayNames = new object[][]
            {
                new object[]{StringDecryptor.Get(-421851164), StringDecryptor.Get(-422051721), StringDecryptor.Get(-421820563), null},
                new object[]{StringDecryptor.Get(-421828374), StringDecryptor.Get(-422050920), StringDecryptor.Get(-421843596), null},
                new object[]{StringDecryptor.Get(-421810791), StringDecryptor.Get(-422035851), 
                    StringDecryptor.Get(-421843596), null},
                new object[]{StringDecryptor.Get(-421810803), StringDecryptor.Get(-422051021), 
                    StringDecryptor.Get(-421841349), EZInstance.TextNumericFormat.LocalAmount},
                new object[]{StringDecryptor.Get(-421810767), StringDecryptor.Get(-422050978), 
                    StringDecryptor.Get(-421841349), EZInstance.TextNumericFormat.LocalAmount}
            };

            this.LocalColNames = oArrayNames;
            base.OnGenerateColumns();
        }

        /// <summary>
        /// OnMakeReport
        /// </summary>
        protected override void OnMakeReport()
        {
            // The casts throw if a box does not hold a DateTime. The new range is written to
            // shared EZInstance state, so it stays in effect after this form closes.
            EZInstance.StartWorkingDate = (System.DateTime)txtStartDate.Value;
            EZInstance.EndWorkingDate = (System.DateTime)txtEndDate.Value;
            // The text is built from a prefix, the start date, a separator and the end date, with
            // both dates using the same format string.
            this.DateTimeString = StringDecryptor.Get(-421979731) +
                    string.Format(StringDecryptor.Get(-421979708), txtStartDate.Value) +
                    StringDecryptor.Get(-421979663) +
                    string.Format(StringDecryptor.Get(-421979708), txtEndDate.Value);
            NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
            // The subsidiaries, opening date and language come from EZInstance. The two dates come
            // straight from the boxes.
            this.LocalTable = da.KQT01A_Get(EZInstance.Subsidiaries,
                        txtStartDate.Value,
                        txtEndDate.Value,
                        EZInstance.OpeningDateOfEnterprise,
                        EZInstance.DefLanguage);
            base.OnMakeReport();
        }
        /// <summary>
        /// OnDeclare
        /// </summary>
        protected override void OnDeclare()
        {
            base.OnDeclare();
            // A new lister opens non-modally on every call, so repeated declares open separate
            // windows.
            FormKQT01ALister frm = new FormKQT01ALister();
            frm.Show();
        }
        /// <summary>
        /// Gán parameter cho StimulReport
        /// </summary>
        protected override void OnSendParameters()
        {
            //Report properties
            this.StimulReport[StringDecryptor.Get(-421979884)] = this.DateTimeString;
            // The currency comes from EZInstance at the time parameters are sent, not when the
            // report was made.
            this.StimulReport[StringDecryptor.Get(-422050945)] = 
                EZInstance.DefaultCurrency;
        }
        #endregion
    }
}
