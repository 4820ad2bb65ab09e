/*
 * A report viewer that collects a subsidiary code, a currency and a date range, loads a table
 * through ReportDataAccess.KTH21_Get, and opens a FormKCT01NTViewer detail form for the selected
 * row. The parameterless constructor fills the inputs from EZInstance defaults. The parameterised
 * constructor fills them from the caller and builds the report at once. OnGenerateColumns defines
 * three column layouts: local, foreign and both currencies. OnMakeReport writes the chosen dates
 * back into EZInstance's shared working dates, builds DateTimeString and fills LocalTable.
 * OnSendParameters reads DateTimeString, which only OnMakeReport assigns, so the report must be
 * made before parameters are sent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using static RALNOBEX.PublicClass;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Derives from FormReportViewer and overrides its column, report, detail and parameter hooks.
    /// </summary>
    public class FormKTH21Viewer : FormReportViewer
    {
        #region " Local Fields "
        /// <summary>
        /// End of the reporting range; OnMakeReport converts it with Convert.ToDateTime.
        /// </summary>
        private TextDate dte2;
        private LabelControl lblToDate;
        /// <summary>
        /// Start of the reporting range, used together with dte2 in every query and in the detail
        /// form.
        /// </summary>
        private TextDate dte1;
        private LabelControl lblFromDate;
        private TextControl txtSubsidiaryName;
        /// <summary>
        /// Search box bound to table "dmkh"; its TextDisplay is txtSubsidiaryName, which shows the
        /// matching name beside the code.
        /// </summary>
        private TextSearch txtSubsidiaryCode;
        private LabelControl lblSubsidiary;
        /// <summary>
        /// Currency option box whose input mask is extended at construction with
        /// EZInstance.Currencies.
        /// </summary>
        private TextOption txtCurrency;
        private LabelControl lblCurrency;
        // required designer variable
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region " Construction / Disposure Methods "
        public FormKTH21Viewer()
        {// required for Windows.Forms Class Composition Designer support
            this.InitializeComponent();


            // initialize
            this.txtCurrency.InputMask = "<currency_mask>" + EZInstance.Currencies;
            // These working dates are the ones OnMakeReport overwrites, so a new form opens on the
            // range last reported.
            this.dte1.Value = EZInstance.StartWorkingDate;
            this.dte2.Value = EZInstance.EndWorkingDate;

            this.txtSubsidiaryCode.Value = "<all_subsidiaries>";
        }

        /// <summary>
        /// Opens pre-filled with a date range, code, currency and currency index, then produces the
        /// report without user input.
        /// </summary>
        public FormKTH21Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Tte, int pi_Loai_Tte)
        {// required for Windows.Forms Class Composition Designer support
            this.InitializeComponent();

            this.txtCurrency.InputMask = "<currency_mask>" + EZInstance.Currencies;
            // The currency index is stored before the report is made, because OnMakeReport passes
            // it to KTH21_Get.
            this.CurrencyIndex = pi_Loai_Tte;
            this.dte1.Value = pd_Ngay_Ct1;
            this.dte2.Value = pd_Ngay_Ct2;
            this.txtSubsidiaryCode.Value = ps_Tk;
            this.txtCurrency.Value = ps_Ma_Tte;
            // This path sets the code programmatically, so the displayed name is read from the
            // code box's field data instead.
            this.txtSubsidiaryName.Value = this.txtSubsidiaryCode.GetFieldData("<subsidiary>");
            // Runs the query during construction, before the form is shown.
            this.OnMakeReport();
        }

        protected override void OnGenerateColumns()
        {
            // Cleared first so that repeated calls do not add the two language columns again.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "<subsidiary>"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "<subsidiary2>"));

            // Khai bao cac mang dung cho luc hien thi len Report
            LocalColNames = new object[][] { new object[] {"<subsidiary>", EZInstance.GetTextString(948, false) + " " + EZInstance.GetTextString(622, true), EZInstance.TextHorzAlign.Left, null},
                                             new object[] {"<subsidiary2>", EZInstance.GetTextString(948, false) + " " + EZInstance.GetTextString(623, true), EZInstance.TextHorzAlign.Left, null},
                                             new object[] {"<code>", EZInstance.GetTextString(562, true), EZInstance.TextHorzAlign.Center, null},
                                             new object[] {"<ending_debit>", EZInstance.GetTextString(989, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.LocalAmount},
                                             new object[] {"<ending_credit>", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(1923, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.LocalAmount},
                                             new object[] {"<incurred_debit>", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(1924, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.LocalAmount},
                                             new object[] {"<less_percent>", EZInstance.GetTextString(1332, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.LocalAmount} };

            // Same seven columns as the local layout, but mapped to the f_-prefixed fields with
            // the foreign amount format.
            ForeignColNames = new object[][] { new object[] {"<subsidiary>", EZInstance.GetTextString(948, false) + " " + EZInstance.GetTextString(622, true), EZInstance.TextHorzAlign.Left, null},
                                               new object[] {"<subsidiary2>", EZInstance.GetTextString(948, false) + " " + EZInstance.GetTextString(623, true), EZInstance.TextHorzAlign.Left, null},
                                               new object[] {"<code>", EZInstance.GetTextString(562, true), EZInstance.TextHorzAlign.Center, null},
                                               new object[] {"<f_ending_debit>", EZInstance.GetTextString(989, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.ForeignAmount},
                                               new object[] {"<f_ending_credit>", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(1923, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.ForeignAmount},
                                               new object[] {"<f_incurred_debit>", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(1924, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.ForeignAmount},
                                               new object[] {"<f_less_percent>", EZInstance.GetTextString(1332, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.ForeignAmount} };

            // Eleven columns: the three key columns, then four local amounts captioned with
            // DefaultCurrency, then four foreign amounts captioned with text 320.
            BothCurrColNames = new object[][] { new object[] {"<subsidiary>", EZInstance.GetTextString(948, false) + " " + EZInstance.GetTextString(622, true), EZInstance.TextHorzAlign.Left, null},
                                                new object[] {"<subsidiary2>", EZInstance.GetTextString(948, false) + " " + EZInstance.GetTextString(623, true), EZInstance.TextHorzAlign.Left, null},
                                                new object[] {"<code>", EZInstance.GetTextString(562, true), EZInstance.TextHorzAlign.Center, null},
                                                new object[] {"<ending_debit>", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(989, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.LocalAmount},
                                                new object[] {"<ending_credit>", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(1923, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.LocalAmount},
                                                new object[] {"<incurred_debit>", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(1924, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.LocalAmount},
                                                new object[] {"<less_percent>", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1332, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.LocalAmount},
                                                new object[] {"<f_ending_debit>", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(989, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.ForeignAmount},
                                                new object[] {"<f_ending_credit>", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(1923, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.ForeignAmount},
                                                new object[] {"<f_incurred_debit>", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(1924, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.ForeignAmount},
                                                new object[] {"<f_less_percent>", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(1332, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.ForeignAmount} };

            // Called last so all three arrays are assigned before the base class runs.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Ghi nho gia tri nhap
            EZInstance.StartWorkingDate = Convert.ToDateTime(this.dte1.Value);
            // Saving both dates here changes the defaults that any later parameterless
            // construction reads.
            EZInstance.EndWorkingDate = Convert.ToDateTime(this.dte2.Value);

            // Tinh chuoi thong tin thoi gian
            DateTimeString = EZInstance.GetReportString(273) + "\r" + string.Format("{0:MM/dd/yyyy}", this.dte1.Value)
                             + "\r" + EZInstance.GetReportString(1322) + "\r" + string.Format("{0:MM/dd/yyyy}", this.dte2.Value);

            //Dua du lieu vao bang reports
            NorvaVel.ReportDataAccess o_Report = new NorvaVel.ReportDataAccess();

            // LocalTable must be assigned before base.OnMakeReport runs below.
            LocalTable = o_Report.KTH21_Get(EZInstance.Subsidiaries, this.dte1.Value, this.dte2.Value,
                                                   this.txtSubsidiaryCode.Value, this.txtCurrency.Value, CurrencyIndex,
                                                   EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Tinh toan cac thong so tham so va hien thi Report chi tiet
            System.Data.DataRow o_Row = ((System.Data.DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            // A missing account comes back as DBNull, whose ToString is empty, so the check below
            // also skips such rows.
            object s_Tk = o_Row["<account>"];
            object s_Ma_Kh = o_Row["<code>"];

            // Rows without an account do not open a detail form.
            if (String.IsNullOrEmpty(s_Tk.ToString()))
                return;

            // The detail form receives the same date range and currency index, so its figures
            // match this report's period.
            FormKCT01NTViewer o_Form = new FormKCT01NTViewer(this.dte1.Value, this.dte2.Value, s_Tk, s_Ma_Kh, this.CurrencyIndex);

            o_Form.TitleText = EZInstance.GetTextString(1336);
            o_Form.ReportTitle = EZInstance.GetReportString(1336);
            // Names the report layout file that the detail form displays.
            o_Form.ReportFile = "KCT01_NT.repx";
            o_Form.Show();
        }

        protected override void OnSendParameters()
        {
            // Empty unless OnMakeReport has already run on this instance.
            this.StimulReport["DateTime"] = this.DateTimeString;
            // Builds label 416, ":   ", the merged local and foreign names, ",   ", the code and a
            // closing period.
            this.StimulReport["Parameters"] = EZInstance.GetReportString(416) + ":   " +
                                              EZInstance.MergeReportString(this.txtSubsidiaryName.Value, this.txtSubsidiaryCode.GetFieldData("<subsidiary2>")) +
                                              ",   " + this.txtSubsidiaryCode.Value + ".";
        }
        #endregion
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Windows.Forms Class Composition Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH21Viewer));
            DynamicFontColorClass objLocalDynamicFont = new DynamicFontColorClass();
            this.dte2 = new RALNOBEX.Controls.TextDate();
            this.lblToDate = new RALNOBEX.Controls.LabelControl();
            this.dte1 = new RALNOBEX.Controls.TextDate();
            this.lblFromDate = new RALNOBEX.Controls.LabelControl();
            this.txtSubsidiaryName = new RALNOBEX.Controls.TextControl();
            this.txtSubsidiaryCode = new RALNOBEX.Controls.TextSearch();
            this.lblSubsidiary = new RALNOBEX.Controls.LabelControl();
            this.txtCurrency = new RALNOBEX.Controls.TextOption();
            this.lblCurrency = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // FormReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.lblCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.dte2);
            this.ReportContainer.Panel1.Controls.Add(this.lblToDate);
            this.ReportContainer.Panel1.Controls.Add(this.dte1);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtSubsidiaryName);
            this.ReportContainer.Panel1.Controls.Add(this.txtSubsidiaryCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblSubsidiary);
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);

            // 
            // dte2
            // 
            this.dte2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dte2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dte2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dte2.Location = new System.Drawing.Point(351, 74);
            this.dte2.Mask = "95/95/9999";
            this.dte2.Name = "dte2";
            this.dte2.OldValue = null;
            this.dte2.Size = new System.Drawing.Size(100, 20);
            this.dte2.TabIndex = 8;
            this.dte2.Value = resources.GetObject("dte2.Value");
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblToDate.Location = new System.Drawing.Point(245, 70);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(100, 28);
            this.lblToDate.TabIndex = 7;
            this.lblToDate.Text = "Ngµy b.c. ®n";
            this.lblToDate.TextAlign = ContentAlignment.MiddleRight;
            this.lblToDate.TextStringID = 272;
            // 
            // dte1
            // 
            this.dte1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dte1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dte1.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dte1.Location = new System.Drawing.Point(123, 74);
            this.dte1.Mask = "95/95/9999";
            this.dte1.Name = "dte1";
            this.dte1.OldValue = null;
            this.dte1.Size = new System.Drawing.Size(100, 20);
            this.dte1.TabIndex = 6;
            this.dte1.Value = resources.GetObject("dte1.Value");
            // 
            // lblFromDate
            // 
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblFromDate.Location = new System.Drawing.Point(12, 70);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(100, 28);
            this.lblFromDate.TabIndex = 5;
            this.lblFromDate.Text = "Ngµy b.d.  ";
            this.lblFromDate.TextAlign = ContentAlignment.MiddleLeft;
            this.lblFromDate.TextStringID = 273;
            // 
            // txtSubsidiaryName
            // 
            this.txtSubsidiaryName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSubsidiaryName.BackColor = System.Drawing.SystemColors.Control;
            this.txtSubsidiaryName.BorderStyle = BorderStyle.None;
            this.txtSubsidiaryName.CheckTextSearched = false;
            this.txtSubsidiaryName.Enabled = false;
            this.txtSubsidiaryName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSubsidiaryName.ForeColor = System.Drawing.Color.Blue;
            this.txtSubsidiaryName.Location = new System.Drawing.Point(229, 13);
            this.txtSubsidiaryName.Name = "txtSubsidiaryName";
            this.txtSubsidiaryName.OldValue = null;
            this.txtSubsidiaryName.Size = new System.Drawing.Size(670, 13);
            this.txtSubsidiaryName.TabIndex = 2;
            this.txtSubsidiaryName.Value = resources.GetObject("txtSubsidiaryName.Value");
            // 
            // txtSubsidiaryCode
            // 
            this.txtSubsidiaryCode.CharacterCasing = CharacterCasing.Upper;
            this.txtSubsidiaryCode.CheckTextSearched = false;
            this.txtSubsidiaryCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSubsidiaryCode.FieldDisplay = "<subsidiary>";
            this.txtSubsidiaryCode.FieldName = string.Empty;
            this.txtSubsidiaryCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSubsidiaryCode.FoundIsValid = true;
            this.txtSubsidiaryCode.Location = new System.Drawing.Point(123, 10);
            this.txtSubsidiaryCode.MaxLength = 32;
            this.txtSubsidiaryCode.Name = "txtSubsidiaryCode";
            this.txtSubsidiaryCode.OldValue = null;
            this.txtSubsidiaryCode.Size = new System.Drawing.Size(100, 20);
            this.txtSubsidiaryCode.TabIndex = 1;
            this.txtSubsidiaryCode.TableName = "dmkh";
            this.txtSubsidiaryCode.TextDisplay = this.txtSubsidiaryName;
            this.txtSubsidiaryCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSubsidiaryCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSubsidiaryCode.Value = resources.GetObject("txtSubsidiaryCode.Value");
            // 
            // lblSubsidiary
            // 
            this.lblSubsidiary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSubsidiary.Location = new System.Drawing.Point(12, 6);
            this.lblSubsidiary.Name = "lblSubsidiary";
            this.lblSubsidiary.Size = new System.Drawing.Size(100, 28);
            this.lblSubsidiary.TabIndex = 0;
            this.lblSubsidiary.Text = "M· §èi tîng";
            this.lblSubsidiary.TextAlign = ContentAlignment.MiddleLeft;
            this.lblSubsidiary.TextStringID = 416;
            // 
            // txtCurrency
            // 
            this.txtCurrency.CharacterCasing = CharacterCasing.Upper;
            this.txtCurrency.CheckTextSearched = false;
            this.txtCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCurrency.InputMask = "#LL";
            this.txtCurrency.Location = new System.Drawing.Point(123, 42);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.OldValue = null;
            this.txtCurrency.Size = new System.Drawing.Size(28, 20);
            this.txtCurrency.TabIndex = 4;
            this.txtCurrency.Text = "@@@";
            this.txtCurrency.TextAlign = HorizontalAlignment.Center;
            this.txtCurrency.Value = "@@@";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCurrency.Location = new System.Drawing.Point(12, 38);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(100, 28);
            this.lblCurrency.TabIndex = 3;
            this.lblCurrency.Text = "Lo¹i tiÒn";
            this.lblCurrency.TextAlign = ContentAlignment.MiddleLeft;
            this.lblCurrency.TextStringID = 375;
            // 
            // FormKTH21Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            objLocalDynamicFont.DynamicBackColor = System.Drawing.Color.White;
            objLocalDynamicFont.DynamicFontColor = System.Drawing.Color.Black;
            objLocalDynamicFont.DynamicFontColorCondition = "[<incurred_debit>] = 0";
            objLocalDynamicFont.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.DynamicFontColors.Add(objLocalDynamicFont);
            this.Name = "FormKTH21Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
