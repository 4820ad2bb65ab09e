/*
 * Defines a report viewer form whose filter panel collects a calendar month and year, two
 * two-letter option codes, and workshop and item codes. The constructor builds the controls and
 * then defaults the month and year from the working end date. OnGenerateColumns defines the report
 * columns, and OnMakeReport loads LocalTable from ReportDataAccess.KCT05_Get using the current
 * filter values. OnSendParameters then passes the period caption and a filter caption to the
 * report; it reads the DateTimeString that OnMakeReport builds.
 */
using System.Windows.Forms;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKCT05Viewer : Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private RALNOBEX.Controls.TextControl tbLocalItemName;
        private RALNOBEX.Controls.TextSearch tbLocalItemCode;
        private RALNOBEX.Controls.LabelControl lbLocalItemCode;
        private RALNOBEX.Controls.TextControl tbLocalWorkShopName;
        private RALNOBEX.Controls.TextSearch tbLocalWorkShopCode;
        private RALNOBEX.Controls.LabelControl lbLocalWorkShopCode;
        private RALNOBEX.Controls.LabelControl lbLocalWorkShop;
        private RALNOBEX.Controls.TextOption tbLocalWorkShopOption;
        private RALNOBEX.Controls.LabelControl lbLocalWorkShopOption;
        private RALNOBEX.Controls.TextNumeric nbCalendarYear;
        private RALNOBEX.Controls.TextNumeric nbCalendarMonth;
        private RALNOBEX.Controls.LabelControl lbLocalCalendarMonth;
        private RALNOBEX.Controls.LabelControl lbLocalVoucher;
        private RALNOBEX.Controls.TextOption tbLocalVoucherCode;
        private RALNOBEX.Controls.LabelControl lbLocalVoucherCode;

        public FormKCT05Viewer() : base()
        {
            
            InitializeComponent();
            // This runs after InitializeComponent so that these defaults replace the month and
            // year values it loads from resources.
            nbCalendarMonth.Value = EZInstance.EndWorkingDate.Month;
            nbCalendarYear.Value = EZInstance.EndWorkingDate.Year;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT05Viewer));
            PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.tbLocalItemName = new RALNOBEX.Controls.TextControl();
            this.tbLocalItemCode = new RALNOBEX.Controls.TextSearch();
            this.lbLocalItemCode = new RALNOBEX.Controls.LabelControl();
            this.tbLocalWorkShopName = new RALNOBEX.Controls.TextControl();
            this.tbLocalWorkShopCode = new RALNOBEX.Controls.TextSearch();
            this.lbLocalWorkShopCode = new RALNOBEX.Controls.LabelControl();
            this.lbLocalWorkShop = new RALNOBEX.Controls.LabelControl();
            this.tbLocalWorkShopOption = new RALNOBEX.Controls.TextOption();
            this.lbLocalWorkShopOption = new RALNOBEX.Controls.LabelControl();
            this.nbCalendarYear = new RALNOBEX.Controls.TextNumeric();
            this.nbCalendarMonth = new RALNOBEX.Controls.TextNumeric();
            this.lbLocalCalendarMonth = new RALNOBEX.Controls.LabelControl();
            this.lbLocalVoucher = new RALNOBEX.Controls.LabelControl();
            this.tbLocalVoucherCode = new RALNOBEX.Controls.TextOption();
            this.lbLocalVoucherCode = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lbLocalVoucher);
            this.ReportContainer.Panel1.Controls.Add(this.tbLocalVoucherCode);
            this.ReportContainer.Panel1.Controls.Add(this.lbLocalVoucherCode);
            this.ReportContainer.Panel1.Controls.Add(this.nbCalendarYear);
            this.ReportContainer.Panel1.Controls.Add(this.nbCalendarMonth);
            this.ReportContainer.Panel1.Controls.Add(this.lbLocalCalendarMonth);
            this.ReportContainer.Panel1.Controls.Add(this.lbLocalWorkShop);
            this.ReportContainer.Panel1.Controls.Add(this.tbLocalWorkShopOption);
            this.ReportContainer.Panel1.Controls.Add(this.lbLocalWorkShopOption);
            this.ReportContainer.Panel1.Controls.Add(this.tbLocalWorkShopName);
            this.ReportContainer.Panel1.Controls.Add(this.tbLocalWorkShopCode);
            this.ReportContainer.Panel1.Controls.Add(this.lbLocalWorkShopCode);
            this.ReportContainer.Panel1.Controls.Add(this.tbLocalItemName);
            this.ReportContainer.Panel1.Controls.Add(this.tbLocalItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lbLocalItemCode);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // tbLocalItemName
            // 
            this.tbLocalItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalItemName.BackColor = System.Drawing.SystemColors.Control;
            this.tbLocalItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLocalItemName.CheckTextSearched = false;
            this.tbLocalItemName.Enabled = false;
            this.tbLocalItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbLocalItemName.ForeColor = System.Drawing.Color.Blue;
            this.tbLocalItemName.Location = new System.Drawing.Point(229, 141);
            this.tbLocalItemName.Name = "tbLocalItemName";
            this.tbLocalItemName.OldValue = null;
            this.tbLocalItemName.Size = new System.Drawing.Size(670, 13);
            this.tbLocalItemName.TabIndex = 14;
            this.tbLocalItemName.Value = ((object)(resources.GetObject("tbLocalItemName.Value")));
            // 
            // tbLocalItemCode
            // 
            this.tbLocalItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLocalItemCode.CheckTextSearched = false;
            this.tbLocalItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbLocalItemCode.EmptyIsValid = true;
            this.tbLocalItemCode.FieldDisplay = "Code";
            this.tbLocalItemCode.FieldName = "";
            this.tbLocalItemCode.FirstFilter = "((Base is null or Base = {Base}) and (Main is null or Main = True))";
            this.tbLocalItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbLocalItemCode.FoundIsValid = true;
            this.tbLocalItemCode.Location = new System.Drawing.Point(123, 138);
            this.tbLocalItemCode.MaxLength = 32;
            this.tbLocalItemCode.Name = "tbLocalItemCode";
            this.tbLocalItemCode.OldValue = null;
            this.tbLocalItemCode.Size = new System.Drawing.Size(100, 20);
            this.tbLocalItemCode.TabIndex = 13;
            this.tbLocalItemCode.TableName = "Item";
            this.tbLocalItemCode.TextDisplay = this.tbLocalItemName;
            this.tbLocalItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tbLocalItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tbLocalItemCode.Value = ((object)(resources.GetObject("tbLocalItemCode.Value")));
            // 
            // lbLocalItemCode
            // 
            this.lbLocalItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbLocalItemCode.Location = new System.Drawing.Point(12, 134);
            this.lbLocalItemCode.Name = "lbLocalItemCode";
            this.lbLocalItemCode.Size = new System.Drawing.Size(100, 28);
            this.lbLocalItemCode.TabIndex = 12;
            this.lbLocalItemCode.Text = "Item Code";
            this.lbLocalItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLocalItemCode.TextStringID = 463;
            // 
            // tbLocalWorkShopName
            // 
            this.tbLocalWorkShopName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalWorkShopName.BackColor = System.Drawing.SystemColors.Control;
            this.tbLocalWorkShopName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLocalWorkShopName.CheckTextSearched = false;
            this.tbLocalWorkShopName.Enabled = false;
            this.tbLocalWorkShopName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbLocalWorkShopName.ForeColor = System.Drawing.Color.Blue;
            this.tbLocalWorkShopName.Location = new System.Drawing.Point(229, 109);
            this.tbLocalWorkShopName.Name = "tbLocalWorkShopName";
            this.tbLocalWorkShopName.OldValue = null;
            this.tbLocalWorkShopName.Size = new System.Drawing.Size(670, 13);
            this.tbLocalWorkShopName.TabIndex = 11;
            this.tbLocalWorkShopName.Value = ((object)(resources.GetObject("tbLocalWorkShopName.Value")));
            // 
            // tbLocalWorkShopCode
            // 
            this.tbLocalWorkShopCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLocalWorkShopCode.CheckTextSearched = false;
            this.tbLocalWorkShopCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbLocalWorkShopCode.EmptyIsValid = true;
            this.tbLocalWorkShopCode.FieldDisplay = "Code";
            this.tbLocalWorkShopCode.FieldName = "";
            this.tbLocalWorkShopCode.FirstFilter = "((Base is null or Base = {Base}) and (Main is null or Main = True))";
            this.tbLocalWorkShopCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbLocalWorkShopCode.FoundIsValid = true;
            this.tbLocalWorkShopCode.Location = new System.Drawing.Point(123, 106);
            this.tbLocalWorkShopCode.MaxLength = 32;
            this.tbLocalWorkShopCode.Name = "tbLocalWorkShopCode";
            this.tbLocalWorkShopCode.OldValue = ((object)(resources.GetObject("tbLocalWorkShopCode.OldValue")));
            this.tbLocalWorkShopCode.Size = new System.Drawing.Size(100, 20);
            this.tbLocalWorkShopCode.TabIndex = 10;
            this.tbLocalWorkShopCode.TableName = "Item";
            this.tbLocalWorkShopCode.TextDisplay = this.tbLocalWorkShopName;
            this.tbLocalWorkShopCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tbLocalWorkShopCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tbLocalWorkShopCode.Value = ((object)(resources.GetObject("tbLocalWorkShopCode.Value")));
            // 
            // lbLocalWorkShopCode
            // 
            this.lbLocalWorkShopCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbLocalWorkShopCode.Location = new System.Drawing.Point(12, 102);
            this.lbLocalWorkShopCode.Name = "lbLocalWorkShopCode";
            this.lbLocalWorkShopCode.Size = new System.Drawing.Size(100, 28);
            this.lbLocalWorkShopCode.TabIndex = 9;
            this.lbLocalWorkShopCode.Text = "Workshop";
            this.lbLocalWorkShopCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLocalWorkShopCode.TextStringID = 540;
            // 
            // lbLocalWorkShop
            // 
            this.lbLocalWorkShop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbLocalWorkShop.ForeColor = System.Drawing.Color.Blue;
            this.lbLocalWorkShop.Location = new System.Drawing.Point(158, 38);
            this.lbLocalWorkShop.Name = "lbLocalWorkShop";
            this.lbLocalWorkShop.Size = new System.Drawing.Size(400, 28);
            this.lbLocalWorkShop.TabIndex = 5;
            this.lbLocalWorkShop.Text = "WorkShop";
            this.lbLocalWorkShop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLocalWorkShop.TextStringID = 1784;
            // 
            // tbLocalWorkShopOption
            // 
            this.tbLocalWorkShopOption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLocalWorkShopOption.CheckTextSearched = false;
            this.tbLocalWorkShopOption.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbLocalWorkShopOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbLocalWorkShopOption.InputMask = "AA";
            this.tbLocalWorkShopOption.Location = new System.Drawing.Point(123, 42);
            this.tbLocalWorkShopOption.Name = "tbLocalWorkShop";
            this.tbLocalWorkShopOption.OldValue = null;
            this.tbLocalWorkShopOption.Size = new System.Drawing.Size(29, 20);
            this.tbLocalWorkShopOption.TabIndex = 4;
            this.tbLocalWorkShopOption.Text = "WS";
            this.tbLocalWorkShopOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLocalWorkShopOption.Value = "WS";
            // 
            // lbLocalWorkShopOption
            // 
            this.lbLocalWorkShopOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbLocalWorkShopOption.Location = new System.Drawing.Point(12, 38);
            this.lbLocalWorkShopOption.Name = "lbLocalWorkShopCode";
            this.lbLocalWorkShopOption.Size = new System.Drawing.Size(100, 28);
            this.lbLocalWorkShopOption.TabIndex = 3;
            this.lbLocalWorkShopOption.Text = "Workshop";
            this.lbLocalWorkShopOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLocalWorkShopOption.TextStringID = 1007;
            // 
            // nbCalendarYear
            // 
            this.nbCalendarYear.AllowNegative = false;
            this.nbCalendarYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nbCalendarYear.Location = new System.Drawing.Point(158, 10);
            this.nbCalendarYear.Name = "tbLocalCalendarMonth";
            this.nbCalendarYear.NumericPrecision = 4;
            this.nbCalendarYear.NumericScaleOnFocus = 0;
            this.nbCalendarYear.NumericScaleOnLostFocus = 0;
            this.nbCalendarYear.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nbCalendarYear.OldValue = null;
            this.nbCalendarYear.Size = new System.Drawing.Size(65, 20);
            this.nbCalendarYear.TabIndex = 2;
            this.nbCalendarYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nbCalendarYear.Value = ((object)(resources.GetObject("nbCalendarYear.Value")));
            this.nbCalendarYear.ZeroIsValid = false;
            // 
            // nbCalendarMonth
            // 
            this.nbCalendarMonth.AllowNegative = false;
            this.nbCalendarMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.nbCalendarMonth.Location = new System.Drawing.Point(123, 10);
            this.nbCalendarMonth.Name = "tbLocalCalendarYear";
            this.nbCalendarMonth.NumericPrecision = 2;
            this.nbCalendarMonth.NumericScaleOnFocus = 0;
            this.nbCalendarMonth.NumericScaleOnLostFocus = 0;
            this.nbCalendarMonth.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nbCalendarMonth.OldValue = null;
            this.nbCalendarMonth.Size = new System.Drawing.Size(29, 20);
            this.nbCalendarMonth.TabIndex = 1;
            this.nbCalendarMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nbCalendarMonth.Value = ((object)(resources.GetObject("nbCalendarMonth.Value")));
            this.nbCalendarMonth.ZeroIsValid = false;
            // 
            // lbLocalCalendarMonth
            // 
            this.lbLocalCalendarMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbLocalCalendarMonth.Location = new System.Drawing.Point(12, 6);
            this.lbLocalCalendarMonth.Name = "lbLocalCalendarMonth";
            this.lbLocalCalendarMonth.Size = new System.Drawing.Size(100, 28);
            this.lbLocalCalendarMonth.TabIndex = 0;
            this.lbLocalCalendarMonth.Text = "Calendar Month";
            this.lbLocalCalendarMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLocalCalendarMonth.TextStringID = 1362;
            // 
            // lbLocalVoucher
            // 
            this.lbLocalVoucher.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbLocalVoucher.ForeColor = System.Drawing.Color.Blue;
            this.lbLocalVoucher.Location = new System.Drawing.Point(158, 70);
            this.lbLocalVoucher.Name = "lbLocalVoucher";
            this.lbLocalVoucher.Size = new System.Drawing.Size(400, 28);
            this.lbLocalVoucher.TabIndex = 8;
            this.lbLocalVoucher.Text = "Voucher";
            this.lbLocalVoucher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLocalVoucher.TextStringID = 1886;
            // 
            // tbLocalVoucherCode
            // 
            this.tbLocalVoucherCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbLocalVoucherCode.CheckTextSearched = false;
            this.tbLocalVoucherCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbLocalVoucherCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbLocalVoucherCode.InputMask = "AA";
            this.tbLocalVoucherCode.Location = new System.Drawing.Point(123, 74);
            this.tbLocalVoucherCode.Name = "tbLocalVoucher";
            this.tbLocalVoucherCode.OldValue = null;
            this.tbLocalVoucherCode.Size = new System.Drawing.Size(29, 20);
            this.tbLocalVoucherCode.TabIndex = 7;
            this.tbLocalVoucherCode.Text = "TR";
            this.tbLocalVoucherCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbLocalVoucherCode.Value = "TR";
            // 
            // lbLocalVoucherCode
            // 
            this.lbLocalVoucherCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbLocalVoucherCode.Location = new System.Drawing.Point(12, 70);
            this.lbLocalVoucherCode.Name = "lbLocalVoucherCode";
            this.lbLocalVoucherCode.Size = new System.Drawing.Size(100, 28);
            this.lbLocalVoucherCode.TabIndex = 6;
            this.lbLocalVoucherCode.Text = "Voucher Code";
            this.lbLocalVoucherCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLocalVoucherCode.TextStringID = 1696;
            // 
            // FormKCT05Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColorClass1.DynamicFontColorCondition = "SubAccountTypeCode = \'V\' or SubAccountTypeCode = \'S\'";
            DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColorClass1);
       
            this.Name = "FormK_CT05Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Code"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ForeignName"));

            // Each row holds the data field, a header made of text strings joined by "<K>", a
            // format letter, and a numeric format or null.
            LocalColNames = new object[][] {
                new object[]{"TransactionDate", EZInstance.GetTextString(463, false) + "<K>" + EZInstance.GetTextString(644, true), "L", null},
                new object[]{"Code", EZInstance.GetTextString(463, false) + "<K>" + EZInstance.GetTextString(1184, false) + "<K>" + EZInstance.GetTextString(622, true),  "N", null},
                new object[]{"ForeignName", EZInstance.GetTextString(463, false) + "<K>" + EZInstance.GetTextString(1184, false) + "<K>" + EZInstance.GetTextString(623, true),  "N", null},
                new object[]{"VoucherCode", EZInstance.GetTextString(463, false) + "<K>" + EZInstance.GetTextString(334, true),  "L", null},
                new object[]{"Quantity", EZInstance.GetTextString(335, true), "Q", EZInstance.TextNumericFormat.Quantity},
                new object[]{"NormQuantity", EZInstance.GetTextString(913, false) + "<K>"+ EZInstance.GetTextString(1897, true), "Q", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{"NormQuantity", EZInstance.GetTextString(913, false) + "<K>"+ EZInstance.GetTextString(536, true),  "Q", EZInstance.TextNumericFormat.NormQuantity},
                new object[]{"Description", EZInstance.GetTextString(444, true) ,  "L", null }
            };
            // The base call comes after the lists are filled so that it sees this form's column
            // definitions.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The caption is the month label, the month text, the year label and the year text,
            // joined by colons; month 7 gives "<label>:7:<label>:<year text>".
            DateTimeString = EZInstance.GetReportString(1362) + ":" + nbCalendarMonth.Text + ":" + EZInstance.GetReportString(1363) + ":"+ nbCalendarYear.Text;

            ReportDataAccess ReportDBAccess = new ReportDataAccess();
            // The filters are passed as raw control values in the order the data call expects, and
            // base.OnMakeReport runs only after LocalTable is set.
            LocalTable = ReportDBAccess.KCT05_Get(EZInstance.Subsidiaries, nbCalendarYear.Value, nbCalendarMonth.Value, tbLocalWorkShopCode.Value, tbLocalItemCode.Value, tbLocalWorkShopOption.Value, tbLocalVoucherCode.Value, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;
            // A workshop code sets the FtItemCode caption to the workshop name, merged with its
            // ForeignName field, followed by the code in parentheses.
            if (!string.IsNullOrEmpty(tbLocalWorkShopCode.Value.ToString()))
            {
                StimulReport["FtItemCode"] = EZInstance.GetReportString(540) + ": " + EZInstance.MergeReportString(tbLocalWorkShopName.Value, tbLocalWorkShopCode.GetFieldData("ForeignName")) + " (" + tbLocalWorkShopCode.Value + ")";
            }
            // This check runs second, so when both codes are filled, the item caption replaces the
            // workshop caption under the same key.
            if (!string.IsNullOrEmpty(tbLocalItemCode.Value.ToString()))
            {
                StimulReport["FtItemCode"] = EZInstance.GetReportString(463) + ": " + EZInstance.MergeReportString(tbLocalItemName.Value, tbLocalItemCode.GetFieldData("ForeignName")) + " (" + tbLocalItemCode.Value + ")";
            }
        
        }
    }
}
