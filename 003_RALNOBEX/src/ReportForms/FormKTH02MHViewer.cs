/*
 * Shows a report filtered by a date range and optional codes for Tk, Ma_Bp, Ma_Hd, Ma_Nh_Dt and
 * Ma_Dt, loading its rows through ReportDataAccess.KTH02_Get into LocalTable. The parameterless
 * constructor fills defaults from EZInstance, while the parameterized one copies the given values
 * and builds the report at once. OnGenerateColumns defines the grid columns for local, foreign and
 * both-currency views. OnMakeReport writes the chosen dates back into EZInstance's shared working
 * dates, so the next default-opened form starts from them. OnShowDetail opens a FormKCT04MHViewer
 * for the selected row, carrying the current filters plus the row's code.
 */
using System;
using System.Data;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public partial class FormKTH02MHViewer : RALNOBEX.Controls.FormReportViewer
    {
        #region Constructor

        /// <summary>
        /// Default entry: only Tk and the two dates get values. The other filters keep what
        /// InitializeComponent loaded from resources, and no data is loaded until OnMakeReport
        /// runs.
        /// </summary>
        public FormKTH02MHViewer()
        {
            this.InitializeComponent();

            //Default value
            this.tsTk.Value = EZInstance.Subsidiaries;
            // GetFieldData is called only after tsTk.Value is set, so the name read through tsTk
            // belongs to the Subsidiaries code just assigned.
            this.tcTk_Text.Value = this.tsTk.GetFieldData("Name_" + EZInstance.LanguageName(EZInstance.DefLanguage));
            // These are the same EZInstance dates that OnMakeReport overwrites, so a form opened
            // this way shows the range from the last report run.
            this.txtNgay_Ct1.Value = EZInstance.StartWorkingDate;
            this.txtNgay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Takes every filter plus a currency index, fills the controls, looks up their display
        /// names and loads data immediately. Both date arguments must be boxed DateTime values,
        /// because OnMakeReport unboxes them with a direct cast that throws for null, DBNull or any
        /// other type.
        /// </summary>
        public FormKTH02MHViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd,
            object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            this.InitializeComponent();

            // Set before OnMakeReport runs, because KTH02_Get receives CurrencyIndex as its last
            // argument.
            this.CurrencyIndex = pi_Loai_Tte;
            this.txtNgay_Ct1.Value = pd_Ngay_Ct1;
            this.txtNgay_Ct2.Value = pd_Ngay_Ct2;
            this.tsTk.Value = ps_Tk;
            this.tsMa_Bp.Value = ps_Ma_Bp;
            this.tsMa_Hd.Value = ps_Ma_Hd;
            //Thiết lập theo parameter
            this.tsMa_Nh_Dt.Value = ps_Ma_Nh_Dt;
            this.tsMa_Dt.Value = ps_Ma_Dt;

            // Each display box is filled from its own search control after all values are set.
            // Most use the language-dependent "Name_" field, but Ma_Dt reads "Ten_Dt", matching
            // its FieldDisplay.
            this.tcTk_Text.Value = this.tsTk.GetFieldData("Name_" + EZInstance.LanguageName(EZInstance.DefLanguage));
            this.tcMa_Bp_Text.Value = this.tsMa_Bp.GetFieldData("Name_" + EZInstance.LanguageName(EZInstance.DefLanguage));
            this.tcMa_Hd_Text.Value = this.tsMa_Hd.GetFieldData("Name_" + EZInstance.LanguageName(EZInstance.DefLanguage));
            this.tcMa_Nh_Dt_Text2.Value = this.tsMa_Nh_Dt.GetFieldData("Name_" + EZInstance.LanguageName(EZInstance.DefLanguage));
            this.tcMa_Nh_Dt_Text.Value = this.tsMa_Dt.GetFieldData("Ten_Dt");

            // Runs the report directly from the constructor, so the caller gets a form that
            // already holds data before Show.
            this.OnMakeReport();
        }

        #endregion Constructor

        #region Overridables

        /// <summary>
        /// Ten_Dt is registered for the local interface language and Ten_Dt2 for the foreign one.
        /// Each column entry holds the field name, a header joined with "/" from text strings, a
        /// field type and a numeric format (null for text columns). Local columns use the plain
        /// amount fields and foreign columns the _fc fields. The both-currency table lists both
        /// sets, prefixing local headers with DefaultCurrency and foreign headers with text 320.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Dt"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Dt2"));

            //
            // LOCAL CURRENCY ONLY
            //
            this.LocalColNames = new object[][]
                {
                    new object[] {"Du_No_Dau", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), PublicConstant.FC_NAME, null},
                    new object[] {"Ten_Dt", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), PublicConstant.FT_STRING_L, null},
                    new object[] {"Ten_Dt2", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), PublicConstant.FT_STRING_L, null},
                    new object[] {"Ps_No", EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(638, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Ps_Co", EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(639, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"SH_No_TK", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"SH_Co_TK", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"SH_No_DU", EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(638, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"SH_Co_DU", EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(639, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.LocalAmount}
                };

            //
            // FOREIGN CURRENCY ONLY
            //
            this.ForeignColNames = new object[][]
                {
                    new object[] {"Du_No_Dau", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), PublicConstant.FC_NAME, null},
                    new object[] {"Ten_Dt", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), PublicConstant.FT_STRING_L, null},
                    new object[] {"Ten_Dt2", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), PublicConstant.FT_STRING_L, null},
                    new object[] {"Ps_No_fc", EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(638, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"Ps_Co_fc", EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(639, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"SH_No_TK_fc", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"SH_Co_TK_fc", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"SH_No_DU_fc", EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(638, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"SH_Co_DU_fc", EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(639, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.ForeignAmount}
                };

            //
            // BOTH CURRENCIES SELECTED
            //
            this.BothCurrColNames = new object[][]
                {
                    new object[] {"Du_No_Dau", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), PublicConstant.FC_NAME, null},
                    new object[] {"Ten_Dt", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), PublicConstant.FT_STRING_L, null},
                    new object[] {"Ten_Dt2", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), PublicConstant.FT_STRING_L, null},
                    new object[] {"Ps_No", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(638, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Ps_Co", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(639, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"SH_No_TK", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"SH_Co_TK", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"SH_No_DU", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(638, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"SH_Co_DU", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(639, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {"Ps_No_fc", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(638, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"Ps_Co_fc", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(639, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"SH_No_TK_fc", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"SH_Co_TK_fc", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"SH_No_DU_fc", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(638, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {"SH_Co_DU_fc", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(639, true), PublicConstant.FT_NUMMBER, EZInstance.TextNumericFormat.ForeignAmount}
                };

            // The base call comes only after all three tables are assigned.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Rebuilds LocalTable from the current control values. Both date controls must hold
        /// DateTime values, or the casts below throw before any data is read.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Writing back to EZInstance changes state shared with other forms, not just this one.
            EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;

            // Builds the caption that OnSendParameters passes to the printed report as
            // USER_DATETIME: report string 273, the start date, report string 1322, then the end
            // date, each date formatted with PublicConstant.DateFormatString.
            this.DateTimeString = EZInstance.GetReportString(273) + " " +
                string.Format(PublicConstant.DateFormatString, this.txtNgay_Ct1.Value) + " " +
                EZInstance.GetReportString(1322) + " " +
                string.Format(PublicConstant.DateFormatString, this.txtNgay_Ct2.Value);

            //Read report data with Parameters values
            ReportDataAccess buss = new NorvaVel.ReportDataAccess();

            // Filters are passed as their raw control values, so an empty search box reaches
            // KTH02_Get unchanged. Subsidiaries is sent separately from tsTk.Value.
            this.LocalTable = buss.KTH02_Get(EZInstance.Subsidiaries, this.txtNgay_Ct1.Value, this.txtNgay_Ct2.Value
                , this.tsTk.Value, this.tsMa_Bp.Value, this.tsMa_Hd.Value, this.tsMa_Nh_Dt.Value, this.tsMa_Dt.Value
                , EZInstance.DefLanguage, this.CurrencyIndex);

            // Called after LocalTable is replaced, so the base handler works on the new data.
            base.OnMakeReport();
        }

        /// <summary>
        /// Drill-down from the selected grid row. A row whose Du_No_Dau is empty returns without
        /// opening anything.
        /// </summary>
        protected override void OnShowDetail()
        {
            // CurrentRow is cast to DataRowView, so this assumes the grid is bound to a
            // DataView-backed source.
            DataRow Emp_row = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            //Row is empty
            if (string.IsNullOrEmpty(Emp_row["Du_No_Dau"].ToString()))
                return;

            // Both start as DBNull and are overwritten by whichever branch runs below.
            Object sMa_Dt = DBNull.Value;
            Object sMa_Nh_Dt = DBNull.Value;

            // Ma_Dt equal to FC_NAME marks a group line whose Du_No_Dau column holds a group code.
            // Any other row holds an object code in Du_No_Dau. For example, a row with Ma_Dt =
            // FC_NAME and Du_No_Dau = "G1" opens the detail with Ma_Nh_Dt "G1" and Ma_Dt taken
            // from this form's tsMa_Dt.
            if (Emp_row["Ma_Dt"].ToString() == PublicConstant.FC_NAME)
            {
                sMa_Nh_Dt = Emp_row["Du_No_Dau"];
                sMa_Dt = this.tsMa_Dt.Value;
            }
            else
            {
                // Object row: the row's code replaces the object filter, and the group filter from
                // this form is kept.
                sMa_Dt = Emp_row["Du_No_Dau"];
                sMa_Nh_Dt = this.tsMa_Nh_Dt.Value;
            }

            // Dates, Tk, Ma_Bp, Ma_Hd and CurrencyIndex pass through unchanged in the same
            // argument order as this form's own parameterized constructor. Only the group and
            // object codes come from the row.
            FormKCT04MHViewer frmview = new FormKCT04MHViewer(
                this.txtNgay_Ct1.Value, this.txtNgay_Ct2.Value, this.tsTk.Value, this.tsMa_Bp.Value, this.tsMa_Hd.Value,
                sMa_Nh_Dt, sMa_Dt, this.CurrencyIndex);

            // Title, report title and report file are assigned on the new form before Show, using
            // text 1365 and the KCT04 report file constant.
            frmview.TitleText = EZInstance.GetTextString(1365);
            frmview.ReportTitle = EZInstance.GetReportString(1365);
            frmview.ReportFile = PublicConstant.KCT04_FILE_MH;
            frmview.Show();
        }
        #endregion Overridables
    }
}
