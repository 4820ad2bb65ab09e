/*
 * Builds the KNS05 report for a single date, optionally narrowed to one code from the PLUSKUType
 * table. The constructor seeds the date box from the shared EZInstance.EndWorkingDate.
 * OnGenerateColumns sets the column layout. OnMakeReport stores the date back, builds the heading
 * text and loads LocalTable through ReportDataAccess.KNS05_Get. OnSendParameters then passes that
 * heading, plus a code line when a code is chosen, to StimulReport.
 */
using System;
using System.ComponentModel;

namespace RALNOBEX.ReportForms
{
    public class FormKNS05Viewer : Controls.FormReportViewer
    {
        private IContainer components = null;
        /// <summary>
        /// Read-only box that InitializeComponent sets as the code box's TextDisplay;
        /// OnSendParameters reads its Text for the code line.
        /// </summary>
        private Controls.TextControl txtSearchAccName;
        private Controls.TextSearch txtSearchAccCode;
        private Controls.LabelControl lblSearchAccCode;
        private Controls.TextDate txtWorkingDate;
        private Controls.LabelControl lblWorkingDate;

        public FormKNS05Viewer()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the shared date replaces the value loaded from
            // the form's resources.
            txtWorkingDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Each row is a field name, a caption, a "K" or "V" marker and an empty fourth slot;
            // captions join two text strings with "---", and several rows reuse the field name
            // KNS05.
            LocalColNames = new object[][]
            {
                new object[] { "KNS05", EZInstance.GetTextString(322, false) + "---" + EZInstance.GetTextString(644, true)   , "K", null },
                new object[] { "CustomerName", EZInstance.GetTextString(322, false) + "---" + EZInstance.GetTextString(1184, true)  , "K", null },
                new object[] { "PLUSKUTypeDescr", EZInstance.GetTextString(322, false) + "---" + EZInstance.GetTextString(323, true)   , "K", null },
                new object[] { "KNS05", EZInstance.GetTextString(322, false) + "---" + EZInstance.GetTextString(2090, true)  , "K", null },
                new object[] { "KNS05", EZInstance.GetTextString(1054, true)  , "V", null },
                new object[] { "Column0", EZInstance.GetTextString(1944, true)  , "K", null },
                new object[] { "KNS05", EZInstance.GetTextString(2101, false) + "ก่อนจำหน่ายราคา" , "V", null },
                new object[] { "KNS05", EZInstance.GetTextString(2101, false) + "รวมเป็นราคาต้นทุน"   , "V", null },
                new object[] { "KNS05", EZInstance.GetTextString(2101, false) + "จำนวน"   , "V", null },
                new object[] { "KNS05", EZInstance.GetTextString(2101, false) + "ราคาต้นทุน" , "V", null },
                new object[] { "KNS05", EZInstance.GetTextString(2101, false) + "อย."     , "V", null },
                new object[] { "KNS05", EZInstance.GetTextString(2102, true)  , "K", null }
            };
            // Called last so the base step sees the LocalColNames just assigned.
            base.OnGenerateColumns();

        }

        protected override void OnMakeReport()
        {
            // Writes the chosen date back to the shared end working date, so the next report
            // screen opens on it. Nothing is written back if the date box has no DateTime value.
            if (txtWorkingDate.Value is DateTime)
                EZInstance.EndWorkingDate = (DateTime)txtWorkingDate.Value;
            // The date prints as dd/MM/yyyy after report string 272, and DateTimeString is kept
            // for OnSendParameters to read.
            DateTimeString = EZInstance.GetReportString(272) + @"  -  " + string.Format(@"{0:dd/MM/yyyy}", txtWorkingDate.Value);

            NorvaVel.ReportDataAccess UpdateDataAccess = new NorvaVel.ReportDataAccess();
            // The code box value is passed as it stands, so a blank code also reaches KNS05_Get.
            LocalTable = UpdateDataAccess.KNS05_Get(EZInstance.Subsidiaries, txtWorkingDate.Value, txtSearchAccCode.Value, CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);

            // Comes after LocalTable is assigned, so the base step sees this run's data.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // PrmLabel takes the heading built in OnMakeReport; Parameter1 is set only when the
            // code box holds a non-empty value, and then reads as the code, a dash and the name
            // box text.
            StimulReport["PrmLabel"] = DateTimeString;
            if (!string.IsNullOrEmpty(txtSearchAccCode.Value.ToString()))
                StimulReport["Parameter1"] = EZInstance.GetReportString(323)
                    + @"  : " + txtSearchAccCode.Text + @" - " + txtSearchAccName.Text;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the date box and the code search box, and ties the code box to the PLUSKUType
        /// table with its description shown in txtSearchAccName. It also adds one display rule that
        /// paints rows red on white where Column0 = 1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS05Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtSearchAccName = new RALNOBEX.Controls.TextControl();
            this.txtSearchAccCode = new RALNOBEX.Controls.TextSearch();
            this.lblSearchAccCode = new RALNOBEX.Controls.LabelControl();
            this.txtWorkingDate = new RALNOBEX.Controls.TextDate();
            this.lblWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtSearchAccName);
            this.ReportContainer.Panel1.Controls.Add(this.txtSearchAccCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblSearchAccCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblWorkingDate);
            // 
            // ReportContainer
            // 
            this.ReportContainer.SplitterDistance = 72;
            // 
            // txtSearchAccName
            // 
            this.txtSearchAccName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchAccName.BackColor = System.Drawing.SystemColors.Control;
            this.txtSearchAccName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearchAccName.CheckTextSearched = false;
            this.txtSearchAccName.Enabled = false;
            this.txtSearchAccName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSearchAccName.ForeColor = System.Drawing.Color.Blue;
            this.txtSearchAccName.Location = new System.Drawing.Point(229, 46);
            this.txtSearchAccName.Name = "txtSearchAccName";
            this.txtSearchAccName.OldValue = null;
            this.txtSearchAccName.Size = new System.Drawing.Size(458, 13);
            this.txtSearchAccName.TabIndex = 6;
            this.txtSearchAccName.Value = ((object)(resources.GetObject("txtSearchAccName.Value")));
            // 
            // txtSearchAccCode
            // 
            this.txtSearchAccCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearchAccCode.CheckTextSearched = false;
            this.txtSearchAccCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSearchAccCode.EmptyIsValid = true;
            this.txtSearchAccCode.FieldDisplay = "PLUSKUTypeDescr";
            this.txtSearchAccCode.FieldName = "";
            this.txtSearchAccCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSearchAccCode.FoundIsValid = true;
            this.txtSearchAccCode.Location = new System.Drawing.Point(123, 42);
            this.txtSearchAccCode.MaxLength = 32;
            this.txtSearchAccCode.Name = "txtSearchAccCode";
            this.txtSearchAccCode.OldValue = null;
            this.txtSearchAccCode.Size = new System.Drawing.Size(100, 20);
            this.txtSearchAccCode.TabIndex = 5;
            this.txtSearchAccCode.TableName = "PLUSKUType";
            this.txtSearchAccCode.TextDisplay = this.txtSearchAccName;
            this.txtSearchAccCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSearchAccCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSearchAccCode.Value = ((object)(resources.GetObject("txtSearchAccCode.Value")));
            // 
            // lblSearchAccCode
            // 
            this.lblSearchAccCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSearchAccCode.Location = new System.Drawing.Point(12, 38);
            this.lblSearchAccCode.Name = "lblSearchAccCode";
            this.lblSearchAccCode.Size = new System.Drawing.Size(100, 28);
            this.lblSearchAccCode.TabIndex = 4;
            this.lblSearchAccCode.Text = "PLU/SKU";
            this.lblSearchAccCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSearchAccCode.TextStringID = 323;
            // 
            // txtWorkingDate
            // 
            this.txtWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtWorkingDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtWorkingDate.Location = new System.Drawing.Point(123, 10);
            this.txtWorkingDate.Mask = "00/00/0000";
            this.txtWorkingDate.Name = "txtWorkingDate";
            this.txtWorkingDate.OldValue = null;
            this.txtWorkingDate.Size = new System.Drawing.Size(100, 20);
            this.txtWorkingDate.TabIndex = 1;
            this.txtWorkingDate.Value = ((object)(resources.GetObject("txtWorkingDate.Value")));
            // 
            // lblWorkingDate
            // 
            this.lblWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblWorkingDate.Location = new System.Drawing.Point(12, 6);
            this.lblWorkingDate.Name = "lblWorkingDate";
            this.lblWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.lblWorkingDate.TabIndex = 0;
            this.lblWorkingDate.Text = "ยอดคงเหลือ ณ วันที่ ";
            this.lblWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWorkingDate.TextStringID = 272;
            // 
            // FormKNS05Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Red;
            dynamicFontColorClass1.DynamicFontColorCondition = "Column0 = 1";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKNS05Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
