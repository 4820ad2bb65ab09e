/*
 * A report viewer form that collects a date range and lookup filters, builds a table through the
 * data access call, defines the grid columns and fills the printed report's header. The filter
 * fields below are written only by OnExpression and read by OnMakeReport, OnShowDetail and
 * OnExpression, and the ones named in OnSendParameters are read there too. A change made in the
 * expression dialog therefore reaches the data only on the next OnMakeReport. OnShowDetail opens a
 * second viewer for the selected row, passing it the same filters plus values from that row.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Stimulsoft.Report;
using RALNOBEX.Controls;

#endregion

namespace RALNOBEX.ReportForms
{
    public class FormVTH03CViewer : FormReportViewer
    {
        private System.ComponentModel.IContainer components = null;
        private TextControl TextNameCurrency;
        private TextSearch TextIDCurrency;
        private LabelControl label1;
        private TextDate TextToDate;
        private LabelControl label4;
        private TextDate TextFromDate;
        private LabelControl label2;
        private TextControl textControl6;
        private TextSearch textSearch2;
        private LabelControl labelControl1;
        private TextControl textControl1;
        private TextSearch textSearch1;
        private LabelControl labelControl2;
        private TextControl TextNameDepartment;
        private TextSearch TextIDDepartment;
        private LabelControl labelControl4;

        /// <summary>
        /// Each extra filter starts as DBNull.Value and stays so until OnExpression copies a value
        /// back from its dialog, so a first report runs with these filters unset.
        /// </summary>
        private object MaCtList = DBNull.Value;
        private object So_Ct1 = DBNull.Value;
        private object So_Ct2 = DBNull.Value;
        private object T_TT_NT1 = DBNull.Value;
        private object T_TT_NT2 = DBNull.Value;
        private object Ma_Bp = DBNull.Value;
        private object Ten_Bp = DBNull.Value;
        private object Ma_NVBH = DBNull.Value;
        private object Ten_NVBH = DBNull.Value;
        private object Ma_NVGH = DBNull.Value;
        private object Ten_NVGH = DBNull.Value;
        private object Ma_Hd = DBNull.Value;
        private object Ten_Hd = DBNull.Value;
        private object Ma_Nh_Dt = DBNull.Value;
        private object Ten_Nh_Dt = DBNull.Value;
        private object Ma_Km = DBNull.Value;
        private object Ten_Km = DBNull.Value;
        private object Ma_Nx = DBNull.Value;
        private object Ten_Nx = DBNull.Value;

        public FormVTH03CViewer()
        {
            InitializeComponent();
            // The boxes start from the shared working dates, and OnMakeReport writes the chosen
            // dates back to them, so later readers of these values see the range last used here.
            TextFromDate.Value = EZInstance.StartWorkingDate;
            TextToDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each TextSearch is tied to a lookup table through TableName and shows its match in the
        /// disabled TextControl set as its TextDisplay. The DynamicFontColors entry draws a row in
        /// bold when both SoDu_No and SoDu_Co round to zero.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVTH03CViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.TextNameCurrency = new RALNOBEX.Controls.TextControl();
            this.TextIDCurrency = new RALNOBEX.Controls.TextSearch();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.TextToDate = new RALNOBEX.Controls.TextDate();
            this.label4 = new RALNOBEX.Controls.LabelControl();
            this.TextFromDate = new RALNOBEX.Controls.TextDate();
            this.label2 = new RALNOBEX.Controls.LabelControl();
            this.textControl6 = new RALNOBEX.Controls.TextControl();
            this.textSearch2 = new RALNOBEX.Controls.TextSearch();
            this.labelControl1 = new RALNOBEX.Controls.LabelControl();
            this.textControl1 = new RALNOBEX.Controls.TextControl();
            this.textSearch1 = new RALNOBEX.Controls.TextSearch();
            this.labelControl2 = new RALNOBEX.Controls.LabelControl();
            this.TextNameDepartment = new RALNOBEX.Controls.TextControl();
            this.TextIDDepartment = new RALNOBEX.Controls.TextSearch();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textControl1);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch1);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl2);
            this.ReportContainer.Panel1.Controls.Add(this.textControl6);
            this.ReportContainer.Panel1.Controls.Add(this.textSearch2);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl1);
            this.ReportContainer.Panel1.Controls.Add(this.TextNameDepartment);
            this.ReportContainer.Panel1.Controls.Add(this.TextIDDepartment);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            this.ReportContainer.Panel1.Controls.Add(this.TextToDate);
            this.ReportContainer.Panel1.Controls.Add(this.label4);
            this.ReportContainer.Panel1.Controls.Add(this.TextFromDate);
            this.ReportContainer.Panel1.Controls.Add(this.label2);
            this.ReportContainer.Panel1.Controls.Add(this.TextNameCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.TextIDCurrency);
            this.ReportContainer.Panel1.Controls.Add(this.label1);
            this.ReportContainer.SplitterDistance = 168;
            // 
            // TextNameCurrency
            // 
            this.TextNameCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextNameCurrency.BackColor = System.Drawing.SystemColors.Control;
            this.TextNameCurrency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextNameCurrency.CheckTextSearched = false;
            this.TextNameCurrency.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextNameCurrency.Enabled = false;
            this.TextNameCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextNameCurrency.ForeColor = System.Drawing.Color.Blue;
            this.TextNameCurrency.Location = new System.Drawing.Point(229, 110);
            this.TextNameCurrency.Name = "TextNameCurrency";
            this.TextNameCurrency.OldValue = null;
            this.TextNameCurrency.Size = new System.Drawing.Size(670, 13);
            this.TextNameCurrency.TabIndex = 7;
            this.TextNameCurrency.Value = resources.GetObject("TextNameCurrency.Value");
            // 
            // TextIDCurrency
            // 
            this.TextIDCurrency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextIDCurrency.CheckTextSearched = false;
            this.TextIDCurrency.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextIDCurrency.EmptyIsValid = true;
            this.TextIDCurrency.FieldDisplay = "Ma_Nx";
            this.TextIDCurrency.FieldName = "";
            this.TextIDCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextIDCurrency.FoundIsValid = true;
            this.TextIDCurrency.Location = new System.Drawing.Point(123, 106);
            this.TextIDCurrency.MaxLength = 32;
            this.TextIDCurrency.Name = "TextIDCurrency";
            this.TextIDCurrency.OldValue = null;
            this.TextIDCurrency.Size = new System.Drawing.Size(100, 20);
            this.TextIDCurrency.TabIndex = 4;
            this.TextIDCurrency.TableName = "VGroupTransaction";
            this.TextIDCurrency.TextDisplay = this.TextNameCurrency;
            this.TextIDCurrency.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextIDCurrency.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextIDCurrency.Value = resources.GetObject("TextIDCurrency.Value");
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 28);
            this.label1.TabIndex = 87;
            this.label1.Text = "XXIDT";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 332;
            // 
            // TextToDate
            // 
            this.TextToDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.TextToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextToDate.Location = new System.Drawing.Point(351, 10);
            this.TextToDate.Mask = "00/00/9999";
            this.TextToDate.Name = "TextToDate";
            this.TextToDate.OldValue = null;
            this.TextToDate.Size = new System.Drawing.Size(100, 20);
            this.TextToDate.TabIndex = 1;
            this.TextToDate.Value = resources.GetObject("TextToDate.Value");
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label4.Location = new System.Drawing.Point(245, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 28);
            this.label4.TabIndex = 97;
            this.label4.Text = "XXToDate";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.TextStringID = 272;
            // 
            // TextFromDate
            // 
            this.TextFromDate.DateTimeFormat = TextDate.DateTimeFormatType.Date;
            this.TextFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.TextFromDate.Location = new System.Drawing.Point(123, 10);
            this.TextFromDate.Mask = "00/00/9999";
            this.TextFromDate.Name = "TextFromDate";
            this.TextFromDate.OldValue = null;
            this.TextFromDate.Size = new System.Drawing.Size(100, 20);
            this.TextFromDate.TabIndex = 0;
            this.TextFromDate.Value = resources.GetObject("TextFromDate.Value");
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(12, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 28);
            this.label2.TabIndex = 98;
            this.label2.Text = "XXFromDate";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 273;
            // 
            // textControl6
            // 
            this.textControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl6.BackColor = System.Drawing.SystemColors.Control;
            this.textControl6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl6.CheckTextSearched = false;
            this.textControl6.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControl6.Enabled = false;
            this.textControl6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl6.ForeColor = System.Drawing.Color.Blue;
            this.textControl6.Location = new System.Drawing.Point(229, 142);
            this.textControl6.Name = "textControl6";
            this.textControl6.OldValue = null;
            this.textControl6.Size = new System.Drawing.Size(670, 13);
            this.textControl6.TabIndex = 5;
            this.textControl6.Value = resources.GetObject("textControl6.Value");
            // 
            // textSearch2
            // 
            this.textSearch2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch2.CheckTextSearched = false;
            this.textSearch2.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch2.EmptyIsValid = true;
            this.textSearch2.FieldDisplay = "Ma_Nx";
            this.textSearch2.FieldName = "";
            this.textSearch2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearch2.FoundIsValid = true;
            this.textSearch2.Location = new System.Drawing.Point(123, 138);
            this.textSearch2.MaxLength = 32;
            this.textSearch2.Name = "textSearch2";
            this.textSearch2.OldValue = null;
            this.textSearch2.Size = new System.Drawing.Size(100, 20);
            this.textSearch2.TabIndex = 5;
            this.textSearch2.TableName = "VType_OfTransaction";
            this.textSearch2.TextDisplay = this.textControl6;
            this.textSearch2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch2.Value = resources.GetObject("textSearch2.Value");
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl1.Location = new System.Drawing.Point(12, 134);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 28);
            this.labelControl1.TabIndex = 105;
            this.labelControl1.Text = "XXVTypeOrTransaction";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.TextStringID = 427;
            // 
            // textControl1
            // 
            this.textControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textControl1.BackColor = System.Drawing.SystemColors.Control;
            this.textControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textControl1.CheckTextSearched = false;
            this.textControl1.DisabledForeColor = System.Drawing.Color.Blue;
            this.textControl1.Enabled = false;
            this.textControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textControl1.ForeColor = System.Drawing.Color.Blue;
            this.textControl1.Location = new System.Drawing.Point(229, 46);
            this.textControl1.Name = "textControl1";
            this.textControl1.OldValue = null;
            this.textControl1.Size = new System.Drawing.Size(670, 13);
            this.textControl1.TabIndex = 9;
            this.textControl1.Value = resources.GetObject("textControl1.Value");
            // 
            // textSearch1
            // 
            this.textSearch1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSearch1.CheckTextSearched = false;
            this.textSearch1.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSearch1.EmptyIsValid = true;
            this.textSearch1.FieldDisplay = "Ma_Nx";
            this.textSearch1.FieldName = "";
            this.textSearch1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textSearch1.FoundIsValid = true;
            this.textSearch1.Location = new System.Drawing.Point(123, 42);
            this.textSearch1.MaxLength = 32;
            this.textSearch1.Name = "textSearch1";
            this.textSearch1.OldValue = null;
            this.textSearch1.Size = new System.Drawing.Size(100, 20);
            this.textSearch1.TabIndex = 2;
            this.textSearch1.TableName = "VTransaction";
            this.textSearch1.TextDisplay = this.textControl1;
            this.textSearch1.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSearch1.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSearch1.Value = resources.GetObject("textSearch1.Value");
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl2.Location = new System.Drawing.Point(12, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 28);
            this.labelControl2.TabIndex = 108;
            this.labelControl2.Text = "XXTransaction";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.TextStringID = 425;
            // 
            // TextNameDepartment
            // 
            this.TextNameDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TextNameDepartment.BackColor = System.Drawing.SystemColors.Control;
            this.TextNameDepartment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextNameDepartment.CheckTextSearched = false;
            this.TextNameDepartment.DisabledForeColor = System.Drawing.Color.Blue;
            this.TextNameDepartment.Enabled = false;
            this.TextNameDepartment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextNameDepartment.ForeColor = System.Drawing.Color.Blue;
            this.TextNameDepartment.Location = new System.Drawing.Point(229, 78);
            this.TextNameDepartment.Name = "TextNameDepartment";
            this.TextNameDepartment.OldValue = null;
            this.TextNameDepartment.Size = new System.Drawing.Size(670, 13);
            this.TextNameDepartment.TabIndex = 110;
            this.TextNameDepartment.Value = resources.GetObject("TextNameDepartment.Value");
            // 
            // TextIDDepartment
            // 
            this.TextIDDepartment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextIDDepartment.CheckTextSearched = false;
            this.TextIDDepartment.DisabledForeColor = System.Drawing.Color.Empty;
            this.TextIDDepartment.EmptyIsValid = true;
            this.TextIDDepartment.FieldDisplay = "Ma_Bp";
            this.TextIDDepartment.FieldName = "";
            this.TextIDDepartment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TextIDDepartment.FoundIsValid = true;
            this.TextIDDepartment.Location = new System.Drawing.Point(123, 74);
            this.TextIDDepartment.MaxLength = 32;
            this.TextIDDepartment.Name = "TextIDDepartment";
            this.TextIDDepartment.OldValue = null;
            this.TextIDDepartment.Size = new System.Drawing.Size(100, 20);
            this.TextIDDepartment.TabIndex = 3;
            this.TextIDDepartment.TableName = "VDepartment";
            this.TextIDDepartment.TextDisplay = this.TextNameDepartment;
            this.TextIDDepartment.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.TextIDDepartment.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.TextIDDepartment.Value = resources.GetObject("TextIDDepartment.Value");
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 111;
            this.labelControl4.Text = "XXDepartment";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 426;
            // 
            // FormVTH03CViewer
            // 
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Round(SoDu_No, 0)=0 And Round(SoDu_Co, 0)=0";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormVTH03CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// DynamicLanguageColumns is cleared before it is rebuilt, so repeated calls do not pile up
        /// entries; So_Ct is registered once for the local and once for the foreign language.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "So_Ct"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "So_Ct"));

            // Each row gives a field name, a header made of text strings joined by "/", a format,
            // and further settings for the base method; So_Ct and T_SL_In appear in more than one
            // row with different headers.
            LocalColNames = new object[][]
					{
					new object[] {"Ngay_TL", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(644, true), "dd/MM/yyyy", null, false, 80},
                    new object[] {"So_Ct",  EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(622, true), "", null, false, 250},
                    new object[] {"So_Ct",  EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(1184, false) + "/" + EZInstance.GetTextString(623, true), "", null, false, 250},
					new object[] {"Ma_Hd_Dt", EZInstance.GetTextString(340, false) + "/" + EZInstance.GetTextString(334, true), "dd/MM/yyyy", null, false, 40},
					new object[] {"Ma_NT", EZInstance.GetTextString(335, true), EZInstance.TextLengthID, EZInstance.TextNumericFormat.Quantity, false, 90},
                    new object[] {"T_SL_In", EZInstance.GetTextString(1371, true), EZInstance.TextLengthID, EZInstance.TextNumericFormat.LocalAmount, false, 110},
                    new object[] {"T_SL_In", EZInstance.GetTextString(570, true), EZInstance.TextLengthID, EZInstance.TextNumericFormat.LocalAmount, false, 110},
                    new object[] {"T_SL_In", EZInstance.GetTextString(354, true), EZInstance.TextLengthID, EZInstance.TextNumericFormat.LocalAmount, false, 110},
                    new object[] {"T_SL_In", EZInstance.GetTextString(403, true), EZInstance.TextLengthID, EZInstance.TextNumericFormat.LocalAmount, false, 110},
                    new object[] {"So_Du", EZInstance.GetTextString(1372, true), EZInstance.TextLengthID, EZInstance.TextNumericFormat.LocalAmount, false, 110},
					};

            // Runs after both column lists are filled.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The unboxing casts throw if either box holds something other than a DateTime, before
            // any data is fetched.
            EZInstance.StartWorkingDate = (DateTime) TextFromDate.Value;
            EZInstance.EndWorkingDate = (DateTime) TextToDate.Value;
            // Gives text such as "<string 273>: <from>. <string 1322>: <to>", with each date in
            // its default string form; OnSendParameters later puts it in the report as ReportDate.
            DateTimeString =
                String.Concat(EZInstance.GetReportString(273), ": ", string.Format("{0}", TextFromDate.Value), ". ",
                              EZInstance.GetReportString(1322), ": ", string.Format("{0}", TextToDate.Value));

            var DA = new NorvaVel.ReportDataAccess();

            // Arguments are positional: the expression fields come interleaved with the four
            // lookup box values, so a new filter must go at the matching position in VTH03C_Get.
            LocalTable = DA.VTH03C_Get(EZInstance.Subsidiaries, MaCtList, TextFromDate.Value, 
                                                      TextToDate.Value, So_Ct1, So_Ct2, T_TT_NT1, T_TT_NT2, 
                                                      Ma_Nh_Dt , textSearch2.Value,
                                                      textSearch1.Value, TextIDDepartment.Value, TextIDCurrency.Value,
                                                      Ma_Bp, Ma_NVBH, Ma_NVGH, Ma_Hd, Ma_Km, Ma_Nx,
                                                      EZInstance.DefLanguage);

            // The base call comes after LocalTable is assigned.
            base.OnMakeReport();
        }

        protected override void OnShowDetail()
        {
            // Assumes a grid row is current and bound to a DataRowView; with no current row this
            // line throws.
            var MyRow = ((DataRowView)DataGridBrowser.CurrentRow.DataBoundItem).Row;
            object IDNo = DBNull.Value;
            object IDCo = DBNull.Value;
            object IDRe = DBNull.Value;
            object IDType = DBNull.Value;
            // A null Ngay_TL gives an empty string here, so such rows open no detail form.
            if (string.IsNullOrEmpty(MyRow["Ngay_TL"].ToString()))
                return;
            // The test compares text, so only a value whose string form is exactly "0" takes this
            // branch; a decimal 0.00 prints as "0.00" and goes to the else branch. In the first
            // branch IDCo stays DBNull, and in the second IDType stays DBNull and is passed as its
            // trimmed text.
            if (MyRow["So_Du"].ToString() == "0")
            {
                IDRe = MyRow["Ngay_TL"];
                IDType = MyRow["So_Ct"];
                IDNo = MyRow["Ma_Ct"];
            }
            else
            {
                IDRe = MyRow["So_Ct1"];
                IDNo = MyRow["Ngay_TL"];
                IDCo = MyRow["So_Ct"];
            }
            
            // Mo form chi tiet
            var frm = new FormVCT01HDViewer(TextFromDate.Value, TextToDate.Value, 
                                            So_Ct1, So_Ct2, T_TT_NT1, T_TT_NT2,
                                            Ma_Nh_Dt, Ten_Nh_Dt, textSearch2.Value, textControl6.Value, TextIDDepartment.Value, TextNameDepartment.Value, textSearch1.Value, textControl1.Value,
                                            IDNo, IDCo, IDRe, IDType.ToString().Trim(), Ma_NVBH, Ten_NVBH, Ma_NVGH, Ten_NVGH, Ma_Hd, Ten_Hd, Ma_Km, Ten_Km, Ma_Nx, Ten_Nx,
                                            CurrencyIndex);
            
            // Thay doi ten form
            frm.TitleText = EZInstance.GetTextString(1423);
            // Title, report title and report file are set on the new form before Show, which opens
            // it without blocking this viewer.
            frm.ReportTitle = EZInstance.GetReportString(1423);
            frm.ReportFile = "VTH03HD.mrt";
            frm.Show();
        }

        protected override void OnSendParameters()
        {
            // Each header entry below is written only when its code is non-empty, so an unset
            // filter leaves its report variable as it was.
            StimulReport["ReportDate"] = DateTimeString;
            // The entry joins a label, the merged name from the display box and the looked-up
            // field, then the code, ending in ".".
            if (string.IsNullOrEmpty(textSearch1.Value.ToString()) == false)
                StimulReport["ReportDepartment"] = String.Concat(EZInstance.GetReportString(365), ": ",
                                                                 EZInstance.MergeReportString(textControl1.Value,
                                                                                              textSearch1.GetFieldData
                                                                                                  ("Ten_Bp")), ". ",
                                                                 textSearch1.Value, ".");

            if (string.IsNullOrEmpty(textSearch2.Value.ToString()) == false)
                StimulReport["ReportCurrency"] = String.Concat(EZInstance.GetReportString(325), ": ",
                                                               EZInstance.MergeReportString(textControl6.Value,
                                                                                            textSearch2.GetFieldData
                                                                                                ("Ten_NT")), ". ",
                                                               textSearch2.Value, ".");

            // This key is written again below from Ma_NVGH, so when both codes are set, the later
            // text is the one the report gets.
            if (string.IsNullOrEmpty(Ma_Bp.ToString()) == false)
                StimulReport["ReportTransaction"] = String.Concat(EZInstance.GetReportString(323), ": ", Ten_Bp, ". ",
                                                                  Ma_Bp, ".");

            if (string.IsNullOrEmpty(Ma_Hd.ToString()) == false)
                StimulReport["ReportVTransaction"] = String.Concat(EZInstance.GetReportString(324), ": ", Ten_Hd, ". ",
                                                                   Ma_Hd, ".");

            if (string.IsNullOrEmpty(Ma_NVBH.ToString()) == false)
                StimulReport["ReportCtList"] = String.Concat(EZInstance.GetReportString(2079), ": ", Ten_NVBH, ". ",
                                                             Ma_NVBH, ".");

            if (string.IsNullOrEmpty(Ma_NVGH.ToString()) == false)
                StimulReport["ReportTransaction"] = String.Concat(EZInstance.GetReportString(2080), ": ", Ten_NVGH, ". ",
                                                                  Ma_NVGH, ".");
        }

        /// <summary>
        /// The dialog receives every filter field and, after ShowDialog returns, every field is
        /// read back without checking the dialog result. The amount bounds T_TT_NT1 and T_TT_NT2
        /// map to the dialog's TTien_Nt1 and TTien_Nt2.
        /// </summary>
        protected override void OnExpression()
        {
            base.OnExpression();
            var FormExpr = new FormVTH03Express();
            FormExpr.Ma_Ct_List = MaCtList;
            FormExpr.So_Ct1 = So_Ct1;
            FormExpr.So_Ct2 = So_Ct2;
            FormExpr.TTien_Nt1 = T_TT_NT1;
            FormExpr.TTien_Nt2 = T_TT_NT2;
            FormExpr.Ma_Bp = Ma_Bp;
            FormExpr.Ten_Bp = Ten_Bp;
            FormExpr.Ma_NVBH = Ma_NVBH;
            FormExpr.Ten_NVBH = Ten_NVBH;
            FormExpr.Ma_NVGH = Ma_NVGH;
            FormExpr.Ten_NVGH = Ten_NVGH;
            FormExpr.Ma_Hd = Ma_Hd;
            FormExpr.Ten_Hd = Ten_Hd;
            FormExpr.Ma_Nh_Dt = Ma_Nh_Dt;
            FormExpr.Ten_Nh_Dt = Ten_Nh_Dt;
            FormExpr.Ma_Km = Ma_Km;
            FormExpr.Ten_Km = Ten_Km;
            FormExpr.Ma_Nx = Ma_Nx;
            FormExpr.Ten_Nx = Ten_Nx;
            FormExpr.ShowDialog();
            // These copies take effect only on the next OnMakeReport; the table shown now is not
            // refetched here.
            MaCtList = FormExpr.Ma_Ct_List;
            So_Ct1 = FormExpr.So_Ct1;
            So_Ct2 = FormExpr.So_Ct2;
            T_TT_NT1 = FormExpr.TTien_Nt1;
            T_TT_NT2 = FormExpr.TTien_Nt2;
            Ma_Bp = FormExpr.Ma_Bp;
            Ten_Bp = FormExpr.Ten_Bp;
            Ma_NVBH = FormExpr.Ma_NVBH;
            Ten_NVBH = FormExpr.Ten_NVBH;
            Ma_NVGH = FormExpr.Ma_NVGH;
            Ten_NVGH = FormExpr.Ten_NVGH;
            Ma_Hd = FormExpr.Ma_Hd;
            Ten_Hd = FormExpr.Ten_Hd;
            Ma_Nh_Dt = FormExpr.Ma_Nh_Dt;
            Ten_Nh_Dt = FormExpr.Ten_Nh_Dt;
            Ma_Km = FormExpr.Ma_Km;
            Ten_Km = FormExpr.Ten_Km;
            Ma_Nx = FormExpr.Ma_Nx;
            Ten_Nx = FormExpr.Ten_Nx;
        }
    }
}
