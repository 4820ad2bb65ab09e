/*
 * Builds a filtered stock report from a date range and optional warehouse, item and customer
 * codes. The constructor fills the date boxes from the shared working dates. OnGenerateColumns
 * sets the column headings. OnMakeReport checks the dates, stores them back into the shared
 * working dates, builds DateTimeString and loads LocalTable through ReportDataAccess.
 * OnSendParameters passes DateTimeString and the filter descriptions to StimulReport, so those
 * values come from the last OnMakeReport run that got past its date check.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKTS02CViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private LabelControl label1;
        private LabelControl label2;
        private TextControl textCustomerName;
        private TextControl textItemName;
        private TextControl textWarehouseName;
        private TextSearch textCustomerCode;
        private TextSearch textItemCode;
        private TextSearch textWarehouseCode;
        private LabelControl label3;
        private TextDate textEndDate;
        private LabelControl label4;
        private TextDate textStartDate;
        private LabelControl label5;
        private LabelControl label6;
        private TextOption textOrderBy;
        private LabelControl label7;


        /// <summary>
        /// InitializeComponent has to run first because it creates the date boxes; setting their
        /// Value before that would dereference null fields.
        /// </summary>
        public FormKTS02CViewer()
            : base()
        {
            InitializeComponent();

            textStartDate.Value = EZInstance.StartWorkingDate;
            textEndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from stacking duplicate entries. It then tags
            // customer_code as the local-language column and customer_EN as the foreign-language
            // one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "customer_code"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "customer_EN"));
            // Each row holds a field name, a heading, a "true"/"false" string flag and a numeric
            // format or null. Headings joined with "\r\n" span several lines; stock_name, for
            // example, gets a two-line heading from texts 552 and 1249.
            LocalColNames = new object[][]{
                new object[4] { "mat_date", EZInstance.GetTextString(1958, false) + "\r\n" + EZInstance.GetTextString(644, true), "false", null },
                new object[4] { "customer_code", EZInstance.GetTextString(1958, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), "false", null },
                new object[4] { "customer_EN", EZInstance.GetTextString(1958, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), "false", null },
                new object[4] { "item_code", EZInstance.GetTextString(1243, true), "true", null },
                new object[4] { "stock_name", EZInstance.GetTextString(552, false) + "\r\n" + EZInstance.GetTextString(1249, true), "true", EZInstance.TextNumericFormat.LocalAmount },
                new object[4] { "out_name", EZInstance.GetTextString(552, false) + "\r\n" + EZInstance.GetTextString(1757, true), "true", EZInstance.TextNumericFormat.LocalAmount },
                new object[4] { "in_name", EZInstance.GetTextString(552, false) + "\r\n" + EZInstance.GetTextString(414, true), "true", EZInstance.TextNumericFormat.LocalAmount },
                new object[4] { "out_count", EZInstance.GetTextString(1227, true), "true", EZInstance.TextNumericFormat.IntNumber },
                new object[4] { "ex_price", EZInstance.GetTextString(1400, true), "true", EZInstance.TextNumericFormat.LocalAmount },
                new object[4] { "stock_class", EZInstance.GetTextString(554, false) + "\r\n" + EZInstance.GetTextString(1249, true), "true", EZInstance.TextNumericFormat.LocalAmount },
                new object[4] { "out_class", EZInstance.GetTextString(554, false) + "\r\n" + EZInstance.GetTextString(1757, true), "true", EZInstance.TextNumericFormat.LocalAmount },
                new object[4] { "in_class", EZInstance.GetTextString(554, false) + "\r\n" + EZInstance.GetTextString(414, true), "true", EZInstance.TextNumericFormat.LocalAmount }
                };

            // Runs only after both column lists have been refilled.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Saving the range into the shared working dates makes the next viewer open with it,
            // because the constructor reads these values back. An empty date box makes no report.
            if (!(textStartDate.Value is DateTime) || !(textEndDate.Value is DateTime))
            {
                // Returning here also skips base.OnMakeReport, so LocalTable and DateTimeString
                // keep whatever the previous run left.
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)textStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)textEndDate.Value;

            // Each date is written as yyyy-MM-dd and placed after its report label, with ": "
            // between all four parts.
            DateTimeString = EZInstance.GetReportString(273) + ": " +
                String.Format("{0:yyyy-MM-dd}", textStartDate.Value) + ": " +
                EZInstance.GetReportString(1322) + ": " +
                String.Format("{0:yyyy-MM-dd}", textEndDate.Value);

            NorvaVel.ReportDataAccess dataAccess = new NorvaVel.ReportDataAccess();
            // The filter boxes' values go to the query as they are, so an empty code box sends its
            // empty value. The argument "M" is fixed for this form.
            LocalTable = dataAccess.KTS02_Get(EZInstance.Subsidiaries,
                textStartDate.Value,
                textEndDate.Value,
                textCustomerCode.Value,
                textWarehouseCode.Value,
                textItemCode.Value,
                textOrderBy.Value,
                "M",
                EZInstance.DefLanguage);

            // Called after LocalTable is assigned, so the base step sees the newly loaded rows.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is the condition text built in OnMakeReport.
            StimulReport["Condition"] = DateTimeString;
            StimulReport["StartDate"] = textStartDate.Value;
            StimulReport["EndDate"] = textEndDate.Value;


            // Each filter line is sent only when its code box holds text. Each line ends with
            // "\r\n" so the lines stack when the report prints them one after another.
            if (!String.IsNullOrEmpty(textCustomerCode.Value.ToString()))
            {
                // Layout is label, ": ", the name merged with the looked-up field, ": ", then the
                // code.
                StimulReport["Customer"] = EZInstance.GetReportString(323) + ": " +
                    EZInstance.MergeReportString(textCustomerName.Value,
                        textCustomerCode.GetFieldData("customer_name")) +
                        ": " + textCustomerCode.Value + "\r\n";
            }

            if (!String.IsNullOrEmpty(textWarehouseCode.Value.ToString()))
            {
                StimulReport["Warehouse"] = EZInstance.GetReportString(1238) + ": " +
                    EZInstance.MergeReportString(textWarehouseName.Value,
                    textWarehouseCode.GetFieldData("warehouse_name")) + ": " +
                    textWarehouseCode.Value + "\r\n";
            }

            if (!String.IsNullOrEmpty(textItemCode.Value.ToString()))
            {
                StimulReport["Item"] = EZInstance.GetReportString(1397) + ": " +
                    EZInstance.MergeReportString(textItemName.Value,
                    textItemCode.GetFieldData("customer_EN")) + ": " + textItemCode.Value + "\r\n";
            }
        }

        #region Do Not Modify Code
        //do not modify this code
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each code search box is linked through TextDisplay to a disabled, blue name box beside
        /// it and looks up its own table. The date boxes use the 0000-00-00 mask. The ordering
        /// option starts on its first choice, and rows matching BALANCE_QTY = 0 are drawn in bold.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS02CViewer));
            RALNOBEX.PublicClass.DynamicFontColorClass dynamicFontColor1 = new RALNOBEX.PublicClass.DynamicFontColorClass();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.textWarehouseName = new RALNOBEX.Controls.TextControl();
            this.textWarehouseCode = new RALNOBEX.Controls.TextSearch();
            this.textItemCode = new RALNOBEX.Controls.TextSearch();
            this.textItemName = new RALNOBEX.Controls.TextControl();
            this.label3 = new RALNOBEX.Controls.LabelControl();
            this.textCustomerCode = new RALNOBEX.Controls.TextSearch();
            this.textCustomerName = new RALNOBEX.Controls.TextControl();
            this.textEndDate = new RALNOBEX.Controls.TextDate();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.textStartDate = new RALNOBEX.Controls.TextDate();
            this.label5 = new RALNOBEX.Controls.LabelControl();
            this.label6 = new RALNOBEX.Controls.LabelControl();
            this.textOrderBy = new RALNOBEX.Controls.TextOption();
            this.label7 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.label6);
            this.ReportContainer.Panel1.Controls.Add(this.textOrderBy);
            this.ReportContainer.Panel1.Controls.Add(this.label7);
            this.ReportContainer.Panel1.Controls.Add(this.textEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.label4);
            this.ReportContainer.Panel1.Controls.Add(this.textStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.label5);
            this.ReportContainer.Panel1.Controls.Add(this.textCustomerName);
            this.ReportContainer.Panel1.Controls.Add(this.textItemName);
            this.ReportContainer.Panel1.Controls.Add(this.textWarehouseName);
            this.ReportContainer.Panel1.Controls.Add(this.textCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.textItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.textWarehouseCode);
            this.ReportContainer.Panel1.Controls.Add(this.label3);
            this.ReportContainer.Panel1.Controls.Add(this.label2);
            this.ReportContainer.Panel1.Controls.Add(this.label1);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 28);
            this.label1.TabIndex = 3;
            this.label1.Text = "거래처";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 1482;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 28);
            this.label2.TabIndex = 0;
            this.label2.Text = "창고";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 1481;
            // 
            // textWarehouseName
            // 
            this.textWarehouseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textWarehouseName.BackColor = System.Drawing.SystemColors.Control;
            this.textWarehouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textWarehouseName.CheckTextSearched = false;
            this.textWarehouseName.Enabled = false;
            this.textWarehouseName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textWarehouseName.ForeColor = System.Drawing.Color.Blue;
            this.textWarehouseName.Location = new System.Drawing.Point(229, 14);
            this.textWarehouseName.Name = "textWarehouseName";
            this.textWarehouseName.OldValue = null;
            this.textWarehouseName.Size = new System.Drawing.Size(670, 13);
            this.textWarehouseName.TabIndex = 2;
            this.textWarehouseName.Value = resources.GetObject("textWarehouseName.Value");
            // 
            // textWarehouseCode
            // 
            this.textWarehouseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textWarehouseCode.CheckTextSearched = false;
            this.textWarehouseCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textWarehouseCode.EmptyIsValid = true;
            this.textWarehouseCode.FieldDisplay = "in_out_name";
            this.textWarehouseCode.FieldName = "";
            this.textWarehouseCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textWarehouseCode.FoundIsValid = true;
            this.textWarehouseCode.Location = new System.Drawing.Point(123, 10);
            this.textWarehouseCode.MaxLength = 32;
            this.textWarehouseCode.Name = "textCustomerCode";
            this.textWarehouseCode.OldValue = null;
            this.textWarehouseCode.Size = new System.Drawing.Size(100, 20);
            this.textWarehouseCode.TabIndex = 1;
            this.textWarehouseCode.TableName = "stock_warehouse";
            this.textWarehouseCode.TextDisplay = this.textWarehouseName;
            this.textWarehouseCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textWarehouseCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textWarehouseCode.Value = resources.GetObject("textCustomerCode.Value");
            // 
            // textItemCode
            // 
            this.textItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textItemCode.CheckTextSearched = false;
            this.textItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textItemCode.EmptyIsValid = true;
            this.textItemCode.FieldDisplay = "customer_code";
            this.textItemCode.FieldName = "";
            this.textItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textItemCode.FoundIsValid = true;
            this.textItemCode.Location = new System.Drawing.Point(123, 42);
            this.textItemCode.MaxLength = 32;
            this.textItemCode.Name = "textItemCode";
            this.textItemCode.OldValue = null;
            this.textItemCode.Size = new System.Drawing.Size(100, 20);
            this.textItemCode.TabIndex = 4;
            this.textItemCode.TableName = "stock_mat_info";
            this.textItemCode.TextDisplay = this.textItemName;
            this.textItemCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textItemCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textItemCode.Value = resources.GetObject("textItemCode.Value");
            // 
            // textItemName
            // 
            this.textItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textItemName.BackColor = System.Drawing.SystemColors.Control;
            this.textItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textItemName.CheckTextSearched = false;
            this.textItemName.Enabled = false;
            this.textItemName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textItemName.ForeColor = System.Drawing.Color.Blue;
            this.textItemName.Location = new System.Drawing.Point(229, 46);
            this.textItemName.Name = "textItemName";
            this.textItemName.OldValue = null;
            this.textItemName.Size = new System.Drawing.Size(670, 13);
            this.textItemName.TabIndex = 5;
            this.textItemName.Value = resources.GetObject("textItemName.Value");
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 28);
            this.label3.TabIndex = 6;
            this.label3.Text = "품목";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 1241;
            // 
            // textCustomerName
            // 
            this.textCustomerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCustomerName.BackColor = System.Drawing.SystemColors.Control;
            this.textCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textCustomerName.CheckTextSearched = false;
            this.textCustomerName.Enabled = false;
            this.textCustomerName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCustomerName.ForeColor = System.Drawing.Color.Blue;
            this.textCustomerName.Location = new System.Drawing.Point(229, 78);
            this.textCustomerName.Name = "textCustomerName";
            this.textCustomerName.OldValue = null;
            this.textCustomerName.Size = new System.Drawing.Size(670, 13);
            this.textCustomerName.TabIndex = 8;
            this.textCustomerName.Value = resources.GetObject("textCustomerName.Value");
            // 
            // textCustomerCode
            // 
            this.textCustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textCustomerCode.CheckTextSearched = false;
            this.textCustomerCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.textCustomerCode.EmptyIsValid = true;
            this.textCustomerCode.FieldDisplay = "customer_name";
            this.textCustomerCode.FieldName = "";
            this.textCustomerCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textCustomerCode.FoundIsValid = true;
            this.textCustomerCode.Location = new System.Drawing.Point(123, 74);
            this.textCustomerCode.MaxLength = 32;
            this.textCustomerCode.Name = "textWarehouseCode";
            this.textCustomerCode.OldValue = null;
            this.textCustomerCode.Size = new System.Drawing.Size(100, 20);
            this.textCustomerCode.TabIndex = 7;
            this.textCustomerCode.TableName = "stock_customer_info";
            this.textCustomerCode.TextDisplay = this.textCustomerName;
            this.textCustomerCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textCustomerCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textCustomerCode.Value = resources.GetObject("textWarehouseCode.Value");
            // 
            // textEndDate
            // 
            this.textEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textEndDate.Location = new System.Drawing.Point(351, 106);
            this.textEndDate.Mask = "0000-00-00";
            this.textEndDate.Name = "textEndDate";
            this.textEndDate.OldValue = null;
            this.textEndDate.Size = new System.Drawing.Size(100, 20);
            this.textEndDate.TabIndex = 12;
            this.textEndDate.Value = resources.GetObject("textEndDate.Value");
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label4.Location = new System.Drawing.Point(245, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 28);
            this.label4.TabIndex = 11;
            this.label4.Text = "일자(~)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.TextStringID = 272;
            // 
            // textStartDate
            // 
            this.textStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textStartDate.Location = new System.Drawing.Point(123, 106);
            this.textStartDate.Mask = "0000-00-00";
            this.textStartDate.Name = "textStartDate";
            this.textStartDate.OldValue = null;
            this.textStartDate.Size = new System.Drawing.Size(100, 20);
            this.textStartDate.TabIndex = 10;
            this.textStartDate.Value = resources.GetObject("textStartDate.Value");
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.Location = new System.Drawing.Point(12, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 28);
            this.label5.TabIndex = 9;
            this.label5.Text = "일자(~)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 273;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(602, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(300, 28);
            this.label6.TabIndex = 15;
            this.label6.Text = "※ 출고일자 기준";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.TextStringID = 1834;
            // 
            // textOrderBy
            // 
            this.textOrderBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textOrderBy.CheckTextSearched = false;
            this.textOrderBy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textOrderBy.InputMask = "+전파일|+제품별";
            this.textOrderBy.Location = new System.Drawing.Point(574, 106);
            this.textOrderBy.Name = "textOrderBy";
            this.textOrderBy.OldValue = null;
            this.textOrderBy.Size = new System.Drawing.Size(22, 20);
            this.textOrderBy.TabIndex = 14;
            this.textOrderBy.Text = "전파일";
            this.textOrderBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textOrderBy.Value = "전파일";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label7.Location = new System.Drawing.Point(468, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 28);
            this.label7.TabIndex = 13;
            this.label7.Text = "조회형태";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label7.TextStringID = 1835;
            // 
            // FormKTS02CViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColor1.DynamicFontColorCondition = "BALANCE_QTY = 0";
            dynamicFontColor1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor1);
            this.Name = "FormKTS02CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        //do not modify this code
        #endregion
    }
}
