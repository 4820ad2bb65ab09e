/*
 * Runs a filtered report viewer: the user picks a date range, optional subsidiary, customer,
 * supplier and sale manager codes and a status, then the report is fetched and shown.
 * OnGenerateColumns defines the grid columns, OnMakeReport saves the dates, builds the date
 * caption and loads LocalTable from ReportDataAccess.VTH04D_Get, and OnSendParameters passes the
 * caption and the non-empty filters to StimulReport. The date range is shared with the rest of the
 * program through EZInstance.StartWorkingDate and EndWorkingDate, which are read on construction
 * and written back on each report run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace RALNOBEX.ReportForms
{
    public class FormVTH04DViewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl tcSubsidiaryName;
        private RALNOBEX.Controls.TextSearch tsSubsidiaryCode;
        private RALNOBEX.Controls.LabelControl lblSubsidiaryCode;
        private RALNOBEX.Controls.TextDate tdToDate;
        private RALNOBEX.Controls.LabelControl lblToDate;
        private RALNOBEX.Controls.TextDate tdFromDate;
        private RALNOBEX.Controls.LabelControl lblFromDate;
        private RALNOBEX.Controls.TextControl tcSaleManagerName;
        private RALNOBEX.Controls.TextSearch tsSaleManagerCode;
        private RALNOBEX.Controls.LabelControl lblSaleManagerCode;
        private RALNOBEX.Controls.TextControl tcCustomerName;
        private RALNOBEX.Controls.TextSearch tsCustomerCode;
        private RALNOBEX.Controls.LabelControl lblCustomerCode;
        private RALNOBEX.Controls.TextControl tcSupplierName;
        private RALNOBEX.Controls.TextSearch tsSupplierCode;
        private RALNOBEX.Controls.LabelControl lblSupplierCode;
        private RALNOBEX.Controls.LabelControl lblStatus;
        private RALNOBEX.Controls.TextOption toStatus;
        private RALNOBEX.Controls.LabelControl lblStatusTitle;

        /// <summary>
        /// The dates are set after InitializeComponent because that method assigns resource values
        /// to both date controls, which would otherwise replace the working dates.
        /// </summary>
        public FormVTH04DViewer()
        {
            InitializeComponent();

            tdFromDate.Value = EZInstance.StartWorkingDate;
            tdToDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the two language columns twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Text 1"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Text 2"));

            // Each row holds a field name, a header made of text segments joined by "|", a type
            // tag and a numeric format or null. The first field, Text 28, is also the column named
            // in the dynamic font colour condition that InitializeComponent sets up.
            LocalColNames = new object[][]
            {
                new object[] { "Text 28", EZInstance.GetTextString(340) + "|" + EZInstance.GetTextString(644, true), "X", null },
                new object[] { "Text 1", EZInstance.GetTextString(340) + "|" + EZInstance.GetTextString(1184) + "|" + EZInstance.GetTextString(622, true), "Text 29", null },
                new object[] { "Text 2", EZInstance.GetTextString(340) + "|" + EZInstance.GetTextString(1184) + "|" + EZInstance.GetTextString(623, true), "Text 29", null },
                new object[] { "Text 30", EZInstance.GetTextString(340) + "|" + EZInstance.GetTextString(334, true), "X", null },
                new object[] { "Text 31", EZInstance.GetTextString(552) + "|" + EZInstance.GetTextString(335, true), "Numeric 23", EZInstance.TextNumericFormat.Quantity },
                new object[] { "Text 32", EZInstance.GetTextString(552) + "|" + EZInstance.GetTextString(337, true), "Numeric 23", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Text 33", EZInstance.GetTextString(1901) + "|" + EZInstance.GetTextString(335, true), "Numeric 23", EZInstance.TextNumericFormat.Quantity },
                new object[] { "Text 34", EZInstance.GetTextString(1901) + "|" + EZInstance.GetTextString(337, true), "Numeric 23", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Text 35", EZInstance.GetTextString(1947) + "|" + EZInstance.GetTextString(335, true), "Numeric 23", EZInstance.TextNumericFormat.Quantity },
                new object[] { "Text 36", EZInstance.GetTextString(1947) + "|" + EZInstance.GetTextString(337, true), "Numeric 23", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Text 37", EZInstance.GetTextString(21) + "|" + EZInstance.GetTextString(335, true), "Numeric 23", EZInstance.TextNumericFormat.Quantity },
                new object[] { "Text 38", EZInstance.GetTextString(21) + "|" + EZInstance.GetTextString(337, true), "Numeric 23", EZInstance.TextNumericFormat.LocalAmount },
            };

            // The base call comes last so that it sees the lists filled above.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Writing the dates back to EZInstance means the next viewer built opens with this
            // range. The casts need each Value to hold a DateTime.
            EZInstance.StartWorkingDate = (DateTime)tdFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime)tdToDate.Value;
            // The caption has four "|" segments: label, from-date, label, to-date. Each date is
            // formatted by string.Format with the current culture's default format.
            DateTimeString = EZInstance.GetReportString(273) + "|" + string.Format("{0}", tdFromDate.Value) + "|" + EZInstance.GetReportString(1322) + "|" + string.Format("{0}", tdToDate.Value);

            var rda = new NorvaVel.ReportDataAccess();
            // Empty code filters and the status option, which defaults to "X", are passed
            // unchanged, so any meaning of an empty or "X" value is settled inside VTH04D_Get.
            LocalTable = rda.VTH04D_Get(EZInstance.Subsidiaries, tdFromDate.Value, tdToDate.Value, tsSubsidiaryCode.Value, tsCustomerCode.Value,
                                               tsSupplierCode.Value, tsSaleManagerCode.Value, toStatus.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        /// <summary>
        /// sDateTimeString carries the caption from the last OnMakeReport run. Each code filter
        /// adds a parameter only when its value is non-empty, as four segments: label, merged name,
        /// code and a closing "X".
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["sDateTimeString"] = DateTimeString;
            if (!string.IsNullOrEmpty(tsCustomerCode.Value.ToString()))
                StimulReport["sCustomerString"] = EZInstance.GetReportString(365) + "|" + EZInstance.MergeReportString(tcCustomerName.Value, tsCustomerCode.GetFieldData("CustomerName2")) + "|" + tsCustomerCode.Value + "|X";
            if (!string.IsNullOrEmpty(tsSubsidiaryCode.Value.ToString()))
                StimulReport["sSupplierString"] = EZInstance.GetReportString(426) + "|" + EZInstance.MergeReportString(tcSubsidiaryName.Value, tsSubsidiaryCode.GetFieldData("SupplierName2")) + "|" + tsSubsidiaryCode.Value + "|X";
            if (!string.IsNullOrEmpty(tsSupplierCode.Value.ToString()))
                StimulReport["sItemString"] = EZInstance.GetReportString(340) + "|" + EZInstance.MergeReportString(tcSupplierName.Value, tsSupplierCode.GetFieldData("ItemName2")) + "|" + tsSupplierCode.Value + "|X";
            if (!string.IsNullOrEmpty(tsSaleManagerCode.Value.ToString()))
                StimulReport["sSaleManagerString"] = EZInstance.GetReportString(954) + "|" + EZInstance.MergeReportString(tcSaleManagerName.Value, tsSaleManagerCode.GetFieldData("SaleManagerName2")) + "|" + tsSaleManagerCode.Value + "|X";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Each TextSearch is tied through TextDisplay to a disabled TextControl that shows the
        /// looked-up name for its table. All four searches uppercase input, are limited to 32
        /// characters and accept an empty value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH04DViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.tcSubsidiaryName = new RALNOBEX.Controls.TextControl();
            this.tsSubsidiaryCode = new RALNOBEX.Controls.TextSearch();
            this.lblSubsidiaryCode = new RALNOBEX.Controls.LabelControl();
            this.tdToDate = new RALNOBEX.Controls.TextDate();
            this.lblToDate = new RALNOBEX.Controls.LabelControl();
            this.tdFromDate = new RALNOBEX.Controls.TextDate();
            this.lblFromDate = new RALNOBEX.Controls.LabelControl();
            this.tcSaleManagerName = new RALNOBEX.Controls.TextControl();
            this.tsSaleManagerCode = new RALNOBEX.Controls.TextSearch();
            this.lblSaleManagerCode = new RALNOBEX.Controls.LabelControl();
            this.tcCustomerName = new RALNOBEX.Controls.TextControl();
            this.tsCustomerCode = new RALNOBEX.Controls.TextSearch();
            this.lblCustomerCode = new RALNOBEX.Controls.LabelControl();
            this.lblSupplierCode = new RALNOBEX.Controls.LabelControl();
            this.tsSupplierCode = new RALNOBEX.Controls.TextSearch();
            this.tcSupplierName = new RALNOBEX.Controls.TextControl();
            this.lblStatus = new RALNOBEX.Controls.LabelControl();
            this.toStatus = new RALNOBEX.Controls.TextOption();
            this.lblStatusTitle = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblStatus);
            this.ReportContainer.Panel1.Controls.Add(this.toStatus);
            this.ReportContainer.Panel1.Controls.Add(this.lblStatusTitle);
            this.ReportContainer.Panel1.Controls.Add(this.tcCustomerName);
            this.ReportContainer.Panel1.Controls.Add(this.tsCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.tcSaleManagerName);
            this.ReportContainer.Panel1.Controls.Add(this.tsSaleManagerCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblSaleManagerCode);
            this.ReportContainer.Panel1.Controls.Add(this.tdToDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblToDate);
            this.ReportContainer.Panel1.Controls.Add(this.tdFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.tcSupplierName);
            this.ReportContainer.Panel1.Controls.Add(this.tcSubsidiaryName);
            this.ReportContainer.Panel1.Controls.Add(this.tsSupplierCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblSupplierCode);
            this.ReportContainer.Panel1.Controls.Add(this.tsSubsidiaryCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblSubsidiaryCode);
            this.ReportContainer.SplitterDistance = 200;
            this.ReportContainer.TabIndex = 0;
            // 
            // tcSubsidiaryName
            // 
            this.tcSubsidiaryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcSubsidiaryName.BackColor = System.Drawing.SystemColors.Control;
            this.tcSubsidiaryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tcSubsidiaryName.CheckTextSearched = false;
            this.tcSubsidiaryName.Enabled = false;
            this.tcSubsidiaryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcSubsidiaryName.ForeColor = System.Drawing.Color.Blue;
            this.tcSubsidiaryName.Location = new System.Drawing.Point(229, 78);
            this.tcSubsidiaryName.Name = "tcSubsidiaryName";
            this.tcSubsidiaryName.OldValue = null;
            this.tcSubsidiaryName.Size = new System.Drawing.Size(670, 13);
            this.tcSubsidiaryName.TabIndex = 7;
            this.tcSubsidiaryName.Value = resources.GetObject("tcSubsidiaryName.Value");
            // 
            // tsSubsidiaryCode
            // 
            this.tsSubsidiaryCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsSubsidiaryCode.CheckTextSearched = false;
            this.tsSubsidiaryCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsSubsidiaryCode.EmptyIsValid = true;
            this.tsSubsidiaryCode.FieldDisplay = "SubsidiaryName";
            this.tsSubsidiaryCode.FieldName = "";
            this.tsSubsidiaryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsSubsidiaryCode.FoundIsValid = true;
            this.tsSubsidiaryCode.Location = new System.Drawing.Point(123, 74);
            this.tsSubsidiaryCode.MaxLength = 32;
            this.tsSubsidiaryCode.Name = "tsSubsidiaryCode";
            this.tsSubsidiaryCode.OldValue = null;
            this.tsSubsidiaryCode.Size = new System.Drawing.Size(100, 20);
            this.tsSubsidiaryCode.TabIndex = 3;
            this.tsSubsidiaryCode.TableName = "Subsidiary";
            this.tsSubsidiaryCode.TextDisplay = this.tcSubsidiaryName;
            this.tsSubsidiaryCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tsSubsidiaryCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tsSubsidiaryCode.Value = resources.GetObject("tsSubsidiaryCode.Value");
            // 
            // lblSubsidiaryCode
            // 
            this.lblSubsidiaryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSubsidiaryCode.Location = new System.Drawing.Point(12, 70);
            this.lblSubsidiaryCode.Name = "lblSubsidiaryCode";
            this.lblSubsidiaryCode.Size = new System.Drawing.Size(100, 28);
            this.lblSubsidiaryCode.TabIndex = 87;
            this.lblSubsidiaryCode.Text = "Code của đơn vị";
            this.lblSubsidiaryCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSubsidiaryCode.TextStringID = 426;
            // 
            // tdToDate
            // 
            this.tdToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tdToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdToDate.Location = new System.Drawing.Point(351, 10);
            this.tdToDate.Mask = "##/##/####";
            this.tdToDate.Name = "tdToDate";
            this.tdToDate.OldValue = null;
            this.tdToDate.Size = new System.Drawing.Size(100, 20);
            this.tdToDate.TabIndex = 1;
            this.tdToDate.Value = resources.GetObject("tdToDate.Value");
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblToDate.Location = new System.Drawing.Point(245, 6);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(100, 28);
            this.lblToDate.TabIndex = 97;
            this.lblToDate.Text = "Đến ngày";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblToDate.TextStringID = 272;
            // 
            // tdFromDate
            // 
            this.tdFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tdFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdFromDate.Location = new System.Drawing.Point(123, 10);
            this.tdFromDate.Mask = "##/##/####";
            this.tdFromDate.Name = "tdFromDate";
            this.tdFromDate.OldValue = null;
            this.tdFromDate.Size = new System.Drawing.Size(100, 20);
            this.tdFromDate.TabIndex = 0;
            this.tdFromDate.Value = resources.GetObject("tdFromDate.Value");
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFromDate.Location = new System.Drawing.Point(12, 6);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(100, 28);
            this.lblFromDate.TabIndex = 98;
            this.lblFromDate.Text = "Từ ngày";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 273;
            // 
            // tcSaleManagerName
            // 
            this.tcSaleManagerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcSaleManagerName.BackColor = System.Drawing.SystemColors.Control;
            this.tcSaleManagerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tcSaleManagerName.CheckTextSearched = false;
            this.tcSaleManagerName.Enabled = false;
            this.tcSaleManagerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcSaleManagerName.ForeColor = System.Drawing.Color.Blue;
            this.tcSaleManagerName.Location = new System.Drawing.Point(229, 142);
            this.tcSaleManagerName.Name = "tcSaleManagerName";
            this.tcSaleManagerName.OldValue = null;
            this.tcSaleManagerName.Size = new System.Drawing.Size(670, 13);
            this.tcSaleManagerName.TabIndex = 5;
            this.tcSaleManagerName.Value = resources.GetObject("tcSaleManagerName.Value");
            // 
            // tsSaleManagerCode
            // 
            this.tsSaleManagerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsSaleManagerCode.CheckTextSearched = false;
            this.tsSaleManagerCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsSaleManagerCode.EmptyIsValid = true;
            this.tsSaleManagerCode.FieldDisplay = "SaleManagerName";
            this.tsSaleManagerCode.FieldName = "";
            this.tsSaleManagerCode.FirstFilter = "";
            this.tsSaleManagerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsSaleManagerCode.FoundIsValid = true;
            this.tsSaleManagerCode.Location = new System.Drawing.Point(123, 138);
            this.tsSaleManagerCode.MaxLength = 32;
            this.tsSaleManagerCode.Name = "tsSaleManagerCode";
            this.tsSaleManagerCode.OldValue = null;
            this.tsSaleManagerCode.Size = new System.Drawing.Size(100, 20);
            this.tsSaleManagerCode.TabIndex = 5;
            this.tsSaleManagerCode.TableName = "SaleManager";
            this.tsSaleManagerCode.TextDisplay = this.tcSaleManagerName;
            this.tsSaleManagerCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tsSaleManagerCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tsSaleManagerCode.Value = resources.GetObject("tsSaleManagerCode.Value");
            // 
            // lblSaleManagerCode
            // 
            this.lblSaleManagerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSaleManagerCode.Location = new System.Drawing.Point(12, 134);
            this.lblSaleManagerCode.Name = "lblSaleManagerCode";
            this.lblSaleManagerCode.Size = new System.Drawing.Size(100, 28);
            this.lblSaleManagerCode.TabIndex = 105;
            this.lblSaleManagerCode.Text = "Code nhân viên";
            this.lblSaleManagerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSaleManagerCode.TextStringID = 427;
            // 
            // tcCustomerName
            // 
            this.tcCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.tcCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tcCustomerName.CheckTextSearched = false;
            this.tcCustomerName.Enabled = false;
            this.tcCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.tcCustomerName.Location = new System.Drawing.Point(229, 46);
            this.tcCustomerName.Name = "tcCustomerName";
            this.tcCustomerName.OldValue = null;
            this.tcCustomerName.Size = new System.Drawing.Size(670, 13);
            this.tcCustomerName.TabIndex = 9;
            this.tcCustomerName.Value = resources.GetObject("tcCustomerName.Value");
            // 
            // tsCustomerCode
            // 
            this.tsCustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsCustomerCode.CheckTextSearched = false;
            this.tsCustomerCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsCustomerCode.EmptyIsValid = true;
            this.tsCustomerCode.FieldDisplay = "CustomerName";
            this.tsCustomerCode.FieldName = "";
            this.tsCustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsCustomerCode.FoundIsValid = true;
            this.tsCustomerCode.Location = new System.Drawing.Point(123, 42);
            this.tsCustomerCode.MaxLength = 32;
            this.tsCustomerCode.Name = "tsCustomerCode";
            this.tsCustomerCode.OldValue = null;
            this.tsCustomerCode.Size = new System.Drawing.Size(100, 20);
            this.tsCustomerCode.TabIndex = 2;
            this.tsCustomerCode.TableName = "Customer";
            this.tsCustomerCode.TextDisplay = this.tcCustomerName;
            this.tsCustomerCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tsCustomerCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tsCustomerCode.Value = resources.GetObject("tsCustomerCode.Value");
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCustomerCode.Location = new System.Drawing.Point(12, 38);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Size = new System.Drawing.Size(100, 28);
            this.lblCustomerCode.TabIndex = 108;
            this.lblCustomerCode.Text = "Code khách hàng";
            this.lblCustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustomerCode.TextStringID = 425;
            // 
            // tcSupplierName
            // 
            this.tcSupplierName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcSupplierName.BackColor = System.Drawing.SystemColors.Control;
            this.tcSupplierName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tcSupplierName.CheckTextSearched = false;
            this.tcSupplierName.Enabled = false;
            this.tcSupplierName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tcSupplierName.ForeColor = System.Drawing.Color.Blue;
            this.tcSupplierName.Location = new System.Drawing.Point(229, 110);
            this.tcSupplierName.Name = "tcSupplierName";
            this.tcSupplierName.OldValue = null;
            this.tcSupplierName.Size = new System.Drawing.Size(670, 13);
            this.tcSupplierName.TabIndex = 7;
            this.tcSupplierName.Value = resources.GetObject("tcSupplierName.Value");
            // 
            // tsSupplierCode
            // 
            this.tsSupplierCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsSupplierCode.CheckTextSearched = false;
            this.tsSupplierCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsSupplierCode.EmptyIsValid = true;
            this.tsSupplierCode.FieldDisplay = "SupplierName";
            this.tsSupplierCode.FieldName = "";
            this.tsSupplierCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tsSupplierCode.FoundIsValid = true;
            this.tsSupplierCode.Location = new System.Drawing.Point(123, 106);
            this.tsSupplierCode.MaxLength = 32;
            this.tsSupplierCode.Name = "tsSupplierCode";
            this.tsSupplierCode.OldValue = null;
            this.tsSupplierCode.Size = new System.Drawing.Size(100, 20);
            this.tsSupplierCode.TabIndex = 4;
            this.tsSupplierCode.TableName = "Supplier";
            this.tsSupplierCode.TextDisplay = this.tcSupplierName;
            this.tsSupplierCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tsSupplierCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tsSupplierCode.Value = resources.GetObject("tsSupplierCode.Value");
            // 
            // lblSupplierCode
            // 
            this.lblSupplierCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSupplierCode.Location = new System.Drawing.Point(12, 102);
            this.lblSupplierCode.Name = "lblSupplierCode";
            this.lblSupplierCode.Size = new System.Drawing.Size(100, 28);
            this.lblSupplierCode.TabIndex = 87;
            this.lblSupplierCode.Text = "Code nhà cung cấp";
            this.lblSupplierCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSupplierCode.TextStringID = 332;
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblStatus.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus.Location = new System.Drawing.Point(151, 166);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(400, 28);
            this.lblStatus.TabIndex = 114;
            this.lblStatus.Text = "1 - Đặt Hàng, 2 - Duyệt đơn hàng, 3 - Đặt hàng xong, 5 - Đã xuất kho, 7 - Đã đối c" +
    "hiếu, 4 - Huỷ đơn hàng";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.TextStringID = 1697;
            // 
            // toStatus
            // 
            this.toStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.toStatus.CheckTextSearched = false;
            this.toStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toStatus.InputMask = "1;2;3;4;5;7;9;X";
            this.toStatus.Location = new System.Drawing.Point(123, 170);
            this.toStatus.Name = "toStatus";
            this.toStatus.OldValue = null;
            this.toStatus.Size = new System.Drawing.Size(22, 20);
            this.toStatus.TabIndex = 6;
            this.toStatus.Text = "X";
            this.toStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toStatus.Value = "X";
            // 
            // lblStatusTitle
            // 
            this.lblStatusTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblStatusTitle.Location = new System.Drawing.Point(12, 166);
            this.lblStatusTitle.Name = "lblStatusTitle";
            this.lblStatusTitle.Size = new System.Drawing.Size(100, 28);
            this.lblStatusTitle.TabIndex = 113;
            this.lblStatusTitle.Text = "Trạng thái";
            this.lblStatusTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatusTitle.TextStringID = 1696;
            // 
            // FormVTH04DViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Text 28";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVTH04DViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
