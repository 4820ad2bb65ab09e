/*
 * Shows a report filtered by a date range, an account (131 by default), a department, a contract,
 * a partner group and a partner, built on the FormReportViewer base class. Both constructors fill
 * the filter controls, and the parameterized one also runs OnMakeReport at once, so that form
 * opens already loaded. OnMakeReport stores the date range in EZInstance's shared working dates,
 * fetches rows through ReportDataAccess.KTH17_Get into LocalTable, then hands over to the base.
 * OnGenerateColumns supplies local, foreign and two-currency column layouts. OnSendParameters
 * passes the filter captions to the report, and OnShowDetail opens a FormKTH18Viewer for the
 * selected row's partner.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RALNOBEX.Controls;
using PublicClass;

namespace RALNOBEX.ReportForms
{
    public class FormKTH17Viewer : FormReportViewer
    {
        /// <summary>
        /// Designer container that Dispose releases; InitializeComponent never assigns it, so it
        /// stays null unless something else does.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disabled, borderless text that shows the lookup result for tsTk. Each tctxt field plays
        /// the same role for its own search control through TextDisplay.
        /// </summary>
        private TextControl tctxtMa_Tk;
        private TextSearch tsTk;
        private LabelControl lblTk;
        private TextControl tctxtMa_Nh_Dt;
        private TextControl tctxtMa_Dt;
        private TextSearch tsMa_Dt;
        private LabelControl lblMa_Dt;
        private TextSearch tsMa_Nh_Dt;
        private LabelControl lblMa_Nh_Dt;
        /// <summary>
        /// End of the date range despite the suffix. It sits on the right of the date row under
        /// label 272, starts from EndWorkingDate and writes EndWorkingDate back in OnMakeReport.
        /// </summary>
        private TextDate tdNgay_Ct1;
        private LabelControl lblNgay_Ct1;
        /// <summary>
        /// Start of the date range: left of the date row, label 273, TabIndex 0, paired with
        /// StartWorkingDate.
        /// </summary>
        private TextDate tdNgay_Ct2;
        private LabelControl lblNgay_Ct2;
        private TextControl tctxtMa_Bp;
        private TextControl tctxtMa_Hd;
        private TextSearch tsMa_Bp;
        private LabelControl lblMa_Bp;
        private TextSearch tsMa_Hd;
        private LabelControl lblMa_Hd;

        public FormKTH17Viewer()
        {
            InitializeComponent();

            // Khoi tao gia tri ban dau
            tdNgay_Ct2.Value = EZInstance.StartWorkingDate;
            tdNgay_Ct1.Value = EZInstance.EndWorkingDate;
            // The account filter defaults to 131; the other search filters keep their designer
            // resource values.
            tsTk.Value = "131";
        }

        public FormKTH17Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();

            // Set before OnMakeReport below, because KTH17_Get receives it as its last argument.
            CurrencyIndex = pi_Loai_Tte;

            // Khoi tao gia tri ban dau
            tdNgay_Ct2.Value = pd_Ngay_Ct1;
            // The first date argument becomes the start (tdNgay_Ct2) and the second the end
            // (tdNgay_Ct1). OnShowDetail uses the same order when it opens FormKTH18Viewer.
            tdNgay_Ct1.Value = pd_Ngay_Ct2;
            tsTk.Value = ps_Tk;
            tsMa_Bp.Value = ps_Ma_Bp;
            tsMa_Hd.Value = ps_Ma_Hd;
            tsMa_Nh_Dt.Value = ps_Ma_Nh_Dt;
            tsMa_Dt.Value = ps_Ma_Dt;

            // Hien thi cac text tuong ung
            tctxtMa_Tk.Value = tsTk.GetFieldData(EZDataColumn.Ma_Tk);
            tctxtMa_Bp.Value = tsMa_Bp.GetFieldData(EZDataColumn.Ma_Bp);
            tctxtMa_Hd.Value = tsMa_Hd.GetFieldData(EZDataColumn.Ten_Dt);
            tctxtMa_Nh_Dt.Value = tsMa_Nh_Dt.GetFieldData(EZDataColumn.Ma_Nh_Dt);
            tctxtMa_Dt.Value = tsMa_Dt.GetFieldData(EZDataColumn.Ma_Dt);

            // Tao bao cao
            OnMakeReport();
        }

        /// <summary>
        /// Each row of the three layouts is {column, header, alignment[, numeric format]}. Headers
        /// join text-string IDs with \r\n into multi-line captions.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            // Ten_Dt is tied to the local interface language and Ten_Dt2 to the foreign one.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, EZDataColumn.Ten_Dt));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, EZDataColumn.Ten_Dt2));

            // Local-currency layout has nine columns, with the amounts in No_Ps_Nt, Co_Ps_Nt,
            // No_Old and Co_Old formatted as LocalAmount.
            LocalColNames = new object[][] {
                new object[] {EZDataColumn.Ma_Dt, EZInstance.GetTextString(1803, false) + "\r\n" + EZInstance.GetTextString(644, true), EZTextAlign.TextAlignLeft},
                new object[] {EZDataColumn.Ten_Dt, EZInstance.GetTextString(1803, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), EZTextAlign.TextAlignLeft},
                new object[] {EZDataColumn.Ten_Dt2, EZInstance.GetTextString(1803, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), EZTextAlign.TextAlignLeft},
                new object[] {EZDataColumn.So_Ct, EZInstance.GetTextString(284, false) + "\r\n" + EZInstance.GetTextString(1805, true), EZTextAlign.TextAlignCenter},
                new object[] {EZDataColumn.So_Ct2, EZInstance.GetTextString(284, false) + "\r\n" + EZInstance.GetTextString(1806, true), EZTextAlign.TextAlignCenter},
                new object[] {EZDataColumn.No_Ps_Nt, EZInstance.GetTextString(989, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {EZDataColumn.Co_Ps_Nt, EZInstance.GetTextString(1807, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {EZDataColumn.No_Old, EZInstance.GetTextString(1808, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {EZDataColumn.Co_Old, EZInstance.GetTextString(1332, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.LocalAmount}
            };

            // Foreign-currency layout has the same headers and order, but its four amount columns
            // are the ...2 variants formatted as ForeignAmount.
            ForeignColNames = new object[][] {
                new object[] {EZDataColumn.Ma_Dt, EZInstance.GetTextString(1803, false) + "\r\n" + EZInstance.GetTextString(644, true), EZTextAlign.TextAlignLeft},
                new object[] {EZDataColumn.Ten_Dt, EZInstance.GetTextString(1803, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), EZTextAlign.TextAlignLeft},
                new object[] {EZDataColumn.Ten_Dt2, EZInstance.GetTextString(1803, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), EZTextAlign.TextAlignLeft},
                new object[] {EZDataColumn.So_Ct, EZInstance.GetTextString(284, false) + "\r\n" + EZInstance.GetTextString(1805, true), EZTextAlign.TextAlignCenter},
                new object[] {EZDataColumn.So_Ct2, EZInstance.GetTextString(284, false) + "\r\n" + EZInstance.GetTextString(1806, true), EZTextAlign.TextAlignCenter},
                new object[] {EZDataColumn.No_Ps_Nt2, EZInstance.GetTextString(989, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {EZDataColumn.Co_Ps_Nt2, EZInstance.GetTextString(1807, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {EZDataColumn.No_Old2, EZInstance.GetTextString(1808, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {EZDataColumn.Co_Old2, EZInstance.GetTextString(1332, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.ForeignAmount}
            };

            // Two-currency layout with thirteen columns: the four local amounts, headed with
            // DefaultCurrency, then the four foreign amounts, headed with text 320. Each amount
            // header therefore gains a first line naming its currency.
            BothCurrColNames = new object[][] {
                new object[] {EZDataColumn.Ma_Dt, EZInstance.GetTextString(1803, false) + "\r\n" + EZInstance.GetTextString(644, true), EZTextAlign.TextAlignLeft},
                new object[] {EZDataColumn.Ten_Dt, EZInstance.GetTextString(1803, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(622, true), EZTextAlign.TextAlignLeft},
                new object[] {EZDataColumn.Ten_Dt2, EZInstance.GetTextString(1803, false) + "\r\n" + EZInstance.GetTextString(1184, false) + "\r\n" + EZInstance.GetTextString(623, true), EZTextAlign.TextAlignLeft},
                new object[] {EZDataColumn.So_Ct, EZInstance.GetTextString(284, false) + "\r\n" + EZInstance.GetTextString(1805, true), EZTextAlign.TextAlignCenter},
                new object[] {EZDataColumn.So_Ct2, EZInstance.GetTextString(284, false) + "\r\n" + EZInstance.GetTextString(1806, true), EZTextAlign.TextAlignCenter},
                new object[] {EZDataColumn.No_Ps_Nt, EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(989, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {EZDataColumn.Co_Ps_Nt, EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(1807, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {EZDataColumn.No_Old, EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(1808, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {EZDataColumn.Co_Old, EZInstance.DefaultCurrency + "\r\n" + EZInstance.GetTextString(1332, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.LocalAmount},
                new object[] {EZDataColumn.No_Ps_Nt2, EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(989, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {EZDataColumn.Co_Ps_Nt2, EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(1807, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {EZDataColumn.No_Old2, EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(1808, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.ForeignAmount},
                new object[] {EZDataColumn.Co_Old2, EZInstance.GetTextString(320, false) + "\r\n" + EZInstance.GetTextString(1332, true), EZTextAlign.TextAlignRight, EZInstance.TextNumericFormat.ForeignAmount}
            };

            // Runs only after the three arrays and the language columns are set.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Store date parameters for using in detail report
            EZInstance.StartWorkingDate = (DateTime)tdNgay_Ct2.Value;
            // The casts require both date controls to hold a DateTime. A viewer created later with
            // the default constructor takes these dates as its initial range.
            EZInstance.EndWorkingDate = (DateTime)tdNgay_Ct1.Value;
            // The header reads label 273, the start date as dd/MM/yyyy, label 1322, then the end
            // date, with six spaces between the parts.
            DateTimeString = EZInstance.GetReportString(273) + "      " + string.Format("{0:dd/MM/yyyy}", tdNgay_Ct2.Value) +
                            "      " + EZInstance.GetReportString(1322) + "      " + string.Format("{0:dd/MM/yyyy}", tdNgay_Ct1.Value);

            NorvaVel.ReportDataAccess mObject = new NorvaVel.ReportDataAccess();
            // Argument order is subsidiaries, start, end, account, department, contract, partner
            // group, partner, language, currency index. Empty filters are passed unchanged.
            LocalTable = mObject.KTH17_Get(EZInstance.Subsidiaries, tdNgay_Ct2.Value, tdNgay_Ct1.Value, tsTk.Value,
                                        tsMa_Bp.Value, tsMa_Hd.Value, tsMa_Nh_Dt.Value, tsMa_Dt.Value, EZInstance.DefLanguage, CurrencyIndex);

            // Called only after LocalTable has been replaced with the fresh rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// Needs a selected grid row bound to a DataRowView.
        /// </summary>
        protected override void OnShowDetail()
        {
            DataRow drow;
            object vMa_Dt, vMa_Bp;
            FormKTH18Viewer frmView;

            // Lay thong tin dong dang chon
            drow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            // A DBNull or empty partner code turns into an empty string in the test below, so such
            // rows open no detail form.
            vMa_Dt = drow[EZDataColumn.Ma_Dt];
            vMa_Bp = drow[EZDataColumn.Ma_Bp];

            // Goi bao cao chi tiet
            if (!string.IsNullOrEmpty(vMa_Dt.ToString()))
            {
                // Passes the current date range, the row's partner code, the department filter and
                // the row's own department, the group and partner filters, and the currency index.
                frmView = new FormKTH18Viewer(tdNgay_Ct2.Value, tdNgay_Ct1.Value, vMa_Dt, tsMa_Bp.Value, vMa_Bp, tsMa_Nh_Dt.Value, tsMa_Dt.Value, CurrencyIndex);
                frmView.TitleText = EZInstance.GetTextString(1802);
                frmView.ReportTitle = EZInstance.GetReportString(1802);
                frmView.ReportFile = "KTH18.mrt";
                frmView.Show();
            }
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is built in OnMakeReport, so that must have run first.
            StimulReport[EZReportColumn.Adt] = DateTimeString;

            // Every filter follows one pattern. An empty code gives an empty caption. Otherwise
            // the caption is the label text, ": ", the merged display text and name, three spaces,
            // and the code in angle brackets ending with ";". With account 131 the caption ends in
            // "   <131>;".
            if (string.IsNullOrEmpty(tsTk.Value.ToString()))
                StimulReport[EZReportColumn.TkText] = string.Empty;
            else
                StimulReport[EZReportColumn.TkText] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(tctxtMa_Tk.Value, tsTk.GetFieldData(EZDataColumn.Ten_Tk)) + "   <" + tsTk.Value + ">;";

            if (string.IsNullOrEmpty(tsMa_Bp.Value.ToString()))
                StimulReport[EZReportColumn.BpText] = string.Empty;
            else
                StimulReport[EZReportColumn.BpText] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(tctxtMa_Bp.Value, tsMa_Bp.GetFieldData(EZDataColumn.Ten_Bp)) + "   <" + tsMa_Bp.Value + ">;";

            // The contract caption takes its name from the Ten_Dt2 field of the contract lookup.
            if (string.IsNullOrEmpty(tsMa_Hd.Value.ToString()))
                StimulReport[EZReportColumn.HdText] = string.Empty;
            else
                StimulReport[EZReportColumn.HdText] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(tctxtMa_Hd.Value, tsMa_Hd.GetFieldData(EZDataColumn.Ten_Dt2)) + "   <" + tsMa_Hd.Value + ">;";

            if (string.IsNullOrEmpty(tsMa_Nh_Dt.Value.ToString()))
                StimulReport[EZReportColumn.Nh_Dt] = string.Empty;
            else
                StimulReport[EZReportColumn.Nh_Dt] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(tctxtMa_Nh_Dt.Value, tsMa_Nh_Dt.GetFieldData(EZDataColumn.Ten_Nh_Dt)) + "   <" + tsMa_Nh_Dt.Value + ">;";

            if (string.IsNullOrEmpty(tsMa_Dt.Value.ToString()))
                StimulReport[EZReportColumn.Dt] = string.Empty;
            else
                StimulReport[EZReportColumn.Dt] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(tctxtMa_Dt.Value, tsMa_Dt.GetFieldData(EZDataColumn.Ten_Dt)) + "   <" + tsMa_Dt.Value + ">;";
        }

        #region <Windows Form Designer generated code>
        /// <summary>
        /// When disposing explicitly, releases components first, then lets the base release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the filter controls in ReportContainer.Panel1 and sets the splitter to 200. Each
        /// TextSearch is bound to a lookup table by TableName, shows FieldDisplay through its
        /// TextDisplay control, upper-cases input and limits it to 32 characters. All search
        /// controls except tsTk set EmptyIsValid. A DynamicFontColors rule draws rows that match
        /// "TextReportBreakToken = 1" in bold black on white.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH17Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.tctxtMa_Tk = new RALNOBEX.Controls.TextControl();
            this.tsTk = new RALNOBEX.Controls.TextSearch();
            this.lblTk = new RALNOBEX.Controls.LabelControl();
            this.tctxtMa_Nh_Dt = new RALNOBEX.Controls.TextControl();
            this.tsMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Nh_Dt = new RALNOBEX.Controls.LabelControl();
            this.tctxtMa_Dt = new RALNOBEX.Controls.TextControl();
            this.tsMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.tctxtMa_Bp = new RALNOBEX.Controls.TextControl();
            this.tsMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.tdNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.tdNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.tctxtMa_Hd = new RALNOBEX.Controls.TextControl();
            this.tsMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.tctxtMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.tctxtMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.tsMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.tsMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.tdNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.tdNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.tctxtMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.tctxtMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.tsMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.tsMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.tctxtMa_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.tsTk);
            this.ReportContainer.Panel1.Controls.Add(this.lblTk);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // tctxtMa_Tk
            // 
            this.tctxtMa_Tk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tctxtMa_Tk.BackColor = System.Drawing.SystemColors.Control;
            this.tctxtMa_Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctxtMa_Tk.CheckTextSearched = false;
            this.tctxtMa_Tk.Enabled = false;
            this.tctxtMa_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tctxtMa_Tk.ForeColor = System.Drawing.Color.Blue;
            this.tctxtMa_Tk.Location = new System.Drawing.Point(229, 45);
            this.tctxtMa_Tk.Name = "tctxtMa_Tk";
            this.tctxtMa_Tk.OldValue = null;
            this.tctxtMa_Tk.Size = new System.Drawing.Size(458, 13);
            this.tctxtMa_Tk.TabIndex = 1;
            this.tctxtMa_Tk.Value = resources.GetObject("tctxtMa_Tk.Value");
            // 
            // tsTk
            // 
            this.tsTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsTk.CheckTextSearched = false;
            this.tsTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsTk.FieldDisplay = "Ma_Tk";
            this.tsTk.FieldName = "";
            this.tsTk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsTk.FoundIsValid = true;
            this.tsTk.Location = new System.Drawing.Point(123, 42);
            this.tsTk.MaxLength = 32;
            this.tsTk.Name = "tsTk";
            this.tsTk.OldValue = null;
            this.tsTk.Size = new System.Drawing.Size(100, 20);
            this.tsTk.TabIndex = 2;
            this.tsTk.TableName = "Alltktkcn";
            this.tsTk.TextDisplay = this.tctxtMa_Tk;
            this.tsTk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tsTk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tsTk.Value = resources.GetObject("tsTk.Value");
            // 
            // lblTk
            // 
            this.lblTk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTk.Location = new System.Drawing.Point(12, 38);
            this.lblTk.Name = "lblTk";
            this.lblTk.Size = new System.Drawing.Size(100, 28);
            this.lblTk.TabIndex = 87;
            this.lblTk.Text = "labelControl1";
            this.lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk.TextStringID = 416;
            // 
            // tctxtMa_Nh_Dt
            // 
            this.tctxtMa_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tctxtMa_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.tctxtMa_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctxtMa_Nh_Dt.CheckTextSearched = false;
            this.tctxtMa_Nh_Dt.Enabled = false;
            this.tctxtMa_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tctxtMa_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.tctxtMa_Nh_Dt.Location = new System.Drawing.Point(229, 142);
            this.tctxtMa_Nh_Dt.Name = "tctxtMa_Nh_Dt";
            this.tctxtMa_Nh_Dt.OldValue = null;
            this.tctxtMa_Nh_Dt.Size = new System.Drawing.Size(458, 13);
            this.tctxtMa_Nh_Dt.TabIndex = 5;
            this.tctxtMa_Nh_Dt.Value = resources.GetObject("tctxtMa_Nh_Dt.Value");
            // 
            // tsMa_Nh_Dt
            // 
            this.tsMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsMa_Nh_Dt.CheckTextSearched = false;
            this.tsMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsMa_Nh_Dt.EmptyIsValid = true;
            this.tsMa_Nh_Dt.FieldDisplay = "Ma_Nh_Dt";
            this.tsMa_Nh_Dt.FieldName = "";
            this.tsMa_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsMa_Nh_Dt.FoundIsValid = true;
            this.tsMa_Nh_Dt.Location = new System.Drawing.Point(123, 138);
            this.tsMa_Nh_Dt.MaxLength = 32;
            this.tsMa_Nh_Dt.Name = "tsMa_Nh_Dt";
            this.tsMa_Nh_Dt.OldValue = null;
            this.tsMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.tsMa_Nh_Dt.TabIndex = 5;
            this.tsMa_Nh_Dt.TableName = "AlltblNGUOI_DT";
            this.tsMa_Nh_Dt.TextDisplay = this.tctxtMa_Nh_Dt;
            this.tsMa_Nh_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tsMa_Nh_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tsMa_Nh_Dt.Value = resources.GetObject("tsMa_Nh_Dt.Value");
            // 
            // lblMa_Nh_Dt
            // 
            this.lblMa_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMa_Nh_Dt.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Nh_Dt.Name = "lblMa_Nh_Dt";
            this.lblMa_Nh_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Nh_Dt.TabIndex = 94;
            this.lblMa_Nh_Dt.Text = "labelControl3";
            this.lblMa_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nh_Dt.TextStringID = 1040;
            // 
            // tctxtMa_Dt
            // 
            this.tctxtMa_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tctxtMa_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.tctxtMa_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctxtMa_Dt.CheckTextSearched = false;
            this.tctxtMa_Dt.Enabled = false;
            this.tctxtMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tctxtMa_Dt.ForeColor = System.Drawing.Color.Blue;
            this.tctxtMa_Dt.Location = new System.Drawing.Point(229, 173);
            this.tctxtMa_Dt.Name = "tctxtMa_Dt";
            this.tctxtMa_Dt.OldValue = null;
            this.tctxtMa_Dt.Size = new System.Drawing.Size(458, 13);
            this.tctxtMa_Dt.TabIndex = 3;
            this.tctxtMa_Dt.Value = resources.GetObject("tctxtMa_Dt.Value");
            // 
            // tsMa_Dt
            // 
            this.tsMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsMa_Dt.CheckTextSearched = false;
            this.tsMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsMa_Dt.EmptyIsValid = true;
            this.tsMa_Dt.FieldDisplay = "Ma_Dt";
            this.tsMa_Dt.FieldName = "";
            this.tsMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsMa_Dt.FoundIsValid = true;
            this.tsMa_Dt.Location = new System.Drawing.Point(123, 170);
            this.tsMa_Dt.MaxLength = 32;
            this.tsMa_Dt.Name = "tsMa_Dt";
            this.tsMa_Dt.OldValue = null;
            this.tsMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.tsMa_Dt.TabIndex = 6;
            this.tsMa_Dt.TableName = "AlltblDOI_TUONG";
            this.tsMa_Dt.TextDisplay = this.tctxtMa_Dt;
            this.tsMa_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tsMa_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tsMa_Dt.Value = resources.GetObject("tsMa_Dt.Value");
            // 
            // lblMa_Dt
            // 
            this.lblMa_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMa_Dt.Location = new System.Drawing.Point(12, 166);
            this.lblMa_Dt.Name = "lblMa_Dt";
            this.lblMa_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Dt.TabIndex = 94;
            this.lblMa_Dt.Text = "labelControl3";
            this.lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Dt.TextStringID = 325;
            // 
            // tctxtMa_Bp
            // 
            this.tctxtMa_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tctxtMa_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.tctxtMa_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctxtMa_Bp.CheckTextSearched = false;
            this.tctxtMa_Bp.Enabled = false;
            this.tctxtMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tctxtMa_Bp.ForeColor = System.Drawing.Color.Blue;
            this.tctxtMa_Bp.Location = new System.Drawing.Point(229, 78);
            this.tctxtMa_Bp.Name = "tctxtMa_Bp";
            this.tctxtMa_Bp.OldValue = null;
            this.tctxtMa_Bp.Size = new System.Drawing.Size(458, 13);
            this.tctxtMa_Bp.TabIndex = 102;
            this.tctxtMa_Bp.Value = resources.GetObject("tctxtMa_Bp.Value");
            // 
            // tsMa_Bp
            // 
            this.tsMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsMa_Bp.CheckTextSearched = false;
            this.tsMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsMa_Bp.EmptyIsValid = true;
            this.tsMa_Bp.FieldDisplay = "Ma_Bp";
            this.tsMa_Bp.FieldName = "";
            this.tsMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsMa_Bp.FoundIsValid = true;
            this.tsMa_Bp.Location = new System.Drawing.Point(123, 74);
            this.tsMa_Bp.MaxLength = 32;
            this.tsMa_Bp.Name = "tsMa_Bp";
            this.tsMa_Bp.OldValue = null;
            this.tsMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.tsMa_Bp.TabIndex = 3;
            this.tsMa_Bp.TableName = "AlltblBO_PHAN";
            this.tsMa_Bp.TextDisplay = this.tctxtMa_Bp;
            this.tsMa_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tsMa_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tsMa_Bp.Value = resources.GetObject("tsMa_Bp.Value");
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 70);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Bp.TabIndex = 104;
            this.lblMa_Bp.Text = "labelControl3";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 323;
            // 
            // tdNgay_Ct1
            // 
            this.tdNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdNgay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tdNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdNgay_Ct1.Location = new System.Drawing.Point(351, 10);
            this.tdNgay_Ct1.Mask = "00/00/0000";
            this.tdNgay_Ct1.Name = "tdNgay_Ct1";
            this.tdNgay_Ct1.OldValue = null;
            this.tdNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.tdNgay_Ct1.TabIndex = 1;
            this.tdNgay_Ct1.Value = resources.GetObject("tdNgay_Ct1.Value");
            // 
            // lblNgay_Ct1
            // 
            this.lblNgay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgay_Ct1.Location = new System.Drawing.Point(245, 6);
            this.lblNgay_Ct1.Name = "lblNgay_Ct1";
            this.lblNgay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct1.TabIndex = 97;
            this.lblNgay_Ct1.Text = "labelControl3";
            this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct1.TextStringID = 272;
            // 
            // tdNgay_Ct2
            // 
            this.tdNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tdNgay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tdNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tdNgay_Ct2.Location = new System.Drawing.Point(123, 10);
            this.tdNgay_Ct2.Mask = "00/00/0000";
            this.tdNgay_Ct2.Name = "tdNgay_Ct2";
            this.tdNgay_Ct2.OldValue = null;
            this.tdNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.tdNgay_Ct2.TabIndex = 0;
            this.tdNgay_Ct2.Value = resources.GetObject("tdNgay_Ct2.Value");
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNgay_Ct2.Location = new System.Drawing.Point(12, 6);
            this.lblNgay_Ct2.Name = "lblNgay_Ct2";
            this.lblNgay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct2.TabIndex = 98;
            this.lblNgay_Ct2.Text = "labelControl3";
            this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct2.TextStringID = 273;
            // 
            // tctxtMa_Hd
            // 
            this.tctxtMa_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tctxtMa_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.tctxtMa_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tctxtMa_Hd.CheckTextSearched = false;
            this.tctxtMa_Hd.Enabled = false;
            this.tctxtMa_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tctxtMa_Hd.ForeColor = System.Drawing.Color.Blue;
            this.tctxtMa_Hd.Location = new System.Drawing.Point(229, 110);
            this.tctxtMa_Hd.Name = "tctxtMa_Hd";
            this.tctxtMa_Hd.OldValue = null;
            this.tctxtMa_Hd.Size = new System.Drawing.Size(458, 13);
            this.tctxtMa_Hd.TabIndex = 101;
            this.tctxtMa_Hd.Value = resources.GetObject("tctxtMa_Hd.Value");
            // 
            // tsMa_Hd
            // 
            this.tsMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tsMa_Hd.CheckTextSearched = false;
            this.tsMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsMa_Hd.EmptyIsValid = true;
            this.tsMa_Hd.FieldDisplay = "Ten_Dt";
            this.tsMa_Hd.FieldName = "";
            this.tsMa_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsMa_Hd.FoundIsValid = true;
            this.tsMa_Hd.Location = new System.Drawing.Point(123, 106);
            this.tsMa_Hd.MaxLength = 32;
            this.tsMa_Hd.Name = "tsMa_Hd";
            this.tsMa_Hd.OldValue = null;
            this.tsMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.tsMa_Hd.TabIndex = 4;
            this.tsMa_Hd.TableName = "AlltblHOP_DONG_BAN";
            this.tsMa_Hd.TextDisplay = this.tctxtMa_Hd;
            this.tsMa_Hd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.tsMa_Hd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.tsMa_Hd.Value = resources.GetObject("tsMa_Hd.Value");
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Hd.TabIndex = 103;
            this.lblMa_Hd.Text = "labelControl3";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 324;
            // 
            // FormKTH17Viewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "TextReportBreakToken = 1";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH17Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
