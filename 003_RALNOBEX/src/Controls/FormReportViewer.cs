using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Stimulsoft.Report;

namespace RALNOBEX.Controls
{
    /// <summary>
    /// Base of the report viewers. A viewer puts its filter controls in ReportContainer.Panel1;
    /// the result grid, DataGridBrowser, fills Panel2, so the grid's third parent is the viewer
    /// (FormExportToExcel reads DateTimeString there). The toolbar runs the viewer's overrides:
    /// OnMakeReport, OnExpression and OnDeclare (shown only when the viewer overrides them),
    /// OnPrint for preview and print, and OnExportToExcel. A double-click on a row runs
    /// OnShowDetail. The grid columns come from LocalColNames, ForeignColNames or BothCurrColNames
    /// by CurrencyIndex (0 local, 1 foreign, 2 both).
    /// </summary>
    public class FormReportViewer : FormControl
    {
        private ToolStrip toolBar;
        private ToolStripButton toolBarMake;
        private ToolStripButton toolBarExpression;
        private ToolStripButton toolBarDeclare;
        private ToolStripButton toolBarPreview;
        private ToolStripButton toolBarPrint;
        private ToolStripButton toolBarExportExcel;
        private ToolStripButton toolBarExit;
        private SplitContainer reportContainer;
        private GridControl gridBrowser;
        private GridStructureClass gridStructure;
        private PublicClass.InterfaceLanguageFields dynamicLanguageColumns = new PublicClass.InterfaceLanguageFields();
        private StiReport stimulReport;

        public FormReportViewer()
        {
            this.toolBar = new ToolStrip();
            this.toolBarMake = new ToolStripButton(null, Properties.Resources.Start, this.toolBarMake_Click);
            this.toolBarExpression = new ToolStripButton(null, Properties.Resources.find_32_32, this.toolBarExpression_Click);
            this.toolBarDeclare = new ToolStripButton(null, Properties.Resources.Edit, this.toolBarDeclare_Click);
            this.toolBarPreview = new ToolStripButton(null, Properties.Resources.Preview, this.toolBarPreview_Click);
            this.toolBarPrint = new ToolStripButton(null, Properties.Resources.Print, this.toolBarPrint_Click);
            this.toolBarExportExcel = new ToolStripButton(null, Properties.Resources.Excel, this.toolBarExportExcel_Click);
            this.toolBarExit = new ToolStripButton(null, Properties.Resources.Exit, this.toolBarExit_Click);
            this.reportContainer = new SplitContainer();
            this.gridBrowser = new GridControl();
            this.reportContainer.Panel2.SuspendLayout();
            this.reportContainer.SuspendLayout();
            this.SuspendLayout();
            this.toolBar.Items.AddRange(new ToolStripItem[] { this.toolBarMake, this.toolBarExpression, this.toolBarDeclare, new ToolStripSeparator(), this.toolBarPreview, this.toolBarPrint, this.toolBarExportExcel, new ToolStripSeparator(), this.toolBarExit });
            this.toolBarMake.ToolTipText = EZInstance.GetTextString(801);
            this.toolBarExpression.ToolTipText = EZInstance.GetTextString(297);
            this.toolBarDeclare.ToolTipText = EZInstance.GetTextString(294);
            this.toolBarPreview.ToolTipText = EZInstance.GetTextString(259);
            this.toolBarPrint.ToolTipText = EZInstance.GetTextString(260);
            this.toolBarExportExcel.ToolTipText = EZInstance.GetTextString(1552);
            this.toolBarExit.ToolTipText = EZInstance.GetTextString(262);
            this.toolBarExpression.Visible = IsOverridden("OnExpression");
            this.toolBarDeclare.Visible = IsOverridden("OnDeclare");
            this.gridBrowser.AutoGenerateColumns = false;
            this.gridBrowser.ReadOnly = true;
            this.gridBrowser.AllowUserToAddRows = false;
            this.gridBrowser.AllowUserToDeleteRows = false;
            this.gridBrowser.Dock = DockStyle.Fill;
            this.gridBrowser.Name = "DataGridBrowser";
            this.gridBrowser.CellDoubleClick += this.gridBrowser_CellDoubleClick;
            this.reportContainer.Dock = DockStyle.Fill;
            this.reportContainer.Orientation = Orientation.Horizontal;
            this.reportContainer.Name = "ReportContainer";
            this.reportContainer.Panel2.Controls.Add(this.gridBrowser);
            this.Controls.Add(this.reportContainer);
            this.Controls.Add(this.toolBar);
            this.reportContainer.Panel2.ResumeLayout(false);
            this.reportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds the viewer's filter controls in Panel1 and the grid in Panel2.
        /// </summary>
        [Browsable(false)]
        public SplitContainer ReportContainer
        {
            get { return this.reportContainer; }
        }

        [Browsable(false)]
        public GridControl DataGridBrowser
        {
            get { return this.gridBrowser; }
        }

        [Browsable(true), Category("Dynamic DataGridViewRow Style"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PublicClass.DynamicFontColors DynamicFontColors
        {
            get { return this.gridBrowser.DynamicFontColors; }
            set { this.gridBrowser.DynamicFontColors = value; }
        }

        /// <summary>
        /// Columns of one language each; the grid hides those not of the forms' language.
        /// </summary>
        [Browsable(false)]
        public PublicClass.InterfaceLanguageFields DynamicLanguageColumns
        {
            get { return this.dynamicLanguageColumns; }
            set { this.dynamicLanguageColumns = value; }
        }

        /// <summary>
        /// Column definitions, one array per column: { field, header, alignment or type, format,
        /// frozen, width }.
        /// </summary>
        /// <summary>
        /// Set by the VAT list viewers' designers; no viewer defines a VAT edit, so the choice is
        /// only kept.
        /// </summary>
        [Browsable(false)]
        public bool ShowEditVATButton { get; set; }

        [Browsable(false)]
        public object[][] LocalColNames { get; set; }

        [Browsable(false)]
        public object[][] ForeignColNames { get; set; }

        [Browsable(false)]
        public object[][] BothCurrColNames { get; set; }

        /// <summary>
        /// Text string numbers of the viewers' labels and header texts, as the other copy of
        /// FormVCT01XViewer gives them in number.
        /// </summary>
        public enum FormReportViewerLanguageIDEnum
        {
            VoucherDate = 272,
            FromDate = 273,
            ToDate = 1322,
            PartnerCode = 427,
            WarehouseCode = 425,
            ItemCode = 332,
            VoucherTypeCSVS = 1850,
            ReportType = 1835,
            Warehouse = 365,
            ItemClasstype = 426,
            Partner = 325,
            Item = 340
        }

        /// <summary>
        /// 0 local currency, 1 foreign, 2 both.
        /// </summary>
        [Browsable(false)]
        public int CurrencyIndex { get; set; }

        [Browsable(false)]
        public DataTable LocalTable { get; set; }

        /// <summary>
        /// The rows that define a report's formula columns, for viewers that build them.
        /// </summary>
        [Browsable(false)]
        public DataTable LocalFieldTable { get; set; }

        /// <summary>
        /// The filter line printed under the title, also in the Excel export.
        /// </summary>
        [Browsable(false)]
        public string DateTimeString { get; set; }

        /// <summary>
        /// The window caption.
        /// </summary>
        [Browsable(false)]
        public string TitleText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        [Browsable(false)]
        public string ReportTitle { get; set; }

        /// <summary>
        /// The template under EZInstance.UserReportPath, with or without its extension.
        /// </summary>
        [Browsable(false)]
        public string ReportFile { get; set; }

        [Browsable(false)]
        public string ReportSerial { get; set; }

        /// <summary>
        /// The report's row in the report menu; viewers key their saved filters on it.
        /// </summary>
        [Browsable(false)]
        public string ReportIndex { get; set; }

        /// <summary>
        /// Set by the viewers' designers; no viewer shows what it switches, so nothing reads it.
        /// </summary>
        [Browsable(false), DefaultValue(false)]
        public bool CheckDetailMost { get; set; }

        /// <summary>
        /// Null when ReportFile is empty or its template is missing; every caller tests for that.
        /// </summary>
        [Browsable(false)]
        public StiReport StimulReport
        {
            get
            {
                if (string.IsNullOrEmpty(this.ReportFile) || !File.Exists(this.GetReportPath()))
                {
                    return null;
                }
                if (this.stimulReport == null)
                {
                    this.stimulReport = new StiReport();
                }
                return this.stimulReport;
            }
            set { this.stimulReport = value; }
        }

        /// <summary>
        /// A report a viewer builds at run time (DynamicReportClass) for OnPrintRuntime.
        /// </summary>
        [Browsable(false)]
        public StiReport StimulRuntimeReport { get; set; }

        private string GetReportPath()
        {
            string path = EZInstance.UserReportPath + this.ReportFile;
            return path.EndsWith(EZInstance.ReportExtension, StringComparison.OrdinalIgnoreCase) ? path : path + EZInstance.ReportExtension;
        }

        private bool IsOverridden(string methodName)
        {
            return this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).DeclaringType != typeof(FormReportViewer);
        }

        private GridStructureClass GetGridStructure()
        {
            if (this.gridStructure == null)
            {
                this.gridStructure = new GridStructureClass(this, this.gridBrowser, true);
            }
            return this.gridStructure;
        }

        protected override void OnLoad(EventArgs e)
        {
            // CurrencyIndex is set after the constructor, so the columns are made here unless a
            // report made them already.
            if (this.gridBrowser.Columns.Count == 0)
            {
                this.OnGenerateColumns();
                this.GetGridStructure().RestoreHideColumns(this.DynamicLanguageColumns);
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Viewers fill the column arrays, then call this to build the grid columns from them.
        /// </summary>
        protected virtual void OnGenerateColumns()
        {
            this.GetGridStructure().InitDataGridColumns(this.CurrencyIndex, this.LocalColNames, this.ForeignColNames, this.BothCurrColNames);
        }

        /// <summary>
        /// Viewers load LocalTable, then call this to show it in the grid.
        /// </summary>
        protected virtual void OnMakeReport()
        {
            if (this.gridBrowser.Columns.Count == 0)
            {
                this.OnGenerateColumns();
            }
            this.gridBrowser.DataSource = this.LocalTable == null ? null : new BindingSource(this.LocalTable, null);
            this.GetGridStructure().ResetDataGridColumns(this.LocalTable, true);
            this.GetGridStructure().RestoreHideColumns(this.DynamicLanguageColumns);
        }

        protected virtual void OnShowDetail()
        {
        }

        protected virtual void OnExpression()
        {
        }

        protected virtual void OnDeclare()
        {
        }

        protected virtual void OnSendParameters()
        {
        }

        /// <summary>
        /// Prints or previews LocalTable, with the rows the grid's filter shows, through the
        /// template; nothing happens without a template or a table.
        /// </summary>
        protected virtual void OnPrint(bool pb_Printed)
        {
            if (this.StimulReport == null || this.LocalTable == null)
            {
                return;
            }
            this.StimulReport.DataStore.Clear();
            BindingSource source = this.gridBrowser.DataSource as BindingSource;
            if (source != null && !string.IsNullOrEmpty(source.Filter))
            {
                this.LocalTable.DefaultView.RowFilter = source.Filter;
                this.StimulReport.RegData(this.ReportFile, this.LocalTable.DefaultView.ToTable());
            }
            else
            {
                this.StimulReport.RegData(this.ReportFile, this.LocalTable);
            }
            // OnSendParameters runs last, so a viewer can replace any shared variable.
            this.UpdateParameters();
            this.OnSendParameters();
            Application.DoEvents();
            if (pb_Printed)
            {
                this.StimulReport.Print();
            }
            else
            {
                this.StimulReport.Show();
            }
        }

        /// <summary>
        /// Prints or previews the report a viewer built at run time in StimulRuntimeReport.
        /// </summary>
        protected void OnPrintRuntime(bool pb_Printed)
        {
            if (this.StimulRuntimeReport == null)
            {
                return;
            }
            Application.DoEvents();
            if (pb_Printed)
            {
                this.StimulRuntimeReport.Print();
            }
            else
            {
                this.StimulRuntimeReport.Show();
            }
        }

        protected virtual void OnExportToExcel()
        {
            new FormExportToExcel(this.Text, this.gridBrowser).Show();
        }

        /// <summary>
        /// Loads and compiles the template and fills the variables every template shares: the
        /// company, the number formats and the signatures. OnPrint runs OnSendParameters after it.
        /// </summary>
        protected virtual void UpdateParameters()
        {
            if (StimulReport != null)
            {
                StimulReport.Load(GetReportPath());
                StimulReport = PublicClass.ReportRepairer(StimulReport);
                StimulReport.Compile();
                PublicClass.SetReportVariables(StimulReport, ReportTitle, ReportSerial);
            }
        }

        [System.ComponentModel.Browsable(false)]

        private void gridBrowser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click gives row -1 and shows nothing.
            if (e.RowIndex > -1)
            {
                this.OnShowDetail();
            }
        }

        private void toolBarMake_Click(object sender, EventArgs e)
        {
            this.OnMakeReport();
        }

        private void toolBarExpression_Click(object sender, EventArgs e)
        {
            this.OnExpression();
        }

        private void toolBarDeclare_Click(object sender, EventArgs e)
        {
            this.OnDeclare();
        }

        private void toolBarPreview_Click(object sender, EventArgs e)
        {
            this.OnPrint(false);
        }

        private void toolBarPrint_Click(object sender, EventArgs e)
        {
            this.OnPrint(true);
        }

        private void toolBarExportExcel_Click(object sender, EventArgs e)
        {
            this.OnExportToExcel();
        }

        private void toolBarExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
