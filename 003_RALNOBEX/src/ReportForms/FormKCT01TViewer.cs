/*
 * A report viewer that collects a subsidiary code, a VAT division number and a date range, then
 * loads a per-subsidiary summary table and lets the user print, preview or drill into single rows.
 * OnMakeReport stores the chosen dates back into the shared EZInstance working dates, builds
 * DateTimeString and fills LocalTable through ReportDataAccess.KCT01T_Get. OnGenerateColumns
 * supplies the grid captions for the local, foreign and both-currency layouts. OnPrint does
 * nothing until LocalTable holds rows; it then hands each chosen row to mPrintReport, which
 * reloads detail data by the row's VAT_DIV. OnShowDetail opens a child viewer for the current row
 * when VAT_DIV is 2 or 6.
 */
#region Using Directives

using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NorvaVel;
using RALNOBEX.Controls;
using Stimulsoft.Report;

#endregion Using Directives

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// FormKCT01TViewer (กำกับภาษีขาย ภ.พ.30)
	/// </summary>
	public class FormKCT01TViewer : FormReportViewer
	{
		#region Private Fields

		/// <summary>
		/// Disposed only when non-null; nothing in this form assigns it, so Dispose skips it unless
		/// something else sets it.
		/// </summary>
		private Container mComponentContainer = null;
		private TextDate TextEndDate;
		private LabelControl TextEndDateLabel;
		private TextDate TextStartDate;
		private LabelControl TextStartDateLabel;
		/// <summary>
		/// Disabled, borderless display box that TextSubsidiary writes its looked-up SUB_NAME into
		/// through its TextDisplay link.
		/// </summary>
		private TextControl TextSubsidiaryText;
		private TextSearch TextSubsidiary;
		private LabelControl TextSubsidiaryLabel;
		/// <summary>
		/// Whole-number entry (scale 0 on focus and on leaving focus) that starts at 0; its Value
		/// goes unchanged to KCT01T_Get as the VAT division filter.
		/// </summary>
		private TextNumeric TextVATDiv;
		private LabelControl TextVATDivLabel;

		#endregion Private Fields

		#region Private Methods

		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit dispose, not from the finalizer path,
			// before the base form releases its own resources.
			if (disposing && mComponentContainer != null)
			{ mComponentContainer.Dispose(); }
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the filter panel inside ReportContainer.Panel1 with layout suspended.
		/// TextSubsidiary looks up codes in AR0003M, upper-cases input, allows empty, and shows the
		/// found name in TextSubsidiaryText. The added DynamicFontColors rule draws grid rows in
		/// bold black on white when their INDICATOR field equals '1'.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT01TViewer));
			PublicClass.DynamicFontColorClass dynamicFontColorClass2 = new PublicClass.DynamicFontColorClass();
			this.TextEndDate = new TextDate();
			this.TextEndDateLabel = new LabelControl();
			this.TextStartDate = new TextDate();
			this.TextStartDateLabel = new LabelControl();
			this.TextSubsidiaryText = new TextControl();
			this.TextSubsidiary = new TextSearch();
			this.TextSubsidiaryLabel = new LabelControl();
			this.TextVATDiv = new TextNumeric();
			this.TextVATDivLabel = new LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.TextVATDiv);
			this.ReportContainer.Panel1.Controls.Add(this.TextEndDate);
			this.ReportContainer.Panel1.Controls.Add(this.TextEndDateLabel);
			this.ReportContainer.Panel1.Controls.Add(this.TextStartDate);
			this.ReportContainer.Panel1.Controls.Add(this.TextStartDateLabel);
			this.ReportContainer.Panel1.Controls.Add(this.TextSubsidiaryText);
			this.ReportContainer.Panel1.Controls.Add(this.TextSubsidiary);
			this.ReportContainer.Panel1.Controls.Add(this.TextVATDivLabel);
			this.ReportContainer.Panel1.Controls.Add(this.TextSubsidiaryLabel);
			// 
			// TextEndDate
			// 
			this.TextEndDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.TextEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TextEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TextEndDate.Location = new System.Drawing.Point(351, 74);
			this.TextEndDate.Mask = "00/00/0000";
			this.TextEndDate.Name = "TextEndDate";
			this.TextEndDate.OldValue = null;
			this.TextEndDate.Size = new System.Drawing.Size(100, 20);
			this.TextEndDate.TabIndex = 7;
			this.TextEndDate.Value = resources.GetObject("TextEndDate.Value");
			// 
			// TextEndDateLabel
			// 
			this.TextEndDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TextEndDateLabel.Location = new System.Drawing.Point(245, 70);
			this.TextEndDateLabel.Name = "TextEndDateLabel";
			this.TextEndDateLabel.Size = new System.Drawing.Size(100, 28);
			this.TextEndDateLabel.TabIndex = 116;
			this.TextEndDateLabel.Text = "Until Date";
			this.TextEndDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TextEndDateLabel.TextStringID = 272;
			// 
			// TextStartDate
			// 
			this.TextStartDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
			this.TextStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TextStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.TextStartDate.Location = new System.Drawing.Point(123, 74);
			this.TextStartDate.Mask = "00/00/0000";
			this.TextStartDate.Name = "TextStartDate";
			this.TextStartDate.OldValue = null;
			this.TextStartDate.Size = new System.Drawing.Size(100, 20);
			this.TextStartDate.TabIndex = 6;
			this.TextStartDate.Value = resources.GetObject("TextStartDate.Value");
			// 
			// TextStartDateLabel
			// 
			this.TextStartDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TextStartDateLabel.Location = new System.Drawing.Point(12, 70);
			this.TextStartDateLabel.Name = "TextStartDateLabel";
			this.TextStartDateLabel.Size = new System.Drawing.Size(100, 28);
			this.TextStartDateLabel.TabIndex = 117;
			this.TextStartDateLabel.Text = "Since Date";
			this.TextStartDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TextStartDateLabel.TextStringID = 273;
			// 
			// TextSubsidiaryText
			// 
			this.TextSubsidiaryText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.TextSubsidiaryText.BackColor = System.Drawing.SystemColors.Control;
			this.TextSubsidiaryText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextSubsidiaryText.CheckTextSearched = false;
			this.TextSubsidiaryText.Enabled = false;
			this.TextSubsidiaryText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TextSubsidiaryText.ForeColor = System.Drawing.Color.Blue;
			this.TextSubsidiaryText.Location = new System.Drawing.Point(229, 14);
			this.TextSubsidiaryText.Name = "TextSubsidiaryText";
			this.TextSubsidiaryText.OldValue = null;
			this.TextSubsidiaryText.Size = new System.Drawing.Size(670, 13);
			this.TextSubsidiaryText.TabIndex = 110;
			this.TextSubsidiaryText.UserTextLength = EZInstance.TextControlLength.None;
			this.TextSubsidiaryText.UserTrimMode = EZInstance.TextControlTrimMode.Right;
			this.TextSubsidiaryText.Value = resources.GetObject("TextSubsidiaryText.Value");
			// 
			// TextSubsidiary
			// 
			this.TextSubsidiary.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.TextSubsidiary.CheckTextSearched = false;
			this.TextSubsidiary.DisabledForeColor = System.Drawing.Color.Empty;
			this.TextSubsidiary.EmptyIsValid = true;
			this.TextSubsidiary.FieldDisplay = "SUB_NAME";
			this.TextSubsidiary.FieldName = string.Empty;
			this.TextSubsidiary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TextSubsidiary.FoundIsValid = true;
			this.TextSubsidiary.Location = new System.Drawing.Point(123, 10);
			this.TextSubsidiary.MaxLength = 32;
			this.TextSubsidiary.Name = "TextSubsidiary";
			this.TextSubsidiary.OldValue = null;
			this.TextSubsidiary.Size = new System.Drawing.Size(100, 20);
			this.TextSubsidiary.TabIndex = 0;
			this.TextSubsidiary.TableName = "AR0003M";
			this.TextSubsidiary.TextDisplay = this.TextSubsidiaryText;
			this.TextSubsidiary.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.TextSubsidiary.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.TextSubsidiary.Value = resources.GetObject("TextSubsidiary.Value");
			// 
			// TextSubsidiaryLabel
			// 
			this.TextSubsidiaryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TextSubsidiaryLabel.Location = new System.Drawing.Point(12, 6);
			this.TextSubsidiaryLabel.Name = "TextSubsidiaryLabel";
			this.TextSubsidiaryLabel.Size = new System.Drawing.Size(100, 28);
			this.TextSubsidiaryLabel.TabIndex = 106;
			this.TextSubsidiaryLabel.Text = "Subsidiary Code";
			this.TextSubsidiaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TextSubsidiaryLabel.TextStringID = 416;
			// 
			// TextVATDiv
			// 
			this.TextVATDiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TextVATDiv.Location = new System.Drawing.Point(123, 42);
			this.TextVATDiv.Name = "TextVATDiv";
			this.TextVATDiv.NumericPrecision = 2;
			this.TextVATDiv.NumericScaleOnFocus = 0;
			this.TextVATDiv.NumericScaleOnLostFocus = 0;
			this.TextVATDiv.NumericValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TextVATDiv.OldValue = null;
			this.TextVATDiv.Size = new System.Drawing.Size(22, 20);
			this.TextVATDiv.TabIndex = 3;
			this.TextVATDiv.Text = "0";
			this.TextVATDiv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.TextVATDiv.UserTextNumericFormat = EZInstance.TextNumericFormat.None;
			this.TextVATDiv.Value = resources.GetObject("TextVATDiv.Value");
			this.TextVATDiv.ZeroIsShown = true;
			// 
			// TextVATDivLabel
			// 
			this.TextVATDivLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TextVATDivLabel.Location = new System.Drawing.Point(12, 38);
			this.TextVATDivLabel.Name = "TextVATDivLabel";
			this.TextVATDivLabel.Size = new System.Drawing.Size(100, 28);
			this.TextVATDivLabel.TabIndex = 107;
			this.TextVATDivLabel.Text = "Print By VAT";
			this.TextVATDivLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.TextVATDivLabel.TextStringID = 1311;
			// 
			// FormKCT01TViewer
			// 
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorClass2.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClass2.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClass2.DynamicFontColorCondition = "[INDICATOR] == \'1\'";
			dynamicFontColorClass2.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			base.DynamicFontColors.Add(dynamicFontColorClass2);
			this.Name = "FormKCT01TViewer";
			this.Controls.SetChildIndex(this.ReportContainer, 0);
			this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Private Methods

		#region Protected Methods

		/// <summary>
		/// Each column row holds the field name, a caption joined from text strings with
		/// EZUtil.Delimeter, a type name and a numeric format. The foreign layout uses the same
		/// amount fields with a "1" suffix, and the both-currency layout lists both sets, prefixing
		/// local captions with DefaultCurrency and foreign ones with text 320.
		/// </summary>
		protected override void OnGenerateColumns()
		{
			// Cleared first so a repeated call does not leave duplicate language entries.
			this.DynamicLanguageColumns.Clear();
			//
			this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "SUB_NAME"));
			// SUB_NAME serves the local interface language and SUB_NAME_L the foreign one.
			this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "SUB_NAME_L"));
			//
			this.LocalColNames = new object[][] 
								 {new object[] {"SUB_CODE", EZInstance.GetTextString(416, false) + EZUtil.Delimeter + EZInstance.GetTextString(313, true), 
												"Int32", null},
									new object[] {"SUB_NAME", EZInstance.GetTextString(416, false) + EZUtil.Delimeter + EZInstance.GetTextString(1184, false) + EZUtil.Delimeter + EZInstance.GetTextString(622, true), 
												"String", null},
									new object[] {"SUB_NAME_L", EZInstance.GetTextString(416, false) + EZUtil.Delimeter + EZInstance.GetTextString(1184, false) + EZUtil.Delimeter + EZInstance.GetTextString(623, true), 
												"String", null},
									new object[] {"AMOUNT", EZInstance.GetTextString(1712, false) + EZUtil.Delimeter + EZInstance.GetTextString(638, true), 
											  "Int64", EZInstance.TextNumericFormat.LocalAmount},
									new object[] {"VAT_AMOUNT", EZInstance.GetTextString(1712, false) + EZUtil.Delimeter + EZInstance.GetTextString(639, true), 
											  "Int64", EZInstance.TextNumericFormat.LocalAmount},
									new object[] {"RTAX_AMOUNT", EZInstance.GetTextString(547, false) + EZUtil.Delimeter + EZInstance.GetTextString(638, true), 
											  "Int64", EZInstance.TextNumericFormat.LocalAmount},
									new object[] {"RTAX_VAT_AMOUNT", EZInstance.GetTextString(547, false)+ EZUtil.Delimeter + EZInstance.GetTextString(639, true), 
											  "Int64", EZInstance.TextNumericFormat.LocalAmount},
									new object[] {"DAMOUNT", EZInstance.GetTextString(1922, false) + EZUtil.Delimeter + EZInstance.GetTextString(638, true), 
											  "Int64", EZInstance.TextNumericFormat.LocalAmount},
									new object[] {"DVAT_AMOUNT", EZInstance.GetTextString(1922, false) + EZUtil.Delimeter + EZInstance.GetTextString(639, true), 
											  "Int64", EZInstance.TextNumericFormat.LocalAmount}
								 };
			//
			this.ForeignColNames = new object[][] 
								 {new object[] {"SUB_CODE", EZInstance.GetTextString(416, false) + EZUtil.Delimeter + EZInstance.GetTextString(313, true), 
												"Int32", null},
									new object[] {"SUB_NAME", EZInstance.GetTextString(416, false) + EZUtil.Delimeter + EZInstance.GetTextString(1184, false) + EZUtil.Delimeter + EZInstance.GetTextString(622, true), 
												"String", null},
									new object[] {"SUB_NAME_L", EZInstance.GetTextString(416, false) + EZUtil.Delimeter + EZInstance.GetTextString(1184, false) + EZUtil.Delimeter + EZInstance.GetTextString(623, true), 
												"String", null},
									new object[] {"AMOUNT1", EZInstance.GetTextString(1712, false) + EZUtil.Delimeter + EZInstance.GetTextString(638, true), 
											  "Int64", EZInstance.TextNumericFormat.ForeignAmount},
									new object[] {"VAT_AMOUNT1", EZInstance.GetTextString(1712, false) + EZUtil.Delimeter + EZInstance.GetTextString(639, true), 
											  "Int64", EZInstance.TextNumericFormat.ForeignAmount},
									new object[] {"RTAX_AMOUNT1", EZInstance.GetTextString(547, false) + EZUtil.Delimeter + EZInstance.GetTextString(638, true), 
											  "Int64", EZInstance.TextNumericFormat.ForeignAmount},
									new object[] {"RTAX_VAT_AMOUNT1", EZInstance.GetTextString(547, false)+ EZUtil.Delimeter + EZInstance.GetTextString(639, true), 
											  "Int64", EZInstance.TextNumericFormat.ForeignAmount},
									new object[] {"DAMOUNT1", EZInstance.GetTextString(1922, false) + EZUtil.Delimeter + EZInstance.GetTextString(638, true), 
											  "Int64", EZInstance.TextNumericFormat.ForeignAmount},
									new object[] {"DVAT_AMOUNT1", EZInstance.GetTextString(1922, false) + EZUtil.Delimeter + EZInstance.GetTextString(639, true), 
											  "Int64", EZInstance.TextNumericFormat.ForeignAmount}
								 };
			//
			this.BothCurrColNames = new object[][] 
						{new object[] {"SUB_CODE", EZInstance.GetTextString(416, false) + EZUtil.Delimeter + EZInstance.GetTextString(313, true), 
											"Int32", null},
							new object[] {"SUB_NAME", EZInstance.GetTextString(416, false) + EZUtil.Delimeter + EZInstance.GetTextString(1184, false) + EZUtil.Delimeter + EZInstance.GetTextString(622, true), 
											"String", null},
							new object[] {"SUB_NAME_L", EZInstance.GetTextString(416, false) + EZUtil.Delimeter + EZInstance.GetTextString(1184, false) + EZUtil.Delimeter + EZInstance.GetTextString(623, true), 
											"String", null},
							new object[] {"AMOUNT", EZInstance.DefaultCurrency + EZUtil.Delimeter + EZInstance.GetTextString(1712, false) + EZUtil.Delimeter + EZInstance.GetTextString(638, true), 
											"Int64", EZInstance.TextNumericFormat.LocalAmount},
							new object[] {"VAT_AMOUNT", EZInstance.DefaultCurrency + EZUtil.Delimeter + EZInstance.GetTextString(1712, false) + EZUtil.Delimeter + EZInstance.GetTextString(639, true), 
											"Int64", EZInstance.TextNumericFormat.LocalAmount},
							new object[] {"RTAX_AMOUNT", EZInstance.DefaultCurrency + EZUtil.Delimeter + EZInstance.GetTextString(547, false) + EZUtil.Delimeter + EZInstance.GetTextString(638, true), 
											"Int64", EZInstance.TextNumericFormat.LocalAmount},
							new object[] {"RTAX_VAT_AMOUNT", EZInstance.DefaultCurrency + EZUtil.Delimeter + EZInstance.GetTextString(547, false) + EZUtil.Delimeter + EZInstance.GetTextString(639, true), 
											"Int64", EZInstance.TextNumericFormat.LocalAmount},
							new object[] {"DAMOUNT", EZInstance.DefaultCurrency + EZUtil.Delimeter + EZInstance.GetTextString(1922, false) + EZUtil.Delimeter + EZInstance.GetTextString(638, true), 
											"Int64", EZInstance.TextNumericFormat.LocalAmount},
							new object[] {"DVAT_AMOUNT", EZInstance.DefaultCurrency + EZUtil.Delimeter + EZInstance.GetTextString(1922, false) + EZUtil.Delimeter + EZInstance.GetTextString(639, true), 
											"Int64", EZInstance.TextNumericFormat.LocalAmount},
							new object[] {"AMOUNT1", EZInstance.GetTextString(320, false) + EZUtil.Delimeter + EZInstance.GetTextString(1712, false) + EZUtil.Delimeter + EZInstance.GetTextString(638, true), 
											"Int64", EZInstance.TextNumericFormat.ForeignAmount},
							new object[] {"VAT_AMOUNT1", EZInstance.GetTextString(320, false) + EZUtil.Delimeter + EZInstance.GetTextString(1712, false) + EZUtil.Delimeter + EZInstance.GetTextString(639, true), 
											"Int64", EZInstance.TextNumericFormat.ForeignAmount},
							new object[] {"RTAX_AMOUNT1", EZInstance.GetTextString(320, false) + EZUtil.Delimeter + EZInstance.GetTextString(547, false) + EZUtil.Delimeter + EZInstance.GetTextString(638, true), 
											"Int64", EZInstance.TextNumericFormat.ForeignAmount},
							new object[] {"RTAX_VAT_AMOUNT1", EZInstance.GetTextString(320, false) + EZUtil.Delimeter + EZInstance.GetTextString(547, false) + EZUtil.Delimeter + EZInstance.GetTextString(639, true), 
											"Int64", EZInstance.TextNumericFormat.ForeignAmount},
							new object[] {"DAMOUNT1", EZInstance.GetTextString(320, false) + EZUtil.Delimeter + EZInstance.GetTextString(1922, false) + EZUtil.Delimeter + EZInstance.GetTextString(638, true), 
											"Int64", EZInstance.TextNumericFormat.ForeignAmount},
							new object[] {"DVAT_AMOUNT1", EZInstance.GetTextString(320, false) + EZUtil.Delimeter + EZInstance.GetTextString(1922, false) + EZUtil.Delimeter + EZInstance.GetTextString(639, true), 
											"Int64", EZInstance.TextNumericFormat.ForeignAmount}
						};
			//
			base.OnGenerateColumns();
		}

		#endregion Protected Methods

		/// <summary>
		/// FormKCT01TViewer
		/// </summary>
		public FormKCT01TViewer()
		{
			// Controls must exist before the date fields can be set from the shared working dates.
			this.InitializeComponent();
			// The starting range comes from EZInstance, so the viewer opens on the dates last used
			// by OnMakeReport here or by any other code that sets these values.
			this.TextStartDate.Value = EZInstance.StartWorkingDate;
			this.TextEndDate.Value = EZInstance.EndWorkingDate;
		}

		#region Protected Methods

		protected override void OnMakeReport()
		{
			// Written back so the next viewer opened starts with this range; the casts throw if
			// either date box does not hold a DateTime.
			EZInstance.StartWorkingDate = (DateTime)this.TextStartDate.Value;
			EZInstance.EndWorkingDate = (DateTime)this.TextEndDate.Value;
			//
			this.DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", TextStartDate.Value) + " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", TextEndDate.Value);
			//
			ReportDataAccess dataAccess = new ReportDataAccess();
			// The subsidiary box and the VAT division box act as filters here. The shared
			// subsidiary list, payment methods, language and CurrencyIndex are passed along, and
			// the last argument is the literal "0".
			this.LocalTable = dataAccess.KCT01T_Get(
											EZInstance.Subsidiaries,
											this.TextStartDate.Value,
											this.TextStartDate.Value,
											this.TextEndDate.Value,
											this.TextSubsidiary.Value,
											this.TextVATDiv.Value,
											EZInstance.PaymentMethods,
											EZInstance.DefLanguage,
											this.CurrencyIndex,
											EZInstance.Condition,
											"0");
			// Runs only after LocalTable and DateTimeString are set, so the base step sees this
			// run's data and caption.
			base.OnMakeReport();
		}

		/// <summary>
		/// pb_Printed true means send to a printer; false means show a preview.
		/// </summary>
		protected override void OnPrint(bool pb_Printed)
		{
			// Guard: without a report object or any summary rows there is nothing to print or
			// preview.
			if (this.StimulReport == null || this.LocalTable == null || this.LocalTable.Rows.Count == 0)
			{ return; }
			//
			int lb_VATDiv = 2;
			// A preview always uses only the current row, even when several rows are selected.
			// Printing with two or more rows selected takes the batch path: with 3 rows selected,
			// one print dialog is shown and mPrintReport runs up to 3 times.
			if (this.DataGridBrowser.SelectedRows == null || this.DataGridBrowser.SelectedRows.Count <= 1 || !pb_Printed)
			{ // if fewer than two rows are selected or not printing
				// A DBNull SUB_CODE turns into an empty string through ToString, so rows without a
				// code are skipped.
				if (!string.IsNullOrEmpty(((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["SUB_CODE"].ToString()))
				{ // if not null or empty string
					object lb_ItemCode = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["SUB_CODE"];
					object lb_ItemName = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["SUB_NAME"];
					object lb_ItemNameL = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["SUB_NAME_L"];
					// The direct cast needs VAT_DIV to hold a boxed Int32; the default of 2 set
					// above is always replaced before use.
					lb_VATDiv = (int)((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row["VAT_DIV"];
					this.mPrintReport(pb_Printed, null, lb_ItemCode, lb_ItemName, lb_ItemNameL, lb_VATDiv);
				}
			}
			else
			{ // print multiple rows at one time
				// Shown once for the whole batch; its PrinterSettings are reused for every row.
				PrintDialog dlg = new PrintDialog();
				dlg.UseEXDialog = true;
				// Cancelling the dialog prints nothing.
				if (dlg.ShowDialog() != DialogResult.OK)
				{ return; }
				//
				foreach (DataGridViewRow row in this.DataGridBrowser.SelectedRows)
				{
					// Same empty-code skip as the single-row path, applied to each selected row.
					if (!string.IsNullOrEmpty(((DataRowView)row.DataBoundItem).Row["SUB_CODE"].ToString()))
					{ // if not null or empty string
						object lb_ItemCode = ((DataRowView)row.DataBoundItem).Row["SUB_CODE"];
						object lb_ItemName = ((DataRowView)row.DataBoundItem).Row["SUB_NAME"];
						object lb_ItemNameL = ((DataRowView)row.DataBoundItem).Row["SUB_NAME_L"];
						lb_VATDiv = (int)((DataRowView)row.DataBoundItem).Row["VAT_DIV"];
						this.mPrintReport(pb_Printed, dlg.PrinterSettings, lb_ItemCode, lb_ItemName, lb_ItemNameL, lb_VATDiv);
					}
				}
			}
		}

		/// <summary>
		/// Reloads detail data for one subsidiary, registers it with the Stimulsoft report, sets
		/// captions, then prints or previews. It relies on DateTimeString from OnMakeReport and on
		/// the date boxes still holding the range used for LocalTable.
		/// </summary>
		private void mPrintReport(bool pb_Printed, PrinterSettings pl_Printer, object pb_ItemCode, object pb_ItemName, object pb_ItemNameL, int pb_VATDiv)
		{
			ReportDataAccess dataAccess = new ReportDataAccess();
			DataTable lb_Table;
			// VAT_DIV 2 loads through KCT01_Get. Every other value, not just 6, loads through
			// KCT01NB_Get with empty strings in its other filter slots.
			if (pb_VATDiv == 2)
			{ lb_Table = dataAccess.KCT01_Get(EZInstance.Subsidiaries, this.TextStartDate.Value, this.TextEndDate.Value, pb_ItemCode, EZInstance.DefLanguage, this.CurrencyIndex); }
			else
			{ lb_Table = dataAccess.KCT01NB_Get(EZInstance.Subsidiaries, this.TextStartDate.Value, this.TextEndDate.Value, string.Empty, pb_ItemCode, EZInstance.PaymentMethods, string.Empty, EZInstance.DefLanguage, this.CurrencyIndex); }
			// Clearing first means only this row's table is registered under ReportFile, so batch
			// rows do not mix data.
			this.StimulReport.DataStore.Clear();
			this.StimulReport.RegData(this.ReportFile, lb_Table);
			//
			this.UpdateParameters();
			// The base parameter steps run before the two captions below are assigned, so these
			// two assignments are what the report holds for those keys.
			this.OnSendParameters();
			// Reuses the range text built in OnMakeReport; it is stale if the dates were edited
			// without remaking the report.
			this.StimulReport["DateRangeCaption"] = this.DateTimeString;
			// For code A01 the caption reads text 416, then ":A01 - ", then the merged local and
			// foreign names.
			this.StimulReport["ItemCaption"] = EZInstance.GetTextString(416) + ":" + pb_ItemCode + " - " + EZInstance.MergeReportString(pb_ItemName, pb_ItemNameL);
			if (pb_Printed)
			{
				// A null printer marks the single-row path and uses the plain Print; the batch
				// path passes the chosen settings with false so no dialog appears for each row.
				if (pl_Printer == null)
				{ this.StimulReport.Print(); }
				else
				{ this.StimulReport.Print(false, pl_Printer); }
			}
			else
			{ this.StimulReport.Show(); }
		}

		/// <summary>
		/// Opens a drill-down viewer for the current row. The child form receives the current date
		/// range, the row's code, the shared payment methods and CurrencyIndex.
		/// </summary>
		protected override void OnShowDetail()
		{
			DataRow lb_Row = ((DataRowView)this.DataGridBrowser.CurrentRow.DataBoundItem).Row;
			object lb_ItemCode = lb_Row["SUB_CODE"];
			// Rows without a code open nothing.
			if (lb_ItemCode == null || string.IsNullOrEmpty(lb_ItemCode.ToString()))
			{ return; }
			// Only VAT_DIV 2 and 6 open a child form; any other value does nothing.
			if ((int)lb_Row["VAT_DIV"] == 2)
			{
				// This child reuses this form's title, report file and serial.
				FormKCT01Viewer childForm = new FormKCT01Viewer(this.TextStartDate.Value, this.TextEndDate.Value, string.Empty, lb_ItemCode, string.Empty, EZInstance.PaymentMethods, string.Empty, string.Empty, this.CurrencyIndex);
				childForm.TitleText = this.ReportTitle;
				childForm.ReportTitle = this.ReportTitle;
				childForm.ReportFile = this.ReportFile;
				childForm.ReportSerial = this.ReportSerial;
				childForm.Show();
			}
			else if ((int)lb_Row["VAT_DIV"] == 6)
			{
				// This child gets its own title from text 1771 and report file KCT01-NB, and its
				// ReportSerial is not set here.
				FormKCT01NBViewer childForm = new FormKCT01NBViewer(this.TextStartDate.Value, this.TextEndDate.Value, string.Empty, lb_ItemCode, string.Empty, EZInstance.PaymentMethods, string.Empty, string.Empty, this.CurrencyIndex);
				childForm.TitleText = EZInstance.GetTextString(1771);
				childForm.ReportTitle = EZInstance.GetReportString(1771);
				childForm.ReportFile = "KCT01-NB";
				childForm.Show();
			}
		}

		#endregion Protected Methods
	}
}
