/*
 * Shows a report filtered by access right, project and customer codes and an end working date.
 * OnMakeReport fetches a main table and a field table through ReportDataAccess.WCD02A_Get, then
 * builds the grid column list. That list has four fixed columns, one column per field row flagged
 * 1, and a closing quantity column. OnPrint uses the tables and DateTimeString that OnMakeReport
 * stored, so it must run after OnMakeReport. It builds a Stimulsoft report from three fixed
 * columns plus one numeric column per field row, spread over extra pages. The end working date is
 * read from EZInstance when the form opens and written back on each run.
 */
using System;
using System.Data;
using System.Windows.Forms;

using RALNOBEX.Controls;

using NorvaVel;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Base.Drawing;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Most of the report logic lives in the three overrides; the designer code only lays out the
	/// filter panel.
	/// </summary>
	public class FormWCD02AViewer : Controls.FormReportViewer
	{
		/// <summary>
		/// text3, text4 and text5 are disabled, borderless boxes that InitializeComponent links as
		/// TextDisplay targets of the three search boxes.
		/// </summary>
		private RALNOBEX.Controls.TextControl text5;
		private RALNOBEX.Controls.TextSearch text_CustomerCode;
		private RALNOBEX.Controls.LabelControl label_CustomerCode;
		private RALNOBEX.Controls.TextDate text_EndWorkingDate;
		private RALNOBEX.Controls.LabelControl label_EndWorkingDate;
		private RALNOBEX.Controls.TextControl text4;
		private RALNOBEX.Controls.TextSearch text_ProjectCode;
		private RALNOBEX.Controls.LabelControl label_ProjectCode;
		private RALNOBEX.Controls.TextControl text3;
		private RALNOBEX.Controls.TextSearch text_AccessRightCode;
		private RALNOBEX.Controls.LabelControl label_AccessRightCode;
		private System.ComponentModel.IContainer components = null;

		public FormWCD02AViewer() : base()
		{
			InitializeComponent();

			// Starts the date filter from the shared EZInstance value, which OnMakeReport writes
			// back, so the last date used carries over to the next form.
			text_EndWorkingDate.Value = EZInstance.EndWorkingDate;
		}

		protected override void OnGenerateColumns()
		{
			// Clearing first keeps repeated calls from piling up duplicate language entries.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add( new PublicClass.InterfaceLanguageField( EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get( -1796292499 ) ) );			
			DynamicLanguageColumns.Add( new PublicClass.InterfaceLanguageField( EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get( -1796220081 ) ) );			

			// Each row array holds six values in the same order that OnMakeReport uses; only the
			// last column here carries a numeric quantity format, and the others pass null.
			LocalColNames = new object[][] { 
				new object[] { StringDecryptor.Get( -1796292487 ), EZInstance.GetTextString( 340, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 340, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 644, true), StringDecryptor.Get( -1796289685 ), null, false, 80 },
				new object[] { StringDecryptor.Get( -1796292499 ), EZInstance.GetTextString(  340, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 1184, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 622, true), StringDecryptor.Get( -1796317901 ), null, false, 250 },
				new object[] { StringDecryptor.Get( -1796220081 ), EZInstance.GetTextString(  340, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 1184, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 623, true), StringDecryptor.Get( -1796317901 ), null, false, 250 },
				new object[] { StringDecryptor.Get( -1796292607 ), EZInstance.GetTextString(  340, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 340, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 334, true), StringDecryptor.Get( -1796289685 ), null, false, 40 },
				new object[] { StringDecryptor.Get( -1796236528 ), EZInstance.GetTextString( 443, true ), StringDecryptor.Get( -1796284839 ), EZInstance.TextNumericFormat.Quantity, false, 90 }
			};

			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// The unboxing cast requires the date control to hold a DateTime; any other value
			// throws here, before any data is fetched.
			EZInstance.EndWorkingDate = (DateTime)text_EndWorkingDate.Value;
			// The report heading joins report string 272, a separator and the date formatted as
			// day/month/four-digit year.
			DateTimeString = EZInstance.GetReportString( 272 ) + StringDecryptor.Get( -1796304519 ) + string.Format( "{0:dd/MM/yyyy}", text_EndWorkingDate.Value );

			// Filled through the ref argument of WCD02A_Get and kept as LocalFieldTable for
			// OnPrint.
			System.Data.DataTable lp_daSQL4 = new System.Data.DataTable();
			ReportDataAccess cp_DataAccess = new ReportDataAccess();
			LocalTable = cp_DataAccess.WCD02A_Get( EZInstance.Subsidiaries, text_EndWorkingDate.Value, text_AccessRightCode.Value, text_ProjectCode.Value, text_CustomerCode.Value, EZInstance.DefLanguage, ref lp_daSQL4 );
			LocalFieldTable = lp_daSQL4;
			
			// Rebuilt with only the four fixed columns, so the flagged field columns and the
			// closing total can be added after them.
			LocalColNames = new object[][] { 
				new object[] { StringDecryptor.Get( -1796292487 ), EZInstance.GetTextString(  340, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 340, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 644, true), StringDecryptor.Get( -1796289685 ), null, false, 80 },
				new object[] { StringDecryptor.Get( -1796292499 ), EZInstance.GetTextString(  340, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 1184, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 622, true), StringDecryptor.Get( -1796317901 ), null, false, 250 },
				new object[] { StringDecryptor.Get( -1796220081 ), EZInstance.GetTextString(  340, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 1184, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 623, true), StringDecryptor.Get( -1796317901 ), null, false, 250 },
				new object[] { StringDecryptor.Get( -1796292607 ), EZInstance.GetTextString(  340, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 340, false ) + StringDecryptor.Get( -1796290763 ) + EZInstance.GetTextString( 334, true), StringDecryptor.Get( -1796289685 ), null, false, 40 },
			};

			// WCD02A_FieldTable
			for( int i1 = 0; i1 < lp_daSQL4.Rows.Count; i1++ )
			{
				// Only field rows whose flag column holds the integer 1 become grid columns; the
				// cast requires that column to be stored as an int.
				if( (int) lp_daSQL4.Rows[i1][StringDecryptor.Get( -1796426674 )] == 1 )
				{
					string ls_FieldPrefix = lp_daSQL4.Rows[i1][StringDecryptor.Get( -1796317186 )].ToString();
					string ls_FieldText = lp_daSQL4.Rows[i1][StringDecryptor.Get( -1796309127 )].ToString();

					LocalColNames = PublicClass.InsertArray( LocalColNames, new object[] { ls_FieldPrefix, EZInstance.GetTextString( 335, false ) + StringDecryptor.Get( -1796290763 ) + ls_FieldText, StringDecryptor.Get( -1796284839 ), EZInstance.TextNumericFormat.Quantity, false, 90 } );
				}
			}

			// The closing quantity column is captioned with text 21, while OnGenerateColumns
			// captions it with text 443.
			LocalColNames = PublicClass.InsertArray( LocalColNames, new object[] { StringDecryptor.Get( -1796236528 ), EZInstance.GetTextString( 21, true ), StringDecryptor.Get( -1796284839 ), EZInstance.TextNumericFormat.Quantity, false, 90 } );
			
			// Columns are generated from the rebuilt LocalColNames first, then the base report
			// step runs.
			base.OnGenerateColumns();
			base.OnMakeReport();
		}

		protected override void OnPrint( bool pb_Printed )
		{
			DynamicReportClass cp_DynamicReport = new DynamicReportClass( DynamicReportClass.ReportPaperSizeEnum.A4Landscape, ReportTitle.ToUpper(), ReportSerial, LocalTable, DataGridBrowser, StringDecryptor.Get( -1796463554 ) );
			cp_DynamicReport.CreateDateTimeTextbox( DateTimeString );

			cp_DynamicReport.HeaderBand.Height = 1.5;
			// The header spans the three fixed columns: 0 + 2.5 = 2.5, 2.5 + 7.38 = 9.88, and 9.88
			// + 1.2 = 11.08.
			cp_DynamicReport.CreateHeaderTextbox( EZInstance.GetReportString( 340 ), 0, 0, 11.08, 0.5 );

			cp_DynamicReport.CreateColumn( EZInstance.GetReportString( 644 ), StringDecryptor.Get( -1796262037 ), StringDecryptor.Get( -1796457560 ), 0, 0.5, 2.5, 0.5, StiTextHorAlignment.Left, null );
			// The name column is kept in lp_Text so its compiled copy can get the BeforePrint
			// handler.
			StiText lp_Text = cp_DynamicReport.CreateColumn( EZInstance.GetReportString( 1184 ), StringDecryptor.Get( -1796284074 ), EZInstance.MergeReportString( true, StringDecryptor.Get( -1796458412 ), StringDecryptor.Get( -1796458431 ) ), 2.5, 0.5, 7.38, 0.5, StiTextHorAlignment.Left, null );
			cp_DynamicReport.CreateColumn( EZInstance.GetReportString( 334 ), StringDecryptor.Get( -1796289685 ), StringDecryptor.Get( -1796462800 ), 9.88, 0.5, 1.2, 0.5, StiTextHorAlignment.Left, null );
			lp_Text.Border.Side = StiBorderSides.None;

			cp_DynamicReport.PrintCreator( 2.0, false );
			cp_DynamicReport.PrintChiefAccountant( 17.7, false );

			// Create Header Page and Columns
			int li_i = -1;

			// This loop walks every field row without the flag filter used in OnMakeReport. Rows 0
			// to 5 sit on the first page at 11.08 + i1 × 2.77, so row 5 ends at 27.7. Later rows
			// fill new pages of up to ten columns at li_i × 2.77. For example, 20 rows give 6
			// columns on page one, 10 on page two and 4 on page three.
			for( int i1 = 0; i1 < LocalFieldTable.Rows.Count; i1++ )
			{
				if( i1 < 6 )
				{
					cp_DynamicReport.CreateColumn( EZInstance.MergeReportString( LocalFieldTable.Rows[i1][StringDecryptor.Get( -1796330003 )].ToString(), LocalFieldTable.Rows[i1][StringDecryptor.Get( -1796244658 )].ToString() ), (i1 + 1).ToString(), StringDecryptor.Get( -1796455543 ) + LocalFieldTable.Rows[i1][StringDecryptor.Get( -1796317186 )].ToString() + StringDecryptor.Get( -1796296240 ), 11.08 + i1 * 2.77, 0, 2.77, 1, StiTextHorAlignment.Right, cp_DynamicReport.CreateNumberFormat( EZInstance.TextNumericFormat.Quantity ) );
				}
				else
				{
					// li_i == -1 marks that the current extra page is full or not yet made, so a
					// fresh page with the same header height is created.
					if( li_i == -1 )
					{
						cp_DynamicReport.CreateReportPage( DynamicReportClass.ReportPaperSizeEnum.A4Landscape );
						cp_DynamicReport.HeaderBand.Height = 1.5;
					}

					li_i++;

					cp_DynamicReport.CreateColumn( EZInstance.MergeReportString( LocalFieldTable.Rows[i1][StringDecryptor.Get( -1796330003 )].ToString(), LocalFieldTable.Rows[i1][StringDecryptor.Get( -1796244658 )].ToString() ), (i1 + 1).ToString(), StringDecryptor.Get( -1796455543 ) + LocalFieldTable.Rows[i1][StringDecryptor.Get( -1796317186 )].ToString() + StringDecryptor.Get( -1796296240 ), li_i * 2.77, 0, 2.77, 1, StiTextHorAlignment.Right, cp_DynamicReport.CreateNumberFormat( EZInstance.TextNumericFormat.Quantity ) );

					// After the tenth column (0..9, ending at 27.7) the counter resets, so the
					// next row opens a new page.
					if( li_i == 9 || i1 == LocalFieldTable.Rows.Count - 1 )
						li_i = -1;
				}
			}
			
			// Compiling creates new component instances, so the handler is attached to the
			// compiled text looked up by name, not to the design-time object. A non-StiText match
			// would leave lp_Text null and make the += throw.
			cp_DynamicReport.DynamicReport.Compile();
			lp_Text = cp_DynamicReport.DynamicReport.CompiledReport.GetComponentByName( lp_Text.Name ) as StiText;
			lp_Text.BeforePrint += new System.EventHandler(NameText_BeforePrint);

			StimulRuntimeReport = cp_DynamicReport.DynamicReport;
			OnPrintRuntime( pb_Printed );
		}
		
		/// <summary>
		/// Indents the name text by 0.3 for each unit above 1 of an integer field in the first data
		/// source. Width shrinks by the same amount, so the right edge stays at 9.88. A value of 3
		/// gives Left 3.1 and Width 6.78.
		/// </summary>
		private  void NameText_BeforePrint( object sender, System.EventArgs e )
		{
			// Real Start Text Position
			( sender as StiText ).Left = 2.5 + ( (int) ( sender as StiText ).Report.DataSources[0][StringDecryptor.Get( -1796284526 )] - 1 ) * 0.3;

			// Real Width Text Position
			( sender as StiText ).Width = 7.38 - ( (int) ( sender as StiText ).Report.DataSources[0][StringDecryptor.Get( -1796284526 )] - 1 ) * 0.3;
		}
		
		/// <summary>
		/// Disposes the designer container only on explicit disposal, then lets the base form
		/// release its own resources.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout of the filter panel. Each search box is bound to a lookup table and
		/// display field and shows its result in a read-only text box. One dynamic font rule shows
		/// matching grid rows in bold.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWCD02AViewer));
			PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
			this.text5 = new RALNOBEX.Controls.TextControl();
			this.text_CustomerCode = new RALNOBEX.Controls.TextSearch();
			this.label_CustomerCode = new RALNOBEX.Controls.LabelControl();
			this.text_EndWorkingDate = new RALNOBEX.Controls.TextDate();
			this.label_EndWorkingDate = new RALNOBEX.Controls.LabelControl();
			this.text4 = new RALNOBEX.Controls.TextControl();
			this.text_ProjectCode = new RALNOBEX.Controls.TextSearch();
			this.label_ProjectCode = new RALNOBEX.Controls.LabelControl();
			this.text3 = new RALNOBEX.Controls.TextControl();
			this.text_AccessRightCode = new RALNOBEX.Controls.TextSearch();
			this.label_AccessRightCode = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.text3);
			this.ReportContainer.Panel1.Controls.Add(this.text_AccessRightCode);
			this.ReportContainer.Panel1.Controls.Add(this.label_AccessRightCode);
			this.ReportContainer.Panel1.Controls.Add(this.text4);
			this.ReportContainer.Panel1.Controls.Add(this.text_ProjectCode);
			this.ReportContainer.Panel1.Controls.Add(this.label_ProjectCode);
			this.ReportContainer.Panel1.Controls.Add(this.text_EndWorkingDate);
			this.ReportContainer.Panel1.Controls.Add(this.label_EndWorkingDate);
			this.ReportContainer.Panel1.Controls.Add(this.text5);
			this.ReportContainer.Panel1.Controls.Add(this.text_CustomerCode);
			this.ReportContainer.Panel1.Controls.Add(this.label_CustomerCode);
			this.ReportContainer.SplitterDistance = 136;
			// 
			// text5
			// 
			this.text5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.text5.BackColor = System.Drawing.SystemColors.Control;
			this.text5.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.text5.CheckTextSearched = false;
			this.text5.Enabled = false;
			this.text5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.text5.ForeColor = System.Drawing.Color.Blue;
			this.text5.Location = new System.Drawing.Point(229, 78);
			this.text5.Name = "text5";
			this.text5.OldValue = null;
			this.text5.Size = new System.Drawing.Size(670, 13);
			this.text5.TabIndex = 5;
			this.text5.Value = ((object)(resources.GetObject("text5.Value")));
			// 
			// text_CustomerCode
			// 
			this.text_CustomerCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.text_CustomerCode.CheckTextSearched = false;
			this.text_CustomerCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.text_CustomerCode.EmptyIsValid = true;
			this.text_CustomerCode.FieldDisplay = "f5ttin";
			this.text_CustomerCode.FieldName = "";
			this.text_CustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.text_CustomerCode.FoundIsValid = true;
			this.text_CustomerCode.Location = new System.Drawing.Point(123, 74);
			this.text_CustomerCode.MaxLength = 32;
			this.text_CustomerCode.Name = "text_CustomerCode";
			this.text_CustomerCode.OldValue = null;
			this.text_CustomerCode.Size = new System.Drawing.Size(100, 20);
			this.text_CustomerCode.TabIndex = 4;
			this.text_CustomerCode.TableName = "zmctt";
			this.text_CustomerCode.TextDisplay = this.text5;
			this.text_CustomerCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.text_CustomerCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.text_CustomerCode.Value = ((object)(resources.GetObject("text_CustomerCode.Value")));
			// 
			// label_CustomerCode
			// 
			this.label_CustomerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label_CustomerCode.Location = new System.Drawing.Point(12, 70);
			this.label_CustomerCode.Name = "label_CustomerCode";
			this.label_CustomerCode.Size = new System.Drawing.Size(100, 28);
			this.label_CustomerCode.TabIndex = 87;
			this.label_CustomerCode.Text = "label_CustomerCode";
			this.label_CustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_CustomerCode.TextStringID = 332;
			// 
			// text_EndWorkingDate
			// 
			this.text_EndWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.text_EndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.text_EndWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.text_EndWorkingDate.Location = new System.Drawing.Point(123, 106);
			this.text_EndWorkingDate.Mask = "0000/00/00";
			this.text_EndWorkingDate.Name = "text_EndWorkingDate";
			this.text_EndWorkingDate.OldValue = null;
			this.text_EndWorkingDate.Size = new System.Drawing.Size(100, 20);
			this.text_EndWorkingDate.TabIndex = 6;
			this.text_EndWorkingDate.Value = ((object)(resources.GetObject("text_EndWorkingDate.Value")));
			// 
			// label_EndWorkingDate
			// 
			this.label_EndWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label_EndWorkingDate.Location = new System.Drawing.Point(12, 102);
			this.label_EndWorkingDate.Name = "label_EndWorkingDate";
			this.label_EndWorkingDate.Size = new System.Drawing.Size(100, 28);
			this.label_EndWorkingDate.TabIndex = 98;
			this.label_EndWorkingDate.Text = "label_EndWorkingDate";
			this.label_EndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_EndWorkingDate.TextStringID = 272;
			// 
			// text4
			// 
			this.text4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.text4.BackColor = System.Drawing.SystemColors.Control;
			this.text4.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.text4.CheckTextSearched = false;
			this.text4.Enabled = false;
			this.text4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.text4.ForeColor = System.Drawing.Color.Blue;
			this.text4.Location = new System.Drawing.Point(229, 46);
			this.text4.Name = "text4";
			this.text4.OldValue = null;
			this.text4.Size = new System.Drawing.Size(670, 13);
			this.text4.TabIndex = 3;
			this.text4.Value = ((object)(resources.GetObject("text4.Value")));
			// 
			// text_ProjectCode
			// 
			this.text_ProjectCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.text_ProjectCode.CheckTextSearched = false;
			this.text_ProjectCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.text_ProjectCode.EmptyIsValid = true;
			this.text_ProjectCode.FieldDisplay = "f3ttin";
			this.text_ProjectCode.FieldName = "";
			this.text_ProjectCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.text_ProjectCode.FoundIsValid = true;
			this.text_ProjectCode.Location = new System.Drawing.Point(123, 42);
			this.text_ProjectCode.MaxLength = 32;
			this.text_ProjectCode.Name = "text_ProjectCode";
			this.text_ProjectCode.OldValue = null;
			this.text_ProjectCode.Size = new System.Drawing.Size(100, 20);
			this.text_ProjectCode.TabIndex = 2;
			this.text_ProjectCode.TableName = "zmcpt";
			this.text_ProjectCode.TextDisplay = this.text4;
			this.text_ProjectCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.text_ProjectCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.text_ProjectCode.Value = ((object)(resources.GetObject("text_ProjectCode.Value")));
			// 
			// label_ProjectCode
			// 
			this.label_ProjectCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label_ProjectCode.Location = new System.Drawing.Point(12, 38);
			this.label_ProjectCode.Name = "label_ProjectCode";
			this.label_ProjectCode.Size = new System.Drawing.Size(100, 28);
			this.label_ProjectCode.TabIndex = 105;
			this.label_ProjectCode.Text = "label_ProjectCode";
			this.label_ProjectCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_ProjectCode.TextStringID = 426;
			// 
			// text3
			// 
			this.text3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.text3.BackColor = System.Drawing.SystemColors.Control;
			this.text3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.text3.CheckTextSearched = false;
			this.text3.Enabled = false;
			this.text3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.text3.ForeColor = System.Drawing.Color.Blue;
			this.text3.Location = new System.Drawing.Point(229, 14);
			this.text3.Name = "text3";
			this.text3.OldValue = null;
			this.text3.Size = new System.Drawing.Size(670, 13);
			this.text3.TabIndex = 1;
			this.text3.Value = ((object)(resources.GetObject("text3.Value")));
			// 
			// text_AccessRightCode
			// 
			this.text_AccessRightCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.text_AccessRightCode.CheckTextSearched = false;
			this.text_AccessRightCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.text_AccessRightCode.EmptyIsValid = true;
			this.text_AccessRightCode.FieldDisplay = "f5stta";
			this.text_AccessRightCode.FieldName = "";
			this.text_AccessRightCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.text_AccessRightCode.FoundIsValid = true;
			this.text_AccessRightCode.Location = new System.Drawing.Point(123, 10);
			this.text_AccessRightCode.MaxLength = 32;
			this.text_AccessRightCode.Name = "text_AccessRightCode";
			this.text_AccessRightCode.OldValue = null;
			this.text_AccessRightCode.Size = new System.Drawing.Size(100, 20);
			this.text_AccessRightCode.TabIndex = 0;
			this.text_AccessRightCode.TableName = "zsttt";
			this.text_AccessRightCode.TextDisplay = this.text3;
			this.text_AccessRightCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.text_AccessRightCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.text_AccessRightCode.Value = ((object)(resources.GetObject("text_AccessRightCode.Value")));
			// 
			// label_AccessRightCode
			// 
			this.label_AccessRightCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label_AccessRightCode.Location = new System.Drawing.Point(12, 6);
			this.label_AccessRightCode.Name = "label_AccessRightCode";
			this.label_AccessRightCode.Size = new System.Drawing.Size(100, 28);
			this.label_AccessRightCode.TabIndex = 108;
			this.label_AccessRightCode.Text = "label_AccessRightCode";
			this.label_AccessRightCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_AccessRightCode.TextStringID = 425;
			// 
			// FormWCD02AViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass1.DynamicFontColorCondition = "zdbld = 1";
			dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(dynamicFontColorClass1);
			this.Name = "FormWCD02AViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
