/*
 * A report form that collects a date range and optional subsidiary and branch codes, fetches rows
 * through ReportDataAccess.KTH03C_Get into LocalTable, and sends header text to the Stimul report.
 * The constructor fills the dates from the shared working period. OnGenerateColumns defines the
 * grid columns. OnMakeReport checks the dates, saves them back, builds DateTimeString and loads
 * the table. OnSendParameters then reads that same DateTimeString and the two lookup boxes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormKTH03CViewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl tbBRANCH_NAME;
        private RALNOBEX.Controls.TextSearch tbBRANCH_ID;
        private RALNOBEX.Controls.LabelControl labelControl4;
        private RALNOBEX.Controls.TextControl tbSUBSIDIARY_NAME;
        private RALNOBEX.Controls.TextSearch tbSUBSIDIARY_ID;
        private RALNOBEX.Controls.LabelControl labelControl5;
        private RALNOBEX.Controls.TextDate tbEndDate;
        private RALNOBEX.Controls.LabelControl labelControl15;
        private RALNOBEX.Controls.TextDate tbStartDate;
        private RALNOBEX.Controls.LabelControl labelControl16;

        public FormKTH03CViewer()
        {
            InitializeComponent();

            // Set after InitializeComponent, so these replace the Value each date box loaded from
            // resources.
            tbStartDate.Value = EZInstance.StartWorkingDate;
            tbEndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Cleared first so that calling this again does not add the language entries twice.
            DynamicLanguageColumns.Clear();

            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "해당없음"));
            DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "해당없음"));

            // Each row holds a field name, a header built by joining text strings with "/", an
            // alignment code, and a numeric format or null. "C" goes with the text columns and "R"
            // with the numeric ones. For example, the first header is text 463, then "/", then
            // text 644.
            LocalColNames = new object[][] {
                new object[] {"해당없음",EZInstance.GetTextString(463, false)+"/"+EZInstance.GetTextString(644,true),"C",null},
                new object[] {"1해당없음",EZInstance.GetTextString(463, false)+"/"+EZInstance.GetTextString(1184,false)+"/"+EZInstance.GetTextString(622,true),"C",null},
                new object[] {"해당없음2",EZInstance.GetTextString(463, false)+"/"+EZInstance.GetTextString(1184,false)+"/"+EZInstance.GetTextString(623,true),"C",null},
                new object[] {"해당없음3",EZInstance.GetTextString(463, false)+"/"+EZInstance.GetTextString(334,true),"C",null},
                new object[] {"0",EZInstance.GetTextString(548, true),"R",EZInstance.TextNumericFormat.Quantity},
                new object[] {"1",EZInstance.GetTextString(1952,false)+"/"+EZInstance.GetTextString(1326,true),"R",EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"2",EZInstance.GetTextString(1952,false)+"/"+EZInstance.GetTextString(1327,true),"R",EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"3",EZInstance.GetTextString(1952,false)+"/"+EZInstance.GetTextString(1951,true),"R",EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"4",EZInstance.GetTextString(1952,false)+"/"+EZInstance.GetTextString(424,true),"R",EZInstance.TextNumericFormat.LocalAmount},
                new object[] {"5",EZInstance.GetTextString(336,true),"R",EZInstance.TextNumericFormat.LocalPrice},
                new object[] {"6",EZInstance.GetTextString(337,true),"R",EZInstance.TextNumericFormat.LocalAmount},
            };

            // Called last, after both DynamicLanguageColumns and LocalColNames are filled.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Stores the chosen period in the shared working dates, so the next form constructed
            // starts with it. An empty date box makes no report.
            if (!(tbStartDate.Value is DateTime) || !(tbEndDate.Value is DateTime))
            {
                return;
            }
            EZInstance.StartWorkingDate = (DateTime)tbStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)tbEndDate.Value;

            // Gives text 273, ":", the start date as yyyy-MM-dd, " ~ ", then text 1322, ":" and
            // the end date in the same format.
            DateTimeString = EZInstance.GetReportString(273) + ":" + String.Format("{0:yyyy-MM-dd}", tbStartDate.Value)
                                + " ~ " + EZInstance.GetReportString(1322) + ":" + String.Format("{0:yyyy-MM-dd}", tbEndDate.Value);

            // table
            NorvaVel.ReportDataAccess RDA = new NorvaVel.ReportDataAccess();
            // The lookup values are passed as they are, even when empty, since EmptyIsValid is set
            // on both boxes.
            LocalTable = RDA.KTH03C_Get(EZInstance.Subsidiaries, tbStartDate.Value, tbEndDate.Value, tbSUBSIDIARY_ID.Value, tbBRANCH_ID.Value, EZInstance.DefLanguage);
            
            // The base call comes after LocalTable is assigned.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // Stimul Report
            StimulReport["DateTimeString"] = DateTimeString;

            // FilterString1 is set only when a subsidiary code is entered. It reads text 540, " :
            // ", the merged name, " - ", then the code and a trailing space.
            if (!string.IsNullOrEmpty(tbSUBSIDIARY_ID.Value.ToString()))
            {
                StimulReport["FilterString1"] = EZInstance.GetReportString(540) + " : "
                    + EZInstance.MergeReportString(tbSUBSIDIARY_NAME.Value, tbSUBSIDIARY_ID.GetFieldData("해당없음"))
                    + " - " + tbSUBSIDIARY_ID.Value + " ";
            }
            // Built the same way as FilterString1, using the branch box and text 463, which is the
            // branch label's text ID.
            if (!string.IsNullOrEmpty(tbBRANCH_ID.Value.ToString()))
            {
                StimulReport["FilterString2"] = EZInstance.GetReportString(463) + " : "
                    + EZInstance.MergeReportString(tbBRANCH_NAME.Value, tbBRANCH_ID.GetFieldData("해당없음"))
                    + " - " + tbBRANCH_ID.Value + " ";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// Both lookups search v_Subsidiary, and only the subsidiary one is narrowed by FirstFilter
        /// to VENDOR rows. Each lookup writes its found name into the disabled text box set as its
        /// TextDisplay.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH03CViewer));
            this.tbBRANCH_NAME = new RALNOBEX.Controls.TextControl();
            this.tbBRANCH_ID = new RALNOBEX.Controls.TextSearch();
            this.labelControl4 = new RALNOBEX.Controls.LabelControl();
            this.tbSUBSIDIARY_NAME = new RALNOBEX.Controls.TextControl();
            this.tbSUBSIDIARY_ID = new RALNOBEX.Controls.TextSearch();
            this.labelControl5 = new RALNOBEX.Controls.LabelControl();
            this.tbEndDate = new RALNOBEX.Controls.TextDate();
            this.labelControl15 = new RALNOBEX.Controls.LabelControl();
            this.tbStartDate = new RALNOBEX.Controls.TextDate();
            this.labelControl16 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.tbEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl15);
            this.ReportContainer.Panel1.Controls.Add(this.tbStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl16);
            this.ReportContainer.Panel1.Controls.Add(this.tbSUBSIDIARY_NAME);
            this.ReportContainer.Panel1.Controls.Add(this.tbSUBSIDIARY_ID);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl5);
            this.ReportContainer.Panel1.Controls.Add(this.tbBRANCH_NAME);
            this.ReportContainer.Panel1.Controls.Add(this.tbBRANCH_ID);
            this.ReportContainer.Panel1.Controls.Add(this.labelControl4);
            // 
            // tbBRANCH_NAME
            // 
            this.tbBRANCH_NAME.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBRANCH_NAME.BackColor = System.Drawing.SystemColors.Control;
            this.tbBRANCH_NAME.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbBRANCH_NAME.CheckTextSearched = false;
            this.tbBRANCH_NAME.DisabledForeColor = System.Drawing.Color.Blue;
            this.tbBRANCH_NAME.Enabled = false;
            this.tbBRANCH_NAME.Font = new System.Drawing.Font("굴림", 8.25F);
            this.tbBRANCH_NAME.ForeColor = System.Drawing.Color.Blue;
            this.tbBRANCH_NAME.Location = new System.Drawing.Point(229, 46);
            this.tbBRANCH_NAME.Name = "tbBRANCH_NAME";
            this.tbBRANCH_NAME.OldValue = null;
            this.tbBRANCH_NAME.Size = new System.Drawing.Size(670, 13);
            this.tbBRANCH_NAME.TabIndex = 90;
            this.tbBRANCH_NAME.Value = resources.GetObject("tbBRANCH_NAME.Value");
            // 
            // tbBRANCH_ID
            // 
            this.tbBRANCH_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbBRANCH_ID.CheckTextSearched = false;
            this.tbBRANCH_ID.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbBRANCH_ID.EmptyIsValid = true;
            this.tbBRANCH_ID.FieldDisplay = "해당없음";
            this.tbBRANCH_ID.FieldName = "";
            this.tbBRANCH_ID.FirstFilter = "";
            this.tbBRANCH_ID.Font = new System.Drawing.Font("굴림", 8.25F);
            this.tbBRANCH_ID.FoundIsValid = true;
            this.tbBRANCH_ID.Location = new System.Drawing.Point(123, 42);
            this.tbBRANCH_ID.MaxLength = 32;
            this.tbBRANCH_ID.Name = "tbBRANCH_ID";
            this.tbBRANCH_ID.OldValue = null;
            this.tbBRANCH_ID.Size = new System.Drawing.Size(100, 20);
            this.tbBRANCH_ID.TabIndex = 1;
            this.tbBRANCH_ID.TableName = "v_Subsidiary";
            this.tbBRANCH_ID.TextDisplay = this.tbBRANCH_NAME;
            this.tbBRANCH_ID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tbBRANCH_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tbBRANCH_ID.Value = resources.GetObject("tbBRANCH_ID.Value");
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("굴림", 8.25F);
            this.labelControl4.Location = new System.Drawing.Point(12, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 28);
            this.labelControl4.TabIndex = 89;
            this.labelControl4.Text = "거래처";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.TextStringID = 463;
            // 
            // tbSUBSIDIARY_NAME
            // 
            this.tbSUBSIDIARY_NAME.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSUBSIDIARY_NAME.BackColor = System.Drawing.SystemColors.Control;
            this.tbSUBSIDIARY_NAME.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSUBSIDIARY_NAME.CheckTextSearched = false;
            this.tbSUBSIDIARY_NAME.DisabledForeColor = System.Drawing.Color.Blue;
            this.tbSUBSIDIARY_NAME.Enabled = false;
            this.tbSUBSIDIARY_NAME.Font = new System.Drawing.Font("굴림", 8.25F);
            this.tbSUBSIDIARY_NAME.ForeColor = System.Drawing.Color.Blue;
            this.tbSUBSIDIARY_NAME.Location = new System.Drawing.Point(229, 14);
            this.tbSUBSIDIARY_NAME.Name = "tbSUBSIDIARY_NAME";
            this.tbSUBSIDIARY_NAME.OldValue = null;
            this.tbSUBSIDIARY_NAME.Size = new System.Drawing.Size(670, 13);
            this.tbSUBSIDIARY_NAME.TabIndex = 95;
            this.tbSUBSIDIARY_NAME.Value = resources.GetObject("tbSUBSIDIARY_NAME.Value");
            // 
            // tbSUBSIDIARY_ID
            // 
            this.tbSUBSIDIARY_ID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbSUBSIDIARY_ID.CheckTextSearched = false;
            this.tbSUBSIDIARY_ID.DisabledForeColor = System.Drawing.Color.Empty;
            this.tbSUBSIDIARY_ID.EmptyIsValid = true;
            this.tbSUBSIDIARY_ID.FieldDisplay = "해당없음";
            this.tbSUBSIDIARY_ID.FieldName = "";
            this.tbSUBSIDIARY_ID.FirstFilter = "VENDOR = 'True' ";
            this.tbSUBSIDIARY_ID.Font = new System.Drawing.Font("굴림", 8.25F);
            this.tbSUBSIDIARY_ID.FoundIsValid = true;
            this.tbSUBSIDIARY_ID.Location = new System.Drawing.Point(123, 10);
            this.tbSUBSIDIARY_ID.MaxLength = 32;
            this.tbSUBSIDIARY_ID.Name = "tbSUBSIDIARY_ID";
            this.tbSUBSIDIARY_ID.OldValue = null;
            this.tbSUBSIDIARY_ID.Size = new System.Drawing.Size(100, 20);
            this.tbSUBSIDIARY_ID.TabIndex = 0;
            this.tbSUBSIDIARY_ID.TableName = "v_Subsidiary";
            this.tbSUBSIDIARY_ID.TextDisplay = this.tbSUBSIDIARY_NAME;
            this.tbSUBSIDIARY_ID.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.tbSUBSIDIARY_ID.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.tbSUBSIDIARY_ID.Value = resources.GetObject("tbSUBSIDIARY_ID.Value");
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("굴림", 8.25F);
            this.labelControl5.Location = new System.Drawing.Point(12, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 28);
            this.labelControl5.TabIndex = 94;
            this.labelControl5.Text = "업체";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.TextStringID = 540;
            // 
            // tbEndDate
            // 
            this.tbEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tbEndDate.Font = new System.Drawing.Font("굴림", 8.25F);
            this.tbEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tbEndDate.Location = new System.Drawing.Point(351, 74);
            this.tbEndDate.Mask = "0000-00-00";
            this.tbEndDate.Name = "tbEndDate";
            this.tbEndDate.OldValue = null;
            this.tbEndDate.Size = new System.Drawing.Size(100, 20);
            this.tbEndDate.TabIndex = 6;
            this.tbEndDate.Value = resources.GetObject("tbEndDate.Value");
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font("굴림", 8.25F);
            this.labelControl15.Location = new System.Drawing.Point(245, 70);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(100, 28);
            this.labelControl15.TabIndex = 97;
            this.labelControl15.Text = "종료일자";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl15.TextStringID = 272;
            // 
            // tbStartDate
            // 
            this.tbStartDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.tbStartDate.Font = new System.Drawing.Font("굴림", 8.25F);
            this.tbStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.tbStartDate.Location = new System.Drawing.Point(123, 74);
            this.tbStartDate.Mask = "0000-00-00";
            this.tbStartDate.Name = "tbStartDate";
            this.tbStartDate.OldValue = null;
            this.tbStartDate.Size = new System.Drawing.Size(100, 20);
            this.tbStartDate.TabIndex = 5;
            this.tbStartDate.Value = resources.GetObject("tbStartDate.Value");
            // 
            // labelControl16
            // 
            this.labelControl16.Font = new System.Drawing.Font("굴림", 8.25F);
            this.labelControl16.Location = new System.Drawing.Point(12, 70);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(100, 28);
            this.labelControl16.TabIndex = 98;
            this.labelControl16.Text = "시작일자";
            this.labelControl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.TextStringID = 273;
            // 
            // FormKTH03CViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKTH03CViewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
