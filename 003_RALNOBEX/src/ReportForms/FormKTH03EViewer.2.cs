/*
 * Builds a report form that collects filter values: two account-code searches, three one-character
 * option fields and a date range. It passes them to ReportDataAccess.KTH03E_Get, which fills
 * LocalTable for the report. The constructor starts the date range from the EZInstance working
 * dates, and OnMakeReport writes the chosen dates back there, so the range is shared with other
 * code that reads them. OnSendParameters reads DateTimeString, which only OnMakeReport assigns, so
 * it depends on OnMakeReport having run first.
 */
namespace RALNOBEX.ReportForms
{
    using RALNOBEX.Controls;
    using NorvaVel;
    using PublicClass;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormKTH03EViewer : FormReportViewer
    {
        private IContainer components;
        private TextControl txtItemCode_Name0;
        private TextSearch txtItemCode0;
        private LabelControl labItemCode0;
        private TextControl txtItemCode_Name;
        private TextSearch txtItemCode;
        private LabelControl labItemCode;
        private TextDate txtEndDate;
        private LabelControl labEndDate;
        private TextDate txtStartDate;
        private LabelControl labStartDate;
        private LabelControl labChartOfAccounts;
        private LabelControl labSectionCode;
        private LabelControl labBudgetCode1;
        private TextOption cboChartOfAccounts;
        private LabelControl labInventoryCode1;
        private TextOption cboBudgetCodeStr;
        private LabelControl labAccountCode;
        private TextOption cboSectionCodeStr;
        private LabelControl labPhaseCode;

        public FormKTH03EViewer()
        {
            // InitializeComponent loads default date values from resources, so the working dates
            // must be assigned after it or they would be overwritten.
            this.InitializeComponent();
            this.txtStartDate.Value = EZInstance.StartWorkingDate;
            this.txtEndDate.Value = EZInstance.EndWorkingDate;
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
        /// Each TextSearch is linked through TextDisplay to a disabled blue TextControl placed to
        /// its right. The option fields start at "@" or "*", and these start values are passed
        /// unchanged to KTH03E_Get.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKTH03EViewer));
            DynamicFontColorClass item = new DynamicFontColorClass();
            this.txtItemCode_Name0 = new TextControl();
            this.txtItemCode0 = new TextSearch();
            this.labItemCode0 = new LabelControl();
            this.txtItemCode_Name = new TextControl();
            this.txtItemCode = new TextSearch();
            this.labItemCode = new LabelControl();
            this.txtEndDate = new TextDate();
            this.labEndDate = new LabelControl();
            this.txtStartDate = new TextDate();
            this.labStartDate = new LabelControl();
            this.labChartOfAccounts = new LabelControl();
            this.cboChartOfAccounts = new TextOption();
            this.labAccountCode = new LabelControl();
            this.labSectionCode = new LabelControl();
            this.labBudgetCode1 = new LabelControl();
            this.cboBudgetCodeStr = new TextOption();
            this.labInventoryCode1 = new LabelControl();
            this.cboSectionCodeStr = new TextOption();
            this.labPhaseCode = new LabelControl();
            base.ReportContainer.Panel1.SuspendLayout();
            base.ReportContainer.SuspendLayout();
            base.SuspendLayout();
            base.ReportContainer.Panel1.Controls.Add(this.labPhaseCode);
            base.ReportContainer.Panel1.Controls.Add(this.labInventoryCode1);
            base.ReportContainer.Panel1.Controls.Add(this.labChartOfAccounts);
            base.ReportContainer.Panel1.Controls.Add(this.cboBudgetCodeStr);
            base.ReportContainer.Panel1.Controls.Add(this.labBudgetCode1);
            base.ReportContainer.Panel1.Controls.Add(this.cboSectionCodeStr);
            base.ReportContainer.Panel1.Controls.Add(this.labSectionCode);
            base.ReportContainer.Panel1.Controls.Add(this.cboChartOfAccounts);
            base.ReportContainer.Panel1.Controls.Add(this.labAccountCode);
            base.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
            base.ReportContainer.Panel1.Controls.Add(this.labEndDate);
            base.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
            base.ReportContainer.Panel1.Controls.Add(this.labStartDate);
            base.ReportContainer.Panel1.Controls.Add(this.txtItemCode_Name);
            base.ReportContainer.Panel1.Controls.Add(this.txtItemCode);
            base.ReportContainer.Panel1.Controls.Add(this.labItemCode);
            base.ReportContainer.Panel1.Controls.Add(this.txtItemCode_Name0);
            base.ReportContainer.Panel1.Controls.Add(this.txtItemCode0);
            base.ReportContainer.Panel1.Controls.Add(this.labItemCode0);
            base.ReportContainer.SplitterDistance = 0xc8;
            this.txtItemCode_Name0.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtItemCode_Name0.BackColor = SystemColors.Control;
            this.txtItemCode_Name0.BorderStyle = BorderStyle.None;
            this.txtItemCode_Name0.CheckTextSearched = false;
            this.txtItemCode_Name0.DisabledForeColor = Color.Blue;
            this.txtItemCode_Name0.Enabled = false;
            this.txtItemCode_Name0.Font = new Font(resources.GetString("txtItemCode_Name0.Font"), 8.25f);
            this.txtItemCode_Name0.ForeColor = Color.Blue;
            this.txtItemCode_Name0.Location = new Point(0xef, 0x2e);
            this.txtItemCode_Name0.Name = "txtItemCode_Name0";
            this.txtItemCode_Name0.OldValue = null;
            this.txtItemCode_Name0.Size = new Size(670, 13);
            this.txtItemCode_Name0.TabIndex = 90;
            this.txtItemCode_Name0.Value = resources.GetObject("txtItemCode_Name0.Value");
            this.txtItemCode0.CharacterCasing = CharacterCasing.Upper;
            this.txtItemCode0.CheckTextSearched = false;
            this.txtItemCode0.DisabledForeColor = Color.Empty;
            this.txtItemCode0.EmptyIsValid = true;
            this.txtItemCode0.FieldDisplay = "LocalNameField";
            this.txtItemCode0.FieldName = string.Empty;
            this.txtItemCode0.FirstFilter = "(*)";
            this.txtItemCode0.Font = new Font(resources.GetString("txtItemCode0.Font"), 8.25f);
            this.txtItemCode0.FoundIsValid = true;
            this.txtItemCode0.Location = new Point(0x85, 0x2a);
            this.txtItemCode0.MaxLength = 0x20;
            this.txtItemCode0.Name = "txtItemCode0";
            this.txtItemCode0.OldValue = null;
            this.txtItemCode0.Size = new Size(100, 20);
            this.txtItemCode0.TabIndex = 1;
            this.txtItemCode0.TableName = "KTT001";
            this.txtItemCode0.TextDisplay = this.txtItemCode_Name0;
            this.txtItemCode0.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCode0.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemCode0.Value = resources.GetObject("txtItemCode0.Value");
            this.labItemCode0.Font = new Font(resources.GetString("labItemCode0.Font"), 8.25f);
            this.labItemCode0.Location = new Point(12, 0x26);
            this.labItemCode0.Name = "labItemCode0";
            this.labItemCode0.Size = new Size(110, 0x1c);
            this.labItemCode0.TabIndex = 0x59;
            this.labItemCode0.Text = "đối ứng \x0003với";
            this.labItemCode0.TextAlign = ContentAlignment.MiddleLeft;
            this.labItemCode0.TextStringID = 0x1cf;
            this.txtItemCode_Name.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtItemCode_Name.BackColor = SystemColors.Control;
            this.txtItemCode_Name.BorderStyle = BorderStyle.None;
            this.txtItemCode_Name.CheckTextSearched = false;
            this.txtItemCode_Name.DisabledForeColor = Color.Blue;
            this.txtItemCode_Name.Enabled = false;
            this.txtItemCode_Name.Font = new Font(resources.GetString("txtItemCode_Name.Font"), 8.25f);
            this.txtItemCode_Name.ForeColor = Color.Blue;
            this.txtItemCode_Name.Location = new Point(0xef, 14);
            this.txtItemCode_Name.Name = "txtItemCode_Name";
            this.txtItemCode_Name.OldValue = null;
            this.txtItemCode_Name.Size = new Size(670, 13);
            this.txtItemCode_Name.TabIndex = 0x5f;
            this.txtItemCode_Name.Value = resources.GetObject("txtItemCode_Name.Value");
            this.txtItemCode.CharacterCasing = CharacterCasing.Upper;
            this.txtItemCode.CheckTextSearched = false;
            this.txtItemCode.DisabledForeColor = Color.Empty;
            this.txtItemCode.EmptyIsValid = true;
            this.txtItemCode.FieldDisplay = "LocalNameField";
            this.txtItemCode.FieldName = string.Empty;
            this.txtItemCode.FirstFilter = "(*)";
            this.txtItemCode.Font = new Font(resources.GetString("txtItemCode.Font"), 8.25f);
            this.txtItemCode.FoundIsValid = true;
            this.txtItemCode.Location = new Point(0x85, 10);
            this.txtItemCode.MaxLength = 0x20;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.OldValue = null;
            this.txtItemCode.Size = new Size(100, 20);
            this.txtItemCode.TabIndex = 0;
            this.txtItemCode.TableName = "KTT001";
            this.txtItemCode.TextDisplay = this.txtItemCode_Name;
            this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemCode.Value = resources.GetObject("txtItemCode.Value");
            this.labItemCode.Font = new Font(resources.GetString("labItemCode.Font"), 8.25f);
            this.labItemCode.Location = new Point(12, 6);
            this.labItemCode.Name = "labItemCode";
            this.labItemCode.Size = new Size(110, 0x1c);
            this.labItemCode.TabIndex = 0x5e;
            this.labItemCode.Text = "Tài khoản";
            this.labItemCode.TextAlign = ContentAlignment.MiddleLeft;
            this.labItemCode.TextStringID = 540;
            this.txtEndDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtEndDate.Font = new Font(resources.GetString("txtEndDate.Font"), 8.25f);
            this.txtEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new Point(0x169, 170);
            this.txtEndDate.Mask = "00/00/0000";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new Size(100, 20);
            this.txtEndDate.TabIndex = 6;
            this.txtEndDate.Value = resources.GetObject("txtEndDate.Value");
            this.labEndDate.Font = new Font(resources.GetString("labEndDate.Font"), 8.25f);
            this.labEndDate.Location = new Point(0xf5, 0xa6);
            this.labEndDate.Name = "labEndDate";
            this.labEndDate.Size = new Size(110, 0x1c);
            this.labEndDate.TabIndex = 0x61;
            this.labEndDate.Text = "Đến ngày";
            this.labEndDate.TextAlign = ContentAlignment.MiddleRight;
            this.labEndDate.TextStringID = 0x110;
            this.txtStartDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.txtStartDate.Font = new Font(resources.GetString("txtStartDate.Font"), 8.25f);
            this.txtStartDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new Point(0x85, 170);
            this.txtStartDate.Mask = "00/00/0000";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.OldValue = null;
            this.txtStartDate.Size = new Size(100, 20);
            this.txtStartDate.TabIndex = 5;
            this.txtStartDate.Value = resources.GetObject("txtStartDate.Value");
            this.labStartDate.Font = new Font(resources.GetString("labStartDate.Font"), 8.25f);
            this.labStartDate.Location = new Point(12, 0xa6);
            this.labStartDate.Name = "labStartDate";
            this.labStartDate.Size = new Size(110, 0x1c);
            this.labStartDate.TabIndex = 0x62;
            this.labStartDate.Text = "Từ ngày";
            this.labStartDate.TextAlign = ContentAlignment.MiddleLeft;
            this.labStartDate.TextStringID = 0x111;
            this.labChartOfAccounts.Font = new Font(resources.GetString("labChartOfAccounts.Font"), 8.25f);
            this.labChartOfAccounts.ForeColor = Color.Blue;
            this.labChartOfAccounts.Location = new Point(0xa2, 70);
            this.labChartOfAccounts.Name = "labChartOfAccounts";
            this.labChartOfAccounts.Size = new Size(0x29e, 0x1c);
            this.labChartOfAccounts.TabIndex = 0x65;
            this.labChartOfAccounts.Text = "Tài khoản đối ứng";
            this.labChartOfAccounts.TextAlign = ContentAlignment.MiddleLeft;
            this.labChartOfAccounts.TextStringID = 0x5c3;
            this.cboChartOfAccounts.CharacterCasing = CharacterCasing.Upper;
            this.cboChartOfAccounts.CheckTextSearched = false;
            this.cboChartOfAccounts.DisabledForeColor = Color.Empty;
            this.cboChartOfAccounts.Font = new Font(resources.GetString("cboChartOfAccounts.Font"), 8.25f);
            this.cboChartOfAccounts.InputMask = "C";
            this.cboChartOfAccounts.Location = new Point(0x85, 0x4a);
            this.cboChartOfAccounts.Name = "cboChartOfAccounts";
            this.cboChartOfAccounts.OldValue = null;
            this.cboChartOfAccounts.Size = new Size(0x17, 20);
            this.cboChartOfAccounts.TabIndex = 2;
            this.cboChartOfAccounts.Text = "@";
            this.cboChartOfAccounts.Value = "@";
            this.labAccountCode.Font = new Font(resources.GetString("labAccountCode.Font"), 8.25f);
            this.labAccountCode.Location = new Point(12, 70);
            this.labAccountCode.Name = "labAccountCode";
            this.labAccountCode.Size = new Size(110, 0x1c);
            this.labAccountCode.TabIndex = 0x63;
            this.labAccountCode.Text = "Kiểu tài khoản";
            this.labAccountCode.TextAlign = ContentAlignment.MiddleLeft;
            this.labAccountCode.TextStringID = 0x5c2;
            this.labSectionCode.Font = new Font(resources.GetString("labSectionCode.Font"), 8.25f);
            this.labSectionCode.Location = new Point(12, 0x66);
            this.labSectionCode.Name = "labSectionCode";
            this.labSectionCode.Size = new Size(110, 0x1c);
            this.labSectionCode.TabIndex = 0x63;
            this.labSectionCode.Text = "từ tài khoản\x0003the";
            this.labSectionCode.TextAlign = ContentAlignment.MiddleLeft;
            this.labSectionCode.TextStringID = 0x5c4;
            this.labBudgetCode1.Font = new Font(resources.GetString("labBudgetCode1.Font"), 8.25f);
            this.labBudgetCode1.Location = new Point(12, 0x86);
            this.labBudgetCode1.Name = "labBudgetCode1";
            this.labBudgetCode1.Size = new Size(110, 0x1c);
            this.labBudgetCode1.TabIndex = 0x63;
            this.labBudgetCode1.Text = "từ tài khoản\x0003the";
            this.labBudgetCode1.TextAlign = ContentAlignment.MiddleLeft;
            this.labBudgetCode1.TextStringID = 0x5c6;
            this.cboBudgetCodeStr.CharacterCasing = CharacterCasing.Upper;
            this.cboBudgetCodeStr.CheckTextSearched = false;
            this.cboBudgetCodeStr.DisabledForeColor = Color.Empty;
            this.cboBudgetCodeStr.Font = new Font(resources.GetString("cboBudgetCodeStr.Font"), 8.25f);
            this.cboBudgetCodeStr.InputMask = "@";
            this.cboBudgetCodeStr.Location = new Point(0x85, 0x8a);
            this.cboBudgetCodeStr.Name = "cboBudgetCodeStr";
            this.cboBudgetCodeStr.OldValue = null;
            this.cboBudgetCodeStr.Size = new Size(0x17, 20);
            this.cboBudgetCodeStr.TabIndex = 4;
            this.cboBudgetCodeStr.Text = "*";
            this.cboBudgetCodeStr.Value = "*";
            this.labInventoryCode1.Font = new Font(resources.GetString("labInventoryCode1.Font"), 8.25f);
            this.labInventoryCode1.ForeColor = Color.Blue;
            this.labInventoryCode1.Location = new Point(0xa2, 0x66);
            this.labInventoryCode1.Name = "labInventoryCode1";
            this.labInventoryCode1.Size = new Size(0x29e, 0x1c);
            this.labInventoryCode1.TabIndex = 0x65;
            this.labInventoryCode1.Text = "từ tài khoản\x0003the";
            this.labInventoryCode1.TextAlign = ContentAlignment.MiddleLeft;
            this.labInventoryCode1.TextStringID = 0x5c5;
            this.cboSectionCodeStr.CharacterCasing = CharacterCasing.Upper;
            this.cboSectionCodeStr.CheckTextSearched = false;
            this.cboSectionCodeStr.DisabledForeColor = Color.Empty;
            this.cboSectionCodeStr.Font = new Font(resources.GetString("cboSectionCodeStr.Font"), 8.25f);
            this.cboSectionCodeStr.InputMask = "@";
            this.cboSectionCodeStr.Location = new Point(0x85, 0x6a);
            this.cboSectionCodeStr.Name = "cboSectionCodeStr";
            this.cboSectionCodeStr.OldValue = null;
            this.cboSectionCodeStr.Size = new Size(0x17, 20);
            this.cboSectionCodeStr.TabIndex = 3;
            this.cboSectionCodeStr.Text = "*";
            this.cboSectionCodeStr.Value = "*";
            this.labPhaseCode.Font = new Font(resources.GetString("labPhaseCode.Font"), 8.25f);
            this.labPhaseCode.ForeColor = Color.Blue;
            this.labPhaseCode.Location = new Point(0xa2, 0x86);
            this.labPhaseCode.Name = "labPhaseCode";
            this.labPhaseCode.Size = new Size(0x29e, 0x1c);
            this.labPhaseCode.TabIndex = 0x65;
            this.labPhaseCode.Text = "từ tài khoản\x0003the";
            this.labPhaseCode.TextAlign = ContentAlignment.MiddleLeft;
            this.labPhaseCode.TextStringID = 0x5c7;
            base.CheckDetailMost = true;
            base.ClientSize = new Size(0x3ee, 0x2b0);
            item.DynamicBackColor = Color.White;
            item.DynamicFontColor = Color.Black;
            item.DynamicFontColorCondition = "[OperationID]=0 And (Left([AccountCode],Len([AccountCode])-4 )=99 Or Left([AccountCode],Len([AccountCode])-3 )=98)";
            item.DynamicFontStyle = new Font(resources.GetString("resource.Font"), 8.25f, FontStyle.Bold);
            base.DynamicFontColors.Add(item);
            base.Name = "FormKTH03EViewer";
            base.ReportContainer.Panel1.ResumeLayout(false);
            base.ReportContainer.Panel1.PerformLayout();
            base.ReportContainer.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the two language columns twice.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "LocalNameField"));
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ForeignNameField"));
            // Each row holds a field name, a caption and a bracketed label. Its last item is a
            // numeric format, or null for text columns. Captions join text strings with the same
            // \x0003 separator used in the label texts.
            this.LocalColNames = new object[][] { new object[] { "ItemCodeField", EZInstance.GetTextString(0x1cf, false) + " \x0003 " + EZInstance.GetTextString(0x284, true), "[Tài khoản]", null }, new object[] { "LocalNameField", EZInstance.GetTextString(0x1cf, false) + " \x0003 " + EZInstance.GetTextString(0x4a0, false) + " \x0003 " + EZInstance.GetTextString(0x26e, true), "[Tên tài khoản]", null }, new object[] { "ForeignNameField", EZInstance.GetTextString(0x1cf, false) + " \x0003 " + EZInstance.GetTextString(0x4a0, false) + " \x0003 " + EZInstance.GetTextString(0x26f, true), "[Tên tài khoản]", null }, new object[] { "VoucherNoField", EZInstance.GetTextString(0x1cf, false) + " \x0003 " + EZInstance.GetTextString(0x14e, true), "[Tài khoản]", null }, new object[] { "PeriodQtyField", EZInstance.GetTextString(0x14f, false) + " \x0003 " + EZInstance.GetTextString(0x6cc, true), "[Nợ Ngoại tệ]:Quantity", EZInstance.TextNumericFormat.Quantity }, new object[] { "CreditQtyField", EZInstance.GetTextString(0x14f, false) + " \x0003 " + EZInstance.GetTextString(0x6cd, true), "[Nợ Ngoại tệ]:Quantity", EZInstance.TextNumericFormat.Quantity }, new object[] { "LocalUnitPriceField", EZInstance.GetTextString(0x150, true), "[Nợ Ngoại tệ]:Quantity", EZInstance.TextNumericFormat.LocalPrice }, new object[] { "LocalAmountField", EZInstance.GetTextString(0x151, true), "[Nợ Ngoại tệ]:Quantity", EZInstance.TextNumericFormat.LocalAmount } };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Both date controls must hold a DateTime here, or the cast throws before any data is
            // fetched.
            EZInstance.StartWorkingDate = (DateTime) this.txtStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime) this.txtEndDate.Value;
            // Dates use the current culture's short-date format, each preceded by a separator
            // voucher string.
            this.DateTimeString = EZInstance.GetReportString(0x111) + EZInstance.GetVoucherString(0x123, EZInstance.DefLanguage) + string.Format("{0:d}", this.txtStartDate.Value) + EZInstance.GetVoucherString(0x123, EZInstance.DefLanguage) + EZInstance.GetReportString(0x52a) + EZInstance.GetVoucherString(0x123, EZInstance.DefLanguage) + string.Format("{0:d}", this.txtEndDate.Value);
            ReportDataAccess access = new ReportDataAccess();
            // The result replaces LocalTable before base.OnMakeReport runs, so the base works on
            // this query's rows.
            this.LocalTable = access.KTH03E_Get(EZInstance.Subsidiaries, this.txtStartDate.Value, this.txtEndDate.Value, this.txtItemCode.Value, this.txtItemCode0.Value, this.cboChartOfAccounts.Value, this.cboSectionCodeStr.Value, this.cboBudgetCodeStr.Value, 0, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            base.StimulReport["DateTimeString"] = this.DateTimeString;
            // When both codes are filled, the second block overwrites ReceiptCaption, so the
            // txtItemCode0 caption wins. When neither is filled, this method leaves ReceiptCaption
            // unset.
            if (!string.IsNullOrEmpty(this.txtItemCode.Value.ToString()))
            {
                base.StimulReport["ReceiptCaption"] = EZInstance.GetReportString(540) + " : " + EZInstance.MergeReportString(this.txtItemCode_Name.Value, this.txtItemCode.GetFieldData("ForeignNameField")) + " ( " + this.txtItemCode.Value + " ) ";
            }
            if (!string.IsNullOrEmpty(this.txtItemCode0.Value.ToString()))
            {
                base.StimulReport["ReceiptCaption"] = EZInstance.GetReportString(0x1cf) + " : " + EZInstance.MergeReportString(this.txtItemCode_Name0.Value, this.txtItemCode0.GetFieldData("ForeignNameField")) + " ( " + this.txtItemCode0.Value + " ) ";
            }
        }
    }
}
