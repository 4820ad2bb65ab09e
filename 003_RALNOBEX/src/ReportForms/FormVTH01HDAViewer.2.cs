/*
 * Report screen that filters records by a date range and by codes picked in search boxes, loads
 * the matching rows through ReportDataAccess, and shows them through the shared FormReportViewer
 * machinery. The overridden On methods are where this form plugs into its base class:
 * OnGenerateColumns sets up the grid, OnMakeReport fills LocalTable, OnSendParameters writes
 * report captions, OnShowDetail opens a detail viewer for the chosen row, and OnExpression edits
 * extra filters. Those extra filters sit in private object fields that start as DBNull and are
 * assigned only in OnExpression. They travel with the search box values into the query, the detail
 * viewer and the captions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Win32;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using NorvaVel;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormVTH01HDAViewer : FormReportViewer
    {
        /// <summary>
        /// Container disposed in Dispose; it is not filled in the code shown here.
        /// </summary>
        private IContainer DynamicComponents;
        private TextControl Ct_List_Display;
        private TextSearch Ct_List;
        private LabelControl Ct_List_Label;
        private TextDate DateTo;
        private LabelControl DateTo_Label;
        private TextDate DateFrom;
        private LabelControl DateFrom_Label;
        private TextControl Ma_NVGH_Display;
        private TextSearch Ma_NVGH_Search;
        private LabelControl Ma_NVGH_Label;
        private TextControl Ma_Hd_Display;
        private TextSearch Ma_Hd_Search;
        private LabelControl Ma_Hd_Label;
        private TextControl Ma_NVBH_Display;
        private TextSearch Ma_NVBH_Search;
        private LabelControl Ma_NVBH_Label;
        /// <summary>
        /// Extra filter values kept outside the visible controls. DBNull means no filter, and
        /// DBNull.ToString() gives an empty string, so the empty checks in OnSendParameters skip
        /// these until the expression dialog sets them.
        /// </summary>
        private object Ma_Ct_List = DBNull.Value;
        private object So_Ct1 = DBNull.Value;
        private object So_Ct2 = DBNull.Value;
        private object Ma_Nh_Dt = DBNull.Value;
        private object Ma_Bp = DBNull.Value;
        private object Ma_NVBH = DBNull.Value;
        private object Ma_NVGH = DBNull.Value;
        private object Ma_Hd = DBNull.Value;
        private object Ma_Km = DBNull.Value;
        private object Ma_Nx = DBNull.Value;
        private object TTien_Nt1 = DBNull.Value;
        private object TTien_Nt2 = DBNull.Value;
        private object Ten_NVBH = DBNull.Value;
        private object Ten_NVGH = DBNull.Value;
        private object Ten_Hd = DBNull.Value;
        private object Ten_Nh_Dt = DBNull.Value;
        private object Ten_Km = DBNull.Value;
        private object Ten_Nx = DBNull.Value;
        private object Ten_Bp = DBNull.Value;
        public FormVTH01HDAViewer()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates the date boxes and gives them
            // resource defaults; the shared working dates then replace those defaults.
            DateFrom.Value = EZInstance.StartWorkingDate;
            DateTo.Value = EZInstance.EndWorkingDate;
        }
        /// <summary>
        /// The container is freed only on an explicit dispose (disposing true), before the base
        /// class releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (DynamicComponents != null))
            {
                DynamicComponents.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter panel in the top pane of ReportContainer. Each search box is tied to a
        /// disabled blue display box through TextDisplay and has a label beside it. Each control's
        /// starting Value is read from the resource key built from its Name, so DateFrom, named
        /// "TTien_Nt11", reads "TTien_Nt11.Value". Layout is suspended while controls are added and
        /// resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager DynamicResources = new ComponentResourceManager(typeof(FormVTH01HDAViewer));
            PublicClass.DynamicFontColorClass dynamicFontColor = new PublicClass.DynamicFontColorClass();

            this.Ct_List_Display = new TextControl();
			this.Ct_List = new TextSearch();
			this.Ct_List_Label = new LabelControl();
			this.DateTo = new TextDate();
			this.DateTo_Label = new LabelControl();
			this.DateFrom = new TextDate();
			this.DateFrom_Label = new LabelControl();
			this.Ma_NVGH_Display = new TextControl();
			this.Ma_NVGH_Search = new TextSearch();
			this.Ma_NVGH_Label = new LabelControl();
			this.Ma_Hd_Display = new TextControl();
			this.Ma_Hd_Search = new TextSearch();
			this.Ma_Hd_Label = new LabelControl();
			this.Ma_NVBH_Display = new TextControl();
			this.Ma_NVBH_Search = new TextSearch();
			this.Ma_NVBH_Label = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
			// 
			// ReportContainer.Panel1
			// 
            this.ReportContainer.Panel1.Controls.Add(this.Ma_NVBH_Display);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_NVBH_Search);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_NVBH_Label);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_Hd_Display);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_Hd_Search);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_Hd_Label);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_NVGH_Display);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_NVGH_Search);
            this.ReportContainer.Panel1.Controls.Add(this.Ma_NVGH_Label);
            this.ReportContainer.Panel1.Controls.Add(this.DateTo);
            this.ReportContainer.Panel1.Controls.Add(this.DateTo_Label);
            this.ReportContainer.Panel1.Controls.Add(this.DateFrom);
            this.ReportContainer.Panel1.Controls.Add(this.DateFrom_Label);
            this.ReportContainer.Panel1.Controls.Add(this.Ct_List_Display);
            this.ReportContainer.Panel1.Controls.Add(this.Ct_List);
            this.ReportContainer.Panel1.Controls.Add(this.Ct_List_Label);
            this.ReportContainer.SplitterDistance = 168;
			// 
			// Ct_List_Display
			// 
			this.Ct_List_Display.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.Ct_List_Display.BackColor = System.Drawing.SystemColors.Control;
			this.Ct_List_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Ct_List_Display.CheckTextSearched = false;
			this.Ct_List_Display.DisabledForeColor = System.Drawing.Color.Blue;
			this.Ct_List_Display.Enabled = false;
			this.Ct_List_Display.Font = new System.Drawing.Font("Timoma", 8.25f);
			this.Ct_List_Display.ForeColor = System.Drawing.Color.Blue;
			this.Ct_List_Display.Location = new System.Drawing.Point(229, 110);
			this.Ct_List_Display.Name = "Ct_List_Display";
			this.Ct_List_Display.OldValue = null;
			this.Ct_List_Display.Size = new System.Drawing.Size(670, 13);
			this.Ct_List_Display.TabIndex = 7;
			this.Ct_List_Display.Value = ((object)(DynamicResources.GetObject("Ct_List_Display.Value")));
            // 
            // Ct_List
            // 
            this.Ct_List.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ct_List.CheckTextSearched = false;
            this.Ct_List.DisabledForeColor = Color.Empty;
            this.Ct_List.EmptyIsValid = true;
            this.Ct_List.FieldDisplay = "Ten_Ct";
            this.Ct_List.FieldName = string.Empty;
            this.Ct_List.Font = new Font("Timoma", 8.25f);
            this.Ct_List.FoundIsValid = true;
            this.Ct_List.Location = new Point(123, 106);
            this.Ct_List.MaxLength = 32;
            this.Ct_List.Name = "Ct_List";
            this.Ct_List.OldValue = null;
            this.Ct_List.Size = new Size(100, 20);
            this.Ct_List.TabIndex = 4;
            this.Ct_List.TableName = "CT_LIST";
            this.Ct_List.TextDisplay = this.Ct_List_Display;
            this.Ct_List.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ct_List.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ct_List.Value = ((object)(DynamicResources.GetObject("Ct_List.Value")));
            // 
            // Ct_List_Label
            // 
            this.Ct_List_Label.Font = new Font("Timoma", 8.25f);
            this.Ct_List_Label.Location = new Point(12, 102);
            this.Ct_List_Label.Name = "Ct_List_Label";
            this.Ct_List_Label.Size = new Size(100, 28);
            this.Ct_List_Label.TabIndex = 87;
            this.Ct_List_Label.Text = "Ma_Ct_List";
            this.Ct_List_Label.TextAlign = ContentAlignment.MiddleLeft;
            this.Ct_List_Label.TextStringID = 332;
			// 
			// DateTo
			// 
			this.DateTo.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.DateTo.Font = new System.Drawing.Font("Timoma", 8.25f);
			this.DateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.DateTo.Location = new System.Drawing.Point(351, 10);
			this.DateTo.Mask = "dd/mm/yyyy";
			this.DateTo.Name = "TTien_Nt21";
			this.DateTo.OldValue = null;
			this.DateTo.Size = new System.Drawing.Size(100, 20);
			this.DateTo.TabIndex = 1;
            this.DateTo.Value = ((object)(DynamicResources.GetObject("TTien_Nt21.Value")));
            // 
            // DateTo_Label
            // 
            this.DateTo_Label.Font = new Font("Timoma", 8.25f);
            this.DateTo_Label.Location = new Point(245, 6);
            this.DateTo_Label.Name = "TTien_Nt2_Label";
            this.DateTo_Label.Size = new Size(100, 28);
            this.DateTo_Label.TabIndex = 97;
            this.DateTo_Label.Text = "To_Date";
            this.DateTo_Label.TextAlign = ContentAlignment.MiddleRight;
            this.DateTo_Label.TextStringID = 272;
            // 
            // DateFrom
            // 
            this.DateFrom.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
			this.DateFrom.Font = new System.Drawing.Font("Timoma", 8.25f);
			this.DateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.DateFrom.Location = new System.Drawing.Point(123, 10);
			this.DateFrom.Mask = "dd/mm/yyyy";
			this.DateFrom.Name = "TTien_Nt11";
			this.DateFrom.OldValue = null;

			this.DateFrom.Size = new System.Drawing.Size(100, 20);
			this.DateFrom.TabIndex = 0;
            this.DateFrom.Value = ((object)(DynamicResources.GetObject("TTien_Nt11.Value")));
            // 
            // DateFrom_Label
            // 
            this.DateFrom_Label.Font = new Font("Timoma", 8.25f);
            this.DateFrom_Label.Location = new Point(12, 6);
            this.DateFrom_Label.Name = "TTien_Nt1_Label";
            this.DateFrom_Label.Size = new Size(100, 28);
            this.DateFrom_Label.TabIndex = 98;
            this.DateFrom_Label.Text = "From_Date";
            this.DateFrom_Label.TextAlign = ContentAlignment.MiddleLeft;
            this.DateFrom_Label.TextStringID = 273;
			// 
			// Ma_NVGH_Display
			// 
			this.Ma_NVGH_Display.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.Ma_NVGH_Display.BackColor = System.Drawing.SystemColors.Control;
			this.Ma_NVGH_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Ma_NVGH_Display.CheckTextSearched = false;
			this.Ma_NVGH_Display.DisabledForeColor = System.Drawing.Color.Blue;
			this.Ma_NVGH_Display.Enabled = false;
			this.Ma_NVGH_Display.Font = new System.Drawing.Font("Timoma", 8.25f);
			this.Ma_NVGH_Display.ForeColor = System.Drawing.Color.Blue;
			this.Ma_NVGH_Display.Location = new System.Drawing.Point(229, 142);
			this.Ma_NVGH_Display.Name = "Ma_NVGH_Display";
			this.Ma_NVGH_Display.OldValue = null;
			this.Ma_NVGH_Display.Size = new System.Drawing.Size(670, 13);
			this.Ma_NVGH_Display.TabIndex = 5;
			this.Ma_NVGH_Display.Value = ((object)(DynamicResources.GetObject("Ma_NVGH_Display.Value")));
            // 
            // Ma_NVGH_Search
            // 
            this.Ma_NVGH_Search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_NVGH_Search.CheckTextSearched = false;
            this.Ma_NVGH_Search.DisabledForeColor = Color.Empty;
            this.Ma_NVGH_Search.EmptyIsValid = true;
            this.Ma_NVGH_Search.FieldDisplay = "Ten_NVGH";
            this.Ma_NVGH_Search.FieldName = string.Empty;
            this.Ma_NVGH_Search.Font = new Font("Timoma", 8.25f);
            this.Ma_NVGH_Search.FoundIsValid = true;
            this.Ma_NVGH_Search.Location = new Point(123, 138);
            this.Ma_NVGH_Search.MaxLength = 32;
            this.Ma_NVGH_Search.Name = "Ma_NVGH";
            this.Ma_NVGH_Search.OldValue = null;
            this.Ma_NVGH_Search.Size = new Size(100, 20);
            this.Ma_NVGH_Search.TabIndex = 5;
            this.Ma_NVGH_Search.TableName = "DM_NVGH";
            this.Ma_NVGH_Search.TextDisplay = this.Ma_NVGH_Display;
            this.Ma_NVGH_Search.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_NVGH_Search.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_NVGH_Search.Value = ((object)(DynamicResources.GetObject("Ma_NVGH.Value")));
            // 
            // Ma_NVGH_Label
            // 
            this.Ma_NVGH_Label.Font = new Font("Timoma", 8.25f);
            this.Ma_NVGH_Label.Location = new Point(12, 134);
            this.Ma_NVGH_Label.Name = "Ma_NVGH_Label";
            this.Ma_NVGH_Label.Size = new Size(100, 28);
            this.Ma_NVGH_Label.TabIndex = 105;
            this.Ma_NVGH_Label.Text = "Ma_NVGH";
            this.Ma_NVGH_Label.TextAlign = ContentAlignment.MiddleLeft;
            this.Ma_NVGH_Label.TextStringID = 427;
			// 
			// Ma_Hd_Display
			// 
			this.Ma_Hd_Display.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.Ma_Hd_Display.BackColor = System.Drawing.SystemColors.Control;
			this.Ma_Hd_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Ma_Hd_Display.CheckTextSearched = false;
			this.Ma_Hd_Display.DisabledForeColor = System.Drawing.Color.Blue;
			this.Ma_Hd_Display.Enabled = false;
			this.Ma_Hd_Display.Font = new System.Drawing.Font("Timoma", 8.25f);
			this.Ma_Hd_Display.ForeColor = System.Drawing.Color.Blue;
			this.Ma_Hd_Display.Location = new System.Drawing.Point(229, 46);
			this.Ma_Hd_Display.Name = "Ma_Hd_Display";
			this.Ma_Hd_Display.OldValue = null;
			this.Ma_Hd_Display.Size = new System.Drawing.Size(670, 13);
			this.Ma_Hd_Display.TabIndex = 9;
			this.Ma_Hd_Display.Value = ((object)(DynamicResources.GetObject("Ma_Hd_Display.Value")));
            // 
            // Ma_Hd_Search
            // 
            this.Ma_Hd_Search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_Hd_Search.CheckTextSearched = false;
            this.Ma_Hd_Search.DisabledForeColor = Color.Empty;
            this.Ma_Hd_Search.EmptyIsValid = true;
            this.Ma_Hd_Search.FieldDisplay = "Ten_Hd";
            this.Ma_Hd_Search.FieldName = string.Empty;
            this.Ma_Hd_Search.Font = new Font("Timoma", 8.25f);
            this.Ma_Hd_Search.FoundIsValid = true;
            this.Ma_Hd_Search.Location = new Point(123, 42);
            this.Ma_Hd_Search.MaxLength = 32;
            this.Ma_Hd_Search.Name = "Ma_Hd";
            this.Ma_Hd_Search.OldValue = null;
            this.Ma_Hd_Search.Size = new Size(100, 20);
            this.Ma_Hd_Search.TabIndex = 2;
            this.Ma_Hd_Search.TableName = "DM_HD";
            this.Ma_Hd_Search.TextDisplay = this.Ma_Hd_Display;
            this.Ma_Hd_Search.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_Hd_Search.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_Hd_Search.Value = ((object)(DynamicResources.GetObject("Ma_Hd.Value")));
            // 
            // Ma_Hd_Label
            // 
            this.Ma_Hd_Label.Font = new Font("Timoma", 8.25f);
            this.Ma_Hd_Label.Location = new Point(12, 38);
            this.Ma_Hd_Label.Name = "Ma_Hd_Label";
            this.Ma_Hd_Label.Size = new Size(100, 28);
            this.Ma_Hd_Label.TabIndex = 108;
            this.Ma_Hd_Label.Text = "Ma_Hd";
            this.Ma_Hd_Label.TextAlign = ContentAlignment.MiddleLeft;
            this.Ma_Hd_Label.TextStringID = 425;
			// 
			// Ma_NVBH_Display
			// 
			this.Ma_NVBH_Display.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.Ma_NVBH_Display.BackColor = System.Drawing.SystemColors.Control;
			this.Ma_NVBH_Display.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Ma_NVBH_Display.CheckTextSearched = false;
			this.Ma_NVBH_Display.DisabledForeColor = System.Drawing.Color.Blue;
			this.Ma_NVBH_Display.Enabled = false;
			this.Ma_NVBH_Display.Font = new System.Drawing.Font("Timoma", 8.25f);
			this.Ma_NVBH_Display.ForeColor = System.Drawing.Color.Blue;
			this.Ma_NVBH_Display.Location = new System.Drawing.Point(229, 78);
			this.Ma_NVBH_Display.Name = "Ma_NVBH_Display";
			this.Ma_NVBH_Display.OldValue = null;
			this.Ma_NVBH_Display.Size = new System.Drawing.Size(670, 13);
			this.Ma_NVBH_Display.TabIndex = 110;
			this.Ma_NVBH_Display.Value = ((object)(DynamicResources.GetObject("Ma_NVBH_Display.Value")));
            // 
            // Ma_NVBH_Search
            // 
            this.Ma_NVBH_Search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Ma_NVBH_Search.CheckTextSearched = false;
            this.Ma_NVBH_Search.DisabledForeColor = Color.Empty;
            this.Ma_NVBH_Search.EmptyIsValid = true;
            this.Ma_NVBH_Search.FieldDisplay = "Ten_NVBH";
            this.Ma_NVBH_Search.FieldName = string.Empty;
            this.Ma_NVBH_Search.Font = new Font("Timoma", 8.25f);
            this.Ma_NVBH_Search.FoundIsValid = true;
            this.Ma_NVBH_Search.Location = new Point(123, 74);
            this.Ma_NVBH_Search.MaxLength = 32;
            this.Ma_NVBH_Search.Name = "Ma_NVBH";
            this.Ma_NVBH_Search.OldValue = null;
            this.Ma_NVBH_Search.Size = new Size(100, 20);
            this.Ma_NVBH_Search.TabIndex = 3;
            this.Ma_NVBH_Search.TableName = "DM_NVBH";
            this.Ma_NVBH_Search.TextDisplay = this.Ma_NVBH_Display;
            this.Ma_NVBH_Search.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.Ma_NVBH_Search.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.Ma_NVBH_Search.Value = ((object)(DynamicResources.GetObject("Ma_NVBH.Value")));
            // 
            // Ma_NVBH_Label
            // 
            this.Ma_NVBH_Label.Font = new Font("Timoma", 8.25f);
            this.Ma_NVBH_Label.Location = new Point(12, 70);
            this.Ma_NVBH_Label.Name = "Ma_NVBH_Label";
            this.Ma_NVBH_Label.Size = new Size(100, 28);
            this.Ma_NVBH_Label.TabIndex = 111;
            this.Ma_NVBH_Label.Text = "Ma_NVBH";
            this.Ma_NVBH_Label.TextAlign = ContentAlignment.MiddleLeft;
            this.Ma_NVBH_Label.TextStringID = 426;
            // 
            // DXV01-HD
            // 
            this.ClientSize = new Size(1006, 688);
            dynamicFontColor.DynamicBackColor = Color.White;
            dynamicFontColor.DynamicFontColor = Color.Black;
            dynamicFontColor.DynamicFontColorCondition = string.Empty;
            dynamicFontColor.DynamicFontStyle = new Font("Timoma", 8.25f, FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColor);
            this.Name = "DXV01-HD";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnGenerateColumns()
        {
            // Cleared first so repeated calls do not stack duplicate language entries.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "Ten_Ct"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "Ghi_Chu_NT"));

            // Each row holds the field name, a header whose parts are split by "|", the .NET type
            // name, a numeric format or null, a flag and a width in pixels. For example, Ma_Ct is
            // a text column 80 wide, and the amount columns are 110 wide with the local amount
            // format.
            LocalColNames = new object[][]{
			    new object[]{"Ma_Ct", EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(644, true), "System.String", null, false, 80},
			    new object[]{"Ten_Ct", EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(1184, false) + "|" + EZInstance.GetTextString(622, true), "System.String", null, false, 250},
			    new object[]{"Ghi_Chu_NT", EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(1184, false) + "|" + EZInstance.GetTextString(623, true), "System.String", null, false, 250},
			    new object[]{"So_Ct", EZInstance.GetTextString(340, false) + "|" + EZInstance.GetTextString(334, true), "System.String", null, false, 40},
			    new object[]{"Ngay_Ct", EZInstance.GetTextString(335, true), "System.DateTime", null, false, 90},
			    new object[]{"Tong_TT_Nt", EZInstance.GetTextString(1371, true), "System.Double", EZInstance.TextNumericFormat.LocalAmount, false, 110},
			    new object[]{"Tong_TT", EZInstance.GetTextString(570, true), "System.Double", EZInstance.TextNumericFormat.LocalAmount, false, 110},
			    new object[]{"Thue_NT", EZInstance.GetTextString(354, true), "System.Double", EZInstance.TextNumericFormat.LocalAmount, false, 110},
			    new object[]{"Thue", EZInstance.GetTextString(403, true), "System.Double", EZInstance.TextNumericFormat.LocalAmount, false, 110},
			    new object[]{"T_CK_Nt", EZInstance.GetTextString(1372, true), "System.Double", EZInstance.TextNumericFormat.LocalAmount, false, 110}};

            // Called after LocalColNames is set so the base class works from this form's column
            // list.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The chosen range is written back to the shared working dates, so the next screen
            // opened starts from this range. An empty date box makes no report.
            if (!(DateFrom.Value is DateTime) || !(DateTo.Value is DateTime))
                return;
            EZInstance.StartWorkingDate = (DateTime)DateFrom.Value;
            EZInstance.EndWorkingDate = (DateTime)DateTo.Value;

            // Caption for the printed date range: text 273, then the start date, then text 1322,
            // then the end date, each date written as two-digit day and month and a four-digit
            // year, joined by ": ". OnSendParameters sends it as the DateFrom report variable.
            DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:dd/MM/yyyy}", DateFrom.Value) + ": " +
                             EZInstance.GetReportString(1322) + ": " + string.Format("{0:dd/MM/yyyy}", DateTo.Value);

            ReportDataAccess VTH01HDA = new ReportDataAccess();

            // Visible search box values and hidden expression fields are passed side by side, so a
            // code can filter from either source. The date arguments are the box values already
            // checked as DateTime above.
            LocalTable = VTH01HDA.VTH01HDA_Get(EZInstance.Subsidiaries, Ma_Ct_List, DateFrom.Value, DateTo.Value,
                                                    So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2, Ma_Nh_Dt,
                                                    Ma_NVGH_Search.Value, Ma_Hd_Search.Value, Ma_NVBH_Search.Value, Ct_List.Value,
                                                    Ma_Bp, Ma_NVBH, Ma_NVGH, Ma_Hd, Ma_Km, Ma_Nx, 0, EZInstance.DefLanguage);
            // Comes last, once LocalTable holds the new result.
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Needs a current grid row bound through a DataRowView; the underlying DataRow is read
            // for the row's code, name and note.
            DataRow VIEW_ROW = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            object FIELD_MA_CT = VIEW_ROW["Ma_Ct"];
            object FIELD_ID_CT = VIEW_ROW["Ten_Ct"];
            object FIELD_NOTE = VIEW_ROW["Ghi_Chu"];

            // A row with an empty or DBNull Ma_Ct opens nothing.
            if (string.IsNullOrEmpty(FIELD_MA_CT.ToString())) return;

            FormVCT01HDViewer frmViewer;

            // Chooses between two argument layouts for the detail viewer. In the first, the row's
            // code and name follow the NVGH pair and the Ct_List pair follows the Hd pair. In the
            // second, the NVBH pair follows NVGH and the row's code and name follow the Hd pair.
            if (FIELD_NOTE.ToString() == "System.String")
            {
                frmViewer = new FormVCT01HDViewer(DateFrom.Value, DateTo.Value,
                                                    So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2, Ma_Nh_Dt, Ten_Nh_Dt,
                                                    Ma_NVGH_Search.Value, Ma_NVGH_Display.Value,
                                                    FIELD_MA_CT, FIELD_ID_CT.ToString().Trim(),
                                                    Ma_Hd_Search.Value, Ma_Hd_Display.Value, Ct_List.Value, Ct_List_Display.Value,
                                                    Ma_Bp, Ten_Bp, Ma_NVBH, Ten_NVBH, Ma_NVGH, Ten_NVGH, Ma_Hd, Ten_Hd,
                                                    Ma_Km, Ten_Km, Ma_Nx, Ten_Nx,
                                                    CurrencyIndex);
            }
            else
            {
                frmViewer = new FormVCT01HDViewer(DateFrom.Value, DateTo.Value,
                                                    So_Ct1, So_Ct2, TTien_Nt1, TTien_Nt2, Ma_Nh_Dt, Ten_Nh_Dt,
                                                    Ma_NVGH_Search.Value, Ma_NVGH_Display.Value, Ma_NVBH_Search.Value, Ma_NVBH_Display.Value,
                                                    Ma_Hd_Search.Value, Ma_Hd_Display.Value, FIELD_MA_CT, FIELD_ID_CT.ToString().Trim(),
                                                    Ma_Bp, Ten_Bp, Ma_NVBH, Ten_NVBH, Ma_NVGH, Ten_NVGH, Ma_Hd, Ten_Hd,
                                                    Ma_Km, Ten_Km, Ma_Nx, Ten_Nx,
                                                    CurrencyIndex);
            }
            // The detail viewer gets its own title, report title and layout file, and Show opens
            // it without blocking, so this screen stays usable.
            frmViewer.TitleText = EZInstance.GetTextString(1423);
            frmViewer.ReportTitle = EZInstance.GetReportString(1423);
            frmViewer.ReportFile = "DXV01-HD_CD.mrt";
            frmViewer.Show();
        }

        protected override void OnSendParameters()
        {
            // Sends the date caption built in OnMakeReport, so a report has to be made before it
            // is sent.
            StimulReport["DateFrom"] = DateTimeString;

            // Each caption is written only when its filter is set and has the form "caption: name
            // (code)". For the search boxes, the name is the display text merged with one field of
            // the chosen record.
            if (!string.IsNullOrEmpty(Ma_Hd_Search.Value.ToString()))
            {
                StimulReport["Ct_List"] = EZInstance.GetReportString(365) + ": " + EZInstance.MergeReportString(Ma_Hd_Display.Value, Ma_Hd_Search.GetFieldData("Ma_Ct")) + "  (" + Ma_Hd_Search.Value + ")";
            }
            if (!string.IsNullOrEmpty(Ma_NVGH_Search.Value.ToString()))
            {
                StimulReport["TTien_Nt2"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(Ma_NVGH_Display.Value, Ma_NVGH_Search.GetFieldData("Ma_Bp")) + "  (" + Ma_NVGH_Search.Value + ")";
            }
            // These three and the two below come from the hidden expression fields, so each shows
            // the name and code picked in the expression dialog.
            if (!string.IsNullOrEmpty(Ma_Bp.ToString()))
            {
                StimulReport["So_Ct1"] = EZInstance.GetReportString(323) + ": " + Ten_Bp + "  (" + Ma_Bp + ")";
            }
            if (!string.IsNullOrEmpty(Ma_Hd.ToString()))
            {
                StimulReport["So_Ct2"] = EZInstance.GetReportString(324) + ": " + Ten_Hd + "  (" + Ma_Hd + ")";
            }
            if (!string.IsNullOrEmpty(Ma_NVBH.ToString()))
            {
                StimulReport["Ma_NVBH"] = EZInstance.GetReportString(2079) + ": " + Ten_NVBH + "  (" + Ma_NVBH + ")";
            }
            if (!string.IsNullOrEmpty(Ma_NVGH.ToString()))
            {
                StimulReport["Ma_NVGH"] = EZInstance.GetReportString(2080) + ": " + Ten_NVGH + "  (" + Ma_NVGH + ")";
            }
        }

        /// <summary>
        /// Copies all hidden filters into the dialog, shows it, and then copies every value back.
        /// </summary>
        protected override void OnExpression()
        {
            base.OnExpression();

            FormVTH01HDAExpress frmExpress = new FormVTH01HDAExpress
            {
                Ma_Ct_List = Ma_Ct_List,
                So_Ct1 = So_Ct1,
                So_Ct2 = So_Ct2,
                TTien_Nt1 = TTien_Nt1,
                TTien_Nt2 = TTien_Nt2,
                Ma_Bp = Ma_Bp,
                Ten_Bp = Ten_Bp,
                Ma_NVBH = Ma_NVBH,
                Ten_NVBH = Ten_NVBH,
                Ma_NVGH = Ma_NVGH,
                Ten_NVGH = Ten_NVGH,
                Ma_Hd = Ma_Hd,
                Ten_Hd = Ten_Hd,
                Ma_Nh_Dt = Ma_Nh_Dt,
                Ten_Nh_Dt = Ten_Nh_Dt,
                Ma_Km = Ma_Km,
                Ten_Km = Ten_Km,
                Ma_Nx = Ma_Nx,
                Ten_Nx = Ten_Nx
            };

            // ShowDialog blocks until the dialog closes, so the read back below sees the edited
            // values. No DialogResult is checked here, so whatever the dialog holds when it closes
            // becomes the new filter for the next OnMakeReport.
            frmExpress.ShowDialog();
          
            Ma_Ct_List = frmExpress.Ma_Ct_List;
            So_Ct1 = frmExpress.So_Ct1;
            So_Ct2 = frmExpress.So_Ct2;
            TTien_Nt1 = frmExpress.TTien_Nt1;
            TTien_Nt2 = frmExpress.TTien_Nt2;
            Ma_Bp = frmExpress.Ma_Bp;
            Ten_Bp = frmExpress.Ten_Bp;
            Ma_NVBH = frmExpress.Ma_NVBH;
            Ten_NVBH = frmExpress.Ten_NVBH;
            Ma_NVGH = frmExpress.Ma_NVGH;
            Ten_NVGH = frmExpress.Ten_NVGH;
            Ma_Hd = frmExpress.Ma_Hd;
            Ten_Hd = frmExpress.Ten_Hd;
            Ma_Nh_Dt = frmExpress.Ma_Nh_Dt;
            Ten_Nh_Dt = frmExpress.Ten_Nh_Dt;
            Ma_Km = frmExpress.Ma_Km;
            Ten_Km = frmExpress.Ten_Km;
            Ma_Nx = frmExpress.Ma_Nx;
            Ten_Nx = frmExpress.Ten_Nx;
        }
    }
}
