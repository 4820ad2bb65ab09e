/*
 * Builds a filtered report: the user enters a date range and four lookup codes, and the form
 * passes them to ReportDataAccess.KCT13_Get. The returned table becomes LocalTable for the base
 * viewer to render. OnGenerateColumns defines three column layouts, one for local amounts, one for
 * foreign amounts and one for both. OnMakeReport writes the chosen dates back to EZInstance's
 * working period and builds DateTimeString. OnSendParameters later puts DateTimeString and the
 * filter captions into StimulReport, so it relies on OnMakeReport having run first. The
 * parameterised constructor fills every filter and runs the report straight away.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Tóm tắt mô tả cho FormRP302TR9_S.
	/// </summary>
	public class FormKCT13Viewer : FormReportViewer
	{
		#region Designer generated code		

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Display-only box that txtCustomerSupplier names as its TextDisplay; the parameterised
		/// constructor fills it through GetFieldData("Ten_Tk").
		/// </summary>
		private TextControl txtCustomerSupplierName;
		/// <summary>
		/// Lookup over table "v_KH" showing field "Ma_Tk"; its Value is the first filter code
		/// passed to KCT13_Get and is upper-cased as typed.
		/// </summary>
		private TextSearch txtCustomerSupplier;
		private LabelControl lblCustomerSupplier;
		/// <summary>
		/// Despite its name, this is the display box linked to txtVendor; it receives the
		/// "Ten_Nh_Dt" field rather than a code.
		/// </summary>
		private TextControl txtVendorCode;
		/// <summary>
		/// Display box linked to txtBank, filled with the "Ten_Dt" field.
		/// </summary>
		private TextControl txtDescription;
		/// <summary>
		/// Lookup over "v_Sp" showing "Ma_Nh_Dt"; its Value is the third filter code passed to
		/// KCT13_Get.
		/// </summary>
		private TextSearch txtVendor;
		private LabelControl lblFilterVendorCode;
		/// <summary>
		/// Lookup over "v_Nh_Vt" showing "Ma_Dt"; its Value is the fourth filter code passed to
		/// KCT13_Get.
		/// </summary>
		private TextSearch txtBank;
		private LabelControl lblBank;
		private TextDate txtToDate;
		private LabelControl lblToDate;
		private TextDate txtFromDate;
		private LabelControl lblFromDate;
		private TextControl txtItemName;
		/// <summary>
		/// Lookup over "v_Tk" showing "Ma_Sp", with a FirstFilter set in InitializeComponent; its
		/// Value is the second filter code passed to KCT13_Get.
		/// </summary>
		private TextSearch txtItem;
		private LabelControl lblItemCode;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a true disposing releases the designer container; a false value skips straight
			// to the base call.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs in both cases so the base viewer can release its own resources.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT13Viewer));
			PublicClass.DynamicFontColorClass dynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
			this.txtCustomerSupplierName = new RALNOBEX.Controls.TextControl();
			this.txtCustomerSupplier = new RALNOBEX.Controls.TextSearch();
			this.lblCustomerSupplier = new RALNOBEX.Controls.LabelControl();
			this.txtDescription = new RALNOBEX.Controls.TextControl();
			this.txtBank = new RALNOBEX.Controls.TextSearch();
			this.lblBank = new RALNOBEX.Controls.LabelControl();
			this.lblFilterVendorCode = new RALNOBEX.Controls.LabelControl();
			this.txtVendor = new RALNOBEX.Controls.TextSearch();
			this.txtVendorCode = new RALNOBEX.Controls.TextControl();
			this.txtToDate = new RALNOBEX.Controls.TextDate();
			this.lblToDate = new RALNOBEX.Controls.LabelControl();
			this.txtFromDate = new RALNOBEX.Controls.TextDate();
			this.lblFromDate = new RALNOBEX.Controls.LabelControl();
			this.txtItemName = new RALNOBEX.Controls.TextControl();
			this.txtItem = new RALNOBEX.Controls.TextSearch();
			this.lblItemCode = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add( this.txtItemName );
			this.ReportContainer.Panel1.Controls.Add( this.txtItem );
			this.ReportContainer.Panel1.Controls.Add( this.lblItemCode );
			this.ReportContainer.Panel1.Controls.Add( this.txtToDate );
			this.ReportContainer.Panel1.Controls.Add( this.lblToDate );
			this.ReportContainer.Panel1.Controls.Add( this.txtFromDate );
			this.ReportContainer.Panel1.Controls.Add( this.lblFromDate );
			this.ReportContainer.Panel1.Controls.Add( this.txtVendorCode );
			this.ReportContainer.Panel1.Controls.Add( this.txtDescription );
			this.ReportContainer.Panel1.Controls.Add( this.txtVendor );
			this.ReportContainer.Panel1.Controls.Add( this.lblFilterVendorCode );
			this.ReportContainer.Panel1.Controls.Add( this.txtBank );
			this.ReportContainer.Panel1.Controls.Add( this.lblBank );
			this.ReportContainer.Panel1.Controls.Add( this.txtCustomerSupplierName );
			this.ReportContainer.Panel1.Controls.Add( this.txtCustomerSupplier );
			this.ReportContainer.Panel1.Controls.Add( this.lblCustomerSupplier );
			this.ReportContainer.SplitterDistance = 168;
			// 
			// txtCustomerSupplierName
			// 
			this.txtCustomerSupplierName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtCustomerSupplierName.BackColor = System.Drawing.SystemColors.Control;
			this.txtCustomerSupplierName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCustomerSupplierName.CheckTextSearched = false;
			this.txtCustomerSupplierName.Enabled = false;
			this.txtCustomerSupplierName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtCustomerSupplierName.ForeColor = System.Drawing.Color.Blue;
			this.txtCustomerSupplierName.Location = new System.Drawing.Point(229, 46);
			this.txtCustomerSupplierName.Name = "txtCustomerSupplierName";
			this.txtCustomerSupplierName.OldValue = null;
			this.txtCustomerSupplierName.Size = new System.Drawing.Size(458, 13);
			this.txtCustomerSupplierName.TabIndex = 1;
			this.txtCustomerSupplierName.UserTextLength = EZInstance.TextControlLength.None;
			this.txtCustomerSupplierName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtCustomerSupplierName.Value = ((object)(resources.GetObject("txtCustomerSupplierName.Value")));
			// 
			// txtCustomerSupplier
			// 
			this.txtCustomerSupplier.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCustomerSupplier.CheckTextSearched = false;
			this.txtCustomerSupplier.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtCustomerSupplier.EmptyIsValid = true;
			this.txtCustomerSupplier.FieldDisplay = "Ma_Tk";
			this.txtCustomerSupplier.FieldName = string.Empty;
			this.txtCustomerSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtCustomerSupplier.FoundIsValid = true;
			this.txtCustomerSupplier.Location = new System.Drawing.Point(123, 42);
			this.txtCustomerSupplier.MaxLength = 32;
			this.txtCustomerSupplier.Name = "txtCustomerSupplier";
			this.txtCustomerSupplier.OldValue = null;
			this.txtCustomerSupplier.Size = new System.Drawing.Size(100, 20);
			this.txtCustomerSupplier.TabIndex = 2;
			this.txtCustomerSupplier.TableName = "v_KH";
			this.txtCustomerSupplier.TextDisplay = this.txtCustomerSupplierName;
			this.txtCustomerSupplier.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtCustomerSupplier.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtCustomerSupplier.Value = ((object)(resources.GetObject("txtCustomerSupplier.Value")));
			// 
			// lblCustomerSupplier
			// 
			this.lblCustomerSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblCustomerSupplier.Location = new System.Drawing.Point(12, 38);
			this.lblCustomerSupplier.Name = "lblCustomerSupplier";
			this.lblCustomerSupplier.Size = new System.Drawing.Size(100, 28);
			this.lblCustomerSupplier.TabIndex = 87;
			this.lblCustomerSupplier.Text = "<1>Khách hàng:";
			this.lblCustomerSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCustomerSupplier.TextStringID = 416;
			// 
			// txtDescription
			// 
			this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtDescription.BackColor = System.Drawing.SystemColors.Control;
			this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDescription.CheckTextSearched = false;
			this.txtDescription.Enabled = false;
			this.txtDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDescription.ForeColor = System.Drawing.Color.Blue;
			this.txtDescription.Location = new System.Drawing.Point(229, 142);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.OldValue = null;
			this.txtDescription.Size = new System.Drawing.Size(458, 13);
			this.txtDescription.TabIndex = 3;
			this.txtDescription.UserTextLength = EZInstance.TextControlLength.None;
			this.txtDescription.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtDescription.Value = ((object)(resources.GetObject("txtDescription.Value")));
			// 
			// txtBank
			// 
			this.txtBank.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtBank.CheckTextSearched = false;
			this.txtBank.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtBank.EmptyIsValid = true;
			this.txtBank.FieldDisplay = "Ma_Dt";
			this.txtBank.FieldName = string.Empty;
			this.txtBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtBank.FoundIsValid = true;
			this.txtBank.Location = new System.Drawing.Point(123, 138);
			this.txtBank.MaxLength = 32;
			this.txtBank.Name = "txtBank";
			this.txtBank.OldValue = null;
			this.txtBank.Size = new System.Drawing.Size(100, 20);
			this.txtBank.TabIndex = 6;
			this.txtBank.TableName = "v_Nh_Vt";
			this.txtBank.TextDisplay = this.txtDescription;
			this.txtBank.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtBank.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtBank.Value = ((object)(resources.GetObject("txtBank.Value")));
			// 
			// lblBank
			// 
			this.lblBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblBank.Location = new System.Drawing.Point(12, 134);
			this.lblBank.Name = "lblBank";
			this.lblBank.Size = new System.Drawing.Size(100, 28);
			this.lblBank.TabIndex = 94;
			this.lblBank.Text = "<325>Vị trí:";
			this.lblBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblBank.TextStringID = 325;
			// 
			// lblFilterVendorCode
			// 
			this.lblFilterVendorCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblFilterVendorCode.Location = new System.Drawing.Point(12, 102);
			this.lblFilterVendorCode.Name = "lblFilterVendorCode";
			this.lblFilterVendorCode.Size = new System.Drawing.Size(100, 28);
			this.lblFilterVendorCode.TabIndex = 94;
			this.lblFilterVendorCode.Text = "<1040>Nhân viên:";
			this.lblFilterVendorCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFilterVendorCode.TextStringID = 1040;
			// 
			// txtVendor
			// 
			this.txtVendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtVendor.CheckTextSearched = false;
			this.txtVendor.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtVendor.EmptyIsValid = true;
			this.txtVendor.FieldDisplay = "Ma_Nh_Dt";
			this.txtVendor.FieldName = string.Empty;
			this.txtVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtVendor.FoundIsValid = true;
			this.txtVendor.Location = new System.Drawing.Point(123, 106);
			this.txtVendor.MaxLength = 32;
			this.txtVendor.Name = "txtVendor";
			this.txtVendor.OldValue = null;
			this.txtVendor.Size = new System.Drawing.Size(100, 20);
			this.txtVendor.TabIndex = 5;
			this.txtVendor.TableName = "v_Sp";
			this.txtVendor.TextDisplay = this.txtVendorCode;
			this.txtVendor.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtVendor.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtVendor.Value = ((object)(resources.GetObject("txtVendor.Value")));
			// 
			// txtVendorCode
			// 
			this.txtVendorCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtVendorCode.BackColor = System.Drawing.SystemColors.Control;
			this.txtVendorCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtVendorCode.CheckTextSearched = false;
			this.txtVendorCode.Enabled = false;
			this.txtVendorCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtVendorCode.ForeColor = System.Drawing.Color.Blue;
			this.txtVendorCode.Location = new System.Drawing.Point(229, 110);
			this.txtVendorCode.Name = "txtVendorCode";
			this.txtVendorCode.OldValue = null;
			this.txtVendorCode.Size = new System.Drawing.Size(458, 13);
			this.txtVendorCode.TabIndex = 5;
			this.txtVendorCode.UserTextLength = EZInstance.TextControlLength.None;
			this.txtVendorCode.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtVendorCode.Value = ((object)(resources.GetObject("txtVendorCode.Value")));
			// 
			// txtToDate
			// 
			this.txtToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtToDate.Location = new System.Drawing.Point(351, 10);
			this.txtToDate.Mask = "99/99/9999";
			this.txtToDate.Name = "txtToDate";
			this.txtToDate.OldValue = null;
			this.txtToDate.Size = new System.Drawing.Size(100, 20);
			this.txtToDate.TabIndex = 1;
			this.txtToDate.Value = ((object)(resources.GetObject("txtToDate.Value")));
			// 
			// lblToDate
			// 
			this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblToDate.Location = new System.Drawing.Point(245, 6);
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(100, 28);
			this.lblToDate.TabIndex = 97;
			this.lblToDate.Text = "<272>đến ngày:";
			this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblToDate.TextStringID = 272;
			// 
			// txtFromDate
			// 
			this.txtFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtFromDate.Location = new System.Drawing.Point(123, 10);
			this.txtFromDate.Mask = "99/99/9999";
			this.txtFromDate.Name = "txtFromDate";
			this.txtFromDate.OldValue = null;
			this.txtFromDate.Size = new System.Drawing.Size(100, 20);
			this.txtFromDate.TabIndex = 0;
			this.txtFromDate.Value = ((object)(resources.GetObject("txtFromDate.Value")));
			// 
			// lblFromDate
			// 
			this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblFromDate.Location = new System.Drawing.Point(12, 6);
			this.lblFromDate.Name = "lblFromDate";
			this.lblFromDate.Size = new System.Drawing.Size(100, 28);
			this.lblFromDate.TabIndex = 98;
			this.lblFromDate.Text = "<273>Từ ngày:";
			this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblFromDate.TextStringID = 273;
			// 
			// txtItemName
			// 
			this.txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtItemName.BackColor = System.Drawing.SystemColors.Control;
			this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtItemName.CheckTextSearched = false;
			this.txtItemName.Enabled = false;
			this.txtItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtItemName.ForeColor = System.Drawing.Color.Blue;
			this.txtItemName.Location = new System.Drawing.Point(229, 78);
			this.txtItemName.Name = "txtItemName";
			this.txtItemName.OldValue = null;
			this.txtItemName.Size = new System.Drawing.Size(458, 13);
			this.txtItemName.TabIndex = 102;
			this.txtItemName.UserTextLength = EZInstance.TextControlLength.None;
			this.txtItemName.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.txtItemName.Value = ((object)(resources.GetObject("txtItemName.Value")));
			// 
			// txtItem
			// 
			this.txtItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtItem.CheckTextSearched = false;
			this.txtItem.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtItem.EmptyIsValid = true;
			this.txtItem.FieldDisplay = "Ma_Sp";
			this.txtItem.FieldName = string.Empty;
			this.txtItem.FirstFilter = "Ma_Kh = \'?\'";
			this.txtItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtItem.FoundIsValid = true;
			this.txtItem.Location = new System.Drawing.Point(123, 74);
			this.txtItem.MaxLength = 32;
			this.txtItem.Name = "txtItem";
			this.txtItem.OldValue = null;
			this.txtItem.Size = new System.Drawing.Size(100, 20);
			this.txtItem.TabIndex = 3;
			this.txtItem.TableName = "v_Tk";
			this.txtItem.TextDisplay = this.txtItemName;
			this.txtItem.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtItem.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtItem.Value = ((object)(resources.GetObject("txtItem.Value")));
			// 
			// lblItemCode
			// 
			this.lblItemCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblItemCode.Location = new System.Drawing.Point(12, 70);
			this.lblItemCode.Name = "lblItemCode";
			this.lblItemCode.Size = new System.Drawing.Size(100, 28);
			this.lblItemCode.TabIndex = 104;
			this.lblItemCode.Text = "<954>Bank:";
			this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblItemCode.TextStringID = 954;
			// 
			// FormRP302TR9_S
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass2.DynamicFontColorCondition = "CurrencyPair = ''";
			dynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(dynamicFontColorClass2);
			this.Name = "FormRP302TR9_S";
			this.Controls.SetChildIndex( this.ReportContainer, 0 );
			this.Controls.SetChildIndex( this.TextValidateLastControl, 0 );
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
		/// <summary>
		/// Opens with no report run; the date boxes take the shared working period, and the lookups
		/// keep their designer values.
		/// </summary>
		public FormKCT13Viewer()
		{
			InitializeComponent();
			// These are the same EZInstance values that OnMakeReport overwrites, so the form
			// reopens on the range last reported.
			this.txtFromDate.Value = EZInstance.StartWorkingDate;
			this.txtToDate.Value = EZInstance.EndWorkingDate;
		}	
		
		/// <summary>
		/// Used to open the report with every filter given up front, and the currency mode in
		/// pi_Loai_Tte.
		/// </summary>
		public FormKCT13Viewer( object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Sp, object ps_Ma_Nh_Dt, object ps_Ma_Dt,
			int pi_Loai_Tte )
		{
			// Must run first, because every following line writes to controls that it creates.
			InitializeComponent();
			// Set before OnMakeReport, which passes CurrencyIndex to KCT13_Get.
			this.CurrencyIndex = pi_Loai_Tte;
			this.txtFromDate.Value = pd_Ngay_Ct1;
			this.txtToDate.Value = pd_Ngay_Ct2;
			this.txtCustomerSupplier.Value = ps_Tk;
			this.txtItem.Value = ps_Ma_Sp;
			this.txtVendor.Value = ps_Ma_Nh_Dt;
			this.txtBank.Value = ps_Ma_Dt;
			// The name boxes are filled in code here, each from its own search box after that
			// box's code has been assigned.
			this.txtCustomerSupplierName.Value = this.txtCustomerSupplier.GetFieldData( "Ten_Tk" );
			this.txtItemName.Value = this.txtItem.GetFieldData( "Ten_Sp" );
			this.txtVendorCode.Value = this.txtVendor.GetFieldData( "Ten_Nh_Dt" );
			this.txtDescription.Value = this.txtBank.GetFieldData( "Ten_Dt" );
			// Runs the report at once, so this form opens already showing data for the given
			// filters.
			this.OnMakeReport();
		}

		/// <summary>
		/// Each row is {field, header, alignment, numeric format or null}; headers are joined with
		/// "/", for example "Ngay_Ct" gets text 495 + "/" + text 284.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Cleared first, so that running this again does not add the two language entries
			// twice.
			this.DynamicLanguageColumns.Clear();
			this.DynamicLanguageColumns.Add( new PublicClass.InterfaceLanguageField( EZInstance.InterfaceLanguageEnum.LocalLanguage, "@Ma_Dtnt") );
			// The local layout uses Pl_Cl, Phi_Chi, So_Ps_No and So_Ps_Co, and the foreign layout
			// uses the same names with an "nt" suffix. The 15-row combined layout holds both sets,
			// prefixing local headers with DefaultCurrency and foreign headers with text 320.
			this.DynamicLanguageColumns.Add( new PublicClass.InterfaceLanguageField( EZInstance.InterfaceLanguageEnum.ForeignLanguage, "@Ten_Dtnt") );
			// initial local currency level
			this.LocalColNames = new object[11][]
				{
            // CT
					new object[] { "@Ma_Ct", EZInstance.GetTextString( 496, true), "MiddleLeft", null },
            // Ngay_Ct
					new object[] { "@Ngay_Ct", EZInstance.GetTextString( 495, false ) + "/" + EZInstance.GetTextString( 284, true ), "MiddleLeft", null },
            // So_Ct
					new object[] { "@So_Ct", EZInstance.GetTextString( 495, false ) + "/" + EZInstance.GetTextString( 270, true ), "BottomCenter", null },
            // Ma_Dtnt
					new object[] { "@Ma_Dtnt", EZInstance.GetTextString( 345, false ) + "/" + EZInstance.GetTextString( 622, true ), "BottomCenter", null },
            // Ten_Dtnt
					new object[] { "@Ten_Dtnt", EZInstance.GetTextString( 345, false ) + "/" + EZInstance.GetTextString( 623, true ), "BottomCenter", null },
					new object[] { "ma_gd", EZInstance.GetTextString( 1325, true), "BottomCenter", null },
					new object[] { "Pl_Cl", EZInstance.GetTextString( 464, false ) + "/" + EZInstance.GetTextString( 638, true ), "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
					new object[] { "Phi_Chi", EZInstance.GetTextString( 464, false ) + "/" + EZInstance.GetTextString( 639, true ), "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
					new object[] { "So_Ps_No", EZInstance.GetTextString( 1415, false ) + "/" + EZInstance.GetTextString( 638, true ), "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
					new object[] { "So_Ps_Co", EZInstance.GetTextString( 1415, false ) + "/" + EZInstance.GetTextString( 639, true ), "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
            // Dien_Giai
					new object[] { "Dien_Giai", EZInstance.GetTextString( 325, true), "BottomCenter", null },
				};

			// initial foreigner currency level
			this.ForeignColNames = new object[11][]
				{
            // CT
					new object[] { "@Ma_Ct", EZInstance.GetTextString( 496, true), "MiddleLeft", null },
            // Ngay_Ct
					new object[] { "@Ngay_Ct", EZInstance.GetTextString( 495, false ) + "/" + EZInstance.GetTextString( 284, true ), "MiddleLeft", null },
            // So_Ct
					new object[] { "@So_Ct", EZInstance.GetTextString( 495, false ) + "/" + EZInstance.GetTextString( 270, true ), "BottomCenter", null },
            // Ma_Dtnt
					new object[] { "@Ma_Dtnt", EZInstance.GetTextString( 345, false ) + "/" + EZInstance.GetTextString( 622, true ), "BottomCenter", null },
            // Ten_Dtnt
					new object[] { "@Ten_Dtnt", EZInstance.GetTextString( 345, false ) + "/" + EZInstance.GetTextString( 623, true ), "BottomCenter", null },
					new object[] { "ma_gd", EZInstance.GetTextString( 1325, true), "BottomCenter", null },
					new object[] { "Pl_Clnt", EZInstance.GetTextString( 464, false ) + "/" + EZInstance.GetTextString( 638, true ), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
					new object[] { "Phi_Chint", EZInstance.GetTextString( 464, false ) + "/" + EZInstance.GetTextString( 639, true ), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
					new object[] { "So_Ps_Nont", EZInstance.GetTextString( 1415, false ) + "/" + EZInstance.GetTextString( 638, true ), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
					new object[] { "So_Ps_Cont", EZInstance.GetTextString( 1415, false ) + "/" + EZInstance.GetTextString( 639, true ), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
            // Dien_Giai
					new object[] { "Dien_Giai", EZInstance.GetTextString( 325, true), "BottomCenter", null },
				};

			// initial both level
			this.BothCurrColNames = new object[15][]
				{
            // CT
					new object[] { "@Ma_Ct", EZInstance.GetTextString( 496, true), "MiddleLeft", null },
            // Ngay_Ct
					new object[] { "@Ngay_Ct", EZInstance.GetTextString( 495, false ) + "/" + EZInstance.GetTextString( 284, true ), "MiddleLeft", null },
            // So_Ct
					new object[] { "@So_Ct", EZInstance.GetTextString( 495, false ) + "/" + EZInstance.GetTextString( 270, true ), "BottomCenter", null },
            // Ma_Dtnt
					new object[] { "@Ma_Dtnt", EZInstance.GetTextString( 345, false ) + "/" + EZInstance.GetTextString( 622, true ), "BottomCenter", null },
            // Ten_Dtnt
					new object[] { "@Ten_Dtnt", EZInstance.GetTextString( 345, false ) + "/" + EZInstance.GetTextString( 623, true ), "BottomCenter", null },
					new object[] { "ma_gd", EZInstance.GetTextString( 1325, true), "BottomCenter", null },
					new object[] { "Pl_Cl", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString( 464, false ) + "/" + EZInstance.GetTextString( 638, true ), "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
					new object[] { "Phi_Chi", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString( 464, false ) + "/" + EZInstance.GetTextString( 639, true ), "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
					new object[] { "So_Ps_No", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString( 1415, false ) + "/" + EZInstance.GetTextString( 638, true ), "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
					new object[] { "So_Ps_Co", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString( 1415, false ) + "/" + EZInstance.GetTextString( 639, true ), "BottomRight", EZInstance.TextNumericFormat.LocalAmount },
					new object[] { "Pl_Clnt", EZInstance.GetTextString( 320, false ) + "/" + EZInstance.GetTextString( 464, false ) + "/" + EZInstance.GetTextString( 638, true ), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
					new object[] { "Phi_Chint", EZInstance.GetTextString( 320, false ) + "/" + EZInstance.GetTextString( 464, false ) + "/" + EZInstance.GetTextString( 639, true ), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
					new object[] { "So_Ps_Nont", EZInstance.GetTextString( 320, false ) + "/" + EZInstance.GetTextString( 1415, false ) + "/" + EZInstance.GetTextString( 638, true ), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
					new object[] { "So_Ps_Cont", EZInstance.GetTextString( 320, false ) + "/" + EZInstance.GetTextString( 1415, false ) + "/" + EZInstance.GetTextString( 639, true ), "BottomRight", EZInstance.TextNumericFormat.ForeignAmount },
            // Dien_Giai
					new object[] { "Dien_Giai", EZInstance.GetTextString( 325, true), "BottomCenter", null },
				};
			// Called last, so the base logic sees the three arrays just assigned.
			base.OnGenerateColumns();
		}

		/// <summary>
		/// Rebuilds LocalTable from the current filter values and then hands rendering to the base
		/// viewer.
		/// </summary>
		protected override void OnMakeReport()
		{
			// Both date boxes must hold DateTime values, because these unboxing casts throw
			// otherwise.
			EZInstance.StartWorkingDate = ( DateTime )this.txtFromDate.Value;
			EZInstance.EndWorkingDate = ( DateTime )this.txtToDate.Value;
			// The result has the shape "<text 273> ~ <from> ~ <text 1322> ~ <to>", with each date
			// in dd/MM/yyyy form; OnSendParameters reads this value.
			this.DateTimeString =  EZInstance.GetReportString( 273 ) + " ~ " + string.Format( "{0:dd/MM/yyyy}", this.txtFromDate.Value )
				+ " ~ " + EZInstance.GetReportString( 1322 ) + " ~ " + string.Format( "{0:dd/MM/yyyy}", this.txtToDate.Value );
			NorvaVel.ReportDataAccess da = new NorvaVel.ReportDataAccess();
			// The four filter values go through unchanged, empty ones included. The subsidiary
			// list, the language and CurrencyIndex come from shared state or from this form.
			this.LocalTable = da.KCT13_Get( EZInstance.Subsidiaries, this.txtFromDate.Value, this.txtToDate.Value,
				 this.txtCustomerSupplier.Value, this.txtItem.Value, this.txtVendor.Value, this.txtBank.Value, EZInstance.DefLanguage,this.CurrencyIndex );
			// Called after LocalTable is assigned, so the base viewer works on the new data.
			base.OnMakeReport();
		}

		/// <summary>
		/// Fills the report's header parameters: one caption per filter, each left empty when its
		/// code is empty.
		/// </summary>
		protected override void OnSendParameters()
		{
			// Reads the DateTimeString built in OnMakeReport.
			this.StimulReport[ "DateTimeString" ] = this.DateTimeString;
			// When filled, the caption reads "<text 416>: <merged name> (<code>)". Value must not
			// be null here, since ToString is called on it. Text 416 matches the TextStringID of
			// lblCustomerSupplier.
			this.StimulReport[ "CustomerSupplier" ] = (string.IsNullOrEmpty(this.txtCustomerSupplier.Value.ToString()) ? string.Empty :
				EZInstance.GetReportString( 416 ) + ": "
				  + EZInstance.MergeReportString( this.txtCustomerSupplierName.Value, this.txtCustomerSupplier.GetFieldData( "Ten_Tk" ) )
				  + " (" + this.txtCustomerSupplier.Value + ")" );
			// Uses text 954, the same ID as lblItemCode, and merges txtItemName with the "Ten_Sp"
			// lookup.
			this.StimulReport[ "Item" ] = (string.IsNullOrEmpty(this.txtItem.Value.ToString()) ? string.Empty:
				EZInstance.GetReportString( 954 ) + ": "
				  + EZInstance.MergeReportString( this.txtItemName.Value, this.txtItem.GetFieldData( "Ten_Sp" ) )
				  + " (" + this.txtItem.Value + ")");
			// Uses text 1040, the ID of lblFilterVendorCode, and merges txtVendorCode with
			// "Ten_Nh_Dt".
			this.StimulReport[ "Vendor" ] = (string.IsNullOrEmpty(this.txtVendor.Value.ToString())? string.Empty:
				EZInstance.GetReportString( 1040 ) + ": "
				  + EZInstance.MergeReportString( this.txtVendorCode.Value, this.txtVendor.GetFieldData( "Ten_Nh_Dt" ) )
				  + " (" + this.txtVendor.Value + ")");
			// Uses text 325, the ID of lblBank, and merges txtDescription with "Ten_Dt".
			this.StimulReport[ "Bank" ] = (string.IsNullOrEmpty(this.txtBank.Value.ToString())? string.Empty: 
				EZInstance.GetReportString( 325 ) + ": "
				  + EZInstance.MergeReportString( this.txtDescription.Value, this.txtBank.GetFieldData( "Ten_Dt" ) )
				  + " (" + this.txtBank.Value + ")");

		}


	}
}
