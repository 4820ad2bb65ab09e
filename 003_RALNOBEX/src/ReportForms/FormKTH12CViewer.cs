/*
 * A Windows Forms report viewer that loads a table of amount columns for a date range, an account
 * and four optional lookup filters, then prints it through a Stimulsoft report. Both constructors
 * fill the filter controls. Only the parameterized one calls OnMakeReport right away.
 * OnGenerateColumns defines three column layouts: local currency, foreign currency and both.
 * OnMakeReport copies the two dates into the shared EZInstance working dates and fetches
 * LocalTable. OnShowDetail opens FormKCT04MHViewer for the selected grid row, and OnSendParameters
 * turns the same filters into report captions.
 */
using System;
using System.Data;
using System.Windows.Forms;

using EZBrowse = EZAPP.Browse;
using NorvaVel = EZAPP.NorvaVelLayer;
using EZInstance = EZAPP.EZInstance;
using EZControls = RALNOBEX.Controls;
using Reports = EZAPP.Common.Reports_v2;
using PublicClass = EZAPP.Publics.PublicClass;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    public partial class FormKTH12CViewer : Controls.FormReportViewer
    {
        /// <summary>
        /// Default entry point: seeds the account filter and shows the shared EZInstance working
        /// dates, but loads no data.
        /// </summary>
        public FormKTH12CViewer()
        {
            // Must run first, because every control touched below is created here.
            InitializeComponent();

            // Sets the account lookup to a preset code from StringDecryptor.Get before the next
            // line reads its name, so txtA0 shows the name that belongs to that code.
            tk_search.Value = StringDecryptor.Get(-1796294513);
            txtA0.Value = tk_search.GetFieldData("Ten_Tk");

            // txt_Ngay2 is the "From" box and txt_Ngay1 the "To" box, so the start and end working
            // dates land in matching boxes; OnMakeReport later writes these boxes back to the same
            // EZInstance properties.
            txt_Ngay2.Value = EZInstance.StartWorkingDate;
            txt_Ngay1.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Opens the viewer with filters chosen by a caller; each object argument is assigned
        /// straight to a control Value, and pi_Loai_Tte becomes CurrencyIndex for the fetch and for
        /// any drill-down.
        /// </summary>
        public FormKTH12CViewer(
            object pd_Ngay_Ct1,
            object pd_Ngay_Ct2,
            object ps_Tk,
            object ps_Ma_Bp,
            object ps_Ma_Hd,
            object ps_Ma_Nh_Dt,
            object ps_Ma_Dt,
            int pi_Loai_Tte
            )
        {

            InitializeComponent();
            // Assigned before OnMakeReport runs at the end, because the data call reads
            // CurrencyIndex.
            CurrencyIndex = pi_Loai_Tte;

            // pd_Ngay_Ct1 is the start date and goes to txt_Ngay2, while pd_Ngay_Ct2 is the end
            // date and goes to txt_Ngay1, the same mapping the default constructor uses.
            txt_Ngay2.Value = pd_Ngay_Ct1;
            txt_Ngay1.Value = pd_Ngay_Ct2;

            tk_search.Value = ps_Tk;
            ma_bp_search.Value = ps_Ma_Bp;
            ma_hd_search.Value = ps_Ma_Hd;
            ma_nh_dt_search.Value = ps_Ma_Nh_Dt;
            ma_dt_search.Value = ps_Ma_Dt;

            // The names are read only after all five codes are set, because each GetFieldData
            // looks up the code assigned above; txtA4 shows the partner group name and txtA3 the
            // partner name.
            txtA0.Value = tk_search.GetFieldData("Ten_Tk");
            txtA1.Value = ma_bp_search.GetFieldData("Ten_Bp");
            txtA2.Value = ma_hd_search.GetFieldData("Ten_Hd");
            txtA4.Value = ma_nh_dt_search.GetFieldData("Ten_Nh_Dt");
            txtA3.Value = ma_dt_search.GetFieldData("Ten_Dt");


            // Runs last because it reads every filter and CurrencyIndex set above; it also
            // overwrites the shared EZInstance working dates with this form's range.
            OnMakeReport();
        }

        /// <summary>
        /// Each row of the three arrays holds a field name, a header built from text-string ids
        /// joined with ".", a format string ("Ps_No" for text columns, "#,#" for amounts) and a
        /// numeric format kind (null for text). The local and foreign layouts each have 13 rows: 6
        /// text columns plus 7 amounts.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first, so calling this method again does not add the Ten_Hd / Ten_Hd_Nn
            // language pair twice.
            DynamicLanguageColumns.Clear();
            //Thêm định nghĩa sự kiện thay đổi ngôn ngữ generation
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Hd"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ten_Hd_Nn"));

            //Cột dữ liệu tiền địa phương
            LocalColNames = new object[][]
            {
				new object [] { "Ngay_Ht",			EZInstance.GetTextString(324, false) + "." + EZInstance.GetTextString(644, true), "Ps_No", null },
                new object [] { "Ten_Hd",			EZInstance.GetTextString(324, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(622, true), "Ps_No", null },
                new object [] { "Ten_Hd_Nn",		EZInstance.GetTextString(324, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(623, true), "Ps_No", null },
				new object [] { "Ten_Bp_Nn2",       EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(644, true), "Ps_No", null },
				new object [] { "Ten_Dt",           EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(1184, true), "Ps_No", null },
				new object [] { "Ten_Bp_Nn4",       EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(328, true), "Ps_No", null },
				new object [] { "Ps_Dau",			EZInstance.GetTextString(968, false) + "." + EZInstance.GetTextString(324, true), "#,#", EZInstance.TextNumericFormat.LocalAmount },
				new object [] { "So_Du_no",			EZInstance.GetTextString(968, false) + "." + EZInstance.GetTextString(538, true), "#,#", EZInstance.TextNumericFormat.LocalAmount },
				new object [] { "So_Du_co",			EZInstance.GetTextString(968, false) + "." + EZInstance.GetTextString(414, true), "#,#", EZInstance.TextNumericFormat.LocalAmount },
				new object [] { "Du_Dau",			EZInstance.GetTextString(552, true), "#,#", EZInstance.TextNumericFormat.LocalAmount },
				new object [] { "So_Phat_Sinh_No",	EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(1923, true), "#,#", EZInstance.TextNumericFormat.LocalAmount },
				new object [] { "So_Phat_Sinh_Co",	EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(1924, true), "#,#", EZInstance.TextNumericFormat.LocalAmount },
				new object [] { "Du_Cuoi",			EZInstance.GetTextString(554, true), "#,#", EZInstance.TextNumericFormat.LocalAmount },
            };
            //Cột dữ liệu ngoại tệ
            ForeignColNames = new object[][]
          {
				new object [] { "Ngay_Ht",			EZInstance.GetTextString(324, false) + "." + EZInstance.GetTextString(644, true), "Ps_No", null },
                new object [] { "Ten_Hd", EZInstance.GetTextString(324, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(622, true), "Ps_No", null },
                new object [] { "Ten_Hd_Nn", EZInstance.GetTextString(324, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(623, true), "Ps_No", null },
				new object [] { "Ten_Bp_Nn2",       EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(644, true), "Ps_No", null },
				new object [] { "Ten_Dt",           EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(1184, true), "Ps_No", null },
				new object [] { "Ten_Bp_Nn4",       EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(328, true), "Ps_No", null },
				new object [] { "Ps_Dau_Nt",	 EZInstance.GetTextString(968, false) + "." + EZInstance.GetTextString(324, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount }	,
				new object [] { "So_Du_no_Nt",	 EZInstance.GetTextString(968, false) + "." + EZInstance.GetTextString(538, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { "So_Du_co_Nt", EZInstance.GetTextString(968, false) + "." + EZInstance.GetTextString(414, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { "Du_Dau_Nt", EZInstance.GetTextString(552, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { "So_Phat_Sinh_No_Nt", EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(1923, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { "So_Phat_Sinh_Co_Nt", EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(1924, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { "Du_Cuoi_Nt", EZInstance.GetTextString(554, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount },
          };

            // Holds 20 rows: the same 6 text columns, the 7 local amounts with headers prefixed by
            // EZInstance.DefaultCurrency, then the 7 "_Nt" amounts prefixed by text string 320.
            // For example, So_Du_no gets the header DefaultCurrency + "." + text 968 + "." + text
            // 538.
            BothCurrColNames = new object[][]
			{
				new object [] { "Ngay_Ht", EZInstance.GetTextString(324, false) + "." + EZInstance.GetTextString(644, true), "Ps_No", null },
                new object [] { "Ten_Hd", EZInstance.GetTextString(324, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(622, true), "Ps_No", null },
                new object [] { "Ten_Hd_Nn", EZInstance.GetTextString(324, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(623, true), "Ps_No", null },
				new object [] { "Ten_Bp_Nn2",       EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(644, true), "Ps_No", null },
				new object [] { "Ten_Dt",           EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(1184, true), "Ps_No", null },
				new object [] { "Ten_Bp_Nn4",       EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(328, true), "Ps_No", null },
				new object [] { "Ps_Dau", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(968, false) + "." + EZInstance.GetTextString(324, true), "#,#"	, EZInstance.TextNumericFormat.LocalAmount },
				new object [] { "So_Du_no", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(968, false) + "." + EZInstance.GetTextString(538, true), "#,#", EZInstance.TextNumericFormat.LocalAmount },
				new object [] { "So_Du_co", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(968, false) + "." + EZInstance.GetTextString(414, true), "#,#", EZInstance.TextNumericFormat.LocalAmount },
				new object [] { "Du_Dau", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(552, true), "#,#", EZInstance.TextNumericFormat.LocalAmount },
				new object [] { "So_Phat_Sinh_No", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(1923, true), "#,#", EZInstance.TextNumericFormat.LocalAmount },
				new object [] { "So_Phat_Sinh_Co", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(1924, true), "#,#", EZInstance.TextNumericFormat.LocalAmount },
				new object [] { "Du_Cuoi", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(554, true), "#,#", EZInstance.TextNumericFormat.LocalAmount },
				new object [] { "Ps_Dau_Nt", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(968, false) + "." + EZInstance.GetTextString(324, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount }	,
				new object [] { "So_Du_no_Nt", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(968, false) + "." + EZInstance.GetTextString(538, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { "So_Du_co_Nt", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(968, false) + "." + EZInstance.GetTextString(414, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { "Du_Dau_Nt", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(552, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { "So_Phat_Sinh_No_Nt", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(1923, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { "So_Phat_Sinh_Co_Nt", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(1924, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount },
				new object [] { "Du_Cuoi_Nt", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(554, true), "#,#", EZInstance.TextNumericFormat.ForeignAmount },
			};

            // Called after all three arrays are assigned, so the base viewer works with this
            // form's layouts.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Refreshes the data from the current filter controls, then lets the base viewer continue.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Direct casts throw InvalidCastException if a date box Value is not a DateTime.
            // Storing the dates in EZInstance means the next default-constructed viewer opens with
            // this range.
            EZInstance.StartWorkingDate = (DateTime)txt_Ngay2.Value;
            EZInstance.EndWorkingDate = (DateTime)txt_Ngay1.Value;

            // Builds a caption of the form "<report text 273> dd-MM-yyyy <report text 1322>
            // dd-MM-yyyy", using the start date first and the end date second; OnSendParameters
            // passes it to the report.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd-MM-yyyy}", txt_Ngay2.Value) + " " +
                EZInstance.GetReportString(1322) + " " + string.Format("{0:dd-MM-yyyy}", txt_Ngay1.Value);

            var data = new NorvaVel.ReportDataAccess();
            // Passes the subsidiaries, both dates, the fixed "Ps_No" argument, all five filter
            // values, the default language and CurrencyIndex. The result becomes LocalTable.
            LocalTable = data.KTH11_Get(EZInstance.Subsidiaries, txt_Ngay2.Value, txt_Ngay1.Value, "Ps_No",
                                          tk_search.Value, ma_bp_search.Value, ma_hd_search.Value, ma_nh_dt_search.Value, ma_dt_search.Value, EZInstance.DefLanguage, CurrencyIndex);

            // Called only after LocalTable is replaced, so the base viewer sees the new rows.
            base.OnMakeReport();
        }
        /// <summary>
        /// Drill-down from the grid's current row into a FormKCT04MHViewer window.
        /// </summary>
        protected override void OnShowDetail()
        {
            // Reaches the underlying DataRow through the DataRowView bound to the selected grid
            // row.
            DataRow data_row = ((System.Data.DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            var ma_bp = data_row["Ngay_Ht"];
            if (ma_bp == null)
                return;

            // The detail viewer gets this form's date range, account and Ma_Bp filter, the
            // selected row's Ngay_Ht value, the partner group and partner filters, and
            // CurrencyIndex.
            var frm = new FormKCT04MHViewer(txt_Ngay2.Value, txt_Ngay1.Value, tk_search.Value, ma_bp_search.Value, ma_bp, ma_nh_dt_search.Value, ma_dt_search.Value, CurrencyIndex);

            // The window title and report title both use id 1391, and ReportFile is set before
            // Show. Show opens the form without blocking this one.
            frm.TitleText = EZInstance.GetTextString(1391);
            frm.ReportTitle = EZInstance.GetReportString(1391);
            frm.ReportFile = "KCT04-M-H.mrt";
            frm.Show();
        }

        /// <summary>
        /// Each filter caption follows one pattern: a report label, ": ", the local and foreign
        /// names merged by EZInstance.MergeReportString, then the code in brackets. An empty code
        /// gives String.Empty, so an unused filter prints nothing.
        /// </summary>
        protected override void OnSendParameters()
        {
            //Tham số mặc định
            StimulReport["DateTimeString"] = DateTimeString;

            //Điều kiện lọc
            if (!string.IsNullOrEmpty(tk_search.Value.ToString()))
                StimulReport["Tk"] =
                    EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(txtA0.Value, tk_search.GetFieldData("Ten_Tk_Nn")) + " [" + tk_search.Value + "]";
            else
                StimulReport["Tk"] = String.Empty;

            // The name comes from txtA1, the display box bound to the Ma_Bp lookup, and the
            // foreign name from its Ten_Bp_Nn field.
            if (!string.IsNullOrEmpty(ma_bp_search.Value.ToString()))
                StimulReport["Ma_Bp"] =
                    EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(txtA1.Value, ma_bp_search.GetFieldData("Ten_Bp_Nn")) + " [" + ma_bp_search.Value + "]";
            else
                StimulReport["Ma_Bp"] = String.Empty;

            // Uses txtA2, which shows the Ten_Hd name of the Ma_Hd lookup.
            if (!string.IsNullOrEmpty(ma_hd_search.Value.ToString()))
                StimulReport["Ma_Hd"] =
                    EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(txtA2.Value, ma_hd_search.GetFieldData("Ten_Hd_Nn")) + " [" + ma_hd_search.Value + "]";
            else
                StimulReport["Ma_Hd"] = String.Empty;

            // The partner group pairs with txtA4, not txtA3, matching its TextDisplay binding.
            if (!string.IsNullOrEmpty(ma_nh_dt_search.Value.ToString()))
                StimulReport["Ma_Nh_Dt"] =
                    EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(txtA4.Value, ma_nh_dt_search.GetFieldData("Ten_Nh_Dt_Nn")) + " [" + ma_nh_dt_search.Value + "]";
            else
                StimulReport["Ma_Nh_Dt"] = String.Empty;

            // The partner lookup pairs with txtA3, matching its TextDisplay binding.
            if (!string.IsNullOrEmpty(ma_dt_search.Value.ToString()))
                StimulReport["Ma_Dt"] =
                    EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(txtA3.Value, ma_dt_search.GetFieldData("Ten_Dt_Nn")) + " [" + ma_dt_search.Value + "]";
            else
                StimulReport["Ma_Dt"] = String.Empty;
        }

        #region "Designer"

        /// <summary>
        /// Container for designer components; Dispose releases it only when it exists.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>  
        /// Clean up any resources being used.  
        /// </summary>  
        protected override void Dispose(bool disposing)
        {
            // Releases the components only on an explicit Dispose call (disposing true), then
            // always calls the base.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

		/// <summary>
		/// Builds the filter panel in ReportContainer.Panel1: two masked date boxes and five
		/// TextSearch lookups. Each lookup is tied through TextDisplay to a disabled blue
		/// TextControl that shows its FieldDisplay name. The account lookup leaves EmptyIsValid
		/// unset, while the other four set it to true.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH11CViewer));
			RALNOBEX.Publics.PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new RALNOBEX.Publics.PublicClass.DynamicFontColorClass();
			this.txtA0 = new RALNOBEX.Controls.TextControl();
			this.tk_search = new RALNOBEX.Controls.TextSearch();
			this.tk_label = new RALNOBEX.Controls.LabelControl();
			this.txtA3 = new RALNOBEX.Controls.TextControl();
			this.ma_dt_search = new RALNOBEX.Controls.TextSearch();
			this.ma_dt_label = new RALNOBEX.Controls.LabelControl();
			this.ma_nh_dt_label = new RALNOBEX.Controls.LabelControl();
			this.ma_nh_dt_search = new RALNOBEX.Controls.TextSearch();
			this.txtA4 = new RALNOBEX.Controls.TextControl();
			this.txt_Ngay1 = new RALNOBEX.Controls.TextDate();
			this.ngay_ct_label = new RALNOBEX.Controls.LabelControl();
			this.txt_Ngay2 = new RALNOBEX.Controls.TextDate();
			this.labelControl1 = new RALNOBEX.Controls.LabelControl();
			this.txtA1 = new RALNOBEX.Controls.TextControl();
			this.txtA2 = new RALNOBEX.Controls.TextControl();
			this.ma_bp_search = new RALNOBEX.Controls.TextSearch();
			this.labelControl2 = new RALNOBEX.Controls.LabelControl();
			this.ma_hd_search = new RALNOBEX.Controls.TextSearch();
			this.labelControl3 = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.txtA1);
			this.ReportContainer.Panel1.Controls.Add(this.txtA2);
			this.ReportContainer.Panel1.Controls.Add(this.ma_bp_search);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
			this.ReportContainer.Panel1.Controls.Add(this.ma_hd_search);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
			this.ReportContainer.Panel1.Controls.Add(this.txt_Ngay1);
			this.ReportContainer.Panel1.Controls.Add(this.ngay_ct_label);
			this.ReportContainer.Panel1.Controls.Add(this.txt_Ngay2);
			this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
			this.ReportContainer.Panel1.Controls.Add(this.txtA4);
			this.ReportContainer.Panel1.Controls.Add(this.txtA3);
			this.ReportContainer.Panel1.Controls.Add(this.ma_nh_dt_search);
			this.ReportContainer.Panel1.Controls.Add(this.ma_nh_dt_label);
			this.ReportContainer.Panel1.Controls.Add(this.ma_dt_search);
			this.ReportContainer.Panel1.Controls.Add(this.ma_dt_label);
			this.ReportContainer.Panel1.Controls.Add(this.txtA0);
			this.ReportContainer.Panel1.Controls.Add(this.tk_search);
			this.ReportContainer.Panel1.Controls.Add(this.tk_label);
			// 
			// ReportContainer
			// 
			this.ReportContainer.SplitterDistance = 200;
			// 
			// txtA0
			// 
			this.txtA0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtA0.BackColor = System.Drawing.SystemColors.Control;
			this.txtA0.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtA0.CheckTextSearched = false;
			this.txtA0.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtA0.Enabled = false;
			this.txtA0.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtA0.ForeColor = System.Drawing.Color.Blue;
			this.txtA0.Location = new System.Drawing.Point(229, 46);
			this.txtA0.Name = "txtA0";
			this.txtA0.OldValue = null;
			this.txtA0.Size = new System.Drawing.Size(458, 13);
			this.txtA0.TabIndex = 1;
			this.txtA0.Value = resources.GetObject("txtA0.Value");
			// 
			// tk_search
			// 
			this.tk_search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tk_search.CheckTextSearched = false;
			this.tk_search.DisabledForeColor = System.Drawing.Color.Empty;
			this.tk_search.FieldDisplay = "Ten_Tk";
			this.tk_search.FieldName = "";
			this.tk_search.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.tk_search.FoundIsValid = true;
			this.tk_search.Location = new System.Drawing.Point(123, 42);
			this.tk_search.MaxLength = 32;
			this.tk_search.Name = "tk_search";
			this.tk_search.OldValue = null;
			this.tk_search.Size = new System.Drawing.Size(100, 20);
			this.tk_search.TabIndex = 2;
			this.tk_search.TableName = "Accounting_Objects";
			this.tk_search.TextDisplay = this.txtA0;
			this.tk_search.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.tk_search.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.tk_search.Value = resources.GetObject("tk_search.Value");
			// 
			// tk_label
			// 
			this.tk_label.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.tk_label.Location = new System.Drawing.Point(12, 38);
			this.tk_label.Name = "tk_label";
			this.tk_label.Size = new System.Drawing.Size(100, 28);
			this.tk_label.TabIndex = 87;
			this.tk_label.Text = "Account";
			this.tk_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tk_label.TextStringID = 416;
			// 
			// txtA3
			// 
			this.txtA3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtA3.BackColor = System.Drawing.SystemColors.Control;
			this.txtA3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtA3.CheckTextSearched = false;
			this.txtA3.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtA3.Enabled = false;
			this.txtA3.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtA3.ForeColor = System.Drawing.Color.Blue;
			this.txtA3.Location = new System.Drawing.Point(229, 174);
			this.txtA3.Name = "txtA3";
			this.txtA3.OldValue = null;
			this.txtA3.Size = new System.Drawing.Size(458, 13);
			this.txtA3.TabIndex = 3;
			this.txtA3.Value = resources.GetObject("txtA3.Value");
			// 
			// ma_dt_search
			// 
			this.ma_dt_search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ma_dt_search.CheckTextSearched = false;
			this.ma_dt_search.DisabledForeColor = System.Drawing.Color.Empty;
			this.ma_dt_search.EmptyIsValid = true;
			this.ma_dt_search.FieldDisplay = "Ten_Dt";
			this.ma_dt_search.FieldName = "";
			this.ma_dt_search.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.ma_dt_search.FoundIsValid = true;
			this.ma_dt_search.Location = new System.Drawing.Point(123, 170);
			this.ma_dt_search.MaxLength = 32;
			this.ma_dt_search.Name = "ma_dt_search";
			this.ma_dt_search.OldValue = null;
			this.ma_dt_search.Size = new System.Drawing.Size(100, 20);
			this.ma_dt_search.TabIndex = 6;
			this.ma_dt_search.TableName = "Partners";
			this.ma_dt_search.TextDisplay = this.txtA3;
			this.ma_dt_search.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.ma_dt_search.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.ma_dt_search.Value = resources.GetObject("ma_dt_search.Value");
			// 
			// ma_dt_label
			// 
			this.ma_dt_label.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.ma_dt_label.Location = new System.Drawing.Point(12, 166);
			this.ma_dt_label.Name = "ma_dt_label";
			this.ma_dt_label.Size = new System.Drawing.Size(100, 28);
			this.ma_dt_label.TabIndex = 94;
			this.ma_dt_label.Text = "Trading Object";
			this.ma_dt_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ma_dt_label.TextStringID = 325;
			// 
			// ma_nh_dt_label
			// 
			this.ma_nh_dt_label.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.ma_nh_dt_label.Location = new System.Drawing.Point(12, 134);
			this.ma_nh_dt_label.Name = "ma_nh_dt_label";
			this.ma_nh_dt_label.Size = new System.Drawing.Size(100, 28);
			this.ma_nh_dt_label.TabIndex = 94;
			this.ma_nh_dt_label.Text = "Account Category";
			this.ma_nh_dt_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ma_nh_dt_label.TextStringID = 1040;
			// 
			// ma_nh_dt_search
			// 
			this.ma_nh_dt_search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ma_nh_dt_search.CheckTextSearched = false;
			this.ma_nh_dt_search.DisabledForeColor = System.Drawing.Color.Empty;
			this.ma_nh_dt_search.EmptyIsValid = true;
			this.ma_nh_dt_search.FieldDisplay = "Ten_Nh_Dt";
			this.ma_nh_dt_search.FieldName = "";
			this.ma_nh_dt_search.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.ma_nh_dt_search.FoundIsValid = true;
			this.ma_nh_dt_search.Location = new System.Drawing.Point(123, 138);
			this.ma_nh_dt_search.MaxLength = 32;
			this.ma_nh_dt_search.Name = "ma_nh_dt_search";
			this.ma_nh_dt_search.OldValue = null;
			this.ma_nh_dt_search.Size = new System.Drawing.Size(100, 20);
			this.ma_nh_dt_search.TabIndex = 5;
			this.ma_nh_dt_search.TableName = "Partner_Catalog";
			this.ma_nh_dt_search.TextDisplay = this.txtA4;
			this.ma_nh_dt_search.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.ma_nh_dt_search.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.ma_nh_dt_search.Value = resources.GetObject("ma_nh_dt_search.Value");
			// 
			// txtA4
			// 
			this.txtA4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtA4.BackColor = System.Drawing.SystemColors.Control;
			this.txtA4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtA4.CheckTextSearched = false;
			this.txtA4.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtA4.Enabled = false;
			this.txtA4.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtA4.ForeColor = System.Drawing.Color.Blue;
			this.txtA4.Location = new System.Drawing.Point(229, 142);
			this.txtA4.Name = "txtA4";
			this.txtA4.OldValue = null;
			this.txtA4.Size = new System.Drawing.Size(458, 13);
			this.txtA4.TabIndex = 5;
			this.txtA4.Value = resources.GetObject("txtA4.Value");
			// 
			// txt_Ngay1
			// 
			this.txt_Ngay1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txt_Ngay1.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txt_Ngay1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txt_Ngay1.Location = new System.Drawing.Point(351, 10);
			this.txt_Ngay1.Mask = "00/00/0000";
			this.txt_Ngay1.Name = "txt_Ngay1";
			this.txt_Ngay1.OldValue = null;
			this.txt_Ngay1.Size = new System.Drawing.Size(100, 20);
			this.txt_Ngay1.TabIndex = 1;
			this.txt_Ngay1.Value = resources.GetObject("txt_Ngay1.Value");
			// 
			// ngay_ct_label
			// 
			this.ngay_ct_label.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.ngay_ct_label.Location = new System.Drawing.Point(245, 6);
			this.ngay_ct_label.Name = "ngay_ct_label";
			this.ngay_ct_label.Size = new System.Drawing.Size(100, 28);
			this.ngay_ct_label.TabIndex = 97;
			this.ngay_ct_label.Text = "To";
			this.ngay_ct_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ngay_ct_label.TextStringID = 272;
			// 
			// txt_Ngay2
			// 
			this.txt_Ngay2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txt_Ngay2.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txt_Ngay2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txt_Ngay2.Location = new System.Drawing.Point(123, 10);
			this.txt_Ngay2.Mask = "00/00/0000";
			this.txt_Ngay2.Name = "txt_Ngay2";
			this.txt_Ngay2.OldValue = null;
			this.txt_Ngay2.Size = new System.Drawing.Size(100, 20);
			this.txt_Ngay2.TabIndex = 0;
			this.txt_Ngay2.Value = resources.GetObject("txt_Ngay2.Value");
			// 
			// labelControl1
			// 
			this.labelControl1.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.labelControl1.Location = new System.Drawing.Point(12, 6);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(100, 28);
			this.labelControl1.TabIndex = 98;
			this.labelControl1.Text = "From";
			this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl1.TextStringID = 273;
			// 
			// txtA1
			// 
			this.txtA1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtA1.BackColor = System.Drawing.SystemColors.Control;
			this.txtA1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtA1.CheckTextSearched = false;
			this.txtA1.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtA1.Enabled = false;
			this.txtA1.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtA1.ForeColor = System.Drawing.Color.Blue;
			this.txtA1.Location = new System.Drawing.Point(229, 78);
			this.txtA1.Name = "txtA1";
			this.txtA1.OldValue = null;
			this.txtA1.Size = new System.Drawing.Size(458, 13);
			this.txtA1.TabIndex = 102;
			this.txtA1.Value = resources.GetObject("txtA1.Value");
			// 
			// txtA2
			// 
			this.txtA2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtA2.BackColor = System.Drawing.SystemColors.Control;
			this.txtA2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtA2.CheckTextSearched = false;
			this.txtA2.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtA2.Enabled = false;
			this.txtA2.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.txtA2.ForeColor = System.Drawing.Color.Blue;
			this.txtA2.Location = new System.Drawing.Point(229, 110);
			this.txtA2.Name = "txtA2";
			this.txtA2.OldValue = null;
			this.txtA2.Size = new System.Drawing.Size(458, 13);
			this.txtA2.TabIndex = 101;
			this.txtA2.Value = resources.GetObject("txtA2.Value");
			// 
			// ma_bp_search
			// 
			this.ma_bp_search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ma_bp_search.CheckTextSearched = false;
			this.ma_bp_search.DisabledForeColor = System.Drawing.Color.Empty;
			this.ma_bp_search.EmptyIsValid = true;
			this.ma_bp_search.FieldDisplay = "Ten_Bp";
			this.ma_bp_search.FieldName = "";
			this.ma_bp_search.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.ma_bp_search.FoundIsValid = true;
			this.ma_bp_search.Location = new System.Drawing.Point(123, 74);
			this.ma_bp_search.MaxLength = 32;
			this.ma_bp_search.Name = "ma_bp_search";
			this.ma_bp_search.OldValue = null;
			this.ma_bp_search.Size = new System.Drawing.Size(100, 20);
			this.ma_bp_search.TabIndex = 3;
			this.ma_bp_search.TableName = "Objects";
			this.ma_bp_search.TextDisplay = this.txtA1;
			this.ma_bp_search.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.ma_bp_search.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.ma_bp_search.Value = resources.GetObject("ma_bp_search.Value");
			// 
			// labelControl2
			// 
			this.labelControl2.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.labelControl2.Location = new System.Drawing.Point(12, 70);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(100, 28);
			this.labelControl2.TabIndex = 104;
			this.labelControl2.Text = "Object";
			this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl2.TextStringID = 323;
			// 
			// ma_hd_search
			// 
			this.ma_hd_search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ma_hd_search.CheckTextSearched = false;
			this.ma_hd_search.DisabledForeColor = System.Drawing.Color.Empty;
			this.ma_hd_search.EmptyIsValid = true;
			this.ma_hd_search.FieldDisplay = "Ten_Hd";
			this.ma_hd_search.FieldName = "";
			this.ma_hd_search.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.ma_hd_search.FoundIsValid = true;
			this.ma_hd_search.Location = new System.Drawing.Point(123, 106);
			this.ma_hd_search.MaxLength = 32;
			this.ma_hd_search.Name = "ma_hd_search";
			this.ma_hd_search.OldValue = null;
			this.ma_hd_search.Size = new System.Drawing.Size(100, 20);
			this.ma_hd_search.TabIndex = 4;
			this.ma_hd_search.TableName = "Briefcase_Catalog";
			this.ma_hd_search.TextDisplay = this.txtA2;
			this.ma_hd_search.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.ma_hd_search.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.ma_hd_search.Value = resources.GetObject("ma_hd_search.Value");
			// 
			// labelControl3
			// 
			this.labelControl3.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.labelControl3.Location = new System.Drawing.Point(12, 102);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(100, 28);
			this.labelControl3.TabIndex = 103;
			this.labelControl3.Text = "Briefcase";
			this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl3.TextStringID = 324;
			// 
			// FormKTH12CViewer
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass1.DynamicFontColorCondition = "";
			dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(dynamicFontColorClass1);
			this.Name = "FormKTH12CViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Each lookup has a display box: tk_search to txtA0, ma_bp_search to txtA1, ma_hd_search
		/// to txtA2, ma_dt_search to txtA3 and ma_nh_dt_search to txtA4.
		/// </summary>
		private Controls.TextControl txtA0;
		private Controls.TextSearch tk_search;
		private Controls.LabelControl tk_label;
		private Controls.TextControl txtA3;
		private Controls.TextSearch ma_dt_search;
		private Controls.LabelControl ma_dt_label;
		private Controls.TextControl txtA4;
		private Controls.TextSearch ma_nh_dt_search;
		private Controls.LabelControl ma_nh_dt_label;
		/// <summary>
		/// The end date box, placed to the right under the "To" label.
		/// </summary>
		private Controls.TextDate txt_Ngay1;
		private Controls.LabelControl ngay_ct_label;
		/// <summary>
		/// The start date box, placed on the left under the "From" label.
		/// </summary>
		private Controls.TextDate txt_Ngay2;
		private Controls.LabelControl labelControl1;
		private Controls.TextControl txtA1;
		private Controls.TextControl txtA2;
		private Controls.TextSearch ma_bp_search;
		private Controls.LabelControl labelControl2;
		private Controls.TextSearch ma_hd_search;
		private Controls.LabelControl labelControl3;

		#endregion
	}
}
