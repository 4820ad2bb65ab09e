/*
 * A report viewer form that takes an organization, a product, a customer and a date range as
 * filters, then loads and prints report KTH05A. The constructor fills the date boxes from the
 * shared working dates, and OnMakeReport writes them back. OnMakeReport also builds the date
 * caption and fills LocalTable from ReportDataAccess.KTH05A_Get. OnGenerateColumns defines the
 * grid columns, and OnSendParameters passes the caption and the chosen filters to StimulReport.
 * Each search box is linked through TextDisplay to a disabled blue text control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using static EZInstance;
using PublicClass;
using RALNOBEX.Controls;
using static RALNOBEX.Controls.TextDate;

namespace RALNOBEX.ReportForms
{
    public class FormKTH05AViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private TextControl LabelOrganizationCode;
        private TextSearch SearchCustomerCode;
        private LabelControl LabelStartDate;
        private TextControl LabelStockName;
        private TextSearch SearchStockCode;
        private LabelControl LabelStockCode;
        private TextDate TextEndDate;
        private LabelControl LabelEndDate;
        private TextDate TextStartDate;
        private LabelControl LabelStartDate1;
        private TextControl LabelOrganizationName;
        private TextSearch SearchOrganizationCode;
        private LabelControl LabelOrganizationName2;

        public FormKTH05AViewer()
        {
            InitializeComponent();
            // The dates start from the working dates that OnMakeReport stores back into
            // EZInstance, so a later viewer opens with the range last used.
            TextStartDate.Value = StartWorkingDate;
            TextEndDate.Value = EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so it can be null here and the
                // null-conditional call skips it.
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SearchOrganizationCode looks up cfaco_organization and shows its name in
        /// LabelOrganizationName. SearchStockCode and SearchCustomerCode both look up
        /// smsyr_bc_kq_hd, each with its own FirstFilter, and show their names in LabelStockName
        /// and LabelOrganizationCode.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH05AViewer));
            var changeColor1 = new DynamicFontColorClass();
            this.LabelOrganizationCode = new RALNOBEX.Controls.TextControl();
            this.SearchCustomerCode = new RALNOBEX.Controls.TextSearch();
            this.LabelStartDate = new RALNOBEX.Controls.LabelControl();
            this.LabelStockName = new RALNOBEX.Controls.TextControl();
            this.SearchStockCode = new RALNOBEX.Controls.TextSearch();
            this.LabelStockCode = new RALNOBEX.Controls.LabelControl();
            this.TextEndDate = new RALNOBEX.Controls.TextDate();
            this.LabelEndDate = new RALNOBEX.Controls.LabelControl();
            this.TextStartDate = new RALNOBEX.Controls.TextDate();
            this.LabelStartDate1 = new RALNOBEX.Controls.LabelControl();
            this.LabelOrganizationName2 = new RALNOBEX.Controls.LabelControl();
            this.SearchOrganizationCode = new RALNOBEX.Controls.TextSearch();
            this.LabelOrganizationName = new RALNOBEX.Controls.TextControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.TextStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStartDate1);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStockName);
            this.ReportContainer.Panel1.Controls.Add(this.SearchStockCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStockCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelOrganizationName);
            this.ReportContainer.Panel1.Controls.Add(this.LabelOrganizationCode);
            this.ReportContainer.Panel1.Controls.Add(this.SearchOrganizationCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelOrganizationName2);
            this.ReportContainer.Panel1.Controls.Add(this.SearchCustomerCode);
            this.ReportContainer.Panel1.Controls.Add(this.LabelStartDate);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // LabelOrganizationCode
            // 
            this.LabelOrganizationCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelOrganizationCode.BackColor = System.Drawing.SystemColors.Control;
            this.LabelOrganizationCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LabelOrganizationCode.CheckTextSearched = false;
            this.LabelOrganizationCode.DisabledForeColor = System.Drawing.Color.Blue;
            this.LabelOrganizationCode.Enabled = false;
            this.LabelOrganizationCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelOrganizationCode.ForeColor = System.Drawing.Color.Blue;
            this.LabelOrganizationCode.Location = new System.Drawing.Point(229, 78);
            this.LabelOrganizationCode.Name = "LabelOrganizationCode";
            this.LabelOrganizationCode.OldValue = null;
            this.LabelOrganizationCode.Size = new System.Drawing.Size(670, 13);
            this.LabelOrganizationCode.TabIndex = 90;
            this.LabelOrganizationCode.Value = resources.GetObject("LabelOrganizationCode.Value");
            // 
            // SearchCustomerCode
            // 
            this.SearchCustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SearchCustomerCode.CheckTextSearched = false;
            this.SearchCustomerCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.SearchCustomerCode.EmptyIsValid = true;
            this.SearchCustomerCode.FieldDisplay = EZInstance.TableColumn.a00FName;
            this.SearchCustomerCode.FieldName = "";
            this.SearchCustomerCode.FirstFilter = "Status > 0";
            this.SearchCustomerCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.SearchCustomerCode.FoundIsValid = true;
            this.SearchCustomerCode.Location = new System.Drawing.Point(123, 74);
            this.SearchCustomerCode.MaxLength = 32;
            this.SearchCustomerCode.Name = "SearchCustomerCode";
            this.SearchCustomerCode.OldValue = null;
            this.SearchCustomerCode.Size = new System.Drawing.Size(100, 20);
            this.SearchCustomerCode.TabIndex = 4;
            this.SearchCustomerCode.TableName = "smsyr_bc_kq_hd";
            this.SearchCustomerCode.TextDisplay = this.LabelOrganizationCode;
            this.SearchCustomerCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.SearchCustomerCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.SearchCustomerCode.Value = resources.GetObject("SearchCustomerCode.Value");
            // 
            // LabelOrganizationName2
            // 
            this.LabelOrganizationName2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelOrganizationName2.Location = new System.Drawing.Point(12, 6);
            this.LabelOrganizationName2.Name = "LabelOrganizationName2";
            this.LabelOrganizationName2.Size = new System.Drawing.Size(100, 28);
            this.LabelOrganizationName2.TabIndex = 89;
            this.LabelOrganizationName2.Text = "Leaflet unit";
            this.LabelOrganizationName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelOrganizationName2.TextStringID = 504;
            // 
            // LabelStockName
            // 
            this.LabelStockName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelStockName.BackColor = System.Drawing.SystemColors.Control;
            this.LabelStockName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LabelStockName.CheckTextSearched = false;
            this.LabelStockName.DisabledForeColor = System.Drawing.Color.Blue;
            this.LabelStockName.Enabled = false;
            this.LabelStockName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelStockName.ForeColor = System.Drawing.Color.Blue;
            this.LabelStockName.Location = new System.Drawing.Point(229, 46);
            this.LabelStockName.Name = "LabelStockName";
            this.LabelStockName.OldValue = null;
            this.LabelStockName.Size = new System.Drawing.Size(670, 13);
            this.LabelStockName.TabIndex = 95;
            this.LabelStockName.Value = resources.GetObject("LabelStockName.Value");
            // 
            // LabelStockCode
            // 
            this.LabelStockCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelStockCode.Location = new System.Drawing.Point(12, 38);
            this.LabelStockCode.Name = "LabelStockCode";
            this.LabelStockCode.Size = new System.Drawing.Size(100, 28);
            this.LabelStockCode.TabIndex = 94;
            this.LabelStockCode.Text = "Product";
            this.LabelStockCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelStockCode.TextStringID = 540;
            // 
            // LabelStartDate
            // 
            this.LabelStartDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelStartDate.Location = new System.Drawing.Point(12, 70);
            this.LabelStartDate.Name = "LabelStartDate";
            this.LabelStartDate.Size = new System.Drawing.Size(100, 28);
            this.LabelStartDate.TabIndex = 89;
            this.LabelStartDate.Text = "Khách hàng ";
            this.LabelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelStartDate.TextStringID = 463;
            // 
            // TextEndDate
            // 
            this.TextEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextEndDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextEndDate.Location = new System.Drawing.Point(351, 106);
            this.TextEndDate.Mask = "00/00/0000";
            this.TextEndDate.Name = "TextEndDate";
            this.TextEndDate.OldValue = null;
            this.TextEndDate.Size = new System.Drawing.Size(100, 20);
            this.TextEndDate.TabIndex = 6;
            this.TextEndDate.Value = resources.GetObject("TextEndDate.Value");
            // 
            // LabelEndDate
            // 
            this.LabelEndDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelEndDate.Location = new System.Drawing.Point(245, 102);
            this.LabelEndDate.Name = "LabelEndDate";
            this.LabelEndDate.Size = new System.Drawing.Size(100, 28);
            this.LabelEndDate.TabIndex = 97;
            this.LabelEndDate.Text = "To date";
            this.LabelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LabelEndDate.TextStringID = 272;
            // 
            // TextStartDate
            // 
            this.TextStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextStartDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.TextStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextStartDate.Location = new System.Drawing.Point(123, 106);
            this.TextStartDate.Mask = "00/00/0000";
            this.TextStartDate.Name = "TextStartDate";
            this.TextStartDate.OldValue = null;
            this.TextStartDate.Size = new System.Drawing.Size(100, 20);
            this.TextStartDate.TabIndex = 5;
            this.TextStartDate.Value = resources.GetObject("TextStartDate.Value");
            // 
            // LabelStartDate1
            // 
            this.LabelStartDate1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelStartDate1.Location = new System.Drawing.Point(12, 102);
            this.LabelStartDate1.Name = "LabelStartDate1";
            this.LabelStartDate1.Size = new System.Drawing.Size(100, 28);
            this.LabelStartDate1.TabIndex = 98;
            this.LabelStartDate1.Text = "From date";
            this.LabelStartDate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelStartDate1.TextStringID = 273;
            // 
            // SearchStockCode
            // 
            this.SearchStockCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SearchStockCode.CheckTextSearched = false;
            this.SearchStockCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.SearchStockCode.EmptyIsValid = true;
            this.SearchStockCode.FieldDisplay = EZInstance.TableColumn.a00FName;
            this.SearchStockCode.FieldName = "";
            this.SearchStockCode.FirstFilter = "Status > 0 AND GroupLevel = '1' AND FMonth = %YearMonth%";
            this.SearchStockCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.SearchStockCode.FoundIsValid = true;
            this.SearchStockCode.Location = new System.Drawing.Point(123, 42);
            this.SearchStockCode.MaxLength = 32;
            this.SearchStockCode.Name = "SearchStockCode";
            this.SearchStockCode.OldValue = null;
            this.SearchStockCode.Size = new System.Drawing.Size(100, 20);
            this.SearchStockCode.TabIndex = 3;
            this.SearchStockCode.TableName = "smsyr_bc_kq_hd";
            this.SearchStockCode.TextDisplay = this.LabelStockName;
            this.SearchStockCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.SearchStockCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.SearchStockCode.Value = resources.GetObject("SearchStockCode.Value");
            // 
            // SearchOrganizationCode
            // 
            this.SearchOrganizationCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SearchOrganizationCode.CheckTextSearched = false;
            this.SearchOrganizationCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.SearchOrganizationCode.FieldDisplay = "OrganizationName";
            this.SearchOrganizationCode.FieldName = "";
            this.SearchOrganizationCode.Font = new System.Drawing.Font("Arial", 8.25F);
            this.SearchOrganizationCode.FoundIsValid = true;
            this.SearchOrganizationCode.Location = new System.Drawing.Point(123, 10);
            this.SearchOrganizationCode.MaxLength = 32;
            this.SearchOrganizationCode.Name = "SearchOrganizationCode";
            this.SearchOrganizationCode.OldValue = null;
            this.SearchOrganizationCode.Size = new System.Drawing.Size(100, 20);
            this.SearchOrganizationCode.TabIndex = 0;
            this.SearchOrganizationCode.TableName = "cfaco_organization";
            this.SearchOrganizationCode.TextDisplay = this.LabelOrganizationName;
            this.SearchOrganizationCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.SearchOrganizationCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.SearchOrganizationCode.Value = resources.GetObject("SearchOrganizationCode.Value");
            // 
            // LabelOrganizationName
            // 
            this.LabelOrganizationName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelOrganizationName.BackColor = System.Drawing.SystemColors.Control;
            this.LabelOrganizationName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LabelOrganizationName.CheckTextSearched = false;
            this.LabelOrganizationName.DisabledForeColor = System.Drawing.Color.Blue;
            this.LabelOrganizationName.Enabled = false;
            this.LabelOrganizationName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.LabelOrganizationName.ForeColor = System.Drawing.Color.Blue;
            this.LabelOrganizationName.Location = new System.Drawing.Point(229, 14);
            this.LabelOrganizationName.Name = "LabelOrganizationName";
            this.LabelOrganizationName.OldValue = null;
            this.LabelOrganizationName.Size = new System.Drawing.Size(670, 13);
            this.LabelOrganizationName.TabIndex = 90;
            this.LabelOrganizationName.Value = resources.GetObject("LabelOrganizationName.Value");
            // 
            // FormKTH05AViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            changeColor1.DynamicBackColor = System.Drawing.Color.White;
            changeColor1.DynamicFontColor = System.Drawing.Color.Black;
            changeColor1.DynamicFontColorCondition = "N";
            changeColor1.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(changeColor1);
            this.Name = "FormKTH05AViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Each LocalColNames row is {column, header path, width, numeric format or null for text}.
        /// Header segments are joined with " / ", so a00FName's header is text 463, then 1184, then
        /// 622.
        /// </summary>
        protected override void OnGenerateColumns()
        {

            // Gán trường đa ngữ động
            DynamicLanguageColumns.Clear();
            // The list is cleared first so repeated calls rebuild the pair instead of appending
            // duplicates; the local language uses a00FName and the foreign language uses a01FName.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(InterfaceLanguageEnum.LocalLanguage, EZInstance.TableColumn.a00FName));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(InterfaceLanguageEnum.ForeignLanguage, EZInstance.TableColumn.a01FName));

            //Các Merge ngang
            LocalColNames = new object[][]
           {
                new object[] {EZInstance.TableColumn.LabelArmName,GetTextString(463, false) +" / "+GetTextString(644,true),EZInstance.TextColWidth.ItemCode, null},
                new object[] {EZInstance.TableColumn.a00FName, GetTextString(463, false) + " / " + GetTextString(1184, false)+ " / " + GetTextString(622, true),EZInstance.TextColWidth.ArmCode, null},
                new object[] {EZInstance.TableColumn.a01FName, GetTextString(463, false) + " / " + GetTextString(1184, false)+ " / " + GetTextString(623, true),EZInstance.TextColWidth.ArmCode, null},
                
                new object[] {EZInstance.TableColumn.Descriptions, GetTextString(463, false) + " / " + GetTextString(334, true),EZInstance.TextColWidth.ItemCode, null},
                new object[] {EZInstance.TableColumn.Quantity, GetTextString(548, true),EZInstance.TextColWidth.Money,EZInstance.TextNumericFormat.Quantity},

                
                new object[] {EZInstance.TableColumn.GR1Start, GetTextString(913, false) + " / " + GetTextString(1897, true),EZInstance.TextColWidth.Money,EZInstance.TextNumericFormat.LocalAmount},
                new object[] {EZInstance.TableColumn.GR2Start, GetTextString(913, false) + " / " + GetTextString(536, true),EZInstance.TextColWidth.Money,EZInstance.TextNumericFormat.LocalAmount},
                new object[] {EZInstance.TableColumn.GR1End, GetTextString(1950, false) + " / " + GetTextString(1897, true),EZInstance.TextColWidth.Money,EZInstance.TextNumericFormat.LocalAmount},
                new object[] {EZInstance.TableColumn.GR2End, GetTextString(1950, false) + " / " + GetTextString(536, true),EZInstance.TextColWidth.Money,EZInstance.TextNumericFormat.LocalAmount},

            };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            //Lưu lại ngày vào ngày làm việc hiện tại của hệ thống
            EZInstance.StartWorkingDate = (DateTime)TextStartDate.Value;
            // Both casts require each date box to hold a DateTime value.
            EZInstance.EndWorkingDate = (DateTime)TextEndDate.Value;

            // Điều kiện lọc theo ngày
            DateTimeString = GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", TextStartDate.Value) + ": " + GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", TextEndDate.Value);


            // Khởi tạo bảng dữ liệu
            var rp = new NorvaVel.ReportDataAccess();

            // Nguồn dữ liệu
            LocalTable = rp.KTH05A_Get(EZInstance.Subsidiaries, TextStartDate.Value, TextEndDate.Value, SearchStockCode.Value, SearchCustomerCode.Value, SearchOrganizationCode.Value, DefLanguage);
           
            // LocalTable is assigned before the base call, so the base works on this query's rows.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString comes from OnMakeReport, so that method must run before this one.
            StimulReport["DateTimeString"] = DateTimeString;

            // A filter left empty sends no parameter. A filled one sends "<caption> | <merged
            // names> _ <code> ". The stock filter's text goes to the LabelCustomerCode key.
            if (!string.IsNullOrEmpty(SearchStockCode.Value.ToString()))
                StimulReport["LabelCustomerCode"] = GetReportString(540) + " | " + MergeReportString(LabelStockName.Value, SearchStockCode.GetFieldData(TableColumn.a01FName)) + " _ " + SearchStockCode.Value + " ";

            if (!string.IsNullOrEmpty(SearchCustomerCode.Value.ToString()))
                StimulReport["LabelOrganizationCode"] = GetReportString(463) + " | " + MergeReportString(LabelOrganizationCode.Value, SearchCustomerCode.GetFieldData(TableColumn.a01FName)) + " _ " + SearchCustomerCode.Value + " ";

            // For the organization, the second name comes from a03FName rather than a01FName.
            if (!string.IsNullOrEmpty(SearchOrganizationCode.Value.ToString()))
                StimulReport["LabelOrganizationName"] = GetReportString(504) + " | " + MergeReportString(LabelOrganizationName.Value, SearchOrganizationCode.GetFieldData(TableColumn.a03FName)) + " _ " + SearchOrganizationCode.Value + " ";
        }
    }
}
