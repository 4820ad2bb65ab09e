/*
 * Builds a month-based report with one column per day, filtered by an optional range of item
 * codes. The user enters a month and a year. OnMakeReport turns them into the first and last day
 * of that month, writes both into the shared EZInstance working dates, loads the table through
 * ReportDataAccess.KNS18_Get, and then hides the day columns that the month lacks.
 * OnGenerateColumns defines the column layout that OnViewGrid later reaches by position.
 * OnSendParameters passes the date caption and the item filters to StimulReport.
 */
using System;
using System.Windows.Forms;

namespace RALNOBEX.ReportForms
{
    public class FormKNS18Viewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disabled, borderless display that txtFromItemCode fills through its TextDisplay link; it
        /// is never typed into directly.
        /// </summary>
        private RALNOBEX.Controls.TextControl lblFromItemNameDisplay;
        private RALNOBEX.Controls.TextSearch txtFromItemCode;
        private RALNOBEX.Controls.LabelControl lblFromItemCode;
        private RALNOBEX.Controls.TextControl lblToItemNameDisplay;
        private RALNOBEX.Controls.TextSearch txtToItemCode;
        private RALNOBEX.Controls.LabelControl lblToItemCode;
        private RALNOBEX.Controls.LabelControl label1;
        /// <summary>
        /// Year box: up to four digits, no negatives, no decimals.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txtNum2;
        /// <summary>
        /// Month box: up to two digits, no negatives, no decimals; it sits left of the year box.
        /// </summary>
        private RALNOBEX.Controls.TextNumeric txtNum1;
        public FormKNS18Viewer()
        {
            InitializeComponent();
            // The boxes start on the month of EZInstance.EndWorkingDate. OnMakeReport overwrites
            // that shared value, so the next instance of this form opens on the month last
            // reported.
            txtNum1.Value = EZInstance.EndWorkingDate.Month;
            txtNum2.Value = EZInstance.EndWorkingDate.Year;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS18Viewer));
            this.lblFromItemNameDisplay = new RALNOBEX.Controls.TextControl();
            this.txtFromItemCode = new RALNOBEX.Controls.TextSearch();
            this.lblFromItemCode = new RALNOBEX.Controls.LabelControl();
            this.lblToItemNameDisplay = new RALNOBEX.Controls.TextControl();
            this.txtToItemCode = new RALNOBEX.Controls.TextSearch();
            this.lblToItemCode = new RALNOBEX.Controls.LabelControl();
            this.label1 = new RALNOBEX.Controls.LabelControl();
            this.txtNum2 = new RALNOBEX.Controls.TextNumeric();
            this.txtNum1 = new RALNOBEX.Controls.TextNumeric();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.label1);
            this.ReportContainer.Panel1.Controls.Add(this.txtNum2);
            this.ReportContainer.Panel1.Controls.Add(this.txtNum1);
            this.ReportContainer.Panel1.Controls.Add(this.lblToItemNameDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.txtToItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblToItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromItemNameDisplay);
            this.ReportContainer.Panel1.Controls.Add(this.txtFromItemCode);
            this.ReportContainer.Panel1.Controls.Add(this.lblFromItemCode);
            // 
            // lblFromItemNameDisplay
            // 
            this.lblFromItemNameDisplay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblFromItemNameDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.lblFromItemNameDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblFromItemNameDisplay.CheckTextSearched = false;
            this.lblFromItemNameDisplay.Enabled = false;
            this.lblFromItemNameDisplay.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblFromItemNameDisplay.ForeColor = System.Drawing.Color.Blue;
            this.lblFromItemNameDisplay.Location = new System.Drawing.Point(229, 45);
            this.lblFromItemNameDisplay.Name = StringDecryptor.Get(-1796327781);
            this.lblFromItemNameDisplay.OldValue = null;
            this.lblFromItemNameDisplay.Size = new System.Drawing.Size(458, 13);
            this.lblFromItemNameDisplay.TabIndex = 6;
            this.lblFromItemNameDisplay.Value = resources.GetObject(StringDecryptor.Get(-1796327797));
            // 
            // txtFromItemCode
            // 
            this.txtFromItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromItemCode.CheckTextSearched = false;
            this.txtFromItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtFromItemCode.EmptyIsValid = true;
            this.txtFromItemCode.FieldDisplay = "FinanceCode";
            this.txtFromItemCode.FieldName = string.Empty;
            this.txtFromItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtFromItemCode.FoundIsValid = true;
            this.txtFromItemCode.Location = new System.Drawing.Point(123, 42);
            this.txtFromItemCode.MaxLength = 32;
            this.txtFromItemCode.Name = StringDecryptor.Get(-1796327673);
            this.txtFromItemCode.OldValue = null;
            this.txtFromItemCode.Size = new System.Drawing.Size(100, 20);
            this.txtFromItemCode.TabIndex = 4;
            this.txtFromItemCode.TableName = StringDecryptor.Get(-1796298380);
            this.txtFromItemCode.TextDisplay = this.lblFromItemNameDisplay;
            this.txtFromItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtFromItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtFromItemCode.Value = resources.GetObject(StringDecryptor.Get(-1796327626));
            // 
            // lblFromItemCode
            // 
            this.lblFromItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblFromItemCode.Location = new System.Drawing.Point(12, 38);
            this.lblFromItemCode.Name = StringDecryptor.Get(-1796327645);
            this.lblFromItemCode.Size = new System.Drawing.Size(100, 28);
            this.lblFromItemCode.TabIndex = 3;
            this.lblFromItemCode.Text = StringDecryptor.Get(-1796327470);
            this.lblFromItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromItemCode.TextStringID = 323;
            // 
            // lblToItemNameDisplay
            // 
            this.lblToItemNameDisplay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblToItemNameDisplay.BackColor = System.Drawing.SystemColors.Control;
            this.lblToItemNameDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblToItemNameDisplay.CheckTextSearched = false;
            this.lblToItemNameDisplay.Enabled = false;
            this.lblToItemNameDisplay.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblToItemNameDisplay.ForeColor = System.Drawing.Color.Blue;
            this.lblToItemNameDisplay.Location = new System.Drawing.Point(229, 77);
            this.lblToItemNameDisplay.Name = StringDecryptor.Get(-1796327494);
            this.lblToItemNameDisplay.OldValue = null;
            this.lblToItemNameDisplay.Size = new System.Drawing.Size(458, 13);
            this.lblToItemNameDisplay.TabIndex = 10;
            this.lblToItemNameDisplay.Value = resources.GetObject(StringDecryptor.Get(-1796327510));
            // 
            // txtToItemCode
            // 
            this.txtToItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToItemCode.CheckTextSearched = false;
            this.txtToItemCode.DisabledForeColor = System.Drawing.Color.Empty;
            this.txtToItemCode.EmptyIsValid = true;
            this.txtToItemCode.FieldDisplay = "ItemName";
            this.txtToItemCode.FieldName = string.Empty;
            this.txtToItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtToItemCode.FoundIsValid = true;
            this.txtToItemCode.Location = new System.Drawing.Point(123, 74);
            this.txtToItemCode.MaxLength = 32;
            this.txtToItemCode.Name = StringDecryptor.Get(-1796327522);
            this.txtToItemCode.OldValue = null;
            this.txtToItemCode.Size = new System.Drawing.Size(100, 20);
            this.txtToItemCode.TabIndex = 9;
            this.txtToItemCode.TableName = StringDecryptor.Get(-1796298298);
            this.txtToItemCode.TextDisplay = this.lblToItemNameDisplay;
            this.txtToItemCode.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.txtToItemCode.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.txtToItemCode.Value = resources.GetObject(StringDecryptor.Get(-1796327535));
            // 
            // lblToItemCode
            // 
            this.lblToItemCode.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.lblToItemCode.Location = new System.Drawing.Point(12, 70);
            this.lblToItemCode.Name = StringDecryptor.Get(-1796327425);
            this.lblToItemCode.Size = new System.Drawing.Size(100, 28);
            this.lblToItemCode.TabIndex = 8;
            this.lblToItemCode.Text = StringDecryptor.Get(-1796327442);
            this.lblToItemCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblToItemCode.TextStringID = 322;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = StringDecryptor.Get(-1796236502);
            this.label1.Size = new System.Drawing.Size(100, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = StringDecryptor.Get(-1796233190);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 1362;
            // 
            // txtNum2
            // 
            this.txtNum2.AllowNegative = false;
            this.txtNum2.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtNum2.Location = new System.Drawing.Point(158, 10);
            this.txtNum2.Name = StringDecryptor.Get(-1796236292);
            this.txtNum2.NumericPrecision = 4;
            this.txtNum2.NumericScaleOnFocus = 0;
            this.txtNum2.NumericScaleOnLostFocus = 0;
            this.txtNum2.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNum2.OldValue = null;
            this.txtNum2.Size = new System.Drawing.Size(65, 20);
            this.txtNum2.TabIndex = 2;
            this.txtNum2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNum2.Value = resources.GetObject(StringDecryptor.Get(-1796236306));
            this.txtNum2.ZeroIsValid = false;
            // 
            // txtNum1
            // 
            this.txtNum1.AllowNegative = false;
            this.txtNum1.Font = new System.Drawing.Font(StringDecryptor.Get(-1796285428), 8.25f);
            this.txtNum1.Location = new System.Drawing.Point(123, 10);
            this.txtNum1.Name = StringDecryptor.Get(-1796234045);
            this.txtNum1.NumericPrecision = 2;
            this.txtNum1.NumericScaleOnFocus = 0;
            this.txtNum1.NumericScaleOnLostFocus = 0;
            this.txtNum1.NumericValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNum1.OldValue = null;
            this.txtNum1.Size = new System.Drawing.Size(29, 20);
            this.txtNum1.TabIndex = 1;
            this.txtNum1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNum1.Value = resources.GetObject(StringDecryptor.Get(-1796233998));
            this.txtNum1.ZeroIsValid = false;
            // 
            // FormKNS18Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = StringDecryptor.Get(-1796454010);
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each row gives a field name, a header caption, a type name and a numeric format (null
        /// for text). Positions 0–3 hold item fields and positions 4–34 hold 31 text columns, one
        /// per day of the month. OnViewGrid addresses those positions by number, so adding or
        /// reordering rows before position 35 breaks it.
        /// </summary>
        protected override void OnGenerateColumns()
        {
            LocalColNames = new object[][]
            {
                new object[] { "ItemCode",      EZInstance.GetTextString(322, false) + "/" + EZInstance.GetTextString(644, true), "system.string", null },
                new object[] { "ItemName",      EZInstance.GetTextString(322, false) + "/" + EZInstance.GetTextString(1184, true), "system.string", null },
                new object[] { "FinanceCode",   EZInstance.GetTextString(322, false) + "/" + EZInstance.GetTextString(323, true), "system.string", null },
                new object[] { "databaseCode",  EZInstance.GetTextString(322, false) + "/" + EZInstance.GetTextString(2090, true), "system.string", null },
                new object[] { StringDecryptor.Get(-1796454074), StringDecryptor.Get(-1796291065), "system.string", null },
                new object[] { StringDecryptor.Get(-1796454020), StringDecryptor.Get(-1796289148), "system.string", null },
                new object[] { StringDecryptor.Get(-1796454030), StringDecryptor.Get(-1796291009), "system.string", null },
                new object[] { StringDecryptor.Get(-1796454040), StringDecryptor.Get(-1796290518), "system.string", null },
                new object[] { StringDecryptor.Get(-1796454114), StringDecryptor.Get(-1796219288), "system.string", null },
                new object[] { StringDecryptor.Get(-1796454124), StringDecryptor.Get(-1796232514), "system.string", null },
                new object[] { StringDecryptor.Get(-1796454134), StringDecryptor.Get(-1796219280), "system.string", null },
                new object[] { StringDecryptor.Get(-1796454144), StringDecryptor.Get(-1796232542), "system.string", null },
                new object[] { StringDecryptor.Get(-1796453968), StringDecryptor.Get(-1796315388), "system.string", null },
                new object[] { StringDecryptor.Get(-1796453978), StringDecryptor.Get(-1796323660), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450724), StringDecryptor.Get(-1796323667), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450734), StringDecryptor.Get(-1796232334), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450744), StringDecryptor.Get(-1796232351), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450690), StringDecryptor.Get(-1796232436), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450700), StringDecryptor.Get(-1796232389), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450710), StringDecryptor.Get(-1796232410), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450720), StringDecryptor.Get(-1796232235), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450794), StringDecryptor.Get(-1796232256), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450804), StringDecryptor.Get(-1796232209), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450814), StringDecryptor.Get(-1796323678), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450760), StringDecryptor.Get(-1796323493), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450770), StringDecryptor.Get(-1796323504), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450780), StringDecryptor.Get(-1796323511), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450598), StringDecryptor.Get(-1796323414), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450608), StringDecryptor.Get(-1796323458), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450618), StringDecryptor.Get(-1796323465), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450564), StringDecryptor.Get(-1796323421), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450574), StringDecryptor.Get(-1796233142), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450584), StringDecryptor.Get(-1796233095), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450658), StringDecryptor.Get(-1796323476), "system.string", null },
                new object[] { StringDecryptor.Get(-1796450668), StringDecryptor.Get(-1796323483), "system.string", null },
                new object[] { "Col_01",        EZInstance.GetTextString(2156, false) + "/" + EZInstance.GetTextString(2157, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity },
                new object[] { "Col_02",        EZInstance.GetTextString(2156, false) + "/" + EZInstance.GetTextString(2144, true), StringDecryptor.Get(-1796284839), EZInstance.TextNumericFormat.Quantity }
            };

            // LocalColNames is assigned before the base call, so the base runs with this layout
            // already in place.
            base.OnGenerateColumns();
        }


        protected override void OnMakeReport()
        {
            // A month outside 1–12 or a year outside 1–9999 makes the DateTime constructor throw
            // before any data is fetched.
            DateTime fromDate = new DateTime(Convert.ToInt32(txtNum2.NumericValue), Convert.ToInt32(txtNum1.NumericValue), 1);
            // Taking one month forward and one day back gives the last day of the chosen month.
            // For month 4 the first day of month 5 minus one day is the 30th. For month 2 the
            // result is the 28th or 29th, depending on the year.
            DateTime toDate = fromDate.AddMonths(1).AddDays(-1);
            EZInstance.StartWorkingDate = fromDate;
            EZInstance.EndWorkingDate = toDate;

            // The caption joins report string 1362, the month number, report string 1363 and the
            // year, with the same separator between each part. The numbers are the raw decimal
            // values from the boxes.
            DateTimeString = EZInstance.GetReportString(1362) + StringDecryptor.Get(-1796285374) + txtNum1.NumericValue + StringDecryptor.Get(-1796285374) + EZInstance.GetReportString(1363) + StringDecryptor.Get(-1796285374) + txtNum2.NumericValue;

            var DataAccess = new NorvaVel.ReportDataAccess();
            // The raw Value objects of both code boxes are passed on. Both boxes accept empty
            // input, so either end of the item range can be left open.
            LocalTable = DataAccess.KNS18_Get(EZInstance.Subsidiaries, fromDate, toDate, txtFromItemCode.Value, txtToItemCode.Value, CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);

            base.OnMakeReport();
            // OnViewGrid indexes grid columns up to 34, so it runs after the base call. It needs
            // the day count of the month just built.
            OnViewGrid(fromDate, toDate.Day);
        }
        protected override void OnSendParameters()
        {
            StimulReport["EZString_Date"] = DateTimeString;
            // Each item filter line is added only when its code box is non-empty. The date caption
            // is the one last built by OnMakeReport.
            if (!string.IsNullOrEmpty(txtFromItemCode.Value.ToString()))
                StimulReport["COST_String"] = EZInstance.GetReportString(323) + ": " + txtFromItemCode.Text + " " + lblFromItemNameDisplay.Text;
            if (!string.IsNullOrEmpty(txtToItemCode.Value.ToString()))
                StimulReport["COST2_String"] = EZInstance.GetReportString(322) + ": " + txtToItemCode.Text + " " + lblToItemNameDisplay.Text;
        }

        /// <summary>
        /// Shows or hides day columns and centres them. Day d sits at grid column d + 3, because
        /// columns 0–3 hold the item fields.
        /// </summary>
        private void OnViewGrid(DateTime StartingDate, int DayCount)
        {
            // Columns 32, 33 and 34 hold days 29, 30 and 31. With DayCount 30, columns 32 and 33
            // show and column 34 is hidden.
            DataGridBrowser.Columns[32].Visible = DayCount > 28;
            DataGridBrowser.Columns[33].Visible = DayCount > 29;
            DataGridBrowser.Columns[34].Visible = DayCount > 30;
            // Only the visible day columns get centred. For DayCount 30 that is columns 4 through
            // 33.
            for (int i = 0; i < DayCount; i++)
            {
                DataGridBrowser.Columns[i + 4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

        }
    }
}
