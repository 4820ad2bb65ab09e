/*
 * Builds and shows the KCT04 report from a date range, a report kind and five optional code
 * filters. OnGenerateColumns lays out three column sets (local currency, foreign currency and
 * both), and each entry holds a field name, a caption, a width and a numeric format or null.
 * OnMakeReport checks both dates and saves them to the shared working dates. It then formats the
 * period text and loads rows through KCT04_Get into LocalTable before calling the base class.
 * OnSendParameters passes the period and one heading per filled filter to the Stimulsoft report.
 * The parameterized constructor fills every filter, looks up the display names and runs the report
 * at once, while the default one only seeds the two dates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using static RALNOBEX.PublicClass;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Viewer whose filter boxes sit in ReportContainer.Panel1. Each code search box is paired with
    /// a disabled name box through its TextDisplay property, and it looks up its codes in the table
    /// set by TableName.
    /// </summary>
    public class FormKCT04CNViewer : FormReportViewer
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null, and InitializeComponent never
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Disabled, blue-text name box for the account search box. The parameterized constructor
		/// fills it from the DmtkaZmatk field.
		/// </summary>
		private TextControl TxbAccNumber;
		private TextSearch TxbAccNumberSearch;
		private LabelControl LblAccNumber;
		private TextControl TxbExpName;
		private TextControl TxbPartnerName;
		private TextSearch TxbExpCode;
		private LabelControl LblExpCode;
		private TextSearch TxbPartnerCode;
		private LabelControl LblPartnerCode;
		/// <summary>
		/// Holds the end of the range, going by the code: it is loaded from and saved to
		/// EndWorkingDate and is printed second in DateTimeString.
		/// </summary>
		private TextDate TxbFromDate;
		private LabelControl LblFromDate;
		/// <summary>
		/// Holds the start of the range: it is loaded from and saved to StartWorkingDate, and its
		/// label shares text ID 273 with the first part of DateTimeString.
		/// </summary>
		private TextDate TxbToDate;
		private LabelControl LblToDate;
		private TextControl TxbDepName;
		private TextControl TxbContractName;
		private TextSearch TxbDepCode;
		private LabelControl LblDepCode;
		private TextSearch TxbContract;
		private LabelControl LblContract;
		private LabelControl LblDateRange;
		/// <summary>
		/// Report kind passed unchanged to KCT04_Get. It starts as "1", and its input mask "0"
		/// allows one digit.
		/// </summary>
		private TextOption CnbReportKind;
		private LabelControl LblReportKind;

        /// <summary>
        /// Report Viewer
        /// </summary>
        public FormKCT04CNViewer()
        {
            InitializeComponent();

            // Seeds the range from the shared working dates, which OnMakeReport overwrites on each
            // successful run. A new viewer therefore opens on the last period used.
            TxbToDate.Value = EZInstance.StartWorkingDate;
            TxbFromDate.Value = EZInstance.EndWorkingDate; 

        }

		/// <summary>
		/// Report Viewer
		/// </summary>
        public FormKCT04CNViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp,
                                 object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, object ps_Kieu_BC, int pi_Loai_Tte)
        {
            InitializeComponent();

			// CurrencyIndex must be set before OnMakeReport runs below, because that method passes
			// it to KCT04_Get.
			CurrencyIndex = pi_Loai_Tte;

            // The first date argument becomes the range start and the second the end, matching how
            // OnMakeReport saves them.
            TxbToDate.Value         = pd_Ngay_Ct1;
            TxbFromDate.Value       = pd_Ngay_Ct2;
            CnbReportKind.Value     = ps_Kieu_BC;
            TxbAccNumberSearch.Value = ps_Tk;        
			TxbDepCode.Value		= ps_Ma_Bp;
			TxbContract.Value		= ps_Ma_Hd;
			TxbExpCode.Value		= ps_Ma_Nh_Dt;
            TxbPartnerCode.Value    = ps_Ma_Dt;
			
            // The code boxes are filled first because GetFieldData reads from the row each box has
            // just looked up for its new value.
            TxbAccNumber.Value      = this.TxbAccNumberSearch.GetFieldData("DmtkaZmatk");
			TxbDepName.Value		= this.TxbDepCode.		GetFieldData("BpZmabp"); 			
			TxbContractName.Value	= this.TxbContract.		GetFieldData("HdZmahd"); 			
			TxbExpName.Value		= this.TxbExpCode.		GetFieldData("Nh_DtZmant"); 			
			TxbPartnerName.Value	= this.TxbPartnerCode.	GetFieldData("DttdZmadt"); 			

            // Runs the report straight away, so a caller that passes a full filter set gets
            // results without pressing anything. A non-date argument makes OnMakeReport return
            // early.
            OnMakeReport();
        }

		/// <summary>
		/// Sets up the two language-dependent columns and the three column layouts before the base
		/// class runs.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Clearing first stops repeated calls from adding the two language fields twice.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "FTkNcM1"));
			DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "FTkNcM2"));

			// Local layout with 11 columns: six descriptive columns, four amount columns (NxM1,
			// NxM2, DnM1, DnM2) in LocalAmount format, and FCtNo last.
			LocalColNames = new object[11][];
			LocalColNames[0] = new object[4] { "FTkNc", EZInstance.GetTextString(496, true), "250px", null };
			LocalColNames[1] = new object[4] { "FTkNoM1", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true), "250px", null };
			LocalColNames[2] = new object[4] { "FTkNoM2", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "350px", null };
			LocalColNames[3] = new object[4] { "FTkNcM1", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "350px", null };
			LocalColNames[4] = new object[4] { "FTkNcM2", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "350px", null };
			LocalColNames[5] = new object[4] { "DienGiai", EZInstance.GetTextString(1325, true), "350px", null };
            LocalColNames[6] = new object[4] { "NxM1" , EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), "200px", EZInstance.TextNumericFormat.LocalAmount };
            LocalColNames[7] = new object[4] { "NxM2" , EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), "200px", EZInstance.TextNumericFormat.LocalAmount };
            LocalColNames[8] = new object[4] { "DnM1" , EZInstance.GetTextString(1415, false) + " " + EZInstance.GetTextString(638, true), "200px", EZInstance.TextNumericFormat.LocalAmount };
            LocalColNames[9] = new object[4] { "DnM2" , EZInstance.GetTextString(1415, false) + " " + EZInstance.GetTextString(639, true), "200px", EZInstance.TextNumericFormat.LocalAmount};
			LocalColNames[10]= new object[4]{ "FCtNo" , EZInstance.GetTextString(325, true), "350px", null };

			// Same shape as the local layout, but the four amount fields take the F prefix and the
			// ForeignAmount format.
			ForeignColNames = new object[11][];
			ForeignColNames[0] = new object[4] { "FTkNc", EZInstance.GetTextString(496, true), "250px", null };
			ForeignColNames[1] = new object[4] { "FTkNoM1", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true), "250px", null };
			ForeignColNames[2] = new object[4] { "FTkNoM2", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "350px", null };
			ForeignColNames[3] = new object[4] { "FTkNcM1", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "350px", null };
			ForeignColNames[4] = new object[4] { "FTkNcM2", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "350px", null };
			ForeignColNames[5] = new object[4] { "DienGiai", EZInstance.GetTextString(1325, true), "350px", null };
            ForeignColNames[6] = new object[4] { "FNxM1" , EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), "200px", EZInstance.TextNumericFormat.ForeignAmount };
			ForeignColNames[7] = new object[4] { "FNxM2" , EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), "200px", EZInstance.TextNumericFormat.ForeignAmount };
			ForeignColNames[8] = new object[4] { "FDnM1" , EZInstance.GetTextString(1415, false) + " " + EZInstance.GetTextString(638, true), "200px", EZInstance.TextNumericFormat.ForeignAmount };
			ForeignColNames[9] = new object[4] { "FDnM2" , EZInstance.GetTextString(1415, false) + " " + EZInstance.GetTextString(639, true), "200px", EZInstance.TextNumericFormat.ForeignAmount };
			ForeignColNames[10] = new object[4]{ "FCtNo" , EZInstance.GetTextString(325, true), "350px", null };

			// Both-currency layout with 15 columns (6 + 4 + 4 + 1): the shared six, the local
			// amounts captioned with DefaultCurrency in front, the foreign amounts captioned with
			// text 320 in front, then FCtNo.
			BothCurrColNames = new object[15][];
			BothCurrColNames[0] = new object[4] { "FTkNc", EZInstance.GetTextString(496, true), "250px", null };
			BothCurrColNames[1] = new object[4] { "FTkNoM1", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(284, true), "250px", null };
			BothCurrColNames[2] = new object[4] { "FTkNoM2", EZInstance.GetTextString(495, false) + " " + EZInstance.GetTextString(270, true), "350px", null };
			BothCurrColNames[3] = new object[4] { "FTkNcM1", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(622, true), "350px", null };
			BothCurrColNames[4] = new object[4] { "FTkNcM2", EZInstance.GetTextString(345, false) + " " + EZInstance.GetTextString(623, true), "350px", null };
			BothCurrColNames[5] = new object[4] { "DienGiai", EZInstance.GetTextString(1325, true), "350px", null };
			BothCurrColNames[6] = new object[4] { "NxM1" , EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), "200px", EZInstance.TextNumericFormat.LocalAmount };
			BothCurrColNames[7] = new object[4] { "NxM2" , EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), "200px", EZInstance.TextNumericFormat.LocalAmount };
			BothCurrColNames[8] = new object[4] { "DnM1" , EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1415, false) + " " + EZInstance.GetTextString(638, true), "200px", EZInstance.TextNumericFormat.LocalAmount };
			BothCurrColNames[9] = new object[4] { "DnM2" , EZInstance.DefaultCurrency + " " + EZInstance.GetTextString(1415, false) + " " + EZInstance.GetTextString(639, true), "200px", EZInstance.TextNumericFormat.LocalAmount};
			BothCurrColNames[10]= new object[4]{ "FNxM1" , EZInstance.GetTextString(320,false) + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(638, true), "200px" , EZInstance.TextNumericFormat.ForeignAmount};
			BothCurrColNames[11]= new object[4]{ "FNxM2" , EZInstance.GetTextString(320,false) + " " + EZInstance.GetTextString(464, false) + " " + EZInstance.GetTextString(639, true), "200px" , EZInstance.TextNumericFormat.ForeignAmount};
			BothCurrColNames[12]= new object[4]{ "FDnM1" , EZInstance.GetTextString(320,false) + " " + EZInstance.GetTextString(1415, false) + " " + EZInstance.GetTextString(638, true), "200px", EZInstance.TextNumericFormat.ForeignAmount };
			BothCurrColNames[13]= new object[4]{ "FDnM2" , EZInstance.GetTextString(320,false) + " " + EZInstance.GetTextString(1415, false) + " " + EZInstance.GetTextString(639, true), "200px", EZInstance.TextNumericFormat.ForeignAmount };
			BothCurrColNames[14]= new object[4]{ "FCtNo" , EZInstance.GetTextString(325, true), "350px", null };

			// Called only after all three layouts and the language columns are assigned.
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
            // Storing the range back into the shared working dates makes the next viewer opened
            // with the default constructor start from it. An empty date box makes no report.
            if (!(TxbToDate.Value is DateTime) || !(TxbFromDate.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)TxbToDate.Value;
            EZInstance.EndWorkingDate = (DateTime)TxbFromDate.Value;

			// Builds "label 273: start: label 1322: end", with both dates formatted as dd/MM/yyyy.
			// OnSendParameters sends this string as DateTimeString.
			DateTimeString = EZInstance.GetReportString(273) + ": " +  string.Format("{0:dd/MM/yyyy}",TxbToDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " +  string.Format("{0:dd/MM/yyyy}",TxbFromDate.Value);

			ReportDataAccess oReportDataAccess   = new ReportDataAccess();

            // Sends every filter as its raw Value, so an empty code box reaches the query as it
            // stands. The result replaces LocalTable before the base call.
            LocalTable = oReportDataAccess.KCT04_Get(EZInstance.Subsidiaries, TxbToDate.Value, TxbFromDate.Value,
                                            TxbAccNumberSearch.Value, TxbDepCode.Value, TxbContract.Value,
                                            TxbExpCode.Value, TxbPartnerCode.Value, CnbReportKind.Value, EZInstance.DefLanguage, CurrencyIndex);

	        // The base method runs only after LocalTable holds the fresh rows.
	        base.OnMakeReport();
		    
		}

		/// <summary>
		/// Each Value is turned into a string, and only an empty string counts as "no filter". A
		/// filled filter gives "label: merged names" followed by the line "MaDtNh : code". For
		/// example, an account code yields label 416, the merged account names and then that code.
		/// </summary>
		protected override void OnSendParameters()
		{
			StimulReport["DateTimeString"] = DateTimeString;

			// The account heading merges the name box text with the DmtkaZten field of the row
			// that was looked up.
			if (string.IsNullOrEmpty(TxbAccNumberSearch.Value.ToString()))
				StimulReport["NameString"] = string.Empty; 
			else
				StimulReport["NameString"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(TxbAccNumber.Value,TxbAccNumberSearch.GetFieldData("DmtkaZten")) + "\nMaDtNh : " + TxbAccNumberSearch.Value + "\n";

			// Department heading, built from report string 323, the BpZtenbp field and the
			// department code.
			if (string.IsNullOrEmpty(TxbDepCode.Value.ToString()))
				StimulReport["DeptString"] = string.Empty; 
			else
				StimulReport["DeptString"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(TxbDepName.Value, TxbDepCode.GetFieldData("BpZtenbp")) + "\nMaDtNh : " + TxbDepCode.Value + "\n" ;

			// Contract heading, built from report string 324, the HdZtenhd field and the contract
			// code.
			if (string.IsNullOrEmpty(TxbContract.Value.ToString()))
				StimulReport["ContractString"] = string.Empty; 
			else
				StimulReport["ContractString"] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(TxbContractName.Value, TxbContract.GetFieldData("HdZtenhd")) + "\nMaDtNh : " + TxbContract.Value + "\n" ;

			// Heading for the code in TxbExpCode, built from report string 1040, the Nh_DtZtennh
			// field and the code.
			if (string.IsNullOrEmpty(TxbExpCode.Value.ToString()))
				StimulReport["ExpString"] = string.Empty; 
			else
				StimulReport["ExpString"] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(TxbExpName.Value, TxbExpCode.GetFieldData("Nh_DtZtennh")) + "\nMaDtNh : " + TxbExpCode.Value + "\n";

			// Partner heading, built from report string 325, the DttdZtendt field and the partner
			// code.
			if (string.IsNullOrEmpty(TxbPartnerCode.Value.ToString()))
				StimulReport["PartnerString"] = string.Empty; 
			else
				StimulReport["PartnerString"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(TxbPartnerName.Value, TxbPartnerCode.GetFieldData("DttdZtendt")) + "\nMaDtNh : " + TxbPartnerCode.Value + "\n";

        }

		/// <summary>
		/// Releases this form's container only on an explicit dispose, then always passes the call
		/// on to the base form.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if(disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Creates the filter controls and places them on Panel1. Every code box is uppercased and
		/// limited to 32 characters. Every box except the account box has EmptyIsValid set to true.
		/// The form adds one DynamicFontColors entry with an empty condition and a bold font.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04CNViewer));
			PublicClass.DynamicFontColorClass AD = new PublicClass.DynamicFontColorClass();
			this.TxbAccNumber = new RALNOBEX.Controls.TextControl();
			this.TxbAccNumberSearch = new RALNOBEX.Controls.TextSearch();
			this.LblAccNumber = new RALNOBEX.Controls.LabelControl();
			this.TxbPartnerName = new RALNOBEX.Controls.TextControl();
			this.TxbPartnerCode = new RALNOBEX.Controls.TextSearch();
			this.LblPartnerCode = new RALNOBEX.Controls.LabelControl();
			this.LblExpCode = new RALNOBEX.Controls.LabelControl();
			this.TxbExpCode = new RALNOBEX.Controls.TextSearch();
			this.TxbExpName = new RALNOBEX.Controls.TextControl();
			this.TxbFromDate = new RALNOBEX.Controls.TextDate();
			this.LblFromDate = new RALNOBEX.Controls.LabelControl();
			this.TxbToDate = new RALNOBEX.Controls.TextDate();
			this.LblToDate = new RALNOBEX.Controls.LabelControl();
			this.TxbDepName = new RALNOBEX.Controls.TextControl();
			this.TxbContractName = new RALNOBEX.Controls.TextControl();
			this.TxbDepCode = new RALNOBEX.Controls.TextSearch();
			this.LblDepCode = new RALNOBEX.Controls.LabelControl();
			this.TxbContract = new RALNOBEX.Controls.TextSearch();
			this.LblContract = new RALNOBEX.Controls.LabelControl();
			this.LblDateRange = new RALNOBEX.Controls.LabelControl();
			this.CnbReportKind = new RALNOBEX.Controls.TextOption();
			this.LblReportKind = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.LblDateRange);
			this.ReportContainer.Panel1.Controls.Add(this.TxbDepName);
			this.ReportContainer.Panel1.Controls.Add(this.CnbReportKind);
			this.ReportContainer.Panel1.Controls.Add(this.LblReportKind);
			this.ReportContainer.Panel1.Controls.Add(this.TxbContractName);
			this.ReportContainer.Panel1.Controls.Add(this.TxbDepCode);
			this.ReportContainer.Panel1.Controls.Add(this.LblDepCode);
			this.ReportContainer.Panel1.Controls.Add(this.TxbContract);
			this.ReportContainer.Panel1.Controls.Add(this.LblContract);
			this.ReportContainer.Panel1.Controls.Add(this.TxbFromDate);
			this.ReportContainer.Panel1.Controls.Add(this.LblFromDate);
			this.ReportContainer.Panel1.Controls.Add(this.TxbToDate);
			this.ReportContainer.Panel1.Controls.Add(this.LblToDate);
			this.ReportContainer.Panel1.Controls.Add(this.TxbExpName);
			this.ReportContainer.Panel1.Controls.Add(this.TxbPartnerName);
			this.ReportContainer.Panel1.Controls.Add(this.TxbExpCode);
			this.ReportContainer.Panel1.Controls.Add(this.LblExpCode);
			this.ReportContainer.Panel1.Controls.Add(this.TxbPartnerCode);
			this.ReportContainer.Panel1.Controls.Add(this.LblPartnerCode);
			this.ReportContainer.Panel1.Controls.Add(this.TxbAccNumber);
			this.ReportContainer.Panel1.Controls.Add(this.TxbAccNumberSearch);
			this.ReportContainer.Panel1.Controls.Add(this.LblAccNumber);
			this.ReportContainer.SplitterDistance = 200;
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			// 
			// TxbAccNumber
			// 
			this.TxbAccNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right));
			this.TxbAccNumber.BackColor = System.Drawing.SystemColors.Control;
			this.TxbAccNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxbAccNumber.CheckTextSearched = false;
			this.TxbAccNumber.Enabled = false;
			this.TxbAccNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxbAccNumber.ForeColor = System.Drawing.Color.Blue;
			this.TxbAccNumber.Location = new System.Drawing.Point(229, 46);
			this.TxbAccNumber.Name = "TxbAccNumber";
			this.TxbAccNumber.OldValue = null;
			this.TxbAccNumber.Size = new System.Drawing.Size(458, 13);
			this.TxbAccNumber.TabIndex = 1;
			this.TxbAccNumber.Value = resources.GetObject("TxbAccNumber.Value");
			// 
			// TxbAccNumberSearch
			// 
			this.TxbAccNumberSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxbAccNumberSearch.CheckTextSearched = false;
			this.TxbAccNumberSearch.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxbAccNumberSearch.FieldDisplay = "DmtkaZmatk";
			this.TxbAccNumberSearch.FieldName = "";
			this.TxbAccNumberSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxbAccNumberSearch.FoundIsValid = true;
			this.TxbAccNumberSearch.Location = new System.Drawing.Point(123, 42);
			this.TxbAccNumberSearch.MaxLength = 32;
			this.TxbAccNumberSearch.Name = "TxbAccNumberSearch";
			this.TxbAccNumberSearch.OldValue = null;
			this.TxbAccNumberSearch.Size = new System.Drawing.Size(100, 20);
			this.TxbAccNumberSearch.TabIndex = 3;
			this.TxbAccNumberSearch.TableName = "Dmtka";
			this.TxbAccNumberSearch.TextDisplay = this.TxbAccNumber;
			this.TxbAccNumberSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxbAccNumberSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxbAccNumberSearch.Value = resources.GetObject("TxbAccNumberSearch.Value");
			// 
			// LblAccNumber
			// 
			this.LblAccNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.LblAccNumber.Location = new System.Drawing.Point(12, 38);
			this.LblAccNumber.Name = "LblAccNumber";
			this.LblAccNumber.Size = new System.Drawing.Size(100, 28);
			this.LblAccNumber.TabIndex = 87;
			this.LblAccNumber.Text = "Tài khoản:";
			this.LblAccNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblAccNumber.TextStringID = 416;
			// 
			// TxbPartnerName
			// 
			this.TxbPartnerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right));
			this.TxbPartnerName.BackColor = System.Drawing.SystemColors.Control;
			this.TxbPartnerName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxbPartnerName.CheckTextSearched = false;
			this.TxbPartnerName.Enabled = false;
			this.TxbPartnerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxbPartnerName.ForeColor = System.Drawing.Color.Blue;
			this.TxbPartnerName.Location = new System.Drawing.Point(229, 174);
			this.TxbPartnerName.Name = "TxbPartnerName";
			this.TxbPartnerName.OldValue = null;
			this.TxbPartnerName.Size = new System.Drawing.Size(458, 13);
			this.TxbPartnerName.TabIndex = 3;
			this.TxbPartnerName.Value = resources.GetObject("TxbPartnerName.Value");
			// 
			// TxbPartnerCode
			// 
			this.TxbPartnerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxbPartnerCode.CheckTextSearched = false;
			this.TxbPartnerCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxbPartnerCode.EmptyIsValid = true;
			this.TxbPartnerCode.FieldDisplay = "DttdZmadt";
			this.TxbPartnerCode.FieldName = "";
			this.TxbPartnerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxbPartnerCode.FoundIsValid = true;
			this.TxbPartnerCode.Location = new System.Drawing.Point(123, 170);
			this.TxbPartnerCode.MaxLength = 32;
			this.TxbPartnerCode.Name = "TxbPartnerCode";
			this.TxbPartnerCode.OldValue = null;
			this.TxbPartnerCode.Size = new System.Drawing.Size(100, 20);
			this.TxbPartnerCode.TabIndex = 7;
			this.TxbPartnerCode.TableName = "DtTu";
			this.TxbPartnerCode.TextDisplay = this.TxbPartnerName;
			this.TxbPartnerCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxbPartnerCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxbPartnerCode.Value = resources.GetObject("TxbPartnerCode.Value");
			// 
			// LblPartnerCode
			// 
			this.LblPartnerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.LblPartnerCode.Location = new System.Drawing.Point(12, 166);
			this.LblPartnerCode.Name = "LblPartnerCode";
			this.LblPartnerCode.Size = new System.Drawing.Size(100, 28);
			this.LblPartnerCode.TabIndex = 94;
			this.LblPartnerCode.Text = "Đối tượng TĐ";
			this.LblPartnerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblPartnerCode.TextStringID = 325;
			// 
			// LblExpCode
			// 
			this.LblExpCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.LblExpCode.Location = new System.Drawing.Point(12, 134);
			this.LblExpCode.Name = "LblExpCode";
			this.LblExpCode.Size = new System.Drawing.Size(100, 28);
			this.LblExpCode.TabIndex = 94;
			this.LblExpCode.Text = "Đối tượng thu chi";
			this.LblExpCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblExpCode.TextStringID = 1040;
			// 
			// TxbExpCode
			// 
			this.TxbExpCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxbExpCode.CheckTextSearched = false;
			this.TxbExpCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxbExpCode.EmptyIsValid = true;
			this.TxbExpCode.FieldDisplay = "Nh_DtZmant";
			this.TxbExpCode.FieldName = "";
			this.TxbExpCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxbExpCode.FoundIsValid = true;
			this.TxbExpCode.Location = new System.Drawing.Point(123, 138);
			this.TxbExpCode.MaxLength = 32;
			this.TxbExpCode.Name = "TxbExpCode";
			this.TxbExpCode.OldValue = null;
			this.TxbExpCode.Size = new System.Drawing.Size(100, 20);
			this.TxbExpCode.TabIndex = 6;
			this.TxbExpCode.TableName = "Nh_Dt_TC";
			this.TxbExpCode.TextDisplay = this.TxbExpName;
			this.TxbExpCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxbExpCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxbExpCode.Value = resources.GetObject("TxbExpCode.Value");
			// 
			// TxbExpName
			// 
			this.TxbExpName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right));
			this.TxbExpName.BackColor = System.Drawing.SystemColors.Control;
			this.TxbExpName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxbExpName.CheckTextSearched = false;
			this.TxbExpName.Enabled = false;
			this.TxbExpName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxbExpName.ForeColor = System.Drawing.Color.Blue;
			this.TxbExpName.Location = new System.Drawing.Point(229, 142);
			this.TxbExpName.Name = "TxbExpName";
			this.TxbExpName.OldValue = null;
			this.TxbExpName.Size = new System.Drawing.Size(458, 13);
			this.TxbExpName.TabIndex = 5;
			this.TxbExpName.Value = resources.GetObject("TxbExpName.Value");
			// 
			// TxbFromDate
			// 
			this.TxbFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TxbFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxbFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TxbFromDate.Location = new System.Drawing.Point(351, 10);
			this.TxbFromDate.Mask = "";
			this.TxbFromDate.Name = "TxbFromDate";
			this.TxbFromDate.OldValue = null;
			this.TxbFromDate.Size = new System.Drawing.Size(100, 20);
			this.TxbFromDate.TabIndex = 1;
			this.TxbFromDate.Value = resources.GetObject("TxbFromDate.Value");
			// 
			// LblFromDate
			// 
			this.LblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.LblFromDate.Location = new System.Drawing.Point(245, 6);
			this.LblFromDate.Name = "LblFromDate";
			this.LblFromDate.Size = new System.Drawing.Size(100, 28);
			this.LblFromDate.TabIndex = 97;
			this.LblFromDate.Text = "Đến ngày";
			this.LblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LblFromDate.TextStringID = 272;
			// 
			// TxbToDate
			// 
			this.TxbToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TxbToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxbToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TxbToDate.Location = new System.Drawing.Point(123, 10);
			this.TxbToDate.Mask = "";
			this.TxbToDate.Name = "TxbToDate";
			this.TxbToDate.OldValue = null;
			this.TxbToDate.Size = new System.Drawing.Size(100, 20);
			this.TxbToDate.TabIndex = 0;
			this.TxbToDate.Value = resources.GetObject("TxbToDate.Value");
			// 
			// LblToDate
			// 
			this.LblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.LblToDate.Location = new System.Drawing.Point(12, 6);
			this.LblToDate.Name = "LblToDate";
			this.LblToDate.Size = new System.Drawing.Size(100, 28);
			this.LblToDate.TabIndex = 98;
			this.LblToDate.Text = "Từ ngày";
			this.LblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblToDate.TextStringID = 273;
			// 
			// TxbDepName
			// 
			this.TxbDepName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right));
			this.TxbDepName.BackColor = System.Drawing.SystemColors.Control;
			this.TxbDepName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxbDepName.CheckTextSearched = false;
			this.TxbDepName.Enabled = false;
			this.TxbDepName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxbDepName.ForeColor = System.Drawing.Color.Blue;
			this.TxbDepName.Location = new System.Drawing.Point(229, 78);
			this.TxbDepName.Name = "TxbDepName";
			this.TxbDepName.OldValue = null;
			this.TxbDepName.Size = new System.Drawing.Size(458, 13);
			this.TxbDepName.TabIndex = 102;
			this.TxbDepName.Value = resources.GetObject("TxbDepName.Value");
			// 
			// TxbContractName
			// 
			this.TxbContractName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            |System.Windows.Forms.AnchorStyles.Right));
			this.TxbContractName.BackColor = System.Drawing.SystemColors.Control;
			this.TxbContractName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TxbContractName.CheckTextSearched = false;
			this.TxbContractName.Enabled = false;
			this.TxbContractName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxbContractName.ForeColor = System.Drawing.Color.Blue;
			this.TxbContractName.Location = new System.Drawing.Point(229, 110);
			this.TxbContractName.Name = "TxbContractName";
			this.TxbContractName.OldValue = null;
			this.TxbContractName.Size = new System.Drawing.Size(458, 13);
			this.TxbContractName.TabIndex = 101;
			this.TxbContractName.Value = resources.GetObject("TxbContractName.Value");
			// 
			// TxbDepCode
			// 
			this.TxbDepCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxbDepCode.CheckTextSearched = false;
			this.TxbDepCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxbDepCode.EmptyIsValid = true;
			this.TxbDepCode.FieldDisplay = "BpZmabp";
			this.TxbDepCode.FieldName = "";
			this.TxbDepCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxbDepCode.FoundIsValid = true;
			this.TxbDepCode.Location = new System.Drawing.Point(123, 74);
			this.TxbDepCode.MaxLength = 32;
			this.TxbDepCode.Name = "TxbDepCode";
			this.TxbDepCode.OldValue = null;
			this.TxbDepCode.Size = new System.Drawing.Size(100, 20);
			this.TxbDepCode.TabIndex = 4;
			this.TxbDepCode.TableName = "Bp";
			this.TxbDepCode.TextDisplay = this.TxbDepName;
			this.TxbDepCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxbDepCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxbDepCode.Value = resources.GetObject("TxbDepCode.Value");
			// 
			// LblDepCode
			// 
			this.LblDepCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.LblDepCode.Location = new System.Drawing.Point(12, 70);
			this.LblDepCode.Name = "LblDepCode";
			this.LblDepCode.Size = new System.Drawing.Size(100, 28);
			this.LblDepCode.TabIndex = 104;
			this.LblDepCode.Text = "Bộ phận";
			this.LblDepCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblDepCode.TextStringID = 323;
			// 
			// TxbContract
			// 
			this.TxbContract.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TxbContract.CheckTextSearched = false;
			this.TxbContract.DisabledForeColor = System.Drawing.Color.Empty;
			this.TxbContract.EmptyIsValid = true;
			this.TxbContract.FieldDisplay = "HdZmahd";
			this.TxbContract.FieldName = "";
			this.TxbContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TxbContract.FoundIsValid = true;
			this.TxbContract.Location = new System.Drawing.Point(123, 106);
			this.TxbContract.MaxLength = 32;
			this.TxbContract.Name = "TxbContract";
			this.TxbContract.OldValue = null;
			this.TxbContract.Size = new System.Drawing.Size(100, 20);
			this.TxbContract.TabIndex = 5;
			this.TxbContract.TableName = "HopDong";
			this.TxbContract.TextDisplay = this.TxbContractName;
			this.TxbContract.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TxbContract.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TxbContract.Value = resources.GetObject("TxbContract.Value");
			// 
			// LblContract
			// 
			this.LblContract.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.LblContract.Location = new System.Drawing.Point(12, 102);
			this.LblContract.Name = "LblContract";
			this.LblContract.Size = new System.Drawing.Size(100, 28);
			this.LblContract.TabIndex = 103;
			this.LblContract.Text = "Hợp đồng";
			this.LblContract.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblContract.TextStringID = 324;
			// 
			// LblDateRange
			// 
			this.LblDateRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.LblDateRange.ForeColor = System.Drawing.Color.Blue;
			this.LblDateRange.Location = new System.Drawing.Point(612, 6);
			this.LblDateRange.Name = "LblDateRange";
			this.LblDateRange.Size = new System.Drawing.Size(241, 28);
			this.LblDateRange.TabIndex = 116;
			this.LblDateRange.Text = "mm/yyyy - mm/yyyy";
			this.LblDateRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblDateRange.TextStringID = 1776;
			// 
			// CnbReportKind
			// 
			this.CnbReportKind.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.CnbReportKind.CheckTextSearched = false;
			this.CnbReportKind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.CnbReportKind.InputMask = "0";
			this.CnbReportKind.Location = new System.Drawing.Point(584, 10);
			this.CnbReportKind.Name = "CnbReportKind";
			this.CnbReportKind.OldValue = null;
			this.CnbReportKind.Size = new System.Drawing.Size(22, 20);
			this.CnbReportKind.TabIndex = 2;
			this.CnbReportKind.Text = "1";
			this.CnbReportKind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.CnbReportKind.Value = "1";
			// 
			// LblReportKind
			// 
			this.LblReportKind.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.LblReportKind.Location = new System.Drawing.Point(478, 6);
			this.LblReportKind.Name = "LblReportKind";
			this.LblReportKind.Size = new System.Drawing.Size(100, 28);
			this.LblReportKind.TabIndex = 115;
			this.LblReportKind.Text = "Kiểu báo cáo";
			this.LblReportKind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LblReportKind.TextStringID = 1474;
			// 
			// FormKCT04CNViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			AD.DynamicBackColor = System.Drawing.Color.White;
			AD.DynamicFontColor = System.Drawing.Color.Black;
			AD.DynamicFontColorCondition = "";
			AD.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(AD);
			this.Name = "FormKCT04CNViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	} 
}
