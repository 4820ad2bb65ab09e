/*
 * Runs a filtered report: a date range, five lookup codes and a filter status go to
 * ReportDataAccess.KCT04A_Get, and the result is handed to the base viewer. Each code box is a
 * TextSearch bound to a lookup table, and its read-only name box beside it shows the display
 * field. The parameterized constructor fills every filter and builds the report straight away,
 * while the default one only seeds the contact code and dates. OnGenerateColumns defines the
 * local, foreign and both-currency column sets. OnSendParameters writes the date caption and one
 * criteria line per non-empty code into the report variables.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorvaVel;
using static RALNOBEX.PublicClass;

namespace RALNOBEX.ReportForms
{
	public class FormKCT04ATUViewer : Controls.FormReportViewer
	{
		private IContainer components;

		private Controls.TextControl FieldsContactName;

		/// <summary>
		/// Search box over the contact table; its TextDisplay is FieldsContactName, filled from
		/// contact_name. Unlike the other four code boxes, its setup does not set EmptyIsValid.
		/// </summary>
		private Controls.TextSearch FieldsContactCode;

		private Controls.LabelControl LabelsContactCode;

		private Controls.TextControl FieldsCustomerTypeName;

		private Controls.TextControl FieldsSelfName;

		/// <summary>
		/// Search box over CUSTOMER_TYPE that displays NAME in FieldsCustomerTypeName; an empty
		/// code is accepted.
		/// </summary>
		private Controls.TextSearch FieldsCustomerTypeCode;

		private Controls.LabelControl LabelsCustomerTypeCode;

		/// <summary>
		/// Search box over SELF that displays SELF_NAME in FieldsSelfName; an empty code is
		/// accepted.
		/// </summary>
		private Controls.TextSearch FieldsSelfCode;

		private Controls.LabelControl LabelsSelfCode;

		private Controls.TextDate FieldsEndDate;

		private Controls.LabelControl LabelsEndDate;

		private Controls.TextDate FieldsStartDate;

		private Controls.LabelControl LabelsStartDate;

		private Controls.TextControl FieldsDepartmentName;

		private Controls.TextControl FieldsRegistrationFormName;

		/// <summary>
		/// Search box over DEPARTMENT that displays name in FieldsDepartmentName; an empty code is
		/// accepted.
		/// </summary>
		private Controls.TextSearch FieldsDepartmentCode;

		private Controls.LabelControl LabelsDepartmentCode;

		/// <summary>
		/// Search box over REGISTRATION_FORM that displays name in FieldsRegistrationFormName; an
		/// empty code is accepted.
		/// </summary>
		private Controls.TextSearch FieldsRegistrationFormCode;

		private Controls.LabelControl LabelsRegistrationFormCode;

		private Controls.LabelControl LabelsMessage;

		/// <summary>
		/// One-character option box that starts at "0"; its value goes to KCT04A_Get as the filter
		/// argument.
		/// </summary>
		private Controls.TextOption FieldsFilterStatus;

		private Controls.LabelControl LabelsFilterStatus;

		/// <summary>
		/// Seeds the contact code and the shared working dates but does not build a report; the
		/// user starts it from the viewer.
		/// </summary>
		public FormKCT04ATUViewer()
		{
			InitializeComponent();
			this.FieldsContactCode.Value = "6CCC108";
			// The name box is filled only after the code is assigned, so the lookup runs against
			// that code.
			this.FieldsContactName.Value = this.FieldsContactCode.GetFieldData("contact_name");
			this.FieldsStartDate.Value = EZInstance.StartWorkingDate;
			this.FieldsEndDate.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Maps its arguments by position: ps_Tk to the contact code, ps_Ma_Bp to department,
		/// ps_Ma_Hd to registration form, ps_Ma_Nh_Dt to customer type, ps_Ma_Dt to the self code
		/// and pi_Loai_Tte to CurrencyIndex.
		/// </summary>
		public FormKCT04ATUViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
		{
			InitializeComponent();
			// CurrencyIndex must be set before OnMakeReport runs below, because it is passed to
			// KCT04A_Get.
			this.CurrencyIndex = pi_Loai_Tte;
			this.FieldsStartDate.Value = pd_Ngay_Ct1;
			this.FieldsEndDate.Value = pd_Ngay_Ct2;
			this.FieldsContactCode.Value = ps_Tk;
			this.FieldsDepartmentCode.Value = ps_Ma_Bp;
			this.FieldsRegistrationFormCode.Value = ps_Ma_Hd;
			this.FieldsCustomerTypeCode.Value = ps_Ma_Nh_Dt;
			this.FieldsSelfCode.Value = ps_Ma_Dt;
			// The name boxes are refreshed only after all codes are set, with each lookup using
			// the same display field its search box was given.
			this.FieldsContactName.Value = this.FieldsContactCode.GetFieldData("contact_name");
			this.FieldsDepartmentName.Value = this.FieldsDepartmentCode.GetFieldData("name");
			this.FieldsRegistrationFormName.Value = this.FieldsRegistrationFormCode.GetFieldData("name");
			this.FieldsCustomerTypeName.Value = this.FieldsCustomerTypeCode.GetFieldData("NAME");
			this.FieldsSelfName.Value = this.FieldsSelfCode.GetFieldData("SELF_NAME");
			// If either date argument is not a DateTime, OnMakeReport returns early and the form
			// opens with no data.
			this.OnMakeReport();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Places every control in ReportContainer.Panel1 with layout suspended, so nothing reflows
		/// until the final resume. It sets the filter panel height with a splitter distance of 200
		/// and links each search box to its name box through TextDisplay. It also registers one
		/// DynamicFontColorClass rule that draws rows where STATUS = '0' in bold black on white.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKCT04ATUViewer));
			DynamicFontColorClass item = new DynamicFontColorClass();
			this.FieldsContactName = new Controls.TextControl();
			this.FieldsContactCode = new Controls.TextSearch();
			this.LabelsContactCode = new Controls.LabelControl();
			this.FieldsSelfName = new Controls.TextControl();
			this.FieldsSelfCode = new Controls.TextSearch();
			this.LabelsSelfCode = new Controls.LabelControl();
			this.LabelsCustomerTypeCode = new Controls.LabelControl();
			this.FieldsCustomerTypeCode = new Controls.TextSearch();
			this.FieldsCustomerTypeName = new Controls.TextControl();
			this.FieldsEndDate = new Controls.TextDate();
			this.LabelsEndDate = new Controls.LabelControl();
			this.FieldsStartDate = new Controls.TextDate();
			this.LabelsStartDate = new Controls.LabelControl();
			this.FieldsDepartmentName = new Controls.TextControl();
			this.FieldsRegistrationFormName = new Controls.TextControl();
			this.FieldsDepartmentCode = new Controls.TextSearch();
			this.LabelsDepartmentCode = new Controls.LabelControl();
			this.FieldsRegistrationFormCode = new Controls.TextSearch();
			this.LabelsRegistrationFormCode = new Controls.LabelControl();
			this.LabelsMessage = new Controls.LabelControl();
			this.FieldsFilterStatus = new Controls.TextOption();
			this.LabelsFilterStatus = new Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			base.SuspendLayout();
			this.ReportContainer.Panel1.Controls.Add(this.LabelsMessage);
			this.ReportContainer.Panel1.Controls.Add(this.FieldsDepartmentName);
			this.ReportContainer.Panel1.Controls.Add(this.FieldsFilterStatus);
			this.ReportContainer.Panel1.Controls.Add(this.LabelsFilterStatus);
			this.ReportContainer.Panel1.Controls.Add(this.FieldsRegistrationFormName);
			this.ReportContainer.Panel1.Controls.Add(this.FieldsDepartmentCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelsDepartmentCode);
			this.ReportContainer.Panel1.Controls.Add(this.FieldsRegistrationFormCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelsRegistrationFormCode);
			this.ReportContainer.Panel1.Controls.Add(this.FieldsEndDate);
			this.ReportContainer.Panel1.Controls.Add(this.LabelsEndDate);
			this.ReportContainer.Panel1.Controls.Add(this.FieldsStartDate);
			this.ReportContainer.Panel1.Controls.Add(this.LabelsStartDate);
			this.ReportContainer.Panel1.Controls.Add(this.FieldsCustomerTypeName);
			this.ReportContainer.Panel1.Controls.Add(this.FieldsSelfName);
			this.ReportContainer.Panel1.Controls.Add(this.FieldsCustomerTypeCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelsCustomerTypeCode);
			this.ReportContainer.Panel1.Controls.Add(this.FieldsSelfCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelsSelfCode);
			this.ReportContainer.Panel1.Controls.Add(this.FieldsContactName);
			this.ReportContainer.Panel1.Controls.Add(this.FieldsContactCode);
			this.ReportContainer.Panel1.Controls.Add(this.LabelsContactCode);
			this.ReportContainer.SplitterDistance = 200;
			this.TextValidateLastControl.Font = new Font("Tahoma", 8.25f);
			this.FieldsContactName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.FieldsContactName.BackColor = SystemColors.Control;
			this.FieldsContactName.BorderStyle = BorderStyle.None;
			this.FieldsContactName.CheckTextSearched = false;
			this.FieldsContactName.Enabled = false;
			this.FieldsContactName.Font = new Font("Tahoma", 8.25f);
			this.FieldsContactName.ForeColor = Color.Blue;
			this.FieldsContactName.Location = new Point(229, 46);
			this.FieldsContactName.Name = "FieldsContactName";
			this.FieldsContactName.OldValue = null;
			this.FieldsContactName.Size = new Size(458, 13);
			this.FieldsContactName.TabIndex = 1;
			this.FieldsContactName.Value = resources.GetObject("FieldsContactName.Value");
			this.FieldsContactCode.CharacterCasing = CharacterCasing.Upper;
			this.FieldsContactCode.CheckTextSearched = false;
			this.FieldsContactCode.DisabledForeColor = Color.Empty;
			this.FieldsContactCode.FieldDisplay = "contact_name";
			this.FieldsContactCode.FieldName = string.Empty;
			this.FieldsContactCode.Font = new Font("Tahoma", 8.25f);
			this.FieldsContactCode.FoundIsValid = true;
			this.FieldsContactCode.Location = new Point(123, 42);
			this.FieldsContactCode.MaxLength = 32;
			this.FieldsContactCode.Name = "FieldsContactCode";
			this.FieldsContactCode.OldValue = null;
			this.FieldsContactCode.Size = new Size(100, 20);
			this.FieldsContactCode.TabIndex = 3;
			this.FieldsContactCode.TableName = "contact";
			this.FieldsContactCode.TextDisplay = this.FieldsContactName;
			this.FieldsContactCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.FieldsContactCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.FieldsContactCode.Value = resources.GetObject("FieldsContactCode.Value");
			this.LabelsContactCode.Font = new Font("Tahoma", 8.25f);
			this.LabelsContactCode.Location = new Point(12, 38);
			this.LabelsContactCode.Name = "LabelsContactCode";
			this.LabelsContactCode.Size = new Size(100, 28);
			this.LabelsContactCode.TabIndex = 87;
			this.LabelsContactCode.Text = "Công ty:";
			this.LabelsContactCode.TextAlign = ContentAlignment.MiddleLeft;
			this.LabelsContactCode.TextStringID = 416;
			this.FieldsSelfName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.FieldsSelfName.BackColor = SystemColors.Control;
			this.FieldsSelfName.BorderStyle = BorderStyle.None;
			this.FieldsSelfName.CheckTextSearched = false;
			this.FieldsSelfName.Enabled = false;
			this.FieldsSelfName.Font = new Font("Tahoma", 8.25f);
			this.FieldsSelfName.ForeColor = Color.Blue;
			this.FieldsSelfName.Location = new Point(229, 174);
			this.FieldsSelfName.Name = "FieldsSelfName";
			this.FieldsSelfName.OldValue = null;
			this.FieldsSelfName.Size = new Size(458, 13);
			this.FieldsSelfName.TabIndex = 3;
			this.FieldsSelfName.Value = resources.GetObject("FieldsSelfName.Value");
			this.FieldsSelfCode.CharacterCasing = CharacterCasing.Upper;
			this.FieldsSelfCode.CheckTextSearched = false;
			this.FieldsSelfCode.DisabledForeColor = Color.Empty;
			this.FieldsSelfCode.EmptyIsValid = true;
			this.FieldsSelfCode.FieldDisplay = "SELF_NAME";
			this.FieldsSelfCode.FieldName = string.Empty;
			this.FieldsSelfCode.Font = new Font("Tahoma", 8.25f);
			this.FieldsSelfCode.FoundIsValid = true;
			this.FieldsSelfCode.Location = new Point(123, 170);
			this.FieldsSelfCode.MaxLength = 32;
			this.FieldsSelfCode.Name = "FieldsSelfCode";
			this.FieldsSelfCode.OldValue = null;
			this.FieldsSelfCode.Size = new Size(100, 20);
			this.FieldsSelfCode.TabIndex = 7;
			this.FieldsSelfCode.TableName = "SELF";
			this.FieldsSelfCode.TextDisplay = this.FieldsSelfName;
			this.FieldsSelfCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.FieldsSelfCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.FieldsSelfCode.Value = resources.GetObject("FieldsSelfCode.Value");
			this.LabelsSelfCode.Font = new Font("Tahoma", 8.25f);
			this.LabelsSelfCode.Location = new Point(12, 166);
			this.LabelsSelfCode.Name = "LabelsSelfCode";
			this.LabelsSelfCode.Size = new Size(100, 28);
			this.LabelsSelfCode.TabIndex = 94;
			this.LabelsSelfCode.Text = "Khoản mục:";
			this.LabelsSelfCode.TextAlign = ContentAlignment.MiddleLeft;
			this.LabelsSelfCode.TextStringID = 325;
			this.LabelsCustomerTypeCode.Font = new Font("Tahoma", 8.25f);
			this.LabelsCustomerTypeCode.Location = new Point(12, 134);
			this.LabelsCustomerTypeCode.Name = "LabelsCustomerTypeCode";
			this.LabelsCustomerTypeCode.Size = new Size(100, 28);
			this.LabelsCustomerTypeCode.TabIndex = 94;
			this.LabelsCustomerTypeCode.Text = "Loại khách hàng:";
			this.LabelsCustomerTypeCode.TextAlign = ContentAlignment.MiddleLeft;
			this.LabelsCustomerTypeCode.TextStringID = 1040;
			this.FieldsCustomerTypeCode.CharacterCasing = CharacterCasing.Upper;
			this.FieldsCustomerTypeCode.CheckTextSearched = false;
			this.FieldsCustomerTypeCode.DisabledForeColor = Color.Empty;
			this.FieldsCustomerTypeCode.EmptyIsValid = true;
			this.FieldsCustomerTypeCode.FieldDisplay = "NAME";
			this.FieldsCustomerTypeCode.FieldName = string.Empty;
			this.FieldsCustomerTypeCode.Font = new Font("Tahoma", 8.25f);
			this.FieldsCustomerTypeCode.FoundIsValid = true;
			this.FieldsCustomerTypeCode.Location = new Point(123, 138);
			this.FieldsCustomerTypeCode.MaxLength = 32;
			this.FieldsCustomerTypeCode.Name = "FieldsCustomerTypeCode";
			this.FieldsCustomerTypeCode.OldValue = null;
			this.FieldsCustomerTypeCode.Size = new Size(100, 20);
			this.FieldsCustomerTypeCode.TabIndex = 6;
			this.FieldsCustomerTypeCode.TableName = "CUSTOMER_TYPE";
			this.FieldsCustomerTypeCode.TextDisplay = this.FieldsCustomerTypeName;
			this.FieldsCustomerTypeCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.FieldsCustomerTypeCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.FieldsCustomerTypeCode.Value = resources.GetObject("FieldsCustomerTypeCode.Value");
			this.FieldsCustomerTypeName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.FieldsCustomerTypeName.BackColor = SystemColors.Control;
			this.FieldsCustomerTypeName.BorderStyle = BorderStyle.None;
			this.FieldsCustomerTypeName.CheckTextSearched = false;
			this.FieldsCustomerTypeName.Enabled = false;
			this.FieldsCustomerTypeName.Font = new Font("Tahoma", 8.25f);
			this.FieldsCustomerTypeName.ForeColor = Color.Blue;
			this.FieldsCustomerTypeName.Location = new Point(229, 142);
			this.FieldsCustomerTypeName.Name = "FieldsCustomerTypeName";
			this.FieldsCustomerTypeName.OldValue = null;
			this.FieldsCustomerTypeName.Size = new Size(458, 13);
			this.FieldsCustomerTypeName.TabIndex = 5;
			this.FieldsCustomerTypeName.Value = resources.GetObject("FieldsCustomerTypeName.Value");
			this.FieldsEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.FieldsEndDate.Font = new Font("Tahoma", 8.25f);
			this.FieldsEndDate.InsertKeyMode = InsertKeyMode.Overwrite;
			this.FieldsEndDate.Location = new Point(351, 10);
			this.FieldsEndDate.Mask = "00/00/9999";
			this.FieldsEndDate.Name = "FieldsEndDate";
			this.FieldsEndDate.OldValue = null;
			this.FieldsEndDate.Size = new Size(100, 20);
			this.FieldsEndDate.TabIndex = 1;
			this.FieldsEndDate.Value = resources.GetObject("FieldsEndDate.Value");
			this.LabelsEndDate.Font = new Font("Tahoma", 8.25f);
			this.LabelsEndDate.Location = new Point(245, 6);
			this.LabelsEndDate.Name = "LabelsEndDate";
			this.LabelsEndDate.Size = new Size(100, 28);
			this.LabelsEndDate.TabIndex = 97;
			this.LabelsEndDate.Text = "Đến ngày:";
			this.LabelsEndDate.TextAlign = ContentAlignment.MiddleRight;
			this.LabelsEndDate.TextStringID = 272;
			this.FieldsStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.FieldsStartDate.Font = new Font("Tahoma", 8.25f);
			this.FieldsStartDate.InsertKeyMode = InsertKeyMode.Overwrite;
			this.FieldsStartDate.Location = new Point(123, 10);
			this.FieldsStartDate.Mask = "00/00/9999";
			this.FieldsStartDate.Name = "FieldsStartDate";
			this.FieldsStartDate.OldValue = null;
			this.FieldsStartDate.Size = new Size(100, 20);
			this.FieldsStartDate.TabIndex = 0;
			this.FieldsStartDate.Value = resources.GetObject("FieldsStartDate.Value");
			this.LabelsStartDate.Font = new Font("Tahoma", 8.25f);
			this.LabelsStartDate.Location = new Point(12, 6);
			this.LabelsStartDate.Name = "LabelsStartDate";
			this.LabelsStartDate.Size = new Size(100, 28);
			this.LabelsStartDate.TabIndex = 98;
			this.LabelsStartDate.Text = "Từ ngày:";
			this.LabelsStartDate.TextAlign = ContentAlignment.MiddleLeft;
			this.LabelsStartDate.TextStringID = 273;
			this.FieldsDepartmentName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.FieldsDepartmentName.BackColor = SystemColors.Control;
			this.FieldsDepartmentName.BorderStyle = BorderStyle.None;
			this.FieldsDepartmentName.CheckTextSearched = false;
			this.FieldsDepartmentName.Enabled = false;
			this.FieldsDepartmentName.Font = new Font("Tahoma", 8.25f);
			this.FieldsDepartmentName.ForeColor = Color.Blue;
			this.FieldsDepartmentName.Location = new Point(229, 78);
			this.FieldsDepartmentName.Name = "FieldsDepartmentName";
			this.FieldsDepartmentName.OldValue = null;
			this.FieldsDepartmentName.Size = new Size(458, 13);
			this.FieldsDepartmentName.TabIndex = 102;
			this.FieldsDepartmentName.Value = resources.GetObject("FieldsDepartmentName.Value");
			this.FieldsRegistrationFormName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.FieldsRegistrationFormName.BackColor = SystemColors.Control;
			this.FieldsRegistrationFormName.BorderStyle = BorderStyle.None;
			this.FieldsRegistrationFormName.CheckTextSearched = false;
			this.FieldsRegistrationFormName.Enabled = false;
			this.FieldsRegistrationFormName.Font = new Font("Tahoma", 8.25f);
			this.FieldsRegistrationFormName.ForeColor = Color.Blue;
			this.FieldsRegistrationFormName.Location = new Point(229, 110);
			this.FieldsRegistrationFormName.Name = "FieldsRegistrationFormName";
			this.FieldsRegistrationFormName.OldValue = null;
			this.FieldsRegistrationFormName.Size = new Size(458, 13);
			this.FieldsRegistrationFormName.TabIndex = 101;
			this.FieldsRegistrationFormName.Value = resources.GetObject("FieldsRegistrationFormName.Value");
			this.FieldsDepartmentCode.CharacterCasing = CharacterCasing.Upper;
			this.FieldsDepartmentCode.CheckTextSearched = false;
			this.FieldsDepartmentCode.DisabledForeColor = Color.Empty;
			this.FieldsDepartmentCode.EmptyIsValid = true;
			this.FieldsDepartmentCode.FieldDisplay = "name";
			this.FieldsDepartmentCode.FieldName = string.Empty;
			this.FieldsDepartmentCode.Font = new Font("Tahoma", 8.25f);
			this.FieldsDepartmentCode.FoundIsValid = true;
			this.FieldsDepartmentCode.Location = new Point(123, 74);
			this.FieldsDepartmentCode.MaxLength = 32;
			this.FieldsDepartmentCode.Name = "FieldsDepartmentCode";
			this.FieldsDepartmentCode.OldValue = null;
			this.FieldsDepartmentCode.Size = new Size(100, 20);
			this.FieldsDepartmentCode.TabIndex = 4;
			this.FieldsDepartmentCode.TableName = "DEPARTMENT";
			this.FieldsDepartmentCode.TextDisplay = this.FieldsDepartmentName;
			this.FieldsDepartmentCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.FieldsDepartmentCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.FieldsDepartmentCode.Value = resources.GetObject("FieldsDepartmentCode.Value");
			this.LabelsDepartmentCode.Font = new Font("Tahoma", 8.25f);
			this.LabelsDepartmentCode.Location = new Point(12, 70);
			this.LabelsDepartmentCode.Name = "LabelsDepartmentCode";
			this.LabelsDepartmentCode.Size = new Size(100, 28);
			this.LabelsDepartmentCode.TabIndex = 104;
			this.LabelsDepartmentCode.Text = "Bộ phận:";
			this.LabelsDepartmentCode.TextAlign = ContentAlignment.MiddleLeft;
			this.LabelsDepartmentCode.TextStringID = 323;
			this.FieldsRegistrationFormCode.CharacterCasing = CharacterCasing.Upper;
			this.FieldsRegistrationFormCode.CheckTextSearched = false;
			this.FieldsRegistrationFormCode.DisabledForeColor = Color.Empty;
			this.FieldsRegistrationFormCode.EmptyIsValid = true;
			this.FieldsRegistrationFormCode.FieldDisplay = "name";
			this.FieldsRegistrationFormCode.FieldName = string.Empty;
			this.FieldsRegistrationFormCode.Font = new Font("Tahoma", 8.25f);
			this.FieldsRegistrationFormCode.FoundIsValid = true;
			this.FieldsRegistrationFormCode.Location = new Point(123, 106);
			this.FieldsRegistrationFormCode.MaxLength = 32;
			this.FieldsRegistrationFormCode.Name = "FieldsRegistrationFormCode";
			this.FieldsRegistrationFormCode.OldValue = null;
			this.FieldsRegistrationFormCode.Size = new Size(100, 20);
			this.FieldsRegistrationFormCode.TabIndex = 5;
			this.FieldsRegistrationFormCode.TableName = "REGISTRATION_FORM";
			this.FieldsRegistrationFormCode.TextDisplay = this.FieldsRegistrationFormName;
			this.FieldsRegistrationFormCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.FieldsRegistrationFormCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.FieldsRegistrationFormCode.Value = resources.GetObject("FieldsRegistrationFormCode.Value");
			this.LabelsRegistrationFormCode.Font = new Font("Tahoma", 8.25f);
			this.LabelsRegistrationFormCode.Location = new Point(12, 102);
			this.LabelsRegistrationFormCode.Name = "LabelsRegistrationFormCode";
			this.LabelsRegistrationFormCode.Size = new Size(100, 28);
			this.LabelsRegistrationFormCode.TabIndex = 103;
			this.LabelsRegistrationFormCode.Text = "Hạch toán:";
			this.LabelsRegistrationFormCode.TextAlign = ContentAlignment.MiddleLeft;
			this.LabelsRegistrationFormCode.TextStringID = 324;
			this.LabelsMessage.Font = new Font("Tahoma", 8.25f);
			this.LabelsMessage.ForeColor = Color.Blue;
			this.LabelsMessage.Location = new Point(612, 6);
			this.LabelsMessage.Name = "LabelsMessage";
			this.LabelsMessage.Size = new Size(241, 28);
			this.LabelsMessage.TabIndex = 116;
			this.LabelsMessage.Text = "Nhấn \"F1\" để lọc";
			this.LabelsMessage.TextAlign = ContentAlignment.MiddleLeft;
			this.LabelsMessage.TextStringID = 1776;
			this.FieldsFilterStatus.CharacterCasing = CharacterCasing.Upper;
			this.FieldsFilterStatus.CheckTextSearched = false;
			this.FieldsFilterStatus.Font = new Font("Tahoma", 8.25f);
			this.FieldsFilterStatus.InputMask = ">L";
			this.FieldsFilterStatus.Location = new Point(584, 10);
			this.FieldsFilterStatus.Name = "FieldsFilterStatus";
			this.FieldsFilterStatus.OldValue = null;
			this.FieldsFilterStatus.Size = new Size(22, 20);
			this.FieldsFilterStatus.TabIndex = 2;
			this.FieldsFilterStatus.Text = "0";
			this.FieldsFilterStatus.TextAlign = HorizontalAlignment.Center;
			this.FieldsFilterStatus.Value = "0";
			this.LabelsFilterStatus.Font = new Font("Tahoma", 8.25f);
			this.LabelsFilterStatus.Location = new Point(478, 6);
			this.LabelsFilterStatus.Name = "LabelsFilterStatus";
			this.LabelsFilterStatus.Size = new Size(100, 28);
			this.LabelsFilterStatus.TabIndex = 115;
			this.LabelsFilterStatus.Text = "Lọc: Còn lại (0)";
			this.LabelsFilterStatus.TextAlign = ContentAlignment.MiddleRight;
			this.LabelsFilterStatus.TextStringID = 1474;
			this.CheckDetailMost = true;
			this.ClientSize = new Size(1006, 688);
			item.DynamicBackColor = Color.White;
			item.DynamicFontColor = Color.Black;
			item.DynamicFontColorCondition = "STATUS = '0'";
			item.DynamicFontStyle = new Font("Tahoma", 8.25f, FontStyle.Bold);
			this.DynamicFontColors.Add(item);
			this.Name = "FormKCT04ATUViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Each column row holds four items: the data column name, a header built from text strings
		/// joined by " - ", "Text" or "Value", and a numeric format, which is null for text
		/// columns.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			this.DynamicLanguageColumns.Clear();
			// DEPARTMENT_CODE is tied to the local language and DEPARTMENT_NAME to the foreign
			// one.
			this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "DEPARTMENT_CODE"));
			this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "DEPARTMENT_NAME"));
			checked
			{
				// The local set shows debit and credit as ps_no and ps_co, formatted as local
				// amounts.
				this.LocalColNames = new object[][]
				{
					new object[]
					{
						"CODE1",
						EZInstance.GetTextString(496, true),
						"Text",
						null
					},
					new object[]
					{
						"NAME",
						EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(284, true),
						"Text",
						null
					},
					new object[]
					{
						"tk",
						EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(270, true),
						"Text",
						null
					},
					new object[]
					{
						"DEPARTMENT_CODE",
						EZInstance.GetTextString(345, false) + " - " + EZInstance.GetTextString(622, true),
						"Text",
						null
					},
					new object[]
					{
						"DEPARTMENT_NAME",
						EZInstance.GetTextString(345, false) + " - " + EZInstance.GetTextString(623, true),
						"Text",
						null
					},
					new object[]
					{
						"STATUS",
						EZInstance.GetTextString(1325, true),
						"Text",
						null
					},
					new object[]
					{
						"ps_no",
						EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(638, true),
						"Value",
						EZInstance.TextNumericFormat.LocalAmount
					},
					new object[]
					{
						"ps_co",
						EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(639, true),
						"Value",
						EZInstance.TextNumericFormat.LocalAmount
					},
					new object[]
					{
						"ps_sodu",
						EZInstance.GetTextString(325, true),
						"Text",
						null
					}
				};
				// Same layout as the local set, but the amounts come from ps_no_f and ps_co_f with
				// the foreign amount format.
				this.ForeignColNames = new object[][]
				{
					new object[]
					{
						"CODE1",
						EZInstance.GetTextString(496, true),
						"Text",
						null
					},
					new object[]
					{
						"NAME",
						EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(284, true),
						"Text",
						null
					},
					new object[]
					{
						"tk",
						EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(270, true),
						"Text",
						null
					},
					new object[]
					{
						"DEPARTMENT_CODE",
						EZInstance.GetTextString(345, false) + " - " + EZInstance.GetTextString(622, true),
						"Text",
						null
					},
					new object[]
					{
						"DEPARTMENT_NAME",
						EZInstance.GetTextString(345, false) + " - " + EZInstance.GetTextString(623, true),
						"Text",
						null
					},
					new object[]
					{
						"STATUS",
						EZInstance.GetTextString(1325, true),
						"Text",
						null
					},
					new object[]
					{
						"ps_no_f",
						EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(638, true),
						"Value",
						EZInstance.TextNumericFormat.ForeignAmount
					},
					new object[]
					{
						"ps_co_f",
						EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(639, true),
						"Value",
						EZInstance.TextNumericFormat.ForeignAmount
					},
					new object[]
					{
						"ps_sodu",
						EZInstance.GetTextString(325, true),
						"Text",
						null
					}
				};
				// Carries both amount pairs. The local headers include DefaultCurrency and the
				// foreign headers include text string 320, so the two pairs can be told apart;
				// ps_sodu stays last as text.
				this.BothCurrColNames = new object[][]
				{
					new object[]
					{
						"CODE1",
						EZInstance.GetTextString(496, true),
						"Text",
						null
					},
					new object[]
					{
						"NAME",
						EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(284, true),
						"Text",
						null
					},
					new object[]
					{
						"tk",
						EZInstance.GetTextString(495, false) + " - " + EZInstance.GetTextString(270, true),
						"Text",
						null
					},
					new object[]
					{
						"DEPARTMENT_CODE",
						EZInstance.GetTextString(345, false) + " - " + EZInstance.GetTextString(622, true),
						"Text",
						null
					},
					new object[]
					{
						"DEPARTMENT_NAME",
						EZInstance.GetTextString(345, false) + " - " + EZInstance.GetTextString(623, true),
						"Text",
						null
					},
					new object[]
					{
						"STATUS",
						EZInstance.GetTextString(1325, true),
						"Text",
						null
					},
					new object[]
					{
						"ps_no",
						EZInstance.GetTextString(464, false) + " - " + EZInstance.DefaultCurrency + " - " + EZInstance.GetTextString(638, true),
						"Value",
						EZInstance.TextNumericFormat.LocalAmount
					},
					new object[]
					{
						"ps_co",
						EZInstance.GetTextString(464, false) + " - " + EZInstance.DefaultCurrency + " - " + EZInstance.GetTextString(639, true),
						"Value",
						EZInstance.TextNumericFormat.LocalAmount
					},
					new object[]
					{
						"ps_no_f",
						EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(320, false) + " - " + EZInstance.GetTextString(638, true),
						"Value",
						EZInstance.TextNumericFormat.ForeignAmount
					},
					new object[]
					{
						"ps_co_f",
						EZInstance.GetTextString(464, false) + " - " + EZInstance.GetTextString(320, false) + " - " + EZInstance.GetTextString(639, true),
						"Value",
						EZInstance.TextNumericFormat.ForeignAmount
					},
					new object[]
					{
						"ps_sodu",
						EZInstance.GetTextString(325, true),
						"Text",
						null
					}
				};
				// The base call comes last so it sees the three arrays just assigned.
				base.OnGenerateColumns();
			}
		}

		protected override void OnMakeReport()
		{
			// Storing the chosen range back into the shared working dates means the next form
			// opened with the default constructor starts from this range, since lines 67-68 read
			// these values. An empty date field makes no report.
			if (!(this.FieldsStartDate.Value is DateTime) || !(this.FieldsEndDate.Value is DateTime))
			{
				return;
			}
			EZInstance.StartWorkingDate = (DateTime)this.FieldsStartDate.Value;
			EZInstance.EndWorkingDate = (DateTime)this.FieldsEndDate.Value;
			// Both dates are printed as two-digit day, two-digit month and four-digit year;
			// OnSendParameters later passes this text as varDateTimeString.
			this.DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", this.FieldsStartDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", this.FieldsEndDate.Value);
			ReportDataAccess reportDataAccess = new ReportDataAccess();
			// The argument order is fixed: subsidiaries, both dates, the five codes, filter
			// status, language and currency index. The returned table replaces LocalTable.
			this.LocalTable = reportDataAccess.KCT04A_Get(EZInstance.Subsidiaries, this.FieldsStartDate.Value, this.FieldsEndDate.Value, this.FieldsContactCode.Value, this.FieldsDepartmentCode.Value, this.FieldsRegistrationFormCode.Value, this.FieldsCustomerTypeCode.Value, this.FieldsSelfCode.Value, this.FieldsFilterStatus.Value, EZInstance.DefLanguage, this.CurrencyIndex);
			// The base call runs after LocalTable is assigned so that it works on the new data.
			base.OnMakeReport();
		}

		/// <summary>
		/// For each code, an empty value sets its report variable to an empty string. Otherwise the
		/// variable becomes the label, the merged name and the code in parentheses.
		/// </summary>
		protected override void OnSendParameters()
		{
			this.StimulReport["varDateTimeString"] = this.DateTimeString;
			if (string.IsNullOrEmpty(this.FieldsContactCode.Value.ToString()))
			{
				this.StimulReport["varArCriteriaContactCode"] = string.Empty;
			}
			else
			{
				// MergeReportString gets both the name shown on screen and a fresh lookup of
				// contact_name.
				this.StimulReport["varArCriteriaContactCode"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(this.FieldsContactName.Value, this.FieldsContactCode.GetFieldData("contact_name")) + " (" + this.FieldsContactCode.Value + ")";
			}
			if (string.IsNullOrEmpty(this.FieldsDepartmentCode.Value.ToString()))
			{
				this.StimulReport["varArCriteriaDirectoryCode"] = string.Empty;
			}
			else
			{
				// The department criteria is written to varArCriteriaDirectoryCode.
				this.StimulReport["varArCriteriaDirectoryCode"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(this.FieldsDepartmentName.Value, this.FieldsDepartmentCode.GetFieldData("name")) + " (" + this.FieldsDepartmentCode.Value + ")";
			}
			if (string.IsNullOrEmpty(this.FieldsRegistrationFormCode.Value.ToString()))
			{
				this.StimulReport["varArCriteriaCode"] = string.Empty;
			}
			else
			{
				// The registration form criteria is written to varArCriteriaCode.
				this.StimulReport["varArCriteriaCode"] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(this.FieldsRegistrationFormName.Value, this.FieldsRegistrationFormCode.GetFieldData("name")) + " (" + this.FieldsRegistrationFormCode.Value + ")";
			}
			if (string.IsNullOrEmpty(this.FieldsCustomerTypeCode.Value.ToString()))
			{
				this.StimulReport["varArCriteriaCustomerTypeCode"] = string.Empty;
			}
			else
			{
				this.StimulReport["varArCriteriaCustomerTypeCode"] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(this.FieldsCustomerTypeName.Value, this.FieldsCustomerTypeCode.GetFieldData("NAME")) + " (" + this.FieldsCustomerTypeCode.Value + ")";
			}
			if (string.IsNullOrEmpty(this.FieldsSelfCode.Value.ToString()))
			{
				this.StimulReport["varArCriteriaSelfCode"] = string.Empty;
				// This early return acts as the else for the last code, so the assignment below
				// runs only for a non-empty self code.
				return;
			}
			this.StimulReport["varArCriteriaSelfCode"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(this.FieldsSelfName.Value, this.FieldsSelfCode.GetFieldData("SELF_NAME")) + " (" + this.FieldsSelfCode.Value + ")";
		}
	}
}
