/*
 * Builds a report form that collects a product zone code, a report option and a date range, and
 * loads the report rows into LocalTable through ReportDataAccess.KCT071_Get. The default
 * constructor fills the date range from the shared EZInstance working dates and waits for the
 * user. The two-date constructor runs OnMakeReport at once. OnMakeReport writes the chosen dates
 * back to EZInstance, builds the date caption and stores the fetch's two output values in fields.
 * OnSendParameters later reads those fields, so it passes the values from the most recent
 * OnMakeReport run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Summary description for FormKCT071Viewer.
	/// </summary>
	public class FormKCT071Viewer : FormReportViewer
	{
		/// <summary>
		/// Designer container released in Dispose; InitializeComponent never assigns it, so it
		/// stays null unless set elsewhere.
		/// </summary>
		private IContainer components;
        private LabelControl labelControl3;
        /// <summary>
        /// Single upper-cased character defaulting to "1", passed as the option argument to
        /// KCT071_Get.
        /// </summary>
        private TextOption DataOption;
        /// <summary>
        /// Disabled, borderless box set as TextSearchItem's TextDisplay, so it shows the
        /// description of the chosen code.
        /// </summary>
        private TextControl TextLocalAmount;
        /// <summary>
        /// Lookup box bound to table ProductZone, at most 32 characters, whose value filters the
        /// data fetch.
        /// </summary>
        private TextSearch TextSearchItem;
        private LabelControl labelControl1;
        private LabelControl labelControl5;
        private TextDate TextDateTime2;
        private LabelControl labelControl2;
        private TextDate TextDateTime1;
        private LabelControl labelControl4;

		#region Private Data
        /// <summary>
        /// First output value from KCT071_Get; stays 0 until a report is made, and OnSendParameters
        /// passes it to the report as is.
        /// </summary>
        private Object Len_Value1 = 0;
        /// <summary>
        /// Second output value from KCT071_Get, handled the same way as Len_Value1.
        /// </summary>
        private Object Len_Value2 = 0;
		#endregion Private Data

		#region Constructor - Destructor
		public FormKCT071Viewer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Starts from the shared working dates, which OnMakeReport overwrites, so a new form
            // opens on the last range reported.
            TextDateTime1.Value = EZInstance.StartWorkingDate;
            TextDateTime2.Value = EZInstance.EndWorkingDate;
            TextSearchItem.Value = OM_Private.ProductZone.zColTenVung;
            // Fills the display box with what the search control returns for zColTenViet, so the
            // description matches the preset code.
            TextLocalAmount.Value = TextSearchItem.GetFieldData(OM_Private.ProductZone.zColTenViet);
		}

        /// <summary>
        /// Takes the date range from the caller and makes the report before the form is shown; both
        /// values must be DateTime for the casts in OnMakeReport.
        /// </summary>
        public FormKCT071Viewer(Object pd_Ngay_Ct1, Object pd_Ngay_Ct2)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            TextDateTime1.Value = pd_Ngay_Ct1;
            TextDateTime2.Value = pd_Ngay_Ct2;
            TextSearchItem.Value = OM_Private.ProductZone.zColTenVung;
            TextLocalAmount.Value = TextSearchItem.GetFieldData(OM_Private.ProductZone.zColTenViet);

            //
            // Make report
            //
            OnMakeReport();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the container only on an explicit dispose; the base dispose runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Constructor - Destructor

		#region Grip functions & vent
        protected override void OnLoad(EventArgs e)
        {
            AddButtonMST oAddButtonMST = new AddButtonMST();
            // Adds the button to DataGridBrowser before base.OnLoad runs, so the grid already has
            // it during base loading.
            oAddButtonMST.AddButtonToGrid(DataGridBrowser);
            
            base.OnLoad(e);
        }	

		protected override void OnGenerateColumns()
        {
            // Each row holds the field name, header text from localized string IDs, control type
            // and numeric format or null; some headers join a lower-cased prefix to an upper-cased
            // word. It must be set before base.OnGenerateColumns, which runs after it.
            LocalColNames = new object[][] {
				new object[] {OM_Private.SalesValue.zColSoCT, EZInstance.GetTextString(1094, Text_First.Up),	EZControlType.Numeric,            EZInstance.TextNumericFormat.IntNumber},
				new object[] {OM_Private.SalesValue.zColNgayCT, EZInstance.GetTextString(1920, Text_First.Low)+ " " + EZInstance.GetTextString(644, Text_First.Up),	EZControlType.Label,	null},
				new object[] {OM_Private.SalesValue.zColNgayHT, EZInstance.GetTextString(1920, Text_First.Low)+ " " + EZInstance.GetTextString(1979, Text_First.Up),	EZControlType.Label,	null},
				new object[] {OM_Private.SalesValue.zColNgayNhap, EZInstance.GetTextString(1920, Text_First.Low)+ " " + EZInstance.GetTextString(562, Text_First.Up),	EZControlType.Label,	null},
                new object[] {OM_Private.SalesValue.zColDienGiai, EZInstance.GetTextString(1920, Text_First.Low)+ " " + EZInstance.GetTextString(270, Text_First.Up),	EZControlType.Label,	null},
				new object[] {OM_Private.SalesValue.zColMaFacture, EZInstance.GetTextString(1920, Text_First.Low)+ " " + EZInstance.GetTextString(284, Text_First.Up),	EZControlType.Code,	null},
				new object[] {OM_Private.SalesValue.zColMaKH, EZInstance.GetTextString(1339, Text_First.Up),	EZControlType.Label,	null},
				new object[] {OM_Private.SalesValue.zColFullName, EZInstance.GetTextString(567, Text_First.Up),	EZControlType.Label,	null},
				new object[] {OM_Private.SalesValue.zColTaxCode, EZInstance.GetTextString(568, Text_First.Up),	EZControlType.Label,	null},
				new object[] {OM_Private.SalesValue.zColDoanhThu, EZInstance.GetTextString(1340, Text_First.Up),	EZControlType.Numeric,		EZInstance.TextNumericFormat.LocalAmount},
				new object[] {OM_Private.SalesValue.zColThueSuat, EZInstance.GetTextString(569, Text_First.Up),	EZControlType.Numeric,		EZInstance.TextNumericFormat.Percent},
				new object[] {OM_Private.SalesValue.zColTienThue, EZInstance.GetTextString(374, Text_First.Up),	EZControlType.Numeric,		EZInstance.TextNumericFormat.LocalAmount},
				new object[] {OM_Private.SalesValue.zColTieuDe, EZInstance.GetTextString(495, Text_First.Low)+ " " + EZInstance.GetTextString(644, Text_First.Up),	EZControlType.Label,	null},
				new object[] {OM_Private.SalesValue.zColTenChietTinh, EZInstance.GetTextString(495, Text_First.Low)+ " " + EZInstance.GetTextString(284, Text_First.Up),	EZControlType.Code,	null},
				new object[] {OM_Private.SalesValue.zColDiaChiIn, EZInstance.GetTextString(495, Text_First.Low)+ " " + EZInstance.GetTextString(270, Text_First.Up),	EZControlType.Label,	null},
				new object[] {OM_Private.SalesValue.zColMaTK, EZInstance.GetTextString(330, Text_First.Up),	EZControlType.Label,	null}
			};

            //
            // Call original function
            //
            base.OnGenerateColumns();
        }
		#endregion Grip functions & vent

        #region Report functions
		protected override void OnMakeReport()
		{
            // Saves the chosen range into shared state so later forms default to it; a Value that
            // is not a DateTime makes the cast throw and stops the report.
            EZInstance.StartWorkingDate = (DateTime)TextDateTime1.Value;
            EZInstance.EndWorkingDate = (DateTime)TextDateTime2.Value;
            
            // Caption is string 273, start date, string 1322, end date, with each date as
            // two-digit day, two-digit month and four-digit year joined by hyphens.
            DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd-MM-yyyy}", TextDateTime1.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd-MM-yyyy}", TextDateTime2.Value);

            //
            // Lay du lieu
            //
            Object oValue1 = 0;
            // Ref arguments must be assigned first; if the fetch leaves them alone, 0 reaches the
            // report.
            Object oValue2 = 0;

            ReportDataAccess oReportDataAccess = new ReportDataAccess();
            LocalTable = oReportDataAccess.KCT071_Get(EZInstance.Subsidiaries, TextDateTime1.Value, TextDateTime2.Value, TextSearchItem.Value, DataOption.Value, ref oValue1, ref oValue2, EZInstance.DefLanguage);
            // Copied into fields because the locals end with this method and OnSendParameters
            // needs them.
            Len_Value1 = oValue1;
            Len_Value2 = oValue2;

            //
            // call original function
            //
            base.OnMakeReport();
		}

        protected override void OnSendParameters()
        {
            // Parameters come from state left by the last OnMakeReport run; the tax code is read
            // fresh from EZInstance.
            StimulReport[Name_Date] = DateTimeString;
            StimulReport[Name_TaxCode] = EZInstance.TaxCodeOfEnterprise;
            StimulReport[Name_Value1] = Len_Value1;
            StimulReport[Name_Value2] = Len_Value2;
        }
        #endregion Report functions

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT071Viewer));
            PublicClass.DynamicFontColorClass item1 = new PublicClass.DynamicFontColorClass();
            PublicClass.DynamicFontColorClass item2 = new PublicClass.DynamicFontColorClass();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.DataOption = new RALNOBEX.Controls.TextOption();
            this.TextLocalAmount = new RALNOBEX.Controls.TextControl();
            this.TextSearchItem = new RALNOBEX.Controls.TextSearch();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.TextDateTime2 = new RALNOBEX.Controls.TextDate();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.TextDateTime1 = new RALNOBEX.Controls.TextDate();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TextDateTime2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.TextDateTime1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.DataOption);
            this.ReportContainer.Panel1.Controls.Add(this.TextLocalAmount);
            this.ReportContainer.Panel1.Controls.Add(this.TextSearchItem);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl3.ForeColor = System.Drawing.Color.Blue;
            this.labelControl3.Location = new System.Drawing.Point(151, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(670, 28);
            this.labelControl3.TabIndex = 92;
            this.labelControl3.Text = "Tất cả các mã hàng";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 667;
            // 
            // DataOption
            // 
            this.DataOption.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DataOption.CheckTextSearched = false;
            this.DataOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DataOption.InputMask = "X";
            this.DataOption.Location = new System.Drawing.Point(123, 42);
            this.DataOption.Name = "DataOption";
            this.DataOption.OldValue = null;
            this.DataOption.Size = new System.Drawing.Size(22, 20);
            this.DataOption.TabIndex = 1;
            this.DataOption.Text = "1";
            this.DataOption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DataOption.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.DataOption.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.DataOption.Value = "1";
            // 
            // TextLocalAmount
            // 
            this.TextLocalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextLocalAmount.BackColor = System.Drawing.SystemColors.Control;
            this.TextLocalAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextLocalAmount.CheckTextSearched = false;
            this.TextLocalAmount.Enabled = false;
            this.TextLocalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextLocalAmount.ForeColor = System.Drawing.Color.Blue;
            this.TextLocalAmount.Location = new System.Drawing.Point(229, 14);
            this.TextLocalAmount.Name = "TextLocalAmount";
            this.TextLocalAmount.OldValue = null;
            this.TextLocalAmount.Size = new System.Drawing.Size(670, 13);
            this.TextLocalAmount.TabIndex = 91;
            this.TextLocalAmount.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
            this.TextLocalAmount.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
            this.TextLocalAmount.Value = resources.GetObject("TextLocalAmount.Value");
            // 
            // TextSearchItem
            // 
            this.TextSearchItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSearchItem.CheckTextSearched = false;
            this.TextSearchItem.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextSearchItem.FieldDisplay = OM_Private.ProductZone.zColTenViet;
            this.TextSearchItem.FieldName = "";
            this.TextSearchItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextSearchItem.FoundIsValid = true;
            this.TextSearchItem.Location = new System.Drawing.Point(123, 10);
            this.TextSearchItem.MaxLength = 32;
            this.TextSearchItem.Name = "TextSearchItem";
            this.TextSearchItem.OldValue = null;
            this.TextSearchItem.Size = new System.Drawing.Size(100, 20);
            this.TextSearchItem.TabIndex = 0;
            this.TextSearchItem.TableName = "ProductZone";
            this.TextSearchItem.TextDisplay = this.TextLocalAmount;
            this.TextSearchItem.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.TextSearchItem.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.TextSearchItem.Value = resources.GetObject("TextSearchItem.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 88;
            this.labelControl1.Text = "Loại báo cáo";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 574;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 87;
            this.labelControl5.Text = "Mã mặt hàng";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 416;
            // 
            // TextDateTime2
            // 
            this.TextDateTime2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextDateTime2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextDateTime2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDateTime2.Location = new System.Drawing.Point(351, 74);
            this.TextDateTime2.Mask = "##/##/####";
            this.TextDateTime2.Name = "TextDateTime2";
            this.TextDateTime2.OldValue = null;
            this.TextDateTime2.Size = new System.Drawing.Size(100, 20);
            this.TextDateTime2.TabIndex = 3;
            this.TextDateTime2.Value = resources.GetObject("TextDateTime2.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(245, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 97;
            this.labelControl2.Text = "Đến ngày";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.TextStringID = 272;
            // 
            // TextDateTime1
            // 
            this.TextDateTime1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.TextDateTime1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TextDateTime1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextDateTime1.Location = new System.Drawing.Point(123, 74);
            this.TextDateTime1.Mask = "##/##/####";
            this.TextDateTime1.Name = "TextDateTime1";
            this.TextDateTime1.OldValue = null;
            this.TextDateTime1.Size = new System.Drawing.Size(100, 20);
            this.TextDateTime1.TabIndex = 2;
            this.TextDateTime1.Value = resources.GetObject("TextDateTime1.Value");
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 98;
            this.labelControl4.Text = "Từ ngày";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 273;
            // 
            // FormKCT071Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            item1.DynamicBackColor = System.Drawing.Color.White;
            item1.DynamicFontColor = System.Drawing.Color.Black;
            item1.DynamicFontColorCondition = "RowNumber % 2 = 0";
            item1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            item2.DynamicBackColor = System.Drawing.Color.White;
            item2.DynamicFontColor = System.Drawing.Color.Red;
            item2.DynamicFontColorCondition = "ColumnName = \'SoTien3\' AND PercentDif < 0";
            item2.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DynamicFontColors.Add(item1);
            this.DynamicFontColors.Add(item2);
            this.Name = "RP_KCT071";
            this.ShowEditVATButton = true;
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Component Designer generated code
    }
}
