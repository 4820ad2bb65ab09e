/*
 * Report viewer form that gathers filters, loads a result table and passes header text to the
 * report. The filters are two code lookups, each echoing its matched description into a disabled
 * text box beside it, two more lookups and a working-date range. The constructor fills the dates
 * from shared EZInstance values, and OnShown restores the last two lookup values from a NorvaVel
 * buffer. OnMakeReport checks the dates, writes dates and lookups back to that shared state,
 * builds DateTimeString and loads LocalTable. OnSendParameters then reads the DateTimeString that
 * OnMakeReport set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using RALNOBEX.Controls;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKTH03AViewer : FormReportViewer
    {
        #region "Components"

        private IContainer components;

        #endregion

        #region "Designer"
        /// <summary>
        /// Each TextSearch names a TextDisplay box, which is disabled and drawn in blue so it reads
        /// as a label. All four lookups use the same TableName string. Only the company and
        /// subsidiary lookups set EmptyIsValid and a FirstFilter.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH03AViewer));
            PublicClass.DynamicFontColorClass loc_DynamicFontColorColumn = new PublicClass.DynamicFontColorClass();

            this.txtSN = new TextControl();
            this.tsSN = new TextSearch();
            this.lbSN = new LabelControl();
            this.txtCKNB00 = new TextControl();
            this.tsCKNB00 = new TextSearch();
            this.lbCKNB00 = new LabelControl();
            this.dtEndWorkingDate = new TextDate();
            this.lbEndWorkingDate = new LabelControl();
            this.dtStartWorkingDate = new TextDate();
            this.lbStartWorkingDate = new LabelControl();
            this.lbCH09 = new LabelControl();
            this.tsCHC3 = new TextSearch();
            this.txtCHC3 = new TextControl();
            this.lbCHC3 = new LabelControl();
            this.tsCH09 = new TextSearch();
            this.txtCH09 = new TextControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();

            this.ReportContainer.Panel1.Controls.Add(this.dtEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.lbEndWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.dtStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.lbStartWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtCKNB00);
            this.ReportContainer.Panel1.Controls.Add(this.tsCKNB00);
            this.ReportContainer.Panel1.Controls.Add(this.lbCKNB00);
            this.ReportContainer.Panel1.Controls.Add(this.txtCH09);
            this.ReportContainer.Panel1.Controls.Add(this.txtCHC3);
            this.ReportContainer.Panel1.Controls.Add(this.txtSN);
            this.ReportContainer.Panel1.Controls.Add(this.tsCH09);
            this.ReportContainer.Panel1.Controls.Add(this.lbCHC3);
            this.ReportContainer.Panel1.Controls.Add(this.tsCHC3);
            this.ReportContainer.Panel1.Controls.Add(this.lbCH09);
            this.ReportContainer.Panel1.Controls.Add(this.tsSN);
            this.ReportContainer.Panel1.Controls.Add(this.lbSN);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // txtSN
            // 
            this.txtSN.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtSN.BackColor = System.Drawing.SystemColors.Control;
            this.txtSN.BorderStyle = BorderStyle.None;
            this.txtSN.CheckTextSearched = false;
            this.txtSN.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtSN.Enabled = false;
            this.txtSN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSN.ForeColor = System.Drawing.Color.Blue;
            this.txtSN.Location = new System.Drawing.Point(239, 46);
            this.txtSN.Name = "txtSN";
            this.txtSN.OldValue = null;
            this.txtSN.Size = new System.Drawing.Size(670, 13);
            this.txtSN.TabIndex = 90;
            this.txtSN.Value = resources.GetObject("txtSN.Value");
            // 
            // tsSN
            // 
            this.tsSN.CharacterCasing = CharacterCasing.Upper;
            this.tsSN.CheckTextSearched = false;
            this.tsSN.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsSN.EmptyIsValid = true;
            this.tsSN.FieldDisplay = "IDLANG00";
            this.tsSN.FieldName = string.Empty;
            this.tsSN.FirstFilter = "(IDSTATUS = 1 OR IDSTATUS = 2)";
            this.tsSN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsSN.FoundIsValid = true;
            this.tsSN.Location = new System.Drawing.Point(133, 42);
            this.tsSN.MaxLength = 32;
            this.tsSN.Name = "tsSN";
            this.tsSN.OldValue = null;
            this.tsSN.Size = new System.Drawing.Size(100, 20);
            this.tsSN.TabIndex = 1;
            this.tsSN.TableName = "EZSSAVEW; Category=frmKTH03";
            this.tsSN.TextDisplay = this.txtSN;
            this.tsSN.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsSN.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsSN.Value = resources.GetObject("tsSN.Value");
            // 
            // lbSN
            // 
            this.lbSN.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbSN.Location = new System.Drawing.Point(12, 38);
            this.lbSN.Name = "lbSN";
            this.lbSN.Size = new System.Drawing.Size(110, 28);
            this.lbSN.TabIndex = 89;
            this.lbSN.Text = " Subsidiary:";
            this.lbSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSN.TextStringID = 463;
            // 
            // txtCKNB00
            // 
            this.txtCKNB00.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtCKNB00.BackColor = System.Drawing.SystemColors.Control;
            this.txtCKNB00.BorderStyle = BorderStyle.None;
            this.txtCKNB00.CheckTextSearched = false;
            this.txtCKNB00.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCKNB00.Enabled = false;
            this.txtCKNB00.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCKNB00.ForeColor = System.Drawing.Color.Blue;
            this.txtCKNB00.Location = new System.Drawing.Point(239, 14);
            this.txtCKNB00.Name = "txtCKNB00";
            this.txtCKNB00.OldValue = null;
            this.txtCKNB00.Size = new System.Drawing.Size(670, 13);
            this.txtCKNB00.TabIndex = 95;
            this.txtCKNB00.Value = resources.GetObject("txtCKNB00.Value");
            // 
            // tsCKNB00
            // 
            this.tsCKNB00.CharacterCasing = CharacterCasing.Upper;
            this.tsCKNB00.CheckTextSearched = false;
            this.tsCKNB00.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsCKNB00.EmptyIsValid = true;
            this.tsCKNB00.FieldDisplay = "IDLANG00";
            this.tsCKNB00.FieldName = string.Empty;
            this.tsCKNB00.FirstFilter = "IDSUBSIDIARY = '9999'";
            this.tsCKNB00.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsCKNB00.FoundIsValid = true;
            this.tsCKNB00.Location = new System.Drawing.Point(133, 10);
            this.tsCKNB00.MaxLength = 32;
            this.tsCKNB00.Name = "tsCKNB00";
            this.tsCKNB00.OldValue = null;
            this.tsCKNB00.Size = new System.Drawing.Size(100, 20);
            this.tsCKNB00.TabIndex = 0;
            this.tsCKNB00.TableName = "EZSSAVEW; Category=frmKTH03";
            this.tsCKNB00.TextDisplay = this.txtCKNB00;
            this.tsCKNB00.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsCKNB00.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsCKNB00.Value = resources.GetObject("tsCKNB00.Value");
            // 
            // lbCKNB00
            // 
            this.lbCKNB00.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbCKNB00.Location = new System.Drawing.Point(12, 6);
            this.lbCKNB00.Name = "lbCKNB00";
            this.lbCKNB00.Size = new System.Drawing.Size(110, 28);
            this.lbCKNB00.TabIndex = 94;
            this.lbCKNB00.Text = "Company:";
            this.lbCKNB00.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCKNB00.TextStringID = 540;
            // 
            // dtEndWorkingDate
            // 
            this.dtEndWorkingDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.dtEndWorkingDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtEndWorkingDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dtEndWorkingDate.Location = new System.Drawing.Point(361, 138);
            this.dtEndWorkingDate.Mask = "##.##.####";
            this.dtEndWorkingDate.Name = "dtEndWorkingDate";
            this.dtEndWorkingDate.OldValue = null;
            this.dtEndWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.dtEndWorkingDate.TabIndex = 5;
            this.dtEndWorkingDate.Value = resources.GetObject("dtEndWorkingDate.Value");
            // 
            // lbEndWorkingDate
            // 
            this.lbEndWorkingDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbEndWorkingDate.Location = new System.Drawing.Point(245, 134);
            this.lbEndWorkingDate.Name = "lbEndWorkingDate";
            this.lbEndWorkingDate.Size = new System.Drawing.Size(110, 28);
            this.lbEndWorkingDate.TabIndex = 97;
            this.lbEndWorkingDate.Text = "Work date to:";
            this.lbEndWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbEndWorkingDate.TextStringID = 272;
            // 
            // dtStartWorkingDate
            // 
            this.dtStartWorkingDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.dtStartWorkingDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtStartWorkingDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dtStartWorkingDate.Location = new System.Drawing.Point(133, 138);
            this.dtStartWorkingDate.Mask = "##.##.####";
            this.dtStartWorkingDate.Name = "dtStartWorkingDate";
            this.dtStartWorkingDate.OldValue = null;
            this.dtStartWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.dtStartWorkingDate.TabIndex = 4;
            this.dtStartWorkingDate.Value = resources.GetObject("dtStartWorkingDate.Value");
            // 
            // lbStartWorkingDate
            // 
            this.lbStartWorkingDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbStartWorkingDate.Location = new System.Drawing.Point(12, 134);
            this.lbStartWorkingDate.Name = "lbStartWorkingDate";
            this.lbStartWorkingDate.Size = new System.Drawing.Size(110, 28);
            this.lbStartWorkingDate.TabIndex = 98;
            this.lbStartWorkingDate.Text = "Work date from:";
            this.lbStartWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbStartWorkingDate.TextStringID = 273;
            // 
            // lbCH09
            // 
            this.lbCH09.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbCH09.Location = new System.Drawing.Point(12, 70);
            this.lbCH09.Name = "lbCH09";
            this.lbCH09.Size = new System.Drawing.Size(110, 28);
            this.lbCH09.TabIndex = 89;
            this.lbCH09.Text = "Role:";
            this.lbCH09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCH09.TextStringID = 1437;
            // 
            // tsCHC3
            // 
            this.tsCHC3.CharacterCasing = CharacterCasing.Upper;
            this.tsCHC3.CheckTextSearched = false;
            this.tsCHC3.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsCHC3.FieldDisplay = "AREA";
            this.tsCHC3.FieldName = string.Empty;
            this.tsCHC3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsCHC3.FoundIsValid = true;
            this.tsCHC3.Location = new System.Drawing.Point(133, 74);
            this.tsCHC3.MaxLength = 32;
            this.tsCHC3.Name = "tsCHC3";
            this.tsCHC3.OldValue = null;
            this.tsCHC3.Size = new System.Drawing.Size(100, 20);
            this.tsCHC3.TabIndex = 2;
            this.tsCHC3.TableName = "EZSSAVEW; Category=frmKTH03";
            this.tsCHC3.TextDisplay = this.txtCHC3;
            this.tsCHC3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsCHC3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsCHC3.Value = resources.GetObject("tsCHC3.Value");
            // 
            // txtCHC3
            // 
            this.txtCHC3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtCHC3.BackColor = System.Drawing.SystemColors.Control;
            this.txtCHC3.BorderStyle = BorderStyle.None;
            this.txtCHC3.CheckTextSearched = false;
            this.txtCHC3.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCHC3.Enabled = false;
            this.txtCHC3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCHC3.ForeColor = System.Drawing.Color.Blue;
            this.txtCHC3.Location = new System.Drawing.Point(239, 78);
            this.txtCHC3.Name = "txtCHC3";
            this.txtCHC3.OldValue = null;
            this.txtCHC3.Size = new System.Drawing.Size(670, 13);
            this.txtCHC3.TabIndex = 90;
            this.txtCHC3.Value = resources.GetObject("txtCHC3.Value");
            // 
            // lbCHC3
            // 
            this.lbCHC3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbCHC3.Location = new System.Drawing.Point(12, 102);
            this.lbCHC3.Name = "lbCHC3";
            this.lbCHC3.Size = new System.Drawing.Size(110, 28);
            this.lbCHC3.TabIndex = 89;
            this.lbCHC3.Text = "Section:";
            this.lbCHC3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbCHC3.TextStringID = 1438;
            // 
            // tsCH09
            // 
            this.tsCH09.CharacterCasing = CharacterCasing.Upper;
            this.tsCH09.CheckTextSearched = false;
            this.tsCH09.DisabledForeColor = System.Drawing.Color.Empty;
            this.tsCH09.FieldDisplay = "AREA";
            this.tsCH09.FieldName = string.Empty;
            this.tsCH09.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsCH09.FoundIsValid = true;
            this.tsCH09.Location = new System.Drawing.Point(133, 106);
            this.tsCH09.MaxLength = 32;
            this.tsCH09.Name = "tsCH09";
            this.tsCH09.OldValue = null;
            this.tsCH09.Size = new System.Drawing.Size(100, 20);
            this.tsCH09.TabIndex = 3;
            this.tsCH09.TableName = "EZSSAVEW; Category=frmKTH03";
            this.tsCH09.TextDisplay = this.txtCH09;
            this.tsCH09.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tsCH09.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tsCH09.Value = resources.GetObject("tsCH09.Value");
            // 
            // txtCH09
            // 
            this.txtCH09.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtCH09.BackColor = System.Drawing.SystemColors.Control;
            this.txtCH09.BorderStyle = BorderStyle.None;
            this.txtCH09.CheckTextSearched = false;
            this.txtCH09.DisabledForeColor = System.Drawing.Color.Blue;
            this.txtCH09.Enabled = false;
            this.txtCH09.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCH09.ForeColor = System.Drawing.Color.Blue;
            this.txtCH09.Location = new System.Drawing.Point(239, 110);
            this.txtCH09.Name = "txtCH09";
            this.txtCH09.OldValue = null;
            this.txtCH09.Size = new System.Drawing.Size(670, 13);
            this.txtCH09.TabIndex = 90;
            this.txtCH09.Value = resources.GetObject("txtCH09.Value");
            // 
            // FormKTH03AViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            loc_DynamicFontColorColumn.DynamicBackColor = Color.White;
            loc_DynamicFontColorColumn.DynamicFontColor = Color.Black;
            loc_DynamicFontColorColumn.DynamicFontColorCondition = "2 = 2";
            loc_DynamicFontColorColumn.DynamicFontStyle = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.DynamicFontColors.Add(loc_DynamicFontColorColumn);
            this.Name = "FormKTH03AViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region "Variables Declare"

        /// <summary>
        /// Each lookup has a matching display box and label; the tsXXX fields are linked to their
        /// txtXXX boxes only through TextDisplay in InitializeComponent.
        /// </summary>
        private TextControl txtCKNB00;
        private TextSearch tsCKNB00;
        private LabelControl lbCKNB00;
        private TextControl txtSN;
        private TextSearch tsSN;
        private LabelControl lbSN;
        private TextDate dtEndWorkingDate;
        private LabelControl lbEndWorkingDate;
        private TextDate dtStartWorkingDate;
        private LabelControl lbStartWorkingDate;
        private TextSearch tsCH09;
        private TextControl txtCH09;
        private LabelControl lbCH09;
        private TextSearch tsCHC3;
        private TextControl txtCHC3;
        private LabelControl lbCHC3;
        #endregion

        #region "Constructors"
        public FormKTH03AViewer()
        {
            InitializeComponent();

            // OnMakeReport writes these shared values back, so a range entered once shows again
            // the next time this form is opened.
            dtStartWorkingDate.Value = EZInstance.StartWorkingDate;
            dtEndWorkingDate.Value = EZInstance.EndWorkingDate;
        }
        #endregion

        #region "Events"
        protected override void OnShown(EventArgs e)
        {
            // An empty buffered value becomes "ZZZZ"; otherwise the buffer object itself is
            // assigned. Both are set before base.OnShown runs.
            tsCHC3.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("CHC3").ToString()) ? "ZZZZ" : NorvaVel.NorvaVel.GetBuffer("CHC3");
            tsCH09.Value = string.IsNullOrEmpty(NorvaVel.NorvaVel.GetBuffer("CH09").ToString()) ? "ZZZZ" : NorvaVel.NorvaVel.GetBuffer("CH09");

            base.OnShown(e);
        }
        protected override void OnGenerateColumns()
        {
            // Clearing first keeps a second call from adding the two language columns twice.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "IDLANG00"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "IDLANG01"));

            // Each row holds a field name, a caption, a format kind and a format argument, which
            // is null for text-string rows. Multi-part captions join text strings with " - ". For
            // example, COL_AM_1 becomes string 1952, then " - ", then string 1326.
            this.LocalColNames = new object[][]
            {
                new object[] {"NO", EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(644, true), "TEXTSTRINGID", null},
                new object[] {"IDLANG00", EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(622, true), "TEXTSTRINGID", null},
                new object[] {"IDLANG01", EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(1184, false) + " - " + EZInstance.GetTextString(623, true), "TEXTSTRINGID", null},
                new object[] {"COL_A", EZInstance.GetTextString(463, false) + " - " + EZInstance.GetTextString(334, true), "TEXTSTRINGID", null},
                new object[] {"COL_QT_1", EZInstance.GetTextString(548, true), "TEXTNUMERICFORMAT", EZInstance.TextNumericFormat.Quantity},
                new object[] {"COL_PR_1", EZInstance.GetTextString(336, true), "TEXTNUMERICFORMAT", EZInstance.TextNumericFormat.LocalPrice},
                new object[] {"COL_AM_1", EZInstance.GetTextString(1952, false) + " - " + EZInstance.GetTextString(1326, true), "TEXTNUMERICFORMAT", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"COL_AM_2", EZInstance.GetTextString(1952, false) + " - " + EZInstance.GetTextString(1327, true), "TEXTNUMERICFORMAT", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"COL_AM_3", EZInstance.GetTextString(1952, false) + " - " + EZInstance.GetTextString(1951, true), "TEXTNUMERICFORMAT", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"COL_AM_4", EZInstance.GetTextString(1952, false) + " - " + EZInstance.GetTextString(424, true), "TEXTNUMERICFORMAT", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"COL_AM_5", EZInstance.GetTextString(549, true), "TEXTNUMERICFORMAT", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"COL_QT_2", EZInstance.GetTextString(1368, true), "TEXTNUMERICFORMAT", EZInstance.TextNumericFormat.Quantity},
                new object[] {"COL_AM_7", EZInstance.GetTextString(403, true), "TEXTNUMERICFORMAT", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"COL_AM_8", EZInstance.GetTextString(338, false) + " - " + EZInstance.GetTextString(1934, true), "TEXTNUMERICFORMAT", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"COL_AM_9", EZInstance.GetTextString(338, false) + " - " + EZInstance.GetTextString(1935, true), "TEXTNUMERICFORMAT", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"COL_AM_10", EZInstance.GetTextString(1371, true), "TEXTNUMERICFORMAT", EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"COL_AM_11", EZInstance.GetTextString(1372, true), "TEXTNUMERICFORMAT", EZInstance.TextNumericFormat.LocalAmount}
            };

            base.OnGenerateColumns();
        }
        protected override void OnMakeReport()
        {
            // An empty date box makes no report, and nothing is saved.
            if (!(dtStartWorkingDate.Value is DateTime) || !(dtEndWorkingDate.Value is DateTime))
                return;
            // Shared state is only written after both date boxes are known to hold DateTime
            // values.
            EZInstance.StartWorkingDate = (DateTime)dtStartWorkingDate.Value;
            EZInstance.EndWorkingDate = (DateTime)dtEndWorkingDate.Value;
            // The lookups' Text is saved here, but OnShown writes the restored value back into
            // Value.
            NorvaVel.NorvaVel.SetBuffer("CHC3", tsCHC3.Text);
            NorvaVel.NorvaVel.SetBuffer("CH09", tsCH09.Text);

            // Result shape: report string 273, the start date as dd/MM/yyyy, report string 1322,
            // then the end date in the same format, separated by single spaces. OnSendParameters
            // sends it as ReportDateRange.
            this.DateTimeString = EZInstance.GetReportString(273) + " " + string.Format("{0:dd/MM/yyyy}", dtStartWorkingDate.Value) +
                    " " + EZInstance.GetReportString(1322) + " " + string.Format("{0:dd/MM/yyyy}", dtEndWorkingDate.Value);

            ReportDataAccess mlogReportDA = new ReportDataAccess();
            // Lookup Values go in as they stand, so "ZZZZ" restored in OnShown reaches the query
            // unless the user changes it.
            this.LocalTable = mlogReportDA.KTH03A_Get(EZInstance.Subsidiaries, dtStartWorkingDate.Value, dtEndWorkingDate.Value,
                tsCKNB00.Value, tsSN.Value, tsCHC3.Value, tsCH09.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }
        protected override void OnSendParameters()
        {
            this.StimulReport["ReportDateRange"] = this.DateTimeString;
            // A header parameter is set only when its lookup has a code. The text is the localized
            // label, ": ", the local description merged with the IDLANG01 field, then the code in
            // braces, such as "Company: <names> {C01}".
            if (!string.IsNullOrEmpty(tsCKNB00.Value.ToString()))
                this.StimulReport["ReportHeader"] = EZInstance.GetReportString(540) + ": " + EZInstance.MergeReportString(txtCKNB00.Value, tsCKNB00.GetFieldData("IDLANG01")) + " {" + tsCKNB00.Value + "}";
            if (!string.IsNullOrEmpty(tsSN.Value.ToString()))
                this.StimulReport["CompanyHeader"] = EZInstance.GetReportString(463) + ": " + EZInstance.MergeReportString(txtSN.Value, tsSN.GetFieldData("IDLANG01")) + " {" + tsSN.Value + "}";
        }
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, before the base form releases
            // its own resources.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #endregion
    }
}
