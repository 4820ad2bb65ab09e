/*
 * Drives the VTH04B report from a form that has a date range, four lookup boxes (txt_Dept,
 * txt_TK_No, txt_TK_Co, txt_Item) and extra criteria held in the gc_ fields. The constructor loads
 * the stored working range into the dates. OnGenerateColumns defines the grid columns.
 * OnMakeReport validates the dates, builds a caption and fetches rows through
 * ReportDataAccess.VTH04B_Get, using both the on-form values and the gc_ criteria.
 * OnSendParameters hands the caption and the non-empty filter descriptions to StimulReport.
 * OnExpression edits the gc_ criteria in FormVTH04Express, and the edited values take effect on
 * the next OnMakeReport.
 */
using System;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{
	public class FormVTH04BViewer : FormReportViewer
	{
		// Members
		#region Members
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each txt_ search box names one DescriptionText_ control as its TextDisplay. That control
		/// is a disabled, borderless blue box showing the description found for the typed code. The
		/// search boxes upper-case input, cap it at 32 characters and accept an empty value.
		/// </summary>
		private RALNOBEX.Controls.TextControl DescriptionText_TK_No;
		private RALNOBEX.Controls.TextDate EndDate;
		private RALNOBEX.Controls.LabelControl lab_End_Date;
		private RALNOBEX.Controls.TextDate StartDate;
		private RALNOBEX.Controls.LabelControl lab_Start_Date;
		private RALNOBEX.Controls.TextControl DescriptionText_TK_Co;
		private RALNOBEX.Controls.TextSearch txt_TK_Co;
		private RALNOBEX.Controls.LabelControl lab_TK_Co;
		private RALNOBEX.Controls.TextControl DescriptionText_Dept;
		private RALNOBEX.Controls.TextSearch txt_Dept;
		private RALNOBEX.Controls.LabelControl lab_Dept;
		private RALNOBEX.Controls.LabelControl lab_TK_No;
		private RALNOBEX.Controls.TextSearch txt_TK_No;
		private RALNOBEX.Controls.TextControl DescriptionText_Item;
		private RALNOBEX.Controls.TextSearch txt_Item;
		private RALNOBEX.Controls.LabelControl lab_Item;
		#endregion Members

		// Consts & Variables
		#region Const & Variables
		// Consts & Variables
		private object gc_Ma_Ct_list = DBNull.Value;
		/// <summary>
		/// Together with gc_Ma_Ct_list above, these criteria start as DBNull.Value and are replaced
		/// only by OnExpression. OnMakeReport passes them to the query unchanged, so until the
		/// dialog has been used every one of them goes out as DBNull.
		/// </summary>
		private object gc_So_ct1 = DBNull.Value;
		private object gc_So_ct2 = DBNull.Value;
		private object gc_Ngay_ct1 = DBNull.Value;
		private object gc_Ngay_ct2 = DBNull.Value;
		private object gc_Ma_Bp = DBNull.Value;
		private object gc_Ten_Bp = DBNull.Value;
		private object gc_Ma_Ncc = DBNull.Value;
		private object gc_Ten_Ncc = DBNull.Value;
		private object gc_Ma_Sp = DBNull.Value;
		private object gc_Ten_Sp = DBNull.Value;
		private object gc_Ma_Km = DBNull.Value;
		private object gc_Ten_Km = DBNull.Value;
		private object gc_Ma_Nx = DBNull.Value;
		private object gc_Ten_Nx = DBNull.Value;
		private object gc_Tk_No = DBNull.Value;
		private object gc_Ten_Tk_No = DBNull.Value;
		private object gc_Tk_Co = DBNull.Value;
		private object gc_Ten_Tk_Co = DBNull.Value;
		private object gc_Dien_giai = DBNull.Value;
		private object gc_Desc_EN = DBNull.Value;
		private object gc_Ong_ba = DBNull.Value;
		#endregion Const & Variables

		// Constructors
		#region Constructors
		// Constructors
		public FormVTH04BViewer()
		{
			// InitializeComponent creates StartDate and EndDate, so it must run before the default
			// range is assigned below, or those assignments would hit null fields.
			InitializeComponent();

			// Load Default Data
			this.StartDate.Value = EZInstance.StartWorkingDate;
			this.EndDate.Value = EZInstance.EndWorkingDate;

		}
		#endregion Constructors

		// Dispose
		#region Dispose
		// Dispose
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released here; the base class still runs for both
			// disposing paths.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Dispose

		// Windows Form Designer generated code
		#region Windows Form Designer generated code
		// Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH04BViewer));
			this.DescriptionText_TK_No = new RALNOBEX.Controls.TextControl();
			this.txt_TK_No = new RALNOBEX.Controls.TextSearch();
			this.lab_TK_No = new RALNOBEX.Controls.LabelControl();
			this.EndDate = new RALNOBEX.Controls.TextDate();
			this.lab_End_Date = new RALNOBEX.Controls.LabelControl();
			this.StartDate = new RALNOBEX.Controls.TextDate();
			this.lab_Start_Date = new RALNOBEX.Controls.LabelControl();
			this.DescriptionText_TK_Co = new RALNOBEX.Controls.TextControl();
			this.txt_TK_Co = new RALNOBEX.Controls.TextSearch();
			this.lab_TK_Co = new RALNOBEX.Controls.LabelControl();
			this.DescriptionText_Dept = new RALNOBEX.Controls.TextControl();
			this.txt_Dept = new RALNOBEX.Controls.TextSearch();
			this.lab_Dept = new RALNOBEX.Controls.LabelControl();
			this.DescriptionText_Item = new RALNOBEX.Controls.TextControl();
			this.txt_Item = new RALNOBEX.Controls.TextSearch();
			this.lab_Item = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.DescriptionText_Dept);
			this.ReportContainer.Panel1.Controls.Add(this.txt_Dept);
			this.ReportContainer.Panel1.Controls.Add(this.lab_Dept);
			this.ReportContainer.Panel1.Controls.Add(this.DescriptionText_TK_Co);
			this.ReportContainer.Panel1.Controls.Add(this.txt_TK_Co);
			this.ReportContainer.Panel1.Controls.Add(this.lab_TK_Co);
			this.ReportContainer.Panel1.Controls.Add(this.EndDate);
			this.ReportContainer.Panel1.Controls.Add(this.lab_End_Date);
			this.ReportContainer.Panel1.Controls.Add(this.StartDate);
			this.ReportContainer.Panel1.Controls.Add(this.lab_Start_Date);
			this.ReportContainer.Panel1.Controls.Add(this.DescriptionText_Item);
			this.ReportContainer.Panel1.Controls.Add(this.DescriptionText_TK_No);
			this.ReportContainer.Panel1.Controls.Add(this.txt_Item);
			this.ReportContainer.Panel1.Controls.Add(this.lab_Item);
			this.ReportContainer.Panel1.Controls.Add(this.txt_TK_No);
			this.ReportContainer.Panel1.Controls.Add(this.lab_TK_No);
			this.ReportContainer.SplitterDistance = 168;
			this.ReportContainer.TabIndex = 0;
			// 
			// DescriptionText_TK_No
			// 
			this.DescriptionText_TK_No.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionText_TK_No.BackColor = System.Drawing.SystemColors.Control;
			this.DescriptionText_TK_No.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DescriptionText_TK_No.CheckTextSearched = false;
			this.DescriptionText_TK_No.DisabledForeColor = System.Drawing.Color.Blue;
			this.DescriptionText_TK_No.Enabled = false;
			this.DescriptionText_TK_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.DescriptionText_TK_No.ForeColor = System.Drawing.Color.Blue;
			this.DescriptionText_TK_No.Location = new System.Drawing.Point(229, 78);
			this.DescriptionText_TK_No.Name = "DescriptionText_TK_No";
			this.DescriptionText_TK_No.OldValue = null;
			this.DescriptionText_TK_No.Size = new System.Drawing.Size(670, 13);
			this.DescriptionText_TK_No.TabIndex = 7;
			this.DescriptionText_TK_No.Value = resources.GetObject("DescriptionText_TK_No.Value");
			// 
			// txt_TK_No
			// 
			this.txt_TK_No.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_TK_No.CheckTextSearched = false;
			this.txt_TK_No.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_TK_No.EmptyIsValid = true;
			this.txt_TK_No.FieldDisplay = "DescriptionText";
			this.txt_TK_No.FieldName = string.Empty;
			this.txt_TK_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_TK_No.FoundIsValid = true;
			this.txt_TK_No.Location = new System.Drawing.Point(123, 74);
			this.txt_TK_No.MaxLength = 32;
			this.txt_TK_No.Name = "txt_TK_No";
			this.txt_TK_No.OldValue = null;
			this.txt_TK_No.Size = new System.Drawing.Size(100, 20);
			this.txt_TK_No.TableName = "vdTaiKhoanText";
			this.txt_TK_No.TabIndex = 3;
			this.txt_TK_No.TextDisplay = this.DescriptionText_TK_No;
			this.txt_TK_No.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_TK_No.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_TK_No.Value = resources.GetObject("txt_TK_No.Value");
			// 
			// lab_TK_No
			// 
			this.lab_TK_No.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lab_TK_No.Location = new System.Drawing.Point(12, 70);
			this.lab_TK_No.Name = "lab_TK_No";
			this.lab_TK_No.Size = new System.Drawing.Size(100, 28);
			this.lab_TK_No.TabIndex = 87;
			this.lab_TK_No.Text = "Tài khoản nợ";
			this.lab_TK_No.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lab_TK_No.TextStringID = 426;
			// 
			// EndDate
			// 
			this.EndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.EndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.EndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.EndDate.Location = new System.Drawing.Point(351, 10);
			this.EndDate.Mask = "00/00/0000";
			this.EndDate.Name = "EndDate";
			this.EndDate.OldValue = null;
			this.EndDate.Size = new System.Drawing.Size(100, 20);
			this.EndDate.TabIndex = 1;
			this.EndDate.Value = resources.GetObject("EndDate.Value");
			// 
			// lab_End_Date
			// 
			this.lab_End_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lab_End_Date.Location = new System.Drawing.Point(245, 6);
			this.lab_End_Date.Name = "lab_End_Date";
			this.lab_End_Date.Size = new System.Drawing.Size(100, 28);
			this.lab_End_Date.TabIndex = 97;
			this.lab_End_Date.Text = "Ngày cuối";
			this.lab_End_Date.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lab_End_Date.TextStringID = 272;
			// 
			// StartDate
			// 
			this.StartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.StartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.StartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.StartDate.Location = new System.Drawing.Point(123, 10);
			this.StartDate.Mask = "00/00/0000";
			this.StartDate.Name = "StartDate";
			this.StartDate.OldValue = null;
			this.StartDate.Size = new System.Drawing.Size(100, 20);
			this.StartDate.TabIndex = 0;
			this.StartDate.Value = resources.GetObject("StartDate.Value");
			// 
			// lab_Start_Date
			// 
			this.lab_Start_Date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lab_Start_Date.Location = new System.Drawing.Point(12, 6);
			this.lab_Start_Date.Name = "lab_Start_Date";
			this.lab_Start_Date.Size = new System.Drawing.Size(100, 28);
			this.lab_Start_Date.TabIndex = 98;
			this.lab_Start_Date.Text = "Ngày đầu";
			this.lab_Start_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lab_Start_Date.TextStringID = 273;
			// 
			// DescriptionText_TK_Co
			// 
			this.DescriptionText_TK_Co.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionText_TK_Co.BackColor = System.Drawing.SystemColors.Control;
			this.DescriptionText_TK_Co.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DescriptionText_TK_Co.CheckTextSearched = false;
			this.DescriptionText_TK_Co.DisabledForeColor = System.Drawing.Color.Blue;
			this.DescriptionText_TK_Co.Enabled = false;
			this.DescriptionText_TK_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.DescriptionText_TK_Co.ForeColor = System.Drawing.Color.Blue;
			this.DescriptionText_TK_Co.Location = new System.Drawing.Point(229, 142);
			this.DescriptionText_TK_Co.Name = "DescriptionText_TK_Co";
			this.DescriptionText_TK_Co.OldValue = null;
			this.DescriptionText_TK_Co.Size = new System.Drawing.Size(670, 13);
			this.DescriptionText_TK_Co.TabIndex = 5;
			this.DescriptionText_TK_Co.Value = resources.GetObject("DescriptionText_TK_Co.Value");
			// 
			// txt_TK_Co
			// 
			this.txt_TK_Co.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_TK_Co.CheckTextSearched = false;
			this.txt_TK_Co.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_TK_Co.EmptyIsValid = true;
			this.txt_TK_Co.FieldDisplay = "DescriptionText";
			this.txt_TK_Co.FieldName = string.Empty;
			this.txt_TK_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_TK_Co.FoundIsValid = true;
			this.txt_TK_Co.Location = new System.Drawing.Point(123, 138);
			this.txt_TK_Co.MaxLength = 32;
			this.txt_TK_Co.Name = "txt_TK_Co";
			this.txt_TK_Co.OldValue = null;
			this.txt_TK_Co.Size = new System.Drawing.Size(100, 20);
			this.txt_TK_Co.TableName = "vdTaiKhoanText";
			this.txt_TK_Co.TabIndex = 5;
			this.txt_TK_Co.TextDisplay = this.DescriptionText_TK_Co;
			this.txt_TK_Co.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_TK_Co.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_TK_Co.Value = resources.GetObject("txt_TK_Co.Value");
			// 
			// lab_TK_Co
			// 
			this.lab_TK_Co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lab_TK_Co.Location = new System.Drawing.Point(12, 134);
			this.lab_TK_Co.Name = "lab_TK_Co";
			this.lab_TK_Co.Size = new System.Drawing.Size(100, 28);
			this.lab_TK_Co.TabIndex = 105;
			this.lab_TK_Co.Text = "Tài khoản có";
			this.lab_TK_Co.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lab_TK_Co.TextStringID = 427;
			// 
			// DescriptionText_Dept
			// 
			this.DescriptionText_Dept.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionText_Dept.BackColor = System.Drawing.SystemColors.Control;
			this.DescriptionText_Dept.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DescriptionText_Dept.CheckTextSearched = false;
			this.DescriptionText_Dept.DisabledForeColor = System.Drawing.Color.Blue;
			this.DescriptionText_Dept.Enabled = false;
			this.DescriptionText_Dept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.DescriptionText_Dept.ForeColor = System.Drawing.Color.Blue;
			this.DescriptionText_Dept.Location = new System.Drawing.Point(229, 46);
			this.DescriptionText_Dept.Name = "DescriptionText_Dept";
			this.DescriptionText_Dept.OldValue = null;
			this.DescriptionText_Dept.Size = new System.Drawing.Size(670, 13);
			this.DescriptionText_Dept.TabIndex = 9;
			this.DescriptionText_Dept.Value = resources.GetObject("DescriptionText_Dept.Value");
			// 
			// txt_Dept
			// 
			this.txt_Dept.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Dept.CheckTextSearched = false;
			this.txt_Dept.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_Dept.EmptyIsValid = true;
			this.txt_Dept.FieldDisplay = "DescriptionText";
			this.txt_Dept.FieldName = string.Empty;
			this.txt_Dept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_Dept.FoundIsValid = true;
			this.txt_Dept.Location = new System.Drawing.Point(123, 42);
			this.txt_Dept.MaxLength = 32;
			this.txt_Dept.Name = "txt_Dept";
			this.txt_Dept.OldValue = null;
			this.txt_Dept.Size = new System.Drawing.Size(100, 20);
			this.txt_Dept.TableName = "vdDepartmentTextNhan";
			this.txt_Dept.TabIndex = 2;
			this.txt_Dept.TextDisplay = this.DescriptionText_Dept;
			this.txt_Dept.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_Dept.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Dept.Value = resources.GetObject("txt_Dept.Value");
			// 
			// lab_Dept
			// 
			this.lab_Dept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lab_Dept.Location = new System.Drawing.Point(12, 38);
			this.lab_Dept.Name = "lab_Dept";
			this.lab_Dept.Size = new System.Drawing.Size(100, 28);
			this.lab_Dept.TabIndex = 108;
			this.lab_Dept.Text = "Bộ phận";
			this.lab_Dept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lab_Dept.TextStringID = 425;
			// 
			// DescriptionText_Item
			// 
			this.DescriptionText_Item.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionText_Item.BackColor = System.Drawing.SystemColors.Control;
			this.DescriptionText_Item.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DescriptionText_Item.CheckTextSearched = false;
			this.DescriptionText_Item.DisabledForeColor = System.Drawing.Color.Blue;
			this.DescriptionText_Item.Enabled = false;
			this.DescriptionText_Item.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.DescriptionText_Item.ForeColor = System.Drawing.Color.Blue;
			this.DescriptionText_Item.Location = new System.Drawing.Point(229, 110);
			this.DescriptionText_Item.Name = "DescriptionText_Item";
			this.DescriptionText_Item.OldValue = null;
			this.DescriptionText_Item.Size = new System.Drawing.Size(670, 13);
			this.DescriptionText_Item.TabIndex = 7;
			this.DescriptionText_Item.Value = resources.GetObject("DescriptionText_Item.Value");
			// 
			// txt_Item
			// 
			this.txt_Item.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_Item.CheckTextSearched = false;
			this.txt_Item.DisabledForeColor = System.Drawing.Color.Empty;
			this.txt_Item.EmptyIsValid = true;
			this.txt_Item.FieldDisplay = "DescriptionText";
			this.txt_Item.FieldName = string.Empty;
			this.txt_Item.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_Item.FoundIsValid = true;
			this.txt_Item.Location = new System.Drawing.Point(123, 106);
			this.txt_Item.MaxLength = 32;
			this.txt_Item.Name = "txt_Item";
			this.txt_Item.OldValue = null;
			this.txt_Item.Size = new System.Drawing.Size(100, 20);
			this.txt_Item.TableName = "vdItemTextNhan";
			this.txt_Item.TabIndex = 4;
			this.txt_Item.TextDisplay = this.DescriptionText_Item;
			this.txt_Item.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txt_Item.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txt_Item.Value = resources.GetObject("txt_Item.Value");
			// 
			// lab_Item
			// 
			this.lab_Item.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lab_Item.Location = new System.Drawing.Point(12, 102);
			this.lab_Item.Name = "lab_Item";
			this.lab_Item.Size = new System.Drawing.Size(100, 28);
			this.lab_Item.TabIndex = 87;
			this.lab_Item.Text = "Vụ việc";
			this.lab_Item.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lab_Item.TextStringID = 332;
			// 
			// FormVTH04BViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Name = "FormVTH04BViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Windows Form Designer generated code

		// Event handlers
		#region Event handlers
		// Event handlers
		protected override void OnGenerateColumns()
		{
			// Clear Generated Columns
			this.DynamicLanguageColumns.Clear();

			// Generate Column Name synchronized with language
			this.DynamicLanguageColumns.Add(new InterfaceLanguageField(
				EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ngay_ct"));
			// Each entry pairs an interface language with a field name. Ngay_tt is tied to the
			// foreign language and Ngay_ct to the local one.
			this.DynamicLanguageColumns.Add(new InterfaceLanguageField(
				EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ngay_tt"));

			// Generate Columns for Grid
			this.LocalColNames = new object[][] {
				new object[] {"Ngay_ct", EZInstance.GetTextString(340, false) + "/"+ EZInstance.GetTextString(644, true), EZInstance.TextHorzAlign.Left, null},
				new object[] {"Ngay_ct", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), EZInstance.TextHorzAlign.Center, null},
				new object[] {"Ngay_tt", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), EZInstance.TextHorzAlign.Center, null},
				new object[] {"Ma_bp", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(334, true), EZInstance.TextHorzAlign.Left, null}, 
				new object[] {"Ten_bp",EZInstance.GetTextString(335, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.Quantity},
				new object[] {"Ten_ncc", EZInstance.GetTextString(337, true), EZInstance.TextHorzAlign.Right, EZInstance.TextNumericFormat.LocalAmount}
			};

			// Call parent method
			base.OnGenerateColumns();
		}

		/// <summary>
		/// Returns before any query if either date box holds something other than a DateTime. In
		/// that case the stored range, the caption and LocalTable all keep their previous values.
		/// </summary>
		protected override void OnMakeReport()
		{
			// Writes the chosen range back to EZInstance, so it becomes the default range that the
			// constructor loads the next time this viewer opens. An empty date box makes no report.
			if (!(this.StartDate.Value is DateTime) || !(this.EndDate.Value is DateTime))
				return;
			// The stored range is updated only when both dates passed the check above, so a
			// half-filled range is never saved.
			EZInstance.StartWorkingDate = (DateTime)this.StartDate.Value;
			EZInstance.EndWorkingDate = (DateTime)this.EndDate.Value;

			// The caption is report string 273, the start date, report string 1322 and the end
			// date. Both dates are formatted as two-digit day, two-digit month and four-digit
			// year. It is kept in DateTimeString for OnSendParameters to read later.
			this.DateTimeString = EZInstance.GetReportString(273) + " " + 
				string.Format("{0:dd/MM/yyyy}", this.StartDate.Value) + " " + EZInstance.GetReportString(1322) + " " + 
				string.Format("{0:dd/MM/yyyy}", this.EndDate.Value);

			// The query mixes live control values (the dates and the four txt_ codes) with the gc_
			// criteria. It returns the table that becomes LocalTable.
			ReportDataAccess reportDataAccess = new ReportDataAccess();

			// Get Data for Printing
			this.LocalTable = reportDataAccess.VTH04B_Get(EZInstance.Subsidiaries,
				this.gc_Ma_Ct_list, this.StartDate.Value, this.EndDate.Value, this.gc_So_ct1, this.gc_So_ct2, this.gc_Ngay_ct1, 
				this.gc_Ngay_ct2, this.txt_TK_Co.Value, this.gc_Dien_giai, this.gc_Desc_EN, this.txt_TK_No.Value, this.txt_Dept.Value,
				this.txt_Item.Value, this.gc_Ma_Bp, this.gc_Ma_Sp, this.gc_Ma_Ncc, this.gc_Ma_Km, 
				this.gc_Ma_Nx, this.gc_Tk_No, this.gc_Tk_Co, this.gc_Ong_ba, 
				EZInstance.DefLanguage);

			// The base call runs only after LocalTable has been replaced with this run's rows.
			base.OnMakeReport();
		}

		/// <summary>
		/// Writes the report parameters, so it depends on DateTimeString having been set by a
		/// successful OnMakeReport.
		/// </summary>
		protected override void OnSendParameters()
		{
			this.StimulReport["DateTimeString"] = this.DateTimeString;

			// An empty department code adds no parameter. Otherwise the text is report string 365,
			// a colon, MergeReportString of the shown description and the looked-up Ten field,
			// then the code in parentheses.
			if (this.txt_Dept.Value.ToString() != string.Empty)
				this.StimulReport["Mã bộ phận"] = EZInstance.GetReportString(365) 
					+ ": " 
					+ EZInstance.MergeReportString(DescriptionText_Dept.Value, this.txt_Dept.GetFieldData("Ten"))
					+ " (" + this.txt_Dept.Value + ")"; 

			// Same pattern for txt_TK_No, using report string 426 and the Ten_TK field.
			if (this.txt_TK_No.Value.ToString() != string.Empty)
				this.StimulReport["Mã tài khoản nợ"] = EZInstance.GetReportString(426) 
					+ ": " 
					+ EZInstance.MergeReportString(DescriptionText_TK_No.Value, this.txt_TK_No.GetFieldData("Ten_TK"))
					+ " (" + this.txt_TK_No.Value + ")"; 

			// Same pattern for txt_Item, using report string 340 and the Ten field.
			if (this.txt_Item.Value.ToString() != string.Empty)
				this.StimulReport["Mã vụ việc"] = EZInstance.GetReportString(340) 
					+ ": " 
					+ EZInstance.MergeReportString(DescriptionText_Item.Value, this.txt_Item.GetFieldData("Ten"))
					+ " (" + this.txt_Item.Value + ")"; 
		}

		/// <summary>
		/// Lets the user edit the extra criteria that have no control on this form.
		/// </summary>
		protected override void OnExpression()
		{
			base.OnExpression();

			// The dialog is seeded with the current gc_ values, so earlier choices reappear when
			// it opens. The gc_Ngay_ct pair maps onto its TTien_Nt properties and the gc_ Ncc pair
			// onto its Hd properties.
			FormVTH04Express frmReport = new FormVTH04Express();
			frmReport.Ma_Ct_List = this.gc_Ma_Ct_list;
			frmReport.So_Ct1 = this.gc_So_ct1;
			frmReport.So_Ct2 = this.gc_So_ct2;
			frmReport.TTien_Nt1 = this.gc_Ngay_ct1;
			frmReport.TTien_Nt2 = this.gc_Ngay_ct2;
			frmReport.Ma_Bp = this.gc_Ma_Bp;
			frmReport.Ten_Bp = this.gc_Ten_Bp;
			frmReport.Ma_Hd = this.gc_Ma_Ncc;
			frmReport.Ten_Hd = this.gc_Ten_Ncc;
			frmReport.Ma_Sp = this.gc_Ma_Sp;
			frmReport.Ten_Sp = this.gc_Ten_Sp;
			frmReport.Ma_Km = this.gc_Ma_Km;
			frmReport.Ten_Km = this.gc_Ten_Km;
			frmReport.Ma_Nx = this.gc_Ma_Nx;
			frmReport.Ten_Nx = this.gc_Ten_Nx;
			frmReport.Tk_No = this.gc_Tk_No;
			frmReport.Ten_Tk_No = this.gc_Ten_Tk_No;
			frmReport.Tk_Co = this.gc_Tk_Co;
			frmReport.Ten_Tk_Co = this.gc_Ten_Tk_Co;
			frmReport.Dien_Giai = this.gc_Dien_giai;
			frmReport.Desc_EN = this.gc_Desc_EN;
			frmReport.Ong_Ba = this.gc_Ong_ba;
			// Shown modally, so the copy-back below waits until the dialog closes.
			frmReport.ShowDialog();

			// Every property is read back whatever ShowDialog returned. What the dialog leaves in
			// its properties replaces the stored criteria.
			this.gc_Ma_Ct_list = frmReport.Ma_Ct_List;
			this.gc_So_ct1 = frmReport.So_Ct1;
			this.gc_So_ct2 = frmReport.So_Ct2;
			this.gc_Ngay_ct1 = frmReport.TTien_Nt1;
			this.gc_Ngay_ct2 = frmReport.TTien_Nt2;
			this.gc_Ma_Bp = frmReport.Ma_Bp;
			this.gc_Ten_Bp = frmReport.Ten_Bp;
			this.gc_Ma_Ncc = frmReport.Ma_Hd;
			this.gc_Ten_Ncc = frmReport.Ten_Hd;
			this.gc_Ma_Sp = frmReport.Ma_Sp;
			this.gc_Ten_Sp = frmReport.Ten_Sp;
			this.gc_Ma_Km = frmReport.Ma_Km;
			this.gc_Ten_Km = frmReport.Ten_Km;
			this.gc_Ma_Nx = frmReport.Ma_Nx;
			this.gc_Ten_Nx = frmReport.Ten_Nx;
			this.gc_Tk_No = frmReport.Tk_No;
			this.gc_Ten_Tk_No = frmReport.Ten_Tk_No;
			this.gc_Tk_Co = frmReport.Tk_Co;
			this.gc_Ten_Tk_Co = frmReport.Ten_Tk_Co;
			this.gc_Dien_giai = frmReport.Dien_Giai;
			this.gc_Desc_EN = frmReport.Desc_EN;
			this.gc_Ong_ba = frmReport.Ong_Ba;
		}
		#endregion Event handlers
	}
}
