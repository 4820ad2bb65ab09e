/*
 * A report viewer that takes a date range, a required inquiry code and optional item, sub-line
 * item, subsidiary and sub-line filters, then loads a summary table and opens or prints a detail
 * report for chosen rows. The constructor seeds the dates from the shared EZInstance working
 * dates, and OnShown restores the last inquiry code from a NorvaVel buffer. OnMakeReport writes
 * the inquiry code and dates back, builds DateTimeString and fills LocalTable through KTH02_Get.
 * OnShowDetail opens FormKCT04CNViewer for the current row. OnPrint and PrintReport fetch one
 * detail table per row through KCT04_Get and reuse the DateTimeString set by OnMakeReport, so a
 * report must be made before printing.
 */
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Report;
using EZAPP.Classes;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Fills in the FormReportViewer hooks (columns, report data, detail, print), and the base
    /// class calls them.
    /// </summary>
    public class FormKCT04TViewer : FormReportViewer
    {
        /// <summary>
        /// Read-only name box that shows the looked-up name for txtInquiry, because
        /// InitializeComponent sets it as that control's TextDisplay.
        /// </summary>
        private TextControl txtNameInquiry;
        private TextSearch txtInquiry;
        private LabelControl lblInquiry;
        private TextControl txtNameSubsidiary;
        private TextControl txtNameSubLine;
        private TextSearch txtSubsidiary;
        private LabelControl lblSubsidiary;
        private TextSearch txtSubLine;
        private LabelControl lblSubLine;
        private TextDate dtpRangeTo;
        private LabelControl lblPeriodTo;
        private TextDate dtpRangeFrom;
        private LabelControl lblPeriodFrom;
        private TextControl txtNameItem;
        private TextControl txtNameSubLineItem;
        private TextSearch txtItem;
        private LabelControl lblItem;
        private TextSearch txtSubLineItem;
        private LabelControl lblSubLineItem;
        private LabelControl lblDefForeignCurrDesc;
        private TextOption optDefForeignCurrCode;
        private LabelControl lblDefForeignCurrCode;
        /// <summary>
        /// Disposed in Dispose when not null; InitializeComponent as shown never assigns it.
        /// </summary>
        private IContainer components = null;
        public FormKCT04TViewer()
        {
            // Must run first because it creates the date controls; the values it loads from
            // resources are then replaced by the working dates.
            this.InitializeComponent();
            // These shared dates are written back in OnMakeReport, so the next viewer opens with
            // the range last used.
            this.dtpRangeFrom.Value = EZInstance.StartWorkingDate;
            this.dtpRangeTo.Value = EZInstance.EndWorkingDate;
        }
        /// <summary>
        /// Restores the inquiry filter before base.OnShown runs, reading the buffer under the same
        /// key that OnMakeReport writes.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            this.txtInquiry.Value = NorvaVel.NorvaVel.GetBuffer(this.ReportFile + StringDecryptor.Get(-2038257854) + this.ReportIndex + StringDecryptor.Get(-2038415121));
            // If the buffer gave nothing, a fixed default code is put in the text so the required
            // inquiry box never starts empty.
            this.txtInquiry.Text = (string.IsNullOrEmpty(this.txtInquiry.Text) ? StringDecryptor.Get(-2038278207) : this.txtInquiry.Text);
            // Fills the name box by looking up the same display field that InitializeComponent
            // sets as txtInquiry.FieldDisplay.
            this.txtNameInquiry.Value = this.txtInquiry.GetFieldData(StringDecryptor.Get(-2038266403));
            base.OnShown(e);
        }
        /// <summary>
        /// Each row is {column name, header built from localized text IDs joined by one separator,
        /// a third setting, numeric format or null}. The local and foreign layouts share their
        /// first three rows and differ only in the six amount columns and their format.
        /// base.OnGenerateColumns is called last so it sees all three arrays.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            this.DynamicLanguageColumns.Clear();
            // The two name columns are registered by interface language and use the same column
            // names as the second and third rows below.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-2038298747)));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-2038197677)));
            this.LocalColNames = new object[9][]
            {
                new object[] { StringDecryptor.Get(-2038286771), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(644, true), StringDecryptor.Get(-2038289322), null },
                new object[] { StringDecryptor.Get(-2038298747), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-2038259760), null },
                new object[] { StringDecryptor.Get(-2038197677), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-2038259760), null },
                new object[] { StringDecryptor.Get(-2038250832), EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-2038407395), EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-2038217022), EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-2038216777), EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-2038407414), EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-2038407417), EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount }
            };
            this.ForeignColNames = new object[9][]
            {
                new object[] { StringDecryptor.Get(-2038286771), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(644, true), StringDecryptor.Get(-2038289322), null },
                new object[] { StringDecryptor.Get(-2038298747), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-2038259760), null },
                new object[] { StringDecryptor.Get(-2038197677), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-2038259760), null },
                new object[] { StringDecryptor.Get(-2038407308), EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-2038407324), EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-2038407340), EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-2038407357), EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-2038407246), EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-2038407262), EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount }
            };
            // The default currency code prefixes only the local amount headers in the
            // both-currency layout, and text 320 prefixes the foreign ones, so the two sets can be
            // told apart. For example, 3 shared rows + 6 local + 6 foreign give the 15 rows.
            string text = EZInstance.DefaultCurrency;
            this.BothCurrColNames = new object[15][]
            {
                new object[] { StringDecryptor.Get(-2038286771), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(644, true), StringDecryptor.Get(-2038289322), null },
                new object[] { StringDecryptor.Get(-2038298747), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-2038259760), null },
                new object[] { StringDecryptor.Get(-2038197677), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-2038259760), null },
                new object[] { StringDecryptor.Get(-2038250832), text + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-2038407395), text + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-2038217022), text + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-2038216777), text + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-2038407414), text + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-2038407417), text + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },
                new object[] { StringDecryptor.Get(-2038407308), EZInstance.GetTextString(320, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-2038407324), EZInstance.GetTextString(320, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-2038407340), EZInstance.GetTextString(320, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-2038407357), EZInstance.GetTextString(320, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-2038407246), EZInstance.GetTextString(320, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { StringDecryptor.Get(-2038407262), EZInstance.GetTextString(320, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount }
            };
            base.OnGenerateColumns();
        }
        /// <summary>
        /// Order matters: persist the inquiry code, push the dates to EZInstance, build the
        /// heading, then query. The (DateTime) unboxing casts throw if a date box holds null or a
        /// value of another type.
        /// </summary>
        protected override void OnMakeReport()
        {
            NorvaVel.NorvaVel.SetBuffer(this.ReportFile + StringDecryptor.Get(-2038257854) + this.ReportIndex + StringDecryptor.Get(-2038415121), this.txtInquiry.Text);
            EZInstance.StartWorkingDate = (DateTime)this.dtpRangeFrom.Value;
            EZInstance.EndWorkingDate = (DateTime)this.dtpRangeTo.Value;
            // Kept on the form because PrintReport copies this heading into the detail report;
            // both dates use the same format string.
            this.DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), this.dtpRangeFrom.Value) + StringDecryptor.Get(-2038285090) + EZInstance.GetReportString(1322) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), this.dtpRangeTo.Value);
            NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
            // CurrencyIndex is passed so the query can match the column layout chosen for that
            // index. optDefForeignCurrCode is not passed here, although the detail calls use it.
            this.LocalTable = reportDataAccess.KTH02_Get(EZInstance.Subsidiaries, this.dtpRangeFrom.Value, this.dtpRangeTo.Value, this.txtInquiry.Value, this.txtItem.Value, this.txtSubLineItem.Value, this.txtSubsidiary.Value, this.txtSubLine.Value, EZInstance.DefLanguage, this.CurrencyIndex);
            // Called after LocalTable is set so the base class works on the new data.
            base.OnMakeReport();
        }
        protected override void OnShowDetail()
        {
            // Needs a current row bound to a DataRowView; the cast fails if the grid has no
            // current row.
            DataRow dataRow = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            // Rows with an empty code column do not open a detail view.
            if (string.IsNullOrEmpty(dataRow[StringDecryptor.Get(-2038286771)].ToString()))
            {
                return;
            }
            object itemCode = DBNull.Value;
            object customerCode = DBNull.Value;
            // The row type column decides the roles. On a match, the row's code becomes
            // customerCode and the sub-line filter is passed as itemCode. Otherwise the row's code
            // becomes itemCode and the subsidiary filter is passed as customerCode.
            if (dataRow[StringDecryptor.Get(-2038289289)].ToString() == StringDecryptor.Get(-2038289322))
            {
                customerCode = dataRow[StringDecryptor.Get(-2038286771)];
                itemCode = this.txtSubLine.Value;
            }
            else
            {
                itemCode = dataRow[StringDecryptor.Get(-2038286771)];
                customerCode = this.txtSubsidiary.Value;
            }
            // The detail form gets the same range, filters and currency settings. It is shown
            // without blocking, and it takes the title, report file and serial so it uses the same
            // report definition.
            FormKCT04CNViewer formKCT04CNViewer = new FormKCT04CNViewer(this.dtpRangeFrom.Value, this.dtpRangeTo.Value, this.txtInquiry.Value, this.txtItem.Value, this.txtSubLineItem.Value, customerCode, itemCode, this.optDefForeignCurrCode.Value, this.CurrencyIndex);
            formKCT04CNViewer.TitleText = this.ReportTitle;
            formKCT04CNViewer.ReportTitle = this.ReportTitle;
            formKCT04CNViewer.ReportFile = this.ReportFile;
            formKCT04CNViewer.ReportSerial = this.ReportSerial;
            formKCT04CNViewer.Show();
        }
        /// <summary>
        /// Nothing happens unless a report is loaded and LocalTable has rows. When more than one
        /// row is selected and pb_Printed is true, a printer is chosen once and every matching
        /// selected row is printed to it. Otherwise only the current row is used, and only if its
        /// type column matches.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            if (this.StimulReport != null && this.LocalTable != null && this.LocalTable.Rows.Count != 0)
            {
                // With several rows selected but pb_Printed false, this branch is skipped and only
                // the current row is previewed.
                if (this.DataGridBrowser.SelectedRows != null && this.DataGridBrowser.SelectedRows.Count > 1 && pb_Printed)
                {
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.UseEXDialog = true;
                    // If the dialog is cancelled, nothing is printed.
                    if (printDialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    PrinterSettings printerSettings = printDialog.PrinterSettings;
                    // Rows whose type column does not match are skipped. For example, 3 selected
                    // rows with 2 matching give 2 print jobs to the same printer.
                    foreach (DataGridViewRow dataGridViewRow in this.DataGridBrowser.SelectedRows)
                    {
                        if (((DataRowView)dataGridViewRow.DataBoundItem).Row[StringDecryptor.Get(-2038289289)].ToString() == StringDecryptor.Get(-2038291498))
                        {
                            object customerCode = ((DataRowView)dataGridViewRow.DataBoundItem).Row[StringDecryptor.Get(-2038286771)];
                            object subName = ((DataRowView)dataGridViewRow.DataBoundItem).Row[StringDecryptor.Get(-2038298747)];
                            object customerName = ((DataRowView)dataGridViewRow.DataBoundItem).Row[StringDecryptor.Get(-2038197677)];
                            this.PrintReport(pb_Printed, printerSettings, customerCode, subName, customerName);
                        }
                    }
                    return;
                }
                if (((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-2038289289)].ToString() == StringDecryptor.Get(-2038291498))
                {
                    object customerCode = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-2038286771)];
                    object subName = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-2038298747)];
                    object customerName = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row[StringDecryptor.Get(-2038197677)];
                    // Passing null printer settings makes PrintReport use the parameterless Print
                    // or Show.
                    this.PrintReport(pb_Printed, null, customerCode, subName, customerName);
                    return;
                }
            }
        }
        /// <summary>
        /// Builds one detail report for one customer code. The DataStore is cleared first so only
        /// this table is registered under the ReportFile name. Parameters are then sent, and three
        /// report variables are overwritten; any value those calls put under the same names is
        /// replaced.
        /// </summary>
        private void PrintReport(bool printed, PrinterSettings printer, object customerCode, object subName, object customerName)
        {
            NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
            // The row's code is passed as its own argument next to the subsidiary filter, and the
            // foreign currency option is included, unlike the summary query.
            DataTable dataTable = reportDataAccess.KCT04_Get(EZInstance.Subsidiaries, this.dtpRangeFrom.Value, this.dtpRangeTo.Value, this.txtInquiry.Value, this.txtItem.Value, this.txtSubLineItem.Value, this.txtSubsidiary.Value, customerCode, this.optDefForeignCurrCode.Value, EZInstance.DefLanguage, this.CurrencyIndex);
            this.StimulReport.DataStore.Clear();
            this.StimulReport.RegData(this.ReportFile, dataTable);
            this.UpdateParameters();
            this.OnSendParameters();
            this.StimulReport[StringDecryptor.Get(-2038185225)] = this.DateTimeString;
            // The inquiry header is made from the label text, the merged name fields and the code;
            // the customer header on the next line follows the same pattern.
            this.StimulReport[StringDecryptor.Get(-2038407633)] = EZInstance.GetReportString(416) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(this.txtNameInquiry.Value, this.txtInquiry.GetFieldData(StringDecryptor.Get(-2038266422))) + StringDecryptor.Get(-2038263073) + this.txtInquiry.Value + StringDecryptor.Get(-2038284382);
            this.StimulReport[StringDecryptor.Get(-2038407479)] = EZInstance.GetReportString(325) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(subName, customerName) + StringDecryptor.Get(-2038263073) + customerCode + StringDecryptor.Get(-2038284382);
            // When printing, a null printer sends the job through the parameterless Print.
            // Otherwise Print(false, printer) sends it to the settings already chosen in OnPrint
            // without showing another dialog. When not printing, the report is shown as a preview.
            if (printed)
            {
                if (printer == null)
                {
                    this.StimulReport.Print();
                    return;
                }
                this.StimulReport.Print(false, printer);
                return;
            }
            else
            {
                this.StimulReport.Show();
            }
        }
        /// <summary>
        /// Disposes components only on an explicit dispose, then always passes the call on to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the filter panel. Each TextSearch box is linked to a read-only name box through
        /// TextDisplay, and txtInquiry is the only one without EmptyIsValid set. The foreign
        /// currency option starts on a fixed default value. The filter pane is sized to 200, and
        /// one bold font rule is added to DynamicFontColors.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormKCT04TViewer));
            this.txtNameInquiry = new TextControl();
            this.txtInquiry = new TextSearch();
            this.lblInquiry = new LabelControl();
            this.txtNameSubLine = new TextControl();
            this.txtSubLine = new TextSearch();
            this.lblSubLine = new LabelControl();
            this.lblSubsidiary = new LabelControl();
            this.txtSubsidiary = new TextSearch();
            this.txtNameSubsidiary = new TextControl();
            this.dtpRangeTo = new TextDate();
            this.lblPeriodTo = new LabelControl();
            this.dtpRangeFrom = new TextDate();
            this.lblPeriodFrom = new LabelControl();
            this.txtNameItem = new TextControl();
            this.txtNameSubLineItem = new TextControl();
            this.txtItem = new TextSearch();
            this.lblItem = new LabelControl();
            this.txtSubLineItem = new TextSearch();
            this.lblSubLineItem = new LabelControl();
            this.lblDefForeignCurrDesc = new LabelControl();
            this.optDefForeignCurrCode = new TextOption();
            this.lblDefForeignCurrCode = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(this.lblDefForeignCurrDesc);
            this.ReportContainer.Panel1.Controls.Add(this.optDefForeignCurrCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblDefForeignCurrCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtNameItem);
            this.ReportContainer.Panel1.Controls.Add(this.txtNameSubLineItem);
            this.ReportContainer.Panel1.Controls.Add(this.txtItem);
            this.ReportContainer.Panel1.Controls.Add(this.lblItem);
            this.ReportContainer.Panel1.Controls.Add(this.txtSubLineItem);
            this.ReportContainer.Panel1.Controls.Add(this.lblSubLineItem);
            this.ReportContainer.Panel1.Controls.Add(this.dtpRangeTo);
            this.ReportContainer.Panel1.Controls.Add(this.lblPeriodTo);
            this.ReportContainer.Panel1.Controls.Add(this.dtpRangeFrom);
            this.ReportContainer.Panel1.Controls.Add(this.lblPeriodFrom);
            this.ReportContainer.Panel1.Controls.Add(this.txtNameSubsidiary);
            this.ReportContainer.Panel1.Controls.Add(this.txtNameSubLine);
            this.ReportContainer.Panel1.Controls.Add(this.txtSubsidiary);
            this.ReportContainer.Panel1.Controls.Add(this.lblSubsidiary);
            this.ReportContainer.Panel1.Controls.Add(this.txtSubLine);
            this.ReportContainer.Panel1.Controls.Add(this.lblSubLine);
            this.ReportContainer.Panel1.Controls.Add(this.txtNameInquiry);
            this.ReportContainer.Panel1.Controls.Add(this.txtInquiry);
            this.ReportContainer.Panel1.Controls.Add(this.lblInquiry);
            this.ReportContainer.SplitterDistance = 200;
            this.TextValidateLastControl.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtNameInquiry.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtNameInquiry.BackColor = SystemColors.Control;
            this.txtNameInquiry.BorderStyle = BorderStyle.None;
            this.txtNameInquiry.CheckTextSearched = false;
            this.txtNameInquiry.Enabled = false;
            this.txtNameInquiry.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtNameInquiry.ForeColor = Color.Blue;
            this.txtNameInquiry.Location = new Point(229, 46);
            this.txtNameInquiry.Name = StringDecryptor.Get(-2038229594);
            this.txtNameInquiry.OldValue = null;
            this.txtNameInquiry.Size = new Size(458, 13);
            this.txtNameInquiry.TabIndex = 1;
            this.txtNameInquiry.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038229610));
            this.txtInquiry.CharacterCasing = CharacterCasing.Upper;
            this.txtInquiry.CheckTextSearched = false;
            this.txtInquiry.DisabledForeColor = Color.Empty;
            this.txtInquiry.FieldDisplay = StringDecryptor.Get(-2038266403);
            this.txtInquiry.FieldName = string.Empty;
            this.txtInquiry.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtInquiry.FoundIsValid = true;
            this.txtInquiry.Location = new Point(123, 42);
            this.txtInquiry.MaxLength = 32;
            this.txtInquiry.Name = StringDecryptor.Get(-2038229508);
            this.txtInquiry.OldValue = null;
            this.txtInquiry.Size = new Size(100, 20);
            this.txtInquiry.TabIndex = 3;
            this.txtInquiry.TableName = StringDecryptor.Get(-2038272382);
            this.txtInquiry.TextDisplay = this.txtNameInquiry;
            this.txtInquiry.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtInquiry.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtInquiry.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038229528));
            this.lblInquiry.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblInquiry.Location = new Point(12, 38);
            this.lblInquiry.Name = StringDecryptor.Get(-2038229542);
            this.lblInquiry.Size = new Size(100, 28);
            this.lblInquiry.TabIndex = 87;
            this.lblInquiry.Text = StringDecryptor.Get(-2038229546);
            this.lblInquiry.TextAlign = ContentAlignment.MiddleLeft;
            this.lblInquiry.TextStringID = 416;
            this.txtNameSubLine.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtNameSubLine.BackColor = SystemColors.Control;
            this.txtNameSubLine.BorderStyle = BorderStyle.None;
            this.txtNameSubLine.CheckTextSearched = false;
            this.txtNameSubLine.Enabled = false;
            this.txtNameSubLine.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtNameSubLine.ForeColor = Color.Blue;
            this.txtNameSubLine.Location = new Point(229, 174);
            this.txtNameSubLine.Name = StringDecryptor.Get(-2038296441);
            this.txtNameSubLine.OldValue = null;
            this.txtNameSubLine.Size = new Size(458, 13);
            this.txtNameSubLine.TabIndex = 3;
            this.txtNameSubLine.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038296329));
            this.txtSubLine.CharacterCasing = CharacterCasing.Upper;
            this.txtSubLine.CheckTextSearched = false;
            this.txtSubLine.DisabledForeColor = Color.Empty;
            this.txtSubLine.EmptyIsValid = true;
            this.txtSubLine.FieldDisplay = StringDecryptor.Get(-2038298747);
            this.txtSubLine.FieldName = string.Empty;
            this.txtSubLine.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtSubLine.FoundIsValid = true;
            this.txtSubLine.Location = new Point(123, 170);
            this.txtSubLine.MaxLength = 32;
            this.txtSubLine.Name = StringDecryptor.Get(-2038249337);
            this.txtSubLine.OldValue = null;
            this.txtSubLine.Size = new Size(100, 20);
            this.txtSubLine.TabIndex = 7;
            this.txtSubLine.TableName = StringDecryptor.Get(-2038298694);
            this.txtSubLine.TextDisplay = this.txtNameSubLine;
            this.txtSubLine.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSubLine.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSubLine.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038249226));
            this.lblSubLine.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblSubLine.Location = new Point(12, 166);
            this.lblSubLine.Name = StringDecryptor.Get(-2038249272);
            this.lblSubLine.Size = new Size(100, 28);
            this.lblSubLine.TabIndex = 94;
            this.lblSubLine.Text = StringDecryptor.Get(-2038249273);
            this.lblSubLine.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSubLine.TextStringID = 325;
            this.lblSubsidiary.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblSubsidiary.Location = new Point(12, 134);
            this.lblSubsidiary.Name = StringDecryptor.Get(-2038407650);
            this.lblSubsidiary.Size = new Size(100, 28);
            this.lblSubsidiary.TabIndex = 94;
            this.lblSubsidiary.Text = StringDecryptor.Get(-2038196292);
            this.lblSubsidiary.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSubsidiary.TextStringID = 1040;
            this.txtSubsidiary.CharacterCasing = CharacterCasing.Upper;
            this.txtSubsidiary.CheckTextSearched = false;
            this.txtSubsidiary.DisabledForeColor = Color.Empty;
            this.txtSubsidiary.EmptyIsValid = true;
            this.txtSubsidiary.FieldDisplay = StringDecryptor.Get(-2038196321);
            this.txtSubsidiary.FieldName = string.Empty;
            this.txtSubsidiary.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtSubsidiary.FoundIsValid = true;
            this.txtSubsidiary.Location = new Point(123, 138);
            this.txtSubsidiary.MaxLength = 32;
            this.txtSubsidiary.Name = StringDecryptor.Get(-2038196234);
            this.txtSubsidiary.OldValue = null;
            this.txtSubsidiary.Size = new Size(100, 20);
            this.txtSubsidiary.TabIndex = 6;
            this.txtSubsidiary.TableName = StringDecryptor.Get(-2038272259);
            this.txtSubsidiary.TextDisplay = this.txtNameSubsidiary;
            this.txtSubsidiary.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSubsidiary.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSubsidiary.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038196264));
            this.txtNameSubsidiary.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtNameSubsidiary.BackColor = SystemColors.Control;
            this.txtNameSubsidiary.BorderStyle = BorderStyle.None;
            this.txtNameSubsidiary.CheckTextSearched = false;
            this.txtNameSubsidiary.Enabled = false;
            this.txtNameSubsidiary.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtNameSubsidiary.ForeColor = Color.Blue;
            this.txtNameSubsidiary.Location = new Point(229, 142);
            this.txtNameSubsidiary.Name = StringDecryptor.Get(-2038196288);
            this.txtNameSubsidiary.OldValue = null;
            this.txtNameSubsidiary.Size = new Size(458, 13);
            this.txtNameSubsidiary.TabIndex = 5;
            this.txtNameSubsidiary.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038196685));
            this.dtpRangeTo.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.dtpRangeTo.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.dtpRangeTo.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dtpRangeTo.Location = new Point(351, 10);
            this.dtpRangeTo.Mask = StringDecryptor.Get(-2038285314);
            this.dtpRangeTo.Name = StringDecryptor.Get(-2038290059);
            this.dtpRangeTo.OldValue = null;
            this.dtpRangeTo.Size = new Size(100, 20);
            this.dtpRangeTo.TabIndex = 1;
            this.dtpRangeTo.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038290073));
            this.lblPeriodTo.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblPeriodTo.Location = new Point(245, 6);
            this.lblPeriodTo.Name = StringDecryptor.Get(-2038290097);
            this.lblPeriodTo.Size = new Size(100, 28);
            this.lblPeriodTo.TabIndex = 97;
            this.lblPeriodTo.Text = StringDecryptor.Get(-2038289999);
            this.lblPeriodTo.TextAlign = ContentAlignment.MiddleRight;
            this.lblPeriodTo.TextStringID = 272;
            this.dtpRangeFrom.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.dtpRangeFrom.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.dtpRangeFrom.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dtpRangeFrom.Location = new Point(123, 10);
            this.dtpRangeFrom.Mask = StringDecryptor.Get(-2038285314);
            this.dtpRangeFrom.Name = StringDecryptor.Get(-2038290024);
            this.dtpRangeFrom.OldValue = null;
            this.dtpRangeFrom.Size = new Size(100, 20);
            this.dtpRangeFrom.TabIndex = 0;
            this.dtpRangeFrom.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038290038));
            this.lblPeriodFrom.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblPeriodFrom.Location = new Point(12, 6);
            this.lblPeriodFrom.Name = StringDecryptor.Get(-2038289934);
            this.lblPeriodFrom.Size = new Size(100, 28);
            this.lblPeriodFrom.TabIndex = 98;
            this.lblPeriodFrom.Text = StringDecryptor.Get(-2038289948);
            this.lblPeriodFrom.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPeriodFrom.TextStringID = 273;
            this.txtNameItem.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtNameItem.BackColor = SystemColors.Control;
            this.txtNameItem.BorderStyle = BorderStyle.None;
            this.txtNameItem.CheckTextSearched = false;
            this.txtNameItem.Enabled = false;
            this.txtNameItem.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtNameItem.ForeColor = Color.Blue;
            this.txtNameItem.Location = new Point(229, 78);
            this.txtNameItem.Name = StringDecryptor.Get(-2038247765);
            this.txtNameItem.OldValue = null;
            this.txtNameItem.Size = new Size(458, 13);
            this.txtNameItem.TabIndex = 102;
            this.txtNameItem.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038247781));
            this.txtNameSubLineItem.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtNameSubLineItem.BackColor = SystemColors.Control;
            this.txtNameSubLineItem.BorderStyle = BorderStyle.None;
            this.txtNameSubLineItem.CheckTextSearched = false;
            this.txtNameSubLineItem.Enabled = false;
            this.txtNameSubLineItem.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtNameSubLineItem.ForeColor = Color.Blue;
            this.txtNameSubLineItem.Location = new Point(229, 110);
            this.txtNameSubLineItem.Name = StringDecryptor.Get(-2038247851);
            this.txtNameSubLineItem.OldValue = null;
            this.txtNameSubLineItem.Size = new Size(458, 13);
            this.txtNameSubLineItem.TabIndex = 101;
            this.txtNameSubLineItem.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038247867));
            this.txtItem.CharacterCasing = CharacterCasing.Upper;
            this.txtItem.CheckTextSearched = false;
            this.txtItem.DisabledForeColor = Color.Empty;
            this.txtItem.EmptyIsValid = true;
            this.txtItem.FieldDisplay = StringDecryptor.Get(-2038249204);
            this.txtItem.FieldName = string.Empty;
            this.txtItem.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtItem.FoundIsValid = true;
            this.txtItem.Location = new Point(123, 74);
            this.txtItem.MaxLength = 32;
            this.txtItem.Name = StringDecryptor.Get(-2038249095);
            this.txtItem.OldValue = null;
            this.txtItem.Size = new Size(100, 20);
            this.txtItem.TabIndex = 4;
            this.txtItem.TableName = StringDecryptor.Get(-2038273766);
            this.txtItem.TextDisplay = this.txtNameItem;
            this.txtItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItem.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038249112));
            this.lblItem.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblItem.Location = new Point(12, 70);
            this.lblItem.Name = StringDecryptor.Get(-2038249123);
            this.lblItem.Size = new Size(100, 28);
            this.lblItem.TabIndex = 104;
            this.lblItem.Text = StringDecryptor.Get(-2038249140);
            this.lblItem.TextAlign = ContentAlignment.MiddleLeft;
            this.lblItem.TextStringID = 323;
            this.txtSubLineItem.CharacterCasing = CharacterCasing.Upper;
            this.txtSubLineItem.CheckTextSearched = false;
            this.txtSubLineItem.DisabledForeColor = Color.Empty;
            this.txtSubLineItem.EmptyIsValid = true;
            this.txtSubLineItem.FieldDisplay = StringDecryptor.Get(-2038247707);
            this.txtSubLineItem.FieldName = string.Empty;
            this.txtSubLineItem.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.txtSubLineItem.FoundIsValid = true;
            this.txtSubLineItem.Location = new Point(123, 106);
            this.txtSubLineItem.MaxLength = 32;
            this.txtSubLineItem.Name = StringDecryptor.Get(-2038247726);
            this.txtSubLineItem.OldValue = null;
            this.txtSubLineItem.Size = new Size(100, 20);
            this.txtSubLineItem.TabIndex = 5;
            this.txtSubLineItem.TableName = StringDecryptor.Get(-2038272283);
            this.txtSubLineItem.TextDisplay = this.txtNameSubLineItem;
            this.txtSubLineItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSubLineItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSubLineItem.Value = componentResourceManager.GetObject(StringDecryptor.Get(-2038247743));
            this.lblSubLineItem.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblSubLineItem.Location = new Point(12, 102);
            this.lblSubLineItem.Name = StringDecryptor.Get(-2038249162);
            this.lblSubLineItem.Size = new Size(100, 28);
            this.lblSubLineItem.TabIndex = 103;
            this.lblSubLineItem.Text = StringDecryptor.Get(-2038249179);
            this.lblSubLineItem.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSubLineItem.TextStringID = 324;
            this.lblDefForeignCurrDesc.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblDefForeignCurrDesc.ForeColor = Color.Blue;
            this.lblDefForeignCurrDesc.Location = new Point(612, 6);
            this.lblDefForeignCurrDesc.Name = StringDecryptor.Get(-2038413613);
            this.lblDefForeignCurrDesc.Size = new Size(241, 28);
            this.lblDefForeignCurrDesc.TabIndex = 116;
            this.lblDefForeignCurrDesc.Text = StringDecryptor.Get(-2038415304);
            this.lblDefForeignCurrDesc.TextAlign = ContentAlignment.MiddleLeft;
            this.lblDefForeignCurrDesc.TextStringID = 1776;
            this.optDefForeignCurrCode.CharacterCasing = CharacterCasing.Upper;
            this.optDefForeignCurrCode.CheckTextSearched = false;
            this.optDefForeignCurrCode.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.optDefForeignCurrCode.InputMask = StringDecryptor.Get(-2038225422);
            this.optDefForeignCurrCode.Location = new Point(584, 10);
            this.optDefForeignCurrCode.Name = StringDecryptor.Get(-2038415005);
            this.optDefForeignCurrCode.OldValue = null;
            this.optDefForeignCurrCode.Size = new Size(22, 20);
            this.optDefForeignCurrCode.TabIndex = 2;
            this.optDefForeignCurrCode.Text = StringDecryptor.Get(-2038291498);
            this.optDefForeignCurrCode.TextAlign = HorizontalAlignment.Center;
            this.optDefForeignCurrCode.Value = StringDecryptor.Get(-2038291498);
            this.lblDefForeignCurrCode.Font = new Font(StringDecryptor.Get(-2038286064), 8.25f);
            this.lblDefForeignCurrCode.Location = new Point(478, 6);
            this.lblDefForeignCurrCode.Name = StringDecryptor.Get(-2038415020);
            this.lblDefForeignCurrCode.Size = new Size(100, 28);
            this.lblDefForeignCurrCode.TabIndex = 115;
            this.lblDefForeignCurrCode.Text = StringDecryptor.Get(-2038415275);
            this.lblDefForeignCurrCode.TextAlign = ContentAlignment.MiddleRight;
            this.lblDefForeignCurrCode.TextStringID = 1474;
            base.ClientSize = new Size(1006, 688);
            base.DynamicFontColors.Add(new PublicClass.DynamicFontColorClass
            {
                DynamicBackColor = Color.White,
                DynamicFontColor = Color.Black,
                DynamicFontColorCondition = StringDecryptor.Get(-2038227842),
                DynamicFontStyle = new Font(StringDecryptor.Get(-2038286064), 8.25f, FontStyle.Bold)
            });
            base.Name = StringDecryptor.Get(-2038414406);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
