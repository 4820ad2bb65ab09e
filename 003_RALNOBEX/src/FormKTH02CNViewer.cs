/*
 * Shows a customer balance report over a date range. The report can be filtered by account,
 * section, contract, a group code and a customer code, and shown in local, foreign or both
 * currencies. The overrides work as a set: OnGenerateColumns fills the three column sets,
 * OnMakeReport loads LocalTable from ReportDataAccess.KTH02_Get, OnSendParameters turns the
 * filters into caption variables for the Stimulsoft report, and OnShowDetail opens
 * FormKCT04CNViewer for the selected row. The two date boxes are read from and written back to
 * EZInstance.StartWorkingDate and EndWorkingDate, so the last range run carries over to a viewer
 * opened without arguments.
 */
using System;
using System.Data;
using Stimulsoft .Report ;
using RALNOBEX .Controls ;
using static RALNOBEX .PublicClass ;
using static RALNOBEX .EZInstance ;
using NorvaVel ;
namespace RALNOBEX .ReportForms
{
	/// <summary>
	/// Class FormKTH02CNViewer
	/// </summary>
	public class FormKTH02CNViewer : FormReportViewer
	{
		#region "Winform Designer Generated Code"
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// This is an overloaded constructor.
		/// </summary>
		public FormKTH02CNViewer()
		{
			InitializeComponent();
			// EndWorkingDate__ctrl holds the start of the range and PostedDate__ctrl holds the
			// end. Both are seeded from the shared working dates that OnMakeReport last stored.
			EndWorkingDate__ctrl.Value = StartWorkingDate;
			PostedDate__ctrl.Value = EndWorkingDate;
		}

		/// <summary>
		/// This is an overloaded constructor.
		/// </summary>
		public FormKTH02CNViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
		{
			InitializeComponent();
			// CurrencyIndex is set before OnMakeReport below, which passes it to KTH02_Get.
			CurrencyIndex = pi_Loai_Tte;
			EndWorkingDate__ctrl.Value = pd_Ngay_Ct1;
			PostedDate__ctrl.Value = pd_Ngay_Ct2;
			Account__ctrl.Value = ps_Tk;
			SectionCode__ctrl.Value = ps_Ma_Bp;
			ContractCode__ctrl.Value = ps_Ma_Hd;
			CustomerID__ctrl.Value = ps_Ma_Nh_Dt;
			CustomerCode__ctrl.Value = ps_Ma_Dt;
			// The name boxes are filled only after every code is assigned, each read from its own
			// search control's lookup. The group name is read by its raw column, the same one set
			// as that control's FieldDisplay.
			AccountName__ctrl.Value = Account__ctrl.GetFieldData(BaseColumnName.AccountName);
			SectionName__ctrl.Value = SectionCode__ctrl.GetFieldData(BaseColumnName.SectionName);
			ContractName__ctrl.Value = ContractCode__ctrl.GetFieldData(BaseColumnName.ContractName);
			CustomerName__ctrl.Value = CustomerID__ctrl.GetFieldData("c47_Ten_Nh_Dt");
			CustomerAlias__ctrl.Value = CustomerCode__ctrl.GetFieldData(BaseColumnName.CustomerName);
			// Runs the query at once, so a form built with arguments opens with data. It also
			// overwrites the shared working dates with the passed range.
			OnMakeReport();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose, not from a finalizer; base
			// disposal runs in both cases.
			if (disposing)
			{
				if ((this.components != null))
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each TextSearch is tied to a lookup table through TableName and to a disabled blue
		/// TextControl through TextDisplay, where the found name appears. EmptyIsValid is set true
		/// on the section, contract, group and customer boxes but not on the account box. Both date
		/// boxes are masked as 00/00/0000 in overwrite mode. The single DynamicFontColorClass draws
		/// report rows whose group code equals the literal in its condition in bold black on white.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH02CNViewer));
			DynamicFontColorClass dynamicColor__1 = new DynamicFontColorClass();
			this.AccountName__ctrl = new TextControl();
			this.Account__ctrl = new TextSearch();
			this.Label2 = new LabelControl();
			this.CustomerAlias__ctrl = new TextControl();
			this.CustomerCode__ctrl = new TextSearch();
			this.Label15 = new LabelControl();
			this.Label22 = new LabelControl();
			this.CustomerID__ctrl = new TextSearch();
			this.CustomerName__ctrl = new TextControl();
			this.PostedDate__ctrl = new TextDate();
			this.Label29 = new LabelControl();
			this.EndWorkingDate__ctrl = new TextDate();
			this.Label30 = new LabelControl();
			this.SectionName__ctrl = new TextControl();
			this.ContractName__ctrl = new TextControl();
			this.SectionCode__ctrl = new TextSearch();
			this.Label4 = new LabelControl();
			this.ContractCode__ctrl = new TextSearch();
			this.Label5 = new LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			//
			//ReportContainer.Panel1
			//
			this.ReportContainer.Panel1.Controls.Add(this.SectionName__ctrl);
			this.ReportContainer.Panel1.Controls.Add(this.ContractName__ctrl);
			this.ReportContainer.Panel1.Controls.Add(this.SectionCode__ctrl);
			this.ReportContainer.Panel1.Controls.Add(this.Label4);
			this.ReportContainer.Panel1.Controls.Add(this.ContractCode__ctrl);
			this.ReportContainer.Panel1.Controls.Add(this.Label5);
			this.ReportContainer.Panel1.Controls.Add(this.PostedDate__ctrl);
			this.ReportContainer.Panel1.Controls.Add(this.Label29);
			this.ReportContainer.Panel1.Controls.Add(this.EndWorkingDate__ctrl);
			this.ReportContainer.Panel1.Controls.Add(this.Label30);
			this.ReportContainer.Panel1.Controls.Add(this.CustomerName__ctrl);
			this.ReportContainer.Panel1.Controls.Add(this.CustomerAlias__ctrl);
			this.ReportContainer.Panel1.Controls.Add(this.CustomerID__ctrl);
			this.ReportContainer.Panel1.Controls.Add(this.Label22);
			this.ReportContainer.Panel1.Controls.Add(this.CustomerCode__ctrl);
			this.ReportContainer.Panel1.Controls.Add(this.Label15);
			this.ReportContainer.Panel1.Controls.Add(this.AccountName__ctrl);
			this.ReportContainer.Panel1.Controls.Add(this.Account__ctrl);
			this.ReportContainer.Panel1.Controls.Add(this.Label2);
			this.ReportContainer.SplitterDistance = 200;
			//
			//AccountName__ctrl
			//
			this.AccountName__ctrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.AccountName__ctrl.BackColor = System.Drawing.SystemColors.Control;
			this.AccountName__ctrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.AccountName__ctrl.CheckTextSearched = false;
			this.AccountName__ctrl.DisabledForeColor = System.Drawing.Color.Blue;
			this.AccountName__ctrl.Enabled = false;
			this.AccountName__ctrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.AccountName__ctrl.ForeColor = System.Drawing.Color.Blue;
			this.AccountName__ctrl.Location = new System.Drawing.Point(229, 46);
			this.AccountName__ctrl.Name = "AccountName__ctrl";
			this.AccountName__ctrl.OldValue = null;
			this.AccountName__ctrl.Size = new System.Drawing.Size(458, 13);
			this.AccountName__ctrl.TabIndex = 1;
			this.AccountName__ctrl.Value = resources.GetObject("AccountName__ctrl.Value");
			//
			//Account__ctrl
			//
			this.Account__ctrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Account__ctrl.CheckTextSearched = false;
			this.Account__ctrl.DisabledForeColor = System.Drawing.Color.Empty;
			this.Account__ctrl.FieldDisplay = "a01_Ten_Tk";
			this.Account__ctrl.FieldName = "";
			this.Account__ctrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Account__ctrl.FoundIsValid = true;
			this.Account__ctrl.Location = new System.Drawing.Point(123, 42);
			this.Account__ctrl.MaxLength = 32;
			this.Account__ctrl.Name = "Account__ctrl";
			this.Account__ctrl.OldValue = null;
			this.Account__ctrl.Size = new System.Drawing.Size(100, 20);
			this.Account__ctrl.TabIndex = 2;
			this.Account__ctrl.TableName = "a01_Tk";
			this.Account__ctrl.TextDisplay = this.AccountName__ctrl ;
			this.Account__ctrl.UserTextLength = TextControlLength.ItemCode;
			this.Account__ctrl.UserTrimMode = TextControlTrimMode.All;
			this.Account__ctrl.Value = resources.GetObject("Account__ctrl.Value");
			//
			//Label2
			//
			this.Label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Label2.Location = new System.Drawing.Point(12, 38);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 28);
			this.Label2.TabIndex = 87;
			this.Label2.Text = resources.GetString("Label2.Text");
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label2.TextStringID = 416;
			//
			//CustomerAlias__ctrl
			//
			this.CustomerAlias__ctrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.CustomerAlias__ctrl.BackColor = System.Drawing.SystemColors.Control;
			this.CustomerAlias__ctrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.CustomerAlias__ctrl.CheckTextSearched = false;
			this.CustomerAlias__ctrl.DisabledForeColor = System.Drawing.Color.Blue;
			this.CustomerAlias__ctrl.Enabled = false;
			this.CustomerAlias__ctrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CustomerAlias__ctrl.ForeColor = System.Drawing.Color.Blue;
			this.CustomerAlias__ctrl.Location = new System.Drawing.Point(229, 174);
			this.CustomerAlias__ctrl.Name = "CustomerAlias__ctrl";
			this.CustomerAlias__ctrl.OldValue = null;
			this.CustomerAlias__ctrl.Size = new System.Drawing.Size(458, 13);
			this.CustomerAlias__ctrl.TabIndex = 3;
			this.CustomerAlias__ctrl.Value = resources.GetObject("CustomerAlias__ctrl.Value");
			//
			//CustomerCode__ctrl
			//
			this.CustomerCode__ctrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.CustomerCode__ctrl.CheckTextSearched = false;
			this.CustomerCode__ctrl.DisabledForeColor = System.Drawing.Color.Empty;
			this.CustomerCode__ctrl.EmptyIsValid = true;
			this.CustomerCode__ctrl.FieldDisplay = "b01_Ma_Dt";
			this.CustomerCode__ctrl.FieldName = "";
			this.CustomerCode__ctrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CustomerCode__ctrl.FoundIsValid = true;
			this.CustomerCode__ctrl.Location = new System.Drawing.Point(123, 170);
			this.CustomerCode__ctrl.MaxLength = 32;
			this.CustomerCode__ctrl.Name = "CustomerCode__ctrl";
			this.CustomerCode__ctrl.OldValue = null;
			this.CustomerCode__ctrl.Size = new System.Drawing.Size(100, 20);
			this.CustomerCode__ctrl.TabIndex = 6;
			this.CustomerCode__ctrl.TableName = "b01_Dt";
			this.CustomerCode__ctrl.TextDisplay = this.CustomerAlias__ctrl ;
			this.CustomerCode__ctrl.UserTextLength = TextControlLength.ItemCode;
			this.CustomerCode__ctrl.UserTrimMode = TextControlTrimMode.All;
			this.CustomerCode__ctrl.Value = resources.GetObject("CustomerCode__ctrl.Value");
			//
			//Label15
			//
			this.Label15.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Label15.Location = new System.Drawing.Point(12, 166);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(100, 28);
			this.Label15.TabIndex = 94;
			this.Label15.Text = resources.GetString("Label15.Text");
			this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label15.TextStringID = 325;
			//
			//Label22
			//
			this.Label22.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Label22.Location = new System.Drawing.Point(12, 134);
			this.Label22.Name = "Label22";
			this.Label22.Size = new System.Drawing.Size(100, 28);
			this.Label22.TabIndex = 94;
			this.Label22.Text = resources.GetString("Label22.Text");
			this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label22.TextStringID = 1040;
			//
			//CustomerID__ctrl
			//
			this.CustomerID__ctrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.CustomerID__ctrl.CheckTextSearched = false;
			this.CustomerID__ctrl.DisabledForeColor = System.Drawing.Color.Empty;
			this.CustomerID__ctrl.EmptyIsValid = true;
			this.CustomerID__ctrl.FieldDisplay = "c47_Ten_Nh_Dt";
			this.CustomerID__ctrl.FieldName = "";
			this.CustomerID__ctrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CustomerID__ctrl.FoundIsValid = true;
			this.CustomerID__ctrl.Location = new System.Drawing.Point(123, 138);
			this.CustomerID__ctrl.MaxLength = 32;
			this.CustomerID__ctrl.Name = "CustomerID__ctrl";
			this.CustomerID__ctrl.OldValue = null;
			this.CustomerID__ctrl.Size = new System.Drawing.Size(100, 20);
			this.CustomerID__ctrl.TabIndex = 5;
			this.CustomerID__ctrl.TableName = "c47_Dt";
			this.CustomerID__ctrl.TextDisplay = this.CustomerName__ctrl ;
			this.CustomerID__ctrl.UserTextLength = TextControlLength.ItemCode;
			this.CustomerID__ctrl.UserTrimMode = TextControlTrimMode.All;
			this.CustomerID__ctrl.Value = resources.GetObject("CustomerID__ctrl.Value");
			//
			//CustomerName__ctrl
			//
			this.CustomerName__ctrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.CustomerName__ctrl.BackColor = System.Drawing.SystemColors.Control;
			this.CustomerName__ctrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.CustomerName__ctrl.CheckTextSearched = false;
			this.CustomerName__ctrl.DisabledForeColor = System.Drawing.Color.Blue;
			this.CustomerName__ctrl.Enabled = false;
			this.CustomerName__ctrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.CustomerName__ctrl.ForeColor = System.Drawing.Color.Blue;
			this.CustomerName__ctrl.Location = new System.Drawing.Point(229, 142);
			this.CustomerName__ctrl.Name = "CustomerName__ctrl";
			this.CustomerName__ctrl.OldValue = null;
			this.CustomerName__ctrl.Size = new System.Drawing.Size(458, 13);
			this.CustomerName__ctrl.TabIndex = 5;
			this.CustomerName__ctrl.Value = resources.GetObject("CustomerName__ctrl.Value");
			//
			//PostedDate__ctrl
			//
			this.PostedDate__ctrl.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.PostedDate__ctrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.PostedDate__ctrl.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.PostedDate__ctrl.Location = new System.Drawing.Point(351, 10);
			this.PostedDate__ctrl.Mask = "00/00/0000";
			this.PostedDate__ctrl.Name = "PostedDate__ctrl";
			this.PostedDate__ctrl.OldValue = null;
			this.PostedDate__ctrl.Size = new System.Drawing.Size(100, 20);
			this.PostedDate__ctrl.TabIndex = 1;
			this.PostedDate__ctrl.Value = resources.GetObject("PostedDate__ctrl.Value");
			//
			//Label29
			//
			this.Label29.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Label29.Location = new System.Drawing.Point(245, 6);
			this.Label29.Name = "Label29";
			this.Label29.Size = new System.Drawing.Size(100, 28);
			this.Label29.TabIndex = 97;
			this.Label29.Text = resources.GetString("Label29.Text");
			this.Label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label29.TextStringID = 272;
			//
			//EndWorkingDate__ctrl
			//
			this.EndWorkingDate__ctrl.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.EndWorkingDate__ctrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.EndWorkingDate__ctrl.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.EndWorkingDate__ctrl.Location = new System.Drawing.Point(123, 10);
			this.EndWorkingDate__ctrl.Mask = "00/00/0000";
			this.EndWorkingDate__ctrl.Name = "EndWorkingDate__ctrl";
			this.EndWorkingDate__ctrl.OldValue = null;
			this.EndWorkingDate__ctrl.Size = new System.Drawing.Size(100, 20);
			this.EndWorkingDate__ctrl.TabIndex = 0;
			this.EndWorkingDate__ctrl.Value = resources.GetObject("EndWorkingDate__ctrl.Value");
			//
			//Label30
			//
			this.Label30.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Label30.Location = new System.Drawing.Point(12, 6);
			this.Label30.Name = "Label30";
			this.Label30.Size = new System.Drawing.Size(100, 28);
			this.Label30.TabIndex = 98;
			this.Label30.Text = resources.GetString("Label30.Text");
			this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label30.TextStringID = 273;
			//
			//SectionName__ctrl
			//
			this.SectionName__ctrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.SectionName__ctrl.BackColor = System.Drawing.SystemColors.Control;
			this.SectionName__ctrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.SectionName__ctrl.CheckTextSearched = false;
			this.SectionName__ctrl.DisabledForeColor = System.Drawing.Color.Blue;
			this.SectionName__ctrl.Enabled = false;
			this.SectionName__ctrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.SectionName__ctrl.ForeColor = System.Drawing.Color.Blue;
			this.SectionName__ctrl.Location = new System.Drawing.Point(229, 78);
			this.SectionName__ctrl.Name = "SectionName__ctrl";
			this.SectionName__ctrl.OldValue = null;
			this.SectionName__ctrl.Size = new System.Drawing.Size(458, 13);
			this.SectionName__ctrl.TabIndex = 102;
			this.SectionName__ctrl.Value = resources.GetObject("SectionName__ctrl.Value");
			//
			//ContractName__ctrl
			//
			this.ContractName__ctrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ContractName__ctrl.BackColor = System.Drawing.SystemColors.Control;
			this.ContractName__ctrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ContractName__ctrl.CheckTextSearched = false;
			this.ContractName__ctrl.DisabledForeColor = System.Drawing.Color.Blue;
			this.ContractName__ctrl.Enabled = false;
			this.ContractName__ctrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ContractName__ctrl.ForeColor = System.Drawing.Color.Blue;
			this.ContractName__ctrl.Location = new System.Drawing.Point(229, 110);
			this.ContractName__ctrl.Name = "ContractName__ctrl";
			this.ContractName__ctrl.OldValue = null;
			this.ContractName__ctrl.Size = new System.Drawing.Size(458, 13);
			this.ContractName__ctrl.TabIndex = 101;
			this.ContractName__ctrl.Value = resources.GetObject("ContractName__ctrl.Value");
			//
			//SectionCode__ctrl
			//
			this.SectionCode__ctrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.SectionCode__ctrl.CheckTextSearched = false;
			this.SectionCode__ctrl.DisabledForeColor = System.Drawing.Color.Empty;
			this.SectionCode__ctrl.EmptyIsValid = true;
			this.SectionCode__ctrl.FieldDisplay = "z08_Ma_Bp";
			this.SectionCode__ctrl.FieldName = "";
			this.SectionCode__ctrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.SectionCode__ctrl.FoundIsValid = true;
			this.SectionCode__ctrl.Location = new System.Drawing.Point(123, 74);
			this.SectionCode__ctrl.MaxLength = 32;
			this.SectionCode__ctrl.Name = "SectionCode__ctrl";
			this.SectionCode__ctrl.OldValue = null;
			this.SectionCode__ctrl.Size = new System.Drawing.Size(100, 20);
			this.SectionCode__ctrl.TabIndex = 3;
			this.SectionCode__ctrl.TableName = "z08_Bp";
			this.SectionCode__ctrl.TextDisplay = this.SectionName__ctrl ;
			this.SectionCode__ctrl.UserTextLength = TextControlLength.ItemCode;
			this.SectionCode__ctrl.UserTrimMode = TextControlTrimMode.All;
			this.SectionCode__ctrl.Value = resources.GetObject("SectionCode__ctrl.Value");
			//
			//Label4
			//
			this.Label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Label4.Location = new System.Drawing.Point(12, 70);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(100, 28);
			this.Label4.TabIndex = 104;
			this.Label4.Text = resources.GetString("Label4.Text");
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label4.TextStringID = 323;
			//
			//ContractCode__ctrl
			//
			this.ContractCode__ctrl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ContractCode__ctrl.CheckTextSearched = false;
			this.ContractCode__ctrl.DisabledForeColor = System.Drawing.Color.Empty;
			this.ContractCode__ctrl.EmptyIsValid = true;
			this.ContractCode__ctrl.FieldDisplay = "z11_Ma_Hd";
			this.ContractCode__ctrl.FieldName = "";
			this.ContractCode__ctrl.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.ContractCode__ctrl.FoundIsValid = true;
			this.ContractCode__ctrl.Location = new System.Drawing.Point(123, 106);
			this.ContractCode__ctrl.MaxLength = 32;
			this.ContractCode__ctrl.Name = "ContractCode__ctrl";
			this.ContractCode__ctrl.OldValue = null;
			this.ContractCode__ctrl.Size = new System.Drawing.Size(100, 20);
			this.ContractCode__ctrl.TabIndex = 4;
			this.ContractCode__ctrl.TableName = "z11_Hd";
			this.ContractCode__ctrl.TextDisplay = this.ContractName__ctrl ;
			this.ContractCode__ctrl.UserTextLength = TextControlLength.ItemCode;
			this.ContractCode__ctrl.UserTrimMode = TextControlTrimMode.All;
			this.ContractCode__ctrl.Value = resources.GetObject("ContractCode__ctrl.Value");
			//
			//Label5
			//
			this.Label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Label5.Location = new System.Drawing.Point(12, 102);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(100, 28);
			this.Label5.TabIndex = 103;
			this.Label5.Text = resources.GetString("Label5.Text");
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label5.TextStringID = 324;
			//
			//FormKTH02CNViewer
			//
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicColor__1.DynamicBackColor = System.Drawing.Color.White;
			dynamicColor__1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicColor__1.DynamicFontColorCondition = "{rpt_KTH02_CN.c47_Ma_Nh_Dt}='zzzzzzzzz'";
			dynamicColor__1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(dynamicColor__1);
			this.Name = "FormKTH02CNViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Code boxes and their read-only name boxes pair as Account/AccountName,
		/// SectionCode/SectionName, ContractCode/ContractName, CustomerID/CustomerName and
		/// CustomerCode/CustomerAlias.
		/// </summary>
		private TextControl AccountName__ctrl;
		private TextSearch Account__ctrl;
		private LabelControl Label2;
		private TextControl CustomerAlias__ctrl;
		private TextSearch CustomerCode__ctrl;
		private LabelControl Label15;
		private LabelControl Label22;
		private TextSearch CustomerID__ctrl;
		private TextControl CustomerName__ctrl;
		private TextDate PostedDate__ctrl;
		private LabelControl Label29;
		private TextDate EndWorkingDate__ctrl;
		private LabelControl Label30;
		private TextControl SectionName__ctrl;
		private TextControl ContractName__ctrl;
		private TextSearch SectionCode__ctrl;
		private LabelControl Label4;
		private TextSearch ContractCode__ctrl;
		private LabelControl Label5;
		#endregion
		#region "Generate Columns"
		protected override void OnGenerateColumns()
		{
            // Clearing first stops repeated calls from adding the name columns twice. The
            // local-language interface then maps to CustomerName and the foreign one to
            // CustomerName2.
            DynamicLanguageColumns.Clear();

            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, BaseColumnName.CustomerName));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, BaseColumnName.CustomerName2));

			#region "Local Currency Definition"
			// Each entry holds a column name, a header, an alignment and, for amounts, a number
			// format; headers join text-string IDs with the {term:space} token. The six amounts
			// form three groups (989, 464, 1332), each split into 638 and 639 subheaders. For
			// example, D04_01 gets text 989, then {term:space}, then text 638.
			LocalColNames = new[] {
	            new [] { ColumnName.CustomerID, GetTextString (325) + "{term:space}" + GetTextString (644, true), Align.Center },
	            new [] { BaseColumnName.CustomerName, GetTextString (325) + "{term:space}" + GetTextString (1184) + "{term:space}" + GetTextString (622, true), Align.Left },
	            new [] { BaseColumnName.CustomerName2, GetTextString (325) + "{term:space}" + GetTextString (1184) + "{term:space}" + GetTextString (623, true), Align.Left },
	            new [] { ColumnName.D04_01, GetTextString (989) + "{term:space}" + GetTextString (638, true), Align.Right, TextNumericFormat.LocalAmount },
	            new [] { ColumnName.D12_01, GetTextString (989) + "{term:space}" + GetTextString (639, true), Align.Right, TextNumericFormat.LocalAmount },
	            new [] { ColumnName.D05_01, GetTextString (464) + "{term:space}" + GetTextString (638, true), Align.Right, TextNumericFormat.LocalAmount },
	            new [] { ColumnName.D09_01, GetTextString (464) + "{term:space}" + GetTextString (639, true), Align.Right, TextNumericFormat.LocalAmount },
	            new [] { ColumnName.D05_03, GetTextString (1332) + "{term:space}" + GetTextString (638, true), Align.Right, TextNumericFormat.LocalAmount },
	            new [] { ColumnName.D09_03, GetTextString (1332) + "{term:space}" + GetTextString (639, true), Align.Right, TextNumericFormat.LocalAmount }
			};
			#endregion

			#region "Foreign Currency Definition"
			// Same layout as the local set, with the Nt columns in place of the D columns and the
			// foreign amount format.
			ForeignColNames = new[] {
				new [] { ColumnName.CustomerID, GetTextString (325) + "{term:space}" + GetTextString (644, true), Align.Center },
				new [] { BaseColumnName.CustomerName, GetTextString (325) + "{term:space}" + GetTextString (1184) + "{term:space}" + GetTextString (622, true), Align.Left },
				new [] { BaseColumnName.CustomerName2, GetTextString (325) + "{term:space}" + GetTextString (1184) + "{term:space}" + GetTextString (623, true), Align.Left },
				new [] { ColumnName.Nt04_01, GetTextString (989) + "{term:space}" + GetTextString (638, true), Align.Right, TextNumericFormat.ForeignAmount },
				new [] { ColumnName.Nt12_01, GetTextString (989) + "{term:space}" + GetTextString (639, true), Align.Right, TextNumericFormat.ForeignAmount },
				new [] { ColumnName.Nt05_01, GetTextString (464) + "{term:space}" + GetTextString (638, true), Align.Right, TextNumericFormat.ForeignAmount },
				new [] { ColumnName.Nt09_01, GetTextString (464) + "{term:space}" + GetTextString (639, true), Align.Right, TextNumericFormat.ForeignAmount },
				new [] { ColumnName.Nt05_03, GetTextString (1332) + "{term:space}" + GetTextString (638, true), Align.Right, TextNumericFormat.ForeignAmount },
				new [] { ColumnName.Nt09_03, GetTextString (1332) + "{term:space}" + GetTextString (639, true), Align.Right, TextNumericFormat.ForeignAmount }
			};
			#endregion

			#region "Both Currency Definition"
	        // Holds 15 columns: the three key columns once, then the six D columns with headers
	        // prefixed by DefaultCurrency, then the six Nt columns with headers prefixed by text
	        // string 320.
	        BothCurrColNames = new[] {
	            new [] { ColumnName.CustomerID, GetTextString (325) + "{term:space}" + GetTextString (644, true), Align.Center },
	            new [] { BaseColumnName.CustomerName, GetTextString (325) + "{term:space}" + GetTextString (1184) + "{term:space}" + GetTextString (622, true), Align.Left },
	            new [] { BaseColumnName.CustomerName2, GetTextString (325) + "{term:space}" + GetTextString (1184) + "{term:space}" + GetTextString (623, true), Align.Left },
	            new [] { ColumnName.D04_01, DefaultCurrency + "{term:space}" + GetTextString (989) + "{term:space}" + GetTextString (638, true), Align.Right, TextNumericFormat.LocalAmount },
	            new [] { ColumnName.D12_01, DefaultCurrency + "{term:space}" + GetTextString (989) + "{term:space}" + GetTextString (639, true), Align.Right, TextNumericFormat.LocalAmount },
	            new [] { ColumnName.D05_01, DefaultCurrency + "{term:space}" + GetTextString (464) + "{term:space}" + GetTextString (638, true), Align.Right, TextNumericFormat.LocalAmount },
	            new [] { ColumnName.D09_01, DefaultCurrency + "{term:space}" + GetTextString (464) + "{term:space}" + GetTextString (639, true), Align.Right, TextNumericFormat.LocalAmount },
	            new [] { ColumnName.D05_03, DefaultCurrency + "{term:space}" + GetTextString (1332) + "{term:space}" + GetTextString (638, true), Align.Right, TextNumericFormat.LocalAmount },
	            new [] { ColumnName.D09_03, DefaultCurrency + "{term:space}" + GetTextString (1332) + "{term:space}" + GetTextString (639, true), Align.Right, TextNumericFormat.LocalAmount },
	            new [] { ColumnName.Nt04_01, GetTextString (320) + "{term:space}" + GetTextString (989) + "{term:space}" + GetTextString (638, true), Align.Right, TextNumericFormat.ForeignAmount },
	            new [] { ColumnName.Nt12_01, GetTextString (320) + "{term:space}" + GetTextString (989) + "{term:space}" + GetTextString (639, true), Align.Right, TextNumericFormat.ForeignAmount },
	            new [] { ColumnName.Nt05_01, GetTextString (320) + "{term:space}" + GetTextString (464) + "{term:space}" + GetTextString (638, true), Align.Right, TextNumericFormat.ForeignAmount },
	            new [] { ColumnName.Nt09_01, GetTextString (320) + "{term:space}" + GetTextString (464) + "{term:space}" + GetTextString (639, true), Align.Right, TextNumericFormat.ForeignAmount },
	            new [] { ColumnName.Nt05_03, GetTextString (320) + "{term:space}" + GetTextString (1332) + "{term:space}" + GetTextString (638, true), Align.Right, TextNumericFormat.ForeignAmount },
	            new [] { ColumnName.Nt09_03, GetTextString (320) + "{term:space}" + GetTextString (1332) + "{term:space}" + GetTextString (639, true), Align.Right, TextNumericFormat.ForeignAmount }
	        };
			#endregion
            // Called after all three arrays are assigned, so the base class sees the finished
            // column sets.
            base.OnGenerateColumns();
		}
        #endregion

        #region "Make Report"
        /// <summary>
        /// Stores the range in the shared working dates, builds the date caption, then replaces
        /// LocalTable with KTH02_Get's result before the base class runs. The caption joins label
        /// 273, the start date as dd/MM/yyyy, label 1322 and the end date, all separated by colons.
        /// Both casts need the date boxes to hold DateTime values, or an exception is thrown.
        /// </summary>
        protected override void OnMakeReport()
        {
            //Starting Working Date is to previous Report
            EZInstance.StartWorkingDate = (DateTime)EndWorkingDate__ctrl.Value;

            //Ending Working Date is to next Report
            EZInstance.EndWorkingDate = (DateTime)PostedDate__ctrl.Value;

            //Set the date_time string
            DateTimeString = string.Concat(
                GetReportString(273), ":", string.Format("{0:dd/MM/yyyy}", EndWorkingDate__ctrl.Value),
                ":", GetReportString(1322), ":", string.Format("{0:dd/MM/yyyy}", PostedDate__ctrl.Value));

            //Call the local data manager
            ReportDataAccess dataAccess = new ReportDataAccess();

            //Get online data and assign in report table
            LocalTable = dataAccess.KTH02_Get(
                                    Subsidiaries,
                                    EndWorkingDate__ctrl.Value, PostedDate__ctrl.Value,
                                    Account__ctrl.Value, SectionCode__ctrl.Value, ContractCode__ctrl.Value,
                                    CustomerID__ctrl.Value, CustomerCode__ctrl.Value, DefLanguage,
                                    CurrencyIndex);

            // LocalTable must be set before this call. The filters go to the query straight from
            // the controls, so empty boxes are passed as they are.
            base.OnMakeReport();
        }
        #endregion

        #region "Show Detail"
        /// <summary>
        /// Works on the DataRow behind the selected grid row. The filters it passes on come from
        /// the current boxes, not from the values used when the report ran.
        /// </summary>
        protected override void OnShowDetail()
        {
            //Work on the DataRow object only
            System.Data.DataRow dataRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            //Check to prevent exception
            if (string.IsNullOrEmpty(dataRow[ColumnName.CustomerID].ToString()))
            {
                // Rows without a customer ID open nothing.
                return;
            }

            // Both start as DBNull, but each branch below overwrites both, so these defaults never
            // reach the viewer.
            object customerID = DBNull.Value;
            object customerIDLatest = DBNull.Value;

            // bLatest decides which customer slot gets the row's ID. When it reads as
            // BaseValue.FALSE, the ID goes to the sixth constructor argument and the customer code
            // filter fills the seventh. Otherwise the ID goes to the seventh and the group filter
            // fills the sixth.
            if (dataRow [ColumnName.bLatest].ToString () == BaseValue.FALSE)
            {
                customerIDLatest = dataRow [ColumnName.CustomerID];
                customerID = CustomerCode__ctrl.Value;
            }
            else
            {
                customerID = dataRow [ColumnName.CustomerID] ;
                customerIDLatest = CustomerID__ctrl.Value;
            }

            //Show KCT04  with some status
            FormKCT04CNViewer viewer = new FormKCT04CNViewer(EndWorkingDate__ctrl.Value, PostedDate__ctrl.Value, Account__ctrl.Value, SectionCode__ctrl.Value, ContractCode__ctrl.Value,
                customerIDLatest, customerID, SingleQuote + SingleQuote, CurrencyIndex)
            {
                TitleText = GetTextString(1364),
                ReportTitle = GetReportString(1364),
                ReportFile = "..\\ReportForms\\KCT04CN\\KCT04CN.mrt"
            };
            // Shown non-modally with this form's dates, account, section, contract and
            // CurrencyIndex, plus two single quotes as the eighth argument. The report file path
            // is relative.
            viewer.Show();
        }
        #endregion

        #region "Send parameters to to StimulReport object"
        /// <summary>
        /// Each filter becomes one report variable. It is an empty string when the box is empty;
        /// otherwise it is the label, the name merged with its second-language name, and the code
        /// in parentheses. For example, account 131 gives the text for 416, then ": ", the merged
        /// name and " (131)".
        /// </summary>
        protected override void OnSendParameters()
        {
            //For Filter Criteria tblFilter
            StimulReport[ReportDataAccess.D__DateTimeString] = DateTimeString;

            //Account Code ID
            if (string.IsNullOrEmpty(Account__ctrl.Value.ToString()))
            {
                StimulReport[ReportDataAccess.D_00_Tk] = string.Empty;
            }
            else
            {
                // The second-language account name comes from the search control's lookup, while
                // the first comes from the paired name box.
                StimulReport[ReportDataAccess.D_00_Tk] = GetReportString(416) + ": " + MergeReportString(AccountName__ctrl.Value, Account__ctrl.GetFieldData(BaseColumnName.AccountName2)) + " (" + Account__ctrl.Value + ")";
            }

            //Section Code  ID
            if (string.IsNullOrEmpty(SectionCode__ctrl.Value.ToString()))
            {
                StimulReport[ReportDataAccess.D_01_Bp] = string.Empty;
            }
            else
            {
                // Same pattern, using label 323 and the SectionName2 column.
                StimulReport[ReportDataAccess.D_01_Bp] = GetReportString(323) + ": " + MergeReportString(SectionName__ctrl.Value, SectionCode__ctrl.GetFieldData(BaseColumnName.SectionName2)) + " (" + SectionCode__ctrl.Value + ")";
            }

            //Contract Code  ID
            if (string.IsNullOrEmpty(ContractCode__ctrl.Value.ToString()))
            {
                StimulReport[ReportDataAccess.D_02_Hd] = string.Empty;
            }
            else
            {
                // Same pattern, using label 324 and the ContractName2 column.
                StimulReport[ReportDataAccess.D_02_Hd] = GetReportString(324) + ": " + MergeReportString(ContractName__ctrl.Value, ContractCode__ctrl.GetFieldData(BaseColumnName.ContractName2)) + " (" + ContractCode__ctrl.Value + ")";
            }

            //Customer Opening Code  ID
            if (string.IsNullOrEmpty(CustomerID__ctrl.Value.ToString()))
            {
                StimulReport[ReportDataAccess.D_03_Nh_Dt] = string.Empty;
            }
            else
            {
                // The group filter takes its second name from CustomerGroupName2 and uses label
                // 1040.
                StimulReport[ReportDataAccess.D_03_Nh_Dt] = GetReportString(1040) + ": " + MergeReportString(CustomerName__ctrl.Value, CustomerID__ctrl.GetFieldData(BaseColumnName.CustomerGroupName2)) + " (" + CustomerID__ctrl.Value + ")";
            }

            //Customer  Code  ID
            if (string.IsNullOrEmpty(CustomerCode__ctrl.Value.ToString()))
            {
                StimulReport[ReportDataAccess.D_04_Dt] = string.Empty;
            }
            else
            {
                // The customer code pairs the alias box with CustomerName2 under label 325.
                StimulReport[ReportDataAccess.D_04_Dt] = GetReportString(325) + ": " + MergeReportString(CustomerAlias__ctrl.Value, CustomerCode__ctrl.GetFieldData(BaseColumnName.CustomerName2)) + " (" + CustomerCode__ctrl.Value + ")";
            }
        }
        #endregion
    }
    //End Class

}
//End Namespace
