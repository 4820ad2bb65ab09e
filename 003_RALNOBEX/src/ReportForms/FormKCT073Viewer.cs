/*
 * A report viewer that takes an account code, a one-character option and a date range, then loads
 * a table with KCT073_Get and shows it. Both constructors fill the inputs and look up the account
 * name for the default code. The second constructor also builds the report at once. OnMakeReport
 * saves the dates to the shared working dates, builds the date caption and loads the data. It also
 * stores the month and year that come back by reference, and OnSendParameters later hands them to
 * the report.
 */
using System;
using System.Windows.Forms;
using RALNOBEX;
using NorvaVel;
using RALNOBEX.Controls;
using EZAPP.PublicClass;

namespace RALNOBEX.ReportForms {
    public class FormKCT073Viewer : FormReportViewer {
        private System.ComponentModel.IContainer components = null;

        private LabelControl labelControl1;
        private TextOption Translator_Text_option;
        private TextControl Account_Text;
        /// <summary>
        /// Looks up codes in table "at1005", and through TextDisplay shows the matching AccountName
        /// in Account_Text.
        /// </summary>
        private TextSearch Account_textSearch;
        private LabelControl labelControl10;
        private LabelControl labelControl3;
        private TextDate EndDate;
        private LabelControl labelControl2;
        private TextDate StartDate;
        private LabelControl labelControl4;
        /// <summary>
        /// Month and year returned by the last KCT073_Get call; both stay 0 until a report has been
        /// built, so that is what OnSendParameters sends before then.
        /// </summary>
        private object MonthPeriod = 0;
        private object YearPeriod = 0;

        public FormKCT073Viewer() {
            InitializeComponent();

            StartDate.Value = EZInstance.StartWorkingDate;
            EndDate.Value = EZInstance.EndWorkingDate;
            Account_textSearch.Value = "151";
            // Fills the name box by hand, because setting the code in code does not show the name
            // here.
            Account_Text.Value = Account_textSearch.GetFieldData("AccountName");
        }

        public FormKCT073Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2) {
            InitializeComponent();

            StartDate.Value = pd_Ngay_Ct1;
            EndDate.Value = pd_Ngay_Ct2;
            Account_textSearch.Value = "151";
            Account_Text.Value = Account_textSearch.GetFieldData("AccountName");
            // Called only after the dates and account are set, so the report uses the caller's
            // range rather than the designer values.
            OnMakeReport();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Only the components container is released here; the base class handles the rest.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the account box to upper case with a 32-character limit. Both date boxes use the
        /// dd/MM/yyyy mask. Rows whose s_column equals 'SoPhatSinh' are drawn in bold black on
        /// white.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT073Viewer));
            DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.Translator_Text_option = new RALNOBEX.Controls.TextOption();
            this.Account_Text = new RALNOBEX.Controls.TextControl();
            this.Account_textSearch = new RALNOBEX.Controls.TextSearch();
            this.labelControl10 = new RALNOBEX.Controls.LabelControl();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.EndDate = new RALNOBEX.Controls.TextDate();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.StartDate = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.EndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.StartDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.Translator_Text_option);
            this.ReportContainer.Panel1.Controls.Add(this.Account_Text);
            this.ReportContainer.Panel1.Controls.Add(this.Account_textSearch);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl10);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Location = new System.Drawing.Point(151, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(458, 28);
            this.labelControl1.TabIndex = 92;
            this.labelControl1.Text = "AccountName";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = ((long)(667));
            // 
            // Translator_Text_option
            // 
            this.Translator_Text_option.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Translator_Text_option.CheckTextSearched = false;
            this.Translator_Text_option.DisabledForeColor = System.Drawing.Color.Blue;
            this.Translator_Text_option.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Translator_Text_option.InputMask = "BCT";
            this.Translator_Text_option.Location = new System.Drawing.Point(123, 42);
            this.Translator_Text_option.Name = "Translator_Text_option";
            this.Translator_Text_option.OldValue = null;
            this.Translator_Text_option.Size = new System.Drawing.Size(22, 20);
            this.Translator_Text_option.TabIndex = 1;
            this.Translator_Text_option.Text = "";
            this.Translator_Text_option.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Translator_Text_option.Value = "";
            // 
            // Account_Text
            // 
            this.Account_Text.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Account_Text.BackColor = System.Drawing.SystemColors.Control;
            this.Account_Text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Account_Text.CheckTextSearched = false;
            this.Account_Text.DisabledForeColor = System.Drawing.Color.Blue;
            this.Account_Text.Enabled = false;
            this.Account_Text.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Account_Text.ForeColor = System.Drawing.Color.Blue;
            this.Account_Text.Location = new System.Drawing.Point(229, 14);
            this.Account_Text.Name = "Account_Text";
            this.Account_Text.OldValue = null;
            this.Account_Text.Size = new System.Drawing.Size(458, 13);
            this.Account_Text.TabIndex = 91;
            this.Account_Text.Value = resources.GetObject("Account_Text.Value");
            // 
            // Account_textSearch
            // 
            this.Account_textSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Account_textSearch.CheckTextSearched = false;
            this.Account_textSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.Account_textSearch.FieldDisplay = "AccountName";
            this.Account_textSearch.FieldName = "";
            this.Account_textSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Account_textSearch.FoundIsValid = true;
            this.Account_textSearch.Location = new System.Drawing.Point(123, 10);
            this.Account_textSearch.MaxLength = 32;
            this.Account_textSearch.Name = "Account_textSearch";
            this.Account_textSearch.OldValue = null;
            this.Account_textSearch.Size = new System.Drawing.Size(100, 20);
            this.Account_textSearch.TabIndex = 0;
            this.Account_textSearch.TableName = "at1005";
            this.Account_textSearch.TextDisplay = this.Account_Text;
            this.Account_textSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Account_textSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Account_textSearch.Value = resources.GetObject("Account_textSearch.Value");
            // 
            // labelControl10
            // 
            this.labelControl10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl10.Location = new System.Drawing.Point(12, 38);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 28);
            this.labelControl10.TabIndex = 88;
            this.labelControl10.Text = "Translator_Text";
            this.labelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.TextStringID = ((long)(574));
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 87;
            this.labelControl4.Text = "Ma TK";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = ((long)(416));
            // 
            // EndDate
            // 
            this.EndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.EndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.EndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.EndDate.Location = new System.Drawing.Point(351, 74);
            this.EndDate.Mask = "dd/MM/yyyy";
            this.EndDate.Name = "EndDate";
            this.EndDate.OldValue = null;
            this.EndDate.Size = new System.Drawing.Size(100, 20);
            this.EndDate.TabIndex = 3;
            this.EndDate.Value = resources.GetObject("EndDate.Value");
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(245, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 97;
            this.labelControl3.Text = "labelControl3";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl3.TextStringID = 272;
            // 
            // StartDate
            // 
            this.StartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.StartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.StartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.StartDate.Location = new System.Drawing.Point(123, 74);
            this.StartDate.Mask = "dd/MM/yyyy";
            this.StartDate.Name = "StartDate";
            this.StartDate.OldValue = null;
            this.StartDate.Size = new System.Drawing.Size(100, 20);
            this.StartDate.TabIndex = 2;
            this.StartDate.Value = resources.GetObject("StartDate.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 98;
            this.labelControl2.Text = "labelControl2";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 273;
            // 
            // FormKCT073Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "s_column = \'SoPhatSinh\'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKCT073Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void OnGenerateColumns() {
            // Each row holds a column name, a header found by text number, a format code and, in
            // four rows, a numeric format.
            LocalColNames = new object[][] { 
                new object[] { "Ma_SpHhKh", EZInstance.GetTextString(1094, true), "L2-C", EZInstance.TextNumericFormat.IntNumber }
                , new object[] { "InventoryName", EZInstance.GetTextString(561, true), "L40-C" }
                , new object[] { "Unit", EZInstance.GetTextString(562, true), "L40-C" }                
                , new object[] { "VoucherCode", EZInstance.GetTextString(386, true), "L40-C" }                
                , new object[] { "VoucherDate", EZInstance.GetTextString(284, true), "D8-C" }
                , new object[] { "Quantity", EZInstance.GetTextString(1339, true), "L40-C" }                
                , new object[] { "PurchaseAmount", EZInstance.GetTextString(567, true), "L40-C" }
                , new object[] { "ConvertUnitCost", EZInstance.GetTextString(568, true), "L40-C" }                
                , new object[] { "VoucherDescription", EZInstance.GetTextString(1340, true), "L2-C", EZInstance.TextNumericFormat.LocalAmount }
                , new object[] { "Percent", EZInstance.GetTextString(569, true), "L2-C", EZInstance.TextNumericFormat.Percent }
                , new object[] { "Amount", EZInstance.GetTextString(374, true), "L2-C", EZInstance.TextNumericFormat.LocalAmount }
                , new object[] { "AccountCode", EZInstance.GetTextString(495, true), "L40-C" }
                , new object[] { "SttRec_1", EZInstance.GetTextString(269, true), "D8-C" }
                , new object[] { "UnitCode", EZInstance.GetTextString(421, true), "L40-C" }
                , new object[] { "DepartmentName", EZInstance.GetTextString(330, true), "L40-C" }
            };
            base.OnGenerateColumns();
        }
        protected override void OnMakeReport() {
            // These are hard casts, so an empty or invalid date box throws here before any data is
            // read.
            EZInstance.StartWorkingDate = (DateTime)StartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)EndDate.Value;
            // Gives text 273, the start date, text 1322 and the end date, each part split by ": ".
            DateTimeString = EZInstance.GetReportString(273) + ": " + String.Format("{0:dd/MM/yyyy}", StartDate.Value)
                + ": " + EZInstance.GetReportString(1322) + ": " + String.Format("{0:dd/MM/yyyy}", EndDate.Value);
            // Starts at 0 because ref arguments must be assigned before the call.
            object monthperiod = 0;
            object yearperiod = 0;
            var data_access = new ReportDataAccess();
            // The subsidiaries, the language, the account code and the option all narrow the
            // query; the period values come back through the ref arguments.
            LocalTable = data_access.KCT073_Get(EZInstance.Subsidiaries, StartDate.Value, EndDate.Value, Account_textSearch.Value, Translator_Text_option.Value, ref monthperiod, ref yearperiod, EZInstance.DefLanguage);
            MonthPeriod = monthperiod;
            YearPeriod = yearperiod;
            base.OnMakeReport();
        }
        protected override void OnSendParameters() {
            StimulReport["p_DateTimeString"] = DateTimeString;
            StimulReport["p_TaxCodeOfEnterprise"] = EZInstance.TaxCodeOfEnterprise;
            // Sends the values kept from the last OnMakeReport, not values taken from the form.
            StimulReport["p_MonthOfReport"] = MonthPeriod;
            StimulReport["p_YearOfReport"] = YearPeriod;
        }
    }
}
