/*
 * A report viewer that takes a tracking code, a two-digit print option and a date range, and loads
 * its grid table from ReportDataAccess.KCT072_Get. It also hands header values and two totals to
 * the printed report. Both constructors fill the inputs, and the one that takes dates also builds
 * the report at once. OnMakeReport saves the two totals that the data call returns through ref
 * parameters into fields. OnSendParameters later reads those fields along with DateTimeString, so
 * it sends the zeros set at creation if no report has been made yet. OnMakeReport also writes the
 * chosen dates back to the shared EZInstance working period.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Report form whose columns, data and report parameters come from the overrides below, on top
    /// of the FormReportViewer base.
    /// </summary>
    public class FormKCT072Viewer : FormReportViewer
    {
        private IContainer components;
        private LabelControl labelPrintOptionName;
        private TextOption textPrintOption;
        private TextControl textTrackingCodeName;
        private TextSearch textTrackingCode;
        private LabelControl labelPrintOption;
        private LabelControl labelTrackingCode;
        private TextDate textToDate;
        private LabelControl labelToDate;
        private TextDate textFromDate;
        private LabelControl labelFromDate;
        /// <summary>
        /// Totals from the most recent OnMakeReport, sent to the report as QtyBeginSum and
        /// OtherSum. They start as boxed 0 so OnSendParameters always has a value.
        /// </summary>
        private object qtyBeginSum = 0;
        private object otherSum = 0;

        /// <summary>
        /// The dates default to the shared working period. The tracking code is cleared, then the
        /// name box is refilled through GetFieldData for the MaMuonTheoDoi field so the shown name
        /// matches the empty code.
        /// </summary>
        public FormKCT072Viewer()
        {
            this.InitializeComponent();
            this.textFromDate.Value = EZInstance.StartWorkingDate;
            this.textToDate.Value = EZInstance.EndWorkingDate;
            this.textTrackingCode.Value = "";
            this.textTrackingCodeName.Value = this.textTrackingCode.GetFieldData("MaMuonTheoDoi");
        }

        /// <summary>
        /// Does the same setup with caller-supplied dates, then runs OnMakeReport right away. Both
        /// values must be DateTime, because OnMakeReport casts them and the cast throws otherwise.
        /// </summary>
        public FormKCT072Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2)
        {
            this.InitializeComponent();
            this.textFromDate.Value = pd_Ngay_Ct1;
            this.textToDate.Value = pd_Ngay_Ct2;
            this.textTrackingCode.Value = "";
            this.textTrackingCodeName.Value = this.textTrackingCode.GetFieldData("MaMuonTheoDoi");
            this.OnMakeReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the filter controls in the top panel of ReportContainer.
        /// textTrackingCode looks up the DM_MaMuonTheoDoi table and writes into
        /// textTrackingCodeName through TextDisplay. The one DynamicFontColors rule draws rows
        /// whose ItemOrderNumber is empty in red on white.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (FormKCT072Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
            this.labelPrintOptionName = new LabelControl();
            this.textPrintOption = new TextOption();
            this.textTrackingCodeName = new TextControl();
            this.textTrackingCode = new TextSearch();
            this.labelPrintOption = new LabelControl();
            this.labelTrackingCode = new LabelControl();
            this.textToDate = new TextDate();
            this.labelToDate = new LabelControl();
            this.textFromDate = new TextDate();
            this.labelFromDate = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add(textToDate);
            this.ReportContainer.Panel1.Controls.Add(labelToDate);
            this.ReportContainer.Panel1.Controls.Add(textFromDate);
            this.ReportContainer.Panel1.Controls.Add(labelFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelPrintOptionName);
            this.ReportContainer.Panel1.Controls.Add(this.textPrintOption);
            this.ReportContainer.Panel1.Controls.Add(this.textTrackingCodeName);
            this.ReportContainer.Panel1.Controls.Add(this.textTrackingCode);
            this.ReportContainer.Panel1.Controls.Add(this.labelPrintOption);
            this.ReportContainer.Panel1.Controls.Add(this.labelTrackingCode);
            this.labelPrintOptionName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelPrintOptionName.ForeColor = Color.Blue;
            this.labelPrintOptionName.Location = new Point(151, 38);
            this.labelPrintOptionName.Name = "TextType_PrintOption_Label";
            this.labelPrintOptionName.Size = new Size(670, 28);
            this.labelPrintOptionName.TabIndex = 92;
            this.labelPrintOptionName.Text = "Nhóm chọn tất cả";
            this.labelPrintOptionName.TextAlign = ContentAlignment.MiddleLeft;
            this.labelPrintOptionName.TextStringID = 667;
            this.textPrintOption.CharacterCasing = CharacterCasing.Upper;
            this.textPrintOption.CheckTextSearched = false;
            this.textPrintOption.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textPrintOption.InputMask = "00";
            this.textPrintOption.Location = new Point(123, 42);
            this.textPrintOption.Name = "TextType_PrintOption";
            this.textPrintOption.OldValue = null;
            this.textPrintOption.Size = new Size(22, 20);
            this.textPrintOption.TabIndex = 1;
            this.textPrintOption.Text = "00";
            this.textPrintOption.TextAlign = HorizontalAlignment.Center;
            this.textPrintOption.UserTextLength = EZInstance.TextControlLength.None;
            this.textPrintOption.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textPrintOption.Value = "00";
            this.textTrackingCodeName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textTrackingCodeName.BackColor = SystemColors.Control;
            this.textTrackingCodeName.BorderStyle = BorderStyle.None;
            this.textTrackingCodeName.CheckTextSearched = false;
            this.textTrackingCodeName.Enabled = false;
            this.textTrackingCodeName.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textTrackingCodeName.ForeColor = Color.Blue;
            this.textTrackingCodeName.Location = new Point(229, 14);
            this.textTrackingCodeName.Name = "TextType_MaMuonTheoDoi";
            this.textTrackingCodeName.OldValue = null;
            this.textTrackingCodeName.Size = new Size(670, 13);
            this.textTrackingCodeName.TabIndex = 91;
            this.textTrackingCodeName.UserTextLength = EZInstance.TextControlLength.None;
            this.textTrackingCodeName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textTrackingCodeName.Value = componentResourceManager.GetObject("TextType_MaMuonTheoDoi.Value");
            this.textTrackingCode.CharacterCasing = CharacterCasing.Upper;
            this.textTrackingCode.CheckTextSearched = false;
            this.textTrackingCode.DisabledForeColor = Color.Empty;
            this.textTrackingCode.FieldDisplay = "MaMuonTheoDoi";
            this.textTrackingCode.FieldName = "";
            this.textTrackingCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textTrackingCode.FoundIsValid = true;
            this.textTrackingCode.Location = new Point(123, 10);
            this.textTrackingCode.MaxLength = 32;
            this.textTrackingCode.Name = "TextType_MaMuonTheoDoi";
            this.textTrackingCode.OldValue = null;
            this.textTrackingCode.Size = new Size(100, 20);
            this.textTrackingCode.TabIndex = 0;
            this.textTrackingCode.TableName = "DM_MaMuonTheoDoi";
            this.textTrackingCode.TextDisplay = this.textTrackingCodeName;
            this.textTrackingCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textTrackingCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textTrackingCode.Value = componentResourceManager.GetObject("TextType_MaMuonTheoDoi.Value1");
            this.labelPrintOption.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelPrintOption.Location = new Point(12, 38);
            this.labelPrintOption.Name = "Label3";
            this.labelPrintOption.Size = new Size(100, 28);
            this.labelPrintOption.TabIndex = 88;
            this.labelPrintOption.Text = "Chon phuong an In:";
            this.labelPrintOption.TextAlign = ContentAlignment.MiddleLeft;
            this.labelPrintOption.TextStringID = 574;
            this.labelTrackingCode.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelTrackingCode.Location = new Point(12, 6);
            this.labelTrackingCode.Name = "Label4";
            this.labelTrackingCode.Size = new Size(100, 28);
            this.labelTrackingCode.TabIndex = 87;
            this.labelTrackingCode.Text = "Ma muon theo doi";
            this.labelTrackingCode.TextAlign = ContentAlignment.MiddleLeft;
            this.labelTrackingCode.TextStringID = 416;
            this.textToDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textToDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textToDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textToDate.Location = new Point(351, 74);
            this.textToDate.Mask = "00/00/0000";
            this.textToDate.Name = "TextDate_DenNgay";
            this.textToDate.OldValue = null;
            this.textToDate.Size = new Size(100, 20);
            this.textToDate.TabIndex = 3;
            this.textToDate.Value = componentResourceManager.GetObject("TextDate_DenNgay.Value");
            this.labelToDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelToDate.Location = new Point(245, 70);
            this.labelToDate.Name = "Label2";
            this.labelToDate.Size = new Size(100, 28);
            this.labelToDate.TabIndex = 97;
            this.labelToDate.Text = "Den Ng(ngay)";
            this.labelToDate.TextAlign = ContentAlignment.MiddleRight;
            this.labelToDate.TextStringID = 272;
            this.textFromDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.textFromDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.textFromDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.textFromDate.Location = new Point(123, 74);
            this.textFromDate.Mask = "00/00/0000";
            this.textFromDate.Name = "TextDate_TuNgay";
            this.textFromDate.OldValue = null;
            this.textFromDate.Size = new Size(100, 20);
            this.textFromDate.TabIndex = 2;
            this.textFromDate.Value = componentResourceManager.GetObject("TextDate_TuNgay.Value");
            this.labelFromDate.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.labelFromDate.Location = new Point(12, 70);
            this.labelFromDate.Name = "Label1";
            this.labelFromDate.Size = new Size(100, 28);
            this.labelFromDate.TabIndex = 98;
            this.labelFromDate.Text = "Tu Ng(ngay)";
            this.labelFromDate.TextAlign = ContentAlignment.MiddleLeft;
            this.labelFromDate.TextStringID = 273;
            this.CheckDetailMost = true;
            this.ClientSize = new Size(1006, 688);
            dynamicFontColorClass2.DynamicBackColor = Color.White;
            dynamicFontColorClass2.DynamicFontColor = Color.Red;
            dynamicFontColorClass2.DynamicFontColorCondition = "ItemOrderNumber = ''";
            dynamicFontColorClass2.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25f);
            this.DynamicFontColors.Add(dynamicFontColorClass2);
            this.Name = "FormKCT073Viewer";
            this.ShowEditVATButton = true;
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The extra grid button is added before base.OnLoad runs, so the grid already has it when
        /// the base load logic runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            AddButtonMST addButtonMst = new AddButtonMST();
            addButtonMst.AddButtonToGrid(DataGridBrowser);
            base.OnLoad(e);
        }

        /// <summary>
        /// Each entry holds a data column name, a localized header, a width as a string, and a
        /// numeric format or null. Headers made of two text strings are joined with a space.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            this.LocalColNames = new object[][]
            {
                new object[4]
                {
                    "VoucherTypeCode",
                    EZInstance.GetTextString(1094, true),
                    "120",
                    EZInstance.TextNumericFormat.IntNumber
                },
                new object[4]
                {
                    "VoucherNo",
                    EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(644, true),
                    "80",
                    null
                },
                new object[4]
                {
                    "VoucherSerial",
                    EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(1979, true),
                    "80",
                    null
                },
                new object[4]
                {
                    "VoucherCode",
                    EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(562, true),
                    "80",
                    null
                },
                new object[4]
                {
                    "RefDate",
                    EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(270, true),
                    "80",
                    null
                },
                new object[4]
                {
                    "ItemDescription",
                    EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(284, true),
                    "120",
                    null
                },
                new object[4]
                {
                    "UnitCode",
                    EZInstance.GetTextString(1341, true),
                    "80",
                    null
                },
                new object[4]
                {
                    "Qty",
                    EZInstance.GetTextString(567, true),
                    "80",
                    null
                },
                new object[4]
                {
                    "UnitPrice",
                    EZInstance.GetTextString(568, true),
                    "80",
                    null
                },
                new object[4]
                {
                    "ConvertRate",
                    EZInstance.GetTextString(1342, true),
                    "120",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[4]
                {
                    "VatRateAmount",
                    EZInstance.GetTextString(569, true),
                    "120",
                    EZInstance.TextNumericFormat.Percent
                },
                new object[4]
                {
                    "VatCurConvertRate",
                    EZInstance.GetTextString(374, true),
                    "120",
                    EZInstance.TextNumericFormat.LocalAmount
                },
                new object[4]
                {
                    "AccountVoucherNo",
                    EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(644, true),
                    "80",
                    null
                },
                new object[4]
                {
                    "AccountVoucherSerial",
                    EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true),
                    "120",
                    null
                },
                new object[4]
                {
                    "AccountVoucherCode",
                    EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true),
                    "80",
                    null
                },
                new object[4]
                {
                    "AccountVoucheTypeCode",
                    EZInstance.GetTextString(330, true),
                    "80",
                    null
                }
            };
            // LocalColNames must be set before this call so the base builds columns from it.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // These casts throw if a date box does not hold a DateTime. Saving the dates here
            // makes them the shared working period, which the default constructor reads.
            EZInstance.StartWorkingDate = (DateTime) this.textFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime) this.textToDate.Value;
            // The result reads as label, colon, start date as dd/MM/yyyy, colon, label, colon, end
            // date as dd/MM/yyyy.
            this.DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", this.textFromDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", this.textToDate.Value);
            // Locals that receive the totals through the ref arguments. They are copied into the
            // fields only after the call returns.
            object piQtyBeginSum = 0;
            object piOtherSum = 0;
            ReportDataAccess reportDataAccess = new ReportDataAccess();
            this.LocalTable = reportDataAccess.KCT072_Get((object) EZInstance.Subsidiaries, this.textFromDate.Value, this.textToDate.Value, this.textTrackingCode.Value, this.textPrintOption.Value, ref piQtyBeginSum, ref piOtherSum, (object) EZInstance.DefLanguage);
            this.qtyBeginSum = piQtyBeginSum;
            this.otherSum = piOtherSum;
            // Runs after LocalTable and the totals are set, so the base works with the new data.
            base.OnMakeReport();
        }

        /// <summary>
        /// Sends values to the report by key name. DateTimeString and both totals come from the
        /// last OnMakeReport, and the tax code is read from EZInstance each time.
        /// </summary>
        protected override void OnSendParameters()
        {
            this.StimulReport["DateTime"] = this.DateTimeString;
            this.StimulReport["TaxCodeOfEnterprise"] = EZInstance.TaxCodeOfEnterprise;
            this.StimulReport["QtyBeginSum"] = this.qtyBeginSum;
            this.StimulReport["OtherSum"] = this.otherSum;
        }
    }
}
