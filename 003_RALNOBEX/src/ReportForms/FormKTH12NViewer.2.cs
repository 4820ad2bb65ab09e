/*
 * A report viewer form that collects a date range and five optional lookup codes, runs the report
 * query through ReportDataAccess.KTH11_Get and shows the result in the inherited grid and report.
 * Either constructor first calls CallForm_Initial to build the filter controls. The parameterless
 * constructor fills defaults from EZInstance's working dates. The parameterised constructor fills
 * every filter and calls OnMakeReport at once. OnMakeReport writes the chosen dates back to
 * EZInstance, builds DateTimeString and LocalTable, then hands over to the base class.
 * OnGenerateColumns, OnShowDetail and OnSendParameters are overrides that read the same filter
 * controls.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Extends FormReportViewer with the filter panel and report hooks for this report. The grid,
	/// ReportContainer, the report object, CurrencyIndex, LocalTable, DateTimeString and the column
	/// arrays all come from the base class.
	/// </summary>
	public class FormKTH12NViewer : RALNOBEX.Controls.FormReportViewer
	{
		/// <summary>
		/// Component container released in Dispose when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer mobjComponents;
		/// <summary>
		/// Read-only name box beside txtItemCode; txtItemCode writes its STOCK_MASTER lookup text
		/// into it through TextDisplay.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtItemName;
		/// <summary>
		/// Item lookup against STOCK_MASTER; its Value is passed to KTH11_Get and fills the
		/// pcPackageID caption.
		/// </summary>
		private RALNOBEX.Controls.TextSearch txtItemCode;
		private RALNOBEX.Controls.LabelControl lblItemCode;
		/// <summary>
		/// Name box on the object group row, at y 142; it is the TextDisplay of txtObjectBarCode.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtObjectCodeName;
		/// <summary>
		/// Name box on the object code row, at y 174; it is the TextDisplay of txtObjectCode.
		/// </summary>
		private RALNOBEX.Controls.TextControl txtObjectBarCodeName;
		private RALNOBEX.Controls.TextSearch txtObjectBarCode;
		private RALNOBEX.Controls.LabelControl lblObjectBarCode;
		private RALNOBEX.Controls.TextSearch txtObjectCode;
		private RALNOBEX.Controls.LabelControl lblObjectCode;
		/// <summary>
		/// Both date boxes are unboxed to DateTime in OnMakeReport, so each must hold a DateTime
		/// value by the time a report is made.
		/// </summary>
		private RALNOBEX.Controls.TextDate txtEndDate;
		private RALNOBEX.Controls.LabelControl lblStartDate;
		private RALNOBEX.Controls.TextDate txtStartDate;
		private RALNOBEX.Controls.LabelControl lblEndDate;
		private RALNOBEX.Controls.TextControl txtContractName;
		private RALNOBEX.Controls.TextControl txtReferenceName;
		/// <summary>
		/// Lookup against the CONTRACT table; its Value feeds KTH11_Get and the pcUnit caption.
		/// </summary>
		private RALNOBEX.Controls.TextSearch txtContractCode;
		private RALNOBEX.Controls.LabelControl lblContractCode;
		/// <summary>
		/// Lookup against the REFERENCE table; its Value feeds KTH11_Get and the pcLocation
		/// caption.
		/// </summary>
		private RALNOBEX.Controls.TextSearch txtReference;
		private RALNOBEX.Controls.LabelControl lblReference;

		#region ----- Nhom nhap lieu cua bao cao ------
		/// <summary>
		/// Opens the form with no item filter and the date range taken from EZInstance's shared
		/// working dates. The report is not made here.
		/// </summary>
		public FormKTH12NViewer()
		{
			// Must run first: every control field is still null until CallForm_Initial creates it.
			CallForm_Initial();

			// Get default input values
			txtItemCode.Value = string.Empty;
			// Refreshes the read-only name box from the lookup's SELLER_NAME_LOCAL field after the
			// code is cleared, so it matches the empty code.
			txtItemName.Value = txtItemCode.GetFieldData("SELLER_NAME_LOCAL");

			// These shared dates are the ones OnMakeReport writes back, so a new form opened this
			// way starts with the last range used to make a report.
			txtStartDate.Value = RALNOBEX.EZInstance.StartWorkingDate;
			txtEndDate.Value = RALNOBEX.EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Opens the form with all filters pre-set and makes the report immediately. The objects
		/// are assigned to the controls as they come, with no checks here. The two date objects
		/// must be DateTime values, because OnMakeReport casts them.
		/// </summary>
		public FormKTH12NViewer(object pd_Ngay_Ct1,
								object pd_Ngay_Ct2,
								object ps_Tk, 
								object ps_Ma_Bp, 
								object ps_Ma_Hd,
								object ps_Ma_Nh_Dt,
								object ps_Ma_Dt,
								int pi_Loai_Tte)
		{

			CallForm_Initial();

			// Set before OnMakeReport, which passes CurrencyIndex on to KTH11_Get.
			this.CurrencyIndex = pi_Loai_Tte;

			txtStartDate.Value = pd_Ngay_Ct1;
			txtEndDate.Value = pd_Ngay_Ct2;

			// Parameter-to-control mapping: ps_Tk goes to the item code, ps_Ma_Bp to the contract
			// code, ps_Ma_Hd to the reference, ps_Ma_Nh_Dt to the object group code, and ps_Ma_Dt
			// to the object code.
			txtItemCode.Value = ps_Tk;
			txtContractCode.Value= ps_Ma_Bp;
			txtReference.Value = ps_Ma_Hd;
			txtObjectBarCode.Value = ps_Ma_Nh_Dt; 
			txtObjectCode.Value = ps_Ma_Dt;

			// Name boxes are filled explicitly from each lookup's display field once all codes are
			// in place. The pairing follows the TextDisplay links set in CallForm_Initial:
			// txtObjectCodeName shows the object group name and txtObjectBarCodeName shows the
			// object name.
			txtItemName.Value = txtItemCode.GetFieldData("SELLER_NAME_LOCAL");
			txtContractName.Value = txtContractCode.GetFieldData("CONTRACT_NAME");
			txtReferenceName.Value = txtReference.GetFieldData("SELLER_NAME");
			txtObjectCodeName.Value = txtObjectBarCode.GetFieldData("OBJECT_BARCODE_NAME");
			txtObjectBarCodeName.Value = txtObjectCode.GetFieldData("OBJECT_NAME"); 

			// Runs the query with the values set above; the form's date range and filters are in
			// place before this call.
			this.OnMakeReport();
		}
		#endregion 

		#region ----- Giai phong bo nho ------
		/// <summary>
		/// With disposing true, the call came from Dispose(), so the owned component container is
		/// released. The base class is disposed in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (mobjComponents != null)
				{
					mobjComponents.Dispose();
				}
			}

			// Runs on both paths so the inherited viewer releases its own resources.
			base.Dispose(disposing);
		}
		#endregion

		#region ----- Cac ham thiet lap giao dien ------
		/// <summary>
		/// Creates all filter controls, places them in the top panel of ReportContainer, sets their
		/// lookup links and registers the zero-balance row style. The constructors overwrite the
		/// initial values loaded here from resources.
		/// </summary>
		private void CallForm_Initial()
		{
			// Supplies the initial Value of each control through GetObject calls further down.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH11CViewer));
			// Style rule for grid rows, configured and added to DynamicFontColors at the end of
			// this method.
			PublicClass.DynamicFontColorClass oDynamicColor = new PublicClass.DynamicFontColorClass();

			this.txtItemName = new RALNOBEX.Controls.TextControl();
			this.txtItemCode = new RALNOBEX.Controls.TextSearch();
			this.lblItemCode = new RALNOBEX.Controls.LabelControl();
			this.txtObjectBarCodeName = new RALNOBEX.Controls.TextControl();
			this.txtObjectCode = new RALNOBEX.Controls.TextSearch();
			this.lblObjectCode = new RALNOBEX.Controls.LabelControl();
			this.lblObjectBarCode = new RALNOBEX.Controls.LabelControl();
			this.txtObjectBarCode = new RALNOBEX.Controls.TextSearch();
			this.txtObjectCodeName = new RALNOBEX.Controls.TextControl();
			this.txtEndDate = new RALNOBEX.Controls.TextDate();
			this.lblStartDate = new RALNOBEX.Controls.LabelControl();
			this.txtStartDate = new RALNOBEX.Controls.TextDate();
			this.lblEndDate = new RALNOBEX.Controls.LabelControl();
			this.txtContractName = new RALNOBEX.Controls.TextControl();
			this.txtReferenceName = new RALNOBEX.Controls.TextControl();
			this.txtContractCode = new RALNOBEX.Controls.TextSearch();
			this.lblContractCode = new RALNOBEX.Controls.LabelControl();
			this.txtReference = new RALNOBEX.Controls.TextSearch();
			this.lblReference = new RALNOBEX.Controls.LabelControl();
			// Layout is suspended on the panel, the container and the form while controls are
			// added and sized. The matching ResumeLayout and PerformLayout calls at the end apply
			// it in one pass.
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.txtContractName);
			// All nineteen controls go into the top panel. Their positions below are relative to
			// that panel.
			this.ReportContainer.Panel1.Controls.Add(this.txtReferenceName);
			this.ReportContainer.Panel1.Controls.Add(this.txtContractCode);
			this.ReportContainer.Panel1.Controls.Add(this.lblContractCode);
			this.ReportContainer.Panel1.Controls.Add(this.txtReference);
			this.ReportContainer.Panel1.Controls.Add(this.lblReference);
			this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
			this.ReportContainer.Panel1.Controls.Add(this.lblStartDate);
			this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
			this.ReportContainer.Panel1.Controls.Add(this.lblEndDate);
			this.ReportContainer.Panel1.Controls.Add(this.txtObjectCodeName);
			this.ReportContainer.Panel1.Controls.Add(this.txtObjectBarCodeName);
			this.ReportContainer.Panel1.Controls.Add(this.txtObjectBarCode);
			this.ReportContainer.Panel1.Controls.Add(this.lblObjectBarCode);
			this.ReportContainer.Panel1.Controls.Add(this.txtObjectCode);
			this.ReportContainer.Panel1.Controls.Add(this.lblObjectCode);
			this.ReportContainer.Panel1.Controls.Add(this.txtItemName);
			this.ReportContainer.Panel1.Controls.Add(this.txtItemCode);
			this.ReportContainer.Panel1.Controls.Add(this.lblItemCode);
			// Layout rows inside the 200-pixel top pane: dates at y 10, item at 42, contract at
			// 74, reference at 106, object group at 138 and object code at 170. Codes sit at x 123
			// and names at x 229.
			this.ReportContainer.SplitterDistance = 200;
			// 
			// txtItemName
			// 
			this.txtItemName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			// Name boxes are disabled, borderless and coloured like the background so they read as
			// labels. DisabledForeColor keeps their text blue while disabled.
			this.txtItemName.BackColor = System.Drawing.SystemColors.Control;
			this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtItemName.CheckTextSearched = false;
			this.txtItemName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtItemName.Enabled = false;
			this.txtItemName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtItemName.ForeColor = System.Drawing.Color.Blue;
			this.txtItemName.Location = new System.Drawing.Point(229, 46);
			this.txtItemName.Name = "txtItemName";
			this.txtItemName.OldValue = null;
			// Anchored left and right, so the 458-pixel name column stretches when the form is
			// widened.
			this.txtItemName.Size = new System.Drawing.Size(458, 13);
			this.txtItemName.TabIndex = 1;
			this.txtItemName.Value = ((object)(resources.GetObject("txtItemName.Value")));
			// 
			// txtItemCode
			// 
			this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			// Codes are upper-cased as typed and capped at 32 characters.
			this.txtItemCode.CheckTextSearched = false;
			this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
			// The STOCK_MASTER column whose text is pushed into TextDisplay. The constructors use
			// the same field name with GetFieldData.
			this.txtItemCode.FieldDisplay = "SELLER_NAME_LOCAL";
			this.txtItemCode.FieldName = "";
			this.txtItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			// Unlike the other four lookups, EmptyIsValid is not set on this one.
			this.txtItemCode.FoundIsValid = true;
			this.txtItemCode.Location = new System.Drawing.Point(123, 42);
			this.txtItemCode.MaxLength = 32;
			this.txtItemCode.Name = "txtItemCode";
			this.txtItemCode.OldValue = null;
			this.txtItemCode.Size = new System.Drawing.Size(100, 20);
			this.txtItemCode.TabIndex = 2;
			this.txtItemCode.TableName = "STOCK_MASTER";
			// Links this lookup to its name box; the other four TextSearch controls are linked the
			// same way to their own TextControl.
			this.txtItemCode.TextDisplay = this.txtItemName;
			this.txtItemCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			// UserTextLength and UserTrimMode take their rules from EZInstance settings shared by
			// all five lookups.
			this.txtItemCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtItemCode.Value = ((object)(resources.GetObject("txtItemCode.Value")));
			// 
			// lblItemCode
			// 
			this.lblItemCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblItemCode.Location = new System.Drawing.Point(12, 38);
			this.lblItemCode.Name = "lblItemCode";
			this.lblItemCode.Size = new System.Drawing.Size(100, 28);
			this.lblItemCode.TabIndex = 87;
			this.lblItemCode.Text = "Mã hàng";
			this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// TextStringID 416 is also the caption id that OnSendParameters uses for the item
			// filter line.
			this.lblItemCode.TextStringID = 416;
			// 
			// txtObjectBarCodeName
			// 
			this.txtObjectBarCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.txtObjectBarCodeName.BackColor = System.Drawing.SystemColors.Control;
			this.txtObjectBarCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtObjectBarCodeName.CheckTextSearched = false;
			this.txtObjectBarCodeName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtObjectBarCodeName.Enabled = false;
			this.txtObjectBarCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtObjectBarCodeName.ForeColor = System.Drawing.Color.Blue;
			this.txtObjectBarCodeName.Location = new System.Drawing.Point(229, 174);
			this.txtObjectBarCodeName.Name = "txtObjectBarCodeName";
			this.txtObjectBarCodeName.OldValue = null;
			this.txtObjectBarCodeName.Size = new System.Drawing.Size(458, 13);
			this.txtObjectBarCodeName.TabIndex = 3;
			this.txtObjectBarCodeName.Value = ((object)(resources.GetObject("txtObjectBarCodeName.Value")));
			// 
			// txtObjectCode
			// 
			this.txtObjectCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtObjectCode.CheckTextSearched = false;
			this.txtObjectCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtObjectCode.EmptyIsValid = true;
			this.txtObjectCode.FieldDisplay = "OBJECT_NAME";
			this.txtObjectCode.FieldName = "";
			this.txtObjectCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtObjectCode.FoundIsValid = true;
			this.txtObjectCode.Location = new System.Drawing.Point(123, 170);
			this.txtObjectCode.MaxLength = 32;
			this.txtObjectCode.Name = "txtObjectCode";
			this.txtObjectCode.OldValue = null;
			this.txtObjectCode.Size = new System.Drawing.Size(100, 20);
			this.txtObjectCode.TabIndex = 6;
			this.txtObjectCode.TableName = "OBJECT";
			// The object code lookup writes into txtObjectBarCodeName, the name box placed on its
			// own row at y 174.
			this.txtObjectCode.TextDisplay = this.txtObjectBarCodeName;
			this.txtObjectCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtObjectCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtObjectCode.Value = ((object)(resources.GetObject("txtObjectCode.Value")));
			// 
			// lblObjectCode
			// 
			this.lblObjectCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblObjectCode.Location = new System.Drawing.Point(12, 166);
			this.lblObjectCode.Name = "lblObjectCode";
			this.lblObjectCode.Size = new System.Drawing.Size(100, 28);
			this.lblObjectCode.TabIndex = 94;
			this.lblObjectCode.Text = "Mã đối tượng";
			this.lblObjectCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// Caption id 325 is reused by OnSendParameters for the pcObjectID line.
			this.lblObjectCode.TextStringID = 325;
			// 
			// lblObjectBarCode
			// 
			this.lblObjectBarCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblObjectBarCode.Location = new System.Drawing.Point(12, 134);
			this.lblObjectBarCode.Name = "lblObjectBarCode";
			this.lblObjectBarCode.Size = new System.Drawing.Size(100, 28);
			this.lblObjectBarCode.TabIndex = 94;
			this.lblObjectBarCode.Text = "Nhóm đối tượng";
			this.lblObjectBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// Caption id 1040 is reused for the pcObjectBarCode line.
			this.lblObjectBarCode.TextStringID = 1040;
			// 
			// txtObjectBarCode
			// 
			this.txtObjectBarCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtObjectBarCode.CheckTextSearched = false;
			this.txtObjectBarCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtObjectBarCode.EmptyIsValid = true;
			this.txtObjectBarCode.FieldDisplay = "OBJECT_BARCODE_NAME";
			this.txtObjectBarCode.FieldName = "";
			this.txtObjectBarCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtObjectBarCode.FoundIsValid = true;
			this.txtObjectBarCode.Location = new System.Drawing.Point(123, 138);
			this.txtObjectBarCode.MaxLength = 32;
			this.txtObjectBarCode.Name = "txtObjectBarCode";
			this.txtObjectBarCode.OldValue = null;
			this.txtObjectBarCode.Size = new System.Drawing.Size(100, 20);
			this.txtObjectBarCode.TabIndex = 5;
			this.txtObjectBarCode.TableName = "OBJECT_BARCODE";
			// The object group lookup writes into txtObjectCodeName, the name box on its own row
			// at y 142.
			this.txtObjectBarCode.TextDisplay = this.txtObjectCodeName;
			this.txtObjectBarCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtObjectBarCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtObjectBarCode.Value = ((object)(resources.GetObject("txtObjectBarCode.Value")));
			// 
			// txtObjectCodeName
			// 
			this.txtObjectCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.txtObjectCodeName.BackColor = System.Drawing.SystemColors.Control;
			this.txtObjectCodeName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtObjectCodeName.CheckTextSearched = false;
			this.txtObjectCodeName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtObjectCodeName.Enabled = false;
			this.txtObjectCodeName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtObjectCodeName.ForeColor = System.Drawing.Color.Blue;
			this.txtObjectCodeName.Location = new System.Drawing.Point(229, 142);
			this.txtObjectCodeName.Name = "txtObjectCodeName";
			this.txtObjectCodeName.OldValue = null;
			this.txtObjectCodeName.Size = new System.Drawing.Size(458, 13);
			this.txtObjectCodeName.TabIndex = 5;
			this.txtObjectCodeName.Value = ((object)(resources.GetObject("txtObjectCodeName.Value")));
			// 
			// txtEndDate
			// 
			this.txtEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtEndDate.Location = new System.Drawing.Point(351, 10);
			// Mask of two digits, two digits, then four digits, typed in overwrite mode.
			// DateTimeFormat Date makes the control work with whole dates.
			this.txtEndDate.Mask = "##/##/####";
			this.txtEndDate.Name = "txtEndDate";
			this.txtEndDate.OldValue = null;
			this.txtEndDate.Size = new System.Drawing.Size(100, 20);
			this.txtEndDate.TabIndex = 1;
			this.txtEndDate.Value = ((object)(resources.GetObject("txtEndDate.Value")));
			// 
			// lblStartDate
			// 
			this.lblStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblStartDate.Location = new System.Drawing.Point(245, 6);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(100, 28);
			this.lblStartDate.TabIndex = 97;
			this.lblStartDate.Text = "Đến ngày";
			this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// Ids 272 and 273 name the two date captions. 273 is also the first part of the
			// printed date range in OnMakeReport.
			this.lblStartDate.TextStringID = 272;
			// 
			// txtStartDate
			// 
			this.txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtStartDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtStartDate.Location = new System.Drawing.Point(123, 10);
			this.txtStartDate.Mask = "##/##/####";
			this.txtStartDate.Name = "txtStartDate";
			this.txtStartDate.OldValue = null;
			this.txtStartDate.Size = new System.Drawing.Size(100, 20);
			this.txtStartDate.TabIndex = 0;
			this.txtStartDate.Value = ((object)(resources.GetObject("txtStartDate.Value")));
			// 
			// lblEndDate
			// 
			this.lblEndDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblEndDate.Location = new System.Drawing.Point(12, 6);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(100, 28);
			this.lblEndDate.TabIndex = 98;
			this.lblEndDate.Text = "Từ ngày";
			this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEndDate.TextStringID = 273;
			// 
			// txtContractName
			// 
			this.txtContractName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.txtContractName.BackColor = System.Drawing.SystemColors.Control;
			this.txtContractName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtContractName.CheckTextSearched = false;
			this.txtContractName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtContractName.Enabled = false;
			this.txtContractName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtContractName.ForeColor = System.Drawing.Color.Blue;
			this.txtContractName.Location = new System.Drawing.Point(229, 78);
			this.txtContractName.Name = "txtContractName";
			this.txtContractName.OldValue = null;
			this.txtContractName.Size = new System.Drawing.Size(458, 13);
			this.txtContractName.TabIndex = 102;
			this.txtContractName.Value = ((object)(resources.GetObject("txtContractName.Value")));
			// 
			// txtReferenceName
			// 
			this.txtReferenceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.txtReferenceName.BackColor = System.Drawing.SystemColors.Control;
			this.txtReferenceName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtReferenceName.CheckTextSearched = false;
			this.txtReferenceName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtReferenceName.Enabled = false;
			this.txtReferenceName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtReferenceName.ForeColor = System.Drawing.Color.Blue;
			this.txtReferenceName.Location = new System.Drawing.Point(229, 110);
			this.txtReferenceName.Name = "txtReferenceName";
			this.txtReferenceName.OldValue = null;
			this.txtReferenceName.Size = new System.Drawing.Size(458, 13);
			this.txtReferenceName.TabIndex = 101;
			this.txtReferenceName.Value = ((object)(resources.GetObject("txtReferenceName.Value")));
			// 
			// txtContractCode
			// 
			this.txtContractCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtContractCode.CheckTextSearched = false;
			this.txtContractCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtContractCode.EmptyIsValid = true;
			this.txtContractCode.FieldDisplay = "CONTRACT_NAME";
			this.txtContractCode.FieldName = "";
			this.txtContractCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtContractCode.FoundIsValid = true;
			this.txtContractCode.Location = new System.Drawing.Point(123, 74);
			this.txtContractCode.MaxLength = 32;
			this.txtContractCode.Name = "txtContractCode";
			this.txtContractCode.OldValue = null;
			this.txtContractCode.Size = new System.Drawing.Size(100, 20);
			this.txtContractCode.TabIndex = 3;
			// Lookup table for this box; the result column shown is CONTRACT_NAME.
			this.txtContractCode.TableName = "CONTRACT";
			this.txtContractCode.TextDisplay = this.txtContractName;
			this.txtContractCode.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtContractCode.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtContractCode.Value = ((object)(resources.GetObject("txtContractCode.Value")));
			// 
			// lblContractCode
			// 
			this.lblContractCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblContractCode.Location = new System.Drawing.Point(12, 70);
			this.lblContractCode.Name = "lblContractCode";
			this.lblContractCode.Size = new System.Drawing.Size(100, 28);
			this.lblContractCode.TabIndex = 104;
			this.lblContractCode.Text = "Mã bộ phận";
			this.lblContractCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblContractCode.TextStringID = 323;
			// 
			// txtReference
			// 
			this.txtReference.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtReference.CheckTextSearched = false;
			this.txtReference.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtReference.EmptyIsValid = true;
			// Shows SELLER_NAME from REFERENCE. OnSendParameters reads SELLER_NAME_FOREIGN from
			// this lookup instead of FieldDisplay.
			this.txtReference.FieldDisplay = "SELLER_NAME";
			this.txtReference.FieldName = "";
			this.txtReference.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.txtReference.FoundIsValid = true;
			this.txtReference.Location = new System.Drawing.Point(123, 106);
			this.txtReference.MaxLength = 32;
			this.txtReference.Name = "txtReference";
			this.txtReference.OldValue = null;
			this.txtReference.Size = new System.Drawing.Size(100, 20);
			this.txtReference.TabIndex = 4;
			this.txtReference.TableName = "REFERENCE";
			this.txtReference.TextDisplay = this.txtReferenceName;
			this.txtReference.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
			this.txtReference.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
			this.txtReference.Value = ((object)(resources.GetObject("txtReference.Value")));
			// 
			// lblReference
			// 
			this.lblReference.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblReference.Location = new System.Drawing.Point(12, 102);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(100, 28);
			this.lblReference.TabIndex = 103;
			this.lblReference.Text = "Mã vụ việc";
			this.lblReference.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblReference.TextStringID = 324;
			// 
			// FormKTH12NViewer
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			// Style for rows matching the condition below: bold Tahoma 8.25, black text on white.
			// The condition names the BALANCE_AMOUNT column between ## markers and compares it
			// with zero.
			oDynamicColor.DynamicBackColor = System.Drawing.Color.White;
			oDynamicColor.DynamicFontColor = System.Drawing.Color.Black;
			oDynamicColor.DynamicFontColorCondition = "##BALANCE_AMOUNT## == 0";
			oDynamicColor.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			// Added to the base class list, so this rule applies alongside any rules the base
			// already holds.
			this.DynamicFontColors.Add(oDynamicColor);
			this.Name = "FormKTH12NViewer";
			// Ends the layout suspension in reverse order: panel, container, then form. The final
			// PerformLayout lays out everything added above.
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region ----- Cac ham xu ly tuong tac giua bao cao va nguoi dung ------
		/// <summary>
		/// Fills the inherited column definitions, then lets the base class build the grid. Each
		/// row is {column name, header text, input format, amount kind}. Headers join GetTextString
		/// captions with "-". Text columns use ClipMask with a null fourth entry; amount columns
		/// use NumericFormat with LocalAmount or ForeignAmount. There are three sets: LocalColNames
		/// with 13 columns, ForeignColNames with 13 columns using _FC and _VALUE_ names, and
		/// BothCurrColNames with 20 columns. In BothCurrColNames the six text columns are followed
		/// by the seven local amounts, headed with DefaultCurrency, then the seven foreign amounts,
		/// headed with caption 320. The arrays must be set before base.OnGenerateColumns runs.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			//
			// Local Language Columns:
			DynamicLanguageColumns.Clear();
			// The list is cleared before re-adding so repeated calls keep exactly two entries:
			// SELLER_NAME for the local interface language and SELLER_NAME_FOREIGN for the foreign
			// one.
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                RALNOBEX.EZInstance.InterfaceLanguageEnum.LocalLanguage, "SELLER_NAME"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(
                RALNOBEX.EZInstance.InterfaceLanguageEnum.ForeignLanguage, "SELLER_NAME_FOREIGN"));

			//
			// Local Currency Columns:
			LocalColNames = new object[][] {
												new object[] {"ITEM_CODE", EZInstance.GetTextString(324,false) + "-" + EZInstance.GetTextString(644,true),
															  TextInputFormat.ClipMask, null},
												new object[] {"SELLER_NAME",
																EZInstance.GetTextString(324,false) + "-" + 
																EZInstance.GetTextString(1184,false) + "-" + 
																EZInstance.GetTextString(622,true),
															  TextInputFormat.ClipMask, null},
												new object[] {"SELLER_NAME_FOREIGN", 
																EZInstance.GetTextString(324,false) + "-" + 
																EZInstance.GetTextString(1184,false) + "-" + 
																EZInstance.GetTextString(623,true),
															  TextInputFormat.ClipMask, null},
												new object[] {"CONTRACT_CODE",
															  EZInstance.GetTextString(325,false) + "-" + 
															  EZInstance.GetTextString(644,true),
															  TextInputFormat.ClipMask, null},
												new object[] {"OBJECT_NAME",
															  EZInstance.GetTextString(325,false) + "-" + 
															  EZInstance.GetTextString(1184,true),
															  TextInputFormat.ClipMask, null},
												new object[] {"REFERENCE_CODE",
															  EZInstance.GetTextString(325,false) + "-" + 
														   	  EZInstance.GetTextString(328,true),
															  TextInputFormat.ClipMask, null},
												new object[] {"DEBIT_OPEN",
															  EZInstance.GetTextString(968,false) + "-" + 
															  EZInstance.GetTextString(324,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.LocalAmount},
												new object[] {"DEBIT_AMOUNT",
															  EZInstance.GetTextString(968,false) + "-" + 
															  EZInstance.GetTextString(538,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.LocalAmount},
												new object[] {"CREDIT_AMOUNT",
															  EZInstance.GetTextString(968,false) + "-" + 
															  EZInstance.GetTextString(414,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.LocalAmount},
												new object[] {"BALANCE_AMOUNT",
															  EZInstance.GetTextString(552,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.LocalAmount},
												new object[] {"BALANCE_AMOUNT_1",
																EZInstance.GetTextString(464,false) + "-" + 
															    EZInstance.GetTextString(1923,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.LocalAmount},
												new object[] {"BALANCE_AMOUNT_2",
															  EZInstance.GetTextString(464,false) + "-" + 
															  EZInstance.GetTextString(1924,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.LocalAmount},
												new object[] {"BALANCE_AMOUNT_VALUE",
															  EZInstance.GetTextString(554,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.LocalAmount}
											 };

			//
			// Foreign Currency Columns:
			ForeignColNames = new object[][] {	new object[] {"ITEM_CODE", EZInstance.GetTextString(324,false) + "-" + EZInstance.GetTextString(644,true),
															  TextInputFormat.ClipMask, null},
												new object[] {"SELLER_NAME",
																EZInstance.GetTextString(324,false) + "-" + 
																EZInstance.GetTextString(1184,false) + "-" + 
																EZInstance.GetTextString(622,true),
															  TextInputFormat.ClipMask, null},
												new object[] {"SELLER_NAME_FOREIGN",
																EZInstance.GetTextString(324,false) + "-" + 
																EZInstance.GetTextString(1184,false) + "-" + 
																EZInstance.GetTextString(623,true),
															  TextInputFormat.ClipMask, null},
												new object[] {"CONTRACT_CODE",
																EZInstance.GetTextString(325,false) + "-" + 
															  	EZInstance.GetTextString(644,true),
															  TextInputFormat.ClipMask, null},
												new object[] {"OBJECT_NAME",
																EZInstance.GetTextString(325,false) + "-" + 
															    EZInstance.GetTextString(1184,true),
															  TextInputFormat.ClipMask, null},
												new object[] {"REFERENCE_CODE",
																EZInstance.GetTextString(325,false) + "-" + 
														   	    EZInstance.GetTextString(328,true),
															  TextInputFormat.ClipMask, null},
												new object[] {"DEBIT_OPEN_FC",
															  EZInstance.GetTextString(968,false) + "-" + EZInstance.GetTextString(324,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.ForeignAmount},
												new object[] {"DEBIT_AMOUNT_FC",
															  EZInstance.GetTextString(968,false) + "-" + EZInstance.GetTextString(538,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.ForeignAmount},
												new object[] {"CREDIT_AMOUNT_FC",
															  EZInstance.GetTextString(968,false) + "-" + EZInstance.GetTextString(414,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.ForeignAmount},
												new object[] {"BALANCE_AMOUNT_FC",
															  EZInstance.GetTextString(552,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.ForeignAmount},
												new object[] {"BALANCE_AMOUNT_VALUE_1",
																EZInstance.GetTextString(464,false) + "-" + EZInstance.GetTextString(1923,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.ForeignAmount},
												new object[] {"BALANCE_AMOUNT_VALUE_2",
																EZInstance.GetTextString(464,false) + "-"  + EZInstance.GetTextString(1924,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.ForeignAmount},
												new object[] {"BALANCE_AMOUNT_VALUE_FC",
															  EZInstance.GetTextString(554,true),
															  EZInstance.NumericFormat,
															  EZInstance.TextNumericFormat.ForeignAmount},
											 };

			//
			// Both Foreign & Local Currency:
			BothCurrColNames = new object[][] 
			{
				new object[] {"ITEM_CODE", 
								EZInstance.GetTextString(324,false) + "-" + 
								EZInstance.GetTextString(644,true),
							  TextInputFormat.ClipMask, null},
				new object[] {"SELLER_NAME",
								EZInstance.GetTextString(324,false) + "-" + 
								EZInstance.GetTextString(1184,false) + "-" + 
								EZInstance.GetTextString(622,true),
							  TextInputFormat.ClipMask, null},
				new object[] {"SELLER_NAME_FOREIGN",
								EZInstance.GetTextString(324,false) + "-" + 
								EZInstance.GetTextString(1184,false) + "-" + 
								EZInstance.GetTextString(623,true),
							  TextInputFormat.ClipMask, null},
				new object[] {"CONTRACT_CODE",
								EZInstance.GetTextString(325,false) + "-" + 
								EZInstance.GetTextString(644,true),
							  TextInputFormat.ClipMask, null},
				new object[] {"OBJECT_NAME",
								EZInstance.GetTextString(325,false) + "-" + 
								EZInstance.GetTextString(1184,true),
							  TextInputFormat.ClipMask, null},
				new object[] {"REFERENCE_CODE",
								EZInstance.GetTextString(325,false) + "-" + 
								EZInstance.GetTextString(328,true),
							  TextInputFormat.ClipMask, null},
				new object[] {"DEBIT_OPEN",
								EZInstance.DefaultCurrency + "-" + 
								EZInstance.GetTextString(968,false) + "-" + 
							    EZInstance.GetTextString(324,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"DEBIT_AMOUNT",
								EZInstance.DefaultCurrency + "-" + 
								EZInstance.GetTextString(968,false) + "-" + 
								EZInstance.GetTextString(538,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"CREDIT_AMOUNT",
								EZInstance.DefaultCurrency + "-" + 
								EZInstance.GetTextString(968,false) + "-" + 
								EZInstance.GetTextString(414,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"BALANCE_AMOUNT",
								EZInstance.DefaultCurrency + "-" + 
								EZInstance.GetTextString(552,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"BALANCE_AMOUNT_1",
								EZInstance.DefaultCurrency + "-" + 
								EZInstance.GetTextString(464,false) + "-" + 
								EZInstance.GetTextString(1923,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"BALANCE_AMOUNT_2",
								EZInstance.DefaultCurrency + "-" + 
								EZInstance.GetTextString(464,false) + "-" + 
								EZInstance.GetTextString(1924,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"BALANCE_AMOUNT_VALUE",
								EZInstance.DefaultCurrency + "-" + 
								EZInstance.GetTextString(554,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"DEBIT_OPEN_FC",
								EZInstance.GetTextString(320,false) + "-" + 
								EZInstance.GetTextString(968,false) + "-" + 
								EZInstance.GetTextString(324,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"DEBIT_AMOUNT_FC",
								EZInstance.GetTextString(320,false) + "-" + 
								EZInstance.GetTextString(968,false) + "-" + 
								EZInstance.GetTextString(538,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"CREDIT_AMOUNT_FC",
								EZInstance.GetTextString(320,false) + "-" + 
								EZInstance.GetTextString(968,false) + "-" + 
								EZInstance.GetTextString(414,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"BALANCE_AMOUNT_FC",
								EZInstance.GetTextString(320,false) + "-" + 
								EZInstance.GetTextString(552,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"BALANCE_AMOUNT_VALUE_1",
								EZInstance.GetTextString(320,false) + "-" + 
								EZInstance.GetTextString(464,false) + "-" + 
								EZInstance.GetTextString(1923,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"BALANCE_AMOUNT_VALUE_2",
								EZInstance.GetTextString(320,false) + "-" + 
								EZInstance.GetTextString(464,false) + "-" + 
								EZInstance.GetTextString(1924,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"BALANCE_AMOUNT_VALUE_FC",
								EZInstance.GetTextString(320,false) + "-" + 
								EZInstance.GetTextString(554,true),
							  EZInstance.NumericFormat,
							  EZInstance.TextNumericFormat.ForeignAmount},
			};

			//
			// Tao cac lai:
			base.OnGenerateColumns();
		}

		/// <summary>
		/// Makes the report. It saves the dates globally, builds the printed date line, fills
		/// LocalTable from KTH11_Get, and then calls the base to display it. The order matters
		/// because the base call works from LocalTable and DateTimeString.
		/// </summary>
		protected override void OnMakeReport()
		{
			// Unboxing casts: a null or non-DateTime Value throws here, before any query runs. The
			// stored dates are the defaults the parameterless constructor reads.
			EZInstance.StartWorkingDate = (DateTime)txtStartDate.Value;
			EZInstance.EndWorkingDate = (DateTime)txtEndDate.Value;

			//
			// Tao ngay hien thu tren bao cao:
			DateTimeString = EZInstance.GetReportString(273) + ": "
				+ string.Format("{0:MM/dd/yyyy}", txtStartDate.Value) + ": "
				+ EZInstance.GetReportString(1322) + ": "
				+ string.Format("{0:MM/dd/yyyy}", txtEndDate.Value);

			//
			// Tao bang ket qua:
			NorvaVel.ReportDataAccess oDataAccess = new NorvaVel.ReportDataAccess();
			// Passes the raw Value objects of all five lookups. Empty codes pass through
			// unchanged, and the meaning of an empty filter belongs to KTH11_Get. The
			// subsidiaries, numeric format, language and CurrencyIndex come from EZInstance and
			// the form.
			this.LocalTable = oDataAccess.KTH11_Get(
													EZInstance.Subsidiaries,
													txtStartDate.Value,
													txtEndDate.Value,
													EZInstance.NumericFormat,
													txtItemCode.Value,
													txtContractCode.Value,
													txtReference.Value,
													txtObjectBarCode.Value,
													txtObjectCode.Value,
													EZInstance.DefLanguage,
													this.CurrencyIndex);
			
			//
			// Hien thi:
			base.OnMakeReport();
		}

		/// <summary>
		/// Opens the detail report for the grid's current row in a new, modeless FormKCT04PTViewer.
		/// It carries over this form's dates, item code, contract code, object group, object code
		/// and CurrencyIndex, plus the row's ITEM_CODE.
		/// </summary>
		protected override void OnShowDetail()
		{
			// The current row is data-bound, so its DataBoundItem is a DataRowView whose Row gives
			// column access by name.
			DataRow oDataRow = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
			object oItemCode = oDataRow["ITEM_CODE"];
			// Stops without opening a form when the cell value is null.
			if (oItemCode == null) { return; }

			// The row's ITEM_CODE goes in fifth position, between txtContractCode.Value and
			// txtObjectBarCode.Value.
			FormKCT04PTViewer oForm = new FormKCT04PTViewer(txtStartDate.Value,txtEndDate.Value, 
															txtItemCode.Value,txtContractCode.Value,oItemCode,
															txtObjectBarCode.Value,txtObjectCode.Value,
															CurrencyIndex);
			// Title, report title and .mrt file are set before Show so the new form opens with
			// them.
			oForm.TitleText = EZInstance.GetTextString(1391);
			oForm.ReportTitle = EZInstance.GetReportString(1391);
			oForm.ReportFile = "ReportForms.KCT04PT.mrt";

			oForm.Show();
		}

		/// <summary>
		/// Fills the report's text parameters. pcDateRange comes from OnMakeReport. Each filter
		/// line is empty when its box is empty. Otherwise it reads "&lt;caption&gt;: &lt;merged
		/// names&gt; --&gt; &lt;code&gt; ". For example, item code A01 gives a pcPackageID line
		/// ending in " --&gt; A01 ".
		/// </summary>
		protected override void OnSendParameters()
		{
			//
			// Send custom parameters to report:
			this.StimulReport["pcDateRange"] = DateTimeString;
			
			// Value.ToString() is used for the emptiness test, so Value must be non-null here. The
			// caption uses id 416 and merges txtItemName with the lookup's FieldDisplay value.
			if (string.IsNullOrEmpty(txtItemCode.Value.ToString()))
				{ this.StimulReport["pcPackageID"] = string.Empty; }
			else
				{ this.StimulReport["pcPackageID"] = EZInstance.GetReportString(416) + ": " 
						+ EZInstance.MergeReportString(txtItemName.Value,txtItemCode.GetFieldData(txtItemCode.FieldDisplay))
						+ " --> " + txtItemCode.Value + " " ; }
			
			// Contract filter line, keyed pcUnit, caption 323, merging txtContractName with the
			// CONTRACT_NAME lookup value.
			if (string.IsNullOrEmpty(txtContractCode.Value.ToString()))
				{ this.StimulReport["pcUnit"] = string.Empty; }
			else
				{ this.StimulReport["pcUnit"] = EZInstance.GetReportString(323) + ": "
						+ EZInstance.MergeReportString(txtContractName.Value,txtContractCode.GetFieldData(txtContractCode.FieldDisplay))
						+ " --> " + txtContractCode.Value + " ";  }
			
			// Reference filter line, keyed pcLocation, caption 324. It merges txtReferenceName
			// with the lookup's SELLER_NAME_FOREIGN field rather than its FieldDisplay.
			if (string.IsNullOrEmpty(txtReference.Value.ToString()))
				{ this.StimulReport["pcLocation"] = string.Empty; }
			else
				{ this.StimulReport["pcLocation"] = EZInstance.GetReportString(324) + ": "
					+ EZInstance.MergeReportString(txtReferenceName.Value,txtReference.GetFieldData("SELLER_NAME_FOREIGN"))
					+ " --> " + txtReference.Value + " "; }
			
			// Object group line, keyed pcObjectBarCode, caption 1040. Its name comes from
			// txtObjectCodeName, the TextDisplay of txtObjectBarCode.
			if (string.IsNullOrEmpty(txtObjectBarCode.Value.ToString()))
				{ this.StimulReport["pcObjectBarCode"] = string.Empty; }
			else
				{ this.StimulReport["pcObjectBarCode"] = EZInstance.GetReportString(1040) + ": "
						+ EZInstance.MergeReportString(txtObjectCodeName.Value,txtObjectBarCode.GetFieldData(txtObjectBarCode.FieldDisplay))
						+ " --> " + txtObjectBarCode.Value    + " "; }

			// Object code line, keyed pcObjectID, caption 325. Its name comes from
			// txtObjectBarCodeName, the TextDisplay of txtObjectCode.
			if (string.IsNullOrEmpty(txtObjectCode.Value.ToString()))
				{ this.StimulReport["pcObjectID"] = string.Empty; }
			else
				{ this.StimulReport["pcObjectID"] = EZInstance.GetReportString(325) + ": "
						+ EZInstance.MergeReportString(txtObjectBarCodeName.Value,txtObjectCode.GetFieldData(txtObjectCode.FieldDisplay)) 
						+ " --> " + txtObjectCode.Value + " ";	 }
		}
		#endregion 
	}
}
