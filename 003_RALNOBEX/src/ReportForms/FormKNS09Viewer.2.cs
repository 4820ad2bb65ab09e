/*
 * Builds a report filtered by a date range and by optional commodity and customer codes, on top of
 * the FormReportViewer base. The constructor fills both date boxes from the shared EZInstance
 * working dates. OnMakeReport writes the chosen dates back to EZInstance, builds the date caption
 * in DateTimeString and loads LocalTable through ReportDataAccess.KNS09_Get. OnGenerateColumns
 * supplies the column headers and formats. OnSendParameters passes the date caption and any
 * filled-in code captions to StimulReport, so it relies on DateTimeString having been set by
 * OnMakeReport.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using NorvaVel;
using RALNOBEX.Controls;
using PublicClass;

//*************** نمايش تقرير فروش کالا به تفکيک خريداران براي دوره مورد نظر ***************
namespace RALNOBEX.ReportForms
{
	public class FormKNS09Viewer : FormReportViewer
	{
		private IContainer components = null;
		/// <summary>
		/// Read-only caption box linked as txtCustomerCode's TextDisplay; it is disabled, so the
		/// user cannot type into it.
		/// </summary>
		private TextControl txtCustomerTitle;
        /// <summary>
        /// Optional customer filter: EmptyIsValid lets it stay blank, and a blank value sends no
        /// customer caption to the report.
        /// </summary>
        private TextSearch txtCustomerCode;
        private LabelControl lblCustomer;
        private TextDate txtEndDate;
        private LabelControl lblEnd;
        private TextDate txtStartDate;
        private LabelControl lblStart;
        private TextControl txtCommodityTitle;
        private TextSearch txtCommodityCode;
        private LabelControl lblCommodity;
				
		public FormKNS09Viewer()
		{
			InitializeComponent();

            // پر کردن مقدار هر يک از کنترل های تاريخ فعال در ابتداي گزارشگير با مقدار پيش فرض در نظر گرفته شده
            this.txtStartDate.Value = EZInstance.StartWorkingDate;
            // OnMakeReport writes these two values back to EZInstance, so a new viewer starts with
            // the range that was last run.
            this.txtEndDate.Value = EZInstance.EndWorkingDate;
		}
        
        protected override void Dispose(bool disposing)
		{
			// components is never assigned in this class, so in practice only the base disposal
			// runs.
			if( disposing && (this.components != null) ) this.components.Dispose();
			base.Dispose( disposing );
		}

        /// <summary>
        /// Adds the filter controls to the top panel of the inherited ReportContainer while layout
        /// is suspended. The DynamicFontColorClass rule shows rows matching (ROW_STYLE = 1) in bold
        /// black on white.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKNS09Viewer));
            DynamicFontColorClass dynamicFontColorClass = new DynamicFontColorClass();
            this.txtCommodityTitle = new TextControl();
            this.txtCommodityCode = new TextSearch();
            this.lblCommodity = new LabelControl();
            this.txtEndDate = new TextDate();
            this.lblEnd = new LabelControl();
            this.txtStartDate = new TextDate();
            this.lblStart = new LabelControl();
            this.txtCustomerTitle = new TextControl();
            this.txtCustomerCode = new TextSearch();
            this.lblCustomer = new LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(this.txtCustomerTitle);
            ReportContainer.Panel1.Controls.Add(this.txtCustomerCode);
            ReportContainer.Panel1.Controls.Add(this.lblCustomer);
            ReportContainer.Panel1.Controls.Add(this.txtCommodityTitle);
            ReportContainer.Panel1.Controls.Add(this.txtCommodityCode);
            ReportContainer.Panel1.Controls.Add(this.lblCommodity);
            ReportContainer.Panel1.Controls.Add(this.txtEndDate);
            ReportContainer.Panel1.Controls.Add(this.lblEnd);
            ReportContainer.Panel1.Controls.Add(this.txtStartDate);
            ReportContainer.Panel1.Controls.Add(this.lblStart);
            // 
            // txtCommodityTitle
            // 
            this.txtCommodityTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txtCommodityTitle.BackColor = System.Drawing.SystemColors.Control;
            this.txtCommodityTitle.BorderStyle = BorderStyle.None;
            this.txtCommodityTitle.CheckTextSearched = false;
            this.txtCommodityTitle.Enabled = false;
            this.txtCommodityTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCommodityTitle.ForeColor = System.Drawing.Color.Blue;
            this.txtCommodityTitle.Location = new System.Drawing.Point(229, 45);
            this.txtCommodityTitle.Name = "txtCommodityTitle";
            this.txtCommodityTitle.OldValue = null;
            this.txtCommodityTitle.Size = new System.Drawing.Size(458, 13);
            this.txtCommodityTitle.TabIndex = 6;
            this.txtCommodityTitle.Value = resources.GetObject("txtCommodityTitle.Value");
            // 
            // txtCommodityCode
            // 
            this.txtCommodityCode.CharacterCasing = CharacterCasing.Upper;
            this.txtCommodityCode.CheckTextSearched = false;
            this.txtCommodityCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCommodityCode.EmptyIsValid = true;
            this.txtCommodityCode.FieldDisplay = "TX_NAME";
            this.txtCommodityCode.FieldName = string.Empty;
            this.txtCommodityCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCommodityCode.FoundIsValid = true;
            this.txtCommodityCode.Location = new System.Drawing.Point(123, 42);
            this.txtCommodityCode.MaxLength = 32;
            this.txtCommodityCode.Name = "txtCommodityCode";
            this.txtCommodityCode.OldValue = null;
            this.txtCommodityCode.Size = new System.Drawing.Size(100, 20);
            this.txtCommodityCode.TabIndex = 5;
            this.txtCommodityCode.TableName = "BI00COMMODITY";
            this.txtCommodityCode.TextDisplay = this.txtCommodityTitle;
            this.txtCommodityCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCommodityCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCommodityCode.Value = resources.GetObject("txtCommodityCode.Value");
            // 
            // lblCommodity
            // 
            this.lblCommodity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCommodity.Location = new System.Drawing.Point(12, 38);
            this.lblCommodity.Name = "lblCommodity";
            this.lblCommodity.Size = new System.Drawing.Size(100, 28);
            this.lblCommodity.TabIndex = 4;
            this.lblCommodity.Text = "کد کالا:";
            this.lblCommodity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCommodity.TextStringID = 323;
            // 
            // txtEndDate
            // 
            this.txtEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(351, 10);
            this.txtEndDate.Mask = "####/##/##";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndDate.TabIndex = 3;
            this.txtEndDate.Value = resources.GetObject("txtEndDate.Value");
            // 
            // lblEnd
            // 
            this.lblEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblEnd.Location = new System.Drawing.Point(245, 6);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(100, 28);
            this.lblEnd.TabIndex = 2;
            this.lblEnd.Text = "تاريخ پايان :";
            this.lblEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEnd.TextStringID = 272;
            // 
            // txtStartDate
            // 
            this.txtStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtStartDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new System.Drawing.Point(123, 10);
            this.txtStartDate.Mask = "####/##/##";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.OldValue = null;
            this.txtStartDate.Size = new System.Drawing.Size(100, 20);
            this.txtStartDate.TabIndex = 1;
            this.txtStartDate.Value = resources.GetObject("txtStartDate.Value");
            // 
            // lblStart
            // 
            this.lblStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblStart.Location = new System.Drawing.Point(12, 6);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(100, 28);
            this.lblStart.TabIndex = 0;
            this.lblStart.Text = "تاريخ شروع :";
            this.lblStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStart.TextStringID = 273;
            // 
            // txtCustomerTitle
            // 
            this.txtCustomerTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.txtCustomerTitle.BackColor = System.Drawing.SystemColors.Control;
            this.txtCustomerTitle.BorderStyle = BorderStyle.None;
            this.txtCustomerTitle.CheckTextSearched = false;
            this.txtCustomerTitle.Enabled = false;
            this.txtCustomerTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerTitle.ForeColor = System.Drawing.Color.Blue;
            this.txtCustomerTitle.Location = new System.Drawing.Point(229, 77);
            this.txtCustomerTitle.Name = "txtCustomerTitle";
            this.txtCustomerTitle.OldValue = null;
            this.txtCustomerTitle.Size = new System.Drawing.Size(458, 13);
            this.txtCustomerTitle.TabIndex = 10;
            this.txtCustomerTitle.Value = resources.GetObject("txtCustomerTitle.Value");
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.CharacterCasing = CharacterCasing.Upper;
            this.txtCustomerCode.CheckTextSearched = false;
            this.txtCustomerCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtCustomerCode.EmptyIsValid = true;
            this.txtCustomerCode.FieldDisplay = "BA_NAME";
            this.txtCustomerCode.FieldName = string.Empty;
            this.txtCustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtCustomerCode.FoundIsValid = true;
            this.txtCustomerCode.Location = new System.Drawing.Point(123, 74);
            this.txtCustomerCode.MaxLength = 32;
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.OldValue = null;
            this.txtCustomerCode.Size = new System.Drawing.Size(100, 20);
            this.txtCustomerCode.TabIndex = 9;
            this.txtCustomerCode.TableName = "BA00BUSINESSACCOUNT";
            this.txtCustomerCode.TextDisplay = this.txtCustomerTitle;
            this.txtCustomerCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtCustomerCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtCustomerCode.Value = resources.GetObject("txtCustomerCode.Value");
            // 
            // lblCustomer
            // 
            this.lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblCustomer.Location = new System.Drawing.Point(12, 70);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(100, 28);
            this.lblCustomer.TabIndex = 8;
            this.lblCustomer.Text = "کد خريدار:";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCustomer.TextStringID = 322;
            // 
            // FormKNS09Viewer
            // 
            CheckDetailMost = true;
            ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass.DynamicFontColorCondition = "(ROW_STYLE = 1)";
            dynamicFontColorClass.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            DynamicFontColors.Add(dynamicFontColorClass);
            Name = "FormKNS09Viewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

		protected override void OnGenerateColumns()
		{
			// Each row is {data column, header text, font/direction mode, numeric format or null}.
			// The amount columns use LocalAmount formatting and the text columns have null. Most
			// headers join two localized strings with ':'.
			LocalColNames = new object[][]
			{      new object[] {"KEEP_ROW_STYLE", EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(644, true), ColumnFonts.RightToLeft, null},
					new object[] {"BA_NAME", EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(1184, true), ColumnFonts.RightToLeft, null},
					new object[] {"TX_NAME", EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(323, true), ColumnFonts.RightToLeft, null},
					new object[] {"DOC_DATE", EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(2090, true), ColumnFonts.RightToLeft, null},
					new object[] {"TOTAL_AMOUNT", EZInstance.GetTextString(1742, true), ColumnFonts.Number, EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"TOTAL_TOTLDISCNT", EZInstance.GetTextString(2128, false) + ":" + EZInstance.GetTextString(2129, true), ColumnFonts.Number, EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"TOTAL_COSTAMOUNT", EZInstance.GetTextString(2128, false) + ":" + EZInstance.GetTextString(2130, true), ColumnFonts.Number, EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"TOTAL_KSRDISCNT", EZInstance.GetTextString(2128, false) + ":" + EZInstance.GetTextString(2131, true), ColumnFonts.Number, EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"TOTAL_MVADDEDAMNT", EZInstance.GetTextString(2128, false) + ":" + EZInstance.GetTextString(2132, true), ColumnFonts.Number, EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"TOTAL_RETURN", EZInstance.GetTextString(2128, false) + ":" + EZInstance.GetTextString(447, true), ColumnFonts.Number, EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"TOTAL_AMOUNT_SALE", EZInstance.GetTextString(2133, false) + ":" + EZInstance.GetTextString(2129, true), ColumnFonts.Number, EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"TOTAL_TOTLDISCNT_SALE", EZInstance.GetTextString(2133, false) + ":" + EZInstance.GetTextString(2130, true), ColumnFonts.Number, EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"TOTAL_COSTAMOUNT_SALE", EZInstance.GetTextString(2133, false) + ":" + EZInstance.GetTextString(2131, true), ColumnFonts.Number, EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"TOTAL_KSRDISCNT_SALE", EZInstance.GetTextString(2133, false) + ":" + EZInstance.GetTextString(2132, true), ColumnFonts.Number, EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"TOTAL_MVADDEDAMNT_SALE", EZInstance.GetTextString(2133, false) + ":" + EZInstance.GetTextString(447, true), ColumnFonts.Number, EZInstance.TextNumericFormat.LocalAmount},
					new object[] {"TOTAL_RETURN_SALE", EZInstance.GetTextString(21, true), ColumnFonts.Number, EZInstance.TextNumericFormat.LocalAmount},
			};
			base.OnGenerateColumns();
		}
	
		protected override void OnMakeReport()
		{
			// The unboxing casts need both boxes to hold a DateTime. Storing the dates in
			// EZInstance makes them the defaults that the constructor picks up next time.
			EZInstance.StartWorkingDate =(System.DateTime)this.txtStartDate.Value;
			EZInstance.EndWorkingDate = (System.DateTime)this.txtEndDate.Value;
            // The caption is the start label, ': ', the start date in short-date form, ': ', the
            // end label, ': ' and the end date. OnSendParameters forwards it as FormatedDate.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:d}", this.txtStartDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:d}", this.txtEndDate.Value);

			ReportDataAccess rda = new ReportDataAccess();
            // The code filters are passed as the boxes hold them, even when empty. CurrencyIndex
            // comes from the base, and the subsidiaries, language and user come from EZInstance.
            LocalTable = rda.KNS09_Get(EZInstance.Subsidiaries, this.txtStartDate.Value, this.txtEndDate.Value, this.txtCommodityCode.Value, this.txtCustomerCode.Value, this.CurrencyIndex,
									   EZInstance.DefLanguage, EZInstance.UserName);
			base.OnMakeReport();
		}
	
		// فرستادن مقاديري به گزارشگير استيمل براي نمايش در نام فرم گزارش ستون های جزييات و همچنين متن گزارشها
		protected override void OnSendParameters()
		{
		
		StimulReport["FormatedDate"] = this.DateTimeString;
			// Each code caption is set only when its code has a value. It joins the label, the
			// typed code and the looked-up title, separated by a space.
			if (!string.IsNullOrEmpty(this.txtCommodityCode.Value.ToString()))
			    StimulReport["CommodityCodeTitle"] = EZInstance.GetReportString(323) + ": " + this.txtCommodityCode.Text + @" " + this.txtCommodityTitle.Text;
			
			if (!string.IsNullOrEmpty(this.txtCustomerCode.Value.ToString()))
				StimulReport["CustomerCodeTitle"] = EZInstance.GetReportString(322) + ": " + this.txtCustomerCode.Text + @" " + this.txtCustomerTitle.Text;

		}
		
		}
}
