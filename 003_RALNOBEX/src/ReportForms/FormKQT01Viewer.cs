/*
 * Shows the KQT01 report for a date range entered in two TextDate boxes. The constructor presets
 * the range from the global working dates. OnMakeReport checks both dates, writes them back to
 * EZInstance, builds the range caption and loads the report table from ReportDataAccess before
 * calling the base. OnSendParameters then passes that caption and the default currency into the
 * Stimulsoft report, and OnDeclare opens the declaration list, FormKQT01Lister.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using RALNOBEX.Controls;

namespace RALNOBEX.ReportForms
{
    public class FormKQT01Viewer : FormReportViewer
    {
        private IContainer components;
        private TextDate StartDate;
        private LabelControl StartDateLabel;
        private TextDate EndDate;
        private LabelControl EndDateLabel;

        public FormKQT01Viewer()
        {
            this.InitializeComponent();
            // Here the box named StartDate holds the end of the range and EndDate its start.
            // StartDate takes EZInstance.EndWorkingDate and EndDate takes 1 January of that year,
            // so an end date in June gives a range from the year's first day to that June day.
            // Both overwrite the resource values loaded in InitializeComponent.
            this.StartDate.Value = EZInstance.EndWorkingDate;
            this.EndDate.Value = (object) new DateTime(((DateTime) this.StartDate.Value).Year, 1, 1);
        }

        protected override void OnGenerateColumns()
        {
            // Cleared before adding, so regenerating columns leaves just these two language
            // pairings.
            this.DynamicLanguageColumns.Clear();
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "TENBAOCAO"));
            this.DynamicLanguageColumns.Add(new PublicClass.InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "TENBAOCAO2"));
            // Six columns, each given as field name, caption, data type and numeric format; the
            // two Float amount columns use LocalAmount formatting.
            this.LocalColNames = new object[6][]
            {
                new object[4]{ (object) "TENBAOCAO", (object) (EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1387, false) + "." + EZInstance.GetTextString(622, true)), (object) "NVarChar", null},
                new object[4]{ (object) "TENBAOCAO2", (object) (EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(1387, false) + "." + EZInstance.GetTextString(623, true)), (object) "NVarChar", null},
                new object[4]{ (object) "TAIKHOAN", (object) (EZInstance.GetTextString(1350, false) + "." + EZInstance.GetTextString(559, true)), (object) "Int", null},
                new object[4]{ (object) "IA02_N", (object) (EZInstance.GetTextString(1351, true)), (object) "Int", null},
                new object[4]{ (object) "IA40_N", (object) (EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(1968, true)), (object) "Float", (object) EZInstance.TextNumericFormat.LocalAmount},
                new object[4]{ (object) "IA20_N", (object) (EZInstance.GetTextString(1415, false) + "." + EZInstance.GetTextString(1969, true)), (object) "Float", (object) EZInstance.TextNumericFormat.LocalAmount}
            };
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // If either box does not hold a DateTime, the method returns without building the
            // report or touching the global dates.
            if (!(EndDate.Value is DateTime) || !(StartDate.Value is DateTime))
                return;
            // The range is written back to the shared EZInstance dates, so any FormKQT01Viewer
            // built later starts from this end date.
            EZInstance.StartWorkingDate = (DateTime)this.EndDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.StartDate.Value;
            // The caption reads report string 273, the EndDate value, report string 1322 and the
            // StartDate value, with both dates as dd/MM/yyyy. OnSendParameters uses it later.
            this.DateTimeString = EZInstance.GetReportString(273) + ": " + (object) string.Format("{0:dd/MM/yyyy}", (object) this.EndDate.Value) + ": " + (object) EZInstance.GetReportString(1322) + ": " + (object) string.Format("{0:dd/MM/yyyy}", (object) this.StartDate.Value);
            NorvaVel.ReportDataAccess reportDataAccess = new NorvaVel.ReportDataAccess();
            // EndDate.Value goes in as the range start and StartDate.Value as the end, in the same
            // order written to EZInstance above. The table must be set before base.OnMakeReport.
            this.LocalTable = reportDataAccess.KQT01_Get(EZInstance.Subsidiaries, this.EndDate.Value, this.StartDate.Value, EZInstance.OpeningDateOfEnterprise, EZInstance.DefLanguage);
            base.OnMakeReport();
        }

        protected override void OnDeclare()
        {
            base.OnDeclare();
            // Opens a new non-modal list form on each call, after the base handling.
            new FormKQT01Lister().Show();
        }

        protected override void OnSendParameters()
        {
            // DateTimeString is the caption OnMakeReport last built, so this parameter shows that
            // run's range.
            this.StimulReport["FromDate"] = this.DateTimeString;
            this.StimulReport["LocalCurrency"] = EZInstance.DefaultCurrency;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// EndDate sits on top with tab index 0 beside StartDateLabel, and StartDate sits below
        /// with tab index 1 beside EndDateLabel. The font rules are the same as the lister's: bold
        /// when CHOPHEPNHOM is 1, italic when it is 0 or null.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (FormKQT01Viewer));
            PublicClass.DynamicFontColorClass fontColorClass1 = new PublicClass.DynamicFontColorClass();
            PublicClass.DynamicFontColorClass fontColorClass2 = new PublicClass.DynamicFontColorClass();
            this.StartDate = new TextDate();
            this.StartDateLabel = new LabelControl();
            this.EndDate = new TextDate();
            this.EndDateLabel = new LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            this.ReportContainer.Panel1.Controls.Add((Control) this.StartDate);
            this.ReportContainer.Panel1.Controls.Add((Control) this.StartDateLabel);
            this.ReportContainer.Panel1.Controls.Add((Control) this.EndDate);
            this.ReportContainer.Panel1.Controls.Add((Control) this.EndDateLabel);
            this.ReportContainer.SplitterDistance = 72;
            this.StartDate.Font = new Font("Verdana", 8.25f);
            this.StartDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.StartDate.Location = new Point(123, 42);
            this.StartDate.Mask = "dd/MM/yyyy";
            this.StartDate.Name = "StartDate";
            this.StartDate.OldValue = null;
            this.StartDate.Size = new Size(100, 20);
            this.StartDate.TabIndex = 1;
            this.StartDate.Value = componentResourceManager.GetObject("StartDate.Value");
            this.StartDateLabel.Font = new Font("Verdana", 8.25f);
            this.StartDateLabel.Location = new Point(12, 6);
            this.StartDateLabel.Name = "StartDateLabel";
            this.StartDateLabel.Size = new Size(100, 28);
            this.StartDateLabel.TabIndex = 97;
            this.StartDateLabel.Text = "Từ ngày:";
            this.StartDateLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.StartDateLabel.TextStringID = 1451;
            this.EndDate.Font = new Font("Verdana", 8.25f);
            this.EndDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.EndDate.Location = new Point(123, 10);
            this.EndDate.Mask = "dd/MM/yyyy";
            this.EndDate.Name = "EndDate";
            this.EndDate.OldValue = null;
            this.EndDate.Size = new Size(100, 20);
            this.EndDate.TabIndex = 0;
            this.EndDate.Value = componentResourceManager.GetObject("EndDate.Value");
            this.EndDateLabel.Font = new Font("Verdana", 8.25f);
            this.EndDateLabel.Location = new Point(12, 38);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new Size(100, 28);
            this.EndDateLabel.TabIndex = 98;
            this.EndDateLabel.Text = "Đến ngày:";
            this.EndDateLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.EndDateLabel.TextStringID = 1452;
            
            this.ClientSize = new Size(1006, 688);
            fontColorClass1.DynamicBackColor = Color.White;
            fontColorClass1.DynamicFontColor = Color.Black;
            fontColorClass1.DynamicFontColorCondition = "ISNULL([CHOPHEPNHOM],0) = 1";
            fontColorClass1.DynamicFontStyle = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Bold);
            fontColorClass2.DynamicBackColor = Color.White;
            fontColorClass2.DynamicFontColor = Color.Black;
            fontColorClass2.DynamicFontColorCondition = "ISNULL([CHOPHEPNHOM],0) = 0";
            fontColorClass2.DynamicFontStyle = new System.Drawing.Font("Verdana", 8.25f, FontStyle.Italic);
            this.DynamicFontColors.Add(fontColorClass1);
            this.DynamicFontColors.Add(fontColorClass2);
            this.Name = "FormKQT01Viewer";
            this.UserLastKey = Keys.RButton | Keys.ShiftKey | Keys.Alt;
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
