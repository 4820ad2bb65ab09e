/*
 * Shows a report filtered by a date range and five optional lookup codes: account, department,
 * contract, object group and object. The parameterless constructor presets the account and the
 * shared working dates. The parameterised constructor fills every filter from its arguments and
 * builds the report at once. OnMakeReport stores the dates back into the shared EZInstance working
 * dates, builds DateTimeString, loads LocalTable through ReportDataAccess.VCD06_Get, then defers
 * to the base viewer. OnSendParameters reads DateTimeString, so it depends on OnMakeReport having
 * run first. It turns each filled filter into a caption parameter for StimulReport.
 */
#region ( Imports ) Using

using EZInstance = NorvaVel.DataAccessInstance;

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion Using

namespace RALNOBEX.ReportForms
{
	/// <summary>
	/// Report viewer form built on FormReportViewer, which supplies ReportContainer, LocalTable,
	/// StimulReport and the overridable hooks used here.
	/// </summary>
	public class FormVCD06CViewer : Controls.FormReportViewer
	{
        /// <summary>
        /// Disposed in Dispose only when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each TextSearch below is linked through TextDisplay to a disabled blue TextControl that
        /// shows the looked-up name for the entered code.
        /// </summary>
        private Controls.TextControl accountNameText;
        private Controls.TextSearch accountSearch;
        private Controls.LabelControl accountLabel;
        private Controls.TextControl objectGroupNameText;
        private Controls.TextControl objectNameText;
        private Controls.TextSearch objectGroupSearch;
        private Controls.LabelControl objectGroupLabel;
        private Controls.TextSearch objectSearch;
        private Controls.LabelControl objectLabel;
        private Controls.TextDate toDateText;
        private Controls.LabelControl toDateLabel;
        private Controls.TextDate fromDateText;
        private Controls.LabelControl fromDateLabel;
        private Controls.TextControl departmentNameText;
        private Controls.TextControl contractNameText;
        private Controls.TextSearch departmentSearch;
        private Controls.LabelControl departmentLabel;
        private Controls.TextSearch contractSearch;
        private Controls.LabelControl contractLabel;

		/// <summary>
		/// Default entry point, used when the user opens the report and chooses the filters.
		/// </summary>
		public FormVCD06CViewer()
		{
			InitializeComponent();
			accountSearch.Value = StringDecryptor.Get(-1796294513);
			// Runs after the account Value is set, so the name field is read for the preset
			// account code.
			accountNameText.Value = this.accountSearch.GetFieldData(StringDecryptor.Get(-1796316299));
			// These dates come from shared state that OnMakeReport overwrites, so a new viewer
			// opens with the range last reported.
			fromDateText.Value = EZInstance.StartWorkingDate;
			toDateText.Value = EZInstance.EndWorkingDate;
		}

		/// <summary>
		/// Entry point that reproduces a report from given filters, such as a drill-down from
		/// another form; every argument is assigned as passed, with no validation here.
		/// </summary>
		public FormVCD06CViewer(
			object pd_Ngay_Ct1,
			object pd_Ngay_Ct2,
			object ps_Tk,
			object ps_Ma_Bp,
			object ps_Ma_Hd,
			object ps_Ma_Nh_Dt,
			object ps_Ma_Dt,
            int pi_Loai_Tte
            )
		{
			InitializeComponent();
			// Set before OnMakeReport runs at the end of this constructor, so the first build
			// already uses this currency index.
			CurrencyIndex = pi_Loai_Tte;
			fromDateText.Value = pd_Ngay_Ct1;
			toDateText.Value = pd_Ngay_Ct2;
			accountSearch.Value = ps_Tk;
			departmentSearch.Value = ps_Ma_Bp;
			contractSearch.Value = ps_Ma_Hd;
			objectGroupSearch.Value = ps_Ma_Nh_Dt;
			objectSearch.Value = ps_Ma_Dt;
			// Name lookups run only after every code has been assigned.
			accountNameText.Value = accountSearch.GetFieldData(StringDecryptor.Get(-1796316299));
			departmentNameText.Value = departmentSearch.GetFieldData(StringDecryptor.Get(-1796331121));
			contractNameText.Value = contractSearch.GetFieldData(StringDecryptor.Get(-1796331136));
			objectGroupNameText.Value = objectGroupSearch.GetFieldData(StringDecryptor.Get(-1796255593));
			objectNameText.Value = objectSearch.GetFieldData(StringDecryptor.Get(-1796308065));
			// Builds the report immediately, so the form opens with data instead of waiting for
			// the user.
			OnMakeReport();
		}

        /// <summary>
        /// Standard designer dispose: releases the components container, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Creates the filter controls and adds them to ReportContainer.Panel1 while layout is
        /// suspended, resuming it only at the end. Rows are placed 32 pixels apart from y = 42,
        /// with labels at x = 12, codes at x = 123 and names at x = 229. All four other search
        /// boxes set EmptyIsValid to true; the account search leaves it at its default. One
        /// DynamicFontColorClass rule is registered, giving black bold text on white to rows that
        /// match its condition string.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager qz = new System.ComponentModel.ComponentResourceManager(typeof(FormVCD06CViewer));
            PublicClass.DynamicFontColorClass d = new PublicClass.DynamicFontColorClass();
            accountNameText = new Controls.TextControl();
            accountSearch = new Controls.TextSearch();
            accountLabel = new Controls.LabelControl();
            objectNameText = new Controls.TextControl();
            objectSearch = new Controls.TextSearch();
            objectLabel = new Controls.LabelControl();
            objectGroupLabel = new Controls.LabelControl();
            objectGroupSearch = new Controls.TextSearch();
            objectGroupNameText = new Controls.TextControl();
            toDateText = new Controls.TextDate();
            toDateLabel = new Controls.LabelControl();
            fromDateText = new Controls.TextDate();
            fromDateLabel = new Controls.LabelControl();
            departmentNameText = new Controls.TextControl();
            contractNameText = new Controls.TextControl();
            departmentSearch = new Controls.TextSearch();
            departmentLabel = new Controls.LabelControl();
            contractSearch = new Controls.TextSearch();
            contractLabel = new Controls.LabelControl();
            ReportContainer.Panel1.SuspendLayout();
            ReportContainer.SuspendLayout();
            SuspendLayout();
            // ReportContainer.Panel1
            ReportContainer.Panel1.Controls.Add(departmentNameText);
            ReportContainer.Panel1.Controls.Add(contractNameText);
            ReportContainer.Panel1.Controls.Add(departmentSearch);
            ReportContainer.Panel1.Controls.Add(departmentLabel);
            ReportContainer.Panel1.Controls.Add(contractSearch);
            ReportContainer.Panel1.Controls.Add(contractLabel);
            ReportContainer.Panel1.Controls.Add(toDateText);
            ReportContainer.Panel1.Controls.Add(toDateLabel);
            ReportContainer.Panel1.Controls.Add(fromDateText);
            ReportContainer.Panel1.Controls.Add(fromDateLabel);
            ReportContainer.Panel1.Controls.Add(objectGroupNameText);
            ReportContainer.Panel1.Controls.Add(objectNameText);
            ReportContainer.Panel1.Controls.Add(objectGroupSearch);
            ReportContainer.Panel1.Controls.Add(objectGroupLabel);
            ReportContainer.Panel1.Controls.Add(objectSearch);
            ReportContainer.Panel1.Controls.Add(objectLabel);
            ReportContainer.Panel1.Controls.Add(accountNameText);
            ReportContainer.Panel1.Controls.Add(accountSearch);
            ReportContainer.Panel1.Controls.Add(accountLabel);
            ReportContainer.SplitterDistance = 200;
            // accountNameText
            accountNameText.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            accountNameText.BackColor = System.Drawing.SystemColors.Control;
            accountNameText.BorderStyle = BorderStyle.None;
            accountNameText.CheckTextSearched = false;
            accountNameText.DisabledForeColor = Color.Blue;
            accountNameText.Enabled = false;
            accountNameText.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            accountNameText.ForeColor = Color.Blue;
            accountNameText.Location = new Point(229, 46);
            accountNameText.Name = StringDecryptor.Get(-1796222449);
            accountNameText.OldValue = null;
            accountNameText.Size = new Size(458, 13);
            accountNameText.TabIndex = 1;
            accountNameText.Value = qz.GetObject(StringDecryptor.Get(-1796222401));
            // accountSearch
            accountSearch.CharacterCasing = CharacterCasing.Upper;
            accountSearch.CheckTextSearched = false;
            accountSearch.DisabledForeColor = Color.Empty;
            accountSearch.FieldDisplay = StringDecryptor.Get(-1796316299);
            accountSearch.FieldName = string.Empty;
            accountSearch.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            accountSearch.FoundIsValid = true;
            accountSearch.Location = new Point(123, 42);
            accountSearch.MaxLength = 32;
            accountSearch.Name = StringDecryptor.Get(-1796222423);
            accountSearch.OldValue = null;
            accountSearch.Size = new Size(100, 20);
            accountSearch.TabIndex = 2;
            accountSearch.TableName = StringDecryptor.Get(-1796298596);
            accountSearch.TextDisplay = accountNameText;
            accountSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            accountSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            accountSearch.Value = qz.GetObject(StringDecryptor.Get(-1796222243));
            // accountLabel
            accountLabel.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            accountLabel.Location = new Point(12, 38);
            accountLabel.Name = StringDecryptor.Get(-1796222261);
            accountLabel.Size = new Size(100, 28);
            accountLabel.TabIndex = 87;
            accountLabel.Text = StringDecryptor.Get(-1796222209);
            accountLabel.TextAlign = ContentAlignment.MiddleLeft;
            accountLabel.TextStringID = 416;
            // objectNameText
            objectNameText.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            objectNameText.BackColor = System.Drawing.SystemColors.Control;
            objectNameText.BorderStyle = BorderStyle.None;
            objectNameText.CheckTextSearched = false;
            objectNameText.DisabledForeColor = Color.Blue;
            objectNameText.Enabled = false;
            objectNameText.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            objectNameText.ForeColor = Color.Blue;
            objectNameText.Location = new Point(229, 174);
            objectNameText.Name = StringDecryptor.Get(-1796279499);
            objectNameText.OldValue = null;
            objectNameText.Size = new Size(458, 13);
            objectNameText.TabIndex = 3;
            objectNameText.Value = qz.GetObject(StringDecryptor.Get(-1796279515));
            // objectSearch
            objectSearch.CharacterCasing = CharacterCasing.Upper;
            objectSearch.CheckTextSearched = false;
            objectSearch.DisabledForeColor = Color.Empty;
            objectSearch.EmptyIsValid = true;
            objectSearch.FieldDisplay = StringDecryptor.Get(-1796308065);
            objectSearch.FieldName = string.Empty;
            objectSearch.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            objectSearch.FoundIsValid = true;
            objectSearch.Location = new Point(123, 170);
            objectSearch.MaxLength = 32;
            objectSearch.Name = StringDecryptor.Get(-1796328300);
            objectSearch.OldValue = null;
            objectSearch.Size = new Size(100, 20);
            objectSearch.TabIndex = 6;
            objectSearch.TableName = StringDecryptor.Get(-1796308008);
            objectSearch.TextDisplay = objectNameText;
            objectSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            objectSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            objectSearch.Value = qz.GetObject(StringDecryptor.Get(-1796328313));
            // objectLabel
            objectLabel.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            objectLabel.Location = new Point(12, 166);
            objectLabel.Name = StringDecryptor.Get(-1796328283);
            objectLabel.Size = new Size(100, 28);
            objectLabel.TabIndex = 94;
            objectLabel.Text = StringDecryptor.Get(-1796328108);
            objectLabel.TextAlign = ContentAlignment.MiddleLeft;
            objectLabel.TextStringID = 325;
            // objectGroupLabel
            objectGroupLabel.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            objectGroupLabel.Location = new Point(12, 134);
            objectGroupLabel.Name = StringDecryptor.Get(-1796426740);
            objectGroupLabel.Size = new Size(100, 28);
            objectGroupLabel.TabIndex = 94;
            objectGroupLabel.Text = StringDecryptor.Get(-1796251960);
            objectGroupLabel.TextAlign = ContentAlignment.MiddleLeft;
            objectGroupLabel.TextStringID = 1040;
            // objectGroupSearch
            objectGroupSearch.CharacterCasing = CharacterCasing.Upper;
            objectGroupSearch.CheckTextSearched = false;
            objectGroupSearch.DisabledForeColor = Color.Empty;
            objectGroupSearch.EmptyIsValid = true;
            objectGroupSearch.FieldDisplay = StringDecryptor.Get(-1796255593);
            objectGroupSearch.FieldName = string.Empty;
            objectGroupSearch.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            objectGroupSearch.FoundIsValid = true;
            objectGroupSearch.Location = new Point(123, 138);
            objectGroupSearch.MaxLength = 32;
            objectGroupSearch.Name = StringDecryptor.Get(-1796252018);
            objectGroupSearch.OldValue = null;
            objectGroupSearch.Size = new Size(100, 20);
            objectGroupSearch.TabIndex = 5;
            objectGroupSearch.TableName = StringDecryptor.Get(-1796298605);
            objectGroupSearch.TextDisplay = objectGroupNameText;
            objectGroupSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            objectGroupSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            objectGroupSearch.Value = qz.GetObject(StringDecryptor.Get(-1796251972));
            // objectGroupNameText
            objectGroupNameText.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            objectGroupNameText.BackColor = System.Drawing.SystemColors.Control;
            objectGroupNameText.BorderStyle = BorderStyle.None;
            objectGroupNameText.CheckTextSearched = false;
            objectGroupNameText.DisabledForeColor = Color.Blue;
            objectGroupNameText.Enabled = false;
            objectGroupNameText.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            objectGroupNameText.ForeColor = Color.Blue;
            objectGroupNameText.Location = new Point(229, 142);
            objectGroupNameText.Name = StringDecryptor.Get(-1796251996);
            objectGroupNameText.OldValue = null;
            objectGroupNameText.Size = new Size(458, 13);
            objectGroupNameText.TabIndex = 5;
            objectGroupNameText.Value = qz.GetObject(StringDecryptor.Get(-1796251821));
            // toDateText
            toDateText.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            toDateText.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            toDateText.InsertKeyMode = InsertKeyMode.Overwrite;
            toDateText.Location = new Point(351, 10);
            toDateText.Mask = StringDecryptor.Get(-1796285778);
            toDateText.Name = StringDecryptor.Get(-1796281751);
            toDateText.OldValue = null;
            toDateText.Size = new Size(100, 20);
            toDateText.TabIndex = 1;
            toDateText.Value = qz.GetObject(StringDecryptor.Get(-1796281833));
            // toDateLabel
            toDateLabel.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            toDateLabel.Location = new Point(245, 6);
            toDateLabel.Name = StringDecryptor.Get(-1796281793);
            toDateLabel.Size = new Size(100, 28);
            toDateLabel.TabIndex = 97;
            toDateLabel.Text = StringDecryptor.Get(-1796281811);
            toDateLabel.TextAlign = ContentAlignment.MiddleRight;
            toDateLabel.TextStringID = 272;
            // fromDateText
            fromDateText.DateTimeFormat = Controls.TextDate.DateTimeFormatType.Date;
            fromDateText.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            fromDateText.InsertKeyMode = InsertKeyMode.Overwrite;
            fromDateText.Location = new Point(123, 10);
            fromDateText.Mask = StringDecryptor.Get(-1796285778);
            fromDateText.Name = StringDecryptor.Get(-1796281644);
            fromDateText.OldValue = null;
            fromDateText.Size = new Size(100, 20);
            fromDateText.TabIndex = 0;
            fromDateText.Value = qz.GetObject(StringDecryptor.Get(-1796281662));
            // fromDateLabel
            fromDateLabel.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            fromDateLabel.Location = new Point(12, 6);
            fromDateLabel.Name = StringDecryptor.Get(-1796281622);
            fromDateLabel.Size = new Size(100, 28);
            fromDateLabel.TabIndex = 98;
            fromDateLabel.Text = StringDecryptor.Get(-1796281704);
            fromDateLabel.TextAlign = ContentAlignment.MiddleLeft;
            fromDateLabel.TextStringID = 273;
            // departmentNameText
            departmentNameText.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            departmentNameText.BackColor = System.Drawing.SystemColors.Control;
            departmentNameText.BorderStyle = BorderStyle.None;
            departmentNameText.CheckTextSearched = false;
            departmentNameText.DisabledForeColor = Color.Blue;
            departmentNameText.Enabled = false;
            departmentNameText.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            departmentNameText.ForeColor = Color.Blue;
            departmentNameText.Location = new Point(229, 78);
            departmentNameText.Name = StringDecryptor.Get(-1796327781);
            departmentNameText.OldValue = null;
            departmentNameText.Size = new Size(458, 13);
            departmentNameText.TabIndex = 102;
            departmentNameText.Value = qz.GetObject(StringDecryptor.Get(-1796327797));
            // contractNameText
            contractNameText.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            contractNameText.BackColor = System.Drawing.SystemColors.Control;
            contractNameText.BorderStyle = BorderStyle.None;
            contractNameText.CheckTextSearched = false;
            contractNameText.DisabledForeColor = Color.Blue;
            contractNameText.Enabled = false;
            contractNameText.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            contractNameText.ForeColor = Color.Blue;
            contractNameText.Location = new Point(229, 110);
            contractNameText.Name = StringDecryptor.Get(-1796327743);
            contractNameText.OldValue = null;
            contractNameText.Size = new Size(458, 13);
            contractNameText.TabIndex = 101;
            contractNameText.Value = qz.GetObject(StringDecryptor.Get(-1796327695));
            // departmentSearch
            departmentSearch.CharacterCasing = CharacterCasing.Upper;
            departmentSearch.CheckTextSearched = false;
            departmentSearch.DisabledForeColor = Color.Empty;
            departmentSearch.EmptyIsValid = true;
            departmentSearch.FieldDisplay = StringDecryptor.Get(-1796331121);
            departmentSearch.FieldName = string.Empty;
            departmentSearch.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            departmentSearch.FoundIsValid = true;
            departmentSearch.Location = new Point(123, 74);
            departmentSearch.MaxLength = 32;
            departmentSearch.Name = StringDecryptor.Get(-1796327673);
            departmentSearch.OldValue = null;
            departmentSearch.Size = new Size(100, 20);
            departmentSearch.TabIndex = 3;
            departmentSearch.TableName = StringDecryptor.Get(-1796298380);
            departmentSearch.TextDisplay = departmentNameText;
            departmentSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            departmentSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            departmentSearch.Value = qz.GetObject(StringDecryptor.Get(-1796327626));
            // departmentLabel
            departmentLabel.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            departmentLabel.Location = new Point(12, 70);
            departmentLabel.Name = StringDecryptor.Get(-1796327645);
            departmentLabel.Size = new Size(100, 28);
            departmentLabel.TabIndex = 104;
            departmentLabel.Text = StringDecryptor.Get(-1796327470);
            departmentLabel.TextAlign = ContentAlignment.MiddleLeft;
            departmentLabel.TextStringID = 323;
            // contractSearch
            contractSearch.CharacterCasing = CharacterCasing.Upper;
            contractSearch.CheckTextSearched = false;
            contractSearch.DisabledForeColor = Color.Empty;
            contractSearch.EmptyIsValid = true;
            contractSearch.FieldDisplay = StringDecryptor.Get(-1796331136);
            contractSearch.FieldName = string.Empty;
            contractSearch.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            contractSearch.FoundIsValid = true;
            contractSearch.Location = new Point(123, 106);
            contractSearch.MaxLength = 32;
            contractSearch.Name = StringDecryptor.Get(-1796327599);
            contractSearch.OldValue = null;
            contractSearch.Size = new Size(100, 20);
            contractSearch.TabIndex = 4;
            contractSearch.TableName = StringDecryptor.Get(-1796298565);
            contractSearch.TextDisplay = contractNameText;
            contractSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            contractSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            contractSearch.Value = qz.GetObject(StringDecryptor.Get(-1796327616));
            // contractLabel
            contractLabel.Font = new Font(StringDecryptor.Get(-1796285428), 8.25F);
            contractLabel.Location = new Point(12, 102);
            contractLabel.Name = StringDecryptor.Get(-1796327571);
            contractLabel.Size = new Size(100, 28);
            contractLabel.TabIndex = 103;
            contractLabel.Text = StringDecryptor.Get(-1796327652);
            contractLabel.TextAlign = ContentAlignment.MiddleLeft;
            contractLabel.TextStringID = 324;
            // FormVCD06CViewer
            CheckDetailMost = true;
            ClientSize = new Size(1006, 688);
            d.DynamicBackColor = Color.White;
            d.DynamicFontColor = Color.Black;
            d.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            d.DynamicFontStyle = new Font(StringDecryptor.Get(-1796285428), 8.25F, FontStyle.Bold);
            DynamicFontColors.Add(d);
            Name = StringDecryptor.Get(-1796458242);
            ReportContainer.Panel1.ResumeLayout(false);
            ReportContainer.Panel1.PerformLayout();
            ReportContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }
        
        #region ( Override Methods )

        /// <summary>
        /// Defines the grid columns the base viewer builds when base.OnGenerateColumns is called at
        /// the end.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Cleared first so a repeated call does not add the two language entries again.
            DynamicLanguageColumns.Clear();
            // Maps the local and foreign interface languages to two different field keys, so the
            // displayed column follows the active language.
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796331136)));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796250334)));
            // Ten rows, each holding a field key, a caption, a further key and a numeric format.
            // The format is null for text columns. Multi-part captions join GetTextString results
            // with the same separator string.
            LocalColNames = new object[][]
            {   
                new object[] { StringDecryptor.Get(-1796309179),
                    EZInstance.GetTextString(324, false) + StringDecryptor.Get(-1796290763) +
                    EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null },
                                            
                new object[] { StringDecryptor.Get(-1796331136),
                    EZInstance.GetTextString(324, false) + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-1796290763) +
                    EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796317901), null, },
                    
                new object[] { StringDecryptor.Get(-1796250334),
                    EZInstance.GetTextString(324, false) + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(1184, false) + StringDecryptor.Get(-1796290763) +
                    EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796317901), null },
                    
                new object[] { StringDecryptor.Get(-1796292607),
                    EZInstance.GetTextString(422, true), StringDecryptor.Get(-1796289685), null, },
                
                new object[] { StringDecryptor.Get(-1796324294),
                    EZInstance.GetTextString(1050, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
                                            
                new object[] { StringDecryptor.Get(-1796235797),
                    EZInstance.GetTextString(335, false) + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(552, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                                            
                new object[] { StringDecryptor.Get(-1796457842),
                    EZInstance.GetTextString(335, false) + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(1926, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                    
                new object[] { StringDecryptor.Get(-1796432737),
                    EZInstance.GetTextString(335, false) + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(1927, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                    
                new object[] { StringDecryptor.Get(-1796236528),
                    EZInstance.GetTextString(335, false) + StringDecryptor.Get(-1796290763) + 
                    EZInstance.GetTextString(414, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                    
                new object[] { StringDecryptor.Get(-1796316238),
                    EZInstance.GetTextString(1692, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount },
            };

            // Called last so the base sees the freshly built LocalColNames.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Rebuilds the report data from the current filter values.
        /// </summary>
        protected override void OnMakeReport()
        {
            // Unboxing casts, which throw InvalidCastException if a date control's Value is not a
            // DateTime. They also change the working dates that other forms read.
            EZInstance.StartWorkingDate = (DateTime)fromDateText.Value;
            EZInstance.EndWorkingDate = (DateTime)toDateText.Value;

            // Seven pieces, in the order label, separator, formatted from-date, separator, label,
            // separator, formatted to-date. The same format string is used for both dates.
            string[] value = new string[7];
            value[0] = EZInstance.GetReportString(273);
            value[1] = StringDecryptor.Get(-1796285374);
            value[2] = string.Format(StringDecryptor.Get(-1796265110), fromDateText.Value);
            value[3] = StringDecryptor.Get(-1796285374);
            value[4] = EZInstance.GetReportString(1322);
            value[5] = StringDecryptor.Get(-1796285374);
            value[6] = string.Format(StringDecryptor.Get(-1796265110), toDateText.Value);
            DateTimeString = string.Concat(value);

            // Filter values go to the query exactly as entered, with no trimming; empty codes are
            // passed on as they are.
            var access = new NorvaVel.ReportDataAccess();
            LocalTable = access.VCD06_Get(
                EZInstance.Subsidiaries, fromDateText.Value, toDateText.Value, StringDecryptor.Get(-1796289685), accountSearch.Value, departmentSearch.Value,
                contractSearch.Value, objectGroupSearch.Value, objectSearch.Value, EZInstance.DefLanguage
            );
            // Runs after LocalTable is set, so the base viewer binds the new rows.
            base.OnMakeReport();
        }

        /// <summary>
        /// Fills the report's header parameters: one for the date range and one per filter.
        /// </summary>
        protected override void OnSendParameters()
        {
            StimulReport[StringDecryptor.Get(-1796265193)] = DateTimeString;
            object[] obj;
            // Only an empty string counts as no filter here. Value is dereferenced, so it must not
            // be null.
            if (string.IsNullOrEmpty(accountSearch.Value.ToString()))
            {
                // Cleared explicitly so a value from an earlier run does not stay in the report.
                StimulReport[StringDecryptor.Get(-1796426723)] = string.Empty;
            }
            else
            {
                obj = new object[6];
                obj[0] = EZInstance.GetReportString(416);
                obj[1] = StringDecryptor.Get(-1796304519);
                // MergeReportString combines the displayed name with another field read from the
                // selected account record.
                obj[2] = EZInstance.MergeReportString(accountNameText.Value, accountSearch.GetFieldData(StringDecryptor.Get(-1796316314)));
                obj[3] = StringDecryptor.Get(-1796317646);
                obj[4] = accountSearch.Value;
                obj[5] = StringDecryptor.Get(-1796286286);
                // Six pieces in the order caption, literal, merged name, literal, code, closing
                // literal. Every non-empty filter below uses the same layout.
                StimulReport[StringDecryptor.Get(-1796426723)] = string.Concat(obj);
            }

            object[] obj2;
            // If the department is blank, its parameter becomes an empty string; otherwise its
            // caption is built like the account one.
            if (string.IsNullOrEmpty(departmentSearch.Value.ToString()))
            {
                StimulReport[StringDecryptor.Get(-1796426623)] = string.Empty;
            }
            else
            {
                obj2 = new object[6];
                obj2[0] = EZInstance.GetReportString(323);
                obj2[1] = StringDecryptor.Get(-1796304519);
                obj2[2] = EZInstance.MergeReportString(departmentNameText.Value, departmentSearch.GetFieldData(StringDecryptor.Get(-1796259264)));
                obj2[3] = StringDecryptor.Get(-1796317646);
                obj2[4] = departmentSearch.Value;
                obj2[5] = StringDecryptor.Get(-1796286286);
                StimulReport[StringDecryptor.Get(-1796426623)] = string.Concat(obj2);
            }

            object[] obj3;
            // Same rule for the contract filter, using report string 324 as its caption.
            if (string.IsNullOrEmpty(contractSearch.Value.ToString()))
            {
                StimulReport[StringDecryptor.Get(-1796426574)] = string.Empty;
            }
            else
            {
                obj3 = new object[6];
                obj3[0] = EZInstance.GetReportString(324);
                obj3[1] = StringDecryptor.Get(-1796304519);
                obj3[2] = EZInstance.MergeReportString(contractNameText.Value, contractSearch.GetFieldData(StringDecryptor.Get(-1796250334)));
                obj3[3] = StringDecryptor.Get(-1796317646);
                obj3[4] = contractSearch.Value;
                obj3[5] = StringDecryptor.Get(-1796286286);
                StimulReport[StringDecryptor.Get(-1796426574)] = string.Concat(obj3);
            }

            object[] obj4; 
            // Same rule for the object group, using report string 1040.
            if (string.IsNullOrEmpty(objectGroupSearch.Value.ToString()))
            {
                StimulReport[StringDecryptor.Get(-1796426588)] = string.Empty;
            }
            else
            {
                obj4 = new object[6];
                obj4[0] = EZInstance.GetReportString(1040);
                obj4[1] = StringDecryptor.Get(-1796304519);
                obj4[2] = EZInstance.MergeReportString(objectGroupNameText.Value, objectGroupSearch.GetFieldData(StringDecryptor.Get(-1796426413)));
                obj4[3] = StringDecryptor.Get(-1796317646);
                obj4[4] = objectGroupSearch.Value;
                obj4[5] = StringDecryptor.Get(-1796286286);
                StimulReport[StringDecryptor.Get(-1796426588)] = string.Concat(obj4);
            }

            // Same rule for the object, using report string 325; this block declares its array
            // inside the else branch.
            if (string.IsNullOrEmpty(objectSearch.Value.ToString()))
            {
                StimulReport[StringDecryptor.Get(-1796426429)] = string.Empty;
            }
            else
            {
                object[] objectValue = new object[6];
                objectValue[0] = EZInstance.GetReportString(325);
                objectValue[1] = StringDecryptor.Get(-1796304519);
                objectValue[2] = EZInstance.MergeReportString(objectNameText.Value, objectSearch.GetFieldData(StringDecryptor.Get(-1796255665)));
                objectValue[3] = StringDecryptor.Get(-1796317646);
                objectValue[4] = objectSearch.Value;
                objectValue[5] = StringDecryptor.Get(-1796286286);
                StimulReport[StringDecryptor.Get(-1796426429)] = string.Concat(objectValue);
            }
        }

        #endregion Override Methods
    }
}
