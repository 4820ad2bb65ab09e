/*
 * Shows a report built from a date range, four code filters and a Y/N detail option. It fetches
 * the report table through ReportDataAccess.VTH04D_Get and passes the filter text to the report.
 * The inherited FormReportViewer hooks do the work in order: OnGenerateColumns defines the
 * columns, OnMakeReport checks the dates, writes them back to the shared EZInstance working dates
 * and loads LocalTable, and OnSendParameters fills the report variables. The constructor reads the
 * working dates and every successful run overwrites them, so a form built after a run starts from
 * that run's range.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormVTH04DViewer : FormReportViewer
    {
        public FormVTH04DViewer()
        {
            InitializeComponent();

            // txtTo holds the start of the range and txtFrom the end, and OnMakeReport reads and
            // writes them in this same pairing. Changing the pairing here alone would invert the
            // range.
            txtTo.Value = EZInstance.StartWorkingDate;
            txtFrom.Value  = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding the two language columns twice.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "FINISHED_GOODS_INTO_PROD_14A_L"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FINISHED_GOODS_INTO_PROD_14A_F"));
            // Each row holds the column name, the header text, a type name and a numeric format,
            // with null for text columns. Headers join two localized strings with a dot. For
            // BEGIN_QUANTITY, text 552 and text 335 give "<552>.<335>", and only the second call
            // passes true.
            LocalColNames = new object[][]
            {
                new object[] { "ACCOUNT_CODE", EZInstance.GetTextString(340, false) + "." + EZInstance.GetTextString(644, true), "VarChar", null},

                new object[] { "ITEM_CODE", EZInstance.GetTextString(340, false) + "." 
                    + EZInstance.GetTextString(1184, false)
                    + "." + EZInstance.GetTextString(622, true), "VarChar", null},
                new object[] { "ITEM_NAME", EZInstance.GetTextString(340, false) + "." 
                    + EZInstance.GetTextString(1184, false) + "."
                    + EZInstance.GetTextString(623, true), "VarChar", null},

                new object[] { "VOUCHER_REF", EZInstance.GetTextString(340, false) + "." + EZInstance.GetTextString(334, true), "VarChar", null},
                new object[] { "BEGIN_QUANTITY", EZInstance.GetTextString(552, false) + "." + EZInstance.GetTextString(335, true), "Float", EZInstance.TextNumericFormat.Quantity},
                new object[] { "BEGIN_LOCAL_AMOUNT", EZInstance.GetTextString(552, false) + "." + EZInstance.GetTextString(337, true), "Float", EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "IN_QUANTITY", EZInstance.GetTextString(1901, false) + "." + EZInstance.GetTextString(335, true), "Float", EZInstance.TextNumericFormat.Quantity},
                new object[] { "IN_LOCAL_AMOUNT", EZInstance.GetTextString(1901, false) + "." + EZInstance.GetTextString(337, true), "Float", EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "OUT_QUANTITY", EZInstance.GetTextString(1947, false) + "." + EZInstance.GetTextString(335, true), "Float", EZInstance.TextNumericFormat.Quantity},
                new object[] { "OUT_LOCAL_AMOUNT", EZInstance.GetTextString(1947, false) + "." + EZInstance.GetTextString(337, true), "Float", EZInstance.TextNumericFormat.LocalAmount},
                new object[] { "END_QUANTITY", EZInstance.GetTextString(21, false) + "." + EZInstance.GetTextString(335, true), "Float", EZInstance.TextNumericFormat.Quantity},
                new object[] { "END_LOCAL_AMOUNT", EZInstance.GetTextString(21, false) + "." + EZInstance.GetTextString(337, true), "Float", EZInstance.TextNumericFormat.LocalAmount},
            };
            // Runs after LocalColNames is assigned, so the base builds its columns from these
            // definitions.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // If either date box holds no DateTime, the run stops silently and LocalTable and the
            // working dates stay as they were.
            if (!(txtTo.Value is DateTime) || !(txtFrom.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)txtTo.Value;
            EZInstance.EndWorkingDate = (DateTime)txtFrom.Value;

            // Header line in the form "<text 273>: dd/MM/yyyy <text 1322>: dd/MM/yyyy". The format
            // string is fixed, so it does not follow the current culture.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", txtTo.Value) + " " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", txtFrom.Value);

            NorvaVel.ReportDataAccess RDA;
            RDA = new NorvaVel.ReportDataAccess();
            // Arguments are positional: subsidiaries, start, end, the account, product, item and
            // department search values, the Y/N flag, then the language. Reordering them changes
            // which filter the query applies to which column.
            LocalTable = RDA.VTH04D_Get(EZInstance.Subsidiaries
                , txtTo.Value
                , txtFrom.Value
                , txtAccountCodeFrom.Value
                , txtProductCodeTo.Value
                , txtItemCodeTo.Value
                , txtDepartmentCodeTo.Value
                , txtShowDetail.Value
                , EZInstance.DefLanguage);
            // Runs after LocalTable is assigned, so the base works on the freshly fetched data.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // Gửi các điều kiện lọc ra Report
            StimulReport["DateTimeString"] = DateTimeString;
            // Each condition is set only when its code box is non-empty, as "label: merged name
            // [code]; ". The merged name comes from the name box and a field looked up on the
            // search box. An empty filter leaves its report variable untouched.
            if (!string.IsNullOrEmpty(txtProductCodeTo.Value.ToString()))
                StimulReport["Condition_Account"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(txtProductCodeName.Value, txtProductCodeTo.GetFieldData("ACCOUNT_NAME")) + " [" + txtProductCodeTo.Value + "]; ";

            if (!string.IsNullOrEmpty(txtAccountCodeFrom.Value.ToString()))
                StimulReport["Condition_Item"] = EZInstance.GetReportString(426) + ": " + EZInstance.MergeReportString(txtAccountCodeName.Value, txtAccountCodeFrom.GetFieldData("ITEM_NAME")) + " [" + txtAccountCodeFrom.Value + "]; ";

            if (!string.IsNullOrEmpty(txtItemCodeTo.Value.ToString()))
                StimulReport["Condition_DepartmentCode"] = EZInstance.GetReportString(340) + ": " + EZInstance.MergeReportString(txtItemCodeName.Value, txtItemCodeTo.GetFieldData("DEPARTMENT_NAME")) + " [" + txtItemCodeTo.Value + "]; ";

            if (!string.IsNullOrEmpty(txtDepartmentCodeTo.Value.ToString()))
                StimulReport["Condition_ProductCode"] = EZInstance.GetReportString(954) + ": " + EZInstance.MergeReportString(txtDepartmentCodeName.Value, txtDepartmentCodeTo.GetFieldData("PRODUCT_NAME")) + " [" + txtDepartmentCodeTo.Value + "]; ";
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes components only on explicit disposal, not from a finalizer, and always
            // defers to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl txtAccountCodeName;
        /// <summary>
        /// Each TextSearch below shows its found name in the TextControl linked through
        /// TextDisplay. OnSendParameters reads both of them.
        /// </summary>
        private RALNOBEX.Controls.TextSearch txtAccountCodeFrom;
        private RALNOBEX.Controls.LabelControl lblAccountCodeFrom;
        private RALNOBEX.Controls.TextDate txtFrom;
        private RALNOBEX.Controls.LabelControl lblFrom;
        private RALNOBEX.Controls.TextDate txtTo;
        private RALNOBEX.Controls.LabelControl lblTo;
        private RALNOBEX.Controls.TextControl txtDepartmentCodeName;
        private RALNOBEX.Controls.TextSearch txtDepartmentCodeTo;
        private RALNOBEX.Controls.LabelControl lblDepartmentCodeTo;
        private RALNOBEX.Controls.TextControl txtProductCodeName;
        private RALNOBEX.Controls.TextSearch txtProductCodeTo;
        private RALNOBEX.Controls.LabelControl lblProductCodeTo;
        private RALNOBEX.Controls.TextControl txtItemCodeName;
        private RALNOBEX.Controls.TextSearch txtItemCodeTo;
        private RALNOBEX.Controls.LabelControl lblItemCodeTo;
        private RALNOBEX.Controls.LabelControl lblItemCodeFrom;
        /// <summary>
        /// Y/N option sent to VTH04D_Get as the detail flag. It starts as "N".
        /// </summary>
        private RALNOBEX.Controls.TextOption txtShowDetail;
        private RALNOBEX.Controls.LabelControl lblForeignDetail;

        /// <summary>
        /// Hàm xử lí giao diện
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH04DViewer));
            PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtAccountCodeName = new RALNOBEX.Controls.TextControl();
            this.txtAccountCodeFrom = new RALNOBEX.Controls.TextSearch();
            this.lblAccountCodeFrom = new RALNOBEX.Controls.LabelControl();
            this.txtFrom = new RALNOBEX.Controls.TextDate();
            this.lblFrom = new RALNOBEX.Controls.LabelControl();
            this.txtTo = new RALNOBEX.Controls.TextDate();
            this.lblTo = new RALNOBEX.Controls.LabelControl();
            this.txtDepartmentCodeName = new RALNOBEX.Controls.TextControl();
            this.txtDepartmentCodeTo = new RALNOBEX.Controls.TextSearch();
            this.lblDepartmentCodeTo = new RALNOBEX.Controls.LabelControl();
            this.txtProductCodeName = new RALNOBEX.Controls.TextControl();
            this.txtProductCodeTo = new RALNOBEX.Controls.TextSearch();
            this.lblProductCodeTo = new RALNOBEX.Controls.LabelControl();
            this.lblItemCodeFrom = new RALNOBEX.Controls.LabelControl();
            this.txtItemCodeTo = new RALNOBEX.Controls.TextSearch();
            this.txtItemCodeName = new RALNOBEX.Controls.TextControl();
            this.lblItemCodeTo = new RALNOBEX.Controls.LabelControl();
            this.txtShowDetail = new RALNOBEX.Controls.TextOption();
            this.lblForeignDetail = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblItemCodeTo);
            this.ReportContainer.Panel1.Controls.Add(this.txtShowDetail);
            this.ReportContainer.Panel1.Controls.Add(this.lblForeignDetail);
            this.ReportContainer.Panel1.Controls.Add(this.txtProductCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.txtProductCodeTo);
            this.ReportContainer.Panel1.Controls.Add(this.lblProductCodeTo);
            this.ReportContainer.Panel1.Controls.Add(this.txtDepartmentCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.txtDepartmentCodeTo);
            this.ReportContainer.Panel1.Controls.Add(this.lblDepartmentCodeTo);
            this.ReportContainer.Panel1.Controls.Add(this.txtFrom);
            this.ReportContainer.Panel1.Controls.Add(this.lblFrom);
            this.ReportContainer.Panel1.Controls.Add(this.txtTo);
            this.ReportContainer.Panel1.Controls.Add(this.lblTo);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.txtAccountCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemCodeTo);
            this.ReportContainer.Panel1.Controls.Add(this.lblItemCodeFrom);
            this.ReportContainer.Panel1.Controls.Add(this.txtAccountCodeFrom);
            this.ReportContainer.Panel1.Controls.Add(this.lblAccountCodeFrom);
            this.ReportContainer.SplitterDistance = 200;
            this.ReportContainer.TabIndex = 0;
            // 
            // txtAccountCodeName
            // 
            this.txtAccountCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccountCodeName.BackColor = System.Drawing.SystemColors.Control;
            this.txtAccountCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccountCodeName.CheckTextSearched = false;
            this.txtAccountCodeName.Enabled = false;
            this.txtAccountCodeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAccountCodeName.ForeColor = System.Drawing.Color.Blue;
            this.txtAccountCodeName.Location = new System.Drawing.Point(229, 78);
            this.txtAccountCodeName.Name = "txtAccountCodeName";
            this.txtAccountCodeName.OldValue = null;
            this.txtAccountCodeName.Size = new System.Drawing.Size(670, 13);
            this.txtAccountCodeName.TabIndex = 7;
            this.txtAccountCodeName.Value = resources.GetObject("txtAccountCodeName.Value");
            // 
            // txtAccountCodeFrom
            // 
            this.txtAccountCodeFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccountCodeFrom.CheckTextSearched = false;
            this.txtAccountCodeFrom.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtAccountCodeFrom.EmptyIsValid = true;
            this.txtAccountCodeFrom.FieldDisplay = "ACCOUNT_CODE";
            this.txtAccountCodeFrom.FieldName = "";
            this.txtAccountCodeFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtAccountCodeFrom.FoundIsValid = true;
            this.txtAccountCodeFrom.Location = new System.Drawing.Point(123, 74);
            this.txtAccountCodeFrom.MaxLength = 32;
            this.txtAccountCodeFrom.Name = "txtAccountCodeFrom";
            this.txtAccountCodeFrom.OldValue = null;
            this.txtAccountCodeFrom.Size = new System.Drawing.Size(100, 20);
            this.txtAccountCodeFrom.TabIndex = 3;
            this.txtAccountCodeFrom.TableName = "at0002";
            this.txtAccountCodeFrom.TextDisplay = this.txtAccountCodeName;
            this.txtAccountCodeFrom.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtAccountCodeFrom.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtAccountCodeFrom.Value = resources.GetObject("txtAccountCodeFrom.Value");
            // 
            // lblAccountCodeFrom
            // 
            this.lblAccountCodeFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAccountCodeFrom.Location = new System.Drawing.Point(12, 70);
            this.lblAccountCodeFrom.Name = "lblAccountCodeFrom";
            this.lblAccountCodeFrom.Size = new System.Drawing.Size(100, 28);
            this.lblAccountCodeFrom.TabIndex = 87;
            this.lblAccountCodeFrom.Text = "Tài khoản";
            this.lblAccountCodeFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccountCodeFrom.TextStringID = 426;
            // 
            // txtFrom
            // 
            this.txtFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFrom.Location = new System.Drawing.Point(351, 10);
            this.txtFrom.Mask = "00/00/0000";
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.OldValue = null;
            this.txtFrom.Size = new System.Drawing.Size(100, 20);
            this.txtFrom.TabIndex = 1;
            this.txtFrom.Value = resources.GetObject("txtFrom.Value");
            // 
            // lblFrom
            // 
            this.lblFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFrom.Location = new System.Drawing.Point(245, 6);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(100, 28);
            this.lblFrom.TabIndex = 97;
            this.lblFrom.Text = "Đến ngày";
            this.lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFrom.TextStringID = 272;
            // 
            // txtTo
            // 
            this.txtTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTo.Location = new System.Drawing.Point(123, 10);
            this.txtTo.Mask = "00/00/0000";
            this.txtTo.Name = "txtTo";
            this.txtTo.OldValue = null;
            this.txtTo.Size = new System.Drawing.Size(100, 20);
            this.txtTo.TabIndex = 0;
            this.txtTo.Value = resources.GetObject("txtTo.Value");
            // 
            // lblTo
            // 
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTo.Location = new System.Drawing.Point(12, 6);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(100, 28);
            this.lblTo.TabIndex = 98;
            this.lblTo.Text = "Từ ngày";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTo.TextStringID = 273;
            // 
            // txtDepartmentCodeName
            // 
            this.txtDepartmentCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepartmentCodeName.BackColor = System.Drawing.SystemColors.Control;
            this.txtDepartmentCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDepartmentCodeName.CheckTextSearched = false;
            this.txtDepartmentCodeName.Enabled = false;
            this.txtDepartmentCodeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDepartmentCodeName.ForeColor = System.Drawing.Color.Blue;
            this.txtDepartmentCodeName.Location = new System.Drawing.Point(229, 142);
            this.txtDepartmentCodeName.Name = "txtDepartmentCodeName";
            this.txtDepartmentCodeName.OldValue = null;
            this.txtDepartmentCodeName.Size = new System.Drawing.Size(670, 13);
            this.txtDepartmentCodeName.TabIndex = 5;
            this.txtDepartmentCodeName.Value = resources.GetObject("txtDepartmentCodeName.Value");
            // 
            // txtDepartmentCodeTo
            // 
            this.txtDepartmentCodeTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDepartmentCodeTo.CheckTextSearched = false;
            this.txtDepartmentCodeTo.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtDepartmentCodeTo.EmptyIsValid = true;
            this.txtDepartmentCodeTo.FieldDisplay = "DEPARTMENT_CODE";
            this.txtDepartmentCodeTo.FieldName = "";
            this.txtDepartmentCodeTo.FirstFilter = "DEPARTMENT_TYPE = 0";
            this.txtDepartmentCodeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDepartmentCodeTo.FoundIsValid = true;
            this.txtDepartmentCodeTo.Location = new System.Drawing.Point(123, 138);
            this.txtDepartmentCodeTo.MaxLength = 32;
            this.txtDepartmentCodeTo.Name = "txtDepartmentCodeTo";
            this.txtDepartmentCodeTo.OldValue = null;
            this.txtDepartmentCodeTo.Size = new System.Drawing.Size(100, 20);
            this.txtDepartmentCodeTo.TabIndex = 5;
            this.txtDepartmentCodeTo.TableName = "SDEPARTMENT";
            this.txtDepartmentCodeTo.TextDisplay = this.txtDepartmentCodeName;
            this.txtDepartmentCodeTo.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtDepartmentCodeTo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtDepartmentCodeTo.Value = resources.GetObject("txtDepartmentCodeTo.Value");
            // 
            // lblDepartmentCodeTo
            // 
            this.lblDepartmentCodeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDepartmentCodeTo.Location = new System.Drawing.Point(12, 134);
            this.lblDepartmentCodeTo.Name = "lblDepartmentCodeTo";
            this.lblDepartmentCodeTo.Size = new System.Drawing.Size(100, 28);
            this.lblDepartmentCodeTo.TabIndex = 105;
            this.lblDepartmentCodeTo.Text = "Bộ phận";
            this.lblDepartmentCodeTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDepartmentCodeTo.TextStringID = 427;
            // 
            // txtProductCodeName
            // 
            this.txtProductCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductCodeName.BackColor = System.Drawing.SystemColors.Control;
            this.txtProductCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProductCodeName.CheckTextSearched = false;
            this.txtProductCodeName.Enabled = false;
            this.txtProductCodeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtProductCodeName.ForeColor = System.Drawing.Color.Blue;
            this.txtProductCodeName.Location = new System.Drawing.Point(229, 46);
            this.txtProductCodeName.Name = "txtProductCodeName";
            this.txtProductCodeName.OldValue = null;
            this.txtProductCodeName.Size = new System.Drawing.Size(670, 13);
            this.txtProductCodeName.TabIndex = 9;
            this.txtProductCodeName.Value = resources.GetObject("txtProductCodeName.Value");
            // 
            // txtProductCodeTo
            // 
            this.txtProductCodeTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductCodeTo.CheckTextSearched = false;
            this.txtProductCodeTo.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtProductCodeTo.EmptyIsValid = true;
            this.txtProductCodeTo.FieldDisplay = "PRODUCT_CODE";
            this.txtProductCodeTo.FieldName = "";
            this.txtProductCodeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtProductCodeTo.FoundIsValid = true;
            this.txtProductCodeTo.Location = new System.Drawing.Point(123, 42);
            this.txtProductCodeTo.MaxLength = 32;
            this.txtProductCodeTo.Name = "txtProductCodeTo";
            this.txtProductCodeTo.OldValue = null;
            this.txtProductCodeTo.Size = new System.Drawing.Size(100, 20);
            this.txtProductCodeTo.TabIndex = 2;
            this.txtProductCodeTo.TableName = "SPRODUCT";
            this.txtProductCodeTo.TextDisplay = this.txtProductCodeName;
            this.txtProductCodeTo.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtProductCodeTo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtProductCodeTo.Value = resources.GetObject("txtProductCodeTo.Value");
            // 
            // lblProductCodeTo
            // 
            this.lblProductCodeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblProductCodeTo.Location = new System.Drawing.Point(12, 38);
            this.lblProductCodeTo.Name = "lblProductCodeTo";
            this.lblProductCodeTo.Size = new System.Drawing.Size(100, 28);
            this.lblProductCodeTo.TabIndex = 108;
            this.lblProductCodeTo.Text = "Mã sản phẩm";
            this.lblProductCodeTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProductCodeTo.TextStringID = 425;
            // 
            // lblItemCodeFrom
            // 
            this.lblItemCodeFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblItemCodeFrom.Location = new System.Drawing.Point(12, 102);
            this.lblItemCodeFrom.Name = "lblItemCodeFrom";
            this.lblItemCodeFrom.Size = new System.Drawing.Size(100, 28);
            this.lblItemCodeFrom.TabIndex = 87;
            this.lblItemCodeFrom.Text = "Mã hàng hóa";
            this.lblItemCodeFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemCodeFrom.TextStringID = 332;
            // 
            // txtItemCodeTo
            // 
            this.txtItemCodeTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCodeTo.CheckTextSearched = false;
            this.txtItemCodeTo.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemCodeTo.EmptyIsValid = true;
            this.txtItemCodeTo.FieldDisplay = "ITEM_CODE";
            this.txtItemCodeTo.FieldName = "";
            this.txtItemCodeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemCodeTo.FoundIsValid = true;
            this.txtItemCodeTo.Location = new System.Drawing.Point(123, 106);
            this.txtItemCodeTo.MaxLength = 32;
            this.txtItemCodeTo.Name = "txtItemCodeTo";
            this.txtItemCodeTo.OldValue = null;
            this.txtItemCodeTo.Size = new System.Drawing.Size(100, 20);
            this.txtItemCodeTo.TabIndex = 4;
            this.txtItemCodeTo.TableName = "SITEM";
            this.txtItemCodeTo.TextDisplay = this.txtItemCodeName;
            this.txtItemCodeTo.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCodeTo.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemCodeTo.Value = resources.GetObject("txtItemCodeTo.Value");
            // 
            // txtItemCodeName
            // 
            this.txtItemCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemCodeName.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemCodeName.CheckTextSearched = false;
            this.txtItemCodeName.Enabled = false;
            this.txtItemCodeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtItemCodeName.ForeColor = System.Drawing.Color.Blue;
            this.txtItemCodeName.Location = new System.Drawing.Point(229, 110);
            this.txtItemCodeName.Name = "txtItemCodeName";
            this.txtItemCodeName.OldValue = null;
            this.txtItemCodeName.Size = new System.Drawing.Size(670, 13);
            this.txtItemCodeName.TabIndex = 7;
            this.txtItemCodeName.Value = resources.GetObject("txtItemCodeName.Value");
            // 
            // lblItemCodeTo
            // 
            this.lblItemCodeTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblItemCodeTo.ForeColor = System.Drawing.Color.Blue;
            this.lblItemCodeTo.Location = new System.Drawing.Point(151, 166);
            this.lblItemCodeTo.Name = "lblItemCodeTo";
            this.lblItemCodeTo.Size = new System.Drawing.Size(400, 28);
            this.lblItemCodeTo.TabIndex = 114;
            this.lblItemCodeTo.Text = "Hiển thị chi tiết chứng từ";
            this.lblItemCodeTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItemCodeTo.TextStringID = 1697;
            // 
            // lblForeignDetail
            // 
            this.lblForeignDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblForeignDetail.Location = new System.Drawing.Point(12, 166);
            this.lblForeignDetail.Name = "lblForeignDetail";
            this.lblForeignDetail.Size = new System.Drawing.Size(100, 28);
            this.lblForeignDetail.TabIndex = 113;
            this.lblForeignDetail.Text = "Chi tiết chứng từ";
            this.lblForeignDetail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblForeignDetail.TextStringID = 1696;
            // 
            // txtShowDetail
            // 
            this.txtShowDetail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtShowDetail.CheckTextSearched = false;
            this.txtShowDetail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtShowDetail.InputMask = "Y, N";
            this.txtShowDetail.Location = new System.Drawing.Point(123, 170);
            this.txtShowDetail.Name = "txtShowDetail";
            this.txtShowDetail.OldValue = null;
            this.txtShowDetail.Size = new System.Drawing.Size(22, 20);
            this.txtShowDetail.TabIndex = 6;
            this.txtShowDetail.Text = "N";
            this.txtShowDetail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtShowDetail.Value = "N";
            // 
            // FormVTH04DViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColorClass1.DynamicFontColorCondition = "false";
            DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColorClass1);
            this.Name = "FormVTH04DViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
