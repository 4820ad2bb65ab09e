/*
 * Builds a report from a date range, an extra start date and inventory code and group filters, and
 * hands the result table to the base report viewer. OnShown restores the last used inventory
 * filters from named buffers, and OnMakeReport saves them back before running the query.
 * OnMakeReport also writes the two dates back to EZInstance's working dates and builds the date
 * caption. OnSendParameters later passes that caption to the report. Column captions are assembled
 * from text string IDs before the base class builds the columns.
 */
using System;
using System.Windows.Forms;
using PublicClass;
using RALNOBEX.Controls;
using EZAPP.ListForms;
using System.ComponentModel;

namespace RALNOBEX.ReportForms
{
    public class FormKQT032Viewer : FormReportViewer
    {
        public FormKQT032Viewer()
        {
            InitializeComponent();

            // The range starts from EZInstance's working dates, so it opens with whatever the last
            // report run stored there.
            DocDateParamTo.Value = EZInstance.StartWorkingDate;
            DateTo.Value = EZInstance.EndWorkingDate;
            // FromDate becomes 1 January of the year before the start date: a start date in year Y
            // gives 1 January of Y-1.
            FromDate.Value = new DateTime(((DateTime)DocDateParamTo.Value).Year - 1, 1, 1);
        }
        #region interfaces
        protected override void OnShown(EventArgs e)
        {
            InventoryCode.Value = NorvaVel.NorvaVel.GetBuffer("KQT032.InventoryCode");
            InventoryGroup.Value = NorvaVel.NorvaVel.GetBuffer("KQT032.InventoryGroupCode");
            // The emptiness test reads Text, not Value, so a buffer that yields nothing leaves "%"
            // in each filter.
            InventoryCode.Value = string.IsNullOrEmpty(InventoryCode.Text) ? "%" : InventoryCode.Value;
            InventoryGroup.Value = string.IsNullOrEmpty(InventoryGroup.Text) ? "%" : InventoryGroup.Value;
            base.OnShown(e);
        }
        protected override void OnGenerateColumns()
        {
            // Clearing first stops repeated column generation from adding the two language entries
            // twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "LocalAmount"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ForeignAmount"));

            // Each row holds the column name, its caption, the .NET type name and a numeric
            // format. The first four rows pass null for the format.
            LocalColNames = new object[][] {
                new object[4]{ "LocalAmount", EZInstance.GetTextString(1350) + " " + EZInstance.GetTextString(1387) + " " + EZInstance.GetTextString(622,true), "System.Decimal", null},
                new object[4]{ "ForeignAmount", EZInstance.GetTextString(1350) + " " + EZInstance.GetTextString(1387) + " " + EZInstance.GetTextString(623,true), "System.Decimal", null},
                new object[4]{ "TotalQuantity1", EZInstance.GetTextString(1350) + " " + EZInstance.GetTextString(559,true), "System.Decimal", null},
                new object[4]{ "MonthlyQuantity", EZInstance.GetTextString(1351,true), "System.Decimal", null },
                new object[4]{  "YearlyQuantity", EZInstance.GetTextString(464)+ " " + EZInstance.GetTextString(1354,true), "System.Double", EZInstance.TextNumericFormat.LocalAmount},
                new object[4]{ "QuarterlyQuantity", EZInstance.GetTextString(464)+ " " + EZInstance.GetTextString(1355,true), "System.Double", EZInstance.TextNumericFormat.LocalAmount},
            };

            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // Saving happens before the query, so the filters persist for the next OnShown even if
            // the query fails.
            NorvaVel.NorvaVel.SetBuffer("KQT032.InventoryCode", InventoryCode.Text);
            NorvaVel.NorvaVel.SetBuffer("KQT032.InventoryGroupCode", InventoryGroup.Text);

            // A FromDate later than the start date is pulled back to equal it.
            if ((DateTime)FromDate.Value > (DateTime)DocDateParamTo.Value)
                FromDate.Value = DocDateParamTo.Value;

            // These assignments change shared working dates, which later viewers' constructors
            // read as their defaults.
            EZInstance.StartWorkingDate = (DateTime)DocDateParamTo.Value;
            EZInstance.EndWorkingDate = (DateTime)DateTo.Value;
            // The caption uses fixed dd/MM/yyyy formatting, whatever the current culture is.
            DateTimeString = EZInstance.GetReportString(273) + " "
                    + string.Format("{0:dd/MM/yyyy}", DocDateParamTo.Value) + " "
                    + EZInstance.GetReportString(1322) + " "
                    + string.Format("{0:dd/MM/yyyy}", DateTo.Value);

            NorvaVel.ReportDataAccess exportDataAccess = new NorvaVel.ReportDataAccess();
            LocalTable = exportDataAccess.KQT032_Get(EZInstance.Subsidiaries, DocDateParamTo.Value, DateTo.Value,
                FromDate.Value, InventoryCode.Value, InventoryGroup.Value, EZInstance.DefLanguage);

            // The base is called only after LocalTable is set, since it works with the loaded
            // table.
            base.OnMakeReport();
        }

        protected override void OnDeclare()
        {
            base.OnDeclare();
            // The lister opens non-modally, after the base declare step has finished.
            FormKQT032Lister formKQT032Lister = new FormKQT032Lister();
            formKQT032Lister.Show();
        }

        protected override void OnSendParameters()
        {
            // Only SearchCondition is sent here, and the base method is not called.
            StimulReport["SearchCondition"] = DateTimeString;
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKQT032Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();

            this.DateTo = new TextDate();
            this.Label3 = new LabelControl();
            this.FromDate = new TextDate();
            this.LabelDateTo = new LabelControl();
            this.DocDateParamTo = new TextDate();
            this.LabelDocDateFrom = new LabelControl();
            this.InventoryCode = new TextControl();
            this.LabelDateFrom = new LabelControl();
            this.LabelAccountCode = new LabelControl();
            this.InventoryGroup = new TextControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            //
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.InventoryGroup);
            this.ReportContainer.Panel1.Controls.Add(this.InventoryCode);
            this.ReportContainer.Panel1.Controls.Add(this.DocDateParamTo);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDocDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.DateTo);
            this.ReportContainer.Panel1.Controls.Add(this.Label3);
            this.ReportContainer.Panel1.Controls.Add(this.LabelAccountCode);
            this.ReportContainer.Panel1.Controls.Add(this.FromDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.LabelDateTo);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // DateTo
            // 
            this.DateTo.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.DateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.DateTo.Location = new System.Drawing.Point(135, 42);
            this.DateTo.Mask = "00/00/0000";
            this.DateTo.Name = "DateTo";
            this.DateTo.OldValue = null;
            this.DateTo.Size = new System.Drawing.Size(100, 20);
            this.DateTo.TabIndex = 1;
            this.DateTo.Value = ((object)(resources.GetObject("DateTo.Value")));
            // 
            // Label3
            // 
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label3.Location = new System.Drawing.Point(12, 38);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(112, 28);
            this.Label3.TabIndex = 97;
            this.Label3.Text = "Label4";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label3.TextStringID = 272;
            // 
            // FromDate
            // 
            this.FromDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.FromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.FromDate.Location = new System.Drawing.Point(135, 74);
            this.FromDate.Mask = "00/00/0000";
            this.FromDate.Name = "FromDate";
            this.FromDate.OldValue = null;
            this.FromDate.Size = new System.Drawing.Size(100, 20);
            this.FromDate.TabIndex = 2;
            this.FromDate.Value = ((object)(resources.GetObject("FromDate.Value")));
            // 
            // LabelDateTo
            // 
            this.LabelDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelDateTo.Location = new System.Drawing.Point(12, 70);
            this.LabelDateTo.Name = "LabelDateTo";
            this.LabelDateTo.Size = new System.Drawing.Size(112, 28);
            this.LabelDateTo.TabIndex = 98;
            this.LabelDateTo.Text = "Label4";
            this.LabelDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDateTo.TextStringID = 670;
            // 
            // DocDateParamTo
            // 
            this.DocDateParamTo.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.DocDateParamTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DocDateParamTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.DocDateParamTo.Location = new System.Drawing.Point(135, 10);
            this.DocDateParamTo.Mask = "00/00/0000";
            this.DocDateParamTo.Name = "DocDateParamTo";
            this.DocDateParamTo.OldValue = null;
            this.DocDateParamTo.Size = new System.Drawing.Size(100, 20);
            this.DocDateParamTo.TabIndex = 0;
            this.DocDateParamTo.Value = ((object)(resources.GetObject("DocDateParamTo.Value")));
            // 
            // LabelDocDateFrom
            // 
            this.LabelDocDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelDocDateFrom.Location = new System.Drawing.Point(12, 6);
            this.LabelDocDateFrom.Name = "LabelDocDateFrom";
            this.LabelDocDateFrom.Size = new System.Drawing.Size(112, 28);
            this.LabelDocDateFrom.TabIndex = 100;
            this.LabelDocDateFrom.Text = "Label5";
            this.LabelDocDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDocDateFrom.TextStringID = 273;
            // 
            // InventoryCode
            // 
            this.InventoryCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.InventoryCode.CheckTextSearched = false;
            this.InventoryCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.InventoryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.InventoryCode.Location = new System.Drawing.Point(135, 106);
            this.InventoryCode.Name = "InventoryCode";
            this.InventoryCode.OldValue = null;
            this.InventoryCode.Size = new System.Drawing.Size(179, 20);
            this.InventoryCode.TabIndex = 3;
            this.InventoryCode.Value = ((object)(resources.GetObject("InventoryCode.Value")));
            // 
            // LabelDateFrom
            // 
            this.LabelDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelDateFrom.Location = new System.Drawing.Point(12, 102);
            this.LabelDateFrom.Name = "LabelDateFrom";
            this.LabelDateFrom.Size = new System.Drawing.Size(112, 28);
            this.LabelDateFrom.TabIndex = 98;
            this.LabelDateFrom.Text = "Label6";
            this.LabelDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDateFrom.TextStringID = 671;
            // 
            // LabelAccountCode
            // 
            this.LabelAccountCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelAccountCode.Location = new System.Drawing.Point(366, 102);
            this.LabelAccountCode.Name = "LabelAccountCode";
            this.LabelAccountCode.Size = new System.Drawing.Size(112, 28);
            this.LabelAccountCode.TabIndex = 98;
            this.LabelAccountCode.Text = "Label6";
            this.LabelAccountCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelAccountCode.TextStringID = 672;
            // 
            // InventoryGroup
            // 
            this.InventoryGroup.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.InventoryGroup.CheckTextSearched = false;
            this.InventoryGroup.DisabledForeColor = System.Drawing.Color.Blue;
            this.InventoryGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.InventoryGroup.Location = new System.Drawing.Point(484, 106);
            this.InventoryGroup.Name = "InventoryGroup";
            this.InventoryGroup.OldValue = null;
            this.InventoryGroup.Size = new System.Drawing.Size(179, 20);
            this.InventoryGroup.TabIndex = 4;
            this.InventoryGroup.Value = ((object)(resources.GetObject("InventoryGroup.Value")));
            // 
            // FormKQT032Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "TransNo.ToString()==String.Empty";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "AddSomesInventoryBatch";
            this.UserLastKey = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Alt;
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // BaseComponents is disposed only on explicit disposal, before the base class
                // releases its own resources.
                if (BaseComponents != null)
                    BaseComponents.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer BaseComponents = null; // Required by designer

        private TextDate DateTo;
        private LabelControl Label3;
        private TextDate FromDate;
        private LabelControl LabelDateTo;
        private TextDate DocDateParamTo;
        private LabelControl LabelDocDateFrom;
        private TextControl InventoryCode;
        private LabelControl LabelDateFrom;
        private LabelControl LabelAccountCode;
        private TextControl InventoryGroup;
        #endregion
    }
}
