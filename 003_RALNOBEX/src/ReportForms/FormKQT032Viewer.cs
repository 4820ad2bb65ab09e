/*
 * Collects a start date, an end date, a previous-year cutoff date and a from/to account number
 * range, then loads and shows the KQT032 report. The constructor seeds the dates from the shared
 * working dates in EZInstance, and OnShown restores the account range from named buffers.
 * OnMakeReport saves the range back to those buffers, checks and clamps the dates, updates the
 * shared working dates, builds the caption and fetches the table. OnSendParameters then passes
 * that caption to the Stimulsoft report, and OnDeclare also opens a lister form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;

using RALNOBEX.Controls;
using static RALNOBEX.PublicClass;
using NorvaVel;

namespace RALNOBEX.ReportForms
{
    public class FormKQT032Viewer : FormReportViewer
    {
        private IContainer components;
        private TextDate dtpFACTDATE1;
        private LabelControl label1;
        private TextDate dtpFACTDATE2;
        private LabelControl label2;
        private TextDate dtpFACTDATE3;
        private LabelControl label3;
        private TextControl txtACCTNOCx;
        private LabelControl label5;
        private LabelControl label4;
        private TextControl txtACCTNO;

        public FormKQT032Viewer()
        {
            this.InitializeComponent();

            // dtpFACTDATE3 holds the start date and dtpFACTDATE1 the end date, as their labels and
            // tab order show.
            this.dtpFACTDATE3.Value = EZInstance.StartWorkingDate;
            this.dtpFACTDATE1.Value = EZInstance.EndWorkingDate;
            // The previous-year cutoff is 1 January of the year before the start date. A start
            // date in year Y gives 1 January of Y-1.
            this.dtpFACTDATE2.Value = new DateTime(((DateTime)this.dtpFACTDATE3.Value).Year - 1, 1, 1);
        }

        protected override void OnShown(EventArgs e)
        {
            // Restores the account range last used for this report from buffers keyed by report
            // name.
            this.txtACCTNOCx.Value = NorvaVel.NorvaVel.GetBuffer("KQT032_CREDIT_ACCTNO_BEGIN");
            this.txtACCTNO.Value = NorvaVel.NorvaVel.GetBuffer("KQT032_CREDIT_ACCTNO_END");

            // An empty Text falls back to "1".PadLeft(8, '9'), which is "99999991".
            this.txtACCTNOCx.Value = string.IsNullOrEmpty(this.txtACCTNOCx.Text) == true ? "1".PadLeft(8, '9') : this.txtACCTNOCx.Value;
            this.txtACCTNO.Value = string.IsNullOrEmpty(this.txtACCTNO.Text) == true ? "1".PadLeft(8, '9') : this.txtACCTNO.Value;

            base.OnShown(e);
        }

        protected override void OnGenerateColumns()
        {
            this.DynamicLanguageColumns.Clear();
            // Pairs the local-language MESSAGE column with the foreign-language MESSAGE_EN column.
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.LocalLanguage, "MESSAGE"));
            this.DynamicLanguageColumns.Add(new InterfaceLanguageField(EZInstance.InterfaceLanguageEnum.ForeignLanguage, "MESSAGE_EN"));

            //[0] Columns name, 
            //[1] Column caption, 
            //[2] System account row if
            //[3] Column format (TextNumericFormat)
            this.LocalColNames = new object[][] {  new object[] { "MESSAGE",     EZInstance.GetTextString(1350, false) + "\n" +   EZInstance.GetTextString(1387, false) + "\n" + EZInstance.GetTextString(622, true), "(MESSAGE == 1)", null },
                                                   new object[] { "MESSAGE_EN",  EZInstance.GetTextString(1350, false) + "\n" +   EZInstance.GetTextString(1387, false) + "\n" + EZInstance.GetTextString(623, true), "(MESSAGE == 1)", null },
                                                   new object[] { "FNAME",       EZInstance.GetTextString(1350, false) + "\n" + EZInstance.GetTextString(559, true), "(MESSAGE == 1)", null },
                                                   new object[] { "FADDRESS",    EZInstance.GetTextString(1351, true), "(MESSAGE == 1)", null },
                                                   new object[] { "REGISTERID",  EZInstance.GetTextString(464, false) + "\n" + EZInstance.GetTextString(1354, true), "(MESSAGE == 92)", EZInstance.TextNumericFormat.LocalAmount },
                                                   new object[] { "LNAME",       EZInstance.GetTextString(464, false) + "\n" + EZInstance.GetTextString(1355, true), "(MESSAGE == 92)", EZInstance.TextNumericFormat.LocalAmount }
                                               };

            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // Saves the range before the date checks, so it is kept even when no report is built.
            NorvaVel.NorvaVel.SetBuffer("KQT032_CREDIT_ACCTNO_BEGIN", txtACCTNOCx.Text);
            NorvaVel.NorvaVel.SetBuffer("KQT032_CREDIT_ACCTNO_END", txtACCTNO.Text);

            // Returns without building anything if any date box does not hold a DateTime, for
            // example when its mask is left blank.
            if (!(dtpFACTDATE2.Value is DateTime) || !(dtpFACTDATE3.Value is DateTime) || !(dtpFACTDATE1.Value is DateTime))
                return;
            // The cutoff may not be later than the start date, so a later value is pulled back to
            // the start date.
            if ((DateTime)dtpFACTDATE2.Value > (DateTime)dtpFACTDATE3.Value)
                dtpFACTDATE2.Value = dtpFACTDATE3.Value;

            // Writing these back lets the next form built seed its dates from this range.
            EZInstance.StartWorkingDate = (DateTime)dtpFACTDATE3.Value;
            EZInstance.EndWorkingDate = (DateTime)dtpFACTDATE1.Value;

            // Both dates are formatted as dd/MM/yyyy.
            DateTimeString = EZInstance.GetReportString(273) + " : " + string.Format("{0:dd/MM/yyyy}", dtpFACTDATE3.Value) + " : " + EZInstance.GetReportString(1322) + " : " + string.Format("{0:dd/MM/yyyy}", dtpFACTDATE1.Value);

            ReportDataAccess daRPT = new ReportDataAccess();
            // The arguments are passed as start, end, cutoff, from-account and to-account.
            LocalTable = daRPT.KQT032_Get(EZInstance.Subsidiaries, this.dtpFACTDATE3.Value, this.dtpFACTDATE1.Value, this.dtpFACTDATE2.Value, this.txtACCTNOCx.Value, this.txtACCTNO.Value, EZInstance.DefLanguage);

            base.OnMakeReport();
        }

        protected override void OnDeclare()
        {
            base.OnDeclare();

            // The lister is shown modelessly, after the base declare step.
            FormKQT032Lister lister = new FormKQT032Lister();
            lister.Show();
        }

        protected override void OnSendParameters()
        {
            // The caption built in OnMakeReport is the only parameter sent to the report.
            StimulReport["DateTimeString"] = DateTimeString;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormKQT032Viewer));
            DynamicFontColorClass dynamicFontColorClass1 = new DynamicFontColorClass();
            this.dtpFACTDATE1 = new TextDate();
            this.label1 = new LabelControl();
            this.dtpFACTDATE2 = new TextDate();
            this.label2 = new LabelControl();
            this.dtpFACTDATE3 = new TextDate();
            this.label3 = new LabelControl();
            this.txtACCTNOCx = new TextControl();
            this.label5 = new LabelControl();
            this.label4 = new LabelControl();
            this.txtACCTNO = new TextControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.txtACCTNO);
            this.ReportContainer.Panel1.Controls.Add(this.txtACCTNOCx);
            this.ReportContainer.Panel1.Controls.Add(this.dtpFACTDATE3);
            this.ReportContainer.Panel1.Controls.Add(this.label3);
            this.ReportContainer.Panel1.Controls.Add(this.dtpFACTDATE1);
            this.ReportContainer.Panel1.Controls.Add(this.label1);
            this.ReportContainer.Panel1.Controls.Add(this.label4);
            this.ReportContainer.Panel1.Controls.Add(this.dtpFACTDATE2);
            this.ReportContainer.Panel1.Controls.Add(this.label5);
            this.ReportContainer.Panel1.Controls.Add(this.label2);
            this.ReportContainer.SplitterDistance = 136;
            // 
            // dtpFACTDATE1
            // 
            this.dtpFACTDATE1.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpFACTDATE1.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.dtpFACTDATE1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpFACTDATE1.Location = new Point(135, 42);
            this.dtpFACTDATE1.Mask = "00/00/0000";
            this.dtpFACTDATE1.Name = "dtpFACTDATE1";
            this.dtpFACTDATE1.OldValue = null;
            this.dtpFACTDATE1.Size = new Size(100, 20);
            this.dtpFACTDATE1.TabIndex = 1;
            this.dtpFACTDATE1.Value = resources.GetObject("dtpFACTDATE1.Value");
            // 
            // label1
            // 
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new Size(112, 28);
            this.label1.TabIndex = 97;
            this.label1.Text = "E_End_Finacial_Year";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.TextStringID = 272;
            // 
            // dtpFACTDATE2
            // 
            this.dtpFACTDATE2.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpFACTDATE2.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.dtpFACTDATE2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpFACTDATE2.Location = new Point(135, 74);
            this.dtpFACTDATE2.Mask = "00/00/0000";
            this.dtpFACTDATE2.Name = "dtpFACTDATE2";
            this.dtpFACTDATE2.OldValue = null;
            this.dtpFACTDATE2.Size = new Size(100, 20);
            this.dtpFACTDATE2.TabIndex = 2;
            this.dtpFACTDATE2.Value = resources.GetObject("dtpFACTDATE2.Value");
            // 
            // label2
            // 
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new Size(112, 28);
            this.label2.TabIndex = 98;
            this.label2.Text = "C_Till_Previous_Year";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.TextStringID = 670;
            // 
            // dtpFACTDATE3
            // 
            this.dtpFACTDATE3.DateTimeFormat = RALNOBEX.Controls.TextDate.DateTimeFormatType.Date;
            this.dtpFACTDATE3.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.dtpFACTDATE3.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpFACTDATE3.Location = new Point(135, 10);
            this.dtpFACTDATE3.Mask = "00/00/0000";
            this.dtpFACTDATE3.Name = "dtpFACTDATE3";
            this.dtpFACTDATE3.OldValue = null;
            this.dtpFACTDATE3.Size = new Size(100, 20);
            this.dtpFACTDATE3.TabIndex = 0;
            this.dtpFACTDATE3.Value = resources.GetObject("dtpFACTDATE3.Value");
            // 
            // label3
            // 
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new Point(12, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(112, 28);
            this.label3.TabIndex = 100;
            this.label3.Text = "B_Beg_Finacial_Year";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.TextStringID = 273;
            // 
            // txtACCTNOCx
            // 
            this.txtACCTNOCx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtACCTNOCx.CheckTextSearched = false;
            this.txtACCTNOCx.DisabledForeColor = Color.Blue;
            this.txtACCTNOCx.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtACCTNOCx.Location = new Point(135, 106);
            this.txtACCTNOCx.Name = "txtACCTNOCx";
            this.txtACCTNOCx.OldValue = null;
            this.txtACCTNOCx.Size = new Size(179, 20);
            this.txtACCTNOCx.TabIndex = 3;
            this.txtACCTNOCx.Value = resources.GetObject("txtACCTNOCx.Value");
            // 
            // label5
            // 
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new Point(12, 102);
            this.label5.Name = "label5";
            this.label5.Size = new Size(112, 28);
            this.label5.TabIndex = 98;
            this.label5.Text = "D_Credit_Number_From";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.label5.TextStringID = 671;
            // 
            // label4
            // 
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new Point(366, 102);
            this.label4.Name = "label4";
            this.label4.Size = new Size(112, 28);
            this.label4.TabIndex = 98;
            this.label4.Text = "E_Until";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.label4.TextStringID = 672;
            // 
            // txtACCTNO
            // 
            this.txtACCTNO.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtACCTNO.CheckTextSearched = false;
            this.txtACCTNO.DisabledForeColor = Color.Blue;
            this.txtACCTNO.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.txtACCTNO.Location = new Point(484, 106);
            this.txtACCTNO.Name = "txtACCTNO";
            this.txtACCTNO.OldValue = null;
            this.txtACCTNO.Size = new Size(179, 20);
            this.txtACCTNO.TabIndex = 4;
            this.txtACCTNO.Value = resources.GetObject("txtACCTNO.Value");
            // 
            // FormKQT032Viewer
            // 
            this.ClientSize = new Size(1006, 688);
            dynamicFontColorClass1.DynamicBackColor = Color.White;
            dynamicFontColorClass1.DynamicFontColor = Color.Black;
            dynamicFontColorClass1.DynamicFontColorCondition = "[MESSAGE] = '1' OR [MESSAGE] = '2'";
            dynamicFontColorClass1.DynamicFontStyle = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.DynamicFontColors.Add(dynamicFontColorClass1);
            this.Name = "FormKQT032Viewer";
            this.UserLastKey = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Alt)));
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
