/*
 * Report viewer form that takes a date range, a whole number (txt_So_Bt, 7 by default) and account
 * and filter codes, and loads a table through ReportDataAccess.KCD02_Get into the base
 * FormReportViewer. OnGenerateColumns sets up three column lists: local, foreign and both
 * currencies. Several headers in those lists are built from numbers derived from 7. OnMakeReport
 * rebuilds those headers from the current txt_So_Bt value, saves the date range to EZInstance,
 * fills LocalTable and then calls the base. OnSendParameters passes filter captions, the date text
 * and the same derived headers to StimulReport. Both constructors must run InitializeComponent
 * before they touch any control.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Adds no event handlers of its own; it only overrides the base hooks for columns, report
    /// building, report parameters and disposal.
    /// </summary>
    public class FormKCD02NViewer : RALNOBEX.Controls.FormReportViewer
    {
        /// <summary>
        /// Default entry point: pre-fills account "333", sets the number to 7 and takes the dates
        /// from the working period stored in EZInstance. OnMakeReport later writes its dates back
        /// there, so a later default open starts from the last range used.
        /// </summary>
        public FormKCD02NViewer() : base()
        {
            InitializeComponent();
            // The code must be set before GetFieldData is called, because the lookup reads the
            // current code to fetch the Ten_Dm_Tk name shown in the display box.
            txt_Tk.Value = "333";
            txt_Tk_Display.Value = txt_Tk.GetFieldData("Ten_Dm_Tk");
            txt_So_Bt.Value = 7;
            dtp_Ngay_Ct1.Value = EZInstance.StartWorkingDate;
            dtp_Ngay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Opens the viewer with filters from a caller and builds the report at once. The date and
        /// code arguments are untyped objects and go straight into the controls' Value properties.
        /// </summary>
        public FormKCD02NViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd
            , object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
            : base()
        {
            InitializeComponent();
            // CurrencyIndex must be set before OnMakeReport runs below, because that method uses
            // it to pick the header prefixes and passes it to KCD02_Get.
            this.CurrencyIndex = pi_Loai_Tte;
            // The number is fixed at 7 here, whatever the caller passes.
            txt_So_Bt.Value = 7;
            dtp_Ngay_Ct1.Value = pd_Ngay_Ct1;
            dtp_Ngay_Ct2.Value = pd_Ngay_Ct2;
            txt_Tk.Value = ps_Tk;
            txt_Ma_Bp.Value = ps_Ma_Bp;
            txt_Ma_Hd.Value = ps_Ma_Hd;
            txt_Ma_Dt.Value = ps_Ma_Dt;
            txt_Ma_Nh_Dt.Value = ps_Ma_Nh_Dt;
            // Name lookups run after all codes are assigned, so each display box shows the name
            // for the code just set.
            txt_Tk_Display.Value = txt_Tk.GetFieldData("Ten_Dm_Tk");
            txt_Ma_Bp_Display.Value = txt_Ma_Bp.GetFieldData("Ten_Bp");
            txt_Ma_Hd_Display.Value = txt_Ma_Hd.GetFieldData("Ten_Hd");
            txt_Ma_Dt_Display.Value = txt_Ma_Dt.GetFieldData("Ten_Dt");
            txt_Ma_Nh_Dt_Display.Value = txt_Ma_Nh_Dt.GetFieldData("Ten_Nh_Dt");

            // Runs the full report build (header update, data fetch, base processing) during
            // construction, so the form opens already filled.
            this.OnMakeReport();
        }

        /// <summary>
        /// Defines column names, headers, type names and optional numeric formats for each currency
        /// mode, then lets the base build from them.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so that calling this more than once does not add the language entries
            // twice.
            DynamicLanguageColumns.Clear();
            // Column8 is tagged with the local interface language and Column22 with the foreign
            // one. Both also appear in every column list below.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Column8"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Column22"));
			
			// The header numbers here always come from 7, not from the text box. With 7: So_Bt1 =
			// 8, So_Bt2 = 14, So_Bt3 = 15, So_Bt4 = 21, giving headers "STT1 7", "8 14", "15 21"
			// and "STT2 + 21". OnMakeReport later overwrites them with the user's value.
			Int32 Int32_So_Bt = 7;
            Int32 Int32_So_Bt1 = Int32_So_Bt + 1;
            Int32 Int32_So_Bt2 = (Int32)(Int32_So_Bt * 2);
            Int32 Int32_So_Bt3 = Int32_So_Bt2 + 1;
            Int32 Int32_So_Bt4 = (Int32)(Int32_So_Bt * 3);

            // Each row is {column name, header, type name[, numeric format]}. All type names are
            // "System.String", even for amounts. Stt to Stt3 sit at positions 10 to 13, the same
            // indexes OnMakeReport writes to. Keep them in place when you add or reorder rows.
            object[][] objList_Local = new object[][]
                {
                    new object[]{"Column1", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true), "System.String"}
                    , new object[]{"Column2", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "System.String"}
                    , new object[]{"Column8", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "System.String"}
                    , new object[]{"Column22", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "System.String"}
                    , new object[]{"So_Seri0", EZInstance.GetTextString(378, true), "System.String"}
                    , new object[]{"Ngay_Hd", EZInstance.GetTextString(1690, true), "System.String", EZInstance.TextNumericFormat.IntNumber}
                    , new object[]{"Cl_Phat_Sinh", EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(968, true), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Cl_Luy_Ke", EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(537, true), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Cl_CK", EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(414, true), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Dk_Co", EZInstance.GetTextString(1321, true), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Stt", "STT1 " + Int32_So_Bt.ToString(), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Stt1", Int32_So_Bt1.ToString() + " " +  Int32_So_Bt2.ToString(), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Stt2",  Int32_So_Bt3.ToString() + " " + Int32_So_Bt4.ToString(), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Stt3", "STT2 + " +  Int32_So_Bt4.ToString(), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Ten_Hd", EZInstance.GetTextString(325, true), "System.String"}
                };

            // Same layout as the local list, but the amount and Stt columns use the Ng_ names and
            // the ForeignAmount format. Ng_Stt to Ng_Stt3 are again at positions 10 to 13.
            object[][] objList_Foreign = new object[][]
                {
                    new object[]{"Column1", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true), "System.String"}
                    , new object[]{"Column2", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "System.String"}
                    , new object[]{"Column8", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "System.String"}
                    , new object[]{"Column22", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "System.String"}
                    , new object[]{"So_Seri0", EZInstance.GetTextString(378, true), "System.String"}
                    , new object[]{"Ngay_Hd", EZInstance.GetTextString(1690, true), "System.String", EZInstance.TextNumericFormat.IntNumber}
                    , new object[]{"Ng_Phat_Sinh", EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(968, true), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_Luy_Ke", EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(537, true), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_CK", EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(414, true), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_Dk_Co", EZInstance.GetTextString(1321, true), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_Stt", "STT1 " + Int32_So_Bt.ToString(), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_Stt1", Int32_So_Bt1.ToString() + " " +  Int32_So_Bt2.ToString(), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_Stt2", Int32_So_Bt3.ToString() + " " +  Int32_So_Bt4.ToString(), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_Stt3", "STT2 + " +  Int32_So_Bt4.ToString(), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ten_Hd", EZInstance.GetTextString(325, true), "System.String"}
                };

            // Holds both sets of columns, 23 rows in all. Local headers are prefixed with
            // DefaultCurrency and foreign headers with text 320. Stt rows sit at 10 to 13 and
            // Ng_Stt rows at 18 to 21, matching the indexes OnMakeReport rewrites.
            object[][] objList_BothCurr = new object[][]
                {
                    new object[]{"Column1", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true), "System.String"}
                    , new object[]{"Column2", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "System.String"}
                    , new object[]{"Column8", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "System.String"}
                    , new object[]{"Column22", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "System.String"}
                    , new object[]{"So_Seri0", EZInstance.GetTextString(378, true), "System.String"}
                    , new object[]{"Ngay_Hd", EZInstance.GetTextString(1690, true), "System.String", EZInstance.TextNumericFormat.IntNumber}
                    , new object[]{"Cl_Phat_Sinh", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(968, true), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Cl_Luy_Ke", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(537, true), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Cl_CK", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(414, true), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Dk_Co", EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1321, true), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Stt", EZInstance.DefaultCurrency + " STT1 " + Int32_So_Bt.ToString(), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Stt1", EZInstance.DefaultCurrency + " " + Int32_So_Bt1.ToString() + " " +  Int32_So_Bt2.ToString(), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Stt2", EZInstance.DefaultCurrency + " " +  Int32_So_Bt3.ToString() + " " + Int32_So_Bt4.ToString(), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Stt3", EZInstance.DefaultCurrency + " " +  "STT2 + " +  Int32_So_Bt4.ToString(), "System.String", EZInstance.TextNumericFormat.LocalAmount}
                    , new object[]{"Ng_Phat_Sinh", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(968, true), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_Luy_Ke", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(537, true), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_CK",  EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(1920, false) + " " + EZInstance.GetTextString(414, true), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_Dk_Co", EZInstance.GetTextString(320, false) + " " + EZInstance.GetTextString(1321, true), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_Stt", EZInstance.GetTextString(320, false) + " STT1 " + Int32_So_Bt.ToString(), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_Stt1", EZInstance.GetTextString(320, false) + " " + Int32_So_Bt1.ToString() + " " +  Int32_So_Bt2.ToString(), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_Stt2", EZInstance.GetTextString(320, false) + " " + Int32_So_Bt3.ToString() + " " +  Int32_So_Bt4.ToString(), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ng_Stt3", EZInstance.GetTextString(320, false) + " " + "STT2 + " +  Int32_So_Bt4.ToString(), "System.String", EZInstance.TextNumericFormat.ForeignAmount}
                    , new object[]{"Ten_Hd", EZInstance.GetTextString(325, true), "System.String"}
                };

            // All three lists are assigned before the base call at the end of this method.
            LocalColNames = objList_Local;
            ForeignColNames = objList_Foreign;
            BothCurrColNames = objList_BothCurr;

            base.OnGenerateColumns();
        }

        /// <summary>
        /// Refreshes the derived headers, saves the date range, fetches the data and then lets the
        /// base finish. The base call comes last, after LocalTable is filled.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Casting the decimal to Int32 drops any fraction. Example with 10: 11, 20, 21 and 30,
            // giving headers "STT1 10", "11 20", "21 30" and "STT2 + 30".
            Int32 Int32_So_Bt = (Int32)(txt_So_Bt.NumericValue);
            Int32 Int32_So_Bt1 = Int32_So_Bt + 1;
            Int32 Int32_So_Bt2 = (Int32)(Int32_So_Bt * 2);
            Int32 Int32_So_Bt3 = Int32_So_Bt2 + 1;
            Int32 Int32_So_Bt4 = (Int32)(Int32_So_Bt * 3);

            // With CurrencyIndex 2 the headers get the DefaultCurrency prefix, the same form used
            // in the both-currency list. Any other index uses the bare form from the local and
            // foreign lists.
            if (CurrencyIndex == 2)
            {
                this.DataGridBrowser.Columns[10].HeaderText = EZInstance.DefaultCurrency + " STT1 " + Int32_So_Bt.ToString();
                this.DataGridBrowser.Columns[11].HeaderText = EZInstance.DefaultCurrency + " " + Int32_So_Bt1.ToString() + " " + Int32_So_Bt2.ToString();
                this.DataGridBrowser.Columns[12].HeaderText = EZInstance.DefaultCurrency + " " + Int32_So_Bt3.ToString() + " " + Int32_So_Bt4.ToString();
                this.DataGridBrowser.Columns[13].HeaderText = EZInstance.DefaultCurrency + " " + "STT2 + " + Int32_So_Bt4.ToString();
            }
            else
            {
                this.DataGridBrowser.Columns[10].HeaderText = "STT1 " + Int32_So_Bt.ToString();
                this.DataGridBrowser.Columns[11].HeaderText = Int32_So_Bt1.ToString() + " " + Int32_So_Bt2.ToString();
                this.DataGridBrowser.Columns[12].HeaderText = Int32_So_Bt3.ToString() + " " + Int32_So_Bt4.ToString();
                this.DataGridBrowser.Columns[13].HeaderText = "STT2 + " + Int32_So_Bt4.ToString();
            }

            // Of the lists defined here, only the both-currency one has more than 20 rows (23). So
            // positions 18 to 21, the Ng_Stt columns, are only rewritten in that layout.
            if (this.DataGridBrowser.Columns.Count > 20)
            {
                this.DataGridBrowser.Columns[18].HeaderText = EZInstance.GetTextString(320, false) + " STT1 " + Int32_So_Bt.ToString();
                this.DataGridBrowser.Columns[19].HeaderText = EZInstance.GetTextString(320, false) + " " + Int32_So_Bt1.ToString() + " " + Int32_So_Bt2.ToString();
                this.DataGridBrowser.Columns[20].HeaderText = EZInstance.GetTextString(320, false) + " " + Int32_So_Bt3.ToString() + " " + Int32_So_Bt4.ToString();
                this.DataGridBrowser.Columns[21].HeaderText = EZInstance.GetTextString(320, false) + " " + "STT2 + " + Int32_So_Bt4.ToString();
            }

            // Saves the range as the shared working period, which the default constructor reads
            // the next time it opens.
            EZInstance.StartWorkingDate = Convert.ToDateTime(dtp_Ngay_Ct1.Value);
            EZInstance.EndWorkingDate = Convert.ToDateTime(dtp_Ngay_Ct2.Value);
            // Produces "caption 273; start date; caption 1322; end date", with dates in the
            // current culture's short date format. OnSendParameters sends this string as
            // DateTimeReport.
            DateTimeString = EZInstance.GetReportString(273) + "; " + string.Format("{0:d}", dtp_Ngay_Ct1.Value)
                + "; " + EZInstance.GetReportString(1322) + "; " + string.Format("{0:d}", dtp_Ngay_Ct2.Value);

            // The number is passed as its decimal value, not the truncated Int32, together with
            // the literal "System.String", the five filter codes, the language and the currency
            // index. The result replaces LocalTable.
            NorvaVel.ReportDataAccess App_List = new NorvaVel.ReportDataAccess();
            LocalTable = App_List.KCD02_Get(EZInstance.Subsidiaries, dtp_Ngay_Ct1.Value, dtp_Ngay_Ct2.Value
                , txt_So_Bt.NumericValue, "System.String", txt_Tk.Value, txt_Ma_Bp.Value, txt_Ma_Hd.Value, txt_Ma_Dt.Value, txt_Ma_Nh_Dt.Value
                , EZInstance.DefLanguage, CurrencyIndex);

            // Runs the base report processing after LocalTable is set.
            base.OnMakeReport();
        }

        /// <summary>
        /// Fills the report parameters. Each filter becomes an empty string when its code is empty.
        /// Otherwise it becomes "caption: merged name [code]", for example "&lt;caption 416&gt;:
        /// &lt;name&gt; [333]" for account 333.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport["DateTimeReport"] = DateTimeString;
            if (string.IsNullOrEmpty(txt_Tk.Value.ToString()))
            {
                StimulReport["TxtTk"] = string.Empty;
            }
            else
            {
                // MergeReportString gets both the text in the display box and a fresh lookup of
                // Ten_Dm_Tk for the current code.
                StimulReport["TxtTk"] = EZInstance.GetReportString(416) + ": "
                    + EZInstance.MergeReportString(txt_Tk_Display.Value, txt_Tk.GetFieldData("Ten_Dm_Tk")) + " [" + txt_Tk.Value + "]";
            }
            
            if (string.IsNullOrEmpty(txt_Ma_Bp.Value.ToString()))
            {
                StimulReport["TxtMaBp"] = string.Empty;
            }
            else
            {
                // Same pattern for the txt_Ma_Bp code, using caption 323 and the Ten_Bp lookup.
                StimulReport["TxtMaBp"] = EZInstance.GetReportString(323) + ": "
                    + EZInstance.MergeReportString(txt_Ma_Bp_Display.Value, txt_Ma_Bp.GetFieldData("Ten_Bp")) + " [" + txt_Ma_Bp.Value + "]";
            }
            
            if (string.IsNullOrEmpty(txt_Ma_Hd.Value.ToString()))
            {
                StimulReport["TxtMaHd"] = string.Empty;
            }
            else
            {
                // Same pattern for the txt_Ma_Hd code, using caption 324 and the Ten_Hd lookup.
                StimulReport["TxtMaHd"] = EZInstance.GetReportString(324) + ": "
                    + EZInstance.MergeReportString(txt_Ma_Hd_Display.Value, txt_Ma_Hd.GetFieldData("Ten_Hd")) + " [" + txt_Ma_Hd.Value + "]";
            }
            
            if (string.IsNullOrEmpty(txt_Ma_Dt.Value.ToString()))
            {
                StimulReport["TxtMaDt"] = string.Empty;
            }
            else
            {
                // Same pattern for the txt_Ma_Dt code, using caption 1040 and the Ten_Dt lookup.
                StimulReport["TxtMaDt"] = EZInstance.GetReportString(1040) + ": "
                    + EZInstance.MergeReportString(txt_Ma_Dt_Display.Value, txt_Ma_Dt.GetFieldData("Ten_Dt")) + " [" + txt_Ma_Dt.Value + "]";
            }
            
            if (string.IsNullOrEmpty(txt_Ma_Nh_Dt.Value.ToString()))
            {
                StimulReport["TxtMaNhDt"] = string.Empty;
            }
            else
            {
                // Same pattern for the txt_Ma_Nh_Dt code, using caption 325 and the Ten_Nh_Dt
                // lookup.
                StimulReport["TxtMaNhDt"] = EZInstance.GetReportString(325) + ": "
                    + EZInstance.MergeReportString(txt_Ma_Nh_Dt_Display.Value, txt_Ma_Nh_Dt.GetFieldData("Ten_Nh_Dt")) + " [" + txt_Ma_Nh_Dt.Value + "]";
            }

            // Repeats the formula from OnMakeReport, without any currency prefix, so that Header1
            // to Header4 match the grid's Stt headers. Change all three copies of the formula
            // together.
            Int32 Int32_So_Bt = (Int32)(txt_So_Bt.NumericValue);
            Int32 Int32_So_Bt1 = Int32_So_Bt + 1;
            Int32 Int32_So_Bt2 = (Int32)(Int32_So_Bt * 2);
            Int32 Int32_So_Bt3 = Int32_So_Bt2 + 1;
            Int32 Int32_So_Bt4 = (Int32)(Int32_So_Bt * 3);
            StimulReport["Header1"] = "STT1 " + Int32_So_Bt.ToString();
            StimulReport["Header2"] = Int32_So_Bt1.ToString() + " " + Int32_So_Bt2.ToString();
            StimulReport["Header3"] = Int32_So_Bt3.ToString() + " " + Int32_So_Bt4.ToString();
            StimulReport["Header4"] = "STT2 + " + Int32_So_Bt4.ToString();
        }

        /// <summary>
        /// Disposes the designer components container when it exists, then hands off to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCD02NViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txt_Tk_Display = new RALNOBEX.Controls.TextControl();
            this.txt_Tk = new RALNOBEX.Controls.TextSearch();
            this.lbl_Tk = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Dt_Display = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_Dt = new RALNOBEX.Controls.LabelControl();
            this.lbl_Ma_Nh_Dt = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.txt_Ma_Nh_Dt_Display = new RALNOBEX.Controls.TextControl();
            this.dtp_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.txt_So_Bt_Lbl = new RALNOBEX.Controls.LabelControl();
            this.dtp_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lbl3 = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Hd_Display = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Bp_Display = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Hd = new RALNOBEX.Controls.TextSearch();
            this.lbl2 = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            this.lbl1 = new RALNOBEX.Controls.LabelControl();
            this.txt_So_Bt = new RALNOBEX.Controls.TextNumeric();
            this.dtp_So_Bt_Lbl = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txt_So_Bt);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Hd_Display);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Bp_Display);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.lbl2);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lbl1);
            this.ReportContainer.Panel1.Controls.Add(this.dtp_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.dtp_So_Bt_Lbl);
            this.ReportContainer.Panel1.Controls.Add(this.txt_So_Bt_Lbl);
            this.ReportContainer.Panel1.Controls.Add(this.dtp_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lbl3);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Nh_Dt_Display);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Dt_Display);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ma_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Tk_Display);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Tk);
            this.ReportContainer.SplitterDistance = 200;
            this.ReportContainer.TabIndex = 0;
            // 
            // txt_Tk_Display
            // 
            this.txt_Tk_Display.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Tk_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Tk_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Tk_Display.CheckTextSearched = false;
            this.txt_Tk_Display.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Tk_Display.Enabled = false;
            this.txt_Tk_Display.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Tk_Display.ForeColor = System.Drawing.Color.Blue;
            this.txt_Tk_Display.Location = new System.Drawing.Point(229, 46);
            this.txt_Tk_Display.Name = "txt_Tk_Display";
            this.txt_Tk_Display.OldValue = null;
            this.txt_Tk_Display.Size = new System.Drawing.Size(458, 13);
            this.txt_Tk_Display.TabIndex = 1;
            this.txt_Tk_Display.Value = resources.GetObject("txt_Tk_Display.Value");
            // 
            // txt_Tk
            // 
            this.txt_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Tk.CheckTextSearched = false;
            this.txt_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Tk.FieldDisplay = "Ten_Dm_Tk";
            this.txt_Tk.FieldName = "";
            this.txt_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Tk.FoundIsValid = true;
            this.txt_Tk.Location = new System.Drawing.Point(123, 42);
            this.txt_Tk.MaxLength = 32;
            this.txt_Tk.Name = "txt_Tk";
            this.txt_Tk.OldValue = null;
            this.txt_Tk.Size = new System.Drawing.Size(100, 20);
            this.txt_Tk.TabIndex = 3;
            this.txt_Tk.TableName = "Dm_Tk";
            this.txt_Tk.TextDisplay = this.txt_Tk_Display;
            this.txt_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Tk.Value = resources.GetObject("txt_Tk.Value");
            // 
            // lbl_Tk
            // 
            this.lbl_Tk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Tk.Location = new System.Drawing.Point(12, 38);
            this.lbl_Tk.Name = "lbl_Tk";
            this.lbl_Tk.Size = new System.Drawing.Size(100, 28);
            this.lbl_Tk.TabIndex = 87;
            this.lbl_Tk.Text = "Tai khoan";
            this.lbl_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Tk.TextStringID = 416;
            // 
            // txt_Ma_Dt_Display
            // 
            this.txt_Ma_Dt_Display.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Ma_Dt_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ma_Dt_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ma_Dt_Display.CheckTextSearched = false;
            this.txt_Ma_Dt_Display.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Dt_Display.Enabled = false;
            this.txt_Ma_Dt_Display.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Dt_Display.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Dt_Display.Location = new System.Drawing.Point(229, 142);
            this.txt_Ma_Dt_Display.Name = "txt_Ma_Dt_Display";
            this.txt_Ma_Dt_Display.OldValue = null;
            this.txt_Ma_Dt_Display.Size = new System.Drawing.Size(458, 13);
            this.txt_Ma_Dt_Display.TabIndex = 3;
            this.txt_Ma_Dt_Display.Value = resources.GetObject("txt_Ma_Dt_Display.Value");
            // 
            // txt_Ma_Dt
            // 
            this.txt_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Dt.CheckTextSearched = false;
            this.txt_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Dt.EmptyIsValid = true;
            this.txt_Ma_Dt.FieldDisplay = "Ten_Dt";
            this.txt_Ma_Dt.FieldName = "";
            this.txt_Ma_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Dt.FoundIsValid = true;
            this.txt_Ma_Dt.Location = new System.Drawing.Point(123, 138);
            this.txt_Ma_Dt.MaxLength = 32;
            this.txt_Ma_Dt.Name = "txt_Ma_Dt";
            this.txt_Ma_Dt.OldValue = null;
            this.txt_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Dt.TabIndex = 6;
            this.txt_Ma_Dt.TableName = "Dm_Dt";
            this.txt_Ma_Dt.TextDisplay = this.txt_Ma_Dt_Display;
            this.txt_Ma_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Dt.Value = resources.GetObject("txt_Ma_Dt.Value");
            // 
            // lbl_Ma_Dt
            // 
            this.lbl_Ma_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ma_Dt.Location = new System.Drawing.Point(12, 166);
            this.lbl_Ma_Dt.Name = "lbl_Ma_Dt";
            this.lbl_Ma_Dt.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ma_Dt.TabIndex = 94;
            this.lbl_Ma_Dt.Text = "Doituong";
            this.lbl_Ma_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Dt.TextStringID = 325;
            // 
            // lbl_Ma_Nh_Dt
            // 
            this.lbl_Ma_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Ma_Nh_Dt.Location = new System.Drawing.Point(12, 134);
            this.lbl_Ma_Nh_Dt.Name = "lbl_Ma_Nh_Dt";
            this.lbl_Ma_Nh_Dt.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ma_Nh_Dt.TabIndex = 94;
            this.lbl_Ma_Nh_Dt.Text = "Nhom dt";
            this.lbl_Ma_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Nh_Dt.TextStringID = 1040;
            // 
            // txt_Ma_Nh_Dt
            // 
            this.txt_Ma_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Nh_Dt.CheckTextSearched = false;
            this.txt_Ma_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Nh_Dt.EmptyIsValid = true;
            this.txt_Ma_Nh_Dt.FieldDisplay = "Ten_Nh_Dt";
            this.txt_Ma_Nh_Dt.FieldName = "";
            this.txt_Ma_Nh_Dt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Nh_Dt.FoundIsValid = true;
            this.txt_Ma_Nh_Dt.Location = new System.Drawing.Point(123, 170);
            this.txt_Ma_Nh_Dt.MaxLength = 32;
            this.txt_Ma_Nh_Dt.Name = "txt_Ma_Nh_Dt";
            this.txt_Ma_Nh_Dt.OldValue = null;
            this.txt_Ma_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Nh_Dt.TabIndex = 7;
            this.txt_Ma_Nh_Dt.TableName = "Dm_Nh_Dt";
            this.txt_Ma_Nh_Dt.TextDisplay = this.txt_Ma_Nh_Dt_Display;
            this.txt_Ma_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Nh_Dt.Value = resources.GetObject("txt_Ma_Nh_Dt.Value");
            // 
            // txt_Ma_Nh_Dt_Display
            // 
            this.txt_Ma_Nh_Dt_Display.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Ma_Nh_Dt_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ma_Nh_Dt_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ma_Nh_Dt_Display.CheckTextSearched = false;
            this.txt_Ma_Nh_Dt_Display.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Nh_Dt_Display.Enabled = false;
            this.txt_Ma_Nh_Dt_Display.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Nh_Dt_Display.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Nh_Dt_Display.Location = new System.Drawing.Point(229, 174);
            this.txt_Ma_Nh_Dt_Display.Name = "txt_Ma_Nh_Dt_Display";
            this.txt_Ma_Nh_Dt_Display.OldValue = null;
            this.txt_Ma_Nh_Dt_Display.Size = new System.Drawing.Size(458, 13);
            this.txt_Ma_Nh_Dt_Display.TabIndex = 5;
            this.txt_Ma_Nh_Dt_Display.Value = resources.GetObject("txt_Ma_Nh_Dt_Display.Value");
            // 
            // dtp_Ngay_Ct2
            // 
            this.dtp_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtp_Ngay_Ct2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtp_Ngay_Ct2.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dtp_Ngay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.dtp_Ngay_Ct2.Mask = "99/99/9999";
            this.dtp_Ngay_Ct2.Name = "dtp_Ngay_Ct2";
            this.dtp_Ngay_Ct2.OldValue = null;
            this.dtp_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.dtp_Ngay_Ct2.TabIndex = 1;
            this.dtp_Ngay_Ct2.Value = resources.GetObject("dtp_Ngay_Ct2.Value");
            // 
            // txt_So_Bt_Lbl
            // 
            this.txt_So_Bt_Lbl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_So_Bt_Lbl.Location = new System.Drawing.Point(245, 6);
            this.txt_So_Bt_Lbl.Name = "txt_So_Bt_Lbl";
            this.txt_So_Bt_Lbl.Size = new System.Drawing.Size(100, 28);
            this.txt_So_Bt_Lbl.TabIndex = 97;
            this.txt_So_Bt_Lbl.Text = "Den ngay";
            this.txt_So_Bt_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txt_So_Bt_Lbl.TextStringID = 272;
            // 
            // dtp_Ngay_Ct1
            // 
            this.dtp_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtp_Ngay_Ct1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtp_Ngay_Ct1.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dtp_Ngay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.dtp_Ngay_Ct1.Mask = "99/99/9999";
            this.dtp_Ngay_Ct1.Name = "dtp_Ngay_Ct1";
            this.dtp_Ngay_Ct1.OldValue = null;
            this.dtp_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.dtp_Ngay_Ct1.TabIndex = 0;
            this.dtp_Ngay_Ct1.Value = resources.GetObject("dtp_Ngay_Ct1.Value");
            // 
            // lbl3
            // 
            this.lbl3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl3.Location = new System.Drawing.Point(12, 6);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(100, 28);
            this.lbl3.TabIndex = 98;
            this.lbl3.Text = "Tu ngay";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl3.TextStringID = 273;
            // 
            // txt_Ma_Hd_Display
            // 
            this.txt_Ma_Hd_Display.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Ma_Hd_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ma_Hd_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ma_Hd_Display.CheckTextSearched = false;
            this.txt_Ma_Hd_Display.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Hd_Display.Enabled = false;
            this.txt_Ma_Hd_Display.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Hd_Display.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Hd_Display.Location = new System.Drawing.Point(229, 110);
            this.txt_Ma_Hd_Display.Name = "txt_Ma_Hd_Display";
            this.txt_Ma_Hd_Display.OldValue = null;
            this.txt_Ma_Hd_Display.Size = new System.Drawing.Size(458, 13);
            this.txt_Ma_Hd_Display.TabIndex = 102;
            this.txt_Ma_Hd_Display.Value = resources.GetObject("txt_Ma_Hd_Display.Value");
            // 
            // txt_Ma_Bp_Display
            // 
            this.txt_Ma_Bp_Display.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Ma_Bp_Display.BackColor = System.Drawing.SystemColors.Control;
            this.txt_Ma_Bp_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Ma_Bp_Display.CheckTextSearched = false;
            this.txt_Ma_Bp_Display.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Bp_Display.Enabled = false;
            this.txt_Ma_Bp_Display.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Bp_Display.ForeColor = System.Drawing.Color.Blue;
            this.txt_Ma_Bp_Display.Location = new System.Drawing.Point(229, 78);
            this.txt_Ma_Bp_Display.Name = "txt_Ma_Bp_Display";
            this.txt_Ma_Bp_Display.OldValue = null;
            this.txt_Ma_Bp_Display.Size = new System.Drawing.Size(458, 13);
            this.txt_Ma_Bp_Display.TabIndex = 100;
            this.txt_Ma_Bp_Display.Value = resources.GetObject("txt_Ma_Bp_Display.Value");
            // 
            // txt_Ma_Hd
            // 
            this.txt_Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Hd.CheckTextSearched = false;
            this.txt_Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Hd.EmptyIsValid = true;
            this.txt_Ma_Hd.FieldDisplay = "Ten_Hd";
            this.txt_Ma_Hd.FieldName = "";
            this.txt_Ma_Hd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Hd.FoundIsValid = true;
            this.txt_Ma_Hd.Location = new System.Drawing.Point(123, 106);
            this.txt_Ma_Hd.MaxLength = 32;
            this.txt_Ma_Hd.Name = "txt_Ma_Hd";
            this.txt_Ma_Hd.OldValue = null;
            this.txt_Ma_Hd.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Hd.TabIndex = 5;
            this.txt_Ma_Hd.TableName = "Dm_Hd";
            this.txt_Ma_Hd.TextDisplay = this.txt_Ma_Hd_Display;
            this.txt_Ma_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Hd.Value = resources.GetObject("txt_Ma_Hd.Value");
            // 
            // lbl2
            // 
            this.lbl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl2.Location = new System.Drawing.Point(12, 70);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(100, 28);
            this.lbl2.TabIndex = 104;
            this.lbl2.Text = "Hop dong";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl2.TextStringID = 323;
            // 
            // txt_Ma_Bp
            // 
            this.txt_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Bp.CheckTextSearched = false;
            this.txt_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Bp.EmptyIsValid = true;
            this.txt_Ma_Bp.FieldDisplay = "Ten_Bp";
            this.txt_Ma_Bp.FieldName = "";
            this.txt_Ma_Bp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_Ma_Bp.FoundIsValid = true;
            this.txt_Ma_Bp.Location = new System.Drawing.Point(123, 74);
            this.txt_Ma_Bp.MaxLength = 32;
            this.txt_Ma_Bp.Name = "txt_Ma_Bp";
            this.txt_Ma_Bp.OldValue = null;
            this.txt_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Bp.TabIndex = 4;
            this.txt_Ma_Bp.TableName = "Dm_Bp";
            this.txt_Ma_Bp.TextDisplay = this.txt_Ma_Bp_Display;
            this.txt_Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Bp.Value = resources.GetObject("txt_Ma_Bp.Value");
            // 
            // lbl1
            // 
            this.lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl1.Location = new System.Drawing.Point(12, 102);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(100, 28);
            this.lbl1.TabIndex = 103;
            this.lbl1.Text = "Bo phan";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl1.TextStringID = 324;
            // 
            // txt_So_Bt
            // 
            this.txt_So_Bt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt_So_Bt.Location = new System.Drawing.Point(587, 10);
            this.txt_So_Bt.Name = "txt_So_Bt";
            this.txt_So_Bt.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_So_Bt.OldValue = null;
            this.txt_So_Bt.Size = new System.Drawing.Size(100, 20);
            this.txt_So_Bt.TabIndex = 2;
            this.txt_So_Bt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_So_Bt.UserTextNumericFormat = EZInstance.TextNumericFormat.IntNumber;
            this.txt_So_Bt.Value = resources.GetObject("txt_So_Bt.Value");
            // 
            // dtp_So_Bt_Lbl
            // 
            this.dtp_So_Bt_Lbl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtp_So_Bt_Lbl.Location = new System.Drawing.Point(481, 6);
            this.dtp_So_Bt_Lbl.Name = "dtp_So_Bt_Lbl";
            this.dtp_So_Bt_Lbl.Size = new System.Drawing.Size(100, 28);
            this.dtp_So_Bt_Lbl.TabIndex = 97;
            this.dtp_So_Bt_Lbl.Text = "So bat toan";
            this.dtp_So_Bt_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtp_So_Bt_Lbl.TextStringID = 1318;
            // 
            // FormKCD02NViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Ngay_Hd IS NULL";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKCD02NViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		/// <summary>
		/// Designer container that Dispose releases when it is not null.
		/// </summary>
		private IContainer components;
        /// <summary>
        /// Read-only name box: disabled and shown in blue. txt_Tk fills it through its TextDisplay
        /// link.
        /// </summary>
        private RALNOBEX.Controls.TextControl txt_Tk_Display;
		/// <summary>
		/// Account search box tied to table Dm_Tk with display field Ten_Dm_Tk. Unlike the other
		/// four search boxes, it does not set EmptyIsValid.
		/// </summary>
		private RALNOBEX.Controls.TextSearch txt_Tk;
		private RALNOBEX.Controls.LabelControl lbl_Tk;
		private RALNOBEX.Controls.TextControl txt_Ma_Dt_Display;
		private RALNOBEX.Controls.TextSearch txt_Ma_Dt;
		private RALNOBEX.Controls.LabelControl lbl_Ma_Dt;
		private RALNOBEX.Controls.LabelControl lbl_Ma_Nh_Dt;
		private RALNOBEX.Controls.TextSearch txt_Ma_Nh_Dt;
		private RALNOBEX.Controls.TextControl txt_Ma_Nh_Dt_Display;
		/// <summary>
		/// End date of the range, masked 99/99/9999. It is passed to KCD02_Get and saved as
		/// EndWorkingDate.
		/// </summary>
		private RALNOBEX.Controls.TextDate dtp_Ngay_Ct2;
		private RALNOBEX.Controls.LabelControl txt_So_Bt_Lbl;
		/// <summary>
		/// Start date of the range, masked 99/99/9999. It is passed to KCD02_Get and saved as
		/// StartWorkingDate.
		/// </summary>
		private RALNOBEX.Controls.TextDate dtp_Ngay_Ct1;
		private RALNOBEX.Controls.LabelControl lbl3;
		private RALNOBEX.Controls.TextControl txt_Ma_Hd_Display;
		private RALNOBEX.Controls.TextControl txt_Ma_Bp_Display;
		/// <summary>
		/// Search box tied to table Dm_Hd. Its code filters KCD02_Get and supplies the TxtMaHd
		/// parameter.
		/// </summary>
		private RALNOBEX.Controls.TextSearch txt_Ma_Hd;
		private RALNOBEX.Controls.LabelControl lbl2;
		/// <summary>
		/// Search box tied to table Dm_Bp. Its code filters KCD02_Get and supplies the TxtMaBp
		/// parameter.
		/// </summary>
		private RALNOBEX.Controls.TextSearch txt_Ma_Bp;
		private RALNOBEX.Controls.LabelControl lbl1;
		/// <summary>
		/// Integer-format number box. Its value drives the derived headers in OnMakeReport and
		/// OnSendParameters and is passed to KCD02_Get.
		/// </summary>
		private RALNOBEX.Controls.TextNumeric txt_So_Bt;
		private RALNOBEX.Controls.LabelControl dtp_So_Bt_Lbl;
        #endregion
    }
}
