/*
 * A report form that collects a date range, an account code, optional department, contract, object
 * and object group codes, and a bucket width in years, then builds a report from them. Both
 * constructors fill the filter boxes; the parameterized one also builds the report at once.
 * OnGenerateColumns defines three column layouts: one for local amounts, one for foreign amounts
 * and one holding both. OnMakeReport relabels the four bucket columns from the current width,
 * stores the date range on EZInstance and loads rows through ReportDataAccess.KCD02_Get into
 * LocalTable. OnSendParameters then passes the filter captions and bucket labels to StimulReport.
 */
#region ... Using ...
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RALNOBEX.Controls;

using NorvaVel;
#endregion

namespace RALNOBEX.ReportForms
{
    ///<summary>
    ///Báo cáo KCD02 : Báo cáo sổ chi tiết ngân hàng kiểu 2
    ///</summary>
    public class FormKCD02NViewer : FormReportViewer
    {
        #region » Variable declaration «
        private IContainer components;
        /// <summary>
        /// Each TextSearch code box is paired with a disabled TextControl through its TextDisplay
        /// property, so the matching name shows beside the code; the constructors also copy the
        /// names across explicitly.
        /// </summary>
        private TextControl txmTk_Name;
        private TextSearch txmTk;
        private LabelControl lblTk;
        private TextControl txmMa_Nh_Dt_Name;
        private TextControl txmMa_Dt_Name;
        private TextSearch txmMa_Nh_Dt;
        private LabelControl lblMa_Nh_Dt;
        private TextSearch txmMa_Dt;
        private LabelControl lblMa_Dt;
        private TextDate dtmNgay_Ct2;
        private LabelControl lblNgay_Ct2;
        private TextDate dtmNgay_Ct1;
        private LabelControl lblNgay_Ct1;
        private TextControl txmMa_Hd_Name;
        private TextControl txmMa_Bp_Name;
        private TextSearch txmMa_Hd;
        private LabelControl lblMa_Hd;
        private TextSearch txmMa_Bp;
        private LabelControl lblMa_Bp;
        /// <summary>
        /// Holds the bucket width N. OnMakeReport and OnSendParameters read it through NumericValue
        /// and truncate it to an int, so a value of 7.9 behaves as 7.
        /// </summary>
        private TextNumeric numSoNamThuHien;
        private LabelControl lblSoNam;
        #endregion

        #region » Constructor «
        ///<summary>
        ///FormKCD02NViewer - Khởi tạo đối tượng
        ///</summary>
        public FormKCD02NViewer()
        {
            // InitializeComponent has to run first because every line below writes to controls it
            // creates. The values it loads from resources are then overwritten here.
            this.InitializeComponent();
            this.txmTk.Value = "112";
            // The name is looked up only after the code has been set, so it matches the "112"
            // default rather than whatever the resource file held.
            this.txmTk_Name.Value = this.txmTk.GetFieldData("TkName");
            // A default of 7 matches the fixed width that OnGenerateColumns uses to build its
            // column keys, so the first headers agree with the data columns.
            this.numSoNamThuHien.Value = 7;
            // The starting range comes from the working period on EZInstance. OnMakeReport writes
            // the chosen range back to it, so the next form opened with this constructor starts
            // from the last range used.
            this.dtmNgay_Ct1.Value = this.EZInstance.StartWorkingDate;
            this.dtmNgay_Ct2.Value = this.EZInstance.EndWorkingDate;
        }
        ///<summary>
        ///FormKCD02NViewer - Khởi tạo đối tượng với tham số truyền vào
        ///</summary>
        ///<param name="pd_Ngay_Ct1">Ngày 1</param>
        ///<param name="pd_Ngay_Ct2">Ngày 2</param>
        ///<param name="ps_Tk">Số tài khoản</param>
        ///<param name="ps_Ma_Bp">Mã bộ phận</param>
        ///<param name="ps_Ma_Hd">Mã hợp đồng</param>
        ///<param name="ps_Ma_Nh_Dt">Mã nhóm đối tượng</param>
        ///<param name="ps_Ma_Dt">Mã đối tượng</param>
        ///<param name="pi_Loai_Tte">Loại tiền tệ : 1-Nguyên tệ, 2-Qui đổi, 3-Cả hai loại tiền</param>
        public FormKCD02NViewer(
            object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            // CurrencyIndex must be set before OnMakeReport runs below: it decides which header
            // prefix is used and is passed to KCD02_Get. Per the parameter notes, 1 is original
            // currency, 2 is converted and 3 is both.
            this.InitializeComponent();
            this.CurrencyIndex = pi_Loai_Tte;
            this.dtmNgay_Ct1.Value = pd_Ngay_Ct1;
            this.dtmNgay_Ct2.Value = pd_Ngay_Ct2;
            this.txmTk.Value = ps_Tk;
            this.txmMa_Bp.Value = ps_Ma_Bp;
            this.txmMa_Hd.Value = ps_Ma_Hd;
            this.txmMa_Dt.Value = ps_Ma_Dt;
            this.txmMa_Nh_Dt.Value = ps_Ma_Nh_Dt;
            // The names are resolved only after all five codes are assigned, so each lookup sees
            // its final code.
            this.txmTk_Name.Value = this.txmTk.GetFieldData("TkName");
            this.txmMa_Bp_Name.Value = this.txmMa_Bp.GetFieldData("Ma_Bp_Name");
            this.txmMa_Hd_Name.Value = this.txmMa_Hd.GetFieldData("Ma_Hd_Name");
            this.txmMa_Dt_Name.Value = this.txmMa_Dt.GetFieldData("Ma_Dt_Name");
            this.txmMa_Nh_Dt_Name.Value = this.txmMa_Nh_Dt.GetFieldData("Ma_Nh_Dt_Name");
            // This constructor opens with the report already built from the passed filters. The
            // bucket period is not passed in, so it takes the same default of 7 as a fresh screen.
            this.numSoNamThuHien.Value = 7;
            // OnMakeReport indexes DataGridBrowser.Columns[10] to [13] with no count check. The
            // grid must already hold at least 14 columns when this constructor reaches this line.
            this.OnMakeReport();
        }
        #endregion

        #region » OnGenerateColumns «
        ///<summary>
        ///OnGenerateColumns : Dựng mảng cột [1-NT, 2-QĐ, 3-Cả 2 loại tiền
        ///</summary>
        protected override void OnGenerateColumns()
        {
            // The list is cleared first so a repeated call does not leave duplicate entries. It
            // then gets one local-language field, TKDU, and one foreign-language field, TKDU_NN.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TKDU"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TKDU_NN"));
            // The width here stays at 7 whatever numSoNamThuHien holds, so the field keys are
            // always t_nam7, t_nam8_14, t_nam15_21 and t_nam_21: with N=7, N1=8, N2=14, N3=15 and
            // N4=21. Only the header texts change later, in OnMakeReport.
            int li_N = 7; // Có thể thay đổi
            int li_N1 = li_N + 1;
            int li_N2 = li_N * 2;
            int li_N3 = li_N2 + 1;
            int li_N4 = li_N * 3;
            // Each row gives a field name, header text, a group tag and, for numbers, a display
            // format. This local layout has 15 rows, with the four bucket fields at indices 10 to
            // 13, the same indices OnMakeReport relabels.
            this.LocalColNames = new Object[][] {
                new Object[] {"ngay_ct1", this.EZInstance.GetTextString(495) + "<c></c>" + this.EZInstance.GetTextString(284, true), "Ngay_ct1"},
                new Object[] {"ngay_ct2", this.EZInstance.GetTextString(495) + "<c></c>" + this.EZInstance.GetTextString(270, true), "Ngay_ct2"},
                new Object[] {"TKDU", this.EZInstance.GetTextString(345) + "<c></c>" + this.EZInstance.GetTextString(622, true), "Ngoai"},
                new Object[] {"TKDU_NN", this.EZInstance.GetTextString(345) + "<c></c>" + this.EZInstance.GetTextString(623, true), "Ngoai"},
                new Object[] {"ma_ct", this.EZInstance.GetTextString(378, true), "Ngoai"},
                new Object[] {"stt_rec0", this.EZInstance.GetTextString(1690, true), "Ngoai", EZInstance.TextNumericFormat.IntNumber},
                new Object[] {"t_ps_no", this.EZInstance.GetTextString(1920) + "<c></c>" + this.EZInstance.GetTextString(968, true), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_ps_co", this.EZInstance.GetTextString(1920) + "<c></c>" + this.EZInstance.GetTextString(537, true), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_so_du_co", this.EZInstance.GetTextString(1920) + "<c></c>" + this.EZInstance.GetTextString(414, true), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_so_du_no", this.EZInstance.GetTextString(1321, true), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_nam" + li_N.ToString(), "<c></c>" + li_N.ToString(), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_nam" + li_N1.ToString() + "_" + li_N2.ToString(), li_N1.ToString() + "<c></c>" + li_N2.ToString(), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_nam" + li_N3.ToString() + "_" + li_N4.ToString(), li_N3.ToString() + "<c></c>" + li_N4.ToString(), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_nam_" + li_N4.ToString(), "<c></c>" + li_N4.ToString(), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"dien_giai", this.EZInstance.GetTextString(325, true), "Ngoai"}
            };
            // This has the same 15-row shape as the local layout, but the amount fields carry the
            // _nt suffix and use ForeignAmount formatting. The bucket fields again sit at indices
            // 10 to 13.
            this.ForeignColNames = new Object[][] {
                new Object[] {"ngay_ct1", this.EZInstance.GetTextString(495) + "<c></c>" + this.EZInstance.GetTextString(284, true), "Ngay_ct1"},
                new Object[] {"ngay_ct2", this.EZInstance.GetTextString(495) + "<c></c>" + this.EZInstance.GetTextString(270, true), "Ngay_ct2"},
                new Object[] {"TKDU", this.EZInstance.GetTextString(345) + "<c></c>" + this.EZInstance.GetTextString(622, true), "Ngoai"},
                new Object[] {"TKDU_NN", this.EZInstance.GetTextString(345) + "<c></c>" + this.EZInstance.GetTextString(623, true), "Ngoai"},
                new Object[] {"ma_ct", this.EZInstance.GetTextString(378, true), "Ngoai"},
                new Object[] {"stt_rec0", this.EZInstance.GetTextString(1690, true), "Ngoai", EZInstance.TextNumericFormat.IntNumber},
                new Object[] {"t_ps_no_nt", this.EZInstance.GetTextString(1920) + "<c></c>" + this.EZInstance.GetTextString(968, true), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_ps_co_nt", this.EZInstance.GetTextString(1920) + "<c></c>" + this.EZInstance.GetTextString(537, true), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_so_du_co_nt", this.EZInstance.GetTextString(1920) + "<c></c>" + this.EZInstance.GetTextString(414, true), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_so_du_no_nt", this.EZInstance.GetTextString(1321, true), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_nam" + li_N.ToString() + "_nt", "<c></c>" + li_N.ToString(), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_nam" + li_N1.ToString() + "_" + li_N2.ToString() + "_nt", li_N1.ToString() + "<c></c>" + li_N2.ToString(), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_nam" + li_N3.ToString() + "_" + li_N4.ToString() + "_nt", li_N3.ToString() + "<c></c>" + li_N4.ToString(), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_nam_" + li_N4.ToString() + "_nt", "<c></c>" + li_N4.ToString(), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"dien_giai", this.EZInstance.GetTextString(325, true), "Ngoai"}
            };
            // The combined layout has 23 rows. Indices 6 to 13 are the local amounts, with headers
            // prefixed by DefaultCurrency. Indices 14 to 21 are the _nt amounts, with headers
            // prefixed by text 320, so the foreign bucket fields land at 18 to 21. This is the
            // only layout long enough to pass OnMakeReport's count check of more than 20.
            this.BothCurrColNames = new Object[][] {
                new Object[] {"ngay_ct1", this.EZInstance.GetTextString(495) + "<c></c>" + this.EZInstance.GetTextString(284, true), "Ngay_ct1"},
                new Object[] {"ngay_ct2", this.EZInstance.GetTextString(495) + "<c></c>" + this.EZInstance.GetTextString(270, true), "Ngay_ct2"},
                new Object[] {"TKDU", this.EZInstance.GetTextString(345) + "<c></c>" + this.EZInstance.GetTextString(622, true), "Ngoai"},
                new Object[] {"TKDU_NN", this.EZInstance.GetTextString(345) + "<c></c>" + this.EZInstance.GetTextString(623, true), "Ngoai"},
                new Object[] {"ma_ct", this.EZInstance.GetTextString(378, true), "Ngoai"},
                new Object[] {"stt_rec0", this.EZInstance.GetTextString(1690, true), "Ngoai", EZInstance.TextNumericFormat.IntNumber},
                new Object[] {"t_ps_no", this.EZInstance.DefaultCurrency + "<c></c>" + this.EZInstance.GetTextString(1920) + "<c></c>" + this.EZInstance.GetTextString(968, true), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_ps_co", this.EZInstance.DefaultCurrency + "<c></c>" + this.EZInstance.GetTextString(1920) + "<c></c>" + this.EZInstance.GetTextString(537, true), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_so_du_co", this.EZInstance.DefaultCurrency + "<c></c>" + this.EZInstance.GetTextString(1920) + "<c></c>" + this.EZInstance.GetTextString(414, true), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_so_du_no", this.EZInstance.DefaultCurrency + "<c></c>" + this.EZInstance.GetTextString(1321, true), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_nam" + li_N.ToString(), this.EZInstance.DefaultCurrency + "<c></c>" + "<c></c>" + li_N.ToString(), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_nam" + li_N1.ToString() + "_" + li_N2.ToString(), this.EZInstance.DefaultCurrency + "<c></c>" + li_N1.ToString() + "<c></c>" + li_N2.ToString(), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_nam" + li_N3.ToString() + "_" + li_N4.ToString(), this.EZInstance.DefaultCurrency + "<c></c>" + li_N3.ToString() + "<c></c>" + li_N4.ToString(), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_nam_" + li_N4.ToString(), this.EZInstance.DefaultCurrency + "<c></c>" + "<c></c>" + li_N4.ToString(), "Ngoai", EZInstance.TextNumericFormat.LocalAmount},
                new Object[] {"t_ps_no_nt", this.EZInstance.GetTextString(320) + "<c></c>" + this.EZInstance.GetTextString(1920) + "<c></c>" + this.EZInstance.GetTextString(968, true), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_ps_co_nt", this.EZInstance.GetTextString(320) + "<c></c>" + this.EZInstance.GetTextString(1920) + "<c></c>" + this.EZInstance.GetTextString(537, true), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_so_du_co_nt", this.EZInstance.GetTextString(320) + "<c></c>" + this.EZInstance.GetTextString(1920) + "<c></c>" + this.EZInstance.GetTextString(414, true), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_so_du_no_nt", this.EZInstance.GetTextString(320) + "<c></c>" + this.EZInstance.GetTextString(1321, true), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_nam" + li_N.ToString() + "_nt", this.EZInstance.GetTextString(320) + "<c></c>" + "<c></c>" + li_N.ToString(), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_nam" + li_N1.ToString() + "_" + li_N2.ToString() + "_nt", this.EZInstance.GetTextString(320) + "<c></c>" + li_N1.ToString() + "<c></c>" + li_N2.ToString(), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_nam" + li_N3.ToString() + "_" + li_N4.ToString() + "_nt", this.EZInstance.GetTextString(320) + "<c></c>" + li_N3.ToString() + "<c></c>" + li_N4.ToString(), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"t_nam_" + li_N4.ToString() + "_nt", this.EZInstance.GetTextString(320) + "<c></c>" + "<c></c>" + li_N4.ToString(), "Ngoai", EZInstance.TextNumericFormat.ForeignAmount},
                new Object[] {"dien_giai", this.EZInstance.GetTextString(325, true), "Ngoai"}
            };
            // The base call comes last, once the language list and all three layouts are in place.
            base.OnGenerateColumns();
        }
        #endregion

        #region » OnMakeReport «
        ///<summary>
        ///OnMakeReport: Tạo bảng báo cáo
        ///</summary>
        protected override void OnMakeReport()
        {
            // Bounds come from the current width. For N=10: the first bucket is labelled 10, then
            // 11 to 20, then 21 to 30, then beyond 30. A width of 0 gives labels 0, 1..0, 1..0 and
            // 0.
            int li_N = (int)this.numSoNamThuHien.NumericValue;
            int li_N1 = li_N + 1;
            int li_N2 = li_N * 2;
            int li_N3 = li_N2 + 1;
            int li_N4 = li_N * 3;
            // Only index 2 gets the DefaultCurrency prefix. Any other index, including 3, takes
            // the unprefixed form in columns 10 to 13.
            if (this.CurrencyIndex == 2)
            {
                this.DataGridBrowser.Columns[10].HeaderText = this.EZInstance.DefaultCurrency + "<c></c>" + li_N.ToString();
                this.DataGridBrowser.Columns[11].HeaderText = this.EZInstance.DefaultCurrency + "<c></c>" + li_N1.ToString() + "<c></c>" + li_N2.ToString();
                this.DataGridBrowser.Columns[12].HeaderText = this.EZInstance.DefaultCurrency + "<c></c>" + li_N3.ToString() + "<c></c>" + li_N4.ToString();
                this.DataGridBrowser.Columns[13].HeaderText = this.EZInstance.DefaultCurrency + "<c></c>" + "<c></c>" + li_N4.ToString();
            }
            else
            {
                this.DataGridBrowser.Columns[10].HeaderText = "<c></c>" + li_N.ToString();
                this.DataGridBrowser.Columns[11].HeaderText = li_N1.ToString() + "<c></c>" + li_N2.ToString();
                this.DataGridBrowser.Columns[12].HeaderText = li_N3.ToString() + "<c></c>" + li_N4.ToString();
                this.DataGridBrowser.Columns[13].HeaderText = "<c></c>" + li_N4.ToString();
            }
            // Only the combined layout produces more than 20 columns, so this relabels the foreign
            // bucket columns 18 to 21 just in that case. The 15-column layouts skip it.
            if (this.DataGridBrowser.Columns.Count > 20)
            {
                this.DataGridBrowser.Columns[18].HeaderText = this.EZInstance.GetTextString(320) + "<c></c>" + li_N.ToString();
                this.DataGridBrowser.Columns[19].HeaderText = this.EZInstance.GetTextString(320) + "<c></c>" + li_N1.ToString() + "<c></c>" + li_N2.ToString();
                this.DataGridBrowser.Columns[20].HeaderText = this.EZInstance.GetTextString(320) + "<c></c>" + li_N3.ToString() + "<c></c>" + li_N4.ToString();
                this.DataGridBrowser.Columns[21].HeaderText = this.EZInstance.GetTextString(320) + "<c></c>" + "<c></c>" + li_N4.ToString();
            }
            // Both casts require the date boxes to hold DateTime values; a null unboxed to
            // DateTime throws before any data is fetched. Storing them here gives later forms
            // their default range.
            this.EZInstance.StartWorkingDate = (DateTime)this.dtmNgay_Ct1.Value;
            this.EZInstance.EndWorkingDate = (DateTime)this.dtmNgay_Ct2.Value;
            // The caption built here is kept in DateTimeString and sent to the report later by
            // OnSendParameters. Both dates are printed as dd/MM/yyyy.
            this.DateTimeString = this.EZInstance.GetReportString(273) + "<c></c>" + string.Format("{0:dd/MM/yyyy}", this.dtmNgay_Ct1.Value) + "<c></c>" + this.EZInstance.GetReportString(1322) + "<c></c>" + string.Format("{0:dd/MM/yyyy}", this.dtmNgay_Ct2.Value);
            ReportDataAccess lo_DataAccess = new ReportDataAccess();
            // The width is passed as the raw decimal, not the truncated li_N used for headers. The
            // literal marker argument, the five filter codes, the language and CurrencyIndex are
            // passed in the order KCD02_Get expects.
            this.LocalTable = lo_DataAccess.KCD02_Get(
                this.EZInstance.Subsidiaries, this.dtmNgay_Ct1.Value, this.dtmNgay_Ct2.Value, this.numSoNamThuHien.NumericValue, "<c></c>", this.txmTk.Value, this.txmMa_Bp.Value, this.txmMa_Hd.Value, this.txmMa_Dt.Value, this.txmMa_Nh_Dt.Value, this.EZInstance.DefLanguage, this.CurrencyIndex
                );
            // LocalTable must be filled before the base call, which follows it.
            base.OnMakeReport();
        }
        #endregion

        #region » OnSendParameters «
        ///<summary>
        ///OnSendParameters : Gửi tham số đến Report
        ///</summary>
        protected override void OnSendParameters()
        {
            // The date caption is reused as built by OnMakeReport, so that method must have run
            // before this one.
            this.StimulReport["DateTimeString"] = this.DateTimeString;
            // Each filter caption follows one pattern. A blank code gives an empty string.
            // Otherwise the caption is the label text, the name merged from the name box and a
            // fresh lookup, then the code in brackets. Calling ToString on Value requires the box
            // to hold a non-null value.
            if (string.IsNullOrEmpty(this.txmTk.Value.ToString()))
                this.StimulReport["TkString"] = string.Empty;
            else this.StimulReport["TkString"] = this.EZInstance.GetReportString(416) + "<c></c> : " + this.EZInstance.MergeReportString(this.txmTk_Name.Value, this.txmTk.GetFieldData("TkName")) + " (" + this.txmTk.Value + ")";
            if (string.IsNullOrEmpty(this.txmMa_Bp.Value.ToString()))
                this.StimulReport["Ma_Bp_String"] = string.Empty;
            else this.StimulReport["Ma_Bp_String"] = this.EZInstance.GetReportString(323) + "<c></c> : " + this.EZInstance.MergeReportString(this.txmMa_Bp_Name.Value, this.txmMa_Bp.GetFieldData("Ma_Bp_Name")) + " (" + this.txmMa_Bp.Value + ")";
            if (string.IsNullOrEmpty(this.txmMa_Hd.Value.ToString()))
                this.StimulReport["Ma_Hd_String"] = string.Empty;
            else this.StimulReport["Ma_Hd_String"] = this.EZInstance.GetReportString(324) + "<c></c> : " + this.EZInstance.MergeReportString(this.txmMa_Hd_Name.Value, this.txmMa_Hd.GetFieldData("Ma_Hd_Name")) + " (" + this.txmMa_Hd.Value + ")";
            if (string.IsNullOrEmpty(this.txmMa_Dt.Value.ToString()))
                this.StimulReport["Ma_Dt_String"] = string.Empty;
            else this.StimulReport["Ma_Dt_String"] = this.EZInstance.GetReportString(1040) + "<c></c> : " + this.EZInstance.MergeReportString(this.txmMa_Dt_Name.Value, this.txmMa_Dt.GetFieldData("Ma_Dt_Name")) + " (" + this.txmMa_Dt.Value + ")";
            // This caption uses report string 325 as its label, while the department, contract and
            // object captions use 323, 324 and 1040.
            if (string.IsNullOrEmpty(this.txmMa_Nh_Dt.Value.ToString()))
                this.StimulReport["Ma_Nh_Dt_String"] = string.Empty;
            else this.StimulReport["Ma_Nh_Dt_String"] = this.EZInstance.GetReportString(325) + "<c></c> : " + this.EZInstance.MergeReportString(this.txmMa_Nh_Dt_Name.Value, this.txmMa_Nh_Dt.GetFieldData("Ma_Nh_Dt_Name")) + " (" + this.txmMa_Nh_Dt.Value + ")";
            // The bounds are recomputed exactly as in OnMakeReport so the printed labels match the
            // grid headers.
            int li_N = (int)this.numSoNamThuHien.NumericValue;
            int li_N1 = li_N + 1;
            int li_N2 = li_N * 2;
            int li_N3 = li_N2 + 1;
            int li_N4 = li_N * 3;
            // The parameter names stay fixed at the 7-based keys while their values follow the
            // current width. With a width of 5, t_nam8_14 receives 6 and 10, and t_nam_21 receives
            // the label for beyond 15.
            this.StimulReport["t_nam7"] = "<c></c>" + li_N.ToString();
            this.StimulReport["t_nam8_14"] = li_N1.ToString() + "<c></c>" + li_N2.ToString();
            this.StimulReport["t_nam15_21"] = li_N3.ToString() + "<c></c>" + li_N4.ToString();
            this.StimulReport["t_nam_21"] = "<c></c>" + li_N4.ToString();
        }
        #endregion

        #region » Dispose «
        ///<summary>
        ///Dispose: Thu hồi bộ nhớ đối với đối tượng
        ///</summary>
        ///<param name="disposing">Có thu hồi hay không</param>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases components, and only when it is non-null. The base
            // class then releases its own resources in either case.
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region » InitializeComponent «
        ///<summary>
        ///InitializeComponent : Khởi tạo một số thành phần trong đối tượng
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager lo_Resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCD02NViewer));
            PublicClass.DynamicFontColorClass lo_DynamicFontColorClass = new PublicClass.DynamicFontColorClass();
            #region >> Khởi tạo các biến <<
            this.txmTk_Name = new RALNOBEX.Controls.TextControl();
            this.txmTk = new RALNOBEX.Controls.TextSearch();
            this.lblTk = new RALNOBEX.Controls.LabelControl();
            this.txmMa_Dt_Name = new RALNOBEX.Controls.TextControl();
            this.txmMa_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
            this.lblMa_Nh_Dt = new RALNOBEX.Controls.LabelControl();
            this.txmMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.txmMa_Nh_Dt_Name = new RALNOBEX.Controls.TextControl();
            this.dtmNgay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.dtmNgay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txmMa_Hd_Name = new RALNOBEX.Controls.TextControl();
            this.txmMa_Bp_Name = new RALNOBEX.Controls.TextControl();
            this.txmMa_Hd = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.txmMa_Bp = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.numSoNamThuHien = new RALNOBEX.Controls.TextNumeric();
            this.lblSoNam = new RALNOBEX.Controls.LabelControl();
            #endregion
            #region >> mgP_DieuKienLoc.Panel1 <<
            this.ReportContainer.Panel1.SuspendLayout();
            #endregion
            #region >> mgP_BaoCao <<
            this.ReportContainer.SuspendLayout();
            #endregion
            #region >> this <<
            this.SuspendLayout();
            #endregion
            #region >> mgP_DieuKienLoc.Panel1 <<
            this.ReportContainer.Panel1.Controls.Add(this.numSoNamThuHien);
            this.ReportContainer.Panel1.Controls.Add(this.txmMa_Hd_Name);
            this.ReportContainer.Panel1.Controls.Add(this.txmMa_Bp_Name);
            this.ReportContainer.Panel1.Controls.Add(this.txmMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.txmMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.dtmNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblSoNam);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.dtmNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.txmMa_Nh_Dt_Name);
            this.ReportContainer.Panel1.Controls.Add(this.txmMa_Dt_Name);
            this.ReportContainer.Panel1.Controls.Add(this.txmMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txmMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txmTk_Name);
            this.ReportContainer.Panel1.Controls.Add(this.txmTk);
            this.ReportContainer.Panel1.Controls.Add(this.lblTk);
            this.ReportContainer.SplitterDistance = 200;
            this.ReportContainer.TabIndex = 0;
            #endregion
            // 
            // txmTk_Name
            // 
            this.txmTk_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txmTk_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txmTk_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txmTk_Name.CheckTextSearched = false;
            this.txmTk_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.txmTk_Name.Enabled = false;
            this.txmTk_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txmTk_Name.ForeColor = System.Drawing.Color.Blue;
            this.txmTk_Name.Location = new System.Drawing.Point(229, 46);
            this.txmTk_Name.Name = "mbt";
            this.txmTk_Name.OldValue = null;
            this.txmTk_Name.Size = new System.Drawing.Size(458, 13);
            this.txmTk_Name.TabIndex = 1;
            this.txmTk_Name.Value = lo_Resources.GetObject("mbt.Value");
            // 
            // txmTk
            // 
            this.txmTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txmTk.CheckTextSearched = false;
            this.txmTk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txmTk.FieldDisplay = "TkName";
            this.txmTk.FieldName = "";
            this.txmTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txmTk.FoundIsValid = true;
            this.txmTk.Location = new System.Drawing.Point(123, 42);
            this.txmTk.MaxLength = 32;
            this.txmTk.Name = "mbu";
            this.txmTk.OldValue = null;
            this.txmTk.Size = new System.Drawing.Size(100, 20);
            this.txmTk.TabIndex = 3;
            this.txmTk.TableName = "Account";
            this.txmTk.TextDisplay = this.txmTk_Name;
            this.txmTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txmTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txmTk.Value = lo_Resources.GetObject("mbu.Value");
            // 
            // lblTk
            // 
            this.lblTk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTk.Location = new System.Drawing.Point(12, 38);
            this.lblTk.Name = "mbv";
            this.lblTk.Size = new System.Drawing.Size(100, 28);
            this.lblTk.TabIndex = 87;
            this.lblTk.Text = "TkString";
            this.lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk.TextStringID = EZInstance.StringID.Account;
            // 
            // txmMa_Dt_Name
            // 
            this.txmMa_Dt_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txmMa_Dt_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txmMa_Dt_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txmMa_Dt_Name.CheckTextSearched = false;
            this.txmMa_Dt_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.txmMa_Dt_Name.Enabled = false;
            this.txmMa_Dt_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txmMa_Dt_Name.ForeColor = System.Drawing.Color.Blue;
            this.txmMa_Dt_Name.Location = new System.Drawing.Point(229, 142);
            this.txmMa_Dt_Name.Name = "mbx";
            this.txmMa_Dt_Name.OldValue = null;
            this.txmMa_Dt_Name.Size = new System.Drawing.Size(458, 13);
            this.txmMa_Dt_Name.TabIndex = 3;
            this.txmMa_Dt_Name.Value = lo_Resources.GetObject("mbx.Value");
            // 
            // txmMa_Dt
            // 
            this.txmMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txmMa_Dt.CheckTextSearched = false;
            this.txmMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txmMa_Dt.EmptyIsValid = true;
            this.txmMa_Dt.FieldDisplay = "Ma_Dt_Name";
            this.txmMa_Dt.FieldName = "";
            this.txmMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txmMa_Dt.FoundIsValid = true;
            this.txmMa_Dt.Location = new System.Drawing.Point(123, 138);
            this.txmMa_Dt.MaxLength = 32;
            this.txmMa_Dt.Name = "mca";
            this.txmMa_Dt.OldValue = null;
            this.txmMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.txmMa_Dt.TabIndex = 6;
            this.txmMa_Dt.TableName = "V_Danh_Muc_Doi_Tuong";
            this.txmMa_Dt.TextDisplay = this.txmMa_Dt_Name;
            this.txmMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txmMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txmMa_Dt.Value = lo_Resources.GetObject("mca.Value");
            // 
            // lblMa_Dt
            // 
            this.lblMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Dt.Location = new System.Drawing.Point(12, 166);
            this.lblMa_Dt.Name = "mcb";
            this.lblMa_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Dt.TabIndex = 94;
            this.lblMa_Dt.Text = "Ma_Dt_String";
            this.lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Dt.TextStringID = EZInstance.StringID.ObjectGroup;
            // 
            // lblMa_Nh_Dt
            // 
            this.lblMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nh_Dt.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Nh_Dt.Name = "mbz";
            this.lblMa_Nh_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Nh_Dt.TabIndex = 94;
            this.lblMa_Nh_Dt.Text = "Ma_Nh_Dt_String";
            this.lblMa_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Nh_Dt.TextStringID = EZInstance.StringID.Object;
            // 
            // txmMa_Nh_Dt
            // 
            this.txmMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txmMa_Nh_Dt.CheckTextSearched = false;
            this.txmMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txmMa_Nh_Dt.EmptyIsValid = true;
            this.txmMa_Nh_Dt.FieldDisplay = "Ma_Nh_Dt_Name";
            this.txmMa_Nh_Dt.FieldName = "";
            this.txmMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txmMa_Nh_Dt.FoundIsValid = true;
            this.txmMa_Nh_Dt.Location = new System.Drawing.Point(123, 170);
            this.txmMa_Nh_Dt.MaxLength = 32;
            this.txmMa_Nh_Dt.Name = "mby";
            this.txmMa_Nh_Dt.OldValue = null;
            this.txmMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txmMa_Nh_Dt.TabIndex = 7;
            this.txmMa_Nh_Dt.TableName = "Danh_Muc_Nhom_DT";
            this.txmMa_Nh_Dt.TextDisplay = this.txmMa_Nh_Dt_Name;
            this.txmMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txmMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txmMa_Nh_Dt.Value = lo_Resources.GetObject("mby.Value");
            // 
            // txmMa_Nh_Dt_Name
            // 
            this.txmMa_Nh_Dt_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txmMa_Nh_Dt_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txmMa_Nh_Dt_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txmMa_Nh_Dt_Name.CheckTextSearched = false;
            this.txmMa_Nh_Dt_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.txmMa_Nh_Dt_Name.Enabled = false;
            this.txmMa_Nh_Dt_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txmMa_Nh_Dt_Name.ForeColor = System.Drawing.Color.Blue;
            this.txmMa_Nh_Dt_Name.Location = new System.Drawing.Point(229, 174);
            this.txmMa_Nh_Dt_Name.Name = "mbw";
            this.txmMa_Nh_Dt_Name.OldValue = null;
            this.txmMa_Nh_Dt_Name.Size = new System.Drawing.Size(458, 13);
            this.txmMa_Nh_Dt_Name.TabIndex = 5;
            this.txmMa_Nh_Dt_Name.Value = lo_Resources.GetObject("mbw.Value");
            // 
            // dtmNgay_Ct2
            // 
            this.dtmNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtmNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtmNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtmNgay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.dtmNgay_Ct2.Mask = "##/##/#### ##:##:##";
            this.dtmNgay_Ct2.Name = "mcc";
            this.dtmNgay_Ct2.OldValue = null;
            this.dtmNgay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.dtmNgay_Ct2.TabIndex = 1;
            this.dtmNgay_Ct2.Value = lo_Resources.GetObject("mcc.Value");
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct2.Location = new System.Drawing.Point(245, 6);
            this.lblNgay_Ct2.Name = "mcd";
            this.lblNgay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct2.TabIndex = 97;
            this.lblNgay_Ct2.Text = "Ngay_Ct2";
            this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct2.TextStringID = EZInstance.StringID.ToDate;
            // 
            // dtmNgay_Ct1
            // 
            this.dtmNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtmNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dtmNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtmNgay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.dtmNgay_Ct1.Mask = "##/##/#### ##:##:##";
            this.dtmNgay_Ct1.Name = "mce";
            this.dtmNgay_Ct1.OldValue = null;
            this.dtmNgay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.dtmNgay_Ct1.TabIndex = 0;
            this.dtmNgay_Ct1.Value = lo_Resources.GetObject("mce.Value");
            // 
            // lblNgay_Ct1
            // 
            this.lblNgay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 6);
            this.lblNgay_Ct1.Name = "mcf";
            this.lblNgay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct1.TabIndex = 98;
            this.lblNgay_Ct1.Text = "Ngay_Ct1";
            this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = EZInstance.StringID.FromDate;
            // 
            // txmMa_Hd_Name
            // 
            this.txmMa_Hd_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txmMa_Hd_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txmMa_Hd_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txmMa_Hd_Name.CheckTextSearched = false;
            this.txmMa_Hd_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.txmMa_Hd_Name.Enabled = false;
            this.txmMa_Hd_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txmMa_Hd_Name.ForeColor = System.Drawing.Color.Blue;
            this.txmMa_Hd_Name.Location = new System.Drawing.Point(229, 110);
            this.txmMa_Hd_Name.Name = "mcg";
            this.txmMa_Hd_Name.OldValue = null;
            this.txmMa_Hd_Name.Size = new System.Drawing.Size(458, 13);
            this.txmMa_Hd_Name.TabIndex = 102;
            this.txmMa_Hd_Name.Value = lo_Resources.GetObject("mcg.Value");
            // 
            // txmMa_Bp_Name
            // 
            this.txmMa_Bp_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txmMa_Bp_Name.BackColor = System.Drawing.SystemColors.Control;
            this.txmMa_Bp_Name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txmMa_Bp_Name.CheckTextSearched = false;
            this.txmMa_Bp_Name.DisabledForeColor = System.Drawing.Color.Blue;
            this.txmMa_Bp_Name.Enabled = false;
            this.txmMa_Bp_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txmMa_Bp_Name.ForeColor = System.Drawing.Color.Blue;
            this.txmMa_Bp_Name.Location = new System.Drawing.Point(229, 78);
            this.txmMa_Bp_Name.Name = "mch";
            this.txmMa_Bp_Name.OldValue = null;
            this.txmMa_Bp_Name.Size = new System.Drawing.Size(458, 13);
            this.txmMa_Bp_Name.TabIndex = 100;
            this.txmMa_Bp_Name.Value = lo_Resources.GetObject("mch.Value");
            // 
            // txmMa_Hd
            // 
            this.txmMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txmMa_Hd.CheckTextSearched = false;
            this.txmMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txmMa_Hd.EmptyIsValid = true;
            this.txmMa_Hd.FieldDisplay = "Ma_Hd_Name";
            this.txmMa_Hd.FieldName = "";
            this.txmMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txmMa_Hd.FoundIsValid = true;
            this.txmMa_Hd.Location = new System.Drawing.Point(123, 106);
            this.txmMa_Hd.MaxLength = 32;
            this.txmMa_Hd.Name = "mci";
            this.txmMa_Hd.OldValue = null;
            this.txmMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txmMa_Hd.TabIndex = 5;
            this.txmMa_Hd.TableName = "Hop_Dong_Ban";
            this.txmMa_Hd.TextDisplay = this.txmMa_Hd_Name;
            this.txmMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txmMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txmMa_Hd.Value = lo_Resources.GetObject("mci.Value");
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 70);
            this.lblMa_Hd.Name = "mcj";
            this.lblMa_Hd.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Hd.TabIndex = 104;
            this.lblMa_Hd.Text = "Ma_Hd_String";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = EZInstance.StringID.Department;
            // 
            // txmMa_Bp
            // 
            this.txmMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txmMa_Bp.CheckTextSearched = false;
            this.txmMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txmMa_Bp.EmptyIsValid = true;
            this.txmMa_Bp.FieldDisplay = "Ma_Bp_Name";
            this.txmMa_Bp.FieldName = "";
            this.txmMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txmMa_Bp.FoundIsValid = true;
            this.txmMa_Bp.Location = new System.Drawing.Point(123, 74);
            this.txmMa_Bp.MaxLength = 32;
            this.txmMa_Bp.Name = "mck";
            this.txmMa_Bp.OldValue = null;
            this.txmMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txmMa_Bp.TabIndex = 4;
            this.txmMa_Bp.TableName = "Bo_Phan";
            this.txmMa_Bp.TextDisplay = this.txmMa_Bp_Name;
            this.txmMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txmMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txmMa_Bp.Value = lo_Resources.GetObject("mck.Value");
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Bp.Name = "mcl";
            this.lblMa_Bp.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Bp.TabIndex = 103;
            this.lblMa_Bp.Text = "Ma_Bp_String";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = EZInstance.StringID.Contract;
            // 
            // numSoNamThuHien
            // 
            this.numSoNamThuHien.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numSoNamThuHien.Location = new System.Drawing.Point(587, 10);
            this.numSoNamThuHien.Name = "mcm";
            this.numSoNamThuHien.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.numSoNamThuHien.OldValue = null;
            this.numSoNamThuHien.Size = new System.Drawing.Size(100, 20);
            this.numSoNamThuHien.TabIndex = 2;
            this.numSoNamThuHien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSoNamThuHien.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.numSoNamThuHien.Value = lo_Resources.GetObject("mcm.Value");
            // 
            // lblSoNam
            // 
            this.lblSoNam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSoNam.Location = new System.Drawing.Point(481, 6);
            this.lblSoNam.Name = "mcn";
            this.lblSoNam.Size = new System.Drawing.Size(100, 28);
            this.lblSoNam.TabIndex = 97;
            this.lblSoNam.Text = "NamString";
            this.lblSoNam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSoNam.TextStringID = EZInstance.StringID.Year;
            // 
            // FormKCD02NViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.CheckDetailMost = true;
            #region Dynamic
            lo_DynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            lo_DynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            lo_DynamicFontColorClass.DynamicFontColorCondition = "ct0";
            lo_DynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(lo_DynamicFontColorClass);
            #endregion
            this.Name = "FormKCD02NViewer";
            #region >> mgP_DieuKienLoc.Panel1 <<
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            #endregion
            #region >> mgP_BaoCao <<
            this.ReportContainer.ResumeLayout(false);
            #endregion
            #region >> this <<
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion
        }
        #endregion
    }
}
