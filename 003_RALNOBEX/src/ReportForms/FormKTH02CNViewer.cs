/*
 * A report form that takes a date range and five lookup filters (account, contract, object,
 * department, object category) and loads a table for them through ReportDataAccess.KTH02_Get. It
 * sets up local, foreign and both-currency column layouts and passes filter captions to the
 * report. It also opens a detail viewer for the selected row. The constructor with arguments fills
 * the filters and builds the report at once. OnMakeReport writes the dates back to the shared
 * EZInstance working dates and stores DateTimeString, which OnSendParameters reads later.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
	public class FormKTH02CNViewer : FormReportViewer
	{
		#region ========== Constructor ==========
		
		/// <summary>
		/// Fills only the two dates, from the shared working dates, and builds no report itself.
		/// </summary>
		public FormKTH02CNViewer()
		{
			InitializeComponent();

			// The pairing here (objToDate to StartWorkingDate, objFromDate to EndWorkingDate)
			// matches the write-back in OnMakeReport. Changing one place and not the other would
			// swap the dates from one report to the next.
			objToDate.Value = EZInstance.StartWorkingDate;
			objFromDate.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Fills every filter and builds the report right away. pi_Loai_Tte becomes CurrencyIndex,
		/// which KTH02_Get receives and OnShowDetail passes on.
		/// </summary>
		public FormKTH02CNViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd,
			object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
		{
			InitializeComponent();

			// This must be set before OnMakeReport runs below, since the data call reads it.
			CurrencyIndex = pi_Loai_Tte;

			objToDate.Value = pd_Ngay_Ct1;
			objFromDate.Value = pd_Ngay_Ct2;
			
			// Arguments are assigned by position, in this order: account, contract, object,
			// department and object-category search.
			objAcctSearch.Value = ps_Tk;
			objContractSearch.Value = ps_Ma_Bp;
			objObjectSearch.Value = ps_Ma_Hd;
			objDepartmentSearch.Value = ps_Ma_Nh_Dt;
			objObjectCategorySearch.Value = ps_Ma_Dt;

			// These run after all the search Values above are set. The disabled blue caption boxes
			// then show the fields that GetFieldData returns for each search.
			objAcctText.Value = objAcctSearch.GetFieldData("Ma_Tk");
			objContractText.Value = objContractSearch.GetFieldData("Ma_Hd");
			objObjectText.Value = objObjectSearch.GetFieldData("Ma_Dt");
			objDepartmentText.Value = objDepartmentSearch.GetFieldData("Ma_Bp");
			objObjectCategoryText.Value = objObjectCategorySearch.GetFieldData("Ma_Nh_Dt");

			// If either date argument is not a DateTime, OnMakeReport returns early and no table
			// is loaded.
			OnMakeReport();
		}
		
		/// <summary>
		/// Disposes the designer container, when one exists, before the base form releases its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}

		#endregion
		
		#region ========== Windows Form Designer ==========
		
		/// <summary>
		/// Dispose checks this for null before disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Places each filter row in ReportContainer.Panel1 with a label at x=12, a search box at
		/// x=123 and a read-only caption at x=229. The search rows sit 32 px apart (y 42, 74, 106,
		/// 138, 170). Each TextSearch points to its caption through TextDisplay and to its lookup
		/// source through TableName. Rows matching the condition "TYPE = 4" are drawn bold black on
		/// white.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH02CNViewer));
			PublicClass.DynamicFontColorClass DynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
			
			this.objAcctText = new RALNOBEX.Controls.TextControl();
			this.objAcctSearch = new RALNOBEX.Controls.TextSearch();
			this.objToDateLabel = new RALNOBEX.Controls.LabelControl();
			this.objObjectCategoryText = new RALNOBEX.Controls.TextControl();
			this.objObjectCategorySearch = new RALNOBEX.Controls.TextSearch();
			this.objObjectCategoryLabel = new RALNOBEX.Controls.LabelControl();
			this.objDepartmentLabel = new RALNOBEX.Controls.LabelControl();
			this.objDepartmentSearch = new RALNOBEX.Controls.TextSearch();
			this.objDepartmentText = new RALNOBEX.Controls.TextControl();
			this.objFromDate = new RALNOBEX.Controls.TextDate();
			this.objFromDateLabel = new RALNOBEX.Controls.LabelControl();
			this.objToDate = new RALNOBEX.Controls.TextDate();
			this.objToDateText = new RALNOBEX.Controls.LabelControl();
			this.objContractText = new RALNOBEX.Controls.TextControl();
			this.objObjectText = new RALNOBEX.Controls.TextControl();
			this.objContractSearch = new RALNOBEX.Controls.TextSearch();
			this.objContractLabel = new RALNOBEX.Controls.LabelControl();
			this.objObjectSearch = new RALNOBEX.Controls.TextSearch();
			this.objObjectLabel = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			
			// 
			// ReportContainer.Panel1
			// 
			
			this.ReportContainer.Panel1.Controls.Add(this.objContractText);
			this.ReportContainer.Panel1.Controls.Add(this.objObjectText);
			this.ReportContainer.Panel1.Controls.Add(this.objContractSearch);
			this.ReportContainer.Panel1.Controls.Add(this.objContractLabel);
			this.ReportContainer.Panel1.Controls.Add(this.objObjectSearch);
			this.ReportContainer.Panel1.Controls.Add(this.objObjectLabel);
			this.ReportContainer.Panel1.Controls.Add(this.objFromDate);
			this.ReportContainer.Panel1.Controls.Add(this.objFromDateLabel);
			this.ReportContainer.Panel1.Controls.Add(this.objToDate);
			this.ReportContainer.Panel1.Controls.Add(this.objToDateText);
			this.ReportContainer.Panel1.Controls.Add(this.objDepartmentText);
			this.ReportContainer.Panel1.Controls.Add(this.objObjectCategoryText);
			this.ReportContainer.Panel1.Controls.Add(this.objDepartmentSearch);
			this.ReportContainer.Panel1.Controls.Add(this.objDepartmentLabel);
			this.ReportContainer.Panel1.Controls.Add(this.objObjectCategorySearch);
			this.ReportContainer.Panel1.Controls.Add(this.objObjectCategoryLabel);
			this.ReportContainer.Panel1.Controls.Add(this.objAcctText);
			this.ReportContainer.Panel1.Controls.Add(this.objAcctSearch);
			this.ReportContainer.Panel1.Controls.Add(this.objToDateLabel);
			this.ReportContainer.SplitterDistance = 200;

			// 
			// objAcctText
			// 
			
			this.objAcctText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.objAcctText.BackColor = System.Drawing.SystemColors.Control;
			this.objAcctText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.objAcctText.CheckTextSearched = false;
			this.objAcctText.DisabledForeColor = System.Drawing.Color.Blue;
			this.objAcctText.Enabled = false;
			this.objAcctText.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objAcctText.ForeColor = System.Drawing.Color.Blue;
			this.objAcctText.Location = new System.Drawing.Point(229, 46);
			this.objAcctText.Name = "objAcctText";
			this.objAcctText.OldValue = null;
			this.objAcctText.Size = new System.Drawing.Size(458, 13);
			this.objAcctText.TabIndex = 1;
			this.objAcctText.Value = resources.GetObject("objAcctText.Value");
			
			// 
			// objAcctSearch
			// 
			
			this.objAcctSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.objAcctSearch.CheckTextSearched = false;
			this.objAcctSearch.DisabledForeColor = System.Drawing.Color.Empty;
			this.objAcctSearch.FieldDisplay = "Ma_Tk";
			this.objAcctSearch.FieldName = "";
			this.objAcctSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objAcctSearch.FoundIsValid = true;
			this.objAcctSearch.Location = new System.Drawing.Point(123, 42);
			this.objAcctSearch.MaxLength = 32;
			this.objAcctSearch.Name = "objAcctSearch";
			this.objAcctSearch.OldValue = null;
			this.objAcctSearch.Size = new System.Drawing.Size(100, 20);
			this.objAcctSearch.TabIndex = 2;
			this.objAcctSearch.TableName = "TH_DM_TK_QUERY";
			this.objAcctSearch.TextDisplay = this.objAcctText;
			this.objAcctSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.objAcctSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.objAcctSearch.Value = resources.GetObject("objAcctSearch.Value");
			
			// 
			// objToDateLabel
			// 
			
			this.objToDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objToDateLabel.Location = new System.Drawing.Point(12, 38);
			this.objToDateLabel.Name = "objToDateLabel";
			this.objToDateLabel.Size = new System.Drawing.Size(100, 28);
			this.objToDateLabel.TabIndex = 87;
			this.objToDateLabel.Text = "Acct";
			this.objToDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.objToDateLabel.TextStringID = 416;
			
			// 
			// objObjectCategoryText
			// 
			
			this.objObjectCategoryText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.objObjectCategoryText.BackColor = System.Drawing.SystemColors.Control;
			this.objObjectCategoryText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.objObjectCategoryText.CheckTextSearched = false;
			this.objObjectCategoryText.DisabledForeColor = System.Drawing.Color.Blue;
			this.objObjectCategoryText.Enabled = false;
			this.objObjectCategoryText.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objObjectCategoryText.ForeColor = System.Drawing.Color.Blue;
			this.objObjectCategoryText.Location = new System.Drawing.Point(229, 174);
			this.objObjectCategoryText.Name = "objObjectCategoryText";
			this.objObjectCategoryText.OldValue = null;
			this.objObjectCategoryText.Size = new System.Drawing.Size(458, 13);
			this.objObjectCategoryText.TabIndex = 3;
			this.objObjectCategoryText.Value = resources.GetObject("objObjectCategoryText.Value");
			
			// 
			// objObjectCategorySearch
			// 
			
			this.objObjectCategorySearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.objObjectCategorySearch.CheckTextSearched = false;
			this.objObjectCategorySearch.DisabledForeColor = System.Drawing.Color.Empty;
			this.objObjectCategorySearch.EmptyIsValid = true;
			this.objObjectCategorySearch.FieldDisplay = "Ma_Nh_Dt";
			this.objObjectCategorySearch.FieldName = "";
			this.objObjectCategorySearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objObjectCategorySearch.FoundIsValid = true;
			this.objObjectCategorySearch.Location = new System.Drawing.Point(123, 170);
			this.objObjectCategorySearch.MaxLength = 32;
			this.objObjectCategorySearch.Name = "objObjectCategorySearch";
			this.objObjectCategorySearch.OldValue = null;
			this.objObjectCategorySearch.Size = new System.Drawing.Size(100, 20);
			this.objObjectCategorySearch.TabIndex = 6;
			this.objObjectCategorySearch.TableName = "TH_DM_NH_DT_QUERY";
			this.objObjectCategorySearch.TextDisplay = this.objObjectCategoryText;
			this.objObjectCategorySearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.objObjectCategorySearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.objObjectCategorySearch.Value = resources.GetObject("objObjectCategorySearch.Value");
			
			// 
			// objObjectCategoryLabel
			// 
			
			this.objObjectCategoryLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objObjectCategoryLabel.Location = new System.Drawing.Point(12, 166);
			this.objObjectCategoryLabel.Name = "objObjectCategoryLabel";
			this.objObjectCategoryLabel.Size = new System.Drawing.Size(100, 28);
			this.objObjectCategoryLabel.TabIndex = 94;
			this.objObjectCategoryLabel.Text = "Obj_Cat";
			this.objObjectCategoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.objObjectCategoryLabel.TextStringID = 325;
			
			// 
			// objDepartmentLabel
			// 
			
			this.objDepartmentLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objDepartmentLabel.Location = new System.Drawing.Point(12, 134);
			this.objDepartmentLabel.Name = "objDepartmentLabel";
			this.objDepartmentLabel.Size = new System.Drawing.Size(100, 28);
			this.objDepartmentLabel.TabIndex = 94;
			this.objDepartmentLabel.Text = "Dept";
			this.objDepartmentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.objDepartmentLabel.TextStringID = 1040;
			
			// 
			// objDepartmentSearch
			// 
			
			this.objDepartmentSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.objDepartmentSearch.CheckTextSearched = false;
			this.objDepartmentSearch.DisabledForeColor = System.Drawing.Color.Empty;
			this.objDepartmentSearch.EmptyIsValid = true;
			this.objDepartmentSearch.FieldDisplay = "Ma_Bp";
			this.objDepartmentSearch.FieldName = "";
			this.objDepartmentSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objDepartmentSearch.FoundIsValid = true;
			this.objDepartmentSearch.Location = new System.Drawing.Point(123, 138);
			this.objDepartmentSearch.MaxLength = 32;
			this.objDepartmentSearch.Name = "objDepartmentSearch";
			this.objDepartmentSearch.OldValue = null;
			this.objDepartmentSearch.Size = new System.Drawing.Size(100, 20);
			this.objDepartmentSearch.TabIndex = 5;
			this.objDepartmentSearch.TableName = "TH_DM_BP_QUERY";
			this.objDepartmentSearch.TextDisplay = this.objDepartmentText;
			this.objDepartmentSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.objDepartmentSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.objDepartmentSearch.Value = resources.GetObject("objDepartmentSearch.Value");
			
			// 
			// objDepartmentText
			// 
			
			this.objDepartmentText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.objDepartmentText.BackColor = System.Drawing.SystemColors.Control;
			this.objDepartmentText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.objDepartmentText.CheckTextSearched = false;
			this.objDepartmentText.DisabledForeColor = System.Drawing.Color.Blue;
			this.objDepartmentText.Enabled = false;
			this.objDepartmentText.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objDepartmentText.ForeColor = System.Drawing.Color.Blue;
			this.objDepartmentText.Location = new System.Drawing.Point(229, 142);
			this.objDepartmentText.Name = "objDepartmentText";
			this.objDepartmentText.OldValue = null;
			this.objDepartmentText.Size = new System.Drawing.Size(458, 13);
			this.objDepartmentText.TabIndex = 5;
			this.objDepartmentText.Value = resources.GetObject("objDepartmentText.Value");
			
			// 
			// objFromDate
			// 
			
			this.objFromDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.objFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.objFromDate.Location = new System.Drawing.Point(351, 10);
			this.objFromDate.Mask = "##/##/####";
			this.objFromDate.Name = "objFromDate";
			this.objFromDate.OldValue = null;
			this.objFromDate.Size = new System.Drawing.Size(100, 20);
			this.objFromDate.TabIndex = 1;
			this.objFromDate.Value = resources.GetObject("objFromDate.Value");
			
			// 
			// objFromDateLabel
			// 
			
			this.objFromDateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objFromDateLabel.Location = new System.Drawing.Point(245, 6);
			this.objFromDateLabel.Name = "objFromDateLabel";
			this.objFromDateLabel.Size = new System.Drawing.Size(100, 28);
			this.objFromDateLabel.TabIndex = 97;
			this.objFromDateLabel.Text = "0.230.260";
			this.objFromDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.objFromDateLabel.TextStringID = 272;
			
			// 
			// objToDate
			// 
			
			this.objToDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.objToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.objToDate.Location = new System.Drawing.Point(123, 10);
			this.objToDate.Mask = "##/##/####";
			this.objToDate.Name = "objToDate";
			this.objToDate.OldValue = null;
			this.objToDate.Size = new System.Drawing.Size(100, 20);
			this.objToDate.TabIndex = 0;
			this.objToDate.Value = resources.GetObject("objToDate.Value");
			
			// 
			// objToDateText
			// 
			
			this.objToDateText.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objToDateText.Location = new System.Drawing.Point(12, 6);
			this.objToDateText.Name = "objToDateText";
			this.objToDateText.Size = new System.Drawing.Size(100, 28);
			this.objToDateText.TabIndex = 98;
			this.objToDateText.Text = "0.230.010";
			this.objToDateText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.objToDateText.TextStringID = 273;
			
			// 
			// objContractText
			// 
			
			this.objContractText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.objContractText.BackColor = System.Drawing.SystemColors.Control;
			this.objContractText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.objContractText.CheckTextSearched = false;
			this.objContractText.DisabledForeColor = System.Drawing.Color.Blue;
			this.objContractText.Enabled = false;
			this.objContractText.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objContractText.ForeColor = System.Drawing.Color.Blue;
			this.objContractText.Location = new System.Drawing.Point(229, 78);
			this.objContractText.Name = "objContractText";
			this.objContractText.OldValue = null;
			this.objContractText.Size = new System.Drawing.Size(458, 13);
			this.objContractText.TabIndex = 102;
			this.objContractText.Value = resources.GetObject("objContractText.Value");
			
			// 
			// objObjectText
			// 
			
			this.objObjectText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.objObjectText.BackColor = System.Drawing.SystemColors.Control;
			this.objObjectText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.objObjectText.CheckTextSearched = false;
			this.objObjectText.DisabledForeColor = System.Drawing.Color.Blue;
			this.objObjectText.Enabled = false;
			this.objObjectText.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objObjectText.ForeColor = System.Drawing.Color.Blue;
			this.objObjectText.Location = new System.Drawing.Point(229, 110);
			this.objObjectText.Name = "objObjectText";
			this.objObjectText.OldValue = null;
			this.objObjectText.Size = new System.Drawing.Size(458, 13);
			this.objObjectText.TabIndex = 101;
			this.objObjectText.Value = resources.GetObject("objObjectText.Value");
			
			// 
			// objContractSearch
			// 
			
			this.objContractSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.objContractSearch.CheckTextSearched = false;
			this.objContractSearch.DisabledForeColor = System.Drawing.Color.Empty;
			this.objContractSearch.EmptyIsValid = true;
			this.objContractSearch.FieldDisplay = "Ma_Hd";
			this.objContractSearch.FieldName = "";
			this.objContractSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objContractSearch.FoundIsValid = true;
			this.objContractSearch.Location = new System.Drawing.Point(123, 74);
			this.objContractSearch.MaxLength = 32;
			this.objContractSearch.Name = "objContractSearch";
			this.objContractSearch.OldValue = null;
			this.objContractSearch.Size = new System.Drawing.Size(100, 20);
			this.objContractSearch.TabIndex = 3;
			this.objContractSearch.TableName = "TH_DM_HD_QUERY";
			this.objContractSearch.TextDisplay = this.objContractText;
			this.objContractSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.objContractSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.objContractSearch.Value = resources.GetObject("objContractSearch.Value");
			
			// 
			// objContractLabel
			// 
			
			this.objContractLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objContractLabel.Location = new System.Drawing.Point(12, 70);
			this.objContractLabel.Name = "objContractLabel";
			this.objContractLabel.Size = new System.Drawing.Size(100, 28);
			this.objContractLabel.TabIndex = 104;
			this.objContractLabel.Text = "PO";
			this.objContractLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.objContractLabel.TextStringID = 323;
			
			// 
			// objObjectSearch
			// 
			
			this.objObjectSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.objObjectSearch.CheckTextSearched = false;
			this.objObjectSearch.DisabledForeColor = System.Drawing.Color.Empty;
			this.objObjectSearch.EmptyIsValid = true;
			this.objObjectSearch.FieldDisplay = "Ma_Dt";
			this.objObjectSearch.FieldName = "";
			this.objObjectSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objObjectSearch.FoundIsValid = true;
			this.objObjectSearch.Location = new System.Drawing.Point(123, 106);
			this.objObjectSearch.MaxLength = 32;
			this.objObjectSearch.Name = "objObjectSearch";
			this.objObjectSearch.OldValue = null;
			this.objObjectSearch.Size = new System.Drawing.Size(100, 20);
			this.objObjectSearch.TabIndex = 4;
			this.objObjectSearch.TableName = "TH_DM_DT_QUERY";
			this.objObjectSearch.TextDisplay = this.objObjectText;
			this.objObjectSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.objObjectSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.objObjectSearch.Value = resources.GetObject("objObjectSearch.Value");
			
			// 
			// objObjectLabel
			// 
			
			this.objObjectLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.objObjectLabel.Location = new System.Drawing.Point(12, 102);
			this.objObjectLabel.Name = "objObjectLabel";
			this.objObjectLabel.Size = new System.Drawing.Size(100, 28);
			this.objObjectLabel.TabIndex = 103;
			this.objObjectLabel.Text = "Sub";
			this.objObjectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.objObjectLabel.TextStringID = 324;
			
			// 
			// FormKTH02CNViewer
			// 
			
			this.ClientSize = new System.Drawing.Size(1006, 688);
			DynamicFontColorClass1.DynamicBackColor = Color.White;
			DynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
			DynamicFontColorClass1.DynamicFontColorCondition = "TYPE = 4";
			DynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.DynamicFontColors.Add(DynamicFontColorClass1);
			this.Name = "FormKTH02CNViewer";
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}

		/// <summary>
		/// The fields come in pairs: the TextSearch holds the code used as a filter, and the
		/// TextControl shows the looked-up name. The account search does not set EmptyIsValid,
		/// while the other four searches set it to true.
		/// </summary>
		private RALNOBEX.Controls.TextControl objAcctText;
		private RALNOBEX.Controls.TextSearch objAcctSearch;
		private RALNOBEX.Controls.LabelControl objToDateLabel;
		private RALNOBEX.Controls.TextControl objObjectCategoryText;
		private RALNOBEX.Controls.TextSearch objObjectCategorySearch;
		private RALNOBEX.Controls.LabelControl objObjectCategoryLabel;
		private RALNOBEX.Controls.LabelControl objDepartmentLabel;
		private RALNOBEX.Controls.TextSearch objDepartmentSearch;
		private RALNOBEX.Controls.TextControl objDepartmentText;
		/// <summary>
		/// objFromDate sits on the right (x=351) and holds the second date. objToDate sits on the
		/// left (x=123) and holds the first.
		/// </summary>
		private RALNOBEX.Controls.TextDate objFromDate;
		private RALNOBEX.Controls.LabelControl objFromDateLabel;
		private RALNOBEX.Controls.TextDate objToDate;
		private RALNOBEX.Controls.LabelControl objToDateText;
		private RALNOBEX.Controls.TextControl objContractText;
		private RALNOBEX.Controls.TextControl objObjectText;
		private RALNOBEX.Controls.TextSearch objContractSearch;
		private RALNOBEX.Controls.LabelControl objContractLabel;
		private RALNOBEX.Controls.TextSearch objObjectSearch;
		private RALNOBEX.Controls.LabelControl objObjectLabel;
		
		#endregion
		
		#region ========== Private Function ==========
		
		/// <summary>
		/// Each column entry is {field, caption, kind, numeric format}. The caption joins text
		/// strings with "." and the format is null for text columns. The local layout uses the
		/// plain amount fields and the foreign layout uses the _FC fields. The arrays must be
		/// assigned before base.OnGenerateColumns runs at the end.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// The list is cleared first, so repeated calls do not pile up entries. Ma_Nh_Dt is
			// bound to the local language and Ma_Nh_Dt_FC to the foreign one.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ma_Nh_Dt"));
			DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ma_Nh_Dt_FC"));
			
			LocalColNames = new object[][] {
				new object[] {"Reftype_Desc", EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(644, true), "Text", null},
				new object[] {"Ma_Nh_Dt", EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(622, true), "Text", null},
				new object[] {"Ma_Nh_Dt_FC", EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(623, true), "Text", null},
				new object[] {"DuNoDauNam", EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"DuCoDauNam", EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"No_Quy", EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"Co_Quy", EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"No_PS", EZInstance.GetTextString(1332, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"Co_PS", EZInstance.GetTextString(1332, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.LocalAmount}
			};
			
			ForeignColNames = new object[][] {
				new object[] {"Reftype_Desc", EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(644, true), "Text", null},
				new object[] {"Ma_Nh_Dt", EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(622, true), "Text", null},
				new object[] {"Ma_Nh_Dt_FC", EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(623, true), "Text", null},
				new object[] {"DuNoDauNam_FC", EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"DuCoDauNam_FC", EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"No_Quy_FC", EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"Co_Quy_FC", EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"No_PS_FC", EZInstance.GetTextString(1332, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"Co_PS_FC", EZInstance.GetTextString(1332, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount}
			};
			
			// Holds 15 entries: 3 text columns, then 6 local amounts whose captions start with
			// DefaultCurrency, then 6 foreign amounts whose captions start with text 320.
			BothCurrColNames = new object[][] {
				new object[] {"Reftype_Desc", EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(644, true), "Text", null},
				new object[] {"Ma_Nh_Dt", EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(622, true), "Text", null},
				new object[] {"Ma_Nh_Dt_FC", EZInstance.GetTextString(325, false) + "." + EZInstance.GetTextString(1184, false) + "." + EZInstance.GetTextString(623, true), "Text", null},
				new object[] {"DuNoDauNam", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"DuCoDauNam", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"No_Quy", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"Co_Quy", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"No_PS", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(1332, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"Co_PS", EZInstance.DefaultCurrency + "." + EZInstance.GetTextString(1332, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.LocalAmount},
				new object[] {"DuNoDauNam_FC", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"DuCoDauNam_FC", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(989, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"No_Quy_FC", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"Co_Quy_FC", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(464, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"No_PS_FC", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(1332, false) + "." + EZInstance.GetTextString(638, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount},
				new object[] {"Co_PS_FC", EZInstance.GetTextString(320, false) + "." + EZInstance.GetTextString(1332, false) + "." + EZInstance.GetTextString(639, true), "Amount", EZInstance.TextNumericFormat.ForeignAmount}
			};
			
			// Execute base function
			base.OnGenerateColumns();
		}

		protected override void OnMakeReport()
		{
			// If either date control holds no DateTime, no report is made. The values are written
			// back to the shared working dates, so the next report opened through the
			// parameterless constructor starts with them.
			if (!(objToDate.Value is DateTime) || !(objFromDate.Value is DateTime))
				return;
			EZInstance.StartWorkingDate = (DateTime)objToDate.Value;
			EZInstance.EndWorkingDate = (DateTime)objFromDate.Value;
			
			// The result has the form "<text 273>: dd/MM/yyyy: <text 1322>: dd/MM/yyyy", using the
			// first and then the second date. It is kept for OnSendParameters.
			DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", objToDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", objFromDate.Value);
			
			var oReport = new ReportDataAccess();
			// Passes the subsidiaries, both dates, the five filter values as they stand (empty
			// ones included), the language and CurrencyIndex. The result replaces LocalTable
			// before base.OnMakeReport runs.
			LocalTable = oReport.KTH02_Get(EZInstance.Subsidiaries, objToDate.Value, objFromDate.Value, objAcctSearch.Value, objContractSearch.Value,
			                               objObjectSearch.Value, objDepartmentSearch.Value, objObjectCategorySearch.Value,
			                               EZInstance.DefLanguage, CurrencyIndex);
			
			// Execute base function
			base.OnMakeReport();
		}

		protected override void OnShowDetail()
		{
			// This needs a current grid row that is bound to a DataRowView.
			var oRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
			// A row with an empty Reftype_Desc opens nothing.
			if (string.IsNullOrEmpty(oRow["Reftype_Desc"].ToString())) return;

			object objKH = DBNull.Value;
			object objNH = DBNull.Value;
			// Each branch assigns both values, so the DBNull defaults never reach the viewer. If
			// Reftype is "Text", the row value fills the group slot and the object-category filter
			// fills the other. Otherwise the row value fills objKH and the department filter fills
			// objNH.
			if (oRow["Reftype"].ToString() == "Text") {
				objNH = oRow["Reftype_Desc"];
				objKH = objObjectCategorySearch.Value;
			} else {
				objKH = oRow["Reftype_Desc"];
				objNH = objDepartmentSearch.Value;
			}

			// The first filters and CurrencyIndex carry over from this form, so the detail viewer
			// covers the same period and currency.
			FormKCT04CNViewer oReport = new FormKCT04CNViewer(objToDate.Value, objFromDate.Value, objAcctSearch.Value, objContractSearch.Value,
			                                                   objObjectSearch.Value, objNH, objKH, "2.8", CurrencyIndex);
			oReport.TitleText = EZInstance.GetTextString(1364);
			oReport.ReportTitle = EZInstance.GetReportString(1364);
			oReport.ReportFile = "FormKBL01CNViewer.mrt";
			oReport.Show();
		}

		/// <summary>
		/// Sends DateTimeString from the last OnMakeReport, plus one caption per filter. A filter
		/// whose code is empty sends an empty string. Otherwise the caption reads "&lt;label&gt;:
		/// &lt;merged local and foreign name&gt; (&lt;code&gt;)". Every search Value must be
		/// non-null here, because ToString is called on it.
		/// </summary>
		protected override void OnSendParameters()
		{
			StimulReport["DateTime"] = DateTimeString;
			StimulReport["Acct"] = string.IsNullOrEmpty(objAcctSearch.Value.ToString()) ? string.Empty :
				EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(objAcctText.Value, objAcctSearch.GetFieldData("Ma_Tk_FC")) + " (" + objAcctSearch.Value + ")";
			StimulReport["ObjectCategory"] = string.IsNullOrEmpty(objObjectCategorySearch.Value.ToString()) ? string.Empty :
				EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(objObjectCategoryText.Value, objObjectCategorySearch.GetFieldData("Ma_Nh_Dt_FC")) + " (" + objObjectCategorySearch.Value + ")";
			StimulReport["Department"] = string.IsNullOrEmpty(objDepartmentSearch.Value.ToString()) ? string.Empty :
				EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(objDepartmentText.Value, objDepartmentSearch.GetFieldData("Ma_Bp_FC")) + " (" + objDepartmentSearch.Value + ")";
			StimulReport["Object"] = string.IsNullOrEmpty(objObjectSearch.Value.ToString()) ? string.Empty :
				EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(objObjectText.Value, objObjectSearch.GetFieldData("Ma_Dt_FC")) + " (" + objObjectSearch.Value + ")";
			StimulReport["Contract"] = string.IsNullOrEmpty(objContractSearch.Value.ToString()) ? string.Empty :
				EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(objContractText.Value, objContractSearch.GetFieldData("Ma_Hd_FC")) + " (" + objContractSearch.Value + ")";
		}

		#endregion
	}
}
