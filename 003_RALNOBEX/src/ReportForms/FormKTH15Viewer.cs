/*
 * Runs a report with a date range, six search-box filters and one option. The date fields start
 * from EZInstance's working dates, and the search boxes get values saved under fixed buffer keys
 * in NorvaVel when the form is shown. OnMakeReport writes the dates back to EZInstance and the box
 * texts back to those same keys, so the next opening starts from them. It then builds a date
 * caption and loads LocalTable through ReportDataAccess.KTH15_Get. OnSendParameters hands that
 * caption to the report, so it only has a value after OnMakeReport has set DateTimeString.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RALNOBEX.Controls;
using PublicClass;
using NorvaVel;


namespace RALNOBEX.ReportForms
{
	public class FormKTH15Viewer : FormReportViewer
	{
		private IContainer components = null;
		private TextDate ocbTo;
		private LabelControl lblTo;
		private TextDate ocbFrom;
		private LabelControl lblFrom;
		private TextSearch ocbCustomerFrom;
		private LabelControl lblCustomerFrom;
		private TextSearch ocbCustomerTo;
		private LabelControl lblCustomerTo;
		/// <summary>
		/// Despite its prefix, this is a LabelControl that only shows text. The query takes its
		/// subsidiaries from EZInstance.Subsidiaries, not from this control.
		/// </summary>
		private LabelControl ocbAllSubsidiaries;
		/// <summary>
		/// Its Value goes straight into KTH15_Get. Unlike the search boxes it is not saved to the
		/// buffer, so each opening starts from the value set in InitializeComponent.
		/// </summary>
		private TextOption obtIncludeSumOnly;
		private LabelControl lblIncludeSumOnly;
		private TextSearch ocbItemCustomerTo;
		private TextSearch ocbItemCustomerFrom;
		private LabelControl lblItemCustomerTo;
		private LabelControl lblItemCustomerFrom;
		private TextSearch ocbEmployeeFrom;
		private LabelControl lblEmployeeFrom;
		private TextSearch ocbDepartmentFrom;
		private LabelControl lblDepartmentFrom;

		/// <summary>
		/// The dates are set after InitializeComponent because that method assigns resource values
		/// to each Value. Setting them earlier would let those values overwrite the working dates.
		/// </summary>
		public FormKTH15Viewer()
		{
			InitializeComponent();
			ocbFrom.Value = EZInstance.StartWorkingDate;
			ocbTo.Value = EZInstance.EndWorkingDate;
		}

		// cleanup any resources being used.
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose, and only when it was created.
			// The base class is always disposed afterwards.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region "Windows Form Designer generated code"

		/// <summary>
		/// Builds the inputs in four rows at y 10, 42, 74 and 106, each with a label just to its
		/// left. Tab indexes 0 to 8 go row by row, left column (x 128) then right column (x 391).
		/// ocbCustomerTo is on the left and ocbCustomerFrom on the right. The bold black-on-white
		/// DynamicFontColorClass rule is added to DynamicFontColors with a condition string.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKTH15Viewer));

            DynamicFontColorClass f = new DynamicFontColorClass();
			ocbTo = new TextDate();
			lblTo = new LabelControl();
			ocbFrom = new TextDate();
			lblFrom = new LabelControl();
			ocbCustomerFrom = new TextSearch();
			lblCustomerFrom = new LabelControl();
			ocbCustomerTo = new TextSearch();
			lblCustomerTo = new LabelControl();
			ocbAllSubsidiaries = new LabelControl();
			obtIncludeSumOnly = new TextOption();
			lblIncludeSumOnly = new LabelControl();
			lblDepartmentFrom = new LabelControl();
			ocbDepartmentFrom = new TextSearch();
			lblItemCustomerFrom = new LabelControl();
			ocbItemCustomerFrom = new TextSearch();
			lblEmployeeFrom = new LabelControl();
			ocbEmployeeFrom = new TextSearch();
			lblItemCustomerTo = new LabelControl();
			ocbItemCustomerTo = new TextSearch();
			ReportContainer.Panel1.SuspendLayout();
			ReportContainer.SuspendLayout();
			SuspendLayout();
			// 
			// Panel1.Contents
			// 
			ReportContainer.Panel1.Controls.Add(ocbAllSubsidiaries);
			ReportContainer.Panel1.Controls.Add(obtIncludeSumOnly);
			ReportContainer.Panel1.Controls.Add(lblIncludeSumOnly);
			ReportContainer.Panel1.Controls.Add(ocbItemCustomerTo);
			ReportContainer.Panel1.Controls.Add(ocbItemCustomerFrom);
			ReportContainer.Panel1.Controls.Add(ocbCustomerFrom);
			ReportContainer.Panel1.Controls.Add(lblItemCustomerTo);
			ReportContainer.Panel1.Controls.Add(lblItemCustomerFrom);
			ReportContainer.Panel1.Controls.Add(lblCustomerFrom);
			ReportContainer.Panel1.Controls.Add(ocbEmployeeFrom);
			ReportContainer.Panel1.Controls.Add(lblEmployeeFrom);
			ReportContainer.Panel1.Controls.Add(ocbDepartmentFrom);
			ReportContainer.Panel1.Controls.Add(lblDepartmentFrom);
			ReportContainer.Panel1.Controls.Add(ocbCustomerTo);
			ReportContainer.Panel1.Controls.Add(lblCustomerTo);
			ReportContainer.Panel1.Controls.Add(ocbTo);
			ReportContainer.Panel1.Controls.Add(lblTo);
			ReportContainer.Panel1.Controls.Add(ocbFrom);
			ReportContainer.Panel1.Controls.Add(lblFrom);
			ReportContainer.SplitterDistance = 136;
			// 
			// ocbTo
			// 
			ocbTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
		    ocbTo.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			ocbTo.InsertKeyMode = InsertKeyMode.Overwrite;
			ocbTo.Location = new Point(391, 10);
		    ocbTo.Mask = StringDecryptor.Get(-2038285314);
		    ocbTo.Name = StringDecryptor.Get(-2038290059);
			ocbTo.OldValue = null;
			ocbTo.Size = new Size(100, 20);
		    ocbTo.TabIndex = 1;
			ocbTo.Value = resources.GetObject(StringDecryptor.Get(-2038290073));
			// 
			// lblTo
			// 
		    lblTo.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			lblTo.Location = new Point(276, 6);
		    lblTo.Name = StringDecryptor.Get(-2038290097);
		    lblTo.Size = new Size(110, 28);
		    lblTo.TabIndex = 97;
		    lblTo.Text = StringDecryptor.Get(-2038289999);
		    lblTo.TextAlign = ContentAlignment.MiddleRight;
			lblTo.TextStringID = 272;
			// 
			// ocbFrom
			// 
			ocbFrom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
		    ocbFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			ocbFrom.InsertKeyMode = InsertKeyMode.Overwrite;
			ocbFrom.Location = new Point(128, 10);
		    ocbFrom.Mask = StringDecryptor.Get(-2038285314);
		    ocbFrom.Name = StringDecryptor.Get(-2038290024);
			ocbFrom.OldValue = null;
			ocbFrom.Size = new Size(100, 20);
		    ocbFrom.TabIndex = 0;
			ocbFrom.Value = resources.GetObject(StringDecryptor.Get(-2038290038));
			// 
			// lblFrom
			// 
		    lblFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			lblFrom.Location = new Point(12, 6);
		    lblFrom.Name = StringDecryptor.Get(-2038289934);
		    lblFrom.Size = new Size(110, 28);
		    lblFrom.TabIndex = 98;
		    lblFrom.Text = StringDecryptor.Get(-2038289948);
		    lblFrom.TextAlign = ContentAlignment.MiddleLeft;
			lblFrom.TextStringID = 273;
			// 
			// ocbCustomerFrom
			// 
			ocbCustomerFrom.CharacterCasing = CharacterCasing.Upper;
			ocbCustomerFrom.CheckTextSearched = false;
			ocbCustomerFrom.DisabledForeColor = Color.Empty;
		    ocbCustomerFrom.FieldDisplay = StringDecryptor.Get(-2038266403);
		    ocbCustomerFrom.FieldName = string.Empty;
		    ocbCustomerFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			ocbCustomerFrom.FoundIsValid = true;
			ocbCustomerFrom.Location = new Point(391, 42);
			ocbCustomerFrom.MaxLength = 32;
		    ocbCustomerFrom.Name = StringDecryptor.Get(-2038414050);
			ocbCustomerFrom.OldValue = null;
			ocbCustomerFrom.Size = new Size(100, 20);
		    ocbCustomerFrom.TabIndex = 3;
		    ocbCustomerFrom.TableName = StringDecryptor.Get(-2038272382);
			ocbCustomerFrom.UserTextLength = EZInstance.TextControlLength.ItemCode;
			ocbCustomerFrom.UserTrimMode = EZInstance.TextControlTrimMode.All;
			ocbCustomerFrom.Value = resources.GetObject(StringDecryptor.Get(-2038414066));
			// 
			// lblCustomerFrom
			// 
		    lblCustomerFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			lblCustomerFrom.Location = new Point(276, 38);
		    lblCustomerFrom.Name = StringDecryptor.Get(-2038413889);
		    lblCustomerFrom.Size = new Size(110, 28);
		    lblCustomerFrom.TabIndex = 115;
		    lblCustomerFrom.Text = StringDecryptor.Get(-2038413905);
		    lblCustomerFrom.TextAlign = ContentAlignment.MiddleRight;
			lblCustomerFrom.TextStringID = 1600;
			// 
			// ocbCustomerTo
			// 
			ocbCustomerTo.CharacterCasing = CharacterCasing.Upper;
			ocbCustomerTo.CheckTextSearched = false;
			ocbCustomerTo.DisabledForeColor = Color.Empty;
		    ocbCustomerTo.FieldDisplay = StringDecryptor.Get(-2038266403);
		    ocbCustomerTo.FieldName = string.Empty;
		    ocbCustomerTo.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			ocbCustomerTo.FoundIsValid = true;
			ocbCustomerTo.Location = new Point(128, 42);
			ocbCustomerTo.MaxLength = 32;
		    ocbCustomerTo.Name = StringDecryptor.Get(-2038414235);
			ocbCustomerTo.OldValue = null;
			ocbCustomerTo.Size = new Size(100, 20);
		    ocbCustomerTo.TabIndex = 2;
		    ocbCustomerTo.TableName = StringDecryptor.Get(-2038272382);
			ocbCustomerTo.UserTextLength = EZInstance.TextControlLength.ItemCode;
			ocbCustomerTo.UserTrimMode = EZInstance.TextControlTrimMode.All;
			ocbCustomerTo.Value = resources.GetObject(StringDecryptor.Get(-2038414251));
			// 
			// lblCustomerTo
			// 
		    lblCustomerTo.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			lblCustomerTo.Location = new Point(12, 38);
		    lblCustomerTo.Name = StringDecryptor.Get(-2038414149);
		    lblCustomerTo.Size = new Size(110, 28);
		    lblCustomerTo.TabIndex = 114;
		    lblCustomerTo.Text = StringDecryptor.Get(-2038414165);
		    lblCustomerTo.TextAlign = ContentAlignment.MiddleLeft;
			lblCustomerTo.TextStringID = 1286;
			// 
			// ocbAllSubsidiaries
			// 
		    ocbAllSubsidiaries.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
		    ocbAllSubsidiaries.ForeColor = System.Drawing.Color.Blue;
			ocbAllSubsidiaries.Location = new Point(669, 102);
		    ocbAllSubsidiaries.Name = StringDecryptor.Get(-2038231407);
			ocbAllSubsidiaries.Size = new Size(210, 28);
		    ocbAllSubsidiaries.TabIndex = 118;
		    ocbAllSubsidiaries.Text = StringDecryptor.Get(-2038408459);
		    ocbAllSubsidiaries.TextAlign = ContentAlignment.MiddleLeft;
			ocbAllSubsidiaries.TextStringID = 1599;
			// 
			// obtIncludeSumOnly
			// 
			obtIncludeSumOnly.CharacterCasing = CharacterCasing.Upper;
			obtIncludeSumOnly.CheckTextSearched = false;
		    obtIncludeSumOnly.DisabledForeColor = System.Drawing.Color.Blue;
		    obtIncludeSumOnly.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			obtIncludeSumOnly.InputMask = StringDecryptor.Get(-2038294659);
			obtIncludeSumOnly.Location = new Point(641, 106);
			obtIncludeSumOnly.Name = StringDecryptor.Get(-2038232931);
			obtIncludeSumOnly.OldValue = null;
			obtIncludeSumOnly.Size = new Size(22, 20);
		    obtIncludeSumOnly.TabIndex = 8;
		    obtIncludeSumOnly.Text = StringDecryptor.Get(-2038295480);
			obtIncludeSumOnly.TextAlign = HorizontalAlignment.Center;
		    obtIncludeSumOnly.Value = StringDecryptor.Get(-2038295480);
			// 
			// lblIncludeSumOnly
			// 
		    lblIncludeSumOnly.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			lblIncludeSumOnly.Location = new Point(525, 102);
		    lblIncludeSumOnly.Name = StringDecryptor.Get(-2038231485);
			lblIncludeSumOnly.Size = new Size(110, 28);
		    lblIncludeSumOnly.TabIndex = 117;
		    lblIncludeSumOnly.Text = StringDecryptor.Get(-2038232833);
		    lblIncludeSumOnly.TextAlign = ContentAlignment.MiddleRight;
			lblIncludeSumOnly.TextStringID = 476;
			// 
			// lblDepartmentFrom
			// 
		    lblDepartmentFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			lblDepartmentFrom.Location = new Point(12, 70);
		    lblDepartmentFrom.Name = StringDecryptor.Get(-2038414316);
		    lblDepartmentFrom.Size = new Size(110, 28);
		    lblDepartmentFrom.TabIndex = 114;
		    lblDepartmentFrom.Text = StringDecryptor.Get(-2038414332);
		    lblDepartmentFrom.TextAlign = ContentAlignment.MiddleLeft;
			lblDepartmentFrom.TextStringID = 1287;
			// 
			// ocbDepartmentFrom
			// 
			ocbDepartmentFrom.CharacterCasing = CharacterCasing.Upper;
			ocbDepartmentFrom.CheckTextSearched = false;
			ocbDepartmentFrom.DisabledForeColor = Color.Empty;
		    ocbDepartmentFrom.FieldDisplay = StringDecryptor.Get(-2038266403);
		    ocbDepartmentFrom.FieldName = string.Empty;
		    ocbDepartmentFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			ocbDepartmentFrom.FoundIsValid = true;
			ocbDepartmentFrom.Location = new Point(128, 74);
			ocbDepartmentFrom.MaxLength = 32;
		    ocbDepartmentFrom.Name = StringDecryptor.Get(-2038414274);
			ocbDepartmentFrom.OldValue = null;
			ocbDepartmentFrom.Size = new Size(100, 20);
		    ocbDepartmentFrom.TabIndex = 4;
		    ocbDepartmentFrom.TableName = StringDecryptor.Get(-2038272382);
			ocbDepartmentFrom.UserTextLength = EZInstance.TextControlLength.ItemCode;
			ocbDepartmentFrom.UserTrimMode = EZInstance.TextControlTrimMode.All;
			ocbDepartmentFrom.Value = resources.GetObject(StringDecryptor.Get(-2038414290));
			// 
			// lblItemCustomerFrom
			// 
		    lblItemCustomerFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			lblItemCustomerFrom.Location = new Point(276, 70);
		    lblItemCustomerFrom.Name = StringDecryptor.Get(-2038390891);
		    lblItemCustomerFrom.Size = new Size(110, 28);
		    lblItemCustomerFrom.TabIndex = 115;
		    lblItemCustomerFrom.Text = StringDecryptor.Get(-2038390907);
		    lblItemCustomerFrom.TextAlign = ContentAlignment.MiddleRight;
			lblItemCustomerFrom.TextStringID = 1285;
			// 
			// ocbItemCustomerFrom
			// 
			ocbItemCustomerFrom.CharacterCasing = CharacterCasing.Upper;
			ocbItemCustomerFrom.CheckTextSearched = false;
			ocbItemCustomerFrom.DisabledForeColor = Color.Empty;
		    ocbItemCustomerFrom.FieldDisplay = StringDecryptor.Get(-2038266403);
		    ocbItemCustomerFrom.FieldName = string.Empty;
		    ocbItemCustomerFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			ocbItemCustomerFrom.FoundIsValid = true;
			ocbItemCustomerFrom.Location = new Point(391, 74);
			ocbItemCustomerFrom.MaxLength = 32;
		    ocbItemCustomerFrom.Name = StringDecryptor.Get(-2038390816);
			ocbItemCustomerFrom.OldValue = null;
			ocbItemCustomerFrom.Size = new Size(100, 20);
		    ocbItemCustomerFrom.TabIndex = 5;
		    ocbItemCustomerFrom.TableName = StringDecryptor.Get(-2038272382);
			ocbItemCustomerFrom.UserTextLength = EZInstance.TextControlLength.ItemCode;
			ocbItemCustomerFrom.UserTrimMode = EZInstance.TextControlTrimMode.All;
			ocbItemCustomerFrom.Value = resources.GetObject(StringDecryptor.Get(-2038390832));
			// 
			// lblEmployeeFrom
			// 
		    lblEmployeeFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			lblEmployeeFrom.Location = new Point(12, 102);
		    lblEmployeeFrom.Name = StringDecryptor.Get(-2038413852);
		    lblEmployeeFrom.Size = new Size(110, 28);
		    lblEmployeeFrom.TabIndex = 114;
		    lblEmployeeFrom.Text = StringDecryptor.Get(-2038413868);
		    lblEmployeeFrom.TextAlign = ContentAlignment.MiddleLeft;
			lblEmployeeFrom.TextStringID = 1437;
			// 
			// ocbEmployeeFrom
			// 
			ocbEmployeeFrom.CharacterCasing = CharacterCasing.Upper;
			ocbEmployeeFrom.CheckTextSearched = false;
			ocbEmployeeFrom.DisabledForeColor = Color.Empty;
		    ocbEmployeeFrom.FieldDisplay = StringDecryptor.Get(-2038266403);
		    ocbEmployeeFrom.FieldName = string.Empty;
		    ocbEmployeeFrom.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			ocbEmployeeFrom.FoundIsValid = true;
			ocbEmployeeFrom.Location = new Point(128, 106);
			ocbEmployeeFrom.MaxLength = 32;
		    ocbEmployeeFrom.Name = StringDecryptor.Get(-2038413938);
			ocbEmployeeFrom.OldValue = null;
			ocbEmployeeFrom.Size = new Size(100, 20);
		    ocbEmployeeFrom.TabIndex = 6;
		    ocbEmployeeFrom.TableName = StringDecryptor.Get(-2038272382);
			ocbEmployeeFrom.UserTextLength = EZInstance.TextControlLength.ItemCode;
			ocbEmployeeFrom.UserTrimMode = EZInstance.TextControlTrimMode.All;
			ocbEmployeeFrom.Value = resources.GetObject(StringDecryptor.Get(-2038413826));
			// 
			// lblItemCustomerTo
			// 
		    lblItemCustomerTo.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			lblItemCustomerTo.Location = new Point(276, 102);
		    lblItemCustomerTo.Name = StringDecryptor.Get(-2038413964);
		    lblItemCustomerTo.Size = new Size(110, 28);
		    lblItemCustomerTo.TabIndex = 115;
		    lblItemCustomerTo.Text = StringDecryptor.Get(-2038413980);
		    lblItemCustomerTo.TextAlign = ContentAlignment.MiddleRight;
			lblItemCustomerTo.TextStringID = 1438;
			// 
			// ocbItemCustomerTo
			// 
			ocbItemCustomerTo.CharacterCasing = CharacterCasing.Upper;
			ocbItemCustomerTo.CheckTextSearched = false;
			ocbItemCustomerTo.DisabledForeColor = Color.Empty;
		    ocbItemCustomerTo.FieldDisplay = StringDecryptor.Get(-2038266403);
		    ocbItemCustomerTo.FieldName = string.Empty;
		    ocbItemCustomerTo.Font = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f);
			ocbItemCustomerTo.FoundIsValid = true;
			ocbItemCustomerTo.Location = new Point(391, 106);
			ocbItemCustomerTo.MaxLength = 32;
		    ocbItemCustomerTo.Name = StringDecryptor.Get(-2038414024);
			ocbItemCustomerTo.OldValue = null;
			ocbItemCustomerTo.Size = new Size(100, 20);
		    ocbItemCustomerTo.TabIndex = 7;
		    ocbItemCustomerTo.TableName = StringDecryptor.Get(-2038272382);
			ocbItemCustomerTo.UserTextLength = EZInstance.TextControlLength.ItemCode;
			ocbItemCustomerTo.UserTrimMode = EZInstance.TextControlTrimMode.All;
			ocbItemCustomerTo.Value = resources.GetObject(StringDecryptor.Get(-2038414040));
            ClientSize = new System.Drawing.Size(1006, 688);
            f.DynamicBackColor = System.Drawing.Color.White;
            f.DynamicFontColor = System.Drawing.Color.Black;
            f.DynamicFontColorCondition = StringDecryptor.Get(-2038227842);
            f.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-2038286064), 8.25f, System.Drawing.FontStyle.Bold);
            DynamicFontColors.Add(f);
            Name = StringDecryptor.Get(-2038390842);
			ReportContainer.Panel1.ResumeLayout(false);
			ReportContainer.Panel1.PerformLayout();
			ReportContainer.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion


        /// <summary>
        /// Each box gets the buffer value stored under its key, or a fixed default when that
        /// value's text is null or empty. The keys match those written in OnMakeReport.
        /// base.OnShown runs last, so Shown handlers see the restored values.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            ocbCustomerTo.Value = (string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391252)).ToString())) ? StringDecryptor.Get(-2038408705) : NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391252));
            ocbCustomerFrom.Value = (string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391268)).ToString())) ? StringDecryptor.Get(-2038279957) : NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391268));
            ocbDepartmentFrom.Value = (string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391284)).ToString())) ? StringDecryptor.Get(-2038408759) : NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391284));
            ocbItemCustomerFrom.Value = (string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391172)).ToString())) ? StringDecryptor.Get(-2038391188) : NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391172));
            ocbEmployeeFrom.Value = (string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391194)).ToString())) ? StringDecryptor.Get(-2038409165) : NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391194));
            ocbItemCustomerTo.Value = (string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391210)).ToString())) ? StringDecryptor.Get(-2038409187) : NorvaVel.NorvaVel.GetBuffer(StringDecryptor.Get(-2038391210));

            base.OnShown(e);
        }


        /// <summary>
        /// Clearing first keeps repeated calls from adding the two language columns twice.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();

            // The key given here is the first value of LocalColNames row 1, and the
            // ForeignLanguage key below is that of row 2. The local and foreign columns are paired
            // by these keys.
            DynamicLanguageColumns.Add
			(
	            new PublicClass.InterfaceLanguageField
		        (
			        EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-2038247707)
		        )
			);

            DynamicLanguageColumns.Add
			(
	            new PublicClass.InterfaceLanguageField
		        (
			        EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-2038195995)
		        )
			);

            // Each row holds four values: a key, a header joined from text strings with a
            // separator, a second key, and a numeric format or null. Rows 0 to 5 have null. Rows 6
            // to 13 use LocalAmount. In each header only the last GetTextString call passes true.
            LocalColNames = new object[][] {    // row#

                        new object[] { StringDecryptor.Get(-2038239190), EZInstance.GetTextString(324, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(644, true), StringDecryptor.Get(-2038289322), null },   // 0
                        new object[] { 
                        StringDecryptor.Get(-2038247707), 
                        (
                        EZInstance.GetTextString(324, false) + 
                        StringDecryptor.Get(-2038289375) + 
                        EZInstance.GetTextString(1184, false) + 
                        StringDecryptor.Get(-2038289375) + 
                        EZInstance.GetTextString(622, true)
                        ), // 1
                        StringDecryptor.Get(-2038289322), null }, 
                        new object[] { 
                        StringDecryptor.Get(-2038195995), 
                        (
                        EZInstance.GetTextString(324, false) + 
                        StringDecryptor.Get(-2038289375) + 
                        EZInstance.GetTextString(1184, false) + 
                        StringDecryptor.Get(-2038289375) + 
                        EZInstance.GetTextString(623, true)
                        ), // 2
                        StringDecryptor.Get(-2038289322), null },   
			            new object[] { StringDecryptor.Get(-2038286771), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(644, true), StringDecryptor.Get(-2038289322), null },		// 3
                        new object[] { StringDecryptor.Get(-2038298747), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1184, true), StringDecryptor.Get(-2038289322), null },		// 4
                        new object[] { StringDecryptor.Get(-2038298699), EZInstance.GetTextString(325, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(328, true), StringDecryptor.Get(-2038289322), null },		// 5
			            new object[] { StringDecryptor.Get(-2038393754), EZInstance.GetTextString(1371, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },		// 6
                        new object[] { StringDecryptor.Get(-2038391226), EZInstance.GetTextString(570, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },		// 7
                        new object[] { StringDecryptor.Get(-2038391115), EZInstance.GetTextString(354, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },		// 8
                        new object[] { StringDecryptor.Get(-2038393847), EZInstance.GetTextString(403, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },		// 9
                        new object[] { StringDecryptor.Get(-2038391132), EZInstance.GetTextString(1574, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },		// 10
                        new object[] { StringDecryptor.Get(-2038393736), EZInstance.GetTextString(338, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1934, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },		// 11
                        new object[] { StringDecryptor.Get(-2038393737), EZInstance.GetTextString(338, false) + StringDecryptor.Get(-2038289375) + EZInstance.GetTextString(1935, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount },		// 12
                        new object[] { StringDecryptor.Get(-2038393771), EZInstance.GetTextString(1372, true), StringDecryptor.Get(-2038287639), EZInstance.TextNumericFormat.LocalAmount }		// 13

		           };

            // The base runs after both lists are filled, so it sees the finished column set.
            base.OnGenerateColumns();
        }


        protected override void OnMakeReport()
        {
            // The casts need each TextDate Value to hold a DateTime; any other value throws
            // InvalidCastException. Writing the dates back lets the next viewer's constructor
            // start from this range.
            EZInstance.StartWorkingDate = (System.DateTime)ocbFrom.Value;
            EZInstance.EndWorkingDate = (System.DateTime)ocbTo.Value;

            // Text, not Value, is stored under the keys OnShown reads, so the boxes reopen with
            // what the user typed.
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038391252), ocbCustomerTo.Text);
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038391268), ocbCustomerFrom.Text);
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038391284), ocbDepartmentFrom.Text);
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038391172), ocbItemCustomerFrom.Text);
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038391194), ocbEmployeeFrom.Text);
            NorvaVel.NorvaVel.SetBuffer(StringDecryptor.Get(-2038391210), ocbItemCustomerTo.Text);

            // The caption is report string 273, a separator, the formatted start date, a
            // separator, report string 1322, a separator, then the formatted end date. String 273
            // is also the TextStringID of lblFrom.
            DateTimeString = (
                            EZInstance.GetReportString(273) + StringDecryptor.Get(-2038285090) +
                            String.Format(StringDecryptor.Get(-2038185342), ocbFrom.Value) + StringDecryptor.Get(-2038285090) +
                            EZInstance.GetReportString(1322) + StringDecryptor.Get(-2038285090) +
                            String.Format(StringDecryptor.Get(-2038185342), ocbTo.Value)
                            );


            ReportDataAccess rda = new ReportDataAccess();

            // Arguments are positional, so their order must match KTH15_Get. ocbCustomerTo comes
            // before ocbCustomerFrom here. The subsidiaries and language come from EZInstance, not
            // from this form.
            LocalTable = rda.KTH15_Get(
                                EZInstance.Subsidiaries,
                                ocbFrom.Value,
                                ocbTo.Value,
                                ocbCustomerTo.Value,
                                ocbCustomerFrom.Value, 
                                ocbDepartmentFrom.Value,
                                ocbItemCustomerFrom.Value,
                                ocbEmployeeFrom.Value,
                                ocbItemCustomerTo.Value,
                                obtIncludeSumOnly.Value,
                                EZInstance.DefLanguage);
            // LocalTable and DateTimeString are set before the base call, which is why it can use
            // them.
            base.OnMakeReport();
        }


        protected override void OnSendParameters()
        {
            // The caption is stored under a fixed key in StimulReport. It stays unset until
            // OnMakeReport has run.
            StimulReport[StringDecryptor.Get(-2038185225)] = DateTimeString;
        }
	}
}
