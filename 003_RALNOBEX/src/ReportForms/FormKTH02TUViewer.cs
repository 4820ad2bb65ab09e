/*
 * A report form that filters one summary report by a date range, an account and four optional
 * codes, loads its rows through ReportDataAccess.KTH02_Get and opens a KCT04TU detail viewer for
 * the row the user picks. The default constructor prefills account 11 and the shared working
 * dates. The other constructor copies in every filter and builds the report at once. OnMakeReport
 * writes the chosen dates back into EZInstance's working dates, so that state is shared with any
 * form that reads them later. OnGenerateColumns supplies three column layouts, OnSendParameters
 * turns the filters into caption variables for the printed report, and OnShowDetail carries the
 * same filters into the detail form.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;

#endregion

// ReSharper disable once CheckNamespace

namespace RALNOBEX.ReportForms
{
    public class FormKTH02TUViewer : FormReportViewer
    {
        /// <summary>
        /// Disposed in Dispose only when non-null; InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each TextSearch below is linked in InitializeComponent to a TextControl through
        /// TextDisplay (TxtTk to TxtTk_Display, TxtMa_Dt to TxtMa_Ma_Dt_Display, and so on); the
        /// TextControl is disabled and shows the looked-up name beside the code.
        /// </summary>
        private TextControl TxtTk_Display;
        private TextSearch TxtTk;
        private LabelControl LblTk;
        private TextSearch TxtMa_Dt;
        private LabelControl LblMa_Dt;
        /// <summary>
        /// Both date boxes use the mask 00/00/0000 and Date format; OnMakeReport casts their Value
        /// straight to DateTime, so they must hold a real date when a report is made.
        /// </summary>
        private TextDate TxtNgay_Ct2;
        private LabelControl LblNgay_Ct2;
        private TextDate TxtNgay_Ct1;
        private LabelControl LblNgay_Ct1;
        private TextControl TxtMa_Nh_Dt_Display;
        private TextControl TxtMa_Ma_Dt_Display;
        private TextSearch TxtMa_Nh_Dt;
        private LabelControl LblMa_Nh_Dt;
        private TextSearch TxtMa_Hd;
        private LabelControl LblMa_Hd;
        private TextControl TxtMa_Bp_Display;
        private TextControl TxtMa_Hd_Display;
        private TextSearch TxtMa_Bp;
        private LabelControl LblMa_Bp;

        /// <summary>
        /// This constructor only prefills the filters; it does not call OnMakeReport itself.
        /// </summary>
        public FormKTH02TUViewer()
        {
            InitializeComponent();
            // The code has to be set before GetFieldData("TK") is read for the display box, or the
            // name shown would belong to the resource default value.
            TxtTk.Value = "11";
            TxtTk_Display.Value = TxtTk.GetFieldData("TK");
            // Starts from whatever range the last OnMakeReport stored in EZInstance, since that
            // method writes these same properties back.
            TxtNgay_Ct1.Value = EZInstance.StartWorkingDate;
            TxtNgay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Builds a ready report from caller-supplied filters. pd_Ngay_Ct1 and pd_Ngay_Ct2 must be
        /// DateTime values, because OnMakeReport casts them; the code arguments may be empty, and
        /// each display box is then filled from its own lookup.
        /// </summary>
        public FormKTH02TUViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp,
            object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();
            // Set before OnMakeReport, which passes CurrencyIndex to KTH02_Get; OnShowDetail later
            // passes it on to the detail form.
            CurrencyIndex = pi_Loai_Tte;
            TxtNgay_Ct1.Value = pd_Ngay_Ct1;
            TxtNgay_Ct2.Value = pd_Ngay_Ct2;
            TxtTk.Value = ps_Tk;
            TxtMa_Bp.Value = ps_Ma_Bp;
            TxtMa_Hd.Value = ps_Ma_Hd;
            TxtMa_Nh_Dt.Value = ps_Ma_Nh_Dt;
            TxtMa_Dt.Value = ps_Ma_Dt;
            // Display boxes are filled only after all codes are set, because each GetFieldData
            // call reads the code just assigned to its own search box.
            TxtTk_Display.Value = TxtTk.GetFieldData("TK");
            TxtMa_Bp_Display.Value = TxtMa_Bp.GetFieldData("Ten_Bp");
            TxtMa_Hd_Display.Value = TxtMa_Hd.GetFieldData("Ten_Hd");
            TxtMa_Nh_Dt_Display.Value = TxtMa_Nh_Dt.GetFieldData("Ten_Nh");
            TxtMa_Ma_Dt_Display.Value = TxtMa_Dt.GetFieldData("Ten_Dt");
            // Runs the query inside the constructor, so the grid is already filled when the caller
            // shows the form.
            OnMakeReport();
        }

        /// <summary>
        /// Each layout row holds four items: column name, header text built by joining text strings
        /// with spaces, a third value ("&amp;nbsp;" for Ma_Dt, "Ten_Dt" for both name columns,
        /// empty for amounts) and a numeric format, null for the text columns.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so a second call does not register Ten_Dt and Ten_Dt2 twice; Ten_Dt is
            // tied to the local interface language and Ten_Dt2 to the foreign one.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Dt"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Dt2"));
            // Nine columns: code, two names, then three amount pairs (No_Dau_Ky, Co_Dau_Ky, No_Lk)
            // with suffixes 01 and 02, formatted as LocalAmount; within each pair the 01 column
            // takes text 638 and the 02 column text 639.
            LocalColNames = new[]
            {
                new object[] {"Ma_Dt", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(644, true), "&nbsp;", null}
                ,
                new object[]
                {
                    "Ten_Dt", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, false) + " " +
                    EZInstance.GetTextString(622, true), "Ten_Dt", null
                }
                ,
                new object[]
                {
                    "Ten_Dt2", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, false) + " " +
                    EZInstance.GetTextString(623, true), "Ten_Dt", null
                }
                ,
                new object[] {"No_Dau_Ky01", EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(638, true),
                    "", EZInstance.TextNumericFormat.LocalAmount}
                ,
                new object[] {"No_Dau_Ky02", EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(639, true),
                    "", EZInstance.TextNumericFormat.LocalAmount}
                ,
                new object[] { "Co_Dau_Ky01", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true),
                    "", EZInstance.TextNumericFormat.LocalAmount}
                ,
                new object[] {"Co_Dau_Ky02", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true),
                    "", EZInstance.TextNumericFormat.LocalAmount}
                ,
                new object[] {"No_Lk01", EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(638, true),
                    "", EZInstance.TextNumericFormat.LocalAmount}
                ,
                new object[] {"No_Lk02", EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(639, true),
                    "", EZInstance.TextNumericFormat.LocalAmount}
            };

            // Same nine positions, but the amounts are the _Nt columns in ForeignAmount format and
            // each pair lists 02 before 01; headers follow position, so the first column of a pair
            // gets text 638 and the second 639.
            ForeignColNames = new[]
            {
                new object[] {"Ma_Dt", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(644, true), "&nbsp;", null}
                ,
                new object[] {"Ten_Dt", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, false) + " " +
                       EZInstance.GetTextString(622, true), "Ten_Dt", null}
                ,
                new object[] {"Ten_Dt2", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, false) + " " +
                       EZInstance.GetTextString(623, true), "Ten_Dt", null}
                ,
                new object[] {"No_Dau_Ky02_Nt", EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(638, true),
                    "", EZInstance.TextNumericFormat.ForeignAmount}
                ,
                new object[] {"No_Dau_Ky01_Nt", EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(639, true),
                    "", EZInstance.TextNumericFormat.ForeignAmount}
                ,
                new object[] {"Co_Dau_Ky02_Nt", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true),
                    "", EZInstance.TextNumericFormat.ForeignAmount}
                ,
                new object[] {"Co_Dau_Ky01_Nt", EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true),
                    "", EZInstance.TextNumericFormat.ForeignAmount}
                ,
                new object[] {"No_Lk02_Nt", EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(638, true),
                    "", EZInstance.TextNumericFormat.ForeignAmount}
                ,
                new object[] {"No_Lk01_Nt", EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(639, true),
                    "", EZInstance.TextNumericFormat.ForeignAmount}
            };

            // Fifteen columns: the three text columns, the six local amounts with
            // EZInstance.DefaultCurrency prefixed to their headers, then the six _Nt amounts with
            // text string 320 prefixed.
            BothCurrColNames = new[]
            {
                new object[] {"Ma_Dt", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(644, true), "&nbsp;", null}
                ,
                new object[]
                {
                    "Ten_Dt", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, false) + " " +
                    EZInstance.GetTextString(622, true), "Ten_Dt", null
                }
                ,
                new object[]
                {
                    "Ten_Dt2", EZInstance.GetTextString(325, false) + " " + EZInstance.GetTextString(1184, false) + " " +
                    EZInstance.GetTextString(623, true), "Ten_Dt", null
                }
                ,
                new object[] {"No_Dau_Ky01", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(638, true),
                    "", EZInstance.TextNumericFormat.LocalAmount}
                ,
                new object[] {"No_Dau_Ky02", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(639, true),
                    "", EZInstance.TextNumericFormat.LocalAmount}
                ,
                new object[] {"Co_Dau_Ky01", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true),
                    "", EZInstance.TextNumericFormat.LocalAmount}
                ,
                new object[] {"Co_Dau_Ky02", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true),
                    "", EZInstance.TextNumericFormat.LocalAmount}
                ,
                new object[] {"No_Lk01", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(638, true),
                    "", EZInstance.TextNumericFormat.LocalAmount}
                ,
                new object[] {"No_Lk02", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(639, true),
                    "", EZInstance.TextNumericFormat.LocalAmount}
                ,
                new object[] {"No_Dau_Ky02_Nt", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(638, true),
                    "", EZInstance.TextNumericFormat.ForeignAmount}
                ,
                new object[] {"No_Dau_Ky01_Nt", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(989, false) + " " + EZInstance.GetTextString(639, true),
                    "", EZInstance.TextNumericFormat.ForeignAmount}
                ,
                new object[] {"Co_Dau_Ky02_Nt", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true),
                    "", EZInstance.TextNumericFormat.ForeignAmount}
                ,
                new object[] {"Co_Dau_Ky01_Nt", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true),
                    "", EZInstance.TextNumericFormat.ForeignAmount}
                ,
                new object[] {"No_Lk02_Nt", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(638, true),
                    "", EZInstance.TextNumericFormat.ForeignAmount}
                ,
                new object[] {"No_Lk01_Nt", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(1332, false) + " " + EZInstance.GetTextString(639, true),
                    "", EZInstance.TextNumericFormat.ForeignAmount}
            };
            // Called last, so the base class sees all three arrays and the language columns
            // already filled.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Stores the dates as the new shared working range before querying, then hands the result
        /// to the base class.
        /// </summary>
        protected override void OnMakeReport()
        {
            // An empty or non-date Value throws InvalidCastException here, before any data is
            // read.
            EZInstance.StartWorkingDate = (System.DateTime) TxtNgay_Ct1.Value;
            EZInstance.EndWorkingDate = (System.DateTime) TxtNgay_Ct2.Value;
            // Caption is text 273, the start date, text 1322 and the end date, each date written
            // dd/MM/yyyy with day and month padded to two digits.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", TxtNgay_Ct1.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", TxtNgay_Ct2.Value);
            var lDal = new ReportDataAccess();
            // Filter values go to the query as they stand, empty ones included, together with the
            // subsidiaries, default language and CurrencyIndex; the returned table replaces
            // LocalTable.
            LocalTable = lDal.KTH02_Get(EZInstance.Subsidiaries, TxtNgay_Ct1.Value, TxtNgay_Ct2.Value, TxtTk.Value, TxtMa_Bp.Value
                , TxtMa_Hd.Value, TxtMa_Nh_Dt.Value, TxtMa_Dt.Value, EZInstance.DefLanguage, CurrencyIndex);
            // Must come after LocalTable is assigned, so the base class works on the new rows.
            base.OnMakeReport();
        }


        /// <summary>
        /// Opens the detail report for the grid's current row. Rows with an empty Ma_Dt are
        /// ignored.
        /// </summary>
        protected override void OnShowDetail()
        {
            DataRow lRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            if (string.IsNullOrEmpty(lRow["Ma_Dt"].ToString()))
                return;
            // Both branches below overwrite these two DBNull defaults.
            object lMa_DtFind = DBNull.Value;
            object lMa_Nh_DtFind = DBNull.Value;
            // A row whose Ma_Hr is "&nbsp;" is treated as a group row: its Ma_Dt goes to the
            // detail screen as the group filter, and the partner filter typed here is kept. Any
            // other row is a partner row: its Ma_Dt becomes the partner filter, and the group
            // filter typed here is kept.
            if (lRow["Ma_Hr"].ToString() == "&nbsp;")
            {
                lMa_Nh_DtFind = lRow["Ma_Dt"];
                lMa_DtFind = TxtMa_Dt.Value;
            }
            else
            {
                lMa_DtFind = lRow["Ma_Dt"];
                lMa_Nh_DtFind = TxtMa_Nh_Dt.Value;
            }
            // The detail form gets the same dates, account, Bp and Hd codes and CurrencyIndex,
            // plus the chosen group and partner filters, and prints with layout KCT04TU.RDT under
            // title string 1367.
            FormKCT04TUViewer lNew = new FormKCT04TUViewer(TxtNgay_Ct1.Value, TxtNgay_Ct2.Value, TxtTk.Value, TxtMa_Bp.Value, TxtMa_Hd.Value
                , lMa_Nh_DtFind, lMa_DtFind, CurrencyIndex)
            {
                TitleText = EZInstance.GetTextString(1367),
                ReportTitle = EZInstance.GetReportString(1367),
                ReportFile = "KCT04TU.RDT"
            };
            // Show is modeless, so this form stays open and usable while the detail is shown.
            lNew.Show();
        }

        /// <summary>
        /// Fills report variables from the filters. An empty code gives an empty string; otherwise
        /// the value is a label string, the display text merged with a lookup field, and the code
        /// in brackets, e.g. account 11 gives "&lt;text 416&gt; &lt;merged name&gt; (11)".
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["DateTimeString"] = DateTimeString;
            // Only account and dates are preset, so any other filter left blank prints no caption
            // line.
            if (string.IsNullOrEmpty(TxtTk.Value.ToString()))
                StimulReport["vTk"] = string.Empty;
            else
                StimulReport["vTk"] = EZInstance.GetReportString(416) + " " + EZInstance.MergeReportString(TxtTk_Display.Value, TxtTk.GetFieldData("TK")) + " " + "(" + TxtTk.Value + ")";
            if (string.IsNullOrEmpty(TxtMa_Bp.Value.ToString()))
                StimulReport["vMa_Bp"] = string.Empty;
            else
                StimulReport["vMa_Bp"] = EZInstance.GetReportString(323) + " " + EZInstance.MergeReportString(TxtMa_Bp_Display.Value, TxtMa_Bp.GetFieldData("Ma_Bp_So")) + " " + "(" + TxtMa_Bp.Value + ")";
            if (string.IsNullOrEmpty(TxtMa_Hd.Value.ToString()))
                StimulReport["vMa_Hd"] = string.Empty;
            else
                StimulReport["vMa_Hd"] = EZInstance.GetReportString(324) + " " + EZInstance.MergeReportString(TxtMa_Hd_Display.Value, TxtMa_Hd.GetFieldData("Ma_Hd_So")) + " " + "(" + TxtMa_Hd.Value + ")";
            if (string.IsNullOrEmpty(TxtMa_Nh_Dt.Value.ToString()))
                StimulReport["vMa_Nh_Dt"] = string.Empty;
            else
                StimulReport["vMa_Nh_Dt"] = EZInstance.GetReportString(1040) + " " + EZInstance.MergeReportString(TxtMa_Nh_Dt_Display.Value, TxtMa_Nh_Dt.GetFieldData("Ma_So")) + " " + "(" + TxtMa_Nh_Dt.Value + ")";
            // The partner caption merges its display text with the Ten_Dt2 field, while the other
            // filters merge with code fields such as TK, Ma_Bp_So, Ma_Hd_So and Ma_So.
            if (string.IsNullOrEmpty(TxtMa_Dt.Value.ToString()))
                StimulReport["vMa_Dt"] = string.Empty;
            else
                StimulReport["vMa_Dt"] = EZInstance.GetReportString(325) + " " + EZInstance.MergeReportString(TxtMa_Ma_Dt_Display.Value, TxtMa_Dt.GetFieldData("Ten_Dt2")) + " " + "(" + TxtMa_Dt.Value + ")";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called after this form's own components, so base resources are released last.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof (FormKTH02TUViewer));
            this.TxtTk_Display = new RALNOBEX.Controls.TextControl();
            this.TxtTk = new RALNOBEX.Controls.TextSearch();
            this.LblTk = new RALNOBEX.Controls.LabelControl();
            this.TxtMa_Ma_Dt_Display = new RALNOBEX.Controls.TextControl();
            this.TxtMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.LblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.LblMa_Nh_Dt = new RALNOBEX.Controls.LabelControl();
            this.TxtMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.TxtMa_Nh_Dt_Display = new RALNOBEX.Controls.TextControl();
            this.TxtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.LblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.TxtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.LblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.TxtMa_Bp_Display = new RALNOBEX.Controls.TextControl();
            this.TxtMa_Hd_Display = new RALNOBEX.Controls.TextControl();
            this.TxtMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.LblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.TxtMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.LblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TxtMa_Bp_Display);
            this.ReportContainer.Panel1.Controls.Add(this.TxtMa_Hd_Display);
            this.ReportContainer.Panel1.Controls.Add(this.TxtMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.LblMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.TxtMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.LblMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.TxtNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.LblNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.TxtNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.LblNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.TxtMa_Nh_Dt_Display);
            this.ReportContainer.Panel1.Controls.Add(this.TxtMa_Ma_Dt_Display);
            this.ReportContainer.Panel1.Controls.Add(this.TxtMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.LblMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.TxtMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.LblMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.TxtTk_Display);
            this.ReportContainer.Panel1.Controls.Add(this.TxtTk);
            this.ReportContainer.Panel1.Controls.Add(this.LblTk);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TxtTk_Display
            // 
            this.TxtTk_Display.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                               | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTk_Display.BackColor = System.Drawing.SystemColors.Control;
            this.TxtTk_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtTk_Display.CheckTextSearched = false;
            this.TxtTk_Display.DisabledForeColor = System.Drawing.Color.Blue;
            this.TxtTk_Display.Enabled = false;
            this.TxtTk_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtTk_Display.ForeColor = System.Drawing.Color.Blue;
            this.TxtTk_Display.Location = new System.Drawing.Point(229, 46);
            this.TxtTk_Display.Name = "TxtTk_Display";
            this.TxtTk_Display.OldValue = null;
            this.TxtTk_Display.Size = new System.Drawing.Size(458, 13);
            this.TxtTk_Display.TabIndex = 1;
            this.TxtTk_Display.Value = resources.GetObject("TxtTk_Display.Value");
            // 
            // TxtTk
            // 
            this.TxtTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtTk.CheckTextSearched = false;
            this.TxtTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtTk.FieldDisplay = "TK";
            this.TxtTk.FieldName = string.Empty;
            this.TxtTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtTk.FoundIsValid = true;
            this.TxtTk.Location = new System.Drawing.Point(123, 42);
            this.TxtTk.MaxLength = 32;
            this.TxtTk.Name = "TxtTk";
            this.TxtTk.OldValue = null;
            this.TxtTk.Size = new System.Drawing.Size(100, 20);
            this.TxtTk.TabIndex = 2;
            this.TxtTk.TableName = "DmTkC";
            this.TxtTk.TextDisplay = this.TxtTk_Display;
            this.TxtTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtTk.Value = resources.GetObject("TxtTk.Value");
            // 
            // LblTk
            // 
            this.LblTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblTk.Location = new System.Drawing.Point(12, 38);
            this.LblTk.Name = "LblTk";
            this.LblTk.Size = new System.Drawing.Size(100, 28);
            this.LblTk.TabIndex = 87;
            this.LblTk.Text = "Tài khoản";
            this.LblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblTk.TextStringID = 416;
            // 
            // TxtMa_Ma_Dt_Display
            // 
            this.TxtMa_Ma_Dt_Display.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                                     | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtMa_Ma_Dt_Display.BackColor = System.Drawing.SystemColors.Control;
            this.TxtMa_Ma_Dt_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtMa_Ma_Dt_Display.CheckTextSearched = false;
            this.TxtMa_Ma_Dt_Display.DisabledForeColor = System.Drawing.Color.Blue;
            this.TxtMa_Ma_Dt_Display.Enabled = false;
            this.TxtMa_Ma_Dt_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtMa_Ma_Dt_Display.ForeColor = System.Drawing.Color.Blue;
            this.TxtMa_Ma_Dt_Display.Location = new System.Drawing.Point(229, 174);
            this.TxtMa_Ma_Dt_Display.Name = "TxtMa_Ma_Dt_Display";
            this.TxtMa_Ma_Dt_Display.OldValue = null;
            this.TxtMa_Ma_Dt_Display.Size = new System.Drawing.Size(458, 13);
            this.TxtMa_Ma_Dt_Display.TabIndex = 3;
            this.TxtMa_Ma_Dt_Display.Value = resources.GetObject("TxtMa_Ma_Dt_Display.Value");
            // 
            // TxtMa_Dt
            // 
            this.TxtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtMa_Dt.CheckTextSearched = false;
            this.TxtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtMa_Dt.EmptyIsValid = true;
            this.TxtMa_Dt.FieldDisplay = "Ten_Dt";
            this.TxtMa_Dt.FieldName = string.Empty;
            this.TxtMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtMa_Dt.FoundIsValid = true;
            this.TxtMa_Dt.Location = new System.Drawing.Point(123, 170);
            this.TxtMa_Dt.MaxLength = 32;
            this.TxtMa_Dt.Name = "TxtMa_Dt";
            this.TxtMa_Dt.OldValue = null;
            this.TxtMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.TxtMa_Dt.TabIndex = 6;
            this.TxtMa_Dt.TableName = "VPdtql";
            this.TxtMa_Dt.TextDisplay = this.TxtMa_Ma_Dt_Display;
            this.TxtMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtMa_Dt.Value = resources.GetObject("TxtMa_Dt.Value");
            // 
            // LblMa_Dt
            // 
            this.LblMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblMa_Dt.Location = new System.Drawing.Point(12, 166);
            this.LblMa_Dt.Name = "LblMa_Dt";
            this.LblMa_Dt.Size = new System.Drawing.Size(100, 28);
            this.LblMa_Dt.TabIndex = 94;
            this.LblMa_Dt.Text = "Mã Đối Tượng";
            this.LblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_Dt.TextStringID = 325;
            // 
            // LblMa_Nh_Dt
            // 
            this.LblMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblMa_Nh_Dt.Location = new System.Drawing.Point(12, 134);
            this.LblMa_Nh_Dt.Name = "LblMa_Nh_Dt";
            this.LblMa_Nh_Dt.Size = new System.Drawing.Size(100, 28);
            this.LblMa_Nh_Dt.TabIndex = 94;
            this.LblMa_Nh_Dt.Text = "Nhóm đối tượng:";
            this.LblMa_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_Nh_Dt.TextStringID = 1040;
            // 
            // TxtMa_Nh_Dt
            // 
            this.TxtMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtMa_Nh_Dt.CheckTextSearched = false;
            this.TxtMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtMa_Nh_Dt.EmptyIsValid = true;
            this.TxtMa_Nh_Dt.FieldDisplay = "Ten_Nh";
            this.TxtMa_Nh_Dt.FieldName = string.Empty;
            this.TxtMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtMa_Nh_Dt.FoundIsValid = true;
            this.TxtMa_Nh_Dt.Location = new System.Drawing.Point(123, 138);
            this.TxtMa_Nh_Dt.MaxLength = 32;
            this.TxtMa_Nh_Dt.Name = "TxtMa_Nh_Dt";
            this.TxtMa_Nh_Dt.OldValue = null;
            this.TxtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.TxtMa_Nh_Dt.TabIndex = 5;
            this.TxtMa_Nh_Dt.TableName = "VNhomdt";
            this.TxtMa_Nh_Dt.TextDisplay = this.TxtMa_Nh_Dt_Display;
            this.TxtMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtMa_Nh_Dt.Value = resources.GetObject("TxtMa_Nh_Dt.Value");
            // 
            // TxtMa_Nh_Dt_Display
            // 
            this.TxtMa_Nh_Dt_Display.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                                     | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtMa_Nh_Dt_Display.BackColor = System.Drawing.SystemColors.Control;
            this.TxtMa_Nh_Dt_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtMa_Nh_Dt_Display.CheckTextSearched = false;
            this.TxtMa_Nh_Dt_Display.DisabledForeColor = System.Drawing.Color.Blue;
            this.TxtMa_Nh_Dt_Display.Enabled = false;
            this.TxtMa_Nh_Dt_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtMa_Nh_Dt_Display.ForeColor = System.Drawing.Color.Blue;
            this.TxtMa_Nh_Dt_Display.Location = new System.Drawing.Point(229, 142);
            this.TxtMa_Nh_Dt_Display.Name = "TxtMa_Nh_Dt_Display";
            this.TxtMa_Nh_Dt_Display.OldValue = null;
            this.TxtMa_Nh_Dt_Display.Size = new System.Drawing.Size(458, 13);
            this.TxtMa_Nh_Dt_Display.TabIndex = 5;
            this.TxtMa_Nh_Dt_Display.Value = resources.GetObject("TxtMa_Nh_Dt_Display.Value");
            // 
            // TxtNgay_Ct2
            // 
            this.TxtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TxtNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtNgay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.TxtNgay_Ct2.Mask = "00/00/0000;1";
            this.TxtNgay_Ct2.Name = "TxtNgay_Ct2";
            this.TxtNgay_Ct2.OldValue = null;
            this.TxtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.TxtNgay_Ct2.TabIndex = 1;
            this.TxtNgay_Ct2.Value = resources.GetObject("TxtNgay_Ct2.Value");
            // 
            // LblNgay_Ct2
            // 
            this.LblNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblNgay_Ct2.Location = new System.Drawing.Point(245, 6);
            this.LblNgay_Ct2.Name = "LblNgay_Ct2";
            this.LblNgay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.LblNgay_Ct2.TabIndex = 97;
            this.LblNgay_Ct2.Text = "Đến ngày";
            this.LblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblNgay_Ct2.TextStringID = 272;
            // 
            // TxtNgay_Ct1
            // 
            this.TxtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TxtNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TxtNgay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.TxtNgay_Ct1.Mask = "00/00/0000;1";
            this.TxtNgay_Ct1.Name = "TxtNgay_Ct1";
            this.TxtNgay_Ct1.OldValue = null;
            this.TxtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.TxtNgay_Ct1.TabIndex = 0;
            this.TxtNgay_Ct1.Value = resources.GetObject("TxtNgay_Ct1.Value");
            // 
            // LblNgay_Ct1
            // 
            this.LblNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblNgay_Ct1.Location = new System.Drawing.Point(12, 6);
            this.LblNgay_Ct1.Name = "LblNgay_Ct1";
            this.LblNgay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.LblNgay_Ct1.TabIndex = 98;
            this.LblNgay_Ct1.Text = "Từ ngày";
            this.LblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblNgay_Ct1.TextStringID = 273;
            // 
            // TxtMa_Bp_Display
            // 
            this.TxtMa_Bp_Display.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                                  | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtMa_Bp_Display.BackColor = System.Drawing.SystemColors.Control;
            this.TxtMa_Bp_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtMa_Bp_Display.CheckTextSearched = false;
            this.TxtMa_Bp_Display.DisabledForeColor = System.Drawing.Color.Blue;
            this.TxtMa_Bp_Display.Enabled = false;
            this.TxtMa_Bp_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtMa_Bp_Display.ForeColor = System.Drawing.Color.Blue;
            this.TxtMa_Bp_Display.Location = new System.Drawing.Point(229, 78);
            this.TxtMa_Bp_Display.Name = "TxtMa_Bp_Display";
            this.TxtMa_Bp_Display.OldValue = null;
            this.TxtMa_Bp_Display.Size = new System.Drawing.Size(458, 13);
            this.TxtMa_Bp_Display.TabIndex = 102;
            this.TxtMa_Bp_Display.Value = resources.GetObject("TxtMa_Bp_Display.Value");
            // 
            // TxtMa_Hd_Display
            // 
            this.TxtMa_Hd_Display.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                                  | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtMa_Hd_Display.BackColor = System.Drawing.SystemColors.Control;
            this.TxtMa_Hd_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtMa_Hd_Display.CheckTextSearched = false;
            this.TxtMa_Hd_Display.DisabledForeColor = System.Drawing.Color.Blue;
            this.TxtMa_Hd_Display.Enabled = false;
            this.TxtMa_Hd_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtMa_Hd_Display.ForeColor = System.Drawing.Color.Blue;
            this.TxtMa_Hd_Display.Location = new System.Drawing.Point(229, 110);
            this.TxtMa_Hd_Display.Name = "TxtMa_Hd_Display";
            this.TxtMa_Hd_Display.OldValue = null;
            this.TxtMa_Hd_Display.Size = new System.Drawing.Size(458, 13);
            this.TxtMa_Hd_Display.TabIndex = 101;
            this.TxtMa_Hd_Display.Value = resources.GetObject("TxtMa_Hd_Display.Value");
            // 
            // TxtMa_Bp
            // 
            this.TxtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtMa_Bp.CheckTextSearched = false;
            this.TxtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtMa_Bp.EmptyIsValid = true;
            this.TxtMa_Bp.FieldDisplay = "Ten_Bp";
            this.TxtMa_Bp.FieldName = string.Empty;
            this.TxtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtMa_Bp.FoundIsValid = true;
            this.TxtMa_Bp.Location = new System.Drawing.Point(123, 74);
            this.TxtMa_Bp.MaxLength = 32;
            this.TxtMa_Bp.Name = "TxtMa_Bp";
            this.TxtMa_Bp.OldValue = null;
            this.TxtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.TxtMa_Bp.TabIndex = 3;
            this.TxtMa_Bp.TableName = "DmBpC";
            this.TxtMa_Bp.TextDisplay = this.TxtMa_Bp_Display;
            this.TxtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtMa_Bp.Value = resources.GetObject("TxtMa_Bp.Value");
            // 
            // LblMa_Bp
            // 
            this.LblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblMa_Bp.Location = new System.Drawing.Point(12, 70);
            this.LblMa_Bp.Name = "LblMa_Bp";
            this.LblMa_Bp.Size = new System.Drawing.Size(100, 28);
            this.LblMa_Bp.TabIndex = 104;
            this.LblMa_Bp.Text = "PBTH";
            this.LblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_Bp.TextStringID = 323;
            // 
            // TxtMa_Hd
            // 
            this.TxtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtMa_Hd.CheckTextSearched = false;
            this.TxtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtMa_Hd.EmptyIsValid = true;
            this.TxtMa_Hd.FieldDisplay = "Ten_Hd";
            this.TxtMa_Hd.FieldName = string.Empty;
            this.TxtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtMa_Hd.FoundIsValid = true;
            this.TxtMa_Hd.Location = new System.Drawing.Point(123, 106);
            this.TxtMa_Hd.MaxLength = 32;
            this.TxtMa_Hd.Name = "TxtMa_Hd";
            this.TxtMa_Hd.OldValue = null;
            this.TxtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.TxtMa_Hd.TabIndex = 4;
            this.TxtMa_Hd.TableName = "DmHdC";
            this.TxtMa_Hd.TextDisplay = this.TxtMa_Hd_Display;
            this.TxtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtMa_Hd.Value = resources.GetObject("TxtMa_Hd.Value");
            // 
            // LblMa_Hd
            // 
            this.LblMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblMa_Hd.Location = new System.Drawing.Point(12, 102);
            this.LblMa_Hd.Name = "LblMa_Hd";
            this.LblMa_Hd.Size = new System.Drawing.Size(100, 28);
            this.LblMa_Hd.TabIndex = 103;
            this.LblMa_Hd.Text = "PPTH";
            this.LblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblMa_Hd.TextStringID = 324;
            // 
            // FormKTH02TUViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKTH02TU";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
