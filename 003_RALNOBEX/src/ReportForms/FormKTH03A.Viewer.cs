/*
 * Filters a stock report by warehouse code, item code, two group codes and a date range, loads its
 * table through ReportDataAccess, and fills its header variables. The constructor and OnShown fill
 * the filter boxes from values that OnMakeReport saves: dates go to EZInstance working dates, and
 * group codes go to named NorvaVel buffers. OnMakeReport also builds DateTimeString, which
 * OnSendParameters later writes into the report. OnGenerateColumns sets each column's header,
 * alignment and number format.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using Stimulsoft.Report;

using RALNOBEX.Controls;
using RALNOBEX.Controls.Buffer;

namespace RALNOBEX.ReportForms {
    public class FormKTH03AViewer : FormReportViewer {

        private System.ComponentModel.IContainer components = null;
        private TextControl TextItemName;
        /// <summary>
        /// Each TextSearch code box is linked through TextDisplay to the disabled TextControl
        /// beside it, which shows the found name.
        /// </summary>
        private TextSearch TextItemCode;
        private LabelControl LabelItemCode;
        private TextControl TextWareHouseName;
        private TextSearch TextWareHouseCode;
        private LabelControl LabelWareHouseCode;
        private TextDate TextEndDate;
        private LabelControl LabelEndDate;
        private TextDate TextStartDate;
        private LabelControl LabelStartDate;
        private TextControl TextToLocationGroupName;
        private TextControl TextFromLocationGroupName;
        private TextSearch TextToLocationGroupCode;
        private LabelControl LabelToLocationGroupCode;
        private TextSearch TextFromLocationGroupCode;
        private LabelControl LabelFromLocationGroupCode;

        public FormKTH03AViewer() {
            InitializeComponent();
            // OnMakeReport writes these working dates back, so the form opens with the last date
            // range used in this process.
            TextStartDate.Value = EZInstance.StartWorkingDate;
            TextEndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnShown(EventArgs e) {
            // Restores the code that OnMakeReport saved under the same key from this box. An entry
            // whose text is empty sets an empty string. Both boxes are filled before base.OnShown
            // runs.
            TextFromLocationGroupCode.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KTH03_ITEM_GROUP_CODE").ToString()) ? "" : NorvaVel.NorvaVel.GetBuffer("KTH03_ITEM_GROUP_CODE");
            TextToLocationGroupCode.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("KTH03_WH_GROUP_CODE").ToString()) ? "" : NorvaVel.NorvaVel.GetBuffer("KTH03_WH_GROUP_CODE");
            base.OnShown(e);
        }

        protected override void OnGenerateColumns() {
            // Clearing first means calling this again does not add the two entries twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ITEM_CODE"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ITEM_NAME"));

            // Each row holds the data field, a header, an alignment and a number format. The
            // header joins text strings with CRLF, so ITEM_CODE gets a three-line header. Text
            // columns are left-aligned with a null format, and numeric columns are right-aligned.
            LocalColNames = new object[][] {
                new object[]{ "REAL_DATE", EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(644, true), Stimulsoft.Report.Components.StiTextHorAlignment.Left, null },
                new object[]{ "ITEM_CODE", EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), Stimulsoft.Report.Components.StiTextHorAlignment.Left, null },
                new object[]{ "ITEM_NAME", EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), Stimulsoft.Report.Components.StiTextHorAlignment.Left, null },
                new object[]{ "UNIT_NAME", EZInstance.GetTextString(463, false) + "\r\n" + EZInstance.GetTextString(334, true), Stimulsoft.Report.Components.StiTextHorAlignment.Left, null },
                new object[]{ "UNIT_QTY", EZInstance.GetTextString(548, true), Stimulsoft.Report.Components.StiTextHorAlignment.Right, EZInstance.TextNumericFormat.Quantity },
                new object[]{ "ＨＰ仕入単価", EZInstance.GetTextString(336, true), Stimulsoft.Report.Components.StiTextHorAlignment.Right, EZInstance.TextNumericFormat.LocalPrice },
                new object[]{ "IQ前残高", EZInstance.GetTextString(1952, false) + "\r\n" + EZInstance.GetTextString(1326, true), Stimulsoft.Report.Components.StiTextHorAlignment.Right, EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "IR前残高", EZInstance.GetTextString(1952, false) + "\r\n" + EZInstance.GetTextString(1327, true), Stimulsoft.Report.Components.StiTextHorAlignment.Right, EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "IT前残高", EZInstance.GetTextString(1952, false) + "\r\n" + EZInstance.GetTextString(1951, true), Stimulsoft.Report.Components.StiTextHorAlignment.Right, EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "IA前残高", EZInstance.GetTextString(1952, false) + "\r\n" + EZInstance.GetTextString(424, true), Stimulsoft.Report.Components.StiTextHorAlignment.Right, EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "前残高", EZInstance.GetTextString(549, true), Stimulsoft.Report.Components.StiTextHorAlignment.Right, EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "対象数量", EZInstance.GetTextString(1368, true), Stimulsoft.Report.Components.StiTextHorAlignment.Right, EZInstance.TextNumericFormat.Quantity },
                new object[]{ "入荷数量", EZInstance.GetTextString(403, true), Stimulsoft.Report.Components.StiTextHorAlignment.Right, EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "IS入庫", EZInstance.GetTextString(338, false) + "\r\n" + EZInstance.GetTextString(1934, true), Stimulsoft.Report.Components.StiTextHorAlignment.Right, EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "IS出庫", EZInstance.GetTextString(338, false) + "\r\n" + EZInstance.GetTextString(1935, true), Stimulsoft.Report.Components.StiTextHorAlignment.Right, EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "残高合計", EZInstance.GetTextString(1371, true), Stimulsoft.Report.Components.StiTextHorAlignment.Right, EZInstance.TextNumericFormat.LocalAmount },
                new object[]{ "IU次残高", EZInstance.GetTextString(1372, true), Stimulsoft.Report.Components.StiTextHorAlignment.Right, EZInstance.TextNumericFormat.LocalAmount }
            };
            // Both lists are filled before the base call.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport() {
            // An empty date box makes no report.
            if (!(TextStartDate.Value is DateTime) || !(TextEndDate.Value is DateTime))
                return;
            // The DateTime check above makes these casts safe; the shared dates change only when
            // both boxes hold a date.
            EZInstance.StartWorkingDate = (DateTime)TextStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TextEndDate.Value;
            // Saves the boxes' Text under the keys that OnShown reads back the next time the form
            // opens.
            NorvaVel.NorvaVel.SetBuffer("KTH03_ITEM_GROUP_CODE", TextFromLocationGroupCode.Text);
            NorvaVel.NorvaVel.SetBuffer("KTH03_WH_GROUP_CODE", TextToLocationGroupCode.Text);
            // Gives "<string 273> : start : <string 1322> : end", with each date written as
            // dd/MM/yyyy.
            DateTimeString = EZInstance.GetReportString(273) + " : " + string.Format("{0:dd/MM/yyyy}", TextStartDate.Value) + " : " + EZInstance.GetReportString(1322) + " : " + string.Format("{0:dd/MM/yyyy}", TextEndDate.Value);
            ReportDataAccess DA = new ReportDataAccess();
            // An empty filter box passes its Value unchanged; the call also sends
            // EZInstance.Subsidiaries and DefLanguage.
            LocalTable = DA.KTH03A_Get(EZInstance.Subsidiaries, TextStartDate.Value, TextEndDate.Value
                , TextWareHouseCode.Value, TextItemCode.Value, TextFromLocationGroupCode.Value, TextToLocationGroupCode.Value, EZInstance.DefLanguage);
            // The base is reached only when both dates are valid, so an invalid range leaves
            // LocalTable as it was.
            base.OnMakeReport();
        }

        protected override void OnSendParameters() {
            // Uses the string from the most recent OnMakeReport run.
            StimulReport["fltDateTime"] = DateTimeString;
            // The warehouse caption is set only when a code was entered. It reads "<string 540> :
            // merged name (CODE)" and ends with three spaces.
            if (!string.IsNullOrEmpty(TextWareHouseCode.Value.ToString())) {
                StimulReport["fltWareHouse"] = EZInstance.GetReportString(540) + " : " + EZInstance.MergeReportString(TextWareHouseName.Value, TextWareHouseCode.GetFieldData("ITEM_NAME")) + " (" + TextWareHouseCode.Value + ")   ";
            }
            // The item caption follows the same pattern, with string 463.
            if (!string.IsNullOrEmpty(TextItemCode.Value.ToString())) {
                StimulReport["fltItem"] = EZInstance.GetReportString(463) + " : " + EZInstance.MergeReportString(TextItemName.Value, TextItemCode.GetFieldData("ITEM_NAME")) + " (" + TextItemCode.Value + ")   ";
            }
        }

        /// <summary>
        /// Standard designer disposal of the components container before the base form's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filters in tab order: warehouse, item, the two groups, then start and end
        /// dates. The warehouse and item searches look up V_KTH03A filtered to DELETE_FLAG = 0. The
        /// group searches use V_KTH03A_GROUP with no filter. The date boxes use the mask
        /// ####/##/##. One dynamic font rule shows rows where IT前残高 = 0 in bold black on white.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH03AViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TextItemName = new RALNOBEX.Controls.TextControl();
            this.TextItemCode = new RALNOBEX.Controls.TextSearch();
            this.LabelItemCode = new RALNOBEX.Controls.LabelControl();
            this.TextWareHouseName = new RALNOBEX.Controls.TextControl();
            this.TextWareHouseCode = new RALNOBEX.Controls.TextSearch();
            this.LabelWareHouseCode = new RALNOBEX.Controls.LabelControl();
            this.TextEndDate = new RALNOBEX.Controls.TextDate();
            this.LabelEndDate = new RALNOBEX.Controls.LabelControl();
            this.TextStartDate = new RALNOBEX.Controls.TextDate();
            this.LabelStartDate = new RALNOBEX.Controls.LabelControl();
            this.TextToLocationGroupCode = new RALNOBEX.Controls.TextSearch();
            this.TextFromLocationGroupCode = new RALNOBEX.Controls.TextSearch();
            this.TextToLocationGroupName = new RALNOBEX.Controls.TextControl();
            this.TextFromLocationGroupName = new RALNOBEX.Controls.TextControl();
            this.LabelToLocationGroupCode = new RALNOBEX.Controls.LabelControl();
            this.LabelFromLocationGroupCode = new RALNOBEX.Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(this.TextEndDate);
            ReportContainer.Panel1.Controls.Add(this.LabelEndDate);
            ReportContainer.Panel1.Controls.Add(this.TextStartDate);
            ReportContainer.Panel1.Controls.Add(this.LabelStartDate);
            ReportContainer.Panel1.Controls.Add(this.TextWareHouseName);
            ReportContainer.Panel1.Controls.Add(this.TextWareHouseCode);
            ReportContainer.Panel1.Controls.Add(this.LabelWareHouseCode);
            ReportContainer.Panel1.Controls.Add(this.TextToLocationGroupName);
            ReportContainer.Panel1.Controls.Add(this.TextFromLocationGroupName);
            ReportContainer.Panel1.Controls.Add(this.TextItemName);
            ReportContainer.Panel1.Controls.Add(this.TextToLocationGroupCode);
            ReportContainer.Panel1.Controls.Add(this.LabelToLocationGroupCode);
            ReportContainer.Panel1.Controls.Add(this.TextFromLocationGroupCode);
            ReportContainer.Panel1.Controls.Add(this.LabelFromLocationGroupCode);
            ReportContainer.Panel1.Controls.Add(this.TextItemCode);
            ReportContainer.Panel1.Controls.Add(this.LabelItemCode);
            ReportContainer.SplitterDistance = 168;
            // 
            // TextItemName
            // 
            this.TextItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextItemName.BackColor = System.Drawing.SystemColors.Control;
            this.TextItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextItemName.CheckTextSearched = false;
            this.TextItemName.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextItemName.Enabled = false;
            this.TextItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextItemName.ForeColor = System.Drawing.Color.Blue;
            this.TextItemName.Location = new System.Drawing.Point(239, 46);
            this.TextItemName.Name = "TextItemName";
            this.TextItemName.OldValue = null;
            this.TextItemName.Size = new System.Drawing.Size(670, 13);
            this.TextItemName.TabIndex = 90;
            this.TextItemName.Value = resources.GetObject("TextItemName.Value");
            // 
            // TextItemCode
            // 
            this.TextItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextItemCode.CheckTextSearched = false;
            this.TextItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextItemCode.EmptyIsValid = true;
            this.TextItemCode.FieldDisplay = "ITEM_CODE";
            this.TextItemCode.FieldName = "";
            this.TextItemCode.FirstFilter = "DELETE_FLAG = 0";
            this.TextItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextItemCode.FoundIsValid = true;
            this.TextItemCode.Location = new System.Drawing.Point(133, 42);
            this.TextItemCode.MaxLength = 32;
            this.TextItemCode.Name = "TextItemCode";
            this.TextItemCode.OldValue = null;
            this.TextItemCode.Size = new System.Drawing.Size(100, 20);
            this.TextItemCode.TabIndex = 1;
            this.TextItemCode.TableName = "V_KTH03A";
            this.TextItemCode.TextDisplay = this.TextItemName;
            this.TextItemCode.UserTextLength = RALNOBEX.Controls.Buffer.EZInstance.TextControlLength.ItemCode;
            this.TextItemCode.UserTrimMode = RALNOBEX.Controls.Buffer.EZInstance.TextControlTrimMode.All;
            this.TextItemCode.Value = resources.GetObject("TextItemCode.Value");
            // 
            // LabelItemCode
            // 
            this.LabelItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelItemCode.Location = new System.Drawing.Point(12, 38);
            this.LabelItemCode.Name = "LabelItemCode";
            this.LabelItemCode.Size = new System.Drawing.Size(110, 28);
            this.LabelItemCode.TabIndex = 89;
            this.LabelItemCode.Text = "ITEM_CODE";
            this.LabelItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelItemCode.TextStringID = 463;
            // 
            // TextWareHouseName
            // 
            this.TextWareHouseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextWareHouseName.BackColor = System.Drawing.SystemColors.Control;
            this.TextWareHouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextWareHouseName.CheckTextSearched = false;
            this.TextWareHouseName.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextWareHouseName.Enabled = false;
            this.TextWareHouseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextWareHouseName.ForeColor = System.Drawing.Color.Blue;
            this.TextWareHouseName.Location = new System.Drawing.Point(239, 14);
            this.TextWareHouseName.Name = "TextWareHouseName";
            this.TextWareHouseName.OldValue = null;
            this.TextWareHouseName.Size = new System.Drawing.Size(670, 13);
            this.TextWareHouseName.TabIndex = 95;
            this.TextWareHouseName.Value = resources.GetObject("TextWareHouseName.Value");
            // 
            // TextWareHouseCode
            // 
            this.TextWareHouseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextWareHouseCode.CheckTextSearched = false;
            this.TextWareHouseCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextWareHouseCode.EmptyIsValid = true;
            this.TextWareHouseCode.FieldDisplay = "ITEM_CODE";
            this.TextWareHouseCode.FieldName = "";
            this.TextWareHouseCode.FirstFilter = "DELETE_FLAG = 0";
            this.TextWareHouseCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextWareHouseCode.FoundIsValid = true;
            this.TextWareHouseCode.Location = new System.Drawing.Point(133, 10);
            this.TextWareHouseCode.MaxLength = 32;
            this.TextWareHouseCode.Name = "TextWareHouseCode";
            this.TextWareHouseCode.OldValue = null;
            this.TextWareHouseCode.Size = new System.Drawing.Size(100, 20);
            this.TextWareHouseCode.TabIndex = 0;
            this.TextWareHouseCode.TableName = "V_KTH03A";
            this.TextWareHouseCode.TextDisplay = this.TextWareHouseName;
            this.TextWareHouseCode.UserTextLength = RALNOBEX.Controls.Buffer.EZInstance.TextControlLength.ItemCode;
            this.TextWareHouseCode.UserTrimMode = RALNOBEX.Controls.Buffer.EZInstance.TextControlTrimMode.All;
            this.TextWareHouseCode.Value = resources.GetObject("TextWareHouseCode.Value");
            // 
            // LabelWareHouseCode
            // 
            this.LabelWareHouseCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelWareHouseCode.Location = new System.Drawing.Point(12, 6);
            this.LabelWareHouseCode.Name = "LabelWareHouseCode";
            this.LabelWareHouseCode.Size = new System.Drawing.Size(110, 28);
            this.LabelWareHouseCode.TabIndex = 94;
            this.LabelWareHouseCode.Text = "倉庫コード";
            this.LabelWareHouseCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelWareHouseCode.TextStringID = 540;
            // 
            // TextEndDate
            // 
            this.TextEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextEndDate.Location = new System.Drawing.Point(361, 138);
            this.TextEndDate.Mask = "####/##/##";
            this.TextEndDate.Name = "TextEndDate";
            this.TextEndDate.OldValue = null;
            this.TextEndDate.Size = new System.Drawing.Size(100, 20);
            this.TextEndDate.TabIndex = 5;
            this.TextEndDate.Value = resources.GetObject("TextEndDate.Value");
            // 
            // LabelEndDate
            // 
            this.LabelEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelEndDate.Location = new System.Drawing.Point(245, 134);
            this.LabelEndDate.Name = "LabelEndDate";
            this.LabelEndDate.Size = new System.Drawing.Size(110, 28);
            this.LabelEndDate.TabIndex = 97;
            this.LabelEndDate.Text = "For testing only";
            this.LabelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelEndDate.TextStringID = 272;
            // 
            // TextStartDate
            // 
            this.TextStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextStartDate.Location = new System.Drawing.Point(133, 138);
            this.TextStartDate.Mask = "####/##/##";
            this.TextStartDate.Name = "TextStartDate";
            this.TextStartDate.OldValue = null;
            this.TextStartDate.Size = new System.Drawing.Size(100, 20);
            this.TextStartDate.TabIndex = 4;
            this.TextStartDate.Value = resources.GetObject("TextStartDate.Value");
            // 
            // LabelStartDate
            // 
            this.LabelStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelStartDate.Location = new System.Drawing.Point(12, 134);
            this.LabelStartDate.Name = "LabelStartDate";
            this.LabelStartDate.Size = new System.Drawing.Size(110, 28);
            this.LabelStartDate.TabIndex = 98;
            this.LabelStartDate.Text = "集計期間";
            this.LabelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelStartDate.TextStringID = 273;
            // 
            // TextToLocationGroupCode
            // 
            this.TextToLocationGroupCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextToLocationGroupCode.CheckTextSearched = false;
            this.TextToLocationGroupCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextToLocationGroupCode.FieldDisplay = "GROUP_CODE";
            this.TextToLocationGroupCode.FieldName = "";
            this.TextToLocationGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextToLocationGroupCode.FoundIsValid = true;
            this.TextToLocationGroupCode.Location = new System.Drawing.Point(133, 106);
            this.TextToLocationGroupCode.MaxLength = 32;
            this.TextToLocationGroupCode.Name = "TextToLocationGroupCode";
            this.TextToLocationGroupCode.OldValue = null;
            this.TextToLocationGroupCode.Size = new System.Drawing.Size(100, 20);
            this.TextToLocationGroupCode.TabIndex = 3;
            this.TextToLocationGroupCode.TableName = "V_KTH03A_GROUP";
            this.TextToLocationGroupCode.TextDisplay = this.TextToLocationGroupName;
            this.TextToLocationGroupCode.UserTextLength = RALNOBEX.Controls.Buffer.EZInstance.TextControlLength.ItemCode;
            this.TextToLocationGroupCode.UserTrimMode = RALNOBEX.Controls.Buffer.EZInstance.TextControlTrimMode.All;
            this.TextToLocationGroupCode.Value = resources.GetObject("TextToLocationGroupCode.Value");
            // 
            // TextFromLocationGroupCode
            // 
            this.TextFromLocationGroupCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextFromLocationGroupCode.CheckTextSearched = false;
            this.TextFromLocationGroupCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextFromLocationGroupCode.FieldDisplay = "GROUP_CODE";
            this.TextFromLocationGroupCode.FieldName = "";
            this.TextFromLocationGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextFromLocationGroupCode.FoundIsValid = true;
            this.TextFromLocationGroupCode.Location = new System.Drawing.Point(133, 74);
            this.TextFromLocationGroupCode.MaxLength = 32;
            this.TextFromLocationGroupCode.Name = "TextFromLocationGroupCode";
            this.TextFromLocationGroupCode.OldValue = null;
            this.TextFromLocationGroupCode.Size = new System.Drawing.Size(100, 20);
            this.TextFromLocationGroupCode.TabIndex = 2;
            this.TextFromLocationGroupCode.TableName = "V_KTH03A_GROUP";
            this.TextFromLocationGroupCode.TextDisplay = this.TextFromLocationGroupName;
            this.TextFromLocationGroupCode.UserTextLength = RALNOBEX.Controls.Buffer.EZInstance.TextControlLength.ItemCode;
            this.TextFromLocationGroupCode.UserTrimMode = RALNOBEX.Controls.Buffer.EZInstance.TextControlTrimMode.All;
            this.TextFromLocationGroupCode.Value = resources.GetObject("TextFromLocationGroupCode.Value");
            // 
            // TextToLocationGroupName
            // 
            this.TextToLocationGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextToLocationGroupName.BackColor = System.Drawing.SystemColors.Control;
            this.TextToLocationGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextToLocationGroupName.CheckTextSearched = false;
            this.TextToLocationGroupName.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextToLocationGroupName.Enabled = false;
            this.TextToLocationGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextToLocationGroupName.ForeColor = System.Drawing.Color.Blue;
            this.TextToLocationGroupName.Location = new System.Drawing.Point(239, 110);
            this.TextToLocationGroupName.Name = "TextToLocationGroupName";
            this.TextToLocationGroupName.OldValue = null;
            this.TextToLocationGroupName.Size = new System.Drawing.Size(670, 13);
            this.TextToLocationGroupName.TabIndex = 90;
            this.TextToLocationGroupName.Value = resources.GetObject("TextToLocationGroupName.Value");
            // 
            // TextFromLocationGroupName
            // 
            this.TextFromLocationGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextFromLocationGroupName.BackColor = System.Drawing.SystemColors.Control;
            this.TextFromLocationGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextFromLocationGroupName.CheckTextSearched = false;
            this.TextFromLocationGroupName.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextFromLocationGroupName.Enabled = false;
            this.TextFromLocationGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextFromLocationGroupName.ForeColor = System.Drawing.Color.Blue;
            this.TextFromLocationGroupName.Location = new System.Drawing.Point(239, 78);
            this.TextFromLocationGroupName.Name = "TextFromLocationGroupName";
            this.TextFromLocationGroupName.OldValue = null;
            this.TextFromLocationGroupName.Size = new System.Drawing.Size(670, 13);
            this.TextFromLocationGroupName.TabIndex = 90;
            this.TextFromLocationGroupName.Value = resources.GetObject("TextFromLocationGroupName.Value");
            // 
            // LabelToLocationGroupCode
            // 
            this.LabelToLocationGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelToLocationGroupCode.Location = new System.Drawing.Point(12, 102);
            this.LabelToLocationGroupCode.Name = "LabelToLocationGroupCode";
            this.LabelToLocationGroupCode.Size = new System.Drawing.Size(110, 28);
            this.LabelToLocationGroupCode.TabIndex = 89;
            this.LabelToLocationGroupCode.Text = "ITEM_GROUP";
            this.LabelToLocationGroupCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelToLocationGroupCode.TextStringID = 1438;
            // 
            // LabelFromLocationGroupCode
            // 
            this.LabelFromLocationGroupCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LabelFromLocationGroupCode.Location = new System.Drawing.Point(12, 70);
            this.LabelFromLocationGroupCode.Name = "LabelFromLocationGroupCode";
            this.LabelFromLocationGroupCode.Size = new System.Drawing.Size(110, 28);
            this.LabelFromLocationGroupCode.TabIndex = 89;
            this.LabelFromLocationGroupCode.Text = "倉庫グループ";
            this.LabelFromLocationGroupCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelFromLocationGroupCode.TextStringID = 1437;
            // 
            // FormKTH03AViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "IT前残高 = 0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH03A";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
