using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormVCT01GALBETIAViewer : FormReportViewer
    {
        public FormVCT01GALBETIAViewer()
        {
            InitializeComponent();

            TextCleaningTermStartDate.Value = EZInstance.StartWorkingDate;
            TextCleaningTermEndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.LocalLanguage, "ITEM_NAME_L"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ITEM_NAME_F"));

            LocalColNames = new object[][] 
            {
                new object [] { "UnitUID", EZInstance.GetTextString((int)EZInstance.StringsID.单位编码,false) + "-" + EZInstance.GetTextString((int)EZInstance.StringsID.单位名称,true), StringDecryptor.Get(-1796289685), null },
                new object [] { "ITEM_NAME_L", EZInstance.GetTextString((int)EZInstance.StringsID.单位编码,false) + "-" + EZInstance.GetTextString((int)EZInstance.StringsID.清运人名称,false) + "-" + EZInstance.GetTextString((int)EZInstance.StringsID.中文,true), "String", null },
                new object [] { "ITEM_NAME_F", EZInstance.GetTextString((int)EZInstance.StringsID.单位编码,false) + "-" + EZInstance.GetTextString((int)EZInstance.StringsID.清运人名称,false) + "-" + EZInstance.GetTextString((int)EZInstance.StringsID.外文,true), "String", null },
                new object [] { "CarCode", EZInstance.GetTextString((int)EZInstance.StringsID.单位编码,false) + "-" + EZInstance.GetTextString((int)EZInstance.StringsID.车牌号码,true), StringDecryptor.Get(-1796289685), null },
                new object [] { "TrueWeight", EZInstance.GetTextString(335,false) + "-" + EZInstance.GetTextString((int)EZInstance.StringsID.计价重量,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                new object [] { "YesWeight", EZInstance.GetTextString(335,false) + "-" + EZInstance.GetTextString((int)EZInstance.StringsID.实际重量,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                new object [] { "Quantitys", EZInstance.GetTextString(335,false) + "-" + EZInstance.GetTextString((int)EZInstance.StringsID.数量,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                new object [] { "Total", EZInstance.GetTextString(335,false) + "-" + EZInstance.GetTextString((int)EZInstance.StringsID.合计金额,true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity }
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            EZInstance.StartWorkingDate = (DateTime)TextCleaningTermStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TextCleaningTermEndDate.Value;

            DateTimeString =
                EZInstance.GetReportString((int)EZInstance.StringsID.日期) + " " +
                string.Format("{0:yyyy/MM/dd}", TextCleaningTermStartDate.Value) + " " +
                EZInstance.GetReportString((int)EZInstance.StringsID.日期范围至) + " " +
                string.Format("{0:yyyy/MM/dd}", TextCleaningTermEndDate.Value);

            ReportDataAccess Table = new ReportDataAccess();
            LocalTable = Table.VCD01_Get(
                EZInstance.Subsidiaries,
                TextCleaningTermStartDate.Value,
                TextCleaningTermEndDate.Value,
                TextUnitCode.Value,
                TextItemCode.Value,
                TextClearerCode.Value,
                TextClearType.Value,
                EZInstance.UserName,
                EZInstance.DefLanguage
                );

            base.OnMakeReport();
        }

        protected override void OnPrint(bool bPrinted)
        {
            if ((StimulReport == null) || (LocalTable == null) || (LocalTable.Rows.Count == 0)) return;

            if (DataGridBrowser.SelectedRows == null || DataGridBrowser.SelectedRows.Count <= 1 || bPrinted == false)
            {
                object nUID = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["UnitUID"];
                object strItemCodeL = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["ITEM_NAME_L"];
                object strItemCodeF = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["ITEM_NAME_F"];
                object strCarCode = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["CarCode"];

                if (((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["RowType"].ToString() == "str01")
                    PrintReport(bPrinted, null, nUID, strItemCodeL, strItemCodeF, strCarCode);
            }
            else
            {
                PrintDialog Dialog = new PrintDialog();

                Dialog.UseEXDialog = true;
                if (Dialog.ShowDialog() != DialogResult.OK) return;
                System.Drawing.Printing.PrinterSettings ps = Dialog.PrinterSettings;

                foreach (DataGridViewRow row in DataGridBrowser.SelectedRows)
                {
                    object nUID = ((DataRowView)row.DataBoundItem).Row["UnitUID"];
                    object strItemCodeL = ((DataRowView)row.DataBoundItem).Row["ITEM_NAME_L"];
                    object strItemCodeF = ((DataRowView)row.DataBoundItem).Row["ITEM_NAME_F"];
                    object strCarCode = ((DataRowView)row.DataBoundItem).Row["CarCode"];
                    if (((DataRowView)row.DataBoundItem).Row["RowType"].ToString() == "str01")
                        PrintReport(bPrinted, ps, nUID, strItemCodeL, strItemCodeF, strCarCode);
                }
            }
        }

        void PrintReport(bool bPrinted, System.Drawing.Printing.PrinterSettings ps,
            object nUID, object strItemCodeL, object strItemCodeF, object strCarCode
            )
        {

            ReportDataAccess Table = new ReportDataAccess();
            DataTable dt = Table.VCT01_Get(
                EZInstance.Subsidiaries,
                TextCleaningTermStartDate.Value,
                TextCleaningTermEndDate.Value,
                TextUnitCode.Value,
                nUID,
                TextClearType.Value,
                EZInstance.DefLanguage
                );

            StimulReport.DataStore.Clear();
            StimulReport.RegData(ReportFile, dt);

            UpdateParameters();
            OnSendParameters();
            StimulReport["fldDateString"] = DateTimeString;
            StimulReport["fldTitleComments"] = 
                EZInstance.GetTextString((int)EZInstance.StringsID.单位编码) +
                " " + EZInstance.MergeReportString(strItemCodeL.ToString().Trim(), strItemCodeF.ToString().Trim()) +
                " " + nUID +
                StringDecryptor.Get(-1796286286)
                ;
            StimulReport["CarCode"] = strCarCode.ToString();

            if (string.IsNullOrEmpty(TextUnitCode.Value.ToString()) == false)
                StimulReport["fldComments"] = EZInstance.GetReportString((int)EZInstance.StringsID.用户编码) + " " + 
                    EZInstance.MergeReportString(TextUnitName.Value, TextUnitCode.GetFieldData("ChineseName")) + " " + TextUnitCode.Value +
                    StringDecryptor.Get(-1796286286);

            if (bPrinted)
            {
                if (ps == null) StimulReport.Print();
                else StimulReport.Print(false, ps);
            }
            else StimulReport.Show();
        }

        protected override void OnShowDetail()
        {
            DataRow currentRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object objUnitUID = currentRow["UnitUID"];
            object objRowType = currentRow["RowType"];

            if (string.IsNullOrEmpty(objUnitUID.ToString()) || (objRowType.ToString() == StringDecryptor.Get(-1796289685))) return;

            FormVCT01TKViewer Form = new FormVCT01TKViewer(
                TextCleaningTermStartDate.Value,
                TextCleaningTermEndDate.Value,
                TextUnitCode.Value,
                objUnitUID,
                TextClearType.Value,
                CurrencyIndex
                );
            
            Form.TitleText = EZInstance.GetTextString((int)EZInstance.StringsID.清运人编码汇总统计表);
            Form.ReportTitle = EZInstance.GetReportString((int)EZInstance.StringsID.清运人编码汇总统计表);
            Form.ReportFile = "VCT01_TK.mrt";
            Form.ReportSerial = ReportSerial;

            Form.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01GALBETIAViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TextClearerName = new RALNOBEX.Controls.TextControl();
            this.TextClearerCode = new RALNOBEX.Controls.TextSearch();
            this.LabelClearerCode = new RALNOBEX.Controls.LabelControl();
            this.TextCleaningTermEndDate = new RALNOBEX.Controls.TextDate();
            this.LabelCleaningTermEndDate = new RALNOBEX.Controls.LabelControl();
            this.TextCleaningTermStartDate = new RALNOBEX.Controls.TextDate();
            this.LabelCleaningTermStartDate = new RALNOBEX.Controls.LabelControl();
            this.TextUnitName = new RALNOBEX.Controls.TextControl();
            this.TextUnitCode = new RALNOBEX.Controls.TextSearch();
            this.LabelUnitCode = new RALNOBEX.Controls.LabelControl();
            this.LabelItemCode = new RALNOBEX.Controls.LabelControl();
            this.TextItemName = new RALNOBEX.Controls.TextControl();
            this.TextItemCode = new RALNOBEX.Controls.TextSearch();
            this.LabelClearTypeHint = new RALNOBEX.Controls.LabelControl();
            this.TextClearType = new RALNOBEX.Controls.TextOption();
            this.LabelClearType = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1.Controls.Add(this.LabelClearTypeHint);
            this.ReportContainer.Panel1.Controls.Add(this.TextClearType);
            this.ReportContainer.Panel1.Controls.Add(this.LabelClearType);
            this.ReportContainer.Panel1.Controls.Add(this.TextUnitName);
            this.ReportContainer.Panel1.Controls.Add(this.TextUnitCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelUnitCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemName);
            this.ReportContainer.Panel1.Controls.Add(this.TextItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.TextCleaningTermEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelCleaningTermEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextCleaningTermStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelCleaningTermStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextClearerName);
            this.ReportContainer.Panel1.Controls.Add(this.TextClearerCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelClearerCode);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // TextClearerName
            // 
            this.TextClearerName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextClearerName.BackColor = System.Drawing.SystemColors.Control;
            this.TextClearerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextClearerName.CheckTextSearched = false;
            this.TextClearerName.Enabled = false;
            this.TextClearerName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextClearerName.ForeColor = System.Drawing.Color.Blue;
            this.TextClearerName.Location = new System.Drawing.Point(229, 78);
            this.TextClearerName.Name = StringDecryptor.Get(-1796325551);
            this.TextClearerName.OldValue = null;
            this.TextClearerName.Size = new System.Drawing.Size(670, 13);
            this.TextClearerName.TabIndex = 5;
            this.TextClearerName.Value = resources.GetObject(StringDecryptor.Get(-1796325567));
            // 
            // TextClearerCode
            // 
            this.TextClearerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextClearerCode.CheckTextSearched = false;
            this.TextClearerCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextClearerCode.EmptyIsValid = true;
            this.TextClearerCode.FieldDisplay = "ITEM_NAME_L";
            this.TextClearerCode.FieldName = string.Empty;
            this.TextClearerCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextClearerCode.FoundIsValid = true;
            this.TextClearerCode.Location = new System.Drawing.Point(123, 74);
            this.TextClearerCode.MaxLength = 32;
            this.TextClearerCode.Name = StringDecryptor.Get(-1796325525);
            this.TextClearerCode.OldValue = null;
            this.TextClearerCode.Size = new System.Drawing.Size(100, 20);
            this.TextClearerCode.TabIndex = 4;
            this.TextClearerCode.TableName = StringDecryptor.Get(-1796298431);
            this.TextClearerCode.TextDisplay = this.TextClearerName;
            this.TextClearerCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextClearerCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextClearerCode.Value = resources.GetObject(StringDecryptor.Get(-1796325606));
            // 
            // LabelClearerCode
            // 
            this.LabelClearerCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelClearerCode.Location = new System.Drawing.Point(12, 70);
            this.LabelClearerCode.Name = StringDecryptor.Get(-1796325625);
            this.LabelClearerCode.Size = new System.Drawing.Size(100, 28);
            this.LabelClearerCode.TabIndex = 87;
            this.LabelClearerCode.Text = StringDecryptor.Get(-1796328946);
            this.LabelClearerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelClearerCode.TextStringID = 332;
            // 
            // TextCleaningTermEndDate
            // 
            this.TextCleaningTermEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextCleaningTermEndDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextCleaningTermEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextCleaningTermEndDate.Location = new System.Drawing.Point(351, 106);
            this.TextCleaningTermEndDate.Mask = StringDecryptor.Get(-1796285778);
            this.TextCleaningTermEndDate.Name = StringDecryptor.Get(-1796281751);
            this.TextCleaningTermEndDate.OldValue = null;
            this.TextCleaningTermEndDate.Size = new System.Drawing.Size(100, 20);
            this.TextCleaningTermEndDate.TabIndex = 7;
            this.TextCleaningTermEndDate.Value = resources.GetObject(StringDecryptor.Get(-1796281833));
            // 
            // LabelCleaningTermEndDate
            // 
            this.LabelCleaningTermEndDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelCleaningTermEndDate.Location = new System.Drawing.Point(245, 102);
            this.LabelCleaningTermEndDate.Name = StringDecryptor.Get(-1796281793);
            this.LabelCleaningTermEndDate.Size = new System.Drawing.Size(100, 28);
            this.LabelCleaningTermEndDate.TabIndex = 97;
            this.LabelCleaningTermEndDate.Text = StringDecryptor.Get(-1796281811);
            this.LabelCleaningTermEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelCleaningTermEndDate.TextStringID = 272;
            // 
            // TextCleaningTermStartDate
            // 
            this.TextCleaningTermStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextCleaningTermStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextCleaningTermStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextCleaningTermStartDate.Location = new System.Drawing.Point(123, 106);
            this.TextCleaningTermStartDate.Mask = StringDecryptor.Get(-1796285778);
            this.TextCleaningTermStartDate.Name = StringDecryptor.Get(-1796281644);
            this.TextCleaningTermStartDate.OldValue = null;
            this.TextCleaningTermStartDate.Size = new System.Drawing.Size(100, 20);
            this.TextCleaningTermStartDate.TabIndex = 6;
            this.TextCleaningTermStartDate.Value = resources.GetObject(StringDecryptor.Get(-1796281662));
            // 
            // LabelCleaningTermStartDate
            // 
            this.LabelCleaningTermStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelCleaningTermStartDate.Location = new System.Drawing.Point(12, 102);
            this.LabelCleaningTermStartDate.Name = StringDecryptor.Get(-1796281622);
            this.LabelCleaningTermStartDate.Size = new System.Drawing.Size(100, 28);
            this.LabelCleaningTermStartDate.TabIndex = 98;
            this.LabelCleaningTermStartDate.Text = StringDecryptor.Get(-1796281704);
            this.LabelCleaningTermStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelCleaningTermStartDate.TextStringID = 273;
            // 
            // TextUnitName
            // 
            this.TextUnitName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextUnitName.BackColor = System.Drawing.SystemColors.Control;
            this.TextUnitName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextUnitName.CheckTextSearched = false;
            this.TextUnitName.Enabled = false;
            this.TextUnitName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextUnitName.ForeColor = System.Drawing.Color.Blue;
            this.TextUnitName.Location = new System.Drawing.Point(229, 14);
            this.TextUnitName.Name = StringDecryptor.Get(-1796222057);
            this.TextUnitName.OldValue = null;
            this.TextUnitName.Size = new System.Drawing.Size(670, 13);
            this.TextUnitName.TabIndex = 1;
            this.TextUnitName.Value = resources.GetObject(StringDecryptor.Get(-1796222076));
            // 
            // TextUnitCode
            // 
            this.TextUnitCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextUnitCode.CheckTextSearched = false;
            this.TextUnitCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextUnitCode.EmptyIsValid = true;
            this.TextUnitCode.FieldDisplay = StringDecryptor.Get(-1796330003);
            this.TextUnitCode.FieldName = string.Empty;
            this.TextUnitCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextUnitCode.FoundIsValid = true;
            this.TextUnitCode.Location = new System.Drawing.Point(123, 10);
            this.TextUnitCode.MaxLength = 32;
            this.TextUnitCode.Name = StringDecryptor.Get(-1796222033);
            this.TextUnitCode.OldValue = null;
            this.TextUnitCode.Size = new System.Drawing.Size(100, 20);
            this.TextUnitCode.TabIndex = 0;
            this.TextUnitCode.TableName = StringDecryptor.Get(-1796298408);
            this.TextUnitCode.TextDisplay = this.TextUnitName;
            this.TextUnitCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextUnitCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextUnitCode.Value = resources.GetObject(StringDecryptor.Get(-1796222881));
            // 
            // LabelUnitCode
            // 
            this.LabelUnitCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelUnitCode.Location = new System.Drawing.Point(12, 6);
            this.LabelUnitCode.Name = StringDecryptor.Get(-1796222903);
            this.LabelUnitCode.Size = new System.Drawing.Size(100, 28);
            this.LabelUnitCode.TabIndex = 108;
            this.LabelUnitCode.Text = StringDecryptor.Get(-1796220293);
            this.LabelUnitCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelUnitCode.TextStringID = 425;
            // 
            // LabelItemCode
            // 
            this.LabelItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelItemCode.Location = new System.Drawing.Point(12, 38);
            this.LabelItemCode.Name = StringDecryptor.Get(-1796328283);
            this.LabelItemCode.Size = new System.Drawing.Size(100, 28);
            this.LabelItemCode.TabIndex = 105;
            this.LabelItemCode.Text = StringDecryptor.Get(-1796220265);
            this.LabelItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelItemCode.TextStringID = 426;
            // 
            // TextItemName
            // 
            this.TextItemName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TextItemName.BackColor = System.Drawing.SystemColors.Control;
            this.TextItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextItemName.CheckTextSearched = false;
            this.TextItemName.Enabled = false;
            this.TextItemName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextItemName.ForeColor = System.Drawing.Color.Blue;
            this.TextItemName.Location = new System.Drawing.Point(229, 46);
            this.TextItemName.Name = StringDecryptor.Get(-1796220401);
            this.TextItemName.OldValue = null;
            this.TextItemName.Size = new System.Drawing.Size(670, 13);
            this.TextItemName.TabIndex = 3;
            this.TextItemName.Value = resources.GetObject(StringDecryptor.Get(-1796220358));
            // 
            // TextItemCode
            // 
            this.TextItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextItemCode.CheckTextSearched = false;
            this.TextItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextItemCode.EmptyIsValid = true;
            this.TextItemCode.FieldDisplay = StringDecryptor.Get(-1796220381);
            this.TextItemCode.FieldName = string.Empty;
            this.TextItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextItemCode.FoundIsValid = true;
            this.TextItemCode.Location = new System.Drawing.Point(123, 42);
            this.TextItemCode.MaxLength = 32;
            this.TextItemCode.Name = StringDecryptor.Get(-1796220205);
            this.TextItemCode.OldValue = null;
            this.TextItemCode.Size = new System.Drawing.Size(100, 20);
            this.TextItemCode.TabIndex = 2;
            this.TextItemCode.TableName = StringDecryptor.Get(-1796298420);
            this.TextItemCode.TextDisplay = this.TextItemName;
            this.TextItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextItemCode.Value = resources.GetObject(StringDecryptor.Get(-1796220223));
            // 
            // LabelClearTypeHint
            // 
            this.LabelClearTypeHint.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelClearTypeHint.ForeColor = System.Drawing.Color.Blue;
            this.LabelClearTypeHint.Location = new System.Drawing.Point(691, 102);
            this.LabelClearTypeHint.Name = StringDecryptor.Get(-1796457880);
            this.LabelClearTypeHint.Size = new System.Drawing.Size(150, 28);
            this.LabelClearTypeHint.TabIndex = 111;
            this.LabelClearTypeHint.Text = StringDecryptor.Get(-1796457957);
            this.LabelClearTypeHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelClearTypeHint.TextStringID = 1837;
            // 
            // TextClearType
            // 
            this.TextClearType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextClearType.CheckTextSearched = false;
            this.TextClearType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.TextClearType.InputMask = StringDecryptor.Get(-1796328637);
            this.TextClearType.Location = new System.Drawing.Point(663, 106);
            this.TextClearType.Name = StringDecryptor.Get(-1796457977);
            this.TextClearType.OldValue = null;
            this.TextClearType.Size = new System.Drawing.Size(22, 20);
            this.TextClearType.TabIndex = 110;
            this.TextClearType.Text = StringDecryptor.Get(-1796289685);
            this.TextClearType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextClearType.Value = StringDecryptor.Get(-1796289685);
            // 
            // LabelClearType
            // 
            this.LabelClearType.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.LabelClearType.Location = new System.Drawing.Point(457, 102);
            this.LabelClearType.Name = StringDecryptor.Get(-1796457927);
            this.LabelClearType.Size = new System.Drawing.Size(200, 28);
            this.LabelClearType.TabIndex = 109;
            this.LabelClearType.Text = StringDecryptor.Get(-1796457941);
            this.LabelClearType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelClearType.TextStringID = 1836;
            // 
            // FormVCT01GALBETIAViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = StringDecryptor.Get(-1796357833);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.TextControl TextClearerName;
        private RALNOBEX.Controls.TextSearch TextClearerCode;
        private RALNOBEX.Controls.LabelControl LabelClearerCode;
        private RALNOBEX.Controls.TextDate TextCleaningTermEndDate;
        private RALNOBEX.Controls.LabelControl LabelCleaningTermEndDate;
        private RALNOBEX.Controls.TextDate TextCleaningTermStartDate;
        private RALNOBEX.Controls.LabelControl LabelCleaningTermStartDate;
        private RALNOBEX.Controls.TextControl TextUnitName;
        private RALNOBEX.Controls.TextSearch TextUnitCode;
        private RALNOBEX.Controls.LabelControl LabelUnitCode;
        private RALNOBEX.Controls.TextControl TextItemName;
        private RALNOBEX.Controls.TextSearch TextItemCode;
        private RALNOBEX.Controls.LabelControl LabelItemCode;
        private RALNOBEX.Controls.LabelControl LabelClearTypeHint;
        private RALNOBEX.Controls.TextOption TextClearType;
        private RALNOBEX.Controls.LabelControl LabelClearType;
    }
}
