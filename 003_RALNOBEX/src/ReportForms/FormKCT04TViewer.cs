/*
 * Report viewer form that takes a date range, a month and five lookup codes, fills the grid with a
 * summary query, and opens detail views or prints per-account reports from the grid rows. The
 * constructor seeds both dates from EZInstance. OnShown restores the account set code from a
 * buffer keyed by report file and index, and OnMakeReport saves that code back, writes the dates
 * to EZInstance and fills LocalTable from KTH02_Get. OnGenerateColumns supplies the local, foreign
 * and both-currency column layouts. OnShowDetail opens a second viewer for the current row, while
 * OnPrint and RunPrint run a separate KCT04_Get query for each chosen row of type "T" and bind its
 * result to the report.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Adds the filter controls to the upper panel of the inherited ReportContainer and plugs its
	/// data and print steps into the base viewer's overridable hooks.
	/// </summary>
	public class FormKCT04TViewer : FormReportViewer
	{
		// Required designer variable.
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Read-only name box that AccountSetCode fills through its TextDisplay link; OnShown also
		/// sets it directly after restoring the code.
		/// </summary>
		private TextControl TextAccountSetName;
		/// <summary>
		/// Unlike the other four search boxes, this one does not set EmptyIsValid, and OnShown
		/// fills in "321" when its text is empty.
		/// </summary>
		private TextSearch AccountSetCode;
		private LabelControl LabelAccountSetCode;
		/// <summary>
		/// Name displays for the search boxes are disabled, borderless and blue, so they act as
		/// read-only captions beside each code.
		/// </summary>
		private TextControl TextAccountCode;
		private TextControl TextAllocationCode;
		/// <summary>
		/// Search boxes for allocation, cost center, subsidiary and account accept empty input, and
		/// their Value objects go straight into the queries.
		/// </summary>
		private TextSearch Allocation_Code;
		private LabelControl LabelAllocation_Code;
		/// <summary>
		/// Passed to the summary query and, in OnShowDetail, as the set code for rows of type "A";
		/// the print query uses the row's own code instead.
		/// </summary>
		private TextSearch AccountCode;
		private LabelControl LabelAccountCode;
		private LabelControl LabelEndWorkingDate;
		/// <summary>
		/// Both date boxes use a day/month/year mask, and OnMakeReport does nothing while either
		/// Value is not a DateTime.
		/// </summary>
		private TextDate EndWorkingDate;
		private LabelControl LabelStartWorkingDate;
		private TextDate StartWorkingDate;
		private TextControl TextCostCenterName;
		private TextControl TextSubsidiaryName;
		/// <summary>
		/// Besides filtering both queries, its Value becomes the account code passed to the detail
		/// viewer for rows not of type "A".
		/// </summary>
		private TextSearch CostCenterCode;
		private LabelControl LabelCostCenterCode;
		private TextSearch SubsidiaryCode;
		private LabelControl LabelSubsidiaryCode;
		private LabelControl LabelTransYear;
		/// <summary>
		/// Starts with the value "T" under a two-digit input mask, and is passed only to the print
		/// query and the detail viewer, not to the summary query.
		/// </summary>
		private TextOption TransMonth;
		private LabelControl LabelTransMonth;

		public FormKCT04TViewer()
		{
			InitializeComponent();
			// Must follow InitializeComponent, which first assigns both dates from the form's
			// resources; these lines replace those values with the shared ones.
			this.StartWorkingDate.Value = EZInstance.StartWorkingDate;
			this.EndWorkingDate.Value = EZInstance.EndWorkingDate;
		}

		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here; the inherited viewer disposes its own
			// parts in base.Dispose.
			if (disposing)
				if (components != null)
					components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the tab order to start date, end date, month, account set, allocation, subsidiary,
		/// cost center, then account. It also registers one font rule that draws rows matching
		/// "[Sum_Balance] &lt; 0" in bold black on white.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKCT04TViewer));
			PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
			this.TextAccountSetName = new RALNOBEX.Controls.TextControl();
			this.AccountSetCode = new RALNOBEX.Controls.TextSearch();
			this.LabelAccountSetCode = new RALNOBEX.Controls.LabelControl();
			this.TextAccountCode = new RALNOBEX.Controls.TextControl();
			this.AccountCode = new RALNOBEX.Controls.TextSearch();
			this.LabelAccountCode = new RALNOBEX.Controls.LabelControl();
			this.LabelCostCenterCode = new RALNOBEX.Controls.LabelControl();
			this.CostCenterCode = new RALNOBEX.Controls.TextSearch();
			this.TextCostCenterName = new RALNOBEX.Controls.TextControl();
			this.EndWorkingDate = new RALNOBEX.Controls.TextDate();
			this.LabelEndWorkingDate = new RALNOBEX.Controls.LabelControl();
			this.StartWorkingDate = new RALNOBEX.Controls.TextDate();
			this.LabelStartWorkingDate = new RALNOBEX.Controls.LabelControl();
			this.TextAllocationCode = new RALNOBEX.Controls.TextControl();
			this.TextSubsidiaryName = new RALNOBEX.Controls.TextControl();
			this.Allocation_Code = new RALNOBEX.Controls.TextSearch();
			this.LabelAllocation_Code = new RALNOBEX.Controls.LabelControl();
			this.SubsidiaryCode = new RALNOBEX.Controls.TextSearch();
			this.LabelSubsidiaryCode = new RALNOBEX.Controls.LabelControl();
			this.LabelTransYear = new RALNOBEX.Controls.LabelControl();
			this.TransMonth = new RALNOBEX.Controls.TextOption();
			this.LabelTransMonth = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.LabelTransYear);
			this.ReportContainer.Panel1.Controls.Add(this.TransMonth);
			this.ReportContainer.Panel1.Controls.Add(this.LabelTransMonth);
			this.ReportContainer.Panel1.Controls.Add(this.TextAllocationCode);
			this.ReportContainer.Panel1.Controls.Add(this.TextSubsidiaryName);
			this.ReportContainer.Panel1.Controls.Add(this.Allocation_Code);
			this.ReportContainer.Panel1.Controls.Add(this.LabelAllocation_Code);
			this.ReportContainer.Panel1.Controls.Add(this.SubsidiaryCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelSubsidiaryCode);
			this.ReportContainer.Panel1.Controls.Add(this.EndWorkingDate);
			this.ReportContainer.Panel1.Controls.Add(this.LabelEndWorkingDate);
			this.ReportContainer.Panel1.Controls.Add(this.StartWorkingDate);
			this.ReportContainer.Panel1.Controls.Add(this.LabelStartWorkingDate);
			this.ReportContainer.Panel1.Controls.Add(this.TextCostCenterName);
			this.ReportContainer.Panel1.Controls.Add(this.TextAccountCode);
			this.ReportContainer.Panel1.Controls.Add(this.CostCenterCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelCostCenterCode);
			this.ReportContainer.Panel1.Controls.Add(this.AccountCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelAccountCode);
			this.ReportContainer.Panel1.Controls.Add(this.TextAccountSetName);
			this.ReportContainer.Panel1.Controls.Add(this.AccountSetCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelAccountSetCode);
			this.ReportContainer.SplitterDistance = 200;
			// 
			// TextValidateLastControl
			// 
			this.TextValidateLastControl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			// 
			// TextAccountSetName
			// 
			this.TextAccountSetName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextAccountSetName.BackColor = System.Drawing.SystemColors.Control;
			this.TextAccountSetName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextAccountSetName.CheckTextSearched = false;
			this.TextAccountSetName.Enabled = false;
			this.TextAccountSetName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TextAccountSetName.ForeColor = System.Drawing.Color.Blue;
			this.TextAccountSetName.Location = new System.Drawing.Point (229, 46);
			this.TextAccountSetName.Name = "TextAccountSetName";
			this.TextAccountSetName.OldValue = ((object)(null));
			this.TextAccountSetName.Size = new System.Drawing.Size (458, 13);
			this.TextAccountSetName.TabIndex = 1;
			this.TextAccountSetName.Value = ((object)(resources.GetObject ("TextAccountSetName.Value")));
			// 
			// AccountSetCode
			// 
			this.AccountSetCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.AccountSetCode.CheckTextSearched = false;
			this.AccountSetCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.AccountSetCode.FieldDisplay = "Account_Set_Name";
			this.AccountSetCode.FieldName = string.Empty;
			this.AccountSetCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.AccountSetCode.FoundIsValid = true;
			this.AccountSetCode.Location = new System.Drawing.Point (123, 42);
			this.AccountSetCode.MaxLength = 32;
			this.AccountSetCode.Name = "AccountSetCode";
			this.AccountSetCode.OldValue = ((object)(null));
			this.AccountSetCode.Size = new System.Drawing.Size (100, 20);
			this.AccountSetCode.TabIndex = 3;
			this.AccountSetCode.TableName = "KTA30";
			this.AccountSetCode.TextDisplay = this.TextAccountSetName;
			this.AccountSetCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.AccountSetCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.AccountSetCode.Value = ((object)(resources.GetObject ("AccountSetCode.Value")));
			// 
			// LabelAccountSetCode
			// 
			this.LabelAccountSetCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelAccountSetCode.Location = new System.Drawing.Point (12, 38);
			this.LabelAccountSetCode.Name = "LabelAccountSetCode";
			this.LabelAccountSetCode.Size = new System.Drawing.Size (100, 28);
			this.LabelAccountSetCode.TabIndex = 87;
			this.LabelAccountSetCode.Text = "Tài khoản tổng hợp";
			this.LabelAccountSetCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelAccountSetCode.TextStringID = 416;
			// 
			// TextAccountCode
			// 
			this.TextAccountCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextAccountCode.BackColor = System.Drawing.SystemColors.Control;
			this.TextAccountCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextAccountCode.CheckTextSearched = false;
			this.TextAccountCode.Enabled = false;
			this.TextAccountCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TextAccountCode.ForeColor = System.Drawing.Color.Blue;
			this.TextAccountCode.Location = new System.Drawing.Point (229, 174);
			this.TextAccountCode.Name = "TextAccountCode";
			this.TextAccountCode.OldValue = ((object)(null));
			this.TextAccountCode.Size = new System.Drawing.Size (458, 13);
			this.TextAccountCode.TabIndex = 3;
			this.TextAccountCode.Value = ((object)(resources.GetObject ("TextAccountCode.Value")));
			// 
			// AccountCode
			// 
			this.AccountCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.AccountCode.CheckTextSearched = false;
			this.AccountCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.AccountCode.EmptyIsValid = true;
			this.AccountCode.FieldDisplay = "Account_Name";
			this.AccountCode.FieldName = string.Empty;
			this.AccountCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.AccountCode.FoundIsValid = true;
			this.AccountCode.Location = new System.Drawing.Point (123, 170);
			this.AccountCode.MaxLength = 32;
			this.AccountCode.Name = "AccountCode";
			this.AccountCode.OldValue = ((object)(null));
			this.AccountCode.Size = new System.Drawing.Size (100, 20);
			this.AccountCode.TabIndex = 7;
			this.AccountCode.TableName = "KTA24";
			this.AccountCode.TextDisplay = this.TextAccountCode;
			this.AccountCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.AccountCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.AccountCode.Value = ((object)(resources.GetObject ("AccountCode.Value")));
			// 
			// LabelAccountCode
			// 
			this.LabelAccountCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelAccountCode.Location = new System.Drawing.Point (12, 166);
			this.LabelAccountCode.Name = "LabelAccountCode";
			this.LabelAccountCode.Size = new System.Drawing.Size (100, 28);
			this.LabelAccountCode.TabIndex = 94;
			this.LabelAccountCode.Text = "Tài khoản";
			this.LabelAccountCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelAccountCode.TextStringID = 325;
			// 
			// LabelCostCenterCode
			// 
			this.LabelCostCenterCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelCostCenterCode.Location = new System.Drawing.Point (12, 134);
			this.LabelCostCenterCode.Name = "LabelCostCenterCode";
			this.LabelCostCenterCode.Size = new System.Drawing.Size (100, 28);
			this.LabelCostCenterCode.TabIndex = 94;
			this.LabelCostCenterCode.Text = "Mã dự phòng:";
			this.LabelCostCenterCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelCostCenterCode.TextStringID = 1040;
			// 
			// CostCenterCode
			// 
			this.CostCenterCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.CostCenterCode.CheckTextSearched = false;
			this.CostCenterCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.CostCenterCode.EmptyIsValid = true;
			this.CostCenterCode.FieldDisplay = "Cost_Center_Name";
			this.CostCenterCode.FieldName = string.Empty;
			this.CostCenterCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.CostCenterCode.FoundIsValid = true;
			this.CostCenterCode.Location = new System.Drawing.Point (123, 138);
			this.CostCenterCode.MaxLength = 32;
			this.CostCenterCode.Name = "CostCenterCode";
			this.CostCenterCode.OldValue = ((object)(null));
			this.CostCenterCode.Size = new System.Drawing.Size (100, 20);
			this.CostCenterCode.TabIndex = 6;
			this.CostCenterCode.TableName = "KTM04";
			this.CostCenterCode.TextDisplay = this.TextCostCenterName;
			this.CostCenterCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.CostCenterCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.CostCenterCode.Value = ((object)(resources.GetObject ("CostCenterCode.Value")));
			// 
			// TextCostCenterName
			// 
			this.TextCostCenterName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextCostCenterName.BackColor = System.Drawing.SystemColors.Control;
			this.TextCostCenterName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextCostCenterName.CheckTextSearched = false;
			this.TextCostCenterName.Enabled = false;
			this.TextCostCenterName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TextCostCenterName.ForeColor = System.Drawing.Color.Blue;
			this.TextCostCenterName.Location = new System.Drawing.Point (229, 142);
			this.TextCostCenterName.Name = "TextCostCenterName";
			this.TextCostCenterName.OldValue = ((object)(null));
			this.TextCostCenterName.Size = new System.Drawing.Size (458, 13);
			this.TextCostCenterName.TabIndex = 5;
			this.TextCostCenterName.Value = ((object)(resources.GetObject ("TextCostCenterName.Value")));
			// 
			// EndWorkingDate
			// 
			this.EndWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.EndWorkingDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.EndWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.EndWorkingDate.Location = new System.Drawing.Point (351, 10);
			this.EndWorkingDate.Mask = "##/##/####";
			this.EndWorkingDate.Name = "EndWorkingDate";
			this.EndWorkingDate.OldValue = ((object)(null));
			this.EndWorkingDate.Size = new System.Drawing.Size (100, 20);
			this.EndWorkingDate.TabIndex = 1;
			this.EndWorkingDate.Value = ((object)(resources.GetObject ("EndWorkingDate.Value")));
			// 
			// LabelEndWorkingDate
			// 
			this.LabelEndWorkingDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelEndWorkingDate.Location = new System.Drawing.Point (245, 6);
			this.LabelEndWorkingDate.Name = "LabelEndWorkingDate";
			this.LabelEndWorkingDate.Size = new System.Drawing.Size (100, 28);
			this.LabelEndWorkingDate.TabIndex = 97;
			this.LabelEndWorkingDate.Text = "Đến ngày:";
			this.LabelEndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelEndWorkingDate.TextStringID = 272;
			// 
			// StartWorkingDate
			// 
			this.StartWorkingDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.StartWorkingDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.StartWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.StartWorkingDate.Location = new System.Drawing.Point (123, 10);
			this.StartWorkingDate.Mask = "##/##/####";
			this.StartWorkingDate.Name = "StartWorkingDate";
			this.StartWorkingDate.OldValue = ((object)(null));
			this.StartWorkingDate.Size = new System.Drawing.Size (100, 20);
			this.StartWorkingDate.TabIndex = 0;
			this.StartWorkingDate.Value = ((object)(resources.GetObject ("StartWorkingDate.Value")));
			// 
			// LabelStartWorkingDate
			// 
			this.LabelStartWorkingDate.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelStartWorkingDate.Location = new System.Drawing.Point (12, 6);
			this.LabelStartWorkingDate.Name = "LabelStartWorkingDate";
			this.LabelStartWorkingDate.Size = new System.Drawing.Size (100, 28);
			this.LabelStartWorkingDate.TabIndex = 98;
			this.LabelStartWorkingDate.Text = "Từ Ngày:";
			this.LabelStartWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelStartWorkingDate.TextStringID = 273;
			// 
			// TextAllocationCode
			// 
			this.TextAllocationCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextAllocationCode.BackColor = System.Drawing.SystemColors.Control;
			this.TextAllocationCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextAllocationCode.CheckTextSearched = false;
			this.TextAllocationCode.Enabled = false;
			this.TextAllocationCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TextAllocationCode.ForeColor = System.Drawing.Color.Blue;
			this.TextAllocationCode.Location = new System.Drawing.Point (229, 78);
			this.TextAllocationCode.Name = "TextAllocationCode";
			this.TextAllocationCode.OldValue = ((object)(null));
			this.TextAllocationCode.Size = new System.Drawing.Size (458, 13);
			this.TextAllocationCode.TabIndex = 102;
			this.TextAllocationCode.Value = ((object)(resources.GetObject ("TextAllocationCode.Value")));
			// 
			// TextSubsidiaryName
			// 
			this.TextSubsidiaryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TextSubsidiaryName.BackColor = System.Drawing.SystemColors.Control;
			this.TextSubsidiaryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextSubsidiaryName.CheckTextSearched = false;
			this.TextSubsidiaryName.Enabled = false;
			this.TextSubsidiaryName.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TextSubsidiaryName.ForeColor = System.Drawing.Color.Blue;
			this.TextSubsidiaryName.Location = new System.Drawing.Point (229, 110);
			this.TextSubsidiaryName.Name = "TextSubsidiaryName";
			this.TextSubsidiaryName.OldValue = ((object)(null));
			this.TextSubsidiaryName.Size = new System.Drawing.Size (458, 13);
			this.TextSubsidiaryName.TabIndex = 101;
			this.TextSubsidiaryName.Value = ((object)(resources.GetObject ("TextSubsidiaryName.Value")));
			// 
			// Allocation_Code
			// 
			this.Allocation_Code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Allocation_Code.CheckTextSearched = false;
			this.Allocation_Code.DisabledForeColor = System.Drawing.Color.Empty;
			this.Allocation_Code.EmptyIsValid = true;
			this.Allocation_Code.FieldDisplay = "Allocation_Name";
			this.Allocation_Code.FieldName = string.Empty;
			this.Allocation_Code.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.Allocation_Code.FoundIsValid = true;
			this.Allocation_Code.Location = new System.Drawing.Point (123, 74);
			this.Allocation_Code.MaxLength = 32;
			this.Allocation_Code.Name = "Allocation_Code";
			this.Allocation_Code.OldValue = ((object)(null));
			this.Allocation_Code.Size = new System.Drawing.Size (100, 20);
			this.Allocation_Code.TabIndex = 4;
			this.Allocation_Code.TableName = "KTT24";
			this.Allocation_Code.TextDisplay = this.TextAllocationCode;
			this.Allocation_Code.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.Allocation_Code.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.Allocation_Code.Value = ((object)(resources.GetObject ("Allocation_Code.Value")));
			// 
			// LabelAllocation_Code
			// 
			this.LabelAllocation_Code.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelAllocation_Code.Location = new System.Drawing.Point (12, 70);
			this.LabelAllocation_Code.Name = "LabelAllocation_Code";
			this.LabelAllocation_Code.Size = new System.Drawing.Size (100, 28);
			this.LabelAllocation_Code.TabIndex = 104;
			this.LabelAllocation_Code.Text = "Tài khoản khoản mục";
			this.LabelAllocation_Code.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelAllocation_Code.TextStringID = 323;
			// 
			// SubsidiaryCode
			// 
			this.SubsidiaryCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.SubsidiaryCode.CheckTextSearched = false;
			this.SubsidiaryCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.SubsidiaryCode.EmptyIsValid = true;
			this.SubsidiaryCode.FieldDisplay = "Subsidiary_Name";
			this.SubsidiaryCode.FieldName = string.Empty;
			this.SubsidiaryCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.SubsidiaryCode.FoundIsValid = true;
			this.SubsidiaryCode.Location = new System.Drawing.Point (123, 106);
			this.SubsidiaryCode.MaxLength = 32;
			this.SubsidiaryCode.Name = "SubsidiaryCode";
			this.SubsidiaryCode.OldValue = ((object)(null));
			this.SubsidiaryCode.Size = new System.Drawing.Size (100, 20);
			this.SubsidiaryCode.TabIndex = 5;
			this.SubsidiaryCode.TableName = "SYA01";
			this.SubsidiaryCode.TextDisplay = this.TextSubsidiaryName;
			this.SubsidiaryCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.SubsidiaryCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.SubsidiaryCode.Value = ((object)(resources.GetObject ("SubsidiaryCode.Value")));
			// 
			// LabelSubsidiaryCode
			// 
			this.LabelSubsidiaryCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelSubsidiaryCode.Location = new System.Drawing.Point (12, 102);
			this.LabelSubsidiaryCode.Name = "LabelSubsidiaryCode";
			this.LabelSubsidiaryCode.Size = new System.Drawing.Size (100, 28);
			this.LabelSubsidiaryCode.TabIndex = 103;
			this.LabelSubsidiaryCode.Text = "Chi nhánh";
			this.LabelSubsidiaryCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelSubsidiaryCode.TextStringID = 324;
			// 
			// LabelTransYear
			// 
			this.LabelTransYear.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelTransYear.ForeColor = System.Drawing.Color.Blue;
			this.LabelTransYear.Location = new System.Drawing.Point (612, 6);
			this.LabelTransYear.Name = "LabelTransYear";
			this.LabelTransYear.Size = new System.Drawing.Size (241, 28);
			this.LabelTransYear.TabIndex = 116;
			this.LabelTransYear.Text = "'EndWorkingDate:yyyy";
			this.LabelTransYear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LabelTransYear.TextStringID = 1776;
			// 
			// TransMonth
			// 
			this.TransMonth.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TransMonth.CheckTextSearched = false;
			this.TransMonth.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.TransMonth.InputMask = "00";
			this.TransMonth.Location = new System.Drawing.Point (584, 10);
			this.TransMonth.Name = "TransMonth";
			this.TransMonth.OldValue = ((object)(null));
			this.TransMonth.Size = new System.Drawing.Size (22, 20);
			this.TransMonth.TabIndex = 2;
			this.TransMonth.Text = "T";
			this.TransMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.TransMonth.Value = ((object)("T"));
			// 
			// LabelTransMonth
			// 
			this.LabelTransMonth.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
			this.LabelTransMonth.Location = new System.Drawing.Point (478, 6);
			this.LabelTransMonth.Name = "LabelTransMonth";
			this.LabelTransMonth.Size = new System.Drawing.Size (100, 28);
			this.LabelTransMonth.TabIndex = 115;
			this.LabelTransMonth.Text = "Tháng";
			this.LabelTransMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LabelTransMonth.TextStringID = 1474;
			// 
			// FormKCT04TViewer
			// 
			this.ClientSize = new System.Drawing.Size (1006, 688);
			dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass1.DynamicFontColorCondition = "[Sum_Balance] < 0";
			dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(dynamicFontColorClass1);
			this.Name = "FormKCT04TViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		protected override void OnShown(EventArgs e)
		{
			// The buffer key joins file and index, so ReportFile "R" with ReportIndex 2 reads
			// "R_2_Account_Set_Code"; OnMakeReport writes under the same key.
			AccountSetCode.Value = NorvaVel.NorvaVel.GetBuffer(ReportFile + "_" + ReportIndex + "_Account_Set_Code");
			AccountSetCode.Text = (string.IsNullOrEmpty(AccountSetCode.Text)) ? "321" : AccountSetCode.Text;
			// The name is looked up again after the text may have changed, so the caption matches
			// the restored or default code.
			TextAccountSetName.Value = AccountSetCode.GetFieldData("Account_Set_Name");
			// Runs last so the base class sees the restored account set code when the form is
			// shown.
			base.OnShown(e);
		}

		protected override void OnGenerateColumns()
		{
			// Cleared first so that repeated calls do not stack duplicate language entries.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Account_Name"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Account_Name_2"));
			// Each entry holds field name, header, display format and numeric format; headers join
			// text strings with " : ", and the _1 and _2 columns differ only in their last string,
			// 638 or 639.
			LocalColNames = new object[9][];
			LocalColNames[0] = new object[] { "Account_Code", EZInstance.GetTextString(325, false) + " : " + EZInstance.GetTextString(644, true), "A", null };
			LocalColNames[1] = new object[] { "Account_Name", EZInstance.GetTextString(325, false) + " : " + EZInstance.GetTextString(1184, false) + " : " + EZInstance.GetTextString(622, true), "@[return Account_Code + \" \" + Account_Name;]", null };
			LocalColNames[2] = new object[] { "Account_Name_2", EZInstance.GetTextString(325, false) + " : " + EZInstance.GetTextString(1184, false) + " : " + EZInstance.GetTextString(623, true), "@[return Account_Code + \" \" + Account_Name;]", null };
			LocalColNames[3] = new object[] { "Total_Debit_1", EZInstance.GetTextString(989, false) + " : " + EZInstance.GetTextString(638, true), "#;-#;(#)", EZInstance.TextNumericFormat.LocalAmount };
			LocalColNames[4] = new object[] { "Total_Debit_2", EZInstance.GetTextString(989, false) + " : " + EZInstance.GetTextString(639, true), "#;-#;(#)", EZInstance.TextNumericFormat.LocalAmount };
			LocalColNames[5] = new object[] { "Total_Credit_1", EZInstance.GetTextString(464, false) + " : " + EZInstance.GetTextString(638, true), "#;-#;(#)", EZInstance.TextNumericFormat.LocalAmount };
			LocalColNames[6] = new object[] { "Total_Credit_2", EZInstance.GetTextString(464, false) + " : " + EZInstance.GetTextString(639, true), "#;-#;(#)", EZInstance.TextNumericFormat.LocalAmount };
			LocalColNames[7] = new object[] { "Sum_Balance_1", EZInstance.GetTextString(1332, false) + " : " + EZInstance.GetTextString(638, true), "#;-#;(#)", EZInstance.TextNumericFormat.LocalAmount };
			LocalColNames[8] = new object[] { "Sum_Balance_2", EZInstance.GetTextString(1332, false) + " : " + EZInstance.GetTextString(639, true), "#;-#;(#)", EZInstance.TextNumericFormat.LocalAmount };
			// Same nine fields as the local layout, differing only in the ForeignAmount numeric
			// format.
			ForeignColNames = new object[9][];
			ForeignColNames[0] = new object[] { "Account_Code", EZInstance.GetTextString(325, false) + " : " + EZInstance.GetTextString(644, true), "A", null };
			ForeignColNames[1] = new object[] { "Account_Name", EZInstance.GetTextString(325, false) + " : " + EZInstance.GetTextString(1184, false) + " : " + EZInstance.GetTextString(622, true), "@[return Account_Code + \" \" + Account_Name;]", null };
			ForeignColNames[2] = new object[] { "Account_Name_2", EZInstance.GetTextString(325, false) + " : " + EZInstance.GetTextString(1184, false) + " : " + EZInstance.GetTextString(623, true), "@[return Account_Code + \" \" + Account_Name;]", null };
			ForeignColNames[3] = new object[] { "Total_Debit_1", EZInstance.GetTextString(989, false) + " : " + EZInstance.GetTextString(638, true), "#;-#;(#)", EZInstance.TextNumericFormat.ForeignAmount };
			ForeignColNames[4] = new object[] { "Total_Debit_2", EZInstance.GetTextString(989, false) + " : " + EZInstance.GetTextString(639, true), "#;-#;(#)", EZInstance.TextNumericFormat.ForeignAmount };
			ForeignColNames[5] = new object[] { "Total_Credit_1", EZInstance.GetTextString(464, false) + " : " + EZInstance.GetTextString(638, true), "#;-#;(#)", EZInstance.TextNumericFormat.ForeignAmount };
			ForeignColNames[6] = new object[] { "Total_Credit_2", EZInstance.GetTextString(464, false) + " : " + EZInstance.GetTextString(639, true), "#;-#;(#)", EZInstance.TextNumericFormat.ForeignAmount };
			ForeignColNames[7] = new object[] { "Sum_Balance_1", EZInstance.GetTextString(1332, false) + " : " + EZInstance.GetTextString(638, true), "#;-#;(#)", EZInstance.TextNumericFormat.ForeignAmount };
			ForeignColNames[8] = new object[] { "Sum_Balance_2", EZInstance.GetTextString(1332, false) + " : " + EZInstance.GetTextString(639, true), "#;-#;(#)", EZInstance.TextNumericFormat.ForeignAmount };
			// Fifteen entries: nine local ones whose headers start with the default currency, then
			// six foreign amount columns that reuse the same field names with headers starting
			// with text 320.
			BothCurrColNames = new object[15][];
			BothCurrColNames[0] = new object[] { "Account_Code", EZInstance.GetTextString(325, false) + " : " + EZInstance.GetTextString(644, true), "A", null };
			BothCurrColNames[1] = new object[] { "Account_Name", EZInstance.GetTextString(325, false) + " : " + EZInstance.GetTextString(1184, false) + " : " + EZInstance.GetTextString(622, true), "@[return Account_Code + \" \" + Account_Name;]", null };
			BothCurrColNames[2] = new object[] { "Account_Name_2", EZInstance.GetTextString(325, false) + " : " + EZInstance.GetTextString(1184, false) + " : " + EZInstance.GetTextString(623, true), "@[return Account_Code + \" \" + Account_Name;]", null };
			BothCurrColNames[3] = new object[] { "Total_Debit_1", EZInstance.DefaultCurrency + " : " + EZInstance.GetTextString(989, false) + " : " + EZInstance.GetTextString(638, true), "#;-#;(#)", EZInstance.TextNumericFormat.LocalAmount };
			BothCurrColNames[4] = new object[] { "Total_Debit_2", EZInstance.DefaultCurrency + " : " + EZInstance.GetTextString(989, false) + " : " + EZInstance.GetTextString(639, true), "#;-#;(#)", EZInstance.TextNumericFormat.LocalAmount };
			BothCurrColNames[5] = new object[] { "Total_Credit_1", EZInstance.DefaultCurrency + " : " + EZInstance.GetTextString(464, false) + " : " + EZInstance.GetTextString(638, true), "#;-#;(#)", EZInstance.TextNumericFormat.LocalAmount };
			BothCurrColNames[6] = new object[] { "Total_Credit_2", EZInstance.DefaultCurrency + " : " + EZInstance.GetTextString(464, false) + " : " + EZInstance.GetTextString(639, true), "#;-#;(#)", EZInstance.TextNumericFormat.LocalAmount };
			BothCurrColNames[7] = new object[] { "Sum_Balance_1", EZInstance.DefaultCurrency + " : " + EZInstance.GetTextString(1332, false) + " : " + EZInstance.GetTextString(638, true), "#;-#;(#)", EZInstance.TextNumericFormat.LocalAmount };
			BothCurrColNames[8] = new object[] { "Sum_Balance_2", EZInstance.DefaultCurrency + " : " + EZInstance.GetTextString(1332, false) + " : " + EZInstance.GetTextString(639, true), "#;-#;(#)", EZInstance.TextNumericFormat.LocalAmount };
			BothCurrColNames[9] = new object[] { "Total_Debit_1", EZInstance.GetTextString(320, false) + " : " + EZInstance.GetTextString(989, false) + " : " + EZInstance.GetTextString(638, true), "#;-#;(#)", EZInstance.TextNumericFormat.ForeignAmount };
			BothCurrColNames[10] = new object[] { "Total_Debit_2", EZInstance.GetTextString(320, false) + " : " + EZInstance.GetTextString(989, false) + " : " + EZInstance.GetTextString(639, true), "#;-#;(#)", EZInstance.TextNumericFormat.ForeignAmount };
			BothCurrColNames[11] = new object[] { "Total_Credit_1", EZInstance.GetTextString(320, false) + " : " + EZInstance.GetTextString(464, false) + " : " + EZInstance.GetTextString(638, true), "#;-#;(#)", EZInstance.TextNumericFormat.ForeignAmount };
			BothCurrColNames[12] = new object[] { "Total_Credit_2", EZInstance.GetTextString(320, false) + " : " + EZInstance.GetTextString(464, false) + " : " + EZInstance.GetTextString(639, true), "#;-#;(#)", EZInstance.TextNumericFormat.ForeignAmount };
			BothCurrColNames[13] = new object[] { "Sum_Balance_1", EZInstance.GetTextString(320, false) + " : " + EZInstance.GetTextString(1332, false) + " : " + EZInstance.GetTextString(638, true), "#;-#;(#)", EZInstance.TextNumericFormat.ForeignAmount };
			BothCurrColNames[14] = new object[] { "Sum_Balance_2", EZInstance.GetTextString(320, false) + " : " + EZInstance.GetTextString(1332, false) + " : " + EZInstance.GetTextString(639, true), "#;-#;(#)", EZInstance.TextNumericFormat.ForeignAmount };
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// Saved before the date check, so the code is kept for the next OnShown even when no
			// report is made.
			NorvaVel.NorvaVel.SetBuffer(ReportFile + "_" + ReportIndex + "_Account_Set_Code", AccountSetCode.Text);
			// Writes the range back to the shared instance, which the constructor reads, so later
			// viewers open with the last range used. An empty date box makes no report.
			if (!(StartWorkingDate.Value is DateTime) || !(EndWorkingDate.Value is DateTime))
				return;
			EZInstance.StartWorkingDate = (DateTime)this.StartWorkingDate.Value;
			EZInstance.EndWorkingDate = (DateTime)this.EndWorkingDate.Value;
			// Kept in a field because RunPrint reuses it later for every printed detail report.
			DateTimeString = EZInstance.GetReportString(273) + " " + string.Format ("{0:dd/MM/yyyy}", StartWorkingDate.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format ("{0:dd/MM/yyyy}", EndWorkingDate.Value);
			ReportDataAccess da = new ReportDataAccess();
			// Only this summary query receives AccountCode; the per-row print query gets the row's
			// own code and the month instead.
			LocalTable = da.KTH02_Get(EZInstance.Subsidiaries, this.StartWorkingDate.Value, this.EndWorkingDate.Value, this.AccountSetCode.Value, this.Allocation_Code.Value, this.SubsidiaryCode.Value, this.CostCenterCode.Value, this.AccountCode.Value, EZInstance.DefLanguage, CurrencyIndex);
			base.OnMakeReport();
		}

		protected override void OnShowDetail()
		{
			// Reads the row behind the grid's current row, so the grid must be bound to a
			// DataView.
			DataRow DataRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
			if (string.IsNullOrEmpty(DataRow["Account_Code"].ToString()))
				return;
			// Both start as DBNull, but every path through the branch below replaces them.
			object Account_Set_Code = DBNull.Value, Account_Code = DBNull.Value;
			// Type "A" rows send their own code as the account; any other type sends it as the
			// account set and takes the account from the cost center box.
			if (DataRow["Account_Type"].ToString() == "A")
			{
				Account_Code = DataRow["Account_Code"];
				Account_Set_Code = AccountCode.Value;
			}
			else
			{
				Account_Set_Code = DataRow["Account_Code"];
				Account_Code = CostCenterCode.Value;
			}
			// Opened with Show, so several detail viewers can stay open beside this one.
			FormKCT04CNViewer FormKCT04CNViewer = new FormKCT04CNViewer(StartWorkingDate.Value, EndWorkingDate.Value, AccountSetCode.Value, this.Allocation_Code.Value, this.SubsidiaryCode.Value, Account_Code, Account_Set_Code, this.TransMonth.Value, CurrencyIndex);
			FormKCT04CNViewer.TitleText = ReportTitle;
			FormKCT04CNViewer.ReportTitle = ReportTitle;
			FormKCT04CNViewer.ReportFile = ReportFile;
			FormKCT04CNViewer.ReportSerial = ReportSerial;
			FormKCT04CNViewer.Show();
		}

		protected override void OnPrint(bool pb_Printed)
		{
			// Nothing to print until a report exists and the summary query has returned rows.
			if (StimulReport == null || LocalTable == null || LocalTable.Rows.Count == 0)
				return;
			// With zero or one selected row, or when previewing, only the current row is used. For
			// example, three selected rows in preview still show only the current row.
			if (DataGridBrowser.SelectedRows == null || DataGridBrowser.SelectedRows.Count <= 1 || !pb_Printed)
			{
				// Rows of any type other than "T" make no report and give no message.
				if (((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["Account_Type"].ToString() == "T")
				{
					object Account_Code = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["Account_Code"];
					object Account_Name = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["Account_Name"];
					object Account_Name_2 = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row["Account_Name_2"];
					RunPrint(pb_Printed, null, Account_Code, Name: Account_Name, Name2: Account_Name_2);
				}
			}
			else
			{
				// One printer dialog covers every selected row; with three selected rows of which
				// two are "T", the dialog opens once and two reports print.
				PrintDialog PrintDialog = new PrintDialog();
				PrintDialog.UseEXDialog = true;
				if (PrintDialog.ShowDialog() != DialogResult.OK)
					return;
				PrinterSettings ChoosedPrinter = PrintDialog.PrinterSettings;
				foreach (DataGridViewRow rw in DataGridBrowser.SelectedRows)
				{
					if (((DataRowView)rw.DataBoundItem).Row["Account_Type"].ToString() == "T")
					{
						object Account_Code = ((DataRowView)rw.DataBoundItem).Row["Account_Code"];
						object Account_Name = ((DataRowView)rw.DataBoundItem).Row["Account_Name"];
						object Account_Name_2 = ((DataRowView)rw.DataBoundItem).Row["Account_Name_2"];
						RunPrint(pb_Printed, ChoosedPrinter, Account_Code, Name: Account_Name, Name2: Account_Name_2);
					}
				}
			}
		}

		/// <summary>
		/// Runs one detail query per account and binds it to the report under ReportFile;
		/// DirectPrint chooses printing over previewing on screen.
		/// </summary>
		private void RunPrint(bool DirectPrint, PrinterSettings ChoosedPrinter, object Account_Code, object Name, object Name2)
		{
			ReportDataAccess da = new ReportDataAccess();
			DataTable DetailTable;
			DetailTable = da.KCT04_Get(EZInstance.Subsidiaries, this.StartWorkingDate.Value, this.EndWorkingDate.Value, AccountSetCode.Value, this.Allocation_Code.Value, this.SubsidiaryCode.Value, this.CostCenterCode.Value, Account_Code, this.TransMonth.Value, EZInstance.DefLanguage, CurrencyIndex);
			// Clearing first keeps the previous account's detail table out of this report.
			StimulReport.DataStore.Clear();
			StimulReport.RegData(ReportFile, DetailTable);
			// The base parameter steps run before the captions below are assigned to the report.
			UpdateParameters();
			OnSendParameters();
			// Uses the date text built by the last OnMakeReport, not the current contents of the
			// date boxes.
			StimulReport["DateTimeString"] = DateTimeString;
			StimulReport["Account_Set_Cap"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(TextAccountSetName.Value, AccountSetCode.GetFieldData("Account_Set_Code")) + " (" + AccountSetCode.Value + ")";
			StimulReport["Account_Cap"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(Name, Name2) + " (" + Account_Code + ")";
			// A null printer, as passed for the single-row path, prints with the report's default
			// call; a chosen printer is passed along.
			if (DirectPrint)
				if (ChoosedPrinter == null)
					StimulReport.Print();
				else
					StimulReport.Print(false, ChoosedPrinter);
			else
				StimulReport.Show();
		}
	}
}
