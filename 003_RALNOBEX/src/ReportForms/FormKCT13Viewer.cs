/*
 * Builds a filtered report from a date range and four lookup codes, and passes the chosen filters
 * to the report as captions. Either constructor fills the inputs, and the parameterised one runs
 * the report straight away. OnMakeReport writes the two dates back into the shared EZInstance
 * working dates, builds DateTimeString and loads LocalTable through ReportDataAccess.KCT13_Get.
 * OnGenerateColumns defines the column sets for local, foreign and combined currency display.
 * OnSendParameters reads the DateTimeString left by the last OnMakeReport, so it relies on that
 * call having run first.
 */
using System;
using System.Windows.Forms;

using NorvaVel;
using PublicClass;


namespace RALNOBEX.ReportForms
{
    /// <summary>
    /// Report viewer form whose inputs are designer-created controls placed in
    /// ReportContainer.Panel1.
    /// </summary>
    public class FormKCT13Viewer : RALNOBEX.Controls.FormReportViewer
    {
        /// <summary>
        /// Designer component container, disposed only on the disposing path of Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The parameterless form opens without running a query. It only seeds the date range from
        /// the shared working dates, which OnMakeReport updates on every run.
        /// </summary>
        public FormKCT13Viewer()
        {
            InitializeComponent();

            // Tao gia tri mac dinh cho o ngay ct 1, ng ay ct 2
            textDate3.Value = EZInstance.StartWorkingDate;
            // textDate3 is the range start and textDate2 is the range end, in both constructors
            // and in OnMakeReport.
            textDate2.Value = EZInstance.EndWorkingDate;
        }

        /// <summary>
        /// Opens the viewer already filtered and runs the report at once. pi_Loai_Tte becomes
        /// CurrencyIndex.
        /// </summary>
        public FormKCT13Viewer(object pd_Ngay_Ct1, object pd_Ngay_Ct2, object ps_Tk, object ps_Ma_Sp, object ps_Ma_Nh_Dt
                                , object ps_Ma_Dt, int pi_Loai_Tte)
        {
            InitializeComponent();
            // CurrencyIndex is set before OnMakeReport runs at the end of this constructor,
            // because the query reads it.
            CurrencyIndex = pi_Loai_Tte;

            // Cac tham so
            textDate3.Value = pd_Ngay_Ct1;
            textDate2.Value = pd_Ngay_Ct2;
            // Arguments map onto lookups by position: ps_Tk to textSearch1, ps_Ma_Sp to
            // textSearch7, ps_Ma_Nh_Dt to textSearch3 and ps_Ma_Dt to textSearch5.
            textSearch1.Value = ps_Tk;
            textSearch7.Value = ps_Ma_Sp;
            textSearch3.Value = ps_Ma_Nh_Dt;
            textSearch5.Value = ps_Ma_Dt;

            // Each name box takes field F02 of its lookup's record. The pairs match the
            // TextDisplay links in InitializeComponent, so textSearch7 feeds textTen4 and
            // textSearch5 feeds textTen3.
            textTen1.Value = textSearch1.GetFieldData("F02");
            textTen4.Value = textSearch7.GetFieldData("F02");
            textTen2.Value = textSearch3.GetFieldData("F02");
            textTen3.Value = textSearch5.GetFieldData("F02");

            // Runs the query with the values set above, so the form shows results without a
            // further action.
            OnMakeReport();
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form release its own resources.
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
        /// Designer layout. Each TextSearch is tied to a lookup table: K32 for textSearch1 and
        /// textSearch5, K05 for textSearch3, and K31 for textSearch7, which is further limited by
        /// FirstFilter F03='4'. Each TextSearch shows its result in a disabled blue textTen box.
        /// One dynamic font rule bolds rows whose PublicBalance has '1' at 1-based character 18.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKCT13Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.textTen1 = new RALNOBEX.Controls.TextControl();
            this.textSearch1 = new RALNOBEX.Controls.TextSearch();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.textTen3 = new RALNOBEX.Controls.TextControl();
            this.textSearch5 = new RALNOBEX.Controls.TextSearch();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.labelControl3 = new RALNOBEX.Controls.LabelControl();
            this.textSearch3 = new RALNOBEX.Controls.TextSearch();
            this.textTen2 = new RALNOBEX.Controls.TextControl();
            this.textDate2 = new RALNOBEX.Controls.TextDate();
            this.labelControl12 = new RALNOBEX.Controls.LabelControl();
            this.textDate3 = new RALNOBEX.Controls.TextDate();
            this.labelControl13 = new RALNOBEX.Controls.LabelControl();
            this.textTen4 = new RALNOBEX.Controls.TextControl();
            this.textSearch7 = new RALNOBEX.Controls.TextSearch();
            this.labelControl15 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textTen4);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch7);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl15);
            this.ReportContainer.Panel1.Controls.Add(this.textDate2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl12);
            this.ReportContainer.Panel1.Controls.Add(this.textDate3);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl13);
            this.ReportContainer.Panel1.Controls.Add(this.textTen2);
            this.ReportContainer.Panel1.Controls.Add(this.textTen3);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch3);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl3);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch5);
            this.ReportContainer.Panel1.Controls.Add(this.textTen1);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // textTen1
            // 
            this.textTen1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textTen1.BackColor = System.Drawing.SystemColors.Control;
            this.textTen1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textTen1.CheckTextSearched = false;
            this.textTen1.Enabled = false;
            this.textTen1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textTen1.ForeColor = System.Drawing.Color.Blue;
            this.textTen1.Location = new System.Drawing.Point(229, 46);
            this.textTen1.Name = "textTen1";
            this.textTen1.OldValue = null;
            this.textTen1.Size = new System.Drawing.Size(458, 13);
            this.textTen1.TabIndex = 1;
            this.textTen1.UserTextLength = EZInstance.TextControlLength.None;
            this.textTen1.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textTen1.Value = resources.GetObject("textTen1.Value");
            // 
            // textSearch1
            // 
            this.textSearch1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch1.EmptyIsValid = true;
            this.textSearch1.FieldDisplay = "F16";
            this.textSearch1.FieldName = "";
            this.textSearch1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textSearch1.FoundIsValid = true;
            this.textSearch1.Location = new System.Drawing.Point(123, 42);
            this.textSearch1.MaxLength = 32;
            this.textSearch1.Name = "textSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new System.Drawing.Size(100, 20);
            this.textSearch1.TabIndex = 2;
            this.textSearch1.TableName = "K32";
            this.textSearch1.TextDisplay = this.textTen1;
            this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = resources.GetObject("textSearch1.Value");

            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 87;
            this.labelControl1.Text = "labelControl1";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 416;
            // 
            // textTen3
            // 
            this.textTen3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textTen3.BackColor = System.Drawing.SystemColors.Control;
            this.textTen3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textTen3.CheckTextSearched = false;
            this.textTen3.Enabled = false;
            this.textTen3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textTen3.ForeColor = System.Drawing.Color.Blue;
            this.textTen3.Location = new System.Drawing.Point(229, 142);
            this.textTen3.Name = "textTen3";
            this.textTen3.OldValue = null;
            this.textTen3.Size = new System.Drawing.Size(458, 13);
            this.textTen3.TabIndex = 3;
            this.textTen3.UserTextLength = EZInstance.TextControlLength.None;
            this.textTen3.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textTen3.Value = resources.GetObject("textTen3.Value");
            // 
            // textSearch5
            // 
            this.textSearch5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch5.CheckTextSearched = false;
            this.textSearch5.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch5.EmptyIsValid = true;
            this.textSearch5.FieldDisplay = "F16";
            this.textSearch5.FieldName = "";
            this.textSearch5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textSearch5.FoundIsValid = true;
            this.textSearch5.Location = new System.Drawing.Point(123, 138);
            this.textSearch5.MaxLength = 32;
            this.textSearch5.Name = "textSearch5";
            this.textSearch5.OldValue = null;
            this.textSearch5.Size = new System.Drawing.Size(100, 20);
            this.textSearch5.TabIndex = 6;
            this.textSearch5.TableName = "K32";
            this.textSearch5.TextDisplay = this.textTen3;
            this.textSearch5.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch5.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch5.Value = resources.GetObject("textSearch5.Value");
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 134);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 94;
            this.labelControl5.Text = "labelControl5";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 325;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl3.Location = new System.Drawing.Point(12, 102);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 28);
            this.labelControl3.TabIndex = 94;
            this.labelControl3.Text = "labelControl3";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.TextStringID = 1040;
            // 
            // textSearch3
            // 
            this.textSearch3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch3.CheckTextSearched = false;
            this.textSearch3.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch3.EmptyIsValid = true;
            this.textSearch3.FieldDisplay = "F16";
            this.textSearch3.FieldName = "";
            this.textSearch3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textSearch3.FoundIsValid = true;
            this.textSearch3.Location = new System.Drawing.Point(123, 106);
            this.textSearch3.MaxLength = 32;
            this.textSearch3.Name = "textSearch3";
            this.textSearch3.OldValue = null;
            this.textSearch3.Size = new System.Drawing.Size(100, 20);
            this.textSearch3.TabIndex = 5;
            this.textSearch3.TableName = "K05";
            this.textSearch3.TextDisplay = this.textTen2;
            this.textSearch3.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch3.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch3.Value = resources.GetObject("textSearch3.Value");
            // 
            // textTen2
            // 
            this.textTen2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textTen2.BackColor = System.Drawing.SystemColors.Control;
            this.textTen2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textTen2.CheckTextSearched = false;
            this.textTen2.Enabled = false;
            this.textTen2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textTen2.ForeColor = System.Drawing.Color.Blue;
            this.textTen2.Location = new System.Drawing.Point(229, 110);
            this.textTen2.Name = "textTen2";
            this.textTen2.OldValue = null;
            this.textTen2.Size = new System.Drawing.Size(458, 13);
            this.textTen2.TabIndex = 5;
            this.textTen2.UserTextLength = EZInstance.TextControlLength.None;
            this.textTen2.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textTen2.Value = resources.GetObject("textTen2.Value");
            // 
            // textDate2
            // 
            this.textDate2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate2.Location = new System.Drawing.Point(351, 10);
            this.textDate2.Mask = "dd/mm/yyyy";
            this.textDate2.Name = "textDate2";
            this.textDate2.OldValue = null;
            this.textDate2.Size = new System.Drawing.Size(100, 20);
            this.textDate2.TabIndex = 1;
            this.textDate2.Value = resources.GetObject("textDate2.Value");
            // 
            // labelControl12
            // 
            this.labelControl12.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl12.Location = new System.Drawing.Point(245, 6);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 28);
            this.labelControl12.TabIndex = 97;
            this.labelControl12.Text = "labelControl12";
            this.labelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl12.TextStringID = 272;
            // 
            // textDate3
            // 
            this.textDate3.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.textDate3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textDate3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textDate3.Location = new System.Drawing.Point(123, 10);
            this.textDate3.Mask = "dd/mm/yyyy";
            this.textDate3.Name = "textDate3";
            this.textDate3.OldValue = null;
            this.textDate3.Size = new System.Drawing.Size(100, 20);
            this.textDate3.TabIndex = 0;
            this.textDate3.Value = resources.GetObject("textDate3.Value");
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl13.Location = new System.Drawing.Point(12, 6);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(100, 28);
            this.labelControl13.TabIndex = 98;
            this.labelControl13.Text = "labelControl13";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl13.TextStringID = 273;
            // 
            // textTen4
            // 
            this.textTen4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textTen4.BackColor = System.Drawing.SystemColors.Control;
            this.textTen4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textTen4.CheckTextSearched = false;
            this.textTen4.Enabled = false;
            this.textTen4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textTen4.ForeColor = System.Drawing.Color.Blue;
            this.textTen4.Location = new System.Drawing.Point(229, 78);
            this.textTen4.Name = "textTen4";
            this.textTen4.OldValue = null;
            this.textTen4.Size = new System.Drawing.Size(458, 13);
            this.textTen4.TabIndex = 102;
            this.textTen4.UserTextLength = EZInstance.TextControlLength.None;
            this.textTen4.UserTrimMode = EZInstance.TextControlTrimMode.Right;
            this.textTen4.Value = resources.GetObject("textTen4.Value");
            // 
            // textSearch7
            // 
            this.textSearch7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch7.CheckTextSearched = false;
            this.textSearch7.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch7.EmptyIsValid = true;
            this.textSearch7.FieldDisplay = "F16";
            this.textSearch7.FieldName = "";
            this.textSearch7.FirstFilter = "F03=\'4\'";
            this.textSearch7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.textSearch7.FoundIsValid = true;
            this.textSearch7.Location = new System.Drawing.Point(123, 74);
            this.textSearch7.MaxLength = 32;
            this.textSearch7.Name = "textSearch7";
            this.textSearch7.OldValue = null;
            this.textSearch7.Size = new System.Drawing.Size(100, 20);
            this.textSearch7.TabIndex = 3;
            this.textSearch7.TableName = "K31";
            this.textSearch7.TextDisplay = this.textTen4;
            this.textSearch7.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch7.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch7.Value = resources.GetObject("textSearch7.Value");
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelControl15.Location = new System.Drawing.Point(12, 70);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(100, 28);
            this.labelControl15.TabIndex = 104;
            this.labelControl15.Text = "labelControl15";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl15.TextStringID = 954;
            // 
            // FormKCT13Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);

            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Mid([PublicBalance],18,1)=\'1\'";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);

            
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKCT13Viewer";
            this.Controls.SetChildIndex(this.ReportContainer, 0);
            this.Controls.SetChildIndex(this.TextValidateLastControl, 0);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Designer fields. The lookup and name pairs are textSearch1/textTen1,
        /// textSearch7/textTen4, textSearch3/textTen2 and textSearch5/textTen3.
        /// </summary>
        RALNOBEX.Controls.TextControl textTen1;
        RALNOBEX.Controls.TextSearch textSearch1;
        RALNOBEX.Controls.LabelControl labelControl1;
        RALNOBEX.Controls.TextControl textTen3;
        RALNOBEX.Controls.TextSearch textSearch5;
        RALNOBEX.Controls.LabelControl labelControl5;
        RALNOBEX.Controls.LabelControl labelControl3;
        RALNOBEX.Controls.TextSearch textSearch3;
        RALNOBEX.Controls.TextControl textTen2;
        RALNOBEX.Controls.TextDate textDate2;
        RALNOBEX.Controls.LabelControl labelControl12;
        RALNOBEX.Controls.TextDate textDate3;
        RALNOBEX.Controls.LabelControl labelControl13;
        RALNOBEX.Controls.TextControl textTen4;
        RALNOBEX.Controls.TextSearch textSearch7;
        RALNOBEX.Controls.LabelControl labelControl15;

        /// <summary>
        /// Each row of the three arrays holds a column expression, a caption, a type name and a
        /// numeric format, which is null for non-amounts. Captions join text strings with
        /// ReportFieldSeperator. base.OnGenerateColumns is called only after all three arrays are
        /// assigned.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            // Clearing first means repeated calls leave exactly two entries rather than
            // accumulating duplicates.
            DynamicLanguageColumns.Clear();

            // StartDecimal is tagged with the local interface language and EndDecimal with the
            // foreign one.
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "StartDecimal"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "EndDecimal"));

            // Local set, 11 columns. The four amount columns prefix F01 to EZCurrencyWcx(Fn,1) for
            // F09, F12, F14 and F16 and use LocalAmount formatting.
            LocalColNames = new object[][] {	
                                        new object[]{"F01",EZInstance.GetTextString(496,true),			"String", null },
                                        new object[]{"F02",EZInstance.GetTextString(495)+ReportFieldSeperator+EZInstance.GetTextString(284,true),			"String", null },
                                        new object[]{"F03",EZInstance.GetTextString(495)+ReportFieldSeperator+EZInstance.GetTextString(270,true),			"DateTime", null },
                                        new object[]{"StartDecimal",EZInstance.GetTextString(345)+ReportFieldSeperator+EZInstance.GetTextString(622,true),			"DateTime", null },
                                        new object[]{"EndDecimal",EZInstance.GetTextString(345)+ReportFieldSeperator+EZInstance.GetTextString(623,true),			"DateTime", null },
                                        new object[]{"DynamicFontColorCondition",EZInstance.GetTextString(1325,true),			"DateTime", null },
                                        new object[]{"F01+' '+EZCurrencyWcx(F09,1)",EZInstance.GetTextString(464)+ReportFieldSeperator+EZInstance.GetTextString(638,true),			"Decimal", EZInstance.TextNumericFormat.LocalAmount },
                                        new object[]{"F01+' '+EZCurrencyWcx(F12,1)",EZInstance.GetTextString(464)+ReportFieldSeperator+EZInstance.GetTextString(639,true),			"Decimal", EZInstance.TextNumericFormat.LocalAmount },
                                        new object[]{"F01+' '+EZCurrencyWcx(F14,1)",EZInstance.GetTextString(1415)+ReportFieldSeperator+EZInstance.GetTextString(638,true),		"Decimal", EZInstance.TextNumericFormat.LocalAmount },
                                        new object[]{"F01+' '+EZCurrencyWcx(F16,1)",EZInstance.GetTextString(1415)+ReportFieldSeperator+EZInstance.GetTextString(639,true),		"Decimal", EZInstance.TextNumericFormat.LocalAmount },
                                        new object[]{"F16",EZInstance.GetTextString(325,true),			"DateTime", null },
                                        };

            // Foreign set, 11 columns. Each amount takes its own prefix field (F08, F11, F13, F15)
            // before EZCurrencyWcx(Fn,2) and uses ForeignAmount formatting.
            ForeignColNames = new object[][] {	
                                        new object[]{"F01",EZInstance.GetTextString(496,true),			"String", null },
                                        new object[]{"F02",EZInstance.GetTextString(495)+ReportFieldSeperator+EZInstance.GetTextString(284,true),			"String", null },
                                        new object[]{"F03",EZInstance.GetTextString(495)+ReportFieldSeperator+EZInstance.GetTextString(270,true),			"DateTime", null },
                                        new object[]{"StartDecimal",EZInstance.GetTextString(345)+ReportFieldSeperator+EZInstance.GetTextString(622,true),			"DateTime", null },
                                        new object[]{"EndDecimal",EZInstance.GetTextString(345)+ReportFieldSeperator+EZInstance.GetTextString(623,true),			"DateTime", null },
                                        new object[]{"DynamicFontColorCondition",EZInstance.GetTextString(1325,true),			"DateTime", null },
                                        new object[]{"F08+' '+EZCurrencyWcx(F09,2)",EZInstance.GetTextString(464)+ReportFieldSeperator+EZInstance.GetTextString(638,true),			"Decimal", EZInstance.TextNumericFormat.ForeignAmount },
                                        new object[]{"F11+' '+EZCurrencyWcx(F12,2)",EZInstance.GetTextString(464)+ReportFieldSeperator+EZInstance.GetTextString(639,true),			"Decimal", EZInstance.TextNumericFormat.ForeignAmount },
                                        new object[]{"F13+' '+EZCurrencyWcx(F14,2)",EZInstance.GetTextString(1415)+ReportFieldSeperator+EZInstance.GetTextString(638,true),		"Decimal", EZInstance.TextNumericFormat.ForeignAmount },
                                        new object[]{"F15+' '+EZCurrencyWcx(F16,2)",EZInstance.GetTextString(1415)+ReportFieldSeperator+EZInstance.GetTextString(639,true),		"Decimal", EZInstance.TextNumericFormat.ForeignAmount },
                                        new object[]{"F16",EZInstance.GetTextString(325,true),			"DateTime", null },
                                        };

            // Combined set, 15 columns. It holds the four local amounts with captions led by
            // EZInstance.DefaultCurrency, then the four foreign amounts with captions led by text
            // 320, between the shared leading columns and F16.
            BothCurrColNames = new object[][] {	
                                        new object[]{"F01",EZInstance.GetTextString(496,true),			"String", null },
                                        new object[]{"F02",EZInstance.GetTextString(495)+ReportFieldSeperator+EZInstance.GetTextString(284,true),			"String", null },
                                        new object[]{"F03",EZInstance.GetTextString(495)+ReportFieldSeperator+EZInstance.GetTextString(270,true),			"DateTime", null },
                                        new object[]{"StartDecimal",EZInstance.GetTextString(345)+ReportFieldSeperator+EZInstance.GetTextString(622,true),			"DateTime", null },
                                        new object[]{"EndDecimal",EZInstance.GetTextString(345)+ReportFieldSeperator+EZInstance.GetTextString(623,true),			"DateTime", null },
                                        new object[]{"DynamicFontColorCondition",EZInstance.GetTextString(1325,true),			"DateTime", null },
                                        new object[]{"F01+' '+EZCurrencyWcx(F09,1)",EZInstance.DefaultCurrency+ReportFieldSeperator+EZInstance.GetTextString(464)+ReportFieldSeperator+EZInstance.GetTextString(638,true),			"Decimal", EZInstance.TextNumericFormat.LocalAmount },
                                        new object[]{"F01+' '+EZCurrencyWcx(F12,1)",EZInstance.DefaultCurrency+ReportFieldSeperator+EZInstance.GetTextString(464)+ReportFieldSeperator+EZInstance.GetTextString(639,true),			"Decimal", EZInstance.TextNumericFormat.LocalAmount },
                                        new object[]{"F01+' '+EZCurrencyWcx(F14,1)",EZInstance.DefaultCurrency+ReportFieldSeperator+EZInstance.GetTextString(1415)+ReportFieldSeperator+EZInstance.GetTextString(638,true),		"Decimal", EZInstance.TextNumericFormat.LocalAmount },
                                        new object[]{"F01+' '+EZCurrencyWcx(F16,1)",EZInstance.DefaultCurrency+ReportFieldSeperator+EZInstance.GetTextString(1415)+ReportFieldSeperator+EZInstance.GetTextString(639,true),		"Decimal", EZInstance.TextNumericFormat.LocalAmount },
                                        new object[]{"F08+' '+EZCurrencyWcx(F09,2)",EZInstance.GetTextString(320,false)+ReportFieldSeperator+EZInstance.GetTextString(464)+ReportFieldSeperator+EZInstance.GetTextString(638,true),"Decimal", EZInstance.TextNumericFormat.ForeignAmount},
                                        new object[]{"F11+' '+EZCurrencyWcx(F12,2)",EZInstance.GetTextString(320,false)+ReportFieldSeperator+EZInstance.GetTextString(464)+ReportFieldSeperator+EZInstance.GetTextString(639,true),"Decimal", EZInstance.TextNumericFormat.ForeignAmount},
                                        new object[]{"F13+' '+EZCurrencyWcx(F14,2)",EZInstance.GetTextString(320,false)+ReportFieldSeperator+EZInstance.GetTextString(1415)+ReportFieldSeperator+EZInstance.GetTextString(638,true),"Decimal", EZInstance.TextNumericFormat.ForeignAmount},
                                        new object[]{"F15+' '+EZCurrencyWcx(F16,2)",EZInstance.GetTextString(320,false)+ReportFieldSeperator+EZInstance.GetTextString(1415)+ReportFieldSeperator+EZInstance.GetTextString(639,true),"Decimal", EZInstance.TextNumericFormat.ForeignAmount},
                                        new object[]{"F16",EZInstance.GetTextString(325,true),			"DateTime", null },
                                        };

            // Runs last, after the column arrays are built.
            base.OnGenerateColumns();
        }

        /// <summary>
        /// The order is fixed: store the dates, build the header string, fill LocalTable, then hand
        /// over to the base.
        /// </summary>
        protected override void OnMakeReport()
        {
            // The unboxing casts require both date boxes to hold a DateTime; a null or non-date
            // value throws here before any query runs.
            EZInstance.StartWorkingDate = (DateTime)textDate3.Value;
            EZInstance.EndWorkingDate = (DateTime)textDate2.Value;
            // The header reads text 273, the start formatted as dd/MM/yyyy HH:mm:ss, text 1322,
            // then the end in the same format, joined by single spaces.
            DateTimeString = EZInstance.GetReportString(273) + " " + String.Format("{0:dd/MM/yyyy HH:mm:ss}", textDate3.Value) + " " + EZInstance.GetReportString(1322) + " " + String.Format("{0:dd/MM/yyyy HH:mm:ss}", textDate2.Value);
            // Thuc hien query
            ReportDataAccess daRepositoryAccess = new ReportDataAccess();
            // Passes the subsidiaries, the start and end dates, the four lookup codes in the order
            // account, textSearch7, textSearch3, textSearch5, then the default language and
            // CurrencyIndex. The result replaces LocalTable.
            LocalTable = daRepositoryAccess.KCT13_Get(EZInstance.Subsidiaries, textDate3.Value, textDate2.Value, textSearch1.Value, textSearch7.Value, textSearch3.Value, textSearch5.Value, EZInstance.DefLanguage, CurrencyIndex);
            // base.OnMakeReport is called only after LocalTable holds the new query result.
            base.OnMakeReport();
        }

        /// <summary>
        /// Sends the header and four filter captions. A filter whose code is blank gets an empty
        /// string, so only the filters in use show in the report.
        /// </summary>
        protected override void OnSendParameters()
        {
            // Uses the value built by the most recent OnMakeReport.
            StimulReport["DateTimeString"] = DateTimeString;

            // Value must be non-null here, because ToString is called on it directly. An empty
            // code yields an empty TaiKhoan.
            if (String.IsNullOrEmpty(textSearch1.Value.ToString()))
            {
                StimulReport["TaiKhoan"] = string.Empty;
            }
            else
            {
                // Built as caption text 416, ReportFieldSeperator, the merged name from textTen1
                // and field F02, ReportValueSeperator, the code, then ReportValueEndOfPair. The
                // other three filters follow the same pattern.
                StimulReport["TaiKhoan"] = EZInstance.GetReportString(416) + ReportFieldSeperator + EZInstance.MergeReportString(textTen1.Value, textSearch1.GetFieldData("F02")) + ReportValueSeperator + textSearch1.Value + ReportValueEndOfPair;
            }

            if (string.IsNullOrEmpty(textSearch7.Value.ToString()))
            {
                StimulReport["ParamMaSP"] = string.Empty;
            }
            else
            {
                // Uses caption text 954 with textTen4 and textSearch7.
                StimulReport["ParamMaSP"] = EZInstance.GetReportString(954) + ReportFieldSeperator + EZInstance.MergeReportString(textTen4.Value, textSearch7.GetFieldData("F02")) + ReportValueSeperator + textSearch7.Value + ReportValueEndOfPair;
            }

            if (string.IsNullOrEmpty(textSearch3.Value.ToString()))
            {
                StimulReport["ParamMaNH_DT"] = string.Empty;
            }
            else
            {
                // Uses caption text 1040 with textTen2 and textSearch3.
                StimulReport["ParamMaNH_DT"] = EZInstance.GetReportString(1040) + ReportFieldSeperator + EZInstance.MergeReportString(textTen2.Value, textSearch3.GetFieldData("F02")) + ReportValueSeperator + textSearch3.Value + ReportValueEndOfPair;
            }

            if (string.IsNullOrEmpty(textSearch5.Value.ToString()))
            {
                StimulReport["ParamMaDT"] = string.Empty;
            }
            else
            {
                // Uses caption text 325 with textTen3 and textSearch5.
                StimulReport["ParamMaDT"] = EZInstance.GetReportString(325) + ReportFieldSeperator + EZInstance.MergeReportString(textTen3.Value, textSearch5.GetFieldData("F02")) + ReportValueSeperator + textSearch5.Value + ReportValueEndOfPair;
            }
        }
    }
}
