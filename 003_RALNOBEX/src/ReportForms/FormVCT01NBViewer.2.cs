/*
 * A report viewer form that takes a stock code, an item code and a date range, loads report rows
 * for them and passes header text to the report. The parameterless constructor seeds the dates
 * from the shared working dates. The second constructor fills every filter from its arguments and
 * builds the report at once. OnMakeReport fetches the table and stores a date-range string that
 * OnSendParameters reads, and OnGenerateColumns defines the column captions and formats.
 */
using System;
using NorvaVel;
using RALNOBEX.Controls;
using EZAPP.PublicClass;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
	public class FormVCT01NBViewer: FormReportViewer
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Disabled display box that txtItemCode fills through its TextDisplay link; txtStockName
		/// pairs with txtStockCode the same way.
		/// </summary>
		private TextControl txtItemName;
		private TextSearch txtItemCode;
		private LabelControl lblItemCode;
		private TextDate txtStopDate;
		private LabelControl lblStopDate;
		private TextDate txtStartDate;
		private LabelControl lblStartDate;
		private TextControl txtStockName;
		private TextSearch txtStockCode;
		private LabelControl lblStockCode;

public FormVCT01NBViewer()
		{
			InitializeComponent();
			// OnMakeReport overwrites these shared dates, so a new form starts with the range of
			// the last report made.
			txtStartDate.Value = EZInstance.StartWorkingDate;
			txtStopDate.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// The arguments go straight into the filter boxes and pi_Loai_Tte into CurrencyIndex, so
		/// the report is built before the form can be shown.
		/// </summary>
		public FormVCT01NBViewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Ma_Kho, object ps_Ma_Vt, int pi_Loai_Tte)
		{
			InitializeComponent();
			CurrencyIndex = pi_Loai_Tte;
			txtStartDate.Value = pd_Ngay_Ct1;
			txtStopDate.Value = pd_Ngay_Ct2;
			txtItemCode.Value = ps_Ma_Vt;
			txtStockCode.Value = ps_Ma_Kho;
			// Each name box is filled from the matched record's field with the same key its code
			// box uses as FieldDisplay.
			txtItemName.Value = txtItemCode.GetFieldData(StringDecryptor.Get(-2038260912));
			txtStockName.Value = txtStockCode.GetFieldData(StringDecryptor.Get(-2038250768));
			// If either date argument is not a DateTime, OnMakeReport returns and no table is
			// loaded.
			OnMakeReport();
		}

protected override void Dispose( bool disposing )
		{
			// The container is released only on an explicit Dispose, not on the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FormVCT01NBViewer));
			var dynamicFontColorClassNegative = new PublicClass.DynamicFontColorClass();
			var dynamicFontColorClassPositive = new PublicClass.DynamicFontColorClass();
			this.txtItemName = new RALNOBEX.Controls.TextControl();
			this.txtItemCode = new RALNOBEX.Controls.TextSearch();
			this.lblItemCode = new RALNOBEX.Controls.LabelControl();
			this.txtStopDate = new RALNOBEX.Controls.TextDate();
			this.lblStopDate = new RALNOBEX.Controls.LabelControl();
			this.txtStartDate = new RALNOBEX.Controls.TextDate();
			this.lblStartDate = new RALNOBEX.Controls.LabelControl();
			this.txtStockName = new RALNOBEX.Controls.TextControl();
			this.txtStockCode = new RALNOBEX.Controls.TextSearch();
			this.lblStockCode = new RALNOBEX.Controls.LabelControl();
			this.ReportContainer.Panel1.SuspendLayout();
			this.ReportContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
			this.ReportContainer.Panel1.Controls.Add(this.txtStockName);
			this.ReportContainer.Panel1.Controls.Add(this.txtStockCode);
			this.ReportContainer.Panel1.Controls.Add(this.lblStockCode);
			this.ReportContainer.Panel1.Controls.Add(this.txtStopDate);
			this.ReportContainer.Panel1.Controls.Add(this.lblStopDate);
			this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
			this.ReportContainer.Panel1.Controls.Add(this.lblStartDate);
			this.ReportContainer.Panel1.Controls.Add(this.txtItemName);
			this.ReportContainer.Panel1.Controls.Add(this.txtItemCode);
			this.ReportContainer.Panel1.Controls.Add(this.lblItemCode);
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
			this.txtItemName.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtItemName.ForeColor = System.Drawing.Color.Blue;
			this.txtItemName.Location = new System.Drawing.Point(229, 46);
			this.txtItemName.Name = StringDecryptor.Get(-2038222820);
			this.txtItemName.OldValue = null;
			this.txtItemName.Size = new System.Drawing.Size(458, 13);
			this.txtItemName.TabIndex = 5;
			this.txtItemName.Value = resourceManager.GetObject(StringDecryptor.Get(-2038222836));
			// 
			// txtItemCode
			// 
			this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtItemCode.CheckTextSearched = false;
			this.txtItemCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtItemCode.FieldDisplay = StringDecryptor.Get(-2038260912);
			this.txtItemCode.FieldName = string.Empty;
			this.txtItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtItemCode.FoundIsValid = true;
			this.txtItemCode.Location = new System.Drawing.Point(123, 42);
			this.txtItemCode.MaxLength = 32;
			this.txtItemCode.Name = StringDecryptor.Get(-2038222734);
			this.txtItemCode.OldValue = null;
			this.txtItemCode.Size = new System.Drawing.Size(100, 20);
			this.txtItemCode.TabIndex = 4;
			this.txtItemCode.TableName = StringDecryptor.Get(-2038273745);
			this.txtItemCode.TextDisplay = this.txtItemName;
			this.txtItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtItemCode.Value = resourceManager.GetObject(StringDecryptor.Get(-2038222751));
			// 
			// lblItemCode
			// 
			this.lblItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.lblItemCode.Location = new System.Drawing.Point(12, 38);
			this.lblItemCode.Name = StringDecryptor.Get(-2038222762);
			this.lblItemCode.Size = new System.Drawing.Size(100, 28);
			this.lblItemCode.TabIndex = 87;
			this.lblItemCode.Text = StringDecryptor.Get(-2038248835);
			this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblItemCode.TextStringID = 332;
			// 
			// txtStopDate
			// 
			this.txtStopDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtStopDate.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtStopDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtStopDate.Location = new System.Drawing.Point(351, 74);
			this.txtStopDate.Mask = StringDecryptor.Get(-2038285314);
			this.txtStopDate.Name = StringDecryptor.Get(-2038290059);
			this.txtStopDate.OldValue = null;
			this.txtStopDate.Size = new System.Drawing.Size(100, 20);
			this.txtStopDate.TabIndex = 7;
			this.txtStopDate.Value = resourceManager.GetObject(StringDecryptor.Get(-2038290073));
			// 
			// lblStopDate
			// 
			this.lblStopDate.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.lblStopDate.Location = new System.Drawing.Point(245, 70);
			this.lblStopDate.Name = StringDecryptor.Get(-2038290097);
			this.lblStopDate.Size = new System.Drawing.Size(100, 28);
			this.lblStopDate.TabIndex = 97;
			this.lblStopDate.Text = StringDecryptor.Get(-2038289999);
			this.lblStopDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblStopDate.TextStringID = 272;
			// 
			// txtStartDate
			// 
			this.txtStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.txtStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.txtStartDate.Location = new System.Drawing.Point(123, 74);
			this.txtStartDate.Mask = StringDecryptor.Get(-2038285314);
			this.txtStartDate.Name = StringDecryptor.Get(-2038290024);
			this.txtStartDate.OldValue = null;
			this.txtStartDate.Size = new System.Drawing.Size(100, 20);
			this.txtStartDate.TabIndex = 6;
			this.txtStartDate.Value = resourceManager.GetObject(StringDecryptor.Get(-2038290038));
			// 
			// lblStartDate
			// 
			this.lblStartDate.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.lblStartDate.Location = new System.Drawing.Point(12, 70);
			this.lblStartDate.Name = StringDecryptor.Get(-2038289934);
			this.lblStartDate.Size = new System.Drawing.Size(100, 28);
			this.lblStartDate.TabIndex = 98;
			this.lblStartDate.Text = StringDecryptor.Get(-2038289948);
			this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblStartDate.TextStringID = 273;
			// 
			// txtStockName
			// 
			this.txtStockName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtStockName.BackColor = System.Drawing.SystemColors.Control;
			this.txtStockName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtStockName.CheckTextSearched = false;
			this.txtStockName.DisabledForeColor = System.Drawing.Color.Blue;
			this.txtStockName.Enabled = false;
			this.txtStockName.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtStockName.ForeColor = System.Drawing.Color.Blue;
			this.txtStockName.Location = new System.Drawing.Point(229, 14);
			this.txtStockName.Name = StringDecryptor.Get(-2038229202);
			this.txtStockName.OldValue = null;
			this.txtStockName.Size = new System.Drawing.Size(458, 13);
			this.txtStockName.TabIndex = 1;
			this.txtStockName.Value = resourceManager.GetObject(StringDecryptor.Get(-2038229217));
			// 
			// txtStockCode
			// 
			this.txtStockCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtStockCode.CheckTextSearched = false;
			this.txtStockCode.DisabledForeColor = System.Drawing.Color.Empty;
			this.txtStockCode.EmptyIsValid = true;
			this.txtStockCode.FieldDisplay = StringDecryptor.Get(-2038250768);
			this.txtStockCode.FieldName = string.Empty;
			this.txtStockCode.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.txtStockCode.FoundIsValid = true;
			this.txtStockCode.Location = new System.Drawing.Point(123, 10);
			this.txtStockCode.MaxLength = 32;
			this.txtStockCode.Name = StringDecryptor.Get(-2038229242);
			this.txtStockCode.OldValue = null;
			this.txtStockCode.Size = new System.Drawing.Size(100, 20);
			this.txtStockCode.TabIndex = 0;
			this.txtStockCode.TableName = StringDecryptor.Get(-2038272314);
			this.txtStockCode.TextDisplay = this.txtStockName;
			this.txtStockCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
			this.txtStockCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
			this.txtStockCode.Value = resourceManager.GetObject(StringDecryptor.Get(-2038229130));
			// 
			// lblStockCode
			// 
			this.lblStockCode.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.lblStockCode.Location = new System.Drawing.Point(12, 6);
			this.lblStockCode.Name = StringDecryptor.Get(-2038229156);
			this.lblStockCode.Size = new System.Drawing.Size(100, 28);
			this.lblStockCode.TabIndex = 108;
			this.lblStockCode.Text = StringDecryptor.Get(-2038227523);
			this.lblStockCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblStockCode.TextStringID = 425;
			// 
			// FormVCT01NBViewer
			// 
			this.CheckDetailMost = true;
			this.ClientSize = new System.Drawing.Size(1006, 688);
			dynamicFontColorClassNegative.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClassNegative.DynamicFontColor = System.Drawing.Color.Black;
			dynamicFontColorClassNegative.DynamicFontColorCondition = StringDecryptor.Get(-2038227842);
			dynamicFontColorClassNegative.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F, System.Drawing.FontStyle.Bold);
			dynamicFontColorClassPositive.DynamicBackColor = System.Drawing.Color.White;
			dynamicFontColorClassPositive.DynamicFontColor = System.Drawing.Color.Red;
			dynamicFontColorClassPositive.DynamicFontColorCondition = StringDecryptor.Get(-2038366811);
			dynamicFontColorClassPositive.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25F);
			this.DynamicFontColors.Add(dynamicFontColorClassNegative);
			this.DynamicFontColors.Add(dynamicFontColorClassPositive);
			this.Name = StringDecryptor.Get(-2038366841);
			this.ReportContainer.Panel1.ResumeLayout(false);
			this.ReportContainer.Panel1.PerformLayout();
			this.ReportContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		protected override void OnGenerateColumns()
		{
			// Clearing first keeps repeated calls from adding the two language columns twice;
			// their keys match the third and fourth rows below.
			DynamicLanguageColumns.Clear();
			DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-2038289496)));
			DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-2038289431)));

			// Each row holds a column key, a caption, a shared third value and a numeric format or
			// null. Quantity and amount columns come in pairs that share the first text id and
			// differ by 335 or 337. For example, row six's caption is GetTextString(412, false),
			// then the common separator, then GetTextString(335, true).
			var localColNames = new object[][] {
				new object[] { StringDecryptor.Get(-2038291545), EZInstance.GetTextString(495, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(284, true), StringDecryptor.Get(-2038291914), null }, 
				new object[] { StringDecryptor.Get(-2038291494), EZInstance.GetTextString(495, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(270, true), StringDecryptor.Get(-2038289322), null }, 
				new object[] { StringDecryptor.Get(-2038289496), EZInstance.GetTextString(345, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-2038289322), null }, 
				new object[] { StringDecryptor.Get(-2038289431), EZInstance.GetTextString(345, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-2038289322), null }, 
				new object[] { StringDecryptor.Get(-2038221433), EZInstance.GetTextString(336, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalPrice }, 
				new object[] { StringDecryptor.Get(-2038396254), EZInstance.GetTextString(412, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(335, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.Quantity }, 
				new object[] { StringDecryptor.Get(-2038368997), EZInstance.GetTextString(412, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(337, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount }, 
				new object[] { StringDecryptor.Get(-2038406515), EZInstance.GetTextString(1901, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(335, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.Quantity }, 
				new object[] { StringDecryptor.Get(-2038406405), EZInstance.GetTextString(1901, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(337, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount }, 
				new object[] { StringDecryptor.Get(-2038211100), EZInstance.GetTextString(1843, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(335, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.Quantity }, 
				new object[] { StringDecryptor.Get(-2038216775), EZInstance.GetTextString(1843, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(337, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount }
			};
			// Set before the base call, so the base builds columns from these rows.
			LocalColNames = localColNames;
			base.OnGenerateColumns ();
		}
		
		protected override void OnMakeReport()
		{
			// Writes the chosen range back to the shared working dates, so the next report opened
			// defaults to this range; no report is made unless both date boxes hold dates.
			if (!(txtStartDate.Value is DateTime) || !(txtStopDate.Value is DateTime))
				return;
			EZInstance.StartWorkingDate = (DateTime)txtStartDate.Value;
			EZInstance.EndWorkingDate = (DateTime)txtStopDate.Value;
			// Built as text 273, the start date, text 1322 and the stop date, with the same
			// separator between each part and the same format for both dates.
			DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), txtStartDate.Value) + StringDecryptor.Get(-2038285090) + EZInstance.GetReportString(1322) + StringDecryptor.Get(-2038285090) + string.Format(StringDecryptor.Get(-2038185342), txtStopDate.Value);

			ReportDataAccess rda = new ReportDataAccess();
			// Subsidiaries and DefLanguage also go to the query, and the result is stored in
			// LocalTable before the base call runs.
			LocalTable = rda.VCT01NB_Get(EZInstance.Subsidiaries, txtStartDate.Value, txtStopDate.Value, txtStockCode.Value, txtItemCode.Value, EZInstance.DefLanguage);

			base.OnMakeReport();
		}

		protected override void OnSendParameters()
		{
			StimulReport[StringDecryptor.Get(-2038185225)] = DateTimeString;
			// An empty stock code clears the parameter. Otherwise the parameter is text 365, then
			// the name merged with another field of the matched record, then the code between two
			// fixed strings.
			if (string.IsNullOrEmpty(txtStockCode.Value.ToString()))
				StimulReport[StringDecryptor.Get(-2038225758)] = string.Empty;
			else StimulReport[StringDecryptor.Get(-2038225758)] = EZInstance.GetReportString(365) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(txtStockName.Value, txtStockCode.GetFieldData(StringDecryptor.Get(-2038172826))) + StringDecryptor.Get(-2038263073) + txtStockCode.Value + StringDecryptor.Get(-2038284382);
			// Same pattern for the item, with text 340 as its lead.
			if (string.IsNullOrEmpty(txtItemCode.Value.ToString()))
				StimulReport[StringDecryptor.Get(-2038396198)] = string.Empty;
			else StimulReport[StringDecryptor.Get(-2038396198)] = EZInstance.GetReportString(340) + StringDecryptor.Get(-2038296952) + EZInstance.MergeReportString(txtItemName.Value, txtItemCode.GetFieldData(StringDecryptor.Get(-2038227895))) + StringDecryptor.Get(-2038263073) + txtItemCode.Value + StringDecryptor.Get(-2038284382);
		}
	}
}
