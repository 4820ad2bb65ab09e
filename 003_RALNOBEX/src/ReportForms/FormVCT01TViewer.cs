/*
 * Report viewer that filters by customer, a pair of subsidiary codes, a date range and a currency
 * option, fills the base viewer's grid with a summary table, and prints or previews a detail
 * report per document. OnMakeReport reads the filter controls, writes the date range into the
 * shared EZInstance working dates, and loads LocalTable. The constructor reads those dates back,
 * so a newly opened viewer starts with the last range used. OnGenerateColumns describes the
 * columns the base class builds for that table. OnPrint and OnShowDetail work from grid rows:
 * printing re-queries each document's detail rows through bttPrint, while showing detail opens a
 * second viewer for one document.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Inherits the grid, report object, report file and the OnGenerateColumns, OnMakeReport,
	/// OnPrint and OnShowDetail hooks from FormReportViewer, and overrides only those hooks.
	/// </summary>
	public class FormVCT01TViewer : 
        RALNOBEX.Controls.FormReportViewer
	{
        private System.ComponentModel.IContainer components = null;

        public FormVCT01TViewer()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // Seeds the range from the shared working dates, which OnMakeReport overwrites each
            // time a report is made.
            dateFromTextDate.Value = EZBase.EZInstance.StartWorkingDate;
            dateToTextDate.Value = EZBase.EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here; the base class disposes the rest.
            if (disposing)
            {
                if(components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer

        private RALNOBEX.Controls.TextControl fromSubsidiaryNameTextControl;
        /// <summary>
        /// Looks up codes in sbtable and writes the matching record's subcode into the linked
        /// read-only name box; an empty code is accepted, leaving this filter blank.
        /// </summary>
        private RALNOBEX.Controls.TextSearch fromSubsidiaryIDTextSearch;
        private RALNOBEX.Controls.LabelControl fromSubsidiaryIDLabel;
        private RALNOBEX.Controls.TextDate dateToTextDate;
        private RALNOBEX.Controls.LabelControl dateToLabel;
        private RALNOBEX.Controls.TextDate dateFromTextDate;
        private RALNOBEX.Controls.LabelControl dateFromLabel;
        private RALNOBEX.Controls.TextControl customerNameTextControl;
        /// <summary>
        /// Same lookup pattern as the subsidiary boxes but against custab; its Value and its linked
        /// name box are both reused when the report header is built in bttPrint.
        /// </summary>
        private RALNOBEX.Controls.TextSearch customerTextSearch;
        private RALNOBEX.Controls.LabelControl customerLabel;
        private RALNOBEX.Controls.TextControl toSubsidiaryNameTextControl;
        private RALNOBEX.Controls.TextSearch toSubsidiaryIDTextSearch;
        private RALNOBEX.Controls.LabelControl toSubsidiaryIDLabel;
        private RALNOBEX.Controls.LabelControl currencyCodeLabel;
        /// <summary>
        /// Starts with the value "T" and accepts up to three upper-case characters; the value is
        /// passed unchanged to both data queries and to the detail viewer.
        /// </summary>
        private RALNOBEX.Controls.TextOption currencyCodeTextOption;
        private RALNOBEX.Controls.LabelControl currencyCodeDisabledLabel;
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01TViewer));
            PublicClass.DynamicFontColorClass formVCT01TViewer = new PublicClass.DynamicFontColorClass();
            this.fromSubsidiaryNameTextControl = new RALNOBEX.Controls.TextControl();
            this.fromSubsidiaryIDTextSearch = new RALNOBEX.Controls.TextSearch();
            this.fromSubsidiaryIDLabel = new RALNOBEX.Controls.LabelControl();
            this.dateToTextDate = new RALNOBEX.Controls.TextDate();
            this.dateToLabel = new RALNOBEX.Controls.LabelControl();
            this.dateFromTextDate = new RALNOBEX.Controls.TextDate();
            this.dateFromLabel = new RALNOBEX.Controls.LabelControl();
            this.customerNameTextControl = new RALNOBEX.Controls.TextControl();
            this.customerTextSearch = new RALNOBEX.Controls.TextSearch();
            this.customerLabel = new RALNOBEX.Controls.LabelControl();
            this.toSubsidiaryNameTextControl = new RALNOBEX.Controls.TextControl();
            this.toSubsidiaryIDTextSearch = new RALNOBEX.Controls.TextSearch();
            this.toSubsidiaryIDLabel = new RALNOBEX.Controls.LabelControl();
            this.currencyCodeLabel = new RALNOBEX.Controls.LabelControl();
            this.currencyCodeTextOption = new RALNOBEX.Controls.TextOption();
            this.currencyCodeDisabledLabel = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.currencyCodeLabel);
            this.ReportContainer.Panel1.Controls.Add(this.currencyCodeTextOption);
            this.ReportContainer.Panel1.Controls.Add(this.currencyCodeDisabledLabel);
            this.ReportContainer.Panel1.Controls.Add(this.customerNameTextControl);
            this.ReportContainer.Panel1.Controls.Add(this.customerTextSearch);
            this.ReportContainer.Panel1.Controls.Add(this.customerLabel);
            this.ReportContainer.Panel1.Controls.Add(this.toSubsidiaryNameTextControl);
            this.ReportContainer.Panel1.Controls.Add(this.toSubsidiaryIDTextSearch);
            this.ReportContainer.Panel1.Controls.Add(this.toSubsidiaryIDLabel);
            this.ReportContainer.Panel1.Controls.Add(this.dateToTextDate);
            this.ReportContainer.Panel1.Controls.Add(this.dateToLabel);
            this.ReportContainer.Panel1.Controls.Add(this.dateFromTextDate);
            this.ReportContainer.Panel1.Controls.Add(this.dateFromLabel);
            this.ReportContainer.Panel1.Controls.Add(this.fromSubsidiaryNameTextControl);
            this.ReportContainer.Panel1.Controls.Add(this.fromSubsidiaryIDTextSearch);
            this.ReportContainer.Panel1.Controls.Add(this.fromSubsidiaryIDLabel);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // fromSubsidiaryNameTextControl
            // 
            this.fromSubsidiaryNameTextControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fromSubsidiaryNameTextControl.BackColor = System.Drawing.SystemColors.Control;
            this.fromSubsidiaryNameTextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fromSubsidiaryNameTextControl.CheckTextSearched = false;
            this.fromSubsidiaryNameTextControl.Enabled = false;
            this.fromSubsidiaryNameTextControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fromSubsidiaryNameTextControl.ForeColor = System.Drawing.Color.Blue;
            this.fromSubsidiaryNameTextControl.Location = new System.Drawing.Point(229, 78);
            this.fromSubsidiaryNameTextControl.Name = "fromSubsidiaryNameTextControl";
            this.fromSubsidiaryNameTextControl.OldValue = null;
            this.fromSubsidiaryNameTextControl.Size = new System.Drawing.Size(670, 13);
            this.fromSubsidiaryNameTextControl.TabIndex = 5;
            this.fromSubsidiaryNameTextControl.Value = resources.GetObject("fromSubsidiaryNameTextControl.Value");
            // 
            // fromSubsidiaryIDTextSearch
            // 
            this.fromSubsidiaryIDTextSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fromSubsidiaryIDTextSearch.CheckTextSearched = false;
            this.fromSubsidiaryIDTextSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.fromSubsidiaryIDTextSearch.EmptyIsValid = true;
            this.fromSubsidiaryIDTextSearch.FieldDisplay = "subcode";
            this.fromSubsidiaryIDTextSearch.FieldName = string.Empty;
            this.fromSubsidiaryIDTextSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fromSubsidiaryIDTextSearch.FoundIsValid = true;
            this.fromSubsidiaryIDTextSearch.Location = new System.Drawing.Point(123, 74);
            this.fromSubsidiaryIDTextSearch.MaxLength = 32;
            this.fromSubsidiaryIDTextSearch.Name = "fromSubsidiaryIDTextSearch";
            this.fromSubsidiaryIDTextSearch.OldValue = null;
            this.fromSubsidiaryIDTextSearch.Size = new System.Drawing.Size(100, 20);
            this.fromSubsidiaryIDTextSearch.TabIndex = 4;
            this.fromSubsidiaryIDTextSearch.TableName = "sbtable";
            this.fromSubsidiaryIDTextSearch.TextDisplay = this.fromSubsidiaryNameTextControl;
            this.fromSubsidiaryIDTextSearch.UserTextLength = EZBase.EZInstance.TextControlLength.ItemCode;
            this.fromSubsidiaryIDTextSearch.UserTrimMode = EZBase.EZInstance.TextControlTrimMode.All;
            this.fromSubsidiaryIDTextSearch.Value = resources.GetObject("fromSubsidiaryIDTextSearch.Value");
            // 
            // fromSubsidiaryIDLabel
            // 
            this.fromSubsidiaryIDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fromSubsidiaryIDLabel.Location = new System.Drawing.Point(12, 70);
            this.fromSubsidiaryIDLabel.Name = "fromSubsidiaryIDLabel";
            this.fromSubsidiaryIDLabel.Size = new System.Drawing.Size(100, 28);
            this.fromSubsidiaryIDLabel.TabIndex = 87;
            this.fromSubsidiaryIDLabel.Text = "Từ chi nhánh";
            this.fromSubsidiaryIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fromSubsidiaryIDLabel.TextStringID = 332;
            // 
            // dateToTextDate
            // 
            this.dateToTextDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dateToTextDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dateToTextDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dateToTextDate.Location = new System.Drawing.Point(351, 106);
            this.dateToTextDate.Mask = "##/##/####";
            this.dateToTextDate.Name = "dateToTextDate";
            this.dateToTextDate.OldValue = null;
            this.dateToTextDate.Size = new System.Drawing.Size(100, 20);
            this.dateToTextDate.TabIndex = 7;
            this.dateToTextDate.Value = resources.GetObject("dateToTextDate.Value");
            // 
            // dateToLabel
            // 
            this.dateToLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dateToLabel.Location = new System.Drawing.Point(245, 102);
            this.dateToLabel.Name = "dateToLabel";
            this.dateToLabel.Size = new System.Drawing.Size(100, 28);
            this.dateToLabel.TabIndex = 97;
            this.dateToLabel.Text = "Ngày đến";
            this.dateToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dateToLabel.TextStringID = 272;
            // 
            // dateFromTextDate
            // 
            this.dateFromTextDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dateFromTextDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dateFromTextDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dateFromTextDate.Location = new System.Drawing.Point(123, 106);
            this.dateFromTextDate.Mask = "##/##/####";
            this.dateFromTextDate.Name = "dateFromTextDate";
            this.dateFromTextDate.OldValue = null;
            this.dateFromTextDate.Size = new System.Drawing.Size(100, 20);
            this.dateFromTextDate.TabIndex = 6;
            this.dateFromTextDate.Value = resources.GetObject("dateFromTextDate.Value");
            // 
            // dateFromLabel
            // 
            this.dateFromLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dateFromLabel.Location = new System.Drawing.Point(12, 102);
            this.dateFromLabel.Name = "dateFromLabel";
            this.dateFromLabel.Size = new System.Drawing.Size(100, 28);
            this.dateFromLabel.TabIndex = 98;
            this.dateFromLabel.Text = "Từ ngày";
            this.dateFromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateFromLabel.TextStringID = 273;
            // 
            // customerNameTextControl
            // 
            this.customerNameTextControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.customerNameTextControl.BackColor = System.Drawing.SystemColors.Control;
            this.customerNameTextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.customerNameTextControl.CheckTextSearched = false;
            this.customerNameTextControl.Enabled = false;
            this.customerNameTextControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customerNameTextControl.ForeColor = System.Drawing.Color.Blue;
            this.customerNameTextControl.Location = new System.Drawing.Point(229, 14);
            this.customerNameTextControl.Name = "customerNameTextControl";
            this.customerNameTextControl.OldValue = null;
            this.customerNameTextControl.Size = new System.Drawing.Size(670, 13);
            this.customerNameTextControl.TabIndex = 1;
            this.customerNameTextControl.Value = resources.GetObject("customerNameTextControl.Value");
            // 
            // customerTextSearch
            // 
            this.customerTextSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.customerTextSearch.CheckTextSearched = false;
            this.customerTextSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.customerTextSearch.EmptyIsValid = true;
            this.customerTextSearch.FieldDisplay = "subname";
            this.customerTextSearch.FieldName = string.Empty;
            this.customerTextSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customerTextSearch.FoundIsValid = true;
            this.customerTextSearch.Location = new System.Drawing.Point(123, 10);
            this.customerTextSearch.MaxLength = 32;
            this.customerTextSearch.Name = "customerTextSearch";
            this.customerTextSearch.OldValue = null;
            this.customerTextSearch.Size = new System.Drawing.Size(100, 20);
            this.customerTextSearch.TabIndex = 0;
            this.customerTextSearch.TableName = "custab";
            this.customerTextSearch.TextDisplay = this.customerNameTextControl;
            this.customerTextSearch.UserTextLength = EZBase.EZInstance.TextControlLength.ItemCode;
            this.customerTextSearch.UserTrimMode = EZBase.EZInstance.TextControlTrimMode.All;
            this.customerTextSearch.Value = resources.GetObject("customerTextSearch.Value");
            // 
            // customerLabel
            // 
            this.customerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.customerLabel.Location = new System.Drawing.Point(12, 6);
            this.customerLabel.Name = "customerLabel";
            this.customerLabel.Size = new System.Drawing.Size(100, 28);
            this.customerLabel.TabIndex = 108;
            this.customerLabel.Text = "Khách hàng";
            this.customerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customerLabel.TextStringID = 425;
            // 
            // toSubsidiaryNameTextControl
            // 
            this.toSubsidiaryNameTextControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.toSubsidiaryNameTextControl.BackColor = System.Drawing.SystemColors.Control;
            this.toSubsidiaryNameTextControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.toSubsidiaryNameTextControl.CheckTextSearched = false;
            this.toSubsidiaryNameTextControl.Enabled = false;
            this.toSubsidiaryNameTextControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toSubsidiaryNameTextControl.ForeColor = System.Drawing.Color.Blue;
            this.toSubsidiaryNameTextControl.Location = new System.Drawing.Point(229, 46);
            this.toSubsidiaryNameTextControl.Name = "toSubsidiaryNameTextControl";
            this.toSubsidiaryNameTextControl.OldValue = null;
            this.toSubsidiaryNameTextControl.Size = new System.Drawing.Size(670, 13);
            this.toSubsidiaryNameTextControl.TabIndex = 3;
            this.toSubsidiaryNameTextControl.Value = resources.GetObject("toSubsidiaryNameTextControl.Value");
            // 
            // toSubsidiaryIDTextSearch
            // 
            this.toSubsidiaryIDTextSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.toSubsidiaryIDTextSearch.CheckTextSearched = false;
            this.toSubsidiaryIDTextSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.toSubsidiaryIDTextSearch.EmptyIsValid = true;
            this.toSubsidiaryIDTextSearch.FieldDisplay = "subname";
            this.toSubsidiaryIDTextSearch.FieldName = string.Empty;
            this.toSubsidiaryIDTextSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toSubsidiaryIDTextSearch.FoundIsValid = true;
            this.toSubsidiaryIDTextSearch.Location = new System.Drawing.Point(123, 42);
            this.toSubsidiaryIDTextSearch.MaxLength = 32;
            this.toSubsidiaryIDTextSearch.Name = "toSubsidiaryIDTextSearch";
            this.toSubsidiaryIDTextSearch.OldValue = null;
            this.toSubsidiaryIDTextSearch.Size = new System.Drawing.Size(100, 20);
            this.toSubsidiaryIDTextSearch.TabIndex = 2;
            this.toSubsidiaryIDTextSearch.TableName = "sbtable";
            this.toSubsidiaryIDTextSearch.TextDisplay = this.toSubsidiaryNameTextControl;
            this.toSubsidiaryIDTextSearch.UserTextLength = EZBase.EZInstance.TextControlLength.ItemCode;
            this.toSubsidiaryIDTextSearch.UserTrimMode = EZBase.EZInstance.TextControlTrimMode.All;
            this.toSubsidiaryIDTextSearch.Value = resources.GetObject("toSubsidiaryIDTextSearch.Value");
            // 
            // toSubsidiaryIDLabel
            // 
            this.toSubsidiaryIDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toSubsidiaryIDLabel.Location = new System.Drawing.Point(12, 38);
            this.toSubsidiaryIDLabel.Name = "toSubsidiaryIDLabel";
            this.toSubsidiaryIDLabel.Size = new System.Drawing.Size(100, 28);
            this.toSubsidiaryIDLabel.TabIndex = 105;
            this.toSubsidiaryIDLabel.Text = "Đến chi nhánh";
            this.toSubsidiaryIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toSubsidiaryIDLabel.TextStringID = 426;
            // 
            // currencyCodeLabel
            // 
            this.currencyCodeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.currencyCodeLabel.ForeColor = System.Drawing.Color.Blue;
            this.currencyCodeLabel.Location = new System.Drawing.Point(691, 102);
            this.currencyCodeLabel.Name = "currencyCodeLabel";
            this.currencyCodeLabel.Size = new System.Drawing.Size(150, 28);
            this.currencyCodeLabel.TabIndex = 111;
            this.currencyCodeLabel.Text = "Mã tiền tệ";
            this.currencyCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.currencyCodeLabel.TextStringID = 1837;
            // 
            // currencyCodeTextOption
            // 
            this.currencyCodeTextOption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.currencyCodeTextOption.CheckTextSearched = false;
            this.currencyCodeTextOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.currencyCodeTextOption.InputMask = "CCC";
            this.currencyCodeTextOption.Location = new System.Drawing.Point(663, 106);
            this.currencyCodeTextOption.Name = "currencyCodeTextOption";
            this.currencyCodeTextOption.OldValue = null;
            this.currencyCodeTextOption.Size = new System.Drawing.Size(22, 20);
            this.currencyCodeTextOption.TabIndex = 110;
            this.currencyCodeTextOption.Text = "T";
            this.currencyCodeTextOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.currencyCodeTextOption.Value = "T";
            // 
            // currencyCodeDisabledLabel
            // 
            this.currencyCodeDisabledLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.currencyCodeDisabledLabel.Location = new System.Drawing.Point(457, 102);
            this.currencyCodeDisabledLabel.Name = "currencyCodeDisabledLabel";
            this.currencyCodeDisabledLabel.Size = new System.Drawing.Size(200, 28);
            this.currencyCodeDisabledLabel.TabIndex = 109;
            this.currencyCodeDisabledLabel.Text = "Tiền tệ quy đổi";
            this.currencyCodeDisabledLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.currencyCodeDisabledLabel.TextStringID = 1836;
            // 
            // FormVCT01TViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            formVCT01TViewer.DynamicBackColor = System.Drawing.Color.White;
            formVCT01TViewer.DynamicFontColor = System.Drawing.Color.Black;
            formVCT01TViewer.DynamicFontColorCondition = "<> curAmount";
            formVCT01TViewer.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(formVCT01TViewer);
            this.Name = "FormVCT01TViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Runs before the base class builds the grid, so both lists must be filled before the base
        /// call at the end.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            //Tạo các cột ngôn ngữ động
            DynamicLanguageColumns.Clear();
            // subcode is tied to the local interface language and fsubname to the foreign one, so
            // the base viewer can pick the pair that matches the current language.
            DynamicLanguageColumns.Add
                (new PublicClass.InterfaceLanguageField(EZBase.EZInstance.InterfaceLanguageEnum.LocalLanguage, "subcode"));
            DynamicLanguageColumns.Add
                (new PublicClass.InterfaceLanguageField(EZBase.EZInstance.InterfaceLanguageEnum.ForeignLanguage, "fsubname"));

            //Các cột kiểu số lượng tự tạo
            LocalColNames = new object[12][];

            // Each entry holds the field name, a header joined from text strings with " - ", a
            // type code, and a numeric format that only the "N" entries carry; the two "D" entries
            // are the same fields registered as language columns above.
            LocalColNames[0] = new object[] { "invno", EZBase.EZInstance.GetTextString(340, false) + " - " + EZBase.EZInstance.GetTextString(644, true), "T", null };
            LocalColNames[1] = new object[] { "subcode", EZBase.EZInstance.GetTextString(340, false) + " - " + EZBase.EZInstance.GetTextString(1184, false) + " - " + EZBase.EZInstance.GetTextString(622, true), "D", null };
            LocalColNames[2] = new object[] { "fsubname", EZBase.EZInstance.GetTextString(340, false) + " - " + EZBase.EZInstance.GetTextString(1184, false) + " - " + EZBase.EZInstance.GetTextString(623, true), "D", null };
            LocalColNames[3] = new object[] { "subname", EZBase.EZInstance.GetTextString(340, false) + " - " + EZBase.EZInstance.GetTextString(334, true), "T", null };
            LocalColNames[4] = new object[] { "qty", EZBase.EZInstance.GetTextString(1406, false) + " - " + EZBase.EZInstance.GetTextString(335, true), "N", EZBase.EZInstance.TextNumericFormat.Quantity };
            LocalColNames[5] = new object[] { "amount", EZBase.EZInstance.GetTextString(1406, false) + " - " + EZBase.EZInstance.GetTextString(337, true), "N", EZBase.EZInstance.TextNumericFormat.LocalAmount };
            LocalColNames[6] = new object[] { "discountpricerate", EZBase.EZInstance.GetTextString(412, false) + " - " + EZBase.EZInstance.GetTextString(335, true), "N", EZBase.EZInstance.TextNumericFormat.Quantity };
            LocalColNames[7] = new object[] { "discountpriceamount", EZBase.EZInstance.GetTextString(412, false) + " - " + EZBase.EZInstance.GetTextString(337, true), "N", EZBase.EZInstance.TextNumericFormat.LocalAmount };
            LocalColNames[8] = new object[] { "expqty", EZBase.EZInstance.GetTextString(1901, false) + " - " + EZBase.EZInstance.GetTextString(335, true), "N", EZBase.EZInstance.TextNumericFormat.Quantity };
            LocalColNames[9] = new object[] { "expamount", EZBase.EZInstance.GetTextString(1901, false) + " - " + EZBase.EZInstance.GetTextString(337, true), "N", EZBase.EZInstance.TextNumericFormat.LocalAmount };
            LocalColNames[10] = new object[] { "comqty", EZBase.EZInstance.GetTextString(1412, false) + " - " + EZBase.EZInstance.GetTextString(335, true), "N", EZBase.EZInstance.TextNumericFormat.Quantity };
            LocalColNames[11] = new object[] { "comamount", EZBase.EZInstance.GetTextString(1412, false) + " - " + EZBase.EZInstance.GetTextString(337, true), "N", EZBase.EZInstance.TextNumericFormat.LocalAmount };

            //Chạy event này sau dòng trên
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Runs when the user asks for the report; every filter is read from the controls at this
        /// moment.
        /// </summary>
        protected override void OnMakeReport()
        {
            //Set EZInstance.StartWorkingDate, EZInstance.EndWorkingDate
            EZBase.EZInstance.StartWorkingDate = (DateTime)dateFromTextDate.Value;
            // Both dates are written back before the query, so a later viewer opens with this
            // range even if the query fails.
            EZBase.EZInstance.EndWorkingDate = (DateTime)dateToTextDate.Value;

            //Tạo datetimestring để gửi đi report
            DateTimeString = EZBase.EZInstance.GetReportString(273) + "    " + string.Format("{0:dd/MM/yyyy}", dateFromTextDate.Value) +
                "    " + EZBase.EZInstance.GetReportString(1322) + "    " + string.Format("{0:dd/MM/yyyy}", dateToTextDate.Value);

            // A new data-access object is made per call; none is kept on the form.
            NorvaVel.ReportDataAccess _obj = new NorvaVel.ReportDataAccess();
            // The summary query receives every filter, including both subsidiary codes, plus the
            // user name and default language.
            LocalTable = _obj.VCD01_Get(
                            EZBase.EZInstance.Subsidiaries, dateFromTextDate.Value, dateToTextDate.Value, customerTextSearch.Value, toSubsidiaryIDTextSearch.Value, fromSubsidiaryIDTextSearch.Value, currencyCodeTextOption.Value,//base properties
                            EZBase.EZInstance.UserName, EZBase.EZInstance.DefLanguage); //base properties                               

            // Called last so the base viewer binds the freshly loaded LocalTable.
            base.OnMakeReport();
        }

        /// <summary>
        /// pb_Printed chooses printing (true) or preview (false); with nothing loaded there is
        /// nothing to print, so the method returns at once.
        /// </summary>
        protected override void OnPrint(bool pb_Printed)
        {
            if (StimulReport == null || LocalTable == null || LocalTable.Rows.Count == 0) return;
            // Preview, or a selection of zero or one rows, handles only the current row; the
            // dialog path below is taken only when printing two or more selected rows.
            if (DataGridBrowser.SelectedRows == null || DataGridBrowser.SelectedRows.Count <= 1 || pb_Printed == false)
            {
                // Only rows whose typekind is "V" produce a report; other rows are skipped without
                // notice.
                if (((System.Data.DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["typekind"].ToString() == "V")
                {
                    object _invNo = ((System.Data.DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["invno"];
                    object _subCode = ((System.Data.DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["subcode"];
                    object _fSubName = ((System.Data.DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["fsubname"];
                    object _subName = ((System.Data.DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["subname"];
                    // Null printer settings signal bttPrint to use the report's own Print call.
                    bttPrint(pb_Printed, null, _invNo, _subCode, _fSubName, _subName);
                }
            }
            else
            {
                // One dialog serves the whole batch, and cancelling it prints nothing.
                PrintDialog _printDialog = new PrintDialog();
                _printDialog.UseEXDialog = true;
                if (_printDialog.ShowDialog() != DialogResult.OK) return;
                PrinterSettings _ps = _printDialog.PrinterSettings;

                // Rows are printed in SelectedRows order, each as a separate print job with the
                // same settings.
                foreach (DataGridViewRow _row in DataGridBrowser.SelectedRows)
                {
                    if (((System.Data.DataRowView)_row.DataBoundItem).Row["typekind"].ToString() == "V")
                    {
                        object _invNo = ((System.Data.DataRowView)_row.DataBoundItem).Row["invno"];
                        object _subCode = ((System.Data.DataRowView)_row.DataBoundItem).Row["subcode"];
                        object _fSubName = ((System.Data.DataRowView)_row.DataBoundItem).Row["fsubname"];
                        object _subName = ((System.Data.DataRowView)_row.DataBoundItem).Row["subname"];
                        bttPrint(pb_Printed, _ps, _invNo, _subCode, _fSubName, _subName);
                    }
                }
            }
        }
        /// <summary>
        /// HÀM IN THEO CHI TIẾT CHỨNG TỪ
        /// </summary>
        private void bttPrint(bool pb_Printed, PrinterSettings _ps, object _invNo, object _subCode, object _fSubName, object _subName)
        {
            //Lấy lại dữ liệu bảng chi tiết
            NorvaVel.ReportDataAccess _objAccess = new NorvaVel.ReportDataAccess();
            // Detail rows are re-queried for each document by its invoice number, together with
            // the date range, customer and currency filters.
            DataTable _table = _objAccess.VCT01_Get(
                                    EZBase.EZInstance.Subsidiaries, dateFromTextDate.Value, dateToTextDate.Value, customerTextSearch.Value, _invNo, currencyCodeTextOption.Value,
                                    EZBase.EZInstance.DefLanguage);
            //Setup all properties
            StimulReport.DataStore.Clear();
            StimulReport.RegData(ReportFile, _table);
            // These inherited steps run after the data is registered and before the document
            // values below, so the assignments that follow are written last.
            UpdateParameters();
            OnSendParameters();

            //Setup values's properties
            StimulReport[ReportStringDateTime] = (object)DateTimeString;
            // Built as text string 340, " : ", the merged trimmed subcode and fsubname, then the
            // invoice number; for subcode " C01 " the trimmed "C01" is used.
            StimulReport["Customer"] =
            EZBase.EZInstance.GetTextString(340) + " : " + EZBase.EZInstance.MergeReportString(_subCode.ToString().Trim(), _fSubName.ToString().Trim()) + " " + _invNo + " ";
            StimulReport["subname"] = _subName.ToString();
            // The customer line is only set when a customer filter was entered.
            if (string.IsNullOrEmpty(customerTextSearch.Value.ToString()) == false)
                StimulReport["FTSubsidiary"] =
                EZBase.EZInstance.GetReportString(365) + " : " + EZBase.EZInstance.MergeReportString(customerNameTextControl.Value, customerTextSearch.GetFieldData("subname")) + " " + customerTextSearch.Value + " ";

            //Print or show
            if (pb_Printed)
            {
                // A null _ps comes from the single-row path; the batch path passes the settings
                // chosen in its one dialog.
                if (_ps == null) StimulReport.Print();
                else StimulReport.Print(false, _ps);
            }
            else StimulReport.Show();
        }
        /// <summary>
        /// Opens a second viewer for the document in the current grid row instead of printing it.
        /// </summary>
        protected override void OnShowDetail()
        {
            DataRow _dtRow = ((System.Data.DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object invNo = _dtRow["invno"];
            object type = _dtRow["typekind"];
            // Rows without an invoice number, or with typekind "T", have no document to open.
            if (string.IsNullOrEmpty(invNo.ToString()) || type.ToString() == "T") return;
            //Tạo form chi tiết
            FormVCT01Viewer _viewer = new FormVCT01Viewer(
                dateFromTextDate.Value, dateToTextDate.Value, customerTextSearch.Value, invNo,
                currencyCodeTextOption.Value, this.CurrencyIndex);
            // The detail viewer gets its own title and report file but shares this form's report
            // serial.
            _viewer.TitleText = EZBase.EZInstance.GetTextString(1414);
            _viewer.ReportTitle = EZBase.EZInstance.GetReportString(1414);
            _viewer.ReportFile = "rptVCT01.mrt";
            _viewer.ReportSerial = ReportSerial;
            _viewer.Show();
        }
	}
}
