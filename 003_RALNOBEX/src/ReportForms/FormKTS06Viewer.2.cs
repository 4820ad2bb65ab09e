/*
 * A report viewer that collects filters for kind, subsidiary and course codes and a From–To date
 * range, then loads rows from ReportDataAccess.KTS06_Get into LocalTable. The constructor builds
 * the filter panel and fills the date boxes from the shared working dates. OnGenerateColumns
 * defines the grid columns, and OnMakeReport fetches the data and builds DateTimeString.
 * OnSendParameters passes DateTimeString and any non-empty code filters to the Stimulsoft report,
 * so it depends on OnMakeReport having run first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using static RALNOBEX.PublicClass;
using RALNOBEX.Controls;
using Stimulsoft.Report;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// 배송현황내역서-구간별 조회
    /// </summary>
    /// <remarks>
    /// Ver 1.0.0.0
    /// </remarks>
    public class FormKTS06Viewer : FormReportViewer
    {
        #region Variables
        #region { Global Members }
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region { Contorls }
        private LabelControl m_labSubsidiary;
        private LabelControl m_labKind;
        private TextControl m_txtCourseName;
        private TextControl m_txtKindName;
        private TextControl m_txtSubsidiaryName;
        /// <summary>
        /// Each TextSearch code box looks up its TableName view and shows the found name in the
        /// TextControl set as its TextDisplay.
        /// </summary>
        private TextSearch m_txtSubsidiaryCode;
        private TextSearch m_txtKindCode;
        private TextSearch m_txtCourseCode;
        private LabelControl m_labCourse;
        /// <summary>
        /// Both date boxes use the mask 9999-99-99, so dates are typed as year-month-day digits.
        /// </summary>
        private TextDate m_txtTo;
        private LabelControl m_labTo;
        private TextDate m_txtFrom;
        private LabelControl m_labFrom;
        #endregion
        #endregion

        #region Constructor, Dispose,
        public FormKTS06Viewer()
        {
            // Must run first: it creates the date boxes, and the two lines below then replace
            // their designer values.
            InitializeComponent();

            m_txtFrom.Value = EZInstance.StartWorkingDate;
            m_txtTo.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter rows in ReportContainer.Panel1 at y 6, 38, 70 and 102. It also adds
        /// one rule that draws bold black text on white for even rows after row 0.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTS06Viewer));
            PublicClass.DynamicFontColorClass item0 = new PublicClass.DynamicFontColorClass();
            this.m_labSubsidiary = new RALNOBEX.Controls.LabelControl();
            this.m_labKind = new RALNOBEX.Controls.LabelControl();
            this.m_txtKindName = new RALNOBEX.Controls.TextControl();
            this.m_txtKindCode = new RALNOBEX.Controls.TextSearch();
            this.m_txtSubsidiaryCode = new RALNOBEX.Controls.TextSearch();
            this.m_txtSubsidiaryName = new RALNOBEX.Controls.TextControl();
            this.m_labCourse = new RALNOBEX.Controls.LabelControl();
            this.m_txtCourseCode = new RALNOBEX.Controls.TextSearch();
            this.m_txtCourseName = new RALNOBEX.Controls.TextControl();
            this.m_txtTo = new RALNOBEX.Controls.TextDate();
            this.m_labTo = new RALNOBEX.Controls.LabelControl();
            this.m_txtFrom = new RALNOBEX.Controls.TextDate();
            this.m_labFrom = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.m_txtTo);
            this.ReportContainer.Panel1.Controls.Add(this.m_labTo);
            this.ReportContainer.Panel1.Controls.Add(this.m_txtFrom);
            this.ReportContainer.Panel1.Controls.Add(this.m_labFrom);
            this.ReportContainer.Panel1.Controls.Add(this.m_txtCourseName);
            this.ReportContainer.Panel1.Controls.Add(this.m_txtSubsidiaryName);
            this.ReportContainer.Panel1.Controls.Add(this.m_txtKindName);
            this.ReportContainer.Panel1.Controls.Add(this.m_txtCourseCode);
            this.ReportContainer.Panel1.Controls.Add(this.m_txtSubsidiaryCode);
            this.ReportContainer.Panel1.Controls.Add(this.m_txtKindCode);
            this.ReportContainer.Panel1.Controls.Add(this.m_labCourse);
            this.ReportContainer.Panel1.Controls.Add(this.m_labKind);
            this.ReportContainer.Panel1.Controls.Add(this.m_labSubsidiary);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // m_labSubsidiary
            // 
            this.m_labSubsidiary.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_labSubsidiary.Location = new System.Drawing.Point(12, 38);
            this.m_labSubsidiary.Name = "m_labSubsidiary";
            this.m_labSubsidiary.Size = new System.Drawing.Size(100, 28);
            this.m_labSubsidiary.TabIndex = 3;
            this.m_labSubsidiary.Text = "Subsidiary";
            this.m_labSubsidiary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_labSubsidiary.TextStringID = 524;
            // 
            // m_labKind
            // 
            this.m_labKind.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_labKind.Location = new System.Drawing.Point(12, 6);
            this.m_labKind.Name = "m_labKind";
            this.m_labKind.Size = new System.Drawing.Size(100, 28);
            this.m_labKind.TabIndex = 0;
            this.m_labKind.Text = "Kind";
            this.m_labKind.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_labKind.TextStringID = 1238;
            // 
            // m_txtKindName
            // 
            this.m_txtKindName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtKindName.BackColor = System.Drawing.SystemColors.Control;
            this.m_txtKindName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_txtKindName.CheckTextSearched = false;
            this.m_txtKindName.Enabled = false;
            this.m_txtKindName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_txtKindName.ForeColor = System.Drawing.Color.Blue;
            this.m_txtKindName.Location = new System.Drawing.Point(229, 14);
            this.m_txtKindName.Name = "m_txtKindName";
            this.m_txtKindName.OldValue = null;
            this.m_txtKindName.Size = new System.Drawing.Size(670, 13);
            this.m_txtKindName.TabIndex = 2;
            this.m_txtKindName.Value = resources.GetObject("m_txtKindName.Value");
            // 
            // m_txtKindCode
            // 
            this.m_txtKindCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_txtKindCode.CheckTextSearched = false;
            this.m_txtKindCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_txtKindCode.EmptyIsValid = true;
            this.m_txtKindCode.FieldDisplay = "m_txtKindName";
            this.m_txtKindCode.FieldName = "";
            this.m_txtKindCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_txtKindCode.FoundIsValid = true;
            this.m_txtKindCode.Location = new System.Drawing.Point(123, 10);
            this.m_txtKindCode.MaxLength = 32;
            this.m_txtKindCode.Name = "m_txtKindCode";
            this.m_txtKindCode.OldValue = null;
            this.m_txtKindCode.Size = new System.Drawing.Size(100, 20);
            this.m_txtKindCode.TabIndex = 1;
            this.m_txtKindCode.TableName = "V_COM_DEF_KIND";
            this.m_txtKindCode.TextDisplay = this.m_txtKindName;
            this.m_txtKindCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.m_txtKindCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.m_txtKindCode.Value = resources.GetObject("m_txtKindCode.Value");
            // 
            // m_txtSubsidiaryCode
            // 
            this.m_txtSubsidiaryCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_txtSubsidiaryCode.CheckTextSearched = false;
            this.m_txtSubsidiaryCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_txtSubsidiaryCode.EmptyIsValid = true;
            this.m_txtSubsidiaryCode.FieldDisplay = "m_txtCourseName";
            this.m_txtSubsidiaryCode.FieldName = "";
            this.m_txtSubsidiaryCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_txtSubsidiaryCode.FoundIsValid = true;
            this.m_txtSubsidiaryCode.Location = new System.Drawing.Point(123, 42);
            this.m_txtSubsidiaryCode.MaxLength = 32;
            this.m_txtSubsidiaryCode.Name = "m_txtSubsidiaryCode";
            this.m_txtSubsidiaryCode.OldValue = null;
            this.m_txtSubsidiaryCode.Size = new System.Drawing.Size(100, 20);
            this.m_txtSubsidiaryCode.TabIndex = 4;
            this.m_txtSubsidiaryCode.TableName = "V_COM_DEF_SUBSIDIARY";
            this.m_txtSubsidiaryCode.TextDisplay = this.m_txtSubsidiaryName;
            this.m_txtSubsidiaryCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.m_txtSubsidiaryCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.m_txtSubsidiaryCode.Value = resources.GetObject("m_txtSubsidiaryCode.Value");
            // 
            // m_txtSubsidiaryName
            // 
            this.m_txtSubsidiaryName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtSubsidiaryName.BackColor = System.Drawing.SystemColors.Control;
            this.m_txtSubsidiaryName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_txtSubsidiaryName.CheckTextSearched = false;
            this.m_txtSubsidiaryName.Enabled = false;
            this.m_txtSubsidiaryName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_txtSubsidiaryName.ForeColor = System.Drawing.Color.Blue;
            this.m_txtSubsidiaryName.Location = new System.Drawing.Point(229, 46);
            this.m_txtSubsidiaryName.Name = "m_txtSubsidiaryName";
            this.m_txtSubsidiaryName.OldValue = null;
            this.m_txtSubsidiaryName.Size = new System.Drawing.Size(670, 13);
            this.m_txtSubsidiaryName.TabIndex = 5;
            this.m_txtSubsidiaryName.Value = resources.GetObject("m_txtSubsidiaryName.Value");
            // 
            // m_labCourse
            // 
            this.m_labCourse.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_labCourse.Location = new System.Drawing.Point(12, 70);
            this.m_labCourse.Name = "m_labCourse";
            this.m_labCourse.Size = new System.Drawing.Size(100, 28);
            this.m_labCourse.TabIndex = 6;
            this.m_labCourse.Text = "Course";
            this.m_labCourse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_labCourse.TextStringID = 1241;
            // 
            // m_txtCourseCode
            // 
            this.m_txtCourseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.m_txtCourseCode.CheckTextSearched = false;
            this.m_txtCourseCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.m_txtCourseCode.EmptyIsValid = true;
            this.m_txtCourseCode.FieldDisplay = "";
            this.m_txtCourseCode.FieldName = "";
            this.m_txtCourseCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_txtCourseCode.FoundIsValid = true;
            this.m_txtCourseCode.Location = new System.Drawing.Point(123, 74);
            this.m_txtCourseCode.MaxLength = 32;
            this.m_txtCourseCode.Name = "m_txtCourseCode";
            this.m_txtCourseCode.OldValue = null;
            this.m_txtCourseCode.Size = new System.Drawing.Size(100, 20);
            this.m_txtCourseCode.TabIndex = 7;
            this.m_txtCourseCode.TableName = "V_COM_DEF_COURSE";
            this.m_txtCourseCode.TextDisplay = this.m_txtCourseName;
            this.m_txtCourseCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.m_txtCourseCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.m_txtCourseCode.Value = resources.GetObject("m_txtCourseCode.Value");
            // 
            // m_txtCourseName
            // 
            this.m_txtCourseName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtCourseName.BackColor = System.Drawing.SystemColors.Control;
            this.m_txtCourseName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_txtCourseName.CheckTextSearched = false;
            this.m_txtCourseName.Enabled = false;
            this.m_txtCourseName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_txtCourseName.ForeColor = System.Drawing.Color.Blue;
            this.m_txtCourseName.Location = new System.Drawing.Point(229, 78);
            this.m_txtCourseName.Name = "m_txtCourseName";
            this.m_txtCourseName.OldValue = null;
            this.m_txtCourseName.Size = new System.Drawing.Size(670, 13);
            this.m_txtCourseName.TabIndex = 8;
            this.m_txtCourseName.Value = resources.GetObject("m_txtCourseName.Value");
            // 
            // m_txtTo
            // 
            this.m_txtTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_txtTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.m_txtTo.Location = new System.Drawing.Point(351, 106);
            this.m_txtTo.Mask = "9999-99-99";
            this.m_txtTo.Name = "m_txtTo";
            this.m_txtTo.OldValue = null;
            this.m_txtTo.Size = new System.Drawing.Size(100, 20);
            this.m_txtTo.TabIndex = 12;
            this.m_txtTo.Value = resources.GetObject("m_txtTo.Value");
            // 
            // m_labTo
            // 
            this.m_labTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_labTo.Location = new System.Drawing.Point(245, 102);
            this.m_labTo.Name = "m_labTo";
            this.m_labTo.Size = new System.Drawing.Size(100, 28);
            this.m_labTo.TabIndex = 11;
            this.m_labTo.Text = "To";
            this.m_labTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_labTo.TextStringID = 272;
            // 
            // m_txtFrom
            // 
            this.m_txtFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_txtFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.m_txtFrom.Location = new System.Drawing.Point(123, 106);
            this.m_txtFrom.Mask = "9999-99-99";
            this.m_txtFrom.Name = "m_txtFrom";
            this.m_txtFrom.OldValue = null;
            this.m_txtFrom.Size = new System.Drawing.Size(100, 20);
            this.m_txtFrom.TabIndex = 10;
            this.m_txtFrom.Value = resources.GetObject("m_txtFrom.Value");
            // 
            // m_labFrom
            // 
            this.m_labFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.m_labFrom.Location = new System.Drawing.Point(12, 102);
            this.m_labFrom.Name = "m_labFrom";
            this.m_labFrom.Size = new System.Drawing.Size(100, 28);
            this.m_labFrom.TabIndex = 9;
            this.m_labFrom.Text = "From";
            this.m_labFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_labFrom.TextStringID = 273;
            // 
            // FormKTS06Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            item0.DynamicBackColor = System.Drawing.Color.White;
            item0.DynamicFontColor = System.Drawing.Color.Black;
            item0.DynamicFontColorCondition = "Row % 2 = 0 AND Row > 0";
            item0.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(item0);
            this.Name = "FormKTS06Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Each LocalColNames row holds a field name, a header text, a width ("6%" or "*" for the
        /// remaining width) and a numeric format or null. The list is cleared first, so repeated
        /// calls do not add the language columns twice.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "m_txtCourseName"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "m_txtSubsidiaryName"));

            this.LocalColNames = new object[][]
            {
                new object[] { "Code", EZInstance.GetTextString(1397, false) + ": " + EZInstance.GetTextString(644, true), "6%", null },
                new object[] { "m_txtCourseName", EZInstance.GetTextString(1397, false) + ": " + EZInstance.GetTextString(1184, false) + ": " + EZInstance.GetTextString(622, true), "*", null },
                new object[] { "m_txtSubsidiaryName", EZInstance.GetTextString(1397, false) + ": " + EZInstance.GetTextString(1184, false) + ": " + EZInstance.GetTextString(623, true), "*", null },
                new object[] { "Demand", EZInstance.GetTextString(284, true), "8%", null },
                new object[] { "Item", EZInstance.GetTextString(968, false) + ": " + EZInstance.GetTextString(1249, true), "10%", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Delivery", EZInstance.GetTextString(968, false) + ": " + EZInstance.GetTextString(1757, true), "10%", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "Return", EZInstance.GetTextString(968, false) + ": " + EZInstance.GetTextString(414, true), "10%", EZInstance.TextNumericFormat.LocalAmount },
            };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The chosen range is written back to the shared working dates, so the next viewer
            // opens with the same From and To. An empty date box makes no report.
            if (!(this.m_txtFrom.Value is DateTime) || !(this.m_txtTo.Value is DateTime))
            {
                // Returning here also skips base.OnMakeReport, so no new data is loaded.
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)this.m_txtFrom.Value;
            EZInstance.EndWorkingDate = (DateTime)this.m_txtTo.Value;

            // Builds the header text as label 273 : From date : label 1322 : To date, with both
            // dates formatted yyyy-MM-dd.
            this.DateTimeString = string.Concat(EZInstance.GetReportString(273), " : ", string.Format("{0:yyyy-MM-dd}", this.m_txtFrom.Value), " : ",
                                                EZInstance.GetReportString(1322), " : ", string.Format("{0:yyyy-MM-dd}", this.m_txtTo.Value));

            NorvaVel.ReportDataAccess dat = new NorvaVel.ReportDataAccess();
            // The code boxes accept empty input (EmptyIsValid), so an empty filter value is passed
            // on to the query as it stands.
            this.LocalTable = dat.KTS06_Get(EZInstance.Subsidiaries, this.m_txtFrom.Value, this.m_txtTo.Value
                                            , this.m_txtCourseCode.Value, this.m_txtKindCode.Value, this.m_txtSubsidiaryCode.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is set only in OnMakeReport. If that method returned early, the text
            // from the previous run is sent.
            StimulReport["m_txtDateTime"] = this.DateTimeString;

            // Each condition follows the same pattern of label : merged name : code followed by "
            // ~ ". It is set only when its code box is not empty.
            if(!string.IsNullOrEmpty(this.m_txtCourseCode.Value.ToString()))
            {
                StimulReport["m_txtKindCondition"] = string.Concat(EZInstance.GetReportString(323), " : "
                                                , EZInstance.MergeReportString(this.m_txtCourseName.Value, this.m_txtCourseCode.GetFieldData("Name")), " : "
                                                , this.m_txtCourseCode.Value, " ~ ");
            }

            if(!string.IsNullOrEmpty(this.m_txtKindCode.Value.ToString()))
            {
                StimulReport["m_txtVendorCondition"] = string.Concat(EZInstance.GetReportString(1238), " : "
                                                    , EZInstance.MergeReportString(this.m_txtKindName.Value, this.m_txtKindCode.GetFieldData("Name")), " : "
                                                    , this.m_txtKindCode.Value, " ~ ");
            }

            if(!string.IsNullOrEmpty(this.m_txtSubsidiaryCode.Value.ToString()))
            {
                StimulReport["m_txtItemCondition"] = string.Concat(EZInstance.GetReportString(1397), " : "
                                                   , EZInstance.MergeReportString(this.m_txtSubsidiaryName.Value, this.m_txtSubsidiaryCode.GetFieldData("m_txtSubsidiaryName")), " : "
                                                   , this.m_txtSubsidiaryCode.Value, " ~ ");
            }
        }
        #endregion
    }
}
