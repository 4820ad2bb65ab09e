/*
 * Builds a filtered report screen on top of the shared report viewer. The filter boxes feed a
 * summary query whose rows fill the grid, and each grid row whose status is "2" can be previewed
 * or printed as its own detail report. OnMakeReport loads LocalTable and builds the date caption.
 * OnPrint and PrintVCD01ous then read the grid rows, the same filter boxes and that caption to run
 * a second query per row. OnShowDetail opens a separate viewer for the current row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using static RALNOBEX.PublicClass;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    public class FormVCT01GALBETIAViewer : Controls.FormReportViewer
    {
        #region <Constructor> ...

        private System.ComponentModel.IContainer components = null;
        private Controls.TextControl txtRemarkOld;
        /// <summary>
        /// Its value goes to the summary query in OnMakeReport; its lookup text is shown in
        /// txtRemarkOld.
        /// </summary>
        private Controls.TextSearch txtItemOld;
        private Controls.LabelControl lbStartDate;
        private Controls.TextDate txtEndDate;
        private Controls.LabelControl lbEndDate;
        private Controls.TextDate txtStartDate;
        private Controls.LabelControl lbStartDateOld;
        private Controls.TextControl txtRemark;
        /// <summary>
        /// Item filter used by both queries and the detail viewer; its lookup text lands in
        /// txtRemark, which also feeds the printed item title.
        /// </summary>
        private Controls.TextSearch txtItem;
        private Controls.LabelControl lbItem;
        private Controls.TextControl txtSubsidiaryName;
        private Controls.TextSearch txtSubsidiaryCode;
        private Controls.LabelControl lbSubsidiary;
        private Controls.LabelControl lbSubsidiaryOld;
        /// <summary>
        /// Accepts Y or N and starts at N; it is passed to both queries and to the detail viewer.
        /// </summary>
        private Controls.TextOption cbErrorOnly;
        private Controls.LabelControl lbErrorOnly;

        public FormVCT01GALBETIAViewer()
        {
            InitializeComponent();
            // Replaces the dates loaded from the designer resources, so the form opens on the
            // current working period.
            txtStartDate.Value = EZInstance.StartWorkingDate;
            txtEndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Cleared first so repeated calls do not stack entries; the two entries pair each
            // subsidiary code column with a language setting.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "SubsidiaryCode"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "SubsidiaryCode1"));

            // Each entry holds a column name, a header, a format code and a numeric format or
            // null. Header parts are joined with "|", so text 340 and text 644 give ItemCode a
            // two-part header. The first four columns share the 340 part and the quantity columns
            // share 335.
            LocalColNames = new object[][] {
                new object[] {"ItemCode",
                    EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(644, true),
                    "N", null },
                new object[] {"SubsidiaryCode",
                    EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(1184, false) + "|" + EZInstance.GetTextString(622, true),
                    "L2", null },
                new object[] {"SubsidiaryCode1",
                    EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(1184, false) + "|" + EZInstance.GetTextString(623, true),
                    "L2", null },
                new object[] {"Link",
                    EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(334, true),
                    "N", null },
                new object[] {"BaseDate",
                    EZInstance.GetTextString(335, false) + "|" + EZInstance.GetTextString(1406, true),
                    "N13", EZInstance.TextNumericFormat.Quantity},         
                new object[] {"BuyQuantity",
                    EZInstance.GetTextString(335, false) + "|" + EZInstance.GetTextString(412, true),
                    "N13", EZInstance.TextNumericFormat.Quantity},         
                new object[] {"SellQuantity",
                    EZInstance.GetTextString(335, false) + "|" + EZInstance.GetTextString(1901, true),
                    "N13", EZInstance.TextNumericFormat.Quantity},
                new object[] {"SL_Cuoi_Ky",
                    EZInstance.GetTextString(335, false) + "|" + EZInstance.GetTextString(1412, true),
                    "N13", EZInstance.TextNumericFormat.Quantity},
            };
            // Called last so the base class builds the grid from the lists set above.
            base.OnGenerateColumns();
        }
        #endregion

        #region <Form Events> ...
        protected override void OnMakeReport()
        {
            // The chosen period is written back to the application-wide working dates, so the next
            // viewer opened starts with the same range. No report is made unless both date boxes
            // hold dates.
            if (!(txtStartDate.Value is DateTime) || !(txtEndDate.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = Convert.ToDateTime(txtStartDate.Value);
            EZInstance.EndWorkingDate = Convert.ToDateTime(txtEndDate.Value);
            // Four "|"-joined parts: the from-label, the start date in short date form, the
            // to-label and the end date. PrintVCD01ous sends this to each report as txtDate.
            DateTimeString = EZInstance.GetReportString(273) + "|" + String.Format("{0:d}", txtStartDate.Value) + "|" + EZInstance.GetReportString(1322) + "|" + String.Format("{0:d}", txtEndDate.Value);
            
            NorvaVel.ReportDataAccess dataAccess;
            dataAccess = new NorvaVel.ReportDataAccess();
            // The result replaces LocalTable, which OnPrint and OnShowDetail later read through
            // the grid rows.
            LocalTable = dataAccess.VCD01_Get(
                EZInstance.Subsidiaries,
                txtStartDate.Value,
                txtEndDate.Value,
                txtItem.Value,
                txtSubsidiaryCode.Value,
                txtItemOld.Value,
                cbErrorOnly.Value,
                EZInstance.UserName, 
                EZInstance.DefLanguage);
            // Runs after LocalTable is set so the base class works with the new data.
            base.OnMakeReport();
        }

        protected override void OnPrint(bool pb_Printed)
        {
            // Nothing happens until a report is loaded and the summary query has returned rows.
            if (StimulReport == null || LocalTable == null || LocalTable.Rows.Count == 0)
                return;
            // A preview, or a selection of zero or one rows, handles only the current row.
            // Printing several selected rows takes the other branch.
            if ((DataGridBrowser.SelectedRows == null) || (DataGridBrowser.SelectedRows.Count <= 1) || (pb_Printed == false))
            {
                // Only rows with Status "2" get a detail report; any other current row does
                // nothing.
                if (((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["Status"].ToString() == "2")
                {
                    Object lo_ItemCode = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["ItemCode"];
                    Object lo_SubsidiaryCode = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["SubsidiaryCode"];
                    Object lo_SubsidiaryCode1 = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["SubsidiaryCode1"];
                    Object lo_Link = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["Link"];
                    // Null printer settings make PrintVCD01ous use the parameterless Print call.
                    PrintVCD01ous(pb_Printed, null, lo_ItemCode, lo_SubsidiaryCode, lo_SubsidiaryCode1, lo_Link);
                }
                return;
            }
            else
            {
                // One dialog serves the whole batch. Cancelling prints nothing, and the chosen
                // settings are reused for every row.
                PrintDialog lo_PrintDialog = new PrintDialog();
                lo_PrintDialog.UseEXDialog = true; // Active the new dialog
                if (lo_PrintDialog.ShowDialog() != DialogResult.OK)
                    return;
                System.Drawing.Printing.PrinterSettings lo_PrinterSettings = lo_PrintDialog.PrinterSettings;
                foreach (DataGridViewRow loRow in DataGridBrowser.SelectedRows)
                {
                    // Rows whose Status is not "2" are skipped, so fewer reports can come out than
                    // rows were selected.
                    if (((DataRowView)loRow.DataBoundItem).Row["Status"].ToString() == "2")
                    {
                        Object lo_ItemCode = ((DataRowView)loRow.DataBoundItem).Row["ItemCode"];
                        Object lo_SubsidiaryCode = ((DataRowView)loRow.DataBoundItem).Row["SubsidiaryCode"];
                        Object lo_SubsidiaryCode1 = ((DataRowView)loRow.DataBoundItem).Row["SubsidiaryCode1"];
                        Object lo_Link = ((DataRowView)loRow.DataBoundItem).Row["Link"];
                        PrintVCD01ous(pb_Printed, lo_PrinterSettings, lo_ItemCode, lo_SubsidiaryCode, lo_SubsidiaryCode1, lo_Link);
                    }
                }
            }
        }
        
        /// <summary>
        /// Loads one row's detail data and prints or previews it. The data store is cleared before
        /// the new table is registered under ReportFile, so only this row's table is bound. The
        /// row-specific variables are set after UpdateParameters and OnSendParameters.
        /// </summary>
        private void PrintVCD01ous(bool pbPrint, System.Drawing.Printing.PrinterSettings loPrinterSettings, Object itemCode, Object subsidiaryCode, Object subsidiaryCode1, Object link)
        {
            NorvaVel.ReportDataAccess dataAccess;
            dataAccess = new NorvaVel.ReportDataAccess();
            System.Data.DataTable loTable = null;
            // Besides the form's filters, the item code taken from the row narrows this query to
            // that row.
            loTable = dataAccess.VCT01_Get(
                EZInstance.Subsidiaries,
                txtStartDate.Value,
                txtEndDate.Value,
                txtItem.Value,
                itemCode,
                cbErrorOnly.Value,
                EZInstance.DefLanguage);
            StimulReport.DataStore.Clear();
            StimulReport.RegData(ReportFile, loTable);
            UpdateParameters();
            OnSendParameters();
            StimulReport["txtDate"] = DateTimeString;
            // Title parts are text 340, the merged trimmed subsidiary codes and the item code,
            // each followed by "|".
            StimulReport["txtReportTitle"] = EZInstance.GetTextString(340) + "|" + (EZInstance.MergeReportString(subsidiaryCode.ToString().Trim(), subsidiaryCode1.ToString().Trim())) + "|" + itemCode + "|";
            StimulReport["Link"] = link.ToString();
            // The item title is set only when the item box has a value.
            if (!String.IsNullOrEmpty(txtItem.Value.ToString()))
                StimulReport["txtTitleItem"] = EZInstance.GetReportString(365)  + "|" + EZInstance.MergeReportString(txtRemark.Value, txtItem.GetFieldData("ACC_GetSubject")) + "|" + txtItem.Value + "|";

            if (pbPrint)
            {
                // Print(false, settings) shows no second dialog and uses the settings chosen once
                // in OnPrint.
                if (loPrinterSettings == null)
                    StimulReport.Print();
                else
                    StimulReport.Print(false, loPrinterSettings);
            }
            else
            {
                // Preview path, taken when OnPrint was called with pb_Printed false.
                StimulReport.Show();
            }
        }
        
        protected override void OnShowDetail()
        {
            // Details come from the current row only.
            DataRow loDataRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            Object liItemCode = loDataRow["ItemCode"];
            Object liStatus = loDataRow["Status"];
            // An empty item code or a Status of "N" opens nothing.
            if (String.IsNullOrEmpty(liItemCode.ToString()))
                return;
            if (liStatus.ToString() == "N")
                return;
            // The detail viewer gets the same dates, item filter, error-only flag and currency
            // index, plus this row's item code. It is shown modeless, so this form stays usable.
            FormVCT01TKViewer loViewer = new FormVCT01TKViewer(txtStartDate.Value, txtEndDate.Value, txtItem.Value, liItemCode, cbErrorOnly.Value, CurrencyIndex);
            loViewer.TitleText = EZInstance.GetTextString(1425);
            loViewer.ReportTitle = EZInstance.GetReportString(1425);
            loViewer.ReportFile = "Rptx\\VCD\\RptVCD01_Detail.mrt";
            loViewer.ReportSerial = ReportSerial;
            loViewer.Show();
        }

        #endregion

        #region <Windows Form Designer generated code> ...

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer registered components in it, so the check
            // avoids calling Dispose on nothing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the base viewer releases its own controls whether or not components
            // existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01GALBETIAViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtRemarkOld = new RALNOBEX.Controls.TextControl();
            this.txtItemOld = new RALNOBEX.Controls.TextSearch();
            this.lbStartDate = new RALNOBEX.Controls.LabelControl();
            this.txtEndDate = new RALNOBEX.Controls.TextDate();
            this.lbEndDate = new RALNOBEX.Controls.LabelControl();
            this.txtStartDate = new RALNOBEX.Controls.TextDate();
            this.lbStartDateOld = new RALNOBEX.Controls.LabelControl();
            this.txtRemark = new RALNOBEX.Controls.TextControl();
            this.txtItem = new RALNOBEX.Controls.TextSearch();
            this.lbItem = new RALNOBEX.Controls.LabelControl();
            this.txtSubsidiaryName = new RALNOBEX.Controls.TextControl();
            this.txtSubsidiaryCode = new RALNOBEX.Controls.TextSearch();
            this.lbSubsidiary = new RALNOBEX.Controls.LabelControl();
            this.lbSubsidiaryOld = new RALNOBEX.Controls.LabelControl();
            this.cbErrorOnly = new RALNOBEX.Controls.TextOption();
            this.lbErrorOnly = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lbSubsidiaryOld);
            this.ReportContainer.Panel1.Controls.Add(this.cbErrorOnly);
            this.ReportContainer.Panel1.Controls.Add(this.lbErrorOnly);
            this.ReportContainer.Panel1.Controls.Add(this.txtRemark);
            this.ReportContainer.Panel1.Controls.Add(this.txtItem);
            this.ReportContainer.Panel1.Controls.Add(this.lbItem);
            this.ReportContainer.Panel1.Controls.Add(this.txtSubsidiaryName);
            this.ReportContainer.Panel1.Controls.Add(this.txtSubsidiaryCode);
            this.ReportContainer.Panel1.Controls.Add(this.lbSubsidiary);
            this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.lbEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.lbStartDateOld);
            this.ReportContainer.Panel1.Controls.Add(this.txtRemarkOld);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemOld);
            this.ReportContainer.Panel1.Controls.Add(this.lbStartDate);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // txtRemarkOld
            // 
            this.txtRemarkOld.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemarkOld.BackColor = System.Drawing.SystemColors.Control;
            this.txtRemarkOld.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemarkOld.CheckTextSearched = false;
            this.txtRemarkOld.Enabled = false;
            this.txtRemarkOld.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtRemarkOld.ForeColor = System.Drawing.Color.Blue;
            this.txtRemarkOld.Location = new System.Drawing.Point(229, 78);
            this.txtRemarkOld.Name = "txtRemarkOld";
            this.txtRemarkOld.OldValue = null;
            this.txtRemarkOld.Size = new System.Drawing.Size(670, 13);
            this.txtRemarkOld.TabIndex = 5;
            this.txtRemarkOld.Value = resources.GetObject("txtRemarkOld.Value");
            // 
            // txtItemOld
            // 
            this.txtItemOld.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemOld.CheckTextSearched = false;
            this.txtItemOld.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemOld.EmptyIsValid = true;
            this.txtItemOld.FieldDisplay = "SubsidiaryCode";
            this.txtItemOld.FieldName = string.Empty;
            this.txtItemOld.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtItemOld.FoundIsValid = true;
            this.txtItemOld.Location = new System.Drawing.Point(123, 74);
            this.txtItemOld.MaxLength = 32;
            this.txtItemOld.Name = "txtItemOld";
            this.txtItemOld.OldValue = null;
            this.txtItemOld.Size = new System.Drawing.Size(100, 20);
            this.txtItemOld.TabIndex = 4;
            this.txtItemOld.TableName = "ARD_Items";
            this.txtItemOld.TextDisplay = this.txtRemarkOld;
            this.txtItemOld.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemOld.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemOld.Value = resources.GetObject("txtItemOld.Value");
            // 
            // lbStartDate
            // 
            this.lbStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbStartDate.Location = new System.Drawing.Point(12, 70);
            this.lbStartDate.Name = "lbStartDate";
            this.lbStartDate.Size = new System.Drawing.Size(100, 28);
            this.lbStartDate.TabIndex = 87;
            this.lbStartDate.Text = "Item";
            this.lbStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStartDate.TextStringID = 332;
            // 
            // txtEndDate
            // 
            this.txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(351, 106);
            this.txtEndDate.Mask = "00/00/0000";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndDate.TabIndex = 7;
            this.txtEndDate.Value = resources.GetObject("txtEndDate.Value");
            // 
            // lbEndDate
            // 
            this.lbEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbEndDate.Location = new System.Drawing.Point(245, 102);
            this.lbEndDate.Name = "lbEndDate";
            this.lbEndDate.Size = new System.Drawing.Size(100, 28);
            this.lbEndDate.TabIndex = 97;
            this.lbEndDate.Text = "End Date";
            this.lbEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbEndDate.TextStringID = 272;
            // 
            // txtStartDate
            // 
            this.txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new System.Drawing.Point(123, 106);
            this.txtStartDate.Mask = "00/00/0000";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.OldValue = null;
            this.txtStartDate.Size = new System.Drawing.Size(100, 20);
            this.txtStartDate.TabIndex = 6;
            this.txtStartDate.Value = resources.GetObject("txtStartDate.Value");
            // 
            // lbStartDateOld
            // 
            this.lbStartDateOld.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbStartDateOld.Location = new System.Drawing.Point(12, 102);
            this.lbStartDateOld.Name = "lbStartDateOld";
            this.lbStartDateOld.Size = new System.Drawing.Size(100, 28);
            this.lbStartDateOld.TabIndex = 98;
            this.lbStartDateOld.Text = "From Date";
            this.lbStartDateOld.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStartDateOld.TextStringID = 273;
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemark.BackColor = System.Drawing.SystemColors.Control;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemark.CheckTextSearched = false;
            this.txtRemark.Enabled = false;
            this.txtRemark.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtRemark.ForeColor = System.Drawing.Color.Blue;
            this.txtRemark.Location = new System.Drawing.Point(229, 14);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.OldValue = null;
            this.txtRemark.Size = new System.Drawing.Size(670, 13);
            this.txtRemark.TabIndex = 1;
            this.txtRemark.Value = resources.GetObject("txtRemark.Value");
            // 
            // txtItem
            // 
            this.txtItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItem.CheckTextSearched = false;
            this.txtItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItem.EmptyIsValid = true;
            this.txtItem.FieldDisplay = "EMP_GetName";
            this.txtItem.FieldName = string.Empty;
            this.txtItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtItem.FoundIsValid = true;
            this.txtItem.Location = new System.Drawing.Point(123, 10);
            this.txtItem.MaxLength = 32;
            this.txtItem.Name = "txtItem";
            this.txtItem.OldValue = null;
            this.txtItem.Size = new System.Drawing.Size(100, 20);
            this.txtItem.TabIndex = 0;
            this.txtItem.TableName = "EMP_Employees";
            this.txtItem.TextDisplay = this.txtRemark;
            this.txtItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItem.Value = resources.GetObject("txtItem.Value");
            // 
            // lbItem
            // 
            this.lbItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbItem.Location = new System.Drawing.Point(12, 6);
            this.lbItem.Name = "lbItem";
            this.lbItem.Size = new System.Drawing.Size(100, 28);
            this.lbItem.TabIndex = 108;
            this.lbItem.Text = "Subsidiary";
            this.lbItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbItem.TextStringID = 425;
            // 
            // lbSubsidiary
            // 
            this.lbSubsidiary.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbSubsidiary.Location = new System.Drawing.Point(12, 38);
            this.lbSubsidiary.Name = "lbSubsidiary";
            this.lbSubsidiary.Size = new System.Drawing.Size(100, 28);
            this.lbSubsidiary.TabIndex = 105;
            this.lbSubsidiary.Text = "Subsidiary";
            this.lbSubsidiary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSubsidiary.TextStringID = 426;
            // 
            // txtSubsidiaryName
            // 
            this.txtSubsidiaryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubsidiaryName.BackColor = System.Drawing.SystemColors.Control;
            this.txtSubsidiaryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSubsidiaryName.CheckTextSearched = false;
            this.txtSubsidiaryName.Enabled = false;
            this.txtSubsidiaryName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSubsidiaryName.ForeColor = System.Drawing.Color.Blue;
            this.txtSubsidiaryName.Location = new System.Drawing.Point(229, 46);
            this.txtSubsidiaryName.Name = "txtSubsidiaryName";
            this.txtSubsidiaryName.OldValue = null;
            this.txtSubsidiaryName.Size = new System.Drawing.Size(670, 13);
            this.txtSubsidiaryName.TabIndex = 3;
            this.txtSubsidiaryName.Value = resources.GetObject("txtSubsidiaryName.Value");
            // 
            // txtSubsidiaryCode
            // 
            this.txtSubsidiaryCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSubsidiaryCode.CheckTextSearched = false;
            this.txtSubsidiaryCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSubsidiaryCode.EmptyIsValid = true;
            this.txtSubsidiaryCode.FieldDisplay = "SubsidiaryName";
            this.txtSubsidiaryCode.FieldName = string.Empty;
            this.txtSubsidiaryCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSubsidiaryCode.FoundIsValid = true;
            this.txtSubsidiaryCode.Location = new System.Drawing.Point(123, 42);
            this.txtSubsidiaryCode.MaxLength = 32;
            this.txtSubsidiaryCode.Name = "txtSubsidiaryCode";
            this.txtSubsidiaryCode.OldValue = null;
            this.txtSubsidiaryCode.Size = new System.Drawing.Size(100, 20);
            this.txtSubsidiaryCode.TabIndex = 2;
            this.txtSubsidiaryCode.TableName = "GLD_Subsidiaries";
            this.txtSubsidiaryCode.TextDisplay = this.txtSubsidiaryName;
            this.txtSubsidiaryCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSubsidiaryCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSubsidiaryCode.Value = resources.GetObject("txtSubsidiaryCode.Value");
            // 
            // lbSubsidiaryOld
            // 
            this.lbSubsidiaryOld.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbSubsidiaryOld.ForeColor = System.Drawing.Color.Blue;
            this.lbSubsidiaryOld.Location = new System.Drawing.Point(691, 102);
            this.lbSubsidiaryOld.Name = "lbSubsidiaryOld";
            this.lbSubsidiaryOld.Size = new System.Drawing.Size(150, 28);
            this.lbSubsidiaryOld.TabIndex = 111;
            this.lbSubsidiaryOld.Text = "(*) Example: a,b,c...";
            this.lbSubsidiaryOld.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSubsidiaryOld.TextStringID = 1837;
            // 
            // cbErrorOnly
            // 
            this.cbErrorOnly.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbErrorOnly.CheckTextSearched = false;
            this.cbErrorOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbErrorOnly.InputMask = "Y, N";
            this.cbErrorOnly.Location = new System.Drawing.Point(663, 106);
            this.cbErrorOnly.Name = "cbErrorOnly";
            this.cbErrorOnly.OldValue = null;
            this.cbErrorOnly.Size = new System.Drawing.Size(22, 20);
            this.cbErrorOnly.TabIndex = 110;
            this.cbErrorOnly.Text = "N";
            this.cbErrorOnly.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cbErrorOnly.Value = "N";
            // 
            // lbErrorOnly
            // 
            this.lbErrorOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbErrorOnly.Location = new System.Drawing.Point(457, 102);
            this.lbErrorOnly.Name = "lbErrorOnly";
            this.lbErrorOnly.Size = new System.Drawing.Size(200, 28);
            this.lbErrorOnly.TabIndex = 109;
            this.lbErrorOnly.Text = "Show Error Information Only";
            this.lbErrorOnly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbErrorOnly.TextStringID = 1836;
            // 
            // FormVCT01GALBETIAViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Italic";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVCT01GALBETIAViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
