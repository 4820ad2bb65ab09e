/*
 * Builds the KNS06 report over a date range, optionally narrowed to one PLUSKUType code and one
 * Customers code. The constructor seeds the start and end boxes from the shared
 * EZInstance.StartWorkingDate and EndWorkingDate. OnMakeReport stops unless both boxes hold dates.
 * Otherwise it stores both dates back, builds the heading and loads LocalTable through
 * ReportDataAccess.KNS06_Get. OnSendParameters hands the heading and up to two filter lines to
 * StimulReport.
 */
using System;
using System.ComponentModel;

namespace RALNOBEX.ReportForms
{
    public class FormKNS06Viewer : Controls.FormReportViewer
    {
        private IContainer components = null;
        private Controls.TextControl txtSearchAccName;
        private Controls.TextSearch txtSearchAccCode;
        private Controls.LabelControl lblSearchAccCode;
        /// <summary>
        /// End of the range; InitializeComponent gives it the Name and resource key
        /// "txtWorkingDate", so a lookup by that name finds this box.
        /// </summary>
        private Controls.TextDate txtEndDate;
        private Controls.LabelControl lblWorkingDate;
        private Controls.TextDate txtStartDate;
        private Controls.LabelControl lblWorkingDate2;
        /// <summary>
        /// Read-only display box that InitializeComponent sets as the TextDisplay of the Customers
        /// search box txtSearchAccCode2.
        /// </summary>
        private Controls.TextControl txtSearchAccName2;
        private Controls.TextSearch txtSearchAccCode2;
        private Controls.LabelControl lblSearchAccCode2;

        public FormKNS06Viewer()
        {
            InitializeComponent();
            // Both values are set after InitializeComponent, replacing those loaded from
            // resources.
            txtStartDate.Value = EZInstance.StartWorkingDate;
            txtEndDate.Value = EZInstance.EndWorkingDate;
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
        /// Places the start and end date boxes on the top row and the PLUSKUType and Customers
        /// search boxes below, each search box tied to its own name box through TextDisplay. One
        /// display rule shows rows bold black on white where Column16 = 1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS06Viewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtSearchAccName = new RALNOBEX.Controls.TextControl();
            this.txtSearchAccCode = new RALNOBEX.Controls.TextSearch();
            this.lblSearchAccCode = new RALNOBEX.Controls.LabelControl();
            this.txtEndDate = new RALNOBEX.Controls.TextDate();
            this.lblWorkingDate = new RALNOBEX.Controls.LabelControl();
            this.txtStartDate = new RALNOBEX.Controls.TextDate();
            this.lblWorkingDate2 = new RALNOBEX.Controls.LabelControl();
            this.txtSearchAccName2 = new RALNOBEX.Controls.TextControl();
            this.txtSearchAccCode2 = new RALNOBEX.Controls.TextSearch();
            this.lblSearchAccCode2 = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtSearchAccName2);
            this.ReportContainer.Panel1.Controls.Add(this.txtSearchAccCode2);
            this.ReportContainer.Panel1.Controls.Add(this.lblSearchAccCode2);
            this.ReportContainer.Panel1.Controls.Add(this.txtSearchAccName);
            this.ReportContainer.Panel1.Controls.Add(this.txtSearchAccCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblSearchAccCode);
            this.ReportContainer.Panel1.Controls.Add(this.txtEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblWorkingDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblWorkingDate2);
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
            this.txtSearchAccName.Location = new System.Drawing.Point(229, 45);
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
            // txtEndDate
            // 
            this.txtEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtEndDate.Location = new System.Drawing.Point(351, 10);
            this.txtEndDate.Mask = "00/00/0000";
            this.txtEndDate.Name = "txtWorkingDate";
            this.txtEndDate.OldValue = null;
            this.txtEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtEndDate.TabIndex = 3;
            this.txtEndDate.Value = ((object)(resources.GetObject("txtWorkingDate.Value")));
            // 
            // lblWorkingDate
            // 
            this.lblWorkingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblWorkingDate.Location = new System.Drawing.Point(245, 6);
            this.lblWorkingDate.Name = "lblWorkingDate";
            this.lblWorkingDate.Size = new System.Drawing.Size(100, 28);
            this.lblWorkingDate.TabIndex = 2;
            this.lblWorkingDate.Text = "ยอดคงเหลือ ณ วันที่ ";
            this.lblWorkingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWorkingDate.TextStringID = 272;
            // 
            // txtStartDate
            // 
            this.txtStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtStartDate.Location = new System.Drawing.Point(123, 10);
            this.txtStartDate.Mask = "00/00/0000";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.OldValue = null;
            this.txtStartDate.Size = new System.Drawing.Size(100, 20);
            this.txtStartDate.TabIndex = 1;
            this.txtStartDate.Value = ((object)(resources.GetObject("txtStartDate.Value")));
            // 
            // lblWorkingDate2
            // 
            this.lblWorkingDate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblWorkingDate2.Location = new System.Drawing.Point(12, 6);
            this.lblWorkingDate2.Name = "lblWorkingDate2";
            this.lblWorkingDate2.Size = new System.Drawing.Size(100, 28);
            this.lblWorkingDate2.TabIndex = 0;
            this.lblWorkingDate2.Text = "ตั้งแต่วันที่";
            this.lblWorkingDate2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWorkingDate2.TextStringID = 273;
            // 
            // txtSearchAccName2
            // 
            this.txtSearchAccName2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchAccName2.BackColor = System.Drawing.SystemColors.Control;
            this.txtSearchAccName2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearchAccName2.CheckTextSearched = false;
            this.txtSearchAccName2.Enabled = false;
            this.txtSearchAccName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSearchAccName2.ForeColor = System.Drawing.Color.Blue;
            this.txtSearchAccName2.Location = new System.Drawing.Point(229, 77);
            this.txtSearchAccName2.Name = "txtSearchAccName2";
            this.txtSearchAccName2.OldValue = null;
            this.txtSearchAccName2.Size = new System.Drawing.Size(458, 13);
            this.txtSearchAccName2.TabIndex = 10;
            this.txtSearchAccName2.Value = ((object)(resources.GetObject("txtSearchAccName2.Value")));
            // 
            // txtSearchAccCode2
            // 
            this.txtSearchAccCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearchAccCode2.CheckTextSearched = false;
            this.txtSearchAccCode2.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtSearchAccCode2.EmptyIsValid = true;
            this.txtSearchAccCode2.FieldDisplay = "CustomerName";
            this.txtSearchAccCode2.FieldName = "";
            this.txtSearchAccCode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtSearchAccCode2.FoundIsValid = true;
            this.txtSearchAccCode2.Location = new System.Drawing.Point(123, 74);
            this.txtSearchAccCode2.MaxLength = 32;
            this.txtSearchAccCode2.Name = "txtSearchAccCode2";
            this.txtSearchAccCode2.OldValue = null;
            this.txtSearchAccCode2.Size = new System.Drawing.Size(100, 20);
            this.txtSearchAccCode2.TabIndex = 9;
            this.txtSearchAccCode2.TableName = "Customers";
            this.txtSearchAccCode2.TextDisplay = this.txtSearchAccName2;
            this.txtSearchAccCode2.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtSearchAccCode2.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtSearchAccCode2.Value = ((object)(resources.GetObject("txtSearchAccCode2.Value")));
            // 
            // lblSearchAccCode2
            // 
            this.lblSearchAccCode2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSearchAccCode2.Location = new System.Drawing.Point(12, 70);
            this.lblSearchAccCode2.Name = "lblSearchAccCode2";
            this.lblSearchAccCode2.Size = new System.Drawing.Size(100, 28);
            this.lblSearchAccCode2.TabIndex = 8;
            this.lblSearchAccCode2.Text = "บ.จ.ก./สาขา";
            this.lblSearchAccCode2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSearchAccCode2.TextStringID = 322;
            // 
            // FormKNS06Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "Column16 = 1";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKNS06Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected override void OnGenerateColumns()
        {
            // Twenty rows of field name, caption, a "K" or "V" marker and a number format; the
            // five "K" rows leave the format null, and all "V" rows use LocalAmount except one
            // that uses Quantity.
            LocalColNames = new object[][]
             {
                new object[] { "KNS06", EZInstance.GetTextString(322, false) + "---" + EZInstance.GetTextString(644, true)   , "K", null },
                new object[] { "CustomerName", EZInstance.GetTextString(322, false) + "---" + EZInstance.GetTextString(1184, true)  , "K", null },
                new object[] { "PLUSKUTypeDescr", EZInstance.GetTextString(322, false) + "---" + EZInstance.GetTextString(323, true)   , "K", null },
                new object[] { "KNS06", EZInstance.GetTextString(322, false) + "---" + EZInstance.GetTextString(2090, true)  , "K", null },
                new object[] { "KNS06", EZInstance.GetTextString(322, false) + "---" + EZInstance.GetTextString(2103, true)  , "K", null },
                new object[] { "KNS06", EZInstance.GetTextString(2104, true) ,   "V", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "KNS06", EZInstance.GetTextString(2105, false) + "---" + EZInstance.GetTextString(2106, true)    ,   "V", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "KNS06", EZInstance.GetTextString(2105, false) + "---" + EZInstance.GetTextString(2107, true)  ,   "V", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "KNS06", EZInstance.GetTextString(2105, false) + "---" + EZInstance.GetTextString(582, true)    ,    "V", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "KNS06", EZInstance.GetTextString(2105, false) + "---" + EZInstance.GetTextString(424, true)     ,   "V", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "KNS06", EZInstance.GetTextString(21, true)   ,     "V", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "KNS06", EZInstance.GetTextString(2108, true)   , "V", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "KNS06", EZInstance.GetTextString(2109, false) + "---" + EZInstance.GetTextString(2110, true)   ,    "V", EZInstance.TextNumericFormat.Quantity },
                new object[] { "KNS06", EZInstance.GetTextString(2109, false) + "---" + EZInstance.GetTextString(1226, true)    ,   "V", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "KNS06", EZInstance.GetTextString(2111, true)     ,   "V", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "KNS06", EZInstance.GetTextString(2112, true)      ,  "V", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "KNS06", EZInstance.GetTextString(2113, true)   , "V", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "KNS06", EZInstance.GetTextString(2114, true)   , "V", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "KNS06", EZInstance.GetTextString(2115, true)     , "V", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "KNS06", EZInstance.GetTextString(2116, true)     , "V", EZInstance.TextNumericFormat.LocalAmount }
            };

            // Runs after LocalColNames is assigned, so the base step sees the new layout.
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // An empty date box makes no report. Nothing here checks that the start date is on or
            // before the end date.
            if (!(txtStartDate.Value is DateTime) || !(txtEndDate.Value is DateTime))
                return;
            // Both dates are written to the shared values before the query runs, so later report
            // screens open on this range.
            EZInstance.StartWorkingDate = (DateTime)txtStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtEndDate.Value;

            // The heading reads report string 273, the start date, report string 1322 and the end
            // date, joined by "  -  "; with dd/MM/yyyy, the fifth of March prints as 05/03
            // followed by the four-digit year.
            DateTimeString = EZInstance.GetReportString(273) + @"  -  " + string.Format(@"{0:dd/MM/yyyy}", txtStartDate.Value) +
                @"  -  " + EZInstance.GetReportString(1322) + @"  -  " + string.Format(@"{0:dd/MM/yyyy}", txtEndDate.Value);

            NorvaVel.ReportDataAccess UpdateDataAccess = new NorvaVel.ReportDataAccess();
            // Both search values are passed as they stand, so a blank code reaches KNS06_Get as a
            // blank value.
            LocalTable = UpdateDataAccess.KNS06_Get(EZInstance.Subsidiaries, txtStartDate.Value, txtEndDate.Value, txtSearchAccCode.Value,
                txtSearchAccCode2.Value, CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);

            // Comes after LocalTable is assigned, so the base step sees this run's data.
            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            // If OnMakeReport returned early on a missing date, DateTimeString still holds
            // whatever value it had before.
            StimulReport["PrmLabel"] = DateTimeString;
            if (!string.IsNullOrEmpty(txtSearchAccCode.Value.ToString()))
                StimulReport["Parameter1"] = EZInstance.GetReportString(323)
                    + @"  : " + txtSearchAccCode.Text + @" - " + txtSearchAccName.Text;
            // The two filter lines are set independently: with only a Customers code chosen,
            // Parameter2 is filled and Parameter1 is left untouched. Each line reads as the code,
            // a dash and the name from its display box.
            if (!string.IsNullOrEmpty(txtSearchAccCode2.Value.ToString()))
                StimulReport["Parameter2"] = EZInstance.GetReportString(322)
                    + @"  : " + txtSearchAccCode2.Text + @" - " + txtSearchAccName2.Text;
        }

    }
}
