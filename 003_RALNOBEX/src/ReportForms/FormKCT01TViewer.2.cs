/*
 * Shows a report of transactions by product for a chosen period, filtered by a code looked up in
 * table KCT01 and by a currency index box. The constructor fills the period from the shared
 * EZInstance working dates, and OnMakeReport writes the entered dates back there before it loads
 * LocalTable through ReportDataAccess.KCT01T_Get. OnGenerateColumns gives the base viewer three
 * column sets: local currency, foreign currency and both. Printing and detail viewing read
 * TransactionCode and RecordType from the grid row; record type 2 leads to the KCT01 detail query
 * or viewer, and other types lead to the KCT01NB ones (for details, only type 6).
 */
namespace RALNOBEX.ReportForms
{
    #region Using Directives.

    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using NorvaVel;
    using RALNOBEX.Controls;

    #endregion

    /// <summary>
    /// Report viewer listing the transactions by product for a period.
    /// </summary>
    public class FormKCT01TViewer : FormReportViewer
    {
        #region Member Variables.

        /// <summary>
        /// Container disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// End of the period; OnMakeReport returns early unless its Value is a DateTime.
        /// </summary>
        private RALNOBEX.Controls.TextDate m_dteEndsPeriod;
        private RALNOBEX.Controls.LabelControl m_lblEndPeriod;
        /// <summary>
        /// Start of the period; OnMakeReport returns early unless its Value is a DateTime.
        /// </summary>
        private RALNOBEX.Controls.TextDate m_dteStartsPeriod;
        private RALNOBEX.Controls.LabelControl m_lblStartPeriod;
        /// <summary>
        /// Disabled, borderless display box that the code search box fills through its TextDisplay
        /// link; the user cannot type in it.
        /// </summary>
        private RALNOBEX.Controls.TextControl m_txtDescription;
        /// <summary>
        /// Search box over table KCT01 that shows ProductCode, upper-cases input and accepts an
        /// empty value; its Value is passed as the code filter to KCT01T_Get.
        /// </summary>
        private RALNOBEX.Controls.TextSearch m_txtMemberCode;
        private RALNOBEX.Controls.LabelControl m_lblMember;
        /// <summary>
        /// Whole-number box (scale 0 on and off focus) whose Value is passed to KCT01T_Get next to
        /// the form's own CurrencyIndex.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric m_numCurrencyIndex;
        private RALNOBEX.Controls.LabelControl lblCurrency;

        #endregion

        #region Constructors and Deconstructor.

        /// <summary>
        /// Allocates this instance of a FormKCT01TViewer class.
        /// </summary>
        public FormKCT01TViewer()
        {
            // Method call.
            InitializeComponent();

            // Member variable assignment to the default.
            m_dteStartsPeriod.Value = EZInstance.StartWorkingDate;
            // These assignments run after InitializeComponent, so the shared working dates replace
            // the resource values the designer loaded; OnMakeReport stores the entered dates back
            // into EZInstance, so the next viewer opened starts with the same period.
            m_dteEndsPeriod.Value = EZInstance.EndWorkingDate;
        } // Constructor method.

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, meaning Dispose() was
            // called rather than the finalizer, and only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            } // if statement.

            // The base form is disposed last so that it can release its own controls and resources
            // after this form's container.
            base.Dispose(disposing);
        } // Dispose method.

        #endregion

        #region Private Methods.

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT01TViewer));
            PublicClass.DynamicFontColorClass dynFontColour = new PublicClass.DynamicFontColorClass();
            this.m_dteEndsPeriod = new RALNOBEX.Controls.TextDate();
            this.m_lblEndPeriod = new RALNOBEX.Controls.LabelControl();
            this.m_dteStartsPeriod = new RALNOBEX.Controls.TextDate();
            this.m_lblStartPeriod = new RALNOBEX.Controls.LabelControl();
            this.m_txtDescription = new RALNOBEX.Controls.TextControl();
            this.m_txtMemberCode = new RALNOBEX.Controls.TextSearch();
            this.m_lblMember = new RALNOBEX.Controls.LabelControl();
            this.m_numCurrencyIndex = new RALNOBEX.Controls.TextNumeric();
            this.lblCurrency = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.m_numCurrencyIndex);
            this.ReportContainer.Panel1.Controls.Add(this.m_dteEndsPeriod);
            this.ReportContainer.Panel1.Controls.Add(this.m_lblEndPeriod);
            this.ReportContainer.Panel1.Controls.Add(this.m_dteStartsPeriod);
            this.ReportContainer.Panel1.Controls.Add(this.m_lblStartPeriod);
            this.ReportContainer.Panel1.Controls.Add(this.m_txtDescription);
            this.ReportContainer.Panel1.Controls.Add(this.m_txtMemberCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.m_lblMember);
            // 
            // m_dteEndsPeriod
            // 
            this.m_dteEndsPeriod.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.m_dteEndsPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_dteEndsPeriod.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.m_dteEndsPeriod.Location = new System.Drawing.Point(351, 74);
            this.m_dteEndsPeriod.Mask = "dd/MM/yyyy";
            this.m_dteEndsPeriod.Name = "m_dteEndsPeriod";
            this.m_dteEndsPeriod.OldValue = null;
            this.m_dteEndsPeriod.Size = new System.Drawing.Size(100, 20);
            this.m_dteEndsPeriod.TabIndex = 7;
            this.m_dteEndsPeriod.Value = ((object)(resources.GetObject("m_dteEndsPeriod.Value")));
            // 
            // m_lblEndPeriod
            // 
            this.m_lblEndPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_lblEndPeriod.Location = new System.Drawing.Point(245, 70);
            this.m_lblEndPeriod.Name = "m_lblEndPeriod";
            this.m_lblEndPeriod.Size = new System.Drawing.Size(100, 28);
            this.m_lblEndPeriod.TabIndex = 116;
            this.m_lblEndPeriod.Text = "Ends On";
            this.m_lblEndPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblEndPeriod.TextStringID = 272;
            // 
            // m_dteStartsPeriod
            // 
            this.m_dteStartsPeriod.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.m_dteStartsPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_dteStartsPeriod.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.m_dteStartsPeriod.Location = new System.Drawing.Point(123, 74);
            this.m_dteStartsPeriod.Mask = "dd/MM/yyyy";
            this.m_dteStartsPeriod.Name = "m_dteStartsPeriod";
            this.m_dteStartsPeriod.OldValue = null;
            this.m_dteStartsPeriod.Size = new System.Drawing.Size(100, 20);
            this.m_dteStartsPeriod.TabIndex = 6;
            this.m_dteStartsPeriod.Value = ((object)(resources.GetObject("m_dteStartsPeriod.Value")));
            // 
            // m_lblStartPeriod
            // 
            this.m_lblStartPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_lblStartPeriod.Location = new System.Drawing.Point(12, 70);
            this.m_lblStartPeriod.Name = "m_lblStartPeriod";
            this.m_lblStartPeriod.Size = new System.Drawing.Size(100, 28);
            this.m_lblStartPeriod.TabIndex = 117;
            this.m_lblStartPeriod.Text = "Starts From";
            this.m_lblStartPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblStartPeriod.TextStringID = 273;
            // 
            // m_txtDescription
            // 
            this.m_txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_txtDescription.BackColor = System.Drawing.SystemColors.Control;
            this.m_txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_txtDescription.CheckTextSearched = false;
            this.m_txtDescription.Enabled = false;
            this.m_txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_txtDescription.ForeColor = System.Drawing.Color.Blue;
            this.m_txtDescription.Location = new System.Drawing.Point(229, 14);
            this.m_txtDescription.Name = "m_txtDescription";
            this.m_txtDescription.OldValue = null;
            this.m_txtDescription.Size = new System.Drawing.Size(670, 13);
            this.m_txtDescription.TabIndex = 110;
            this.m_txtDescription.UserTextLength = EZInstance.TextControlLength.None;
            this.m_txtDescription.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.m_txtDescription.Value = ((object)(resources.GetObject("m_txtDescription.Value")));
            // 
            // m_txtMemberCode
            // 
            this.m_txtMemberCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_txtMemberCode.CheckTextSearched = false;
            this.m_txtMemberCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_txtMemberCode.EmptyIsValid = true;
            this.m_txtMemberCode.FieldDisplay = "ProductCode";
            this.m_txtMemberCode.FieldName = string.Empty;
            this.m_txtMemberCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_txtMemberCode.FoundIsValid = true;
            this.m_txtMemberCode.Location = new System.Drawing.Point(123, 10);
            this.m_txtMemberCode.MaxLength = 32;
            this.m_txtMemberCode.Name = "m_txtMemberCode";
            this.m_txtMemberCode.OldValue = null;
            this.m_txtMemberCode.Size = new System.Drawing.Size(100, 20);
            this.m_txtMemberCode.TabIndex = 0;
            this.m_txtMemberCode.TableName = "KCT01";
            this.m_txtMemberCode.TextDisplay = this.m_txtDescription;
            this.m_txtMemberCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.m_txtMemberCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.m_txtMemberCode.Value = ((object)(resources.GetObject("m_txtMemberCode.Value")));
            // 
            // m_lblMember
            // 
            this.m_lblMember.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_lblMember.Location = new System.Drawing.Point(12, 6);
            this.m_lblMember.Name = "m_lblMember";
            this.m_lblMember.Size = new System.Drawing.Size(100, 28);
            this.m_lblMember.TabIndex = 106;
            this.m_lblMember.Text = "Code";
            this.m_lblMember.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblMember.TextStringID = 416;
            // 
            // m_numCurrencyIndex
            // 
            this.m_numCurrencyIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_numCurrencyIndex.Location = new System.Drawing.Point(123, 42);
            this.m_numCurrencyIndex.Name = "m_numCurrencyIndex";
            this.m_numCurrencyIndex.NumericPrecision = 2;
            this.m_numCurrencyIndex.NumericScaleOnFocus = 0;
            this.m_numCurrencyIndex.NumericScaleOnLostFocus = 0;
            this.m_numCurrencyIndex.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.m_numCurrencyIndex.OldValue = null;
            this.m_numCurrencyIndex.Size = new System.Drawing.Size(22, 20);
            this.m_numCurrencyIndex.TabIndex = 3;
            this.m_numCurrencyIndex.Text = "0";
            this.m_numCurrencyIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.m_numCurrencyIndex.UserTextNumericFormat = EZInstance.TextNumericFormat.None;
            this.m_numCurrencyIndex.Value = ((object)(resources.GetObject("m_numCurrencyIndex.Value")));
            this.m_numCurrencyIndex.ZeroIsShown = true;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCurrency.Location = new System.Drawing.Point(12, 38);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(100, 28);
            this.lblCurrency.TabIndex = 107;
            this.lblCurrency.Text = "Default Currency";
            this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrency.TextStringID = 1311;
            // 
            // FormKCT01TViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynFontColour.DynamicBackColor = System.Drawing.Color.White;
            dynFontColour.DynamicFontColor = System.Drawing.Color.Black;
            dynFontColour.DynamicFontColorCondition = "SaleGroup = 3";
            dynFontColour.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynFontColour);
            this.Name = "FormKCT01TViewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        } // InitializeComponent() method.

        /// <summary>
        /// This method is used to add the list of controls that is to be displayed on the Report Columns page 
        /// of the Report Assistant.
        /// These controls must be added and at the same time all associated column names in the report window 
        /// must be filled.
        /// If this method is overridden by the user, the other methods referring to the report windows columns 
        /// must also be overridden.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the same language entries twice.
            DynamicLanguageColumns.Clear();
            // Local-language mode shows the ProductCode column, and foreign-language mode shows
            // F_productCode.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ProductCode"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "F_productCode"));

            // Each entry holds the data column name, the header text built from text strings
            // joined by " / ", the alignment, and a numeric format (null for the text columns);
            // all six numeric columns here use LocalAmount.
            object[][] localColNames = new object[9][]{
                    new object[]{"TransactionCode", EZInstance.GetTextString(416) + " / " + EZInstance.GetTextString(313, true), "Center", null},
                    new object[]{"ProductCode", EZInstance.GetTextString(416) + " / " + EZInstance.GetTextString(1184) + " / " + EZInstance.GetTextString(622, true), "Left", null},
                    new object[]{"F_productCode", EZInstance.GetTextString(416) + " / " + EZInstance.GetTextString(1184) + " / " + EZInstance.GetTextString(623, true), "Left", null},
                    new object[]{"unitPricePdt1", EZInstance.GetTextString(1712) + " / " + EZInstance.GetTextString(638, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"unitPricePdt2", EZInstance.GetTextString(1712) + " / " + EZInstance.GetTextString(639, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"FirstQuantity", EZInstance.GetTextString(547) + " / " + EZInstance.GetTextString(638, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"SecondQuantity", EZInstance.GetTextString(547) + " / " + EZInstance.GetTextString(639, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"FirstAmount", EZInstance.GetTextString(1922) + " / " + EZInstance.GetTextString(638, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"SecondAmount", EZInstance.GetTextString(1922) + " / " + EZInstance.GetTextString(639, true), "Right", EZInstance.TextNumericFormat.LocalAmount}
                };

            // The local set goes to LocalColNames; the foreign and combined sets follow the same
            // four-field layout.
            LocalColNames = localColNames;

            // The three code columns are unchanged, and the six numeric columns switch to their
            // F-prefixed fields with ForeignAmount format under the same headers.
            object[][] foreignColNames = new object[9][]{
                    new object[]{"TransactionCode", EZInstance.GetTextString(416) + " / " + EZInstance.GetTextString(313, true), "Center", null},
                    new object[]{"ProductCode", EZInstance.GetTextString(416) + " / " + EZInstance.GetTextString(1184) + " / " + EZInstance.GetTextString(622, true), "Left", null},
                    new object[]{"F_productCode", EZInstance.GetTextString(416) + " / " + EZInstance.GetTextString(1184) + " / " + EZInstance.GetTextString(623, true), "Left", null},
                    new object[]{"FunitPricePdt1", EZInstance.GetTextString(1712) + " / " + EZInstance.GetTextString(638, true), "Right", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[]{"FunitPricePdt2", EZInstance.GetTextString(1712) + " / " + EZInstance.GetTextString(639, true), "Right", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[]{"FFirstQuantity", EZInstance.GetTextString(547) + " / " + EZInstance.GetTextString(638, true), "Right", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[]{"FSecondQuantity", EZInstance.GetTextString(547) + " / " + EZInstance.GetTextString(639, true), "Right", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[]{"FFirstAmount", EZInstance.GetTextString(1922) + " / " + EZInstance.GetTextString(638, true), "Right", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[]{"FSecondAmount", EZInstance.GetTextString(1922) + " / " + EZInstance.GetTextString(639, true), "Right", EZInstance.TextNumericFormat.ForeignAmount}
                };

            ForeignColNames = foreignColNames;

            // Fifteen entries: the three code columns, the six local numeric columns with headers
            // prefixed by EZInstance.DefaultCurrency, then the six foreign ones with headers
            // prefixed by text string 320.
            object[][] bothCurrColNames = new object[15][]{
                    new object[]{"TransactionCode", EZInstance.GetTextString(416) + " / " + EZInstance.GetTextString(313, true), "Center", null},
                    new object[]{"ProductCode", EZInstance.GetTextString(416) + " / " + EZInstance.GetTextString(1184) + " / " + EZInstance.GetTextString(622, true), "Left", null},
                    new object[]{"F_productCode", EZInstance.GetTextString(416) + " / " + EZInstance.GetTextString(1184) + " / " + EZInstance.GetTextString(623, true), "Left", null},
                    new object[]{"unitPricePdt1", EZInstance.DefaultCurrency + " / " + EZInstance.GetTextString(1712) + " / " + EZInstance.GetTextString(638, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"unitPricePdt2", EZInstance.DefaultCurrency + " / " + EZInstance.GetTextString(1712) + " / " + EZInstance.GetTextString(639, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"FirstQuantity", EZInstance.DefaultCurrency + " / " + EZInstance.GetTextString(547) + " / " + EZInstance.GetTextString(638, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"SecondQuantity", EZInstance.DefaultCurrency + " / " + EZInstance.GetTextString(547) + " / " + EZInstance.GetTextString(639, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"FirstAmount", EZInstance.DefaultCurrency + " / " + EZInstance.GetTextString(1922) + " / " + EZInstance.GetTextString(638, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"SecondAmount", EZInstance.DefaultCurrency + " / " + EZInstance.GetTextString(1922) + " / " + EZInstance.GetTextString(639, true), "Right", EZInstance.TextNumericFormat.LocalAmount},
                    new object[]{"FunitPricePdt1", EZInstance.GetTextString(320) + " / " + EZInstance.GetTextString(1712) + " / " + EZInstance.GetTextString(638, true), "Right", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[]{"FunitPricePdt2",EZInstance.GetTextString(320) + " / " + EZInstance.GetTextString(1712) + " / " + EZInstance.GetTextString(639, true), "Right", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[]{"FFirstQuantity", EZInstance.GetTextString(320) + " / " + EZInstance.GetTextString(547) + " / " + EZInstance.GetTextString(638, true), "Right", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[]{"FSecondQuantity", EZInstance.GetTextString(320) + " / " + EZInstance.GetTextString(547) + " / " + EZInstance.GetTextString(639, true), "Right", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[]{"FFirstAmount", EZInstance.GetTextString(320) + " / " + EZInstance.GetTextString(1922) + " / " + EZInstance.GetTextString(638, true), "Right", EZInstance.TextNumericFormat.ForeignAmount},
                    new object[]{"FSecondAmount", EZInstance.GetTextString(320) + " / " + EZInstance.GetTextString(1922) + " / " + EZInstance.GetTextString(639, true), "Right", EZInstance.TextNumericFormat.ForeignAmount}
                };

            // All three sets are assigned before the base call, so the base sees the full column
            // lists.
            BothCurrColNames = bothCurrColNames;

            // Method call.
            base.OnGenerateColumns();
        } // OnGenerateColumns() method.

        /// <summary>
        /// This method applies all necessary search conditions to the data table and controls the resulted records.
        /// </summary>
        protected override void OnMakeReport()
        {
            // An empty date box makes no report.
            if (!(m_dteStartsPeriod.Value is DateTime) || !(m_dteEndsPeriod.Value is DateTime))
            {
                // Leaving here skips base.OnMakeReport, and LocalTable and the shared working
                // dates keep their earlier values.
                return;
            }
            // Assign the member variables with the current date.
            EZInstance.StartWorkingDate = (DateTime)m_dteStartsPeriod.Value;
            // The dates are stored in the shared EZInstance before the query, so they persist even
            // if the query fails.
            EZInstance.EndWorkingDate = (DateTime)m_dteEndsPeriod.Value;

            // Modify the DateTimeString value
            DateTimeString = EZInstance.GetReportString(273) + "\x0020" + string.Format("{0:dd/MM/yyyy}", m_dteStartsPeriod.Value) + "\x0020" +
                             EZInstance.GetReportString(1322) + "\x0020" + string.Format("{0:dd/MM/yyyy}", m_dteEndsPeriod.Value);

            // Declare and allocate a new Object from ReportDataAccess class.
            ReportDataAccess rptDataAccess = new ReportDataAccess();

            // Retrieve the resulting set of records using the search conditions.
            LocalTable = rptDataAccess.KCT01T_Get(EZInstance.Subsidiaries, m_dteStartsPeriod.Value, m_dteStartsPeriod.Value, m_dteEndsPeriod.Value, 
                                         m_txtMemberCode.Value, m_numCurrencyIndex.Value,
                                         string.Empty, EZInstance.DefLanguage, CurrencyIndex, string.Empty, "0");

            // By now LocalTable holds the KCT01T_Get result (subsidiaries, period dates, code
            // filter, currency box value, default language and CurrencyIndex) and DateTimeString
            // holds the period text that PrintRecord later sends as ParamDateTime.
            base.OnMakeReport();
        } // OnMakeReport() method.

        /// <summary>
        /// This method is called when the window's print button is clicked.
        /// </summary>
        /// <param name="pb_Printed">Indicates whether the report window must be printed out in the printer or simply 
        /// displayed on the window. Set to <c>false</c> to display the report.</param>
        protected override void OnPrint(bool pb_Printed)
        {
            // Stop if no report table or file is found.
            if (StimulReport == null || LocalTable == null || LocalTable.Rows.Count == 0) { return; }

            // Declare local variables.
            object oTransCode, oProductCode, oFProductCode; 
            // Holds the RecordType of the row being printed; PrintRecord uses it to choose the
            // detail query.
            int iProductFlag;

            // Default product flag.
            iProductFlag = 2;

            // The multi-row path applies only when printing with more than one row selected. For
            // example, three selected rows and pb_Printed true give one print dialog and up to
            // three print jobs; previewing with three rows selected shows only the current row.
            if (DataGridBrowser.SelectedRows != null && DataGridBrowser.SelectedRows.Count > 1 && pb_Printed)
            {
                // Declare local variables.
                System.Windows.Forms.PrintDialog PrintDialog = new PrintDialog();
                // Settings taken once from the dialog are reused for every selected row, so the
                // user is asked only once; cancelling the dialog prints nothing.
                System.Drawing.Printing.PrinterSettings PrinterSettings;

                // Assign values to the print dialog properties.
                PrintDialog.UseEXDialog = true;

                // Display the print dialog to prompt whether to print or cancel.
                if (PrintDialog.ShowDialog() == DialogResult.OK)
                {
                    // Assign the current printer settings.
                    PrinterSettings = PrintDialog.PrinterSettings;

                    // For each selected records, print the report.
                    foreach (DataGridViewRow Row in DataGridBrowser.SelectedRows)
                    {
                        // If the data row is not empty.
                        if (!string.IsNullOrEmpty(((DataRowView)Row.DataBoundItem).Row["TransactionCode"].ToString()))
                        {
                            // Rows with an empty TransactionCode were skipped above. LocalTable
                            // must contain the TransactionCode, ProductCode, F_productCode and
                            // RecordType columns.
                            oTransCode = ((DataRowView)Row.DataBoundItem).Row["TransactionCode"];
                            oProductCode = ((DataRowView)Row.DataBoundItem).Row["ProductCode"];
                            oFProductCode = ((DataRowView)Row.DataBoundItem).Row["F_productCode"];
                            // The unboxing cast needs RecordType to hold a boxed int; a DBNull or
                            // another numeric type throws InvalidCastException.
                            iProductFlag = (int)((DataRowView)Row.DataBoundItem).Row["RecordType"];

                            // Method call.
                            PrintRecord(pb_Printed, PrinterSettings, oTransCode, oProductCode, oFProductCode, iProductFlag);
                        } // if statement.
                    } // foreach statement.
                } // if statement.
            }
            else
            {
                // If the data row is not empty.
                if (!string.IsNullOrEmpty(((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["TransactionCode"].ToString()))
                {
                    // The single-row path reads the grid's current row and passes null printer
                    // settings, so PrintRecord calls StimulReport.Print() without the dialog
                    // settings.
                    oTransCode = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["TransactionCode"];
                    oProductCode = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["ProductCode"];
                    oFProductCode = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["F_productCode"];
                    // Same unboxing rule as the multi-row path: RecordType must be a boxed int.
                    iProductFlag = (int)((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["RecordType"];

                    // Method call.
                    PrintRecord(pb_Printed, null, oTransCode, oProductCode, oFProductCode, iProductFlag);
                } // if statement.
            } // if else statement.
        } // OnPrint() method.

        /// <summary>
        /// Handles the printing for the actual record (so that it can be reused for multiple records).
        /// </summary>
        /// <param name="pb_Printed">if set to <c>true</c> the record is printed; otherwise it is previewed.</param>
        /// <param name="PrinterSettings">The printer settings.</param>
        /// <param name="poTransCode">The transaction code.</param>
        /// <param name="poProdCode">The product code.</param>
        /// <param name="poFProdCode">The foreign product code.</param>
        /// <param name="productFlag">The record type.</param>
        private void PrintRecord(bool pb_Printed, System.Drawing.Printing.PrinterSettings PrinterSettings, object poTransCode, object poProdCode, object poFProdCode, int productFlag)
        {
            // Declare and allocate a new Object from ReportDataAccess class.
            ReportDataAccess rptDataAccess = new ReportDataAccess();
            // Filled by one of the two detail queries below and registered as the report's only
            // data source.
            System.Data.DataTable dtbl_CompleteInformation;


            // Retrieve the detail records according to the record type.
            if (productFlag == 2)
            {
                // Record type 2 loads detail through KCT01_Get, filtered by the period, the
                // transaction code and CurrencyIndex.
                dtbl_CompleteInformation = rptDataAccess.KCT01_Get(
                                            EZInstance.Subsidiaries,
                                            m_dteStartsPeriod.Value,
                                            m_dteEndsPeriod.Value,
                                            poTransCode,
                                            EZInstance.DefLanguage,
                                            CurrencyIndex);
            }
            else
            {
                // Any other record type loads detail through KCT01NB_Get, with the transaction
                // code in the fifth argument and the other text filters empty.
                dtbl_CompleteInformation = rptDataAccess.KCT01NB_Get(
                                            EZInstance.Subsidiaries,
                                            m_dteStartsPeriod.Value,
                                            m_dteEndsPeriod.Value,
                                            string.Empty,
                                            poTransCode,
                                            string.Empty,
                                            string.Empty,
                                            EZInstance.DefLanguage,
                                            CurrencyIndex);
            } // if else statement.

            // For better performance, first flush all the residual data in the dataset.
            StimulReport.DataStore.Clear();

            // Populates the data to the report.
            StimulReport.RegData(ReportFile, dtbl_CompleteInformation);

            // Method call.
            UpdateParameters();

            // Method call.
            OnSendParameters();

            // Assign all the parameter value.
            StimulReport["ParamDateTime"] = DateTimeString;
            // Builds text string 416, " : ", the transaction code, a comma and a space, then the
            // merged product codes. For example, code T1 gives "<label> : T1, <merged codes>".
            // These parameters are set after UpdateParameters and OnSendParameters have run.
            StimulReport["ParamMerge"] = EZInstance.GetTextString(416) + " : " + poTransCode + 
                      "\x002C\x0020" + EZInstance.MergeReportString(poProdCode, poFProdCode);

            // If print button was clicked.
            if (pb_Printed)
            {
                // Displays the dialog box that specifies printer-related information.
                if (PrinterSettings == null) { StimulReport.Print(); } else { StimulReport.Print(false, PrinterSettings); }
            }
            else
            {
                // Displays print preview window with the respective details.
                StimulReport.Show();
            } // if else statement.
        } // PrintRecord() method.

        /// <summary>
        /// Show the Details on the Report.
        /// </summary>
        protected override void OnShowDetail()
        {
            // The current row's DataRowView gives the underlying DataRow from LocalTable.
            DataRow drow_Row = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            object TransCode = drow_Row["TransactionCode"];
            // A null or empty transaction code opens no viewer.
            if (TransCode == null || string.IsNullOrEmpty(TransCode.ToString())) return;
            // The same int unboxing rule as in OnPrint applies; the value chooses which detail
            // viewer to open.
            int intType = (int)drow_Row["RecordType"];

            // Record type 2 opens the KCT01 detail viewer; type 6 opens the KCT01NB one; any other
            // value opens nothing.
            if (intType == 2)
            {
                // The viewer gets this form's period, the transaction code in the fourth position,
                // empty text filters and CurrencyIndex.
                FormKCT01Viewer Viewer = new FormKCT01Viewer(m_dteStartsPeriod.Value, m_dteEndsPeriod.Value, string.Empty,
                                              TransCode, string.Empty,
                                              string.Empty, string.Empty, string.Empty,CurrencyIndex);
                // The detail viewer takes this form's title, file and serial as they are.
                Viewer.TitleText = ReportTitle;
                Viewer.ReportTitle = ReportTitle;
                Viewer.ReportFile = ReportFile;
                Viewer.ReportSerial = ReportSerial;
                // Show is modeless, so several detail viewers can be open beside this form.
                Viewer.Show();
                return;
            }
            else if (intType == 6)
            {
                // Takes the same arguments as the type 2 viewer.
                FormKCT01NBViewer Viewer = new FormKCT01NBViewer(m_dteStartsPeriod.Value, m_dteEndsPeriod.Value, string.Empty,
                                              TransCode, string.Empty,
                                              string.Empty, string.Empty, string.Empty, CurrencyIndex);


                // Unlike the type 2 branch, this viewer gets its own title from text string 1771
                // and a fixed report file, and its ReportSerial is not set here.
                Viewer.TitleText = EZInstance.GetTextString(1771);
                Viewer.ReportTitle =  EZInstance.GetReportString(1771);
                Viewer.ReportFile = "KCT01NB.rpt";
                // Modeless, like the type 2 viewer.
                Viewer.Show();
                return;
            }
        
        }

        #endregion
    } // FormKCT01TViewer class.
} // ReportForms namespace.
