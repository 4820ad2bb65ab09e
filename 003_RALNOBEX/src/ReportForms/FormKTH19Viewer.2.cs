/*
 * A report viewer form, derived from FormReportViewer, that collects filters for a date range, an
 * account and four optional codes, then fills LocalTable through ReportDataAccess.KTH19_Get. The
 * caller-driven constructor copies filter values in and builds the report at once, while the
 * default constructor only presets dates and the account. OnMakeReport also writes the chosen
 * dates back into EZInstance and stores DateTimeString. OnSendParameters later reads
 * DateTimeString, so the header shows the dates of the last build. OnGenerateColumns defines the
 * local, foreign and both-currency column sets, and OnDeclare hands LocalTable to a FormKTH19Maker
 * after a rights check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using EZAPP.PublicClass;

namespace RALNOBEX.ReportForms
{
	public class FormKTH19Viewer : FormReportViewer
	{
		#region Fields
		/// <summary>
		/// InitializeComponent never assigns this container, so Dispose finds it null and skips it
		/// unless something else sets it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// A disabled, borderless box showing the name for txtSo_Tk; txtSo_Tk names it as its
		/// TextDisplay.
		/// </summary>
		private TextControl txtTen_Tk;
		/// <summary>
		/// Searches table TAI_KHOAN_COA and shows TEN_TK in txtTen_Tk. Unlike the other four search
		/// boxes, it does not set EmptyIsValid.
		/// </summary>
		private TextSearch txtSo_Tk;
		private LabelControl lblSo_Tk;
		private TextControl txtTen_Dt;
		private TextControl txtTen_Nh_Dt;
		/// <summary>
		/// Searches sys_NhomDoiTuong; EmptyIsValid lets the filter be left blank.
		/// </summary>
		private TextSearch txtMa_Nh_Dt;
		private LabelControl lblMa_Nh_Dt;
		/// <summary>
		/// Searches DOI_TUONG and displays TEN_DT in txtTen_Dt; it may be left empty.
		/// </summary>
		private TextSearch txtMa_Dt;
		private LabelControl lblMa_Dt;
		/// <summary>
		/// Uses the mask 00/00/0000 in Date format; its Value is unboxed to DateTime in
		/// OnMakeReport.
		/// </summary>
		private TextDate txtDen_Ngay;
		private LabelControl lblDen_Ngay;
		private TextDate txtTu_Ngay;
		private LabelControl lblTu_Ngay;
		private TextControl txtTen_Hd;
		private TextControl txtTen_Bp;
		/// <summary>
		/// Searches BO_PHAN and displays TEN_BP; it may be left empty.
		/// </summary>
		private TextSearch txtMa_Bp;
		private LabelControl lblMa_Bp;
		/// <summary>
		/// Searches HOP_DONG with FieldDisplay "Ten_Dt", the same field name the constructor reads
		/// back for it.
		/// </summary>
		private TextSearch txtMa_Hd;
		private LabelControl lblMa_Hd;
		#endregion
		#region Overrides

		/// <summary>
		/// Presets the filters only and does not call OnMakeReport, so no data is fetched here.
		/// </summary>
		public FormKTH19Viewer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			txtTu_Ngay.Value = EZInstance.StartWorkingDate;
			txtDen_Ngay.Value = EZInstance.EndWorkingDate;
			// The account box starts with code "155"; the other codes keep their designer resource
			// values.
			txtSo_Tk.Value = "155";
		}

		/// <summary>
		/// Takes object-typed values so they can go straight into each control's Value, then builds
		/// the report before the form is shown.
		/// </summary>
		public FormKTH19Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
		{
			InitializeComponent();

			// Must be set before OnMakeReport, because KTH19_Get receives CurrencyIndex.
			CurrencyIndex = pi_Loai_Tte;
			txtTu_Ngay.Value = pd_Ngay_Ct1;
			txtDen_Ngay.Value = pd_Ngay_Ct2;
			txtSo_Tk.Value = ps_Tk;
			txtMa_Bp.Value = ps_Ma_Bp;
			txtMa_Hd.Value = ps_Ma_Hd;
			txtMa_Nh_Dt.Value = ps_Ma_Nh_Dt;
			txtMa_Dt.Value = ps_Ma_Dt;

			// The names are read after all codes are assigned, because GetFieldData looks up the
			// field for the code each box currently holds.
			txtTen_Tk.Value = txtSo_Tk.GetFieldData("TEN_TK");
			txtTen_Bp.Value = txtMa_Bp.GetFieldData("TEN_BP");
			txtTen_Hd.Value = txtMa_Hd.GetFieldData("Ten_Dt");
			txtTen_Nh_Dt.Value = txtMa_Nh_Dt.GetFieldData("TEN_NH_DT");
			txtTen_Dt.Value = txtMa_Dt.GetFieldData("TEN_DT");

			// Builds immediately, so this constructor also overwrites EZInstance.StartWorkingDate
			// and EndWorkingDate with the passed dates.
			OnMakeReport();
		}

		/// <summary>
		/// Each column row is {field name, header text, alignment or kind, numeric format or null};
		/// a header built with Environment.NewLine spans several header lines.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Cleared first so that repeated calls do not add duplicate language entries.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Dt"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TEN_DT_NT"));

			// 16 columns using the local amount fields, formatted with LocalAmount. Percent and
			// quantity columns (IntNumber) are common to all three sets.
			LocalColNames = new object[][] {new object[]{"Grp", EZInstance.GetTextString(1224, true), "TEXT_CENTER", null},
										   new object[]{"MA_NT", EZInstance.GetTextString(1803) + Environment.NewLine + EZInstance.GetTextString(644, true), "TEXT_CURRENCY", null},
										   new object[]{"Ten_Dt", EZInstance.GetTextString(1803) + Environment.NewLine + EZInstance.GetTextString(1184) + Environment.NewLine + EZInstance.GetTextString(622, true), "TEXT_LEFT", null},
										   new object[]{"TEN_DT_NT", EZInstance.GetTextString(1803) + Environment.NewLine + EZInstance.GetTextString(1184) + Environment.NewLine + EZInstance.GetTextString(623, true), "TEXT_LEFT", null},
										   new object[]{"DAU_TEX_NO", EZInstance.GetTextString(1812, true), "NUMERIC", EZInstance.TextNumericFormat.LocalAmount},
										   new object[]{"TAI_KHOAN", EZInstance.GetTextString(284) + Environment.NewLine + EZInstance.GetTextString(1805, true), "TEXT_CENTER", null},
										   new object[]{"DOI_UNG", EZInstance.GetTextString(284) + Environment.NewLine + EZInstance.GetTextString(1806, true), "TEXT_CENTER", null},
										   new object[]{"PS_NO_PERCENT", EZInstance.GetTextString(1929) + Environment.NewLine + EZInstance.GetTextString(1805, true), "NUMERIC", EZInstance.TextNumericFormat.Percent},
										   new object[]{"PS_CO_PERCENT", EZInstance.GetTextString(1929) + Environment.NewLine + EZInstance.GetTextString(1928, true), "NUMERIC", EZInstance.TextNumericFormat.Percent},
										   new object[]{"CUOI_KY_NO", EZInstance.GetTextString(1816, true), "NUMERIC", EZInstance.TextNumericFormat.LocalAmount},
										   new object[]{"CUOI_KY_NO_SL", EZInstance.GetTextString(1931) + Environment.NewLine + EZInstance.GetTextString(1930, true), "NUMERIC", EZInstance.TextNumericFormat.IntNumber},
										   new object[]{"DEN_POS_SL", EZInstance.GetTextString(1931) + Environment.NewLine + EZInstance.GetTextString(1321, true), "NUMERIC", EZInstance.TextNumericFormat.IntNumber},
										   new object[]{"CUOI_KY_CO_SL", EZInstance.GetTextString(1931) + Environment.NewLine + EZInstance.GetTextString(1928, true), "NUMERIC", EZInstance.TextNumericFormat.IntNumber},
										   new object[]{"DAU_NGUYEN_TE_NO", EZInstance.GetTextString(1820, true), "NUMERIC", EZInstance.TextNumericFormat.LocalAmount},
										   new object[]{"DAU_NGUYEN_TE_CO", EZInstance.GetTextString(1821, true), "NUMERIC", EZInstance.TextNumericFormat.LocalAmount},
										   new object[]{"CUOI_NGUYEN_TE", EZInstance.GetTextString(1932, true), "NUMERIC", EZInstance.TextNumericFormat.LocalAmount}};

			// The same 16 columns, but each amount field takes its _FOR form with ForeignAmount,
			// e.g. DAU_TEX_NO becomes DAU_TEX_NO_FOR.
			ForeignColNames = new object[][] {new object[]{"Grp", EZInstance.GetTextString(1224, true), "TEXT_CENTER", null},
											 new object[]{"MA_NT", EZInstance.GetTextString(1803) + Environment.NewLine + EZInstance.GetTextString(644, true), "TEXT_CURRENCY", null},
											 new object[]{"Ten_Dt", EZInstance.GetTextString(1803) + Environment.NewLine + EZInstance.GetTextString(1184) + Environment.NewLine + EZInstance.GetTextString(622, true), "TEXT_LEFT", null},
											 new object[]{"TEN_DT_NT", EZInstance.GetTextString(1803) + Environment.NewLine + EZInstance.GetTextString(1184) + Environment.NewLine + EZInstance.GetTextString(623, true), "TEXT_LEFT", null},
											 new object[]{"DAU_TEX_NO_FOR", EZInstance.GetTextString(1812, true), "NUMERIC", EZInstance.TextNumericFormat.ForeignAmount},
											 new object[]{"TAI_KHOAN", EZInstance.GetTextString(284) + Environment.NewLine + EZInstance.GetTextString(1805, true), "TEXT_CENTER", null},
											 new object[]{"DOI_UNG", EZInstance.GetTextString(284) + Environment.NewLine + EZInstance.GetTextString(1806, true), "TEXT_CENTER", null},
											 new object[]{"PS_NO_PERCENT", EZInstance.GetTextString(1929) + Environment.NewLine + EZInstance.GetTextString(1805, true), "NUMERIC", EZInstance.TextNumericFormat.Percent},
											 new object[]{"PS_CO_PERCENT", EZInstance.GetTextString(1929) + Environment.NewLine + EZInstance.GetTextString(1928, true), "NUMERIC", EZInstance.TextNumericFormat.Percent},
											 new object[]{"CUOI_KY_NO_FOR", EZInstance.GetTextString(1816, true), "NUMERIC", EZInstance.TextNumericFormat.ForeignAmount},
											 new object[]{"CUOI_KY_NO_SL", EZInstance.GetTextString(1931) + Environment.NewLine + EZInstance.GetTextString(1930, true), "NUMERIC", EZInstance.TextNumericFormat.IntNumber},
											 new object[]{"DEN_POS_SL", EZInstance.GetTextString(1931) + Environment.NewLine + EZInstance.GetTextString(1321, true), "NUMERIC", EZInstance.TextNumericFormat.IntNumber},
											 new object[]{"CUOI_KY_CO_SL", EZInstance.GetTextString(1931) + Environment.NewLine + EZInstance.GetTextString(1928, true), "NUMERIC", EZInstance.TextNumericFormat.IntNumber},
											 new object[]{"DAU_NGUYEN_TE_NO_FOR", EZInstance.GetTextString(1820, true), "NUMERIC", EZInstance.TextNumericFormat.ForeignAmount},
											 new object[]{"DAU_NGUYEN_TE_CO_FOR", EZInstance.GetTextString(1821, true), "NUMERIC", EZInstance.TextNumericFormat.ForeignAmount},
											 new object[]{"CUOI_NGUYEN_TE_FOR", EZInstance.GetTextString(1932, true), "NUMERIC", EZInstance.TextNumericFormat.ForeignAmount}};

			// 21 columns: each of the five amount fields appears twice, local then _FOR. The local
			// header ends with EZInstance.DefaultCurrency and the foreign header with text 320, so
			// the two columns are told apart.
			BothCurrColNames = new object[][] {new object[]{"Grp", EZInstance.GetTextString(1224, true), "TEXT_CENTER", null},
											  new object[]{"MA_NT", EZInstance.GetTextString(1803) + Environment.NewLine + EZInstance.GetTextString(644, true), "TEXT_CURRENCY", null},
											  new object[]{"Ten_Dt", EZInstance.GetTextString(1803) + Environment.NewLine + EZInstance.GetTextString(1184) + Environment.NewLine + EZInstance.GetTextString(622, true), "TEXT_LEFT", null},
											  new object[]{"TEN_DT_NT", EZInstance.GetTextString(1803) + Environment.NewLine + EZInstance.GetTextString(1184) + Environment.NewLine + EZInstance.GetTextString(623, true), "TEXT_LEFT", null},
											  new object[]{"DAU_TEX_NO", EZInstance.GetTextString(1812) + Environment.NewLine + EZInstance.DefaultCurrency, "NUMERIC", EZInstance.TextNumericFormat.LocalAmount},
											  new object[]{"DAU_TEX_NO_FOR", EZInstance.GetTextString(1812) + Environment.NewLine + EZInstance.GetTextString(320, true), "NUMERIC", EZInstance.TextNumericFormat.ForeignAmount},
											  new object[]{"TAI_KHOAN", EZInstance.GetTextString(284) + Environment.NewLine + EZInstance.GetTextString(1805, true), "TEXT_CENTER", null},
											  new object[]{"DOI_UNG", EZInstance.GetTextString(284) + Environment.NewLine + EZInstance.GetTextString(1806, true), "TEXT_CENTER", null},
											  new object[]{"PS_NO_PERCENT", EZInstance.GetTextString(1929) + Environment.NewLine + EZInstance.GetTextString(1805, true), "NUMERIC", EZInstance.TextNumericFormat.Percent},
											  new object[]{"PS_CO_PERCENT", EZInstance.GetTextString(1929) + Environment.NewLine + EZInstance.GetTextString(1928, true), "NUMERIC", EZInstance.TextNumericFormat.Percent},
											  new object[]{"CUOI_KY_NO", EZInstance.GetTextString(1816) + Environment.NewLine + EZInstance.DefaultCurrency, "NUMERIC", EZInstance.TextNumericFormat.LocalAmount},
											  new object[]{"CUOI_KY_NO_FOR", EZInstance.GetTextString(1816) + Environment.NewLine + EZInstance.GetTextString(320, true), "NUMERIC", EZInstance.TextNumericFormat.ForeignAmount},
											  new object[]{"CUOI_KY_NO_SL", EZInstance.GetTextString(1931) + Environment.NewLine + EZInstance.GetTextString(1930, true), "NUMERIC", EZInstance.TextNumericFormat.IntNumber},
											  new object[]{"DEN_POS_SL", EZInstance.GetTextString(1931) + Environment.NewLine + EZInstance.GetTextString(1321, true), "NUMERIC", EZInstance.TextNumericFormat.IntNumber},
											  new object[]{"CUOI_KY_CO_SL", EZInstance.GetTextString(1931) + Environment.NewLine + EZInstance.GetTextString(1928, true), "NUMERIC", EZInstance.TextNumericFormat.IntNumber},
											  new object[]{"DAU_NGUYEN_TE_NO", EZInstance.GetTextString(1820) + Environment.NewLine + EZInstance.DefaultCurrency, "NUMERIC", EZInstance.TextNumericFormat.LocalAmount},
											  new object[]{"DAU_NGUYEN_TE_NO_FOR", EZInstance.GetTextString(1820) + Environment.NewLine + EZInstance.GetTextString(320, true), "NUMERIC", EZInstance.TextNumericFormat.ForeignAmount},
											  new object[]{"DAU_NGUYEN_TE_CO", EZInstance.GetTextString(1821) + Environment.NewLine + EZInstance.DefaultCurrency, "NUMERIC", EZInstance.TextNumericFormat.LocalAmount},
											  new object[]{"DAU_NGUYEN_TE_CO_FOR", EZInstance.GetTextString(1821) + Environment.NewLine + EZInstance.GetTextString(320, true), "NUMERIC", EZInstance.TextNumericFormat.ForeignAmount},
											  new object[]{"CUOI_NGUYEN_TE", EZInstance.GetTextString(1932) + Environment.NewLine + EZInstance.DefaultCurrency, "NUMERIC", EZInstance.TextNumericFormat.LocalAmount},
											  new object[]{"CUOI_NGUYEN_TE_FOR", EZInstance.GetTextString(1932) + Environment.NewLine + EZInstance.GetTextString(320, true), "NUMERIC", EZInstance.TextNumericFormat.ForeignAmount}};

			// Called only after all three arrays are assigned.
			base.OnGenerateColumns ();
		}

		protected override void OnMakeReport()
		{
			// Bo sung 18/06/2011 de cac ham con doc dc ngay co trong form Viewer
			EZInstance.StartWorkingDate = (DateTime) txtTu_Ngay.Value;
			// Both unboxing casts need the date boxes to hold DateTime values; a null or non-date
			// Value throws here before any data is fetched.
			EZInstance.EndWorkingDate = (DateTime) txtDen_Ngay.Value;

			// Four lines: report text 273, the start date, report text 1322, the end date. Each
			// date is written as dd/MM/yyyy, two-digit day and month and a four-digit year.
			DateTimeString = EZInstance.GetReportString(273) + Environment.NewLine + string.Format("{0:dd/MM/yyyy}", txtTu_Ngay.Value) + Environment.NewLine + EZInstance.GetReportString(1322) + Environment.NewLine + string.Format("{0:dd/MM/yyyy}", txtDen_Ngay.Value);
			ReportDataAccess lDataAc = new ReportDataAccess();
			// Passes the raw control values plus subsidiaries, language and CurrencyIndex; the
			// returned table replaces LocalTable, which OnDeclare later hands on.
			LocalTable = lDataAc.KTH19_Get(EZInstance.Subsidiaries, txtTu_Ngay.Value, txtDen_Ngay.Value, txtSo_Tk.Value, txtMa_Bp.Value, txtMa_Hd.Value, txtMa_Nh_Dt.Value, txtMa_Dt.Value, EZInstance.DefLanguage, CurrencyIndex);

			// Runs after LocalTable and DateTimeString are set.
			base.OnMakeReport();
		}

		/// <summary>
		/// Each filter line is empty when its code is empty. Otherwise it is label + two spaces +
		/// merged name + two spaces + the code in brackets, e.g. code 155 gives "...  (155)".
		/// </summary>
		protected override void OnSendParameters()
		{
			StimulReport["s_DATE_TIME"] = DateTimeString;
			// Calls Value.ToString(), so each search box Value must be non-null when parameters
			// are sent.
			StimulReport["Ten_Tk"] = (string.IsNullOrEmpty(txtSo_Tk.Value.ToString()) == true) ? string.Empty : EZInstance.GetReportString(416) + "  " + EZInstance.MergeReportString(txtTen_Tk.Value, txtSo_Tk.GetFieldData("TEN_TK")) + "  (" + txtSo_Tk.Value + ")";
			StimulReport["Ten_Bp"] = (string.IsNullOrEmpty(txtMa_Bp.Value.ToString()) == true) ? string.Empty : EZInstance.GetReportString(323) + "  " + EZInstance.MergeReportString(txtTen_Bp.Value, txtMa_Bp.GetFieldData("TEN_BP")) + "  (" + txtMa_Bp.Value + ")";
			StimulReport["Ten_Hd"] = (string.IsNullOrEmpty(txtMa_Hd.Value.ToString()) == true) ? string.Empty : EZInstance.GetReportString(324) + "  " + EZInstance.MergeReportString(txtTen_Hd.Value, txtMa_Hd.GetFieldData("TEN_DT_NT")) + "  (" + txtMa_Hd.Value + ")";
			StimulReport["Ten_Nh_Dt"] = (string.IsNullOrEmpty(txtMa_Nh_Dt.Value.ToString()) == true) ? string.Empty : EZInstance.GetReportString(1040) + "  " + EZInstance.MergeReportString(txtTen_Nh_Dt.Value, txtMa_Nh_Dt.GetFieldData("TEN_NH_DT")) + "  (" + txtMa_Nh_Dt.Value + ")";
			StimulReport["Ten_Dt"] = (string.IsNullOrEmpty(txtMa_Dt.Value.ToString()) == true) ? string.Empty : EZInstance.GetReportString(325) + "  " + EZInstance.MergeReportString(txtTen_Dt.Value, txtMa_Dt.GetFieldData("TEN_DT")) + "  (" + txtMa_Dt.Value + ")";
		}

		/// <summary>
		/// Returns early when DontInputData is true. Only UserType 0 goes through the KTH19/NHAP
		/// rights check; other user types skip it.
		/// </summary>
		protected override void OnDeclare()
		{
			// Kham tra quyen khai bao thu cong
			if (EZInstance.DontInputData() == true)
				return;

			// Phan quyen khai bao
			if (EZInstance.UserType == 0)
			{
				// On denial it shows message text 2 and returns, so neither the maker form nor
				// base.OnDeclare runs.
				if (!NorvaVel.NorvaVel.CheckUserRights(EZInstance.UserName,"KTH19","NHAP", 1))
				{
					MessageBox.Show(EZInstance.GetTextString(2), EZInstance.SoftwareName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}

			// Passes the current date Values and the LocalTable from the last build, not a freshly
			// fetched table.
			FormKTH19Maker lForm = new FormKTH19Maker (txtTu_Ngay.Value, txtDen_Ngay.Value, LocalTable);
			// Opened modeless with Show, so base.OnDeclare runs right away rather than after the
			// maker closes.
			lForm.Show ();

			base.OnDeclare ();
		}

		#endregion
		#region Dispose

		/// <summary>
		/// components is released only on an explicit dispose; base.Dispose always runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Designer

		/// <summary>
		/// Creates all filter controls inside ReportContainer.Panel1, with layout suspended and
		/// then resumed. It links each search box to its name box through TextDisplay and sets
		/// SplitterDistance to 200. Initial Values are loaded from the form resources. It also adds
		/// one DynamicFontColorClass with condition "SUM", bold black text on white.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH19Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
			this.txtTen_Tk = new RALNOBEX.Controls.TextControl();
			this.txtSo_Tk = new RALNOBEX.Controls.TextSearch();
			this.lblSo_Tk = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Dt = new RALNOBEX.Controls.TextControl();
			this.txtTen_Nh_Dt = new RALNOBEX.Controls.TextControl();
			this.txtMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Nh_Dt = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Dt = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
			this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
			this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
            this.txtDen_Ngay = new RALNOBEX.Controls.TextDate();
            this.lblDen_Ngay = new RALNOBEX.Controls.LabelControl();
            this.txtTu_Ngay = new RALNOBEX.Controls.TextDate();
            this.lblTu_Ngay = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.txtTen_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nh_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Hd);
            this.ReportContainer.Panel1.Controls.Add(this.lblMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.txtMa_Bp);
            this.ReportContainer.Panel1.Controls.Add(this.lblDen_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.txtDen_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.lblTu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.txtTu_Ngay);
            this.ReportContainer.Panel1.Controls.Add(this.txtSo_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.lblSo_Tk);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // TextValidateLastControl
            // 
            this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            // 
            // txtTen_Tk
            // 
            this.txtTen_Tk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Tk.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Tk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Tk.CheckTextSearched = false;
            this.txtTen_Tk.Enabled = false;
            this.txtTen_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Tk.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Tk.Location = new System.Drawing.Point(229, 45);
            this.txtTen_Tk.Name = "txtTen_Tk";
            this.txtTen_Tk.OldValue = null;
            this.txtTen_Tk.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Tk.TabIndex = 1;
            this.txtTen_Tk.Value = ((object)(resources.GetObject("txtTen_Tk.Value")));
            // 
            // txtSo_Tk
            // 
            this.txtSo_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSo_Tk.CheckTextSearched = false;
            this.txtSo_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSo_Tk.FieldDisplay = "TEN_TK";
            this.txtSo_Tk.FieldName = "";
            this.txtSo_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSo_Tk.FoundIsValid = true;
            this.txtSo_Tk.Location = new System.Drawing.Point(123, 42);
            this.txtSo_Tk.MaxLength = 32;
            this.txtSo_Tk.Name = "txtSo_Tk";
            this.txtSo_Tk.OldValue = null;
            this.txtSo_Tk.Size = new System.Drawing.Size(100, 20);
            this.txtSo_Tk.TabIndex = 2;
            this.txtSo_Tk.TableName = "TAI_KHOAN_COA";
            this.txtSo_Tk.TextDisplay = this.txtTen_Tk;
            this.txtSo_Tk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtSo_Tk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtSo_Tk.Value = ((object)(resources.GetObject("txtSo_Tk.Value")));
            // 
            // lblSo_Tk
            // 
            this.lblSo_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSo_Tk.Location = new System.Drawing.Point(12, 38);
            this.lblSo_Tk.Name = "lblSo_Tk";
            this.lblSo_Tk.Size = new System.Drawing.Size(100, 28);
            this.lblSo_Tk.TabIndex = 87;
            this.lblSo_Tk.Text = "Tài khoản";
            this.lblSo_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTen_Dt
            // 
            this.txtTen_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Dt.CheckTextSearched = false;
            this.txtTen_Dt.Enabled = false;
            this.txtTen_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Dt.Location = new System.Drawing.Point(229, 173);
            this.txtTen_Dt.Name = "txtTen_Dt";
            this.txtTen_Dt.OldValue = null;
            this.txtTen_Dt.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Dt.TabIndex = 3;
            this.txtTen_Dt.Value = ((object)(resources.GetObject("txtTen_Dt.Value")));
            // 
            // txtTen_Nh_Dt
            // 
            this.txtTen_Nh_Dt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Nh_Dt.CheckTextSearched = false;
            this.txtTen_Nh_Dt.Enabled = false;
            this.txtTen_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Nh_Dt.Location = new System.Drawing.Point(229, 142);
            this.txtTen_Nh_Dt.Name = "txtTen_Nh_Dt";
            this.txtTen_Nh_Dt.OldValue = null;
            this.txtTen_Nh_Dt.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Nh_Dt.TabIndex = 5;
            this.txtTen_Nh_Dt.Value = ((object)(resources.GetObject("txtTen_Nh_Dt.Value")));
            // 
            // txtMa_Nh_Dt
            // 
            this.txtMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nh_Dt.CheckTextSearched = false;
            this.txtMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Nh_Dt.EmptyIsValid = true;
            this.txtMa_Nh_Dt.FieldDisplay = "TEN_NH_DT";
            this.txtMa_Nh_Dt.FieldName = "";
            this.txtMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Nh_Dt.FoundIsValid = true;
            this.txtMa_Nh_Dt.Location = new System.Drawing.Point(123, 138);
            this.txtMa_Nh_Dt.MaxLength = 32;
            this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
            this.txtMa_Nh_Dt.OldValue = null;
            this.txtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Nh_Dt.TabIndex = 5;
            this.txtMa_Nh_Dt.TableName = "sys_NhomDoiTuong";
            this.txtMa_Nh_Dt.TextDisplay = this.txtTen_Nh_Dt;
            this.txtMa_Nh_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Nh_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Nh_Dt.Value = ((object)(resources.GetObject("txtMa_Nh_Dt.Value")));
            // 
            // lblMa_Nh_Dt
            // 
            this.lblMa_Nh_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Nh_Dt.Location = new System.Drawing.Point(12, 134);
            this.lblMa_Nh_Dt.Name = "lblMa_Nh_Dt";
            this.lblMa_Nh_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Nh_Dt.TabIndex = 94;
            this.lblMa_Nh_Dt.Text = "Nhóm đối tượng";
            this.lblMa_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMa_Dt
            // 
            this.txtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Dt.CheckTextSearched = false;
            this.txtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Dt.EmptyIsValid = true;
            this.txtMa_Dt.FieldDisplay = "TEN_DT";
            this.txtMa_Dt.FieldName = "";
            this.txtMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Dt.FoundIsValid = true;
            this.txtMa_Dt.Location = new System.Drawing.Point(123, 170);
            this.txtMa_Dt.MaxLength = 32;
            this.txtMa_Dt.Name = "txtMa_Dt";
            this.txtMa_Dt.OldValue = null;
            this.txtMa_Dt.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Dt.TabIndex = 6;
            this.txtMa_Dt.TableName = "DOI_TUONG";
            this.txtMa_Dt.TextDisplay = this.txtTen_Dt;
            this.txtMa_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Dt.Value = ((object)(resources.GetObject("txtMa_Dt.Value")));
            // 
            // lblMa_Dt
            // 
            this.lblMa_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Dt.Location = new System.Drawing.Point(12, 166);
            this.lblMa_Dt.Name = "lblMa_Dt";
            this.lblMa_Dt.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Dt.TabIndex = 94;
            this.lblMa_Dt.Text = "Đối tượng";
            this.lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTen_Hd
            // 
            this.txtTen_Hd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Hd.CheckTextSearched = false;
            this.txtTen_Hd.Enabled = false;
            this.txtTen_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Hd.Location = new System.Drawing.Point(229, 110);
            this.txtTen_Hd.Name = "txtTen_Hd";
            this.txtTen_Hd.OldValue = null;
            this.txtTen_Hd.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Hd.TabIndex = 101;
            this.txtTen_Hd.Value = ((object)(resources.GetObject("txtTen_Hd.Value")));
            // 
            // txtTen_Bp
            // 
            this.txtTen_Bp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
            this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen_Bp.CheckTextSearched = false;
            this.txtTen_Bp.Enabled = false;
            this.txtTen_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
            this.txtTen_Bp.Location = new System.Drawing.Point(229, 78);
            this.txtTen_Bp.Name = "txtTen_Bp";
            this.txtTen_Bp.OldValue = null;
            this.txtTen_Bp.Size = new System.Drawing.Size(458, 13);
            this.txtTen_Bp.TabIndex = 102;
            this.txtTen_Bp.Value = ((object)(resources.GetObject("txtTen_Bp.Value")));
            // 
            // txtMa_Bp
            // 
            this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Bp.CheckTextSearched = false;
            this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Bp.EmptyIsValid = true;
            this.txtMa_Bp.FieldDisplay = "TEN_BP";
            this.txtMa_Bp.FieldName = "";
            this.txtMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Bp.FoundIsValid = true;
            this.txtMa_Bp.Location = new System.Drawing.Point(123, 74);
            this.txtMa_Bp.MaxLength = 32;
            this.txtMa_Bp.Name = "txtMa_Bp";
            this.txtMa_Bp.OldValue = null;
            this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Bp.TabIndex = 3;
            this.txtMa_Bp.TableName = "BO_PHAN";
            this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
            this.txtMa_Bp.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Bp.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Bp.Value = ((object)(resources.GetObject("txtMa_Bp.Value")));
            // 
            // lblMa_Bp
            // 
            this.lblMa_Bp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Bp.Location = new System.Drawing.Point(12, 70);
            this.lblMa_Bp.Name = "lblMa_Bp";
            this.lblMa_Bp.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Bp.TabIndex = 104;
            this.lblMa_Bp.Text = "Bộ phận";
            this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMa_Hd
            // 
            this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Hd.CheckTextSearched = false;
            this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtMa_Hd.EmptyIsValid = true;
            this.txtMa_Hd.FieldDisplay = "Ten_Dt";
            this.txtMa_Hd.FieldName = "";
            this.txtMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMa_Hd.FoundIsValid = true;
            this.txtMa_Hd.Location = new System.Drawing.Point(123, 106);
            this.txtMa_Hd.MaxLength = 32;
            this.txtMa_Hd.Name = "txtMa_Hd";
            this.txtMa_Hd.OldValue = null;
            this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
            this.txtMa_Hd.TabIndex = 4;
            this.txtMa_Hd.TableName = "HOP_DONG";
            this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
            this.txtMa_Hd.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txtMa_Hd.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txtMa_Hd.Value = ((object)(resources.GetObject("txtMa_Hd.Value")));
            // 
            // lblMa_Hd
            // 
            this.lblMa_Hd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMa_Hd.Location = new System.Drawing.Point(12, 102);
            this.lblMa_Hd.Name = "lblMa_Hd";
            this.lblMa_Hd.Size = new System.Drawing.Size(100, 28);
            this.lblMa_Hd.TabIndex = 103;
            this.lblMa_Hd.Text = "Hợp đồng";
            this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDen_Ngay
            // 
            this.txtDen_Ngay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtDen_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDen_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDen_Ngay.Location = new System.Drawing.Point(351, 10);
            this.txtDen_Ngay.Mask = "00/00/0000";
            this.txtDen_Ngay.Name = "txtDen_Ngay";
            this.txtDen_Ngay.OldValue = null;
            this.txtDen_Ngay.Size = new System.Drawing.Size(100, 20);
            this.txtDen_Ngay.TabIndex = 1;
            this.txtDen_Ngay.Value = ((object)(resources.GetObject("txtDen_Ngay.Value")));
            // 
            // lblDen_Ngay
            // 
            this.lblDen_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDen_Ngay.Location = new System.Drawing.Point(245, 6);
            this.lblDen_Ngay.Name = "lblDen_Ngay";
            this.lblDen_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lblDen_Ngay.TabIndex = 97;
            this.lblDen_Ngay.Text = "Đến ngày";
            this.lblDen_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTu_Ngay
            // 
            this.txtTu_Ngay.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtTu_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtTu_Ngay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTu_Ngay.Location = new System.Drawing.Point(123, 10);
            this.txtTu_Ngay.Mask = "00/00/0000";
            this.txtTu_Ngay.Name = "txtTu_Ngay";
            this.txtTu_Ngay.OldValue = null;
            this.txtTu_Ngay.Size = new System.Drawing.Size(100, 20);
            this.txtTu_Ngay.TabIndex = 0;
            this.txtTu_Ngay.Value = ((object)(resources.GetObject("txtTu_Ngay.Value")));
            // 
            // lblTu_Ngay
            // 
            this.lblTu_Ngay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTu_Ngay.Location = new System.Drawing.Point(12, 6);
            this.lblTu_Ngay.Name = "lblTu_Ngay";
            this.lblTu_Ngay.Size = new System.Drawing.Size(100, 28);
            this.lblTu_Ngay.TabIndex = 98;
            this.lblTu_Ngay.Text = "Từ ngày";
            this.lblTu_Ngay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormKTH19Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "SUM";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH19Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
    }
}
