/*
 * Report viewer form that takes a date range and two optional lookup filters, loads a table
 * through ReportDataAccess.KNS12_Get and passes header text to a Stimulsoft report. The
 * constructor fills the dates from the shared EZInstance working dates. OnMakeReport writes the
 * edited dates back there, so the next viewer built opens with the same range. OnGenerateColumns
 * supplies the column table. OnMakeReport builds DateTimeString and LocalTable. OnSendParameters
 * then copies DateTimeString and the filter captions into the report.
 */
using System;
using NorvaVel;
using RALNOBEX.Controls;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;

namespace RALNOBEX.ReportForms
{
    public class FormKNS12Viewer : RALNOBEX.Controls.FormReportViewer
    {
        private System.ComponentModel.IContainer components;
        private RALNOBEX.Controls.TextControl textSupplierNoteInfo;
        /// <summary>
        /// Lookup on table global_zooms that displays ItemCode and shows its found text in
        /// textSupplierNoteInfo. An empty value is valid and leaves this filter off the report
        /// header.
        /// </summary>
        private RALNOBEX.Controls.TextSearch textSupplierNote;
        private RALNOBEX.Controls.LabelControl labelSupplierNote;
        private RALNOBEX.Controls.TextDate textEndDate;
        private RALNOBEX.Controls.LabelControl labelEndDate;
        private RALNOBEX.Controls.TextDate textStartDate;
        private RALNOBEX.Controls.LabelControl labelStartDate;
        private RALNOBEX.Controls.TextControl textSupplierInfo;
        /// <summary>
        /// Lookup on table global_globals that displays ZoomIso and is paired with textSupplierInfo
        /// in the same way. Empty is also valid here.
        /// </summary>
        private RALNOBEX.Controls.TextSearch textSupplier;
        private RALNOBEX.Controls.LabelControl labelSupplier;

        public FormKNS12Viewer()
            : base()
        {
            // Runs first because it creates the date controls. The two assignments after it
            // replace the designer resource values with the shared working dates.
            this.InitializeComponent();
            this.textStartDate.Value = EZInstance.StartWorkingDate;
            this.textEndDate.Value = EZInstance.EndWorkingDate;
        }

        protected override void OnGenerateColumns()
        {
            // Each row holds a field name, a header built from localized strings (two joined by
            // "#" in most rows), a condition object, and a fourth value that is null in every row
            // here.
            object[][] localColNames = {
                new object[] { "GlobalID",EZInstance.GetTextString(322,false)+"#"+EZInstance.GetTextString(644,true),TextControl.ZoomIsoCondition,null},
                new object[] { "ZoomIso",EZInstance.GetTextString(322,false)+"#"+EZInstance.GetTextString(1184,true),TextControl.ZoomIsoCondition,null},
                new object[] { "ItemCode",EZInstance.GetTextString(322,false)+"#"+EZInstance.GetTextString(323,true),TextControl.ZoomIsoCondition,null},
                new object[] { "ItemName",EZInstance.GetTextString(322,false)+"#"+EZInstance.GetTextString(2090,true),TextControl.ZoomIsoCondition,null},
                new object[] { "Qty1",EZInstance.GetTextString(2136,false)+"#"+EZInstance.GetTextString(270,true),TextControl.ZoomIsoCondition,null},
                new object[] { "Qty2",EZInstance.GetTextString(2136,false)+"#"+EZInstance.GetTextString(273,true),TextControl.ZoomIsoCondition,null},
                new object[] { "Qty3",EZInstance.GetTextString(2136,false)+"#"+EZInstance.GetTextString(272,true),TextControl.ZoomIsoCondition,null},
                new object[] { "Amount",EZInstance.GetTextString(2137,true),TextControl.ZoomIsoCondition,null},
                new object[] { "LocalAmount",EZInstance.GetTextString(330,true),TextControl.ZoomIsoCondition,null},
            };

            // Assigned before the base call, so base.OnGenerateColumns runs with this table
            // already set.
            this.LocalColNames = localColNames;
            base.OnGenerateColumns();
        }

        protected override void OnMakeReport()
        {
            // The casts need both controls to hold DateTime values, and a null or other value
            // throws before any data is loaded. Storing the dates here makes this range the
            // default for viewers built later.
            EZInstance.StartWorkingDate = (DateTime)this.textStartDate.Value;
            EZInstance.EndWorkingDate = (DateTime)this.textEndDate.Value;

            // Each date is written as the day without a leading zero, the abbreviated month name
            // and a four-digit year. The dates sit between localized captions, separated by three
            // spaces.
            this.DateTimeString = EZInstance.GetReportString(273) + "   " + string.Format("{0:d-MMM-yyyy}", this.textStartDate.Value) + "   " +
                EZInstance.GetReportString(1322) + "   " + string.Format("{0:d-MMM-yyyy}", this.textEndDate.Value);


            var ra = new ReportDataAccess();
            // The filter values are passed as they stand, even when empty, together with
            // subsidiaries, currency index, language and user name. The result becomes LocalTable
            // before the base call.
            this.LocalTable = ra.KNS12_Get(EZInstance.Subsidiaries, this.textStartDate.Value, this.textEndDate.Value,
                this.textSupplierNote.Value, this.textSupplier.Value, this.CurrencyIndex, EZInstance.DefLanguage, EZInstance.UserName);

            base.OnMakeReport();
        }

        protected override void OnSendParameters()
        {
            this.StimulReport["DateTimeString"] = this.DateTimeString;

            // A caption is assigned only when the lookup value renders as a non-empty string. It
            // reads: label, ": ", the typed code, " ~ ", then the text shown in the info box.
            if (!string.IsNullOrEmpty(this.textSupplierNote.Value.ToString()))
                this.StimulReport["SupplierNote"] = EZInstance.GetReportString(323) + ": " + this.textSupplierNote.Text + " ~ " + this.textSupplierNoteInfo.Text;

            // Same rule for the second lookup, with report string 322 as the label.
            if (!string.IsNullOrEmpty(this.textSupplier.Value.ToString()))
                this.StimulReport["Supplier"] = EZInstance.GetReportString(322) + ": " + this.textSupplier.Text + " ~ " + this.textSupplierInfo.Text;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and when it is non-null; the base
            // dispose runs in every case.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKNS12Viewer));
            this.textSupplierNoteInfo = new RALNOBEX.Controls.TextControl();
            this.textSupplierNote = new RALNOBEX.Controls.TextSearch();
            this.labelSupplierNote = new RALNOBEX.Controls.LabelControl();
            this.textEndDate = new RALNOBEX.Controls.TextDate();
            this.labelEndDate = new RALNOBEX.Controls.LabelControl();
            this.textStartDate = new RALNOBEX.Controls.TextDate();
            this.labelStartDate = new RALNOBEX.Controls.LabelControl();
            this.textSupplierInfo = new RALNOBEX.Controls.TextControl();
            this.textSupplier = new RALNOBEX.Controls.TextSearch();
            this.labelSupplier = new RALNOBEX.Controls.LabelControl();
            this.ReportContainer.Panel1.SuspendLayout();
            this.ReportContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportContainer.Panel1
            // 
            this.ReportContainer.Panel1.Controls.Add(this.textSupplierInfo);
            this.ReportContainer.Panel1.Controls.Add(this.textSupplier);
            this.ReportContainer.Panel1.Controls.Add(this.labelSupplier);
            this.ReportContainer.Panel1.Controls.Add(this.textSupplierNoteInfo);
            this.ReportContainer.Panel1.Controls.Add(this.textSupplierNote);
            this.ReportContainer.Panel1.Controls.Add(this.labelSupplierNote);
            this.ReportContainer.Panel1.Controls.Add(this.textEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelEndDate);
            this.ReportContainer.Panel1.Controls.Add(this.textStartDate);
            this.ReportContainer.Panel1.Controls.Add(this.labelStartDate);
            // 
            // textSupplierNoteInfo
            // 
            this.textSupplierNoteInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textSupplierNoteInfo.BackColor = System.Drawing.SystemColors.Control;
            this.textSupplierNoteInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textSupplierNoteInfo.CheckTextSearched = false;
            this.textSupplierNoteInfo.Enabled = false;
            this.textSupplierNoteInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSupplierNoteInfo.ForeColor = System.Drawing.Color.Blue;
            this.textSupplierNoteInfo.Location = new System.Drawing.Point(229, 45);
            this.textSupplierNoteInfo.Name = "textSupplierNoteInfo";
            this.textSupplierNoteInfo.OldValue = null;
            this.textSupplierNoteInfo.Size = new System.Drawing.Size(458, 13);
            this.textSupplierNoteInfo.TabIndex = 6;
            this.textSupplierNoteInfo.Value = ((object)(resources.GetObject("textSupplierNoteInfo.Value")));
            // 
            // textSupplierNote
            // 
            this.textSupplierNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSupplierNote.CheckTextSearched = false;
            this.textSupplierNote.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSupplierNote.EmptyIsValid = true;
            this.textSupplierNote.FieldDisplay = "ItemCode";
            this.textSupplierNote.FieldName = string.Empty;
            this.textSupplierNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSupplierNote.FoundIsValid = true;
            this.textSupplierNote.Location = new System.Drawing.Point(123, 42);
            this.textSupplierNote.MaxLength = 32;
            this.textSupplierNote.Name = "textSupplierNote";
            this.textSupplierNote.OldValue = null;
            this.textSupplierNote.Size = new System.Drawing.Size(100, 20);
            this.textSupplierNote.TabIndex = 5;
            this.textSupplierNote.TableName = "global_zooms";
            this.textSupplierNote.TextDisplay = this.textSupplierNoteInfo;
            this.textSupplierNote.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSupplierNote.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSupplierNote.Value = ((object)(resources.GetObject("textSupplierNote.Value")));
            // 
            // labelSupplierNote
            // 
            this.labelSupplierNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelSupplierNote.Location = new System.Drawing.Point(12, 38);
            this.labelSupplierNote.Name = "labelSupplierNote";
            this.labelSupplierNote.Size = new System.Drawing.Size(100, 28);
            this.labelSupplierNote.TabIndex = 4;
            this.labelSupplierNote.Text = "Pabrik";
            this.labelSupplierNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSupplierNote.TextStringID = 323;
            // 
            // textEndDate
            // 
            this.textEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textEndDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textEndDate.Location = new System.Drawing.Point(351, 10);
            this.textEndDate.Mask = "00/00/0000";
            this.textEndDate.Name = "textEndDate";
            this.textEndDate.OldValue = null;
            this.textEndDate.Size = new System.Drawing.Size(100, 20);
            this.textEndDate.TabIndex = 3;
            this.textEndDate.Value = ((object)(resources.GetObject("textEndDate.Value")));
            // 
            // labelEndDate
            // 
            this.labelEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelEndDate.Location = new System.Drawing.Point(245, 6);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(100, 28);
            this.labelEndDate.TabIndex = 2;
            this.labelEndDate.Text = "Sampai";
            this.labelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelEndDate.TextStringID = 272;
            // 
            // textStartDate
            // 
            this.textStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textStartDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.textStartDate.Location = new System.Drawing.Point(123, 10);
            this.textStartDate.Mask = "00/00/0000";
            this.textStartDate.Name = "textStartDate";
            this.textStartDate.OldValue = null;
            this.textStartDate.Size = new System.Drawing.Size(100, 20);
            this.textStartDate.TabIndex = 1;
            this.textStartDate.Value = ((object)(resources.GetObject("textStartDate.Value")));
            // 
            // labelStartDate
            // 
            this.labelStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelStartDate.Location = new System.Drawing.Point(12, 6);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(100, 28);
            this.labelStartDate.TabIndex = 0;
            this.labelStartDate.Text = "Tanggal";
            this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelStartDate.TextStringID = 273;
            // 
            // textSupplierInfo
            // 
            this.textSupplierInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textSupplierInfo.BackColor = System.Drawing.SystemColors.Control;
            this.textSupplierInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textSupplierInfo.CheckTextSearched = false;
            this.textSupplierInfo.Enabled = false;
            this.textSupplierInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSupplierInfo.ForeColor = System.Drawing.Color.Blue;
            this.textSupplierInfo.Location = new System.Drawing.Point(229, 77);
            this.textSupplierInfo.Name = "textSupplierInfo";
            this.textSupplierInfo.OldValue = null;
            this.textSupplierInfo.Size = new System.Drawing.Size(458, 13);
            this.textSupplierInfo.TabIndex = 10;
            this.textSupplierInfo.Value = ((object)(resources.GetObject("textSupplierInfo.Value")));
            // 
            // textSupplier
            // 
            this.textSupplier.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textSupplier.CheckTextSearched = false;
            this.textSupplier.DisabledForeColor = System.Drawing.Color.Empty;
            this.textSupplier.EmptyIsValid = true;
            this.textSupplier.FieldDisplay = "ZoomIso";
            this.textSupplier.FieldName = string.Empty;
            this.textSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textSupplier.FoundIsValid = true;
            this.textSupplier.Location = new System.Drawing.Point(123, 74);
            this.textSupplier.MaxLength = 32;
            this.textSupplier.Name = "textSupplier";
            this.textSupplier.OldValue = null;
            this.textSupplier.Size = new System.Drawing.Size(100, 20);
            this.textSupplier.TabIndex = 9;
            this.textSupplier.TableName = "global_globals";
            this.textSupplier.TextDisplay = this.textSupplierInfo;
            this.textSupplier.UserTextLength = EZInstance.TextControlLength.ItemCode;
            this.textSupplier.UserTrimMode = EZInstance.TextControlTrimMode.All;
            this.textSupplier.Value = ((object)(resources.GetObject("textSupplier.Value")));
            // 
            // labelSupplier
            // 
            this.labelSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelSupplier.Location = new System.Drawing.Point(12, 70);
            this.labelSupplier.Name = "labelSupplier";
            this.labelSupplier.Size = new System.Drawing.Size(100, 28);
            this.labelSupplier.TabIndex = 8;
            this.labelSupplier.Text = "Pelanggan";
            this.labelSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelSupplier.TextStringID = 322;
            // 
            // FormKNS12Viewer
            // 
            this.CheckDetailMost = true;
            this.ClientSize = new System.Drawing.Size(1006, 688);
            this.Name = "FormKNS12Viewer";
            this.ReportContainer.Panel1.ResumeLayout(false);
            this.ReportContainer.Panel1.PerformLayout();
            this.ReportContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
