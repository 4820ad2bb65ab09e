/*
 * Runs one stock-ledger style report on a FormReportViewer base, drawing filters from two places:
 * the on-screen controls (date range, report type, warehouse, item, object) and 32 private fields
 * that only the parameterized constructor and the OnExpression dialog change. The parameterless
 * constructor seeds the dates from the EZInstance working period and the five account fields from
 * NorvaVel buffers. The other constructor copies its arguments in and builds the report at once.
 * OnMakeReport writes the accounts and dates back, fetches LocalTable from
 * ReportDataAccess.VCT01X_Get and hands off to the base. OnGenerateColumns and OnSendParameters
 * set the column layout and heading parameters used when the Stimulsoft report is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RALNOBEX.Controls;
using NorvaVel;
using EZInstance;
using PublicClass = EZInstance.PublicClass;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Overrides the base viewer's hooks for columns, data, report parameters and extra filters,
	/// and fills base state (CurrencyIndex, DateTimeString, LocalTable, DynamicLanguageColumns,
	/// LocalColNames, StimulReport) that the base then consumes.
	/// </summary>
	public class FormVCT01XViewer : FormReportViewer
	{
		#region Private EZField
		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// End of the date range; OnMakeReport casts its Value to DateTime and stores it as
		/// EZInstance.EndWorkingDate.
		/// </summary>
		private TextDate txtDateTo;
		private LabelControl lblDateTo;
		/// <summary>
		/// Start of the date range; same handling as txtDateTo but feeding StartWorkingDate.
		/// </summary>
		private TextDate txtDateFrom;
		private LabelControl lblDateFrom;
		/// <summary>
		/// Read-only name box that txtObjectCode fills through its TextDisplay link;
		/// OnSendParameters reads its Value for the heading.
		/// </summary>
		private TextControl txtObjectName;
		/// <summary>
		/// Object code filter; its Value goes straight into VCT01X_Get and, when non-empty, into a
		/// report heading line.
		/// </summary>
		private TextSearch txtObjectCode;
		private LabelControl lblObject;
		private TextControl txtWarehouseName;
		/// <summary>
		/// Warehouse code filter, wired like txtObjectCode but paired with txtWarehouseName.
		/// </summary>
		private TextSearch txtWarehouseCode;
		private LabelControl lblWarehouse;
		private LabelControl lblItem;
		/// <summary>
		/// Item code filter, paired with txtItemName; its FieldDisplay key is also the
		/// local-language key used in OnGenerateColumns.
		/// </summary>
		private TextSearch txtItemCode;
		private TextControl txtItemName;
		private LabelControl lblReportTypeNote;
		/// <summary>
		/// Report type option; its Value is passed as the second-to-last VCT01X_Get argument.
		/// </summary>
		private TextOption txtReportType;
		private LabelControl lblReportType;
		#endregion

		#region Private Variable
		/// <summary>
		/// Each field from here to account642 starts as DBNull.Value, and that is what reaches
		/// VCT01X_Get for any filter not yet set. This one, like description, descriptionEnglish,
		/// the debit and credit fields and contactPerson, is not set by the parameterized
		/// constructor, so only OnExpression can change it.
		/// </summary>
		private object voucherCodeList = DBNull.Value;
		private object voucherNo1 = DBNull.Value;
		private object voucherNo2 = DBNull.Value;
		private object amount1 = DBNull.Value;
		private object amount2 = DBNull.Value;
		private object departmentCode = DBNull.Value;
		/// <summary>
		/// The name fields (department, contract, object group, product, expense item, reason,
		/// debit and credit account names) never reach VCT01X_Get. They only travel to and from the
		/// OnExpression dialog, and only the item group names are also shown in a heading.
		/// </summary>
		private object departmentName = DBNull.Value;
		private object contractCode = DBNull.Value;
		private object contractName = DBNull.Value;
		private object objectGroupCode = DBNull.Value;
		private object objectGroupName = DBNull.Value;
		private object productCode = DBNull.Value;
		private object productName = DBNull.Value;
		private object expenseItemCode = DBNull.Value;
		private object expenseItemName = DBNull.Value;
		private object reasonCode = DBNull.Value;
		private object reasonName = DBNull.Value;
		/// <summary>
		/// Used both as a VCT01X_Get filter and to decide in OnSendParameters whether the item
		/// group heading line appears. DBNull.Value.ToString() is empty, so the default skips it.
		/// </summary>
		private object itemGroupCode = DBNull.Value;
		private object itemGroupName = DBNull.Value;
		/// <summary>
		/// Merged with itemGroupName by MergeReportString for the item group heading.
		/// </summary>
		private object itemGroupNameForeign = DBNull.Value;
		private object debitAccount = DBNull.Value;
		private object debitAccountName = DBNull.Value;
		private object creditAccount = DBNull.Value;
		private object creditAccountName = DBNull.Value;
		private object description = DBNull.Value;
		private object descriptionEnglish = DBNull.Value;
		private object contactPerson = DBNull.Value;
		/// <summary>
		/// The five account fields are held as object but are always turned into strings with
		/// ToString in OnMakeReport before being buffered, so they must never be null there.
		/// </summary>
		private object account621 = DBNull.Value;
		private object account627 = DBNull.Value;
		private object account632 = DBNull.Value;
		private object account641 = DBNull.Value;
		private object account642 = DBNull.Value;
		#endregion

		#region Form & Disposed Events
		/// <summary>
		/// Used when the viewer is opened without preset filters; it does not build the report
		/// itself.
		/// </summary>
		public FormVCT01XViewer ()
		{
			// Must run first, because the lines after it write into controls this call creates.
			InitializeComponent ();
			// Overwrites the designer's resource value with the shared working period, which
			// OnMakeReport updates each run, so a new viewer opens on the last range used.
			txtDateFrom.Value = EZInstance.EZInstance.StartWorkingDate;
			txtDateTo.Value = EZInstance.EZInstance.EndWorkingDate;
			// These five keys are the same keys OnMakeReport writes with SetBuffer, so the account
			// choices made in one report run are read back here by the next viewer.
			account621 = NorvaVel.NorvaVel.GetBuffer (StringDecryptor.Get(-1796357735)).ToString ();
			account627 = NorvaVel.NorvaVel.GetBuffer (StringDecryptor.Get(-1796357755)).ToString ();
			account632 = NorvaVel.NorvaVel.GetBuffer (StringDecryptor.Get(-1796357711)).ToString ();
			account641 = NorvaVel.NorvaVel.GetBuffer (StringDecryptor.Get(-1796354467)).ToString ();
			account642 = NorvaVel.NorvaVel.GetBuffer (StringDecryptor.Get(-1796354487)).ToString ();
		}

		/// <summary>
		/// Used by callers that already hold a full filter set. All arguments are positional, so
		/// they must follow this order exactly, and pi_Loai_Tte sets the base's CurrencyIndex.
		/// Fields not listed here keep DBNull.Value.
		/// </summary>
		public FormVCT01XViewer (object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_So_Ct1, object ps_So_Ct2, object pi_TTien_Nt1, object pi_TTien_Nt2, object ps_Ma_Nh_Dt, object ps_Ten_Nh_Dt, object ps_Ma_Dt, object ps_Ten_Dt, object ps_Ma_Nh_Vt, object ps_Ten_Nh_Vt, object ps_Ten_Nh_Vt_E, object ps_Ma_Kho, object ps_Ten_Kho, object ps_Ma_Vt, object ps_Ten_Vt, object ps_Ma_Bp, object ps_Ten_Bp, object ps_Ma_Hd, object ps_Ten_Hd, object ps_Ma_Km, object ps_Ten_Km, object ps_Ma_Sp, object ps_Ten_Sp, object ps_Ma_Nx, object ps_Ten_Nx, object ps_Tk_621, object ps_Tk_627, object ps_Tk_632, object ps_Tk_641, object ps_Tk_642, object ps_Kieu_BC, int pi_Loai_Tte)
		{
			// Controls have to exist before their Value properties are assigned below.
			InitializeComponent ();
			CurrencyIndex = pi_Loai_Tte;
			txtDateFrom.Value = pd_Ngay_Ct1;
			txtDateTo.Value = pd_Ngay_Ct2;
			voucherNo1 = ps_So_Ct1;
			voucherNo2 = ps_So_Ct2;
			amount1 = pi_TTien_Nt1;
			amount2 = pi_TTien_Nt2;
			objectGroupCode = ps_Ma_Nh_Dt;
			objectGroupName = ps_Ten_Nh_Dt;
			// Setting the code and name boxes directly means the heading in OnSendParameters shows
			// the caller's name text as given.
			txtObjectCode.Value = ps_Ma_Dt;
			txtObjectName.Value = ps_Ten_Dt;
			txtWarehouseCode.Value = ps_Ma_Kho;
			txtWarehouseName.Value = ps_Ten_Kho;
			txtItemCode.Value = ps_Ma_Vt;
			txtItemName.Value = ps_Ten_Vt;
			departmentCode = ps_Ma_Bp;
			departmentName = ps_Ten_Bp;
			contractCode = ps_Ma_Hd;
			contractName = ps_Ten_Hd;
			expenseItemCode = ps_Ma_Km;
			expenseItemName = ps_Ten_Km;
			productCode = ps_Ma_Sp;
			productName = ps_Ten_Sp;
			reasonCode = ps_Ma_Nx;
			reasonName = ps_Ten_Nx;
			itemGroupCode = ps_Ma_Nh_Vt;
			itemGroupName = ps_Ten_Nh_Vt;
			itemGroupNameForeign = ps_Ten_Nh_Vt_E;
			account621 = ps_Tk_621;
			account627 = ps_Tk_627;
			account632 = ps_Tk_632;
			account641 = ps_Tk_641;
			account642 = ps_Tk_642;
			// The last filter is set here because OnMakeReport on the next line reads every
			// control and field.
			txtReportType.Value = ps_Kieu_BC;
			// Builds the report inside the constructor, so the caller gets a populated viewer
			// without any user action.
			OnMakeReport ();
		}

		/// <summary>
		/// Releases the designer container, then lets the base viewer release its own resources.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates the 16 filter controls, places them on ReportContainer.Panel1 and sets the
		/// form's size and its dynamic row styling.
		/// </summary>
		private void InitializeComponent ()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(FormVCT01XViewer));
			PublicClass.DynamicFontColorClass fontDynamicColor = new PublicClass.DynamicFontColorClass ();
			this.txtDateTo = new RALNOBEX.Controls.TextDate ();
			this.lblDateTo = new RALNOBEX.Controls.LabelControl ();
			this.txtDateFrom = new RALNOBEX.Controls.TextDate ();
			this.lblDateFrom = new RALNOBEX.Controls.LabelControl ();
			this.txtObjectName = new RALNOBEX.Controls.TextControl ();
			this.txtObjectCode = new RALNOBEX.Controls.TextSearch ();
			this.lblObject = new RALNOBEX.Controls.LabelControl ();
			this.txtWarehouseName = new RALNOBEX.Controls.TextControl ();
			this.txtWarehouseCode = new RALNOBEX.Controls.TextSearch ();
			this.lblWarehouse = new RALNOBEX.Controls.LabelControl ();
			this.lblItem = new RALNOBEX.Controls.LabelControl ();
			this.txtItemCode = new RALNOBEX.Controls.TextSearch ();
			this.txtItemName = new RALNOBEX.Controls.TextControl ();
			this.lblReportTypeNote = new RALNOBEX.Controls.LabelControl ();
			this.txtReportType = new RALNOBEX.Controls.TextOption ();
			this.lblReportType = new RALNOBEX.Controls.LabelControl ();
            // Layout is suspended while controls are added and configured, then resumed in reverse
            // order at the end so the panel lays out once.
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.lblReportTypeNote);
            this.ReportContainer.Panel1.Controls.Add(this.txtReportType);
            this.ReportContainer.Panel1.Controls.Add(this.lblReportType);
            this.ReportContainer.Panel1.Controls.Add(this.txtWarehouseName);
            this.ReportContainer.Panel1.Controls.Add(this.txtWarehouseCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblWarehouse);
            this.ReportContainer.Panel1.Controls.Add(this.txtObjectName);
            this.ReportContainer.Panel1.Controls.Add(this.txtObjectCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblObject);
            this.ReportContainer.Panel1.Controls.Add(this.txtDateTo);
            this.ReportContainer.Panel1.Controls.Add(this.lblDateTo);
            this.ReportContainer.Panel1.Controls.Add(this.txtDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.lblDateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemName);
            this.ReportContainer.Panel1.Controls.Add(this.txtItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblItem);
            // 168 px holds all five filter rows: the lowest label starts at y 134 and is 28 px
            // tall, ending at 162.
            this.ReportContainer.SplitterDistance = 168;
            this.ReportContainer.TabIndex = 0;
            // 
            // txtDateTo
            // 
            this.txtDateTo.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            // Rows are spaced 32 px apart (y 10, 42, 74, 106, 138 for inputs). Labels sit 4 px
            // higher and are 28 px tall, so a 20 px input at y 10 and a label at y 6 share the
            // same centre line at 20.
            this.txtDateTo.Location = new System.Drawing.Point (351, 10);
            this.txtDateTo.Mask = StringDecryptor.Get(-1796285778);
            this.txtDateTo.Name = StringDecryptor.Get(-1796281751);
            this.txtDateTo.OldValue = null;
            this.txtDateTo.Size = new System.Drawing.Size (100, 20);
            this.txtDateTo.TabIndex = 3;
            // Designer resource value; both constructors overwrite it.
            this.txtDateTo.Value = resources.GetObject (StringDecryptor.Get(-1796281833));
            // 
            // lblDateTo
            // 
            this.lblDateTo.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.lblDateTo.Location = new System.Drawing.Point (245, 6);
            this.lblDateTo.Name = StringDecryptor.Get(-1796281793);
            this.lblDateTo.Size = new System.Drawing.Size (100, 28);
            this.lblDateTo.TabIndex = 2;
            this.lblDateTo.Text = StringDecryptor.Get(-1796281811);
            // The "to" label is right-aligned so its text ends next to txtDateTo at x 351.
            this.lblDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDateTo.TextStringID = 272;
            // 
            // txtDateFrom
            // 
            this.txtDateFrom.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.txtDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtDateFrom.Location = new System.Drawing.Point (123, 10);
            this.txtDateFrom.Mask = StringDecryptor.Get(-1796285778);
            this.txtDateFrom.Name = StringDecryptor.Get(-1796281644);
            this.txtDateFrom.OldValue = null;
            this.txtDateFrom.Size = new System.Drawing.Size (100, 20);
            this.txtDateFrom.TabIndex = 1;
            this.txtDateFrom.Value = resources.GetObject (StringDecryptor.Get(-1796281662));
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.lblDateFrom.Location = new System.Drawing.Point (12, 6);
            this.lblDateFrom.Name = StringDecryptor.Get(-1796281622);
            this.lblDateFrom.Size = new System.Drawing.Size (100, 28);
            this.lblDateFrom.TabIndex = 0;
            this.lblDateFrom.Text = StringDecryptor.Get(-1796281704);
            this.lblDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDateFrom.TextStringID = 273;
            // 
            // txtObjectName
            // 
            this.txtObjectName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The three name boxes share this style: control-coloured, borderless, disabled and
            // blue. Right anchoring stretches them with the form, so they act as display-only
            // labels next to their code box.
            this.txtObjectName.BackColor = System.Drawing.SystemColors.Control;
            this.txtObjectName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObjectName.CheckTextSearched = false;
            this.txtObjectName.Enabled = false;
            this.txtObjectName.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.txtObjectName.ForeColor = System.Drawing.Color.Blue;
            this.txtObjectName.Location = new System.Drawing.Point (229, 142);
            this.txtObjectName.Name = StringDecryptor.Get(-1796279499);
            this.txtObjectName.OldValue = null;
            this.txtObjectName.Size = new System.Drawing.Size (670, 13);
            this.txtObjectName.TabIndex = 15;
            this.txtObjectName.Value = resources.GetObject (StringDecryptor.Get(-1796279515));
            // 
            // txtObjectCode
            // 
            this.txtObjectCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtObjectCode.CheckTextSearched = false;
            this.txtObjectCode.DisabledForeColor = System.Drawing.Color.Empty;
            // An empty object code is accepted, which is why OnSendParameters checks for empty
            // before adding the object heading.
            this.txtObjectCode.EmptyIsValid = true;
            this.txtObjectCode.FieldDisplay = StringDecryptor.Get(-1796308065);
            // FieldName is left empty while TableName and FieldDisplay set the lookup table and
            // the column shown in txtObjectName.
            this.txtObjectCode.FieldName = string.Empty;
            this.txtObjectCode.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.txtObjectCode.FoundIsValid = true;
            this.txtObjectCode.Location = new System.Drawing.Point (123, 138);
            // All three code boxes accept at most 32 upper-cased characters and trim input in All
            // mode.
            this.txtObjectCode.MaxLength = 32;
            this.txtObjectCode.Name = StringDecryptor.Get(-1796328300);
            this.txtObjectCode.OldValue = null;
            this.txtObjectCode.Size = new System.Drawing.Size (100, 20);
            this.txtObjectCode.TabIndex = 14;
            this.txtObjectCode.TableName = StringDecryptor.Get(-1796308008);
            // Links the lookup result to txtObjectName, the name that later appears in the object
            // heading.
            this.txtObjectCode.TextDisplay = this.txtObjectName;
            this.txtObjectCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtObjectCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            // Designer resource value; the parameterized constructor may overwrite it.
            this.txtObjectCode.Value = resources.GetObject (StringDecryptor.Get(-1796328313));
            // 
            // lblObject
            // 
            this.lblObject.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.lblObject.Location = new System.Drawing.Point (12, 134);
            this.lblObject.Name = StringDecryptor.Get(-1796328283);
            this.lblObject.Size = new System.Drawing.Size (100, 28);
            this.lblObject.TabIndex = 13;
            this.lblObject.Text = StringDecryptor.Get(-1796220308);
            this.lblObject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblObject.TextStringID = 427;
            // 
            // txtWarehouseName
            // 
            this.txtWarehouseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWarehouseName.BackColor = System.Drawing.SystemColors.Control;
            this.txtWarehouseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWarehouseName.CheckTextSearched = false;
            this.txtWarehouseName.Enabled = false;
            this.txtWarehouseName.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.txtWarehouseName.ForeColor = System.Drawing.Color.Blue;
            this.txtWarehouseName.Location = new System.Drawing.Point (229, 78);
            this.txtWarehouseName.Name = StringDecryptor.Get(-1796222057);
            this.txtWarehouseName.OldValue = null;
            this.txtWarehouseName.Size = new System.Drawing.Size (670, 13);
            this.txtWarehouseName.TabIndex = 9;
            // Overwritten by the parameterized constructor or by a lookup through
            // txtWarehouseCode.
            this.txtWarehouseName.Value = resources.GetObject (StringDecryptor.Get(-1796222076));
            // 
            // txtWarehouseCode
            // 
            this.txtWarehouseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarehouseCode.CheckTextSearched = false;
            this.txtWarehouseCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtWarehouseCode.EmptyIsValid = true;
            this.txtWarehouseCode.FieldDisplay = StringDecryptor.Get(-1796330003);
            this.txtWarehouseCode.FieldName = string.Empty;
            this.txtWarehouseCode.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.txtWarehouseCode.FoundIsValid = true;
            this.txtWarehouseCode.Location = new System.Drawing.Point (123, 74);
            this.txtWarehouseCode.MaxLength = 32;
            this.txtWarehouseCode.Name = StringDecryptor.Get(-1796222033);
            this.txtWarehouseCode.OldValue = null;
            this.txtWarehouseCode.Size = new System.Drawing.Size (100, 20);
            this.txtWarehouseCode.TabIndex = 8;
            this.txtWarehouseCode.TableName = StringDecryptor.Get(-1796298408);
            // Same linking as txtObjectCode, here to txtWarehouseName.
            this.txtWarehouseCode.TextDisplay = this.txtWarehouseName;
            this.txtWarehouseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtWarehouseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtWarehouseCode.Value = resources.GetObject (StringDecryptor.Get(-1796222881));
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.lblWarehouse.Location = new System.Drawing.Point (12, 70);
            this.lblWarehouse.Name = StringDecryptor.Get(-1796222903);
            this.lblWarehouse.Size = new System.Drawing.Size (100, 28);
            this.lblWarehouse.TabIndex = 7;
            this.lblWarehouse.Text = StringDecryptor.Get(-1796220293);
            this.lblWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWarehouse.TextStringID = 425;
            // 
            // lblItem
            // 
            this.lblItem.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.lblItem.Location = new System.Drawing.Point (12, 102);
            this.lblItem.Name = StringDecryptor.Get(-1796325625);
            this.lblItem.Size = new System.Drawing.Size (100, 28);
            this.lblItem.TabIndex = 10;
            this.lblItem.Text = StringDecryptor.Get(-1796328946);
            this.lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblItem.TextStringID = 332;
            // 
            // txtItemCode
            // 
            this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode.CheckTextSearched = false;
            this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtItemCode.EmptyIsValid = true;
            this.txtItemCode.FieldDisplay = StringDecryptor.Get(-1796292499);
            this.txtItemCode.FieldName = string.Empty;
            this.txtItemCode.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.txtItemCode.FoundIsValid = true;
            this.txtItemCode.Location = new System.Drawing.Point (123, 106);
            this.txtItemCode.MaxLength = 32;
            this.txtItemCode.Name = StringDecryptor.Get(-1796325525);
            this.txtItemCode.OldValue = null;
            this.txtItemCode.Size = new System.Drawing.Size (100, 20);
            this.txtItemCode.TabIndex = 11;
            this.txtItemCode.TableName = StringDecryptor.Get(-1796298431);
            // Same linking, here to txtItemName.
            this.txtItemCode.TextDisplay = this.txtItemName;
            this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtItemCode.Value = resources.GetObject (StringDecryptor.Get(-1796325606));
            // 
            // txtItemName
            // 
            this.txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtItemName.BackColor = System.Drawing.SystemColors.Control;
            this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName.CheckTextSearched = false;
            this.txtItemName.Enabled = false;
            this.txtItemName.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.txtItemName.ForeColor = System.Drawing.Color.Blue;
            this.txtItemName.Location = new System.Drawing.Point (229, 110);
            this.txtItemName.Name = StringDecryptor.Get(-1796325551);
            this.txtItemName.OldValue = null;
            this.txtItemName.Size = new System.Drawing.Size (670, 13);
            this.txtItemName.TabIndex = 12;
            this.txtItemName.Value = resources.GetObject (StringDecryptor.Get(-1796325567));
            // 
            // lblReportTypeNote
            // 
            this.lblReportTypeNote.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.lblReportTypeNote.ForeColor = System.Drawing.Color.Blue;
            this.lblReportTypeNote.Location = new System.Drawing.Point (151, 38);
            this.lblReportTypeNote.Name = StringDecryptor.Get(-1796424375);
            // The note spans 840 px to the right of the narrow txtReportType box and explains the
            // option values in blue.
            this.lblReportTypeNote.Size = new System.Drawing.Size (840, 28);
            this.lblReportTypeNote.TabIndex = 6;
            this.lblReportTypeNote.Text = StringDecryptor.Get(-1796358021);
            this.lblReportTypeNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportTypeNote.TextStringID = 1850;
            // 
            // txtReportType
            // 
            this.txtReportType.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReportType.CheckTextSearched = false;
            this.txtReportType.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            // The input mask limits what can be typed into this 22 px box; Text and Value below
            // start from the same keyed string.
            this.txtReportType.InputMask = StringDecryptor.Get(-1796357822);
            this.txtReportType.Location = new System.Drawing.Point (123, 42);
            this.txtReportType.Name = StringDecryptor.Get(-1796424231);
            this.txtReportType.OldValue = null;
            this.txtReportType.Size = new System.Drawing.Size (22, 20);
            this.txtReportType.TabIndex = 5;
            this.txtReportType.Text = StringDecryptor.Get(-1796291065);
            this.txtReportType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Value is what VCT01X_Get receives, so this is the report type used when no caller or
            // user changes it.
            this.txtReportType.Value = StringDecryptor.Get(-1796291065);
            // 
            // lblReportType
            // 
            this.lblReportType.Font = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F);
            this.lblReportType.Location = new System.Drawing.Point (12, 38);
            this.lblReportType.Name = StringDecryptor.Get(-1796424250);
            this.lblReportType.Size = new System.Drawing.Size (100, 28);
            this.lblReportType.TabIndex = 4;
            this.lblReportType.Text = StringDecryptor.Get(-1796459645);
            this.lblReportType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportType.TextStringID = 1835;
            // 
            // FormVCT01XViewer
            // 
            this.CheckDetailMost = true;
            // The form opens at 1006 by 688, wide enough for the 840 px note starting at x 151.
            this.ClientSize = new System.Drawing.Size (1006, 688);
            // Defines one conditional style: rows matching the condition string are drawn in bold
            // black on white. The rule is added to the base's DynamicFontColors collection.
            fontDynamicColor.DynamicBackColor = System.Drawing.Color.White;
            fontDynamicColor.DynamicFontColor = System.Drawing.Color.Black;
            fontDynamicColor.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            fontDynamicColor.DynamicFontStyle = new System.Drawing.Font (StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add (fontDynamicColor);
            // The form's Name comes from a keyed string, like every control name above.
            this.Name = StringDecryptor.Get(-1796354443);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Prepares the grid columns before the base generates them. Both collections must be
		/// filled before base.OnGenerateColumns runs.
		/// </summary>
		protected override void OnGenerateColumns ()
		{
			// Cleared first so repeated calls do not stack duplicate language entries.
			DynamicLanguageColumns.Clear ();
			// The local-language entry uses the same field key as txtItemCode's FieldDisplay, and
			// the foreign one the same key that OnSendParameters passes to GetFieldData for the
			// item name, so the item name column follows the interface language.
			DynamicLanguageColumns.Add (new PublicClass.InterfaceLanguageField (EZInstance.EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796292499)));
			DynamicLanguageColumns.Add (new PublicClass.InterfaceLanguageField (EZInstance.EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796220081)));
			// Each of the 15 rows is {field key, caption, a keyed string, numeric format or null}.
			// The first six rows carry null and so get no numeric format. The next nine get
			// Quantity (one), LocalPrice (one) or LocalAmount (seven). Multi-part captions join
			// GetTextString pieces with the same keyed separator.
			LocalColNames = new object[][]{new object[]{StringDecryptor.Get(-1796290870), EZInstance.EZInstance.GetTextString (495, false) + StringDecryptor.Get(-1796290763) + EZInstance.EZInstance.GetTextString (284, true), StringDecryptor.Get(-1796284090), null}, new object[]{StringDecryptor.Get(-1796290841), EZInstance.EZInstance.GetTextString (495, false) + StringDecryptor.Get(-1796290763) + EZInstance.EZInstance.GetTextString (270, true), StringDecryptor.Get(-1796289685), null}, new object[]{StringDecryptor.Get(-1796292487), EZInstance.EZInstance.GetTextString (340, false) + StringDecryptor.Get(-1796290763) + EZInstance.EZInstance.GetTextString (644, true), StringDecryptor.Get(-1796289685), null}, new object[]{StringDecryptor.Get(-1796292499), EZInstance.EZInstance.GetTextString (340, false) + StringDecryptor.Get(-1796290763) + EZInstance.EZInstance.GetTextString (1184, false) + StringDecryptor.Get(-1796290763) + EZInstance.EZInstance.GetTextString (622, true), StringDecryptor.Get(-1796289685), null}, new object[]{StringDecryptor.Get(-1796220081), EZInstance.EZInstance.GetTextString (340, false) + StringDecryptor.Get(-1796290763) + EZInstance.EZInstance.GetTextString (1184, false) + StringDecryptor.Get(-1796290763) + EZInstance.EZInstance.GetTextString (623, true), StringDecryptor.Get(-1796289685), null}, new object[]{StringDecryptor.Get(-1796292607), EZInstance.EZInstance.GetTextString (340, false) + StringDecryptor.Get(-1796290763) + EZInstance.EZInstance.GetTextString (334, true), StringDecryptor.Get(-1796289685), null}, new object[]{StringDecryptor.Get(-1796292594), EZInstance.EZInstance.GetTextString (335, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity}, new object[]{StringDecryptor.Get(-1796331148), EZInstance.EZInstance.GetTextString (336, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalPrice}, new object[]{StringDecryptor.Get(-1796316391), EZInstance.EZInstance.GetTextString (337, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}, new object[]{StringDecryptor.Get(-1796354532), EZInstance.EZInstance.GetTextString (1326, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}, new object[]{StringDecryptor.Get(-1796354541), EZInstance.EZInstance.GetTextString (1329, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}, new object[]{StringDecryptor.Get(-1796354554), EZInstance.EZInstance.GetTextString (403, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}, new object[]{StringDecryptor.Get(-1796354499), EZInstance.EZInstance.GetTextString (338, false) + StringDecryptor.Get(-1796290763) + EZInstance.EZInstance.GetTextString (1934, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}, new object[]{StringDecryptor.Get(-1796354512), EZInstance.EZInstance.GetTextString (338, false) + StringDecryptor.Get(-1796290763) + EZInstance.EZInstance.GetTextString (1935, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}, new object[]{StringDecryptor.Get(-1796220064), EZInstance.EZInstance.GetTextString (424, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}};
			// The base builds the columns from the lists just assigned.
			base.OnGenerateColumns ();
		}

		/// <summary>
		/// Runs in a fixed order: save the accounts, save the dates, build the date heading, fetch
		/// the data, then let the base render. The base needs LocalTable set before its call.
		/// </summary>
		protected override void OnMakeReport ()
		{
			// ToString on DBNull.Value yields an empty string, so an unset account is buffered as
			// empty text under the key the parameterless constructor reads.
			NorvaVel.NorvaVel.SetBuffer (StringDecryptor.Get(-1796357735), account621.ToString ());
			NorvaVel.NorvaVel.SetBuffer (StringDecryptor.Get(-1796357755), account627.ToString ());
			NorvaVel.NorvaVel.SetBuffer (StringDecryptor.Get(-1796357711), account632.ToString ());
			NorvaVel.NorvaVel.SetBuffer (StringDecryptor.Get(-1796354467), account641.ToString ());
			NorvaVel.NorvaVel.SetBuffer (StringDecryptor.Get(-1796354487), account642.ToString ());

			// Both date controls must hold a boxed DateTime. Any other Value, DBNull included,
			// makes these casts throw before any data is fetched.
			EZInstance.EZInstance.StartWorkingDate = (DateTime)txtDateFrom.Value;
			EZInstance.EZInstance.EndWorkingDate = (DateTime)txtDateTo.Value;
			// Builds the period line as: report string 273, separator, formatted start date,
			// separator, report string 1322, separator, formatted end date. OnSendParameters sends
			// it to the report.
			DateTimeString = EZInstance.EZInstance.GetReportString (273) + StringDecryptor.Get(-1796285374) + string.Format (StringDecryptor.Get(-1796265110), txtDateFrom.Value) + StringDecryptor.Get(-1796285374) + EZInstance.EZInstance.GetReportString (1322) + StringDecryptor.Get(-1796285374) + string.Format (StringDecryptor.Get(-1796265110), txtDateTo.Value);
			ReportDataAccess reportDataAccess;
			reportDataAccess = new ReportDataAccess ();
			// Passes 30 positional arguments mixing field filters and control values, so the order
			// must match VCT01X_Get's signature. The on-screen object, warehouse and item codes
			// and report type come from the controls; every other filter comes from the private
			// fields.
			LocalTable = reportDataAccess.VCT01X_Get (EZInstance.EZInstance.Subsidiaries, voucherCodeList, txtDateFrom.Value, txtDateTo.Value, voucherNo1, voucherNo2, amount1, amount2, objectGroupCode, txtObjectCode.Value, description, descriptionEnglish, itemGroupCode, txtWarehouseCode.Value, txtItemCode.Value, departmentCode, productCode, contractCode, expenseItemCode, reasonCode, debitAccount, creditAccount, contactPerson, account621, account627, account632, account641, account642, txtReportType.Value, EZInstance.EZInstance.DefLanguage);
			// The base renders using the LocalTable just assigned.
			base.OnMakeReport ();
		}

		/// <summary>
		/// Always sends the period line, then up to four optional heading lines. Each is set only
		/// when its code is non-empty, so a blank warehouse code leaves that report parameter as
		/// the report defines it. Each Value must be non-null, since ToString is called on it.
		/// </summary>
		protected override void OnSendParameters ()
		{
			StimulReport [StringDecryptor.Get(-1796265193)] = DateTimeString;
			if (!string.IsNullOrEmpty (txtWarehouseCode.Value.ToString ())) {
				// Heading format: a report string, a separator, the local name merged with the
				// lookup's other-language field from GetFieldData, then the code wrapped in two
				// keyed strings. With warehouse code set, both name and code appear.
				StimulReport [StringDecryptor.Get(-1796226445)] = EZInstance.EZInstance.GetReportString (365) + StringDecryptor.Get(-1796304519) + EZInstance.EZInstance.MergeReportString (txtWarehouseName.Value, txtWarehouseCode.GetFieldData (StringDecryptor.Get(-1796244658))) + StringDecryptor.Get(-1796317646) + txtWarehouseCode.Value + StringDecryptor.Get(-1796286286);
			}
			if (!string.IsNullOrEmpty (itemGroupCode.ToString ())) {
				// The item group has no control, so its code and both names come from fields that
				// only the parameterized constructor or OnExpression set.
				StimulReport [StringDecryptor.Get(-1796429202)] = EZInstance.EZInstance.GetReportString (426) + StringDecryptor.Get(-1796304519) + EZInstance.EZInstance.MergeReportString (itemGroupName, itemGroupNameForeign) + StringDecryptor.Get(-1796317646) + itemGroupCode + StringDecryptor.Get(-1796286286);
			}
			if (!string.IsNullOrEmpty (txtObjectCode.Value.ToString ())) {
				// Same pattern as the warehouse line, using the object lookup's displayed name and
				// its extra field.
				StimulReport [StringDecryptor.Get(-1796426429)] = EZInstance.EZInstance.GetReportString (325) + StringDecryptor.Get(-1796304519) + EZInstance.EZInstance.MergeReportString (txtObjectName.Value, txtObjectCode.GetFieldData (StringDecryptor.Get(-1796255665))) + StringDecryptor.Get(-1796317646) + txtObjectCode.Value + StringDecryptor.Get(-1796286286);
			}
			if (!string.IsNullOrEmpty (txtItemCode.Value.ToString ())) {
				// The extra field key matches the foreign-language column key in
				// OnGenerateColumns.
				StimulReport [StringDecryptor.Get(-1796457658)] = EZInstance.EZInstance.GetReportString (340) + StringDecryptor.Get(-1796304519) + EZInstance.EZInstance.MergeReportString (txtItemName.Value, txtItemCode.GetFieldData (StringDecryptor.Get(-1796220081))) + StringDecryptor.Get(-1796317646) + txtItemCode.Value + StringDecryptor.Get(-1796286286);
			}
		}

		/// <summary>
		/// Lets the user edit the 32 field-held filters in FormVCT01XExpress. The on-screen filters
		/// are not passed to it. Changes take effect on the next OnMakeReport; this method does not
		/// rebuild the report.
		/// </summary>
		protected override void OnExpression ()
		{
			// The base handler runs before the dialog is prepared.
			base.OnExpression ();
			FormVCT01XExpress express;
			express = new FormVCT01XExpress ();
			// Every field is copied into the dialog so it opens showing the current filter set,
			// including any values from the parameterized constructor.
			express.Ma_Ct_List = voucherCodeList;
			express.So_Ct1 = voucherNo1;
			express.So_Ct2 = voucherNo2;
			express.TTien_Nt1 = amount1;
			express.TTien_Nt2 = amount2;
			express.Ma_Bp = departmentCode;
			express.Ten_Bp = departmentName;
			express.Ma_Hd = contractCode;
			express.Ten_Hd = contractName;
			express.Ma_Nh_Dt = objectGroupCode;
			express.Ten_Nh_Dt = objectGroupName;
			express.Ma_Sp = productCode;
			express.Ten_Sp = productName;
			express.Ma_Km = expenseItemCode;
			express.Ten_Km = expenseItemName;
			express.Ma_Nx = reasonCode;
			express.Ten_Nx = reasonName;
			express.Ma_Nh_Vt = itemGroupCode;
			express.Ten_Nh_Vt = itemGroupName;
			express.Ten_Nh_Vt_E = itemGroupNameForeign;
			express.Tk_No = debitAccount;
			express.Ten_Tk_No = debitAccountName;
			express.Tk_Co = creditAccount;
			express.Ten_Tk_Co = creditAccountName;
			express.Dien_Giai = description;
			express.Desc_EN = descriptionEnglish;
			express.Ong_Ba = contactPerson;
			express.Tk_621 = account621;
			express.Tk_627 = account627;
			express.Tk_632 = account632;
			express.Tk_641 = account641;
			express.Tk_642 = account642;
			// The DialogResult is not checked. Whatever the dialog's properties hold after it
			// closes is copied back below.
			express.ShowDialog ();
			// All 32 fields are read back, so a value the dialog clears replaces the earlier one.
			// Account fields copied here are later turned into strings by OnMakeReport.
			voucherCodeList = express.Ma_Ct_List;
			voucherNo1 = express.So_Ct1;
			voucherNo2 = express.So_Ct2;
			amount1 = express.TTien_Nt1;
			amount2 = express.TTien_Nt2;
			departmentCode = express.Ma_Bp;
			departmentName = express.Ten_Bp;
			contractCode = express.Ma_Hd;
			contractName = express.Ten_Hd;
			objectGroupCode = express.Ma_Nh_Dt;
			objectGroupName = express.Ten_Nh_Dt;
			productCode = express.Ma_Sp;
			productName = express.Ten_Sp;
			expenseItemCode = express.Ma_Km;
			expenseItemName = express.Ten_Km;
			reasonCode = express.Ma_Nx;
			reasonName = express.Ten_Nx;
			itemGroupCode = express.Ma_Nh_Vt;
			itemGroupName = express.Ten_Nh_Vt;
			itemGroupNameForeign = express.Ten_Nh_Vt_E;
			debitAccount = express.Tk_No;
			debitAccountName = express.Ten_Tk_No;
			creditAccount = express.Tk_Co;
			creditAccountName = express.Ten_Tk_Co;
			description = express.Dien_Giai;
			descriptionEnglish = express.Desc_EN;
			contactPerson = express.Ong_Ba;
			account621 = express.Tk_621;
			account627 = express.Tk_627;
			account632 = express.Tk_632;
			account641 = express.Tk_641;
			account642 = express.Tk_642;
		}
	}
}
