/*
 * Shows a sales and installment report for a chosen date range, item code and subsidiary code, and
 * prints or previews a Stimulsoft report for chosen grid rows. The constructor fills the date
 * boxes from the shared EZInstance working dates, and OnMakeReport writes them back, builds the
 * DateTimeString caption and loads LocalTable through ReportDataAccess.KTH03C_Get. OnPrint then
 * picks one or more rows whose ScreenType is "2" and hands each to OnCreateStimulReport. That
 * method sends the common parameters and the row's amounts to the report before printing it or
 * showing it. OnGenerateColumns sets the column captions and formats the grid uses.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Report;
using NorvaVel;
using RALNOBEX.Controls;
using PublicClass;

namespace RALNOBEX.ReportForms
{
    public class FormKTH03DViewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;

        public FormKTH03DViewer()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // The form opens on the working period held in EZInstance, which OnMakeReport updates,
            // so the last period used carries over to the next viewer.
            TextBoxWorkingStartDate.Value = EZInstance.StartWorkingDate;
            TextBoxWorkingEndDate.Value = EZInstance.EndWorkingDate;
        }

        #region Реализация метода базового класса Form

        /// <summary>
        /// Метод инициализации колонок
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so a repeated call does not add the two language columns twice;
            // SBranchName is tied to the local language and BranchName to the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "SBranchName"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "BranchName"));

            // Each entry is field name, caption, style key and, for numeric columns, a numeric
            // format; captions join localized texts with ".", so all Sale columns share the
            // text-989 prefix and all Inst columns the text-1332 prefix.
            LocalColNames = new object[][] {
                                    new object[] { "SubsidiaryCode", EZInstance.GetTextString(463, false) + "." + EZInstance.GetTextString(644, true), "col11"},
                                    new object[] { "SBranchName", EZInstance.GetTextString(463, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(622, true), "col11"},
                                    new object[] { "BranchName", EZInstance.GetTextString(463, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(623, true), "col11"},
                                    new object[] { "ContCompName", EZInstance.GetTextString(463, false) + "." + EZInstance.GetTextString(334, true), "col11"},
                                    new object[] { "SaleLocalAmount", EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(1326, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "SaleQFAmount", EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(1327, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "SaleQSAmount", EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(1951, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "SaleQTAmount", EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(424, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "SaleTotalAmount", EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(447, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "SaleQuantity", EZInstance.GetTextString(548, true), "col18", EZInstance.TextNumericFormat.Quantity},
                                    new object[] { "SaleLocalAmount2", EZInstance.GetTextString(1952, false) + "." + EZInstance.GetTextString(1326, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "SaleQFAmount2", EZInstance.GetTextString(1952, false) + "." + EZInstance.GetTextString(1327, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "SaleQSAmount2", EZInstance.GetTextString(1952, false) + "." + EZInstance.GetTextString(1951, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "SaleQTAmount2", EZInstance.GetTextString(1952, false) + "." + EZInstance.GetTextString(424, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "SaleTotalAmount2", EZInstance.GetTextString(336, true), "col18", EZInstance.TextNumericFormat.LocalPrice},
                                    new object[] { "SaleProfitAmount", EZInstance.GetTextString(337, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "InstLocalAmount", EZInstance.GetTextString(1332, false) + "." + EZInstance.GetTextString(1326, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "InstQFAmount", EZInstance.GetTextString(1332, false) + "." + EZInstance.GetTextString(1327, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "InstQSAmount", EZInstance.GetTextString(1332, false) + "." + EZInstance.GetTextString(1951, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "InstQTAmount", EZInstance.GetTextString(1332, false) + "." + EZInstance.GetTextString(424, true), "col18", EZInstance.TextNumericFormat.LocalAmount},
                                    new object[] { "InstTotalAmount", EZInstance.GetTextString(1332, false) + "." + EZInstance.GetTextString(447, true), "col18", EZInstance.TextNumericFormat.LocalAmount}
                                };

            // Called last so the language list and LocalColNames are already set when the base
            // implementation runs.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Метод запуска создания отчета
        /// </summary>
        protected override void OnMakeReport()
        {
            // The cast throws if a date box holds no DateTime; the chosen dates become the shared
            // working period.
            EZInstance.StartWorkingDate = (DateTime)TextBoxWorkingStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TextBoxWorkingEndDate.Value;

            // Both dates use the dd.MM.yyyy pattern, giving two-digit day and month and four-digit
            // year; OnSendParameters passes this string to the report as TimeDateString.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd.MM.yyyy}", TextBoxWorkingStartDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd.MM.yyyy}", TextBoxWorkingEndDate.Value);

            ReportDataAccess ao_DataAccess = new ReportDataAccess();
            // The item and subsidiary codes go in as entered (both boxes accept empty), together
            // with the EZInstance subsidiary list and language; the result replaces LocalTable.
            LocalTable = ao_DataAccess.KTH03C_Get(EZInstance.Subsidiaries, TextBoxWorkingStartDate.Value, TextBoxWorkingEndDate.Value, TextBoxItemCode.Value, TextBoxSubsidiaryCode.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        /// <summary>
        /// Метод запуска печати
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            // With no report template, no table or an empty table there is nothing to print or
            // preview, so the call does nothing.
            if ((StimulReport == null) || (LocalTable == null) || (LocalTable.Rows.Count == 0)) return;

            // The single-row path covers no selection, one selected row, and any preview; for
            // example three selected rows with pb_Printed false still preview only the current
            // row.
            if ((DataGridBrowser.SelectedRows == null) || (DataGridBrowser.SelectedRows.Count <= 1) || (pb_Printed == false))
            {
                // Only rows whose ScreenType is "2" produce a report; any other current row is
                // skipped without a message.
                if (((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["ScreenType"].ToString() == "2")
                {
                    OnCreateStimulReport(pb_Printed, null, ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row);
                }
            }
            else
            {
                // One printer dialog serves every selected row; cancelling it stops the whole
                // batch before any row is printed.
                PrintDialog PRNDialog = new PrintDialog();
                PRNDialog.UseEXDialog = true;

                if (PRNDialog.ShowDialog() != DialogResult.OK) return;

                PrinterSettings ManualPrinterSettings = PRNDialog.PrinterSettings;
                // Rows are visited in SelectedRows order, and each qualifying row becomes its own
                // print job with the same printer settings.
                foreach (DataGridViewRow LocalRow in DataGridBrowser.SelectedRows)
                {
                    if (((DataRowView)LocalRow.DataBoundItem).Row["ScreenType"].ToString() == "2")
                    {
                        OnCreateStimulReport(pb_Printed, ManualPrinterSettings, ((DataRowView)LocalRow.DataBoundItem).Row);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the report variables from one data row, then prints it with the given or default
        /// settings, or shows it when pb_Printed is false.
        /// </summary>
        private void OnCreateStimulReport(bool pb_Printed, PrinterSettings ManualPrinterSettings, DataRow r_Row)
        {
            // Parameters are sent again for every row, so each job carries the current date
            // caption before the row values are added.
            UpdateParameters();
            OnSendParameters();

            // The title is a report string, then the local and foreign branch names merged inside
            // "(...)", then the subsidiary code in parentheses.
            StimulReport["TitleName"] = EZInstance.GetReportString(1691) + ":(" + EZInstance.MergeReportString(r_Row["SBranchName"].ToString(), r_Row["BranchName"].ToString()) + ")" + " ( " + r_Row["SubsidiaryCode"].ToString() + ") ";

            // A DBNull amount becomes decimal zero so the report variable always holds a number;
            // non-null values pass through unchanged.
            StimulReport["SaleLocalAmount"] = r_Row["SaleLocalAmount"].Equals(DBNull.Value) ? 0m : r_Row["SaleLocalAmount"];
            StimulReport["SaleQFAmount"] = r_Row["SaleQFAmount"].Equals(DBNull.Value) ? 0m : r_Row["SaleQFAmount"];
            StimulReport["SaleQSAmount"] = r_Row["SaleQSAmount"].Equals(DBNull.Value) ? 0m : r_Row["SaleQSAmount"];
            StimulReport["SaleQTAmount"] = r_Row["SaleQTAmount"].Equals(DBNull.Value) ? 0m : r_Row["SaleQTAmount"];
            StimulReport["SaleTotalAmount"] = r_Row["SaleTotalAmount"].Equals(DBNull.Value) ? 0m : r_Row["SaleTotalAmount"];

            StimulReport["SaleLocalAmount2"] = r_Row["SaleLocalAmount2"].Equals(DBNull.Value) ? 0m : r_Row["SaleLocalAmount2"];
            StimulReport["SaleQFAmount2"] = r_Row["SaleQFAmount2"].Equals(DBNull.Value) ? 0m : r_Row["SaleQFAmount2"];
            StimulReport["SaleQSAmount2"] = r_Row["SaleQSAmount2"].Equals(DBNull.Value) ? 0m : r_Row["SaleQSAmount2"];
            StimulReport["SaleQTAmount2"] = r_Row["SaleQTAmount2"].Equals(DBNull.Value) ? 0m : r_Row["SaleQTAmount2"];
            StimulReport["SaleProfitAmount"] = r_Row["SaleProfitAmount"].Equals(DBNull.Value) ? 0m : r_Row["SaleProfitAmount"];

            StimulReport["InstLocalAmount"] = r_Row["InstLocalAmount"].Equals(DBNull.Value) ? 0m : r_Row["InstLocalAmount"];
            StimulReport["InstQFAmount"] = r_Row["InstQFAmount"].Equals(DBNull.Value) ? 0m : r_Row["InstQFAmount"];
            StimulReport["InstQSAmount"] = r_Row["InstQSAmount"].Equals(DBNull.Value) ? 0m : r_Row["InstQSAmount"];
            StimulReport["InstQTAmount"] = r_Row["InstQTAmount"].Equals(DBNull.Value) ? 0m : r_Row["InstQTAmount"];
            StimulReport["InstTotalAmount"] = r_Row["InstTotalAmount"].Equals(DBNull.Value) ? 0m : r_Row["InstTotalAmount"];

            // The multi-row path passes settings from its own dialog, so Print(false, settings)
            // prints without asking again; the single-row path passes null and uses Print().
            if (pb_Printed)
            {
                if (ManualPrinterSettings == null)
                {
                    StimulReport.Print();
                }
                else
                {
                    StimulReport.Print(false, ManualPrinterSettings);
                }
            }
            else
            {
                // Preview path; it is reached only for the current row, never for a multi-row
                // selection.
                StimulReport.Show();
            }
        }

        /// <summary>
        /// Sends only the date caption; DateTimeString is set in OnMakeReport, so the report must
        /// be made before this has a value to send.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["TimeDateString"] = DateTimeString;
        }

        /// <summary>
        /// Внутренний метод для освобождения компонентов данной формы
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer;
            // the base form is disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Определение компонентов

        /// <summary>
        /// Places the code boxes, name displays and date boxes in ReportContainer.Panel1; each
        /// TextSearch code box is linked through TextDisplay to a disabled name box, and one
        /// DynamicFontColor rule draws rows matching "RecordType = 1" in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RALNOBEX.ReportForms.FormKTH03CViewer));

            PublicClass.DynamicFontColorClass DynamicFontColor = new PublicClass.DynamicFontColorClass();

            this.TextBoxSubsidiaryName = new RALNOBEX.Controls.TextControl();
            this.TextBoxSubsidiaryCode = new RALNOBEX.Controls.TextSearch();
            this.TextExtensionLabel1 = new RALNOBEX.Controls.LabelControl();
            this.TextBoxItemName = new RALNOBEX.Controls.TextControl();
            this.TextBoxItemCode = new RALNOBEX.Controls.TextSearch();
            this.TextExtensionLabel5 = new RALNOBEX.Controls.LabelControl();
            this.TextBoxWorkingEndDate = new RALNOBEX.Controls.TextDate();
            this.TextExtensionLabel4 = new RALNOBEX.Controls.LabelControl();
            this.TextBoxWorkingStartDate = new RALNOBEX.Controls.TextDate();
            this.TextExtensionLabel3 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextBoxWorkingEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextExtensionLabel4);
            this.ReportContainer.Panel1.Controls.Add(this.TextBoxWorkingStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextExtensionLabel3);
            this.ReportContainer.Panel1.Controls.Add(this.TextBoxItemName);
            this.ReportContainer.Panel1.Controls.Add(this.TextBoxItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextExtensionLabel5);
            this.ReportContainer.Panel1.Controls.Add(this.TextBoxSubsidiaryName);
            this.ReportContainer.Panel1.Controls.Add(this.TextBoxSubsidiaryCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextExtensionLabel1);
            // 
            // TextBoxSubsidiaryName
            // 
            this.TextBoxSubsidiaryName.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxSubsidiaryName.BackColor = System.Drawing.SystemColors.Control;
            this.TextBoxSubsidiaryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBoxSubsidiaryName.CheckTextSearched = false;
            this.TextBoxSubsidiaryName.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextBoxSubsidiaryName.Enabled = false;
            this.TextBoxSubsidiaryName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextBoxSubsidiaryName.ForeColor = System.Drawing.Color.Blue;
            this.TextBoxSubsidiaryName.Location = new System.Drawing.Point(229, 46);
            this.TextBoxSubsidiaryName.Name = "TextBoxSubsidiaryName";
            this.TextBoxSubsidiaryName.OldValue = null;
            this.TextBoxSubsidiaryName.Size = new System.Drawing.Size(670, 13);
            this.TextBoxSubsidiaryName.TabIndex = 90;
            this.TextBoxSubsidiaryName.Value = ((object) (resources.GetObject("TextBoxSubsidiaryName.Value")));
            // 
            // TextBoxSubsidiaryCode
            // 
            this.TextBoxSubsidiaryCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxSubsidiaryCode.CheckTextSearched = false;
            this.TextBoxSubsidiaryCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextBoxSubsidiaryCode.EmptyIsValid = true;
            this.TextBoxSubsidiaryCode.FieldDisplay = "SBranchName";
            this.TextBoxSubsidiaryCode.FieldName = "";
            this.TextBoxSubsidiaryCode.FirstFilter = "";
            this.TextBoxSubsidiaryCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextBoxSubsidiaryCode.FoundIsValid = true;
            this.TextBoxSubsidiaryCode.Location = new System.Drawing.Point(123, 42);
            this.TextBoxSubsidiaryCode.MaxLength = 32;
            this.TextBoxSubsidiaryCode.Name = "TextBoxSubsidiaryCode";
            this.TextBoxSubsidiaryCode.OldValue = null;
            this.TextBoxSubsidiaryCode.Size = new System.Drawing.Size(100, 20);
            this.TextBoxSubsidiaryCode.TabIndex = 1;
            this.TextBoxSubsidiaryCode.TableName = "Subsidiaries";
            this.TextBoxSubsidiaryCode.TextDisplay = this.TextBoxSubsidiaryName;
            this.TextBoxSubsidiaryCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextBoxSubsidiaryCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextBoxSubsidiaryCode.Value = ((object) (resources.GetObject("TextBoxSubsidiaryCode.Value")));
            // 
            // TextExtensionLabel1
            // 
            this.TextExtensionLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextExtensionLabel1.Location = new System.Drawing.Point(12, 38);
            this.TextExtensionLabel1.Name = "TextExtensionLabel1";
            this.TextExtensionLabel1.Size = new System.Drawing.Size(100, 28);
            this.TextExtensionLabel1.TabIndex = 89;
            this.TextExtensionLabel1.Text = "거점코드";
            this.TextExtensionLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TextExtensionLabel1.TextStringID = 463;
            // 
            // TextBoxItemName
            // 
            this.TextBoxItemName.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBoxItemName.BackColor = System.Drawing.SystemColors.Control;
            this.TextBoxItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBoxItemName.CheckTextSearched = false;
            this.TextBoxItemName.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextBoxItemName.Enabled = false;
            this.TextBoxItemName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextBoxItemName.ForeColor = System.Drawing.Color.Blue;
            this.TextBoxItemName.Location = new System.Drawing.Point(229, 14);
            this.TextBoxItemName.Name = "TextBoxItemName";
            this.TextBoxItemName.OldValue = null;
            this.TextBoxItemName.Size = new System.Drawing.Size(670, 13);
            this.TextBoxItemName.TabIndex = 95;
            this.TextBoxItemName.Value = ((object) (resources.GetObject("TextBoxItemName.Value")));
            // 
            // TextBoxItemCode
            // 
            this.TextBoxItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextBoxItemCode.CheckTextSearched = false;
            this.TextBoxItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextBoxItemCode.EmptyIsValid = true;
            this.TextBoxItemCode.FieldDisplay = "SBranchName";
            this.TextBoxItemCode.FieldName = "";
            this.TextBoxItemCode.FirstFilter = "";
            this.TextBoxItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextBoxItemCode.FoundIsValid = true;
            this.TextBoxItemCode.Location = new System.Drawing.Point(123, 10);
            this.TextBoxItemCode.MaxLength = 32;
            this.TextBoxItemCode.Name = "TextBoxItemCode";
            this.TextBoxItemCode.OldValue = null;
            this.TextBoxItemCode.Size = new System.Drawing.Size(100, 20);
            this.TextBoxItemCode.TabIndex = 0;
            this.TextBoxItemCode.TableName = "Subsidiaries";
            this.TextBoxItemCode.TextDisplay = this.TextBoxItemName;
            this.TextBoxItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextBoxItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextBoxItemCode.Value = ((object) (resources.GetObject("TextBoxItemCode.Value")));
            // 
            // TextExtensionLabel5
            // 
            this.TextExtensionLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextExtensionLabel5.Location = new System.Drawing.Point(12, 6);
            this.TextExtensionLabel5.Name = "TextExtensionLabel5";
            this.TextExtensionLabel5.Size = new System.Drawing.Size(100, 28);
            this.TextExtensionLabel5.TabIndex = 94;
            this.TextExtensionLabel5.Text = "제품코드";
            this.TextExtensionLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TextExtensionLabel5.TextStringID = 540;
            // 
            // TextBoxWorkingEndDate
            // 
            this.TextBoxWorkingEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextBoxWorkingEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextBoxWorkingEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextBoxWorkingEndDate.Location = new System.Drawing.Point(351, 74);
            this.TextBoxWorkingEndDate.Mask = "0000/00/00";
            this.TextBoxWorkingEndDate.Name = "TextBoxWorkingEndDate";
            this.TextBoxWorkingEndDate.OldValue = null;
            this.TextBoxWorkingEndDate.Size = new System.Drawing.Size(100, 20);
            this.TextBoxWorkingEndDate.TabIndex = 6;
            this.TextBoxWorkingEndDate.Value = ((object) (resources.GetObject("TextBoxWorkingEndDate.Value")));
            // 
            // TextExtensionLabel4
            // 
            this.TextExtensionLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextExtensionLabel4.Location = new System.Drawing.Point(245, 70);
            this.TextExtensionLabel4.Name = "TextExtensionLabel4";
            this.TextExtensionLabel4.Size = new System.Drawing.Size(100, 28);
            this.TextExtensionLabel4.TabIndex = 97;
            this.TextExtensionLabel4.Text = "작업종료";
            this.TextExtensionLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TextExtensionLabel4.TextStringID = 272;
            // 
            // TextBoxWorkingStartDate
            // 
            this.TextBoxWorkingStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextBoxWorkingStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextBoxWorkingStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextBoxWorkingStartDate.Location = new System.Drawing.Point(123, 74);
            this.TextBoxWorkingStartDate.Mask = "0000/00/00";
            this.TextBoxWorkingStartDate.Name = "TextBoxWorkingStartDate";
            this.TextBoxWorkingStartDate.OldValue = null;
            this.TextBoxWorkingStartDate.Size = new System.Drawing.Size(100, 20);
            this.TextBoxWorkingStartDate.TabIndex = 5;
            this.TextBoxWorkingStartDate.Value = ((object) (resources.GetObject("TextBoxWorkingStartDate.Value")));
            // 
            // TextExtensionLabel3
            // 
            this.TextExtensionLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextExtensionLabel3.Location = new System.Drawing.Point(12, 70);
            this.TextExtensionLabel3.Name = "TextExtensionLabel3";
            this.TextExtensionLabel3.Size = new System.Drawing.Size(100, 28);
            this.TextExtensionLabel3.TabIndex = 98;
            this.TextExtensionLabel3.Text = "작업시작";
            this.TextExtensionLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TextExtensionLabel3.TextStringID = 273;
            // 
            // FormKTH03DViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColor.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColor.DynamicFontColorCondition = "RecordType = 1";
            DynamicFontColor.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColor);
            this.Name = "FormKTH03DViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Определение переменных

        /// <summary>
        /// Disabled display box that its TextSearch partner fills through TextDisplay; it is not
        /// read when the report is made.
        /// </summary>
        private RALNOBEX.Controls.TextControl TextBoxSubsidiaryName;
        /// <summary>
        /// Subsidiary code filter passed to KTH03C_Get; upper-cased, at most 32 characters, and
        /// empty is accepted.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextBoxSubsidiaryCode;
        private RALNOBEX.Controls.LabelControl TextExtensionLabel1;
        private RALNOBEX.Controls.TextControl TextBoxItemName;
        /// <summary>
        /// Item code filter passed to KTH03C_Get; upper-cased, at most 32 characters, and empty is
        /// accepted.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TextBoxItemCode;
        private RALNOBEX.Controls.LabelControl TextExtensionLabel5;
        /// <summary>
        /// End of the working period, entered through the "0000/00/00" mask and read as a DateTime
        /// in OnMakeReport.
        /// </summary>
        private RALNOBEX.Controls.TextDate TextBoxWorkingEndDate;
        private RALNOBEX.Controls.LabelControl TextExtensionLabel4;
        /// <summary>
        /// Start of the working period, entered and read the same way as the end date.
        /// </summary>
        private RALNOBEX.Controls.TextDate TextBoxWorkingStartDate;
        private RALNOBEX.Controls.LabelControl TextExtensionLabel3;

        #endregion
    }
}
