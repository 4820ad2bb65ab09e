/*
 * Builds a report from one working date and an optional search code, then hands the resulting
 * table to the base viewer. The constructor seeds the date from the shared
 * EZInstance.EndWorkingDate. OnMakeReport writes the date back before querying, so the last date
 * used carries over to later forms. OnGenerateColumns defines the grid columns, OnMakeReport fills
 * LocalTable and DateTimeString, and OnSendParameters copies that string and the code filter into
 * the report.
 */
namespace RALNOBEX.ReportForms
{
    using RALNOBEX.Controls;
    using NorvaVel;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;


    public class FormKNS01Viewer : FormReportViewer
    {
        private IContainer components = null;
        private TextControl textWHSName;
        private TextSearch textWHSID;
        private LabelControl labelWHSID;
        private TextDate textWorkingDate;
        private LabelControl labelWorkingDate;

        public FormKNS01Viewer()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, which loads a value from resources; in the reverse
            // order that resource value would replace the shared date.
            this.textWorkingDate.Value = EZInstance.EndWorkingDate;
        }

        #region Instance Event Members

        protected override void OnGenerateColumns()
        {
            // Each row gives the data column name, a caption made from two localized strings as
            // group:label, the .NET type name, and a numeric format for the decimal columns or
            // null for text.
            LocalColNames = new object[][] {
         new object[] { "RV_LOW_VALUE",   EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(644, true),   "System.String", null },
         new object[] { "RV_DOMAIN",      EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(1184, true),  "System.String", null },
         new object[] { "RV_MEANING",     EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(323, true),   "System.String", null },
         new object[] { "COMPLEX_NAME",   EZInstance.GetTextString(322, false) + ":" + EZInstance.GetTextString(2090, true),   "System.String", null },
         new object[] { "ITEMS",          EZInstance.GetTextString(2089, false) + ":" + EZInstance.GetTextString(1025, true),  "System.Decimal", EZInstance.TextNumericFormat.Quantity },
         new object[] { "CAPITAL",        EZInstance.GetTextString(2089, false) + ":" + EZInstance.GetTextString(1362, true),  "System.Decimal", EZInstance.TextNumericFormat.Quantity },
      };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Ambil data
            EZInstance.EndWorkingDate = (DateTime)this.textWorkingDate.Value;
            // The cast above requires the date box to hold a DateTime. DateTimeString is kept for
            // OnSendParameters, formatted as two-digit day, abbreviated month name and four-digit
            // year.
            DateTimeString = EZInstance.GetReportString(272) + ", " + string.Format("{0:dd-MMM-yyyy}", this.textWorkingDate.Value);
            // The search code goes to the query as entered, and it may be empty because the box
            // treats empty as valid.
            var table = new ReportDataAccess().KNS01_Get(
               EZInstance.Subsidiaries, this.textWorkingDate.Value, this.textWHSID.Value, this.CurrencyIndex,
               EZInstance.DefLanguage, EZInstance.UserName);

            // Simpan di objek
            LocalTable = table;
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            StimulReport["ReportDTM"] = DateTimeString;
            // ParamW2 is set only when a code was entered, and then reads label, code and the
            // looked-up name.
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS01Viewer));
            this.textWHSName = new RALNOBEX.Controls.TextControl();
            this.textWHSID = new RALNOBEX.Controls.TextSearch();
            this.labelWHSID = new RALNOBEX.Controls.LabelControl();
            this.textWorkingDate = new RALNOBEX.Controls.TextDate();
            this.labelWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textWHSName);
            this.ReportContainer.Panel1.Controls.Add(this.textWHSID);
            this.ReportContainer.Panel1.Controls.Add(this.labelWHSID);
            this.ReportContainer.Panel1.Controls.Add(this.textWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelWorkingDate);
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
            // textWorkingDate
            // 
            this.textWorkingDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.textWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textWorkingDate.Location = new System.Drawing.Point(123, 10);
            this.textWorkingDate.Mask = "00/00/0000";
            this.textWorkingDate.Name = "textWorkingDate";
            this.textWorkingDate.OldValue = null;
            this.textWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.textWorkingDate.TabIndex = 1;
            this.textWorkingDate.Value = resources.GetObject("textWorkingDate.Value");
            // 
            // labelWorkingDate
            // 
            this.labelWorkingDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelWorkingDate.Location = new System.Drawing.Point(12, 6);
            this.labelWorkingDate.Name = "labelWorkingDate";
            this.labelWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.labelWorkingDate.TabIndex = 0;
            this.labelWorkingDate.Text = "Date";
            this.labelWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelWorkingDate.TextStringID = 272;
            // 
            // FormKNS01Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKNS01Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
