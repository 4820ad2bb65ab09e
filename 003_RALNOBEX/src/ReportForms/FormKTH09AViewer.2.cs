/*
 * Shows a report for a period chosen in two date boxes, which are filled from EZInstance's shared
 * working dates and written back to them. The constructor builds the controls and fills the boxes.
 * OnGenerateColumns describes the grid columns. OnMakeReport stores the chosen dates, builds a
 * header string and fetches the table through ReportDataAccess.KTH09_Get with 0 as its fourth
 * argument. OnSendParameters then hands that header string to the report. Since the dates are
 * written to EZInstance, a run here changes what FormKTH09BViewer's constructor shows next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PublicClass;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKTH09AViewer : Controls.FormReportViewer
    {
        //******************************************************************
        public FormKTH09AViewer()
        {
            // Must run first, because it creates the date boxes that the next two lines write to;
            // those lines replace the values the designer loaded from resources.
            InitializeComponent();
            // The box named txtTargetEndDate holds the period start: it comes first in tab order
            // and is written back to StartWorkingDate in OnMakeReport.
            txtTargetEndDate.Value = EZInstance.StartWorkingDate;
            txtTargetTopDate.Value = EZInstance.EndWorkingDate;
        }
        //******************************************************************
        protected override void OnGenerateColumns()
        {
            // Cleared before adding, so calling this again does not leave repeated entries for the
            // two language columns that also appear in the rows below.
            DynamicLanguageColumns.Clear();
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "ColDynamicLocal"));
            DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "ColDynamicForeign"));
            // Each row holds a column name, a header caption, a style tag, and a numeric format or
            // null; a caption such as texts "X" and "Y" joined gives "X_Y".
            LocalColNames = new object[][] {
                new object[] { "ColAccountingCode1", EZInstance.GetTextString(495, false) + "_" + EZInstance.GetTextString(644, true), "NOALIGNMENT", null },
                new object[] { "ColAccountingCode2", EZInstance.GetTextString(495, false) + "_" + EZInstance.GetTextString(284, true), "TV16TEXT", null },
                new object[] { "ColAccountingCode3", EZInstance.GetTextString(495, false) + "_" + EZInstance.GetTextString(270, true), "NOALIGNMENT", null },
                new object[] { "ColDynamicLocal", EZInstance.GetTextString(345, false) + "_" + EZInstance.GetTextString(622, true), "NOALIGNMENT", null },
                new object[] { "ColDynamicForeign", EZInstance.GetTextString(345, false) + "_" + EZInstance.GetTextString(623, true), "NOALIGNMENT", null },
                new object[] { "ColDebitAmount", EZInstance.GetTextString(1331, true), "TV16DEC", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "ColCreditAmount", EZInstance.GetTextString(1970, true), "TV16DEC", EZInstance.TextNumericFormat.LocalAmount },
                new object[] { "ColEndingDebitAmount", EZInstance.GetTextString(1386, true), "TV16DEC", EZInstance.TextNumericFormat.LocalAmount }
            };
            base.OnGenerateColumns();
        }
        //******************************************************************
        protected override void OnMakeReport()
        {
            // Both casts require the boxes to hold a DateTime; an empty box makes the unboxing
            // throw before any data is fetched.
            EZInstance.StartWorkingDate = (DateTime)txtTargetEndDate.Value;
            EZInstance.EndWorkingDate = (DateTime)txtTargetTopDate.Value;
            // The header is report string 273, the start date, report string 1322 and the end
            // date, joined by three spaces; {0:d} follows the current culture's short date
            // pattern.
            DateTimeString = EZInstance.GetReportString(273) + "   " + string.Format("{0:d}", txtTargetEndDate.Value) + "   " + EZInstance.GetReportString(1322) + "   " + string.Format("{0:d}", txtTargetTopDate.Value);
            ReportDataAccess reportDataAccess0 = new ReportDataAccess();
            // Passes 0 as the fourth argument, where FormKTH09BViewer passes 1.
            LocalTable = reportDataAccess0.KTH09_Get(EZInstance.Subsidiaries, txtTargetEndDate.Value, txtTargetTopDate.Value, 0, EZInstance.DefLanguage);

            // The base implementation runs only after LocalTable and DateTimeString have been set.
            base.OnMakeReport();
        }
        //******************************************************************
        protected override void OnSendParameters()
        {
            // Sends whatever value OnMakeReport last stored in DateTimeString.
            StimulReport["DateTimeString"] = DateTimeString;
        }
        //******************************************************************
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer,
            // while the base call always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //******************************************************************
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKTH09AViewer));
            PublicClass.DynamicFontColorClass dynamicFontColorClass1 = new PublicClass.DynamicFontColorClass();
            this.txtTargetTopDate = new RALNOBEX.Controls.TextDate();
            this.lblTargetTopDate = new RALNOBEX.Controls.LabelControl();
            this.txtTargetEndDate = new RALNOBEX.Controls.TextDate();
            this.lblTargetEndDate = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtTargetEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblTargetEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.txtTargetTopDate);
            this.ReportContainer.Panel1.Controls.Add(this.lblTargetTopDate);
            this.ReportContainer.SplitterDistance = 72;
            // 
            // txtTargetTopDate
            // 
            this.txtTargetTopDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtTargetTopDate.Font = new System.Drawing.Font("돋움", 8.25F);
            this.txtTargetTopDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTargetTopDate.Location = new System.Drawing.Point(129, 42);
            this.txtTargetTopDate.Mask = "9999-99-99";
            this.txtTargetTopDate.Name = "txtTargetTopDate";
            this.txtTargetTopDate.OldValue = null;
            this.txtTargetTopDate.Size = new System.Drawing.Size(100, 20);
            this.txtTargetTopDate.TabIndex = 1;
            this.txtTargetTopDate.Value = resources.GetObject("txtTargetTopDate.Value");
            // 
            // lblTargetTopDate
            // 
            this.lblTargetTopDate.Font = new System.Drawing.Font("돋움", 8.25F);
            this.lblTargetTopDate.Location = new System.Drawing.Point(12, 38);
            this.lblTargetTopDate.Name = "lblTargetTopDate";
            this.lblTargetTopDate.Size = new System.Drawing.Size(100, 28);
            this.lblTargetTopDate.TabIndex = 97;
            this.lblTargetTopDate.Text = "labelControl3";
            this.lblTargetTopDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTargetTopDate.TextStringID = 272;
            // 
            // txtTargetEndDate
            // 
            this.txtTargetEndDate.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.txtTargetEndDate.Font = new System.Drawing.Font("돋움", 8.25F);
            this.txtTargetEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTargetEndDate.Location = new System.Drawing.Point(129, 10);
            this.txtTargetEndDate.Mask = "9999-99-99";
            this.txtTargetEndDate.Name = "txtTargetEndDate";
            this.txtTargetEndDate.OldValue = null;
            this.txtTargetEndDate.Size = new System.Drawing.Size(100, 20);
            this.txtTargetEndDate.TabIndex = 0;
            this.txtTargetEndDate.Value = resources.GetObject("txtTargetEndDate.Value");
            // 
            // lblTargetEndDate
            // 
            this.lblTargetEndDate.Font = new System.Drawing.Font("돋움", 8.25F);
            this.lblTargetEndDate.Location = new System.Drawing.Point(12, 6);
            this.lblTargetEndDate.Name = "lblTargetEndDate";
            this.lblTargetEndDate.Size = new System.Drawing.Size(100, 28);
            this.lblTargetEndDate.TabIndex = 100;
            this.lblTargetEndDate.Text = "labelControl3";
            this.lblTargetEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTargetEndDate.TextStringID = 273;
            // 
            // FormKTH09AViewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = System.Drawing.Color.White;
            dynamicFontColorClass1.DynamicFontColor = System.Drawing.Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "\"{0}\" == \"1\"";
            dynamicFontColorClass1.DynamicFontStyle = new System.Drawing.Font("돋움", 8.25F, System.Drawing.FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKTH09AViewer";
            this.UserLastKey = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Alt)));
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        //******************************************************************
        IContainer components;
        /// <summary>
        /// This is the lower date box, labelled by text 272; it holds the period end, which is
        /// mirrored to EndWorkingDate.
        /// </summary>
        RALNOBEX.Controls.TextDate txtTargetTopDate;
        RALNOBEX.Controls.LabelControl lblTargetTopDate;
        /// <summary>
        /// This is the upper date box, labelled by text 273, the same id that opens the header
        /// string.
        /// </summary>
        RALNOBEX.Controls.TextDate txtTargetEndDate;
        RALNOBEX.Controls.LabelControl lblTargetEndDate;
    }
}
