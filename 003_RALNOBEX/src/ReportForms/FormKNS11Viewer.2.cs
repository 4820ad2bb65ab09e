/*
 * Builds a report as of a single date, filtered by optional commodity and customer codes, on top
 * of FormReportViewer. The constructor fills the date box from EZInstance.EndWorkingDate, and
 * OnMakeReport writes the chosen date back there. OnMakeReport also builds DateTimeString and
 * loads LocalTable through ReportDataAccess.KNS11_Get. OnSendParameters then passes that caption
 * and any filled-in code captions to StimulReport.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using NorvaVel;
using RALNOBEX.Controls;
using PublicClass;

namespace RALNOBEX.ReportForms
{
	public class FormKNS11Viewer : FormReportViewer
	{
		private IContainer components = null;
		private TextControl txtCustomerTitle;
        private TextSearch txtCustomerCode;
        private LabelControl lblCustomer;
        private TextControl txtCommodityTitle;
        private TextSearch txtCommodityCode;
        private LabelControl lblCommodity;
        private TextDate txtDate;
        private LabelControl lblDate;
				
				
		public FormKNS11Viewer()
		{
			InitializeComponent();	

             // پر کردن مقدار هر يک از کنترل های تاريخ فعال در ابتداي گزارشگير با مقدار پيش فرض در نظر گرفته شده
			this.txtDate.Value = EZInstance.EndWorkingDate;		
		}
        
        protected override void Dispose(bool disposing)
		{
			if( disposing && (this.components != null) ) this.components.Dispose();
			base.Dispose( disposing );
		}

        /// <summary>
        /// Places the single date box and the two code lookups in the inherited panel. Unlike
        /// FormKNS09Viewer, it adds no row-style font rule.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKNS11Viewer));
            this.txtCommodityTitle = new TextControl();
            this.txtCommodityCode = new TextSearch();
            this.lblCommodity = new LabelControl();
            this.txtDate = new TextDate();
            this.lblDate = new LabelControl();
            this.txtCustomerTitle = new TextControl();
            this.txtCustomerCode = new TextSearch();
            this.lblCustomer = new LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            ReportContainer.Panel1.Controls.Add(this.txtCustomerTitle);
            ReportContainer.Panel1.Controls.Add(this.txtCustomerCode);
            ReportContainer.Panel1.Controls.Add(this.lblCustomer);
            ReportContainer.Panel1.Controls.Add(this.txtCommodityTitle);
            ReportContainer.Panel1.Controls.Add(this.txtCommodityCode);
            ReportContainer.Panel1.Controls.Add(this.lblCommodity);
            ReportContainer.Panel1.Controls.Add(this.txtDate);
            ReportContainer.Panel1.Controls.Add(this.lblDate);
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
            // txtDate
            // 
            this.txtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtDate.Location = new System.Drawing.Point(123, 10);
            this.txtDate.Mask = "####/##/##";
            this.txtDate.Name = "txtEndDate";
            this.txtDate.OldValue = null;
            this.txtDate.Size = new System.Drawing.Size(100, 20);
            this.txtDate.TabIndex = 3;
            this.txtDate.Value = resources.GetObject("txtEndDate.Value");
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDate.Location = new System.Drawing.Point(12, 6);
            this.lblDate.Name = "lblEnd";
            this.lblDate.Size = new System.Drawing.Size(100, 28);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "تاريخ پايان :";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDate.TextStringID = 272;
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
            // FormKNS11Viewer
            // 
            CheckDetailMost = true;
            ClientSize = new System.Drawing.Size(1006, 688);
            Name = "FormKNS11Viewer";
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		protected override void OnGenerateColumns()
		{
			// The rows use the same shape as in FormKNS09Viewer, but every format slot is null.
			// CUSTOMER_BALANCE is the only left-to-right column.
			LocalColNames = new object[][]
			{      new object[] {"KEEP_ROW_STYLE", EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(644, true), ColumnFonts.RightToLeft, null},
					new object[] {"BA_NAME", EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(1184, true), ColumnFonts.RightToLeft, null},
					new object[] {"TX_NAME", EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(323, true), ColumnFonts.RightToLeft, null},
					new object[] {"DOC_DATE", EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(2090, true), ColumnFonts.RightToLeft, null},
					new object[] {"TOTAL_SALE", EZInstance.GetTextString(2117, true), ColumnFonts.RightToLeft, null},
					new object[] {"TOTAL_HOLD", EZInstance.GetTextString(2134, true), ColumnFonts.RightToLeft, null},
					new object[] {"CUSTOMER_BALANCE", EZInstance.GetTextString(2135, true), ColumnFonts.LeftToRight, null},
			};

			base.OnGenerateColumns();
		}
	
		protected override void OnMakeReport()
		{
			// The unboxing needs the box to hold a DateTime. The saved value is also the end date
			// that FormKNS09Viewer's constructor starts from.
			EZInstance.EndWorkingDate = (System.DateTime)this.txtDate.Value;
			// Only one date goes into the caption: the end-date label, ': ' and the date in
			// short-date form.
			this.DateTimeString = EZInstance.GetReportString(272) + ": " + string.Format("{0:d}", this.txtDate.Value);
			ReportDataAccess rda = new ReportDataAccess();
            // Unlike KNS09_Get, this call takes one date instead of a start and end pair.
            LocalTable = rda.KNS11_Get(EZInstance.Subsidiaries, this.txtDate.Value, this.txtCommodityCode.Value, this.txtCustomerCode.Value, this.CurrencyIndex,
									   EZInstance.DefLanguage, EZInstance.UserName);
			base.OnMakeReport();
		}
	
		// فرستادن مقاديري به گزارشگير استيمل براي نمايش در نام فرم گزارش ستون های جزييات و همچنين متن گزارشها
		protected override void OnSendParameters()
		{
			
			StimulReport["FormatedDate"] = this.DateTimeString;
			// Captions are sent only for codes that were filled in, so a blank filter leaves its
			// report parameter unset.
			if (!string.IsNullOrEmpty(this.txtCommodityCode.Value.ToString()))
			    StimulReport["CommodityCodeTitle"] = EZInstance.GetReportString(323) + ": " + this.txtCommodityCode.Text + @" " + this.txtCommodityTitle.Text;
			
			if (!string.IsNullOrEmpty(this.txtCustomerCode.Value.ToString()))
				StimulReport["CustomerCodeTitle"] = EZInstance.GetReportString(322) + ": " + this.txtCustomerCode.Text + @" " + this.txtCustomerTitle.Text;
			
			}
		
		}
}
