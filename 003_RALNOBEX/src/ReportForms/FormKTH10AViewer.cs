/*
 * Builds a filtered report of amounts that adds one column for each row of a field table returned
 * with the data, for both an on-screen grid and a printed A4 landscape layout. The constructor
 * sets the period from the shared working dates, and OnShown restores the two description texts
 * from a buffer. OnMakeReport saves those texts and the period, fetches the data and field table,
 * then widens the column list with one entry per field row. OnPrint scales column widths to a
 * 27.7-wide page and moves columns past the seventh onto extra pages. It stores the first column's
 * position in two fields, which the BeforePrint handler uses to indent that column by each row's
 * STACKED level.
 */
using System;
using System.Data;
using System.Windows.Forms;

using NorvaVel;

using RALNOBEX.Controls;
using EZAPP.Popup;

namespace RALNOBEX.ReportForms
{
	public class FormKTH10AViewer : FormReportViewer
	{
		public FormKTH10AViewer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Set after InitializeComponent so the shared working dates replace the designer's
			// resource values for the period controls.
			TextPerioBeg.Value = EZInstance.StartWorkingDate;
			TextPerioEnd.Value = EZInstance.EndWorkingDate;
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code


		private System.ComponentModel.IContainer components;

		private RALNOBEX.Controls.TextDate TextPerioBeg;
		private RALNOBEX.Controls.LabelControl LabelControl18;
		private RALNOBEX.Controls.TextDate TextPerioEnd;
		private RALNOBEX.Controls.LabelControl LabelControl17;
		private RALNOBEX.Controls.TextControl TextInvoiceDescription;
		private RALNOBEX.Controls.LabelControl LabelControl21;
		private RALNOBEX.Controls.LabelControl LabelControl39;
		private RALNOBEX.Controls.TextOption TextTranslationType;
		private RALNOBEX.Controls.LabelControl LabelControl40;
		private RALNOBEX.Controls.TextControl TextItemNameEN;
		private RALNOBEX.Controls.TextControl TextItemName;
		private RALNOBEX.Controls.TextControl TextAccountNameEN;
		private RALNOBEX.Controls.TextSearch TextWarehouseCode;
		private RALNOBEX.Controls.LabelControl LabelControl41;
		private RALNOBEX.Controls.TextSearch TextAccountCode;
		private RALNOBEX.Controls.TextSearch TextItemCode;
		private RALNOBEX.Controls.LabelControl LabelControl43;
		private RALNOBEX.Controls.LabelControl LabelControl22;
		private RALNOBEX.Controls.TextControl TextTransactionCode;
		private RALNOBEX.Controls.LabelControl LabelControl42;
		/// <summary>
		/// Left edge and width of the first printed column, set in OnPrint and read by
		/// Text_BeginBeforePrint for every printed row.
		/// </summary>
		private double pd_ColumnTextWidth;
		private double pd_ColumnDataWidth;

		#endregion
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH10AViewer));
			PublicClass.DynamicFontColorClass blueFontStyle = new PublicClass.DynamicFontColorClass();


			this.TextPerioEnd = new RALNOBEX.Controls.TextDate();
			this.LabelControl18 = new RALNOBEX.Controls.LabelControl();
			this.TextPerioBeg = new RALNOBEX.Controls.TextDate();
			this.LabelControl17 = new RALNOBEX.Controls.LabelControl();
			this.TextTransactionCode = new RALNOBEX.Controls.TextControl();
			this.LabelControl39 = new RALNOBEX.Controls.LabelControl();
			this.LabelControl40 = new RALNOBEX.Controls.LabelControl();
			this.TextTranslationType = new RALNOBEX.Controls.TextOption();
			this.LabelControl41 = new RALNOBEX.Controls.LabelControl();
			this.TextItemNameEN = new RALNOBEX.Controls.TextControl();
			this.TextItemName = new RALNOBEX.Controls.TextControl();
			this.TextAccountNameEN = new RALNOBEX.Controls.TextControl();
			this.TextWarehouseCode = new RALNOBEX.Controls.TextSearch();
			this.LabelControl43 = new RALNOBEX.Controls.LabelControl();
			this.TextAccountCode = new RALNOBEX.Controls.TextSearch();
			this.TextItemCode = new RALNOBEX.Controls.TextSearch();
			this.LabelControl22 = new RALNOBEX.Controls.LabelControl();
			this.LabelControl21 = new RALNOBEX.Controls.LabelControl();
			this.TextInvoiceDescription = new RALNOBEX.Controls.TextControl();
			this.LabelControl42 = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.TextInvoiceDescription);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl42);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl40);
			this.ReportContainer.Panel1.Controls.Add(this.TextTranslationType);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl41);
			this.ReportContainer.Panel1.Controls.Add(this.TextItemNameEN);
			this.ReportContainer.Panel1.Controls.Add(this.TextItemName);
			this.ReportContainer.Panel1.Controls.Add(this.TextAccountNameEN);
			this.ReportContainer.Panel1.Controls.Add(this.TextWarehouseCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl43);
			this.ReportContainer.Panel1.Controls.Add(this.TextAccountCode);
			this.ReportContainer.Panel1.Controls.Add(this.TextItemCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl22);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl21);
			this.ReportContainer.Panel1.Controls.Add(this.TextTransactionCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl39);
			this.ReportContainer.Panel1.Controls.Add(this.TextPerioEnd);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl18);
			this.ReportContainer.Panel1.Controls.Add(this.TextPerioBeg);
			this.ReportContainer.Panel1.Controls.Add(this.LabelControl17);
			this.ReportContainer.SplitterDistance = 232;
			this.ReportContainer.TabIndex = 0;
			// 
			// TextPerioEnd
			// 
			this.TextPerioEnd.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TextPerioEnd.Font = new System.Drawing.Font("Arial", 8.25F);
			this.TextPerioEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TextPerioEnd.Location = new System.Drawing.Point(356, 202);
			this.TextPerioEnd.Mask = "0000/00/00";
			this.TextPerioEnd.Name = "TextPerioEnd";
			this.TextPerioEnd.OldValue = null;
			this.TextPerioEnd.Size = new System.Drawing.Size(100, 20);
			this.TextPerioEnd.TabIndex = 19;
			this.TextPerioEnd.Value = ((object)(resources.GetObject("TextPerioEnd.Value")));
			// 
			// LabelControl18
			// 
			this.LabelControl18.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl18.Location = new System.Drawing.Point(240, 198);
			this.LabelControl18.Name = "LabelControl18";
			this.LabelControl18.Size = new System.Drawing.Size(110, 28);
			this.LabelControl18.TabIndex = 18;
			this.LabelControl18.Text = "Perio. End";
			this.LabelControl18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelControl18.TextStringID = 272;
			// 
			// TextPerioBeg
			// 
			this.TextPerioBeg.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.TextPerioBeg.Font = new System.Drawing.Font("Arial", 8.25F);
			this.TextPerioBeg.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TextPerioBeg.Location = new System.Drawing.Point(123, 202);
			this.TextPerioBeg.Mask = "0000/00/00";
			this.TextPerioBeg.Name = "TextPerioBeg";
			this.TextPerioBeg.OldValue = null;
			this.TextPerioBeg.Size = new System.Drawing.Size(100, 20);
			this.TextPerioBeg.TabIndex = 17;
			this.TextPerioBeg.Value = ((object)(resources.GetObject("TextPerioBeg.Value")));
			// 
			// LabelControl17
			// 
			this.LabelControl17.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl17.Location = new System.Drawing.Point(12, 198);
			this.LabelControl17.Name = "LabelControl17";
			this.LabelControl17.Size = new System.Drawing.Size(100, 28);
			this.LabelControl17.TabIndex = 16;
			this.LabelControl17.Text = "Perio. Beg";
			this.LabelControl17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl17.TextStringID = 273;
			// 
			// TextTransactionCode
			// 
			this.TextTransactionCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextTransactionCode.CheckTextSearched = false;
			this.TextTransactionCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.TextTransactionCode.Location = new System.Drawing.Point(123, 42);
			this.TextTransactionCode.MaxLength = 254;
			this.TextTransactionCode.Name = "TextTransactionCode";
			this.TextTransactionCode.OldValue = null;
			this.TextTransactionCode.Size = new System.Drawing.Size(328, 20);
			this.TextTransactionCode.TabIndex = 3;
			this.TextTransactionCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
			this.TextTransactionCode.Value = ((object)(resources.GetObject("TextTransactionCode.Value")));
			// 
			// LabelControl39
			// 
			this.LabelControl39.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl39.Location = new System.Drawing.Point(12, 38);
			this.LabelControl39.Name = "LabelControl39";
			this.LabelControl39.Size = new System.Drawing.Size(110, 28);
			this.LabelControl39.TabIndex = 2;
			this.LabelControl39.Text = "Transact. Code";
			this.LabelControl39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl39.TextStringID = 1439;
			// 
			// LabelControl40
			// 
			this.LabelControl40.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl40.ForeColor = System.Drawing.Color.Blue;
			this.LabelControl40.Location = new System.Drawing.Point(151, 166);
			this.LabelControl40.Name = "LabelControl40";
			this.LabelControl40.Size = new System.Drawing.Size(620, 28);
			this.LabelControl40.TabIndex = 15;
			this.LabelControl40.Text = "Partners require preferable translations";
			this.LabelControl40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl40.TextStringID = 1480;
			// 
			// TextTranslationType
			// 
			this.TextTranslationType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextTranslationType.CheckTextSearched = false;
			this.TextTranslationType.Font = new System.Drawing.Font("Arial", 8.25F);
			this.TextTranslationType.InputMask = "L;F";
			this.TextTranslationType.Location = new System.Drawing.Point(123, 170);
			this.TextTranslationType.Name = "TextTranslationType";
			this.TextTranslationType.OldValue = null;
			this.TextTranslationType.Size = new System.Drawing.Size(22, 20);
			this.TextTranslationType.TabIndex = 14;
			this.TextTranslationType.Text = "L";
			this.TextTranslationType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.TextTranslationType.Value = "L";
			// 
			// LabelControl41
			// 
			this.LabelControl41.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl41.Location = new System.Drawing.Point(12, 166);
			this.LabelControl41.Name = "LabelControl41";
			this.LabelControl41.Size = new System.Drawing.Size(100, 28);
			this.LabelControl41.TabIndex = 13;
			this.LabelControl41.Text = "Translation";
			this.LabelControl41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl41.TextStringID = 1474;
			// 
			// TextItemNameEN
			// 
			this.TextItemNameEN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextItemNameEN.BackColor = System.Drawing.SystemColors.Control;
			this.TextItemNameEN.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextItemNameEN.CheckTextSearched = false;
			this.TextItemNameEN.Enabled = false;
			this.TextItemNameEN.Font = new System.Drawing.Font("Arial", 8.25F);
			this.TextItemNameEN.ForeColor = System.Drawing.Color.Blue;
			this.TextItemNameEN.Location = new System.Drawing.Point(229, 77);
			this.TextItemNameEN.Name = "TextItemNameEN";
			this.TextItemNameEN.OldValue = null;
			this.TextItemNameEN.Size = new System.Drawing.Size(620, 13);
			this.TextItemNameEN.TabIndex = 6;
			this.TextItemNameEN.Value = ((object)(resources.GetObject("TextItemNameEN.Value")));
			// 
			// TextItemName
			// 
			this.TextItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextItemName.BackColor = System.Drawing.SystemColors.Control;
			this.TextItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextItemName.CheckTextSearched = false;
			this.TextItemName.Enabled = false;
			this.TextItemName.Font = new System.Drawing.Font("Arial", 8.25F);
			this.TextItemName.ForeColor = System.Drawing.Color.Blue;
			this.TextItemName.Location = new System.Drawing.Point(229, 109);
			this.TextItemName.Name = "TextItemName";
			this.TextItemName.OldValue = null;
			this.TextItemName.Size = new System.Drawing.Size(620, 13);
			this.TextItemName.TabIndex = 9;
			this.TextItemName.Value = ((object)(resources.GetObject("TextItemName.Value")));
			// 
			// TextAccountNameEN
			// 
			this.TextAccountNameEN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextAccountNameEN.BackColor = System.Drawing.SystemColors.Control;
			this.TextAccountNameEN.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextAccountNameEN.CheckTextSearched = false;
			this.TextAccountNameEN.Enabled = false;
			this.TextAccountNameEN.Font = new System.Drawing.Font("Arial", 8.25F);
			this.TextAccountNameEN.ForeColor = System.Drawing.Color.Blue;
			this.TextAccountNameEN.Location = new System.Drawing.Point(229, 141);
			this.TextAccountNameEN.Name = "TextAccountNameEN";
			this.TextAccountNameEN.OldValue = null;
			this.TextAccountNameEN.Size = new System.Drawing.Size(620, 13);
			this.TextAccountNameEN.TabIndex = 12;
			this.TextAccountNameEN.Value = ((object)(resources.GetObject("TextAccountNameEN.Value")));
			// 
			// TextWarehouseCode
			// 
			this.TextWarehouseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextWarehouseCode.CheckTextSearched = false;
			this.TextWarehouseCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextWarehouseCode.EmptyIsValid = true;
			this.TextWarehouseCode.FieldDisplay = "NAME";
			this.TextWarehouseCode.FieldName = "";
			this.TextWarehouseCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.TextWarehouseCode.Location = new System.Drawing.Point(123, 74);
			this.TextWarehouseCode.MaxLength = 32;
			this.TextWarehouseCode.Name = "TextWarehouseCode";
			this.TextWarehouseCode.OldValue = null;
			this.TextWarehouseCode.Size = new System.Drawing.Size(100, 20);
			this.TextWarehouseCode.TabIndex = 5;
			this.TextWarehouseCode.TableName = "CMN_TSMF";
			this.TextWarehouseCode.TextDisplay = this.TextItemNameEN;
			this.TextWarehouseCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.TextWarehouseCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.TextWarehouseCode.Value = ((object)(resources.GetObject("TextWarehouseCode.Value")));
			// 
			// LabelControl43
			// 
			this.LabelControl43.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl43.Location = new System.Drawing.Point(12, 70);
			this.LabelControl43.Name = "LabelControl43";
			this.LabelControl43.Size = new System.Drawing.Size(100, 28);
			this.LabelControl43.TabIndex = 4;
			this.LabelControl43.Text = "Warehouse";
			this.LabelControl43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl43.TextStringID = 323;
			// 
			// TextAccountCode
			// 
			this.TextAccountCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextAccountCode.CheckTextSearched = false;
			this.TextAccountCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextAccountCode.EmptyIsValid = true;
			this.TextAccountCode.FieldDisplay = "NAME";
			this.TextAccountCode.FieldName = "";
			this.TextAccountCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.TextAccountCode.Location = new System.Drawing.Point(123, 106);
			this.TextAccountCode.MaxLength = 32;
			this.TextAccountCode.Name = "TextAccountCode";
			this.TextAccountCode.OldValue = null;
			this.TextAccountCode.Size = new System.Drawing.Size(100, 20);
			this.TextAccountCode.TabIndex = 8;
			this.TextAccountCode.TableName = "FAR_TAAC";
			this.TextAccountCode.TextDisplay = this.TextItemName;
			this.TextAccountCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.TextAccountCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.TextAccountCode.Value = ((object)(resources.GetObject("TextAccountCode.Value")));
			// 
			// TextItemCode
			// 
			this.TextItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextItemCode.CheckTextSearched = false;
			this.TextItemCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextItemCode.EmptyIsValid = true;
			this.TextItemCode.FieldDisplay = "NAME";
			this.TextItemCode.FieldName = "";
			this.TextItemCode.Font = new System.Drawing.Font("Arial", 8.25F);
			this.TextItemCode.Location = new System.Drawing.Point(123, 138);
			this.TextItemCode.MaxLength = 32;
			this.TextItemCode.Name = "TextItemCode";
			this.TextItemCode.OldValue = null;
			this.TextItemCode.Size = new System.Drawing.Size(100, 20);
			this.TextItemCode.TabIndex = 11;
			this.TextItemCode.TableName = "INV_TINV";
			this.TextItemCode.TextDisplay = this.TextAccountNameEN;
			this.TextItemCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.TextItemCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.TextItemCode.Value = ((object)(resources.GetObject("TextItemCode.Value")));
			// 
			// LabelControl22
			// 
			this.LabelControl22.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl22.Location = new System.Drawing.Point(12, 134);
			this.LabelControl22.Name = "LabelControl22";
			this.LabelControl22.Size = new System.Drawing.Size(100, 28);
			this.LabelControl22.TabIndex = 10;
			this.LabelControl22.Text = "Item Code";
			this.LabelControl22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl22.TextStringID = 325;
			// 
			// LabelControl21
			// 
			this.LabelControl21.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl21.Location = new System.Drawing.Point(12, 102);
			this.LabelControl21.Name = "LabelControl21";
			this.LabelControl21.Size = new System.Drawing.Size(100, 28);
			this.LabelControl21.TabIndex = 7;
			this.LabelControl21.Text = "Account Code";
			this.LabelControl21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl21.TextStringID = 324;
			// 
			// TextInvoiceDescription
			// 
			this.TextInvoiceDescription.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextInvoiceDescription.CheckTextSearched = false;
			this.TextInvoiceDescription.Font = new System.Drawing.Font("Arial", 8.25F);
			this.TextInvoiceDescription.Location = new System.Drawing.Point(123, 10);
			this.TextInvoiceDescription.MaxLength = 254;
			this.TextInvoiceDescription.Name = "TextInvoiceDescription";
			this.TextInvoiceDescription.OldValue = null;
			this.TextInvoiceDescription.Size = new System.Drawing.Size(328, 20);
			this.TextInvoiceDescription.TabIndex = 1;
			this.TextInvoiceDescription.UserTextLength = RALNOBEX.EZInstance.TextControlLength.InvoiceDescription;
			this.TextInvoiceDescription.Value = ((object)(resources.GetObject("TextInvoiceDescription.Value")));
			// 
			// LabelControl42
			// 
			this.LabelControl42.Font = new System.Drawing.Font("Arial", 8.25F);
			this.LabelControl42.Location = new System.Drawing.Point(12, 6);
			this.LabelControl42.Name = "LabelControl42";
			this.LabelControl42.Size = new System.Drawing.Size(100, 28);
			this.LabelControl42.TabIndex = 0;
			this.LabelControl42.Text = "Description";
			this.LabelControl42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelControl42.TextStringID = 1247;
			// 
			// FormKTH10AViewer
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			blueFontStyle.DynamicBackColor = System.Drawing.Color.White;
			blueFontStyle.DynamicFontColor = System.Drawing.Color.Black;
			blueFontStyle.DynamicFontColorCondition = "Condition12View.IsSubTotal = \"TRUE\"";
			blueFontStyle.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(blueFontStyle);
			this.Name = "FormKTH10AViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		protected override void OnShown(EventArgs e)
		{
			// Both texts are stored under keys built from this type's full name, so they come back
			// the next time this viewer opens; the fallback below checks Text only after Value has
			// been loaded.
			this.TextInvoiceDescription.Value = NorvaVel.NorvaVel.GetBuffer(this.GetType().FullName);
			this.TextTransactionCode.Value = NorvaVel.NorvaVel.GetBuffer(this.GetType().FullName + ".Description");
			this.TextInvoiceDescription.Text = (string.IsNullOrEmpty(this.TextInvoiceDescription.Text) ? "Working. Journal Slip Inquiry " : this.TextInvoiceDescription.Text);
			this.TextTransactionCode.Text = (string.IsNullOrEmpty(this.TextTransactionCode.Text) ? "Based on Slip Report" : this.TextTransactionCode.Text);
			base.OnShown (e);
		}

		protected override void OnGenerateColumns()
		{
			// Clearing first keeps repeated calls from adding the same language fields twice.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "EZAC_FOREIGN_NAME"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "LM_SLIP_NUMBER"));

			// Each row holds field name, header text, type, number format, a flag and width, in
			// the order the base class reads them.
			object [][] colNames = new object[3][] {
				new object[]{"EZAC_FOREIGN_NAME", EZInstance.GetTextString(363,false) + @" <> " + EZInstance.GetTextString(1184, false) + @" <> " + EZInstance.GetTextString(622, true), "string", null, false, 250},
				new object[]{"LM_SLIP_NUMBER", EZInstance.GetTextString(363,false) + @" <> " + EZInstance.GetTextString(1184, false) + @" <> " + EZInstance.GetTextString(623, true), "string", null, false, 250},
				new object[]{"LM_DEBIT_AMOUNT", EZInstance.GetTextString(21, true), "string", EZInstance.TextNumericFormat.LocalAmount, false, 110}};
			LocalColNames = colNames;

			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// Saved before the date check, so the texts are kept even when the report is refused.
			NorvaVel.NorvaVel.SetBuffer(this.GetType().FullName, TextInvoiceDescription.Text);
			NorvaVel.NorvaVel.SetBuffer(this.GetType().FullName + ".Description", TextTransactionCode.Text);

			// Both date controls must hold a DateTime. An empty date stops the report with a message.
			if (!(TextPerioBeg.Value is DateTime) || !(TextPerioEnd.Value is DateTime))
			{
				MessageBox.Show(this, "Please enter both " + LabelControl17.Text + " and " + LabelControl18.Text + ".", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Written back so the next viewer that reads the working dates opens on this period.
			EZInstance.StartWorkingDate = (DateTime)TextPerioBeg.Value;
			EZInstance.EndWorkingDate = (DateTime)TextPerioEnd.Value;

			DateTimeString	= EZInstance.GetReportString(273) + " " + string.Format(@"'{0:yyyy/MM/dd}'", TextPerioBeg.Value) + " " +
							  EZInstance.GetReportString(1322) + " " + string.Format(@"'{0:yyyy/MM/dd}'", TextPerioEnd.Value);

            DataTable dt_FieldTable = new System.Data.DataTable();
            NorvaVel.ReportDataAccess lo_DataAccess = new NorvaVel.ReportDataAccess();
            // Returns the detail rows and fills dt_FieldTable through the ref argument; that table
            // drives the extra columns here and in OnPrint.
            this.LocalTable = lo_DataAccess.KTH10A_Get(EZInstance.Subsidiaries, TextPerioBeg.Value, TextPerioEnd.Value, TextInvoiceDescription.Value, TextTransactionCode.Value, TextWarehouseCode.Value, 
                                                     TextAccountCode.Value, TextItemCode.Value, TextTranslationType.Value, EZInstance.DefLanguage, ref dt_FieldTable);

			this.LocalFieldTable = dt_FieldTable;

			// Rebuilt from the three base columns because the loop below grows LocalColNames, and
			// running from the old value would keep columns from the previous run.
			object [][] colNames = new object[3][] {
				new object[]{"EZAC_FOREIGN_NAME", EZInstance.GetTextString(363,false) + @" <> " + EZInstance.GetTextString(1184, false) + @" <> " + EZInstance.GetTextString(622, true),"string", null, false, 250},
				new object[]{"LM_SLIP_NUMBER", EZInstance.GetTextString(363,false) + @" <> " + EZInstance.GetTextString(1184, false) + @" <> " + EZInstance.GetTextString(623, true),"string", null, false, 250},
				new object[]{"LM_DEBIT_AMOUNT", EZInstance.GetTextString(21, true), "string", EZInstance.TextNumericFormat.LocalAmount, false, 110}};
			LocalColNames = colNames;

			// Adds one column per field row, named by LM_SUBSIDIARY_NAME; three field rows give
			// six columns in all. An empty field table leaves only the base three.
			for (int iCounter = 0; iCounter < dt_FieldTable.Rows.Count; iCounter++)
			{
                string ls_Name = dt_FieldTable.Rows[iCounter]["LM_SUBSIDIARY_NAME"].ToString();
				string ls_Desc = dt_FieldTable.Rows[iCounter]["LM_SUBSIDIARY"].ToString();
				object [][] ColArraySpecific = LocalColNames;
				object [] ArrayDataItem = new object[]{ls_Name, EZInstance.GetTextString(1936, false) + @" <> " + ls_Desc, "string", EZInstance.TextNumericFormat.LocalAmount, false, 110};
				LocalColNames = PublicClass.InsertArray(ColArraySpecific, ArrayDataItem);
			}

			// Columns are regenerated before the base report runs so the grid binds to the extra
			// columns.
			base.OnGenerateColumns();
			base.OnMakeReport();
		}

		protected override void OnShowDetail()
		{
			// Uses the grid's current row; the detail view opens only when the slip number or
			// IDNUM is not empty.
			DataRow DataView = ((System.Data.DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object MasterReference = DataView["LM_SLIP_NUMBER"];
            object IDNum = DataView["IDNUM"];

            if ((string.IsNullOrEmpty(MasterReference.ToString()) == true) && (string.IsNullOrEmpty(IDNum.ToString()) == true)) return;

			RALNOBEX.Controls.FormReportViewer lo_View = null;
			// The translation type decides where the slip number goes: nowhere for "L", the third
			// argument for "F", and the fourth for any other text.
			if (this.TextTranslationType.Text == "L")
			{
				lo_View = new FormKCT11Viewer(this.TextPerioBeg.Value, this.TextPerioEnd.Value, System.DBNull.Value, System.DBNull.Value, TextItemCode.Value, IDNum, TextInvoiceDescription.Value, TextTransactionCode.Value);
			}
			else if (this.TextTranslationType.Text == "F")
			{
                lo_View = new FormKCT11Viewer(this.TextPerioBeg.Value, this.TextPerioEnd.Value, MasterReference, System.DBNull.Value, TextItemCode.Value, IDNum, TextInvoiceDescription.Value, TextTransactionCode.Value);
			}
			else
			{
				lo_View = new FormKCT11Viewer(this.TextPerioBeg.Value, this.TextPerioEnd.Value, System.DBNull.Value, MasterReference, TextItemCode.Value, IDNum, TextInvoiceDescription.Value, TextTransactionCode.Value);
			}

			lo_View.TitleText	= EZInstance.GetTextString(1385);
			lo_View.ReportTitle	= EZInstance.GetReportString(1385);
			lo_View.ReportFile	= EZInstance.InstancePath + @"\Forms\ReportForms\FormKCT11Viewer.cs";
			lo_View.Show();
		}

		protected override void OnPrint(bool pb_Printed)
		{
			// Built on A4 landscape; the layout below treats 27.7 as the usable page width.
			DynamicReportClass lo_Report = new DynamicReportClass(DynamicReportClass.ReportPaperSizeEnum.A4Landscape, ReportTitle.ToUpper(), ReportSerial, LocalTable, DataGridBrowser, EZInstance.GetTextString(274));
			lo_Report.CreateDateTimeTextbox(DateTimeString);
			// A filter line is added only for a code the user filled in.
			if (string.IsNullOrEmpty(TextWarehouseCode.Value.ToString()) != true)	lo_Report.CreateDateTimeTextbox(EZInstance.GetReportString(323) + " : " + EZInstance.MergeReportString(TextItemNameEN.Value , TextWarehouseCode.GetFieldData("DESCRIPTION")) + "-" + TextWarehouseCode.Value + "-");
			if (string.IsNullOrEmpty(TextAccountCode.Value.ToString()) != true)		lo_Report.CreateDateTimeTextbox(EZInstance.GetReportString(324) + " : " + EZInstance.MergeReportString(TextItemName.Value   , TextAccountCode.GetFieldData("DESCRIPTION")  ) + "-" + TextAccountCode.Value   + "-");
			if (string.IsNullOrEmpty(TextItemCode.Value.ToString()) != true)		lo_Report.CreateDateTimeTextbox(EZInstance.GetReportString(325) + " : " + EZInstance.MergeReportString(TextAccountNameEN.Value, TextItemCode.GetFieldData("DESCRIPTION")     ) + "-" + TextItemCode.Value      + "-");

			// A field table with fewer than 7 rows stretches all columns to fill the page. For 3
			// rows, the scale is 27.7 / (7 + 2.6 × 4) ≈ 1.592, so the first column is 11.14 and
			// the next is 4.14.
			int CompanyNumbers = LocalFieldTable.Rows.Count;

			double ldbl_BeginX = 0;
			double ldbl_BeginWidth = 2.6;
			double ldbl_AutoWidth = 1;
			if (CompanyNumbers < 7)
			{
				ldbl_AutoWidth = 27.7 / (7 + (ldbl_BeginWidth * (CompanyNumbers + 1)));
			}
			lo_Report.HeaderBand.Height = 2;
			double ldbl_Width = Math.Round(7 * ldbl_AutoWidth, 2);
			Stimulsoft.Report.Components.StiText TextBegin	= lo_Report.CreateColumn(EZInstance.GetReportString(1387) , "EZAC_FOREIGN_KEY", EZInstance.MergeReportString(true, "LM_ENTRY_NUMBER", "LM_ENTRY_ITEM"), 0, 0, ldbl_Width, 1.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Left);
			TextBegin.Border.Side		= Stimulsoft.Base.Drawing.StiBorderSides.None;
			this.pd_ColumnTextWidth		= ldbl_BeginX;
			this.pd_ColumnDataWidth		= ldbl_Width;

			ldbl_BeginX += ldbl_Width;
			ldbl_Width = Math.Round(ldbl_BeginWidth * ldbl_AutoWidth, 2);
			lo_Report.CreateColumn(EZInstance.GetReportString(291) , "LM_DEBIT_AMOUNT", "LM_ENTRY_NUMBER", ldbl_BeginX, 0, ldbl_Width, 1.5, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, lo_Report.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
			ldbl_BeginX += ldbl_Width;
			// The shared header runs from the end of the second column to the page edge, above the
			// field columns placed at height 0.5.
			lo_Report.CreateHeaderTextbox(EZInstance.GetReportString(637), ldbl_BeginX, 0, 27.7 - ldbl_BeginX, 0.5);

			lo_Report.PrintCreator(2, false);
			lo_Report.PrintChiefAccountant(17.7, false);

			// -1 means no overflow page is open.
			int iCounter1 = -1;
			for (int iCounter = 0; iCounter < LocalFieldTable.Rows.Count; iCounter++)
			{
				// The first seven field rows share the first page. The last field row, if it falls
				// here, takes the rest of the width. With 3 rows, it starts at 23.56 and gets 27.7
				// − 23.56 = 4.14.
				if (iCounter < 7)
				{
					ldbl_Width = (iCounter != CompanyNumbers - 1) ? Math.Round(ldbl_BeginWidth * ldbl_AutoWidth, 2) : 27.7 - ldbl_BeginX;
					lo_Report.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[iCounter]["LM_SUBSIDIARY_NAME"].ToString(), LocalFieldTable.Rows[iCounter]["LM_SUBSIDIARY"].ToString()), (iCounter + 2).ToString(), @"SUM({Detail." + LocalFieldTable.Rows[iCounter]["LM_SUBSIDIARY_NAME"].ToString() + @"})", ldbl_BeginX, 0.5, ldbl_Width, 1, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, lo_Report.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
					ldbl_BeginX += ldbl_Width;
				}
				else
				{
					// Field rows past the seventh go onto a new page, up to ten columns of 2.77
					// each.
					if (iCounter1 == -1)
					{
						lo_Report.CreateReportPage(DynamicReportClass.ReportPaperSizeEnum.A4Landscape);
						lo_Report.HeaderBand.Height = 2;
					}
					iCounter1++;
					lo_Report.CreateColumn(EZInstance.MergeReportString(LocalFieldTable.Rows[iCounter]["LM_SUBSIDIARY_NAME"].ToString(), LocalFieldTable.Rows[iCounter]["LM_SUBSIDIARY"].ToString()), (iCounter + 2).ToString(), @"SUM({Detail." + LocalFieldTable.Rows[iCounter]["LM_SUBSIDIARY_NAME"].ToString() + @"})", iCounter1 * 2.77, 0.5, 2.77, 1, Stimulsoft.Base.Drawing.StiTextHorAlignment.Right, lo_Report.CreateNumberFormat(EZInstance.TextNumericFormat.LocalAmount));
					// A page closes after its tenth column or at the last field row, and gets a
					// header as wide as its columns. For 12 field rows, rows 7 to 11 fill one page
					// of 5 columns with a 13.85-wide header.
					if (iCounter1 == 9 || iCounter == LocalFieldTable.Rows.Count - 1)
					{
						lo_Report.CreateHeaderTextbox(EZInstance.GetReportString(637), 0, 0, (iCounter1 + 1) * 2.77, 0.5);
						iCounter1 = -1;
					}
				}
			}

            // The report is compiled first, and the handler is attached to the component of the
            // same name in the compiled report, since that is the copy this code looks up after
            // Compile.
            lo_Report.DynamicReport.Compile();
            TextBegin = lo_Report.DynamicReport.CompiledReport.GetComponentByName(TextBegin.Name) as Stimulsoft.Report.Components.StiText;
            TextBegin.BeforePrint += new EventHandler(this.Text_BeginBeforePrint);
			
			StimulRuntimeReport = lo_Report.DynamicReport;
			OnPrintRuntime(pb_Printed);
		}

		private void Text_BeginBeforePrint(object sender, EventArgs e)
		{
			Stimulsoft.Report.Components.StiText InActiveText = (Stimulsoft.Report.Components.StiText)sender;
			// Moves the column right by 0.3 for each STACKED level above 1 and narrows it by the
			// same amount, so its right edge stays put. STACKED 3 moves it 0.6 and, in the 3-row
			// case, leaves a width of 10.54. The value must be a boxed int, or the cast throws.
			InActiveText.Left = this.pd_ColumnTextWidth + (((int)InActiveText.Report.DataSources[0]["STACKED"] - 1) * .3);
            InActiveText.Width = this.pd_ColumnDataWidth - (((int)InActiveText.Report.DataSources[0]["STACKED"] - 1) * .3);
		}
	}
}
