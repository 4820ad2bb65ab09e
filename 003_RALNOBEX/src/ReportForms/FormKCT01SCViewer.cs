/*
 * Shows the KCT01SC report in the shared report-viewer form. Filter boxes for account, counter
 * account, two object codes, a one-letter option and a date range feed a single data call, and the
 * base viewer renders the table it returns. Both constructors run the designer setup first. The
 * parameterized one then fills every filter and builds the report at once, while the parameterless
 * one only seeds the dates. OnMakeReport writes the chosen dates back into EZInstance, and
 * OnSendParameters reads the same boxes again to fill the header parameters.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Microsoft.Office.Interop.Excel;
using _Excel = Microsoft.Office.Interop.Excel;

using System.Drawing;
using RALNOBEX.Controls;
using RALNOBEX;
using NorvaVel;

using NorvaVel.OTHERS;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Print;

using KEYPAR = NorvaVel.PublicClass.KeyParam;

namespace RALNOBEX.ReportForms
{	
	/// <summary>
	/// Overrides the viewer's hooks: columns in OnGenerateColumns, data in OnMakeReport and header
	/// values in OnSendParameters.
	/// </summary>
	public class FormKCT01SCViewer : RALNOBEX.Controls.FormReportViewer
	{
		IContainer components;
        /// <summary>
        /// Voucher type sent to KCT01SC_Get. Only the parameterized constructor sets it, so a form
        /// built without arguments always queries with string.Empty.
        /// </summary>
        private object m_Ma_Ct = string.Empty;
        private LabelControl lbl_Loai_Tte;
        private TextOption txt_Loai_Tte;
        /// <summary>
        /// Read-only description boxes. Each search box below names one of them as its TextDisplay,
        /// and the parameterized constructor also writes them directly.
        /// </summary>
        private TextControl v_Ma_Tk_Def;
        private TextControl v_Ma_Tk_Du_Def;
        private TextSearch txt_Ma_Tk;
        private TextSearch txt_Ma_Tk_Du;
        private LabelControl lbl_Ma_Tk;
        private LabelControl lbl_Ma_Tk_Du;
        private LabelControl lbl_No_Co;
        private LabelControl lbl_Ma_Dt;
        private TextControl v_Ma_Dt_Def;
        private TextControl v_Ma_Dt_Du_Def;
        private TextSearch txt_Ma_Dt;
        private LabelControl lbl_Ma_Dt_Du;
        private TextSearch txt_Ma_Dt_Du;
        private LabelControl lbl_Ngay_Ct2;
        private TextDate txt_Ngay_Ct2;
        private LabelControl lbl_Ngay_Ct1;
        private TextDate txt_Ngay_Ct1;

		/// <summary>
		/// Starts from the current EZInstance working period and builds nothing until the base
		/// viewer asks.
		/// </summary>
		public FormKCT01SCViewer()
		{
			InitializeComponent();
            txt_Ngay_Ct1.Value = this.EZInstance.StartWorkingDate;
            txt_Ngay_Ct2.Value = this.EZInstance.EndWorkingDate;
		}
        
        /// <summary>
        /// ps_No_Co goes into txt_Loai_Tte and pi_Loai_Tte into CurrencyIndex. The other filters
        /// map by name.
        /// </summary>
        public FormKCT01SCViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Ct, object ps_Tk, object ps_Tk_Du, object ps_No_Co, object ps_Ma_Dt, object ps_Ma_Dt_Du, int pi_Loai_Tte)
        {
            InitializeComponent();

            CurrencyIndex = pi_Loai_Tte;
            m_Ma_Ct = ps_Ma_Ct;
            txt_Ngay_Ct1.Value = pd_Ngay_Ct1;
            txt_Ngay_Ct2.Value = pd_Ngay_Ct2;
            txt_Ma_Tk.Value = ps_Tk;
            txt_Ma_Tk_Du.Value = ps_Tk_Du;
            txt_Loai_Tte.Value = ps_No_Co;
            txt_Ma_Dt.Value = ps_Ma_Dt;
            txt_Ma_Dt_Du.Value = ps_Ma_Dt_Du;

            // Reads the name column of the record each code now selects, so codes assigned in code
            // still show their names.
            v_Ma_Tk_Def.Value = txt_Ma_Tk.GetFieldData("Ten_Tk");
            v_Ma_Tk_Du_Def.Value = txt_Ma_Tk_Du.GetFieldData("Ten_Tk");
            v_Ma_Dt_Def.Value = txt_Ma_Dt.GetFieldData("Ten_Dt");
            v_Ma_Dt_Du_Def.Value = txt_Ma_Dt_Du.GetFieldData("Ten_Dt");

            // Builds the report immediately, so the form opens already filled.
            OnMakeReport();
        }

		protected override void OnGenerateColumns()
        {      			
            // Cleared first so repeated calls don't add duplicate language fields.
            DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Nt_Ps_Nop_Vnd"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Nt_Ps_Nop_Usd"));
					
            //USD and VND
            LocalColNames = new object[][] 
							{
								new object[] { KEYPAR.MA_CT, EZInstance.GetTextString(496, true), "Width=* Align=Center", null },					
								new object[] { KEYPAR.NGAY_CT, EZInstance.GetTextString(495) + "_" + EZInstance.GetTextString(284, true), "Width=* Align=Center", null },					
								new object[] { KEYPAR.SO_CT, EZInstance.GetTextString(495) + "_" + EZInstance.GetTextString(270, true), "Width=* Align=Left", null },					
								new object[] { "Nt_Ps_Nop_Vnd", EZInstance.GetTextString(345) + "_" + EZInstance.GetTextString(622, true), "Width=* Align=Left", null },					
								new object[] { "Nt_Ps_Nop_Usd", EZInstance.GetTextString(345)+ "_" + EZInstance.GetTextString(623, true), "Width=* Align=Left", null },	
								new object[] { KEYPAR.DIEN_GIAI, EZInstance.GetTextString(417, true), "Width=* Align=Left", null },					
								new object[] { "Nt_Du_Vnd", EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(638, true), "Width=* Align=Right", EZInstance.TextNumericFormat.LocalAmount },					
								new object[] { "Nt_Du_Usd",  EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(639, true), "Width=* Align=Right", EZInstance.TextNumericFormat.LocalAmount },	
							};	
			
			// Same columns as the local layout, but both balance columns use the ForeignAmount
			// format.
			ForeignColNames = new object[][] 
							{
								new object[] { KEYPAR.MA_CT, EZInstance.GetTextString(496, true), "Width=* Align=Center", null },					
								new object[] { KEYPAR.NGAY_CT, EZInstance.GetTextString(495) + "_" + EZInstance.GetTextString(284, true), "Width=* Align=Center", null },					
								new object[] { KEYPAR.SO_CT, EZInstance.GetTextString(495) + "_" + EZInstance.GetTextString(270, true), "Width=* Align=Left", null },					
								new object[] { "Nt_Ps_Nop_Vnd", EZInstance.GetTextString(345) + "_" + EZInstance.GetTextString(622, true), "Width=* Align=Left", null },					
								new object[] { "Nt_Ps_Nop_Usd", EZInstance.GetTextString(345)+ "_" + EZInstance.GetTextString(623, true), "Width=* Align=Left", null },
								new object[] { KEYPAR.DIEN_GIAI, EZInstance.GetTextString(417, true), "Width=* Align=Left", null },					
								new object[] { "Nt_Du_Vnd", EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(638, true), "Width=* Align=Right", EZInstance.TextNumericFormat.ForeignAmount },					
								new object[] { "Nt_Du_Usd", EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(639, true), "Width=* Align=Right", EZInstance.TextNumericFormat.ForeignAmount }												
							};	
						
			// Ten columns. Nt_Du_Vnd and Nt_Du_Usd each appear twice: once with the LocalAmount
			// format and a DefaultCurrency prefix, and once with the ForeignAmount format and text
			// 320 as prefix.
			BothCurrColNames = new object[][] 
							{
								new object[] { KEYPAR.MA_CT, EZInstance.GetTextString(496, true), "Width=* Align=Center", null },
                                new object[] { KEYPAR.NGAY_CT, EZInstance.GetTextString(495) + "_" + EZInstance.GetTextString(284, true), "Width=* Align=Center", null },
                                new object[] { KEYPAR.SO_CT, EZInstance.GetTextString(495) + "_" + EZInstance.GetTextString(270, true), "Width=* Align=Left", null },
								new object[] { "Nt_Ps_Nop_Vnd", EZInstance.GetTextString(345) + "_" + EZInstance.GetTextString(622, true), "Width=* Align=Left", null },					
								new object[] { "Nt_Ps_Nop_Usd", EZInstance.GetTextString(345)+ "_" + EZInstance.GetTextString(623, true), "Width=* Align=Left", null },	
								new object[] { KEYPAR.DIEN_GIAI, EZInstance.GetTextString(417, true), "Width=* Align=Left", null },	
								new object[] { "Nt_Du_Vnd", EZInstance.DefaultCurrency + "_" + EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(638, true),
									"Width=* Align=Right", EZInstance.TextNumericFormat.LocalAmount },				
								new object[] { "Nt_Du_Usd", EZInstance.DefaultCurrency + "_" + EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(639, true),
									"Width=* Align=Right", EZInstance.TextNumericFormat.LocalAmount },
                                new object[] { "Nt_Du_Vnd", EZInstance.GetTextString(320, false) + "_" + EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(638, true),
									"Width=* Align=Right", EZInstance.TextNumericFormat.ForeignAmount },				
								new object[] { "Nt_Du_Usd", EZInstance.GetTextString(320, false) + "_" + EZInstance.GetTextString(464, false) + "_" + EZInstance.GetTextString(639, true),
									"Width=* Align=Right", EZInstance.TextNumericFormat.ForeignAmount }											
							};		
			
			// Called last, because the base reads the arrays assigned above.
			base.OnGenerateColumns();
		}
		
		protected override void OnMakeReport()
		{
			// The unboxing casts need a DateTime in each date box; any other value throws here
			// before any data is fetched. Writing back changes the shared EZInstance period, so
			// the parameterless constructor of a later form starts from these dates.
			this.EZInstance.StartWorkingDate = (DateTime)txt_Ngay_Ct1.Value;
			this.EZInstance.EndWorkingDate = (DateTime)txt_Ngay_Ct2.Value;

			// The quoted slashes print a literal '/' whatever the culture's date separator is,
			// giving two-digit day, two-digit month and four-digit year.
			DateTimeString =  this.EZInstance.GetReportString(273) + "_" + string.Format("{0:dd'/'MM'/'yyyy}", txt_Ngay_Ct1.Value)  + "_" + this.EZInstance.GetReportString(1322) + "_" + string.Format("{0:dd'/'MM'/'yyyy}", txt_Ngay_Ct2.Value);

            NorvaVel.ReportDataAccess obj = new NorvaVel.ReportDataAccess();

            // LocalTable must be set before base.OnMakeReport runs. The slot after the two dates
            // holds the voucher type, empty unless one was given to the constructor.
            LocalTable = obj.KCT01SC_Get(this.EZInstance.Subsidiaries,
                                       txt_Ngay_Ct1.Value,
                                       txt_Ngay_Ct2.Value,
                                       m_Ma_Ct,
                                       txt_Ma_Tk.Value,
                                       txt_Ma_Tk_Du.Value,
                                       txt_Loai_Tte.Value,
                                       txt_Ma_Dt.Value,
                                       txt_Ma_Dt_Du.Value,
                                       this.EZInstance.DefLanguage,
                                       CurrencyIndex
                                       );

            // Runs only after LocalTable holds the fresh result.
            base.OnMakeReport();
		}
		
		protected override void OnSendParameters()
		{			
            // DateTimeString comes from OnMakeReport, so that method must have run before
            // parameters are sent.
            StimulReport["ParamTieuDe2"] = DateTimeString;
            // Built from a caption, the merged description and name, and the code in parentheses.
            // The account line is sent even when no account is given.
            StimulReport["ParamThongTin1"] = this.EZInstance.GetReportString(416) + "_:_" + this.EZInstance.MergeReportString(v_Ma_Tk_Def.Value, txt_Ma_Tk.GetFieldData(KEYPAR.TEN_TK)) + "_(" + txt_Ma_Tk.Value + ")";

            // The object, counter-account and counter-object lines are assigned only when their
            // box is non-empty. Otherwise this method leaves those parameters untouched.
            if (!string.IsNullOrEmpty(txt_Ma_Dt.Value.ToString()))
                StimulReport["ParamThongTin2"] = this.EZInstance.GetReportString(325) + "_:_" + this.EZInstance.MergeReportString(v_Ma_Dt_Def.Value, txt_Ma_Dt.GetFieldData(KEYPAR.TEN_DT)) + "_(" + txt_Ma_Dt.Value + ")";

            if (!string.IsNullOrEmpty(txt_Ma_Tk_Du.Value.ToString()))
                StimulReport["ParamThongTin3"] = this.EZInstance.GetReportString(417) + "_:_" + this.EZInstance.MergeReportString(v_Ma_Tk_Du_Def.Value, txt_Ma_Tk_Du.GetFieldData(KEYPAR.TEN_TK)) + "_(" + txt_Ma_Tk_Du.Value + ")";

            if (!string.IsNullOrEmpty(txt_Ma_Dt_Du.Value.ToString()))
                StimulReport["ParamThongTin4"] = this.EZInstance.GetReportString(1335) + "_:_" + this.EZInstance.MergeReportString(v_Ma_Dt_Du_Def.Value, txt_Ma_Dt_Du.GetFieldData(KEYPAR.TEN_DT)) + "_(" + txt_Ma_Dt_Du.Value + ")";

        }

		protected override void Dispose( bool disposing )
		{
			// components is checked for null because this class never assigns it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout for the filter panel. Labels take their text from TextStringID. The
		/// account search boxes look up table ALTK and the object boxes ALTT, each showing its name
		/// in a linked description box. txt_Ma_Tk is the only search box without EmptyIsValid set
		/// to true. txt_Loai_Tte starts as "X". One dynamic font rule makes rows bold black on
		/// white when the condition LocalCurr+'_'+ForeignCurr='VND_USD' holds.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT01SCViewer));
            PublicClass.DynamicFontColorClass objFontColorClass = new PublicClass.DynamicFontColorClass();
            this.lbl_Loai_Tte = new RALNOBEX.Controls.LabelControl();
            this.txt_Loai_Tte = new RALNOBEX.Controls.TextOption();
            this.v_Ma_Tk_Def = new RALNOBEX.Controls.TextControl();
            this.v_Ma_Tk_Du_Def = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Tk = new RALNOBEX.Controls.TextSearch();
            this.txt_Ma_Tk_Du = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_Tk = new RALNOBEX.Controls.LabelControl();
            this.lbl_Ma_Tk_Du = new RALNOBEX.Controls.LabelControl();
            this.lbl_No_Co = new RALNOBEX.Controls.LabelControl();
            this.lbl_Ma_Dt = new RALNOBEX.Controls.LabelControl();
            this.v_Ma_Dt_Du_Def = new RALNOBEX.Controls.TextControl();
            this.txt_Ma_Dt = new RALNOBEX.Controls.TextSearch();
            this.lbl_Ma_Dt_Du = new RALNOBEX.Controls.LabelControl();
            this.txt_Ma_Dt_Du = new RALNOBEX.Controls.TextSearch();
            this.v_Ma_Dt_Def = new RALNOBEX.Controls.TextControl();
            this.txt_Ngay_Ct2 = new RALNOBEX.Controls.TextDate();
            this.lbl_Ngay_Ct2 = new RALNOBEX.Controls.LabelControl();
            this.txt_Ngay_Ct1 = new RALNOBEX.Controls.TextDate();
            this.lbl_Ngay_Ct1 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportOption
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ngay_Ct2);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ngay_Ct1);
            this.ReportContainer.Panel1.Controls.Add(this.v_Ma_Dt_Du_Def);
            this.ReportContainer.Panel1.Controls.Add(this.v_Ma_Dt_Def);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Dt_Du);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ma_Dt_Du);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ma_Dt);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Loai_Tte);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Loai_Tte);
            this.ReportContainer.Panel1.Controls.Add(this.v_Ma_Tk_Du_Def);
            this.ReportContainer.Panel1.Controls.Add(this.v_Ma_Tk_Def);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Tk_Du);
            this.ReportContainer.Panel1.Controls.Add(this.txt_Ma_Tk);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ma_Tk_Du);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_No_Co);
            this.ReportContainer.Panel1.Controls.Add(this.lbl_Ma_Tk);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // lbl_Loai_Tte
            // 
            this.lbl_Loai_Tte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Loai_Tte.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Loai_Tte.Location = new System.Drawing.Point(151, 70);
            this.lbl_Loai_Tte.Name = "lbl_Loai_Tte";
            this.lbl_Loai_Tte.Size = new System.Drawing.Size(196, 28);
            this.lbl_Loai_Tte.TabIndex = 92;
            this.lbl_Loai_Tte.Text = "label18";
            this.lbl_Loai_Tte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Loai_Tte.TextStringID = 500;
            // 
            // txt_Loai_Tte
            // 
            this.txt_Loai_Tte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Loai_Tte.CheckTextSearched = false;
            this.txt_Loai_Tte.DisabledForeColor = System.Drawing.Color.Blue;
            this.txt_Loai_Tte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Loai_Tte.InputMask = "";
            this.txt_Loai_Tte.Location = new System.Drawing.Point(123, 74);
            this.txt_Loai_Tte.Name = "txt_Loai_Tte";
            this.txt_Loai_Tte.OldValue = null;
            this.txt_Loai_Tte.Size = new System.Drawing.Size(22, 20);
            this.txt_Loai_Tte.TabIndex = 2;
            this.txt_Loai_Tte.Text = "X";
            this.txt_Loai_Tte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Loai_Tte.Value = "X";
            // 
            // v_Ma_Tk_Du_Def
            // 
            this.v_Ma_Tk_Du_Def.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.v_Ma_Tk_Du_Def.BackColor = System.Drawing.SystemColors.Control;
            this.v_Ma_Tk_Du_Def.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.v_Ma_Tk_Du_Def.CheckTextSearched = false;
            this.v_Ma_Tk_Du_Def.DisabledForeColor = System.Drawing.Color.Blue;
            this.v_Ma_Tk_Du_Def.Enabled = false;
            this.v_Ma_Tk_Du_Def.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.v_Ma_Tk_Du_Def.ForeColor = System.Drawing.Color.Blue;
            this.v_Ma_Tk_Du_Def.Location = new System.Drawing.Point(229, 110);
            this.v_Ma_Tk_Du_Def.Name = "v_Ma_Tk_Du_Def";
            this.v_Ma_Tk_Du_Def.OldValue = null;
            this.v_Ma_Tk_Du_Def.Size = new System.Drawing.Size(670, 13);
            this.v_Ma_Tk_Du_Def.TabIndex = 90;
            this.v_Ma_Tk_Du_Def.Value = ((object)(resources.GetObject("v_Ma_Tk_Du_Def.Value")));
            // 
            // v_Ma_Tk_Def
            // 
            this.v_Ma_Tk_Def.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.v_Ma_Tk_Def.BackColor = System.Drawing.SystemColors.Control;
            this.v_Ma_Tk_Def.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.v_Ma_Tk_Def.CheckTextSearched = false;
            this.v_Ma_Tk_Def.DisabledForeColor = System.Drawing.Color.Blue;
            this.v_Ma_Tk_Def.Enabled = false;
            this.v_Ma_Tk_Def.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.v_Ma_Tk_Def.ForeColor = System.Drawing.Color.Blue;
            this.v_Ma_Tk_Def.Location = new System.Drawing.Point(229, 14);
            this.v_Ma_Tk_Def.Name = "v_Ma_Tk_Def";
            this.v_Ma_Tk_Def.OldValue = null;
            this.v_Ma_Tk_Def.Size = new System.Drawing.Size(670, 13);
            this.v_Ma_Tk_Def.TabIndex = 91;
            this.v_Ma_Tk_Def.Value = ((object)(resources.GetObject("v_Ma_Tk_Def.Value")));
            // 
            // txt_Ma_Tk_Du
            // 
            this.txt_Ma_Tk_Du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Tk_Du.CheckTextSearched = false;
            this.txt_Ma_Tk_Du.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Tk_Du.EmptyIsValid = true;
            this.txt_Ma_Tk_Du.FieldDisplay = "Ten_Tk";
            this.txt_Ma_Tk_Du.FieldName = "";
            this.txt_Ma_Tk_Du.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Tk_Du.FoundIsValid = true;
            this.txt_Ma_Tk_Du.Location = new System.Drawing.Point(123, 106);
            this.txt_Ma_Tk_Du.MaxLength = 32;
            this.txt_Ma_Tk_Du.Name = "txt_Ma_Tk_Du";
            this.txt_Ma_Tk_Du.OldValue = null;
            this.txt_Ma_Tk_Du.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Tk_Du.TabIndex = 3;
            this.txt_Ma_Tk_Du.TableName = "ALTK";
            this.txt_Ma_Tk_Du.TextDisplay = this.v_Ma_Tk_Du_Def;
            this.txt_Ma_Tk_Du.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Tk_Du.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Tk_Du.Value = ((object)(resources.GetObject("txt_Ma_Tk_Du.Value")));
            // 
            // txt_Ma_Tk
            // 
            this.txt_Ma_Tk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Tk.CheckTextSearched = false;
            this.txt_Ma_Tk.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Tk.FieldDisplay = "Ten_Tk";
            this.txt_Ma_Tk.FieldName = "";
            this.txt_Ma_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Tk.FoundIsValid = true;
            this.txt_Ma_Tk.Location = new System.Drawing.Point(123, 10);
            this.txt_Ma_Tk.MaxLength = 32;
            this.txt_Ma_Tk.Name = "txt_Ma_Tk";
            this.txt_Ma_Tk.OldValue = null;
            this.txt_Ma_Tk.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Tk.TabIndex = 0;
            this.txt_Ma_Tk.TableName = "ALTK";
            this.txt_Ma_Tk.TextDisplay = this.v_Ma_Tk_Def;
            this.txt_Ma_Tk.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Tk.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Tk.Value = ((object)(resources.GetObject("txt_Ma_Tk.Value")));
            // 
            // lbl_Ma_Tk_Du
            // 
            this.lbl_Ma_Tk_Du.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Tk_Du.Location = new System.Drawing.Point(12, 102);
            this.lbl_Ma_Tk_Du.Name = "lbl_Ma_Tk_Du";
            this.lbl_Ma_Tk_Du.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ma_Tk_Du.TabIndex = 89;
            this.lbl_Ma_Tk_Du.Text = "label25";
            this.lbl_Ma_Tk_Du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Tk_Du.TextStringID = 417;
            // 
            // lbl_No_Co
            // 
            this.lbl_No_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_No_Co.Location = new System.Drawing.Point(12, 70);
            this.lbl_No_Co.Name = "lbl_No_Co";
            this.lbl_No_Co.Size = new System.Drawing.Size(100, 28);
            this.lbl_No_Co.TabIndex = 88;
            this.lbl_No_Co.Text = "label24";
            this.lbl_No_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_No_Co.TextStringID = 464;
            // 
            // lbl_Ma_Tk
            // 
            this.lbl_Ma_Tk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Tk.Location = new System.Drawing.Point(12, 6);
            this.lbl_Ma_Tk.Name = "lbl_Ma_Tk";
            this.lbl_Ma_Tk.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ma_Tk.TabIndex = 87;
            this.lbl_Ma_Tk.Text = "label23";
            this.lbl_Ma_Tk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Tk.TextStringID = 416;
            // 
            // v_Ma_Dt_Def
            // 
            this.v_Ma_Dt_Def.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.v_Ma_Dt_Def.BackColor = System.Drawing.SystemColors.Control;
            this.v_Ma_Dt_Def.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.v_Ma_Dt_Def.CheckTextSearched = false;
            this.v_Ma_Dt_Def.DisabledForeColor = System.Drawing.Color.Blue;
            this.v_Ma_Dt_Def.Enabled = false;
            this.v_Ma_Dt_Def.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.v_Ma_Dt_Def.ForeColor = System.Drawing.Color.Blue;
            this.v_Ma_Dt_Def.Location = new System.Drawing.Point(229, 46);
            this.v_Ma_Dt_Def.Name = "v_Ma_Dt_Def";
            this.v_Ma_Dt_Def.OldValue = null;
            this.v_Ma_Dt_Def.Size = new System.Drawing.Size(670, 13);
            this.v_Ma_Dt_Def.TabIndex = 95;
            this.v_Ma_Dt_Def.Value = ((object)(resources.GetObject("v_Ma_Dt_Def.Value")));
            // 
            // txt_Ma_Dt
            // 
            this.txt_Ma_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Dt.CheckTextSearched = false;
            this.txt_Ma_Dt.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Dt.EmptyIsValid = true;
            this.txt_Ma_Dt.FieldDisplay = "Ten_Dt";
            this.txt_Ma_Dt.FieldName = "";
            this.txt_Ma_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Dt.FoundIsValid = true;
            this.txt_Ma_Dt.Location = new System.Drawing.Point(123, 42);
            this.txt_Ma_Dt.MaxLength = 32;
            this.txt_Ma_Dt.Name = "txt_Ma_Dt";
            this.txt_Ma_Dt.OldValue = null;
            this.txt_Ma_Dt.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Dt.TabIndex = 1;
            this.txt_Ma_Dt.TableName = "ALTT";
            this.txt_Ma_Dt.TextDisplay = this.v_Ma_Dt_Def;
            this.txt_Ma_Dt.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Dt.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Dt.Value = ((object)(resources.GetObject("txt_Ma_Dt.Value")));
            // 
            // lbl_Ma_Dt
            // 
            this.lbl_Ma_Dt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Dt.Location = new System.Drawing.Point(12, 38);
            this.lbl_Ma_Dt.Name = "lbl_Ma_Dt";
            this.lbl_Ma_Dt.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ma_Dt.TabIndex = 94;
            this.lbl_Ma_Dt.Text = "label7";
            this.lbl_Ma_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Dt.TextStringID = 325;
            // 
            // lbl_Ma_Dt_Du
            // 
            this.lbl_Ma_Dt_Du.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ma_Dt_Du.Location = new System.Drawing.Point(12, 134);
            this.lbl_Ma_Dt_Du.Name = "lbl_Ma_Dt_Du";
            this.lbl_Ma_Dt_Du.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ma_Dt_Du.TabIndex = 94;
            this.lbl_Ma_Dt_Du.Text = "label9";
            this.lbl_Ma_Dt_Du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ma_Dt_Du.TextStringID = 1335;
            // 
            // txt_Ma_Dt_Du
            // 
            this.txt_Ma_Dt_Du.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Ma_Dt_Du.CheckTextSearched = false;
            this.txt_Ma_Dt_Du.DisabledForeColor = System.Drawing.Color.Empty;
            this.txt_Ma_Dt_Du.EmptyIsValid = true;
            this.txt_Ma_Dt_Du.FieldDisplay = "Ten_Dt";
            this.txt_Ma_Dt_Du.FieldName = "";
            this.txt_Ma_Dt_Du.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ma_Dt_Du.FoundIsValid = true;
            this.txt_Ma_Dt_Du.Location = new System.Drawing.Point(123, 138);
            this.txt_Ma_Dt_Du.MaxLength = 32;
            this.txt_Ma_Dt_Du.Name = "txt_Ma_Dt_Du";
            this.txt_Ma_Dt_Du.OldValue = null;
            this.txt_Ma_Dt_Du.Size = new System.Drawing.Size(100, 20);
            this.txt_Ma_Dt_Du.TabIndex = 4;
            this.txt_Ma_Dt_Du.TableName = "ALTT";
            this.txt_Ma_Dt_Du.TextDisplay = this.v_Ma_Dt_Du_Def;
            this.txt_Ma_Dt_Du.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.txt_Ma_Dt_Du.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.txt_Ma_Dt_Du.Value = ((object)(resources.GetObject("txt_Ma_Dt_Du.Value")));
            // 
            // v_Ma_Dt_Du_Def
            // 
            this.v_Ma_Dt_Du_Def.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.v_Ma_Dt_Du_Def.BackColor = System.Drawing.SystemColors.Control;
            this.v_Ma_Dt_Du_Def.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.v_Ma_Dt_Du_Def.CheckTextSearched = false;
            this.v_Ma_Dt_Du_Def.DisabledForeColor = System.Drawing.Color.Blue;
            this.v_Ma_Dt_Du_Def.Enabled = false;
            this.v_Ma_Dt_Du_Def.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.v_Ma_Dt_Du_Def.ForeColor = System.Drawing.Color.Blue;
            this.v_Ma_Dt_Du_Def.Location = new System.Drawing.Point(229, 142);
            this.v_Ma_Dt_Du_Def.Name = "v_Ma_Dt_Du_Def";
            this.v_Ma_Dt_Du_Def.OldValue = null;
            this.v_Ma_Dt_Du_Def.Size = new System.Drawing.Size(670, 13);
            this.v_Ma_Dt_Du_Def.TabIndex = 95;
            this.v_Ma_Dt_Du_Def.Value = ((object)(resources.GetObject("v_Ma_Dt_Du_Def.Value")));
            // 
            // txt_Ngay_Ct2
            // 
            this.txt_Ngay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ngay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_Ngay_Ct2.Location = new System.Drawing.Point(351, 170);
            this.txt_Ngay_Ct2.Mask = "##/##/####";
            this.txt_Ngay_Ct2.Name = "txt_Ngay_Ct2";
            this.txt_Ngay_Ct2.OldValue = null;
            this.txt_Ngay_Ct2.Size = new System.Drawing.Size(100, 20);
            this.txt_Ngay_Ct2.TabIndex = 6;
            this.txt_Ngay_Ct2.Value = ((object)(resources.GetObject("txt_Ngay_Ct2.Value")));
            // 
            // lbl_Ngay_Ct2
            // 
            this.lbl_Ngay_Ct2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ngay_Ct2.Location = new System.Drawing.Point(245, 166);
            this.lbl_Ngay_Ct2.Name = "lbl_Ngay_Ct2";
            this.lbl_Ngay_Ct2.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ngay_Ct2.TabIndex = 97;
            this.lbl_Ngay_Ct2.Text = ":";
            this.lbl_Ngay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Ngay_Ct2.TextStringID = 272;
            // 
            // txt_Ngay_Ct1
            // 
            this.txt_Ngay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txt_Ngay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_Ngay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_Ngay_Ct1.Location = new System.Drawing.Point(123, 170);
            this.txt_Ngay_Ct1.Mask = "##/##/####";
            this.txt_Ngay_Ct1.Name = "txt_Ngay_Ct1";
            this.txt_Ngay_Ct1.OldValue = null;
            this.txt_Ngay_Ct1.Size = new System.Drawing.Size(100, 20);
            this.txt_Ngay_Ct1.TabIndex = 5;
            this.txt_Ngay_Ct1.Value = ((object)(resources.GetObject("txt_Ngay_Ct1.Value")));
            // 
            // lbl_Ngay_Ct1
            // 
            this.lbl_Ngay_Ct1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbl_Ngay_Ct1.Location = new System.Drawing.Point(12, 166);
            this.lbl_Ngay_Ct1.Name = "lbl_Ngay_Ct1";
            this.lbl_Ngay_Ct1.Size = new System.Drawing.Size(100, 28);
            this.lbl_Ngay_Ct1.TabIndex = 98;
            this.lbl_Ngay_Ct1.Text = "label27";
            this.lbl_Ngay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Ngay_Ct1.TextStringID = 273;
            // 
            // FormReportViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            objFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            objFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            objFontColorClass.DynamicFontColorCondition = "LocalCurr+\'_\'+ForeignCurr=\'VND_USD\'";
            objFontColorClass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(objFontColorClass);
            this.Name = "FormReportViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
