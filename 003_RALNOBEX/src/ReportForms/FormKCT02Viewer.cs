/*
 * Builds a report from a set of filters: a document order, an export type, an export document
 * order and a working date range. The constructor seeds the date boxes from the shared working
 * dates in EZInstance. OnGenerateColumns defines the report columns. OnMakeReport writes the
 * chosen dates back to EZInstance, builds the date header and fills LocalTable through
 * ReportDataAccess.KCT02_Get. OnSendParameters reads DateTimeString, which only OnMakeReport sets,
 * so it relies on OnMakeReport having run first.
 */
namespace RALNOBEX.ReportForms
{
	using System;
	using System.Drawing;
	using RALNOBEX;
	using System.ComponentModel;
	using System.Windows.Forms;
	using RALNOBEX.Controls;

	public class FormKCT02Viewer : FormReportViewer
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// These disabled blue TextControls serve as read-only displays; each TextSearch below
		/// names one of them as its TextDisplay.
		/// </summary>
		private TextControl lblExDocumentOrder;
		private TextControl lblDocumentOrder;
		/// <summary>
		/// Each TextSearch looks up codes in its TableName, shows the RefNo field and accepts an
		/// empty value (EmptyIsValid), so an empty box adds no filter.
		/// </summary>
		private TextSearch txtExDocumentOrder;
		private TextSearch txtDocumentOrder;
		private LabelControl lblExDocumentOrderTitle;
		private LabelControl lblDocumentOrderTitle;
		private TextControl lblExRefIType;
		private TextSearch txtExRefIType;
		private LabelControl lblExRefITypeTitle;
		private TextDate txtEndWorkingDate;
		private LabelControl lblEndWorkingDateTitle;
		private TextDate txtStartWorkingDate;
		private LabelControl lblStartWorkingDateTitle;

		public FormKCT02Viewer()
		{
			// Must run first, because it creates the date controls used next; it also loads
			// resource values that the two lines below then overwrite.
			this.InitializeComponent();

			//Set default working date
			txtStartWorkingDate.Value = EZInstance.StartWorkingDate;
			txtEndWorkingDate.Value = EZInstance.EndWorkingDate;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Character Handler

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT02Viewer));
			PublicClass.DynamicFontColorClass DynamicProp = new PublicClass.DynamicFontColorClass();
			this.lblExDocumentOrder = new RALNOBEX.Controls.TextControl();
			this.lblDocumentOrder = new RALNOBEX.Controls.TextControl();
			this.txtExDocumentOrder = new RALNOBEX.Controls.TextSearch();
			this.txtDocumentOrder = new RALNOBEX.Controls.TextSearch();
			this.lblExDocumentOrderTitle = new RALNOBEX.Controls.LabelControl();
			this.lblDocumentOrderTitle = new RALNOBEX.Controls.LabelControl();
			this.lblExRefIType = new RALNOBEX.Controls.TextControl();
			this.txtExRefIType = new RALNOBEX.Controls.TextSearch();
			this.lblExRefITypeTitle = new RALNOBEX.Controls.LabelControl();
			this.txtEndWorkingDate = new RALNOBEX.Controls.TextDate();
			this.lblEndWorkingDateTitle = new RALNOBEX.Controls.LabelControl();
			this.txtStartWorkingDate = new RALNOBEX.Controls.TextDate();
			this.lblStartWorkingDateTitle = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.txtEndWorkingDate);
			this.ReportContainer.Panel1.Controls.Add(this.lblEndWorkingDateTitle);
			this.ReportContainer.Panel1.Controls.Add(this.txtStartWorkingDate);
			this.ReportContainer.Panel1.Controls.Add(this.lblStartWorkingDateTitle);
			this.ReportContainer.Panel1.Controls.Add(this.lblExRefIType);
			this.ReportContainer.Panel1.Controls.Add(this.txtExRefIType);
			this.ReportContainer.Panel1.Controls.Add(this.lblExRefITypeTitle);
			this.ReportContainer.Panel1.Controls.Add(this.lblExDocumentOrder);
			this.ReportContainer.Panel1.Controls.Add(this.lblDocumentOrder);
			this.ReportContainer.Panel1.Controls.Add(this.txtExDocumentOrder);
			this.ReportContainer.Panel1.Controls.Add(this.txtDocumentOrder);
			this.ReportContainer.Panel1.Controls.Add(this.lblExDocumentOrderTitle);
			this.ReportContainer.Panel1.Controls.Add(this.lblDocumentOrderTitle);
			this.ReportContainer.SplitterDistance = 136;
			// 
			// lblExDocumentOrder
			// 
			this.lblExDocumentOrder.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
				| AnchorStyles.Right);
			this.lblExDocumentOrder.BackColor = System.Drawing.SystemColors.Control;
			this.lblExDocumentOrder.BorderStyle = BorderStyle.None;
			this.lblExDocumentOrder.CheckTextSearched = false;
			this.lblExDocumentOrder.DisabledForeColor = Color.Blue;
			this.lblExDocumentOrder.Enabled = false;
			this.lblExDocumentOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblExDocumentOrder.ForeColor = Color.Blue;
			this.lblExDocumentOrder.Location = new System.Drawing.Point(229, 78);
			this.lblExDocumentOrder.Name = "lblExDocumentOrder";
			this.lblExDocumentOrder.OldValue = null;
			this.lblExDocumentOrder.Size = new System.Drawing.Size(458, 13);
			this.lblExDocumentOrder.TabIndex = 90;
			this.lblExDocumentOrder.Value = resources.GetObject("lblExDocumentOrder.Value");
			// 
			// lblDocumentOrder
			// 
			this.lblDocumentOrder.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
				| AnchorStyles.Right);
			this.lblDocumentOrder.BackColor = System.Drawing.SystemColors.Control;
			this.lblDocumentOrder.BorderStyle = BorderStyle.None;
			this.lblDocumentOrder.CheckTextSearched = false;
			this.lblDocumentOrder.DisabledForeColor = Color.Blue;
			this.lblDocumentOrder.Enabled = false;
			this.lblDocumentOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDocumentOrder.ForeColor = Color.Blue;
			this.lblDocumentOrder.Location = new System.Drawing.Point(229, 14);
			this.lblDocumentOrder.Name = "lblDocumentOrder";
			this.lblDocumentOrder.OldValue = null;
			this.lblDocumentOrder.Size = new System.Drawing.Size(458, 13);
			this.lblDocumentOrder.TabIndex = 91;
			this.lblDocumentOrder.Value = resources.GetObject("lblDocumentOrder.Value");
			// 
			// txtExDocumentOrder
			// 
			this.txtExDocumentOrder.CharacterCasing = CharacterCasing.Upper;
			this.txtExDocumentOrder.CheckTextSearched = false;
			this.txtExDocumentOrder.DisabledForeColor = Color.Empty;
			this.txtExDocumentOrder.EmptyIsValid = true;
			this.txtExDocumentOrder.FieldDisplay = "RefNo";
			this.txtExDocumentOrder.FieldName = "";
			this.txtExDocumentOrder.FirstFilter = "ObjectStatus<>-9";
			this.txtExDocumentOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtExDocumentOrder.FoundIsValid = true;
			this.txtExDocumentOrder.Location = new System.Drawing.Point(123, 74);
			this.txtExDocumentOrder.MaxLength = 32;
			this.txtExDocumentOrder.Name = "txtExDocumentOrder";
			this.txtExDocumentOrder.OldValue = null;
			this.txtExDocumentOrder.Size = new System.Drawing.Size(100, 20);
			this.txtExDocumentOrder.TabIndex = 3;
			this.txtExDocumentOrder.TableName = "POExportOrder_U";
			this.txtExDocumentOrder.TextDisplay = this.lblExDocumentOrder;
			this.txtExDocumentOrder.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtExDocumentOrder.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtExDocumentOrder.Value = resources.GetObject("txtExDocumentOrder.Value");
			// 
			// txtDocumentOrder
			// 
			this.txtDocumentOrder.CharacterCasing = CharacterCasing.Upper;
			this.txtDocumentOrder.CheckTextSearched = false;
			this.txtDocumentOrder.DisabledForeColor = Color.Empty;
			this.txtDocumentOrder.EmptyIsValid = true;
			this.txtDocumentOrder.FieldDisplay = "RefNo";
			this.txtDocumentOrder.FieldName = "";
			this.txtDocumentOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtDocumentOrder.FoundIsValid = true;
			this.txtDocumentOrder.Location = new System.Drawing.Point(123, 10);
			this.txtDocumentOrder.MaxLength = 32;
			this.txtDocumentOrder.Name = "txtDocumentOrder";
			this.txtDocumentOrder.OldValue = null;
			this.txtDocumentOrder.Size = new System.Drawing.Size(100, 20);
			this.txtDocumentOrder.TabIndex = 0;
			this.txtDocumentOrder.TableName = "POOrder_U";
			this.txtDocumentOrder.TextDisplay = this.lblDocumentOrder;
			this.txtDocumentOrder.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtDocumentOrder.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtDocumentOrder.Value = resources.GetObject("txtDocumentOrder.Value");
			// 
			// lblExDocumentOrderTitle
			// 
			this.lblExDocumentOrderTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblExDocumentOrderTitle.Location = new System.Drawing.Point(12, 70);
			this.lblExDocumentOrderTitle.Name = "lblExDocumentOrderTitle";
			this.lblExDocumentOrderTitle.Size = new System.Drawing.Size(100, 28);
			this.lblExDocumentOrderTitle.TabIndex = 89;
			this.lblExDocumentOrderTitle.Text = "lblExDocumentOrderTitle";
			this.lblExDocumentOrderTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblExDocumentOrderTitle.TextStringID = 463;
			// 
			// lblDocumentOrderTitle
			// 
			this.lblDocumentOrderTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDocumentOrderTitle.Location = new System.Drawing.Point(12, 6);
			this.lblDocumentOrderTitle.Name = "lblDocumentOrderTitle";
			this.lblDocumentOrderTitle.Size = new System.Drawing.Size(100, 28);
			this.lblDocumentOrderTitle.TabIndex = 87;
			this.lblDocumentOrderTitle.Text = "lblDocumentOrderTitle";
			this.lblDocumentOrderTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDocumentOrderTitle.TextStringID = 504;
			// 
			// lblExRefIType
			// 
			this.lblExRefIType.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
				| AnchorStyles.Right);
			this.lblExRefIType.BackColor = System.Drawing.SystemColors.Control;
			this.lblExRefIType.BorderStyle = BorderStyle.None;
			this.lblExRefIType.CheckTextSearched = false;
			this.lblExRefIType.DisabledForeColor = Color.Blue;
			this.lblExRefIType.Enabled = false;
			this.lblExRefIType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblExRefIType.ForeColor = Color.Blue;
			this.lblExRefIType.Location = new System.Drawing.Point(229, 46);
			this.lblExRefIType.Name = "lblExRefIType";
			this.lblExRefIType.OldValue = null;
			this.lblExRefIType.Size = new System.Drawing.Size(458, 13);
			this.lblExRefIType.TabIndex = 95;
			this.lblExRefIType.Value = resources.GetObject("lblExRefIType.Value");
			// 
			// txtExRefIType
			// 
			this.txtExRefIType.CharacterCasing = CharacterCasing.Upper;
			this.txtExRefIType.CheckTextSearched = false;
			this.txtExRefIType.DisabledForeColor = Color.Empty;
			this.txtExRefIType.EmptyIsValid = true;
			this.txtExRefIType.FieldDisplay = "RefNo";
			this.txtExRefIType.FieldName = "";
			this.txtExRefIType.FirstFilter = "ObjectStatus<>-9";
			this.txtExRefIType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtExRefIType.FoundIsValid = true;
			this.txtExRefIType.Location = new System.Drawing.Point(123, 42);
			this.txtExRefIType.MaxLength = 32;
			this.txtExRefIType.Name = "txtExRefIType";
			this.txtExRefIType.OldValue = null;
			this.txtExRefIType.Size = new System.Drawing.Size(100, 20);
			this.txtExRefIType.TabIndex = 1;
			this.txtExRefIType.TableName = "IExportType_U";
			this.txtExRefIType.TextDisplay = this.lblExRefIType;
			this.txtExRefIType.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtExRefIType.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtExRefIType.Value = resources.GetObject("txtExRefIType.Value");
			// 
			// lblExRefITypeTitle
			// 
			this.lblExRefITypeTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblExRefITypeTitle.Location = new System.Drawing.Point(12, 38);
			this.lblExRefITypeTitle.Name = "lblExRefITypeTitle";
			this.lblExRefITypeTitle.Size = new System.Drawing.Size(100, 28);
			this.lblExRefITypeTitle.TabIndex = 94;
			this.lblExRefITypeTitle.Text = "lblExRefITypeTitle";
			this.lblExRefITypeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblExRefITypeTitle.TextStringID = 540;
			// 
			// txtEndWorkingDate
			// 
			this.txtEndWorkingDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.txtEndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtEndWorkingDate.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtEndWorkingDate.Location = new System.Drawing.Point(351, 106);
			this.txtEndWorkingDate.Mask = "##/##/####";
			this.txtEndWorkingDate.Name = "txtEndWorkingDate";
			this.txtEndWorkingDate.OldValue = null;
			this.txtEndWorkingDate.Size = new System.Drawing.Size(100, 20);
			this.txtEndWorkingDate.TabIndex = 6;
			this.txtEndWorkingDate.Value = resources.GetObject("txtEndWorkingDate.Value");
			// 
			// lblEndWorkingDateTitle
			// 
			this.lblEndWorkingDateTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblEndWorkingDateTitle.Location = new System.Drawing.Point(245, 102);
			this.lblEndWorkingDateTitle.Name = "lblEndWorkingDateTitle";
			this.lblEndWorkingDateTitle.Size = new System.Drawing.Size(100, 28);
			this.lblEndWorkingDateTitle.TabIndex = 97;
			this.lblEndWorkingDateTitle.Text = "lblEndWorkingDateTitle";
			this.lblEndWorkingDateTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblEndWorkingDateTitle.TextStringID = 272;
			// 
			// txtStartWorkingDate
			// 
			this.txtStartWorkingDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.txtStartWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txtStartWorkingDate.InsertKeyMode = InsertKeyMode.Overwrite;
			this.txtStartWorkingDate.Location = new System.Drawing.Point(123, 106);
			this.txtStartWorkingDate.Mask = "##/##/####";
			this.txtStartWorkingDate.Name = "txtStartWorkingDate";
			this.txtStartWorkingDate.OldValue = null;
			this.txtStartWorkingDate.Size = new System.Drawing.Size(100, 20);
			this.txtStartWorkingDate.TabIndex = 5;
			this.txtStartWorkingDate.Value = resources.GetObject("txtStartWorkingDate.Value");
			// 
			// lblStartWorkingDateTitle
			// 
			this.lblStartWorkingDateTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblStartWorkingDateTitle.Location = new System.Drawing.Point(12, 102);
			this.lblStartWorkingDateTitle.Name = "lblStartWorkingDateTitle";
			this.lblStartWorkingDateTitle.Size = new System.Drawing.Size(100, 28);
			this.lblStartWorkingDateTitle.TabIndex = 98;
			this.lblStartWorkingDateTitle.Text = "lblStartWorkingDateTitle";
			this.lblStartWorkingDateTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblStartWorkingDateTitle.TextStringID = 273;
			// 
			// FormKCT02Viewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			DynamicProp.DynamicBackColor = System.Drawing.Color.White;
			DynamicProp.DynamicFontColor = System.Drawing.Color.Black;
			DynamicProp.DynamicFontColorCondition = "";
			DynamicProp.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(DynamicProp);
			this.Name = "FormKCT02Viewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Program Handler

		/// <summary>
		/// Each LocalColNames row holds a data field name, a caption made of text strings joined by
		/// " - ", a format code and an optional numeric format.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Clearing first keeps repeated calls from adding the same language fields twice.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "BRNumber"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "BRName"));

			//Initalize report column name
			LocalColNames = new object[][] { 
				new object[] { "DocumentOrderNumber", EZInstance.GetTextString(496, true), "C400", null }, 
				new object[] { "LocalCurrency_V", EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(644, true), "N000", null },
				new object[] { "DocumentOrderTotalCharge_V", EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(284, true), "C400", null }, 
				new object[] { "DocumentOrderDiscountTotalAmount_V", EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(270, true), "N000", null },

				new object[] { "BRNumber", EZInstance.GetTextString(345, false) + " - " + EZInstance.GetTextString(622, true), "N000", null }, 
				new object[] { "BRName", EZInstance.GetTextString(345, false) + " - " + EZInstance.GetTextString(623, true), "N000", null }, 
				new object[] { "PTName", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(638, true), "N000", null }, 
				new object[] { "PTGName", EZInstance.GetTextString(416, false) + " - " + EZInstance.GetTextString(639, true), "N000", null }, 
				new object[] { "ExportTypeNumber", EZInstance.GetTextString(463, true), "N000", null },
				new object[] { "Quantity", EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(638, true), "N000", EZInstance.TextNumericFormat.LocalAmount }, 
				new object[] { "Filter_DocumentQuantity", EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(639, true), "N000", EZInstance.TextNumericFormat.LocalAmount }, 
			};

			//Call Evented when done
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			//Set header values
			EZInstance.StartWorkingDate = (DateTime)txtStartWorkingDate.Value;
			// These casts throw if a date box Value is not a DateTime. Writing the dates back
			// makes them the shared working dates.
			EZInstance.EndWorkingDate = (DateTime)txtEndWorkingDate.Value;
			// Joins the start label, start date, end label and end date with "/", each date
			// formatted with DefDateTimeFormat.
			DateTimeString = EZInstance.GetReportString(273) + "/" + string.Format(EZInstance.DefDateTimeFormat, txtStartWorkingDate.Value) + "/" +
				EZInstance.GetReportString(1322) + "/" + string.Format(EZInstance.DefDateTimeFormat, txtEndWorkingDate.Value);

			NorvaVel.ReportDataAccess ReportDataAccess = new NorvaVel.ReportDataAccess();
			// Passes the raw filter Values, including empty ones, together with the subsidiaries
			// and the default language.
			LocalTable = ReportDataAccess.KCT02_Get(EZInstance.Subsidiaries,
				txtStartWorkingDate.Value, txtEndWorkingDate.Value,
				txtDocumentOrder.Value, txtExRefIType.Value, txtExDocumentOrder.Value,
				EZInstance.DefLanguage);

			//Execute base evented
			base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
			//Generate header rows
			StimulReport["DateTime"] = DateTimeString;

			//Generate filter rows
			if (!string.IsNullOrEmpty(txtDocumentOrder.Value.ToString()))
				StimulReport["Filter_D000"] = EZInstance.GetReportString(504) + EZInstance.ReportStringJoin + EZInstance.MergeReportString(lblDocumentOrder.Value, txtDocumentOrder.GetFieldData("Name")) + EZInstance.ReportStringNumeric + txtDocumentOrder.Value + EZInstance.ReportStringBreak;
			// A filter line is added only for a box that has a value. Each line joins the title,
			// the label or looked-up Name, and the code.
			if (!string.IsNullOrEmpty(txtExRefIType.Value.ToString()))
				StimulReport["Filter_D001"] = EZInstance.GetReportString(540) + EZInstance.ReportStringJoin + EZInstance.MergeReportString(lblExRefIType.Value, txtExRefIType.GetFieldData("Name")) + EZInstance.ReportStringNumeric + txtExRefIType.Value + EZInstance.ReportStringBreak;
			if (!string.IsNullOrEmpty(txtExDocumentOrder.Value.ToString()))
				StimulReport["Filter_D002"] = EZInstance.GetReportString(463) + EZInstance.ReportStringJoin + EZInstance.MergeReportString(lblExDocumentOrder.Value, txtExDocumentOrder.GetFieldData("Name")) + EZInstance.ReportStringNumeric + txtExDocumentOrder.Value + EZInstance.ReportStringBreak;
		}
		#endregion
	}
}
