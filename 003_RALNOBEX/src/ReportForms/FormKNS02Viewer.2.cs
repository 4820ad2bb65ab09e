/*
 * Builds a report from a working date range and an optional search code, then hands the resulting
 * table to the base viewer. The constructor seeds both dates from the shared
 * EZInstance.StartWorkingDate and EndWorkingDate. OnMakeReport writes them back before querying,
 * so the last range used carries over to other forms. OnGenerateColumns defines the grid columns,
 * OnMakeReport fills LocalTable and DateTimeString, and OnSendParameters copies that string and
 * the code filter into the report.
 */
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    using NorvaVel;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FormKNS02Viewer : FormReportViewer
    {
        private IContainer components = null;
        private TextControl textWHSName;
        private TextSearch textWHSID;
        private LabelControl labelWHSID;
        private TextDate textWorkingDateEnd;
        private LabelControl labelWorkingDateEnd;
        private TextDate textWorkingDateStart;
        private LabelControl labelWorkingDateStart;

        public FormKNS02Viewer()
        {
            // InitializeComponent must run first because it loads date values from resources,
            // which the shared dates then replace.
            this.InitializeComponent();
            this.textWorkingDateStart.Value = EZInstance.StartWorkingDate;
            this.textWorkingDateEnd.Value = EZInstance.EndWorkingDate;
        }

        #region Instance Event Members

        protected override void OnGenerateColumns()
        {
            // Each row holds column name, caption, .NET type name and format. The last three
            // columns use a single localized caption with no group prefix, and every column here
            // is typed as text with no format.
            LocalColNames = new object[][] {
         new object[] { "RV_LOW_VALUE",   EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(644, true),   "System.String", null },
         new object[] { "RV_DOMAIN",      EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(1184, true),   "System.String", null },
         new object[] { "RV_MEANING",     EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(323, true),   "System.String", null },
         new object[] { "COMPLEX_NAME",   EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(2090, true),   "System.String", null },
         new object[] { "RAWD_ID",        EZInstance.GetTextString(2091, false) + ":" + EZInstance.GetTextString(2092, true),   "System.String", null },
         new object[] { "COMPLEX_RAWD",   EZInstance.GetTextString(2091, false) + ":" + EZInstance.GetTextString(2093, true),   "System.String", null },
         new object[] { "MATERIAL_NAME",  EZInstance.GetTextString(2094, true),                                                "System.String", null },
         new object[] { "MATERIAL_QTY",   EZInstance.GetTextString(2095, true),                                                "System.String", null },
         new object[] { "MATERIAL_CMNT",  EZInstance.GetTextString(2096, true),                                                "System.String", null },
      };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Ambil data
            EZInstance.StartWorkingDate = (DateTime)this.textWorkingDateStart.Value;
            EZInstance.EndWorkingDate = (DateTime)this.textWorkingDateEnd.Value;
            // Both casts above require the date boxes to hold DateTime values, and the range is
            // passed on as entered. The header reads start label, start date, end label, end date,
            // with each date written as day, abbreviated month, year.
            DateTimeString = EZInstance.GetReportString(273) + ", " + string.Format("{0:dd-MMM-yyyy}", this.textWorkingDateStart.Value) + ", "
                + EZInstance.GetReportString(1322) + ", " + string.Format("{0:dd-MMM-yyyy}", this.textWorkingDateEnd.Value);
            // Arguments go in the order subsidiaries, start, end, code, currency index, language
            // and user, and the code may be empty.
            var table = new ReportDataAccess().KNS02_Get(
               EZInstance.Subsidiaries, this.textWorkingDateStart.Value, this.textWorkingDateEnd.Value,this.textWHSID.Value,
               this.CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);

            // Simpan di objek
            LocalTable = table;
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["ReportDTM"] = DateTimeString;
            // ParamW2 is added only for a non-empty code, combining label, code and looked-up
            // name.
            if (!string.IsNullOrEmpty(this.textWHSID.Value.ToString()))
                StimulReport["ParamW2"] = EZInstance.GetReportString(323) + " : " + this.textWHSID.Text + " - " + this.textWHSName.Text;
        }

        #endregion

        #region Controls Initialization

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs start label and box (0, 1), end label and box (2, 3), then code label and
        /// box (4, 5), with the disabled name box at 6.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS02Viewer));
            this.textWHSName = new RALNOBEX.Controls.TextControl();
            this.textWHSID = new RALNOBEX.Controls.TextSearch();
            this.labelWHSID = new RALNOBEX.Controls.LabelControl();
            this.textWorkingDateEnd = new RALNOBEX.Controls.TextDate();
            this.labelWorkingDateEnd = new RALNOBEX.Controls.LabelControl();
            this.textWorkingDateStart = new RALNOBEX.Controls.TextDate();
            this.labelWorkingDateStart = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textWHSName);
            this.ReportContainer.Panel1.Controls.Add(this.textWHSID);
            this.ReportContainer.Panel1.Controls.Add(this.labelWHSID);
            this.ReportContainer.Panel1.Controls.Add(this.textWorkingDateEnd);
            this.ReportContainer.Panel1.Controls.Add(this.labelWorkingDateEnd);
            this.ReportContainer.Panel1.Controls.Add(this.textWorkingDateStart);
            this.ReportContainer.Panel1.Controls.Add(this.labelWorkingDateStart);
            this.ReportContainer.SplitterDistance = 72;
            // 
            // textWHSName
            // 
            this.textWHSName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textWHSName.BackColor = System.Drawing.SystemColors.Control;
            this.textWHSName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textWHSName.CheckTextSearched = false;
            this.textWHSName.Enabled = false;
            this.textWHSName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textWHSName.ForeColor = System.Drawing.Color.Blue;
            this.textWHSName.Location = new System.Drawing.Point(229, 45);
            this.textWHSName.Name = "textWHSName";
            this.textWHSName.OldValue = null;
            this.textWHSName.Size = new System.Drawing.Size(458, 13);
            this.textWHSName.TabIndex = 6;
            this.textWHSName.Value = resources.GetObject("textWHSName.Value");
            // 
            // textWHSID
            // 
            this.textWHSID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textWHSID.CheckTextSearched = false;
            this.textWHSID.DisabledForeColor = System.Drawing.Color.Empty;
            this.textWHSID.EmptyIsValid = true;
            this.textWHSID.FieldDisplay = "RV_MEANING";
            this.textWHSID.FieldName = "";
            this.textWHSID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textWHSID.FoundIsValid = true;
            this.textWHSID.Location = new System.Drawing.Point(123, 42);
            this.textWHSID.MaxLength = 32;
            this.textWHSID.Name = "textWHSID";
            this.textWHSID.OldValue = null;
            this.textWHSID.Size = new System.Drawing.Size(100, 20);
            this.textWHSID.TabIndex = 5;
            this.textWHSID.TableName = "";
            this.textWHSID.TextDisplay = this.textWHSName;
            this.textWHSID.UserTextLength = RALNOBEX.EZInstance.TextControlLength.ItemCode;
            this.textWHSID.UserTrimMode = RALNOBEX.EZInstance.TextControlTrimMode.All;
            this.textWHSID.Value = resources.GetObject("textWHSID.Value");
            // 
            // labelWHSID
            // 
            this.labelWHSID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelWHSID.Location = new System.Drawing.Point(12, 38);
            this.labelWHSID.Name = "labelWHSID";
            this.labelWHSID.Size = new System.Drawing.Size(100, 28);
            this.labelWHSID.TabIndex = 4;
            this.labelWHSID.Text = "RV_LOW_VALUE";
            this.labelWHSID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelWHSID.TextStringID = 323;
            // 
            // textWorkingDateEnd
            // 
            this.textWorkingDateEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textWorkingDateEnd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textWorkingDateEnd.Location = new System.Drawing.Point(351, 10);
            this.textWorkingDateEnd.Mask = "00/00/0000";
            this.textWorkingDateEnd.Name = "textWorkingDate";
            this.textWorkingDateEnd.OldValue = null;
            this.textWorkingDateEnd.Size = new System.Drawing.Size(100, 20);
            this.textWorkingDateEnd.TabIndex = 3;
            this.textWorkingDateEnd.Value = resources.GetObject("textWorkingDate.Value");
            // 
            // labelWorkingDateEnd
            // 
            this.labelWorkingDateEnd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelWorkingDateEnd.Location = new System.Drawing.Point(245, 6);
            this.labelWorkingDateEnd.Name = "labelWorkingDate";
            this.labelWorkingDateEnd.Size = new System.Drawing.Size(100, 28);
            this.labelWorkingDateEnd.TabIndex = 2;
            this.labelWorkingDateEnd.Text = "Date";
            this.labelWorkingDateEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelWorkingDateEnd.TextStringID = 272;
            // 
            // textWorkingDateStart
            // 
            this.textWorkingDateStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textWorkingDateStart.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textWorkingDateStart.Location = new System.Drawing.Point(123, 10);
            this.textWorkingDateStart.Mask = "00/00/0000";
            this.textWorkingDateStart.Name = "textWorkingDateStart";
            this.textWorkingDateStart.OldValue = null;
            this.textWorkingDateStart.Size = new System.Drawing.Size(100, 20);
            this.textWorkingDateStart.TabIndex = 1;
            this.textWorkingDateStart.Value = resources.GetObject("textWorkingDateStart.Value");
            // 
            // labelWorkingDateStart
            // 
            this.labelWorkingDateStart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelWorkingDateStart.Location = new System.Drawing.Point(12, 6);
            this.labelWorkingDateStart.Name = "labelWorkingDateStart";
            this.labelWorkingDateStart.Size = new System.Drawing.Size(100, 28);
            this.labelWorkingDateStart.TabIndex = 0;
            this.labelWorkingDateStart.Text = "RV_LOW_VALUE";
            this.labelWorkingDateStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelWorkingDateStart.TextStringID = 273;
            // 
            // FormKNS02Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKNS02Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
