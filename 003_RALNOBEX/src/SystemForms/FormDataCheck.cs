/*
 * Lets the user pick one of thirteen check types and a date range, then loads a data-check table
 * and passes it to the inherited report viewer. The constructor seeds the dates from EZInstance
 * and selects the first type. Changing the selection runs cboCheckType_SelectedIndexChanged, which
 * shows the filter boxes for that type, drops the loaded table and calls OnGenerateColumns to pick
 * the column layout. OnMakeReport writes the dates back into EZInstance, fills LocalTable from
 * LogicalCheckDataAccess through one of two methods chosen by the type, and then hands off to the
 * base class. LocalTable and LocalColNames are inherited members shared by these methods and the
 * base viewer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.SystemForms
{
	/// <summary>
	/// Customizes FormReportViewer through overrides of OnGenerateColumns and OnMakeReport and
	/// through its own filter controls, which InitializeComponent places in ReportContainer.Panel1.
	/// </summary>
	public class FormDataCheck : FormReportViewer
	{
		/// <summary>
		/// Designer container that Dispose releases; it stays null when the designer added no
		/// components to it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Bounds of the date range; OnMakeReport casts their values to DateTime and stores them as
		/// the shared working dates.
		/// </summary>
		private TextDate txtFromDate;
		private LabelControl lblToDate;
		private TextDate txtToDate;
		private LabelControl lblFromDate;
		/// <summary>
		/// Serial filter: txtSerial looks codes up in the BaseSerialNumber table and shows the
		/// SerialCodeName field in the read-only txtSerialName beside it; the selection handler
		/// shows this pair only for indices below 10.
		/// </summary>
		private TextControl txtSerialName;
		private TextSearch txtSerial;
		private LabelControl lblSerial;
		/// <summary>
		/// Check type selector; its SelectedIndex decides the column layout, which filters are
		/// visible and which data access method OnMakeReport calls.
		/// </summary>
		private CBoxControl cboCheckType;
		private LabelControl lblCheckType;
		private TextControl txtItemName;
		/// <summary>
		/// Item filter that looks up AllItemView and shows ItemName in txtItemName; it sits at the
		/// same point (474, 10) as the serial box, and the selection handler never makes both
		/// visible at once.
		/// </summary>
		private TextSearch txtItem;
		private LabelControl lblItem;
		/// <summary>
		/// Storage filters used only by check type 12: txtInputStorage looks up StockInStorageInput
		/// and txtOutputStorage looks up StockInStorageOutput, each showing ParentPath in its
		/// read-only name box; all of these controls start hidden.
		/// </summary>
		private TextControl txtOutputStorageName;
		private TextControl txtInputStorageName;
		private TextSearch txtOutputStorage;
		private LabelControl lblOutputStorage;
		private TextSearch txtInputStorage;
		private LabelControl lblInputStorage;

		public FormDataCheck()
		{
			// InitializeComponent must run first, because every control field is null until it is
			// assigned there, and the lines below would throw NullReferenceException.
			InitializeComponent();
			// Restores the last range used, since OnMakeReport writes the chosen dates back to
			// these same EZInstance properties.
			txtFromDate.Value = EZInstance.StartWorkingDate;
			txtToDate.Value = EZInstance.EndWorkingDate;
			// Moving the index from its initial -1 to 0 raises SelectedIndexChanged, which is
			// wired in InitializeComponent, so the serial filter is shown and the layout for
			// indices 0 and 1 is built before the form appears.
			cboCheckType.SelectedIndex = 0;
		}

		/// <summary>
		/// Standard dispose pattern: designer components are freed only on the Dispose() path,
		/// where disposing is true; on the finalizer path only the base class runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check covers a form whose designer never created the components container.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// کد مورد نیاز برای پشتیبانی از طراح فرم - این روش را با ویرایشگر کد تغییر ندهید.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataCheck));
			this.txtToDate = new RALNOBEX.Controls.TextDate();
			this.lblToDate = new RALNOBEX.Controls.LabelControl();
			this.txtFromDate = new RALNOBEX.Controls.TextDate();
			this.lblFromDate = new RALNOBEX.Controls.LabelControl();
			this.txtSerialName = new RALNOBEX.Controls.TextControl();
			this.txtSerial = new RALNOBEX.Controls.TextSearch();
			this.lblSerial = new RALNOBEX.Controls.LabelControl();
			this.cboCheckType = new RALNOBEX.Controls.CBoxControl();
			this.lblCheckType = new RALNOBEX.Controls.LabelControl();
			this.lblInputStorage = new RALNOBEX.Controls.LabelControl();
			this.txtInputStorage = new RALNOBEX.Controls.TextSearch();
			this.txtInputStorageName = new RALNOBEX.Controls.TextControl();
			this.lblOutputStorage = new RALNOBEX.Controls.LabelControl();
			this.txtOutputStorage = new RALNOBEX.Controls.TextSearch();
			this.txtOutputStorageName = new RALNOBEX.Controls.TextControl();
			this.txtItemName = new RALNOBEX.Controls.TextControl();
			this.txtItem = new RALNOBEX.Controls.TextSearch();
			this.lblItem = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.txtItemName);
			this.ReportContainer.Panel1.Controls.Add(this.txtItem);
			this.ReportContainer.Panel1.Controls.Add(this.lblItem);
			this.ReportContainer.Panel1.Controls.Add(this.cboCheckType);
			this.ReportContainer.Panel1.Controls.Add(this.txtToDate);
			this.ReportContainer.Panel1.Controls.Add(this.lblCheckType);
			this.ReportContainer.Panel1.Controls.Add(this.lblToDate);
			this.ReportContainer.Panel1.Controls.Add(this.txtFromDate);
			this.ReportContainer.Panel1.Controls.Add(this.lblFromDate);
			this.ReportContainer.Panel1.Controls.Add(this.txtOutputStorageName);
			this.ReportContainer.Panel1.Controls.Add(this.txtInputStorageName);
			this.ReportContainer.Panel1.Controls.Add(this.txtSerialName);
			this.ReportContainer.Panel1.Controls.Add(this.txtOutputStorage);
			this.ReportContainer.Panel1.Controls.Add(this.lblOutputStorage);
			this.ReportContainer.Panel1.Controls.Add(this.txtInputStorage);
			this.ReportContainer.Panel1.Controls.Add(this.lblInputStorage);
			this.ReportContainer.Panel1.Controls.Add(this.txtSerial);
			this.ReportContainer.Panel1.Controls.Add(this.lblSerial);
			// 
			// txtToDate
			// 
			this.txtToDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtToDate.Location = new System.Drawing.Point(108, 42);
			this.txtToDate.Mask = "####/##/##";
			this.txtToDate.Name = "txtToDate";
			this.txtToDate.OldValue = null;
			this.txtToDate.Size = new System.Drawing.Size(100, 20);
			this.txtToDate.TabIndex = 1;
			this.txtToDate.Value = resources.GetObject("uqz.Value");
            
			// 
			// lblToDate
			// 
			this.lblToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblToDate.Location = new System.Drawing.Point(12, 38);
			this.lblToDate.Name = "lblToDate";
			this.lblToDate.Size = new System.Drawing.Size(88, 28);
			this.lblToDate.TabIndex = 116;
			this.lblToDate.Text = "تا تاریخ:";
			this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtFromDate
			// 
			this.txtFromDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtFromDate.Location = new System.Drawing.Point(108, 10);
			this.txtFromDate.Mask = "####/##/##";
			this.txtFromDate.Name = "txtFromDate";
			this.txtFromDate.OldValue = null;
			this.txtFromDate.Size = new System.Drawing.Size(100, 20);
			this.txtFromDate.TabIndex = 0;
			this.txtFromDate.Value = resources.GetObject("urb.Value");
			// 
			// lblFromDate
			// 
			this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblFromDate.Location = new System.Drawing.Point(12, 6);
			this.lblFromDate.Name = "lblFromDate";
			this.lblFromDate.Size = new System.Drawing.Size(88, 28);
			this.lblFromDate.TabIndex = 117;
			this.lblFromDate.Text = "از تاریخ:";
			this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSerialName
			// 
			this.txtSerialName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSerialName.BackColor = System.Drawing.SystemColors.Control;
			this.txtSerialName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSerialName.CheckTextSearched = false;
			this.txtSerialName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtSerialName.Enabled = false;
			this.txtSerialName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtSerialName.ForeColor = System.Drawing.Color.Blue;
			this.txtSerialName.Location = new System.Drawing.Point(580, 14);
			this.txtSerialName.Name = "txtSerialName";
			this.txtSerialName.OldValue = null;
			this.txtSerialName.Size = new System.Drawing.Size(231, 13);
			this.txtSerialName.TabIndex = 110;
			this.txtSerialName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
			this.txtSerialName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
			this.txtSerialName.Value = resources.GetObject("urd.Value");
			// 
			// txtSerial
			// 
			this.txtSerial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSerial.CheckTextSearched = false;
			this.txtSerial.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtSerial.EmptyIsValid = true;
			this.txtSerial.FieldDisplay = "SerialCodeName";
			this.txtSerial.FieldName = "";
			this.txtSerial.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtSerial.FoundIsValid = true;
			this.txtSerial.Location = new System.Drawing.Point(474, 10);
			this.txtSerial.MaxLength = 32;
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.OldValue = null;
			this.txtSerial.Size = new System.Drawing.Size(100, 20);
			this.txtSerial.TabIndex = 6;
			this.txtSerial.TableName = "BaseSerialNumber";
			this.txtSerial.TextDisplay = this.txtSerialName;
			this.txtSerial.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtSerial.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtSerial.Value = resources.GetObject("ure.Value");
			// 
			// lblSerial
			// 
			this.lblSerial.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblSerial.Location = new System.Drawing.Point(378, 6);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(88, 28);
			this.lblSerial.TabIndex = 106;
			this.lblSerial.Text = "سریال:";
			this.lblSerial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboCheckType
			// 
			this.cboCheckType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCheckType.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cboCheckType.FormattingEnabled = true;
			this.cboCheckType.Items.AddRange(new object[] {
            "فاکتور فروش, برگشت فروش, قرارداد فروش نداوم جمع آوری قرارداد",
            "پیش فاکتور فروش, برگشت پیش فاکتور فروش",
            "فاکتور خرید, برگشت از خرید",
            "پیش فاکتور خرید, برگشت پیش فاکتور خرید",
            "فاکتور عامل فروش, برگشت فروش مشتری",
            "پیش فاکتور عامل فروش, برگشت پیش فاکتور عامل فروش",
            "فاکتور مشتری, برگشت از فروش عامل فروش",
            "پیش فاکتور مشتری, برگشت پیش فاکتور مشتری",
            "فاکتور همکاری فروش, برگشت فروش همکاری فروش, قرارداد همکاری فروش, برگشت قرارداد همکاری",
            "پیش فاکتور همکاری فروش, برگشت پیش فاکتور همکاری فروش",
            "قرارداد فروش",
            "قرارداد همکاری فروش",
            "گزارش انبار"});
			this.cboCheckType.Location = new System.Drawing.Point(108, 73);
			this.cboCheckType.Name = "cboCheckType";
			this.cboCheckType.Size = new System.Drawing.Size(245, 22);
			this.cboCheckType.TabIndex = 2;
			this.cboCheckType.SelectedIndexChanged += new System.EventHandler(this.cboCheckType_SelectedIndexChanged);
			// 
			// lblCheckType
			// 
			this.lblCheckType.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblCheckType.Location = new System.Drawing.Point(12, 70);
			this.lblCheckType.Name = "lblCheckType";
			this.lblCheckType.Size = new System.Drawing.Size(88, 28);
			this.lblCheckType.TabIndex = 116;
			this.lblCheckType.Text = "نوع بررسی";
			this.lblCheckType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInputStorage
			// 
			this.lblInputStorage.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblInputStorage.Location = new System.Drawing.Point(378, 38);
			this.lblInputStorage.Name = "lblInputStorage";
			this.lblInputStorage.Size = new System.Drawing.Size(88, 28);
			this.lblInputStorage.TabIndex = 106;
			this.lblInputStorage.Text = "انبار ورودی:";
			this.lblInputStorage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblInputStorage.Visible = false;
			// 
			// txtInputStorage
			// 
			this.txtInputStorage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtInputStorage.CheckTextSearched = false;
			this.txtInputStorage.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtInputStorage.EmptyIsValid = true;
			this.txtInputStorage.FieldDisplay = "ParentPath";
			this.txtInputStorage.FieldName = "";
			this.txtInputStorage.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtInputStorage.FoundIsValid = true;
			this.txtInputStorage.Location = new System.Drawing.Point(474, 42);
			this.txtInputStorage.MaxLength = 32;
			this.txtInputStorage.Name = "txtInputStorage";
			this.txtInputStorage.OldValue = null;
			this.txtInputStorage.Size = new System.Drawing.Size(100, 20);
			this.txtInputStorage.TabIndex = 4;
			this.txtInputStorage.TableName = "StockInStorageInput";
			this.txtInputStorage.TextDisplay = this.txtInputStorageName;
			this.txtInputStorage.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtInputStorage.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtInputStorage.Value = resources.GetObject("urq.Value");
			this.txtInputStorage.Visible = false;
			// 
			// txtInputStorageName
			// 
			this.txtInputStorageName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtInputStorageName.BackColor = System.Drawing.SystemColors.Control;
			this.txtInputStorageName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtInputStorageName.CheckTextSearched = false;
			this.txtInputStorageName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtInputStorageName.Enabled = false;
			this.txtInputStorageName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtInputStorageName.ForeColor = System.Drawing.Color.Blue;
			this.txtInputStorageName.Location = new System.Drawing.Point(580, 46);
			this.txtInputStorageName.Name = "txtInputStorageName";
			this.txtInputStorageName.OldValue = null;
			this.txtInputStorageName.Size = new System.Drawing.Size(231, 13);
			this.txtInputStorageName.TabIndex = 110;
			this.txtInputStorageName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
			this.txtInputStorageName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
			this.txtInputStorageName.Value = resources.GetObject("urn.Value");
			this.txtInputStorageName.Visible = false;
			// 
			// lblOutputStorage
			// 
			this.lblOutputStorage.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblOutputStorage.Location = new System.Drawing.Point(378, 70);
			this.lblOutputStorage.Name = "lblOutputStorage";
			this.lblOutputStorage.Size = new System.Drawing.Size(88, 28);
			this.lblOutputStorage.TabIndex = 106;
			this.lblOutputStorage.Text = "انبار خروجی:";
			this.lblOutputStorage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblOutputStorage.Visible = false;
			// 
			// txtOutputStorage
			// 
			this.txtOutputStorage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtOutputStorage.CheckTextSearched = false;
			this.txtOutputStorage.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtOutputStorage.EmptyIsValid = true;
			this.txtOutputStorage.FieldDisplay = "ParentPath";
			this.txtOutputStorage.FieldName = "";
			this.txtOutputStorage.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtOutputStorage.FoundIsValid = true;
			this.txtOutputStorage.Location = new System.Drawing.Point(474, 74);
			this.txtOutputStorage.MaxLength = 32;
			this.txtOutputStorage.Name = "txtOutputStorage";
			this.txtOutputStorage.OldValue = null;
			this.txtOutputStorage.Size = new System.Drawing.Size(100, 20);
			this.txtOutputStorage.TabIndex = 5;
			this.txtOutputStorage.TableName = "StockInStorageOutput";
			this.txtOutputStorage.TextDisplay = this.txtOutputStorageName;
			this.txtOutputStorage.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtOutputStorage.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtOutputStorage.Value = resources.GetObject("uro.Value");
			this.txtOutputStorage.Visible = false;
			// 
			// txtOutputStorageName
			// 
			this.txtOutputStorageName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtOutputStorageName.BackColor = System.Drawing.SystemColors.Control;
			this.txtOutputStorageName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtOutputStorageName.CheckTextSearched = false;
			this.txtOutputStorageName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtOutputStorageName.Enabled = false;
			this.txtOutputStorageName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtOutputStorageName.ForeColor = System.Drawing.Color.Blue;
			this.txtOutputStorageName.Location = new System.Drawing.Point(580, 78);
			this.txtOutputStorageName.Name = "txtOutputStorageName";
			this.txtOutputStorageName.OldValue = null;
			this.txtOutputStorageName.Size = new System.Drawing.Size(231, 13);
			this.txtOutputStorageName.TabIndex = 110;
			this.txtOutputStorageName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
			this.txtOutputStorageName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
			this.txtOutputStorageName.Value = resources.GetObject("urm.Value");
			this.txtOutputStorageName.Visible = false;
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
			this.txtItemName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtItemName.ForeColor = System.Drawing.Color.Blue;
			this.txtItemName.Location = new System.Drawing.Point(580, 14);
			this.txtItemName.Name = "txtItemName";
			this.txtItemName.OldValue = null;
			this.txtItemName.Size = new System.Drawing.Size(231, 13);
			this.txtItemName.TabIndex = 121;
			this.txtItemName.UserTextLength = RALNOBEX.EZInstance.TextControlLength.None;
			this.txtItemName.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.Right;
			this.txtItemName.Value = resources.GetObject("urj.Value");
			this.txtItemName.Visible = false;
			// 
			// txtItem
			// 
			this.txtItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtItem.CheckTextSearched = false;
			this.txtItem.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtItem.EmptyIsValid = true;
			this.txtItem.FieldDisplay = "ItemName";
			this.txtItem.FieldName = "";
			this.txtItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtItem.FoundIsValid = true;
			this.txtItem.Location = new System.Drawing.Point(474, 10);
			this.txtItem.MaxLength = 32;
			this.txtItem.Name = "txtItem";
			this.txtItem.OldValue = null;
			this.txtItem.Size = new System.Drawing.Size(100, 20);
			this.txtItem.TabIndex = 3;
			this.txtItem.TableName = "AllItemView";
			this.txtItem.TextDisplay = this.txtItemName;
			this.txtItem.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtItem.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtItem.Value = resources.GetObject("urk.Value");
			this.txtItem.Visible = false;
			// 
			// lblItem
			// 
			this.lblItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblItem.Location = new System.Drawing.Point(378, 6);
			this.lblItem.Name = "lblItem";
			this.lblItem.Size = new System.Drawing.Size(88, 28);
			this.lblItem.TabIndex = 120;
			this.lblItem.Text = "کالا:";
			this.lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblItem.Visible = false;
			// 
			// FormDataCheck
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			this.Name = "FormDataCheck";
			this.Controls.SetChildIndex(this.ReportContainer, 0);
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Picks a column layout from the selected check type and stores it in LocalColNames, then
		/// calls the base hook. It runs from the selection handler and also from wherever the base
		/// class calls it.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// cboCheckType is null until InitializeComponent assigns it, so a call that early
			// takes this branch. The branch builds the same layout as indices 0 and 1 without
			// reading SelectedIndex.
			if (cboCheckType == null)
			{
				LocalColNames = new object[][] { new object[]{
					"VoucherNumber",
					EZInstance.GetTextString(496, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"ReferenceNumber",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
					"NumericControl",
					null,
					false,
					40
				},
				new object[]{
					"LocalMoney",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"LocalRate",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"ItemName",
					EZInstance.GetTextString(345, true),
					"NumericControl",
					null,
					false,
					300
				},
				new object[]{
					"LoadedQuantity",
					EZInstance.GetTextString(638,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"LoadedMoney",
					EZInstance.GetTextString(638,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(325, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"RequestQuantity",
					EZInstance.GetTextString(347,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"RequestMoney",
					EZInstance.GetTextString(347,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(325, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"LocalAmount",
					EZInstance.GetTextString(536, true),
					"NumericControl",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]{
					"ForeignAmount",
					EZInstance.GetTextString(460, true),
					"NumericControl",
					EZInstance.TextNumericFormat.ForeignAmount,
					false,
					110
				}};
			}
			else if (cboCheckType.SelectedIndex <= 1)
			{
				// The else-if chain is tested in ascending order, so each "<=" test only catches
				// the two indices the test above let through. For example, index 5 fails "<= 1"
				// and "<= 3" and lands in the "<= 5" branch. A SelectedIndex of -1 also lands in
				// this branch. Each row gives the field name, header text, control type, numeric
				// format (or null), a flag and a column width. Most headers join two EZInstance
				// text entries with StringDecryptor.Get(-1796290763).
				LocalColNames = new object[][] { new object[]{
					"VoucherNumber",
					EZInstance.GetTextString(496, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"ReferenceNumber",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
					"NumericControl",
					null,
					false,
					40
				},
				new object[]{
					"LocalMoney",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"LocalRate",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"ItemName",
					EZInstance.GetTextString(345, true),
					"NumericControl",
					null,
					false,
					300
				},
				new object[]{
					"LoadedQuantity",
					EZInstance.GetTextString(638,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"LoadedMoney",
					EZInstance.GetTextString(638,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(325, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"RequestQuantity",
					EZInstance.GetTextString(347,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"RequestMoney",
					EZInstance.GetTextString(347,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(325, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"LocalAmount",
					EZInstance.GetTextString(536, true),
					"NumericControl",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]{
					"ForeignAmount",
					EZInstance.GetTextString(460, true),
					"NumericControl",
					EZInstance.TextNumericFormat.ForeignAmount,
					false,
					110
				}};
			}
			else if (cboCheckType.SelectedIndex <= 3)
			{
				// For indices 2 and 3 the layout matches indices 0 and 1 row for row, except the
				// LoadedMoney header, whose second part is text entry 363 instead of 325.
				LocalColNames = new object[][] { new object[]{
					"VoucherNumber",
					EZInstance.GetTextString(496, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"ReferenceNumber",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
					"NumericControl",
					null,
					false,
					40
				},
				new object[]{
					"LocalMoney",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"LocalRate",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"ItemName",
					EZInstance.GetTextString(345, true),
					"NumericControl",
					null,
					false,
					300
				},
				new object[]{
					"LoadedQuantity",
					EZInstance.GetTextString(638,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"LoadedMoney",
					EZInstance.GetTextString(638,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(363, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"RequestQuantity",
					EZInstance.GetTextString(347,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"RequestMoney",
					EZInstance.GetTextString(347,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(325, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"LocalAmount",
					EZInstance.GetTextString(536, true),
					"NumericControl",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]{
					"ForeignAmount",
					EZInstance.GetTextString(460, true),
					"NumericControl",
					EZInstance.TextNumericFormat.ForeignAmount,
					false,
					110
				}};
			}
			else if (cboCheckType.SelectedIndex <= 5)
			{
				// For indices 4 and 5 the two money columns are replaced: LoadedMoney and
				// RequestMoney give way to LoadedAssistanceQuantity and RequestAssistanceQuantity.
				// Both take their second header part from text entry 463 and keep the width of 80.
				LocalColNames = new object[][] { new object[]{
					"VoucherNumber",
					EZInstance.GetTextString(496, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"ReferenceNumber",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
					"NumericControl",
					null,
					false,
					40
				},
				new object[]{
					"LocalMoney",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"LocalRate",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"ItemName",
					EZInstance.GetTextString(345, true),
					"NumericControl",
					null,
					false,
					300
				},
				new object[]{
					"LoadedQuantity",
					EZInstance.GetTextString(638,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"LoadedAssistanceQuantity",
					EZInstance.GetTextString(638,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(463, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"RequestQuantity",
					EZInstance.GetTextString(347,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"RequestAssistanceQuantity",
					EZInstance.GetTextString(347,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(463, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"LocalAmount",
					EZInstance.GetTextString(536, true),
					"NumericControl",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]{
					"ForeignAmount",
					EZInstance.GetTextString(460, true),
					"NumericControl",
					EZInstance.TextNumericFormat.ForeignAmount,
					false,
					110
				}};
			}
			else if (cboCheckType.SelectedIndex <= 7)
			{
				// For indices 6 and 7 the fields at those two positions are LoadedPercentAss and
				// RequestPercentAss, headed with text entry 323. The other nine rows are the same
				// as for indices 4 and 5.
				LocalColNames = new object[][] { new object[]{
					"VoucherNumber",
					EZInstance.GetTextString(496, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"ReferenceNumber",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
					"NumericControl",
					null,
					false,
					40
				},
				new object[]{
					"LocalMoney",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"LocalRate",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"ItemName",
					EZInstance.GetTextString(345, true),
					"NumericControl",
					null,
					false,
					300
				},
				new object[]{
					"LoadedQuantity",
					EZInstance.GetTextString(638,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"LoadedPercentAss",
					EZInstance.GetTextString(638,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(323, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"RequestQuantity",
					EZInstance.GetTextString(347,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"RequestPercentAss",
					EZInstance.GetTextString(347,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(323, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"LocalAmount",
					EZInstance.GetTextString(536, true),
					"NumericControl",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]{
					"ForeignAmount",
					EZInstance.GetTextString(460, true),
					"NumericControl",
					EZInstance.TextNumericFormat.ForeignAmount,
					false,
					110
				}};
			}
			else if (cboCheckType.SelectedIndex <= 9)
			{
				// For indices 8 and 9 the fields at those two positions are LoadedQAssistance and
				// RequestQAssistance, headed with text entry 324. Only these two indices reach
				// this branch, because indices 0 to 7 were caught above.
				LocalColNames = new object[][] { new object[]{
					"VoucherNumber",
					EZInstance.GetTextString(496, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"ReferenceNumber",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
					"NumericControl",
					null,
					false,
					40
				},
				new object[]{
					"LocalMoney",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"LocalRate",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"ItemName",
					EZInstance.GetTextString(345, true),
					"NumericControl",
					null,
					false,
					300
				},
				new object[]{
					"LoadedQuantity",
					EZInstance.GetTextString(638,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"LoadedQAssistance",
					EZInstance.GetTextString(638,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(324, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"RequestQuantity",
					EZInstance.GetTextString(347,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(416, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"RequestQAssistance",
					EZInstance.GetTextString(347,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(324, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"LocalAmount",
					EZInstance.GetTextString(536, true),
					"NumericControl",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]{
					"ForeignAmount",
					EZInstance.GetTextString(460, true),
					"NumericControl",
					EZInstance.TextNumericFormat.ForeignAmount,
					false,
					110
				}};
			}
			else if (cboCheckType.SelectedIndex == 10)
			{
				// Index 10 has fourteen rows. After the five leading columns come
				// SourceStorageItemBalance, the picked and input quantities, two ratio columns in
				// RatioQuantity format at width 100, two Quantity-formatted columns at width 90,
				// and the local and foreign amounts.
				LocalColNames = new object[][] { new object[]{
					"VoucherNumber",
					EZInstance.GetTextString(496, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"ReferenceNumber",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
					"NumericControl",
					null,
					false,
					40
				},
				new object[]{
					"LocalMoney",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"LocalRate",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"ItemName",
					EZInstance.GetTextString(345, true),
					"NumericControl",
					null,
					false,
					300
				},
				new object[]{
					"SourceStorageItemBalance",
					EZInstance.GetTextString(332, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"PickedQuantity",
					EZInstance.GetTextString(1897,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1896, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"InputQuantity",
					EZInstance.GetTextString(1897,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1799, true),
					"NumericControl",
					null,
					false,
					60
				},
				new object[]{
					"RequestU1U2",
					EZInstance.GetTextString(1075,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1898, true),
					"NumericControl",
					EZInstance.TextNumericFormat.RatioQuantity,
					false,
					100
				},
				new object[]{
					"InputU1U2",
					EZInstance.GetTextString(1075,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1899, true),
					"NumericControl",
					EZInstance.TextNumericFormat.RatioQuantity,
					false,
					100
				},
				new object[]{
					"RequestQuantity",
					EZInstance.GetTextString(335,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(335, true),
					"NumericControl",
					EZInstance.TextNumericFormat.Quantity,
					false,
					90
				},
				new object[]{
					"InputQuantity",
					EZInstance.GetTextString(335,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1799, true),
					"NumericControl",
					EZInstance.TextNumericFormat.Quantity,
					false,
					90
				},
				new object[]{
					"LocalAmount",
					EZInstance.GetTextString(536, true),
					"NumericControl",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]{
					"ForeignAmount",
					EZInstance.GetTextString(460, true),
					"NumericControl",
					EZInstance.TextNumericFormat.ForeignAmount,
					false,
					110
				}};
			}
			else if (cboCheckType.SelectedIndex == 11)
			{
				// Index 11 has nine rows. The quantity columns are left out, and after ItemName
				// come LoadedAmount, WriteOffAmount, RequestLocalAmount and RequestForeignAmount,
				// each with an amount format and a width of 110.
				LocalColNames = new object[][] { new object[]{
					"VoucherNumber",
					EZInstance.GetTextString(496, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"ReferenceNumber",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
					"NumericControl",
					null,
					false,
					40
				},
				new object[]{
					"LocalMoney",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"LocalRate",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"ItemName",
					EZInstance.GetTextString(345, true),
					"NumericControl",
					null,
					false,
					300
				},
				new object[]{
					"LoadedAmount",
					EZInstance.GetTextString(579,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(464, true),
					"NumericControl",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]{
					"WriteOffAmount",
					EZInstance.GetTextString(579,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(324, true),
					"NumericControl",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]{
					"RequestLocalAmount",
					EZInstance.GetTextString(536, true),
					"NumericControl",
					EZInstance.TextNumericFormat.LocalAmount,
					false,
					110
				},
				new object[]{
					"RequestForeignAmount",
					EZInstance.GetTextString(460, true),
					"NumericControl",
					EZInstance.TextNumericFormat.ForeignAmount,
					false,
					110
				}};
			}
			else if (cboCheckType.SelectedIndex == 12)
			{
				// Index 12 is the only layout whose data comes from DataLogicalInventoryCheck. It
				// opens with three source columns headed from text entry 340 and narrows ItemName
				// to 250. It ends with four Quantity-formatted columns headed from entry 335 and
				// has no amount columns.
				LocalColNames = new object[][] { new object[]{
					"SourceItemCode",
					EZInstance.GetTextString(340,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
					"TextControl",
					null,
					false,
					80
				},
				new object[]{
					"SourceSerialCodeName",
					EZInstance.GetTextString(340,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, true),
					"TextControl",
					null,
					false,
					200
				},
				new object[]{
					"SourceStorageItemBalance",
					EZInstance.GetTextString(340,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(422, true),
					"TextControl",
					null,
					false,
					40
				},
				new object[]{
					"VoucherNumber",
					EZInstance.GetTextString(496, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"ReferenceNumber",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true),
					"NumericControl",
					null,
					false,
					40
				},
				new object[]{
					"LocalMoney",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(284, true),
					"TextControl",
					null,
					false,
					62
				},
				new object[]{
					"LocalRate",
					EZInstance.GetTextString(495,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(270, true),
					"NumericControl",
					null,
					false,
					80
				},
				new object[]{
					"ItemName",
					EZInstance.GetTextString(345, true),
					"NumericControl",
					null,
					false,
					250
				},
				new object[]{
					"InputQuantity",
					EZInstance.GetTextString(335,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1406, true),
					"NumericControl",
					EZInstance.TextNumericFormat.Quantity,
					false,
					90
				},
				new object[]{
					"InboundQuantity",
					EZInstance.GetTextString(335,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(412, true),
					"NumericControl",
					EZInstance.TextNumericFormat.Quantity,
					false,
					90
				},
				new object[]{
					"U1U2Quantity",
					EZInstance.GetTextString(335,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1901, true),
					"NumericControl",
					EZInstance.TextNumericFormat.Quantity,
					false,
					90
				},
				new object[]{
					"OutputQuantity",
					EZInstance.GetTextString(335,false) + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1412, true),
					"NumericControl",
					EZInstance.TextNumericFormat.Quantity,
					false,
					90
				}};
			}

			// An index above 12 matches no branch, so LocalColNames keeps whatever layout it held
			// before this call. The base method runs in every case, after any change made here.
			base.OnGenerateColumns();
		}

		/// <summary>
		/// Runs the check for the current filter values and hands the result to the base viewer.
		/// </summary>
		protected override void OnMakeReport()
		{
			// These are unboxing casts, so a null or non-DateTime Value throws here before any
			// data is fetched. The stored dates become the defaults the constructor reads the next
			// time the form opens.
			EZInstance.StartWorkingDate = (System.DateTime)txtFromDate.Value;
			EZInstance.EndWorkingDate = (System.DateTime)txtToDate.Value;
			
			// A fresh accessor is created for each report run; nothing from it is kept in a field.
			LogicalCheckDataAccess c = new LogicalCheckDataAccess();
			
			// Index 12 calls the inventory method, filtered by item and by both storages. Every
			// other index, including 10 and 11 where the serial box is hidden, calls
			// DataLogicalCheck with the serial value and the index itself. The data layer
			// therefore has to use the same index numbering as the combo box items.
			if (cboCheckType.SelectedIndex != 12)
				LocalTable = c.DataLogicalCheck(EZInstance.Subsidiary, txtFromDate.Value, txtToDate.Value, txtSerial.Value, cboCheckType.SelectedIndex, EZInstance.DefLanguage);
			else
				LocalTable = c.DataLogicalInventoryCheck(EZInstance.Subsidiary, txtFromDate.Value, txtToDate.Value, txtItem.Value, txtInputStorage.Value, txtOutputStorage.Value, EZInstance.DefLanguage);

			// Runs only after LocalTable has been replaced, so the base class works on the table
			// just fetched.
			base.OnMakeReport();
			
			// The empty-result check comes after the base call, so the base viewer has already
			// received the empty table when the message appears.
			if (LocalTable.Rows.Count == 0)
			{
				// Shows text entry 188, with the software name as the caption and a single OK
				// button.
				MessageBox.Show(EZInstance.GetTextString(188),
					EZInstance.SoftwareName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Keeps the filters, the loaded data and the column layout in step with the selected check
		/// type. It runs when the user changes the selection and once during construction.
		/// </summary>
		private void cboCheckType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Indices 0 to 9 show the serial filter. An index of -1 also passes "< 10", so the
			// serial filter stays visible when nothing is selected.
			lblSerial.Visible = cboCheckType.SelectedIndex < 10;
			txtSerial.Visible = cboCheckType.SelectedIndex < 10;
			txtSerialName.Visible = cboCheckType.SelectedIndex < 10;
			
			// The item filter shows only for index 12, so indices 10 and 11 show neither the
			// serial filter nor the item filter, only the dates.
			lblItem.Visible = cboCheckType.SelectedIndex == 12;
			txtItem.Visible = cboCheckType.SelectedIndex == 12;
			txtItemName.Visible = cboCheckType.SelectedIndex == 12;

			// Both storage filters follow the same index-12 rule as the item filter, because
			// DataLogicalInventoryCheck is the only method that takes storage values.
			lblInputStorage.Visible = cboCheckType.SelectedIndex == 12;
			txtInputStorage.Visible = cboCheckType.SelectedIndex == 12;
			txtInputStorageName.Visible = cboCheckType.SelectedIndex == 12;

			lblOutputStorage.Visible = cboCheckType.SelectedIndex == 12;
			txtOutputStorage.Visible = cboCheckType.SelectedIndex == 12;
			txtOutputStorageName.Visible = cboCheckType.SelectedIndex == 12;
			
			// Drops the rows fetched for the previous type, whose columns can differ from the
			// layout built next.
			LocalTable = null;

			// Rebuilds LocalColNames for the new index, so the layout is ready before the next
			// OnMakeReport fills LocalTable.
			OnGenerateColumns();
		}
	}
}
