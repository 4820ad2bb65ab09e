/*
 * Runs a report viewer with a filter panel for a date range and four coded lookups: subsidiary,
 * correspondence account, item code and combined account. Each TextSearch box names a disabled,
 * borderless TextControl as its TextDisplay, which acts as the read-only companion display for the
 * found record. OnGenerateColumns sets up three column layouts, for local, foreign and both
 * currencies. OnMakeReport saves the date range back to EZInstance, builds DateTimeString and
 * fills LocalTable from ReportDataAccess.KTH14_Get. OnSendParameters writes DateTimeString and one
 * header line per non-empty filter into StimulReport, and OnShowDetail opens a FormKCT13Viewer for
 * the selected row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Report viewer built on FormReportViewer: it adds its filter controls to
    /// ReportContainer.Panel1 and overrides the column, report-building, detail and parameter
    /// hooks.
    /// </summary>
    public class FormKTH14Viewer
        : Controls.FormReportViewer
    {
        //---------------------------------------------------------------
        //  Private Data Members
        //---------------------------------------------------------------
        private IContainer components = null;
        /// <summary>
        /// Item code lookup pair: itemCodeSrh holds the entered code, and itemCodeTxt is the
        /// disabled display it names as TextDisplay. itemCodeLbl carries TextStringID 1040, the
        /// same ID OnSendParameters uses for the item filter line.
        /// </summary>
        private Controls.TextControl itemCodeTxt;
        private Controls.TextSearch itemCodeSrh;
        private Controls.LabelControl itemCodeLbl;
        /// <summary>
        /// Combined account trio: combinedAccountTxt, combinedAccountSrh and combinedAccountLbl are
        /// declared apart but wired together in InitializeComponent through TextDisplay. The
        /// label's TextStringID 325 is reused by OnSendParameters.
        /// </summary>
        private Controls.TextControl combinedAccountTxt;
        /// <summary>
        /// Correspondence account pair; correspondenceAccountSrh is the only search box given a
        /// FirstFilter. Its value is replaced by the selected row's key when OnShowDetail opens the
        /// detail viewer.
        /// </summary>
        private Controls.TextControl correspondenceAccountTxt;
        private Controls.TextSearch correspondenceAccountSrh;
        private Controls.LabelControl correspondenceAccountLbl;
        private Controls.TextSearch combinedAccountSrh;
        private Controls.LabelControl combinedAccountLbl;
        /// <summary>
        /// Date range boxes, both using the Date format and the same Mask. OnMakeReport casts their
        /// Value to DateTime, so each must hold a DateTime by then.
        /// </summary>
        private Controls.TextDate fromDateTxt;
        private Controls.LabelControl fromDateLbl;
        private Controls.TextDate toDateTxt;
        private Controls.LabelControl toDateLbl;
        /// <summary>
        /// Subsidiary lookup pair; its label ID 416 is the one OnSendParameters uses for the
        /// subsidiary filter line.
        /// </summary>
        private Controls.TextControl subsidiaryTxt;
        private Controls.TextSearch subsidiarySrh;
        private Controls.LabelControl subsidiaryLbl;

        //----------------------------------------------------------
        //  Public Constructor.
        //----------------------------------------------------------
        public FormKTH14Viewer()
            :  base()
        {
            // Must run first, because the date controls assigned on the next lines are only
            // created inside InitializeComponent; setting them earlier would hit null fields.
            InitializeComponent();
            // Overrides the designer Value just loaded from resources with the shared working
            // range. OnMakeReport writes the chosen range back to these same EZInstance members,
            // so the range of the last report made becomes the default read here.
            fromDateTxt.Value = EZInstance.StartWorkingDate;
            toDateTxt.Value = EZInstance.EndWorkingDate;
        }

        //----------------------------------------------------------
        //  Dispose
        //----------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose (disposing true); the
            // finalizer path skips them.
            if (disposing && (components != null)) components.Dispose();
            // Always called, so the inherited viewer controls are released whichever path is
            // taken.
            base.Dispose(disposing);
        }

        //----------------------------------------------------------
        //  Component Initialization
        //----------------------------------------------------------
        private void InitializeComponent()
        {
            //--------------------------------
            // Create Visual Components
            //-------------------------------- 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH14Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.itemCodeTxt = new RALNOBEX.Controls.TextControl();
            this.itemCodeSrh = new RALNOBEX.Controls.TextSearch();
            this.itemCodeLbl = new RALNOBEX.Controls.LabelControl();
            this.combinedAccountTxt = new RALNOBEX.Controls.TextControl();
            this.combinedAccountSrh = new RALNOBEX.Controls.TextSearch();
            this.combinedAccountLbl = new RALNOBEX.Controls.LabelControl();
            this.correspondenceAccountLbl = new RALNOBEX.Controls.LabelControl();
            this.correspondenceAccountSrh = new RALNOBEX.Controls.TextSearch();
            this.correspondenceAccountTxt = new RALNOBEX.Controls.TextControl();
            this.fromDateTxt = new RALNOBEX.Controls.TextDate();
            this.fromDateLbl = new RALNOBEX.Controls.LabelControl();
            this.toDateTxt = new RALNOBEX.Controls.TextDate();
            this.toDateLbl = new RALNOBEX.Controls.LabelControl();
            this.subsidiaryTxt = new RALNOBEX.Controls.TextControl();
            this.subsidiarySrh = new RALNOBEX.Controls.TextSearch();
            this.subsidiaryLbl = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();

            this.ReportContainer.Panel1.Controls.Add(this.correspondenceAccountTxt);
            this.ReportContainer.Panel1.Controls.Add(this.correspondenceAccountSrh);
            this.ReportContainer.Panel1.Controls.Add(this.correspondenceAccountLbl);
            this.ReportContainer.Panel1.Controls.Add(this.toDateTxt);
            this.ReportContainer.Panel1.Controls.Add(this.toDateLbl);
            this.ReportContainer.Panel1.Controls.Add(this.fromDateTxt);
            this.ReportContainer.Panel1.Controls.Add(this.fromDateLbl);
            this.ReportContainer.Panel1.Controls.Add(this.itemCodeTxt);
            this.ReportContainer.Panel1.Controls.Add(this.combinedAccountTxt);
            this.ReportContainer.Panel1.Controls.Add(this.itemCodeSrh);
            this.ReportContainer.Panel1.Controls.Add(this.itemCodeLbl);
            this.ReportContainer.Panel1.Controls.Add(this.combinedAccountSrh);
            this.ReportContainer.Panel1.Controls.Add(this.combinedAccountLbl);
            this.ReportContainer.Panel1.Controls.Add(this.subsidiaryTxt);
            this.ReportContainer.Panel1.Controls.Add(this.subsidiarySrh);
            this.ReportContainer.Panel1.Controls.Add(this.subsidiaryLbl);


            //...........................................
            // Panel1 In View Panel
            //...........................................
            this.ReportContainer.SplitterDistance = 168;

            //------------------------------------
            // subsidiaryTxt
            //------------------------------------
            this.subsidiaryTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.subsidiaryTxt.BackColor = System.Drawing.SystemColors.Control;
            this.subsidiaryTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.subsidiaryTxt.CheckTextSearched = false;
            this.subsidiaryTxt.Enabled = false;
            this.subsidiaryTxt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.subsidiaryTxt.ForeColor = System.Drawing.Color.Blue;
            this.subsidiaryTxt.Location = new System.Drawing.Point(229, 46);
            this.subsidiaryTxt.Name = StringDecryptor.Get(-1796222449);
            this.subsidiaryTxt.OldValue = null;
            this.subsidiaryTxt.Size = new System.Drawing.Size(458, 13);
            this.subsidiaryTxt.TabIndex = 1;
            this.subsidiaryTxt.UserTextLength = EZInstance.TextControlLength.None;
            this.subsidiaryTxt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.subsidiaryTxt.Value = resources.GetObject(StringDecryptor.Get(-1796222401));

            //------------------------------------
            // subsidiarySrh
            //------------------------------------
            this.subsidiarySrh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.subsidiarySrh.CheckTextSearched = false;
            this.subsidiarySrh.DisabledForeColor = System.Drawing.Color.Empty;
            this.subsidiarySrh.EmptyIsValid = true;
            this.subsidiarySrh.FieldDisplay = StringDecryptor.Get(-1796316299);
            this.subsidiarySrh.FieldName = String.Empty;
            this.subsidiarySrh.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.subsidiarySrh.FoundIsValid = true;
            this.subsidiarySrh.Location = new System.Drawing.Point(123, 42);
            this.subsidiarySrh.MaxLength = 32;
            this.subsidiarySrh.Name = StringDecryptor.Get(-1796222423);
            this.subsidiarySrh.OldValue = null;
            this.subsidiarySrh.Size = new System.Drawing.Size(100, 20);
            this.subsidiarySrh.TabIndex = 2;
            this.subsidiarySrh.TableName = StringDecryptor.Get(-1796298596);
            this.subsidiarySrh.TextDisplay = this.subsidiaryTxt;
            this.subsidiarySrh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.subsidiarySrh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.subsidiarySrh.Value = resources.GetObject(StringDecryptor.Get(-1796222243));

            //------------------------------------
            // subsidiaryLbl
            //------------------------------------
            this.subsidiaryLbl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.subsidiaryLbl.Location = new System.Drawing.Point(12, 38);
            this.subsidiaryLbl.Name = StringDecryptor.Get(-1796222261);
            this.subsidiaryLbl.Size = new System.Drawing.Size(100, 28);
            this.subsidiaryLbl.TabIndex = 87;
            this.subsidiaryLbl.Text = StringDecryptor.Get(-1796222209);
            this.subsidiaryLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.subsidiaryLbl.TextStringID = 416;

            //-------------------------------------
            // combinedAccountTxt
            //-------------------------------------
            this.combinedAccountTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.combinedAccountTxt.BackColor = System.Drawing.SystemColors.Control;
            this.combinedAccountTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.combinedAccountTxt.CheckTextSearched = false;
            this.combinedAccountTxt.Enabled = false;
            this.combinedAccountTxt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.combinedAccountTxt.ForeColor = System.Drawing.Color.Blue;
            this.combinedAccountTxt.Location = new System.Drawing.Point(229, 142);
            this.combinedAccountTxt.Name = StringDecryptor.Get(-1796279499);
            this.combinedAccountTxt.OldValue = null;
            this.combinedAccountTxt.Size = new System.Drawing.Size(458, 13);
            this.combinedAccountTxt.TabIndex = 3;
            this.combinedAccountTxt.UserTextLength = EZInstance.TextControlLength.None;
            this.combinedAccountTxt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.combinedAccountTxt.Value = resources.GetObject(StringDecryptor.Get(-1796279515));

            //------------------------------------
            // combinedAccountSrh
            //------------------------------------
            this.combinedAccountSrh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combinedAccountSrh.CheckTextSearched = false;
            this.combinedAccountSrh.DisabledForeColor = System.Drawing.Color.Empty;
            this.combinedAccountSrh.EmptyIsValid = true;
            this.combinedAccountSrh.FieldDisplay = StringDecryptor.Get(-1796308065);
            this.combinedAccountSrh.FieldName = String.Empty;
            this.combinedAccountSrh.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.combinedAccountSrh.FoundIsValid = true;
            this.combinedAccountSrh.Location = new System.Drawing.Point(123, 138);
            this.combinedAccountSrh.MaxLength = 32;
            this.combinedAccountSrh.Name = StringDecryptor.Get(-1796328300);
            this.combinedAccountSrh.OldValue = null;
            this.combinedAccountSrh.Size = new System.Drawing.Size(100, 20);
            this.combinedAccountSrh.TabIndex = 6;
            this.combinedAccountSrh.TableName = StringDecryptor.Get(-1796308008);
            this.combinedAccountSrh.TextDisplay = this.combinedAccountTxt;
            this.combinedAccountSrh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.combinedAccountSrh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.combinedAccountSrh.Value = resources.GetObject(StringDecryptor.Get(-1796328313));

            //------------------------------------
            // combinedAccountLbl
            //------------------------------------
            this.combinedAccountLbl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.combinedAccountLbl.Location = new System.Drawing.Point(12, 134);
            this.combinedAccountLbl.Name = StringDecryptor.Get(-1796328283);
            this.combinedAccountLbl.Size = new System.Drawing.Size(100, 28);
            this.combinedAccountLbl.TabIndex = 94;
            this.combinedAccountLbl.Text = StringDecryptor.Get(-1796328108);
            this.combinedAccountLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.combinedAccountLbl.TextStringID = 325;

            //-------------------------------------
            // itemCodeLbl
            //-------------------------------------
            this.itemCodeLbl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.itemCodeLbl.Location = new System.Drawing.Point(12, 102);
            this.itemCodeLbl.Name = StringDecryptor.Get(-1796426740);
            this.itemCodeLbl.Size = new System.Drawing.Size(100, 28);
            this.itemCodeLbl.TabIndex = 94;
            this.itemCodeLbl.Text = StringDecryptor.Get(-1796251960);
            this.itemCodeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemCodeLbl.TextStringID = 1040;

            //------------------------------------
            // itemCodeSrh
            //------------------------------------
            this.itemCodeSrh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.itemCodeSrh.CheckTextSearched = false;
            this.itemCodeSrh.DisabledForeColor = System.Drawing.Color.Empty;
            this.itemCodeSrh.EmptyIsValid = true;
            this.itemCodeSrh.FieldDisplay = StringDecryptor.Get(-1796255593);
            this.itemCodeSrh.FieldName = String.Empty;
            this.itemCodeSrh.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.itemCodeSrh.FoundIsValid = true;
            this.itemCodeSrh.Location = new System.Drawing.Point(123, 106);
            this.itemCodeSrh.MaxLength = 32;
            this.itemCodeSrh.Name = StringDecryptor.Get(-1796252018);
            this.itemCodeSrh.OldValue = null;
            this.itemCodeSrh.Size = new System.Drawing.Size(100, 20);
            this.itemCodeSrh.TabIndex = 5;
            this.itemCodeSrh.TableName = StringDecryptor.Get(-1796298605);
            this.itemCodeSrh.TextDisplay = this.itemCodeTxt;
            this.itemCodeSrh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.itemCodeSrh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.itemCodeSrh.Value = resources.GetObject(StringDecryptor.Get(-1796251972));

            //------------------------------------
            // itemCodeTxt
            //------------------------------------
            this.itemCodeTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.itemCodeTxt.BackColor = System.Drawing.SystemColors.Control;
            this.itemCodeTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.itemCodeTxt.CheckTextSearched = false;
            this.itemCodeTxt.Enabled = false;
            this.itemCodeTxt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.itemCodeTxt.ForeColor = System.Drawing.Color.Blue;
            this.itemCodeTxt.Location = new System.Drawing.Point(229, 110);
            this.itemCodeTxt.Name = StringDecryptor.Get(-1796251996);
            this.itemCodeTxt.OldValue = null;
            this.itemCodeTxt.Size = new System.Drawing.Size(458, 13);
            this.itemCodeTxt.TabIndex = 5;
            this.itemCodeTxt.UserTextLength = EZInstance.TextControlLength.None;
            this.itemCodeTxt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.itemCodeTxt.Value = resources.GetObject(StringDecryptor.Get(-1796251821));

            //-------------------------------------
            // toDateTxt
            //-------------------------------------
            this.toDateTxt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.toDateTxt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.toDateTxt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.toDateTxt.Location = new System.Drawing.Point(351, 10);
            this.toDateTxt.Mask = StringDecryptor.Get(-1796285778);
            this.toDateTxt.Name = StringDecryptor.Get(-1796281751);
            this.toDateTxt.OldValue = null;
            this.toDateTxt.Size = new System.Drawing.Size(100, 20);
            this.toDateTxt.TabIndex = 1;
            this.toDateTxt.Value = resources.GetObject(StringDecryptor.Get(-1796281833));

            //-------------------------------------
            // toDateLbl
            //-------------------------------------
            this.toDateLbl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.toDateLbl.Location = new System.Drawing.Point(245, 6);
            this.toDateLbl.Name = StringDecryptor.Get(-1796281793);
            this.toDateLbl.Size = new System.Drawing.Size(100, 28);
            this.toDateLbl.TabIndex = 97;
            this.toDateLbl.Text = StringDecryptor.Get(-1796281811);
            this.toDateLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toDateLbl.TextStringID = 272;

            //-------------------------------------
            // fromDateTxt
            //-------------------------------------
            this.fromDateTxt.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.fromDateTxt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.fromDateTxt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.fromDateTxt.Location = new System.Drawing.Point(123, 10);
            this.fromDateTxt.Mask = StringDecryptor.Get(-1796285778);
            this.fromDateTxt.Name = StringDecryptor.Get(-1796281644);
            this.fromDateTxt.OldValue = null;
            this.fromDateTxt.Size = new System.Drawing.Size(100, 20);
            this.fromDateTxt.TabIndex = 0;
            this.fromDateTxt.Value = resources.GetObject(StringDecryptor.Get(-1796281662));

            //-------------------------------------
            // fromDateLbl
            //-------------------------------------
            this.fromDateLbl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.fromDateLbl.Location = new System.Drawing.Point(12, 6);
            this.fromDateLbl.Name = StringDecryptor.Get(-1796281622);
            this.fromDateLbl.Size = new System.Drawing.Size(100, 28);
            this.fromDateLbl.TabIndex = 98;
            this.fromDateLbl.Text = StringDecryptor.Get(-1796281704);
            this.fromDateLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fromDateLbl.TextStringID = 273;

            //-------------------------------------
            // correspondenceAccountTxt
            //-------------------------------------
            this.correspondenceAccountTxt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.correspondenceAccountTxt.BackColor = System.Drawing.SystemColors.Control;
            this.correspondenceAccountTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.correspondenceAccountTxt.CheckTextSearched = false;
            this.correspondenceAccountTxt.Enabled = false;
            this.correspondenceAccountTxt.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.correspondenceAccountTxt.ForeColor = System.Drawing.Color.Blue;
            this.correspondenceAccountTxt.Location = new System.Drawing.Point(229, 78);
            this.correspondenceAccountTxt.Name = StringDecryptor.Get(-1796213037);
            this.correspondenceAccountTxt.OldValue = null;
            this.correspondenceAccountTxt.Size = new System.Drawing.Size(458, 13);
            this.correspondenceAccountTxt.TabIndex = 102;
            this.correspondenceAccountTxt.UserTextLength = EZInstance.TextControlLength.None;
            this.correspondenceAccountTxt.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.correspondenceAccountTxt.Value = resources.GetObject(StringDecryptor.Get(-1796213053));

            //-------------------------------------
            // correspondenceAccountSrh
            //-------------------------------------
            this.correspondenceAccountSrh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.correspondenceAccountSrh.CheckTextSearched = false;
            this.correspondenceAccountSrh.DisabledForeColor = System.Drawing.Color.Empty;
            this.correspondenceAccountSrh.EmptyIsValid = true;
            this.correspondenceAccountSrh.FieldDisplay = StringDecryptor.Get(-1796216008);
            this.correspondenceAccountSrh.FieldName = String.Empty;
            this.correspondenceAccountSrh.FirstFilter = StringDecryptor.Get(-1796435969);
            this.correspondenceAccountSrh.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.correspondenceAccountSrh.FoundIsValid = true;
            this.correspondenceAccountSrh.Location = new System.Drawing.Point(123, 74);
            this.correspondenceAccountSrh.MaxLength = 32;
            this.correspondenceAccountSrh.Name = StringDecryptor.Get(-1796213193);
            this.correspondenceAccountSrh.OldValue = null;
            this.correspondenceAccountSrh.Size = new System.Drawing.Size(100, 20);
            this.correspondenceAccountSrh.TabIndex = 3;
            this.correspondenceAccountSrh.TableName = StringDecryptor.Get(-1796298620);
            this.correspondenceAccountSrh.TextDisplay = this.correspondenceAccountTxt;
            this.correspondenceAccountSrh.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.correspondenceAccountSrh.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.correspondenceAccountSrh.Value = resources.GetObject(StringDecryptor.Get(-1796213210));

            //-------------------------------------
            // correspondenceAccountLbl
            //-------------------------------------
            this.correspondenceAccountLbl.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F);
            this.correspondenceAccountLbl.Location = new System.Drawing.Point(12, 70);
            this.correspondenceAccountLbl.Name = StringDecryptor.Get(-1796213244);
            this.correspondenceAccountLbl.Size = new System.Drawing.Size(100, 28);
            this.correspondenceAccountLbl.TabIndex = 104;
            this.correspondenceAccountLbl.Text = StringDecryptor.Get(-1796247331);
            this.correspondenceAccountLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.correspondenceAccountLbl.TextStringID = 954;

            //--------------------------------
            // This Control Inheritant Info
            //--------------------------------
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = StringDecryptor.Get(-1796220232);
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = StringDecryptor.Get(-1796464237);
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /*------------------------------------------------
            * Generate Columns
            *------------------------------------------------*/
        protected override void OnGenerateColumns()
        {
            // Cleared first so that a repeated call does not add duplicate language entries. The
            // local-language entry uses the same key as correspondenceAccountSrh.FieldDisplay and
            // the second column; the foreign one uses the third column's key.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, StringDecryptor.Get(-1796216008)));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, StringDecryptor.Get(-1796265429)));

            // Each row is {column key, header text, a kind value, numeric format}. The three text
            // columns share one kind value with a null format, and the six amount columns share
            // another with LocalAmount. Headers join text strings with the same separator. The
            // amount columns form three pairs (IDs 989, 464, 1332), each ending in 638 or 639,
            // giving nine rows.
            LocalColNames = new object[][]
                {
                    new object[]{StringDecryptor.Get(-1796216060), EZInstance.GetTextString(954, false) + 
                                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null}
                    ,new object[]{StringDecryptor.Get(-1796216008), EZInstance.GetTextString(954, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796289685), null}
                    ,new object[]{StringDecryptor.Get(-1796265429), EZInstance.GetTextString(954, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796289685), null}
                    ,new object[]{StringDecryptor.Get(-1796330195), EZInstance.GetTextString(989, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}
                    ,new object[]{StringDecryptor.Get(-1796425969), EZInstance.GetTextString(989, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}
                    ,new object[]{StringDecryptor.Get(-1796231630), EZInstance.GetTextString(464, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}
                    ,new object[]{StringDecryptor.Get(-1796234913), EZInstance.GetTextString(464, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}
                    ,new object[]{StringDecryptor.Get(-1796425984), EZInstance.GetTextString(1332, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}
                    ,new object[]{StringDecryptor.Get(-1796425931), EZInstance.GetTextString(1332, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}

                }; //Local

            // Same first three columns and the same nine headers as the local layout, but the six
            // amount columns use different keys and the ForeignAmount format.
            ForeignColNames = new object[][]
                {
                    new object[]{StringDecryptor.Get(-1796216060), EZInstance.GetTextString(954, false) + 
                                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null}

                    ,new object[]{StringDecryptor.Get(-1796216008), EZInstance.GetTextString(954, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796289685), null}
                    ,new object[]{StringDecryptor.Get(-1796265429), EZInstance.GetTextString(954, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796289685), null}
                    ,new object[]{StringDecryptor.Get(-1796425946), EZInstance.GetTextString(989, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
                    ,new object[]{StringDecryptor.Get(-1796425770), EZInstance.GetTextString(989, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
                    ,new object[]{StringDecryptor.Get(-1796425786), EZInstance.GetTextString(464, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
                    ,new object[]{StringDecryptor.Get(-1796425735), EZInstance.GetTextString(464, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
                    ,new object[]{StringDecryptor.Get(-1796425752), EZInstance.GetTextString(1332, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
                    ,new object[]{StringDecryptor.Get(-1796425832), EZInstance.GetTextString(1332, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
                }; //Foreign

            // Fifteen rows: the three text columns, the six local amount keys with
            // EZInstance.DefaultCurrency put in front of their headers, then the six foreign keys
            // with text 320 put in front. Headers therefore tell the two currency sets apart when
            // both are shown.
            BothCurrColNames = new object[][]
                {
                    new object[]{StringDecryptor.Get(-1796216060), EZInstance.GetTextString(954, false) + 
                                    StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(644, true), StringDecryptor.Get(-1796289685), null}

                    ,new object[]{StringDecryptor.Get(-1796216008), EZInstance.GetTextString(954, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(622, true), StringDecryptor.Get(-1796289685), null}
                    ,new object[]{StringDecryptor.Get(-1796265429), EZInstance.GetTextString(954, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1184, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(623, true), StringDecryptor.Get(-1796289685), null}
                    ,new object[]{StringDecryptor.Get(-1796330195), EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(989, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}
                    ,new object[]{StringDecryptor.Get(-1796425969), EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(989, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}
                    ,new object[]{StringDecryptor.Get(-1796231630), EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(464, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}
                    ,new object[]{StringDecryptor.Get(-1796234913), EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(464, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}
                    ,new object[]{StringDecryptor.Get(-1796425984), EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1332, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}
                    ,new object[]{StringDecryptor.Get(-1796425931), EZInstance.DefaultCurrency + StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1332, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.LocalAmount}

                    ,new object[]{StringDecryptor.Get(-1796425946), EZInstance.GetTextString(320, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(989, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
                    ,new object[]{StringDecryptor.Get(-1796425770), EZInstance.GetTextString(320, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(989, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
                    ,new object[]{StringDecryptor.Get(-1796425786), EZInstance.GetTextString(320, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(464, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
                    ,new object[]{StringDecryptor.Get(-1796425735), EZInstance.GetTextString(320, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(464, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
                    ,new object[]{StringDecryptor.Get(-1796425752), EZInstance.GetTextString(320, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1332, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(638, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
                    ,new object[]{StringDecryptor.Get(-1796425832), EZInstance.GetTextString(320, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(1332, false) + 
                                        StringDecryptor.Get(-1796290763) + EZInstance.GetTextString(639, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.ForeignAmount}
                }; //Both

            // Called only after DynamicLanguageColumns and all three layouts are assigned, so
            // whatever the base does with them sees the new values.
            base.OnGenerateColumns();
        }


        /*------------------------------------------------
         * Make Report
         *------------------------------------------------*/
        protected override void OnMakeReport()
        {
            // Unboxing casts: a null Value throws NullReferenceException and a non-DateTime Value
            // throws InvalidCastException. Both happen before any data is fetched.
            EZInstance.StartWorkingDate = (DateTime)(fromDateTxt.Value);
            EZInstance.EndWorkingDate = (DateTime)(toDateTxt.Value);

            // Builds the header as: label 273 (the fromDateLbl ID), a separator, the from date, a
            // separator, report string 1322, a separator, the to date. Both dates go through the
            // same format string. OnSendParameters sends this value, so it reflects the last
            // report made.
            DateTimeString = EZInstance.GetReportString(273) + StringDecryptor.Get(-1796285374) + String.Format(StringDecryptor.Get(-1796265110), fromDateTxt.Value)
                                    + StringDecryptor.Get(-1796285374) + EZInstance.GetReportString(1322) + StringDecryptor.Get(-1796285374) 
                                    + String.Format(StringDecryptor.Get(-1796265110), toDateTxt.Value);


            //--------------------------
            // Control
            //--------------------------
            NorvaVel.ReportDataAccess eRptData = new NorvaVel.ReportDataAccess();

            // Arguments are positional. After the subsidiary list and dates, the codes follow in
            // the order subsidiary, correspondence account, item code, combined account, which is
            // not the declaration order, so swapping them silently changes the filters. The search
            // boxes accept empty input (EmptyIsValid), so an unset filter is passed as its empty
            // value.
            LocalTable = eRptData.KTH14_Get(EZInstance.Subsidiaries, fromDateTxt.Value, toDateTxt.Value, 
                                                subsidiarySrh.Value, correspondenceAccountSrh.Value,
                                                    itemCodeSrh.Value, combinedAccountSrh.Value, EZInstance.DefLanguage,CurrencyIndex);

            // Runs after LocalTable is replaced, so the base works on the freshly fetched rows.
            base.OnMakeReport();
        }



        /*--------------------------------------------
         * Show Detail
         *------------------------------------------ */
        protected override void OnShowDetail()
        {
            // Expects a current grid row bound through a DataRowView; with no row selected,
            // CurrentRow is null and this line throws.
            DataRow curRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;

            // Rows whose first column key is empty have nothing to drill into, so no detail window
            // opens for them.
            if (String.IsNullOrEmpty(curRow[StringDecryptor.Get(-1796216060)].ToString()))
                return;

            //----------------------
            // Show 
            //----------------------
            ReportForms.FormKCT13Viewer viewer = new FormKCT13Viewer(fromDateTxt.Value,
                                                                     toDateTxt.Value,
                                                                     subsidiarySrh.Value,
                                                                     curRow[StringDecryptor.Get(-1796216060)],
                                                                     itemCodeSrh.Value,
                                                                     combinedAccountSrh.Value,
                                                                     CurrencyIndex);
            // The window title and the report title both use ID 1364, one from the text strings
            // and one from the report strings.
            viewer.TitleText = EZInstance.GetTextString(1364);
            // The detail viewer receives this form's dates, subsidiary, item and combined account
            // filters and currency index. The row's key value stands in for the correspondence
            // account filter.
            viewer.ReportTitle = EZInstance.GetReportString(1364);
            // Chooses which report file the detail viewer renders.
            viewer.ReportFile = StringDecryptor.Get(-1796464225);
            // Show is modeless, so this viewer stays usable while the detail window is open, and
            // several detail windows can be opened.
            viewer.Show();

        }


        /*------------------------------------------------
         * Send Parameter
         *------------------------------------------------*/
        protected override void OnSendParameters()
        {
            // Sends the header built by the last OnMakeReport call.
            StimulReport[StringDecryptor.Get(-1796265193)] = DateTimeString;
            // Each of the four filters follows one pattern. An empty code sends an empty
            // parameter, so the report prints no line. Otherwise it sends: report label +
            // separator + MergeReportString(display text, a lookup field) + opening text + code +
            // closing text. For example, a subsidiary code S01 yields the label for ID 416, the
            // merged name, then S01 wrapped in the two fixed strings.
            if (String.IsNullOrEmpty(subsidiarySrh.Value.ToString()))
                StimulReport[StringDecryptor.Get(-1796426723)] = String.Empty;
            else
                StimulReport[StringDecryptor.Get(-1796426723)] = EZInstance.GetReportString(416) + StringDecryptor.Get(-1796304519) 
                    + EZInstance.MergeReportString(subsidiaryTxt.Value, subsidiarySrh.GetFieldData(StringDecryptor.Get(-1796316314))) + StringDecryptor.Get(-1796317646) 
                    + subsidiarySrh.Value + StringDecryptor.Get(-1796286286);

            // Same pattern with label 954. The lookup field key passed to GetFieldData is the one
            // used for the foreign-language column.
            if (String.IsNullOrEmpty(correspondenceAccountSrh.Value.ToString()))
                StimulReport[StringDecryptor.Get(-1796426889)] = String.Empty;
            else
                StimulReport[StringDecryptor.Get(-1796426889)] = EZInstance.GetReportString(954) + StringDecryptor.Get(-1796304519)
                    + EZInstance.MergeReportString(correspondenceAccountTxt.Value, correspondenceAccountSrh.GetFieldData(StringDecryptor.Get(-1796265429))) + StringDecryptor.Get(-1796317646) 
                    + correspondenceAccountSrh.Value + StringDecryptor.Get(-1796286286);

            // Same pattern for the item code, using label 1040, which matches itemCodeLbl.
            if (String.IsNullOrEmpty(itemCodeSrh.Value.ToString()))
                StimulReport[StringDecryptor.Get(-1796426588)] = String.Empty;
            else
                StimulReport[StringDecryptor.Get(-1796426588)] = EZInstance.GetReportString(1040) + StringDecryptor.Get(-1796304519) 
                    + EZInstance.MergeReportString(itemCodeTxt.Value, itemCodeSrh.GetFieldData(StringDecryptor.Get(-1796426413))) + StringDecryptor.Get(-1796317646) 
                    + itemCodeSrh.Value + StringDecryptor.Get(-1796286286);

            // Same pattern for the combined account, using label 325, which matches
            // combinedAccountLbl.
            if (String.IsNullOrEmpty(combinedAccountSrh.Value.ToString()))
                StimulReport[StringDecryptor.Get(-1796426429)] = String.Empty;
            else
                StimulReport[StringDecryptor.Get(-1796426429)] = EZInstance.GetReportString(325) + StringDecryptor.Get(-1796304519) 
                        + EZInstance.MergeReportString(combinedAccountTxt.Value, combinedAccountSrh.GetFieldData(StringDecryptor.Get(-1796255665))) + StringDecryptor.Get(-1796317646) 
                        + combinedAccountSrh.Value + StringDecryptor.Get(-1796286286);
        }
    }
}
