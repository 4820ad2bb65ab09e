/*
 * Defines a report viewer form for the KTH02 report, filtered by a date range and five code
 * filters: txt_Tk, txt_Ma_Bp, txt_Ma_Hd, txt_Ma_Nh_Dt and txt_Ma_Dt. It overrides hooks of
 * FormReportViewer. OnGenerateColumns supplies column layouts for local, foreign and both
 * currencies. OnMakeReport loads LocalTable through ReportDataAccess.KTH02_Get. OnSendParameters
 * turns the filters into report parameters, and OnShowDetail opens a FormKCT04PTViewer for the
 * current grid row. The chosen dates are shared through EZInstance.StartWorkingDate and
 * EndWorkingDate, which OnMakeReport writes and the default constructor reads.
 */
using System;
using System.Data;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Each TextSearch filter is paired through TextDisplay with a disabled TextControl that shows
    /// the looked-up name. Each also has a LabelControl whose TextStringID matches the label text
    /// used for that filter in OnSendParameters.
    /// </summary>
    public class FormKTH02PTViewer : Controls.FormReportViewer
    {
        /// <summary>
        /// Starts with a preset txt_Tk code and the working date range last stored in EZInstance.
        /// CurrencyIndex is left at the base value. No report is made here, so the grid stays empty
        /// until OnMakeReport runs by some other path.
        /// </summary>
        public FormKTH02PTViewer()
        {
            InitializeComponent();

            //Initial Values
            txt_Tk.Value = StringDecryptor.Get(-2038278207);
            // Must follow the assignment to txt_Tk.Value so GetFieldData reads the record for the
            // new code. The key is the same one set as txt_Tk.FieldDisplay in InitializeComponent.
            txtTk.Value = txt_Tk.GetFieldData(StringDecryptor.Get(-2038266403));
            // These dates are whatever the last OnMakeReport of any form stored in EZInstance, so
            // a new form opens on the most recent range.
            dtp_Ngay_Ct1.Value = EZInstance.StartWorkingDate;
            dtp_Ngay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Builds the form with every filter already chosen and makes the report at once. The
        /// filters are typed object, so an empty or null code is passed through as is. pi_Loai_Tte
        /// becomes CurrencyIndex, which later feeds both KTH02_Get and any drill-down form.
        /// </summary>
        public FormKTH02PTViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();

            //Currency
            CurrencyIndex = pi_Loai_Tte;

            //Initial Values
            dtp_Ngay_Ct1.Value = pd_Ngay_Ct1;
            // Date values are stored unchecked here. OnMakeReport later casts them to DateTime, so
            // they must be DateTime values by then.
            dtp_Ngay_Ct2.Value = pd_Ngay_Ct2;
            txt_Tk.Value = ps_Tk;
            txt_Ma_Bp.Value = ps_Ma_Bp;
            txt_Ma_Hd.Value = ps_Ma_Hd;
            txt_Ma_Nh_Dt.Value = ps_Ma_Nh_Dt;
            txt_Ma_Dt.Value = ps_Ma_Dt;
            // The name boxes are filled only after all five codes are set. Each call uses the same
            // key as its control's FieldDisplay; for example, txt_Ma_Bp.FieldDisplay and the next
            // line both use -2038249204.
            txtTk.Value = txt_Tk.GetFieldData(StringDecryptor.Get(-2038266403));
            txtBp_Ten.Value = txt_Ma_Bp.GetFieldData(StringDecryptor.Get(-2038249204));
            txtHd_Ten.Value = txt_Ma_Hd.GetFieldData(StringDecryptor.Get(-2038247707));
            txtNh_Dt_Ten.Value = txt_Ma_Nh_Dt.GetFieldData(StringDecryptor.Get(-2038196321));
            txtDt_Ten.Value = txt_Ma_Dt.GetFieldData(StringDecryptor.Get(-2038298747));

            //Report
            OnMakeReport();
        }

        #region ' Make Report '

        /// <summary>
        /// Fills the column definitions before the base method runs. The two language entries pair
        /// the second and third columns of every layout, one for the local and one for the foreign
        /// interface language.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-2038298747)));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-2038197677)));

            // Each row holds a column name, a header text, a type key and a numeric format, or
            // null for text columns. Headers join GetTextString pieces with one fixed separator.
            // The nine rows are one code column, two name columns, and three pairs of amount
            // columns (texts 989, 464 and 1332, each with 638 and 639) in LocalAmount format.
            LocalColNames = new object[9][]
            {
                    new object[] {StringDecryptor.Get(-2038286771), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(644, true), StringDecryptor.Get(-2038289322), null},
                    new object[] {StringDecryptor.Get(-2038298747), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-2038259760), null},
                    new object[] {StringDecryptor.Get(-2038197677), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-2038259760), null},
                    new object[] {StringDecryptor.Get(-2038250832), EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {StringDecryptor.Get(-2038407395), EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {StringDecryptor.Get(-2038217022), EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {StringDecryptor.Get(-2038216777), EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {StringDecryptor.Get(-2038407414), EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {StringDecryptor.Get(-2038407417), EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount}
            };

            // Uses the same three descriptive columns as the local layout. The six amount columns
            // have their own column names and ForeignAmount format, so foreign totals bind to
            // different data fields than local ones.
            ForeignColNames = new object[9][]
            {
                    new object[] {StringDecryptor.Get(-2038286771), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(644, true), StringDecryptor.Get(-2038289322), null},
                    new object[] {StringDecryptor.Get(-2038298747), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-2038259760), null},
                    new object[] {StringDecryptor.Get(-2038197677), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-2038259760), null},
                    new object[] {StringDecryptor.Get(-2038407308), EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {StringDecryptor.Get(-2038407324), EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {StringDecryptor.Get(-2038407340), EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {StringDecryptor.Get(-2038407357), EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {StringDecryptor.Get(-2038407246), EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {StringDecryptor.Get(-2038407262), EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount}
            };

            // Holds 15 rows: the 3 descriptive columns, the 6 local amount columns and the 6
            // foreign amount columns (3 + 6 + 6). Local headers start with
            // EZInstance.DefaultCurrency and foreign headers with text 320, so the two sets can be
            // told apart side by side.
            BothCurrColNames = new object[15][]
            {
                    new object[] {StringDecryptor.Get(-2038286771), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(644, true), StringDecryptor.Get(-2038289322), null},
                    new object[] {StringDecryptor.Get(-2038298747), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-2038259760), null},
                    new object[] {StringDecryptor.Get(-2038197677), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-2038259760), null},
                    new object[] {StringDecryptor.Get(-2038250832), EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {StringDecryptor.Get(-2038407395), EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {StringDecryptor.Get(-2038217022), EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {StringDecryptor.Get(-2038216777), EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {StringDecryptor.Get(-2038407414), EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {StringDecryptor.Get(-2038407417), EZInstance.DefaultCurrency + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount},
                    new object[] {StringDecryptor.Get(-2038407308), EZInstance.GetTextString(320, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {StringDecryptor.Get(-2038407324), EZInstance.GetTextString(320, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(989, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {StringDecryptor.Get(-2038407340), EZInstance.GetTextString(320, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {StringDecryptor.Get(-2038407357), EZInstance.GetTextString(320, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(464, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {StringDecryptor.Get(-2038407246), EZInstance.GetTextString(320, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount},
                    new object[] {StringDecryptor.Get(-2038407262), EZInstance.GetTextString(320, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1332, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.ForeignAmount}
            };

            // Runs last, so any work the base does with DynamicLanguageColumns and the three
            // arrays sees the values just assigned.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            //Legend
            EZInstance.StartWorkingDate = (DateTime)dtp_Ngay_Ct1.Value;
            // Writes the chosen range back to EZInstance, which the default constructor reads for
            // the next form. The casts throw if a date box does not hold a DateTime.
            EZInstance.EndWorkingDate = (DateTime)dtp_Ngay_Ct2.Value;
            // Builds the legend as: text 273, separator, formatted start date, separator, text
            // 1322, separator, formatted end date. Both dates use the same format string.
            // OnSendParameters passes this string to the report.
            DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), dtp_Ngay_Ct1.Value) + StringDecryptor.Get(-2038285090) + EZInstance.GetReportString(1322) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), dtp_Ngay_Ct2.Value);

            //Data source
            NorvaVel.ReportDataAccess o_DataAccess = new NorvaVel.ReportDataAccess();

            // Passes every filter exactly as entered, so an empty code reaches KTH02_Get
            // unchanged. CurrencyIndex selects the currency mode for the query.
            LocalTable = o_DataAccess.KTH02_Get(EZInstance.Subsidiaries, dtp_Ngay_Ct1.Value, dtp_Ngay_Ct2.Value, txt_Tk.Value, txt_Ma_Bp.Value, txt_Ma_Hd.Value, txt_Ma_Nh_Dt.Value, txt_Ma_Dt.Value, EZInstance.DefLanguage, CurrencyIndex);

            // The base is called after LocalTable has been replaced, so it works with the fresh
            // data.
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Reaches the underlying DataRow through the DataRowView that the grid row is bound
            // to.
            DataRow dr = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            // Opens nothing for rows whose code column is empty; a DBNull value also gives an
            // empty string here.
            if (string.IsNullOrEmpty(dr[StringDecryptor.Get(-2038286771)].ToString()))
                return;

            object so, sx;

            // Compares a column of the row with the same key that is the type entry of the code
            // column in every layout. That choice decides which argument receives the row's own
            // code.
            if (dr[StringDecryptor.Get(-2038289289)].ToString() == StringDecryptor.Get(-2038289322))
            {
                // On a match, the row code becomes sx and the current txt_Ma_Dt filter becomes so.
                sx = dr[StringDecryptor.Get(-2038286771)];
                so = txt_Ma_Dt.Value;
            }
            else
            {
                // Otherwise the row code becomes so and the current txt_Ma_Nh_Dt filter becomes
                // sx. For example, a row with code A under a txt_Ma_Nh_Dt filter of G sends sx = G
                // and so = A.
                so = dr[StringDecryptor.Get(-2038286771)];
                sx = txt_Ma_Nh_Dt.Value;
            }

            // The dates, the txt_Tk, txt_Ma_Bp and txt_Ma_Hd filters, and CurrencyIndex are
            // carried over unchanged, so the detail form covers the same range and currency as
            // this report.
            FormKCT04PTViewer frm = new FormKCT04PTViewer(dtp_Ngay_Ct1.Value, dtp_Ngay_Ct2.Value, txt_Tk.Value, txt_Ma_Bp.Value, txt_Ma_Hd.Value, sx, so, CurrencyIndex);

            // Titles and the report file are set on the new form after it is constructed. Text ID
            // 1366 supplies both the window title and the report title.
            frm.TitleText = EZInstance.GetTextString(1366);
            frm.ReportTitle = EZInstance.GetReportString(1366);
            frm.ReportFile = StringDecryptor.Get(-2038393494);
            frm.Show();
        }

        /// <summary>
        /// Sends the date legend, then one parameter for each filter. An empty filter sends
        /// string.Empty. Otherwise it sends the label text, a separator, the merged names, and the
        /// code wrapped between two fixed strings. The label IDs 416, 323, 324, 1040 and 325 match
        /// the TextStringID values of the filter labels.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport[StringDecryptor.Get(-2038185225)] = DateTimeString;

            // For txt_Tk, MergeReportString combines the shown name in txtTk with a second field
            // of the same record read by GetFieldData. The other four filters follow the same
            // pattern with their own name boxes and field keys.
            if (string.IsNullOrEmpty(txt_Tk.Value.ToString()))
                StimulReport[StringDecryptor.Get(-2038407633)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-2038407633)] = EZInstance.GetReportString(416) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(txtTk.Value, txt_Tk.GetFieldData(StringDecryptor.Get(-2038266422))) + StringDecryptor.Get(-2038263073) + txt_Tk.Value + StringDecryptor.Get(-2038284382);

            if (string.IsNullOrEmpty(txt_Ma_Bp.Value.ToString()))
                StimulReport[StringDecryptor.Get(-2038407541)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-2038407541)] = EZInstance.GetReportString(323) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(txtBp_Ten.Value, txt_Ma_Bp.GetFieldData(StringDecryptor.Get(-2038187450))) + StringDecryptor.Get(-2038263073) + txt_Ma_Bp.Value + StringDecryptor.Get(-2038284382);

            if (string.IsNullOrEmpty(txt_Ma_Hd.Value.ToString()))
                StimulReport[StringDecryptor.Get(-2038407432)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-2038407432)] = EZInstance.GetReportString(324) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(txtHd_Ten.Value, txt_Ma_Hd.GetFieldData(StringDecryptor.Get(-2038195995))) + StringDecryptor.Get(-2038263073) + txt_Ma_Hd.Value + StringDecryptor.Get(-2038284382);

            if (string.IsNullOrEmpty(txt_Ma_Nh_Dt.Value.ToString()))
                StimulReport[StringDecryptor.Get(-2038407434)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-2038407434)] = EZInstance.GetReportString(1040) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(txtNh_Dt_Ten.Value, txt_Ma_Nh_Dt.GetFieldData(StringDecryptor.Get(-2038407463))) + StringDecryptor.Get(-2038263073) + txt_Ma_Nh_Dt.Value + StringDecryptor.Get(-2038284382);

            if (string.IsNullOrEmpty(txt_Ma_Dt.Value.ToString()))
                StimulReport[StringDecryptor.Get(-2038407479)] = string.Empty;
            else
                StimulReport[StringDecryptor.Get(-2038407479)] = EZInstance.GetReportString(325) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(txtDt_Ten.Value, txt_Ma_Dt.GetFieldData(StringDecryptor.Get(-2038197677))) + StringDecryptor.Get(-2038263073) + txt_Ma_Dt.Value + StringDecryptor.Get(-2038284382);
        }
        #endregion

        #region " Dispose "

        /// <summary>
        /// Frees the designer container only when called with disposing set to true, then always
        /// passes the call to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the name found for the txt_Tk code. It is filled both by the TextDisplay link and
        /// explicitly in the constructors.
        /// </summary>
        private RALNOBEX.Controls.TextControl txtTk;

        /// <summary>
        /// Designer component container; Dispose frees it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextSearch txt_Tk;
        private RALNOBEX.Controls.LabelControl lblTk;
        private RALNOBEX.Controls.TextControl txtDt_Ten;
        private RALNOBEX.Controls.TextSearch txt_Ma_Dt;
        private RALNOBEX.Controls.LabelControl lblTk_Dt;
        private RALNOBEX.Controls.LabelControl lblNh_Dt;
        private RALNOBEX.Controls.TextSearch txt_Ma_Nh_Dt;
        private RALNOBEX.Controls.TextControl txtNh_Dt_Ten;
        private RALNOBEX.Controls.TextDate dtp_Ngay_Ct2;
        private RALNOBEX.Controls.LabelControl lblNgay_Ct2;
        private RALNOBEX.Controls.TextDate dtp_Ngay_Ct1;
        private RALNOBEX.Controls.LabelControl lblNgay_Ct1;
        private RALNOBEX.Controls.TextControl txtBp_Ten;
        private RALNOBEX.Controls.TextControl txtHd_Ten;
        private RALNOBEX.Controls.TextSearch txt_Ma_Bp;
        private RALNOBEX.Controls.LabelControl lblMa_Bp;
        private RALNOBEX.Controls.TextSearch txt_Ma_Hd;
        private RALNOBEX.Controls.LabelControl lblMa_Hd;
        #endregion
        #region " Initialize Component"

        /// <summary>
        /// Lays out the filter panel inside ReportContainer.Panel1, with layout suspended until all
        /// controls are added. Search boxes convert input to upper case, allow at most 32
        /// characters and use trim mode All. txt_Tk is the only search box that does not set
        /// EmptyIsValid. Name boxes are borderless, disabled and blue. One DynamicFontColorClass
        /// rule is added, which shows bold black text on white when its condition string applies.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH02PTViewer));
            PublicClass.DynamicFontColorClass DynamicFontColor1 = new PublicClass.DynamicFontColorClass();
            this.txtTk = new RALNOBEX.Controls.TextControl();
            this.txt_Tk = new RALNOBEX.Controls.TextSearch();
            this.lblTk = new RALNOBEX.Controls.LabelControl();
            this.txtDt_Ten = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.lblTk_Dt = new RALNOBEX.Controls.LabelControl();
            this.lblNh_Dt = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Nh_Dt = new RALNOBEX.Controls.TextSearch();
            this.txtNh_Dt_Ten = new RALNOBEX.Controls.TextControl();
            this.dtp_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.dtp_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.txtBp_Ten = new RALNOBEX.Controls.TextControl();
            this.txtHd_Ten = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Bp = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Hd = new RALNOBEX.Controls.TextSearch();
            this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtBp_Ten);
            this.ReportContainer.Panel1.Controls.Add(this.txtHd_Ten);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.dtp_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.dtp_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.txtNh_Dt_Ten);
            this.ReportContainer.Panel1.Controls.Add(this.txtDt_Ten);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblNh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblTk_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtTk);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.lblTk);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // txtTk
            // 
            this.txtTk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTk.BackColor = System.Drawing.SystemColors.Control;
            this.txtTk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTk.CheckTextSearched = false;
            this.txtTk.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtTk.Enabled = false;
            this.txtTk.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtTk.ForeColor = System.Drawing.Color.Blue;
            this.txtTk.Location = new System.Drawing.Point(229, 46);
            this.txtTk.Name = StringDecryptor.Get(-2038229594);
            this.txtTk.OldValue = null;
            this.txtTk.Size = new System.Drawing.Size(458, 13);
            this.txtTk.TabIndex = 1;
            this.txtTk.Value = resources.GetObject(StringDecryptor.Get(-2038229610));
            // 
            // txt_Tk
            // 
            this.txt_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Tk.CheckTextSearched = false;
            this.txt_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Tk.FieldDisplay = StringDecryptor.Get(-2038266403);
            this.txt_Tk.FieldName = string.Empty;
            this.txt_Tk.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txt_Tk.FoundIsValid = true;
            this.txt_Tk.Location = new System.Drawing.Point(123, 42);
            this.txt_Tk.MaxLength = 32;
            this.txt_Tk.Name = StringDecryptor.Get(-2038229508);
            this.txt_Tk.OldValue = null;
            this.txt_Tk.Size = new System.Drawing.Size(100, 20);
            this.txt_Tk.TabIndex = 2;
            this.txt_Tk.TableName = StringDecryptor.Get(-2038272382);
            this.txt_Tk.TextDisplay = this.txtTk;
            this.txt_Tk.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Tk.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Tk.Value = resources.GetObject(StringDecryptor.Get(-2038229528));
            // 
            // lblTk
            // 
            this.lblTk.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblTk.Location = new System.Drawing.Point(12, 38);
            this.lblTk.Name = StringDecryptor.Get(-2038229542);
            this.lblTk.Size = new System.Drawing.Size(100, 28);
            this.lblTk.TabIndex = 87;
            this.lblTk.Text = StringDecryptor.Get(-2038229546);
            this.lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk.TextStringID = 416;
            // 
            // txtDt_Ten
            // 
            this.txtDt_Ten.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDt_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtDt_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDt_Ten.CheckTextSearched = false;
            this.txtDt_Ten.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtDt_Ten.Enabled = false;
            this.txtDt_Ten.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtDt_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtDt_Ten.Location = new System.Drawing.Point(229, 174);
            this.txtDt_Ten.Name = StringDecryptor.Get(-2038296441);
            this.txtDt_Ten.OldValue = null;
            this.txtDt_Ten.Size = new System.Drawing.Size(458, 13);
            this.txtDt_Ten.TabIndex = 3;
            this.txtDt_Ten.Value = resources.GetObject(StringDecryptor.Get(-2038296329));
            // 
            // txt_Ma_Dt
            // 
            this.txt_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Dt.CheckTextSearched = false;
            this.txt_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Dt.EmptyIsValid = true;
            this.txt_Ma_Dt.FieldDisplay = StringDecryptor.Get(-2038298747);
            this.txt_Ma_Dt.FieldName = string.Empty;
            this.txt_Ma_Dt.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txt_Ma_Dt.FoundIsValid = true;
            this.txt_Ma_Dt.Location = new System.Drawing.Point(123, 170);
            this.txt_Ma_Dt.MaxLength = 32;
            this.txt_Ma_Dt.Name = StringDecryptor.Get(-2038249337);
            this.txt_Ma_Dt.OldValue = null;
            this.txt_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Dt.TabIndex = 6;
            this.txt_Ma_Dt.TableName = StringDecryptor.Get(-2038298694);
            this.txt_Ma_Dt.TextDisplay = this.txtDt_Ten;
            this.txt_Ma_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Dt.Value = resources.GetObject(StringDecryptor.Get(-2038249226));
            // 
            // lblTk_Dt
            // 
            this.lblTk_Dt.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblTk_Dt.Location = new System.Drawing.Point(12, 166);
            this.lblTk_Dt.Name = StringDecryptor.Get(-2038249272);
            this.lblTk_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblTk_Dt.TabIndex = 94;
            this.lblTk_Dt.Text = StringDecryptor.Get(-2038249273);
            this.lblTk_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTk_Dt.TextStringID = 325;
            // 
            // lblNh_Dt
            // 
            this.lblNh_Dt.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblNh_Dt.Location = new System.Drawing.Point(12, 134);
            this.lblNh_Dt.Name = StringDecryptor.Get(-2038407650);
            this.lblNh_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblNh_Dt.TabIndex = 94;
            this.lblNh_Dt.Text = StringDecryptor.Get(-2038196292);
            this.lblNh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNh_Dt.TextStringID = 1040;
            // 
            // txt_Ma_Nh_Dt
            // 
            this.txt_Ma_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Nh_Dt.CheckTextSearched = false;
            this.txt_Ma_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Nh_Dt.EmptyIsValid = true;
            this.txt_Ma_Nh_Dt.FieldDisplay = StringDecryptor.Get(-2038196321);
            this.txt_Ma_Nh_Dt.FieldName = string.Empty;
            this.txt_Ma_Nh_Dt.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txt_Ma_Nh_Dt.FoundIsValid = true;
            this.txt_Ma_Nh_Dt.Location = new System.Drawing.Point(123, 138);
            this.txt_Ma_Nh_Dt.MaxLength = 32;
            this.txt_Ma_Nh_Dt.Name = StringDecryptor.Get(-2038196234);
            this.txt_Ma_Nh_Dt.OldValue = null;
            this.txt_Ma_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Nh_Dt.TabIndex = 5;
            this.txt_Ma_Nh_Dt.TableName = StringDecryptor.Get(-2038272259);
            this.txt_Ma_Nh_Dt.TextDisplay = this.txtNh_Dt_Ten;
            this.txt_Ma_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Nh_Dt.Value = resources.GetObject(StringDecryptor.Get(-2038196264));
            // 
            // txtNh_Dt_Ten
            // 
            this.txtNh_Dt_Ten.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtNh_Dt_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtNh_Dt_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNh_Dt_Ten.CheckTextSearched = false;
            this.txtNh_Dt_Ten.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtNh_Dt_Ten.Enabled = false;
            this.txtNh_Dt_Ten.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtNh_Dt_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtNh_Dt_Ten.Location = new System.Drawing.Point(229, 142);
            this.txtNh_Dt_Ten.Name = StringDecryptor.Get(-2038196288);
            this.txtNh_Dt_Ten.OldValue = null;
            this.txtNh_Dt_Ten.Size = new System.Drawing.Size(458, 13);
            this.txtNh_Dt_Ten.TabIndex = 5;
            this.txtNh_Dt_Ten.Value = resources.GetObject(StringDecryptor.Get(-2038196685));
            // 
            // dtp_Ngay_Ct2
            // 
            this.dtp_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtp_Ngay_Ct2.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.dtp_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtp_Ngay_Ct2.Location = new System.Drawing.Point(351, 10);
            this.dtp_Ngay_Ct2.Mask = StringDecryptor.Get(-2038285314);
            this.dtp_Ngay_Ct2.Name = StringDecryptor.Get(-2038290059);
            this.dtp_Ngay_Ct2.OldValue = null;
            this.dtp_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.dtp_Ngay_Ct2.TabIndex = 1;
            this.dtp_Ngay_Ct2.Value = resources.GetObject(StringDecryptor.Get(-2038290073));
            // 
            // lblNgay_Ct2
            // 
            this.lblNgay_Ct2.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblNgay_Ct2.Location = new System.Drawing.Point(245, 6);
            this.lblNgay_Ct2.Name = StringDecryptor.Get(-2038290097);
            this.lblNgay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct2.TabIndex = 97;
            this.lblNgay_Ct2.Text = StringDecryptor.Get(-2038289999);
            this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNgay_Ct2.TextStringID = 272;
            // 
            // dtp_Ngay_Ct1
            // 
            this.dtp_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtp_Ngay_Ct1.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.dtp_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtp_Ngay_Ct1.Location = new System.Drawing.Point(123, 10);
            this.dtp_Ngay_Ct1.Mask = StringDecryptor.Get(-2038285314);
            this.dtp_Ngay_Ct1.Name = StringDecryptor.Get(-2038290024);
            this.dtp_Ngay_Ct1.OldValue = null;
            this.dtp_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.dtp_Ngay_Ct1.TabIndex = 0;
            this.dtp_Ngay_Ct1.Value = resources.GetObject(StringDecryptor.Get(-2038290038));
            // 
            // lblNgay_Ct1
            // 
            this.lblNgay_Ct1.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 6);
            this.lblNgay_Ct1.Name = StringDecryptor.Get(-2038289934);
            this.lblNgay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.lblNgay_Ct1.TabIndex = 98;
            this.lblNgay_Ct1.Text = StringDecryptor.Get(-2038289948);
            this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNgay_Ct1.TextStringID = 273;
            // 
            // txtBp_Ten
            // 
            this.txtBp_Ten.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtBp_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtBp_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBp_Ten.CheckTextSearched = false;
            this.txtBp_Ten.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtBp_Ten.Enabled = false;
            this.txtBp_Ten.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtBp_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtBp_Ten.Location = new System.Drawing.Point(229, 78);
            this.txtBp_Ten.Name = StringDecryptor.Get(-2038247765);
            this.txtBp_Ten.OldValue = null;
            this.txtBp_Ten.Size = new System.Drawing.Size(458, 13);
            this.txtBp_Ten.TabIndex = 102;
            this.txtBp_Ten.Value = resources.GetObject(StringDecryptor.Get(-2038247781));
            // 
            // txtHd_Ten
            // 
            this.txtHd_Ten.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtHd_Ten.BackColor = System.Drawing.SystemColors.Control;
            this.txtHd_Ten.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHd_Ten.CheckTextSearched = false;
            this.txtHd_Ten.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtHd_Ten.Enabled = false;
            this.txtHd_Ten.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txtHd_Ten.ForeColor = System.Drawing.Color.Blue;
            this.txtHd_Ten.Location = new System.Drawing.Point(229, 110);
            this.txtHd_Ten.Name = StringDecryptor.Get(-2038247851);
            this.txtHd_Ten.OldValue = null;
            this.txtHd_Ten.Size = new System.Drawing.Size(458, 13);
            this.txtHd_Ten.TabIndex = 101;
            this.txtHd_Ten.Value = resources.GetObject(StringDecryptor.Get(-2038247867));
            // 
            // txt_Ma_Bp
            // 
            this.txt_Ma_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Bp.CheckTextSearched = false;
            this.txt_Ma_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Bp.EmptyIsValid = true;
            this.txt_Ma_Bp.FieldDisplay = StringDecryptor.Get(-2038249204);
            this.txt_Ma_Bp.FieldName = string.Empty;
            this.txt_Ma_Bp.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txt_Ma_Bp.FoundIsValid = true;
            this.txt_Ma_Bp.Location = new System.Drawing.Point(123, 74);
            this.txt_Ma_Bp.MaxLength = 32;
            this.txt_Ma_Bp.Name = StringDecryptor.Get(-2038249095);
            this.txt_Ma_Bp.OldValue = null;
            this.txt_Ma_Bp.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Bp.TabIndex = 3;
            this.txt_Ma_Bp.TableName = StringDecryptor.Get(-2038273766);
            this.txt_Ma_Bp.TextDisplay = this.txtBp_Ten;
            this.txt_Ma_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Bp.Value = resources.GetObject(StringDecryptor.Get(-2038249112));
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 70);
            this.lblMa_Bp.Name = StringDecryptor.Get(-2038249123);
            this.lblMa_Bp.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Bp.TabIndex = 104;
            this.lblMa_Bp.Text = StringDecryptor.Get(-2038249140);
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Bp.TextStringID = 323;
            // 
            // txt_Ma_Hd
            // 
            this.txt_Ma_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Hd.CheckTextSearched = false;
            this.txt_Ma_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Hd.EmptyIsValid = true;
            this.txt_Ma_Hd.FieldDisplay = StringDecryptor.Get(-2038247707);
            this.txt_Ma_Hd.FieldName = string.Empty;
            this.txt_Ma_Hd.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.txt_Ma_Hd.FoundIsValid = true;
            this.txt_Ma_Hd.Location = new System.Drawing.Point(123, 106);
            this.txt_Ma_Hd.MaxLength = 32;
            this.txt_Ma_Hd.Name = StringDecryptor.Get(-2038247726);
            this.txt_Ma_Hd.OldValue = null;
            this.txt_Ma_Hd.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Hd.TabIndex = 4;
            this.txt_Ma_Hd.TableName = StringDecryptor.Get(-2038272283);
            this.txt_Ma_Hd.TextDisplay = this.txtHd_Ten;
            this.txt_Ma_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Hd.Value = resources.GetObject(StringDecryptor.Get(-2038247743));
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Hd.Name = StringDecryptor.Get(-2038249162);
            this.lblMa_Hd.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Hd.TabIndex = 103;
            this.lblMa_Hd.Text = StringDecryptor.Get(-2038249179);
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMa_Hd.TextStringID = 324;
            // 
            // FormKTH02PTViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            DynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
            DynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
            DynamicFontColor1.DynamicFontColorCondition = StringDecryptor.Get(-2038227842);
            DynamicFontColor1.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(DynamicFontColor1);
            this.Name = StringDecryptor.Get(-2038393522);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
