/*
 * A report viewer form that gathers a date range, tk and dt codes (each with a _Du counterpart), a
 * level number and a No_Co option. It fetches its rows through ReportDataAccess.KTH01_Get and
 * hands three column layouts and the report title parameters to the FormReportViewer base. The
 * parameterised constructor fills the filters, looks up their display names and builds the report
 * at once, while the no-argument constructor only seeds the dates. OnMakeReport stores
 * DateTimeString and LocalTable, which OnSendParameters and the grid then read. OnShowDetail opens
 * a FormKCT01Viewer for the tk of the selected row, passing along the current filters and
 * CurrencyIndex.
 */
namespace RALNOBEX.ReportForms
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Windows.Forms;
    using RALNOBEX.Controls;
    using static RALNOBEX.PublicClass;
    using NorvaVel;

    /// <summary>
    /// Form KTH01 Viewer
    /// </summary>
    public partial class FormKTH01Viewer : FormReportViewer
    {
        /// <summary>
        /// private member variables
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Releases the unmanaged resources used by the Form and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources; false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call; on the finalizer path
            // (disposing false) managed objects are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base call runs in both paths so the base form still releases its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Instantiates a new instance of the report form.
        /// </summary>
        public FormKTH01Viewer() : base()
        {
            // InitializeComponent creates the controls and gives them their designer values, so
            // the date assignments must come after it or they would hit null fields or be
            // overwritten.
            this.InitializeComponent();
            // The form opens on the range that the last OnMakeReport stored in the shared working
            // dates, from this screen or another one.
            this.tb_Ngay_Ct1.Value = EZInstance.StartWorkingDate;
            this.tb_Ngay_Ct2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Instantiates a new instance of the report form and shows the report.
        /// </summary>
        public FormKTH01Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_Tk, object pi_Bac_Tk, object ps_Tk_Du,
            object ps_No_Co, object ps_Ma_Dt, object ps_Ma_Dt_Du, int pi_Loai_Tte) : base()
        {
            this.InitializeComponent();
            // CurrencyIndex is set before OnMakeReport runs at the end of the constructor, because
            // the query receives it as its last argument.
            this.CurrencyIndex = pi_Loai_Tte;

            // The dates arrive as object; if a caller passes something that is not a DateTime,
            // OnMakeReport returns without fetching any data.
            this.tb_Ngay_Ct1.Value = pd_Ngay_Ct1;
            this.tb_Ngay_Ct2.Value = pd_Ngay_Ct2;

            this.tb_Tk.Value = ps_Tk;
            this.tb_Bac_Tk.Value = pi_Bac_Tk;
            this.tb_Tk_Du.Value = ps_Tk_Du;
            this.option_No_Co.Value = ps_No_Co;

            this.tb_Ma_Dt.Value = ps_Ma_Dt;
            this.tb_Ma_Dt_Du.Value = ps_Ma_Dt_Du;

            // The names are read after the codes are assigned, so each lookup resolves the new
            // code; the keys match the FieldDisplay of these search controls.
            this.tb_Ten_Tk.Value = this.tb_Tk.GetFieldData("ten_tk");
            this.tb_Ten_Tk_Du.Value = this.tb_Tk_Du.GetFieldData("ten_tk");

            this.tb_Ten_Dt.Value = this.tb_Ma_Dt.GetFieldData("ma_dt_name");
            this.tb_Ten_Dt_Du.Value = this.tb_Ma_Dt_Du.GetFieldData("ma_dt_name");

            // This constructor opens with the data already loaded, unlike the no-argument one,
            // which waits for the user.
            this.OnMakeReport();
        }

        /// <summary>
        /// Generate the columns of English report (CAN BE OVERRIDED).
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps repeated calls from adding duplicate entries; TEN_TK is bound
            // to the local language and TEN_TK_E to the foreign one.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEN_TK"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TEN_TK_E"));

            // Each row holds a column name, a header built from localized texts joined with " | ",
            // a display style and a numeric format, which is null for text columns. The local set
            // shows the _QD amounts with LocalAmount formatting.
            this.LocalColNames = new object[][]
            {
                new object[] { "TK", EZInstance.GetTextString(416) + " | " + EZInstance.GetTextString(313, true), "StringAlignLeft", null },
                new object[] { "TEN_TK", EZInstance.GetTextString(416) + " | " + EZInstance.GetTextString(1184) + " | " + EZInstance.GetTextString(622, true), "StringAlignLeft", null },
                new object[] { "TEN_TK_E", EZInstance.GetTextString(416) + " | " + EZInstance.GetTextString(1184) + " | " + EZInstance.GetTextString(623, true), "StringAlignLeft", null },
                new object[] { "NO_DK_QD", EZInstance.GetTextString(464) + " | " + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "CO_DK_QD", EZInstance.GetTextString(464) + " | " + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.LocalAmount }
            };

            // Same shape as the local set, but it shows the NO_DK and CO_DK amounts with
            // ForeignAmount formatting.
            this.ForeignColNames = new object[][]
            {
                new object[] { "TK", EZInstance.GetTextString(416) + " | " + EZInstance.GetTextString(313, true), "StringAlignLeft", null },
                new object[] { "TEN_TK", EZInstance.GetTextString(416) + " | " + EZInstance.GetTextString(1184) + " | " + EZInstance.GetTextString(622, true), "StringAlignLeft", null },
                new object[] { "TEN_TK_E", EZInstance.GetTextString(416) + " | " + EZInstance.GetTextString(1184) + " | " + EZInstance.GetTextString(623, true), "StringAlignLeft", null },
                new object[] { "NO_DK", EZInstance.GetTextString(464) + " | " + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "CO_DK", EZInstance.GetTextString(464) + " | " + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount }
            };

            // Carries both amount pairs; DefaultCurrency and text 320 are inserted into the
            // headers so that the two pairs get distinct header paths.
            this.BothCurrColNames = new object[][]
            {
                new object[] { "TK", EZInstance.GetTextString(416) + " | " + EZInstance.GetTextString(313, true), "StringAlignLeft", null },
                new object[] { "TEN_TK", EZInstance.GetTextString(416) + " | " + EZInstance.GetTextString(1184) + " | " + EZInstance.GetTextString(622, true), "StringAlignLeft", null },
                new object[] { "TEN_TK_E", EZInstance.GetTextString(416) + " | " + EZInstance.GetTextString(1184) + " | " + EZInstance.GetTextString(623, true), "StringAlignLeft", null },
                new object[] { "NO_DK_QD", EZInstance.GetTextString(464) + " | " + EZInstance.DefaultCurrency + " | " + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "CO_DK_QD", EZInstance.GetTextString(464) + " | " + EZInstance.DefaultCurrency + " | " + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "NO_DK", EZInstance.GetTextString(464) + " | " + EZInstance.GetTextString(320) + " | " + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "CO_DK", EZInstance.GetTextString(464) + " | " + EZInstance.GetTextString(320) + " | " + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount }
            };

            // The base call comes after all three arrays are assigned, so it works with this
            // report's layouts.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Make the report. (CAN BE OVERRIDED)
        /// </summary>
        protected override void OnMakeReport()
        {
            // The entered dates are written back to the shared working dates before the query
            // runs, so later screens and the no-argument constructor of this form start from this
            // range. If either date box holds no DateTime, no data is fetched.
            if (!(this.tb_Ngay_Ct1.Value is DateTime) || !(this.tb_Ngay_Ct2.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)this.tb_Ngay_Ct1.Value;
            EZInstance.EndWorkingDate = (DateTime)this.tb_Ngay_Ct2.Value;
            // Entry uses the mask 0000/00/00, but the title is always formatted day first as
            // dd/MM/yyyy; OnSendParameters passes this string on as TITLE_DATETIME.
            this.DateTimeString = EZInstance.GetReportString(273) + " | " + string.Format("{0:dd/MM/yyyy}", this.tb_Ngay_Ct1.Value) + " | " +
                EZInstance.GetReportString(1322) + " | " + string.Format("{0:dd/MM/yyyy}", this.tb_Ngay_Ct2.Value);

            ReportDataAccess vo_Data = new global::NorvaVel.ReportDataAccess();
            // The arguments are positional, with string.Empty in the fourth slot, so any change to
            // the filters must follow the order of the KTH01_Get parameters; the result replaces
            // LocalTable.
            this.LocalTable = vo_Data.KTH01_Get(EZInstance.Subsidiaries, this.tb_Ngay_Ct1.Value, this.tb_Ngay_Ct2.Value, string.Empty, this.tb_Tk.Value, this.tb_Bac_Tk.Value,
                    this.tb_Tk_Du.Value, this.option_No_Co.Value, this.tb_Ma_Dt.Value, this.tb_Ma_Dt_Du.Value, EZInstance.DefLanguage, this.CurrencyIndex);

            // The base runs only after LocalTable holds the new result.
            base.OnMakeReport();
        }

        /// <summary>
        /// On Show Detail
        /// </summary>
        protected override void OnShowDetail()
        {
            // Assumes the grid is bound to a DataView, so that each row's DataBoundItem is a
            // DataRowView.
            System.Data.DataRow vw_DataRow = ((System.Data.DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object ps_TK = vw_DataRow["tk"];
            // A DBNull or empty tk gives an empty string here, so such rows open nothing.
            if (string.IsNullOrEmpty(ps_TK.ToString()) == true) { return; }

            // The detail keeps this form's dates, tk, option, dt codes and currency, and adds the
            // row's tk; tb_Tk_Du and tb_Bac_Tk are not passed on.
            FormKCT01Viewer vw_Form = new FormKCT01Viewer(this.tb_Ngay_Ct1.Value, this.tb_Ngay_Ct2.Value, string.Empty, this.tb_Tk.Value, ps_TK,
                this.option_No_Co.Value, this.tb_Ma_Dt.Value, this.tb_Ma_Dt_Du.Value, this.CurrencyIndex);
            vw_Form.TitleText = EZInstance.GetTextString(1336);
            vw_Form.ReportTitle = EZInstance.GetReportString(1336);
            vw_Form.ReportFile = "KCT01.mrt";
            vw_Form.Show();
        }

        /// <summary>
        /// Send the parameters to StimulReport
        /// </summary>
        protected override void OnSendParameters()
        {
            // DateTimeString is set only in OnMakeReport, so this relies on a report having been
            // made first.
            this.StimulReport["TITLE_DATETIME"] = this.DateTimeString;
            // TITLE_TK is always set; "ten_tk" + "_E" looks up the ten_tk_E field of the selected
            // record to pair with the name shown in tb_Ten_Tk.
            this.StimulReport["TITLE_TK"] = EZInstance.GetReportString(416) + " : " + EZInstance.MergeReportString(this.tb_Ten_Tk.Value, this.tb_Tk.GetFieldData("ten_tk" + "_E")) +
                                      " (" +
                                      this.tb_Tk.Value +
                                      ")";

            // Each optional title is assigned only when its filter holds a code; with an empty
            // filter that parameter is not set here.
            if (!string.IsNullOrEmpty(this.tb_Ma_Dt.Value.ToString()))
            {
                this.StimulReport["TITLE_KH"] = EZInstance.GetReportString(325) + " : " + EZInstance.MergeReportString(this.tb_Ten_Dt.Value, this.tb_Ma_Dt.GetFieldData("ma_dt_name")) +
                    " (" +
                    this.tb_Ma_Dt.Value +
                    ")";
            }

            if (!string.IsNullOrEmpty(this.tb_Tk_Du.Value.ToString()))
            {
                this.StimulReport["TITLE_TK_DU"] = EZInstance.GetReportString(417) + " : " + EZInstance.MergeReportString(this.tb_Ten_Tk_Du.Value, this.tb_Tk_Du.GetFieldData("ten_tk" + "_E")) +
                                      " (" +
                                      this.tb_Tk_Du.Value +
                                      ")";
            }

            if (!string.IsNullOrEmpty(this.tb_Ma_Dt_Du.Value.ToString()))
            {
                // Uses text 1335, the same string ID as the lb_Ma_Dt_Du label.
                this.StimulReport["TITLE_KH_DU"] = EZInstance.GetReportString(1335) + " : " + EZInstance.MergeReportString(this.tb_Ten_Dt_Du.Value, this.tb_Ma_Dt_Du.GetFieldData("ma_dt_name")) +
                    " (" +
                    this.tb_Ma_Dt_Du.Value +
                    ")";
            }
        }
    }
}
