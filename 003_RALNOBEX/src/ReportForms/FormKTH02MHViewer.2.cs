/*
 * Builds a filtered account report inside a report viewer form. A date range and five lookup codes
 * (sort account, department, job, debit customer, credit customer) are entered on the top panel
 * and passed to ReportDataAccess.KTH02_Get, and the returned table goes to the base
 * FormReportViewer. Each search box is paired with a disabled box that shows the name found for
 * its code. One constructor starts from the shared EZInstance working dates, and the other takes
 * every filter as an argument and builds the report at once. Building writes the range back to
 * those shared dates. Column layouts are prepared for three currency views, a detail viewer opens
 * for the selected row, and the filter captions are sent to the report as parameters.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;

using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Fills in the overridable hooks of FormReportViewer: column layouts, data loading, drill-down
    /// and report parameters.
    /// </summary>
    public class FormKTH02MHViewer : RALNOBEX.Controls.FormReportViewer
    {
        /// <summary>
        /// Fields
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only display for the sort account name: it is disabled with blue text, and
        /// TxtSortSearch names it as its TextDisplay.
        /// </summary>
        private RALNOBEX.Controls.TextControl pnlSortControl;
        /// <summary>
        /// Looks codes up in table DM_TK and shows TEN_TK in pnlSortControl. It is the only search
        /// box here whose designer setup does not set EmptyIsValid.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TxtSortSearch;
        private RALNOBEX.Controls.LabelControl LblSortSearch;
        /// <summary>
        /// Disabled name display that TxtDebitorSearch fills through its TextDisplay link.
        /// </summary>
        private RALNOBEX.Controls.TextControl TxtDebitorControl;
        /// <summary>
        /// Disabled name display that TxtCreditorSearch fills through its TextDisplay link.
        /// </summary>
        private RALNOBEX.Controls.TextControl TxtCreditorControl;
        /// <summary>
        /// Looks codes up in POST_NH_DT and shows TEN_NH_DT. An empty code is accepted.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TxtDebitorSearch;
        private RALNOBEX.Controls.LabelControl LblDebitorSearch;
        /// <summary>
        /// Looks codes up in table VT and displays TEN_TK. An empty code is accepted.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TxtCreditorSearch;
        private RALNOBEX.Controls.LabelControl LblCreditorSearch;
        /// <summary>
        /// Upper end of the report range. OnMakeReport returns early unless its Value is a
        /// DateTime.
        /// </summary>
        private RALNOBEX.Controls.TextDate pnlToCtDate;
        private RALNOBEX.Controls.LabelControl LblToCtDate;
        /// <summary>
        /// Lower end of the report range, under the same DateTime rule as pnlToCtDate.
        /// </summary>
        private RALNOBEX.Controls.TextDate pnlFromCtDate;
        private RALNOBEX.Controls.LabelControl LblFromCtDate;
        /// <summary>
        /// Disabled name display for the department lookup.
        /// </summary>
        private RALNOBEX.Controls.TextControl TxtDepartmentCodeControl;
        /// <summary>
        /// Disabled name display for the job lookup.
        /// </summary>
        private RALNOBEX.Controls.TextControl TxtJobControl;
        /// <summary>
        /// Looks codes up in table BP and shows TEN_BP. An empty code is accepted.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TxtDepartmentCodeSearch;
        private RALNOBEX.Controls.LabelControl LblDepartmentCodeSearch;
        /// <summary>
        /// Looks codes up in table HD and shows TEN_HD. An empty code is accepted.
        /// </summary>
        private RALNOBEX.Controls.TextSearch TxtJobSearch;
        private RALNOBEX.Controls.LabelControl LblJobSearch;

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout of the filter panel. The dates sit on the top row at y 10, and the five
        /// lookup rows follow 32 pixels apart (42, 74, 106, 138, 170). Each row is a label at x 12,
        /// a search box at x 123 and a name display at x 229 that stretches with the form. Layout
        /// is suspended while controls are added and resumed at the end. One DynamicFontColors
        /// entry is also registered, with the condition string UNDERLINE=1 and a bold font. The
        /// Value properties loaded from resources here are overwritten by both constructors.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH02MHViewer));
            PublicClass.DynamicFontColorClass objDynamicFontColor;
            this.pnlSortControl = new RALNOBEX.Controls.TextControl();
            this.TxtSortSearch = new RALNOBEX.Controls.TextSearch();
            this.LblSortSearch = new RALNOBEX.Controls.LabelControl();
            this.TxtCreditorControl = new RALNOBEX.Controls.TextControl();
            this.TxtCreditorSearch = new RALNOBEX.Controls.TextSearch();
            this.LblCreditorSearch = new RALNOBEX.Controls.LabelControl();
            this.LblDebitorSearch = new RALNOBEX.Controls.LabelControl();
            this.TxtDebitorSearch = new RALNOBEX.Controls.TextSearch();
            this.TxtDebitorControl = new RALNOBEX.Controls.TextControl();
            this.pnlToCtDate = new RALNOBEX.Controls.TextDate();
            this.LblToCtDate = new RALNOBEX.Controls.LabelControl();
            this.pnlFromCtDate = new RALNOBEX.Controls.TextDate();
            this.LblFromCtDate = new RALNOBEX.Controls.LabelControl();
            this.TxtDepartmentCodeControl = new RALNOBEX.Controls.TextControl();
            this.TxtJobControl = new RALNOBEX.Controls.TextControl();
            this.TxtDepartmentCodeSearch = new RALNOBEX.Controls.TextSearch();
            this.LblDepartmentCodeSearch = new RALNOBEX.Controls.LabelControl();
            this.TxtJobSearch = new RALNOBEX.Controls.TextSearch();
            this.LblJobSearch = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.TxtDepartmentCodeControl);
            this.ReportContainer.Panel1.Controls.Add(this.TxtJobControl);
            this.ReportContainer.Panel1.Controls.Add(this.TxtDepartmentCodeSearch);
            this.ReportContainer.Panel1.Controls.Add(this.LblDepartmentCodeSearch);
            this.ReportContainer.Panel1.Controls.Add(this.TxtJobSearch);
            this.ReportContainer.Panel1.Controls.Add(this.LblJobSearch);
            this.ReportContainer.Panel1.Controls.Add(this.pnlToCtDate);
            this.ReportContainer.Panel1.Controls.Add(this.LblToCtDate);
            this.ReportContainer.Panel1.Controls.Add(this.pnlFromCtDate);
            this.ReportContainer.Panel1.Controls.Add(this.LblFromCtDate);
            this.ReportContainer.Panel1.Controls.Add(this.TxtDebitorControl);
            this.ReportContainer.Panel1.Controls.Add(this.TxtCreditorControl);
            this.ReportContainer.Panel1.Controls.Add(this.TxtDebitorSearch);
            this.ReportContainer.Panel1.Controls.Add(this.LblDebitorSearch);
            this.ReportContainer.Panel1.Controls.Add(this.TxtCreditorSearch);
            this.ReportContainer.Panel1.Controls.Add(this.LblCreditorSearch);
            this.ReportContainer.Panel1.Controls.Add(this.pnlSortControl);
            this.ReportContainer.Panel1.Controls.Add(this.TxtSortSearch);
            this.ReportContainer.Panel1.Controls.Add(this.LblSortSearch);
            this.ReportContainer.SplitterDistance = 200;
            // 
            // pnlSortControl
            // 
            this.pnlSortControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSortControl.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSortControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnlSortControl.CheckTextSearched = false;
            this.pnlSortControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.pnlSortControl.Enabled = false;
            this.pnlSortControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlSortControl.ForeColor = System.Drawing.Color.Blue;
            this.pnlSortControl.Location = new System.Drawing.Point(229, 46);
            this.pnlSortControl.Name = "pnlSortControl";
            this.pnlSortControl.OldValue = null;
            this.pnlSortControl.Size = new System.Drawing.Size(458, 13);
            this.pnlSortControl.TabIndex = 1;
            this.pnlSortControl.Value = resources.GetObject("pnlSortControl.Value");
            // 
            // TxtSortSearch
            // 
            this.TxtSortSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtSortSearch.CheckTextSearched = false;
            this.TxtSortSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtSortSearch.FieldDisplay = "TEN_TK";
            this.TxtSortSearch.FieldName = "";
            this.TxtSortSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtSortSearch.FoundIsValid = true;
            this.TxtSortSearch.Location = new System.Drawing.Point(123, 42);
            this.TxtSortSearch.MaxLength = 32;
            this.TxtSortSearch.Name = "pnlSortSearch";
            this.TxtSortSearch.OldValue = null;
            this.TxtSortSearch.Size = new System.Drawing.Size(100, 20);
            this.TxtSortSearch.TabIndex = 2;
            this.TxtSortSearch.TableName = "DM_TK";
            this.TxtSortSearch.TextDisplay = this.pnlSortControl;
            this.TxtSortSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtSortSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtSortSearch.Value = resources.GetObject("pnlSortSearch.Value");
            // 
            // LblSortSearch
            // 
            this.LblSortSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblSortSearch.Location = new System.Drawing.Point(12, 38);
            this.LblSortSearch.Name = "LblSortSearch";
            this.LblSortSearch.Size = new System.Drawing.Size(100, 28);
            this.LblSortSearch.TabIndex = 87;
            this.LblSortSearch.Text = "LblSortSearch";
            this.LblSortSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblSortSearch.TextStringID = 416;
            // 
            // TxtCreditorControl
            // 
            this.TxtCreditorControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCreditorControl.BackColor = System.Drawing.SystemColors.Control;
            this.TxtCreditorControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtCreditorControl.CheckTextSearched = false;
            this.TxtCreditorControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.TxtCreditorControl.Enabled = false;
            this.TxtCreditorControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtCreditorControl.ForeColor = System.Drawing.Color.Blue;
            this.TxtCreditorControl.Location = new System.Drawing.Point(229, 174);
            this.TxtCreditorControl.Name = "TxtCreditorControl";
            this.TxtCreditorControl.OldValue = null;
            this.TxtCreditorControl.Size = new System.Drawing.Size(458, 13);
            this.TxtCreditorControl.TabIndex = 3;
            this.TxtCreditorControl.Value = resources.GetObject("TxtCreditorControl.Value");
            // 
            // TxtCreditorSearch
            // 
            this.TxtCreditorSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtCreditorSearch.CheckTextSearched = false;
            this.TxtCreditorSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtCreditorSearch.EmptyIsValid = true;
            this.TxtCreditorSearch.FieldDisplay = "TEN_TK";
            this.TxtCreditorSearch.FieldName = "";
            this.TxtCreditorSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtCreditorSearch.FoundIsValid = true;
            this.TxtCreditorSearch.Location = new System.Drawing.Point(123, 170);
            this.TxtCreditorSearch.MaxLength = 32;
            this.TxtCreditorSearch.Name = "TxtCreditorSearch";
            this.TxtCreditorSearch.OldValue = null;
            this.TxtCreditorSearch.Size = new System.Drawing.Size(100, 20);
            this.TxtCreditorSearch.TabIndex = 6;
            this.TxtCreditorSearch.TableName = "VT";
            this.TxtCreditorSearch.TextDisplay = this.TxtCreditorControl;
            this.TxtCreditorSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtCreditorSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtCreditorSearch.Value = resources.GetObject("TxtCreditorSearch.Value");
            // 
            // LblCreditorSearch
            // 
            this.LblCreditorSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblCreditorSearch.Location = new System.Drawing.Point(12, 166);
            this.LblCreditorSearch.Name = "LblCreditorSearch";
            this.LblCreditorSearch.Size = new System.Drawing.Size(100, 28);
            this.LblCreditorSearch.TabIndex = 94;
            this.LblCreditorSearch.Text = "LblItemCode";
            this.LblCreditorSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblCreditorSearch.TextStringID = 325;
            // 
            // LblDebitorSearch
            // 
            this.LblDebitorSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblDebitorSearch.Location = new System.Drawing.Point(12, 134);
            this.LblDebitorSearch.Name = "LblDebitorSearch";
            this.LblDebitorSearch.Size = new System.Drawing.Size(100, 28);
            this.LblDebitorSearch.TabIndex = 94;
            this.LblDebitorSearch.Text = "LblCredit";
            this.LblDebitorSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblDebitorSearch.TextStringID = 1040;
            // 
            // TxtDebitorSearch
            // 
            this.TxtDebitorSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtDebitorSearch.CheckTextSearched = false;
            this.TxtDebitorSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtDebitorSearch.EmptyIsValid = true;
            this.TxtDebitorSearch.FieldDisplay = "TEN_NH_DT";
            this.TxtDebitorSearch.FieldName = "";
            this.TxtDebitorSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtDebitorSearch.FoundIsValid = true;
            this.TxtDebitorSearch.Location = new System.Drawing.Point(123, 138);
            this.TxtDebitorSearch.MaxLength = 32;
            this.TxtDebitorSearch.Name = "TxtDebitorSearch";
            this.TxtDebitorSearch.OldValue = null;
            this.TxtDebitorSearch.Size = new System.Drawing.Size(100, 20);
            this.TxtDebitorSearch.TabIndex = 5;
            this.TxtDebitorSearch.TableName = "POST_NH_DT";
            this.TxtDebitorSearch.TextDisplay = this.TxtDebitorControl;
            this.TxtDebitorSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtDebitorSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtDebitorSearch.Value = resources.GetObject("TxtDebitorSearch.Value");
            // 
            // TxtDebitorControl
            // 
            this.TxtDebitorControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtDebitorControl.BackColor = System.Drawing.SystemColors.Control;
            this.TxtDebitorControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtDebitorControl.CheckTextSearched = false;
            this.TxtDebitorControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.TxtDebitorControl.Enabled = false;
            this.TxtDebitorControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtDebitorControl.ForeColor = System.Drawing.Color.Blue;
            this.TxtDebitorControl.Location = new System.Drawing.Point(229, 142);
            this.TxtDebitorControl.Name = "TxtDebitorControl";
            this.TxtDebitorControl.OldValue = null;
            this.TxtDebitorControl.Size = new System.Drawing.Size(458, 13);
            this.TxtDebitorControl.TabIndex = 5;
            this.TxtDebitorControl.Value = resources.GetObject("TxtDebitorControl.Value");
            // 
            // pnlToCtDate
            // 
            this.pnlToCtDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.pnlToCtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlToCtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.pnlToCtDate.Location = new System.Drawing.Point(351, 10);
            this.pnlToCtDate.Mask = "LL/LL/LLLL";
            this.pnlToCtDate.Name = "pnlToCtDate";
            this.pnlToCtDate.OldValue = null;
            this.pnlToCtDate.Size = new System.Drawing.Size(100, 20);
            this.pnlToCtDate.TabIndex = 1;
            this.pnlToCtDate.Value = resources.GetObject("pnlToCtDate.Value");
            // 
            // LblToCtDate
            // 
            this.LblToCtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblToCtDate.Location = new System.Drawing.Point(245, 6);
            this.LblToCtDate.Name = "LblToCtDate";
            this.LblToCtDate.Size = new System.Drawing.Size(100, 28);
            this.LblToCtDate.TabIndex = 97;
            this.LblToCtDate.Text = "LblToCtDate";
            this.LblToCtDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblToCtDate.TextStringID = 272;
            // 
            // pnlFromCtDate
            // 
            this.pnlFromCtDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.pnlFromCtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlFromCtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.pnlFromCtDate.Location = new System.Drawing.Point(123, 10);
            this.pnlFromCtDate.Mask = "LL/LL/LLLL";
            this.pnlFromCtDate.Name = "pnlFromCtDate";
            this.pnlFromCtDate.OldValue = null;
            this.pnlFromCtDate.Size = new System.Drawing.Size(100, 20);
            this.pnlFromCtDate.TabIndex = 0;
            this.pnlFromCtDate.Value = resources.GetObject("pnlFromCtDate.Value");
            // 
            // LblFromCtDate
            // 
            this.LblFromCtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblFromCtDate.Location = new System.Drawing.Point(12, 6);
            this.LblFromCtDate.Name = "LblFromCtDate";
            this.LblFromCtDate.Size = new System.Drawing.Size(100, 28);
            this.LblFromCtDate.TabIndex = 98;
            this.LblFromCtDate.Text = "LblFromCtDate";
            this.LblFromCtDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblFromCtDate.TextStringID = 273;
            // 
            // TxtDepartmentCodeControl
            // 
            this.TxtDepartmentCodeControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtDepartmentCodeControl.BackColor = System.Drawing.SystemColors.Control;
            this.TxtDepartmentCodeControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtDepartmentCodeControl.CheckTextSearched = false;
            this.TxtDepartmentCodeControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.TxtDepartmentCodeControl.Enabled = false;
            this.TxtDepartmentCodeControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtDepartmentCodeControl.ForeColor = System.Drawing.Color.Blue;
            this.TxtDepartmentCodeControl.Location = new System.Drawing.Point(229, 78);
            this.TxtDepartmentCodeControl.Name = "TxtDepartmentCodeControl";
            this.TxtDepartmentCodeControl.OldValue = null;
            this.TxtDepartmentCodeControl.Size = new System.Drawing.Size(458, 13);
            this.TxtDepartmentCodeControl.TabIndex = 102;
            this.TxtDepartmentCodeControl.Value = resources.GetObject("TxtDepartmentCodeControl.Value");
            // 
            // TxtJobControl
            // 
            this.TxtJobControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtJobControl.BackColor = System.Drawing.SystemColors.Control;
            this.TxtJobControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtJobControl.CheckTextSearched = false;
            this.TxtJobControl.DisabledForeColor = System.Drawing.Color.Blue;
            this.TxtJobControl.Enabled = false;
            this.TxtJobControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtJobControl.ForeColor = System.Drawing.Color.Blue;
            this.TxtJobControl.Location = new System.Drawing.Point(229, 110);
            this.TxtJobControl.Name = "TxtJobControl";
            this.TxtJobControl.OldValue = null;
            this.TxtJobControl.Size = new System.Drawing.Size(458, 13);
            this.TxtJobControl.TabIndex = 101;
            this.TxtJobControl.Value = resources.GetObject("TxtJobControl.Value");
            // 
            // TxtDepartmentCodeSearch
            // 
            this.TxtDepartmentCodeSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtDepartmentCodeSearch.CheckTextSearched = false;
            this.TxtDepartmentCodeSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtDepartmentCodeSearch.EmptyIsValid = true;
            this.TxtDepartmentCodeSearch.FieldDisplay = "TEN_BP";
            this.TxtDepartmentCodeSearch.FieldName = "";
            this.TxtDepartmentCodeSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtDepartmentCodeSearch.FoundIsValid = true;
            this.TxtDepartmentCodeSearch.Location = new System.Drawing.Point(123, 74);
            this.TxtDepartmentCodeSearch.MaxLength = 32;
            this.TxtDepartmentCodeSearch.Name = "TxtDepartmentCodeSearch";
            this.TxtDepartmentCodeSearch.OldValue = null;
            this.TxtDepartmentCodeSearch.Size = new System.Drawing.Size(100, 20);
            this.TxtDepartmentCodeSearch.TabIndex = 3;
            this.TxtDepartmentCodeSearch.TableName = "BP";
            this.TxtDepartmentCodeSearch.TextDisplay = this.TxtDepartmentCodeControl;
            this.TxtDepartmentCodeSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtDepartmentCodeSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtDepartmentCodeSearch.Value = resources.GetObject("TxtDepartmentCodeSearch.Value");
            // 
            // LblDepartmentCodeSearch
            // 
            this.LblDepartmentCodeSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblDepartmentCodeSearch.Location = new System.Drawing.Point(12, 70);
            this.LblDepartmentCodeSearch.Name = "LblDepartmentCodeSearch";
            this.LblDepartmentCodeSearch.Size = new System.Drawing.Size(100, 28);
            this.LblDepartmentCodeSearch.TabIndex = 104;
            this.LblDepartmentCodeSearch.Text = "LblDepartmentCode";
            this.LblDepartmentCodeSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblDepartmentCodeSearch.TextStringID = 323;
            // 
            // TxtJobSearch
            // 
            this.TxtJobSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtJobSearch.CheckTextSearched = false;
            this.TxtJobSearch.DisabledForeColor = System.Drawing.Color.Empty;
            this.TxtJobSearch.EmptyIsValid = true;
            this.TxtJobSearch.FieldDisplay = "TEN_HD";
            this.TxtJobSearch.FieldName = "";
            this.TxtJobSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TxtJobSearch.FoundIsValid = true;
            this.TxtJobSearch.Location = new System.Drawing.Point(123, 106);
            this.TxtJobSearch.MaxLength = 32;
            this.TxtJobSearch.Name = "TxtJobSearch";
            this.TxtJobSearch.OldValue = null;
            this.TxtJobSearch.Size = new System.Drawing.Size(100, 20);
            this.TxtJobSearch.TabIndex = 4;
            this.TxtJobSearch.TableName = "HD";
            this.TxtJobSearch.TextDisplay = this.TxtJobControl;
            this.TxtJobSearch.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TxtJobSearch.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TxtJobSearch.Value = resources.GetObject("TxtJobSearch.Value");
            // 
            // LblJobSearch
            // 
            this.LblJobSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LblJobSearch.Location = new System.Drawing.Point(12, 102);
            this.LblJobSearch.Name = "LblJobSearch";
            this.LblJobSearch.Size = new System.Drawing.Size(100, 28);
            this.LblJobSearch.TabIndex = 103;
            this.LblJobSearch.Text = "LblJob";
            this.LblJobSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblJobSearch.TextStringID = 324;
            // 
            // WindowInfo
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            objDynamicFontColor = new PublicClass.DynamicFontColorClass();
            objDynamicFontColor.DynamicBackColor = System.Drawing.Color.White;
            objDynamicFontColor.DynamicFontColor = System.Drawing.Color.Black;
            objDynamicFontColor.DynamicFontColorCondition = "UNDERLINE=1";
            objDynamicFontColor.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(objDynamicFontColor);
            this.Name = "FormKTH02MHViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public FormKTH02MHViewer()
        {
            // Must run first: every control field is null until InitializeComponent creates it.
            InitializeComponent();

            // The sort account starts empty, so the first report covers every account until one
            // is picked.
            this.TxtSortSearch.Value = string.Empty;
            this.pnlSortControl.Value = this.TxtSortSearch.GetFieldData("TEN_TK");

            // The range starts from the shared working dates, which the last OnMakeReport call in
            // any instance of this form may have changed.
            this.pnlFromCtDate.Value = EZInstance.StartWorkingDate;
            this.pnlToCtDate.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pd_Ngay_Ct1">From date</param>
        /// <param name="pd_Ngay_Ct2">To date</param>
        /// <param name="ps_Tk">Sort account</param>
        /// <param name="ps_Ma_Bp">Department code</param>
        /// <param name="ps_Ma_Hd">Job code</param>
        /// <param name="ps_Ma_Nh_Dt">Debit customer code</param> 
        /// <param name="ps_Ma_Dt">Credit customer code</param>        
        /// <param name="pi_Loai_Tte">Currency index</param>
        public FormKTH02MHViewer(Object pd_Ngay_Ct1, Object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Bp, object ps_Ma_Hd, object ps_Ma_Nh_Dt, object ps_Ma_Dt, int pi_Loai_Tte)
        {
            // Used for drill-down. Every control must exist before the argument values can be
            // assigned.
            InitializeComponent();

            // Set currency type
            CurrencyIndex = pi_Loai_Tte;

            // Set data to form fields
            this.pnlFromCtDate.Value = pd_Ngay_Ct1;
            this.pnlToCtDate.Value = pd_Ngay_Ct2;
            // The codes are assigned as given, so DBNull or empty values pass straight into the
            // search boxes.
            this.TxtSortSearch.Value = ps_Tk;
            this.TxtDepartmentCodeSearch.Value = ps_Ma_Bp;
            this.TxtJobSearch.Value = ps_Ma_Hd;
            this.TxtDebitorSearch.Value = ps_Ma_Nh_Dt;
            this.TxtCreditorSearch.Value = ps_Ma_Dt;
            // The names are fetched only after all five codes are set. Each GetFieldData call
            // reads from its own search box, after that box's code has been assigned.
            this.pnlSortControl.Value = this.TxtSortSearch.GetFieldData("TEN_TK");
            this.TxtDepartmentCodeControl.Value = this.TxtDepartmentCodeSearch.GetFieldData("TEN_BP");
            this.TxtJobControl.Value = this.TxtJobSearch.GetFieldData("TEN_HD");
            this.TxtDebitorControl.Value = this.TxtDebitorSearch.GetFieldData("TEN_NH_DT");
            this.TxtCreditorControl.Value = this.TxtCreditorSearch.GetFieldData("TEN_TK");

            // Make report immediately
            OnMakeReport();
        }

        /// <summary>
        /// Cleaning up any resources being used
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on the explicit Dispose path, never from the
            // finalizer. The base call after the if-block still runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Generate columns
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // || Generate bilingual columns

            #region Bilingual
            // Prepare bilingual language columns
            this.DynamicLanguageColumns.Clear();
            // Registers the two name columns by interface language: TEN_TK for the local language
            // and E_TEN_TK for the foreign one.
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TEN_TK"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "E_TEN_TK"));
            #endregion

            // Each row is {field name, header, column kind, numeric format or null}. A header
            // joins text-string IDs with "/". For example, DN becomes text 989 + "/" + text 638
            // and CN becomes text 989 + "/" + text 639. The six amounts come in three pairs
            // (DN/CN, DC/CC, DV/CV), and each pair shares its first header part.
            object[][] ColNames = {
                new object[] { "SO_TK", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), "STRING_COLUMN", null },
                new object[] { "TEN_TK", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "STRING_COLUMN", null },
                new object[] { "E_TEN_TK", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "STRING_COLUMN", null },
                new object[] { "DN", EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(638, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "CN", EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(639, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "DC", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "CC", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "DV", EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(638, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "CV", EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(639, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.LocalAmount }
            };
            // Local-currency layout: nine columns, with every amount formatted as LocalAmount.
            this.LocalColNames = ColNames;

            // Same headers as the local layout, but bound to the NT_ fields and formatted as
            // ForeignAmount.
            object[][] ColNames_F = {
                new object[] { "SO_TK", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), "STRING_COLUMN", null },
                new object[] { "TEN_TK", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "STRING_COLUMN", null },
                new object[] { "E_TEN_TK", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "STRING_COLUMN", null },
                new object[] { "NT_DN", EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(638, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "NT_CN", EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(639, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "NT_DC", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "NT_CC", EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "NT_DV", EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(638, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "NT_CV", EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(639, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.ForeignAmount }
            };
            // Foreign-currency layout, stored for the base class beside the local one.
            this.ForeignColNames = ColNames_F;

            // Combined layout of 15 columns: 3 text columns, then 6 local amounts with
            // EZInstance.DefaultCurrency prefixed to the header, then 6 foreign amounts with text
            // 320 prefixed. For example, NT_DN reads text 320 / 989 / 638.
            object[][] BothColNames = {
                new object[] { "SO_TK", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(644, true), "STRING_COLUMN", null },
                new object[] { "TEN_TK", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "STRING_COLUMN", null },
                new object[] { "E_TEN_TK", EZInstance.GetTextString(325, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "STRING_COLUMN", null },
                new object[] { "DN", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(638, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "CN", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(639, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "DC", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "CC", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "DV", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(638, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "CV", EZInstance.DefaultCurrency + "/" + EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(639, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "NT_DN", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(638, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "NT_CN", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(989, false) + "/" + EZInstance.GetTextString(639, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "NT_DC", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(638, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "NT_CC", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(464, false) + "/" + EZInstance.GetTextString(639, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "NT_DV", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(638, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.ForeignAmount },
                new object[] { "NT_CV", EZInstance.GetTextString(320, false) + "/" + EZInstance.GetTextString(1332, false) + "/" + EZInstance.GetTextString(639, true), "NUMBER_COLUMN", EZInstance.TextNumericFormat.ForeignAmount }
            };
            // All three layouts are assigned before base.OnGenerateColumns runs, so the base sees
            // the current arrays.
            this.BothCurrColNames = BothColNames;

            // Call base
            base.OnGenerateColumns();
        }

        /// <summary>
        /// Make report
        /// </summary>
        protected override void OnMakeReport()
        {
            // || Calculate Date condition string

            if (!(this.pnlFromCtDate.Value is DateTime) || !(this.pnlToCtDate.Value is DateTime))
                return;
            // An empty or unparsable date leaves a non-DateTime Value, so the method returns
            // before querying. LocalTable and the shown report then stay as they were.
            EZInstance.StartWorkingDate = (DateTime)this.pnlFromCtDate.Value;

            // The casts overwrite the shared working dates, so later forms built with the
            // parameterless constructor start from this range.
            EZInstance.EndWorkingDate = (DateTime)this.pnlToCtDate.Value;

            // Caption text: text 273, ": ", the from date, ": ", text 1322, ": ", the to date.
            // Both dates use the {0:d} short-date pattern of the current culture. OnSendParameters
            // passes this caption to the report as pcNgayCt.
            this.DateTimeString = EZInstance.GetReportString(273) + ": " + string.Format("{0:d}", pnlFromCtDate.Value) + ": " + EZInstance.GetReportString(1322) + ": " + string.Format("{0:d}", pnlToCtDate.Value);

            // || Perform select command on query datasource

            NorvaVel.ReportDataAccess objReport = new NorvaVel.ReportDataAccess();

            // Filter codes are passed as raw Values, empty ones included, along with the
            // subsidiaries, the language and CurrencyIndex. The result replaces LocalTable before
            // the base builds the report.
            LocalTable = objReport.KTH02_Get(EZInstance.Subsidiaries, pnlFromCtDate.Value, pnlToCtDate.Value, TxtSortSearch.Value, TxtDepartmentCodeSearch.Value, TxtJobSearch.Value, TxtDebitorSearch.Value, TxtCreditorSearch.Value, EZInstance.DefLanguage, CurrencyIndex);

            // Call base to show report
            base.OnMakeReport();
        }

        /// <summary>
        /// Opens a KCT04 detail viewer for the selected grid row. It uses the same dates, sort
        /// account, department, job and currency as this form.
        /// </summary>
        protected override void OnShowDetail()
        {
            // Requires a current grid row that is bound to a DataRowView. No null check is made.
            DataRow CurrentRow = ((DataRowView)(this.DataGridBrowser.CurrentRow.DataBoundItem)).Row;

            // A row with an empty SO_TK opens nothing.
            if (string.IsNullOrEmpty(CurrentRow["SO_TK"].ToString())) return;

            // Both customer arguments default to DBNull and are always reassigned by one of the
            // two branches below.
            object psMaKh = DBNull.Value, psMaNh = DBNull.Value;

            // When the row's TEN_TK text equals "STRING_COLUMN", the row's account becomes the
            // first customer argument and the credit filter the second. Otherwise the debit filter
            // goes first and the row's account second. For example, a row with SO_TK 131 and any
            // other name sends (TxtDebitorSearch.Value, 131).
            if (CurrentRow["TEN_TK"].ToString() == "STRING_COLUMN")
            {
                psMaKh = CurrentRow["SO_TK"];
                psMaNh = TxtCreditorSearch.Value;
            }
            else
            {
                psMaKh = TxtDebitorSearch.Value;
                psMaNh = CurrentRow["SO_TK"];
            }

            // Show form
            FormKCT04MHViewer objViewer = new FormKCT04MHViewer(pnlFromCtDate.Value, pnlToCtDate.Value, TxtSortSearch.Value, TxtDepartmentCodeSearch.Value, TxtJobSearch.Value, psMaKh, psMaNh, CurrencyIndex);
            // Window title and report title both come from string ID 1365, one from each text
            // source.
            objViewer.TitleText = EZInstance.GetTextString(1365);
            objViewer.ReportTitle = EZInstance.GetReportString(1365);
            // Layout file used by the detail viewer.
            objViewer.ReportFile = "KCT04_MH.mrt";
            // Opened modelessly with Show, so this viewer stays usable while the detail window is
            // open.
            objViewer.Show();
        }

        /// <summary>
        /// Args to report
        /// </summary>
        protected override void OnSendParameters()
        {
            // Date time condition string
            this.StimulReport["pcNgayCt"] = this.DateTimeString;

            // Sort account
            if (string.IsNullOrEmpty(TxtSortSearch.Value.ToString()))
                this.StimulReport["pcTK"] = string.Empty;
            else
                this.StimulReport["pcTK"] = EZInstance.GetReportString(416) + ": " + EZInstance.MergeReportString(this.pnlSortControl.Value, TxtSortSearch.GetFieldData("TEN_TK")) + " (" + TxtSortSearch.Value + ")";

            // Department
            if (string.IsNullOrEmpty(TxtDepartmentCodeSearch.Value.ToString()))
                this.StimulReport["pcMaBp"] = string.Empty;
            else
                this.StimulReport["pcMaBp"] = EZInstance.GetReportString(323) + ": " + EZInstance.MergeReportString(this.TxtDepartmentCodeControl.Value, TxtDepartmentCodeSearch.GetFieldData("TEN_BP")) + " (" + TxtDepartmentCodeSearch.Value + ")";

            // Job
            if (string.IsNullOrEmpty(TxtJobSearch.Value.ToString()))
                this.StimulReport["pcMaHd"] = string.Empty;
            else
                this.StimulReport["pcMaHd"] = EZInstance.GetReportString(324) + ": " + EZInstance.MergeReportString(this.TxtJobControl.Value, TxtJobSearch.GetFieldData("TEN_HD")) + " (" + TxtJobSearch.Value + ")";

            // Debit sonsumer
            if (string.IsNullOrEmpty(TxtDebitorSearch.Value.ToString()))
                this.StimulReport["pcMaNhDt"] = string.Empty;
            else
                this.StimulReport["pcMaNhDt"] = EZInstance.GetReportString(1040) + ": " + EZInstance.MergeReportString(this.TxtDebitorControl.Value, this.TxtDebitorSearch.GetFieldData("TEN_NH_DT")) + " (" + TxtDebitorSearch.Value + ")";

            // Credit consumer
            if (string.IsNullOrEmpty(TxtCreditorSearch.Value.ToString()))
                this.StimulReport["pcMaDt"] = string.Empty;
            else
                this.StimulReport["pcMaDt"] = EZInstance.GetReportString(325) + ": " + EZInstance.MergeReportString(this.TxtCreditorControl.Value, this.TxtCreditorSearch.GetFieldData("E_TEN_TK")) + " (" + TxtCreditorSearch.Value + ")";
        }
    }
}
