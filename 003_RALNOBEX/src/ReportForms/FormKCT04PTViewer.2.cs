/*
 * Shows a filtered report of per-customer opening and normal-voucher debit and credit amounts. The
 * user enters a date range, an account, optional department, contract, object group and object
 * codes, and a rounding digit. Either constructor fills those filter boxes, and the parameterized
 * one runs the query at once. OnMakeReport saves the dates into shared EZInstance state, fills
 * LocalTable from ReportDataAccess.KCT04_Get and then calls the base class. OnGenerateColumns
 * supplies three column layouts, and OnSendParameters writes the date line and the filter captions
 * into the Stimulsoft report.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using RALNOBEX.Controls;
using NorvaVel;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Derives from FormReportViewer and overrides four of its hooks: Dispose, OnGenerateColumns,
	/// OnMakeReport and OnSendParameters.
	/// </summary>
	public class FormKCT04PTViewer : RALNOBEX.Controls.FormReportViewer
	{
		#region "Khai bao bien"
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Read-only caption box for the account; txtTk fills it through its TextDisplay link.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtDien_Giai;
		private RALNOBEX.Controls.TextSearch txtTk;
		private RALNOBEX.Controls.LabelControl lblTk;
		private RALNOBEX.Controls.TextControl txtTen_Dt;
		private RALNOBEX.Controls.TextControl txtTen_Nh_Dt;
		private RALNOBEX.Controls.TextSearch txtMa_Dt;
		private RALNOBEX.Controls.LabelControl lblMa_Nh_Dt;
		private RALNOBEX.Controls.TextSearch txtMa_Nh_Dt;
		private RALNOBEX.Controls.LabelControl lblMa_Dt;
		private RALNOBEX.Controls.TextDate txtNgay_Ct2;
		private RALNOBEX.Controls.LabelControl lblNgay_Ct2;
		private RALNOBEX.Controls.TextDate txtNgay_Ct1;
		private RALNOBEX.Controls.LabelControl lblNgay_Ct1;
		private RALNOBEX.Controls.TextControl txtTen_Bp;
		private RALNOBEX.Controls.TextControl txtTen_Hd;
		private RALNOBEX.Controls.TextSearch txtMa_Bp;
		private RALNOBEX.Controls.TextSearch txtMa_Hd;
		private RALNOBEX.Controls.LabelControl lblMa_Bp;
		private RALNOBEX.Controls.LabelControl lblMa_Hd;
		private RALNOBEX.Controls.LabelControl lblDefaultCurrency;
		/// <summary>
		/// Rounding digit sent to KCT04_Get as a string; it starts as "0".
		/// </summary>
		private RALNOBEX.Controls.TextOption txtRound;
		private RALNOBEX.Controls.LabelControl lblRound;
		#endregion "Khai bao bien"

		#region "Khai bao ham khoi tao"
		/// <summary>
		/// Opens the form without running the report. The account comes from EZInstance.AccountID
		/// and the dates from the shared working dates. OnMakeReport writes those dates back, so a
		/// new form opens with the range that was last run.
		/// </summary>
		public FormKCT04PTViewer()
		{
			InitializeComponent();

			txtTk.Value = EZInstance.AccountID;
			// Runs after the account is set, because GetFieldData looks up the field for the box's
			// current code.
			txtDien_Giai.Value = txtTk.GetFieldData(EZConst.ID_DIEN_GIAI); //Dien giai tu Tai khoan

			txtNgay_Ct1.Value = EZInstance.StartWorkingDate;                     //Ngay bat dau lam viec
			txtNgay_Ct2.Value = EZInstance.EndWorkingDate;                       //Ngay ket thuc lam viec
		}//Ham khoi tao

		/// <summary>
		/// The object arguments go straight into the boxes' Value without checks. pi_Loai_Tte
		/// becomes CurrencyIndex.
		/// </summary>
		public FormKCT04PTViewer(
			object pd_Ngay_Ct1, //Ngay bat dau
			object pd_Ngay_Ct2, //Ngay ket thuc
			object ps_Tk, //Tai khoan
			object ps_Ma_Bp, //Ma_Bp
			object ps_Ma_Hd, //Ma_Hd
			object ps_Ma_Nh_Dt, //Ma_Nh_Dt
			object ps_Ma_Dt, //Ma_Dt
			int pi_Loai_Tte //Loai tien te
			)
		{
			InitializeComponent();

			// Must be set before OnMakeReport runs below, because that method passes CurrencyIndex
			// to KCT04_Get.
			CurrencyIndex = pi_Loai_Tte;

			txtNgay_Ct1.Value = pd_Ngay_Ct1;
			txtNgay_Ct2.Value = pd_Ngay_Ct2;
			txtTk.Value = ps_Tk;
			txtMa_Bp.Value = ps_Ma_Bp;
			txtMa_Hd.Value = ps_Ma_Hd;
			txtMa_Nh_Dt.Value = ps_Ma_Nh_Dt;
			txtMa_Dt.Value = ps_Ma_Dt;

			// The name lookups run only after every code has been assigned, since each call reads
			// its own box's current code.
			txtDien_Giai.Value = txtTk.GetFieldData(EZConst.ID_DIEN_GIAI);
			txtTen_Bp.Value = txtMa_Bp.GetFieldData(EZConst.ID_TEN_BP);
			txtTen_Hd.Value = txtMa_Hd.GetFieldData(EZConst.ID_TEN_HD);
			txtTen_Nh_Dt.Value = txtMa_Nh_Dt.GetFieldData(EZConst.ID_TEN_NH_DTUONG);
			txtTen_Dt.Value = txtMa_Dt.GetFieldData(EZConst.ID_TEN_DTUONG);

			// Queries the data inside the constructor, so the report is built before the form is
			// shown. It needs InitializeComponent to have created the controls first.
			OnMakeReport();
		}//Ham khoi tao
		#endregion "Khai bao ham khoi tao"

		#region "Free resources"
		/// <summary>
		/// Disposes the designer container only when disposing is true and the container exists,
		/// then hands off to the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}//Dispose
		#endregion "Free resources"

		#region "InitializeComponent"
		/// <summary>
		/// Creates the filter controls and places them on ReportContainer.Panel1, with layout
		/// suspended until the end. Each search box is tied to a disabled blue caption box through
		/// TextDisplay and to a lookup table through TableName. Department, contract, object group
		/// and object set EmptyIsValid, but the account box does not. The method also registers a
		/// bold black-on-white style rule whose condition is that TK is not empty.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT04PTViewer));
			PublicClass.DynamicFontColorClass DynamicFontColor1 = new PublicClass.DynamicFontColorClass();
			this.txtDien_Giai = new RALNOBEX.Controls.TextControl();
			this.txtTk = new RALNOBEX.Controls.TextSearch();
			this.lblTk = new RALNOBEX.Controls.LabelControl();
			this.txtTen_Nh_Dt = new RALNOBEX.Controls.TextControl();
			this.txtMa_Nh_Dt = new RALNOBEX.Controls.TextSearch();
			this.lblMa_Dt = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Nh_Dt = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Dt = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Dt = new RALNOBEX.Controls.TextControl();
			this.txtNgay_Ct2 = new RALNOBEX.Controls.TextDate();
			this.lblNgay_Ct2 = new RALNOBEX.Controls.LabelControl();
			this.txtNgay_Ct1 = new RALNOBEX.Controls.TextDate();
			this.lblNgay_Ct1 = new RALNOBEX.Controls.LabelControl();
			this.lblMa_Hd = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Hd = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Hd = new RALNOBEX.Controls.TextControl();
			this.lblMa_Bp = new RALNOBEX.Controls.LabelControl();
			this.txtMa_Bp = new RALNOBEX.Controls.TextSearch();
			this.txtTen_Bp = new RALNOBEX.Controls.TextControl();
			this.lblDefaultCurrency = new RALNOBEX.Controls.LabelControl();
			this.txtRound = new RALNOBEX.Controls.TextOption();
			this.lblRound = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			//
			//ReportContainer.Panel1
			//
			this.ReportContainer.Panel1.Controls.Add(this.lblDefaultCurrency);
			this.ReportContainer.Panel1.Controls.Add(this.txtRound);
			this.ReportContainer.Panel1.Controls.Add(this.lblRound);
			this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct2);
			this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct2);
			this.ReportContainer.Panel1.Controls.Add(this.txtNgay_Ct1);
			this.ReportContainer.Panel1.Controls.Add(this.lblNgay_Ct1);
			this.ReportContainer.Panel1.Controls.Add(this.txtTen_Bp);
			this.ReportContainer.Panel1.Controls.Add(this.txtTen_Hd);
			this.ReportContainer.Panel1.Controls.Add(this.txtTen_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.txtTen_Nh_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Bp);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Hd);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.lblMa_Bp);
			this.ReportContainer.Panel1.Controls.Add(this.lblMa_Nh_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.lblMa_Hd);
			this.ReportContainer.Panel1.Controls.Add(this.txtMa_Nh_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.lblMa_Dt);
			this.ReportContainer.Panel1.Controls.Add(this.txtDien_Giai);
			this.ReportContainer.Panel1.Controls.Add(this.txtTk);
			this.ReportContainer.Panel1.Controls.Add(this.lblTk);
			this.ReportContainer.SplitterDistance = 200;
			//
			//TextValidateLastControl
			//
			this.TextValidateLastControl.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			//
			//txtDien_Giai
			//
			this.txtDien_Giai.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.txtDien_Giai.BackColor = System.Drawing.SystemColors.Control;
			this.txtDien_Giai.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDien_Giai.CheckTextSearched = false;
			this.txtDien_Giai.Enabled = false;
			this.txtDien_Giai.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.txtDien_Giai.ForeColor = System.Drawing.Color.Blue;
			this.txtDien_Giai.Location = new System.Drawing.Point(229, 46);
			this.txtDien_Giai.Name = "txtDien_Giai";
			this.txtDien_Giai.OldValue = null;
			this.txtDien_Giai.Size = new System.Drawing.Size(458, 13);
			this.txtDien_Giai.TabIndex = 1;
			this.txtDien_Giai.Value = resources.GetObject("txtDien_Giai.Value");
			//
			//txtTk
			//
			this.txtTk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTk.CheckTextSearched = false;
			this.txtTk.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtTk.FieldDisplay = EZConst.ID_DIEN_GIAI;
			this.txtTk.FieldName = string.Empty;
			this.txtTk.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.txtTk.FoundIsValid = true;
			this.txtTk.Location = new System.Drawing.Point(123, 42);
			this.txtTk.MaxLength = 32;
			this.txtTk.Name = "txtTk";
			this.txtTk.OldValue = null;
			this.txtTk.Size = new System.Drawing.Size(100, 20);
			this.txtTk.TabIndex = 3;
			this.txtTk.TableName = "BCT0010";
			this.txtTk.TextDisplay = this.txtDien_Giai;
			this.txtTk.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtTk.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtTk.Value = resources.GetObject("txtTk.Value");
			//
			//lblTk
			//
			this.lblTk.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.lblTk.Location = new System.Drawing.Point(12, 38);
			this.lblTk.Name = "lblTk";
			this.lblTk.Size = new System.Drawing.Size(100, 28);
			this.lblTk.TabIndex = 87;
			this.lblTk.Text = "Account";
			this.lblTk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblTk.TextStringID = (int)EZInstance.TextStringEnum.AccountID;
			//
			//txtTen_Nh_Dt
			//
			this.txtTen_Nh_Dt.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.txtTen_Nh_Dt.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Nh_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Nh_Dt.CheckTextSearched = false;
			this.txtTen_Nh_Dt.Enabled = false;
			this.txtTen_Nh_Dt.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.txtTen_Nh_Dt.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Nh_Dt.Location = new System.Drawing.Point(229, 142);
			this.txtTen_Nh_Dt.Name = "txtTen_Nh_Dt";
			this.txtTen_Nh_Dt.OldValue = null;
			this.txtTen_Nh_Dt.Size = new System.Drawing.Size(458, 13);
			this.txtTen_Nh_Dt.TabIndex = 3;
			this.txtTen_Nh_Dt.Value = resources.GetObject("txtTen_Nh_Dt.Value");
			//
			//txtMa_Nh_Dt
			//
			this.txtMa_Nh_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Nh_Dt.CheckTextSearched = false;
			this.txtMa_Nh_Dt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Nh_Dt.EmptyIsValid = true;
			this.txtMa_Nh_Dt.FieldDisplay = EZConst.ID_TEN_NH_DTUONG;
			this.txtMa_Nh_Dt.FieldName = string.Empty;
			this.txtMa_Nh_Dt.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.txtMa_Nh_Dt.FoundIsValid = true;
			this.txtMa_Nh_Dt.Location = new System.Drawing.Point(123, 138);
			this.txtMa_Nh_Dt.MaxLength = 32;
			this.txtMa_Nh_Dt.Name = "txtMa_Nh_Dt";
			this.txtMa_Nh_Dt.OldValue = null;
			this.txtMa_Nh_Dt.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Nh_Dt.TabIndex = 6;
			this.txtMa_Nh_Dt.TableName = "BCT0015";
			this.txtMa_Nh_Dt.TextDisplay = this.txtTen_Nh_Dt;
			this.txtMa_Nh_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Nh_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Nh_Dt.Value = resources.GetObject("txtMa_Nh_Dt.Value");
			//
			//lblMa_Dt
			//
			this.lblMa_Dt.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.lblMa_Dt.Location = new System.Drawing.Point(12, 166);
			this.lblMa_Dt.Name = "lblMa_Dt";
			this.lblMa_Dt.Size = new System.Drawing.Size(100, 28);
			this.lblMa_Dt.TabIndex = 94;
			this.lblMa_Dt.Text = "Object";
			this.lblMa_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Dt.TextStringID = (int)EZInstance.TextStringEnum.Subsidiary;
			//
			//lblMa_Nh_Dt
			//
			this.lblMa_Nh_Dt.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.lblMa_Nh_Dt.Location = new System.Drawing.Point(12, 134);
			this.lblMa_Nh_Dt.Name = "lblMa_Nh_Dt";
			this.lblMa_Nh_Dt.Size = new System.Drawing.Size(100, 28);
			this.lblMa_Nh_Dt.TabIndex = 94;
			this.lblMa_Nh_Dt.Text = "Object group";
			this.lblMa_Nh_Dt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Nh_Dt.TextStringID = (int)EZInstance.TextStringEnum.CustomerGroup;
			//
			//txtMa_Dt
			//
			this.txtMa_Dt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Dt.CheckTextSearched = false;
			this.txtMa_Dt.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Dt.EmptyIsValid = true;
			this.txtMa_Dt.FieldDisplay = EZConst.ID_TEN_DTUONG;
			this.txtMa_Dt.FieldName = string.Empty;
			this.txtMa_Dt.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.txtMa_Dt.FoundIsValid = true;
			this.txtMa_Dt.Location = new System.Drawing.Point(123, 170);
			this.txtMa_Dt.MaxLength = 32;
			this.txtMa_Dt.Name = "txtMa_Dt";
			this.txtMa_Dt.OldValue = null;
			this.txtMa_Dt.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Dt.TabIndex = 7;
			this.txtMa_Dt.TableName = "BCT0055";
			this.txtMa_Dt.TextDisplay = this.txtTen_Dt;
			this.txtMa_Dt.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Dt.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Dt.Value = resources.GetObject("txtMa_Dt.Value");
			//
			//txtTen_Dt
			//
			this.txtTen_Dt.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.txtTen_Dt.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Dt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Dt.CheckTextSearched = false;
			this.txtTen_Dt.Enabled = false;
			this.txtTen_Dt.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.txtTen_Dt.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Dt.Location = new System.Drawing.Point(229, 174);
			this.txtTen_Dt.Name = "txtTen_Dt";
			this.txtTen_Dt.OldValue = null;
			this.txtTen_Dt.Size = new System.Drawing.Size(458, 13);
			this.txtTen_Dt.TabIndex = 5;
			this.txtTen_Dt.Value = resources.GetObject("txtTen_Dt.Value");
			//
			//txtNgay_Ct2
			//
			this.txtNgay_Ct2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtNgay_Ct2.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.txtNgay_Ct2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ct2.Location = new System.Drawing.Point(351, 10);
			this.txtNgay_Ct2.Mask = "00/00/0000";
			this.txtNgay_Ct2.Name = "txtNgay_Ct2";
			this.txtNgay_Ct2.OldValue = null;
			this.txtNgay_Ct2.Size = new System.Drawing.Size(100, 20);
			this.txtNgay_Ct2.TabIndex = 1;
			this.txtNgay_Ct2.Value = resources.GetObject("txtNgay_Ct2.Value");
			//
			//lblNgay_Ct2
			//
			this.lblNgay_Ct2.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.lblNgay_Ct2.Location = new System.Drawing.Point(245, 6);
			this.lblNgay_Ct2.Name = "lblNgay_Ct2";
			this.lblNgay_Ct2.Size = new System.Drawing.Size(100, 28);
			this.lblNgay_Ct2.TabIndex = 97;
			this.lblNgay_Ct2.Text = "To date";
			this.lblNgay_Ct2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblNgay_Ct2.TextStringID = (int)EZInstance.TextStringEnum.DateTo;
			//
			//txtNgay_Ct1
			//
			this.txtNgay_Ct1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtNgay_Ct1.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.txtNgay_Ct1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtNgay_Ct1.Location = new System.Drawing.Point(123, 10);
			this.txtNgay_Ct1.Mask = "00/00/0000";
			this.txtNgay_Ct1.Name = "txtNgay_Ct1";
			this.txtNgay_Ct1.OldValue = null;
			this.txtNgay_Ct1.Size = new System.Drawing.Size(100, 20);
			this.txtNgay_Ct1.TabIndex = 0;
			this.txtNgay_Ct1.Value = resources.GetObject("txtNgay_Ct1.Value");
			//
			//lblNgay_Ct1
			//
			this.lblNgay_Ct1.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.lblNgay_Ct1.Location = new System.Drawing.Point(12, 6);
			this.lblNgay_Ct1.Name = "lblNgay_Ct1";
			this.lblNgay_Ct1.Size = new System.Drawing.Size(100, 28);
			this.lblNgay_Ct1.TabIndex = 98;
			this.lblNgay_Ct1.Text = "From date";
			this.lblNgay_Ct1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblNgay_Ct1.TextStringID = (int)EZInstance.TextStringEnum.DateFrom;
			//
			//lblMa_Hd
			//
			this.lblMa_Hd.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.lblMa_Hd.Location = new System.Drawing.Point(12, 102);
			this.lblMa_Hd.Name = "lblMa_Hd";
			this.lblMa_Hd.Size = new System.Drawing.Size(100, 28);
			this.lblMa_Hd.TabIndex = 94;
			this.lblMa_Hd.Text = "Contract";
			this.lblMa_Hd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Hd.TextStringID = (int)EZInstance.TextStringEnum.Ex_CustomerName;
			//
			//txtMa_Hd
			//
			this.txtMa_Hd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Hd.CheckTextSearched = false;
			this.txtMa_Hd.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Hd.EmptyIsValid = true;
			this.txtMa_Hd.FieldDisplay = EZConst.ID_TEN_HD;
			this.txtMa_Hd.FieldName = string.Empty;
			this.txtMa_Hd.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.txtMa_Hd.FoundIsValid = true;
			this.txtMa_Hd.Location = new System.Drawing.Point(123, 106);
			this.txtMa_Hd.MaxLength = 32;
			this.txtMa_Hd.Name = "txtMa_Hd";
			this.txtMa_Hd.OldValue = null;
			this.txtMa_Hd.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Hd.TabIndex = 5;
			this.txtMa_Hd.TableName = "BCT0005";
			this.txtMa_Hd.TextDisplay = this.txtTen_Hd;
			this.txtMa_Hd.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Hd.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Hd.Value = resources.GetObject("txtMa_Hd.Value");
			//
			//txtTen_Hd
			//
			this.txtTen_Hd.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.txtTen_Hd.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Hd.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Hd.CheckTextSearched = false;
			this.txtTen_Hd.Enabled = false;
			this.txtTen_Hd.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.txtTen_Hd.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Hd.Location = new System.Drawing.Point(229, 110);
			this.txtTen_Hd.Name = "txtTen_Hd";
			this.txtTen_Hd.OldValue = null;
			this.txtTen_Hd.Size = new System.Drawing.Size(458, 13);
			this.txtTen_Hd.TabIndex = 5;
			this.txtTen_Hd.Value = resources.GetObject("txtTen_Hd.Value");
			//
			//lblMa_Bp
			//
			this.lblMa_Bp.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.lblMa_Bp.Location = new System.Drawing.Point(12, 70);
			this.lblMa_Bp.Name = "lblMa_Bp";
			this.lblMa_Bp.Size = new System.Drawing.Size(100, 28);
			this.lblMa_Bp.TabIndex = 94;
			this.lblMa_Bp.Text = "Department";
			this.lblMa_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblMa_Bp.TextStringID = (int)EZInstance.TextStringEnum.Contract;
			//
			//txtMa_Bp
			//
			this.txtMa_Bp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMa_Bp.CheckTextSearched = false;
			this.txtMa_Bp.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtMa_Bp.EmptyIsValid = true;
			this.txtMa_Bp.FieldDisplay = EZConst.ID_TEN_BP;
			this.txtMa_Bp.FieldName = string.Empty;
			this.txtMa_Bp.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.txtMa_Bp.FoundIsValid = true;
			this.txtMa_Bp.Location = new System.Drawing.Point(123, 74);
			this.txtMa_Bp.MaxLength = 32;
			this.txtMa_Bp.Name = "txtMa_Bp";
			this.txtMa_Bp.OldValue = null;
			this.txtMa_Bp.Size = new System.Drawing.Size(100, 20);
			this.txtMa_Bp.TabIndex = 4;
			this.txtMa_Bp.TableName = "BCT0020";
			this.txtMa_Bp.TextDisplay = this.txtTen_Bp;
			this.txtMa_Bp.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtMa_Bp.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtMa_Bp.Value = resources.GetObject("txtMa_Bp.Value");
			//
			//txtTen_Bp
			//
			this.txtTen_Bp.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.txtTen_Bp.BackColor = System.Drawing.SystemColors.Control;
			this.txtTen_Bp.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtTen_Bp.CheckTextSearched = false;
			this.txtTen_Bp.Enabled = false;
			this.txtTen_Bp.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.txtTen_Bp.ForeColor = System.Drawing.Color.Blue;
			this.txtTen_Bp.Location = new System.Drawing.Point(229, 78);
			this.txtTen_Bp.Name = "txtTen_Bp";
			this.txtTen_Bp.OldValue = null;
			this.txtTen_Bp.Size = new System.Drawing.Size(458, 13);
			this.txtTen_Bp.TabIndex = 5;
			this.txtTen_Bp.Value = resources.GetObject("txtTen_Bp.Value");
			//
			//lblDefaultCurrency
			//
			this.lblDefaultCurrency.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.lblDefaultCurrency.ForeColor = System.Drawing.Color.Blue;
			this.lblDefaultCurrency.Location = new System.Drawing.Point(612, 6);
			this.lblDefaultCurrency.Name = "lblDefaultCurrency";
			this.lblDefaultCurrency.Size = new System.Drawing.Size(241, 28);
			this.lblDefaultCurrency.TabIndex = 119;
			this.lblDefaultCurrency.Text = "Default currency";
			this.lblDefaultCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDefaultCurrency.TextStringID = (int)EZInstance.TextStringEnum.DefaultCurrency;
			//
			//txtRound
			//
			this.txtRound.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtRound.CheckTextSearched = false;
			this.txtRound.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.txtRound.InputMask = "0,9";
			this.txtRound.Location = new System.Drawing.Point(584, 10);
			this.txtRound.Name = "txtRound";
			this.txtRound.OldValue = null;
			this.txtRound.Size = new System.Drawing.Size(22, 20);
			this.txtRound.TabIndex = 2;
			this.txtRound.Text = "0";
			this.txtRound.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRound.Value = "0";
			//
			//lblRound
			//
			this.lblRound.Font = new System.Drawing.Font("PMingLiu", 8.25f);
			this.lblRound.Location = new System.Drawing.Point(478, 6);
			this.lblRound.Name = "lblRound";
			this.lblRound.Size = new System.Drawing.Size(100, 28);
			this.lblRound.TabIndex = 118;
			this.lblRound.Text = "Round";
			this.lblRound.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblRound.TextStringID = (int)EZInstance.TextStringEnum.RoundTheCurrency;
			//
			//FormKCT04PTViewer
			//
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			DynamicFontColor1.DynamicBackColor = System.Drawing.Color.White;
			DynamicFontColor1.DynamicFontColor = System.Drawing.Color.Black;
			DynamicFontColor1.DynamicFontColorCondition = "TK != \"\"";
			DynamicFontColor1.DynamicFontStyle = new System.Drawing.Font("PMingLiu", 8.25f, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(DynamicFontColor1);
			this.Name = "FormKCT04PTViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion "InitializeComponent"

		#region "Su kien cua form"
		/// <summary>
		/// Each column row holds a field id, a localized header, a display format and a numeric
		/// format or null. Headers join text strings with " - ".
		/// </summary>
		protected override void OnGenerateColumns()
		{
			//Tao danh sach ten cot cho DynamicLanguage
			DynamicLanguageColumns.Clear();
			// Clearing first means a repeated call does not add the language pair twice. The local
			// language maps to ID_TEN_KH and the foreign language to ID_TEN_KH1.
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, EZConst.ID_TEN_KH));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, EZConst.ID_TEN_KH1));

			//Tao cac cot noi te
			object[][] col = new object[10][] {
new object[] {
EZConst.ID_STT,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.EX_Ordinal, true),    EZConst.REPORT_FORMAT_INTEGER_0, null
},
new object[] {
EZConst.ID_TK,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.CustomerID, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Description, true),    EZConst.REPORT_FORMAT_INTEGER_0, null
},
new object[] {
EZConst.ID_MA_KH,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.CustomerID, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.EN_CustomerShortName, true),    EZConst.REPORT_FORMAT_TEXT, null
},
new object[] {
EZConst.ID_TEN_KH,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.CustomerName, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.EN_CustomerShortNameEx, true),    EZConst.REPORT_FORMAT_TEXT, null
},
new object[] {
EZConst.ID_TEN_KH1,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.CustomerName, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Ex_ForeignLanguageName, true),    EZConst.REPORT_FORMAT_TEXT, null
},
new object[] {
EZConst.ID_DIA_CHI,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.EX_Address, true),    EZConst.REPORT_FORMAT_TEXT, null
},
new object[] {
EZConst.ID_TT_NO,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.Opening, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Debit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.LocalAmount,
},
new object[] {
EZConst.ID_TT_CO,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.Opening, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Credit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.LocalAmount,
},
new object[] {
EZConst.ID_BT_NO,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.NormalVoucher, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Debit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.LocalAmount,
},
new object[] {
EZConst.ID_BT_CO,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.NormalVoucher, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Credit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.LocalAmount,
}
};//EndCols
			// The local layout has six descriptive columns and then four amount columns: opening
			// debit, opening credit, normal-voucher debit and normal-voucher credit. The amount
			// columns use the plain fields and the LocalAmount format.
			LocalColNames = col;

			// The first six rows match the local layout. The four amount rows switch to the _NT
			// fields and the ForeignAmount format but keep the same headers.
			object[][] col1 = new object[10][] {
new object[] {
EZConst.ID_STT,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.EX_Ordinal, true),    EZConst.REPORT_FORMAT_INTEGER_0, null
},
new object[] {
EZConst.ID_TK,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.CustomerID, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Description, true),    EZConst.REPORT_FORMAT_INTEGER_0, null
},
new object[] {
EZConst.ID_MA_KH,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.CustomerID, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.EN_CustomerShortName, true),    EZConst.REPORT_FORMAT_TEXT, null
},
new object[] {
EZConst.ID_TEN_KH,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.CustomerName, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.EN_CustomerShortNameEx, true),    EZConst.REPORT_FORMAT_TEXT, null
},
new object[] {
EZConst.ID_TEN_KH1,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.CustomerName, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Ex_ForeignLanguageName, true),    EZConst.REPORT_FORMAT_TEXT, null
},
new object[] {
EZConst.ID_DIA_CHI,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.EX_Address, true),    EZConst.REPORT_FORMAT_TEXT, null
},
new object[] {
EZConst.ID_TT_NO_NT,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.Opening, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Debit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.ForeignAmount,
},
new object[] {
EZConst.ID_TT_CO_NT,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.Opening, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Credit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.ForeignAmount,
},
new object[] {
EZConst.ID_BT_NO_NT,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.NormalVoucher, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Debit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.ForeignAmount,
},
new object[] {
EZConst.ID_BT_CO_NT,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.NormalVoucher, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Credit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.ForeignAmount,
}
};//EndCols
			ForeignColNames = col1;

			// Holds 14 rows: the six shared columns, the four local amounts and the four _NT
			// amounts. The local amount headers start with EZInstance.DefaultCurrency and the
			// foreign ones with the Ex_ForeignCurrency string, so the two sets can be told apart.
			// For example, the local opening debit header reads "<DefaultCurrency> - <Opening> -
			// <Debit>".
			object[][] col2 = new object[14][] {
new object[] {
EZConst.ID_STT,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.EX_Ordinal, true),    EZConst.REPORT_FORMAT_INTEGER_0, null
},
new object[] {
EZConst.ID_TK,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.CustomerID, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Description, true),    EZConst.REPORT_FORMAT_INTEGER_0, null
},
new object[] {
EZConst.ID_MA_KH,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.CustomerID, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.EN_CustomerShortName, true),    EZConst.REPORT_FORMAT_TEXT, null
},
new object[] {
EZConst.ID_TEN_KH,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.CustomerName, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.EN_CustomerShortNameEx, true),    EZConst.REPORT_FORMAT_TEXT, null
},
new object[] {
EZConst.ID_TEN_KH1,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.CustomerName, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Ex_ForeignLanguageName, true),    EZConst.REPORT_FORMAT_TEXT, null
},
new object[] {
EZConst.ID_DIA_CHI,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.EX_Address, true),    EZConst.REPORT_FORMAT_TEXT, null
},
new object[] {
EZConst.ID_TT_NO,   EZInstance.DefaultCurrency + " - " +EZInstance.GetTextString((int) EZInstance.TextStringEnum.Opening, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Debit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.LocalAmount,
},
new object[] {
EZConst.ID_TT_CO,   EZInstance.DefaultCurrency + " - " +EZInstance.GetTextString((int) EZInstance.TextStringEnum.Opening, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Credit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.LocalAmount,
},
new object[] {
EZConst.ID_BT_NO,   EZInstance.DefaultCurrency + " - " +EZInstance.GetTextString((int) EZInstance.TextStringEnum.NormalVoucher, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Debit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.LocalAmount,
},
new object[] {
EZConst.ID_BT_CO,   EZInstance.DefaultCurrency + " - " +EZInstance.GetTextString((int) EZInstance.TextStringEnum.NormalVoucher, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Credit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.LocalAmount,
},
new object[] {
EZConst.ID_TT_NO_NT,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.Ex_ForeignCurrency, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Opening, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Debit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.ForeignAmount,
},
new object[] {
EZConst.ID_TT_CO_NT,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.Ex_ForeignCurrency, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Opening, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Credit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.ForeignAmount,
},
new object[] {
EZConst.ID_BT_NO_NT,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.Ex_ForeignCurrency, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.NormalVoucher, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Debit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.ForeignAmount,
},
new object[] {
EZConst.ID_BT_CO_NT,   EZInstance.GetTextString((int) EZInstance.TextStringEnum.Ex_ForeignCurrency, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.NormalVoucher, false) +" - "+ EZInstance.GetTextString((int) EZInstance.TextStringEnum.Credit, true),    EZConst.REPORT_FORMAT_INTEGER_2, EZInstance.TextNumericFormat.ForeignAmount,
}
};//EndCols
			BothCurrColNames = col2;

			// Called only after all three layouts are assigned.
			base.OnGenerateColumns();
		}//OnGenerateColumns
		#endregion "Su kien cua form"

		#region "Su kien cua report"
		/// <summary>
		/// Builds the date line and the data table from the current filter values, then calls the
		/// base method.
		/// </summary>
		protected override void OnMakeReport()
		{
			// These casts throw unless both date boxes hold DateTime values, and they do so before
			// any data is fetched. Writing to EZInstance changes the working dates for every later
			// form that reads them.
			EZInstance.StartWorkingDate = (DateTime)txtNgay_Ct1.Value;
			EZInstance.EndWorkingDate = (DateTime)txtNgay_Ct2.Value;
			// The line is built as the from-label, four spaces, the start date, four spaces, the
			// to-label, four spaces and the end date, with each date formatted by
			// REPORT_FORMAT_DATE. OnSendParameters reads this field later.
			DateTimeString = EZInstance.GetReportString((int)EZInstance.TextStringEnum.DateFrom) +"    "+ string.Format(EZConst.REPORT_FORMAT_DATE, txtNgay_Ct1.Value) +"    "+ EZInstance.GetReportString((int)EZInstance.TextStringEnum.Ex_DateTo) +"    "+ string.Format(EZConst.REPORT_FORMAT_DATE, txtNgay_Ct2.Value);
			// A new ReportDataAccess instance is created for each run.
			NorvaVel.ReportDataAccess obj = new NorvaVel.ReportDataAccess();
			// The argument order must match KCT04_Get's parameter list. Empty optional codes are
			// passed unchanged, and the subsidiaries and language come from shared EZInstance
			// state. LocalTable is set before the base call runs.
			LocalTable = obj.KCT04_Get(EZInstance.Subsidiaries, txtNgay_Ct1.Value, txtNgay_Ct2.Value, txtTk.Value, txtMa_Bp.Value, txtMa_Hd.Value, txtMa_Nh_Dt.Value, txtMa_Dt.Value, txtRound.Value, EZInstance.DefLanguage, CurrencyIndex);

			base.OnMakeReport();
		}//OnMakeReport

		/// <summary>
		/// Copies DateTimeString, so OnMakeReport must have run first. Each filter parameter is
		/// empty when its code is empty. Otherwise it reads label, space, merged name, then the
		/// code in parentheses. For example, account code 131 gives "&lt;AccountID label&gt;
		/// &lt;merged name&gt; (131)". The merged name comes from passing the displayed name and
		/// the box's second name field to MergeReportString. Calling ToString on Value needs each
		/// Value to be non-null.
		/// </summary>
		protected override void OnSendParameters()
		{
			//Thong bao ngay thang
			StimulReport[EZConst.REPORT_KEY_DATE] = DateTimeString;
			//Tham so bao cao
			StimulReport["TK"] = string.IsNullOrEmpty(txtTk.Value.ToString()) ? string.Empty : EZInstance.GetReportString((int)EZInstance.TextStringEnum.AccountID) +" "+ EZInstance.MergeReportString(txtDien_Giai.Value, txtTk.GetFieldData(EZConst.ID_DIEN_GIAI1)) +" ("+ txtTk.Value +")";
			StimulReport["Ma_Bp"] = string.IsNullOrEmpty(txtMa_Bp.Value.ToString()) ? string.Empty : EZInstance.GetReportString((int)EZInstance.TextStringEnum.Contract) +" "+ EZInstance.MergeReportString(txtTen_Bp.Value, txtMa_Bp.GetFieldData(EZConst.ID_TEN_BP1)) +" ("+ txtMa_Bp.Value +")";
			StimulReport["Ma_Hd"] = string.IsNullOrEmpty(txtMa_Hd.Value.ToString()) ? string.Empty : EZInstance.GetReportString((int)EZInstance.TextStringEnum.Ex_CustomerName) +" "+ EZInstance.MergeReportString(txtTen_Hd.Value, txtMa_Hd.GetFieldData(EZConst.ID_TEN_HD1)) +" ("+ txtMa_Hd.Value +")";
			StimulReport["Ma_Nh_Dt"] = string.IsNullOrEmpty(txtMa_Nh_Dt.Value.ToString()) ? string.Empty : EZInstance.GetReportString((int)EZInstance.TextStringEnum.CustomerGroup) +" "+ EZInstance.MergeReportString(txtTen_Nh_Dt.Value, txtMa_Nh_Dt.GetFieldData(EZConst.ID_TEN_NH_DTUONG1)) +" ("+ txtMa_Nh_Dt.Value +")";
			// Follows the same empty-or-caption rule, using the object code, its caption box and
			// the Subsidiary label.
			StimulReport["Ma_Dt"] = string.IsNullOrEmpty(txtMa_Dt.Value.ToString()) ? string.Empty : EZInstance.GetReportString((int)EZInstance.TextStringEnum.Subsidiary) +" "+ EZInstance.MergeReportString(txtTen_Dt.Value, txtMa_Dt.GetFieldData(EZConst.ID_TEN_DTUONG1)) +" ("+ txtMa_Dt.Value +")";
		}//OnSendParameters
		#endregion "Su kien cua report"
	}//EndClass
}//EndNameSpace
