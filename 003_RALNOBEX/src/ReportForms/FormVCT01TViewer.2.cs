/*
 * A report viewer form that filters by worker, contractor and department codes, a date range and a
 * one-digit option, and lists matching rows in the grid. OnMakeReport checks both dates and writes
 * them back to the shared EZInstance working dates. It builds the date caption and loads the grid
 * table from VCD01_Get. OnPrint sends each chosen row whose Deleted flag is "N" to Print, which
 * loads that worker's detail table from VCT01_Get, binds it to the report, and then prints or
 * previews it. OnShowDetail opens FormVCT01Viewer for the current row with the same filters.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormVCT01TViewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each TextSearch is linked to a disabled TextControl through TextDisplay, where the
        /// looked-up description for the typed code appears. Only the TextSearch values are passed
        /// to the queries as filters.
        /// </summary>
        private Controls.TextControl stringTextDepartment;
        private Controls.TextSearch textDepartment;
        private Controls.LabelControl BriefLabelDepartment;
        private Controls.TextDate textEndDate;
        private Controls.LabelControl LabelEndDate;
        private Controls.TextDate textStartDate;
        private Controls.LabelControl LabelStartDate;
        private Controls.TextControl stringTextWorker;
        private Controls.TextSearch textWorker;
        private Controls.LabelControl BriefLabelWorker;
        private RALNOBEX.Controls.TextControl stringTextContractor;
        private RALNOBEX.Controls.TextSearch textContractor;
        private RALNOBEX.Controls.LabelControl BriefLabelContractor;
        private RALNOBEX.Controls.LabelControl BriefLabel;
        /// <summary>
        /// The input mask allows one digit, and the value starts as " 1". The same value goes to
        /// both queries and to the detail form.
        /// </summary>
        private RALNOBEX.Controls.TextOption textOption;
        private RALNOBEX.Controls.LabelControl BriefLabel1;

        public FormVCT01TViewer()
        {
            this.InitializeComponent();

            // These are set after InitializeComponent because that method assigns resource values
            // to both date boxes, which would replace the working dates.
            this.textStartDate.Value = EZInstance.StartWorkingDate;
            this.textEndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this adds one dynamic font rule: rows matching Deleted = 'N' are
        /// drawn in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01TViewer));
            PublicClass.DynamicFontColorClass dynamic = new PublicClass.DynamicFontColorClass();

            this.stringTextDepartment = new Controls.TextControl();
            this.textDepartment = new Controls.TextSearch();
            this.BriefLabelDepartment = new Controls.LabelControl();
            this.textEndDate = new Controls.TextDate();
            this.LabelEndDate = new Controls.LabelControl();
            this.textStartDate = new Controls.TextDate();
            this.LabelStartDate = new Controls.LabelControl();
            this.stringTextWorker = new Controls.TextControl();
            this.textWorker = new Controls.TextSearch();
            this.BriefLabelWorker = new Controls.LabelControl();
            this.BriefLabel1 = new RALNOBEX.Controls.LabelControl();
            this.textOption = new RALNOBEX.Controls.TextOption();
            this.BriefLabel = new RALNOBEX.Controls.LabelControl();
            this.stringTextContractor = new Controls.TextControl();
            this.textContractor = new Controls.TextSearch();
            this.BriefLabelContractor = new Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.BriefLabel);
            this.ReportContainer.Panel1.Controls.Add(this.textOption);
            this.ReportContainer.Panel1.Controls.Add(this.BriefLabel1);
            this.ReportContainer.Panel1.Controls.Add(this.stringTextWorker);
            this.ReportContainer.Panel1.Controls.Add(this.textWorker);
            this.ReportContainer.Panel1.Controls.Add(this.BriefLabelWorker);
            this.ReportContainer.Panel1.Controls.Add(this.stringTextContractor);
            this.ReportContainer.Panel1.Controls.Add(this.textContractor);
            this.ReportContainer.Panel1.Controls.Add(this.BriefLabelContractor);
            this.ReportContainer.Panel1.Controls.Add(this.textEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.textStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.stringTextDepartment);
            this.ReportContainer.Panel1.Controls.Add(this.textDepartment);
            this.ReportContainer.Panel1.Controls.Add(this.BriefLabelDepartment);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // stringTextDepartment
            // 
            this.stringTextDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stringTextDepartment.BackColor = System.Drawing.SystemColors.Control;
            this.stringTextDepartment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stringTextDepartment.CheckTextSearched = false;
            this.stringTextDepartment.Enabled = false;
            this.stringTextDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.stringTextDepartment.ForeColor = System.Drawing.Color.Blue;
            this.stringTextDepartment.Location = new System.Drawing.Point(229, 78);
            this.stringTextDepartment.Name = "stringTextDepartment";
            this.stringTextDepartment.OldValue = null;
            this.stringTextDepartment.Size = new System.Drawing.Size(670, 13);
            this.stringTextDepartment.TabIndex = 5;
            this.stringTextDepartment.Value = ((object)(resources.GetObject("stringTextDepartment.Value")));
            // 
            // textDepartment
            // 
            this.textDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textDepartment.CheckTextSearched = false;
            this.textDepartment.DisabledForeColor = System.Drawing.Color.Empty;
            this.textDepartment.EmptyIsValid = true;
            this.textDepartment.FieldDisplay = "VDT01_DEPARTMENT";
            this.textDepartment.FieldName = string.Empty;
            this.textDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textDepartment.FoundIsValid = true;
            this.textDepartment.Location = new System.Drawing.Point(123, 74);
            this.textDepartment.MaxLength = 32;
            this.textDepartment.Name = "textDepartment";
            this.textDepartment.OldValue = null;
            this.textDepartment.Size = new System.Drawing.Size(100, 20);
            this.textDepartment.TabIndex = 4;
            this.textDepartment.TableName = "DT01";
            this.textDepartment.TextDisplay = this.stringTextDepartment;
            this.textDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textDepartment.Value = ((object)(resources.GetObject("textDepartment.Value")));
            // 
            // BriefLabelDepartment
            // 
            this.BriefLabelDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BriefLabelDepartment.Location = new System.Drawing.Point(12, 70);
            this.BriefLabelDepartment.Name = "BriefLabelDepartment";
            this.BriefLabelDepartment.Size = new System.Drawing.Size(100, 28);
            this.BriefLabelDepartment.TabIndex = 87;
            this.BriefLabelDepartment.Text = "SVD01_DEPARTMENT";
            this.BriefLabelDepartment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BriefLabelDepartment.TextStringID = 332;
            // 
            // textEndDate
            // 
            this.textEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textEndDate.Location = new System.Drawing.Point(351, 106);
            this.textEndDate.Mask = "0000/00/00";
            this.textEndDate.Name = "textEndDate";
            this.textEndDate.OldValue = null;
            this.textEndDate.Size = new System.Drawing.Size(100, 20);
            this.textEndDate.TabIndex = 7;
            this.textEndDate.Value = ((object)(resources.GetObject("textEndDate.Value")));
            // 
            // LabelEndDate
            // 
            this.LabelEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelEndDate.Location = new System.Drawing.Point(245, 102);
            this.LabelEndDate.Name = "LabelEndDate";
            this.LabelEndDate.Size = new System.Drawing.Size(100, 28);
            this.LabelEndDate.TabIndex = 97;
            this.LabelEndDate.Text = "LabelEndDate";
            this.LabelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelEndDate.TextStringID = 272;
            // 
            // textStartDate
            // 
            this.textStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textStartDate.Location = new System.Drawing.Point(123, 106);
            this.textStartDate.Mask = "0000/00/00";
            this.textStartDate.Name = "textStartDate";
            this.textStartDate.OldValue = null;
            this.textStartDate.Size = new System.Drawing.Size(100, 20);
            this.textStartDate.TabIndex = 6;
            this.textStartDate.Value = ((object)(resources.GetObject("textStartDate.Value")));
            // 
            // LabelStartDate
            // 
            this.LabelStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelStartDate.Location = new System.Drawing.Point(12, 102);
            this.LabelStartDate.Name = "LabelStartDate";
            this.LabelStartDate.Size = new System.Drawing.Size(100, 28);
            this.LabelStartDate.TabIndex = 98;
            this.LabelStartDate.Text = "LabelStartDate";
            this.LabelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelStartDate.TextStringID = 273;
            // 
            // stringTextWorker
            // 
            this.stringTextWorker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stringTextWorker.BackColor = System.Drawing.SystemColors.Control;
            this.stringTextWorker.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stringTextWorker.CheckTextSearched = false;
            this.stringTextWorker.Enabled = false;
            this.stringTextWorker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.stringTextWorker.ForeColor = System.Drawing.Color.Blue;
            this.stringTextWorker.Location = new System.Drawing.Point(229, 14);
            this.stringTextWorker.Name = "stringTextWorker";
            this.stringTextWorker.OldValue = null;
            this.stringTextWorker.Size = new System.Drawing.Size(670, 13);
            this.stringTextWorker.TabIndex = 1;
            this.stringTextWorker.Value = ((object)(resources.GetObject("stringTextWorker.Value")));
            // 
            // textWorker
            // 
            this.textWorker.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textWorker.CheckTextSearched = false;
            this.textWorker.DisabledForeColor = System.Drawing.Color.Empty;
            this.textWorker.EmptyIsValid = true;
            this.textWorker.FieldDisplay = "VDT01_WORKER";
            this.textWorker.FieldName = string.Empty;
            this.textWorker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textWorker.FoundIsValid = true;
            this.textWorker.Location = new System.Drawing.Point(123, 10);
            this.textWorker.MaxLength = 32;
            this.textWorker.Name = "textWorker";
            this.textWorker.OldValue = null;
            this.textWorker.Size = new System.Drawing.Size(100, 20);
            this.textWorker.TabIndex = 0;
            this.textWorker.TableName = "VD01";
            this.textWorker.TextDisplay = this.stringTextWorker;
            this.textWorker.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textWorker.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textWorker.Value = ((object)(resources.GetObject("textWorker.Value")));
            // 
            // BriefLabelWorker
            // 
            this.BriefLabelWorker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BriefLabelWorker.Location = new System.Drawing.Point(12, 6);
            this.BriefLabelWorker.Name = "BriefLabelWorker";
            this.BriefLabelWorker.Size = new System.Drawing.Size(100, 28);
            this.BriefLabelWorker.TabIndex = 108;
            this.BriefLabelWorker.Text = "SVD01_WORKER";
            this.BriefLabelWorker.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BriefLabelWorker.TextStringID = 425;
            // 
            // stringTextContractor
            // 
            this.stringTextContractor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stringTextContractor.BackColor = System.Drawing.SystemColors.Control;
            this.stringTextContractor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stringTextContractor.CheckTextSearched = false;
            this.stringTextContractor.Enabled = false;
            this.stringTextContractor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.stringTextContractor.ForeColor = System.Drawing.Color.Blue;
            this.stringTextContractor.Location = new System.Drawing.Point(229, 46);
            this.stringTextContractor.Name = "stringTextContractor";
            this.stringTextContractor.OldValue = null;
            this.stringTextContractor.Size = new System.Drawing.Size(670, 13);
            this.stringTextContractor.TabIndex = 3;
            this.stringTextContractor.Value = ((object)(resources.GetObject("stringTextContractor.Value")));
            // 
            // textContractor
            // 
            this.textContractor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textContractor.CheckTextSearched = false;
            this.textContractor.DisabledForeColor = System.Drawing.Color.Empty;
            this.textContractor.EmptyIsValid = true;
            this.textContractor.FieldDisplay = "VDT01_CONTRACTOR";
            this.textContractor.FieldName = string.Empty;
            this.textContractor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textContractor.FoundIsValid = true;
            this.textContractor.Location = new System.Drawing.Point(123, 42);
            this.textContractor.MaxLength = 32;
            this.textContractor.Name = "textContractor";
            this.textContractor.OldValue = null;
            this.textContractor.Size = new System.Drawing.Size(100, 20);
            this.textContractor.TabIndex = 2;
            this.textContractor.TableName = "CT01";
            this.textContractor.TextDisplay = this.stringTextContractor;
            this.textContractor.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textContractor.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textContractor.Value = ((object)(resources.GetObject("textContractor.Value")));
            // 
            // BriefLabelContractor
            // 
            this.BriefLabelContractor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BriefLabelContractor.Location = new System.Drawing.Point(12, 38);
            this.BriefLabelContractor.Name = "BriefLabelContractor";
            this.BriefLabelContractor.Size = new System.Drawing.Size(100, 28);
            this.BriefLabelContractor.TabIndex = 105;
            this.BriefLabelContractor.Text = "SVD01_CONTRACTOR";
            this.BriefLabelContractor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BriefLabelContractor.TextStringID = 426;
            // 
            // BriefLabel
            // 
            this.BriefLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BriefLabel.ForeColor = System.Drawing.Color.Blue;
            this.BriefLabel.Location = new System.Drawing.Point(691, 102);
            this.BriefLabel.Name = "BriefLabel";
            this.BriefLabel.Size = new System.Drawing.Size(150, 28);
            this.BriefLabel.TabIndex = 111;
            this.BriefLabel.Text = "BriefLabel";
            this.BriefLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BriefLabel.TextStringID = 1837;
            // 
            // textOption
            // 
            this.textOption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOption.CheckTextSearched = false;
            this.textOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textOption.InputMask = "0";
            this.textOption.Location = new System.Drawing.Point(663, 106);
            this.textOption.Name = "textOption";
            this.textOption.OldValue = null;
            this.textOption.Size = new System.Drawing.Size(22, 20);
            this.textOption.TabIndex = 110;
            this.textOption.Text = " 1";
            this.textOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textOption.Value = " 1";
            // 
            // BriefLabel1
            // 
            this.BriefLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BriefLabel1.Location = new System.Drawing.Point(457, 102);
            this.BriefLabel1.Name = "locked";
            this.BriefLabel1.Size = new System.Drawing.Size(200, 28);
            this.BriefLabel1.TabIndex = 109;
            this.BriefLabel1.Text = "기본값 표시값";
            this.BriefLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BriefLabel1.TextStringID = 1836;
            // 
            // FormVCT01TViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamic.DynamicBackColor = System.Drawing.Color.White;
            dynamic.DynamicFontColor = System.Drawing.Color.Black;
            dynamic.DynamicFontColorCondition = "Deleted = 'N'";
            dynamic.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamic);
            this.Name = "FormVCT01TViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void OnGenerateColumns()
        {
            // The list is cleared first so that repeated calls do not stack duplicate entries.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "VDT01_DEPARTMENT"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "VDT01_CONTRACTOR"));

            // Each entry holds the column name, a header made of text strings joined by new lines,
            // a one-letter code, and a numeric format or null. For example, VDT01_JUMPERDELQTY
            // gets text 1406 over text 335, code "R" and the Quantity format.
            this.LocalColNames = new object[][]
            {
                new object[] {"VDT01_WORKER", EZInstance.GetTextString(340, false) + System.Environment.NewLine + EZInstance.GetTextString(644, true), "Y", null}
                ,new object[] {"VDT01_DEPARTMENT", EZInstance.GetTextString(340, false) + System.Environment.NewLine + EZInstance.GetTextString(1184, false) + System.Environment.NewLine + EZInstance.GetTextString(622, true), "L", null}
                ,new object[] {"VDT01_CONTRACTOR", EZInstance.GetTextString(340, false) + System.Environment.NewLine + EZInstance.GetTextString(1184, false) + System.Environment.NewLine + EZInstance.GetTextString(623, true), "L", null}
                ,new object[] {"VDT01_CLOTHSIZE", EZInstance.GetTextString(340, false) + System.Environment.NewLine + EZInstance.GetTextString(334, true), "Y", null}
                ,new object[] {"VDT01_JUMPERDELQTY", EZInstance.GetTextString(1406, false) + System.Environment.NewLine + EZInstance.GetTextString(335, true), "R", EZInstance.TextNumericFormat.Quantity}
                ,new object[] {"VDT01_JUMPERDELAMT", EZInstance.GetTextString(1406, false) + System.Environment.NewLine + EZInstance.GetTextString(337, true), "R", EZInstance.TextNumericFormat.LocalAmount}
                ,new object[] {"VDT01_BREECHESDELQTY", EZInstance.GetTextString(412, false) + System.Environment.NewLine + EZInstance.GetTextString(335, true), "R", EZInstance.TextNumericFormat.Quantity}
                ,new object[] {"VDT01_BREECHESDELAMT", EZInstance.GetTextString(412, false) + System.Environment.NewLine + EZInstance.GetTextString(337, true), "R", EZInstance.TextNumericFormat.LocalAmount}
                ,new object[] {"VDT01_SAFEJUMPERDELQTY", EZInstance.GetTextString(1901, false) + System.Environment.NewLine + EZInstance.GetTextString(335, true), "R", EZInstance.TextNumericFormat.Quantity}
                ,new object[] {"VDT01_SAFEJUMPERDELAMT", EZInstance.GetTextString(1901, false) + System.Environment.NewLine + EZInstance.GetTextString(337, true), "R", EZInstance.TextNumericFormat.LocalAmount}
                ,new object[] {"VDT01_OFFICERDELQTY", EZInstance.GetTextString(1412, false) + System.Environment.NewLine + EZInstance.GetTextString(335, true), "R", EZInstance.TextNumericFormat.Quantity}
                ,new object[] {"VDT01_OFFICERDELAMT", EZInstance.GetTextString(1412, false) + System.Environment.NewLine + EZInstance.GetTextString(337, true), "R", EZInstance.TextNumericFormat.LocalAmount}
            };

            // The base runs after both lists are filled, so it sees the values set here.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // If either box does not hold a DateTime, the method returns early. The working dates,
            // LocalTable and base.OnMakeReport are then left untouched.
            if (!(this.textStartDate.Value is DateTime) || !(this.textEndDate.Value is DateTime))
                return;
            // Writing these back means the next form built from the constructor starts with this
            // range.
            EZInstance.StartWorkingDate = (DateTime)this.textStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.textEndDate.Value;

            // The dates are shown with a year/month/day date pattern.
            this.DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:yyyy/MM/dd}", this.textStartDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:yyyy/MM/dd}", this.textEndDate.Value);

            NorvaVel.ReportDataAccess DA = new NorvaVel.ReportDataAccess();
            // Empty code boxes are allowed, because EmptyIsValid is true. The returned table
            // becomes LocalTable, which OnPrint and OnShowDetail later read rows from.
            this.LocalTable = DA.VCD01_Get(EZInstance.Subsidiaries, this.textStartDate.Value, this.textEndDate.Value, this.textWorker.Value, this.textContractor.Value, this.textDepartment.Value, this.textOption.Value, EZInstance.UserName, EZInstance.DefLanguage);

            // The base is called only after LocalTable has been replaced.
            base.OnMakeReport();
        }

        /// <summary>
        /// When pb_Printed is true the report goes to a printer; when false it is shown as a
        /// preview.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            // Nothing happens until a report object exists and the last query returned at least
            // one row.
            if (this.StimulReport == null || this.LocalTable == null || this.LocalTable.Rows.Count == 0)
            {
                return;
            }

            // A preview always covers only the current row. For example, with three rows selected
            // and pb_Printed false, only the current row is shown.
            if (this.DataGridBrowser.SelectedRows == null || this.DataGridBrowser.SelectedRows.Count <= 1 || pb_Printed == false)
            {
                // Rows whose Deleted value is anything other than "N" are skipped without any
                // message.
                if (((System.Data.DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["Deleted"].ToString() == "N")
                {
                    object VDT01_WORKER = ((System.Data.DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["VDT01_WORKER"];
                    object VDT01_DEPARTMENT = ((System.Data.DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["VDT01_DEPARTMENT"];
                    object VDT01_CONTRACTOR = ((System.Data.DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["VDT01_CONTRACTOR"];
                    object VDT01_CLOTHSIZE = ((System.Data.DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["VDT01_CLOTHSIZE"];
                    // Passing null settings makes Print call the printer overload without
                    // settings.
                    this.Print(pb_Printed, null, VDT01_WORKER, VDT01_DEPARTMENT, VDT01_CONTRACTOR, VDT01_CLOTHSIZE);
                }
            }
            else
            {
                //Multi Printer
                System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
                printDialog.UseEXDialog = true;

                // Cancelling the dialog stops the whole batch before any row is printed.
                if (printDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // One settings object is reused for every row, so the printer is chosen once per
                // batch.
                System.Drawing.Printing.PrinterSettings _PrintSettings = printDialog.PrinterSettings;
                foreach (System.Windows.Forms.DataGridViewRow obj in this.DataGridBrowser.SelectedRows)
                {
                    if (((System.Data.DataRowView)obj.DataBoundItem).Row["Deleted"].ToString() == "N")
                    {
                        object VDT01_WORKER = ((System.Data.DataRowView)obj.DataBoundItem).Row["VDT01_WORKER"];
                        object VDT01_DEPARTMENT = ((System.Data.DataRowView)obj.DataBoundItem).Row["VDT01_DEPARTMENT"];
                        object VDT01_CONTRACTOR = ((System.Data.DataRowView)obj.DataBoundItem).Row["VDT01_CONTRACTOR"];
                        object VDT01_CLOTHSIZE = ((System.Data.DataRowView)obj.DataBoundItem).Row["VDT01_CLOTHSIZE"];
                        this.Print(pb_Printed, _PrintSettings, VDT01_WORKER, VDT01_DEPARTMENT, VDT01_CONTRACTOR, VDT01_CLOTHSIZE);
                    }
                }
            }
        }

        /// <summary>
        /// This runs once per printed or previewed row and rebuilds the report data and parameters
        /// each time.
        /// </summary>
        private void Print(bool pbPrinted, System.Drawing.Printing.PrinterSettings printSettings, object VDT01_WORKER, object VDT01_DEPARTMENT, object VDT01_CONTRACTOR, object VDT01_CLOTHSIZE)
         {
            //StimulReport Update
            NorvaVel.ReportDataAccess DA = new NorvaVel.ReportDataAccess();
            // The query receives both the worker filter box and the row's worker. The row's
            // department and contractor are used only in WorkerTitle.
            System.Data.DataTable returnTable = DA.VCT01_Get(EZInstance.Subsidiaries, this.textStartDate.Value, this.textEndDate.Value, this.textWorker.Value, VDT01_WORKER, this.textOption.Value, EZInstance.DefLanguage);

            
            // The store is cleared before binding, so data from the previous row in a multi-row
            // loop is not carried over.
            this.StimulReport.DataStore.Clear();
            this.StimulReport.RegData(this.ReportFile, returnTable);

            // These run before the per-row assignments below, so those assignments are the last
            // values written for this print.
            this.UpdateParameters();
            this.OnSendParameters();

            this.StimulReport["DateTimeString"] = this.DateTimeString;
            // This builds text 340, then ": ", then the trimmed department and contractor merged
            // by MergeReportString, then the worker in brackets. For worker W001 the title ends in
            // "(W001)".
            this.StimulReport["WorkerTitle"] = EZInstance.GetTextString(340) + ": " + EZInstance.MergeReportString(VDT01_DEPARTMENT.ToString().Trim(), VDT01_CONTRACTOR.ToString().Trim()) + "(" + VDT01_WORKER + ")";
            this.StimulReport["VDT01_CLOTHSIZE"] = VDT01_CLOTHSIZE.ToString();

            // SearchTitle is assigned only when a worker filter was entered; otherwise this method
            // does not set it.
            if (String.IsNullOrEmpty(this.textWorker.Value.ToString()) == false)
            {
                // The title combines the description shown beside the worker box with the search
                // control's "En2" field data, followed by the code in brackets.
                this.StimulReport["SearchTitle"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(this.stringTextWorker.Value, this.textWorker.GetFieldData("En2")) + "(" + this.textWorker.Value + ")";
            }

            if (pbPrinted == true)
            {
                // The printer-settings overload is used only for the multi-row path, where
                // settings come from the dialog.
                if (printSettings == null)
                    this.StimulReport.Print();
                else
                    this.StimulReport.Print(false, printSettings);
            }
            else
            {
                // The preview is shown once per call; OnPrint reaches this only for the single
                // current row.
                this.StimulReport.Show();
            }

        }

        protected override void OnShowDetail()
        {
            System.Data.DataRow dataRow = ((System.Data.DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object VDT01_WORKER = dataRow["VDT01_WORKER"];
            object cstrDeleted = dataRow["Deleted"];

            // Here only a "Y" flag blocks the detail form, while OnPrint requires "N". A row with
            // any other flag therefore opens here but is not printed.
            if (String.IsNullOrEmpty(VDT01_WORKER.ToString()) || cstrDeleted.ToString() == "Y")
            {
                return;
            }

            // The detail form gets the filter dates, the worker filter, the row's worker, the
            // option and CurrencyIndex.
            FormVCT01Viewer tFrm = new FormVCT01Viewer(this.textStartDate.Value, this.textEndDate.Value, this.textWorker.Value, VDT01_WORKER, this.textOption.Value,this.CurrencyIndex);
            tFrm.TitleText = EZInstance.GetTextString(1414);
            tFrm.ReportTitle = EZInstance.GetReportString(1414);
            tFrm.ReportFile = "ReportFile/VCT01V.mrt";
            // The serial is copied over, and Show opens the form without blocking, so several
            // detail forms can be open at once.
            tFrm.ReportSerial = this.ReportSerial;
            tFrm.Show();
        }
    }
}
