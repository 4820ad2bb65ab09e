using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;


using Excel = Microsoft.Office.Interop.Excel;
#pragma warning disable 1591
#pragma warning disable 108

namespace RALNOBEX.ReportForms
{
	public class FormKCT073Viewer : RALNOBEX.Controls.FormReportViewer
	{
		private System.ComponentModel.IContainer mFormDesignerContainer;
		private RALNOBEX.Controls.LabelControl lblLowerItemCode;
		private RALNOBEX.Controls.TextOption txtItem;
		private RALNOBEX.Controls.TextControl txtItemName;
		private RALNOBEX.Controls.TextSearch txtItemCode;
		private RALNOBEX.Controls.LabelControl lblUpperItemCode;
		private RALNOBEX.Controls.LabelControl lblPeriod;
		private RALNOBEX.Controls.TextDate txtEndPeriod;
		private RALNOBEX.Controls.LabelControl lblDash;
		private RALNOBEX.Controls.TextDate txtStartPeriod;
		private RALNOBEX.Controls.LabelControl lblTextDateFrom;
	

		private object GroupTotalCost = 0;
		private object GroupTotalAmount = 0;

		#region Constructor and destructor
		public FormKCT073Viewer()
		{
			InitializeComponent();

            txtStartPeriod.Value = EZInstance.StartWorkingDate;
			txtEndPeriod.Value = EZInstance.EndWorkingDate;
			
			txtItemCode.Value = "";
			txtItemName.Value = txtItemCode.GetFieldData("FieldDisplay");
		}


        public FormKCT073Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2)
		{
			InitializeComponent();

			txtStartPeriod.Value = pd_Ngay_Ct1;
			txtEndPeriod.Value = pd_Ngay_Ct2;
			
			txtItemCode.Value = "";
			txtItemName.Value = txtItemCode.GetFieldData("FieldDisplay");

			OnMakeReport();
		}
	
		#endregion

		#region Controls
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (mFormDesignerContainer != null)
				{
					mFormDesignerContainer.Dispose();
				}
			}
			
			base.Dispose(disposing);
		}
	
        private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKCT073Viewer));
			PublicClass.DynamicFontColorClass fontTemp = new PublicClass.DynamicFontColorClass();
			this.lblLowerItemCode = new RALNOBEX.Controls.LabelControl();
			this.txtItem = new RALNOBEX.Controls.TextOption();
			this.txtItemName = new RALNOBEX.Controls.TextControl();
			this.txtItemCode = new RALNOBEX.Controls.TextSearch();
			this.lblUpperItemCode = new RALNOBEX.Controls.LabelControl();
			this.lblPeriod = new RALNOBEX.Controls.LabelControl();
			this.txtEndPeriod = new RALNOBEX.Controls.TextDate();
			this.lblDash = new RALNOBEX.Controls.LabelControl();
			this.txtStartPeriod = new RALNOBEX.Controls.TextDate();
			this.lblTextDateFrom = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			this.ReportContainer.Panel1.Controls.Add(this.txtEndPeriod);
			this.ReportContainer.Panel1.Controls.Add(this.lblDash);
			this.ReportContainer.Panel1.Controls.Add(this.txtStartPeriod);
			this.ReportContainer.Panel1.Controls.Add(this.lblTextDateFrom);
			this.ReportContainer.Panel1.Controls.Add(this.lblLowerItemCode);
			this.ReportContainer.Panel1.Controls.Add(this.txtItem);
			this.ReportContainer.Panel1.Controls.Add(this.txtItemName);
			this.ReportContainer.Panel1.Controls.Add(this.txtItemCode);
			this.ReportContainer.Panel1.Controls.Add(this.lblUpperItemCode);
			this.ReportContainer.Panel1.Controls.Add(this.lblPeriod);
			// 
			// lblLowerItemCode
			// 
			this.lblLowerItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblLowerItemCode.ForeColor = System.Drawing.Color.Blue;
			this.lblLowerItemCode.Location = new System.Drawing.Point(151, 38);
			this.lblLowerItemCode.Name = "lblLowerItemCode";
			this.lblLowerItemCode.Size = new System.Drawing.Size(458, 28);
			this.lblLowerItemCode.TabIndex = 92;
			this.lblLowerItemCode.Text = "End item code";
			this.lblLowerItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblLowerItemCode.TextStringID = 667;
			// 
			// txtItem
			// 
			this.txtItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtItem.CheckTextSearched = false;
			this.txtItem.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtItem.InputMask = "L";
			this.txtItem.Location = new System.Drawing.Point(123, 42);
			this.txtItem.Name = "txtItem";
			this.txtItem.OldValue = null;
			this.txtItem.Size = new System.Drawing.Size(22, 20);
			this.txtItem.TabIndex = 1;
			this.txtItem.Text = "A";
			this.txtItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtItem.Value = "A";
			// 
			// txtItemName
			// 
			this.txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtItemName.BackColor = System.Drawing.SystemColors.Control;
			this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtItemName.CheckTextSearched = false;
			this.txtItemName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtItemName.Enabled = false;
			this.txtItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtItemName.ForeColor = System.Drawing.Color.Blue;
			this.txtItemName.Location = new System.Drawing.Point(229, 14);
			this.txtItemName.Name = "txtItemName";
			this.txtItemName.OldValue = null;
			this.txtItemName.Size = new System.Drawing.Size(458, 13);
			this.txtItemName.TabIndex = 91;
			this.txtItemName.Value = resources.GetObject("txtItemName.Value");
			// 
			// txtItemCode
			// 
			this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtItemCode.CheckTextSearched = false;
			this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtItemCode.FieldDisplay = "FieldDisplay";
			this.txtItemCode.FieldName = "";
			this.txtItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtItemCode.FoundIsValid = true;
			this.txtItemCode.Location = new System.Drawing.Point(123, 10);
			this.txtItemCode.MaxLength = 32;
			this.txtItemCode.Name = "txtItemCode";
			this.txtItemCode.OldValue = null;
			this.txtItemCode.Size = new System.Drawing.Size(100, 20);
			this.txtItemCode.TabIndex = 0;
			this.txtItemCode.TableName = "tblAccInformationCode";
			this.txtItemCode.TextDisplay = this.txtItemName;
			this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtItemCode.Value = resources.GetObject("txtItemCode.Value");
			// 
			// lblUpperItemCode
			// 
			this.lblUpperItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblUpperItemCode.Location = new System.Drawing.Point(12, 38);
			this.lblUpperItemCode.Name = "lblUpperItemCode";
			this.lblUpperItemCode.Size = new System.Drawing.Size(100, 28);
			this.lblUpperItemCode.TabIndex = 88;
			this.lblUpperItemCode.Text = "From item code";
			this.lblUpperItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUpperItemCode.TextStringID = 574;
			// 
			// lblPeriod
			// 
			this.lblPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblPeriod.Location = new System.Drawing.Point(12, 6);
			this.lblPeriod.Name = "lblPeriod";
			this.lblPeriod.Size = new System.Drawing.Size(100, 28);
			this.lblPeriod.TabIndex = 87;
			this.lblPeriod.Text = "Accounting item";
			this.lblPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblPeriod.TextStringID = 416;
			// 
			// txtEndPeriod
			// 
            this.txtEndPeriod.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtEndPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtEndPeriod.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtEndPeriod.Location = new System.Drawing.Point(351, 74);
			this.txtEndPeriod.Mask = "00/00/0000";
			this.txtEndPeriod.Name = "txtEndPeriod";
			this.txtEndPeriod.OldValue = null;
			this.txtEndPeriod.Size = new System.Drawing.Size(100, 20);
			this.txtEndPeriod.TabIndex = 3;
			this.txtEndPeriod.Value = resources.GetObject("txtEndPeriod.Value");
			// 
			// lblDash
			// 
			this.lblDash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDash.Location = new System.Drawing.Point(245, 70);
			this.lblDash.Name = "lblDash";
			this.lblDash.Size = new System.Drawing.Size(100, 28);
			this.lblDash.TabIndex = 97;
			this.lblDash.Text = "to";
			this.lblDash.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDash.TextStringID = 272;
			// 
            // txtStartPeriod
            // 
            this.txtStartPeriod.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtStartPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtStartPeriod.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtStartPeriod.Location = new System.Drawing.Point(123, 74);
			this.txtStartPeriod.Mask = "00/00/0000";
			this.txtStartPeriod.Name = "txtStartPeriod";
			this.txtStartPeriod.OldValue = null;
			this.txtStartPeriod.Size = new System.Drawing.Size(100, 20);
			this.txtStartPeriod.TabIndex = 2;
			this.txtStartPeriod.Value = resources.GetObject("txtStartPeriod.Value");
			// 
			// lblTextDateFrom
			// 
			this.lblTextDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblTextDateFrom.Location = new System.Drawing.Point(12, 70);
			this.lblTextDateFrom.Name = "lblTextDateFrom";
			this.lblTextDateFrom.Size = new System.Drawing.Size(100, 28);
			this.lblTextDateFrom.TabIndex = 98;
			this.lblTextDateFrom.Text = "From date";
			this.lblTextDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTextDateFrom.TextStringID = 273;

			// 
			// FormKCT073Viewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			fontTemp.DynamicBackColor = System.Drawing.Color.White;
			fontTemp.DynamicFontColor = System.Drawing.Color.Black;
			fontTemp.DynamicFontColorCondition = "LineType = 'T' OR LineType = 'Z'";
			fontTemp.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);

			this.DynamicFontColors.Add(fontTemp);

			this.Name = "FormKCT073Viewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region Methods

		protected override void OnGenerateColumns()
		{
			// Generates local columns
			//
			LocalColNames = new object[][] {
				new object[] { "Code", EZInstance.GetTextString(1094, true), "System.Double", EZInstance.TextNumericFormat.IntNumber},
				new object[] { "VouDate", EZInstance.GetTextString(561, true), "System.String", null},
				new object[] { "VouNum", EZInstance.GetTextString(562, true), "System.String", null},				
				new object[] { "VouDetailNum", EZInstance.GetTextString(386, true), "System.String", null},
				new object[] { "Description", EZInstance.GetTextString(284, true), "System.String", null},
				new object[] { "VouderDate", EZInstance.GetTextString(1339, true), "System.String", null},
				new object[] { "VouderNum", EZInstance.GetTextString(567, true), "System.String", null},
				new object[] { "ItemCode", EZInstance.GetTextString(568, true), "System.String", null},
				new object[] { "Qty", EZInstance.GetTextString(1340, true), "System.Double", EZInstance.TextNumericFormat.LocalAmount},
				new object[] { "UnitPrice", EZInstance.GetTextString(569, true), "System.Double", EZInstance.TextNumericFormat.Percent},								
				new object[] { "TaxPercent", EZInstance.GetTextString(374, true), "System.Double", EZInstance.TextNumericFormat.LocalAmount},
				new object[] { "AssetCode", EZInstance.GetTextString(495, true), "System.String", null},
				new object[] { "LineType", EZInstance.GetTextString(269, true), "System.String", null},
				new object[] { "SubsidiaryName", EZInstance.GetTextString(421, true), "System.String", null},
				new object[] { "No", EZInstance.GetTextString(330, true), "System.String", null}
			};

			// After building grid columns and special cells, be ready...
			//
			base.OnGenerateColumns();
		}
	
		/// <summary>
		/// Chuẩn bị thông tin cho việc in ấn báo cáo này...
		/// </summary>
		protected override void OnMakeReport()
         {
             if (!(txtStartPeriod.Value is DateTime) || !(txtEndPeriod.Value is DateTime))
             {
                 return;
             }
             EZInstance.StartWorkingDate = (DateTime)txtStartPeriod.Value;
             EZInstance.EndWorkingDate = (DateTime)txtEndPeriod.Value;

			// For displaing report header
			DateTimeString = EZInstance.GetReportString(273) + ": " + String.Format("{0:dd/MM/yyyy}", txtStartPeriod.Value)
							+ "   " + EZInstance.GetReportString(1322) + ": " + String.Format("{0:dd/MM/yyyy}", txtEndPeriod.Value);
			
			object bk1, bk2;
			bk1 = 0;
			bk2 = 0;

			NorvaVel.ReportDataAccess o = new NorvaVel.ReportDataAccess();			

			LocalTable = o.KCT073_Get(EZInstance.Subsidiaries, txtStartPeriod.Value, txtEndPeriod.Value, txtItemCode.Value, txtItem.Value, ref bk1, ref bk2, EZInstance.DefLanguage);

			GroupTotalAmount = bk1;
			GroupTotalCost   = bk2;
							
			base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
			// Pass local report's parameters of report

			StimulReport["DateTimeString"] = DateTimeString;
			StimulReport["CompanyTaxNumber"] = EZInstance.TaxCodeOfEnterprise;

			StimulReport["GroupTotalAmount"] = GroupTotalAmount;
			StimulReport["GroupTotalCost"] = GroupTotalCost;
		}		

		#endregion
	}
}
#pragma warning restore 1591
#pragma warning restore 108
